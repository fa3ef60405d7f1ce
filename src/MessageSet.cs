namespace Chilkat
{

using System;
using System.Runtime.InteropServices;

//! \brief An object that represents a set of message sequence numbers or UIDs.
/*!
	If HasUids = true, then the numbers represent UIDs (unique IDs).
	Otherwise the numbers represent the message's sequence number.
	A sequence number is the indexed location of the email within the
	mailbox folder (the first email is #1, the 2nd email is #2, etc.)
	A message's sequence number can change whenever another email
	is deleted or moved within the mailbox folder.
	Therefore, sequence numbers should only be considered volatile
	identifiers.  A message's UID never changes.
	
*/
public class MessageSet : Chilkat.CkObject
{
	/// <summary>
	/// Cleared by disposeUnmanaged before the native release, so a second call (explicit dispose,
	/// then the finalizer) never frees the same handle twice.
	/// </summary>
	private bool m_needDisposal;
	private IntPtr m_pObj;

	[DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	private static extern IntPtr CkMessageSetU_CreateW();

	[DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	private static extern void CkMessageSetU_DisposeW(IntPtr objHandle);


	[DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	private static extern int CkMessageSetU_getCountW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	private static extern IntPtr CkMessageSetU_debugLogFilePathW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	private static extern void CkMessageSetU_putDebugLogFilePathW(IntPtr objHandle, string str);

	[DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	private static extern int CkMessageSetU_getHasUidsW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	private static extern void CkMessageSetU_putHasUidsW(IntPtr objHandle, int value);

	[DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	private static extern IntPtr CkMessageSetU_lastErrorHtmlW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	private static extern IntPtr CkMessageSetU_lastErrorTextW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	private static extern IntPtr CkMessageSetU_lastErrorXmlW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	private static extern int CkMessageSetU_getLastMethodSuccessW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	private static extern void CkMessageSetU_putLastMethodSuccessW(IntPtr objHandle, int value);

	[DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	private static extern int CkMessageSetU_getVerboseLoggingW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	private static extern void CkMessageSetU_putVerboseLoggingW(IntPtr objHandle, int value);

	[DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	private static extern IntPtr CkMessageSetU_versionW(IntPtr objHandle);


	[DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	private static extern int CkMessageSetU_ContainsIdW(IntPtr objHandle, uint msgId);

	[DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	private static extern int CkMessageSetU_FromCompactStringW(IntPtr objHandle, string str);

	[DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	private static extern uint CkMessageSetU_GetIdW(IntPtr objHandle, int index);

	[DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	private static extern void CkMessageSetU_InsertIdW(IntPtr objHandle, uint id);

	[DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	private static extern int CkMessageSetU_LoadTaskResultW(IntPtr objHandle, IntPtr task);

	[DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	private static extern void CkMessageSetU_RemoveIdW(IntPtr objHandle, uint id);

	[DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	private static extern void CkMessageSetU_SubtractW(IntPtr objHandle, IntPtr msgSet);

	[DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	private static extern IntPtr CkMessageSetU_toCommaSeparatedStrW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
	private static extern IntPtr CkMessageSetU_toCompactStringW(IntPtr objHandle);

	

	//! Creates an instance of the MessageSet object
	public MessageSet()
	{
		m_pObj = CkMessageSetU_CreateW();
		m_needDisposal = true;
	}

	/// <summary>
	/// Wraps a handle created elsewhere and takes ownership of it: disposal of this object frees
	/// it, so the same handle must not be wrapped twice or freed by another owner.
	/// </summary>
	public MessageSet(IntPtr pObj)
	{
		m_pObj = pObj;
		m_needDisposal = true;
	}

	protected override void disposeUnmanaged()
        {
            if (m_needDisposal)
                {
                    m_needDisposal = false;
                    // The handle is copied and the field zeroed before the native free, so after
                    // disposal this object never holds a pointer to released memory.
                    IntPtr tmp = m_pObj;
                    m_pObj = IntPtr.Zero;
                    CkMessageSetU_DisposeW(tmp);
                }

        }

	/// <summary>
	/// Finalizer path for objects never disposed explicitly; the m_needDisposal guard makes it a
	/// no-op after an earlier disposal.
	/// </summary>
	~MessageSet()
	{
		disposeUnmanaged();
	}

	//! \brief For internal use.
	public IntPtr getImpl()
	{
	    return m_pObj;
	}
	//! Returns the number of messages contained in the set.
	public int Count
	{
		// Every property read goes through a native call, so in a loop Count is re-read on each
		// iteration.
		get { return CkMessageSetU_getCountW(m_pObj); }
	}
	//! The absolute path to the LastErrorText log file that will
	/*!
		be created if the DebugLogFilePath property is set to a name other than the empty string.
		It is the same text as the LastErrorText property. This option is useful for debugging. Each
		method or property call resets the contents of LastErrorText.
		Setting this property to a string containing the path to a log file causes the contents
		of LastErrorText to be appended to the log file (if the file exist) every time LastErrorText is modified (which is after every method or property call).
		This option is only useful for debugging.
		
	*/
	public String DebugLogFilePath
	{
		get { return ckFromUni(CkMessageSetU_debugLogFilePathW(m_pObj)); }
		set { CkMessageSetU_putDebugLogFilePathW(m_pObj,value); }
	}
	//! Indicates whether the message set represents UIDs or sequence numbers. The default value of HasUids is false.
	public bool HasUids
	{
		// The native side uses an int flag; any nonzero value reads as true.
		get { return CkMessageSetU_getHasUidsW(m_pObj) != 0; }
		// Booleans are sent to the native side as 1 or 0.
		set { CkMessageSetU_putHasUidsW(m_pObj,value ? 1 : 0); }
	}
	//! If the last method call failed, contains the log for the failed method call. Otherwise contains an empty string. The contents are in HTML format (a subset of HTML often used in email messages).
	public String LastErrorHtml
	{
		get { return ckFromUni(CkMessageSetU_lastErrorHtmlW(m_pObj)); }
	}
	//! If the last method call failed, contains the log for the failed method call. Otherwise contains an empty string. The contents of this property may span multiple lines, and may contain embedded CR and LF characters. Blank lines inside the complete log are not possible because all end-of-line characters are normalized to contain a single LF character. The contents should be displayed in a fixed-width font (such as Courier New, or the Linux Courier font).
	public String LastErrorText
	{
		get { return ckFromUni(CkMessageSetU_lastErrorTextW(m_pObj)); }
	}
	//! If the last method call failed, contains the log for the failed method call. Otherwise contains an empty string. The contents are in XML format.
	public String LastErrorXml
	{
		get { return ckFromUni(CkMessageSetU_lastErrorXmlW(m_pObj)); }
	}
	//! Indicates the success or failure of the last property set or method call. 
	/*!
		If a method or property does not succeed, then LastMethodSuccess is set to false (0), otherwise it is set to true (1). Method calls will always set this property. Property setters will always set this property. Property getters do not change the value of this property.
	*/
	public bool LastMethodSuccess
	{
		// Reading this property does not change it, so it can be checked right after the call it
		// reports on.
		get { return CkMessageSetU_getLastMethodSuccessW(m_pObj) != 0; }
		set { CkMessageSetU_putLastMethodSuccessW(m_pObj,value ? 1 : 0); }
	}
	//! Some internal verbose logging that is useful for debugging.
	public bool VerboseLogging
	{
		get { return CkMessageSetU_getVerboseLoggingW(m_pObj) != 0; }
		set { CkMessageSetU_putVerboseLoggingW(m_pObj,value ? 1 : 0); }
	}
	//! Version of the native component.
	public String Version
	{
		get { return ckFromUni(CkMessageSetU_versionW(m_pObj)); }
	}

	//! \brief Returns true if the message set already contains _msgId_
	/*!
		<b>pObjRet</b> return value: <b>bool</b>;
	*/
	public bool ContainsId(uint msgId)
	{
		// The native side returns an int; nonzero means the ID is present.
		return CkMessageSetU_ContainsIdW(m_pObj,msgId) != 0;
	}

	//! \brief Parses a message set from a compact string.
	/*!
		The caller would also need to set the HasUids property to
		indicate whether the compact string represents UIDs or sequence numbers.
		<b>pObjRet</b> return value: <b>bool</b>;
	*/
	public bool FromCompactString(String str)
	{
		return CkMessageSetU_FromCompactStringW(m_pObj,str) != 0;
	}

	//! \brief Returns an ID at the given index.
	/*!
		<b>pObjRet</b> return value: <b>uint</b>;
	*/
	public uint GetId(int index)
	{
		return CkMessageSetU_GetIdW(m_pObj,index);
	}

	//! \brief Insert a new ID into the message set.
	/*!
		<b>pObjRet</b> return value: <b>void</b>;
	*/
	public void InsertId(uint id)
	{
		// Changing the set here does not change HasUids; the inserted value is read as a UID or a
		// sequence number according to that flag.
		CkMessageSetU_InsertIdW(m_pObj,id);
	}

	//! \brief Loads a message set that was previously returned by an asynchronous task.
	/*!
		<b>pObjRet</b> return value: <b>bool</b>; 
		Returns true for success, false for failure
	*/
	public bool LoadTaskResult(Chilkat.Task task)
	{
		// A null task is passed to the native side as a zero handle rather than throwing here; the
		// result then depends on the native call, and the return value reports success.
		return CkMessageSetU_LoadTaskResultW(m_pObj,(task == null) ? System.IntPtr.Zero : task.getImpl()) != 0;
	}

	//! \brief Removes an ID from the message set.
	/*!
		<b>pObjRet</b> return value: <b>void</b>;
	*/
	public void RemoveId(uint id)
	{
		CkMessageSetU_RemoveIdW(m_pObj,id);
	}

	//! \brief Subtract the set of messages IDs in _msgSet_ from this set. 
	/*!
		In other words, removes any message IDs in _msgSet_ that are also present within this set.
		<b>pObjRet</b> return value: <b>void</b>;
	*/
	public void Subtract(Chilkat.MessageSet msgSet)
	{
		// A null msgSet is passed as a zero handle instead of raising ArgumentNullException; the
		// other set's handle is borrowed, not owned, and it stays unchanged.
		CkMessageSetU_SubtractW(m_pObj,(msgSet == null) ? System.IntPtr.Zero : msgSet.getImpl());
	}

	//! \brief Returns the sequence set as a string in comma separated format. 
	/*!
		The HasUids property indicates whether the set is to be interpreted as a set of UIDs
		or as a set of sequence numbers.
		<b>pObjRet</b> return value: <b>String</b>;
	*/
	public String ToCommaSeparatedStr()
	{
		// The returned pointer is turned into a managed string by ckFromUni.
		IntPtr chPtr = CkMessageSetU_toCommaSeparatedStrW(m_pObj);

		return ckFromUni(chPtr);
	}

	//! \brief Returns the sequence set as a compact string.
	/*!
		The HasUids property indicates whether the set is to be interpreted as a set 
		of UIDs or as a set of sequence numbers.
		<b>pObjRet</b> return value: <b>String</b>;
	*/
	public String ToCompactString()
	{
		IntPtr chPtr = CkMessageSetU_toCompactStringW(m_pObj);

		return ckFromUni(chPtr);
	}
}

}
