/*
 * Wraps one native socket object from the chilkatDnNative library in a managed class, and nearly
 * every member forwards to a P/Invoke entry point with the handle in m_pObj as the first argument.
 * Values cross the boundary in a few fixed ways. Bools go out as 1 or 0 and come back through a
 * nonzero test. Strings go out as UTF-16 pointers and come back through ckFromUni. Other wrappers
 * go out as their getImpl handle, or zero for null, and returned native objects come back as new
 * Socket, Cert, JsonObject or Task wrappers, or null for a zero pointer. The native object is
 * released once by disposeUnmanaged, which the finalizer also calls, and the handle is zero after
 * that.
 */
using System;
using System.Runtime.InteropServices;

namespace Chilkat {

using HCkSocketW = System.IntPtr;

/// <summary>
/// Managed wrapper around a single native socket handle; it derives from CkObject and overrides
/// disposeUnmanaged to release that handle, while the string and byte helpers it calls (ckFromUni,
/// newCkByteData, ckToBytes, disposeCkByteData) come from the base type.
/// </summary>
public class Socket : CkObject {

    /// <summary>
    /// Set to true by both constructors and cleared inside disposeUnmanaged before the native
    /// release, so the native object is released at most once even when disposeUnmanaged runs both
    /// from an explicit dispose and later from the finalizer.
    /// </summary>
    private bool m_needDisposal = false;
    /// <summary>
    /// Native handle forwarded as the first argument of every instance P/Invoke below, and handed
    /// to other wrappers through getImpl; disposeUnmanaged sets it to IntPtr.Zero, so any call made
    /// after disposal forwards a zero handle.
    /// </summary>
    private HCkSocketW m_pObj;
    /// <summary>
    /// These five fields each hold the delegate last passed to the matching set...Cb method; a
    /// later call overwrites the field, and passing null stores null and gives native code a null
    /// function pointer, as the marshaler does for a null delegate.
    /// </summary>
    private Socket.AbortCheck m_abortCheckCb;
    private Socket.PercentDone m_percentDoneCb;
    private Socket.ProgressInfo m_progressInfoCb;
    private Socket.TaskIdCompleted m_taskIdCompletedCb;
    private Socket.TextData m_textDataCb;

    /// <summary>
    /// Every declaration here binds to chilkatDnNative with CharSet.Unicode, so string parameters
    /// marshal as UTF-16; this one creates the native object, and the parameterless constructor
    /// passes 1 for bCallbackOwned.
    /// </summary>
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_Create2W(int bCallbackOwned);

    /// <summary>
    /// In this file it is called only from the Socket(IntPtr) constructor, on a handle that another
    /// native call returned, right after the handle is stored.
    /// </summary>
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void  CkSocketU_setupReturnedObjCb(IntPtr objPtr);


