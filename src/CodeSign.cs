using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Chilkat
{
	/// <summary>
	/// CLS-compliant interface for CodeSign
	/// </summary>
    public class CodeSign : CkObject
    {



		private bool m_needDisposal;
		private IntPtr m_pObj;
		private AbortCheck m_abortCheckCb;
		private PercentDone m_percentDoneCb;
		private ProgressInfo m_progressInfoCb;
		private TaskIdCompleted m_taskIdCompletedCb;
		private TextData m_textDataCb;

		/// <summary>
		/// Every import uses CharSet.Unicode, so strings cross as UTF-16, matching the W-suffixed
		/// native entry points.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCodeSignU_Create2W(int bCallbackOwned);

		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCodeSignU_setupReturnedObjCb(IntPtr pObj);


		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCodeSignU_DisposeW(IntPtr pObj);


		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCodeSignU_debugLogFilePathW(IntPtr pObj);

		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCodeSignU_putDebugLogFilePathW(IntPtr pObj, string  newVal);


		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCodeSignU_getHeartbeatMsW(IntPtr pObj);

		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCodeSignU_putHeartbeatMsW(IntPtr pObj, int newVal);


		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCodeSignU_lastErrorHtmlW(IntPtr pObj);


		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCodeSignU_lastErrorTextW(IntPtr pObj);


		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCodeSignU_lastErrorXmlW(IntPtr pObj);


		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCodeSignU_getLastMethodSuccessW(IntPtr pObj);

		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCodeSignU_putLastMethodSuccessW(IntPtr pObj, int newVal);


		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCodeSignU_uncommonOptionsW(IntPtr pObj);

		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCodeSignU_putUncommonOptionsW(IntPtr pObj, string  newVal);

		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCodeSignU_getVerboseLoggingW(IntPtr pObj);

		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCodeSignU_putVerboseLoggingW(IntPtr pObj, int newVal);


		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCodeSignU_versionW(IntPtr pObj);


		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCodeSignU_AddSignatureW(IntPtr pObj, string path, IntPtr cert, IntPtr options);

		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCodeSignU_AddSignatureAsyncW(IntPtr pObj, string path, IntPtr cert, IntPtr options);

		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCodeSignU_GetSignerCertW(IntPtr pObj, IntPtr cert);

		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCodeSignU_RemoveSignatureW(IntPtr pObj, string path);

		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCodeSignU_VerifySignatureW(IntPtr pObj, string path, IntPtr sigInfo);


		/// <summary>
		/// The delegate is marshalled to a native function pointer valid only while the managed
		/// delegate is alive.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCodeSignU_setFnAbortCheckW(IntPtr pObj, AbortCheck delegateFn);

		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCodeSignU_setFnPercentDoneW(IntPtr pObj, PercentDone delegateFn);

		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCodeSignU_setFnProgressInfoW(IntPtr pObj, ProgressInfo delegateFn);

		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCodeSignU_setFnTaskIdCompletedW(IntPtr pObj, TaskIdCompleted delegateFn);

		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCodeSignU_setFnTextDataW(IntPtr pObj, TextData delegateFn);


        /// <summary>
        /// Creates an instance of the CodeSign object
        /// </summary>
        public CodeSign()
        {
			// Passing 1 marks callbacks as owned by this instance; the object is created here, so
			// this wrapper is responsible for disposing it.
			m_pObj = CkCodeSignU_Create2W(1);
			m_needDisposal = true;
		}

		/// <summary>
		/// Wraps a native object handed back by another call; this wrapper still takes ownership
		/// and will dispose it.
		/// </summary>
		public CodeSign(IntPtr p)
        {
            m_pObj = p;
            m_needDisposal = true;
			// Returned objects need their callback plumbing set up here, since they were not
			// created through Create2W.
			CkCodeSignU_setupReturnedObjCb(m_pObj);
        }

		/// <summary>
		/// Called from CkObject.Dispose.
		/// </summary>
		protected override void disposeUnmanaged()
		{
			// Guards against a double free: Dispose and the finalizer can both reach this method,
			// and only the first call releases the native object.
			if (m_needDisposal)
				{
				    m_needDisposal = false;
					// The field is cleared before the native dispose runs, so any later call
					// through this object passes IntPtr.Zero rather than a freed pointer.
					IntPtr tmp = m_pObj;
				    m_pObj = IntPtr.Zero;
					CkCodeSignU_DisposeW(tmp);
			    }
		}

		/// <summary>
		/// Finalizer.
		/// </summary>
		~CodeSign()
		{
			// Runs only if Dispose was not called; the m_needDisposal flag keeps it from freeing
			// the native object a second time.
			disposeUnmanaged();
		}


		public IntPtr getImpl()
		{
            // Caller does not take ownership of the returned pointer.
			// The pointer can be used only as a method call parameter or
			// return value.  It is freed when the owning Chilkat object
			// is disposed.
			return m_pObj;
		}

		/// <summary>
		/// Sets the callback function used for abort checks.
		/// </summary>
		public void setAbortCheckCb(AbortCheck callbackObj)
        {
			 // Only the delegate reference crosses to native code; the field keeps callbackObj
			 // referenced, so the GC cannot collect it while callbacks can fire.
			 m_abortCheckCb = callbackObj;
			 CkCodeSignU_setFnAbortCheckW(m_pObj, callbackObj);
		}
		/// <summary>
		/// Provides for progress monitoring in programming environments that support callbacks.
		/// </summary>
		public void setPercentDoneCb(PercentDone callbackObj)
        {
			 m_percentDoneCb = callbackObj;
			 CkCodeSignU_setFnPercentDoneW(m_pObj, callbackObj);
		}
		/// <summary>
		/// For receiving named progress information from Chilkat methods. For some methods, progress information is pushed to the caller to allow for progress monitoring. This is available for programming environments that provide for callback functions. Most methods don't fire progress info events. For those that do, the different types of info events are described in the relevant documentation.
		/// </summary>
		public void setProgressInfoCb(ProgressInfo callbackObj)
        {
			 m_progressInfoCb = callbackObj;
			 CkCodeSignU_setFnProgressInfoW(m_pObj, callbackObj);
		}
		/// <summary>
		/// Receive task completion notification.
		/// </summary>
		public void setTaskIdCompletedCb(TaskIdCompleted callbackObj)
        {
			 m_taskIdCompletedCb = callbackObj;
			 CkCodeSignU_setFnTaskIdCompletedW(m_pObj, callbackObj);
		}
		/// <summary>
		/// Allows for receiving methods that return arbitrary length string values via a callback.
		/// </summary>
		public void setTextDataCb(TextData callbackObj)
        {
			 m_textDataCb = callbackObj;
			 CkCodeSignU_setFnTextDataW(m_pObj, callbackObj);
		}


		/// <summary>
		/// Automatically enable verbose logging and specifies a filename where log information should be written.
		/// Important: An individual Chilkat object can only write to a single log file. This property should be set on each individual Chilkat object in an application in order to have log information written to multiple files. For example, if an HTTP object and POP3 object are each configured to write to separate log files, then the property DebugLogFilePath should be explicitly set on each object.
		/// </summary>
		public string DebugLogFilePath {
		    // ckFromUni converts the native UTF-16 pointer to a managed string; the native pointer
		    // is not freed here.
		    get { return ckFromUni(CkCodeSignU_debugLogFilePathW(m_pObj)); }
		    set { CkCodeSignU_putDebugLogFilePathW(m_pObj, value); }
		}


		/// <summary>
		/// The number of milliseconds between heartbeat callbacks. The default value is 0, which disables heartbeats.
		/// </summary>
		public int HeartbeatMs {
		    get { return CkCodeSignU_getHeartbeatMsW(m_pObj); }
		    // 0 disables heartbeats; the value is in milliseconds, so 500 gives two heartbeat
		    // callbacks per second.
		    set { CkCodeSignU_putHeartbeatMsW(m_pObj, value); }
		}


		/// <summary>
		/// The error information from the last method call only if the errors were due to connecting, sending the request, or receiving the response. If the last method call was successful, LastErrorHtml equals the empty string. This "last error" property is provided to preserve the error information in the case of such failures because some of the Chilkat API methods perform a series of implicit operations under the hood. Each method's "LastMethodSuccess" property indicates whether the method call succeeded or failed. If the method failed, then the LastError* properties contain the error information.
		/// </summary>
		public string LastErrorHtml {
		    get {return ckFromUni(CkCodeSignU_lastErrorHtmlW(m_pObj));}
		}

		/// <summary>
		/// The error information from the last method call only if the errors were due to connecting, sending the request, or receiving the response. If the last method call was successful, LastErrorText equals the empty string. This "last error" property is provided to preserve the error information in the case of such failures because some of the Chilkat API methods perform a series of implicit operations under the hood. Each method's "LastMethodSuccess" property indicates whether the method call succeeded or failed. If the method failed, then the LastError* properties contain the error information.
		/// </summary>
		public string LastErrorText {
		    get {return ckFromUni(CkCodeSignU_lastErrorTextW(m_pObj));}
		}

		/// <summary>
		/// The error information from the last method call only if the errors were due to connecting, sending the request, or receiving the response. If the last method call was successful, LastErrorXml equals the empty string. This "last error" property is provided to preserve the error information in the case of such failures because some of the Chilkat API methods perform a series of implicit operations under the hood. Each method's "LastMethodSuccess" property indicates whether the method call succeeded or failed. If the method failed, then the LastError* properties contain the error information.
		/// </summary>
		public string LastErrorXml {
		    get {return ckFromUni(CkCodeSignU_lastErrorXmlW(m_pObj));}
		}


		/// <summary>
		/// This property is set every time a Chilkat method is called. If the method returned an error condition, LastMethodSuccess equals 0, otherwise LastMethodSuccess is equal to 1. Note: Methods that return object instances have no return value and leave this property untouched.
		/// </summary>
		public bool LastMethodSuccess {
		    // Any nonzero native value reads as true.
		    get { return CkCodeSignU_getLastMethodSuccessW(m_pObj) != 0; }
		    // The native side stores booleans as int, so true maps to 1 and false to 0.
		    set { CkCodeSignU_putLastMethodSuccessW(m_pObj, value == true ? 1 : 0); }
		}


		/// <summary>
		/// A string containing any uncommonly, or rarely, used property settings.
		/// 
		/// The UncommonOptions property contains a string value equal to a comma separated list of any uncommon or rarely used property settings. Each option is a 3-letter keyword. The options are briefly described below:
		/// 
		///     ACJ: Prevents automatic charset translation for JSON strings. All strings are expected to be UTF-8 encoded. This to allow for unusual situations in which mixed encodings are produced by systems that do not produce strictly compliant JSON.
		/// </summary>
		public string UncommonOptions {
		    get { return ckFromUni(CkCodeSignU_uncommonOptionsW(m_pObj)); }
		    set { CkCodeSignU_putUncommonOptionsW(m_pObj, value); }
		}


		/// <summary>
		/// Enables or disables verbose-mode for the current object instance. Each Chilkat object (Socket, Http, Rsa, Asn, Spider, etc.) has its own VerboseLogging properly. The default value of this property is False. When VerboseLogging = True, additional information about an object's property settings and internal processing is provided in the log. This information is valuable when a method is not behaving as expected. An application can examine the properties to see how they are configured. The internal processing details might provide insight as to why a network connection fails, authentication fails, a protocol takes an unexpected course, etc.
		/// </summary>
		public bool VerboseLogging {
		    get { return CkCodeSignU_getVerboseLoggingW(m_pObj) != 0; }
		    // Same int encoding as LastMethodSuccess: 1 for true, 0 for false.
		    set { CkCodeSignU_putVerboseLoggingW(m_pObj, value == true ? 1 : 0); }
		}


		/// <summary>
		/// Version of the component/library, such as "10.1.0"
		/// </summary>
		public string Version {
		    get { return ckFromUni(CkCodeSignU_versionW(m_pObj));}
		}

		/// <summary>
		/// Adds a signature to the file at the specified path using the given certificate.
		/// </summary>
		/// <param name="path">Path to the file or directory.</param>
		/// <param name="cert">Signing certificate.</param>
		/// <param name="options">Optional JSON options.</param>
		/// <returns>true for success, false for failure</returns>
		public bool AddSignature(string path, Cert cert, JsonObject options) {
		    System.IntPtr certHandle = IntPtr.Zero;
		    // A null cert is passed as IntPtr.Zero; whether that is accepted is left to the native
		    // call, which reports failure through the return value.
		    if (cert != null) { certHandle = cert.getImpl(); }

		    System.IntPtr optionsHandle = IntPtr.Zero;
		    // Options are optional; null becomes IntPtr.Zero.
		    if (options != null) { optionsHandle = options.getImpl(); }

		    
		    int retval = CkCodeSignU_AddSignatureW(m_pObj, path, certHandle, optionsHandle);
		    // The native call receives only raw handles, so the wrappers must stay reachable until
		    // it returns; otherwise the GC could finalize them and free the native objects
		    // mid-call.
		    GC.KeepAlive(cert);
		    GC.KeepAlive(options);
		    // Native code returns an int; any nonzero value counts as success.
		    return (retval != 0);
		}
		/// <summary>
		/// Creates an asynchronous task to call the AddSignature function with the arguments provided. For each method in the synchronous API, there are corresponding _async methods in the Asynchronous API. Asynchronous versions of the method calls vary in that they are non-blocking -- they spawn a background thread to do their work and then immediately return to the caller.
		/// </summary>
		public Task AddSignatureAsync(string path, Cert cert, JsonObject options) {
		    System.IntPtr certHandle = IntPtr.Zero;
		    if (cert != null) { certHandle = cert.getImpl(); }

		    System.IntPtr optionsHandle = IntPtr.Zero;
		    if (options != null) { optionsHandle = options.getImpl(); }

		    
		    // The handles are passed to a call that returns immediately, so KeepAlive here covers
		    // only this call, not the background work; callers must keep cert and options alive
		    // until the task finishes.
		    System.IntPtr retval = CkCodeSignU_AddSignatureAsyncW(m_pObj, path, certHandle, optionsHandle);
		    GC.KeepAlive(cert);
		    GC.KeepAlive(options);
		    // A zero handle means the native side could not create the task; null is returned
		    // instead of a Task wrapping nothing, so callers must check for null.
		    if (retval == IntPtr.Zero) {
		        return null;
		    }
		    return new Task(retval);
		}

		/// <summary>
		/// Loads the certificate that signed the last verified path into cert if successful. This method should only be called upon a successful return of `CodeSign.VerifySignature`.
		/// </summary>
		/// <param name="cert">Receives the signer certificate.</param>
		/// <returns>true for success, false for failure</returns>
		public bool GetSignerCert(Cert cert) {
		    System.IntPtr certHandle = IntPtr.Zero;
		    // The native call fills this existing Cert in place, so the caller must supply the
		    // instance that receives the result; its value is only meaningful after a successful
		    // VerifySignature.
		    if (cert != null) { certHandle = cert.getImpl(); }

		    
		    int retval = CkCodeSignU_GetSignerCertW(m_pObj, certHandle);
		    // Keeps the receiving Cert alive while native code writes into it.
		    GC.KeepAlive(cert);
		    return (retval != 0);
		}

		/// <summary>
		/// Removes the signature from the file at the specified path.
		/// </summary>
		/// <param name="path">Path to the file or directory.</param>
		/// <returns>true for success, false for failure</returns>
		public bool RemoveSignature(string path) {
		    
		    // Only a managed string is passed, which the marshaller copies, so no KeepAlive is
		    // needed here.
		    int retval = CkCodeSignU_RemoveSignatureW(m_pObj, path);
		    return (retval != 0);
		}

		/// <summary>
		/// Verifies the signature of the file at the specified path.
		/// </summary>
		/// <param name="path">Path to the file or directory.</param>
		/// <param name="sigInfo">Optionally receives signature information.</param>
		/// <returns>true for success, false for failure</returns>
		public bool VerifySignature(string path, JsonObject sigInfo) {
		    System.IntPtr sigInfoHandle = IntPtr.Zero;
		    // sigInfo is optional; when null, verification runs without reporting signature
		    // details.
		    if (sigInfo != null) { sigInfoHandle = sigInfo.getImpl(); }

		    
		    int retval = CkCodeSignU_VerifySignatureW(m_pObj, path, sigInfoHandle);
		    // Keeps the JsonObject alive while native code fills it.
		    GC.KeepAlive(sigInfo);
		    return (retval != 0);
		}



		/// <summary>
		/// Signature for callback function
		/// </summary>
		public delegate void AbortCheck(
            [MarshalAs(UnmanagedType.Bool)] out bool abort
		);


		/// <summary>
		/// Signature for callback function
		/// </summary>
		public delegate void PercentDone(
            /// <summary>
            /// Indicates the percent that is done between 0 and 100.
            /// </summary>
            [MarshalAs(UnmanagedType.I4)] int pctDone, 
            /// <summary>
            /// To cause processing to end, set this bool to True.
            /// </summary>
            [MarshalAs(UnmanagedType.Bool)] out bool abort
		);

		/// <summary>
		/// Signature for callback function
		/// </summary>
		public delegate void ProgressInfo(
            /// <summary>
            /// The name of the progress information.
            /// </summary>
            [MarshalAs(UnmanagedType.LPWStr)] string name, 
            /// <summary>
            /// The value of the progress information.
            /// </summary>
            [MarshalAs(UnmanagedType.LPWStr)] string value
		);

		/// <summary>
		/// Signature for callback function
		/// </summary>
		public delegate void TaskIdCompleted(
            /// <summary>
            /// ID of an asynchronous task that has completed
            /// </summary>
            int taskId
		);

		/// <summary>
		/// Signature for callback function
		/// </summary>
		public delegate void TextData(
            [MarshalAs(UnmanagedType.LPWStr)] string data
		);



    }
}
