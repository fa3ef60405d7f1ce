using System;
using System.Runtime.InteropServices;

using System.Text;

namespace Chilkat {

/// <summary>
/// IMAP (Internet Message Access Protocol) client for reading and managing email on a mail server.
/// </summary>
public class Imap : Chilkat.CkObject
{
    /// <summary>
    /// Abort Check Callback
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void AbortCheck([MarshalAs(UnmanagedType.Bool)] out bool abort);

    /// <summary>
    /// Percent Done Callback
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void PercentDone([MarshalAs(UnmanagedType.I4)] int pctDone, [MarshalAs(UnmanagedType.Bool)] out bool abort);

    /// <summary>
    /// Progress Info Callback
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);

    /// <summary>
    /// Task Completion Callback
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void TaskIdCompleted(int taskId);

    /// <summary>
    /// Text Data Callback
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)] string data);

    // ***** PRIVATE INTERFACE *****
    private bool m_needDisposal;

    /// <summary>
    /// Native handle for the underlying IMAP object. All members pass it through unchanged, and it
    /// becomes IntPtr.Zero after disposal.
    /// </summary>
    private IntPtr m_pObj;
    private Chilkat.Imap.AbortCheck m_abortCheckCb;
    private Chilkat.Imap.PercentDone m_percentDoneCb;
    private Chilkat.Imap.ProgressInfo m_progressInfoCb;
    private Chilkat.Imap.TaskIdCompleted m_taskIdCompletedCb;
    private Chilkat.Imap.TextData m_textDataCb;
    /// <summary>
    /// Every entry point uses CharSet.Unicode with LPWStr strings, so text crosses the boundary as
    /// UTF-16. Changing the charset would garble every string argument.
    /// </summary>
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_Create2W", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_Create2W(int bCallbackOwned);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_setupReturnedObjCb", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_setupReturnedObjCb(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_DisposeW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_DisposeW(IntPtr pObj);

    /// <summary>
    /// Native booleans are exchanged as int. The property wrappers map nonzero to true and write 1
    /// or 0, so other nonzero values read back as true.
    /// </summary>
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getAbortCurrentW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getAbortCurrentW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putAbortCurrentW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putAbortCurrentW(IntPtr pObj, int newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getAppendSeenW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getAppendSeenW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putAppendSeenW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putAppendSeenW(IntPtr pObj, int newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getAppendUidW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getAppendUidW(IntPtr pObj);

    /// <summary>
    /// String getters return a native pointer, not a managed string. The public wrappers convert it
    /// with ckFromUni.
    /// </summary>
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_authMethodW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_authMethodW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putAuthMethodW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putAuthMethodW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_authzIdW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_authzIdW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putAuthzIdW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putAuthzIdW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getAutoDownloadAttachmentsW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getAutoDownloadAttachmentsW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putAutoDownloadAttachmentsW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putAutoDownloadAttachmentsW(IntPtr pObj, int newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getAutoFixW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getAutoFixW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putAutoFixW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putAutoFixW(IntPtr pObj, int newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_clientIpAddressW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_clientIpAddressW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putClientIpAddressW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putClientIpAddressW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_connectedToHostW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_connectedToHostW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getConnectTimeoutW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getConnectTimeoutW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putConnectTimeoutW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putConnectTimeoutW(IntPtr pObj, int newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_debugLogFilePathW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_debugLogFilePathW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putDebugLogFilePathW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putDebugLogFilePathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_domainW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_domainW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putDomainW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putDomainW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getEnableSecretsW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getEnableSecretsW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putEnableSecretsW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putEnableSecretsW(IntPtr pObj, int newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getHeartbeatMsW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getHeartbeatMsW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putHeartbeatMsW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putHeartbeatMsW(IntPtr pObj, int newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_highestModSeqW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_highestModSeqW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_httpProxyAuthMethodW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_httpProxyAuthMethodW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putHttpProxyAuthMethodW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putHttpProxyAuthMethodW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_httpProxyDomainW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_httpProxyDomainW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putHttpProxyDomainW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putHttpProxyDomainW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_httpProxyHostnameW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_httpProxyHostnameW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putHttpProxyHostnameW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putHttpProxyHostnameW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_httpProxyPasswordW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_httpProxyPasswordW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putHttpProxyPasswordW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putHttpProxyPasswordW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getHttpProxyPortW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getHttpProxyPortW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putHttpProxyPortW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putHttpProxyPortW(IntPtr pObj, int newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_httpProxyUsernameW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_httpProxyUsernameW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putHttpProxyUsernameW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putHttpProxyUsernameW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getKeepSessionLogW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getKeepSessionLogW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putKeepSessionLogW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putKeepSessionLogW(IntPtr pObj, int newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_lastAppendedMimeW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_lastAppendedMimeW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_lastCommandW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_lastCommandW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_lastErrorHtmlW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_lastErrorHtmlW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_lastErrorTextW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_lastErrorTextW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_lastErrorXmlW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_lastErrorXmlW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_lastIntermediateResponseW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_lastIntermediateResponseW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getLastMethodSuccessW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getLastMethodSuccessW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putLastMethodSuccessW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putLastMethodSuccessW(IntPtr pObj, int newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_lastResponseW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_lastResponseW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_lastResponseCodeW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_lastResponseCodeW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_loggedInUserW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_loggedInUserW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getNumMessagesW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getNumMessagesW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getPeekModeW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getPeekModeW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putPeekModeW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putPeekModeW(IntPtr pObj, int newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getPercentDoneScaleW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getPercentDoneScaleW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putPercentDoneScaleW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putPercentDoneScaleW(IntPtr pObj, int newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getPortW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getPortW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putPortW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putPortW(IntPtr pObj, int newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getPreferIpv6W", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getPreferIpv6W(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putPreferIpv6W", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putPreferIpv6W(IntPtr pObj, int newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getReadTimeoutW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getReadTimeoutW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putReadTimeoutW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putReadTimeoutW(IntPtr pObj, int newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getRequireSslCertVerifyW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getRequireSslCertVerifyW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putRequireSslCertVerifyW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putRequireSslCertVerifyW(IntPtr pObj, int newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_searchCharsetW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_searchCharsetW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putSearchCharsetW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putSearchCharsetW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_selectedMailboxW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_selectedMailboxW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getSendBufferSizeW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getSendBufferSizeW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putSendBufferSizeW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putSendBufferSizeW(IntPtr pObj, int newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_separatorCharW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_separatorCharW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putSeparatorCharW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putSeparatorCharW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_sessionLogW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_sessionLogW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_socksHostnameW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_socksHostnameW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putSocksHostnameW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putSocksHostnameW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_socksPasswordW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_socksPasswordW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putSocksPasswordW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putSocksPasswordW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getSocksPortW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getSocksPortW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putSocksPortW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putSocksPortW(IntPtr pObj, int newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_socksUsernameW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_socksUsernameW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putSocksUsernameW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putSocksUsernameW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getSocksVersionW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getSocksVersionW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putSocksVersionW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putSocksVersionW(IntPtr pObj, int newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getSoRcvBufW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getSoRcvBufW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putSoRcvBufW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putSoRcvBufW(IntPtr pObj, int newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_sortCriteriaW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_sortCriteriaW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putSortCriteriaW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putSortCriteriaW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getSoSndBufW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getSoSndBufW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putSoSndBufW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putSoSndBufW(IntPtr pObj, int newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getSslW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getSslW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putSslW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putSslW(IntPtr pObj, int newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_sslAllowedCiphersW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_sslAllowedCiphersW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putSslAllowedCiphersW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putSslAllowedCiphersW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_sslProtocolW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_sslProtocolW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putSslProtocolW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putSslProtocolW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getSslServerCertVerifiedW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getSslServerCertVerifiedW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getStartTlsW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getStartTlsW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putStartTlsW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putStartTlsW(IntPtr pObj, int newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_tlsCipherSuiteW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_tlsCipherSuiteW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_tlsPinSetW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_tlsPinSetW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putTlsPinSetW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putTlsPinSetW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_tlsVersionW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_tlsVersionW(IntPtr pObj);

    /// <summary>
    /// UidNext and UidValidity are unsigned 32-bit to match IMAP UID range. Declaring them int
    /// would turn values above 2147483647 negative.
    /// </summary>
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getUidNextW", CharSet=CharSet.Unicode)]
    private static extern uint CkImapU_getUidNextW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getUidValidityW", CharSet=CharSet.Unicode)]
    private static extern uint CkImapU_getUidValidityW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_uncommonOptionsW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_uncommonOptionsW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putUncommonOptionsW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putUncommonOptionsW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getVerboseLoggingW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_getVerboseLoggingW(IntPtr pObj);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_putVerboseLoggingW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_putVerboseLoggingW(IntPtr pObj, int newVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_versionW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_versionW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_AddPfxSourceBdW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_AddPfxSourceBdW(IntPtr pObj, IntPtr bd, [MarshalAs(UnmanagedType.LPWStr)] string password);

    /// <summary>
    /// This import has no public wrapper here; AddPfxSourceBd and AddPfxSourceFile cover PFX
    /// sources.
    /// </summary>
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_AddPfxSourceDataW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_AddPfxSourceDataW(IntPtr pObj, IntPtr pfxBytes, [MarshalAs(UnmanagedType.LPWStr)] string pfxPassword);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_AddPfxSourceFileW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_AddPfxSourceFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string pfxFilePath, [MarshalAs(UnmanagedType.LPWStr)] string pfxPassword);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_AppendMailW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_AppendMailW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailbox, IntPtr email);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_AppendMailAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_AppendMailAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailbox, IntPtr email);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_AppendMimeW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_AppendMimeW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailbox, [MarshalAs(UnmanagedType.LPWStr)] string mimeText);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_AppendMimeAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_AppendMimeAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailbox, [MarshalAs(UnmanagedType.LPWStr)] string mimeText);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_AppendMimeWithDateStrW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_AppendMimeWithDateStrW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailbox, [MarshalAs(UnmanagedType.LPWStr)] string mimeText, [MarshalAs(UnmanagedType.LPWStr)] string internalDateStr);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_AppendMimeWithDateStrAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_AppendMimeWithDateStrAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailbox, [MarshalAs(UnmanagedType.LPWStr)] string mimeText, [MarshalAs(UnmanagedType.LPWStr)] string internalDateStr);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_AppendMimeWithFlagsW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_AppendMimeWithFlagsW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailbox, [MarshalAs(UnmanagedType.LPWStr)] string mimeText, int seen, int flagged, int answered, int draft);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_AppendMimeWithFlagsAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_AppendMimeWithFlagsAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailbox, [MarshalAs(UnmanagedType.LPWStr)] string mimeText, int seen, int flagged, int answered, int draft);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_AppendMimeWithFlagsSbW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_AppendMimeWithFlagsSbW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailbox, IntPtr sbMime, int seen, int flagged, int answered, int draft);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_AppendMimeWithFlagsSbAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_AppendMimeWithFlagsSbAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailbox, IntPtr sbMime, int seen, int flagged, int answered, int draft);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_capabilityW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_capabilityW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_CapabilityAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_CapabilityAsyncW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_CheckConnectionW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_CheckConnectionW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_CheckForNewEmailW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_CheckForNewEmailW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_CheckForNewEmailAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_CheckForNewEmailAsyncW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_ClearSessionLogW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_ClearSessionLogW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_CloseMailboxW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_CloseMailboxW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_CloseMailboxAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_CloseMailboxAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_ConnectW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_ConnectW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string domainName);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_ConnectAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_ConnectAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string domainName);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_CopyW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_CopyW(IntPtr pObj, uint msgId, int bUid, [MarshalAs(UnmanagedType.LPWStr)] string copyToMailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_CopyAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_CopyAsyncW(IntPtr pObj, uint msgId, int bUid, [MarshalAs(UnmanagedType.LPWStr)] string copyToMailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_CopyMultipleW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_CopyMultipleW(IntPtr pObj, IntPtr messageSet, [MarshalAs(UnmanagedType.LPWStr)] string copyToMailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_CopyMultipleAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_CopyMultipleAsyncW(IntPtr pObj, IntPtr messageSet, [MarshalAs(UnmanagedType.LPWStr)] string copyToMailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_CopySequenceW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_CopySequenceW(IntPtr pObj, int startSeqNum, int count, [MarshalAs(UnmanagedType.LPWStr)] string copyToMailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_CopySequenceAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_CopySequenceAsyncW(IntPtr pObj, int startSeqNum, int count, [MarshalAs(UnmanagedType.LPWStr)] string copyToMailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_CreateMailboxW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_CreateMailboxW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_CreateMailboxAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_CreateMailboxAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_DeleteMailboxW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_DeleteMailboxW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_DeleteMailboxAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_DeleteMailboxAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_DisconnectW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_DisconnectW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_DisconnectAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_DisconnectAsyncW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_ExamineMailboxW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_ExamineMailboxW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_ExamineMailboxAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_ExamineMailboxAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_ExpungeW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_ExpungeW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_ExpungeAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_ExpungeAsyncW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_ExpungeAndCloseW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_ExpungeAndCloseW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_ExpungeAndCloseAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_ExpungeAndCloseAsyncW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchAttachmentW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_FetchAttachmentW(IntPtr pObj, IntPtr emailObject, int attachmentIndex, [MarshalAs(UnmanagedType.LPWStr)] string saveToPath);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchAttachmentAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchAttachmentAsyncW(IntPtr pObj, IntPtr emailObject, int attachmentIndex, [MarshalAs(UnmanagedType.LPWStr)] string saveToPath);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchAttachmentBdW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_FetchAttachmentBdW(IntPtr pObj, IntPtr email, int attachmentIndex, IntPtr binData);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchAttachmentBdAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchAttachmentBdAsyncW(IntPtr pObj, IntPtr email, int attachmentIndex, IntPtr binData);

    /// <summary>
    /// The synchronous form fills a caller-supplied native byte container (pRetVal). The async form
    /// allocates nothing on the managed side and returns a task handle instead.
    /// </summary>
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchAttachmentBytesW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_FetchAttachmentBytesW(IntPtr pObj, IntPtr email, int attachIndex, IntPtr pRetVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchAttachmentBytesAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchAttachmentBytesAsyncW(IntPtr pObj, IntPtr email, int attachIndex);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchAttachmentSbW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_FetchAttachmentSbW(IntPtr pObj, IntPtr email, int attachmentIndex, [MarshalAs(UnmanagedType.LPWStr)] string charset, IntPtr sb);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchAttachmentSbAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchAttachmentSbAsyncW(IntPtr pObj, IntPtr email, int attachmentIndex, [MarshalAs(UnmanagedType.LPWStr)] string charset, IntPtr sb);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_fetchAttachmentStringW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_fetchAttachmentStringW(IntPtr pObj, IntPtr emailObject, int attachmentIndex, [MarshalAs(UnmanagedType.LPWStr)] string charset);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchAttachmentStringAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchAttachmentStringAsyncW(IntPtr pObj, IntPtr emailObject, int attachmentIndex, [MarshalAs(UnmanagedType.LPWStr)] string charset);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchBundleW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchBundleW(IntPtr pObj, IntPtr messageSet);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchBundleAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchBundleAsyncW(IntPtr pObj, IntPtr messageSet);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchBundleAsMimeW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchBundleAsMimeW(IntPtr pObj, IntPtr messageSet);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchBundleAsMimeAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchBundleAsMimeAsyncW(IntPtr pObj, IntPtr messageSet);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchChunkW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchChunkW(IntPtr pObj, int startSeqNum, int count, IntPtr failedSet, IntPtr fetchedSet);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchChunkAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchChunkAsyncW(IntPtr pObj, int startSeqNum, int count, IntPtr failedSet, IntPtr fetchedSet);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchChunk2W", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_FetchChunk2W(IntPtr pObj, int seqnum, int count, IntPtr failedSet, IntPtr fetchedSet, IntPtr bundle);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchChunk2AsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchChunk2AsyncW(IntPtr pObj, int seqnum, int count, IntPtr failedSet, IntPtr fetchedSet, IntPtr bundle);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchEmailW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_FetchEmailW(IntPtr pObj, int headerOnly, uint msgId, int bUid, IntPtr email);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchEmailAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchEmailAsyncW(IntPtr pObj, int headerOnly, uint msgId, int bUid, IntPtr email);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_fetchFlagsW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_fetchFlagsW(IntPtr pObj, uint msgId, int bUid);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchFlagsAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchFlagsAsyncW(IntPtr pObj, uint msgId, int bUid);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchHeadersW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchHeadersW(IntPtr pObj, IntPtr messageSet);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchHeadersAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchHeadersAsyncW(IntPtr pObj, IntPtr messageSet);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchMsgSetW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_FetchMsgSetW(IntPtr pObj, int headersOnly, IntPtr msgSet, IntPtr bundle);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchMsgSetAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchMsgSetAsyncW(IntPtr pObj, int headersOnly, IntPtr msgSet, IntPtr bundle);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchRangeW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_FetchRangeW(IntPtr pObj, int headersOnly, int seqnum, int count, IntPtr bundle);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchRangeAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchRangeAsyncW(IntPtr pObj, int headersOnly, int seqnum, int count, IntPtr bundle);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchSequenceW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchSequenceW(IntPtr pObj, int startSeqNum, int numMessages);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchSequenceAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchSequenceAsyncW(IntPtr pObj, int startSeqNum, int numMessages);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchSequenceAsMimeW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchSequenceAsMimeW(IntPtr pObj, int startSeqNum, int numMessages);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchSequenceAsMimeAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchSequenceAsMimeAsyncW(IntPtr pObj, int startSeqNum, int numMessages);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchSequenceHeadersW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchSequenceHeadersW(IntPtr pObj, int startSeqNum, int numMessages);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchSequenceHeadersAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchSequenceHeadersAsyncW(IntPtr pObj, int startSeqNum, int numMessages);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchSingleW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchSingleW(IntPtr pObj, uint msgId, int bUid);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchSingleAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchSingleAsyncW(IntPtr pObj, uint msgId, int bUid);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_fetchSingleAsMimeW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_fetchSingleAsMimeW(IntPtr pObj, uint msgId, int bUid);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchSingleAsMimeAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchSingleAsMimeAsyncW(IntPtr pObj, uint msgId, int bUid);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchSingleAsMimeSbW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_FetchSingleAsMimeSbW(IntPtr pObj, uint msgId, int bUid, IntPtr sbMime);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchSingleAsMimeSbAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchSingleAsMimeSbAsyncW(IntPtr pObj, uint msgId, int bUid, IntPtr sbMime);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchSingleBdW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_FetchSingleBdW(IntPtr pObj, uint msgId, int bUid, IntPtr mimeData);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchSingleBdAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchSingleBdAsyncW(IntPtr pObj, uint msgId, int bUid, IntPtr mimeData);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchSingleHeaderW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchSingleHeaderW(IntPtr pObj, uint msgId, int bUid);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchSingleHeaderAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchSingleHeaderAsyncW(IntPtr pObj, uint msgId, int bUid);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_fetchSingleHeaderAsMimeW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_fetchSingleHeaderAsMimeW(IntPtr pObj, uint msgId, int bUID);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_FetchSingleHeaderAsMimeAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_FetchSingleHeaderAsMimeAsyncW(IntPtr pObj, uint msgId, int bUID);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_GetAllUidsW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_GetAllUidsW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_GetAllUidsAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_GetAllUidsAsyncW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getMailAttachFilenameW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_getMailAttachFilenameW(IntPtr pObj, IntPtr email, int attachIndex);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_GetMailAttachSizeW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_GetMailAttachSizeW(IntPtr pObj, IntPtr email, int attachIndex);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getMailboxStatusW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_getMailboxStatusW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_GetMailboxStatusAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_GetMailboxStatusAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_GetMailFlagW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_GetMailFlagW(IntPtr pObj, IntPtr email, [MarshalAs(UnmanagedType.LPWStr)] string flagName);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_GetMailNumAttachW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_GetMailNumAttachW(IntPtr pObj, IntPtr email);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_GetMailSizeW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_GetMailSizeW(IntPtr pObj, IntPtr email);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getQuotaW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_getQuotaW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string quotaRoot);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_GetQuotaAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_GetQuotaAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string quotaRoot);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_getQuotaRootW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_getQuotaRootW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailboxName);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_GetQuotaRootAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_GetQuotaRootAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailboxName);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_GetServerCertW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_GetServerCertW(IntPtr pObj, IntPtr cert);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_GetSslServerCertW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_GetSslServerCertW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_HasCapabilityW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_HasCapabilityW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string capabilityResponse);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_idleCheckW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_idleCheckW(IntPtr pObj, int timeoutMs);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_IdleCheckAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_IdleCheckAsyncW(IntPtr pObj, int timeoutMs);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_IdleDoneW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_IdleDoneW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_IdleDoneAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_IdleDoneAsyncW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_IdleStartW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_IdleStartW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_IdleStartAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_IdleStartAsyncW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_IsConnectedW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_IsConnectedW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_IsLoggedInW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_IsLoggedInW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_ListMailboxesW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_ListMailboxesW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string reference, [MarshalAs(UnmanagedType.LPWStr)] string wildcardedMailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_ListMailboxesAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_ListMailboxesAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string reference, [MarshalAs(UnmanagedType.LPWStr)] string wildcardedMailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_ListSubscribedW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_ListSubscribedW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string reference, [MarshalAs(UnmanagedType.LPWStr)] string wildcardedMailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_ListSubscribedAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_ListSubscribedAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string reference, [MarshalAs(UnmanagedType.LPWStr)] string wildcardedMailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_LoadTaskCallerW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_LoadTaskCallerW(IntPtr pObj, IntPtr task);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_LoginW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_LoginW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string loginName, [MarshalAs(UnmanagedType.LPWStr)] string password);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_LoginAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_LoginAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string loginName, [MarshalAs(UnmanagedType.LPWStr)] string password);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_LoginSecureW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_LoginSecureW(IntPtr pObj, IntPtr loginName, IntPtr password);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_LoginSecureAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_LoginSecureAsyncW(IntPtr pObj, IntPtr loginName, IntPtr password);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_LogoutW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_LogoutW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_LogoutAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_LogoutAsyncW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_MbxListW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_MbxListW(IntPtr pObj, int subscribed, [MarshalAs(UnmanagedType.LPWStr)] string reference, [MarshalAs(UnmanagedType.LPWStr)] string mbxPattern, IntPtr mboxes);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_MbxListAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_MbxListAsyncW(IntPtr pObj, int subscribed, [MarshalAs(UnmanagedType.LPWStr)] string reference, [MarshalAs(UnmanagedType.LPWStr)] string mbxPattern, IntPtr mboxes);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_MoveMessagesW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_MoveMessagesW(IntPtr pObj, IntPtr messageSet, [MarshalAs(UnmanagedType.LPWStr)] string destFolder);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_MoveMessagesAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_MoveMessagesAsyncW(IntPtr pObj, IntPtr messageSet, [MarshalAs(UnmanagedType.LPWStr)] string destFolder);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_NoopW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_NoopW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_NoopAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_NoopAsyncW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_QueryMbxW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_QueryMbxW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string criteria, int bUid, IntPtr msgSet);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_QueryMbxAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_QueryMbxAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string criteria, int bUid, IntPtr msgSet);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_QueryThreadW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_QueryThreadW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string threadAlg, [MarshalAs(UnmanagedType.LPWStr)] string searchCriteria, int bUid, IntPtr json);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_QueryThreadAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_QueryThreadAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string threadAlg, [MarshalAs(UnmanagedType.LPWStr)] string searchCriteria, int bUid, IntPtr json);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_RawCommandBdW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_RawCommandBdW(IntPtr pObj, IntPtr bdCmd, IntPtr bdResp);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_RawCommandBdAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_RawCommandBdAsyncW(IntPtr pObj, IntPtr bdCmd, IntPtr bdResp);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_RefetchMailFlagsW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_RefetchMailFlagsW(IntPtr pObj, IntPtr email);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_RefetchMailFlagsAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_RefetchMailFlagsAsyncW(IntPtr pObj, IntPtr email);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_RenameMailboxW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_RenameMailboxW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string fromMailbox, [MarshalAs(UnmanagedType.LPWStr)] string toMailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_RenameMailboxAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_RenameMailboxAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string fromMailbox, [MarshalAs(UnmanagedType.LPWStr)] string toMailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SearchW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_SearchW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string criteria, int bUid);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SearchAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_SearchAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string criteria, int bUid);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SelectMailboxW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_SelectMailboxW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SelectMailboxAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_SelectMailboxAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_sendRawCommandW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_sendRawCommandW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string cmd);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SendRawCommandAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_SendRawCommandAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string cmd);

    /// <summary>
    /// Like FetchAttachmentBytes, the response bytes land in a native container passed in pRetVal.
    /// </summary>
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SendRawCommandBW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_SendRawCommandBW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string cmd, IntPtr pRetVal);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SendRawCommandBAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_SendRawCommandBAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string cmd);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SetDecryptCertW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_SetDecryptCertW(IntPtr pObj, IntPtr cert);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SetDecryptCert2W", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_SetDecryptCert2W(IntPtr pObj, IntPtr cert, IntPtr key);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SetFlagW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_SetFlagW(IntPtr pObj, uint msgId, int bUid, [MarshalAs(UnmanagedType.LPWStr)] string flagName, int value);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SetFlagAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_SetFlagAsyncW(IntPtr pObj, uint msgId, int bUid, [MarshalAs(UnmanagedType.LPWStr)] string flagName, int value);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SetFlagsW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_SetFlagsW(IntPtr pObj, IntPtr messageSet, [MarshalAs(UnmanagedType.LPWStr)] string flagName, int value);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SetFlagsAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_SetFlagsAsyncW(IntPtr pObj, IntPtr messageSet, [MarshalAs(UnmanagedType.LPWStr)] string flagName, int value);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SetMailFlagW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_SetMailFlagW(IntPtr pObj, IntPtr email, [MarshalAs(UnmanagedType.LPWStr)] string flagName, int value);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SetMailFlagAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_SetMailFlagAsyncW(IntPtr pObj, IntPtr email, [MarshalAs(UnmanagedType.LPWStr)] string flagName, int value);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SetQuotaW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_SetQuotaW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string quotaRoot, [MarshalAs(UnmanagedType.LPWStr)] string resource, int quota);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SetQuotaAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_SetQuotaAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string quotaRoot, [MarshalAs(UnmanagedType.LPWStr)] string resource, int quota);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SetSslClientCertW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_SetSslClientCertW(IntPtr pObj, IntPtr cert);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SetSslClientCertPemW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_SetSslClientCertPemW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string pemDataOrFilename, [MarshalAs(UnmanagedType.LPWStr)] string pemPassword);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SetSslClientCertPfxW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_SetSslClientCertPfxW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string pfxFilename, [MarshalAs(UnmanagedType.LPWStr)] string pfxPassword);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SortW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_SortW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string sortCriteria, [MarshalAs(UnmanagedType.LPWStr)] string charset, [MarshalAs(UnmanagedType.LPWStr)] string searchCriteria, int bUid);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SortAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_SortAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string sortCriteria, [MarshalAs(UnmanagedType.LPWStr)] string charset, [MarshalAs(UnmanagedType.LPWStr)] string searchCriteria, int bUid);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SshAuthenticatePkW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_SshAuthenticatePkW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string sshLogin, IntPtr privateKey);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SshAuthenticatePkAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_SshAuthenticatePkAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string sshLogin, IntPtr privateKey);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SshAuthenticatePwW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_SshAuthenticatePwW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string sshLogin, [MarshalAs(UnmanagedType.LPWStr)] string sshPassword);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SshAuthenticatePwAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_SshAuthenticatePwAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string sshLogin, [MarshalAs(UnmanagedType.LPWStr)] string sshPassword);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SshCloseTunnelW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_SshCloseTunnelW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SshCloseTunnelAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_SshCloseTunnelAsyncW(IntPtr pObj);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SshOpenTunnelW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_SshOpenTunnelW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string sshHostname, int sshPort);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SshOpenTunnelAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_SshOpenTunnelAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string sshHostname, int sshPort);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_StoreFlagsW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_StoreFlagsW(IntPtr pObj, uint msgId, int bUid, [MarshalAs(UnmanagedType.LPWStr)] string flagNames, int value);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_StoreFlagsAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_StoreFlagsAsyncW(IntPtr pObj, uint msgId, int bUid, [MarshalAs(UnmanagedType.LPWStr)] string flagNames, int value);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SubscribeW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_SubscribeW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_SubscribeAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_SubscribeAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_ThreadCmdW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_ThreadCmdW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string threadAlg, [MarshalAs(UnmanagedType.LPWStr)] string charset, [MarshalAs(UnmanagedType.LPWStr)] string searchCriteria, int bUid);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_ThreadCmdAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_ThreadCmdAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string threadAlg, [MarshalAs(UnmanagedType.LPWStr)] string charset, [MarshalAs(UnmanagedType.LPWStr)] string searchCriteria, int bUid);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_UnsubscribeW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_UnsubscribeW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_UnsubscribeAsyncW", CharSet=CharSet.Unicode)]
    private static extern IntPtr CkImapU_UnsubscribeAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mailbox);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_UseCertVaultW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_UseCertVaultW(IntPtr pObj, IntPtr vault);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_UseSshW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_UseSshW(IntPtr pObj, IntPtr ssh);

    [DllImport("chilkatDnNative", EntryPoint="CkImapU_UseSshTunnelW", CharSet=CharSet.Unicode)]
    private static extern int CkImapU_UseSshTunnelW(IntPtr pObj, IntPtr tunnel);


    /// <summary>
    /// The delegate is marshaled to a function pointer using the StdCall convention declared on the
    /// delegate type. The native side stores that pointer, which is why the delegate must outlive
    /// this call.
    /// </summary>
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_setFnAbortCheckW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_setFnAbortCheckW(IntPtr pObj, Chilkat.Imap.AbortCheck delegateFn);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_setFnPercentDoneW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_setFnPercentDoneW(IntPtr pObj, Chilkat.Imap.PercentDone delegateFn);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_setFnProgressInfoW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_setFnProgressInfoW(IntPtr pObj, Chilkat.Imap.ProgressInfo delegateFn);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_setFnTaskIdCompletedW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_setFnTaskIdCompletedW(IntPtr pObj, Chilkat.Imap.TaskIdCompleted delegateFn);
    [DllImport("chilkatDnNative", EntryPoint="CkImapU_setFnTextDataW", CharSet=CharSet.Unicode)]
    private static extern void CkImapU_setFnTextDataW(IntPtr pObj, Chilkat.Imap.TextData delegateFn);

    // ***** PUBLIC INTERFACE *****

    public Imap()
    {
        // The argument 1 is passed as bCallbackOwned; the constructor that wraps an existing
        // handle never passes it and calls CkImapU_setupReturnedObjCb instead.
        m_pObj = CkImapU_Create2W(1);
        // A freshly created native object is owned by this wrapper, so disposal must free it.
        m_needDisposal = true;
    }

    /// <summary>
    /// Wraps a native handle returned by another call, such as the handle a Task yields. The
    /// wrapper takes ownership, so the handle must not also be freed elsewhere.
    /// </summary>
    public Imap(IntPtr pObj)
    {
        m_pObj = pObj;
        m_needDisposal = true;
        // Callback wiring for a returned object is set up here, because this path skips
        // CkImapU_Create2W.
        CkImapU_setupReturnedObjCb(m_pObj);
    }

    /// <summary>
    /// Runs from both explicit disposal and the finalizer, so it must be safe to call twice.
    /// Clearing m_needDisposal first turns the second call into a no-op.
    /// </summary>
    protected override void disposeUnmanaged()
    {
        if (m_needDisposal) {
            m_needDisposal = false;
            // The handle is copied and the field zeroed before the native free. Any later property
            // access then passes IntPtr.Zero instead of a freed pointer.
            IntPtr tmp = m_pObj;
            m_pObj = IntPtr.Zero;
            CkImapU_DisposeW(tmp);
        }
    }
    /// <summary>
    /// Frees the native object if the caller never disposed it. Without this, an abandoned Imap
    /// leaks its native session.
    /// </summary>
    ~Imap()
    {
        this.disposeUnmanaged();
    }
    /// <summary>
    /// For internal use.
    /// </summary>
    public IntPtr getImpl()
    {
        // Returns the raw native handle so other wrappers can pass this object to native calls.
        // The handle is IntPtr.Zero after disposal.
        return m_pObj;
    }
    /// <summary>
    /// Callback for the AbortCheck event.
    /// </summary>
    public void setAbortCheckCb(Chilkat.Imap.AbortCheck callbackObj)
    {
        // P/Invoke keeps a delegate alive only for the duration of this call, so the field holds
        // a reference to callbackObj for as long as native code may invoke it.
        m_abortCheckCb = callbackObj;
        CkImapU_setFnAbortCheckW(m_pObj, callbackObj);

    }
    /// <summary>
    /// Callback for the PercentDone event.
    /// </summary>
    public void setPercentDoneCb(Chilkat.Imap.PercentDone callbackObj)
    {
        m_percentDoneCb = callbackObj;
        CkImapU_setFnPercentDoneW(m_pObj, callbackObj);

    }
    /// <summary>
    /// Callback for the ProgressInfo event.
    /// </summary>
    public void setProgressInfoCb(Chilkat.Imap.ProgressInfo callbackObj)
    {
        m_progressInfoCb = callbackObj;
        CkImapU_setFnProgressInfoW(m_pObj, callbackObj);

    }
    /// <summary>
    /// Callback for the TaskIdCompleted event.
    /// </summary>
    public void setTaskIdCompletedCb(Chilkat.Imap.TaskIdCompleted callbackObj)
    {
        // Completion can arrive on another thread long after the async call that started the
        // task returned.
        m_taskIdCompletedCb = callbackObj;
        CkImapU_setFnTaskIdCompletedW(m_pObj, callbackObj);

    }
    /// <summary>
    /// Callback for the TextData event.
    /// </summary>
    public void setTextDataCb(Chilkat.Imap.TextData callbackObj)
    {
        m_textDataCb = callbackObj;
        CkImapU_setFnTextDataW(m_pObj, callbackObj);

    }

    /// <summary>
    /// When set to true, causes the currently running method to abort.
    /// </summary>
    public bool AbortCurrent {
        // Setting this from another thread is how a running blocking call can be asked to stop.
        get { return CkImapU_getAbortCurrentW(m_pObj) != 0; }
        set { CkImapU_putAbortCurrentW(m_pObj, value ? 1 : 0); }
    }
    /// <summary>
    /// Controls whether appended email is given the \Seen flag.
    /// </summary>
    public bool AppendSeen {
        get { return CkImapU_getAppendSeenW(m_pObj) != 0; }
        set { CkImapU_putAppendSeenW(m_pObj, value ? 1 : 0); }
    }
    /// <summary>
    /// The UID of the last email appended to a mailbox.
    /// </summary>
    public int AppendUid {
        // Typed int, unlike UidNext and UidValidity, which are uint. UIDs above int.MaxValue will
        // read back negative here.
        get { return CkImapU_getAppendUidW(m_pObj); }
    }
    /// <summary>
    /// Controls the authentication method to be used when logging into the IMAP server.
    /// </summary>
    public string AuthMethod {
        get { return ckFromUni(CkImapU_authMethodW(m_pObj)); }
        set { CkImapU_putAuthMethodW(m_pObj, value); }
    }
    /// <summary>
    /// Authorization Id for internationalization support. Don't set unless you really know what you're doing.
    /// </summary>
    public string AuthzId {
        get { return ckFromUni(CkImapU_authzIdW(m_pObj)); }
        set { CkImapU_putAuthzIdW(m_pObj, value); }
    }
    /// <summary>
    /// Indicates whether the attachments of fetched email are automatically downloaded.
    /// </summary>
    public bool AutoDownloadAttachments {
        get { return CkImapU_getAutoDownloadAttachmentsW(m_pObj) != 0; }
        set { CkImapU_putAutoDownloadAttachmentsW(m_pObj, value ? 1 : 0); }
    }
    /// <summary>
    /// Enables automatic correction of connection settings.
    /// </summary>
    public bool AutoFix {
        get { return CkImapU_getAutoFixW(m_pObj) != 0; }
        set { CkImapU_putAutoFixW(m_pObj, value ? 1 : 0); }
    }
    /// <summary>
    /// The IP address of the client. This is rarely needed.
    /// In cases when it is needed, assign this property to the IP address of
    /// client computer before connecting to the IMAP server.
    /// </summary>
    public string ClientIpAddress {
        get { return ckFromUni(CkImapU_clientIpAddressW(m_pObj)); }
        set { CkImapU_putClientIpAddressW(m_pObj, value); }
    }
    /// <summary>
    /// The host and port of the connected IMAP server, such as 192.168.0.100:143 (if no SSL) or imap.example.com:993
    /// (if SSL).
    /// </summary>
    public string ConnectedToHost {
        get { return ckFromUni(CkImapU_connectedToHostW(m_pObj)); }
    }
    /// <summary>
    /// The number of seconds to wait when creating a new TCP connection before
    /// timing out and failing.
    /// </summary>
    public int ConnectTimeout {
        get { return CkImapU_getConnectTimeoutW(m_pObj); }
        set { CkImapU_putConnectTimeoutW(m_pObj, value); }
    }
    /// <summary>
    /// Path of a log file to be used for debugging. When set to a non-empty string,
    /// session information is logged to the designated path.
    /// </summary>
    public string DebugLogFilePath {
        get { return ckFromUni(CkImapU_debugLogFilePathW(m_pObj)); }
        set { CkImapU_putDebugLogFilePathW(m_pObj, value); }
    }
    /// <summary>
    /// The domain used for authentication.
    /// </summary>
    public string Domain {
        get { return ckFromUni(CkImapU_domainW(m_pObj)); }
        set { CkImapU_putDomainW(m_pObj, value); }
    }
    /// <summary>
    /// Controls whether secret values such as passwords are obfuscated when a debug log is created.
    /// </summary>
    public bool EnableSecrets {
        get { return CkImapU_getEnableSecretsW(m_pObj) != 0; }
        set { CkImapU_putEnableSecretsW(m_pObj, value ? 1 : 0); }
    }
    /// <summary>
    /// The heartbeat interval in milliseconds.
    /// </summary>
    public int HeartbeatMs {
        get { return CkImapU_getHeartbeatMsW(m_pObj); }
        set { CkImapU_putHeartbeatMsW(m_pObj, value); }
    }
    /// <summary>
    /// This property is reliable and up-to-date only after <see cref="Chilkat.Imap.GetMailboxStatus">GetMailboxStatus</see> is called. It indicates the
    /// highest MODSEQ of all messages in the mailbox. This property is only useful with an IMAP server that
    /// supports the IMAP Condstore extension.
    /// </summary>
    public string HighestModSeq {
        get { return ckFromUni(CkImapU_highestModSeqW(m_pObj)); }
    }
    /// <summary>
    /// Set to "basic", "digest", or "ntlm" to use either basic, digest, or NTLM authentication
    /// with the HTTP proxy.
    /// </summary>
    public string HttpProxyAuthMethod {
        get { return ckFromUni(CkImapU_httpProxyAuthMethodW(m_pObj)); }
        set { CkImapU_putHttpProxyAuthMethodW(m_pObj, value); }
    }
    /// <summary>
    /// The domain for NTLM authentication
    /// to the HTTP proxy.
    /// </summary>
    public string HttpProxyDomain {
        get { return ckFromUni(CkImapU_httpProxyDomainW(m_pObj)); }
        set { CkImapU_putHttpProxyDomainW(m_pObj, value); }
    }
    /// <summary>
    /// Set to the hostname, domain, or IP address of the HTTP proxy to be
    /// used when HTTP is going through an HTTP proxy.
    /// </summary>
    public string HttpProxyHostname {
        get { return ckFromUni(CkImapU_httpProxyHostnameW(m_pObj)); }
        set { CkImapU_putHttpProxyHostnameW(m_pObj, value); }
    }
    /// <summary>
    /// The password to be used when authenticating with the HTTP proxy.
    /// </summary>
    public string HttpProxyPassword {
        get { return ckFromUni(CkImapU_httpProxyPasswordW(m_pObj)); }
        set { CkImapU_putHttpProxyPasswordW(m_pObj, value); }
    }
    /// <summary>
    /// Set to the port number of the HTTP proxy
    /// (usually 8080)
    /// </summary>
    public int HttpProxyPort {
        get { return CkImapU_getHttpProxyPortW(m_pObj); }
        set { CkImapU_putHttpProxyPortW(m_pObj, value); }
    }
    /// <summary>
    /// The username to be used when authenticating with the HTTP proxy.
    /// </summary>
    public string HttpProxyUsername {
        get { return ckFromUni(CkImapU_httpProxyUsernameW(m_pObj)); }
        set { CkImapU_putHttpProxyUsernameW(m_pObj, value); }
    }
    /// <summary>
    /// Indicates whether the IMAP session log is kept.
    /// The log can be cleared by calling ClearSessionLog.
    /// </summary>
    public bool KeepSessionLog {
        get { return CkImapU_getKeepSessionLogW(m_pObj) != 0; }
        set { CkImapU_putKeepSessionLogW(m_pObj, value ? 1 : 0); }
    }
    /// <summary>
    /// Applies to the methods that append email to a mailbox. After one of those methods is called, LastAppendedMime contains the MIME of the email that was appended.
    /// </summary>
    public string LastAppendedMime {
        get { return ckFromUni(CkImapU_lastAppendedMimeW(m_pObj)); }
    }
    /// <summary>
    /// The last IMAP command that was sent to the IMAP server.
    /// </summary>
    public string LastCommand {
        get { return ckFromUni(CkImapU_lastCommandW(m_pObj)); }
    }
    /// <summary>
    /// Returns an HTML representation of the last error that occurred.
    /// </summary>
    public string LastErrorHtml {
        get { return ckFromUni(CkImapU_lastErrorHtmlW(m_pObj)); }
    }
    /// <summary>
    /// A text representation of the information about the last method called.
    /// It provides information about the reason for most method failures.
    /// </summary>
    public string LastErrorText {
        get { return ckFromUni(CkImapU_lastErrorTextW(m_pObj)); }
    }
    /// <summary>
    /// This property is the last error information formatted as an XML container.
    /// </summary>
    public string LastErrorXml {
        get { return ckFromUni(CkImapU_lastErrorXmlW(m_pObj)); }
    }
    /// <summary>
    /// The last response that was received while waiting for an intermediate response. For example, in the middle of uploading an email, while waiting for the command continuation request from the server, it may send back a normal IMAP response if the email content is invalid, and the intermediate response would be the last received prior to getting back the normal response.
    /// </summary>
    public string LastIntermediateResponse {
        get { return ckFromUni(CkImapU_lastIntermediateResponseW(m_pObj)); }
    }
    /// <summary>
    /// If the last method called returned true for success, then this property is equal to true.
    /// If the last method returned failure, then this property is equal to false.
    /// </summary>
    public bool LastMethodSuccess {
        get { return CkImapU_getLastMethodSuccessW(m_pObj) != 0; }
        set { CkImapU_putLastMethodSuccessW(m_pObj, value ? 1 : 0); }
    }
    /// <summary>
    /// The last response that was received from the IMAP server.
    /// </summary>
    public string LastResponse {
        get { return ckFromUni(CkImapU_lastResponseW(m_pObj)); }
    }
    /// <summary>
    /// The last response code that was received from the IMAP server.
    /// </summary>
    public string LastResponseCode {
        get { return ckFromUni(CkImapU_lastResponseCodeW(m_pObj)); }
    }
    /// <summary>
    /// The login name of the logged-in account.
    /// </summary>
    public string LoggedInUser {
        get { return ckFromUni(CkImapU_loggedInUserW(m_pObj)); }
    }
    /// <summary>
    /// The number of messages in the currently selected or examined mailbox.
    /// </summary>
    public int NumMessages {
        get { return CkImapU_getNumMessagesW(m_pObj); }
    }
    /// <summary>
    /// Controls whether a message will obtain the \Seen flag when fetched. If set to true, the \Seen
    /// flag will not be set automatically (i.e. the message will be unchanged when fetched).
    /// </summary>
    public bool PeekMode {
        get { return CkImapU_getPeekModeW(m_pObj) != 0; }
        set { CkImapU_putPeekModeW(m_pObj, value ? 1 : 0); }
    }
    /// <summary>
    /// Events will only be sent back to the caller when the pctDone value is evenly divisible by the PercentDoneScale property.
    /// When a method completes, it will send back a final pctDone value of 100.
    /// </summary>
    public int PercentDoneScale {
        get { return CkImapU_getPercentDoneScaleW(m_pObj); }
        set { CkImapU_putPercentDoneScaleW(m_pObj, value); }
    }
    /// <summary>
    /// The port number of the IMAP server. The standard port number for IMAP is 143.
    /// The standard port for IMAP + SSL is 993.
    /// </summary>
    public int Port {
        get { return CkImapU_getPortW(m_pObj); }
        set { CkImapU_putPortW(m_pObj, value); }
    }
    /// <summary>
    /// Controls the preferred IP version, IPv6 or IPv4.
    /// If set equal to true, IPv6 is preferred.
    /// </summary>
    public bool PreferIpv6 {
        get { return CkImapU_getPreferIpv6W(m_pObj) != 0; }
        set { CkImapU_putPreferIpv6W(m_pObj, value ? 1 : 0); }
    }
    /// <summary>
    /// The timeout for reading responses from the IMAP server.
    /// </summary>
    public int ReadTimeout {
        get { return CkImapU_getReadTimeoutW(m_pObj); }
        set { CkImapU_putReadTimeoutW(m_pObj, value); }
    }
    /// <summary>
    /// Specifies whether the server's SSL/TLS certificate must be verified when connecting via SSL / TLS.
    /// If true and the certificate is not valid, the connection fails.
    /// </summary>
    public bool RequireSslCertVerify {
        get { return CkImapU_getRequireSslCertVerifyW(m_pObj) != 0; }
        set { CkImapU_putRequireSslCertVerifyW(m_pObj, value ? 1 : 0); }
    }
    /// <summary>
    /// The character set to be used in the "CHARSET" portion of SEARCH and SORT commands.
    /// For example, "US-ASCII" or "ISO-8859-1".
    /// </summary>
    public string SearchCharset {
        get { return ckFromUni(CkImapU_searchCharsetW(m_pObj)); }
        set { CkImapU_putSearchCharsetW(m_pObj, value); }
    }
    /// <summary>
    /// The currently selected mailbox.
    /// </summary>
    public string SelectedMailbox {
        get { return ckFromUni(CkImapU_selectedMailboxW(m_pObj)); }
    }
    /// <summary>
    /// The size of the send buffer used when uploading messages to the IMAP server.
    /// </summary>
    public int SendBufferSize {
        get { return CkImapU_getSendBufferSizeW(m_pObj); }
        set { CkImapU_putSendBufferSizeW(m_pObj, value); }
    }
    /// <summary>
    /// The hierarchy delimiter character of the currently selected IMAP mailbox.
    /// </summary>
    public string SeparatorChar {
        get { return ckFromUni(CkImapU_separatorCharW(m_pObj)); }
        set { CkImapU_putSeparatorCharW(m_pObj, value); }
    }
    /// <summary>
    /// The log of raw commands sent to the IMAP server and the responses received.
    /// It is useful for debugging purposes.
    /// </summary>
    public string SessionLog {
        get { return ckFromUni(CkImapU_sessionLogW(m_pObj)); }
    }
    /// <summary>
    /// Optional SOCKS proxy hostname (or IP address). If SOCKS4 or
    /// SOCKS5 is used, both SocksHostname and SocksPort must be provided.
    /// </summary>
    public string SocksHostname {
        get { return ckFromUni(CkImapU_socksHostnameW(m_pObj)); }
        set { CkImapU_putSocksHostnameW(m_pObj, value); }
    }
    /// <summary>
    /// Optional password for authenticating with the SOCKS proxy. The
    /// SocksUsername and SocksPassword property are only used for SOCKS5.
    /// </summary>
    public string SocksPassword {
        get { return ckFromUni(CkImapU_socksPasswordW(m_pObj)); }
        set { CkImapU_putSocksPasswordW(m_pObj, value); }
    }
    /// <summary>
    /// Optional SOCKS proxy port. If SOCKS4 or
    /// SOCKS5 is used, both SocksHostname and SocksPort must be provided.
    /// </summary>
    public int SocksPort {
        get { return CkImapU_getSocksPortW(m_pObj); }
        set { CkImapU_putSocksPortW(m_pObj, value); }
    }
    /// <summary>
    /// Optional username for authenticating with the SOCKS proxy.
    /// This property is only used for SOCKS5.
    /// </summary>
    public string SocksUsername {
        get { return ckFromUni(CkImapU_socksUsernameW(m_pObj)); }
        set { CkImapU_putSocksUsernameW(m_pObj, value); }
    }
    /// <summary>
    /// Optional Socks proxy version. May be 4 or 5.
    /// </summary>
    public int SocksVersion {
        get { return CkImapU_getSocksVersionW(m_pObj); }
        set { CkImapU_putSocksVersionW(m_pObj, value); }
    }
    /// <summary>
    /// The size of the TCP /IP socket receive buffer.
    /// If the receive buffer size is 0, then the OS determines the size of the receive
    /// buffer.
    /// </summary>
    public int SoRcvBuf {
        get { return CkImapU_getSoRcvBufW(m_pObj); }
        set { CkImapU_putSoRcvBufW(m_pObj, value); }
    }
    /// <summary>
    /// The sort criteria for the IMAP SORT command.
    /// </summary>
    public string SortCriteria {
        get { return ckFromUni(CkImapU_sortCriteriaW(m_pObj)); }
        set { CkImapU_putSortCriteriaW(m_pObj, value); }
    }
    /// <summary>
    /// The size of the TCP /IP socket send buffer.
    /// If the send buffer size is 0, then the OS determines the size of the send
    /// buffer.
    /// </summary>
    public int SoSndBuf {
        get { return CkImapU_getSoSndBufW(m_pObj); }
        set { CkImapU_putSoSndBufW(m_pObj, value); }
    }
    /// <summary>
    /// Specifies whether the IMAP connection
    /// is established with SSL /TLS from the first contact
    /// with the server.  To use STARTTLS in the command and response sequence, use StartTls instead.
    /// </summary>
    public bool Ssl {
        get { return CkImapU_getSslW(m_pObj) != 0; }
        set { CkImapU_putSslW(m_pObj, value ? 1 : 0); }
    }
    /// <summary>
    /// A comma separated list of cipher algorithms
    /// that the client is allowed to use when negotiating a TLS connection.
    /// </summary>
    public string SslAllowedCiphers {
        get { return ckFromUni(CkImapU_sslAllowedCiphersW(m_pObj)); }
        set { CkImapU_putSslAllowedCiphersW(m_pObj, value); }
    }
    /// <summary>
    /// The preferred TLS protocol.
    /// </summary>
    public string SslProtocol {
        get { return ckFromUni(CkImapU_sslProtocolW(m_pObj)); }
        set { CkImapU_putSslProtocolW(m_pObj, value); }
    }
    /// <summary>
    /// This property is set after the IMAP session has been
    /// connected using SSL / TLS. If the server's certificate has
    /// been validated, then SslServerCertVerified = true.  Otherwise
    /// it equals false.  This property is read-only.
    /// </summary>
    public bool SslServerCertVerified {
        get { return CkImapU_getSslServerCertVerifiedW(m_pObj) != 0; }
    }
    /// <summary>
    /// If true, the connection is established on the non-SSL port and then
    /// converted to SSL / TLS using the STARTTLS command.
    /// </summary>
    public bool StartTls {
        get { return CkImapU_getStartTlsW(m_pObj) != 0; }
        set { CkImapU_putStartTlsW(m_pObj, value ? 1 : 0); }
    }
    /// <summary>
    /// Returns the cipher suite negotiated during a TLS connection.  This
    /// property is read-only.
    /// </summary>
    public string TlsCipherSuite {
        get { return ckFromUni(CkImapU_tlsCipherSuiteW(m_pObj)); }
    }
    /// <summary>
    /// A comma separated list of certificate pin strings. Certificate pinning
    /// forces TLS connections to fail unless at least one of the pre-configured
    /// pins is found in the server's certificate chain.
    /// </summary>
    public string TlsPinSet {
        get { return ckFromUni(CkImapU_tlsPinSetW(m_pObj)); }
        set { CkImapU_putTlsPinSetW(m_pObj, value); }
    }
    /// <summary>
    /// Returns the TLS version negotiated during
    /// connection.  This
    /// property is read-only.
    /// </summary>
    public string TlsVersion {
        get { return ckFromUni(CkImapU_tlsVersionW(m_pObj)); }
    }
    /// <summary>
    /// The value of the next unique identifier to be assigned by the IMAP server as reported
    /// by the IMAP server for the currently selected mailbox.
    /// </summary>
    public uint UidNext {
        get { return CkImapU_getUidNextW(m_pObj); }
    }
    /// <summary>
    /// The value of the UID Validity as reported by the IMAP
    /// server
    /// for the currently selected mailbox.
    /// </summary>
    public uint UidValidity {
        get { return CkImapU_getUidValidityW(m_pObj); }
    }
    /// <summary>
    /// Use this property for setting various optional options intended for uncommon
    /// or special circumstances.
    /// </summary>
    public string UncommonOptions {
        get { return ckFromUni(CkImapU_uncommonOptionsW(m_pObj)); }
        set { CkImapU_putUncommonOptionsW(m_pObj, value); }
    }
    /// <summary>
    /// If true, then more verbose information is logged for debugging purposes.
    /// </summary>
    public bool VerboseLogging {
        get { return CkImapU_getVerboseLoggingW(m_pObj) != 0; }
        set { CkImapU_putVerboseLoggingW(m_pObj, value ? 1 : 0); }
    }
    /// <summary>
    /// Version of the component/library, such as "10.1.0"
    /// </summary>
    public string Version {
        get { return ckFromUni(CkImapU_versionW(m_pObj)); }
    }
    /// <summary>
    /// Adds a PFX to the list of sources searched for certificates and private keys.
    /// </summary>
    public bool AddPfxSourceBd(Chilkat.BinData bd, string password)
    {
        
        // A null BinData is sent as IntPtr.Zero rather than throwing, so argument errors surface
        // as a false return from the native call. The same null-to-Zero mapping is used for every
        // object argument in this class.
        return CkImapU_AddPfxSourceBdW(m_pObj, bd == null ? System.IntPtr.Zero : bd.getImpl(), password) != 0;
    }
    /// <summary>
    /// Adds a PFX file to the list of sources searched for certificates and private keys.
    /// </summary>
    public bool AddPfxSourceFile(string pfxFilePath, string pfxPassword)
    {
        
        return CkImapU_AddPfxSourceFileW(m_pObj, pfxFilePath, pfxPassword) != 0;
    }
    /// <summary>
    /// Appends an email object to a specified mailbox.
    /// </summary>
    public bool AppendMail(string mailbox, Chilkat.Email email)
    {
        
        return CkImapU_AppendMailW(m_pObj, mailbox, email == null ? System.IntPtr.Zero : email.getImpl()) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the AppendMail method with the following arguments:
    /// mailbox: The name of the mailbox to which the email object will be appended.
    /// email: The email to be appended.
    /// </summary>
    public Chilkat.Task AppendMailAsync(string mailbox, Chilkat.Email email)
    {
        
        // A Zero handle means the native side could not create the task, and the wrapper returns
        // null instead of throwing. Callers must null-check every Async result.
        System.IntPtr retProm = CkImapU_AppendMailAsyncW(m_pObj, mailbox, email == null ? System.IntPtr.Zero : email.getImpl());
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        // The Task wraps and owns the native task handle. The operation itself runs only when the
        // task is started through Chilkat.Task.
        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Appends MIME text to a specified mailbox.
    /// </summary>
    public bool AppendMime(string mailbox, string mimeText)
    {
        
        return CkImapU_AppendMimeW(m_pObj, mailbox, mimeText) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the AppendMime method with the following arguments:
    /// mailbox: The name of the mailbox to which the MIME is to be appended.
    /// mimeText: The MIME to be appended to the mailbox.
    /// </summary>
    public Chilkat.Task AppendMimeAsync(string mailbox, string mimeText)
    {
        
        System.IntPtr retProm = CkImapU_AppendMimeAsyncW(m_pObj, mailbox, mimeText);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Appends MIME text to a specified mailbox with the internal date given by internalDateStr.
    /// </summary>
    public bool AppendMimeWithDateStr(string mailbox, string mimeText, string internalDateStr)
    {
        
        return CkImapU_AppendMimeWithDateStrW(m_pObj, mailbox, mimeText, internalDateStr) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the AppendMimeWithDateStr method with the following arguments:
    /// mailbox: The name of the mailbox to which the MIME is to be appended.
    /// mimeText: The MIME to be appended to the mailbox.
    /// internalDateStr: A string containing an RFC 2822 date/time.
    /// </summary>
    public Chilkat.Task AppendMimeWithDateStrAsync(string mailbox, string mimeText, string internalDateStr)
    {
        
        System.IntPtr retProm = CkImapU_AppendMimeWithDateStrAsyncW(m_pObj, mailbox, mimeText, internalDateStr);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Appends MIME text to a specified mailbox. The MIME is appended
    /// with an initial set of IMAP flags.
    /// mailbox: The name of the mailbox to which the MIME is to be appended.
    /// mimeText: The MIME to be appended to the mailbox.
    /// seen: Whether the "Seen" flag is to be set.
    /// flagged: Whether the "Flagged" flag is to be set.
    /// answered: Whether the "Answered" flag is to be set.
    /// draft: Whether the "Draft" flag is to be set.
    /// </summary>
    public bool AppendMimeWithFlags(string mailbox, string mimeText, bool seen, bool flagged, bool answered, bool draft)
    {
        
        // Each bool flag is sent as 1 or 0 because the native signature takes int.
        return CkImapU_AppendMimeWithFlagsW(m_pObj, mailbox, mimeText, seen ? 1 : 0, flagged ? 1 : 0, answered ? 1 : 0, draft ? 1 : 0) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the AppendMimeWithFlags method with the following arguments:
    /// mailbox: The name of the mailbox to which the MIME is to be appended.
    /// mimeText: The MIME to be appended to the mailbox.
    /// seen: Whether the "Seen" flag is to be set.
    /// flagged: Whether the "Flagged" flag is to be set.
    /// answered: Whether the "Answered" flag is to be set.
    /// draft: Whether the "Draft" flag is to be set.
    /// </summary>
    public Chilkat.Task AppendMimeWithFlagsAsync(string mailbox, string mimeText, bool seen, bool flagged, bool answered, bool draft)
    {
        
        System.IntPtr retProm = CkImapU_AppendMimeWithFlagsAsyncW(m_pObj, mailbox, mimeText, seen ? 1 : 0, flagged ? 1 : 0, answered ? 1 : 0, draft ? 1 : 0);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Appends MIME text to a specified mailbox. The MIME is appended
    /// with an initial set of IMAP flags.
    /// mailbox: The name of the mailbox to which the MIME is to be appended.
    /// sbMime: The MIME to be appended to the mailbox.
    /// seen: Whether the "Seen" flag is to be set.
    /// flagged: Whether the "Flagged" flag is to be set.
    /// answered: Whether the "Answered" flag is to be set.
    /// draft: Whether the "Draft" flag is to be set.
    /// </summary>
    public bool AppendMimeWithFlagsSb(string mailbox, Chilkat.StringBuilder sbMime, bool seen, bool flagged, bool answered, bool draft)
    {
        
        return CkImapU_AppendMimeWithFlagsSbW(m_pObj, mailbox, sbMime == null ? System.IntPtr.Zero : sbMime.getImpl(), seen ? 1 : 0, flagged ? 1 : 0, answered ? 1 : 0, draft ? 1 : 0) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the AppendMimeWithFlagsSb method with the following arguments:
    /// mailbox: The name of the mailbox to which the MIME is to be appended.
    /// sbMime: The MIME to be appended to the mailbox.
    /// seen: Whether the "Seen" flag is to be set.
    /// flagged: Whether the "Flagged" flag is to be set.
    /// answered: Whether the "Answered" flag is to be set.
    /// draft: Whether the "Draft" flag is to be set.
    /// </summary>
    public Chilkat.Task AppendMimeWithFlagsSbAsync(string mailbox, Chilkat.StringBuilder sbMime, bool seen, bool flagged, bool answered, bool draft)
    {
        
        System.IntPtr retProm = CkImapU_AppendMimeWithFlagsSbAsyncW(m_pObj, mailbox, sbMime == null ? System.IntPtr.Zero : sbMime.getImpl(), seen ? 1 : 0, flagged ? 1 : 0, answered ? 1 : 0, draft ? 1 : 0);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Sends a CAPABILITY command and returns the IMAP server's response.
    /// </summary>
    public string Capability()
    {
        
        // A failed call still yields whatever ckFromUni makes of the returned pointer. Use
        // LastMethodSuccess to tell failure from an empty response.
        System.IntPtr retStr = CkImapU_capabilityW(m_pObj);
        return ckFromUni(retStr);
    }
    /// <summary>
    /// Creates an asynchronous task to call the Capability method with the following arguments:
    /// This method has no arguments.
    /// </summary>
    public Chilkat.Task CapabilityAsync()
    {
        
        System.IntPtr retProm = CkImapU_CapabilityAsyncW(m_pObj);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Returns true if the connection to the IMAP server is still open. Returns false if not
    /// connected.
    /// </summary>
    public bool CheckConnection()
    {
        
        return CkImapU_CheckConnectionW(m_pObj) != 0;
    }
    /// <summary>
    /// Checks for new email and returns the set of new messages.
    /// </summary>
    public Chilkat.MessageSet CheckForNewEmail()
    {
        
        // A Zero handle from the native call is reported as null rather than as an empty
        // MessageSet. This null-on-Zero rule holds for every object-returning method below.
        System.IntPtr retObj = CkImapU_CheckForNewEmailW(m_pObj);
        if (retObj == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.MessageSet(retObj);
    }
    /// <summary>
    /// Creates an asynchronous task to call the CheckForNewEmail method with the following arguments:
    /// This method has no arguments.
    /// </summary>
    public Chilkat.Task CheckForNewEmailAsync()
    {
        
        System.IntPtr retProm = CkImapU_CheckForNewEmailAsyncW(m_pObj);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Clears the IMAP session log.
    /// </summary>
    public void ClearSessionLog()
    {
        
        CkImapU_ClearSessionLogW(m_pObj);
    }
    /// <summary>
    /// Closes the specified mailbox and the permanently removes all messages that have been
    /// marked with the \Deleted flag. Upon failure, the LastErrorText property will contain
    /// information regarding the problem.
    /// </summary>
    public bool CloseMailbox(string mailbox)
    {
        
        return CkImapU_CloseMailboxW(m_pObj, mailbox) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the CloseMailbox method with the following arguments:
    /// mailbox: The mailbox to be closed.
    /// </summary>
    public Chilkat.Task CloseMailboxAsync(string mailbox)
    {
        
        System.IntPtr retProm = CkImapU_CloseMailboxAsyncW(m_pObj, mailbox);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Connects and establishes an IMAP session with an IMAP server.
    /// </summary>
    public bool Connect(string domainName)
    {
        
        return CkImapU_ConnectW(m_pObj, domainName) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the Connect method with the following arguments:
    /// domainName: The domain name or IP address of the IMAP mail server.
    /// </summary>
    public Chilkat.Task ConnectAsync(string domainName)
    {
        
        System.IntPtr retProm = CkImapU_ConnectAsyncW(m_pObj, domainName);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Copies the specified message to another mailbox.
    /// msgId: The unique ID (or sequence number) of the message to be copied. Sequence numbers start at 1, whereas UIDs are typically much greater than 1. Whether msgId is a sequence number or UID is determined by the bUid argument.
    /// bUid: If true, msgIdis a UID. Otherwise it is a message sequence number.
    /// copyToMailbox: The name of the mailbox where the message is to be copied.
    /// </summary>
    public bool Copy(uint msgId, bool bUid, string copyToMailbox)
    {
        
        return CkImapU_CopyW(m_pObj, msgId, bUid ? 1 : 0, copyToMailbox) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the Copy method with the following arguments:
    /// msgId: The unique ID (or sequence number) of the message to be copied. Sequence numbers start at 1, whereas UIDs are typically much greater than 1. Whether msgId is a sequence number or UID is determined by the bUid argument.
    /// bUid: If true, msgIdis a UID. Otherwise it is a message sequence number.
    /// copyToMailbox: The name of the mailbox where the message is to be copied.
    /// </summary>
    public Chilkat.Task CopyAsync(uint msgId, bool bUid, string copyToMailbox)
    {
        
        System.IntPtr retProm = CkImapU_CopyAsyncW(m_pObj, msgId, bUid ? 1 : 0, copyToMailbox);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Copies multiple messages to another mailbox.
    /// messageSet: The set of messages to be copied.
    /// copyToMailbox: The name of the mailbox where the messages are to be copied.
    /// </summary>
    public bool CopyMultiple(Chilkat.MessageSet messageSet, string copyToMailbox)
    {
        
        return CkImapU_CopyMultipleW(m_pObj, messageSet == null ? System.IntPtr.Zero : messageSet.getImpl(), copyToMailbox) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the CopyMultiple method with the following arguments:
    /// messageSet: The set of messages to be copied.
    /// copyToMailbox: The name of the mailbox where the messages are to be copied.
    /// </summary>
    public Chilkat.Task CopyMultipleAsync(Chilkat.MessageSet messageSet, string copyToMailbox)
    {
        
        System.IntPtr retProm = CkImapU_CopyMultipleAsyncW(m_pObj, messageSet == null ? System.IntPtr.Zero : messageSet.getImpl(), copyToMailbox);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Copies a number of messages to another mailbox. The sequence number and count arguments specify the range of messages to be copied.
    /// startSeqNum: The sequence number of the first message to be copied.
    /// count: The total number of messages to be copied. For example, to copy the first 5 messages, set startSeqNum = 1 and count = 5.
    /// copyToMailbox: The name of the mailbox where the messages are to be copied.
    /// </summary>
    public bool CopySequence(int startSeqNum, int count, string copyToMailbox)
    {
        
        return CkImapU_CopySequenceW(m_pObj, startSeqNum, count, copyToMailbox) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the CopySequence method with the following arguments:
    /// startSeqNum: The sequence number of the first message to be copied.
    /// count: The total number of messages to be copied. For example, to copy the first 5 messages, set startSeqNum = 1 and count = 5.
    /// copyToMailbox: The name of the mailbox where the messages are to be copied.
    /// </summary>
    public Chilkat.Task CopySequenceAsync(int startSeqNum, int count, string copyToMailbox)
    {
        
        System.IntPtr retProm = CkImapU_CopySequenceAsyncW(m_pObj, startSeqNum, count, copyToMailbox);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Creates the specified mailbox (folder).
    /// </summary>
    public bool CreateMailbox(string mailbox)
    {
        
        return CkImapU_CreateMailboxW(m_pObj, mailbox) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the CreateMailbox method with the following arguments:
    /// mailbox: The mailbox to be created.
    /// </summary>
    public Chilkat.Task CreateMailboxAsync(string mailbox)
    {
        
        System.IntPtr retProm = CkImapU_CreateMailboxAsyncW(m_pObj, mailbox);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Deletes the specified mailbox.
    /// </summary>
    public bool DeleteMailbox(string mailbox)
    {
        
        return CkImapU_DeleteMailboxW(m_pObj, mailbox) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the DeleteMailbox method with the following arguments:
    /// mailbox: The mailbox to be deleted.
    /// </summary>
    public Chilkat.Task DeleteMailboxAsync(string mailbox)
    {
        
        System.IntPtr retProm = CkImapU_DeleteMailboxAsyncW(m_pObj, mailbox);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Ends the IMAP session and disconnects from the server.
    /// </summary>
    public bool Disconnect()
    {
        
        return CkImapU_DisconnectW(m_pObj) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the Disconnect method with the following arguments:
    /// This method has no arguments.
    /// </summary>
    public Chilkat.Task DisconnectAsync()
    {
        
        System.IntPtr retProm = CkImapU_DisconnectAsyncW(m_pObj);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Selects a mailbox for read-only examination. This opens the specified mailbox in read-only mode, preventing any changes from being
    /// made to its contents. Only one mailbox may be examined or selected at any given time.
    /// </summary>
    public bool ExamineMailbox(string mailbox)
    {
        
        return CkImapU_ExamineMailboxW(m_pObj, mailbox) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the ExamineMailbox method with the following arguments:
    /// mailbox: The name of the mailbox/folder to be selected for read-only examination.
    /// </summary>
    public Chilkat.Task ExamineMailboxAsync(string mailbox)
    {
        
        System.IntPtr retProm = CkImapU_ExamineMailboxAsyncW(m_pObj, mailbox);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Removes all messages that have been marked with the \Deleted flag. This method only works
    /// if a mailbox is in the selected mode.
    /// </summary>
    public bool Expunge()
    {
        
        return CkImapU_ExpungeW(m_pObj) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the Expunge method with the following arguments:
    /// This method has no arguments.
    /// </summary>
    public Chilkat.Task ExpungeAsync()
    {
        
        System.IntPtr retProm = CkImapU_ExpungeAsyncW(m_pObj);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Combines the function of Expunge and CloseMailbox. This method only works
    /// if a mailbox is in the selected mode.
    /// </summary>
    public bool ExpungeAndClose()
    {
        
        return CkImapU_ExpungeAndCloseW(m_pObj) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the ExpungeAndClose method with the following arguments:
    /// This method has no arguments.
    /// </summary>
    public Chilkat.Task ExpungeAndCloseAsync()
    {
        
        System.IntPtr retProm = CkImapU_ExpungeAndCloseAsyncW(m_pObj);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Saves the attachment data of the specified email to a local file.
    /// </summary>
    public bool FetchAttachment(Chilkat.Email emailObject, int attachmentIndex, string saveToPath)
    {
        
        return CkImapU_FetchAttachmentW(m_pObj, emailObject == null ? System.IntPtr.Zero : emailObject.getImpl(), attachmentIndex, saveToPath) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the FetchAttachment method with the following arguments:
    /// emailObject: The email object having multiple attachments.
    /// attachmentIndex: The integer index (starting at 0) of the attachment within a single email.
    /// saveToPath: The local path where the attachment is to be saved.
    /// </summary>
    public Chilkat.Task FetchAttachmentAsync(Chilkat.Email emailObject, int attachmentIndex, string saveToPath)
    {
        
        System.IntPtr retProm = CkImapU_FetchAttachmentAsyncW(m_pObj, emailObject == null ? System.IntPtr.Zero : emailObject.getImpl(), attachmentIndex, saveToPath);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Saves the attachment data of the specified email to a BinData object.
    /// </summary>
    public bool FetchAttachmentBd(Chilkat.Email email, int attachmentIndex, Chilkat.BinData binData)
    {
        
        return CkImapU_FetchAttachmentBdW(m_pObj, email == null ? System.IntPtr.Zero : email.getImpl(), attachmentIndex, binData == null ? System.IntPtr.Zero : binData.getImpl()) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the FetchAttachmentBd method with the following arguments:
    /// email: The email object having multiple attachments.
    /// attachmentIndex: The integer index (starting at 0) of the attachment within a single email.
    /// binData: Filled with the the attachment data.
    /// </summary>
    public Chilkat.Task FetchAttachmentBdAsync(Chilkat.Email email, int attachmentIndex, Chilkat.BinData binData)
    {
        
        System.IntPtr retProm = CkImapU_FetchAttachmentBdAsyncW(m_pObj, email == null ? System.IntPtr.Zero : email.getImpl(), attachmentIndex, binData == null ? System.IntPtr.Zero : binData.getImpl());
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Fetches the binary content of an attachment in an email object.
    /// </summary>
    public byte[] FetchAttachmentBytes(Chilkat.Email email, int attachIndex)
    {
        
        // Allocates a native byte container that the native call fills.
        System.IntPtr pPrevRetVal_pRetVal = newCkByteData();
        // The native status code is dropped here, so failure is not visible in the return value.
        // LastMethodSuccess carries the outcome.
        CkImapU_FetchAttachmentBytesW(m_pObj, email == null ? System.IntPtr.Zero : email.getImpl(), attachIndex, pPrevRetVal_pRetVal);
        // Copies the bytes into a managed array before the container is freed. Reading the
        // container after disposeCkByteData would touch freed memory.
        byte[] prevRetVal = ckToBytes(pPrevRetVal_pRetVal);
        byte[] retval = prevRetVal;
        // Frees the native container on every path. There is no try/finally, so an exception in
        // ckToBytes would skip this free.
        disposeCkByteData(pPrevRetVal_pRetVal);
        return retval;
    }
    /// <summary>
    /// Creates an asynchronous task to call the FetchAttachmentBytes method with the following arguments:
    /// email: The email object having multiple attachments.
    /// attachIndex: The integer index (starting at 0) of the attachment within a single email.
    /// </summary>
    public Chilkat.Task FetchAttachmentBytesAsync(Chilkat.Email email, int attachIndex)
    {
        
        System.IntPtr retProm = CkImapU_FetchAttachmentBytesAsyncW(m_pObj, email == null ? System.IntPtr.Zero : email.getImpl(), attachIndex);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Saves the attachment data of the specified email into a StringBuilder object.
    /// </summary>
    public bool FetchAttachmentSb(Chilkat.Email email, int attachmentIndex, string charset, Chilkat.StringBuilder sb)
    {
        
        return CkImapU_FetchAttachmentSbW(m_pObj, email == null ? System.IntPtr.Zero : email.getImpl(), attachmentIndex, charset, sb == null ? System.IntPtr.Zero : sb.getImpl()) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the FetchAttachmentSb method with the following arguments:
    /// email: The email object having multiple attachments.
    /// attachmentIndex: The integer index (starting at 0) of the attachment within a single email.
    /// charset: The character set (i.e. encoding) to be used for non-binary attachment data. Ignored for attachments with binary content-types (such as images, video, MS Word documents, etc.)
    /// sb: Filled with the attachment data.
    /// </summary>
    public Chilkat.Task FetchAttachmentSbAsync(Chilkat.Email email, int attachmentIndex, string charset, Chilkat.StringBuilder sb)
    {
        
        System.IntPtr retProm = CkImapU_FetchAttachmentSbAsyncW(m_pObj, email == null ? System.IntPtr.Zero : email.getImpl(), attachmentIndex, charset, sb == null ? System.IntPtr.Zero : sb.getImpl());
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Fetches the attachment data of the specified email and returns it as a string in the given charset.
    /// </summary>
    public string FetchAttachmentString(Chilkat.Email emailObject, int attachmentIndex, string charset)
    {
        
        System.IntPtr retStr = CkImapU_fetchAttachmentStringW(m_pObj, emailObject == null ? System.IntPtr.Zero : emailObject.getImpl(), attachmentIndex, charset);
        return ckFromUni(retStr);
    }
    /// <summary>
    /// Creates an asynchronous task to call the FetchAttachmentString method with the following arguments:
    /// emailObject: The email object having multiple attachments.
    /// attachmentIndex: The integer index (starting at 0) of the attachment within a single email.
    /// charset: The character set (i.e. encoding) to be used for non-binary attachment data. Ignored for attachments with binary content-types (such as images, video, MS Word documents, etc.)
    /// </summary>
    public Chilkat.Task FetchAttachmentStringAsync(Chilkat.Email emailObject, int attachmentIndex, string charset)
    {
        
        System.IntPtr retProm = CkImapU_FetchAttachmentStringAsyncW(m_pObj, emailObject == null ? System.IntPtr.Zero : emailObject.getImpl(), attachmentIndex, charset);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Downloads a bundle containing the full, rfc822 MIME for the set of email messages
    /// specified by messageSet.
    /// </summary>
    public Chilkat.EmailBundle FetchBundle(Chilkat.MessageSet messageSet)
    {
        
        System.IntPtr retObj = CkImapU_FetchBundleW(m_pObj, messageSet == null ? System.IntPtr.Zero : messageSet.getImpl());
        if (retObj == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.EmailBundle(retObj);
    }
    /// <summary>
    /// Creates an asynchronous task to call the FetchBundle method with the following arguments:
    /// messageSet: The set of messages to be fetched.
    /// </summary>
    public Chilkat.Task FetchBundleAsync(Chilkat.MessageSet messageSet)
    {
        
        System.IntPtr retProm = CkImapU_FetchBundleAsyncW(m_pObj, messageSet == null ? System.IntPtr.Zero : messageSet.getImpl());
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Fetches a list of email messages that specified in a message set. Returns a StringArray
    /// of MIME email messages.
    /// messageSet: The set of messages to be fetched.
    /// </summary>
    public Chilkat.StringArray FetchBundleAsMime(Chilkat.MessageSet messageSet)
    {
        
        System.IntPtr retObj = CkImapU_FetchBundleAsMimeW(m_pObj, messageSet == null ? System.IntPtr.Zero : messageSet.getImpl());
        if (retObj == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.StringArray(retObj);
    }
    /// <summary>
    /// Creates an asynchronous task to call the FetchBundleAsMime method with the following arguments:
    /// messageSet: The set of messages to be fetched.
    /// </summary>
    public Chilkat.Task FetchBundleAsMimeAsync(Chilkat.MessageSet messageSet)
    {
        
        System.IntPtr retProm = CkImapU_FetchBundleAsMimeAsyncW(m_pObj, messageSet == null ? System.IntPtr.Zero : messageSet.getImpl());
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Downloads full email messages in chunks. The chunk is defined by startSeqNum and count.
    /// The failedSet argument, if non-null, receives the sequence numbers the server failed to return,
    /// and the fetchedSet argument, if non-null, receives the sequence numbers of the email in the returned bundle.
    /// </summary>
    public Chilkat.EmailBundle FetchChunk(int startSeqNum, int count, Chilkat.MessageSet failedSet, Chilkat.MessageSet fetchedSet)
    {
        
        // failedSet and fetchedSet are optional. Null is passed as IntPtr.Zero, so the native side
        // skips filling them. For example, startSeqNum 1 with count 10 requests sequence numbers 1
        // through 10.
        System.IntPtr retObj = CkImapU_FetchChunkW(m_pObj, startSeqNum, count, failedSet == null ? System.IntPtr.Zero : failedSet.getImpl(), fetchedSet == null ? System.IntPtr.Zero : fetchedSet.getImpl());
        if (retObj == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.EmailBundle(retObj);
    }
    /// <summary>
    /// Creates an asynchronous task to call the FetchChunk method with the following arguments:
    /// startSeqNum: The sequence number of the first message to be fetched.
    /// count: The total count of messages to fetch.
    /// failedSet: Returns a MessageSet object containing the sequence numbers for messages that failed to be retrieved by the server.
    /// fetchedSet: Returns a MessageSet object containing the successfully fetched sequence number values.
    /// </summary>
    public Chilkat.Task FetchChunkAsync(int startSeqNum, int count, Chilkat.MessageSet failedSet, Chilkat.MessageSet fetchedSet)
    {
        
        System.IntPtr retProm = CkImapU_FetchChunkAsyncW(m_pObj, startSeqNum, count, failedSet == null ? System.IntPtr.Zero : failedSet.getImpl(), fetchedSet == null ? System.IntPtr.Zero : fetchedSet.getImpl());
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Downloads full email messages in chunks into the given bundle. The chunk is defined by seqnum and count.
    /// The failedSet argument, if non-null, receives the sequence numbers the server failed to return,
    /// and the fetchedSet argument, if non-null, receives the sequence numbers of the email placed in bundle.
    /// </summary>
    public bool FetchChunk2(int seqnum, int count, Chilkat.MessageSet failedSet, Chilkat.MessageSet fetchedSet, Chilkat.EmailBundle bundle)
    {
        
        // The bundle is supplied by the caller and filled in place. Unlike FetchChunk, failure is
        // reported as false rather than as a null bundle.
        return CkImapU_FetchChunk2W(m_pObj, seqnum, count, failedSet == null ? System.IntPtr.Zero : failedSet.getImpl(), fetchedSet == null ? System.IntPtr.Zero : fetchedSet.getImpl(), bundle == null ? System.IntPtr.Zero : bundle.getImpl()) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the FetchChunk2 method with the following arguments:
    /// seqnum: The sequence number of the first email to be fetched.
    /// count: The total number of emails to be fetched.
    /// failedSet: A message set containing sequence numbers that the server failed to return.
    /// fetchedSet: A message set containing the sequence numbers of the email bundle returned.
    /// bundle: The downloaded email bundle, containing actual email returned by the server in ascending order of sequence number.
    /// </summary>
    public Chilkat.Task FetchChunk2Async(int seqnum, int count, Chilkat.MessageSet failedSet, Chilkat.MessageSet fetchedSet, Chilkat.EmailBundle bundle)
    {
        
        System.IntPtr retProm = CkImapU_FetchChunk2AsyncW(m_pObj, seqnum, count, failedSet == null ? System.IntPtr.Zero : failedSet.getImpl(), fetchedSet == null ? System.IntPtr.Zero : fetchedSet.getImpl(), bundle == null ? System.IntPtr.Zero : bundle.getImpl());
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Fetches the email for a specified message. If bUid = false, msgID is the message's
    /// sequence number.
    /// </summary>
    public bool FetchEmail(bool headerOnly, uint msgId, bool bUid, Chilkat.Email email)
    {
        
        // headerOnly is sent as 1 or 0. When bUid is false, msgId is a 1-based sequence number,
        // not a UID.
        return CkImapU_FetchEmailW(m_pObj, headerOnly ? 1 : 0, msgId, bUid ? 1 : 0, email == null ? System.IntPtr.Zero : email.getImpl()) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the FetchEmail method with the following arguments:
    /// headerOnly: Set to true if only the message header is to be fetched.
    /// msgId: The unique ID (or sequence number) of the message to be fetched. Sequence numbers always start at 1, whereas UIDs can be a larger number. Whether msgId is a UID or sequence number is determined by the value of the bUid argument.
    /// bUid: If true, msgId is UID. Otherwise it is message sequence number.
    /// email: The email to be fetched.
    /// </summary>
    public Chilkat.Task FetchEmailAsync(bool headerOnly, uint msgId, bool bUid, Chilkat.Email email)
    {
        
        System.IntPtr retProm = CkImapU_FetchEmailAsyncW(m_pObj, headerOnly ? 1 : 0, msgId, bUid ? 1 : 0, email == null ? System.IntPtr.Zero : email.getImpl());
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Fetches the flags for a particular email message.
    /// msgId: The unique ID (or sequence number) of the message to be fetched. Sequence numbers always start at 1, whereas UIDs can be a larger number. Whether msgId is a UID or sequence number is determined by the value of the bUid argument.
    /// bUid: If true, msgId is the UID. Otherwise it is message sequence number.
    /// </summary>
    public string FetchFlags(uint msgId, bool bUid)
    {
        
        System.IntPtr retStr = CkImapU_fetchFlagsW(m_pObj, msgId, bUid ? 1 : 0);
        return ckFromUni(retStr);
    }
    /// <summary>
    /// Creates an asynchronous task to call the FetchFlags method with the following arguments:
    /// msgId: The unique ID (or sequence number) of the message to be fetched. Sequence numbers always start at 1, whereas UIDs can be a larger number. Whether msgId is a UID or sequence number is determined by the value of the bUid argument.
    /// bUid: If true, msgId is the UID. Otherwise it is message sequence number.
    /// </summary>
    public Chilkat.Task FetchFlagsAsync(uint msgId, bool bUid)
    {
        
        System.IntPtr retProm = CkImapU_FetchFlagsAsyncW(m_pObj, msgId, bUid ? 1 : 0);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Downloads the HEADER of a set of email messages. Returns a bundle of
    /// email where each email contains the header only.
    /// messageSet: The set of messages to be fetched.
    /// </summary>
    public Chilkat.EmailBundle FetchHeaders(Chilkat.MessageSet messageSet)
    {
        
        System.IntPtr retObj = CkImapU_FetchHeadersW(m_pObj, messageSet == null ? System.IntPtr.Zero : messageSet.getImpl());
        if (retObj == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.EmailBundle(retObj);
    }
    /// <summary>
    /// Creates an asynchronous task to call the FetchHeaders method with the following arguments:
    /// messageSet: The set of messages to be fetched.
    /// </summary>
    public Chilkat.Task FetchHeadersAsync(Chilkat.MessageSet messageSet)
    {
        
        System.IntPtr retProm = CkImapU_FetchHeadersAsyncW(m_pObj, messageSet == null ? System.IntPtr.Zero : messageSet.getImpl());
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Downloads email messages into an EmailBundle.
    /// headersOnly: Determines whether the bundle will contain just the email headers or the complete email message (including bodies and attachments)
    /// msgSet: The message set specifying which email messages to fetch.
    /// bundle: A pre-instantiated EmailBundle object to be filled with email.
    /// </summary>
    public bool FetchMsgSet(bool headersOnly, Chilkat.MessageSet msgSet, Chilkat.EmailBundle bundle)
    {
        
        return CkImapU_FetchMsgSetW(m_pObj, headersOnly ? 1 : 0, msgSet == null ? System.IntPtr.Zero : msgSet.getImpl(), bundle == null ? System.IntPtr.Zero : bundle.getImpl()) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the FetchMsgSet method with the following arguments:
    /// headersOnly: Determines whether the bundle will contain just the email headers or the complete email message (including bodies and attachments)
    /// msgSet: The message set specifying which email messages to fetch.
    /// bundle: A pre-instantiated EmailBundle object to be filled with email.
    /// </summary>
    public Chilkat.Task FetchMsgSetAsync(bool headersOnly, Chilkat.MessageSet msgSet, Chilkat.EmailBundle bundle)
    {
        
        System.IntPtr retProm = CkImapU_FetchMsgSetAsyncW(m_pObj, headersOnly ? 1 : 0, msgSet == null ? System.IntPtr.Zero : msgSet.getImpl(), bundle == null ? System.IntPtr.Zero : bundle.getImpl());
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Downloads email messages into an EmailBundle starting at a specified message sequence number.
    /// headersOnly: Determines whether the bundle will contain just the email headers or the complete email message (including bodies and attachments)
    /// seqnum: The message sequence number of the first email to be fetched. Sequence numbers always start at 1.
    /// count: The total number of email to be fetched.
    /// bundle: A pre-instantiated EmailBundle object to be filled with email.
    /// </summary>
    public bool FetchRange(bool headersOnly, int seqnum, int count, Chilkat.EmailBundle bundle)
    {
        
        return CkImapU_FetchRangeW(m_pObj, headersOnly ? 1 : 0, seqnum, count, bundle == null ? System.IntPtr.Zero : bundle.getImpl()) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the FetchRange method with the following arguments:
    /// headersOnly: Determines whether the bundle will contain just the email headers or the complete email message (including bodies and attachments)
    /// seqnum: The message sequence number of the first email to be fetched. Sequence numbers always start at 1.
    /// count: The total number of email to be fetched.
    /// bundle: A pre-instantiated EmailBundle object to be filled with email.
    /// </summary>
    public Chilkat.Task FetchRangeAsync(bool headersOnly, int seqnum, int count, Chilkat.EmailBundle bundle)
    {
        
        System.IntPtr retProm = CkImapU_FetchRangeAsyncW(m_pObj, headersOnly ? 1 : 0, seqnum, count, bundle == null ? System.IntPtr.Zero : bundle.getImpl());
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Fetches a sequence of email messages into an EmailBundle.
    /// </summary>
    public Chilkat.EmailBundle FetchSequence(int startSeqNum, int numMessages)
    {
        
        System.IntPtr retObj = CkImapU_FetchSequenceW(m_pObj, startSeqNum, numMessages);
        if (retObj == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.EmailBundle(retObj);
    }
    /// <summary>
    /// Creates an asynchronous task to call the FetchSequence method with the following arguments:
    /// startSeqNum: The message sequence number of the first email to be fetched. Sequence numbers always start at 1.
    /// numMessages: The total number of email to be fetched.
    /// </summary>
    public Chilkat.Task FetchSequenceAsync(int startSeqNum, int numMessages)
    {
        
        System.IntPtr retProm = CkImapU_FetchSequenceAsyncW(m_pObj, startSeqNum, numMessages);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Returns a StringArray which is an array of MIME strings. Each string contains the MIME for an email in the
    /// range specified by startSeqNum and numMessages.
    /// </summary>
    public Chilkat.StringArray FetchSequenceAsMime(int startSeqNum, int numMessages)
    {
        
        System.IntPtr retObj = CkImapU_FetchSequenceAsMimeW(m_pObj, startSeqNum, numMessages);
        if (retObj == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.StringArray(retObj);
    }
    /// <summary>
    /// Creates an asynchronous task to call the FetchSequenceAsMime method with the following arguments:
    /// startSeqNum: The message sequence number of the first email to be fetched. Sequence numbers always start at 1.
    /// numMessages: The total number of email to be fetched.
    /// </summary>
    public Chilkat.Task FetchSequenceAsMimeAsync(int startSeqNum, int numMessages)
    {
        
        System.IntPtr retProm = CkImapU_FetchSequenceAsMimeAsyncW(m_pObj, startSeqNum, numMessages);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Fetches the headers for a range of emails into an EmailBundle.
    /// </summary>
    public Chilkat.EmailBundle FetchSequenceHeaders(int startSeqNum, int numMessages)
    {
        
        System.IntPtr retObj = CkImapU_FetchSequenceHeadersW(m_pObj, startSeqNum, numMessages);
        if (retObj == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.EmailBundle(retObj);
    }
    /// <summary>
    /// Creates an asynchronous task to call the FetchSequenceHeaders method with the following arguments:
    /// startSeqNum: The message sequence number of the first email to be fetched. Sequence numbers always start at 1.
    /// numMessages: The total number of email to be fetched.
    /// </summary>
    public Chilkat.Task FetchSequenceHeadersAsync(int startSeqNum, int numMessages)
    {
        
        System.IntPtr retProm = CkImapU_FetchSequenceHeadersAsyncW(m_pObj, startSeqNum, numMessages);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Returns a single message. If bUid = false, then msgID is the message's sequence
    /// number.
    /// </summary>
    public Chilkat.Email FetchSingle(uint msgId, bool bUid)
    {
        
        System.IntPtr retObj = CkImapU_FetchSingleW(m_pObj, msgId, bUid ? 1 : 0);
        if (retObj == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Email(retObj);
    }
    /// <summary>
    /// Creates an asynchronous task to call the FetchSingle method with the following arguments:
    /// msgId: The unique ID (or sequence number) of the message to be fetched. Sequence numbers start at 1, whereas UIDs are typically much greater than 1 (but it depends on each IMAP server and each email's placement on the server). Whether msgId is a sequence number or UID is determined by the bUid argument.
    /// bUid: If true, msgId is a UID. Otherwise it is a message sequence number.
    /// </summary>
    public Chilkat.Task FetchSingleAsync(uint msgId, bool bUid)
    {
        
        System.IntPtr retProm = CkImapU_FetchSingleAsyncW(m_pObj, msgId, bUid ? 1 : 0);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Downloads a single email message, returning it as an
    /// RFC-822 MIME string.
    /// msgId: The unique ID (or sequence number) of the message to be fetched. Sequence numbers start at 1, whereas UIDs are typically much greater than 1 (but it depends on each IMAP server and each email's placement on the server). Whether msgId is a sequence number or UID is determined by the bUid argument.
    /// bUid: If true, msgId is a UID. Otherwise it is a message sequence number.
    /// </summary>
    public string FetchSingleAsMime(uint msgId, bool bUid)
    {
        
        System.IntPtr retStr = CkImapU_fetchSingleAsMimeW(m_pObj, msgId, bUid ? 1 : 0);
        return ckFromUni(retStr);
    }
    /// <summary>
    /// Creates an asynchronous task to call the FetchSingleAsMime method with the following arguments:
    /// msgId: The unique ID (or sequence number) of the message to be fetched. Sequence numbers start at 1, whereas UIDs are typically much greater than 1 (but it depends on each IMAP server and each email's placement on the server). Whether msgId is a sequence number or UID is determined by the bUid argument.
    /// bUid: If true, msgId is a UID. Otherwise it is a message sequence number.
    /// </summary>
    public Chilkat.Task FetchSingleAsMimeAsync(uint msgId, bool bUid)
    {
        
        System.IntPtr retProm = CkImapU_FetchSingleAsMimeAsyncW(m_pObj, msgId, bUid ? 1 : 0);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Downloads a single email message into a StringBuilder as
    /// RFC-822 MIME.
    /// sbMime: Holds the MIME text if the method is successful.
    /// msgId: The unique ID (or sequence number) of the message to be fetched. Sequence numbers start at 1, whereas UIDs are typically much greater than 1 (but it depends on each IMAP server and each email's placement on the server). Whether msgId is a sequence number or UID is determined by the bUid argument.
    /// bUid: If true, msgId is a UID. Otherwise it is a message sequence number.
    /// </summary>
    public bool FetchSingleAsMimeSb(uint msgId, bool bUid, Chilkat.StringBuilder sbMime)
    {
        
        return CkImapU_FetchSingleAsMimeSbW(m_pObj, msgId, bUid ? 1 : 0, sbMime == null ? System.IntPtr.Zero : sbMime.getImpl()) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the FetchSingleAsMimeSb method with the following arguments:
    /// msgId: The unique ID (or sequence number) of the message to be fetched. Sequence numbers start at 1, whereas UIDs are typically much greater than 1 (but it depends on each IMAP server and each email's placement on the server). Whether msgId is a sequence number or UID is determined by the bUid argument.
    /// bUid: If true, msgId is a UID. Otherwise it is a message sequence number.
    /// sbMime: Holds the MIME text if the method is successful.
    /// </summary>
    public Chilkat.Task FetchSingleAsMimeSbAsync(uint msgId, bool bUid, Chilkat.StringBuilder sbMime)
    {
        
        System.IntPtr retProm = CkImapU_FetchSingleAsMimeSbAsyncW(m_pObj, msgId, bUid ? 1 : 0, sbMime == null ? System.IntPtr.Zero : sbMime.getImpl());
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// This method is the same as FetchSingleAsMime except the MIME is
    /// loaded into a BinData.
    /// </summary>
    public bool FetchSingleBd(uint msgId, bool bUid, Chilkat.BinData mimeData)
    {
        
        return CkImapU_FetchSingleBdW(m_pObj, msgId, bUid ? 1 : 0, mimeData == null ? System.IntPtr.Zero : mimeData.getImpl()) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the FetchSingleBd method with the following arguments:
    /// msgId: The unique ID (or sequence number) of the message to be fetched. Sequence numbers start at 1, whereas UIDs are typically much greater than 1 (but it depends on each IMAP server and each email's placement on the server). Whether msgId is a sequence number or UID is determined by the bUid argument.
    /// bUid: If true, msgId is a UID. Otherwise it is a message sequence number.
    /// mimeData: Receives the MIME contents of the email.
    /// </summary>
    public Chilkat.Task FetchSingleBdAsync(uint msgId, bool bUid, Chilkat.BinData mimeData)
    {
        
        System.IntPtr retProm = CkImapU_FetchSingleBdAsyncW(m_pObj, msgId, bUid ? 1 : 0, mimeData == null ? System.IntPtr.Zero : mimeData.getImpl());
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Same as FetchSingle, except that only the email header is fetched (and not the body
    /// and its attachments).
    /// </summary>
    public Chilkat.Email FetchSingleHeader(uint msgId, bool bUid)
    {
        
        System.IntPtr retObj = CkImapU_FetchSingleHeaderW(m_pObj, msgId, bUid ? 1 : 0);
        if (retObj == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Email(retObj);
    }
    /// <summary>
    /// Creates an asynchronous task to call the FetchSingleHeader method with the following arguments:
    /// msgId: The unique ID (or sequence number) of the message to be fetched. Sequence numbers start at 1, whereas UIDs are typically much greater than 1 (but it depends on each IMAP server and each email's placement on the server). Whether msgId is a sequence number or UID is determined by the bUid argument.
    /// bUid: If true, msgId is a UID. Otherwise it is a message sequence number.
    /// </summary>
    public Chilkat.Task FetchSingleHeaderAsync(uint msgId, bool bUid)
    {
        
        System.IntPtr retProm = CkImapU_FetchSingleHeaderAsyncW(m_pObj, msgId, bUid ? 1 : 0);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Fetches a single message header given a sequence number or UID. The message is
    /// returned as an RFC822-formatted MIME string.
    /// msgId: The unique ID (or sequence number) of the message to be fetched.
    /// bUID: If true, msgId is a UID. Otherwise it is a message sequence number.
    /// </summary>
    public string FetchSingleHeaderAsMime(uint msgId, bool bUID)
    {
        
        System.IntPtr retStr = CkImapU_fetchSingleHeaderAsMimeW(m_pObj, msgId, bUID ? 1 : 0);
        return ckFromUni(retStr);
    }
    /// <summary>
    /// Creates an asynchronous task to call the FetchSingleHeaderAsMime method with the following arguments:
    /// msgId: The unique ID (or sequence number) of the message to be fetched.
    /// bUID: If true, msgId is a UID. Otherwise it is a message sequence number.
    /// </summary>
    public Chilkat.Task FetchSingleHeaderAsMimeAsync(uint msgId, bool bUID)
    {
        
        System.IntPtr retProm = CkImapU_FetchSingleHeaderAsMimeAsyncW(m_pObj, msgId, bUID ? 1 : 0);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Returns a MessageSet containing all message UIDs in a mailbox.
    /// </summary>
    public Chilkat.MessageSet GetAllUids()
    {
        
        System.IntPtr retObj = CkImapU_GetAllUidsW(m_pObj);
        if (retObj == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.MessageSet(retObj);
    }
    /// <summary>
    /// Creates an asynchronous task to call the GetAllUids method with the following arguments:
    /// This method has no arguments.
    /// </summary>
    public Chilkat.Task GetAllUidsAsync()
    {
        
        System.IntPtr retProm = CkImapU_GetAllUidsAsyncW(m_pObj);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// The file name of an attached file, where email is an Email object
    /// previously obtained from the FetchSingle method, and
    /// attachIndex is a integer in the range 0 to
    /// GetMailNumAttach() - 1.
    /// </summary>
    public string GetMailAttachFilename(Chilkat.Email email, int attachIndex)
    {
        
        System.IntPtr retStr = CkImapU_getMailAttachFilenameW(m_pObj, email == null ? System.IntPtr.Zero : email.getImpl(), attachIndex);
        return ckFromUni(retStr);
    }
    /// <summary>
    /// The size, in bytes, of an attached file, where email is an Email object
    /// previously obtained from the FetchSingle method, and
    /// attachIndex is a integer in the range 0 to
    /// GetMailNumAttach() - 1.
    /// </summary>
    public int GetMailAttachSize(Chilkat.Email email, int attachIndex)
    {
        
        return CkImapU_GetMailAttachSizeW(m_pObj, email == null ? System.IntPtr.Zero : email.getImpl(), attachIndex);
    }
    /// <summary>
    /// Downloads the status information for a specified mailbox. The status information
    /// is returned as an XML string
    /// </summary>
    public string GetMailboxStatus(string mailbox)
    {
        
        System.IntPtr retStr = CkImapU_getMailboxStatusW(m_pObj, mailbox);
        return ckFromUni(retStr);
    }
    /// <summary>
    /// Creates an asynchronous task to call the GetMailboxStatus method with the following arguments:
    /// mailbox: The mailbox for which the status information is to be downloaded.
    /// </summary>
    public Chilkat.Task GetMailboxStatusAsync(string mailbox)
    {
        
        System.IntPtr retProm = CkImapU_GetMailboxStatusAsyncW(m_pObj, mailbox);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// The value of an IMAP flag for an Email object, where email is an Email object obtained from FetchSingle.
    /// </summary>
    public int GetMailFlag(Chilkat.Email email, string flagName)
    {
        
        return CkImapU_GetMailFlagW(m_pObj, email == null ? System.IntPtr.Zero : email.getImpl(), flagName);
    }
    /// <summary>
    /// The number of attachments, where email is an Email object obtained
    /// from FetchSingle.
    /// </summary>
    public int GetMailNumAttach(Chilkat.Email email)
    {
        
        return CkImapU_GetMailNumAttachW(m_pObj, email == null ? System.IntPtr.Zero : email.getImpl());
    }
    /// <summary>
    /// The size, in bytes, of the complete email message.
    /// </summary>
    public int GetMailSize(Chilkat.Email email)
    {
        
        return CkImapU_GetMailSizeW(m_pObj, email == null ? System.IntPtr.Zero : email.getImpl());
    }
    /// <summary>
    /// Returns the quotas for quotaRoot. The quotas are
    /// returned in an XML format, like this:
    /// 
    /// <quotas>
    /// <quota resource="STORAGE">
    /// <usedValue>0</usedValue>
    /// <quotaLimit>512</quotaLimit>
    /// </quota>
    /// <quota resource="MESSAGE">
    /// <usedValue>0</usedValue>
    /// <quotaLimit>1000</quotaLimit>
    /// </quota>
    /// </quotas>
    /// </summary>
    public string GetQuota(string quotaRoot)
    {
        
        System.IntPtr retStr = CkImapU_getQuotaW(m_pObj, quotaRoot);
        return ckFromUni(retStr);
    }
    /// <summary>
    /// Creates an asynchronous task to call the GetQuota method with the following arguments:
    /// quotaRoot: The root mailbox for which the quotas are returned.
    /// </summary>
    public Chilkat.Task GetQuotaAsync(string quotaRoot)
    {
        
        System.IntPtr retProm = CkImapU_GetQuotaAsyncW(m_pObj, quotaRoot);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Returns the quota root for a specified mailbox.
    /// mailboxName: The name of the mailbox for which the root is to be obtained.
    /// </summary>
    public string GetQuotaRoot(string mailboxName)
    {
        
        System.IntPtr retStr = CkImapU_getQuotaRootW(m_pObj, mailboxName);
        return ckFromUni(retStr);
    }
    /// <summary>
    /// Creates an asynchronous task to call the GetQuotaRoot method with the following arguments:
    /// mailboxName: The name of the mailbox for which the root is to be obtained.
    /// </summary>
    public Chilkat.Task GetQuotaRootAsync(string mailboxName)
    {
        
        System.IntPtr retProm = CkImapU_GetQuotaRootAsyncW(m_pObj, mailboxName);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Loads the IMAP server's certificate into cert.
    /// </summary>
    public bool GetServerCert(Chilkat.Cert cert)
    {
        
        return CkImapU_GetServerCertW(m_pObj, cert == null ? System.IntPtr.Zero : cert.getImpl()) != 0;
    }
    /// <summary>
    /// Returns the IMAP server's certificate after establishing an SSL/TLS connection.
    /// Returns null on any kind of failure.
    /// </summary>
    public Chilkat.Cert GetSslServerCert()
    {
        
        System.IntPtr retObj = CkImapU_GetSslServerCertW(m_pObj);
        if (retObj == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Cert(retObj);
    }
    /// <summary>
    /// Returns true if the capability name is present in capabilityResponse.
    /// Returns false if not.
    /// </summary>
    public bool HasCapability(string name, string capabilityResponse)
    {
        
        return CkImapU_HasCapabilityW(m_pObj, name, capabilityResponse) != 0;
    }
    /// <summary>
    /// While in the IDLE state, waits up to timeoutMs milliseconds for server-pushed
    /// events and returns the data read from the server. It is up to the application to
    /// parse the returned data and determine what the server event indicates.
    /// </summary>
    public string IdleCheck(int timeoutMs)
    {
        
        // Returns the raw text read during the wait. An empty result can mean the timeout elapsed
        // with no event, so LastMethodSuccess distinguishes this from failure.
        System.IntPtr retStr = CkImapU_idleCheckW(m_pObj, timeoutMs);
        return ckFromUni(retStr);
    }
    /// <summary>
    /// Creates an asynchronous task to call the IdleCheck method with the following arguments:
    /// timeoutMs: The maximum number of milliseconds to wait for server-pushed notifications.
    /// </summary>
    public Chilkat.Task IdleCheckAsync(int timeoutMs)
    {
        
        System.IntPtr retProm = CkImapU_IdleCheckAsyncW(m_pObj, timeoutMs);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Ends the IDLE state, so the server stops sending event notifications.
    /// </summary>
    public bool IdleDone()
    {
        
        return CkImapU_IdleDoneW(m_pObj) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the IdleDone method with the following arguments:
    /// This method has no arguments.
    /// </summary>
    public Chilkat.Task IdleDoneAsync()
    {
        
        System.IntPtr retProm = CkImapU_IdleDoneAsyncW(m_pObj);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Puts the session into the IDLE state for the selected mailbox.
    /// Subsequently, IdleCheck may be called to wait for event
    /// notices from the server, and IdleDone to end the IDLE state.
    /// </summary>
    public bool IdleStart()
    {
        
        return CkImapU_IdleStartW(m_pObj) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the IdleStart method with the following arguments:
    /// This method has no arguments.
    /// </summary>
    public Chilkat.Task IdleStartAsync()
    {
        
        System.IntPtr retProm = CkImapU_IdleStartAsyncW(m_pObj);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Returns true if already connected to an IMAP server, otherwise returns
    /// false.
    /// 
    /// To confirm a live connection, use CheckConnection
    /// </summary>
    public bool IsConnected()
    {
        
        return CkImapU_IsConnectedW(m_pObj) != 0;
    }
    /// <summary>
    /// Returns True if the user is already logged into the mail account, otherwise returns
    /// False.
    /// </summary>
    public bool IsLoggedIn()
    {
        
        return CkImapU_IsLoggedInW(m_pObj) != 0;
    }
    /// <summary>
    /// List the mailboxes on an IMAP server. The reference argument is used in determining
    /// the scope of the request. Usually, the reference should be "" (an empty string)
    /// unless there is a specific reason otherwise, as described in RFC 3501.  The wildcarded
    /// mailbox is used in matching the particular mailboxes to be returned.
    /// </summary>
    public Chilkat.Mailboxes ListMailboxes(string reference, string wildcardedMailbox)
    {
        
        System.IntPtr retObj = CkImapU_ListMailboxesW(m_pObj, reference, wildcardedMailbox);
        if (retObj == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Mailboxes(retObj);
    }
    /// <summary>
    /// Creates an asynchronous task to call the ListMailboxes method with the following arguments:
    /// reference: E.g. Typically a blank string.
    /// wildcardedMailbox: E.g. "*" or "INBOX"  See RFC-3501 for the pattern matching characters that may be used.
    /// </summary>
    public Chilkat.Task ListMailboxesAsync(string reference, string wildcardedMailbox)
    {
        
        System.IntPtr retProm = CkImapU_ListMailboxesAsyncW(m_pObj, reference, wildcardedMailbox);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// List the mailboxes on an IMAP server, and limits the output only to those mailboxes that are SUBSCRIBED.
    /// The reference argument is
    /// used in determining the scope of the request. Usually, the reference should be ""
    /// (an empty string)
    /// unless there is a specific reason otherwise, as described in RFC 3501.  The wildcarded
    /// mailbox is used in matching the particular mailboxes to be returned.
    /// </summary>
    public Chilkat.Mailboxes ListSubscribed(string reference, string wildcardedMailbox)
    {
        
        System.IntPtr retObj = CkImapU_ListSubscribedW(m_pObj, reference, wildcardedMailbox);
        if (retObj == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Mailboxes(retObj);
    }
    /// <summary>
    /// Creates an asynchronous task to call the ListSubscribed method with the following arguments:
    /// reference: Typically a blank string (when not blank, the behavior is defined by RFC-3501)
    /// wildcardedMailbox: A mailbox pattern.  The pattern can contain IMAP wildcards and special characters as defined in RFC-3501.
    /// </summary>
    public Chilkat.Task ListSubscribedAsync(string reference, string wildcardedMailbox)
    {
        
        System.IntPtr retProm = CkImapU_ListSubscribedAsyncW(m_pObj, reference, wildcardedMailbox);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Loads the caller of the task's async method.
    /// task: The task providing the information.
    /// </summary>
    public bool LoadTaskCaller(Chilkat.Task task)
    {
        
        return CkImapU_LoadTaskCallerW(m_pObj, task == null ? System.IntPtr.Zero : task.getImpl()) != 0;
    }
    /// <summary>
    /// Logs into an email account.
    /// </summary>
    public bool Login(string loginName, string password)
    {
        
        return CkImapU_LoginW(m_pObj, loginName, password) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the Login method with the following arguments:
    /// loginName: The email account name.
    /// password: The password of the account.
    /// </summary>
    public Chilkat.Task LoginAsync(string loginName, string password)
    {
        
        System.IntPtr retProm = CkImapU_LoginAsyncW(m_pObj, loginName, password);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Logs into an email account, with secure login name and password strings.
    /// </summary>
    public bool LoginSecure(Chilkat.SecureString loginName, Chilkat.SecureString password)
    {
        
        return CkImapU_LoginSecureW(m_pObj, loginName == null ? System.IntPtr.Zero : loginName.getImpl(), password == null ? System.IntPtr.Zero : password.getImpl()) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the LoginSecure method with the following arguments:
    /// loginName: The email account name.
    /// password: The account password.
    /// </summary>
    public Chilkat.Task LoginSecureAsync(Chilkat.SecureString loginName, Chilkat.SecureString password)
    {
        
        // SecureString arguments are passed as native handles, so the plain text is not marshaled
        // as a managed string by this wrapper.
        System.IntPtr retProm = CkImapU_LoginSecureAsyncW(m_pObj, loginName == null ? System.IntPtr.Zero : loginName.getImpl(), password == null ? System.IntPtr.Zero : password.getImpl());
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Logs out of an email account.
    /// </summary>
    public bool Logout()
    {
        
        return CkImapU_LogoutW(m_pObj) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the Logout method with the following arguments:
    /// This method has no arguments.
    /// </summary>
    public Chilkat.Task LogoutAsync()
    {
        
        System.IntPtr retProm = CkImapU_LogoutAsyncW(m_pObj);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Lists mailboxes into mboxes. If subscribed is true, only subscribed mailboxes
    /// are listed; otherwise all mailboxes matching mbxPattern are listed.
    /// </summary>
    public bool MbxList(bool subscribed, string reference, string mbxPattern, Chilkat.Mailboxes mboxes)
    {
        
        return CkImapU_MbxListW(m_pObj, subscribed ? 1 : 0, reference, mbxPattern, mboxes == null ? System.IntPtr.Zero : mboxes.getImpl()) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the MbxList method with the following arguments:
    /// subscribed: If true, only subscribed mailboxes are returned. Otherwise all available mailboxes are returned.
    /// reference: Typically an empty string specifying the root of the mailbox namespace, but see RFC-3501 for more details.
    /// mbxPattern: E.g. "*" (wildcard for all) or "INBOX" or a pattern specifying which mailboxes to return.  See RFC-3501 for more details.
    /// mboxes: The mailboxes object that receives the results.
    /// </summary>
    public Chilkat.Task MbxListAsync(bool subscribed, string reference, string mbxPattern, Chilkat.Mailboxes mboxes)
    {
        
        System.IntPtr retProm = CkImapU_MbxListAsyncW(m_pObj, subscribed ? 1 : 0, reference, mbxPattern, mboxes == null ? System.IntPtr.Zero : mboxes.getImpl());
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Moves multiple messages from one mailbox to another.
    /// </summary>
    public bool MoveMessages(Chilkat.MessageSet messageSet, string destFolder)
    {
        
        return CkImapU_MoveMessagesW(m_pObj, messageSet == null ? System.IntPtr.Zero : messageSet.getImpl(), destFolder) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the MoveMessages method with the following arguments:
    /// messageSet: The set of messages to be moved to another mailbox.
    /// destFolder: The name of the destination mailbox folder.
    /// </summary>
    public Chilkat.Task MoveMessagesAsync(Chilkat.MessageSet messageSet, string destFolder)
    {
        
        System.IntPtr retProm = CkImapU_MoveMessagesAsyncW(m_pObj, messageSet == null ? System.IntPtr.Zero : messageSet.getImpl(), destFolder);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Sends a NOOP command to the IMAP server.
    /// </summary>
    public bool Noop()
    {
        
        return CkImapU_NoopW(m_pObj) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the Noop method with the following arguments:
    /// This method has no arguments.
    /// </summary>
    public Chilkat.Task NoopAsync()
    {
        
        System.IntPtr retProm = CkImapU_NoopAsyncW(m_pObj);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Performs an IMAP search. The criteria is an IMAP search criteria specified by
    /// RFC 1730 or RFC 3501. If succesful, a collection
    /// of message identifiers is returned (msgSet).
    /// </summary>
    public bool QueryMbx(string criteria, bool bUid, Chilkat.MessageSet msgSet)
    {
        
        return CkImapU_QueryMbxW(m_pObj, criteria, bUid ? 1 : 0, msgSet == null ? System.IntPtr.Zero : msgSet.getImpl()) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the QueryMbx method with the following arguments:
    /// criteria: See RFC 3501 or RFC 1730 for details.
    /// bUid: If true, UIDs are returned rather than message sequence numbers.
    /// msgSet: The returned message set matching the criteria.
    /// </summary>
    public Chilkat.Task QueryMbxAsync(string criteria, bool bUid, Chilkat.MessageSet msgSet)
    {
        
        System.IntPtr retProm = CkImapU_QueryMbxAsyncW(m_pObj, criteria, bUid ? 1 : 0, msgSet == null ? System.IntPtr.Zero : msgSet.getImpl());
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Returns the email messages matching searchCriteria grouped in threads according to threadAlg. The results replace any existing json content.
    /// </summary>
    public bool QueryThread(string threadAlg, string searchCriteria, bool bUid, Chilkat.JsonObject json)
    {
        
        return CkImapU_QueryThreadW(m_pObj, threadAlg, searchCriteria, bUid ? 1 : 0, json == null ? System.IntPtr.Zero : json.getImpl()) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the QueryThread method with the following arguments:
    /// threadAlg: Indicates which algorithm to use to group the emails in threads.
    /// searchCriteria: The search criteria.  Specify ALL to match everything in the mailbox.
    /// bUid: Indicates whether the message IDs are UIDs or sequence numbers.
    /// </summary>
    public Chilkat.Task QueryThreadAsync(string threadAlg, string searchCriteria, bool bUid, Chilkat.JsonObject json)
    {
        
        System.IntPtr retProm = CkImapU_QueryThreadAsyncW(m_pObj, threadAlg, searchCriteria, bUid ? 1 : 0, json == null ? System.IntPtr.Zero : json.getImpl());
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Sends an arbitrary IMAP command.
    /// </summary>
    public bool RawCommandBd(Chilkat.BinData bdCmd, Chilkat.BinData bdResp)
    {
        
        return CkImapU_RawCommandBdW(m_pObj, bdCmd == null ? System.IntPtr.Zero : bdCmd.getImpl(), bdResp == null ? System.IntPtr.Zero : bdResp.getImpl()) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the RawCommandBd method with the following arguments:
    /// bdCmd: Contains the command to be sent.
    /// bdResp: Contains the response received after sending the command.
    /// </summary>
    public Chilkat.Task RawCommandBdAsync(Chilkat.BinData bdCmd, Chilkat.BinData bdResp)
    {
        
        System.IntPtr retProm = CkImapU_RawCommandBdAsyncW(m_pObj, bdCmd == null ? System.IntPtr.Zero : bdCmd.getImpl(), bdResp == null ? System.IntPtr.Zero : bdResp.getImpl());
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Re-fetches the message flags for an email object. email is a previously fetched email in
    /// which it is desired to refetch the flags.
    /// </summary>
    public bool RefetchMailFlags(Chilkat.Email email)
    {
        
        return CkImapU_RefetchMailFlagsW(m_pObj, email == null ? System.IntPtr.Zero : email.getImpl()) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the RefetchMailFlags method with the following arguments:
    /// email: The email object for which the flags should be updated.
    /// </summary>
    public Chilkat.Task RefetchMailFlagsAsync(Chilkat.Email email)
    {
        
        System.IntPtr retProm = CkImapU_RefetchMailFlagsAsyncW(m_pObj, email == null ? System.IntPtr.Zero : email.getImpl());
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Renames a mailbox.
    /// </summary>
    public bool RenameMailbox(string fromMailbox, string toMailbox)
    {
        
        return CkImapU_RenameMailboxW(m_pObj, fromMailbox, toMailbox) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the RenameMailbox method with the following arguments:
    /// fromMailbox: The name of the mailbox as it currently exists.
    /// toMailbox: The new name of the mailbox.
    /// </summary>
    public Chilkat.Task RenameMailboxAsync(string fromMailbox, string toMailbox)
    {
        
        System.IntPtr retProm = CkImapU_RenameMailboxAsyncW(m_pObj, fromMailbox, toMailbox);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Performs an IMAP search. The criteria is an IMAP search criteria specified by
    /// RFC 1730 or RFC 3501. If succesful, the set
    /// of matching message identifiers is returned.
    /// </summary>
    public Chilkat.MessageSet Search(string criteria, bool bUid)
    {
        
        System.IntPtr retObj = CkImapU_SearchW(m_pObj, criteria, bUid ? 1 : 0);
        if (retObj == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.MessageSet(retObj);
    }
    /// <summary>
    /// Creates an asynchronous task to call the Search method with the following arguments:
    /// criteria: The search criteria. See RFC 1730 or 3501.
    /// bUid: If true, UID values are returned rather than message sequence numbers.
    /// </summary>
    public Chilkat.Task SearchAsync(string criteria, bool bUid)
    {
        
        System.IntPtr retProm = CkImapU_SearchAsyncW(m_pObj, criteria, bUid ? 1 : 0);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Selects an IMAP mailbox for read/write access.
    /// </summary>
    public bool SelectMailbox(string mailbox)
    {
        
        return CkImapU_SelectMailboxW(m_pObj, mailbox) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the SelectMailbox method with the following arguments:
    /// mailbox: The name of the mailbox/folder to be selected.
    /// </summary>
    public Chilkat.Task SelectMailboxAsync(string mailbox)
    {
        
        System.IntPtr retProm = CkImapU_SelectMailboxAsyncW(m_pObj, mailbox);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Sends a raw IMAP command and returns the IMAP server's response (as a string).
    /// </summary>
    public string SendRawCommand(string cmd)
    {
        
        System.IntPtr retStr = CkImapU_sendRawCommandW(m_pObj, cmd);
        return ckFromUni(retStr);
    }
    /// <summary>
    /// Creates an asynchronous task to call the SendRawCommand method with the following arguments:
    /// cmd: The command to be sent to the IMAP server.
    /// </summary>
    public Chilkat.Task SendRawCommandAsync(string cmd)
    {
        
        System.IntPtr retProm = CkImapU_SendRawCommandAsyncW(m_pObj, cmd);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Same as SendRawCommand, but returns the response as a byte array.
    /// </summary>
    public byte[] SendRawCommandB(string cmd)
    {
        
        // Allocates a native container for the response bytes.
        System.IntPtr pPrevRetVal_pRetVal = newCkByteData();
        // As in FetchAttachmentBytes, the native status is not returned, so check
        // LastMethodSuccess.
        CkImapU_SendRawCommandBW(m_pObj, cmd, pPrevRetVal_pRetVal);
        // The copy must happen before disposeCkByteData releases the container.
        byte[] prevRetVal = ckToBytes(pPrevRetVal_pRetVal);
        byte[] retval = prevRetVal;
        // There is no try/finally, so an exception in ckToBytes would leave the container unfreed.
        disposeCkByteData(pPrevRetVal_pRetVal);
        return retval;
    }
    /// <summary>
    /// Creates an asynchronous task to call the SendRawCommandB method with the following arguments:
    /// cmd: The command to be sent to the IMAP server.
    /// </summary>
    public Chilkat.Task SendRawCommandBAsync(string cmd)
    {
        
        System.IntPtr retProm = CkImapU_SendRawCommandBAsyncW(m_pObj, cmd);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Sets the certificate to be used for decrypting messages.
    /// </summary>
    public bool SetDecryptCert(Chilkat.Cert cert)
    {
        
        return CkImapU_SetDecryptCertW(m_pObj, cert == null ? System.IntPtr.Zero : cert.getImpl()) != 0;
    }
    /// <summary>
    /// Sets the certificate and private key to be used for decrypting messages.
    /// </summary>
    public bool SetDecryptCert2(Chilkat.Cert cert, Chilkat.PrivateKey key)
    {
        
        return CkImapU_SetDecryptCert2W(m_pObj, cert == null ? System.IntPtr.Zero : cert.getImpl(), key == null ? System.IntPtr.Zero : key.getImpl()) != 0;
    }
    /// <summary>
    /// Sets an IMAP flag on a message.
    /// </summary>
    public bool SetFlag(uint msgId, bool bUid, string flagName, int value)
    {
        
        // value is passed to the native side unchanged as an int, not converted from bool, so the
        // caller chooses the exact number.
        return CkImapU_SetFlagW(m_pObj, msgId, bUid ? 1 : 0, flagName, value) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the SetFlag method with the following arguments:
    /// msgId: The unique Id (or sequence number) of the message to be flagged. Sequence numbers start at 1, whereas UIDs are typically much greater than 1 (but it depends on each IMAP server and each email's placement on the server). Whether msgId is a sequence number or UID is determined by the bUid argument.
    /// bUid: If true, msgId is a UID. Otherwise it is a message sequence number.
    /// flagName: The flag that is to be set or cleared.
    /// </summary>
    public Chilkat.Task SetFlagAsync(uint msgId, bool bUid, string flagName, int value)
    {
        
        System.IntPtr retProm = CkImapU_SetFlagAsyncW(m_pObj, msgId, bUid ? 1 : 0, flagName, value);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Sets a flag value to all messages in messageSet.
    /// </summary>
    public bool SetFlags(Chilkat.MessageSet messageSet, string flagName, int value)
    {
        
        // value is passed unchanged, as in SetFlag.
        return CkImapU_SetFlagsW(m_pObj, messageSet == null ? System.IntPtr.Zero : messageSet.getImpl(), flagName, value) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the SetFlags method with the following arguments:
    /// messageSet: The set of messages for which the flag will be set.
    /// flagName: The flag that is to be set or cleared.
    /// </summary>
    public Chilkat.Task SetFlagsAsync(Chilkat.MessageSet messageSet, string flagName, int value)
    {
        
        System.IntPtr retProm = CkImapU_SetFlagsAsyncW(m_pObj, messageSet == null ? System.IntPtr.Zero : messageSet.getImpl(), flagName, value);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Sets an IMAP flag on a fetched email message. The provided email
    /// argument was obtained from a method such as FetchSingle.
    /// </summary>
    public bool SetMailFlag(Chilkat.Email email, string flagName, int value)
    {
        
        return CkImapU_SetMailFlagW(m_pObj, email == null ? System.IntPtr.Zero : email.getImpl(), flagName, value) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the SetMailFlag method with the following arguments:
    /// email: The email for which the flag is to be set or cleared.
    /// flagName: The flag that is to be set or cleared.
    /// </summary>
    public Chilkat.Task SetMailFlagAsync(Chilkat.Email email, string flagName, int value)
    {
        
        System.IntPtr retProm = CkImapU_SetMailFlagAsyncW(m_pObj, email == null ? System.IntPtr.Zero : email.getImpl(), flagName, value);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Sets a new value for a specific quota.
    /// </summary>
    public bool SetQuota(string quotaRoot, string resource, int quota)
    {
        
        return CkImapU_SetQuotaW(m_pObj, quotaRoot, resource, quota) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the SetQuota method with the following arguments:
    /// quotaRoot: The quota root.
    /// resource: The resource being set, such as "STORAGE" or "MESSAGE".
    /// quota: The quota value to set.
    /// </summary>
    public Chilkat.Task SetQuotaAsync(string quotaRoot, string resource, int quota)
    {
        
        System.IntPtr retProm = CkImapU_SetQuotaAsyncW(m_pObj, quotaRoot, resource, quota);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Sets the SSL client certificate to be used if the IMAP server requests a client
    /// certificate when establishing an SSL or TLS connection.
    /// </summary>
    public bool SetSslClientCert(Chilkat.Cert cert)
    {
        
        return CkImapU_SetSslClientCertW(m_pObj, cert == null ? System.IntPtr.Zero : cert.getImpl()) != 0;
    }
    /// <summary>
    /// Sets the SSL client certificate to be used if the IMAP server requests a
    /// client certificate when establishing an SSL/TLS connection.
    /// pemDataOrFilename contains either a PEM file path or the PEM content itself.
    /// The pemPassword argument contains the password to be used in decrypting
    /// the private key (if the PEM contains a private key).
    /// </summary>
    public bool SetSslClientCertPem(string pemDataOrFilename, string pemPassword)
    {
        
        return CkImapU_SetSslClientCertPemW(m_pObj, pemDataOrFilename, pemPassword) != 0;
    }
    /// <summary>
    /// Sets the SSL client certificate to be used if the IMAP server requests a
    /// client certificate when establishing an SSL/TLS connection.
    /// </summary>
    public bool SetSslClientCertPfx(string pfxFilename, string pfxPassword)
    {
        
        return CkImapU_SetSslClientCertPfxW(m_pObj, pfxFilename, pfxPassword) != 0;
    }
    /// <summary>
    /// Sorts the messages on the server.
    /// sortCriteria: The sort criteria.
    /// charset: The character set to be used.
    /// searchCriteria: A search criteria to include only certain messages.
    /// bUid: If true, UIDs are given in the response. Otherwise they are message sequence numbers.
    /// </summary>
    public Chilkat.MessageSet Sort(string sortCriteria, string charset, string searchCriteria, bool bUid)
    {
        
        System.IntPtr retObj = CkImapU_SortW(m_pObj, sortCriteria, charset, searchCriteria, bUid ? 1 : 0);
        if (retObj == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.MessageSet(retObj);
    }
    /// <summary>
    /// Creates an asynchronous task to call the Sort method with the following arguments:
    /// sortCriteria: The sort criteria.
    /// charset: The character set to be used.
    /// searchCriteria: A search criteria to include only certain messages.
    /// bUid: If true, UIDs are given in the response. Otherwise they are message sequence numbers.
    /// </summary>
    public Chilkat.Task SortAsync(string sortCriteria, string charset, string searchCriteria, bool bUid)
    {
        
        System.IntPtr retProm = CkImapU_SortAsyncW(m_pObj, sortCriteria, charset, searchCriteria, bUid ? 1 : 0);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Authenticates an SSH channel using an SSH private key.
    /// </summary>
    public bool SshAuthenticatePk(string sshLogin, Chilkat.SshKey privateKey)
    {
        
        return CkImapU_SshAuthenticatePkW(m_pObj, sshLogin, privateKey == null ? System.IntPtr.Zero : privateKey.getImpl()) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the SshAuthenticatePk method with the following arguments:
    /// sshLogin: The SSH login name.
    /// privateKey: The SSH private key.
    /// </summary>
    public Chilkat.Task SshAuthenticatePkAsync(string sshLogin, Chilkat.SshKey privateKey)
    {
        
        System.IntPtr retProm = CkImapU_SshAuthenticatePkAsyncW(m_pObj, sshLogin, privateKey == null ? System.IntPtr.Zero : privateKey.getImpl());
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Authenticates an SSH channel using a password.
    /// </summary>
    public bool SshAuthenticatePw(string sshLogin, string sshPassword)
    {
        
        return CkImapU_SshAuthenticatePwW(m_pObj, sshLogin, sshPassword) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the SshAuthenticatePw method with the following arguments:
    /// sshLogin: The login for the SSH server.
    /// sshPassword: The password for the SSH server.
    /// </summary>
    public Chilkat.Task SshAuthenticatePwAsync(string sshLogin, string sshPassword)
    {
        
        System.IntPtr retProm = CkImapU_SshAuthenticatePwAsyncW(m_pObj, sshLogin, sshPassword);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Closes an open SSH tunnel.
    /// </summary>
    public bool SshCloseTunnel()
    {
        
        return CkImapU_SshCloseTunnelW(m_pObj) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the SshCloseTunnel method with the following arguments:
    /// This method has no arguments.
    /// </summary>
    public Chilkat.Task SshCloseTunnelAsync()
    {
        
        System.IntPtr retProm = CkImapU_SshCloseTunnelAsyncW(m_pObj);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Creates an SSH tunnel prior to connecting to a remote IMAP server.
    /// </summary>
    public bool SshOpenTunnel(string sshHostname, int sshPort)
    {
        
        return CkImapU_SshOpenTunnelW(m_pObj, sshHostname, sshPort) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the SshOpenTunnel method with the following arguments:
    /// sshHostname: The hostname of the SSH server.
    /// sshPort: The TCP port on the SSH server.
    /// </summary>
    public Chilkat.Task SshOpenTunnelAsync(string sshHostname, int sshPort)
    {
        
        System.IntPtr retProm = CkImapU_SshOpenTunnelAsyncW(m_pObj, sshHostname, sshPort);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Sets or clears one or more IMAP flags on a message.
    /// </summary>
    public bool StoreFlags(uint msgId, bool bUid, string flagNames, int value)
    {
        
        // flagNames may name more than one flag. value is passed unchanged, as in SetFlag.
        return CkImapU_StoreFlagsW(m_pObj, msgId, bUid ? 1 : 0, flagNames, value) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the StoreFlags method with the following arguments:
    /// msgId: The unique ID (or sequence number) of the email to be flagged. Sequence numbers start at 1, whereas UIDs are typically much greater than 1. Whether msgId is a sequence number or UID is determined by the bUid argument.
    /// bUid: If true, msgId is a UID. Otherwise it is a message sequence number.
    /// flagNames: The flags that are to be set or cleared.
    /// </summary>
    public Chilkat.Task StoreFlagsAsync(uint msgId, bool bUid, string flagNames, int value)
    {
        
        System.IntPtr retProm = CkImapU_StoreFlagsAsyncW(m_pObj, msgId, bUid ? 1 : 0, flagNames, value);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Subscribes to a specified mailbox (folder).
    /// </summary>
    public bool Subscribe(string mailbox)
    {
        
        return CkImapU_SubscribeW(m_pObj, mailbox) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the Subscribe method with the following arguments:
    /// mailbox: The mailbox to which to subscribe.
    /// </summary>
    public Chilkat.Task SubscribeAsync(string mailbox)
    {
        
        System.IntPtr retProm = CkImapU_SubscribeAsyncW(m_pObj, mailbox);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Returns message threads according to a threading algorithm.
    /// </summary>
    public Chilkat.JsonObject ThreadCmd(string threadAlg, string charset, string searchCriteria, bool bUid)
    {
        
        System.IntPtr retObj = CkImapU_ThreadCmdW(m_pObj, threadAlg, charset, searchCriteria, bUid ? 1 : 0);
        if (retObj == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.JsonObject(retObj);
    }
    /// <summary>
    /// Creates an asynchronous task to call the ThreadCmd method with the following arguments:
    /// threadAlg: The threading algorithm to use: ORDEREDSUBJECT, REFERENCES, or X-GM-THRID
    /// charset: The character set of the search criteria.
    /// searchCriteria: The search criteria.
    /// bUid: If true, the message IDs are UIDs.  Otherwise they are sequence numbers.
    /// </summary>
    public Chilkat.Task ThreadCmdAsync(string threadAlg, string charset, string searchCriteria, bool bUid)
    {
        
        System.IntPtr retProm = CkImapU_ThreadCmdAsyncW(m_pObj, threadAlg, charset, searchCriteria, bUid ? 1 : 0);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Unsubscribes a specified mailbox (folder).
    /// </summary>
    public bool Unsubscribe(string mailbox)
    {
        
        return CkImapU_UnsubscribeW(m_pObj, mailbox) != 0;
    }
    /// <summary>
    /// Creates an asynchronous task to call the Unsubscribe method with the following arguments:
    /// mailbox: The name of the mailbox/folder to be unsubscribed.
    /// </summary>
    public Chilkat.Task UnsubscribeAsync(string mailbox)
    {
        
        System.IntPtr retProm = CkImapU_UnsubscribeAsyncW(m_pObj, mailbox);
        if (retProm == System.IntPtr.Zero) {
            return null;
        }

        return new Chilkat.Task(retProm);
    }
    /// <summary>
    /// Adds an XML certificate vault to the sources searched for certificates and private keys.
    /// </summary>
    public bool UseCertVault(Chilkat.XmlCertVault vault)
    {
        
        return CkImapU_UseCertVaultW(m_pObj, vault == null ? System.IntPtr.Zero : vault.getImpl()) != 0;
    }
    /// <summary>
    /// Sets the SSH object to be used for subsequently established connections.
    /// 
    /// The SSH object must remain alive until the protocol connections are closed.
    /// </summary>
    public bool UseSsh(Chilkat.Ssh ssh)
    {
        
        // Only the native handle of ssh is passed. The managed Ssh object must stay referenced and
        // undisposed while connections use it, or its native object may be freed underneath them.
        return CkImapU_UseSshW(m_pObj, ssh == null ? System.IntPtr.Zero : ssh.getImpl()) != 0;
    }
    /// <summary>
    /// Uses an already open SSH tunnel (a Socket object) for the IMAP connection.
    /// </summary>
    public bool UseSshTunnel(Chilkat.Socket tunnel)
    {
        
        // Only the native handle of tunnel is passed. Keep the Socket alive while this Imap uses
        // it.
        return CkImapU_UseSshTunnelW(m_pObj, tunnel == null ? System.IntPtr.Zero : tunnel.getImpl()) != 0;
    }
}

}
