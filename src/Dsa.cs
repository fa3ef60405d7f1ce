/*
 * Wraps a native DSA key object that is reached through P/Invoke calls into the chilkatDnNative
 * library. The constructor creates the native object and keeps its handle in m_pObj, and each
 * property and method forwards that handle and its own arguments to one matching extern function.
 * Integer results become bools by testing for nonzero, returned string pointers are converted by
 * ckFromUni, and byte results pass through a temporary native byte buffer that is created, filled,
 * copied out and freed, in that order. SignHash, Verify and VerifyKey take no arguments, so they
 * work only on key, hash and signature state that earlier calls placed in the native object.
 */
using System;
using System.Runtime.InteropServices;


#pragma warning disable 1591

namespace Chilkat {
	/// <summary>
	/// The conversion helpers used throughout (ckFromUni, newCkByteData, ckToBytes,
	/// disposeCkByteData) and the disposeUnmanaged hook come from the CkObject base class.
	/// </summary>
	public class Dsa : Chilkat.CkObject
	{
		/// <summary>
		/// True while this wrapper owns a live native handle; disposeUnmanaged clears it before
		/// freeing, so later calls such as the finalizer running after an explicit disposal do not
		/// free the same handle again.
		/// </summary>
		private bool m_needDisposal;
		/// <summary>
		/// Passed as the first argument to every extern call; it is set to IntPtr.Zero once the
		/// object is freed, so members used after that pass a zero handle to the native side.
		/// </summary>
		private IntPtr m_pObj;

		/// <summary>
		/// Each import targets the same native library with CharSet.Unicode, so C# string arguments
		/// are marshalled as UTF-16; string results are declared as IntPtr and are converted in the
		/// wrappers rather than by the marshaller.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDsaU_CreateW();
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDsaU_DisposeW(IntPtr pObj);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDsaU_debugLogFilePathW(IntPtr pObj);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDsaU_putDebugLogFilePathW(IntPtr pObj, string newVal);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_getGroupSizeW(IntPtr pObj);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDsaU_putGroupSizeW(IntPtr pObj, int newVal);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDsaU_getHashW(IntPtr pObj, IntPtr pRetVal);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDsaU_putHashW(IntPtr pObj, IntPtr pNewVal);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDsaU_hexGW(IntPtr pObj);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDsaU_hexPW(IntPtr pObj);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDsaU_hexQW(IntPtr pObj);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDsaU_hexXW(IntPtr pObj);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDsaU_hexYW(IntPtr pObj);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDsaU_lastErrorHtmlW(IntPtr pObj);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDsaU_lastErrorTextW(IntPtr pObj);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDsaU_lastErrorXmlW(IntPtr pObj);
		
		/// <summary>
		/// Native flags travel as ints, with 0 for false and nonzero for true, and the wrappers
		/// translate them in both directions.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_getLastMethodSuccessW(IntPtr pObj);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDsaU_putLastMethodSuccessW(IntPtr pObj, int newVal);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDsaU_getSignatureW(IntPtr pObj, IntPtr pRetVal);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDsaU_putSignatureW(IntPtr pObj, IntPtr pNewVal);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDsaU_uncommonOptionsW(IntPtr pObj);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDsaU_putUncommonOptionsW(IntPtr pObj, string newVal);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_getVerboseLoggingW(IntPtr pObj);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDsaU_putVerboseLoggingW(IntPtr pObj, int newVal);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDsaU_versionW(IntPtr pObj);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_FromDerW(IntPtr pObj, IntPtr derData);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_FromDerBdW(IntPtr pObj, IntPtr bd);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_FromDerFileW(IntPtr pObj, string path);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_FromEncryptedPemW(IntPtr pObj, string password, string pemData);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_FromPemW(IntPtr pObj, string pemData);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_FromPublicDerW(IntPtr pObj, IntPtr derData);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_FromPublicDerBdW(IntPtr pObj, IntPtr bd);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_FromPublicDerFileW(IntPtr pObj, string path);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_FromPublicPemW(IntPtr pObj, string pemData);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_FromXmlW(IntPtr pObj, string xmlKey);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_GenKeyW(IntPtr pObj, int numBits);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_GenKey2W(IntPtr pObj, int keyLenBits, int modLenBits);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_GenKeyFromParamsDerW(IntPtr pObj, IntPtr derBytes);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_GenKeyFromParamsDerBdW(IntPtr pObj, IntPtr bd);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_GenKeyFromParamsDerFileW(IntPtr pObj, string path);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_GenKeyFromParamsPemW(IntPtr pObj, string pem);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_GenKeyFromParamsPemFileW(IntPtr pObj, string path);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_GenKeyFromPQGW(IntPtr pObj, string pHex, string qHex, string gHex);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDsaU_getEncodedHashW(IntPtr pObj, string encoding);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDsaU_getEncodedSignatureW(IntPtr pObj, string encoding);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDsaU_loadTextW(IntPtr pObj, string path);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_SaveTextW(IntPtr pObj, string strToSave, string path);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_SetEncodedHashW(IntPtr pObj, string encoding, string encodedHash);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_SetEncodedSignatureW(IntPtr pObj, string encoding, string encodedSig);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_SetEncodedSignatureRSW(IntPtr pObj, string encoding, string encodedR, string encodedS);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_SetKeyExplicitW(IntPtr pObj, int groupSizeInBytes, string pHex, string qHex, string gHex, string xHex);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_SetPubKeyExplicitW(IntPtr pObj, int groupSizeInBytes, string pHex, string qHex, string gHex, string yHex);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_SignHashW(IntPtr pObj);
		
