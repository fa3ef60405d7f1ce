using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Chilkat {
	/// <summary>
	/// Managed wrapper over one native cryptographic-provider query object. It uses the same
	/// ownership and disposal pattern as the other wrappers.
	/// </summary>
	public class Csp : CkObject
	{

		/// <summary>
		/// All entry points load from the same native library with Unicode marshalling. String
		/// results come back as raw pointers converted by the base class.
		/// </summary>
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCspU_CreateW();

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkCspU_DisposeW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCspU_debugLogFilePathW(IntPtr pObj);
        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkCspU_putDebugLogFilePathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] String  newVal);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCspU_encryptAlgorithmW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCspU_getEncryptAlgorithmIDW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCspU_getEncryptNumBitsW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCspU_hashAlgorithmW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCspU_getHashAlgorithmIDW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCspU_getHashNumBitsW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCspU_keyContainerNameW(IntPtr pObj);
        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkCspU_putKeyContainerNameW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] String  newVal);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCspU_lastErrorHtmlW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCspU_lastErrorTextW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCspU_lastErrorXmlW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCspU_getLastMethodSuccessW(IntPtr pObj);
        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkCspU_putLastMethodSuccessW(IntPtr pObj, int newVal);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCspU_getMachineKeysetW(IntPtr pObj);
        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkCspU_putMachineKeysetW(IntPtr pObj, int newVal);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCspU_getNumEncryptAlgorithmsW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCspU_getNumHashAlgorithmsW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCspU_getNumKeyContainersW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCspU_getNumKeyExchangeAlgorithmsW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCspU_getNumSignatureAlgorithmsW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCspU_providerNameW(IntPtr pObj);
        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkCspU_putProviderNameW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] String  newVal);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCspU_getProviderTypeW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCspU_uncommonOptionsW(IntPtr pObj);
        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkCspU_putUncommonOptionsW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] String  newVal);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCspU_getVerboseLoggingW(IntPtr pObj);
        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkCspU_putVerboseLoggingW(IntPtr pObj, int newVal);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCspU_versionW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCspU_GetKeyContainerNamesW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCspU_GetProvidersW(IntPtr pObj, IntPtr providerNames);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCspU_HasEncryptAlgorithmW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] String  name, int numBits);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCspU_HasHashAlgorithmW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] String  name, int numBits);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCspU_InitializeW(IntPtr pObj);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCspU_nthEncryptionAlgorithmW(IntPtr pObj, int index);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCspU_NthEncryptionNumBitsW(IntPtr pObj, int index);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCspU_nthHashAlgorithmNameW(IntPtr pObj, int index);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCspU_NthHashNumBitsW(IntPtr pObj, int index);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCspU_nthKeyContainerNameW(IntPtr pObj, int index);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCspU_nthKeyExchangeAlgorithmW(IntPtr pObj, int index);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCspU_NthKeyExchangeNumBitsW(IntPtr pObj, int index);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkCspU_nthSignatureAlgorithmW(IntPtr pObj, int index);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCspU_NthSignatureNumBitsW(IntPtr pObj, int index);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCspU_SaveLastErrorW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] String  path);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCspU_SetEncryptAlgorithmW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] String  name);

        [DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkCspU_SetHashAlgorithmW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] String  name);

		/// <summary>
		/// True while this wrapper owns m_pObj. It is cleared before the native dispose, so the
		/// release happens at most once.
		/// </summary>
		private bool m_needDisposal;
		/// <summary>
		/// Native handle, set to IntPtr.Zero after disposal.
		/// </summary>
		private IntPtr m_pObj;


		/// <summary>
		/// Constructs a Chilkat.Csp object.
		/// 
		/// </summary>
		public Csp()
		{
			// The result of native creation is stored without a zero check.
			m_pObj = CkCspU_CreateW();
			m_needDisposal = true;
		}

        /// <summary>
        /// Takes ownership of p. This wrapper will dispose it, so it must not be released
        /// elsewhere.
        /// </summary>
        public Csp(IntPtr p)
        {
            m_pObj = p;
            m_needDisposal = true;
        }

		/// <summary>
		/// Idempotent release. The flag and field are cleared before the native dispose, so a
		/// finalizer run after an explicit dispose does nothing.
		/// </summary>
		protected override void disposeUnmanaged()
		{
			if (m_needDisposal)
			{
				m_needDisposal = false;
				IntPtr tmp = m_pObj;
				m_pObj = IntPtr.Zero;
				CkCspU_DisposeW(tmp);
			}
		}

		/// <summary>
		/// Releases the native object if it was never disposed explicitly.
		/// </summary>
		~Csp()
		{
			disposeUnmanaged();
		}

		/// <summary>
		/// Returns the raw handle without transferring ownership. It is only valid until disposal.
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
			get { return ckFromUni(CkCspU_debugLogFilePathW(m_pObj)); }
            set { CkCspU_putDebugLogFilePathW(m_pObj,value); }
		}

		/// <summary>
		/// The name of the current encryption algorithm.
		/// 
		/// </summary>		
		public string EncryptAlgorithm {
			// These read-only properties reflect the current selection on the native object. They
			// change after SetEncryptAlgorithm or SetHashAlgorithm and after Initialize.
			get { return ckFromUni(CkCspU_encryptAlgorithmW(m_pObj)); }
		}

		/// <summary>
		/// The ID of the current encryption algorithm.
		/// 
		/// </summary>		
		public int EncryptAlgorithmID {
			get { return CkCspU_getEncryptAlgorithmIDW(m_pObj); }
		}

		/// <summary>
		/// The length (in bits) of the current encryption key.
		/// 
		/// </summary>		
		public int EncryptNumBits {
			get { return CkCspU_getEncryptNumBitsW(m_pObj); }
		}

		/// <summary>
		/// The name of the current hash algorithm.
		/// 
		/// </summary>		
		public string HashAlgorithm {
			get { return ckFromUni(CkCspU_hashAlgorithmW(m_pObj)); }
		}

		/// <summary>
		/// The ID of the current hash algorithm.
		/// 
		/// </summary>		
		public int HashAlgorithmID {
			get { return CkCspU_getHashAlgorithmIDW(m_pObj); }
		}

		/// <summary>
		/// The length in bits of the currently set hash algorithm.
		/// 
		/// </summary>		
		public int HashNumBits {
			get { return CkCspU_getHashNumBitsW(m_pObj); }
		}

		/// <summary>
		/// The key container name.
		/// 
		/// </summary>		
		public string KeyContainerName {
			get { return ckFromUni(CkCspU_keyContainerNameW(m_pObj)); }
            // The container name is sent to the native side as given. It takes part in Initialize,
            // so set it before that call.
            set { CkCspU_putKeyContainerNameW(m_pObj,value); }
		}

		/// <summary>
		/// When a method call returns an error indication, this property will contain an
		/// HTML-formatted string that describes the error and all previous property values
		/// of the current object. This information is useful for error logs.
		/// 
		/// </summary>		
		public string LastErrorHtml {
			get { return ckFromUni(CkCspU_lastErrorHtmlW(m_pObj)); }
		}

		/// <summary>
		/// When a method call returns an error indication, this property will contain a plain-text
		/// string that describes the error and all previous property values
		/// of the current object. This information is useful for error logs.
		/// 
		/// </summary>		
		public string LastErrorText {
			get { return ckFromUni(CkCspU_lastErrorTextW(m_pObj)); }
		}

		/// <summary>
		/// When a method call returns an error indication, this property will contain an
		/// XML document that describes the error and all previous property values
		/// of the current object. This information is useful for error logs.
		/// 
		/// </summary>		
		public string LastErrorXml {
			get { return ckFromUni(CkCspU_lastErrorXmlW(m_pObj)); }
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
			// Any nonzero native value reads as true.
			get { return CkCspU_getLastMethodSuccessW(m_pObj) != 0; }
            set { CkCspU_putLastMethodSuccessW(m_pObj,value ? 1 : 0); }
		}

		/// <summary>
		/// Boolean flag stored natively as an int, with 1 for true and 0 for false. It is passed
		/// through unchanged.
		/// </summary>
		public bool MachineKeyset {
			get { return CkCspU_getMachineKeysetW(m_pObj) != 0; }
            set { CkCspU_putMachineKeysetW(m_pObj,value ? 1 : 0); }
		}

		/// <summary>
		/// The number of supported encryption algorithms
		/// 
		/// </summary>		
		public int NumEncryptAlgorithms {
			// The counts below are the upper bounds for the matching Nth methods. Valid indices
			// run from 0 to count-1, so a count of 5 allows indices 0 to 4.
			get { return CkCspU_getNumEncryptAlgorithmsW(m_pObj); }
		}

		/// <summary>
		/// The number of supported hash algorithms
		/// 
		/// </summary>		
		public int NumHashAlgorithms {
			get { return CkCspU_getNumHashAlgorithmsW(m_pObj); }
		}

		/// <summary>
		/// The number of distinct key containers.
		/// 
		/// </summary>		
		public int NumKeyContainers {
			get { return CkCspU_getNumKeyContainersW(m_pObj); }
		}

		/// <summary>
		/// The number of supported key exchange algorithms.
		/// 
		/// </summary>		
		public int NumKeyExchangeAlgorithms {
			get { return CkCspU_getNumKeyExchangeAlgorithmsW(m_pObj); }
		}

		/// <summary>
		/// The number of supported signature algorithms
		/// 
		/// </summary>		
		public int NumSignatureAlgorithms {
			get { return CkCspU_getNumSignatureAlgorithmsW(m_pObj); }
		}

		/// <summary>
		/// The provider name.
		/// 
		/// </summary>		
		public string ProviderName {
			get { return ckFromUni(CkCspU_providerNameW(m_pObj)); }
            // Provider name is forwarded unchanged. Initialize uses the value set here.
            set { CkCspU_putProviderNameW(m_pObj,value); }
		}

		/// <summary>
		/// The provider type.
		/// 
		/// </summary>		
		public int ProviderType {
			get { return CkCspU_getProviderTypeW(m_pObj); }
		}

		/// <summary>
		/// For Future Use. Should always be empty.
		/// 
		/// </summary>		
		public string UncommonOptions {
			get { return ckFromUni(CkCspU_uncommonOptionsW(m_pObj)); }
            set { CkCspU_putUncommonOptionsW(m_pObj,value); }
		}

		/// <summary>
		/// A debugging property. Should always be false in normal operation.
		/// 
		/// </summary>		
		public bool VerboseLogging {
			get { return CkCspU_getVerboseLoggingW(m_pObj) != 0; }
            set { CkCspU_putVerboseLoggingW(m_pObj,value ? 1 : 0); }
		}

		/// <summary>
		/// Version of the component/library, such as "9.5.0.82"
		/// 
		/// </summary>		
		public string Version {
			get { return ckFromUni(CkCspU_versionW(m_pObj)); }
		}

		/// <summary>
		/// Returns a list of all available key container names.
		/// 
		/// </summary>
		/// <returns> An instance of Chilkat.StringArray</returns>
		public StringArray GetKeyContainerNames()
		{
			// A zero native result becomes null rather than an empty StringArray. Otherwise the
			// StringArray owns the returned handle.
			IntPtr ptr = CkCspU_GetKeyContainerNamesW(m_pObj);
			if (ptr == IntPtr.Zero) {
				return null;
			}
			return new StringArray(ptr);
		}

		/// <summary>
		/// Returns a list of the registered providers.
		/// Returns true on success, false on failure.
		/// 
		/// </summary>
		/// <param name="providerNames">The list of provider names.</param>
		/// <returns> true for success, false for failure.</returns>
		public bool GetProviders(StringTable providerNames)
		{
			// A null table is passed to native as a zero pointer, and the outcome then depends on
			// the native side. Results are written into the caller's table, which keeps its
			// ownership.
			return CkCspU_GetProvidersW(m_pObj, (providerNames == null) ? IntPtr.Zero : providerNames.getImpl()) != 0;
		}

		/// <summary>
		/// Returns TRUE if the set of encryption algorithms supported by the service provider
		/// includes the specified algorithm and key size.
		/// Returns TRUE if the set includes the specified algorithm and key size, or if dwKeyLen
		/// is zero and the set does not specify a key length for the algorithm.
		/// Returns FALSE if the set includes the specified algorithm, but not with the specified
		/// key length. 
		/// 
		/// </summary>
		/// <param name="name">The algorithm name.</param>
		/// <param name="numBits">Number of bits.</param>
		/// <returns> true for success, false for failure.</returns>
		public bool HasEncryptAlgorithm(string name, int numBits)
		{
			// Any nonzero native result means true. Passing numBits = 0 asks about an algorithm
			// with no fixed key length.
			return CkCspU_HasEncryptAlgorithmW(m_pObj, name, numBits) != 0;
		}

		/// <summary>
		/// Determines if the service provider supports a particular hash algorithm and key length.
		/// Returns TRUE if the set includes the specified algorithm and key size, or if dwKeyLen
		/// is zero and the set does not specify a key length for the algorithm.
		/// Returns FALSE if the set includes the specified algorithm, but not with the specified
		/// key length. 
		/// 
		/// </summary>
		/// <param name="name">The algorithm name.</param>
		/// <param name="numBits">Number of bits.</param>
		/// <returns> true for success, false for failure.</returns>
		public bool HasHashAlgorithm(string name, int numBits)
		{
			// Nonzero means supported. The zero-bits rule is the same as for HasEncryptAlgorithm.
			return CkCspU_HasHashAlgorithmW(m_pObj, name, numBits) != 0;
		}

		/// <summary>
		/// Initializes the object with the provider name specified by the ProviderName property, and the specified key container.
		/// 
		/// </summary>
		/// <returns> true for success, false for failure.</returns>
		public bool Initialize()
		{
			// Must run after ProviderName and KeyContainerName are set. The counts and Nth queries
			// describe the provider selected here.
			return CkCspU_InitializeW(m_pObj) != 0;
		}

		/// <summary>
		/// Once you've obtained the number of supported encryption algorithms
		/// via the NumEncryptAlgorithms property, you can call this method for
		/// index values between 0 and NumEncryptAlgorithms-1.
		/// 
		/// </summary>
		/// <param name="index">The index.</param>
		/// <returns> The encryption algorithm.</returns>
		public string NthEncryptionAlgorithm(int index)
		{
			// No managed bounds check is made. The index goes straight to native, and the result
			// depends on the native side for indices outside 0 to NumEncryptAlgorithms-1.
			IntPtr ptr = CkCspU_nthEncryptionAlgorithmW(m_pObj, index);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Returns the bit length of one of the supported encryption algorithms if the
		/// specified algorithm is supported and is based on a key length.
		/// 
		/// </summary>
		/// <param name="index">The index.</param>
		/// <returns> The number of bits.</returns>
		public int NthEncryptionNumBits(int index)
		{
			// Index rules match NthEncryptionAlgorithm. Zero bits is a possible result for
			// algorithms without a key length.
			return CkCspU_NthEncryptionNumBitsW(m_pObj, index);
		}

		/// <summary>
		/// Once you've obtained the number of supported hash algorithms
		/// via the NumHashAlgorithms property, you can call this method for
		/// index values between 0 and NumHashAlgorithms-1.
		/// 
		/// </summary>
		/// <param name="index">The index.</param>
		/// <returns> The hash algorithm name.</returns>
		public string NthHashAlgorithmName(int index)
		{
			// No managed bounds check is made. Keep the index within 0 to NumHashAlgorithms-1.
			IntPtr ptr = CkCspU_nthHashAlgorithmNameW(m_pObj, index);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Returns the length in bits of one of the supported hash algorithms.
		/// This method could fail if the specified algorithm is not supported.
		/// To determine that an algorithm is supported, the index argument
		/// should be in the range of zero to NumHashAlgorithms-1.
		/// Returns zero if the specified algorithm does not have a key length
		/// or is not supported.
		/// 
		/// </summary>
		/// <param name="index">The index.</param>
		/// <returns> The number of bits.</returns>
		public int NthHashNumBits(int index)
		{
			// Zero is returned both for a hash with no key length and for an unsupported index, so
			// zero alone does not signal an error.
			return CkCspU_NthHashNumBitsW(m_pObj, index);
		}

		/// <summary>
		/// Security-related methods require Key Containers in which private
		/// keys may be stored. Some methods, such as those for hashing, do not
		/// require Key Containers. Most providers in this release have five
		/// Key Containers.  Some have one. Key Containers may not be
		/// accessible if either the key container itself or the provider uses
		/// hardware to provide security.
		/// 
		/// </summary>
		/// <param name="index">The index.</param>
		/// <returns> The key container name.</returns>
		public string NthKeyContainerName(int index)
		{
			// No managed bounds check is made. Keep the index within 0 to NumKeyContainers-1.
			IntPtr ptr = CkCspU_nthKeyContainerNameW(m_pObj, index);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Returns the name of a supported key exchange algorithm.
		/// Key exchange algorithms are used for session keys to encrypt messages. Normally, the sender
		//  of an encrypted message generates the session key randomly and encrypts it using the recipient's
		//  public key.
		/// 
		/// </summary>
		/// <param name="index">The index.</param>
		/// <returns> The key exchange algorithm.</returns>
		public string NthKeyExchangeAlgorithm(int index)
		{
			// No managed bounds check is made. Keep the index within 0 to
			// NumKeyExchangeAlgorithms-1.
			IntPtr ptr = CkCspU_nthKeyExchangeAlgorithmW(m_pObj, index);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Returns the bit length of one of the supported key exchange algorithms if the algorithm is supported and is based on a key length.
		/// Key exchange algorithms are used for session keys to encrypt messages. Normally, the sender
		//  of an encrypted message generates the session key randomly and encrypts it using the recipient's
		//  public key.
		/// 
		/// </summary>
		/// <param name="index">The index.</param>
		/// <returns> The number of bits.</returns>
		public int NthKeyExchangeNumBits(int index)
		{
			// Uses the same index as NthKeyExchangeAlgorithm, so the name and bit count line up
			// for a given index.
			return CkCspU_NthKeyExchangeNumBitsW(m_pObj, index);
		}

		/// <summary>
		/// Returns the name of a supported signature algorithm.
		/// Normally, signing algorithms are public-key algorithms.
		/// These are used to hash a message, and then encrypt
		// the hash using the private key. The recipient can verify the
		// signature by decrypting it with the public key.
		/// 
		/// </summary>
		/// <param name="index">The index.</param>
		/// <returns> The signature algorithm.</returns>
		public string NthSignatureAlgorithm(int index)
		{
			// No managed bounds check is made. Keep the index within 0 to
			// NumSignatureAlgorithms-1.
			IntPtr ptr = CkCspU_nthSignatureAlgorithmW(m_pObj, index);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Returns the bit length of one of the supported signature algorithms if the algorithm
		/// is supported and is based on a key length.
		/// Normally, signing algorithms are public-key algorithms.
		/// These are used to hash a message, and then encrypt
		// the hash using the private key. The recipient can verify the
		// signature by decrypting it with the public key.
		/// 
		/// </summary>
		/// <param name="index">The index.</param>
		/// <returns> The number of bits.</returns>
		public int NthSignatureNumBits(int index)
		{
			// Uses the same index as NthSignatureAlgorithm, so the name and bit count line up for
			// a given index.
			return CkCspU_NthSignatureNumBitsW(m_pObj, index);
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
			return CkCspU_SaveLastErrorW(m_pObj, path) != 0;
		}

		/// <summary>
		/// Sets the encryption algorithm.
		/// 
		/// </summary>
		/// <param name="name">The algorithm name.</param>
		/// <returns> true for success, false for failure.</returns>
		public int SetEncryptAlgorithm(string name)
		{
			// Returns the raw native int without converting it to bool. Callers test it against
			// zero.
			return CkCspU_SetEncryptAlgorithmW(m_pObj, name);
		}

		/// <summary>
		/// Sets the current hash algorithm.
		/// 
		/// </summary>
		/// <param name="name">The algorithm name.</param>
		/// <returns> true for success, false for failure.</returns>
		public int SetHashAlgorithm(string name)
		{
			// Returns the raw native int unchanged. A nonzero value is the success indication, as
			// with the bool-returning members.
			return CkCspU_SetHashAlgorithmW(m_pObj, name);
		}

	}
}
