using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Chilkat
{
	/// <summary>
	/// Enables applications to generate ECDSA signatures using ECC (Eliptic Curve Cryptography) keys.
	/// </summary>
	public class Ecc : CkObject
	{
		/// <summary>
		/// Cleared by disposeUnmanaged before the native release, so the handle is freed at most
		/// once, whether Dispose or the finalizer runs first.
		/// </summary>
		private bool m_needDisposal;
		/// <summary>
		/// Handle to the native Ecc object. It becomes IntPtr.Zero after disposal.
		/// </summary>
		private IntPtr m_pObj;

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEccU_CreateW();
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEccU_DisposeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEccU_getAsnFormatW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEccU_putAsnFormatW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEccU_debugLogFilePathW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEccU_putDebugLogFilePathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEccU_lastErrorHtmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEccU_lastErrorTextW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEccU_lastErrorXmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEccU_getLastMethodSuccessW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEccU_putLastMethodSuccessW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEccU_getVerboseLoggingW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEccU_putVerboseLoggingW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEccU_versionW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEccU_GenEccKeyW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string curveName, IntPtr prng);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEccU_GenEccKey2W(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string curveName, [MarshalAs(UnmanagedType.LPWStr)] string encodedK, [MarshalAs(UnmanagedType.LPWStr)] string encoding);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEccU_GenKeyW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string curveName, IntPtr prng, IntPtr privKey);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEccU_GenKey2W(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string curveName, [MarshalAs(UnmanagedType.LPWStr)] string encodedK, [MarshalAs(UnmanagedType.LPWStr)] string encoding, IntPtr privKey);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEccU_sharedSecretENCW(IntPtr pObj, IntPtr privKey, IntPtr pubKey, [MarshalAs(UnmanagedType.LPWStr)] string encoding);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEccU_signBdW(IntPtr pObj, IntPtr bdData, [MarshalAs(UnmanagedType.LPWStr)] string hashAlg, [MarshalAs(UnmanagedType.LPWStr)] string encoding, IntPtr privKey, IntPtr prng);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEccU_signBdUsingCertW(IntPtr pObj, IntPtr bdData, [MarshalAs(UnmanagedType.LPWStr)] string hashAlg, [MarshalAs(UnmanagedType.LPWStr)] string encoding, IntPtr cert);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEccU_signHashENCW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string encodedHash, [MarshalAs(UnmanagedType.LPWStr)] string encoding, IntPtr privkey, IntPtr prng);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEccU_signHashUsingCertW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string encodedHash, [MarshalAs(UnmanagedType.LPWStr)] string encoding, IntPtr cert);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEccU_VerifyBdW(IntPtr pObj, IntPtr bdData, [MarshalAs(UnmanagedType.LPWStr)] string hashAlg, [MarshalAs(UnmanagedType.LPWStr)] string encodedSig, [MarshalAs(UnmanagedType.LPWStr)] string encoding, IntPtr pubkey);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEccU_VerifyHashENCW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string encodedHash, [MarshalAs(UnmanagedType.LPWStr)] string encodedSig, [MarshalAs(UnmanagedType.LPWStr)] string encoding, IntPtr pubkey);
		

		/// <summary>
		/// Creates an instance of the Ecc object
		/// </summary>
		public Ecc()
		{
			m_pObj = CkEccU_CreateW();
			m_needDisposal = true;
		}

		/// <summary>
		/// Takes ownership of p, and this wrapper frees it on disposal. Do not wrap the same handle
		/// twice.
		/// </summary>
		public Ecc(IntPtr p)
		{
			m_pObj = p;
			m_needDisposal = true;
		}

		protected override void disposeUnmanaged()
		{
			// The flag is cleared and the handle zeroed before the native call, so a repeated
			// dispose is a no-op.
			if (m_needDisposal) {
				m_needDisposal = false;
				IntPtr tmp = m_pObj;
				m_pObj = IntPtr.Zero;
				CkEccU_DisposeW(tmp);
			}
		}

		/// <summary>
		/// The finalizer frees the native object if Dispose was never called.
		/// </summary>
		~Ecc()
		{
			disposeUnmanaged();
		}

		/// <summary>
		/// For internal use.
		/// </summary>
		public IntPtr getImpl()
		{
			// The raw handle is passed on without transferring ownership, and it is only valid
			// while this wrapper is alive.
			return m_pObj;
		}


		/// <summary>
		/// Selects whether signatures use ASN.1 DER format (true) or raw R || S format (false).
		/// </summary>
		public bool AsnFormat {
			// true means ASN.1 DER signatures, false means raw R || S. This setting must match on
			// the signing and verifying sides for verification to succeed.
			get { return CkEccU_getAsnFormatW(m_pObj) != 0; }
			set { CkEccU_putAsnFormatW(m_pObj,value ? 1 : 0); }
		}


		/// <summary>
		/// For internal use.
		/// </summary>
		public string DebugLogFilePath
		{
			get { return ckFromUni(CkEccU_debugLogFilePathW(m_pObj)); }
			set { CkEccU_putDebugLogFilePathW(m_pObj,value); }
		}


		/// <summary>
		/// For internal use.
		/// </summary>
		public string LastErrorHtml {
			get { return ckFromUni(CkEccU_lastErrorHtmlW(m_pObj)); }
		}

		/// <summary>
		/// For internal use.
		/// </summary>
		public string LastErrorText {
			get { return ckFromUni(CkEccU_lastErrorTextW(m_pObj)); }
		}

		/// <summary>
		/// For internal use.
		/// </summary>
		public string LastErrorXml {
			get { return ckFromUni(CkEccU_lastErrorXmlW(m_pObj)); }
		}

		/// <summary>
		/// For internal use.
		/// </summary>
		public bool LastMethodSuccess {
			get { return CkEccU_getLastMethodSuccessW(m_pObj) != 0; }
			set { CkEccU_putLastMethodSuccessW(m_pObj,value ? 1 : 0); }
		}


		/// <summary>
		/// For internal use.
		/// </summary>
		public bool VerboseLogging {
			get { return CkEccU_getVerboseLoggingW(m_pObj) != 0; }
			set { CkEccU_putVerboseLoggingW(m_pObj,value ? 1 : 0); }
		}


		/// <summary>
		/// For internal use.
		/// </summary>
		public string Version {
			get { return ckFromUni(CkEccU_versionW(m_pObj)); }
		}

		/// <summary>
		/// Generates an ECC key by use of a PRNG (Pseudo Random Number Generator) object.
		/// Returns NULL on failure.
		/// </summary>
		public PrivateKey GenEccKey(string curveName, Prng prng)
		{
			// A null prng is passed to the native side as IntPtr.Zero rather than throwing here.
			// What happens then is decided by the native code.
			IntPtr retObj = CkEccU_GenEccKeyW(m_pObj, curveName, (prng == null) ? IntPtr.Zero : prng.getImpl());
			// A zero handle from the native side means failure, and the details are in
			// LastErrorText. The method returns null instead of wrapping an invalid pointer.
			if (retObj == IntPtr.Zero) { return null; }
			// The new PrivateKey takes ownership of the returned native key and frees it when
			// disposed.
			return new PrivateKey(retObj);
		}

		/// <summary>
		/// Generates an ECC key by using a given encoded k.
		/// The "encoding" argument specifies the encoding of the encodedK argument.
		/// Returns NULL on failure.
		/// </summary>
		public PrivateKey GenEccKey2(string curveName, string encodedK, string encoding)
		{
			// encodedK is decoded using the encoding argument, so the same k in a different
			// encoding needs a matching encoding value.
			IntPtr retObj = CkEccU_GenEccKey2W(m_pObj, curveName, encodedK, encoding);
			// A zero handle means the native side rejected the curve, k or encoding. The method
			// returns null in that case.
			if (retObj == IntPtr.Zero) { return null; }
			return new PrivateKey(retObj);
		}

		/// <summary>
		/// Generates an ECC key by use of a PRNG (Pseudo Random Number Generator) object into privKey.
		/// </summary>
		public bool GenKey(string curveName, Prng prng, PrivateKey privKey)
		{
			// The key is written into the existing privKey object instead of a new one being
			// returned. Null arguments become zero handles, and the native int result maps to
			// bool, with nonzero meaning success.
			return CkEccU_GenKeyW(m_pObj, curveName, (prng == null) ? IntPtr.Zero : prng.getImpl(), (privKey == null) ? IntPtr.Zero : privKey.getImpl()) != 0;
		}

		/// <summary>
		/// Generates an ECC key using a known encodedK.
		/// The "encoding" argument indicates the encoding of encodedK.
		/// </summary>
		public bool GenKey2(string curveName, string encodedK, string encoding, PrivateKey privKey)
		{
			// The same null handling as GenKey applies here. The key material comes from encodedK,
			// decoded with encoding, and no PRNG is used.
			return CkEccU_GenKey2W(m_pObj, curveName, encodedK, encoding, (privKey == null) ? IntPtr.Zero : privKey.getImpl()) != 0;
		}

		/// <summary>
		/// Computes the shared secret from a private key and the other party's public key.
		/// The encoding argument specifies the encoding of the result.
		/// </summary>
		public string SharedSecretENC(PrivateKey privKey, PublicKey pubKey, string encoding)
		{
			// Null keys are passed as zero handles, so a missing key becomes a native failure and
			// does not throw an exception here. The encoding argument selects the text form of the
			// secret.
			IntPtr resultStr = CkEccU_sharedSecretENCW(m_pObj, (privKey == null) ? IntPtr.Zero : privKey.getImpl(), (pubKey == null) ? IntPtr.Zero : pubKey.getImpl(), encoding);
			return ckFromUni(resultStr);
		}

		/// <summary>
		/// Signs the data in bdData using the given hash algorithm and private key.
		/// The returned signature is encoded as specified by the encoding argument.
		/// </summary>
		public string SignBd(BinData bdData, string hashAlg, string encoding, PrivateKey privKey, Prng prng)
		{
			// The hash is computed from the full contents of bdData with hashAlg, and the result
			// is encoded with encoding. The AsnFormat setting chooses DER or R || S for this
			// signature.
			IntPtr resultStr = CkEccU_signBdW(m_pObj, (bdData == null) ? IntPtr.Zero : bdData.getImpl(), hashAlg, encoding, (privKey == null) ? IntPtr.Zero : privKey.getImpl(), (prng == null) ? IntPtr.Zero : prng.getImpl());
			return ckFromUni(resultStr);
		}

		/// <summary>
		/// Signs the data in bdData using the given hash algorithm and certificate.
		/// The returned signature is encoded as specified by the encoding argument.
		/// </summary>
		public string SignBdUsingCert(BinData bdData, string hashAlg, string encoding, Cert cert)
		{
			// The private key comes from cert, so cert must have an accessible private key for
			// signing to succeed.
			IntPtr resultStr = CkEccU_signBdUsingCertW(m_pObj, (bdData == null) ? IntPtr.Zero : bdData.getImpl(), hashAlg, encoding, (cert == null) ? IntPtr.Zero : cert.getImpl());
			return ckFromUni(resultStr);
		}

		/// <summary>
		/// Sign the hash.
		/// </summary>
		public string SignHashENC(string encodedHash, string encoding, PrivateKey privkey, Prng prng)
		{
			// encodedHash is a hash that has already been computed, decoded using encoding. The
			// same encoding argument also sets the format of the returned signature.
			IntPtr resultStr = CkEccU_signHashENCW(m_pObj, encodedHash, encoding, (privkey == null) ? IntPtr.Zero : privkey.getImpl(), (prng == null) ? IntPtr.Zero : prng.getImpl());
			return ckFromUni(resultStr);
		}

		/// <summary>
		/// Sign the hash.
		/// </summary>
		public string SignHashUsingCert(string encodedHash, string encoding, Cert cert)
		{
			// The signing key comes from cert's private key, and the hash and result encodings
			// follow the encoding argument.
			IntPtr resultStr = CkEccU_signHashUsingCertW(m_pObj, encodedHash, encoding, (cert == null) ? IntPtr.Zero : cert.getImpl());
			return ckFromUni(resultStr);
		}

		/// <summary>
		/// Verifies the encoded signature against the data in bdData.
		/// </summary>
		public int VerifyBd(BinData bdData, string hashAlg, string encodedSig, string encoding, PublicKey pubkey)
		{
			// This returns the raw native int, not a bool, so callers must interpret the value
			// themselves.
			return CkEccU_VerifyBdW(m_pObj, (bdData == null) ? IntPtr.Zero : bdData.getImpl(), hashAlg, encodedSig, encoding, (pubkey == null) ? IntPtr.Zero : pubkey.getImpl());
		}

		/// <summary>
		/// Verify the encoded hash.
		/// </summary>
		public int VerifyHashENC(string encodedHash, string encodedSig, string encoding, PublicKey pubkey)
		{
			// As in VerifyBd, the raw int is returned unchanged. encodedHash and encodedSig are
			// both decoded using the single encoding argument.
			return CkEccU_VerifyHashENCW(m_pObj, encodedHash, encodedSig, encoding, (pubkey == null) ? IntPtr.Zero : pubkey.getImpl());
		}

	}
}
