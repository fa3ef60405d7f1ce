/*
 * Wraps a native tar object that is held as an opaque pointer in m_pObj and reached through flat
 * functions imported from the chilkatDnNative library. Each constructor either creates a new
 * native object or adopts an existing one. Each property and method then forwards to one native
 * function, passing that pointer first. Booleans cross the boundary as ints (nonzero means true),
 * and returned strings come back as pointers that ckFromUni converts. Event delegates are stored
 * in fields before being handed to native code. The Async methods wrap a nonzero returned pointer
 * in a Task and return null on zero. disposeUnmanaged releases the handle at most once and leaves
 * m_pObj as IntPtr.Zero, so any call made after disposal passes a zero handle to native code.
 */
using System;
using System.Runtime.InteropServices;


#pragma warning disable 1591

namespace Chilkat {
	/// <summary>
	/// Owns one native handle for its lifetime, and exposes it to other wrappers through getImpl.
	/// </summary>
	public class Tar : CkObject {

	/// <summary>
	/// True while this instance still has to release m_pObj. Both constructors set it, and
	/// disposeUnmanaged clears it before releasing so that a second call does nothing.
	/// </summary>
	private bool m_needDisposal;
	/// <summary>
	/// The native handle passed as the first argument to every imported call. It becomes
	/// IntPtr.Zero once disposeUnmanaged has run.
	/// </summary>
	private IntPtr m_pObj;
	/// <summary>
	/// These six fields hold the delegates given to the set...Cb methods, so the managed objects
	/// stay reachable as long as this instance does while native code keeps only a function
	/// pointer.
	/// </summary>
	private AbortCheck m_abortCheckCb;
	private NextTarFile m_nextTarFileCb;
	private PercentDone m_percentDoneCb;
	private ProgressInfo m_progressInfoCb;
	private TaskIdCompleted m_taskIdCompletedCb;
	private TextData m_textDataCb;

	/// <summary>
	/// The default constructor is the only caller here, and it passes 1 for this flag.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_Create2W(int bCallbackOwned);
	/// <summary>
	/// Called only by the constructor that adopts an existing handle, right after storing it.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_setupReturnedObjCb(IntPtr pObj);

	/// <summary>
	/// Receives the handle once per instance, from disposeUnmanaged.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_DisposeW(IntPtr pObj);

