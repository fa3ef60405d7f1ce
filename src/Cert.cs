/*
 * Wraps one native certificate object behind a managed class. Properties and methods pass the
 * handle held in m_pObj, along with any marshalled arguments, to a matching native entry point and
 * convert what comes back. Ints become bools by testing for nonzero, and returned text pointers go
 * through ckFromUni. Byte outputs travel through a temporary native buffer. Returned handles
 * become new owning wrapper objects, or null when zero. Wrapper arguments travel as their getImpl
 * handles, with null sent as IntPtr.Zero. The handle is created by a constructor and freed once by
 * disposeUnmanaged, and registered callback delegates are kept in fields while the wrapper is
 * alive.
 */
using System;
using System.Runtime.InteropServices;

namespace Chilkat {
	/// <summary>
	/// Owns a single native certificate instance for its lifetime. Almost every member forwards
	/// m_pObj to native code, and the instance is released through disposeUnmanaged, which the
	/// finalizer also calls.
	/// </summary>
	public class Cert : CkObject {
		/// <summary>
		/// True while this wrapper still owns a live native handle. disposeUnmanaged clears it
		/// before freeing, so one wrapper never frees its handle twice.
		/// </summary>
		private bool m_needDisposal;
		/// <summary>
		/// Handle passed as the first argument of every per-instance native call. It is reset to
		/// IntPtr.Zero during disposal, so any call made after disposal hands the native side a
		/// zero handle instead of a freed pointer.
		/// </summary>
		private IntPtr m_pObj;
		/// <summary>
		/// These five fields are written only by the matching set...Cb method and are never read.
		/// Assigning them is what keeps the delegate rooted. Registering a new delegate replaces
		/// the field, so the previously registered delegate is no longer held by this wrapper.
		/// </summary>
		private AbortCheck m_abortCheckCb;
		private PercentDone m_percentDoneCb;
		private ProgressInfo m_progressInfoCb;
		private TaskIdCompleted m_taskIdCompletedCb;
		private TextData m_textDataCb;

		/// <summary>
		/// Creates the native object and returns its handle, which the parameterless constructor
		/// stores and owns. The constructor always passes 1 for bCallbackOwned.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_Create2W", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_Create2W(int bCallbackOwned);

