namespace Chilkat {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A multi-threaded web spider.
    /// </summary>
    public class Spider : CkObject {
        /// <summary>
        /// Set only by the two constructors and cleared by disposeUnmanaged. While it is true, this
        /// instance owns m_pObj and must release it exactly once.
        /// </summary>
        private bool m_needDisposal;

        /// <summary>
        /// The native spider handle that every property and method passes to the native side. It
        /// becomes IntPtr.Zero after disposal, and later calls then receive a zero handle.
        /// </summary>
        private IntPtr m_pObj;
        private AbortCheck m_abortCheckCb;
        private PercentDone m_percentDoneCb;
        private ProgressInfo m_progressInfoCb;
        private TaskIdCompleted m_taskIdCompletedCb;
        private TextData m_textDataCb;

        /// <summary>
        /// Creates a native spider that this wrapper owns. The argument 1 is passed as
        /// bCallbackOwned.
        /// </summary>
        public Spider() {
            m_pObj = CkSpiderU_Create2W(1);
            m_needDisposal = true;
        }

        /// <summary>
        /// Wraps a handle returned by native code and takes ownership of it, because m_needDisposal
        /// is set to true. The handle is released when this wrapper is disposed or finalized, so
        /// the caller must not release it separately.
        /// </summary>
        public Spider(IntPtr p) {
            m_pObj = p;
            m_needDisposal = true;
            // Registers the returned-object callback on the adopted handle. This runs here because
            // the handle did not come from CkSpiderU_Create2W.
            Chilkat.Spider.CkSpiderU_setupReturnedObjCb(m_pObj);
        }

        /// <summary>
        /// Releases the native spider once. Both explicit disposal and the finalizer can reach this
        /// method, so it must tolerate being called twice.
        /// </summary>
        protected override void disposeUnmanaged() {
            if (m_needDisposal) {
                // The flag is cleared before the native call. A second call, such as the finalizer
                // running after an explicit dispose, then does nothing instead of disposing the
                // same handle again.
                m_needDisposal = false;
                // The handle is copied and the field zeroed before disposal, so this wrapper never
                // holds a handle that has already been freed.
                IntPtr tmp = m_pObj;
                m_pObj = IntPtr.Zero;
                Chilkat.Spider.CkSpiderU_DisposeW(tmp);
            }
        }

        /// <summary>
        /// Safety net for instances that were never disposed explicitly. It goes through the same
        /// guarded path, so it cannot double-release the handle.
        /// </summary>
        ~Spider() {
            disposeUnmanaged();
        }

        /// <summary>
        /// Returns the raw native handle without transferring ownership. It stays valid only while
        /// this object is undisposed and reads as IntPtr.Zero afterwards.
        /// </summary>
        public IntPtr getImpl() {
            return m_pObj;
        }

        /// <summary>
        /// Every import uses CharSet.Unicode, so string arguments cross the boundary as UTF-16 and
        /// match the W-suffixed native entry points.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_Create2W(int bCallbackOwned);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_setupReturnedObjCb(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_DisposeW(IntPtr pObj);

        // ------------------------------------------------------------

        // Callback functions

        /// <summary>
        /// Sets a callback that is polled while a method runs, allowing the
        /// application to abort the currently running method.
        /// </summary>
        public void setAbortCheckCb(AbortCheck callbackObj) {
            // The delegate is handed to native code, and this wrapper keeps a managed reference
            // to it, so the garbage collector cannot reclaim it while native code still holds the
            // function pointer. The same applies to every set...Cb method below.
            m_abortCheckCb = callbackObj;
            Chilkat.Spider.CkSpiderU_setFnAbortCheckW(m_pObj, callbackObj);
        }

        // Setup the delegate callback function.
        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_setFnAbortCheckW(IntPtr pObj, Spider.AbortCheck delegateFn);

        /// <summary>
        /// Sets a callback that receives percent-done progress and can abort the
        /// currently running method.
        /// </summary>
        public void setPercentDoneCb(PercentDone callbackObj) {
            m_percentDoneCb = callbackObj;
            Chilkat.Spider.CkSpiderU_setFnPercentDoneW(m_pObj, callbackObj);
        }

