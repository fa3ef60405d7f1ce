/*
 * Wraps a native private-key object reached through an IntPtr handle, and forwards each property
 * and method to an entry point in chilkatDnNative through P/Invoke. A constructor creates or
 * adopts the handle, every native call takes it as its first argument, and disposeUnmanaged
 * releases it at most once, whether called directly or from the finalizer. Native int results
 * become bool by testing for nonzero, and string results arrive as pointers that ckFromUni
 * converts. Byte-array results go through a temporary native buffer that is copied and then freed.
 * Wrapper arguments such as BinData, PublicKey and JsonObject are passed by their getImpl pointer,
 * with null sent as IntPtr.Zero, and callback delegates are stored in fields before they are
 * registered.
 */
using System;
using System.Runtime.InteropServices;

namespace Chilkat {

	/// <summary>
	/// Relies on inherited helpers (ckFromUni, newCkByteData, ckToBytes, disposeCkByteData) and
	/// overrides disposeUnmanaged from its base chain.
	/// </summary>
	public class PrivateKey : CkObject {
		/// <summary>
		/// True while this instance owns a live native handle. It is cleared before the native
		/// dispose, so a repeated disposeUnmanaged call, such as the finalizer running after an
		/// explicit dispose, does nothing.
		/// </summary>
		private bool m_needDisposal;
		/// <summary>
		/// Handle passed first to every native call. It is set to IntPtr.Zero once disposed, so any
		/// member used afterwards sends a zero handle to native code.
		/// </summary>
		private IntPtr m_pObj;
		/// <summary>
		/// These five fields are written only by their matching set...Cb method and are never read.
		/// They exist so each registered delegate stays reachable for as long as this wrapper
		/// lives, and a new registration drops the reference to the delegate it replaces.
		/// </summary>
		private AbortCheck m_abortCheckCb;
		private PercentDone m_percentDoneCb;
		private ProgressInfo m_progressInfoCb;
		private TaskIdCompleted m_taskIdCompletedCb;
		private TextData m_textDataCb;

		/// <summary>
		/// Creates a fresh native object that this instance owns and will dispose.
		/// </summary>
		public PrivateKey()
		{
			m_pObj = _PrivateKey_Create2(1);
			m_needDisposal = true;
		}

		/// <summary>
		/// Adopts a handle that native code already produced. Because m_needDisposal is set, this
		/// instance will dispose that pointer, so it must not also be freed elsewhere or wrapped by
		/// a second instance.
		/// </summary>
		public PrivateKey(IntPtr objPtr)
		{
			m_pObj = objPtr;
			m_needDisposal = true;
			// Only adopted handles go through this setup call; the default constructor instead
			// passes 1 for bCallbackOwned to its create call.
			_PrivateKey_setupReturnedObjCb(m_pObj);
		}

		protected override void disposeUnmanaged()
		{
			if (m_needDisposal) {
				m_needDisposal = false;
				// The handle is copied and the field zeroed before the native dispose runs, so the
				// instance stops referring to the pointer even if that call throws.
				IntPtr tempVal = m_pObj;
				m_pObj = IntPtr.Zero;
				_PrivateKey_Dispose(tempVal);
			}
		}

		/// <summary>
		/// Backstop for callers that never dispose explicitly; the m_needDisposal guard keeps it
		/// from freeing the handle a second time.
		/// </summary>
		~PrivateKey()
		{
			disposeUnmanaged();
		}

		/// <summary>
		/// Hands out the raw handle without transferring ownership. The pointer becomes invalid
		/// once this instance disposes it, so callers must not keep it beyond this object's
		/// lifetime.
		/// </summary>
		public IntPtr getImpl()
		{
			return m_pObj;
		}

		// Incoming Callbacks:

		// AbortCheck Callback
		public delegate void AbortCheck([MarshalAs(UnmanagedType.Bool)] out bool abort);
		// PercentDone Callback
		public delegate void PercentDone([MarshalAs(UnmanagedType.I4)] Int32 pctDone, [MarshalAs(UnmanagedType.Bool)] out bool abort);
		// ProgressInfo Callback
		public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);
		// TaskIdCompleted Callback
		public delegate void TaskIdCompleted(int taskId);
		// TextData Callback
		public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)] string data);

		/// <summary>
		/// The delegate is handed to native code, and this class keeps a reference to it, so the
		/// collector cannot reclaim it while native code still holds a pointer to it.
		/// </summary>
		public void setAbortCheckCb(AbortCheck callbackObj)
		{
			// The field is assigned before the native registration, so the delegate is already
			// rooted by this object when native code receives a pointer to it.
			m_abortCheckCb = callbackObj;
			_PrivateKey_setFnAbortCheckW(m_pObj, callbackObj);
		}

		/// <summary>
		/// Same pattern as setAbortCheckCb. Registering again overwrites the field, so the earlier
		/// delegate can be collected from then on.
		/// </summary>
		public void setPercentDoneCb(PercentDone callbackObj)
		{
			m_percentDoneCb = callbackObj;
			_PrivateKey_setFnPercentDoneW(m_pObj, callbackObj);
		}

		public void setProgressInfoCb(ProgressInfo callbackObj)
		{
			// The ProgressInfo delegate takes two strings marshaled as UTF-16 pointers, and native
			// code supplies both on each call.
			m_progressInfoCb = callbackObj;
			_PrivateKey_setFnProgressInfoW(m_pObj, callbackObj);
		}

		public void setTaskIdCompletedCb(TaskIdCompleted callbackObj)
		{
			// Kept in m_taskIdCompletedCb for the same lifetime reason as the other callbacks; the
			// delegate receives a plain int id.
			m_taskIdCompletedCb = callbackObj;
			_PrivateKey_setFnTaskIdCompletedW(m_pObj, callbackObj);
		}

		public void setTextDataCb(TextData callbackObj)
		{
			// The TextData delegate receives one UTF-16 string per call and follows the same
			// store-then-register order.
			m_textDataCb = callbackObj;
			_PrivateKey_setFnTextDataW(m_pObj, callbackObj);
		}

		// property BitLength
		public int BitLength
		{
			get {
				// Read-only and fetched from native code on every access; nothing is cached on the
				// managed side.
				return _PrivateKey_getBitLength(m_pObj);
			}
		}
		// property DebugLogFilePath
		public string DebugLogFilePath
		{
			get {
				// Each read makes a new native call and converts the returned pointer, so two
				// reads can differ if native state changed in between.
				return ckFromUni(_PrivateKey_debugLogFilePath(m_pObj));
			}
			set {
				// The string is marshaled as UTF-16 under the CharSet.Unicode import and stored on
				// the native side.
				_PrivateKey_putDebugLogFilePath(m_pObj,value);
			}
		}
		// property KeyType
		public string KeyType
		{
			get {
				// Read-only string taken from native state on each access.
				return ckFromUni(_PrivateKey_keyType(m_pObj));
			}
		}
		// property LastErrorHtml
		public string LastErrorHtml
		{
			get {
				// The three LastError properties follow the same pointer-then-ckFromUni path and
				// differ only in the native entry point they call.
				return ckFromUni(_PrivateKey_lastErrorHtml(m_pObj));
			}
		}
		// property LastErrorText
		public string LastErrorText
		{
			get {
				return ckFromUni(_PrivateKey_lastErrorText(m_pObj));
			}
		}
		// property LastErrorXml
		public string LastErrorXml
		{
			get {
				return ckFromUni(_PrivateKey_lastErrorXml(m_pObj));
			}
		}
		// property LastMethodSuccess
		public bool LastMethodSuccess
		{
			get {
				// Any nonzero native value counts as true; for example, 2 maps to true and 0 to
				// false.
				return (0 != _PrivateKey_getLastMethodSuccess(m_pObj));
			}
			set {
				// Maps true to 1 and false to 0, because the native setter takes an int.
				_PrivateKey_putLastMethodSuccess(m_pObj,value ? 1 : 0);
			}
		}
		// property Pkcs8EncryptAlg
		public string Pkcs8EncryptAlg
		{
			get {
				// Reads the native setting that is held alongside the key.
				return ckFromUni(_PrivateKey_pkcs8EncryptAlg(m_pObj));
			}
			set {
				_PrivateKey_putPkcs8EncryptAlg(m_pObj,value);
			}
		}
		// property UncommonOptions
		public string UncommonOptions
		{
			get {
				// Passes the native string through unchanged; this wrapper does not parse it.
				return ckFromUni(_PrivateKey_uncommonOptions(m_pObj));
			}
			set {
				_PrivateKey_putUncommonOptions(m_pObj,value);
			}
		}
		// property VerboseLogging
		public bool VerboseLogging
		{
			get {
				// Same int-to-bool rule as LastMethodSuccess.
				return (0 != _PrivateKey_getVerboseLogging(m_pObj));
			}
			set {
				_PrivateKey_putVerboseLogging(m_pObj,value ? 1 : 0);
			}
		}
		// property Version
		public string Version
		{
			get {
				// Read-only and taken from native code on each access.
				return ckFromUni(_PrivateKey_version(m_pObj));
			}
		}


		// method GetJwk
		public string GetJwk()
		{
			// The string comes back as a native pointer and is converted in a second step, the
			// same two-step form the other string-returning methods use.
			IntPtr retval = _PrivateKey_getJwk(m_pObj);
			return ckFromUni(retval);
		}

		// method GetJwkThumbprint
		public string GetJwkThumbprint(string hashAlg)
		{
			// hashAlg is passed straight through as a UTF-16 string, with no validation on the
			// managed side.
			IntPtr retval = _PrivateKey_getJwkThumbprint(m_pObj,hashAlg);
			return ckFromUni(retval);
		}

		// method GetPkcs1
		public byte[] GetPkcs1()
		{
			// Allocates a temporary native buffer that the native call fills.
			IntPtr bd = newCkByteData();
			// Only the buffer contents reach the caller; the int this native call returns is not
			// passed on.
			_PrivateKey_GetPkcs1(m_pObj,bd);
			// The bytes are copied into a managed array before the buffer is released, because bd
			// is not touched after disposeCkByteData.
			byte[] bArray = ckToBytes(bd);
			disposeCkByteData(bd);
			return bArray;
		}

		// method GetPkcs1ENC
		public string GetPkcs1ENC(string encoding)
		{
			// encoding is passed through unchanged, and the encoded text returns as a pointer
			// converted by ckFromUni.
			IntPtr retval = _PrivateKey_getPkcs1ENC(m_pObj,encoding);
			return ckFromUni(retval);
		}

		// method GetPkcs1Pem
		public string GetPkcs1Pem()
		{
			IntPtr retval = _PrivateKey_getPkcs1Pem(m_pObj);
			return ckFromUni(retval);
		}

		// method GetPkcs8
		public byte[] GetPkcs8()
		{
			// Same allocate, fill, copy and free sequence as GetPkcs1, using the PKCS8 entry
			// point.
			IntPtr bd = newCkByteData();
			_PrivateKey_GetPkcs8(m_pObj,bd);
			byte[] bArray = ckToBytes(bd);
			disposeCkByteData(bd);
			return bArray;
		}

		// method GetPkcs8ENC
		public string GetPkcs8ENC(string encoding)
		{
			IntPtr retval = _PrivateKey_getPkcs8ENC(m_pObj,encoding);
			return ckFromUni(retval);
		}

		// method GetPkcs8Encrypted
		public byte[] GetPkcs8Encrypted(string password)
		{
			IntPtr bd = newCkByteData();
			// Here the password comes before the buffer argument, matching the import's parameter
			// order.
			_PrivateKey_GetPkcs8Encrypted(m_pObj,password,bd);
			byte[] bArray = ckToBytes(bd);
			disposeCkByteData(bd);
			return bArray;
		}

		// method GetPkcs8EncryptedENC
		public string GetPkcs8EncryptedENC(string encoding, string password)
		{
			// encoding comes first and password second. Both are strings, so swapping them still
			// compiles but sends the wrong values.
			IntPtr retval = _PrivateKey_getPkcs8EncryptedENC(m_pObj,encoding,password);
			return ckFromUni(retval);
		}

		// method GetPkcs8EncryptedPem
		public string GetPkcs8EncryptedPem(string password)
		{
			IntPtr retval = _PrivateKey_getPkcs8EncryptedPem(m_pObj,password);
			return ckFromUni(retval);
		}

		// method GetPkcs8Pem
		public string GetPkcs8Pem()
		{
			IntPtr retval = _PrivateKey_getPkcs8Pem(m_pObj);
			return ckFromUni(retval);
		}


		// method GetPkcsBd
		public bool GetPkcsBd(bool pkcs1, string password, BinData bd)
		{
			// For example, pkcs1 true with a null bd sends (1, password, IntPtr.Zero). The native
			// call works on bd's own object through its pointer, and only nonzero counts as
			// success.
			return (0 != _PrivateKey_GetPkcsBd(m_pObj,pkcs1 ? 1 : 0,password,(bd == null) ? IntPtr.Zero : bd.getImpl()));
		}

		// method GetPublicKey
		public PublicKey GetPublicKey()
		{
			// The native call returns a new handle, or zero when no key is produced.
			IntPtr retval = _PrivateKey_GetPublicKey(m_pObj);

			// A zero handle is mapped to null rather than wrapped, so callers must check for null.
			if (retval == IntPtr.Zero) {
				return null;
			}

			return new PublicKey(retval);
		}

		// method GetRawHex
		public string GetRawHex(StringBuilder pubKey)
		{
			// StringBuilder here is a type with getImpl, so it is the namespace's own wrapper, not
			// System.Text.StringBuilder (which is not imported). Null is sent as IntPtr.Zero.
			IntPtr retval = _PrivateKey_getRawHex(m_pObj,(pubKey == null) ? IntPtr.Zero : pubKey.getImpl());
			return ckFromUni(retval);
		}

		// method GetXml
		public string GetXml()
		{
			// The key's XML form is returned as a converted native string.
			IntPtr retval = _PrivateKey_getXml(m_pObj);
			return ckFromUni(retval);
		}


		// method LoadAnyFormat
		public bool LoadAnyFormat(BinData privKeyData, string password)
		{
			// Null privKeyData becomes IntPtr.Zero, and the result is true only when native code
			// returns nonzero.
			return (0 != _PrivateKey_LoadAnyFormat(m_pObj,(privKeyData == null) ? IntPtr.Zero : privKeyData.getImpl(),password));
		}

		// method LoadAnyFormatFile
		public bool LoadAnyFormatFile(string path, string password)
		{
			// Both strings are marshaled as UTF-16 and passed in path-then-password order.
			return (0 != _PrivateKey_LoadAnyFormatFile(m_pObj,path,password));
		}

		// method LoadEd25519
		public bool LoadEd25519(string privKey, string pubKey)
		{
			// privKey and pubKey are passed in that order; both are strings, so the order matters.
			return (0 != _PrivateKey_LoadEd25519(m_pObj,privKey,pubKey));
		}

		// method LoadEncryptedPem
		public bool LoadEncryptedPem(string pemStr, string password)
		{
			// Takes PEM text directly, unlike LoadEncryptedPemFile, which takes a path.
			return (0 != _PrivateKey_LoadEncryptedPem(m_pObj,pemStr,password));
		}

		// method LoadEncryptedPemFile
		public bool LoadEncryptedPemFile(string path, string password)
		{
			return (0 != _PrivateKey_LoadEncryptedPemFile(m_pObj,path,password));
		}

		// method LoadJwk
		public bool LoadJwk(string jsonStr)
		{
			// jsonStr is passed as text; the native side parses it.
			return (0 != _PrivateKey_LoadJwk(m_pObj,jsonStr));
		}

		// method LoadPem
		public bool LoadPem(string str)
		{
			return (0 != _PrivateKey_LoadPem(m_pObj,str));
		}

		// method LoadPemFile
		public bool LoadPemFile(string path)
		{
			return (0 != _PrivateKey_LoadPemFile(m_pObj,path));
		}

		// method LoadPkcs1
		public bool LoadPkcs1(BinData data)
		{
			// Null data becomes IntPtr.Zero. Like every Load method here, it reports success as a
			// bool converted from the native int.
			return (0 != _PrivateKey_LoadPkcs1(m_pObj,(data == null) ? IntPtr.Zero : data.getImpl()));
		}

		// method LoadPkcs1File
		public bool LoadPkcs1File(string path)
		{
			return (0 != _PrivateKey_LoadPkcs1File(m_pObj,path));
		}

		// method LoadPkcs8
		public bool LoadPkcs8(BinData data)
		{
			return (0 != _PrivateKey_LoadPkcs8(m_pObj,(data == null) ? IntPtr.Zero : data.getImpl()));
		}

		// method LoadPkcs8Encrypted
		public bool LoadPkcs8Encrypted(BinData data, string password)
		{
			// Data pointer first, then password, as in the import.
			return (0 != _PrivateKey_LoadPkcs8Encrypted(m_pObj,(data == null) ? IntPtr.Zero : data.getImpl(),password));
		}

		// method LoadPkcs8EncryptedFile
		public bool LoadPkcs8EncryptedFile(string path, string password)
		{
			return (0 != _PrivateKey_LoadPkcs8EncryptedFile(m_pObj,path,password));
		}

		// method LoadPkcs8File
		public bool LoadPkcs8File(string path)
		{
			return (0 != _PrivateKey_LoadPkcs8File(m_pObj,path));
		}

		// method LoadPvkFile
		public bool LoadPvkFile(string path, string password)
		{
			// Only the file form of PVK loading is exposed by this class.
			return (0 != _PrivateKey_LoadPvkFile(m_pObj,path,password));
		}

		// method LoadXml
		public bool LoadXml(string xml)
		{
			// Takes XML text; LoadXmlFile is the path-based counterpart.
			return (0 != _PrivateKey_LoadXml(m_pObj,xml));
		}

		// method LoadXmlFile
		public bool LoadXmlFile(string path)
		{
			return (0 != _PrivateKey_LoadXmlFile(m_pObj,path));
		}

		// method SavePemFile
		public bool SavePemFile(string path)
		{
			// Like every Save method here, it returns true only on a nonzero native result.
			return (0 != _PrivateKey_SavePemFile(m_pObj,path));
		}

		// method SavePkcs1File
		public bool SavePkcs1File(string path)
		{
			return (0 != _PrivateKey_SavePkcs1File(m_pObj,path));
		}

		// method SavePkcs8EncryptedFile
		public bool SavePkcs8EncryptedFile(string password, string path)
		{
			// password comes before path, the reverse of the Load methods that take a path and a
			// password, and a swap would still compile.
			return (0 != _PrivateKey_SavePkcs8EncryptedFile(m_pObj,password,path));
		}

		// method SavePkcs8EncryptedPemFile
		public bool SavePkcs8EncryptedPemFile(string password, string path)
		{
			// Same password-then-path order as SavePkcs8EncryptedFile.
			return (0 != _PrivateKey_SavePkcs8EncryptedPemFile(m_pObj,password,path));
		}

		// method SavePkcs8File
		public bool SavePkcs8File(string path)
		{
			return (0 != _PrivateKey_SavePkcs8File(m_pObj,path));
		}

		// method SavePkcs8PemFile
		public bool SavePkcs8PemFile(string path)
		{
			return (0 != _PrivateKey_SavePkcs8PemFile(m_pObj,path));
		}

		// method SaveXmlFile
		public bool SaveXmlFile(string path)
		{
			// Writes the XML form to the file at path.
			return (0 != _PrivateKey_SaveXmlFile(m_pObj,path));
		}

		// method ToPublicKey
		public bool ToPublicKey(PublicKey pubKey)
		{
			// Unlike GetPublicKey, this fills a PublicKey the caller already owns through its
			// pointer and returns only a success flag.
			return (0 != _PrivateKey_ToPublicKey(m_pObj,(pubKey == null) ? IntPtr.Zero : pubKey.getImpl()));
		}

		// method UploadToCloud
		public bool UploadToCloud(JsonObject jsonIn, JsonObject jsonOut)
		{
			// Both JSON wrappers are passed by pointer, with null becoming IntPtr.Zero; the call
			// returns once the native upload finishes.
			return (0 != _PrivateKey_UploadToCloud(m_pObj,(jsonIn == null) ? IntPtr.Zero : jsonIn.getImpl(),(jsonOut == null) ? IntPtr.Zero : jsonOut.getImpl()));
		}

		// method UploadToCloudAsync
		public Task UploadToCloudAsync(JsonObject jsonIn, JsonObject jsonOut)
		{
			// Returns at once with a handle for the started work instead of waiting for the
			// upload.
			IntPtr retval = _PrivateKey_UploadToCloudAsync(m_pObj,(jsonIn == null) ? IntPtr.Zero : jsonIn.getImpl(),(jsonOut == null) ? IntPtr.Zero : jsonOut.getImpl());

			// A zero handle yields null, so callers must check it before use.
			if (retval == IntPtr.Zero) {
				return null;
			}

			// Task is the namespace's own wrapper class built around the returned handle, not
			// System.Threading.Tasks.Task.
			return new Task(retval);
		}

		/// <summary>
		/// Every import uses CharSet.Unicode, so string parameters are marshaled as UTF-16
		/// pointers. The int argument here is the bCallbackOwned flag that the default constructor
		/// sets to 1.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_Create2W", CharSet = CharSet.Unicode) ]
		static extern IntPtr _PrivateKey_Create2(int bCallbackOwned);

		/// <summary>
		/// Used only by the IntPtr constructor, on adopted handles.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_setupReturnedObjCb", CharSet = CharSet.Unicode) ]
		static extern void _PrivateKey_setupReturnedObjCb(IntPtr pObj);

		/// <summary>
		/// Called from disposeUnmanaged after the handle field has been zeroed.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_DisposeW", CharSet = CharSet.Unicode) ]
		static extern void _PrivateKey_Dispose(IntPtr pObj);

		/// <summary>
		/// Returns a plain int that the BitLength getter passes through unchanged.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_getBitLengthW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_getBitLength(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_debugLogFilePathW", CharSet = CharSet.Unicode) ]
		static extern IntPtr _PrivateKey_debugLogFilePath(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_putDebugLogFilePathW", CharSet = CharSet.Unicode) ]
		static extern void _PrivateKey_putDebugLogFilePath(IntPtr pObj, string newVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_keyTypeW", CharSet = CharSet.Unicode) ]
		static extern IntPtr _PrivateKey_keyType(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_lastErrorHtmlW", CharSet = CharSet.Unicode) ]
		static extern IntPtr _PrivateKey_lastErrorHtml(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_lastErrorTextW", CharSet = CharSet.Unicode) ]
		static extern IntPtr _PrivateKey_lastErrorText(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_lastErrorXmlW", CharSet = CharSet.Unicode) ]
		static extern IntPtr _PrivateKey_lastErrorXml(IntPtr pObj);

		/// <summary>
		/// Returns an int that the property converts to bool by testing for nonzero.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_getLastMethodSuccessW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_getLastMethodSuccess(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_putLastMethodSuccessW", CharSet = CharSet.Unicode) ]
		static extern void _PrivateKey_putLastMethodSuccess(IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_pkcs8EncryptAlgW", CharSet = CharSet.Unicode) ]
		static extern IntPtr _PrivateKey_pkcs8EncryptAlg(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_putPkcs8EncryptAlgW", CharSet = CharSet.Unicode) ]
		static extern void _PrivateKey_putPkcs8EncryptAlg(IntPtr pObj, string newVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_uncommonOptionsW", CharSet = CharSet.Unicode) ]
		static extern IntPtr _PrivateKey_uncommonOptions(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_putUncommonOptionsW", CharSet = CharSet.Unicode) ]
		static extern void _PrivateKey_putUncommonOptions(IntPtr pObj, string newVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_getVerboseLoggingW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_getVerboseLogging(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_putVerboseLoggingW", CharSet = CharSet.Unicode) ]
		static extern void _PrivateKey_putVerboseLogging(IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_versionW", CharSet = CharSet.Unicode) ]
		static extern IntPtr _PrivateKey_version(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_getJwkW", CharSet = CharSet.Unicode) ]
		static extern IntPtr _PrivateKey_getJwk(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_getJwkThumbprintW", CharSet = CharSet.Unicode) ]
		static extern IntPtr _PrivateKey_getJwkThumbprint(IntPtr pObj, string hashAlg);

		/// <summary>
		/// The int result of this import is ignored by GetPkcs1, which returns only the buffer
		/// bytes.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_GetPkcs1W", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_GetPkcs1(IntPtr pObj, IntPtr pRetVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkEchoxhxChrT_lmbFdwc1ERBK", CharSet = CharSet.Unicode) ]
		static extern IntPtr _PrivateKey_getPkcs1ENC(IntPtr pObj, string encoding);

		[DllImport("chilkatDnNative", EntryPoint = "CkDgwpcipMuiZ_ytsUruo4FlnQ", CharSet = CharSet.Unicode) ]
		static extern IntPtr _PrivateKey_getPkcs1Pem(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_GetPkcs8W", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_GetPkcs8(IntPtr pObj, IntPtr pRetVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkPucrjgvIuvP_aigVqvp0JKCZ", CharSet = CharSet.Unicode) ]
		static extern IntPtr _PrivateKey_getPkcs8ENC(IntPtr pObj, string encoding);

		/// <summary>
		/// The password string is marshaled as UTF-16 before the buffer pointer is passed.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_GetPkcs8EncryptedW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_GetPkcs8Encrypted(IntPtr pObj, string password, IntPtr pRetVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_getPkcs8EncryptedENCW", CharSet = CharSet.Unicode) ]
		static extern IntPtr _PrivateKey_getPkcs8EncryptedENC(IntPtr pObj, string encoding, string password);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_getPkcs8EncryptedPemW", CharSet = CharSet.Unicode) ]
		static extern IntPtr _PrivateKey_getPkcs8EncryptedPem(IntPtr pObj, string password);

		[DllImport("chilkatDnNative", EntryPoint = "CkFzspwztHijN_blbNlvy8QsmB", CharSet = CharSet.Unicode) ]
		static extern IntPtr _PrivateKey_getPkcs8Pem(IntPtr pObj);

		/// <summary>
		/// pkcs1 arrives as an int flag, because the managed bool is converted to 1 or 0 by the
		/// caller in this class.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_GetPkcsBdW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_GetPkcsBd(IntPtr pObj, int pkcs1, string password, IntPtr bd);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_GetPublicKeyW", CharSet = CharSet.Unicode) ]
		static extern IntPtr _PrivateKey_GetPublicKey(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_getRawHexW", CharSet = CharSet.Unicode) ]
		static extern IntPtr _PrivateKey_getRawHex(IntPtr pObj, IntPtr pubKey);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_getXmlW", CharSet = CharSet.Unicode) ]
		static extern IntPtr _PrivateKey_getXml(IntPtr pObj);

		/// <summary>
		/// The data argument is a wrapper handle, or IntPtr.Zero when the caller passed null.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_LoadAnyFormatW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_LoadAnyFormat(IntPtr pObj, IntPtr privKeyData, string password);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_LoadAnyFormatFileW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_LoadAnyFormatFile(IntPtr pObj, string path, string password);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_LoadEd25519W", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_LoadEd25519(IntPtr pObj, string privKey, string pubKey);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_LoadEncryptedPemW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_LoadEncryptedPem(IntPtr pObj, string pemStr, string password);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_LoadEncryptedPemFileW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_LoadEncryptedPemFile(IntPtr pObj, string path, string password);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_LoadJwkW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_LoadJwk(IntPtr pObj, string jsonStr);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_LoadPemW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_LoadPem(IntPtr pObj, string str);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_LoadPemFileW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_LoadPemFile(IntPtr pObj, string path);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_LoadPkcs1W", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_LoadPkcs1(IntPtr pObj, IntPtr data);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_LoadPkcs1FileW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_LoadPkcs1File(IntPtr pObj, string path);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_LoadPkcs8W", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_LoadPkcs8(IntPtr pObj, IntPtr data);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_LoadPkcs8EncryptedW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_LoadPkcs8Encrypted(IntPtr pObj, IntPtr data, string password);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_LoadPkcs8EncryptedFileW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_LoadPkcs8EncryptedFile(IntPtr pObj, string path, string password);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_LoadPkcs8FileW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_LoadPkcs8File(IntPtr pObj, string path);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_LoadPvkW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_LoadPvk(IntPtr pObj, IntPtr data, string password);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_LoadPvkFileW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_LoadPvkFile(IntPtr pObj, string path, string password);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_LoadXmlW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_LoadXml(IntPtr pObj, string xml);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_LoadXmlFileW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_LoadXmlFile(IntPtr pObj, string path);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_SavePemFileW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_SavePemFile(IntPtr pObj, string path);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_SavePkcs1FileW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_SavePkcs1File(IntPtr pObj, string path);

		/// <summary>
		/// Parameter order is handle, password, path, and the managed method keeps the same order.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_SavePkcs8EncryptedFileW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_SavePkcs8EncryptedFile(IntPtr pObj, string password, string path);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_SavePkcs8EncryptedPemFileW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_SavePkcs8EncryptedPemFile(IntPtr pObj, string password, string path);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_SavePkcs8FileW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_SavePkcs8File(IntPtr pObj, string path);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_SavePkcs8PemFileW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_SavePkcs8PemFile(IntPtr pObj, string path);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_SaveXmlFileW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_SaveXmlFile(IntPtr pObj, string path);

		/// <summary>
		/// The second pointer is the caller's PublicKey handle, which native code updates in place.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_ToPublicKeyW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_ToPublicKey(IntPtr pObj, IntPtr pubKey);

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_UploadToCloudW", CharSet = CharSet.Unicode) ]
		static extern int _PrivateKey_UploadToCloud(IntPtr pObj, IntPtr jsonIn, IntPtr jsonOut);

		/// <summary>
		/// Returns the handle wrapped by the asynchronous method, or zero.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_UploadToCloudAsyncW", CharSet = CharSet.Unicode) ]
		static extern IntPtr _PrivateKey_UploadToCloudAsync(IntPtr pObj, IntPtr jsonIn, IntPtr jsonOut);

		// Callback registration methods

		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_setFnAbortCheckW", CharSet = CharSet.Unicode) ]
		static extern void _PrivateKey_setFnAbortCheckW(IntPtr pObj, AbortCheck delegateFn);

		/// <summary>
		/// The delegate is marshaled as a function pointer that is valid only while the delegate is
		/// alive, which is why each setter stores it in a field first.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_setFnPercentDoneW", CharSet = CharSet.Unicode) ]
		static extern void _PrivateKey_setFnPercentDoneW(IntPtr pObj, PercentDone delegateFn);

		/// <summary>
		/// Native code calls back with two UTF-16 strings, as declared on the ProgressInfo
		/// delegate.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_setFnProgressInfoW", CharSet = CharSet.Unicode) ]
		static extern void _PrivateKey_setFnProgressInfoW(IntPtr pObj, ProgressInfo delegateFn);

		/// <summary>
		/// Registers the TaskIdCompleted delegate, which receives an int id.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_setFnTaskIdCompletedW", CharSet = CharSet.Unicode) ]
		static extern void _PrivateKey_setFnTaskIdCompletedW(IntPtr pObj, TaskIdCompleted delegateFn);

		/// <summary>
		/// Registers the TextData delegate, which receives one UTF-16 string.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkPrivateKeyU_setFnTextDataW", CharSet = CharSet.Unicode) ]
		static extern void _PrivateKey_setFnTextDataW(IntPtr pObj, TextData delegateFn);
	}
}
