namespace Chilkat {
using System;
using System.Runtime.InteropServices;

	/// <summary>
	/// Global settings and methods affecting all instances of chilkat classes and methods.
	/// </summary>
	public class Global : CkObject
	{
		private bool m_needDisposal;
		private System.IntPtr m_pObj;


		/// <summary>
		/// Every import names the same native library with Unicode marshalling, so strings cross
		/// the boundary as UTF-16 and no ANSI conversion takes place on the managed side.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_CreateW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern System.IntPtr CkGlobalU_CreateW();

		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_DisposeW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern void CkGlobalU_DisposeW(System.IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_getAnsiCodePageW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern int CkGlobalU_getAnsiCodePageW(System.IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_putAnsiCodePageW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern void CkGlobalU_putAnsiCodePageW(System.IntPtr pObj, int newVal);

		/// <summary>
		/// Native booleans travel as int, with 0 for false and any other value for true; the
		/// properties translate in both directions.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_getAutoQBDecodeW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern int CkGlobalU_getAutoQBDecodeW(System.IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_putAutoQBDecodeW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern void CkGlobalU_putAutoQBDecodeW(System.IntPtr pObj, int newVal);

		/// <summary>
		/// String getters return a raw pointer rather than a marshalled string, because the native
		/// side keeps the buffer; the properties turn it into a managed string through ckFromUni
		/// instead of letting the marshaller free it.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_debugLogFilePathW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern System.IntPtr CkGlobalU_debugLogFilePathW(System.IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_putDebugLogFilePathW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern void CkGlobalU_putDebugLogFilePathW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_getDefaultNtlmVersionW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern int CkGlobalU_getDefaultNtlmVersionW(System.IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_putDefaultNtlmVersionW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern void CkGlobalU_putDefaultNtlmVersionW(System.IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_getDefaultUtf8W", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern int CkGlobalU_getDefaultUtf8W(System.IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_putDefaultUtf8W", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern void CkGlobalU_putDefaultUtf8W(System.IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_getDnsTimeToLiveW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern int CkGlobalU_getDnsTimeToLiveW(System.IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_putDnsTimeToLiveW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern void CkGlobalU_putDnsTimeToLiveW(System.IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_getEnableDnsCachingW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern int CkGlobalU_getEnableDnsCachingW(System.IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_putEnableDnsCachingW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern void CkGlobalU_putEnableDnsCachingW(System.IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_lastErrorHtmlW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern System.IntPtr CkGlobalU_lastErrorHtmlW(System.IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_lastErrorTextW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern System.IntPtr CkGlobalU_lastErrorTextW(System.IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_lastErrorXmlW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern System.IntPtr CkGlobalU_lastErrorXmlW(System.IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_getLastMethodSuccessW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern int CkGlobalU_getLastMethodSuccessW(System.IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_putLastMethodSuccessW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern void CkGlobalU_putLastMethodSuccessW(System.IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_getMaxThreadsW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern int CkGlobalU_getMaxThreadsW(System.IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_putMaxThreadsW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern void CkGlobalU_putMaxThreadsW(System.IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_getPreferIpv6W", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern int CkGlobalU_getPreferIpv6W(System.IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_putPreferIpv6W", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern void CkGlobalU_putPreferIpv6W(System.IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_threadPoolLogPathW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern System.IntPtr CkGlobalU_threadPoolLogPathW(System.IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_putThreadPoolLogPathW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern void CkGlobalU_putThreadPoolLogPathW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_uncommonOptionsW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern System.IntPtr CkGlobalU_uncommonOptionsW(System.IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_putUncommonOptionsW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern void CkGlobalU_putUncommonOptionsW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_getUnlockStatusW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern int CkGlobalU_getUnlockStatusW(System.IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_getUsePkcsConstructedEncodingW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern int CkGlobalU_getUsePkcsConstructedEncodingW(System.IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_putUsePkcsConstructedEncodingW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern void CkGlobalU_putUsePkcsConstructedEncodingW(System.IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_getVerboseLoggingW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern int CkGlobalU_getVerboseLoggingW(System.IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_putVerboseLoggingW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern void CkGlobalU_putVerboseLoggingW(System.IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_getVerboseTlsW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern int CkGlobalU_getVerboseTlsW(System.IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_putVerboseTlsW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern void CkGlobalU_putVerboseTlsW(System.IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_versionW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern System.IntPtr CkGlobalU_versionW(System.IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_DnsClearCacheW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern int CkGlobalU_DnsClearCacheW(System.IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_FinalizeThreadPoolW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern int CkGlobalU_FinalizeThreadPoolW(System.IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_ThreadPoolLogLineW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern int CkGlobalU_ThreadPoolLogLineW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string str);

		[DllImport("chilkatDnNative", EntryPoint="CkGlobalU_UnlockBundleW", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		static extern int CkGlobalU_UnlockBundleW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string bundleUnlockCode);

		// Constructor
		public Global()
		{
			// Each instance creates its own native object; the settings it exposes act
			// process-wide, so changing them through one instance affects every other instance.
			m_pObj = CkGlobalU_CreateW();
			m_needDisposal = true;
		}

		/// <summary>
		/// This constructor takes ownership of an existing native handle and will dispose it, so
		/// the caller must not dispose the same pointer itself or keep using it after this object
		/// is disposed.
		/// </summary>
		public Global(System.IntPtr p)
		{
			m_pObj = p;
			m_needDisposal = true;
		}


		protected override void disposeUnmanaged()
		{
			// The flag makes disposal run at most once, so an explicit dispose followed by the
			// finalizer, or a repeated dispose, never frees the native object twice.
			if (m_needDisposal) {
				m_needDisposal = false;
				// The handle is copied and the field cleared before the native dispose call, so
				// any later property access passes a zero handle rather than a freed one.
				System.IntPtr tempObj = m_pObj;
				m_pObj = System.IntPtr.Zero;
				CkGlobalU_DisposeW(tempObj);
			}
		}

		// Destructor
		~Global()
		{
			// The finalizer reaches the same guarded path as explicit disposal, so an object that
			// was never disposed still releases its native handle when collected.
			disposeUnmanaged();
		}

		/// <summary>
		/// For internal use. (Used when another Chilkat .NET object method requires this class.)
		/// </summary>
		// Applications should not call this method.

		public System.IntPtr getImpl()
		{
			// The returned handle stays owned by this object and becomes zero once it is disposed,
			// so a caller must not cache it beyond this object's lifetime or free it.
			return m_pObj;
		}


		/// <summary>
		/// This property allows the application to explicitly specify the ANSI code page that is
		/// used for the MBCS (multi-byte character set) to UTF-16 or UTF-32 conversion methods. The
		/// default value of this property is 0 (automatic code page determination).
		/// </summary>
		public int AnsiCodePage {
			// Zero is passed through unchanged and means automatic code page selection rather than
			// a code page numbered zero.
			get { return CkGlobalU_getAnsiCodePageW(m_pObj); }
			set { CkGlobalU_putAnsiCodePageW(m_pObj, value); }
		}

		/// <summary>
		/// When true, the MIME decoding methods automatically decode any "quoted-binary" text. When
		/// false, only standard quoted-printable MIME text is decoded, and it's up to the
		/// application to decode the "quoted-binary" (also called "non-standard" quoted-printable)
		/// text. An example of quoted-binary is: Hi=00there. As you can see, it contains an "=00"
		/// which represents a null character. Quoted-binary is not standard MIME, but is is produced
		/// by some very old email programs.
		/// </summary>
		public bool AutoQBDecode {
			// Any non-zero value reads as true, so a native result of 2 or -1 is treated the same
			// as 1.
			get { return CkGlobalU_getAutoQBDecodeW(m_pObj) != 0; }
			// True is always sent as exactly 1 and false as 0.
			set { CkGlobalU_putAutoQBDecodeW(m_pObj, value ? 1 : 0); }
		}

		/// <summary>
		/// When set to a non-empty string, the Chilkat™ .NET Core object will write debug log
		/// information to the file specified. This is mainly used for troubleshooting purposes.
		/// </summary>
		public string DebugLogFilePath {
			get { return ckFromUni(CkGlobalU_debugLogFilePathW(m_pObj)); }
			set { CkGlobalU_putDebugLogFilePathW(m_pObj, value); }
		}

		/// <summary>
		/// The NTLM protocol version used by default when not otherwise negotiable.
		/// </summary>
		public int DefaultNtlmVersion {
			get { return CkGlobalU_getDefaultNtlmVersionW(m_pObj); }
			set { CkGlobalU_putDefaultNtlmVersionW(m_pObj, value); }
		}

		/// <summary>
		/// Determines whether string inputs/outputs are assumed to be UTF-8 encoded by default.
		/// </summary>
		public bool DefaultUtf8 {
			get { return CkGlobalU_getDefaultUtf8W(m_pObj) != 0; }
			set { CkGlobalU_putDefaultUtf8W(m_pObj, value ? 1 : 0); }
		}

		/// <summary>
		/// The number of seconds DNS entries are cached before they are considered stale and looked
		/// up again. The CyviLin uses its own DNS cache, separate from the OS-level cache.
		/// </summary>
		public int DnsTimeToLive {
			// The value is in seconds, so 300 keeps a cached lookup for five minutes; it only
			// matters while EnableDnsCaching is on.
			get { return CkGlobalU_getDnsTimeToLiveW(m_pObj); }
			set { CkGlobalU_putDnsTimeToLiveW(m_pObj, value); }
		}

		/// <summary>
		/// When enabled, which is the default, Chilkat caches DNS lookups for the
		/// DnsTimeToLive number of seconds.
		/// </summary>
		public bool EnableDnsCaching {
			get { return CkGlobalU_getEnableDnsCachingW(m_pObj) != 0; }
			set { CkGlobalU_putEnableDnsCachingW(m_pObj, value ? 1 : 0); }
		}

		/// <summary>
		/// Contains additional information about the last call to a Chilkat method if that call
		/// failed. This information is not contained in the method return value. This property
		/// contains the error information in HTML format.
		/// </summary>
		public string LastErrorHtml {
			get { return ckFromUni(CkGlobalU_lastErrorHtmlW(m_pObj)); }
		}

		/// <summary>
		/// Contains additional information about the last call to a Chilkat method if that call
		/// failed. This information is not contained in the method return value. In this text
		/// format, the error information contains the entire history of the method call, beginning
		/// with the innermost cause, and terminating with the error code returned by the primary
		/// failure.
		/// </summary>
		public string LastErrorText {
			get { return ckFromUni(CkGlobalU_lastErrorTextW(m_pObj)); }
		}

		/// <summary>
		/// Contains additional information about the last call to a Chilkat method if that call
		/// failed. This information is not contained in the method return value. This property
		/// contains the error information in XML format.
		/// </summary>
		public string LastErrorXml {
			get { return ckFromUni(CkGlobalU_lastErrorXmlW(m_pObj)); }
		}

		/// <summary>
		/// Indicates the success or failure of the most recent method call. When a method fails,
		/// check LastErrorText for more information about the failure.
		/// </summary>
		public bool LastMethodSuccess {
			get { return CkGlobalU_getLastMethodSuccessW(m_pObj) != 0; }
			// This flag can be written as well as read, so a caller may reset it before a call and
			// then check whether that call changed it.
			set { CkGlobalU_putLastMethodSuccessW(m_pObj, value ? 1 : 0); }
		}

		/// <summary>
		/// Explicitly specifies the maximum number of background threads that can run simultaneously
		/// when multi-threaded methods are called.
		/// </summary>
		public int MaxThreads {
			get { return CkGlobalU_getMaxThreadsW(m_pObj); }
			set { CkGlobalU_putMaxThreadsW(m_pObj, value); }
		}

		/// <summary>
		/// Determines whether IPv6 addresses or IPv4 addresses are preferred when both types of
		/// addresses are available for a particular target domain.
		/// </summary>
		public bool PreferIpv6 {
			get { return CkGlobalU_getPreferIpv6W(m_pObj) != 0; }
			set { CkGlobalU_putPreferIpv6W(m_pObj, value ? 1 : 0); }
		}

		/// <summary>
		/// Specifies the name of an ASCII log file where thread pool events will be written. (The
		/// default value is an empty string, which means logging will not occur.)
		/// </summary>
		public string ThreadPoolLogPath {
			get { return ckFromUni(CkGlobalU_threadPoolLogPathW(m_pObj)); }
			// Setting an empty string turns thread pool logging off, since the empty value is the
			// documented default meaning no log.
			set { CkGlobalU_putThreadPoolLogPathW(m_pObj, value); }
		}

		/// <summary>
		/// A string of options for uncommon needs.
		/// </summary>
		public string UncommonOptions {
			get { return ckFromUni(CkGlobalU_uncommonOptionsW(m_pObj)); }
			set { CkGlobalU_putUncommonOptionsW(m_pObj, value); }
		}

		/// <summary>
		/// Reports the unlock status of all Chilkat™ classes and methods.
		/// 
		/// Returns 0 if the software is not unlocked, 1 if the software is unlocked, and 2 if the
		/// software is unlocked but the unlock code is expired (more specifically, if the unlock
		/// code's version lock does not permit use of the latest version).
		/// </summary>
		public int UnlockStatus {
			// The result is not mapped to a bool because it has three states, 0, 1 and 2, and 2
			// must stay distinct from a plain unlock.
			get { return CkGlobalU_getUnlockStatusW(m_pObj); }
		}

		/// <summary>
		/// When false (the default), PKCS#7 files are created in the NON-constructed form. When
		/// true, PKCS#7 files are created in the constructed form.
		/// </summary>
		public bool UsePkcsConstructedEncoding {
			get { return CkGlobalU_getUsePkcsConstructedEncodingW(m_pObj) != 0; }
			set { CkGlobalU_putUsePkcsConstructedEncodingW(m_pObj, value ? 1 : 0); }
		}

		/// <summary>
		/// When true, more verbose information is logged.
		/// </summary>
		public bool VerboseLogging {
			get { return CkGlobalU_getVerboseLoggingW(m_pObj) != 0; }
			set { CkGlobalU_putVerboseLoggingW(m_pObj, value ? 1 : 0); }
		}

		/// <summary>
		/// When set to true, Chilkat will output additional trace information about the TLS/SSL
		/// handshake when connecting to an SSL/TLS server.
		/// </summary>
		public bool VerboseTls {
			get { return CkGlobalU_getVerboseTlsW(m_pObj) != 0; }
			set { CkGlobalU_putVerboseTlsW(m_pObj, value ? 1 : 0); }
		}

		/// <summary>
		/// Returns the version of this DLL.
		/// </summary>
		public string Version {
			get { return ckFromUni(CkGlobalU_versionW(m_pObj)); }
		}


		/// <summary>
		/// Clears the DNS cache.
		/// </summary>
		public bool DnsClearCache()
		{
			// Every method maps a native int result the same way: zero is failure and any other
			// value is success; details of a failure are then read from LastErrorText.
			return (0 != CkGlobalU_DnsClearCacheW(m_pObj));
		}

		/// <summary>
		/// Blocks until all background threads are finished, and stops/destroys the thread
		/// pool.
		/// </summary>
		public bool FinalizeThreadPool()
		{
			// This call blocks until every background thread has finished, so calling it from a
			// thread that such work is waiting on can stall.
			return (0 != CkGlobalU_FinalizeThreadPoolW(m_pObj));
		}

		/// <summary>
		/// Inserts an ASCII log entry at the end of the thread pool log, which is enabled with the
		/// ThreadPoolLogPath property.
		/// </summary>
		public bool ThreadPoolLogLine(string str)
		{
			// The line is only written when ThreadPoolLogPath has been set to a non-empty path.
			return (0 != CkGlobalU_ThreadPoolLogLineW(m_pObj,str));
		}

		/// <summary>
		/// Unlocks all functionality using the given bundle unlock code.
		/// </summary>
		public bool UnlockBundle(string bundleUnlockCode)
		{
			return (0 != CkGlobalU_UnlockBundleW(m_pObj,bundleUnlockCode));
		}

	}

}
