using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Chilkat
{

	// CLASS: CkJwt
	/// <summary>
	/// This class is used for creating and verifying digital signatures on JWTs using algorithms specific
	/// to the JWT standard.  It is much easier to use than
	/// creating a JSON Web Signature (JWS) object. The JWT object is associated with a JWS
	/// object, except the JWT object prevents you from accidently using JWS-specific methods for creating
	/// general JWS documents that are not JWTs. JWTs are better known as "JSON Web Tokens".
	/// </summary>
	public class Jwt : CkObject
	{
		private bool m_needDisposal;
		private IntPtr m_pObj;

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkJwtU_CreateW();

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkJwtU_DisposeW(IntPtr pObj);


		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwtU_getAutoCompactW(IntPtr pObj);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkJwtU_putAutoCompactW(IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkJwtU_debugLogFilePathW(IntPtr pObj);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkJwtU_putDebugLogFilePathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkJwtU_lastErrorHtmlW(IntPtr pObj);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkJwtU_lastErrorTextW(IntPtr pObj);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkJwtU_lastErrorXmlW(IntPtr pObj);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwtU_getLastMethodSuccessW(IntPtr pObj);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkJwtU_putLastMethodSuccessW(IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkJwtU_uncommonOptionsW(IntPtr pObj);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkJwtU_putUncommonOptionsW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwtU_getVerboseLoggingW(IntPtr pObj);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkJwtU_putVerboseLoggingW(IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkJwtU_versionW(IntPtr pObj);


		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkJwtU_createJwtW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string header, [MarshalAs(UnmanagedType.LPWStr)] string payload, [MarshalAs(UnmanagedType.LPWStr)] string password);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkJwtU_createJwtCertW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string header, [MarshalAs(UnmanagedType.LPWStr)] string payload, IntPtr cert);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkJwtU_createJwtPkW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string header, [MarshalAs(UnmanagedType.LPWStr)] string payload, IntPtr key);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwtU_GenNumericDateW(IntPtr pObj, int numSecOffset);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkJwtU_getHeaderW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string token);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkJwtU_getPayloadW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string token);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwtU_IsTimeValidW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string jwt, int leeway);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwtU_VerifyJwtW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string token, [MarshalAs(UnmanagedType.LPWStr)] string password);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkJwtU_VerifyJwtPkW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string token, IntPtr key);


		public Jwt()
		{
			m_pObj = CkJwtU_CreateW();
			m_needDisposal = true;
		}

		public Jwt(IntPtr pObj)
		{
			// The wrapper takes ownership of the given native pointer and will dispose it, so the
			// caller must not dispose it through another wrapper.
			m_pObj = pObj;
			m_needDisposal = true;
		}

		protected override void disposeUnmanaged()
		{
			if (m_needDisposal == true)
				{
				m_needDisposal = false;
				// The flag is cleared and the pointer zeroed before the native dispose so the
				// finalizer or a second dispose call never releases it twice.
				IntPtr tmp = m_pObj;
				m_pObj = IntPtr.Zero;
				CkJwtU_DisposeW(tmp);
				}
		}

		~Jwt()
		{
			disposeUnmanaged();
		}


		public IntPtr getImpl()
		{
			return m_pObj;
		}

		
		
        /// <summary>
        /// If TRUE, then the JWT will always be produced using compact serialization. Otherwise a
        /// JSON object will be returned in cases where two or more of the input parameters are themselves
        /// JSON objects.
        /// </summary>
		public bool AutoCompact {
			// When false, the output may be a JSON object instead of compact form if two or more
			// inputs are themselves JSON objects.
			get { return 0!=CkJwtU_getAutoCompactW(m_pObj); }
			set { CkJwtU_putAutoCompactW(m_pObj,value?1:0); }
		}

		

		// method DebugLogFilePath
                /// <summary>
                /// Contains the path to the debug log file that is created if VerboseLogging
                /// is turned on.
                /// </summary>
		public string DebugLogFilePath {
			get { return ckFromUni(CkJwtU_debugLogFilePathW(m_pObj)); }
			set {
				CkJwtU_putDebugLogFilePathW(m_pObj,value);
				}
		}

		// method LastErrorHtml
                /// <summary>
                /// Provides verbose information about the last method called in HTML format.
                /// </summary>
		public string LastErrorHtml {
			get {
				IntPtr ptr = CkJwtU_lastErrorHtmlW(m_pObj);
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
				IntPtr ptr = CkJwtU_lastErrorTextW(m_pObj);
				return ckFromUni(ptr);
				}
		}

		// method LastErrorXml
                /// <summary>
                /// Provides verbose information about the last method called in XML format.
                /// </summary>
		public string LastErrorXml {
			get {
				IntPtr ptr = CkJwtU_lastErrorXmlW(m_pObj);
				return ckFromUni(ptr);
				}
		}

		// method LastMethodSuccess
		public bool LastMethodSuccess {
			// The native side reports status as an int, so any nonzero value is treated as true.
			get { return 0!=CkJwtU_getLastMethodSuccessW(m_pObj); }
			set { CkJwtU_putLastMethodSuccessW(m_pObj,value?1:0); }
		}

		// method UncommonOptions
                /// <summary>
                /// A comma separated list of uncommonly used options.
                /// </summary>
		public string UncommonOptions {
			get { return ckFromUni(CkJwtU_uncommonOptionsW(m_pObj)); }
			set {
				CkJwtU_putUncommonOptionsW(m_pObj,value);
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
			get { return 0!=CkJwtU_getVerboseLoggingW(m_pObj); }
			set { CkJwtU_putVerboseLoggingW(m_pObj,value?1:0); }
		}

		// method Version
		public string Version {
			get { 
				IntPtr ptr = CkJwtU_versionW(m_pObj);
				return ckFromUni(ptr); 
				}
		}

		// method CreateJwt
                /// <summary>
                /// Creates and returns an MAC'd JWT. The header should contain one
                /// of the MAC algorithms: HS256 - HmacSha256, HS384 - HmacSha384, or HS512 - HmacSha512.
                /// </summary>
		public string CreateJwt(string header, string payload, string password)
		{
			// The header should name HS256, HS384 or HS512, because this overload signs with the
			// password as the MAC key.
			IntPtr retStr = CkJwtU_createJwtW(m_pObj,header,payload,password);
			return ckFromUni(retStr);
		}

		// method CreateJwtCert
                /// <summary>
                /// Creates a JWT for any algorithm specified in the header, where all algorithms
                /// except for the MAC algorithms can use the private key.
                /// </summary>
		public string CreateJwtCert(string header, string payload, Cert cert)
		{
			// Every algorithm except the MAC algorithms can use the certificate's private key; a
			// null cert becomes IntPtr.Zero.
			IntPtr retStr = CkJwtU_createJwtCertW(m_pObj,header,payload,cert == null ? IntPtr.Zero : cert.getImpl());
			return ckFromUni(retStr);
		}

		// method CreateJwtPk
                /// <summary>
                /// Creates a JWT for any algorithm specified in the header, except for the MAC algorithms, which require a password.
                /// </summary>
		public string CreateJwtPk(string header, string payload, PrivateKey key)
		{
			// MAC algorithms cannot be used here because they need a password; use CreateJwt for
			// those. A null key becomes IntPtr.Zero.
			IntPtr retStr = CkJwtU_createJwtPkW(m_pObj,header,payload,key == null ? IntPtr.Zero : key.getImpl());
			return ckFromUni(retStr);
		}

		// method GenNumericDate
                /// <summary>
                /// Generates a string containing a NumericDate value that is to be inserted into the JWT payload
                /// claims. For example, when setting the "exp", "iat", and "nbf" claims, use this method.
                /// The returned value is seconds since midnight Jan 1, 1970 UTC (The UNIX epoch in UTC). The numSecOffset
                /// indicates the number of seconds relative to the current UTC time. If numSecOffset is 0, the current time is returned. If
                /// numSecOffset is positive, then GenNumericDate returns an epoch time in the future, and if numSecOffset is negative, then
                /// GenNumericDate returns an epoch time in the past.
                /// </summary>
		public int GenNumericDate(int numSecOffset)
		{
			// Returns seconds since the UNIX epoch plus the offset; for example, if the current
			// time is 1700000000, an offset of 3600 gives 1700003600 and an offset of -60 gives
			// 1699999940. Being an int, the value cannot exceed 2147483647.
			return CkJwtU_GenNumericDateW(m_pObj,numSecOffset);
		}

		// method GetHeader
                /// <summary>
                /// Returns the decoded header of a JWT.
                /// </summary>
		public string GetHeader(string token)
		{
			IntPtr retStr = CkJwtU_getHeaderW(m_pObj,token);
			// Returns the decoded header text only; this does not verify the token's signature.
			return ckFromUni(retStr);
		}

		// method GetPayload
                /// <summary>
                /// Returns the decoded payload of a JWT.
                /// </summary>
		public string GetPayload(string token)
		{
			IntPtr retStr = CkJwtU_getPayloadW(m_pObj,token);
			// Returns the decoded payload only; the signature is not checked, so use VerifyJwt or
			// VerifyJwtPk before trusting the claims.
			return ckFromUni(retStr);
		}

		// method IsTimeValid
                /// <summary>
                /// Returns true if the current system time is within the "iat" (Issued At), "nbf" (Not Before), and "exp"
                /// (Expiration) claims. The leeway argument, if non-zero, specifies the allowable number of seconds to expand the time
                /// window. For example, if the exp claim is in the past, but the leeway is non-zero and the current time
                /// is within leeway seconds after the exp time, then the method returns true. (This assumes the iat
                /// and nbf claims are not present or valid.)
                /// </summary>
		public bool IsTimeValid(string jwt, int leeway)
		{
			// The leeway widens the window in seconds; for example, with exp = 1000 and a current
			// time of 1030, a leeway of 60 returns true while a leeway of 10 returns false.
			return (0 != CkJwtU_IsTimeValidW(m_pObj,jwt,leeway));
		}

		// method VerifyJwt
                /// <summary>
                /// Verifies a MAC'd JWT. The password should be the 
                /// same password that was used when creating the JWT.
                /// </summary>
		public bool VerifyJwt(string token, string password)
		{
			// The password must be the same one used when the JWT was created with CreateJwt.
			return (0 != CkJwtU_VerifyJwtW(m_pObj,token,password));
		}

		// method VerifyJwtPk
                /// <summary>
                /// Verifies a JWT using a verification key. The verification key will contain the public key if 
                /// an asymmetric algorithm was used.
                /// </summary>
		public bool VerifyJwtPk(string token, PublicKey key)
		{
			// For asymmetric algorithms the key must hold the public key that matches the signing
			// private key; a null key becomes IntPtr.Zero.
			return (0 != CkJwtU_VerifyJwtPkW(m_pObj,token,key == null ? IntPtr.Zero : key.getImpl()));
		}
	}
}
