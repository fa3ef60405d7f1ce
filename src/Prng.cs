namespace Chilkat {

  // CLASS: Prng
  /// <summary>
  /// Generates pseudo random data with a defined entropy feed.
  /// </summary>
  public class Prng : CkObject {
    /// <summary>
    /// Both constructors set this flag, so every instance, including one wrapping a handle passed
    /// in from elsewhere, disposes its native object exactly once. Clearing it before the native
    /// call keeps a second dispose, or the finalizer after an explicit dispose, from freeing the
    /// same handle twice.
    /// </summary>
    private bool m_needDisposal;
    private System.IntPtr m_pObj;
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern System.IntPtr CkPrngU_CreateW();
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern void CkPrngU_DisposeW(System.IntPtr objHandle);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern System.IntPtr CkPrngU_debugLogFilePathW(System.IntPtr handle);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern void CkPrngU_putDebugLogFilePathW(System.IntPtr objHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string newVal);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern System.IntPtr CkPrngU_lastErrorHtmlW(System.IntPtr objHandle);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern System.IntPtr CkPrngU_lastErrorTextW(System.IntPtr objHandle);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern System.IntPtr CkPrngU_lastErrorXmlW(System.IntPtr objHandle);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern int CkPrngU_getLastMethodSuccessW(System.IntPtr objHandle);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern void CkPrngU_putLastMethodSuccessW(System.IntPtr objHandle, int newVal);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern System.IntPtr CkPrngU_prngNameW(System.IntPtr objHandle);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern void CkPrngU_putPrngNameW(System.IntPtr objHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string newVal);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern int CkPrngU_getVerboseLoggingW(System.IntPtr objHandle);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern void CkPrngU_putVerboseLoggingW(System.IntPtr objHandle, int newVal);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern System.IntPtr CkPrngU_versionW(System.IntPtr objHandle);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern int CkPrngU_AddEntropyW(System.IntPtr objHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string entropy, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string encoding);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern int CkPrngU_AddEntropyBytesW(System.IntPtr objHandle, System.IntPtr entropy);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern System.IntPtr CkPrngU_exportEntropyW(System.IntPtr objHandle);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern System.IntPtr CkPrngU_firebasePushIdW(System.IntPtr objHandle);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern System.IntPtr CkPrngU_genRandomW(System.IntPtr objHandle, int numBytes, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string encoding);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern int CkPrngU_GenRandomBdW(System.IntPtr objHandle, int numBytes, System.IntPtr bd);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern int CkPrngU_GenRandomBytesW(System.IntPtr objHandle, int numBytes, System.IntPtr pRetVal);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern System.IntPtr CkPrngU_getEntropyW(System.IntPtr objHandle, int numBytes, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string encoding);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern int CkPrngU_GetEntropyBytesW(System.IntPtr objHandle, int numBytes, System.IntPtr pRetVal);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern int CkPrngU_ImportEntropyW(System.IntPtr objHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string entropy);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern int CkPrngU_RandomIntW(System.IntPtr objHandle, int low, int high);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern System.IntPtr CkPrngU_randomPasswordW(System.IntPtr objHandle, int length, int mustIncludeDigit, int upperAndLowercase, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string mustHaveOneOf, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string excludeChars);
    [System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    private static extern System.IntPtr CkPrngU_randomStringW(System.IntPtr objHandle, int length, int bDigits, int bLower, int bUpper);

    // CONSTRUCTOR:
    public Prng()
    {
      // The native object is created at construction, so every property and method below passes
      // this handle straight through without a null check. After disposal the handle is zero, and
      // each later call hands zero to the native side.
      m_pObj = CkPrngU_CreateW();
      m_needDisposal = true;
    }

    // CONSTRUCTOR
    public Prng(System.IntPtr impl)
    {
      // Taking an existing handle also takes ownership of it. This instance will free it when
      // disposed or finalized, so the caller must not free it separately or wrap it in a second
      // owner.
      m_pObj = impl;
      m_needDisposal = true;
    }

    // DESTRUCTOR:
    protected override void disposeUnmanaged() 
    {
      // The handle is copied and the field zeroed before the native free. Any use of this object
      // afterward therefore passes a zero handle rather than a pointer to freed memory.
      if(m_needDisposal) {
        m_needDisposal = false;
        System.IntPtr target = m_pObj;
        m_pObj = System.IntPtr.Zero;
        CkPrngU_DisposeW(target);
      }

    }

    // Finalizer
    ~Prng() 
    {
      // The finalizer runs the same guarded release as explicit disposal. Because the flag is
      // cleared on the first run, an object disposed early and then collected frees its native
      // object only once.
      disposeUnmanaged();
    }
  	// Internal function to return the CPP underlying object pointer.
    public System.IntPtr getImpl()
    {
      // The raw handle is returned without transferring ownership. It stays valid only while this
      // wrapper is alive and undisposed, and it becomes zero after disposal.
      return m_pObj;
    }
    /// <summary>
    /// An optional file path. Writes a debug log for the current thread.
    /// </summary>
    public string DebugLogFilePath {
      get { return ckFromUni(CkPrngU_debugLogFilePathW(m_pObj)); }
      set { CkPrngU_putDebugLogFilePathW(m_pObj,value); }
    }

    /// <summary>
    /// A string containing the last error as HTML.
    /// </summary>
    public string LastErrorHtml {
      get { return ckFromUni(CkPrngU_lastErrorHtmlW(m_pObj)); }
    }

    /// <summary>
    /// A string containing the last error as plain-text.
    /// </summary>
    public string LastErrorText {
      get { return ckFromUni(CkPrngU_lastErrorTextW(m_pObj)); }
    }

    /// <summary>
    /// A string containing the last error as XML.
    /// </summary>
    public string LastErrorXml {
      get { return ckFromUni(CkPrngU_lastErrorXmlW(m_pObj)); }
    }

    /// <summary>
    /// This property is automatically set by each method to indicate success or failure. The application can check this
    /// property rather than checking the return value of each method.
    /// </summary>
    public bool LastMethodSuccess {
      // The native side reports booleans as int, and any nonzero value counts as true. The setter
      // writes only 1 or 0.
      get { return CkPrngU_getLastMethodSuccessW(m_pObj) != 0; }
      set { CkPrngU_putLastMethodSuccessW(m_pObj,value?1:0); }
    }

    /// <summary>
    /// Selects the PRNG algorithm.
    /// </summary>
    public string PrngName {
      get { return ckFromUni(CkPrngU_prngNameW(m_pObj)); }
      set { CkPrngU_putPrngNameW(m_pObj,value); }
    }

    /// <summary>
    /// Indicates whether to automatically incorporate information into the log that can be useful for debugging.
    /// </summary>
    public bool VerboseLogging {
      get { return CkPrngU_getVerboseLoggingW(m_pObj) != 0; }
      set { CkPrngU_putVerboseLoggingW(m_pObj,value?1:0); }
    }

    /// <summary>
    /// Version of the component/library, such as "10.1.0"
    /// </summary>
    public string Version {
      get { return ckFromUni(CkPrngU_versionW(m_pObj)); }
    }

    /// <summary>
    /// Adds entropy to the pool to seed the random number generator. It should be added in one of the following encodings:
    /// base64, hex, url, quoted-printable, binary, or ascii.
    /// </summary>
    /// <param name="entropy">A string containing the entropy the encoding specified in the encoding argument.</param>
    /// <param name="encoding">The representation of the data added as entropy. Can be "ascii", "base64", "hex", or "binary".</param>
    /// <returns>true for success, false for failure.</returns>
    public bool AddEntropy(string entropy, string encoding)
    {
      // The native int result is turned into a bool. A zero return means failure, and the reason
      // is then readable from LastErrorText.
      return CkPrngU_AddEntropyW(m_pObj,entropy,encoding) != 0;
    }

    /// <summary>
    /// Exports the current state of the PRNG so that it can be saved off for later import.
    /// </summary>
    /// <returns>The exported state.</returns>
    public string ExportEntropy()
    {
      // The native call returns a pointer to a UTF-16 string owned by the native object. It is
      // copied into a managed string at once, so the result does not depend on later native calls.
      System.IntPtr ptr1 = CkPrngU_exportEntropyW(m_pObj);
      return ckFromUni(ptr1);
    }

    /// <summary>
    /// Generates a Firebase push ID.
    /// </summary>
    public string FirebasePushId()
    {
      System.IntPtr ptr1 = CkPrngU_firebasePushIdW(m_pObj);
      return ckFromUni(ptr1);
    }

    /// <summary>
    /// Generates random bytes and returns in encoded string format.
    /// </summary>
    /// <param name="numBytes">Number of bytes to generate.</param>
    /// <param name="encoding">The encoding to use if outputting as an encoded string. Can be "ascii", "hex", "base64", "URL",
    /// "url_oauth", "modBase64", etc.</param>
    /// <returns>The random data in an encoded string form.</returns>
    public string GenRandom(int numBytes, string encoding)
    {
      System.IntPtr ptr1 = CkPrngU_genRandomW(m_pObj,numBytes,encoding);
      return ckFromUni(ptr1);
    }

    /// <summary>
    /// Generates random bytes and fills the BinData object with the result.
    /// </summary>
    /// <param name="numBytes">Number of bytes to generate.</param>
    /// <param name="bd">The BinData object that is loaded with the random data. The random bytes are appended to
    /// any existing data previously contained in the object.</param>
    /// <returns>true for success, false for failure.</returns>
    public bool GenRandomBd(int numBytes, Chilkat.BinData bd)
    {
      // A null BinData is passed to the native side as a zero handle rather than raising an
      // exception here. How a zero handle is handled, and whether the call then fails, is decided
      // natively.
      return CkPrngU_GenRandomBdW(m_pObj,numBytes,(bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0;
    }

    /// <summary>
    /// Returns a byte array containing a numBytes random bytes.
    /// </summary>
    /// <param name="numBytes">The number of random bytes to return.</param>
    /// <returns>The byte array containing the random bytes.</returns>
    public byte[] GenRandomBytes(int numBytes)
    {
      // The native byte buffer is created before the call and released after it is copied out, so
      // every call pairs one allocation with one release. The native int result is ignored, so a
      // failed generation is seen only through LastMethodSuccess or the contents of the returned
      // array.
      System.IntPtr byteData = newCkByteData();
      CkPrngU_GenRandomBytesW(m_pObj,numBytes,byteData);
      byte[] outBytes = ckToBytes(byteData);
      disposeCkByteData(byteData);
      return outBytes;
    }

    /// <summary>
    /// Returns a string containing entropy in the specified encoding. This can be stored and used to seed another Prng instance.
    /// </summary>
    /// <param name="numBytes">The number of random bytes to return as entropy.</param>
    /// <param name="encoding">The encoding of the returned string. Can be ascii, base64, hex, or binary.</param>
    /// <returns>A string containing the entropy in the specified encoding.</returns>
    public string GetEntropy(int numBytes, string encoding)
    {
      // The numBytes argument counts raw bytes, not characters of the result. For example, 16
      // bytes returned as "hex" come back as a 32-character string.
      System.IntPtr ptr1 = CkPrngU_getEntropyW(m_pObj,numBytes,encoding);
      return ckFromUni(ptr1);
    }

    /// <summary>
    /// Returns a byte array containing entropy.
    /// </summary>
    /// <param name="numBytes">The number of random bytes to return.</param>
    /// <returns>A byte array containing the entropy.</returns>
    public byte[] GetEntropyBytes(int numBytes)
    {
      // This follows the same allocate, fill, copy and release order as GenRandomBytes. It too
      // ignores the native return value, so failure shows only through LastMethodSuccess.
      System.IntPtr byteData = newCkByteData();
      CkPrngU_GetEntropyBytesW(m_pObj,numBytes,byteData);
      byte[] outBytes = ckToBytes(byteData);
      disposeCkByteData(byteData);
      return outBytes;
    }

    /// <summary>
    /// Imports the PRNG state from a previously exported state.
    /// </summary>
    /// <param name="entropy">The exported state.</param>
    /// <returns>true for success, false for failure.</returns>
    public bool ImportEntropy(string entropy)
    {
      // The argument is expected to be a string produced by ExportEntropy. A zero native result is
      // reported to the caller as false.
      return CkPrngU_ImportEntropyW(m_pObj,entropy) != 0;
    }

    /// <summary>
    /// Generates a random integer in the range low to high, inclusive.
    /// </summary>
    /// <param name="low">The low end of the range.</param>
    /// <param name="high">The high end of the range.</param>
    /// <returns>A random int between low and high, inclusive.</returns>
    public int RandomInt(int low, int high)
    {
      // Both bounds are inclusive. For example, low 1 and high 6 gives one of six values, with 6
      // itself possible. What happens when low is greater than high is left to the native side.
      return CkPrngU_RandomIntW(m_pObj,low,high);
    }

    /// <summary>
    /// Generates a random ASCII password.
    /// </summary>
    /// <param name="length">Desired length of the password.</param>
    /// <param name="mustIncludeDigit">Includes at least one digit in the password if true.</param>
    /// <param name="upperAndLowercase">Includes uppercase and lowercase letters if true. Otherwise the password will be entirely made of lowercase letters.</param>
    /// <param name="mustHaveOneOf">Optional. A string containing one or more characters. At least one of the characters in the argument will appear in the password if this argument is non-empty. (May be an empty string or NULL).</param>
    /// <param name="excludeChars">Optional. Any characters contained in the string will not appear in the password. May be an empty string or NULL.</param>
    /// <returns>A random password of length characters.</returns>
    public string RandomPassword(int length, bool mustIncludeDigit, bool upperAndLowercase, string mustHaveOneOf, string excludeChars)
    {
      // The bool options are sent to the native side as 1 or 0. The two string arguments are
      // marshalled as wide strings, and null passes through as a null pointer, which the parameter
      // docs allow.
      System.IntPtr ptr1 = CkPrngU_randomPasswordW(m_pObj,length,mustIncludeDigit?1:0,upperAndLowercase?1:0,mustHaveOneOf,excludeChars);
      return ckFromUni(ptr1);
    }

    /// <summary>
    /// Generates a random string of length characters. The character set and exclusions are indicated by the arguments.
    /// </summary>
    /// <param name="length">The length of the desired string.</param>
    /// <param name="bDigits">If true, includes digits 0 through 9</param>
    /// <param name="bLower">If true, includes lowercase letters 'a' through 'z'</param>
    /// <param name="bUpper">If true, includes uppercase letters 'A' through 'Z'</param>
    /// <returns>A random string of length characters.</returns>
    public string RandomString(int length, bool bDigits, bool bLower, bool bUpper)
    {
      // Each character class is a separate 1 or 0 flag. Which characters may appear depends on
      // which of the three flags are set.
      System.IntPtr ptr1 = CkPrngU_randomStringW(m_pObj,length,bDigits?1:0,bLower?1:0,bUpper?1:0);
      return ckFromUni(ptr1);
    }

  }
}
