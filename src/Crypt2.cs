namespace Chilkat {
    using System;
    using System.Runtime.InteropServices;

public class Crypt2 : CkObject
{
    private bool m_needDisposal;

    private IntPtr m_pObj;
    private AbortCheck m_abortCheckCb;
    private PercentDone m_percentDoneCb;
    private ProgressInfo m_progressInfoCb;
    private TaskIdCompleted m_taskIdCompletedCb;
    private TextData m_textDataCb;
    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_Create2W(bool cbOwned);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_setupReturnedObjCb(IntPtr pObj);


    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_DisposeW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_getAbortCurrentW(IntPtr pObj);
    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putAbortCurrentW(IntPtr pObj, bool newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern int CkCrypt2U_getBCryptWorkFactorW(IntPtr pObj);
    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putBCryptWorkFactorW(IntPtr pObj, int newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern int CkCrypt2U_getBlockSizeW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_getCadesEnabledW(IntPtr pObj);
    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putCadesEnabledW(IntPtr pObj, bool newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_cadesSigPolicyHashW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putCadesSigPolicyHashW(IntPtr pObj, string newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_cadesSigPolicyIdW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putCadesSigPolicyIdW(IntPtr pObj, string newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_cadesSigPolicyUriW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putCadesSigPolicyUriW(IntPtr pObj, string newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_charsetW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putCharsetW(IntPtr pObj, string newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_cipherModeW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putCipherModeW(IntPtr pObj, string newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_cmsOptionsW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putCmsOptionsW(IntPtr pObj, string newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_cryptAlgorithmW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putCryptAlgorithmW(IntPtr pObj, string newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_debugLogFilePathW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putDebugLogFilePathW(IntPtr pObj, string newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_encodingModeW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putEncodingModeW(IntPtr pObj, string newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_getFirstChunkW(IntPtr pObj);
    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putFirstChunkW(IntPtr pObj, bool newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_hashAlgorithmW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putHashAlgorithmW(IntPtr pObj, string newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern int CkCrypt2U_getHavalRoundsW(IntPtr pObj);
    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putHavalRoundsW(IntPtr pObj, int newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern int CkCrypt2U_getHeartbeatMsW(IntPtr pObj);
    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putHeartbeatMsW(IntPtr pObj, int newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_getIncludeCertChainW(IntPtr pObj);
    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putIncludeCertChainW(IntPtr pObj, bool newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern int CkCrypt2U_getInitialCountW(IntPtr pObj);
    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putInitialCountW(IntPtr pObj, int newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern int CkCrypt2U_getIterationCountW(IntPtr pObj);
    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putIterationCountW(IntPtr pObj, int newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif
    private static extern void CkCrypt2U_getIVW(IntPtr pObj, IntPtr pRetVal);
    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putIVW(IntPtr pObj, IntPtr pNewVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern int CkCrypt2U_getKeyLengthW(IntPtr pObj);
    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putKeyLengthW(IntPtr pObj, int newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_getLastChunkW(IntPtr pObj);
    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putLastChunkW(IntPtr pObj, bool newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_lastErrorHtmlW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_lastErrorTextW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_lastErrorXmlW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_getLastMethodSuccessW(IntPtr pObj);
    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putLastMethodSuccessW(IntPtr pObj, bool newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_macAlgorithmW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putMacAlgorithmW(IntPtr pObj, string newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern int CkCrypt2U_getNumSignerCertsW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_oaepHashW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putOaepHashW(IntPtr pObj, string newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_oaepMgfHashW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putOaepMgfHashW(IntPtr pObj, string newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_getOaepPaddingW(IntPtr pObj);
    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putOaepPaddingW(IntPtr pObj, bool newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern int CkCrypt2U_getPaddingSchemeW(IntPtr pObj);
    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putPaddingSchemeW(IntPtr pObj, int newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_pbesAlgorithmW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putPbesAlgorithmW(IntPtr pObj, string newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_pbesPasswordW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putPbesPasswordW(IntPtr pObj, string newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_pkcs7CryptAlgW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putPkcs7CryptAlgW(IntPtr pObj, string newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern int CkCrypt2U_getRc2EffectiveKeyLengthW(IntPtr pObj);
    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putRc2EffectiveKeyLengthW(IntPtr pObj, int newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif
    private static extern void CkCrypt2U_getSaltW(IntPtr pObj, IntPtr pRetVal);
    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putSaltW(IntPtr pObj, IntPtr pNewVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif
    private static extern void CkCrypt2U_getSecretKeyW(IntPtr pObj, IntPtr pRetVal);
    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putSecretKeyW(IntPtr pObj, IntPtr pNewVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_signingAlgW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putSigningAlgW(IntPtr pObj, string newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_signingAttributesW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putSigningAttributesW(IntPtr pObj, string newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_uncommonOptionsW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putUncommonOptionsW(IntPtr pObj, string newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_uuFilenameW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putUuFilenameW(IntPtr pObj, string newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_uuModeW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putUuModeW(IntPtr pObj, string newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_getVerboseLoggingW(IntPtr pObj);
    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_putVerboseLoggingW(IntPtr pObj, bool newVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_versionW(IntPtr pObj);
    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_AddEncryptCertW(IntPtr pObj, IntPtr cert);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_AddPfxSourceBdW(IntPtr pObj, IntPtr bd, string password);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_AddPfxSourceDataW(IntPtr pObj, IntPtr pfxBytes, string pfxPassword);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_AddPfxSourceFileW(IntPtr pObj, string pfxFilePath, string pfxPassword);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_AddSigningCertW(IntPtr pObj, IntPtr cert);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_aesKeyUnwrapW(IntPtr pObj, string kek, string wrappedKeyData, string encoding);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_aesKeyUnwrapWithPaddingW(IntPtr pObj, string kek, string wrappedKeyData, string encoding);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_aesKeyWrapW(IntPtr pObj, string kek, string keyData, string encoding);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_aesKeyWrapWithPaddingW(IntPtr pObj, string kek, string keyData, string encoding);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_Argon2DeriveKeyW(IntPtr pObj, string password, string json, IntPtr bdKey);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_argon2HashPasswordW(IntPtr pObj, string password, string json);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern int CkCrypt2U_Argon2VerifyPasswordW(IntPtr pObj, string password, string json, string phcHash);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_bCryptHashW(IntPtr pObj, string password);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_BCryptVerifyW(IntPtr pObj, string password, string bcryptHash);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_CkDecryptFileW(IntPtr pObj, string srcFile, string destFile);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_CkDecryptFileAsyncW(IntPtr pObj, string srcFile, string destFile);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_CkEncryptFileW(IntPtr pObj, string srcFile, string destFile);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_CkEncryptFileAsyncW(IntPtr pObj, string srcFile, string destFile);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_ClearEncryptCertsW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_ClearSigningCertsW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_CoSignW(IntPtr pObj, IntPtr bdIn, IntPtr cert, IntPtr bdOut);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern UInt32 CkCrypt2U_CrcBdW(IntPtr pObj, string crcAlg, IntPtr bd);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern UInt32 CkCrypt2U_CrcBytesW(IntPtr pObj, string crcAlg, IntPtr byteData);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern UInt32 CkCrypt2U_CrcFileW(IntPtr pObj, string crcAlg, string path);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_CrcFileAsyncW(IntPtr pObj, string crcAlg, string path);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_CreateDetachedSignatureW(IntPtr pObj, string inFilePath, string sigFilePath);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_CreateP7MW(IntPtr pObj, string inFilename, string p7mPath);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_CreateP7MAsyncW(IntPtr pObj, string inFilename, string p7mPath);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_CreateP7SW(IntPtr pObj, string inFilename, string p7sPath);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_CreateP7SAsyncW(IntPtr pObj, string inFilename, string p7sPath);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_DecodeW(IntPtr pObj, string str, string encoding, IntPtr pRetVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_decodeStringW(IntPtr pObj, string inStr, string charset, string encoding);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_DecryptBdW(IntPtr pObj, IntPtr bd);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_DecryptBytesW(IntPtr pObj, IntPtr data, IntPtr pRetVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_DecryptBytesENCW(IntPtr pObj, string str, IntPtr pRetVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_decryptEncodedW(IntPtr pObj, string encodedEncryptedData);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_DecryptSbW(IntPtr pObj, IntPtr bdIn, IntPtr sbOut);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_DecryptSecureENCW(IntPtr pObj, string cipherText, IntPtr secureStr);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_DecryptStreamW(IntPtr pObj, IntPtr strm);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_DecryptStreamAsyncW(IntPtr pObj, IntPtr strm);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_decryptStringW(IntPtr pObj, IntPtr data);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_decryptStringENCW(IntPtr pObj, string str);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_encodeW(IntPtr pObj, IntPtr byteData, string encoding);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_encodeIntW(IntPtr pObj, int value, int numBytes, bool littleEndian, string encoding);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_encodeStringW(IntPtr pObj, string strToEncode, string charsetName, string toEncodingName);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_EncryptBdW(IntPtr pObj, IntPtr bd);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_EncryptBytesW(IntPtr pObj, IntPtr data, IntPtr pRetVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_encryptBytesENCW(IntPtr pObj, IntPtr data);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_encryptEncodedW(IntPtr pObj, string str);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_EncryptSbW(IntPtr pObj, IntPtr sbIn, IntPtr bdOut);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_encryptSecureENCW(IntPtr pObj, IntPtr secureStr);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_EncryptStreamW(IntPtr pObj, IntPtr strm);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_EncryptStreamAsyncW(IntPtr pObj, IntPtr strm);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_EncryptStringW(IntPtr pObj, string str, IntPtr pRetVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_encryptStringENCW(IntPtr pObj, string str);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_genEncodedSecretKeyW(IntPtr pObj, string password, string encoding);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_GenerateSecretKeyW(IntPtr pObj, string password, IntPtr pRetVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_generateUuidW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_genRandomBytesENCW(IntPtr pObj, int numBytes);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_GetDecryptCertW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_getEncodedAadW(IntPtr pObj, string encoding);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_getEncodedAuthTagW(IntPtr pObj, string encoding);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_getEncodedIVW(IntPtr pObj, string encoding);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_getEncodedKeyW(IntPtr pObj, string encoding);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_getEncodedSaltW(IntPtr pObj, string encoding);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_GetLastJsonDataW(IntPtr pObj, IntPtr json);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_getSignatureSigningTimeStrW(IntPtr pObj, int index);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_GetSignedAttributesW(IntPtr pObj, int signerIndex, IntPtr pkcs7Der, IntPtr sbJson);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_GetSignerCertW(IntPtr pObj, int index);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_GetSignerCertChainW(IntPtr pObj, int index);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_hashBdENCW(IntPtr pObj, IntPtr bd);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_HashBeginBytesW(IntPtr pObj, IntPtr data);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_HashBeginStringW(IntPtr pObj, string strData);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_HashBytesW(IntPtr pObj, IntPtr data, IntPtr pRetVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_hashBytesENCW(IntPtr pObj, IntPtr data);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_HashChunkBdW(IntPtr pObj, bool firstChunk, IntPtr bd);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_HashFileW(IntPtr pObj, string path, IntPtr pRetVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_HashFileAsyncW(IntPtr pObj, string path);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_hashFileENCW(IntPtr pObj, string path);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_HashFileENCAsyncW(IntPtr pObj, string path);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_HashFinalW(IntPtr pObj, IntPtr pRetVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_hashFinalENCW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_HashMoreBytesW(IntPtr pObj, IntPtr data);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_HashMoreStringW(IntPtr pObj, string strData);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_HashStringW(IntPtr pObj, string str, IntPtr pRetVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_hashStringENCW(IntPtr pObj, string str);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_HasSignatureSigningTimeW(IntPtr pObj, int index);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_hotpW(IntPtr pObj, string secret, string secretEnc, string counterHex, int numDigits, int truncOffset, string hashAlg);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_LastDecryptCertW(IntPtr pObj, IntPtr cert);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_LastJsonDataW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_LastSignerCertW(IntPtr pObj, int index, IntPtr cert);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_LoadTaskCallerW(IntPtr pObj, IntPtr task);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_macBdENCW(IntPtr pObj, IntPtr bd);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_MacBytesW(IntPtr pObj, IntPtr inBytes, IntPtr pRetVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_macBytesENCW(IntPtr pObj, IntPtr inBytes);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_MacStringW(IntPtr pObj, string inText, IntPtr pRetVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_macStringENCW(IntPtr pObj, string inText);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_mySqlAesDecryptW(IntPtr pObj, string strEncryptedHex, string strPassword);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_mySqlAesEncryptW(IntPtr pObj, string strData, string strPassword);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_OpaqueSignBdW(IntPtr pObj, IntPtr bd);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_OpaqueSignBdAsyncW(IntPtr pObj, IntPtr bd);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_OpaqueSignBytesW(IntPtr pObj, IntPtr data, IntPtr pRetVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_OpaqueSignBytesAsyncW(IntPtr pObj, IntPtr data);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_opaqueSignBytesENCW(IntPtr pObj, IntPtr data);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_OpaqueSignBytesENCAsyncW(IntPtr pObj, IntPtr data);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_OpaqueSignStringW(IntPtr pObj, string str, IntPtr pRetVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_OpaqueSignStringAsyncW(IntPtr pObj, string str);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_opaqueSignStringENCW(IntPtr pObj, string str);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_OpaqueSignStringENCAsyncW(IntPtr pObj, string str);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_OpaqueVerifyBdW(IntPtr pObj, IntPtr bd);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_OpaqueVerifyBytesW(IntPtr pObj, IntPtr p7m, IntPtr pRetVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_OpaqueVerifyBytesENCW(IntPtr pObj, string p7m, IntPtr pRetVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_opaqueVerifyStringW(IntPtr pObj, IntPtr p7m);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_opaqueVerifyStringENCW(IntPtr pObj, string p7m);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_pbkdf1W(IntPtr pObj, string password, string charset, string hashAlg, string salt, int iterationCount, int outputKeyBitLen, string encoding);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_pbkdf2W(IntPtr pObj, string password, string charset, string hashAlg, string salt, int iterationCount, int outputKeyBitLen, string encoding);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_RandomizeIVW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_RandomizeKeyW(IntPtr pObj);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_reEncodeW(IntPtr pObj, string encodedData, string fromEncoding, string toEncoding);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_SetDecryptCertW(IntPtr pObj, IntPtr cert);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_SetDecryptCert2W(IntPtr pObj, IntPtr cert, IntPtr key);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_SetEncodedAadW(IntPtr pObj, string aadStr, string encoding);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_SetEncodedAuthTagW(IntPtr pObj, string authTagStr, string encoding);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_SetEncodedIVW(IntPtr pObj, string ivStr, string encoding);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_SetEncodedKeyW(IntPtr pObj, string keyStr, string encoding);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_SetEncodedSaltW(IntPtr pObj, string saltStr, string encoding);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_SetEncryptCertW(IntPtr pObj, IntPtr cert);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_SetMacKeyBytesW(IntPtr pObj, IntPtr keyBytes);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_SetMacKeyEncodedW(IntPtr pObj, string key, string encoding);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_SetMacKeyStringW(IntPtr pObj, string key);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_SetSecretKeyViaPasswordW(IntPtr pObj, string password);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_SetSigningCertW(IntPtr pObj, IntPtr cert);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_SetSigningCert2W(IntPtr pObj, IntPtr cert, IntPtr privateKey);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_SetTsaHttpObjW(IntPtr pObj, IntPtr http);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_SetVerifyCertW(IntPtr pObj, IntPtr cert);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_signBdENCW(IntPtr pObj, IntPtr dataToSign);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_SignBdENCAsyncW(IntPtr pObj, IntPtr dataToSign);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_SignBytesW(IntPtr pObj, IntPtr data, IntPtr pRetVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_SignBytesAsyncW(IntPtr pObj, IntPtr data);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_signBytesENCW(IntPtr pObj, IntPtr data);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_SignBytesENCAsyncW(IntPtr pObj, IntPtr data);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_signHashENCW(IntPtr pObj, string encodedHash, string hashAlg, string hashEncoding);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_SignHashENCAsyncW(IntPtr pObj, string encodedHash, string hashAlg, string hashEncoding);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_signSbENCW(IntPtr pObj, IntPtr sb);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_SignSbENCAsyncW(IntPtr pObj, IntPtr sb);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_SignStringW(IntPtr pObj, string str, IntPtr pRetVal);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_SignStringAsyncW(IntPtr pObj, string str);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_signStringENCW(IntPtr pObj, string str);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_SignStringENCAsyncW(IntPtr pObj, string str);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern IntPtr CkCrypt2U_totpW(IntPtr pObj, string secret, string secretEnc, string t0, string tNow, int tStep, int numDigits, int truncOffset, string hashAlg);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_UseCertVaultW(IntPtr pObj, IntPtr vault);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_VerifyBdENCW(IntPtr pObj, IntPtr data, string encodedSig);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_VerifyBytesW(IntPtr pObj, IntPtr data, IntPtr sig);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_VerifyBytesENCW(IntPtr pObj, IntPtr data, string encodedSig);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_VerifyDetachedSignatureW(IntPtr pObj, string inFilename, string p7sFilename);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_VerifyP7MW(IntPtr pObj, string p7mPath, string destPath);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_VerifyP7SW(IntPtr pObj, string originalDataPath, string p7sPath);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_VerifySbENCW(IntPtr pObj, IntPtr sb, string encodedSig);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_VerifyStringW(IntPtr pObj, string str, IntPtr sig);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern bool CkCrypt2U_VerifyStringENCW(IntPtr pObj, string str, string encodedSig);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_XtsSetDataUnitNumberW(IntPtr pObj, UInt32 loUint32, UInt32 hiUint32);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_XtsSetEncodedTweakKeyW(IntPtr pObj, string key, string encoding);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_XtsSetEncodedTweakValueW(IntPtr pObj, string tweak, string encoding);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_setFnAbortCheckW(IntPtr pObj, AbortCheck delegateFn);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_setFnPercentDoneW(IntPtr pObj, PercentDone delegateFn);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_setFnProgressInfoW(IntPtr pObj, ProgressInfo delegateFn);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_setFnTaskIdCompletedW(IntPtr pObj, TaskIdCompleted delegateFn);

    #if CHILKAT_MONO
    [DllImport("__Internal")]
    #else
    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
    #endif

    private static extern void CkCrypt2U_setFnTextDataW(IntPtr pObj, TextData delegateFn);


    public Crypt2()
    {
        m_pObj = CkCrypt2U_Create2W(true);
        m_needDisposal = true;
    }

    public Crypt2(IntPtr pObj)
    {
        m_pObj = pObj;
        m_needDisposal = true;
        CkCrypt2U_setupReturnedObjCb(m_pObj);
    }

    protected override void disposeUnmanaged()
    {
        if (m_needDisposal) {
            m_needDisposal = false;
            IntPtr tmp = m_pObj;
            m_pObj = IntPtr.Zero;
            CkCrypt2U_DisposeW(tmp);
        }
    }

    ~Crypt2()
    {
        disposeUnmanaged();
    }

    public IntPtr getImpl()
    {
        return m_pObj;
    }


    public delegate void AbortCheck([MarshalAs(UnmanagedType.Bool)] out bool abort);

    public void setAbortCheckCb(AbortCheck callbackObj)
    {
        m_abortCheckCb = callbackObj;
        CkCrypt2U_setFnAbortCheckW(m_pObj, callbackObj);
    }

    public delegate void PercentDone([MarshalAs(UnmanagedType.I4)] int pctDone, [MarshalAs(UnmanagedType.Bool)] out bool abort);

    public void setPercentDoneCb(PercentDone callbackObj)
    {
        m_percentDoneCb = callbackObj;
        CkCrypt2U_setFnPercentDoneW(m_pObj, callbackObj);
    }

    public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);

    public void setProgressInfoCb(ProgressInfo callbackObj)
    {
        m_progressInfoCb = callbackObj;
        CkCrypt2U_setFnProgressInfoW(m_pObj, callbackObj);
    }

    public delegate void TaskIdCompleted(int taskId);

    public void setTaskIdCompletedCb(TaskIdCompleted callbackObj)
    {
        m_taskIdCompletedCb = callbackObj;
        CkCrypt2U_setFnTaskIdCompletedW(m_pObj, callbackObj);
    }

    public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)] string data);

    public void setTextDataCb(TextData callbackObj)
    {
        m_textDataCb = callbackObj;
        CkCrypt2U_setFnTextDataW(m_pObj, callbackObj);
    }


	// ----------------------
	// Properties
	// ----------------------
	public bool AbortCurrent
	{
	    get { return CkCrypt2U_getAbortCurrentW(m_pObj); }
	    set { CkCrypt2U_putAbortCurrentW(m_pObj, value); }
	}


	public int BCryptWorkFactor
	{
	    get { return CkCrypt2U_getBCryptWorkFactorW(m_pObj); }
	    set { CkCrypt2U_putBCryptWorkFactorW(m_pObj, value); }
	}


	public int BlockSize
	{
	    get { return CkCrypt2U_getBlockSizeW(m_pObj); }
	}


	public bool CadesEnabled
	{
	    get { return CkCrypt2U_getCadesEnabledW(m_pObj); }
	    set { CkCrypt2U_putCadesEnabledW(m_pObj, value); }
	}


	public string CadesSigPolicyHash
	{
	    get { return ckFromUni(CkCrypt2U_cadesSigPolicyHashW(m_pObj)); }
	    set { CkCrypt2U_putCadesSigPolicyHashW(m_pObj, value); }
	}


	public string CadesSigPolicyId
	{
	    get { return ckFromUni(CkCrypt2U_cadesSigPolicyIdW(m_pObj)); }
	    set { CkCrypt2U_putCadesSigPolicyIdW(m_pObj, value); }
	}


	public string CadesSigPolicyUri
	{
	    get { return ckFromUni(CkCrypt2U_cadesSigPolicyUriW(m_pObj)); }
	    set { CkCrypt2U_putCadesSigPolicyUriW(m_pObj, value); }
	}


	public string Charset
	{
	    get { return ckFromUni(CkCrypt2U_charsetW(m_pObj)); }
	    set { CkCrypt2U_putCharsetW(m_pObj, value); }
	}


	public string CipherMode
	{
	    get { return ckFromUni(CkCrypt2U_cipherModeW(m_pObj)); }
	    set { CkCrypt2U_putCipherModeW(m_pObj, value); }
	}


	public string CmsOptions
	{
	    get { return ckFromUni(CkCrypt2U_cmsOptionsW(m_pObj)); }
	    set { CkCrypt2U_putCmsOptionsW(m_pObj, value); }
	}


	public string CryptAlgorithm
	{
	    get { return ckFromUni(CkCrypt2U_cryptAlgorithmW(m_pObj)); }
	    set { CkCrypt2U_putCryptAlgorithmW(m_pObj, value); }
	}


	public string DebugLogFilePath
	{
	    get { return ckFromUni(CkCrypt2U_debugLogFilePathW(m_pObj)); }
	    set { CkCrypt2U_putDebugLogFilePathW(m_pObj, value); }
	}


	public string EncodingMode
	{
	    get { return ckFromUni(CkCrypt2U_encodingModeW(m_pObj)); }
	    set { CkCrypt2U_putEncodingModeW(m_pObj, value); }
	}


	public bool FirstChunk
	{
	    get { return CkCrypt2U_getFirstChunkW(m_pObj); }
	    set { CkCrypt2U_putFirstChunkW(m_pObj, value); }
	}


	public string HashAlgorithm
	{
	    get { return ckFromUni(CkCrypt2U_hashAlgorithmW(m_pObj)); }
	    set { CkCrypt2U_putHashAlgorithmW(m_pObj, value); }
	}


	public int HavalRounds
	{
	    get { return CkCrypt2U_getHavalRoundsW(m_pObj); }
	    set { CkCrypt2U_putHavalRoundsW(m_pObj, value); }
	}


	public int HeartbeatMs
	{
	    get { return CkCrypt2U_getHeartbeatMsW(m_pObj); }
	    set { CkCrypt2U_putHeartbeatMsW(m_pObj, value); }
	}


	public bool IncludeCertChain
	{
	    get { return CkCrypt2U_getIncludeCertChainW(m_pObj); }
	    set { CkCrypt2U_putIncludeCertChainW(m_pObj, value); }
	}


	public int InitialCount
	{
	    get { return CkCrypt2U_getInitialCountW(m_pObj); }
	    set { CkCrypt2U_putInitialCountW(m_pObj, value); }
	}


	public int IterationCount
	{
	    get { return CkCrypt2U_getIterationCountW(m_pObj); }
	    set { CkCrypt2U_putIterationCountW(m_pObj, value); }
	}


#if !CHILKAT_MONO
    #pragma warning disable 1591
#endif
	public byte[] IV
	{
	    get { IntPtr bytes = newCkByteData(); CkCrypt2U_getIVW(m_pObj,bytes); byte[] retBytes = ckToBytes(bytes); disposeCkByteData(bytes); return retBytes; }
	}
#if !CHILKAT_MONO
    #pragma warning restore 1591
#endif


	public int KeyLength
	{
	    get { return CkCrypt2U_getKeyLengthW(m_pObj); }
	    set { CkCrypt2U_putKeyLengthW(m_pObj, value); }
	}


	public bool LastChunk
	{
	    get { return CkCrypt2U_getLastChunkW(m_pObj); }
	    set { CkCrypt2U_putLastChunkW(m_pObj, value); }
	}


	public string LastErrorHtml
	{
	    get { return ckFromUni(CkCrypt2U_lastErrorHtmlW(m_pObj)); }
	}


	public string LastErrorText
	{
	    get { return ckFromUni(CkCrypt2U_lastErrorTextW(m_pObj)); }
	}


	public string LastErrorXml
	{
	    get { return ckFromUni(CkCrypt2U_lastErrorXmlW(m_pObj)); }
	}


	public bool LastMethodSuccess
	{
	    get { return CkCrypt2U_getLastMethodSuccessW(m_pObj); }
	    set { CkCrypt2U_putLastMethodSuccessW(m_pObj, value); }
	}


	public string MacAlgorithm
	{
	    get { return ckFromUni(CkCrypt2U_macAlgorithmW(m_pObj)); }
	    set { CkCrypt2U_putMacAlgorithmW(m_pObj, value); }
	}


	public int NumSignerCerts
	{
	    get { return CkCrypt2U_getNumSignerCertsW(m_pObj); }
	}


	public string OaepHash
	{
	    get { return ckFromUni(CkCrypt2U_oaepHashW(m_pObj)); }
	    set { CkCrypt2U_putOaepHashW(m_pObj, value); }
	}


	public string OaepMgfHash
	{
	    get { return ckFromUni(CkCrypt2U_oaepMgfHashW(m_pObj)); }
	    set { CkCrypt2U_putOaepMgfHashW(m_pObj, value); }
	}


	public bool OaepPadding
	{
	    get { return CkCrypt2U_getOaepPaddingW(m_pObj); }
	    set { CkCrypt2U_putOaepPaddingW(m_pObj, value); }
	}


	public int PaddingScheme
	{
	    get { return CkCrypt2U_getPaddingSchemeW(m_pObj); }
	    set { CkCrypt2U_putPaddingSchemeW(m_pObj, value); }
	}


	public string PbesAlgorithm
	{
	    get { return ckFromUni(CkCrypt2U_pbesAlgorithmW(m_pObj)); }
	    set { CkCrypt2U_putPbesAlgorithmW(m_pObj, value); }
	}


	public string PbesPassword
	{
	    get { return ckFromUni(CkCrypt2U_pbesPasswordW(m_pObj)); }
	    set { CkCrypt2U_putPbesPasswordW(m_pObj, value); }
	}


	public string Pkcs7CryptAlg
	{
	    get { return ckFromUni(CkCrypt2U_pkcs7CryptAlgW(m_pObj)); }
	    set { CkCrypt2U_putPkcs7CryptAlgW(m_pObj, value); }
	}


	public int Rc2EffectiveKeyLength
	{
	    get { return CkCrypt2U_getRc2EffectiveKeyLengthW(m_pObj); }
	    set { CkCrypt2U_putRc2EffectiveKeyLengthW(m_pObj, value); }
	}


#if !CHILKAT_MONO
    #pragma warning disable 1591
#endif
	public byte[] Salt
	{
	    get { IntPtr bytes = newCkByteData(); CkCrypt2U_getSaltW(m_pObj,bytes); byte[] retBytes = ckToBytes(bytes); disposeCkByteData(bytes); return retBytes; }
	}
#if !CHILKAT_MONO
    #pragma warning restore 1591
#endif


#if !CHILKAT_MONO
    #pragma warning disable 1591
#endif
	public byte[] SecretKey
	{
	    get { IntPtr bytes = newCkByteData(); CkCrypt2U_getSecretKeyW(m_pObj,bytes); byte[] retBytes = ckToBytes(bytes); disposeCkByteData(bytes); return retBytes; }
	}
#if !CHILKAT_MONO
    #pragma warning restore 1591
#endif


	public string SigningAlg
	{
	    get { return ckFromUni(CkCrypt2U_signingAlgW(m_pObj)); }
	    set { CkCrypt2U_putSigningAlgW(m_pObj, value); }
	}


	public string SigningAttributes
	{
	    get { return ckFromUni(CkCrypt2U_signingAttributesW(m_pObj)); }
	    set { CkCrypt2U_putSigningAttributesW(m_pObj, value); }
	}


	public string UncommonOptions
	{
	    get { return ckFromUni(CkCrypt2U_uncommonOptionsW(m_pObj)); }
	    set { CkCrypt2U_putUncommonOptionsW(m_pObj, value); }
	}


	public string UuFilename
	{
	    get { return ckFromUni(CkCrypt2U_uuFilenameW(m_pObj)); }
	    set { CkCrypt2U_putUuFilenameW(m_pObj, value); }
	}


	public string UuMode
	{
	    get { return ckFromUni(CkCrypt2U_uuModeW(m_pObj)); }
	    set { CkCrypt2U_putUuModeW(m_pObj, value); }
	}


	public bool VerboseLogging
	{
	    get { return CkCrypt2U_getVerboseLoggingW(m_pObj); }
	    set { CkCrypt2U_putVerboseLoggingW(m_pObj, value); }
	}


	public string Version
	{
	    get { return ckFromUni(CkCrypt2U_versionW(m_pObj)); }
	}


	// ----------------------
	// Methods
	// ----------------------
	public void AddEncryptCert(Cert cert)
	{
	    CkCrypt2U_AddEncryptCertW(m_pObj, (cert==null) ? System.IntPtr.Zero : cert.getImpl());
	}

	public bool AddPfxSourceBd(BinData bd, string password)
	{
	    return CkCrypt2U_AddPfxSourceBdW(m_pObj, (bd==null) ? System.IntPtr.Zero : bd.getImpl(), password);
	}

	public bool AddPfxSourceFile(string pfxFilePath, string pfxPassword)
	{
	    return CkCrypt2U_AddPfxSourceFileW(m_pObj, pfxFilePath, pfxPassword);
	}

	public bool AddSigningCert(Cert cert)
	{
	    return CkCrypt2U_AddSigningCertW(m_pObj, (cert==null) ? System.IntPtr.Zero : cert.getImpl());
	}


	public string AesKeyUnwrap(string kek, string wrappedKeyData, string encoding)
	{
	    IntPtr ptr = CkCrypt2U_aesKeyUnwrapW(m_pObj, kek, wrappedKeyData, encoding);
	    return ckFromUni(ptr);
	}


	public string AesKeyUnwrapWithPadding(string kek, string wrappedKeyData, string encoding)
	{
	    IntPtr ptr = CkCrypt2U_aesKeyUnwrapWithPaddingW(m_pObj, kek, wrappedKeyData, encoding);
	    return ckFromUni(ptr);
	}


	public string AesKeyWrap(string kek, string keyData, string encoding)
	{
	    IntPtr ptr = CkCrypt2U_aesKeyWrapW(m_pObj, kek, keyData, encoding);
	    return ckFromUni(ptr);
	}


	public string AesKeyWrapWithPadding(string kek, string keyData, string encoding)
	{
	    IntPtr ptr = CkCrypt2U_aesKeyWrapWithPaddingW(m_pObj, kek, keyData, encoding);
	    return ckFromUni(ptr);
	}


	public bool Argon2DeriveKey(string password, string json, BinData bdKey)
	{
	    return CkCrypt2U_Argon2DeriveKeyW(m_pObj, password, json, (bdKey==null) ? System.IntPtr.Zero : bdKey.getImpl());
	}


	public string Argon2HashPassword(string password, string json)
	{
	    IntPtr ptr = CkCrypt2U_argon2HashPasswordW(m_pObj, password, json);
	    return ckFromUni(ptr);
	}


	public int Argon2VerifyPassword(string password, string json, string phcHash)
	{
	    return CkCrypt2U_Argon2VerifyPasswordW(m_pObj, password, json, phcHash);
	}


	public string BCryptHash(string password)
	{
	    IntPtr ptr = CkCrypt2U_bCryptHashW(m_pObj, password);
	    return ckFromUni(ptr);
	}


	public bool BCryptVerify(string password, string bcryptHash)
	{
	    return CkCrypt2U_BCryptVerifyW(m_pObj, password, bcryptHash);
	}

	public bool CkDecryptFile(string srcFile, string destFile)
	{
	    return CkCrypt2U_CkDecryptFileW(m_pObj, srcFile, destFile);
	}


	public Task CkDecryptFileAsync(string srcFile, string destFile)
	{
	    IntPtr retPtr = CkCrypt2U_CkDecryptFileAsyncW(m_pObj, srcFile, destFile);
	    if (retPtr == IntPtr.Zero) { return null; }
	    return new Task(retPtr);
	}

	public bool CkEncryptFile(string srcFile, string destFile)
	{
	    return CkCrypt2U_CkEncryptFileW(m_pObj, srcFile, destFile);
	}


	public Task CkEncryptFileAsync(string srcFile, string destFile)
	{
	    IntPtr retPtr = CkCrypt2U_CkEncryptFileAsyncW(m_pObj, srcFile, destFile);
	    if (retPtr == IntPtr.Zero) { return null; }
	    return new Task(retPtr);
	}


	public void ClearEncryptCerts()
	{
	    CkCrypt2U_ClearEncryptCertsW(m_pObj);
	}

	public void ClearSigningCerts()
	{
	    CkCrypt2U_ClearSigningCertsW(m_pObj);
	}

	public bool CoSign(BinData bdIn, Cert cert, BinData bdOut)
	{
	    return CkCrypt2U_CoSignW(m_pObj, (bdIn==null) ? System.IntPtr.Zero : bdIn.getImpl(), (cert==null) ? System.IntPtr.Zero : cert.getImpl(), (bdOut==null) ? System.IntPtr.Zero : bdOut.getImpl());
	}


	public UInt32 CrcBd(string crcAlg, BinData bd)
	{
	    return CkCrypt2U_CrcBdW(m_pObj, crcAlg, (bd==null) ? System.IntPtr.Zero : bd.getImpl());
	}


	public UInt32 CrcFile(string crcAlg, string path)
	{
	    return CkCrypt2U_CrcFileW(m_pObj, crcAlg, path);
	}


	public Task CrcFileAsync(string crcAlg, string path)
	{
	    IntPtr retPtr = CkCrypt2U_CrcFileAsyncW(m_pObj, crcAlg, path);
	    if (retPtr == IntPtr.Zero) { return null; }
	    return new Task(retPtr);
	}

	public bool CreateDetachedSignature(string inFilePath, string sigFilePath)
	{
	    return CkCrypt2U_CreateDetachedSignatureW(m_pObj, inFilePath, sigFilePath);
	}

	public bool CreateP7M(string inFilename, string p7mPath)
	{
	    return CkCrypt2U_CreateP7MW(m_pObj, inFilename, p7mPath);
	}


	public Task CreateP7MAsync(string inFilename, string p7mPath)
	{
	    IntPtr retPtr = CkCrypt2U_CreateP7MAsyncW(m_pObj, inFilename, p7mPath);
	    if (retPtr == IntPtr.Zero) { return null; }
	    return new Task(retPtr);
	}

	public bool CreateP7S(string inFilename, string p7sPath)
	{
	    return CkCrypt2U_CreateP7SW(m_pObj, inFilename, p7sPath);
	}


	public Task CreateP7SAsync(string inFilename, string p7sPath)
	{
	    IntPtr retPtr = CkCrypt2U_CreateP7SAsyncW(m_pObj, inFilename, p7sPath);
	    if (retPtr == IntPtr.Zero) { return null; }
	    return new Task(retPtr);
	}

	public byte[] Decode(string str, string encoding)
	{
	    IntPtr bytes = newCkByteData();
	    CkCrypt2U_DecodeW(m_pObj, str, encoding, bytes);
	    byte[] retBytes = ckToBytes(bytes);
	    disposeCkByteData(bytes);
	    return retBytes;
	}

	public string DecodeString(string inStr, string charset, string encoding)
	{
	    IntPtr ptr = CkCrypt2U_decodeStringW(m_pObj, inStr, charset, encoding);
	    return ckFromUni(ptr);
	}

	public bool DecryptBd(BinData bd)
	{
	    return CkCrypt2U_DecryptBdW(m_pObj, (bd==null) ? System.IntPtr.Zero : bd.getImpl());
	}

	public byte[] DecryptBytesENC(string str)
	{
	    IntPtr bytes = newCkByteData();
	    CkCrypt2U_DecryptBytesENCW(m_pObj, str, bytes);
	    byte[] retBytes = ckToBytes(bytes);
	    disposeCkByteData(bytes);
	    return retBytes;
	}


	public string DecryptEncoded(string encodedEncryptedData)
	{
	    IntPtr ptr = CkCrypt2U_decryptEncodedW(m_pObj, encodedEncryptedData);
	    return ckFromUni(ptr);
	}

	public bool DecryptSb(BinData bdIn, StringBuilder sbOut)
	{
	    return CkCrypt2U_DecryptSbW(m_pObj, (bdIn==null) ? System.IntPtr.Zero : bdIn.getImpl(), (sbOut==null) ? System.IntPtr.Zero : sbOut.getImpl());
	}


	public bool DecryptSecureENC(string cipherText, SecureString secureStr)
	{
	    return CkCrypt2U_DecryptSecureENCW(m_pObj, cipherText, (secureStr==null) ? System.IntPtr.Zero : secureStr.getImpl());
	}

	public bool DecryptStream(Stream strm)
	{
	    return CkCrypt2U_DecryptStreamW(m_pObj, (strm==null) ? System.IntPtr.Zero : strm.getImpl());
	}


	public Task DecryptStreamAsync(Stream strm)
	{
	    IntPtr retPtr = CkCrypt2U_DecryptStreamAsyncW(m_pObj, (strm==null) ? System.IntPtr.Zero : strm.getImpl());
	    if (retPtr == IntPtr.Zero) { return null; }
	    return new Task(retPtr);
	}


	public string DecryptStringENC(string str)
	{
	    IntPtr ptr = CkCrypt2U_decryptStringENCW(m_pObj, str);
	    return ckFromUni(ptr);
	}


	public string EncodeInt(int value, int numBytes, bool littleEndian, string encoding)
	{
	    IntPtr ptr = CkCrypt2U_encodeIntW(m_pObj, value, numBytes, littleEndian, encoding);
	    return ckFromUni(ptr);
	}


	public string EncodeString(string strToEncode, string charsetName, string toEncodingName)
	{
	    IntPtr ptr = CkCrypt2U_encodeStringW(m_pObj, strToEncode, charsetName, toEncodingName);
	    return ckFromUni(ptr);
	}

	public bool EncryptBd(BinData bd)
	{
	    return CkCrypt2U_EncryptBdW(m_pObj, (bd==null) ? System.IntPtr.Zero : bd.getImpl());
	}

	public string EncryptEncoded(string str)
	{
	    IntPtr ptr = CkCrypt2U_encryptEncodedW(m_pObj, str);
	    return ckFromUni(ptr);
	}

	public bool EncryptSb(StringBuilder sbIn, BinData bdOut)
	{
	    return CkCrypt2U_EncryptSbW(m_pObj, (sbIn==null) ? System.IntPtr.Zero : sbIn.getImpl(), (bdOut==null) ? System.IntPtr.Zero : bdOut.getImpl());
	}


	public string EncryptSecureENC(SecureString secureStr)
	{
	    IntPtr ptr = CkCrypt2U_encryptSecureENCW(m_pObj, (secureStr==null) ? System.IntPtr.Zero : secureStr.getImpl());
	    return ckFromUni(ptr);
	}

	public bool EncryptStream(Stream strm)
	{
	    return CkCrypt2U_EncryptStreamW(m_pObj, (strm==null) ? System.IntPtr.Zero : strm.getImpl());
	}


	public Task EncryptStreamAsync(Stream strm)
	{
	    IntPtr retPtr = CkCrypt2U_EncryptStreamAsyncW(m_pObj, (strm==null) ? System.IntPtr.Zero : strm.getImpl());
	    if (retPtr == IntPtr.Zero) { return null; }
	    return new Task(retPtr);
	}

	public byte[] EncryptString(string str)
	{
	    IntPtr bytes = newCkByteData();
	    CkCrypt2U_EncryptStringW(m_pObj, str, bytes);
	    byte[] retBytes = ckToBytes(bytes);
	    disposeCkByteData(bytes);
	    return retBytes;
	}


	public string EncryptStringENC(string str)
	{
	    IntPtr ptr = CkCrypt2U_encryptStringENCW(m_pObj, str);
	    return ckFromUni(ptr);
	}


	public string GenEncodedSecretKey(string password, string encoding)
	{
	    IntPtr ptr = CkCrypt2U_genEncodedSecretKeyW(m_pObj, password, encoding);
	    return ckFromUni(ptr);
	}

	public byte[] GenerateSecretKey(string password)
	{
	    IntPtr bytes = newCkByteData();
	    CkCrypt2U_GenerateSecretKeyW(m_pObj, password, bytes);
	    byte[] retBytes = ckToBytes(bytes);
	    disposeCkByteData(bytes);
	    return retBytes;
	}

	public string GenerateUuid()
	{
	    IntPtr ptr = CkCrypt2U_generateUuidW(m_pObj);
	    return ckFromUni(ptr);
	}


	public string GenRandomBytesENC(int numBytes)
	{
	    IntPtr ptr = CkCrypt2U_genRandomBytesENCW(m_pObj, numBytes);
	    return ckFromUni(ptr);
	}


	public Cert GetDecryptCert()
	{
	    IntPtr retPtr = CkCrypt2U_GetDecryptCertW(m_pObj);
	    if (retPtr == IntPtr.Zero) { return null; }
	    return new Cert(retPtr);
	}

	public string GetEncodedAad(string encoding)
	{
	    IntPtr ptr = CkCrypt2U_getEncodedAadW(m_pObj, encoding);
	    return ckFromUni(ptr);
	}


	public string GetEncodedAuthTag(string encoding)
	{
	    IntPtr ptr = CkCrypt2U_getEncodedAuthTagW(m_pObj, encoding);
	    return ckFromUni(ptr);
	}


	public string GetEncodedIV(string encoding)
	{
	    IntPtr ptr = CkCrypt2U_getEncodedIVW(m_pObj, encoding);
	    return ckFromUni(ptr);
	}


	public string GetEncodedKey(string encoding)
	{
	    IntPtr ptr = CkCrypt2U_getEncodedKeyW(m_pObj, encoding);
	    return ckFromUni(ptr);
	}


	public string GetEncodedSalt(string encoding)
	{
	    IntPtr ptr = CkCrypt2U_getEncodedSaltW(m_pObj, encoding);
	    return ckFromUni(ptr);
	}

	public void GetLastJsonData(JsonObject json)
	{
	    CkCrypt2U_GetLastJsonDataW(m_pObj, (json==null) ? System.IntPtr.Zero : json.getImpl());
	}

	public string GetSignatureSigningTimeStr(int index)
	{
	    IntPtr ptr = CkCrypt2U_getSignatureSigningTimeStrW(m_pObj, index);
	    return ckFromUni(ptr);
	}

	public bool GetSignedAttributes(int signerIndex, BinData pkcs7Der, StringBuilder sbJson)
	{
	    return CkCrypt2U_GetSignedAttributesW(m_pObj, signerIndex, (pkcs7Der==null) ? System.IntPtr.Zero : pkcs7Der.getImpl(), (sbJson==null) ? System.IntPtr.Zero : sbJson.getImpl());
	}


	public Cert GetSignerCert(int index)
	{
	    IntPtr retPtr = CkCrypt2U_GetSignerCertW(m_pObj, index);
	    if (retPtr == IntPtr.Zero) { return null; }
	    return new Cert(retPtr);
	}


	public CertChain GetSignerCertChain(int index)
	{
	    IntPtr retPtr = CkCrypt2U_GetSignerCertChainW(m_pObj, index);
	    if (retPtr == IntPtr.Zero) { return null; }
	    return new CertChain(retPtr);
	}


	public string HashBdENC(BinData bd)
	{
	    IntPtr ptr = CkCrypt2U_hashBdENCW(m_pObj, (bd==null) ? System.IntPtr.Zero : bd.getImpl());
	    return ckFromUni(ptr);
	}

	public bool HashBeginString(string strData)
	{
	    return CkCrypt2U_HashBeginStringW(m_pObj, strData);
	}

	public bool HashChunkBd(bool firstChunk, BinData bd)
	{
	    return CkCrypt2U_HashChunkBdW(m_pObj, firstChunk, (bd==null) ? System.IntPtr.Zero : bd.getImpl());
	}

	public byte[] HashFile(string path)
	{
	    IntPtr bytes = newCkByteData();
	    CkCrypt2U_HashFileW(m_pObj, path, bytes);
	    byte[] retBytes = ckToBytes(bytes);
	    disposeCkByteData(bytes);
	    return retBytes;
	}


	public Task HashFileAsync(string path)
	{
	    IntPtr retPtr = CkCrypt2U_HashFileAsyncW(m_pObj, path);
	    if (retPtr == IntPtr.Zero) { return null; }
	    return new Task(retPtr);
	}


	public string HashFileENC(string path)
	{
	    IntPtr ptr = CkCrypt2U_hashFileENCW(m_pObj, path);
	    return ckFromUni(ptr);
	}


	public Task HashFileENCAsync(string path)
	{
	    IntPtr retPtr = CkCrypt2U_HashFileENCAsyncW(m_pObj, path);
	    if (retPtr == IntPtr.Zero) { return null; }
	    return new Task(retPtr);
	}

	public byte[] HashFinal()
	{
	    IntPtr bytes = newCkByteData();
	    CkCrypt2U_HashFinalW(m_pObj, bytes);
	    byte[] retBytes = ckToBytes(bytes);
	    disposeCkByteData(bytes);
	    return retBytes;
	}

	public string HashFinalENC()
	{
	    IntPtr ptr = CkCrypt2U_hashFinalENCW(m_pObj);
	    return ckFromUni(ptr);
	}

	public bool HashMoreString(string strData)
	{
	    return CkCrypt2U_HashMoreStringW(m_pObj, strData);
	}

	public byte[] HashString(string str)
	{
	    IntPtr bytes = newCkByteData();
	    CkCrypt2U_HashStringW(m_pObj, str, bytes);
	    byte[] retBytes = ckToBytes(bytes);
	    disposeCkByteData(bytes);
	    return retBytes;
	}


	public string HashStringENC(string str)
	{
	    IntPtr ptr = CkCrypt2U_hashStringENCW(m_pObj, str);
	    return ckFromUni(ptr);
	}


	public bool HasSignatureSigningTime(int index)
	{
	    return CkCrypt2U_HasSignatureSigningTimeW(m_pObj, index);
	}


	public string Hotp(string secret, string secretEnc, string counterHex, int numDigits, int truncOffset, string hashAlg)
	{
	    IntPtr ptr = CkCrypt2U_hotpW(m_pObj, secret, secretEnc, counterHex, numDigits, truncOffset, hashAlg);
	    return ckFromUni(ptr);
	}

	public bool LastDecryptCert(Cert cert)
	{
	    return CkCrypt2U_LastDecryptCertW(m_pObj, (cert==null) ? System.IntPtr.Zero : cert.getImpl());
	}

	public JsonObject LastJsonData()
	{
	    IntPtr retPtr = CkCrypt2U_LastJsonDataW(m_pObj);
	    if (retPtr == IntPtr.Zero) { return null; }
	    return new JsonObject(retPtr);
	}

	public bool LastSignerCert(int index, Cert cert)
	{
	    return CkCrypt2U_LastSignerCertW(m_pObj, index, (cert==null) ? System.IntPtr.Zero : cert.getImpl());
	}

	public bool LoadTaskCaller(Task task)
	{
	    return CkCrypt2U_LoadTaskCallerW(m_pObj, (task==null) ? System.IntPtr.Zero : task.getImpl());
	}


	public string MacBdENC(BinData bd)
	{
	    IntPtr ptr = CkCrypt2U_macBdENCW(m_pObj, (bd==null) ? System.IntPtr.Zero : bd.getImpl());
	    return ckFromUni(ptr);
	}

	public byte[] MacString(string inText)
	{
	    IntPtr bytes = newCkByteData();
	    CkCrypt2U_MacStringW(m_pObj, inText, bytes);
	    byte[] retBytes = ckToBytes(bytes);
	    disposeCkByteData(bytes);
	    return retBytes;
	}


	public string MacStringENC(string inText)
	{
	    IntPtr ptr = CkCrypt2U_macStringENCW(m_pObj, inText);
	    return ckFromUni(ptr);
	}


	public string MySqlAesDecrypt(string strEncryptedHex, string strPassword)
	{
	    IntPtr ptr = CkCrypt2U_mySqlAesDecryptW(m_pObj, strEncryptedHex, strPassword);
	    return ckFromUni(ptr);
	}


	public string MySqlAesEncrypt(string strData, string strPassword)
	{
	    IntPtr ptr = CkCrypt2U_mySqlAesEncryptW(m_pObj, strData, strPassword);
	    return ckFromUni(ptr);
	}

	public bool OpaqueSignBd(BinData bd)
	{
	    return CkCrypt2U_OpaqueSignBdW(m_pObj, (bd==null) ? System.IntPtr.Zero : bd.getImpl());
	}


	public Task OpaqueSignBdAsync(BinData bd)
	{
	    IntPtr retPtr = CkCrypt2U_OpaqueSignBdAsyncW(m_pObj, (bd==null) ? System.IntPtr.Zero : bd.getImpl());
	    if (retPtr == IntPtr.Zero) { return null; }
	    return new Task(retPtr);
	}

	public byte[] OpaqueSignString(string str)
	{
	    IntPtr bytes = newCkByteData();
	    CkCrypt2U_OpaqueSignStringW(m_pObj, str, bytes);
	    byte[] retBytes = ckToBytes(bytes);
	    disposeCkByteData(bytes);
	    return retBytes;
	}


	public Task OpaqueSignStringAsync(string str)
	{
	    IntPtr retPtr = CkCrypt2U_OpaqueSignStringAsyncW(m_pObj, str);
	    if (retPtr == IntPtr.Zero) { return null; }
	    return new Task(retPtr);
	}


	public string OpaqueSignStringENC(string str)
	{
	    IntPtr ptr = CkCrypt2U_opaqueSignStringENCW(m_pObj, str);
	    return ckFromUni(ptr);
	}


	public Task OpaqueSignStringENCAsync(string str)
	{
	    IntPtr retPtr = CkCrypt2U_OpaqueSignStringENCAsyncW(m_pObj, str);
	    if (retPtr == IntPtr.Zero) { return null; }
	    return new Task(retPtr);
	}

	public bool OpaqueVerifyBd(BinData bd)
	{
	    return CkCrypt2U_OpaqueVerifyBdW(m_pObj, (bd==null) ? System.IntPtr.Zero : bd.getImpl());
	}

	public byte[] OpaqueVerifyBytesENC(string p7m)
	{
	    IntPtr bytes = newCkByteData();
	    CkCrypt2U_OpaqueVerifyBytesENCW(m_pObj, p7m, bytes);
	    byte[] retBytes = ckToBytes(bytes);
	    disposeCkByteData(bytes);
	    return retBytes;
	}


	public string OpaqueVerifyStringENC(string p7m)
	{
	    IntPtr ptr = CkCrypt2U_opaqueVerifyStringENCW(m_pObj, p7m);
	    return ckFromUni(ptr);
	}


	public string Pbkdf1(string password, string charset, string hashAlg, string salt, int iterationCount, int outputKeyBitLen, string encoding)
	{
	    IntPtr ptr = CkCrypt2U_pbkdf1W(m_pObj, password, charset, hashAlg, salt, iterationCount, outputKeyBitLen, encoding);
	    return ckFromUni(ptr);
	}


	public string Pbkdf2(string password, string charset, string hashAlg, string salt, int iterationCount, int outputKeyBitLen, string encoding)
	{
	    IntPtr ptr = CkCrypt2U_pbkdf2W(m_pObj, password, charset, hashAlg, salt, iterationCount, outputKeyBitLen, encoding);
	    return ckFromUni(ptr);
	}

	public void RandomizeIV()
	{
	    CkCrypt2U_RandomizeIVW(m_pObj);
	}

	public void RandomizeKey()
	{
	    CkCrypt2U_RandomizeKeyW(m_pObj);
	}


	public string ReEncode(string encodedData, string fromEncoding, string toEncoding)
	{
	    IntPtr ptr = CkCrypt2U_reEncodeW(m_pObj, encodedData, fromEncoding, toEncoding);
	    return ckFromUni(ptr);
	}


	public bool SetDecryptCert(Cert cert)
	{
	    return CkCrypt2U_SetDecryptCertW(m_pObj, (cert==null) ? System.IntPtr.Zero : cert.getImpl());
	}


	public bool SetDecryptCert2(Cert cert, PrivateKey key)
	{
	    return CkCrypt2U_SetDecryptCert2W(m_pObj, (cert==null) ? System.IntPtr.Zero : cert.getImpl(), (key==null) ? System.IntPtr.Zero : key.getImpl());
	}


	public bool SetEncodedAad(string aadStr, string encoding)
	{
	    return CkCrypt2U_SetEncodedAadW(m_pObj, aadStr, encoding);
	}


	public bool SetEncodedAuthTag(string authTagStr, string encoding)
	{
	    return CkCrypt2U_SetEncodedAuthTagW(m_pObj, authTagStr, encoding);
	}

	public void SetEncodedIV(string ivStr, string encoding)
	{
	    CkCrypt2U_SetEncodedIVW(m_pObj, ivStr, encoding);
	}

	public void SetEncodedKey(string keyStr, string encoding)
	{
	    CkCrypt2U_SetEncodedKeyW(m_pObj, keyStr, encoding);
	}

	public void SetEncodedSalt(string saltStr, string encoding)
	{
	    CkCrypt2U_SetEncodedSaltW(m_pObj, saltStr, encoding);
	}

	public bool SetEncryptCert(Cert cert)
	{
	    return CkCrypt2U_SetEncryptCertW(m_pObj, (cert==null) ? System.IntPtr.Zero : cert.getImpl());
	}


	public bool SetMacKeyEncoded(string key, string encoding)
	{
	    return CkCrypt2U_SetMacKeyEncodedW(m_pObj, key, encoding);
	}


	public bool SetMacKeyString(string key)
	{
	    return CkCrypt2U_SetMacKeyStringW(m_pObj, key);
	}

	public void SetSecretKeyViaPassword(string password)
	{
	    CkCrypt2U_SetSecretKeyViaPasswordW(m_pObj, password);
	}

	public bool SetSigningCert(Cert cert)
	{
	    return CkCrypt2U_SetSigningCertW(m_pObj, (cert==null) ? System.IntPtr.Zero : cert.getImpl());
	}


	public bool SetSigningCert2(Cert cert, PrivateKey privateKey)
	{
	    return CkCrypt2U_SetSigningCert2W(m_pObj, (cert==null) ? System.IntPtr.Zero : cert.getImpl(), (privateKey==null) ? System.IntPtr.Zero : privateKey.getImpl());
	}

	public void SetTsaHttpObj(Http http)
	{
	    CkCrypt2U_SetTsaHttpObjW(m_pObj, (http==null) ? System.IntPtr.Zero : http.getImpl());
	}

	public bool SetVerifyCert(Cert cert)
	{
	    return CkCrypt2U_SetVerifyCertW(m_pObj, (cert==null) ? System.IntPtr.Zero : cert.getImpl());
	}

	public string SignBdENC(BinData dataToSign)
	{
	    IntPtr ptr = CkCrypt2U_signBdENCW(m_pObj, (dataToSign==null) ? System.IntPtr.Zero : dataToSign.getImpl());
	    return ckFromUni(ptr);
	}


	public Task SignBdENCAsync(BinData dataToSign)
	{
	    IntPtr retPtr = CkCrypt2U_SignBdENCAsyncW(m_pObj, (dataToSign==null) ? System.IntPtr.Zero : dataToSign.getImpl());
	    if (retPtr == IntPtr.Zero) { return null; }
	    return new Task(retPtr);
	}


	public string SignHashENC(string encodedHash, string hashAlg, string hashEncoding)
	{
	    IntPtr ptr = CkCrypt2U_signHashENCW(m_pObj, encodedHash, hashAlg, hashEncoding);
	    return ckFromUni(ptr);
	}


	public Task SignHashENCAsync(string encodedHash, string hashAlg, string hashEncoding)
	{
	    IntPtr retPtr = CkCrypt2U_SignHashENCAsyncW(m_pObj, encodedHash, hashAlg, hashEncoding);
	    if (retPtr == IntPtr.Zero) { return null; }
	    return new Task(retPtr);
	}

	public string SignSbENC(StringBuilder sb)
	{
	    IntPtr ptr = CkCrypt2U_signSbENCW(m_pObj, (sb==null) ? System.IntPtr.Zero : sb.getImpl());
	    return ckFromUni(ptr);
	}


	public Task SignSbENCAsync(StringBuilder sb)
	{
	    IntPtr retPtr = CkCrypt2U_SignSbENCAsyncW(m_pObj, (sb==null) ? System.IntPtr.Zero : sb.getImpl());
	    if (retPtr == IntPtr.Zero) { return null; }
	    return new Task(retPtr);
	}

	public byte[] SignString(string str)
	{
	    IntPtr bytes = newCkByteData();
	    CkCrypt2U_SignStringW(m_pObj, str, bytes);
	    byte[] retBytes = ckToBytes(bytes);
	    disposeCkByteData(bytes);
	    return retBytes;
	}


	public Task SignStringAsync(string str)
	{
	    IntPtr retPtr = CkCrypt2U_SignStringAsyncW(m_pObj, str);
	    if (retPtr == IntPtr.Zero) { return null; }
	    return new Task(retPtr);
	}


	public string SignStringENC(string str)
	{
	    IntPtr ptr = CkCrypt2U_signStringENCW(m_pObj, str);
	    return ckFromUni(ptr);
	}


	public Task SignStringENCAsync(string str)
	{
	    IntPtr retPtr = CkCrypt2U_SignStringENCAsyncW(m_pObj, str);
	    if (retPtr == IntPtr.Zero) { return null; }
	    return new Task(retPtr);
	}


	public string Totp(string secret, string secretEnc, string t0, string tNow, int tStep, int numDigits, int truncOffset, string hashAlg)
	{
	    IntPtr ptr = CkCrypt2U_totpW(m_pObj, secret, secretEnc, t0, tNow, tStep, numDigits, truncOffset, hashAlg);
	    return ckFromUni(ptr);
	}

	public bool UseCertVault(XmlCertVault vault)
	{
	    return CkCrypt2U_UseCertVaultW(m_pObj, (vault==null) ? System.IntPtr.Zero : vault.getImpl());
	}

	public bool VerifyBdENC(BinData data, string encodedSig)
	{
	    return CkCrypt2U_VerifyBdENCW(m_pObj, (data==null) ? System.IntPtr.Zero : data.getImpl(), encodedSig);
	}


	public bool VerifyDetachedSignature(string inFilename, string p7sFilename)
	{
	    return CkCrypt2U_VerifyDetachedSignatureW(m_pObj, inFilename, p7sFilename);
	}

	public bool VerifyP7M(string p7mPath, string destPath)
	{
	    return CkCrypt2U_VerifyP7MW(m_pObj, p7mPath, destPath);
	}

	public bool VerifyP7S(string originalDataPath, string p7sPath)
	{
	    return CkCrypt2U_VerifyP7SW(m_pObj, originalDataPath, p7sPath);
	}

	public bool VerifySbENC(StringBuilder sb, string encodedSig)
	{
	    return CkCrypt2U_VerifySbENCW(m_pObj, (sb==null) ? System.IntPtr.Zero : sb.getImpl(), encodedSig);
	}

	public bool VerifyStringENC(string str, string encodedSig)
	{
	    return CkCrypt2U_VerifyStringENCW(m_pObj, str, encodedSig);
	}

	public void XtsSetDataUnitNumber(UInt32 loUint32, UInt32 hiUint32)
	{
	    CkCrypt2U_XtsSetDataUnitNumberW(m_pObj, loUint32, hiUint32);
	}

	public void XtsSetEncodedTweakKey(string key, string encoding)
	{
	    CkCrypt2U_XtsSetEncodedTweakKeyW(m_pObj, key, encoding);
	}

	public void XtsSetEncodedTweakValue(string tweak, string encoding)
	{
	    CkCrypt2U_XtsSetEncodedTweakValueW(m_pObj, tweak, encoding);
	}

}
}
