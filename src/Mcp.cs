using System;
using System.Runtime.InteropServices;
namespace Chilkat {
/// <summary>
/// Wrapper over one native MCP client handle. Every member forwards to the native library with
/// m_pObj, and this class keeps no other state besides the callback delegates it holds.
/// </summary>
public class Mcp : CkObject {
	private bool m_needDisposal;
	private IntPtr m_pObj;
	private AbortCheck m_abortCheckCb;
	private PercentDone m_percentDoneCb;
	private ProgressInfo m_progressInfoCb;
	private TaskIdCompleted m_taskIdCompletedCb;
	private TextData m_textDataCb;

	//  Constructor
	public Mcp()
	{
	    // Passes 1 as the bCallbackOwned flag. The native function takes an int, so the flag
	    // travels as 1 or 0.
	    m_pObj = CkMcpU_Create2W(1);
	    m_needDisposal = true;
	}

	
	/// <summary>
	/// Adopts a handle that already exists. m_needDisposal is set here too, so disposing this
	/// wrapper releases that handle. Nothing else may release the same handle as well.
	/// </summary>
	public Mcp(IntPtr pObj)
	{
	    m_pObj = pObj;
	    m_needDisposal = true;

	    // Only this constructor registers the returned-object callback setup, because the handle
	    // came from elsewhere. The default constructor does not make this call.
	    CkMcpU_setupReturnedObjCb(m_pObj);
	}

	/// <summary>
	/// Explicit disposal and the finalizer both go through here, so the release must stay safe to
	/// reach twice.
	/// </summary>
	protected override void disposeUnmanaged()
	{
	    // The flag limits the native release to one call. Without it, a Dispose followed by
	    // finalization would release the same handle twice.
	    if (m_needDisposal) {
		m_needDisposal = false;
		// The handle is copied and the field cleared before the native release. From then on
		// getImpl returns zero instead of the released handle.
		IntPtr tempObj = m_pObj;
		m_pObj = IntPtr.Zero;
		CkMcpU_DisposeW(tempObj);
	    }
	}

	//  Destructor
	~Mcp()
	{
	    // Runs on the finalizer thread. It only releases the native handle and touches no other
	    // managed object.
	    disposeUnmanaged();
	}


	



	// Returns the pointer to the underlying native (impl) object.
	public IntPtr getImpl()
	{
	    // Other wrappers use this to pass the handle into native calls. After disposal it returns
	    // IntPtr.Zero.
	    return m_pObj;
	}

	// ***********************************************************************
	// Callback Setters

	// These methods setup callback functions (or delegates) implemented
	// in code.  
	// ***********************************************************************
    # region AbortCheck
	public delegate void AbortCheck([MarshalAs(UnmanagedType.Bool)] out bool abort);
	/// <summary>
	/// The delegate is marshalled to a native function pointer. The abort flag is marshalled as a
	/// 4-byte Win32 BOOL, not a 1-byte bool.
	/// </summary>
	public void setAbortCheckCb(AbortCheck callbackObj)
	{ 
	    m_abortCheckCb = callbackObj;
	    CkMcpU_setFnAbortCheckW(m_pObj, callbackObj);
	}
	# endregion
    
    # region PercentDone
	/// <summary>
	/// pctDone crosses as a 4-byte int. The abort out-parameter uses the same BOOL marshalling as
	/// AbortCheck.
	/// </summary>
	public delegate void PercentDone([MarshalAs(UnmanagedType.I4)] int pctDone, [MarshalAs(UnmanagedType.Bool)] out bool abort);
	public void setPercentDoneCb(PercentDone callbackObj)
	{ 
	    m_percentDoneCb = callbackObj;
	    CkMcpU_setFnPercentDoneW(m_pObj, callbackObj);
	}
	# endregion
    
    # region ProgressInfo
	/// <summary>
	/// Both strings arrive as null-terminated UTF-16 pointers. The marshaller copies them into new
	/// managed strings on each call.
	/// </summary>
	public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);
	public void setProgressInfoCb(ProgressInfo callbackObj)
	{ 
	    m_progressInfoCb = callbackObj;
	    CkMcpU_setFnProgressInfoW(m_pObj, callbackObj);
	}
	# endregion
    
