using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Chilkat
{

	// CLASS: CkJws
	/// <summary>
	/// This class also handles JWS-Compact JWT messages as well.
	/// </summary>
	public class Jws : CkObject
	{
		private bool m_needDisposal;
		private IntPtr m_pObj;

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkJwsU_CreateW();

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkJwsU_DisposeW(IntPtr pObj);



		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkJwsU_debugLogFilePathW(IntPtr pObj);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkJwsU_putDebugLogFilePathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkJwsU_lastErrorHtmlW(IntPtr pObj);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkJwsU_lastErrorTextW(IntPtr pObj);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkJwsU_lastErrorXmlW(IntPtr pObj);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwsU_getLastMethodSuccessW(IntPtr pObj);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkJwsU_putLastMethodSuccessW(IntPtr pObj, int newVal);


		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwsU_getNumSignaturesW(IntPtr pObj);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwsU_getPreferCompactW(IntPtr pObj);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkJwsU_putPreferCompactW(IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwsU_getPreferFlattenedW(IntPtr pObj);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkJwsU_putPreferFlattenedW(IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkJwsU_uncommonOptionsW(IntPtr pObj);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkJwsU_putUncommonOptionsW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwsU_getVerboseLoggingW(IntPtr pObj);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkJwsU_putVerboseLoggingW(IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkJwsU_versionW(IntPtr pObj);


		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkJwsU_createJwsW(IntPtr pObj);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwsU_CreateJwsSbW(IntPtr pObj, IntPtr sbJws);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkJwsU_getPayloadW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string charset);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwsU_GetPayloadBdW(IntPtr pObj, IntPtr binData);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwsU_GetPayloadSbW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string charset, IntPtr sbPayload);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwsU_GetProtectedHW(IntPtr pObj, int index, IntPtr json);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkJwsU_GetProtectedHeaderW(IntPtr pObj, int index);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwsU_GetUnprotectedHW(IntPtr pObj, int index, IntPtr json);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkJwsU_GetUnprotectedHeaderW(IntPtr pObj, int index);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwsU_LoadJwsW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string jwsStr);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwsU_LoadJwsSbW(IntPtr pObj, IntPtr sbJws);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwsU_SetMacKeyW(IntPtr pObj, int index, [MarshalAs(UnmanagedType.LPWStr)] string key, [MarshalAs(UnmanagedType.LPWStr)] string encoding);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwsU_SetMacKeyBdW(IntPtr pObj, int index, IntPtr key);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwsU_SetPayloadW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string payload, [MarshalAs(UnmanagedType.LPWStr)] string charset, int includeBom);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwsU_SetPayloadBdW(IntPtr pObj, IntPtr binData);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwsU_SetPayloadSbW(IntPtr pObj, IntPtr sbPayload, [MarshalAs(UnmanagedType.LPWStr)] string charset, int includeBom);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwsU_SetPrivateKeyW(IntPtr pObj, int index, IntPtr privKey);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwsU_SetProtectedHeaderW(IntPtr pObj, int index, IntPtr json);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwsU_SetPublicKeyW(IntPtr pObj, int index, IntPtr pubKey);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwsU_SetSigningCertW(IntPtr pObj, int index, IntPtr cert);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwsU_SetUnprotectedHeaderW(IntPtr pObj, int index, IntPtr json);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwsU_ValidateW(IntPtr pObj, int index);


		public Jws()
		{
			// Every property and method below passes this pointer to the native library; after
			// disposal it is IntPtr.Zero.
			m_pObj = CkJwsU_CreateW();
			m_needDisposal = true;
		}

		public Jws(IntPtr pObj)
		{
			// The wrapper takes ownership of the given native pointer and will dispose it, so the
			// caller must not dispose the same pointer through another wrapper.
			m_pObj = pObj;
			m_needDisposal = true;
		}

		protected override void disposeUnmanaged()
		{
			if (m_needDisposal == true)
				{
				m_needDisposal = false;
				// Clearing the flag and zeroing the pointer before the native dispose call makes a
				// second call, such as the finalizer running after an explicit dispose, a no-op,
				// so the native object is released at most once.
				IntPtr tmp = m_pObj;
				m_pObj = IntPtr.Zero;
				CkJwsU_DisposeW(tmp);
				}
		}

		~Jws()
		{
			// The finalizer only releases the native object if an explicit dispose has not already
			// done so, because disposeUnmanaged checks and clears m_needDisposal.
			disposeUnmanaged();
		}


		/// <summary>
		/// Exposes the raw native pointer so other wrappers can pass this object to native calls;
		/// the pointer stays owned by this wrapper and becomes IntPtr.Zero once it is disposed.
		/// </summary>
		public IntPtr getImpl()
		{
			return m_pObj;
		}

		
		
        /// <summary>
        /// Contains the path to the debug log file that is created if VerboseLogging
        /// is turned on.
        /// </summary>
		public string DebugLogFilePath {
			// An empty path, the default, suppresses the debug log even when VerboseLogging is on.
			get { return ckFromUni(CkJwsU_debugLogFilePathW(m_pObj)); }
			set {
				CkJwsU_putDebugLogFilePathW(m_pObj,value);
				}
		}

		// method LastErrorHtml
                /// <summary>
                /// Provides verbose information about the last method called in HTML format.
                /// </summary>
		public string LastErrorHtml {
			get {
				IntPtr ptr = CkJwsU_lastErrorHtmlW(m_pObj);
				return ckFromUni(ptr);
				}
		}

		// method LastErrorText
                /// <summary>
                /// Provides verbose information about the last method called in plain text format.
                /// </summary>
		public string LastErrorText {
			get {
				// Reports on the most recent method call only, so read it before making another
				// call on this object.
				IntPtr ptr = CkJwsU_lastErrorTextW(m_pObj);
				return ckFromUni(ptr);
				}
		}

		// method LastErrorXml
                /// <summary>
                /// Provides verbose information about the last method called in XML format.
                /// </summary>
		public string LastErrorXml {
			get {
				IntPtr ptr = CkJwsU_lastErrorXmlW(m_pObj);
				return ckFromUni(ptr);
				}
		}

		// method LastMethodSuccess
		public bool LastMethodSuccess {
			// The native side reports status as an int, so any nonzero value is treated as true.
			get { return 0!=CkJwsU_getLastMethodSuccessW(m_pObj); }
			set { CkJwsU_putLastMethodSuccessW(m_pObj,value?1:0); }
		}

		// method NumSignatures
                /// <summary>
                /// If the JWS contains more than one signature, this property returns the number of signatures.
                /// (Including both "flattened" signature and "general" signatures.)
                /// </summary>
		public int NumSignatures {
			get { return CkJwsU_getNumSignaturesW(m_pObj); }
		}

		// method PreferCompact
                /// <summary>
                /// Meaningless for JWT (which always returns JWT-Compact).
                /// Tell the JWS object to prefer the compact serialization form over the general form.
                /// If compact serialization cannot be done (i.e. because the JWS contains custom header
                /// parts and/or is multi-signed), the general form will be produced no matter what. When
                /// loading a JWS, always looks for text data in compact or flattened serialization form, and
                /// then tries to convert to general serialization form. If loading compact or flattened
                /// serialization form fails, the method returns failure (no atttempt is made to load it in
                /// general form).
                /// </summary>
		public bool PreferCompact {
			// The output form is chosen when CreateJws runs, so this must be set before creating
			// the JWS.
			get { return 0!=CkJwsU_getPreferCompactW(m_pObj); }
			set { CkJwsU_putPreferCompactW(m_pObj,value?1:0); }
		}

		// method PreferFlattened
                /// <summary>
                /// Meaningless for JWT (which always returns JWT-Compact).
                /// Tell the JWS object to prefer the flattened form over the general form. When
                /// loading a JWS, always looks for text data in general serialization form, and then tries to
                /// convert to flattened serialization form, and if conversion between the two forms fails,
                /// that's OK. If present in general form, picks only the first signature or MAC found.
                /// </summary>
		public bool PreferFlattened {
			get { return 0!=CkJwsU_getPreferFlattenedW(m_pObj); }
			set { CkJwsU_putPreferFlattenedW(m_pObj,value?1:0); }
		}

		// method UncommonOptions
                /// <summary>
                /// A comma separated list of uncommonly used options. For JWS (not JWT), this can be "RFC7797"
                /// to support for the option to sign a payload that contains arbitrary text.  This is applicable when the content type ("typ" field
                /// in header) is not "JWT".
                /// </summary>
		public string UncommonOptions {
			get { return ckFromUni(CkJwsU_uncommonOptionsW(m_pObj)); }
			set {
				CkJwsU_putUncommonOptionsW(m_pObj,value);
				}
		}

		// method VerboseLogging
                /// <summary>
                /// If set to true, then the object will save verbose logging within the debug log (XML)
                /// for troubleshooting purposes of any problems. This can be surpressed by setting
                /// DebugLogFilePath
                /// to a zero-length string (""), which is the default value.
                /// </summary>
		public bool VerboseLogging {
			get { return 0!=CkJwsU_getVerboseLoggingW(m_pObj); }
			set { CkJwsU_putVerboseLoggingW(m_pObj,value?1:0); }
		}

		// method Version
		public string Version {
			get { 
				IntPtr ptr = CkJwsU_versionW(m_pObj);
				return ckFromUni(ptr); 
				}
		}

		// method CreateJws
                /// <summary>
                /// Creates a JWS (or JWT) and returns the compact or general serialization depending on the state of
                /// PreferCompact
                /// and
                /// PreferFlattened.
                /// </summary>
		public string CreateJws()
		{
			// The output depends on PreferCompact and PreferFlattened as they stand at this call.
			IntPtr retStr = CkJwsU_createJwsW(m_pObj);
			return ckFromUni(retStr);
		}

		// method CreateJwsSb
                /// <summary>
                /// Same as CreateJws, but the JWS text is appended to a StringBuilder.
                /// </summary>
		public bool CreateJwsSb(StringBuilder sbJws)
		{
			// A null StringBuilder is passed to the native code as IntPtr.Zero rather than raising
			// an exception here, so the outcome of a null argument is decided by the native
			// library and shows in the return value.
			return (0 != CkJwsU_CreateJwsSbW(m_pObj,sbJws == null ? IntPtr.Zero : sbJws.getImpl()));
		}

		// method GetPayload
                /// <summary>
                /// Returns the JWS's payload as a string. If the payload is binary, this method is
                /// problematic. Otherwise, the charset should be specified to any valid charset that
                /// would have been used to create the string from the original byte data. The charset
                /// is ignored if the payload contains a UTF-16 or UTF-32 BOM.
                /// </summary>
		public string GetPayload(string charset)
		{
			IntPtr retStr = CkJwsU_getPayloadW(m_pObj,charset);
			return ckFromUni(retStr);
		}

		// method GetPayloadBd
                /// <summary>
                /// Returns the JWS's payload into a BinData object.
                /// </summary>
		public bool GetPayloadBd(BinData binData)
		{
			// A null BinData is passed as IntPtr.Zero, so a null argument is reported through the
			// return value rather than an exception.
			return (0 != CkJwsU_GetPayloadBdW(m_pObj,binData == null ? IntPtr.Zero : binData.getImpl()));
		}

		// method GetPayloadSb
                /// <summary>
                /// Returns the JWS's payload into a StringBuilder.
                /// </summary>
		public bool GetPayloadSb(string charset, StringBuilder sbPayload)
		{
			return (0 != CkJwsU_GetPayloadSbW(m_pObj,charset,sbPayload == null ? IntPtr.Zero : sbPayload.getImpl()));
		}

		// method GetProtectedH
                /// <summary>
                /// Copies the decoded protected header to a JSON object given a header index.
                /// </summary>
		public bool GetProtectedH(int index, JsonObject json)
		{
			// The caller supplies the JsonObject that receives the copy; a null json becomes
			// IntPtr.Zero. Index 0 is the first signature or MAC header.
			return (0 != CkJwsU_GetProtectedHW(m_pObj,index,json == null ? IntPtr.Zero : json.getImpl()));
		}

		// method GetProtectedHeader
                /// <summary>
                /// Returns the protected header for the JWS. The index indicates which signature or mac header is to be retrieved
                /// (where the first is index 0, second is 1, etc.). For JWS created with JWT-Compact, there is always
                /// just a single protected header.
                /// </summary>
		public JsonObject GetProtectedHeader(int index)
		{
			// A zero pointer from the native call becomes null; otherwise the new JsonObject wraps
			// and takes ownership of the returned native pointer.
			IntPtr ptr = CkJwsU_GetProtectedHeaderW(m_pObj,index);
			if (ptr == IntPtr.Zero) { return null; }
			return new JsonObject(ptr);
		}

		// method GetUnprotectedH
                /// <summary>
                /// Copy the sub-header at a given index.
                /// </summary>
		public bool GetUnprotectedH(int index, JsonObject json)
		{
			// The caller supplies the JsonObject that receives the copy; a null json becomes
			// IntPtr.Zero.
			return (0 != CkJwsU_GetUnprotectedHW(m_pObj,index,json == null ? IntPtr.Zero : json.getImpl()));
		}

		// method GetUnprotectedHeader
                /// <summary>
                /// Returns the general unprotected header (typically empty).
                /// </summary>
		public JsonObject GetUnprotectedHeader(int index)
		{
			// A zero pointer from the native call becomes null; otherwise the new JsonObject wraps
			// and takes ownership of the returned native pointer.
			IntPtr ptr = CkJwsU_GetUnprotectedHeaderW(m_pObj,index);
			if (ptr == IntPtr.Zero) { return null; }
			return new JsonObject(ptr);
		}

		// method LoadJws
                /// <summary>
                /// Loads a JWS (or JWT) from a string containing the compact or general serialization.
                /// </summary>
		public bool LoadJws(string jwsStr)
		{
			// Loading replaces the content this object works on, so the headers, payload and
			// signature count read afterwards come from this string.
			return (0 != CkJwsU_LoadJwsW(m_pObj,jwsStr));
		}

		// method LoadJwsSb
                /// <summary>
                /// Loads a JWS (or JWT) from a StringBuilder containing the compact or general serialization.
                /// </summary>
		public bool LoadJwsSb(StringBuilder sbJws)
		{
			return (0 != CkJwsU_LoadJwsSbW(m_pObj,sbJws == null ? IntPtr.Zero : sbJws.getImpl()));
		}

		// method SetMacKey
                /// <summary>
                /// Sets the symmetric key (HMAC key) that is used for creating a MAC.
                /// </summary>
		public bool SetMacKey(int index, string key, string encoding)
		{
			// The key text is interpreted according to the encoding argument, and the index
			// selects which signature or MAC the key applies to, starting at 0.
			return (0 != CkJwsU_SetMacKeyW(m_pObj,index,key,encoding));
		}

		// method SetMacKeyBd
                /// <summary>
                /// Sets the symmetric key (HMAC key) that is used for creating a MAC.
                /// </summary>
		public bool SetMacKeyBd(int index, BinData key)
		{
			return (0 != CkJwsU_SetMacKeyBdW(m_pObj,index,key == null ? IntPtr.Zero : key.getImpl()));
		}

		// method SetPayload
                /// <summary>
                /// Changes the signed data or MAC'd data. The data can be set to raw text such as "this is
                /// some data to be signed" -- there is no required data format.
                /// </summary>
		public bool SetPayload(string payload, string charset, bool includeBom)
		{
			// The bool includeBom is sent as 1 or 0 because the native signature takes an int
			// flag.
			return (0 != CkJwsU_SetPayloadW(m_pObj,payload,charset,includeBom ? 1 : 0));
		}

		// method SetPayloadBd
                /// <summary>
                /// Changes the signed data or MAC'd data using a BinData object.
                /// </summary>
		public bool SetPayloadBd(BinData binData)
		{
			return (0 != CkJwsU_SetPayloadBdW(m_pObj,binData == null ? IntPtr.Zero : binData.getImpl()));
		}

		// method SetPayloadSb
                /// <summary>
                /// Changes the signed data or MAC'd data using a StringBuilder object.
                /// </summary>
		public bool SetPayloadSb(StringBuilder sbPayload, string charset, bool includeBom)
		{
			return (0 != CkJwsU_SetPayloadSbW(m_pObj,sbPayload == null ? IntPtr.Zero : sbPayload.getImpl(),charset,includeBom ? 1 : 0));
		}

		// method SetPrivateKey
                /// <summary>
                /// Sets the private key that is used to create signatures. Use index = 0 for a non-multisignature
                /// JWS (single signature). Use index-0 thru N-1 for multisignature JWS, where N
                /// is the total number of signatures.  In the case of JWT, only index = 0 can be used.
                /// <br/>
                /// Important:
                /// For most algorithms, the private key must have both the private and public components.
                /// For example, for RSA, the private key must have both the private and public parts
                /// in the PrivateKey object.
                ///
                /// </summary>
		public bool SetPrivateKey(int index, PrivateKey privKey)
		{
			// For a JWT only index 0 is accepted; for a multi-signature JWS the index runs from 0
			// to N-1, where N is the number of signatures.
			return (0 != CkJwsU_SetPrivateKeyW(m_pObj,index,privKey == null ? IntPtr.Zero : privKey.getImpl()));
		}

		// method SetProtectedHeader
                /// <summary>
                /// Sets the protected header for the JWS. The index indicates which signature or MAC header is to be set
                /// (where the first is index 0, second is 1, etc.). For JWS or created with JWT-Compact, there is always
                /// just a single protected header.  For JWT, index must be 0 only.
                /// </summary>
		public bool SetProtectedHeader(int index, JsonObject json)
		{
			// For a JWT the index must be 0; keys and headers set with the same index belong to
			// the same signature.
			return (0 != CkJwsU_SetProtectedHeaderW(m_pObj,index,json == null ? IntPtr.Zero : json.getImpl()));
		}

		// method SetPublicKey
                /// <summary>
                /// Sets the public key that is used to verify signatures.
                /// </summary>
		public bool SetPublicKey(int index, PublicKey pubKey)
		{
			return (0 != CkJwsU_SetPublicKeyW(m_pObj,index,pubKey == null ? IntPtr.Zero : pubKey.getImpl()));
		}

		// method SetSigningCert
                /// <summary>
                /// Sets the certificate whose private key is used to create signatures (for each index 0..N-1, where N is the number of signatures).
                /// </summary>
		public bool SetSigningCert(int index, Cert cert)
		{
			// Like SetPrivateKey, the index picks the signature, 0 through N-1; a null cert
			// becomes IntPtr.Zero.
			return (0 != CkJwsU_SetSigningCertW(m_pObj,index,cert == null ? IntPtr.Zero : cert.getImpl()));
		}

		// method SetUnprotectedHeader
                /// <summary>
                /// Copies the unprotected header to the JWS.
                /// </summary>
		public bool SetUnprotectedHeader(int index, JsonObject json)
		{
			return (0 != CkJwsU_SetUnprotectedHeaderW(m_pObj,index,json == null ? IntPtr.Zero : json.getImpl()));
		}

		// method Validate
                /// <summary>
                /// Validates the JWS and returns 1 if validation succeeds. A validation failure does not cause the
                /// LastMethodSuccess property to return false. Returns 0 for failure.
                /// </summary>
		public int Validate(int index)
		{
			// The raw int is returned rather than a bool because a failed validation does not make
			// LastMethodSuccess false, so callers must test this value for 1 instead of relying on
			// LastMethodSuccess.
			return CkJwsU_ValidateW(m_pObj,index);
		}
	}
}
