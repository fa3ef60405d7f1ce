/*
 * Wraps a native SSH key object from the chilkatDnNative library behind a managed class through
 * P/Invoke. A constructor creates or adopts a native handle in m_pObj, each property and key
 * method passes that handle to one exported function, and disposeUnmanaged releases it at most
 * once. Strings go out as UTF-16 LPWStr arguments, and string results come back as native pointers
 * turned into managed strings by the inherited ckFromUni. Native int results become bools by a
 * nonzero test. Key material enters through the From*, Generate* and Use* calls and leaves through
 * the To* and GenFingerprint calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Chilkat {

	  /// <summary>
	  /// Holds one native key object per instance; the cleanup hook disposeUnmanaged is declared as
	  /// an override of the CkObject base class.
	  /// </summary>
	  public class SshKey 
	  : CkObject
	  
	  {
	    /// <summary>
	    /// True while this wrapper still has to release the native object; cleared before release,
	    /// so a second disposal does nothing.
	    /// </summary>
	    private bool m_needDisposal;
	    /// <summary>
	    /// Native object handle passed as the first argument to every exported call; set to
	    /// IntPtr.Zero once disposed.
	    /// </summary>
	    private IntPtr m_pObj;

	    /// <summary>
	    /// Every import below binds to an exported function of the same name with Unicode charset,
	    /// so string parameters marshal as UTF-16 and string results come back as raw IntPtr
	    /// values.
	    /// </summary>
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern IntPtr CkSshKeyU_CreateW();

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern void CkSshKeyU_DisposeW(IntPtr pObj);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern IntPtr CkSshKeyU_commentW(IntPtr pObj);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern void CkSshKeyU_putCommentW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern IntPtr CkSshKeyU_debugLogFilePathW(IntPtr pObj);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern void CkSshKeyU_putDebugLogFilePathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern int CkSshKeyU_getIsDsaKeyW(IntPtr pObj);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern int CkSshKeyU_getIsPrivateKeyW(IntPtr pObj);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern int CkSshKeyU_getIsRsaKeyW(IntPtr pObj);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern IntPtr CkSshKeyU_keyTypeW(IntPtr pObj);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern IntPtr CkSshKeyU_lastErrorHtmlW(IntPtr pObj);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern IntPtr CkSshKeyU_lastErrorTextW(IntPtr pObj);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern IntPtr CkSshKeyU_lastErrorXmlW(IntPtr pObj);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern int CkSshKeyU_getLastMethodSuccessW(IntPtr pObj);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern void CkSshKeyU_putLastMethodSuccessW(IntPtr pObj, int newVal);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern IntPtr CkSshKeyU_passwordW(IntPtr pObj);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern void CkSshKeyU_putPasswordW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern IntPtr CkSshKeyU_uncommonOptionsW(IntPtr pObj);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern void CkSshKeyU_putUncommonOptionsW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern int CkSshKeyU_getVerboseLoggingW(IntPtr pObj);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern void CkSshKeyU_putVerboseLoggingW(IntPtr pObj, int newVal);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern IntPtr CkSshKeyU_versionW(IntPtr pObj);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern int CkSshKeyU_FromOpenSshPrivateKeyW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string keyStr);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern int CkSshKeyU_FromOpenSshPublicKeyW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string keyStr);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern int CkSshKeyU_FromPuttyPrivateKeyW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string keyStr);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern int CkSshKeyU_FromRfc4716PublicKeyW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string keyStr);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern int CkSshKeyU_FromXmlW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string xmlKey);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern int CkSshKeyU_GenerateDsaKeyW(IntPtr pObj, int numBits);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern int CkSshKeyU_GenerateEcdsaKeyW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string curveName);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern int CkSshKeyU_GenerateEd25519KeyW(IntPtr pObj);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern int CkSshKeyU_GenerateRsaKeyW(IntPtr pObj, int numBits, int exponent);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern IntPtr CkSshKeyU_genFingerprintW(IntPtr pObj);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern IntPtr CkSshKeyU_loadTextW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filename);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern int CkSshKeyU_SaveTextW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string strToSave, [MarshalAs(UnmanagedType.LPWStr)] string filename);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern IntPtr CkSshKeyU_toOpenSshPrivateKeyW(IntPtr pObj, int bEncrypt);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern IntPtr CkSshKeyU_toOpenSshPublicKeyW(IntPtr pObj);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern IntPtr CkSshKeyU_toPuttyPrivateKeyW(IntPtr pObj, int bEncrypt);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern IntPtr CkSshKeyU_toRfc4716PublicKeyW(IntPtr pObj);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern IntPtr CkSshKeyU_toXmlW(IntPtr pObj);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern int CkSshKeyU_UsePkcs11W(IntPtr pObj, IntPtr session, uint privKeyHandle, uint pubKeyHandle, [MarshalAs(UnmanagedType.LPWStr)] string keyType);

	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
      private static extern int CkSshKeyU_UseSshCertificateW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string sshCert);


	    //  Constructor
	    public SshKey()
	      {
	        // The fresh native object is owned by this wrapper, so it is marked for release.
	        m_pObj = CkSshKeyU_CreateW();
	        m_needDisposal = true;
	      }

	    /// <summary>
	    /// Adopts an existing native handle and takes ownership of it: m_needDisposal is set, so
	    /// this wrapper will release p later and the caller must not release it too.
	    /// </summary>
	    public SshKey(IntPtr p) 
	      {
	        m_pObj = p;
	        m_needDisposal = true;
	      }
	    
	    /// <summary>
	    /// Releases the native object once; the flag and the handle are cleared before the native
	    /// call, so the finalizer and an explicit disposal reaching here in turn do not free the
	    /// same handle twice.
	    /// </summary>
	    protected override void disposeUnmanaged()
	      {
	        if (m_needDisposal) {
	          m_needDisposal = false;
	          // Copies the handle so the field is already zero when CkSshKeyU_DisposeW runs.
	          IntPtr tmp = m_pObj;
	          m_pObj = IntPtr.Zero;
	          CkSshKeyU_DisposeW(tmp);
	        }
	      }

	    /// <summary>
	    /// Fallback for wrappers never disposed explicitly; it does nothing if disposeUnmanaged
	    /// already ran.
	    /// </summary>
	    ~SshKey()
	      {
	        disposeUnmanaged();
	      }

	    /// <summary>
	    /// Exposes the raw handle without giving up ownership; this wrapper still releases it, so
	    /// the pointer must not outlive the wrapper.
	    /// </summary>
	    public IntPtr getImpl()
	      {
	        return m_pObj;
	      }

	    /// <summary>
	    /// Getters of the string properties convert the returned native pointer through ckFromUni;
	    /// setters pass the managed string straight through as UTF-16.
	    /// </summary>
	    public string Comment { 
	        get {
	            return ckFromUni(CkSshKeyU_commentW(m_pObj));
	          }
	        set {
	            CkSshKeyU_putCommentW(m_pObj,value);
	          }
	      }

	    public string DebugLogFilePath { 
	        get {
	            return ckFromUni(CkSshKeyU_debugLogFilePathW(m_pObj));
	          }
	        set {
	            CkSshKeyU_putDebugLogFilePathW(m_pObj,value);
	          }
	      }

	    /// <summary>
	    /// Native flags come back as int; any nonzero value, for example 1, reads as true, and 0
	    /// reads as false.
	    /// </summary>
	    public bool IsDsaKey { 
	        get {
	            return CkSshKeyU_getIsDsaKeyW(m_pObj) != 0;
	          }
	      }

	    public bool IsPrivateKey { 
	        get {
	            return CkSshKeyU_getIsPrivateKeyW(m_pObj) != 0;
	          }
	      }

	    public bool IsRsaKey { 
	        get {
	            return CkSshKeyU_getIsRsaKeyW(m_pObj) != 0;
	          }
	      }

	    public string KeyType { 
	        get {
	            return ckFromUni(CkSshKeyU_keyTypeW(m_pObj));
	          }
	      }

	    public string LastErrorHtml { 
	        get {
	            return ckFromUni(CkSshKeyU_lastErrorHtmlW(m_pObj));
	          }
	      }

	    public string LastErrorText { 
	        get {
	            return ckFromUni(CkSshKeyU_lastErrorTextW(m_pObj));
	          }
	      }

	    public string LastErrorXml { 
	        get {
	            return ckFromUni(CkSshKeyU_lastErrorXmlW(m_pObj));
	          }
	      }

	    /// <summary>
	    /// Read and written on the same native handle as the key calls, so its value follows
	    /// whatever that object last recorded.
	    /// </summary>
	    public bool LastMethodSuccess { 
	        get {
	            return CkSshKeyU_getLastMethodSuccessW(m_pObj) != 0;
	          }
	        set {
	            // Maps the bool to the native int convention: true sends 1, false sends 0.
	            CkSshKeyU_putLastMethodSuccessW(m_pObj,value ? 1 : 0);
	          }
	      }

	    /// <summary>
	    /// The passphrase is held on the native object, so it is in place for later calls through
	    /// the same handle.
	    /// </summary>
	    public string Password { 
	        get {
	            return ckFromUni(CkSshKeyU_passwordW(m_pObj));
	          }
	        set {
	            CkSshKeyU_putPasswordW(m_pObj,value);
	          }
	      }

	    public string UncommonOptions { 
	        get {
	            return ckFromUni(CkSshKeyU_uncommonOptionsW(m_pObj));
	          }
	        set {
	            CkSshKeyU_putUncommonOptionsW(m_pObj,value);
	          }
	      }

	    /// <summary>
	    /// Uses the same bool-to-int mapping as LastMethodSuccess.
	    /// </summary>
	    public bool VerboseLogging { 
	        get {
	            return CkSshKeyU_getVerboseLoggingW(m_pObj) != 0;
	          }
	        set {
	            CkSshKeyU_putVerboseLoggingW(m_pObj,value ? 1 : 0);
	          }
	      }

	    public string Version { 
	        get {
	            return ckFromUni(CkSshKeyU_versionW(m_pObj));
	          }
	      }

	    /// <summary>
	    /// The From* loaders pass keyStr unchanged and return true only when the native call
	    /// returns nonzero; the parsed key replaces what the native object holds.
	    /// </summary>
	    public bool FromOpenSshPrivateKey(string keyStr)
	      {
	        return CkSshKeyU_FromOpenSshPrivateKeyW(m_pObj,keyStr) != 0;
	      }

	    public bool FromOpenSshPublicKey(string keyStr)
	      {
	        return CkSshKeyU_FromOpenSshPublicKeyW(m_pObj,keyStr) != 0;
	      }

	    public bool FromPuttyPrivateKey(string keyStr)
	      {
	        return CkSshKeyU_FromPuttyPrivateKeyW(m_pObj,keyStr) != 0;
	      }

	    public bool FromRfc4716PublicKey(string keyStr)
	      {
	        return CkSshKeyU_FromRfc4716PublicKeyW(m_pObj,keyStr) != 0;
	      }

	    public bool FromXml(string xmlKey)
	      {
	        return CkSshKeyU_FromXmlW(m_pObj,xmlKey) != 0;
	      }

	    /// <summary>
	    /// numBits is forwarded unchanged; the wrapper checks no range, so any limit is enforced
	    /// natively and shows up as a false result.
	    /// </summary>
	    public bool GenerateDsaKey(int numBits)
	      {
	        return CkSshKeyU_GenerateDsaKeyW(m_pObj,numBits) != 0;
	      }

	    /// <summary>
	    /// curveName is forwarded as given; an unsupported name is reported only through the
	    /// returned bool.
	    /// </summary>
	    public bool GenerateEcdsaKey(string curveName)
	      {
	        return CkSshKeyU_GenerateEcdsaKeyW(m_pObj,curveName) != 0;
	      }

	    public bool GenerateEd25519Key()
	      {
	        return CkSshKeyU_GenerateEd25519KeyW(m_pObj) != 0;
	      }

	    /// <summary>
	    /// Both ints are forwarded unchanged, so GenerateRsaKey(2048, 65537) hands exactly 2048 and
	    /// 65537 to the native generator.
	    /// </summary>
	    public bool GenerateRsaKey(int numBits, int exponent)
	      {
	        return CkSshKeyU_GenerateRsaKeyW(m_pObj,numBits,exponent) != 0;
	      }

	    /// <summary>
	    /// Returns the fingerprint string computed natively from the key currently held by the
	    /// handle.
	    /// </summary>
	    public string GenFingerprint()
	      {
	        IntPtr ptr = CkSshKeyU_genFingerprintW(m_pObj);
	        return ckFromUni(ptr);
	      }

	    /// <summary>
	    /// Reads the named file through the native library and returns its text; it does not parse
	    /// or load a key, so the text has to go through a From* call afterwards.
	    /// </summary>
	    public string LoadText(string filename)
	      {
	        IntPtr ptr = CkSshKeyU_loadTextW(m_pObj,filename);
	        return ckFromUni(ptr);
	      }

	    /// <summary>
	    /// Writes strToSave to filename through the native library and returns true only on a
	    /// nonzero native result.
	    /// </summary>
	    public bool SaveText(string strToSave, string filename)
	      {
	        return CkSshKeyU_SaveTextW(m_pObj,strToSave,filename) != 0;
	      }

	    /// <summary>
	    /// bEncrypt becomes 1 or 0 for the native export, which produces the OpenSSH private-key
	    /// text from the held key.
	    /// </summary>
	    public string ToOpenSshPrivateKey(bool bEncrypt)
	      {
	        IntPtr ptr = CkSshKeyU_toOpenSshPrivateKeyW(m_pObj,bEncrypt ? 1 : 0);
	        return ckFromUni(ptr);
	      }

	    public string ToOpenSshPublicKey()
	      {
	        IntPtr ptr = CkSshKeyU_toOpenSshPublicKeyW(m_pObj);
	        return ckFromUni(ptr);
	      }

	    /// <summary>
	    /// Same bool mapping as ToOpenSshPrivateKey, but yields PuTTY private-key text.
	    /// </summary>
	    public string ToPuttyPrivateKey(bool bEncrypt)
	      {
	        IntPtr ptr = CkSshKeyU_toPuttyPrivateKeyW(m_pObj,bEncrypt ? 1 : 0);
	        return ckFromUni(ptr);
	      }

	    /// <summary>
	    /// The To* exporters read the key currently on the handle, so they reflect the latest
	    /// From*, Generate* or Use* call.
	    /// </summary>
	    public string ToRfc4716PublicKey()
	      {
	        IntPtr ptr = CkSshKeyU_toRfc4716PublicKeyW(m_pObj);
	        return ckFromUni(ptr);
	      }

	    public string ToXml()
	      {
	        IntPtr ptr = CkSshKeyU_toXmlW(m_pObj);
	        return ckFromUni(ptr);
	      }

	    /// <summary>
	    /// Binds the key to objects reached through a Pkcs11 session by their private and public
	    /// key handles, as passed.
	    /// </summary>
	    public bool UsePkcs11(Pkcs11 session, uint privKeyHandle, uint pubKeyHandle, string keyType)
	      {
	        
	        // A null session is sent as IntPtr.Zero instead of calling getImpl on it; otherwise
	        // the session's own native handle is passed without any ownership transfer.
	        return CkSshKeyU_UsePkcs11W(m_pObj,(session == null) ? System.IntPtr.Zero : session.getImpl(),privKeyHandle,pubKeyHandle,keyType) != 0;
	      }

	    /// <summary>
	    /// Hands the certificate text to the native object unchanged; true only when the native
	    /// call returns nonzero.
	    /// </summary>
	    public bool UseSshCertificate(string sshCert)
	      {
	        return CkSshKeyU_UseSshCertificateW(m_pObj,sshCert) != 0;
	      }
	    }
	}
