/*
 * Wraps a native RSS document object in a managed class, and each public member forwards to an
 * imported native entry point with the handle held in m_pObj as its first argument. The results
 * are converted on the way back. A native Int32 becomes a bool, with zero as false. A string
 * pointer goes through ckFromUni. A native object pointer becomes a new Rss or Task wrapper, or
 * null when it is zero. Channels, images and items are themselves Rss instances built from
 * returned handles, so a feed is walked by calling GetChannel or GetItem and then the same tag
 * accessors on the result. Callback setters store each delegate in a field before registering it
 * natively, and disposeUnmanaged releases the handle once.
 */
namespace Chilkat {
    //! <summary>
    //! RSS reading and generation.
    //! </summary>
    public class Rss : CkObject {
        /// <summary>
        /// Set to true by both constructors and cleared at the start of disposeUnmanaged, so a
        /// second disposal, such as the finalizer running after an earlier one, skips the native
        /// release.
        /// </summary>
        private bool m_needDisposal;
        /// <summary>
        /// Native handle passed to every import below; disposeUnmanaged resets it to zero, so any
        /// call made after disposal passes a zero handle.
        /// </summary>
        private System.IntPtr m_pObj;
        /// <summary>
        /// These five delegate fields are written only by their matching setters, for the reason
        /// given in setAbortCheckCb; each new call replaces the delegate held before.
        /// </summary>
        private AbortCheck m_abortCheckCb;
        private PercentDone m_percentDoneCb;
        private ProgressInfo m_progressInfoCb;
        private TaskIdCompleted m_taskIdCompletedCb;
        private TextData m_textDataCb;
        /// <summary>
        /// The parameterless constructor passes 1 here; the native side defines what the flag
        /// controls.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.IntPtr CkRssU_Create2W(int bCallbackOwned);

        /// <summary>
        /// Called only by the IntPtr constructor, for handles that other native calls return rather
        /// than ones created through Create2W.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern void CkRssU_setupReturnedObjCb(System.IntPtr pObj);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern void CkRssU_DisposeW(System.IntPtr pObj);

        /// <summary>
        /// String results come back as IntPtr rather than string, so the interop marshaler does not
        /// take the native buffer and free it; the wrapper converts the pointer with ckFromUni
        /// instead.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.IntPtr CkRssU_debugLogFilePathW(System.IntPtr pObj);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern void CkRssU_putDebugLogFilePathW(System.IntPtr pObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string newVal);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.IntPtr CkRssU_lastErrorHtmlW(System.IntPtr pObj);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.IntPtr CkRssU_lastErrorTextW(System.IntPtr pObj);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.IntPtr CkRssU_lastErrorXmlW(System.IntPtr pObj);

        /// <summary>
        /// Booleans cross the boundary as Int32; the wrapper properties map nonzero to true and
        /// write back 1 or 0.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.Int32 CkRssU_getLastMethodSuccessW(System.IntPtr pObj);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern void CkRssU_putLastMethodSuccessW(System.IntPtr pObj, System.Int32 newVal);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.Int32 CkRssU_getNumChannelsW(System.IntPtr pObj);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.Int32 CkRssU_getNumItemsW(System.IntPtr pObj);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.Int32 CkRssU_getVerboseLoggingW(System.IntPtr pObj);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern void CkRssU_putVerboseLoggingW(System.IntPtr pObj, System.Int32 newVal);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.IntPtr CkRssU_versionW(System.IntPtr pObj);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.IntPtr CkRssU_AddNewChannelW(System.IntPtr pObj);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.IntPtr CkRssU_AddNewImageW(System.IntPtr pObj);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.IntPtr CkRssU_AddNewItemW(System.IntPtr pObj);

