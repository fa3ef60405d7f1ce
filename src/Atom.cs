/*
 * Wraps a handle to a native Atom object from the chilkatDnNative library and forwards each
 * property and method to a matching P/Invoke export, always passing the stored handle as the first
 * argument. Native ints come back as bools, with nonzero meaning true; bool setters send 1 or 0.
 * String results arrive as pointers and are turned into managed strings by the inherited
 * ckFromUni. Returned native handles are wrapped in new Task, CkDateTime or Atom objects, or
 * become null when the handle is zero. The handle is released at most once, through
 * disposeUnmanaged or the finalizer, and every member after that sees a zero handle.
 */
namespace Chilkat {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Derives from CkObject, which supplies ckFromUni and declares the disposeUnmanaged hook
    /// overridden below.
    /// </summary>
    public class Atom : CkObject {
        /// <summary>
        /// True while this wrapper still owns m_pObj and must release it. Both constructors set it.
        /// disposeUnmanaged clears it before freeing, so a second call does nothing.
        /// </summary>
        private bool m_needDisposal;
        /// <summary>
        /// Native handle that every extern call receives. It is set by a constructor and reset to
        /// IntPtr.Zero during disposal, so calls made after disposal pass a zero handle.
        /// </summary>
        private System.IntPtr m_pObj;
        /// <summary>
        /// The five callback fields hold the delegates given to the setters, so each delegate stays
        /// reachable from managed code while native code holds a pointer to it. A delegate
        /// referenced only from native code can be collected by the garbage collector.
        /// </summary>
        private AbortCheck m_abortCheckCb;
        private PercentDone m_percentDoneCb;
        private ProgressInfo m_progressInfoCb;
        private TaskIdCompleted m_taskIdCompletedCb;
        private TextData m_textDataCb;

        #region DLL Imports
        /// <summary>
        /// Creates the native object. Its int parameter carries a bool, and the default constructor
        /// passes 1 for bCallbackOwned.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkAtomU_Create2W(int bCallbackOwned);


        /// <summary>
        /// Called only by the constructor that adopts an existing handle, after that handle has
        /// been stored.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_setupReturnedObjCb(System.IntPtr pObj);


        /// <summary>
        /// Frees the native object. disposeUnmanaged is the only caller, and it guards the call
        /// with m_needDisposal so the handle is freed once.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_DisposeW(System.IntPtr pObj);


        /// <summary>
        /// Getters for bool properties return int across the boundary, because the wrapper compares
        /// the result with zero instead of marshaling a bool directly.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkAtomU_getAbortCurrentW(System.IntPtr pObj);

        /// <summary>
        /// String getters return an IntPtr rather than a string, so the managed side converts it
        /// explicitly with ckFromUni and does not let the marshaler take ownership of the buffer.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkAtomU_debugLogFilePathW(System.IntPtr pObj);

        /// <summary>
        /// String arguments are marshaled as LPWStr, meaning null-terminated UTF-16, to match the
        /// Unicode CharSet on the import.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_putDebugLogFilePathW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkAtomU_lastErrorHtmlW(System.IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkAtomU_lastErrorTextW(System.IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkAtomU_lastErrorXmlW(System.IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkAtomU_getLastMethodSuccessW(System.IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_putLastMethodSuccessW(System.IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkAtomU_getNumEntriesW(System.IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkAtomU_getVerboseLoggingW(System.IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_putVerboseLoggingW(System.IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkAtomU_versionW(System.IntPtr pObj);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkAtomU_AddElementW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tag, [MarshalAs(UnmanagedType.LPWStr)]string value);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkAtomU_AddElementDateStrW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tag, [MarshalAs(UnmanagedType.LPWStr)]string dateTimeStr);