		/// <summary>
		/// Like the hash getter, the DER exports write into a caller-supplied buffer handle, and
		/// they also return an int status.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_ToDerW(IntPtr pObj, IntPtr pRetVal);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_ToDerBdW(IntPtr pObj, IntPtr bd);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_ToDerFileW(IntPtr pObj, string path);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDsaU_toEncryptedPemW(IntPtr pObj, string password);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDsaU_toPemW(IntPtr pObj);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_ToPublicDerW(IntPtr pObj, IntPtr pRetVal);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_ToPublicDerBdW(IntPtr pObj, IntPtr bd);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_ToPublicDerFileW(IntPtr pObj, string path);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDsaU_toPublicPemW(IntPtr pObj);
		
		/// <summary>
		/// The public-only flag is sent as an int, so the wrapper maps true to 1 and false to 0.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDsaU_toXmlW(IntPtr pObj, int bPublicOnly);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_VerifyW(IntPtr pObj);
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDsaU_VerifyKeyW(IntPtr pObj);


		/// <summary>
		/// Creates a fresh native object and marks it as owned, so disposal or finalization frees
		/// it.
		/// </summary>
		public Dsa()
		{
			m_pObj = CkDsaU_CreateW();
			m_needDisposal = true;
		}

		/// <summary>
		/// The flag is cleared and the field zeroed before the native free call, so the wrapper
		/// never holds a pointer that has already been released.
		/// </summary>
		protected override void disposeUnmanaged()
		{
			if (m_needDisposal) {
				m_needDisposal = false;
				IntPtr temp = m_pObj;
				m_pObj = IntPtr.Zero;
				CkDsaU_DisposeW(temp);
			}
		}

		/// <summary>
		/// The finalizer frees the native object if no explicit disposal did; thanks to the flag,
		/// calling both is harmless.
		/// </summary>
		~Dsa()
		{
			disposeUnmanaged();
		}

		// This constructor is for internal use only.
		// It should not be called  by C# applications.
		public Dsa(IntPtr p)
		{
			// Adopts an existing native handle and takes ownership of it, so this wrapper frees p
			// on disposal and nothing else may free it too.
			m_pObj = p;
			m_needDisposal = true;
		}

		// This method is for internal use only.
		// It should not be called by C# applications.
		public IntPtr getImpl()
		{
			// Hands out the raw handle without transferring ownership; it stays valid only while
			// this wrapper is alive and undisposed.
			return m_pObj;
		}
		
		public string DebugLogFilePath {
			get {
				// The native getter returns a string pointer, and ckFromUni turns it into a
				// managed string.
				return ckFromUni(CkDsaU_debugLogFilePathW(this.m_pObj));
			}
			
			set {
				// The setter passes the managed string directly; the Unicode marshalling declared
				// on the import does the conversion.
				CkDsaU_putDebugLogFilePathW(this.m_pObj, value);
			}
		}
		
		public int GroupSize {
			get {
				// The group size goes through as a plain int in both directions with no range
				// check here; any limits are applied by the native code.
				return CkDsaU_getGroupSizeW(this.m_pObj);
			}
			
			set {
				CkDsaU_putGroupSizeW(this.m_pObj, value);
			}
		}

