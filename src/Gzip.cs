using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Chilkat {
	public class Gzip : Chilkat.CkObject {
		private bool m_needDisposal;
		private IntPtr m_pObj;
		private AbortCheck m_abortCheckCb;
		private PercentDone m_percentDoneCb;
		private ProgressInfo m_progressInfoCb;
		private TaskIdCompleted m_taskIdCompletedCb;
		private TextData m_textDataCb;
		/// <summary>
		/// The out parameter is marshalled as a 4-byte Win32 BOOL. Setting abort to true asks the
		/// running native method to stop.
		/// </summary>
		public delegate void AbortCheck([MarshalAs(UnmanagedType.Bool)] out bool abort);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_setFnAbortCheckW")]
		static extern void CkGzipU_setFnAbortCheckW(IntPtr pObj, AbortCheck delegateFn);

		public void setAbortCheckCb(AbortCheck callbackObj) {
			// Only the delegate pointer crosses into native code. This wrapper keeps a managed
			// reference to callbackObj, so the delegate is not garbage collected while native
			// code may invoke it.
			m_abortCheckCb = callbackObj;
			CkGzipU_setFnAbortCheckW(m_pObj, callbackObj);
		}

		/// <summary>
		/// pctDone is marshalled as a 32-bit int. The abort out parameter works as in AbortCheck
		/// and lets the callback stop the operation while it reports progress.
		/// </summary>
		public delegate void PercentDone([MarshalAs(UnmanagedType.I4)] int pctDone, [MarshalAs(UnmanagedType.Bool)] out bool abort);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_setFnPercentDoneW")]
		static extern void CkGzipU_setFnPercentDoneW(IntPtr pObj, PercentDone delegateFn);

		public void setPercentDoneCb(PercentDone callbackObj) {
			m_percentDoneCb = callbackObj;
			CkGzipU_setFnPercentDoneW(m_pObj, callbackObj);
		}

		/// <summary>
		/// Both strings arrive as native UTF-16 pointers and are copied into managed strings for
		/// the duration of the call.
		/// </summary>
		public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_setFnProgressInfoW")]
		static extern void CkGzipU_setFnProgressInfoW(IntPtr pObj, ProgressInfo delegateFn);

		public void setProgressInfoCb(ProgressInfo callbackObj) {
			m_progressInfoCb = callbackObj;
			CkGzipU_setFnProgressInfoW(m_pObj, callbackObj);
		}

		/// <summary>
		/// Receives the id of an asynchronous task that has finished. It is registered the same way
		/// as the other callbacks and has the same lifetime requirement.
		/// </summary>
		public delegate void TaskIdCompleted(int taskId);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_setFnTaskIdCompletedW")]
		static extern void CkGzipU_setFnTaskIdCompletedW(IntPtr pObj, TaskIdCompleted delegateFn);

		public void setTaskIdCompletedCb(TaskIdCompleted callbackObj) {
			m_taskIdCompletedCb = callbackObj;
			CkGzipU_setFnTaskIdCompletedW(m_pObj, callbackObj);
		}

		public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)] string data);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_setFnTextDataW")]
		static extern void CkGzipU_setFnTextDataW(IntPtr pObj, TextData delegateFn);

		public void setTextDataCb(TextData callbackObj) {
			m_textDataCb = callbackObj;
			CkGzipU_setFnTextDataW(m_pObj, callbackObj);
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_Create2W")]
		static extern IntPtr CkGzipU_Create2W(int bCallbackOwned);

        public Gzip()
        {
            // The argument 1 is passed as bCallbackOwned. The constructor that wraps an existing
            // pointer uses a separate setup call instead.
            m_pObj = CkGzipU_Create2W(1);
            m_needDisposal = true;
        }

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_setupReturnedObjCb")]
		static extern void CkGzipU_setupReturnedObjCb(IntPtr pObj);
        /// <summary>
        /// Wraps a native pointer that was handed back from another native call. This instance
        /// takes ownership and disposes it, so the same pointer must not be wrapped twice or freed
        /// elsewhere.
        /// </summary>
        public Gzip(IntPtr cPtr)
        {
            m_pObj = cPtr;
            m_needDisposal = true;
			// Callback setup for an object returned by native code is done here, not through
			// Create2W, because this object was not created with the bCallbackOwned flag.
			CkGzipU_setupReturnedObjCb(m_pObj);
        }

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_DisposeW")]
		static extern void CkGzipU_DisposeW(IntPtr pObj);

		protected override void disposeUnmanaged()
		{
			// m_needDisposal is cleared before the handle is released, so a second call (explicit
			// dispose followed by the finalizer) never frees the same native object twice.
			if (m_needDisposal) {
				m_needDisposal = false;
				// Copy the handle and zero the field before the native dispose call, so that even
				// if that call throws, later property or method calls see IntPtr.Zero and not a
				// freed pointer.
				IntPtr ptr = m_pObj;
				m_pObj = IntPtr.Zero;
				CkGzipU_DisposeW(ptr);
			}
		}

		/// <summary>
		/// The finalizer runs disposeUnmanaged, which releases the native handle only if it was not
		/// already released.
		/// </summary>
		~Gzip()
		{
			disposeUnmanaged();
		}

		/// <summary>
		/// Exposes the raw handle so that other wrappers can pass this object into native calls.
		/// After disposal it returns IntPtr.Zero.
		/// </summary>
		public IntPtr getImpl() {
			return m_pObj;
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_getAbortCurrentW")]
		static extern int CkGzipU_getAbortCurrentW(IntPtr pObj);
		/// <summary>
		/// When set to true, causes the currently running method to abort.
		/// </summary>
		public bool AbortCurrent {
			// The native side reports booleans as int. Any nonzero value counts as true, and the
			// setter always writes 1 or 0.
			get { return CkGzipU_getAbortCurrentW(this.m_pObj) != 0;}
			set { CkGzipU_putAbortCurrentW(this.m_pObj, value ? 1 : 0);}
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_putAbortCurrentW")]
		static extern void CkGzipU_putAbortCurrentW(IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_commentW")]
		static extern IntPtr CkGzipU_commentW(IntPtr pObj);
		public string Comment {
			// ckFromUni copies the returned native string into a managed string. The same pattern
			// is used by every string getter in this class.
			get { return ckFromUni(CkGzipU_commentW(this.m_pObj));}
			set { CkGzipU_putCommentW(this.m_pObj, value); }
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_putCommentW")]
		static extern void CkGzipU_putCommentW(IntPtr pObj, string newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_getCompressionLevelW")]
		static extern int CkGzipU_getCompressionLevelW(IntPtr pObj);
		/// <summary>
		/// Controls the compression level for data compressed with the Gzip object.
		/// </summary>
		public int CompressionLevel {
			get { return CkGzipU_getCompressionLevelW(this.m_pObj);}
			// The value is passed through unchanged. Any range check on the level happens in
			// native code, not here.
			set { CkGzipU_putCompressionLevelW(this.m_pObj, value); }
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_putCompressionLevelW")]
		static extern void CkGzipU_putCompressionLevelW(IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_debugLogFilePathW")]
		static extern IntPtr CkGzipU_debugLogFilePathW(IntPtr pObj);
		public string DebugLogFilePath {
			get { return ckFromUni(CkGzipU_debugLogFilePathW(this.m_pObj));}
			set { CkGzipU_putDebugLogFilePathW(this.m_pObj, value); }
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_putDebugLogFilePathW")]
		static extern void CkGzipU_putDebugLogFilePathW(IntPtr pObj, string newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_getExtraDataW")]
		static extern void CkGzipU_getExtraDataW(IntPtr pObj, IntPtr pRetVal);
		/// <summary>
		/// Read-only from managed code. The header extra field is set through SetExtraData, because
		/// the put entry point declared below is never called.
		/// </summary>
		public byte[] ExtraData {
			get { 
                // Each byte-array return follows the same steps: allocate a native byte buffer,
                // let the native call fill it, copy it out, then free it. Freeing must come after
                // ckToBytes, or the copy would read released memory.
                IntPtr ptr = newCkByteData();
                CkGzipU_getExtraDataW(this.m_pObj, ptr);
                byte[] bval = ckToBytes(ptr);
                disposeCkByteData(ptr);
                return bval; }
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_putExtraDataW")]
		static extern void CkGzipU_putExtraDataW(IntPtr pObj, IntPtr pNewVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_filenameW")]
		static extern IntPtr CkGzipU_filenameW(IntPtr pObj);
		public string Filename {
			get { return ckFromUni(CkGzipU_filenameW(this.m_pObj));}
			set { CkGzipU_putFilenameW(this.m_pObj, value); }
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_putFilenameW")]
		static extern void CkGzipU_putFilenameW(IntPtr pObj, string newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_getHeartbeatMsW")]
		static extern int CkGzipU_getHeartbeatMsW(IntPtr pObj);
		public int HeartbeatMs {
			get { return CkGzipU_getHeartbeatMsW(this.m_pObj);}
			set { CkGzipU_putHeartbeatMsW(this.m_pObj, value); }
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_putHeartbeatMsW")]
		static extern void CkGzipU_putHeartbeatMsW(IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_lastErrorHtmlW")]
		static extern IntPtr CkGzipU_lastErrorHtmlW(IntPtr pObj);
		public string LastErrorHtml {
			get { return ckFromUni(CkGzipU_lastErrorHtmlW(this.m_pObj));}
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_lastErrorTextW")]
		static extern IntPtr CkGzipU_lastErrorTextW(IntPtr pObj);
		public string LastErrorText {
			get { return ckFromUni(CkGzipU_lastErrorTextW(this.m_pObj));}
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_lastErrorXmlW")]
		static extern IntPtr CkGzipU_lastErrorXmlW(IntPtr pObj);
		public string LastErrorXml {
			get { return ckFromUni(CkGzipU_lastErrorXmlW(this.m_pObj));}
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_getLastMethodSuccessW")]
		static extern int CkGzipU_getLastMethodSuccessW(IntPtr pObj);
		/// <summary>
		/// This property is set every time a method is called and indicates the success or failure
		/// of the method.
		/// </summary>
		public bool LastMethodSuccess {
			// LastMethodSuccess is the only way to tell success from failure for methods that
			// return byte arrays or strings, because those wrappers ignore the native int result.
			get { return CkGzipU_getLastMethodSuccessW(this.m_pObj) != 0;}
			set { CkGzipU_putLastMethodSuccessW(this.m_pObj, value ? 1 : 0);}
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_putLastMethodSuccessW")]
		static extern void CkGzipU_putLastMethodSuccessW(IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_lastModStrW")]
		static extern IntPtr CkGzipU_lastModStrW(IntPtr pObj);
		public string LastModStr {
			get { return ckFromUni(CkGzipU_lastModStrW(this.m_pObj));}
			set { CkGzipU_putLastModStrW(this.m_pObj, value); }
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_putLastModStrW")]
		static extern void CkGzipU_putLastModStrW(IntPtr pObj, string newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_getUseCurrentDateW")]
		static extern int CkGzipU_getUseCurrentDateW(IntPtr pObj);
		/// <summary>
		/// If true, the last modification to the archive will
		/// be set to the current date and time.
		/// </summary>
		public bool UseCurrentDate {
			get { return CkGzipU_getUseCurrentDateW(this.m_pObj) != 0;}
			set { CkGzipU_putUseCurrentDateW(this.m_pObj, value ? 1 : 0);}
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_putUseCurrentDateW")]
		static extern void CkGzipU_putUseCurrentDateW(IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_getVerboseLoggingW")]
		static extern int CkGzipU_getVerboseLoggingW(IntPtr pObj);
		/// <summary>
		/// Causes much more detailed logging to be included in LastErrorText, which can
		/// be useful in debugging.
		/// </summary>
		public bool VerboseLogging {
			get { return CkGzipU_getVerboseLoggingW(this.m_pObj) != 0;}
			set { CkGzipU_putVerboseLoggingW(this.m_pObj, value ? 1 : 0);}
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_putVerboseLoggingW")]
		static extern void CkGzipU_putVerboseLoggingW(IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_versionW")]
		static extern IntPtr CkGzipU_versionW(IntPtr pObj);
		public string Version {
			get { return ckFromUni(CkGzipU_versionW(this.m_pObj));}
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_CompressBdW")]
		static extern int CkGzipU_CompressBdW(IntPtr pObj, IntPtr binDat);
		/// <summary>
		/// Compresses the contents of binDat in place.
		/// </summary>
		/// <param name="binDat">The binary data.</param>
		/// <returns>true for success, false for failure.</returns>
		public bool CompressBd(Chilkat.BinData binDat)
		{
			// A null BinData is passed as IntPtr.Zero rather than rejected, so the native side
			// decides how a missing argument fails. The same null-to-zero mapping applies to every
			// object argument in this class.
			IntPtr inst_binDat = IntPtr.Zero;
			if (binDat != null) { inst_binDat = binDat.getImpl(); }
			// Native code returns an int status. Any nonzero value maps to true.
			return (CkGzipU_CompressBdW(this.m_pObj, inst_binDat) != 0);
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_CompressBdAsyncW")]
		static extern IntPtr CkGzipU_CompressBdAsyncW(IntPtr pObj, IntPtr binDat);
		/// <summary>
		/// Creates an asynchronous task to call the CompressBd method with the following arguments:
		/// binDat
		/// </summary>
		public Chilkat.Task CompressBdAsync(Chilkat.BinData binDat)
		{
			IntPtr inst_binDat = IntPtr.Zero;
			if (binDat != null) { inst_binDat = binDat.getImpl(); }
			// The async variants start no work themselves. They only wrap the returned native task
			// handle.
			IntPtr retObj = CkGzipU_CompressBdAsyncW(this.m_pObj, inst_binDat);
			Chilkat.Task obj = null;
			// A zero handle means the task could not be created, and the method then returns null
			// instead of a Task. Callers must check for null before starting the task.
			if (retObj != IntPtr.Zero) { obj = new Chilkat.Task(retObj); }
			return obj;
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_CompressFileW")]
		static extern int CkGzipU_CompressFileW(IntPtr pObj, string srcPath, string destPath);
		public bool CompressFile(string srcPath, string destPath)
		{
			int retVal = CkGzipU_CompressFileW(this.m_pObj, srcPath, destPath);

			return (retVal != 0);
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_CompressFileAsyncW")]
		static extern IntPtr CkGzipU_CompressFileAsyncW(IntPtr pObj, string srcPath, string destPath);
		/// <summary>
		/// Creates an asynchronous task to call the CompressFile method with the following arguments:
		/// srcPath
		/// destPath
		/// </summary>
		public Chilkat.Task CompressFileAsync(string srcPath, string destPath)
		{
			IntPtr retObj = CkGzipU_CompressFileAsyncW(this.m_pObj, srcPath, destPath);

			Chilkat.Task obj = null;
			if (retObj != IntPtr.Zero) { obj = new Chilkat.Task(retObj); }
			return obj;
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_CompressFile2W")]
		static extern int CkGzipU_CompressFile2W(IntPtr pObj, string srcPath, string embeddedFilename, string destPath);
		/// <summary>
		/// Compresses a file to the gzipped file destPath.
		/// </summary>
		/// <param name="srcPath">The path of the source file to be compressed.</param>
		/// <param name="embeddedFilename">The filename embedded within the gzip.</param>
		/// <param name="destPath">The path of the gzipped file to be created.</param>
		/// <returns>true for success, false for failure.</returns>
		public bool CompressFile2(string srcPath, string embeddedFilename, string destPath)
		{
			int retVal = CkGzipU_CompressFile2W(this.m_pObj, srcPath, embeddedFilename, destPath);

			return (retVal != 0);
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_CompressFile2AsyncW")]
		static extern IntPtr CkGzipU_CompressFile2AsyncW(IntPtr pObj, string srcPath, string embeddedFilename, string destPath);
		/// <summary>
		/// Creates an asynchronous task to call the CompressFile2 method with the following arguments:
		/// srcPath
		/// embeddedFilename
		/// destPath
		/// </summary>
		public Chilkat.Task CompressFile2Async(string srcPath, string embeddedFilename, string destPath)
		{
			IntPtr retObj = CkGzipU_CompressFile2AsyncW(this.m_pObj, srcPath, embeddedFilename, destPath);

			Chilkat.Task obj = null;
			if (retObj != IntPtr.Zero) { obj = new Chilkat.Task(retObj); }
			return obj;
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_CompressFileBdW")]
		static extern int CkGzipU_CompressFileBdW(IntPtr pObj, string filePath, IntPtr bd);
		/// <summary>
		/// Compresses a file and returns the gzipped data in bd.
		/// </summary>
		/// <param name="filePath">The file to compress to memory.</param>
		/// <param name="bd">The in-memory gzipped file.</param>
		/// <returns>true for success, false for failure.</returns>
		public bool CompressFileBd(string filePath, Chilkat.BinData bd)
		{
			IntPtr inst_bd = IntPtr.Zero;
			if (bd != null) { inst_bd = bd.getImpl(); }
			int retVal = CkGzipU_CompressFileBdW(this.m_pObj, filePath, inst_bd);

			return (retVal != 0);
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_CompressFileBdAsyncW")]
		static extern IntPtr CkGzipU_CompressFileBdAsyncW(IntPtr pObj, string filePath, IntPtr bd);
		/// <summary>
		/// Creates an asynchronous task to call the CompressFileBd method with the following arguments:
		/// filePath
		/// bd
		/// </summary>
		public Chilkat.Task CompressFileBdAsync(string filePath, Chilkat.BinData bd)
		{
			IntPtr inst_bd = IntPtr.Zero;
			if (bd != null) { inst_bd = bd.getImpl(); }
			IntPtr retObj = CkGzipU_CompressFileBdAsyncW(this.m_pObj, filePath, inst_bd);

			Chilkat.Task obj = null;
			if (retObj != IntPtr.Zero) { obj = new Chilkat.Task(retObj); }
			return obj;
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_CompressFileToMemW")]
		static extern int CkGzipU_CompressFileToMemW(IntPtr pObj, string inFilename, IntPtr pRetVal);
		public byte[] CompressFileToMem(string inFilename)
		{
			IntPtr ptr = newCkByteData();
			// The int status from native code is discarded. On failure, the bytes copied out of
			// the buffer are whatever native code left in it, so callers should check
			// LastMethodSuccess.
			CkGzipU_CompressFileToMemW(this.m_pObj, inFilename, ptr);

			byte[] bval = ckToBytes(ptr);
			disposeCkByteData(ptr);
			return bval;
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_CompressFileToMemAsyncW")]
		static extern IntPtr CkGzipU_CompressFileToMemAsyncW(IntPtr pObj, string inFilename);
		/// <summary>
		/// Creates an asynchronous task to call the CompressFileToMem method with the following arguments:
		/// inFilename
		/// </summary>
		public Chilkat.Task CompressFileToMemAsync(string inFilename)
		{
			IntPtr retObj = CkGzipU_CompressFileToMemAsyncW(this.m_pObj, inFilename);

			Chilkat.Task obj = null;
			if (retObj != IntPtr.Zero) { obj = new Chilkat.Task(retObj); }
			return obj;
		}

		/// <summary>
		/// Declared without a public wrapper in this class, as are the other memory-buffer entry
		/// points that take a raw inData pointer.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_CompressMemoryW")]
		static extern int CkGzipU_CompressMemoryW(IntPtr pObj, IntPtr inData, IntPtr pRetVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_CompressMemoryAsyncW")]
		static extern IntPtr CkGzipU_CompressMemoryAsyncW(IntPtr pObj, IntPtr inData);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_CompressMemToFileW")]
		static extern int CkGzipU_CompressMemToFileW(IntPtr pObj, IntPtr inData, string destPath);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_CompressMemToFileAsyncW")]
		static extern IntPtr CkGzipU_CompressMemToFileAsyncW(IntPtr pObj, IntPtr inData, string destPath);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_CompressSbW")]
		static extern int CkGzipU_CompressSbW(IntPtr pObj, IntPtr sb, string charset, IntPtr bd);
		/// <summary>
		/// Compresses the contents of sb in-memory
		/// and writes the gzipped output to the bd
		/// </summary>
		/// <param name="sb">The input string.</param>
		/// <param name="charset">The charset to use to convert the string to bytes.</param>
		/// <param name="bd">The compressed output.</param>
		/// <returns>true for success, false for failure.</returns>
		public bool CompressSb(Chilkat.StringBuilder sb, string charset, Chilkat.BinData bd)
		{
			IntPtr inst_sb = IntPtr.Zero;
			if (sb != null) { inst_sb = sb.getImpl(); }

			IntPtr inst_bd = IntPtr.Zero;
			if (bd != null) { inst_bd = bd.getImpl(); }

			int retVal = CkGzipU_CompressSbW(this.m_pObj, inst_sb, charset, inst_bd);

			return (retVal != 0);
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_CompressSbAsyncW")]
		static extern IntPtr CkGzipU_CompressSbAsyncW(IntPtr pObj, IntPtr sb, string charset, IntPtr bd);
		/// <summary>
		/// Creates an asynchronous task to call the CompressSb method with the following arguments:
		/// sb
		/// charset
		/// bd
		/// </summary>
		public Chilkat.Task CompressSbAsync(Chilkat.StringBuilder sb, string charset, Chilkat.BinData bd)
		{
			IntPtr inst_sb = IntPtr.Zero;
			if (sb != null) { inst_sb = sb.getImpl(); }

			IntPtr inst_bd = IntPtr.Zero;
			if (bd != null) { inst_bd = bd.getImpl(); }

			IntPtr retObj = CkGzipU_CompressSbAsyncW(this.m_pObj, inst_sb, charset, inst_bd);

			Chilkat.Task obj = null;
			if (retObj != IntPtr.Zero) { obj = new Chilkat.Task(retObj); }
			return obj;
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_CompressStringW")]
		static extern int CkGzipU_CompressStringW(IntPtr pObj, string inStr, string destCharset, IntPtr pRetVal);
		public byte[] CompressString(string inStr, string destCharset)
		{
			IntPtr ptr = newCkByteData();
			// The status is discarded here, as in the other byte-array methods. Success must be
			// read from LastMethodSuccess.
			CkGzipU_CompressStringW(this.m_pObj, inStr, destCharset, ptr);

			byte[] bval = ckToBytes(ptr);
			disposeCkByteData(ptr);
			return bval;
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_CompressStringAsyncW")]
		static extern IntPtr CkGzipU_CompressStringAsyncW(IntPtr pObj, string inStr, string destCharset);
		/// <summary>
		/// Creates an asynchronous task to call the CompressString method with the following arguments:
		/// inStr
		/// destCharset
		/// </summary>
		public Chilkat.Task CompressStringAsync(string inStr, string destCharset)
		{
			IntPtr retObj = CkGzipU_CompressStringAsyncW(this.m_pObj, inStr, destCharset);

			Chilkat.Task obj = null;
			if (retObj != IntPtr.Zero) { obj = new Chilkat.Task(retObj); }
			return obj;
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_compressStringENCW")]
		static extern IntPtr CkGzipU_compressStringENCW(IntPtr pObj, string inStr, string charset, string encoding);
		/// <summary>
		/// Gzip compresses a string and returns the gzipped data in an encoded string.
		/// </summary>
		/// <param name="inStr">The input string.</param>
		/// <param name="charset">The charset of the input string.</param>
		/// <param name="encoding">The encoding.</param>
		/// <returns>The compressed output.</returns>
		public string CompressStringENC(string inStr, string charset, string encoding)
		{
			// A zero or failure result is turned into a string by ckFromUni. What that string
			// holds for a zero pointer depends on ckFromUni, so check LastMethodSuccess rather
			// than the returned text.
			IntPtr strRetval = CkGzipU_compressStringENCW(this.m_pObj, inStr, charset, encoding);

			return ckFromUni(strRetval);
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_CompressStringToFileW")]
		static extern int CkGzipU_CompressStringToFileW(IntPtr pObj, string inStr, string destCharset, string destPath);
		/// <summary>
		/// Compresses a string and writes the gzipped output to a file.
		/// </summary>
		/// <param name="inStr">The string to compress.</param>
		/// <param name="destCharset">The character set for converting the string to bytes</param>
		/// <param name="destPath">The gzip file to be created.</param>
		/// <returns>true for success, false for failure.</returns>
		public bool CompressStringToFile(string inStr, string destCharset, string destPath)
		{
			int retVal = CkGzipU_CompressStringToFileW(this.m_pObj, inStr, destCharset, destPath);

			return (retVal != 0);
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_CompressStringToFileAsyncW")]
		static extern IntPtr CkGzipU_CompressStringToFileAsyncW(IntPtr pObj, string inStr, string destCharset, string destPath);
		/// <summary>
		/// Creates an asynchronous task to call the CompressStringToFile method with the following arguments:
		/// inStr
		/// destCharset
		/// destPath
		/// </summary>
		public Chilkat.Task CompressStringToFileAsync(string inStr, string destCharset, string destPath)
		{
			IntPtr retObj = CkGzipU_CompressStringToFileAsyncW(this.m_pObj, inStr, destCharset, destPath);

			Chilkat.Task obj = null;
			if (retObj != IntPtr.Zero) { obj = new Chilkat.Task(retObj); }
			return obj;
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_DecodeW")]
		static extern int CkGzipU_DecodeW(IntPtr pObj, string encodedStr, string encoding, IntPtr pRetVal);
		public byte[] Decode(string encodedStr, string encoding)
		{
			IntPtr ptr = newCkByteData();
			// encoding names how encodedStr is written. The decoded bytes are returned without any
			// decompression.
			CkGzipU_DecodeW(this.m_pObj, encodedStr, encoding, ptr);

			byte[] bval = ckToBytes(ptr);
			disposeCkByteData(ptr);
			return bval;
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_deflateStringENCW")]
		static extern IntPtr CkGzipU_deflateStringENCW(IntPtr pObj, string inString, string charsetName, string outputEncoding);
		public string DeflateStringENC(string inString, string charsetName, string outputEncoding)
		{
			IntPtr strRetval = CkGzipU_deflateStringENCW(this.m_pObj, inString, charsetName, outputEncoding);

			return ckFromUni(strRetval);
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_encodeW")]
		static extern IntPtr CkGzipU_encodeW(IntPtr pObj, IntPtr byteData, string encoding);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_ExamineFileW")]
		static extern int CkGzipU_ExamineFileW(IntPtr pObj, string filePath);
		/// <summary>
		/// Examines a gzipped file in order to obtain the contained filename and date/time
		/// properties. The file is not extracted at this time.
		/// </summary>
		/// <param name="filePath">The path of the gzipped file to be examined.</param>
		/// <returns>true for success, false for failure.</returns>
		public bool ExamineFile(string filePath)
		{
			// On success, header fields such as Filename and the last-modified time are left on
			// this object for later reads. Nothing is extracted.
			int retVal = CkGzipU_ExamineFileW(this.m_pObj, filePath);

			return (retVal != 0);
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_ExamineMemoryW")]
		static extern int CkGzipU_ExamineMemoryW(IntPtr pObj, IntPtr inGzData);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_GetDtW")]
		static extern IntPtr CkGzipU_GetDtW(IntPtr pObj);
		/// <summary>
		/// Returns the last-modified date/time for the embedded filename of a
		/// compressed file.
		/// </summary>
		public Chilkat.CkDateTime GetDt()
		{
			// Native code allocates a new date object. A zero pointer means there is no date, and
			// null is returned.
			IntPtr retI = CkGzipU_GetDtW(this.m_pObj);
			Chilkat.CkDateTime retObj = null;
			if (retI == IntPtr.Zero) { return retObj; }
			// The returned CkDateTime takes ownership of the native pointer, through the same kind
			// of IntPtr constructor as this class.
			retObj = new Chilkat.CkDateTime(retI);
			return retObj;
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_GetGzipInfoW")]
		static extern int CkGzipU_GetGzipInfoW(IntPtr pObj, string filePath, IntPtr json);
		/// <summary>
		/// Examines the gzip header of an existing .gz file and returns information about the .gz file.
		/// </summary>
		/// <param name="filePath">The path of the .gz file.</param>
		/// <param name="json">Where the .gz file information is filled and returned in JSON form</param>
		/// <returns>true if successful, false if unsuccessful.</returns>
		public bool GetGzipInfo(string filePath, Chilkat.JsonObject json)
		{
			IntPtr inst_json = IntPtr.Zero;
			if (json != null) { inst_json = json.getImpl(); }
			// json is filled in place, so the caller must pass a live JsonObject. A null is sent
			// as IntPtr.Zero.
			int retVal = CkGzipU_GetGzipInfoW(this.m_pObj, filePath, inst_json);

			return (retVal != 0);
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_GetGzipInfoBdW")]
		static extern int CkGzipU_GetGzipInfoBdW(IntPtr pObj, IntPtr bd, IntPtr json);
		/// <summary>
		/// Examines the gzip header of an in-memory gzip file and returns information about the .gz file.
		/// </summary>
		/// <param name="bd">BinData containing the .gz file.</param>
		/// <param name="json">Where the .gz file information is filled and returned in JSON form</param>
		/// <returns>true if successful, false if unsuccessful.</returns>
		public bool GetGzipInfoBd(Chilkat.BinData bd, Chilkat.JsonObject json)
		{
			IntPtr inst_bd = IntPtr.Zero;
			if (bd != null) { inst_bd = bd.getImpl(); }

			IntPtr inst_json = IntPtr.Zero;
			if (json != null) { inst_json = json.getImpl(); }
			int retVal = CkGzipU_GetGzipInfoBdW(this.m_pObj, inst_bd, inst_json);

			return (retVal != 0);
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_inflateStringENCW")]
		static extern IntPtr CkGzipU_inflateStringENCW(IntPtr pObj, string inString, string convertFromCharset, string inputEncoding);
		public string InflateStringENC(string inString, string convertFromCharset, string inputEncoding)
		{
			IntPtr strRetval = CkGzipU_inflateStringENCW(this.m_pObj, inString, convertFromCharset, inputEncoding);

			return ckFromUni(strRetval);
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_IsGzipW")]
		static extern int CkGzipU_IsGzipW(IntPtr pObj, IntPtr bd);
		public bool IsGzip(Chilkat.BinData bd)
		{
			IntPtr inst_bd = IntPtr.Zero;
			if (bd != null) { inst_bd = bd.getImpl(); }
			// Only checks whether bd holds gzip data. Both "not gzip" and "bd is null" come back
			// as false.
			int retVal = CkGzipU_IsGzipW(this.m_pObj, inst_bd);

			return (retVal != 0);
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_LoadTaskCallerW")]
		static extern int CkGzipU_LoadTaskCallerW(IntPtr pObj, IntPtr task);
		/// <summary>
		/// Binds this object to the native caller of a running task. task is sent as a raw handle
		/// and is not retained here.
		/// </summary>
		public bool LoadTaskCaller(Chilkat.Task task)
		{
			IntPtr inst_task = IntPtr.Zero;
			if (task != null) { inst_task = task.getImpl(); }
			int retVal = CkGzipU_LoadTaskCallerW(this.m_pObj, inst_task);

			return (retVal != 0);
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_ReadFileW")]
		static extern int CkGzipU_ReadFileW(IntPtr pObj, string path, IntPtr pRetVal);
		public byte[] ReadFile(string path)
		{
			IntPtr ptr = newCkByteData();
			// Reads the file's bytes as they are stored. Like the other byte-array methods, it
			// gives no failure signal other than LastMethodSuccess.
			CkGzipU_ReadFileW(this.m_pObj, path, ptr);

			byte[] bval = ckToBytes(ptr);
			disposeCkByteData(ptr);
			return bval;
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_SetDtW")]
		static extern int CkGzipU_SetDtW(IntPtr pObj, IntPtr dt);
		/// <summary>
		/// Sets the last-modified date/time for the embedded filename of a compressed file.
		/// </summary>
		public bool SetDt(Chilkat.CkDateTime dt)
		{
			IntPtr inst_dt = IntPtr.Zero;
			if (dt != null) { inst_dt = dt.getImpl(); }
			// A null dt is sent as IntPtr.Zero, and native code decides whether that fails.
			int retVal = CkGzipU_SetDtW(this.m_pObj, inst_dt);

			return (retVal != 0);
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_SetExtraDataW")]
		static extern int CkGzipU_SetExtraDataW(IntPtr pObj, string encodedData, string encoding);
		/// <summary>
		/// Sets the extra field of the gzip header. The argument should
		/// be encoded according to the encoding arg.
		/// </summary>
		/// <param name="encodedData">The encoded string.</param>
		/// <param name="encoding">The encoding.</param>
		/// <returns>true for success, false for failure.</returns>
		public bool SetExtraData(string encodedData, string encoding)
		{
			// encodedData is decoded according to encoding before it is stored as the header extra
			// field.
			int retVal = CkGzipU_SetExtraDataW(this.m_pObj, encodedData, encoding);

			return (retVal != 0);
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_UncompressBdW")]
		static extern int CkGzipU_UncompressBdW(IntPtr pObj, IntPtr binDat);
		/// <summary>
		/// Uncompresses the contents of binDat in place.
		/// </summary>
		/// <param name="binDat">The binary data.</param>
		/// <returns>true for success, false for failure.</returns>
		public bool UncompressBd(Chilkat.BinData binDat)
		{
			IntPtr inst_binDat = IntPtr.Zero;
			if (binDat != null) { inst_binDat = binDat.getImpl(); }
			// The data in binDat is replaced by its uncompressed form. On failure, the contents
			// are whatever native code leaves.
			int retVal = CkGzipU_UncompressBdW(this.m_pObj, inst_binDat);

			return (retVal != 0);
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_UncompressBdAsyncW")]
		static extern IntPtr CkGzipU_UncompressBdAsyncW(IntPtr pObj, IntPtr binDat);
		/// <summary>
		/// Creates an asynchronous task to call the UncompressBd method with the following arguments:
		/// binDat
		/// </summary>
		public Chilkat.Task UncompressBdAsync(Chilkat.BinData binDat)
		{
			IntPtr inst_binDat = IntPtr.Zero;
			if (binDat != null) { inst_binDat = binDat.getImpl(); }
			IntPtr retObj = CkGzipU_UncompressBdAsyncW(this.m_pObj, inst_binDat);
			Chilkat.Task obj = null;
			if (retObj != IntPtr.Zero) { obj = new Chilkat.Task(retObj); }
			return obj;
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_UncompressBdToFileW")]
		static extern int CkGzipU_UncompressBdToFileW(IntPtr pObj, IntPtr bd, string filePath);
		/// <summary>
		/// Uncompresses the contents of bd and writes the uncompressed data to a file.
		/// </summary>
		/// <param name="bd">The compressed data.</param>
		/// <param name="filePath">The file to be created.</param>
		/// <returns>true for success, false for failure.</returns>
		public bool UncompressBdToFile(Chilkat.BinData bd, string filePath)
		{
			IntPtr inst_bd = IntPtr.Zero;
			if (bd != null) { inst_bd = bd.getImpl(); }

			int retVal = CkGzipU_UncompressBdToFileW(this.m_pObj, inst_bd, filePath);

			return (retVal != 0);
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_UncompressBdToFileAsyncW")]
		static extern IntPtr CkGzipU_UncompressBdToFileAsyncW(IntPtr pObj, IntPtr bd, string filePath);
		/// <summary>
		/// Creates an asynchronous task to call the UncompressBdToFile method with the following arguments:
		/// bd
		/// filePath
		/// </summary>
		public Chilkat.Task UncompressBdToFileAsync(Chilkat.BinData bd, string filePath)
		{
			IntPtr inst_bd = IntPtr.Zero;
			if (bd != null) { inst_bd = bd.getImpl(); }

			IntPtr retObj = CkGzipU_UncompressBdToFileAsyncW(this.m_pObj, inst_bd, filePath);

			Chilkat.Task obj = null;
			if (retObj != IntPtr.Zero) { obj = new Chilkat.Task(retObj); }
			return obj;
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_UncompressFileW")]
		static extern int CkGzipU_UncompressFileW(IntPtr pObj, string srcPath, string destPath);
		/// <summary>
		/// Uncompresses the contents of a gzipped file.
		/// </summary>
		/// <param name="srcPath">The path of the gzipped file.</param>
		/// <param name="destPath">The path of the uncompressed file to be created.</param>
		/// <returns>true for success, false for failure.</returns>
		public bool UncompressFile(string srcPath, string destPath)
		{
			int retVal = CkGzipU_UncompressFileW(this.m_pObj, srcPath, destPath);

			return (retVal != 0);
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_UncompressFileAsyncW")]
		static extern IntPtr CkGzipU_UncompressFileAsyncW(IntPtr pObj, string srcPath, string destPath);
		/// <summary>
		/// Creates an asynchronous task to call the UncompressFile method with the following arguments:
		/// srcPath
		/// destPath
		/// </summary>
		public Chilkat.Task UncompressFileAsync(string srcPath, string destPath)
		{
			IntPtr retObj = CkGzipU_UncompressFileAsyncW(this.m_pObj, srcPath, destPath);

			Chilkat.Task obj = null;
			if (retObj != IntPtr.Zero) { obj = new Chilkat.Task(retObj); }
			return obj;
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_UncompressFileToMemW")]
		static extern int CkGzipU_UncompressFileToMemW(IntPtr pObj, string srcPath, IntPtr pRetVal);
		public byte[] UncompressFileToMem(string srcPath)
		{
			IntPtr ptr = newCkByteData();
			CkGzipU_UncompressFileToMemW(this.m_pObj, srcPath, ptr);

			byte[] bval = ckToBytes(ptr);
			disposeCkByteData(ptr);
			return bval;
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_UncompressFileToMemAsyncW")]
		static extern IntPtr CkGzipU_UncompressFileToMemAsyncW(IntPtr pObj, string srcPath);
		/// <summary>
		/// Creates an asynchronous task to call the UncompressFileToMem method with the following arguments:
		/// srcPath
		/// </summary>
		public Chilkat.Task UncompressFileToMemAsync(string srcPath)
		{
			IntPtr retObj = CkGzipU_UncompressFileToMemAsyncW(this.m_pObj, srcPath);

			Chilkat.Task obj = null;
			if (retObj != IntPtr.Zero) { obj = new Chilkat.Task(retObj); }
			return obj;
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_uncompressFileToStringW")]
		static extern IntPtr CkGzipU_uncompressFileToStringW(IntPtr pObj, string srcPath, string charset);
		/// <summary>
		/// Uncompresses the contents of a Gzipped file and returns the contents as a string.
		/// </summary>
		/// <param name="srcPath">The path of the gzipped file.</param>
		/// <param name="charset">The charset of the uncompressed data.</param>
		/// <returns>The uncompressed data converted to a string.</returns>
		public string UncompressFileToString(string srcPath, string charset)
		{
			IntPtr strRetval = CkGzipU_uncompressFileToStringW(this.m_pObj, srcPath, charset);

			return ckFromUni(strRetval);
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_UncompressFileToStringAsyncW")]
		static extern IntPtr CkGzipU_UncompressFileToStringAsyncW(IntPtr pObj, string srcPath, string charset);
		/// <summary>
		/// Creates an asynchronous task to call the UncompressFileToString method with the following arguments:
		/// srcPath
		/// charset
		/// </summary>
		public Chilkat.Task UncompressFileToStringAsync(string srcPath, string charset)
		{
			IntPtr retObj = CkGzipU_UncompressFileToStringAsyncW(this.m_pObj, srcPath, charset);

			Chilkat.Task obj = null;
			if (retObj != IntPtr.Zero) { obj = new Chilkat.Task(retObj); }
			return obj;
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_UncompressMemoryW")]
		static extern int CkGzipU_UncompressMemoryW(IntPtr pObj, IntPtr inData, IntPtr pRetVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_UncompressMemoryAsyncW")]
		static extern IntPtr CkGzipU_UncompressMemoryAsyncW(IntPtr pObj, IntPtr inData);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_UncompressMemToFileW")]
		static extern int CkGzipU_UncompressMemToFileW(IntPtr pObj, IntPtr inData, string destPath);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_UncompressMemToFileAsyncW")]
		static extern IntPtr CkGzipU_UncompressMemToFileAsyncW(IntPtr pObj, IntPtr inData, string destPath);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_uncompressStringW")]
		static extern IntPtr CkGzipU_uncompressStringW(IntPtr pObj, IntPtr inData, string inCharset);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_UncompressStringAsyncW")]
		static extern IntPtr CkGzipU_UncompressStringAsyncW(IntPtr pObj, IntPtr inData, string inCharset);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_uncompressStringENCW")]
		static extern IntPtr CkGzipU_uncompressStringENCW(IntPtr pObj, string inStr, string charset, string encoding);
		/// <summary>
		/// Uncompresses a gzipped string and returns the uncompressed string.
		/// </summary>
		/// <param name="inStr">The input string.</param>
		/// <param name="charset">The charset of the uncompressed output string.</param>
		/// <param name="encoding">The encoding of the input data.</param>
		/// <returns>The uncompressed output string.</returns>
		public string UncompressStringENC(string inStr, string charset, string encoding)
		{
			IntPtr strRetval = CkGzipU_uncompressStringENCW(this.m_pObj, inStr, charset, encoding);

			return ckFromUni(strRetval);
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_UnTarGzW")]
		static extern int CkGzipU_UnTarGzW(IntPtr pObj, string gzPath, string destDir, int bNoAbsolute);
		public bool UnTarGz(string gzPath, string destDir, bool bNoAbsolute)
		{
			// bNoAbsolute is converted to 1 or 0. Its effect on absolute entry paths inside the
			// archive is handled entirely in native code.
			int retVal = CkGzipU_UnTarGzW(this.m_pObj, gzPath, destDir, bNoAbsolute ? 1 : 0);

			return (retVal != 0);
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_UnTarGzAsyncW")]
		static extern IntPtr CkGzipU_UnTarGzAsyncW(IntPtr pObj, string gzPath, string destDir, int bNoAbsolute);
		/// <summary>
		/// Creates an asynchronous task to call the UnTarGz method with the following arguments:
		/// gzPath
		/// destDir
		/// bNoAbsolute
		/// </summary>
		public Chilkat.Task UnTarGzAsync(string gzPath, string destDir, bool bNoAbsolute)
		{
			IntPtr retObj = CkGzipU_UnTarGzAsyncW(this.m_pObj, gzPath, destDir, bNoAbsolute ? 1 : 0);

			Chilkat.Task obj = null;
			if (retObj != IntPtr.Zero) { obj = new Chilkat.Task(retObj); }
			return obj;
		}

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_WriteFileW")]
		static extern int CkGzipU_WriteFileW(IntPtr pObj, string path, IntPtr binaryData);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode, EntryPoint="CkGzipU_xfdlToXmlW")]
		static extern IntPtr CkGzipU_xfdlToXmlW(IntPtr pObj, string xfldData);
		/// <summary>
		/// The input is passed through as a string. No decoding or validation takes place in
		/// managed code.
		/// </summary>
		public string XfdlToXml(string xfldData)
		{
			IntPtr strRetval = CkGzipU_xfdlToXmlW(this.m_pObj, xfldData);

			return ckFromUni(strRetval);
		}
	}
}
