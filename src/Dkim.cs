using System;
using System.Runtime.InteropServices;

namespace Chilkat {
    public class Dkim : Chilkat.CkObject
    {
        private bool m_bOwned;
        private IntPtr m_pObj;
        private AbortCheck m_abortCheckCb;
        private PercentDone m_percentDoneCb;
        private ProgressInfo m_progressInfoCb;
        private TaskIdCompleted m_taskIdCompletedCb;
        private TextData m_textDataCb;

    #region DLL P/Invoke

        /// <summary>
        /// Every import binds to the chilkatDnNative library by explicit entry point with Unicode
        /// marshalling. Renaming a managed method therefore does not change which native function
        /// is called.
        /// </summary>
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_Create2W", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkDkimU_Create2W(int cbOwned);

        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_setupReturnedObjCb", CharSet=CharSet.Unicode)]
        private static extern void CkDkimU_setupReturnedObjCb(IntPtr objPtr);

        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_DisposeW", CharSet=CharSet.Unicode)]
        private static extern void CkDkimU_DisposeW(IntPtr handle);

        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_getAbortCurrentW", CharSet=CharSet.Unicode)]
        private static extern int CkDkimU_getAbortCurrentW(IntPtr objPtr);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_putAbortCurrentW", CharSet=CharSet.Unicode)]
        private static extern void CkDkimU_putAbortCurrentW(IntPtr objPtr, int newVal);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_debugLogFilePathW", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkDkimU_debugLogFilePathW(IntPtr objPtr);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_putDebugLogFilePathW", CharSet=CharSet.Unicode)]
        private static extern void CkDkimU_putDebugLogFilePathW(IntPtr objPtr, string str);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_dkimAlgW", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkDkimU_dkimAlgW(IntPtr objPtr);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_putDkimAlgW", CharSet=CharSet.Unicode)]
        private static extern void CkDkimU_putDkimAlgW(IntPtr objPtr, string str);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_getDkimBodyLengthCountW", CharSet=CharSet.Unicode)]
        private static extern int CkDkimU_getDkimBodyLengthCountW(IntPtr objPtr);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_putDkimBodyLengthCountW", CharSet=CharSet.Unicode)]
        private static extern void CkDkimU_putDkimBodyLengthCountW(IntPtr objPtr, int newVal);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_dkimCanonW", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkDkimU_dkimCanonW(IntPtr objPtr);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_putDkimCanonW", CharSet=CharSet.Unicode)]
        private static extern void CkDkimU_putDkimCanonW(IntPtr objPtr, string str);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_dkimDomainW", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkDkimU_dkimDomainW(IntPtr objPtr);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_putDkimDomainW", CharSet=CharSet.Unicode)]
        private static extern void CkDkimU_putDkimDomainW(IntPtr objPtr, string str);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_dkimHeadersW", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkDkimU_dkimHeadersW(IntPtr objPtr);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_putDkimHeadersW", CharSet=CharSet.Unicode)]
        private static extern void CkDkimU_putDkimHeadersW(IntPtr objPtr, string str);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_dkimSelectorW", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkDkimU_dkimSelectorW(IntPtr objPtr);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_putDkimSelectorW", CharSet=CharSet.Unicode)]
        private static extern void CkDkimU_putDkimSelectorW(IntPtr objPtr, string str);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_domainKeyAlgW", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkDkimU_domainKeyAlgW(IntPtr objPtr);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_putDomainKeyAlgW", CharSet=CharSet.Unicode)]
        private static extern void CkDkimU_putDomainKeyAlgW(IntPtr objPtr, string str);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_domainKeyCanonW", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkDkimU_domainKeyCanonW(IntPtr objPtr);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_putDomainKeyCanonW", CharSet=CharSet.Unicode)]
        private static extern void CkDkimU_putDomainKeyCanonW(IntPtr objPtr, string str);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_domainKeyDomainW", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkDkimU_domainKeyDomainW(IntPtr objPtr);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_putDomainKeyDomainW", CharSet=CharSet.Unicode)]
        private static extern void CkDkimU_putDomainKeyDomainW(IntPtr objPtr, string str);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_domainKeyHeadersW", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkDkimU_domainKeyHeadersW(IntPtr objPtr);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_putDomainKeyHeadersW", CharSet=CharSet.Unicode)]
        private static extern void CkDkimU_putDomainKeyHeadersW(IntPtr objPtr, string str);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_domainKeySelectorW", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkDkimU_domainKeySelectorW(IntPtr objPtr);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_putDomainKeySelectorW", CharSet=CharSet.Unicode)]
        private static extern void CkDkimU_putDomainKeySelectorW(IntPtr objPtr, string str);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_getHeartbeatMsW", CharSet=CharSet.Unicode)]
        private static extern int CkDkimU_getHeartbeatMsW(IntPtr objPtr);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_putHeartbeatMsW", CharSet=CharSet.Unicode)]
        private static extern void CkDkimU_putHeartbeatMsW(IntPtr objPtr, int newVal);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_lastErrorHtmlW", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkDkimU_lastErrorHtmlW(IntPtr objPtr);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_lastErrorTextW", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkDkimU_lastErrorTextW(IntPtr objPtr);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_lastErrorXmlW", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkDkimU_lastErrorXmlW(IntPtr objPtr);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_getLastMethodSuccessW", CharSet=CharSet.Unicode)]
        private static extern int CkDkimU_getLastMethodSuccessW(IntPtr objPtr);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_putLastMethodSuccessW", CharSet=CharSet.Unicode)]
        private static extern void CkDkimU_putLastMethodSuccessW(IntPtr objPtr, int newVal);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_getVerboseLoggingW", CharSet=CharSet.Unicode)]
        private static extern int CkDkimU_getVerboseLoggingW(IntPtr objPtr);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_putVerboseLoggingW", CharSet=CharSet.Unicode)]
        private static extern void CkDkimU_putVerboseLoggingW(IntPtr objPtr, int newVal);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_verifyInfoW", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkDkimU_verifyInfoW(IntPtr objPtr);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_versionW", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkDkimU_versionW(IntPtr objPtr);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_DkimSignW", CharSet=CharSet.Unicode)]
        private static extern int CkDkimU_DkimSignW(IntPtr objPtr, IntPtr mimeData);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_DkimVerifyW", CharSet=CharSet.Unicode)]
        private static extern int CkDkimU_DkimVerifyW(IntPtr objPtr, int sigIndex, IntPtr mimeData);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_DomainKeySignW", CharSet=CharSet.Unicode)]
        private static extern int CkDkimU_DomainKeySignW(IntPtr objPtr, IntPtr mimeData);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_DomainKeyVerifyW", CharSet=CharSet.Unicode)]
        private static extern int CkDkimU_DomainKeyVerifyW(IntPtr objPtr, int sigIndex, IntPtr mimeData);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_LoadPublicKeyW", CharSet=CharSet.Unicode)]
        private static extern int CkDkimU_LoadPublicKeyW(IntPtr objPtr, string selector, string domain, string publicKey);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_LoadPublicKeyFileW", CharSet=CharSet.Unicode)]
        private static extern int CkDkimU_LoadPublicKeyFileW(IntPtr objPtr, string selector, string domain, string publicKeyFilepath);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_LoadTaskCallerW", CharSet=CharSet.Unicode)]
        private static extern int CkDkimU_LoadTaskCallerW(IntPtr objPtr, IntPtr task);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_NumDkimSigsW", CharSet=CharSet.Unicode)]
        private static extern int CkDkimU_NumDkimSigsW(IntPtr objPtr, IntPtr mimeData);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_NumDomainKeySigsW", CharSet=CharSet.Unicode)]
        private static extern int CkDkimU_NumDomainKeySigsW(IntPtr objPtr, IntPtr mimeData);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_PrefetchPublicKeyW", CharSet=CharSet.Unicode)]
        private static extern int CkDkimU_PrefetchPublicKeyW(IntPtr objPtr, string selector, string domain);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_PrefetchPublicKeyAsyncW", CharSet=CharSet.Unicode)]
        private static extern IntPtr CkDkimU_PrefetchPublicKeyAsyncW(IntPtr objPtr, string selector, string domain);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_SetDkimPrivateKeyW", CharSet=CharSet.Unicode)]
        private static extern int CkDkimU_SetDkimPrivateKeyW(IntPtr objPtr, IntPtr privateKey);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_SetDomainKeyPrivateKeyW", CharSet=CharSet.Unicode)]
        private static extern int CkDkimU_SetDomainKeyPrivateKeyW(IntPtr objPtr, IntPtr privateKey);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_setFnAbortCheckW", CharSet=CharSet.Unicode)]
        private static extern void CkDkimU_setFnAbortCheckW(IntPtr objPtr, AbortCheck fnAbortCheck);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_setFnPercentDoneW", CharSet=CharSet.Unicode)]
        private static extern void CkDkimU_setFnPercentDoneW(IntPtr objPtr, PercentDone fnPercentDone);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_setFnProgressInfoW", CharSet=CharSet.Unicode)]
        private static extern void CkDkimU_setFnProgressInfoW(IntPtr objPtr, ProgressInfo fnProgressInfo);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_setFnTaskIdCompletedW", CharSet=CharSet.Unicode)]
        private static extern void CkDkimU_setFnTaskIdCompletedW(IntPtr objPtr, TaskIdCompleted fnTaskIdCompleted);
        [DllImport("chilkatDnNative", EntryPoint="CkDkimU_setFnTextDataW", CharSet=CharSet.Unicode)]
        private static extern void CkDkimU_setFnTextDataW(IntPtr objPtr, TextData fnTextData);
    #endregion

        public Dkim() 
        {
            // Creates a new native object, passing 1 as cbOwned. The wrapper owns the result and
            // releases it in disposeUnmanaged.
            m_pObj = CkDkimU_Create2W(1);
            m_bOwned = true;
        }

        /// <summary>
        /// Wraps a native handle that was produced elsewhere, for example one returned by another
        /// native call. The handle is marked as owned, so this wrapper frees it on dispose or
        /// finalization. The caller must not free it separately.
        /// </summary>
        public Dkim(IntPtr pObj)
        {
            m_pObj = pObj;
            m_bOwned = true;
            // This runs only for handles adopted through this constructor; the parameterless
            // constructor does not call it.
            CkDkimU_setupReturnedObjCb(m_pObj);
        }

        
		/// <summary>
		/// Called when the object is being disposed. This happens when Dispose is explicitly called,
		/// or when the C# garbage collector disposes of the object.
		/// </summary>
		protected override void disposeUnmanaged()
		{
			// The owned flag is cleared before the native free, and the field is zeroed, before
			// CkDkimU_DisposeW runs. This makes a second call a no-op, for example an explicit
			// Dispose followed later by the finalizer. Without that ordering the same native
			// object could be freed twice.
			if (m_bOwned) {
				m_bOwned = false;
				IntPtr tempVal = m_pObj;
				// After disposal every property and method on this object passes IntPtr.Zero to
				// the native side, because m_pObj is never restored.
				m_pObj = IntPtr.Zero;
				CkDkimU_DisposeW(tempVal);
			}
		}

		/// <summary>
		/// Finalizer called by the C# Garbage Collector.
		/// </summary>
		~Dkim()
		{
			// The finalizer frees the native object only while it is still owned. An object that
			// was already disposed releases nothing a second time.
			disposeUnmanaged();
		}

        /// <summary>
        /// Returns the raw native handle without transferring ownership. It is zero once this
        /// object has been disposed, so it must not be kept and used past the wrapper's lifetime.
        /// </summary>
        public IntPtr getImpl()
        {
            return m_pObj;
        }

        /// <summary>
        /// Set a callback to be called when the operation is checking if it needs to be aborted.
        /// </summary>
        /// <param name="callbackObj">The callback object.</param>
        /// <returns>None.</returns>
		public void setAbortCheckCb(AbortCheck callbackObj)
		{
			// Only the delegate is handed to native code, and this object stores a reference to
			// it, so the garbage collector cannot reclaim it while its function pointer is in use.
			m_abortCheckCb = callbackObj;
			CkDkimU_setFnAbortCheckW(m_pObj, callbackObj);
		}

        /// <summary>
        /// Set a callback to receive the percentage of completion of a method.
        /// </summary>
        /// <param name="callbackObj">The callback object.</param>
        /// <returns>None.</returns>
		public void setPercentDoneCb(PercentDone callbackObj)
		{
			m_percentDoneCb = callbackObj;
			CkDkimU_setFnPercentDoneW(m_pObj, callbackObj);
		}

        /// <summary>
        /// Set a callback to receive progress information.
        /// </summary>
        /// <param name="callbackObj">The callback object.</param>
        /// <returns>None.</returns>
		public void setProgressInfoCb(ProgressInfo callbackObj)
		{
			// Its two string arguments are marshalled as UTF-16 (LPWStr).
			m_progressInfoCb = callbackObj;
			CkDkimU_setFnProgressInfoW(m_pObj, callbackObj);
		}

        /// <summary>
        /// Set a callback to be notified when a task is completed.
        /// </summary>
        /// <param name="callbackObj">The callback object.</param>
        /// <returns>None.</returns>
		public void setTaskIdCompletedCb(TaskIdCompleted callbackObj)
		{
			m_taskIdCompletedCb = callbackObj;
			CkDkimU_setFnTaskIdCompletedW(m_pObj, callbackObj);
		}

        /// <summary>
        /// Set a callback to receive text data
        /// </summary>
        /// <param name="callbackObj">The callback object.</param>
        /// <returns>None.</returns>
		public void setTextDataCb(TextData callbackObj)
		{
			m_textDataCb = callbackObj;
			CkDkimU_setFnTextDataW(m_pObj, callbackObj);
		}

		/// <summary>
		/// Set to true to request that the currently running method be aborted.
		/// </summary>
        public bool AbortCurrent {
            // The native side stores this flag as an int. Reading treats any nonzero value as
            // true, and writing sends exactly 1 or 0.
            get { return (CkDkimU_getAbortCurrentW(m_pObj) != 0); }
            set { CkDkimU_putAbortCurrentW(m_pObj, value ? 1 : 0); }
        }


		/// <summary>
		/// Path used for writing a verbose debug log of method calls.
		/// Setting DebugLogFilePath = "" causes logging to cease.
		/// </summary>
        public string DebugLogFilePath {
            // Every string getter converts a native UTF-16 pointer with ckFromUni. The setters
            // pass managed strings as Unicode, because CharSet is Unicode on these imports.
            get { return ckFromUni(CkDkimU_debugLogFilePathW(m_pObj)); }
            set { CkDkimU_putDebugLogFilePathW(m_pObj, value); }
        }


        /// <summary>
        /// Specifies the DKIM algorithm to use when creating a signature.
        /// </summary>
        public string DkimAlg {
            get { return ckFromUni(CkDkimU_dkimAlgW(m_pObj)); }
            set { CkDkimU_putDkimAlgW(m_pObj, value); }
        }


        /// <summary>
        /// The body length count used when creating or verifying DKIM signatures.
        /// </summary>
        public int DkimBodyLengthCount {
            // The value is stored and returned as a plain int. No range check is applied on the
            // managed side, so zero or negative values go straight to the native setting.
            get { return CkDkimU_getDkimBodyLengthCountW(m_pObj); }
            set { CkDkimU_putDkimBodyLengthCountW(m_pObj, value); }
        }


        /// <summary>
        /// Determines the type of canonicalization to use when creating a DKIM signature.
        /// </summary>
        public string DkimCanon {
            get { return ckFromUni(CkDkimU_dkimCanonW(m_pObj)); }
            set { CkDkimU_putDkimCanonW(m_pObj, value); }
        }


        /// <summary>
        /// The domain name to use when creating a DKIM signature.
        /// </summary>
        public string DkimDomain {
            get { return ckFromUni(CkDkimU_dkimDomainW(m_pObj)); }
            set { CkDkimU_putDkimDomainW(m_pObj, value); }
        }


        /// <summary>
        /// A comma-separated list of email headers to include when creating the
        /// DKIM signature.
        /// </summary>
        public string DkimHeaders {
            // The list is a single comma-separated string and is not parsed or validated here, so
            // its format is up to the caller.
            get { return ckFromUni(CkDkimU_dkimHeadersW(m_pObj)); }
            set { CkDkimU_putDkimHeadersW(m_pObj, value); }
        }


        /// <summary>
        /// Selector name for use when creating a DKIM signature.
        /// </summary>
        public string DkimSelector {
            get { return ckFromUni(CkDkimU_dkimSelectorW(m_pObj)); }
            set { CkDkimU_putDkimSelectorW(m_pObj, value); }
        }


        /// <summary>
        /// Specifies the algorithm to use when creating a DomainKey signature.
        /// </summary>
        public string DomainKeyAlg {
            get { return ckFromUni(CkDkimU_domainKeyAlgW(m_pObj)); }
            set { CkDkimU_putDomainKeyAlgW(m_pObj, value); }
        }


        /// <summary>
        /// Determines the type of canonicalization to use when creating a DomainKey signature.
        /// </summary>
        public string DomainKeyCanon {
            get { return ckFromUni(CkDkimU_domainKeyCanonW(m_pObj)); }
            set { CkDkimU_putDomainKeyCanonW(m_pObj, value); }
        }


        /// <summary>
        /// The domain name to use when creating a DomainKey signature.
        /// </summary>
        public string DomainKeyDomain {
            get { return ckFromUni(CkDkimU_domainKeyDomainW(m_pObj)); }
            set { CkDkimU_putDomainKeyDomainW(m_pObj, value); }
        }


        /// <summary>
        /// A comma-separated list of email headers to include when creating a DomainKey signature.
        /// </summary>
        public string DomainKeyHeaders {
            // Like DkimHeaders, this is one comma-separated string passed through unchanged. It is
            // kept separate, so DKIM and DomainKey signing can cover different header sets.
            get { return ckFromUni(CkDkimU_domainKeyHeadersW(m_pObj)); }
            set { CkDkimU_putDomainKeyHeadersW(m_pObj, value); }
        }


        /// <summary>
        /// The selector to use when creating a DomainKey signature.
        /// </summary>
        public string DomainKeySelector {
            get { return ckFromUni(CkDkimU_domainKeySelectorW(m_pObj)); }
            set { CkDkimU_putDomainKeySelectorW(m_pObj, value); }
        }


        /// <summary>
        /// The number of milliseconds between each HeartbeatCount event.
        /// </summary>
        public int HeartbeatMs {
            // Stored as a raw millisecond count, with no range check in this wrapper.
            get { return CkDkimU_getHeartbeatMsW(m_pObj); }
            set { CkDkimU_putHeartbeatMsW(m_pObj, value); }
        }


        /// <summary>
        /// When a method call indicates failure, this property can be checked for more information
        /// about the nature of the failure. Note: This property returns HTML content. It is useful for output to browsers, etc.
        /// </summary>
        public string LastErrorHtml {
            get { return ckFromUni(CkDkimU_lastErrorHtmlW(m_pObj)); }
        }

        /// <summary>
        /// When a method call indicates failure, this property can be checked for more information
        /// about the nature of the failure. Note: This property returns plain text content.
        /// </summary>
        public string LastErrorText {
            get { return ckFromUni(CkDkimU_lastErrorTextW(m_pObj)); }
        }

        /// <summary>
        /// When a method call indicates failure, this property can be checked for more information
        /// about the nature of the failure. Note: This property returns XML content.
        /// </summary>
        public string LastErrorXml {
            get { return ckFromUni(CkDkimU_lastErrorXmlW(m_pObj)); }
        }

        /// <summary>
        /// Indicates whether the last method called on this object succeeded or failed.
        /// </summary>
        public bool LastMethodSuccess {
            // Success is read as any nonzero native value. The setter lets a caller overwrite the
            // flag, and the next method call on this object can replace it again.
            get { return (CkDkimU_getLastMethodSuccessW(m_pObj) != 0); }
            set { CkDkimU_putLastMethodSuccessW(m_pObj, value ? 1 : 0); }
        }

		/// <summary>
		/// When this property is set, then subsequent method calls will produce extra/debugging output.
		/// </summary>
        public bool VerboseLogging {
            // Reading treats any nonzero native value as true, and writing sends exactly 1 or 0.
            get { return (CkDkimU_getVerboseLoggingW(m_pObj) != 0); }
            set { CkDkimU_putVerboseLoggingW(m_pObj, value ? 1 : 0); }
        }


        /// <summary>
        /// Additional info from verifying a DKIM signature.
        /// </summary>
        public string VerifyInfo {
            // Read-only from managed code. Its value is whatever the native side recorded, and the
            // description ties it to DKIM verification.
            get { return ckFromUni(CkDkimU_verifyInfoW(m_pObj)); }
        }

        /// <summary>
        /// Version of the library.
        /// </summary>
        public string Version {
            get { return ckFromUni(CkDkimU_versionW(m_pObj)); }
        }

        /// <summary>
        /// Computes a DKIM (DomainKeys Identified Mail) signature for an e-mail message.
        /// </summary>
        /// <param name="mimeData">The in-memory binary data containing the MIME.</param>
        /// <returns>true for success, false for failure.</returns>
        public bool DkimSign(Chilkat.BinData mimeData)
        {
            // The managed BinData is never passed across itself, only its native handle. A null
            // argument becomes IntPtr.Zero, so null reaches the native side as a zero handle
            // rather than throwing here. The native int result is read as true for any nonzero
            // value. The same null-to-zero mapping is used by every method below that takes a
            // wrapper object.
            return CkDkimU_DkimSignW(m_pObj, (mimeData == null) ? System.IntPtr.Zero : mimeData.getImpl()) != 0;
        }


        /// <summary>
        /// Verifies a DKIM (DomainKeys Identified Mail) signature.
        /// </summary>
        /// <param name="sigIndex">Index of the DKIM-Signature email header.</param>
        /// <param name="mimeData">The in-memory binary data containing the MIME.</param>
        /// <returns>true for success, false for failure.</returns>
        public bool DkimVerify(int sigIndex, Chilkat.BinData mimeData)
        {
            // sigIndex is passed through unchanged, with no range check on the managed side. The
            // count of signatures that can be indexed comes from NumDkimSigs on the same MIME
            // data.
            return CkDkimU_DkimVerifyW(m_pObj, sigIndex, (mimeData == null) ? System.IntPtr.Zero : mimeData.getImpl()) != 0;
        }


        /// <summary>
        /// Computes a DomainKey signature.
        /// </summary>
        /// <param name="mimeData">The in-memory binary data containing the MIME.</param>
        /// <returns>true for success, false for failure.</returns>
        public bool DomainKeySign(Chilkat.BinData mimeData)
        {
            return CkDkimU_DomainKeySignW(m_pObj, (mimeData == null) ? System.IntPtr.Zero : mimeData.getImpl()) != 0;
        }


        /// <summary>
        /// Verifies a DomainKeys signature.
        /// </summary>
        /// <param name="sigIndex">Index of the DomainKeys signature to verify.</param>
        /// <param name="mimeData">The in-memory binary data containing the MIME.</param>
        /// <returns>true for success, false for failure.</returns>
        public bool DomainKeyVerify(int sigIndex, Chilkat.BinData mimeData)
        {
            // sigIndex is passed through without checking. NumDomainKeySigs on the same MIME data
            // gives the count of DomainKey signatures available to index.
            return CkDkimU_DomainKeyVerifyW(m_pObj, sigIndex, (mimeData == null) ? System.IntPtr.Zero : mimeData.getImpl()) != 0;
        }


        /// <summary>
        /// Pre-loads the public key for a selector.domain by supplying the ASCII representation of the public key.
        /// </summary>
        /// <param name="selector">Selector name</param>
        /// <param name="domain">Domain name</param>
        /// <param name="publicKey">String containing an ASCII representation of the PEM encoded public key.</param>
        /// <returns>true for success, false for failure.</returns>
        public bool LoadPublicKey(string selector, string domain, string publicKey)
        {
            // All three strings are passed as UTF-16. A null argument is marshalled as a null
            // pointer, not as an empty string. The key is cached under the given selector and
            // domain, per the description.
            return CkDkimU_LoadPublicKeyW(m_pObj, selector, domain, publicKey) != 0;
        }


        /// <summary>
        /// Pre-loads the public key for a selector.domain by supplying the filename of ASCII file containing the public key.
        /// </summary>
        /// <param name="selector">Selector name</param>
        /// <param name="domain">Domain name</param>
        /// <param name="publicKeyFilepath">Filename of the file containing an ASCII representation of the PEM encoded public key.</param>
        /// <returns>true for success, false for failure.</returns>
        public bool LoadPublicKeyFile(string selector, string domain, string publicKeyFilepath)
        {
            // Only the path crosses to native code, and the file is read on the native side, not
            // by managed code.
            return CkDkimU_LoadPublicKeyFileW(m_pObj, selector, domain, publicKeyFilepath) != 0;
        }


        /// <summary>
        /// Replaces this object's task caller with the given Task object.
        /// </summary>
        /// <param name="task">The Task object to use as the task caller.</param>
        /// <returns>true for success, false for failure.</returns>
        public bool LoadTaskCaller(Chilkat.Task task)
        {
            // Passing null hands the native side a zero handle instead of a Task handle. Only the
            // handle crosses, so the Task wrapper keeps ownership of its own native object.
            return CkDkimU_LoadTaskCallerW(m_pObj, task == null ? System.IntPtr.Zero : task.getImpl()) != 0;
        }


        /// <summary>
        /// Returns the number of DKIM-Signature email headers.
        /// </summary>
        /// <param name="mimeData">The in-memory binary data containing the MIME.</param>
        /// <returns>The number of DKIM signatures.</returns>
        public int NumDkimSigs(Chilkat.BinData mimeData)
        {
            // Returns the native count unchanged. A null mimeData reaches the native call as a
            // zero handle.
            return CkDkimU_NumDkimSigsW(m_pObj, (mimeData == null) ? System.IntPtr.Zero : mimeData.getImpl());
        }


        /// <summary>
        /// Returns the number of DomainKey Signature email headers.
        /// </summary>
        /// <param name="mimeData">The in-memory binary data containing the MIME.</param>
        /// <returns>The number of DomainKeys signatures.</returns>
        public int NumDomainKeySigs(Chilkat.BinData mimeData)
        {
            // Returns the native count unchanged, and a null mimeData is passed as a zero handle.
            // Valid indices for DomainKeyVerify are taken from this count.
            return CkDkimU_NumDomainKeySigsW(m_pObj, (mimeData == null) ? System.IntPtr.Zero : mimeData.getImpl());
        }


        /// <summary>
        /// Fetches and caches the public key for a selector and domain ahead of verification.
        /// </summary>
        /// <param name="selector">Selector name</param>
        /// <param name="domain">Domain name</param>
        /// <returns>true for success, false for failure.</returns>
        public bool PrefetchPublicKey(string selector, string domain)
        {
            // The synchronous form returns only success or failure. Failure details can be read
            // from LastErrorText afterwards.
            return CkDkimU_PrefetchPublicKeyW(m_pObj, selector, domain) != 0;
        }

        /// <summary>
        /// Creates an asynchronous task to call the PrefetchPublicKey method with the arguments provided.
        /// </summary>
        /// <param name="selector">Selector name</param>
        /// <param name="domain">Domain name</param>
        /// <returns>The new Task object.</returns>
        public Task PrefetchPublicKeyAsync(string selector, string domain)
        {
            IntPtr retval = CkDkimU_PrefetchPublicKeyAsyncW(m_pObj, selector, domain);
            // A zero handle from the native call is reported as null rather than as a Task
            // wrapping a zero pointer. Callers must therefore check for null before starting or
            // waiting on the task.
            return retval == System.IntPtr.Zero ? null : new Chilkat.Task(retval);
        }


        /// <summary>
        /// Sets the RSA private key used to create a DKIM signature.
        /// </summary>
        /// <param name="privateKey">The RSA private key.</param>
        /// <returns>true for success, false for failure.</returns>
        public bool SetDkimPrivateKey(Chilkat.PrivateKey privateKey)
        {
            // Only the private key's native handle is passed, so the PrivateKey wrapper keeps
            // ownership of its native object. A null key is sent as a zero handle.
            return CkDkimU_SetDkimPrivateKeyW(m_pObj, (privateKey == null) ? System.IntPtr.Zero : privateKey.getImpl()) != 0;
        }


        /// <summary>
        /// Sets the RSA private key used to create a DomainKey signature.
        /// </summary>
        /// <param name="privateKey">The RSA private key.</param>
        /// <returns>true for success, false for failure.</returns>
        public bool SetDomainKeyPrivateKey(Chilkat.PrivateKey privateKey)
        {
            // The DomainKey key is set through its own native call, separate from the DKIM key.
            // Setting one does not set the other.
            return CkDkimU_SetDomainKeyPrivateKeyW(m_pObj, (privateKey == null) ? System.IntPtr.Zero : privateKey.getImpl()) != 0;
        }


    #region P/Invoke Delegates for Callbacks

        /// <summary>
        /// The aborcheck callback is of this form.
        /// </summary>
        public delegate void AbortCheck([MarshalAs(UnmanagedType.Bool)] out bool abort);


        /// <summary>
        /// The PercentDone callback is of this form.
        /// </summary>
        public delegate void PercentDone([MarshalAs(UnmanagedType.I4)] int pctDone, [MarshalAs(UnmanagedType.Bool)] out bool abort);


        /// <summary>
        /// The ProgressInfo callback is of this form.
        /// </summary>
        public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);


        /// <summary>
        /// The TaskIdCompleted callback is of this form.
        /// </summary>
        public delegate void TaskIdCompleted(int taskId);


        /// <summary>
        /// The TextData callback is of this form.
        /// </summary>
        public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)] string data);


     #endregion

    }

}
