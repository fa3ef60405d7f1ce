using System;
using System.Runtime.InteropServices;
namespace Chilkat
{

    /// <summary>
    /// Represents a single Server-Sent Event.
    /// </summary>
    public class ServerSentEvent : Chilkat.CkObject
    {

        /// <summary>
        /// Cleared before the native dispose call so the handle is released at most once, whether
        /// through Dispose or the finalizer.
        /// </summary>
        private bool m_needDisposal;
        /// <summary>
        /// Native handle for the event object, used by every property and method; it is IntPtr.Zero
        /// after disposal.
        /// </summary>
        private IntPtr m_pObj;

        [DllImport("chilkatDnNative", EntryPoint = "CkServerSentEventU_CreateW", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkServerSentEventU_CreateW();
        [DllImport("chilkatDnNative", EntryPoint = "CkServerSentEventU_DisposeW", CharSet = CharSet.Unicode)]
        private static extern void CkServerSentEventU_DisposeW(System.IntPtr objHandle);
        [DllImport("chilkatDnNative", EntryPoint = "CkServerSentEventU_dataW", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkServerSentEventU_dataW(System.IntPtr objHandle);
        [DllImport("chilkatDnNative", EntryPoint = "CkServerSentEventU_debugLogFilePathW", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkServerSentEventU_debugLogFilePathW(System.IntPtr objHandle);
        [DllImport("chilkatDnNative", EntryPoint = "CkServerSentEventU_putDebugLogFilePathW", CharSet = CharSet.Unicode)]
        private static extern void CkServerSentEventU_putDebugLogFilePathW(System.IntPtr objHandle, string value);
        [DllImport("chilkatDnNative", EntryPoint = "CkServerSentEventU_eventNameW", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkServerSentEventU_eventNameW(System.IntPtr objHandle);
        [DllImport("chilkatDnNative", EntryPoint = "CkServerSentEventU_lastErrorHtmlW", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkServerSentEventU_lastErrorHtmlW(System.IntPtr objHandle);
        [DllImport("chilkatDnNative", EntryPoint = "CkServerSentEventU_lastErrorTextW", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkServerSentEventU_lastErrorTextW(System.IntPtr objHandle);
        [DllImport("chilkatDnNative", EntryPoint = "CkServerSentEventU_lastErrorXmlW", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkServerSentEventU_lastErrorXmlW(System.IntPtr objHandle);
        [DllImport("chilkatDnNative", EntryPoint = "CkServerSentEventU_lastEventIdW", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkServerSentEventU_lastEventIdW(System.IntPtr objHandle);
        [DllImport("chilkatDnNative", EntryPoint = "CkServerSentEventU_getLastMethodSuccessW", CharSet = CharSet.Unicode)]
        private static extern int CkServerSentEventU_getLastMethodSuccessW(System.IntPtr objHandle);
        [DllImport("chilkatDnNative", EntryPoint = "CkServerSentEventU_putLastMethodSuccessW", CharSet = CharSet.Unicode)]
        private static extern void CkServerSentEventU_putLastMethodSuccessW(System.IntPtr objHandle, int value);
        [DllImport("chilkatDnNative", EntryPoint = "CkServerSentEventU_getRetryW", CharSet = CharSet.Unicode)]
        private static extern int CkServerSentEventU_getRetryW(System.IntPtr objHandle);
        [DllImport("chilkatDnNative", EntryPoint = "CkServerSentEventU_getVerboseLoggingW", CharSet = CharSet.Unicode)]
        private static extern int CkServerSentEventU_getVerboseLoggingW(System.IntPtr objHandle);
        [DllImport("chilkatDnNative", EntryPoint = "CkServerSentEventU_putVerboseLoggingW", CharSet = CharSet.Unicode)]
        private static extern void CkServerSentEventU_putVerboseLoggingW(System.IntPtr objHandle, int value);
        [DllImport("chilkatDnNative", EntryPoint = "CkServerSentEventU_versionW", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkServerSentEventU_versionW(System.IntPtr objHandle);
        /// <summary>
        /// The event text is marshalled as UTF-16, and the nonzero result means the native parser
        /// accepted it.
        /// </summary>
        [DllImport("chilkatDnNative", EntryPoint = "CkServerSentEventU_LoadEventW", CharSet = CharSet.Unicode)]
        private static extern int CkServerSentEventU_LoadEventW(System.IntPtr objHandle, string eventText);
        public ServerSentEvent()
        {
            m_pObj = CkServerSentEventU_CreateW();
            this.m_needDisposal  = true;
        }

        /// <summary>
        /// Takes ownership of an existing native handle, which this object releases on disposal;
        /// the same pointer must not be wrapped twice.
        /// </summary>
        public ServerSentEvent(IntPtr p)
        {
            m_pObj = p;
            this.m_needDisposal  = true;
        }

        protected override void disposeUnmanaged()
        {
            if (m_needDisposal)
            {
                m_needDisposal = false;
                // The handle is copied and the field zeroed before disposal, so later property
                // reads pass IntPtr.Zero rather than a freed pointer.
                IntPtr objh = m_pObj;
                m_pObj = IntPtr.Zero;
                CkServerSentEventU_DisposeW(objh);
            }

            return;
        }

        ~ServerSentEvent()
        {
            // The finalizer path for objects never disposed explicitly; it is harmless after an
            // explicit dispose because m_needDisposal is already false.
            this.disposeUnmanaged();
        }

        // This method is used internally.
        public IntPtr getImpl()
        {
            // Returns the raw handle without transferring ownership; the value becomes IntPtr.Zero
            // once this object is disposed.
            return m_pObj;
        }

        // The event's data content.
        public string Data {
            // Every read crosses into native code and builds a new managed string, so cache the
            // value when reading it repeatedly.
            get { return ckFromUni(Chilkat.ServerSentEvent.CkServerSentEventU_dataW(m_pObj));}
        }

        // The path of the debug log file.
        public string DebugLogFilePath {
            get { return ckFromUni(Chilkat.ServerSentEvent.CkServerSentEventU_debugLogFilePathW(m_pObj));}
            set { Chilkat.ServerSentEvent.CkServerSentEventU_putDebugLogFilePathW(m_pObj,value);  }
        }

        // The event-name, if any.
        public string EventName {
            get { return ckFromUni(Chilkat.ServerSentEvent.CkServerSentEventU_eventNameW(m_pObj));}
        }

        // When a method fails, this property contains HTML describing the error. This property is intended for display to a human (such as in a popup message box).
        public string LastErrorHtml {
            get { return ckFromUni(Chilkat.ServerSentEvent.CkServerSentEventU_lastErrorHtmlW(m_pObj));}
        }

        // When a method fails, this property contains plain-text describing the error and may contain additional information such as a stack trace at the point of the failure. This property is intended for display to a human (such as in a popup message box).
        public string LastErrorText {
            get { return ckFromUni(Chilkat.ServerSentEvent.CkServerSentEventU_lastErrorTextW(m_pObj));}
        }

        // When a method fails, this property contains XML describing the error and may contain additional information such as a stack trace at the point of the failure. This property is intended for display to a software developer and would be useful, for example, in a customer support situation where a customer might email the contents of this property for evaluation.
        public string LastErrorXml {
            get { return ckFromUni(Chilkat.ServerSentEvent.CkServerSentEventU_lastErrorXmlW(m_pObj));}
        }

        // The event's "id" field, if any.
        public string LastEventId {
            get { return ckFromUni(Chilkat.ServerSentEvent.CkServerSentEventU_lastEventIdW(m_pObj));}
        }

        // Indicates if the last called method succeeded or not.
        public bool LastMethodSuccess {
            get { return Chilkat.ServerSentEvent.CkServerSentEventU_getLastMethodSuccessW(m_pObj) != 0; }
            set { Chilkat.ServerSentEvent.CkServerSentEventU_putLastMethodSuccessW(m_pObj,value == true ? 1 : 0);  }
        }

        // The event's "retry" value in milliseconds.
        public int Retry {
            // Returned as a plain int straight from native code, with no conversion applied in
            // this wrapper.
            get { return Chilkat.ServerSentEvent.CkServerSentEventU_getRetryW(m_pObj); }
        }

        // If set to true, the class will log extra information. The additional information is not normally needed, but might be helpful if you encounter problems.
        public bool VerboseLogging {
            get { return Chilkat.ServerSentEvent.CkServerSentEventU_getVerboseLoggingW(m_pObj) != 0; }
            set { Chilkat.ServerSentEvent.CkServerSentEventU_putVerboseLoggingW(m_pObj,value == true ? 1 : 0);  }
        }

        // The current version of the Chilkat ServerSentEvent class.
        public string Version {
            get { return ckFromUni(Chilkat.ServerSentEvent.CkServerSentEventU_versionW(m_pObj));}
        }

        /// <summary>
        /// Loads the content of an SSE event from eventText.
        /// </summary>
        public bool LoadEvent(string eventText)
        {
            // The parsed fields Data, EventName, LastEventId and Retry are read back through the
            // properties after this call returns true.
            int retVal = Chilkat.ServerSentEvent.CkServerSentEventU_LoadEventW(m_pObj,eventText);
            return retVal != 0;
        }

    }

}
