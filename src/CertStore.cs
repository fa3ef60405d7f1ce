namespace Chilkat {
using System;
using System.Runtime.InteropServices;

    /// <summary>
    /// A Cert Store is a container for certificate objects. For the Windows environment, Cert Stores can open Windows certificate stores, which includes support for smartcards and USB cryptographic token devices.
    /// </summary>
    public class CertStore : CkObject
    {

        /// <summary>
        /// Set true for created handles and for adopted ones alike, so disposeUnmanaged always
        /// releases the native store exactly once.
        /// </summary>
        private bool m_needDisposal;
        private IntPtr m_pObj;

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCertStoreU_CreateW();
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkCertStoreU_DisposeW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertStoreU_getAvoidWindowsPkAccessW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkCertStoreU_putAvoidWindowsPkAccessW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCertStoreU_debugLogFilePathW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkCertStoreU_putDebugLogFilePathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCertStoreU_lastErrorHtmlW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCertStoreU_lastErrorTextW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCertStoreU_lastErrorXmlW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertStoreU_getLastMethodSuccessW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkCertStoreU_putLastMethodSuccessW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertStoreU_getNumCertificatesW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCertStoreU_smartCardPinW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkCertStoreU_putSmartCardPinW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCertStoreU_uncommonOptionsW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkCertStoreU_putUncommonOptionsW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertStoreU_getVerboseLoggingW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkCertStoreU_putVerboseLoggingW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCertStoreU_versionW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertStoreU_AddCertificateW(IntPtr pObj, IntPtr cert);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertStoreU_CloseCertStoreW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertStoreU_CreateFileStoreW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filename);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertStoreU_CreateMemoryStoreW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertStoreU_CreateRegistryStoreW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string regRoot, [MarshalAs(UnmanagedType.LPWStr)] string regPath);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertStoreU_FindCertW(IntPtr pObj, IntPtr json, IntPtr cert);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertStoreU_GetCertW(IntPtr pObj, int index, IntPtr cert);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertStoreU_LoadPemFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string pemPath);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertStoreU_LoadPemStrW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string pemString);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertStoreU_LoadPfxBdW(IntPtr pObj, IntPtr bd, [MarshalAs(UnmanagedType.LPWStr)] string password);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertStoreU_LoadPfxFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string pfxFilename, [MarshalAs(UnmanagedType.LPWStr)] string password);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertStoreU_OpenCurrentUserStoreW(IntPtr pObj, int readOnly);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertStoreU_OpenFileStoreW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filename, int readOnly);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertStoreU_OpenLocalSystemStoreW(IntPtr pObj, int readOnly);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertStoreU_OpenRegistryStoreW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string regRoot, [MarshalAs(UnmanagedType.LPWStr)] string regPath, int readOnly);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertStoreU_OpenSmartcardW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string csp);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertStoreU_OpenWindowsStoreW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string storeLocation, [MarshalAs(UnmanagedType.LPWStr)] string storeName, int readOnly);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertStoreU_RemoveCertificateW(IntPtr pObj, IntPtr cert);
    
        
        
        /// <summary>
        /// Default constructor
        ///</summary>
        public CertStore()
        {
            // Creating the native store object does not open any store; one of the Create or Open
            // methods sets up its backing.
            m_pObj = CertStore.CkCertStoreU_CreateW();
            m_needDisposal = true;
        }

        /// <summary>
        /// Adopts a handle returned from the native library; this wrapper becomes its only owner
        /// and disposes it.
        /// </summary>
        public CertStore(IntPtr handle)
        {
            m_pObj = handle;
            m_needDisposal = true;
        }

        /// <summary>
        /// Idempotent: clearing the flag first makes repeated calls from Dispose and the finalizer
        /// harmless.
        /// </summary>
        protected override void disposeUnmanaged()
        {
            if (m_needDisposal)
            {
                m_needDisposal = false;
                // The handle is copied and the field zeroed before release, so this wrapper never
                // keeps a pointer to freed native memory.
                IntPtr pObj = m_pObj;
                m_pObj = IntPtr.Zero;
                CertStore.CkCertStoreU_DisposeW(pObj);
            }
        }

        /// <summary>
        /// Runs only when the object was not disposed explicitly; otherwise the cleared flag skips
        /// the native call.
        /// </summary>
        ~CertStore()
        {
            disposeUnmanaged();
        }

        /// <summary>
        /// For internal use. (Used when Chilkat internally returns a new instance.)
        /// </summary>
        public IntPtr getImpl()
        {
            // Zero after disposal; passing it to another native call then gives that call a zero
            // handle.
            return m_pObj;
        }

	
        /// <summary>
        /// If true, loading the Windows private key object is avoided.
        /// </summary>
    public bool AvoidWindowsPkAccess {
	get {
	    // Any non-zero int from the native side is read as true.
	    return 0 != CertStore.CkCertStoreU_getAvoidWindowsPkAccessW(m_pObj);
		}
	set {
	    // Booleans are sent to the native side as 1 or 0.
	    CertStore.CkCertStoreU_putAvoidWindowsPkAccessW(m_pObj, (value== true ? 1 : 0));
		}
    }

	
        /// <summary>
        /// If set to any non-empty string, then logging information is appended to this file. The file path can be either relative or absolute, and the app must have write-access to the file.
        /// </summary>
    public string DebugLogFilePath {
	get {
	    // Each getter converts a native UTF-16 pointer through ckFromUni instead of marshaling the
	    // return value directly.
	    IntPtr ptr = CertStore.CkCertStoreU_debugLogFilePathW(m_pObj);
	    return ckFromUni(ptr);
		}
	set {
	    CertStore.CkCertStoreU_putDebugLogFilePathW(m_pObj, value);
		}
    }

	
        /// <summary>
        /// When the last method call fails, if this property contains non-empty string, then it is an HTML formatted error message that is more detailed than provided by LastErrorText.
        /// </summary>
    public string LastErrorHtml {
	get {
	    IntPtr ptr = CertStore.CkCertStoreU_lastErrorHtmlW(m_pObj);
	    return ckFromUni(ptr);
		}
    }

	
        /// <summary>
        /// When the last method call fails, if this property contains non-empty string, then it is a plain-text formatted error message.
        /// </summary>
    public string LastErrorText {
	get {
	    IntPtr ptr = CertStore.CkCertStoreU_lastErrorTextW(m_pObj);
	    return ckFromUni(ptr);
		}
    }

	
        /// <summary>
        /// When the last method call fails, if this property contains non-empty string, then it is an XML formatted error message that is more detailed than provided by LastErrorText.
        /// </summary>
    public string LastErrorXml {
	get {
	    IntPtr ptr = CertStore.CkCertStoreU_lastErrorXmlW(m_pObj);
	    return ckFromUni(ptr);
		}
    }

	
        /// <summary>
        /// Indicates the success or failure of the most recent method call.
        /// </summary>
    public bool LastMethodSuccess {
	get {
	    return 0 != CertStore.CkCertStoreU_getLastMethodSuccessW(m_pObj);
		}
	set {
	    CertStore.CkCertStoreU_putLastMethodSuccessW(m_pObj, (value== true ? 1 : 0));
		}
    }

	
        /// <summary>
        /// Returns the number of certificates contained in the CertStore.
        /// </summary>
    public int NumCertificates {
		get { return CertStore.CkCertStoreU_getNumCertificatesW(m_pObj); }
    }

	
        /// <summary>
        /// The smart card PIN when accessing USB or hardware cryptographic tokens.
        /// </summary>
    public string SmartCardPin {
	get {
	    // The PIN is kept in the native object and read back as a managed string, so the getter
	    // returns it in plain text.
	    IntPtr ptr = CertStore.CkCertStoreU_smartCardPinW(m_pObj);
	    return ckFromUni(ptr);
		}
	set {
	    // The value is marshaled as a UTF-16 wide string, the same as every string argument in
	    // this class.
	    CertStore.CkCertStoreU_putSmartCardPinW(m_pObj, value);
		}
    }

	
        /// <summary>
        /// A comma separated list of uncommon options.
        /// </summary>
    public string UncommonOptions {
	get {
	    IntPtr ptr = CertStore.CkCertStoreU_uncommonOptionsW(m_pObj);
	    return ckFromUni(ptr);
		}
	set {
	    CertStore.CkCertStoreU_putUncommonOptionsW(m_pObj, value);
		}
    }

	
        /// <summary>
        /// If set to true, then additional logging is produced in the LastErrorText property.
        /// </summary>
    public bool VerboseLogging {
	get {
	    return 0 != CertStore.CkCertStoreU_getVerboseLoggingW(m_pObj);
		}
	set {
	    CertStore.CkCertStoreU_putVerboseLoggingW(m_pObj, (value== true ? 1 : 0));
		}
    }

	
        /// <summary>
        /// (Read-only) The library version number.
        /// </summary>
    public string Version {
	get {
	    IntPtr ptr = CertStore.CkCertStoreU_versionW(m_pObj);
	    return ckFromUni(ptr);
		}
    }

	

        /// <summary>
        /// Adds a certificate to a cert store.
        /// </summary>
        public bool AddCertificate(Cert cert)
        {
			// A null cert becomes a zero handle; the result is the native return value, with
			// failure reported as false.
			return CertStore.CkCertStoreU_AddCertificateW(m_pObj, (cert == null) ? IntPtr.Zero : cert.getImpl()) != 0;
        }


        /// <summary>
        /// Closes a cert store that was previously opened by another method.
        /// </summary>
        public bool CloseCertStore()
        {
			// The native object remains allocated after closing, and only disposal releases it.
			return CertStore.CkCertStoreU_CloseCertStoreW(m_pObj) != 0;
        }


        /// <summary>
        /// Creates a new file-based cert store. Certificates may be added later.
        /// </summary>
        public bool CreateFileStore(string filename)
        {
			return CertStore.CkCertStoreU_CreateFileStoreW(m_pObj, filename) != 0;
        }


        /// <summary>
        /// Creates a new cert store in memory. Certificates may be added later.
        /// </summary>
        public bool CreateMemoryStore()
        {
			return CertStore.CkCertStoreU_CreateMemoryStoreW(m_pObj) != 0;
        }


        /// <summary>
        /// Creates a new cert store in the Windows registry. Certificates may be added later.
        /// 
        /// The regRoot is a registry root such as "HKEY_CURRENT_USER" or "HKEY_LOCAL_MACHINE".
        /// The regPath would be a subkey path that you want to create.
        /// </summary>
        public bool CreateRegistryStore(string regRoot, string regPath)
        {
			// Both strings go to the native call as UTF-16 with no checks here; an invalid root or
			// path appears only as a false result.
			return CertStore.CkCertStoreU_CreateRegistryStoreW(m_pObj, regRoot, regPath) != 0;
        }


        /// <summary>
        /// Searches a CertStore for a certificate matching the criteria defined in a JSON object passed to this method. If a certificate is found, the cert argument receives a copy of the certificate and true is returned, otherwise false is returned.
        /// </summary>
        public bool FindCert(JsonObject json, Cert cert)
        {
			// Null criteria or a null cert becomes a zero handle; on a match the native side fills
			// the given cert, so the caller must supply an allocated Cert.
			return CertStore.CkCertStoreU_FindCertW(m_pObj, (json == null) ? IntPtr.Zero : json.getImpl(), (cert == null) ? IntPtr.Zero : cert.getImpl()) != 0;
        }


        /// <summary>
        /// Retrieves a certificate from a specified position in a cert store. The first certificate in the cert store is at position 0.
        /// </summary>
        public bool GetCert(int index, Cert cert)
        {
			// The index goes to the native side unchecked, so a negative or out-of-range index
			// shows up as a false result and not an exception.
			return CertStore.CkCertStoreU_GetCertW(m_pObj, index, (cert == null) ? IntPtr.Zero : cert.getImpl()) != 0;
        }


        /// <summary>
        /// Adds the certificates from a PEM-encoded file to the CertStore.
        /// </summary>
        public bool LoadPemFile(string pemPath)
        {
			return CertStore.CkCertStoreU_LoadPemFileW(m_pObj, pemPath) != 0;
        }


        /// <summary>
        /// Adds the certificates from a PEM string to the CertStore.
        /// </summary>
        public bool LoadPemStr(string pemString)
        {
			return CertStore.CkCertStoreU_LoadPemStrW(m_pObj, pemString) != 0;
        }


        /// <summary>
        /// Loads certificate(s) from PFX data held in a bd. The password is required to load the certificate(s).
        /// </summary>
        public bool LoadPfxBd(BinData bd, string password)
        {
			// A null bd becomes a zero handle and the password is passed through unchanged; a
			// wrong password gives false, not an exception.
			return CertStore.CkCertStoreU_LoadPfxBdW(m_pObj, (bd == null) ? IntPtr.Zero : bd.getImpl(), password) != 0;
        }


        /// <summary>
        /// Loads certificate(s) from a PFX file. The password is required to load the certificate(s).
        /// </summary>
        public bool LoadPfxFile(string pfxFilename, string password)
        {
			return CertStore.CkCertStoreU_LoadPfxFileW(m_pObj, pfxFilename, password) != 0;
        }


        /// <summary>
        /// (Windows only) Opens the current user's personal certificate store.
        /// </summary>
        public bool OpenCurrentUserStore(bool readOnly)
        {
			// readOnly is converted to 1 or 0 for the native call; the same conversion is used by
			// every Open method that takes it.
			return CertStore.CkCertStoreU_OpenCurrentUserStoreW(m_pObj, (readOnly == true) ? 1 : 0) != 0;
        }


        /// <summary>
        /// Opens a certificate store from a file on the file system. readOnly indicates whether the store is opened read-only.
        /// </summary>
        public bool OpenFileStore(string filename, bool readOnly)
        {
			return CertStore.CkCertStoreU_OpenFileStoreW(m_pObj, filename, (readOnly == true) ? 1 : 0) != 0;
        }


        /// <summary>
        /// (Windows only) Opens the Windows local system certificate store.
        /// </summary>
        public bool OpenLocalSystemStore(bool readOnly)
        {
			return CertStore.CkCertStoreU_OpenLocalSystemStoreW(m_pObj, (readOnly == true) ? 1 : 0) != 0;
        }


        /// <summary>
        /// Opens the Windows Registry certificate store specified by the registry root (regRoot) and path (regPath). readOnly must be false in order to add certificates.
        /// </summary>
        public bool OpenRegistryStore(string regRoot, string regPath, bool readOnly)
        {
			// Opening with readOnly set to true leaves the store unable to accept AddCertificate
			// calls.
			return CertStore.CkCertStoreU_OpenRegistryStoreW(m_pObj, regRoot, regPath, (readOnly == true) ? 1 : 0) != 0;
        }


        /// <summary>
        /// Opens a smart card certificate store.
        /// </summary>
        public bool OpenSmartcard(string csp)
        {
			// The csp string is passed through unchanged, and its meaning is left to the native
			// layer.
			return CertStore.CkCertStoreU_OpenSmartcardW(m_pObj, csp) != 0;
        }


        /// <summary>
        /// (Windows only) Opens a Windows certificate store given its location and name.
        /// </summary>
        public bool OpenWindowsStore(string storeLocation, string storeName, bool readOnly)
        {
			// Location and name are passed through as strings; an unknown combination is reported
			// only by a false result.
			return CertStore.CkCertStoreU_OpenWindowsStoreW(m_pObj, storeLocation, storeName, (readOnly == true) ? 1 : 0) != 0;
        }


        /// <summary>
        /// Removes a certificate from the CertStore. Returns true if the method succeeds. Returns false if the method fails.
        /// </summary>
        public bool RemoveCertificate(Cert cert)
        {
			// Null cert becomes a zero handle; as with the other methods, failure is reported only
			// through the returned bool and LastErrorText.
			return CertStore.CkCertStoreU_RemoveCertificateW(m_pObj, (cert == null) ? IntPtr.Zero : cert.getImpl()) != 0;
        }


    }

}
