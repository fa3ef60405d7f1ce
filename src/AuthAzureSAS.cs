using System;
using System.Runtime.InteropServices;

namespace Chilkat {
#pragma warning disable 1591

	/// <summary>
	/// Generates an Azure Storage shared access signature (SAS).
	/// </summary>
	public class AuthAzureSAS : CkObject  {
		/// <summary>
		/// Ownership flag for the native SAS object; it is true from construction until the first
		/// disposeUnmanaged call.
		/// </summary>
		private bool m_needDisposal = false;
		private IntPtr m_pObj = IntPtr.Zero;

		[DllImport("chilkatDnNative", EntryPoint="CkAuthAzureSASU_CreateW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthAzureSASU_CreateW();
	    [DllImport("chilkatDnNative", EntryPoint="CkAuthAzureSASU_DisposeW", CharSet = CharSet.Unicode)]
	    private static extern void CkAuthAzureSASU_DisposeW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAzureSASU_accessKeyW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthAzureSASU_accessKeyW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAzureSASU_putAccessKeyW", CharSet = CharSet.Unicode)]
		private static extern void CkAuthAzureSASU_putAccessKeyW(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAzureSASU_debugLogFilePathW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthAzureSASU_debugLogFilePathW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAzureSASU_putDebugLogFilePathW", CharSet = CharSet.Unicode)]
		private static extern void CkAuthAzureSASU_putDebugLogFilePathW(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAzureSASU_lastErrorHtmlW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthAzureSASU_lastErrorHtmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAzureSASU_lastErrorTextW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthAzureSASU_lastErrorTextW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAzureSASU_lastErrorXmlW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthAzureSASU_lastErrorXmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAzureSASU_getLastMethodSuccessW", CharSet = CharSet.Unicode)]
		private static extern int CkAuthAzureSASU_getLastMethodSuccessW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAzureSASU_putLastMethodSuccessW", CharSet = CharSet.Unicode)]
		private static extern void CkAuthAzureSASU_putLastMethodSuccessW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAzureSASU_stringToSignW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthAzureSASU_stringToSignW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAzureSASU_putStringToSignW", CharSet = CharSet.Unicode)]
		private static extern void CkAuthAzureSASU_putStringToSignW(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAzureSASU_getVerboseLoggingW", CharSet = CharSet.Unicode)]
		private static extern int CkAuthAzureSASU_getVerboseLoggingW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAzureSASU_putVerboseLoggingW", CharSet = CharSet.Unicode)]
		private static extern void CkAuthAzureSASU_putVerboseLoggingW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAzureSASU_versionW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthAzureSASU_versionW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAzureSASU_ClearW", CharSet = CharSet.Unicode)]
		private static extern void CkAuthAzureSASU_ClearW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAzureSASU_generateTokenW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthAzureSASU_generateTokenW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAzureSASU_SetNonTokenParamW", CharSet = CharSet.Unicode)]
		private static extern int CkAuthAzureSASU_SetNonTokenParamW(IntPtr pObj, string name, string value);
		[DllImport("chilkatDnNative", EntryPoint="CkAuthAzureSASU_SetTokenParamW", CharSet = CharSet.Unicode)]
		private static extern int CkAuthAzureSASU_SetTokenParamW(IntPtr pObj, string name, string authParamName, string value);


		// Constructor
		public AuthAzureSAS()
			{
			m_pObj = CkAuthAzureSASU_CreateW();
			m_needDisposal = true;
			}

		/// <summary>
		/// Takes ownership of an externally created handle; this wrapper will release it on
		/// disposal, so it must not be released elsewhere.
		/// </summary>
		public AuthAzureSAS(IntPtr p)
			{
			m_pObj = p;
			m_needDisposal = true;
			}

		/// <summary>
		/// The same dispose-once pattern as the other wrappers: the flag is cleared and the handle
		/// zeroed before the native release, so the finalizer running after an explicit dispose
		/// frees nothing a second time.
		/// </summary>
		protected override void disposeUnmanaged() 
			{
			if (m_needDisposal) {
				m_needDisposal = false;
				IntPtr tmp = m_pObj;
				m_pObj = IntPtr.Zero;
				CkAuthAzureSASU_DisposeW(tmp);
			    }
			}

		~AuthAzureSAS()
			{disposeUnmanaged();
			}

		/// <summary>
		/// Exposes the owned handle without handing over ownership; it reads zero after disposal.
		/// </summary>
		public IntPtr getImpl() {
			return m_pObj;
			}

		/// <summary>
		/// A decoded access key, such as the value following "SharedKeyLite" in an Azure storage REST request.
		/// </summary>
		public string AccessKey {
			get { return ckFromUni(CkAuthAzureSASU_accessKeyW(m_pObj)); }
			set { CkAuthAzureSASU_putAccessKeyW(m_pObj,value); }
			}
		/// <summary>
		/// If this property is set to a non-empty string, the verbose logging of this object instance will be appended to
		/// this file.
		/// </summary>
		public string DebugLogFilePath {
			get { return ckFromUni(CkAuthAzureSASU_debugLogFilePathW(m_pObj)); }
			set { CkAuthAzureSASU_putDebugLogFilePathW(m_pObj,value); }
			}
		public string LastErrorHtml {
			get { return ckFromUni(CkAuthAzureSASU_lastErrorHtmlW(m_pObj)); }
			}
		public string LastErrorText {
			get { return ckFromUni(CkAuthAzureSASU_lastErrorTextW(m_pObj)); }
			}
		public string LastErrorXml {
			get { return ckFromUni(CkAuthAzureSASU_lastErrorXmlW(m_pObj)); }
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
			get { return (CkAuthAzureSASU_getLastMethodSuccessW(m_pObj) != 0); }
			set { CkAuthAzureSASU_putLastMethodSuccessW(m_pObj,value ? 1 : 0); }
			}
		public string StringToSign {
			get { return ckFromUni(CkAuthAzureSASU_stringToSignW(m_pObj)); }
			set { CkAuthAzureSASU_putStringToSignW(m_pObj,value); }
			}
		/// <summary>
		/// If true, then extra information will be included when debugging. Set this property to True, call one of
		/// the Azure SAS generation methods, and then examine the LastErrorText or LastErrorXml property to examine
		/// the steps it took to generate the SAS. This is useful for troubleshooting.
		/// </summary>
		public bool VerboseLogging {
			get { return (CkAuthAzureSASU_getVerboseLoggingW(m_pObj) != 0); }
			set { CkAuthAzureSASU_putVerboseLoggingW(m_pObj,value ? 1 : 0); }
			}
		/// <summary>
		/// Version of the component/library, such as "10.1.0"
		/// </summary>
		public string Version {
			get { return ckFromUni(CkAuthAzureSASU_versionW(m_pObj)); }
			}
		/// <summary>
		/// Clears the set of parameters that will be contained in the SAS.
		/// </summary>
		public void Clear() {
			CkAuthAzureSASU_ClearW(m_pObj);
			}
		/// <summary>
		/// Generates the shared access signature.
		/// </summary>
		public string GenerateToken() {
			IntPtr ptr = CkAuthAzureSASU_generateTokenW(m_pObj);
			return ckFromUni(ptr);
			}
		/// <summary>
		/// Sets a non-token parameter, such as the signed resource type ("sr") or requested resource ("comp").
		/// </summary>
		public bool SetNonTokenParam(string name, string value) {
			int retVal = CkAuthAzureSASU_SetNonTokenParamW(m_pObj, name, value);
			return (retVal != 0);
			}
		/// <summary>
		/// Sets a token parameter such as an authorization signature ("sig"), an end time ("se"), etc.
		/// </summary>
		public bool SetTokenParam(string name, string authParamName, string value) {
			int retVal = CkAuthAzureSASU_SetTokenParamW(m_pObj, name, authParamName, value);
			return (retVal != 0);
			}
		}
	}
