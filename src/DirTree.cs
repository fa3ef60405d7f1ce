using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591
#pragma warning disable 169,618,628

namespace Chilkat {


	/// <summary>
	/// Represents a local directory tree.
	/// </summary>
	public class DirTree : Chilkat.CkObject
	{
		/// <summary>
		/// Construct a default DirTree object.
		/// </summary>
		public DirTree() {
		    m_pObj = CkDirTreeU_CreateW();
		    m_needDisposal = true;
		}

		/// <summary>
		/// Wraps an existing native handle and takes ownership of it: m_needDisposal is set, so
		/// this object will dispose the handle, and the caller must not dispose it separately.
		/// </summary>
		public DirTree(IntPtr p) {
			m_pObj = p;
			m_needDisposal = true;
		}

		/// <summary>
		/// Called from the base class CkObject during disposal.
		/// </summary>
		protected override void disposeUnmanaged() {
			// The flag is cleared and the handle zeroed before the native dispose call, so a
			// second call (explicit dispose followed by the finalizer) does nothing and the native
			// object is released only once.
			if (m_needDisposal) {
				m_needDisposal = false;
				IntPtr tmp = m_pObj;
				m_pObj = IntPtr.Zero;
				// The handle is passed from a local copy because m_pObj is already zero at this
				// point; after this call the native object must not be touched again.
				CkDirTreeU_DisposeW(tmp);
			}
		}

		/// <summary>
		/// Runs only if the object was not disposed earlier; because disposeUnmanaged checks
		/// m_needDisposal, the native object is still released just once.
		/// </summary>
		~DirTree() {
			disposeUnmanaged();
		}

        /// <summary>
        /// Returns the raw handle without transferring ownership; it becomes zero once this object
        /// is disposed, so callers must not keep it past that point.
        /// </summary>
        public IntPtr getImpl() { return m_pObj; }

		/// <summary>
		/// The base directory from which to start iteration.
		/// </summary>
		public String BaseDir {
			// Native string getters return a pointer that ckFromUni converts into a managed
			// string.
			get { return ckFromUni(CkDirTreeU_baseDirW(m_pObj)); }
			set { CkDirTreeU_putBaseDirW(m_pObj, value); }
		}

		/// <summary>
		/// If set equal to a non-empty string, the method calls will automatically log information about the method call and
		/// return value to the given filepath. This is useful for capturing information about a method call that returns
		/// false.
		/// </summary>
		public String DebugLogFilePath {
			get { return ckFromUni(CkDirTreeU_debugLogFilePathW(m_pObj)); }
			set { CkDirTreeU_putDebugLogFilePathW(m_pObj, value); }
		}

		/// <summary>
		/// Indicates whether or not the iteration is completed.
		/// </summary>
		public bool DoneIterating {
			// The native side reports booleans as int; any nonzero value is treated as true, not
			// just 1.
			get { return CkDirTreeU_getDoneIteratingW(m_pObj) != 0; }
		}

		/// <summary>
		/// The file size of the current directory or file.
		/// </summary>
		public int FileSize32 {
			// A 32-bit size cannot hold files of 2 GB or more; use FileSize64 or FileSizeStr for
			// large files.
			get { return CkDirTreeU_getFileSize32W(m_pObj); }
		}

		/// <summary>
		/// The file size of the current directory or file.
		/// </summary>
		public long FileSize64 {
			get { return CkDirTreeU_getFileSize64W(m_pObj); }
		}

		/// <summary>
		/// Contains the file size of the current directory or file as a string.
		/// </summary>
		public String FileSizeStr {
			get { return ckFromUni(CkDirTreeU_fileSizeStrW(m_pObj)); }
		}

		/// <summary>
		/// The full path of the directory or file at the current position in iteration.
		/// </summary>
		public String FullPath {
			get { return ckFromUni(CkDirTreeU_fullPathW(m_pObj)); }
		}

		/// <summary>
		/// The full UNC path of the directory or file at the current position in iteration.
		/// </summary>
		public String FullUncPath {
			get { return ckFromUni(CkDirTreeU_fullUncPathW(m_pObj)); }
		}

		/// <summary>
		/// Indicates whether the current position in iteration is a directory.
		/// </summary>
		public bool IsDirectory {
			get { return CkDirTreeU_getIsDirectoryW(m_pObj) != 0; }
		}

		/// <summary>
		/// When an error occurs, the information contained in this string can be displayed
		/// in a web browser. If no error occurred, then the string is empty.
		/// </summary>
		public String LastErrorHtml {
			get { return ckFromUni(CkDirTreeU_lastErrorHtmlW(m_pObj)); }
		}

		/// <summary>
		/// When an error occurs, this property contains a plain-text message describing the error.
		/// If no error occurred, then the string is empty.
		/// </summary>
		public String LastErrorText {
			get { return ckFromUni(CkDirTreeU_lastErrorTextW(m_pObj)); }
		}

