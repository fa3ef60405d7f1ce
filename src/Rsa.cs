namespace Chilkat {
	using System;
	using System.Runtime.InteropServices;

#pragma warning disable 1591

	/// <summary>
	/// A simple class for doing RSA public-key encryption and digital signatures.
	/// </summary>
	public class Rsa : Chilkat.CkObject
	{
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_CreateW();
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern void CkRsaU_DisposeW(IntPtr objHandle);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_charsetW(IntPtr objHandle);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern void CkRsaU_putCharsetW(IntPtr objHandle, string value);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_debugLogFilePathW(IntPtr objHandle);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern void CkRsaU_putDebugLogFilePathW(IntPtr objHandle, string value);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_encodingModeW(IntPtr objHandle);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern void CkRsaU_putEncodingModeW(IntPtr objHandle, string value);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_lastErrorHtmlW(IntPtr objHandle);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_lastErrorTextW(IntPtr objHandle);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_lastErrorXmlW(IntPtr objHandle);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_getLastMethodSuccessW(IntPtr objHandle);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern void CkRsaU_putLastMethodSuccessW(IntPtr objHandle, int value);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_getLittleEndianW(IntPtr objHandle);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern void CkRsaU_putLittleEndianW(IntPtr objHandle, int value);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_getNoUnpadW(IntPtr objHandle);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern void CkRsaU_putNoUnpadW(IntPtr objHandle, int value);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_getNumBitsW(IntPtr objHandle);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_oaepHashW(IntPtr objHandle);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern void CkRsaU_putOaepHashW(IntPtr objHandle, string value);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_oaepLabelW(IntPtr objHandle);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern void CkRsaU_putOaepLabelW(IntPtr objHandle, string value);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_oaepMgfHashW(IntPtr objHandle);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern void CkRsaU_putOaepMgfHashW(IntPtr objHandle, string value);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_getOaepPaddingW(IntPtr objHandle);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern void CkRsaU_putOaepPaddingW(IntPtr objHandle, int value);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_getPkcsPaddingW(IntPtr objHandle);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern void CkRsaU_putPkcsPaddingW(IntPtr objHandle, int value);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_getPssSaltLenW(IntPtr objHandle);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern void CkRsaU_putPssSaltLenW(IntPtr objHandle, int value);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_uncommonOptionsW(IntPtr objHandle);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern void CkRsaU_putUncommonOptionsW(IntPtr objHandle, string value);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_getVerboseLoggingW(IntPtr objHandle);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern void CkRsaU_putVerboseLoggingW(IntPtr objHandle, int value);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_versionW(IntPtr objHandle);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_DecryptBdW(IntPtr objHandle, IntPtr bd, int usePrivateKey);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_DecryptBytesW(IntPtr objHandle, IntPtr inData, int usePrivateKey, IntPtr outData);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_DecryptBytesENCW(IntPtr objHandle, string str, int bUsePrivateKey, IntPtr outBytes);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_decryptStringW(IntPtr objHandle, IntPtr encBytes, int usePrivateKey);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_decryptStringENCW(IntPtr objHandle, string str, int usePrivateKey);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_EncryptBdW(IntPtr objHandle, IntPtr bd, int usePrivateKey);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_EncryptBytesW(IntPtr objHandle, IntPtr binaryData, int usePrivateKey, IntPtr outData);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_encryptBytesENCW(IntPtr objHandle, IntPtr data, int bUsePrivateKey);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_EncryptStringW(IntPtr objHandle, string stringToEncrypt, int usePrivateKey, IntPtr outData);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_encryptStringENCW(IntPtr objHandle, string str, int bUsePrivateKey);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_exportPrivateKeyW(IntPtr objHandle);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_ExportPrivateKeyObjW(IntPtr objHandle);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_exportPublicKeyW(IntPtr objHandle);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_ExportPublicKeyObjW(IntPtr objHandle);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_GenerateKeyW(IntPtr objHandle, int numBits);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_GenKeyW(IntPtr objHandle, int numBits, IntPtr privKey);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_ImportPrivateKeyW(IntPtr objHandle, string xmlKey);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_ImportPrivateKeyObjW(IntPtr objHandle, IntPtr key);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_ImportPublicKeyW(IntPtr objHandle, string xmlKey);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_ImportPublicKeyObjW(IntPtr objHandle, IntPtr key);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_OpenSslSignBdW(IntPtr objHandle, IntPtr bd);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_OpenSslSignBytesW(IntPtr objHandle, IntPtr data, IntPtr outBytes);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_openSslSignBytesENCW(IntPtr objHandle, IntPtr data);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_OpenSslSignStringW(IntPtr objHandle, string str, IntPtr outBytes);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_openSslSignStringENCW(IntPtr objHandle, string str);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_OpenSslVerifyBdW(IntPtr objHandle, IntPtr bd);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_OpenSslVerifyBytesW(IntPtr objHandle, IntPtr signature, IntPtr outBytes);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_OpenSslVerifyBytesENCW(IntPtr objHandle, string str, IntPtr outBytes);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_openSslVerifyStringW(IntPtr objHandle, IntPtr data);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_openSslVerifyStringENCW(IntPtr objHandle, string str);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_SetX509CertW(IntPtr objHandle, IntPtr cert, int usePrivateKey);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_SignBdW(IntPtr objHandle, IntPtr bdData, string hashAlgorithm, IntPtr bdSig);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_SignBytesW(IntPtr objHandle, IntPtr binaryData, string hashAlgorithm, IntPtr outBytes);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_signBytesENCW(IntPtr objHandle, IntPtr binaryData, string hashAlgorithm);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_SignHashW(IntPtr objHandle, IntPtr hashBytes, string hashAlg, IntPtr outBytes);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_signHashENCW(IntPtr objHandle, string encodedHash, string hashAlg);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_SignRawBdW(IntPtr objHandle, IntPtr bd);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_SignStringW(IntPtr objHandle, string strToBeHashed, string hashAlgorithm, IntPtr outBytes);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_signStringENCW(IntPtr objHandle, string strToBeHashed, string hashAlgorithm);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern IntPtr CkRsaU_snkToXmlW(IntPtr objHandle, string filename);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_UsePrivateKeyW(IntPtr objHandle, IntPtr privKey);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_UsePublicKeyW(IntPtr objHandle, IntPtr pubKey);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_VerifyBdW(IntPtr objHandle, IntPtr bdData, string hashAlgorithm, IntPtr bdSig);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_VerifyBytesW(IntPtr objHandle, IntPtr originalData, string hashAlgorithm, IntPtr signatureBytes);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_VerifyBytesENCW(IntPtr objHandle, IntPtr originalData, string hashAlgorithm, string encodedSig);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_VerifyHashW(IntPtr objHandle, IntPtr hashBytes, string hashAlg, IntPtr sigBytes);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_VerifyHashENCW(IntPtr objHandle, string encodedHash, string hashAlg, string encodedSig);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_VerifyRawBdW(IntPtr objHandle, IntPtr bd);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_VerifyStringW(IntPtr objHandle, string originalString, string hashAlgorithm, IntPtr binarySig);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        static extern int CkRsaU_VerifyStringENCW(IntPtr objHandle, string originalString, string hashAlgorithm, string encodedSig);

        private bool m_needDisposal;
        private IntPtr m_pObj;

        public Rsa()
            {
            // Creates the native object that every member of this class forwards to. The handle is
            // owned here and released only in disposeUnmanaged.
            m_pObj = CkRsaU_CreateW();
            m_needDisposal = true;
            }

        /// <summary>
        /// Wraps a native handle that already exists, and this instance takes ownership of it.
        /// Because m_needDisposal is set to true, disposing this instance or finalizing it frees
        /// the handle. The same pointer must not also be owned by another wrapper, or it will be
        /// freed twice.
        /// </summary>
        public Rsa(IntPtr p)
            {
            m_pObj = p;
            m_needDisposal = true;
            }

        /// <summary>
        /// Disposes of the native C++ Chilkat object.
        /// Call the <b>Dispose</b> method when using the Chilkat API from languages
        /// such as C#. This will dispose of unmanaged resources such as the underlying
        /// C/C++ object. It does not dispose of the C#/.NET part of the object. That part
        /// will be automatically disposed by the .NET garbage collector.
        /// </summary>
        protected override void disposeUnmanaged () 
            {
            // Runs only once per instance. Both the finalizer and an explicit dispose can reach
            // this method, and the flag makes the later call do nothing. Without it the same
            // native handle would be freed twice.
            if (m_needDisposal) {
                m_needDisposal = false;
                // The handle is copied to a local and the field is cleared before the native free
                // call. After this point any later property or method call passes IntPtr.Zero to
                // the native side instead of a pointer to freed memory.
                IntPtr objHandle = m_pObj;
                m_pObj = System.IntPtr.Zero;

                // After this call the native object is gone. Nothing in this class recreates it,
                // so the instance cannot be used again.
                CkRsaU_DisposeW(objHandle);
                }
            }

        /// <summary>
        /// Invokes the destructor which disposes of the native C++ Chilkat object.
        /// </summary>
        ~Rsa()
            {
            // The finalizer runs on the garbage collector's thread at a time nobody controls. If
            // the caller never disposes explicitly, this is the only place the native object is
            // released. The m_needDisposal check keeps a release that already happened from
            // running a second time.
            disposeUnmanaged();
            }

        /// <summary>
        /// Returns the internal opaque handle to the native object. Never call this unless you are a
        /// programming language wishing to integrate with the Chilkat API and are an expert
        /// at systems/network programming.
        /// </summary>
        public IntPtr getImpl()
            {
            // Returns the raw handle without transferring ownership. Once this instance has been
            // disposed the value is IntPtr.Zero, so a copy taken earlier no longer points to a
            // live object.
            return m_pObj;
            }


        /// <summary>
        /// Indicates the charset to use when converting strings to/from
        /// byte representations.
        /// </summary>
        public String Charset {
            // The getter returns native string data converted by ckFromUni, and the setter passes
            // the string in as UTF-16. This Charset setting governs every string-to-bytes
            // conversion in the encrypt, sign and verify methods.
            get { return ckFromUni(CkRsaU_charsetW(m_pObj)); }
            set { CkRsaU_putCharsetW(m_pObj, value); }
            }


        /// <summary>
        /// If non-empty, indicates the full path to a file where additional
        /// low-level debug information is logged while the object is in use.
        /// If empty (the default), then this information is not logged.
        /// </summary>
        public String DebugLogFilePath {
            get { return ckFromUni(CkRsaU_debugLogFilePathW(m_pObj)); }
            set { CkRsaU_putDebugLogFilePathW(m_pObj, value); }
            }


        /// <summary>
        /// Specifies the binary-to-text encoding, such as "hex" or "base64"
        /// that is used by methods ending in "Enc".
        /// </summary>
        public String EncodingMode {
            get { return ckFromUni(CkRsaU_encodingModeW(m_pObj)); }
            set { CkRsaU_putEncodingModeW(m_pObj, value); }
            }


        /// <summary>
        /// This is the LastErrorText, LastErrorXml, and LastErrorHtml all in one. It returns all the information
        /// about the last method call that failed in an HTML document that provides detailed log information.
        /// </summary>
        public String LastErrorHtml {
            get { return ckFromUni(CkRsaU_lastErrorHtmlW(m_pObj)); }
            }


        /// <summary>
        /// Provides verbose information about the last method call. Use this property if a method call
        /// didn't do what you expected.
        /// </summary>
        public String LastErrorText {
            get { return ckFromUni(CkRsaU_lastErrorTextW(m_pObj)); }
            }


        /// <summary>
        ///  An XML representation of the LastErrorText. Provided in case the calling application
        /// is easier to create from XML or desires an XML representation of the information.
        /// </summary>
        public String LastErrorXml {
            get { return ckFromUni(CkRsaU_lastErrorXmlW(m_pObj)); }
            }


        /// <summary>
        /// Indicates whether the last method call succeeded or not. A true value indicates success, false indicates failure.
        /// </summary>
        public bool LastMethodSuccess {
            // The native side stores this flag as an int, where any non-zero value means true.
            // Methods whose return value cannot signal failure, such as those returning byte
            // arrays, rely on this flag.
            get { return CkRsaU_getLastMethodSuccessW(m_pObj) != 0; }
            set { CkRsaU_putLastMethodSuccessW(m_pObj, value ? 1 : 0); }
            }


        /// <summary>
        /// Specifies whether to read/write key component big-integer binary data
        /// in little-endian or big-endian format.
        /// </summary>
        public bool LittleEndian {
            get { return CkRsaU_getLittleEndianW(m_pObj) != 0; }
            set { CkRsaU_putLittleEndianW(m_pObj, value ? 1 : 0); }
            }


        /// <summary>
        /// Specifies whether to skip unpadding.
        /// </summary>
        public bool NoUnpad {
            get { return CkRsaU_getNoUnpadW(m_pObj) != 0; }
            set { CkRsaU_putNoUnpadW(m_pObj, value ? 1 : 0); }
            }


        /// <summary>
        /// Indicates the modulus length in bits.
        /// </summary>
        public int NumBits {
            // Read-only. The value comes from whatever key is currently loaded, so it changes
            // after a generate or import call.
            get { return CkRsaU_getNumBitsW(m_pObj); }
            }


        /// <summary>
        /// Specifies the hash algorithm to use with OAEP padding.
        /// </summary>
        public String OaepHash {
            get { return ckFromUni(CkRsaU_oaepHashW(m_pObj)); }
            set { CkRsaU_putOaepHashW(m_pObj, value); }
            }


        /// <summary>
        /// Specifies the optional OAEP label.
        /// </summary>
        public String OaepLabel {
            get { return ckFromUni(CkRsaU_oaepLabelW(m_pObj)); }
            set { CkRsaU_putOaepLabelW(m_pObj, value); }
            }


        /// <summary>
        /// Specifies the MGF hash algorithm to use with OAEP padding.
        /// </summary>
        public String OaepMgfHash {
            get { return ckFromUni(CkRsaU_oaepMgfHashW(m_pObj)); }
            set { CkRsaU_putOaepMgfHashW(m_pObj, value); }
            }


        /// <summary>
        /// Specifies whether to use OAEP padding.
        /// </summary>
        public bool OaepPadding {
            get { return CkRsaU_getOaepPaddingW(m_pObj) != 0; }
            set { CkRsaU_putOaepPaddingW(m_pObj, value ? 1 : 0); }
            }


        /// <summary>
        /// Specifies whether to use PKCS#1 padding.
        /// </summary>
        public bool PkcsPadding {
            get { return CkRsaU_getPkcsPaddingW(m_pObj) != 0; }
            set { CkRsaU_putPkcsPaddingW(m_pObj, value ? 1 : 0); }
            }


        /// <summary>
        /// Indicates the size of the salt used with PSS signature
        /// padding.
        /// </summary>
        public int PssSaltLen {
            // The value is passed to the native side without a range check here.
            get { return CkRsaU_getPssSaltLenW(m_pObj); }
            set { CkRsaU_putPssSaltLenW(m_pObj, value); }
            }


        /// <summary>
        /// Provides a way to set additional options that are not commonly needed.
        /// These options are specified as comma-separated tokens, such as
        /// A=B, C=D
        /// where A and C are the option names and B and D are their associated
        /// values.
        /// </summary>
        public String UncommonOptions {
            get { return ckFromUni(CkRsaU_uncommonOptionsW(m_pObj)); }
            set { CkRsaU_putUncommonOptionsW(m_pObj, value); }
            }


        /// <summary>
        /// If set to True, then additional detailed information will be appended to the contents of the <b>LastErrorText</b> property for some method calls.
        /// </summary>
        public bool VerboseLogging {
            get { return CkRsaU_getVerboseLoggingW(m_pObj) != 0; }
            set { CkRsaU_putVerboseLoggingW(m_pObj, value ? 1 : 0); }
            }


        /// <summary>
        /// Version of the component/library, such as "10.1.0"
        /// </summary>
        public String Version {
            get { return ckFromUni(CkRsaU_versionW(m_pObj)); }
            }


        /// <summary>
        /// Decrypts the contents of bd.  If usePrivateKey = true, then
        /// the private key is used to decrypt.  Otherwise the public key
        /// is used to decrypt.
        /// </summary>
        /// <param name="bd">Binary data buffer with the data to be decrypted</param>
        /// <param name="usePrivateKey">Whether to use the private key</param>
        /// <returns><b>true</b> for success, <b>false</b> for failure</returns>
        public bool DecryptBd(Chilkat.BinData bd, bool usePrivateKey) {
            // A null BinData is passed to the native side as IntPtr.Zero rather than throwing
            // here. Rejecting it is left to the native code, and the outcome shows up only in the
            // return value. Every other method that takes an object parameter follows the same
            // null-to-zero rule.
            return CkRsaU_DecryptBdW(m_pObj, (bd == null) ? System.IntPtr.Zero : bd.getImpl(), usePrivateKey ? 1 : 0) != 0;
            }

        /// <summary>
        /// Decrypts the encoded string str and returns the decrypted bytes.
        /// </summary>
        /// <param name="str">The string to be decrypted.</param>
        /// <param name="bUsePrivateKey">Whether to use the private key to decrypt. The public key is used if false.</param>
        /// <returns>A byte array containing the decrypted data.</returns>
        public byte[] DecryptBytesENC(string str, bool bUsePrivateKey) {
            // Allocates a native byte buffer that the native call fills in. It is released right
            // after its contents are copied into a managed array. The return code of the native
            // call is ignored, so on failure the caller gets whatever bytes the buffer holds,
            // possibly none. LastMethodSuccess is the way to tell failure apart from an empty
            // result.
            IntPtr outBytes = newCkByteData();
            CkRsaU_DecryptBytesENCW(m_pObj, str, bUsePrivateKey ? 1 : 0, outBytes);
            byte[] retVal = ckToBytes(outBytes);
            // The managed copy has to be taken before this line, because the native buffer is
            // unusable once it is disposed. If ckToBytes throws, this line is skipped and the
            // buffer is not released.
            disposeCkByteData(outBytes);
            return retVal;
            }

        /// <summary>
        /// Decrypts the encoded string str and returns the result as a string,
        /// interpreting the decrypted bytes according to the Charset property.
        /// </summary>
        /// <param name="str">The string to be decrypted.</param>
        /// <param name="usePrivateKey">Whether to use the private key to decrypt. The public key is used if false.</param>
        /// <returns>A string containing the decrypted data.</returns>
        public string DecryptStringENC(string str, bool usePrivateKey) {
            // The native call returns a pointer to string data, and ckFromUni turns it into a
            // managed string. Whether the result is null or empty on failure depends on ckFromUni
            // and the native side, so check LastMethodSuccess rather than the string.
            IntPtr ptr1 = CkRsaU_decryptStringENCW(m_pObj, str, usePrivateKey ? 1 : 0);
            return ckFromUni(ptr1);
            }

        /// <summary>
        /// Encrypts the contents of bd, replacing the original contents of bd
        /// with the encrypted data.  If usePrivateKey = true, then bd is
        /// encrypted using the private key, otherwise it is encrypted
        /// using the public key.
        /// </summary>
        /// <param name="bd">Binary data buffer with plaintext to be encrypted</param>
        /// <param name="usePrivateKey">Whether to use the private key</param>
        /// <returns><b>true</b> for success, <b>false</b> for failure</returns>
        public bool EncryptBd(Chilkat.BinData bd, bool usePrivateKey) {
            // The plaintext in bd is replaced with the ciphertext in place. The caller's buffer
            // therefore changes even though nothing new is returned.
            return CkRsaU_EncryptBdW(m_pObj, (bd == null) ? System.IntPtr.Zero : bd.getImpl(), usePrivateKey ? 1 : 0) != 0;
            }

        /// <summary>
        /// Converts stringToEncrypt to bytes using the character encoding
        /// specified by the <b>Charset</b> property, and returns the encryption
        /// of these bytes.
        /// </summary>
        /// <param name="stringToEncrypt">The string to be encrypted.</param>
        /// <param name="usePrivateKey">Whether to encrypt using the private key.  If false, the public key is used.</param>
        /// <returns>A byte array containing the encrypted data.</returns>
        public byte[] EncryptString(string stringToEncrypt, bool usePrivateKey) {
            // Same buffer pattern as DecryptBytesENC. The string is converted to bytes using
            // Charset before encryption, so changing Charset between an encrypt and its matching
            // decrypt gives different bytes.
            IntPtr outBytes = newCkByteData();
            CkRsaU_EncryptStringW(m_pObj, stringToEncrypt, usePrivateKey ? 1 : 0, outBytes);
            byte[] retVal = ckToBytes(outBytes);
            disposeCkByteData(outBytes);
            return retVal;
            }

        /// <summary>
        /// Encrypts the string str and returns an encoded string representing the encrypted data. If bUsePrivateKey = true, then
        /// the encryption is performed with the private key, otherwise it is performed with the
        /// public key.
        /// </summary>
        /// <param name="bUsePrivateKey">Use the private key for encryption? If false, the public key will be used.</param>
        /// <returns>a binary-to-text encoded string for the encrypted data, such as base64 or hex</returns>
        public string EncryptStringENC(string str, bool bUsePrivateKey) {
            // The returned text uses the binary-to-text encoding named by EncodingMode at the time
            // of the call. The decrypting side must use the same EncodingMode to read it back.
            IntPtr ptr1 = CkRsaU_encryptStringENCW(m_pObj, str, bUsePrivateKey ? 1 : 0);
            return ckFromUni(ptr1);
            }

        /// <summary>
        /// Exports the private key from the internal Rsa object.
        /// </summary>
        /// <returns>The private key in XML format</returns>
        public string ExportPrivateKey() {
            IntPtr ptr1 = CkRsaU_exportPrivateKeyW(m_pObj);
            return ckFromUni(ptr1);
            }

        /// <summary>
        /// Exports the internally contained private key into a PrivateKey object.
        /// </summary>
        /// <returns>A private key, or a null reference (Nothing in Visual Basic) on failure.</returns>
        public Chilkat.PrivateKey ExportPrivateKeyObj() {
            // A zero handle from the native side means the export failed, and it is turned into
            // null. A non-zero handle is handed to a new PrivateKey wrapper, which takes ownership
            // of it.
            IntPtr retProvider = CkRsaU_ExportPrivateKeyObjW(m_pObj);
            if (retProvider == System.IntPtr.Zero) {
                    return null;
                }

            // From here on the native key is owned by the returned PrivateKey, and this Rsa object
            // does not release it.
            return new Chilkat.PrivateKey(retProvider);
            }

        /// <summary>
        /// Exports the public key from the internal Rsa object.
        /// </summary>
        /// <returns>the public key in XML format</returns>
        public string ExportPublicKey() {
            IntPtr ptr1 = CkRsaU_exportPublicKeyW(m_pObj);
            return ckFromUni(ptr1);
            }

        /// <summary>
        /// Exports the internally contained public key into a PublicKey object.
        /// </summary>
        /// <returns>A public key, or a null reference (Nothing in Visual Basic) on failure.</returns>
        public Chilkat.PublicKey ExportPublicKeyObj() {
            // Zero means failure and becomes null. Otherwise the new PublicKey wrapper owns the
            // handle.
            IntPtr retProvider = CkRsaU_ExportPublicKeyObjW(m_pObj);
            if (retProvider == System.IntPtr.Zero) {
                    return null;
                }

            return new Chilkat.PublicKey(retProvider);
            }

        /// <summary>
        /// Generates a random RSA key.
        /// </summary>
        /// <param name="numBits">The key size in bits.</param>
        /// <returns><b>true</b> for success, <b>false</b> for failure</returns>
        public bool GenerateKey(int numBits) {
            // numBits goes to the native side without any check here. Range checks and failure
            // reporting happen only in the native code.
            return CkRsaU_GenerateKeyW(m_pObj, numBits) != 0;
            }

        /// <summary>
        /// Generates a random RSA key.
        /// </summary>
        /// <param name="numBits">The key size in bits.</param>
        /// <param name="privKey">The private key returned by this method</param>
        /// <returns><b>true</b> for success, <b>false</b> for failure</returns>
        public bool GenKey(int numBits, Chilkat.PrivateKey privKey) {
            // privKey is an output parameter that the native call fills in. It must be an existing
            // PrivateKey, because passing null sends IntPtr.Zero and leaves nothing to receive the
            // key.
            return CkRsaU_GenKeyW(m_pObj, numBits, (privKey == null) ? System.IntPtr.Zero : privKey.getImpl()) != 0;
            }

        /// <summary>
        /// Imports a private key in XML format.
        /// </summary>
        /// <param name="xmlKey">The private key in XML format.</param>
        /// <returns><b>true</b> for success, <b>false</b> for failure</returns>
        public bool ImportPrivateKey(string xmlKey) {
            // Replaces the key held by this object if the native import succeeds. The XML is
            // passed as a UTF-16 string because the P/Invoke declarations use CharSet.Unicode.
            return CkRsaU_ImportPrivateKeyW(m_pObj, xmlKey) != 0;
            }

        /// <summary>
        /// Imports a private key into the internal Rsa object from a
        /// PrivateKey object.
        /// </summary>
        /// <param name="key">A private key.</param>
        /// <returns><b>true</b> for success, <b>false</b> for failure</returns>
        public bool ImportPrivateKeyObj(Chilkat.PrivateKey key) {
            return CkRsaU_ImportPrivateKeyObjW(m_pObj, (key == null) ? System.IntPtr.Zero : key.getImpl()) != 0;
            }

        /// <summary>
        /// Imports a public key in XML format.
        /// </summary>
        /// <param name="xmlKey">The public key in XML format.</param>
        /// <returns><b>true</b> for success, <b>false</b> for failure</returns>
        public bool ImportPublicKey(string xmlKey) {
            return CkRsaU_ImportPublicKeyW(m_pObj, xmlKey) != 0;
            }

        /// <summary>
        /// Imports a public key into the internal Rsa object from a
        /// PublicKey object.
        /// </summary>
        /// <param name="key">A public key</param>
        /// <returns><b>true</b> for success, <b>false</b> for failure</returns>
        public bool ImportPublicKeyObj(Chilkat.PublicKey key) {
            return CkRsaU_ImportPublicKeyObjW(m_pObj, (key == null) ? System.IntPtr.Zero : key.getImpl()) != 0;
            }

        /// <summary>
        /// Signs the bytes of a binary data buffer.
        /// </summary>
        /// <param name="bd">Binary data buffer with bytes to be signed</param>
        /// <returns><b>true</b> for success, <b>false</b> for failure</returns>
        public bool OpenSslSignBd(Chilkat.BinData bd) {
            // The signature replaces the contents of bd in place. The original data is no longer
            // in the buffer after a successful call.
            return CkRsaU_OpenSslSignBdW(m_pObj, (bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0;
            }

        /// <summary>
        /// Signs the bytes of a string after converting to bytes using the
        /// character encoding specified in the Charset property.
        /// </summary>
        /// <param name="str">The string to be signed</param>
        /// <returns>A byte array containing the signature.</returns>
        public byte[] OpenSslSignString(string str) {
            // The native return code is ignored, so a failed signing comes back as whatever the
            // buffer holds, possibly an empty array. Check LastMethodSuccess.
            IntPtr outBytes = newCkByteData();
            CkRsaU_OpenSslSignStringW(m_pObj, str, outBytes);
            byte[] retVal = ckToBytes(outBytes);
            disposeCkByteData(outBytes);
            return retVal;
            }

        /// <summary>
        /// Creates and returns an encoded string representing the signature of  str after converting to bytes using the
        /// character encoding specified in the Charset property. The encoding specified by EncodingMode property is
        /// applied to the output.
        /// </summary>
        /// <param name="str">The string to be signed</param>
        /// <returns>An encoded string representing the signature</returns>
        public string OpenSslSignStringENC(string str) {
            IntPtr ptr1 = CkRsaU_openSslSignStringENCW(m_pObj, str);
            return ckFromUni(ptr1);
            }

        /// <summary>
        /// Verifies the signature contained in bd.
        /// </summary>
        /// <param name="bd">Binary data buffer with bytes to be verified</param>
        /// <returns><b>true</b> for success, <b>false</b> for failure</returns>
        public bool OpenSslVerifyBd(Chilkat.BinData bd) {
            // bd holds the signature on input. On success the native code replaces it with the
            // recovered data, as in OpenSslVerifyBytesENC. The result tells only whether
            // verification succeeded.
            return CkRsaU_OpenSslVerifyBdW(m_pObj, (bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0;
            }

        /// <summary>
        /// Verifies the encoded signature str and returns the original bytes.
        /// </summary>
        /// <param name="str">The string to be verified.</param>
        /// <returns>A byte array containing the verified data.</returns>
        public byte[] OpenSslVerifyBytesENC(string str) {
            // The input is decoded using EncodingMode. A failed verification is distinguishable
            // from empty recovered data only through LastMethodSuccess.
            IntPtr outBytes = newCkByteData();
            CkRsaU_OpenSslVerifyBytesENCW(m_pObj, str, outBytes);
            byte[] retVal = ckToBytes(outBytes);
            disposeCkByteData(outBytes);
            return retVal;
            }

        /// <summary>
        /// Verifies the encoded signature str and returns the original string,
        /// interpreting the bytes according to the Charset property.
        /// </summary>
        /// <param name="str">The string to be verified.</param>
        /// <returns>The original string.</returns>
        public string OpenSslVerifyStringENC(string str) {
            IntPtr ptr1 = CkRsaU_openSslVerifyStringENCW(m_pObj, str);
            return ckFromUni(ptr1);
            }

        /// <summary>
        /// Sets the key from a certificate object.
        /// </summary>
        /// <param name="cert">A certificate</param>
        /// <param name="usePrivateKey">Whether to use the certificate's private key.</param>
        /// <returns><b>true</b> for success, <b>false</b> for failure</returns>
        public bool SetX509Cert(Chilkat.Cert cert, bool usePrivateKey) {
            // With usePrivateKey set to false, only the certificate's public key is loaded, which
            // is enough for verifying and for public-key encryption. With it set to true, the
            // native side needs the certificate's private key to be available.
            return CkRsaU_SetX509CertW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl(), usePrivateKey ? 1 : 0) != 0;
            }

        /// <summary>
        /// Signs the contents of bdData according to hashAlgorithm and puts
        /// the signature in bdSig.
        /// </summary>
        /// <param name="bdData">Binary data buffer with bytes to be signed</param>
        /// <param name="hashAlgorithm">The hash algorithm to be used in the signing (for example, "sha1", "sha256", "sha384", "sha512")</param>
        /// <param name="bdSig">Binary data buffer that will receive the signature bytes</param>
        /// <returns><b>true</b> for success, <b>false</b> for failure</returns>
        public bool SignBd(Chilkat.BinData bdData, string hashAlgorithm, Chilkat.BinData bdSig) {
            // The data and signature buffers are separate. Only bdSig is written to, and bdData is
            // left as it was.
            return CkRsaU_SignBdW(m_pObj, (bdData == null) ? System.IntPtr.Zero : bdData.getImpl(), hashAlgorithm, (bdSig == null) ? System.IntPtr.Zero : bdSig.getImpl()) != 0;
            }

        /// <summary>
        /// Signs the encoded hash encodedHash. The encoding specified by EncodingMode is applied to the signature.
        /// </summary>
        /// <param name="encodedHash">The hash encoded as a string using the binary-to-text encoding specified by EncodingMode</param>
        /// <param name="hashAlg">The hash algorithm that produced the hash (for example, "sha1", "sha256", "sha384", "sha512")</param>
        /// <returns>An encoded signature string</returns>
        public string SignHashENC(string encodedHash, string hashAlg) {
            // Both encodedHash and the returned signature go through EncodingMode. hashAlg has to
            // name the algorithm that actually produced the hash, because it is passed as-is with
            // no check here.
            IntPtr ptr1 = CkRsaU_signHashENCW(m_pObj, encodedHash, hashAlg);
            return ckFromUni(ptr1);
            }

        /// <summary>
        /// Signs the contents of bd.  This performs the private
        /// key encryption on bd, replacing the contents of bd with
        /// the encrypted data.
        /// </summary>
        /// <param name="bd">Binary data buffer with bytes to be signed</param>
        /// <returns><b>true</b> for success, <b>false</b> for failure</returns>
        public bool SignRawBd(Chilkat.BinData bd) {
            // The contents of bd are replaced with the raw private-key result. The doc comment
            // describes this as private key encryption, with no hash algorithm taken as an
            // argument.
            return CkRsaU_SignRawBdW(m_pObj, (bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0;
            }

        /// <summary>
        /// Converts strToBeHashed (using the character encoding specified by the
        /// Charset property) to bytes, then signs those bytes according to hashAlgorithm.
        /// Returns a binary signature.  (For text signatures, use SignStringENC.)
        /// </summary>
        /// <param name="strToBeHashed">The string to be signed</param>
        /// <param name="hashAlgorithm"> The hash algorithm to be used in the signing (for example, "sha1", "sha256", "sha384", "sha512")</param>
        /// <returns>A byte array containing the signature.</returns>
        public byte[] SignString(string strToBeHashed, string hashAlgorithm) {
            // Same buffer pattern as the other byte-returning methods. The string is converted to
            // bytes using Charset before hashing, so the verifying side must use the same Charset.
            IntPtr outBytes = newCkByteData();
            CkRsaU_SignStringW(m_pObj, strToBeHashed, hashAlgorithm, outBytes);
            byte[] retVal = ckToBytes(outBytes);
            disposeCkByteData(outBytes);
            return retVal;
            }

        /// <summary>
        /// Converts strToBeHashed (using the character encoding specified by the
        /// Charset property) to bytes, then signs those bytes according to hashAlgorithm.
        /// The resulting signature representation is determined by the EncodingMode property, which can
        /// be Base64, hex, etc. (For binary signatures, use SignString.)
        /// </summary>
        /// <param name="strToBeHashed">The string to be signed</param>
        /// <param name="hashAlgorithm">The hash algorithm to be used in the signing</param>
        /// <returns>An encoded signature string</returns>
        public string SignStringENC(string strToBeHashed, string hashAlgorithm) {
            IntPtr ptr1 = CkRsaU_signStringENCW(m_pObj, strToBeHashed, hashAlgorithm);
            return ckFromUni(ptr1);
            }

        /// <summary>
        /// Converts the .snk key file at filename to XML and returns the contents of
        /// the XML in a string.
        /// </summary>
        /// <param name="filename">Path to the .snk file</param>
        /// <returns>The resulting XML private key</returns>
        public string SnkToXml(string filename) {
            // The filename goes straight to the native code, and nothing in this wrapper reads the
            // file. The result does not depend on what key this object holds.
            IntPtr ptr1 = CkRsaU_snkToXmlW(m_pObj, filename);
            return ckFromUni(ptr1);
            }

        /// <summary>
        /// Copies the private key from a PrivateKey object into the
        /// Rsa object calling the method.
        /// </summary>
        /// <param name="privKey">A private key.</param>
        /// <returns><b>true</b> for success, <b>false</b> for failure</returns>
        public bool UsePrivateKey(Chilkat.PrivateKey privKey) {
            // The key is copied in as the doc comment describes, so later changes to privKey do
            // not affect this object. A null argument is sent as IntPtr.Zero.
            return CkRsaU_UsePrivateKeyW(m_pObj, (privKey == null) ? System.IntPtr.Zero : privKey.getImpl()) != 0;
            }

        /// <summary>
        /// Copies the public key from a PublicKey object into the
        /// Rsa object calling the method.
        /// </summary>
        /// <param name="pubKey">A public key.</param>
        /// <returns><b>true</b> for success, <b>false</b> for failure</returns>
        public bool UsePublicKey(Chilkat.PublicKey pubKey) {
            return CkRsaU_UsePublicKeyW(m_pObj, (pubKey == null) ? System.IntPtr.Zero : pubKey.getImpl()) != 0;
            }

        /// <summary>
        /// Verifies bdData when using RSA to digitally sign using the hash
        /// algorithm indicated by hashAlgorithm. The signature in bdSig
        /// is verified against bdData.
        /// </summary>
        /// <param name="bdData">Binary data buffer with bytes to be verified</param>
        /// <param name="hashAlgorithm">The hash algorithm to be used in the signing (for example, "sha1", "sha256", "sha384", "sha512")</param>
        /// <param name="bdSig">The signature</param>
        /// <returns><b>true</b> for success, <b>false</b> for failure</returns>
        public bool VerifyBd(Chilkat.BinData bdData, string hashAlgorithm, Chilkat.BinData bdSig) {
            // Returns false both when the signature does not match and when the call itself fails.
            // LastErrorText separates the two cases.
            return CkRsaU_VerifyBdW(m_pObj, (bdData == null) ? System.IntPtr.Zero : bdData.getImpl(), hashAlgorithm, (bdSig == null) ? System.IntPtr.Zero : bdSig.getImpl()) != 0;
            }

        /// <summary>
        /// Converts encodedSig (using the encoding specified by the EncodingMode property) and then verifies the signature. Returns true if the signature
        /// is verified for encodedHash. A return value of false indicates a failure. The reason for failure can be determined by examining the LastErrorText
        /// property.
        /// </summary>
        /// <param name="encodedHash">The hash encoded as a string using the binary-to-text encoding specified by EncodingMode</param>
        /// <param name="hashAlg">The hash algorithm ("sha1", "md2", "md5", "sha256", etc. )</param>
        /// <param name="encodedSig">The signature encoded as a string</param>
        /// <returns><b>true</b> for success, <b>false</b> for failure</returns>
        public bool VerifyHashENC(string encodedHash, string hashAlg, string encodedSig) {
            // encodedHash and encodedSig are both decoded using the current EncodingMode, so they
            // must have been encoded the same way.
            return CkRsaU_VerifyHashENCW(m_pObj, encodedHash, hashAlg, encodedSig) != 0;
            }

        /// <summary>
        /// Replaces the contents of bd with the decrypted data.
        /// </summary>
        /// <returns><b>true</b> for success, <b>false</b> for failure</returns>
        public bool VerifyRawBd(Chilkat.BinData bd) {
            // bd holds the signature on input. On success its contents are replaced with the
            // recovered data.
            return CkRsaU_VerifyRawBdW(m_pObj, (bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0;
            }

        /// <summary>
        /// Converts originalString (using the character encoding specified by the
        /// Charset property) to bytes, then verifies those bytes according to hashAlgorithm.
        /// encodedSig is the encoded digital signature. Returns  true
        /// if verification succeeds, false otherwise.
        /// </summary>
        /// <param name="originalString">The string that was signed</param>
        /// <param name="hashAlgorithm"> The hash algorithm to be used in the signing (for example, "sha1", "sha256", "sha384", "sha512")</param>
        /// <param name="encodedSig">The encoded signature to be verified</param>
        /// <returns><b>true</b> for success, <b>false</b> for failure</returns>
        public bool VerifyStringENC(string originalString, string hashAlgorithm, string encodedSig) {
            // originalString is converted to bytes using Charset and encodedSig is decoded using
            // EncodingMode. Both settings must match the ones used when signing, or verification
            // fails even if the signature is valid.
            return CkRsaU_VerifyStringENCW(m_pObj, originalString, hashAlgorithm, encodedSig) != 0;
            }
        }
#pragma warning restore 1591
    }
