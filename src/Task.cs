/*
 * Wraps one native task object behind a managed class, forwarding each property and method to a
 * matching native entry point with the stored handle m_pObj as first argument. Results are
 * converted on the way back: ints become bools by comparing with zero, returned string pointers go
 * through ckFromUni, and byte results are copied out of a temporary native buffer. The handle
 * either comes from a fresh native task or is adopted from a pointer made elsewhere, and in both
 * cases this wrapper releases it. Callback setters keep each delegate in a field before
 * registering it. The wrapper keeps no run state of its own, so Run, Wait, Cancel and the result
 * getters only forward to native calls.
 */
namespace Chilkat {
	using System.Runtime.InteropServices;

	/// <summary>
	/// Uses the CkObject helpers ckFromUni, newCkByteData, ckToBytes and disposeCkByteData, and
	/// overrides its disposeUnmanaged hook.
	/// </summary>
	public class Task : CkObject	{
		/// <summary>
		/// Makes disposeUnmanaged release the native task only once: it is cleared before the
		/// release, so a later call, such as the one from the finalizer, does nothing.
		/// </summary>
		private bool m_needDisposal;
		/// <summary>
		/// Native task handle passed to every extern call; it is set to IntPtr.Zero once the task
		/// has been released.
		/// </summary>
		private System.IntPtr m_pObj;
		// A native byte buffer that the task reads while it runs; freed with the task.
		internal System.IntPtr m_argBytes;
		/// <summary>
		/// One field per callback kind; each set...Cb method overwrites its field, so only the most
		/// recently registered delegate of that kind stays referenced here.
		/// </summary>
		private AbortCheck m_abortCheckCb;
		private PercentDone m_percentDoneCb;
		private ProgressInfo m_progressInfoCb;
		private TaskIdCompleted m_taskIdCompletedCb;
		private TextData m_textDataCb;
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_Create2W")]
		private static extern System.IntPtr CkTaskU_Create2W(int bCallbackOwned);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_setupReturnedObjCb")]
		private static extern void CkTaskU_setupReturnedObjCb(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_DisposeW")]
		private static extern void CkTaskU_DisposeW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_debugLogFilePathW")]
		private static extern System.IntPtr CkTaskU_debugLogFilePathW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_putDebugLogFilePathW")]
		private static extern void CkTaskU_putDebugLogFilePathW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_getFinishedW")]
		private static extern int  CkTaskU_getFinishedW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_getHeartbeatMsW")]
		private static extern int  CkTaskU_getHeartbeatMsW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_putHeartbeatMsW")]
		private static extern void CkTaskU_putHeartbeatMsW(System.IntPtr pObj, int newVal);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_getInertW")]
		private static extern int  CkTaskU_getInertW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_getKeepProgressLogW")]
		private static extern int  CkTaskU_getKeepProgressLogW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_putKeepProgressLogW")]
		private static extern void CkTaskU_putKeepProgressLogW(System.IntPtr pObj, int newVal);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_lastErrorHtmlW")]
		private static extern System.IntPtr CkTaskU_lastErrorHtmlW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_lastErrorTextW")]
		private static extern System.IntPtr CkTaskU_lastErrorTextW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_lastErrorXmlW")]
		private static extern System.IntPtr CkTaskU_lastErrorXmlW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_getLastMethodSuccessW")]
		private static extern int  CkTaskU_getLastMethodSuccessW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_putLastMethodSuccessW")]
		private static extern void CkTaskU_putLastMethodSuccessW(System.IntPtr pObj, int newVal);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_getLiveW")]
		private static extern int  CkTaskU_getLiveW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_getPercentDoneW")]
		private static extern int  CkTaskU_getPercentDoneW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_getProgressLogSizeW")]
		private static extern int  CkTaskU_getProgressLogSizeW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_resultErrorTextW")]
		private static extern System.IntPtr CkTaskU_resultErrorTextW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_resultTypeW")]
		private static extern System.IntPtr CkTaskU_resultTypeW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_statusW")]
		private static extern System.IntPtr CkTaskU_statusW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_getStatusIntW")]
		private static extern int  CkTaskU_getStatusIntW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_getTaskIdW")]
		private static extern int  CkTaskU_getTaskIdW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_getTaskSuccessW")]
		private static extern int  CkTaskU_getTaskSuccessW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_userDataW")]
		private static extern System.IntPtr CkTaskU_userDataW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_putUserDataW")]
		private static extern void CkTaskU_putUserDataW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_getVerboseLoggingW")]
		private static extern int  CkTaskU_getVerboseLoggingW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_putVerboseLoggingW")]
		private static extern void CkTaskU_putVerboseLoggingW(System.IntPtr pObj, int newVal);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_versionW")]
		private static extern System.IntPtr CkTaskU_versionW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_CancelW")]
		private static extern int  CkTaskU_CancelW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_ClearProgressLogW")]
		private static extern void CkTaskU_ClearProgressLogW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_CopyResultBytesW")]
		private static extern int  CkTaskU_CopyResultBytesW(System.IntPtr pObj, System.IntPtr pRetVal);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_GetResultBoolW")]
		private static extern int  CkTaskU_GetResultBoolW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_GetResultBytesW")]
		private static extern int  CkTaskU_GetResultBytesW(System.IntPtr pObj, System.IntPtr pRetVal);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_GetResultIntW")]
		private static extern int  CkTaskU_GetResultIntW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_getResultStringW")]
		private static extern System.IntPtr CkTaskU_getResultStringW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_progressInfoNameW")]
		private static extern System.IntPtr CkTaskU_progressInfoNameW(System.IntPtr pObj, int index);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_progressInfoValueW")]
		private static extern System.IntPtr CkTaskU_progressInfoValueW(System.IntPtr pObj, int index);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_RemoveProgressInfoW")]
		private static extern void CkTaskU_RemoveProgressInfoW(System.IntPtr pObj, int index);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_RunW")]
		private static extern int  CkTaskU_RunW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_RunSynchronouslyW")]
		private static extern int  CkTaskU_RunSynchronouslyW(System.IntPtr pObj);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_SleepMsW")]
		private static extern void CkTaskU_SleepMsW(System.IntPtr pObj, int numMs);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_WaitW")]
		private static extern int  CkTaskU_WaitW(System.IntPtr pObj, int maxWaitMs);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_setFnAbortCheckW")]
		private static extern void CkTaskU_setFnAbortCheckW(System.IntPtr pObj, AbortCheck delegateFn);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_setFnPercentDoneW")]
		private static extern void CkTaskU_setFnPercentDoneW(System.IntPtr pObj, PercentDone delegateFn);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_setFnProgressInfoW")]
		private static extern void CkTaskU_setFnProgressInfoW(System.IntPtr pObj, ProgressInfo delegateFn);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_setFnTaskIdCompletedW")]
		private static extern void CkTaskU_setFnTaskIdCompletedW(System.IntPtr pObj, TaskIdCompleted delegateFn);
		[DllImport ("chilkatDnNative", EntryPoint="CkTaskU_setFnTextDataW")]
		private static extern void CkTaskU_setFnTextDataW(System.IntPtr pObj, TextData delegateFn);
		public Task()
		{
			// Creates a new native task; unlike the pointer constructor, it does not call
			// setupReturnedObjCb.
			m_pObj = CkTaskU_Create2W(1);
			m_needDisposal = true;
		}

		/// <summary>
		/// Adopts a pointer made elsewhere and takes ownership of it, because m_needDisposal is set
		/// and disposeUnmanaged will release it, so the same pointer must not also be given to a
		/// second wrapper.
		/// </summary>
		public Task(System.IntPtr p)
		{
			m_pObj = p;
			m_needDisposal = true;
			CkTaskU_setupReturnedObjCb(m_pObj);
		}

		/// <summary>
		/// The handle is zeroed before the native release so nothing here reuses a dangling
		/// pointer, and the argument buffer is freed only after the task, since the task may still
		/// read it.
		/// </summary>
		protected override void disposeUnmanaged()
		{
			if (m_needDisposal) {
				m_needDisposal = false;
				System.IntPtr tmp = m_pObj;
				m_pObj = System.IntPtr.Zero;
				CkTaskU_DisposeW(tmp);
				if (m_argBytes != System.IntPtr.Zero) { disposeCkByteData(m_argBytes); }
			}
		}

		/// <summary>
		/// Runs on the finalizer thread when the wrapper was never disposed; the m_needDisposal
		/// check keeps it from releasing the task a second time.
		/// </summary>
		~Task()
		{
			disposeUnmanaged();
		}

		/// <summary>
		/// Returns the raw handle without giving up ownership, so the pointer is valid only while
		/// this wrapper is undisposed and is IntPtr.Zero afterwards.
		/// </summary>
		public System.IntPtr getImpl()
		{
			return m_pObj;
		}

		/// <summary>
		/// The delegate must assign abort, as C# requires for out parameters, and it is marshaled
		/// back to native code as a 4-byte Bool.
		/// </summary>
		public delegate void AbortCheck([MarshalAs(UnmanagedType.Bool)] out bool abort);

		public delegate void PercentDone([MarshalAs(UnmanagedType.I4)] int pctDone, [MarshalAs(UnmanagedType.Bool)] out bool abort);

		/// <summary>
		/// The name and value arrive as native UTF-16 strings and are marshaled into managed
		/// strings for the call.
		/// </summary>
		public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);