		/// <summary>
		/// Called only by the IntPtr constructor, on a handle received from another native call,
		/// before the wrapper starts using it.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_setupReturnedObjCb", CharSet = CharSet.Unicode)]
		private static extern void CkCertU_setupReturnedObjCb(IntPtr pObj);
		/// <summary>
		/// Frees the native object behind a handle. disposeUnmanaged arranges for it to run at most
		/// once per wrapper, by clearing its flag and field first.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_DisposeW", CharSet = CharSet.Unicode)]
		private static extern void CkCertU_DisposeW(IntPtr pObj);
		/// <summary>
		/// Entry points that return IntPtr for text hand back a pointer that the properties convert
		/// with ckFromUni. Get/put pairs back a property's getter and setter, and bools cross the
		/// boundary as int in both directions.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_authorityKeyIdW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_authorityKeyIdW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_getAvoidWindowsPkAccessW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_getAvoidWindowsPkAccessW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_putAvoidWindowsPkAccessW", CharSet = CharSet.Unicode)]
		private static extern void CkCertU_putAvoidWindowsPkAccessW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_getCertVersionW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_getCertVersionW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_debugLogFilePathW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_debugLogFilePathW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_putDebugLogFilePathW", CharSet = CharSet.Unicode)]
		private static extern void CkCertU_putDebugLogFilePathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_getExpiredW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_getExpiredW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_extendedKeyUsageW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_extendedKeyUsageW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_getForClientAuthenticationW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_getForClientAuthenticationW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_getForCodeSigningW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_getForCodeSigningW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_getForSecureEmailW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_getForSecureEmailW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_getForServerAuthenticationW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_getForServerAuthenticationW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_getForTimeStampingW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_getForTimeStampingW(IntPtr pObj);
		/// <summary>
		/// Declared with a uint return, so IntendedKeyUsage hands the value to callers unchanged
		/// with no sign conversion and no splitting into flags.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_getIntendedKeyUsageW", CharSet = CharSet.Unicode)]
		private static extern uint CkCertU_getIntendedKeyUsageW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_getIsRootW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_getIsRootW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_issuerCW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_issuerCW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_issuerCNW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_issuerCNW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_issuerDNW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_issuerDNW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_issuerEW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_issuerEW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_issuerLW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_issuerLW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_issuerOW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_issuerOW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_issuerOUW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_issuerOUW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_issuerSW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_issuerSW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_lastErrorHtmlW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_lastErrorHtmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_lastErrorTextW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_lastErrorTextW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_lastErrorXmlW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_lastErrorXmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_getLastMethodSuccessW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_getLastMethodSuccessW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_putLastMethodSuccessW", CharSet = CharSet.Unicode)]
		private static extern void CkCertU_putLastMethodSuccessW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_ocspUrlW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_ocspUrlW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_getPrivateKeyExportableW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_getPrivateKeyExportableW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_getRevokedW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_getRevokedW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_rfc822NameW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_rfc822NameW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_getSelfSignedW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_getSelfSignedW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_serialDecimalW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_serialDecimalW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_serialNumberW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_serialNumberW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_sha1ThumbprintW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_sha1ThumbprintW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_getSignatureVerifiedW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_getSignatureVerifiedW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_getSmartCardFailReasonW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_getSmartCardFailReasonW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_getSmartCardNoDialogW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_getSmartCardNoDialogW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_putSmartCardNoDialogW", CharSet = CharSet.Unicode)]
		private static extern void CkCertU_putSmartCardNoDialogW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_smartCardPinW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_smartCardPinW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_putSmartCardPinW", CharSet = CharSet.Unicode)]
		private static extern void CkCertU_putSmartCardPinW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_subjectAlternativeNameW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_subjectAlternativeNameW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_subjectCW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_subjectCW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_subjectCNW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_subjectCNW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_subjectDNW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_subjectDNW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_subjectEW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_subjectEW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_subjectKeyIdW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_subjectKeyIdW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_subjectLW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_subjectLW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_subjectOW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_subjectOW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_subjectOUW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_subjectOUW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_subjectSW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_subjectSW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_getTrustedRootW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_getTrustedRootW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_uncommonOptionsW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_uncommonOptionsW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_putUncommonOptionsW", CharSet = CharSet.Unicode)]
		private static extern void CkCertU_putUncommonOptionsW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_validFromStrW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_validFromStrW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_validToStrW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_validToStrW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_getVerboseLoggingW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_getVerboseLoggingW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_putVerboseLoggingW", CharSet = CharSet.Unicode)]
		private static extern void CkCertU_putVerboseLoggingW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_versionW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_versionW(IntPtr pObj);
		/// <summary>
		/// Object parameters like certChain receive another wrapper's handle obtained through its
		/// getImpl, or IntPtr.Zero when the managed argument is null; the wrapper methods make that
		/// choice before calling.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_BuildCertChainW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_BuildCertChainW(IntPtr pObj, IntPtr certChain);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_CheckRevokedW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_CheckRevokedW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_CheckSmartCardPinW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_CheckSmartCardPinW(IntPtr pObj);
		/// <summary>
		/// pRetVal is a byte buffer handle created by newCkByteData in the calling wrapper; the
		/// native side writes its output there, and the int result is not read by ExportCertDer.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_ExportCertDerW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_ExportCertDerW(IntPtr pObj, IntPtr pRetVal);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_ExportCertDerBdW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_ExportCertDerBdW(IntPtr pObj, IntPtr cerData);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_ExportCertDerFileW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_ExportCertDerFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string path);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_exportCertPemW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_exportCertPemW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_ExportCertPemFileW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_ExportCertPemFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string path);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_exportCertXmlW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_exportCertXmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_ExportPrivateKeyW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_ExportPrivateKeyW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_ExportPublicKeyW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_ExportPublicKeyW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_ExportToPfxBdW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_ExportToPfxBdW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string password, int includeCertChain, IntPtr pfxData);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_ExportToPfxDataW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_ExportToPfxDataW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string password, int includeCertChain, IntPtr pRetVal);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_ExportToPfxFileW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_ExportToPfxFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string pfxFilename, [MarshalAs(UnmanagedType.LPWStr)]string pfxPassword, int bIncludeCertChain);
		/// <summary>
		/// Returns a fresh native handle or IntPtr.Zero; FindIssuer turns a nonzero handle into a
		/// new owning Cert through the IntPtr constructor.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_FindIssuerW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_FindIssuerW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_GetCertChainW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_GetCertChainW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_getEncodedW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_getEncodedW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_getExtensionAsTextW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_getExtensionAsTextW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string oid);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_getExtensionAsXmlW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_getExtensionAsXmlW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string oid);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_GetExtensionBdW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_GetExtensionBdW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string oid, IntPtr bd);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_GetIssuerW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_GetIssuerW(IntPtr pObj, IntPtr issuer);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_GetPrivateKeyW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_GetPrivateKeyW(IntPtr pObj, IntPtr privKey);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_getPrivateKeyPemW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_getPrivateKeyPemW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_GetPubKeyDerW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_GetPubKeyDerW(IntPtr pObj, int preferPkcs1, IntPtr bd);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_GetPublicKeyW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_GetPublicKeyW(IntPtr pObj, IntPtr pubKey);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_GetSignatureW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_GetSignatureW(IntPtr pObj, IntPtr bd);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_getSpkiFingerprintW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_getSpkiFingerprintW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string hashAlg, [MarshalAs(UnmanagedType.LPWStr)]string encoding);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_getSubjectPartW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_getSubjectPartW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string partNameOrOid);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_GetValidFromDtW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_GetValidFromDtW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_GetValidToDtW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_GetValidToDtW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_hashOfW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_hashOfW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string part, [MarshalAs(UnmanagedType.LPWStr)]string hashAlg, [MarshalAs(UnmanagedType.LPWStr)]string encoding);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_HasPrivateKeyW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_HasPrivateKeyW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_IsEcdsaW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_IsEcdsaW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_IsRsaW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_IsRsaW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_LinkPkcs11W", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_LinkPkcs11W(IntPtr pObj, IntPtr session);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_LoadByCommonNameW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_LoadByCommonNameW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string cn);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_LoadByEmailAddressW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_LoadByEmailAddressW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string emailAddress);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_LoadByIssuerAndSerialNumberW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_LoadByIssuerAndSerialNumberW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string issuerCN, [MarshalAs(UnmanagedType.LPWStr)]string serialNumber);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_LoadBySubjectOidW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_LoadBySubjectOidW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string oid, [MarshalAs(UnmanagedType.LPWStr)]string value);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_LoadByThumbprintW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_LoadByThumbprintW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string thumbprint, [MarshalAs(UnmanagedType.LPWStr)]string encoding);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_LoadFromBase64W", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_LoadFromBase64W(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string encodedCert);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_LoadFromBdW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_LoadFromBdW(IntPtr pObj, IntPtr certBytes);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_LoadFromBinaryW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_LoadFromBinaryW(IntPtr pObj, IntPtr data);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_LoadFromFileW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_LoadFromFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string path);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_LoadFromSmartcardW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_LoadFromSmartcardW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string certSpec);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_LoadPemW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_LoadPemW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string strPem);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_LoadPfxBdW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_LoadPfxBdW(IntPtr pObj, IntPtr pfxData, [MarshalAs(UnmanagedType.LPWStr)]string password);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_LoadPfxDataW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_LoadPfxDataW(IntPtr pObj, IntPtr pfxData, [MarshalAs(UnmanagedType.LPWStr)]string password);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_LoadPfxFileW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_LoadPfxFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string pfxPath, [MarshalAs(UnmanagedType.LPWStr)]string password);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_LoadTaskResultW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_LoadTaskResultW(IntPtr pObj, IntPtr task);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_PemFileToDerFileW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_PemFileToDerFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string fromPath, [MarshalAs(UnmanagedType.LPWStr)]string toPath);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_SaveToFileW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_SaveToFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string path);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_SetCloudSignerW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_SetCloudSignerW(IntPtr pObj, IntPtr json);
		/// <summary>
		/// Async variants return a handle to a task object instead of a success int; the wrapper
		/// maps zero to null and anything else to a new Task.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_SetCloudSignerAsyncW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_SetCloudSignerAsyncW(IntPtr pObj, IntPtr json);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_SetFromEncodedW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_SetFromEncodedW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string encodedCert);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_SetPrivateKeyW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_SetPrivateKeyW(IntPtr pObj, IntPtr privKey);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_SetPrivateKeyPemW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_SetPrivateKeyPemW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string privKeyPem);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_UnloadW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_UnloadW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_UploadToCloudW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_UploadToCloudW(IntPtr pObj, IntPtr jsonIn, IntPtr jsonOut);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_UploadToCloudAsyncW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_UploadToCloudAsyncW(IntPtr pObj, IntPtr jsonIn, IntPtr jsonOut);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_UseCertVaultW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_UseCertVaultW(IntPtr pObj, IntPtr vault);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_VerifySignatureW", CharSet = CharSet.Unicode)]
		private static extern int CkCertU_VerifySignatureW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_x509PKIPathv1W", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCertU_x509PKIPathv1W(IntPtr pObj);
		/// <summary>
		/// Each delegate parameter is marshalled to a native function pointer when this call runs,
		/// using the delegate's signature and marshalling attributes declared at the bottom of the
		/// class.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_setFnAbortCheckW", CharSet = CharSet.Unicode)]
		private static extern void CkCertU_setFnAbortCheckW(IntPtr pObj, Cert.AbortCheck delegateFn);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_setFnPercentDoneW", CharSet = CharSet.Unicode)]
		private static extern void CkCertU_setFnPercentDoneW(IntPtr pObj, Cert.PercentDone delegateFn);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_setFnProgressInfoW", CharSet = CharSet.Unicode)]
		private static extern void CkCertU_setFnProgressInfoW(IntPtr pObj, Cert.ProgressInfo delegateFn);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_setFnTaskIdCompletedW", CharSet = CharSet.Unicode)]
		private static extern void CkCertU_setFnTaskIdCompletedW(IntPtr pObj, Cert.TaskIdCompleted delegateFn);
		[DllImport("chilkatDnNative", EntryPoint="CkCertU_setFnTextDataW", CharSet = CharSet.Unicode)]
		private static extern void CkCertU_setFnTextDataW(IntPtr pObj, Cert.TextData delegateFn);


