/*
 * Wraps a native collection of mailbox entries in which an integer index picks one entry. The
 * per-entry queries for name, flags and attributes pass that index straight to the native object.
 * GetMailboxIndex maps a name to an index that those queries accept, Count reports how many
 * entries there are, and LoadTaskResult loads results through a Task's handle. Lifetime handling
 * matches Log: the wrapper holds one owned handle, which disposeUnmanaged or the finalizer
 * releases once.
 */
using Chilkat;
using System;
using System.Runtime.InteropServices;
namespace Chilkat {
public class Mailboxes : CkObject {

#region PINVOKE
/// <summary>
/// Each entry point takes the native handle first. The int results of the flag and attribute
/// queries are turned into booleans by the wrapper, which compares them with zero.
/// </summary>
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern IntPtr CkMailboxesU_CreateW();
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern void CkMailboxesU_DisposeW(IntPtr pObj);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern int CkMailboxesU_getCountW(IntPtr pObj);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern IntPtr CkMailboxesU_debugLogFilePathW(IntPtr pObj);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern void CkMailboxesU_putDebugLogFilePathW(IntPtr pObj, string newVal);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern IntPtr CkMailboxesU_lastErrorHtmlW(IntPtr pObj);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern IntPtr CkMailboxesU_lastErrorTextW(IntPtr pObj);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern IntPtr CkMailboxesU_lastErrorXmlW(IntPtr pObj);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern int CkMailboxesU_getLastMethodSuccessW(IntPtr pObj);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern void CkMailboxesU_putLastMethodSuccessW(IntPtr pObj, int newVal);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern int CkMailboxesU_getVerboseLoggingW(IntPtr pObj);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern void CkMailboxesU_putVerboseLoggingW(IntPtr pObj, int newVal);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern IntPtr CkMailboxesU_versionW(IntPtr pObj);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern IntPtr CkMailboxesU_getFlagsW(IntPtr pObj, int index);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern int CkMailboxesU_GetMailboxIndexW(IntPtr pObj, string mbxName);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern IntPtr CkMailboxesU_getNameW(IntPtr pObj, int index);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern IntPtr CkMailboxesU_getNthFlagW(IntPtr pObj, int index, int flagIndex);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern int CkMailboxesU_GetNumFlagsW(IntPtr pObj, int index);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern int CkMailboxesU_HasFlagW(IntPtr pObj, int index, string flagName);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern int CkMailboxesU_HasInferiorsW(IntPtr pObj, int index);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern int CkMailboxesU_IsMarkedW(IntPtr pObj, int index);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern int CkMailboxesU_IsSelectableW(IntPtr pObj, int index);
[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
static extern int CkMailboxesU_LoadTaskResultW(IntPtr pObj, IntPtr task);
#endregion

/// <summary>
/// Creates a new native object and marks it as owned, so disposeUnmanaged will free it.
/// </summary>
public Mailboxes()
	{
	m_pObj = CkMailboxesU_CreateW();
	m_needDisposal = true;
	}

/// <summary>
/// Adopts p and takes ownership of it, so this wrapper frees p when it is disposed or finalized.
/// Nothing else may free p.
/// </summary>
public Mailboxes(IntPtr p)
	{
	m_pObj = p;
	m_needDisposal = true;
	}

/// <summary>
/// The flag is cleared and the handle is zeroed before the native dispose call, so a repeated call,
/// such as the finalizer after an explicit dispose, does nothing. Members used afterwards pass
/// IntPtr.Zero to the native functions.
/// </summary>
protected override void disposeUnmanaged()
	{
	if (m_needDisposal)
	    {
        m_needDisposal = false;
		IntPtr h = m_pObj;
		m_pObj = IntPtr.Zero;
		CkMailboxesU_DisposeW(h);
		}
	}

/// <summary>
/// Frees the native object if the wrapper was never disposed explicitly.
/// </summary>
~Mailboxes()
    {
    disposeUnmanaged();
    }

/// <summary>
/// Exposes the handle without giving up ownership, and returns IntPtr.Zero after disposal.
/// </summary>
public IntPtr getImpl()
	{
	return m_pObj;
	}

    /// <summary>
    /// True while this wrapper still owns an unreleased handle.
    /// </summary>
    private bool m_needDisposal;
    private IntPtr m_pObj;

    public int Count
	{
	// Re-read from the native object on every access, since nothing is cached on the managed side.
	get { return CkMailboxesU_getCountW(m_pObj); }
	}

    public string DebugLogFilePath
	{
	get { return Chilkat.CkObject.ckFromUni(CkMailboxesU_debugLogFilePathW(m_pObj)); }
	set { CkMailboxesU_putDebugLogFilePathW(m_pObj, value); }
	}

    public string LastErrorHtml
	{
	get { return Chilkat.CkObject.ckFromUni(CkMailboxesU_lastErrorHtmlW(m_pObj)); }
	}

    public string LastErrorText
	{
	get { return Chilkat.CkObject.ckFromUni(CkMailboxesU_lastErrorTextW(m_pObj)); }
	}

    public string LastErrorXml
	{
	get { return Chilkat.CkObject.ckFromUni(CkMailboxesU_lastErrorXmlW(m_pObj)); }
	}

    public bool LastMethodSuccess
	{
	// Any nonzero int reads as true, so 0 gives false and 1 gives true. The setter writes true as
	// 1 and false as 0.
	get { return ((CkMailboxesU_getLastMethodSuccessW(m_pObj) == 0)?false:true); }
	set { CkMailboxesU_putLastMethodSuccessW(m_pObj, (value==true)?1:0); }
	}

    public bool VerboseLogging
	{
	get { return ((CkMailboxesU_getVerboseLoggingW(m_pObj) == 0)?false:true); }
	set { CkMailboxesU_putVerboseLoggingW(m_pObj, (value==true)?1:0); }
	}

    public string Version
	{
	get { return Chilkat.CkObject.ckFromUni(CkMailboxesU_versionW(m_pObj)); }
	}

    /// <summary>
    /// The index here and in the methods below reaches the native object unchecked, because no
    /// bounds test is done in managed code.
    /// </summary>
    public string GetFlags(int index)
    {
	return Chilkat.CkObject.ckFromUni(CkMailboxesU_getFlagsW(m_pObj, index));
    }

    public int GetMailboxIndex(string mbxName)
    {
	// Returns the native int unchanged, and the managed side never throws for a name it cannot
	// find.
	return CkMailboxesU_GetMailboxIndexW(m_pObj, mbxName);
    }

    public string GetName(int index)
    {
	return Chilkat.CkObject.ckFromUni(CkMailboxesU_getNameW(m_pObj, index));
    }

    /// <summary>
    /// Takes two indexes: index picks the mailbox entry and flagIndex picks one of that entry's
    /// flags.
    /// </summary>
    public string GetNthFlag(int index, int flagIndex)
    {
	return Chilkat.CkObject.ckFromUni(CkMailboxesU_getNthFlagW(m_pObj, index, flagIndex));
    }

    public int GetNumFlags(int index)
    {
	return CkMailboxesU_GetNumFlagsW(m_pObj, index);
    }

    public bool HasFlag(int index, string flagName)
    {
	// A nonzero native result means true, and the same rule holds for the three boolean queries
	// that follow.
	return (CkMailboxesU_HasFlagW(m_pObj, index, flagName) != 0);
    }

    public bool HasInferiors(int index)
    {
	return (CkMailboxesU_HasInferiorsW(m_pObj, index) != 0);
    }

    public bool IsMarked(int index)
    {
	return (CkMailboxesU_IsMarkedW(m_pObj, index) != 0);
    }

    public bool IsSelectable(int index)
    {
	return (CkMailboxesU_IsSelectableW(m_pObj, index) != 0);
    }

    public bool LoadTaskResult(Task task)
    {
	// A null task is sent as IntPtr.Zero instead of being dereferenced, so this line never throws
	// NullReferenceException. Any nonzero result from the native call counts as success.
	return (CkMailboxesU_LoadTaskResultW(m_pObj, (task == null) ? IntPtr.Zero : task.getImpl()) != 0);
    }

}
}