        // Setup the delegate callback function.
        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_setFnPercentDoneW(IntPtr pObj, Spider.PercentDone delegateFn);

        /// <summary>
        /// Sets a callback that receives name/value progress information.
        /// </summary>
        public void setProgressInfoCb(ProgressInfo callbackObj) {
            m_progressInfoCb = callbackObj;
            Chilkat.Spider.CkSpiderU_setFnProgressInfoW(m_pObj, callbackObj);
        }

        // Setup the delegate callback function.
        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_setFnProgressInfoW(IntPtr pObj, Spider.ProgressInfo delegateFn);

        /// <summary>
        /// This callback is called when a background task is completed.  The taskId is the same
        /// value returned by CkTask::get_TaskId for the CkTask object provided to LoadTaskCaller.
        /// This callback will be fired for any type of background method that any CkTask object
        /// has called.
        /// </summary>
        public void setTaskIdCompletedCb(TaskIdCompleted callbackObj) {
            m_taskIdCompletedCb = callbackObj;
            Chilkat.Spider.CkSpiderU_setFnTaskIdCompletedW(m_pObj, callbackObj);
        }

        // Setup the delegate callback function.
        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_setFnTaskIdCompletedW(IntPtr pObj, Spider.TaskIdCompleted delegateFn);

        /// <summary>
        /// Sets a callback that receives text data as it arrives.
        /// </summary>
        public void setTextDataCb(TextData callbackObj) {
            m_textDataCb = callbackObj;
            Chilkat.Spider.CkSpiderU_setFnTextDataW(m_pObj, callbackObj);
        }

        // Setup the delegate callback function.
        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_setFnTextDataW(IntPtr pObj, Spider.TextData delegateFn);

        // ------------------------------------------------------------