		/// <summary>
		/// Creates a new native instance and marks it owned, so disposeUnmanaged or the finalizer
		/// will free it.
		/// </summary>
		public Cert()
		{
			m_pObj = CkCertU_Create2W(1);
			m_needDisposal = true;
		}

		/// <summary>
		/// Wraps a handle that another native call returned, as FindIssuer does, and takes
		/// ownership of it. Wrapping the same handle in two Cert objects would give both
		/// m_needDisposal set, and each would call DisposeW on it, so each returned handle should
		/// be wrapped exactly once.
		/// </summary>
		public Cert(IntPtr p)
		{
			m_pObj = p;
			m_needDisposal = true;
			// Runs after m_pObj is assigned because it receives the stored handle.
			CkCertU_setupReturnedObjCb(m_pObj);
		}

		/// <summary>
		/// Frees at most once: m_needDisposal is cleared before anything else. So if an explicit
		/// dispose has already run, the later finalizer call sees false and skips the native free
		/// entirely.
		/// </summary>
		protected override void disposeUnmanaged()
		{
			if (m_needDisposal) {
				m_needDisposal = false;
				// The handle is copied to a local and the field zeroed before DisposeW runs, so
				// m_pObj never holds a pointer to a freed object, not even during the native call.
				IntPtr tmp_pObj = m_pObj;
				m_pObj = IntPtr.Zero;
				CkCertU_DisposeW(tmp_pObj);
			}
		}

		/// <summary>
		/// Frees the native object when the garbage collector finalizes this wrapper, unless an
		/// earlier disposal has already cleared m_needDisposal.
		/// </summary>
		~Cert()
		{
			disposeUnmanaged();
		}

		/// <summary>
		/// Exposes the owned handle so other wrappers can pass this certificate to native code;
		/// GetIssuer uses it on its Cert argument. Ownership stays here, and the value becomes
		/// IntPtr.Zero once this object is disposed.
		/// </summary>
		public IntPtr getImpl()
		{
			return m_pObj;
		}

		/// <summary>
		/// The delegate is marshalled to a native function pointer. That pointer stays valid only
		/// while the delegate is reachable, so this wrapper keeps a reference to it.
		/// </summary>
		public void setAbortCheckCb(AbortCheck callbackObj)
		{
			m_abortCheckCb = callbackObj;
			CkCertU_setFnAbortCheckW(m_pObj,callbackObj);
		}

		/// <summary>
		/// Same storing pattern as setAbortCheckCb. A PercentDone callback gets an int percentage
		/// and must assign its out abort flag on every call, as C# requires for out parameters.
		/// </summary>
		public void setPercentDoneCb(PercentDone callbackObj)
		{
			m_percentDoneCb = callbackObj;
			CkCertU_setFnPercentDoneW(m_pObj,callbackObj);
		}

