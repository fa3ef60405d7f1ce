/*
 * Wraps one native PEM container object behind a managed class, forwarding every property and
 * method to an entry point in the chilkatDnNative library. The object's handle is kept in m_pObj
 * and passed first to every native call. Arguments cross the boundary in fixed ways: booleans
 * become 0 or 1, managed wrapper objects become their own handles (or IntPtr.Zero for null), and
 * strings go as UTF-16. Native results come back as nonzero-is-true ints, string pointers passed
 * through ckFromUni, or handles wrapped in new managed objects. The handle is released at most
 * once, by disposeUnmanaged, which the finalizer also calls.
 */
namespace Chilkat {
using System;
using System.Runtime.InteropServices;

public class Pem : CkObject 
{
    /// <summary>
    /// True while this instance still owns a live native handle that must be released.
    /// disposeUnmanaged clears it before releasing, so the release happens at most once.
    /// </summary>
    private bool m_needDisposal;
    /// <summary>
    /// Native handle for the PEM object, passed as the first argument of every import. It is reset
    /// to IntPtr.Zero after disposal, so any later property or method call hands IntPtr.Zero to
    /// native code.
    /// </summary>
    private IntPtr m_pObj;

	/// <summary>
	/// Creates a fresh native object and takes ownership of it, so disposal will release it.
	/// </summary>
	public Pem()
	{
	    m_pObj = CkPemU_CreateW();
	    m_needDisposal = true;
	}

	/// <summary>
	/// Wraps an existing native handle and takes ownership of it: disposal will release it, so the
	/// same handle must not also be released or owned by another wrapper.
	/// </summary>
	public Pem(IntPtr p)
	{
	    m_pObj = p;
	    m_needDisposal = true;
	}

