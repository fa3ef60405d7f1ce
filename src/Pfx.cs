using System;
using System.Runtime.InteropServices;


#pragma warning disable 1591

    namespace Chilkat
    {
	    /// <summary>
	    /// CLASS: Pfx
	    /// </summary>
        public class Pfx : CkObject
        {
			/// <summary>
			/// True while this instance owns m_pObj and must release it. It is set in both
			/// constructors and cleared exactly once in disposeUnmanaged.
			/// </summary>
			private bool m_needDisposal = false;
			private IntPtr m_pObj;

			/// <summary>
			/// Every entry point takes the native object handle as its first argument. Strings are
			/// marshaled as UTF-16 because of CharSet.Unicode, and each native function has the W
			/// suffix to match.
			/// </summary>
			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			 private static extern IntPtr CkPfxU_CreateW();

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			 private static extern void CkPfxU_DisposeW(IntPtr pObj);



			/// <summary>
			/// Native getters that return text hand back an IntPtr rather than a string. The
			/// property bodies convert it with ckFromUni, and the native side still holds the
			/// buffer.
			/// </summary>
			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern IntPtr CkPfxU_algorithmIdW(IntPtr pObj);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern void CkPfxU_putAlgorithmIdW(IntPtr pObj, string newVal);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern IntPtr CkPfxU_debugLogFilePathW(IntPtr pObj);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern void CkPfxU_putDebugLogFilePathW(IntPtr pObj, string newVal);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern IntPtr CkPfxU_lastErrorHtmlW(IntPtr pObj);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern IntPtr CkPfxU_lastErrorTextW(IntPtr pObj);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern IntPtr CkPfxU_lastErrorXmlW(IntPtr pObj);

			/// <summary>
			/// Native booleans cross the boundary as int, where 0 means false and any other value
			/// means true. Wrappers map them with "!= 0" on the way out and with "?1:0" on the way
			/// in.
			/// </summary>
			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern int CkPfxU_getLastMethodSuccessW(IntPtr pObj);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern void CkPfxU_putLastMethodSuccessW(IntPtr pObj, int newVal);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern int CkPfxU_getNumCertsW(IntPtr pObj);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern int CkPfxU_getNumPrivateKeysW(IntPtr pObj);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern IntPtr CkPfxU_pbes2CryptAlgW(IntPtr pObj);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern void CkPfxU_putPbes2CryptAlgW(IntPtr pObj, string newVal);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern IntPtr CkPfxU_pbes2HmacAlgW(IntPtr pObj);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern void CkPfxU_putPbes2HmacAlgW(IntPtr pObj, string newVal);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern IntPtr CkPfxU_uncommonOptionsW(IntPtr pObj);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern void CkPfxU_putUncommonOptionsW(IntPtr pObj, string newVal);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern int CkPfxU_getVerboseLoggingW(IntPtr pObj);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern void CkPfxU_putVerboseLoggingW(IntPtr pObj, int newVal);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern IntPtr CkPfxU_versionW(IntPtr pObj);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern int CkPfxU_AddCertW(IntPtr pObj, IntPtr cert, int includeChain);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern int CkPfxU_AddPrivateKeyW(IntPtr pObj, IntPtr privKey, IntPtr certChain);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern int CkPfxU_CertAtW(IntPtr pObj, int index, IntPtr cert);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern int CkPfxU_CertByLocalKeyIdW(IntPtr pObj, string localKeyId, string encoding, IntPtr cert);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern IntPtr CkPfxU_FindCertByLocalKeyIdW(IntPtr pObj, string localKeyId, string encoding);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern IntPtr CkPfxU_GetCertW(IntPtr pObj, int index);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern void CkPfxU_GetLastJsonDataW(IntPtr pObj, IntPtr json);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern IntPtr CkPfxU_GetPrivateKeyW(IntPtr pObj, int index);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern IntPtr CkPfxU_getSafeBagAttrW(IntPtr pObj, int forPrivateKey, int index, string attrName);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern int CkPfxU_ImportToKeychainW(IntPtr pObj, IntPtr opts);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern int CkPfxU_ImportToWindowsW(IntPtr pObj, int exportable, int userProtected, int machineKeyset, int allowOverwriteKey, int allowExport, string leafStore, string intermediateStore, string rootStore, string extraOptions);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern IntPtr CkPfxU_LastJsonDataW(IntPtr pObj);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern int CkPfxU_LoadPemW(IntPtr pObj, string pemStr, string password);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern int CkPfxU_LoadPfxBdW(IntPtr pObj, IntPtr bd, string password);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern int CkPfxU_LoadPfxBytesW(IntPtr pObj, IntPtr pfxData, string password);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern int CkPfxU_LoadPfxEncodedW(IntPtr pObj, string encodedData, string encoding, string password);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern int CkPfxU_LoadPfxFileW(IntPtr pObj, string path, string password);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern int CkPfxU_PrivateKeyAtW(IntPtr pObj, int index, IntPtr privKey);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern int CkPfxU_SetSafeBagAttrW(IntPtr pObj, int forPrivateKey, int index, string name, string value, string encoding);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern int CkPfxU_ToBdW(IntPtr pObj, string password, IntPtr bd);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern int CkPfxU_ToBinaryW(IntPtr pObj, string password, IntPtr pRetVal);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern IntPtr CkPfxU_toEncodedStringW(IntPtr pObj, string password, string encoding);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern int CkPfxU_ToFileW(IntPtr pObj, string password, string path);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern IntPtr CkPfxU_ToJavaKeyStoreW(IntPtr pObj, string alias, string password);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern int CkPfxU_ToJksObjW(IntPtr pObj, string alias, string password, IntPtr jksObj);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern IntPtr CkPfxU_toPemW(IntPtr pObj);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern IntPtr CkPfxU_toPemExW(IntPtr pObj, int extendedAttrs, int noKeys, int noCerts, int noCaCerts, string encryptAlg, string password);

			[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
			private static extern int CkPfxU_UseCertVaultW(IntPtr pObj, IntPtr vault);


			/// <summary>
			/// Creates an instance of the Pfx object.
			/// </summary>
			public Pfx()
			{
				m_pObj = CkPfxU_CreateW();
				m_needDisposal = true;
			}

			/// <summary>
			/// Wraps a native handle returned by another native call, for example from GetCert or
			/// FindCertByLocalKeyId on another object. The new instance takes ownership and frees
			/// the handle when it is disposed or finalized, so the same pointer must not be wrapped
			/// twice.
			/// </summary>
			public Pfx(IntPtr p)
			{
				m_pObj = p;
				m_needDisposal = true;
			}

			/// <summary>
			/// Runs at most once per instance: the flag is cleared before the native call, so a
			/// later Dispose or the finalizer finds it false and does not free the handle a second
			/// time.
			/// </summary>
			protected override void disposeUnmanaged()
			{
				if (m_needDisposal) {
					m_needDisposal = false;
					// The field is zeroed before the native dispose, so any property or method
					// called afterwards passes a zero handle rather than one that has already been
					// freed.
					IntPtr tmp = m_pObj;
					m_pObj = IntPtr.Zero;
					CkPfxU_DisposeW(tmp);
				}
			}

			/// <summary>
			/// The finalizer is the fallback for instances that are never disposed. It releases
			/// only the native object, and it calls the same guarded routine, so running it after
			/// an explicit dispose does nothing.
			/// </summary>
			~Pfx()
			{
				disposeUnmanaged();
			}

			/// <summary>
			/// Returns the raw handle without transferring ownership. This instance still frees it,
			/// so a caller must not keep the pointer or use it after this object is disposed.
			/// </summary>
			public IntPtr getImpl()
			{
				return m_pObj;
			}

			/// <summary>
			/// Specifies the algorithm identifier. This is set when loading a PFX. It does not affect how PFX is
			/// loaded -- it is only informational. Possible values are: "RC2-40-CBC", "RC2-128/40-CBC",
			/// "RC2-128-CBC", "RC4-40", "Triple-DES-CBC", and "AES".
			/// </summary>

			public string AlgorithmId {
				get { return ckFromUni(CkPfxU_algorithmIdW(m_pObj)); }
				set { CkPfxU_putAlgorithmIdW(m_pObj, value); }
			}


			/// <summary>
			/// Path to the log file to be created. (DEPRECATED.)
			/// </summary>

			public string DebugLogFilePath {
				get { return ckFromUni(CkPfxU_debugLogFilePathW(m_pObj)); }
				set { CkPfxU_putDebugLogFilePathW(m_pObj, value); }
			}


			/// <summary>
			/// This property contains the text of the last error message logged. It will be an empty string if
			/// there were no errors in the last method called.
			/// </summary>

			public string LastErrorHtml {
				get { return ckFromUni(CkPfxU_lastErrorHtmlW(m_pObj)); }
			}


			/// <summary>
			/// This property contains the text of the last error message logged. It will be an empty string if
			/// there were no errors in the last method called.
			/// </summary>

			public string LastErrorText {
				get { return ckFromUni(CkPfxU_lastErrorTextW(m_pObj)); }
			}


			/// <summary>
			/// This property contains the text of the last error message logged. It will be an empty string if
			/// there were no errors in the last method called.
			/// </summary>

			public string LastErrorXml {
				get { return ckFromUni(CkPfxU_lastErrorXmlW(m_pObj)); }
			}


			/// <summary>
			/// The method return value. True for success, false for failure.
			/// </summary>

			public bool LastMethodSuccess {
				get { return CkPfxU_getLastMethodSuccessW(m_pObj) != 0; }
				set { CkPfxU_putLastMethodSuccessW(m_pObj, (value==true)?1:0); }
			}


			/// <summary>
			/// The number of X.509 certificates in the PFX.
			/// </summary>

			public int NumCerts {
				get { return CkPfxU_getNumCertsW(m_pObj); }
			}


			/// <summary>
			/// The number of private keys in the PFX.
			/// </summary>

			public int NumPrivateKeys {
				get { return CkPfxU_getNumPrivateKeysW(m_pObj); }
			}


			/// <summary>
			/// The PBES2 encryption algorithm. Can be "aes128" or "aes256". The default is "aes256".
			/// </summary>

			public string Pbes2CryptAlg {
				get { return ckFromUni(CkPfxU_pbes2CryptAlgW(m_pObj)); }
				set { CkPfxU_putPbes2CryptAlgW(m_pObj, value); }
			}


			/// <summary>
			/// The PBES2 HMAC algorithm. Possible values are "sha256" or "sha512". The default is "sha512".
			/// </summary>

			public string Pbes2HmacAlg {
				get { return ckFromUni(CkPfxU_pbes2HmacAlgW(m_pObj)); }
				set { CkPfxU_putPbes2HmacAlgW(m_pObj, value); }
			}


			/// <summary>
			/// Apply uncommon options to the PFX component. The default value is an empty string. Multiple
			/// uncommon option names may be specified, separated by a comma.
			/// </summary>

			public string UncommonOptions {
				get { return ckFromUni(CkPfxU_uncommonOptionsW(m_pObj)); }
				set { CkPfxU_putUncommonOptionsW(m_pObj, value); }
			}


			/// <summary>
			/// If true, causes additional information to be recorded in the debug log. Otherwise, only minimal
			/// logging information is recorded.
			/// </summary>

			public bool VerboseLogging {
				get { return CkPfxU_getVerboseLoggingW(m_pObj) != 0; }
				set { CkPfxU_putVerboseLoggingW(m_pObj, (value==true)?1:0); }
			}


			/// <summary>
			/// Version of the component/library, such as "10.1.0"
			/// </summary>

			public string Version {
				get { return ckFromUni(CkPfxU_versionW(m_pObj)); }
			}


			/// <summary>
			/// Adds a Cert to the PFX.
			/// </summary>
			/// <param name="cert">The certificate to add.</param>
			/// <param name="includeChain">
			/// If true, and the certificate contains a chain (as built from the CertChain associated with the
			/// cert), then the entire chain will be added to the PFX. Otherwise, only the single certificate is
			/// added.
			/// </param>
			/// <returns>true for success, false for failure.</returns>
			public bool AddCert(Cert cert, bool includeChain)
			{
				// A null managed argument is passed as a zero handle instead of throwing in the
				// wrapper. Whether that fails or is ignored is decided natively, and the result
				// comes back only through the return value. This same null-to-zero pattern is used
				// by every method that takes a wrapped object.
				return CkPfxU_AddCertW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl(), ((includeChain==true)?1:0)) != 0;
			}

    
			/// <summary>
			/// Adds a PrivateKey to the PFX along with an associated certificate chain.
			/// </summary>
			/// <param name="privKey">The private key to add.</param>
			/// <param name="certChain">
			/// The certificate chain that pairs with the private key. If certChain is e.g. chain2.pem, where
			/// chain2.pem contains 3 certificates (X, Y, Z), where corresponds directly to privKey, then Y is
			/// the issuer of X, and Z is the issuer of Y. If certChain is empty or does not contain the
			/// certificate chain, the PFX is considered to contain only a single certificate.
			/// </param>
			/// <returns>true for success, false for failure.</returns>
			public bool AddPrivateKey(PrivateKey privKey, CertChain certChain)
			{
				// A null certChain is passed as a zero handle just like a null key, so the wrapper
				// itself does not require a chain.
				return CkPfxU_AddPrivateKeyW(m_pObj, (privKey == null) ? System.IntPtr.Zero : privKey.getImpl(), (certChain == null) ? System.IntPtr.Zero : certChain.getImpl()) != 0;
			}

    
			/// <summary>
			/// Obtains the Nth certificate in the PFX.
			/// </summary>
			/// <param name="index">The index of the desired certificate, where the 1st certificate has an index of 0.</param>
			/// <param name="cert">Receives the certificate.</param>
			/// <returns>true for success, false for failure.</returns>
			public bool CertAt(int index, Cert cert)
			{
				// The cert argument is filled in place, so the caller owns and disposes it. An
				// index outside 0 to NumCerts-1 is not checked here and is reported natively
				// through the return value.
				return CkPfxU_CertAtW(m_pObj, index, (cert == null) ? System.IntPtr.Zero : cert.getImpl()) != 0;
			}

    
			/// <summary>
			/// Returns the certificate that has a localKeyID matching the one passed in. If the certificate
			/// cannot be found, false is returned.
			/// </summary>
			/// <param name="localKeyId">The Local Key ID to use to find a matching certificate.</param>
			/// <param name="encoding">
			/// The encoding of the localKeyId argument. Can be "hex", "base64", or "ascii". To match a local key
			/// ID that is raw binary, use "hex" for the encoding since hex-strings can uniquely represent a
			/// sequence of binary bytes.
			/// </param>
			/// <param name="cert">Receives the certificate.</param>
			/// <returns>true for success, false for failure.</returns>
			public bool CertByLocalKeyId(string localKeyId, string encoding, Cert cert)
			{
				// Fills the caller's Cert in place. This differs from FindCertByLocalKeyId, which
				// allocates a new Cert and reports a missing match as null.
				return CkPfxU_CertByLocalKeyIdW(m_pObj, localKeyId, encoding, (cert == null) ? System.IntPtr.Zero : cert.getImpl()) != 0;
			}

    
			/// <summary>
			/// Returns the certificate that has a localKeyID matching the one passed in. If the certificate
			/// cannot be found, a NULL is returned.
			/// </summary>
			/// <param name="localKeyId">The Local Key ID to use to find a matching certificate.</param>
			/// <param name="encoding">
			/// The encoding of the localKeyId argument. Can be "hex", "base64", or "ascii". To match a local key
			/// ID that is raw binary, use "hex" for the encoding since hex-strings can uniquely represent a
			/// sequence of binary bytes.
			/// </param>
			/// <returns>
			/// Returns a new instance of the Cert class if successful, or a null reference otherwise.
			/// </returns>
			public Cert FindCertByLocalKeyId(string localKeyId, string encoding)
			{
				// A zero pointer means nothing matched or the call failed. Only a non-zero pointer
				// is wrapped, so the caller gets either null or a Cert that it owns and must
				// dispose.
				IntPtr ptr = CkPfxU_FindCertByLocalKeyIdW(m_pObj, localKeyId, encoding);
				if (ptr == IntPtr.Zero) {
					return null;
				}
				return new Cert(ptr);
			}


			/// <summary>
			/// Obtains the Nth certificate in the PFX.
			/// </summary>
			/// <param name="index">The index of the desired certificate, where the 1st certificate has an index of 0.</param>
			/// <returns>
			/// Returns a new instance of the Cert class if successful, or a null reference otherwise.
			/// </returns>
			public Cert GetCert(int index)
			{
				// The index is not range-checked in managed code. An out-of-range index comes back
				// as a zero pointer and becomes null, so callers must check the result for null
				// before using it.
				IntPtr ptr = CkPfxU_GetCertW(m_pObj, index);
				if (ptr == IntPtr.Zero) {
					return null;
				}
				return new Cert(ptr);
			}


			/// <summary>
			/// Provides information in JSON format about the last method called on this object.
			/// </summary>
			/// <param name="json">The log information is appended to this JSON object.</param>
			public void GetLastJsonData(JsonObject json)
			{
				CkPfxU_GetLastJsonDataW(m_pObj, (json == null) ? System.IntPtr.Zero : json.getImpl());
			}


			/// <summary>
			/// Obtains the Nth private key in the PFX. The index of the 1st private key is 0.
			/// </summary>
			/// <param name="index">The index of the desired private key, where the 1st private key has an index of 0.</param>
			/// <returns>
			/// Returns a new instance of the PrivateKey class if successful, or a null reference otherwise.
			/// </returns>
			public PrivateKey GetPrivateKey(int index)
			{
				// The same null-on-zero rule applies here. For example, with NumPrivateKeys equal
				// to 1, only index 0 can yield a PrivateKey.
				IntPtr ptr = CkPfxU_GetPrivateKeyW(m_pObj, index);
				if (ptr == IntPtr.Zero) {
					return null;
				}
				return new PrivateKey(ptr);
			}


			/// <summary>
			/// Returns the value of the named attribute. Set attrName to "friendlyName" to get the friendly
			/// name, if any, as entered when generating the PFX originally.
			/// </summary>
			/// <param name="forPrivateKey">
			/// If true, the safeBag is the bag containing the private key, otherwise the safeBag is the bag
			/// containing the certificate.
			/// </param>
			/// <param name="index">The index of the cert or privateKey bag (depending on forPrivateKey).</param>
			/// <param name="attrName">
			/// The name of the attribute. Set attrName to "friendlyName" to get the friendly name, if any, as
			/// entered when generating the PFX originally.
			/// </param>
			/// <returns>The value of the named attribute.</returns>
			public string GetSafeBagAttr(bool forPrivateKey, int index, string attrName)
			{
				// The index selects a private key bag or a certificate bag depending on
				// forPrivateKey. For example, (true, 0, "friendlyName") reads from the first
				// private key bag, not from the first certificate.
				IntPtr ptr = CkPfxU_getSafeBagAttrW(m_pObj, ((forPrivateKey==true)?1:0), index, attrName);
				return ckFromUni(ptr);
			}


			/// <summary>
			/// Adds one or more certificates, and optionally their associated private keys, into the macOS
			/// keychain. The opts is a JSON object containing various options and associated keychain
			/// information.
			/// </summary>
			/// <param name="opts">The options and keychain information.</param>
			/// <returns>true for success, false for failure.</returns>
			public bool ImportToKeychain(JsonObject opts)
			{
				return CkPfxU_ImportToKeychainW(m_pObj, (opts == null) ? System.IntPtr.Zero : opts.getImpl()) != 0;
			}

    
			/// <summary>
			/// Adds one or more certificates, and optionally their associated private keys, into the Windows or
			/// Windows CE certificate stores.
			/// </summary>
			/// <param name="exportable">If true, then the private key is marked as being exportable.</param>
			/// <param name="userProtected">If true, then the private key is marked to be user protected with a "low" security setting.</param>
			/// <param name="machineKeyset">If true, then the certificate (and private key if there is one) are imported into the machine's certificate store.</param>
			/// <param name="allowOverwriteKey">
			/// If true, and if a matching private key already exists on the system, then the existing key is
			/// overwritten with the one in the PFX being loaded. Set allowOverwriteKey to false to keep an
			/// existing key, since a private key might already exist for another certificate.
			/// </param>
			/// <param name="allowExport">
			/// If true, then allow export of the private key that was just imported. After a PFX is loaded, it
			/// may be installed into the Windows certificate store and be exported later, or it may be exported
			/// directly from the Pfx object. The default setting, false, allows the PFX to be exported directly
			/// from the Pfx object -- but prevents export from the Windows certificate store. Setting
			/// allowExport to true allows both types of export.
			/// </param>
			/// <param name="leafStore">
			/// The name of the store where the leaf certificates should be installed, for example "My".
			/// </param>
			/// <param name="intermediateStore">
			/// The store for intermediate certificates (certificates issued by one certificate authority other
			/// than itself to issue certificates, and which is issued by a root certificate).The possible values
			/// are "CA", "Trust", "AuthRoot", or "Disallowed".
			/// </param>
			/// <param name="rootStore">
			/// The store for root certificates (certificates that check signatures for other certificates in
			/// their corresponding certificate chains). This is typically a "trusted" certificate store. That is,
			/// root certificates will typically be in certificate stores that mark the roots as trusted when
			/// checking certificate chains. Possible values are "CA", "Trust", "AuthRoot", or "Disallowed".
			/// </param>
			/// <param name="extraOptions">
			/// Extra options. Multiple options may be specified, separated by a comma. Possible values are
			/// "PreserveIdenticalKeys", "SaveEphemeral", "NoProtect", "Trusted", "SavePrivateKeyToFile",
			/// "AllExtras".
			/// </param>
			/// <returns>true for success, false for failure.</returns>
			public bool ImportToWindows(bool exportable, bool userProtected, bool machineKeyset, bool allowOverwriteKey, bool allowExport, string leafStore, string intermediateStore, string rootStore, string extraOptions)
			{
				// The five flags are converted in the same order as the native parameters.
				// Swapping any two arguments would silently change how the keys are protected or
				// which store receives them, because all five have the same type.
				return CkPfxU_ImportToWindowsW(m_pObj, ((exportable==true)?1:0), ((userProtected==true)?1:0), ((machineKeyset==true)?1:0), ((allowOverwriteKey==true)?1:0), ((allowExport==true)?1:0), leafStore, intermediateStore, rootStore, extraOptions) != 0;
			}


			/// <summary>
			/// Returns a JSON document recording the last top-level method called on the Pfx class instance and
			/// the data it passed back. Users can provide this JSON to technical support as a means of
			/// reporting the problem/issue they are experiencing. Note: The Pfx class logs data within the
			/// process only when the LastMethodSuccess property equals false. If you would like to have logging
			/// always enabled, then set the VerboseLogging property to true.
			/// </summary>
			/// <returns>
			/// Returns a new instance of the JsonObject class if successful, or a null reference otherwise.
			/// </returns>
			public JsonObject LastJsonData()
			{
				// The returned JsonObject is a new instance that the caller owns. A zero pointer
				// is returned as null.
				IntPtr ptr = CkPfxU_LastJsonDataW(m_pObj);
				if (ptr == IntPtr.Zero) {
					return null;
				}
				return new JsonObject(ptr);
			}


			/// <summary>
			/// Loads a PEM formatted PFX text file. Both the private key and X.509 certificates are loaded.
			/// </summary>
			/// <param name="pemStr">
			/// The PEM formatted PFX data. PEM formatted PFX files contain encrypted data and are capable of
			/// containing private keys and information about the certificates in the chains corresponding to
			/// those private keys. In addition, additional certificates with no corresponding private keys may
			/// also be included in the PEM file.
			/// </param>
			/// <param name="password">The password that was used when encrypting the PEM.</param>
			/// <returns>true for success, false for failure.</returns>
			public bool LoadPem(string pemStr, string password)
			{
				return CkPfxU_LoadPemW(m_pObj, pemStr, password) != 0;
			}


			/// <summary>
			/// Loads a PFX from a BinData.
			/// </summary>
			/// <param name="bd">The bindary data of the PFX</param>
			/// <param name="password">The PFX password.</param>
			/// <returns>true for success, false for failure.</returns>
			public bool LoadPfxBd(BinData bd, string password)
			{
				return CkPfxU_LoadPfxBdW(m_pObj, (bd == null) ? System.IntPtr.Zero : bd.getImpl(), password) != 0;
			}


			/// <summary>
			/// Loads a PFX from encoded text, such as base64 or hex.
			/// </summary>
			/// <param name="encodedData">The encoded PFX data.</param>
			/// <param name="encoding">The encoding of encodedData, such as "base64" or "hex".</param>
			/// <param name="password">The PFX password.</param>
			/// <returns>true for success, false for failure.</returns>
			public bool LoadPfxEncoded(string encodedData, string encoding, string password)
			{
				return CkPfxU_LoadPfxEncodedW(m_pObj, encodedData, encoding, password) != 0;
			}

    
			/// <summary>
			/// Loads the contents of a PFX, or PKCS12, file. (Does not load PEM formatted files -- use LoadPem for that.)
			/// </summary>
			/// <param name="path">Path to the file to load.</param>
			/// <param name="password">The password with which the PFX is encrypted.</param>
			/// <returns>true for success, false for failure.</returns>
			public bool LoadPfxFile(string path, string password)
			{
				return CkPfxU_LoadPfxFileW(m_pObj, path, password) != 0;
			}

    
			/// <summary>
			/// Obtains the Nth private key in the PFX. The index of the 1st private key is 0.
			/// </summary>
			/// <param name="index">The index of the desired private key, where the 1st private key has an index of 0.</param>
			/// <param name="privKey">Receives the PrivateKey.</param>
			/// <returns>true for success, false for failure.</returns>
			public bool PrivateKeyAt(int index, PrivateKey privKey)
			{
				return CkPfxU_PrivateKeyAtW(m_pObj, index, (privKey == null) ? System.IntPtr.Zero : privKey.getImpl()) != 0;
			}

    
			/// <summary>
			/// Sets the named attribute to a specified value. Set name to "friendlyName" to set the friendly
			/// name. An example named attribute for a private key is "2.16.840.1.113894.746875.1.1".
			/// </summary>
			/// <param name="forPrivateKey">
			/// If true, the safeBag is the bag containing the private key, otherwise the safeBag is the bag
			/// containing the certificate.
			/// </param>
			/// <param name="index">The index of the cert or privateKey bag (depending on forPrivateKey).</param>
			/// <param name="name">The name of the attribute.</param>
			/// <param name="value">The value of the attribute.</param>
			/// <param name="encoding">
			/// The encoding of the value argument. Can be "utf-8", "us-ascii", "utf-16", or any other character
			/// encoding name recognized by IANA.
			/// </param>
			/// <returns>true for success, false for failure.</returns>
			public bool SetSafeBagAttr(bool forPrivateKey, int index, string name, string value, string encoding)
			{
				// The encoding describes the value argument, not the attribute name.
				return CkPfxU_SetSafeBagAttrW(m_pObj, ((forPrivateKey==true)?1:0), index, name, value, encoding) != 0;
			}

    
			/// <summary>
			/// Encrypts the PFX using the specified password and saves the encrypted PFX in the BinData (i.e.
			/// exports the PFX as DER encoded).
			/// </summary>
			/// <param name="password">The password to use when encrypting the PFX.</param>
			/// <param name="bd">The BinData that will receive the PFX.</param>
			/// <returns>true for success, false for failure.</returns>
			public bool ToBd(string password, BinData bd)
			{
				return CkPfxU_ToBdW(m_pObj, password, (bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0;
			}

    
			/// <summary>
			/// Encrypts the PFX using the specified password and returns the encrypted data contained in a bytes.
			/// </summary>
			/// <param name="password">The password required to open the PFX.</param>
			/// <returns>The PFX encrypted with the supplied password.</returns>
			public byte[] ToBinary(string password)
			{
				// The native call writes into a temporary byte buffer that this method allocates.
				// The buffer is copied to a managed array and then freed.
				System.IntPtr outBytes = newCkByteData();
				// The int result of the native call is discarded. On failure the method still
				// returns whatever the buffer holds, which may be an empty array rather than null,
				// so callers need LastMethodSuccess to tell the two cases apart.
				CkPfxU_ToBinaryW(m_pObj, password, outBytes);
				byte[] outBytesArray = ckToBytes(outBytes);
				// Freed only after ckToBytes has copied the contents. Reversing these two lines
				// would read memory that has already been released.
				disposeCkByteData(outBytes);
				return outBytesArray;
			}


			/// <summary>
			/// Encrypts the PFX using the specified password and returns the encrypted data as an encoded
			/// string. In the default usage, the encoding parameter is "base64".
			/// </summary>
			/// <param name="password">The password required to open the PFX.</param>
			/// <param name="encoding">Encoding for the returned data. Typically "base64", but can be "hex", "url", or "quoted-printable"</param>
			/// <returns>The PFX encrypted with the supplied password.</returns>
			public string ToEncodedString(string password, string encoding)
			{
				IntPtr ptr = CkPfxU_toEncodedStringW(m_pObj, password, encoding);
				return ckFromUni(ptr);
			}


			/// <summary>
			/// Encrypts the PFX using the specified password and saves the encrypted PFX in a file.
			/// </summary>
			/// <param name="password">The password to use when encrypting the PFX.</param>
			/// <param name="path">The path to the file that is to be created.</param>
			/// <returns>true for success, false for failure.</returns>
			public bool ToFile(string password, string path)
			{
				return CkPfxU_ToFileW(m_pObj, password, path) != 0;
			}


			/// <summary>
			/// Exports the PFX to a JavaKeyStore which is a protected key and certificate store used in the Java
			/// programming language.
			/// </summary>
			/// <param name="alias">The alias for the PFX as it will be used internally by the JKS.</param>
			/// <param name="password">
			/// The password for both the JKS (as a whole) and for the key/cert entry as it will be stored in the
			/// JKS. In this implementation they are the same.
			/// </param>
			/// <returns>
			/// Returns a new instance of the JavaKeyStore class if successful, or a null reference otherwise.
			/// </returns>
			public JavaKeyStore ToJavaKeyStore(string alias, string password)
			{
				// This allocates a new JavaKeyStore that the caller must dispose. ToJksObj instead
				// fills a store the caller already owns.
				IntPtr ptr = CkPfxU_ToJavaKeyStoreW(m_pObj, alias, password);
				if (ptr == IntPtr.Zero) {
					return null;
				}
				return new JavaKeyStore(ptr);
			}


			/// <summary>
			/// Exports the PFX to a JavaKeyStore which is a protected key and certificate store used in the Java
			/// programming language.
			/// </summary>
			/// <param name="alias">The alias for the PFX as it will be used internally by the JKS.</param>
			/// <param name="password">
			/// The password for both the JKS (as a whole) and for the key/cert entry as it will be stored in the
			/// JKS. In this implementation they are the same.
			/// </param>
			/// <param name="jksObj">The JavaKeyStore to fill with the content of the PFX.</param>
			/// <returns>true for success, false for failure.</returns>
			public bool ToJksObj(string alias, string password, JavaKeyStore jksObj)
			{
				return CkPfxU_ToJksObjW(m_pObj, alias, password, (jksObj == null) ? System.IntPtr.Zero : jksObj.getImpl()) != 0;
			}


			/// <summary>
			/// Returns the contents of the PFX as a PEM-formatted text string.
			/// </summary>
			/// <returns>The PEM formatted data for the private keys and certificates contained in the PFX.</returns>
			public string ToPem()
			{
				IntPtr ptr = CkPfxU_toPemW(m_pObj);
				return ckFromUni(ptr);
			}


			/// <summary>
			/// Returns the PEM for the PFX.
			/// </summary>
			/// <param name="extendedAttrs">
			/// If true, the localID and friendly name are included in the PEM file.
			/// In addition, the issuer DN is also included.
			/// </param>
			/// <param name="noKeys">Set to true to exclude the private keys, which builds a certificates only file.</param>
			/// <param name="noCerts">Set to true to exclude the certificates, which builds a private keys only file.</param>
			/// <param name="noCaCerts">When true, CA certificates are excluded</param>
			/// <param name="encryptAlg">
			/// Encrypt only the privates key using 3DES (using the PKCS#1 legacy private key format) or AES. If
			/// this option isn't specified the contents will not be encrypted.
			/// </param>
			/// <param name="password">The password, which is only required if encryptAlg is specified.</param>
			/// <returns>The PEM encoded string for everything contained in the PFX.</returns>
			public string ToPemEx(bool extendedAttrs, bool noKeys, bool noCerts, bool noCaCerts, string encryptAlg, string password)
			{
				// The four flags are passed in the order extendedAttrs, noKeys, noCerts,
				// noCaCerts. Setting both noKeys and noCerts to true leaves nothing but possibly
				// CA certificates, and that combination is not checked here.
				IntPtr ptr = CkPfxU_toPemExW(m_pObj, ((extendedAttrs==true)?1:0), ((noKeys==true)?1:0), ((noCerts==true)?1:0), ((noCaCerts==true)?1:0), encryptAlg, password);
				return ckFromUni(ptr);
			}


			/// <summary>
			/// Associates the PFX object with a certificate vault of certificates that may be needed by
			/// AddPrivateKey when building the cert chain for the certificate. Intermediate and root
			/// certificates not found elsewhere can be found in the vault or in the system's certificate
			/// store.
			/// </summary>
			/// <param name="vault">
			/// The vault to interrogate when looking for certificates to build the chain for the private key
			/// that will be added to the PFX.
			/// </param>
			/// <returns>true for success, false for failure.</returns>
			public bool UseCertVault(XmlCertVault vault)
			{
				// The vault handle is passed to native code without any lifetime link being
				// recorded in managed code. The caller should keep the vault alive for as long as
				// AddPrivateKey may still use it.
				return CkPfxU_UseCertVaultW(m_pObj, (vault == null) ? System.IntPtr.Zero : vault.getImpl()) != 0;
			}

		}
	}

#pragma warning restore 1591