		/// <summary>
		/// A ProgressInfo callback receives two strings per call, name and value, each turned from
		/// a native UTF-16 pointer into a managed string.
		/// </summary>
		public void setProgressInfoCb(ProgressInfo callbackObj)
		{
			m_progressInfoCb = callbackObj;
			CkCertU_setFnProgressInfoW(m_pObj,callbackObj);
		}

		/// <summary>
		/// A TaskIdCompleted callback receives one plain int per call, with no marshalling
		/// attributes involved.
		/// </summary>
		public void setTaskIdCompletedCb(TaskIdCompleted callbackObj)
		{
			m_taskIdCompletedCb = callbackObj;
			CkCertU_setFnTaskIdCompletedW(m_pObj,callbackObj);
		}

		/// <summary>
		/// A TextData callback receives one string per call, marshalled from a native UTF-16
		/// pointer.
		/// </summary>
		public void setTextDataCb(TextData callbackObj)
		{
			m_textDataCb = callbackObj;
			CkCertU_setFnTextDataW(m_pObj,callbackObj);
		}

		/// <summary>
		/// String properties like this one make a native call and run ckFromUni on every read.
		/// Nothing is cached in the wrapper, so two reads cost two calls and reflect whatever the
		/// native object holds at that moment.
		/// </summary>
		public string AuthorityKeyId
		{
			get { return ckFromUni(CkCertU_authorityKeyIdW(m_pObj)); }
		}

		/// <summary>
		/// Stored natively as an int. The getter maps any nonzero value to true, so a native 2 also
		/// reads as true, and the setter writes exactly 1 for true and 0 for false.
		/// </summary>
		public bool AvoidWindowsPkAccess
		{
			get { return CkCertU_getAvoidWindowsPkAccessW(m_pObj) != 0; }
			set { CkCertU_putAvoidWindowsPkAccessW(m_pObj, value ? 1 : 0); }
		}

		/// <summary>
		/// The native int is returned without conversion or range checks.
		/// </summary>
		public int CertVersion
		{
			get { return CkCertU_getCertVersionW(m_pObj); }
		}

		/// <summary>
		/// The setter marshals the string as LPWStr, so a null value reaches native code as a null
		/// pointer rather than an empty string.
		/// </summary>
		public string DebugLogFilePath
		{
			get { return ckFromUni(CkCertU_debugLogFilePathW(m_pObj)); }
			set { CkCertU_putDebugLogFilePathW(m_pObj,value); }
		}

		/// <summary>
		/// Every bool getter in this class uses the same nonzero-is-true rule as
		/// AvoidWindowsPkAccess; only the entry point differs.
		/// </summary>
		public bool Expired
		{
			get { return CkCertU_getExpiredW(m_pObj) != 0; }
		}

		public string ExtendedKeyUsage
		{
			get { return ckFromUni(CkCertU_extendedKeyUsageW(m_pObj)); }
		}

		public bool ForClientAuthentication
		{
			get { return CkCertU_getForClientAuthenticationW(m_pObj) != 0; }
		}

		public bool ForCodeSigning
		{
			get { return CkCertU_getForCodeSigningW(m_pObj) != 0; }
		}

		public bool ForSecureEmail
		{
			get { return CkCertU_getForSecureEmailW(m_pObj) != 0; }
		}

		public bool ForServerAuthentication
		{
			get { return CkCertU_getForServerAuthenticationW(m_pObj) != 0; }
		}

		public bool ForTimeStamping
		{
			get { return CkCertU_getForTimeStampingW(m_pObj) != 0; }
		}

		/// <summary>
		/// The uint arrives straight from the extern, so large values keep their high bit instead
		/// of turning negative.
		/// </summary>
		public uint IntendedKeyUsage
		{
			get { return CkCertU_getIntendedKeyUsageW(m_pObj); }
		}

		public bool IsRoot
		{
			get { return CkCertU_getIsRootW(m_pObj) != 0; }
		}

		/// <summary>
		/// Each Issuer* and Subject* part property makes its own native call, so reading five parts
		/// of a name costs five separate calls and conversions.
		/// </summary>
		public string IssuerC
		{
			get { return ckFromUni(CkCertU_issuerCW(m_pObj)); }
		}

		public string IssuerCN
		{
			get { return ckFromUni(CkCertU_issuerCNW(m_pObj)); }
		}

		public string IssuerDN
		{
			get { return ckFromUni(CkCertU_issuerDNW(m_pObj)); }
		}

		public string IssuerE
		{
			get { return ckFromUni(CkCertU_issuerEW(m_pObj)); }
		}

		public string IssuerL
		{
			get { return ckFromUni(CkCertU_issuerLW(m_pObj)); }
		}

		public string IssuerO
		{
			get { return ckFromUni(CkCertU_issuerOW(m_pObj)); }
		}

		public string IssuerOU
		{
			get { return ckFromUni(CkCertU_issuerOUW(m_pObj)); }
		}

		public string IssuerS
		{
			get { return ckFromUni(CkCertU_issuerSW(m_pObj)); }
		}

		/// <summary>
		/// These three properties read text from m_pObj, so they describe this instance only; a
		/// different Cert object has its own separate text.
		/// </summary>
		public string LastErrorHtml
		{
			get { return ckFromUni(CkCertU_lastErrorHtmlW(m_pObj)); }
		}

		public string LastErrorText
		{
			get { return ckFromUni(CkCertU_lastErrorTextW(m_pObj)); }
		}

		public string LastErrorXml
		{
			get { return ckFromUni(CkCertU_lastErrorXmlW(m_pObj)); }
		}

		/// <summary>
		/// Unlike most state properties this one is writable; the setter pushes 1 or 0 into the
		/// native object.
		/// </summary>
		public bool LastMethodSuccess
		{
			get { return CkCertU_getLastMethodSuccessW(m_pObj) != 0; }
			set { CkCertU_putLastMethodSuccessW(m_pObj, value ? 1 : 0); }
		}

