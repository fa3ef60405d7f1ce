using System;
using System.Runtime.InteropServices;

namespace Chilkat {
	/// <summary>
	/// Provides secure file transfer by using the legacy SCP protocol. (No longer recommended. Instead, use SFTP or SSH.)
	/// </summary>
	public class Scp : CkObject {
		/// <summary>
		/// Callback for all asynchronous methods and for all methods capable of
		/// aborting that run (or partially run) in the current process rather than up
		/// in the Chilkat Cloud.
		/// </summary>
		/// <param name="abort">A reference variable.(Out only. May not be initialized when passed in.) Assign the value true to abort an operation in progress.</param>
		public delegate void AbortCheck([MarshalAs(UnmanagedType.Bool)] out Boolean abort);

		/// <summary>
		/// Callback for all asynchronous methods and for all methods capable of
		/// aborting that run (or partially run) in the current process rather than up
		/// in the Chilkat Cloud.
		/// </summary>
		/// <param name="pctDone">The percent done.</param>
		/// <param name="abort">A reference variable.(Out only. May not be initialized when passed in.) Assign the value true to abort an operation in progress.</param>
		public delegate void PercentDone([MarshalAs(UnmanagedType.I4)] Int32 pctDone, [MarshalAs(UnmanagedType.Bool)] out Boolean abort);

