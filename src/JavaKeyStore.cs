/*
 * Wraps a native key store object in a managed class. Most public members forward to one exported
 * native function, passing the handle held in m_pObj as the first argument. The default
 * constructor creates the native object and the IntPtr constructor adopts an existing one;
 * disposeUnmanaged releases it at most once, whether it is reached from the base class or from the
 * finalizer. Native Int32 results become bool by testing for nonzero, and wrapper arguments travel
 * as their getImpl handles, or IntPtr.Zero when null. Methods returning CertChain, PrivateKey,
 * Cert, Pem or Pfx wrap a newly returned handle or give null, while methods ending in At or Of
 * fill an object the caller supplies.
 */
using System;
using System.Runtime.InteropServices;

namespace Chilkat {
/// <summary>
/// Handle wrapper that relies on the ckFromUni, newCkByteData, ckToBytes and disposeCkByteData
/// helpers it inherits from CkObject, and overrides that base class's disposeUnmanaged hook.
/// </summary>
public class JavaKeyStore : CkObject {

	/// <summary>
	/// True while this wrapper still owns a native object that has to be released; disposeUnmanaged
	/// clears it before releasing, so any later call does nothing.
	/// </summary>
	private bool m_needDisposal;
	/// <summary>
	/// Native handle passed first to the per-instance native functions; it becomes IntPtr.Zero once
	/// the object is released, so calls made after that send a zero handle rather than a freed
	/// pointer.
	/// </summary>
	private IntPtr m_pObj;
	/// <summary>
	/// Every import below binds to an explicitly named W-suffixed export and, because CharSet is
	/// Unicode, marshals string parameters as UTF-16; if an EntryPoint does not match the export
	/// exactly, the first call to it throws EntryPointNotFoundException.
	/// </summary>
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_CreateW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern IntPtr CkJavaKeyStoreU_CreateW();
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_DisposeW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern void CkJavaKeyStoreU_DisposeW(IntPtr pObj);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_debugLogFilePathW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern IntPtr CkJavaKeyStoreU_debugLogFilePathW(IntPtr pObj);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_putDebugLogFilePathW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern void CkJavaKeyStoreU_putDebugLogFilePathW(IntPtr pObj, string newVal);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_lastErrorHtmlW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern IntPtr CkJavaKeyStoreU_lastErrorHtmlW(IntPtr pObj);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_lastErrorTextW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern IntPtr CkJavaKeyStoreU_lastErrorTextW(IntPtr pObj);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_lastErrorXmlW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern IntPtr CkJavaKeyStoreU_lastErrorXmlW(IntPtr pObj);
	/// <summary>
	/// Native flags are carried as Int32 rather than bool, so the properties below convert them
	/// with != 0 and value ? 1 : 0 instead of relying on default bool marshaling.
	/// </summary>
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_getLastMethodSuccessW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_getLastMethodSuccessW(IntPtr pObj);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_putLastMethodSuccessW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern void CkJavaKeyStoreU_putLastMethodSuccessW(IntPtr pObj, Int32 newVal);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_getNumPrivateKeysW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_getNumPrivateKeysW(IntPtr pObj);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_getNumSecretKeysW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_getNumSecretKeysW(IntPtr pObj);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_getNumTrustedCertsW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_getNumTrustedCertsW(IntPtr pObj);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_getRequireCompleteChainW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_getRequireCompleteChainW(IntPtr pObj);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_putRequireCompleteChainW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern void CkJavaKeyStoreU_putRequireCompleteChainW(IntPtr pObj, Int32 newVal);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_getVerboseLoggingW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_getVerboseLoggingW(IntPtr pObj);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_putVerboseLoggingW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern void CkJavaKeyStoreU_putVerboseLoggingW(IntPtr pObj, Int32 newVal);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_getVerifyKeyedDigestW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_getVerifyKeyedDigestW(IntPtr pObj);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_putVerifyKeyedDigestW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern void CkJavaKeyStoreU_putVerifyKeyedDigestW(IntPtr pObj, Int32 newVal);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_versionW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern IntPtr CkJavaKeyStoreU_versionW(IntPtr pObj);
	/// <summary>
	/// Object parameters such as pfx and cert are raw native handles taken from another wrapper's
	/// getImpl, not managed references.
	/// </summary>
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_AddPfxW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_AddPfxW(IntPtr pObj, IntPtr pfx, string alias, string password);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_AddPrivateKeyW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_AddPrivateKeyW(IntPtr pObj, IntPtr cert, string alias, string password);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_AddSecretKeyW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_AddSecretKeyW(IntPtr pObj, string encodedKeyBytes, string encoding, string algorithm, string alias, string password);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_AddTrustedCertW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_AddTrustedCertW(IntPtr pObj, IntPtr cert, string alias);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_CertChainAtW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_CertChainAtW(IntPtr pObj, Int32 index, IntPtr certChain);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_CertChainOfW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_CertChainOfW(IntPtr pObj, string alias, Int32 caseSensitive, IntPtr certChain);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_ChangePasswordW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_ChangePasswordW(IntPtr pObj, Int32 index, string oldPassword, string newPassword);
	/// <summary>
	/// Imports that return IntPtr for an object yield either a handle or IntPtr.Zero; the managed
	/// methods map zero to null and wrap any other value.
	/// </summary>
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_FindCertChainW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern IntPtr CkJavaKeyStoreU_FindCertChainW(IntPtr pObj, string alias, Int32 caseSensitive);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_FindPrivateKeyW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern IntPtr CkJavaKeyStoreU_FindPrivateKeyW(IntPtr pObj, string password, string alias, Int32 caseSensitive);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_FindTrustedCertW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern IntPtr CkJavaKeyStoreU_FindTrustedCertW(IntPtr pObj, string alias, Int32 caseSensitive);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_GetCertChainW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern IntPtr CkJavaKeyStoreU_GetCertChainW(IntPtr pObj, Int32 index);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_GetPrivateKeyW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern IntPtr CkJavaKeyStoreU_GetPrivateKeyW(IntPtr pObj, string password, Int32 index);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_getPrivateKeyAliasW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern IntPtr CkJavaKeyStoreU_getPrivateKeyAliasW(IntPtr pObj, Int32 index);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_getSecretKeyW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern IntPtr CkJavaKeyStoreU_getSecretKeyW(IntPtr pObj, string password, Int32 index, string encoding);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_getSecretKeyAliasW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern IntPtr CkJavaKeyStoreU_getSecretKeyAliasW(IntPtr pObj, Int32 index);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_GetTrustedCertW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern IntPtr CkJavaKeyStoreU_GetTrustedCertW(IntPtr pObj, Int32 index);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_getTrustedCertAliasW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern IntPtr CkJavaKeyStoreU_getTrustedCertAliasW(IntPtr pObj, Int32 index);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_LoadBdW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_LoadBdW(IntPtr pObj, string password, IntPtr bd);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_LoadBinaryW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_LoadBinaryW(IntPtr pObj, string password, IntPtr jksData);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_LoadEncodedW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_LoadEncodedW(IntPtr pObj, string password, string jksEncData, string encoding);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_LoadFileW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_LoadFileW(IntPtr pObj, string password, string path);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_LoadJwkSetW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_LoadJwkSetW(IntPtr pObj, string password, IntPtr jwkSet);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_PrivateKeyAtW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_PrivateKeyAtW(IntPtr pObj, string password, Int32 index, IntPtr privKey);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_PrivateKeyOfW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_PrivateKeyOfW(IntPtr pObj, string password, string alias, Int32 caseSensitive, IntPtr privKey);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_RemoveEntryW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_RemoveEntryW(IntPtr pObj, Int32 entryType, Int32 index);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_SetAliasW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_SetAliasW(IntPtr pObj, Int32 entryType, Int32 index, string alias);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_ToBdW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_ToBdW(IntPtr pObj, string password, IntPtr bd);
	/// <summary>
	/// The output goes into a byte buffer that the caller allocates and passes as pRetVal; ToBinary
	/// shows the allocate, read and free sequence.
	/// </summary>
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_ToBinaryW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_ToBinaryW(IntPtr pObj, string password, IntPtr pRetVal);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_toEncodedStringW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern IntPtr CkJavaKeyStoreU_toEncodedStringW(IntPtr pObj, string password, string encoding);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_ToFileW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_ToFileW(IntPtr pObj, string password, string path);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_ToJwkSetW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_ToJwkSetW(IntPtr pObj, string password, IntPtr sbJwkSet);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_ToPemW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern IntPtr CkJavaKeyStoreU_ToPemW(IntPtr pObj, string password);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_ToPemObjW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_ToPemObjW(IntPtr pObj, string password, IntPtr pemObj);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_ToPfxW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern IntPtr CkJavaKeyStoreU_ToPfxW(IntPtr pObj, string password);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_ToPfxObjW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_ToPfxObjW(IntPtr pObj, string password, IntPtr pfxObj);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_TrustedCertAtW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_TrustedCertAtW(IntPtr pObj, Int32 index, IntPtr cert);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_TrustedCertOfW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_TrustedCertOfW(IntPtr pObj, string alias, Int32 caseSensitive, IntPtr cert);
	[System.Runtime.InteropServices.DllImport ("chilkatDnNative", EntryPoint="CkJavaKeyStoreU_UseCertVaultW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern Int32 CkJavaKeyStoreU_UseCertVaultW(IntPtr pObj, IntPtr vault);


	/// <summary>
	/// Creates a fresh native object and marks it as owned, so disposeUnmanaged will release it.
	/// </summary>
	public JavaKeyStore()
	  {
	    m_pObj = CkJavaKeyStoreU_CreateW();
	    m_needDisposal = true;
	  }

	/// <summary>
	/// Adopts an existing native handle and takes ownership of it; two wrappers built around the
	/// same handle would each pass it to the native dispose.
	/// </summary>
	public JavaKeyStore(IntPtr p)
	  {
	    m_pObj = p;
	    m_needDisposal = true;
	  }

	/// <summary>
	/// Copies the handle, zeroes the field and clears the flag before the native dispose runs, so a
	/// second call from the finalizer or the base class finds nothing to free.
	/// </summary>
	protected override void disposeUnmanaged()
	  {
	    if (m_needDisposal) {
	        m_needDisposal = false;
	        // The copy lets the field be zeroed first, so no member can reach the handle once it
	        // has been freed.
	        IntPtr tmp = m_pObj;
	        m_pObj = IntPtr.Zero;
	        CkJavaKeyStoreU_DisposeW(tmp);
	    }
	  }

	/// <summary>
	/// Finalizer path for wrappers that were never disposed explicitly; the flag check in
	/// disposeUnmanaged prevents a second release if disposal already happened.
	/// </summary>
	~JavaKeyStore()
	  {
	    disposeUnmanaged();
	  }

	/// <summary>
	/// Exposes the raw handle so other wrappers can pass this object to native calls. The handle
	/// stays owned here and becomes IntPtr.Zero after disposal, so callers must not keep it beyond
	/// this object's lifetime.
	/// </summary>
	public IntPtr getImpl()
	  {
	    return m_pObj;
	  }

    // ----------------------
    // Properties
    // ----------------------
	public string DebugLogFilePath {
	    // The getter converts the returned native pointer through ckFromUni; the setter passes the
	    // value straight through, marshaled as UTF-16.
	    get { return ckFromUni(CkJavaKeyStoreU_debugLogFilePathW(m_pObj)); }
	    set { CkJavaKeyStoreU_putDebugLogFilePathW(m_pObj,value); }
	  }
	public string LastErrorHtml {
	    // LastErrorHtml, LastErrorText and LastErrorXml are read-only, and each read makes a new
	    // native call rather than using a cached string.
	    get { return ckFromUni(CkJavaKeyStoreU_lastErrorHtmlW(m_pObj)); }
	  }
	public string LastErrorText {
	    get { return ckFromUni(CkJavaKeyStoreU_lastErrorTextW(m_pObj)); }
	  }
	public string LastErrorXml {
	    get { return ckFromUni(CkJavaKeyStoreU_lastErrorXmlW(m_pObj)); }
	  }
	/// <summary>
	/// Readable and writable; the setter stores true as 1 and false as 0, and the getter treats any
	/// nonzero value as true.
	/// </summary>
	public bool LastMethodSuccess {
	    get { return CkJavaKeyStoreU_getLastMethodSuccessW(m_pObj) != 0; }
	    set { CkJavaKeyStoreU_putLastMethodSuccessW(m_pObj,value ? 1 : 0); }
	  }
	/// <summary>
	/// Read from the native object on every access; the wrapper caches nothing, so the value
	/// reflects the state left by earlier Add, Load or RemoveEntry calls.
	/// </summary>
	public int NumPrivateKeys {
	    get { return CkJavaKeyStoreU_getNumPrivateKeysW(m_pObj); }
	  }
	public int NumSecretKeys {
	    get { return CkJavaKeyStoreU_getNumSecretKeysW(m_pObj); }
	  }
	public int NumTrustedCerts {
	    get { return CkJavaKeyStoreU_getNumTrustedCertsW(m_pObj); }
	  }
	/// <summary>
	/// Like the other bool properties, this one round-trips through Int32, so a native value of 2
	/// still reads back as true.
	/// </summary>
	public bool RequireCompleteChain {
	    get { return CkJavaKeyStoreU_getRequireCompleteChainW(m_pObj) != 0; }
	    set { CkJavaKeyStoreU_putRequireCompleteChainW(m_pObj,value ? 1 : 0); }
	  }
	public bool VerboseLogging {
	    get { return CkJavaKeyStoreU_getVerboseLoggingW(m_pObj) != 0; }
	    set { CkJavaKeyStoreU_putVerboseLoggingW(m_pObj,value ? 1 : 0); }
	  }
	public bool VerifyKeyedDigest {
	    get { return CkJavaKeyStoreU_getVerifyKeyedDigestW(m_pObj) != 0; }
	    set { CkJavaKeyStoreU_putVerifyKeyedDigestW(m_pObj,value ? 1 : 0); }
	  }
	public string Version {
	    get { return ckFromUni(CkJavaKeyStoreU_versionW(m_pObj)); }
	  }

    // ----------------------
    // Methods
    // ----------------------
	public bool AddPfx(Pfx pfx, string alias, string password)
	  {
	    // A null pfx is sent as IntPtr.Zero instead of throwing, which leaves the outcome to the
	    // native side; the result is true only when the native call returns nonzero.
	    return (CkJavaKeyStoreU_AddPfxW(m_pObj, ((pfx == null) ? IntPtr.Zero : pfx.getImpl()), alias, password) != 0);
	  }

	public bool AddPrivateKey(Cert cert, string alias, string password)
	  {
	    // Sends the certificate's handle, with alias and password as UTF-16 strings.
	    return (CkJavaKeyStoreU_AddPrivateKeyW(m_pObj, ((cert == null) ? IntPtr.Zero : cert.getImpl()), alias, password) != 0);
	  }

	/// <summary>
	/// The key material arrives as text in the named encoding rather than as a byte array, and all
	/// five strings are passed through unchanged.
	/// </summary>
	public bool AddSecretKey(string encodedKeyBytes, string encoding, string algorithm, string alias, string password)
	  {
	    return (CkJavaKeyStoreU_AddSecretKeyW(m_pObj, encodedKeyBytes, encoding, algorithm, alias, password) != 0);
	  }

	/// <summary>
	/// Unlike AddPrivateKey, this method takes no password.
	/// </summary>
	public bool AddTrustedCert(Cert cert, string alias)
	  {
	    return (CkJavaKeyStoreU_AddTrustedCertW(m_pObj, ((cert == null) ? IntPtr.Zero : cert.getImpl()), alias) != 0);
	  }

	/// <summary>
	/// Fills the caller's CertChain instead of creating one, so the caller keeps ownership of
	/// certChain and remains responsible for disposing it; the bool reports only the native result.
	/// </summary>
	public bool CertChainAt(int index, CertChain certChain)
	  {
	    return (CkJavaKeyStoreU_CertChainAtW(m_pObj, index, ((certChain == null) ? IntPtr.Zero : certChain.getImpl())) != 0);
	  }

	/// <summary>
	/// Selects by alias instead of by index, sending caseSensitive as 1 or 0 and then filling the
	/// caller's certChain.
	/// </summary>
	public bool CertChainOf(string alias, bool caseSensitive, CertChain certChain)
	  {
	    return (CkJavaKeyStoreU_CertChainOfW(m_pObj, alias, ((caseSensitive == true) ? 1 : 0), ((certChain == null) ? IntPtr.Zero : certChain.getImpl())) != 0);
	  }

	/// <summary>
	/// Passes the index together with both passwords; the bool reflects only the native result.
	/// </summary>
	public bool ChangePassword(int index, string oldPassword, string newPassword)
	  {
	    return (CkJavaKeyStoreU_ChangePasswordW(m_pObj, index, oldPassword, newPassword) != 0);
	  }

	/// <summary>
	/// Returns a newly wrapped CertChain for the caller to own, or null; CertChainOf does the same
	/// lookup but fills an existing object.
	/// </summary>
	public CertChain FindCertChain(string alias, bool caseSensitive)
	  {
		IntPtr ptr = CkJavaKeyStoreU_FindCertChainW(m_pObj, alias, ((caseSensitive == true) ? 1 : 0));
	    // The zero test comes before wrapping, so the caller receives null rather than a wrapper
	    // around a zero handle.
	    if (ptr == IntPtr.Zero) return null;
	    return new CertChain(ptr);
	  }

	/// <summary>
	/// The password comes before the alias here, while FindCertChain and FindTrustedCert take the
	/// alias first; null means the native call returned no handle.
	/// </summary>
	public PrivateKey FindPrivateKey(string password, string alias, bool caseSensitive)
	  {
		IntPtr ptr = CkJavaKeyStoreU_FindPrivateKeyW(m_pObj, password, alias, ((caseSensitive == true) ? 1 : 0));
	    if (ptr == IntPtr.Zero) return null;
	    return new PrivateKey(ptr);
	  }

	public Cert FindTrustedCert(string alias, bool caseSensitive)
	  {
		IntPtr ptr = CkJavaKeyStoreU_FindTrustedCertW(m_pObj, alias, ((caseSensitive == true) ? 1 : 0));
	    if (ptr == IntPtr.Zero) return null;
	    return new Cert(ptr);
	  }

	/// <summary>
	/// Index-based counterpart of FindCertChain, with the same null-on-zero rule.
	/// </summary>
	public CertChain GetCertChain(int index)
	  {
		IntPtr ptr = CkJavaKeyStoreU_GetCertChainW(m_pObj, index);
	    if (ptr == IntPtr.Zero) return null;
	    return new CertChain(ptr);
	  }

	/// <summary>
	/// Takes the password first and the index second, the same order PrivateKeyAt uses.
	/// </summary>
	public PrivateKey GetPrivateKey(string password, int index)
	  {
		IntPtr ptr = CkJavaKeyStoreU_GetPrivateKeyW(m_pObj, password, index);
	    if (ptr == IntPtr.Zero) return null;
	    return new PrivateKey(ptr);
	  }

	/// <summary>
	/// The native pointer goes straight to ckFromUni without a zero test, so what a caller sees for
	/// a missing alias depends on that helper.
	/// </summary>
	public string GetPrivateKeyAlias(int index)
	  {
		IntPtr ptr = CkJavaKeyStoreU_getPrivateKeyAliasW(m_pObj, index);
	    return ckFromUni(ptr);
	  }

	/// <summary>
	/// Returns the secret key as text in the requested encoding, matching the encoded form that
	/// AddSecretKey accepts.
	/// </summary>
	public string GetSecretKey(string password, int index, string encoding)
	  {
		IntPtr ptr = CkJavaKeyStoreU_getSecretKeyW(m_pObj, password, index, encoding);
	    return ckFromUni(ptr);
	  }

	public string GetSecretKeyAlias(int index)
	  {
		IntPtr ptr = CkJavaKeyStoreU_getSecretKeyAliasW(m_pObj, index);
	    return ckFromUni(ptr);
	  }

	/// <summary>
	/// Wraps the returned handle in a new Cert, or returns null when the handle is zero.
	/// </summary>
	public Cert GetTrustedCert(int index)
	  {
		IntPtr ptr = CkJavaKeyStoreU_GetTrustedCertW(m_pObj, index);
	    if (ptr == IntPtr.Zero) return null;
	    return new Cert(ptr);
	  }

	public string GetTrustedCertAlias(int index)
	  {
		IntPtr ptr = CkJavaKeyStoreU_getTrustedCertAliasW(m_pObj, index);
	    return ckFromUni(ptr);
	  }

	/// <summary>
	/// Passes the BinData object's handle along with the password; a null bd becomes IntPtr.Zero.
	/// </summary>
	public bool LoadBd(string password, BinData bd)
	  {
	    return (CkJavaKeyStoreU_LoadBdW(m_pObj, password, ((bd == null) ? IntPtr.Zero : bd.getImpl())) != 0);
	  }

	/// <summary>
	/// Text counterpart of LoadBd: jksEncData is sent together with the name of its encoding, and
	/// no decoding happens in this wrapper.
	/// </summary>
	public bool LoadEncoded(string password, string jksEncData, string encoding)
	  {
	    return (CkJavaKeyStoreU_LoadEncodedW(m_pObj, password, jksEncData, encoding) != 0);
	  }

	/// <summary>
	/// Passes the path string unchanged; this wrapper does not check or resolve it.
	/// </summary>
	public bool LoadFile(string password, string path)
	  {
	    return (CkJavaKeyStoreU_LoadFileW(m_pObj, password, path) != 0);
	  }

	/// <summary>
	/// Sends the handle of a JSON object holding the JWK set together with the password.
	/// </summary>
	public bool LoadJwkSet(string password, JsonObject jwkSet)
	  {
	    return (CkJavaKeyStoreU_LoadJwkSetW(m_pObj, password, ((jwkSet == null) ? IntPtr.Zero : jwkSet.getImpl())) != 0);
	  }

	/// <summary>
	/// Fills the caller-owned privKey rather than returning a new wrapper; GetPrivateKey is the
	/// variant that returns one.
	/// </summary>
	public bool PrivateKeyAt(string password, int index, PrivateKey privKey)
	  {
	    return (CkJavaKeyStoreU_PrivateKeyAtW(m_pObj, password, index, ((privKey == null) ? IntPtr.Zero : privKey.getImpl())) != 0);
	  }

	/// <summary>
	/// Alias-based form of PrivateKeyAt, with caseSensitive sent as 1 or 0.
	/// </summary>
	public bool PrivateKeyOf(string password, string alias, bool caseSensitive, PrivateKey privKey)
	  {
	    return (CkJavaKeyStoreU_PrivateKeyOfW(m_pObj, password, alias, ((caseSensitive == true) ? 1 : 0), ((privKey == null) ? IntPtr.Zero : privKey.getImpl())) != 0);
	  }

	/// <summary>
	/// entryType and index are passed through as raw integers; this wrapper does no mapping from
	/// entryType to the private key, secret key or trusted certificate groups.
	/// </summary>
	public bool RemoveEntry(int entryType, int index)
	  {
	    return (CkJavaKeyStoreU_RemoveEntryW(m_pObj, entryType, index) != 0);
	  }

	/// <summary>
	/// Uses the same raw entryType and index pair as RemoveEntry, plus the new alias string.
	/// </summary>
	public bool SetAlias(int entryType, int index, string alias)
	  {
	    return (CkJavaKeyStoreU_SetAliasW(m_pObj, entryType, index, alias) != 0);
	  }

	/// <summary>
	/// Writes into the caller's BinData; ToBinary instead returns a fresh managed array.
	/// </summary>
	public bool ToBd(string password, BinData bd)
	  {
	    return (CkJavaKeyStoreU_ToBdW(m_pObj, password, ((bd == null) ? IntPtr.Zero : bd.getImpl())) != 0);
	  }

	/// <summary>
	/// Returns the serialized store as a new managed byte array built from a temporary native
	/// buffer.
	/// </summary>
	public byte[] ToBinary(string password)
	  {
	    // Allocates the native byte buffer that receives the output; it belongs to this method and
	    // is freed below.
	    IntPtr outBytes = newCkByteData();
	    CkJavaKeyStoreU_ToBinaryW(m_pObj, password, outBytes);
	    // The bytes are copied into a managed array before the buffer is freed; swapping this step
	    // with the next would read released memory.
	    byte[] retBytes = ckToBytes(outBytes);
	    disposeCkByteData(outBytes);
	    return retBytes;
	  }

	/// <summary>
	/// Returns the serialized store as text in the named encoding, converted from the native
	/// pointer by ckFromUni.
	/// </summary>
	public string ToEncodedString(string password, string encoding)
	  {
		IntPtr ptr = CkJavaKeyStoreU_toEncodedStringW(m_pObj, password, encoding);
	    return ckFromUni(ptr);
	  }

	/// <summary>
	/// Password and path are passed through unchanged; the bool reports only the native result.
	/// </summary>
	public bool ToFile(string password, string path)
	  {
	    return (CkJavaKeyStoreU_ToFileW(m_pObj, password, path) != 0);
	  }

	/// <summary>
	/// sbJwkSet is the library's own StringBuilder wrapper, passed by its getImpl handle, not
	/// System.Text.StringBuilder.
	/// </summary>
	public bool ToJwkSet(string password, StringBuilder sbJwkSet)
	  {
	    return (CkJavaKeyStoreU_ToJwkSetW(m_pObj, password, ((sbJwkSet == null) ? IntPtr.Zero : sbJwkSet.getImpl())) != 0);
	  }

	/// <summary>
	/// Returns a new Pem wrapper or null; ToPemObj fills an existing Pem instead.
	/// </summary>
	public Pem ToPem(string password)
	  {
		IntPtr ptr = CkJavaKeyStoreU_ToPemW(m_pObj, password);
	    if (ptr == IntPtr.Zero) return null;
	    return new Pem(ptr);
	  }

	public bool ToPemObj(string password, Pem pemObj)
	  {
	    return (CkJavaKeyStoreU_ToPemObjW(m_pObj, password, ((pemObj == null) ? IntPtr.Zero : pemObj.getImpl())) != 0);
	  }

	/// <summary>
	/// Returns a new Pfx wrapper or null; ToPfxObj fills an existing Pfx instead.
	/// </summary>
	public Pfx ToPfx(string password)
	  {
		IntPtr ptr = CkJavaKeyStoreU_ToPfxW(m_pObj, password);
	    if (ptr == IntPtr.Zero) return null;
	    return new Pfx(ptr);
	  }

	public bool ToPfxObj(string password, Pfx pfxObj)
	  {
	    return (CkJavaKeyStoreU_ToPfxObjW(m_pObj, password, ((pfxObj == null) ? IntPtr.Zero : pfxObj.getImpl())) != 0);
	  }

	/// <summary>
	/// Fills the caller's Cert from the trusted certificate at index; a null cert is sent as
	/// IntPtr.Zero.
	/// </summary>
	public bool TrustedCertAt(int index, Cert cert)
	  {
	    return (CkJavaKeyStoreU_TrustedCertAtW(m_pObj, index, ((cert == null) ? IntPtr.Zero : cert.getImpl())) != 0);
	  }

	/// <summary>
	/// Alias-based form of TrustedCertAt, with caseSensitive sent as 1 or 0.
	/// </summary>
	public bool TrustedCertOf(string alias, bool caseSensitive, Cert cert)
	  {
	    return (CkJavaKeyStoreU_TrustedCertOfW(m_pObj, alias, ((caseSensitive == true) ? 1 : 0), ((cert == null) ? IntPtr.Zero : cert.getImpl())) != 0);
	  }

	/// <summary>
	/// Passes the vault's handle, or IntPtr.Zero when vault is null; the bool reflects only the
	/// native result.
	/// </summary>
	public bool UseCertVault(XmlCertVault vault)
	  {
	    return (CkJavaKeyStoreU_UseCertVaultW(m_pObj, ((vault == null) ? IntPtr.Zero : vault.getImpl())) != 0);
	  }

} // End of JavaKeyStore class
} // End of Chilkat namespace