        /// <summary>
        /// Takes the raw handle of a CkDateTime. The managed wrappers pass IntPtr.Zero here when
        /// the CkDateTime argument is null.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkAtomU_AddElementDtW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tag, System.IntPtr dateTime);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkAtomU_AddElementHtmlW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tag, [MarshalAs(UnmanagedType.LPWStr)]string htmlStr);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkAtomU_AddElementXHtmlW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tag, [MarshalAs(UnmanagedType.LPWStr)]string xmlStr);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkAtomU_AddElementXmlW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tag, [MarshalAs(UnmanagedType.LPWStr)]string xmlStr);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_AddEntryW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string xmlStr);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_AddLinkW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string rel, [MarshalAs(UnmanagedType.LPWStr)]string href, [MarshalAs(UnmanagedType.LPWStr)]string title, [MarshalAs(UnmanagedType.LPWStr)]string typ);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_AddPersonW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tag, [MarshalAs(UnmanagedType.LPWStr)]string name, [MarshalAs(UnmanagedType.LPWStr)]string uri, [MarshalAs(UnmanagedType.LPWStr)]string email);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_DeleteElementW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tag, int index);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_DeleteElementAttrW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tag, int index, [MarshalAs(UnmanagedType.LPWStr)]string attrName);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_DeletePersonW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tag, int index);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkAtomU_DownloadAtomW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string url);


        /// <summary>
        /// Returns a task handle, or zero. DownloadAtomAsync turns zero into null and wraps any
        /// other value in a Task.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkAtomU_DownloadAtomAsyncW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string url);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkAtomU_getElementW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tag, int index);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkAtomU_getElementAttrW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tag, int index, [MarshalAs(UnmanagedType.LPWStr)]string attrName);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkAtomU_GetElementCountW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tag);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkAtomU_getElementDateStrW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tag, int index);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkAtomU_GetElementDtW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tag, int index);


        /// <summary>
        /// Returns a handle for a new native Atom. GetEntry adopts it through the IntPtr
        /// constructor, which makes that wrapper responsible for freeing it.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkAtomU_GetEntryW(System.IntPtr pObj, int index);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkAtomU_getLinkHrefW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string relName);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkAtomU_getPersonInfoW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tag, int index, [MarshalAs(UnmanagedType.LPWStr)]string tag2);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkAtomU_getTopAttrW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string attrName);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkAtomU_HasElementW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tag);


        /// <summary>
        /// Receives a task handle; LoadTaskCaller sends zero when the task argument is null.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkAtomU_LoadTaskCallerW(System.IntPtr pObj, System.IntPtr task);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkAtomU_LoadXmlW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string xmlStr);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_NewEntryW(System.IntPtr pObj);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_NewFeedW(System.IntPtr pObj);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkAtomU_SaveLastErrorW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string path);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_SetElementAttrW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tag, int index, [MarshalAs(UnmanagedType.LPWStr)]string attrName, [MarshalAs(UnmanagedType.LPWStr)]string attrValue);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_SetTopAttrW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string attrName, [MarshalAs(UnmanagedType.LPWStr)]string value);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkAtomU_toXmlStringW(System.IntPtr pObj);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_UpdateElementW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tag, int index, [MarshalAs(UnmanagedType.LPWStr)]string value);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_UpdateElementDateStrW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tag, int index, [MarshalAs(UnmanagedType.LPWStr)]string dateTimeStr);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_UpdateElementDtW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tag, int index, System.IntPtr dateTime);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_UpdateElementHtmlW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tag, int index, [MarshalAs(UnmanagedType.LPWStr)]string htmlStr);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_UpdateElementXHtmlW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tag, int index, [MarshalAs(UnmanagedType.LPWStr)]string xmlStr);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_UpdateElementXmlW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tag, int index, [MarshalAs(UnmanagedType.LPWStr)]string xmlStr);


        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_UpdatePersonW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tag, int index, [MarshalAs(UnmanagedType.LPWStr)]string name, [MarshalAs(UnmanagedType.LPWStr)]string uri, [MarshalAs(UnmanagedType.LPWStr)]string email);


        // CkTask callbacks...
        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_setFnAbortCheckW(System.IntPtr pObj, AbortCheck delegateFn);

