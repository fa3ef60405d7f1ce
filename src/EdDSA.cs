using System;
using System.Runtime.InteropServices;

namespace Chilkat {

	/// <summary>
	/// CLASS: EdDSA
	/// </summary>
	public class EdDSA : CkObject {

		private bool m_needDisposal;
		private IntPtr m_pObj;
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEdDSAU_CreateW();





		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern  void CkEdDSAU_DisposeW(IntPtr objHandle);


		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEdDSAU_algorithmW(IntPtr objHandle);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern  void CkEdDSAU_putAlgorithmW(IntPtr objHandle, string newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEdDSAU_contextW(IntPtr objHandle);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern  void CkEdDSAU_putContextW(IntPtr objHandle, string newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEdDSAU_debugLogFilePathW(IntPtr objHandle);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern  void CkEdDSAU_putDebugLogFilePathW(IntPtr objHandle, string newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEdDSAU_lastErrorHtmlW(IntPtr objHandle);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEdDSAU_lastErrorTextW(IntPtr objHandle);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEdDSAU_lastErrorXmlW(IntPtr objHandle);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEdDSAU_getLastMethodSuccessW(IntPtr objHandle);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern  void CkEdDSAU_putLastMethodSuccessW(IntPtr objHandle, int newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEdDSAU_getVerboseLoggingW(IntPtr objHandle);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern  void CkEdDSAU_putVerboseLoggingW(IntPtr objHandle, int newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEdDSAU_versionW(IntPtr objHandle);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEdDSAU_GenEd25519KeyW(IntPtr objHandle, IntPtr inProng, IntPtr outPrivKey);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEdDSAU_sharedSecretENCW(IntPtr objHandle, IntPtr inPrivkey, IntPtr inPubkey, string inEncoding);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEdDSAU_signBdENCW(IntPtr objHandle, IntPtr inBd, string inEncoding, IntPtr inPrivkey);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEdDSAU_VerifyBdENCW(IntPtr objHandle, IntPtr inBd, string inEncodedSig, string inEnocding, IntPtr inPubkey);
  
		// Constructor
		public EdDSA() : base()
		{
			m_pObj = CkEdDSAU_CreateW();
			m_needDisposal = true;
		}

		/// <summary>
		/// Wraps an existing native handle and takes ownership of it: disposing this wrapper frees
		/// pObj, so the caller must not free it separately or hand it to a second owning wrapper.
		/// </summary>
		public EdDSA(IntPtr pObj) : base()
		{
			m_pObj = pObj;
			m_needDisposal = true;
		}

		/// <summary>
		/// Safe to call more than once: the flag is cleared before the native free, so the
		/// finalizer and an explicit dispose never release the handle twice.
		/// </summary>
		protected override void disposeUnmanaged()
		{
			if (m_needDisposal) {
				m_needDisposal = false;
				// The field is zeroed before the native dispose runs, so any later use of this
				// wrapper passes IntPtr.Zero rather than a freed handle.
				IntPtr tmp = m_pObj;
				m_pObj = IntPtr.Zero;
				CkEdDSAU_DisposeW(tmp);
			}
		}

		/// <summary>
		/// Runs only when the object was never disposed explicitly; it relies on the flag in
		/// disposeUnmanaged to avoid a second free.
		/// </summary>
		~EdDSA()
		{
			disposeUnmanaged();
		}

		/// <summary>
		/// Returns the raw handle without transferring ownership; it becomes IntPtr.Zero once this
		/// object is disposed.
		/// </summary>
		public IntPtr getImpl()
		{
			return m_pObj;
		}

		/// <summary>
		/// Specifies the digital signature algorithm. Can be set to "Ed25519" or "Ed448".
		/// </summary>
		public string Algorithm {
			// Each read goes to the native object, so a value set from another wrapper sharing the
			// same handle is seen here.
			get { return ckFromUni(CkEdDSAU_algorithmW(m_pObj)); }
			set { CkEdDSAU_putAlgorithmW(m_pObj, value); }
		}

		/// <summary>
		/// The domain separation context. Only applies when using EdDSA Ed448.
		/// </summary>
		public string Context {
			get { return ckFromUni(CkEdDSAU_contextW(m_pObj)); }
			set { CkEdDSAU_putContextW(m_pObj, value); }
		}

		/// <summary>
		/// When VerboseLogging is set to true, this property will be populated with logging information.
		/// This property should be a file path that specifies where the log file should be created.
		/// When this property is set, each time the object is used, it will automatically determine if any
		/// of its log-related property values have changed, and if so, will automatically re-open the log
		/// file. (Internally, the file is kept open, but the write file lock is released after writing
		/// to the log each time.)
		/// </summary>
		public string DebugLogFilePath {
			get { return ckFromUni(CkEdDSAU_debugLogFilePathW(m_pObj)); }
			set { CkEdDSAU_putDebugLogFilePathW(m_pObj, value); }
		}

		/// <summary>
		/// When a method fails, the LastErrorHtml property will contain an HTML formatted error message.
		/// </summary>
		public string LastErrorHtml {
			get { return ckFromUni(CkEdDSAU_lastErrorHtmlW(m_pObj)); }
		}

		/// <summary>
		/// When a method fails, the LastErrorText property will contain the plain-text error message.
		/// </summary>
		public string LastErrorText {
			get { return ckFromUni(CkEdDSAU_lastErrorTextW(m_pObj)); }
		}

		/// <summary>
		/// When a method fails, the LastErrorXml property will contain a detailed error message in XML format.
		/// </summary>
		public string LastErrorXml {
			get { return ckFromUni(CkEdDSAU_lastErrorXmlW(m_pObj)); }
		}

		/// <summary>
		/// Indicates the success or failure of the most recent method call.
		/// </summary>
		public bool LastMethodSuccess {
			// The native side uses an int flag, so any nonzero value reads as true; the setter
			// always writes exactly 1 or 0.
			get { return CkEdDSAU_getLastMethodSuccessW(m_pObj) != 0; }
			set { CkEdDSAU_putLastMethodSuccessW(m_pObj,value ? 1 : 0); }
		}

		/// <summary>
		/// Provides detailed debug logging information when calling methods on this object instance.
		/// </summary>
		public bool VerboseLogging {
			get { return CkEdDSAU_getVerboseLoggingW(m_pObj) != 0; }
			set { CkEdDSAU_putVerboseLoggingW(m_pObj,value ? 1 : 0); }
		}

		/// <summary>
		/// Version of the EdDSA API.
		/// </summary>
		public string Version {
			get { return ckFromUni(CkEdDSAU_versionW(m_pObj)); }
		}

		/// <summary>
		/// Generates an Ed25519 key and stores it within the privKey object.
		/// </summary>
		public bool GenEd25519Key(Prng prng, PrivateKey privKey)
		{
			// A null prng or privKey is sent to the native call as IntPtr.Zero rather than raising
			// an exception here, so any failure shows up only as a false return and in
			// LastErrorText.
			int retVal = CkEdDSAU_GenEd25519KeyW(m_pObj, (prng == null) ? IntPtr.Zero : prng.getImpl(), (privKey == null) ? IntPtr.Zero : privKey.getImpl());
			return (retVal != 0);
		}

		/// <summary>
		/// Given the private and public key, calculates the shared secret.
		/// </summary>
		public string SharedSecretENC(PrivateKey privkey, PublicKey pubkey, string encoding)
		{
			// Null keys are passed as IntPtr.Zero; the native side reports a failure rather than
			// this wrapper throwing. The returned pointer is converted to a managed string by
			// ckFromUni, and the encoding name is passed through unchanged.
			IntPtr objHandle = CkEdDSAU_sharedSecretENCW(m_pObj, (privkey == null) ? IntPtr.Zero : privkey.getImpl(), (pubkey == null) ? IntPtr.Zero : pubkey.getImpl(), encoding);

			return ckFromUni(objHandle);
		}

		/// <summary>
		/// Signs the binary data using the specified private key. An encoded signature, such as base64 is returned.
		/// </summary>
		public string SignBdENC(BinData bd, string encoding, PrivateKey privkey)
		{
			// The order of the native arguments is data, encoding, then key, which differs from
			// this method's parameter order only in name mapping; keep the two aligned if either
			// signature changes.
			IntPtr objHandle = CkEdDSAU_signBdENCW(m_pObj, (bd == null) ? IntPtr.Zero : bd.getImpl(), encoding, (privkey == null) ? IntPtr.Zero : privkey.getImpl());

			return ckFromUni(objHandle);
		}

		/// <summary>
		/// Verify an encoded signature of the binary data using the provided public key.
		/// </summary>
		public bool VerifyBdENC(BinData bd, string encodedSig, string enocding, PublicKey pubkey)
		{
			// Returns false both when the signature does not match and when the call itself fails
			// (for example, a null bd or pubkey); LastMethodSuccess and LastErrorText tell the two
			// apart.
			int retVal = CkEdDSAU_VerifyBdENCW(m_pObj, (bd == null) ? IntPtr.Zero : bd.getImpl(), encodedSig, enocding, (pubkey == null) ? IntPtr.Zero : pubkey.getImpl());
			return (retVal != 0);
		}

	}
}
