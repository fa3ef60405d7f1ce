namespace Chilkat {

	using System;
	using System.Runtime.InteropServices;
	using System.Text;


	/// <summary>
	/// Secrets API
	/// </summary>
	public class Secrets : CkObject
	{
		/// <summary>
		/// This is true whenever this instance must release m_pObj. It is set by both constructors
		/// and cleared exactly once in disposeUnmanaged.
		/// </summary>
		private bool m_needDisposal = false;

		/// <summary>
		/// This is the native object handle. It is zero before construction and after disposal, and
		/// every extern call receives it as its first argument.
		/// </summary>
		private IntPtr m_pObj = System.IntPtr.Zero;

		/// <summary>
		/// Holds the callback delegates for as long as the native object may call them.
		/// </summary>
		private AbortCheck m_abortCheck = null;
		private PercentDone m_percentDone = null;
		private ProgressInfo m_progressInfo = null;
		private TaskIdCompleted m_taskIdCompleted = null;
		private TextData m_textData = null;

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_Create2W", CharSet = CharSet.Unicode)]
		static extern IntPtr CkSecretsU_Create2W(int bCallbackOwned);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_setupReturnedObjCb", CharSet = CharSet.Unicode)]
		static extern void CkSecretsU_setupReturnedObjCb(IntPtr pObject);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_DisposeW", CharSet = CharSet.Unicode)]
		static extern void CkSecretsU_DisposeW(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_getAutoSplitW", CharSet = CharSet.Unicode)]
		static extern int CkSecretsU_getAutoSplitW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_putAutoSplitW", CharSet = CharSet.Unicode)]
		static extern void CkSecretsU_putAutoSplitW(IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_getCompressionW", CharSet = CharSet.Unicode)]
		static extern int CkSecretsU_getCompressionW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_putCompressionW", CharSet = CharSet.Unicode)]
		static extern void CkSecretsU_putCompressionW(IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_debugLogFilePathW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkSecretsU_debugLogFilePathW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_putDebugLogFilePathW", CharSet = CharSet.Unicode)]
		static extern void CkSecretsU_putDebugLogFilePathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_lastErrorHtmlW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkSecretsU_lastErrorHtmlW(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_lastErrorTextW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkSecretsU_lastErrorTextW(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_lastErrorXmlW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkSecretsU_lastErrorXmlW(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_getLastMethodSuccessW", CharSet = CharSet.Unicode)]
		static extern int CkSecretsU_getLastMethodSuccessW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_putLastMethodSuccessW", CharSet = CharSet.Unicode)]
		static extern void CkSecretsU_putLastMethodSuccessW(IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_locationW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkSecretsU_locationW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_putLocationW", CharSet = CharSet.Unicode)]
		static extern void CkSecretsU_putLocationW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_uncommonOptionsW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkSecretsU_uncommonOptionsW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_putUncommonOptionsW", CharSet = CharSet.Unicode)]
		static extern void CkSecretsU_putUncommonOptionsW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_getVerboseLoggingW", CharSet = CharSet.Unicode)]
		static extern int CkSecretsU_getVerboseLoggingW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_putVerboseLoggingW", CharSet = CharSet.Unicode)]
		static extern void CkSecretsU_putVerboseLoggingW(IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_versionW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkSecretsU_versionW(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_DeleteSecretW", CharSet = CharSet.Unicode)]
		static extern int CkSecretsU_DeleteSecretW(IntPtr pObj, IntPtr jsonId);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_DeleteSecretAsyncW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkSecretsU_DeleteSecretAsyncW(IntPtr pObj, IntPtr jsonId);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_GetSecretBdW", CharSet = CharSet.Unicode)]
		static extern int CkSecretsU_GetSecretBdW(IntPtr pObj, IntPtr jsonId, IntPtr bd);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_GetSecretBdAsyncW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkSecretsU_GetSecretBdAsyncW(IntPtr pObj, IntPtr jsonId, IntPtr bd);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_GetSecretJsonW", CharSet = CharSet.Unicode)]
		static extern int CkSecretsU_GetSecretJsonW(IntPtr pObj, IntPtr jsonId, IntPtr jsonOut);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_GetSecretJsonAsyncW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkSecretsU_GetSecretJsonAsyncW(IntPtr pObj, IntPtr jsonId, IntPtr jsonOut);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_GetSecretSbW", CharSet = CharSet.Unicode)]
		static extern int CkSecretsU_GetSecretSbW(IntPtr pObj, IntPtr jsonId, IntPtr sb);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_GetSecretSbAsyncW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkSecretsU_GetSecretSbAsyncW(IntPtr pObj, IntPtr jsonId, IntPtr sb);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_getSecretStrW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkSecretsU_getSecretStrW(IntPtr pObj, IntPtr jsonId);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_GetSecretStrAsyncW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkSecretsU_GetSecretStrAsyncW(IntPtr pObj, IntPtr jsonId);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_ListSecretsW", CharSet = CharSet.Unicode)]
		static extern int CkSecretsU_ListSecretsW(IntPtr pObj, IntPtr json, IntPtr jsonOut);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_ListSecretsAsyncW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkSecretsU_ListSecretsAsyncW(IntPtr pObj, IntPtr json, IntPtr jsonOut);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_SecretSpecToJsonW", CharSet = CharSet.Unicode)]
		static extern int CkSecretsU_SecretSpecToJsonW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string secretSpec, IntPtr json);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_SetBootstrapSecretW", CharSet = CharSet.Unicode)]
		static extern int CkSecretsU_SetBootstrapSecretW(IntPtr pObj, IntPtr jsonId, IntPtr secretContent);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_UpdateSecretBdW", CharSet = CharSet.Unicode)]
		static extern int CkSecretsU_UpdateSecretBdW(IntPtr pObj, IntPtr jsonId, IntPtr secret);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_UpdateSecretBdAsyncW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkSecretsU_UpdateSecretBdAsyncW(IntPtr pObj, IntPtr jsonId, IntPtr secret);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_UpdateSecretJsonW", CharSet = CharSet.Unicode)]
		static extern int CkSecretsU_UpdateSecretJsonW(IntPtr pObj, IntPtr jsonId, IntPtr secret);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_UpdateSecretJsonAsyncW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkSecretsU_UpdateSecretJsonAsyncW(IntPtr pObj, IntPtr jsonId, IntPtr secret);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_UpdateSecretSbW", CharSet = CharSet.Unicode)]
		static extern int CkSecretsU_UpdateSecretSbW(IntPtr pObj, IntPtr jsonId, IntPtr sb);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_UpdateSecretSbAsyncW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkSecretsU_UpdateSecretSbAsyncW(IntPtr pObj, IntPtr jsonId, IntPtr sb);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_UpdateSecretStrW", CharSet = CharSet.Unicode)]
		static extern int CkSecretsU_UpdateSecretStrW(IntPtr pObj, IntPtr jsonId, [MarshalAs(UnmanagedType.LPWStr)] string secret);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_UpdateSecretStrAsyncW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkSecretsU_UpdateSecretStrAsyncW(IntPtr pObj, IntPtr jsonId, [MarshalAs(UnmanagedType.LPWStr)] string secret);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_setFnAbortCheckW", CharSet = CharSet.Unicode)]
		static extern void CkSecretsU_setFnAbortCheckW(IntPtr pObj, AbortCheck delegateFn);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_setFnPercentDoneW", CharSet = CharSet.Unicode)]
		static extern void CkSecretsU_setFnPercentDoneW(IntPtr pObj, PercentDone delegateFn);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_setFnProgressInfoW", CharSet = CharSet.Unicode)]
		static extern void CkSecretsU_setFnProgressInfoW(IntPtr pObj, ProgressInfo delegateFn);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_setFnTaskIdCompletedW", CharSet = CharSet.Unicode)]
		static extern void CkSecretsU_setFnTaskIdCompletedW(IntPtr pObj, TaskIdCompleted delegateFn);

		[DllImport("chilkatDnNative", EntryPoint = "CkSecretsU_setFnTextDataW", CharSet = CharSet.Unicode)]
		static extern void CkSecretsU_setFnTextDataW(IntPtr pObj, TextData delegateFn);

		/// <summary>
		/// Default constructor
		/// </summary>
		public Secrets()
		{
			// The default constructor asks the native side for a new object and passes 1 as
			// bCallbackOwned. The handle it returns becomes owned by this instance.
			m_pObj = CkSecretsU_Create2W(1);
			m_needDisposal = true;
			return;
		}

		/// <summary>
		/// Wraps a native handle produced elsewhere, such as one returned from a native call. The
		/// new instance takes ownership, so the handle is disposed when this object is disposed or
		/// finalized. Do not wrap the same handle in two instances, or it will be disposed twice.
		/// </summary>
		public Secrets(IntPtr p)
		{
			m_pObj = p;
			m_needDisposal = true;

			// The returned-object setup is run on the stored handle after m_pObj is assigned. It
			// is the only step that separates this constructor from the default one.
			CkSecretsU_setupReturnedObjCb(m_pObj);
		}

		/// <summary>
		/// Called from Dispose and the finalizer.  Allows Chilkat .NET Core release
		/// unmanaged global resources.
		///
		/// </summary>
		protected override void disposeUnmanaged() {
			// Only instances that own their native object reach the dispose call. Both
			// constructors set this flag, so every instance built here frees its handle exactly
			// once.
			if (m_needDisposal) {
				// The flag and the pointer are cleared before the native call, so a second run
				// (Dispose and then the finalizer) finds m_needDisposal false and frees the native
				// object only once.
				m_needDisposal = false;
				// The handle is copied to a local so that m_pObj is already zero while the native
				// dispose runs. Property or method calls made after disposal then pass a zero
				// handle instead of a freed one.
				IntPtr tempVal = m_pObj;
				m_pObj = System.IntPtr.Zero;
				CkSecretsU_DisposeW(tempVal);
			}
			return;
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~Secrets()
		{
			// The finalizer goes through the same guarded path as Dispose, so an object that was
			// already disposed is not freed again here.
			disposeUnmanaged();
		}

		/// <summary>
		/// Returns the pointer to the internal Chilkat C++ object instance.
		/// </summary>
		public IntPtr getImpl()
		{
			// After disposal this returns IntPtr.Zero, because disposeUnmanaged clears m_pObj.
			// Callers that keep the handle must not outlive this wrapper.
			return m_pObj;
		}

		/// <summary>
		/// *** DEPRECATED *** To be removed in a future Chilkat release...<br />
		/// <br />
		/// Sets a delegate method that is periodically polled by the library to see
		/// if the currently running method / function should be aborted.   
		/// The method should have a prototype as shown below.
		/// </summary>
		public void setAbortCheckCb(AbortCheck callbackObj)
		{
			// The delegate is kept in a field and passed to the native object, which calls it
			// while methods run.
			m_abortCheck = callbackObj;
			CkSecretsU_setFnAbortCheckW(m_pObj,callbackObj);				
		}

		/// <summary>
		/// *** DEPRECATED ***  To be removed in a future Chilkat release...<br />
		/// <br />
		/// Sets a delegate method that will be periodically called to provide information about
		/// the progress of an operation. It is appropriate for responding to such events in a GUI application.
		/// </summary>
		public void setPercentDoneCb(PercentDone callbackObj)
		{
			// PercentDone receives the progress value and may set abort to stop the current call.
			m_percentDone = callbackObj;
			CkSecretsU_setFnPercentDoneW(m_pObj,callbackObj);				
		}

		/// <summary>
		/// *** DEPRECATED ***  To be removed in a future Chilkat release...<br />
		/// <br />
		/// Sets a delegate method that will be called after a time-consuming asynchronous task that
		/// completes.  This delegate provides the id of the task that completed.  It is appropriate
		/// for responding to such events in a GUI application.
		/// </summary>
		public void setTaskIdCompletedCb(TaskIdCompleted callbackObj)
		{
			// The delegate receives the integer id of a background task when that task completes.
			m_taskIdCompleted = callbackObj;
			CkSecretsU_setFnTaskIdCompletedW(m_pObj,callbackObj);				
		}

		/// <summary>
		/// *** DEPRECATED *** To be removed in a future Chilkat release...<br />
		/// <br />
		/// Sets a delegate method that is called by the library to send progress information eminating
		/// from the current method or function.
		/// Note: Only some methods are instrumented to send progress information.
		/// </summary>
		public void setProgressInfoCb(ProgressInfo callbackObj)
		{
			// ProgressInfo receives pairs of name and value strings, marshalled as LPWStr.
			m_progressInfo = callbackObj;
			CkSecretsU_setFnProgressInfoW(m_pObj,callbackObj);				
		}

		/// <summary>
		/// *** DEPRECATED *** To be removed in a future Chilkat release...<br />
		/// <br />
		/// Sets a delegate method that is called as data is read or written.
		/// It allows for the calling application to track the flow of data for I/O operations.
		/// </summary>
		public void setTextDataCb(TextData callbackObj)
		{
			// TextData receives each piece of data as a wide string.
			m_textData = callbackObj;
			CkSecretsU_setFnTextDataW(m_pObj,callbackObj);				
		}

		public bool AutoSplit {
			// The native layer returns an int. Any nonzero value reads as true, and the setter
			// always writes 1 or 0.
			get { return CkSecretsU_getAutoSplitW(m_pObj) != 0 ? true : false; }
			set { CkSecretsU_putAutoSplitW(m_pObj, value ? 1 : 0); }
		}

		public bool Compression {
			// The conversion is the same as for AutoSplit: nonzero reads as true, and the setter
			// writes 1 or 0.
			get { return CkSecretsU_getCompressionW(m_pObj) != 0 ? true : false; }
			set { CkSecretsU_putCompressionW(m_pObj, value ? 1 : 0); }
		}

		/// <summary>
		/// If the DebugLogFilePath property is set to a fully qualified filename, then entries
		/// will automatically get logged to the text file when the VerboseLogging property
		/// is set equal to 1.
		/// </summary>
		public string DebugLogFilePath {
			// The getter converts a native wide-string pointer with ckFromUni. The setter marshals
			// the value as LPWStr.
			get { return ckFromUni(CkSecretsU_debugLogFilePathW(m_pObj)); }
			set { CkSecretsU_putDebugLogFilePathW(m_pObj, value); }
		}

		public string LastErrorHtml {
			// This is read-only. Its content reflects the most recent method called on this
			// object.
			get { return ckFromUni(CkSecretsU_lastErrorHtmlW(m_pObj)); }
		}

		public string LastErrorText {
			// This is read-only, and it is overwritten by each later call on this object.
			get { return ckFromUni(CkSecretsU_lastErrorTextW(m_pObj)); }
		}

		public string LastErrorXml {
			// This is read-only, and it is overwritten by each later call on this object.
			get { return ckFromUni(CkSecretsU_lastErrorXmlW(m_pObj)); }
		}

		/// <summary>
		/// The return value of the last method that was called.
		/// </summary>
		public bool LastMethodSuccess {
			// This can also be written, so callers may reset it before a call whose return value
			// cannot show failure, such as GetSecretStr.
			get { return CkSecretsU_getLastMethodSuccessW(m_pObj) != 0 ? true : false; }
			set { CkSecretsU_putLastMethodSuccessW(m_pObj, value ? 1 : 0); }
		}

		public string Location {
			// The location string is kept in the native object and applies to later secret
			// operations on this instance.
			get { return ckFromUni(CkSecretsU_locationW(m_pObj)); }
			set { CkSecretsU_putLocationW(m_pObj, value); }
		}

		/// <summary>
		/// A list of options that don't appear not commonly seen or used.  This is where
		/// new options are added. If a particular option becomes commonly used, then a
		/// standard property is created. Option names are case insensitive. If more than
		/// one option is used, the option name / value pairs are comma delimited.
		/// <br />
		/// 
		/// 
		/// AWS_REGION_NAME: Used internally. This indicates the AWS region.
		/// <br />
		/// 
		/// AWS_SERVICE_NAME: Used internally. This indicates the AWS service.
		/// <br />
		/// 
		/// DeleteDisableRecovery: Possible values are 1 and 0. The default behavior of
		/// DeleteSecret is to have EnableDisableRecovery = 1. To override this default behavior,
		/// set this uncommon option to 0.
		/// <br />
		/// 
		/// DeleteRecoveryWindow: There are two useful ways to use DeleteSecret. One way,
		/// DeleteSecret(json, 1) allows a recovery at a later time. Another way, DeleteSecret(json,
		/// 0) allows an immediate secret delete if EnableDisableRecovery is on. To acheive
		/// either DeleteSecret(json,1) or DeleteSecret(json, 0), be sure that EnableDisableRecovery
		/// = 1. If EnableDisableRecovery = 1 and you want to use DeleteSecret(json, 0), then
		/// set this option to "0 days".
		/// <br />
		/// 
		/// MaxRetries: Sets the maximum number of retries. The default behavior of the Secrets
		/// methods is to retry up to 3 times, with an exponential back-off delay between retries.
		/// <br />
		/// 
		/// RetryBackOffMax: Sets the maximum back-off in seconds (default is 5 seconds).
		/// <br />
		/// 
		/// RetryBackOffBase: Sets the back-off base (default value is 1.8).
		/// <br />
		/// 
		/// MaxDownload: Set this option to the max-download size. That is, if downloading
		/// a large file... stop when the amount of downloaded data reaches this size, in
		/// bytes.
		/// <br />
		/// 
		/// </summary>
		public string UncommonOptions {
			// The options are a single comma-delimited string of name and value pairs, for example
			// "MaxRetries=5,RetryBackOffMax=10". Setting it replaces the whole string.
			get { return ckFromUni(CkSecretsU_uncommonOptionsW(m_pObj)); }
			set { CkSecretsU_putUncommonOptionsW(m_pObj, value); }
		}

		public bool VerboseLogging {
			// This is stored as 1 or 0 on the native side. DebugLogFilePath only receives entries
			// while it is true.
			get { return CkSecretsU_getVerboseLoggingW(m_pObj) != 0 ? true : false; }
			set { CkSecretsU_putVerboseLoggingW(m_pObj, value ? 1 : 0); }
		}

		/// <summary>
		/// Version of the component/library, such as "10.0.0"
		/// </summary>
		public string Version {
			// This is read-only and is taken from the native library, not from the managed
			// assembly.
			get { return ckFromUni(CkSecretsU_versionW(m_pObj)); }
		}

		/// <summary>
		/// Delete a secret<br />
		/// <br />
		/// Equivalent to:<br />
		/// aws secretsmanager delete-secret<br />
		/// <br />
		/// Note: If the jsonId contains a "recovery_days" or "recovery_date" member, they will be ignored. The EnableDisableRecovery and DeleteRecoveryWindow uncommon options should be used instead.<br />
		/// <br />
		/// jsonId: Is JSON containing the secret ID. This would either be:<br />
		/// { "secretId": "name-or-arn-of-secret" }<br />
		/// or something such as:<br />
		/// {<br />
		/// "AccessKeyId": "abcdefg",<br />
		/// "SecretAccessKey": "1234567",<br />
		/// "secretLocation": "arn:aws:secretsmanager:us-east-2:012345678901:secret:SecretsTest-7cedwe"<br />
		/// }<br />
		/// where the secretLocation member provides the secretId.<br />
		/// (The access keys would also be provided if not using the API sandbox.)<br />
		/// </summary>
		public bool DeleteSecret(JsonObject jsonId)
		{
			// A null jsonId is not rejected here. It is sent as a zero pointer, and the native
			// side decides the result. Any nonzero native return is reported as true.
			return CkSecretsU_DeleteSecretW(m_pObj, jsonId == null ? System.IntPtr.Zero : jsonId.getImpl()) != 0 ? true : false;
		}

		/// <summary>
		/// Creates an asynchronous task to call the DeleteSecret method with the following arguments:<br />
		/// jsonId: Is JSON containing the secret ID. This would either be:<br />
		/// { "secretId": "name-or-arn-of-secret" }<br />
		/// or something such as:<br />
		/// {<br />
		/// "AccessKeyId": "abcdefg",<br />
		/// "SecretAccessKey": "1234567",<br />
		/// "secretLocation": "arn:aws:secretsmanager:us-east-2:012345678901:secret:SecretsTest-7cedwe"<br />
		/// }<br />
		/// where the secretLocation member provides the secretId.<br />
		/// (The access keys would also be provided if not using the API sandbox.)<br />
		/// </summary>
		public Task DeleteSecretAsync(JsonObject jsonId)
		{
			// The native call starts a background task and returns its handle, or zero if no task
			// could be created.
			IntPtr retObj = CkSecretsU_DeleteSecretAsyncW(m_pObj, jsonId == null ? System.IntPtr.Zero : jsonId.getImpl());
			// A zero handle is returned as null instead of a Task that wraps a zero pointer.
			// Callers of every *Async method must check for null before starting or waiting on the
			// task.
			if (retObj == System.IntPtr.Zero)  { return null; }

			// The Task wrapper takes ownership of the returned native task handle through its
			// IntPtr constructor.
			return new Task(retObj);
		}

		/// <summary>
		/// Get a secret<br />
		/// <br />
		/// Equivalent to:<br />
		/// aws secretsmanager get-secret-value<br />
		/// <br />
		/// Note: This cannot be used to get bootstrap secrets...<br />
		/// <br />
		/// jsonId: Is JSON containing the secret ID. This would either be:<br />
		/// { "secretId": "name-or-arn-of-secret" }<br />
		/// or something such as:<br />
		/// {<br />
		/// "AccessKeyId": "abcdefg",<br />
		/// "SecretAccessKey": "1234567",<br />
		/// "secretLocation": "arn:aws:secretsmanager:us-east-2:012345678901:secret:SecretsTest-7cedwe"<br />
		/// }<br />
		/// where the secretLocation member provides the secretId.<br />
		/// (The access keys would also be provided if not using the API sandbox.)<br />
		/// </summary>
		public bool GetSecretBd(JsonObject jsonId, BinData bd)
		{
			// The secret bytes are written into the caller's BinData through its native handle, so
			// bd must be created before the call. A null bd is sent as a zero pointer.
			return CkSecretsU_GetSecretBdW(m_pObj, jsonId == null ? System.IntPtr.Zero : jsonId.getImpl(), bd == null ? System.IntPtr.Zero : bd.getImpl()) != 0 ? true : false;
		}

		/// <summary>
		/// Creates an asynchronous task to call the GetSecretBd method with the following arguments:<br />
		/// jsonId: Is JSON containing the secret ID. This would either be:<br />
		/// { "secretId": "name-or-arn-of-secret" }<br />
		/// or something such as:<br />
		/// {<br />
		/// "AccessKeyId": "abcdefg",<br />
		/// "SecretAccessKey": "1234567",<br />
		/// "secretLocation": "arn:aws:secretsmanager:us-east-2:012345678901:secret:SecretsTest-7cedwe"<br />
		/// }<br />
		/// where the secretLocation member provides the secretId.<br />
		/// (The access keys would also be provided if not using the API sandbox.)<br />
		/// </summary>
		public Task GetSecretBdAsync(JsonObject jsonId, BinData bd)
		{
			// The BinData handle is captured now but is filled only when the task runs. The caller
			// must keep bd alive and not reuse it until the task finishes.
			IntPtr retObj = CkSecretsU_GetSecretBdAsyncW(m_pObj, jsonId == null ? System.IntPtr.Zero : jsonId.getImpl(), bd == null ? System.IntPtr.Zero : bd.getImpl());
			if (retObj == System.IntPtr.Zero)  { return null; }

			return new Task(retObj);
		}

		/// <summary>
		/// Get a secret<br />
		/// <br />
		/// Equivalent to:<br />
		/// aws secretsmanager get-secret-value<br />
		/// <br />
		/// Note: This cannot be used to get bootstrap secrets...<br />
		/// <br />
		/// jsonId: Is JSON containing the secret ID. This would either be:<br />
		/// { "secretId": "name-or-arn-of-secret" }<br />
		/// or something such as:<br />
		/// {<br />
		/// "AccessKeyId": "abcdefg",<br />
		/// "SecretAccessKey": "1234567",<br />
		/// "secretLocation": "arn:aws:secretsmanager:us-east-2:012345678901:secret:SecretsTest-7cedwe"<br />
		/// }<br />
		/// where the secretLocation member provides the secretId.<br />
		/// (The access keys would also be provided if not using the API sandbox.)<br />
		/// <br />
		/// The returned jsonOut contains the information that would be provided with an AWS CLI command. It is the
		/// full JSON of the AWS secretsmanager get-secret-value.  If Json is the secret, it would
		/// be in the SecretStrJson member. If binary, then the SecretBinary contains a base64-encoded string.
		/// <br />
		/// </summary>
		public bool GetSecretJson(JsonObject jsonId, JsonObject jsonOut)
		{
			// jsonOut is an output object. The native side fills the caller's JsonObject, and this
			// method returns only the success flag.
			return CkSecretsU_GetSecretJsonW(m_pObj, jsonId == null ? System.IntPtr.Zero : jsonId.getImpl(), jsonOut == null ? System.IntPtr.Zero : jsonOut.getImpl()) != 0 ? true : false;
		}

		/// <summary>
		/// Creates an asynchronous task to call the GetSecretJson method with the following arguments:<br />
		/// jsonId: Is JSON containing the secret ID. This would either be:<br />
		/// { "secretId": "name-or-arn-of-secret" }<br />
		/// or something such as:<br />
		/// {<br />
		/// "AccessKeyId": "abcdefg",<br />
		/// "SecretAccessKey": "1234567",<br />
		/// "secretLocation": "arn:aws:secretsmanager:us-east-2:012345678901:secret:SecretsTest-7cedwe"<br />
		/// }<br />
		/// where the secretLocation member provides the secretId.<br />
		/// (The access keys would also be provided if not using the API sandbox.)<br />
		/// <br />
		/// The returned jsonOut contains the information that would be provided with an AWS CLI command. It is the
		/// full JSON of the AWS secretsmanager get-secret-value.  If Json is the secret, it would
		/// be in the SecretStrJson member. If binary, then the SecretBinary contains a base64-encoded string.
		/// <br />
		/// </summary>
		public Task GetSecretJsonAsync(JsonObject jsonId, JsonObject jsonOut)
		{
			// jsonOut is filled in when the background task runs, not when this method returns.
			IntPtr retObj = CkSecretsU_GetSecretJsonAsyncW(m_pObj, jsonId == null ? System.IntPtr.Zero : jsonId.getImpl(), jsonOut == null ? System.IntPtr.Zero : jsonOut.getImpl());
			if (retObj == System.IntPtr.Zero)  { return null; }

			return new Task(retObj);
		}

		/// <summary>
		/// Get a secret<br />
		/// <br />
		/// Equivalent to:<br />
		/// aws secretsmanager get-secret-value<br />
		/// <br />
		/// Note: This cannot be used to get bootstrap secrets...<br />
		/// <br />
		/// jsonId: Is JSON containing the secret ID. This would either be:<br />
		/// { "secretId": "name-or-arn-of-secret" }<br />
		/// or something such as:<br />
		/// {<br />
		/// "AccessKeyId": "abcdefg",<br />
		/// "SecretAccessKey": "1234567",<br />
		/// "secretLocation": "arn:aws:secretsmanager:us-east-2:012345678901:secret:SecretsTest-7cedwe"<br />
		/// }<br />
		/// where the secretLocation member provides the secretId.<br />
		/// (The access keys would also be provided if not using the API sandbox.)<br />
		/// </summary>
		public bool GetSecretSb(JsonObject jsonId, StringBuilder sb)
		{
			// The secret text is placed in the caller's StringBuilder through its native handle.
			// This is the library's StringBuilder type, since it exposes getImpl, and not
			// System.Text.StringBuilder.
			return CkSecretsU_GetSecretSbW(m_pObj, jsonId == null ? System.IntPtr.Zero : jsonId.getImpl(), sb == null ? System.IntPtr.Zero : sb.getImpl()) != 0 ? true : false;
		}

		/// <summary>
		/// Creates an asynchronous task to call the GetSecretSb method with the following arguments:<br />
		/// jsonId: Is JSON containing the secret ID. This would either be:<br />
		/// { "secretId": "name-or-arn-of-secret" }<br />
		/// or something such as:<br />
		/// {<br />
		/// "AccessKeyId": "abcdefg",<br />
		/// "SecretAccessKey": "1234567",<br />
		/// "secretLocation": "arn:aws:secretsmanager:us-east-2:012345678901:secret:SecretsTest-7cedwe"<br />
		/// }<br />
		/// where the secretLocation member provides the secretId.<br />
		/// (The access keys would also be provided if not using the API sandbox.)<br />
		/// </summary>
		public Task GetSecretSbAsync(JsonObject jsonId, StringBuilder sb)
		{
			// The StringBuilder is filled in when the task runs. It must stay alive until the task
			// is complete.
			IntPtr retObj = CkSecretsU_GetSecretSbAsyncW(m_pObj, jsonId == null ? System.IntPtr.Zero : jsonId.getImpl(), sb == null ? System.IntPtr.Zero : sb.getImpl());
			if (retObj == System.IntPtr.Zero)  { return null; }

			return new Task(retObj);
		}

		/// <summary>
		/// Get a secret<br />
		/// <br />
		/// Equivalent to:<br />
		/// aws secretsmanager get-secret-value<br />
		/// <br />
		/// Note: This cannot be used to get bootstrap secrets...<br />
		/// <br />
		/// jsonId: Is JSON containing the secret ID. This would either be:<br />
		/// { "secretId": "name-or-arn-of-secret" }<br />
		/// or something such as:<br />
		/// {<br />
		/// "AccessKeyId": "abcdefg",<br />
		/// "SecretAccessKey": "1234567",<br />
		/// "secretLocation": "arn:aws:secretsmanager:us-east-2:012345678901:secret:SecretsTest-7cedwe"<br />
		/// }<br />
		/// where the secretLocation member provides the secretId.<br />
		/// (The access keys would also be provided if not using the API sandbox.)<br />
		/// </summary>
		public string GetSecretStr(JsonObject jsonId)
		{
			// The native call returns a pointer to a wide string, and ckFromUni turns it into a
			// managed string. Success is not reported separately by this method; the
			// LastMethodSuccess property reports it.
			IntPtr ptr = CkSecretsU_getSecretStrW(m_pObj, jsonId == null ? System.IntPtr.Zero : jsonId.getImpl());
			// The result comes only from ckFromUni, so what a zero native pointer becomes is
			// decided there.
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Creates an asynchronous task to call the GetSecretStr method with the following arguments:<br />
		/// jsonId: Is JSON containing the secret ID. This would either be:<br />
		/// { "secretId": "name-or-arn-of-secret" }<br />
		/// or something such as:<br />
		/// {<br />
		/// "AccessKeyId": "abcdefg",<br />
		/// "SecretAccessKey": "1234567",<br />
		/// "secretLocation": "arn:aws:secretsmanager:us-east-2:012345678901:secret:SecretsTest-7cedwe"<br />
		/// }<br />
		/// where the secretLocation member provides the secretId.<br />
		/// (The access keys would also be provided if not using the API sandbox.)<br />
		/// </summary>
		public Task GetSecretStrAsync(JsonObject jsonId)
		{
			// The string result of this task is not returned here. It is held by the native task.
			IntPtr retObj = CkSecretsU_GetSecretStrAsyncW(m_pObj, jsonId == null ? System.IntPtr.Zero : jsonId.getImpl());
			if (retObj == System.IntPtr.Zero)  { return null; }

			return new Task(retObj);
		}

		/// <summary>
		/// Gets a list of secrets<br />
		/// <br />
		/// Equivalent to:<br />
		/// aws secretsmanager list-secrets<br />
		/// <br />
		/// The json passed may contain Filters.<br />
		/// <br />
		/// Example: <br />
		/// {<br />
		/// "Filters": [<br />
		/// {<br />
		/// "Key": "tag-key",<br />
		/// "Values": ["environment","region"]<br />
		/// }<br />
		/// ]<br />
		/// }<br />
		/// <br />
		/// Example: <br />
		/// {<br />
		/// "Filters": [<br />
		/// { "Key": "description", "Values": ["example"] }<br />
		/// ]<br />
		/// }<br />
		/// <br />
		/// </summary>
		public bool ListSecrets(JsonObject json, JsonObject jsonOut)
		{
			// json carries the optional Filters and jsonOut receives the list. Either one may be
			// null, which sends a zero pointer.
			return CkSecretsU_ListSecretsW(m_pObj, json == null ? System.IntPtr.Zero : json.getImpl(), jsonOut == null ? System.IntPtr.Zero : jsonOut.getImpl()) != 0 ? true : false;
		}

		/// <summary>
		/// Creates an asynchronous task to call the ListSecrets method with the following arguments:<br />
		/// The json passed may contain Filters.<br />
		/// <br />
		/// Example: <br />
		/// {<br />
		/// "Filters": [<br />
		/// {<br />
		/// "Key": "tag-key",<br />
		/// "Values": ["environment","region"]<br />
		/// }<br />
		/// ]<br />
		/// }<br />
		/// <br />
		/// Example: <br />
		/// {<br />
		/// "Filters": [<br />
		/// { "Key": "description", "Values": ["example"] }<br />
		/// ]<br />
		/// }<br />
		/// <br />
		/// </summary>
		public Task ListSecretsAsync(JsonObject json, JsonObject jsonOut)
		{
			// The two JsonObject handles are passed at creation, and the list is written into
			// jsonOut when the task runs.
			IntPtr retObj = CkSecretsU_ListSecretsAsyncW(m_pObj, json == null ? System.IntPtr.Zero : json.getImpl(), jsonOut == null ? System.IntPtr.Zero : jsonOut.getImpl());
			if (retObj == System.IntPtr.Zero)  { return null; }

			return new Task(retObj);
		}

		/// <summary>
		/// Converts a secretSpec to JSON.<br />
		/// <br />
		/// secretSpec: Is a JSON array of secret IDs, each of the form: <br />
		/// <br />
		/// aws-access-key*BPIA...<br />
		/// aws-secret-key*FTE...<br />
		/// endpoint*https://secretsmanager.us-east-2.amazonaws.com<br />
		/// <br />
		/// where the tokens must appear in this order: aws-access-key, aws-secret-key, endpoint, and secret-id (optionally filename). <br />
		/// Note: It does not matter what is used in place of the word "secret" in each of these strings. The strings are searched for the "aws-access-key", "aws-secret-key", "endpoint", and "secret-id" tokens.<br />
		/// <br />
		/// <br />
		/// <br />
		/// json: The JSON array returned by this method will be of the form:<br />
		/// <br />
		/// {<br />
		/// "AccessKeyId": "abcdefg",<br />
		/// "SecretAccessKey": "1234567",<br />
		/// "endpoint": "https://secretsmanager.us-east-2.amazonaws.com",<br />
		/// "secretId": "secret-id"<br />
		/// }<br />
		/// </summary>
		public bool SecretSpecToJson(string secretSpec, JsonObject json)
		{
			// secretSpec is marshalled as a wide string, so a null string arrives as a null
			// pointer. The parsed fields are written into json.
			return CkSecretsU_SecretSpecToJsonW(m_pObj, secretSpec, json == null ? System.IntPtr.Zero : json.getImpl()) != 0 ? true : false;
		}

		/// <summary>
		/// This sets a bootstrap secret from another Secrets object. It returns true only when the
		/// native call returns nonzero.
		/// </summary>
		public bool SetBootstrapSecret(JsonObject jsonId, Secrets secretContent)
		{
			// The second argument is another Secrets instance, passed by its native handle. A null
			// secretContent reaches the native side as a zero pointer, the same as a null jsonId.
			return CkSecretsU_SetBootstrapSecretW(m_pObj, jsonId == null ? System.IntPtr.Zero : jsonId.getImpl(), secretContent == null ? System.IntPtr.Zero : secretContent.getImpl()) != 0 ? true : false;
		}

		/// <summary>
		/// Updates a secret<br />
		/// <br />
		/// Equivalent to:<br />
		/// aws secretsmanager update-secret<br />
		/// <br />
		/// Note: This cannot be used to get bootstrap secrets...<br />
		/// The hidden secret must have been previously updated or created via SetBootstrapSecret.<br />
		/// <br />
		/// jsonId: Is JSON containing the secret ID. This would either be:<br />
		/// { "secretId": "name-or-arn-of-secret" }<br />
		/// or something such as:<br />
		/// {<br />
		/// "AccessKeyId": "abcdefg",<br />
		/// "SecretAccessKey": "1234567",<br />
		/// "secretLocation": "arn:aws:secretsmanager:us-east-2:012345678901:secret:SecretsTest-7cedwe"<br />
		/// }<br />
		/// where the secretLocation member provides the secretId.<br />
		/// (The access keys would also be provided if not using the API sandbox.)<br />
		/// </summary>
		public bool UpdateSecretBd(JsonObject jsonId, BinData secret)
		{
			// The BinData content becomes the new secret value. It returns true only on a nonzero
			// native result.
			return CkSecretsU_UpdateSecretBdW(m_pObj, jsonId == null ? System.IntPtr.Zero : jsonId.getImpl(), secret == null ? System.IntPtr.Zero : secret.getImpl()) != 0 ? true : false;
		}

		/// <summary>
		/// Creates an asynchronous task to call the UpdateSecretBd method with the following arguments:<br />
		/// jsonId: Is JSON containing the secret ID. This would either be:<br />
		/// { "secretId": "name-or-arn-of-secret" }<br />
		/// or something such as:<br />
		/// {<br />
		/// "AccessKeyId": "abcdefg",<br />
		/// "SecretAccessKey": "1234567",<br />
		/// "secretLocation": "arn:aws:secretsmanager:us-east-2:012345678901:secret:SecretsTest-7cedwe"<br />
		/// }<br />
		/// where the secretLocation member provides the secretId.<br />
		/// (The access keys would also be provided if not using the API sandbox.)<br />
		/// </summary>
		public Task UpdateSecretBdAsync(JsonObject jsonId, BinData secret)
		{
			// The secret BinData is read when the task runs, so it must not be changed or disposed
			// before the task completes.
			IntPtr retObj = CkSecretsU_UpdateSecretBdAsyncW(m_pObj, jsonId == null ? System.IntPtr.Zero : jsonId.getImpl(), secret == null ? System.IntPtr.Zero : secret.getImpl());
			if (retObj == System.IntPtr.Zero)  { return null; }

			return new Task(retObj);
		}

		/// <summary>
		/// Updates a secret<br />
		/// <br />
		/// Equivalent to:<br />
		/// aws secretsmanager update-secret<br />
		/// <br />
		/// Note: This cannot be used to get bootstrap secrets...<br />
		/// The hidden secret must have been previously updated or created via SetBootstrapSecret.<br />
		/// <br />
		/// jsonId: Is JSON containing the secret ID. This would either be:<br />
		/// { "secretId": "name-or-arn-of-secret" }<br />
		/// or something such as:<br />
		/// {<br />
		/// "AccessKeyId": "abcdefg",<br />
		/// "SecretAccessKey": "1234567",<br />
		/// "secretLocation": "arn:aws:secretsmanager:us-east-2:012345678901:secret:SecretsTest-7cedwe"<br />
		/// }<br />
		/// where the secretLocation member provides the secretId.<br />
		/// (The access keys would also be provided if not using the API sandbox.)<br />
		/// </summary>
		public bool UpdateSecretJson(JsonObject jsonId, JsonObject secret)
		{
			// The JsonObject given as secret supplies the new value. jsonId only identifies which
			// secret to update.
			return CkSecretsU_UpdateSecretJsonW(m_pObj, jsonId == null ? System.IntPtr.Zero : jsonId.getImpl(), secret == null ? System.IntPtr.Zero : secret.getImpl()) != 0 ? true : false;
		}

		/// <summary>
		/// Creates an asynchronous task to call the UpdateSecretJson method with the following arguments:<br />
		/// jsonId: Is JSON containing the secret ID. This would either be:<br />
		/// { "secretId": "name-or-arn-of-secret" }<br />
		/// or something such as:<br />
		/// {<br />
		/// "AccessKeyId": "abcdefg",<br />
		/// "SecretAccessKey": "1234567",<br />
		/// "secretLocation": "arn:aws:secretsmanager:us-east-2:012345678901:secret:SecretsTest-7cedwe"<br />
		/// }<br />
		/// where the secretLocation member provides the secretId.<br />
		/// (The access keys would also be provided if not using the API sandbox.)<br />
		/// </summary>
		public Task UpdateSecretJsonAsync(JsonObject jsonId, JsonObject secret)
		{
			// Both JsonObject arguments are used when the task runs. They must stay unchanged
			// until the task completes.
			IntPtr retObj = CkSecretsU_UpdateSecretJsonAsyncW(m_pObj, jsonId == null ? System.IntPtr.Zero : jsonId.getImpl(), secret == null ? System.IntPtr.Zero : secret.getImpl());
			if (retObj == System.IntPtr.Zero)  { return null; }

			return new Task(retObj);
		}

		/// <summary>
		/// Updates a secret<br />
		/// <br />
		/// Equivalent to:<br />
		/// aws secretsmanager update-secret<br />
		/// <br />
		/// Note: This cannot be used to get bootstrap secrets...<br />
		/// The hidden secret must have been previously updated or created via SetBootstrapSecret.<br />
		/// <br />
		/// jsonId: Is JSON containing the secret ID. This would either be:<br />
		/// { "secretId": "name-or-arn-of-secret" }<br />
		/// or something such as:<br />
		/// {<br />
		/// "AccessKeyId": "abcdefg",<br />
		/// "SecretAccessKey": "1234567",<br />
		/// "secretLocation": "arn:aws:secretsmanager:us-east-2:012345678901:secret:SecretsTest-7cedwe"<br />
		/// }<br />
		/// where the secretLocation member provides the secretId.<br />
		/// (The access keys would also be provided if not using the API sandbox.)<br />
		/// </summary>
		public bool UpdateSecretSb(JsonObject jsonId, StringBuilder sb)
		{
			// The text in sb becomes the new secret value. A null sb is sent as a zero pointer.
			return CkSecretsU_UpdateSecretSbW(m_pObj, jsonId == null ? System.IntPtr.Zero : jsonId.getImpl(), sb == null ? System.IntPtr.Zero : sb.getImpl()) != 0 ? true : false;
		}

		/// <summary>
		/// Creates an asynchronous task to call the UpdateSecretSb method with the following arguments:<br />
		/// jsonId: Is JSON containing the secret ID. This would either be:<br />
		/// { "secretId": "name-or-arn-of-secret" }<br />
		/// or something such as:<br />
		/// {<br />
		/// "AccessKeyId": "abcdefg",<br />
		/// "SecretAccessKey": "1234567",<br />
		/// "secretLocation": "arn:aws:secretsmanager:us-east-2:012345678901:secret:SecretsTest-7cedwe"<br />
		/// }<br />
		/// where the secretLocation member provides the secretId.<br />
		/// (The access keys would also be provided if not using the API sandbox.)<br />
		/// </summary>
		public Task UpdateSecretSbAsync(JsonObject jsonId, StringBuilder sb)
		{
			// The StringBuilder content is read when the background task runs, not at the time of
			// the call.
			IntPtr retObj = CkSecretsU_UpdateSecretSbAsyncW(m_pObj, jsonId == null ? System.IntPtr.Zero : jsonId.getImpl(), sb == null ? System.IntPtr.Zero : sb.getImpl());
			if (retObj == System.IntPtr.Zero)  { return null; }

			return new Task(retObj);
		}

		/// <summary>
		/// Updates a secret<br />
		/// <br />
		/// Equivalent to:<br />
		/// aws secretsmanager update-secret<br />
		/// <br />
		/// Note: This cannot be used to get bootstrap secrets...<br />
		/// The hidden secret must have been previously updated or created via SetBootstrapSecret.<br />
		/// <br />
		/// jsonId: Is JSON containing the secret ID. This would either be:<br />
		/// { "secretId": "name-or-arn-of-secret" }<br />
		/// or something such as:<br />
		/// {<br />
		/// "AccessKeyId": "abcdefg",<br />
		/// "SecretAccessKey": "1234567",<br />
		/// "secretLocation": "arn:aws:secretsmanager:us-east-2:012345678901:secret:SecretsTest-7cedwe"<br />
		/// }<br />
		/// where the secretLocation member provides the secretId.<br />
		/// (The access keys would also be provided if not using the API sandbox.)<br />
		/// </summary>
		public bool UpdateSecretStr(JsonObject jsonId, string secret)
		{
			// The secret string is marshalled as LPWStr for the length of this call only. A null
			// string is sent as a null pointer.
			return CkSecretsU_UpdateSecretStrW(m_pObj, jsonId == null ? System.IntPtr.Zero : jsonId.getImpl(), secret) != 0 ? true : false;
		}

		/// <summary>
		/// Creates an asynchronous task to call the UpdateSecretStr method with the following arguments:<br />
		/// jsonId: Is JSON containing the secret ID. This would either be:<br />
		/// { "secretId": "name-or-arn-of-secret" }<br />
		/// or something such as:<br />
		/// {<br />
		/// "AccessKeyId": "abcdefg",<br />
		/// "SecretAccessKey": "1234567",<br />
		/// "secretLocation": "arn:aws:secretsmanager:us-east-2:012345678901:secret:SecretsTest-7cedwe"<br />
		/// }<br />
		/// where the secretLocation member provides the secretId.<br />
		/// (The access keys would also be provided if not using the API sandbox.)<br />
		/// </summary>
		public Task UpdateSecretStrAsync(JsonObject jsonId, string secret)
		{
			// The string is marshalled when the task is created. Later changes on the managed side
			// cannot affect it, because .NET strings are immutable.
			IntPtr retObj = CkSecretsU_UpdateSecretStrAsyncW(m_pObj, jsonId == null ? System.IntPtr.Zero : jsonId.getImpl(), secret);
			if (retObj == System.IntPtr.Zero)  { return null; }

			return new Task(retObj);
		}

		/// <summary>
		/// *** DEPRECATED *** To be removed in a future Chilkat release...<br />
		/// <br />
		/// Delegate type for the "AbortCheck" callback method.<br />
		/// <br />
		/// 
		/// AbortCheck: If you use the Abort delegate method, your application also needs a
		/// way to regain control during an Abort operation. A way for the application to
		/// give up the processor is to simply return from the Abort delegate method. Return
		/// with abort = 0 in order to continue the operation. Return with abort non-zero
		/// to abort the operation. Alternatively, your application can call an event processing
		/// function such as QApplication.processEvents() or MSG(), etc.
		/// <br />
		/// </summary>
		public delegate void AbortCheck([MarshalAs(UnmanagedType.Bool)] out bool abort);


		/// <summary>
		/// *** DEPRECATED *** To be removed in a future Chilkat release...<br />
		/// <br />
		/// Delegate type for the "PercentDone" callback method.<br />
		/// <br />
		/// 
		/// PercentDone: This is a unique type of event callback in that it gives your
		/// application a chance to abort the current method call by returning with abort
		/// equal to a non-zero value. Return with abort = 0 in order to continue the method
		/// call.
		/// <br />
		/// </summary>
		public delegate void PercentDone([MarshalAs(UnmanagedType.I4)] int pctDone, [MarshalAs(UnmanagedType.Bool)] out bool abort);


		/// <summary>
		/// *** DEPRECATED *** To be removed in a future Chilkat release...<br />
		/// <br />
		/// Delegate type for the "ProgressInfo" callback method.<br />
		/// <br />
		/// 
		/// ProgressInfo: The name and value arguments to the event callback contain information
		/// about an internal event that is currently taking place. Applications can ignore
		/// these progress event callbacks. They are provided for informational purposes
		/// such as for the detailed tracking of progress or for debugging.
		/// <br />
		/// </summary>
		public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);


		/// <summary>
		/// *** DEPRECATED *** To be removed in a future Chilkat release...<br />
		/// <br />
		/// Delegate type for the "TaskIdCompleted" callback method.<br />
		/// <br />
		/// 
		/// TaskIdCompleted: For asynchronous tasks that are executed in a background thread,
		/// this event callback passes back the internal task ID of the background task that
		/// just completed.
		/// <br />
		/// </summary>
		public delegate void TaskIdCompleted(int taskId);


		/// <summary>
		/// *** DEPRECATED *** To be removed in a future Chilkat release...<br />
		/// <br />
		/// Delegate type for the "TextData" callback method.<br />
		/// <br />
		/// 
		/// TextData: This event callback provides your code with a copy of all the data that
		/// flows over a network connection. The direction of the data is provided to allow you
		/// to monitor - independently - the outgoing and incoming traffic. The event callback
		/// is especially useful for monitoring the progress of file transfers. For example, when
		/// downloading large files via HTTP it is very useful to monitor the progress of the
		/// download.
		/// <br />
		/// </summary>
		public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)] string data);
	}
}