		public byte[] Hash {
			get {
				// A temporary native byte buffer is created for the native getter to fill, then
				// copied into a managed array with ckToBytes; it is freed only after that copy,
				// because freeing it first would leave nothing to read.
				IntPtr chilkatDataHandle = newCkByteData();

				CkDsaU_getHashW(m_pObj, chilkatDataHandle);
				byte[] outBytes = ckToBytes(chilkatDataHandle);
				disposeCkByteData(chilkatDataHandle);
				return outBytes;

			}
		}
		
		public string HexG {
			get {
				return ckFromUni(CkDsaU_hexGW(this.m_pObj));
			}
		}
		
		public string HexP {
			get {
				return ckFromUni(CkDsaU_hexPW(this.m_pObj));
			}
		}
		
		public string HexQ {
			get {
				return ckFromUni(CkDsaU_hexQW(this.m_pObj));
			}
		}
		
		public string HexX {
			get {
				return ckFromUni(CkDsaU_hexXW(this.m_pObj));
			}
		}
		
		public string HexY {
			get {
				return ckFromUni(CkDsaU_hexYW(this.m_pObj));
			}
		}
		
		public string LastErrorHtml {
			get {
				return ckFromUni(CkDsaU_lastErrorHtmlW(this.m_pObj));
			}
		}
		
		public string LastErrorText {
			get {
				return ckFromUni(CkDsaU_lastErrorTextW(this.m_pObj));
			}
		}
		
		public string LastErrorXml {
			get {
				return ckFromUni(CkDsaU_lastErrorXmlW(this.m_pObj));
			}
		}
		
		public bool LastMethodSuccess {
			get {
				// Any nonzero native value counts as true, so a return of 2 gives true just as 1
				// does.
				return (CkDsaU_getLastMethodSuccessW(this.m_pObj) != 0);
			}
			
			set {
				// The setter maps true to 1 and false to 0, the form the native side uses for
				// flags.
				CkDsaU_putLastMethodSuccessW(this.m_pObj, value ? 1 : 0);
			}
		}

		public byte[] Signature {
			get {
				// Follows the same create, fill, copy and free sequence as Hash, but for the
				// stored signature bytes.
				IntPtr chilkatDataHandle = newCkByteData();

				CkDsaU_getSignatureW(m_pObj, chilkatDataHandle);
				byte[] outBytes = ckToBytes(chilkatDataHandle);
				disposeCkByteData(chilkatDataHandle);
				return outBytes;

			}
		}
		
		public string UncommonOptions {
			get {
				return ckFromUni(CkDsaU_uncommonOptionsW(this.m_pObj));
			}
			
			set {
				CkDsaU_putUncommonOptionsW(this.m_pObj, value);
			}
		}
		
		public bool VerboseLogging {
			get {
				// Read and written as an int flag, with the same nonzero test as
				// LastMethodSuccess.
				return (CkDsaU_getVerboseLoggingW(this.m_pObj) != 0);
			}
			
			set {
				CkDsaU_putVerboseLoggingW(this.m_pObj, value ? 1 : 0);
			}
		}
		
		public string Version {
			get {
				return ckFromUni(CkDsaU_versionW(this.m_pObj));
			}
		}

		public bool FromDerBd(Chilkat.BinData bd)
		{
			
			// A null BinData is sent as IntPtr.Zero instead of throwing; otherwise the BinData's
			// own handle is passed, and that handle stays owned by the BinData object.
			return (CkDsaU_FromDerBdW(this.m_pObj, (bd == null) ? IntPtr.Zero : bd.getImpl()) != 0);
		}
		
		public bool FromDerFile(string path)
		{
			
			return (CkDsaU_FromDerFileW(this.m_pObj, path) != 0);
		}
		
		public bool FromEncryptedPem(string password, string pemData)
		{
			
			// The password comes before the PEM text, the reverse of the usual data-first order,
			// so swapping the arguments passes the wrong strings to the native call.
			return (CkDsaU_FromEncryptedPemW(this.m_pObj, password, pemData) != 0);
		}
		
		public bool FromPem(string pemData)
		{
			
			return (CkDsaU_FromPemW(this.m_pObj, pemData) != 0);
		}
		