		public delegate void TaskIdCompleted(int taskId);

		public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)] string data);

		/// <summary>
		/// The delegate is handed to native code as a function pointer. The marshaler keeps nothing
		/// alive, so this wrapper holds a reference to the delegate for as long as the native side
		/// may call it.
		/// </summary>
		public void setAbortCheckCb(AbortCheck callbackObj)
		{
			m_abortCheckCb = callbackObj;
			CkTaskU_setFnAbortCheckW(m_pObj, callbackObj);
		}

		/// <summary>
		/// Follows the same pattern as setAbortCheckCb: the delegate is stored in its field first,
		/// then passed to native code as a function pointer.
		/// </summary>
		public void setPercentDoneCb(PercentDone callbackObj)
		{
			m_percentDoneCb = callbackObj;
			CkTaskU_setFnPercentDoneW(m_pObj, callbackObj);
		}

		public void setProgressInfoCb(ProgressInfo callbackObj)
		{
			m_progressInfoCb = callbackObj;
			CkTaskU_setFnProgressInfoW(m_pObj, callbackObj);
		}

		public void setTaskIdCompletedCb(TaskIdCompleted callbackObj)
		{
			m_taskIdCompletedCb = callbackObj;
			CkTaskU_setFnTaskIdCompletedW(m_pObj, callbackObj);
		}

		public void setTextDataCb(TextData callbackObj)
		{
			m_textDataCb = callbackObj;
			CkTaskU_setFnTextDataW(m_pObj, callbackObj);
		}

		//  Properties
		public string DebugLogFilePath {
			// String properties pass the returned native pointer through ckFromUni to get the
			// managed string.
			get { return ckFromUni(CkTaskU_debugLogFilePathW(m_pObj)); }
			set { CkTaskU_putDebugLogFilePathW(m_pObj,value); }
		}


		public bool Finished {
			get { return CkTaskU_getFinishedW(m_pObj) != 0; }
		}


		public int HeartbeatMs {
			get { return CkTaskU_getHeartbeatMsW(m_pObj); }
			set { CkTaskU_putHeartbeatMsW(m_pObj,value); }
		}


		public bool Inert {
			get { return CkTaskU_getInertW(m_pObj) != 0; }
		}


		public bool KeepProgressLog {
			get { return CkTaskU_getKeepProgressLogW(m_pObj) != 0; }
			// Booleans are sent to native code as 1 or 0, matching the int convention the getters
			// read back.
			set { CkTaskU_putKeepProgressLogW(m_pObj,value ? 1 : 0); }
		}


		public string LastErrorHtml {
			get { return ckFromUni(CkTaskU_lastErrorHtmlW(m_pObj)); }
		}


		public string LastErrorText {
			get { return ckFromUni(CkTaskU_lastErrorTextW(m_pObj)); }
		}


		public string LastErrorXml {
			get { return ckFromUni(CkTaskU_lastErrorXmlW(m_pObj)); }
		}


		public bool LastMethodSuccess {
			get { return CkTaskU_getLastMethodSuccessW(m_pObj) != 0; }
			set { CkTaskU_putLastMethodSuccessW(m_pObj,value ? 1 : 0); }
		}


		public bool Live {
			get { return CkTaskU_getLiveW(m_pObj) != 0; }
		}


		/// <summary>
		/// A property named PercentDone would collide with the nested PercentDone delegate type,
		/// which C# does not allow, so the getter for the native percent-done value carries this
		/// name.
		/// </summary>
		public int CurrentPercentDone {
			get { return CkTaskU_getPercentDoneW(m_pObj); }
		}


		public int ProgressLogSize {
			get { return CkTaskU_getProgressLogSizeW(m_pObj); }
		}


		public string ResultErrorText {
			get { return ckFromUni(CkTaskU_resultErrorTextW(m_pObj)); }
		}


		public string ResultType {
			get { return ckFromUni(CkTaskU_resultTypeW(m_pObj)); }
		}


		public string Status {
			get { return ckFromUni(CkTaskU_statusW(m_pObj)); }
		}


		public int StatusInt {
			get { return CkTaskU_getStatusIntW(m_pObj); }
		}


		public int TaskId {
			get { return CkTaskU_getTaskIdW(m_pObj); }
		}


		public bool TaskSuccess {
			get { return CkTaskU_getTaskSuccessW(m_pObj) != 0; }
		}


		public string UserData {
			get { return ckFromUni(CkTaskU_userDataW(m_pObj)); }
			set { CkTaskU_putUserDataW(m_pObj,value); }
		}


		public bool VerboseLogging {
			get { return CkTaskU_getVerboseLoggingW(m_pObj) != 0; }
			set { CkTaskU_putVerboseLoggingW(m_pObj,value ? 1 : 0); }
		}


		public string Version {
			get { return ckFromUni(CkTaskU_versionW(m_pObj)); }
		}

		//  Methods
		public bool Cancel()
		{
			return (0 != CkTaskU_CancelW(m_pObj));
		}


		public void ClearProgressLog()
		{
			CkTaskU_ClearProgressLogW(m_pObj);
		}


		public byte[] CopyResultBytes()
		{
			// Allocates a temporary native byte container, lets native code fill it, copies it
			// into a managed array with ckToBytes, and then frees the container before returning.
			System.IntPtr outBytes = newCkByteData();

			// The int returned here is not checked, so the result is whatever ckToBytes reads from
			// the container after the call.
			CkTaskU_CopyResultBytesW(m_pObj, outBytes);
			byte[] result = ckToBytes(outBytes);
			disposeCkByteData(outBytes);
			return result;
		}


		public bool GetResultBool()
		{
			return (0 != CkTaskU_GetResultBoolW(m_pObj));
		}


		public byte[] GetResultBytes()
		{
			// Uses the same temporary-buffer round trip as CopyResultBytes and differs only in the
			// native entry point it calls.
			System.IntPtr outBytes = newCkByteData();

			CkTaskU_GetResultBytesW(m_pObj, outBytes);
			byte[] result = ckToBytes(outBytes);
			disposeCkByteData(outBytes);
			return result;
		}


		public int GetResultInt()
		{
			return CkTaskU_GetResultIntW(m_pObj);
		}


		public string GetResultString()
		{
			// The native string pointer is handed straight to ckFromUni and not kept, so each call
			// fetches the result again.
			System.IntPtr ptr = CkTaskU_getResultStringW(m_pObj);
			return ckFromUni(ptr);
		}


		public string ProgressInfoName(int index)
		{
			// The index is not range-checked here; it goes to native code exactly as given.
			System.IntPtr ptr = CkTaskU_progressInfoNameW(m_pObj, index);
			return ckFromUni(ptr);
		}


		public string ProgressInfoValue(int index)
		{
			System.IntPtr ptr = CkTaskU_progressInfoValueW(m_pObj, index);
			return ckFromUni(ptr);
		}


		public void RemoveProgressInfo(int index)
		{
			// The index is passed through unchecked, like the index in ProgressInfoName and
			// ProgressInfoValue.
			CkTaskU_RemoveProgressInfoW(m_pObj, index);
		}


		public bool Run()
		{
			// Returns true for any nonzero native result.
			return (0 != CkTaskU_RunW(m_pObj));
		}


		public bool RunSynchronously()
		{
			// Uses the same nonzero-to-true conversion as Run, but calls the synchronous native
			// entry point.
			return (0 != CkTaskU_RunSynchronouslyW(m_pObj));
		}


		public void SleepMs(int numMs)
		{
			// Forwards the sleep to the native task object instead of sleeping the managed thread
			// directly.
			CkTaskU_SleepMsW(m_pObj, numMs);
		}


		public bool Wait(int maxWaitMs)
		{
			// maxWaitMs is passed to native code unchanged, and the returned int is converted to
			// bool by comparing it with zero.
			return (0 != CkTaskU_WaitW(m_pObj, maxWaitMs));
		}


	}

}
