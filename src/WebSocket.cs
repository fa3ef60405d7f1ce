using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Chilkat {

	/// <summary>
	/// WebSocket wraps  both the client and server-side of the WebSocket protocol (RFC 6455).
	/// </summary>
	public class WebSocket : CkObject {
	    private bool m_needDisposal = false;
		private IntPtr m_pObj = IntPtr.Zero;
		private AbortCheck m_abortCheckCb;
		private PercentDone m_percentDoneCb;
		private ProgressInfo m_progressInfoCb;
		private TaskIdCompleted m_taskIdCompletedCb;
		private TextData m_textDataCb;

		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern IntPtr CkWebSocketU_Create2W(int bCallbackOwned);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern void CkWebSocketU_setupReturnedObjCb(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern void CkWebSocketU_DisposeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_getCloseAutoRespondW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern void CkWebSocketU_putCloseAutoRespondW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern IntPtr CkWebSocketU_closeReasonW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_getCloseReceivedW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_getCloseStatusCodeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern IntPtr CkWebSocketU_debugLogFilePathW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern void CkWebSocketU_putDebugLogFilePathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_getFinalFrameW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_getFrameDataLenW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern IntPtr CkWebSocketU_frameOpcodeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_getFrameOpcodeIntW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_getHeartbeatMsW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern void CkWebSocketU_putHeartbeatMsW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_getIdleTimeoutMsW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern void CkWebSocketU_putIdleTimeoutMsW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_getIsConnectedW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern IntPtr CkWebSocketU_lastErrorHtmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern IntPtr CkWebSocketU_lastErrorTextW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern IntPtr CkWebSocketU_lastErrorXmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_getLastMethodSuccessW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern void CkWebSocketU_putLastMethodSuccessW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_getNeedSendPongW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_getPingAutoRespondW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern void CkWebSocketU_putPingAutoRespondW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_getPongAutoConsumeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern void CkWebSocketU_putPongAutoConsumeW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_getPongConsumedW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_getReadFrameFailReasonW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern IntPtr CkWebSocketU_uncommonOptionsW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_getVerboseLoggingW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern void CkWebSocketU_putVerboseLoggingW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern IntPtr CkWebSocketU_versionW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_AddClientHeadersW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_CloseConnectionW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern IntPtr CkWebSocketU_getFrameDataW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_GetFrameDataBdW(IntPtr pObj, IntPtr binData);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_GetFrameDataSbW(IntPtr pObj, IntPtr sb);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_LoadTaskCallerW(IntPtr pObj, IntPtr task);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_PollDataAvailableW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_ReadFrameW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern IntPtr CkWebSocketU_ReadFrameAsyncW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_SendCloseW(IntPtr pObj, int includeStatus, int statusCode, [MarshalAs(UnmanagedType.LPWStr)] string reason);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern IntPtr CkWebSocketU_SendCloseAsyncW(IntPtr pObj, int includeStatus, int statusCode, [MarshalAs(UnmanagedType.LPWStr)] string reason);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_SendFrameW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string stringToSend, int finalFrame);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern IntPtr CkWebSocketU_SendFrameAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string stringToSend, int finalFrame);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_SendFrameBdW(IntPtr pObj, IntPtr bdToSend, int finalFrame);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern IntPtr CkWebSocketU_SendFrameBdAsyncW(IntPtr pObj, IntPtr bdToSend, int finalFrame);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_SendFrameSbW(IntPtr pObj, IntPtr sbToSend, int finalFrame);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern IntPtr CkWebSocketU_SendFrameSbAsyncW(IntPtr pObj, IntPtr sbToSend, int finalFrame);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_SendPingW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string pingData);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern IntPtr CkWebSocketU_SendPingAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string pingData);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_SendPongW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern IntPtr CkWebSocketU_SendPongAsyncW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_ShareConnectionW(IntPtr pObj, IntPtr ws);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_UseConnectionW(IntPtr pObj, IntPtr connection);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern int CkWebSocketU_ValidateServerHandshakeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern void CkWebSocketU_setFnAbortCheckW(IntPtr pObj, AbortCheck delegateFn);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern void CkWebSocketU_setFnPercentDoneW(IntPtr pObj, PercentDone delegateFn);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern void CkWebSocketU_setFnProgressInfoW(IntPtr pObj, ProgressInfo delegateFn);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern void CkWebSocketU_setFnTaskIdCompletedW(IntPtr pObj, TaskIdCompleted delegateFn);
		[DllImport("chilkatDnNative", CallingConvention=CallingConvention.Winapi, CharSet=CharSet.Unicode)]
		private static extern void CkWebSocketU_setFnTextDataW(IntPtr pObj, TextData delegateFn);

		/// <summary>
		/// Automatically releases the native object when WebSocket is reclaimed by garbage collection. 
		/// </summary>
		~WebSocket()
		{
			// Runs on the finalizer thread. It releases the native object only if the wrapper
			// still owns it.
			disposeUnmanaged();
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		public WebSocket()
		{
			// Creates a fresh native object that this wrapper owns. Setting the flag afterwards
			// makes the finalizer release it even if Dispose is never called.
			m_pObj = CkWebSocketU_Create2W(1);
			m_needDisposal = true;

		}

		/// <summary>
		/// Wraps a pointer handed back by the native layer, for example a task or object returned
		/// from another call. This instance takes ownership, so disposal or finalization frees it.
		/// The same pointer must not be wrapped twice, or it would be disposed twice.
		/// </summary>
		public WebSocket(System.IntPtr p)
		{
			m_pObj = p;
			m_needDisposal = true;
			// Called only on adopted pointers, not on ones created by the default constructor.
			// This gives a returned object its callback setup before any managed code uses it.
			CkWebSocketU_setupReturnedObjCb(m_pObj);
		}

		/// <summary>
		/// Releases the native object at most once. The flag is cleared and the pointer zeroed
		/// before the native dispose call, so a later call, such as the finalizer running after an
		/// explicit dispose, finds the flag false and does nothing.
		/// </summary>
		protected override void disposeUnmanaged()
		{
			if (m_needDisposal) {
				m_needDisposal = false;
				// The handle is copied to a local so the field is already zero while the native
				// object is torn down. Any member called afterwards passes a zero pointer instead
				// of a freed one.
				IntPtr tmp = m_pObj;
				m_pObj = System.IntPtr.Zero;
        		CkWebSocketU_DisposeW(tmp);
			}
		}

		/// <summary>
		/// Returns the pointer to the internal native object.
		/// (Intended for internal use only.)
		/// </summary>
		public IntPtr getImpl()
		{
			// The pointer stays owned by this wrapper and becomes zero once it is disposed.
			// Callers must not keep it past the wrapper's lifetime or free it themselves.
			return m_pObj;

		}



		// Delegate declarations
		public delegate void AbortCheck([MarshalAs(UnmanagedType.Bool)]out bool abort);
		/// <summary>
		/// The abort output is marshaled as a 4-byte Win32 BOOL, not a 1-byte C# bool. The native
		/// signature must match, or the value written back would be misread.
		/// </summary>
		public delegate void PercentDone([MarshalAs(UnmanagedType.I4)]int pctDone, [MarshalAs(UnmanagedType.Bool)]out bool abort);
		/// <summary>
		/// Both strings arrive as UTF-16 pointers and are copied into managed strings for the
		/// duration of the call.
		/// </summary>
		public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)]string name, [MarshalAs(UnmanagedType.LPWStr)]string value);
		public delegate void TaskIdCompleted([MarshalAs(UnmanagedType.I4)]int taskId);
		public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)]string data);
		// END delegate declarations

		public void setAbortCheckCb(AbortCheck callbackObj)
		{
			// Only the delegate is handed to native code; this class stores a reference to it, so
			// the garbage collector cannot reclaim it while native code may invoke it.
			m_abortCheckCb = callbackObj;
			CkWebSocketU_setFnAbortCheckW(m_pObj, callbackObj);
		}
		public void setPercentDoneCb(PercentDone callbackObj)
		{
			// Same lifetime rule as the abort callback: the caller must hold a reference to the
			// delegate while the native object can still fire it.
			m_percentDoneCb = callbackObj;
			CkWebSocketU_setFnPercentDoneW(m_pObj, callbackObj);
		}
		public void setProgressInfoCb(ProgressInfo callbackObj)
		{
			// Same lifetime rule: the caller must hold a reference to the delegate while the
			// native object can still fire it.
			m_progressInfoCb = callbackObj;
			CkWebSocketU_setFnProgressInfoW(m_pObj, callbackObj);
		}
		public void setTaskIdCompletedCb(TaskIdCompleted callbackObj)
		{
			// Same lifetime rule: the caller must hold a reference to the delegate while the
			// native object can still fire it.
			m_taskIdCompletedCb = callbackObj;
			CkWebSocketU_setFnTaskIdCompletedW(m_pObj, callbackObj);
		}
		public void setTextDataCb(TextData callbackObj)
		{
			// Same lifetime rule: the caller must hold a reference to the delegate while the
			// native object can still fire it.
			m_textDataCb = callbackObj;
			CkWebSocketU_setFnTextDataW(m_pObj, callbackObj);
		}
	

	// ----------------------
	// Properties
	// ----------------------
		public bool CloseAutoRespond
		{
			// Native flags are ints. Any nonzero value reads as true, and the setter writes
			// exactly 1 or 0.
			get { return (CkWebSocketU_getCloseAutoRespondW(m_pObj) != 0); }
			set { CkWebSocketU_putCloseAutoRespondW(m_pObj, ((value == true)?1:0)); }
		}
		public string CloseReason
		{
			// The native call returns a UTF-16 string pointer, which the base helper converts to a
			// managed string. Every string property below follows this pattern.
			get { return ckFromUni(CkWebSocketU_closeReasonW(m_pObj)); }
			
		}
		public bool CloseReceived
		{
			get { return (CkWebSocketU_getCloseReceivedW(m_pObj) != 0); }
		}
		public int CloseStatusCode
		{
			get { return CkWebSocketU_getCloseStatusCodeW(m_pObj); }
		}
		public string DebugLogFilePath
		{
			get { return ckFromUni(CkWebSocketU_debugLogFilePathW(m_pObj)); }
			// The path is marshaled as a UTF-16 LPWStr, and a null string is passed through as a
			// null pointer.
			set { CkWebSocketU_putDebugLogFilePathW(m_pObj, value); }
		}
		public bool FinalFrame
		{
			// FinalFrame, FrameDataLen, FrameOpcode and FrameOpcodeInt all describe the most
			// recently read frame. They change on each successful ReadFrame.
			get { return (CkWebSocketU_getFinalFrameW(m_pObj) != 0); }
		}
		public int FrameDataLen
		{
			get { return CkWebSocketU_getFrameDataLenW(m_pObj); }
		}
		public string FrameOpcode
		{
			get { return ckFromUni(CkWebSocketU_frameOpcodeW(m_pObj)); }
			
		}
		public int FrameOpcodeInt
		{
			get { return CkWebSocketU_getFrameOpcodeIntW(m_pObj); }
		}
		public int HeartbeatMs
		{
			get { return CkWebSocketU_getHeartbeatMsW(m_pObj); }
			set { CkWebSocketU_putHeartbeatMsW(m_pObj, value); }
		}
		public int IdleTimeoutMs
		{
			get { return CkWebSocketU_getIdleTimeoutMsW(m_pObj); }
			set { CkWebSocketU_putIdleTimeoutMsW(m_pObj, value); }
		}
		public bool IsConnected
		{
			get { return (CkWebSocketU_getIsConnectedW(m_pObj) != 0); }
		}
		public string LastErrorHtml
		{
			get { return ckFromUni(CkWebSocketU_lastErrorHtmlW(m_pObj)); }
			
		}
		public string LastErrorText
		{
			get { return ckFromUni(CkWebSocketU_lastErrorTextW(m_pObj)); }
			
		}
		public string LastErrorXml
		{
			get { return ckFromUni(CkWebSocketU_lastErrorXmlW(m_pObj)); }
			
		}
		public bool LastMethodSuccess
		{
			get { return (CkWebSocketU_getLastMethodSuccessW(m_pObj) != 0); }
			// This flag is writable, so callers can reset it before a call and then check whether
			// that call set it.
			set { CkWebSocketU_putLastMethodSuccessW(m_pObj, ((value == true)?1:0)); }
		}
		public bool NeedSendPong
		{
			// Reflects frame state kept by the native object, not a query sent over the
			// connection.
			get { return (CkWebSocketU_getNeedSendPongW(m_pObj) != 0); }
		}
		public bool PingAutoRespond
		{
			get { return (CkWebSocketU_getPingAutoRespondW(m_pObj) != 0); }
			set { CkWebSocketU_putPingAutoRespondW(m_pObj, ((value == true)?1:0)); }
		}
		public bool PongAutoConsume
		{
			get { return (CkWebSocketU_getPongAutoConsumeW(m_pObj) != 0); }
			set { CkWebSocketU_putPongAutoConsumeW(m_pObj, ((value == true)?1:0)); }
		}
		public bool PongConsumed
		{
			get { return (CkWebSocketU_getPongConsumedW(m_pObj) != 0); }
		}
		public int ReadFrameFailReason
		{
			// Read this after ReadFrame returns false to distinguish the kind of failure. It
			// reports only what the native object last recorded.
			get { return CkWebSocketU_getReadFrameFailReasonW(m_pObj); }
		}
		public string UncommonOptions
		{
			get { return ckFromUni(CkWebSocketU_uncommonOptionsW(m_pObj)); }
			
		}
		public bool VerboseLogging
		{
			get { return (CkWebSocketU_getVerboseLoggingW(m_pObj) != 0); }
			set { CkWebSocketU_putVerboseLoggingW(m_pObj, ((value == true)?1:0)); }
		}
		public string Version
		{
			get { return ckFromUni(CkWebSocketU_versionW(m_pObj)); }
			
		}

		// ----------------------
		// Methods
		// ----------------------
		/// <returns>bool Success/Failure</returns>
		public bool AddClientHeaders()
		{
		    return (CkWebSocketU_AddClientHeadersW(m_pObj) != 0);
		}

		/// <summary>
		/// Closes the connection.
		/// </summary>
		/// <returns>bool Success/Failure</returns>
		public bool CloseConnection()
		{
		    return (CkWebSocketU_CloseConnectionW(m_pObj) != 0);
		}

		/// <summary>
		/// Returns the message content of the last frame received with ReadFrame.
		/// </summary>
		/// <returns>The data string</returns>
		public string GetFrameData()
		{
			// The returned pointer is converted immediately. Afterwards, the managed string does
			// not depend on later native frame reads.
			IntPtr ptr0 = CkWebSocketU_getFrameDataW(m_pObj);
			

			return ckFromUni(ptr0);
		}
	
		/// <summary>
		/// Returns the message content of the last frame received with ReadFrame.
		/// </summary>
		/// <param name="binData">An output parameter that will be filled with the data.</param>
		/// <returns>true for success, false for failure.</returns>
		public bool GetFrameDataBd(BinData binData)
		{
			// A null BinData is sent to native code as a zero pointer rather than throwing. The
			// native return value then decides the result.
			return (CkWebSocketU_GetFrameDataBdW(m_pObj, (binData == null)?IntPtr.Zero:binData.getImpl()) != 0);
		}

		/// <summary>
		/// Returns the message content of the last frame received with ReadFrame.
		/// </summary>
		/// <param name="sb">An output parameter that will be appended with the content of the last received frame.</param>
		/// <returns>true for success, false for failure.</returns>
		public bool GetFrameDataSb(StringBuilder sb)
		{
			// Per the parameter docs, the frame content is appended, so any text already in sb is
			// kept in front of it.
			return (CkWebSocketU_GetFrameDataSbW(m_pObj, (sb == null)?IntPtr.Zero:sb.getImpl()) != 0);
		}

		/// <param name="task">The task object to be used as for callbacks. </param>
		/// <returns>true for success, false for failure.</returns>
		public bool LoadTaskCaller(Task task)
		{
			// A null task becomes a zero pointer. The result depends only on the native return
			// value.
			return (CkWebSocketU_LoadTaskCallerW(m_pObj, (task == null)?IntPtr.Zero:task.getImpl()) != 0);
		}

		/// <summary>
		/// Polls the I/O event queues to see if there is data that may be read.
		/// </summary>
		/// <returns>true for success, false for failure.</returns>
		public bool PollDataAvailable()
		{
			return (CkWebSocketU_PollDataAvailableW(m_pObj) != 0);
		}

		/// <summary>
		/// Blocking method that reads a message frame from the remote end.
		/// </summary>
		/// <returns>true for success, false for failure.</returns>
		public bool ReadFrame()
		{
			// Blocks the calling thread until a frame arrives or the read fails. On success, the
			// frame properties and GetFrameData reflect the new frame.
			return (CkWebSocketU_ReadFrameW(m_pObj) != 0);
		}

		/// <summary>
		/// Begins an asynchronous call to ReadFrame.
		/// </summary>
		/// <returns>Returns a task object, or null if none was created.</returns>
		public Task ReadFrameAsync()
		{
			// A zero pointer from native means no task was created, so null is returned instead of
			// wrapping a zero handle. A non-null Task wraps the returned native pointer.
			IntPtr retObj = CkWebSocketU_ReadFrameAsyncW(m_pObj);
			return (retObj == IntPtr.Zero) ? null : new Task(retObj);
		}

		/// <summary>
		/// Send a close frame.
		/// </summary>
		/// <param name="includeStatus">Indicates whether or not a status is provided with the close frame.</param>
		/// <param name="statusCode">This value must be integer in the range from 1000 to 4999. To indicate a normal closure, set the status to 1000.</param>
		/// <param name="reason">The reason for closing.</param>
		/// <returns>true for success, false for failure.</returns>
		public bool SendClose(bool includeStatus, int statusCode, string reason)
		{
			// The bool is converted to 1 or 0. Per the parameter docs, statusCode is expected to
			// be between 1000 and 4999, with 1000 meaning normal closure. The reason string is
			// marshaled as UTF-16.
			return (CkWebSocketU_SendCloseW(m_pObj, ((includeStatus == true)?1:0), statusCode, reason) != 0);
		}

		/// <summary>
		/// Begins an asynchronous call to SendClose.
		/// </summary>
		/// <param name="includeStatus">Indicates whether or not a status is provided with the close frame.</param>
		/// <param name="statusCode">This value must be integer in the range from 1000 to 4999. To indicate a normal closure, set the status to 1000.</param>
		/// <param name="reason">The reason for closing.</param>
		/// <returns>Returns a task object, or null if none was created.</returns>
		public Task SendCloseAsync(bool includeStatus, int statusCode, string reason)
		{
			// Same argument conversion as SendClose. A null return means no task was created.
			IntPtr retObj = CkWebSocketU_SendCloseAsyncW(m_pObj, ((includeStatus == true)?1:0), statusCode, reason);
			return (retObj == IntPtr.Zero) ? null : new Task(retObj);
		}

		/// <summary>
		/// Send a WebSocket frame.
		/// </summary>
		/// <param name="stringToSend">The string</param>
		/// <param name="finalFrame">Send true if this is the final frame of a message.</param>
		/// <returns>true for success, false for failure.</returns>
		public bool SendFrame(string stringToSend, bool finalFrame)
		{
			// The string is marshaled as UTF-16. Passing false for finalFrame sends a fragment,
			// and later frames continue the same message until one is sent with true.
			return (CkWebSocketU_SendFrameW(m_pObj, stringToSend, ((finalFrame == true)?1:0)) != 0);
		}

		/// <summary>
		/// Begins an asynchronous call to SendFrame.
		/// </summary>
		/// <param name="stringToSend">The string</param>
		/// <param name="finalFrame">Send true if this is the final frame of a message.</param>
		/// <returns>Returns a task object, or null if none was created.</returns>
		public Task SendFrameAsync(string stringToSend, bool finalFrame)
		{
			// Returns null when native code creates no task. Otherwise the returned pointer is
			// wrapped.
			IntPtr retObj = CkWebSocketU_SendFrameAsyncW(m_pObj, stringToSend, ((finalFrame == true)?1:0));
			return (retObj == IntPtr.Zero) ? null : new Task(retObj);
		}

		/// <summary>
		/// Send a WebSocket frame.
		/// </summary>
		/// <param name="bdToSend">The binary data to send.</param>
		/// <param name="finalFrame">Send true if this is the final frame of a message.</param>
		/// <returns>true for success, false for failure.</returns>
		public bool SendFrameBd(BinData bdToSend, bool finalFrame)
		{
			// A null BinData becomes a zero pointer, and the native side determines the outcome.
			return (CkWebSocketU_SendFrameBdW(m_pObj, (bdToSend == null)?IntPtr.Zero:bdToSend.getImpl(), ((finalFrame == true)?1:0)) != 0);
		}

		/// <summary>
		/// Begins an asynchronous call to SendFrameBd.
		/// </summary>
		/// <param name="bdToSend">The binary data to send.</param>
		/// <param name="finalFrame">Send true if this is the final frame of a message.</param>
		/// <returns>Returns a task object, or null if none was created.</returns>
		public Task SendFrameBdAsync(BinData bdToSend, bool finalFrame)
		{
			// A null argument becomes a zero pointer. A null result means no task was created.
			IntPtr retObj = CkWebSocketU_SendFrameBdAsyncW(m_pObj, (bdToSend == null)?IntPtr.Zero:bdToSend.getImpl(), ((finalFrame == true)?1:0));
			return (retObj == IntPtr.Zero) ? null : new Task(retObj);
		}

		/// <summary>
		/// Send a WebSocket frame. The frame content is taken from a StringBuilder object.
		/// </summary>
		/// <param name="sbToSend">The <see cref="StringBuilder"/> object containing the content to send.</param>
		/// <param name="finalFrame">Send true if this is the final frame of a message.</param>
		/// <returns>true for success, false for failure.</returns>
		public bool SendFrameSb(StringBuilder sbToSend, bool finalFrame)
		{
			// The content is taken from the native StringBuilder object behind sbToSend. A null
			// argument becomes a zero pointer.
			return (CkWebSocketU_SendFrameSbW(m_pObj, (sbToSend == null)?IntPtr.Zero:sbToSend.getImpl(), ((finalFrame == true)?1:0)) != 0);
		}

		/// <summary>
		/// Begins an asynchronous call to SendFrameSb.
		/// </summary>
		/// <param name="sbToSend">The <see cref="StringBuilder"/> object containing the content to send.</param>
		/// <param name="finalFrame">Send true if this is the final frame of a message.</param>
		/// <returns>Returns a task object, or null if none was created.</returns>
		public Task SendFrameSbAsync(StringBuilder sbToSend, bool finalFrame)
		{
			// A null argument becomes a zero pointer. A null result means no task was created.
			IntPtr retObj = CkWebSocketU_SendFrameSbAsyncW(m_pObj, (sbToSend == null)?IntPtr.Zero:sbToSend.getImpl(), ((finalFrame == true)?1:0));
			return (retObj == IntPtr.Zero) ? null : new Task(retObj);
		}

		/// <summary>
		/// Send a WebSocket ping to the remote endpoint.
		/// </summary>
		/// <param name="pingData">This is an optional string to send in the ping frame.</param>
		/// <returns>true for success, false for failure.</returns>
		public bool SendPing(string pingData)
		{
			// Per the parameter docs, pingData is optional; a null string is passed as a null
			// pointer.
			return (CkWebSocketU_SendPingW(m_pObj, pingData) != 0);
		}

		/// <summary>
		/// Begins an asynchronous call to SendPing.
		/// </summary>
		/// <param name="pingData">This is an optional string to send in the ping frame.</param>
		/// <returns>Returns a task object, or null if none was created.</returns>
		public Task SendPingAsync(string pingData)
		{
			// A null result means no task was created.
			IntPtr retObj = CkWebSocketU_SendPingAsyncW(m_pObj, pingData);
			return (retObj == IntPtr.Zero) ? null : new Task(retObj);
		}

		/// <summary>
		/// Send a WebSocket pong, typically in response to a received ping.
		/// </summary>
		/// <returns>true for success, false for failure.</returns>
		public bool SendPong()
		{
			// Sends a pong with no payload argument from the managed side.
			return (CkWebSocketU_SendPongW(m_pObj) != 0);
		}

		/// <summary>
		/// Begins an asynchronous call to SendPong.
		/// </summary>
		/// <returns>Returns a task object, or null if none was created.</returns>
		public Task SendPongAsync()
		{
			// A null result means no task was created.
			IntPtr retObj = CkWebSocketU_SendPongAsyncW(m_pObj);
			return (retObj == IntPtr.Zero) ? null : new Task(retObj);
		}

		/// <summary>
		/// Shares a currently open connection with another WebSocket object.
		/// </summary>
		/// <param name="ws">The WebSocket object that will share the connection.</param>
		/// <returns>true for success, false for failure.</returns>
		public bool ShareConnection(WebSocket ws)
		{
			// Passes the other wrapper's native pointer, so that wrapper must not be disposed
			// while the shared connection is in use. A null ws becomes a zero pointer.
			return (CkWebSocketU_ShareConnectionW(m_pObj, (ws == null)?IntPtr.Zero:ws.getImpl()) != 0);
		}

		/// <returns>true for success, false for failure.</returns>
		public bool UseConnection(Rest connection)
		{
			// Passes the Rest object's native pointer. A null connection becomes a zero pointer,
			// and the native return value decides success.
			return (CkWebSocketU_UseConnectionW(m_pObj, (connection == null)?IntPtr.Zero:connection.getImpl()) != 0);
		}

		/// <summary>
		/// Validates the server-side WebSocket handshake.
		/// </summary>
		/// <returns>true for success, false for failure.</returns>
		public bool ValidateServerHandshake()
		{
			// The result comes only from the native return value, with nonzero meaning success.
			return (CkWebSocketU_ValidateServerHandshakeW(m_pObj) != 0);
		}
	}
}
