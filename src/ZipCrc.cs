using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Chilkat {
	/// <summary>
	/// C# wrapper for the Chilkat ZipCrc class/ActiveX.
	/// </summary>
	public class ZipCrc : Chilkat.CkObject
	{

		private bool m_needDisposal;
		private IntPtr m_pObj;
		private AbortCheck m_abortCheckCb;
		private PercentDone m_percentDoneCb;
		private ProgressInfo m_progressInfoCb;
		private TaskIdCompleted m_taskIdCompletedCb;
		private TextData m_textDataCb;
		
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipCrcU_Create2W(int bCallbackOwned);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipCrcU_setupReturnedObjCb(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipCrcU_DisposeW(IntPtr handle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipCrcU_debugLogFilePathW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipCrcU_putDebugLogFilePathW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string value);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipCrcU_lastErrorHtmlW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipCrcU_lastErrorTextW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipCrcU_lastErrorXmlW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipCrcU_getLastMethodSuccessW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipCrcU_putLastMethodSuccessW(IntPtr objHandle, int value);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipCrcU_getVerboseLoggingW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipCrcU_putVerboseLoggingW(IntPtr objHandle, int value);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipCrcU_versionW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipCrcU_BeginStreamW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern uint CkZipCrcU_CalculateCrcW(IntPtr objHandle, IntPtr inData);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern uint CkZipCrcU_CrcBdW(IntPtr objHandle, IntPtr bd);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern uint CkZipCrcU_CrcSbW(IntPtr objHandle, IntPtr sb, [MarshalAs(UnmanagedType.LPWStr)] string charset);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern uint CkZipCrcU_CrcStringW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string str, [MarshalAs(UnmanagedType.LPWStr)] string charset);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern uint CkZipCrcU_EndStreamW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern uint CkZipCrcU_FileCrcW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string path);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipCrcU_FileCrcAsyncW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string path);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipCrcU_LoadTaskCallerW(IntPtr objHandle, IntPtr task);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipCrcU_MoreDataW(IntPtr objHandle, IntPtr inData);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipCrcU_toHexW(IntPtr objHandle, uint crc);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipCrcU_setFnAbortCheckW(IntPtr objHandle, AbortCheck delegateFn);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipCrcU_setFnPercentDoneW(IntPtr objHandle, PercentDone delegateFn);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipCrcU_setFnProgressInfoW(IntPtr objHandle, ProgressInfo delegateFn);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipCrcU_setFnTaskIdCompletedW(IntPtr objHandle, TaskIdCompleted delegateFn);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipCrcU_setFnTextDataW(IntPtr objHandle, TextData delegateFn);

		/// <summary>
		/// Creates an instance of the ZipCrc object.
		/// </summary>
		public ZipCrc()
		{
			// Passes 1 for bCallbackOwned when the managed side creates the object itself.
			m_pObj = CkZipCrcU_Create2W(1);
			m_needDisposal = true;
		}
		/// <summary>
		/// This constructor is passed a pointer to a C-level LPCkZipCrcW
		/// </summary>
		public ZipCrc(IntPtr pObj)
		{
			m_pObj = pObj;
			// The wrapper takes ownership of the passed pointer and releases it on dispose or
			// finalization, so the caller must not release it separately.
			m_needDisposal = true;
			// Prepares a natively returned object for use from managed code; this runs only on
			// this path, not in the parameterless constructor.
			CkZipCrcU_setupReturnedObjCb(m_pObj);
		}
		/// <summary>
		/// Releases the native object.
		/// </summary>
		protected override void disposeUnmanaged()
		{
			// Guards against releasing a handle that was already released or was never owned.
			if (m_needDisposal)
			{
				// The handle is copied to a local first because m_pObj is zeroed before the native
				// release runs.
				IntPtr tmp = m_pObj;
				m_needDisposal = false;
				// Fields are cleared before the native release so that a second call, such as the
				// finalizer running after an explicit dispose, finds m_needDisposal false and
				// never frees the same handle twice.
				m_pObj = IntPtr.Zero;
				CkZipCrcU_DisposeW(tmp);
			}
		}
		/// <summary>
		/// Destructor.
		/// </summary>
		~ZipCrc()
		{
			// Runs the same release as an explicit dispose, so an undisposed instance still frees
			// its native handle when collected.
			disposeUnmanaged();
		}
		/// <summary>
		/// Return the native LPCkZipCrcW pointer.
		/// </summary>
		public IntPtr getImpl()
		{
			// Returns the raw handle without transferring ownership; it is IntPtr.Zero once the
			// object has been disposed.
			return m_pObj;
		}

		public void setAbortCheckCb(AbortCheck callbackObj)
		{
			// The native side keeps only a function pointer made from this delegate, so the field
			// keeps the delegate referenced for as long as callbacks can fire.
			m_abortCheckCb = callbackObj;
			CkZipCrcU_setFnAbortCheckW(m_pObj,callbackObj);
		}

		public void setPercentDoneCb(PercentDone callbackObj)
		{
			// The marshaled pointer becomes invalid once the delegate is collected.
			m_percentDoneCb = callbackObj;
			CkZipCrcU_setFnPercentDoneW(m_pObj,callbackObj);
		}

		public void setProgressInfoCb(ProgressInfo callbackObj)
		{
			m_progressInfoCb = callbackObj;
			CkZipCrcU_setFnProgressInfoW(m_pObj,callbackObj);
		}

		public void setTaskIdCompletedCb(TaskIdCompleted callbackObj)
		{
			m_taskIdCompletedCb = callbackObj;
			CkZipCrcU_setFnTaskIdCompletedW(m_pObj,callbackObj);
		}

		public void setTextDataCb(TextData callbackObj)
		{
			m_textDataCb = callbackObj;
			CkZipCrcU_setFnTextDataW(m_pObj,callbackObj);
		}


		/// <summary>
		/// The name of the debug log file that gets generated at runtime.
		/// </summary>
		public string DebugLogFilePath {
			// The native getter returns a pointer to a UTF-16 string, which ckFromUni copies into
			// a managed string.
			get { return ckFromUni(CkZipCrcU_debugLogFilePathW(m_pObj)); }
			set { CkZipCrcU_putDebugLogFilePathW(m_pObj,value); }
		}

		public string LastErrorHtml {
			get { return ckFromUni(CkZipCrcU_lastErrorHtmlW(m_pObj)); }
		}

		public string LastErrorText {
			get { return ckFromUni(CkZipCrcU_lastErrorTextW(m_pObj)); }
		}

		public string LastErrorXml {
			get { return ckFromUni(CkZipCrcU_lastErrorXmlW(m_pObj)); }
		}

		/// <summary>
		/// When the last method called on an object instance fails, this property will be set to false. 
		/// Otherwise it will be equal to true. Note: Not all methods reset this property to indicate a new success or failure condition.
		/// Typically, only those methods reporting some type of success/failure or true/false indication will reset LastMethodSuccess.
		/// To check if a method failed, it's best to explicitly set LastMethodSuccess = false prior
		/// to the method call, and then check the LastMethodSuccess property after the method call returns.
		/// </summary>
		public bool LastMethodSuccess {
			// The native side reports a flag as an int; any nonzero value maps to true.
			get { return CkZipCrcU_getLastMethodSuccessW(m_pObj) != 0; }
			// true is sent as 1 and false as 0.
			set { CkZipCrcU_putLastMethodSuccessW(m_pObj,value ? 1 : 0); }
		}

		/// <summary>
		/// If true, additional information is included in the log when
		/// methods are called. Useful for troubleshooting, but the log can become
		/// quite large.
		/// </summary>
		public bool VerboseLogging {
			get { return CkZipCrcU_getVerboseLoggingW(m_pObj) != 0; }
			// Same int encoding as LastMethodSuccess: 1 for true, 0 for false.
			set { CkZipCrcU_putVerboseLoggingW(m_pObj,value ? 1 : 0); }
		}

		public string Version {
			get { return ckFromUni(CkZipCrcU_versionW(m_pObj)); }
		}


		/// <summary>
		/// Begins the streaming CRC calculation process.
		/// </summary>
		public void BeginStream()
		{
			// Starts a streaming calculation whose result is read with EndStream.
			CkZipCrcU_BeginStreamW(m_pObj);
		}

		/// <summary>
		/// Calculates the 32-bit CRC given in BinData object.
		/// </summary>
		public uint CrcBd(Chilkat.BinData bd)
		{
			// A null BinData is passed on as IntPtr.Zero rather than raising a managed exception;
			// how that is handled is left to the native side.
			IntPtr bd_con = (bd == null) ? IntPtr.Zero : bd.getImpl();
			// The result is the raw 32-bit value, so a failure cannot be told apart from a real
			// checksum by the return alone; check LastMethodSuccess.
			return CkZipCrcU_CrcBdW(m_pObj,bd_con);
		}

		/// <summary>
		/// Calculates a 32-bit CRC of a string using a given character encoding. 
		/// </summary>
		public uint CrcSb(Chilkat.StringBuilder sb, string charset)
		{
			// A null StringBuilder is sent as IntPtr.Zero, as in CrcBd.
			IntPtr sb_con = (sb == null) ? IntPtr.Zero : sb.getImpl();
			// The charset decides which bytes are checksummed, so the same text gives different
			// CRCs under different encodings.
			return CkZipCrcU_CrcSbW(m_pObj,sb_con,charset);
		}

		/// <summary>
		/// Calculates a 32-bit CRC of a string using a given character encoding. For
		/// maximum interoperability, only the 7-bit ASCII characters should be used.
		/// </summary>
		public uint CrcString(string str, string charset)
		{
			// Both strings are marshaled as UTF-16 pointers; conversion to charset bytes happens
			// natively before the CRC is taken.
			return CkZipCrcU_CrcStringW(m_pObj,str,charset);
		}

		/// <summary>
		/// Ends the streaming CRC calculation operation and  returns the resulting 32-bit 
		/// CRC value.
		/// </summary>
		public uint EndStream()
		{
			// Completes the calculation begun by BeginStream.
			return CkZipCrcU_EndStreamW(m_pObj);
		}

		/// <summary>
		/// Calculates the CRC of the contents of a local file.
		/// </summary>
		public uint FileCrc(string path)
		{
			// Returns the raw uint; check LastMethodSuccess to tell a failure from a real result.
			return CkZipCrcU_FileCrcW(m_pObj,path);
		}

		/// <summary>
		/// Calculates the CRC of the contents of a local file.
		/// </summary>
		public Chilkat.Task FileCrcAsync(string path)
		{
			// Starts the work in the background and returns a task handle instead of the checksum.
			IntPtr retVal = CkZipCrcU_FileCrcAsyncW(m_pObj,path);
			// A zero handle means no task was created and is returned as null; otherwise the new
			// Task wrapper owns the handle.
			return (retVal == IntPtr.Zero) ? null : new Chilkat.Task(retVal);
		}

		/// <summary>
		/// Loads the state of a CkTask object into the calling object. The calling object then
		/// takes on the normal task-related properties, such as LastMethodSuccess, LastErrorHtml,
		/// etc. If IsComplete is not set, then Run or RunSynchronously can be called directly on
		/// the loaded object to execute the task synchronously. This method is useful if an
		/// application creates a task or receives a task from a callback method, serializes
		/// the task to disk or to a string (JSON or XML), and later needs to de-serialize the
		/// task into an object capable of executing or querying the task. Ordinarily, the object
		/// loaded with the task would be the same type of object as the object that
		/// created the original task.
		/// </summary>
		public bool LoadTaskCaller(Chilkat.Task task)
		{
			// A null task is sent as IntPtr.Zero.
			IntPtr task_con = (task == null) ? IntPtr.Zero : task.getImpl();
			int retVal = CkZipCrcU_LoadTaskCallerW(m_pObj,task_con);
			// The native int result maps to true when nonzero.
			return (retVal != 0);
		}

		/// <summary>
		/// Returns a 32-bit hex representation of a 32-bit CRC.
		/// </summary>
		public string ToHex(uint crc)
		{
			// The native call returns a UTF-16 string pointer, which ckFromUni turns into a
			// managed string.
			IntPtr retPtr = CkZipCrcU_toHexW(m_pObj,crc);
			return ckFromUni(retPtr);
		}


                /// <summary>
                /// A delegate type used for the AbortCheck callback event of ZipCrc
                /// <param name="abort">To abort, set this parameter to true.</param>
                /// </summary>
		public delegate void AbortCheck([MarshalAs(UnmanagedType.Bool)] out bool abort);

                /// <summary>
                /// A delegate type used for the PercentDone callback event of ZipCrc
                /// <param name="pctDone">An integer indicating the average percentage between 0 and 100. When streaming, the callback is called repeatedly, beginning with a value of 0 and ending with 100, indicating 100% complete.</param>
                /// <param name="abort">To abort, set this parameter to true.</param>
                /// </summary>
		public delegate void PercentDone([MarshalAs(UnmanagedType.I4)] int pctDone, [MarshalAs(UnmanagedType.Bool)] out bool abort);

                /// <summary>
                /// A delegate type used for the ProgressInfo callback event of ZipCrc
                /// <param name="name">Adjective describing the quantity, such as "FileScore" or "WordCount".</param>
                /// <param name="value">The contents of the quantity, such as a file path or 364</param>
                /// </summary>
		public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);

                /// <summary>
                /// A delegate type used for the TaskIdCompleted callback event of ZipCrc
                /// </summary>
		public delegate void TaskIdCompleted(int taskId);

                /// <summary>
                /// A delegate type used for the TextData callback event of ZipCrc
                /// <param name="data">The text data received.</param>
                /// </summary>
		public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)] string data);

	}
}
