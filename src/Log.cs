/*
 * Wraps a native log object in a managed class, using the native object's handle as its only state
 * apart from an ownership flag. A constructor either creates that handle or adopts one passed in.
 * Every property and method then forwards the handle and its arguments to a matching P/Invoke
 * entry point. Strings come back as native pointers and become managed strings through
 * CkObject.ckFromUni, and booleans cross the boundary as ints. Disposal releases the handle once,
 * either through disposeUnmanaged or through the finalizer.
 */
using Chilkat;
using System;
using System.Runtime.InteropServices;
namespace Chilkat {
public class Log : CkObject {

#region PINVOKE
/// <summary>
/// Each entry point takes the native handle as its first argument, and CharSet.Unicode marshals the
/// managed string arguments as UTF-16 text.
/// </summary>
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern IntPtr CkLogU_CreateW();
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern void CkLogU_DisposeW(IntPtr pObj);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern IntPtr CkLogU_debugLogFilePathW(IntPtr pObj);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern void CkLogU_putDebugLogFilePathW(IntPtr pObj, string newVal);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern IntPtr CkLogU_lastErrorHtmlW(IntPtr pObj);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern IntPtr CkLogU_lastErrorTextW(IntPtr pObj);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern IntPtr CkLogU_lastErrorXmlW(IntPtr pObj);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern int CkLogU_getLastMethodSuccessW(IntPtr pObj);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern void CkLogU_putLastMethodSuccessW(IntPtr pObj, int newVal);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern int CkLogU_getVerboseLoggingW(IntPtr pObj);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern void CkLogU_putVerboseLoggingW(IntPtr pObj, int newVal);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern IntPtr CkLogU_versionW(IntPtr pObj);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern void CkLogU_ClearW(IntPtr pObj, string initialTag);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern void CkLogU_EnterContextW(IntPtr pObj, string tag);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern void CkLogU_LeaveContextW(IntPtr pObj);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern void CkLogU_LogDataW(IntPtr pObj, string tag, string message);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern void CkLogU_LogDataBase64W(IntPtr pObj, string tag, IntPtr data);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern void CkLogU_LogDataHexW(IntPtr pObj, string tag, IntPtr data);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern void CkLogU_LogDataMaxW(IntPtr pObj, string tag, string message, int maxNumChars);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern void CkLogU_LogDateTimeW(IntPtr pObj, string tag, int gmt);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern void CkLogU_LogErrorW(IntPtr pObj, string message);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern void CkLogU_LogInfoW(IntPtr pObj, string message);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern void CkLogU_LogIntW(IntPtr pObj, string tag, int value);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern void CkLogU_LogInt64W(IntPtr pObj, string tag, long value);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern void CkLogU_LogTimestampW(IntPtr pObj, string tag);
#endregion

/// <summary>
/// Creates a new native object and marks it as owned, so disposeUnmanaged will free it later.
/// </summary>
public Log()
	{
	m_pObj = CkLogU_CreateW();
	m_needDisposal = true;
	}

/// <summary>
/// Adopts an existing handle and also takes ownership of it, so disposing or finalizing this
/// wrapper frees p. The caller must not free p separately or wrap it in a second owning wrapper.
/// </summary>
public Log(IntPtr p)
	{
	m_pObj = p;
	m_needDisposal = true;
	}

/// <summary>
/// The flag is cleared and m_pObj is zeroed before the native dispose call, so a second call finds
/// m_needDisposal false and does nothing. That second call can be the finalizer running after an
/// explicit dispose. Any member used afterwards passes IntPtr.Zero to its native function.
/// </summary>
protected override void disposeUnmanaged()
	{
	if (m_needDisposal)
	    {
        m_needDisposal = false;
		IntPtr h = m_pObj;
		m_pObj = IntPtr.Zero;
		CkLogU_DisposeW(h);
		}
	}

/// <summary>
/// Frees the native object if the wrapper was never disposed explicitly.
/// </summary>
~Log()
    {
    disposeUnmanaged();
    }

/// <summary>
/// Returns the raw handle so it can be passed into other native calls. This wrapper keeps ownership
/// of it, and the value is IntPtr.Zero after disposal.
/// </summary>
public IntPtr getImpl()
	{
	return m_pObj;
	}

    /// <summary>
    /// True while this wrapper owns a native handle that has not yet been released.
    /// </summary>
    private bool m_needDisposal;
    /// <summary>
    /// The handle that every native call receives.
    /// </summary>
    private IntPtr m_pObj;

    public string DebugLogFilePath
	{
	// The native call returns a pointer, which ckFromUni turns into the managed string.
	get { return Chilkat.CkObject.ckFromUni(CkLogU_debugLogFilePathW(m_pObj)); }
	set { CkLogU_putDebugLogFilePathW(m_pObj, value); }
	}

    public string LastErrorHtml
	{
	get { return Chilkat.CkObject.ckFromUni(CkLogU_lastErrorHtmlW(m_pObj)); }
	}

    public string LastErrorText
	{
	get { return Chilkat.CkObject.ckFromUni(CkLogU_lastErrorTextW(m_pObj)); }
	}

    public string LastErrorXml
	{
	get { return Chilkat.CkObject.ckFromUni(CkLogU_lastErrorXmlW(m_pObj)); }
	}

    public bool LastMethodSuccess
	{
	// The native side reports booleans as ints, and any nonzero value reads as true, so 0 gives
	// false and 2 gives true. The setter writes true as 1 and false as 0.
	get { return ((CkLogU_getLastMethodSuccessW(m_pObj) == 0)?false:true); }
	set { CkLogU_putLastMethodSuccessW(m_pObj, (value==true)?1:0); }
	}

    public bool VerboseLogging
	{
	// Uses the same int-to-bool mapping as LastMethodSuccess.
	get { return ((CkLogU_getVerboseLoggingW(m_pObj) == 0)?false:true); }
	set { CkLogU_putVerboseLoggingW(m_pObj, (value==true)?1:0); }
	}

    public string Version
	{
	get { return Chilkat.CkObject.ckFromUni(CkLogU_versionW(m_pObj)); }
	}

    public void Clear(string initialTag)
    {
	CkLogU_ClearW(m_pObj, initialTag);
    }

    public void EnterContext(string tag)
    {
	CkLogU_EnterContextW(m_pObj, tag);
    }

    public void LeaveContext()
    {
	CkLogU_LeaveContextW(m_pObj);
    }

    public void LogData(string tag, string message)
    {
	CkLogU_LogDataW(m_pObj, tag, message);
    }

    public void LogDataMax(string tag, string message, int maxNumChars)
    {
	CkLogU_LogDataMaxW(m_pObj, tag, message, maxNumChars);
    }

    public void LogDateTime(string tag, bool gmt)
    {
	// The bool is passed to the native call as 1 or 0.
	CkLogU_LogDateTimeW(m_pObj, tag, (gmt==true)?1:0);
    }

    public void LogError(string message)
    {
	CkLogU_LogErrorW(m_pObj, message);
    }

    public void LogInfo(string message)
    {
	CkLogU_LogInfoW(m_pObj, message);
    }

    public void LogInt(string tag, int value)
    {
	CkLogU_LogIntW(m_pObj, tag, value);
    }

    public void LogInt64(string tag, long value)
    {	
	CkLogU_LogInt64W(m_pObj, tag, value);
    }

    public void LogTimestamp(string tag)
    {
	CkLogU_LogTimestampW(m_pObj, tag);
    }

}
}
