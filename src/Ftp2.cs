/*
 * Exposes a native FTP client object as a managed class. Every property and method forwards to an
 * export of the chilkatDnNative library and passes the handle in m_pObj as the first argument. A
 * constructor either creates that handle or adopts one it is given. disposeUnmanaged, also called
 * by the finalizer, releases it, and the m_needDisposal flag stops a second release. Values cross
 * the boundary in fixed shapes: strings as UTF-16 pointers, booleans as Int32 0/1, other wrapper
 * objects by their getImpl handle with null sent as IntPtr.Zero. Most network operations also have
 * an Async twin that returns a Task wrapper or null. Fifteen callback delegates are held in fields
 * so native code can call them during transfers.
 */
namespace Chilkat
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Derives from CkObject, whose disposeUnmanaged hook is overridden below to free the native
	/// object. Every other member is a thin forwarder around m_pObj, so an instance does useful
	/// work only while that handle is non-zero.
	/// </summary>
	public class Ftp2 : CkObject
	{
		/// <summary>
		/// Creates the native object and returns its handle. Only the parameterless constructor
		/// calls it, and it passes 1 for bCallbackOwned. The int is forwarded exactly as given and
		/// is not interpreted on the managed side.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_Create2W(int bCallbackOwned);

		/// <summary>
		/// Operates on a handle that already exists instead of creating one. Only the IntPtr
		/// constructor calls it, right after it stores the pointer it was given.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_setupReturnedObjCb(IntPtr objVoid);

		/// <summary>
		/// Frees the native object. disposeUnmanaged calls it with a saved copy of the handle after
		/// clearing m_pObj, and m_needDisposal limits it to a single call per instance.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_DisposeW(IntPtr handle);

		/// <summary>
		/// From here the externs come in get/put pairs that back the properties. No EntryPoint is
		/// set, so the C# method name is the symbol the runtime looks for in chilkatDnNative.
		/// Renaming a declaration changes that lookup. A missing symbol surfaces as
		/// EntryPointNotFoundException on the first call, not when the class loads. Boolean
		/// settings travel as Int32.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getAbortCurrentW(IntPtr objVoid);
		/// <summary>
		/// Put exports return void, so the managed side learns nothing from the call itself. The
		/// only way to see what the native object kept is to read the matching getter afterwards.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putAbortCurrentW(IntPtr objVoid, System.Int32 newVal);
		/// <summary>
		/// Returns IntPtr rather than string, so the marshaler does not take ownership of the
		/// native buffer or try to free it. The properties pass the pointer to ckFromUni, and
		/// nothing in this class frees it.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_accountW(IntPtr objVoid);
		/// <summary>
		/// MarshalAs LPWStr sends a null-terminated UTF-16 copy of the managed string. The copy
		/// lives only for the duration of the call, so the native side must copy the text if it
		/// keeps it. A null string arrives as a null pointer.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putAccountW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getActivePortRangeEndW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putActivePortRangeEndW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getActivePortRangeStartW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putActivePortRangeStartW(IntPtr objVoid, System.Int32 newVal);
		/// <summary>
		/// UInt32 at both ends means values from 2,147,483,648 to 4,294,967,295 cross without
		/// becoming negative, which an Int32 signature would not allow.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.UInt32 CkFtp2U_getAllocateSizeW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putAllocateSizeW(IntPtr objVoid, System.UInt32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getAllowMlsdW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putAllowMlsdW(IntPtr objVoid, System.Int32 newVal);
		/// <summary>
		/// Byte counters come as paired 32-bit and 64-bit exports. The UInt32 form can represent at
		/// most 4,294,967,295. Only the Int64 form can report a larger total.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.UInt32 CkFtp2U_getAsyncBytesReceivedW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int64 CkFtp2U_getAsyncBytesReceived64W(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.UInt32 CkFtp2U_getAsyncBytesSentW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int64 CkFtp2U_getAsyncBytesSent64W(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getAuthSslW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putAuthSslW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getAuthTlsW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putAuthTlsW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getAutoFeatW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putAutoFeatW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getAutoFixW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putAutoFixW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getAutoGetSizeForProgressW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putAutoGetSizeForProgressW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getAutoOptsUtf8W(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putAutoOptsUtf8W(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getAutoSetUseEpsvW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putAutoSetUseEpsvW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getAutoSystW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putAutoSystW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getAutoXcrcW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putAutoXcrcW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getBandwidthThrottleDownW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putBandwidthThrottleDownW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getBandwidthThrottleUpW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putBandwidthThrottleUpW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_clientIpAddressW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putClientIpAddressW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_commandCharsetW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putCommandCharsetW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		/// <summary>
		/// Status exports like this one have no put counterpart, which is why the matching
		/// properties expose only get.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getConnectFailReasonW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getConnectTimeoutW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putConnectTimeoutW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getConnectVerifiedW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getCrlfModeW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putCrlfModeW(IntPtr objVoid, System.Int32 newVal);
		/// <summary>
		/// The current-transfer counters are exported three ways: UInt32, Int64, and a string
		/// pointer from curBytesReceivedStrW. The sent side has the same set.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.UInt32 CkFtp2U_getCurBytesReceivedW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int64 CkFtp2U_getCurBytesReceived64W(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_curBytesReceivedStrW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.UInt32 CkFtp2U_getCurBytesSentW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int64 CkFtp2U_getCurBytesSent64W(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_curBytesSentStrW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_dataProtectionW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putDataProtectionW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_debugLogFilePathW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putDebugLogFilePathW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_dirListingCharsetW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putDirListingCharsetW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getDownloadTransferRateW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getEnableSecretsW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putEnableSecretsW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_forcePortIpAddressW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putForcePortIpAddressW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_greetingW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getHasModeZW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getHeartbeatMsW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putHeartbeatMsW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_hostnameW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putHostnameW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_httpProxyAuthMethodW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putHttpProxyAuthMethodW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_httpProxyDomainW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putHttpProxyDomainW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_httpProxyHostnameW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putHttpProxyHostnameW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_httpProxyPasswordW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putHttpProxyPasswordW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getHttpProxyPortW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putHttpProxyPortW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_httpProxyUsernameW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putHttpProxyUsernameW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getIdleTimeoutMsW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putIdleTimeoutMsW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getIsConnectedW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getKeepSessionLogW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putKeepSessionLogW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getLargeFileMeasuresW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putLargeFileMeasuresW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_lastErrorHtmlW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_lastErrorTextW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_lastErrorXmlW(IntPtr objVoid);
		/// <summary>
		/// Unlike LastErrorText, LastErrorHtml, LastErrorXml and LastReply, this status value also
		/// has a put export, so the managed LastMethodSuccess property is writable.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getLastMethodSuccessW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putLastMethodSuccessW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_lastReplyW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_listOptionW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putListOptionW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_listPatternW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putListPatternW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getLoginVerifiedW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getPartialTransferW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getPassiveW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putPassiveW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getPassiveUseHostAddrW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putPassiveUseHostAddrW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_passwordW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putPasswordW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getPercentDoneScaleW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putPercentDoneScaleW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getPortW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putPortW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getPreferIpv6W(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putPreferIpv6W(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getPreferNlstW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putPreferNlstW(IntPtr objVoid, System.Int32 newVal);
		/// <summary>
		/// ProgressMonSize has both a 32-bit pair and a 64-bit pair of exports. The property
		/// matching each pair uses the same width.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getProgressMonSizeW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putProgressMonSizeW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int64 CkFtp2U_getProgressMonSize64W(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putProgressMonSize64W(IntPtr objVoid, System.Int64 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_proxyHostnameW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putProxyHostnameW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getProxyMethodW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putProxyMethodW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_proxyPasswordW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putProxyPasswordW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getProxyPortW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putProxyPortW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_proxyUsernameW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putProxyUsernameW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getReadTimeoutW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putReadTimeoutW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getRequireSslCertVerifyW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putRequireSslCertVerifyW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getRestartNextW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putRestartNextW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_sessionLogW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_socksHostnameW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putSocksHostnameW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_socksPasswordW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putSocksPasswordW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getSocksPortW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putSocksPortW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_socksUsernameW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putSocksUsernameW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getSocksVersionW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putSocksVersionW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getSoRcvBufW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putSoRcvBufW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getSoSndBufW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putSoSndBufW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getSslW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putSslW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_sslAllowedCiphersW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putSslAllowedCiphersW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_sslProtocolW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putSslProtocolW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getSslServerCertVerifiedW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getSyncCreateAllLocalDirsW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putSyncCreateAllLocalDirsW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_syncMustMatchW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putSyncMustMatchW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_syncMustMatchDirW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putSyncMustMatchDirW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_syncMustNotMatchW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putSyncMustNotMatchW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_syncMustNotMatchDirW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putSyncMustNotMatchDirW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_syncPreviewW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_tlsCipherSuiteW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_tlsPinSetW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putTlsPinSetW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_tlsVersionW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_uncommonOptionsW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putUncommonOptionsW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getUploadTransferRateW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getUseEpsvW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putUseEpsvW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_usernameW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putUsernameW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_getVerboseLoggingW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_putVerboseLoggingW(IntPtr objVoid, System.Int32 newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_versionW(IntPtr objVoid);
		/// <summary>
		/// Operations follow a two-export pattern. The synchronous export returns an Int32 status
		/// or value. The Async export returns an IntPtr handle that the wrapper turns into a Task
		/// or null. In most pairs both take the same arguments, so a signature change has to touch
		/// both externs and both wrappers.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_AppendFileW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String localFilePath, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilePath);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_AppendFileAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String localFilePath, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilePath);
		/// <summary>
		/// Wrapper objects cross as raw IntPtr handles taken from their getImpl. The wrapper
		/// methods send IntPtr.Zero for a null object, so the native side sees a missing object as
		/// a zero handle.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_AppendFileBdW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilename, IntPtr bd);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_AppendFileBdAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilename, IntPtr bd);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_AppendFileFromBinaryDataW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilename, IntPtr content);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_AppendFileFromBinaryDataAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilename, IntPtr content);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_AppendFileFromTextDataW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilename, [MarshalAs(UnmanagedType.LPWStr)]String textData, [MarshalAs(UnmanagedType.LPWStr)]String charset);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_AppendFileFromTextDataAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilename, [MarshalAs(UnmanagedType.LPWStr)]String textData, [MarshalAs(UnmanagedType.LPWStr)]String charset);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_AppendFileSbW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilename, IntPtr sb, [MarshalAs(UnmanagedType.LPWStr)]String charset);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_AppendFileSbAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilename, IntPtr sb, [MarshalAs(UnmanagedType.LPWStr)]String charset);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_ChangeRemoteDirW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteDirPath);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_ChangeRemoteDirAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteDirPath);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_CheckConnectionW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_CheckConnectionAsyncW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_ClearControlChannelW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_ClearControlChannelAsyncW(IntPtr objVoid);
		/// <summary>
		/// ClearDirCacheW and ClearSessionLogW return void, so their managed wrappers have no
		/// result to pass on.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_ClearDirCacheW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_ClearSessionLogW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_ConnectW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_ConnectAsyncW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_ConnectOnlyW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_ConnectOnlyAsyncW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_ConvertToTlsW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_ConvertToTlsAsyncW(IntPtr objVoid);
		/// <summary>
		/// String-returning synchronous exports start with a lowercase letter after the prefix
		/// (createPlanW, determineSettingsW, featW, systW), while their Async twins keep the
		/// uppercase name. The extern name must match the exported symbol exactly, so this mixed
		/// casing has to stay as it is.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_createPlanW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String localDir);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_CreatePlanAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String localDir);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_CreateRemoteDirW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteDirPath);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_CreateRemoteDirAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteDirPath);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_DeleteMatchingW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remotePattern);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_DeleteMatchingAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remotePattern);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_DeleteRemoteFileW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilePath);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_DeleteRemoteFileAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilePath);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_DeleteTreeW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_DeleteTreeAsyncW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_DetermineProxyMethodW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_DetermineProxyMethodAsyncW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_determineSettingsW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_DetermineSettingsAsyncW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_dirTreeXmlW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_DirTreeXmlAsyncW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_DisconnectW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_DisconnectAsyncW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_DownloadTreeW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String localRoot);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_DownloadTreeAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String localRoot);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_featW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_FeatAsyncW(IntPtr objVoid);
		/// <summary>
		/// Object-returning exports such as this one hand back a native object handle or
		/// IntPtr.Zero. The wrapper methods test for zero before they build a managed object around
		/// it.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetCreateDtW(IntPtr objVoid, System.Int32 index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetCreateDtAsyncW(IntPtr objVoid, System.Int32 index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetCreateDtByNameW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String filename);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetCreateDtByNameAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String filename);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_getCreateTimeByNameStrW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String filename);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetCreateTimeByNameStrAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String filename);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_getCreateTimeStrW(IntPtr objVoid, System.Int32 index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetCreateTimeStrAsyncW(IntPtr objVoid, System.Int32 index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_getCurrentRemoteDirW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetCurrentRemoteDirAsyncW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_GetDirCountW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetDirCountAsyncW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_GetFileW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilePath, [MarshalAs(UnmanagedType.LPWStr)]String localFilePath);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetFileAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilePath, [MarshalAs(UnmanagedType.LPWStr)]String localFilePath);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_GetFileBdW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilePath, IntPtr binData);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetFileBdAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilePath, IntPtr binData);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_getFilenameW(IntPtr objVoid, System.Int32 index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetFilenameAsyncW(IntPtr objVoid, System.Int32 index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_GetFileSbW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilePath, [MarshalAs(UnmanagedType.LPWStr)]String charset, IntPtr sb);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetFileSbAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilePath, [MarshalAs(UnmanagedType.LPWStr)]String charset, IntPtr sb);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_GetFileToStreamW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilePath, IntPtr toStream);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetFileToStreamAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilePath, IntPtr toStream);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_getGroupW(IntPtr objVoid, System.Int32 index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetGroupAsyncW(IntPtr objVoid, System.Int32 index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_GetIsDirectoryW(IntPtr objVoid, System.Int32 index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetIsDirectoryAsyncW(IntPtr objVoid, System.Int32 index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_GetIsSymbolicLinkW(IntPtr objVoid, System.Int32 index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetIsSymbolicLinkAsyncW(IntPtr objVoid, System.Int32 index);
		/// <summary>
		/// Fills the JsonObject passed by handle instead of returning a new one. The caller creates
		/// and keeps the target object.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_GetLastJsonDataW(IntPtr objVoid, IntPtr json);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetLastModDtW(IntPtr objVoid, System.Int32 index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetLastModDtAsyncW(IntPtr objVoid, System.Int32 index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetLastModDtByNameW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String filename);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetLastModDtByNameAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String filename);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_getLastModifiedTimeByNameStrW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String filename);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetLastModifiedTimeByNameStrAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String filename);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_getLastModifiedTimeStrW(IntPtr objVoid, System.Int32 index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetLastModifiedTimeStrAsyncW(IntPtr objVoid, System.Int32 index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_getOwnerW(IntPtr objVoid, System.Int32 index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetOwnerAsyncW(IntPtr objVoid, System.Int32 index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_getPermissionsW(IntPtr objVoid, System.Int32 index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetPermissionsAsyncW(IntPtr objVoid, System.Int32 index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_getPermTypeW(IntPtr objVoid, System.Int32 index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetPermTypeAsyncW(IntPtr objVoid, System.Int32 index);
		/// <summary>
		/// Unlike its Async twin, the synchronous export takes a third argument, pRetVal. This is a
		/// byte buffer that GetRemoteFileBinaryData allocates and reads back after the call. The
		/// export's Int32 result is not read by that wrapper.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_GetRemoteFileBinaryDataW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilename, IntPtr pRetVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetRemoteFileBinaryDataAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilename);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_getRemoteFileTextCW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilename, [MarshalAs(UnmanagedType.LPWStr)]String charset);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetRemoteFileTextCAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilename, [MarshalAs(UnmanagedType.LPWStr)]String charset);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_getRemoteFileTextDataW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilename);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetRemoteFileTextDataAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilename);
		/// <summary>
		/// Writes into a Cert the caller supplies. GetSslServerCertW, further down, returns a
		/// handle of its own. The two wrappers reflect that difference: one returns bool, the other
		/// a Cert or null.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_GetServerCertW(IntPtr objVoid, IntPtr cert);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_GetSizeW(IntPtr objVoid, System.Int32 index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetSizeAsyncW(IntPtr objVoid, System.Int32 index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int64 CkFtp2U_GetSize64W(IntPtr objVoid, System.Int32 index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetSize64AsyncW(IntPtr objVoid, System.Int32 index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_GetSizeByNameW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String filename);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetSizeByNameAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String filename);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int64 CkFtp2U_GetSizeByName64W(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String filename);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetSizeByName64AsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String filename);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_getSizeStrW(IntPtr objVoid, System.Int32 index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetSizeStrAsyncW(IntPtr objVoid, System.Int32 index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_getSizeStrByNameW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String filename);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetSizeStrByNameAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String filename);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetSslServerCertW(IntPtr objVoid);
		/// <summary>
		/// Writes the result into the StringTable passed by handle and returns nothing.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_GetSyncedFilesW(IntPtr objVoid, IntPtr strTable);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_getTextDirListingW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String pattern);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetTextDirListingAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String pattern);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_getXmlDirListingW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String pattern);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_GetXmlDirListingAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String pattern);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_LargeFileUploadW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String localPath, [MarshalAs(UnmanagedType.LPWStr)]String remotePath, System.Int32 chunkSize);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_LargeFileUploadAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String localPath, [MarshalAs(UnmanagedType.LPWStr)]String remotePath, System.Int32 chunkSize);
		/// <summary>
		/// Receives a Task handle and returns an Int32 status. It has no Async twin.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_LoadTaskCallerW(IntPtr objVoid, IntPtr task);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_LoginAfterConnectOnlyW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_LoginAfterConnectOnlyAsyncW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_MGetFilesW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remotePattern, [MarshalAs(UnmanagedType.LPWStr)]String localDir);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_MGetFilesAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remotePattern, [MarshalAs(UnmanagedType.LPWStr)]String localDir);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_MPutFilesW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String pattern);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_MPutFilesAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String pattern);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_nlstXmlW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteDirPattern);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_NlstXmlAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteDirPattern);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_NoopW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_NoopAsyncW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_PutFileW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String localFilePath, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilePath);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_PutFileAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String localFilePath, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilePath);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_PutFileBdW(IntPtr objVoid, IntPtr binData, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilePath);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_PutFileBdAsyncW(IntPtr objVoid, IntPtr binData, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilePath);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_PutFileFromBinaryDataW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilename, IntPtr content);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_PutFileFromBinaryDataAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilename, IntPtr content);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_PutFileFromTextDataW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilename, [MarshalAs(UnmanagedType.LPWStr)]String textData, [MarshalAs(UnmanagedType.LPWStr)]String charset);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_PutFileFromTextDataAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilename, [MarshalAs(UnmanagedType.LPWStr)]String textData, [MarshalAs(UnmanagedType.LPWStr)]String charset);
		/// <summary>
		/// includeBom crosses as Int32. PutFileSb maps true to 1 and false to 0 before the call.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_PutFileSbW(IntPtr objVoid, IntPtr sb, [MarshalAs(UnmanagedType.LPWStr)]String charset, System.Int32 includeBom, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilePath);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_PutFileSbAsyncW(IntPtr objVoid, IntPtr sb, [MarshalAs(UnmanagedType.LPWStr)]String charset, System.Int32 includeBom, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilePath);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_PutPlanW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String plan, [MarshalAs(UnmanagedType.LPWStr)]String alreadyDoneFilename);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_PutPlanAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String plan, [MarshalAs(UnmanagedType.LPWStr)]String alreadyDoneFilename);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_PutTreeW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String localDir);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_PutTreeAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String localDir);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_QuoteW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String cmd);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_QuoteAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String cmd);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_RemoveRemoteDirW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteDirPath);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_RemoveRemoteDirAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String remoteDirPath);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_RenameRemoteFileW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String existingRemoteFilePath, [MarshalAs(UnmanagedType.LPWStr)]String newRemoteFilePath);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_RenameRemoteFileAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String existingRemoteFilePath, [MarshalAs(UnmanagedType.LPWStr)]String newRemoteFilePath);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_sendCommandW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String cmd);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_SendCommandAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String cmd);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_SetModeZW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_SetModeZAsyncW(IntPtr objVoid);
		/// <summary>
		/// Returns void, so nothing comes back through this call about whether the date string was
		/// accepted.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_SetOldestDateStrW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String oldestDateTimeStr);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_SetOptionW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String option);
		/// <summary>
		/// SetPasswordW and SetSecurePasswordW have the same signature: each takes a SecureString
		/// handle. Their wrappers differ only in which export they call.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_SetPasswordW(IntPtr objVoid, IntPtr password);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_SetRemoteFileDateTimeStrW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String dateTimeStr, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilename);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_SetRemoteFileDateTimeStrAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String dateTimeStr, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilename);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_SetRemoteFileDtW(IntPtr objVoid, IntPtr dt, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilename);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_SetRemoteFileDtAsyncW(IntPtr objVoid, IntPtr dt, [MarshalAs(UnmanagedType.LPWStr)]String remoteFilename);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_SetSecurePasswordW(IntPtr objVoid, IntPtr password);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_SetSslCertRequirementW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String reqName, [MarshalAs(UnmanagedType.LPWStr)]String reqValue);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_SetSslClientCertW(IntPtr objVoid, IntPtr cert);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_SetSslClientCertPemW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String pemDataOrFilename, [MarshalAs(UnmanagedType.LPWStr)]String pemPassword);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_SetSslClientCertPfxW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String pfxFilename, [MarshalAs(UnmanagedType.LPWStr)]String pfxPassword);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_SetTypeAsciiW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_SetTypeAsciiAsyncW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_SetTypeBinaryW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_SetTypeBinaryAsyncW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_SiteW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String siteCommand);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_SiteAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String siteCommand);
		/// <summary>
		/// Takes the object handle as well as the millisecond count. SleepMs passes the count
		/// unchanged, with no check for zero or negative values.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_SleepMsW(IntPtr objVoid, System.Int32 millisec);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_statW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_StatAsyncW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_SyncDeleteRemoteW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String localRoot);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_SyncDeleteRemoteAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String localRoot);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_SyncLocalDirW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String localRoot, System.Int32 mode);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_SyncLocalDirAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String localRoot, System.Int32 mode);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_SyncLocalTreeW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String localRoot, System.Int32 mode);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_SyncLocalTreeAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String localRoot, System.Int32 mode);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_SyncRemoteTreeW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String localRoot, System.Int32 mode);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_SyncRemoteTreeAsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String localRoot, System.Int32 mode);
		/// <summary>
		/// Takes two extra Int32 flags after mode. SyncRemoteTree2 converts its bDescend and
		/// bPreviewOnly booleans into 1 or 0 for them.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.Int32 CkFtp2U_SyncRemoteTree2W(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String localDirPath, System.Int32 mode, System.Int32 bDescend, System.Int32 bPreviewOnly);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_SyncRemoteTree2AsyncW(IntPtr objVoid, [MarshalAs(UnmanagedType.LPWStr)]String localDirPath, System.Int32 mode, System.Int32 bDescend, System.Int32 bPreviewOnly);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_systW(IntPtr objVoid);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkFtp2U_SystAsyncW(IntPtr objVoid);

		/// <summary>
		/// Each setFn export receives a managed delegate, which the marshaler turns into a native
		/// function pointer. That pointer can be called only while the delegate object is still
		/// alive. A null delegate is sent as a null function pointer, which is how a registered
		/// handler can be cleared.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_setFnAbortCheckW(IntPtr objVoid, AbortCheck delegateFn);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_setFnBeginDownloadFileW(IntPtr objVoid, BeginDownloadFile delegateFn);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_setFnBeginUploadFileW(IntPtr objVoid, BeginUploadFile delegateFn);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_setFnDownloadRateW(IntPtr objVoid, DownloadRate delegateFn);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_setFnEndDownloadFileW(IntPtr objVoid, EndDownloadFile delegateFn);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_setFnEndUploadFileW(IntPtr objVoid, EndUploadFile delegateFn);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_setFnPercentDoneW(IntPtr objVoid, PercentDone delegateFn);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_setFnProgressInfoW(IntPtr objVoid, ProgressInfo delegateFn);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_setFnTaskIdCompletedW(IntPtr objVoid, TaskIdCompleted delegateFn);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_setFnTextDataW(IntPtr objVoid, TextData delegateFn);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_setFnUploadRateW(IntPtr objVoid, UploadRate delegateFn);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_setFnVerifyDeleteDirW(IntPtr objVoid, VerifyDeleteDir delegateFn);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_setFnVerifyDeleteFileW(IntPtr objVoid, VerifyDeleteFile delegateFn);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_setFnVerifyDownloadDirW(IntPtr objVoid, VerifyDownloadDir delegateFn);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkFtp2U_setFnVerifyUploadDirW(IntPtr objVoid, VerifyUploadDir delegateFn);

		/// <summary>
		/// Callback signatures that native code invokes. An out bool marked UnmanagedType.Bool is a
		/// 4-byte integer slot, and the marshaler writes 1 for true and 0 for false. C# requires
		/// every handler to assign each out parameter before returning, so the native caller always
		/// gets a defined answer.
		/// </summary>
		public delegate void AbortCheck([MarshalAs(UnmanagedType.Bool)] out bool abort);
		public delegate void BeginDownloadFile([MarshalAs(UnmanagedType.LPWStr)]String path, [MarshalAs(UnmanagedType.Bool)] out bool skip);
		public delegate void BeginUploadFile([MarshalAs(UnmanagedType.LPWStr)]String path, [MarshalAs(UnmanagedType.Bool)] out bool skip);
		/// <summary>
		/// The explicit I8 and U4 fix the widths at 64-bit signed and 32-bit unsigned. byteCount
		/// can therefore exceed 4,294,967,295, but bytesPerSec cannot.
		/// </summary>
		public delegate void DownloadRate([MarshalAs(UnmanagedType.I8)] System.Int64 byteCount, [MarshalAs(UnmanagedType.U4)] System.UInt32 bytesPerSec);
		/// <summary>
		/// path arrives as a UTF-16 pointer, which the marshaler copies into a managed string for
		/// the handler. The string stays valid after the callback returns, unlike the native
		/// buffer.
		/// </summary>
		public delegate void EndDownloadFile([MarshalAs(UnmanagedType.LPWStr)]String path, [MarshalAs(UnmanagedType.I8)] System.Int64 byteCount);
		public delegate void EndUploadFile([MarshalAs(UnmanagedType.LPWStr)]String path, [MarshalAs(UnmanagedType.I8)] System.Int64 byteCount);
		/// <summary>
		/// pctDone is a plain 32-bit int. Setting abort to true sends the answer back through the
		/// same 4-byte slot that AbortCheck uses.
		/// </summary>
		public delegate void PercentDone([MarshalAs(UnmanagedType.I4)] System.Int32 pctDone, [MarshalAs(UnmanagedType.Bool)] out bool abort);
		/// <summary>
		/// Both strings are copied in from native memory and nothing goes back. A handler can
		/// observe the name/value pair but cannot change the operation through this callback.
		/// </summary>
		public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)]String name, [MarshalAs(UnmanagedType.LPWStr)]String value);
		/// <summary>
		/// taskId has no MarshalAs attribute. Int32 is blittable, so it passes unchanged as a
		/// 32-bit value.
		/// </summary>
		public delegate void TaskIdCompleted(Int32 taskId);
		/// <summary>
		/// One string in and nothing out. Like ProgressInfo, this handler has no return channel to
		/// native code.
		/// </summary>
		public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)]String data);
		public delegate void UploadRate([MarshalAs(UnmanagedType.I8)] System.Int64 byteCount, [MarshalAs(UnmanagedType.U4)] System.UInt32 bytesPerSec);
		/// <summary>
		/// The four Verify delegates share one shape: a path in and a skip flag out. The flag uses
		/// the same 4-byte BOOL convention as the other out parameters.
		/// </summary>
		public delegate void VerifyDeleteDir([MarshalAs(UnmanagedType.LPWStr)]String path, [MarshalAs(UnmanagedType.Bool)] out bool skip);
		public delegate void VerifyDeleteFile([MarshalAs(UnmanagedType.LPWStr)]String path, [MarshalAs(UnmanagedType.Bool)] out bool skip);
		public delegate void VerifyDownloadDir([MarshalAs(UnmanagedType.LPWStr)]String path, [MarshalAs(UnmanagedType.Bool)] out bool skip);
		public delegate void VerifyUploadDir([MarshalAs(UnmanagedType.LPWStr)]String path, [MarshalAs(UnmanagedType.Bool)] out bool skip);

		/// <summary>
		/// True while this instance owns m_pObj and must free it. Both constructors set it.
		/// disposeUnmanaged clears it before freeing, so any later call finds it false and returns.
		/// </summary>
		private bool m_needDisposal;
		/// <summary>
		/// Native object handle, passed as the first argument to every extern call except the
		/// create export. After disposeUnmanaged it is IntPtr.Zero, and any member called
		/// afterwards forwards that zero value.
		/// </summary>
		private IntPtr m_pObj;
		/// <summary>
		/// The fifteen callback fields are only ever assigned by the set...Cb methods and never
		/// read. Registering a new handler drops the reference to the old delegate, which then
		/// becomes collectable.
		/// </summary>
		private AbortCheck m_abortCheckCb;
		private BeginDownloadFile m_beginDownloadFileCb;
		private BeginUploadFile m_beginUploadFileCb;
		private DownloadRate m_downloadRateCb;
		private EndDownloadFile m_endDownloadFileCb;
		private EndUploadFile m_endUploadFileCb;
		private PercentDone m_percentDoneCb;
		private ProgressInfo m_progressInfoCb;
		private TaskIdCompleted m_taskIdCompletedCb;
		private TextData m_textDataCb;
		private UploadRate m_uploadRateCb;
		private VerifyDeleteDir m_verifyDeleteDirCb;
		private VerifyDeleteFile m_verifyDeleteFileCb;
		private VerifyDownloadDir m_verifyDownloadDirCb;
		private VerifyUploadDir m_verifyUploadDirCb;


		
		/// <summary>
		/// Creates a new native object and owns the handle it returns.
		/// </summary>
		public Ftp2()
		{
			m_pObj = CkFtp2U_Create2W(1);
			// Marks the new handle as owned, so disposeUnmanaged, called directly or from the
			// finalizer, will release it.
			m_needDisposal = true;
		}

		/// <summary>
		/// Adopts an existing handle and takes ownership of it. The instance releases it through
		/// DisposeW exactly as it would a handle it created.
		/// </summary>
		public Ftp2(IntPtr p)
		{
			m_pObj = p;
			m_needDisposal = true;
			// Runs after m_pObj is assigned because it acts on that handle. Apart from not calling
			// the create export, this is the only step that differs from the parameterless path.
			CkFtp2U_setupReturnedObjCb(m_pObj);
		}

		/// <summary>
		/// Releases the native object at most once. The handle is copied to a local and the field
		/// is cleared before DisposeW runs. While the native free is in progress, m_pObj already
		/// reads as zero rather than as a pointer being freed.
		/// </summary>
		protected override void disposeUnmanaged()
		{
			if (m_needDisposal) {
				// Cleared first. If this method is entered again, for example by the finalizer
				// after an earlier call, the test above fails and nothing is freed twice.
				m_needDisposal = false;
				IntPtr tmp = m_pObj;
				m_pObj = System.IntPtr.Zero;

				// Uses the saved copy, because m_pObj is already zero at this point.
				CkFtp2U_DisposeW(tmp);
			}
			return;
		}

		/// <summary>
		/// When the garbage collector finalizes the instance, this delegates to disposeUnmanaged.
		/// That call does nothing if the handle was already released.
		/// </summary>
		~Ftp2()
		{
			this.disposeUnmanaged();
		}

		/// <summary>
		/// Returns the handle without handing over ownership. This instance still frees it in
		/// disposeUnmanaged, so a caller holding the value must not use it after that, and must not
		/// free it.
		/// </summary>
		public IntPtr getImpl()
		{
			return m_pObj;
		}


		/// <summary>
		/// Each set...Cb method keeps a reference to callbackObj, so the garbage collector cannot
		/// reclaim the delegate while native code may invoke it.
		/// </summary>
		public void setAbortCheckCb(AbortCheck callbackObj)
		{
			// The field is assigned before the native registration. By the time native code holds
			// the function pointer, the delegate already has a managed reference.
			m_abortCheckCb = callbackObj;
			CkFtp2U_setFnAbortCheckW(m_pObj,callbackObj);
		}
		/// <summary>
		/// Passing null clears the field and registers a null function pointer with the native
		/// object in one step.
		/// </summary>
		public void setBeginDownloadFileCb(BeginDownloadFile callbackObj)
		{
			m_beginDownloadFileCb = callbackObj;
			CkFtp2U_setFnBeginDownloadFileW(m_pObj,callbackObj);
		}
		/// <summary>
		/// Handlers get the path as a managed string copy. They must assign skip before returning,
		/// as the out parameter requires.
		/// </summary>
		public void setBeginUploadFileCb(BeginUploadFile callbackObj)
		{
			m_beginUploadFileCb = callbackObj;
			CkFtp2U_setFnBeginUploadFileW(m_pObj,callbackObj);
		}
		/// <summary>
		/// Handlers receive a 64-bit byte count and a 32-bit unsigned rate, following the
		/// delegate's explicit marshaling.
		/// </summary>
		public void setDownloadRateCb(DownloadRate callbackObj)
		{
			m_downloadRateCb = callbackObj;
			CkFtp2U_setFnDownloadRateW(m_pObj,callbackObj);
		}
		/// <summary>
		/// The stored handler is called with a path and a 64-bit byteCount. Nothing flows back to
		/// native code from this callback.
		/// </summary>
		public void setEndDownloadFileCb(EndDownloadFile callbackObj)
		{
			m_endDownloadFileCb = callbackObj;
			CkFtp2U_setFnEndDownloadFileW(m_pObj,callbackObj);
		}
		/// <summary>
		/// Same delegate shape as the download end hook, but with a separate export and field, so
		/// upload and download handlers can be different objects.
		/// </summary>
		public void setEndUploadFileCb(EndUploadFile callbackObj)
		{
			m_endUploadFileCb = callbackObj;
			CkFtp2U_setFnEndUploadFileW(m_pObj,callbackObj);
		}
		/// <summary>
		/// The abort flag is the handler's only way to answer. A handler that always writes false
		/// never asks for an abort.
		/// </summary>
		public void setPercentDoneCb(PercentDone callbackObj)
		{
			m_percentDoneCb = callbackObj;
			CkFtp2U_setFnPercentDoneW(m_pObj,callbackObj);
		}
		/// <summary>
		/// Handlers get name/value string pairs and have no return channel, so this hook can only
		/// report.
		/// </summary>
		public void setProgressInfoCb(ProgressInfo callbackObj)
		{
			m_progressInfoCb = callbackObj;
			CkFtp2U_setFnProgressInfoW(m_pObj,callbackObj);
		}
		/// <summary>
		/// The completion callback can fire after the Async call has already returned.
		/// </summary>
		public void setTaskIdCompletedCb(TaskIdCompleted callbackObj)
		{
			// The field outlives any local variable in the code that started an Async operation.
			// The handler stays reachable until another one is registered here or this object is
			// collected.
			m_taskIdCompletedCb = callbackObj;
			CkFtp2U_setFnTaskIdCompletedW(m_pObj,callbackObj);
		}
		public void setTextDataCb(TextData callbackObj)
		{
			m_textDataCb = callbackObj;
			CkFtp2U_setFnTextDataW(m_pObj,callbackObj);
		}
		/// <summary>
		/// Counterpart of setDownloadRateCb, with the same 64-bit count and 32-bit unsigned rate
		/// widths.
		/// </summary>
		public void setUploadRateCb(UploadRate callbackObj)
		{
			m_uploadRateCb = callbackObj;
			CkFtp2U_setFnUploadRateW(m_pObj,callbackObj);
		}
		/// <summary>
		/// The delete, download-dir and upload-dir verification setters below all store a delegate
		/// whose skip answer uses the 4-byte BOOL slot.
		/// </summary>
		public void setVerifyDeleteDirCb(VerifyDeleteDir callbackObj)
		{
			m_verifyDeleteDirCb = callbackObj;
			CkFtp2U_setFnVerifyDeleteDirW(m_pObj,callbackObj);
		}
		public void setVerifyDeleteFileCb(VerifyDeleteFile callbackObj)
		{
			m_verifyDeleteFileCb = callbackObj;
			CkFtp2U_setFnVerifyDeleteFileW(m_pObj,callbackObj);
		}
		public void setVerifyDownloadDirCb(VerifyDownloadDir callbackObj)
		{
			m_verifyDownloadDirCb = callbackObj;
			CkFtp2U_setFnVerifyDownloadDirW(m_pObj,callbackObj);
		}
		/// <summary>
		/// Last of the fifteen registrations. Each pairs one export with one field, so adding a
		/// callback means adding a delegate type, a field, an extern and a setter together.
		/// </summary>
		public void setVerifyUploadDirCb(VerifyUploadDir callbackObj)
		{
			m_verifyUploadDirCb = callbackObj;
			CkFtp2U_setFnVerifyUploadDirW(m_pObj,callbackObj);
		}

		/// <summary>
		/// Boolean properties all use one mapping. The getter treats any nonzero Int32 as true, so
		/// a native 2 or -1 reads as true. The setter writes exactly 1 or 0.
		/// </summary>
		public bool AbortCurrent
		{
			get { return CkFtp2U_getAbortCurrentW(m_pObj) != 0; }
			set { CkFtp2U_putAbortCurrentW(m_pObj,(value == true) ? 1 : 0); }
		}


		/// <summary>
		/// String properties read through ckFromUni on the pointer the getter export returns. A
		/// null assigned here reaches the native side as a null pointer.
		/// </summary>
		public string Account
		{
			get { return ckFromUni(CkFtp2U_accountW(m_pObj)); }
			set { CkFtp2U_putAccountW(m_pObj,value); }
		}


		/// <summary>
		/// ActivePortRangeEnd and ActivePortRangeStart are separate native values. Nothing here
		/// checks that start is not above end, or that either lies within 0 to 65535.
		/// </summary>
		public int ActivePortRangeEnd
		{
			get { return CkFtp2U_getActivePortRangeEndW(m_pObj); }
			set { CkFtp2U_putActivePortRangeEndW(m_pObj,value); }
		}


		public int ActivePortRangeStart
		{
			get { return CkFtp2U_getActivePortRangeStartW(m_pObj); }
			set { CkFtp2U_putActivePortRangeStartW(m_pObj,value); }
		}


		/// <summary>
		/// uint on both sides keeps the unsigned range. Assigning 3,000,000,000 passes through
		/// intact instead of wrapping to -1,294,967,296 as an Int32 would.
		/// </summary>
		public uint AllocateSize
		{
			get { return CkFtp2U_getAllocateSizeW(m_pObj); }
			set { CkFtp2U_putAllocateSizeW(m_pObj,value); }
		}


		public bool AllowMlsd
		{
			get { return CkFtp2U_getAllowMlsdW(m_pObj) != 0; }
			set { CkFtp2U_putAllowMlsdW(m_pObj,(value == true) ? 1 : 0); }
		}


		/// <summary>
		/// Read-only 32-bit counter. A transfer of 5,000,000,000 bytes is more than uint's
		/// 4,294,967,295, so totals that large need AsyncBytesReceived64.
		/// </summary>
		public uint AsyncBytesReceived
		{
			get { return CkFtp2U_getAsyncBytesReceivedW(m_pObj); }
		}


		/// <summary>
		/// Signed 64-bit, so it holds counts up to 9,223,372,036,854,775,807.
		/// </summary>
		public Int64 AsyncBytesReceived64
		{
			get { return CkFtp2U_getAsyncBytesReceived64W(m_pObj); }
		}


		/// <summary>
		/// AsyncBytesSent and AsyncBytesSent64 are the send-direction pair, with the same
		/// 4,294,967,295 ceiling on the 32-bit form.
		/// </summary>
		public uint AsyncBytesSent
		{
			get { return CkFtp2U_getAsyncBytesSentW(m_pObj); }
		}


		public Int64 AsyncBytesSent64
		{
			get { return CkFtp2U_getAsyncBytesSent64W(m_pObj); }
		}


		/// <summary>
		/// AuthSsl and AuthTls are independent flags in this wrapper. Setting one does not touch
		/// the other on the managed side.
		/// </summary>
		public bool AuthSsl
		{
			get { return CkFtp2U_getAuthSslW(m_pObj) != 0; }
			set { CkFtp2U_putAuthSslW(m_pObj,(value == true) ? 1 : 0); }
		}


		public bool AuthTls
		{
			get { return CkFtp2U_getAuthTlsW(m_pObj) != 0; }
			set { CkFtp2U_putAuthTlsW(m_pObj,(value == true) ? 1 : 0); }
		}


		/// <summary>
		/// The Auto flags, AutoFeat through AutoXcrc, are stored only in the native object. Each
		/// read is a fresh native call, so a change made by native code shows up on the next get.
		/// </summary>
		public bool AutoFeat
		{
			get { return CkFtp2U_getAutoFeatW(m_pObj) != 0; }
			set { CkFtp2U_putAutoFeatW(m_pObj,(value == true) ? 1 : 0); }
		}


		public bool AutoFix
		{
			get { return CkFtp2U_getAutoFixW(m_pObj) != 0; }
			set { CkFtp2U_putAutoFixW(m_pObj,(value == true) ? 1 : 0); }
		}


		public bool AutoGetSizeForProgress
		{
			get { return CkFtp2U_getAutoGetSizeForProgressW(m_pObj) != 0; }
			set { CkFtp2U_putAutoGetSizeForProgressW(m_pObj,(value == true) ? 1 : 0); }
		}


		public bool AutoOptsUtf8
		{
			get { return CkFtp2U_getAutoOptsUtf8W(m_pObj) != 0; }
			set { CkFtp2U_putAutoOptsUtf8W(m_pObj,(value == true) ? 1 : 0); }
		}


		public bool AutoSetUseEpsv
		{
			get { return CkFtp2U_getAutoSetUseEpsvW(m_pObj) != 0; }
			set { CkFtp2U_putAutoSetUseEpsvW(m_pObj,(value == true) ? 1 : 0); }
		}


		public bool AutoSyst
		{
			get { return CkFtp2U_getAutoSystW(m_pObj) != 0; }
			set { CkFtp2U_putAutoSystW(m_pObj,(value == true) ? 1 : 0); }
		}


		public bool AutoXcrc
		{
			get { return CkFtp2U_getAutoXcrcW(m_pObj) != 0; }
			set { CkFtp2U_putAutoXcrcW(m_pObj,(value == true) ? 1 : 0); }
		}


		/// <summary>
		/// The throttle values pass through without clamping. Zero or a negative number reaches the
		/// native side exactly as written.
		/// </summary>
		public Int32 BandwidthThrottleDown
		{
			get { return CkFtp2U_getBandwidthThrottleDownW(m_pObj); }
			set { CkFtp2U_putBandwidthThrottleDownW(m_pObj,value); }
		}


		public Int32 BandwidthThrottleUp
		{
			get { return CkFtp2U_getBandwidthThrottleUpW(m_pObj); }
			set { CkFtp2U_putBandwidthThrottleUpW(m_pObj,value); }
		}


		/// <summary>
		/// Passed as plain text. The wrapper does not parse or validate it as an address.
		/// </summary>
		public string ClientIpAddress
		{
			get { return ckFromUni(CkFtp2U_clientIpAddressW(m_pObj)); }
			set { CkFtp2U_putClientIpAddressW(m_pObj,value); }
		}


		public string CommandCharset
		{
			get { return ckFromUni(CkFtp2U_commandCharsetW(m_pObj)); }
			set { CkFtp2U_putCommandCharsetW(m_pObj,value); }
		}


		/// <summary>
		/// Read-only with no put export, so it can only show what the native object recorded.
		/// </summary>
		public Int32 ConnectFailReason
		{
			get { return CkFtp2U_getConnectFailReasonW(m_pObj); }
		}


		/// <summary>
		/// No unit conversion happens here. The integer is stored exactly as assigned, and the same
		/// applies to ReadTimeout, IdleTimeoutMs and HeartbeatMs.
		/// </summary>
		public Int32 ConnectTimeout
		{
			get { return CkFtp2U_getConnectTimeoutW(m_pObj); }
			set { CkFtp2U_putConnectTimeoutW(m_pObj,value); }
		}


		/// <summary>
		/// Read-only status, kept separate from LoginVerified. Each is a distinct native value.
		/// </summary>
		public bool ConnectVerified
		{
			get { return CkFtp2U_getConnectVerifiedW(m_pObj) != 0; }
		}


		/// <summary>
		/// A raw Int32 mode number with no managed enum, so any integer compiles and is forwarded.
		/// </summary>
		public Int32 CrlfMode
		{
			get { return CkFtp2U_getCrlfModeW(m_pObj); }
			set { CkFtp2U_putCrlfModeW(m_pObj,value); }
		}


		/// <summary>
		/// First of three views of the received-byte counter: UInt32 here, then Int64, then text.
		/// </summary>
		public uint CurBytesReceived
		{
			get { return CkFtp2U_getCurBytesReceivedW(m_pObj); }
		}


		public Int64 CurBytesReceived64
		{
			get { return CkFtp2U_getCurBytesReceived64W(m_pObj); }
		}


		/// <summary>
		/// Text form from curBytesReceivedStrW. Any parsing is left to the caller.
		/// </summary>
		public string CurBytesReceivedStr
		{
			get { return ckFromUni(CkFtp2U_curBytesReceivedStrW(m_pObj)); }
		}


		/// <summary>
		/// Send-direction counterpart of CurBytesReceived, with the same UInt32, Int64 and string
		/// trio.
		/// </summary>
		public uint CurBytesSent
		{
			get { return CkFtp2U_getCurBytesSentW(m_pObj); }
		}


		public Int64 CurBytesSent64
		{
			get { return CkFtp2U_getCurBytesSent64W(m_pObj); }
		}


		public string CurBytesSentStr
		{
			get { return ckFromUni(CkFtp2U_curBytesSentStrW(m_pObj)); }
		}


		/// <summary>
		/// An opaque string passed both ways. No set of allowed values is enforced on the managed
		/// side.
		/// </summary>
		public string DataProtection
		{
			get { return ckFromUni(CkFtp2U_dataProtectionW(m_pObj)); }
			set { CkFtp2U_putDataProtectionW(m_pObj,value); }
		}


		/// <summary>
		/// Setting a path here only stores the string in the native object. Nothing in this class
		/// opens or checks the file.
		/// </summary>
		public string DebugLogFilePath
		{
			get { return ckFromUni(CkFtp2U_debugLogFilePathW(m_pObj)); }
			set { CkFtp2U_putDebugLogFilePathW(m_pObj,value); }
		}


		public string DirListingCharset
		{
			get { return ckFromUni(CkFtp2U_dirListingCharsetW(m_pObj)); }
			set { CkFtp2U_putDirListingCharsetW(m_pObj,value); }
		}


		/// <summary>
		/// Read-only Int32, with no 64-bit or string variant, unlike the byte counters.
		/// </summary>
		public Int32 DownloadTransferRate
		{
			get { return CkFtp2U_getDownloadTransferRateW(m_pObj); }
		}


		/// <summary>
		/// Stored as 0/1 natively like the other boolean settings.
		/// </summary>
		public bool EnableSecrets
		{
			get { return CkFtp2U_getEnableSecretsW(m_pObj) != 0; }
			set { CkFtp2U_putEnableSecretsW(m_pObj,(value == true) ? 1 : 0); }
		}


		public string ForcePortIpAddress
		{
			get { return ckFromUni(CkFtp2U_forcePortIpAddressW(m_pObj)); }
			set { CkFtp2U_putForcePortIpAddressW(m_pObj,value); }
		}


		/// <summary>
		/// Read-only text filled in by the native object. There is no setter export.
		/// </summary>
		public string Greeting
		{
			get { return ckFromUni(CkFtp2U_greetingW(m_pObj)); }
		}


		/// <summary>
		/// Read-only. SetModeZ is the method with the same name stem, and this wrapper keeps no
		/// link between them.
		/// </summary>
		public bool HasModeZ
		{
			get { return CkFtp2U_getHasModeZW(m_pObj) != 0; }
		}


		public Int32 HeartbeatMs
		{
			get { return CkFtp2U_getHeartbeatMsW(m_pObj); }
			set { CkFtp2U_putHeartbeatMsW(m_pObj,value); }
		}


		/// <summary>
		/// Connect and the other connect methods take no host argument, so they can only use what
		/// was assigned to this property and the related port and proxy properties beforehand.
		/// </summary>
		public string Hostname
		{
			get { return ckFromUni(CkFtp2U_hostnameW(m_pObj)); }
			set { CkFtp2U_putHostnameW(m_pObj,value); }
		}


		/// <summary>
		/// The HttpProxy settings are six independent native values: auth method, domain, hostname,
		/// password, port and username. None of them is checked against the others here.
		/// </summary>
		public string HttpProxyAuthMethod
		{
			get { return ckFromUni(CkFtp2U_httpProxyAuthMethodW(m_pObj)); }
			set { CkFtp2U_putHttpProxyAuthMethodW(m_pObj,value); }
		}


		public string HttpProxyDomain
		{
			get { return ckFromUni(CkFtp2U_httpProxyDomainW(m_pObj)); }
			set { CkFtp2U_putHttpProxyDomainW(m_pObj,value); }
		}


		public string HttpProxyHostname
		{
			get { return ckFromUni(CkFtp2U_httpProxyHostnameW(m_pObj)); }
			set { CkFtp2U_putHttpProxyHostnameW(m_pObj,value); }
		}


		public string HttpProxyPassword
		{
			get { return ckFromUni(CkFtp2U_httpProxyPasswordW(m_pObj)); }
			set { CkFtp2U_putHttpProxyPasswordW(m_pObj,value); }
		}


		/// <summary>
		/// Int32 port passed unchecked. Values outside 0 to 65535 reach the native side unchanged.
		/// </summary>
		public Int32 HttpProxyPort
		{
			get { return CkFtp2U_getHttpProxyPortW(m_pObj); }
			set { CkFtp2U_putHttpProxyPortW(m_pObj,value); }
		}


		public string HttpProxyUsername
		{
			get { return ckFromUni(CkFtp2U_httpProxyUsernameW(m_pObj)); }
			set { CkFtp2U_putHttpProxyUsernameW(m_pObj,value); }
		}


		/// <summary>
		/// Raw millisecond-named integer. Whether zero has a special meaning is decided natively.
		/// </summary>
		public Int32 IdleTimeoutMs
		{
			get { return CkFtp2U_getIdleTimeoutMsW(m_pObj); }
			set { CkFtp2U_putIdleTimeoutMsW(m_pObj,value); }
		}


		/// <summary>
		/// Each read queries the native object. No value is cached, so two reads can differ if the
		/// connection state changes between them.
		/// </summary>
		public bool IsConnected
		{
			get { return CkFtp2U_getIsConnectedW(m_pObj) != 0; }
		}


		/// <summary>
		/// Works with SessionLog and ClearSessionLog. All three act only on native state.
		/// </summary>
		public bool KeepSessionLog
		{
			get { return CkFtp2U_getKeepSessionLogW(m_pObj) != 0; }
			set { CkFtp2U_putKeepSessionLogW(m_pObj,(value == true) ? 1 : 0); }
		}


		public bool LargeFileMeasures
		{
			get { return CkFtp2U_getLargeFileMeasuresW(m_pObj) != 0; }
			set { CkFtp2U_putLargeFileMeasuresW(m_pObj,(value == true) ? 1 : 0); }
		}


		/// <summary>
		/// LastErrorHtml, LastErrorText and LastErrorXml are three separate read-only exports. Each
		/// is fetched from the native object when read.
		/// </summary>
		public string LastErrorHtml
		{
			get { return ckFromUni(CkFtp2U_lastErrorHtmlW(m_pObj)); }
		}


		public string LastErrorText
		{
			get { return ckFromUni(CkFtp2U_lastErrorTextW(m_pObj)); }
		}


		public string LastErrorXml
		{
			get { return ckFromUni(CkFtp2U_lastErrorXmlW(m_pObj)); }
		}


		/// <summary>
		/// Writable, unlike the other status values. The setter uses the same 1/0 mapping as every
		/// boolean setter.
		/// </summary>
		public bool LastMethodSuccess
		{
			get { return CkFtp2U_getLastMethodSuccessW(m_pObj) != 0; }
			set { CkFtp2U_putLastMethodSuccessW(m_pObj,(value == true) ? 1 : 0); }
		}


		/// <summary>
		/// Read-only text, fetched fresh from the native object on each get.
		/// </summary>
		public string LastReply
		{
			get { return ckFromUni(CkFtp2U_lastReplyW(m_pObj)); }
		}


		/// <summary>
		/// ListOption and ListPattern are stored strings that the native side consults. Changing
		/// them issues no command by itself.
		/// </summary>
		public string ListOption
		{
			get { return ckFromUni(CkFtp2U_listOptionW(m_pObj)); }
			set { CkFtp2U_putListOptionW(m_pObj,value); }
		}


		public string ListPattern
		{
			get { return ckFromUni(CkFtp2U_listPatternW(m_pObj)); }
			set { CkFtp2U_putListPatternW(m_pObj,value); }
		}


		/// <summary>
		/// Read-only flag, separate from ConnectVerified, so a connection can be reported without a
		/// login.
		/// </summary>
		public bool LoginVerified
		{
			get { return CkFtp2U_getLoginVerifiedW(m_pObj) != 0; }
		}


		/// <summary>
		/// Read-only flag set by native code. There is no put export to clear it.
		/// </summary>
		public bool PartialTransfer
		{
			get { return CkFtp2U_getPartialTransferW(m_pObj) != 0; }
		}


		/// <summary>
		/// Passive and PassiveUseHostAddr are independent booleans in this wrapper.
		/// </summary>
		public bool Passive
		{
			get { return CkFtp2U_getPassiveW(m_pObj) != 0; }
			set { CkFtp2U_putPassiveW(m_pObj,(value == true) ? 1 : 0); }
		}


		public bool PassiveUseHostAddr
		{
			get { return CkFtp2U_getPassiveUseHostAddrW(m_pObj) != 0; }
			set { CkFtp2U_putPassiveUseHostAddrW(m_pObj,(value == true) ? 1 : 0); }
		}


		/// <summary>
		/// Readable as well as writable. The getter returns the stored value through ckFromUni just
		/// like any other string property.
		/// </summary>
		public string Password
		{
			get { return ckFromUni(CkFtp2U_passwordW(m_pObj)); }
			set { CkFtp2U_putPasswordW(m_pObj,value); }
		}


		/// <summary>
		/// Plain Int32 forwarded unchanged. No range check is applied on the managed side.
		/// </summary>
		public Int32 PercentDoneScale
		{
			get { return CkFtp2U_getPercentDoneScaleW(m_pObj); }
			set { CkFtp2U_putPercentDoneScaleW(m_pObj,value); }
		}


		/// <summary>
		/// Int32 with no range check, so 0 or 70000 would be forwarded as given.
		/// </summary>
		public Int32 Port
		{
			get { return CkFtp2U_getPortW(m_pObj); }
			set { CkFtp2U_putPortW(m_pObj,value); }
		}


		/// <summary>
		/// Stored as 0/1. Whether it takes effect before or after a connect is decided natively.
		/// </summary>
		public bool PreferIpv6
		{
			get { return CkFtp2U_getPreferIpv6W(m_pObj) != 0; }
			set { CkFtp2U_putPreferIpv6W(m_pObj,(value == true) ? 1 : 0); }
		}


		public bool PreferNlst
		{
			get { return CkFtp2U_getPreferNlstW(m_pObj) != 0; }
			set { CkFtp2U_putPreferNlstW(m_pObj,(value == true) ? 1 : 0); }
		}


		/// <summary>
		/// 32-bit view of the progress size. A size of 3,000,000,000 is above Int32's
		/// 2,147,483,647, so it can be set or read intact only through ProgressMonSize64.
		/// </summary>
		public Int32 ProgressMonSize
		{
			get { return CkFtp2U_getProgressMonSizeW(m_pObj); }
			set { CkFtp2U_putProgressMonSizeW(m_pObj,value); }
		}


		/// <summary>
		/// 64-bit view backed by its own get/put pair of exports. How the two widths relate inside
		/// the native object is not determined here.
		/// </summary>
		public Int64 ProgressMonSize64
		{
			get { return CkFtp2U_getProgressMonSize64W(m_pObj); }
			set { CkFtp2U_putProgressMonSize64W(m_pObj,value); }
		}


		/// <summary>
		/// The ProxyHostname, ProxyPassword, ProxyPort and ProxyUsername settings form a separate
		/// group from the HttpProxy and Socks ones.
		/// </summary>
		public string ProxyHostname
		{
			get { return ckFromUni(CkFtp2U_proxyHostnameW(m_pObj)); }
			set { CkFtp2U_putProxyHostnameW(m_pObj,value); }
		}


		/// <summary>
		/// Raw Int32 method number with no enum. DetermineProxyMethod also returns a raw Int32, and
		/// this wrapper does not link the two.
		/// </summary>
		public Int32 ProxyMethod
		{
			get { return CkFtp2U_getProxyMethodW(m_pObj); }
			set { CkFtp2U_putProxyMethodW(m_pObj,value); }
		}


		public string ProxyPassword
		{
			get { return ckFromUni(CkFtp2U_proxyPasswordW(m_pObj)); }
			set { CkFtp2U_putProxyPasswordW(m_pObj,value); }
		}


		public Int32 ProxyPort
		{
			get { return CkFtp2U_getProxyPortW(m_pObj); }
			set { CkFtp2U_putProxyPortW(m_pObj,value); }
		}


		public string ProxyUsername
		{
			get { return ckFromUni(CkFtp2U_proxyUsernameW(m_pObj)); }
			set { CkFtp2U_putProxyUsernameW(m_pObj,value); }
		}


		/// <summary>
		/// Raw integer, stored as written, with no unit conversion in the wrapper.
		/// </summary>
		public Int32 ReadTimeout
		{
			get { return CkFtp2U_getReadTimeoutW(m_pObj); }
			set { CkFtp2U_putReadTimeoutW(m_pObj,value); }
		}


		/// <summary>
		/// Stored as 0/1. SslServerCertVerified is the separate read-only flag for the outcome.
		/// </summary>
		public bool RequireSslCertVerify
		{
			get { return CkFtp2U_getRequireSslCertVerifyW(m_pObj) != 0; }
			set { CkFtp2U_putRequireSslCertVerifyW(m_pObj,(value == true) ? 1 : 0); }
		}


		/// <summary>
		/// Writable flag. The native object reads it on a later operation.
		/// </summary>
		public bool RestartNext
		{
			get { return CkFtp2U_getRestartNextW(m_pObj) != 0; }
			set { CkFtp2U_putRestartNextW(m_pObj,(value == true) ? 1 : 0); }
		}


		/// <summary>
		/// Read-only text. ClearSessionLog is the method that empties it.
		/// </summary>
		public string SessionLog
		{
			get { return ckFromUni(CkFtp2U_sessionLogW(m_pObj)); }
		}


		/// <summary>
		/// SocksHostname, SocksPassword, SocksPort, SocksUsername and SocksVersion form a third
		/// proxy group with its own exports.
		/// </summary>
		public string SocksHostname
		{
			get { return ckFromUni(CkFtp2U_socksHostnameW(m_pObj)); }
			set { CkFtp2U_putSocksHostnameW(m_pObj,value); }
		}


		public string SocksPassword
		{
			get { return ckFromUni(CkFtp2U_socksPasswordW(m_pObj)); }
			set { CkFtp2U_putSocksPasswordW(m_pObj,value); }
		}


		public Int32 SocksPort
		{
			get { return CkFtp2U_getSocksPortW(m_pObj); }
			set { CkFtp2U_putSocksPortW(m_pObj,value); }
		}


		public string SocksUsername
		{
			get { return ckFromUni(CkFtp2U_socksUsernameW(m_pObj)); }
			set { CkFtp2U_putSocksUsernameW(m_pObj,value); }
		}


		/// <summary>
		/// Raw Int32 passed unchanged. No list of allowed versions is enforced here.
		/// </summary>
		public Int32 SocksVersion
		{
			get { return CkFtp2U_getSocksVersionW(m_pObj); }
			set { CkFtp2U_putSocksVersionW(m_pObj,value); }
		}


		/// <summary>
		/// SoRcvBuf and SoSndBuf are forwarded as raw Int32 sizes, with no minimum or maximum
		/// applied on the managed side.
		/// </summary>
		public Int32 SoRcvBuf
		{
			get { return CkFtp2U_getSoRcvBufW(m_pObj); }
			set { CkFtp2U_putSoRcvBufW(m_pObj,value); }
		}


		public Int32 SoSndBuf
		{
			get { return CkFtp2U_getSoSndBufW(m_pObj); }
			set { CkFtp2U_putSoSndBufW(m_pObj,value); }
		}


		/// <summary>
		/// Stored as 0/1, independent of the AuthSsl and AuthTls flags in this wrapper.
		/// </summary>
		public bool Ssl
		{
			get { return CkFtp2U_getSslW(m_pObj) != 0; }
			set { CkFtp2U_putSslW(m_pObj,(value == true) ? 1 : 0); }
		}


		/// <summary>
		/// A free-form string forwarded unchanged. Its syntax is whatever the native side accepts.
		/// </summary>
		public string SslAllowedCiphers
		{
			get { return ckFromUni(CkFtp2U_sslAllowedCiphersW(m_pObj)); }
			set { CkFtp2U_putSslAllowedCiphersW(m_pObj,value); }
		}


		public string SslProtocol
		{
			get { return ckFromUni(CkFtp2U_sslProtocolW(m_pObj)); }
			set { CkFtp2U_putSslProtocolW(m_pObj,value); }
		}


		/// <summary>
		/// Read-only outcome flag. Unlike RequireSslCertVerify, it has no put export.
		/// </summary>
		public bool SslServerCertVerified
		{
			get { return CkFtp2U_getSslServerCertVerifiedW(m_pObj) != 0; }
		}


		/// <summary>
		/// Stored as 0/1 and read by the sync operations natively.
		/// </summary>
		public bool SyncCreateAllLocalDirs
		{
			get { return CkFtp2U_getSyncCreateAllLocalDirsW(m_pObj) != 0; }
			set { CkFtp2U_putSyncCreateAllLocalDirsW(m_pObj,(value == true) ? 1 : 0); }
		}


		/// <summary>
		/// SyncMustMatch, SyncMustMatchDir, SyncMustNotMatch and SyncMustNotMatchDir are four
		/// independent filter strings. Each one is stored without being validated.
		/// </summary>
		public string SyncMustMatch
		{
			get { return ckFromUni(CkFtp2U_syncMustMatchW(m_pObj)); }
			set { CkFtp2U_putSyncMustMatchW(m_pObj,value); }
		}


		public string SyncMustMatchDir
		{
			get { return ckFromUni(CkFtp2U_syncMustMatchDirW(m_pObj)); }
			set { CkFtp2U_putSyncMustMatchDirW(m_pObj,value); }
		}


		public string SyncMustNotMatch
		{
			get { return ckFromUni(CkFtp2U_syncMustNotMatchW(m_pObj)); }
			set { CkFtp2U_putSyncMustNotMatchW(m_pObj,value); }
		}


		public string SyncMustNotMatchDir
		{
			get { return ckFromUni(CkFtp2U_syncMustNotMatchDirW(m_pObj)); }
			set { CkFtp2U_putSyncMustNotMatchDirW(m_pObj,value); }
		}


		/// <summary>
		/// Read-only text fetched fresh from the native object on each get.
		/// </summary>
		public string SyncPreview
		{
			get { return ckFromUni(CkFtp2U_syncPreviewW(m_pObj)); }
		}


		/// <summary>
		/// TlsCipherSuite and TlsVersion are read-only text with no setter exports.
		/// </summary>
		public string TlsCipherSuite
		{
			get { return ckFromUni(CkFtp2U_tlsCipherSuiteW(m_pObj)); }
		}


		/// <summary>
		/// Writable string stored as given. It is not parsed on the managed side.
		/// </summary>
		public string TlsPinSet
		{
			get { return ckFromUni(CkFtp2U_tlsPinSetW(m_pObj)); }
			set { CkFtp2U_putTlsPinSetW(m_pObj,value); }
		}


		public string TlsVersion
		{
			get { return ckFromUni(CkFtp2U_tlsVersionW(m_pObj)); }
		}


		/// <summary>
		/// Free-form option string forwarded unchanged.
		/// </summary>
		public string UncommonOptions
		{
			get { return ckFromUni(CkFtp2U_uncommonOptionsW(m_pObj)); }
			set { CkFtp2U_putUncommonOptionsW(m_pObj,value); }
		}


		/// <summary>
		/// Read-only Int32, the upload counterpart of DownloadTransferRate.
		/// </summary>
		public Int32 UploadTransferRate
		{
			get { return CkFtp2U_getUploadTransferRateW(m_pObj); }
		}


		/// <summary>
		/// UseEpsv and AutoSetUseEpsv are separate native flags. Setting one here does not change
		/// the other.
		/// </summary>
		public bool UseEpsv
		{
			get { return CkFtp2U_getUseEpsvW(m_pObj) != 0; }
			set { CkFtp2U_putUseEpsvW(m_pObj,(value == true) ? 1 : 0); }
		}


		public string Username
		{
			get { return ckFromUni(CkFtp2U_usernameW(m_pObj)); }
			set { CkFtp2U_putUsernameW(m_pObj,value); }
		}


		public bool VerboseLogging
		{
			get { return CkFtp2U_getVerboseLoggingW(m_pObj) != 0; }
			set { CkFtp2U_putVerboseLoggingW(m_pObj,(value == true) ? 1 : 0); }
		}


		/// <summary>
		/// Read-only text fetched from the native object.
		/// </summary>
		public string Version
		{
			get { return ckFromUni(CkFtp2U_versionW(m_pObj)); }
		}




				
		/// <summary>
		/// Synchronous methods that return bool map the export's Int32 through != 0, so any nonzero
		/// result counts as success. The local path comes first and the remote path second.
		/// </summary>
		public bool AppendFile(string localFilePath, string remoteFilePath)
		{
			return CkFtp2U_AppendFileW(m_pObj, localFilePath, remoteFilePath) != 0;
		}

		/// <summary>
		/// The Async pattern: a zero handle yields null rather than an exception. Otherwise a Task
		/// is built around the handle. Callers must check for null before using the result.
		/// </summary>
		public Task AppendFileAsync(string localFilePath, string remoteFilePath)
		{
			IntPtr retObj = CkFtp2U_AppendFileAsyncW(m_pObj, localFilePath, remoteFilePath);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// A null bd is replaced by IntPtr.Zero before the call, so getImpl is never called on null
		/// and no NullReferenceException is thrown here.
		/// </summary>
		public bool AppendFileBd(string remoteFilename, BinData bd)
		{
			return CkFtp2U_AppendFileBdW(m_pObj, remoteFilename, (bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0;
		}

		public Task AppendFileBdAsync(string remoteFilename, BinData bd)
		{
			IntPtr retObj = CkFtp2U_AppendFileBdAsyncW(m_pObj, remoteFilename, (bd == null) ? System.IntPtr.Zero : bd.getImpl());
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// All three strings, including charset, are forwarded as given. An empty or null charset
		/// reaches the native side as an empty string or a null pointer.
		/// </summary>
		public bool AppendFileFromTextData(string remoteFilename, string textData, string charset)
		{
			return CkFtp2U_AppendFileFromTextDataW(m_pObj, remoteFilename, textData, charset) != 0;
		}

		public Task AppendFileFromTextDataAsync(string remoteFilename, string textData, string charset)
		{
			IntPtr retObj = CkFtp2U_AppendFileFromTextDataAsyncW(m_pObj, remoteFilename, textData, charset);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// StringBuilder here is a type from this namespace that exposes getImpl, not
		/// System.Text.StringBuilder, which is not imported. The order is remote name, sb, then
		/// charset.
		/// </summary>
		public bool AppendFileSb(string remoteFilename, StringBuilder sb, string charset)
		{
			return CkFtp2U_AppendFileSbW(m_pObj, remoteFilename, (sb == null) ? System.IntPtr.Zero : sb.getImpl(), charset) != 0;
		}

		public Task AppendFileSbAsync(string remoteFilename, StringBuilder sb, string charset)
		{
			IntPtr retObj = CkFtp2U_AppendFileSbAsyncW(m_pObj, remoteFilename, (sb == null) ? System.IntPtr.Zero : sb.getImpl(), charset);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Sends one path string and maps the result to bool. The wrapper does not track the
		/// current directory on the managed side.
		/// </summary>
		public bool ChangeRemoteDir(string remoteDirPath)
		{
			return CkFtp2U_ChangeRemoteDirW(m_pObj, remoteDirPath) != 0;
		}

		public Task ChangeRemoteDirAsync(string remoteDirPath)
		{
			IntPtr retObj = CkFtp2U_ChangeRemoteDirAsyncW(m_pObj, remoteDirPath);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// A bool result from one native call. Nothing is cached between calls.
		/// </summary>
		public bool CheckConnection()
		{
			return CkFtp2U_CheckConnectionW(m_pObj) != 0;
		}

		public Task CheckConnectionAsync()
		{
			IntPtr retObj = CkFtp2U_CheckConnectionAsyncW(m_pObj);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Takes no arguments and works purely on the native object's state.
		/// </summary>
		public bool ClearControlChannel()
		{
			return CkFtp2U_ClearControlChannelW(m_pObj) != 0;
		}

		public Task ClearControlChannelAsync()
		{
			IntPtr retObj = CkFtp2U_ClearControlChannelAsyncW(m_pObj);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Returns void, so there is no success value to report.
		/// </summary>
		public void ClearDirCache()
		{
			CkFtp2U_ClearDirCacheW(m_pObj);
		}

		public void ClearSessionLog()
		{
			CkFtp2U_ClearSessionLogW(m_pObj);
		}

		/// <summary>
		/// Takes no arguments. The host, port, credentials and TLS settings all come from
		/// properties assigned earlier.
		/// </summary>
		public bool Connect()
		{
			return CkFtp2U_ConnectW(m_pObj) != 0;
		}

		public Task ConnectAsync()
		{
			IntPtr retObj = CkFtp2U_ConnectAsyncW(m_pObj);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// ConnectOnly and LoginAfterConnectOnly are separate native calls. The wrapper does not
		/// enforce an order between them.
		/// </summary>
		public bool ConnectOnly()
		{
			return CkFtp2U_ConnectOnlyW(m_pObj) != 0;
		}

		public Task ConnectOnlyAsync()
		{
			IntPtr retObj = CkFtp2U_ConnectOnlyAsyncW(m_pObj);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// One native call mapped to bool, with no arguments.
		/// </summary>
		public bool ConvertToTls()
		{
			return CkFtp2U_ConvertToTlsW(m_pObj) != 0;
		}

		public Task ConvertToTlsAsync()
		{
			IntPtr retObj = CkFtp2U_ConvertToTlsAsyncW(m_pObj);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// String-returning methods pass the returned pointer straight to ckFromUni. Unlike the
		/// object-returning methods, there is no IntPtr.Zero check here, so whatever ckFromUni
		/// makes of the pointer is the result.
		/// </summary>
		public string CreatePlan(string localDir)
		{
			IntPtr retObj = CkFtp2U_createPlanW(m_pObj, localDir);
			return ckFromUni(retObj);
		}

		/// <summary>
		/// Takes the same localDir as the synchronous form. The plan text is not returned here but
		/// is produced through the Task.
		/// </summary>
		public Task CreatePlanAsync(string localDir)
		{
			IntPtr retObj = CkFtp2U_CreatePlanAsyncW(m_pObj, localDir);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		public bool CreateRemoteDir(string remoteDirPath)
		{
			return CkFtp2U_CreateRemoteDirW(m_pObj, remoteDirPath) != 0;
		}

		public Task CreateRemoteDirAsync(string remoteDirPath)
		{
			IntPtr retObj = CkFtp2U_CreateRemoteDirAsyncW(m_pObj, remoteDirPath);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Returns the export's Int32 unchanged instead of mapping it to bool, so the caller sees
		/// the native number itself.
		/// </summary>
		public Int32 DeleteMatching(string remotePattern)
		{
			return CkFtp2U_DeleteMatchingW(m_pObj, remotePattern);
		}

		public Task DeleteMatchingAsync(string remotePattern)
		{
			IntPtr retObj = CkFtp2U_DeleteMatchingAsyncW(m_pObj, remotePattern);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// The same bool mapping as the other single-path operations.
		/// </summary>
		public bool DeleteRemoteFile(string remoteFilePath)
		{
			return CkFtp2U_DeleteRemoteFileW(m_pObj, remoteFilePath) != 0;
		}

		public Task DeleteRemoteFileAsync(string remoteFilePath)
		{
			IntPtr retObj = CkFtp2U_DeleteRemoteFileAsyncW(m_pObj, remoteFilePath);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Takes no path. What it removes is decided natively from the object's state.
		/// </summary>
		public bool DeleteTree()
		{
			return CkFtp2U_DeleteTreeW(m_pObj) != 0;
		}

		public Task DeleteTreeAsync()
		{
			IntPtr retObj = CkFtp2U_DeleteTreeAsyncW(m_pObj);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Raw Int32 result, not mapped to bool.
		/// </summary>
		public Int32 DetermineProxyMethod()
		{
			return CkFtp2U_DetermineProxyMethodW(m_pObj);
		}

		public Task DetermineProxyMethodAsync()
		{
			IntPtr retObj = CkFtp2U_DetermineProxyMethodAsyncW(m_pObj);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Another lowercase string export passed through ckFromUni without a zero check.
		/// </summary>
		public string DetermineSettings()
		{
			IntPtr retObj = CkFtp2U_determineSettingsW(m_pObj);
			return ckFromUni(retObj);
		}

		public Task DetermineSettingsAsync()
		{
			IntPtr retObj = CkFtp2U_DetermineSettingsAsyncW(m_pObj);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		public string DirTreeXml()
		{
			IntPtr retObj = CkFtp2U_dirTreeXmlW(m_pObj);
			return ckFromUni(retObj);
		}

		public Task DirTreeXmlAsync()
		{
			IntPtr retObj = CkFtp2U_DirTreeXmlAsyncW(m_pObj);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Ends the connection only. The native handle stays valid and owned, so the instance can
		/// still be used or disposed afterwards.
		/// </summary>
		public bool Disconnect()
		{
			return CkFtp2U_DisconnectW(m_pObj) != 0;
		}

		public Task DisconnectAsync()
		{
			IntPtr retObj = CkFtp2U_DisconnectAsyncW(m_pObj);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// The localRoot string is forwarded unchanged. No local directory is created or checked on
		/// the managed side.
		/// </summary>
		public bool DownloadTree(string localRoot)
		{
			return CkFtp2U_DownloadTreeW(m_pObj, localRoot) != 0;
		}

		public Task DownloadTreeAsync(string localRoot)
		{
			IntPtr retObj = CkFtp2U_DownloadTreeAsyncW(m_pObj, localRoot);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Returns text through ckFromUni. FeatAsync returns a Task instead.
		/// </summary>
		public string Feat()
		{
			IntPtr retObj = CkFtp2U_featW(m_pObj);
			return ckFromUni(retObj);
		}

		public Task FeatAsync()
		{
			IntPtr retObj = CkFtp2U_FeatAsyncW(m_pObj);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Object-returning methods test the handle for IntPtr.Zero and return null in that case.
		/// Otherwise they wrap the handle in a new CkDateTime. The index is forwarded unchecked.
		/// </summary>
		public CkDateTime GetCreateDt(int index)
		{
			IntPtr retObj = CkFtp2U_GetCreateDtW(m_pObj, index);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new CkDateTime(retObj);

		}

		public Task GetCreateDtAsync(int index)
		{
			IntPtr retObj = CkFtp2U_GetCreateDtAsyncW(m_pObj, index);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Same zero-to-null rule as GetCreateDt, looked up by name instead of index.
		/// </summary>
		public CkDateTime GetCreateDtByName(string filename)
		{
			IntPtr retObj = CkFtp2U_GetCreateDtByNameW(m_pObj, filename);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new CkDateTime(retObj);

		}

		public Task GetCreateDtByNameAsync(string filename)
		{
			IntPtr retObj = CkFtp2U_GetCreateDtByNameAsyncW(m_pObj, filename);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Text form of the by-name creation time. No zero check is made before ckFromUni.
		/// </summary>
		public string GetCreateTimeByNameStr(string filename)
		{
			IntPtr retObj = CkFtp2U_getCreateTimeByNameStrW(m_pObj, filename);
			return ckFromUni(retObj);
		}

		public Task GetCreateTimeByNameStrAsync(string filename)
		{
			IntPtr retObj = CkFtp2U_GetCreateTimeByNameStrAsyncW(m_pObj, filename);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Index-based text form. The index is not range-checked in the wrapper.
		/// </summary>
		public string GetCreateTimeStr(int index)
		{
			IntPtr retObj = CkFtp2U_getCreateTimeStrW(m_pObj, index);
			return ckFromUni(retObj);
		}

		public Task GetCreateTimeStrAsync(int index)
		{
			IntPtr retObj = CkFtp2U_GetCreateTimeStrAsyncW(m_pObj, index);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Returns text through ckFromUni on each call. Nothing is cached.
		/// </summary>
		public string GetCurrentRemoteDir()
		{
			IntPtr retObj = CkFtp2U_getCurrentRemoteDirW(m_pObj);
			return ckFromUni(retObj);
		}

		public Task GetCurrentRemoteDirAsync()
		{
			IntPtr retObj = CkFtp2U_GetCurrentRemoteDirAsyncW(m_pObj);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Raw Int32 count. The index-based getters below take an int that this wrapper never
		/// compares with it.
		/// </summary>
		public Int32 GetDirCount()
		{
			return CkFtp2U_GetDirCountW(m_pObj);
		}

		public Task GetDirCountAsync()
		{
			IntPtr retObj = CkFtp2U_GetDirCountAsyncW(m_pObj);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// The remote path comes first and the local path second, the reverse of PutFile and
		/// AppendFile. Swapping them compiles without any error.
		/// </summary>
		public bool GetFile(string remoteFilePath, string localFilePath)
		{
			return CkFtp2U_GetFileW(m_pObj, remoteFilePath, localFilePath) != 0;
		}

		public Task GetFileAsync(string remoteFilePath, string localFilePath)
		{
			IntPtr retObj = CkFtp2U_GetFileAsyncW(m_pObj, remoteFilePath, localFilePath);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// A null binData becomes IntPtr.Zero, so the native side receives a zero target handle.
		/// </summary>
		public bool GetFileBd(string remoteFilePath, BinData binData)
		{
			return CkFtp2U_GetFileBdW(m_pObj, remoteFilePath, (binData == null) ? System.IntPtr.Zero : binData.getImpl()) != 0;
		}

		public Task GetFileBdAsync(string remoteFilePath, BinData binData)
		{
			IntPtr retObj = CkFtp2U_GetFileBdAsyncW(m_pObj, remoteFilePath, (binData == null) ? System.IntPtr.Zero : binData.getImpl());
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Index forwarded unchecked. A negative or too-large index is left to native code.
		/// </summary>
		public string GetFilename(int index)
		{
			IntPtr retObj = CkFtp2U_getFilenameW(m_pObj, index);
			return ckFromUni(retObj);
		}

		public Task GetFilenameAsync(int index)
		{
			IntPtr retObj = CkFtp2U_GetFilenameAsyncW(m_pObj, index);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Here charset comes before sb, while AppendFileSb puts sb before charset. The two orders
		/// differ, so arguments cannot simply be copied between the calls.
		/// </summary>
		public bool GetFileSb(string remoteFilePath, string charset, StringBuilder sb)
		{
			return CkFtp2U_GetFileSbW(m_pObj, remoteFilePath, charset, (sb == null) ? System.IntPtr.Zero : sb.getImpl()) != 0;
		}

		public Task GetFileSbAsync(string remoteFilePath, string charset, StringBuilder sb)
		{
			IntPtr retObj = CkFtp2U_GetFileSbAsyncW(m_pObj, remoteFilePath, charset, (sb == null) ? System.IntPtr.Zero : sb.getImpl());
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Stream is this namespace's type with getImpl, not System.IO.Stream, which is not
		/// imported. A null stream is sent as IntPtr.Zero.
		/// </summary>
		public bool GetFileToStream(string remoteFilePath, Stream toStream)
		{
			return CkFtp2U_GetFileToStreamW(m_pObj, remoteFilePath, (toStream == null) ? System.IntPtr.Zero : toStream.getImpl()) != 0;
		}

		public Task GetFileToStreamAsync(string remoteFilePath, Stream toStream)
		{
			IntPtr retObj = CkFtp2U_GetFileToStreamAsyncW(m_pObj, remoteFilePath, (toStream == null) ? System.IntPtr.Zero : toStream.getImpl());
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// The GetGroup, GetOwner, GetPermissions and GetPermType getters share one shape: an int
		/// index in, text out through ckFromUni.
		/// </summary>
		public string GetGroup(int index)
		{
			IntPtr retObj = CkFtp2U_getGroupW(m_pObj, index);
			return ckFromUni(retObj);
		}

		public Task GetGroupAsync(int index)
		{
			IntPtr retObj = CkFtp2U_GetGroupAsyncW(m_pObj, index);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// The result maps through != 0, so any nonzero native value reads as true.
		/// </summary>
		public bool GetIsDirectory(int index)
		{
			return CkFtp2U_GetIsDirectoryW(m_pObj, index) != 0;
		}

		public Task GetIsDirectoryAsync(int index)
		{
			IntPtr retObj = CkFtp2U_GetIsDirectoryAsyncW(m_pObj, index);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Same bool mapping and unchecked index as GetIsDirectory.
		/// </summary>
		public bool GetIsSymbolicLink(int index)
		{
			return CkFtp2U_GetIsSymbolicLinkW(m_pObj, index) != 0;
		}

		public Task GetIsSymbolicLinkAsync(int index)
		{
			IntPtr retObj = CkFtp2U_GetIsSymbolicLinkAsyncW(m_pObj, index);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Returns void and fills the supplied JsonObject. A null json is sent as IntPtr.Zero.
		/// </summary>
		public void GetLastJsonData(JsonObject json)
		{
			CkFtp2U_GetLastJsonDataW(m_pObj, (json == null) ? System.IntPtr.Zero : json.getImpl());
		}

		/// <summary>
		/// Null when the native handle is zero, otherwise a new CkDateTime around the handle.
		/// </summary>
		public CkDateTime GetLastModDt(int index)
		{
			IntPtr retObj = CkFtp2U_GetLastModDtW(m_pObj, index);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new CkDateTime(retObj);

		}

		public Task GetLastModDtAsync(int index)
		{
			IntPtr retObj = CkFtp2U_GetLastModDtAsyncW(m_pObj, index);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Name-based variant with the same zero-to-null rule.
		/// </summary>
		public CkDateTime GetLastModDtByName(string filename)
		{
			IntPtr retObj = CkFtp2U_GetLastModDtByNameW(m_pObj, filename);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new CkDateTime(retObj);

		}

		public Task GetLastModDtByNameAsync(string filename)
		{
			IntPtr retObj = CkFtp2U_GetLastModDtByNameAsyncW(m_pObj, filename);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Text form with no zero check, like the other string getters.
		/// </summary>
		public string GetLastModifiedTimeByNameStr(string filename)
		{
			IntPtr retObj = CkFtp2U_getLastModifiedTimeByNameStrW(m_pObj, filename);
			return ckFromUni(retObj);
		}

		public Task GetLastModifiedTimeByNameStrAsync(string filename)
		{
			IntPtr retObj = CkFtp2U_GetLastModifiedTimeByNameStrAsyncW(m_pObj, filename);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Index-based text form with the index unchecked.
		/// </summary>
		public string GetLastModifiedTimeStr(int index)
		{
			IntPtr retObj = CkFtp2U_getLastModifiedTimeStrW(m_pObj, index);
			return ckFromUni(retObj);
		}

		public Task GetLastModifiedTimeStrAsync(int index)
		{
			IntPtr retObj = CkFtp2U_GetLastModifiedTimeStrAsyncW(m_pObj, index);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		public string GetOwner(int index)
		{
			IntPtr retObj = CkFtp2U_getOwnerW(m_pObj, index);
			return ckFromUni(retObj);
		}

		public Task GetOwnerAsync(int index)
		{
			IntPtr retObj = CkFtp2U_GetOwnerAsyncW(m_pObj, index);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		public string GetPermissions(int index)
		{
			IntPtr retObj = CkFtp2U_getPermissionsW(m_pObj, index);
			return ckFromUni(retObj);
		}

		public Task GetPermissionsAsync(int index)
		{
			IntPtr retObj = CkFtp2U_GetPermissionsAsyncW(m_pObj, index);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		public string GetPermType(int index)
		{
			IntPtr retObj = CkFtp2U_getPermTypeW(m_pObj, index);
			return ckFromUni(retObj);
		}

		public Task GetPermTypeAsync(int index)
		{
			IntPtr retObj = CkFtp2U_GetPermTypeAsyncW(m_pObj, index);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Builds the byte array in four steps: allocate a native byte buffer, let the export fill
		/// it, copy its contents into a managed array, then free the buffer.
		/// </summary>
		public byte[] GetRemoteFileBinaryData(string remoteFilename)
		{
			IntPtr byteData = newCkByteData();
			CkFtp2U_GetRemoteFileBinaryDataW(m_pObj, remoteFilename, byteData);
			// The copy has to happen before the buffer is freed on the next line. Reversing the
			// two calls would read released memory.
			byte[] outValue = ckToBytes(byteData);
			// Frees the buffer from newCkByteData on this path. The managed array returned is a
			// separate copy.
			disposeCkByteData(byteData);
			return outValue;
		}

		/// <summary>
		/// Has no buffer argument, unlike the synchronous export. The bytes are obtained through
		/// the Task instead.
		/// </summary>
		public Task GetRemoteFileBinaryDataAsync(string remoteFilename)
		{
			IntPtr retObj = CkFtp2U_GetRemoteFileBinaryDataAsyncW(m_pObj, remoteFilename);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Takes an explicit charset. GetRemoteFileTextData below has no charset argument.
		/// </summary>
		public string GetRemoteFileTextC(string remoteFilename, string charset)
		{
			IntPtr retObj = CkFtp2U_getRemoteFileTextCW(m_pObj, remoteFilename, charset);
			return ckFromUni(retObj);
		}

		public Task GetRemoteFileTextCAsync(string remoteFilename, string charset)
		{
			IntPtr retObj = CkFtp2U_GetRemoteFileTextCAsyncW(m_pObj, remoteFilename, charset);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Single-argument text fetch. The decoding is chosen natively.
		/// </summary>
		public string GetRemoteFileTextData(string remoteFilename)
		{
			IntPtr retObj = CkFtp2U_getRemoteFileTextDataW(m_pObj, remoteFilename);
			return ckFromUni(retObj);
		}

		public Task GetRemoteFileTextDataAsync(string remoteFilename)
		{
			IntPtr retObj = CkFtp2U_GetRemoteFileTextDataAsyncW(m_pObj, remoteFilename);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Fills the supplied Cert and returns bool. A null cert is sent as IntPtr.Zero.
		/// </summary>
		public bool GetServerCert(Cert cert)
		{
			return CkFtp2U_GetServerCertW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl()) != 0;
		}

		/// <summary>
		/// Int32 result, capped at 2,147,483,647. A file of 3,221,225,472 bytes can be reported
		/// correctly only through GetSize64.
		/// </summary>
		public Int32 GetSize(int index)
		{
			return CkFtp2U_GetSizeW(m_pObj, index);
		}

		public Task GetSizeAsync(int index)
		{
			IntPtr retObj = CkFtp2U_GetSizeAsyncW(m_pObj, index);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Int64 form of the size for the same index.
		/// </summary>
		public Int64 GetSize64(int index)
		{
			return CkFtp2U_GetSize64W(m_pObj, index);
		}

		public Task GetSize64Async(int index)
		{
			IntPtr retObj = CkFtp2U_GetSize64AsyncW(m_pObj, index);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// By-name Int32 size, with the same 2,147,483,647 ceiling as GetSize.
		/// </summary>
		public Int32 GetSizeByName(string filename)
		{
			return CkFtp2U_GetSizeByNameW(m_pObj, filename);
		}

		public Task GetSizeByNameAsync(string filename)
		{
			IntPtr retObj = CkFtp2U_GetSizeByNameAsyncW(m_pObj, filename);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// By-name Int64 size for files beyond the Int32 range.
		/// </summary>
		public Int64 GetSizeByName64(string filename)
		{
			return CkFtp2U_GetSizeByName64W(m_pObj, filename);
		}

		public Task GetSizeByName64Async(string filename)
		{
			IntPtr retObj = CkFtp2U_GetSizeByName64AsyncW(m_pObj, filename);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Text form of the size, returned through ckFromUni without a zero check.
		/// </summary>
		public string GetSizeStr(int index)
		{
			IntPtr retObj = CkFtp2U_getSizeStrW(m_pObj, index);
			return ckFromUni(retObj);
		}

		public Task GetSizeStrAsync(int index)
		{
			IntPtr retObj = CkFtp2U_GetSizeStrAsyncW(m_pObj, index);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		public string GetSizeStrByName(string filename)
		{
			IntPtr retObj = CkFtp2U_getSizeStrByNameW(m_pObj, filename);
			return ckFromUni(retObj);
		}

		public Task GetSizeStrByNameAsync(string filename)
		{
			IntPtr retObj = CkFtp2U_GetSizeStrByNameAsyncW(m_pObj, filename);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Returns null on a zero handle, otherwise a new Cert around it. Unlike GetServerCert, the
		/// caller does not supply the object.
		/// </summary>
		public Cert GetSslServerCert()
		{
			IntPtr retObj = CkFtp2U_GetSslServerCertW(m_pObj);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Cert(retObj);

		}

		/// <summary>
		/// Returns void and writes into the supplied StringTable. A null table is sent as
		/// IntPtr.Zero.
		/// </summary>
		public void GetSyncedFiles(StringTable strTable)
		{
			CkFtp2U_GetSyncedFilesW(m_pObj, (strTable == null) ? System.IntPtr.Zero : strTable.getImpl());
		}

		/// <summary>
		/// GetTextDirListing and GetXmlDirListing take the same pattern string and differ only in
		/// the export and format they return.
		/// </summary>
		public string GetTextDirListing(string pattern)
		{
			IntPtr retObj = CkFtp2U_getTextDirListingW(m_pObj, pattern);
			return ckFromUni(retObj);
		}

		public Task GetTextDirListingAsync(string pattern)
		{
			IntPtr retObj = CkFtp2U_GetTextDirListingAsyncW(m_pObj, pattern);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		public string GetXmlDirListing(string pattern)
		{
			IntPtr retObj = CkFtp2U_getXmlDirListingW(m_pObj, pattern);
			return ckFromUni(retObj);
		}

		public Task GetXmlDirListingAsync(string pattern)
		{
			IntPtr retObj = CkFtp2U_GetXmlDirListingAsyncW(m_pObj, pattern);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// chunkSize is forwarded as a raw Int32. Zero or negative sizes are not rejected here.
		/// </summary>
		public bool LargeFileUpload(string localPath, string remotePath, Int32 chunkSize)
		{
			return CkFtp2U_LargeFileUploadW(m_pObj, localPath, remotePath, chunkSize) != 0;
		}

		public Task LargeFileUploadAsync(string localPath, string remotePath, Int32 chunkSize)
		{
			IntPtr retObj = CkFtp2U_LargeFileUploadAsyncW(m_pObj, localPath, remotePath, chunkSize);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// A null task becomes IntPtr.Zero. The Int32 result maps to bool like the other status
		/// calls.
		/// </summary>
		public bool LoadTaskCaller(Task task)
		{
			return CkFtp2U_LoadTaskCallerW(m_pObj, (task == null) ? System.IntPtr.Zero : task.getImpl()) != 0;
		}

		public bool LoginAfterConnectOnly()
		{
			return CkFtp2U_LoginAfterConnectOnlyW(m_pObj) != 0;
		}

		public Task LoginAfterConnectOnlyAsync()
		{
			IntPtr retObj = CkFtp2U_LoginAfterConnectOnlyAsyncW(m_pObj);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Returns the raw Int32 instead of bool. MPutFiles follows the same pattern.
		/// </summary>
		public Int32 MGetFiles(string remotePattern, string localDir)
		{
			return CkFtp2U_MGetFilesW(m_pObj, remotePattern, localDir);
		}

		public Task MGetFilesAsync(string remotePattern, string localDir)
		{
			IntPtr retObj = CkFtp2U_MGetFilesAsyncW(m_pObj, remotePattern, localDir);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		public Int32 MPutFiles(string pattern)
		{
			return CkFtp2U_MPutFilesW(m_pObj, pattern);
		}

		public Task MPutFilesAsync(string pattern)
		{
			IntPtr retObj = CkFtp2U_MPutFilesAsyncW(m_pObj, pattern);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Text result through ckFromUni without a zero check.
		/// </summary>
		public string NlstXml(string remoteDirPattern)
		{
			IntPtr retObj = CkFtp2U_nlstXmlW(m_pObj, remoteDirPattern);
			return ckFromUni(retObj);
		}

		public Task NlstXmlAsync(string remoteDirPattern)
		{
			IntPtr retObj = CkFtp2U_NlstXmlAsyncW(m_pObj, remoteDirPattern);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Simple bool round trip with no arguments.
		/// </summary>
		public bool Noop()
		{
			return CkFtp2U_NoopW(m_pObj) != 0;
		}

		public Task NoopAsync()
		{
			IntPtr retObj = CkFtp2U_NoopAsyncW(m_pObj);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// The local path comes first and the remote path second, opposite to GetFile.
		/// </summary>
		public bool PutFile(string localFilePath, string remoteFilePath)
		{
			return CkFtp2U_PutFileW(m_pObj, localFilePath, remoteFilePath) != 0;
		}

		public Task PutFileAsync(string localFilePath, string remoteFilePath)
		{
			IntPtr retObj = CkFtp2U_PutFileAsyncW(m_pObj, localFilePath, remoteFilePath);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// binData comes before the remote path, the reverse of AppendFileBd's order.
		/// </summary>
		public bool PutFileBd(BinData binData, string remoteFilePath)
		{
			return CkFtp2U_PutFileBdW(m_pObj, (binData == null) ? System.IntPtr.Zero : binData.getImpl(), remoteFilePath) != 0;
		}

		public Task PutFileBdAsync(BinData binData, string remoteFilePath)
		{
			IntPtr retObj = CkFtp2U_PutFileBdAsyncW(m_pObj, (binData == null) ? System.IntPtr.Zero : binData.getImpl(), remoteFilePath);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Mirrors AppendFileFromTextData but calls the put export.
		/// </summary>
		public bool PutFileFromTextData(string remoteFilename, string textData, string charset)
		{
			return CkFtp2U_PutFileFromTextDataW(m_pObj, remoteFilename, textData, charset) != 0;
		}

		public Task PutFileFromTextDataAsync(string remoteFilename, string textData, string charset)
		{
			IntPtr retObj = CkFtp2U_PutFileFromTextDataAsyncW(m_pObj, remoteFilename, textData, charset);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// The order is sb, charset, includeBom, then remote path. includeBom becomes 1 or 0, and a
		/// null sb becomes IntPtr.Zero.
		/// </summary>
		public bool PutFileSb(StringBuilder sb, string charset, bool includeBom, string remoteFilePath)
		{
			return CkFtp2U_PutFileSbW(m_pObj, (sb == null) ? System.IntPtr.Zero : sb.getImpl(), charset, (includeBom == true) ? 1 : 0, remoteFilePath) != 0;
		}

		public Task PutFileSbAsync(StringBuilder sb, string charset, bool includeBom, string remoteFilePath)
		{
			IntPtr retObj = CkFtp2U_PutFileSbAsyncW(m_pObj, (sb == null) ? System.IntPtr.Zero : sb.getImpl(), charset, (includeBom == true) ? 1 : 0, remoteFilePath);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Both strings are forwarded unchanged. The plan text typically comes from CreatePlan's
		/// return value, but nothing here links the two.
		/// </summary>
		public bool PutPlan(string plan, string alreadyDoneFilename)
		{
			return CkFtp2U_PutPlanW(m_pObj, plan, alreadyDoneFilename) != 0;
		}

		public Task PutPlanAsync(string plan, string alreadyDoneFilename)
		{
			IntPtr retObj = CkFtp2U_PutPlanAsyncW(m_pObj, plan, alreadyDoneFilename);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Only the local directory is passed. The remote target comes from the native object's
		/// state.
		/// </summary>
		public bool PutTree(string localDir)
		{
			return CkFtp2U_PutTreeW(m_pObj, localDir) != 0;
		}

		public Task PutTreeAsync(string localDir)
		{
			IntPtr retObj = CkFtp2U_PutTreeAsyncW(m_pObj, localDir);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Returns only bool. SendCommand takes the same single string and returns the reply text
		/// instead.
		/// </summary>
		public bool Quote(string cmd)
		{
			return CkFtp2U_QuoteW(m_pObj, cmd) != 0;
		}

		public Task QuoteAsync(string cmd)
		{
			IntPtr retObj = CkFtp2U_QuoteAsyncW(m_pObj, cmd);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Single-path call mapped to bool.
		/// </summary>
		public bool RemoveRemoteDir(string remoteDirPath)
		{
			return CkFtp2U_RemoveRemoteDirW(m_pObj, remoteDirPath) != 0;
		}

		public Task RemoveRemoteDirAsync(string remoteDirPath)
		{
			IntPtr retObj = CkFtp2U_RemoveRemoteDirAsyncW(m_pObj, remoteDirPath);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// The existing path comes first and the new path second. Both are forwarded unchanged.
		/// </summary>
		public bool RenameRemoteFile(string existingRemoteFilePath, string newRemoteFilePath)
		{
			return CkFtp2U_RenameRemoteFileW(m_pObj, existingRemoteFilePath, newRemoteFilePath) != 0;
		}

		public Task RenameRemoteFileAsync(string existingRemoteFilePath, string newRemoteFilePath)
		{
			IntPtr retObj = CkFtp2U_RenameRemoteFileAsyncW(m_pObj, existingRemoteFilePath, newRemoteFilePath);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Text result through ckFromUni, with no zero check, for the command sent.
		/// </summary>
		public string SendCommand(string cmd)
		{
			IntPtr retObj = CkFtp2U_sendCommandW(m_pObj, cmd);
			return ckFromUni(retObj);
		}

		public Task SendCommandAsync(string cmd)
		{
			IntPtr retObj = CkFtp2U_SendCommandAsyncW(m_pObj, cmd);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Bool result. HasModeZ is the separate read-only flag on the object.
		/// </summary>
		public bool SetModeZ()
		{
			return CkFtp2U_SetModeZW(m_pObj) != 0;
		}

		public Task SetModeZAsync()
		{
			IntPtr retObj = CkFtp2U_SetModeZAsyncW(m_pObj);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Returns void, so there is nothing to check on the managed side.
		/// </summary>
		public void SetOldestDateStr(string oldestDateTimeStr)
		{
			CkFtp2U_SetOldestDateStrW(m_pObj, oldestDateTimeStr);
		}

		/// <summary>
		/// Single option string in and bool out.
		/// </summary>
		public bool SetOption(string option)
		{
			return CkFtp2U_SetOptionW(m_pObj, option) != 0;
		}

		/// <summary>
		/// SecureString here is this namespace's type with getImpl, not
		/// System.Security.SecureString, which is not imported. A null password is sent as
		/// IntPtr.Zero.
		/// </summary>
		public bool SetPassword(SecureString password)
		{
			return CkFtp2U_SetPasswordW(m_pObj, (password == null) ? System.IntPtr.Zero : password.getImpl()) != 0;
		}

		/// <summary>
		/// The date string comes first and the remote name second. SetRemoteFileDt uses the same
		/// order with a CkDateTime.
		/// </summary>
		public bool SetRemoteFileDateTimeStr(string dateTimeStr, string remoteFilename)
		{
			return CkFtp2U_SetRemoteFileDateTimeStrW(m_pObj, dateTimeStr, remoteFilename) != 0;
		}

		public Task SetRemoteFileDateTimeStrAsync(string dateTimeStr, string remoteFilename)
		{
			IntPtr retObj = CkFtp2U_SetRemoteFileDateTimeStrAsyncW(m_pObj, dateTimeStr, remoteFilename);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// A null dt becomes IntPtr.Zero before the call.
		/// </summary>
		public bool SetRemoteFileDt(CkDateTime dt, string remoteFilename)
		{
			return CkFtp2U_SetRemoteFileDtW(m_pObj, (dt == null) ? System.IntPtr.Zero : dt.getImpl(), remoteFilename) != 0;
		}

		public Task SetRemoteFileDtAsync(CkDateTime dt, string remoteFilename)
		{
			IntPtr retObj = CkFtp2U_SetRemoteFileDtAsyncW(m_pObj, (dt == null) ? System.IntPtr.Zero : dt.getImpl(), remoteFilename);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Same shape as SetPassword but calls SetSecurePasswordW.
		/// </summary>
		public bool SetSecurePassword(SecureString password)
		{
			return CkFtp2U_SetSecurePasswordW(m_pObj, (password == null) ? System.IntPtr.Zero : password.getImpl()) != 0;
		}

		/// <summary>
		/// Returns void. Both strings are forwarded as given.
		/// </summary>
		public void SetSslCertRequirement(string reqName, string reqValue)
		{
			CkFtp2U_SetSslCertRequirementW(m_pObj, reqName, reqValue);
		}

		/// <summary>
		/// A null cert becomes IntPtr.Zero. The bool comes from the Int32 result.
		/// </summary>
		public bool SetSslClientCert(Cert cert)
		{
			return CkFtp2U_SetSslClientCertW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl()) != 0;
		}

		/// <summary>
		/// The first argument is named for either PEM data or a file name. The wrapper forwards it
		/// unchanged and does not decide which it is.
		/// </summary>
		public bool SetSslClientCertPem(string pemDataOrFilename, string pemPassword)
		{
			return CkFtp2U_SetSslClientCertPemW(m_pObj, pemDataOrFilename, pemPassword) != 0;
		}

		/// <summary>
		/// The file name and password are forwarded unchanged, and the result maps to bool.
		/// </summary>
		public bool SetSslClientCertPfx(string pfxFilename, string pfxPassword)
		{
			return CkFtp2U_SetSslClientCertPfxW(m_pObj, pfxFilename, pfxPassword) != 0;
		}

		/// <summary>
		/// SetTypeAscii and SetTypeBinary are separate calls with no arguments. Each returns bool.
		/// </summary>
		public bool SetTypeAscii()
		{
			return CkFtp2U_SetTypeAsciiW(m_pObj) != 0;
		}

		public Task SetTypeAsciiAsync()
		{
			IntPtr retObj = CkFtp2U_SetTypeAsciiAsyncW(m_pObj);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		public bool SetTypeBinary()
		{
			return CkFtp2U_SetTypeBinaryW(m_pObj) != 0;
		}

		public Task SetTypeBinaryAsync()
		{
			IntPtr retObj = CkFtp2U_SetTypeBinaryAsyncW(m_pObj);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// A single command string is forwarded, and the result maps to bool.
		/// </summary>
		public bool Site(string siteCommand)
		{
			return CkFtp2U_SiteW(m_pObj, siteCommand) != 0;
		}

		public Task SiteAsync(string siteCommand)
		{
			IntPtr retObj = CkFtp2U_SiteAsyncW(m_pObj, siteCommand);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Forwards the count unchanged and returns nothing.
		/// </summary>
		public void SleepMs(Int32 millisec)
		{
			CkFtp2U_SleepMsW(m_pObj, millisec);
		}

		/// <summary>
		/// Text result through ckFromUni without a zero check.
		/// </summary>
		public string Stat()
		{
			IntPtr retObj = CkFtp2U_statW(m_pObj);
			return ckFromUni(retObj);
		}

		public Task StatAsync()
		{
			IntPtr retObj = CkFtp2U_StatAsyncW(m_pObj);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// localRoot is the only argument. The remote side comes from the native object's state.
		/// </summary>
		public bool SyncDeleteRemote(string localRoot)
		{
			return CkFtp2U_SyncDeleteRemoteW(m_pObj, localRoot) != 0;
		}

		public Task SyncDeleteRemoteAsync(string localRoot)
		{
			IntPtr retObj = CkFtp2U_SyncDeleteRemoteAsyncW(m_pObj, localRoot);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// SyncLocalDir, SyncLocalTree and SyncRemoteTree pass mode as a raw Int32 with no enum, so
		/// any integer reaches native code.
		/// </summary>
		public bool SyncLocalDir(string localRoot, Int32 mode)
		{
			return CkFtp2U_SyncLocalDirW(m_pObj, localRoot, mode) != 0;
		}

		public Task SyncLocalDirAsync(string localRoot, Int32 mode)
		{
			IntPtr retObj = CkFtp2U_SyncLocalDirAsyncW(m_pObj, localRoot, mode);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		public bool SyncLocalTree(string localRoot, Int32 mode)
		{
			return CkFtp2U_SyncLocalTreeW(m_pObj, localRoot, mode) != 0;
		}

		public Task SyncLocalTreeAsync(string localRoot, Int32 mode)
		{
			IntPtr retObj = CkFtp2U_SyncLocalTreeAsyncW(m_pObj, localRoot, mode);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		public bool SyncRemoteTree(string localRoot, Int32 mode)
		{
			return CkFtp2U_SyncRemoteTreeW(m_pObj, localRoot, mode) != 0;
		}

		public Task SyncRemoteTreeAsync(string localRoot, Int32 mode)
		{
			IntPtr retObj = CkFtp2U_SyncRemoteTreeAsyncW(m_pObj, localRoot, mode);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Converts both booleans to 1 or 0 in the order bDescend, then bPreviewOnly. Swapping the
		/// two arguments would compile and silently change their meaning.
		/// </summary>
		public bool SyncRemoteTree2(string localDirPath, Int32 mode, bool bDescend, bool bPreviewOnly)
		{
			return CkFtp2U_SyncRemoteTree2W(m_pObj, localDirPath, mode, (bDescend == true) ? 1 : 0, (bPreviewOnly == true) ? 1 : 0) != 0;
		}

		public Task SyncRemoteTree2Async(string localDirPath, Int32 mode, bool bDescend, bool bPreviewOnly)
		{
			IntPtr retObj = CkFtp2U_SyncRemoteTree2AsyncW(m_pObj, localDirPath, mode, (bDescend == true) ? 1 : 0, (bPreviewOnly == true) ? 1 : 0);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		/// <summary>
		/// Text result through ckFromUni, with no zero check.
		/// </summary>
		public string Syst()
		{
			IntPtr retObj = CkFtp2U_systW(m_pObj);
			return ckFromUni(retObj);
		}

		/// <summary>
		/// Same null-or-Task rule as every Async method in the class.
		/// </summary>
		public Task SystAsync()
		{
			IntPtr retObj = CkFtp2U_SystAsyncW(m_pObj);
			if (retObj == System.IntPtr.Zero) { return null; }
			return new Task(retObj);
		}

		

    }
}
