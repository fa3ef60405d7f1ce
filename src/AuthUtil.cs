/*
 * Wraps one native object from the chilkatDnNative library behind a managed class. The constructor
 * creates or adopts a native handle, and every property and method passes that handle as the first
 * argument to a matching exported function. Strings come back as pointers that the inherited
 * ckFromUni turns into managed strings, and native ints are read as booleans by testing for
 * nonzero. disposeUnmanaged releases the handle at most once, whether it is called directly or
 * from the finalizer.
 */
using System;
using System.Runtime.InteropServices;
namespace Chilkat {
	public class AuthUtil : CkObject {
		/// <summary>
		/// True while the native object still has to be released; it is cleared before the release,
		/// so a second dispose call does nothing.
		/// </summary>
		private bool m_needDisposal;

        /// <summary>
        /// Native handle sent to every imported call; it is set to IntPtr.Zero once the object has
        /// been released.
        /// </summary>
        private IntPtr m_pObj;

		/// <summary>
		/// Each import uses CharSet.Unicode, so string arguments are marshalled as UTF-16 to the W
		/// entry points.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkAuthUtilU_CreateW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthUtilU_CreateW();
		[DllImport("chilkatDnNative", EntryPoint = "CkAuthUtilU_DisposeW", CharSet = CharSet.Unicode)]
		private static extern void CkAuthUtilU_DisposeW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkAuthUtilU_debugLogFilePathW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthUtilU_debugLogFilePathW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkAuthUtilU_putDebugLogFilePathW", CharSet = CharSet.Unicode)]
		private static extern void CkAuthUtilU_putDebugLogFilePathW(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", EntryPoint = "CkAuthUtilU_lastErrorHtmlW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthUtilU_lastErrorHtmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkAuthUtilU_lastErrorTextW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthUtilU_lastErrorTextW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkAuthUtilU_lastErrorXmlW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthUtilU_lastErrorXmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkAuthUtilU_getLastMethodSuccessW", CharSet = CharSet.Unicode)]
		private static extern int CkAuthUtilU_getLastMethodSuccessW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkAuthUtilU_putLastMethodSuccessW", CharSet = CharSet.Unicode)]
		private static extern void CkAuthUtilU_putLastMethodSuccessW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", EntryPoint = "CkAuthUtilU_getVerboseLoggingW", CharSet = CharSet.Unicode)]
		private static extern int CkAuthUtilU_getVerboseLoggingW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkAuthUtilU_putVerboseLoggingW", CharSet = CharSet.Unicode)]
		private static extern void CkAuthUtilU_putVerboseLoggingW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", EntryPoint = "CkAuthUtilU_versionW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthUtilU_versionW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkAuthUtilU_SaveLastErrorW", CharSet = CharSet.Unicode)]
		private static extern int CkAuthUtilU_SaveLastErrorW(IntPtr pObj, string path);
		[DllImport("chilkatDnNative", EntryPoint = "CkAuthUtilU_walmartSignatureW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAuthUtilU_walmartSignatureW(IntPtr pObj, string requestUrl, string consumerId, string privateKey, string requestMethod);

		public AuthUtil()
		{
            m_pObj = CkAuthUtilU_CreateW();
            m_needDisposal = true;
		}

		/// <summary>
		/// Adopts an existing native handle and takes ownership of it, so this wrapper releases it
		/// on dispose or finalization.
		/// </summary>
		public AuthUtil(IntPtr p)
        {
			m_pObj = p;
			m_needDisposal = true;
        }

		protected override void disposeUnmanaged()
		{
			// The flag and field are reset before the native release, so a later finalizer run
			// after an explicit dispose skips the release instead of freeing the handle twice.
			if (m_needDisposal) {
			   m_needDisposal = false;
               // The handle is copied to a local first, so the field is already zero when the
               // native dispose runs.
               IntPtr objTemp = m_pObj;
               m_pObj = IntPtr.Zero;
               CkAuthUtilU_DisposeW(objTemp);
			}
		}

		/// <summary>
		/// Finalizer path for wrappers that are never disposed explicitly; the guard in
		/// disposeUnmanaged keeps it from releasing the handle a second time.
		/// </summary>
		~AuthUtil()
		{
			disposeUnmanaged();
		}

        /// <summary>
        /// Returns the raw handle so other wrappers can pass this object to native calls, as
        /// Bounce.ExamineEmail does with Email.getImpl; this object still owns the handle.
        /// </summary>
        public IntPtr getImpl() {
            return m_pObj;
        }

		/**
		* Path to a text log file for debugging the internal activities of Chilkat.
		*/
		public string DebugLogFilePath {
            get {
                return ckFromUni(CkAuthUtilU_debugLogFilePathW(m_pObj));
            }
            set {
                CkAuthUtilU_putDebugLogFilePathW(m_pObj, value);
            }
        }

		/**
		* An HTML-formatted version of LastErrorText.
		*/
		public string LastErrorHtml {
            get {
                return ckFromUni(CkAuthUtilU_lastErrorHtmlW(m_pObj));
            }
        }

		/**
		* A plain-text error log that describes the last method called and whether or not it succeeded.
		*/
		public string LastErrorText {
            get {
                return ckFromUni(CkAuthUtilU_lastErrorTextW(m_pObj));
            }
        }

		/**
		* An XML version of LastErrorHtml and LastErrorText.
		*/
		public string LastErrorXml {
            get {
                return ckFromUni(CkAuthUtilU_lastErrorXmlW(m_pObj));
            }
        }

		/**
		* Indicates the success or failure of the last method that was called on the object instance.
		*/
		public bool LastMethodSuccess {
            get {
                // The native flag is an int, so any nonzero value reads as true; the setter sends
                // exactly 1 or 0.
                return CkAuthUtilU_getLastMethodSuccessW(m_pObj) != 0;
            }
            set {
                CkAuthUtilU_putLastMethodSuccessW(m_pObj, value ? 1 : 0);
            }
        }

		/**
		* If true, causes various methods to log verbose information.
		*/
		public bool VerboseLogging {
            get {
                return CkAuthUtilU_getVerboseLoggingW(m_pObj) != 0;
            }
            set {
                CkAuthUtilU_putVerboseLoggingW(m_pObj, value ? 1 : 0);
            }
        }

		/**
		* Version of the Chilkat API.
		*/
		public string Version {
            get {
                return ckFromUni(CkAuthUtilU_versionW(m_pObj));
            }
        }

		/**
		* Saves the last-error information to a file.
		*/
		public bool SaveLastError(string path) {
            // The native result is nonzero on success, which maps to true.
            return (CkAuthUtilU_SaveLastErrorW(m_pObj, path) != 0);
        }

		/**
		* Creates the authorization signature for Walmart
		*/
		public string WalmartSignature(string requestUrl, string consumerId, string privateKey, string requestMethod) {
			// The four arguments go to the native call unchanged and in the same order, and the
			// returned pointer is converted by ckFromUni.
			IntPtr ptr = CkAuthUtilU_walmartSignatureW(m_pObj, requestUrl, consumerId, privateKey, requestMethod);
			return ckFromUni(ptr);
        }
    }

}