		public string OcspUrl
		{
			get { return ckFromUni(CkCertU_ocspUrlW(m_pObj)); }
		}

		public bool PrivateKeyExportable
		{
			get { return CkCertU_getPrivateKeyExportableW(m_pObj) != 0; }
		}

		public bool Revoked
		{
			get { return CkCertU_getRevokedW(m_pObj) != 0; }
		}

		public string Rfc822Name
		{
			get { return ckFromUni(CkCertU_rfc822NameW(m_pObj)); }
		}

		public bool SelfSigned
		{
			get { return CkCertU_getSelfSignedW(m_pObj) != 0; }
		}

		public string SerialDecimal
		{
			get { return ckFromUni(CkCertU_serialDecimalW(m_pObj)); }
		}

		public string SerialNumber
		{
			get { return ckFromUni(CkCertU_serialNumberW(m_pObj)); }
		}

		public string Sha1Thumbprint
		{
			get { return ckFromUni(CkCertU_sha1ThumbprintW(m_pObj)); }
		}

		public bool SignatureVerified
		{
			get { return CkCertU_getSignatureVerifiedW(m_pObj) != 0; }
		}

		/// <summary>
		/// Returned as a raw int rather than a bool, so callers see the full native value.
		/// </summary>
		public int SmartCardFailReason
		{
			get { return CkCertU_getSmartCardFailReasonW(m_pObj); }
		}

		public bool SmartCardNoDialog
		{
			get { return CkCertU_getSmartCardNoDialogW(m_pObj) != 0; }
			set { CkCertU_putSmartCardNoDialogW(m_pObj, value ? 1 : 0); }
		}

		/// <summary>
		/// The setter marshals the string in as LPWStr. The getter later converts a fresh native
		/// pointer back, so the value read is whatever the native side reports, not a copy kept in
		/// managed code.
		/// </summary>
		public string SmartCardPin
		{
			get { return ckFromUni(CkCertU_smartCardPinW(m_pObj)); }
			set { CkCertU_putSmartCardPinW(m_pObj,value); }
		}

		public string SubjectAlternativeName
		{
			get { return ckFromUni(CkCertU_subjectAlternativeNameW(m_pObj)); }
		}

		public string SubjectC
		{
			get { return ckFromUni(CkCertU_subjectCW(m_pObj)); }
		}

		public string SubjectCN
		{
			get { return ckFromUni(CkCertU_subjectCNW(m_pObj)); }
		}

		public string SubjectDN
		{
			get { return ckFromUni(CkCertU_subjectDNW(m_pObj)); }
		}

		public string SubjectE
		{
			get { return ckFromUni(CkCertU_subjectEW(m_pObj)); }
		}

		public string SubjectKeyId
		{
			get { return ckFromUni(CkCertU_subjectKeyIdW(m_pObj)); }
		}

		public string SubjectL
		{
			get { return ckFromUni(CkCertU_subjectLW(m_pObj)); }
		}

		public string SubjectO
		{
			get { return ckFromUni(CkCertU_subjectOW(m_pObj)); }
		}

		public string SubjectOU
		{
			get { return ckFromUni(CkCertU_subjectOUW(m_pObj)); }
		}

		public string SubjectS
		{
			get { return ckFromUni(CkCertU_subjectSW(m_pObj)); }
		}

		public bool TrustedRoot
		{
			get { return CkCertU_getTrustedRootW(m_pObj) != 0; }
		}

		/// <summary>
		/// Same marshalling rules as DebugLogFilePath: an LPWStr in, a ckFromUni conversion out,
		/// with null sent as a null pointer.
		/// </summary>
		public string UncommonOptions
		{
			get { return ckFromUni(CkCertU_uncommonOptionsW(m_pObj)); }
			set { CkCertU_putUncommonOptionsW(m_pObj,value); }
		}

		public string ValidFromStr
		{
			get { return ckFromUni(CkCertU_validFromStrW(m_pObj)); }
		}

		public string ValidToStr
		{
			get { return ckFromUni(CkCertU_validToStrW(m_pObj)); }
		}

		public bool VerboseLogging
		{
			get { return CkCertU_getVerboseLoggingW(m_pObj) != 0; }
			set { CkCertU_putVerboseLoggingW(m_pObj, value ? 1 : 0); }
		}

		/// <summary>
		/// Read-only text fetched from the native object on each access.
		/// </summary>
		public string Version
		{
			get { return ckFromUni(CkCertU_versionW(m_pObj)); }
		}

		/// <summary>
		/// Fills a CertChain the caller already owns, reached through its handle, and reports
		/// success as a bool. GetCertChain instead returns a newly wrapped chain or null.
		/// </summary>
		public bool BuildCertChain(CertChain certChain)
		{
			return (CkCertU_BuildCertChainW(m_pObj, (certChain == null) ? IntPtr.Zero : certChain.getImpl())) != 0;
		}

		/// <summary>
		/// Returns the native int unchanged, unlike the bool-returning methods, so any value the
		/// native side produces reaches the caller as is.
		/// </summary>
		public int CheckRevoked()
		{
			return (CkCertU_CheckRevokedW(m_pObj));
		}

		/// <summary>
		/// Same as CheckRevoked: the native int is passed through without conversion to bool.
		/// </summary>
		public int CheckSmartCardPin()
		{
			return (CkCertU_CheckSmartCardPinW(m_pObj));
		}

		/// <summary>
		/// Output passes through a temporary native byte buffer. The buffer is created, filled by
		/// the export, copied into a managed array, and then released. The copy has to come before
		/// disposeCkByteData, because the array is read out of that buffer. The export's int result
		/// is not examined, so the array is returned whatever the export reported.
		/// </summary>
		public byte[] ExportCertDer()
		{
			IntPtr bd_outBytes = newCkByteData();
			CkCertU_ExportCertDerW(m_pObj, bd_outBytes);
			byte[] outBytes = ckToBytes(bd_outBytes);
			disposeCkByteData(bd_outBytes);
			return outBytes;
		}

