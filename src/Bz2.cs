/*
 * Wraps a native compression object, held as an IntPtr handle, and forwards each property and
 * method through P/Invoke to functions exported by chilkatDnNative. A constructor obtains or
 * adopts the handle, every later call passes m_pObj as the first argument, and disposeUnmanaged
 * releases it at most once. Native int results become bool by testing against zero, and each Async
 * method wraps the returned native handle in a Task, or returns null when that handle is zero. The
 * callback setters store each delegate in a field and also hand it to the native object.
 */
namespace Chilkat {
    using System;
    using System.Runtime.InteropServices;

    public class Bz2 : CkObject {
        /// <summary>
        /// These signatures must match what the native side calls: bool is marshalled as a 4-byte
        /// Win32 BOOL, int as a 32-bit I4, and strings as UTF-16 LPWStr.
        /// </summary>
        public delegate void AbortCheck([MarshalAs(UnmanagedType.Bool)]  out bool abort);
        public delegate void PercentDone([MarshalAs(UnmanagedType.I4)] int  pctDone, [MarshalAs(UnmanagedType.Bool)]  out bool abort);
        public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)]  string name, [MarshalAs(UnmanagedType.LPWStr)]  string value);
        public delegate void TaskIdCompleted(int taskId);
        public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)]  string data);

        /// <summary>
        /// DllImport binds to the library when a function is first called, so a missing
        /// chilkatDnNative shows up as DllNotFoundException at that call rather than when the class
        /// loads.
        /// </summary>
        [DllImport("chilkatDnNative")]
        private static extern IntPtr CkBz2U_Create2W(int bCallbackOwned);
        [DllImport("chilkatDnNative")]
        private static extern void CkBz2U_setupReturnedObjCb(IntPtr pObj);
        [DllImport("chilkatDnNative")]
        private static extern void CkBz2U_DisposeW(IntPtr pObj);

        [DllImport("chilkatDnNative")]
        private static extern int CkBz2U_getAbortCurrentW(IntPtr pObj);
        [DllImport("chilkatDnNative")]
        private static extern void CkBz2U_putAbortCurrentW(IntPtr pObj, int newPropVal);

        [DllImport("chilkatDnNative")]
        private static extern IntPtr CkBz2U_debugLogFilePathW(IntPtr pObj);
        [DllImport("chilkatDnNative")]
        private static extern void CkBz2U_putDebugLogFilePathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newPropVal);

        [DllImport("chilkatDnNative")]
        private static extern int CkBz2U_getHeartbeatMsW(IntPtr pObj);
        [DllImport("chilkatDnNative")]
        private static extern void CkBz2U_putHeartbeatMsW(IntPtr pObj, int newPropVal);

        [DllImport("chilkatDnNative")]
        private static extern IntPtr CkBz2U_lastErrorHtmlW(IntPtr pObj);

        [DllImport("chilkatDnNative")]
        private static extern IntPtr CkBz2U_lastErrorTextW(IntPtr pObj);

        [DllImport("chilkatDnNative")]
        private static extern IntPtr CkBz2U_lastErrorXmlW(IntPtr pObj);

        [DllImport("chilkatDnNative")]
        private static extern int CkBz2U_getLastMethodSuccessW(IntPtr pObj);
        [DllImport("chilkatDnNative")]
        private static extern void CkBz2U_putLastMethodSuccessW(IntPtr pObj, int newPropVal);

        [DllImport("chilkatDnNative")]
        private static extern int CkBz2U_getVerboseLoggingW(IntPtr pObj);
        [DllImport("chilkatDnNative")]
        private static extern void CkBz2U_putVerboseLoggingW(IntPtr pObj, int newPropVal);

        [DllImport("chilkatDnNative")]
        private static extern IntPtr CkBz2U_versionW(IntPtr pObj);

        /// <summary>
        /// Synchronous operations return an int status that the wrappers map to bool, where nonzero
        /// means true.
        /// </summary>
        [DllImport("chilkatDnNative")]
        private static extern int CkBz2U_CompressBdW(IntPtr pObj, IntPtr bd);

        /// <summary>
        /// Async imports return a pointer to a native task object, and zero means none was created.
        /// </summary>
        [DllImport("chilkatDnNative")]
        private static extern IntPtr CkBz2U_CompressBdAsyncW(IntPtr pObj, IntPtr bd);

        [DllImport("chilkatDnNative")]
        private static extern int CkBz2U_CompressFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string inFilename, [MarshalAs(UnmanagedType.LPWStr)] string toPath);

        [DllImport("chilkatDnNative")]
        private static extern IntPtr CkBz2U_CompressFileAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string inFilename, [MarshalAs(UnmanagedType.LPWStr)] string toPath);

        /// <summary>
        /// pRetVal is a native byte buffer created by newCkByteData, which the call fills with the
        /// output bytes.
        /// </summary>
        [DllImport("chilkatDnNative")]
        private static extern int CkBz2U_CompressFileToMemW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string inFilename, IntPtr pRetVal);

        [DllImport("chilkatDnNative")]
        private static extern IntPtr CkBz2U_CompressFileToMemAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string inFilename);

        [DllImport("chilkatDnNative")]
        private static extern int CkBz2U_CompressMemoryW(IntPtr pObj, IntPtr inData, IntPtr pRetVal);

        [DllImport("chilkatDnNative")]
        private static extern IntPtr CkBz2U_CompressMemoryAsyncW(IntPtr pObj, IntPtr inData);

        [DllImport("chilkatDnNative")]
        private static extern int CkBz2U_CompressMemToFileW(IntPtr pObj, IntPtr inData, [MarshalAs(UnmanagedType.LPWStr)] string toPath);

        [DllImport("chilkatDnNative")]
        private static extern IntPtr CkBz2U_CompressMemToFileAsyncW(IntPtr pObj, IntPtr inData, [MarshalAs(UnmanagedType.LPWStr)] string toPath);

        [DllImport("chilkatDnNative")]
        private static extern int CkBz2U_LoadTaskCallerW(IntPtr pObj, IntPtr task);

        [DllImport("chilkatDnNative")]
        private static extern int CkBz2U_UncompressBdW(IntPtr pObj, IntPtr bd);

        [DllImport("chilkatDnNative")]
        private static extern IntPtr CkBz2U_UncompressBdAsyncW(IntPtr pObj, IntPtr bd);

        [DllImport("chilkatDnNative")]
        private static extern int CkBz2U_UncompressFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string inFilename, [MarshalAs(UnmanagedType.LPWStr)] string toPath);

        [DllImport("chilkatDnNative")]
        private static extern IntPtr CkBz2U_UncompressFileAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string inFilename, [MarshalAs(UnmanagedType.LPWStr)] string toPath);

        [DllImport("chilkatDnNative")]
        private static extern int CkBz2U_UncompressFileToMemW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string inFilename, IntPtr pRetVal);

        [DllImport("chilkatDnNative")]
        private static extern IntPtr CkBz2U_UncompressFileToMemAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string inFilename);

        [DllImport("chilkatDnNative")]
        private static extern int CkBz2U_UncompressMemoryW(IntPtr pObj, IntPtr inData, IntPtr pRetVal);

        [DllImport("chilkatDnNative")]
        private static extern IntPtr CkBz2U_UncompressMemoryAsyncW(IntPtr pObj, IntPtr inData);

        [DllImport("chilkatDnNative")]
        private static extern int CkBz2U_UncompressMemToFileW(IntPtr pObj, IntPtr inData, [MarshalAs(UnmanagedType.LPWStr)] string toPath);

        [DllImport("chilkatDnNative")]
        private static extern IntPtr CkBz2U_UncompressMemToFileAsyncW(IntPtr pObj, IntPtr inData, [MarshalAs(UnmanagedType.LPWStr)] string toPath);

        /// <summary>
        /// The marshaller turns each delegate into a native function pointer that is only valid
        /// while the delegate object is alive, which is why the wrapper keeps references to them in
        /// fields.
        /// </summary>
        [DllImport("chilkatDnNative")]
        private static extern void CkBz2U_setFnAbortCheckW(IntPtr pObj, AbortCheck delegateFn);
        [DllImport("chilkatDnNative")]
        private static extern void CkBz2U_setFnPercentDoneW(IntPtr pObj, PercentDone delegateFn);
        [DllImport("chilkatDnNative")]
        private static extern void CkBz2U_setFnProgressInfoW(IntPtr pObj, ProgressInfo delegateFn);
        [DllImport("chilkatDnNative")]
        private static extern void CkBz2U_setFnTaskIdCompletedW(IntPtr pObj, TaskIdCompleted delegateFn);
        [DllImport("chilkatDnNative")]
        private static extern void CkBz2U_setFnTextDataW(IntPtr pObj, TextData delegateFn);

        /// <summary>
        /// Cleared by the first disposeUnmanaged call so that CkBz2U_DisposeW runs at most once per
        /// handle.
        /// </summary>
        private bool m_needDisposal;
        /// <summary>
        /// Native handle passed to every import; it is IntPtr.Zero after disposal.
        /// </summary>
        private IntPtr m_pObj;
        /// <summary>
        /// These fields exist only to keep the registered delegates reachable from this object.
        /// </summary>
        private AbortCheck m_abortCheckCb;
        private PercentDone m_percentDoneCb;
        private ProgressInfo m_progressInfoCb;
        private TaskIdCompleted m_taskIdCompletedCb;
        private TextData m_textDataCb;

        public Bz2()
        {
            m_pObj = CkBz2U_Create2W(1);
            m_needDisposal = true;
        }

        /// <summary>
        /// Adopts a handle produced elsewhere and takes ownership, so disposing this wrapper frees
        /// it; IntPtr.Zero is not rejected here.
        /// </summary>
        public Bz2(IntPtr p)
        {
            m_pObj = p;
            m_needDisposal = true;
            CkBz2U_setupReturnedObjCb(m_pObj);
        }

        protected override void disposeUnmanaged()
        {
            // Both the finalizer and any explicit disposal reach this method, and the flag makes
            // the second call a no-op.
            if (m_needDisposal)
            {
                m_needDisposal = false;
                // The field is zeroed before the native free, so this wrapper never again passes
                // the freed pointer to native code.
                IntPtr tmp = m_pObj;
                m_pObj = IntPtr.Zero;
                CkBz2U_DisposeW(tmp);
            }
        }

        ~Bz2()
        {
            // Runs on the finalizer thread only if the object is collected; when it runs, the
            // native object is freed unless it was already disposed.
            disposeUnmanaged();
        }

        public IntPtr getImpl()
        {
            // Other wrappers expose their handles the same way (bd.getImpl(), task.getImpl());
            // returning the pointer does not keep this object alive, so the caller must not use it
            // after disposal.
            return m_pObj;
        }

        /// <summary>
        /// The native library keeps this delegate, and the wrapper keeps a managed reference to it
        /// so that the garbage collector cannot collect it while native code still calls it.
        /// </summary>
        public void setAbortCheckCb(AbortCheck callbackObj)
        {
            m_abortCheckCb = callbackObj;
            // Stored before registering, so the delegate already has a managed reference by the
            // time native code holds it.
            CkBz2U_setFnAbortCheckW(m_pObj, callbackObj);
        }

        public void setPercentDoneCb(PercentDone callbackObj)
        {
            m_percentDoneCb = callbackObj;
            CkBz2U_setFnPercentDoneW(m_pObj, callbackObj);
        }

        public void setProgressInfoCb(ProgressInfo callbackObj)
        {
            m_progressInfoCb = callbackObj;
            CkBz2U_setFnProgressInfoW(m_pObj, callbackObj);
        }

        public void setTaskIdCompletedCb(TaskIdCompleted callbackObj)
        {
            m_taskIdCompletedCb = callbackObj;
            CkBz2U_setFnTaskIdCompletedW(m_pObj, callbackObj);
        }

        public void setTextDataCb(TextData callbackObj)
        {
            m_textDataCb = callbackObj;
            CkBz2U_setFnTextDataW(m_pObj, callbackObj);
        }


        public bool AbortCurrent
        {
            // The native getter returns an int, and any nonzero value reads as true.
            get { return (CkBz2U_getAbortCurrentW(m_pObj) != 0); }
            // true is sent as 1 and false as 0, the same mapping the other bool setters use.
            set { CkBz2U_putAbortCurrentW(m_pObj, value ? 1 : 0); }
        }

        public string DebugLogFilePath
        {
            // ckFromUni converts the native string pointer returned by the getter into a managed
            // string.
            get { return ckFromUni(CkBz2U_debugLogFilePathW(m_pObj)); }
            set { CkBz2U_putDebugLogFilePathW(m_pObj, value); }
        }


        public int HeartbeatMs
        {
            get { return CkBz2U_getHeartbeatMsW(m_pObj); }
            // The value goes to native code unchanged; the wrapper does no range checking, and
            // negative numbers pass through.
            set { CkBz2U_putHeartbeatMsW(m_pObj, value); }
        }


        /// <summary>
        /// LastErrorHtml, LastErrorText and LastErrorXml are read-only, and each makes a fresh
        /// native call and string conversion on every access.
        /// </summary>
        public string LastErrorHtml
        {
            get { return ckFromUni(CkBz2U_lastErrorHtmlW(m_pObj)); }
        }

        public string LastErrorText
        {
            get { return ckFromUni(CkBz2U_lastErrorTextW(m_pObj)); }
        }

        public string LastErrorXml
        {
            get { return ckFromUni(CkBz2U_lastErrorXmlW(m_pObj)); }
        }

        public bool LastMethodSuccess
        {
            get { return (CkBz2U_getLastMethodSuccessW(m_pObj) != 0); }
            // Unlike the error properties, LastMethodSuccess can also be written from managed
            // code.
            set { CkBz2U_putLastMethodSuccessW(m_pObj, value ? 1 : 0); }
        }

        public bool VerboseLogging
        {
            get { return (CkBz2U_getVerboseLoggingW(m_pObj) != 0); }
            set { CkBz2U_putVerboseLoggingW(m_pObj, value ? 1 : 0); }
        }

        public string Version
        {
            get { return ckFromUni(CkBz2U_versionW(m_pObj)); }
        }

        // ----------------------
        // Methods
        // ----------------------
        public bool CompressBd(BinData bd)
        {
            // A null BinData is passed to native code as IntPtr.Zero instead of throwing, so how
            // it is handled is decided natively and reported only through the returned bool.
            return (CkBz2U_CompressBdW(m_pObj, (bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0);
        }


        public Task CompressBdAsync(BinData bd)
        {
            IntPtr retObj = CkBz2U_CompressBdAsyncW(m_pObj, (bd == null) ? System.IntPtr.Zero : bd.getImpl());
            // Without this check a Task would wrap a zero handle, so callers must test the result
            // for null.
            if (retObj == IntPtr.Zero) { return null; }

            return new Task(retObj);
        }


        public bool CompressFile(string inFilename, string toPath)
        {
            // Both paths are passed as UTF-16 strings; a null string is marshalled as a null
            // pointer, not rejected.
            return (CkBz2U_CompressFileW(m_pObj, inFilename, toPath) != 0);
        }


        public Task CompressFileAsync(string inFilename, string toPath)
        {
            IntPtr retObj = CkBz2U_CompressFileAsyncW(m_pObj, inFilename, toPath);
            if (retObj == IntPtr.Zero) { return null; }

            return new Task(retObj);
        }

        public byte[] CompressFileToMem(string inFilename)
        {
            // A temporary native buffer receives the output and is released before returning, so
            // no native memory outlives this call.
            IntPtr outBytes = newCkByteData();
            // The int status from this call is not examined, so only the returned bytes reach the
            // caller.
            CkBz2U_CompressFileToMemW(m_pObj, inFilename, outBytes);
            // ckToBytes turns the native buffer's contents into the managed array that is
            // returned.
            byte[] retval = ckToBytes(outBytes);
            // The buffer is freed only after ckToBytes has read it; swapping these two lines would
            // read freed memory.
            disposeCkByteData(outBytes);
            return retval;
        }


        public Task CompressFileToMemAsync(string inFilename)
        {
            IntPtr retObj = CkBz2U_CompressFileToMemAsyncW(m_pObj, inFilename);
            if (retObj == IntPtr.Zero) { return null; }

            return new Task(retObj);
        }


        public bool LoadTaskCaller(Task task)
        {
            // A null task is passed as IntPtr.Zero, the same way null BinData is handled.
            return (CkBz2U_LoadTaskCallerW(m_pObj, (task == null) ? System.IntPtr.Zero : task.getImpl()) != 0);
        }


        public bool UncompressBd(BinData bd)
        {
            // Same pattern as CompressBd: null is passed as a zero handle, and nonzero status
            // means true.
            return (CkBz2U_UncompressBdW(m_pObj, (bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0);
        }


        public Task UncompressBdAsync(BinData bd)
        {
            // A zero native handle gives null, as in CompressBdAsync.
            IntPtr retObj = CkBz2U_UncompressBdAsyncW(m_pObj, (bd == null) ? System.IntPtr.Zero : bd.getImpl());
            if (retObj == IntPtr.Zero) { return null; }

            return new Task(retObj);
        }


        public bool UncompressFile(string inFilename, string toPath)
        {
            // Returns the native status as a bool; no check of the paths is done on the managed
            // side.
            return (CkBz2U_UncompressFileW(m_pObj, inFilename, toPath) != 0);
        }


        public Task UncompressFileAsync(string inFilename, string toPath)
        {
            // Returns null when native code gives back no task handle.
            IntPtr retObj = CkBz2U_UncompressFileAsyncW(m_pObj, inFilename, toPath);
            if (retObj == IntPtr.Zero) { return null; }

            return new Task(retObj);
        }

        public byte[] UncompressFileToMem(string inFilename)
        {
            // Same buffer lifecycle as CompressFileToMem: allocate, fill, copy out, free, with the
            // native int status not examined.
            IntPtr outBytes = newCkByteData();
            CkBz2U_UncompressFileToMemW(m_pObj, inFilename, outBytes);
            byte[] retval = ckToBytes(outBytes);
            disposeCkByteData(outBytes);
            return retval;
        }


        public Task UncompressFileToMemAsync(string inFilename)
        {
            // Returns null when native code gives back no task handle; otherwise a Task wraps the
            // handle.
            IntPtr retObj = CkBz2U_UncompressFileToMemAsyncW(m_pObj, inFilename);
            if (retObj == IntPtr.Zero) { return null; }

            return new Task(retObj);
        }
    }
}