		public bool FromPublicDerBd(Chilkat.BinData bd)
		{
			
			// Uses the same null-to-zero handle mapping as FromDerBd, but calls the public-key
			// import.
			return (CkDsaU_FromPublicDerBdW(this.m_pObj, (bd == null) ? IntPtr.Zero : bd.getImpl()) != 0);
		}
		
		public bool FromPublicDerFile(string path)
		{
			
			return (CkDsaU_FromPublicDerFileW(this.m_pObj, path) != 0);
		}
		
		public bool FromPublicPem(string pemData)
		{
			
			return (CkDsaU_FromPublicPemW(this.m_pObj, pemData) != 0);
		}
		
		public bool FromXml(string xmlKey)
		{
			
			return (CkDsaU_FromXmlW(this.m_pObj, xmlKey) != 0);
		}
		
		public bool GenKey(int numBits)
		{
			
			// The bit count is passed unchanged; any size validation happens on the native side,
			// and a refusal shows up only as a false result.
			return (CkDsaU_GenKeyW(this.m_pObj, numBits) != 0);
		}
		
		public bool GenKey2(int keyLenBits, int modLenBits)
		{
			
			// Both sizes are forwarded as given and in this order, key length first and modulus
			// length second.
			return (CkDsaU_GenKey2W(this.m_pObj, keyLenBits, modLenBits) != 0);
		}
		
		public bool GenKeyFromParamsDerBd(Chilkat.BinData bd)
		{
			
			// Generation parameters are read from the BinData's handle, and a null BinData becomes
			// a zero handle.
			return (CkDsaU_GenKeyFromParamsDerBdW(this.m_pObj, (bd == null) ? IntPtr.Zero : bd.getImpl()) != 0);
		}
		
		public bool GenKeyFromParamsDerFile(string path)
		{
			
			return (CkDsaU_GenKeyFromParamsDerFileW(this.m_pObj, path) != 0);
		}
		
		public bool GenKeyFromParamsPem(string pem)
		{
			
			return (CkDsaU_GenKeyFromParamsPemW(this.m_pObj, pem) != 0);
		}
		
		public bool GenKeyFromParamsPemFile(string path)
		{
			
			return (CkDsaU_GenKeyFromParamsPemFileW(this.m_pObj, path) != 0);
		}
		
		public bool GenKeyFromPQG(string pHex, string qHex, string gHex)
		{
			
			// The three values are sent as hex strings, in the order p, q, g, matching the extern
			// signature.
			return (CkDsaU_GenKeyFromPQGW(this.m_pObj, pHex, qHex, gHex) != 0);
		}

		public string GetEncodedHash(string encoding)
		{
			
			// The encoding name is passed through unchanged, and the returned string pointer is
			// converted with ckFromUni.
			IntPtr retval = CkDsaU_getEncodedHashW(this.m_pObj, encoding);
			return ckFromUni(retval);
		}

		public string GetEncodedSignature(string encoding)
		{
			
			// Works like GetEncodedHash but reads the stored signature instead of the hash.
			IntPtr retval = CkDsaU_getEncodedSignatureW(this.m_pObj, encoding);
			return ckFromUni(retval);
		}

		public string LoadText(string path)
		{
			
			// Returns whatever string the native call produces for this path, converted through
			// ckFromUni; no null check happens here.
			IntPtr retval = CkDsaU_loadTextW(this.m_pObj, path);
			return ckFromUni(retval);
		}
		
		public bool SaveText(string strToSave, string path)
		{
			
			// Passes the text first and the path second; the result reports nonzero from the
			// native call as true.
			return (CkDsaU_SaveTextW(this.m_pObj, strToSave, path) != 0);
		}
		
		public bool SetEncodedHash(string encoding, string encodedHash)
		{
			
			// The encoding string tells the native side how to decode encodedHash, so the two
			// arguments must agree.
			return (CkDsaU_SetEncodedHashW(this.m_pObj, encoding, encodedHash) != 0);
		}
		
		public bool SetEncodedSignature(string encoding, string encodedSig)
		{
			
			return (CkDsaU_SetEncodedSignatureW(this.m_pObj, encoding, encodedSig) != 0);
		}
		
		public bool SetEncodedSignatureRS(string encoding, string encodedR, string encodedS)
		{
			
			// r and s are passed as separate strings decoded with one shared encoding, so both
			// halves must use the same encoding.
			return (CkDsaU_SetEncodedSignatureRSW(this.m_pObj, encoding, encodedR, encodedS) != 0);
		}
		
