using System;
using System.Runtime.InteropServices;
namespace Chilkat {

	  // CLASS: Chilkat.HttpCurl
	  public class HttpCurl : CkObject
	  {
	  private bool m_needDisposal;
	  private IntPtr m_pObj;
	  private AbortCheck m_abortCheckCb;
	  private PercentDone m_percentDoneCb;
	  private ProgressInfo m_progressInfoCb;
	  private TaskIdCompleted m_taskIdCompletedCb;
	  private TextData m_textDataCb;

	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_Create2W")]
	  private static extern IntPtr CkHttpCurlU_Create2W(int bCallbackOwned);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_setupReturnedObjCb")]
	  private static extern void CkHttpCurlU_setupReturnedObjCb(IntPtr pObj);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_DisposeW")]
	  private static extern void CkHttpCurlU_DisposeW(IntPtr pObj);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_debugLogFilePathW")]
	  private static extern IntPtr CkHttpCurlU_debugLogFilePathW(IntPtr pObj);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_putDebugLogFilePathW")]
	  private static extern void CkHttpCurlU_putDebugLogFilePathW(IntPtr pObj, string newVal);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_getEnableBodyVarsW")]
	  private static extern int CkHttpCurlU_getEnableBodyVarsW(IntPtr pObj);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_putEnableBodyVarsW")]
	  private static extern void CkHttpCurlU_putEnableBodyVarsW(IntPtr pObj, int newVal);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_failedCurlW")]
	  private static extern IntPtr CkHttpCurlU_failedCurlW(IntPtr pObj);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_getFailReasonW")]
	  private static extern int CkHttpCurlU_getFailReasonW(IntPtr pObj);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_getHeartbeatMsW")]
	  private static extern int CkHttpCurlU_getHeartbeatMsW(IntPtr pObj);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_putHeartbeatMsW")]
	  private static extern void CkHttpCurlU_putHeartbeatMsW(IntPtr pObj, int newVal);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_lastErrorHtmlW")]
	  private static extern IntPtr CkHttpCurlU_lastErrorHtmlW(IntPtr pObj);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_lastErrorTextW")]
	  private static extern IntPtr CkHttpCurlU_lastErrorTextW(IntPtr pObj);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_lastErrorXmlW")]
	  private static extern IntPtr CkHttpCurlU_lastErrorXmlW(IntPtr pObj);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_getLastMethodSuccessW")]
	  private static extern int CkHttpCurlU_getLastMethodSuccessW(IntPtr pObj);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_putLastMethodSuccessW")]
	  private static extern void CkHttpCurlU_putLastMethodSuccessW(IntPtr pObj, int newVal);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_responseBodyStrW")]
	  private static extern IntPtr CkHttpCurlU_responseBodyStrW(IntPtr pObj);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_responseFilePathW")]
	  private static extern IntPtr CkHttpCurlU_responseFilePathW(IntPtr pObj);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_putResponseFilePathW")]
	  private static extern void CkHttpCurlU_putResponseFilePathW(IntPtr pObj, string newVal);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_getStatusCodeW")]
	  private static extern int CkHttpCurlU_getStatusCodeW(IntPtr pObj);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_uncommonOptionsW")]
	  private static extern IntPtr CkHttpCurlU_uncommonOptionsW(IntPtr pObj);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_putUncommonOptionsW")]
	  private static extern void CkHttpCurlU_putUncommonOptionsW(IntPtr pObj, string newVal);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_getVerboseLoggingW")]
	  private static extern int CkHttpCurlU_getVerboseLoggingW(IntPtr pObj);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_putVerboseLoggingW")]
	  private static extern void CkHttpCurlU_putVerboseLoggingW(IntPtr pObj, int newVal);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_versionW")]
	  private static extern IntPtr CkHttpCurlU_versionW(IntPtr pObj);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_AddFunctionW")]
	  private static extern int CkHttpCurlU_AddFunctionW(IntPtr pObj, string funcName, string curl);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_AddOutputW")]
	  private static extern int CkHttpCurlU_AddOutputW(IntPtr pObj, string funcName, string jsonPath, string varName);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_AddOutput2W")]
	  private static extern int CkHttpCurlU_AddOutput2W(IntPtr pObj, string funcName, string arrayPath, string wherePath, string whereValue, int caseSensitive, string subPath, string varName);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_AddTargetOutputW")]
	  private static extern void CkHttpCurlU_AddTargetOutputW(IntPtr pObj, string jsonPath, string varName);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_ClearTargetOutputW")]
	  private static extern void CkHttpCurlU_ClearTargetOutputW(IntPtr pObj, string varName);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_ClearVarW")]
	  private static extern void CkHttpCurlU_ClearVarW(IntPtr pObj, string varName);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_DoYourThingW")]
	  private static extern int CkHttpCurlU_DoYourThingW(IntPtr pObj, string targetCurl);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_DoYourThingAsyncW")]
	  private static extern IntPtr CkHttpCurlU_DoYourThingAsyncW(IntPtr pObj, string targetCurl);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_ExaminePlanW")]
	  private static extern int CkHttpCurlU_ExaminePlanW(IntPtr pObj, string curl, IntPtr json);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_GetAllVarsW")]
	  private static extern void CkHttpCurlU_GetAllVarsW(IntPtr pObj, IntPtr json);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_GetResponseBdW")]
	  private static extern int CkHttpCurlU_GetResponseBdW(IntPtr pObj, IntPtr bd);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_GetResponseJarrW")]
	  private static extern int CkHttpCurlU_GetResponseJarrW(IntPtr pObj, IntPtr jarr);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_GetResponseJsonW")]
	  private static extern int CkHttpCurlU_GetResponseJsonW(IntPtr pObj, IntPtr json);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_GetResponseSbW")]
	  private static extern int CkHttpCurlU_GetResponseSbW(IntPtr pObj, IntPtr sb);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_GetResponseXmlW")]
	  private static extern int CkHttpCurlU_GetResponseXmlW(IntPtr pObj, IntPtr xml);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_getVarW")]
	  private static extern IntPtr CkHttpCurlU_getVarW(IntPtr pObj, string varName);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_SetAuthW")]
	  private static extern int CkHttpCurlU_SetAuthW(IntPtr pObj, IntPtr json);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_SetVarW")]
	  private static extern void CkHttpCurlU_SetVarW(IntPtr pObj, string varName, string varValue);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_ToRawRequestW")]
	  private static extern int CkHttpCurlU_ToRawRequestW(IntPtr pObj, string curlCommand, IntPtr sb);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_VarDefinedW")]
	  private static extern int CkHttpCurlU_VarDefinedW(IntPtr pObj, string varName);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_setFnAbortCheckW")]
	  private static extern void CkHttpCurlU_setFnAbortCheckW(IntPtr pObj, AbortCheck delegateFn);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_setFnPercentDoneW")]
	  private static extern void CkHttpCurlU_setFnPercentDoneW(IntPtr pObj, PercentDone delegateFn);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_setFnProgressInfoW")]
	  private static extern void CkHttpCurlU_setFnProgressInfoW(IntPtr pObj, ProgressInfo delegateFn);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_setFnTaskIdCompletedW")]
	  private static extern void CkHttpCurlU_setFnTaskIdCompletedW(IntPtr pObj, TaskIdCompleted delegateFn);
	  [DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkHttpCurlU_setFnTextDataW")]
	  private static extern void CkHttpCurlU_setFnTextDataW(IntPtr pObj, TextData delegateFn);

	  // CREATE A NEW INSTANCE OF A Chilkat.HttpCurl OBJECT.
	  public HttpCurl()
	    {
		// The argument 1 is passed as the bCallbackOwned flag for a fresh instance created by this
		// wrapper.
		m_pObj = CkHttpCurlU_Create2W(1);
		m_needDisposal = true;
	    }

	  
	  public HttpCurl(IntPtr p)
	    {
		// This constructor adopts a handle created natively, such as one returned from another
		// call, and takes ownership of it, so disposal of this wrapper frees it.
		m_pObj = p;
		m_needDisposal = true;
		// A wrapped returned object gets its callback wiring set up natively here, since it did
		// not go through Create2W.
		CkHttpCurlU_setupReturnedObjCb(m_pObj);
	    }

	  protected override void disposeUnmanaged()
	    {
		if (m_needDisposal) {
			// Reset the flag first so a second call, from Dispose and then the finalizer, never
			// disposes the same native object twice.
			m_needDisposal = false;
			
				IntPtr oldObj = m_pObj;
				// Clear the field before the native dispose so that no later call on this instance
				// can reach the freed native object through m_pObj.
				m_pObj = IntPtr.Zero;
				CkHttpCurlU_DisposeW(oldObj);
			
		}
	    }

	  ~HttpCurl()
        {
            // The finalizer releases the native object if the owner never disposed it;
            // disposeUnmanaged is idempotent, so a prior explicit dispose makes this a no-op.
            disposeUnmanaged();
        }

	  public IntPtr getImpl()
	    {
		// Returns the raw native handle, which becomes IntPtr.Zero after disposal; callers must
		// not keep it past the lifetime of this wrapper.
		return m_pObj;
	    }

	  public void setAbortCheckCb(AbortCheck callbackObj)
	    {
		// The delegate is handed to native code as a function pointer; the field keeps it alive
		// for as long as callbacks can fire.
		m_abortCheckCb = callbackObj;
		CkHttpCurlU_setFnAbortCheckW(m_pObj,callbackObj);
	    }

	  public void setPercentDoneCb(PercentDone callbackObj)
	    {
		m_percentDoneCb = callbackObj;
		CkHttpCurlU_setFnPercentDoneW(m_pObj,callbackObj);
	    }

	  public void setProgressInfoCb(ProgressInfo callbackObj)
	    {
		m_progressInfoCb = callbackObj;
		CkHttpCurlU_setFnProgressInfoW(m_pObj,callbackObj);
	    }

	  public void setTaskIdCompletedCb(TaskIdCompleted callbackObj)
	    {
		// This delegate is called when a task created by an Async method completes, so it must
		// stay reachable until every such task has finished.
		m_taskIdCompletedCb = callbackObj;
		CkHttpCurlU_setFnTaskIdCompletedW(m_pObj,callbackObj);
	    }

	  public void setTextDataCb(TextData callbackObj)
	    {
		m_textDataCb = callbackObj;
		CkHttpCurlU_setFnTextDataW(m_pObj,callbackObj);
	    }

	  // Tells where to write debug info.  If empty, then no debug log file is kept.  If not empty, the file is appended each time this
	  // property is set.
	  public string DebugLogFilePath {
	    get {
		    return ckFromUni(CkHttpCurlU_debugLogFilePathW(m_pObj));

	    }
	    set { 
		CkHttpCurlU_putDebugLogFilePathW(m_pObj,value);

	    }
	  }
	  // Determines if body vars are enabled.
	  public bool EnableBodyVars {
	    get {
		// Native booleans are ints; any nonzero value maps to true.
		return (0 != CkHttpCurlU_getEnableBodyVarsW(m_pObj));

	    }
	    set { 
		// Booleans are sent to native code as 1 or 0.
		CkHttpCurlU_putEnableBodyVarsW(m_pObj,(value == true) ? 1 : 0);

	    }
	  }
	  // The command that failed. This will only contains a non-empty string if the HttpCurl object failed to parse one or more commands
	  // in a curl command block.
	  public string FailedCurl {
	    get {
		    return ckFromUni(CkHttpCurlU_failedCurlW(m_pObj));

	    }
	  }
	  // The reason for the failure.
	  public int FailReason {
	    get {
		    // Returned as a raw int code; no enum maps these values in this wrapper.
		    return CkHttpCurlU_getFailReasonW(m_pObj);

	    }
	  }
	  // Time interval in milliseconds between heartbeat callbacks occurring during an HTTP/HTTPS request.
	  // 
	  // A value of 0 means no heartbeat events will occur.
	  public int HeartbeatMs {
	    get {
		    // Milliseconds; 0 disables heartbeat callbacks.
		    return CkHttpCurlU_getHeartbeatMsW(m_pObj);

	    }
	    set { 
		CkHttpCurlU_putHeartbeatMsW(m_pObj,value);

	    }
	  }
	  // Contains the last HTML document received (if any) when an error occurs.
	  public string LastErrorHtml {
	    get {
		    return ckFromUni(CkHttpCurlU_lastErrorHtmlW(m_pObj));

	    }
	  }
	  // Text of the last error or exception that occurred.
	  public string LastErrorText {
	    get {
		    return ckFromUni(CkHttpCurlU_lastErrorTextW(m_pObj));

	    }
	  }
	  // Contains the last XML document received (if any) when an error occurs.
	  public string LastErrorXml {
	    get {
		    return ckFromUni(CkHttpCurlU_lastErrorXmlW(m_pObj));

	    }
	  }
	  // When calling methods that return a boolean success/fail indicator, this property can also be consulted if more detailed
	  // information is required on the outcome of the method call. A value of true indicates the last method call succeeded. A
	  // value of false indicates the last method call failed.
	  public bool LastMethodSuccess {
	    get {
		// Any nonzero native value reads as true.
		return (0 != CkHttpCurlU_getLastMethodSuccessW(m_pObj));

	    }
	    set { 
		// Setting this writes the flag into the native object directly, so later reads see the
		// value just set until another method call overwrites it.
		CkHttpCurlU_putLastMethodSuccessW(m_pObj,(value == true) ? 1 : 0);

	    }
	  }
	  // Provides a quick access to the HTTP response body string as a UTF-16 .NET string.
	  public string ResponseBodyStr {
	    get {
		    return ckFromUni(CkHttpCurlU_responseBodyStrW(m_pObj));

	    }
	  }
	  // Alternative to obtaining the response body into memory is to save it directly to a file by providing
	  // the output file path in this property.
	  public string ResponseFilePath {
	    get {
		    return ckFromUni(CkHttpCurlU_responseFilePathW(m_pObj));

	    }
	    set { 
		CkHttpCurlU_putResponseFilePathW(m_pObj,value);

	    }
	  }
	  // The HTTP response status code.  Will equal 0 after sending an HTTP request if no response was received.
	  public int StatusCode {
	    get {
		    // A value of 0 after a request means no response arrived, not an HTTP status.
		    return CkHttpCurlU_getStatusCodeW(m_pObj);

	    }
	  }
	  // This property should normally be empty. It can contain zero or more uncommon options, delimited by a comma, semicolon, or tab
	  // char.
	  public string UncommonOptions {
	    get {
		    return ckFromUni(CkHttpCurlU_uncommonOptionsW(m_pObj));

	    }
	    set { 
		CkHttpCurlU_putUncommonOptionsW(m_pObj,value);

	    }
	  }
	  // Determines whether to turn on verbose logging of the HTTPS connection.  This is mainly for debugging purposes, and is useful
	  // primarily when there is an SSL-level failure.
	  public bool VerboseLogging {
	    get {
		return (0 != CkHttpCurlU_getVerboseLoggingW(m_pObj));

	    }
	    set { 
		CkHttpCurlU_putVerboseLoggingW(m_pObj,(value == true) ? 1 : 0);

	    }
	  }
	  // Version of the component/library
	  public string Version {
	    get {
		    return ckFromUni(CkHttpCurlU_versionW(m_pObj));

	    }
	  }
	  // Associates a custom named function with a curl command.
	  public bool AddFunction(string funcName, string curl) {
		// Each of these methods turns the native int result into a bool, treating nonzero as
		// success; LastMethodSuccess reflects the same outcome.
		return (0 != CkHttpCurlU_AddFunctionW(m_pObj,funcName,curl));
	    }

	  // Associates a returned value from a JSON response with a variable name.
	  public bool AddOutput(string funcName, string jsonPath, string varName) {
		return (0 != CkHttpCurlU_AddOutputW(m_pObj,funcName,jsonPath,varName));
	    }

	  // Associates a returned value from a JSON response with a variable name, where the source of the output value comes from searching
	  // for the value in an array.
	  // 
	  // arrayPath is the path to the array, wherePath and whereValue select the matching element, caseSensitive controls string
	  // matching, subPath locates the value within the matched element, and varName is the variable that receives it.
	  public bool AddOutput2(string funcName, string arrayPath, string wherePath, string whereValue, bool caseSensitive, string subPath, string varName) {
		// caseSensitive is sent as 1 or 0 and affects only how whereValue is matched against the
		// value at wherePath.
		return (0 != CkHttpCurlU_AddOutput2W(m_pObj,funcName,arrayPath,wherePath,whereValue,(caseSensitive == true) ? 1 : 0,subPath,varName));
	    }

	  // Outputs a JSON value extracted out of a target JSON object.
	  public void AddTargetOutput(string jsonPath, string varName) {
		CkHttpCurlU_AddTargetOutputW(m_pObj,jsonPath,varName);
	    }

	  // Removes the JSON target output variable.
	  public void ClearTargetOutput(string varName) {
		CkHttpCurlU_ClearTargetOutputW(m_pObj,varName);
	    }

	  // Clears a previously defined variable.
	  public void ClearVar(string varName) {
		CkHttpCurlU_ClearVarW(m_pObj,varName);
	    }

	  // Replaces variable names with their values, and in the case of body variables, performs variable substitution in the body
	  // contents as well.
	  public bool DoYourThing(string targetCurl) {
		// This runs synchronously on the calling thread; use DoYourThingAsync to run it as a
		// background task.
		return (0 != CkHttpCurlU_DoYourThingW(m_pObj,targetCurl));
	    }

	  // Creates an asynchronous task to call the DoYourThing method.
	  public Task DoYourThingAsync(string targetCurl) {
		// A zero handle means the native side could not create the task.
		IntPtr retHandle = CkHttpCurlU_DoYourThingAsyncW(m_pObj,targetCurl);
		if (retHandle == IntPtr.Zero) {
			// Callers must check for null, since task creation failure is signalled by null and
			// not by an exception.
			return null;
		}
		// The new Task wrapper owns the returned native handle.
		return new Chilkat.Task(retHandle);
	    }

	  // Examines the given curl command, writing the result to json.
	  public bool ExaminePlan(string curl, JsonObject @json) {
		// A null JsonObject is passed as IntPtr.Zero; the native call receives a null target, and
		// what it does with that is up to native code.
		return (0 != CkHttpCurlU_ExaminePlanW(m_pObj,curl,((@json == null) ? System.IntPtr.Zero : @json.getImpl())));
	    }

	  // Returns a JSON object with all defined variables and their values.
	  public void GetAllVars(JsonObject @json) {
		// The same null-to-IntPtr.Zero mapping applies here; the result is written into the
		// caller's object, so the caller must pass an existing instance to receive anything.
		CkHttpCurlU_GetAllVarsW(m_pObj,((@json == null) ? System.IntPtr.Zero : @json.getImpl()));
	    }

	  // Provides access to the response bd.
	  public bool GetResponseBd(BinData bd) {
		// The response is copied into the caller-supplied BinData, not returned; pass an existing
		// instance.
		return (0 != CkHttpCurlU_GetResponseBdW(m_pObj,((bd == null) ? System.IntPtr.Zero : bd.getImpl())));
	    }

	  // Provides access to the json response, which may be a JSON array that's not wrapped inside a JSON object.
	  public bool GetResponseJarr(JsonArray jarr) {
		// Use this in place of GetResponseJson when the response body is a top-level JSON array.
		return (0 != CkHttpCurlU_GetResponseJarrW(m_pObj,((jarr == null) ? System.IntPtr.Zero : jarr.getImpl())));
	    }

	  // Provides access to the json response.
	  public bool GetResponseJson(JsonObject @json) {
		return (0 != CkHttpCurlU_GetResponseJsonW(m_pObj,((@json == null) ? System.IntPtr.Zero : @json.getImpl())));
	    }

	  // Provides access to the response sb.
	  public bool GetResponseSb(StringBuilder sb) {
		// This StringBuilder is the Chilkat type exposing getImpl, not System.Text.StringBuilder.
		return (0 != CkHttpCurlU_GetResponseSbW(m_pObj,((sb == null) ? System.IntPtr.Zero : sb.getImpl())));
	    }

	  // Provides access to the xml response.
	  public bool GetResponseXml(Chilkat.Xml xml) {
		// The result is written into the caller-supplied Xml object.
		return (0 != CkHttpCurlU_GetResponseXmlW(m_pObj,((xml == null) ? System.IntPtr.Zero : xml.getImpl())));
	    }

	  // Returns a variables value.
	  public string GetVar(string varName) {
			// The native string pointer is converted to a managed string at once, before any other
			// call on this object runs.
			IntPtr ptr = CkHttpCurlU_getVarW(m_pObj, varName);
			return ckFromUni(ptr);
	    }

	  // Sets authentication information from a JSON object.
	  public bool SetAuth(JsonObject @json) {
		// A null JsonObject maps to IntPtr.Zero, and the native call's bool result is returned as
		// is.
		return (0 != CkHttpCurlU_SetAuthW(m_pObj,((@json == null) ? System.IntPtr.Zero : @json.getImpl())));
	    }

	  // Sets a variable value.
	  public void SetVar(string varName, string varValue) {
		CkHttpCurlU_SetVarW(m_pObj,varName,varValue);
	    }

	  // Given a curl command, converts it to an HTTP raw request string.
	  public bool ToRawRequest(string curlCommand, StringBuilder sb) {
		// The raw request text is written into sb and is not returned; the bool reports whether
		// the conversion succeeded.
		return (0 != CkHttpCurlU_ToRawRequestW(m_pObj,curlCommand,((sb == null) ? System.IntPtr.Zero : sb.getImpl())));
	    }

	  // Returns true if a variable by the specified name is defined,
	  // otherwise returns false.
	  public bool VarDefined(string varName) {
		// Use this to tell an undefined variable apart from one that is defined with an empty
		// value, since GetVar may return an empty string in both cases.
		return (0 != CkHttpCurlU_VarDefinedW(m_pObj,varName));
	    }

	  // For setting the AbortCheckCb callback method. The user-provided
	  // callback method will be called periodically to give the application
	  // a chance to abort a Chilkat method call.
        public delegate void AbortCheck([MarshalAs(UnmanagedType.Bool)] out bool abort);

	  // For setting the PercentDoneCb callback method. The user-provided
	  // callback method will be called periodically to give the application
	  // information on the percent completion of a long-running method call.
        public delegate void PercentDone([MarshalAs(UnmanagedType.I4)] int pctDone, [MarshalAs(UnmanagedType.Bool)] out bool abort);

	  // For setting the ProgressInfoCb callback method.  The user-provided
	  // callback method will be called from within long-running methods to
	  // provide miscellaneous progress information to the application.
        public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);

	  // This callback method is used by asynchronous method calls. When an
	  // asynchronous method call completes, it can signal back to the
	  // application via this callback. The taskId corresponds to the ID
	  // number of the task.
        public delegate void TaskIdCompleted(int taskId);

	  // For setting the TextDataCb callback method.
        public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)] string data);
      } // End of class HttpCurl
} // End of namespace Chilkat