        /// <summary>
        /// Blocking download returning a nonzero Int32 on success; the Async variant below returns
        /// a task handle instead.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.Int32 CkRssU_DownloadRssW(System.IntPtr pObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string url);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.IntPtr CkRssU_DownloadRssAsyncW(System.IntPtr pObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string url);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.IntPtr CkRssU_getAttrW(System.IntPtr pObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string tag, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string attrName);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.IntPtr CkRssU_GetChannelW(System.IntPtr pObj, System.Int32 index);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.Int32 CkRssU_GetCountW(System.IntPtr pObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string tag);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.IntPtr CkRssU_getDateStrW(System.IntPtr pObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string tag);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.IntPtr CkRssU_GetImageW(System.IntPtr pObj);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.Int32 CkRssU_GetIntW(System.IntPtr pObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string tag);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.IntPtr CkRssU_GetItemW(System.IntPtr pObj, System.Int32 index);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.IntPtr CkRssU_getStringW(System.IntPtr pObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string tag);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.Int32 CkRssU_LoadRssFileW(System.IntPtr pObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string filePath);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.Int32 CkRssU_LoadRssStringW(System.IntPtr pObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string rssString);

        /// <summary>
        /// Receives a Task's raw handle from getImpl, or zero when the managed task is null.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.Int32 CkRssU_LoadTaskCallerW(System.IntPtr pObj, System.IntPtr task);

        /// <summary>
        /// The index argument picks one occurrence of a repeated tag, unlike getAttrW, which takes
        /// no index.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.IntPtr CkRssU_mGetAttrW(System.IntPtr pObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string tag, System.Int32 index, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string attrName);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.IntPtr CkRssU_mGetStringW(System.IntPtr pObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string tag, System.Int32 index);

        /// <summary>
        /// The M-prefixed setters return a status, while the unindexed SetAttrW and SetStringW
        /// return void.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.Int32 CkRssU_MSetAttrW(System.IntPtr pObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string tag, System.Int32 idx, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string attrName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string value);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.Int32 CkRssU_MSetStringW(System.IntPtr pObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string tag, System.Int32 idx, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string value);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern void CkRssU_NewRssW(System.IntPtr pObj);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern void CkRssU_RemoveW(System.IntPtr pObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string tag);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.Int32 CkRssU_SaveLastErrorW(System.IntPtr pObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string path);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern void CkRssU_SetAttrW(System.IntPtr pObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string tag, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string attrName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string value);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern void CkRssU_SetDateNowW(System.IntPtr pObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string tag);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern void CkRssU_SetDateStrW(System.IntPtr pObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string tag, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string dateTimeStr);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern void CkRssU_SetIntW(System.IntPtr pObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string tag, System.Int32 value);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern void CkRssU_SetStringW(System.IntPtr pObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string tag, 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string value);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern System.IntPtr CkRssU_toXmlStringW(System.IntPtr pObj);

        //  Callback functions...
        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern void CkRssU_setFnAbortCheckW(System.IntPtr pObj, AbortCheck delegateFn);
        /// <summary>
        /// Each setFn import takes a managed delegate, and the marshaler turns it into a native
        /// function pointer for the object behind pObj.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern void CkRssU_setFnPercentDoneW(System.IntPtr pObj, PercentDone delegateFn);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern void CkRssU_setFnProgressInfoW(System.IntPtr pObj, ProgressInfo delegateFn);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern void CkRssU_setFnTaskIdCompletedW(System.IntPtr pObj, TaskIdCompleted delegateFn);

        [System.Runtime.InteropServices.DllImport("chilkatDnNative")]
        static extern void CkRssU_setFnTextDataW(System.IntPtr pObj, TextData delegateFn);


        //  Constructor
        public Rss() {
            // Creates a fresh native object that this wrapper owns, so disposal will release it.
            m_pObj = CkRssU_Create2W(1);
            m_needDisposal = true;
        }

