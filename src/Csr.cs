using System;
using System.Runtime.InteropServices;

namespace Chilkat {

	/// <summary>
	/// CLASS: Csr
	/// </summary>
	public class Csr : CkObject
	{

		private bool m_needDisposal;
		private IntPtr m_pObj;

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCsrU_CreateW();
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkCsrU_DisposeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCsrU_commonNameW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkCsrU_putCommonNameW(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCsrU_companyW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkCsrU_putCompanyW(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCsrU_companyDivisionW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkCsrU_putCompanyDivisionW(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCsrU_countryW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkCsrU_putCountryW(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCsrU_debugLogFilePathW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkCsrU_putDebugLogFilePathW(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCsrU_emailAddressW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkCsrU_putEmailAddressW(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCsrU_hashAlgorithmW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkCsrU_putHashAlgorithmW(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCsrU_lastErrorHtmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCsrU_lastErrorTextW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCsrU_lastErrorXmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkCsrU_getLastMethodSuccessW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkCsrU_putLastMethodSuccessW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCsrU_localityW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkCsrU_putLocalityW(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCsrU_mgfHashAlgW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkCsrU_putMgfHashAlgW(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkCsrU_getPssPaddingW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkCsrU_putPssPaddingW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCsrU_stateW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkCsrU_putStateW(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkCsrU_getVerboseLoggingW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkCsrU_putVerboseLoggingW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCsrU_versionW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkCsrU_AddSanW(IntPtr pObj, string sanType, string sanValue);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkCsrU_GenCsrBdW(IntPtr pObj, IntPtr privKey, IntPtr csrData);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCsrU_genCsrPemW(IntPtr pObj, IntPtr privKey);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkCsrU_GetExtensionRequestW(IntPtr pObj, IntPtr extensionReqXml);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkCsrU_GetPublicKeyW(IntPtr pObj, IntPtr pubkey);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkCsrU_GetSansW(IntPtr pObj, IntPtr sans);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCsrU_getSubjectFieldW(IntPtr pObj, string oid);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkCsrU_LoadCsrPemW(IntPtr pObj, string csrPemStr);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkCsrU_SetExtensionRequestW(IntPtr pObj, IntPtr extensionReqXml);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkCsrU_SetSubjectFieldW(IntPtr pObj, string oid, string value, string asnType);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkCsrU_VerifyCsrW(IntPtr pObj);


		/// <summary>
		/// Default constructor
		/// </summary>
		public Csr()
		{
			// Creates a native object that this wrapper owns and must release through
			// disposeUnmanaged.
			m_pObj = CkCsrU_CreateW();
			m_needDisposal = true;
		}

		/// <summary>
		/// This wrapper takes ownership of ptr and frees it when disposed or finalized. Each native
		/// handle should be wrapped by only one Csr, or it would be freed once per wrapper.
		/// </summary>
		public Csr(IntPtr ptr)
		{
			m_pObj = ptr;
			// Set to true even for an adopted pointer, so adopted and self-created objects are
			// both released by disposeUnmanaged.
			m_needDisposal = true;
		}

		protected override void disposeUnmanaged()
		{
			// The flag is cleared before the native call, so this body runs at most once per
			// instance. An explicit Dispose followed by the finalizer, or two Dispose calls, frees
			// the native object only once.
			if (m_needDisposal) {
				m_needDisposal = false;
				// The pointer is cleared before the native dispose call, so any later use of this
				// wrapper passes IntPtr.Zero to the native library rather than the address of
				// freed memory.
				IntPtr tmp = m_pObj;
				m_pObj = IntPtr.Zero;
				// The native object is freed from a local copy, after the field is zeroed, so the
				// wrapper never keeps a live field that holds a freed handle.
				CkCsrU_DisposeW(tmp);
			}
		}

		/// <summary>
		/// Called to dispose of the object when it is garbage collected.
		/// </summary>
		~Csr()
		{
			// The finalizer relies on the m_needDisposal guard, so it does nothing if the object
			// was already disposed explicitly.
			disposeUnmanaged();
		}

		/// <summary>
		/// Returns the internal native pointer of the underlying implementation object.
		/// </summary>
		/// <returns></returns>
		public IntPtr getImpl()
		{
			// The returned handle stays owned by this instance. It becomes IntPtr.Zero after
			// disposal, and callers must not free it or keep it beyond this object's lifetime.
			return m_pObj;
		}



		/// <summary>
		/// The common name of the certificate holder.
		/// </summary>
		public string CommonName {
			get {
				IntPtr p_ptr = CkCsrU_commonNameW(m_pObj);
				return ckFromUni(p_ptr);
			}
			set  {
				// Like the other subject setters, this passes the value, including null, straight
				// to the native object.
				CkCsrU_putCommonNameW(m_pObj,value);
			}
		}

		/// <summary>
		/// Organization name (or the company name).
		/// </summary>
		public string Company {
			get {
				IntPtr p_ptr = CkCsrU_companyW(m_pObj);
				return ckFromUni(p_ptr);
			}
			set  {
				CkCsrU_putCompanyW(m_pObj,value);
			}
		}

		/// <summary>
		/// Used to differentiate between different departments or business units of an organization.
		/// </summary>
		public string CompanyDivision {
			get {
				IntPtr p_ptr = CkCsrU_companyDivisionW(m_pObj);
				return ckFromUni(p_ptr);
			}
			set  {
				CkCsrU_putCompanyDivisionW(m_pObj,value);
			}
		}

		/// <summary>
		/// Country name (two-character ISO 3166 code)
		/// </summary>
		public string Country {
			get {
				IntPtr p_ptr = CkCsrU_countryW(m_pObj);
				return ckFromUni(p_ptr);
			}
			set  {
				// Forwarded as given, with no length or format check for the two-letter code here.
				CkCsrU_putCountryW(m_pObj,value);
			}
		}

		/// <summary>
		/// If set, then internal details of the CSR generation or CSR loading processes will be written to this file for debugging/tracing purposes. This property is often used in conjunction with the VerboseLogging property when trying to discover the cause of a failure.
		/// </summary>
		public string DebugLogFilePath {
			get {
				IntPtr p_ptr = CkCsrU_debugLogFilePathW(m_pObj);
				return ckFromUni(p_ptr);
			}
			set  {
				// The path is passed through unchanged. Setting it does not create or check the
				// file here.
				CkCsrU_putDebugLogFilePathW(m_pObj,value);
			}
		}

		/// <summary>
		/// The email address of the certificate holder.
		/// </summary>
		public string EmailAddress {
			get {
				IntPtr p_ptr = CkCsrU_emailAddressW(m_pObj);
				return ckFromUni(p_ptr);
			}
			set  {
				CkCsrU_putEmailAddressW(m_pObj,value);
			}
		}

		/// <summary>
		/// The hash algorithm that will be used.
		/// 
		/// May be sha256, sha384, sha512, or sha1, and the hash algorithm must be used in conjunction with a corresponding cryptographic algorithm. For example, if the private key that will eventually be used to sign the CSR is an RSA private key, then any of the 4 hash algorithms may be used. If the private key is an ECDSA key, then only the sha256 or sha384 hash algorithms are allowed as the sha512 hash algorithm can only be used with very large ECDSA keys (such as 521 bit keys which are impractical to use).
		/// </summary>
		public string HashAlgorithm {
			get {
				IntPtr p_ptr = CkCsrU_hashAlgorithmW(m_pObj);
				return ckFromUni(p_ptr);
			}
			set  {
				// The value is stored without checking it here. Whether it suits the signing key
				// is decided when the CSR is generated.
				CkCsrU_putHashAlgorithmW(m_pObj,value);
			}
		}

		/// <summary>
		/// The error information from the last method call. If the last method call was successful, then the error information is reset. (Prior error information is cleared when a method is called.) If the LastMethodSuccess property is equal to 1, then the contents of this property are useless and logically undefined. Applications can examine the contents of this property after a method fails for more detailed information about the reason for the failure.
		/// </summary>
		public string LastErrorHtml {
			get {
				IntPtr p_ptr = CkCsrU_lastErrorHtmlW(m_pObj);
				// Read-only. The error details come from the native object and refer to its most
				// recent method call.
				return ckFromUni(p_ptr);
			}
		}

		/// <summary>
		/// The error information from the last method call. If the last method call was successful, then the error information is reset. (Prior error information is cleared when a method is called.) If the LastMethodSuccess property is equal to 1, then the contents of this property are useless and logically undefined. Applications can examine the contents of this property after a method fails for more detailed information about the reason for the failure.
		/// </summary>
		public string LastErrorText {
			get {
				IntPtr p_ptr = CkCsrU_lastErrorTextW(m_pObj);
				return ckFromUni(p_ptr);
			}
		}

		/// <summary>
		/// The error information from the last method call. If the last method call was successful, then the error information is reset. (Prior error information is cleared when a method is called.) If the LastMethodSuccess property is equal to 1, then the contents of this property are useless and logically undefined. Applications can examine the contents of this property after a method fails for more detailed information about the reason for the failure.
		/// </summary>
		public string LastErrorXml {
			get {
				IntPtr p_ptr = CkCsrU_lastErrorXmlW(m_pObj);
				return ckFromUni(p_ptr);
			}
		}

		/// <summary>
		/// Indicates whether the most recent method call succeeded (1) or failed (0). If a method fails, examine the contents of the LastErrorHtml, LastErrorText, or LastErrorXml properties for more information about the reason for the failure.
		/// </summary>
		public bool LastMethodSuccess {
			get {
				int v = CkCsrU_getLastMethodSuccessW(m_pObj);
				// Any nonzero native value reads as true, not only 1.
				return (v != 0) ? true : false;
			}
			set  {
				// Written as 1 or 0 so the native side always sees a canonical flag.
				CkCsrU_putLastMethodSuccessW(m_pObj,value ? 1 : 0);
			}
		}

		/// <summary>
		/// Name of the locality. For example, the city.
		/// </summary>
		public string Locality {
			get {
				IntPtr p_ptr = CkCsrU_localityW(m_pObj);
				return ckFromUni(p_ptr);
			}
			set  {
				CkCsrU_putLocalityW(m_pObj,value);
			}
		}

		/// <summary>
		/// The MGF1 hash algorithm used for the MGF1 mask generation in the PSS padding of the certificate signature.
		/// </summary>
		public string MgfHashAlg {
			get {
				IntPtr p_ptr = CkCsrU_mgfHashAlgW(m_pObj);
				return ckFromUni(p_ptr);
			}
			set  {
				// Stored as given. It is only meaningful when PssPadding is true.
				CkCsrU_putMgfHashAlgW(m_pObj,value);
			}
		}

		/// <summary>
		/// Determines whether the CSR will be signed using PSS padding (if true) or PKCS1 padding (if false).
		/// </summary>
		public bool PssPadding {
			get {
				int v = CkCsrU_getPssPaddingW(m_pObj);
				// Any nonzero native value counts as PSS. False selects PKCS1 padding.
				return (v != 0) ? true : false;
			}
			set  {
				// Stored as 1 or 0 for the native side.
				CkCsrU_putPssPaddingW(m_pObj,value ? 1 : 0);
			}
		}

		/// <summary>
		/// Name or abbreviation of a state or province.
		/// </summary>
		public string State {
			get {
				IntPtr p_ptr = CkCsrU_stateW(m_pObj);
				return ckFromUni(p_ptr);
			}
			set  {
				CkCsrU_putStateW(m_pObj,value);
			}
		}

		/// <summary>
		/// If set to true, then additional logging (for debugging) will be generated. This should not be needed in routine practice.
		/// </summary>
		public bool VerboseLogging {
			get {
				int v = CkCsrU_getVerboseLoggingW(m_pObj);
				// Any nonzero native value reads as true.
				return (v != 0) ? true : false;
			}
			set  {
				CkCsrU_putVerboseLoggingW(m_pObj,value ? 1 : 0);
			}
		}

		/// <summary>
		/// Version of the component/library, such as "10.1.0"
		/// </summary>
		public string Version {
			get {
				IntPtr p_ptr = CkCsrU_versionW(m_pObj);
				// Read-only. This reports the native library's version, not the wrapper's.
				return ckFromUni(p_ptr);
			}
		}

		// ----------------------
		// Methods
		// ----------------------

		/// <summary>
		/// Adds a Subject Alt Name (SAN) that will be added to the CSR extension requests. The sanType indicates the type of SAN and may be one of the following: dns, email, URI, directory, othername+UPN, or IP. The previously set fields (e.g. CommonName, Country, Locality, State, CompanyDivision, Company, EmailAddress) will collectively compose a directoryName. A CSR may have multiple SANs. To add multiple SANs, call this method multiple times.
		/// To support the OtherName+UPN, use the "othername+UPN" sanType. It's format is &lt;OID&gt;;UTF8:value. (The ";UTF8:" is required as part of the name prefix)
		/// </summary>
		public bool AddSan(string sanType, string sanValue)
		{
			// Each call adds one more SAN rather than replacing earlier ones, so calling twice
			// with the same values requests two entries.
			return CkCsrU_AddSanW(m_pObj, sanType, sanValue) != 0;
		}

		/// <summary>
		/// Generates a new CSR and writes it to csrData. Use the other properties/methods for setting the CSR subject fields, signature hash algorithm, key usage extensions, etc.
		/// </summary>
		public bool GenCsrBd(PrivateKey privKey, BinData csrData)
		{
			// A null argument is passed as IntPtr.Zero instead of throwing here, so the native
			// library decides the outcome. The failure then shows up as a false return and in
			// LastErrorText.
			return CkCsrU_GenCsrBdW(m_pObj, (privKey == null) ? System.IntPtr.Zero : privKey.getImpl(), (csrData == null) ? System.IntPtr.Zero : csrData.getImpl()) != 0;
		}

		/// <summary>
		/// Generates a new CSR returns it as a PEM string. Use the other properties/methods for setting the CSR subject fields, signature hash algorithm, key usage extensions, etc.
		/// </summary>
		public string GenCsrPem(PrivateKey privKey)
		{
			// A null key is sent as IntPtr.Zero. This method returns a string, not a bool, so
			// check LastMethodSuccess to tell a failed generation from a returned value.
			IntPtr ptr = CkCsrU_genCsrPemW(m_pObj, (privKey == null) ? System.IntPtr.Zero : privKey.getImpl());
			// The native string pointer is converted to a managed string by the base-class helper.
			// The caller receives only the managed copy.
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Returns the extension request XML. This is what's signed within the CSR.
		/// </summary>
		public bool GetExtensionRequest(Xml extensionReqXml)
		{
			// The caller-supplied Xml object is filled in place. A null argument becomes
			// IntPtr.Zero and is reported through the int result rather than an exception.
			return CkCsrU_GetExtensionRequestW(m_pObj, (extensionReqXml == null) ? System.IntPtr.Zero : extensionReqXml.getImpl()) != 0;
		}

		/// <summary>
		/// Loads the CSR's public key.
		/// </summary>
		public bool GetPublicKey(PublicKey pubkey)
		{
			// The caller's PublicKey is loaded in place. Any nonzero native result counts as
			// success.
			return CkCsrU_GetPublicKeyW(m_pObj, (pubkey == null) ? System.IntPtr.Zero : pubkey.getImpl()) != 0;
		}

		/// <summary>
		/// Returns a list of the Subject Alt Names (SANs).
		/// </summary>
		public bool GetSans(StringTable sans)
		{
			// The caller's StringTable receives the SANs. A null table is forwarded as
			// IntPtr.Zero.
			return CkCsrU_GetSansW(m_pObj, (sans == null) ? System.IntPtr.Zero : sans.getImpl()) != 0;
		}

		/// <summary>
		/// The following subject field properties can be inspected by calling this method - after LoadCsrPem is first called to load a CSR PEM string.
		/// 
		/// 
		/// <table class="bordered-table">
		/// <tr><th>Subject Field</th><th>ASN.1 OID</th></tr>
		/// <tr><td>commonName</td><td>2.5.4.3</td></tr>
		/// <tr><td>serialNumber</td><td>2.5.4.5</td></tr>
		/// <tr><td>countryName</td><td>2.5.4.6</td></tr>
		/// <tr><td>localityName</td><td>2.5.4.7</td></tr>
		/// <tr><td>stateOrProvinceName</td><td>2.5.4.8</td></tr>
		/// <tr><td>organizationName</td><td>2.5.4.10</td></tr>
		/// <tr><td>organizationalUnitName</td><td>2.5.4.11</td></tr>
		/// <tr><td>title</td><td>2.5.4.12</td></tr>
		/// <tr><td>surName</td><td>2.5.4.4</td></tr>
		/// <tr><td>givenName</td><td>2.5.4.42</td></tr>
		/// <tr><td>sha1Fingerprint</td><td>2.5.4.65</td></tr>
		/// <tr><td>pseudonym</td><td>2.5.4.65</td></tr>
		/// </table>
		/// 
		/// Call SetSubjectField to set any other field by specifying the ASN.1 OID in dotted notation.
		/// </summary>
		public string GetSubjectField(string oid)
		{
			// The oid string is passed as given with no validation here, and the native result is
			// converted to a managed string. Use LastMethodSuccess to tell a missing field from a
			// failure.
			IntPtr ptr = CkCsrU_getSubjectFieldW(m_pObj, oid);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Load's a previously generated CSR. The properties such as CommonName, Country, Locality, etc. will not be automatically set, but can be obtained by calling the GetSubjectField method with the desired ASN.1 OID, as shown above.
		/// 
		/// Let's say you want to modify the CSR and re-sign it. Load it by first calling LoadCsrPem, then set the CSR's properties (e.g. set the properties prior to generating the CSR). Then call GenCsrPem to re-generate the CSR for the new field values.
		/// </summary>
		public bool LoadCsrPem(string csrPemStr)
		{
			// A CSR loaded here does not refresh CommonName, Country and the other subject
			// properties. Read loaded values with GetSubjectField.
			return CkCsrU_LoadCsrPemW(m_pObj, csrPemStr) != 0;
		}

		/// <summary>
		/// Sets the extension request XML. This is what's signed within the CSR.
		/// </summary>
		public bool SetExtensionRequest(Xml extensionReqXml)
		{
			// The extension request is read from the caller's Xml object, and that object stays
			// owned by the caller.
			return CkCsrU_SetExtensionRequestW(m_pObj, (extensionReqXml == null) ? System.IntPtr.Zero : extensionReqXml.getImpl()) != 0;
		}

		/// <summary>
		/// Sets a "Subject Field" for the CSR. The oid is an ASN.1 OID. For standard attributes, the following key names may be used:
		/// 
		/// 
		/// <table class="bordered-table">
		/// <tr><th>Subject Field</th><th>ASN.1 OID</th><th>Note</th></tr>
		/// <tr><td>commonName</td><td>2.5.4.3</td><td></td></tr>
		/// <tr><td>serialNumber</td><td>2.5.4.5</td><td></td></tr>
		/// <tr><td>countryName</td><td>2.5.4.6</td><td></td></tr>
		/// <tr><td>localityName</td><td>2.5.4.7</td><td></td></tr>
		/// <tr><td>stateOrProvinceName</td><td>2.5.4.8</td><td></td></tr>
		/// <tr><td>organizationName</td><td>2.5.4.10</td><td></td></tr>
		/// <tr><td>organizationalUnitName</td><td>2.5.4.11</td><td></td></tr>
		/// <tr><td>title</td><td>2.5.4.12</td><td></td></tr>
		/// <tr><td>surName</td><td>2.5.4.4</td><td></td></tr>
		/// <tr><td>givenName</td><td>2.5.4.42</td><td></td></tr>
		/// <tr><td>sha1Fingerprint</td><td>2.5.4.65</td><td>1</td></tr>
		/// <tr><td>pseudonym</td><td>2.5.4.65</td><td></td></tr>
		/// </table>
		/// 
		/// (1) The only asnType allowed for this field is "bin.hex" or "bin.base64"
		/// 
		/// This method may be called prior to calling GenCsrPem.
		/// </summary>
		public bool SetSubjectField(string oid, string value, string asnType)
		{
			// All three strings are forwarded unchanged. Checking the OID and asnType is left to
			// the native library, and any nonzero result counts as success.
			return CkCsrU_SetSubjectFieldW(m_pObj, oid, value, asnType) != 0;
		}

		/// <summary>
		/// This method is for CSRs that have been loaded via calling LoadCsrPem. It verifies that the CSR signature corresponds to the public key contained within the CSR. The LoadCsrPem method automatically calls this, and this method can be called to verify a modified CSR that has been re-generated. If the CSR is verified, the Csr.LastMethodSuccess property is set equal to 1; otherwise the property is set equal to 0.
		/// </summary>
		public bool VerifyCsr()
		{
			// This checks the CSR's signature against the public key the CSR holds. Any nonzero
			// native result maps to true.
			return CkCsrU_VerifyCsrW(m_pObj) != 0;
		}

	}
}
