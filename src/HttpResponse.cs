/*
 * Wraps a native HTTP response object in a managed class, with properties and methods for its
 * status, headers, cookies and body. Each member forwards to one P/Invoke entry point and passes
 * the handle in m_pObj, so a constructor must create or adopt that handle before any member is
 * used. Text results come back as native pointers, and ckFromUni from the base class turns them
 * into managed strings. Booleans cross the boundary as ints. Disposal, either explicit through the
 * base class or by the finalizer, releases the native object at most once and then zeroes the
 * handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Chilkat {

	/// <summary>
	/// Derives from CkObject, which supplies ckFromUni, the byte-data helpers and the
	/// disposeUnmanaged hook overridden below.
	/// </summary>
	public class HttpResponse : CkObject {

		/// <summary>
		/// True while this wrapper owns a live native object. It is cleared on the first disposal,
		/// so the release runs at most once.
		/// </summary>
		private bool m_needDisposal;
		/// <summary>
		/// Handle to the native response. Every member passes it on, and it becomes zero after
		/// disposal.
		/// </summary>
		private nint m_pObj;

		/// <summary>
		/// All imports bind to the same native library with Unicode marshaling, so managed string
		/// arguments go out as UTF-16. Text getters return a raw pointer (nint) rather than a
		/// string, and the wrappers below convert it.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_CreateW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_CreateW();
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_DisposeW", CharSet = CharSet.Unicode)]
		private static extern void CkHttpResponseU_DisposeW(nint pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_getBodyW", CharSet = CharSet.Unicode)]
		private static extern void CkHttpResponseU_getBodyW(nint pObj, nint pRetVal);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_bodyQPW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_bodyQPW(nint pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_bodyStrW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_bodyStrW(nint pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_charsetW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_charsetW(nint pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_getContentLengthW", CharSet = CharSet.Unicode)]
		private static extern uint CkHttpResponseU_getContentLengthW(nint pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_dateStrW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_dateStrW(nint pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_debugLogFilePathW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_debugLogFilePathW(nint pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_putDebugLogFilePathW", CharSet = CharSet.Unicode)]
		private static extern void CkHttpResponseU_putDebugLogFilePathW(nint pObj, string newVal);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_domainW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_domainW(nint pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_finalRedirectUrlW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_finalRedirectUrlW(nint pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_fullMimeW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_fullMimeW(nint pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_headerW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_headerW(nint pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_lastErrorHtmlW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_lastErrorHtmlW(nint pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_lastErrorTextW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_lastErrorTextW(nint pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_lastErrorXmlW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_lastErrorXmlW(nint pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_getLastMethodSuccessW", CharSet = CharSet.Unicode)]
		private static extern int CkHttpResponseU_getLastMethodSuccessW(nint pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_putLastMethodSuccessW", CharSet = CharSet.Unicode)]
		private static extern void CkHttpResponseU_putLastMethodSuccessW(nint pObj, int newVal);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_getNumCookiesW", CharSet = CharSet.Unicode)]
		private static extern int CkHttpResponseU_getNumCookiesW(nint pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_getNumHeaderFieldsW", CharSet = CharSet.Unicode)]
		private static extern int CkHttpResponseU_getNumHeaderFieldsW(nint pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_getStatusCodeW", CharSet = CharSet.Unicode)]
		private static extern int CkHttpResponseU_getStatusCodeW(nint pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_statusLineW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_statusLineW(nint pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_statusTextW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_statusTextW(nint pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_uncommonOptionsW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_uncommonOptionsW(nint pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_putUncommonOptionsW", CharSet = CharSet.Unicode)]
		private static extern void CkHttpResponseU_putUncommonOptionsW(nint pObj, string newVal);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_getVerboseLoggingW", CharSet = CharSet.Unicode)]
		private static extern int CkHttpResponseU_getVerboseLoggingW(nint pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_putVerboseLoggingW", CharSet = CharSet.Unicode)]
		private static extern void CkHttpResponseU_putVerboseLoggingW(nint pObj, int newVal);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_versionW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_versionW(nint pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_GetBodyBdW", CharSet = CharSet.Unicode)]
		private static extern int CkHttpResponseU_GetBodyBdW(nint pObj, nint binData);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_GetBodyJarrW", CharSet = CharSet.Unicode)]
		private static extern int CkHttpResponseU_GetBodyJarrW(nint pObj, nint jarr);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_GetBodyJsonW", CharSet = CharSet.Unicode)]
		private static extern int CkHttpResponseU_GetBodyJsonW(nint pObj, nint json);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_GetBodySbW", CharSet = CharSet.Unicode)]
		private static extern int CkHttpResponseU_GetBodySbW(nint pObj, nint sb);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_GetBodyXmlW", CharSet = CharSet.Unicode)]
		private static extern int CkHttpResponseU_GetBodyXmlW(nint pObj, nint xml);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_getCookieDomainW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_getCookieDomainW(nint pObj, int index);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_getCookieExpiresStrW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_getCookieExpiresStrW(nint pObj, int index);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_getCookieNameW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_getCookieNameW(nint pObj, int index);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_getCookiePathW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_getCookiePathW(nint pObj, int index);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_getCookieValueW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_getCookieValueW(nint pObj, int index);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_getHeaderFieldW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_getHeaderFieldW(nint pObj, string fieldName);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_getHeaderFieldAttrW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_getHeaderFieldAttrW(nint pObj, string fieldName, string attrName);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_getHeaderNameW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_getHeaderNameW(nint pObj, int index);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_getHeaderValueW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_getHeaderValueW(nint pObj, int index);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_LoadTaskResultW", CharSet = CharSet.Unicode)]
		private static extern int CkHttpResponseU_LoadTaskResultW(nint pObj, nint task);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_SaveBodyBinaryW", CharSet = CharSet.Unicode)]
		private static extern int CkHttpResponseU_SaveBodyBinaryW(nint pObj, string path);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_SaveBodyTextW", CharSet = CharSet.Unicode)]
		private static extern int CkHttpResponseU_SaveBodyTextW(nint pObj, int bCrlf, string path);
		[DllImport("chilkatDnNative", EntryPoint = "CkHttpResponseU_urlEncParamValueW", CharSet = CharSet.Unicode)]
		private static extern nint CkHttpResponseU_urlEncParamValueW(nint pObj, string encodedParamString, string paramName);

		/// <summary>
		/// Creates a fresh native response object and marks it as owned, so disposal will release
		/// it.
		/// </summary>
		public HttpResponse() {
			m_pObj = CkHttpResponseU_CreateW();
			m_needDisposal = true;
		}

		/// <summary>
		/// Adopts an existing native handle and sets m_needDisposal, so this wrapper takes
		/// ownership and will dispose it. A second wrapper adopting the same handle would dispose
		/// it again.
		/// </summary>
		public HttpResponse(nint p) {
			m_pObj = p;
			m_needDisposal = true;
		}

		protected override void disposeUnmanaged() {
			if (m_needDisposal) {
				// Clearing the flag before the native call means a second call finds it false and
				// does nothing. For example, an explicit dispose followed by the finalizer
				// releases the object only once.
				m_needDisposal = false;
				nint p = m_pObj;
				// The field is zeroed before the native dispose, so the wrapper never keeps a
				// freed pointer. Any member used afterwards passes a zero handle to the native
				// side.
				m_pObj = IntPtr.Zero;
				CkHttpResponseU_DisposeW(p);
			}
		}

		/// <summary>
		/// Runs the same guarded release for wrappers that were never disposed explicitly.
		/// </summary>
		~HttpResponse() {
			disposeUnmanaged();
		}

		/// <summary>
		/// Exposes the raw handle so other code can pass this response into native calls, the way
		/// the GetBody* methods here pass their arguments' getImpl. This object still owns the
		/// handle, and the value is zero once disposed.
		/// </summary>
		public nint getImpl() {
			return m_pObj;
		}

		/// <summary>
		/// Each read copies the whole body into a new managed array, so repeated reads allocate
		/// again. Keep the result in a local when the body is large.
		/// </summary>
		public byte[] Body {
			get {
				// A temporary native byte container is allocated, filled by the native getter,
				// copied out by ckToBytes, then freed. The copy must happen before the container
				// is released, which is why disposeCkByteData comes last.
				nint byteData = newCkByteData();
				CkHttpResponseU_getBodyW(m_pObj, byteData);
				byte[] retval = ckToBytes(byteData);
				disposeCkByteData(byteData);
				return retval;
			}
		}

		public string BodyQP {
			get {
				return ckFromUni(CkHttpResponseU_bodyQPW(m_pObj));
			}
		}
		public string BodyStr {
			get {
				return ckFromUni(CkHttpResponseU_bodyStrW(m_pObj));
			}
		}
		public string Charset {
			get {
				return ckFromUni(CkHttpResponseU_charsetW(m_pObj));
			}
		}
		/// <summary>
		/// The value arrives as an unsigned 32-bit number from the native side, so this property
		/// cannot represent a length above 4,294,967,295.
		/// </summary>
		public uint ContentLength {
			get {
				return CkHttpResponseU_getContentLengthW(m_pObj);
			}
		}
		public string DateStr {
			get {
				return ckFromUni(CkHttpResponseU_dateStrW(m_pObj));
			}
		}
		/// <summary>
		/// Both accessors pass straight through. The setter sends the string as UTF-16 and does no
		/// validation of the path on the managed side.
		/// </summary>
		public string DebugLogFilePath {
			get {
				return ckFromUni(CkHttpResponseU_debugLogFilePathW(m_pObj));
			}
			set {
				CkHttpResponseU_putDebugLogFilePathW(m_pObj, value);
			}
		}
		public string Domain {
			get {
				return ckFromUni(CkHttpResponseU_domainW(m_pObj));
			}
		}
		public string FinalRedirectUrl {
			get {
				return ckFromUni(CkHttpResponseU_finalRedirectUrlW(m_pObj));
			}
		}
		public string FullMime {
			get {
				return ckFromUni(CkHttpResponseU_fullMimeW(m_pObj));
			}
		}
		public string Header {
			get {
				return ckFromUni(CkHttpResponseU_headerW(m_pObj));
			}
		}
		public string LastErrorHtml {
			get {
				return ckFromUni(CkHttpResponseU_lastErrorHtmlW(m_pObj));
			}
		}
		public string LastErrorText {
			get {
				return ckFromUni(CkHttpResponseU_lastErrorTextW(m_pObj));
			}
		}
		public string LastErrorXml {
			get {
				return ckFromUni(CkHttpResponseU_lastErrorXmlW(m_pObj));
			}
		}
		/// <summary>
		/// The native flag is an int. The getter treats any nonzero value as true, so a native 2
		/// reads back as true, and the setter writes exactly 1 or 0.
		/// </summary>
		public bool LastMethodSuccess {
			get {
				return CkHttpResponseU_getLastMethodSuccessW(m_pObj) != 0;
			}
			set {
				CkHttpResponseU_putLastMethodSuccessW(m_pObj, value ? 1 : 0);
			}
		}
		/// <summary>
		/// The cookie accessors below take an int index, but nothing on the managed side checks it
		/// against this count.
		/// </summary>
		public int NumCookies {
			get {
				return CkHttpResponseU_getNumCookiesW(m_pObj);
			}
		}
		/// <summary>
		/// GetHeaderName and GetHeaderValue take an index, and it is not checked against this count
		/// in the wrapper.
		/// </summary>
		public int NumHeaderFields {
			get {
				return CkHttpResponseU_getNumHeaderFieldsW(m_pObj);
			}
		}
		public int StatusCode {
			get {
				return CkHttpResponseU_getStatusCodeW(m_pObj);
			}
		}
		public string StatusLine {
			get {
				return ckFromUni(CkHttpResponseU_statusLineW(m_pObj));
			}
		}
		public string StatusText {
			get {
				return ckFromUni(CkHttpResponseU_statusTextW(m_pObj));
			}
		}
		/// <summary>
		/// The getter converts the native pointer, and the setter forwards the string unchanged,
		/// with no parsing or validation here.
		/// </summary>
		public string UncommonOptions {
			get {
				return ckFromUni(CkHttpResponseU_uncommonOptionsW(m_pObj));
			}
			set {
				CkHttpResponseU_putUncommonOptionsW(m_pObj, value);
			}
		}
		/// <summary>
		/// Uses the same int mapping as LastMethodSuccess: nonzero reads as true, and a write sends
		/// 1 or 0.
		/// </summary>
		public bool VerboseLogging {
			get {
				return CkHttpResponseU_getVerboseLoggingW(m_pObj) != 0;
			}
			set {
				CkHttpResponseU_putVerboseLoggingW(m_pObj, value ? 1 : 0);
			}
		}
		public string Version {
			get {
				return ckFromUni(CkHttpResponseU_versionW(m_pObj));
			}
		}
		/// <summary>
		/// Fills a BinData supplied by the caller rather than returning a new object. The
		/// argument's native handle is passed in, and an int result of nonzero maps to true. A null
		/// argument is sent as a zero handle.
		/// </summary>
		public bool GetBodyBd(BinData binData) {
			return CkHttpResponseU_GetBodyBdW(m_pObj, (binData == null) ? IntPtr.Zero : binData.getImpl()) != 0;
		}

		/// <summary>
		/// Same pattern as GetBodyBd, targeting a JsonArray's native handle.
		/// </summary>
		public bool GetBodyJarr(JsonArray jarr) {
			return CkHttpResponseU_GetBodyJarrW(m_pObj, (jarr == null) ? IntPtr.Zero : jarr.getImpl()) != 0;
		}

		public bool GetBodyJson(JsonObject json) {
			return CkHttpResponseU_GetBodyJsonW(m_pObj, (json == null) ? IntPtr.Zero : json.getImpl()) != 0;
		}

		/// <summary>
		/// StringBuilder is not System.Text.StringBuilder here. Only System and
		/// System.Runtime.InteropServices are imported, and this type has getImpl.
		/// </summary>
		public bool GetBodySb(StringBuilder sb) {
			return CkHttpResponseU_GetBodySbW(m_pObj, (sb == null) ? IntPtr.Zero : sb.getImpl()) != 0;
		}

		public bool GetBodyXml(Xml xml) {
			return CkHttpResponseU_GetBodyXmlW(m_pObj, (xml == null) ? IntPtr.Zero : xml.getImpl()) != 0;
		}

		/// <summary>
		/// The index is forwarded unchanged, so behaviour for an out-of-range value comes entirely
		/// from the native call.
		/// </summary>
		public string GetCookieDomain(int index) {
			return ckFromUni(CkHttpResponseU_getCookieDomainW(m_pObj, index));
		}

		public string GetCookieExpiresStr(int index) {
			return ckFromUni(CkHttpResponseU_getCookieExpiresStrW(m_pObj, index));
		}

		public string GetCookieName(int index) {
			return ckFromUni(CkHttpResponseU_getCookieNameW(m_pObj, index));
		}

		public string GetCookiePath(int index) {
			return ckFromUni(CkHttpResponseU_getCookiePathW(m_pObj, index));
		}

		public string GetCookieValue(int index) {
			return ckFromUni(CkHttpResponseU_getCookieValueW(m_pObj, index));
		}

		/// <summary>
		/// Looks a field up by name rather than position. fieldName is marshaled as UTF-16, and a
		/// null string goes across as a null pointer.
		/// </summary>
		public string GetHeaderField(string fieldName) {
			return ckFromUni(CkHttpResponseU_getHeaderFieldW(m_pObj, fieldName));
		}

		/// <summary>
		/// Both names go to the native call as UTF-16. The returned pointer is converted like every
		/// other string getter.
		/// </summary>
		public string GetHeaderFieldAttr(string fieldName, string attrName) {
			return ckFromUni(CkHttpResponseU_getHeaderFieldAttrW(m_pObj, fieldName, attrName));
		}

		/// <summary>
		/// Used together with GetHeaderValue at the same index. NumHeaderFields gives the count,
		/// but the index is not checked here.
		/// </summary>
		public string GetHeaderName(int index) {
			return ckFromUni(CkHttpResponseU_getHeaderNameW(m_pObj, index));
		}

		public string GetHeaderValue(int index) {
			return ckFromUni(CkHttpResponseU_getHeaderValueW(m_pObj, index));
		}

		/// <summary>
		/// Task resolves to the namespace's wrapper type with getImpl, not
		/// System.Threading.Tasks.Task, which is not imported. It uses the same null-to-zero-handle
		/// and int-to-bool mapping as GetBodyBd.
		/// </summary>
		public bool LoadTaskResult(Task task) {
			return CkHttpResponseU_LoadTaskResultW(m_pObj, (task == null) ? IntPtr.Zero : task.getImpl()) != 0;
		}

		/// <summary>
		/// The path is passed as UTF-16, and success is any nonzero native result.
		/// </summary>
		public bool SaveBodyBinary(string path) {
			return CkHttpResponseU_SaveBodyBinaryW(m_pObj, path) != 0;
		}

		/// <summary>
		/// bCrlf is sent as 1 or 0, and the method returns true only when the native result is
		/// nonzero.
		/// </summary>
		public bool SaveBodyText(bool bCrlf, string path) {
			return CkHttpResponseU_SaveBodyTextW(m_pObj, bCrlf ? 1 : 0, path) != 0;
		}

		/// <summary>
		/// Both strings are passed through unchanged, and the result pointer goes through ckFromUni
		/// like the other text getters.
		/// </summary>
		public string UrlEncParamValue(string encodedParamString, string paramName) {
			return ckFromUni(CkHttpResponseU_urlEncParamValueW(m_pObj, encodedParamString, paramName));
		}

	}
}
