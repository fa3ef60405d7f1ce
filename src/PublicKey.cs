namespace Chilkat {

  // CLASS: PublicKey
  /// <summary>
  /// Stores RSA and ECDSA public keys.
  /// </summary>
  public class PublicKey : CkObject {
    /// <summary>
    /// As in Prng, this flag guarantees a single native release per instance, whether it happens
    /// through explicit disposal or the finalizer.
    /// </summary>
    private bool m_needDisposal;
    private System.IntPtr m_pObj;
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern System.IntPtr CkPublicKeyU_CreateW();
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern void CkPublicKeyU_DisposeW(System.IntPtr objHandle);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern System.IntPtr CkPublicKeyU_debugLogFilePathW(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern void CkPublicKeyU_putDebugLogFilePathW(System.IntPtr objHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string newVal);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern int CkPublicKeyU_getEmptyW(System.IntPtr objHandle);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern int CkPublicKeyU_getKeySizeW(System.IntPtr objHandle);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern System.IntPtr CkPublicKeyU_keyTypeW(System.IntPtr objHandle);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern System.IntPtr CkPublicKeyU_lastErrorHtmlW(System.IntPtr objHandle);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern System.IntPtr CkPublicKeyU_lastErrorTextW(System.IntPtr objHandle);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern System.IntPtr CkPublicKeyU_lastErrorXmlW(System.IntPtr objHandle);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern int CkPublicKeyU_getLastMethodSuccessW(System.IntPtr objHandle);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern void CkPublicKeyU_putLastMethodSuccessW(System.IntPtr objHandle, int newVal);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern int CkPublicKeyU_getVerboseLoggingW(System.IntPtr objHandle);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern void CkPublicKeyU_putVerboseLoggingW(System.IntPtr objHandle, int newVal);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern System.IntPtr CkPublicKeyU_versionW(System.IntPtr objHandle);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern int CkPublicKeyU_GetDerW(System.IntPtr objHandle, int preferPkcs1, System.IntPtr pRetVal);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern int CkPublicKeyU_GetDerBdW(System.IntPtr objHandle, int preferPkcs1, System.IntPtr bd);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern System.IntPtr CkPublicKeyU_getEncodedW(System.IntPtr objHandle, int preferPkcs1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string encoding);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern System.IntPtr CkPublicKeyU_getJwkW(System.IntPtr objHandle);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern System.IntPtr CkPublicKeyU_getJwkThumbprintW(System.IntPtr objHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string hashAlg);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern System.IntPtr CkPublicKeyU_getPemW(System.IntPtr objHandle, int preferPkcs1);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern System.IntPtr CkPublicKeyU_getXmlW(System.IntPtr objHandle);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern int CkPublicKeyU_LoadBase64W(System.IntPtr objHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string keyStr);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern int CkPublicKeyU_LoadBdW(System.IntPtr objHandle, System.IntPtr bd);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern int CkPublicKeyU_LoadEcdsaW(System.IntPtr objHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string curveName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string Qx, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string Qy);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern int CkPublicKeyU_LoadEd25519W(System.IntPtr objHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pubKey);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern int CkPublicKeyU_LoadFromBinaryW(System.IntPtr objHandle, System.IntPtr keyBytes);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern int CkPublicKeyU_LoadFromFileW(System.IntPtr objHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string path);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern int CkPublicKeyU_LoadFromStringW(System.IntPtr objHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string keyString);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern int CkPublicKeyU_SaveDerFileW(System.IntPtr objHandle, int preferPkcs1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string path);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern int CkPublicKeyU_SavePemFileW(System.IntPtr objHandle, int preferPkcs1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string path);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern int CkPublicKeyU_SaveXmlFileW(System.IntPtr objHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string path);

    // CONSTRUCTOR:
    public PublicKey()
    {
      // Every member below forwards this handle unchecked. A freshly created key object holds no
      // key until one of the Load methods succeeds; check Empty to confirm.
      m_pObj = CkPublicKeyU_CreateW();
      m_needDisposal = true;
    }

    // CONSTRUCTOR
    public PublicKey(System.IntPtr impl)
    {
      // The wrapper adopts the passed handle and will free it itself, so the handle must not be
      // owned by anything else.
      m_pObj = impl;
      m_needDisposal = true;
    }

    // DESTRUCTOR:
    protected override void disposeUnmanaged() 
    {
      if(m_needDisposal) {
        m_needDisposal = false;
        // The field is zeroed before the native free. A call made after disposal then reaches the
        // native side with zero instead of a pointer to freed memory.
        System.IntPtr target = m_pObj;
        m_pObj = System.IntPtr.Zero;
        CkPublicKeyU_DisposeW(target);
      }

    }

    // Finalizer
    ~PublicKey() 
    {
      // The finalizer shares the guarded release path with explicit disposal, so the native key is
      // freed at most once.
      disposeUnmanaged();
    }
  	// Internal function to return the CPP underlying object pointer.
    public System.IntPtr getImpl()
    {
      // The handle is exposed for passing to other wrappers in this library. Ownership stays here,
      // so the value must not be kept past this object's disposal.
      return m_pObj;
    }
    /// <summary>
    /// An optional file path. Writes a debug log for the current thread.
    /// </summary>
    public string DebugLogFilePath {
      get { return ckFromUni(CkPublicKeyU_debugLogFilePathW(m_pObj)); }
      set { CkPublicKeyU_putDebugLogFilePathW(m_pObj,value); }
    }

    /// <summary>
    /// Returns true if the object currently contains no key.
    /// </summary>
    public bool Empty {
      // The native int is read as true for any nonzero value. Check this before exporting, because
      // the Get and Save methods on an empty object rely on native failure reporting.
      get { return CkPublicKeyU_getEmptyW(m_pObj) != 0; }
    }

    /// <summary>
    /// The size of a key in bits.
    /// </summary>
    public int KeySize {
      // The native value is passed through unchanged as a bit count. For example, a 2048-bit RSA
      // key reports 2048, not 256 bytes.
      get { return CkPublicKeyU_getKeySizeW(m_pObj); }
    }

    /// <summary>
    /// Returns the key type. Can be "rsa" or "ecc".
    /// </summary>
    public string KeyType {
      get { return ckFromUni(CkPublicKeyU_keyTypeW(m_pObj)); }
    }

    /// <summary>
    /// A string containing the last error as HTML.
    /// </summary>
    public string LastErrorHtml {
      get { return ckFromUni(CkPublicKeyU_lastErrorHtmlW(m_pObj)); }
    }

    /// <summary>
    /// A string containing the last error as plain-text.
    /// </summary>
    public string LastErrorText {
      get { return ckFromUni(CkPublicKeyU_lastErrorTextW(m_pObj)); }
    }

    /// <summary>
    /// A string containing the last error as XML.
    /// </summary>
    public string LastErrorXml {
      get { return ckFromUni(CkPublicKeyU_lastErrorXmlW(m_pObj)); }
    }

    /// <summary>
    /// This property is automatically set by each method to indicate success or failure. The application can check this
    /// property rather than checking the return value of each method.
    /// </summary>
    public bool LastMethodSuccess {
      get { return CkPublicKeyU_getLastMethodSuccessW(m_pObj) != 0; }
      set { CkPublicKeyU_putLastMethodSuccessW(m_pObj,value?1:0); }
    }

    /// <summary>
    /// Indicates whether to automatically incorporate information into the log that can be useful for debugging.
    /// </summary>
    public bool VerboseLogging {
      get { return CkPublicKeyU_getVerboseLoggingW(m_pObj) != 0; }
      set { CkPublicKeyU_putVerboseLoggingW(m_pObj,value?1:0); }
    }

    /// <summary>
    /// Version of the component/library, such as "10.1.0"
    /// </summary>
    public string Version {
      get { return ckFromUni(CkPublicKeyU_versionW(m_pObj)); }
    }

    /// <summary>
    /// Returns the key in DER format.
    /// </summary>
    /// <param name="preferPkcs1">Indicate the preference for using the PKCS1 format (or the PKCS8 format).</param>
    /// <returns>Returns the key in DER format.</returns>
    public byte[] GetDer(bool preferPkcs1)
    {
      System.IntPtr byteData = newCkByteData();
      // The buffer is always allocated and always released around the call. Because the native
      // result is dropped, a failed export returns whatever the buffer holds, and
      // LastMethodSuccess tells the caller whether the call worked.
      CkPublicKeyU_GetDerW(m_pObj,preferPkcs1?1:0,byteData);
      byte[] outBytes = ckToBytes(byteData);
      disposeCkByteData(byteData);
      return outBytes;
    }

    /// <summary>
    /// Returns the key in DER format.
    /// </summary>
    /// <param name="preferPkcs1">Indicate the preference for using the PKCS1 format (or the PKCS8 format).</param>
    /// <param name="bd">Receives the key in DER format.</param>
    /// <returns>Returns true for success, false for failure.</returns>
    public bool GetDerBd(bool preferPkcs1, Chilkat.BinData bd)
    {
      // A null BinData becomes a zero handle. The DER bytes are written into the caller's object,
      // and the bool only reports success.
      return CkPublicKeyU_GetDerBdW(m_pObj,preferPkcs1?1:0,(bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0;
    }

    /// <summary>
    /// Shortcut method for exporting the public key in any encoding in a one-liner. Can be "hex", "base64", "url", "quoted-printable",
    /// or "ascii".
    /// </summary>
    /// <param name="preferPkcs1">Indicate the preference for using the PKCS1 format (or the PKCS8 format).</param>
    /// <param name="encoding">The string encoding format. Can be "hex", "base64", "url", "quoted-printable", or "ascii"</param>
    /// <returns>The key in the specified encoding format.</returns>
    public string GetEncoded(bool preferPkcs1, string encoding)
    {
      // The format preference is sent as 1 or 0, and the encoding name is passed through unchanged
      // for the native side to interpret.
      System.IntPtr ptr1 = CkPublicKeyU_getEncodedW(m_pObj,preferPkcs1?1:0,encoding);
      return ckFromUni(ptr1);
    }

    /// <summary>
    /// Returns the key in JWK format.
    /// </summary>
    public string GetJwk()
    {
      System.IntPtr ptr1 = CkPublicKeyU_getJwkW(m_pObj);
      return ckFromUni(ptr1);
    }

    /// <summary>
    /// Generates a JWK thumbprint of the key. The hashAlgorithm can be "sha256" or "sha1".
    /// </summary>
    /// <param name="hashAlg">The hash algorithm to use</param>
    /// <returns>The JWK thumbprint</returns>
    public string GetJwkThumbprint(string hashAlg)
    {
      // The hash name is passed as given. Only "sha256" and "sha1" are documented, and for any
      // other name the result is up to the native side.
      System.IntPtr ptr1 = CkPublicKeyU_getJwkThumbprintW(m_pObj,hashAlg);
      return ckFromUni(ptr1);
    }

    /// <summary>
    /// Returns the RSA or ECC key in PEM format.
    /// </summary>
    public string GetPem(bool preferPkcs1)
    {
      // A true preferPkcs1 asks for the PKCS1 form, otherwise PKCS8. The native side decides what
      // this means for key types without a PKCS1 form.
      System.IntPtr ptr1 = CkPublicKeyU_getPemW(m_pObj,preferPkcs1?1:0);
      return ckFromUni(ptr1);
    }

    /// <summary>
    /// Returns the key in XML format.
    /// </summary>
    public string GetXml()
    {
      System.IntPtr ptr1 = CkPublicKeyU_getXmlW(m_pObj);
      return ckFromUni(ptr1);
    }

    /// <summary>
    /// Loads the key from a base64 encoded string containing either an RSA or ECC key.
    /// </summary>
    public bool LoadBase64(string keyStr)
    {
      return CkPublicKeyU_LoadBase64W(m_pObj,keyStr) != 0;
    }

    /// <summary>
    /// Loads the key from a BinData object containing either an RSA or ECC key.
    /// </summary>
    public bool LoadBd(Chilkat.BinData bd)
    {
      // This uses the same null-to-zero-handle rule as GenRandomBd. A successful load replaces
      // whatever key the object held, according to the native side.
      return CkPublicKeyU_LoadBdW(m_pObj,(bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0;
    }

    /// <summary>
    /// Loads an ECDSA public key given the curve name and Qx and Qy values.
    /// </summary>
    public bool LoadEcdsa(string curveName, string Qx, string Qy)
    {
      // The curve name and both coordinates are passed as strings with no checks here. Their
      // expected encoding is set by the native library.
      return CkPublicKeyU_LoadEcdsaW(m_pObj,curveName,Qx,Qy) != 0;
    }

    /// <summary>
    /// Loads an Ed25519 public key
    /// </summary>
    public bool LoadEd25519(string pubKey)
    {
      return CkPublicKeyU_LoadEd25519W(m_pObj,pubKey) != 0;
    }

    /// <summary>
    /// Loads a public key from a file.
    /// </summary>
    /// <param name="path">Path to the key file.</param>
    /// <returns>Returns true for success, false for failure.</returns>
    public bool LoadFromFile(string path)
    {
      // The path is marshalled as a wide string so that non-ASCII file names reach the native side
      // unchanged.
      return CkPublicKeyU_LoadFromFileW(m_pObj,path) != 0;
    }

    /// <summary>
    /// Loads a public key from a string.
    /// </summary>
    public bool LoadFromString(string keyString)
    {
      return CkPublicKeyU_LoadFromStringW(m_pObj,keyString) != 0;
    }

    /// <summary>
    /// Saves the key in DER format to a file.
    /// </summary>
    /// <param name="preferPkcs1">If preferPkcs1 is true, the DER will be in PKCS1 key format, otherwise PKCS8.</param>
    /// <param name="path">Path to the key file.</param>
    /// <returns>Returns true for success, false for failure.</returns>
    public bool SaveDerFile(bool preferPkcs1, string path)
    {
      // A zero native result means the file was not written. The reason is in LastErrorText.
      return CkPublicKeyU_SaveDerFileW(m_pObj,preferPkcs1?1:0,path) != 0;
    }

    /// <summary>
    /// Saves the key in PEM format to a file.
    /// </summary>
    /// <param name="preferPkcs1">If preferPkcs1 is true, the PEM will be in PKCS1 key format, otherwise PKCS8.</param>
    /// <param name="path">Path to the key file.</param>
    /// <returns>Returns true for success, false for failure.</returns>
    public bool SavePemFile(bool preferPkcs1, string path)
    {
      return CkPublicKeyU_SavePemFileW(m_pObj,preferPkcs1?1:0,path) != 0;
    }

    /// <summary>
    /// Saves an RSA or ECC key in XML format to a file.
    /// </summary>
    public bool SaveXmlFile(string path)
    {
      return CkPublicKeyU_SaveXmlFileW(m_pObj,path) != 0;
    }

  }
}
