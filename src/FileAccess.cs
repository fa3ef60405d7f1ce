/*
 * Wraps a native file-access object behind a managed class, forwarding every property and method
 * through P/Invoke into the chilkatDnNative library. The constructor creates the native object,
 * every later call passes its handle as the first argument, and disposeUnmanaged releases it once,
 * either when called or from the finalizer. Strings travel in as UTF-16 pointers and come back as
 * raw pointers converted by ckFromUni, byte results pass through a temporary native buffer, and
 * other wrapper objects are handed over by their own handle. Methods such as FileRead, FileSeek,
 * Truncate and FileClose take no path, so they act on whatever file an earlier open call left in
 * the native object.
 */
namespace Chilkat {
	using System;
	using System.Runtime.InteropServices;

	// Definition of the C# class used to call the C Language features in chilkatDnNative.dll:

	public class FileAccess : CkObject
	{
		/// <summary>
		/// True while this wrapper still owns a native object that must be released;
		/// disposeUnmanaged clears it before releasing so a second call, such as the finalizer
		/// after an explicit dispose, does nothing.
		/// </summary>
		private bool m_needDisposal;
		/// <summary>
		/// Handle to the native object that every extern below receives as its first argument; set
		/// to IntPtr.Zero once disposeUnmanaged has released it, after which calls pass a zero
		/// handle to the library.
		/// </summary>
		private System.IntPtr m_pObj;
			/// <summary>
			/// Each extern binds a named export of chilkatDnNative, and string parameters marked
			/// LPWStr reach native code as null-terminated UTF-16 pointers that stay valid only for
			/// the duration of the call.
			/// </summary>
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_CreateW", CharSet=CharSet.Unicode)]
			static extern
			System.IntPtr CkFileAccessU_CreateW();
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_DisposeW", CharSet=CharSet.Unicode)]
			static extern
			void CkFileAccessU_DisposeW(System.IntPtr pObj);
			/// <summary>
			/// String results are declared as IntPtr rather than string so the interop marshaler
			/// does not take over and free the returned native buffer; the managed wrapper converts
			/// the pointer with ckFromUni instead.
			/// </summary>
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_currentDirW", CharSet=CharSet.Unicode)]
			static extern
			System.IntPtr CkFileAccessU_currentDirW(System.IntPtr pObj);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_debugLogFilePathW", CharSet=CharSet.Unicode)]
			static extern
			System.IntPtr CkFileAccessU_debugLogFilePathW(System.IntPtr pObj);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_putDebugLogFilePathW", CharSet=CharSet.Unicode)]
			static extern
			void CkFileAccessU_putDebugLogFilePathW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
			/// <summary>
			/// Native flags come back as int and the property wrappers map any nonzero value to
			/// true, so a native 1 or 2 both read as true.
			/// </summary>
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_getEndOfFileW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_getEndOfFileW(System.IntPtr pObj);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_getFileOpenErrorW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_getFileOpenErrorW(System.IntPtr pObj);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_fileOpenErrorMsgW", CharSet=CharSet.Unicode)]
			static extern
			System.IntPtr CkFileAccessU_fileOpenErrorMsgW(System.IntPtr pObj);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_lastErrorHtmlW", CharSet=CharSet.Unicode)]
			static extern
			System.IntPtr CkFileAccessU_lastErrorHtmlW(System.IntPtr pObj);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_lastErrorTextW", CharSet=CharSet.Unicode)]
			static extern
			System.IntPtr CkFileAccessU_lastErrorTextW(System.IntPtr pObj);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_lastErrorXmlW", CharSet=CharSet.Unicode)]
			static extern
			System.IntPtr CkFileAccessU_lastErrorXmlW(System.IntPtr pObj);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_getLastMethodSuccessW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_getLastMethodSuccessW(System.IntPtr pObj);
			/// <summary>
			/// Setters for boolean properties take an int; the managed side sends exactly 1 for
			/// true and 0 for false.
			/// </summary>
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_putLastMethodSuccessW", CharSet=CharSet.Unicode)]
			static extern
			void CkFileAccessU_putLastMethodSuccessW(System.IntPtr pObj, int newVal);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_getLockFileOnOpenW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_getLockFileOnOpenW(System.IntPtr pObj);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_putLockFileOnOpenW", CharSet=CharSet.Unicode)]
			static extern
			void CkFileAccessU_putLockFileOnOpenW(System.IntPtr pObj, int newVal);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_getVerboseLoggingW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_getVerboseLoggingW(System.IntPtr pObj);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_putVerboseLoggingW", CharSet=CharSet.Unicode)]
			static extern
			void CkFileAccessU_putVerboseLoggingW(System.IntPtr pObj, int newVal);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_versionW", CharSet=CharSet.Unicode)]
			static extern
			System.IntPtr CkFileAccessU_versionW(System.IntPtr pObj);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_AppendAnsiW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_AppendAnsiW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string text);
			/// <summary>
			/// Other wrapper objects, such as BinData and StringBuilder, cross the boundary as
			/// their native handles obtained through getImpl, not as managed references.
			/// </summary>
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_AppendBdW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_AppendBdW(System.IntPtr pObj, System.IntPtr bd);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_AppendSbW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_AppendSbW(System.IntPtr pObj, System.IntPtr sb, [MarshalAs(UnmanagedType.LPWStr)] string charset);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_AppendTextW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_AppendTextW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string str, [MarshalAs(UnmanagedType.LPWStr)] string charset);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_AppendUnicodeBOMW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_AppendUnicodeBOMW(System.IntPtr pObj);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_AppendUtf8BOMW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_AppendUtf8BOMW(System.IntPtr pObj);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_DirAutoCreateW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_DirAutoCreateW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filePath);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_DirCreateW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_DirCreateW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string dirPath);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_DirDeleteW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_DirDeleteW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string dirPath);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_DirEnsureExistsW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_DirEnsureExistsW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string dirPath);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_DirExistsW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_DirExistsW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string dirPath);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_FileCloseW", CharSet=CharSet.Unicode)]
			static extern
			void CkFileAccessU_FileCloseW(System.IntPtr pObj);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_FileContentsEqualW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_FileContentsEqualW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filePath1, [MarshalAs(UnmanagedType.LPWStr)] string filePath2);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_FileCopyW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_FileCopyW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string existingFilepath, [MarshalAs(UnmanagedType.LPWStr)] string newFilepath, int failIfExists);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_FileDeleteW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_FileDeleteW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filePath);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_FileExistsW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_FileExistsW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filePath);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_FileExists3W", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_FileExists3W(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string path);
			/// <summary>
			/// The four uint arguments go to native code unchanged; the managed wrapper does not
			/// check or combine them.
			/// </summary>
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_FileOpenW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_FileOpenW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filePath, uint accessMode, uint shareMode, uint createDisposition, uint attributes);
			/// <summary>
			/// FileRead, ReadBlock and ReadEntireFile fill a native byte buffer passed as pRetVal
			/// that the caller allocates and frees, instead of returning bytes directly.
			/// </summary>
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_FileReadW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_FileReadW(System.IntPtr pObj, int maxNumBytes, System.IntPtr pRetVal);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_FileReadBdW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_FileReadBdW(System.IntPtr pObj, int maxNumBytes, System.IntPtr binData);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_FileRenameW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_FileRenameW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string existingFilepath, [MarshalAs(UnmanagedType.LPWStr)] string newFilepath);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_FileSeekW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_FileSeekW(System.IntPtr pObj, int offset, int origin);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_FileSizeW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_FileSizeW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filePath);
			/// <summary>
			/// Returns a 64-bit count, unlike FileSizeW, which returns int and so can only carry
			/// values up to Int32.MaxValue.
			/// </summary>
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_FileSize64W", CharSet=CharSet.Unicode)]
			static extern
			long CkFileAccessU_FileSize64W(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filePath);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_fileSizeStrW", CharSet=CharSet.Unicode)]
			static extern
			System.IntPtr CkFileAccessU_fileSizeStrW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filePath);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_FileTypeW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_FileTypeW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string path);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_FileWriteW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_FileWriteW(System.IntPtr pObj, System.IntPtr data);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_FileWriteBdW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_FileWriteBdW(System.IntPtr pObj, System.IntPtr binData, int offset, int numBytes);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_genBlockIdW", CharSet=CharSet.Unicode)]
			static extern
			System.IntPtr CkFileAccessU_genBlockIdW(System.IntPtr pObj, int index, int length, [MarshalAs(UnmanagedType.LPWStr)] string encoding);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_getDirectoryNameW", CharSet=CharSet.Unicode)]
			static extern
			System.IntPtr CkFileAccessU_getDirectoryNameW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string path);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_getExtensionW", CharSet=CharSet.Unicode)]
			static extern
			System.IntPtr CkFileAccessU_getExtensionW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string path);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_getFileNameW", CharSet=CharSet.Unicode)]
			static extern
			System.IntPtr CkFileAccessU_getFileNameW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string path);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_getFileNameWithoutExtensionW", CharSet=CharSet.Unicode)]
			static extern
			System.IntPtr CkFileAccessU_getFileNameWithoutExtensionW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string path);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_GetFileTimeW", CharSet=CharSet.Unicode)]
			static extern
			System.IntPtr CkFileAccessU_GetFileTimeW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string path, int which);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_getFileTimeStrW", CharSet=CharSet.Unicode)]
			static extern
			System.IntPtr CkFileAccessU_getFileTimeStrW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string path, int which);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_GetLastModifiedW", CharSet=CharSet.Unicode)]
			static extern
			System.IntPtr CkFileAccessU_GetLastModifiedW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string path);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_GetNumBlocksW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_GetNumBlocksW(System.IntPtr pObj, int blockSize);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_getTempFilenameW", CharSet=CharSet.Unicode)]
			static extern
			System.IntPtr CkFileAccessU_getTempFilenameW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string dirPath, [MarshalAs(UnmanagedType.LPWStr)] string prefix);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_OpenForAppendW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_OpenForAppendW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filePath);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_OpenForReadW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_OpenForReadW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filePath);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_OpenForReadWriteW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_OpenForReadWriteW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filePath);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_OpenForWriteW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_OpenForWriteW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filePath);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_readBinaryToEncodedW", CharSet=CharSet.Unicode)]
			static extern
			System.IntPtr CkFileAccessU_readBinaryToEncodedW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filePath, [MarshalAs(UnmanagedType.LPWStr)] string encoding);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_ReadBlockW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_ReadBlockW(System.IntPtr pObj, int blockIndex, int blockSize, System.IntPtr pRetVal);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_ReadBlockBdW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_ReadBlockBdW(System.IntPtr pObj, int blockIndex, int blockSize, System.IntPtr bd);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_ReadEntireFileW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_ReadEntireFileW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filePath, System.IntPtr pRetVal);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_readEntireTextFileW", CharSet=CharSet.Unicode)]
			static extern
			System.IntPtr CkFileAccessU_readEntireTextFileW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filePath, [MarshalAs(UnmanagedType.LPWStr)] string charset);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_ReadNextFragmentW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_ReadNextFragmentW(System.IntPtr pObj, int startAtBeginning, [MarshalAs(UnmanagedType.LPWStr)] string beginMarker, [MarshalAs(UnmanagedType.LPWStr)] string endMarker, [MarshalAs(UnmanagedType.LPWStr)] string charset, System.IntPtr sb);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_ReassembleFileW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_ReassembleFileW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string partsDirPath, [MarshalAs(UnmanagedType.LPWStr)] string partPrefix, [MarshalAs(UnmanagedType.LPWStr)] string partExtension, [MarshalAs(UnmanagedType.LPWStr)] string reassembledFilename);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_ReplaceStringsW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_ReplaceStringsW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filePath, [MarshalAs(UnmanagedType.LPWStr)] string charset, [MarshalAs(UnmanagedType.LPWStr)] string existingString, [MarshalAs(UnmanagedType.LPWStr)] string replacementString);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_SetCurrentDirW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_SetCurrentDirW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string dirPath);
			/// <summary>
			/// Each of the three time handles may be IntPtr.Zero; the managed wrapper sends zero
			/// for any CkDateTime argument that is null.
			/// </summary>
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_SetFileTimesW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_SetFileTimesW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filePath, System.IntPtr createTime, System.IntPtr lastAccessTime, System.IntPtr lastModTime);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_SetLastModifiedW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_SetLastModifiedW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filePath, System.IntPtr lastModified);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_SplitFileW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_SplitFileW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string fileToSplit, [MarshalAs(UnmanagedType.LPWStr)] string partPrefix, [MarshalAs(UnmanagedType.LPWStr)] string partExtension, int partSize, [MarshalAs(UnmanagedType.LPWStr)] string destDir);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_SymlinkCreateW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_SymlinkCreateW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string targetPath, [MarshalAs(UnmanagedType.LPWStr)] string linkPath);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_symlinkTargetW", CharSet=CharSet.Unicode)]
			static extern
			System.IntPtr CkFileAccessU_symlinkTargetW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string linkPath);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_TreeDeleteW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_TreeDeleteW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string path);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_TruncateW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_TruncateW(System.IntPtr pObj);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_WriteEntireFileW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_WriteEntireFileW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filePath, System.IntPtr fileData);
			[DllImport("chilkatDnNative", EntryPoint="CkFileAccessU_WriteEntireTextFileW", CharSet=CharSet.Unicode)]
			static extern
			int CkFileAccessU_WriteEntireTextFileW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filePath, [MarshalAs(UnmanagedType.LPWStr)] string textData, [MarshalAs(UnmanagedType.LPWStr)] string charset, int includedPreamble);
	

		// Constructor
		public FileAccess()
		  {
		    // Creates a fresh native object; this instance now owns it and will release it in
		    // disposeUnmanaged.
		    m_pObj = CkFileAccessU_CreateW();
		    m_needDisposal = true;
		  }

		/// <summary>
		/// Wraps an existing native handle and takes ownership of it, so the handle is released
		/// when this wrapper is disposed or finalized and must not be released again elsewhere.
		/// </summary>
		public FileAccess(System.IntPtr p)
		  {
		    m_pObj = p;
		    m_needDisposal = true;
		  }

		// Releases the unmanaged object referenced by this object.
		protected override void disposeUnmanaged()
	    {
			// The flag is cleared and the field zeroed before the native release, so if this runs
			// twice, say once explicitly and once from the finalizer, the second pass sees false
			// and skips CkFileAccessU_DisposeW.
			if (m_needDisposal) {
				m_needDisposal = false;
				// The handle is copied to a local so m_pObj is already zero when the native
				// dispose runs, leaving no live field that points at released memory.
				System.IntPtr tmp = m_pObj;
				m_pObj = System.IntPtr.Zero;
				CkFileAccessU_DisposeW(tmp);
			}
		}

		// Destructor.
		~FileAccess()
		  {
		    // Runs on the finalizer thread when the wrapper is collected without an earlier
		    // dispose; because of the flag check, an object that was already disposed is not
		    // released twice.
		    disposeUnmanaged();
		  }

		/// <summary>
		/// Exposes the raw native handle so other wrappers can pass this object into their own
		/// native calls, the same pattern this class uses with bd.getImpl(); returns IntPtr.Zero
		/// after disposal.
		/// </summary>
		public System.IntPtr getImpl()
		  {
		    return m_pObj;
		  }


		/// <summary>
		/// Read-only; the value comes from the native object on every access and is not cached on
		/// the managed side.
		/// </summary>
		public string CurrentDir {
			get { return ckFromUni(CkFileAccessU_currentDirW(m_pObj)); }
		}

		/// <summary>
		/// The setter passes the managed string straight to native code as a UTF-16 pointer; a null
		/// value arrives there as a null pointer.
		/// </summary>
		public string DebugLogFilePath {
			get { return ckFromUni(CkFileAccessU_debugLogFilePathW(m_pObj)); }
			set { CkFileAccessU_putDebugLogFilePathW(m_pObj, value); }
		}

		/// <summary>
		/// Reflects the native object's state for the file opened earlier, so it is only meaningful
		/// after one of the open methods and before FileClose.
		/// </summary>
		public bool EndOfFile {
			get { return CkFileAccessU_getEndOfFileW(m_pObj) != 0; }

		}

		/// <summary>
		/// Returned as the raw native int with no conversion, so its meaning is whatever code the
		/// library stores after an open attempt.
		/// </summary>
		public int FileOpenError {
			get { return CkFileAccessU_getFileOpenErrorW(m_pObj); }

		}

		public string FileOpenErrorMsg {
			get { return ckFromUni(CkFileAccessU_fileOpenErrorMsgW(m_pObj)); }
		}

		/// <summary>
		/// LastErrorHtml, LastErrorText and LastErrorXml each read the same native object's
		/// last-error state in a different form; each access makes a new native call.
		/// </summary>
		public string LastErrorHtml {
			get { return ckFromUni(CkFileAccessU_lastErrorHtmlW(m_pObj)); }
		}

		public string LastErrorText {
			get { return ckFromUni(CkFileAccessU_lastErrorTextW(m_pObj)); }
		}

		public string LastErrorXml {
			get { return ckFromUni(CkFileAccessU_lastErrorXmlW(m_pObj)); }
		}

		/// <summary>
		/// Writable from managed code as well; the setter stores 1 or 0 in the native object, which
		/// later native calls may overwrite.
		/// </summary>
		public bool LastMethodSuccess {
			get { return CkFileAccessU_getLastMethodSuccessW(m_pObj) != 0; }
			set { CkFileAccessU_putLastMethodSuccessW(m_pObj, value ? 1 : 0); }
		}

		/// <summary>
		/// Stored in the native object, so changing it affects open calls made afterwards, not a
		/// file that is already open.
		/// </summary>
		public bool LockFileOnOpen {
			get { return CkFileAccessU_getLockFileOnOpenW(m_pObj) != 0; }
			set { CkFileAccessU_putLockFileOnOpenW(m_pObj, value ? 1 : 0); }
		}

		public bool VerboseLogging {
			get { return CkFileAccessU_getVerboseLoggingW(m_pObj) != 0; }
			set { CkFileAccessU_putVerboseLoggingW(m_pObj, value ? 1 : 0); }
		}

		public string Version {
			get { return ckFromUni(CkFileAccessU_versionW(m_pObj)); }
		}


		// ----------------------
		// Method Definitions:
		// ----------------------
		public bool AppendAnsi(string text)
		{
		    
		    // AppendAnsi and the other Append methods take no path and write to the file the
		    // native object currently holds open; the native int result becomes true when nonzero.
		    return (CkFileAccessU_AppendAnsiW(m_pObj, text) != 0);
		}
		public bool AppendBd(BinData bd)
		{
		    
		    // A null BinData is sent as IntPtr.Zero rather than raising an exception in managed
		    // code, leaving the handling of that case to the native library.
		    return (CkFileAccessU_AppendBdW(m_pObj, (bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0);
		}
		public bool AppendSb(StringBuilder sb, string charset)
		{
		    
		    // Both the StringBuilder handle and the charset name are forwarded; a null sb becomes
		    // IntPtr.Zero, as in AppendBd.
		    return (CkFileAccessU_AppendSbW(m_pObj, (sb == null) ? System.IntPtr.Zero : sb.getImpl(), charset) != 0);
		}
		public bool AppendText(string str, string charset)
		{
		    
		    return (CkFileAccessU_AppendTextW(m_pObj, str, charset) != 0);
		}
		public bool AppendUnicodeBOM()
		{
		    
		    // AppendUnicodeBOM and AppendUtf8BOM write to the open file like the other Append
		    // methods, so they must follow an open call and precede FileClose.
		    return (CkFileAccessU_AppendUnicodeBOMW(m_pObj) != 0);
		}
		public bool AppendUtf8BOM()
		{
		    
		    return (CkFileAccessU_AppendUtf8BOMW(m_pObj) != 0);
		}
		public bool DirAutoCreate(string filePath)
		{
		    
		    // DirAutoCreate takes a file path while DirCreate, DirDelete, DirEnsureExists and
		    // DirExists take directory paths; all forward the string unchanged and turn the native
		    // int into a bool.
		    return (CkFileAccessU_DirAutoCreateW(m_pObj, filePath) != 0);
		}
		public bool DirCreate(string dirPath)
		{
		    
		    return (CkFileAccessU_DirCreateW(m_pObj, dirPath) != 0);
		}
		public bool DirDelete(string dirPath)
		{
		    
		    return (CkFileAccessU_DirDeleteW(m_pObj, dirPath) != 0);
		}
		public bool DirEnsureExists(string dirPath)
		{
		    
		    return (CkFileAccessU_DirEnsureExistsW(m_pObj, dirPath) != 0);
		}
		public bool DirExists(string dirPath)
		{
		    
		    return (CkFileAccessU_DirExistsW(m_pObj, dirPath) != 0);
		}
		public void FileClose()
		{
		    
		    // Returns nothing, so the managed caller gets no direct sign of whether a file was
		    // open or the close succeeded.
		    CkFileAccessU_FileCloseW(m_pObj);
		}
		public bool FileContentsEqual(string filePath1, string filePath2)
		{
		    
		    return (CkFileAccessU_FileContentsEqualW(m_pObj, filePath1, filePath2) != 0);
		}
		public bool FileCopy(string existingFilepath, string newFilepath, bool failIfExists)
		{
		    
		    // The bool flag is sent as an int, so failIfExists true becomes 1 and false becomes 0
		    // before the native copy runs.
		    return (CkFileAccessU_FileCopyW(m_pObj, existingFilepath, newFilepath, failIfExists ? 1 : 0) != 0);
		}
		public bool FileDelete(string filePath)
		{
		    
		    return (CkFileAccessU_FileDeleteW(m_pObj, filePath) != 0);
		}
		public bool FileExists(string filePath)
		{
		    
		    return (CkFileAccessU_FileExistsW(m_pObj, filePath) != 0);
		}
		public int FileExists3(string path)
		{
		    
		    // Unlike FileExists, the native int is returned unchanged, so the caller receives the
		    // library's full result value rather than a true/false collapse.
		    return CkFileAccessU_FileExists3W(m_pObj, path);
		}
		public bool FileOpen(string filePath, uint accessMode, uint shareMode, uint createDisposition, uint attributes)
		{
		    
		    // Opens a file into the native object's state; FileRead, FileSeek, FileWriteBd,
		    // Truncate and EndOfFile then act on that file until FileClose.
		    return (CkFileAccessU_FileOpenW(m_pObj, filePath, accessMode, shareMode, createDisposition, attributes) != 0);
		}
		public byte[] FileRead(int maxNumBytes)
		{
			// Allocates a native byte container that the extern fills; it is freed at the end of
			// the method once its contents have been copied out.
			System.IntPtr outBytes0 = newCkByteData();

		    
		    // Reads up to maxNumBytes from the open file into the native buffer; the managed array
		    // is then built from whatever that buffer holds after the call.
		    CkFileAccessU_FileReadW(m_pObj, maxNumBytes, outBytes0);
		    byte[] outArrayBytes0 = ckToBytes(outBytes0);
		    // Frees the native buffer after ckToBytes has produced the managed array, so the
		    // returned byte[] does not depend on native memory.
		    disposeCkByteData(outBytes0);
		    return outArrayBytes0;
		}
		public bool FileReadBd(int maxNumBytes, BinData binData)
		{
		    
		    // Reads into a caller-supplied BinData instead of a new array; a null binData is sent
		    // as IntPtr.Zero.
		    return (CkFileAccessU_FileReadBdW(m_pObj, maxNumBytes, (binData == null) ? System.IntPtr.Zero : binData.getImpl()) != 0);
		}
		public bool FileRename(string existingFilepath, string newFilepath)
		{
		    
		    return (CkFileAccessU_FileRenameW(m_pObj, existingFilepath, newFilepath) != 0);
		}
		public bool FileSeek(int offset, int origin)
		{
		    
		    // Both offset and origin are ints passed straight to native code, so offsets beyond
		    // Int32 range cannot be expressed through this method.
		    return (CkFileAccessU_FileSeekW(m_pObj, offset, origin) != 0);
		}
		public int FileSize(string filePath)
		{
		    
		    // Returns the native int unchanged; for sizes beyond int range use FileSize64, which
		    // carries a long.
		    return CkFileAccessU_FileSizeW(m_pObj, filePath);
		}
		public long FileSize64(string filePath)
		{
		    
		    return CkFileAccessU_FileSize64W(m_pObj, filePath);
		}
		public string FileSizeStr(string filePath)
		{
		    
		    // Gives the size as a string through the same pointer-then-ckFromUni path as the other
		    // string results, a form that is not limited to int range.
		    System.IntPtr ptrOutStr0 = CkFileAccessU_fileSizeStrW(m_pObj, filePath);
			return ckFromUni(ptrOutStr0);

		}
		public int FileType(string path)
		{
		    
		    // The returned int is passed through unconverted, so its values are defined entirely
		    // by the native library.
		    return CkFileAccessU_FileTypeW(m_pObj, path);
		}
		public bool FileWriteBd(BinData binData, int offset, int numBytes)
		{
		    
		    // Writes numBytes bytes from binData starting at offset to the open file; both counts
		    // are forwarded without managed-side range checks.
		    return (CkFileAccessU_FileWriteBdW(m_pObj, (binData == null) ? System.IntPtr.Zero : binData.getImpl(), offset, numBytes) != 0);
		}
		public string GenBlockId(int index, int length, string encoding)
		{
		    
		    // Index, length and encoding name are forwarded unchanged, and the returned pointer is
		    // converted like every other string result.
		    System.IntPtr ptrOutStr0 = CkFileAccessU_genBlockIdW(m_pObj, index, length, encoding);
			return ckFromUni(ptrOutStr0);

		}
		public string GetDirectoryName(string path)
		{
		    
		    // GetDirectoryName, GetExtension, GetFileName and GetFileNameWithoutExtension each
		    // send the path to native code and convert the returned pointer, so no System.IO path
		    // logic is involved.
		    System.IntPtr ptrOutStr0 = CkFileAccessU_getDirectoryNameW(m_pObj, path);
			return ckFromUni(ptrOutStr0);

		}
		public string GetExtension(string path)
		{
		    
		    System.IntPtr ptrOutStr0 = CkFileAccessU_getExtensionW(m_pObj, path);
			return ckFromUni(ptrOutStr0);

		}
		public string GetFileName(string path)
		{
		    
		    System.IntPtr ptrOutStr0 = CkFileAccessU_getFileNameW(m_pObj, path);
			return ckFromUni(ptrOutStr0);

		}
		public string GetFileNameWithoutExtension(string path)
		{
		    
		    System.IntPtr ptrOutStr0 = CkFileAccessU_getFileNameWithoutExtensionW(m_pObj, path);
			return ckFromUni(ptrOutStr0);

		}
		public CkDateTime GetFileTime(string path, int which)
		{
		    
		    // The native call returns a handle to a new date-time object, or IntPtr.Zero when it
		    // has none to give.
		    System.IntPtr retObj = CkFileAccessU_GetFileTimeW(m_pObj, path, which);
		    // A zero handle is turned into a null result instead of a CkDateTime wrapping a zero
		    // pointer, so callers must check for null before use.
		    if (retObj == System.IntPtr.Zero)
		        return null;
		    // Wraps the returned native handle in a managed CkDateTime object.
		    return new CkDateTime(retObj);
		}
		public string GetFileTimeStr(string path, int which)
		{
		    
		    // The string form of GetFileTime: the same path and which values are sent, but the
		    // result comes back as a converted string rather than a CkDateTime.
		    System.IntPtr ptrOutStr0 = CkFileAccessU_getFileTimeStrW(m_pObj, path, which);
			return ckFromUni(ptrOutStr0);

		}
		public CkDateTime GetLastModified(string path)
		{
		    
		    // Follows the same pattern as GetFileTime: IntPtr.Zero becomes null, anything else is
		    // wrapped in a new CkDateTime.
		    System.IntPtr retObj = CkFileAccessU_GetLastModifiedW(m_pObj, path);
		    if (retObj == System.IntPtr.Zero)
		        return null;
		    return new CkDateTime(retObj);
		}
		public int GetNumBlocks(int blockSize)
		{
		    
		    // Takes only a block size, so the count refers to the file currently open in the
		    // native object; the native int is returned unchanged.
		    return CkFileAccessU_GetNumBlocksW(m_pObj, blockSize);
		}
		public string GetTempFilename(string dirPath, string prefix)
		{
		    
		    System.IntPtr ptrOutStr0 = CkFileAccessU_getTempFilenameW(m_pObj, dirPath, prefix);
			return ckFromUni(ptrOutStr0);

		}
		public bool OpenForAppend(string filePath)
		{
		    
		    // OpenForAppend, OpenForRead, OpenForReadWrite and OpenForWrite each set up the native
		    // object's open file, replacing the need to call FileOpen with explicit mode values.
		    return (CkFileAccessU_OpenForAppendW(m_pObj, filePath) != 0);
		}
		public bool OpenForRead(string filePath)
		{
		    
		    return (CkFileAccessU_OpenForReadW(m_pObj, filePath) != 0);
		}
		public bool OpenForReadWrite(string filePath)
		{
		    
		    return (CkFileAccessU_OpenForReadWriteW(m_pObj, filePath) != 0);
		}
		public bool OpenForWrite(string filePath)
		{
		    
		    return (CkFileAccessU_OpenForWriteW(m_pObj, filePath) != 0);
		}
		public string ReadBinaryToEncoded(string filePath, string encoding)
		{
		    
		    // Reads the file named by filePath directly rather than the open file, and returns its
		    // bytes as text in the named encoding.
		    System.IntPtr ptrOutStr0 = CkFileAccessU_readBinaryToEncodedW(m_pObj, filePath, encoding);
			return ckFromUni(ptrOutStr0);

		}
		public byte[] ReadBlock(int blockIndex, int blockSize)
		{
			// Uses the same temporary native buffer pattern as FileRead: allocate, let the extern
			// fill it, copy to a managed array, free.
			System.IntPtr outBytes0 = newCkByteData();

		    
		    // Both blockIndex and blockSize are forwarded; the native side works out the position
		    // of the block in the open file from them.
		    CkFileAccessU_ReadBlockW(m_pObj, blockIndex, blockSize, outBytes0);
		    byte[] outArrayBytes0 = ckToBytes(outBytes0);
		    disposeCkByteData(outBytes0);
		    return outArrayBytes0;
		}
		public bool ReadBlockBd(int blockIndex, int blockSize, BinData bd)
		{
		    
		    // Fills a caller-supplied BinData instead of returning a new array; a null bd becomes
		    // IntPtr.Zero.
		    return (CkFileAccessU_ReadBlockBdW(m_pObj, blockIndex, blockSize, (bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0);
		}
		public byte[] ReadEntireFile(string filePath)
		{
			System.IntPtr outBytes0 = newCkByteData();

		    
		    // Unlike FileRead, this takes a path, so it reads a named file rather than the one
		    // held open by the native object.
		    CkFileAccessU_ReadEntireFileW(m_pObj, filePath, outBytes0);
		    byte[] outArrayBytes0 = ckToBytes(outBytes0);
		    disposeCkByteData(outBytes0);
		    return outArrayBytes0;
		}
		public string ReadEntireTextFile(string filePath, string charset)
		{
		    
		    // The charset name tells native code how to decode the file bytes before the text is
		    // returned as a pointer and converted by ckFromUni.
		    System.IntPtr ptrOutStr0 = CkFileAccessU_readEntireTextFileW(m_pObj, filePath, charset);
			return ckFromUni(ptrOutStr0);

		}
		public int ReadNextFragment(bool startAtBeginning, string beginMarker, string endMarker, string charset, StringBuilder sb)
		{
		    
		    // The result is the native int unchanged, not a bool; startAtBeginning is sent as 1 or
		    // 0, and the fragment text goes into the caller's StringBuilder.
		    return CkFileAccessU_ReadNextFragmentW(m_pObj, startAtBeginning ? 1 : 0, beginMarker, endMarker, charset, (sb == null) ? System.IntPtr.Zero : sb.getImpl());
		}
		public bool ReassembleFile(string partsDirPath, string partPrefix, string partExtension, string reassembledFilename)
		{
		    
		    // All four strings are forwarded unchanged; the partPrefix and partExtension
		    // parameters mirror those of SplitFile.
		    return (CkFileAccessU_ReassembleFileW(m_pObj, partsDirPath, partPrefix, partExtension, reassembledFilename) != 0);
		}
		public int ReplaceStrings(string filePath, string charset, string existingString, string replacementString)
		{
		    
		    // Returns the native int unchanged rather than a bool, so the caller sees the
		    // library's numeric result for the replacement.
		    return CkFileAccessU_ReplaceStringsW(m_pObj, filePath, charset, existingString, replacementString);
		}
		public bool SetCurrentDir(string dirPath)
		{
		    
		    // The directory is changed by the native library, so the new value is what CurrentDir
		    // then reports.
		    return (CkFileAccessU_SetCurrentDirW(m_pObj, dirPath) != 0);
		}
		public bool SetFileTimes(string filePath, CkDateTime createTime, CkDateTime lastAccessTime, CkDateTime lastModTime)
		{
		    
		    // Each CkDateTime argument may be null independently and is then sent as IntPtr.Zero,
		    // so the call can pass some times and leave others as zero handles.
		    return (CkFileAccessU_SetFileTimesW(m_pObj, filePath, (createTime == null) ? System.IntPtr.Zero : createTime.getImpl(), (lastAccessTime == null) ? System.IntPtr.Zero : lastAccessTime.getImpl(), (lastModTime == null) ? System.IntPtr.Zero : lastModTime.getImpl()) != 0);
		}
		public bool SetLastModified(string filePath, CkDateTime lastModified)
		{
		    
		    return (CkFileAccessU_SetLastModifiedW(m_pObj, filePath, (lastModified == null) ? System.IntPtr.Zero : lastModified.getImpl()) != 0);
		}
		public bool SplitFile(string fileToSplit, string partPrefix, string partExtension, int partSize, string destDir)
		{
		    
		    // partSize is an int forwarded unchanged, so a single part cannot be specified larger
		    // than Int32.MaxValue bytes.
		    return (CkFileAccessU_SplitFileW(m_pObj, fileToSplit, partPrefix, partExtension, partSize, destDir) != 0);
		}
		public bool SymlinkCreate(string targetPath, string linkPath)
		{
		    
		    // Both paths are forwarded as given; the bool comes from the native int being nonzero.
		    return (CkFileAccessU_SymlinkCreateW(m_pObj, targetPath, linkPath) != 0);
		}
		public string SymlinkTarget(string linkPath)
		{
		    
		    System.IntPtr ptrOutStr0 = CkFileAccessU_symlinkTargetW(m_pObj, linkPath);
			return ckFromUni(ptrOutStr0);

		}
		public bool TreeDelete(string path)
		{
		    
		    // Deletes through the native library with a single path argument and reports success
		    // as a bool like the other delete methods.
		    return (CkFileAccessU_TreeDeleteW(m_pObj, path) != 0);
		}
		public bool Truncate()
		{
		    
		    // Takes no arguments, so it acts on the file currently open in the native object.
		    return (CkFileAccessU_TruncateW(m_pObj) != 0);
		}
		public bool WriteEntireTextFile(string filePath, string textData, string charset, bool includedPreamble)
		{
		    
		    // The bool includedPreamble is sent as 1 or 0, and the text is encoded on the native
		    // side in the named charset before it is written to filePath.
		    return (CkFileAccessU_WriteEntireTextFileW(m_pObj, filePath, textData, charset, includedPreamble ? 1 : 0) != 0);
		}

	}

}
