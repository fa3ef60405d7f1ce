namespace Chilkat {
using System;
using System.Runtime.InteropServices;


/// <summary>
/// The Charset object is used to convert text files from one charset (or codepage) to another.
/// </summary>
public class Charset : CkObject, IDisposable
	{
	/// <summary>
	/// Set true by both constructors and cleared before the native dispose call, so a second
	/// Dispose or the finalizer after Dispose never frees the handle twice.
	/// </summary>
	private bool m_needDisposal;
	/// <summary>
	/// Native handle every call forwards to. It is zero after disposal, and any property or method
	/// used then passes zero to the native side.
	/// </summary>
	private IntPtr m_pObj;

	/// <summary>
	/// All entry points use the "W" exports with Unicode marshalling, so string arguments cross as
	/// UTF-16 and string results are read back with PtrToStringUni.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCharsetU_CreateW();
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkCharsetU_DisposeW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCharsetU_altToCharsetW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkCharsetU_putAltToCharsetW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCharsetU_debugLogFilePathW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkCharsetU_putDebugLogFilePathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCharsetU_getErrorActionW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkCharsetU_putErrorActionW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCharsetU_fromCharsetW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkCharsetU_putFromCharsetW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCharsetU_lastErrorHtmlW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCharsetU_lastErrorTextW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCharsetU_lastErrorXmlW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCharsetU_lastInputAsHexW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCharsetU_lastInputAsQPW(IntPtr pObj);
	/// <summary>
	/// Booleans cross the boundary as int: zero is false and any other value is true.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCharsetU_getLastMethodSuccessW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkCharsetU_putLastMethodSuccessW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCharsetU_lastOutputAsHexW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCharsetU_lastOutputAsQPW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCharsetU_getSaveLastW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkCharsetU_putSaveLastW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCharsetU_toCharsetW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkCharsetU_putToCharsetW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCharsetU_getVerboseLoggingW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkCharsetU_putVerboseLoggingW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCharsetU_versionW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCharsetU_CharsetToCodePageW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string charsetName);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCharsetU_codePageToCharsetW(IntPtr pObj, int codePage);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCharsetU_ConvertDataW(IntPtr pObj, IntPtr inData, IntPtr pRetVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCharsetU_ConvertFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string inPath, [MarshalAs(UnmanagedType.LPWStr)]string destPath);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCharsetU_ConvertFileNoPreambleW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string inPath, [MarshalAs(UnmanagedType.LPWStr)]string destPath);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCharsetU_ConvertFromUnicodeW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string inData, IntPtr pRetVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCharsetU_ConvertFromUtf16W(IntPtr pObj, IntPtr uniData, IntPtr pRetVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCharsetU_ConvertHtmlW(IntPtr pObj, IntPtr inData, IntPtr pRetVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCharsetU_ConvertHtmlFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string inPath, [MarshalAs(UnmanagedType.LPWStr)]string destPath);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCharsetU_convertToUnicodeW(IntPtr pObj, IntPtr inData);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCharsetU_ConvertToUtf16W(IntPtr pObj, IntPtr mbData, IntPtr pRetVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCharsetU_entityEncodeDecW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string str);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCharsetU_entityEncodeHexW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string str);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCharsetU_getHtmlCharsetW(IntPtr pObj, IntPtr inData);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCharsetU_getHtmlFileCharsetW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string htmlFilePath);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCharsetU_htmlDecodeToStrW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string inStr);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCharsetU_HtmlEntityDecodeW(IntPtr pObj, IntPtr inHtml, IntPtr pRetVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCharsetU_HtmlEntityDecodeFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string inPath, [MarshalAs(UnmanagedType.LPWStr)]string destPath);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCharsetU_lowerCaseW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string inStr);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCharsetU_ReadFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string path, IntPtr pRetVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCharsetU_readFileToStringW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string path, [MarshalAs(UnmanagedType.LPWStr)]string charset);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkCharsetU_SetErrorStringW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string str, [MarshalAs(UnmanagedType.LPWStr)]string charset);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCharsetU_upperCaseW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string inStr);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCharsetU_urlDecodeStrW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string inStr);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCharsetU_VerifyDataW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string charset, IntPtr inData);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCharsetU_VerifyFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string charset, [MarshalAs(UnmanagedType.LPWStr)]string path);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCharsetU_WriteFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string path, IntPtr byteData);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCharsetU_WriteStringToFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string textData, [MarshalAs(UnmanagedType.LPWStr)]string path, [MarshalAs(UnmanagedType.LPWStr)]string charset);


		/// <summary>
		/// Creates an instance of the Charset object
		/// </summary>
		public Charset()
			{
			// The object owns the handle it creates, so disposal must release it.
			m_pObj = CkCharsetU_CreateW();
			m_needDisposal = true;
			}
		
		/// <summary>
		/// Takes ownership of an existing native handle. It sets the same disposal flag, so this
		/// object will free p; the caller must not free it too or pass the same handle to two
		/// wrappers.
		/// </summary>
		public Charset(IntPtr p)
			{
			m_pObj = p;
			m_needDisposal = true;
			}

		/// <summary>
		/// The flag is cleared and the field zeroed before the native call. A reentrant or repeated
		/// call then sees nothing left to free, and the object never keeps a dangling handle.
		/// </summary>
		protected override void disposeUnmanaged()
			{
			if (m_needDisposal)
				{
				m_needDisposal = false;
				// Copied to a local so the field is already zero by the time the native object is
				// destroyed.
				IntPtr tmp = m_pObj;
				m_pObj = IntPtr.Zero;
				CkCharsetU_DisposeW(tmp);
				}
			}

		/// <summary>
		/// Destructor support
		/// </summary>
		~Charset()
			{
			// Runs only when Dispose was not called, because Dispose suppresses finalization. It
			// frees the handle from the finalizer thread.
			disposeUnmanaged();
			}


		/// <summary>
		/// Exposes the raw handle without giving up ownership. The pointer is invalid after this
		/// object is disposed or finalized.
		/// </summary>
		public IntPtr getImpl()
			{
			return m_pObj;
			}

		/// <summary>
		/// The alternate "to" charset to use in the event thet the ToCharset fails.
		/// </summary>
		public string AltToCharset {
			// ckFromUni returns null, not an empty string, when the native getter returns a null
			// pointer.
			get { return ckFromUni(CkCharsetU_altToCharsetW(m_pObj)); }
			set { CkCharsetU_putAltToCharsetW(m_pObj, value); }
			}

		/// <summary>
		/// Used for debugging / internal use.
		/// </summary>
		public string DebugLogFilePath {
			get { return ckFromUni(CkCharsetU_debugLogFilePathW(m_pObj)); }
			set { CkCharsetU_putDebugLogFilePathW(m_pObj, value); }
			}

		/// <summary>
		/// Specifies what to do in the event of an error:
		///<br/>
		///<br/>
		///0 = fail if there are unconvertible characters.
		///<br/>
		///1 = silently ignore the unconvertible chars.
		///<br/>
		///2 = replace the unconvertible chars with a '?'
		///<br/>
		///3 = substitute the Unicode replacement character U+FFFD (black diamond with a white '?' inside)
		///<br/>
		///4 = substitute the Unicode character 0xFF, which is like a lower-case y with two small dots over it..
		///<br/>
		///5 = substitute the Unicode character 0xBF, which is an upside-down question mark.
		///<br/>
		///<br/>
		///Default value is 0.
		/// </summary>
		public int ErrorAction {
			// The setter forwards the value as is. Values outside the documented 0 to 5 are not
			// checked here.
			get { return CkCharsetU_getErrorActionW(m_pObj); }
			set { CkCharsetU_putErrorActionW(m_pObj, value); }
			}

		/// <summary>
		/// The from or input charset.
		/// </summary>
		public string FromCharset {
			get { return ckFromUni(CkCharsetU_fromCharsetW(m_pObj)); }
			set { CkCharsetU_putFromCharsetW(m_pObj, value); }
			}

		/// <summary>
		/// The last error message in HTML format.
		/// </summary>
		public string LastErrorHtml {
			get { return ckFromUni(CkCharsetU_lastErrorHtmlW(m_pObj)); }
			}

		/// <summary>
		/// The last error message in text format.
		/// </summary>
		public string LastErrorText {
			get { return ckFromUni(CkCharsetU_lastErrorTextW(m_pObj)); }
			}

		/// <summary>
		/// The last error message in XML format.
		/// </summary>
		public string LastErrorXml {
			get { return ckFromUni(CkCharsetU_lastErrorXmlW(m_pObj)); }
			}

		/// <summary>
		/// The input to the last conversion method called, but only if
		/// LastMethodSuccess equals false, and only if
		/// the SaveLast property is true.
		/// </summary>
		public string LastInputAsHex {
			get { return ckFromUni(CkCharsetU_lastInputAsHexW(m_pObj)); }
			}

		/// <summary>
		/// The input to the last conversion method called, but only if
		/// LastMethodSuccess equals false, and only if
		/// the SaveLast property is true.
		/// </summary>
		public string LastInputAsQP {
			get { return ckFromUni(CkCharsetU_lastInputAsQPW(m_pObj)); }
			}

		/// <summary>
		/// 1 if the last method succeeded, otherwise 0.
		/// </summary>
		public bool LastMethodSuccess {
			// The native int becomes a bool by the "nonzero is true" rule, and the setter writes
			// back 1 or 0.
			get { return CkCharsetU_getLastMethodSuccessW(m_pObj) != 0; }
			set { CkCharsetU_putLastMethodSuccessW(m_pObj, value ? 1 : 0); }
			}

		/// <summary>
		/// The output from the last conversion method called, but only if
		/// LastMethodSuccess equals false, and only if
		/// the SaveLast property is true.
		/// </summary>
		public string LastOutputAsHex {
			get { return ckFromUni(CkCharsetU_lastOutputAsHexW(m_pObj)); }
			}

		/// <summary>
		/// The output from the last conversion method called, but only if
		/// LastMethodSuccess equals false, and only if
		/// the SaveLast property is true.
		/// </summary>
		public string LastOutputAsQP {
			get { return ckFromUni(CkCharsetU_lastOutputAsQPW(m_pObj)); }
			}

		/// <summary>
		/// Determines if the last input and last output data should be saved.
		/// </summary>
		public bool SaveLast {
			// When false, the LastInput and LastOutput properties have nothing to report, per
			// their own summaries.
			get { return CkCharsetU_getSaveLastW(m_pObj) != 0; }
			set { CkCharsetU_putSaveLastW(m_pObj, value ? 1 : 0); }
			}

		/// <summary>
		/// The output or destination charset.
		/// </summary>
		public string ToCharset {
			get { return ckFromUni(CkCharsetU_toCharsetW(m_pObj)); }
			set { CkCharsetU_putToCharsetW(m_pObj, value); }
			}

		/// <summary>
		/// Determines if verbose logging is to be used.
		/// </summary>
		public bool VerboseLogging {
			get { return CkCharsetU_getVerboseLoggingW(m_pObj) != 0; }
			set { CkCharsetU_putVerboseLoggingW(m_pObj, value ? 1 : 0); }
			}

		/// <summary>
		/// Version of the component/library, such as "10.1.0"
		/// </summary>
		public string Version {
			get { return ckFromUni(CkCharsetU_versionW(m_pObj)); }
			}

		/// <summary>
		/// Returns the Windows code page corresponding to the input or
		/// output charset.  For example if charsetName is "utf-8", then 65001
		/// is returned. If charsetName is "utf-16le", then 1200 is returned.
		/// This method returns 0 to indicate that the charsetName had no
		/// corresponding codepage.
		/// </summary>
		/// <param name="charsetName">The charset name, such as "utf-16", "utf-8", or "iso-8859-2"</param>
		public int CharsetToCodePage(string charsetName)
			{
			// Zero means the name has no code page. Callers must check for 0 rather than expect an
			// exception.
			return CkCharsetU_CharsetToCodePageW(m_pObj, charsetName);
			}

		/// <summary>
		/// Returns the Windows charset corresponding to the input or
		/// output code page.  For example if codePage is 65001,
		/// then the returned charset will be "utf-8".  If codePage is 1200,
		/// then the returned charset will be "UTF-16LE".
		/// This method returns the empty string if the codePage
		/// is unrecognized.
		/// </summary>
		/// <param name="codePage">The code page</param>
		public string CodePageToCharset(int codePage)
			{
			// Unrecognized pages come back as an empty string, or null if the native side returns
			// a null pointer.
			IntPtr ptr = CkCharsetU_codePageToCharsetW(m_pObj, codePage);

			return ckFromUni(ptr);
			}

		/// <summary>
		/// Converts the contents of inPath from the charset FromCharset to
		/// the charset ToCharset.  Returns true for success,
		/// false for failure.
		/// </summary>
		/// <param name="inPath">The path of the file to be converted.</param>
		/// <param name="destPath">The path of the converted file to be created.</param>
		public bool ConvertFile(string inPath, string destPath)
			{
			// Results cross as int and are turned into bool here. Failure details are read
			// afterwards from LastErrorText and the related properties.
			int retval = CkCharsetU_ConvertFileW(m_pObj, inPath, destPath);
			return (retval != 0);
			}

		/// <summary>
		/// Converts the contents of inPath from the charset FromCharset to
		/// the charset ToCharset.  Returns true for success,
		/// false for failure.
		/// </summary>
		/// <param name="inPath">The path of the file to be converted.</param>
		/// <param name="destPath">The path of the converted file to be created.</param>
		public bool ConvertFileNoPreamble(string inPath, string destPath)
			{
			// Same conversion as ConvertFile, with both charsets taken from FromCharset and
			// ToCharset.
			int retval = CkCharsetU_ConvertFileNoPreambleW(m_pObj, inPath, destPath);
			return (retval != 0);
			}

		/// <summary>
		/// Convert from a Unicode string to the current character set specified in ToCharset.
		/// Returns the converted string or and empty string on failure. 
		/// </summary>
		/// <param name="inData">The string to convert.</param>
		[Obsolete("Deprecated. Chilkat strings are Unicode and there is no need to convert to MultiByte since the ANSI charset can represent all characters in Unicode.",false)]
		public byte[] ConvertFromUnicode(string inData)
			{
			// Temporary native buffer for the result. It must be freed with disposeCkByteData
			// after its bytes are copied.
			IntPtr outBytes = newCkByteData();

			// The int result is ignored. On failure the buffer stays empty, so the caller gets a
			// zero-length array rather than null.
			CkCharsetU_ConvertFromUnicodeW(m_pObj, inData, outBytes);
			// The copy must happen before the buffer is disposed on the next line, because the
			// array must not refer to native memory afterwards.
			byte[] retval = ckToBytes(outBytes);
			// This call is not in a finally block. If ckToBytes threw, the buffer would stay
			// allocated, but ckToBytes catches its own copy errors.
			disposeCkByteData(outBytes);

			return retval;
			}

		/// <summary>
		/// Convert an HTML file.  This method converts the "charset=" specified in the
		/// HTML (if present) to the charset specified by ToCharset.
		/// </summary>
		/// <param name="inPath">The path of the file to be converted.</param>
		/// <param name="destPath">The path of the converted file to be created.</param>
		public bool ConvertHtmlFile(string inPath, string destPath)
			{
			// The source charset comes from the HTML "charset=" declaration instead of
			// FromCharset.
			int retval = CkCharsetU_ConvertHtmlFileW(m_pObj, inPath, destPath);
			return (retval != 0);
			}

		/// <summary>
		/// HTML entity encodes the str. This method should always succeed.
		/// </summary>
		/// <param name="str">The string to convert.</param>
		public string EntityEncodeDec(string str)
			{
			// Returns null if the native side gives no string, so callers that expect text should
			// handle null.
			IntPtr ptr = CkCharsetU_entityEncodeDecW(m_pObj, str);

			return ckFromUni(ptr);
			}

		/// <summary>
		/// HTML entity encodes the str by replacing characters beyond the 127 ASCII range with hexidecimal entity encoding.
		/// This method should always succeed.
		/// The output string will contain the equivalent entities specified as &amp;#x....; where ... represent the hexidecimal characters.
		/// </summary>
		/// <param name="str">The string to convert.</param>
		public string EntityEncodeHex(string str)
			{
			IntPtr ptr = CkCharsetU_entityEncodeHexW(m_pObj, str);

			return ckFromUni(ptr);
			}

		/// <summary>
		/// Returns the "charset=" specified in the HTML.  If the HTML charset
		/// is "us-ascii", then "iso-8859-1" is returned since us-ascii is inferior
		/// to iso-8859-1 and iso-8859-1 can represent anything that us-ascii can.
		/// Returns the empty string if the htmlFilePath cannot be read or if no
		/// charset was specified in the HTML.
		/// </summary>
		/// <param name="htmlFilePath">The path to an HTML file.</param>
		public string GetHtmlFileCharset(string htmlFilePath)
			{
			// An unreadable file and a missing charset both produce an empty result, so the two
			// cases cannot be told apart here.
			IntPtr ptr = CkCharsetU_getHtmlFileCharsetW(m_pObj, htmlFilePath);

			return ckFromUni(ptr);
			}

		/// <summary>
		/// Converts an HTML string to a Unicode string by decoding HTML entities.
		/// For example inStr = "&lt;" and it would return "<".
		/// First it converts from HTML to utf-16, then 
		/// entity-decodes that to yield the return string.
		/// </summary>
		/// <param name="inStr">The string to be converted.</param>
		public string HtmlDecodeToStr(string inStr)
			{
			IntPtr ptr = CkCharsetU_htmlDecodeToStrW(m_pObj, inStr);

			return ckFromUni(ptr);
			}

		/// <summary>
		/// Converts the contents of inPath from HTML containing entities to the actual
		/// character.  The "charset=" html-equiv specified in the HTML is used. If
		/// no charset is specified, then iso-8859-1 is used.
		/// Wherever HTML entities such as &amp;#1234; and &amp;amp; occur, they are converted
		/// to the corresponding character specified by the HTML entity.
		/// </summary>
		/// <param name="inPath">The path of the file to be converted.</param>
		/// <param name="destPath">The path of the converted file to be created.</param>
		public bool HtmlEntityDecodeFile(string inPath, string destPath)
			{
			int retval = CkCharsetU_HtmlEntityDecodeFileW(m_pObj, inPath, destPath);
			return (retval != 0);
			}

		/// <summary>
		/// Convert to a lower-case string. Characters with no lower-case are unchanged.
		/// Returns the converted string.
		/// </summary>
		/// <param name="inStr">The string to be converted to lower-case.</param>
		public string LowerCase(string inStr)
			{
			IntPtr ptr = CkCharsetU_lowerCaseW(m_pObj, inStr);

			return ckFromUni(ptr);
			}

		/// <summary>
		/// Reads the file contents specified by path and returns the raw bytes.
		/// Returns 0 for failure.
		/// </summary>
		/// <param name="path">The path of the file to be opened and read.</param>
		public byte[] ReadFile(string path)
			{
			// Same buffer lifetime as in ConvertFromUnicode: create, fill, copy out, dispose.
			IntPtr outBytes = newCkByteData();

			// The success flag is discarded. A failed read shows up as an empty array, the same as
			// reading an empty file; LastMethodSuccess tells the two apart.
			CkCharsetU_ReadFileW(m_pObj, path, outBytes);
			byte[] retval = ckToBytes(outBytes);
			disposeCkByteData(outBytes);

			return retval;
			}

		/// <summary>
		/// Reads the file into a string using the encoding specified by charset.
		/// The charset name may be ones such as "us-ascii", "iso-8859-1", "utf-8", "Shift_JIS", "iso-2022-kr", etc.
		/// </summary>
		/// <param name="path">The path of the file to be opened and read.</param>
		/// <param name="charset">The charset or encoding of the file.</param>
		public string ReadFileToString(string path, string charset)
			{
			IntPtr ptr = CkCharsetU_readFileToStringW(m_pObj, path, charset);

			return ckFromUni(ptr);
			}

		/// <summary>
		/// Encodes the UTF16 string str into the specified charset.  Replaces
		/// the destination buffers contents with the encoded bytes.
		/// </summary>
		/// <param name="str">The string to convert.</param>
		/// <param name="charset">The charset (i.e. "Shift_JIS")</param>
		public void SetErrorString(string str, string charset)
			{
			CkCharsetU_SetErrorStringW(m_pObj, str, charset);
			}

		/// <summary>
		/// Convert to a upper-case string. Characters with no upper-case are unchanged.
		/// Returns the converted string.
		/// </summary>
		/// <param name="inStr">The string to be converted to upper-case.</param>
		public string UpperCase(string inStr)
			{
			IntPtr ptr = CkCharsetU_upperCaseW(m_pObj, inStr);

			return ckFromUni(ptr);
			}

		/// <summary>
		/// Converts the input string from URL-encoded to normal. For example, "&lt;" in the URL would be converted to "<".
		/// This method works directly with strings and is particularly useful in cases where you wish to decode a portion
		/// of a URL.
		/// </summary>
		/// <param name="inStr">The URL-encoded string.</param>
		public string UrlDecodeStr(string inStr)
			{
			IntPtr ptr = CkCharsetU_urlDecodeStrW(m_pObj, inStr);

			return ckFromUni(ptr);
			}

		/// <summary>
		/// Verifies if the bytes contained in inData are valid for the charset.
		/// For example, if the charset is "US-ASCII" but
		/// some of the bytes having a value greater than 127, then VerifyFile would
		/// fail.
		/// </summary>
		/// <param name="charset">The charset (i.e. "utf-8")</param>
		/// <param name="inData">The bytes to be verified.</param>
		[Obsolete("Deprecated and undocumented.",false)]
		public bool VerifyData(string charset, byte[] inData)
			{
			// Copies the managed bytes into a native buffer that is freed right after the call.
			IntPtr tmp_inData = ckByteData(inData);
			int retval = CkCharsetU_VerifyDataW(m_pObj, charset, tmp_inData);
			disposeCkByteData(tmp_inData);
			return (retval != 0);
			}

		/// <summary>
		/// Verifies if the contents of the file specified by path are valid for the charset. For example, if the charset is "US-ASCII" but
		/// some of the bytes having a value greater than 127, then the method
		/// would fail. Returns true if the file is valid, false if it is not
		/// valid.
		/// </summary>
		/// <param name="charset">The charset (i.e. "utf-8")</param>
		/// <param name="path">The path of the file to verify.</param>
		public bool VerifyFile(string charset, string path)
			{
			// Takes the charset first and the path second, the reverse of WriteStringToFile, so
			// argument order is easy to swap.
			int retval = CkCharsetU_VerifyFileW(m_pObj, charset, path);
			return (retval != 0);
			}

		/// <summary>
		/// Writes the contents of the byte buffer to the file specified by path.
		/// Returns true to indicate success, false otherwise.
		/// </summary>
		/// <param name="path">The path of the file to write.</param>
		/// <param name="byteData">The bytes to be written to the file.</param>
		[Obsolete("Deprecated and undocumented.",false)]
		public bool WriteFile(string path, byte[] byteData)
			{
			// Same pattern as VerifyData: the native call writes the bytes from a temporary buffer.
			IntPtr tmp_byteData = ckByteData(byteData);
			int retval = CkCharsetU_WriteFileW(m_pObj, path, tmp_byteData);
			disposeCkByteData(tmp_byteData);
			return (retval != 0);
			}

		/// <summary>
		/// Writes the contents of UTF16 string textData to the
		/// file specified by path using the charset specified by charset.
		/// </summary>
		/// <param name="textData">The text data to be written to the file.</param>
		/// <param name="path">The path of the file to write.</param>
		/// <param name="charset">The charset (i.e. "utf-8")</param>
		public bool WriteStringToFile(string textData, string path, string charset)
			{
			// Text is marshalled as UTF-16, and the native side encodes it to the named charset
			// before writing.
			int retval = CkCharsetU_WriteStringToFileW(m_pObj, textData, path, charset);
			return (retval != 0);
			}
		}
	}
