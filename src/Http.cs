/*
 * Exposes a native HTTP client object to managed code. A constructor either creates the native
 * object or adopts an existing handle. Properties and methods forward that handle, with marshaled
 * arguments, to functions imported from chilkatDnNative. disposeUnmanaged releases the handle
 * once, whether it is reached explicitly or from the finalizer. No setting is cached on the
 * managed side, so each getter queries the native object again. Many operations come in pairs: a
 * blocking call that returns its result directly, and an Async variant that returns a Task
 * wrapping a native task handle. Callback setters give managed delegates to the native object so
 * that native code can call back into managed code.
 */
namespace Chilkat {
using System;
using System.Runtime.InteropServices;

// CLASS: CkHttp
public class Http : CkObject 
    {
        /// <summary>
        /// Both constructors set this to true. It is cleared just before the native dispose call,
        /// so disposeUnmanaged runs its release block at most once per instance, even when the
        /// finalizer runs after an explicit disposal.
        /// </summary>
        private bool m_needDisposal;
        /// <summary>
        /// Native handle passed as the first argument to every instance import below.
        /// disposeUnmanaged resets it to IntPtr.Zero, so any property or method used afterwards
        /// forwards a zero handle, and getImpl returns zero.
        /// </summary>
        private IntPtr m_pObj;
        /// <summary>
        /// These thirteen fields each hold the delegate most recently passed to the matching
        /// set...Cb method. Calling the setter again overwrites the field, so the earlier delegate
        /// loses this reference and can be collected once nothing else refers to it.
        /// </summary>
        private AbortCheck m_abortCheckCb;
        private HttpBeginReceive m_httpBeginReceiveCb;
        private HttpBeginSend m_httpBeginSendCb;
        private HttpChunked m_httpChunkedCb;
        private HttpEndReceive m_httpEndReceiveCb;
        private HttpEndSend m_httpEndSendCb;
        private HttpRedirect m_httpRedirectCb;
        private PercentDone m_percentDoneCb;
        private ProgressInfo m_progressInfoCb;
        private ReceiveRate m_receiveRateCb;
        private SendRate m_sendRateCb;
        /// <summary>
        /// Holds the TaskIdCompleted delegate. Its int parameter has no MarshalAs attribute and so
        /// uses the default marshaling for a 32-bit integer.
        /// </summary>
        private TaskIdCompleted m_taskIdCompletedCb;
        private TextData m_textDataCb;

#region DLLImports
        /// <summary>
        /// Every import binds to chilkatDnNative. CharSet.Unicode makes string parameters marshal
        /// as UTF-16, which the explicit LPWStr attributes on each string argument also state. This
        /// import creates a fresh native object and returns its handle; the default constructor
        /// passes 1 as its only argument.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_Create2W(Int32 bCallbackOwned);
        /// <summary>
        /// Only the IntPtr constructor calls this, on a handle that native code produced rather
        /// than one made through Create2W. The default constructor never makes this call.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_setupReturnedObjCb(IntPtr pObj);
        /// <summary>
        /// Releases the native object behind a handle. In this class only disposeUnmanaged calls
        /// it, and that method passes a local copy of the handle after clearing the field.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_DisposeW(IntPtr handle);
        /// <summary>
        /// Boolean settings travel as Int32 pairs. The get import returns an integer that the
        /// property treats as true when nonzero, and the put import receives 1 for true or 0 for
        /// false.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getAbortCurrentW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putAbortCurrentW(IntPtr pObj, Int32 newVal);
        /// <summary>
        /// String getters are declared to return IntPtr rather than string. A string return type
        /// would make the interop marshaler free the returned buffer with CoTaskMemFree; returning
        /// IntPtr leaves the conversion to ckFromUni in the property.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_acceptW(IntPtr pObj);
        /// <summary>
        /// The setter's string is marshaled as a null-terminated UTF-16 buffer that lasts only for
        /// the call. A null managed string arrives as a null pointer, because the wrapper passes
        /// value through without checking it.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putAcceptW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_acceptCharsetW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putAcceptCharsetW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_acceptLanguageW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putAcceptLanguageW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        /// <summary>
        /// Same Int32 get/put pairing as AbortCurrent. The AllowGzip property converts 1/0 in both
        /// directions, so only true or false can reach native code from managed callers.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getAllowGzipW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putAllowGzipW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getAllowHeaderFoldingW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putAllowHeaderFoldingW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_authSignatureW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putAuthSignatureW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_authTokenW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putAuthTokenW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        /// <summary>
        /// AutoAddHostHeader follows the Boolean pair pattern. Native code can still hand back any
        /// nonzero integer, which the getter reports as true.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getAutoAddHostHeaderW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putAutoAddHostHeaderW(IntPtr pObj, Int32 newVal);
        /// <summary>
        /// The AWS string settings from here through awsSubResources share one shape: an
        /// IntPtr-returning getter and a put taking an LPWStr. Each secret exists as a marshaled
        /// UTF-16 copy only while its call runs.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_awsAccessKeyW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putAwsAccessKeyW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_awsEndpointW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putAwsEndpointW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_awsRegionW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putAwsRegionW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_awsSecretKeyW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putAwsSecretKeyW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_awsSessionTokenW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putAwsSessionTokenW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        /// <summary>
        /// Unlike most AWS settings, the signature version is a plain Int32. The
        /// AwsSignatureVersion property forwards it unchanged in both directions, with no managed
        /// range check.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getAwsSignatureVersionW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putAwsSignatureVersionW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_awsSubResourcesW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putAwsSubResourcesW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        /// <summary>
        /// The throttle values are plain Int32s with no managed clamping, so a negative or zero
        /// value reaches native code exactly as the caller supplied it.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getBandwidthThrottleDownW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putBandwidthThrottleDownW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getBandwidthThrottleUpW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putBandwidthThrottleUpW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getBasicAuthW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putBasicAuthW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_clientIpAddressW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putClientIpAddressW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        /// <summary>
        /// Only a get import exists for the connect failure reason, matching the read-only
        /// ConnectFailReason property. The integer is returned as native code reports it, with no
        /// mapping.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getConnectFailReasonW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_connectionW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putConnectionW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getConnectTimeoutW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putConnectTimeoutW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_cookieDirW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putCookieDirW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_debugLogFilePathW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putDebugLogFilePathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getDefaultFreshPeriodW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putDefaultFreshPeriodW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getDigestAuthW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putDigestAuthW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getEnableSecretsW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putEnableSecretsW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getFetchFromCacheW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putFetchFromCacheW(IntPtr pObj, Int32 newVal);
        /// <summary>
        /// finalRedirectUrl has no put counterpart; FinalRedirectUrl is read-only and converts the
        /// returned pointer with ckFromUni.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_finalRedirectUrlW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getFollowRedirectsW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putFollowRedirectsW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getFreshnessAlgorithmW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putFreshnessAlgorithmW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getHeartbeatMsW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putHeartbeatMsW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getIgnoreMustRevalidateW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putIgnoreMustRevalidateW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getIgnoreNoCacheW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putIgnoreNoCacheW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getKeepResponseBodyW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putKeepResponseBodyW(IntPtr pObj, Int32 newVal);
        /// <summary>
        /// The four last-content and last-error getters starting here have no put imports. They
        /// back read-only string properties that report native state after an operation.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_lastContentTypeW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_lastErrorHtmlW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_lastErrorTextW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_lastErrorXmlW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getLastFromCacheW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_lastHeaderW(IntPtr pObj);
        /// <summary>
        /// LastMethodSuccess is one of the few Last-prefixed values with a put import, so the
        /// managed property can overwrite the flag as well as read it.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getLastMethodSuccessW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putLastMethodSuccessW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_lastModDateW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_lastResponseBodyW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_lastResponseHeaderW(IntPtr pObj);
        /// <summary>
        /// The last status is returned as a raw Int32; LastStatus passes it through without
        /// conversion. LastStatusText is a separate string getter two imports below.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getLastStatusW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_lastStatusTextW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getLMFactorW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putLMFactorW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_loginW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putLoginW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_loginDomainW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putLoginDomainW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getMaxConnectionsW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putMaxConnectionsW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getMaxFreshPeriodW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putMaxFreshPeriodW(IntPtr pObj, Int32 newVal);
        /// <summary>
        /// MaxResponseSize is the only setting imported as UInt32. Values above Int32.MaxValue
        /// therefore round-trip unchanged, for example 3,000,000,000, which would not fit in an
        /// Int32.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern UInt32 CkHttpU_getMaxResponseSizeW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putMaxResponseSizeW(IntPtr pObj, UInt32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getMaxUrlLenW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putMaxUrlLenW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getMimicFireFoxW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putMimicFireFoxW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getMimicIEW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putMimicIEW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getMinFreshPeriodW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putMinFreshPeriodW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getNegotiateAuthW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putNegotiateAuthW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getNtlmAuthW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putNtlmAuthW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getNumCacheLevelsW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putNumCacheLevelsW(IntPtr pObj, Int32 newVal);
        /// <summary>
        /// NumCacheRoots has a getter only. It pairs with GetCacheRoot, which takes an index, and
        /// AddCacheRoot, which appends a directory.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getNumCacheRootsW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getOAuth1W(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putOAuth1W(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getOAuthBodyHashW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putOAuthBodyHashW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_oAuthCallbackW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putOAuthCallbackW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_oAuthConsumerKeyW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putOAuthConsumerKeyW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_oAuthConsumerSecretW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putOAuthConsumerSecretW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_oAuthRealmW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putOAuthRealmW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_oAuthSigMethodW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putOAuthSigMethodW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_oAuthTokenW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putOAuthTokenW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_oAuthTokenSecretW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putOAuthTokenSecretW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_oAuthVerifierW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putOAuthVerifierW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_passwordW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putPasswordW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getPercentDoneScaleW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putPercentDoneScaleW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getPreferIpv6W(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putPreferIpv6W(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_proxyAuthMethodW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putProxyAuthMethodW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getProxyDirectTlsW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putProxyDirectTlsW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_proxyDomainW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putProxyDomainW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_proxyLoginW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putProxyLoginW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_proxyLoginDomainW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putProxyLoginDomainW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_proxyPasswordW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putProxyPasswordW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getProxyPortW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putProxyPortW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getReadTimeoutW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putReadTimeoutW(IntPtr pObj, Int32 newVal);
        /// <summary>
        /// ReceivedCertReq is read-only, imported as Int32 and read through the nonzero-means-true
        /// conversion.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getReceivedCertReqW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_redirectVerbW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putRedirectVerbW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_refererW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putRefererW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_requiredContentTypeW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putRequiredContentTypeW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getRequireHostnameMatchW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putRequireHostnameMatchW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getRequireSslCertVerifyW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putRequireSslCertVerifyW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getSaveCookiesW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putSaveCookiesW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getSendBufferSizeW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putSendBufferSizeW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getSendCookiesW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putSendCookiesW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_sessionLogFilenameW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putSessionLogFilenameW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_sniHostnameW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putSniHostnameW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_socksHostnameW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putSocksHostnameW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_socksPasswordW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putSocksPasswordW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getSocksPortW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putSocksPortW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_socksUsernameW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putSocksUsernameW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getSocksVersionW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putSocksVersionW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getSoRcvBufW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putSoRcvBufW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getSoSndBufW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putSoSndBufW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_sslAllowedCiphersW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putSslAllowedCiphersW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_sslProtocolW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putSslProtocolW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_streamResponseBodyPathW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putStreamResponseBodyPathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        /// <summary>
        /// tlsCipherSuite has no put import. TlsCipherSuite is a read-only string property, unlike
        /// TlsPinSet, which follows it with both get and put.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_tlsCipherSuiteW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_tlsPinSetW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putTlsPinSetW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        /// <summary>
        /// tlsVersion and, further down, versionW are getters only; their properties expose no
        /// setter.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_tlsVersionW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_uncommonOptionsW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putUncommonOptionsW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getUpdateCacheW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putUpdateCacheW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getUseIEProxyW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putUseIEProxyW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_userAgentW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putUserAgentW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getVerboseLoggingW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_putVerboseLoggingW(IntPtr pObj, Int32 newVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_versionW(IntPtr pObj);
        /// <summary>
        /// WasRedirected is read-only and imported as Int32 like the other Boolean flags.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_getWasRedirectedW(IntPtr pObj);
        /// <summary>
        /// AddCacheRoot returns void, so the managed method has no result to report and passes dir
        /// through unchecked.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_AddCacheRootW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string dir);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_ClearHeadersW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_ClearInMemoryCookiesW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_ClearUrlVarsW(IntPtr pObj);
        /// <summary>
        /// Blocking method imports return an Int32 status, which the wrappers compare against zero
        /// to produce a Boolean.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_CloseAllConnectionsW(IntPtr pObj);
        /// <summary>
        /// Async imports return IntPtr. The wrappers treat IntPtr.Zero as "no task created" and
        /// otherwise wrap the pointer in a Task.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_CloseAllConnectionsAsyncW(IntPtr pObj);
        /// <summary>
        /// Object arguments go across as raw handles taken from the argument wrappers' getImpl, so
        /// native code works on the caller's own objects rather than on copies made here.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_CreateOcspRequestW(IntPtr pObj, IntPtr requestDetails, IntPtr ocspRequest);
        /// <summary>
        /// Two Boolean options, addNonce and reqTsaCert, cross as Int32 flags in the middle of the
        /// parameter list, between the string arguments and the output object handle.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_CreateTimestampRequestW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string hashAlg, [MarshalAs(UnmanagedType.LPWStr)] string hashVal, [MarshalAs(UnmanagedType.LPWStr)] string reqPolicyOid, Int32 addNonce, Int32 reqTsaCert, IntPtr timestampToken);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_DnsCacheClearW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_DownloadW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string localFilePath);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_DownloadAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string localFilePath);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_DownloadAppendW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string appendToPath);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_DownloadAppendAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string appendToPath);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_DownloadBdW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr binData);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_DownloadBdAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr binData);
        /// <summary>
        /// downloadHashW returns a string pointer that DownloadHash converts with ckFromUni. Its
        /// Async twin returns a task handle instead.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_downloadHashW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string hashAlgorithm, [MarshalAs(UnmanagedType.LPWStr)] string encoding);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_DownloadHashAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string hashAlgorithm, [MarshalAs(UnmanagedType.LPWStr)] string encoding);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_DownloadSbW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string charset, IntPtr sb);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_DownloadSbAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string charset, IntPtr sb);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_extractMetaRefreshUrlW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string htmlContent);
        /// <summary>
        /// This entry point returns a string pointer and takes the certificate as a handle and the
        /// lifetime numSec as a plain Int32.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_g_SvcOauthAccessTokenW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string iss, [MarshalAs(UnmanagedType.LPWStr)] string scope, [MarshalAs(UnmanagedType.LPWStr)] string subEmail, Int32 numSec, IntPtr cert);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_G_SvcOauthAccessTokenAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string iss, [MarshalAs(UnmanagedType.LPWStr)] string scope, [MarshalAs(UnmanagedType.LPWStr)] string subEmail, Int32 numSec, IntPtr cert);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_g_SvcOauthAccessToken2W(IntPtr pObj, IntPtr claimParams, Int32 numSec, IntPtr cert);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_G_SvcOauthAccessToken2AsyncW(IntPtr pObj, IntPtr claimParams, Int32 numSec, IntPtr cert);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_genTimeStampW(IntPtr pObj);
        /// <summary>
        /// Takes an Int32 index that GetCacheRoot forwards without bounds checking against
        /// NumCacheRoots.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_getCacheRootW(IntPtr pObj, Int32 index);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_getCookieXmlW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string domain);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_getDomainW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_GetHeadW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_GetHeadAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url);
        /// <summary>
        /// Returns nothing; the JSON object handle passed in is the only route for GetLastJsonData
        /// to deliver data back.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_GetLastJsonDataW(IntPtr pObj, IntPtr json);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_getRequestHeaderW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string name);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_GetServerCertW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string domain, Int32 port, IntPtr cert);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_GetServerCertAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string domain, Int32 port, IntPtr cert);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_GetServerSslCertW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string domain, Int32 port);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_GetServerSslCertAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string domain, Int32 port);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_getUrlPathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_HasRequestHeaderW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string name);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_HttpBdW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr bd, [MarshalAs(UnmanagedType.LPWStr)] string contentType, IntPtr response);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_HttpBdAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr bd, [MarshalAs(UnmanagedType.LPWStr)] string contentType, IntPtr response);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_HttpBinaryW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr byteData, [MarshalAs(UnmanagedType.LPWStr)] string contentType, IntPtr response);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_HttpBinaryAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr byteData, [MarshalAs(UnmanagedType.LPWStr)] string contentType, IntPtr response);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_HttpFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string localFilePath, [MarshalAs(UnmanagedType.LPWStr)] string contentType, IntPtr response);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_HttpFileAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string localFilePath, [MarshalAs(UnmanagedType.LPWStr)] string contentType, IntPtr response);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_HttpJsonW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr json, [MarshalAs(UnmanagedType.LPWStr)] string contentType, IntPtr response);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_HttpJsonAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr json, [MarshalAs(UnmanagedType.LPWStr)] string contentType, IntPtr response);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_HttpNoBodyW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr response);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_HttpNoBodyAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr response);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_HttpParamsW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr json, IntPtr response);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_HttpParamsAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr json, IntPtr response);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_HttpReqW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr request, IntPtr response);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_HttpReqAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr request, IntPtr response);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_HttpSbW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr sb, [MarshalAs(UnmanagedType.LPWStr)] string charset, [MarshalAs(UnmanagedType.LPWStr)] string contentType, IntPtr response);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_HttpSbAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr sb, [MarshalAs(UnmanagedType.LPWStr)] string charset, [MarshalAs(UnmanagedType.LPWStr)] string contentType, IntPtr response);
        /// <summary>
        /// Unlike HttpReq, this takes the target split into domain, port and an Int32 ssl flag, not
        /// a URL string.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_HttpSReqW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string domain, Int32 port, Int32 ssl, IntPtr request, IntPtr response);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_HttpSReqAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string domain, Int32 port, Int32 ssl, IntPtr request, IntPtr response);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_HttpStrW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string bodyStr, [MarshalAs(UnmanagedType.LPWStr)] string charset, [MarshalAs(UnmanagedType.LPWStr)] string contentType, IntPtr response);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_HttpStrAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string bodyStr, [MarshalAs(UnmanagedType.LPWStr)] string charset, [MarshalAs(UnmanagedType.LPWStr)] string contentType, IntPtr response);
        /// <summary>
        /// LastJsonDataW returns an object handle, which LastJsonData wraps in a new JsonObject
        /// unless it is IntPtr.Zero.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_LastJsonDataW(IntPtr pObj);
        /// <summary>
        /// Takes a task handle and returns an Int32 status, which LoadTaskCaller turns into a
        /// Boolean.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_LoadTaskCallerW(IntPtr pObj, IntPtr task);
        /// <summary>
        /// OcspCheck's Int32 result is handed to callers as an int, not converted to a Boolean, so
        /// any code value survives.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_OcspCheckW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string domain, Int32 port);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_OcspCheckAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string domain, Int32 port);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_ParseOcspReplyW(IntPtr pObj, IntPtr ocspReply, IntPtr replyData);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_PBinaryW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr byteData, [MarshalAs(UnmanagedType.LPWStr)] string contentType, Int32 md5, Int32 gzip);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_PBinaryAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr byteData, [MarshalAs(UnmanagedType.LPWStr)] string contentType, Int32 md5, Int32 gzip);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_PBinaryBdW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr data, [MarshalAs(UnmanagedType.LPWStr)] string contentType, Int32 md5, Int32 gzip);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_PBinaryBdAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr data, [MarshalAs(UnmanagedType.LPWStr)] string contentType, Int32 md5, Int32 gzip);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_PFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string localFilePath, [MarshalAs(UnmanagedType.LPWStr)] string contentType, Int32 md5, Int32 gzip);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_PFileAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string localFilePath, [MarshalAs(UnmanagedType.LPWStr)] string contentType, Int32 md5, Int32 gzip);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_postBinaryW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr byteData, [MarshalAs(UnmanagedType.LPWStr)] string contentType, Int32 md5, Int32 gzip);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_PostBinaryAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr byteData, [MarshalAs(UnmanagedType.LPWStr)] string contentType, Int32 md5, Int32 gzip);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_PostJsonW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string jsonText);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_PostJsonAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string jsonText);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_PostJson2W(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string contentType, [MarshalAs(UnmanagedType.LPWStr)] string jsonText);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_PostJson2AsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string contentType, [MarshalAs(UnmanagedType.LPWStr)] string jsonText);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_PostJson3W(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string contentType, IntPtr json);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_PostJson3AsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string contentType, IntPtr json);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_PostUrlEncodedW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr req);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_PostUrlEncodedAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr req);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_PostXmlW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string endpointUrl, [MarshalAs(UnmanagedType.LPWStr)] string xmlContent, [MarshalAs(UnmanagedType.LPWStr)] string xmlCharset);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_PostXmlAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string endpointUrl, [MarshalAs(UnmanagedType.LPWStr)] string xmlContent, [MarshalAs(UnmanagedType.LPWStr)] string xmlCharset);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_PTextW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string textData, [MarshalAs(UnmanagedType.LPWStr)] string charset, [MarshalAs(UnmanagedType.LPWStr)] string contentType, Int32 md5, Int32 gzip);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_PTextAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string textData, [MarshalAs(UnmanagedType.LPWStr)] string charset, [MarshalAs(UnmanagedType.LPWStr)] string contentType, Int32 md5, Int32 gzip);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_PTextSbW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr textData, [MarshalAs(UnmanagedType.LPWStr)] string charset, [MarshalAs(UnmanagedType.LPWStr)] string contentType, Int32 md5, Int32 gzip);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_PTextSbAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr textData, [MarshalAs(UnmanagedType.LPWStr)] string charset, [MarshalAs(UnmanagedType.LPWStr)] string contentType, Int32 md5, Int32 gzip);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_putBinaryW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr byteData, [MarshalAs(UnmanagedType.LPWStr)] string contentType, Int32 md5, Int32 gzip);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_PutBinaryAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr byteData, [MarshalAs(UnmanagedType.LPWStr)] string contentType, Int32 md5, Int32 gzip);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_putTextW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string textData, [MarshalAs(UnmanagedType.LPWStr)] string charset, [MarshalAs(UnmanagedType.LPWStr)] string contentType, Int32 md5, Int32 gzip);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_PutTextAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string textData, [MarshalAs(UnmanagedType.LPWStr)] string charset, [MarshalAs(UnmanagedType.LPWStr)] string contentType, Int32 md5, Int32 gzip);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_quickDeleteStrW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_QuickDeleteStrAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url);
        /// <summary>
        /// The third argument is a native byte holder that QuickGet allocates before the call and
        /// reads back afterwards.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_QuickGetW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr pRetVal);
        /// <summary>
        /// The Async form takes no byte holder, unlike QuickGetW, so the caller allocates no output
        /// buffer for it.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_QuickGetAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_QuickGetBdW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr binData);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_QuickGetBdAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr binData);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_QuickGetObjW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_QuickGetObjAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_QuickGetSbW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr sbContent);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_QuickGetSbAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr sbContent);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_quickGetStrW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_QuickGetStrAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_quickPutStrW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_QuickPutStrAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_QuickRequestW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_QuickRequestAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_QuickRequestParamsW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr json);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_QuickRequestParamsAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string verb, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr json);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_RemoveRequestHeaderW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string name);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_renderGetW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_ResumeDownloadW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string targetFilename);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_ResumeDownloadAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, [MarshalAs(UnmanagedType.LPWStr)] string targetFilename);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_ResumeDownloadBdW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr binData);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_ResumeDownloadBdAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url, IntPtr binData);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_S3_CreateBucketW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string bucketPath);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_S3_CreateBucketAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string bucketPath);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_S3_DeleteBucketW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string bucketPath);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_S3_DeleteBucketAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string bucketPath);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_S3_DeleteMultipleObjectsW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string bucketName, IntPtr objectNames);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_S3_DeleteMultipleObjectsAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string bucketName, IntPtr objectNames);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_S3_DeleteObjectW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string bucketPath, [MarshalAs(UnmanagedType.LPWStr)] string objectName);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_S3_DeleteObjectAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string bucketPath, [MarshalAs(UnmanagedType.LPWStr)] string objectName);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_S3_DeleteObjectsW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string bucketName, IntPtr objectNames, IntPtr jsonResponse);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_S3_DeleteObjectsAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string bucketName, IntPtr objectNames, IntPtr jsonResponse);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_S3_DownloadBdW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string bucketPath, [MarshalAs(UnmanagedType.LPWStr)] string objectName, IntPtr bd);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_S3_DownloadBdAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string bucketPath, [MarshalAs(UnmanagedType.LPWStr)] string objectName, IntPtr bd);
        /// <summary>
        /// Like QuickGetW, this receives a byte holder allocated by S3_DownloadBytes before the
        /// call.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_S3_DownloadBytesW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string bucketPath, [MarshalAs(UnmanagedType.LPWStr)] string objectName, IntPtr pRetVal);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_S3_DownloadBytesAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string bucketPath, [MarshalAs(UnmanagedType.LPWStr)] string objectName);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_S3_DownloadFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string bucketPath, [MarshalAs(UnmanagedType.LPWStr)] string objectName, [MarshalAs(UnmanagedType.LPWStr)] string localFilePath);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_S3_DownloadFileAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string bucketPath, [MarshalAs(UnmanagedType.LPWStr)] string objectName, [MarshalAs(UnmanagedType.LPWStr)] string localFilePath);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_s3_DownloadStringW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string bucketPath, [MarshalAs(UnmanagedType.LPWStr)] string objectName, [MarshalAs(UnmanagedType.LPWStr)] string charset);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_S3_DownloadStringAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string bucketPath, [MarshalAs(UnmanagedType.LPWStr)] string objectName, [MarshalAs(UnmanagedType.LPWStr)] string charset);
        /// <summary>
        /// Returns a raw Int32 that S3_FileExists passes through unchanged, so it can carry more
        /// than a yes/no answer.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_S3_FileExistsW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string bucketPath, [MarshalAs(UnmanagedType.LPWStr)] string objectName);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_S3_FileExistsAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string bucketPath, [MarshalAs(UnmanagedType.LPWStr)] string objectName);
        /// <summary>
        /// The expiry arrives as a date-time object handle rather than as a number of seconds.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_s3_GenerateUrlW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string bucket, [MarshalAs(UnmanagedType.LPWStr)] string path, IntPtr expire);
        /// <summary>
        /// useHttps crosses as an Int32 flag between the Boolean-free string arguments, and
        /// numSecondsValid as a plain Int32.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_s3_GenerateUrlV4W(IntPtr pObj, Int32 useHttps, [MarshalAs(UnmanagedType.LPWStr)] string bucketName, [MarshalAs(UnmanagedType.LPWStr)] string path, Int32 numSecondsValid, [MarshalAs(UnmanagedType.LPWStr)] string awsService);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_s3_GenPresignedUrlW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string httpVerb, Int32 useHttps, [MarshalAs(UnmanagedType.LPWStr)] string bucketName, [MarshalAs(UnmanagedType.LPWStr)] string path, Int32 numSecondsValid, [MarshalAs(UnmanagedType.LPWStr)] string awsService);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_s3_ListBucketObjectsW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string bucketPath);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_S3_ListBucketObjectsAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string bucketPath);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_s3_ListBucketsW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_S3_ListBucketsAsyncW(IntPtr pObj);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_S3_UploadBdW(IntPtr pObj, IntPtr bd, [MarshalAs(UnmanagedType.LPWStr)] string contentType, [MarshalAs(UnmanagedType.LPWStr)] string bucketPath, [MarshalAs(UnmanagedType.LPWStr)] string objectName);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_S3_UploadBdAsyncW(IntPtr pObj, IntPtr bd, [MarshalAs(UnmanagedType.LPWStr)] string contentType, [MarshalAs(UnmanagedType.LPWStr)] string bucketPath, [MarshalAs(UnmanagedType.LPWStr)] string objectName);
        /// <summary>
        /// contentBytes is a native byte holder built by ckByteData from the managed array, not the
        /// array itself.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_S3_UploadBytesW(IntPtr pObj, IntPtr contentBytes, [MarshalAs(UnmanagedType.LPWStr)] string contentType, [MarshalAs(UnmanagedType.LPWStr)] string bucketPath, [MarshalAs(UnmanagedType.LPWStr)] string objectName);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_S3_UploadBytesAsyncW(IntPtr pObj, IntPtr contentBytes, [MarshalAs(UnmanagedType.LPWStr)] string contentType, [MarshalAs(UnmanagedType.LPWStr)] string bucketPath, [MarshalAs(UnmanagedType.LPWStr)] string objectName);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_S3_UploadFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string localFilePath, [MarshalAs(UnmanagedType.LPWStr)] string contentType, [MarshalAs(UnmanagedType.LPWStr)] string bucketPath, [MarshalAs(UnmanagedType.LPWStr)] string objectName);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_S3_UploadFileAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string localFilePath, [MarshalAs(UnmanagedType.LPWStr)] string contentType, [MarshalAs(UnmanagedType.LPWStr)] string bucketPath, [MarshalAs(UnmanagedType.LPWStr)] string objectName);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_S3_UploadStringW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string objectContent, [MarshalAs(UnmanagedType.LPWStr)] string charset, [MarshalAs(UnmanagedType.LPWStr)] string contentType, [MarshalAs(UnmanagedType.LPWStr)] string bucketPath, [MarshalAs(UnmanagedType.LPWStr)] string objectName);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_S3_UploadStringAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string objectContent, [MarshalAs(UnmanagedType.LPWStr)] string charset, [MarshalAs(UnmanagedType.LPWStr)] string contentType, [MarshalAs(UnmanagedType.LPWStr)] string bucketPath, [MarshalAs(UnmanagedType.LPWStr)] string objectName);
        /// <summary>
        /// Pairs a key id string with a private key handle and returns an Int32 status.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_SetAuthPrivateKeyW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string publicKeyId, IntPtr privKey);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_SetAuthTokenSbW(IntPtr pObj, IntPtr sb);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_SetCookieXmlW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string domain, [MarshalAs(UnmanagedType.LPWStr)] string cookieXml);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_SetDPoPKeyW(IntPtr pObj, IntPtr privKey);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_SetOAuthRsaKeyW(IntPtr pObj, IntPtr privKey);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_SetRequestHeaderW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string headerFieldName, [MarshalAs(UnmanagedType.LPWStr)] string headerFieldValue);
        /// <summary>
        /// The password arrives as a handle to a SecureString wrapper, so no plain string crosses
        /// the boundary in this call.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_SetSecurePasswordW(IntPtr pObj, IntPtr password);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_SetSslCertRequirementW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string reqName, [MarshalAs(UnmanagedType.LPWStr)] string reqValue);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_SetSslClientCertW(IntPtr pObj, IntPtr cert);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_SetSslClientCertPemW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string pemDataOrPath, [MarshalAs(UnmanagedType.LPWStr)] string pemPassword);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_SetSslClientCertPfxW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string pfxPath, [MarshalAs(UnmanagedType.LPWStr)] string pfxPassword);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_SetUrlVarW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_SharePointOnlineAuthW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string siteUrl, [MarshalAs(UnmanagedType.LPWStr)] string username, IntPtr password, IntPtr extraInfo);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_SharePointOnlineAuthAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string siteUrl, [MarshalAs(UnmanagedType.LPWStr)] string username, IntPtr password, IntPtr extraInfo);
        /// <summary>
        /// SleepMs passes millisec straight through; the call blocks the calling thread inside
        /// native code.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_SleepMsW(IntPtr pObj, Int32 millisec);
        /// <summary>
        /// Returns a response object handle, not a status; SynchronousRequest turns IntPtr.Zero
        /// into null.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_SynchronousRequestW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string domain, Int32 port, Int32 ssl, IntPtr req);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_SynchronousRequestAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string domain, Int32 port, Int32 ssl, IntPtr req);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_urlDecodeW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string str);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_urlEncodeW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string str);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern Int32 CkHttpU_VerifyTimestampReplyW(IntPtr pObj, IntPtr timestampReply, IntPtr tsaCert);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_xmlRpcW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string urlEndpoint, [MarshalAs(UnmanagedType.LPWStr)] string xmlIn);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_XmlRpcAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string urlEndpoint, [MarshalAs(UnmanagedType.LPWStr)] string xmlIn);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_xmlRpcPutW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string urlEndpoint, [MarshalAs(UnmanagedType.LPWStr)] string xmlIn);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern IntPtr CkHttpU_XmlRpcPutAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string urlEndpoint, [MarshalAs(UnmanagedType.LPWStr)] string xmlIn);
        /// <summary>
        /// Each setFn import takes a delegate type declared in this class. The marshaler converts
        /// it to an unmanaged function pointer using the default calling convention, since no
        /// UnmanagedFunctionPointer attribute is applied.
        /// </summary>
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_setFnAbortCheckW(IntPtr pObj, AbortCheck delegateFn);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_setFnHttpBeginReceiveW(IntPtr pObj, HttpBeginReceive delegateFn);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_setFnHttpBeginSendW(IntPtr pObj, HttpBeginSend delegateFn);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_setFnHttpChunkedW(IntPtr pObj, HttpChunked delegateFn);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_setFnHttpEndReceiveW(IntPtr pObj, HttpEndReceive delegateFn);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_setFnHttpEndSendW(IntPtr pObj, HttpEndSend delegateFn);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_setFnHttpRedirectW(IntPtr pObj, HttpRedirect delegateFn);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_setFnPercentDoneW(IntPtr pObj, PercentDone delegateFn);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_setFnProgressInfoW(IntPtr pObj, ProgressInfo delegateFn);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_setFnReceiveRateW(IntPtr pObj, ReceiveRate delegateFn);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_setFnSendRateW(IntPtr pObj, SendRate delegateFn);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_setFnTaskIdCompletedW(IntPtr pObj, TaskIdCompleted delegateFn);
        [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
        private static extern void CkHttpU_setFnTextDataW(IntPtr pObj, TextData delegateFn);
#endregion


		// *******************************************************************
		// Constructor and Destructor
		// *******************************************************************

        public Http()
            {
            // Passes 1 for the bCallbackOwned parameter when creating a brand-new native object.
            m_pObj = CkHttpU_Create2W(1);
            // The new handle belongs to this wrapper, so it must eventually be released through
            // disposeUnmanaged.
            m_needDisposal = true;
            }

        /// <summary>
        /// Adopts a handle produced elsewhere. The wrapper takes ownership and will release it like
        /// one it created.
        /// </summary>
        public Http(IntPtr p)
            {
            m_pObj = p;
            // An adopted handle is released exactly like a created one; nothing here marks it as
            // borrowed.
            m_needDisposal = true;
            // Performs the native setup for returned objects immediately, before any property or
            // method can use the handle. The default constructor skips this step.
            CkHttpU_setupReturnedObjCb(m_pObj);
            }

        /// <summary>
        /// Overrides the base-class release hook. The flag check makes repeated calls harmless,
        /// because only the first call reaches DisposeW.
        /// </summary>
        protected override void disposeUnmanaged()
            {
            if (m_needDisposal == true)
                {
                // Clearing the flag before the native call means a second entry, such as the
                // finalizer after an explicit disposal, skips the block.
                m_needDisposal = false;
                // The handle is copied to a local so the field can be cleared before the native
                // release runs.
                IntPtr tempObj = m_pObj;
                // After this line the field never holds a released handle; later calls forward
                // IntPtr.Zero instead.
                m_pObj = IntPtr.Zero;
                CkHttpU_DisposeW(tempObj);
                }
            }

        /// <summary>
        /// The finalizer releases the native object when the instance was never disposed
        /// explicitly. If it was, the cleared flag makes this a no-op.
        /// </summary>
        ~Http()
            {
            disposeUnmanaged();
            }

        /// <summary>
        /// Exposes the raw handle so that other code can pass this object to native functions. It
        /// returns IntPtr.Zero after disposal.
        /// </summary>
        public IntPtr getImpl()
            {
            return m_pObj;
            }


		// *******************************************************************
		// Public Methods
		// *******************************************************************


        // callbacks, events, delegate types
        public delegate void AbortCheck([MarshalAs(UnmanagedType.Bool)] out bool abort);
        /// <summary>
        /// The parameterless notification delegates starting here carry no data; native code only
        /// signals that a stage was reached.
        /// </summary>
        public delegate void HttpBeginReceive();
        public delegate void HttpBeginSend();
        public delegate void HttpChunked();
        /// <summary>
        /// The success flag is marshaled as a 4-byte Win32 BOOL because of UnmanagedType.Bool.
        /// </summary>
        public delegate void HttpEndReceive([MarshalAs(UnmanagedType.Bool)] bool success);
        public delegate void HttpEndSend([MarshalAs(UnmanagedType.Bool)] bool success);
        /// <summary>
        /// Receives both URLs as UTF-16 strings and writes abort through an out BOOL, so the
        /// handler must assign it before returning.
        /// </summary>
        public delegate void HttpRedirect([MarshalAs(UnmanagedType.LPWStr)] string originalUrl,[MarshalAs(UnmanagedType.LPWStr)] string redirectUrl,[MarshalAs(UnmanagedType.Bool)] out bool abort);
        /// <summary>
        /// pctDone is a 32-bit integer (I4); abort is an out BOOL the handler must set.
        /// </summary>
        public delegate void PercentDone([MarshalAs(UnmanagedType.I4)] int pctDone,[MarshalAs(UnmanagedType.Bool)] out bool abort);
        /// <summary>
        /// Delivers a name/value pair of UTF-16 strings; nothing is returned to native code.
        /// </summary>
        public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)] string name,[MarshalAs(UnmanagedType.LPWStr)] string value);
        /// <summary>
        /// byteCount is 64-bit (I8), so totals past Int32.MaxValue fit. For example, 3,000,000,000
        /// bytes exceeds 2,147,483,647 but is a valid long. The rate is an unsigned 32-bit value.
        /// </summary>
        public delegate void ReceiveRate([MarshalAs(UnmanagedType.I8)] long byteCount,[MarshalAs(UnmanagedType.U4)] UInt32 bytesPerSec);
        /// <summary>
        /// Same layout as ReceiveRate: a 64-bit running count and an unsigned 32-bit
        /// bytes-per-second value.
        /// </summary>
        public delegate void SendRate([MarshalAs(UnmanagedType.I8)] long byteCount,[MarshalAs(UnmanagedType.U4)] UInt32 bytesPerSec);
        /// <summary>
        /// Only a task id arrives, so the handler must map the id to its own Task object if it
        /// needs one.
        /// </summary>
        public delegate void TaskIdCompleted(int taskId);
        /// <summary>
        /// Carries one UTF-16 string and returns nothing.
        /// </summary>
        public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)] string data);


        // callback setup methods
        public void setAbortCheckCb(AbortCheck callbackObj)
            { m_abortCheckCb = callbackObj; CkHttpU_setFnAbortCheckW(m_pObj, callbackObj); }
        /// <summary>
        /// Each setter passes the delegate to native code and keeps a reference to it, so the
        /// garbage collector cannot collect it while native code still holds the function pointer.
        /// </summary>
        public void setHttpBeginReceiveCb(HttpBeginReceive callbackObj)
            { m_httpBeginReceiveCb = callbackObj; CkHttpU_setFnHttpBeginReceiveW(m_pObj, callbackObj); }
        /// <summary>
        /// The field is assigned before the native registration, so the reference already exists
        /// when native code first holds the pointer.
        /// </summary>
        public void setHttpBeginSendCb(HttpBeginSend callbackObj)
            { m_httpBeginSendCb = callbackObj; CkHttpU_setFnHttpBeginSendW(m_pObj, callbackObj); }
        /// <summary>
        /// Each setter replaces only its own field and registration; the other callbacks are left
        /// as they were.
        /// </summary>
        public void setHttpChunkedCb(HttpChunked callbackObj)
            { m_httpChunkedCb = callbackObj; CkHttpU_setFnHttpChunkedW(m_pObj, callbackObj); }
        /// <summary>
        /// The wrapper does not check the delegate for null; whatever is given is stored and
        /// forwarded.
        /// </summary>
        public void setHttpEndReceiveCb(HttpEndReceive callbackObj)
            { m_httpEndReceiveCb = callbackObj; CkHttpU_setFnHttpEndReceiveW(m_pObj, callbackObj); }
        /// <summary>
        /// Same store-then-register order as the other setters, keeping the delegate reachable from
        /// the moment native code holds its pointer.
        /// </summary>
        public void setHttpEndSendCb(HttpEndSend callbackObj)
            { m_httpEndSendCb = callbackObj; CkHttpU_setFnHttpEndSendW(m_pObj, callbackObj); }
        /// <summary>
        /// The redirect handler registered here receives both URLs and sets abort through its out
        /// parameter.
        /// </summary>
        public void setHttpRedirectCb(HttpRedirect callbackObj)
            { m_httpRedirectCb = callbackObj; CkHttpU_setFnHttpRedirectW(m_pObj, callbackObj); }
        /// <summary>
        /// Stores the PercentDone handler, whose out abort parameter lets it report a stop request
        /// each time it is invoked.
        /// </summary>
        public void setPercentDoneCb(PercentDone callbackObj)
            { m_percentDoneCb = callbackObj; CkHttpU_setFnPercentDoneW(m_pObj, callbackObj); }
        /// <summary>
        /// Stores the ProgressInfo handler for name/value progress strings.
        /// </summary>
        public void setProgressInfoCb(ProgressInfo callbackObj)
            { m_progressInfoCb = callbackObj; CkHttpU_setFnProgressInfoW(m_pObj, callbackObj); }
        /// <summary>
        /// Stores the receive-rate handler; its byte count is 64-bit.
        /// </summary>
        public void setReceiveRateCb(ReceiveRate callbackObj)
            { m_receiveRateCb = callbackObj; CkHttpU_setFnReceiveRateW(m_pObj, callbackObj); }
        /// <summary>
        /// Stores the send-rate handler, which uses the same signature shape as the receive-rate
        /// handler.
        /// </summary>
        public void setSendRateCb(SendRate callbackObj)
            { m_sendRateCb = callbackObj; CkHttpU_setFnSendRateW(m_pObj, callbackObj); }
        /// <summary>
        /// Stores the task-completion handler, which receives the integer task id.
        /// </summary>
        public void setTaskIdCompletedCb(TaskIdCompleted callbackObj)
            { m_taskIdCompletedCb = callbackObj; CkHttpU_setFnTaskIdCompletedW(m_pObj, callbackObj); }
        /// <summary>
        /// Stores the text-data handler, which receives a single string per call.
        /// </summary>
        public void setTextDataCb(TextData callbackObj)
            { m_textDataCb = callbackObj; CkHttpU_setFnTextDataW(m_pObj, callbackObj); }


        // properties
        public Boolean AbortCurrent {
            // Any nonzero native value reads as true; for example, 1 and -1 both give true.
            get { return (CkHttpU_getAbortCurrentW(m_pObj) != 0); }
            // Booleans are narrowed to exactly 1 or 0 before crossing, so native code never sees
            // other values from this setter.
            set { CkHttpU_putAbortCurrentW(m_pObj, (value ? 1 : 0)); }
        }


        // Read-write string property: Accept
        public string Accept {
            // Each read allocates a new managed string through ckFromUni; nothing is cached
            // between reads.
            get { return ckFromUni(CkHttpU_acceptW(m_pObj)); }
            // A null value is forwarded as a null pointer; the wrapper adds no default.
            set { CkHttpU_putAcceptW(m_pObj,value); }
        }


        // Read-write string property: AcceptCharset
        public string AcceptCharset {
            get { return ckFromUni(CkHttpU_acceptCharsetW(m_pObj)); }
            // The setter forwards the string verbatim, without trimming or validation.
            set { CkHttpU_putAcceptCharsetW(m_pObj,value); }
        }


        // Read-write string property: AcceptLanguage
        public string AcceptLanguage {
            get { return ckFromUni(CkHttpU_acceptLanguageW(m_pObj)); }
            // Same pass-through as Accept; the string is not inspected on the managed side.
            set { CkHttpU_putAcceptLanguageW(m_pObj,value); }
        }


        // Read-write bool property: AllowGzip
        public Boolean AllowGzip {
            // Reads the gzip flag fresh from native state on every access.
            get { return (CkHttpU_getAllowGzipW(m_pObj) != 0); }
            // Maps true to 1 and false to 0.
            set { CkHttpU_putAllowGzipW(m_pObj, (value ? 1 : 0)); }
        }


        // Read-write bool property: AllowHeaderFolding
        public Boolean AllowHeaderFolding {
            get { return (CkHttpU_getAllowHeaderFoldingW(m_pObj) != 0); }
            // Header folding is a native-side flag; the setter sends 1 or 0 only.
            set { CkHttpU_putAllowHeaderFoldingW(m_pObj, (value ? 1 : 0)); }
        }


        // Read-write string property: AuthSignature
        public string AuthSignature {
            get { return ckFromUni(CkHttpU_authSignatureW(m_pObj)); }
            // The signature string is passed through as given; no format check happens here.
            set { CkHttpU_putAuthSignatureW(m_pObj,value); }
        }


        // Read-write string property: AuthToken
        public string AuthToken {
            get { return ckFromUni(CkHttpU_authTokenW(m_pObj)); }
            // The token is marshaled as a temporary UTF-16 copy per call; this wrapper keeps no
            // managed field holding it.
            set { CkHttpU_putAuthTokenW(m_pObj,value); }
        }


        // Read-write bool property: AutoAddHostHeader
        public Boolean AutoAddHostHeader {
            get { return (CkHttpU_getAutoAddHostHeaderW(m_pObj) != 0); }
            // Host-header auto-add is toggled with 1 or 0.
            set { CkHttpU_putAutoAddHostHeaderW(m_pObj, (value ? 1 : 0)); }
        }


        // Read-write string property: AwsAccessKey
        public string AwsAccessKey {
            get { return ckFromUni(CkHttpU_awsAccessKeyW(m_pObj)); }
            // The access key exists in managed memory only as the caller's string; the wrapper
            // stores no copy.
            set { CkHttpU_putAwsAccessKeyW(m_pObj,value); }
        }


        // Read-write string property: AwsEndpoint
        public string AwsEndpoint {
            get { return ckFromUni(CkHttpU_awsEndpointW(m_pObj)); }
            // The endpoint string is forwarded as is; an empty string reaches native code
            // unchanged.
            set { CkHttpU_putAwsEndpointW(m_pObj,value); }
        }


        // Read-write string property: AwsRegion
        public string AwsRegion {
            get { return ckFromUni(CkHttpU_awsRegionW(m_pObj)); }
            // The region string is forwarded as is.
            set { CkHttpU_putAwsRegionW(m_pObj,value); }
        }


        // Read-write string property: AwsSecretKey
        public string AwsSecretKey {
            get { return ckFromUni(CkHttpU_awsSecretKeyW(m_pObj)); }
            // The secret key is passed per call and not retained in any field of this class.
            set { CkHttpU_putAwsSecretKeyW(m_pObj,value); }
        }


        // Read-write string property: AwsSessionToken
        public string AwsSessionToken {
            get { return ckFromUni(CkHttpU_awsSessionTokenW(m_pObj)); }
            // The session token is forwarded verbatim, like the other AWS strings.
            set { CkHttpU_putAwsSessionTokenW(m_pObj,value); }
        }


        // Read-write property: AwsSignatureVersion
        public int AwsSignatureVersion {
            // Returned as an int without mapping, so callers see the exact native value.
            get { return CkHttpU_getAwsSignatureVersionW(m_pObj); }
            // Any int is forwarded, including values outside whatever range native code accepts.
            set { CkHttpU_putAwsSignatureVersionW(m_pObj, value); }
        }


        // Read-write string property: AwsSubResources
        public string AwsSubResources {
            get { return ckFromUni(CkHttpU_awsSubResourcesW(m_pObj)); }
            // The sub-resource string passes through untouched.
            set { CkHttpU_putAwsSubResourcesW(m_pObj,value); }
        }


        // Read-write property: BandwidthThrottleDown
        public int BandwidthThrottleDown {
            get { return CkHttpU_getBandwidthThrottleDownW(m_pObj); }
            // The throttle value is forwarded unchanged; there is no managed clamp, so 0 or a
            // negative value reaches native code as given.
            set { CkHttpU_putBandwidthThrottleDownW(m_pObj, value); }
        }


        // Read-write property: BandwidthThrottleUp
        public int BandwidthThrottleUp {
            get { return CkHttpU_getBandwidthThrottleUpW(m_pObj); }
            // Same unclamped pass-through for the upload direction.
            set { CkHttpU_putBandwidthThrottleUpW(m_pObj, value); }
        }


        // Read-write bool property: BasicAuth
        public Boolean BasicAuth {
            get { return (CkHttpU_getBasicAuthW(m_pObj) != 0); }
            // Toggles the basic-auth flag with 1 or 0.
            set { CkHttpU_putBasicAuthW(m_pObj, (value ? 1 : 0)); }
        }


        // Read-write string property: ClientIpAddress
        public string ClientIpAddress {
            get { return ckFromUni(CkHttpU_clientIpAddressW(m_pObj)); }
            // The client address string is forwarded without parsing; malformed text is left for
            // native code to handle.
            set { CkHttpU_putClientIpAddressW(m_pObj,value); }
        }


        // Read-only property: ConnectFailReason
        public int ConnectFailReason {
            // Read-only. The integer comes straight from native state after a connection attempt.
            get { return CkHttpU_getConnectFailReasonW(m_pObj); }
        }


        // Read-write string property: Connection
        public string Connection {
            get { return ckFromUni(CkHttpU_connectionW(m_pObj)); }
            // The Connection string is forwarded verbatim.
            set { CkHttpU_putConnectionW(m_pObj,value); }
        }


        // Read-write property: ConnectTimeout
        public int ConnectTimeout {
            get { return CkHttpU_getConnectTimeoutW(m_pObj); }
            // The timeout int is forwarded unchanged, with no unit conversion on the managed side.
            set { CkHttpU_putConnectTimeoutW(m_pObj, value); }
        }


        // Read-write string property: CookieDir
        public string CookieDir {
            get { return ckFromUni(CkHttpU_cookieDirW(m_pObj)); }
            // The directory path is passed as given; the wrapper does not check that it exists.
            set { CkHttpU_putCookieDirW(m_pObj,value); }
        }


        // Read-write string property: DebugLogFilePath
        public string DebugLogFilePath {
            get { return ckFromUni(CkHttpU_debugLogFilePathW(m_pObj)); }
            // The log path string is forwarded unchanged.
            set { CkHttpU_putDebugLogFilePathW(m_pObj,value); }
        }


        // Read-write property: DefaultFreshPeriod
        public int DefaultFreshPeriod {
            get { return CkHttpU_getDefaultFreshPeriodW(m_pObj); }
            // The fresh-period int is forwarded without range checks.
            set { CkHttpU_putDefaultFreshPeriodW(m_pObj, value); }
        }


        // Read-write bool property: DigestAuth
        public Boolean DigestAuth {
            get { return (CkHttpU_getDigestAuthW(m_pObj) != 0); }
            // Toggles digest authentication with 1 or 0.
            set { CkHttpU_putDigestAuthW(m_pObj, (value ? 1 : 0)); }
        }


        // Read-write bool property: EnableSecrets
        public Boolean EnableSecrets {
            get { return (CkHttpU_getEnableSecretsW(m_pObj) != 0); }
            // Toggles the EnableSecrets flag with 1 or 0.
            set { CkHttpU_putEnableSecretsW(m_pObj, (value ? 1 : 0)); }
        }


        // Read-write bool property: FetchFromCache
        public Boolean FetchFromCache {
            get { return (CkHttpU_getFetchFromCacheW(m_pObj) != 0); }
            // Toggles the FetchFromCache flag with 1 or 0.
            set { CkHttpU_putFetchFromCacheW(m_pObj, (value ? 1 : 0)); }
        }


        // Read-only string property: FinalRedirectUrl
        public string FinalRedirectUrl {
            // Read-only; the string is converted fresh on each read.
            get { return ckFromUni(CkHttpU_finalRedirectUrlW(m_pObj)); }
        }


        // Read-write bool property: FollowRedirects
        public Boolean FollowRedirects {
            get { return (CkHttpU_getFollowRedirectsW(m_pObj) != 0); }
            // Toggles redirect following with 1 or 0.
            set { CkHttpU_putFollowRedirectsW(m_pObj, (value ? 1 : 0)); }
        }


        // Read-write property: FreshnessAlgorithm
        public int FreshnessAlgorithm {
            get { return CkHttpU_getFreshnessAlgorithmW(m_pObj); }
            // The algorithm selector is a raw int; the wrapper does not enumerate valid values.
            set { CkHttpU_putFreshnessAlgorithmW(m_pObj, value); }
        }


        // Read-write property: HeartbeatMs
        public int HeartbeatMs {
            get { return CkHttpU_getHeartbeatMsW(m_pObj); }
            // The heartbeat interval int is forwarded unchanged.
            set { CkHttpU_putHeartbeatMsW(m_pObj, value); }
        }


        // Read-write bool property: IgnoreMustRevalidate
        public Boolean IgnoreMustRevalidate {
            get { return (CkHttpU_getIgnoreMustRevalidateW(m_pObj) != 0); }
            // Toggles the must-revalidate override with 1 or 0.
            set { CkHttpU_putIgnoreMustRevalidateW(m_pObj, (value ? 1 : 0)); }
        }


        // Read-write bool property: IgnoreNoCache
        public Boolean IgnoreNoCache {
            get { return (CkHttpU_getIgnoreNoCacheW(m_pObj) != 0); }
            // Toggles the no-cache override with 1 or 0.
            set { CkHttpU_putIgnoreNoCacheW(m_pObj, (value ? 1 : 0)); }
        }


        // Read-write bool property: KeepResponseBody
        public Boolean KeepResponseBody {
            get { return (CkHttpU_getKeepResponseBodyW(m_pObj) != 0); }
            // Toggles response-body retention with 1 or 0.
            set { CkHttpU_putKeepResponseBodyW(m_pObj, (value ? 1 : 0)); }
        }


        // Read-only string property: LastContentType
        public string LastContentType {
            // Read-only string produced by the native object.
            get { return ckFromUni(CkHttpU_lastContentTypeW(m_pObj)); }
        }


        // Read-only string property: LastErrorHtml
        public string LastErrorHtml {
            // Read-only; each read converts a new copy of the native error HTML.
            get { return ckFromUni(CkHttpU_lastErrorHtmlW(m_pObj)); }
        }


        // Read-only string property: LastErrorText
        public string LastErrorText {
            // Read-only; each read converts the current native error text into a new string.
            get { return ckFromUni(CkHttpU_lastErrorTextW(m_pObj)); }
        }


        // Read-only string property: LastErrorXml
        public string LastErrorXml {
            // Read-only; the XML form of the last error.
            get { return ckFromUni(CkHttpU_lastErrorXmlW(m_pObj)); }
        }


        // Read-only bool property: LastFromCache
        public Boolean LastFromCache {
            // Read-only flag, true for any nonzero native value.
            get { return (CkHttpU_getLastFromCacheW(m_pObj) != 0); }
        }


        // Read-only string property: LastHeader
        public string LastHeader {
            // Read-only string converted per read.
            get { return ckFromUni(CkHttpU_lastHeaderW(m_pObj)); }
        }


        // Read-write bool property: LastMethodSuccess
        public Boolean LastMethodSuccess {
            // Reads the native success flag using the nonzero-is-true rule.
            get { return (CkHttpU_getLastMethodSuccessW(m_pObj) != 0); }
            // Unlike the other Last values, this one is writable, so callers can reset it to false
            // before an operation.
            set { CkHttpU_putLastMethodSuccessW(m_pObj, (value ? 1 : 0)); }
        }


        // Read-only string property: LastModDate
        public string LastModDate {
            // Read-only date string; it is returned as text, not parsed into a DateTime.
            get { return ckFromUni(CkHttpU_lastModDateW(m_pObj)); }
        }


        // Read-only string property: LastResponseBody
        public string LastResponseBody {
            // Read-only; the whole body is converted into one managed string on each access.
            get { return ckFromUni(CkHttpU_lastResponseBodyW(m_pObj)); }
        }


        // Read-only string property: LastResponseHeader
        public string LastResponseHeader {
            // Read-only header text.
            get { return ckFromUni(CkHttpU_lastResponseHeaderW(m_pObj)); }
        }


        // Read-only property: LastStatus
        public int LastStatus {
            // Read-only raw status integer.
            get { return CkHttpU_getLastStatusW(m_pObj); }
        }


        // Read-only string property: LastStatusText
        public string LastStatusText {
            // Read-only status text.
            get { return ckFromUni(CkHttpU_lastStatusTextW(m_pObj)); }
        }


        // Read-write property: LMFactor
        public int LMFactor {
            get { return CkHttpU_getLMFactorW(m_pObj); }
            // The factor is forwarded as a raw int.
            set { CkHttpU_putLMFactorW(m_pObj, value); }
        }


        // Read-write string property: Login
        public string Login {
            get { return ckFromUni(CkHttpU_loginW(m_pObj)); }
            // The login string is forwarded per call and not kept in a managed field.
            set { CkHttpU_putLoginW(m_pObj,value); }
        }


        // Read-write string property: LoginDomain
        public string LoginDomain {
            get { return ckFromUni(CkHttpU_loginDomainW(m_pObj)); }
            // The domain string is forwarded unchanged.
            set { CkHttpU_putLoginDomainW(m_pObj,value); }
        }


        // Read-write property: MaxConnections
        public int MaxConnections {
            get { return CkHttpU_getMaxConnectionsW(m_pObj); }
            // The connection limit int is forwarded unchecked.
            set { CkHttpU_putMaxConnectionsW(m_pObj, value); }
        }


        // Read-write property: MaxFreshPeriod
        public int MaxFreshPeriod {
            get { return CkHttpU_getMaxFreshPeriodW(m_pObj); }
            // The maximum fresh period is forwarded unchecked; nothing here enforces an order
            // against MinFreshPeriod.
            set { CkHttpU_putMaxFreshPeriodW(m_pObj, value); }
        }


        // Read-write property: MaxResponseSize
        public uint MaxResponseSize {
            // Returns uint, so sizes up to 4,294,967,295 read back without sign loss.
            get { return CkHttpU_getMaxResponseSizeW(m_pObj); }
            // A uint setter, so negative sizes cannot be expressed from managed code.
            set { CkHttpU_putMaxResponseSizeW(m_pObj, value); }
        }


        // Read-write property: MaxUrlLen
        public int MaxUrlLen {
            get { return CkHttpU_getMaxUrlLenW(m_pObj); }
            // The URL length limit is forwarded unchecked.
            set { CkHttpU_putMaxUrlLenW(m_pObj, value); }
        }


        // Read-write bool property: MimicFireFox
        public Boolean MimicFireFox {
            get { return (CkHttpU_getMimicFireFoxW(m_pObj) != 0); }
            // Toggles the MimicFireFox flag with 1 or 0.
            set { CkHttpU_putMimicFireFoxW(m_pObj, (value ? 1 : 0)); }
        }


        // Read-write bool property: MimicIE
        public Boolean MimicIE {
            get { return (CkHttpU_getMimicIEW(m_pObj) != 0); }
            // Toggles the MimicIE flag with 1 or 0; the wrapper does not coordinate it with
            // MimicFireFox.
            set { CkHttpU_putMimicIEW(m_pObj, (value ? 1 : 0)); }
        }


        // Read-write property: MinFreshPeriod
        public int MinFreshPeriod {
            get { return CkHttpU_getMinFreshPeriodW(m_pObj); }
            // The minimum fresh period is forwarded unchecked.
            set { CkHttpU_putMinFreshPeriodW(m_pObj, value); }
        }


        // Read-write bool property: NegotiateAuth
        public Boolean NegotiateAuth {
            get { return (CkHttpU_getNegotiateAuthW(m_pObj) != 0); }
            // Toggles negotiate authentication with 1 or 0.
            set { CkHttpU_putNegotiateAuthW(m_pObj, (value ? 1 : 0)); }
        }


        // Read-write bool property: NtlmAuth
        public Boolean NtlmAuth {
            get { return (CkHttpU_getNtlmAuthW(m_pObj) != 0); }
            // Toggles NTLM authentication with 1 or 0.
            set { CkHttpU_putNtlmAuthW(m_pObj, (value ? 1 : 0)); }
        }


        // Read-write property: NumCacheLevels
        public int NumCacheLevels {
            get { return CkHttpU_getNumCacheLevelsW(m_pObj); }
            // The cache level count is forwarded unchecked.
            set { CkHttpU_putNumCacheLevelsW(m_pObj, value); }
        }


        // Read-only property: NumCacheRoots
        public int NumCacheRoots {
            // Read-only count. It changes when AddCacheRoot adds roots and bounds the indexes
            // meaningful for GetCacheRoot.
            get { return CkHttpU_getNumCacheRootsW(m_pObj); }
        }


        // Read-write bool property: OAuth1
        public Boolean OAuth1 {
            get { return (CkHttpU_getOAuth1W(m_pObj) != 0); }
            // Toggles the OAuth1 flag with 1 or 0.
            set { CkHttpU_putOAuth1W(m_pObj, (value ? 1 : 0)); }
        }


        // Read-write bool property: OAuthBodyHash
        public Boolean OAuthBodyHash {
            get { return (CkHttpU_getOAuthBodyHashW(m_pObj) != 0); }
            // Toggles the OAuthBodyHash flag with 1 or 0.
            set { CkHttpU_putOAuthBodyHashW(m_pObj, (value ? 1 : 0)); }
        }


        // Read-write string property: OAuthCallback
        public string OAuthCallback {
            get { return ckFromUni(CkHttpU_oAuthCallbackW(m_pObj)); }
            // The callback string is forwarded verbatim.
            set { CkHttpU_putOAuthCallbackW(m_pObj,value); }
        }


        // Read-write string property: OAuthConsumerKey
        public string OAuthConsumerKey {
            get { return ckFromUni(CkHttpU_oAuthConsumerKeyW(m_pObj)); }
            // The consumer key is forwarded per call.
            set { CkHttpU_putOAuthConsumerKeyW(m_pObj,value); }
        }


        // Read-write string property: OAuthConsumerSecret
        public string OAuthConsumerSecret {
            get { return ckFromUni(CkHttpU_oAuthConsumerSecretW(m_pObj)); }
            // The consumer secret is passed per call and not retained by this class.
            set { CkHttpU_putOAuthConsumerSecretW(m_pObj,value); }
        }


        // Read-write string property: OAuthRealm
        public string OAuthRealm {
            get { return ckFromUni(CkHttpU_oAuthRealmW(m_pObj)); }
            // The realm string is forwarded verbatim.
            set { CkHttpU_putOAuthRealmW(m_pObj,value); }
        }


        // Read-write string property: OAuthSigMethod
        public string OAuthSigMethod {
            get { return ckFromUni(CkHttpU_oAuthSigMethodW(m_pObj)); }
            // The signature method name is passed as text; the wrapper does not restrict it to
            // known names.
            set { CkHttpU_putOAuthSigMethodW(m_pObj,value); }
        }


        // Read-write string property: OAuthToken
        public string OAuthToken {
            get { return ckFromUni(CkHttpU_oAuthTokenW(m_pObj)); }
            // The token string is forwarded per call.
            set { CkHttpU_putOAuthTokenW(m_pObj,value); }
        }


        // Read-write string property: OAuthTokenSecret
        public string OAuthTokenSecret {
            get { return ckFromUni(CkHttpU_oAuthTokenSecretW(m_pObj)); }
            // The token secret is forwarded per call without a managed copy.
            set { CkHttpU_putOAuthTokenSecretW(m_pObj,value); }
        }


        // Read-write string property: OAuthVerifier
        public string OAuthVerifier {
            get { return ckFromUni(CkHttpU_oAuthVerifierW(m_pObj)); }
            // The verifier string is forwarded verbatim.
            set { CkHttpU_putOAuthVerifierW(m_pObj,value); }
        }


        // Read-write string property: Password
        public string Password {
            get { return ckFromUni(CkHttpU_passwordW(m_pObj)); }
            // The password string crosses as a per-call UTF-16 copy; SetSecurePassword is the
            // SecureString alternative.
            set { CkHttpU_putPasswordW(m_pObj,value); }
        }


        // Read-write property: PercentDoneScale
        public int PercentDoneScale {
            get { return CkHttpU_getPercentDoneScaleW(m_pObj); }
            // The scale int is forwarded unchecked.
            set { CkHttpU_putPercentDoneScaleW(m_pObj, value); }
        }


        // Read-write bool property: PreferIpv6
        public Boolean PreferIpv6 {
            get { return (CkHttpU_getPreferIpv6W(m_pObj) != 0); }
            // Toggles the IPv6 preference with 1 or 0.
            set { CkHttpU_putPreferIpv6W(m_pObj, (value ? 1 : 0)); }
        }


        // Read-write string property: ProxyAuthMethod
        public string ProxyAuthMethod {
            get { return ckFromUni(CkHttpU_proxyAuthMethodW(m_pObj)); }
            // The proxy auth method is passed as free text.
            set { CkHttpU_putProxyAuthMethodW(m_pObj,value); }
        }


        // Read-write bool property: ProxyDirectTls
        public Boolean ProxyDirectTls {
            get { return (CkHttpU_getProxyDirectTlsW(m_pObj) != 0); }
            // Toggles the ProxyDirectTls flag with 1 or 0.
            set { CkHttpU_putProxyDirectTlsW(m_pObj, (value ? 1 : 0)); }
        }


        // Read-write string property: ProxyDomain
        public string ProxyDomain {
            get { return ckFromUni(CkHttpU_proxyDomainW(m_pObj)); }
            // The proxy domain string is forwarded unchanged.
            set { CkHttpU_putProxyDomainW(m_pObj,value); }
        }


        // Read-write string property: ProxyLogin
        public string ProxyLogin {
            get { return ckFromUni(CkHttpU_proxyLoginW(m_pObj)); }
            // The proxy login string is forwarded unchanged.
            set { CkHttpU_putProxyLoginW(m_pObj,value); }
        }


        // Read-write string property: ProxyLoginDomain
        public string ProxyLoginDomain {
            get { return ckFromUni(CkHttpU_proxyLoginDomainW(m_pObj)); }
            // The proxy login domain string is forwarded unchanged.
            set { CkHttpU_putProxyLoginDomainW(m_pObj,value); }
        }


        // Read-write string property: ProxyPassword
        public string ProxyPassword {
            get { return ckFromUni(CkHttpU_proxyPasswordW(m_pObj)); }
            // The proxy password is forwarded per call and not stored here.
            set { CkHttpU_putProxyPasswordW(m_pObj,value); }
        }


        // Read-write property: ProxyPort
        public int ProxyPort {
            get { return CkHttpU_getProxyPortW(m_pObj); }
            // The port int is forwarded without a managed check against 0–65535.
            set { CkHttpU_putProxyPortW(m_pObj, value); }
        }


        // Read-write property: ReadTimeout
        public int ReadTimeout {
            get { return CkHttpU_getReadTimeoutW(m_pObj); }
            // The read timeout int is forwarded unchanged.
            set { CkHttpU_putReadTimeoutW(m_pObj, value); }
        }


        // Read-only bool property: ReceivedCertReq
        public Boolean ReceivedCertReq {
            // Read-only flag reported by native code.
            get { return (CkHttpU_getReceivedCertReqW(m_pObj) != 0); }
        }


        // Read-write string property: RedirectVerb
        public string RedirectVerb {
            get { return ckFromUni(CkHttpU_redirectVerbW(m_pObj)); }
            // The verb text is forwarded as given, without case normalisation.
            set { CkHttpU_putRedirectVerbW(m_pObj,value); }
        }


        // Read-write string property: Referer
        public string Referer {
            get { return ckFromUni(CkHttpU_refererW(m_pObj)); }
            // The referer string is forwarded verbatim.
            set { CkHttpU_putRefererW(m_pObj,value); }
        }


        // Read-write string property: RequiredContentType
        public string RequiredContentType {
            get { return ckFromUni(CkHttpU_requiredContentTypeW(m_pObj)); }
            // The required content type is forwarded as given.
            set { CkHttpU_putRequiredContentTypeW(m_pObj,value); }
        }


        // Read-write bool property: RequireHostnameMatch
        public Boolean RequireHostnameMatch {
            get { return (CkHttpU_getRequireHostnameMatchW(m_pObj) != 0); }
            // Toggles the hostname-match requirement with 1 or 0.
            set { CkHttpU_putRequireHostnameMatchW(m_pObj, (value ? 1 : 0)); }
        }


        // Read-write bool property: RequireSslCertVerify
        public Boolean RequireSslCertVerify {
            get { return (CkHttpU_getRequireSslCertVerifyW(m_pObj) != 0); }
            // Toggles the certificate-verification requirement with 1 or 0.
            set { CkHttpU_putRequireSslCertVerifyW(m_pObj, (value ? 1 : 0)); }
        }


        // Read-write bool property: SaveCookies
        public Boolean SaveCookies {
            get { return (CkHttpU_getSaveCookiesW(m_pObj) != 0); }
            // Toggles cookie saving with 1 or 0.
            set { CkHttpU_putSaveCookiesW(m_pObj, (value ? 1 : 0)); }
        }


        // Read-write property: SendBufferSize
        public int SendBufferSize {
            get { return CkHttpU_getSendBufferSizeW(m_pObj); }
            // The buffer size int is forwarded unchecked.
            set { CkHttpU_putSendBufferSizeW(m_pObj, value); }
        }


        // Read-write bool property: SendCookies
        public Boolean SendCookies {
            get { return (CkHttpU_getSendCookiesW(m_pObj) != 0); }
            // Toggles cookie sending with 1 or 0.
            set { CkHttpU_putSendCookiesW(m_pObj, (value ? 1 : 0)); }
        }


        // Read-write string property: SessionLogFilename
        public string SessionLogFilename {
            get { return ckFromUni(CkHttpU_sessionLogFilenameW(m_pObj)); }
            // The session log file name is forwarded unchanged.
            set { CkHttpU_putSessionLogFilenameW(m_pObj,value); }
        }


        // Read-write string property: SniHostname
        public string SniHostname {
            get { return ckFromUni(CkHttpU_sniHostnameW(m_pObj)); }
            // The SNI host string is forwarded unchanged.
            set { CkHttpU_putSniHostnameW(m_pObj,value); }
        }


        // Read-write string property: SocksHostname
        public string SocksHostname {
            get { return ckFromUni(CkHttpU_socksHostnameW(m_pObj)); }
            // The SOCKS host string is forwarded unchanged.
            set { CkHttpU_putSocksHostnameW(m_pObj,value); }
        }


        // Read-write string property: SocksPassword
        public string SocksPassword {
            get { return ckFromUni(CkHttpU_socksPasswordW(m_pObj)); }
            // The SOCKS password is passed per call and not retained.
            set { CkHttpU_putSocksPasswordW(m_pObj,value); }
        }


        // Read-write property: SocksPort
        public int SocksPort {
            get { return CkHttpU_getSocksPortW(m_pObj); }
            // The SOCKS port int is forwarded unchecked.
            set { CkHttpU_putSocksPortW(m_pObj, value); }
        }


        // Read-write string property: SocksUsername
        public string SocksUsername {
            get { return ckFromUni(CkHttpU_socksUsernameW(m_pObj)); }
            // The SOCKS user name string is forwarded unchanged.
            set { CkHttpU_putSocksUsernameW(m_pObj,value); }
        }


        // Read-write property: SocksVersion
        public int SocksVersion {
            get { return CkHttpU_getSocksVersionW(m_pObj); }
            // The SOCKS version is a raw int; values are not limited on the managed side.
            set { CkHttpU_putSocksVersionW(m_pObj, value); }
        }


        // Read-write property: SoRcvBuf
        public int SoRcvBuf {
            get { return CkHttpU_getSoRcvBufW(m_pObj); }
            // The receive buffer int is forwarded unchecked.
            set { CkHttpU_putSoRcvBufW(m_pObj, value); }
        }


        // Read-write property: SoSndBuf
        public int SoSndBuf {
            get { return CkHttpU_getSoSndBufW(m_pObj); }
            // The send buffer int is forwarded unchecked.
            set { CkHttpU_putSoSndBufW(m_pObj, value); }
        }


        // Read-write string property: SslAllowedCiphers
        public string SslAllowedCiphers {
            get { return ckFromUni(CkHttpU_sslAllowedCiphersW(m_pObj)); }
            // The cipher list string is forwarded as given.
            set { CkHttpU_putSslAllowedCiphersW(m_pObj,value); }
        }


        // Read-write string property: SslProtocol
        public string SslProtocol {
            get { return ckFromUni(CkHttpU_sslProtocolW(m_pObj)); }
            // The protocol string is forwarded as given.
            set { CkHttpU_putSslProtocolW(m_pObj,value); }
        }


        // Read-write string property: StreamResponseBodyPath
        public string StreamResponseBodyPath {
            get { return ckFromUni(CkHttpU_streamResponseBodyPathW(m_pObj)); }
            // The path string is forwarded unchanged; the wrapper does not create the file.
            set { CkHttpU_putStreamResponseBodyPathW(m_pObj,value); }
        }


        // Read-only string property: TlsCipherSuite
        public string TlsCipherSuite {
            // Read-only string reported by native code.
            get { return ckFromUni(CkHttpU_tlsCipherSuiteW(m_pObj)); }
        }


        // Read-write string property: TlsPinSet
        public string TlsPinSet {
            get { return ckFromUni(CkHttpU_tlsPinSetW(m_pObj)); }
            // The pin set string is forwarded as given.
            set { CkHttpU_putTlsPinSetW(m_pObj,value); }
        }


        // Read-only string property: TlsVersion
        public string TlsVersion {
            // Read-only string reported by native code.
            get { return ckFromUni(CkHttpU_tlsVersionW(m_pObj)); }
        }


        // Read-write string property: UncommonOptions
        public string UncommonOptions {
            get { return ckFromUni(CkHttpU_uncommonOptionsW(m_pObj)); }
            // The options string is forwarded as given.
            set { CkHttpU_putUncommonOptionsW(m_pObj,value); }
        }


        // Read-write bool property: UpdateCache
        public Boolean UpdateCache {
            get { return (CkHttpU_getUpdateCacheW(m_pObj) != 0); }
            // Toggles cache updating with 1 or 0.
            set { CkHttpU_putUpdateCacheW(m_pObj, (value ? 1 : 0)); }
        }


        // Read-write bool property: UseIEProxy
        public Boolean UseIEProxy {
            get { return (CkHttpU_getUseIEProxyW(m_pObj) != 0); }
            // Toggles the UseIEProxy flag with 1 or 0.
            set { CkHttpU_putUseIEProxyW(m_pObj, (value ? 1 : 0)); }
        }


        // Read-write string property: UserAgent
        public string UserAgent {
            get { return ckFromUni(CkHttpU_userAgentW(m_pObj)); }
            // The user agent string is forwarded verbatim.
            set { CkHttpU_putUserAgentW(m_pObj,value); }
        }


        // Read-write bool property: VerboseLogging
        public Boolean VerboseLogging {
            get { return (CkHttpU_getVerboseLoggingW(m_pObj) != 0); }
            // Toggles verbose logging with 1 or 0.
            set { CkHttpU_putVerboseLoggingW(m_pObj, (value ? 1 : 0)); }
        }


        // Read-only string property: Version
        public string Version {
            // Read-only; converted per read like the other string getters.
            get { return ckFromUni(CkHttpU_versionW(m_pObj)); }
        }


        // Read-only bool property: WasRedirected
        public Boolean WasRedirected {
            // Read-only flag using the nonzero-is-true rule.
            get { return (CkHttpU_getWasRedirectedW(m_pObj) != 0); }
        }


        // methods:
        public void AddCacheRoot(string dir){
            // No result comes back, so a bad directory cannot be detected here; NumCacheRoots
            // afterwards shows whether the count changed.
            CkHttpU_AddCacheRootW(m_pObj,dir);
        }
        public void ClearHeaders(){
            // Void call; it only affects native state.
            CkHttpU_ClearHeadersW(m_pObj);
        }
        public void ClearInMemoryCookies(){
            // Void call on the native cookie state.
            CkHttpU_ClearInMemoryCookiesW(m_pObj);
        }
        public void ClearUrlVars(){
            // Void call; it undoes values set through SetUrlVar.
            CkHttpU_ClearUrlVarsW(m_pObj);
        }
        public Boolean CloseAllConnections(){
            // Nonzero status becomes true; zero becomes false.
            return CkHttpU_CloseAllConnectionsW(m_pObj) != 0;
        }
        public Task CloseAllConnectionsAsync(){
            // The returned task handle is checked before any wrapper is created.
            IntPtr retPtr = CkHttpU_CloseAllConnectionsAsyncW(m_pObj);
            
            // A zero handle means no Task is created, and the caller receives null rather than an
            // exception.
            if (retPtr == IntPtr.Zero) { return null; }

            // A nonzero handle is wrapped in a new Task for the caller to run and inspect.
            return new Task(retPtr);
        }
        public Boolean CreateOcspRequest(JsonObject requestDetails, BinData ocspRequest){
            // Each null argument becomes IntPtr.Zero instead of throwing, so native code sees a
            // zero handle for a missing object.
            return CkHttpU_CreateOcspRequestW(m_pObj, requestDetails == null ? IntPtr.Zero : requestDetails.getImpl(), ocspRequest == null ? IntPtr.Zero : ocspRequest.getImpl()) != 0;
        }
        public Boolean CreateTimestampRequest(string hashAlg, string hashVal, string reqPolicyOid, Boolean addNonce, Boolean reqTsaCert, BinData timestampToken){
            // addNonce and reqTsaCert become 1 or 0; a null timestampToken is passed as
            // IntPtr.Zero.
            return CkHttpU_CreateTimestampRequestW(m_pObj, hashAlg, hashVal, reqPolicyOid, (addNonce ? 1 : 0), (reqTsaCert ? 1 : 0), timestampToken == null ? IntPtr.Zero : timestampToken.getImpl()) != 0;
        }
        public void DnsCacheClear(){
            // Void call that clears cached DNS state in the native object.
            CkHttpU_DnsCacheClearW(m_pObj);
        }
        public Boolean Download(string url, string localFilePath){
            // The blocking download reports success as true when the native status is nonzero.
            return CkHttpU_DownloadW(m_pObj, url, localFilePath) != 0;
        }
        // Begins an asynchronous call to Download.
        public Task DownloadAsync(string url, string localFilePath){
            // Same arguments as Download; the result is a task handle instead of a status.
            IntPtr retPtr = CkHttpU_DownloadAsyncW(m_pObj, url, localFilePath);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public Boolean DownloadAppend(string url, string appendToPath){
            // The native status is converted to a Boolean; the target is named by appendToPath.
            return CkHttpU_DownloadAppendW(m_pObj, url, appendToPath) != 0;
        }
        // Begins an asynchronous call to DownloadAppend.
        public Task DownloadAppendAsync(string url, string appendToPath){
            // The handle is wrapped only when it is nonzero.
            IntPtr retPtr = CkHttpU_DownloadAppendAsyncW(m_pObj, url, appendToPath);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public Boolean DownloadBd(string url, BinData binData){
            // A null binData is passed as IntPtr.Zero rather than rejected here.
            return CkHttpU_DownloadBdW(m_pObj, url, binData == null ? IntPtr.Zero : binData.getImpl()) != 0;
        }
        // Begins an asynchronous call to DownloadBd.
        public Task DownloadBdAsync(string url, BinData binData){
            // The binData handle is read once, at call time; the task works with that handle.
            IntPtr retPtr = CkHttpU_DownloadBdAsyncW(m_pObj, url, binData == null ? IntPtr.Zero : binData.getImpl());
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public string DownloadHash(string url, string hashAlgorithm, string encoding){
            // The result is a string pointer that the next line converts.
            IntPtr resultPtr = CkHttpU_downloadHashW(m_pObj, url, hashAlgorithm, encoding);
            // The converted string is the whole result; there is no separate success flag in this
            // signature.
            return ckFromUni(resultPtr);
        }
        // Begins an asynchronous call to DownloadHash.
        public Task DownloadHashAsync(string url, string hashAlgorithm, string encoding){
            // Returns a task handle; the hash string is not available from this call itself.
            IntPtr retPtr = CkHttpU_DownloadHashAsyncW(m_pObj, url, hashAlgorithm, encoding);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public Boolean DownloadSb(string url, string charset, StringBuilder sb){
            // A null sb becomes IntPtr.Zero; charset is forwarded as given.
            return CkHttpU_DownloadSbW(m_pObj, url, charset, sb == null ? IntPtr.Zero : sb.getImpl()) != 0;
        }
        // Begins an asynchronous call to DownloadSb.
        public Task DownloadSbAsync(string url, string charset, StringBuilder sb){
            // Same argument mapping as DownloadSb, with a task handle as the result.
            IntPtr retPtr = CkHttpU_DownloadSbAsyncW(m_pObj, url, charset, sb == null ? IntPtr.Zero : sb.getImpl());
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public string ExtractMetaRefreshUrl(string htmlContent){
            // Works on the HTML text supplied by the caller; no request is made from the wrapper
            // side.
            IntPtr resultPtr = CkHttpU_extractMetaRefreshUrlW(m_pObj, htmlContent);
            // Returns the converted string produced by native code.
            return ckFromUni(resultPtr);
        }
        public string G_SvcOauthAccessToken(string iss, string scope, string subEmail, int numSec, Cert cert){
            // numSec is forwarded unchanged, and a null cert becomes IntPtr.Zero.
            IntPtr resultPtr = CkHttpU_g_SvcOauthAccessTokenW(m_pObj, iss, scope, subEmail, numSec, cert == null ? IntPtr.Zero : cert.getImpl());
            // The token comes back as a converted string.
            return ckFromUni(resultPtr);
        }
        // Begins an asynchronous call to G_SvcOauthAccessToken.
        public Task G_SvcOauthAccessTokenAsync(string iss, string scope, string subEmail, int numSec, Cert cert){
            // Same argument mapping as the blocking call; the task handle is wrapped only if
            // nonzero.
            IntPtr retPtr = CkHttpU_G_SvcOauthAccessTokenAsyncW(m_pObj, iss, scope, subEmail, numSec, cert == null ? IntPtr.Zero : cert.getImpl());
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public string G_SvcOauthAccessToken2(Hashtable claimParams, int numSec, Cert cert){
            // claimParams and cert are each mapped to IntPtr.Zero when null before the call.
            IntPtr resultPtr = CkHttpU_g_SvcOauthAccessToken2W(m_pObj, claimParams == null ? IntPtr.Zero : claimParams.getImpl(), numSec, cert == null ? IntPtr.Zero : cert.getImpl());
            // Result string conversion, as in the first overload.
            return ckFromUni(resultPtr);
        }
        // Begins an asynchronous call to G_SvcOauthAccessToken2.
        public Task G_SvcOauthAccessToken2Async(Hashtable claimParams, int numSec, Cert cert){
            // Returns a task for the claims-based variant.
            IntPtr retPtr = CkHttpU_G_SvcOauthAccessToken2AsyncW(m_pObj, claimParams == null ? IntPtr.Zero : claimParams.getImpl(), numSec, cert == null ? IntPtr.Zero : cert.getImpl());
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public string GenTimeStamp(){
            // Takes no arguments beyond the handle and returns a converted string.
            IntPtr resultPtr = CkHttpU_genTimeStampW(m_pObj);
            return ckFromUni(resultPtr);
        }
        public string GetCacheRoot(int index){
            // The index is not checked against NumCacheRoots before the call.
            IntPtr resultPtr = CkHttpU_getCacheRootW(m_pObj, index);
            // Converts whatever string native code returns for that index.
            return ckFromUni(resultPtr);
        }
        public string GetCookieXml(string domain){
            // The domain string selects which cookies are returned.
            IntPtr resultPtr = CkHttpU_getCookieXmlW(m_pObj, domain);
            // The XML comes back as one managed string.
            return ckFromUni(resultPtr);
        }
        public string GetDomain(string url){
            // Parses the URL text in native code and returns the extracted part.
            IntPtr resultPtr = CkHttpU_getDomainW(m_pObj, url);
            // Converts the resulting string.
            return ckFromUni(resultPtr);
        }
        public HttpResponse GetHead(string url){
            // Returns a response handle rather than a status.
            IntPtr retPtr = CkHttpU_GetHeadW(m_pObj, url);
            
            // A zero handle yields null, so callers must check before using the response.
            if (retPtr == IntPtr.Zero) { return null; }

            // A nonzero handle becomes a new HttpResponse that wraps it.
            return new HttpResponse(retPtr);
        }
        // Begins an asynchronous call to GetHead.
        public Task GetHeadAsync(string url){
            // The task handle is wrapped only when nonzero.
            IntPtr retPtr = CkHttpU_GetHeadAsyncW(m_pObj, url);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public void GetLastJsonData(JsonObject json){
            // Void call; the JSON object passed in is the only output path, and a null one becomes
            // IntPtr.Zero.
            CkHttpU_GetLastJsonDataW(m_pObj, json == null ? IntPtr.Zero : json.getImpl());
        }
        public string GetRequestHeader(string name){
            // The header name is looked up in native state and the value is returned as a string.
            IntPtr resultPtr = CkHttpU_getRequestHeaderW(m_pObj, name);
            // Converts the looked-up value.
            return ckFromUni(resultPtr);
        }
        public Boolean GetServerCert(string domain, int port, Cert cert){
            // A null cert becomes IntPtr.Zero; the nonzero status becomes true.
            return CkHttpU_GetServerCertW(m_pObj, domain, port, cert == null ? IntPtr.Zero : cert.getImpl()) != 0;
        }
        // Begins an asynchronous call to GetServerCert.
        public Task GetServerCertAsync(string domain, int port, Cert cert){
            // Same mapping, producing a task handle.
            IntPtr retPtr = CkHttpU_GetServerCertAsyncW(m_pObj, domain, port, cert == null ? IntPtr.Zero : cert.getImpl());
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public Cert GetServerSslCert(string domain, int port){
            // Returns a certificate handle for domain and port.
            IntPtr retPtr = CkHttpU_GetServerSslCertW(m_pObj, domain, port);
            
            // A zero handle means no certificate wrapper is built, and null is returned.
            if (retPtr == IntPtr.Zero) { return null; }

            // Wraps the returned handle in a new Cert.
            return new Cert(retPtr);
        }
        // Begins an asynchronous call to GetServerSslCert.
        public Task GetServerSslCertAsync(string domain, int port){
            // The task handle is wrapped only when nonzero.
            IntPtr retPtr = CkHttpU_GetServerSslCertAsyncW(m_pObj, domain, port);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public string GetUrlPath(string url){
            // Native URL parsing; the result is a string pointer.
            IntPtr resultPtr = CkHttpU_getUrlPathW(m_pObj, url);
            // Converts the path string.
            return ckFromUni(resultPtr);
        }
        public Boolean HasRequestHeader(string name){
            // Nonzero means the header is present.
            return CkHttpU_HasRequestHeaderW(m_pObj, name) != 0;
        }
        public Boolean HttpBd(string verb, string url, BinData bd, string contentType, HttpResponse response){
            // bd and response each become IntPtr.Zero when null; the result is the status
            // converted to a Boolean.
            return CkHttpU_HttpBdW(m_pObj, verb, url, bd == null ? IntPtr.Zero : bd.getImpl(), contentType, response == null ? IntPtr.Zero : response.getImpl()) != 0;
        }
        // Begins an asynchronous call to HttpBd.
        public Task HttpBdAsync(string verb, string url, BinData bd, string contentType, HttpResponse response){
            // Same five-argument mapping, returning a task handle.
            IntPtr retPtr = CkHttpU_HttpBdAsyncW(m_pObj, verb, url, bd == null ? IntPtr.Zero : bd.getImpl(), contentType, response == null ? IntPtr.Zero : response.getImpl());
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public Boolean HttpFile(string verb, string url, string localFilePath, string contentType, HttpResponse response){
            // The file path and contentType strings are forwarded; only response is an object
            // handle.
            return CkHttpU_HttpFileW(m_pObj, verb, url, localFilePath, contentType, response == null ? IntPtr.Zero : response.getImpl()) != 0;
        }
        // Begins an asynchronous call to HttpFile.
        public Task HttpFileAsync(string verb, string url, string localFilePath, string contentType, HttpResponse response){
            // Same mapping as HttpFile, with a task handle as the result.
            IntPtr retPtr = CkHttpU_HttpFileAsyncW(m_pObj, verb, url, localFilePath, contentType, response == null ? IntPtr.Zero : response.getImpl());
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public Boolean HttpJson(string verb, string url, JsonObject json, string contentType, HttpResponse response){
            // json and response are mapped by handle; contentType is forwarded as text.
            return CkHttpU_HttpJsonW(m_pObj, verb, url, json == null ? IntPtr.Zero : json.getImpl(), contentType, response == null ? IntPtr.Zero : response.getImpl()) != 0;
        }
        // Begins an asynchronous call to HttpJson.
        public Task HttpJsonAsync(string verb, string url, JsonObject json, string contentType, HttpResponse response){
            // Same mapping as HttpJson, with a task handle as the result.
            IntPtr retPtr = CkHttpU_HttpJsonAsyncW(m_pObj, verb, url, json == null ? IntPtr.Zero : json.getImpl(), contentType, response == null ? IntPtr.Zero : response.getImpl());
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public Boolean HttpNoBody(string verb, string url, HttpResponse response){
            // Only verb, url and the response handle are passed; no body argument exists.
            return CkHttpU_HttpNoBodyW(m_pObj, verb, url, response == null ? IntPtr.Zero : response.getImpl()) != 0;
        }
        // Begins an asynchronous call to HttpNoBody.
        public Task HttpNoBodyAsync(string verb, string url, HttpResponse response){
            // Same mapping as HttpNoBody, producing a task handle.
            IntPtr retPtr = CkHttpU_HttpNoBodyAsyncW(m_pObj, verb, url, response == null ? IntPtr.Zero : response.getImpl());
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public Boolean HttpParams(string verb, string url, JsonObject json, HttpResponse response){
            // The JSON argument carries the parameters, and the response handle receives the
            // result.
            return CkHttpU_HttpParamsW(m_pObj, verb, url, json == null ? IntPtr.Zero : json.getImpl(), response == null ? IntPtr.Zero : response.getImpl()) != 0;
        }
        // Begins an asynchronous call to HttpParams.
        public Task HttpParamsAsync(string verb, string url, JsonObject json, HttpResponse response){
            // Same mapping as HttpParams, producing a task handle.
            IntPtr retPtr = CkHttpU_HttpParamsAsyncW(m_pObj, verb, url, json == null ? IntPtr.Zero : json.getImpl(), response == null ? IntPtr.Zero : response.getImpl());
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public Boolean HttpReq(string url, HttpRequest request, HttpResponse response){
            // The request and response objects are both passed by handle, with the URL as text.
            return CkHttpU_HttpReqW(m_pObj, url, request == null ? IntPtr.Zero : request.getImpl(), response == null ? IntPtr.Zero : response.getImpl()) != 0;
        }
        // Begins an asynchronous call to HttpReq.
        public Task HttpReqAsync(string url, HttpRequest request, HttpResponse response){
            // Same mapping as HttpReq, producing a task handle.
            IntPtr retPtr = CkHttpU_HttpReqAsyncW(m_pObj, url, request == null ? IntPtr.Zero : request.getImpl(), response == null ? IntPtr.Zero : response.getImpl());
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public Boolean HttpSb(string verb, string url, StringBuilder sb, string charset, string contentType, HttpResponse response){
            // The StringBuilder wrapper is passed by handle, with charset and contentType as text.
            return CkHttpU_HttpSbW(m_pObj, verb, url, sb == null ? IntPtr.Zero : sb.getImpl(), charset, contentType, response == null ? IntPtr.Zero : response.getImpl()) != 0;
        }
        // Begins an asynchronous call to HttpSb.
        public Task HttpSbAsync(string verb, string url, StringBuilder sb, string charset, string contentType, HttpResponse response){
            // Same mapping as HttpSb, producing a task handle.
            IntPtr retPtr = CkHttpU_HttpSbAsyncW(m_pObj, verb, url, sb == null ? IntPtr.Zero : sb.getImpl(), charset, contentType, response == null ? IntPtr.Zero : response.getImpl());
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public Boolean HttpSReq(string domain, int port, Boolean ssl, HttpRequest request, HttpResponse response){
            // ssl becomes 1 or 0; the target is given as domain plus port instead of a URL.
            return CkHttpU_HttpSReqW(m_pObj, domain, port, (ssl ? 1 : 0), request == null ? IntPtr.Zero : request.getImpl(), response == null ? IntPtr.Zero : response.getImpl()) != 0;
        }
        // Begins an asynchronous call to HttpSReq.
        public Task HttpSReqAsync(string domain, int port, Boolean ssl, HttpRequest request, HttpResponse response){
            // Same mapping as HttpSReq, producing a task handle.
            IntPtr retPtr = CkHttpU_HttpSReqAsyncW(m_pObj, domain, port, (ssl ? 1 : 0), request == null ? IntPtr.Zero : request.getImpl(), response == null ? IntPtr.Zero : response.getImpl());
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public Boolean HttpStr(string verb, string url, string bodyStr, string charset, string contentType, HttpResponse response){
            // The body is passed as a string, and charset names its encoding for native code.
            return CkHttpU_HttpStrW(m_pObj, verb, url, bodyStr, charset, contentType, response == null ? IntPtr.Zero : response.getImpl()) != 0;
        }
        // Begins an asynchronous call to HttpStr.
        public Task HttpStrAsync(string verb, string url, string bodyStr, string charset, string contentType, HttpResponse response){
            // Same mapping as HttpStr, producing a task handle.
            IntPtr retPtr = CkHttpU_HttpStrAsyncW(m_pObj, verb, url, bodyStr, charset, contentType, response == null ? IntPtr.Zero : response.getImpl());
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public JsonObject LastJsonData(){
            // Returns an object handle, not a string.
            IntPtr retPtr = CkHttpU_LastJsonDataW(m_pObj);
            
            // Zero yields null, so callers must check before use.
            if (retPtr == IntPtr.Zero) { return null; }

            // A nonzero handle is wrapped in a new JsonObject.
            return new JsonObject(retPtr);
        }
        public Boolean LoadTaskCaller(Task task){
            // A null task becomes IntPtr.Zero; a nonzero status becomes true.
            return CkHttpU_LoadTaskCallerW(m_pObj, task == null ? IntPtr.Zero : task.getImpl()) != 0;
        }
        public int OcspCheck(string domain, int port){
            // The int result is returned unconverted, so callers see the native code value itself.
            return CkHttpU_OcspCheckW(m_pObj, domain, port);
        }
        // Begins an asynchronous call to OcspCheck.
        public Task OcspCheckAsync(string domain, int port){
            // The task handle is wrapped only when nonzero.
            IntPtr retPtr = CkHttpU_OcspCheckAsyncW(m_pObj, domain, port);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public int ParseOcspReply(BinData ocspReply, JsonObject replyData){
            // Both objects are mapped by handle, and the raw int result is returned unchanged.
            return CkHttpU_ParseOcspReplyW(m_pObj, ocspReply == null ? IntPtr.Zero : ocspReply.getImpl(), replyData == null ? IntPtr.Zero : replyData.getImpl());
        }
        public HttpResponse PBinaryBd(string verb, string url, BinData data, string contentType, Boolean md5, Boolean gzip){
            // md5 and gzip each become 1 or 0; for example, md5 = true and gzip = false sends 1,
            // 0.
            IntPtr retPtr = CkHttpU_PBinaryBdW(m_pObj, verb, url, data == null ? IntPtr.Zero : data.getImpl(), contentType, (md5 ? 1 : 0), (gzip ? 1 : 0));
            
            // A zero response handle becomes null.
            if (retPtr == IntPtr.Zero) { return null; }

            // A nonzero handle is wrapped in a new HttpResponse.
            return new HttpResponse(retPtr);
        }
        // Begins an asynchronous call to PBinaryBd.
        public Task PBinaryBdAsync(string verb, string url, BinData data, string contentType, Boolean md5, Boolean gzip){
            // Same flag mapping as PBinaryBd, returning a task handle.
            IntPtr retPtr = CkHttpU_PBinaryBdAsyncW(m_pObj, verb, url, data == null ? IntPtr.Zero : data.getImpl(), contentType, (md5 ? 1 : 0), (gzip ? 1 : 0));
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public HttpResponse PFile(string verb, string url, string localFilePath, string contentType, Boolean md5, Boolean gzip){
            // The local file path is forwarded as text; md5 and gzip become 1 or 0.
            IntPtr retPtr = CkHttpU_PFileW(m_pObj, verb, url, localFilePath, contentType, (md5 ? 1 : 0), (gzip ? 1 : 0));
            
            // A zero response handle becomes null.
            if (retPtr == IntPtr.Zero) { return null; }

            // A nonzero handle is wrapped in a new HttpResponse.
            return new HttpResponse(retPtr);
        }
        // Begins an asynchronous call to PFile.
        public Task PFileAsync(string verb, string url, string localFilePath, string contentType, Boolean md5, Boolean gzip){
            // Same mapping as PFile, producing a task handle.
            IntPtr retPtr = CkHttpU_PFileAsyncW(m_pObj, verb, url, localFilePath, contentType, (md5 ? 1 : 0), (gzip ? 1 : 0));
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public HttpResponse PostJson(string url, string jsonText){
            // The JSON body is passed as a raw string with no managed parsing.
            IntPtr retPtr = CkHttpU_PostJsonW(m_pObj, url, jsonText);
            
            // A zero response handle becomes null.
            if (retPtr == IntPtr.Zero) { return null; }

            // A nonzero handle is wrapped in a new HttpResponse.
            return new HttpResponse(retPtr);
        }
        // Begins an asynchronous call to PostJson.
        public Task PostJsonAsync(string url, string jsonText){
            // The task handle is wrapped only when nonzero.
            IntPtr retPtr = CkHttpU_PostJsonAsyncW(m_pObj, url, jsonText);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public HttpResponse PostJson2(string url, string contentType, string jsonText){
            // Adds an explicit contentType argument ahead of the JSON text.
            IntPtr retPtr = CkHttpU_PostJson2W(m_pObj, url, contentType, jsonText);
            
            // A zero response handle becomes null.
            if (retPtr == IntPtr.Zero) { return null; }

            // A nonzero handle is wrapped in a new HttpResponse.
            return new HttpResponse(retPtr);
        }
        // Begins an asynchronous call to PostJson2.
        public Task PostJson2Async(string url, string contentType, string jsonText){
            // Same mapping as PostJson2, producing a task handle.
            IntPtr retPtr = CkHttpU_PostJson2AsyncW(m_pObj, url, contentType, jsonText);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public HttpResponse PostJson3(string url, string contentType, JsonObject json){
            // Takes a JsonObject by handle instead of JSON text; null becomes IntPtr.Zero.
            IntPtr retPtr = CkHttpU_PostJson3W(m_pObj, url, contentType, json == null ? IntPtr.Zero : json.getImpl());
            
            // A zero response handle becomes null.
            if (retPtr == IntPtr.Zero) { return null; }

            // A nonzero handle is wrapped in a new HttpResponse.
            return new HttpResponse(retPtr);
        }
        // Begins an asynchronous call to PostJson3.
        public Task PostJson3Async(string url, string contentType, JsonObject json){
            // Same mapping as PostJson3, producing a task handle.
            IntPtr retPtr = CkHttpU_PostJson3AsyncW(m_pObj, url, contentType, json == null ? IntPtr.Zero : json.getImpl());
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public HttpResponse PostUrlEncoded(string url, HttpRequest req){
            // The request object is passed by handle; a null req becomes IntPtr.Zero.
            IntPtr retPtr = CkHttpU_PostUrlEncodedW(m_pObj, url, req == null ? IntPtr.Zero : req.getImpl());
            
            // A zero response handle becomes null.
            if (retPtr == IntPtr.Zero) { return null; }

            // A nonzero handle is wrapped in a new HttpResponse.
            return new HttpResponse(retPtr);
        }
        // Begins an asynchronous call to PostUrlEncoded.
        public Task PostUrlEncodedAsync(string url, HttpRequest req){
            // Same mapping as PostUrlEncoded, producing a task handle.
            IntPtr retPtr = CkHttpU_PostUrlEncodedAsyncW(m_pObj, url, req == null ? IntPtr.Zero : req.getImpl());
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public HttpResponse PostXml(string endpointUrl, string xmlContent, string xmlCharset){
            // The XML content and its charset are both forwarded as text.
            IntPtr retPtr = CkHttpU_PostXmlW(m_pObj, endpointUrl, xmlContent, xmlCharset);
            
            // A zero response handle becomes null.
            if (retPtr == IntPtr.Zero) { return null; }

            // A nonzero handle is wrapped in a new HttpResponse.
            return new HttpResponse(retPtr);
        }
        // Begins an asynchronous call to PostXml.
        public Task PostXmlAsync(string endpointUrl, string xmlContent, string xmlCharset){
            // Same mapping as PostXml, producing a task handle.
            IntPtr retPtr = CkHttpU_PostXmlAsyncW(m_pObj, endpointUrl, xmlContent, xmlCharset);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public HttpResponse PText(string verb, string url, string textData, string charset, string contentType, Boolean md5, Boolean gzip){
            // Five strings plus two flags; md5 and gzip become 1 or 0.
            IntPtr retPtr = CkHttpU_PTextW(m_pObj, verb, url, textData, charset, contentType, (md5 ? 1 : 0), (gzip ? 1 : 0));
            
            // A zero response handle becomes null.
            if (retPtr == IntPtr.Zero) { return null; }

            // A nonzero handle is wrapped in a new HttpResponse.
            return new HttpResponse(retPtr);
        }
        // Begins an asynchronous call to PText.
        public Task PTextAsync(string verb, string url, string textData, string charset, string contentType, Boolean md5, Boolean gzip){
            // Same mapping as PText, producing a task handle.
            IntPtr retPtr = CkHttpU_PTextAsyncW(m_pObj, verb, url, textData, charset, contentType, (md5 ? 1 : 0), (gzip ? 1 : 0));
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public HttpResponse PTextSb(string verb, string url, StringBuilder textData, string charset, string contentType, Boolean md5, Boolean gzip){
            // The text comes from a StringBuilder wrapper passed by handle; null becomes
            // IntPtr.Zero.
            IntPtr retPtr = CkHttpU_PTextSbW(m_pObj, verb, url, textData == null ? IntPtr.Zero : textData.getImpl(), charset, contentType, (md5 ? 1 : 0), (gzip ? 1 : 0));
            
            // A zero response handle becomes null.
            if (retPtr == IntPtr.Zero) { return null; }

            // A nonzero handle is wrapped in a new HttpResponse.
            return new HttpResponse(retPtr);
        }
        // Begins an asynchronous call to PTextSb.
        public Task PTextSbAsync(string verb, string url, StringBuilder textData, string charset, string contentType, Boolean md5, Boolean gzip){
            // Same mapping as PTextSb, producing a task handle.
            IntPtr retPtr = CkHttpU_PTextSbAsyncW(m_pObj, verb, url, textData == null ? IntPtr.Zero : textData.getImpl(), charset, contentType, (md5 ? 1 : 0), (gzip ? 1 : 0));
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public string PutText(string url, string textData, string charset, string contentType, Boolean md5, Boolean gzip){
            // putTextW is a request entry point despite sharing the put prefix used by the
            // property setters; it returns a string pointer.
            IntPtr resultPtr = CkHttpU_putTextW(m_pObj, url, textData, charset, contentType, (md5 ? 1 : 0), (gzip ? 1 : 0));
            // The result is the converted string, not a response object.
            return ckFromUni(resultPtr);
        }
        // Begins an asynchronous call to PutText.
        public Task PutTextAsync(string url, string textData, string charset, string contentType, Boolean md5, Boolean gzip){
            // Same argument mapping as PutText, producing a task handle.
            IntPtr retPtr = CkHttpU_PutTextAsyncW(m_pObj, url, textData, charset, contentType, (md5 ? 1 : 0), (gzip ? 1 : 0));
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public string QuickDeleteStr(string url){
            // Only the URL is passed; the result is a string pointer.
            IntPtr resultPtr = CkHttpU_quickDeleteStrW(m_pObj, url);
            // Converts the result string.
            return ckFromUni(resultPtr);
        }
        // Begins an asynchronous call to QuickDeleteStr.
        public Task QuickDeleteStrAsync(string url){
            // The task handle is wrapped only when nonzero.
            IntPtr retPtr = CkHttpU_QuickDeleteStrAsyncW(m_pObj, url);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public byte[] QuickGet(string url){
            // Allocates a native byte holder that the native call receives as its output argument.
            IntPtr bytes = newCkByteData();
            // The holder is passed as the third argument so native code can place the body bytes
            // in it.
            CkHttpU_QuickGetW(m_pObj,url,bytes);
            // Copies the holder's contents into a new managed array.
            byte[] outBytes = ckToBytes(bytes);
            // The holder is released before returning, so the only result that leaves this method
            // is the managed copy.
            disposeCkByteData(bytes);
            return outBytes;
        }
        // Begins an asynchronous call to QuickGet.
        public Task QuickGetAsync(string url){
            // Takes only the URL, with no holder, so the bytes are not copied back by this method.
            IntPtr retPtr = CkHttpU_QuickGetAsyncW(m_pObj, url);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public Boolean QuickGetBd(string url, BinData binData){
            // A null binData becomes IntPtr.Zero; the nonzero status becomes true.
            return CkHttpU_QuickGetBdW(m_pObj, url, binData == null ? IntPtr.Zero : binData.getImpl()) != 0;
        }
        // Begins an asynchronous call to QuickGetBd.
        public Task QuickGetBdAsync(string url, BinData binData){
            // Same mapping as QuickGetBd, producing a task handle.
            IntPtr retPtr = CkHttpU_QuickGetBdAsyncW(m_pObj, url, binData == null ? IntPtr.Zero : binData.getImpl());
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public HttpResponse QuickGetObj(string url){
            // Returns a response handle for a GET on url.
            IntPtr retPtr = CkHttpU_QuickGetObjW(m_pObj, url);
            
            // A zero response handle becomes null.
            if (retPtr == IntPtr.Zero) { return null; }

            // A nonzero handle is wrapped in a new HttpResponse.
            return new HttpResponse(retPtr);
        }
        // Begins an asynchronous call to QuickGetObj.
        public Task QuickGetObjAsync(string url){
            // The task handle is wrapped only when nonzero.
            IntPtr retPtr = CkHttpU_QuickGetObjAsyncW(m_pObj, url);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public Boolean QuickGetSb(string url, StringBuilder sbContent){
            // A null sbContent becomes IntPtr.Zero; the status is converted to a Boolean.
            return CkHttpU_QuickGetSbW(m_pObj, url, sbContent == null ? IntPtr.Zero : sbContent.getImpl()) != 0;
        }
        // Begins an asynchronous call to QuickGetSb.
        public Task QuickGetSbAsync(string url, StringBuilder sbContent){
            // Same mapping as QuickGetSb, producing a task handle.
            IntPtr retPtr = CkHttpU_QuickGetSbAsyncW(m_pObj, url, sbContent == null ? IntPtr.Zero : sbContent.getImpl());
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public string QuickGetStr(string url){
            // Returns the body as a string pointer.
            IntPtr resultPtr = CkHttpU_quickGetStrW(m_pObj, url);
            // Converts the body string.
            return ckFromUni(resultPtr);
        }
        // Begins an asynchronous call to QuickGetStr.
        public Task QuickGetStrAsync(string url){
            // The task handle is wrapped only when nonzero.
            IntPtr retPtr = CkHttpU_QuickGetStrAsyncW(m_pObj, url);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public string QuickPutStr(string url){
            // Only the URL is passed; no body argument exists in this signature.
            IntPtr resultPtr = CkHttpU_quickPutStrW(m_pObj, url);
            // Converts the result string.
            return ckFromUni(resultPtr);
        }
        // Begins an asynchronous call to QuickPutStr.
        public Task QuickPutStrAsync(string url){
            // The task handle is wrapped only when nonzero.
            IntPtr retPtr = CkHttpU_QuickPutStrAsyncW(m_pObj, url);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public HttpResponse QuickRequest(string verb, string url){
            // The verb is forwarded as text, with no managed validation.
            IntPtr retPtr = CkHttpU_QuickRequestW(m_pObj, verb, url);
            
            // A zero response handle becomes null.
            if (retPtr == IntPtr.Zero) { return null; }

            // A nonzero handle is wrapped in a new HttpResponse.
            return new HttpResponse(retPtr);
        }
        // Begins an asynchronous call to QuickRequest.
        public Task QuickRequestAsync(string verb, string url){
            // Same mapping as QuickRequest, producing a task handle.
            IntPtr retPtr = CkHttpU_QuickRequestAsyncW(m_pObj, verb, url);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public HttpResponse QuickRequestParams(string verb, string url, JsonObject json){
            // Parameters come from a JsonObject by handle; null becomes IntPtr.Zero.
            IntPtr retPtr = CkHttpU_QuickRequestParamsW(m_pObj, verb, url, json == null ? IntPtr.Zero : json.getImpl());
            
            // A zero response handle becomes null.
            if (retPtr == IntPtr.Zero) { return null; }

            // A nonzero handle is wrapped in a new HttpResponse.
            return new HttpResponse(retPtr);
        }
        // Begins an asynchronous call to QuickRequestParams.
        public Task QuickRequestParamsAsync(string verb, string url, JsonObject json){
            // Same mapping as QuickRequestParams, producing a task handle.
            IntPtr retPtr = CkHttpU_QuickRequestParamsAsyncW(m_pObj, verb, url, json == null ? IntPtr.Zero : json.getImpl());
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public void RemoveRequestHeader(string name){
            // Void call, so a missing header cannot be detected here; HasRequestHeader can check
            // before or after.
            CkHttpU_RemoveRequestHeaderW(m_pObj, name);
        }
        public string RenderGet(string url){
            // Returns a string pointer for the URL.
            IntPtr resultPtr = CkHttpU_renderGetW(m_pObj, url);
            // Converts the result string.
            return ckFromUni(resultPtr);
        }
        public Boolean ResumeDownload(string url, string targetFilename){
            // Forwards the URL and the target file name; a nonzero status becomes true.
            return CkHttpU_ResumeDownloadW(m_pObj, url, targetFilename) != 0;
        }
        // Begins an asynchronous call to ResumeDownload.
        public Task ResumeDownloadAsync(string url, string targetFilename){
            // The task handle is wrapped only when nonzero.
            IntPtr retPtr = CkHttpU_ResumeDownloadAsyncW(m_pObj, url, targetFilename);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public Boolean ResumeDownloadBd(string url, BinData binData){
            // A null binData becomes IntPtr.Zero.
            return CkHttpU_ResumeDownloadBdW(m_pObj, url, binData == null ? IntPtr.Zero : binData.getImpl()) != 0;
        }
        // Begins an asynchronous call to ResumeDownloadBd.
        public Task ResumeDownloadBdAsync(string url, BinData binData){
            // Same mapping as ResumeDownloadBd, producing a task handle.
            IntPtr retPtr = CkHttpU_ResumeDownloadBdAsyncW(m_pObj, url, binData == null ? IntPtr.Zero : binData.getImpl());
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public Boolean S3_CreateBucket(string bucketPath){
            // The bucket path is forwarded as text; the status is converted to a Boolean.
            return CkHttpU_S3_CreateBucketW(m_pObj, bucketPath) != 0;
        }
        // Begins an asynchronous call to S3_CreateBucket.
        public Task S3_CreateBucketAsync(string bucketPath){
            // The task handle is wrapped only when nonzero.
            IntPtr retPtr = CkHttpU_S3_CreateBucketAsyncW(m_pObj, bucketPath);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public Boolean S3_DeleteBucket(string bucketPath){
            // Same shape as S3_CreateBucket, returning a Boolean.
            return CkHttpU_S3_DeleteBucketW(m_pObj, bucketPath) != 0;
        }
        // Begins an asynchronous call to S3_DeleteBucket.
        public Task S3_DeleteBucketAsync(string bucketPath){
            // The task handle is wrapped only when nonzero.
            IntPtr retPtr = CkHttpU_S3_DeleteBucketAsyncW(m_pObj, bucketPath);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public HttpResponse S3_DeleteMultipleObjects(string bucketName, StringArray objectNames){
            // Object names come from a StringArray by handle; null becomes IntPtr.Zero.
            IntPtr retPtr = CkHttpU_S3_DeleteMultipleObjectsW(m_pObj, bucketName, objectNames == null ? IntPtr.Zero : objectNames.getImpl());
            
            // A zero response handle becomes null.
            if (retPtr == IntPtr.Zero) { return null; }

            // A nonzero handle is wrapped in a new HttpResponse.
            return new HttpResponse(retPtr);
        }
        // Begins an asynchronous call to S3_DeleteMultipleObjects.
        public Task S3_DeleteMultipleObjectsAsync(string bucketName, StringArray objectNames){
            // Same mapping as S3_DeleteMultipleObjects, producing a task handle.
            IntPtr retPtr = CkHttpU_S3_DeleteMultipleObjectsAsyncW(m_pObj, bucketName, objectNames == null ? IntPtr.Zero : objectNames.getImpl());
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public Boolean S3_DeleteObject(string bucketPath, string objectName){
            // Bucket path and object name are forwarded as text.
            return CkHttpU_S3_DeleteObjectW(m_pObj, bucketPath, objectName) != 0;
        }
        // Begins an asynchronous call to S3_DeleteObject.
        public Task S3_DeleteObjectAsync(string bucketPath, string objectName){
            // The task handle is wrapped only when nonzero.
            IntPtr retPtr = CkHttpU_S3_DeleteObjectAsyncW(m_pObj, bucketPath, objectName);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public Boolean S3_DeleteObjects(string bucketName, StringTable objectNames, JsonObject jsonResponse){
            // Unlike S3_DeleteMultipleObjects, this takes a StringTable and a JsonObject for the
            // response, and returns a Boolean.
            return CkHttpU_S3_DeleteObjectsW(m_pObj, bucketName, objectNames == null ? IntPtr.Zero : objectNames.getImpl(), jsonResponse == null ? IntPtr.Zero : jsonResponse.getImpl()) != 0;
        }
        // Begins an asynchronous call to S3_DeleteObjects.
        public Task S3_DeleteObjectsAsync(string bucketName, StringTable objectNames, JsonObject jsonResponse){
            // Same mapping as S3_DeleteObjects, producing a task handle.
            IntPtr retPtr = CkHttpU_S3_DeleteObjectsAsyncW(m_pObj, bucketName, objectNames == null ? IntPtr.Zero : objectNames.getImpl(), jsonResponse == null ? IntPtr.Zero : jsonResponse.getImpl());
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public Boolean S3_DownloadBd(string bucketPath, string objectName, BinData bd){
            // A null bd becomes IntPtr.Zero.
            return CkHttpU_S3_DownloadBdW(m_pObj, bucketPath, objectName, bd == null ? IntPtr.Zero : bd.getImpl()) != 0;
        }
        // Begins an asynchronous call to S3_DownloadBd.
        public Task S3_DownloadBdAsync(string bucketPath, string objectName, BinData bd){
            // Same mapping as S3_DownloadBd, producing a task handle.
            IntPtr retPtr = CkHttpU_S3_DownloadBdAsyncW(m_pObj, bucketPath, objectName, bd == null ? IntPtr.Zero : bd.getImpl());
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public byte[] S3_DownloadBytes(string bucketPath, string objectName){
            // Allocates the native holder that the download call receives.
            IntPtr bytes = newCkByteData();
            // The holder is passed as the output argument after the bucket path and object name.
            CkHttpU_S3_DownloadBytesW(m_pObj,bucketPath,objectName,bytes);
            // Copies the holder's contents into a managed array.
            byte[] outBytes = ckToBytes(bytes);
            // Releases the holder before returning the copy.
            disposeCkByteData(bytes);
            return outBytes;
        }
        // Begins an asynchronous call to S3_DownloadBytes.
        public Task S3_DownloadBytesAsync(string bucketPath, string objectName){
            // No holder is passed, unlike the blocking form.
            IntPtr retPtr = CkHttpU_S3_DownloadBytesAsyncW(m_pObj, bucketPath, objectName);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public Boolean S3_DownloadFile(string bucketPath, string objectName, string localFilePath){
            // The local file path is forwarded as text.
            return CkHttpU_S3_DownloadFileW(m_pObj, bucketPath, objectName, localFilePath) != 0;
        }
        // Begins an asynchronous call to S3_DownloadFile.
        public Task S3_DownloadFileAsync(string bucketPath, string objectName, string localFilePath){
            // The task handle is wrapped only when nonzero.
            IntPtr retPtr = CkHttpU_S3_DownloadFileAsyncW(m_pObj, bucketPath, objectName, localFilePath);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public string S3_DownloadString(string bucketPath, string objectName, string charset){
            // charset tells native code how to decode the object into text.
            IntPtr resultPtr = CkHttpU_s3_DownloadStringW(m_pObj, bucketPath, objectName, charset);
            // Converts the result string.
            return ckFromUni(resultPtr);
        }
        // Begins an asynchronous call to S3_DownloadString.
        public Task S3_DownloadStringAsync(string bucketPath, string objectName, string charset){
            // The task handle is wrapped only when nonzero.
            IntPtr retPtr = CkHttpU_S3_DownloadStringAsyncW(m_pObj, bucketPath, objectName, charset);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public int S3_FileExists(string bucketPath, string objectName){
            // The raw int is returned unconverted, so values other than 0 and 1 reach the caller
            // intact.
            return CkHttpU_S3_FileExistsW(m_pObj, bucketPath, objectName);
        }
        // Begins an asynchronous call to S3_FileExists.
        public Task S3_FileExistsAsync(string bucketPath, string objectName){
            // The task handle is wrapped only when nonzero.
            IntPtr retPtr = CkHttpU_S3_FileExistsAsyncW(m_pObj, bucketPath, objectName);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public string S3_GenerateUrl(string bucket, string path, CkDateTime expire){
            // A null expire becomes IntPtr.Zero.
            IntPtr resultPtr = CkHttpU_s3_GenerateUrlW(m_pObj, bucket, path, expire == null ? IntPtr.Zero : expire.getImpl());
            // Converts the URL string.
            return ckFromUni(resultPtr);
        }
        public string S3_GenerateUrlV4(Boolean useHttps, string bucketName, string path, int numSecondsValid, string awsService){
            // useHttps becomes 1 or 0, and numSecondsValid is forwarded unchanged; for example,
            // 3600 is sent as 3600.
            IntPtr resultPtr = CkHttpU_s3_GenerateUrlV4W(m_pObj, (useHttps ? 1 : 0), bucketName, path, numSecondsValid, awsService);
            // Converts the URL string.
            return ckFromUni(resultPtr);
        }
        public string S3_GenPresignedUrl(string httpVerb, Boolean useHttps, string bucketName, string path, int numSecondsValid, string awsService){
            // Like S3_GenerateUrlV4, but with the HTTP verb as the first argument.
            IntPtr resultPtr = CkHttpU_s3_GenPresignedUrlW(m_pObj, httpVerb, (useHttps ? 1 : 0), bucketName, path, numSecondsValid, awsService);
            // Converts the URL string.
            return ckFromUni(resultPtr);
        }
        public string S3_ListBucketObjects(string bucketPath){
            // Returns the listing as a string pointer.
            IntPtr resultPtr = CkHttpU_s3_ListBucketObjectsW(m_pObj, bucketPath);
            // Converts the listing string.
            return ckFromUni(resultPtr);
        }
        // Begins an asynchronous call to S3_ListBucketObjects.
        public Task S3_ListBucketObjectsAsync(string bucketPath){
            // The task handle is wrapped only when nonzero.
            IntPtr retPtr = CkHttpU_S3_ListBucketObjectsAsyncW(m_pObj, bucketPath);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public string S3_ListBuckets(){
            // Takes no arguments beyond the handle.
            IntPtr resultPtr = CkHttpU_s3_ListBucketsW(m_pObj);
            // Converts the listing string.
            return ckFromUni(resultPtr);
        }
        // Begins an asynchronous call to S3_ListBuckets.
        public Task S3_ListBucketsAsync(){
            // The task handle is wrapped only when nonzero.
            IntPtr retPtr = CkHttpU_S3_ListBucketsAsyncW(m_pObj);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public Boolean S3_UploadBd(BinData bd, string contentType, string bucketPath, string objectName){
            // A null bd becomes IntPtr.Zero; note that the content argument comes before
            // contentType, bucket path and object name.
            return CkHttpU_S3_UploadBdW(m_pObj, bd == null ? IntPtr.Zero : bd.getImpl(), contentType, bucketPath, objectName) != 0;
        }
        // Begins an asynchronous call to S3_UploadBd.
        public Task S3_UploadBdAsync(BinData bd, string contentType, string bucketPath, string objectName){
            // Same mapping as S3_UploadBd, producing a task handle.
            IntPtr retPtr = CkHttpU_S3_UploadBdAsyncW(m_pObj, bd == null ? IntPtr.Zero : bd.getImpl(), contentType, bucketPath, objectName);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public Boolean S3_UploadBytes(byte[] contentBytes, string contentType, string bucketPath, string objectName){
            // Wraps the managed array in a native byte holder for the call.
            IntPtr innerBytes = ckByteData(contentBytes);
            // The status is computed before the holder is released, so the result does not depend
            // on the holder afterwards.
            Boolean retVal = CkHttpU_S3_UploadBytesW(m_pObj,innerBytes,contentType,bucketPath,objectName) != 0;
            // Releases the holder after the call, on both the success and the failure path.
            disposeCkByteData(innerBytes);
            return retVal;
        }
        // Begins an asynchronous call to S3_UploadBytes.
        public Task S3_UploadBytesAsync(byte[] contentBytes, string contentType, string bucketPath, string objectName){
            // Builds the holder before starting the task, because the native call takes it as
            // input.
            IntPtr innerBytes = ckByteData(contentBytes);
            IntPtr retPtr = CkHttpU_S3_UploadBytesAsyncW(m_pObj, innerBytes, contentType, bucketPath, objectName);
            
            // On the failure path no task exists to hold on to the holder.
            if (retPtr == IntPtr.Zero)
                {
                // So the holder is released here before null is returned.
                disposeCkByteData(innerBytes);
                return null;
                }

            // On success the native byte copy is left in place while the task runs, and the task
            // frees it when it is disposed.
            Task task = new Task(retPtr);
            task.m_argBytes = innerBytes;
            return task;
        }
        public Boolean S3_UploadFile(string localFilePath, string contentType, string bucketPath, string objectName){
            // The local file path is forwarded as text.
            return CkHttpU_S3_UploadFileW(m_pObj, localFilePath, contentType, bucketPath, objectName) != 0;
        }
        // Begins an asynchronous call to S3_UploadFile.
        public Task S3_UploadFileAsync(string localFilePath, string contentType, string bucketPath, string objectName){
            // The task handle is wrapped only when nonzero.
            IntPtr retPtr = CkHttpU_S3_UploadFileAsyncW(m_pObj, localFilePath, contentType, bucketPath, objectName);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public Boolean S3_UploadString(string objectContent, string charset, string contentType, string bucketPath, string objectName){
            // Text content plus its charset and content type are forwarded as strings.
            return CkHttpU_S3_UploadStringW(m_pObj, objectContent, charset, contentType, bucketPath, objectName) != 0;
        }
        // Begins an asynchronous call to S3_UploadString.
        public Task S3_UploadStringAsync(string objectContent, string charset, string contentType, string bucketPath, string objectName){
            // The task handle is wrapped only when nonzero.
            IntPtr retPtr = CkHttpU_S3_UploadStringAsyncW(m_pObj, objectContent, charset, contentType, bucketPath, objectName);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public Boolean SetAuthPrivateKey(string publicKeyId, PrivateKey privKey){
            // A null privKey becomes IntPtr.Zero.
            return CkHttpU_SetAuthPrivateKeyW(m_pObj, publicKeyId, privKey == null ? IntPtr.Zero : privKey.getImpl()) != 0;
        }
        public Boolean SetAuthTokenSb(StringBuilder sb){
            // A null sb becomes IntPtr.Zero; the nonzero status becomes true.
            return CkHttpU_SetAuthTokenSbW(m_pObj, sb == null ? IntPtr.Zero : sb.getImpl()) != 0;
        }
        public Boolean SetCookieXml(string domain, string cookieXml){
            // The domain and cookie XML are forwarded as text.
            return CkHttpU_SetCookieXmlW(m_pObj, domain, cookieXml) != 0;
        }
        public Boolean SetDPoPKey(PrivateKey privKey){
            // A null privKey becomes IntPtr.Zero.
            return CkHttpU_SetDPoPKeyW(m_pObj, privKey == null ? IntPtr.Zero : privKey.getImpl()) != 0;
        }
        public Boolean SetOAuthRsaKey(PrivateKey privKey){
            // A null privKey becomes IntPtr.Zero.
            return CkHttpU_SetOAuthRsaKeyW(m_pObj, privKey == null ? IntPtr.Zero : privKey.getImpl()) != 0;
        }
        public void SetRequestHeader(string headerFieldName, string headerFieldValue){
            // Void call; there is no result to check.
            CkHttpU_SetRequestHeaderW(m_pObj, headerFieldName, headerFieldValue);
        }
        public Boolean SetSecurePassword(SecureString password){
            // The SecureString wrapper is passed by handle; null becomes IntPtr.Zero.
            return CkHttpU_SetSecurePasswordW(m_pObj, password == null ? IntPtr.Zero : password.getImpl()) != 0;
        }
        public void SetSslCertRequirement(string reqName, string reqValue){
            // Void call; the name and value are forwarded as text.
            CkHttpU_SetSslCertRequirementW(m_pObj, reqName, reqValue);
        }
        public Boolean SetSslClientCert(Cert cert){
            // A null cert becomes IntPtr.Zero.
            return CkHttpU_SetSslClientCertW(m_pObj, cert == null ? IntPtr.Zero : cert.getImpl()) != 0;
        }
        public Boolean SetSslClientCertPem(string pemDataOrPath, string pemPassword){
            // PEM data or a file path is passed in one string argument, along with its password.
            return CkHttpU_SetSslClientCertPemW(m_pObj,pemDataOrPath,pemPassword) != 0;
        }
        public Boolean SetSslClientCertPfx(string pfxPath, string pfxPassword){
            // The PFX path and password are forwarded as text.
            return CkHttpU_SetSslClientCertPfxW(m_pObj,pfxPath,pfxPassword) != 0;
        }
        public Boolean SetUrlVar(string name, string value){
            // The status becomes a Boolean; the stored variables are removed again by
            // ClearUrlVars.
            return CkHttpU_SetUrlVarW(m_pObj, name, value) != 0;
        }
        public Boolean SharePointOnlineAuth(string siteUrl, string username, SecureString password, JsonObject extraInfo){
            // password and extraInfo are mapped by handle, each becoming IntPtr.Zero when null.
            return CkHttpU_SharePointOnlineAuthW(m_pObj, siteUrl, username, password == null ? IntPtr.Zero : password.getImpl(), extraInfo == null ? IntPtr.Zero : extraInfo.getImpl()) != 0;
        }
        // Begins an asynchronous call to SharePointOnlineAuth.
        public Task SharePointOnlineAuthAsync(string siteUrl, string username, SecureString password, JsonObject extraInfo){
            // Same mapping as SharePointOnlineAuth, producing a task handle.
            IntPtr retPtr = CkHttpU_SharePointOnlineAuthAsyncW(m_pObj, siteUrl, username, password == null ? IntPtr.Zero : password.getImpl(), extraInfo == null ? IntPtr.Zero : extraInfo.getImpl());
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public void SleepMs(int millisec){
            // Blocks the caller for millisec inside native code; the value is not checked for
            // being negative.
            CkHttpU_SleepMsW(m_pObj, millisec);
        }
        public HttpResponse SynchronousRequest(string domain, int port, Boolean ssl, HttpRequest req){
            // ssl becomes 1 or 0, and req is passed by handle.
            IntPtr retPtr = CkHttpU_SynchronousRequestW(m_pObj, domain, port, (ssl ? 1 : 0), req == null ? IntPtr.Zero : req.getImpl());
            
            // A zero response handle becomes null.
            if (retPtr == IntPtr.Zero) { return null; }

            // A nonzero handle is wrapped in a new HttpResponse.
            return new HttpResponse(retPtr);
        }
        // Begins an asynchronous call to SynchronousRequest.
        public Task SynchronousRequestAsync(string domain, int port, Boolean ssl, HttpRequest req){
            // Same mapping as SynchronousRequest, producing a task handle.
            IntPtr retPtr = CkHttpU_SynchronousRequestAsyncW(m_pObj, domain, port, (ssl ? 1 : 0), req == null ? IntPtr.Zero : req.getImpl());
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public string UrlDecode(string str){
            // Decoding happens in native code; the result is a string pointer.
            IntPtr resultPtr = CkHttpU_urlDecodeW(m_pObj, str);
            // Converts the decoded string.
            return ckFromUni(resultPtr);
        }
        public string UrlEncode(string str){
            // Encoding happens in native code; the result is a string pointer.
            IntPtr resultPtr = CkHttpU_urlEncodeW(m_pObj, str);
            // Converts the encoded string.
            return ckFromUni(resultPtr);
        }
        public int VerifyTimestampReply(BinData timestampReply, Cert tsaCert){
            // Both objects are mapped by handle, and the raw int result is returned unchanged.
            return CkHttpU_VerifyTimestampReplyW(m_pObj, timestampReply == null ? IntPtr.Zero : timestampReply.getImpl(), tsaCert == null ? IntPtr.Zero : tsaCert.getImpl());
        }
        public string XmlRpc(string urlEndpoint, string xmlIn){
            // The endpoint and the XML are forwarded as text.
            IntPtr resultPtr = CkHttpU_xmlRpcW(m_pObj, urlEndpoint, xmlIn);
            // Converts the reply string.
            return ckFromUni(resultPtr);
        }
        // Begins an asynchronous call to XmlRpc.
        public Task XmlRpcAsync(string urlEndpoint, string xmlIn){
            // The task handle is wrapped only when nonzero.
            IntPtr retPtr = CkHttpU_XmlRpcAsyncW(m_pObj, urlEndpoint, xmlIn);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
        public string XmlRpcPut(string urlEndpoint, string xmlIn){
            // Same arguments as XmlRpc, sent through a separate entry point.
            IntPtr resultPtr = CkHttpU_xmlRpcPutW(m_pObj, urlEndpoint, xmlIn);
            // Converts the reply string.
            return ckFromUni(resultPtr);
        }
        // Begins an asynchronous call to XmlRpcPut.
        public Task XmlRpcPutAsync(string urlEndpoint, string xmlIn){
            // The task handle is wrapped only when nonzero.
            IntPtr retPtr = CkHttpU_XmlRpcPutAsyncW(m_pObj, urlEndpoint, xmlIn);
            
            if (retPtr == IntPtr.Zero) { return null; }

            return new Task(retPtr);
        }
    
    }
}