    # region TaskIdCompleted
	/// <summary>
	/// taskId crosses as a plain 32-bit int with default marshalling.
	/// </summary>
	public delegate void TaskIdCompleted(int taskId);
	public void setTaskIdCompletedCb(TaskIdCompleted callbackObj)
	{ 
	    m_taskIdCompletedCb = callbackObj;
	    CkMcpU_setFnTaskIdCompletedW(m_pObj, callbackObj);
	}
	# endregion
    
    # region TextData
	/// <summary>
	/// data arrives as a null-terminated UTF-16 pointer and is copied into a managed string on each
	/// call.
	/// </summary>
	public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)] string data);
	public void setTextDataCb(TextData callbackObj)
	{ 
	    m_textDataCb = callbackObj;
	    CkMcpU_setFnTextDataW(m_pObj, callbackObj);
	}
	# endregion
    

	// ***********************************************************************
	// Properties
	// ***********************************************************************

	/// <summary>
	/// Auth Token created by the MCP server owner.
	/// </summary>
	public string AuthToken {
	    get {
		// The native getter returns a pointer, not a string, so ckFromUni does the conversion here
		// rather than the marshaller.
		return ckFromUni(CkMcpU_authTokenW(m_pObj));
	    }
	    set {
		// The value is marshalled as UTF-16. A null string crosses as a null pointer.
		CkMcpU_putAuthTokenW(m_pObj,value);
	    }
	}

	/// <summary>
	/// Indicates whether a connection to the server is established (True or False).
	/// </summary>
	public bool Connected {
	    get {
		// The native getter returns an int. Any nonzero value counts as true, not just 1.
		return CkMcpU_getConnectedW(m_pObj) != 0;
	    }
	}

	/// <summary>
	/// Connect timeout in milliseconds.
	/// </summary>
	public int ConnectTimeoutMs {
	    get {
		// The value passes through unchanged. This wrapper does no range check, so zero or
		// negative values reach the native library as they are.
		return CkMcpU_getConnectTimeoutMsW(m_pObj);
	    }
	    set {
		// No validation here. The int goes straight to the native setter.
		CkMcpU_putConnectTimeoutMsW(m_pObj,value);
	    }
	}

	/// <summary>
	/// Controls the logging that may be captured.
	/// </summary>
	public string DebugLogFilePath {
	    get {
		return ckFromUni(CkMcpU_debugLogFilePathW(m_pObj));
	    }
	    set {
		// A null path crosses as a null pointer.
		CkMcpU_putDebugLogFilePathW(m_pObj,value);
	    }
	}

	/// <summary>
	/// Number of milliseconds between heartbeats
	/// </summary>
	public int HeartbeatMs {
	    get {
		return CkMcpU_getHeartbeatMsW(m_pObj);
	    }
	    set {
		// The heartbeat interval passes through unchecked, in milliseconds.
		CkMcpU_putHeartbeatMsW(m_pObj,value);
	    }
	}

	/// <summary>
	/// Controls the idle timeout in milliseconds.
	/// </summary>
	public int IdleTimeoutMs {
	    get {
		return CkMcpU_getIdleTimeoutMsW(m_pObj);
	    }
	    set {
		// The idle timeout passes through unchecked, in milliseconds.
		CkMcpU_putIdleTimeoutMsW(m_pObj,value);
	    }
	}

	/// <summary>
	/// When LastMethodSuccess = false, this property may contain an HTML formatted error log.
	/// </summary>
	public string LastErrorHtml {
	    get {
		// Read this only after a call returns false. The text is copied from the native pointer on
		// each read.
		return ckFromUni(CkMcpU_lastErrorHtmlW(m_pObj));
	    }
	}

	/// <summary>
	/// When LastMethodSuccess = false, this property may contain a plain-text error log.
	/// </summary>
	public string LastErrorText {
	    get {
		return ckFromUni(CkMcpU_lastErrorTextW(m_pObj));
	    }
	}

	/// <summary>
	/// When LastMethodSuccess = false, this property may contain an XML formatted error log.
	/// </summary>
	public string LastErrorXml {
	    get {
		return ckFromUni(CkMcpU_lastErrorXmlW(m_pObj));
	    }
	}

	/// <summary>
	/// Indicates the success or failure of the most recent method call.
	/// </summary>
	public bool LastMethodSuccess {
	    get {
		// Nonzero means success. The native value is updated by the most recent method call, so
		// read it right after the call of interest.
		return CkMcpU_getLastMethodSuccessW(m_pObj) != 0;
	    }
	    set {
		// The bool is mapped to 1 or 0 because the native setter takes an int. The setter lets
		// callers reset the flag by hand.
		CkMcpU_putLastMethodSuccessW(m_pObj,value ? 1 : 0);
	    }
	}

	/// <summary>
	/// The MCP protocol version to use, such as 2025-06-18.
	/// </summary>
	public string ProtocolVersion {
	    get {
		return ckFromUni(CkMcpU_protocolVersionW(m_pObj));
	    }
	    set {
		// The version string is forwarded without any format check.
		CkMcpU_putProtocolVersionW(m_pObj,value);
	    }
	}

	/// <summary>
	/// The server instructions string returned from the MCP server.
	/// </summary>
	public string ServerInstructions {
	    get {
		// Copied from native memory on each read, so repeated reads give separate string
		// instances.
		return ckFromUni(CkMcpU_serverInstructionsW(m_pObj));
	    }
	}

	/// <summary>
	/// The server name returned from the MCP server.
	/// </summary>
	public string ServerName {
	    get {
		return ckFromUni(CkMcpU_serverNameW(m_pObj));
	    }
	}

	/// <summary>
	/// The server version returned from the MCP server.
	/// </summary>
	public string ServerVersion {
	    get {
		return ckFromUni(CkMcpU_serverVersionW(m_pObj));
	    }
	}

	/// <summary>
	/// The session ID returned from the MCP server, if any.
	/// </summary>
	public string SessionId {
	    get {
		// The session ID comes from the native side. The code shown sets no value for it before
		// Connect.
		return ckFromUni(CkMcpU_sessionIdW(m_pObj));
	    }
	}

	/// <summary>
	/// Controls verbose logging.
	/// </summary>
	public bool VerboseLogging {
	    get {
		return CkMcpU_getVerboseLoggingW(m_pObj) != 0;
	    }
	    set {
		CkMcpU_putVerboseLoggingW(m_pObj,value ? 1 : 0);
	    }
	}

	/// <summary>
	/// Version of the component/library.
	/// </summary>
	public string Version {
	    get {
		return ckFromUni(CkMcpU_versionW(m_pObj));
	    }
	}

	// ***********************************************************************
	// Methods
	// ***********************************************************************

	/// <summary>
	/// Calls an MCP tool by sending a request to the MCP server.
	/// </summary>
	///
	/// <param name="name">Name of the tool to call.</param>
	/// <param name="arguments">The arguments, if any, to pass to the tool. May be nil if no arguments are to be passed.</param>
	/// <param name="result">The result of calling the MCP tool.</param>
	/// <returns>true if successful, otherwise false</returns>
	public  bool CallTool(string name, Chilkat.JsonObject arguments, Chilkat.JsonObject result)
	{
	    // A null JsonObject becomes IntPtr.Zero instead of raising an exception. result goes in by
	    // handle, so the output lands in the caller's own object. Any nonzero native return means
	    // success.
	    bool retval = CkMcpU_CallToolW(m_pObj, name, arguments == null ? System.IntPtr.Zero : arguments.getImpl(), result == null ? System.IntPtr.Zero : result.getImpl()) != 0;
	    // On false, LastErrorText and the other error properties hold the details.
	    return retval;
	}

	/// <summary>
	/// Creates an asynchronous task to call the CallTool method.
	/// </summary>
	///
	/// <param name="name">Name of the tool to call.</param>
	/// <param name="arguments">The arguments, if any, to pass to the tool. May be nil if no arguments are to be passed.</param>
	/// <param name="result">The result of calling the MCP tool.</param>
	/// <returns>The task object which is created.</returns>
	public  Task CallToolAsync(string name, Chilkat.JsonObject arguments, Chilkat.JsonObject result)
	{
	    // The same handle passing as CallTool. The caller's result object is filled in later, when
	    // the task runs, not when this method returns.
	    IntPtr retObj = CkMcpU_CallToolAsyncW(m_pObj, name, arguments == null ? System.IntPtr.Zero : arguments.getImpl(), result == null ? System.IntPtr.Zero : result.getImpl());
	    // A zero handle means no task was created. The method returns null instead of throwing, so
	    // callers must check for null.
	    if (retObj == IntPtr.Zero) { return null; }
	    // The new Task wraps the returned native handle through its IntPtr constructor.
	    return new Task(retObj);
	}

	/// <summary>
	/// Terminates an MCP session.
	/// </summary>
	///
	/// <returns>true if successful, otherwise false</returns>
	public  bool Close()
	{
	    // The native int result is converted to bool, with any nonzero value meaning success.
	    return CkMcpU_CloseW(m_pObj) != 0;
	}

	/// <summary>
	/// Creates an asynchronous task to call the Close method.
	/// </summary>
	///
	/// <returns>The task object which is created.</returns>
	public  Task CloseAsync()
	{
	    IntPtr retObj = CkMcpU_CloseAsyncW(m_pObj);
	    // A null return means the native side created no task.
	    if (retObj == IntPtr.Zero) { return null; }
	    return new Task(retObj);
	}

	/// <summary>
	/// Connects to an MCP server.
	/// </summary>
	///
	/// <param name="url">The URL of the MCP server.</param>
	/// <returns>true if successful, otherwise false</returns>
	public  bool Connect(string url)
	{
	    // The URL crosses as UTF-16. A null URL reaches the native side as a null pointer.
	    return CkMcpU_ConnectW(m_pObj, url) != 0;
	}

	/// <summary>
	/// Creates an asynchronous task to call the Connect method.
	/// </summary>
	///
	/// <param name="url">The URL of the MCP server.</param>
	/// <returns>The task object which is created.</returns>
	public  Task ConnectAsync(string url)
	{
	    IntPtr retObj = CkMcpU_ConnectAsyncW(m_pObj, url);
	    // A null return means no task. Check for it before starting or waiting.
	    if (retObj == IntPtr.Zero) { return null; }
	    return new Task(retObj);
	}

	/// <summary>
	/// Returns data about the most recent method call as JSON.
	/// </summary>
	///
	/// <param name="json">The JSON output.</param>
	public  void GetLastJsonData(Chilkat.JsonObject json)
	{
	    // Returns nothing. A null json still makes the native call, with IntPtr.Zero as the
	    // target.
	    CkMcpU_GetLastJsonDataW(m_pObj, json == null ? System.IntPtr.Zero : json.getImpl());
	}

	/// <summary>
	/// Gets a prompt from the MCP server.
	/// </summary>
	///
	/// <param name="name">The name of the prompt to get.</param>
	/// <param name="arguments">The arguments to be passed to the prompt (if any).</param>
	/// <param name="json">The returned JSON result.</param>
	/// <returns>true if successful, otherwise false</returns>
	public  bool GetPrompt(string name, Chilkat.JsonObject arguments, Chilkat.JsonObject json)
	{
	    // arguments may be null, which passes IntPtr.Zero. The prompt result is written into json
	    // by handle.
	    return CkMcpU_GetPromptW(m_pObj, name, arguments == null ? System.IntPtr.Zero : arguments.getImpl(), json == null ? System.IntPtr.Zero : json.getImpl()) != 0;
	}

	/// <summary>
	/// Creates an asynchronous task to call the GetPrompt method.
	/// </summary>
	///
	/// <param name="name">The name of the prompt to get.</param>
	/// <param name="arguments">The arguments to be passed to the prompt (if any).</param>
	/// <param name="json">The returned JSON result.</param>
	/// <returns>The task object which is created.</returns>
	public  Task GetPromptAsync(string name, Chilkat.JsonObject arguments, Chilkat.JsonObject json)
	{
	    IntPtr retObj = CkMcpU_GetPromptAsyncW(m_pObj, name, arguments == null ? System.IntPtr.Zero : arguments.getImpl(), json == null ? System.IntPtr.Zero : json.getImpl());
	    // A null return means no task was created.
	    if (retObj == IntPtr.Zero) { return null; }
	    return new Task(retObj);
	}

	/// <summary>
	/// Calls an MCP prompts/list method which returns a list of prompts.
	/// </summary>
	///
	/// <param name="json">The returned JSON.</param>
	/// <returns>true if successful, otherwise false</returns>
	public  bool ListPrompts(Chilkat.JsonObject json)
	{
	    // The list is written into the caller's json object, not returned.
	    return CkMcpU_ListPromptsW(m_pObj, json == null ? System.IntPtr.Zero : json.getImpl()) != 0;
	}

	/// <summary>
	/// Creates an asynchronous task to call the ListPrompts method.
	/// </summary>
	///
	/// <param name="json">The returned JSON.</param>
	/// <returns>The task object which is created.</returns>
	public  Task ListPromptsAsync(Chilkat.JsonObject json)
	{
	    // A null return means no task was created.
	    IntPtr retObj = CkMcpU_ListPromptsAsyncW(m_pObj, json == null ? System.IntPtr.Zero : json.getImpl());
	    if (retObj == IntPtr.Zero) { return null; }
	    return new Task(retObj);
	}

	/// <summary>
	/// Calls an MCP resources/list method which returns a list of resources.
	/// </summary>
	///
	/// <param name="json">The returned JSON.</param>
	/// <returns>true if successful, otherwise false</returns>
	public  bool ListResources(Chilkat.JsonObject json)
	{
	    // The list is written into the caller's json object, not returned.
	    return CkMcpU_ListResourcesW(m_pObj, json == null ? System.IntPtr.Zero : json.getImpl()) != 0;
	}

	/// <summary>
	/// Creates an asynchronous task to call the ListResources method.
	/// </summary>
	///
	/// <param name="json">The returned JSON.</param>
	/// <returns>The task object which is created.</returns>
	public  Task ListResourcesAsync(Chilkat.JsonObject json)
	{
	    // A null return means no task was created.
	    IntPtr retObj = CkMcpU_ListResourcesAsyncW(m_pObj, json == null ? System.IntPtr.Zero : json.getImpl());
	    if (retObj == IntPtr.Zero) { return null; }
	    return new Task(retObj);
	}

	/// <summary>
	/// Calls an MCP tools/list method which returns a list of tools.
	/// </summary>
	///
	/// <param name="json">The returned JSON.</param>
	/// <returns>true if successful, otherwise false</returns>
	public  bool ListTools(Chilkat.JsonObject json)
	{
	    // The list is written into the caller's json object, not returned.
	    return CkMcpU_ListToolsW(m_pObj, json == null ? System.IntPtr.Zero : json.getImpl()) != 0;
	}

	/// <summary>
	/// Creates an asynchronous task to call the ListTools method.
	/// </summary>
	///
	/// <param name="json">The returned JSON.</param>
	/// <returns>The task object which is created.</returns>
	public  Task ListToolsAsync(Chilkat.JsonObject json)
	{
	    // A null return means no task was created.
	    IntPtr retObj = CkMcpU_ListToolsAsyncW(m_pObj, json == null ? System.IntPtr.Zero : json.getImpl());
	    if (retObj == IntPtr.Zero) { return null; }
	    return new Task(retObj);
	}

	/// <summary>
	/// Reads the contents for a specific resource URI from the resources/read API.
	/// </summary>
	///
	/// <param name="uri">The URI to be read.</param>
	/// <param name="json">The result of calling the MCP resources/read method.</param>
	/// <returns>true if successful, otherwise false</returns>
	public  bool ReadResource(string uri, Chilkat.JsonObject json)
	{
	    // The uri crosses as UTF-16. The contents are written into json by handle.
	    return CkMcpU_ReadResourceW(m_pObj, uri, json == null ? System.IntPtr.Zero : json.getImpl()) != 0;
	}

	/// <summary>
	/// Creates an asynchronous task to call the ReadResource method.
	/// </summary>
	///
	/// <param name="uri">The URI to be read.</param>
	/// <param name="json">The result of calling the MCP resources/read method.</param>
	/// <returns>The task object which is created.</returns>
	public  Task ReadResourceAsync(string uri, Chilkat.JsonObject json)
	{
	    // A null return means no task was created.
	    IntPtr retObj = CkMcpU_ReadResourceAsyncW(m_pObj, uri, json == null ? System.IntPtr.Zero : json.getImpl());
	    if (retObj == IntPtr.Zero) { return null; }
	    return new Task(retObj);
	}

	/// <summary>
	/// Applies connection settings using a socket object.
	/// </summary>
	///
	/// <param name="sock">Reference to a socket object.</param>
	/// <returns>true if successful, otherwise false</returns>
	public  bool SetConnectionSettings(Chilkat.Socket sock)
	{
	    // The socket is passed by handle, and a null socket passes IntPtr.Zero. This wrapper keeps
	    // no reference to sock after the call.
	    return CkMcpU_SetConnectionSettingsW(m_pObj, sock == null ? System.IntPtr.Zero : sock.getImpl()) != 0;
	}

	// ***********************************************************************
	// Dynamically loads the Chilkat C DLL.
	// ***********************************************************************
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMcpU_Create2W(int bCallbackOwned);

	/// <summary>
	/// All imports name the same native library, which is loaded on the first call. CharSet.Unicode
	/// matches the W-suffixed entry points, which take UTF-16 strings.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern  void CkMcpU_setupReturnedObjCb(IntPtr pObj);

	/// <summary>
	/// Every release of the handle goes through this entry point. disposeUnmanaged is its only
	/// caller.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMcpU_DisposeW(IntPtr handle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMcpU_authTokenW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMcpU_putAuthTokenW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMcpU_getConnectedW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMcpU_getConnectTimeoutMsW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMcpU_putConnectTimeoutMsW(IntPtr objHandle, int newVal);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMcpU_debugLogFilePathW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMcpU_putDebugLogFilePathW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMcpU_getHeartbeatMsW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMcpU_putHeartbeatMsW(IntPtr objHandle, int newVal);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMcpU_getIdleTimeoutMsW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMcpU_putIdleTimeoutMsW(IntPtr objHandle, int newVal);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMcpU_lastErrorHtmlW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMcpU_lastErrorTextW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMcpU_lastErrorXmlW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMcpU_getLastMethodSuccessW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMcpU_putLastMethodSuccessW(IntPtr objHandle, int newVal);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMcpU_protocolVersionW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMcpU_putProtocolVersionW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMcpU_serverInstructionsW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMcpU_serverNameW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMcpU_serverVersionW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMcpU_sessionIdW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMcpU_getVerboseLoggingW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMcpU_putVerboseLoggingW(IntPtr objHandle, int newVal);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMcpU_versionW(IntPtr objHandle);

	/// <summary>
	/// Object parameters cross as raw handles, and the int result is read as success when nonzero.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMcpU_CallToolW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string name, IntPtr arguments, IntPtr result);

	/// <summary>
	/// Returns a raw task handle, where zero means failure.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMcpU_CallToolAsyncW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string name, IntPtr arguments, IntPtr result);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMcpU_CloseW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMcpU_CloseAsyncW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMcpU_ConnectW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string url);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMcpU_ConnectAsyncW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string url);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMcpU_GetLastJsonDataW(IntPtr objHandle, IntPtr json);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMcpU_GetPromptW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string name, IntPtr arguments, IntPtr json);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMcpU_GetPromptAsyncW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string name, IntPtr arguments, IntPtr json);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMcpU_ListPromptsW(IntPtr objHandle, IntPtr json);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMcpU_ListPromptsAsyncW(IntPtr objHandle, IntPtr json);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMcpU_ListResourcesW(IntPtr objHandle, IntPtr json);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMcpU_ListResourcesAsyncW(IntPtr objHandle, IntPtr json);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMcpU_ListToolsW(IntPtr objHandle, IntPtr json);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMcpU_ListToolsAsyncW(IntPtr objHandle, IntPtr json);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMcpU_ReadResourceW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string uri, IntPtr json);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMcpU_ReadResourceAsyncW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string uri, IntPtr json);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMcpU_SetConnectionSettingsW(IntPtr objHandle, IntPtr sock);

	/// <summary>
	/// The delegate type decides the native callback signature. Changing AbortCheck's parameters
	/// changes what the native side is handed.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMcpU_setFnAbortCheckW(IntPtr objHandle, AbortCheck func);

	/// <summary>
	/// The PercentDone signature here must match the callback the native side expects.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMcpU_setFnPercentDoneW(IntPtr objHandle, PercentDone func);

	/// <summary>
	/// ProgressInfo strings depend on the LPWStr marshalling declared on the delegate.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMcpU_setFnProgressInfoW(IntPtr objHandle, ProgressInfo func);

	/// <summary>
	/// TaskIdCompleted takes one int, which must match the native callback.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMcpU_setFnTaskIdCompletedW(IntPtr objHandle, TaskIdCompleted func);

	/// <summary>
	/// TextData receives UTF-16 text as declared on the delegate.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMcpU_setFnTextDataW(IntPtr objHandle, TextData func);
};
}