	/// <summary>
	/// Property accessors come in get/put pairs; read-only properties import only the getter. Bool
	/// values travel as int, and string getters return a pointer that the wrapper converts with
	/// ckFromUni. CharSet.Unicode marshals string arguments as UTF-16.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_getCaptureXmlListingW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putCaptureXmlListingW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_charsetW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putCharsetW(IntPtr pObj, string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_debugLogFilePathW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putDebugLogFilePathW(IntPtr pObj, string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_getDirModeW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putDirModeW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_dirPrefixW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putDirPrefixW(IntPtr pObj, string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_getFileModeW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putFileModeW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_getGroupIdW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putGroupIdW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_groupNameW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putGroupNameW(IntPtr pObj, string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_getHeartbeatMsW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putHeartbeatMsW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_lastErrorHtmlW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_lastErrorTextW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_lastErrorXmlW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_getLastMethodSuccessW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putLastMethodSuccessW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_getMatchCaseSensitiveW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putMatchCaseSensitiveW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_mustMatchW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putMustMatchW(IntPtr pObj, string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_mustNotMatchW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putMustNotMatchW(IntPtr pObj, string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_getNoAbsolutePathsW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putNoAbsolutePathsW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_getNumDirRootsW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_getPercentDoneScaleW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putPercentDoneScaleW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_getScriptFileModeW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putScriptFileModeW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_getSuppressOutputW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putSuppressOutputW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_getUntarCaseSensitiveW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putUntarCaseSensitiveW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_getUntarDebugLogW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putUntarDebugLogW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_getUntarDiscardPathsW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putUntarDiscardPathsW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_untarFromDirW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putUntarFromDirW(IntPtr pObj, string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_getUntarMaxCountW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putUntarMaxCountW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_getUserIdW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putUserIdW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_userNameW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putUserNameW(IntPtr pObj, string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_getVerboseLoggingW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putVerboseLoggingW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_versionW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_writeFormatW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putWriteFormatW(IntPtr pObj, string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_xmlListingW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_putXmlListingW(IntPtr pObj, string newVal);
	/// <summary>
	/// Most action functions return an int that the wrapper turns into a bool with != 0.
	/// CkTarU_UntarW is the exception, because Untar hands its int back unchanged.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_AddDirRootW(IntPtr pObj, string dirPath);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_AddDirRoot2W(IntPtr pObj, string rootPrefix, string rootPath);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_AddFileW(IntPtr pObj, string path);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_AddFile2W(IntPtr pObj, string filePath, string pathWithinTar);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_ClearDirRootsAndFilesW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_CreateDebW(IntPtr pObj, string controlPath, string dataPath, string debPath);
	/// <summary>
	/// Returns a string pointer in the same way as the string property getters.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_getDirRootW(IntPtr pObj, int index);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_listXmlW(IntPtr pObj, string tarPath);
	/// <summary>
	/// Each ...AsyncW function returns a pointer that the wrapper treats as a task handle, or
	/// IntPtr.Zero, in which case the wrapper returns null.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_ListXmlAsyncW(IntPtr pObj, string tarPath);
	/// <summary>
	/// Takes another wrapper's handle, obtained with getImpl, or IntPtr.Zero when the managed
	/// argument is null.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_LoadTaskCallerW(IntPtr pObj, IntPtr task);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_UntarW(IntPtr pObj, string tarPath);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_UntarAsyncW(IntPtr pObj, string tarPath);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_UntarBz2W(IntPtr pObj, string tarPath);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_UntarBz2AsyncW(IntPtr pObj, string tarPath);
	/// <summary>
	/// The last argument is a handle from another wrapper's getImpl, or IntPtr.Zero for a null
	/// argument.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_UntarFirstMatchingToBdW(IntPtr pObj, string tarPath, string matchPattern, IntPtr bd);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_UntarFirstMatchingToMemoryW(IntPtr pObj, IntPtr tarFileBytes, string matchPattern, IntPtr pRetVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_UntarFromMemoryW(IntPtr pObj, IntPtr tarFileBytes);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_UntarFromMemoryAsyncW(IntPtr pObj, IntPtr tarFileBytes);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_UntarGzW(IntPtr pObj, string tarPath);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_UntarGzAsyncW(IntPtr pObj, string tarPath);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_UntarZW(IntPtr pObj, string tarPath);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_UntarZAsyncW(IntPtr pObj, string tarPath);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_VerifyTarW(IntPtr pObj, string tarPath);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_VerifyTarAsyncW(IntPtr pObj, string tarPath);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_WriteTarW(IntPtr pObj, string tarPath);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_WriteTarAsyncW(IntPtr pObj, string tarPath);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_WriteTarBz2W(IntPtr pObj, string bz2Path);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_WriteTarBz2AsyncW(IntPtr pObj, string bz2Path);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkTarU_WriteTarGzW(IntPtr pObj, string gzPath);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkTarU_WriteTarGzAsyncW(IntPtr pObj, string gzPath);
	/// <summary>
	/// Each setFn function registers one delegate type with the native object. The matching
	/// set...Cb method stores the delegate in a field first.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_setFnAbortCheckW(IntPtr pObj, AbortCheck delegateFn);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_setFnNextTarFileW(IntPtr pObj, NextTarFile delegateFn);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_setFnPercentDoneW(IntPtr pObj, PercentDone delegateFn);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_setFnProgressInfoW(IntPtr pObj, ProgressInfo delegateFn);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_setFnTaskIdCompletedW(IntPtr pObj, TaskIdCompleted delegateFn);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkTarU_setFnTextDataW(IntPtr pObj, TextData delegateFn);