		/// <summary>
		/// This callback is called to provide additional information to the caller.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="value">The value.</param>
		public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)] String name, [MarshalAs(UnmanagedType.LPWStr)] String value);

		/// <summary>
		/// Callback for all Async methods. Called when a background task completes or when a task is aborted
		/// either via EventCallback or by explicitly calling Task.Cancel. If the task is aborted, the object
		/// associated with the background task failed event (i.e. the 1st argument) will be NULL. This callback
		/// signifies that the background task is done, whether it succeeds, fails, or is aborted.
		/// </summary>
		/// <param name="taskId">The task identifier.</param>
		public delegate void TaskIdCompleted(Int32 taskId);

		/// <summary>
		/// This callback is called to deliver text data to the caller such as the text received.
		/// </summary>
		/// <param name="data">The data.</param>
		public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)] String data);

		#region Constructors
		/// <summary>
		/// This is true while this wrapper still owns a live native object. disposeUnmanaged clears
		/// it so that the free happens at most once.
		/// </summary>
		private bool m_needDisposal;
		// This DLL is where the actual implementation lives.
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_Create2W", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkScpU_Create2W(Int32 bCallbackOwned);

		/// <summary>
		/// This is called only by the IntPtr constructor, for objects handed over from other native
		/// calls.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_setupReturnedObjCb", CharSet = CharSet.Unicode)]
		private static extern void CkScpU_setupReturnedObjCb(IntPtr pObj);

		/// <summary>
		/// Only disposeUnmanaged calls this, and only once per object thanks to m_needDisposal.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_DisposeW", CharSet = CharSet.Unicode)]
		private static extern void CkScpU_DisposeW(IntPtr pObj);

		/// <summary>
		/// Default constructor
		/// </summary>
		public Scp()
		{
		// The argument 1 is passed as bCallbackOwned when the native object is created.
		m_pObj = CkScpU_Create2W(1);
		m_needDisposal = true;

		}

		/// <summary>
		/// This wraps a native object created elsewhere and takes ownership of it. m_needDisposal
		/// is set to true, so this wrapper frees the pointer when it is disposed or finalized. The
		/// same pointer must therefore not be wrapped by a second Scp, or it would be freed twice.
		/// </summary>
		public Scp(IntPtr p)
		{
		m_pObj = p;
		m_needDisposal = true;
		// The native callback wiring for a returned object is set up here. The default constructor
		// does not make this call; it passes 1 to Create2W instead.
		CkScpU_setupReturnedObjCb(m_pObj);
		}

		/// <summary>
		/// Disposal runs at most once per wrapper. The flag is cleared and m_pObj is zeroed before
		/// the native free, so a second call does nothing. That second call can come from the
		/// finalizer after an explicit dispose, or from a repeated dispose. Without the guard the
		/// same native pointer would be freed twice.
		/// </summary>
		override protected void disposeUnmanaged() {
		if (m_needDisposal) {
			m_needDisposal = false;
			// The pointer is copied to a local and the field is zeroed before the free. Members
			// called after disposal then pass IntPtr.Zero rather than a pointer the native side
			// has already released.
			IntPtr tmp = m_pObj;
			m_pObj = IntPtr.Zero;
			CkScpU_DisposeW(tmp);
		}
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~Scp()
		{
		// The finalizer reuses the same guarded path, so an object that was already disposed
		// explicitly is not freed again here.
		disposeUnmanaged();
		}

		#endregion

		/// <summary>
		/// This is the native handle every member passes to chilkatDnNative. It is IntPtr.Zero only
		/// after disposal.
		/// </summary>
		private IntPtr m_pObj;
		private AbortCheck m_abortCheckCb;
		private PercentDone m_percentDoneCb;
		private ProgressInfo m_progressInfoCb;
		private TaskIdCompleted m_taskIdCompletedCb;
		private TextData m_textDataCb;

		/// <summary>
		/// Returns the underlying C Chilkat PPDotNetCore object IntPtr. If necessary, this can be returned as an IntPtr, for passing to the low-level C functions. 
		/// </summary>
		public IntPtr getImpl()
		{
			// The raw handle is returned without a transfer of ownership. This wrapper still frees
			// it, so the caller must not dispose it or use it after this object is disposed.
			return m_pObj;
		}

		/// <summary>
		/// The delegate is marshalled to a native function pointer, and this wrapper keeps a
		/// managed reference to it, so the garbage collector cannot collect it while native code
		/// may invoke it. This applies to all five callback setters.
		/// </summary>
		public void setAbortCheckCb(AbortCheck callbackObj)
		{
			m_abortCheckCb = callbackObj;
			CkScpU_setFnAbortCheckW(m_pObj, callbackObj);
		}

		public void setPercentDoneCb(PercentDone callbackObj)
		{
			m_percentDoneCb = callbackObj;
			CkScpU_setFnPercentDoneW(m_pObj, callbackObj);
		}

		public void setProgressInfoCb(ProgressInfo callbackObj)
		{
			m_progressInfoCb = callbackObj;
			CkScpU_setFnProgressInfoW(m_pObj, callbackObj);
		}

		public void setTaskIdCompletedCb(TaskIdCompleted callbackObj)
		{
			m_taskIdCompletedCb = callbackObj;
			CkScpU_setFnTaskIdCompletedW(m_pObj, callbackObj);
		}

		public void setTextDataCb(TextData callbackObj)
		{
			m_textDataCb = callbackObj;
			CkScpU_setFnTextDataW(m_pObj, callbackObj);
		}

		// property methods...

		/// <summary>
		/// If set to true, the current SCP method will abort. The SCP object properties LastMethodSuccess and LastErrorText will be updated to indicate the failure and failure reason after the abortion occurs. The value of this property will be reset to false automatically after the current SCP method aborts, or when any new SCP method is called. In other words, this property is only meaningful while a method is executing.
		/// </summary>
		public bool AbortCurrent {
			get {
				// The native side reports booleans as int, so any nonzero value reads as true.
				return CkScpU_getAbortCurrentW(m_pObj) != 0;
			}
			// Booleans cross the native boundary as 1 or 0. The same mapping is used for
			// LastMethodSuccess, VerboseLogging and every bRecurse argument.
			set { CkScpU_putAbortCurrentW(m_pObj,value ?1 : 0); }
		}

		/// <summary>
		/// File path to a log that will be automatically appended with a detailed log of the next method call if the VerboseLogging property is set.
		/// </summary>
		public string DebugLogFilePath {
			// Setting the path has effect only through the native object, and logging is written
			// there only when VerboseLogging is set.
			get { return ckFromUni(CkScpU_debugLogFilePathW(m_pObj)); }
			set { CkScpU_putDebugLogFilePathW(m_pObj,value); }
		}

		/// <summary>
		/// How often should the AbortCheck callback fire? (1 means every heartbeat, 2 means every other heartbeat, 3 means for every 3 heartbeats, etc.)
		/// </summary>
		public int HeartbeatMs {
			get {
				return CkScpU_getHeartbeatMsW(m_pObj);
			}
			// The value is passed through unchecked, so any range rule is applied on the native
			// side.
			set { CkScpU_putHeartbeatMsW(m_pObj,value); }
		}

		/// <summary>
		/// When the LastMethodSuccess property is equal to false, this property contains the HTML formatted text describing the reason for the failure.
		/// </summary>
		public string LastErrorHtml {
			get { return ckFromUni(CkScpU_lastErrorHtmlW(m_pObj)); }
		}

		/// <summary>
		/// When the LastMethodSuccess property is equal to false, this property contains the formatted text indicating the reason for the failure. It is a good idea to examine the contents of this property in your code for troubleshooting when a method returns false.
		/// </summary>
		public string LastErrorText {
			get { return ckFromUni(CkScpU_lastErrorTextW(m_pObj)); }
		}

		/// <summary>
		/// When the LastMethodSuccess property is equal to false, this property contains the XML formatted text indicating the reason for the failure.
		/// </summary>
		public string LastErrorXml {
			get { return ckFromUni(CkScpU_lastErrorXmlW(m_pObj)); }
		}

		/// <summary>
		/// Indicates the status of the last method called.
		/// </summary>
		public bool LastMethodSuccess {
			get {
				return CkScpU_getLastMethodSuccessW(m_pObj) != 0;
			}
			// The setter writes the flag directly, so a caller can reset LastMethodSuccess before
			// a call.
			set { CkScpU_putLastMethodSuccessW(m_pObj,value ?1 : 0); }
		}

		/// <summary>
		/// The percent done callback scale. May be set to a value between 0 and 1000. If 1000, the allowed PercentDone callback numeric range is 0 to 1000 where 1000 means 100%. If set to 100, the allowed PercentDone callback numeric range is 0 to 100, and so on. The default value is 100.
		/// </summary>
		public int PercentDoneScale {
			get {
				return CkScpU_getPercentDoneScaleW(m_pObj);
			}
			// The value is passed unchecked. For example, with a scale of 1000, a PercentDone
			// value of 500 means half done; with a scale of 100, the same point is reported as 50.
			set { CkScpU_putPercentDoneScaleW(m_pObj,value); }
		}

		/// <summary>
		/// After a successful subsystem request, this property will contain the environment variables that an SSH server might send to set its environment variables.
		/// </summary>
		public string SendEnv {
			get { return ckFromUni(CkScpU_sendEnvW(m_pObj)); }
			set { CkScpU_putSendEnvW(m_pObj,value); }
		}

		/// <summary>
		/// A comma-separated list of the local synchronized files. (See SyncTreeDownload and SyncTreeUpload.)
		/// </summary>
		public string SyncedFiles {
			get { return ckFromUni(CkScpU_syncedFilesW(m_pObj)); }
			set { CkScpU_putSyncedFilesW(m_pObj,value); }
		}

		/// <summary>
		/// Used for tree synchronization. A comma-separated list of file patterns that limits the scope of sync.
		/// </summary>
		public string SyncMustMatch {
			get { return ckFromUni(CkScpU_syncMustMatchW(m_pObj)); }
			set { CkScpU_putSyncMustMatchW(m_pObj,value); }
		}

		/// <summary>
		/// Used for tree synchronization. A comma-separated list of directory name patterns that limits the scope of sync.
		/// </summary>
		public string SyncMustMatchDir {
			get { return ckFromUni(CkScpU_syncMustMatchDirW(m_pObj)); }
			set { CkScpU_putSyncMustMatchDirW(m_pObj,value); }
		}

		/// <summary>
		/// Used for tree synchronization. A comma-separated list of file patterns that limits the scope of sync.
		/// </summary>
		public string SyncMustNotMatch {
			get { return ckFromUni(CkScpU_syncMustNotMatchW(m_pObj)); }
			set { CkScpU_putSyncMustNotMatchW(m_pObj,value); }
		}

		/// <summary>
		/// Used for tree synchronization. A comma-separated list of directory name patterns that limits the scope of sync.
		/// </summary>
		public string SyncMustNotMatchDir {
			get { return ckFromUni(CkScpU_syncMustNotMatchDirW(m_pObj)); }
			set { CkScpU_putSyncMustNotMatchDirW(m_pObj,value); }
		}

		/// <summary>
		/// Comma separated list of uncommon SSH message options. The available options are: "SHA256" (use SHA-256 instead of SHA-1), "LargePackets" (allow receiving of SSH packets larger than 35000 bytes).
		/// </summary>
		public string UncommonOptions {
			get { return ckFromUni(CkScpU_uncommonOptionsW(m_pObj)); }
			set { CkScpU_putUncommonOptionsW(m_pObj,value); }
		}

		/// <summary>
		/// Set by the DirList method.
		/// </summary>
		public string UnixPermOverride {
			get { return ckFromUni(CkScpU_unixPermOverrideW(m_pObj)); }
			set { CkScpU_putUnixPermOverrideW(m_pObj,value); }
		}

		/// <summary>
		/// Adds additional information to the DebugLogFilePath log when set to true.
		/// </summary>
		public bool VerboseLogging {
			get {
				return CkScpU_getVerboseLoggingW(m_pObj) != 0;
			}
			set { CkScpU_putVerboseLoggingW(m_pObj,value ?1 : 0); }
		}

		/// <summary>
		/// Version of the component/library, such as "11.6.0"
		/// </summary>
		public string Version {
			get { return ckFromUni(CkScpU_versionW(m_pObj)); }
		}

		/// <summary>
		/// Downloads a file (from remotePath) into bd.
		/// </summary>
		public bool DownloadBd(string remotePath, Chilkat.BinData bd)
		{
			// A null BinData is passed as IntPtr.Zero instead of throwing. What happens then is
			// decided on the native side, and the result is reported as false or through
			// LastMethodSuccess. UploadBd, LoadTaskCaller and UseSsh map null the same way.
			return CkScpU_DownloadBdW(m_pObj,remotePath,(bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0;
		}

		/// <summary>
		/// Downloads a file (from remotePath) into bd. The bd contains the Chilkat cloud task which started running immediately. Returns a Chilkat.Task that can be passed to the Scp.LoadTaskCaller method. The Task.Run method is then called to run the task in a thread pool background thread. One or more event callbacks may be set to fire progress events. Or, alternatively, the application may choose to periodically call the Task.GetPercentDone method and/or query the task's EventLog to monitor its progress.
		/// </summary>
		public Task DownloadBdAsync(string remotePath, Chilkat.BinData bd)
		{
			IntPtr retObj = CkScpU_DownloadBdAsyncW(m_pObj,remotePath,(bd == null) ? System.IntPtr.Zero : bd.getImpl());
			// A zero pointer from the native Async call means no task was created, and the wrapper
			// returns null. Callers must check for null before using the Task and can read
			// LastErrorText for the reason. Every Async method follows this pattern.
			if (retObj == IntPtr.Zero) { return null; }
			// The native task pointer is handed to the Task wrapper's IntPtr constructor, so the
			// Task object, not Scp, holds it from here on.
			Chilkat.Task obj = new Chilkat.Task(retObj);
			
			return obj;
		}

		/// <summary>
		/// Downloads a file having remotePath and returns in a byte array.
		/// </summary>
		public byte[] DownloadBinary(string remotePath)
		{
			// A native byte buffer is allocated for the download to fill.
			IntPtr pRetVal = newCkByteData();
			// The native return value is discarded here. A failed download is visible only through
			// LastMethodSuccess and LastErrorText, not through the returned array.
			CkScpU_DownloadBinaryW(m_pObj,remotePath,pRetVal);
			
			// The bytes are copied into a managed array before the native buffer is freed, so the
			// returned array stays valid after the next line.
			byte[] retval = ckToBytes(pRetVal);
			// The native buffer is freed on every path. Skipping this call would leak one buffer
			// per download.
			disposeCkByteData(pRetVal);

			return retval;
		}

		/// <summary>
		/// Same as DownloadBinary, but returns immediately. The downloaded data is contained within the returned Task object.
		/// </summary>
		public Task DownloadBinaryAsync(string remotePath)
		{
			IntPtr retObj = CkScpU_DownloadBinaryAsyncW(m_pObj,remotePath);
			if (retObj == IntPtr.Zero) { return null; }
			Chilkat.Task obj = new Chilkat.Task(retObj);
			
			return obj;
		}

		/// <summary>
		/// Downloads a file (from remotePath) and returns the data in an encoded string. Use Encoding="base64" to produce a base64 string, or Encoding="hex" to produce a hex string.
		/// </summary>
		public string DownloadBinaryEncoded(string remotePath, string encoding)
		{
			// Native string results come back as IntPtr and are converted by ckFromUni. This stops
			// the P/Invoke marshaller from freeing native-owned memory itself, which it would do
			// if the declared return type were string. Every string getter in this class does the
			// same.
			IntPtr ptrVal = CkScpU_downloadBinaryEncodedW(m_pObj,remotePath,encoding);
			return ckFromUni(ptrVal);
		}

		/// <summary>
		/// Downloads a file (from remotePath) and returns the data in an encoded string. Use Encoding="base64" to produce a base64 string, or Encoding="hex" to produce a hex string. The encoded string is contained within the Chilkat.Task object that is returned. The Chilkat.Task object can be passed to the Scp.LoadTaskCaller method. The Task.Run method is then called to run the task in a thread pool background thread. One or more event callbacks may be set to fire progress events. Or, alternatively, the application may choose to periodically call the Task.GetPercentDone method and/or query the task's EventLog to monitor its progress.
		/// </summary>
		public Task DownloadBinaryEncodedAsync(string remotePath, string encoding)
		{
			IntPtr retObj = CkScpU_DownloadBinaryEncodedAsyncW(m_pObj,remotePath,encoding);
			if (retObj == IntPtr.Zero) { return null; }
			Chilkat.Task obj = new Chilkat.Task(retObj);
			
			return obj;
		}

		/// <summary>
		/// Downloads a file and saves it to localPath.
		/// </summary>
		public bool DownloadFile(string remotePath, string localPath)
		{
			return CkScpU_DownloadFileW(m_pObj,remotePath,localPath) != 0;
		}

		/// <summary>
		/// Same as DownloadFile, but returns immediately. The actual data is contained within the returned Task object.
		/// </summary>
		public Task DownloadFileAsync(string remotePath, string localPath)
		{
			IntPtr retObj = CkScpU_DownloadFileAsyncW(m_pObj,remotePath,localPath);
			if (retObj == IntPtr.Zero) { return null; }
			Chilkat.Task obj = new Chilkat.Task(retObj);
			
			return obj;
		}

		/// <summary>
		/// Downloads a file and returns the data in a string. If the downloaded file was previously uploaded using a Unicode type, such as "ucs-2" upload using UploadString), you may set the charset to "ucs-2" to return the Unicode string. (Or "utf-16" should also work.) If the downloaded file is ANSI, use an ANSI charset (such as "Windows-1252") or the special charset "ansi".
		/// </summary>
		public string DownloadString(string remotePath, string charset)
		{
			IntPtr ptrVal = CkScpU_downloadStringW(m_pObj,remotePath,charset);
			return ckFromUni(ptrVal);
		}

		/// <summary>
		/// Downloads a file and returns the data in a string. If the downloaded file was previously uploaded using a Unicode type, such as "ucs-2" upload using UploadString), you may set the charset to "ucs-2" to return the Unicode string. (Or "utf-16" should also work.) If the downloaded file is ANSI, use an ANSI charset (such as "Windows-1252") or the special charset "ansi". The data is contained within the returned Task object.
		/// </summary>
		public Task DownloadStringAsync(string remotePath, string charset)
		{
			IntPtr retObj = CkScpU_DownloadStringAsyncW(m_pObj,remotePath,charset);
			if (retObj == IntPtr.Zero) { return null; }
			Chilkat.Task obj = new Chilkat.Task(retObj);
			
			return obj;
		}

		/// <summary>
		/// Provides the asynchronous task to the object the method is called on. The "task" argument can be a task for any asynchronous method call. The task object will have properties set that are specific to the asynchronous method called. After calling this method, the application can task.Start to start running the task in a thread pool background thread. The task.Wait method can be called to wait for the task to complete. Alternatively, the application may choose to periodically call the task.GetPercentDone and/or query the task's EventLog to monitor its progress.
		/// </summary>
		public bool LoadTaskCaller(Task task)
		{
			// A null task is passed as IntPtr.Zero. The return value is true only when the native
			// side reports a nonzero result.
			return CkScpU_LoadTaskCallerW(m_pObj,(task == null) ? System.IntPtr.Zero : task.getImpl()) != 0;
		}

		/// <summary>
		/// Downloads all files/dirs in remoteRoot to localRoot directory. The mode may be 0, 1, or 2. 
		/// 
		/// Mode = 0: Downloads all files in remoteRoot that are not present in localRoot. Dirs are traversed if bRecurse=true.
		/// Mode = 1: Downloads all files in remoteRoot indicated for synchronization (according to the SyncMustMatch, et al properties). Dirs are traversed if bRecurse=true.
		/// Mode = 2: Downloads all files in remoteRoot indicated for synchronization (according to the SyncMustMatch, et al properties) that are also present in localRoot. Dirs are traversed if bRecurse=true.
		/// 
		/// </summary>
		public bool SyncTreeDownload(string remoteRoot, string localRoot, int mode, bool bRecurse)
		{
			// The mode value is forwarded unchanged. The wrapper does no check against the mode
			// values listed in the summary.
			return CkScpU_SyncTreeDownloadW(m_pObj,remoteRoot,localRoot,mode,bRecurse ?1 : 0) != 0;
		}

		/// <summary>
		/// Same as SyncTreeDownload, but returns immediately. The output of the operation is contained within the returned task object.
		/// </summary>
		public Task SyncTreeDownloadAsync(string remoteRoot, string localRoot, int mode, bool bRecurse)
		{
			IntPtr retObj = CkScpU_SyncTreeDownloadAsyncW(m_pObj,remoteRoot,localRoot,mode,bRecurse ?1 : 0);
			if (retObj == IntPtr.Zero) { return null; }
			Chilkat.Task obj = new Chilkat.Task(retObj);
			
			return obj;
		}

		/// <summary>
		/// Uploads all files/dirs from localBaseDir to remoteBaseDir. The mode may be 0 or 1.
		/// 
		/// Mode = 0: Uploads all files from localBaseDir that are not present in remoteBaseDir. Dirs are traversed if bRecurse=true.
		/// Mode = 1: Uploads all files from localBaseDir indicated for synchronization (according to the SyncMustMatch, et al properties). Dirs are traversed if bRecurse=true.
		/// </summary>
		public bool SyncTreeUpload(string localBaseDir, string remoteBaseDir, int mode, bool bRecurse)
		{
			// The mode value is forwarded unchanged. The wrapper does no check against 0 or 1.
			return CkScpU_SyncTreeUploadW(m_pObj,localBaseDir,remoteBaseDir,mode,bRecurse ?1 : 0) != 0;
		}

		/// <summary>
		/// Same as SyncTreeUpload, but returns immediately. The output of the operation is contained within the returned task object.
		/// </summary>
		public Task SyncTreeUploadAsync(string localBaseDir, string remoteBaseDir, int mode, bool bRecurse)
		{
			IntPtr retObj = CkScpU_SyncTreeUploadAsyncW(m_pObj,localBaseDir,remoteBaseDir,mode,bRecurse ?1 : 0);
			if (retObj == IntPtr.Zero) { return null; }
			Chilkat.Task obj = new Chilkat.Task(retObj);
			
			return obj;
		}

		/// <summary>
		/// Uploads content of bd to remote path.
		/// </summary>
		public bool UploadBd(string remotePath, Chilkat.BinData bd)
		{
			return CkScpU_UploadBdW(m_pObj,remotePath,(bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0;
		}

		/// <summary>
		/// Uploads content of bd to remote path. The bd contains the Chilkat cloud task which starts running immediately. Returns a Chilkat.Task that can be passed to the Scp.LoadTaskCaller method. The Task.Run method is then called to run the task in a thread pool background thread. One or more event callbacks may be set to fire progress events. Or, alternatively, the application may choose to periodically call the Task.GetPercentDone method and/or query the task's EventLog to monitor its progress.
		/// </summary>
		public Task UploadBdAsync(string remotePath, Chilkat.BinData bd)
		{
			IntPtr retObj = CkScpU_UploadBdAsyncW(m_pObj,remotePath,(bd == null) ? System.IntPtr.Zero : bd.getImpl());
			if (retObj == IntPtr.Zero) { return null; }
			Chilkat.Task obj = new Chilkat.Task(retObj);
			
			return obj;
		}

		/// <summary>
		/// Uploads binary data to remotePath.
		/// </summary>
		public bool UploadBinaryEncoded(string remotePath, string encodedData, string encoding)
		{
			// The native int result is converted to bool, where nonzero means success.
			return CkScpU_UploadBinaryEncodedW(m_pObj,remotePath,encodedData,encoding) != 0;
		}

		/// <summary>
		/// Uploads binary data to remotePath. The bd contains the Chilkat cloud task which starts running immediately. Returns a Chilkat.Task that can be passed to the Scp.LoadTaskCaller method. The Task.Run method is then called to run the task in a thread pool background thread. One or more event callbacks may be set to fire progress events. Or, alternatively, the application may choose to periodically call the Task.GetPercentDone method and/or query the task's EventLog to monitor its progress.
		/// </summary>
		public Task UploadBinaryEncodedAsync(string remotePath, string encodedData, string encoding)
		{
			IntPtr retObj = CkScpU_UploadBinaryEncodedAsyncW(m_pObj,remotePath,encodedData,encoding);
			if (retObj == IntPtr.Zero) { return null; }
			return new Chilkat.Task(retObj);
		}

		/// <summary>
		/// Uploads a file from localPath to remotePath.
		/// </summary>
		public bool UploadFile(string localPath, string remotePath)
		{
			return CkScpU_UploadFileW(m_pObj,localPath,remotePath) != 0;
		}

		/// <summary>
		/// Same as UploadFile, but returns immediately. The data in the localfile is contained within the returned task object. The task object can be passed to the Scp.LoadTaskCaller method. Next, the Task.Run method is called to run the task in a thread pool background thread. One or more event callbacks may be set to fire progress events. Or, alternatively, the application may choose to periodically call the Task.GetPercentDone method and/or query the task's EventLog to monitor its progress.
		/// </summary>
		public Task UploadFileAsync(string localPath, string remotePath)
		{
			IntPtr retObj = CkScpU_UploadFileAsyncW(m_pObj,localPath,remotePath);
			if (retObj == IntPtr.Zero) { return null; }
			Chilkat.Task obj = new Chilkat.Task(retObj);
			
			return obj;
		}

		/// <summary>
		/// Uploads a string to a remote file. If the charset is Unicode and a BOM (byte-order-mark) should be emitted in the uploaded file, then include [emitBOM] after the "charset" with a value of "1". Examples: To emit an encoded CR LF line ending, pass "utf-8" for the charset argument. Use "ansi" for ANSI encoding, or "mime" for 7-bit MIME-like encoding. The default behavior, when no line ending appears at the end of the string, will not emit a line ending.
		/// </summary>
		public bool UploadString(string remotePath, string textData, string charset)
		{
			return CkScpU_UploadStringW(m_pObj,remotePath,textData,charset) != 0;
		}

		/// <summary>
		/// Same as Scp.UploadString, but returns immediately. The data to be uploaded is contained within the returned task object. The task object can be passed to the Scp.LoadTaskCaller method. Next, the Task.Run method is called to run the task in a thread pool background thread. One or more event callbacks may be set to fire progress events. Or, alternatively, the application may choose to periodically call the Task.GetPercentDone method and/or query the task's EventLog to monitor its progress.
		/// </summary>
		public Task UploadStringAsync(string remotePath, string textData, string charset)
		{
			IntPtr retObj = CkScpU_UploadStringAsyncW(m_pObj,remotePath,textData,charset);
			if (retObj == IntPtr.Zero) { return null; }
			return new Chilkat.Task(retObj);
		}

		/// <summary>
		/// Causes this object to begin using the connection established by an SSH object. An application would first create and connect an SSH object. Next, it would authenticate with the SSH server. Finally, it would request the "subsystem sftp". An SFTP object can then use that connection. After this method returns success, the SSH object is no longer usable. All further usage should be via the SFTP object.
		/// </summary>
		public bool UseSsh(Ssh sshConnection)
		{
			// A null Ssh becomes IntPtr.Zero. When the call succeeds, the connection is handed
			// over as the summary describes.
			return CkScpU_UseSshW(m_pObj,(sshConnection == null) ? System.IntPtr.Zero : sshConnection.getImpl()) != 0;
		}

		/// <summary>
		/// The delegate parameter is marshalled as an unmanaged function pointer that lives only as
		/// long as the managed delegate does.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_setFnAbortCheckW", CharSet = CharSet.Unicode)]
		static extern void CkScpU_setFnAbortCheckW(IntPtr pObj, AbortCheck delegateFn);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_setFnPercentDoneW", CharSet = CharSet.Unicode)]
		static extern void CkScpU_setFnPercentDoneW(IntPtr pObj, PercentDone delegateFn);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_setFnProgressInfoW", CharSet = CharSet.Unicode)]
		static extern void CkScpU_setFnProgressInfoW(IntPtr pObj, ProgressInfo delegateFn);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_setFnTaskIdCompletedW", CharSet = CharSet.Unicode)]
		static extern void CkScpU_setFnTaskIdCompletedW(IntPtr pObj, TaskIdCompleted delegateFn);


		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_setFnTextDataW", CharSet = CharSet.Unicode)]
		static extern void CkScpU_setFnTextDataW(IntPtr pObj, TextData delegateFn);

		/// <summary>
		/// The native boolean getters and setters use int, not bool, so the mapping to 1 and 0
		/// happens in the property bodies above.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_getAbortCurrentW", CharSet = CharSet.Unicode)]
		static extern int CkScpU_getAbortCurrentW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_putAbortCurrentW", CharSet = CharSet.Unicode)]
		static extern void CkScpU_putAbortCurrentW(IntPtr pObj, int newVal);

		/// <summary>
		/// The string getter returns IntPtr so the wrapper, through ckFromUni, controls conversion
		/// and the native memory is not freed by the marshaller. The setter takes string because
		/// CharSet.Unicode marshals it as UTF-16 for the duration of the call.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_debugLogFilePathW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_debugLogFilePathW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_putDebugLogFilePathW", CharSet = CharSet.Unicode)]
		static extern void CkScpU_putDebugLogFilePathW(IntPtr pObj, string newVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_getHeartbeatMsW", CharSet = CharSet.Unicode)]
		static extern int CkScpU_getHeartbeatMsW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_putHeartbeatMsW", CharSet = CharSet.Unicode)]
		static extern void CkScpU_putHeartbeatMsW(IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_lastErrorHtmlW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_lastErrorHtmlW(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_lastErrorTextW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_lastErrorTextW(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_lastErrorXmlW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_lastErrorXmlW(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_getLastMethodSuccessW", CharSet = CharSet.Unicode)]
		static extern int CkScpU_getLastMethodSuccessW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_putLastMethodSuccessW", CharSet = CharSet.Unicode)]
		static extern void CkScpU_putLastMethodSuccessW(IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_getPercentDoneScaleW", CharSet = CharSet.Unicode)]
		static extern int CkScpU_getPercentDoneScaleW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_putPercentDoneScaleW", CharSet = CharSet.Unicode)]
		static extern void CkScpU_putPercentDoneScaleW(IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_sendEnvW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_sendEnvW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_putSendEnvW", CharSet = CharSet.Unicode)]
		static extern void CkScpU_putSendEnvW(IntPtr pObj, string newVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_syncedFilesW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_syncedFilesW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_putSyncedFilesW", CharSet = CharSet.Unicode)]
		static extern void CkScpU_putSyncedFilesW(IntPtr pObj, string newVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_syncMustMatchW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_syncMustMatchW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_putSyncMustMatchW", CharSet = CharSet.Unicode)]
		static extern void CkScpU_putSyncMustMatchW(IntPtr pObj, string newVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_syncMustMatchDirW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_syncMustMatchDirW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_putSyncMustMatchDirW", CharSet = CharSet.Unicode)]
		static extern void CkScpU_putSyncMustMatchDirW(IntPtr pObj, string newVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_syncMustNotMatchW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_syncMustNotMatchW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_putSyncMustNotMatchW", CharSet = CharSet.Unicode)]
		static extern void CkScpU_putSyncMustNotMatchW(IntPtr pObj, string newVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_syncMustNotMatchDirW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_syncMustNotMatchDirW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_putSyncMustNotMatchDirW", CharSet = CharSet.Unicode)]
		static extern void CkScpU_putSyncMustNotMatchDirW(IntPtr pObj, string newVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_uncommonOptionsW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_uncommonOptionsW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_putUncommonOptionsW", CharSet = CharSet.Unicode)]
		static extern void CkScpU_putUncommonOptionsW(IntPtr pObj, string newVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_unixPermOverrideW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_unixPermOverrideW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_putUnixPermOverrideW", CharSet = CharSet.Unicode)]
		static extern void CkScpU_putUnixPermOverrideW(IntPtr pObj, string newVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_getVerboseLoggingW", CharSet = CharSet.Unicode)]
		static extern int CkScpU_getVerboseLoggingW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_putVerboseLoggingW", CharSet = CharSet.Unicode)]
		static extern void CkScpU_putVerboseLoggingW(IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_versionW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_versionW(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_DownloadBdW", CharSet = CharSet.Unicode)]
		static extern int CkScpU_DownloadBdW(IntPtr pObj, string remotePath, IntPtr bd);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_DownloadBdAsyncW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_DownloadBdAsyncW(IntPtr pObj, string remotePath, IntPtr bd);

		/// <summary>
		/// The third argument is the native buffer from newCkByteData that the call fills. It is
		/// not a return value.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_DownloadBinaryW", CharSet = CharSet.Unicode)]
		static extern int CkScpU_DownloadBinaryW(IntPtr pObj, string remotePath, IntPtr pRetVal);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_DownloadBinaryAsyncW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_DownloadBinaryAsyncW(IntPtr pObj, string remotePath);

		/// <summary>
		/// This returns a native string pointer that is converted by ckFromUni, unlike the Async
		/// form, which returns a task pointer.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_downloadBinaryEncodedW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_downloadBinaryEncodedW(IntPtr pObj, string remotePath, string encoding);
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_DownloadBinaryEncodedAsyncW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_DownloadBinaryEncodedAsyncW(IntPtr pObj, string remotePath, string encoding);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_DownloadFileW", CharSet = CharSet.Unicode)]
		static extern int CkScpU_DownloadFileW(IntPtr pObj, string remotePath, string localPath);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_DownloadFileAsyncW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_DownloadFileAsyncW(IntPtr pObj, string remotePath, string localPath);

		/// <summary>
		/// The charset travels as a UTF-16 string, and the decoding of the remote bytes with it
		/// happens on the native side.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_downloadStringW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_downloadStringW(IntPtr pObj, string remotePath, string charset);
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_DownloadStringAsyncW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_DownloadStringAsyncW(IntPtr pObj, string remotePath, string charset);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_LoadTaskCallerW", CharSet = CharSet.Unicode)]
		static extern int CkScpU_LoadTaskCallerW(IntPtr pObj, IntPtr task);

		/// <summary>
		/// bRecurse is declared int because the wrapper converts bool to 1 or 0 before the call.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_SyncTreeDownloadW", CharSet = CharSet.Unicode)]
		static extern int CkScpU_SyncTreeDownloadW(IntPtr pObj, string remoteRoot, string localRoot, int mode, int bRecurse);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_SyncTreeDownloadAsyncW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_SyncTreeDownloadAsyncW(IntPtr pObj, string remoteRoot, string localRoot, int mode, int bRecurse);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_SyncTreeUploadW", CharSet = CharSet.Unicode)]
		static extern int CkScpU_SyncTreeUploadW(IntPtr pObj, string localBaseDir, string remoteBaseDir, int mode, int bRecurse);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_SyncTreeUploadAsyncW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_SyncTreeUploadAsyncW(IntPtr pObj, string localBaseDir, string remoteBaseDir, int mode, int bRecurse);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_UploadBdW", CharSet = CharSet.Unicode)]
		static extern int CkScpU_UploadBdW(IntPtr pObj, string remotePath, IntPtr bd);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_UploadBdAsyncW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_UploadBdAsyncW(IntPtr pObj, string remotePath, IntPtr bd);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_UploadBinaryW", CharSet = CharSet.Unicode)]
		static extern int CkScpU_UploadBinaryW(IntPtr pObj, string remotePath, IntPtr binData);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_UploadBinaryAsyncW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_UploadBinaryAsyncW(IntPtr pObj, string remotePath, IntPtr binData);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_UploadBinaryEncodedW", CharSet = CharSet.Unicode)]
		static extern int CkScpU_UploadBinaryEncodedW(IntPtr pObj, string remotePath, string encodedData, string encoding);
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_UploadBinaryEncodedAsyncW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_UploadBinaryEncodedAsyncW(IntPtr pObj, string remotePath, string encodedData, string encoding);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_UploadFileW", CharSet = CharSet.Unicode)]
		static extern int CkScpU_UploadFileW(IntPtr pObj, string localPath, string remotePath);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_UploadFileAsyncW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_UploadFileAsyncW(IntPtr pObj, string localPath, string remotePath);

		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_UploadStringW", CharSet = CharSet.Unicode)]
		static extern int CkScpU_UploadStringW(IntPtr pObj, string remotePath, string textData, string charset);
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_UploadStringAsyncW", CharSet = CharSet.Unicode)]
		static extern IntPtr CkScpU_UploadStringAsyncW(IntPtr pObj, string remotePath, string textData, string charset);

		/// <summary>
		/// The Ssh argument is the Ssh object's native handle from getImpl, or zero for null.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint = "CkScpU_UseSshW", CharSet = CharSet.Unicode)]
		static extern int CkScpU_UseSshW(IntPtr pObj, IntPtr sshConnection);

	}
}
