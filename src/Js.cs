namespace Chilkat {
    /// <summary>
    /// Thin managed wrapper over a native script engine object; every member forwards to the native
    /// library through the handle in m_pObj, and the instance must not be used after disposal.
    /// </summary>
    public class Js : CkObject {
        private bool m_needDisposal;
        private nint m_pObj;
        private Js.AbortCheck m_abortCheckCb;
        private Js.PercentDone m_percentDoneCb;
        private Js.ProgressInfo m_progressInfoCb;
        private Js.TaskIdCompleted m_taskIdCompletedCb;
        private Js.TextData m_textDataCb;
        [System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint = "CkJsU_Create2W", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern nint CkJsU_Create2W(int bCallbackOwned);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint = "CkJsU_setupReturnedObjCb", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern void CkJsU_setupReturnedObjCb(nint pObj);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint = "CkJsU_DisposeW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern void CkJsU_DisposeW(nint pObj);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint = "CkJsU_debugLogFilePathW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern nint CkJsU_debugLogFilePathW(nint pObj);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint = "CkJsU_putDebugLogFilePathW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern void CkJsU_putDebugLogFilePathW(nint pObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string newVal);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint = "CkJsU_lastErrorHtmlW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern nint CkJsU_lastErrorHtmlW(nint pObj);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint = "CkJsU_lastErrorTextW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern nint CkJsU_lastErrorTextW(nint pObj);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint = "CkJsU_lastErrorXmlW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern nint CkJsU_lastErrorXmlW(nint pObj);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint = "CkJsU_getLastMethodSuccessW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern int CkJsU_getLastMethodSuccessW(nint pObj);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint = "CkJsU_putLastMethodSuccessW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern void CkJsU_putLastMethodSuccessW(nint pObj, int newVal);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint = "CkJsU_getTimeoutSecondsW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern int CkJsU_getTimeoutSecondsW(nint pObj);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint = "CkJsU_putTimeoutSecondsW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern void CkJsU_putTimeoutSecondsW(nint pObj, int newVal);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint = "CkJsU_getVerboseLoggingW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern int CkJsU_getVerboseLoggingW(nint pObj);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint = "CkJsU_putVerboseLoggingW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern void CkJsU_putVerboseLoggingW(nint pObj, int newVal);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint = "CkJsU_versionW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern nint CkJsU_versionW(nint pObj);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint = "CkJsU_CallFunctionW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern int CkJsU_CallFunctionW(nint pObj, nint funcJson, nint resultJson);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint = "CkJsU_CallFunctionAsyncW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern nint CkJsU_CallFunctionAsyncW(nint pObj, nint funcJson, nint resultJson);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint = "CkJsU_ConsoleOutputSbW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern void CkJsU_ConsoleOutputSbW(nint pObj, nint sb);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint = "CkJsU_EvalW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern int CkJsU_EvalW(nint pObj, nint jscript, nint resultJson);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint = "CkJsU_EvalAsyncW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern nint CkJsU_EvalAsyncW(nint pObj, nint jscript, nint resultJson);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint = "CkJsU_SetCkPermissionW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern int CkJsU_SetCkPermissionW(nint pObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string chilkatClassName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string permission);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint = "CkJsU_setFnAbortCheckW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern void CkJsU_setFnAbortCheckW(nint pObj, Js.AbortCheck delegateFn);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint = "CkJsU_setFnPercentDoneW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern void CkJsU_setFnPercentDoneW(nint pObj, Js.PercentDone delegateFn);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint = "CkJsU_setFnProgressInfoW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern void CkJsU_setFnProgressInfoW(nint pObj, Js.ProgressInfo delegateFn);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint = "CkJsU_setFnTaskIdCompletedW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern void CkJsU_setFnTaskIdCompletedW(nint pObj, Js.TaskIdCompleted delegateFn);
        [System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint = "CkJsU_setFnTextDataW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern void CkJsU_setFnTextDataW(nint pObj, Js.TextData delegateFn);
        public Js()
        {
            // The argument 1 is passed as the callback-owned flag; the object created here is
            // owned and later freed by this wrapper.
            this.m_pObj = Js.CkJsU_Create2W(1);
            this.m_needDisposal = true;
        }

        /// <summary>
        /// Wraps a native object created elsewhere; this instance takes ownership and will dispose
        /// it, so the same pointer must not be wrapped twice.
        /// </summary>
        public Js(nint p)
        {
            this.m_pObj = p;
            this.m_needDisposal = true;
            // Unlike the parameterless constructor, a returned object is not created with callback
            // ownership, so the native side is told to set up its callback plumbing here.
            Js.CkJsU_setupReturnedObjCb(this.m_pObj);
        }

        protected override void disposeUnmanaged()
        {
            // The flag makes disposal idempotent: an explicit dispose followed by the finalizer,
            // or two dispose calls, release the native object only once.
            if (this.m_needDisposal)
            {
                this.m_needDisposal = false;
                // The handle is copied and the field zeroed before the native dispose call, so any
                // later call through getImpl or a property passes a null handle rather than a
                // freed one.
                nint num = this.m_pObj;
                this.m_pObj = System.IntPtr.Zero;
                Js.CkJsU_DisposeW(num);
            }
        }

        /// <summary>
        /// The finalizer runs disposeUnmanaged only, so a wrapper that was never disposed
        /// explicitly still frees its native object when collected.
        /// </summary>
        ~Js()
        {
            this.disposeUnmanaged();
        }

        /// <summary>
        /// Returns the raw native handle, which is zero after disposal; the returned value is not
        /// owned by the caller and must not be disposed separately.
        /// </summary>
        public nint getImpl()
        {
            return this.m_pObj;
        }

        /// <summary>
        /// Setup a callback function that will be called frequently during long-running operations.
        /// </summary>
        public void setAbortCheckCb(Js.AbortCheck callbackObj)
        {
            // The delegate is handed to native code as a function pointer, and this class keeps a
            // reference to it, so the garbage collector cannot reclaim it while native code may
            // invoke it.
            m_abortCheckCb = callbackObj;
            Js.CkJsU_setFnAbortCheckW(this.m_pObj, callbackObj);
        }

        /// <summary>
        /// Setup a callback function that will be called as a long running task makes progress.
        /// </summary>
        public void setPercentDoneCb(Js.PercentDone callbackObj)
        {
            m_percentDoneCb = callbackObj;
            Js.CkJsU_setFnPercentDoneW(this.m_pObj, callbackObj);
        }

        /// <summary>
        /// Setup a callback function that will be called as a long running task makes progress.
        /// </summary>
        public void setProgressInfoCb(Js.ProgressInfo callbackObj)
        {
            m_progressInfoCb = callbackObj;
            Js.CkJsU_setFnProgressInfoW(this.m_pObj, callbackObj);
        }

        /// <summary>
        /// Setup a callback function for asynchronous tasks. This event callback is called when an asynchronous task completes.
        /// </summary>
        public void setTaskIdCompletedCb(Js.TaskIdCompleted callbackObj)
        {
            m_taskIdCompletedCb = callbackObj;
            Js.CkJsU_setFnTaskIdCompletedW(this.m_pObj, callbackObj);
        }

        /// <summary>
        /// Setup a callback function that receives textual data.
        /// </summary>
        public void setTextDataCb(Js.TextData callbackObj)
        {
            m_textDataCb = callbackObj;
            Js.CkJsU_setFnTextDataW(this.m_pObj, callbackObj);
        }


        /// <summary>
        /// If not an empty string, specifies a text file to which various automatically logged
        /// information is written.
        /// </summary>
        public string DebugLogFilePath
        {
            // ckFromUni converts the native wide string returned for this object into a managed
            // string; the same conversion is used by every string getter here.
            get { return Js.ckFromUni(Js.CkJsU_debugLogFilePathW(this.m_pObj)); }
            set { Js.CkJsU_putDebugLogFilePathW(this.m_pObj, value); }
        }


        /// <summary>
        /// Returns the LastErrorText in HTML format.
        /// </summary>
        public string LastErrorHtml
        {
            get { return Js.ckFromUni(Js.CkJsU_lastErrorHtmlW(this.m_pObj)); }
        }


        /// <summary>
        /// Upon completion of a method call, if the method failed, this property will contain information about the failure.
        /// </summary>
        public string LastErrorText
        {
            get { return Js.ckFromUni(Js.CkJsU_lastErrorTextW(this.m_pObj)); }
        }


        /// <summary>
        /// Returns the LastErrorText in XML format.
        /// </summary>
        public string LastErrorXml
        {
            get { return Js.ckFromUni(Js.CkJsU_lastErrorXmlW(this.m_pObj)); }
        }


        /// <summary>
        /// Indicates the outcome of the last method called. This property is automatically reset at the beginning of each method. When a method is called, the caller should
        /// always check the LastMethodSuccess property or the return value of the method to determine the outcome.
        /// </summary>
        public bool LastMethodSuccess
        {
            get { return Js.CkJsU_getLastMethodSuccessW(this.m_pObj) != 0; }
            // Booleans cross the native boundary as int: true becomes 1 and false 0, and on read
            // any nonzero value counts as true.
            set { Js.CkJsU_putLastMethodSuccessW(this.m_pObj, value == true ? 1 : 0); }
        }


        /// <summary>
        /// Used as the default synchronous timeout (in seconds) for various JS functions.
        /// </summary>
        public int TimeoutSeconds
        {
            get { return Js.CkJsU_getTimeoutSecondsW(this.m_pObj); }
            set { Js.CkJsU_putTimeoutSecondsW(this.m_pObj, value); }
        }


        /// <summary>
        /// If true, logging will be verbose. This property controls the verbosity of logging.
        /// </summary>
        public bool VerboseLogging
        {
            get { return Js.CkJsU_getVerboseLoggingW(this.m_pObj) != 0; }
            set { Js.CkJsU_putVerboseLoggingW(this.m_pObj, value == true ? 1 : 0); }
        }


        /// <summary>
        /// Version of the component/library, such as "10.1.0"
        /// </summary>
        public string Version
        {
            get { return Js.ckFromUni(Js.CkJsU_versionW(this.m_pObj)); }
        }


        /// <summary>
        /// Calls a function, such as "func(arg1, arg2)", or an object method, such as "foo.method(arg1)", synchronously and collects the return value.
        /// The return value (if any) may be retrieved by examining the output JSON.
        /// </summary>
        public bool CallFunction(Chilkat.JsonObject funcJson, Chilkat.JsonObject resultJson)
        {
            // A null JsonObject argument is passed as a zero handle; how the native call treats a
            // missing function or result object is decided there, and the return value is the only
            // success signal.
            return Js.CkJsU_CallFunctionW(this.m_pObj, funcJson == null ? System.IntPtr.Zero : funcJson.getImpl(), resultJson == null ? System.IntPtr.Zero : resultJson.getImpl()) != 0;
        }


        /// <summary>
        /// Asynchronous version of the CallFunction method.
        /// </summary>
        public Task CallFunctionAsync(Chilkat.JsonObject funcJson, Chilkat.JsonObject resultJson)
        {
            // The asynchronous call starts nothing until the returned Task is run; a zero handle
            // means the task could not be created and is reported as null, so callers must check
            // for null before using the result.
            nint intPtr = Js.CkJsU_CallFunctionAsyncW(this.m_pObj, funcJson == null ? System.IntPtr.Zero : funcJson.getImpl(), resultJson == null ? System.IntPtr.Zero : resultJson.getImpl());
            if (intPtr == System.IntPtr.Zero)
            {
                return null;
            }
            // The Task wrapper takes ownership of the native task handle.
            return new Chilkat.Task(intPtr);
        }


        /// <summary>
        /// Appends the console output captured to a StringBuilder object.
        /// </summary>
        public void ConsoleOutputSb(Chilkat.StringBuilder sb)
        {
            // Console output is appended to sb, not replacing its content; a null sb is passed as
            // a zero handle.
            Js.CkJsU_ConsoleOutputSbW(this.m_pObj, sb == null ? System.IntPtr.Zero : sb.getImpl());
        }


        /// <summary>
        /// Evaluates JavaScript synchronously and collects the script's return value (if any). The return value may be retrieved by inspecting
        /// the output json.
        /// </summary>
        public bool Eval(Chilkat.StringBuilder jscript, Chilkat.JsonObject resultJson)
        {
            // Both the script text and the result object go as native handles, so the
            // StringBuilder and JsonObject must stay undisposed for the duration of the call.
            return Js.CkJsU_EvalW(this.m_pObj, jscript == null ? System.IntPtr.Zero : jscript.getImpl(), resultJson == null ? System.IntPtr.Zero : resultJson.getImpl()) != 0;
        }


        /// <summary>
        /// Asynchronous version of the Eval method.
        /// </summary>
        public Task EvalAsync(Chilkat.StringBuilder jscript, Chilkat.JsonObject resultJson)
        {
            // Same null-task convention as CallFunctionAsync: a zero handle from native code
            // yields null instead of a Task.
            nint intPtr = Js.CkJsU_EvalAsyncW(this.m_pObj, jscript == null ? System.IntPtr.Zero : jscript.getImpl(), resultJson == null ? System.IntPtr.Zero : resultJson.getImpl());
            if (intPtr == System.IntPtr.Zero)
            {
                return null;
            }
            return new Chilkat.Task(intPtr);
        }


        /// <summary>
        /// Sets the permission granted to scripts for the named class.
        /// </summary>
        public bool SetCkPermission(string chilkatClassName, string permission)
        {
            // Strings are marshalled as null-terminated UTF-16; a nonzero result means the
            // permission was accepted.
            return Js.CkJsU_SetCkPermissionW(this.m_pObj, chilkatClassName, permission) != 0;
        }

        /// <summary>
        /// Used to abort in-progress operations by returning the abort argument with a value of True, or return the abort argument unchanged
        /// to proceed normally.
        /// </summary>
        public delegate void AbortCheck([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] out bool abort);

        /// <summary>
        /// Receives event callbacks during long-running operations.
        /// </summary>
        public delegate void PercentDone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int pctDone, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] out bool abort);

        /// <summary>
        /// Receives event callbacks during long-running operations.
        /// </summary>
        public delegate void ProgressInfo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string value);

        /// <summary>
        /// Receives the taskId that completed.
        /// </summary>
        public delegate void TaskIdCompleted(int taskId);

        /// <summary>
        /// Receives textual data.
        /// </summary>
        public delegate void TextData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string data);
    }
}
