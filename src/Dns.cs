/*
 * Wraps a native DNS resolver object in a managed class: every property and method forwards to a
 * function imported from chilkatDnNative, passing the native handle held in m_pObj as the first
 * argument. One of the two constructors obtains that handle, either by creating a new native
 * object or by adopting a pointer it is given, and disposeUnmanaged releases it at most once. All
 * settings and the nameserver list live in that native object. The managed side keeps only the
 * handle, a disposal flag and the callback delegates registered through the set...Cb methods.
 */
namespace Chilkat {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Inherits from CkObject and overrides disposeUnmanaged, which this class also calls from its
    /// own finalizer.
    /// </summary>
    public class Dns : CkObject {
        /// <summary>
        /// Each delegate type fixes how values cross the native boundary: bool out-parameters are
        /// marshaled as 4-byte Win32 BOOLs, int as a 32-bit integer, and strings as UTF-16 LPWStr
        /// pointers.
        /// </summary>
        public delegate void AbortCheck([MarshalAs(UnmanagedType.Bool)] out bool abort);
        public delegate void PercentDone([MarshalAs(UnmanagedType.I4)] int pctDone, [MarshalAs(UnmanagedType.Bool)] out bool abort);
        public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);
        public delegate void TaskIdCompleted(int taskId);
        public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)] string data);


        /// <summary>
        /// Both constructors set this to true. disposeUnmanaged clears it before releasing the
        /// handle, so only the first call releases anything.
        /// </summary>
        private bool m_needDisposal;
        /// <summary>
        /// The native handle. It becomes IntPtr.Zero once disposeUnmanaged has run, and every
        /// member passes it on unchecked.
        /// </summary>
        private System.IntPtr m_pObj;
        /// <summary>
        /// There is one field per delegate type, and each is written only by its matching setter.
        /// </summary>
        private AbortCheck m_abortCheckCb;
        private PercentDone m_percentDoneCb;
        private ProgressInfo m_progressInfoCb;
        private TaskIdCompleted m_taskIdCompletedCb;
        private TextData m_textDataCb;

        /// <summary>
        /// Every import uses CharSet.Unicode. Across this boundary, booleans travel as int (1 or
        /// 0), and strings come back as IntPtr values that ckFromUni converts.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkDnsU_Create2W(int bCallbackOwned);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkDnsU_setupReturnedObjCb(System.IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkDnsU_DisposeW(System.IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkDnsU_debugLogFilePathW(System.IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkDnsU_putDebugLogFilePathW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkDnsU_getHeartbeatMsW(System.IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkDnsU_putHeartbeatMsW(System.IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkDnsU_lastErrorHtmlW(System.IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkDnsU_lastErrorTextW(System.IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkDnsU_lastErrorXmlW(System.IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkDnsU_getLastMethodSuccessW(System.IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkDnsU_putLastMethodSuccessW(System.IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkDnsU_getMaxWaitMsW(System.IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkDnsU_putMaxWaitMsW(System.IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkDnsU_getNumNameserversW(System.IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkDnsU_getTlsPrefW(System.IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkDnsU_putTlsPrefW(System.IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkDnsU_uncommonOptionsW(System.IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkDnsU_putUncommonOptionsW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkDnsU_getVerboseLoggingW(System.IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkDnsU_putVerboseLoggingW(System.IntPtr pObj, int newVal);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkDnsU_versionW(System.IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkDnsU_AddDefaultNameserversW(System.IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkDnsU_AddNameserverW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string ipAddr, int supportsTls);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkDnsU_getNameserverW(System.IntPtr pObj, int index);

        /// <summary>
        /// Returns an int that the managed wrapper treats as true when nonzero. The answer argument
        /// is a raw JSON object handle and may be IntPtr.Zero.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern int CkDnsU_QueryW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string recordType, [MarshalAs(UnmanagedType.LPWStr)] string domain, System.IntPtr answer);

        /// <summary>
        /// Returns a task handle, or IntPtr.Zero, which QueryAsync maps to null.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkDnsU_QueryAsyncW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string recordType, [MarshalAs(UnmanagedType.LPWStr)] string domain, System.IntPtr answer);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkDnsU_RemoveAllNameserversW(System.IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkDnsU_RemoveNameserverW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string ipAddr);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkDnsU_setFnAbortCheckW(System.IntPtr pObj, Chilkat.Dns.AbortCheck delegateFn);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkDnsU_setFnPercentDoneW(System.IntPtr pObj, Chilkat.Dns.PercentDone delegateFn);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkDnsU_setFnProgressInfoW(System.IntPtr pObj, Chilkat.Dns.ProgressInfo delegateFn);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkDnsU_setFnTaskIdCompletedW(System.IntPtr pObj, Chilkat.Dns.TaskIdCompleted delegateFn);

        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkDnsU_setFnTextDataW(System.IntPtr pObj, Chilkat.Dns.TextData delegateFn);
        /// <summary>
        /// Creates a new native object owned by this wrapper.
        /// </summary>
        public Dns()
        {

            m_pObj = CkDnsU_Create2W(1);
            // Marks the new handle for release by disposeUnmanaged.
            m_needDisposal = true;
        }

        /// <summary>
        /// Adopts an existing native pointer instead of creating one. Because m_needDisposal is set
        /// to true, this wrapper takes over releasing it, and the pointer must not also be released
        /// elsewhere.
        /// </summary>
        public Dns(System.IntPtr p)
        {

            m_pObj = p;
            m_needDisposal = true;
            // Runs once on the adopted pointer, before any property or method uses it.
            CkDnsU_setupReturnedObjCb(m_pObj);
        }

        /// <summary>
        /// Copies the handle, zeroes the field, and only then disposes the copy. Any later member
        /// call therefore passes IntPtr.Zero rather than a freed pointer. For example, after an
        /// explicit dispose, the finalizer's call sees m_needDisposal false and returns without
        /// calling CkDnsU_DisposeW a second time.
        /// </summary>
        protected override void disposeUnmanaged()
        {
            if (m_needDisposal)
            {
                m_needDisposal = false;
                System.IntPtr tmp = m_pObj;
                m_pObj = System.IntPtr.Zero;
                CkDnsU_DisposeW(tmp);
            }
        }
        /// <summary>
        /// Acts as the fallback when the object is never disposed explicitly, and does nothing if
        /// disposeUnmanaged already ran.
        /// </summary>
        ~Dns()
        {
            disposeUnmanaged();
        }

        /// <summary>
        /// Exposes the raw handle, the same way Query reads JsonObject.getImpl. The value is
        /// meaningful only until disposal, after which it is IntPtr.Zero.
        /// </summary>
        public System.IntPtr getImpl()
        {
            return m_pObj;
        }
        /// <summary>
        /// The delegate is handed to native code, and the wrapper keeps a reference to it, so the
        /// collector cannot reclaim it while native code still holds a pointer.
        /// </summary>
        public void setAbortCheckCb(AbortCheck callbackObj)
        {
            m_abortCheckCb = callbackObj;
            CkDnsU_setFnAbortCheckW(m_pObj, callbackObj);
        }
        /// <summary>
        /// Follows the same pattern as setAbortCheckCb: the field is stored first, then the
        /// delegate is registered natively.
        /// </summary>
        public void setPercentDoneCb(PercentDone callbackObj)
        {
            m_percentDoneCb = callbackObj;
            CkDnsU_setFnPercentDoneW(m_pObj, callbackObj);
        }
        public void setProgressInfoCb(ProgressInfo callbackObj)
        {
            m_progressInfoCb = callbackObj;
            CkDnsU_setFnProgressInfoW(m_pObj, callbackObj);
        }
        public void setTaskIdCompletedCb(TaskIdCompleted callbackObj)
        {
            m_taskIdCompletedCb = callbackObj;
            CkDnsU_setFnTaskIdCompletedW(m_pObj, callbackObj);
        }
        public void setTextDataCb(TextData callbackObj)
        {
            m_textDataCb = callbackObj;
            CkDnsU_setFnTextDataW(m_pObj, callbackObj);
        }
        /// <summary>
        /// String getters convert the returned native pointer with ckFromUni, and setters pass the
        /// managed string marshaled as UTF-16.
        /// </summary>
        public string DebugLogFilePath {
            get {
                return ckFromUni(CkDnsU_debugLogFilePathW(m_pObj));
            }
            set {
                CkDnsU_putDebugLogFilePathW(m_pObj, value);
            }
        }

        public int HeartbeatMs {
            get {
                return CkDnsU_getHeartbeatMsW(m_pObj);
            }
            set {
                CkDnsU_putHeartbeatMsW(m_pObj, value);
            }
        }
        public string LastErrorHtml {
            get {
                return ckFromUni(CkDnsU_lastErrorHtmlW(m_pObj));
            }
        }

        public string LastErrorText {
            get {
                return ckFromUni(CkDnsU_lastErrorTextW(m_pObj));
            }
        }

        public string LastErrorXml {
            get {
                return ckFromUni(CkDnsU_lastErrorXmlW(m_pObj));
            }
        }

        /// <summary>
        /// The native int is read as true for any nonzero value, so 2 and 1 both give true. Writing
        /// maps true to 1 and false to 0.
        /// </summary>
        public bool LastMethodSuccess {
            get {
                return CkDnsU_getLastMethodSuccessW(m_pObj) != 0;
            }
            set {
                CkDnsU_putLastMethodSuccessW(m_pObj, value ? 1 : 0);
            }
        }

        /// <summary>
        /// The value is passed through unchanged, with no range check on the managed side.
        /// </summary>
        public int MaxWaitMs {
            get {
                return CkDnsU_getMaxWaitMsW(m_pObj);
            }
            set {
                CkDnsU_putMaxWaitMsW(m_pObj, value);
            }
        }
        /// <summary>
        /// There is no setter. On the managed side, the count changes only when native code handles
        /// AddDefaultNameservers, AddNameserver, RemoveNameserver or RemoveAllNameservers.
        /// </summary>
        public int NumNameservers {
            get {
                return CkDnsU_getNumNameserversW(m_pObj);
            }
        }

        /// <summary>
        /// The int is forwarded as-is, so the managed side does no validation of allowed values.
        /// </summary>
        public int TlsPref {
            get {
                return CkDnsU_getTlsPrefW(m_pObj);
            }
            set {
                CkDnsU_putTlsPrefW(m_pObj, value);
            }
        }
        public string UncommonOptions {
            get {
                return ckFromUni(CkDnsU_uncommonOptionsW(m_pObj));
            }
            set {
                CkDnsU_putUncommonOptionsW(m_pObj, value);
            }
        }

        /// <summary>
        /// Uses the same nonzero-is-true reading and 1/0 writing as LastMethodSuccess.
        /// </summary>
        public bool VerboseLogging {
            get {
                return CkDnsU_getVerboseLoggingW(m_pObj) != 0;
            }
            set {
                CkDnsU_putVerboseLoggingW(m_pObj, value ? 1 : 0);
            }
        }
        public string Version {
            get {
                return ckFromUni(CkDnsU_versionW(m_pObj));
            }
        }

        public void AddDefaultNameservers()
        {
            CkDnsU_AddDefaultNameserversW(m_pObj);
        }

        /// <summary>
        /// The bool is converted to 1 or 0 before the native call, and ipAddr is passed
        /// unvalidated.
        /// </summary>
        public void AddNameserver(string ipAddr, bool supportsTls)
        {
            CkDnsU_AddNameserverW(m_pObj, ipAddr, supportsTls ? 1 : 0);
        }

        /// <summary>
        /// The index is passed straight through with no bounds check against NumNameservers here.
        /// The native string pointer is then converted with ckFromUni.
        /// </summary>
        public string GetNameserver(int index)
        {
            System.IntPtr ptr = CkDnsU_getNameserverW(m_pObj, index);
            return ckFromUni(ptr);
        }

        /// <summary>
        /// A null answer is sent as IntPtr.Zero, not dereferenced. The result is true exactly when
        /// the native call returns nonzero, so a native return of 0 gives false.
        /// </summary>
        public bool Query(string recordType, string domain, Chilkat.JsonObject answer)
        {
            return (0 != CkDnsU_QueryW(m_pObj, recordType, domain, (answer == null) ? System.IntPtr.Zero : answer.getImpl()));
        }

        /// <summary>
        /// Builds the same arguments as Query, including the null-answer-to-IntPtr.Zero mapping,
        /// but receives a task handle instead of a status.
        /// </summary>
        public Chilkat.Task QueryAsync(string recordType, string domain, Chilkat.JsonObject answer)
        {
            System.IntPtr retObj = CkDnsU_QueryAsyncW(m_pObj, recordType, domain, (answer == null) ? System.IntPtr.Zero : answer.getImpl());
            // A zero handle yields null rather than a Task wrapping IntPtr.Zero. Otherwise the
            // pointer is passed to the Task constructor.
            return (retObj == System.IntPtr.Zero) ? null : new Chilkat.Task(retObj);
        }

        public void RemoveAllNameservers()
        {
            CkDnsU_RemoveAllNameserversW(m_pObj);
        }

        /// <summary>
        /// The address string is forwarded unchanged, and no result is returned to show whether
        /// anything matched.
        /// </summary>
        public void RemoveNameserver(string ipAddr)
        {
            CkDnsU_RemoveNameserverW(m_pObj, ipAddr);
        }
    }
}