		public bool SetKeyExplicit(int groupSizeInBytes, string pHex, string qHex, string gHex, string xHex)
		{
			
			// Takes the private value x as the last argument, whereas SetPubKeyExplicit takes y in
			// that slot; the group size is given in bytes, not bits.
			return (CkDsaU_SetKeyExplicitW(this.m_pObj, groupSizeInBytes, pHex, qHex, gHex, xHex) != 0);
		}
		
		public bool SetPubKeyExplicit(int groupSizeInBytes, string pHex, string qHex, string gHex, string yHex)
		{
			
			// Loads only public components, since y replaces x as the last argument.
			return (CkDsaU_SetPubKeyExplicitW(this.m_pObj, groupSizeInBytes, pHex, qHex, gHex, yHex) != 0);
		}
		
		public bool SignHash()
		{
			
			// No hash or key is passed here, so the hash and private key must already be held by
			// the native object from earlier calls.
			return (CkDsaU_SignHashW(this.m_pObj) != 0);
		}

		public byte[] ToDer()
		{
			// Uses the same temporary buffer sequence as the Hash getter; the buffer is freed only
			// after ckToBytes has copied its contents.
			IntPtr chilkatDataHandle = newCkByteData();

			CkDsaU_ToDerW(m_pObj,chilkatDataHandle);
			byte[] outBytes = ckToBytes(chilkatDataHandle);
			disposeCkByteData(chilkatDataHandle);
			return outBytes;

		}
		
		public bool ToDerBd(Chilkat.BinData bd)
		{
			
			// Writes into the BinData supplied by the caller; a null argument becomes a zero
			// handle.
			return (CkDsaU_ToDerBdW(this.m_pObj, (bd == null) ? IntPtr.Zero : bd.getImpl()) != 0);
		}
		
		public bool ToDerFile(string path)
		{
			
			return (CkDsaU_ToDerFileW(this.m_pObj, path) != 0);
		}

		public string ToEncryptedPem(string password)
		{
			
			// The password is forwarded to the native PEM export, and the resulting string pointer
			// is converted with ckFromUni.
			IntPtr retval = CkDsaU_toEncryptedPemW(this.m_pObj, password);
			return ckFromUni(retval);
		}

		public string ToPem()
		{
			// Returns the PEM format of a private key.
			IntPtr retval = CkDsaU_toPemW(this.m_pObj);
			return ckFromUni(retval);
		}

		public byte[] ToPublicDer()
		{
			// Uses the same create, fill, copy and free buffer sequence as ToDer, but calls the
			// public-key export.
			IntPtr chilkatDataHandle = newCkByteData();

			CkDsaU_ToPublicDerW(m_pObj,chilkatDataHandle);
			byte[] outBytes = ckToBytes(chilkatDataHandle);
			disposeCkByteData(chilkatDataHandle);
			return outBytes;

		}
		
		public bool ToPublicDerBd(Chilkat.BinData bd)
		{
			
			// Uses the same null-to-zero handle mapping as the other BinData methods, here for the
			// public-key export.
			return (CkDsaU_ToPublicDerBdW(this.m_pObj, (bd == null) ? IntPtr.Zero : bd.getImpl()) != 0);
		}
		
		public bool ToPublicDerFile(string path)
		{
			
			return (CkDsaU_ToPublicDerFileW(this.m_pObj, path) != 0);
		}

		public string ToPublicPem()
		{
			// Returns the PEM format of a public key.
			IntPtr retval = CkDsaU_toPublicPemW(this.m_pObj);
			return ckFromUni(retval);
		}

		public string ToXml(bool bPublicOnly)
		{
			
			// True is sent as 1 to request the public-only form, and false as 0.
			IntPtr retval = CkDsaU_toXmlW(this.m_pObj, bPublicOnly ? 1 : 0);
			return ckFromUni(retval);
		}
		
		public bool Verify()
		{
			
			// Takes no arguments, so it checks whatever hash, signature and key the native object
			// already holds.
			return (CkDsaU_VerifyW(this.m_pObj) != 0);
		}
		
		public bool VerifyKey()
		{
			
			// Checks only the key state currently loaded in the native object, and reports nonzero
			// as true.
			return (CkDsaU_VerifyKeyW(this.m_pObj) != 0);
		}
	}
}
