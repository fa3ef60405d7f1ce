/*
 * Wraps a native URL object that is reached only through an opaque handle. A constructor either
 * creates the handle or adopts one passed in. Every property and ParseUrl forward to an exported
 * native function, always passing that handle first. ParseUrl hands a URL string to the native
 * object, and the read-only part getters (host, port, path, query and so on) read back from that
 * same handle. Disposal releases the handle at most once, whether it runs explicitly or from the
 * finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace Chilkat {

#pragma warning disable 0105
using System.IO;
#pragma warning restore 0105

	public class Url : Chilkat.CkObject
	{
		/// <summary>
		/// Each import takes the handle as its first argument. Integer results that stand for
		/// booleans count as true when nonzero, and string results come back as pointers that
		/// ckFromUni turns into managed strings.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkUrlU_CreateW();
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkUrlU_DisposeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkUrlU_debugLogFilePathW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkUrlU_putDebugLogFilePathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkUrlU_fragW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkUrlU_hostW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkUrlU_hostTypeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkUrlU_lastErrorHtmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkUrlU_lastErrorTextW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkUrlU_lastErrorXmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkUrlU_getLastMethodSuccessW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkUrlU_putLastMethodSuccessW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkUrlU_loginW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkUrlU_passwordW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkUrlU_pathW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkUrlU_pathWithQueryParamsW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkUrlU_getPortW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkUrlU_queryW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkUrlU_schemeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkUrlU_getSslW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkUrlU_getVerboseLoggingW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkUrlU_putVerboseLoggingW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkUrlU_versionW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkUrlU_ParseUrlW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]String url);

		// Constructor
		public Url()
		{
			// The handle comes from the native create call, so this wrapper owns it and must
			// release it.
			m_pObj = CkUrlU_CreateW();
			m_needDisposal = true;
		}

		/// <summary>
		/// An adopted pointer is also marked for disposal, so the wrapper takes ownership of it and
		/// releases it when disposed or finalized.
		/// </summary>
		public Url(IntPtr p)
		{
			m_pObj = p;
			m_needDisposal = true;
		}

		protected override void disposeUnmanaged()
		{
			// The flag is cleared and the field zeroed before the native release. A second call,
			// such as an explicit dispose followed by the finalizer, then finds the flag false and
			// does nothing.
			if (m_needDisposal == true) {
				m_needDisposal = false;
				IntPtr tmp = m_pObj;
				m_pObj = IntPtr.Zero;
				CkUrlU_DisposeW(tmp);
			}
		}

		// Destructor
		~Url()
		{
			// Runs only when the object is finalized; the flag check above keeps it from releasing
			// a handle that was already released.
			disposeUnmanaged();
		}

		private bool m_needDisposal;
		private IntPtr m_pObj;
		/// <summary>
		/// Returns the raw handle, which is IntPtr.Zero once disposeUnmanaged has run.
		/// </summary>
		public IntPtr getImpl()
		{
			return m_pObj;
		}

		public bool VerboseLogging {
			// The native int maps to bool as nonzero → true, and the setter sends 1 or 0.
			get { return CkUrlU_getVerboseLoggingW(m_pObj) != 0; }
			set { CkUrlU_putVerboseLoggingW(m_pObj, value ? 1 : 0); }
		}

		public string DebugLogFilePath {
			get { return ckFromUni(CkUrlU_debugLogFilePathW(m_pObj)); }
			set { CkUrlU_putDebugLogFilePathW(m_pObj, value); }
		}

		public string Version {
			get { return ckFromUni(CkUrlU_versionW(m_pObj)); }
		}

		/// <summary>
		/// Unlike the error-text properties, this flag can also be written, and the value goes
		/// straight to the native object.
		/// </summary>
		public bool LastMethodSuccess {
			get { return CkUrlU_getLastMethodSuccessW(m_pObj) != 0; }
			set { CkUrlU_putLastMethodSuccessW(m_pObj, value ? 1 : 0); }
		}

		public string LastErrorText {
			get { return ckFromUni(CkUrlU_lastErrorTextW(m_pObj)); }
		}

		public string LastErrorXml {
			get { return ckFromUni(CkUrlU_lastErrorXmlW(m_pObj)); }
		}

		public string LastErrorHtml {
			get { return ckFromUni(CkUrlU_lastErrorHtmlW(m_pObj)); }
		}

		public string Login {
			get { return ckFromUni(CkUrlU_loginW(m_pObj)); }
		}

		public string Password {
			get { return ckFromUni(CkUrlU_passwordW(m_pObj)); }
		}

		/// <summary>
		/// Read-only here; its value comes from the native object's state, not from anything set
		/// through this wrapper.
		/// </summary>
		public bool Ssl {
			get { return CkUrlU_getSslW(m_pObj) != 0; }
		}

		public string Host {
			get { return ckFromUni(CkUrlU_hostW(m_pObj)); }
		}

		/// <summary>
		/// The native integer is returned unchanged, with no bool or string conversion.
		/// </summary>
		public int Port {
			get { return CkUrlU_getPortW(m_pObj); }
		}

		public string Path {
			get { return ckFromUni(CkUrlU_pathW(m_pObj)); }
		}

		public string PathWithQueryParams {
			get { return ckFromUni(CkUrlU_pathWithQueryParamsW(m_pObj)); }
		}

		public string Scheme {
			get { return ckFromUni(CkUrlU_schemeW(m_pObj)); }
		}

		public string Frag {
			get { return ckFromUni(CkUrlU_fragW(m_pObj)); }
		}

		public string Query {
			get { return ckFromUni(CkUrlU_queryW(m_pObj)); }
		}

		public string HostType {
			get { return ckFromUni(CkUrlU_hostTypeW(m_pObj)); }
		}

		/// <summary>
		/// Parses a URL to return its constituent parts.
		/// </summary>
		public bool ParseUrl(string url)
		{
			// The native result is an int, so 0 becomes false and any other value becomes true.
			int bValue = CkUrlU_ParseUrlW(m_pObj, url);
			return (bValue != 0);
		}

	}
}