    /// <summary>
    /// Called from disposeUnmanaged with a copy of the handle taken before m_pObj is zeroed, so the
    /// field never holds a handle that has already been passed here.
    /// </summary>
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_DisposeW(HCkSocketW handle);
    /// <summary>
    /// Property entry points split by type: booleans and integers use get.../put... functions that
    /// return or take a plain int, while string properties are read through functions returning a
    /// pointer and written through put... functions taking an LPWStr.
    /// </summary>
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getAbortCurrentW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putAbortCurrentW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getAcceptFailReasonW(HCkSocketW objHandle);
    /// <summary>
    /// Declaring the return as IntPtr instead of string keeps the marshaler from treating the text
    /// as a buffer it must free, which it does for a string return type; the managed getter reads
    /// the pointer through ckFromUni instead.
    /// </summary>
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_alpnProtocolW(HCkSocketW objHandle);
    /// <summary>
    /// The LPWStr parameter is a null-terminated UTF-16 copy of the managed string, valid only for
    /// the duration of the call; a null managed string arrives as a null pointer.
    /// </summary>
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putAlpnProtocolW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getBandwidthThrottleDownW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putBandwidthThrottleDownW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getBandwidthThrottleUpW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putBandwidthThrottleUpW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getBigEndianW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putBigEndianW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_clientIpAddressW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putClientIpAddressW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getClientPortW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putClientPortW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getConnectFailReasonW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_debugLogFilePathW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putDebugLogFilePathW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getElapsedSecondsW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getHeartbeatMsW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putHeartbeatMsW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_httpProxyAuthMethodW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putHttpProxyAuthMethodW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_httpProxyDomainW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putHttpProxyDomainW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getHttpProxyForHttpW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putHttpProxyForHttpW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_httpProxyHostnameW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putHttpProxyHostnameW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_httpProxyPasswordW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putHttpProxyPasswordW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getHttpProxyPortW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putHttpProxyPortW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_httpProxyUsernameW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putHttpProxyUsernameW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getIsConnectedW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getKeepAliveW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putKeepAliveW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getKeepSessionLogW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putKeepSessionLogW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_lastErrorHtmlW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_lastErrorTextW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_lastErrorXmlW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getLastMethodFailedW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getLastMethodSuccessW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putLastMethodSuccessW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getListenIpv6W(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putListenIpv6W(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getListenPortW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_localIpAddressW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getLocalPortW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getMaxReadIdleMsW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putMaxReadIdleMsW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getMaxSendIdleMsW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putMaxSendIdleMsW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_myIpAddressW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getNumBytesAvailableW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getNumReceivedClientCertsW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getNumSocketsInSetW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getNumSslAcceptableClientCAsW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getObjectIdW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getPercentDoneScaleW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putPercentDoneScaleW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getPreferIpv6W(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putPreferIpv6W(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getRcvBytesPerSecW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getReceivedCountW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putReceivedCountW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getReceivedIntW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putReceivedIntW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getReceiveFailReasonW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getReceivePacketSizeW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putReceivePacketSizeW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_remoteIpAddressW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getRemotePortW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getRequireSslCertVerifyW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putRequireSslCertVerifyW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getSelectorIndexW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putSelectorIndexW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getSelectorReadIndexW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putSelectorReadIndexW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getSelectorWriteIndexW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putSelectorWriteIndexW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getSendBytesPerSecW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getSendFailReasonW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getSendPacketSizeW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putSendPacketSizeW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_sessionLogW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_sessionLogEncodingW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putSessionLogEncodingW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_sniHostnameW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putSniHostnameW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_socksHostnameW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putSocksHostnameW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_socksPasswordW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putSocksPasswordW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getSocksPortW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putSocksPortW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_socksUsernameW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putSocksUsernameW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getSocksVersionW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putSocksVersionW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getSoRcvBufW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putSoRcvBufW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getSoReuseAddrW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putSoReuseAddrW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getSoSndBufW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putSoSndBufW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getSslW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putSslW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_sslAllowedCiphersW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putSslAllowedCiphersW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_sslProtocolW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putSslProtocolW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_stringCharsetW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putStringCharsetW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getTcpNoDelayW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putTcpNoDelayW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_tlsCipherSuiteW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_tlsPinSetW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putTlsPinSetW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_tlsVersionW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_uncommonOptionsW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putUncommonOptionsW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_userDataW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putUserDataW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_getVerboseLoggingW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_putVerboseLoggingW(HCkSocketW objHandle, int newPropVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_versionW(HCkSocketW objHandle);
    /// <summary>
    /// Methods that take another wrapper object receive its raw handle as an IntPtr; the managed
    /// methods substitute IntPtr.Zero when that argument is null, so native code never sees a
    /// managed reference.
    /// </summary>
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_AcceptNextW(HCkSocketW objHandle, int maxWaitMs, IntPtr socket);
    /// <summary>
    /// Each ...AsyncW entry point returns a pointer to a native task object rather than a result;
    /// the managed method wraps a nonzero pointer in Chilkat.Task and turns zero into null.
    /// </summary>
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_AcceptNextAsyncW(HCkSocketW objHandle, int maxWaitMs, IntPtr socket);
    /// <summary>
    /// Returns a pointer to a new native socket object, which AcceptNextConnection adopts through
    /// the Socket(IntPtr) constructor so the new wrapper owns and later releases it.
    /// </summary>
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_AcceptNextConnectionW(HCkSocketW objHandle, int maxWaitMs);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_AcceptNextConnectionAsyncW(HCkSocketW objHandle, int maxWaitMs);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_AddSslAcceptableClientCaDnW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string certAuthDN);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_BindAndListenW(HCkSocketW objHandle, int port, int backLog);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_BindAndListenAsyncW(HCkSocketW objHandle, int port, int backLog);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_BindAndListenPortRangeW(HCkSocketW objHandle, int beginPort, int endPort, int backLog);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_BindAndListenPortRangeAsyncW(HCkSocketW objHandle, int beginPort, int endPort, int backLog);
    /// <summary>
    /// Returns text as a pointer; BuildHttpGetRequest reads it through ckFromUni.
    /// </summary>
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_buildHttpGetRequestW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string url);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_CheckWriteableW(HCkSocketW objHandle, int maxWaitMs);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_CheckWriteableAsyncW(HCkSocketW objHandle, int maxWaitMs);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_ClearSessionLogW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_CloneSocketW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_CloseW(HCkSocketW objHandle, int maxWaitMs);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_CloseAsyncW(HCkSocketW objHandle, int maxWaitMs);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_ConnectW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string hostname, int port, int ssl, int maxWaitMs);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_ConnectAsyncW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string hostname, int port, int ssl, int maxWaitMs);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_ConvertFromSslW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_ConvertFromSslAsyncW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_ConvertToSslW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_ConvertToSslAsyncW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_DnsCacheClearW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_dnsLookupW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string hostname, int maxWaitMs);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_DnsLookupAsyncW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string hostname, int maxWaitMs);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_DupSocketW(HCkSocketW objHandle, IntPtr dest);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_GetAdaptersAddressesW(HCkSocketW objHandle, IntPtr json);
    /// <summary>
    /// Declared void, so GetLastJsonData has no success flag to return and the managed method
    /// returns nothing.
    /// </summary>
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_GetLastJsonDataW(HCkSocketW objHandle, IntPtr json);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_GetMyCertW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_GetMyServerCertW(HCkSocketW objHandle, IntPtr cert);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_GetRcvdClientCertW(HCkSocketW objHandle, int index, IntPtr cert);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_GetReceivedClientCertW(HCkSocketW objHandle, int index);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_GetServerCertW(HCkSocketW objHandle, IntPtr cert);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_getSslAcceptableClientCaDnW(HCkSocketW objHandle, int index);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_GetSslServerCertW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_InitSslServerW(HCkSocketW objHandle, IntPtr cert);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_LastJsonDataW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_LoadTaskCallerW(HCkSocketW objHandle, IntPtr task);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_LoadTaskResultW(HCkSocketW objHandle, IntPtr task);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_PollDataAvailableW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_PollDataAvailableAsyncW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_ReceiveBdW(HCkSocketW objHandle, IntPtr binData);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_ReceiveBdAsyncW(HCkSocketW objHandle, IntPtr binData);
    /// <summary>
    /// Byte counts cross as uint, so managed callers cannot pass a negative count, and a value such
    /// as 3000000000 is representable here where an int parameter would overflow.
    /// </summary>
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_ReceiveBdNW(HCkSocketW objHandle, uint numBytes, IntPtr binData);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_ReceiveBdNAsyncW(HCkSocketW objHandle, uint numBytes, IntPtr binData);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_ReceiveByteW(HCkSocketW objHandle, int bUnsigned);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_ReceiveByteAsyncW(HCkSocketW objHandle, int bUnsigned);
    /// <summary>
    /// Fills the byte buffer passed as pRetVal, which the managed ReceiveBytes creates with
    /// newCkByteData, and returns an int that the managed method does not pass on.
    /// </summary>
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_ReceiveBytesW(HCkSocketW objHandle, IntPtr pRetVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_ReceiveBytesAsyncW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_receiveBytesENCW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string encodingAlg);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_ReceiveBytesENCAsyncW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string encodingAlg);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_ReceiveBytesNW(HCkSocketW objHandle, uint numBytes, IntPtr pRetVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_ReceiveBytesNAsyncW(HCkSocketW objHandle, uint numBytes);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_ReceiveBytesToFileW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string appendFilename);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_ReceiveBytesToFileAsyncW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string appendFilename);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_ReceiveCountW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_ReceiveCountAsyncW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_ReceiveInt16W(HCkSocketW objHandle, int bigEndian, int bUnsigned);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_ReceiveInt16AsyncW(HCkSocketW objHandle, int bigEndian, int bUnsigned);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_ReceiveInt32W(HCkSocketW objHandle, int bigEndian);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_ReceiveInt32AsyncW(HCkSocketW objHandle, int bigEndian);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_receiveNBytesENCW(HCkSocketW objHandle, uint numBytes, [MarshalAs(UnmanagedType.LPWStr)]string encodingAlg);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_ReceiveNBytesENCAsyncW(HCkSocketW objHandle, uint numBytes, [MarshalAs(UnmanagedType.LPWStr)]string encodingAlg);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_ReceiveSbW(HCkSocketW objHandle, IntPtr sb);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_ReceiveSbAsyncW(HCkSocketW objHandle, IntPtr sb);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_receiveStringW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_ReceiveStringAsyncW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_receiveStringMaxNW(HCkSocketW objHandle, int maxByteCount);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_ReceiveStringMaxNAsyncW(HCkSocketW objHandle, int maxByteCount);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_receiveStringUntilByteW(HCkSocketW objHandle, int lookForByte);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_ReceiveStringUntilByteAsyncW(HCkSocketW objHandle, int lookForByte);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_receiveToCRLFW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_ReceiveToCRLFAsyncW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_ReceiveUntilByteW(HCkSocketW objHandle, int lookForByte, IntPtr pRetVal);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_ReceiveUntilByteAsyncW(HCkSocketW objHandle, int lookForByte);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_ReceiveUntilByteBdW(HCkSocketW objHandle, int lookForByte, IntPtr bd);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_ReceiveUntilByteBdAsyncW(HCkSocketW objHandle, int lookForByte, IntPtr bd);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_receiveUntilMatchW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string matchStr);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_ReceiveUntilMatchAsyncW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string matchStr);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_ReceiveUntilMatchSbW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string matchStr, IntPtr sb);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_ReceiveUntilMatchSbAsyncW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string matchStr, IntPtr sb);
    /// <summary>
    /// rcvPerf is the only argument beyond the handle; ResetPerf converts its bool to 1 or 0 before
    /// calling.
    /// </summary>
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_ResetPerfW(HCkSocketW objHandle, int rcvPerf);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_SelectForReadingW(HCkSocketW objHandle, int timeoutMs);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_SelectForReadingAsyncW(HCkSocketW objHandle, int timeoutMs);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_SelectForWritingW(HCkSocketW objHandle, int timeoutMs);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_SelectForWritingAsyncW(HCkSocketW objHandle, int timeoutMs);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_SendBdW(HCkSocketW objHandle, IntPtr binData, uint offset, uint numBytes);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_SendBdAsyncW(HCkSocketW objHandle, IntPtr binData, uint offset, uint numBytes);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_SendByteW(HCkSocketW objHandle, int value);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_SendByteAsyncW(HCkSocketW objHandle, int value);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_SendBytesW(HCkSocketW objHandle, IntPtr data);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_SendBytesAsyncW(HCkSocketW objHandle, IntPtr data);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_SendBytesENCW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string encodedBytes, [MarshalAs(UnmanagedType.LPWStr)]string encodingAlg);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_SendBytesENCAsyncW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string encodedBytes, [MarshalAs(UnmanagedType.LPWStr)]string encodingAlg);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_SendCountW(HCkSocketW objHandle, int byteCount);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_SendCountAsyncW(HCkSocketW objHandle, int byteCount);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_SendInt16W(HCkSocketW objHandle, int value, int bigEndian);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_SendInt16AsyncW(HCkSocketW objHandle, int value, int bigEndian);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_SendInt32W(HCkSocketW objHandle, int value, int bigEndian);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_SendInt32AsyncW(HCkSocketW objHandle, int value, int bigEndian);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_SendSbW(HCkSocketW objHandle, IntPtr sb);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_SendSbAsyncW(HCkSocketW objHandle, IntPtr sb);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_SendStringW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string stringToSend);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_SendStringAsyncW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string stringToSend);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_SendWakeOnLanW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string macAddress, int port, [MarshalAs(UnmanagedType.LPWStr)]string ipBroadcastAddr);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_SendWakeOnLan2W(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string macAddress, int port, [MarshalAs(UnmanagedType.LPWStr)]string ipBroadcastAddr, [MarshalAs(UnmanagedType.LPWStr)]string password);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_SetSslClientCertW(HCkSocketW objHandle, IntPtr cert);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_SetSslClientCertPemW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string pemDataOrFilename, [MarshalAs(UnmanagedType.LPWStr)]string pemPassword);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_SetSslClientCertPfxW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string pfxFilename, [MarshalAs(UnmanagedType.LPWStr)]string pfxPassword);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_SleepMsW(HCkSocketW objHandle, int millisec);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_SshAuthenticatePkW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string sshLogin, IntPtr privateKey);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_SshAuthenticatePkAsyncW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string sshLogin, IntPtr privateKey);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_SshAuthenticatePwW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string sshLogin, [MarshalAs(UnmanagedType.LPWStr)]string sshPassword);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_SshAuthenticatePwAsyncW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string sshLogin, [MarshalAs(UnmanagedType.LPWStr)]string sshPassword);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_SshCloseTunnelW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_SshCloseTunnelAsyncW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_SshNewChannelW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string hostname, int port, int ssl, int maxWaitMs, IntPtr channel);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_SshNewChannelAsyncW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string hostname, int port, int ssl, int maxWaitMs, IntPtr channel);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_SshOpenChannelW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string hostname, int port, int ssl, int maxWaitMs);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_SshOpenChannelAsyncW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string hostname, int port, int ssl, int maxWaitMs);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_SshOpenTunnelW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string sshHostname, int sshPort);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_SshOpenTunnelAsyncW(HCkSocketW objHandle, [MarshalAs(UnmanagedType.LPWStr)]string sshHostname, int sshPort);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_StartTimingW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_TakeConnectionW(HCkSocketW objHandle, IntPtr sock);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_TakeSocketW(HCkSocketW objHandle, IntPtr sock);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_TlsRenegotiateW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkSocketU_TlsRenegotiateAsyncW(HCkSocketW objHandle);
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern int CkSocketU_UseSshW(HCkSocketW objHandle, IntPtr ssh);

    /// <summary>
    /// Registers a managed delegate as a native callback; with no UnmanagedFunctionPointer
    /// attribute on the delegate types below, each is marshaled as a function pointer using the
    /// platform's default calling convention.
    /// </summary>
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_setFnAbortCheckW(IntPtr objHandle, Socket.AbortCheck fnAbortCheck);
    /// <summary>
    /// The callback's only output is abort, written through an out parameter marshaled as a 4-byte
    /// BOOL, so native code sees nonzero for true and zero for false.
    /// </summary>
    public delegate void AbortCheck([MarshalAs(UnmanagedType.Bool)][Out]out bool abort);

    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_setFnPercentDoneW(IntPtr objHandle, Socket.PercentDone fnPercentDone);
    /// <summary>
    /// pctDone arrives as a 32-bit int passed into the callback, and abort is written back as a
    /// 4-byte BOOL exactly as in AbortCheck.
    /// </summary>
    public delegate void PercentDone([MarshalAs(UnmanagedType.I4)][In]int pctDone, [MarshalAs(UnmanagedType.Bool)][Out]out bool abort);

    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_setFnProgressInfoW(IntPtr objHandle, Socket.ProgressInfo fnProgressInfo);
    /// <summary>
    /// Both name and value arrive as UTF-16 pointers that the marshaler turns into new managed
    /// strings for the duration of the callback; nothing is returned to native code.
    /// </summary>
    public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)]String name, [MarshalAs(UnmanagedType.LPWStr)]String value);

    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_setFnTaskIdCompletedW(IntPtr objHandle, Socket.TaskIdCompleted fnTaskIdCompleted);
    /// <summary>
    /// taskId arrives as a plain 32-bit int with default marshaling, and the callback returns
    /// nothing.
    /// </summary>
    public delegate void TaskIdCompleted(int taskId);

    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
    private static extern void CkSocketU_setFnTextDataW(IntPtr objHandle, Socket.TextData fnTextData);
    /// <summary>
    /// data arrives as a UTF-16 pointer marshaled into a managed string; the callback returns
    /// nothing.
    /// </summary>
    public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)]String data);

    /// <summary>
    /// Creates and owns a fresh native object; unlike the IntPtr constructor it does not call
    /// setupReturnedObjCb, because the object did not come back from another native call.
    /// </summary>
    public Socket()
	{
	    // Passes 1 as bCallbackOwned, the only value this file ever passes to Create2W.
	    m_pObj = CkSocketU_Create2W(1);
        m_needDisposal = true;
	    return;
	}

    /// <summary>
    /// Adopts a handle that another native call returned, as AcceptNextConnection, CloneSocket and
    /// SshOpenChannel do; setting m_needDisposal makes this wrapper responsible for releasing that
    /// handle when it is disposed or finalized.
    /// </summary>
    public Socket(IntPtr pObj)
    {
        m_pObj = pObj;
        m_needDisposal = true;
        // Runs after m_pObj is assigned so that setup receives the adopted handle; the
        // parameterless constructor skips this step.
        CkSocketU_setupReturnedObjCb(m_pObj);
    }

	/// <summary>
	/// Releases the native object at most once; this override is also reached from the finalizer
	/// below.
	/// </summary>
	override protected void disposeUnmanaged()
	{
        if (m_needDisposal) {
            m_needDisposal = false;
            // The flag is cleared and the handle copied before anything else, so a second call,
            // for example from the finalizer after an explicit dispose, sees m_needDisposal false
            // and releases nothing.
            HCkSocketW tmp = m_pObj;
            // Zeroing the field before the native release means later property or method calls
            // forward IntPtr.Zero rather than a handle that has already been released.
            m_pObj = IntPtr.Zero;
	        CkSocketU_DisposeW(tmp);
        }

        return;
	}

	/// <summary>
	/// Runs on the finalizer thread once the wrapper is unreachable; if disposeUnmanaged already
	/// ran, the flag makes this a no-op. The delegate fields live on this object, so they stop
	/// being held at the same moment the wrapper does.
	/// </summary>
	~Socket()
	{
	    disposeUnmanaged();
	}

    /// <summary>
    /// Exposes the raw handle so other code can pass this socket to native calls, the way
    /// AcceptNext, DupSocket, SshNewChannel, TakeConnection and TakeSocket use the getImpl of their
    /// Socket arguments; after disposal it returns IntPtr.Zero.
    /// </summary>
    public IntPtr getImpl()
    {
        return m_pObj;
    }

    /// <summary>
    /// The delegate is handed to native code as a function pointer, and this wrapper keeps a
    /// reference to it, so the garbage collector cannot reclaim it while native code may call it.
    /// </summary>
    public void setAbortCheckCb(Socket.AbortCheck callbackObj)
    {
        // The field is written before native registration; a later call overwrites it, so only the
        // most recent delegate is held by this wrapper.
        m_abortCheckCb = callbackObj;
        CkSocketU_setFnAbortCheckW(m_pObj, callbackObj);
    }

    /// <summary>
    /// Same pattern as setAbortCheckCb: the field keeps the PercentDone delegate reachable for as
    /// long as this wrapper is, and the handle passed is m_pObj as it stands now, zero after
    /// disposal.
    /// </summary>
    public void setPercentDoneCb(Socket.PercentDone callbackObj)
    {
        m_percentDoneCb = callbackObj;
        CkSocketU_setFnPercentDoneW(m_pObj, callbackObj);
    }

    /// <summary>
    /// Stores the ProgressInfo delegate before handing it to native code, so the stored reference
    /// and the native registration refer to the same delegate instance.
    /// </summary>
    public void setProgressInfoCb(Socket.ProgressInfo callbackObj)
    {
        m_progressInfoCb = callbackObj;
        CkSocketU_setFnProgressInfoW(m_pObj, callbackObj);
    }

    /// <summary>
    /// Same store-then-register pattern for the task-completion callback; passing null clears the
    /// stored reference and registers a null function pointer.
    /// </summary>
    public void setTaskIdCompletedCb(Socket.TaskIdCompleted callbackObj)
    {
        m_taskIdCompletedCb = callbackObj;
        CkSocketU_setFnTaskIdCompletedW(m_pObj, callbackObj);
    }

    /// <summary>
    /// Same store-then-register pattern for the TextData callback; replacing it with another
    /// delegate drops this wrapper's reference to the previous one.
    /// </summary>
    public void setTextDataCb(Socket.TextData callbackObj)
    {
        m_textDataCb = callbackObj;
        CkSocketU_setFnTextDataW(m_pObj, callbackObj);
    }

	/// <summary>
	/// Boolean properties cross as int: the setter sends 1 for true and 0 for false, and the getter
	/// treats any nonzero result, 1 or -1 alike, as true.
	/// </summary>
	public bool AbortCurrent {
        get { return CkSocketU_getAbortCurrentW(m_pObj) != 0; }
        set { CkSocketU_putAbortCurrentW(m_pObj, value ? 1 : 0); }
    }



	/// <summary>
	/// Read-only because only a get entry point is declared; the native int is returned unchanged,
	/// with no mapping to an enum.
	/// </summary>
	public int AcceptFailReason {
        get { return CkSocketU_getAcceptFailReasonW(m_pObj); }
    }



	/// <summary>
	/// String properties read a native text pointer through ckFromUni and write the value as
	/// UTF-16; a null value is sent as a null pointer.
	/// </summary>
	public String AlpnProtocol {
        get { return ckFromUni(CkSocketU_alpnProtocolW(m_pObj)); }
        set { CkSocketU_putAlpnProtocolW(m_pObj, value); }
    }



	/// <summary>
	/// Integer properties pass values through unchanged in both directions; this wrapper applies no
	/// range check, so a negative value reaches native code as given.
	/// </summary>
	public int BandwidthThrottleDown {
        get { return CkSocketU_getBandwidthThrottleDownW(m_pObj); }
        set { CkSocketU_putBandwidthThrottleDownW(m_pObj, value); }
    }



	/// <summary>
	/// Same unchecked int pass-through as BandwidthThrottleDown, on its own pair of entry points.
	/// </summary>
	public int BandwidthThrottleUp {
        get { return CkSocketU_getBandwidthThrottleUpW(m_pObj); }
        set { CkSocketU_putBandwidthThrottleUpW(m_pObj, value); }
    }



	/// <summary>
	/// Uses the common bool mapping; this property is separate from the bigEndian arguments that
	/// ReceiveInt16, ReceiveInt32, SendInt16 and SendInt32 take, which are converted on each call.
	/// </summary>
	public bool BigEndian {
        get { return CkSocketU_getBigEndianW(m_pObj) != 0; }
        set { CkSocketU_putBigEndianW(m_pObj, value ? 1 : 0); }
    }



	/// <summary>
	/// Read and written through its own text entry points; the setter's UTF-16 copy lasts only for
	/// the call, so native code must copy the text if it keeps it.
	/// </summary>
	public String ClientIpAddress {
        get { return ckFromUni(CkSocketU_clientIpAddressW(m_pObj)); }
        set { CkSocketU_putClientIpAddressW(m_pObj, value); }
    }



	/// <summary>
	/// Plain int pass-through; ports are not checked against 0 to 65535 here, so 70000 would be
	/// forwarded as 70000.
	/// </summary>
	public int ClientPort {
        get { return CkSocketU_getClientPortW(m_pObj); }
        set { CkSocketU_putClientPortW(m_pObj, value); }
    }



	/// <summary>
	/// Read-only int returned exactly as the native getter reports it.
	/// </summary>
	public int ConnectFailReason {
        get { return CkSocketU_getConnectFailReasonW(m_pObj); }
    }



	/// <summary>
	/// String pass-through: the path text is forwarded as UTF-16 without any check that it exists
	/// or is valid.
	/// </summary>
	public String DebugLogFilePath {
        get { return ckFromUni(CkSocketU_debugLogFilePathW(m_pObj)); }
        set { CkSocketU_putDebugLogFilePathW(m_pObj, value); }
    }



	/// <summary>
	/// Read-only int; StartTiming is another call on the same handle, but this getter only reads
	/// the native value.
	/// </summary>
	public int ElapsedSeconds {
        get { return CkSocketU_getElapsedSecondsW(m_pObj); }
    }



	/// <summary>
	/// Plain int pass-through in both directions, with no conversion between time units in this
	/// wrapper.
	/// </summary>
	public int HeartbeatMs {
        get { return CkSocketU_getHeartbeatMsW(m_pObj); }
        set { CkSocketU_putHeartbeatMsW(m_pObj, value); }
    }



	/// <summary>
	/// Text property with its own get and put entry points; the value is not checked against any
	/// list of methods here.
	/// </summary>
	public String HttpProxyAuthMethod {
        get { return ckFromUni(CkSocketU_httpProxyAuthMethodW(m_pObj)); }
        set { CkSocketU_putHttpProxyAuthMethodW(m_pObj, value); }
    }



	/// <summary>
	/// Text property forwarded as UTF-16 with no trimming or validation.
	/// </summary>
	public String HttpProxyDomain {
        get { return ckFromUni(CkSocketU_httpProxyDomainW(m_pObj)); }
        set { CkSocketU_putHttpProxyDomainW(m_pObj, value); }
    }



	/// <summary>
	/// Boolean stored natively as an int and mapped with the usual 1/0 and nonzero rules.
	/// </summary>
	public bool HttpProxyForHttp {
        get { return CkSocketU_getHttpProxyForHttpW(m_pObj) != 0; }
        set { CkSocketU_putHttpProxyForHttpW(m_pObj, value ? 1 : 0); }
    }



	/// <summary>
	/// Text pass-through; an empty string and null are forwarded differently, null becoming a null
	/// pointer.
	/// </summary>
	public String HttpProxyHostname {
        get { return ckFromUni(CkSocketU_httpProxyHostnameW(m_pObj)); }
        set { CkSocketU_putHttpProxyHostnameW(m_pObj, value); }
    }



	/// <summary>
	/// The getter returns whatever text the native object holds for this property, through
	/// ckFromUni like every other string getter.
	/// </summary>
	public String HttpProxyPassword {
        get { return ckFromUni(CkSocketU_httpProxyPasswordW(m_pObj)); }
        set { CkSocketU_putHttpProxyPasswordW(m_pObj, value); }
    }



	/// <summary>
	/// Integer pass-through with no range check on the managed side.
	/// </summary>
	public int HttpProxyPort {
        get { return CkSocketU_getHttpProxyPortW(m_pObj); }
        set { CkSocketU_putHttpProxyPortW(m_pObj, value); }
    }



	/// <summary>
	/// Text pass-through to the native object, the same as the other proxy string properties.
	/// </summary>
	public String HttpProxyUsername {
        get { return ckFromUni(CkSocketU_httpProxyUsernameW(m_pObj)); }
        set { CkSocketU_putHttpProxyUsernameW(m_pObj, value); }
    }



	/// <summary>
	/// Read-only: only a get entry point exists, and any nonzero native result reads as true.
	/// </summary>
	public bool IsConnected {
        get { return CkSocketU_getIsConnectedW(m_pObj) != 0; }
    }



	/// <summary>
	/// Boolean property; the setter always sends exactly 1 or 0, never another nonzero value.
	/// </summary>
	public bool KeepAlive {
        get { return CkSocketU_getKeepAliveW(m_pObj) != 0; }
        set { CkSocketU_putKeepAliveW(m_pObj, value ? 1 : 0); }
    }



	/// <summary>
	/// Boolean flag; SessionLog and ClearSessionLog read and clear the text through their own entry
	/// points on the same handle.
	/// </summary>
	public bool KeepSessionLog {
        get { return CkSocketU_getKeepSessionLogW(m_pObj) != 0; }
        set { CkSocketU_putKeepSessionLogW(m_pObj, value ? 1 : 0); }
    }



	/// <summary>
	/// Read-only error text; each read calls native code again, so the value reflects the native
	/// object at the time of the read.
	/// </summary>
	public String LastErrorHtml {
        get { return ckFromUni(CkSocketU_lastErrorHtmlW(m_pObj)); }
    }



	/// <summary>
	/// Read-only text, fetched anew from native code on each access through ckFromUni.
	/// </summary>
	public String LastErrorText {
        get { return ckFromUni(CkSocketU_lastErrorTextW(m_pObj)); }
    }



	/// <summary>
	/// Read-only text, fetched the same way as LastErrorHtml and LastErrorText.
	/// </summary>
	public String LastErrorXml {
        get { return ckFromUni(CkSocketU_lastErrorXmlW(m_pObj)); }
    }



	/// <summary>
	/// Read-only, while LastMethodSuccess beside it also has a setter; both use separate native
	/// entry points rather than one negating the other in managed code.
	/// </summary>
	public bool LastMethodFailed {
        get { return CkSocketU_getLastMethodFailedW(m_pObj) != 0; }
    }



	/// <summary>
	/// Writable boolean: the setter sends 1 or 0 to its own put entry point.
	/// </summary>
	public bool LastMethodSuccess {
        get { return CkSocketU_getLastMethodSuccessW(m_pObj) != 0; }
        set { CkSocketU_putLastMethodSuccessW(m_pObj, value ? 1 : 0); }
    }



	/// <summary>
	/// Boolean flag forwarded with the usual int mapping.
	/// </summary>
	public bool ListenIpv6 {
        get { return CkSocketU_getListenIpv6W(m_pObj) != 0; }
        set { CkSocketU_putListenIpv6W(m_pObj, value ? 1 : 0); }
    }



	/// <summary>
	/// Read-only int; BindAndListen and BindAndListenPortRange take ports as arguments, and this
	/// getter only reads the native value.
	/// </summary>
	public int ListenPort {
        get { return CkSocketU_getListenPortW(m_pObj); }
    }



	/// <summary>
	/// Read-only text from the native object.
	/// </summary>
	public String LocalIpAddress {
        get { return ckFromUni(CkSocketU_localIpAddressW(m_pObj)); }
    }



	/// <summary>
	/// Read-only int returned unchanged.
	/// </summary>
	public int LocalPort {
        get { return CkSocketU_getLocalPortW(m_pObj); }
    }



	/// <summary>
	/// Writable int; zero and negative values are forwarded without change.
	/// </summary>
	public int MaxReadIdleMs {
        get { return CkSocketU_getMaxReadIdleMsW(m_pObj); }
        set { CkSocketU_putMaxReadIdleMsW(m_pObj, value); }
    }



	/// <summary>
	/// Writable int forwarded unchanged, like MaxReadIdleMs.
	/// </summary>
	public int MaxSendIdleMs {
        get { return CkSocketU_getMaxSendIdleMsW(m_pObj); }
        set { CkSocketU_putMaxSendIdleMsW(m_pObj, value); }
    }



	/// <summary>
	/// Read-only text property; each access is a fresh native call.
	/// </summary>
	public String MyIpAddress {
        get { return ckFromUni(CkSocketU_myIpAddressW(m_pObj)); }
    }



	/// <summary>
	/// Read-only int; reading it calls native code rather than any managed cache.
	/// </summary>
	public int NumBytesAvailable {
        get { return CkSocketU_getNumBytesAvailableW(m_pObj); }
    }



	/// <summary>
	/// Read-only count; GetReceivedClientCert and GetRcvdClientCert take an index, which this
	/// wrapper forwards without comparing it to this count.
	/// </summary>
	public int NumReceivedClientCerts {
        get { return CkSocketU_getNumReceivedClientCertsW(m_pObj); }
    }



	/// <summary>
	/// Read-only int returned as reported.
	/// </summary>
	public int NumSocketsInSet {
        get { return CkSocketU_getNumSocketsInSetW(m_pObj); }
    }



	/// <summary>
	/// Read-only count; GetSslAcceptableClientCaDn forwards its index without comparing it to this
	/// value.
	/// </summary>
	public int NumSslAcceptableClientCAs {
        get { return CkSocketU_getNumSslAcceptableClientCAsW(m_pObj); }
    }



	/// <summary>
	/// Read-only int fetched from the native object on each access.
	/// </summary>
	public int ObjectId {
        get { return CkSocketU_getObjectIdW(m_pObj); }
    }



	/// <summary>
	/// Writable int forwarded unchanged; it is not tied in managed code to the pctDone value the
	/// PercentDone callback receives.
	/// </summary>
	public int PercentDoneScale {
        get { return CkSocketU_getPercentDoneScaleW(m_pObj); }
        set { CkSocketU_putPercentDoneScaleW(m_pObj, value); }
    }



	/// <summary>
	/// Boolean with the standard 1/0 write and nonzero read.
	/// </summary>
	public bool PreferIpv6 {
        get { return CkSocketU_getPreferIpv6W(m_pObj) != 0; }
        set { CkSocketU_putPreferIpv6W(m_pObj, value ? 1 : 0); }
    }



	/// <summary>
	/// Read-only int; ResetPerf and StartTiming act on the same handle, but this getter performs no
	/// computation of its own.
	/// </summary>
	public int RcvBytesPerSec {
        get { return CkSocketU_getRcvBytesPerSecW(m_pObj); }
    }



	/// <summary>
	/// Writable int; ReceiveCount is a separate method with its own entry point and is not routed
	/// through this property.
	/// </summary>
	public int ReceivedCount {
        get { return CkSocketU_getReceivedCountW(m_pObj); }
        set { CkSocketU_putReceivedCountW(m_pObj, value); }
    }



	/// <summary>
	/// Writable int with get and put entry points; ReceiveByte, ReceiveInt16 and ReceiveInt32
	/// return only a bool and return no received value through this wrapper.
	/// </summary>
	public int ReceivedInt {
        get { return CkSocketU_getReceivedIntW(m_pObj); }
        set { CkSocketU_putReceivedIntW(m_pObj, value); }
    }



	/// <summary>
	/// Read-only int reported by the native object.
	/// </summary>
	public int ReceiveFailReason {
        get { return CkSocketU_getReceiveFailReasonW(m_pObj); }
    }



	/// <summary>
	/// Writable int forwarded unchanged.
	/// </summary>
	public int ReceivePacketSize {
        get { return CkSocketU_getReceivePacketSizeW(m_pObj); }
        set { CkSocketU_putReceivePacketSizeW(m_pObj, value); }
    }



	/// <summary>
	/// Read-only text property.
	/// </summary>
	public String RemoteIpAddress {
        get { return ckFromUni(CkSocketU_remoteIpAddressW(m_pObj)); }
    }



	/// <summary>
	/// Read-only int.
	/// </summary>
	public int RemotePort {
        get { return CkSocketU_getRemotePortW(m_pObj); }
    }



	/// <summary>
	/// Boolean flag with the standard mapping.
	/// </summary>
	public bool RequireSslCertVerify {
        get { return CkSocketU_getRequireSslCertVerifyW(m_pObj) != 0; }
        set { CkSocketU_putRequireSslCertVerifyW(m_pObj, value ? 1 : 0); }
    }



	/// <summary>
	/// Writable int; negative values such as -1 are forwarded as given.
	/// </summary>
	public int SelectorIndex {
        get { return CkSocketU_getSelectorIndexW(m_pObj); }
        set { CkSocketU_putSelectorIndexW(m_pObj, value); }
    }



	/// <summary>
	/// Writable int forwarded unchanged, separate from SelectorIndex and SelectorWriteIndex.
	/// </summary>
	public int SelectorReadIndex {
        get { return CkSocketU_getSelectorReadIndexW(m_pObj); }
        set { CkSocketU_putSelectorReadIndexW(m_pObj, value); }
    }



	/// <summary>
	/// Writable int forwarded unchanged.
	/// </summary>
	public int SelectorWriteIndex {
        get { return CkSocketU_getSelectorWriteIndexW(m_pObj); }
        set { CkSocketU_putSelectorWriteIndexW(m_pObj, value); }
    }



	/// <summary>
	/// Read-only int; ResetPerf(false) is the only managed call that passes 0 for the send/receive
	/// choice.
	/// </summary>
	public int SendBytesPerSec {
        get { return CkSocketU_getSendBytesPerSecW(m_pObj); }
    }



	/// <summary>
	/// Read-only int returned as reported.
	/// </summary>
	public int SendFailReason {
        get { return CkSocketU_getSendFailReasonW(m_pObj); }
    }



	/// <summary>
	/// Writable int forwarded unchanged.
	/// </summary>
	public int SendPacketSize {
        get { return CkSocketU_getSendPacketSizeW(m_pObj); }
        set { CkSocketU_putSendPacketSizeW(m_pObj, value); }
    }



	/// <summary>
	/// Read-only text; ClearSessionLog empties it through a separate entry point, and
	/// KeepSessionLog toggles recording.
	/// </summary>
	public String SessionLog {
        get { return ckFromUni(CkSocketU_sessionLogW(m_pObj)); }
    }



	/// <summary>
	/// Text property forwarded as UTF-16 on write and read through ckFromUni.
	/// </summary>
	public String SessionLogEncoding {
        get { return ckFromUni(CkSocketU_sessionLogEncodingW(m_pObj)); }
        set { CkSocketU_putSessionLogEncodingW(m_pObj, value); }
    }



	/// <summary>
	/// Text pass-through; no hostname validation happens in managed code.
	/// </summary>
	public String SniHostname {
        get { return ckFromUni(CkSocketU_sniHostnameW(m_pObj)); }
        set { CkSocketU_putSniHostnameW(m_pObj, value); }
    }



	/// <summary>
	/// Text property with its own pair of entry points.
	/// </summary>
	public String SocksHostname {
        get { return ckFromUni(CkSocketU_socksHostnameW(m_pObj)); }
        set { CkSocketU_putSocksHostnameW(m_pObj, value); }
    }



	/// <summary>
	/// The getter hands back the stored text through ckFromUni like any other string property.
	/// </summary>
	public String SocksPassword {
        get { return ckFromUni(CkSocketU_socksPasswordW(m_pObj)); }
        set { CkSocketU_putSocksPasswordW(m_pObj, value); }
    }



	/// <summary>
	/// Integer pass-through with no range check.
	/// </summary>
	public int SocksPort {
        get { return CkSocketU_getSocksPortW(m_pObj); }
        set { CkSocketU_putSocksPortW(m_pObj, value); }
    }



	/// <summary>
	/// Text pass-through.
	/// </summary>
	public String SocksUsername {
        get { return ckFromUni(CkSocketU_socksUsernameW(m_pObj)); }
        set { CkSocketU_putSocksUsernameW(m_pObj, value); }
    }



	/// <summary>
	/// Writable int forwarded unchanged; the wrapper does not limit it to particular values.
	/// </summary>
	public int SocksVersion {
        get { return CkSocketU_getSocksVersionW(m_pObj); }
        set { CkSocketU_putSocksVersionW(m_pObj, value); }
    }



	/// <summary>
	/// Writable int forwarded unchanged.
	/// </summary>
	public int SoRcvBuf {
        get { return CkSocketU_getSoRcvBufW(m_pObj); }
        set { CkSocketU_putSoRcvBufW(m_pObj, value); }
    }



	/// <summary>
	/// Boolean flag mapped to 1/0 on write and nonzero on read.
	/// </summary>
	public bool SoReuseAddr {
        get { return CkSocketU_getSoReuseAddrW(m_pObj) != 0; }
        set { CkSocketU_putSoReuseAddrW(m_pObj, value ? 1 : 0); }
    }



	/// <summary>
	/// Writable int forwarded unchanged.
	/// </summary>
	public int SoSndBuf {
        get { return CkSocketU_getSoSndBufW(m_pObj); }
        set { CkSocketU_putSoSndBufW(m_pObj, value); }
    }



	/// <summary>
	/// Boolean property; Connect, SshNewChannel and SshOpenChannel take their own ssl argument per
	/// call, which this wrapper does not read from here.
	/// </summary>
	public bool Ssl {
        get { return CkSocketU_getSslW(m_pObj) != 0; }
        set { CkSocketU_putSslW(m_pObj, value ? 1 : 0); }
    }



	/// <summary>
	/// Text property forwarded as UTF-16.
	/// </summary>
	public String SslAllowedCiphers {
        get { return ckFromUni(CkSocketU_sslAllowedCiphersW(m_pObj)); }
        set { CkSocketU_putSslAllowedCiphersW(m_pObj, value); }
    }



	/// <summary>
	/// Text property forwarded as UTF-16.
	/// </summary>
	public String SslProtocol {
        get { return ckFromUni(CkSocketU_sslProtocolW(m_pObj)); }
        set { CkSocketU_putSslProtocolW(m_pObj, value); }
    }



	/// <summary>
	/// Text property; each string-returning method still comes back through ckFromUni regardless of
	/// this value.
	/// </summary>
	public String StringCharset {
        get { return ckFromUni(CkSocketU_stringCharsetW(m_pObj)); }
        set { CkSocketU_putStringCharsetW(m_pObj, value); }
    }



	/// <summary>
	/// Boolean flag with the standard mapping.
	/// </summary>
	public bool TcpNoDelay {
        get { return CkSocketU_getTcpNoDelayW(m_pObj) != 0; }
        set { CkSocketU_putTcpNoDelayW(m_pObj, value ? 1 : 0); }
    }



	/// <summary>
	/// Read-only text.
	/// </summary>
	public String TlsCipherSuite {
        get { return ckFromUni(CkSocketU_tlsCipherSuiteW(m_pObj)); }
    }



	/// <summary>
	/// Writable text property forwarded as UTF-16.
	/// </summary>
	public String TlsPinSet {
        get { return ckFromUni(CkSocketU_tlsPinSetW(m_pObj)); }
        set { CkSocketU_putTlsPinSetW(m_pObj, value); }
    }



	/// <summary>
	/// Read-only text.
	/// </summary>
	public String TlsVersion {
        get { return ckFromUni(CkSocketU_tlsVersionW(m_pObj)); }
    }



	/// <summary>
	/// Writable text forwarded as given, without parsing in managed code.
	/// </summary>
	public String UncommonOptions {
        get { return ckFromUni(CkSocketU_uncommonOptionsW(m_pObj)); }
        set { CkSocketU_putUncommonOptionsW(m_pObj, value); }
    }



	/// <summary>
	/// Writable text that this wrapper only stores and reads back through native calls.
	/// </summary>
	public String UserData {
        get { return ckFromUni(CkSocketU_userDataW(m_pObj)); }
        set { CkSocketU_putUserDataW(m_pObj, value); }
    }



	/// <summary>
	/// Boolean flag with the standard mapping.
	/// </summary>
	public bool VerboseLogging {
        get { return CkSocketU_getVerboseLoggingW(m_pObj) != 0; }
        set { CkSocketU_putVerboseLoggingW(m_pObj, value ? 1 : 0); }
    }



	/// <summary>
	/// Read-only text fetched from the native object.
	/// </summary>
	public String Version {
        get { return ckFromUni(CkSocketU_versionW(m_pObj)); }
    }



	/// <summary>
	/// A null socket reaches native code as a zero handle; the native int result becomes true only
	/// when nonzero.
	/// </summary>
	public bool AcceptNext(int maxWaitMs, Chilkat.Socket socket)
	{
	    bool retVal = CkSocketU_AcceptNextW(m_pObj, maxWaitMs, socket == null ? IntPtr.Zero : socket.getImpl()) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Async methods return null instead of a Task when native code returns a zero pointer, so the
	/// result must be checked before use; only the socket's raw handle is passed, and no managed
	/// reference to socket is kept here.
	/// </summary>
	public Task AcceptNextAsync(int maxWaitMs, Chilkat.Socket socket)
	{
	    IntPtr retVal = CkSocketU_AcceptNextAsyncW(m_pObj, maxWaitMs, socket == null ? IntPtr.Zero : socket.getImpl());
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// The returned Socket adopts the new handle through the IntPtr constructor, which marks it for
	/// disposal and runs setupReturnedObjCb; a zero pointer becomes null.
	/// </summary>
	public Chilkat.Socket AcceptNextConnection(int maxWaitMs)
	{
	    IntPtr retVal = CkSocketU_AcceptNextConnectionW(m_pObj, maxWaitMs);
	    
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Socket(retVal);
	}

	/// <summary>
	/// Returns a Task wrapper around the native task pointer, or null when that pointer is zero.
	/// </summary>
	public Task AcceptNextConnectionAsync(int maxWaitMs)
	{
	    IntPtr retVal = CkSocketU_AcceptNextConnectionAsyncW(m_pObj, maxWaitMs);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// The distinguished-name text is forwarded as UTF-16; the native int result becomes the
	/// returned bool.
	/// </summary>
	public bool AddSslAcceptableClientCaDn(string certAuthDN)
	{
	    bool retVal = CkSocketU_AddSslAcceptableClientCaDnW(m_pObj, certAuthDN) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// port and backLog pass through unchanged; the result is true only for a nonzero native int.
	/// </summary>
	public bool BindAndListen(int port, int backLog)
	{
	    bool retVal = CkSocketU_BindAndListenW(m_pObj, port, backLog) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Same null-or-Task pattern as the other async wrappers, with port and backLog forwarded
	/// unchanged.
	/// </summary>
	public Task BindAndListenAsync(int port, int backLog)
	{
	    IntPtr retVal = CkSocketU_BindAndListenAsyncW(m_pObj, port, backLog);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// Returns the native int unchanged instead of converting it to bool as BindAndListen does;
	/// beginPort and endPort are forwarded as given, with no check that beginPort is not above
	/// endPort.
	/// </summary>
	public int BindAndListenPortRange(int beginPort, int endPort, int backLog)
	{
	    int retVal = CkSocketU_BindAndListenPortRangeW(m_pObj, beginPort, endPort, backLog);
	    
	    return retVal;
	}

	/// <summary>
	/// Wraps the native task pointer, or returns null when it is zero.
	/// </summary>
	public Task BindAndListenPortRangeAsync(int beginPort, int endPort, int backLog)
	{
	    IntPtr retVal = CkSocketU_BindAndListenPortRangeAsyncW(m_pObj, beginPort, endPort, backLog);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// The url text is forwarded as UTF-16, and the returned pointer goes straight to ckFromUni
	/// with no zero test in this method.
	/// </summary>
	public string BuildHttpGetRequest(string url)
	{
	    IntPtr tmpRetVal = CkSocketU_buildHttpGetRequestW(m_pObj, url);
	    return ckFromUni(tmpRetVal);
	}

	/// <summary>
	/// Returns the native int unchanged rather than a bool, so callers see whatever values native
	/// code distinguishes.
	/// </summary>
	public int CheckWriteable(int maxWaitMs)
	{
	    int retVal = CkSocketU_CheckWriteableW(m_pObj, maxWaitMs);
	    
	    return retVal;
	}

	/// <summary>
	/// Null when the native task pointer is zero, otherwise a new Task.
	/// </summary>
	public Task CheckWriteableAsync(int maxWaitMs)
	{
	    IntPtr retVal = CkSocketU_CheckWriteableAsyncW(m_pObj, maxWaitMs);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// Void call; nothing reports whether anything was cleared.
	/// </summary>
	public void ClearSessionLog()
	{
	    CkSocketU_ClearSessionLogW(m_pObj);
	    return;
	}

	/// <summary>
	/// The copy comes back as a new native handle that a new Socket adopts and will release on its
	/// own, independent of this wrapper's disposal; zero yields null.
	/// </summary>
	public Chilkat.Socket CloneSocket()
	{
	    IntPtr retVal = CkSocketU_CloneSocketW(m_pObj);
	    
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Socket(retVal);
	}

	/// <summary>
	/// Forwards maxWaitMs unchanged and leaves m_pObj and m_needDisposal alone, so this wrapper
	/// still owns the native object and disposeUnmanaged still releases it later.
	/// </summary>
	public bool Close(int maxWaitMs)
	{
	    bool retVal = CkSocketU_CloseW(m_pObj, maxWaitMs) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper around the async close entry point.
	/// </summary>
	public Task CloseAsync(int maxWaitMs)
	{
	    IntPtr retVal = CkSocketU_CloseAsyncW(m_pObj, maxWaitMs);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// ssl is converted to 1 or 0, so Connect(host, 443, true, 5000) sends port 443, ssl 1 and
	/// maxWaitMs 5000; the hostname goes out as UTF-16.
	/// </summary>
	public bool Connect(string hostname, int port, bool ssl, int maxWaitMs)
	{
	    bool retVal = CkSocketU_ConnectW(m_pObj, hostname, port, ssl ? 1 : 0, maxWaitMs) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Same argument conversion as Connect, returning a Task or null.
	/// </summary>
	public Task ConnectAsync(string hostname, int port, bool ssl, int maxWaitMs)
	{
	    IntPtr retVal = CkSocketU_ConnectAsyncW(m_pObj, hostname, port, ssl ? 1 : 0, maxWaitMs);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// No arguments beyond the handle; the native int becomes a bool.
	/// </summary>
	public bool ConvertFromSsl()
	{
	    bool retVal = CkSocketU_ConvertFromSslW(m_pObj) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task ConvertFromSslAsync()
	{
	    IntPtr retVal = CkSocketU_ConvertFromSslAsyncW(m_pObj);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// No arguments beyond the handle; nonzero native result means true.
	/// </summary>
	public bool ConvertToSsl()
	{
	    bool retVal = CkSocketU_ConvertToSslW(m_pObj) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task ConvertToSslAsync()
	{
	    IntPtr retVal = CkSocketU_ConvertToSslAsyncW(m_pObj);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// Void call with no result reported.
	/// </summary>
	public void DnsCacheClear()
	{
	    CkSocketU_DnsCacheClearW(m_pObj);
	    return;
	}

	/// <summary>
	/// Hostname goes out as UTF-16 with maxWaitMs unchanged; the result text comes back through
	/// ckFromUni.
	/// </summary>
	public string DnsLookup(string hostname, int maxWaitMs)
	{
	    IntPtr tmpRetVal = CkSocketU_dnsLookupW(m_pObj, hostname, maxWaitMs);
	    return ckFromUni(tmpRetVal);
	}

	/// <summary>
	/// Null-or-Task wrapper; the looked-up text is not returned by this call.
	/// </summary>
	public Task DnsLookupAsync(string hostname, int maxWaitMs)
	{
	    IntPtr retVal = CkSocketU_DnsLookupAsyncW(m_pObj, hostname, maxWaitMs);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// dest is passed by handle, zero when null; this method keeps no managed reference to dest.
	/// </summary>
	public bool DupSocket(Chilkat.Socket dest)
	{
	    bool retVal = CkSocketU_DupSocketW(m_pObj, dest == null ? IntPtr.Zero : dest.getImpl()) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// json is passed by handle, or zero when null, and the native int becomes the returned bool.
	/// </summary>
	public bool GetAdaptersAddresses(Chilkat.JsonObject json)
	{
	    bool retVal = CkSocketU_GetAdaptersAddressesW(m_pObj, json == null ? IntPtr.Zero : json.getImpl()) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Takes the caller's JsonObject, unlike LastJsonData, which returns a new one; a null json is
	/// forwarded as zero and no result is returned.
	/// </summary>
	public void GetLastJsonData(Chilkat.JsonObject json)
	{
	    CkSocketU_GetLastJsonDataW(m_pObj, json == null ? IntPtr.Zero : json.getImpl());
	    return;
	}

	/// <summary>
	/// A nonzero pointer is wrapped in a new Cert; zero becomes null.
	/// </summary>
	public Chilkat.Cert GetMyCert()
	{
	    IntPtr retVal = CkSocketU_GetMyCertW(m_pObj);
	    
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Cert(retVal);
	}

	/// <summary>
	/// cert is passed by handle; the result is the native success flag as a bool.
	/// </summary>
	public bool GetMyServerCert(Chilkat.Cert cert)
	{
	    bool retVal = CkSocketU_GetMyServerCertW(m_pObj, cert == null ? IntPtr.Zero : cert.getImpl()) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// index is forwarded unchanged, so a negative index such as -1 reaches native code as given.
	/// </summary>
	public bool GetRcvdClientCert(int index, Chilkat.Cert cert)
	{
	    bool retVal = CkSocketU_GetRcvdClientCertW(m_pObj, index, cert == null ? IntPtr.Zero : cert.getImpl()) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Returns a new Cert wrapping the native pointer for index, or null when the pointer is zero.
	/// </summary>
	public Chilkat.Cert GetReceivedClientCert(int index)
	{
	    IntPtr retVal = CkSocketU_GetReceivedClientCertW(m_pObj, index);
	    
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Cert(retVal);
	}

	/// <summary>
	/// The caller's cert is passed by handle, zero when null.
	/// </summary>
	public bool GetServerCert(Chilkat.Cert cert)
	{
	    bool retVal = CkSocketU_GetServerCertW(m_pObj, cert == null ? IntPtr.Zero : cert.getImpl()) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// index is forwarded unchanged and the text pointer is read through ckFromUni.
	/// </summary>
	public string GetSslAcceptableClientCaDn(int index)
	{
	    IntPtr tmpRetVal = CkSocketU_getSslAcceptableClientCaDnW(m_pObj, index);
	    return ckFromUni(tmpRetVal);
	}

	/// <summary>
	/// A nonzero pointer becomes a new Cert, zero becomes null.
	/// </summary>
	public Chilkat.Cert GetSslServerCert()
	{
	    IntPtr retVal = CkSocketU_GetSslServerCertW(m_pObj);
	    
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Cert(retVal);
	}

	/// <summary>
	/// cert is passed by handle; the managed Cert object itself is not retained by this wrapper.
	/// </summary>
	public bool InitSslServer(Chilkat.Cert cert)
	{
	    bool retVal = CkSocketU_InitSslServerW(m_pObj, cert == null ? IntPtr.Zero : cert.getImpl()) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Returns a newly wrapped JsonObject rather than filling one as GetLastJsonData does; zero
	/// becomes null.
	/// </summary>
	public Chilkat.JsonObject LastJsonData()
	{
	    IntPtr retVal = CkSocketU_LastJsonDataW(m_pObj);
	    
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.JsonObject(retVal);
	}

	/// <summary>
	/// task is passed by handle, zero when null; the native int becomes the returned bool.
	/// </summary>
	public bool LoadTaskCaller(Chilkat.Task task)
	{
	    bool retVal = CkSocketU_LoadTaskCallerW(m_pObj, task == null ? IntPtr.Zero : task.getImpl()) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Same handle passing as LoadTaskCaller, through a separate entry point.
	/// </summary>
	public bool LoadTaskResult(Chilkat.Task task)
	{
	    bool retVal = CkSocketU_LoadTaskResultW(m_pObj, task == null ? IntPtr.Zero : task.getImpl()) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// No arguments; the native int becomes a bool.
	/// </summary>
	public bool PollDataAvailable()
	{
	    bool retVal = CkSocketU_PollDataAvailableW(m_pObj) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task PollDataAvailableAsync()
	{
	    IntPtr retVal = CkSocketU_PollDataAvailableAsyncW(m_pObj);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// binData is passed by handle, zero when null.
	/// </summary>
	public bool ReceiveBd(Chilkat.BinData binData)
	{
	    bool retVal = CkSocketU_ReceiveBdW(m_pObj, binData == null ? IntPtr.Zero : binData.getImpl()) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Only binData's handle is passed, and neither the returned Task nor this method holds a
	/// managed reference to binData.
	/// </summary>
	public Task ReceiveBdAsync(Chilkat.BinData binData)
	{
	    IntPtr retVal = CkSocketU_ReceiveBdAsyncW(m_pObj, binData == null ? IntPtr.Zero : binData.getImpl());
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// numBytes crosses as uint; binData is passed by handle.
	/// </summary>
	public bool ReceiveBdN(System.UInt32 numBytes, Chilkat.BinData binData)
	{
	    bool retVal = CkSocketU_ReceiveBdNW(m_pObj, numBytes, binData == null ? IntPtr.Zero : binData.getImpl()) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper with the same arguments as ReceiveBdN.
	/// </summary>
	public Task ReceiveBdNAsync(System.UInt32 numBytes, Chilkat.BinData binData)
	{
	    IntPtr retVal = CkSocketU_ReceiveBdNAsyncW(m_pObj, numBytes, binData == null ? IntPtr.Zero : binData.getImpl());
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// bUnsigned becomes 1 or 0, and the method returns only the native success flag; no byte value
	/// is returned by this wrapper.
	/// </summary>
	public bool ReceiveByte(bool bUnsigned)
	{
	    bool retVal = CkSocketU_ReceiveByteW(m_pObj, bUnsigned ? 1 : 0) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper with bUnsigned converted to 1 or 0.
	/// </summary>
	public Task ReceiveByteAsync(bool bUnsigned)
	{
	    IntPtr retVal = CkSocketU_ReceiveByteAsyncW(m_pObj, bUnsigned ? 1 : 0);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// Collects bytes through a temporary native buffer that exists only for this call.
	/// </summary>
	public byte[] ReceiveBytes()
	{
	    // The buffer is allocated first so its pointer can be passed to native code as the output
	    // argument.
	    IntPtr tmpData0 = newCkByteData();
	    CkSocketU_ReceiveBytesW(m_pObj, tmpData0);
	    // The bytes are copied into a managed array before the buffer is released; releasing first
	    // would leave ckToBytes reading a freed buffer.
	    byte[] retVal = ckToBytes(tmpData0);
	    // Releases the temporary buffer; the returned array is managed and independent of it.
	    disposeCkByteData(tmpData0);
	    return retVal;
	}

	/// <summary>
	/// Takes no buffer argument, unlike the synchronous ReceiveBytes, and returns a Task or null.
	/// </summary>
	public Task ReceiveBytesAsync()
	{
	    IntPtr retVal = CkSocketU_ReceiveBytesAsyncW(m_pObj);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// encodingAlg goes out as UTF-16, and the encoded text comes back through ckFromUni.
	/// </summary>
	public string ReceiveBytesENC(string encodingAlg)
	{
	    IntPtr tmpRetVal = CkSocketU_receiveBytesENCW(m_pObj, encodingAlg);
	    return ckFromUni(tmpRetVal);
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task ReceiveBytesENCAsync(string encodingAlg)
	{
	    IntPtr retVal = CkSocketU_ReceiveBytesENCAsyncW(m_pObj, encodingAlg);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// Same create, fill, copy and release sequence as ReceiveBytes, with numBytes forwarded as
	/// uint.
	/// </summary>
	public byte[] ReceiveBytesN(System.UInt32 numBytes)
	{
	    IntPtr tmpData0 = newCkByteData();
	    CkSocketU_ReceiveBytesNW(m_pObj, numBytes, tmpData0);
	    byte[] retVal = ckToBytes(tmpData0);
	    disposeCkByteData(tmpData0);
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper; numBytes crosses as uint.
	/// </summary>
	public Task ReceiveBytesNAsync(System.UInt32 numBytes)
	{
	    IntPtr retVal = CkSocketU_ReceiveBytesNAsyncW(m_pObj, numBytes);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// The file name goes out as UTF-16; the managed side does not check the path.
	/// </summary>
	public bool ReceiveBytesToFile(string appendFilename)
	{
	    bool retVal = CkSocketU_ReceiveBytesToFileW(m_pObj, appendFilename) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task ReceiveBytesToFileAsync(string appendFilename)
	{
	    IntPtr retVal = CkSocketU_ReceiveBytesToFileAsyncW(m_pObj, appendFilename);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// Returns the native int unchanged; this method and the ReceivedCount property call different
	/// entry points.
	/// </summary>
	public int ReceiveCount()
	{
	    int retVal = CkSocketU_ReceiveCountW(m_pObj);
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task ReceiveCountAsync()
	{
	    IntPtr retVal = CkSocketU_ReceiveCountAsyncW(m_pObj);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// Both flags become 1 or 0; the return is only the native success flag.
	/// </summary>
	public bool ReceiveInt16(bool bigEndian, bool bUnsigned)
	{
	    bool retVal = CkSocketU_ReceiveInt16W(m_pObj, bigEndian ? 1 : 0, bUnsigned ? 1 : 0) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper with both flags converted.
	/// </summary>
	public Task ReceiveInt16Async(bool bigEndian, bool bUnsigned)
	{
	    IntPtr retVal = CkSocketU_ReceiveInt16AsyncW(m_pObj, bigEndian ? 1 : 0, bUnsigned ? 1 : 0);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// bigEndian becomes 1 or 0 and only a success flag is returned.
	/// </summary>
	public bool ReceiveInt32(bool bigEndian)
	{
	    bool retVal = CkSocketU_ReceiveInt32W(m_pObj, bigEndian ? 1 : 0) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task ReceiveInt32Async(bool bigEndian)
	{
	    IntPtr retVal = CkSocketU_ReceiveInt32AsyncW(m_pObj, bigEndian ? 1 : 0);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// numBytes crosses as uint and encodingAlg as UTF-16; the text result comes back through
	/// ckFromUni.
	/// </summary>
	public string ReceiveNBytesENC(System.UInt32 numBytes, string encodingAlg)
	{
	    IntPtr tmpRetVal = CkSocketU_receiveNBytesENCW(m_pObj, numBytes, encodingAlg);
	    return ckFromUni(tmpRetVal);
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task ReceiveNBytesENCAsync(System.UInt32 numBytes, string encodingAlg)
	{
	    IntPtr retVal = CkSocketU_ReceiveNBytesENCAsyncW(m_pObj, numBytes, encodingAlg);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// sb is passed by handle, zero when null.
	/// </summary>
	public bool ReceiveSb(Chilkat.StringBuilder sb)
	{
	    bool retVal = CkSocketU_ReceiveSbW(m_pObj, sb == null ? IntPtr.Zero : sb.getImpl()) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper; no managed reference to sb is retained.
	/// </summary>
	public Task ReceiveSbAsync(Chilkat.StringBuilder sb)
	{
	    IntPtr retVal = CkSocketU_ReceiveSbAsyncW(m_pObj, sb == null ? IntPtr.Zero : sb.getImpl());
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// No arguments beyond the handle; the text pointer is read through ckFromUni.
	/// </summary>
	public string ReceiveString()
	{
	    IntPtr tmpRetVal = CkSocketU_receiveStringW(m_pObj);
	    return ckFromUni(tmpRetVal);
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task ReceiveStringAsync()
	{
	    IntPtr retVal = CkSocketU_ReceiveStringAsyncW(m_pObj);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// maxByteCount is a signed int here, unlike the uint counts of ReceiveBytesN and
	/// ReceiveNBytesENC, so a negative value such as -1 can be passed through unchanged.
	/// </summary>
	public string ReceiveStringMaxN(int maxByteCount)
	{
	    IntPtr tmpRetVal = CkSocketU_receiveStringMaxNW(m_pObj, maxByteCount);
	    return ckFromUni(tmpRetVal);
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task ReceiveStringMaxNAsync(int maxByteCount)
	{
	    IntPtr retVal = CkSocketU_ReceiveStringMaxNAsyncW(m_pObj, maxByteCount);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// lookForByte is an int with no range check, so 256 or -1 reach native code as given.
	/// </summary>
	public string ReceiveStringUntilByte(int lookForByte)
	{
	    IntPtr tmpRetVal = CkSocketU_receiveStringUntilByteW(m_pObj, lookForByte);
	    return ckFromUni(tmpRetVal);
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task ReceiveStringUntilByteAsync(int lookForByte)
	{
	    IntPtr retVal = CkSocketU_ReceiveStringUntilByteAsyncW(m_pObj, lookForByte);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// No arguments beyond the handle; the text result is read through ckFromUni.
	/// </summary>
	public string ReceiveToCRLF()
	{
	    IntPtr tmpRetVal = CkSocketU_receiveToCRLFW(m_pObj);
	    return ckFromUni(tmpRetVal);
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task ReceiveToCRLFAsync()
	{
	    IntPtr retVal = CkSocketU_ReceiveToCRLFAsyncW(m_pObj);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// Same temporary-buffer sequence as ReceiveBytes, with lookForByte forwarded unchanged.
	/// </summary>
	public byte[] ReceiveUntilByte(int lookForByte)
	{
	    IntPtr tmpData0 = newCkByteData();
	    CkSocketU_ReceiveUntilByteW(m_pObj, lookForByte, tmpData0);
	    byte[] retVal = ckToBytes(tmpData0);
	    disposeCkByteData(tmpData0);
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task ReceiveUntilByteAsync(int lookForByte)
	{
	    IntPtr retVal = CkSocketU_ReceiveUntilByteAsyncW(m_pObj, lookForByte);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// bd is passed by handle, zero when null, and the native int becomes a bool.
	/// </summary>
	public bool ReceiveUntilByteBd(int lookForByte, Chilkat.BinData bd)
	{
	    bool retVal = CkSocketU_ReceiveUntilByteBdW(m_pObj, lookForByte, bd == null ? IntPtr.Zero : bd.getImpl()) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task ReceiveUntilByteBdAsync(int lookForByte, Chilkat.BinData bd)
	{
	    IntPtr retVal = CkSocketU_ReceiveUntilByteBdAsyncW(m_pObj, lookForByte, bd == null ? IntPtr.Zero : bd.getImpl());
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// matchStr goes out as UTF-16; the text result is read through ckFromUni.
	/// </summary>
	public string ReceiveUntilMatch(string matchStr)
	{
	    IntPtr tmpRetVal = CkSocketU_receiveUntilMatchW(m_pObj, matchStr);
	    return ckFromUni(tmpRetVal);
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task ReceiveUntilMatchAsync(string matchStr)
	{
	    IntPtr retVal = CkSocketU_ReceiveUntilMatchAsyncW(m_pObj, matchStr);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// Same match text as ReceiveUntilMatch, with sb passed by handle and a bool result.
	/// </summary>
	public bool ReceiveUntilMatchSb(string matchStr, Chilkat.StringBuilder sb)
	{
	    bool retVal = CkSocketU_ReceiveUntilMatchSbW(m_pObj, matchStr, sb == null ? IntPtr.Zero : sb.getImpl()) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task ReceiveUntilMatchSbAsync(string matchStr, Chilkat.StringBuilder sb)
	{
	    IntPtr retVal = CkSocketU_ReceiveUntilMatchSbAsyncW(m_pObj, matchStr, sb == null ? IntPtr.Zero : sb.getImpl());
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// rcvPerf becomes 1 or 0; nothing is returned.
	/// </summary>
	public void ResetPerf(bool rcvPerf)
	{
	    CkSocketU_ResetPerfW(m_pObj, rcvPerf ? 1 : 0);
	    return;
	}

	/// <summary>
	/// Returns the native int unchanged, so values other than 0 and 1 reach the caller as they are.
	/// </summary>
	public int SelectForReading(int timeoutMs)
	{
	    int retVal = CkSocketU_SelectForReadingW(m_pObj, timeoutMs);
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task SelectForReadingAsync(int timeoutMs)
	{
	    IntPtr retVal = CkSocketU_SelectForReadingAsyncW(m_pObj, timeoutMs);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// Returns the native int unchanged, like SelectForReading.
	/// </summary>
	public int SelectForWriting(int timeoutMs)
	{
	    int retVal = CkSocketU_SelectForWritingW(m_pObj, timeoutMs);
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task SelectForWritingAsync(int timeoutMs)
	{
	    IntPtr retVal = CkSocketU_SelectForWritingAsyncW(m_pObj, timeoutMs);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// offset and numBytes cross as uint; SendBd(bd, 10, 20) forwards 10 and 20 with no check
	/// against the size of binData.
	/// </summary>
	public bool SendBd(Chilkat.BinData binData, System.UInt32 offset, System.UInt32 numBytes)
	{
	    bool retVal = CkSocketU_SendBdW(m_pObj, binData == null ? IntPtr.Zero : binData.getImpl(), offset, numBytes) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task SendBdAsync(Chilkat.BinData binData, System.UInt32 offset, System.UInt32 numBytes)
	{
	    IntPtr retVal = CkSocketU_SendBdAsyncW(m_pObj, binData == null ? IntPtr.Zero : binData.getImpl(), offset, numBytes);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// value is an int forwarded without narrowing in this wrapper, so 300 reaches native code as
	/// 300.
	/// </summary>
	public bool SendByte(int value)
	{
	    bool retVal = CkSocketU_SendByteW(m_pObj, value) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task SendByteAsync(int value)
	{
	    IntPtr retVal = CkSocketU_SendByteAsyncW(m_pObj, value);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// Both strings go out as UTF-16; the returned bool is the native success flag.
	/// </summary>
	public bool SendBytesENC(string encodedBytes, string encodingAlg)
	{
	    bool retVal = CkSocketU_SendBytesENCW(m_pObj, encodedBytes, encodingAlg) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task SendBytesENCAsync(string encodedBytes, string encodingAlg)
	{
	    IntPtr retVal = CkSocketU_SendBytesENCAsyncW(m_pObj, encodedBytes, encodingAlg);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// byteCount is a signed int forwarded unchanged.
	/// </summary>
	public bool SendCount(int byteCount)
	{
	    bool retVal = CkSocketU_SendCountW(m_pObj, byteCount) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task SendCountAsync(int byteCount)
	{
	    IntPtr retVal = CkSocketU_SendCountAsyncW(m_pObj, byteCount);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// value stays an int in this wrapper, so 70000 is forwarded as 70000; bigEndian becomes 1 or
	/// 0.
	/// </summary>
	public bool SendInt16(int value, bool bigEndian)
	{
	    bool retVal = CkSocketU_SendInt16W(m_pObj, value, bigEndian ? 1 : 0) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task SendInt16Async(int value, bool bigEndian)
	{
	    IntPtr retVal = CkSocketU_SendInt16AsyncW(m_pObj, value, bigEndian ? 1 : 0);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// value and the 1/0 bigEndian flag go out unchanged.
	/// </summary>
	public bool SendInt32(int value, bool bigEndian)
	{
	    bool retVal = CkSocketU_SendInt32W(m_pObj, value, bigEndian ? 1 : 0) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task SendInt32Async(int value, bool bigEndian)
	{
	    IntPtr retVal = CkSocketU_SendInt32AsyncW(m_pObj, value, bigEndian ? 1 : 0);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// sb is passed by handle, zero when null.
	/// </summary>
	public bool SendSb(Chilkat.StringBuilder sb)
	{
	    bool retVal = CkSocketU_SendSbW(m_pObj, sb == null ? IntPtr.Zero : sb.getImpl()) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task SendSbAsync(Chilkat.StringBuilder sb)
	{
	    IntPtr retVal = CkSocketU_SendSbAsyncW(m_pObj, sb == null ? IntPtr.Zero : sb.getImpl());
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// The text goes out as UTF-16.
	/// </summary>
	public bool SendString(string stringToSend)
	{
	    bool retVal = CkSocketU_SendStringW(m_pObj, stringToSend) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task SendStringAsync(string stringToSend)
	{
	    IntPtr retVal = CkSocketU_SendStringAsyncW(m_pObj, stringToSend);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// Synchronous only; macAddress and ipBroadcastAddr go out as UTF-16 and port as an int.
	/// </summary>
	public bool SendWakeOnLan(string macAddress, int port, string ipBroadcastAddr)
	{
	    bool retVal = CkSocketU_SendWakeOnLanW(m_pObj, macAddress, port, ipBroadcastAddr) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Same as SendWakeOnLan with one extra password string.
	/// </summary>
	public bool SendWakeOnLan2(string macAddress, int port, string ipBroadcastAddr, string password)
	{
	    bool retVal = CkSocketU_SendWakeOnLan2W(m_pObj, macAddress, port, ipBroadcastAddr, password) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// cert is passed by handle, zero when null.
	/// </summary>
	public bool SetSslClientCert(Chilkat.Cert cert)
	{
	    bool retVal = CkSocketU_SetSslClientCertW(m_pObj, cert == null ? IntPtr.Zero : cert.getImpl()) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Both strings go out as UTF-16; the wrapper does not tell data from a file name.
	/// </summary>
	public bool SetSslClientCertPem(string pemDataOrFilename, string pemPassword)
	{
	    bool retVal = CkSocketU_SetSslClientCertPemW(m_pObj, pemDataOrFilename, pemPassword) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// File name and password go out as UTF-16.
	/// </summary>
	public bool SetSslClientCertPfx(string pfxFilename, string pfxPassword)
	{
	    bool retVal = CkSocketU_SetSslClientCertPfxW(m_pObj, pfxFilename, pfxPassword) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// millisec is forwarded unchanged, and the call runs on the native side through this handle.
	/// </summary>
	public void SleepMs(int millisec)
	{
	    CkSocketU_SleepMsW(m_pObj, millisec);
	    return;
	}

	/// <summary>
	/// privateKey is passed by handle, zero when null.
	/// </summary>
	public bool SshAuthenticatePk(string sshLogin, Chilkat.SshKey privateKey)
	{
	    bool retVal = CkSocketU_SshAuthenticatePkW(m_pObj, sshLogin, privateKey == null ? IntPtr.Zero : privateKey.getImpl()) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task SshAuthenticatePkAsync(string sshLogin, Chilkat.SshKey privateKey)
	{
	    IntPtr retVal = CkSocketU_SshAuthenticatePkAsyncW(m_pObj, sshLogin, privateKey == null ? IntPtr.Zero : privateKey.getImpl());
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// Both strings go out as UTF-16.
	/// </summary>
	public bool SshAuthenticatePw(string sshLogin, string sshPassword)
	{
	    bool retVal = CkSocketU_SshAuthenticatePwW(m_pObj, sshLogin, sshPassword) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task SshAuthenticatePwAsync(string sshLogin, string sshPassword)
	{
	    IntPtr retVal = CkSocketU_SshAuthenticatePwAsyncW(m_pObj, sshLogin, sshPassword);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// No arguments beyond the handle; the native int becomes a bool.
	/// </summary>
	public bool SshCloseTunnel()
	{
	    bool retVal = CkSocketU_SshCloseTunnelW(m_pObj) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task SshCloseTunnelAsync()
	{
	    IntPtr retVal = CkSocketU_SshCloseTunnelAsyncW(m_pObj);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// Takes the caller's Socket by handle, unlike SshOpenChannel, which returns a new one; ssl
	/// becomes 1 or 0.
	/// </summary>
	public bool SshNewChannel(string hostname, int port, bool ssl, int maxWaitMs, Chilkat.Socket channel)
	{
	    bool retVal = CkSocketU_SshNewChannelW(m_pObj, hostname, port, ssl ? 1 : 0, maxWaitMs, channel == null ? IntPtr.Zero : channel.getImpl()) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task SshNewChannelAsync(string hostname, int port, bool ssl, int maxWaitMs, Chilkat.Socket channel)
	{
	    IntPtr retVal = CkSocketU_SshNewChannelAsyncW(m_pObj, hostname, port, ssl ? 1 : 0, maxWaitMs, channel == null ? IntPtr.Zero : channel.getImpl());
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// The new channel comes back as a native handle that a new Socket adopts; zero becomes null.
	/// </summary>
	public Chilkat.Socket SshOpenChannel(string hostname, int port, bool ssl, int maxWaitMs)
	{
	    IntPtr retVal = CkSocketU_SshOpenChannelW(m_pObj, hostname, port, ssl ? 1 : 0, maxWaitMs);
	    
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Socket(retVal);
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task SshOpenChannelAsync(string hostname, int port, bool ssl, int maxWaitMs)
	{
	    IntPtr retVal = CkSocketU_SshOpenChannelAsyncW(m_pObj, hostname, port, ssl ? 1 : 0, maxWaitMs);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// sshHostname goes out as UTF-16 and sshPort as an int.
	/// </summary>
	public bool SshOpenTunnel(string sshHostname, int sshPort)
	{
	    bool retVal = CkSocketU_SshOpenTunnelW(m_pObj, sshHostname, sshPort) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task SshOpenTunnelAsync(string sshHostname, int sshPort)
	{
	    IntPtr retVal = CkSocketU_SshOpenTunnelAsyncW(m_pObj, sshHostname, sshPort);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// Void call with no result.
	/// </summary>
	public void StartTiming()
	{
	    CkSocketU_StartTimingW(m_pObj);
	    return;
	}

	/// <summary>
	/// sock is passed by handle; its managed wrapper keeps its own m_pObj and m_needDisposal, which
	/// this call does not change.
	/// </summary>
	public bool TakeConnection(Chilkat.Socket sock)
	{
	    bool retVal = CkSocketU_TakeConnectionW(m_pObj, sock == null ? IntPtr.Zero : sock.getImpl()) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Same handle passing as TakeConnection, through a separate entry point.
	/// </summary>
	public bool TakeSocket(Chilkat.Socket sock)
	{
	    bool retVal = CkSocketU_TakeSocketW(m_pObj, sock == null ? IntPtr.Zero : sock.getImpl()) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// No arguments beyond the handle.
	/// </summary>
	public bool TlsRenegotiate()
	{
	    bool retVal = CkSocketU_TlsRenegotiateW(m_pObj) != 0;
	    
	    return retVal;
	}

	/// <summary>
	/// Null-or-Task wrapper.
	/// </summary>
	public Task TlsRenegotiateAsync()
	{
	    IntPtr retVal = CkSocketU_TlsRenegotiateAsyncW(m_pObj);
	    if (retVal == IntPtr.Zero) { return null; }
	    return new Chilkat.Task(retVal);
	}

	/// <summary>
	/// ssh is passed by handle, zero when null; the native int becomes the returned bool.
	/// </summary>
	public bool UseSsh(Chilkat.Ssh ssh)
	{
	    bool retVal = CkSocketU_UseSshW(m_pObj, ssh == null ? IntPtr.Zero : ssh.getImpl()) != 0;
	    
	    return retVal;
	}

}
}