	/// <summary>
	/// Releases the native object once. The flag is cleared before the native call, so a second
	/// call, for example from the finalizer after an earlier disposal, does nothing.
	/// </summary>
	protected override void disposeUnmanaged()
	{
        if (m_needDisposal) {
            m_needDisposal = false;
            // The handle is copied and the field zeroed before the native release, so m_pObj never
            // keeps pointing at a freed object, even while CkPemU_DisposeW is running.
            IntPtr tmp = m_pObj;
            m_pObj = IntPtr.Zero;
            CkPemU_DisposeW(tmp);
        }
	}
	/// <summary>
	/// The finalizer releases the handle if nothing disposed this instance earlier; a prior
	/// disposal leaves m_needDisposal false and makes this a no-op.
	/// </summary>
	~Pem()
	{
		disposeUnmanaged();
	}
    /// <summary>
    /// Exposes the raw handle so other wrappers can pass this object to native calls. Ownership
    /// stays with this instance, and the pointer becomes IntPtr.Zero after disposal.
    /// </summary>
    public IntPtr getImpl()
    {
        return m_pObj;
    }

	
	/// <summary>
	/// Every import below takes the object handle as its first parameter. CharSet.Unicode makes
	/// string parameters marshal as UTF-16. Booleans travel as int, and returned strings come back
	/// as IntPtr for ckFromUni to convert.
	/// </summary>
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_CreateW", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkPemU_CreateW();
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_DisposeW", CharSet = CharSet.Unicode)]
	private static extern void CkPemU_DisposeW(IntPtr pObj);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_getAppendModeW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_getAppendModeW(IntPtr pObj);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_putAppendModeW", CharSet = CharSet.Unicode)]
	private static extern void CkPemU_putAppendModeW(IntPtr pObj, int newVal);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_debugLogFilePathW", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkPemU_debugLogFilePathW(IntPtr pObj);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_putDebugLogFilePathW", CharSet = CharSet.Unicode)]
	private static extern void CkPemU_putDebugLogFilePathW(IntPtr pObj, string newVal);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_getHeartbeatMsW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_getHeartbeatMsW(IntPtr pObj);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_putHeartbeatMsW", CharSet = CharSet.Unicode)]
	private static extern void CkPemU_putHeartbeatMsW(IntPtr pObj, int newVal);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_lastErrorHtmlW", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkPemU_lastErrorHtmlW(IntPtr pObj);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_lastErrorTextW", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkPemU_lastErrorTextW(IntPtr pObj);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_lastErrorXmlW", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkPemU_lastErrorXmlW(IntPtr pObj);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_getLastMethodSuccessW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_getLastMethodSuccessW(IntPtr pObj);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_putLastMethodSuccessW", CharSet = CharSet.Unicode)]
	private static extern void CkPemU_putLastMethodSuccessW(IntPtr pObj, int newVal);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_getNumCertsW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_getNumCertsW(IntPtr pObj);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_getNumCrlsW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_getNumCrlsW(IntPtr pObj);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_getNumCsrsW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_getNumCsrsW(IntPtr pObj);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_getNumPrivateKeysW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_getNumPrivateKeysW(IntPtr pObj);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_getNumPublicKeysW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_getNumPublicKeysW(IntPtr pObj);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_privateKeyFormatW", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkPemU_privateKeyFormatW(IntPtr pObj);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_putPrivateKeyFormatW", CharSet = CharSet.Unicode)]
	private static extern void CkPemU_putPrivateKeyFormatW(IntPtr pObj, string newVal);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_publicKeyFormatW", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkPemU_publicKeyFormatW(IntPtr pObj);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_putPublicKeyFormatW", CharSet = CharSet.Unicode)]
	private static extern void CkPemU_putPublicKeyFormatW(IntPtr pObj, string newVal);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_getVerboseLoggingW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_getVerboseLoggingW(IntPtr pObj);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_putVerboseLoggingW", CharSet = CharSet.Unicode)]
	private static extern void CkPemU_putVerboseLoggingW(IntPtr pObj, int newVal);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_versionW", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkPemU_versionW(IntPtr pObj);
	
	/// <summary>
	/// includeChain is an int flag here; AddCert converts its bool to 0 or 1 before calling.
	/// </summary>
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_AddCertW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_AddCertW(IntPtr pObj, IntPtr cert, int includeChain);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_AddItemW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_AddItemW(IntPtr pObj, string itemType, string encoding, string itemData);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_AddP7bW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_AddP7bW(IntPtr pObj, IntPtr bd);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_AddPrivateKeyW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_AddPrivateKeyW(IntPtr pObj, IntPtr privateKey);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_AddPrivateKey2W", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_AddPrivateKey2W(IntPtr pObj, IntPtr privKey, IntPtr certChain);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_AddPublicKeyW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_AddPublicKeyW(IntPtr pObj, IntPtr pubkey);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_CertAtW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_CertAtW(IntPtr pObj, int index, IntPtr cert);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_ClearW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_ClearW(IntPtr pObj);
	
	/// <summary>
	/// Imports that return IntPtr for an object hand back a new native handle, or IntPtr.Zero when
	/// there is no result. The public wrappers turn this into a managed object or null.
	/// </summary>
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_GetCertW", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkPemU_GetCertW(IntPtr pObj, int index);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_getEncodedItemW", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkPemU_getEncodedItemW(IntPtr pObj, string itemType, string itemSubType, string encoding, int index);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_GetPrivateKeyW", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkPemU_GetPrivateKeyW(IntPtr pObj, int index);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_GetPublicKeyW", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkPemU_GetPublicKeyW(IntPtr pObj, int index);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_LoadP7bW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_LoadP7bW(IntPtr pObj, IntPtr p7bData);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_LoadP7bFileW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_LoadP7bFileW(IntPtr pObj, string path);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_LoadPemW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_LoadPemW(IntPtr pObj, string pemContent, string password);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_LoadPemFileW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_LoadPemFileW(IntPtr pObj, string path, string password);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_LoadTaskCallerW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_LoadTaskCallerW(IntPtr pObj, IntPtr task);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_PrivateKeyAtW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_PrivateKeyAtW(IntPtr pObj, int index, IntPtr privKey);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_PublicKeyAtW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_PublicKeyAtW(IntPtr pObj, int index, IntPtr pubKey);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_RemoveCertW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_RemoveCertW(IntPtr pObj, int index);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_RemovePrivateKeyW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_RemovePrivateKeyW(IntPtr pObj, int index);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_ToJksW", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkPemU_ToJksW(IntPtr pObj, string alias, string password);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_ToJksObjW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_ToJksObjW(IntPtr pObj, string alias, string password, IntPtr jksObj);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_toPemW", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkPemU_toPemW(IntPtr pObj);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_toPemExW", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkPemU_toPemExW(IntPtr pObj, int extendedAttrs, int noKeys, int noCerts, int noCaCerts, string encryptAlg, string password);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_ToPfxW", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkPemU_ToPfxW(IntPtr pObj);
	
	[DllImport("chilkatDnNative", EntryPoint="CkPemU_ToPfxObjW", CharSet = CharSet.Unicode)]
	private static extern int CkPemU_ToPfxObjW(IntPtr pObj, IntPtr pfxObj);


	/// <summary>
	/// The native getter returns an int, and any nonzero value reads as true. The setter sends
	/// exactly 1 or 0.
	/// </summary>
	public bool AppendMode
	{
	    get { return CkPemU_getAppendModeW(m_pObj) != 0; }
	    set { CkPemU_putAppendModeW(m_pObj, value ? 1 : 0); }
	}

    /// <summary>
    /// String getters pass the native pointer to the inherited ckFromUni. Setters pass the managed
    /// string directly, and the marshaller converts it to UTF-16.
    /// </summary>
    public string DebugLogFilePath
    {
        get { return ckFromUni(CkPemU_debugLogFilePathW(m_pObj)); }
        set { CkPemU_putDebugLogFilePathW(m_pObj, value); }
    }

	/// <summary>
	/// Passed through unchanged as an int in both directions. No range check is done on the managed
	/// side.
	/// </summary>
	public int HeartbeatMs
	{
	    get { return CkPemU_getHeartbeatMsW(m_pObj); }
	    set { CkPemU_putHeartbeatMsW(m_pObj, value); }
	}

    /// <summary>
    /// Each of the three LastError properties asks native code afresh on every read, so the value
    /// reflects whatever call ran last on this object.
    /// </summary>
    public string LastErrorHtml
    {
        get { return ckFromUni(CkPemU_lastErrorHtmlW(m_pObj)); }
    }

    public string LastErrorText
    {
        get { return ckFromUni(CkPemU_lastErrorTextW(m_pObj)); }
    }

    public string LastErrorXml
    {
        get { return ckFromUni(CkPemU_lastErrorXmlW(m_pObj)); }
    }

	/// <summary>
	/// Writable as well as readable, so callers can reset the flag themselves. It uses the same
	/// nonzero-is-true int conversion as the other boolean properties.
	/// </summary>
	public bool LastMethodSuccess
	{
	    get { return CkPemU_getLastMethodSuccessW(m_pObj) != 0; }
	    set { CkPemU_putLastMethodSuccessW(m_pObj, value ? 1 : 0); }
	}

	/// <summary>
	/// The count properties are read-only and query native state on each access, so their values
	/// change after load, add, remove or clear calls without any caching here.
	/// </summary>
	public int NumCerts
	{
		get { return CkPemU_getNumCertsW(m_pObj); }
	}

	public int NumCrls
	{
		get { return CkPemU_getNumCrlsW(m_pObj); }
	}

	public int NumCsrs
	{
		get { return CkPemU_getNumCsrsW(m_pObj); }
	}

	public int NumPrivateKeys
	{
		get { return CkPemU_getNumPrivateKeysW(m_pObj); }
	}

	public int NumPublicKeys
	{
		get { return CkPemU_getNumPublicKeysW(m_pObj); }
	}

    public string PrivateKeyFormat
    {
        get { return ckFromUni(CkPemU_privateKeyFormatW(m_pObj)); }
        set { CkPemU_putPrivateKeyFormatW(m_pObj, value); }
    }

    public string PublicKeyFormat
    {
        get { return ckFromUni(CkPemU_publicKeyFormatW(m_pObj)); }
        set { CkPemU_putPublicKeyFormatW(m_pObj, value); }
    }

	public bool VerboseLogging
	{
	    get { return CkPemU_getVerboseLoggingW(m_pObj) != 0; }
	    set { CkPemU_putVerboseLoggingW(m_pObj, value ? 1 : 0); }
	}

    public string Version
    {
        get { return ckFromUni(CkPemU_versionW(m_pObj)); }
    }



	// ----------------------
	// Methods
	// ----------------------


	public bool AddCert(Cert cert, bool includeChain)
	{
		
		
        // The bool is turned into 0 or 1 by hand to match the int parameter of CkPemU_AddCertW.
        int includeChain_int = 0;
        if (includeChain) { includeChain_int = 1; }
        // A null cert becomes IntPtr.Zero instead of throwing, so native code sees an empty handle
        // and the failure shows up as a false result.
        return CkPemU_AddCertW(m_pObj, cert == null ? System.IntPtr.Zero : cert.getImpl(), includeChain_int) != 0;
	}

	public bool AddItem(string itemType, string encoding, string itemData)
	{
		
		
        // All three strings go to native code exactly as given, including nulls. Nonzero becomes
        // true.
        return CkPemU_AddItemW(m_pObj, itemType, encoding, itemData) != 0;
	}

	public bool AddP7b(BinData bd)
	{
		
		
        // A null bd is sent as IntPtr.Zero, using the same null mapping as the other object
        // arguments.
        return CkPemU_AddP7bW(m_pObj, bd == null ? System.IntPtr.Zero : bd.getImpl()) != 0;
	}

	public bool AddPrivateKey(PrivateKey privateKey)
	{
		
		
        return CkPemU_AddPrivateKeyW(m_pObj, privateKey == null ? System.IntPtr.Zero : privateKey.getImpl()) != 0;
	}

	public bool AddPrivateKey2(PrivateKey privKey, CertChain certChain)
	{
		
		
        // Either argument may be null, and each becomes IntPtr.Zero on its own, so a key can be
        // sent with no chain handle.
        return CkPemU_AddPrivateKey2W(m_pObj, privKey == null ? System.IntPtr.Zero : privKey.getImpl(), certChain == null ? System.IntPtr.Zero : certChain.getImpl()) != 0;
	}

	public bool AddPublicKey(PublicKey pubkey)
	{
		
		
        return CkPemU_AddPublicKeyW(m_pObj, pubkey == null ? System.IntPtr.Zero : pubkey.getImpl()) != 0;
	}

	/// <summary>
	/// The caller supplies an existing Cert object, and only its handle is passed. No new wrapper
	/// is created, so the caller keeps ownership of cert. Compare GetCert, which returns a newly
	/// owned wrapper.
	/// </summary>
	public bool CertAt(int index, Cert cert)
	{
		
		
        return CkPemU_CertAtW(m_pObj, index, cert == null ? System.IntPtr.Zero : cert.getImpl()) != 0;
	}

	public bool Clear()
	{
		
		
        // Returns true for any nonzero native result. This wrapper does not touch the count
        // properties; they are read from native code.
        return CkPemU_ClearW(m_pObj) != 0;
	}

	public Cert GetCert(int index)
	{
		
		// An IntPtr.Zero result, for example from an index with no certificate, becomes null
		// instead of a wrapper around an empty handle.
		IntPtr objHandle = CkPemU_GetCertW(m_pObj,index);
		if (objHandle == IntPtr.Zero) { return null; }
		// The new Cert is built from the returned handle through its IntPtr constructor, so the
		// result is a separate object from this Pem.
		return new Cert(objHandle);
	}

	public string GetEncodedItem(string itemType, string itemSubType, string encoding, int index)
	{
		
		// The native string pointer is converted by ckFromUni; no null or empty check happens on
		// the managed side.
		IntPtr retVal = CkPemU_getEncodedItemW(m_pObj, itemType, itemSubType, encoding, index);
		return ckFromUni(retVal);
	}

	public PrivateKey GetPrivateKey(int index)
	{
		
		// This follows the same IntPtr.Zero-to-null pattern as GetCert, and so does GetPublicKey
		// below.
		IntPtr objHandle = CkPemU_GetPrivateKeyW(m_pObj,index);
		if (objHandle == IntPtr.Zero) { return null; }
		return new PrivateKey(objHandle);
	}

	public PublicKey GetPublicKey(int index)
	{
		
		IntPtr objHandle = CkPemU_GetPublicKeyW(m_pObj,index);
		if (objHandle == IntPtr.Zero) { return null; }
		return new PublicKey(objHandle);
	}

	public bool LoadP7bFile(string path)
	{
		
		
        // The path string is marshalled as UTF-16 and passed on unchanged. Nonzero becomes true.
        return CkPemU_LoadP7bFileW(m_pObj, path) != 0;
	}

	public bool LoadPem(string pemContent, string password)
	{
		
		
        // Content and password are passed straight through. A null password is marshalled as a
        // null pointer.
        return CkPemU_LoadPemW(m_pObj, pemContent, password) != 0;
	}

	public bool LoadPemFile(string path, string password)
	{
		
		
        return CkPemU_LoadPemFileW(m_pObj, path, password) != 0;
	}

	public bool LoadTaskCaller(Task task)
	{
		
		
        // Hands the Task's handle to native code. A null task is sent as IntPtr.Zero.
        return CkPemU_LoadTaskCallerW(m_pObj, task == null ? System.IntPtr.Zero : task.getImpl()) != 0;
	}

	public bool PrivateKeyAt(int index, PrivateKey privKey)
	{
		
		
        // Like CertAt, this passes a caller-owned PrivateKey handle with the index. No wrapper is
        // created, and PublicKeyAt follows the same pattern.
        return CkPemU_PrivateKeyAtW(m_pObj, index, privKey == null ? System.IntPtr.Zero : privKey.getImpl()) != 0;
	}

	public bool PublicKeyAt(int index, PublicKey pubKey)
	{
		
		
        return CkPemU_PublicKeyAtW(m_pObj, index, pubKey == null ? System.IntPtr.Zero : pubKey.getImpl()) != 0;
	}

	public bool RemoveCert(int index)
	{
		
		
        // The index is sent unchanged, and no bounds check against NumCerts is done here.
        return CkPemU_RemoveCertW(m_pObj, index) != 0;
	}

	public bool RemovePrivateKey(int index)
	{
		
		
        return CkPemU_RemovePrivateKeyW(m_pObj, index) != 0;
	}

	public JavaKeyStore ToJks(string alias, string password)
	{
		
		// A zero handle becomes null; otherwise the handle is wrapped through JavaKeyStore's
		// IntPtr constructor.
		IntPtr objHandle = CkPemU_ToJksW(m_pObj, alias, password);
		if (objHandle == IntPtr.Zero) { return null; }
		return new JavaKeyStore(objHandle);
	}

	public bool ToJksObj(string alias, string password, JavaKeyStore jksObj)
	{
		
		
        // Passes an existing caller-owned JavaKeyStore handle instead of returning a new object. A
        // null jksObj becomes IntPtr.Zero.
        return CkPemU_ToJksObjW(m_pObj, alias, password, jksObj == null ? System.IntPtr.Zero : jksObj.getImpl()) != 0;
	}

	public string ToPem()
	{
		
		IntPtr retVal = CkPemU_toPemW(m_pObj);
		// Returns whatever ckFromUni makes of the native pointer.
		return ckFromUni(retVal);
	}

	public string ToPemEx(bool extendedAttrs, bool noKeys, bool noCerts, bool noCaCerts, string encryptAlg, string password)
	{
		
		// Each of the four bools is mapped to 0 or 1 in the native parameter order. For example,
		// noKeys=true with the rest false sends (0, 1, 0, 0) followed by encryptAlg and password.
		int extendedAttrs_int = 0;
		if (extendedAttrs) { extendedAttrs_int = 1; }
		int noKeys_int = 0;
		if (noKeys) { noKeys_int = 1; }
		int noCerts_int = 0;
		if (noCerts) { noCerts_int = 1; }
		int noCaCerts_int = 0;
		if (noCaCerts) { noCaCerts_int = 1; }
		IntPtr retVal = CkPemU_toPemExW(m_pObj, extendedAttrs_int, noKeys_int, noCerts_int, noCaCerts_int, encryptAlg, password);
		return ckFromUni(retVal);
	}

	public Pfx ToPfx()
	{
		
		// A zero handle becomes null; otherwise a new Pfx wrapper is built from the returned
		// handle.
		IntPtr objHandle = CkPemU_ToPfxW(m_pObj);
		if (objHandle == IntPtr.Zero) { return null; }
		return new Pfx(objHandle);
	}

	public bool ToPfxObj(Pfx pfxObj)
	{
		
		
        // A caller-owned Pfx handle is passed, with null mapped to IntPtr.Zero. The result follows
        // the nonzero-is-true rule.
        return CkPemU_ToPfxObjW(m_pObj, pfxObj == null ? System.IntPtr.Zero : pfxObj.getImpl()) != 0;
	}

}
}