		/// <summary>
		/// Writes into the caller's BinData through its handle; a null argument is sent as
		/// IntPtr.Zero.
		/// </summary>
		public bool ExportCertDerBd(BinData cerData)
		{
			return (CkCertU_ExportCertDerBdW(m_pObj, (cerData == null) ? IntPtr.Zero : cerData.getImpl())) != 0;
		}

		public bool ExportCertDerFile(string path)
		{
			return (CkCertU_ExportCertDerFileW(m_pObj, path)) != 0;
		}

		/// <summary>
		/// Two steps, fetch the native text pointer and then convert it with ckFromUni; the other
		/// string-returning methods below follow the same pattern.
		/// </summary>
		public string ExportCertPem()
		{
			IntPtr ptr = CkCertU_exportCertPemW(m_pObj);
			return ckFromUni(ptr);
		}

		public bool ExportCertPemFile(string path)
		{
			return (CkCertU_ExportCertPemFileW(m_pObj, path)) != 0;
		}

		public string ExportCertXml()
		{
			IntPtr ptr = CkCertU_exportCertXmlW(m_pObj);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Returns a new PrivateKey wrapper that owns its handle, or null when the native call
		/// yields IntPtr.Zero. Each call produces a separate wrapper with its own disposal.
		/// </summary>
		public PrivateKey ExportPrivateKey()
		{
			IntPtr retObj = CkCertU_ExportPrivateKeyW(m_pObj);
			if (retObj == IntPtr.Zero)
				{ return null; }

			return new PrivateKey(retObj);
		}

		/// <summary>
		/// Same shape as ExportPrivateKey: a zero handle becomes null, and anything else becomes a
		/// new owning PublicKey.
		/// </summary>
		public PublicKey ExportPublicKey()
		{
			IntPtr retObj = CkCertU_ExportPublicKeyW(m_pObj);
			if (retObj == IntPtr.Zero)
				{ return null; }

			return new PublicKey(retObj);
		}

		/// <summary>
		/// One of three ways to produce PFX output. This one fills a caller's BinData;
		/// ExportToPfxData returns a managed array, and ExportToPfxFile writes to a path.
		/// includeCertChain crosses as 1 or 0.
		/// </summary>
		public bool ExportToPfxBd(string password, bool includeCertChain, BinData pfxData)
		{
			return (CkCertU_ExportToPfxBdW(m_pObj, password, includeCertChain ? 1 : 0, (pfxData == null) ? IntPtr.Zero : pfxData.getImpl())) != 0;
		}

		/// <summary>
		/// Uses the same temporary-buffer sequence as ExportCertDer: the native int result is not
		/// checked, and the buffer is released right after its bytes are copied out.
		/// </summary>
		public byte[] ExportToPfxData(string password, bool includeCertChain)
		{
			IntPtr bd_pRetVal = newCkByteData();
			CkCertU_ExportToPfxDataW(m_pObj, password, includeCertChain ? 1 : 0, bd_pRetVal);
			byte[] outBytes = ckToBytes(bd_pRetVal);
			disposeCkByteData(bd_pRetVal);
			return outBytes;
		}

		/// <summary>
		/// The parameter order here is file name first, then password, whereas ExportToPfxBd and
		/// ExportToPfxData take the password first. Swapping the strings compiles without
		/// complaint.
		/// </summary>
		public bool ExportToPfxFile(string pfxFilename, string pfxPassword, bool bIncludeCertChain)
		{
			return (CkCertU_ExportToPfxFileW(m_pObj, pfxFilename, pfxPassword, bIncludeCertChain ? 1 : 0)) != 0;
		}

		/// <summary>
		/// Returns a newly owned Cert built through the IntPtr constructor, or null on a zero
		/// handle. GetIssuer instead loads into a Cert the caller already holds.
		/// </summary>
		public Cert FindIssuer()
		{
			IntPtr retObj = CkCertU_FindIssuerW(m_pObj);
			if (retObj == IntPtr.Zero)
				{ return null; }

			return new Cert(retObj);
		}

		/// <summary>
		/// Each call returns a new owning CertChain wrapper, or null when the native side returns
		/// IntPtr.Zero.
		/// </summary>
		public CertChain GetCertChain()
		{
			IntPtr retObj = CkCertU_GetCertChainW(m_pObj);
			if (retObj == IntPtr.Zero)
				{ return null; }

			return new CertChain(retObj);
		}

		public string GetEncoded()
		{
			IntPtr ptr = CkCertU_getEncodedW(m_pObj);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// The oid string is marshalled unchanged, without validation in the wrapper, and the
		/// result is converted like the other text results.
		/// </summary>
		public string GetExtensionAsText(string oid)
		{
			IntPtr ptr = CkCertU_getExtensionAsTextW(m_pObj, oid);
			return ckFromUni(ptr);
		}

		public string GetExtensionAsXml(string oid)
		{
			IntPtr ptr = CkCertU_getExtensionAsXmlW(m_pObj, oid);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Writes the extension bytes into the caller's BinData through its handle and returns the
		/// nonzero test of the native result.
		/// </summary>
		public bool GetExtensionBd(string oid, BinData bd)
		{
			return (CkCertU_GetExtensionBdW(m_pObj, oid, (bd == null) ? IntPtr.Zero : bd.getImpl())) != 0;
		}

		/// <summary>
		/// Uses the handle of a Cert the caller supplied, so that object keeps its own lifetime and
		/// disposal; a null argument sends IntPtr.Zero.
		/// </summary>
		public bool GetIssuer(Cert issuer)
		{
			return (CkCertU_GetIssuerW(m_pObj, (issuer == null) ? IntPtr.Zero : issuer.getImpl())) != 0;
		}

		/// <summary>
		/// Fills the caller's PrivateKey through its handle rather than creating a new wrapper as
		/// ExportPrivateKey does.
		/// </summary>
		public bool GetPrivateKey(PrivateKey privKey)
		{
			return (CkCertU_GetPrivateKeyW(m_pObj, (privKey == null) ? IntPtr.Zero : privKey.getImpl())) != 0;
		}

		public string GetPrivateKeyPem()
		{
			IntPtr ptr = CkCertU_getPrivateKeyPemW(m_pObj);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// preferPkcs1 crosses as 1 or 0, and the bytes land in the caller's BinData.
		/// </summary>
		public bool GetPubKeyDer(bool preferPkcs1, BinData bd)
		{
			return (CkCertU_GetPubKeyDerW(m_pObj, preferPkcs1 ? 1 : 0, (bd == null) ? IntPtr.Zero : bd.getImpl())) != 0;
		}

		public bool GetPublicKey(PublicKey pubKey)
		{
			return (CkCertU_GetPublicKeyW(m_pObj, (pubKey == null) ? IntPtr.Zero : pubKey.getImpl())) != 0;
		}

		public bool GetSignature(BinData bd)
		{
			return (CkCertU_GetSignatureW(m_pObj, (bd == null) ? IntPtr.Zero : bd.getImpl())) != 0;
		}

		/// <summary>
		/// hashAlg and encoding are passed straight to native code; the wrapper does not check
		/// them, and the result is converted with ckFromUni.
		/// </summary>
		public string GetSpkiFingerprint(string hashAlg, string encoding)
		{
			IntPtr ptr = CkCertU_getSpkiFingerprintW(m_pObj, hashAlg, encoding);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// partNameOrOid is passed through unchanged; the wrapper does not tell a name from an OID.
		/// </summary>
		public string GetSubjectPart(string partNameOrOid)
		{
			IntPtr ptr = CkCertU_getSubjectPartW(m_pObj, partNameOrOid);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Each call wraps a new native date object in its own CkDateTime, or returns null for a
		/// zero handle.
		/// </summary>
		public CkDateTime GetValidFromDt()
		{
			IntPtr retObj = CkCertU_GetValidFromDtW(m_pObj);
			if (retObj == IntPtr.Zero)
				{ return null; }

			return new CkDateTime(retObj);
		}

		/// <summary>
		/// Same as GetValidFromDt: a fresh owning CkDateTime per call, or null.
		/// </summary>
		public CkDateTime GetValidToDt()
		{
			IntPtr retObj = CkCertU_GetValidToDtW(m_pObj);
			if (retObj == IntPtr.Zero)
				{ return null; }

			return new CkDateTime(retObj);
		}

		/// <summary>
		/// All three strings pass through unchanged as LPWStr, and the result text is converted
		/// with ckFromUni.
		/// </summary>
		public string HashOf(string part, string hashAlg, string encoding)
		{
			IntPtr ptr = CkCertU_hashOfW(m_pObj, part, hashAlg, encoding);
			return ckFromUni(ptr);
		}

		public bool HasPrivateKey()
		{
			return (CkCertU_HasPrivateKeyW(m_pObj)) != 0;
		}

		public bool IsEcdsa()
		{
			return (CkCertU_IsEcdsaW(m_pObj)) != 0;
		}

		public bool IsRsa()
		{
			return (CkCertU_IsRsaW(m_pObj)) != 0;
		}

		/// <summary>
		/// Hands the Pkcs11 wrapper's handle to native code, or IntPtr.Zero for null, and returns
		/// the nonzero test of the result.
		/// </summary>
		public bool LinkPkcs11(Pkcs11 session)
		{
			return (CkCertU_LinkPkcs11W(m_pObj, (session == null) ? IntPtr.Zero : session.getImpl())) != 0;
		}

		/// <summary>
		/// Load* methods act on this same native instance through m_pObj rather than returning a
		/// new Cert. Each returns the native int tested for nonzero.
		/// </summary>
		public bool LoadByCommonName(string cn)
		{
			return (CkCertU_LoadByCommonNameW(m_pObj, cn)) != 0;
		}

		public bool LoadByEmailAddress(string emailAddress)
		{
			return (CkCertU_LoadByEmailAddressW(m_pObj, emailAddress)) != 0;
		}

		public bool LoadByIssuerAndSerialNumber(string issuerCN, string serialNumber)
		{
			return (CkCertU_LoadByIssuerAndSerialNumberW(m_pObj, issuerCN, serialNumber)) != 0;
		}

		public bool LoadBySubjectOid(string oid, string value)
		{
			return (CkCertU_LoadBySubjectOidW(m_pObj, oid, value)) != 0;
		}

		/// <summary>
		/// Both the thumbprint and its encoding name are forwarded as strings; the wrapper does no
		/// decoding of its own.
		/// </summary>
		public bool LoadByThumbprint(string thumbprint, string encoding)
		{
			return (CkCertU_LoadByThumbprintW(m_pObj, thumbprint, encoding)) != 0;
		}

		public bool LoadFromBase64(string encodedCert)
		{
			return (CkCertU_LoadFromBase64W(m_pObj, encodedCert)) != 0;
		}

		/// <summary>
		/// Passes the caller's BinData by handle; a null BinData is sent as IntPtr.Zero.
		/// </summary>
		public bool LoadFromBd(BinData certBytes)
		{
			return (CkCertU_LoadFromBdW(m_pObj, (certBytes == null) ? IntPtr.Zero : certBytes.getImpl())) != 0;
		}

		public bool LoadFromFile(string path)
		{
			return (CkCertU_LoadFromFileW(m_pObj, path)) != 0;
		}

		public bool LoadFromSmartcard(string certSpec)
		{
			return (CkCertU_LoadFromSmartcardW(m_pObj, certSpec)) != 0;
		}

		public bool LoadPem(string strPem)
		{
			return (CkCertU_LoadPemW(m_pObj, strPem)) != 0;
		}

		/// <summary>
		/// The password is marshalled as LPWStr, so a null password reaches native code as a null
		/// pointer.
		/// </summary>
		public bool LoadPfxBd(BinData pfxData, string password)
		{
			return (CkCertU_LoadPfxBdW(m_pObj, (pfxData == null) ? IntPtr.Zero : pfxData.getImpl(), password)) != 0;
		}

		public bool LoadPfxFile(string pfxPath, string password)
		{
			return (CkCertU_LoadPfxFileW(m_pObj, pfxPath, password)) != 0;
		}

		/// <summary>
		/// Takes the handle of a Task, such as the ones returned by SetCloudSignerAsync or
		/// UploadToCloudAsync, and reports the native result as a bool.
		/// </summary>
		public bool LoadTaskResult(Task task)
		{
			return (CkCertU_LoadTaskResultW(m_pObj, (task == null) ? IntPtr.Zero : task.getImpl())) != 0;
		}

		/// <summary>
		/// Works purely on the two paths passed in, but is still invoked through this instance's
		/// handle.
		/// </summary>
		public bool PemFileToDerFile(string fromPath, string toPath)
		{
			return (CkCertU_PemFileToDerFileW(m_pObj, fromPath, toPath)) != 0;
		}

		public bool SaveToFile(string path)
		{
			return (CkCertU_SaveToFileW(m_pObj, path)) != 0;
		}

		/// <summary>
		/// Passes the JsonObject by handle; null becomes IntPtr.Zero.
		/// </summary>
		public bool SetCloudSigner(JsonObject json)
		{
			return (CkCertU_SetCloudSignerW(m_pObj, (json == null) ? IntPtr.Zero : json.getImpl())) != 0;
		}

		/// <summary>
		/// The async form returns a Task wrapper instead of a bool, or null when the native call
		/// returns a zero handle.
		/// </summary>
		public Task SetCloudSignerAsync(JsonObject json)
		{
			IntPtr retObj = CkCertU_SetCloudSignerAsyncW(m_pObj, (json == null) ? IntPtr.Zero : json.getImpl());
			if (retObj == IntPtr.Zero)
				{ return null; }

			return new Task(retObj);
		}

		public bool SetFromEncoded(string encodedCert)
		{
			return (CkCertU_SetFromEncodedW(m_pObj, encodedCert)) != 0;
		}

		public bool SetPrivateKey(PrivateKey privKey)
		{
			return (CkCertU_SetPrivateKeyW(m_pObj, (privKey == null) ? IntPtr.Zero : privKey.getImpl())) != 0;
		}

		public bool SetPrivateKeyPem(string privKeyPem)
		{
			return (CkCertU_SetPrivateKeyPemW(m_pObj, privKeyPem)) != 0;
		}

		public bool Unload()
		{
			return (CkCertU_UnloadW(m_pObj)) != 0;
		}

		/// <summary>
		/// jsonOut is passed by handle, so native code works directly on the caller's JsonObject
		/// rather than on a copy returned by the wrapper.
		/// </summary>
		public bool UploadToCloud(JsonObject jsonIn, JsonObject jsonOut)
		{
			return (CkCertU_UploadToCloudW(m_pObj, (jsonIn == null) ? IntPtr.Zero : jsonIn.getImpl(), (jsonOut == null) ? IntPtr.Zero : jsonOut.getImpl())) != 0;
		}

		/// <summary>
		/// Takes the same arguments as UploadToCloud but returns a new owning Task, or null for a
		/// zero handle.
		/// </summary>
		public Task UploadToCloudAsync(JsonObject jsonIn, JsonObject jsonOut)
		{
			IntPtr retObj = CkCertU_UploadToCloudAsyncW(m_pObj, (jsonIn == null) ? IntPtr.Zero : jsonIn.getImpl(), (jsonOut == null) ? IntPtr.Zero : jsonOut.getImpl());
			if (retObj == IntPtr.Zero)
				{ return null; }

			return new Task(retObj);
		}

		/// <summary>
		/// Passes the vault's handle, with null sent as IntPtr.Zero, and returns the nonzero test
		/// of the result.
		/// </summary>
		public bool UseCertVault(XmlCertVault vault)
		{
			return (CkCertU_UseCertVaultW(m_pObj, (vault == null) ? IntPtr.Zero : vault.getImpl())) != 0;
		}

		public bool VerifySignature()
		{
			return (CkCertU_VerifySignatureW(m_pObj)) != 0;
		}

		/// <summary>
		/// Returns the native text converted with ckFromUni, like the other string methods.
		/// </summary>
		public string X509PKIPathv1()
		{
			IntPtr ptr = CkCertU_x509PKIPathv1W(m_pObj);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// UnmanagedType.Bool marshals abort as a 4-byte integer BOOL on the native side. Because
		/// it is out, the callback must assign it before returning.
		/// </summary>
		public delegate void AbortCheck([MarshalAs(UnmanagedType.Bool)] out bool abort);
		/// <summary>
		/// pctDone arrives as a 32-bit int, and abort follows the same out BOOL rule as AbortCheck.
		/// </summary>
		public delegate void PercentDone([MarshalAs(UnmanagedType.I4)] int pctDone, [MarshalAs(UnmanagedType.Bool)] out bool abort);
		/// <summary>
		/// Both arguments are built as managed strings from native UTF-16 pointers before the
		/// callback runs.
		/// </summary>
		public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);
		/// <summary>
		/// No marshalling attributes here; the id passes as a plain 32-bit int.
		/// </summary>
		public delegate void TaskIdCompleted(int taskId);
		/// <summary>
		/// A single string marshalled from a native UTF-16 pointer.
		/// </summary>
		public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)] string data);
	}
}
