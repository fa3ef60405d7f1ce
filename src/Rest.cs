/*
 * Exposes a native REST client object to .NET by holding its handle in m_pObj and forwarding its
 * properties and methods to matching entry points in chilkatDnNative, each of which takes that
 * handle as its first argument. Values cross the boundary in a few fixed shapes: a bool goes in as
 * 1 or 0 and any nonzero int comes back as true, returned text goes through ckFromUni, and
 * wrapper-object arguments go as their getImpl handle, or IntPtr.Zero when null. Each ...Async
 * method returns a Task built on the native handle it gets back, or null when that handle is zero.
 * Callback delegates are stored in fields as well as registered natively. disposeUnmanaged
 * releases the handle once and leaves m_pObj zero for any later call.
 */
using System;
using System.Runtime.InteropServices;

namespace Chilkat {
    /// <summary>
    /// Derives from CkObject, which declares disposeUnmanaged as an override point and supplies the
    /// ckFromUni and byte-data helpers used below. One instance owns one native handle.
    /// </summary>
    public class Rest : CkObject {
        /// <summary>
        /// The out bool is marshalled as a 4-byte Win32-style BOOL, so a true written by the
        /// managed handler reaches native code as a nonzero int.
        /// </summary>
        public delegate void AbortCheck([MarshalAs(UnmanagedType.Bool)] out bool abort);
        /// <summary>
        /// pctDone arrives as a 32-bit int, and the abort flag is marshalled back the same way as
        /// in AbortCheck.
        /// </summary>
        public delegate void PercentDone([MarshalAs(UnmanagedType.I4)] int pctDone, [MarshalAs(UnmanagedType.Bool)] out bool abort);
        /// <summary>
        /// name and value arrive as UTF-16 pointers, which the marshaller turns into managed
        /// strings for the duration of the call.
        /// </summary>
        public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);
        /// <summary>
        /// Carries only the native task id, as an int with default marshalling.
        /// </summary>
        public delegate void TaskIdCompleted(int taskId);
        /// <summary>
        /// Receives a single UTF-16 string argument.
        /// </summary>
        public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)] string data);

        /// <summary>
        /// True while m_pObj still has to be released. It is cleared before the native dispose
        /// call, so any later disposeUnmanaged, including the one from ~Rest, does nothing.
        /// </summary>
        private bool m_needDisposal;
		/// <summary>
		/// Native object handle passed as pObj to every extern call in this class; it is
		/// IntPtr.Zero after disposal.
		/// </summary>
		private IntPtr m_pObj;
		/// <summary>
		/// Each of these five fields holds the delegate most recently passed to its matching
		/// set...Cb method. A new call overwrites the field, so only the latest delegate of each
		/// kind stays referenced from here.
		/// </summary>
		private AbortCheck m_abortCheckCb;
		private PercentDone m_percentDoneCb;
		private ProgressInfo m_progressInfoCb;
		private TaskIdCompleted m_taskIdCompletedCb;
		private TextData m_textDataCb;

		/// <summary>
		/// Creates a new native object through CkRestU_Create2W, passing 1 for bCallbackOwned, and
		/// marks that object for release by this wrapper.
		/// </summary>
		public Rest()
		{
			m_pObj = CkRestU_Create2W(1);
			m_needDisposal = true;
		}

		/// <summary>
		/// Wraps an existing native handle and takes ownership of it: m_needDisposal is set, so
		/// disposing this wrapper also releases p.
		/// </summary>
		public Rest(IntPtr p)
		{
			m_pObj = p;
			m_needDisposal = true;

			// Only this constructor calls CkRestU_setupReturnedObjCb. The parameterless
			// constructor instead passes bCallbackOwned when it creates the object.
			CkRestU_setupReturnedObjCb(m_pObj);
		}

		/// <summary>
		/// Releases the native object at most once, guarded by m_needDisposal.
		/// </summary>
		protected override void disposeUnmanaged()
		{
			if (m_needDisposal == true)
			{
				// The flag is cleared and m_pObj is zeroed before the native call. A repeated call
				// then finds nothing to release, and later member calls pass IntPtr.Zero rather
				// than a released handle.
				m_needDisposal = false;
				IntPtr pTmp = m_pObj;
				m_pObj = IntPtr.Zero;
				CkRestU_DisposeW(pTmp);
			}
		}

		/// <summary>
		/// If disposeUnmanaged has not already run, the handle is released when the garbage
		/// collector finalizes this wrapper. Otherwise m_needDisposal is false and nothing happens.
		/// </summary>
		~Rest()
		{
			disposeUnmanaged();
		}

		/// <summary>
		/// Returns the raw native handle, in the same form this class reads from the BinData,
		/// StringBuilder and other arguments it passes to native code. It returns IntPtr.Zero after
		/// disposal.
		/// </summary>
		public IntPtr getImpl()
		{
			return m_pObj;
		}

		/// <summary>
		/// Every entry point lives in chilkatDnNative with CharSet.Unicode, so string parameters
		/// marshal as UTF-16. Most string parameters also state LPWStr explicitly.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_Create2W(int bCallbackOwned);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkRestU_setupReturnedObjCb(IntPtr pObj);

		/// <summary>
		/// Called only from disposeUnmanaged, with the handle copied out before m_pObj is cleared.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkRestU_DisposeW(IntPtr pObj);

		/// <summary>
		/// Property entries come in get/put pairs. Bool and numeric properties travel as int, and
		/// string properties go in as LPWStr and come back as IntPtr.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_getAllowHeaderFoldingW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkRestU_putAllowHeaderFoldingW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_getAllowHeaderQBW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkRestU_putAllowHeaderQBW(IntPtr pObj, int newVal);
		/// <summary>
		/// String getters return IntPtr instead of string, so the wrapper converts the native text
		/// itself with ckFromUni.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_authorizationW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkRestU_putAuthorizationW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_getConnectFailReasonW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_getConnectTimeoutMsW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkRestU_putConnectTimeoutMsW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_debugLogFilePathW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkRestU_putDebugLogFilePathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_getDebugModeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkRestU_putDebugModeW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_getEnableSecretsW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkRestU_putEnableSecretsW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_getHeartbeatMsW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkRestU_putHeartbeatMsW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_hostW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkRestU_putHostW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_getIdleTimeoutMsW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkRestU_putIdleTimeoutMsW(IntPtr pObj, int newVal);
		/// <summary>
		/// The error texts, last-request details, response data, ConnectFailReason and version have
		/// a get entry and no put entry. lastMethodSuccess is the one Last... value with both.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_lastErrorHtmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_lastErrorTextW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_lastErrorXmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_getLastMethodSuccessW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkRestU_putLastMethodSuccessW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_lastRedirectUrlW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_lastRequestHeaderW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_lastRequestStartLineW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_getNumResponseHeadersW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_partSelectorW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkRestU_putPartSelectorW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_getPercentDoneOnSendW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkRestU_putPercentDoneOnSendW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_responseHeaderW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_getResponseStatusCodeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_responseStatusTextW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_getStreamNonChunkedW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkRestU_putStreamNonChunkedW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_uncommonOptionsW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkRestU_putUncommonOptionsW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_getVerboseLoggingW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkRestU_putVerboseLoggingW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_versionW(IntPtr pObj);

		/// <summary>
		/// Method entries take object arguments as plain IntPtr handles. Their int results are
		/// turned into bool with != 0, except for ReadRespChunkBd and ReadResponseHeader, which
		/// hand the int back unchanged.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_AddHeaderW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_AddMwsSignatureW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath, [MarshalAs(UnmanagedType.LPWStr)] string domain, [MarshalAs(UnmanagedType.LPWStr)] string mwsSecretKey);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_AddPathParamW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_AddQueryParamW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_AddQueryParamsW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string queryString);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_AddQueryParamSbW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string name, IntPtr value);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_ClearAllHeadersW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_ClearAllPartsW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_ClearAllPathParamsW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_ClearAllQueryParamsW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_ClearAuthW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkRestU_ClearResponseBodyStreamW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_ConnectW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string hostname, int port, int tls, int autoReconnect);
		/// <summary>
		/// Each ...AsyncW entry returns a task handle instead of a result, and the managed wrapper
		/// builds a Task from that handle.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_ConnectAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string hostname, int port, int tls, int autoReconnect);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_DisconnectW(IntPtr pObj, int maxWaitMs);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_DisconnectAsyncW(IntPtr pObj, int maxWaitMs);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_FullRequestBdW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath, IntPtr binData, IntPtr responseBody);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_FullRequestBdAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath, IntPtr binData, IntPtr responseBody);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_fullRequestBinaryW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath, IntPtr bodyBytes);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_FullRequestBinaryAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath, IntPtr bodyBytes);
		/// <summary>
		/// The lowercase fullRequest... entries used below return a text pointer rather than an
		/// int, and their wrappers convert it with ckFromUni.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_fullRequestFormUrlEncodedW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_FullRequestFormUrlEncodedAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_fullRequestMultipartW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_FullRequestMultipartAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_fullRequestNoBodyW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_FullRequestNoBodyAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_FullRequestNoBodyBdW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath, IntPtr binData);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_FullRequestNoBodyBdAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath, IntPtr binData);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_FullRequestNoBodySbW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath, IntPtr sb);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_FullRequestNoBodySbAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath, IntPtr sb);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_FullRequestSbW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath, IntPtr requestBody, IntPtr responseBody);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_FullRequestSbAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath, IntPtr requestBody, IntPtr responseBody);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_fullRequestStreamW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath, IntPtr stream);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_FullRequestStreamAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath, IntPtr stream);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_fullRequestStringW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath, [MarshalAs(UnmanagedType.LPWStr)] string bodyText);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_FullRequestStringAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath, [MarshalAs(UnmanagedType.LPWStr)] string bodyText);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_GetLastDebugRequestW(IntPtr pObj, IntPtr bd);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkRestU_GetLastJsonDataW(IntPtr pObj, IntPtr json);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_LastJsonDataW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_LoadTaskCallerW(IntPtr pObj, IntPtr task);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_ReadRespBdW(IntPtr pObj, IntPtr responseBody);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_ReadRespBdAsyncW(IntPtr pObj, IntPtr responseBody);
		/// <summary>
		/// Writes into a caller-supplied byte-data object, pRetVal, instead of returning the bytes.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_ReadRespBodyBinaryW(IntPtr pObj, IntPtr pRetVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_ReadRespBodyBinaryAsyncW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_ReadRespBodyStreamW(IntPtr pObj, IntPtr stream, int autoSetStreamCharset);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_ReadRespBodyStreamAsyncW(IntPtr pObj, IntPtr stream, int autoSetStreamCharset);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_readRespBodyStringW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_ReadRespBodyStringAsyncW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_ReadRespChunkBdW(IntPtr pObj, int minSize, IntPtr bd);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_ReadRespChunkBdAsyncW(IntPtr pObj, int minSize, IntPtr bd);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_ReadResponseHeaderW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_ReadResponseHeaderAsyncW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_ReadRespSbW(IntPtr pObj, IntPtr responseBody);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_ReadRespSbAsyncW(IntPtr pObj, IntPtr responseBody);
		/// <summary>
		/// Returns an object handle, which RedirectUrl wraps as a Url unless the handle is zero.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_RedirectUrlW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_RemoveHeaderW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string name);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_RemoveQueryParamW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string name);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_responseHdrByNameW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string name);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_responseHdrNameW(IntPtr pObj, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_responseHdrValueW(IntPtr pObj, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_SendReqBdW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath, IntPtr body);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_SendReqBdAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath, IntPtr body);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_SendReqBinaryBodyW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath, IntPtr body);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_SendReqBinaryBodyAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath, IntPtr body);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_SendReqFormUrlEncodedW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_SendReqFormUrlEncodedAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_SendReqMultipartW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_SendReqMultipartAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_SendReqNoBodyW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_SendReqNoBodyAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_SendReqSbW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath, IntPtr bodySb);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_SendReqSbAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath, IntPtr bodySb);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_SendReqStreamBodyW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath, IntPtr stream);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_SendReqStreamBodyAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath, IntPtr stream);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_SendReqStringBodyW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath, [MarshalAs(UnmanagedType.LPWStr)] string bodyText);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkRestU_SendReqStringBodyAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, [MarshalAs(UnmanagedType.LPWStr)] string uriPath, [MarshalAs(UnmanagedType.LPWStr)] string bodyText);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_SetAuthAwsW(IntPtr pObj, IntPtr authProvider);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_SetAuthAzureSasW(IntPtr pObj, IntPtr authProvider);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_SetAuthAzureStorageW(IntPtr pObj, IntPtr authProvider);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_SetAuthBasicW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string username, [MarshalAs(UnmanagedType.LPWStr)] string password);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_SetAuthBasicSecureW(IntPtr pObj, IntPtr username, IntPtr password);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_SetAuthGoogleW(IntPtr pObj, IntPtr authProvider);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_SetAuthOAuth1W(IntPtr pObj, IntPtr authProvider, int useQueryParams);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_SetAuthOAuth2W(IntPtr pObj, IntPtr authProvider);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_SetMultipartBodyBdW(IntPtr pObj, IntPtr bodyData);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_SetMultipartBodyBinaryW(IntPtr pObj, IntPtr bodyData);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_SetMultipartBodySbW(IntPtr pObj, IntPtr bodySb);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_SetMultipartBodyStreamW(IntPtr pObj, IntPtr stream);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_SetMultipartBodyStringW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string bodyText);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_SetResponseBodyStreamW(IntPtr pObj, int expectedStatus, int autoSetStreamCharset, IntPtr responseStream);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkRestU_UseConnectionW(IntPtr pObj, IntPtr connection, int autoReconnect);

		/// <summary>
		/// The marshaller converts each delegate into an unmanaged function pointer at call time.
		/// That pointer works only while the delegate object is alive.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkRestU_setFnAbortCheckW(IntPtr pObj, AbortCheck delegateFn);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkRestU_setFnPercentDoneW(IntPtr pObj, PercentDone delegateFn);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkRestU_setFnProgressInfoW(IntPtr pObj, ProgressInfo delegateFn);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkRestU_setFnTaskIdCompletedW(IntPtr pObj, TaskIdCompleted delegateFn);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkRestU_setFnTextDataW(IntPtr pObj, TextData delegateFn);

		/// <summary>
		/// The callback is handed to native code, and a managed reference is kept here, so the
		/// garbage collector cannot collect the delegate while native code may invoke it.
		/// </summary>
		public void setAbortCheckCb(AbortCheck callbackObj)
		{
			// The field is assigned before native registration, so this object already references
			// the delegate when native code receives its pointer.
			m_abortCheckCb = callbackObj;
			CkRestU_setFnAbortCheckW(m_pObj,callbackObj);
		}
		/// <summary>
		/// Calling this again replaces both the stored PercentDone delegate and the native
		/// registration.
		/// </summary>
		public void setPercentDoneCb(PercentDone callbackObj)
		{
			m_percentDoneCb = callbackObj;
			CkRestU_setFnPercentDoneW(m_pObj,callbackObj);
		}
		/// <summary>
		/// Passing null stores null in the field and registers a null function pointer with native
		/// code.
		/// </summary>
		public void setProgressInfoCb(ProgressInfo callbackObj)
		{
			m_progressInfoCb = callbackObj;
			CkRestU_setFnProgressInfoW(m_pObj,callbackObj);
		}
		/// <summary>
		/// Async tasks may finish after this call returns.
		/// </summary>
		public void setTaskIdCompletedCb(TaskIdCompleted callbackObj)
		{
			m_taskIdCompletedCb = callbackObj;
			CkRestU_setFnTaskIdCompletedW(m_pObj,callbackObj);
		}
		/// <summary>
		/// Uses the same store-then-register order as the other set...Cb methods.
		/// </summary>
		public void setTextDataCb(TextData callbackObj)
		{
			m_textDataCb = callbackObj;
			CkRestU_setFnTextDataW(m_pObj,callbackObj);
		}

        /// <summary>
        /// Every bool property has this shape: the getter treats any nonzero native int as true,
        /// and the setter sends exactly 1 or 0.
        /// </summary>
        public bool AllowHeaderFolding {
            get { return CkRestU_getAllowHeaderFoldingW(m_pObj) != 0; }
            set { CkRestU_putAllowHeaderFoldingW(m_pObj, value ? 1 : 0); }
        }

        public bool AllowHeaderQB {
            get { return CkRestU_getAllowHeaderQBW(m_pObj) != 0; }
            set { CkRestU_putAllowHeaderQBW(m_pObj, value ? 1 : 0); }
        }

        /// <summary>
        /// String properties read through ckFromUni and write the managed string as LPWStr. A null
        /// value is marshalled as a null pointer.
        /// </summary>
        public string Authorization {
            get { return ckFromUni(CkRestU_authorizationW(m_pObj)); }
            set { CkRestU_putAuthorizationW(m_pObj,value); }
        }

        /// <summary>
        /// Read-only int returned unchanged. The wrapper attaches no meaning to its values.
        /// </summary>
        public int ConnectFailReason {
            get { return CkRestU_getConnectFailReasonW(m_pObj); }
        }

        /// <summary>
        /// Int properties pass values straight through with no range check on this side. For
        /// example, setting 0 or -5 sends 0 or -5 to native code as is.
        /// </summary>
        public int ConnectTimeoutMs {
            get { return CkRestU_getConnectTimeoutMsW(m_pObj); }
            set { CkRestU_putConnectTimeoutMsW(m_pObj, value); }
        }

        /// <summary>
        /// The path string is passed to native code as given. Nothing is checked or opened on the
        /// managed side.
        /// </summary>
        public string DebugLogFilePath {
            get { return ckFromUni(CkRestU_debugLogFilePathW(m_pObj)); }
            set { CkRestU_putDebugLogFilePathW(m_pObj,value); }
        }

        public bool DebugMode {
            get { return CkRestU_getDebugModeW(m_pObj) != 0; }
            set { CkRestU_putDebugModeW(m_pObj, value ? 1 : 0); }
        }

        public bool EnableSecrets {
            get { return CkRestU_getEnableSecretsW(m_pObj) != 0; }
            set { CkRestU_putEnableSecretsW(m_pObj, value ? 1 : 0); }
        }

        /// <summary>
        /// Like the other millisecond properties, the value is stored and read by the native
        /// object, not by this wrapper.
        /// </summary>
        public int HeartbeatMs {
            get { return CkRestU_getHeartbeatMsW(m_pObj); }
            set { CkRestU_putHeartbeatMsW(m_pObj, value); }
        }

        public string Host {
            get { return ckFromUni(CkRestU_hostW(m_pObj)); }
            set { CkRestU_putHostW(m_pObj,value); }
        }

        public int IdleTimeoutMs {
            get { return CkRestU_getIdleTimeoutMsW(m_pObj); }
            set { CkRestU_putIdleTimeoutMsW(m_pObj, value); }
        }

        /// <summary>
        /// LastErrorHtml, LastErrorText and LastErrorXml are getters only. Each read calls native
        /// code again and converts fresh text with ckFromUni.
        /// </summary>
        public string LastErrorHtml {
            get { return ckFromUni(CkRestU_lastErrorHtmlW(m_pObj)); }
        }

        public string LastErrorText {
            get { return ckFromUni(CkRestU_lastErrorTextW(m_pObj)); }
        }

        public string LastErrorXml {
            get { return ckFromUni(CkRestU_lastErrorXmlW(m_pObj)); }
        }

        /// <summary>
        /// Unlike the other Last... properties, LastMethodSuccess has a setter. Its value is kept
        /// by the native object, not by this wrapper.
        /// </summary>
        public bool LastMethodSuccess {
            get { return CkRestU_getLastMethodSuccessW(m_pObj) != 0; }
            set { CkRestU_putLastMethodSuccessW(m_pObj, value ? 1 : 0); }
        }

        /// <summary>
        /// LastRedirectUrl returns text. RedirectUrl further below returns a Url object instead.
        /// </summary>
        public string LastRedirectUrl {
            get { return ckFromUni(CkRestU_lastRedirectUrlW(m_pObj)); }
        }

        public string LastRequestHeader {
            get { return ckFromUni(CkRestU_lastRequestHeaderW(m_pObj)); }
        }

        public string LastRequestStartLine {
            get { return ckFromUni(CkRestU_lastRequestStartLineW(m_pObj)); }
        }

        /// <summary>
        /// NumResponseHeaders is an int read straight from native code. ResponseHdrName and
        /// ResponseHdrValue take an int index that this wrapper does not compare with this count.
        /// </summary>
        public int NumResponseHeaders {
            get { return CkRestU_getNumResponseHeadersW(m_pObj); }
        }

        public string PartSelector {
            get { return ckFromUni(CkRestU_partSelectorW(m_pObj)); }
            set { CkRestU_putPartSelectorW(m_pObj,value); }
        }

        public bool PercentDoneOnSend {
            get { return CkRestU_getPercentDoneOnSendW(m_pObj) != 0; }
            set { CkRestU_putPercentDoneOnSendW(m_pObj, value ? 1 : 0); }
        }

        /// <summary>
        /// ResponseHeader, ResponseStatusCode and ResponseStatusText read whatever the native
        /// object holds at the time of the call. This wrapper caches none of them.
        /// </summary>
        public string ResponseHeader {
            get { return ckFromUni(CkRestU_responseHeaderW(m_pObj)); }
        }

        public int ResponseStatusCode {
            get { return CkRestU_getResponseStatusCodeW(m_pObj); }
        }

        public string ResponseStatusText {
            get { return ckFromUni(CkRestU_responseStatusTextW(m_pObj)); }
        }

        public bool StreamNonChunked {
            get { return CkRestU_getStreamNonChunkedW(m_pObj) != 0; }
            set { CkRestU_putStreamNonChunkedW(m_pObj, value ? 1 : 0); }
        }

        /// <summary>
        /// The options string goes to native code as one LPWStr. Any parsing of it happens there.
        /// </summary>
        public string UncommonOptions {
            get { return ckFromUni(CkRestU_uncommonOptionsW(m_pObj)); }
            set { CkRestU_putUncommonOptionsW(m_pObj,value); }
        }

        public bool VerboseLogging {
            get { return CkRestU_getVerboseLoggingW(m_pObj) != 0; }
            set { CkRestU_putVerboseLoggingW(m_pObj, value ? 1 : 0); }
        }

        public string Version {
            get { return ckFromUni(CkRestU_versionW(m_pObj)); }
        }

        /// <summary>
        /// Methods returning bool convert the native int with != 0, so any nonzero result reads as
        /// true.
        /// </summary>
        public bool AddHeader(string name, string value) {
			return (CkRestU_AddHeaderW(m_pObj, name, value) != 0);
        }

        /// <summary>
        /// All four strings, including mwsSecretKey, go as LPWStr in the order httpVerb, uriPath,
        /// domain, mwsSecretKey.
        /// </summary>
        public bool AddMwsSignature(string httpVerb, string uriPath, string domain, string mwsSecretKey) {
			return (CkRestU_AddMwsSignatureW(m_pObj, httpVerb, uriPath, domain, mwsSecretKey) != 0);
        }

        /// <summary>
        /// name and value pass as LPWStr. The wrapper neither encodes nor validates them.
        /// </summary>
        public bool AddPathParam(string name, string value) {
			return (CkRestU_AddPathParamW(m_pObj, name, value) != 0);
        }

        public bool AddQueryParam(string name, string value) {
			return (CkRestU_AddQueryParamW(m_pObj, name, value) != 0);
        }

        /// <summary>
        /// The whole query string goes as one LPWStr. Any splitting into name/value pairs happens
        /// in native code.
        /// </summary>
        public bool AddQueryParams(string queryString) {
			return (CkRestU_AddQueryParamsW(m_pObj, queryString) != 0);
        }

        /// <summary>
        /// Object arguments like this StringBuilder are passed by their getImpl handle. A null
        /// argument becomes IntPtr.Zero instead of throwing here, which leaves the null case to
        /// native code; every object-taking method below follows this pattern.
        /// </summary>
        public bool AddQueryParamSb(string name, StringBuilder value) {
			return (CkRestU_AddQueryParamSbW(m_pObj, name, value == null ? IntPtr.Zero : value.getImpl()) != 0);
        }

        /// <summary>
        /// The Clear... methods send only the handle and report the native int as a bool.
        /// </summary>
        public bool ClearAllHeaders() {
			return (CkRestU_ClearAllHeadersW(m_pObj) != 0);
        }

        public bool ClearAllParts() {
			return (CkRestU_ClearAllPartsW(m_pObj) != 0);
        }

        public bool ClearAllPathParams() {
			return (CkRestU_ClearAllPathParamsW(m_pObj) != 0);
        }

        public bool ClearAllQueryParams() {
			return (CkRestU_ClearAllQueryParamsW(m_pObj) != 0);
        }

        public bool ClearAuth() {
			return (CkRestU_ClearAuthW(m_pObj) != 0);
        }

        /// <summary>
        /// Unlike the other Clear... methods, this one has a void native result, so there is
        /// nothing to check.
        /// </summary>
        public void ClearResponseBodyStream() {
			CkRestU_ClearResponseBodyStreamW(m_pObj);
        }

        /// <summary>
        /// tls and autoReconnect go as 1 or 0, and port goes unchanged. For example, Connect(host,
        /// 443, true, false) calls CkRestU_ConnectW with 443, 1 and 0.
        /// </summary>
        public bool Connect(string hostname, int port, bool tls, bool autoReconnect) {
			return (CkRestU_ConnectW(m_pObj, hostname, port, tls ? 1 : 0, autoReconnect ? 1 : 0) != 0);
        }
        /// <summary>
        /// Every ...Async method in this class returns a Task built on the native task handle, or
        /// null when native code returns IntPtr.Zero.
        /// </summary>
        public Task ConnectAsync(string hostname, int port, bool tls, bool autoReconnect) {
			IntPtr retObj = CkRestU_ConnectAsyncW(m_pObj, hostname, port, tls ? 1 : 0, autoReconnect ? 1 : 0);
			if (retObj == IntPtr.Zero) { return null; }
			return new Task(retObj);
        }

        /// <summary>
        /// maxWaitMs passes through unchanged, so its limits are whatever native code applies.
        /// </summary>
        public bool Disconnect(int maxWaitMs) {
			return (CkRestU_DisconnectW(m_pObj, maxWaitMs) != 0);
        }
        public Task DisconnectAsync(int maxWaitMs) {
			IntPtr retObj = CkRestU_DisconnectAsyncW(m_pObj, maxWaitMs);
			if (retObj == IntPtr.Zero) { return null; }
			return new Task(retObj);
        }

        /// <summary>
        /// Passes two handles, binData and then responseBody, either of which may be IntPtr.Zero.
        /// Only the int result comes back, as a bool.
        /// </summary>
        public bool FullRequestBd(string httpVerb, string uriPath, BinData binData, StringBuilder responseBody) {
			return (CkRestU_FullRequestBdW(m_pObj, httpVerb, uriPath, binData == null ? IntPtr.Zero : binData.getImpl(), responseBody == null ? IntPtr.Zero : responseBody.getImpl()) != 0);
        }
        public Task FullRequestBdAsync(string httpVerb, string uriPath, BinData binData, StringBuilder responseBody) {
			IntPtr retObj = CkRestU_FullRequestBdAsyncW(m_pObj, httpVerb, uriPath, binData == null ? IntPtr.Zero : binData.getImpl(), responseBody == null ? IntPtr.Zero : responseBody.getImpl());
			if (retObj == IntPtr.Zero) { return null; }
			return new Task(retObj);
        }

        /// <summary>
        /// String-returning request methods return ckFromUni of the native pointer directly. What a
        /// zero pointer yields therefore depends on ckFromUni.
        /// </summary>
        public string FullRequestFormUrlEncoded(string httpVerb, string uriPath) {
			IntPtr retObj = CkRestU_fullRequestFormUrlEncodedW(m_pObj, httpVerb, uriPath);
			return ckFromUni(retObj);
        }
        public Task FullRequestFormUrlEncodedAsync(string httpVerb, string uriPath) {
			IntPtr retObj = CkRestU_FullRequestFormUrlEncodedAsyncW(m_pObj, httpVerb, uriPath);
			if (retObj == IntPtr.Zero) { return null; }
			return new Task(retObj);
        }

        public string FullRequestMultipart(string httpVerb, string uriPath) {
			IntPtr retObj = CkRestU_fullRequestMultipartW(m_pObj, httpVerb, uriPath);
			return ckFromUni(retObj);
        }
        public Task FullRequestMultipartAsync(string httpVerb, string uriPath) {
			IntPtr retObj = CkRestU_FullRequestMultipartAsyncW(m_pObj, httpVerb, uriPath);
			if (retObj == IntPtr.Zero) { return null; }
			return new Task(retObj);
        }

        /// <summary>
        /// Returns text. FullRequestNoBodyBd and FullRequestNoBodySb below instead return bool and
        /// take an object handle.
        /// </summary>
        public string FullRequestNoBody(string httpVerb, string uriPath) {
			IntPtr retObj = CkRestU_fullRequestNoBodyW(m_pObj, httpVerb, uriPath);
			return ckFromUni(retObj);
        }
        public Task FullRequestNoBodyAsync(string httpVerb, string uriPath) {
			IntPtr retObj = CkRestU_FullRequestNoBodyAsyncW(m_pObj, httpVerb, uriPath);
			if (retObj == IntPtr.Zero) { return null; }
			return new Task(retObj);
        }

        public bool FullRequestNoBodyBd(string httpVerb, string uriPath, BinData binData) {
			return (CkRestU_FullRequestNoBodyBdW(m_pObj, httpVerb, uriPath, binData == null ? IntPtr.Zero : binData.getImpl()) != 0);
        }
        public Task FullRequestNoBodyBdAsync(string httpVerb, string uriPath, BinData binData) {
			IntPtr retObj = CkRestU_FullRequestNoBodyBdAsyncW(m_pObj, httpVerb, uriPath, binData == null ? IntPtr.Zero : binData.getImpl());
			if (retObj == IntPtr.Zero) { return null; }
			return new Task(retObj);
        }

        public bool FullRequestNoBodySb(string httpVerb, string uriPath, StringBuilder sb) {
			return (CkRestU_FullRequestNoBodySbW(m_pObj, httpVerb, uriPath, sb == null ? IntPtr.Zero : sb.getImpl()) != 0);
        }
        public Task FullRequestNoBodySbAsync(string httpVerb, string uriPath, StringBuilder sb) {
			IntPtr retObj = CkRestU_FullRequestNoBodySbAsyncW(m_pObj, httpVerb, uriPath, sb == null ? IntPtr.Zero : sb.getImpl());
			if (retObj == IntPtr.Zero) { return null; }
			return new Task(retObj);
        }

        /// <summary>
        /// requestBody and responseBody keep this order in the native call, so swapping the two
        /// arguments swaps their roles.
        /// </summary>
        public bool FullRequestSb(string httpVerb, string uriPath, StringBuilder requestBody, StringBuilder responseBody) {
			return (CkRestU_FullRequestSbW(m_pObj, httpVerb, uriPath, requestBody == null ? IntPtr.Zero : requestBody.getImpl(), responseBody == null ? IntPtr.Zero : responseBody.getImpl()) != 0);
        }
        public Task FullRequestSbAsync(string httpVerb, string uriPath, StringBuilder requestBody, StringBuilder responseBody) {
			IntPtr retObj = CkRestU_FullRequestSbAsyncW(m_pObj, httpVerb, uriPath, requestBody == null ? IntPtr.Zero : requestBody.getImpl(), responseBody == null ? IntPtr.Zero : responseBody.getImpl());
			if (retObj == IntPtr.Zero) { return null; }
			return new Task(retObj);
        }

        /// <summary>
        /// The Stream is passed by handle, and the result is text converted by ckFromUni.
        /// </summary>
        public string FullRequestStream(string httpVerb, string uriPath, Stream stream) {
			IntPtr retObj = CkRestU_fullRequestStreamW(m_pObj, httpVerb, uriPath, stream == null ? IntPtr.Zero : stream.getImpl());
			return ckFromUni(retObj);
        }
        public Task FullRequestStreamAsync(string httpVerb, string uriPath, Stream stream) {
			IntPtr retObj = CkRestU_FullRequestStreamAsyncW(m_pObj, httpVerb, uriPath, stream == null ? IntPtr.Zero : stream.getImpl());
			if (retObj == IntPtr.Zero) { return null; }
			return new Task(retObj);
        }

        public string FullRequestString(string httpVerb, string uriPath, string bodyText) {
			IntPtr retObj = CkRestU_fullRequestStringW(m_pObj, httpVerb, uriPath, bodyText);
			return ckFromUni(retObj);
        }
        public Task FullRequestStringAsync(string httpVerb, string uriPath, string bodyText) {
			IntPtr retObj = CkRestU_FullRequestStringAsyncW(m_pObj, httpVerb, uriPath, bodyText);
			if (retObj == IntPtr.Zero) { return null; }
			return new Task(retObj);
        }

        /// <summary>
        /// bd is passed by handle, and the native int is reported as bool.
        /// </summary>
        public bool GetLastDebugRequest(BinData bd) {
			return (CkRestU_GetLastDebugRequestW(m_pObj, bd == null ? IntPtr.Zero : bd.getImpl()) != 0);
        }

        /// <summary>
        /// The native call has a void result, so any output can only come through the json handle
        /// passed in.
        /// </summary>
        public void GetLastJsonData(JsonObject json) {
			CkRestU_GetLastJsonDataW(m_pObj, json == null ? IntPtr.Zero : json.getImpl());
        }

        /// <summary>
        /// Returns a new JsonObject wrapper around a native handle, or null when that handle is
        /// zero. GetLastJsonData, in contrast, fills an object the caller supplies.
        /// </summary>
        public JsonObject LastJsonData() {
			IntPtr retObj = CkRestU_LastJsonDataW(m_pObj);
			if (retObj == IntPtr.Zero) { return null; }
			return new JsonObject(retObj);
        }

        /// <summary>
        /// Passes a Task's handle back to native code, the reverse of the ...Async methods that
        /// build Task wrappers from native handles.
        /// </summary>
        public bool LoadTaskCaller(Task task) {
			return (CkRestU_LoadTaskCallerW(m_pObj, task == null ? IntPtr.Zero : task.getImpl()) != 0);
        }

        public bool ReadRespBd(BinData responseBody) {
			return (CkRestU_ReadRespBdW(m_pObj, responseBody == null ? IntPtr.Zero : responseBody.getImpl()) != 0);
        }
        public Task ReadRespBdAsync(BinData responseBody) {
			IntPtr retObj = CkRestU_ReadRespBdAsyncW(m_pObj, responseBody == null ? IntPtr.Zero : responseBody.getImpl());
			if (retObj == IntPtr.Zero) { return null; }
			return new Task(retObj);
        }

        /// <summary>
        /// Allocates a byte-data holder, lets native code fill it, copies the contents into a
        /// managed array with ckToBytes, then frees the holder. ckToBytes must run before
        /// disposeCkByteData, because the holder is gone afterwards.
        /// </summary>
        public byte[] ReadRespBodyBinary() {
			IntPtr byteData = newCkByteData();
			CkRestU_ReadRespBodyBinaryW(m_pObj,byteData);
			byte[] returnData = ckToBytes(byteData);
			disposeCkByteData(byteData);
            return returnData;
        }
        public Task ReadRespBodyBinaryAsync() {
			IntPtr retObj = CkRestU_ReadRespBodyBinaryAsyncW(m_pObj);
			if (retObj == IntPtr.Zero) { return null; }
			return new Task(retObj);
        }

        /// <summary>
        /// autoSetStreamCharset goes to native code as 1 or 0, after the stream handle.
        /// </summary>
        public bool ReadRespBodyStream(Stream stream, bool autoSetStreamCharset) {
			return (CkRestU_ReadRespBodyStreamW(m_pObj, stream == null ? IntPtr.Zero : stream.getImpl(), autoSetStreamCharset ? 1 : 0) != 0);
        }
        public Task ReadRespBodyStreamAsync(Stream stream, bool autoSetStreamCharset) {
			IntPtr retObj = CkRestU_ReadRespBodyStreamAsyncW(m_pObj, stream == null ? IntPtr.Zero : stream.getImpl(), autoSetStreamCharset ? 1 : 0);
			if (retObj == IntPtr.Zero) { return null; }
			return new Task(retObj);
        }

        public string ReadRespBodyString() {
			IntPtr retObj = CkRestU_readRespBodyStringW(m_pObj);
			return ckFromUni(retObj);
        }
        public Task ReadRespBodyStringAsync() {
			IntPtr retObj = CkRestU_ReadRespBodyStringAsyncW(m_pObj);
			if (retObj == IntPtr.Zero) { return null; }
			return new Task(retObj);
        }

        /// <summary>
        /// Returns the native int unchanged rather than a bool, so its meaning comes from native
        /// code. minSize is passed through as given.
        /// </summary>
        public int ReadRespChunkBd(int minSize, BinData bd) {
			return CkRestU_ReadRespChunkBdW(m_pObj, minSize, bd == null ? IntPtr.Zero : bd.getImpl());
        }
        public Task ReadRespChunkBdAsync(int minSize, BinData bd) {
			IntPtr retObj = CkRestU_ReadRespChunkBdAsyncW(m_pObj, minSize, bd == null ? IntPtr.Zero : bd.getImpl());
			if (retObj == IntPtr.Zero) { return null; }
			return new Task(retObj);
        }

        /// <summary>
        /// Also returns the raw native int, not a bool.
        /// </summary>
        public int ReadResponseHeader() {
			return CkRestU_ReadResponseHeaderW(m_pObj);
        }
        public Task ReadResponseHeaderAsync() {
			IntPtr retObj = CkRestU_ReadResponseHeaderAsyncW(m_pObj);
			if (retObj == IntPtr.Zero) { return null; }
			return new Task(retObj);
        }

        public bool ReadRespSb(StringBuilder responseBody) {
			return (CkRestU_ReadRespSbW(m_pObj, responseBody == null ? IntPtr.Zero : responseBody.getImpl()) != 0);
        }
        public Task ReadRespSbAsync(StringBuilder responseBody) {
			IntPtr retObj = CkRestU_ReadRespSbAsyncW(m_pObj, responseBody == null ? IntPtr.Zero : responseBody.getImpl());
			if (retObj == IntPtr.Zero) { return null; }
			return new Task(retObj);
        }

        /// <summary>
        /// Each call wraps the returned handle in a new Url object, or returns null when the handle
        /// is zero.
        /// </summary>
        public Url RedirectUrl() {
			IntPtr retObj = CkRestU_RedirectUrlW(m_pObj);
			if (retObj == IntPtr.Zero) { return null; }
			return new Url(retObj);
        }

        /// <summary>
        /// RemoveHeader and RemoveQueryParam send only the name and return the native int as bool.
        /// </summary>
        public bool RemoveHeader(string name) {
			return (CkRestU_RemoveHeaderW(m_pObj, name) != 0);
        }

        public bool RemoveQueryParam(string name) {
			return (CkRestU_RemoveQueryParamW(m_pObj, name) != 0);
        }

        /// <summary>
        /// Looks up a header by name. ResponseHdrName and ResponseHdrValue below take an int index
        /// instead, and all three return ckFromUni text.
        /// </summary>
        public string ResponseHdrByName(string name) {
			IntPtr retObj = CkRestU_responseHdrByNameW(m_pObj, name);
			return ckFromUni(retObj);
        }

        public string ResponseHdrName(int index) {
			IntPtr retObj = CkRestU_responseHdrNameW(m_pObj, index);
			return ckFromUni(retObj);
        }

        public string ResponseHdrValue(int index) {
			IntPtr retObj = CkRestU_responseHdrValueW(m_pObj, index);
			return ckFromUni(retObj);
        }

        /// <summary>
        /// The SendReq... methods match the FullRequest... ones in argument shape. Each of them
        /// returns bool, and none takes a response object.
        /// </summary>
        public bool SendReqBd(string httpVerb, string uriPath, BinData body) {
			return (CkRestU_SendReqBdW(m_pObj, httpVerb, uriPath, body == null ? IntPtr.Zero : body.getImpl()) != 0);
        }
        public Task SendReqBdAsync(string httpVerb, string uriPath, BinData body) {
			IntPtr retObj = CkRestU_SendReqBdAsyncW(m_pObj, httpVerb, uriPath, body == null ? IntPtr.Zero : body.getImpl());
			if (retObj == IntPtr.Zero) { return null; }
			return new Task(retObj);
        }

        public bool SendReqFormUrlEncoded(string httpVerb, string uriPath) {
			return (CkRestU_SendReqFormUrlEncodedW(m_pObj, httpVerb, uriPath) != 0);
        }
        public Task SendReqFormUrlEncodedAsync(string httpVerb, string uriPath) {
			IntPtr retObj = CkRestU_SendReqFormUrlEncodedAsyncW(m_pObj, httpVerb, uriPath);
			if (retObj == IntPtr.Zero) { return null; }
			return new Task(retObj);
        }

        public bool SendReqMultipart(string httpVerb, string uriPath) {
			return (CkRestU_SendReqMultipartW(m_pObj, httpVerb, uriPath) != 0);
        }
        public Task SendReqMultipartAsync(string httpVerb, string uriPath) {
			IntPtr retObj = CkRestU_SendReqMultipartAsyncW(m_pObj, httpVerb, uriPath);
			if (retObj == IntPtr.Zero) { return null; }
			return new Task(retObj);
        }

        public bool SendReqNoBody(string httpVerb, string uriPath) {
			return (CkRestU_SendReqNoBodyW(m_pObj, httpVerb, uriPath) != 0);
        }
        public Task SendReqNoBodyAsync(string httpVerb, string uriPath) {
			IntPtr retObj = CkRestU_SendReqNoBodyAsyncW(m_pObj, httpVerb, uriPath);
			if (retObj == IntPtr.Zero) { return null; }
			return new Task(retObj);
        }

        public bool SendReqSb(string httpVerb, string uriPath, StringBuilder bodySb) {
			return (CkRestU_SendReqSbW(m_pObj, httpVerb, uriPath, bodySb == null ? IntPtr.Zero : bodySb.getImpl()) != 0);
        }
        public Task SendReqSbAsync(string httpVerb, string uriPath, StringBuilder bodySb) {
			IntPtr retObj = CkRestU_SendReqSbAsyncW(m_pObj, httpVerb, uriPath, bodySb == null ? IntPtr.Zero : bodySb.getImpl());
			if (retObj == IntPtr.Zero) { return null; }
			return new Task(retObj);
        }

        public bool SendReqStreamBody(string httpVerb, string uriPath, Stream stream) {
			return (CkRestU_SendReqStreamBodyW(m_pObj, httpVerb, uriPath, stream == null ? IntPtr.Zero : stream.getImpl()) != 0);
        }
        public Task SendReqStreamBodyAsync(string httpVerb, string uriPath, Stream stream) {
			IntPtr retObj = CkRestU_SendReqStreamBodyAsyncW(m_pObj, httpVerb, uriPath, stream == null ? IntPtr.Zero : stream.getImpl());
			if (retObj == IntPtr.Zero) { return null; }
			return new Task(retObj);
        }

        /// <summary>
        /// bodyText travels as LPWStr together with httpVerb and uriPath in one call.
        /// </summary>
        public bool SendReqStringBody(string httpVerb, string uriPath, string bodyText) {
			return (CkRestU_SendReqStringBodyW(m_pObj, httpVerb, uriPath, bodyText) != 0);
        }
        public Task SendReqStringBodyAsync(string httpVerb, string uriPath, string bodyText) {
			IntPtr retObj = CkRestU_SendReqStringBodyAsyncW(m_pObj, httpVerb, uriPath, bodyText);
			if (retObj == IntPtr.Zero) { return null; }
			return new Task(retObj);
        }

        /// <summary>
        /// Each SetAuth... method that takes a provider object passes its handle, or IntPtr.Zero
        /// for null, and returns the native int as bool.
        /// </summary>
        public bool SetAuthAws(AuthAws authProvider) {
			return (CkRestU_SetAuthAwsW(m_pObj, authProvider == null ? IntPtr.Zero : authProvider.getImpl()) != 0);
        }

        public bool SetAuthAzureSas(AuthAzureSAS authProvider) {
			return (CkRestU_SetAuthAzureSasW(m_pObj, authProvider == null ? IntPtr.Zero : authProvider.getImpl()) != 0);
        }

        public bool SetAuthAzureStorage(AuthAzureStorage authProvider) {
			return (CkRestU_SetAuthAzureStorageW(m_pObj, authProvider == null ? IntPtr.Zero : authProvider.getImpl()) != 0);
        }

        /// <summary>
        /// username and password travel as plain LPWStr strings.
        /// </summary>
        public bool SetAuthBasic(string username, string password) {
			return (CkRestU_SetAuthBasicW(m_pObj, username, password) != 0);
        }

        /// <summary>
        /// Both SecureString arguments are passed by their getImpl handle, so their texts are never
        /// turned into managed strings here.
        /// </summary>
        public bool SetAuthBasicSecure(SecureString username, SecureString password) {
			return (CkRestU_SetAuthBasicSecureW(m_pObj, username == null ? IntPtr.Zero : username.getImpl(), password == null ? IntPtr.Zero : password.getImpl()) != 0);
        }

        public bool SetAuthGoogle(AuthGoogle authProvider) {
			return (CkRestU_SetAuthGoogleW(m_pObj, authProvider == null ? IntPtr.Zero : authProvider.getImpl()) != 0);
        }

        /// <summary>
        /// useQueryParams is sent as 1 or 0, after the provider handle.
        /// </summary>
        public bool SetAuthOAuth1(OAuth1 authProvider, bool useQueryParams) {
			return (CkRestU_SetAuthOAuth1W(m_pObj, authProvider == null ? IntPtr.Zero : authProvider.getImpl(), useQueryParams ? 1 : 0) != 0);
        }

        public bool SetAuthOAuth2(OAuth2 authProvider) {
			return (CkRestU_SetAuthOAuth2W(m_pObj, authProvider == null ? IntPtr.Zero : authProvider.getImpl()) != 0);
        }

        /// <summary>
        /// Each SetMultipartBody... method takes one source (BinData, StringBuilder, Stream or a
        /// string) and returns the native int as bool.
        /// </summary>
        public bool SetMultipartBodyBd(BinData bodyData) {
			return (CkRestU_SetMultipartBodyBdW(m_pObj, bodyData == null ? IntPtr.Zero : bodyData.getImpl()) != 0);
        }

        public bool SetMultipartBodySb(StringBuilder bodySb) {
			return (CkRestU_SetMultipartBodySbW(m_pObj, bodySb == null ? IntPtr.Zero : bodySb.getImpl()) != 0);
        }

        public bool SetMultipartBodyStream(Stream stream) {
			return (CkRestU_SetMultipartBodyStreamW(m_pObj, stream == null ? IntPtr.Zero : stream.getImpl()) != 0);
        }

        public bool SetMultipartBodyString(string bodyText) {
			return (CkRestU_SetMultipartBodyStringW(m_pObj, bodyText) != 0);
        }

        /// <summary>
        /// expectedStatus goes unchanged, autoSetStreamCharset as 1 or 0, then the stream handle.
        /// For example, (200, true, s) becomes 200, 1 and s.getImpl().
        /// </summary>
        public bool SetResponseBodyStream(int expectedStatus, bool autoSetStreamCharset, Stream responseStream) {
			return (CkRestU_SetResponseBodyStreamW(m_pObj, expectedStatus, autoSetStreamCharset ? 1 : 0, responseStream == null ? IntPtr.Zero : responseStream.getImpl()) != 0);
        }

        /// <summary>
        /// As in Connect, autoReconnect goes as 1 or 0. Here the connection is a Socket handle
        /// instead of a host, port and tls.
        /// </summary>
        public bool UseConnection(Socket connection, bool autoReconnect) {
			return (CkRestU_UseConnectionW(m_pObj, connection == null ? IntPtr.Zero : connection.getImpl(), autoReconnect ? 1 : 0) != 0);
        }
	}
}
