using System;
using System.Runtime.InteropServices;
namespace Chilkat {
	/// <summary>
	/// Managed handle over one native Bounce object, with the same single-release ownership rules
	/// as the other wrappers: whichever of disposal or finalization runs first frees the native
	/// object.
	/// </summary>
	public class Bounce : CkObject {
		private bool m_needDisposal;

        private IntPtr m_pObj;

		[DllImport("chilkatDnNative", EntryPoint = "CkBounceU_CreateW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkBounceU_CreateW();
		[DllImport("chilkatDnNative", EntryPoint = "CkBounceU_DisposeW", CharSet = CharSet.Unicode)]
		private static extern void CkBounceU_DisposeW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkBounceU_bounceAddressW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkBounceU_bounceAddressW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkBounceU_bounceDataW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkBounceU_bounceDataW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkBounceU_getBounceTypeW", CharSet = CharSet.Unicode)]
		private static extern int CkBounceU_getBounceTypeW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkBounceU_debugLogFilePathW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkBounceU_debugLogFilePathW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkBounceU_putDebugLogFilePathW", CharSet = CharSet.Unicode)]
		private static extern void CkBounceU_putDebugLogFilePathW(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", EntryPoint = "CkBounceU_lastErrorHtmlW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkBounceU_lastErrorHtmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkBounceU_lastErrorTextW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkBounceU_lastErrorTextW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkBounceU_lastErrorXmlW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkBounceU_lastErrorXmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkBounceU_getLastMethodSuccessW", CharSet = CharSet.Unicode)]
		private static extern int CkBounceU_getLastMethodSuccessW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkBounceU_putLastMethodSuccessW", CharSet = CharSet.Unicode)]
		private static extern void CkBounceU_putLastMethodSuccessW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", EntryPoint = "CkBounceU_getVerboseLoggingW", CharSet = CharSet.Unicode)]
		private static extern int CkBounceU_getVerboseLoggingW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkBounceU_putVerboseLoggingW", CharSet = CharSet.Unicode)]
		private static extern void CkBounceU_putVerboseLoggingW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", EntryPoint = "CkBounceU_versionW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkBounceU_versionW(IntPtr pObj);
		/// <summary>
		/// The email is passed as its own native pointer rather than as a string, so the Email
		/// object must stay alive for the duration of the call.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkBounceU_ExamineEmailW", CharSet = CharSet.Unicode)]
		private static extern int CkBounceU_ExamineEmailW(IntPtr pObj, IntPtr email);
		[DllImport("chilkatDnNative", EntryPoint = "CkBounceU_ExamineEmlW", CharSet = CharSet.Unicode)]
		private static extern int CkBounceU_ExamineEmlW(IntPtr pObj, string emlFilename);
		[DllImport("chilkatDnNative", EntryPoint = "CkBounceU_ExamineMimeW", CharSet = CharSet.Unicode)]
		private static extern int CkBounceU_ExamineMimeW(IntPtr pObj, string mimeText);
		[DllImport("chilkatDnNative", EntryPoint = "CkBounceU_SaveLastErrorW", CharSet = CharSet.Unicode)]
		private static extern int CkBounceU_SaveLastErrorW(IntPtr pObj, string path);
		[DllImport("chilkatDnNative", EntryPoint = "CkBounceU_UnlockComponentW", CharSet = CharSet.Unicode)]
		private static extern int CkBounceU_UnlockComponentW(IntPtr pObj, string unlockCode);

		public Bounce()
		{
            // Allocates the native object; disposal is then required, and the finalizer only
            // covers the case where nobody disposes explicitly.
            m_pObj = CkBounceU_CreateW();
            m_needDisposal = true;
		}

		/// <summary>
		/// Takes ownership of a pointer created elsewhere; disposing this wrapper frees it.
		/// </summary>
		public Bounce(IntPtr p)
        {
			m_pObj = p;
			m_needDisposal = true;
        }

		protected override void disposeUnmanaged()
		{
			// Guard makes disposal idempotent: m_needDisposal is cleared and m_pObj zeroed before
			// the native free, so a later call from the finalizer skips the free.
			if (m_needDisposal) {
			   m_needDisposal = false;
               IntPtr objTemp = m_pObj;
               m_pObj = IntPtr.Zero;
               CkBounceU_DisposeW(objTemp);
			}
		}

		~Bounce()
		{
			disposeUnmanaged();
		}

        /// <summary>
        /// The pointer is valid only until disposal; after that it is IntPtr.Zero.
        /// </summary>
        public IntPtr getImpl() {
            return m_pObj;
        }

		/**
		* Once the bounce has been examined, this property provides the email address that bounced.
		*/
		public string BounceAddress {
            // Reflects only the most recent Examine call on this instance, so read it before
            // examining another message.
            get {
                return ckFromUni(CkBounceU_bounceAddressW(m_pObj));
            }
        }

		/**
		* After examining a bounce, the BounceData can be used to probe the bounced email.
		*/
		public string BounceData {
            get {
                return ckFromUni(CkBounceU_bounceDataW(m_pObj));
            }
        }

		/**
		* The type of bounce.
		*/
		public int BounceType {
            // Returned as a raw int from native code; this wrapper defines no named values for it.
            get {
                return CkBounceU_getBounceTypeW(m_pObj);
            }
        }

		/**
		* Path to a text log file for debugging the internal activities of Chilkat.
		*/
		public string DebugLogFilePath {
            get {
                return ckFromUni(CkBounceU_debugLogFilePathW(m_pObj));
            }
            set {
                CkBounceU_putDebugLogFilePathW(m_pObj, value);
            }
        }

		/**
		* An HTML-formatted version of LastErrorText.
		*/
		public string LastErrorHtml {
            get {
                return ckFromUni(CkBounceU_lastErrorHtmlW(m_pObj));
            }
        }

		/**
		* A plain-text error log that describes the last method called and whether or not it succeeded.
		*/
		public string LastErrorText {
            get {
                return ckFromUni(CkBounceU_lastErrorTextW(m_pObj));
            }
        }

		/**
		* An XML version of LastErrorHtml and LastErrorText.
		*/
		public string LastErrorXml {
            get {
                return ckFromUni(CkBounceU_lastErrorXmlW(m_pObj));
            }
        }

		/**
		* Indicates the success or failure of the last method that was called on the object instance.
		*/
		public bool LastMethodSuccess {
            get {
                return CkBounceU_getLastMethodSuccessW(m_pObj) != 0;
            }
            set {
                CkBounceU_putLastMethodSuccessW(m_pObj, value ? 1 : 0);
            }
        }

		/**
		* If true, causes various methods to log verbose information.
		*/
		public bool VerboseLogging {
            get {
                return CkBounceU_getVerboseLoggingW(m_pObj) != 0;
            }
            set {
                CkBounceU_putVerboseLoggingW(m_pObj, value ? 1 : 0);
            }
        }

		/**
		* Version of the Chilkat API.
		*/
		public string Version {
            get {
                return ckFromUni(CkBounceU_versionW(m_pObj));
            }
        }

		/**
		* Examines an Email object to determine if it appears to be an email that bounced.
		* @param email the email to examine.
		* 
		* @return true for success, false for failure
		*/
		public bool ExamineEmail(Email email) {
            // A null Email is passed to native code as IntPtr.Zero rather than throwing here, so
            // the failure is reported through the return value and the error log.
            return (CkBounceU_ExamineEmailW(m_pObj, (email == null) ? IntPtr.Zero : email.getImpl()) != 0);
        }

		/**
		* Using this method, the bounce is provided as the file path to an EML or MIME file. The email will be examined to determine if it appears to be an email that bounced.
		* 
		* @return true for success, false for failure
		*/
		public bool ExamineEml(string emlFilename) {
            // The argument is a file path read by native code, not MIME content; use ExamineMime
            // for in-memory text.
            return (CkBounceU_ExamineEmlW(m_pObj, emlFilename) != 0);
        }

		/**
		* Using this method, the bounce is provided as a MIME-format string. The MIME will be examined to determine if the message appears to be a bounced email.
		* @param mimeText the email as a MIME string
		* 
		* @return true for success, false for failure
		*/
		public bool ExamineMime(string mimeText) {
            return (CkBounceU_ExamineMimeW(m_pObj, mimeText) != 0);
        }

		/**
		* Saves the last-error information to a file.
		*/
		public bool SaveLastError(string path) {
            return (CkBounceU_SaveLastErrorW(m_pObj, path) != 0);
        }

		/**
		* Unlocks the component allowing for the full functionality to be used.
		*/
		public bool UnlockComponent(string unlockCode) {
            // Returns true only when native code reports nonzero; the reason for a failure is
            // available afterwards from LastErrorText.
            return (CkBounceU_UnlockComponentW(m_pObj, unlockCode) != 0);
        }
    }

}
