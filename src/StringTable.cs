namespace Chilkat {
using System;
using System.Runtime.InteropServices;

	// An array of strings.

	/// <summary>
	/// An array of strings.
	/// </summary>
	public class StringTable : CkObject
	{
		private bool m_needDisposal;
		private IntPtr m_pObj;
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkStringTableU_CreateW();
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkStringTableU_DisposeW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkStringTableU_getCountW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkStringTableU_debugLogFilePathW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkStringTableU_putDebugLogFilePathW(IntPtr objHandle, string newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkStringTableU_lastErrorHtmlW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkStringTableU_lastErrorTextW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkStringTableU_lastErrorXmlW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkStringTableU_getLastMethodSuccessW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkStringTableU_putLastMethodSuccessW(IntPtr objHandle, int newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkStringTableU_getVerboseLoggingW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkStringTableU_putVerboseLoggingW(IntPtr objHandle, int newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkStringTableU_versionW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkStringTableU_AppendW(IntPtr objHandle, string value);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkStringTableU_AppendFromFileW(IntPtr objHandle, int maxLineLen, string charset, string path);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkStringTableU_AppendFromSbW(IntPtr objHandle, IntPtr sb);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkStringTableU_ClearW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkStringTableU_FindMatchW(IntPtr objHandle, IntPtr sb, int caseSensitive);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkStringTableU_FindSubstringW(IntPtr objHandle, int startIndex, string substr, int caseSensitive);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkStringTableU_getStringsW(IntPtr objHandle, int startIdx, int count, int crlf);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkStringTableU_IntAtW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkStringTableU_SaveToFileW(IntPtr objHandle, string charset, int bCrlf, string path);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkStringTableU_SortW(IntPtr objHandle, int ascending, int caseSensitive);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkStringTableU_SplitAndAppendW(IntPtr objHandle, string inStr, string delimiterChar, int exceptDoubleQuoted, int exceptEscaped);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkStringTableU_stringAtW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkStringTableU_StringAtSbW(IntPtr objHandle, int index, IntPtr sb);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkStringTableU_ToSbW(IntPtr objHandle, IntPtr sb);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkStringTableU_WordFollowingW(IntPtr objHandle, IntPtr sb, int captureEmailAddr, IntPtr sbWord);
		/// <summary>
		/// Creates an instance of the StringTable object.
		/// </summary>
		public StringTable()
		{
			// The handle is created natively and owned by this instance, which is why disposal is
			// enabled right away.
			m_pObj = CkStringTableU_CreateW();
			m_needDisposal = true;
		}
		/// <summary>
		/// Used internally to wrap an existing C/C++ Chilkat object. Should not be called by the application.
		/// </summary>
		public StringTable(IntPtr p)
		{
			// The wrapped pointer is owned from here on: disposal or finalization of this object
			// will free it, so the caller must not free it separately or wrap it in a second
			// owning instance.
			m_pObj = p;
			m_needDisposal = true;
		}
		/// <summary>
		/// Called internally, or by the applciation to free unmanaged resources used by the Chilkat object.
		/// </summary>
		protected override void disposeUnmanaged()
		{
			// The flag is cleared and the handle zeroed before the native dispose call, so a
			// second call (explicit dispose followed by the finalizer) finds nothing to free and
			// never releases the same native object twice.
			if (m_needDisposal) {
				m_needDisposal = false;
				IntPtr tmp = m_pObj;
				m_pObj = System.IntPtr.Zero;
				CkStringTableU_DisposeW(tmp);
			}
		}
		/// <summary>
		/// Frees unmanaged resources used by the Chilkat object when it is finalized.
		/// </summary>
		~StringTable()
		{
			// The finalizer funnels into the same guarded path as explicit disposal, so it is
			// harmless when the object was already disposed.
			disposeUnmanaged();
		}
		/// <summary>
		/// Used internally to access the underlying C/C++ Chilkat implementation object.
		/// </summary>
		public IntPtr getImpl()
		{
			// The returned handle stays valid only while this object is alive and undisposed;
			// after disposal it is zero.
			return m_pObj;
		}
		/// <summary>
		/// The number of strings contained in the string table.
		/// </summary>
		public int Count {
			get { return CkStringTableU_getCountW(m_pObj); }
		}
		/// <summary>
		/// Specifies a log file path to enable internal debug logging..
		/// </summary>
		public string DebugLogFilePath {
			get { return ckFromUni(CkStringTableU_debugLogFilePathW(m_pObj)); }
			set { CkStringTableU_putDebugLogFilePathW(m_pObj, value); }
		}
		/// <summary>
		/// Provides detailed information about the last method called if the method failed. It
		/// is formatted in the HTML language.
		/// </summary>
		public string LastErrorHtml {
			get { return ckFromUni(CkStringTableU_lastErrorHtmlW(m_pObj)); }
		}
		/// <summary>
		/// Provides detailed information about the last method called if the method failed. It
		/// is formatted in the plain-text language.
		/// </summary>
		public string LastErrorText {
			get { return ckFromUni(CkStringTableU_lastErrorTextW(m_pObj)); }
		}
		/// <summary>
		/// Provides detailed information about the last method called if the method failed. It
		/// is formatted in the XML language.
		/// </summary>
		public string LastErrorXml {
			get { return ckFromUni(CkStringTableU_lastErrorXmlW(m_pObj)); }
		}
		/// <summary>
		/// Indicates if the last method called succeeded or failed.
		/// </summary>
		public bool LastMethodSuccess {
			// The native side reports booleans as ints; any nonzero value reads as true, and true
			// is always written back as 1.
			get { return (0 != CkStringTableU_getLastMethodSuccessW(m_pObj)); }
			set { CkStringTableU_putLastMethodSuccessW(m_pObj, value ? 1 : 0); }
		}
		/// <summary>
		/// When set to true, turns on verbose logging.
		/// </summary>
		public bool VerboseLogging {
			get { return (0 != CkStringTableU_getVerboseLoggingW(m_pObj)); }
			set { CkStringTableU_putVerboseLoggingW(m_pObj, value ? 1 : 0); }
		}
		/// <summary>
		/// Version of the component/library, such as "10.1.0"
		/// </summary>
		public string Version {
			get { return ckFromUni(CkStringTableU_versionW(m_pObj)); }
		}
		/// <summary>
		/// Appends a string to the string table.
		/// </summary>
		public bool Append(string value)
		{
			// Like the other bool-returning methods, success is any nonzero native result; on
			// false, the LastError properties describe the failure.
			return CkStringTableU_AppendW(m_pObj, value) != 0;
		}
		/// <summary>
		/// Appends strings, one per line, from a file.
		/// </summary>
		public bool AppendFromFile(int maxLineLen, string charset, string path)
		{
			return CkStringTableU_AppendFromFileW(m_pObj, maxLineLen, charset, path) != 0;
		}
		/// <summary>
		/// Appends strings, one per line, from the contents of a StringBuilder.
		/// </summary>
		public bool AppendFromSb(Chilkat.StringBuilder sb)
		{
			// A null StringBuilder is passed to the native side as a zero handle rather than
			// throwing here, so any null handling is left to the native library and shows up
			// through the return value and the error properties.
			return CkStringTableU_AppendFromSbW(m_pObj, (null == sb) ? System.IntPtr.Zero : sb.getImpl()) != 0;
		}
		/// <summary>
		/// Removes all the strings from the string table.
		/// </summary>
		public void Clear()
		{
			CkStringTableU_ClearW(m_pObj);
		}
		public int FindMatch(Chilkat.StringBuilder sb, bool caseSensitive)
		{
			// Returns an index into the table; the argument is marshalled the same way as the
			// other StringBuilder parameters, with null sent as a zero handle.
			return CkStringTableU_FindMatchW(m_pObj, (null == sb) ? System.IntPtr.Zero : sb.getImpl(), caseSensitive ? 1 : 0);
		}
		public int FindSubstring(int startIndex, string substr, bool caseSensitive)
		{
			// startIndex is handed through unchecked, so range handling for negative or too-large
			// values rests with the native side.
			return CkStringTableU_FindSubstringW(m_pObj, startIndex, substr, caseSensitive ? 1 : 0);
		}
		public string GetStrings(int startIdx, int count, bool crlf)
		{
			// Native strings come back as pointers and are converted to managed strings by
			// ckFromUni before returning.
			IntPtr ptr = CkStringTableU_getStringsW(m_pObj, startIdx, count, crlf ? 1 : 0);
			return ckFromUni(ptr);
		}
		public int IntAt(int index)
		{
			// The index is forwarded as is; no range check happens in this wrapper.
			return CkStringTableU_IntAtW(m_pObj, index);
		}
		/// <summary>
		/// Saves the strings in the table to a file.
		/// </summary>
		public bool SaveToFile(string charset, bool bCrlf, string path)
		{
			// bCrlf is sent as 1 or 0 to choose the line ending used when writing the file.
			return CkStringTableU_SaveToFileW(m_pObj, charset, bCrlf ? 1 : 0, path) != 0;
		}
		/// <summary>
		/// Sorts the strings in the table.
		/// </summary>
		public bool Sort(bool ascending, bool caseSensitive)
		{
			return CkStringTableU_SortW(m_pObj, ascending ? 1 : 0, caseSensitive ? 1 : 0) != 0;
		}
		public bool SplitAndAppend(string inStr, string delimiterChar, bool exceptDoubleQuoted, bool exceptEscaped)
		{
			// Both flags go to the native side as 1 or 0; delimiterChar is passed as a string even
			// though only a delimiter character is expected.
			return CkStringTableU_SplitAndAppendW(m_pObj, inStr, delimiterChar, exceptDoubleQuoted ? 1 : 0, exceptEscaped ? 1 : 0) != 0;
		}
		/// <summary>
		/// Returns the Nth string (indexing from 0) contained in the string table. Returns
		/// the null string if the index is out of range.
		/// </summary>
		public string StringAt(int index)
		{
			IntPtr ptr = CkStringTableU_stringAtW(m_pObj, index);
			// The XML summary above describes null for an out-of-range index; this wrapper only
			// relays whatever ckFromUni makes of the returned pointer.
			return ckFromUni(ptr);
		}
		public bool StringAtSb(int index, Chilkat.StringBuilder sb)
		{
			// Writes the selected string into the given StringBuilder instead of returning a
			// managed string.
			return CkStringTableU_StringAtSbW(m_pObj, index, (null == sb) ? System.IntPtr.Zero : sb.getImpl()) != 0;
		}
		public bool ToSb(Chilkat.StringBuilder sb)
		{
			// The StringBuilder receives the table contents; a null builder is sent as a zero
			// handle.
			return CkStringTableU_ToSbW(m_pObj, (null == sb) ? System.IntPtr.Zero : sb.getImpl()) != 0;
		}
		/// <summary>
		/// Starting at the first character in a StringBuilder, this method captures the first
		/// sequence of word characters.
		/// Word characters are defined as alphabetical or numerical (0-9), hyphen 
		/// (-), apostrophe ('), period (.), tilde (~), underscore (_), at (@), number sign (#), or dollar sign ($).
		/// 
		/// </summary>
		public int WordFollowing(Chilkat.StringBuilder sb, bool captureEmailAddr, Chilkat.StringBuilder sbWord)
		{
			// Either builder may be null and is then sent as a zero handle; the int result is
			// passed back unchanged.
			return CkStringTableU_WordFollowingW(m_pObj, (null == sb) ? System.IntPtr.Zero : sb.getImpl(), captureEmailAddr ? 1 : 0, (null == sbWord) ? System.IntPtr.Zero : sbWord.getImpl());
		}
	}
}
