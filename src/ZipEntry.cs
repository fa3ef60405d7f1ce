using System;
using System.Runtime.InteropServices;

#region ManagedUnmanagedTypes
#pragma warning disable IDE1006
using ManagedUnmanagedTypes = System.Runtime.InteropServices.UnmanagedType;
#pragma warning restore IDE1006
#endregion

namespace Chilkat {
	/// <summary>
	/// Represents an entry (a single file, directory, ...) inside a .zip. The full path is relative inside the .zip.
	/// Examples of full paths are "hello.txt", "dirName/", "dirName/subdir/foo.txt", ...
	/// </summary>
	public class ZipEntry : CkObject {
		private bool m_needDisposal;
		private IntPtr m_pObj;
		private AbortCheck m_abortCheckCb;
		private PercentDone m_percentDoneCb;
		private ProgressInfo m_progressInfoCb;
		private TaskIdCompleted m_taskIdCompletedCb;
		private TextData m_textDataCb;

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_Create2W(int bCallbackOwned);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipEntryU_setupReturnedObjCb(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipEntryU_DisposeW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_commentW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipEntryU_putCommentW(IntPtr pObj, string newVal);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern uint CkZipEntryU_getCompressedLengthW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern Int64 CkZipEntryU_getCompressedLength64W(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_compressedLengthStrW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipEntryU_getCompressionLevelW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipEntryU_putCompressionLevelW(IntPtr pObj, int newVal);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipEntryU_getCompressionMethodW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipEntryU_putCompressionMethodW(IntPtr pObj, int newVal);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipEntryU_getCrcW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_debugLogFilePathW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipEntryU_putDebugLogFilePathW(IntPtr pObj, string newVal);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipEntryU_getEncryptionKeyLenW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipEntryU_getEntryIDW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipEntryU_getEntryTypeW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_fileDateTimeStrW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipEntryU_putFileDateTimeStrW(IntPtr pObj, string newVal);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_fileNameW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipEntryU_putFileNameW(IntPtr pObj, string newVal);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_fileNameHexW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipEntryU_getHeartbeatMsW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipEntryU_putHeartbeatMsW(IntPtr pObj, int newVal);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipEntryU_getIsAesEncryptedW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipEntryU_getIsDirectoryW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_lastErrorHtmlW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_lastErrorTextW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_lastErrorXmlW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipEntryU_getLastMethodSuccessW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipEntryU_putLastMethodSuccessW(IntPtr pObj, int newVal);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipEntryU_getTextFlagW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipEntryU_putTextFlagW(IntPtr pObj, int newVal);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern uint CkZipEntryU_getUncompressedLengthW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern Int64 CkZipEntryU_getUncompressedLength64W(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_uncompressedLengthStrW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipEntryU_getVerboseLoggingW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipEntryU_putVerboseLoggingW(IntPtr pObj, int newVal);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_versionW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipEntryU_AppendDataW(IntPtr pObj, IntPtr inData);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_AppendDataAsyncW(IntPtr pObj, IntPtr inData);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipEntryU_AppendStringW(IntPtr pObj, string strContent, string charset);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_AppendStringAsyncW(IntPtr pObj, string strContent, string charset);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipEntryU_CopyW(IntPtr pObj, IntPtr pRetVal);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_copyToBase64W(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_copyToHexW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipEntryU_ExtractW(IntPtr pObj, string dirPath);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_ExtractAsyncW(IntPtr pObj, string dirPath);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipEntryU_ExtractIntoW(IntPtr pObj, string dirPath);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_ExtractIntoAsyncW(IntPtr pObj, string dirPath);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_GetDtW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipEntryU_GetNextW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipEntryU_GetNextMatchW(IntPtr pObj, string pattern);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipEntryU_InflateW(IntPtr pObj, IntPtr pRetVal);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_InflateAsyncW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipEntryU_LoadTaskCallerW(IntPtr pObj, IntPtr task);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_NextEntryW(IntPtr pObj);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_NextMatchingEntryW(IntPtr pObj, string matchStr);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipEntryU_ReplaceDataW(IntPtr pObj, IntPtr inData);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipEntryU_ReplaceStringW(IntPtr pObj, string strContent, string charset);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipEntryU_SetDtW(IntPtr pObj, IntPtr dt);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipEntryU_UnzipToBdW(IntPtr pObj, IntPtr binData);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_UnzipToBdAsyncW(IntPtr pObj, IntPtr binData);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipEntryU_UnzipToSbW(IntPtr pObj, int lineEndingBehavior, string srcCharset, IntPtr sb);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_UnzipToSbAsyncW(IntPtr pObj, int lineEndingBehavior, string srcCharset, IntPtr sb);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkZipEntryU_UnzipToStreamW(IntPtr pObj, IntPtr toStream);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_UnzipToStreamAsyncW(IntPtr pObj, IntPtr toStream);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_unzipToStringW(IntPtr pObj, int lineEndingBehavior, string srcCharset);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkZipEntryU_UnzipToStringAsyncW(IntPtr pObj, int lineEndingBehavior, string srcCharset);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipEntryU_setFnAbortCheckW(IntPtr pObj, AbortCheck delegateFn);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipEntryU_setFnPercentDoneW(IntPtr pObj, PercentDone delegateFn);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipEntryU_setFnProgressInfoW(IntPtr pObj, ProgressInfo delegateFn);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipEntryU_setFnTaskIdCompletedW(IntPtr pObj, TaskIdCompleted delegateFn);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkZipEntryU_setFnTextDataW(IntPtr pObj, TextData delegateFn);

		/// <summary>
		/// Initializes a new instance of the <see cref="ZipEntry" /> class.
		/// </summary>
		public ZipEntry()
		{
			// The argument 1 is passed as bCallbackOwned, the only value this wrapper ever uses
			// when it creates its own native object.
			m_pObj = CkZipEntryU_Create2W(1);
			m_needDisposal = true;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZipEntry" /> class.
		/// </summary>
		public ZipEntry(IntPtr p)
		{
			// The wrapper takes ownership of a pointer returned by another native call, so
			// m_needDisposal is set and the native object is released when this wrapper is
			// disposed or finalized.
			m_pObj = p;
			m_needDisposal = true;
			// A pointer handed back by the native library needs this setup call before use; the
			// parameterless constructor skips it because it passes 1 to Create2W instead.
			CkZipEntryU_setupReturnedObjCb(m_pObj);
		}

		/// <summary>
		/// Performs the actual object disposal.
		/// </summary>
		protected override void disposeUnmanaged()
		{
			// The flag is cleared before the native call so that a second call, from Dispose and
			// then from the finalizer, skips the block and the native object is released only
			// once.
			if (m_needDisposal) {
				m_needDisposal = false;
				// The pointer is copied and the field zeroed before the native dispose runs, so
				// the field never holds the address of an object that is being or has been
				// released.
				IntPtr oldPtr = m_pObj;
				m_pObj = IntPtr.Zero;
				CkZipEntryU_DisposeW(oldPtr);
			}
		}

		/// <summary>
		/// Finalizer called by the garbage collector.
		/// </summary>
		~ZipEntry()
		{
			// The finalizer runs the same path as explicit disposal; because of the flag check it
			// does nothing if the object was already disposed.
			disposeUnmanaged();
		}

    // getImpl is needed when a CK method has a parameter of another CK class.  This gets the
    // unmanaged pointer to the CK object, which is then passed to the unmanaged method.
		/// <summary>
		/// Used internally by Chilkat.
		/// </summary>
		public IntPtr getImpl()
		{
			// Returns zero after disposal, because disposeUnmanaged clears m_pObj; callers pass
			// this value straight to native methods.
			return m_pObj;
		}


	/// <summary>
	/// Callback that lets the caller abort a running operation.
	/// </summary>
	public delegate void AbortCheck(
    [MarshalAs(ManagedUnmanagedTypes.Bool)] out bool abort
	);

	/// <summary>
	/// Callback that reports the percentage completed and lets the caller abort.
	/// </summary>
	public delegate void PercentDone(
    [MarshalAs(ManagedUnmanagedTypes.I4)] int pctDone,
    [MarshalAs(ManagedUnmanagedTypes.Bool)] out bool abort
	);

	/// <summary>
	/// Callback that reports name/value progress information.
	/// </summary>
	public delegate void ProgressInfo(
    [MarshalAs(ManagedUnmanagedTypes.LPWStr)] string name,
    [MarshalAs(ManagedUnmanagedTypes.LPWStr)] string value
	);

	/// <summary>
	/// Callback that reports the completion of an asynchronous task.
	/// </summary>
	public delegate void TaskIdCompleted(
		int taskId
	);

	/// <summary>
	/// Callback that receives text data.
	/// </summary>
	public delegate void TextData(
		[MarshalAs(ManagedUnmanagedTypes.LPWStr)] string data
	);


	/// <summary>
  /// Sets the AbortCheck event callback.
	/// </summary>
	public void setAbortCheckCb(AbortCheck callbackObj)
	{
    // The delegate is passed to native code as a function pointer; the native side may call it
    // during later operations on this object.
    m_abortCheckCb = callbackObj;
    CkZipEntryU_setFnAbortCheckW(m_pObj, callbackObj);
	}


	/// <summary>
  /// Sets the PercentDone event callback.
	/// </summary>
	public void setPercentDoneCb(PercentDone callbackObj)
	{
    m_percentDoneCb = callbackObj;
    CkZipEntryU_setFnPercentDoneW(m_pObj, callbackObj);
	}


	/// <summary>
  /// Sets the ProgressInfo event callback.
	/// </summary>
	public void setProgressInfoCb(ProgressInfo callbackObj)
	{
    m_progressInfoCb = callbackObj;
    CkZipEntryU_setFnProgressInfoW(m_pObj, callbackObj);
	}


	/// <summary>
  /// Sets the TaskIdCompleted event callback.
	/// </summary>
	public void setTaskIdCompletedCb(TaskIdCompleted callbackObj)
	{
    m_taskIdCompletedCb = callbackObj;
    CkZipEntryU_setFnTaskIdCompletedW(m_pObj, callbackObj);
	}


	/// <summary>
  /// Sets the TextData event callback.
	/// </summary>
	public void setTextDataCb(TextData callbackObj)
	{
    m_textDataCb = callbackObj;
    CkZipEntryU_setFnTextDataW(m_pObj, callbackObj);
	}

	/// <summary>
	/// An optional comment about the entry.
	/// </summary>
	public string Comment {
		get {
			// The native string pointer is converted to a managed string by ckFromUni; all string
			// getters in this class use this path.
			return ckFromUni(CkZipEntryU_commentW(m_pObj));
		}
		set
		{
			// The string is marshaled as UTF-16 because every import here declares
			// CharSet.Unicode.
			CkZipEntryU_putCommentW(m_pObj,value);
		}
	}

	/// <summary>
	/// The compressed length of the entry after loading the entry from
	/// a .zip.
	/// </summary>
	public uint CompressedLength {
		// A 32-bit value; for lengths that may not fit, CompressedLength64 or CompressedLengthStr
		// reads the same length wider.
		get { return CkZipEntryU_getCompressedLengthW(m_pObj); }
	}
	/// <summary>
	/// The compressed length of the entry after loading the entry from
	/// a .zip (64-bit value)
	/// </summary>
	public long CompressedLength64 {
		// Read as a signed 64-bit value from the native side.
		get { return CkZipEntryU_getCompressedLength64W(m_pObj); }
	}

	/// <summary>
	/// The compressed length of the entry after loading the entry from
	/// a .zip (as a 64-bit number in string form)
	/// </summary>
	public string CompressedLengthStr {
		get {
			return ckFromUni(CkZipEntryU_compressedLengthStrW(m_pObj));
		}
	}

	/// <summary>
	/// The level of compression used for this entry.
	/// </summary>
	public int CompressionLevel {
		get { return CkZipEntryU_getCompressionLevelW(m_pObj); }
		set { CkZipEntryU_putCompressionLevelW(m_pObj,value); }
	}

	/// <summary>
	/// The compression method used for this entry.
	/// </summary>
	public int CompressionMethod {
		get { return CkZipEntryU_getCompressionMethodW(m_pObj); }
		set { CkZipEntryU_putCompressionMethodW(m_pObj,value); }
	}

	/// <summary>
	/// The CRC of the entry after loading the entry from a .zip.
	/// </summary>
	public int Crc {
		get { return CkZipEntryU_getCrcW(m_pObj); }
	}

	/// <summary>
	/// The path of the LogFile to be written.
	/// </summary>
	public string DebugLogFilePath {
		get {
			return ckFromUni(CkZipEntryU_debugLogFilePathW(m_pObj));
		}
		set
		{
			CkZipEntryU_putDebugLogFilePathW(m_pObj,value);
		}
	}

	/// <summary>
	/// The length of the encryption key used for this entry.
	/// </summary>
	public int EncryptionKeyLen {
		get { return CkZipEntryU_getEncryptionKeyLenW(m_pObj); }
	}

	/// <summary>
	/// Identifies the entry within the .zip.
	/// </summary>
	public int EntryID {
		get { return CkZipEntryU_getEntryIDW(m_pObj); }
	}

	/// <summary>
	/// Identifies the type of entry.
	/// </summary>
	public int EntryType {
		get { return CkZipEntryU_getEntryTypeW(m_pObj); }
	}

	/// <summary>
	/// String representation of the date and time associated with the file.
	/// </summary>
	public string FileDateTimeStr {
		get {
			return ckFromUni(CkZipEntryU_fileDateTimeStrW(m_pObj));
		}
		set
		{
			CkZipEntryU_putFileDateTimeStrW(m_pObj,value);
		}
	}

	/// <summary>
	/// The name (relative path) of the entry within the .zip.
	/// </summary>
	public string FileName {
		get {
			return ckFromUni(CkZipEntryU_fileNameW(m_pObj));
		}
		set
		{
			CkZipEntryU_putFileNameW(m_pObj,value);
		}
	}

	/// <summary>
	/// This property returns the bytes of the file name as a string containing the hex representation of the raw bytes.
	/// </summary>
	public string FileNameHex {
		get {
			return ckFromUni(CkZipEntryU_fileNameHexW(m_pObj));
		}
	}

	/// <summary>
	/// The interval in milliseconds between AbortCheck callbacks during long operations.
	/// </summary>
	public int HeartbeatMs {
		get { return CkZipEntryU_getHeartbeatMsW(m_pObj); }
		set { CkZipEntryU_putHeartbeatMsW(m_pObj,value); }
	}

	/// <summary>
	/// Indicates whether the entry is encrypted with AES encryption.
	/// </summary>
	public bool IsAesEncrypted {
		// The native int is treated as a flag: any nonzero value is true.
		get { return CkZipEntryU_getIsAesEncryptedW(m_pObj) != 0; }
	}

	/// <summary>
	/// If this item is a directory entry, returns true.
	/// </summary>
	public bool IsDirectory {
		// Any nonzero native value counts as true.
		get { return CkZipEntryU_getIsDirectoryW(m_pObj) != 0; }
	}

	/// <summary>
	/// Returns the last error that occurred due to a prior method call.
	/// </summary>
	public string LastErrorHtml {
		get {
			return ckFromUni(CkZipEntryU_lastErrorHtmlW(m_pObj));
		}
	}

	/// <summary>
	/// Returns the last error that occurred due to a prior method call.
	/// </summary>
	public string LastErrorText {
		get {
			return ckFromUni(CkZipEntryU_lastErrorTextW(m_pObj));
		}
	}

	/// <summary>
	/// Returns the last error that occurred due to a prior method call.
	/// </summary>
	public string LastErrorXml {
		get {
			return ckFromUni(CkZipEntryU_lastErrorXmlW(m_pObj));
		}
	}

	/// <summary>
	/// Indicates the success or failure of the most recent method call.
	/// </summary>
	public bool LastMethodSuccess {
		// Reads the native int as a bool; the setter writes 1 or 0.
		get { return CkZipEntryU_getLastMethodSuccessW(m_pObj) != 0; }
		// True is written as 1 and false as 0, the only two values the native side receives from
		// this property.
		set { CkZipEntryU_putLastMethodSuccessW(m_pObj,value ? 1 : 0); }
	}

	/// <summary>
	/// Indicates whether the entry is treated as text.
	/// </summary>
	public bool TextFlag {
		// Nonzero means true; the setter maps true to 1 and false to 0.
		get { return CkZipEntryU_getTextFlagW(m_pObj) != 0; }
		set { CkZipEntryU_putTextFlagW(m_pObj,value ? 1 : 0); }
	}

	/// <summary>
	/// The uncompressed length of the entry after loading the entry from
	/// a .zip.
	/// </summary>
	public uint UncompressedLength {
		// A 32-bit value; UncompressedLength64 and UncompressedLengthStr give the same length in
		// wider forms.
		get { return CkZipEntryU_getUncompressedLengthW(m_pObj); }
	}
	/// <summary>
	/// The uncompressed length of the entry after loading the entry from
	/// a .zip (64-bit value)
	/// </summary>
	public long UncompressedLength64 {
		// Read as a signed 64-bit value from the native side.
		get { return CkZipEntryU_getUncompressedLength64W(m_pObj); }
	}

	/// <summary>
	/// The uncompressed length of the entry after loading the entry from
	/// a .zip (as a 64-bit number in string form)
	/// </summary>
	public string UncompressedLengthStr {
		get {
			return ckFromUni(CkZipEntryU_uncompressedLengthStrW(m_pObj));
		}
	}

		/// <summary>
		/// Enables or disables verbose logging.
		/// </summary>
		public bool VerboseLogging {
			// The native int is read as a bool, and the setter sends 1 or 0.
			get { return CkZipEntryU_getVerboseLoggingW(m_pObj) != 0; }
			set { CkZipEntryU_putVerboseLoggingW(m_pObj,value ? 1 : 0); }
		}

		/// <summary>
		/// The version of the library.
		/// </summary>
		public string Version {
			get {
				return ckFromUni(CkZipEntryU_versionW(m_pObj));
			}
		}

		/// <summary>
		/// Appends data to an existing entry.
		/// </summary>
		public bool AppendString(string strContent, string charset)
		{
			// The native call returns an int, and only nonzero is treated as success.
			return (CkZipEntryU_AppendStringW(m_pObj,strContent,charset) != 0);
		}

		/// <summary>
		/// Creates an asynchronous task to call the AppendStringAsync method with the arguments provided.
		/// </summary>
		public Task AppendStringAsync(string strContent, string charset)
		{
			IntPtr retObj = CkZipEntryU_AppendStringAsyncW(m_pObj,strContent,charset);
			// A zero pointer from the native call means no task was created, and the method
			// returns null instead of throwing; every Async method here follows this rule.
			if (retObj == IntPtr.Zero) { return null; }

			// The Task wrapper takes the native pointer returned for this call.
			return new Task(retObj);
		}

		public byte[] Copy()
		{
			IntPtr bdObj = newCkByteData();
			// The int returned by CopyW is not checked, so the bytes come from whatever the
			// byte-data object holds after the call.
			CkZipEntryU_CopyW(m_pObj,bdObj);
			// The bytes are copied into a managed array before the native byte-data object is
			// released on the next line; reversing the order would read freed memory.
			byte[] bResult = ckToBytes(bdObj);
			disposeCkByteData(bdObj);
			return bResult;
		}

		/// <summary>
		/// Obtains a Base64 representation of the uncompressed data in a zip entry.
		/// </summary>
		public string CopyToBase64()
		{
			IntPtr ptr_str = CkZipEntryU_copyToBase64W(m_pObj);
			// The returned pointer is converted with ckFromUni, the same as the string properties.
			return ckFromUni(ptr_str);
		}

		/// <summary>
		/// Obtains a hex string representation of the uncompressed data in a zip entry.
		/// </summary>
		public string CopyToHex()
		{
			IntPtr ptr_str = CkZipEntryU_copyToHexW(m_pObj);
			return ckFromUni(ptr_str);
		}

		/// <summary>
		/// Extracts a directory entry into a directory
		/// </summary>
		public bool Extract(string dirPath)
		{
			// Any nonzero native result counts as success.
			return (CkZipEntryU_ExtractW(m_pObj,dirPath) != 0);
		}

		/// <summary>
		/// Creates an asynchronous task to call the ExtractAsync method with the arguments provided.
		/// </summary>
		public Task ExtractAsync(string dirPath)
		{
			IntPtr retObj = CkZipEntryU_ExtractAsyncW(m_pObj,dirPath);
			if (retObj == IntPtr.Zero) { return null; }

			return new Task(retObj);
		}

		/// <summary>
		/// Extracts a directory entry into a directory without the entry's relative-path. 
		/// That is, the file is extracted directly into dirPath. It is NOT extracted into dirPath + "/" + entryRelativePath.
		/// </summary>
		public bool ExtractInto(string dirPath)
		{
			// Extracts directly into dirPath, without the entry's relative path; nonzero means
			// success.
			return (CkZipEntryU_ExtractIntoW(m_pObj,dirPath) != 0);
		}

		/// <summary>
		/// Creates an asynchronous task to call the ExtractIntoAsync method with the arguments provided.
		/// </summary>
		public Task ExtractIntoAsync(string dirPath)
		{
			IntPtr retObj = CkZipEntryU_ExtractIntoAsyncW(m_pObj,dirPath);
			if (retObj == IntPtr.Zero) { return null; }

			return new Task(retObj);
		}

		/// <summary>
		/// Convenience method.  Returns the date+time associated with this entry as a CkDateTime object.
		/// </summary>
		public CkDateTime GetDt()
		{
			// A zero pointer means no date object was produced, and null is returned.
			IntPtr retObj = CkZipEntryU_GetDtW(m_pObj);
			if (retObj == IntPtr.Zero) { return null; }

			// The returned CkDateTime wraps a new native pointer obtained for this call.
			return new CkDateTime(retObj);
		}

		/// <summary>
		/// Moves to the next entry in the .zip.
		/// </summary>
		public bool GetNext()
		{
			// Advances this same object to the next entry; the native result is nonzero on success
			// and is turned into a bool here.
			return (CkZipEntryU_GetNextW(m_pObj) != 0);
		}

		/// <summary>
		/// Moves to the next entry in the .zip whose
		/// filename matches a pattern.
		/// </summary>
		public bool GetNextMatch(string pattern)
		{
			// Like GetNext but restricted to names matching pattern; any nonzero native result
			// counts as true.
			return (CkZipEntryU_GetNextMatchW(m_pObj,pattern) != 0);
		}

		/// <summary>
		/// Returns the uncompressed data for the ZipEntry as a byte array.
		/// </summary>
		public Byte[] Inflate()
		{
			IntPtr bdObj = newCkByteData();
			// Same pattern as Copy: the native buffer is filled, copied into a managed array, then
			// released, and the native result code is not checked.
			CkZipEntryU_InflateW(m_pObj,bdObj);
			byte[] bResult = ckToBytes(bdObj);
			// Released here in every normal return; if ckToBytes throws, this line is skipped.
			disposeCkByteData(bdObj);
			return bResult;
		}

		/// <summary>
		/// Creates an asynchronous task to call the InflateAsync method with the arguments provided.
		/// </summary>
		public Task InflateAsync()
		{
			IntPtr retObj = CkZipEntryU_InflateAsyncW(m_pObj);
			if (retObj == IntPtr.Zero) { return null; }

			return new Task(retObj);
		}

		/// <summary>
		/// Sets the calling task object for the currently running asynchronous task.
		/// </summary>
		public bool LoadTaskCaller(Task task)
		{
			// A null task is passed to native code as a zero pointer rather than raising an
			// exception here.
			return (CkZipEntryU_LoadTaskCallerW(m_pObj,task == null ? IntPtr.Zero : task.getImpl()) != 0);
		}

		/// <summary>
		/// Moves to the next entry in the .zip and returns
		/// an entry object.
		/// </summary>
		public ZipEntry NextEntry()
		{
			// A zero pointer means there is no further entry, and null is returned instead of a
			// wrapper.
			IntPtr retObj = CkZipEntryU_NextEntryW(m_pObj);
			if (retObj == IntPtr.Zero) { return null; }

			// Each call yields a separate ZipEntry that owns its own native pointer and must be
			// disposed on its own.
			return new ZipEntry(retObj);
		}

		/// <summary>
		/// Moves to the next entry whose filename matches matchStr and returns
		/// the entry.
		/// </summary>
		public ZipEntry NextMatchingEntry(string matchStr)
		{
			// Returns null when the native call yields a zero pointer, meaning no further entry
			// matched matchStr.
			IntPtr retObj = CkZipEntryU_NextMatchingEntryW(m_pObj,matchStr);
			if (retObj == IntPtr.Zero) { return null; }

			return new ZipEntry(retObj);
		}
		/// <summary>
		/// Replaces the data in a zip entry with the provided content.
		/// </summary>
		public bool ReplaceString(string strContent, string charset)
		{
			// Nonzero from the native call means the content was replaced.
			return (CkZipEntryU_ReplaceStringW(m_pObj,strContent,charset) != 0);
		}

		/// <summary>
		/// Sets the date and time associated with this entry.
		/// </summary>
		public void SetDt(CkDateTime dt)
		{
			// A null dt becomes a zero pointer; the native side decides what that means.
			CkZipEntryU_SetDtW(m_pObj,dt == null ? IntPtr.Zero : dt.getImpl());
		}

		/// <summary>
		/// Unzips the data in a ZipEntry to a BinData object. 
		/// </summary>
		public bool UnzipToBd(BinData binData)
		{
			// A null binData is sent as a zero pointer, as with the other object parameters in
			// this class.
			return (CkZipEntryU_UnzipToBdW(m_pObj,binData == null ? IntPtr.Zero : binData.getImpl()) != 0);
		}

		/// <summary>
		/// Creates an asynchronous task to call the UnzipToBdAsync method with the arguments provided.
		/// </summary>
		public Task UnzipToBdAsync(BinData binData)
		{
			IntPtr retObj = CkZipEntryU_UnzipToBdAsyncW(m_pObj,binData == null ? IntPtr.Zero : binData.getImpl());
			if (retObj == IntPtr.Zero) { return null; }

			return new Task(retObj);
		}

		/// <summary>
		/// Unzips the data in a ZipEntry to a StringBuilder object. 
		/// </summary>
		public bool UnzipToSb(int lineEndingBehavior, string srcCharset, StringBuilder sb)
		{
			// The null check on sb mirrors the other object parameters, turning a null reference
			// into a zero pointer.
			return (CkZipEntryU_UnzipToSbW(m_pObj,lineEndingBehavior,srcCharset,(sb == null) ? IntPtr.Zero : sb.getImpl()) != 0);
		}

		/// <summary>
		/// Creates an asynchronous task to call the UnzipToSbAsync method with the arguments provided.
		/// </summary>
		public Task UnzipToSbAsync(int lineEndingBehavior, string srcCharset, StringBuilder sb)
		{
			IntPtr retObj = CkZipEntryU_UnzipToSbAsyncW(m_pObj,lineEndingBehavior,srcCharset,(sb == null) ? IntPtr.Zero : sb.getImpl());
			if (retObj == IntPtr.Zero) { return null; }

			return new Task(retObj);
		}

		/// <summary>
		/// Unzips the data in a ZipEntry to a Stream object. 
		/// </summary>
		public bool UnzipToStream(Stream toStream)
		{
			// A null toStream becomes a zero pointer before the native call.
			return (CkZipEntryU_UnzipToStreamW(m_pObj,toStream == null ? IntPtr.Zero : toStream.getImpl()) != 0);
		}

		/// <summary>
		/// Creates an asynchronous task to call the UnzipToStreamAsync method with the arguments provided.
		/// </summary>
		public Task UnzipToStreamAsync(Stream toStream)
		{
			IntPtr retObj = CkZipEntryU_UnzipToStreamAsyncW(m_pObj,toStream == null ? IntPtr.Zero : toStream.getImpl());
			if (retObj == IntPtr.Zero) { return null; }

			return new Task(retObj);
		}

		/// <summary>
		/// Decompresses and returns the data in a ZipEntry as a string.
		/// </summary>
		public string UnzipToString(int lineEndingBehavior, string srcCharset)
		{
			// lineEndingBehavior and srcCharset are passed through unchanged; the native side
			// interprets them.
			IntPtr ptr_str = CkZipEntryU_unzipToStringW(m_pObj,lineEndingBehavior,srcCharset);
			return ckFromUni(ptr_str);
		}

		/// <summary>
		/// Creates an asynchronous task to call the UnzipToStringAsync method with the arguments provided.
		/// </summary>
		public Task UnzipToStringAsync(int lineEndingBehavior, string srcCharset)
		{
			IntPtr retObj = CkZipEntryU_UnzipToStringAsyncW(m_pObj,lineEndingBehavior,srcCharset);
			if (retObj == IntPtr.Zero) { return null; }

			return new Task(retObj);
		}
	}
}