		/// <summary>
		/// When an error occurs, the information contained in this string is XML.
		/// </summary>
		public String LastErrorXml {
			get { return ckFromUni(CkDirTreeU_lastErrorXmlW(m_pObj)); }
		}

		/// <summary>
		/// The return value of the last method call (True for success, False for failure).
		/// </summary>
		public bool LastMethodSuccess {
			get { return CkDirTreeU_getLastMethodSuccessW(m_pObj) != 0; }
			// Booleans are passed to the native side as 1 or 0.
			set { CkDirTreeU_putLastMethodSuccessW(m_pObj, value ? 1 : 0); }
		}

		/// <summary>
		/// Indicates if iteration should be recursive or not. If True, the sub-directories
		/// will also be iterated over. If False, only the immediate directories and files
		/// within the base directory will be iterated over.
		/// </summary>
		public bool Recurse {
			get { return CkDirTreeU_getRecurseW(m_pObj) != 0; }
			set { CkDirTreeU_putRecurseW(m_pObj, value ? 1 : 0); }
		}

		/// <summary>
		/// The relative path of a directory or file found in the tree within
		/// recursion context.
		/// </summary>
		public String RelativePath {
			// The path is relative to BaseDir, so with Recurse off it is just the item's name
			// within the base directory.
			get { return ckFromUni(CkDirTreeU_relativePathW(m_pObj)); }
		}

		/// <summary>
		/// A string containing uncommon options.
		/// In most cases, this property will be empty.  Its only purpose is to control certain uncommon options
		/// for special-case situations.
		/// </summary>
		public String UncommonOptions {
			get { return ckFromUni(CkDirTreeU_uncommonOptionsW(m_pObj)); }
			set { CkDirTreeU_putUncommonOptionsW(m_pObj, value); }
		}

		/// <summary>
		/// Specifies whether verbose information is appended to the log.
		/// Generally, this property is only useful in debugging situations
		/// to assist in troubleshooting.
		/// </summary>
		public bool VerboseLogging {
			get { return CkDirTreeU_getVerboseLoggingW(m_pObj) != 0; }
			set { CkDirTreeU_putVerboseLoggingW(m_pObj, value ? 1 : 0); }
		}

		/// <summary>
		/// Version of the component/library.
		/// </summary>
		public String Version {
			get { return ckFromUni(CkDirTreeU_versionW(m_pObj)); }
		}

		/// <summary>
		/// Advances to the next position for a file tree traversal.
		/// </summary>
		public bool AdvancePosition() {
			// Returns true when the native call reports success (nonzero). Check DoneIterating to
			// tell whether the traversal has reached its end.
			return CkDirTreeU_AdvancePositionW(m_pObj) != 0;
		}

		/// <summary>
		/// Initiates building of the directory tree data. As the tree is built, it is also iterated.
		/// </summary>
		public bool BeginIterate() {
			// BaseDir and Recurse must be set before this call, since the tree is built from them
			// as iteration proceeds. A false result means iteration could not begin; LastErrorText
			// holds the reason.
			return CkDirTreeU_BeginIterateW(m_pObj) != 0;
		}
	
		// ----------------------------------------------------------------
		// The object's pointer is stored in this member variable.
		// ----------------------------------------------------------------
		private bool m_needDisposal;
		/// <summary>
		/// Native handle owned by this object while m_needDisposal is true; it is zero after
		/// disposal, and every member passes it straight to the native library.
		/// </summary>
		private IntPtr m_pObj;

		// ----------------------------------------------------------------
		// Import of the functions from the native shared library:
		// ----------------------------------------------------------------
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDirTreeU_CreateW();
		/// <summary>
		/// Every import uses CharSet.Unicode, so string arguments are marshalled as UTF-16,
		/// matching the W-suffixed native entry points.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDirTreeU_DisposeW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDirTreeU_baseDirW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDirTreeU_putBaseDirW(IntPtr objHandle, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDirTreeU_debugLogFilePathW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDirTreeU_putDebugLogFilePathW(IntPtr objHandle, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDirTreeU_getDoneIteratingW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDirTreeU_getFileSize32W(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern long CkDirTreeU_getFileSize64W(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDirTreeU_fileSizeStrW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDirTreeU_fullPathW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDirTreeU_fullUncPathW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDirTreeU_getIsDirectoryW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDirTreeU_lastErrorHtmlW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDirTreeU_lastErrorTextW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDirTreeU_lastErrorXmlW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDirTreeU_getLastMethodSuccessW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDirTreeU_putLastMethodSuccessW(IntPtr objHandle, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDirTreeU_getRecurseW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDirTreeU_putRecurseW(IntPtr objHandle, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDirTreeU_relativePathW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDirTreeU_uncommonOptionsW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDirTreeU_putUncommonOptionsW(IntPtr objHandle, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDirTreeU_getVerboseLoggingW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDirTreeU_putVerboseLoggingW(IntPtr objHandle, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDirTreeU_versionW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDirTreeU_AdvancePositionW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDirTreeU_BeginIterateW(IntPtr objHandle);
	}
}
