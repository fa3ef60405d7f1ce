using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Chilkat {
	/// <summary>
	/// Managed wrapper over one native certificate-store factory handle. Every member forwards
	/// m_pObj to the native library, so the handle must stay valid for as long as the members are
	/// in use.
	/// </summary>
	public class CreateCS : CkObject
	{

		/// <summary>
		/// All entry points load from the same native library with Unicode marshalling. String
		/// arguments are passed as UTF-16 pointers, and string results come back as raw pointers
		/// for the base class to convert.
		/// </summary>
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCreateCSU_CreateW();

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkCreateCSU_DisposeW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCreateCSU_debugLogFilePathW(IntPtr pObj);
        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkCreateCSU_putDebugLogFilePathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] String  newVal);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCreateCSU_lastErrorHtmlW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCreateCSU_lastErrorTextW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCreateCSU_lastErrorXmlW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCreateCSU_getLastMethodSuccessW(IntPtr pObj);
        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkCreateCSU_putLastMethodSuccessW(IntPtr pObj, int newVal);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCreateCSU_getReadOnlyW(IntPtr pObj);
        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkCreateCSU_putReadOnlyW(IntPtr pObj, int newVal);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCreateCSU_getVerboseLoggingW(IntPtr pObj);
        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkCreateCSU_putVerboseLoggingW(IntPtr pObj, int newVal);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCreateCSU_versionW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCreateCSU_CreateFileStoreW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] String  path);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCreateCSU_CreateMemoryStoreW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCreateCSU_CreateRegistryStoreW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] String  regRoot, [MarshalAs(UnmanagedType.LPWStr)] String  regPath);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCreateCSU_OpenChilkatStoreW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCreateCSU_OpenCurrentUserStoreW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCreateCSU_OpenFileStoreW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] String  path);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCreateCSU_OpenLocalSystemStoreW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCreateCSU_OpenOutlookStoreW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCreateCSU_OpenRegistryStoreW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] String  regRoot, [MarshalAs(UnmanagedType.LPWStr)] String  regPath);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCreateCSU_SaveLastErrorW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] String  path);

		/// <summary>
		/// True while this wrapper owns m_pObj and still has to release it. It is cleared before
		/// the native dispose call, so the release happens at most once.
		/// </summary>
		private bool m_needDisposal;
		/// <summary>
		/// Native object handle. It is set to IntPtr.Zero once disposed, and any member used after
		/// that passes the zero handle to the native call.
		/// </summary>
		private IntPtr m_pObj;


		/// <summary>
		/// Constructs a Chilkat.CreateCS object.
		/// 
		/// </summary>
		public CreateCS()
		{
			// The native create call is not checked here, so a zero handle would be stored as-is.
			m_pObj = CkCreateCSU_CreateW();
			// An object created here always owns its handle and releases it on dispose or
			// finalization.
			m_needDisposal = true;
		}

        /// <summary>
        /// Wraps a handle produced elsewhere and takes ownership of it. This wrapper will dispose
        /// p, so the caller must not release it separately or wrap it twice.
        /// </summary>
        public CreateCS(IntPtr p)
        {
            m_pObj = p;
            m_needDisposal = true;
        }

		/// <summary>
		/// Idempotent release. A second call, such as the finalizer running after an explicit
		/// dispose, finds m_needDisposal false and does nothing.
		/// </summary>
		protected override void disposeUnmanaged()
		{
			if (m_needDisposal)
			{
				// Ownership is cleared and the field zeroed before the native dispose. Even if
				// that call throws, a later call will not free the same handle again.
				m_needDisposal = false;
				IntPtr tmp = m_pObj;
				m_pObj = IntPtr.Zero;
				CkCreateCSU_DisposeW(tmp);
			}
		}

		/// <summary>
		/// Safety net for wrappers that were never disposed explicitly. It relies on
		/// disposeUnmanaged being safe to run after an earlier dispose.
		/// </summary>
		~CreateCS()
		{
			disposeUnmanaged();
		}

		/// <summary>
		/// Exposes the raw handle without transferring ownership. The returned pointer is only
		/// valid until this object is disposed.
		/// </summary>
		public IntPtr getImpl()
		{
			return m_pObj;
		}

		/// <summary>
		/// Specifies the path to the debug log file. It is only useful for diagnosing internal Chilkat errors. Normally,
		/// this property would be left empty, but if so instructed by Chilkat support, you would set it to a file path in order to
		/// create the debug log.
		/// 
		/// </summary>		
		public string DebugLogFilePath {
			// Read and write both go straight to the native object. No value is cached on the
			// managed side.
			get { return ckFromUni(CkCreateCSU_debugLogFilePathW(m_pObj)); }
            set { CkCreateCSU_putDebugLogFilePathW(m_pObj,value); }
		}

		/// <summary>
		/// When a method call returns an error indication, this property will contain an
		/// HTML-formatted string that describes the error and all previous property values
		/// of the current object. This information is useful for error logs.
		/// 
		/// </summary>		
		public string LastErrorHtml {
			get { return ckFromUni(CkCreateCSU_lastErrorHtmlW(m_pObj)); }
		}

		/// <summary>
		/// When a method call returns an error indication, this property will contain a plain-text
		/// string that describes the error and all previous property values
		/// of the current object. This information is useful for error logs.
		/// 
		/// </summary>		
		public string LastErrorText {
			get { return ckFromUni(CkCreateCSU_lastErrorTextW(m_pObj)); }
		}

		/// <summary>
		/// When a method call returns an error indication, this property will contain an
		/// XML document that describes the error and all previous property values
		/// of the current object. This information is useful for error logs.
		/// 
		/// </summary>		
		public string LastErrorXml {
			get { return ckFromUni(CkCreateCSU_lastErrorXmlW(m_pObj)); }
		}

		/// <summary>
		/// This property is set to True or False to indicate whether the previously method call succeeded or failed.
		/// It is initialized to False, and will be set to True if the method call succeeds.
		/// 
		/// These expressions are equivalent: object.LastMethodSuccess = true; and object.LastMethodSuccess = 1;
		/// These expressions are equivalent: object.LastMethodSuccess = false; and object.LastMethodSuccess = 0;
		/// These expressions are equivalent: If object.LastMethodSuccess = true Then and If object.LastMethodSuccess <> 0 Then
		/// These expressions are equivalent: If object.LastMethodSuccess = false Then and If object.LastMethodSuccess = 0 Then
		/// 
		/// </summary>		
		public bool LastMethodSuccess {
			// The native flag is an int, and any nonzero value reads as true.
			get { return CkCreateCSU_getLastMethodSuccessW(m_pObj) != 0; }
            // True is written as 1 and false as 0.
            set { CkCreateCSU_putLastMethodSuccessW(m_pObj,value ? 1 : 0); }
		}

		/// <summary>
		/// Controls the opening of certificate stores. If True, then certificate stores are opened
		/// for Read Access. Otherwise stores are opened for Read/Write access. The default
		/// value is True, meaning that stores are opened only for Read Access. This is the default so that
		/// the end-user's private keys are not marked as "non-exportable".
		/// 
		/// </summary>		
		public bool ReadOnly {
			// This setting is read by the native side when a store is opened. It must be set
			// before calling any Open/Create method to take effect for that store.
			get { return CkCreateCSU_getReadOnlyW(m_pObj) != 0; }
            // True is written as 1 and false as 0.
            set { CkCreateCSU_putReadOnlyW(m_pObj,value ? 1 : 0); }
		}

		/// <summary>
		/// A debugging property. Should always be false in normal operation.
		/// 
		/// </summary>		
		public bool VerboseLogging {
			get { return CkCreateCSU_getVerboseLoggingW(m_pObj) != 0; }
            set { CkCreateCSU_putVerboseLoggingW(m_pObj,value ? 1 : 0); }
		}

		/// <summary>
		/// Version of the component/library, such as "9.5.0.82"
		/// 
		/// </summary>		
		public string Version {
			get { return ckFromUni(CkCreateCSU_versionW(m_pObj)); }
		}

		/// <summary>
		/// Creates a file-based certificate store at the provided certificate store file path. This
		/// enumeration provides another method for creating CertStore objects. In this case, a path to a certificate
		/// file or directory is provided.
		/// 
		/// If the path is to a directory, this simply causes all certificates in the directory to appear in
		/// the CertStore's certificate collection.
		/// 
		/// If the actual certificate file path is provided, then the first certificate is loaded into the CertStore.
		/// The certificate file can be either a single certificate or multiple (consecutively concatenated) certificates.
		/// The file can be either PEM formatted or DER formatted.
		/// 
		/// </summary>
		/// <param name="path">The certificate file or directory path.</param>
		/// <returns> An instance of Chilkat.CertStore</returns>
		public CertStore CreateFileStore(string path)
		{
			// A zero pointer from native means the store could not be created. Details are then in
			// the LastError properties.
			IntPtr ptr = CkCreateCSU_CreateFileStoreW(m_pObj, path);
			// On failure null is returned rather than an exception thrown, so callers must check
			// for null.
			if (ptr == IntPtr.Zero) {
				return null;
			}
			// The new CertStore takes over the native store handle. Disposing this factory does
			// not release the store.
			return new CertStore(ptr);
		}

		/// <summary>
		/// Creates a CertStore that is a memory-based certificate store.
		/// 
		/// </summary>
		/// <returns> An instance of Chilkat.CertStore</returns>
		public CertStore CreateMemoryStore()
		{
			// A zero native result becomes null, the same as in the other store factory methods.
			IntPtr ptr = CkCreateCSU_CreateMemoryStoreW(m_pObj);
			if (ptr == IntPtr.Zero) {
				return null;
			}
			return new CertStore(ptr);
		}

		/// <summary>
		/// Creates a REGISTRY-based CertStore. The certificates are loaded from the Windows Registry.
		/// 
		/// </summary>
		/// <param name="regRoot">MUST be one of the following:
		/// HKEY_CLASSES_ROOTHKEY_CURRENT_USERHKEY_LOCAL_MACHINEHKEY_USERSHKEY_CURRENT_CONFIG</param>
		/// <param name="regPath">The registry path.</param>
		/// <returns> An instance of Chilkat.CertStore</returns>
		public CertStore CreateRegistryStore(string regRoot, string regPath)
		{
			// Both strings are passed through unchanged. The regRoot spelling is checked only by
			// the native side.
			IntPtr ptr = CkCreateCSU_CreateRegistryStoreW(m_pObj, regRoot, regPath);
			if (ptr == IntPtr.Zero) {
				return null;
			}
			return new CertStore(ptr);
		}

		/// <summary>
		/// Opens the Chilkat custom-installed Windows Certificate Store. This is only available with
		/// install is used -- which installs Chilkat CERT stores for each supported language, and also
		/// installs self-contained custom versions of the Windows (crypt32.dll) and OpenSSL (libeay32.dll)
		/// DLLs. Because these DLLs are custom-installed by Chilkat, they are isolated and can easily
		/// be uninstalled.
		/// 
		/// </summary>
		/// <returns> An instance of Chilkat.CertStore</returns>
		public CertStore OpenChilkatStore()
		{
			// A zero native result becomes null. Otherwise ownership of the handle moves to the
			// CertStore.
			IntPtr ptr = CkCreateCSU_OpenChilkatStoreW(m_pObj);
			if (ptr == IntPtr.Zero) {
				return null;
			}
			return new CertStore(ptr);
		}

		/// <summary>
		/// Opens the current-user's personal certificate store. This is (normally) only allowed
		/// on Windows systems. There is no error on other systems -- you simply cannot succeed.
		/// 
		/// </summary>
		/// <returns> An instance of Chilkat.CertStore</returns>
		public CertStore OpenCurrentUserStore()
		{
			// On systems where this store is unavailable the result is null, not an exception.
			IntPtr ptr = CkCreateCSU_OpenCurrentUserStoreW(m_pObj);
			if (ptr == IntPtr.Zero) {
				return null;
			}
			return new CertStore(ptr);
		}

		/// <summary>
		/// Opens a certificate store located in a file.
		/// 
		/// </summary>
		/// <param name="path">The file path.</param>
		/// <returns> An instance of Chilkat.CertStore</returns>
		public CertStore OpenFileStore(string path)
		{
			// A zero native result becomes null. Otherwise the CertStore owns the returned handle.
			IntPtr ptr = CkCreateCSU_OpenFileStoreW(m_pObj, path);
			if (ptr == IntPtr.Zero) {
				return null;
			}
			return new CertStore(ptr);
		}

		/// <summary>
		/// Opens a local-machine certifcate store. This is (normally) only allowed on Windows
		/// systems, and normally requires administrator access rights. There is no error on other
		/// systems -- you simply cannot succeed.
		/// 
		/// </summary>
		/// <returns> An instance of Chilkat.CertStore</returns>
		public CertStore OpenLocalSystemStore()
		{
			// Lack of access rights also shows up as a null result, so check LastErrorText to tell
			// the causes apart.
			IntPtr ptr = CkCreateCSU_OpenLocalSystemStoreW(m_pObj);
			if (ptr == IntPtr.Zero) {
				return null;
			}
			return new CertStore(ptr);
		}

		/// <summary>
		/// Windows has recently (as of September 2012) made it more difficult for programs to access
		/// Outlook Contact certificates.  The behavior of our method for opening the Outlook certificate
		/// store is improved as of our 9.5.0.33 release, such that a trusted signature is now required in order
		/// to receive all certs. If a server (such as a Windows server) is restricted access, then not all certs
		/// will be received via our OpenOutlookStore method. Windows has other potential error conditions,
		/// and the error message now provides more information regarding the failure.
		/// 
		/// Opens the Outlook contact certificate store making all contact certs available. For
		/// this method to succeed, Outlook 2003/2007/2010 or Windows Mail must be installed, an
		/// MS executable MUST be calling OpenOutlookStore (or using SmtpAuthenticate etc.),
		/// and the executable (MS Windows group) must already have been successfully
		/// registered with Outlook.
		/// 
		/// Outlook protects contact certificates by associating an executable (or executable group)
		/// with a registered certificate store. If this method succeeds for a particular executable,
		/// then all remaining Outlook contact certificates are henceforth accessible. For calling
		/// executables (or dlls that call OpenOutlookStore or other methods that try to access
		/// the contact certificates, such as SmtpAuthenticate), the MS registered group is "MS Windows"
		/// -- meaning that the certs are available to ALL calling programs. If a program fails
		/// to call OpenOutlookStore, while the user is already running Microsoft Outlook, then
		/// every attempt by other applications to access the Outlook contact certificates will
		/// fail. The user must then exit Outlook, launch the Outlook application, and reattempt
		/// calling OpenOutlookStore.
		/// 
		/// What does it mean to have a certificate associated with Outlook contacts? Every
		/// Outlook contact may have one or more S/MIME certificates stored with it. The OpenOutlookStore
		/// method opens a certificate store containing all your Outlook contacts certificates.
		/// For contacts having multiple certificates, there may be more than one certificate
		/// in the directory that have the same email address.
		/// 
		/// </summary>
		/// <returns> An instance of Chilkat.CertStore</returns>
		public CertStore OpenOutlookStore()
		{
			// A zero native result becomes null. Partial access can still return a store
			// containing fewer certificates.
			IntPtr ptr = CkCreateCSU_OpenOutlookStoreW(m_pObj);
			if (ptr == IntPtr.Zero) {
				return null;
			}
			return new CertStore(ptr);
		}

		/// <summary>
		/// Opens a REGISTRY based certificate store. This is only allowed on Windows systems. Use of this method causes Chilkat to scan the Windows Registry under the specified keypath to extract any certificates found under this key path.
		/// 
		/// </summary>
		/// <param name="regRoot">MUST be one of the following:
		/// HKEY_CLASSES_ROOTHKEY_CURRENT_USERHKEY_LOCAL_MACHINEHKEY_USERSHKEY_CURRENT_CONFIG</param>
		/// <param name="regPath">The registry path.</param>
		/// <returns> An instance of Chilkat.CertStore</returns>
		public CertStore OpenRegistryStore(string regRoot, string regPath)
		{
			// A zero native result becomes null. Otherwise the CertStore owns the returned handle.
			IntPtr ptr = CkCreateCSU_OpenRegistryStoreW(m_pObj, regRoot, regPath);
			if (ptr == IntPtr.Zero) {
				return null;
			}
			return new CertStore(ptr);
		}

		/// <summary>
		/// If the previous method call failed, this method saves the XML
		/// representation of the LastErrorText, LastErrorHtml, and LastErrorXml
		/// to the specified file.
		/// 
		/// </summary>
		/// <param name="path">The path of the file to save.</param>
		/// <returns> true for success, false for failure.</returns>
		public bool SaveLastError(string path)
		{
			// Any nonzero native result counts as success.
			return CkCreateCSU_SaveLastErrorW(m_pObj, path) != 0;
		}

	}
}
