/*
 * Wraps one native stream object in a managed class. The constructors obtain or adopt a native
 * handle in m_pObj, and the properties and the read and write methods pass that handle to imported
 * functions, turning int results into bool and returned string pointers into managed strings. The
 * blocking reads and writes return their result directly, while each Async form returns a Task
 * wrapping a native handle, or null when that handle is zero. Callback delegates are handed to
 * native code and also kept in fields, and disposeUnmanaged releases the handle once and zeroes
 * m_pObj, so calls made afterwards pass a zero handle.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;

namespace Chilkat
{
    public class Stream : Chilkat.CkObject
    {
    	/// <summary>
    	/// Every import below takes the native handle as its first argument. Booleans cross the
    	/// boundary as int, and strings go in as UTF-16 through CharSet.Unicode and LPWStr.
    	/// Functions that return a string hand back an IntPtr, which the wrappers pass to ckFromUni
    	/// rather than marshaling it directly.
    	/// </summary>
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_Create2W(int bCallbackOwned);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern void CkStreamU_setupReturnedObjCb(IntPtr pObj);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern void CkStreamU_DisposeW(IntPtr handle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_getAbortCurrentW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern void CkStreamU_putAbortCurrentW(IntPtr objHandle, int boolVal);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_getCanReadW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_getCanWriteW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_getDataAvailableW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_debugLogFilePathW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern void CkStreamU_putDebugLogFilePathW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string str);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_getDefaultChunkSizeW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern void CkStreamU_putDefaultChunkSizeW(IntPtr objHandle, int propVal);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_getEndOfStreamW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_getHeartbeatMsW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern void CkStreamU_putHeartbeatMsW(IntPtr objHandle, int propVal);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_getIsWriteClosedW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_lastErrorHtmlW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_lastErrorTextW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_lastErrorXmlW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_getLastMethodSuccessW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern void CkStreamU_putLastMethodSuccessW(IntPtr objHandle, int boolVal);
    	/// <summary>
    	/// Length crosses as a 64-bit value, and Length32 below is a separate 32-bit import pair,
    	/// so the managed class exposes both widths.
    	/// </summary>
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern Int64 CkStreamU_getLengthW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern void CkStreamU_putLengthW(IntPtr objHandle, Int64 propVal);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_getLength32W(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern void CkStreamU_putLength32W(IntPtr objHandle, int propVal);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern Int64 CkStreamU_getNumReceivedW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern Int64 CkStreamU_getNumSentW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_getReadFailReasonW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_getReadTimeoutMsW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern void CkStreamU_putReadTimeoutMsW(IntPtr objHandle, int propVal);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_sinkFileW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern void CkStreamU_putSinkFileW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string str);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_getSinkFileAppendW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern void CkStreamU_putSinkFileAppendW(IntPtr objHandle, int propVal);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_sourceFileW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern void CkStreamU_putSourceFileW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string str);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_getSourceFilePartW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern void CkStreamU_putSourceFilePartW(IntPtr objHandle, int propVal);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_getSourceFilePartSizeW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern void CkStreamU_putSourceFilePartSizeW(IntPtr objHandle, int propVal);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_getStringBomW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern void CkStreamU_putStringBomW(IntPtr objHandle, int propVal);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_stringCharsetW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern void CkStreamU_putStringCharsetW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string str);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_getVerboseLoggingW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern void CkStreamU_putVerboseLoggingW(IntPtr objHandle, int propVal);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_versionW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_getWriteFailReasonW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_getWriteTimeoutMsW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern void CkStreamU_putWriteTimeoutMsW(IntPtr objHandle, int propVal);
    	/// <summary>
    	/// Takes a task handle, which LoadTaskCaller obtains from task.getImpl() or replaces with
    	/// zero when task is null.
    	/// </summary>
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_LoadTaskCallerW(IntPtr objHandle, IntPtr task);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_ReadBdW(IntPtr objHandle, IntPtr binData);
    	/// <summary>
    	/// Each Async import returns a raw IntPtr task handle, which the managed wrapper checks
    	/// against zero before wrapping it.
    	/// </summary>
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_ReadBdAsyncW(IntPtr objHandle, IntPtr binData);
    	/// <summary>
    	/// Fills a byte-data handle that the caller allocates and passes in, and returns an int
    	/// status.
    	/// </summary>
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_ReadBytesW(IntPtr objHandle, IntPtr outBytes);
    	/// <summary>
    	/// Unlike the blocking ReadBytes import, this one takes no output buffer, because its
    	/// result is delivered through the returned task handle.
    	/// </summary>
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_ReadBytesAsyncW(IntPtr objHandle);
    	/// <summary>
    	/// Returns the read bytes as an encoded string pointer rather than filling a buffer, with
    	/// the encoding named by the caller.
    	/// </summary>
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_readBytesENCW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string encoding);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_ReadBytesENCAsyncW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string encoding);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_ReadNBytesW(IntPtr objHandle, Int32 numBytes, IntPtr outBytes);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_ReadNBytesAsyncW(IntPtr objHandle, Int32 numBytes);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_readNBytesENCW(IntPtr objHandle, Int32 numBytes, [MarshalAs(UnmanagedType.LPWStr)]string encoding);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_ReadNBytesENCAsyncW(IntPtr objHandle, Int32 numBytes, [MarshalAs(UnmanagedType.LPWStr)]string encoding);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_ReadSbW(IntPtr objHandle, IntPtr sb);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_ReadSbAsyncW(IntPtr objHandle, IntPtr sb);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_readStringW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_ReadStringAsyncW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_readToCRLFW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_ReadToCRLFAsyncW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_readUntilMatchW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string matchStr);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_ReadUntilMatchAsyncW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string matchStr);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern void CkStreamU_ResetW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_SetSourceBytesW(IntPtr objHandle, IntPtr sourceData);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_SetSourceStringW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string srcStr, [MarshalAs(UnmanagedType.LPWStr)]string charset);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_WriteBdW(IntPtr objHandle, IntPtr binData);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_WriteBdAsyncW(IntPtr objHandle, IntPtr binData);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_WriteByteW(IntPtr objHandle, Int32 byteVal);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_WriteByteAsyncW(IntPtr objHandle, Int32 byteVal);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_WriteBytesW(IntPtr objHandle, IntPtr byteData);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_WriteBytesAsyncW(IntPtr objHandle, IntPtr byteData);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_WriteBytesENCW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string byteData, [MarshalAs(UnmanagedType.LPWStr)]string encoding);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_WriteBytesENCAsyncW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string byteData, [MarshalAs(UnmanagedType.LPWStr)]string encoding);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_WriteCloseW(IntPtr objHandle);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_WriteSbW(IntPtr objHandle, IntPtr sb);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_WriteSbAsyncW(IntPtr objHandle, IntPtr sb);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern int CkStreamU_WriteStringW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string str);
    	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    	private static extern IntPtr CkStreamU_WriteStringAsyncW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string str);
    	
    	/// <summary>
    	/// These registration imports declare no CharSet, and the string parameters of the
    	/// delegates carry their own MarshalAs attributes instead.
    	/// </summary>
    	[DllImport("chilkatDnNative")]
    	private static extern void CkStreamU_setFnAbortCheckW(IntPtr objHandle, AbortCheck callback); 
    	[DllImport("chilkatDnNative")]
    	private static extern void CkStreamU_setFnPercentDoneW(IntPtr objHandle, PercentDone callback); 
    	[DllImport("chilkatDnNative")]
    	private static extern void CkStreamU_setFnProgressInfoW(IntPtr objHandle, ProgressInfo callback); 
    	[DllImport("chilkatDnNative")]
    	private static extern void CkStreamU_setFnTaskIdCompletedW(IntPtr objHandle, TaskIdCompleted callback); 
    	[DllImport("chilkatDnNative")]
    	private static extern void CkStreamU_setFnTextDataW(IntPtr objHandle, TextData callback); 

		/// <summary>
		/// True while this wrapper still has to release m_pObj. disposeUnmanaged clears it before
		/// releasing, so the handle is released at most once.
		/// </summary>
		private bool m_needDisposal;
		/// <summary>
		/// The native handle. Every property and method passes it to native code, and it is set to
		/// IntPtr.Zero after disposal.
		/// </summary>
		private IntPtr m_pObj;
		/// <summary>
		/// The callback fields hold the delegates most recently passed to native code. Keeping a
		/// managed reference stops the garbage collector from collecting a delegate while native
		/// code may still call through the pointer marshaled from it.
		/// </summary>
		private AbortCheck m_abortCheckCb;
		private PercentDone m_percentDoneCb;
		private ProgressInfo m_progressInfoCb;
		private TaskIdCompleted m_taskIdCompletedCb;
		private TextData m_textDataCb;

		/// <summary>
		/// Creates a new native object that this wrapper owns and will release.
		/// </summary>
		public Stream()
		{
			// Passes 1 as the single int argument of the create call.
			m_pObj = CkStreamU_Create2W(1);
			m_needDisposal = true;
		}

		/// <summary>
		/// Adopts an existing native handle, such as one returned by another native call, and takes
		/// ownership of releasing it.
		/// </summary>
		public Stream(IntPtr p)
		{
			m_pObj = p;
			m_needDisposal = true;
			// Runs the native setup step for a returned object on the adopted handle before the
			// wrapper is used.
			CkStreamU_setupReturnedObjCb(m_pObj);
		}

		/// <summary>
		/// Releases the native handle once. For example, the first call finds m_needDisposal true,
		/// clears it, zeroes m_pObj and disposes the saved handle, and a second call, say from the
		/// finalizer, finds the flag false and does nothing.
		/// </summary>
		protected override void disposeUnmanaged()
		{
			if (m_needDisposal) {
				m_needDisposal = false;
				// The handle is copied and m_pObj is zeroed before the native dispose, so m_pObj
				// no longer holds the released handle once the call is made.
				IntPtr tempVal = m_pObj;
				m_pObj = IntPtr.Zero;
				CkStreamU_DisposeW(tempVal);
			}
		}

		/// <summary>
		/// The finalizer calls the same guarded routine, so a handle that was already released is
		/// not released again.
		/// </summary>
		~Stream()
		{
			this.disposeUnmanaged();
		}

		/// <summary>
		/// Exposes the raw handle so other wrappers can pass this stream to native calls. It
		/// returns zero after disposal.
		/// </summary>
		public IntPtr getImpl()
		{
			return m_pObj;
		}

		/// <summary>
		/// Native code calls this delegate and reads the out value to learn whether to abort.
		/// </summary>
		public delegate void AbortCheck([MarshalAs(UnmanagedType.Bool)] out bool abort);
	    public void setAbortCheckCb(AbortCheck callbackObj)
	    {
	    	// The field is stored before registration, so the delegate is already held in a field
	    	// by the time native code receives it.
	    	m_abortCheckCb = callbackObj;
	    	CkStreamU_setFnAbortCheckW(m_pObj,callbackObj);
	    }

		/// <summary>
		/// Receives a percentage as a 32-bit int and returns an abort flag through the out
		/// parameter, marshaled as a Win32 BOOL.
		/// </summary>
		public delegate void PercentDone([MarshalAs(UnmanagedType.I4)] int pctDone, [MarshalAs(UnmanagedType.Bool)] out bool abort);
	    public void setPercentDoneCb(PercentDone callbackObj)
	    {
	    	m_percentDoneCb = callbackObj;
	    	CkStreamU_setFnPercentDoneW(m_pObj,callbackObj);
	    }

		/// <summary>
		/// Receives a name and value pair of strings marshaled as UTF-16.
		/// </summary>
		public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);
	    public void setProgressInfoCb(ProgressInfo callbackObj)
	    {
	    	m_progressInfoCb = callbackObj;
	    	CkStreamU_setFnProgressInfoW(m_pObj,callbackObj);
	    }

		/// <summary>
		/// Receives the int id of a task.
		/// </summary>
		public delegate void TaskIdCompleted(int taskId);
	    public void setTaskIdCompletedCb(TaskIdCompleted callbackObj)
	    {
	    	m_taskIdCompletedCb = callbackObj;
	    	CkStreamU_setFnTaskIdCompletedW(m_pObj,callbackObj);
	    }

		/// <summary>
		/// Receives text as a UTF-16 string.
		/// </summary>
		public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)] string data);
	    public void setTextDataCb(TextData callbackObj)
	    {
	    	m_textDataCb = callbackObj;
	    	// Calling a setter again replaces both the field and the native registration, so only
	    	// the latest delegate stays referenced.
	    	CkStreamU_setFnTextDataW(m_pObj,callbackObj);
	    }

	    /// <summary>
	    /// Boolean properties read any nonzero native int as true, so 1 or 2 both give true. Their
	    /// setters send exactly 1 or 0.
	    /// </summary>
	    public bool AbortCurrent {
    	    get { return CkStreamU_getAbortCurrentW(m_pObj) != 0; }
    	    set { CkStreamU_putAbortCurrentW(m_pObj,value ? 1 : 0); }
	    }
	    /// <summary>
	    /// CanRead, CanWrite, DataAvailable, EndOfStream and IsWriteClosed below are read-only, and
	    /// each getter queries native state at the moment it is read.
	    /// </summary>
	    public bool CanRead {
    	    get { return CkStreamU_getCanReadW(m_pObj) != 0; }
	    }
	    public bool CanWrite {
    	    get { return CkStreamU_getCanWriteW(m_pObj) != 0; }
	    }
	    public bool DataAvailable {
    	    get { return CkStreamU_getDataAvailableW(m_pObj) != 0; }
	    }
	    /// <summary>
	    /// String getters pass the returned native pointer through ckFromUni, and setters marshal
	    /// the managed string as UTF-16.
	    /// </summary>
	    public string DebugLogFilePath {
    	    get { return ckFromUni(CkStreamU_debugLogFilePathW(m_pObj)); }
    	    set { CkStreamU_putDebugLogFilePathW(m_pObj,value); }
	    }
	    /// <summary>
	    /// Integer properties pass their values through unchanged, and this wrapper enforces no
	    /// range.
	    /// </summary>
	    public Int32 DefaultChunkSize {
    	    get { return CkStreamU_getDefaultChunkSizeW(m_pObj); }
    	    set { CkStreamU_putDefaultChunkSizeW(m_pObj,value); }
	    }
	    public bool EndOfStream {
    	    get { return CkStreamU_getEndOfStreamW(m_pObj) != 0; }
	    }
	    public Int32 HeartbeatMs {
    	    get { return CkStreamU_getHeartbeatMsW(m_pObj); }
    	    set { CkStreamU_putHeartbeatMsW(m_pObj,value); }
	    }
	    public bool IsWriteClosed {
    	    get { return CkStreamU_getIsWriteClosedW(m_pObj) != 0; }
	    }
	    /// <summary>
	    /// The three error properties read separate native exports, so each call fetches its form
	    /// of the text fresh.
	    /// </summary>
	    public string LastErrorHtml {
    	    get { return ckFromUni(CkStreamU_lastErrorHtmlW(m_pObj)); }
	    }
	    public string LastErrorText {
    	    get { return ckFromUni(CkStreamU_lastErrorTextW(m_pObj)); }
	    }
	    public string LastErrorXml {
    	    get { return ckFromUni(CkStreamU_lastErrorXmlW(m_pObj)); }
	    }
	    /// <summary>
	    /// Writable as well as readable, so a caller can set this value on the native object.
	    /// </summary>
	    public bool LastMethodSuccess {
    	    get { return CkStreamU_getLastMethodSuccessW(m_pObj) != 0; }
    	    set { CkStreamU_putLastMethodSuccessW(m_pObj,value ? 1 : 0); }
	    }
	    /// <summary>
	    /// Getter and setter use the 64-bit imports, so values beyond the Int32 range reach native
	    /// code intact.
	    /// </summary>
	    public Int64 Length {
    	    get { return CkStreamU_getLengthW(m_pObj); }
    	    set { CkStreamU_putLengthW(m_pObj,value); }
	    }
	    /// <summary>
	    /// Uses a separate 32-bit native pair, and nothing here ties its value to Length.
	    /// </summary>
	    public Int32 Length32 {
    	    get { return CkStreamU_getLength32W(m_pObj); }
    	    set { CkStreamU_putLength32W(m_pObj,value); }
	    }
	    /// <summary>
	    /// NumReceived and NumSent are read-only 64-bit counters taken from native code.
	    /// </summary>
	    public Int64 NumReceived {
    	    get { return CkStreamU_getNumReceivedW(m_pObj); }
	    }
	    public Int64 NumSent {
    	    get { return CkStreamU_getNumSentW(m_pObj); }
	    }
	    /// <summary>
	    /// ReadFailReason is a raw int from native code, and this wrapper does not interpret it.
	    /// </summary>
	    public Int32 ReadFailReason {
    	    get { return CkStreamU_getReadFailReasonW(m_pObj); }
	    }
	    public Int32 ReadTimeoutMs {
    	    get { return CkStreamU_getReadTimeoutMsW(m_pObj); }
    	    set { CkStreamU_putReadTimeoutMsW(m_pObj,value); }
	    }
	    /// <summary>
	    /// SinkFile and SinkFileAppend are two separate native settings, each set independently.
	    /// </summary>
	    public string SinkFile {
    	    get { return ckFromUni(CkStreamU_sinkFileW(m_pObj)); }
    	    set { CkStreamU_putSinkFileW(m_pObj,value); }
	    }
	    public bool SinkFileAppend {
    	    get { return CkStreamU_getSinkFileAppendW(m_pObj) != 0; }
    	    set { CkStreamU_putSinkFileAppendW(m_pObj,value ? 1 : 0); }
	    }
	    /// <summary>
	    /// SourceFile, SourceFilePart and SourceFilePartSize are three separate native settings,
	    /// each forwarded as is.
	    /// </summary>
	    public string SourceFile {
    	    get { return ckFromUni(CkStreamU_sourceFileW(m_pObj)); }
    	    set { CkStreamU_putSourceFileW(m_pObj,value); }
	    }
	    public Int32 SourceFilePart {
    	    get { return CkStreamU_getSourceFilePartW(m_pObj); }
    	    set { CkStreamU_putSourceFilePartW(m_pObj,value); }
	    }
	    public Int32 SourceFilePartSize {
    	    get { return CkStreamU_getSourceFilePartSizeW(m_pObj); }
    	    set { CkStreamU_putSourceFilePartSizeW(m_pObj,value); }
	    }
	    /// <summary>
	    /// StringBom follows the same 0 or 1 bool pattern, while StringCharset is a separate string
	    /// setting.
	    /// </summary>
	    public bool StringBom {
    	    get { return CkStreamU_getStringBomW(m_pObj) != 0; }
    	    set { CkStreamU_putStringBomW(m_pObj,value ? 1 : 0); }
	    }
	    public string StringCharset {
    	    get { return ckFromUni(CkStreamU_stringCharsetW(m_pObj)); }
    	    set { CkStreamU_putStringCharsetW(m_pObj,value); }
	    }
	    public bool VerboseLogging {
    	    get { return CkStreamU_getVerboseLoggingW(m_pObj) != 0; }
    	    set { CkStreamU_putVerboseLoggingW(m_pObj,value ? 1 : 0); }
	    }
	    /// <summary>
	    /// Read-only, and fetched from native code through ckFromUni on each access.
	    /// </summary>
	    public string Version {
    	    get { return ckFromUni(CkStreamU_versionW(m_pObj)); }
	    }
	    public Int32 WriteFailReason {
    	    get { return CkStreamU_getWriteFailReasonW(m_pObj); }
	    }
	    public Int32 WriteTimeoutMs {
    	    get { return CkStreamU_getWriteTimeoutMsW(m_pObj); }
    	    set { CkStreamU_putWriteTimeoutMsW(m_pObj,value); }
	    }
	    /// <summary>
	    /// A null task is sent as a zero handle and not rejected, so the native side decides what
	    /// that means. Any nonzero result gives true.
	    /// </summary>
	    public bool LoadTaskCaller(Chilkat.Task task)
	    {
	        return CkStreamU_LoadTaskCallerW(m_pObj, ( task == null) ? (System.IntPtr) 0 : task.getImpl()) != 0;
	    }
	    /// <summary>
	    /// The BinData handle is passed to native code, and a null argument becomes a zero handle.
	    /// Only the success flag comes back here.
	    /// </summary>
	    public bool ReadBd(Chilkat.BinData binData)
	    {
	        return CkStreamU_ReadBdW(m_pObj, ( binData == null) ? (System.IntPtr) 0 : binData.getImpl()) != 0;
	    }
	    /// <summary>
	    /// Returns null when native code gives a zero task handle. Otherwise the handle is wrapped
	    /// in a Task, so callers must test the result for null.
	    /// </summary>
	    public Chilkat.Task ReadBdAsync(Chilkat.BinData binData)
	    {
	        System.IntPtr tmp = CkStreamU_ReadBdAsyncW(m_pObj, ( binData == null) ? (System.IntPtr) 0 : binData.getImpl());
	        Chilkat.Task obj = null;
	        if (tmp != IntPtr.Zero)
	        {
	            obj = new Chilkat.Task(tmp);
	        }
	        return obj;
	    }
	    /// <summary>
	    /// Allocates a byte-data handle, lets native code fill it, turns it into the returned array
	    /// and then releases it.
	    /// </summary>
	    public byte[] ReadBytes()
	    {
	        IntPtr outBytes = newCkByteData();
	        // The native int result is not returned. The array produced from the buffer is this
	        // method's only output.
	        CkStreamU_ReadBytesW(m_pObj, outBytes);
	        byte[] retVal = ckToBytes(outBytes);
	        // Released only after ckToBytes has produced the array. Reversing these two steps
	        // would read a handle that is already gone.
	        disposeCkByteData(outBytes);
	        return retVal;
	    }
	    /// <summary>
	    /// Takes no buffer, because the bytes come back through the returned Task. It is null when
	    /// the native handle is zero.
	    /// </summary>
	    public Chilkat.Task ReadBytesAsync()
	    {
	        System.IntPtr tmp = CkStreamU_ReadBytesAsyncW(m_pObj);
	        Chilkat.Task obj = null;
	        if (tmp != IntPtr.Zero)
	        {
	            obj = new Chilkat.Task(tmp);
	        }
	        return obj;
	    }
	    /// <summary>
	    /// Returns the read bytes as text in the named encoding, with the native string pointer
	    /// turned into a managed string by ckFromUni.
	    /// </summary>
	    public string ReadBytesENC(string encoding)
	    {
	        System.IntPtr tmp = CkStreamU_readBytesENCW(m_pObj,encoding);
	        string ckStr;
	        ckStr = ckFromUni(tmp);
	        return ckStr;
	    }
	    public Chilkat.Task ReadBytesENCAsync(string encoding)
	    {
	        System.IntPtr tmp = CkStreamU_ReadBytesENCAsyncW(m_pObj,encoding);
	        Chilkat.Task obj = null;
	        if (tmp != IntPtr.Zero)
	        {
	            obj = new Chilkat.Task(tmp);
	        }
	        return obj;
	    }
	    /// <summary>
	    /// Same buffer lifecycle as ReadBytes, with numBytes passed to native code unchanged. For
	    /// example, 16 requests that count, and this wrapper adds no check for a negative value.
	    /// </summary>
	    public byte[] ReadNBytes(int numBytes)
	    {
	        IntPtr outBytes = newCkByteData();
	        CkStreamU_ReadNBytesW(m_pObj, numBytes, outBytes);
	        byte[] retVal = ckToBytes(outBytes);
	        disposeCkByteData(outBytes);
	        return retVal;
	    }
	    public Chilkat.Task ReadNBytesAsync(int numBytes)
	    {
	        System.IntPtr tmp = CkStreamU_ReadNBytesAsyncW(m_pObj,numBytes);
	        Chilkat.Task obj = null;
	        if (tmp != IntPtr.Zero)
	        {
	            obj = new Chilkat.Task(tmp);
	        }
	        return obj;
	    }
	    /// <summary>
	    /// Combines the count of ReadNBytes with the encoded string result of ReadBytesENC.
	    /// </summary>
	    public string ReadNBytesENC(int numBytes, string encoding)
	    {
	        System.IntPtr tmp = CkStreamU_readNBytesENCW(m_pObj,numBytes,encoding);
	        string ckStr;
	        ckStr = ckFromUni(tmp);
	        return ckStr;
	    }
	    public Chilkat.Task ReadNBytesENCAsync(int numBytes, string encoding)
	    {
	        System.IntPtr tmp = CkStreamU_ReadNBytesENCAsyncW(m_pObj,numBytes,encoding);
	        Chilkat.Task obj = null;
	        if (tmp != IntPtr.Zero)
	        {
	            obj = new Chilkat.Task(tmp);
	        }
	        return obj;
	    }
	    /// <summary>
	    /// A null sb is sent as a zero handle. The result is the native success flag converted to
	    /// bool.
	    /// </summary>
	    public bool ReadSb(Chilkat.StringBuilder sb)
	    {
	        return CkStreamU_ReadSbW(m_pObj, ( sb == null) ? (System.IntPtr) 0 : sb.getImpl()) != 0;
	    }
	    public Chilkat.Task ReadSbAsync(Chilkat.StringBuilder sb)
	    {
	        System.IntPtr tmp = CkStreamU_ReadSbAsyncW(m_pObj, ( sb == null) ? (System.IntPtr) 0 : sb.getImpl());
	        Chilkat.Task obj = null;
	        if (tmp != IntPtr.Zero)
	        {
	            obj = new Chilkat.Task(tmp);
	        }
	        return obj;
	    }
	    /// <summary>
	    /// The string pointer comes from native code and is turned into a managed string by
	    /// ckFromUni.
	    /// </summary>
	    public string ReadString()
	    {
	        System.IntPtr tmp = CkStreamU_readStringW(m_pObj);
	        string ckStr;
	        ckStr = ckFromUni(tmp);
	        return ckStr;
	    }
	    public Chilkat.Task ReadStringAsync()
	    {
	        System.IntPtr tmp = CkStreamU_ReadStringAsyncW(m_pObj);
	        Chilkat.Task obj = null;
	        if (tmp != IntPtr.Zero)
	        {
	            obj = new Chilkat.Task(tmp);
	        }
	        return obj;
	    }
	    /// <summary>
	    /// Same pattern as ReadString, using its own native read function.
	    /// </summary>
	    public string ReadToCRLF()
	    {
	        System.IntPtr tmp = CkStreamU_readToCRLFW(m_pObj);
	        string ckStr;
	        ckStr = ckFromUni(tmp);
	        return ckStr;
	    }
	    public Chilkat.Task ReadToCRLFAsync()
	    {
	        System.IntPtr tmp = CkStreamU_ReadToCRLFAsyncW(m_pObj);
	        Chilkat.Task obj = null;
	        if (tmp != IntPtr.Zero)
	        {
	            obj = new Chilkat.Task(tmp);
	        }
	        return obj;
	    }
	    /// <summary>
	    /// matchStr is marshaled as UTF-16 and passed to native code, and the result comes back as
	    /// a string through ckFromUni.
	    /// </summary>
	    public string ReadUntilMatch(string matchStr)
	    {
	        System.IntPtr tmp = CkStreamU_readUntilMatchW(m_pObj,matchStr);
	        string ckStr;
	        ckStr = ckFromUni(tmp);
	        return ckStr;
	    }
	    public Chilkat.Task ReadUntilMatchAsync(string matchStr)
	    {
	        System.IntPtr tmp = CkStreamU_ReadUntilMatchAsyncW(m_pObj,matchStr);
	        Chilkat.Task obj = null;
	        if (tmp != IntPtr.Zero)
	        {
	            obj = new Chilkat.Task(tmp);
	        }
	        return obj;
	    }
	    /// <summary>
	    /// Forwards directly to native code with no result, so callers have no return value to
	    /// check.
	    /// </summary>
	    public void Reset()
	    {
	        CkStreamU_ResetW(m_pObj);
	    }
	    /// <summary>
	    /// Both the text and the charset name are passed as UTF-16. Any nonzero native result gives
	    /// true.
	    /// </summary>
	    public bool SetSourceString(string srcStr, string charset)
	    {
	        return CkStreamU_SetSourceStringW(m_pObj,srcStr,charset) != 0;
	    }
	    /// <summary>
	    /// Write methods mirror the reads: BinData and StringBuilder arguments that are null become
	    /// zero handles, and the int status becomes bool.
	    /// </summary>
	    public bool WriteBd(Chilkat.BinData binData)
	    {
	        return CkStreamU_WriteBdW(m_pObj, ( binData == null) ? (System.IntPtr) 0 : binData.getImpl()) != 0;
	    }
	    public Chilkat.Task WriteBdAsync(Chilkat.BinData binData)
	    {
	        System.IntPtr tmp = CkStreamU_WriteBdAsyncW(m_pObj, ( binData == null) ? (System.IntPtr) 0 : binData.getImpl());
	        Chilkat.Task obj = null;
	        if (tmp != IntPtr.Zero)
	        {
	            obj = new Chilkat.Task(tmp);
	        }
	        return obj;
	    }
	    /// <summary>
	    /// byteVal is passed as a full Int32 with no narrowing here. For example, 300 reaches
	    /// native code as 300, not 44.
	    /// </summary>
	    public bool WriteByte(int byteVal)
	    {
	        return CkStreamU_WriteByteW(m_pObj,byteVal) != 0;
	    }
	    public Chilkat.Task WriteByteAsync(int byteVal)
	    {
	        System.IntPtr tmp = CkStreamU_WriteByteAsyncW(m_pObj,byteVal);
	        Chilkat.Task obj = null;
	        if (tmp != IntPtr.Zero)
	        {
	            obj = new Chilkat.Task(tmp);
	        }
	        return obj;
	    }
	    /// <summary>
	    /// byteData is sent as a string together with the encoding name, for native code to decode.
	    /// </summary>
	    public bool WriteBytesENC(string byteData, string encoding)
	    {
	        return CkStreamU_WriteBytesENCW(m_pObj,byteData,encoding) != 0;
	    }
	    public Chilkat.Task WriteBytesENCAsync(string byteData, string encoding)
	    {
	        System.IntPtr tmp = CkStreamU_WriteBytesENCAsyncW(m_pObj,byteData,encoding);
	        Chilkat.Task obj = null;
	        if (tmp != IntPtr.Zero)
	        {
	            obj = new Chilkat.Task(tmp);
	        }
	        return obj;
	    }
	    /// <summary>
	    /// Forwards to native code and returns its success flag. After it has been called,
	    /// IsWriteClosed can be queried to check the native write-closed state.
	    /// </summary>
	    public bool WriteClose()
	    {
	        return CkStreamU_WriteCloseW(m_pObj) != 0;
	    }
	    /// <summary>
	    /// The StringBuilder handle, or zero when sb is null, goes to native code, which reports
	    /// success as an int.
	    /// </summary>
	    public bool WriteSb(Chilkat.StringBuilder sb)
	    {
	        return CkStreamU_WriteSbW(m_pObj, ( sb == null) ? (System.IntPtr) 0 : sb.getImpl()) != 0;
	    }
	    public Chilkat.Task WriteSbAsync(Chilkat.StringBuilder sb)
	    {
	        System.IntPtr tmp = CkStreamU_WriteSbAsyncW(m_pObj, ( sb == null) ? (System.IntPtr) 0 : sb.getImpl());
	        Chilkat.Task obj = null;
	        if (tmp != IntPtr.Zero)
	        {
	            obj = new Chilkat.Task(tmp);
	        }
	        return obj;
	    }
	    /// <summary>
	    /// str is marshaled as UTF-16. The result is the native status converted to bool.
	    /// </summary>
	    public bool WriteString(string str)
	    {
	        return CkStreamU_WriteStringW(m_pObj,str) != 0;
	    }
	    /// <summary>
	    /// Follows the same null-on-zero-handle rule as every other Async wrapper in this class.
	    /// </summary>
	    public Chilkat.Task WriteStringAsync(string str)
	    {
	        System.IntPtr tmp = CkStreamU_WriteStringAsyncW(m_pObj,str);
	        Chilkat.Task obj = null;
	        if (tmp != IntPtr.Zero)
	        {
	            obj = new Chilkat.Task(tmp);
	        }
	        return obj;
	    }
    }
}
