using System;
using System.Runtime.InteropServices;

namespace Chilkat {
#pragma warning disable 1591

	/// <summary>
	/// Used to generate AWS signature strings (i.e. for the authorization HTTP header, or for query strings) in Version 4
	/// or Version 2 format.
	/// </summary>
	public class AuthAws : CkObject  {
		/// <summary>
		/// True while this wrapper owns a live native object; set by both constructors and cleared
		/// exactly once on disposal.
		/// </summary>
		private bool m_needDisposal = false;
		private IntPtr m_pObj = IntPtr.Zero;

		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_CreateW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthAwsU_CreateW();
	    [DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_DisposeW", CharSet = CharSet.Unicode)]
	    private static extern void CkAuthAwsU_DisposeW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_accessKeyW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthAwsU_accessKeyW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_putAccessKeyW", CharSet = CharSet.Unicode)]
		private static extern void CkAuthAwsU_putAccessKeyW(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_canonicalizedResourceV2W", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthAwsU_canonicalizedResourceV2W(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_putCanonicalizedResourceV2W", CharSet = CharSet.Unicode)]
		private static extern void CkAuthAwsU_putCanonicalizedResourceV2W(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_debugLogFilePathW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthAwsU_debugLogFilePathW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_putDebugLogFilePathW", CharSet = CharSet.Unicode)]
		private static extern void CkAuthAwsU_putDebugLogFilePathW(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_getEnableSecretsW", CharSet = CharSet.Unicode)]
		private static extern int CkAuthAwsU_getEnableSecretsW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_putEnableSecretsW", CharSet = CharSet.Unicode)]
		private static extern void CkAuthAwsU_putEnableSecretsW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_lastErrorHtmlW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthAwsU_lastErrorHtmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_lastErrorTextW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthAwsU_lastErrorTextW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_lastErrorXmlW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthAwsU_lastErrorXmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_getLastMethodSuccessW", CharSet = CharSet.Unicode)]
		private static extern int CkAuthAwsU_getLastMethodSuccessW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_putLastMethodSuccessW", CharSet = CharSet.Unicode)]
		private static extern void CkAuthAwsU_putLastMethodSuccessW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_precomputedMd5W", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthAwsU_precomputedMd5W(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_putPrecomputedMd5W", CharSet = CharSet.Unicode)]
		private static extern void CkAuthAwsU_putPrecomputedMd5W(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_precomputedSha256W", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthAwsU_precomputedSha256W(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_putPrecomputedSha256W", CharSet = CharSet.Unicode)]
		private static extern void CkAuthAwsU_putPrecomputedSha256W(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_regionW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthAwsU_regionW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_putRegionW", CharSet = CharSet.Unicode)]
		private static extern void CkAuthAwsU_putRegionW(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_secretKeyW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthAwsU_secretKeyW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_putSecretKeyW", CharSet = CharSet.Unicode)]
		private static extern void CkAuthAwsU_putSecretKeyW(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_serviceNameW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthAwsU_serviceNameW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_putServiceNameW", CharSet = CharSet.Unicode)]
		private static extern void CkAuthAwsU_putServiceNameW(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_getSignatureVersionW", CharSet = CharSet.Unicode)]
		private static extern int CkAuthAwsU_getSignatureVersionW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_putSignatureVersionW", CharSet = CharSet.Unicode)]
		private static extern void CkAuthAwsU_putSignatureVersionW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_getVerboseLoggingW", CharSet = CharSet.Unicode)]
		private static extern int CkAuthAwsU_getVerboseLoggingW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_putVerboseLoggingW", CharSet = CharSet.Unicode)]
		private static extern void CkAuthAwsU_putVerboseLoggingW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_versionW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthAwsU_versionW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAwsU_genPresignedUrlW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthAwsU_genPresignedUrlW(IntPtr pObj, string httpVerb, int useHttps, string domain, string path, int numSecondsValid, string awsService);


		// Constructor
		public AuthAws()
			{
			// The native object is created eagerly, so every property below can call straight
			// through on m_pObj without a null check.
			m_pObj = CkAuthAwsU_CreateW();
			m_needDisposal = true;
			}

		/// <summary>
		/// Wraps a native handle created elsewhere and takes ownership of it: disposal of this
		/// wrapper releases that handle, so the caller must not release it again or hand it to a
		/// second wrapper.
		/// </summary>
		public AuthAws(IntPtr p)
			{
			m_pObj = p;
			m_needDisposal = true;
			}

		/// <summary>
		/// Clearing the flag and zeroing the handle before the native dispose call makes a second
		/// call, from Dispose and then the finalizer, do nothing, so the native object is never
		/// freed twice.
		/// </summary>
		protected override void disposeUnmanaged() 
			{
			if (m_needDisposal) {
				m_needDisposal = false;
				// The handle is copied to a local so the field already reads zero by the time the
				// native object is released; any later property call then passes a zero handle
				// instead of a released one.
				IntPtr tmp = m_pObj;
				m_pObj = IntPtr.Zero;
				CkAuthAwsU_DisposeW(tmp);
			    }
			}

		/// <summary>
		/// Safety net for instances that are never disposed; the flag check in disposeUnmanaged
		/// makes it a no-op after an explicit dispose.
		/// </summary>
		~AuthAws()
			{disposeUnmanaged();
			}

		/// <summary>
		/// Returns the raw native handle without transferring ownership; it becomes zero once this
		/// object is disposed, so callers must not keep it past this wrapper's lifetime.
		/// </summary>
		public IntPtr getImpl() {
			return m_pObj;
			}

		/// <summary>
		/// AWS access key. Required.
		/// </summary>
		public string AccessKey {
			// Each string getter converts a native UTF-16 pointer through ckFromUni; the native
			// call is made on every read, so values are never cached on the managed side.
			get { return ckFromUni(CkAuthAwsU_accessKeyW(m_pObj)); }
			set { CkAuthAwsU_putAccessKeyW(m_pObj,value); }
			}
		/// <summary>
		/// The canonicalized resource used in a V2 signing string.
		/// </summary>
		public string CanonicalizedResourceV2 {
			get { return ckFromUni(CkAuthAwsU_canonicalizedResourceV2W(m_pObj)); }
			set { CkAuthAwsU_putCanonicalizedResourceV2W(m_pObj,value); }
			}
		/// <summary>
		/// If this property is set to a non-empty string, the verbose logging of this object instance will be appended to
		/// this file.
		/// </summary>
		public string DebugLogFilePath {
			get { return ckFromUni(CkAuthAwsU_debugLogFilePathW(m_pObj)); }
			set { CkAuthAwsU_putDebugLogFilePathW(m_pObj,value); }
			}
		/// <summary>
		/// Controls whether secrets (such as private keys, passwords, etc.) may appear in the LastErrorXml or LastErrorText
		/// properties. By default, EnableSecrets = false. This means secrets will not be revealed in the LastError* properties.
		/// </summary>
		public bool EnableSecrets {
			// The native side uses int for booleans: any nonzero value reads as true, and setters
			// always send 1 or 0.
			get { return (CkAuthAwsU_getEnableSecretsW(m_pObj) != 0); }
			set { CkAuthAwsU_putEnableSecretsW(m_pObj,value ? 1 : 0); }
			}
		public string LastErrorHtml {
			get { return ckFromUni(CkAuthAwsU_lastErrorHtmlW(m_pObj)); }
			}
		public string LastErrorText {
			get { return ckFromUni(CkAuthAwsU_lastErrorTextW(m_pObj)); }
			}
		public string LastErrorXml {
			get { return ckFromUni(CkAuthAwsU_lastErrorXmlW(m_pObj)); }
			}
		/// <summary>
		/// Indicates the success or failure of the most recent method called. A method could fail if a bad reference is passed to the method, if there's insufficient memory,
		/// or invalid data is passed, or if one or more arguments are otherwise incorrect. 
		/// 
		/// LastMethodSuccess is set to false when a method fails, otherwise it is set to true. 
		/// 
		/// Note: LastMethodSuccess is unrelated to HTTP status codes, SMTP codes, or any type of status code that may be part of a network communication protocol.
		/// </summary>
		public bool LastMethodSuccess {
			get { return (CkAuthAwsU_getLastMethodSuccessW(m_pObj) != 0); }
			set { CkAuthAwsU_putLastMethodSuccessW(m_pObj,value ? 1 : 0); }
			}
		/// <summary>
		/// Pre-computed MD5 hash (from hex string to bytes) of the HTTP request body. This does not apply to GET or HEAD requests. Optional.
		/// </summary>
		public string PrecomputedMd5 {
			get { return ckFromUni(CkAuthAwsU_precomputedMd5W(m_pObj)); }
			set { CkAuthAwsU_putPrecomputedMd5W(m_pObj,value); }
			}
		/// <summary>
		/// Pre-computed SHA256 hash (from hex string to bytes) of the HTTP request body. This does not apply to GET or HEAD requests. Optional.
		/// </summary>
		public string PrecomputedSha256 {
			get { return ckFromUni(CkAuthAwsU_precomputedSha256W(m_pObj)); }
			set { CkAuthAwsU_putPrecomputedSha256W(m_pObj,value); }
			}
		/// <summary>
		/// S3 region. Required only if the serviceName is "S3".
		/// </summary>
		public string Region {
			get { return ckFromUni(CkAuthAwsU_regionW(m_pObj)); }
			set { CkAuthAwsU_putRegionW(m_pObj,value); }
			}
		/// <summary>
		/// AWS secret key (Required.)
		/// </summary>
		public string SecretKey {
			get { return ckFromUni(CkAuthAwsU_secretKeyW(m_pObj)); }
			set { CkAuthAwsU_putSecretKeyW(m_pObj,value); }
			}
		/// <summary>
		/// The AWS service name. (Required.)
		/// </summary>
		public string ServiceName {
			get { return ckFromUni(CkAuthAwsU_serviceNameW(m_pObj)); }
			set { CkAuthAwsU_putServiceNameW(m_pObj,value); }
			}
		/// <summary>
		/// Can be either 2 or 4 for the Version 2 or Version 4 signing alogorithm. Version 4 is preferred, and is the default. (Required.)
		/// </summary>
		public int SignatureVersion {
			// Passed through unchecked; the native library decides how values other than 2 or 4
			// are handled.
			get { return (CkAuthAwsU_getSignatureVersionW(m_pObj)); }
			set { CkAuthAwsU_putSignatureVersionW(m_pObj,value); }
			}
		/// <summary>
		/// If set to True, then extra information will be included when debugging. Set this property to True, call one of
		/// the AWS signature generation methods, and then examine the LastErrorText or LastErrorXml property to examine
		/// the steps it took to generate the string-to-sign. This is useful for troubleshooting when the AWS server doesn't
		/// accept the signing string.
		/// </summary>
		public bool VerboseLogging {
			get { return (CkAuthAwsU_getVerboseLoggingW(m_pObj) != 0); }
			set { CkAuthAwsU_putVerboseLoggingW(m_pObj,value ? 1 : 0); }
			}
		/// <summary>
		/// Version of the component/library, such as "10.1.0"
		/// </summary>
		public string Version {
			get { return ckFromUni(CkAuthAwsU_versionW(m_pObj)); }
			}
		/// <summary>
		/// useHttps is sent as 1 or 0 because the native signature takes an int. numSecondsValid is
		/// the lifetime of the address in seconds, for example 3600 for one hour. A failure is
		/// reported through LastMethodSuccess and LastErrorText rather than an exception.
		/// </summary>
		public string GenPresignedUrl(string httpVerb, bool useHttps, string domain, string path, int numSecondsValid, string awsService) {
			// The native call returns a pointer to a UTF-16 string that ckFromUni turns into a
			// managed string.
			IntPtr ptr = CkAuthAwsU_genPresignedUrlW(m_pObj, httpVerb, (useHttps == true) ? 1 : 0, domain, path, numSecondsValid, awsService);
			return ckFromUni(ptr);
			}
		}
	}
