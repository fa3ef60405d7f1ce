namespace Chilkat {
    using System;
    using System.Runtime.InteropServices;

    
    public class Mht : CkObject
    {
        private bool m_needDisposal;
        private IntPtr m_pObj;
        private Mht.AbortCheck m_abortCheckCb;
        private Mht.PercentDone m_percentDoneCb;
        private Mht.ProgressInfo m_progressInfoCb;
        private Mht.TaskIdCompleted m_taskIdCompletedCb;
        private Mht.TextData m_textDataCb;

        /// <summary>
        /// Every import binds to the same native library by name. CharSet.Unicode, together with
        /// the LPWStr attributes, passes strings as UTF-16.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_Create2W(int bCallbackOwned);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_setupReturnedObjCb(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_DisposeW(IntPtr pObj);

        /// <summary>
        /// Boolean properties are imported as int, not bool, so that the native side sees a plain
        /// 4-byte value. The managed properties convert these values.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getAbortCurrentW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putAbortCurrentW(IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_baseUrlW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putBaseUrlW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getConnectTimeoutW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putConnectTimeoutW(IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_debugHtmlAfterW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putDebugHtmlAfterW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_debugHtmlBeforeW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putDebugHtmlBeforeW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_debugLogFilePathW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putDebugLogFilePathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getEmbedImagesW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putEmbedImagesW(IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getEmbedLocalOnlyW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putEmbedLocalOnlyW(IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getFetchFromCacheW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putFetchFromCacheW(IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getHeartbeatMsW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putHeartbeatMsW(IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getIgnoreMustRevalidateW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putIgnoreMustRevalidateW(IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getIgnoreNoCacheW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putIgnoreNoCacheW(IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_lastErrorHtmlW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_lastErrorTextW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_lastErrorXmlW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getLastMethodSuccessW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putLastMethodSuccessW(IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getNoScriptsW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putNoScriptsW(IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getNtlmAuthW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putNtlmAuthW(IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getNumCacheLevelsW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putNumCacheLevelsW(IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getNumCacheRootsW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getPreferIpv6W(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putPreferIpv6W(IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getPreferMHTScriptsW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putPreferMHTScriptsW(IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_proxyW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putProxyW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_proxyLoginW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putProxyLoginW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_proxyPasswordW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putProxyPasswordW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getReadTimeoutW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putReadTimeoutW(IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getRequireSslCertVerifyW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putRequireSslCertVerifyW(IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_socksHostnameW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putSocksHostnameW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_socksPasswordW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putSocksPasswordW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getSocksPortW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putSocksPortW(IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_socksUsernameW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putSocksUsernameW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getSocksVersionW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putSocksVersionW(IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getUnpackDirectW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putUnpackDirectW(IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getUnpackUseRelPathsW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putUnpackUseRelPathsW(IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getUpdateCacheW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putUpdateCacheW(IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getUseCidsW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putUseCidsW(IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getUseFilenameW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putUseFilenameW(IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getUseIEProxyW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putUseIEProxyW(IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getUseInlineW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putUseInlineW(IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_getVerboseLoggingW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putVerboseLoggingW(IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_versionW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_webSiteLoginW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putWebSiteLoginW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_webSiteLoginDomainW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putWebSiteLoginDomainW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_webSitePasswordW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_putWebSitePasswordW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_AddCacheRootW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string dir);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_AddCustomHeaderW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_AddExternalStyleSheetW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_ClearCustomHeadersW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_ExcludeImagesMatchingW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string pattern);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_GetAndSaveEMLW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url_or_htmlFilepath, [MarshalAs(UnmanagedType.LPWStr)] string emlPath);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_GetAndSaveEMLAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url_or_htmlFilepath, [MarshalAs(UnmanagedType.LPWStr)] string emlPath);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_GetAndSaveMHTW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url_or_htmlFilepath, [MarshalAs(UnmanagedType.LPWStr)] string mhtPath);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_GetAndSaveMHTAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url_or_htmlFilepath, [MarshalAs(UnmanagedType.LPWStr)] string mhtPath);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_GetAndZipEMLW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url_or_htmlFilepath, [MarshalAs(UnmanagedType.LPWStr)] string zipEntryFilename, [MarshalAs(UnmanagedType.LPWStr)] string zipFilename);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_GetAndZipEMLAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url_or_htmlFilepath, [MarshalAs(UnmanagedType.LPWStr)] string zipEntryFilename, [MarshalAs(UnmanagedType.LPWStr)] string zipFilename);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_GetAndZipMHTW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url_or_htmlFilepath, [MarshalAs(UnmanagedType.LPWStr)] string zipEntryFilename, [MarshalAs(UnmanagedType.LPWStr)] string zipFilename);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_GetAndZipMHTAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url_or_htmlFilepath, [MarshalAs(UnmanagedType.LPWStr)] string zipEntryFilename, [MarshalAs(UnmanagedType.LPWStr)] string zipFilename);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_getCacheRootW(IntPtr pObj, int index);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_getEMLW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url_or_htmlFilepath);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_GetEMLAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url_or_htmlFilepath);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_getMHTW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url_or_htmlFilepath);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_GetMHTAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url_or_htmlFilepath);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_htmlToEMLW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string htmlText);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_HtmlToEMLAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string htmlText);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_HtmlToEMLFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string html, [MarshalAs(UnmanagedType.LPWStr)] string emlFilename);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_HtmlToEMLFileAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string html, [MarshalAs(UnmanagedType.LPWStr)] string emlFilename);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_htmlToMHTW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string htmlText);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_HtmlToMHTAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string htmlText);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_HtmlToMHTFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string html, [MarshalAs(UnmanagedType.LPWStr)] string mhtFilename);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkMhtU_HtmlToMHTFileAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string html, [MarshalAs(UnmanagedType.LPWStr)] string mhtFilename);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_LoadTaskCallerW(IntPtr pObj, IntPtr task);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_RemoveCustomHeaderW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string name);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_RestoreDefaultsW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_UnpackMHTW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mhtFilename, [MarshalAs(UnmanagedType.LPWStr)] string unpackDir, [MarshalAs(UnmanagedType.LPWStr)] string htmlFilename, [MarshalAs(UnmanagedType.LPWStr)] string partsSubDir);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkMhtU_UnpackMHTStringW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mhtString, [MarshalAs(UnmanagedType.LPWStr)] string unpackDir, [MarshalAs(UnmanagedType.LPWStr)] string htmlFilename, [MarshalAs(UnmanagedType.LPWStr)] string partsSubDir);

        /// <summary>
        /// Delegate parameters are marshalled as unmanaged function pointers. The signatures of the
        /// delegate types below must match what the native library expects exactly.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_setFnAbortCheckW(IntPtr pObj, Mht.AbortCheck delegateFn);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_setFnPercentDoneW(IntPtr pObj, Mht.PercentDone delegateFn);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_setFnProgressInfoW(IntPtr pObj, Mht.ProgressInfo delegateFn);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_setFnTaskIdCompletedW(IntPtr pObj, Mht.TaskIdCompleted delegateFn);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkMhtU_setFnTextDataW(IntPtr pObj, Mht.TextData delegateFn);

        /// <summary>
        /// Creates a new native object that this wrapper owns and disposes. The argument is passed
        /// to the bCallbackOwned parameter as 1.
        /// </summary>
        public Mht()
        {
            m_pObj = CkMhtU_Create2W(1);
            m_needDisposal = true;
        }

        /// <summary>
        /// Wraps a native handle created elsewhere, such as one produced by an async task. This
        /// instance takes ownership: m_needDisposal is true, so the handle is passed to
        /// CkMhtU_DisposeW when this wrapper is disposed or finalized. The same handle must not be
        /// wrapped twice, or it is freed twice.
        /// </summary>
        public Mht(IntPtr p)
        {
            m_pObj = p;
            m_needDisposal = true;
            // Registers the returned native object with the callback setup before any member is
            // used. It runs after m_pObj is assigned because it needs the handle.
            CkMhtU_setupReturnedObjCb(m_pObj);
        }

        /// <summary>
        /// Releases the native object at most once. The flag is cleared and the field zeroed before
        /// the native dispose call, so a second call (for example the finalizer after an explicit
        /// dispose) finds m_needDisposal false and does nothing. After this, m_pObj is IntPtr.Zero
        /// and every member passes that zero handle to the native library.
        /// </summary>
        protected override void disposeUnmanaged()
        {
            if (m_needDisposal)
            {
                // Cleared first so that no later path, including a re-entrant one, can dispose the
                // same handle again.
                m_needDisposal = false;
                // The handle is copied to a local so the field can be zeroed before the native
                // object is freed; m_pObj never holds a freed address.
                IntPtr tmp = m_pObj;
                m_pObj = IntPtr.Zero;
                CkMhtU_DisposeW(tmp);
            }
        }

        /// <summary>
        /// Finalizer fallback for instances that are never disposed explicitly. It runs on the
        /// finalizer thread, so the native dispose call must tolerate being made from a thread
        /// other than the one that created the object.
        /// </summary>
        ~Mht()
        {
            disposeUnmanaged();
        }

        /// <summary>
        /// Returns the raw native handle. It is not reference-counted: it becomes invalid once this
        /// wrapper is disposed or finalized, and it is IntPtr.Zero after disposal.
        /// </summary>
        public IntPtr getImpl()
        {
            return m_pObj;
        }

        
        /// <summary>
        /// Hands the delegate to native code as a function pointer. The marshaller keeps the
        /// delegate alive only for the length of this call, so this wrapper holds a reference for
        /// as long as the native side may invoke it.
        /// </summary>
        public void setAbortCheckCb(Mht.AbortCheck callbackObj)
        {
            m_abortCheckCb = callbackObj;
            CkMhtU_setFnAbortCheckW(m_pObj, callbackObj);
        }
        
        
        public void setPercentDoneCb(Mht.PercentDone callbackObj)
        {
            m_percentDoneCb = callbackObj;
            CkMhtU_setFnPercentDoneW(m_pObj, callbackObj);
        }
        
        
        public void setProgressInfoCb(Mht.ProgressInfo callbackObj)
        {
            m_progressInfoCb = callbackObj;
            CkMhtU_setFnProgressInfoW(m_pObj, callbackObj);
        }
        
        
        /// <summary>
        /// This callback can fire after an async method has returned.
        /// </summary>
        public void setTaskIdCompletedCb(Mht.TaskIdCompleted callbackObj)
        {
            m_taskIdCompletedCb = callbackObj;
            CkMhtU_setFnTaskIdCompletedW(m_pObj, callbackObj);
        }
        
        
        public void setTextDataCb(Mht.TextData callbackObj)
        {
            m_textDataCb = callbackObj;
            CkMhtU_setFnTextDataW(m_pObj, callbackObj);
        }
        

        /// <summary>
        /// When set to true, causes the currently running method to abort. This
        /// property provides an abort mechanism that can be used as an alternative
        /// to the AbortCheck callback, for example by setting it from within a
        /// PercentDone callback.
        /// </summary>
        public bool AbortCurrent
        {
            // Can be set from another thread or from inside a callback while a method is running;
            // the native side reads it during the operation.
            get { return CkMhtU_getAbortCurrentW(m_pObj) != 0; }
            // Booleans cross the boundary as int, true as 1 and false as 0. Every bool setter in
            // this class follows the same rule.
            set { CkMhtU_putAbortCurrentW(m_pObj, value ? 1 : 0); }
        }

        /// <summary>
        /// The default is empty string.  Normally the BaseUrl is only used internally when scraping
        /// for HTML images, external stylesheets, or embedded stylesheets.  In those cases, the
        /// BaseUrl is prepended if the image or CSS URL is relative.  This property can be set to
        /// provide a default base URL when creating an EML from HTML file (using the
        /// HtmlToEMLFile method)
        /// </summary>
        public string BaseUrl
        {
            get { return ckFromUni(CkMhtU_baseUrlW(m_pObj)); }
            set { CkMhtU_putBaseUrlW(m_pObj, value); }
        }

        /// <summary>
        /// Sets the maximum number of seconds to wait when connecting to an FTP or HTTP server. The default value is 30 seconds.
        /// </summary>
        public int ConnectTimeout
        {
            get { return CkMhtU_getConnectTimeoutW(m_pObj); }
            set { CkMhtU_putConnectTimeoutW(m_pObj, value); }
        }

        /// <summary>
        /// Applicable only if DebugLogFilePath is set. Specifies a file to be
        /// dumped to the log file after an HTTP operation.
        /// </summary>
        public string DebugHtmlAfter
        {
            get { return ckFromUni(CkMhtU_debugHtmlAfterW(m_pObj)); }
            set { CkMhtU_putDebugHtmlAfterW(m_pObj, value); }
        }

        /// <summary>
        /// Applicable only if DebugLogFilePath is set. Specifies a file to be
        /// dumped to the log file before an HTTP operation.
        /// </summary>
        public string DebugHtmlBefore
        {
            get { return ckFromUni(CkMhtU_debugHtmlBeforeW(m_pObj)); }
            set { CkMhtU_putDebugHtmlBeforeW(m_pObj, value); }
        }

        /// <summary>
        /// If not empty, the file path of a file to contain detailed log information.
        /// </summary>
        public string DebugLogFilePath
        {
            get { return ckFromUni(CkMhtU_debugLogFilePathW(m_pObj)); }
            set { CkMhtU_putDebugLogFilePathW(m_pObj, value); }
        }

        /// <summary>
        /// If True, then images in an HTML file are embedded into the resulting MHT/EML, and links to the images are changed to refer to the embedded parts. If
        /// False, then the images are not embedded, and links to images in the original HTML are unchanged.
        /// </summary>
        public bool EmbedImages
        {
            get { return CkMhtU_getEmbedImagesW(m_pObj) != 0; }
            set { CkMhtU_putEmbedImagesW(m_pObj, value ? 1 : 0); }
        }

        /// <summary>
        /// If True, only embed images that are (or should be) in the local cache.  This suppresses an attempt to embed images that
        /// come from a remote site.  Normally this property would be False.
        /// </summary>
        public bool EmbedLocalOnly
        {
            get { return CkMhtU_getEmbedLocalOnlyW(m_pObj) != 0; }
            set { CkMhtU_putEmbedLocalOnlyW(m_pObj, value ? 1 : 0); }
        }

        /// <summary>
        /// Determines whether to fetch HTML and images from the cache when no "Expires" header is present for the cached file. Normally, in this case, the cached file is ignored and re-fetched from the remote web server. Setting this to true overrides the default behavior.
        /// </summary>
        public bool FetchFromCache
        {
            get { return CkMhtU_getFetchFromCacheW(m_pObj) != 0; }
            set { CkMhtU_putFetchFromCacheW(m_pObj, value ? 1 : 0); }
        }

        /// <summary>
        /// The heartbeat callback frequency in milliseconds. The default value is 0,
        /// which causes the Heartbeat callback to be disabled.
        /// </summary>
        public int HeartbeatMs
        {
            get { return CkMhtU_getHeartbeatMsW(m_pObj); }
            set { CkMhtU_putHeartbeatMsW(m_pObj, value); }
        }

        /// <summary>
        /// Determines whether the "must-revalidate" directive is ignored when the item is in the cache. The default value
        /// is false.
        /// </summary>
        public bool IgnoreMustRevalidate
        {
            get { return CkMhtU_getIgnoreMustRevalidateW(m_pObj) != 0; }
            set { CkMhtU_putIgnoreMustRevalidateW(m_pObj, value ? 1 : 0); }
        }

        /// <summary>
        /// If the "no-store" HTTP header is encountered in a response, it is ignored if this property is set to True.
        /// </summary>
        public bool IgnoreNoCache
        {
            get { return CkMhtU_getIgnoreNoCacheW(m_pObj) != 0; }
            set { CkMhtU_putIgnoreNoCacheW(m_pObj, value ? 1 : 0); }
        }

        /// <summary>
        /// HTML describing the last error that occurred.
        /// The LastErrorHtml, LastErrorText, and LastErrorXml properties
        /// all provide overlapping information. The text is different in each, but
        /// all three provide information such as the time of the error, the method name,
        /// and may provide details about the reason for the failure.
        /// </summary>
        public string LastErrorHtml
        {
            get { return ckFromUni(CkMhtU_lastErrorHtmlW(m_pObj)); }
        }

        /// <summary>
        /// Text describing the last error that occurred.
        /// </summary>
        public string LastErrorText
        {
            get { return ckFromUni(CkMhtU_lastErrorTextW(m_pObj)); }
        }

        /// <summary>
        /// XML describing the last error that occurred.
        /// </summary>
        public string LastErrorXml
        {
            get { return ckFromUni(CkMhtU_lastErrorXmlW(m_pObj)); }
        }

        /// <summary>
        /// Indicates the success or failure of the most recent method call.
        /// </summary>
        public bool LastMethodSuccess
        {
            get { return CkMhtU_getLastMethodSuccessW(m_pObj) != 0; }
            // Writable so that callers can reset the flag before a call; each native method
            // overwrites it with its own result.
            set { CkMhtU_putLastMethodSuccessW(m_pObj, value ? 1 : 0); }
        }

        /// <summary>
        /// If True, then &lt;script&gt; tags and their contents are excluded from the resulting MHT or EML.
        /// The default behavior is to include script tags and whatever they refer to.
        /// </summary>
        public bool NoScripts
        {
            get { return CkMhtU_getNoScriptsW(m_pObj) != 0; }
            set { CkMhtU_putNoScriptsW(m_pObj, value ? 1 : 0); }
        }

        /// <summary>
        /// If True, then NTLM authentication for HTTP is enabled.
        /// </summary>
        public bool NtlmAuth
        {
            get { return CkMhtU_getNtlmAuthW(m_pObj) != 0; }
            set { CkMhtU_putNtlmAuthW(m_pObj, value ? 1 : 0); }
        }

        /// <summary>
        /// The number of levels of sub-directories in the cache.  Normally, the number of cache levels would be the default value of 0.  However,
        /// to improve file system caching performance on large cache structures,
        /// the cache can be further subdivided into increasing lower levels of subdirectories.
        /// </summary>
        public int NumCacheLevels
        {
            get { return CkMhtU_getNumCacheLevelsW(m_pObj); }
            set { CkMhtU_putNumCacheLevelsW(m_pObj, value); }
        }

        /// <summary>
        /// The number of cache roots currently set.
        /// </summary>
        public int NumCacheRoots
        {
            get { return CkMhtU_getNumCacheRootsW(m_pObj); }
        }

        /// <summary>
        /// If true, IPv6 is preferred over IPv4 when connecting.
        /// </summary>
        public bool PreferIpv6
        {
            get { return CkMhtU_getPreferIpv6W(m_pObj) != 0; }
            set { CkMhtU_putPreferIpv6W(m_pObj, value ? 1 : 0); }
        }

        public bool PreferMHTScripts
        {
            get { return CkMhtU_getPreferMHTScriptsW(m_pObj) != 0; }
            set { CkMhtU_putPreferMHTScriptsW(m_pObj, value ? 1 : 0); }
        }

        /// <summary>
        /// Set this to a domain name or IP address and port if your Internet
        /// connection is via a proxy server. For example, "proxy.example:8080",
        /// or "192.168.1.77:81". If a port number is not specified, then
        /// port 8080 is assumed.
        /// </summary>
        public string Proxy
        {
            get { return ckFromUni(CkMhtU_proxyW(m_pObj)); }
            set { CkMhtU_putProxyW(m_pObj, value); }
        }

        /// <summary>
        /// If your Internet connection is via a proxy, and that proxy requires
        /// a login in order to gain access to the Internet, then set this
        /// property with the proxy login. In some cases (especially when the Windows
        /// NTLM authentication protocol is used), the client may have
        /// to supply a domain name in addition to a login name. In these
        /// cases, the login should be specified as "domain\login". For example,
        /// MYDOMAIN\myLogin
        /// </summary>
        public string ProxyLogin
        {
            get { return ckFromUni(CkMhtU_proxyLoginW(m_pObj)); }
            set { CkMhtU_putProxyLoginW(m_pObj, value); }
        }

        /// <summary>
        /// Set this to the proxy server password.
        /// </summary>
        public string ProxyPassword
        {
            get { return ckFromUni(CkMhtU_proxyPasswordW(m_pObj)); }
            set { CkMhtU_putProxyPasswordW(m_pObj, value); }
        }

        /// <summary>
        /// The maximum number of seconds to wait while reading any streaming data during an operation. The default value is 30 seconds.
        /// </summary>
        public int ReadTimeout
        {
            get { return CkMhtU_getReadTimeoutW(m_pObj); }
            set { CkMhtU_putReadTimeoutW(m_pObj, value); }
        }

        /// <summary>
        /// Determines if SSL certificates are verified for HTTPS and other SSL/TLS connections. The default value is true.
        /// </summary>
        public bool RequireSslCertVerify
        {
            get { return CkMhtU_getRequireSslCertVerifyW(m_pObj) != 0; }
            set { CkMhtU_putRequireSslCertVerifyW(m_pObj, value ? 1 : 0); }
        }

        /// <summary>
        /// If Socks5 is enabled (see the SocksVersion property), this property
        /// may be set to a hostname to be use for Socks5 hostname resolution
        /// rather than DNS.
        /// </summary>
        public string SocksHostname
        {
            get { return ckFromUni(CkMhtU_socksHostnameW(m_pObj)); }
            set { CkMhtU_putSocksHostnameW(m_pObj, value); }
        }

        /// <summary>
        /// The SOCKS5 password if SOCKS5 is used and the SOCKS5 server requires
        /// a password.
        /// </summary>
        public string SocksPassword
        {
            get { return ckFromUni(CkMhtU_socksPasswordW(m_pObj)); }
            set { CkMhtU_putSocksPasswordW(m_pObj, value); }
        }

        /// <summary>
        /// The port number of the SOCKS4/5 proxy server. The default value
        /// is 1080.
        /// </summary>
        public int SocksPort
        {
            get { return CkMhtU_getSocksPortW(m_pObj); }
            set { CkMhtU_putSocksPortW(m_pObj, value); }
        }

        /// <summary>
        /// The SOCKS5 username if SOCKS5 is used and the SOCKS5 server requires
        /// a username and password.
        /// </summary>
        public string SocksUsername
        {
            get { return ckFromUni(CkMhtU_socksUsernameW(m_pObj)); }
            set { CkMhtU_putSocksUsernameW(m_pObj, value); }
        }

        /// <summary>
        /// Indicates whether to use SOCKS4, SOCKS4a, or SOCKS5. The default value is 5 which causes Chilkat
        /// to use SOCKS5.  To use SOKS4, set this property to 4.  To use SOCKS4a, set this property to 42.
        /// </summary>
        public int SocksVersion
        {
            get { return CkMhtU_getSocksVersionW(m_pObj); }
            set { CkMhtU_putSocksVersionW(m_pObj, value); }
        }

        /// <summary>
        /// If True, causes the html, image, CSS, and script files found in the MHT file to be written to their existing
        /// locations. Normally, MHT files produced by IE or Netscape do not reference external files,
        /// so this would only apply to MHT files manually created.
        /// </summary>
        public bool UnpackDirect
        {
            get { return CkMhtU_getUnpackDirectW(m_pObj) != 0; }
            set { CkMhtU_putUnpackDirectW(m_pObj, value ? 1 : 0); }
        }

        /// <summary>
        /// For MHT unpacking, relative paths (to the html, image, css and other referenced files) is the default behavior.
        /// If this is property is set to False, then unpacked files will include the filesystem path in the filename.
        /// </summary>
        public bool UnpackUseRelPaths
        {
            get { return CkMhtU_getUnpackUseRelPathsW(m_pObj) != 0; }
            set { CkMhtU_putUnpackUseRelPathsW(m_pObj, value ? 1 : 0); }
        }

        /// <summary>
        /// Determines whether the http cache is updated after a request. The default value of this property is true, which means the cache is updated.
        /// This property has no affect if the FetchFromCache property is false.
        /// </summary>
        public bool UpdateCache
        {
            get { return CkMhtU_getUpdateCacheW(m_pObj) != 0; }
            set { CkMhtU_putUpdateCacheW(m_pObj, value ? 1 : 0); }
        }

        /// <summary>
        /// If True, then the CID URI scheme is used rather than HTTP content-location.
        /// </summary>
        public bool UseCids
        {
            get { return CkMhtU_getUseCidsW(m_pObj) != 0; }
            set { CkMhtU_putUseCidsW(m_pObj, value ? 1 : 0); }
        }

        /// <summary>
        /// If True, causes a filename to be added to the "Content-Type:" and "Content-Disposition" MIME headers of images,
        /// CSS, and JS files.
        /// Default value is False. (Mail clients may have trouble with certain filenames, so be careful when using this feature.)
        /// </summary>
        public bool UseFilename
        {
            get { return CkMhtU_getUseFilenameW(m_pObj) != 0; }
            set { CkMhtU_putUseFilenameW(m_pObj, value ? 1 : 0); }
        }

        /// <summary>
        /// If True, the proxy settings of Internet Explorer are used for HTTP connections.
        /// </summary>
        public bool UseIEProxy
        {
            get { return CkMhtU_getUseIEProxyW(m_pObj) != 0; }
            set { CkMhtU_putUseIEProxyW(m_pObj, value ? 1 : 0); }
        }

        /// <summary>
        /// If True, all embedded stylesheet content is inlined (i.e. found embedded in the MHTML/EML),
        /// instead of possibly being found in an external stylesheet
        /// file. This property is true by default, because inlined is the best choice. External stylesheets
        /// always have a risk of disappearing, from the source site or a folder. If you wish to preserve
        /// the link to an external style sheet, you can set this property to false. The default value is true.
        /// </summary>
        public bool UseInline
        {
            get { return CkMhtU_getUseInlineW(m_pObj) != 0; }
            set { CkMhtU_putUseInlineW(m_pObj, value ? 1 : 0); }
        }

        /// <summary>
        /// If true, provides detailed explanations of what Chilkat is doing internally when scraping the web page, fetching images and resources, the status of inlining CSS, etc.
        /// </summary>
        public bool VerboseLogging
        {
            get { return CkMhtU_getVerboseLoggingW(m_pObj) != 0; }
            set { CkMhtU_putVerboseLoggingW(m_pObj, value ? 1 : 0); }
        }

        /// <summary>
        /// Version of the component/library, such as "5.0.0"
        /// </summary>
        public string Version
        {
            get { return ckFromUni(CkMhtU_versionW(m_pObj)); }
        }

        /// <summary>
        /// Primary authentication login name for HTTP.
        /// Leave the this property empty to not use primary authentication.
        /// </summary>
        public string WebSiteLogin
        {
            get { return ckFromUni(CkMhtU_webSiteLoginW(m_pObj)); }
            set { CkMhtU_putWebSiteLoginW(m_pObj, value); }
        }

        /// <summary>
        /// The domain to use for primary authentication. If the value of
        /// this property is empty, then the domain is taken from the URL as specified in
        /// a call to a method such as GetMHT or GetEML.
        /// </summary>
        public string WebSiteLoginDomain
        {
            get { return ckFromUni(CkMhtU_webSiteLoginDomainW(m_pObj)); }
            set { CkMhtU_putWebSiteLoginDomainW(m_pObj, value); }
        }

        /// <summary>
        /// Primary authentication password for HTTP.
        /// </summary>
        public string WebSitePassword
        {
            get { return ckFromUni(CkMhtU_webSitePasswordW(m_pObj)); }
            set { CkMhtU_putWebSitePasswordW(m_pObj, value); }
        }

        /// <summary>
        /// Adds a cache root directory path. The path must be a full directory path. If the NumCacheLevels property is 0 (the default value), then all of the items
        /// in the cache will be located directly in this directory. Otherwise, the cached items are distributed among sub-directories.
        /// </summary>
        public void AddCacheRoot(string dir)
        {
            // Roots accumulate with each call, and NumCacheRoots reflects the count. This wrapper
            // performs no path validation.
            CkMhtU_AddCacheRootW(m_pObj, dir);
        }

        /// <summary>
        /// Adds a single custom header to be added (or overriden if it exists already) to all subsequent HTTP requests by the topmost (i.e. the MHT instance) and
        /// all internal method calls it makes (i.e. HTTP downloads of images, CSS, etc.).
        /// </summary>
        public void AddCustomHeader(string name, string value)
        {
            // Headers persist across calls until they are removed by RemoveCustomHeader or
            // ClearCustomHeaders.
            CkMhtU_AddCustomHeaderW(m_pObj, name, value);
        }

        /// <summary>
        /// Adds an external stylesheet to be included in the MHT/EML.
        /// </summary>
        public void AddExternalStyleSheet(string url)
        {
            CkMhtU_AddExternalStyleSheetW(m_pObj, url);
        }

        /// <summary>
        /// Causes all custom HTTP headers that were previously added via the AddCustomHeader method to
        /// be cleared (i.e. causes all custom headers added to any later HTTP requests to be cleared.)
        /// </summary>
        public void ClearCustomHeaders()
        {
            CkMhtU_ClearCustomHeadersW(m_pObj);
        }

        /// <summary>
        /// A pattern like "*.gif" or "http://images.example/*" that identifies images to be excluded from embedding into an MHT or EML.
        /// </summary>
        public void ExcludeImagesMatching(string pattern)
        {
            CkMhtU_ExcludeImagesMatchingW(m_pObj, pattern);
        }

        /// <summary>
        /// Scrapes the web page or HTML file, creates an EML, and saves it to emlPath.
        /// </summary>
        public bool GetAndSaveEML(string url_or_htmlFilepath, string emlPath)
        {
            // Native functions return an int flag. Any nonzero value maps to true and zero maps to
            // false. The same conversion is used by every bool-returning method and bool getter in
            // this class.
            return CkMhtU_GetAndSaveEMLW(m_pObj, url_or_htmlFilepath, emlPath) != 0;
        }

        /// <summary>
        /// Creates an asynchronous task to call the GetAndSaveEML method with the arguments provided.
        /// </summary>
        public Task GetAndSaveEMLAsync(string url_or_htmlFilepath, string emlPath)
        {
            // A zero handle from native code means no task was created. This wrapper then returns
            // null instead of throwing, so callers must check for null before starting or waiting
            // on the task. The same pattern applies to every *Async method below.
            IntPtr retProxyObj = CkMhtU_GetAndSaveEMLAsyncW(m_pObj, url_or_htmlFilepath, emlPath);
            if (IntPtr.Zero == retProxyObj) { return null; }
            // The Task wrapper receives the native task handle. Running the task is not started
            // here.
            return new Task(retProxyObj);
        }

        /// <summary>
        /// Scrapes the web page or HTML file, creates an MHT, and saves it to mhtPath.
        /// </summary>
        public bool GetAndSaveMHT(string url_or_htmlFilepath, string mhtPath)
        {
            return CkMhtU_GetAndSaveMHTW(m_pObj, url_or_htmlFilepath, mhtPath) != 0;
        }

        /// <summary>
        /// Creates an asynchronous task to call the GetAndSaveMHT method with the arguments provided.
        /// </summary>
        public Task GetAndSaveMHTAsync(string url_or_htmlFilepath, string mhtPath)
        {
            IntPtr retProxyObj = CkMhtU_GetAndSaveMHTAsyncW(m_pObj, url_or_htmlFilepath, mhtPath);
            if (IntPtr.Zero == retProxyObj) { return null; }
            return new Task(retProxyObj);
        }

        /// <summary>
        /// Scrapes HTML and creates an EML.  Adds the EML to a zip archive. The EML is added with the specified zipEntryFilename. The output zip archive is
        /// saved to zipFilename.
        /// </summary>
        public bool GetAndZipEML(string url_or_htmlFilepath, string zipEntryFilename, string zipFilename)
        {
            return CkMhtU_GetAndZipEMLW(m_pObj, url_or_htmlFilepath, zipEntryFilename, zipFilename) != 0;
        }

        /// <summary>
        /// Creates an asynchronous task to call the GetAndZipEML method with the arguments provided.
        /// </summary>
        public Task GetAndZipEMLAsync(string url_or_htmlFilepath, string zipEntryFilename, string zipFilename)
        {
            IntPtr retProxyObj = CkMhtU_GetAndZipEMLAsyncW(m_pObj, url_or_htmlFilepath, zipEntryFilename, zipFilename);
            if (IntPtr.Zero == retProxyObj) { return null; }
            return new Task(retProxyObj);
        }

        /// <summary>
        /// Scrapes the web page or HTML file, and creates the MHT.  Adds the MHT to a zip archive. The MHT is added with the specified zipEntryFilename. The output zip archive is
        /// saved to zipFilename.
        /// </summary>
        public bool GetAndZipMHT(string url_or_htmlFilepath, string zipEntryFilename, string zipFilename)
        {
            return CkMhtU_GetAndZipMHTW(m_pObj, url_or_htmlFilepath, zipEntryFilename, zipFilename) != 0;
        }

        /// <summary>
        /// Creates an asynchronous task to call the GetAndZipMHT method with the arguments provided.
        /// </summary>
        public Task GetAndZipMHTAsync(string url_or_htmlFilepath, string zipEntryFilename, string zipFilename)
        {
            IntPtr retProxyObj = CkMhtU_GetAndZipMHTAsyncW(m_pObj, url_or_htmlFilepath, zipEntryFilename, zipFilename);
            if (IntPtr.Zero == retProxyObj) { return null; }
            return new Task(retProxyObj);
        }

        /// <summary>
        /// Returns the cache root directory at the given index, as set by calling AddCacheRoot.
        /// </summary>
        public string GetCacheRoot(int index)
        {
            // The index is passed to native code without range checking here. Valid indexes are 0
            // through NumCacheRoots - 1; for example, with 3 roots added, indexes 0, 1 and 2 are
            // valid.
            IntPtr ptr = CkMhtU_getCacheRootW(m_pObj, index);
            return ckFromUni(ptr);
        }

        /// <summary>
        /// Browses to an HTML file or URL to convert it to MHT format focused on email, i.e. to create an EML file.
        ///
        /// The resulting EML will contain the HTML and all the images (jpg and gif). If you set
        /// UseInline to true, it also includes the external style sheet inline instead
        /// of making them a separate part in the output.
        /// </summary>
        public string GetEML(string url_or_htmlFilepath)
        {
            // Returns the EML text directly as a string. Failure is reported through
            // LastMethodSuccess and LastErrorText rather than an exception.
            IntPtr ptr = CkMhtU_getEMLW(m_pObj, url_or_htmlFilepath);
            return ckFromUni(ptr);
        }

        /// <summary>
        /// Creates an asynchronous task to call the GetEML method with the arguments provided.
        /// </summary>
        public Task GetEMLAsync(string url_or_htmlFilepath)
        {
            IntPtr retProxyObj = CkMhtU_GetEMLAsyncW(m_pObj, url_or_htmlFilepath);
            if (IntPtr.Zero == retProxyObj) { return null; }
            return new Task(retProxyObj);
        }

        /// <summary>
        /// Browses to an HTML file or URL to convert it to MHT format. The resulting MHT will contain the HTML
        /// and all the images (jpg and gif). If you set UseInline to true, it
        /// also includes the external style sheet inline instead
        /// of making them a separate part in the output.
        /// </summary>
        public string GetMHT(string url_or_htmlFilepath)
        {
            // Returns the MHT text directly. On failure, check LastMethodSuccess and
            // LastErrorText; no exception is thrown by this wrapper.
            IntPtr ptr = CkMhtU_getMHTW(m_pObj, url_or_htmlFilepath);
            return ckFromUni(ptr);
        }

        /// <summary>
        /// Creates an asynchronous task to call the GetMHT method with the arguments provided.
        /// </summary>
        public Task GetMHTAsync(string url_or_htmlFilepath)
        {
            IntPtr retProxyObj = CkMhtU_GetMHTAsyncW(m_pObj, url_or_htmlFilepath);
            if (IntPtr.Zero == retProxyObj) { return null; }
            return new Task(retProxyObj);
        }

        /// <summary>
        /// Scrapes HTML and creates an EML using the HTML given in the locally supplied string.
        /// This method is identical to GetEML, but the HTML is provided as a string rather than
        /// read as a local disk file.
        /// </summary>
        public string HtmlToEML(string htmlText)
        {
            // Same failure reporting as GetEML: no exception, check LastMethodSuccess.
            IntPtr ptr = CkMhtU_htmlToEMLW(m_pObj, htmlText);
            return ckFromUni(ptr);
        }

        /// <summary>
        /// Creates an asynchronous task to call the HtmlToEML method with the arguments provided.
        /// </summary>
        public Task HtmlToEMLAsync(string htmlText)
        {
            IntPtr retProxyObj = CkMhtU_HtmlToEMLAsyncW(m_pObj, htmlText);
            if (IntPtr.Zero == retProxyObj) { return null; }
            return new Task(retProxyObj);
        }

        /// <summary>
        /// Scrapes HTML and creates an EML file using the HTML given in the locally supplied string.
        /// This method is identical to HtmlToEML, but the EML is saved to emlFilename.
        /// </summary>
        public bool HtmlToEMLFile(string html, string emlFilename)
        {
            return CkMhtU_HtmlToEMLFileW(m_pObj, html, emlFilename) != 0;
        }

        /// <summary>
        /// Creates an asynchronous task to call the HtmlToEMLFile method with the arguments provided.
        /// </summary>
        public Task HtmlToEMLFileAsync(string html, string emlFilename)
        {
            IntPtr retProxyObj = CkMhtU_HtmlToEMLFileAsyncW(m_pObj, html, emlFilename);
            if (IntPtr.Zero == retProxyObj) { return null; }
            return new Task(retProxyObj);
        }

        /// <summary>
        /// Scrapes HTML and creates an MHT using the HTML given in the locally supplied string.
        /// This method is identical to GetMHT, but the HTML is provided as a string rather than
        /// read as a local disk file.
        /// </summary>
        public string HtmlToMHT(string htmlText)
        {
            // Same failure reporting as GetMHT: no exception, check LastMethodSuccess.
            IntPtr ptr = CkMhtU_htmlToMHTW(m_pObj, htmlText);
            return ckFromUni(ptr);
        }

        /// <summary>
        /// Creates an asynchronous task to call the HtmlToMHT method with the arguments provided.
        /// </summary>
        public Task HtmlToMHTAsync(string htmlText)
        {
            IntPtr retProxyObj = CkMhtU_HtmlToMHTAsyncW(m_pObj, htmlText);
            if (IntPtr.Zero == retProxyObj) { return null; }
            return new Task(retProxyObj);
        }

        /// <summary>
        /// Scrapes HTML and creates an MHT file using the HTML given in the
        /// locally supplied string. This method is identical to HtmlToMHT,
        /// but the MHT is saved to mhtFilename.
        /// </summary>
        public bool HtmlToMHTFile(string html, string mhtFilename)
        {
            return CkMhtU_HtmlToMHTFileW(m_pObj, html, mhtFilename) != 0;
        }

        /// <summary>
        /// Creates an asynchronous task to call the HtmlToMHTFile method with the arguments provided.
        /// </summary>
        public Task HtmlToMHTFileAsync(string html, string mhtFilename)
        {
            IntPtr retProxyObj = CkMhtU_HtmlToMHTFileAsyncW(m_pObj, html, mhtFilename);
            if (IntPtr.Zero == retProxyObj) { return null; }
            return new Task(retProxyObj);
        }

        /// <summary>
        /// Loads the caller of the task's async method.
        /// </summary>
        public bool LoadTaskCaller(Task task)
        {
            // A null task is passed to native code as IntPtr.Zero rather than dereferenced. The
            // native call then reports failure through its return value, which is nonzero on
            // success.
            return CkMhtU_LoadTaskCallerW(m_pObj, task == null ? System.IntPtr.Zero : task.getImpl()) != 0;
        }

        /// <summary>
        /// Removes a single previously added custom HTTP header.
        /// </summary>
        public void RemoveCustomHeader(string name)
        {
            CkMhtU_RemoveCustomHeaderW(m_pObj, name);
        }

        /// <summary>
        /// Calling this method sets all properties to their default values.
        /// </summary>
        public void RestoreDefaults()
        {
            // Affects properties only. Whether cache roots or custom headers are kept depends on
            // native code.
            CkMhtU_RestoreDefaultsW(m_pObj);
        }

        /// <summary>
        /// Unpacks an MHTML file into its html, image, CSS, and script files.
        /// </summary>
        public bool UnpackMHT(string mhtFilename, string unpackDir, string htmlFilename, string partsSubDir)
        {
            // Returns true only when the native call returns nonzero. All four string arguments
            // are marshalled as UTF-16 (LPWStr).
            return CkMhtU_UnpackMHTW(m_pObj, mhtFilename, unpackDir, htmlFilename, partsSubDir) != 0;
        }

        /// <summary>
        /// Identical to UnpackMHT, except that the MHTML is located in a string rather than in a file.
        /// </summary>
        public bool UnpackMHTString(string mhtString, string unpackDir, string htmlFilename, string partsSubDir)
        {
            // Takes the whole MHTML in memory as a UTF-16 string, so very large archives are fully
            // held in managed memory for the call.
            return CkMhtU_UnpackMHTStringW(m_pObj, mhtString, unpackDir, htmlFilename, partsSubDir) != 0;
        }



        /// <summary>
        /// Called periodically to allow an application to signal an abort.
        /// </summary>
        public delegate void AbortCheck([MarshalAs(UnmanagedType.Bool)] out bool abort);

        /// <summary>
        /// Called periodically while long-running operations are in progress.  The passed value "pctDone" indicates how
        /// much of the operation is completed.  The "abort" flag can be set or cleared.
        /// </summary>
        public delegate void PercentDone([MarshalAs(UnmanagedType.I4)] int pctDone, [MarshalAs(UnmanagedType.Bool)] out bool abort);

        /// <summary>
        /// Provides progress information as name/value pairs.
        /// </summary>
        public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);

        /// <summary>
        /// Called when an asynchronous task completes, with the taskId of the task that completed.
        /// </summary>
        public delegate void TaskIdCompleted(int taskId);

        /// <summary>
        /// This callback is called periodically to provide a non-binary data string to
        /// your application.
        /// </summary>
        public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)] string data);
        
        
    }
}