        //  Used to return a C# reference to a C++ object being returned back to C#.
        public Rss(System.IntPtr p) {
            // Takes ownership of a handle returned by another native call. The handle is not
            // checked for zero here, and every caller in this class returns null before reaching
            // this constructor with a zero pointer.
            m_pObj = p;
            // Marks the adopted handle for release, so disposing a wrapper returned by GetItem,
            // AddNewChannel and similar calls frees that native object.
            m_needDisposal = true;
            Chilkat.Rss.CkRssU_setupReturnedObjCb(m_pObj);
        }

        protected override void disposeUnmanaged()
        {
            // The flag makes disposal idempotent, whether it is reached from the finalizer or from
            // elsewhere.
            if (m_needDisposal) {
                m_needDisposal = false;
                // The flag and field are cleared before the native call, so the wrapper never
                // holds a handle that has already been released, even if DisposeW does not return
                // normally.
                System.IntPtr tmp = m_pObj;
                m_pObj = System.IntPtr.Zero;
                Chilkat.Rss.CkRssU_DisposeW(tmp);
            }
        }

        // Destructor
        ~Rss() {
            // Finalizer path; if disposal already ran, m_needDisposal is false and nothing is
            // released twice.
            disposeUnmanaged();
        }

        public System.IntPtr getImpl()
        {
            // Exposes the raw handle so other wrappers can pass it to native calls, as
            // LoadTaskCaller does with Task.getImpl; it returns zero after disposal.
            return m_pObj;
        }

        // Callback function setters...
        public void setAbortCheckCb(AbortCheck callbackObj) {
            // The delegate is marshaled to a native function pointer. The field keeps a managed
            // reference to it, so the garbage collector cannot reclaim it while native code still
            // holds the pointer.
            m_abortCheckCb = callbackObj;
            CkRssU_setFnAbortCheckW(m_pObj, callbackObj);
        }

        /// <summary>
        /// Same store-then-register pattern as setAbortCheckCb; the field keeps only the latest
        /// delegate reachable.
        /// </summary>
        public void setPercentDoneCb(PercentDone callbackObj) {
            m_percentDoneCb = callbackObj;
            CkRssU_setFnPercentDoneW(m_pObj, callbackObj);
        }

        /// <summary>
        /// ProgressInfo delegates receive name and value pairs as UTF-16 strings marshaled from
        /// native code.
        /// </summary>
        public void setProgressInfoCb(ProgressInfo callbackObj) {
            m_progressInfoCb = callbackObj;
            CkRssU_setFnProgressInfoW(m_pObj, callbackObj);
        }

        /// <summary>
        /// The stored delegate is invoked with the integer id of a completed task, for example one
        /// started through DownloadRssAsync.
        /// </summary>
        public void setTaskIdCompletedCb(TaskIdCompleted callbackObj) {
            m_taskIdCompletedCb = callbackObj;
            CkRssU_setFnTaskIdCompletedW(m_pObj, callbackObj);
        }

        public void setTextDataCb(TextData callbackObj) {
            m_textDataCb = callbackObj;
            CkRssU_setFnTextDataW(m_pObj, callbackObj);
        }