        public bool AbortCurrent {
            get {
                // Native booleans are ints, so any nonzero value reads as true. Every bool getter
                // in this class follows this pattern.
                return CkSpiderU_getAbortCurrentW(m_pObj) != 0;
            }
            set {
                // Writes exactly 1 or 0. Every bool setter in this class follows this pattern.
                CkSpiderU_putAbortCurrentW(m_pObj,value ? 1 : 0);
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern int CkSpiderU_getAbortCurrentW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_putAbortCurrentW(IntPtr pObj, int newVal);

        public bool AvoidHttps {
            get {
                return CkSpiderU_getAvoidHttpsW(m_pObj) != 0;
            }
            set {
                CkSpiderU_putAvoidHttpsW(m_pObj,value ? 1 : 0);
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern int CkSpiderU_getAvoidHttpsW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_putAvoidHttpsW(IntPtr pObj, int newVal);

        /// <summary>
        /// If not the empty string, specifies a directory where cached files are kept. 
        /// This only applies when FetchFromCache is true.
        /// </summary>
        public string CacheDir {
            get {
                return ckFromUni(CkSpiderU_cacheDirW(m_pObj));
            }
            set {
                // The string is marshalled as UTF-16 for the duration of the call only.
                CkSpiderU_putCacheDirW(m_pObj,value);
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_cacheDirW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_putCacheDirW(IntPtr pObj, string newVal);

        /// <summary>
        /// Some websites have things such as session IDs embedded in the querystrings of URLs.
        /// For example: http://www.example.com/somepage.asp?sid=abcdefg. When this is the case
        /// it would prevent the cache from working for the simple reason that whenever your
        /// program is run again, the same session ID will not be created. In these cases, you
        /// should set this property to true so that any query params are cut off. URLs are then
        /// saved in the cache without query parameters, and can be correctly recached by future
        /// runs of your application.
        /// </summary>
        public bool ChopAtQuery {
            get {
                return CkSpiderU_getChopAtQueryW(m_pObj) != 0;
            }
            set {
                CkSpiderU_putChopAtQueryW(m_pObj,value ? 1 : 0);
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern int CkSpiderU_getChopAtQueryW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_putChopAtQueryW(IntPtr pObj, int newVal);

        public int ConnectTimeout {
            get {
                return CkSpiderU_getConnectTimeoutW(m_pObj);
            }
            set {
                CkSpiderU_putConnectTimeoutW(m_pObj,value);
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern int CkSpiderU_getConnectTimeoutW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_putConnectTimeoutW(IntPtr pObj, int newVal);

        /// <summary>
        /// If nonempty, specifies a file path where debug log information is appended.
        /// </summary>
        public string DebugLogFilePath {
            get {
                return ckFromUni(CkSpiderU_debugLogFilePathW(m_pObj));
            }
            set {
                CkSpiderU_putDebugLogFilePathW(m_pObj,value);
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_debugLogFilePathW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_putDebugLogFilePathW(IntPtr pObj, string newVal);

        /// <summary>
        /// Read-only from managed code. The value is supplied through Initialize.
        /// </summary>
        public string Domain {
            get {
                return ckFromUni(CkSpiderU_domainW(m_pObj));
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_domainW(IntPtr pObj);

        /// <summary>
        /// Setting this to true will cause the Spider to attempt to fetch any
        /// fetched URL from the CacheDir. This only happens if the URL has been
        /// previously cached using the CacheDir.
        /// </summary>
        public bool FetchFromCache {
            get {
                return CkSpiderU_getFetchFromCacheW(m_pObj) != 0;
            }
            set {
                CkSpiderU_putFetchFromCacheW(m_pObj,value ? 1 : 0);
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern int CkSpiderU_getFetchFromCacheW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_putFetchFromCacheW(IntPtr pObj, int newVal);

        /// <summary>
        /// If WasRedirected = true, then the URL that is redirected to
        /// appears here.
        /// </summary>
        public string FinalRedirectUrl {
            get {
                return ckFromUni(CkSpiderU_finalRedirectUrlW(m_pObj));
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_finalRedirectUrlW(IntPtr pObj);

        public int HeartbeatMs {
            get {
                return CkSpiderU_getHeartbeatMsW(m_pObj);
            }
            set {
                CkSpiderU_putHeartbeatMsW(m_pObj,value);
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern int CkSpiderU_getHeartbeatMsW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_putHeartbeatMsW(IntPtr pObj, int newVal);

        public string LastErrorHtml {
            get {
                return ckFromUni(CkSpiderU_lastErrorHtmlW(m_pObj));
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_lastErrorHtmlW(IntPtr pObj);

        public string LastErrorText {
            get {
                return ckFromUni(CkSpiderU_lastErrorTextW(m_pObj));
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_lastErrorTextW(IntPtr pObj);

        public string LastErrorXml {
            get {
                return ckFromUni(CkSpiderU_lastErrorXmlW(m_pObj));
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_lastErrorXmlW(IntPtr pObj);

        /// <summary>
        /// Indicates whether the LastHtml was fetched from the local cache rather
        /// than from the Internet.
        /// </summary>
        public bool LastFromCache {
            get {
                return CkSpiderU_getLastFromCacheW(m_pObj) != 0;
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern int CkSpiderU_getLastFromCacheW(IntPtr pObj);

        public string LastHtml {
            get {
                return ckFromUni(CkSpiderU_lastHtmlW(m_pObj));
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_lastHtmlW(IntPtr pObj);

        public string LastHtmlDescription {
            get {
                return ckFromUni(CkSpiderU_lastHtmlDescriptionW(m_pObj));
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_lastHtmlDescriptionW(IntPtr pObj);

        public string LastHtmlKeywords {
            get {
                return ckFromUni(CkSpiderU_lastHtmlKeywordsW(m_pObj));
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_lastHtmlKeywordsW(IntPtr pObj);

        public string LastHtmlTitle {
            get {
                return ckFromUni(CkSpiderU_lastHtmlTitleW(m_pObj));
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_lastHtmlTitleW(IntPtr pObj);

        /// <summary>
        /// Indicates the success or failure of the most recent method call.
        /// </summary>
        public bool LastMethodSuccess {
            get {
                return CkSpiderU_getLastMethodSuccessW(m_pObj) != 0;
            }
            // This property is writable, so a caller can reset it before a call and read it
            // afterwards.
            set {
                CkSpiderU_putLastMethodSuccessW(m_pObj,value ? 1 : 0);
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern int CkSpiderU_getLastMethodSuccessW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_putLastMethodSuccessW(IntPtr pObj, int newVal);

        /// <summary>
        /// The Last-Modified header from the last request.  For example
        /// "Fri, 02 Jan 2004 18:03:43 GMT".  Empty string is
        /// returned if this header is not present in the response.
        /// </summary>
        public string LastModDateStr {
            get {
                return ckFromUni(CkSpiderU_lastModDateStrW(m_pObj));
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_lastModDateStrW(IntPtr pObj);

        public string LastUrl {
            get {
                return ckFromUni(CkSpiderU_lastUrlW(m_pObj));
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_lastUrlW(IntPtr pObj);

        public int MaxResponseSize {
            get {
                return CkSpiderU_getMaxResponseSizeW(m_pObj);
            }
            set {
                CkSpiderU_putMaxResponseSizeW(m_pObj,value);
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern int CkSpiderU_getMaxResponseSizeW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_putMaxResponseSizeW(IntPtr pObj, int newVal);

        public int MaxUrlLen {
            get {
                return CkSpiderU_getMaxUrlLenW(m_pObj);
            }
            set {
                CkSpiderU_putMaxUrlLenW(m_pObj,value);
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern int CkSpiderU_getMaxUrlLenW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_putMaxUrlLenW(IntPtr pObj, int newVal);

        public int NumAvoidPatterns {
            get {
                return CkSpiderU_getNumAvoidPatternsW(m_pObj);
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern int CkSpiderU_getNumAvoidPatternsW(IntPtr pObj);

        public int NumFailed {
            get {
                return CkSpiderU_getNumFailedW(m_pObj);
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern int CkSpiderU_getNumFailedW(IntPtr pObj);

        public int NumOutboundLinks {
            get {
                return CkSpiderU_getNumOutboundLinksW(m_pObj);
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern int CkSpiderU_getNumOutboundLinksW(IntPtr pObj);

        public int NumSpidered {
            get {
                return CkSpiderU_getNumSpideredW(m_pObj);
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern int CkSpiderU_getNumSpideredW(IntPtr pObj);

        public int NumUnspidered {
            get {
                return CkSpiderU_getNumUnspideredW(m_pObj);
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern int CkSpiderU_getNumUnspideredW(IntPtr pObj);

        /// <summary>
        /// If IPv6 is supported on the system, then setting this to true will cause IPv6 addresses
        /// to be preferred when connecting. Setting it to false causes IPv4 to be preferred.
        /// </summary>
        public bool PreferIpv6 {
            get {
                return CkSpiderU_getPreferIpv6W(m_pObj) != 0;
            }
            set {
                CkSpiderU_putPreferIpv6W(m_pObj,value ? 1 : 0);
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern int CkSpiderU_getPreferIpv6W(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_putPreferIpv6W(IntPtr pObj, int newVal);

        /// <summary>
        /// Set this to the domain name of the proxy server. For example
        /// "proxy.example", or "203.0.113.10"
        /// </summary>
        public string ProxyDomain {
            get {
                return ckFromUni(CkSpiderU_proxyDomainW(m_pObj));
            }
            set {
                CkSpiderU_putProxyDomainW(m_pObj,value);
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_proxyDomainW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_putProxyDomainW(IntPtr pObj, string newVal);

        /// <summary>
        /// The login/username that is passed to the proxy server.
        /// </summary>
        public string ProxyLogin {
            get {
                return ckFromUni(CkSpiderU_proxyLoginW(m_pObj));
            }
            set {
                CkSpiderU_putProxyLoginW(m_pObj,value);
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_proxyLoginW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_putProxyLoginW(IntPtr pObj, string newVal);

        /// <summary>
        /// The password that is passed to the proxy server.
        /// </summary>
        public string ProxyPassword {
            get {
                return ckFromUni(CkSpiderU_proxyPasswordW(m_pObj));
            }
            set {
                // The password is passed as a plain UTF-16 string, and the getter returns it the
                // same way.
                CkSpiderU_putProxyPasswordW(m_pObj,value);
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_proxyPasswordW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_putProxyPasswordW(IntPtr pObj, string newVal);

        /// <summary>
        /// The port number of the proxy server.
        /// </summary>
        public int ProxyPort {
            get {
                return CkSpiderU_getProxyPortW(m_pObj);
            }
            set {
                CkSpiderU_putProxyPortW(m_pObj,value);
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern int CkSpiderU_getProxyPortW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_putProxyPortW(IntPtr pObj, int newVal);

        public int ReadTimeout {
            get {
                return CkSpiderU_getReadTimeoutW(m_pObj);
            }
            set {
                CkSpiderU_putReadTimeoutW(m_pObj,value);
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern int CkSpiderU_getReadTimeoutW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_putReadTimeoutW(IntPtr pObj, int newVal);

        /// <summary>
        /// If set to true, then spidered pages will be automatically cached.
        /// This only applies when a valid CacheDir has been provided.
        /// </summary>
        public bool UpdateCache {
            get {
                return CkSpiderU_getUpdateCacheW(m_pObj) != 0;
            }
            set {
                CkSpiderU_putUpdateCacheW(m_pObj,value ? 1 : 0);
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern int CkSpiderU_getUpdateCacheW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_putUpdateCacheW(IntPtr pObj, int newVal);

        /// <summary>
        /// The user-agent string to be used in HTTP requests.
        /// </summary>
        public string UserAgent {
            get {
                return ckFromUni(CkSpiderU_userAgentW(m_pObj));
            }
            set {
                CkSpiderU_putUserAgentW(m_pObj,value);
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_userAgentW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_putUserAgentW(IntPtr pObj, string newVal);

        public bool VerboseLogging {
            get {
                return CkSpiderU_getVerboseLoggingW(m_pObj) != 0;
            }
            set {
                CkSpiderU_putVerboseLoggingW(m_pObj,value ? 1 : 0);
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern int CkSpiderU_getVerboseLoggingW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_putVerboseLoggingW(IntPtr pObj, int newVal);

        /// <summary>
        /// Version of the component/library, such as "10.1.0".
        /// </summary>
        public string Version {
            get {
                return ckFromUni(CkSpiderU_versionW(m_pObj));
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_versionW(IntPtr pObj);

        /// <summary>
        /// Indicates whether the most recent request was redirected to another URL (usually via
        /// a 302 response).
        /// </summary>
        public bool WasRedirected {
            get {
                return CkSpiderU_getWasRedirectedW(m_pObj) != 0;
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern int CkSpiderU_getWasRedirectedW(IntPtr pObj);

        public int WindDownCount {
            get {
                return CkSpiderU_getWindDownCountW(m_pObj);
            }
            set {
                CkSpiderU_putWindDownCountW(m_pObj,value);
            }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern int CkSpiderU_getWindDownCountW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_putWindDownCountW(IntPtr pObj, int newVal);

        /// <summary>
        /// This method adds a pattern that should be avoided when spidering outbound links.
        /// </summary>
        public void AddAvoidOutboundLinkPattern(string pattern) {
            CkSpiderU_AddAvoidOutboundLinkPatternW(m_pObj, pattern);
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_AddAvoidOutboundLinkPatternW(IntPtr pObj, string pattern);

        /// <summary>
        /// Add patterns of URLs that should be avoided when crawling.
        /// </summary>
        public void AddAvoidPattern(string pattern) {
            CkSpiderU_AddAvoidPatternW(m_pObj, pattern);
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_AddAvoidPatternW(IntPtr pObj, string pattern);

        /// <summary>
        /// Add a pattern of a URL that must be matched in order to be considered for spidering
        /// when crawling.
        /// </summary>
        public void AddMustMatchPattern(string pattern) {
            CkSpiderU_AddMustMatchPatternW(m_pObj, pattern);
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_AddMustMatchPatternW(IntPtr pObj, string pattern);

        /// <summary>
        /// Adds a URL to the collection of URLs waiting to be spidered.
        /// </summary>
        public void AddUnspidered(string url) {
            CkSpiderU_AddUnspideredW(m_pObj, url);
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_AddUnspideredW(IntPtr pObj, string url);

        /// <summary>
        /// Returns the canonical version of a URL.
        /// </summary>
        public string CanonicalizeUrl(string url) {
            // The canonical form comes back as a native string pointer and is converted to a
            // managed string before returning.
            IntPtr ptr = CkSpiderU_canonicalizeUrlW(m_pObj, url);
            return ckFromUni(ptr);
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_canonicalizeUrlW(IntPtr pObj, string url);

        /// <summary>
        /// Clears the FailedUrl collection.
        /// </summary>
        public void ClearFailedUrls() {
            CkSpiderU_ClearFailedUrlsW(m_pObj);
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_ClearFailedUrlsW(IntPtr pObj);

        /// <summary>
        /// Clears the OutboundLink collection.
        /// </summary>
        public void ClearOutboundLinks() {
            CkSpiderU_ClearOutboundLinksW(m_pObj);
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_ClearOutboundLinksW(IntPtr pObj);

        /// <summary>
        /// Clears the SpideredUrl collection.
        /// </summary>
        public void ClearSpideredUrls() {
            CkSpiderU_ClearSpideredUrlsW(m_pObj);
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_ClearSpideredUrlsW(IntPtr pObj);

        /// <summary>
        /// Spiders the next unspidered URL.
        /// </summary>
        public bool CrawlNext() {
            // Nonzero from native becomes true. When the result is false, LastMethodSuccess and
            // LastErrorText hold the details.
            return CkSpiderU_CrawlNextW(m_pObj) != 0;
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern int CkSpiderU_CrawlNextW(IntPtr pObj);

        /// <summary>
        /// Creates an asynchronous task to call the CrawlNext method with the arguments provided.
        /// </summary>
        public Task CrawlNextAsync() {
            // A zero pointer means no task was created, and the method returns null in that case.
            // Callers must check for null before running the task.
            IntPtr ptr = CkSpiderU_CrawlNextAsyncW(m_pObj);
            // A nonzero pointer is wrapped in a new Task, which then holds the native task handle.
            return ptr == IntPtr.Zero ? null : new Chilkat.Task(ptr);
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_CrawlNextAsyncW(IntPtr pObj);

        /// <summary>
        /// Fetches the robots text from the domain you are spidering.
        /// </summary>
        public string FetchRobotsText() {
            IntPtr ptr = CkSpiderU_fetchRobotsTextW(m_pObj);
            return ckFromUni(ptr);
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_fetchRobotsTextW(IntPtr pObj);

        /// <summary>
        /// Creates an asynchronous task to call the FetchRobotsText method with the arguments provided.
        /// </summary>
        public Task FetchRobotsTextAsync() {
            IntPtr ptr = CkSpiderU_FetchRobotsTextAsyncW(m_pObj);
            // Same null-on-zero rule as CrawlNextAsync.
            return ptr == IntPtr.Zero ? null : new Chilkat.Task(ptr);
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_FetchRobotsTextAsyncW(IntPtr pObj);

        /// <summary>
        /// Returns one of the avoid patterns added with AddAvoidPattern.
        /// </summary>
        public string GetAvoidPattern(int index) {
            // The index is passed through to native code unchecked. Its useful range is 0 to
            // NumAvoidPatterns - 1.
            IntPtr ptr = CkSpiderU_getAvoidPatternW(m_pObj, index);
            return ckFromUni(ptr);
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_getAvoidPatternW(IntPtr pObj, int index);

        public string GetBaseDomain(string domain) {
            IntPtr ptr = CkSpiderU_getBaseDomainW(m_pObj, domain);
            return ckFromUni(ptr);
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_getBaseDomainW(IntPtr pObj, string domain);

        public string GetFailedUrl(int index) {
            // The index is passed through unchecked. Its useful range is 0 to NumFailed - 1.
            IntPtr ptr = CkSpiderU_getFailedUrlW(m_pObj, index);
            return ckFromUni(ptr);
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_getFailedUrlW(IntPtr pObj, int index);

        /// <summary>
        /// Returns one of the outbound links.  Outbound links are URLs outside the
        /// primary domain that is being spidered.
        /// </summary>
        public string GetOutboundLink(int index) {
            // The index is passed through unchecked. Its useful range is 0 to NumOutboundLinks -
            // 1.
            IntPtr ptr = CkSpiderU_getOutboundLinkW(m_pObj, index);
            return ckFromUni(ptr);
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_getOutboundLinkW(IntPtr pObj, int index);

        /// <summary>
        /// Gets the URL that was spidered at a certain index (0 to NumSpidered - 1).
        /// </summary>
        public string GetSpideredUrl(int index) {
            IntPtr ptr = CkSpiderU_getSpideredUrlW(m_pObj, index);
            return ckFromUni(ptr);
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_getSpideredUrlW(IntPtr pObj, int index);

        /// <summary>
        /// Returns a URL from the collection of URLs waiting to be spidered.
        /// </summary>
        public string GetUnspideredUrl(int index) {
            // The index is passed through unchecked. Its useful range is 0 to NumUnspidered - 1.
            IntPtr ptr = CkSpiderU_getUnspideredUrlW(m_pObj, index);
            return ckFromUni(ptr);
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_getUnspideredUrlW(IntPtr pObj, int index);

        public string GetUrlDomain(string url) {
            IntPtr ptr = CkSpiderU_getUrlDomainW(m_pObj, url);
            return ckFromUni(ptr);
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_getUrlDomainW(IntPtr pObj, string url);

        /// <summary>
        /// Initializes the spider object to crawl the web with respect to a starting domain.
        /// </summary>
        public void Initialize(string domain) {
            // Sets the starting domain, which the Domain property later reports.
            CkSpiderU_InitializeW(m_pObj, domain);
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_InitializeW(IntPtr pObj, string domain);

        /// <summary>
        /// A null task is sent to native code as IntPtr.Zero rather than throwing. Returns true
        /// only when native code reports nonzero.
        /// </summary>
        public bool LoadTaskCaller(Task task) {
            return CkSpiderU_LoadTaskCallerW(m_pObj, task == null ? IntPtr.Zero : task.getImpl()) != 0;
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern int CkSpiderU_LoadTaskCallerW(IntPtr pObj, IntPtr task);

        /// <summary>
        /// Re-crawls the last URL spidered.
        /// </summary>
        public bool RecrawlLast() {
            return CkSpiderU_RecrawlLastW(m_pObj) != 0;
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern int CkSpiderU_RecrawlLastW(IntPtr pObj);

        /// <summary>
        /// Creates an asynchronous task to call the RecrawlLast method.
        /// </summary>
        public Task RecrawlLastAsync() {
            IntPtr ptr = CkSpiderU_RecrawlLastAsyncW(m_pObj);
            // Same null-on-zero rule as CrawlNextAsync.
            return ptr == IntPtr.Zero ? null : new Chilkat.Task(ptr);
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkSpiderU_RecrawlLastAsyncW(IntPtr pObj);

        /// <summary>
        /// Skips the unspidered URL at the given index.
        /// </summary>
        public void SkipUnspidered(int index) {
            // The index is passed through unchecked. Its useful range is 0 to NumUnspidered - 1.
            CkSpiderU_SkipUnspideredW(m_pObj, index);
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_SkipUnspideredW(IntPtr pObj, int index);

        public void SleepMs(int numMilliseconds) {
            // Runs in native code, so the calling thread is blocked for the given number of
            // milliseconds.
            CkSpiderU_SleepMsW(m_pObj, numMilliseconds);
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        private static extern void CkSpiderU_SleepMsW(IntPtr pObj, int numMilliseconds);

        /// <summary>
        /// The abort flag is marshalled as a 4-byte Win32 BOOL. Setting it to true asks native code
        /// to abort the running method.
        /// </summary>
        public delegate void AbortCheck([MarshalAs(UnmanagedType.Bool)] out bool abort);

        /// <summary>
        /// pctDone arrives as a 32-bit int, and abort is marshalled as a 4-byte BOOL, as in
        /// AbortCheck.
        /// </summary>
        public delegate void PercentDone([MarshalAs(UnmanagedType.I4)] int pctDone, [MarshalAs(UnmanagedType.Bool)] out bool abort);

        /// <summary>
        /// Both name and value arrive as null-terminated UTF-16 strings that are copied into
        /// managed strings for the call.
        /// </summary>
        public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);

        /// <summary>
        /// taskId is the same value that CkTask::get_TaskId reports for the completed task.
        /// </summary>
        public delegate void TaskIdCompleted(int taskId);

        /// <summary>
        /// data arrives as a null-terminated UTF-16 string, so text past an embedded null character
        /// is not delivered.
        /// </summary>
        public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)] string data);
    }
}