        /// <summary>
        /// Each setter import hands a managed delegate to native code, which marshals it as a
        /// function pointer. The matching setX method stores the same delegate in a field before
        /// calling, which keeps the function pointer valid.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_setFnPercentDoneW(System.IntPtr pObj, PercentDone delegateFn);

        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_setFnProgressInfoW(System.IntPtr pObj, ProgressInfo delegateFn);

        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_setFnTaskIdCompletedW(System.IntPtr pObj, TaskIdCompleted delegateFn);

        [DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkAtomU_setFnTextDataW(System.IntPtr pObj, TextData delegateFn);
        #endregion DLL Imports


        #region Constructor and Destructor
        /// <summary>
        /// Creates and owns a fresh native object; disposeUnmanaged or the finalizer must later
        /// release it.
        /// </summary>
        public Atom()
        {
            // The 1 fills the int parameter bCallbackOwned, which the import declares as an int
            // and not a bool.
            m_pObj = CkAtomU_Create2W(1);
            m_needDisposal = true;
        }
        /// <summary>
        /// Adopts a handle produced by native code, as GetEntry does. The wrapper takes ownership,
        /// so the handle must not also be freed elsewhere. A zero handle is never checked for here;
        /// callers in this class filter it out first.
        /// </summary>
        public Atom(System.IntPtr p)
        {
            m_pObj = p;
            m_needDisposal = true;
            // Runs after m_pObj is stored, so the native setup call receives the adopted handle.
            CkAtomU_setupReturnedObjCb(m_pObj);
        }
        /// <summary>
        /// Frees the native object at most once. For example, an explicit dispose followed by the
        /// finalizer makes one DisposeW call, because the second run finds m_needDisposal already
        /// false.
        /// </summary>
        protected override void disposeUnmanaged()
        {
            if (m_needDisposal)
            {
                // Cleared before the native call so that a re-entrant or repeated call cannot
                // reach DisposeW with the same handle a second time.
                m_needDisposal = false;
                System.IntPtr tempVoidPtr = m_pObj;
                // Zeroed before the handle is freed, so getImpl and all members see IntPtr.Zero
                // and not a dangling pointer once disposal has begun.
                m_pObj = System.IntPtr.Zero;
                CkAtomU_DisposeW(tempVoidPtr);
            }
        }
        /// <summary>
        /// Finalizer path for wrappers that are never disposed explicitly. It shares the one-time
        /// guard in disposeUnmanaged.
        /// </summary>
        ~Atom()
        {
            disposeUnmanaged();
        }


        #endregion

        /// <summary>
        /// Exposes the raw handle, which other wrappers pass to their own extern calls. The handle
        /// stays owned by this object and becomes IntPtr.Zero after disposal.
        /// </summary>
        public System.IntPtr getImpl()
        {
            return m_pObj;
        }
            
     	// Callback Delegates
 
        public delegate void AbortCheck([MarshalAs(UnmanagedType.Bool)]out bool abort);
        /// <summary>
        /// The out bool parameters are marshaled as UnmanagedType.Bool, a 4-byte Win32 BOOL.
        /// Setting abort to true passes that value back to the native caller.
        /// </summary>
        public delegate void PercentDone([MarshalAs(UnmanagedType.I4)]int pctDone, [MarshalAs(UnmanagedType.Bool)]out bool abort);
        /// <summary>
        /// Both strings come from native code as LPWStr and are copied into managed strings before
        /// the delegate runs.
        /// </summary>
        public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)]string name, [MarshalAs(UnmanagedType.LPWStr)]string value);
        public delegate void TaskIdCompleted(int taskId);
        public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)]string data);

        // Callback setter methods.

        public void setAbortCheckCb(AbortCheck callbackObj)
        {
            // The field is assigned before the native registration, so the delegate is already
            // rooted when native code first gets a pointer to it. A later call replaces both the
            // field and the native registration. The same order holds in all five setters.
            m_abortCheckCb = callbackObj;
            CkAtomU_setFnAbortCheckW(m_pObj, callbackObj);
        }
        public void setPercentDoneCb(PercentDone callbackObj)
        {
            m_percentDoneCb = callbackObj;
            CkAtomU_setFnPercentDoneW(m_pObj, callbackObj);
        }
        public void setProgressInfoCb(ProgressInfo callbackObj)
        {
            m_progressInfoCb = callbackObj;
            CkAtomU_setFnProgressInfoW(m_pObj, callbackObj);
        }
        public void setTaskIdCompletedCb(TaskIdCompleted callbackObj)
        {
            m_taskIdCompletedCb = callbackObj;
            CkAtomU_setFnTaskIdCompletedW(m_pObj, callbackObj);
        }
        public void setTextDataCb(TextData callbackObj)
        {
            m_textDataCb = callbackObj;
            CkAtomU_setFnTextDataW(m_pObj, callbackObj);
        }

 
        #region Chilkat Methods
        /// <summary>
        /// Read-only here: there is a native getter but no setter.
        /// </summary>
        public bool AbortCurrent {
            get { return CkAtomU_getAbortCurrentW(m_pObj) != 0; }
        }


        /// <summary>
        /// The getter converts the returned pointer with ckFromUni. The setter passes the string
        /// straight through as UTF-16.
        /// </summary>
        public string DebugLogFilePath {
            get { return ckFromUni(CkAtomU_debugLogFilePathW(m_pObj)); }
            set { CkAtomU_putDebugLogFilePathW(m_pObj,value); }
        }


        public string LastErrorHtml {
            get { return ckFromUni(CkAtomU_lastErrorHtmlW(m_pObj)); }
        }


        public string LastErrorText {
            get { return ckFromUni(CkAtomU_lastErrorTextW(m_pObj)); }
        }


        public string LastErrorXml {
            get { return ckFromUni(CkAtomU_lastErrorXmlW(m_pObj)); }
        }


        /// <summary>
        /// Writable as well as readable; true is sent as 1 and false as 0.
        /// </summary>
        public bool LastMethodSuccess {
            get { return CkAtomU_getLastMethodSuccessW(m_pObj) != 0; }
            set { CkAtomU_putLastMethodSuccessW(m_pObj, value ? 1 : 0); }
        }


        /// <summary>
        /// Returned without change as the native int.
        /// </summary>
        public int NumEntries {
            get { return CkAtomU_getNumEntriesW(m_pObj); }
        }


        public bool VerboseLogging {
            get { return CkAtomU_getVerboseLoggingW(m_pObj) != 0; }
            set { CkAtomU_putVerboseLoggingW(m_pObj, value ? 1 : 0); }
        }


        public string Version {
            get { return ckFromUni(CkAtomU_versionW(m_pObj)); }
        }




        /// <summary>
        /// Returns the native int without change; unlike the bool-style methods, no zero comparison
        /// is applied.
        /// </summary>
        public int AddElement(string tag, string value)
        {
            return CkAtomU_AddElementW(m_pObj, tag, value);
        }

        public int AddElementDateStr(string tag, string dateTimeStr)
        {
            return CkAtomU_AddElementDateStrW(m_pObj, tag, dateTimeStr);
        }

        /// <summary>
        /// A null dateTime is not rejected here; it is sent to native code as IntPtr.Zero.
        /// </summary>
        public int AddElementDt(string tag, CkDateTime dateTime)
        {
            return CkAtomU_AddElementDtW(m_pObj, tag, dateTime == null ? System.IntPtr.Zero : dateTime.getImpl());
        }

        public int AddElementHtml(string tag, string htmlStr)
        {
            return CkAtomU_AddElementHtmlW(m_pObj, tag, htmlStr);
        }

        public int AddElementXHtml(string tag, string xmlStr)
        {
            return CkAtomU_AddElementXHtmlW(m_pObj, tag, xmlStr);
        }

        public int AddElementXml(string tag, string xmlStr)
        {
            return CkAtomU_AddElementXmlW(m_pObj, tag, xmlStr);
        }

        /// <summary>
        /// Returns nothing, so a caller cannot detect failure from the return value of this call.
        /// </summary>
        public void AddEntry(string xmlStr)
        {
            CkAtomU_AddEntryW(m_pObj, xmlStr);
        }

        public void AddLink(string rel, string href, string title, string typ)
        {
            CkAtomU_AddLinkW(m_pObj, rel, href, title, typ);
        }

        public void AddPerson(string tag, string name, string uri, string email)
        {
            CkAtomU_AddPersonW(m_pObj, tag, name, uri, email);
        }

        public void DeleteElement(string tag, int index)
        {
            CkAtomU_DeleteElementW(m_pObj, tag, index);
        }

        public void DeleteElementAttr(string tag, int index, string attrName)
        {
            CkAtomU_DeleteElementAttrW(m_pObj, tag, index, attrName);
        }

        public void DeletePerson(string tag, int index)
        {
            CkAtomU_DeletePersonW(m_pObj, tag, index);
        }

        /// <summary>
        /// A nonzero native result becomes true and zero becomes false.
        /// </summary>
        public bool DownloadAtom(string url)
        {
            return CkAtomU_DownloadAtomW(m_pObj, url) != 0;
        }

        /// <summary>
        /// Returns null when native code returns a zero handle. Otherwise it returns a new Task
        /// that wraps the handle.
        /// </summary>
        public Chilkat.Task DownloadAtomAsync(string url)
        {
			System.IntPtr tempObj = CkAtomU_DownloadAtomAsyncW(m_pObj,url);
            if (tempObj == System.IntPtr.Zero) {
                return null;
			}
			return new Chilkat.Task(tempObj);
        }

        /// <summary>
        /// Reads the result as a pointer and converts it with ckFromUni; GetElementAttr,
        /// GetElementDateStr, GetLinkHref, GetPersonInfo, GetTopAttr and ToXmlString use the same
        /// two steps.
        /// </summary>
        public string GetElement(string tag, int index)
        {
            System.IntPtr tmpPtr1 = CkAtomU_getElementW(m_pObj, tag, index);
            return ckFromUni(tmpPtr1);
        }

        public string GetElementAttr(string tag, int index, string attrName)
        {
            System.IntPtr tmpPtr1 = CkAtomU_getElementAttrW(m_pObj, tag, index, attrName);
            return ckFromUni(tmpPtr1);
        }

        public int GetElementCount(string tag)
        {
            return CkAtomU_GetElementCountW(m_pObj, tag);
        }

        public string GetElementDateStr(string tag, int index)
        {
            System.IntPtr tmpPtr1 = CkAtomU_getElementDateStrW(m_pObj, tag, index);
            return ckFromUni(tmpPtr1);
        }

        /// <summary>
        /// A zero handle yields null, so callers must null-check the result. Otherwise a new
        /// CkDateTime wraps the handle.
        /// </summary>
        public Chilkat.CkDateTime GetElementDt(string tag, int index)
        {
			System.IntPtr tempObj = CkAtomU_GetElementDtW(m_pObj,tag,index);
            if (tempObj == System.IntPtr.Zero) {
                return null;
			}
			return new Chilkat.CkDateTime(tempObj);
        }

        /// <summary>
        /// Each call that gets a nonzero handle builds a new Atom wrapper that owns that handle.
        /// Calling it twice with the same index therefore gives two separate wrappers, and each
        /// frees its own handle.
        /// </summary>
        public Chilkat.Atom GetEntry(int index)
        {
			System.IntPtr tempObj = CkAtomU_GetEntryW(m_pObj,index);
            if (tempObj == System.IntPtr.Zero) {
                return null;
			}
			return new Chilkat.Atom(tempObj);
        }

        public string GetLinkHref(string relName)
        {
            System.IntPtr tmpPtr1 = CkAtomU_getLinkHrefW(m_pObj, relName);
            return ckFromUni(tmpPtr1);
        }

        public string GetPersonInfo(string tag, int index, string tag2)
        {
            System.IntPtr tmpPtr1 = CkAtomU_getPersonInfoW(m_pObj, tag, index, tag2);
            return ckFromUni(tmpPtr1);
        }

        public string GetTopAttr(string attrName)
        {
            System.IntPtr tmpPtr1 = CkAtomU_getTopAttrW(m_pObj, attrName);
            return ckFromUni(tmpPtr1);
        }

        public bool HasElement(string tag)
        {
            return CkAtomU_HasElementW(m_pObj, tag) != 0;
        }

        /// <summary>
        /// A null task is sent as IntPtr.Zero; the native int result is then compared with zero to
        /// give the bool.
        /// </summary>
        public bool LoadTaskCaller(Chilkat.Task task)
        {
            return CkAtomU_LoadTaskCallerW(m_pObj, task == null ? System.IntPtr.Zero : task.getImpl()) != 0;
        }

        /// <summary>
        /// Returns true only when the native call returns nonzero.
        /// </summary>
        public bool LoadXml(string xmlStr)
        {
            return CkAtomU_LoadXmlW(m_pObj, xmlStr) != 0;
        }

        /// <summary>
        /// NewEntry and NewFeed call native code with only the handle and return nothing.
        /// </summary>
        public void NewEntry()
        {
            CkAtomU_NewEntryW(m_pObj);
        }

        public void NewFeed()
        {
            CkAtomU_NewFeedW(m_pObj);
        }

        /// <summary>
        /// The path is passed as UTF-16 text; a nonzero native result becomes true.
        /// </summary>
        public bool SaveLastError(string path)
        {
            return CkAtomU_SaveLastErrorW(m_pObj, path) != 0;
        }

        public void SetElementAttr(string tag, int index, string attrName, string attrValue)
        {
            CkAtomU_SetElementAttrW(m_pObj, tag, index, attrName, attrValue);
        }

        public void SetTopAttr(string attrName, string value)
        {
            CkAtomU_SetTopAttrW(m_pObj, attrName, value);
        }

        /// <summary>
        /// The XML text arrives as a pointer that ckFromUni converts into the returned string.
        /// </summary>
        public string ToXmlString()
        {
            System.IntPtr tmpPtr1 = CkAtomU_toXmlStringW(m_pObj);
            return ckFromUni(tmpPtr1);
        }

        /// <summary>
        /// The Update methods return nothing, so this wrapper reports no failure to its caller.
        /// </summary>
        public void UpdateElement(string tag, int index, string value)
        {
            CkAtomU_UpdateElementW(m_pObj, tag, index, value);
        }

        public void UpdateElementDateStr(string tag, int index, string dateTimeStr)
        {
            CkAtomU_UpdateElementDateStrW(m_pObj, tag, index, dateTimeStr);
        }

        /// <summary>
        /// As in AddElementDt, a null dateTime is sent to native code as IntPtr.Zero.
        /// </summary>
        public void UpdateElementDt(string tag, int index, CkDateTime dateTime)
        {
            CkAtomU_UpdateElementDtW(m_pObj, tag, index, dateTime == null ? System.IntPtr.Zero : dateTime.getImpl());
        }

        public void UpdateElementHtml(string tag, int index, string htmlStr)
        {
            CkAtomU_UpdateElementHtmlW(m_pObj, tag, index, htmlStr);
        }

        public void UpdateElementXHtml(string tag, int index, string xmlStr)
        {
            CkAtomU_UpdateElementXHtmlW(m_pObj, tag, index, xmlStr);
        }

        public void UpdateElementXml(string tag, int index, string xmlStr)
        {
            CkAtomU_UpdateElementXmlW(m_pObj, tag, index, xmlStr);
        }

        /// <summary>
        /// All five arguments are forwarded in the order tag, index, name, uri, email.
        /// </summary>
        public void UpdatePerson(string tag, int index, string name, string uri, string email)
        {
            CkAtomU_UpdatePersonW(m_pObj, tag, index, name, uri, email);
        }
        #endregion Chilkat Methods
    }
}