	/// <summary>
	/// Out bool parameters let a handler send a decision back to native code. UnmanagedType.Bool
	/// marshals it as a 4-byte Win32 BOOL, and C# requires the handler to assign it before
	/// returning.
	/// </summary>
	public delegate void AbortCheck([MarshalAs(UnmanagedType.Bool)] out bool abort);
	/// <summary>
	/// The handler gets a UTF-16 path, a 64-bit size and a directory flag, and must assign skip.
	/// </summary>
	public delegate void NextTarFile([MarshalAs(UnmanagedType.LPWStr)] string path, [MarshalAs(UnmanagedType.I8)] long fileSize, [MarshalAs(UnmanagedType.Bool)] bool isDirectory, [MarshalAs(UnmanagedType.Bool)] out bool skip);
	/// <summary>
	/// pctDone arrives as a 32-bit int. The handler must assign abort.
	/// </summary>
	public delegate void PercentDone([MarshalAs(UnmanagedType.I4)] int pctDone, [MarshalAs(UnmanagedType.Bool)] out bool abort);
	public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);
	/// <summary>
	/// This is the only delegate with no MarshalAs attribute; its single int uses the default
	/// marshalling.
	/// </summary>
	public delegate void TaskIdCompleted(int taskId);
	public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)] string data);


	/// <summary>
	/// Creates a fresh native object and takes ownership of it, so disposal releases it.
	/// </summary>
	public Tar()
		{
		m_pObj = CkTarU_Create2W(1);
		m_needDisposal = true;

		return;
		}

    /// <summary>
    /// Adopts a handle produced elsewhere and still marks it as owned. Disposing this instance
    /// therefore passes p to CkTarU_DisposeW, so the same handle must not be released through
    /// another owner.
    /// </summary>
    public Tar(IntPtr p)
    {
		m_pObj = p;
		m_needDisposal = true;
		CkTarU_setupReturnedObjCb(m_pObj);
	}

	/// <summary>
	/// The flag is cleared and the field zeroed before the native release. A repeated call, for
	/// example an explicit dispose followed by the finalizer, then skips the release, and later
	/// property or method calls pass IntPtr.Zero rather than a freed handle.
	/// </summary>
	protected override void disposeUnmanaged()
	{
		if (m_needDisposal) {
			m_needDisposal = false;
			IntPtr tmp = m_pObj;
			m_pObj = IntPtr.Zero;
			CkTarU_DisposeW(tmp);
		}
	}

	/// <summary>
	/// Falls back to the same release path if the object was never disposed explicitly. Because of
	/// the m_needDisposal check, an earlier explicit disposal makes this a no-op.
	/// </summary>
	~Tar()
	{
		disposeUnmanaged();
	}

    /// <summary>
    /// Returns the raw handle for use by other wrappers, as LoadTaskCaller and
    /// UntarFirstMatchingToBd do with their arguments. Ownership stays with this instance, and the
    /// value is IntPtr.Zero after disposal.
    /// </summary>
    public IntPtr getImpl()
    {
		return m_pObj;
	}

	/// <summary>
	/// Hands the delegate to native code and keeps a managed reference in this class, so the
	/// garbage collector cannot reclaim it while native code may invoke it. The same applies to
	/// every setter below.
	/// </summary>
	public void setAbortCheckCb(AbortCheck callbackObj)
	{
		m_abortCheckCb = callbackObj;
		CkTarU_setFnAbortCheckW(m_pObj,callbackObj);
	}

	/// <summary>
	/// Same keep-alive pattern as setAbortCheckCb, for the handler that can ask to skip an entry.
	/// </summary>
	public void setNextTarFileCb(NextTarFile callbackObj)
	{
		m_nextTarFileCb = callbackObj;
		CkTarU_setFnNextTarFileW(m_pObj,callbackObj);
	}

	/// <summary>
	/// Same keep-alive pattern, for the handler that receives pctDone and can set abort.
	/// </summary>
	public void setPercentDoneCb(PercentDone callbackObj)
	{
		m_percentDoneCb = callbackObj;
		CkTarU_setFnPercentDoneW(m_pObj,callbackObj);
	}

	/// <summary>
	/// Same keep-alive pattern, for name/value progress notifications.
	/// </summary>
	public void setProgressInfoCb(ProgressInfo callbackObj)
	{
		m_progressInfoCb = callbackObj;
		CkTarU_setFnProgressInfoW(m_pObj,callbackObj);
	}

	/// <summary>
	/// Same keep-alive pattern, for the handler that receives an int task id.
	/// </summary>
	public void setTaskIdCompletedCb(TaskIdCompleted callbackObj)
	{
		m_taskIdCompletedCb = callbackObj;
		CkTarU_setFnTaskIdCompletedW(m_pObj,callbackObj);
	}

	/// <summary>
	/// Same keep-alive pattern, for the handler that receives a single string.
	/// </summary>
	public void setTextDataCb(TextData callbackObj)
	{
		m_textDataCb = callbackObj;
		CkTarU_setFnTextDataW(m_pObj,callbackObj);
	}

	/// <summary>
	/// Any nonzero value read from native code reads as true, and writes send exactly 1 or 0.
	/// </summary>
	public bool CaptureXmlListing {
		get { return CkTarU_getCaptureXmlListingW(m_pObj) != 0; }
		set { CkTarU_putCaptureXmlListingW(m_pObj,value ? 1 : 0); }
	}

	/// <summary>
	/// String properties convert the returned pointer with ckFromUni on get and pass the managed
	/// string as UTF-16 on set.
	/// </summary>
	public string Charset {
		get { return ckFromUni(CkTarU_charsetW(m_pObj)); }
		set { CkTarU_putCharsetW(m_pObj,value); }
	}

	public string DebugLogFilePath {
		get { return ckFromUni(CkTarU_debugLogFilePathW(m_pObj)); }
		set { CkTarU_putDebugLogFilePathW(m_pObj,value); }
	}

	/// <summary>
	/// Int properties pass values through unchanged in both directions; this side does no range
	/// check.
	/// </summary>
	public int DirMode {
		get { return CkTarU_getDirModeW(m_pObj); }
		set { CkTarU_putDirModeW(m_pObj,value); }
	}

	public string DirPrefix {
		get { return ckFromUni(CkTarU_dirPrefixW(m_pObj)); }
		set { CkTarU_putDirPrefixW(m_pObj,value); }
	}

	public int FileMode {
		get { return CkTarU_getFileModeW(m_pObj); }
		set { CkTarU_putFileModeW(m_pObj,value); }
	}

	public int GroupId {
		get { return CkTarU_getGroupIdW(m_pObj); }
		set { CkTarU_putGroupIdW(m_pObj,value); }
	}

	public string GroupName {
		get { return ckFromUni(CkTarU_groupNameW(m_pObj)); }
		set { CkTarU_putGroupNameW(m_pObj,value); }
	}

	public int HeartbeatMs {
		get { return CkTarU_getHeartbeatMsW(m_pObj); }
		set { CkTarU_putHeartbeatMsW(m_pObj,value); }
	}

	/// <summary>
	/// The LastError properties are read-only here, with no put function imported for them.
	/// </summary>
	public string LastErrorHtml {
		get { return ckFromUni(CkTarU_lastErrorHtmlW(m_pObj)); }
	}

	public string LastErrorText {
		get { return ckFromUni(CkTarU_lastErrorTextW(m_pObj)); }
	}

	public string LastErrorXml {
		get { return ckFromUni(CkTarU_lastErrorXmlW(m_pObj)); }
	}

	/// <summary>
	/// Unlike the error text properties, this flag can also be written.
	/// </summary>
	public bool LastMethodSuccess {
		get { return CkTarU_getLastMethodSuccessW(m_pObj) != 0; }
		set { CkTarU_putLastMethodSuccessW(m_pObj,value ? 1 : 0); }
	}

	public bool MatchCaseSensitive {
		get { return CkTarU_getMatchCaseSensitiveW(m_pObj) != 0; }
		set { CkTarU_putMatchCaseSensitiveW(m_pObj,value ? 1 : 0); }
	}

	public string MustMatch {
		get { return ckFromUni(CkTarU_mustMatchW(m_pObj)); }
		set { CkTarU_putMustMatchW(m_pObj,value); }
	}

	public string MustNotMatch {
		get { return ckFromUni(CkTarU_mustNotMatchW(m_pObj)); }
		set { CkTarU_putMustNotMatchW(m_pObj,value); }
	}

	public bool NoAbsolutePaths {
		get { return CkTarU_getNoAbsolutePathsW(m_pObj) != 0; }
		set { CkTarU_putNoAbsolutePathsW(m_pObj,value ? 1 : 0); }
	}

	/// <summary>
	/// Read-only count that pairs with GetDirRoot. No index is validated on this side.
	/// </summary>
	public int NumDirRoots {
		get { return CkTarU_getNumDirRootsW(m_pObj); }
	}

	public int PercentDoneScale {
		get { return CkTarU_getPercentDoneScaleW(m_pObj); }
		set { CkTarU_putPercentDoneScaleW(m_pObj,value); }
	}

	public int ScriptFileMode {
		get { return CkTarU_getScriptFileModeW(m_pObj); }
		set { CkTarU_putScriptFileModeW(m_pObj,value); }
	}

	public bool SuppressOutput {
		get { return CkTarU_getSuppressOutputW(m_pObj) != 0; }
		set { CkTarU_putSuppressOutputW(m_pObj,value ? 1 : 0); }
	}

	public bool UntarCaseSensitive {
		get { return CkTarU_getUntarCaseSensitiveW(m_pObj) != 0; }
		set { CkTarU_putUntarCaseSensitiveW(m_pObj,value ? 1 : 0); }
	}

	public bool UntarDebugLog {
		get { return CkTarU_getUntarDebugLogW(m_pObj) != 0; }
		set { CkTarU_putUntarDebugLogW(m_pObj,value ? 1 : 0); }
	}

	public bool UntarDiscardPaths {
		get { return CkTarU_getUntarDiscardPathsW(m_pObj) != 0; }
		set { CkTarU_putUntarDiscardPathsW(m_pObj,value ? 1 : 0); }
	}

	public string UntarFromDir {
		get { return ckFromUni(CkTarU_untarFromDirW(m_pObj)); }
		set { CkTarU_putUntarFromDirW(m_pObj,value); }
	}

	public int UntarMaxCount {
		get { return CkTarU_getUntarMaxCountW(m_pObj); }
		set { CkTarU_putUntarMaxCountW(m_pObj,value); }
	}

	public int UserId {
		get { return CkTarU_getUserIdW(m_pObj); }
		set { CkTarU_putUserIdW(m_pObj,value); }
	}

	public string UserName {
		get { return ckFromUni(CkTarU_userNameW(m_pObj)); }
		set { CkTarU_putUserNameW(m_pObj,value); }
	}

	public bool VerboseLogging {
		get { return CkTarU_getVerboseLoggingW(m_pObj) != 0; }
		set { CkTarU_putVerboseLoggingW(m_pObj,value ? 1 : 0); }
	}

	/// <summary>
	/// Read-only, converted the same way as the other string getters.
	/// </summary>
	public string Version {
		get { return ckFromUni(CkTarU_versionW(m_pObj)); }
	}

	public string WriteFormat {
		get { return ckFromUni(CkTarU_writeFormatW(m_pObj)); }
		set { CkTarU_putWriteFormatW(m_pObj,value); }
	}

	public string XmlListing {
		get { return ckFromUni(CkTarU_xmlListingW(m_pObj)); }
		set { CkTarU_putXmlListingW(m_pObj,value); }
	}

	// method: AddDirRoot
	public bool AddDirRoot(string dirPath) {
		return CkTarU_AddDirRootW(m_pObj,dirPath) != 0;
	}

	// method: AddDirRoot2
	public bool AddDirRoot2(string rootPrefix, string rootPath) {
		return CkTarU_AddDirRoot2W(m_pObj,rootPrefix,rootPath) != 0;
	}

	// method: AddFile
	public bool AddFile(string path) {
		return CkTarU_AddFileW(m_pObj,path) != 0;
	}

	// method: AddFile2
	public bool AddFile2(string filePath, string pathWithinTar) {
		return CkTarU_AddFile2W(m_pObj,filePath,pathWithinTar) != 0;
	}

	// method: ClearDirRootsAndFiles
	public bool ClearDirRootsAndFiles() {
		return CkTarU_ClearDirRootsAndFilesW(m_pObj) != 0;
	}

	// method: CreateDeb
	public bool CreateDeb(string controlPath, string dataPath, string debPath) {
		return CkTarU_CreateDebW(m_pObj,controlPath,dataPath,debPath) != 0;
	}

	// method: GetDirRoot
	public string GetDirRoot(int index) {
		IntPtr ptr = CkTarU_getDirRootW(m_pObj,index);
		return ckFromUni(ptr);
	}

	// method: ListXml
	public string ListXml(string tarPath) {
		IntPtr ptr = CkTarU_listXmlW(m_pObj,tarPath);
		return ckFromUni(ptr);
	}

	// method: ListXmlAsync
	public Task ListXmlAsync(string tarPath) {
		IntPtr retObj = CkTarU_ListXmlAsyncW(m_pObj,tarPath);
		Task obj = null;
		if (retObj == IntPtr.Zero) { return null; }

		obj = new Task(retObj);
		return obj;
	}

	// method: LoadTaskCaller
	public bool LoadTaskCaller(Task task) {
		return CkTarU_LoadTaskCallerW(m_pObj,task == null ? System.IntPtr.Zero : task.getImpl()) != 0;
	}

	// method: Untar
	public int Untar(string tarPath) {
		return CkTarU_UntarW(m_pObj,tarPath);
	}

	// method: UntarAsync
	public Task UntarAsync(string tarPath) {
		IntPtr retObj = CkTarU_UntarAsyncW(m_pObj,tarPath);
		Task obj = null;
		if (retObj == IntPtr.Zero) { return null; }

		obj = new Task(retObj);
		return obj;
	}

	// method: UntarBz2
	public bool UntarBz2(string tarPath) {
		return CkTarU_UntarBz2W(m_pObj,tarPath) != 0;
	}

	// method: UntarBz2Async
	public Task UntarBz2Async(string tarPath) {
		IntPtr retObj = CkTarU_UntarBz2AsyncW(m_pObj,tarPath);
		Task obj = null;
		if (retObj == IntPtr.Zero) { return null; }

		obj = new Task(retObj);
		return obj;
	}

	// method: UntarFirstMatchingToBd
	public bool UntarFirstMatchingToBd(string tarPath, string matchPattern, Chilkat.BinData bd) {
		return CkTarU_UntarFirstMatchingToBdW(m_pObj,tarPath,matchPattern,bd == null ? System.IntPtr.Zero : bd.getImpl()) != 0;
	}

	// method: UntarGz
	public bool UntarGz(string tarPath) {
		return CkTarU_UntarGzW(m_pObj,tarPath) != 0;
	}

	// method: UntarGzAsync
	public Task UntarGzAsync(string tarPath) {
		IntPtr retObj = CkTarU_UntarGzAsyncW(m_pObj,tarPath);
		Task obj = null;
		if (retObj == IntPtr.Zero) { return null; }

		obj = new Task(retObj);
		return obj;
	}

	// method: UntarZ
	public bool UntarZ(string tarPath) {
		return CkTarU_UntarZW(m_pObj,tarPath) != 0;
	}

	// method: UntarZAsync
	public Task UntarZAsync(string tarPath) {
		IntPtr retObj = CkTarU_UntarZAsyncW(m_pObj,tarPath);
		Task obj = null;
		if (retObj == IntPtr.Zero) { return null; }

		obj = new Task(retObj);
		return obj;
	}

	// method: VerifyTar
	public bool VerifyTar(string tarPath) {
		return CkTarU_VerifyTarW(m_pObj,tarPath) != 0;
	}

	// method: VerifyTarAsync
	public Task VerifyTarAsync(string tarPath) {
		IntPtr retObj = CkTarU_VerifyTarAsyncW(m_pObj,tarPath);
		Task obj = null;
		if (retObj == IntPtr.Zero) { return null; }

		obj = new Task(retObj);
		return obj;
	}

	// method: WriteTar
	public bool WriteTar(string tarPath) {
		return CkTarU_WriteTarW(m_pObj,tarPath) != 0;
	}

	// method: WriteTarAsync
	public Task WriteTarAsync(string tarPath) {
		IntPtr retObj = CkTarU_WriteTarAsyncW(m_pObj,tarPath);
		Task obj = null;
		if (retObj == IntPtr.Zero) { return null; }

		obj = new Task(retObj);
		return obj;
	}

	// method: WriteTarBz2
	public bool WriteTarBz2(string bz2Path) {
		return CkTarU_WriteTarBz2W(m_pObj,bz2Path) != 0;
	}

	// method: WriteTarBz2Async
	public Task WriteTarBz2Async(string bz2Path) {
		IntPtr retObj = CkTarU_WriteTarBz2AsyncW(m_pObj,bz2Path);
		Task obj = null;
		if (retObj == IntPtr.Zero) { return null; }

		obj = new Task(retObj);
		return obj;
	}

	// method: WriteTarGz
	public bool WriteTarGz(string gzPath) {
		return CkTarU_WriteTarGzW(m_pObj,gzPath) != 0;
	}

	// method: WriteTarGzAsync
	public Task WriteTarGzAsync(string gzPath) {
		IntPtr retObj = CkTarU_WriteTarGzAsyncW(m_pObj,gzPath);
		Task obj = null;
		if (retObj == IntPtr.Zero) { return null; }

		obj = new Task(retObj);
		return obj;
	}
	}
}