        // Callback function delegates...
        public delegate void AbortCheck([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] out bool abort);
        /// <summary>
        /// pctDone arrives as a 4-byte integer, and abort follows the same convention as
        /// AbortCheck.
        /// </summary>
        public delegate void PercentDone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int pctDone, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] out bool abort);
        public delegate void ProgressInfo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string value);
        public delegate void TaskIdCompleted(int taskId);
        public delegate void TextData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string data);

        //! <summary>
        //! Path of the file where the component will log HTTP requests/responses for debugging
        //! purposes.
        //! </summary>
        public string DebugLogFilePath {
            // The getter converts the native string pointer, and the setter passes the managed
            // string directly as UTF-16.
            get { return ckFromUni(Chilkat.Rss.CkRssU_debugLogFilePathW(m_pObj)); }
            set { Chilkat.Rss.CkRssU_putDebugLogFilePathW(m_pObj,value); }
        }
        //! <summary>
        //! The HTML representation of the last error.
        //! In C#, declared as String.
        //! </summary>
        public string LastErrorHtml {
            get { return ckFromUni(Chilkat.Rss.CkRssU_lastErrorHtmlW(m_pObj)); }
        }
        //! <summary>
        //! The text-only representation of the last error.
        //! </summary>
        public string LastErrorText {
            get { return ckFromUni(Chilkat.Rss.CkRssU_lastErrorTextW(m_pObj)); }
        }
        //! <summary>
        //! The XML representation of the last error.
        //! </summary>
        public string LastErrorXml {
            get { return ckFromUni(Chilkat.Rss.CkRssU_lastErrorXmlW(m_pObj)); }
        }
        //! <summary>
        //! In C#, declared as bool.
        //! </summary>
        public bool LastMethodSuccess {
            // Any nonzero native value reads as true; a native 2, for instance, yields true and a
            // native 0 yields false.
            get { return ((Chilkat.Rss.CkRssU_getLastMethodSuccessW(m_pObj) == 0)?false:true); }
            // Writes exactly 1 for true and 0 for false.
            set { Chilkat.Rss.CkRssU_putLastMethodSuccessW(m_pObj,(value == true)?1:0);  }
        }
        //! <summary>
        //! Returns the number of channels in the RSS feed. This property is only valid after
        //! successfully loading an RSS feed.
        //! </summary>
        public int NumChannels {
            // Read directly from the native object each time, without caching, so it reflects the
            // most recent load.
            get { return Chilkat.Rss.CkRssU_getNumChannelsW(m_pObj); }
        }
        //! <summary>
        //! The number of items in the channel. This property is only valid after successfully
        //! loading an RSS feed.
        //! </summary>
        public int NumItems {
            get { return Chilkat.Rss.CkRssU_getNumItemsW(m_pObj); }
        }
        //! <summary>
        //! Causes detailed information about each HTTP request/response to be captured and
        //! stored in the log file specified by the DebugLogFilePath property. This is useful for
        //! debugging and troubleshooting purposes.
        //! </summary>
        public bool VerboseLogging {
            // Same nonzero-is-true mapping as LastMethodSuccess.
            get { return ((Chilkat.Rss.CkRssU_getVerboseLoggingW(m_pObj) == 0)?false:true); }
            set { Chilkat.Rss.CkRssU_putVerboseLoggingW(m_pObj,(value == true)?1:0);  }
        }
        //! <summary>
        //! Version of the component/library, such as "10.1.0"
        //! </summary>
        public string Version {
            get { return ckFromUni(Chilkat.Rss.CkRssU_versionW(m_pObj)); }
        }
        // method: AddNewChannel
        public Chilkat.Rss AddNewChannel() {
            // A zero pointer from native code becomes null, so callers must check the result.
            // Otherwise the channel comes back as its own owning Rss wrapper, which can be filled
            // with SetString and AddNewItem.
            System.IntPtr retval = Chilkat.Rss.CkRssU_AddNewChannelW(m_pObj);
            if (retval == System.IntPtr.Zero) {
                return null;
            }
            return new Chilkat.Rss(retval);
        }
        // method: AddNewImage
        public Chilkat.Rss AddNewImage() {
            // Same null-or-wrapper conversion as AddNewChannel, applied to the new image element.
            System.IntPtr retval = Chilkat.Rss.CkRssU_AddNewImageW(m_pObj);
            if (retval == System.IntPtr.Zero) {
                return null;
            }
            return new Chilkat.Rss(retval);
        }
        // method: AddNewItem
        public Chilkat.Rss AddNewItem() {
            // Each call wraps a fresh native handle, and disposing the returned Rss releases only
            // that handle.
            System.IntPtr retval = Chilkat.Rss.CkRssU_AddNewItemW(m_pObj);
            if (retval == System.IntPtr.Zero) {
                return null;
            }
            return new Chilkat.Rss(retval);
        }
        // method: DownloadRss
        public bool DownloadRss(string url) {
            // The native Int32 is mapped to bool, zero meaning failure; LastErrorText is the
            // property that exposes error details.
            int retval = Chilkat.Rss.CkRssU_DownloadRssW(m_pObj, url);
            return ((retval == 0)?false:true);
        }
        // method: DownloadRssAsync
        public Chilkat.Task DownloadRssAsync(string url) {
            // Returns a Task wrapper around the native task handle, or null when none is returned;
            // the download runs in that task rather than in this call.
            System.IntPtr retval = Chilkat.Rss.CkRssU_DownloadRssAsyncW(m_pObj, url);
            if (retval == System.IntPtr.Zero) {
                return null;
            }
            return new Chilkat.Task(retval);
        }
        // method: GetAttr
        public string GetAttr(string tag, string attrName) {
            // Returns whatever ckFromUni produces for the native pointer, and no null or zero
            // check is made at this layer.
            System.IntPtr retval = Chilkat.Rss.CkRssU_getAttrW(m_pObj, tag, attrName);
            return ckFromUni(retval);
        }
        // method: GetChannel
        public Chilkat.Rss GetChannel(int index) {
            // The index is passed through unchecked; an index with no channel yields null only if
            // the native side returns a zero pointer.
            System.IntPtr retval = Chilkat.Rss.CkRssU_GetChannelW(m_pObj, index);
            if (retval == System.IntPtr.Zero) {
                return null;
            }
            return new Chilkat.Rss(retval);
        }
        // method: GetCount
        public int GetCount(string tag) {
            // Returns the native count for tag unchanged.
            return Chilkat.Rss.CkRssU_GetCountW(m_pObj, tag);
        }
        // method: GetDateStr
        public string GetDateStr(string tag) {
            // Date values are read as strings and converted like any other native string result.
            System.IntPtr retval = Chilkat.Rss.CkRssU_getDateStrW(m_pObj, tag);
            return ckFromUni(retval);
        }
        // method: GetImage
        public Chilkat.Rss GetImage() {
            // Same zero-to-null mapping as the other element getters, with no index because there
            // is a single image lookup.
            System.IntPtr retval = Chilkat.Rss.CkRssU_GetImageW(m_pObj);
            if (retval == System.IntPtr.Zero) {
                return null;
            }
            return new Chilkat.Rss(retval);
        }
        // method: GetInt
        public int GetInt(string tag) {
            // The native integer is returned as is, and no separate failure value is visible at
            // this layer.
            return Chilkat.Rss.CkRssU_GetIntW(m_pObj, tag);
        }
        // method: GetItem
        public Chilkat.Rss GetItem(int index) {
            // Index passed through unchecked, so a returned item, when not null, is an owning Rss
            // wrapper like a channel.
            System.IntPtr retval = Chilkat.Rss.CkRssU_GetItemW(m_pObj, index);
            if (retval == System.IntPtr.Zero) {
                return null;
            }
            return new Chilkat.Rss(retval);
        }
        // method: GetString
        public string GetString(string tag) {
            System.IntPtr retval = Chilkat.Rss.CkRssU_getStringW(m_pObj, tag);
            // Same conversion path as GetAttr, reading element text instead of an attribute.
            return ckFromUni(retval);
        }
        // method: LoadRssFile
        public bool LoadRssFile(string filePath) {
            // Nonzero native result means the file loaded, which is the point after which
            // NumChannels and NumItems are described as valid.
            int retval = Chilkat.Rss.CkRssU_LoadRssFileW(m_pObj, filePath);
            return ((retval == 0)?false:true);
        }
        // method: LoadRssString
        public bool LoadRssString(string rssString) {
            // Parses the feed from an in-memory string rather than a path, and returns a bool in
            // the same way as LoadRssFile.
            int retval = Chilkat.Rss.CkRssU_LoadRssStringW(m_pObj, rssString);
            return ((retval == 0)?false:true);
        }
        // method: LoadTaskCaller
        public bool LoadTaskCaller(Chilkat.Task task) {
            // A null task is sent as a zero handle rather than throwing, and the native status is
            // mapped to bool.
            int retval = Chilkat.Rss.CkRssU_LoadTaskCallerW(m_pObj, task == null ? System.IntPtr.Zero : task.getImpl());
            return ((retval == 0)?false:true);
        }
        // method: MGetAttr
        public string MGetAttr(string tag, int index, string attrName) {
            // Indexed form of GetAttr; index selects which occurrence of tag to read.
            System.IntPtr retval = Chilkat.Rss.CkRssU_mGetAttrW(m_pObj, tag, index, attrName);
            return ckFromUni(retval);
        }
        // method: MGetString
        public string MGetString(string tag, int index) {
            // Indexed form of GetString, converted through ckFromUni like the other string
            // results.
            System.IntPtr retval = Chilkat.Rss.CkRssU_mGetStringW(m_pObj, tag, index);
            return ckFromUni(retval);
        }
        // method: MSetAttr
        public bool MSetAttr(string tag, int idx, string attrName, string value) {
            // Indexed attribute write; unlike SetAttr, it reports success as a bool.
            int retval = Chilkat.Rss.CkRssU_MSetAttrW(m_pObj, tag, idx, attrName, value);
            return ((retval == 0)?false:true);
        }
        // method: MSetString
        public bool MSetString(string tag, int idx, string value) {
            // Indexed text write, returning nonzero-as-true from the native status.
            int retval = Chilkat.Rss.CkRssU_MSetStringW(m_pObj, tag, idx, value);
            return ((retval == 0)?false:true);
        }
        // method: NewRss
        public void NewRss() {
            // Resets the native object in place; the handle in m_pObj stays the same.
            Chilkat.Rss.CkRssU_NewRssW(m_pObj);
        }
        // method: Remove
        public void Remove(string tag) {
            // Void call, so this wrapper gives no signal about whether tag was present.
            Chilkat.Rss.CkRssU_RemoveW(m_pObj, tag);
        }
        // method: SaveLastError
        public bool SaveLastError(string path) {
            // Writes the last error to path and maps the native status to bool.
            int retval = Chilkat.Rss.CkRssU_SaveLastErrorW(m_pObj, path);
            return ((retval == 0)?false:true);
        }
        // method: SetAttr
        public void SetAttr(string tag, string attrName, string value) {
            // No status is returned, so a failed attribute write cannot be detected through this
            // call.
            Chilkat.Rss.CkRssU_SetAttrW(m_pObj, tag, attrName, value);
        }
        // method: SetDateNow
        public void SetDateNow(string tag) {
            // The timestamp is produced natively, and the wrapper passes only the tag name.
            Chilkat.Rss.CkRssU_SetDateNowW(m_pObj, tag);
        }
        // method: SetDateStr
        public void SetDateStr(string tag, string dateTimeStr) {
            // dateTimeStr is forwarded as UTF-16 without parsing or validation on the managed
            // side.
            Chilkat.Rss.CkRssU_SetDateStrW(m_pObj, tag, dateTimeStr);
        }
        // method: SetInt
        public void SetInt(string tag, int value) {
            // The integer is passed by value as Int32, and there is no return status.
            Chilkat.Rss.CkRssU_SetIntW(m_pObj, tag, value);
        }
        // method: SetString
        public void SetString(string tag, string value) {
            // Unindexed text write; MSetString is the variant that targets a specific occurrence
            // and reports success.
            Chilkat.Rss.CkRssU_SetStringW(m_pObj, tag, value);
        }
        // method: ToXmlString
        public string ToXmlString() {
            // Serializes the current native document to a string through the same pointer
            // conversion used by every string getter.
            System.IntPtr retval = Chilkat.Rss.CkRssU_toXmlStringW(m_pObj);
            return ckFromUni(retval);
        }
    }
}
