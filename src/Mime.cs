#pragma warning disable 1591

namespace Chilkat {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// CLASS: Mime
/// </summary>
public class Mime  : CkObject
{
	private bool m_needDisposal;
	private IntPtr m_pObj;

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_CreateW();
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_DisposeW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_boundaryW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_putBoundaryW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_charsetW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_putCharsetW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_cmsOptionsW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_putCmsOptionsW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_contentTypeW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_putContentTypeW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_currentDateTimeW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_debugLogFilePathW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_putDebugLogFilePathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_dispositionW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_putDispositionW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_encodingW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_putEncodingW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_filenameW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_putFilenameW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_lastErrorHtmlW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_lastErrorTextW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_lastErrorXmlW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_getLastMethodSuccessW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_putLastMethodSuccessW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_micalgW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_putMicalgW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_nameW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_putNameW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_getNumDecryptCertsW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_getNumEncryptCertsW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_getNumHeaderFieldsW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_getNumPartsW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_getNumSignerCertsW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_oaepHashW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_putOaepHashW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_oaepMgfHashW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_putOaepMgfHashW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_getOaepPaddingW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_putOaepPaddingW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_pkcs7CryptAlgW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_putPkcs7CryptAlgW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_getPkcs7KeyLengthW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_putPkcs7KeyLengthW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_protocolW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_putProtocolW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_signingAlgW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_putSigningAlgW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_signingHashAlgW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_putSigningHashAlgW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_uncommonOptionsW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_putUncommonOptionsW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_getUnwrapExtrasW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_putUnwrapExtrasW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_getUseMmDescriptionW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_putUseMmDescriptionW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_getUseXPkcs7W(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_putUseXPkcs7W(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_getVerboseLoggingW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_putVerboseLoggingW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_versionW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_AddContentLengthW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_AddDecryptCertW(IntPtr pObj, IntPtr cert);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_AddDetachedSignatureW(IntPtr pObj, IntPtr cert);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_AddDetachedSignature2W(IntPtr pObj, IntPtr cert, int transferHeaderFields);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_AddDetachedSignaturePkW(IntPtr pObj, IntPtr cert, IntPtr privateKey);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_AddDetachedSignaturePk2W(IntPtr pObj, IntPtr cert, IntPtr privateKey, int transferHeaderFields);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_AddEncryptCertW(IntPtr pObj, IntPtr cert);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_AddHeaderFieldW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_AddPfxSourceBdW(IntPtr pObj, IntPtr bd, [MarshalAs(UnmanagedType.LPWStr)] string password);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_AddPfxSourceDataW(IntPtr pObj, IntPtr pfxFileData, [MarshalAs(UnmanagedType.LPWStr)] string pfxPassword);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_AddPfxSourceFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string pfxFilePath, [MarshalAs(UnmanagedType.LPWStr)] string password);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_AppendPartW(IntPtr pObj, IntPtr mime);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_AppendPartFromFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filename);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_asnBodyToXmlW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_ClearEncryptCertsW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_ContainsEncryptedPartsW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_ContainsSignedPartsW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_Convert8BitW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_ConvertToMultipartAltW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_ConvertToMultipartMixedW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_ConvertToSignedW(IntPtr pObj, IntPtr cert);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_ConvertToSignedPkW(IntPtr pObj, IntPtr cert, IntPtr privateKey);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_DecryptW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_Decrypt2W(IntPtr pObj, IntPtr cert, IntPtr privateKey);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_DecryptUsingCertW(IntPtr pObj, IntPtr cert);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_DecryptUsingPfxDataW(IntPtr pObj, IntPtr pfxData, [MarshalAs(UnmanagedType.LPWStr)] string password);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_DecryptUsingPfxFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string pfxFilePath, [MarshalAs(UnmanagedType.LPWStr)] string pfxPassword);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_EncryptW(IntPtr pObj, IntPtr cert);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_EncryptNW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_ExtractPartsToFilesW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string dirPath);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_FindIssuerW(IntPtr pObj, IntPtr cert);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_GetBodyBdW(IntPtr pObj, IntPtr binDat);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_GetBodyBinaryW(IntPtr pObj, IntPtr pRetVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_getBodyDecodedW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_getBodyEncodedW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_GetDecryptCertInfoW(IntPtr pObj, IntPtr certInfo);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_GetEncryptCertW(IntPtr pObj, int index);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_getEntireBodyW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_getEntireHeadW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_getHeaderFieldW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string fieldName);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_getHeaderFieldAttributeW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string attrName);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_getHeaderFieldNameW(IntPtr pObj, int index);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_getHeaderFieldValueW(IntPtr pObj, int index);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_GetLastJsonDataW(IntPtr pObj, IntPtr json);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_getMimeW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_GetMimeBdW(IntPtr pObj, IntPtr bindat);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_GetMimeBytesW(IntPtr pObj, IntPtr pRetVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_GetMimeSbW(IntPtr pObj, IntPtr sb);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_GetPartW(IntPtr pObj, int index);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_getSignatureSigningTimeStrW(IntPtr pObj, int index);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_GetSignerCertW(IntPtr pObj, int index);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_GetSignerCertChainW(IntPtr pObj, int index);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_getStructureW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string fmt);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_getXmlW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_HasSignatureSigningTimeW(IntPtr pObj, int index);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_IsApplicationDataW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_IsAttachmentW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_IsAudioW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_IsEncryptedW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_IsHtmlW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_IsImageW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_IsMultipartW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_IsMultipartAlternativeW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_IsMultipartMixedW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_IsMultipartRelatedW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_IsPlainTextW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_IsSignedW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_IsTextW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_IsVideoW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_IsXmlW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_LastDecryptCertW(IntPtr pObj, int index, IntPtr cert);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkMimeU_LastJsonDataW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_LastSignerCertW(IntPtr pObj, int index, IntPtr cert);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_LoadMimeW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string mimeMsg);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_LoadMimeBdW(IntPtr pObj, IntPtr bindat);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_LoadMimeBytesW(IntPtr pObj, IntPtr binData);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_LoadMimeFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string fileName);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_LoadMimeSbW(IntPtr pObj, IntPtr sb);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_LoadXmlW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string xml);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_LoadXmlFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string fileName);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_NewMessageRfc822W(IntPtr pObj, IntPtr mimeObject);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_NewMultipartAlternativeW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_NewMultipartMixedW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_NewMultipartRelatedW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_PartAtW(IntPtr pObj, int index, IntPtr subPart);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_PartsToFilesW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string path, IntPtr st);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_RemoveHeaderFieldW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string fieldName, int bAllOccurrences);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_RemovePartW(IntPtr pObj, int index);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_SaveBodyW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filename);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_SaveMimeW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filename);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_SaveXmlW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string filename);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_SetBodyW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string str);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_SetBodyBdW(IntPtr pObj, IntPtr bd);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_SetBodyFromBinaryW(IntPtr pObj, IntPtr binData);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_SetBodyFromEncodedW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string encoding, [MarshalAs(UnmanagedType.LPWStr)] string str);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_SetBodyFromFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string fileName);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_SetBodyFromHtmlW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string str);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_SetBodyFromPlainTextW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string str);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_SetBodyFromXmlW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string str);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_SetHeaderFieldW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_SetVerifyCertW(IntPtr pObj, IntPtr cert);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_UnwrapSecurityW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkMimeU_UrlEncodeBodyW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string charset);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_UseCertVaultW(IntPtr pObj, IntPtr vault);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkMimeU_VerifyW(IntPtr pObj);



	/// <summary>
	/// Creates an instance of the CkMime object
	/// </summary>
	public Mime()
	{
		// The native object is created here and owned by this instance until disposeUnmanaged
		// frees it.
		m_pObj = CkMimeU_CreateW();
		m_needDisposal = true;
	}

	/// <summary>
	/// Wraps a handle produced by the native layer and takes ownership of it, so this instance
	/// frees it on disposal; GetPart uses this constructor for each sub-part it returns.
	/// </summary>
	public Mime(IntPtr pObj)
	{
		m_pObj = pObj;
		// Ownership is set to true even for wrapped handles, so every handle passed to this
		// constructor is disposed by the new wrapper.
		m_needDisposal = true;
	}

	/// <summary>
	/// Frees the native object at most once per instance: the flag is cleared before the native
	/// call, so a later call (for example from the finalizer after an explicit dispose) finds it
	/// false and does nothing.
	/// </summary>
	protected override void disposeUnmanaged()
	{
		if (m_needDisposal) {
			m_needDisposal = false;
			// The handle is copied out and the field zeroed before the native dispose, so after
			// this point every member passes IntPtr.Zero to the native layer rather than a freed
			// pointer.
			IntPtr tmp = m_pObj;
			m_pObj = IntPtr.Zero;
			CkMimeU_DisposeW(tmp);
		}
	}



	/// <summary>
	/// Runs disposeUnmanaged for instances that were never disposed explicitly; because of the
	/// flag, an instance already disposed is not freed a second time here.
	/// </summary>
	~Mime()
	{
		disposeUnmanaged();
	}

	/// <summary>
	/// For internal use only.
	/// </summary>
	public IntPtr getImpl()
	{
		// Returns the raw native handle without transferring ownership; it becomes IntPtr.Zero
		// once this object has been disposed, and other wrappers receive it when this Mime is
		// passed as an argument.
		return m_pObj;
	}



	/// <summary>
	/// The multipart boundary string of a multipart MIME object.
	/// </summary>
    public string Boundary {
        // Native string results are converted to managed strings through ckFromUni; every string
        // getter and string-returning method here uses the same path.
        get { return ckFromUni(CkMimeU_boundaryW(m_pObj)); }
        set { CkMimeU_putBoundaryW(m_pObj, value); }
    }

	/// <summary>
	/// The charset in the content-type header field of the MIME. See the
	///  ContentType property description for more information.
	/// </summary>
    public string Charset {
        get { return ckFromUni(CkMimeU_charsetW(m_pObj)); }
        set { CkMimeU_putCharsetW(m_pObj, value); }
    }

	/// <summary>
	/// A string of space-separated option names that modify the use of the
	///  Cryptographic Message Syntax (CMS) messages.
	/// </summary>
    public string CmsOptions {
        get { return ckFromUni(CkMimeU_cmsOptionsW(m_pObj)); }
        set { CkMimeU_putCmsOptionsW(m_pObj, value); }
    }

	/// <summary>
	/// The Content-Type of the MIME, such as multipart/mixed,
	///  multipart/alternative or multipart/related.
	/// </summary>
    public string ContentType {
        get { return ckFromUni(CkMimeU_contentTypeW(m_pObj)); }
        set { CkMimeU_putContentTypeW(m_pObj, value); }
    }

	/// <summary>
	/// The current date and time in RFC822 format (UTC).
	/// </summary>
    public string CurrentDateTime {
        get { return ckFromUni(CkMimeU_currentDateTimeW(m_pObj)); }
    }

	/// <summary>
	/// The path of a file to which debug log information is written.
	/// </summary>
    public string DebugLogFilePath {
        get { return ckFromUni(CkMimeU_debugLogFilePathW(m_pObj)); }
        set { CkMimeU_putDebugLogFilePathW(m_pObj, value); }
    }

	/// <summary>
	/// A custom value to be specified in the Content-Disposition header
	///  field.
	/// </summary>
    public string Disposition {
        get { return ckFromUni(CkMimeU_dispositionW(m_pObj)); }
        set { CkMimeU_putDispositionW(m_pObj, value); }
    }

	/// <summary>
	/// Value of the MIME Content-Transfer-Encoding. This property will be
	///  empty if no encoding is specified.
	/// </summary>
    public string Encoding {
        get { return ckFromUni(CkMimeU_encodingW(m_pObj)); }
        set { CkMimeU_putEncodingW(m_pObj, value); }
    }

	/// <summary>
	/// Filename of the attachment if the MIME represents an attachment.
	/// </summary>
    public string Filename {
        get { return ckFromUni(CkMimeU_filenameW(m_pObj)); }
        set { CkMimeU_putFilenameW(m_pObj, value); }
    }

	/// <summary>
	/// An HTML representation of the last method called on the Mime. Useful
	///  for debugging, this property allows the programmer to determine
	///  specifically what happened in the last method call. It is particularly
	///  useful when a method fails.
	/// </summary>
    public string LastErrorHtml {
        get { return ckFromUni(CkMimeU_lastErrorHtmlW(m_pObj)); }
    }

	/// <summary>
	/// A plain-text representation of the last method called on the Mime. Useful
	///  for debugging, this property allows the programmer to determine
	///  specifically what happened in the last method call. It is particularly
	///  useful when a method fails.
	/// </summary>
    public string LastErrorText {
        get { return ckFromUni(CkMimeU_lastErrorTextW(m_pObj)); }
    }

	/// <summary>
	/// An XML representation of the last method called on the Mime. Useful
	///  for debugging, this property allows the programmer to determine
	///  specifically what happened in the last method call.
	/// </summary>
    public string LastErrorXml {
        get { return ckFromUni(CkMimeU_lastErrorXmlW(m_pObj)); }
    }

	/// <summary>
	/// Indicates if the last method called on the Mime succeeded or not.
	/// </summary>
    public bool LastMethodSuccess {
        // The native side reports an int; any nonzero value is treated as true.
        get { return CkMimeU_getLastMethodSuccessW(m_pObj) != 0; }
        // Booleans are sent to the native side as 1 or 0; the other bool properties follow the
        // same mapping.
        set { CkMimeU_putLastMethodSuccessW(m_pObj, value ? 1 : 0); }
    }

	/// <summary>
	/// (Optional) The micalg parameter.
	/// </summary>
    public string Micalg {
        get { return ckFromUni(CkMimeU_micalgW(m_pObj)); }
        set { CkMimeU_putMicalgW(m_pObj, value); }
    }

	/// <summary>
	/// Value of the name parameter in Content-Type header field. Also known as Content-Type Name. (This property will be empty if name parameter not specified)
	/// </summary>
    public string Name {
        get { return ckFromUni(CkMimeU_nameW(m_pObj)); }
        set { CkMimeU_putNameW(m_pObj, value); }
    }

	/// <summary>
	/// The number of decrypt certificates.
	/// </summary>
    public int NumDecryptCerts {
        get { return CkMimeU_getNumDecryptCertsW(m_pObj); }
    }

	/// <summary>
	/// The number of encrypt certificates.
	/// </summary>
    public int NumEncryptCerts {
        get { return CkMimeU_getNumEncryptCertsW(m_pObj); }
    }

	/// <summary>
	/// The number of header fields within the header of this mime.
	///  For example:
	///  <pre>
	///  From: Joe &lt;joe@example.com&gt;
    ///Subject: Just a test message
	///  </pre>
	///  NumHeaderFields = 2 for the above Mime document.
	/// </summary>
    public int NumHeaderFields {
        get { return CkMimeU_getNumHeaderFieldsW(m_pObj); }
    }

	/// <summary>
	/// Number of sub-parts to this Mime.
	/// </summary>
    public int NumParts {
        get { return CkMimeU_getNumPartsW(m_pObj); }
    }

	/// <summary>
	/// The number of signing certificates.
	/// </summary>
    public int NumSignerCerts {
        get { return CkMimeU_getNumSignerCertsW(m_pObj); }
    }

	/// <summary>
	/// (Optional Part 1 of OAEPPadding option) Sets the label hash.
	/// </summary>
    public string OaepHash {
        get { return ckFromUni(CkMimeU_oaepHashW(m_pObj)); }
        set { CkMimeU_putOaepHashW(m_pObj, value); }
    }

	/// <summary>
	/// (Optional Part 2 of OAEPPadding option) Sets the mask generation hash.
	/// </summary>
    public string OaepMgfHash {
        get { return ckFromUni(CkMimeU_oaepMgfHashW(m_pObj)); }
        set { CkMimeU_putOaepMgfHashW(m_pObj, value); }
    }

	/// <summary>
	/// If true, then OAEPPadding is used.
	/// </summary>
    public bool OaepPadding {
        get { return CkMimeU_getOaepPaddingW(m_pObj) != 0; }
        set { CkMimeU_putOaepPaddingW(m_pObj, value ? 1 : 0); }
    }

	/// <summary>
	/// PKCS7 encryption algorithm.
	/// </summary>
    public string Pkcs7CryptAlg {
        get { return ckFromUni(CkMimeU_pkcs7CryptAlgW(m_pObj)); }
        set { CkMimeU_putPkcs7CryptAlgW(m_pObj, value); }
    }

	/// <summary>
	/// The key length used with the PKCS7 encryption algorithm.
	/// </summary>
    public int Pkcs7KeyLength {
        get { return CkMimeU_getPkcs7KeyLengthW(m_pObj); }
        set { CkMimeU_putPkcs7KeyLengthW(m_pObj, value); }
    }

	/// <summary>
	/// Value of the protocol parameter in Content-Type header field. (This property will be empty if protocol parameter not specified)
	/// </summary>
    public string Protocol {
        get { return ckFromUni(CkMimeU_protocolW(m_pObj)); }
        set { CkMimeU_putProtocolW(m_pObj, value); }
    }

	/// <summary>
	/// (PKCS7 only) The signing algorithm.
	/// </summary>
    public string SigningAlg {
        get { return ckFromUni(CkMimeU_signingAlgW(m_pObj)); }
        set { CkMimeU_putSigningAlgW(m_pObj, value); }
    }

	/// <summary>
	/// (PKCS7 only) The hash-algorithm to be used when generating a signature.
	/// </summary>
    public string SigningHashAlg {
        get { return ckFromUni(CkMimeU_signingHashAlgW(m_pObj)); }
        set { CkMimeU_putSigningHashAlgW(m_pObj, value); }
    }

	/// <summary>
	/// A space separated list of uncommon options.
	/// </summary>
    public string UncommonOptions {
        get { return ckFromUni(CkMimeU_uncommonOptionsW(m_pObj)); }
        set { CkMimeU_putUncommonOptionsW(m_pObj, value); }
    }

	/// <summary>
	/// Specifies whether or not non-security related MIME parts are kept when unwrapping a signed or encrypted container.
	/// </summary>
    public bool UnwrapExtras {
        get { return CkMimeU_getUnwrapExtrasW(m_pObj) != 0; }
        set { CkMimeU_putUnwrapExtrasW(m_pObj, value ? 1 : 0); }
    }

	/// <summary>
	/// If true, the MM-Description header field is used.
	/// </summary>
    public bool UseMmDescription {
        get { return CkMimeU_getUseMmDescriptionW(m_pObj) != 0; }
        set { CkMimeU_putUseMmDescriptionW(m_pObj, value ? 1 : 0); }
    }

	/// <summary>
	/// Specifies whether we should use the x-pkcs7-mime (true) or pkcs7-mime (false)
	///  content-type.
	/// </summary>
    public bool UseXPkcs7 {
        get { return CkMimeU_getUseXPkcs7W(m_pObj) != 0; }
        set { CkMimeU_putUseXPkcs7W(m_pObj, value ? 1 : 0); }
    }

	/// <summary>
	/// Indicates whether detailed logging is enabled.
	/// </summary>
    public bool VerboseLogging {
        get { return CkMimeU_getVerboseLoggingW(m_pObj) != 0; }
        set { CkMimeU_putVerboseLoggingW(m_pObj, value ? 1 : 0); }
    }

	/// <summary>
	/// Version of the Mime component.
	/// </summary>
    public string Version {
        get { return ckFromUni(CkMimeU_versionW(m_pObj)); }
    }


	/// <summary>
	/// Adds or updates the root part Content-Length field. This only applies to the overall email MIME, in cases where you want to create Content-Length. Typically, you would call this to set the Content-Length just before saving the email (if Content-Length is desired). For saving MIME messages (email), use the SaveMime method (or GetMime). If Content-Length is to be placed in the root part header, you would call AddContentLength followed immediately by SaveMime.
	/// </summary>
	public void AddContentLength()
	{
		// Call this right before SaveMime or GetMime; any later change to the message makes the
		// recorded length stale.
		CkMimeU_AddContentLengthW(m_pObj);
	}


	/// <summary>
	/// Specifies a decryption certificate. Calling this method
	///  does not change the contents of this Mime object.
	/// </summary>
	public bool AddDecryptCert(Chilkat.Cert cert)
	{
		// Every object argument in this class is passed as its native handle, with null mapped to
		// IntPtr.Zero; the native call decides what a zero handle means and reports it through the
		// return value.
		return (CkMimeU_AddDecryptCertW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl()) != 0);
	}


	/// <summary>
	/// Creates and adds a detached signature. This method is similar to the ConvertToSigned
	///  method, which also creates a PKCS7 digital signature.
	/// </summary>
	public bool AddDetachedSignature(Chilkat.Cert cert)
	{
		return (CkMimeU_AddDetachedSignatureW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl()) != 0);
	}


	/// <summary>
	/// Same as AddDetachedSignature except that transferHeaderFields controls whether the main MIME header fields of the content to be signed are transferred to the resulting multipart/signed container.
	/// </summary>
	public bool AddDetachedSignature2(Chilkat.Cert cert, bool transferHeaderFields)
	{
		// transferHeaderFields is sent as 1 or 0.
		return (CkMimeU_AddDetachedSignature2W(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl(), transferHeaderFields ? 1 : 0) != 0);
	}


	/// <summary>
	/// Same as AddDetachedSignature method except that the private key used for signing is passed explicitly.
	/// </summary>
	public bool AddDetachedSignaturePk(Chilkat.Cert cert, Chilkat.PrivateKey privateKey)
	{
		// Either argument may be null and is then passed as IntPtr.Zero.
		return (CkMimeU_AddDetachedSignaturePkW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl(), (privateKey == null) ? System.IntPtr.Zero : privateKey.getImpl()) != 0);
	}


	/// <summary>
	/// Same as AddDetachedSignaturePk method except that transferHeaderFields controls whether the main MIME header fields are transferred to the resulting multipart/signed container.
	/// </summary>
	public bool AddDetachedSignaturePk2(Chilkat.Cert cert, Chilkat.PrivateKey privateKey, bool transferHeaderFields)
	{
		return (CkMimeU_AddDetachedSignaturePk2W(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl(), (privateKey == null) ? System.IntPtr.Zero : privateKey.getImpl(), transferHeaderFields ? 1 : 0) != 0);
	}


	/// <summary>
	/// Adds an encrypt certificate. Calling
	///  AddEncryptCert will not change the state of this Mime object.
	/// </summary>
	public bool AddEncryptCert(Chilkat.Cert cert)
	{
		return (CkMimeU_AddEncryptCertW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl()) != 0);
	}


	/// <summary>
	/// Appends a header field to this part of the MIME.
	///  For example:
	///  <pre>
	///  From: Joe &lt;joe@example.com&gt;
    ///Subject: Just a test message
	///  </pre>
	///  The above header is simply two lines, which are header fields.
	///  This method appends a header field, and should not include the trailing CRLF.
	/// </summary>
	public bool AddHeaderField(string name, string value)
	{
		return (CkMimeU_AddHeaderFieldW(m_pObj, name, value) != 0);
	}


	/// <summary>
	/// Adds a PFX source, contained in a BinData object, for both encryption/decryption and signing/verifying. The password argument is the password for the PFX. Each call appends a new source to allow for multiple certificate and private key sources.
	/// </summary>
	public bool AddPfxSourceBd(Chilkat.BinData bd, string password)
	{
		return (CkMimeU_AddPfxSourceBdW(m_pObj, (bd == null) ? System.IntPtr.Zero : bd.getImpl(), password) != 0);
	}


	/// <summary>
	/// Adds a PFX file source for both encryption/decryption and signing/verifying. The password argument is the password for the PFX file. Each call appends a new source to allow for multiple certificate and private key sources.
	/// </summary>
	public bool AddPfxSourceFile(string pfxFilePath, string password)
	{
		return (CkMimeU_AddPfxSourceFileW(m_pObj, pfxFilePath, password) != 0);
	}


	/// <summary>
	/// Appends a sub-part to the list of sub-parts (sub-MIME objects) contained
	///  within this Mime.
	///  Note: If the Mime object or its parts are signed
	///  or encrypted, the MIME will need to be re-signed and/or
	///  re-encrypted.
	/// </summary>
	public bool AppendPart(Chilkat.Mime mime)
	{
		// A null part is passed as IntPtr.Zero; this Mime does not take ownership of the appended
		// part's wrapper, which the caller still disposes.
		return (CkMimeU_AppendPartW(m_pObj, (mime == null) ? System.IntPtr.Zero : mime.getImpl()) != 0);
	}


	/// <summary>
	/// Appends a new sub-part to the list of sub-parts (sub-MIME objects) contained
	///  within this Mime. The sub-part is created by loading a file.
	/// </summary>
	public bool AppendPartFromFile(string filename)
	{
		return (CkMimeU_AppendPartFromFileW(m_pObj, filename) != 0);
	}


	/// <summary>
	/// Converts an ASN.1 body of this Mime object to XML.
	/// </summary>
	public string AsnBodyToXml()
	{
		IntPtr ptr = CkMimeU_asnBodyToXmlW(m_pObj);
		return ckFromUni(ptr);
	}

	/// <summary>
	/// Clears the list of encryption certificates that had been previously added with calls to AddEncryptCert.
	/// </summary>
	public void ClearEncryptCerts()
	{
		CkMimeU_ClearEncryptCertsW(m_pObj);
	}


	/// <summary>
	/// Tells if this part or any of its sub-parts contains encrypted data.
	/// </summary>
	public bool ContainsEncryptedParts()
	{
		return (CkMimeU_ContainsEncryptedPartsW(m_pObj) != 0);
	}


	/// <summary>
	/// Tells if this part or any of its sub-parts contains signed data.
	/// </summary>
	public bool ContainsSignedParts()
	{
		return (CkMimeU_ContainsSignedPartsW(m_pObj) != 0);
	}


	/// <summary>
	/// Recursively converts the MIME into 8-bit encoding.
	/// </summary>
	public void Convert8Bit()
	{
		CkMimeU_Convert8BitW(m_pObj);
	}


	/// <summary>
	/// Converts the part to multipart/alternative.
	/// </summary>
	public bool ConvertToMultipartAlt()
	{
		return (CkMimeU_ConvertToMultipartAltW(m_pObj) != 0);
	}


	/// <summary>
	/// Converts the part to a multipart/mixed if it is not already that type.
	/// </summary>
	public bool ConvertToMultipartMixed()
	{
		return (CkMimeU_ConvertToMultipartMixedW(m_pObj) != 0);
	}


	/// <summary>
	/// Converts the MIME to signed S/MIME (PKCS7 format) using the specified certificate.
	/// </summary>
	public bool ConvertToSigned(Chilkat.Cert cert)
	{
		return (CkMimeU_ConvertToSignedW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl()) != 0);
	}


	/// <summary>
	/// Same as ConvertToSigned except that the private key used for signing is passed explicitly.
	/// </summary>
	public bool ConvertToSignedPk(Chilkat.Cert cert, Chilkat.PrivateKey privateKey)
	{
		return (CkMimeU_ConvertToSignedPkW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl(), (privateKey == null) ? System.IntPtr.Zero : privateKey.getImpl()) != 0);
	}


	/// <summary>
	/// Internally searches for encrypted parts and decrypts them in place. Returns true for success, false for failure.
	/// </summary>
	public bool Decrypt()
	{
		return (CkMimeU_DecryptW(m_pObj) != 0);
	}


	/// <summary>
	/// Same as Decrypt except that the certificate and private key used for
	///  decryption are passed explicitly.
	/// </summary>
	public bool Decrypt2(Chilkat.Cert cert, Chilkat.PrivateKey privateKey)
	{
		return (CkMimeU_Decrypt2W(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl(), (privateKey == null) ? System.IntPtr.Zero : privateKey.getImpl()) != 0);
	}


	/// <summary>
	/// Decrypts using a certificate object.
	/// </summary>
	public bool DecryptUsingCert(Chilkat.Cert cert)
	{
		return (CkMimeU_DecryptUsingCertW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl()) != 0);
	}


	/// <summary>
	/// Decrypts using the certificate and private key contained in the
	///  PFX file.
	/// </summary>
	public bool DecryptUsingPfxFile(string pfxFilePath, string pfxPassword)
	{
		return (CkMimeU_DecryptUsingPfxFileW(m_pObj, pfxFilePath, pfxPassword) != 0);
	}


	/// <summary>
	/// Encrypts with the supplied certificate's public key.
	/// </summary>
	public bool Encrypt(Chilkat.Cert cert)
	{
		return (CkMimeU_EncryptW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl()) != 0);
	}


	/// <summary>
	/// Same as Encrypt except that all encryption certs
	///  are specified via the AddEncryptCert method.
	/// </summary>
	public bool EncryptN()
	{
		return (CkMimeU_EncryptNW(m_pObj) != 0);
	}


	/// <summary>
	/// Extracts the parts of this Mime object, recursively, to files in
	///  the directory dirPath. Returns a string array of the paths of the
	///  files written, or null on failure.
	/// </summary>
	public StringArray ExtractPartsToFiles(string dirPath)
	{
		// A zero handle from the native call means failure and is turned into null; any other
		// handle is owned by the returned StringArray.
		IntPtr stringarrayHandle = CkMimeU_ExtractPartsToFilesW(m_pObj, dirPath);
		if (stringarrayHandle == IntPtr.Zero) {
            return null;
        }

		return new StringArray(stringarrayHandle);
	}


	/// <summary>
	/// The certificate found within this MIME object that issued the supplied certificate object.
	/// </summary>
	public Chilkat.Cert FindIssuer(Chilkat.Cert cert)
	{
		// A null cert is passed to the native layer as IntPtr.Zero rather than rejected here.
		IntPtr retObj = CkMimeU_FindIssuerW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl());
		// A zero handle means no issuing certificate was found or the call failed; the caller gets
		// null instead of a wrapper around a null handle.
		if (retObj == IntPtr.Zero)
		    return null;

		return new Chilkat.Cert(retObj);
	}


	/// <summary>
	/// Load the body of the MIME into the supplied BinData object. (The body is the data after the content-type header line, UNLESS there are one or more sub-parts. If this MIME has sub-parts (is multipart), then the body of this Mime (not the sub-parts) is just the extra text that is necessary to support multiple MIME objects sub-parts within one MIME. This text shall be handled by email clients as part of the message, but should not ever be displayed/rendered to the user.
	/// </summary>
	public bool GetBodyBd(Chilkat.BinData binDat)
	{
		return (CkMimeU_GetBodyBdW(m_pObj, (binDat == null) ? System.IntPtr.Zero : binDat.getImpl()) != 0);
	}


	/// <summary>
	/// Same as GetBodyBd, returns a byte array containing the body of the MIME part.
	/// </summary>
	public byte[] GetBodyBinary()
	{
		// A temporary native byte buffer receives the body; it is copied into a managed array and
		// then freed, so the returned array does not depend on the native buffer.
		IntPtr outBytes = newCkByteData();
		// The native success flag is ignored here; on failure the caller only sees whatever
		// ckToBytes produces from the buffer, so LastMethodSuccess is the way to detect an error.
		CkMimeU_GetBodyBinaryW(m_pObj, outBytes);
		byte[] outArray = ckToBytes(outBytes);
		disposeCkByteData(outBytes);
		return outArray;
	}


	/// <summary>
	/// Loads the body of the MIME as a string. First looks for the Content-Transfer-Encoding
	///  header field and automatically decodes if necessary and converts to the charset
	///  specified in the charset attribute within the Content-Type header field. (The body is the data after the content-type
	///  header line, UNLESS there are one or more sub-parts. If this MIME has sub-parts (is
	///  multipart), then the body of this Mime (not the sub-parts) is just the extra text that
	///  is necessary to support multiple MIME objects sub-parts within one MIME. This text
	///  shall be handled by email clients as part of the message, but should not ever be displayed/
	///  rendered to the user.)
	/// </summary>
	public string GetBodyDecoded()
	{
		IntPtr ptr = CkMimeU_getBodyDecodedW(m_pObj);
		return ckFromUni(ptr);
	}

	/// <summary>
	/// Returns the body of the MIME in its encoded form.
	/// </summary>
	public string GetBodyEncoded()
	{
		IntPtr ptr = CkMimeU_getBodyEncodedW(m_pObj);
		return ckFromUni(ptr);
	}

	/// <summary>
	/// Information about the last decryption certificate.
	/// </summary>
	public bool GetDecryptCertInfo(Chilkat.JsonObject certInfo)
	{
		return (CkMimeU_GetDecryptCertInfoW(m_pObj, (certInfo == null) ? System.IntPtr.Zero : certInfo.getImpl()) != 0);
	}


	/// <summary>
	/// Returns a specific encryption certificate. Returns
	///  null if there are not at least index+1 encryption
	///  certificates. (First index is 0.)
	/// </summary>
	public Chilkat.Cert GetEncryptCert(int index)
	{
		// A zero handle, for example for an index outside 0..NumEncryptCerts-1, yields null.
		IntPtr retObj = CkMimeU_GetEncryptCertW(m_pObj, index);
		if (retObj == IntPtr.Zero)
		    return null;

		return new Chilkat.Cert(retObj);
	}


	/// <summary>
	/// Returns the whole body of the MIME.
	/// </summary>
	public string GetEntireBody()
	{
		IntPtr ptr = CkMimeU_getEntireBodyW(m_pObj);
		return ckFromUni(ptr);
	}

	/// <summary>
	/// Returns the complete head; all header lines excluding the blank line
	///  between the header and the body.
	/// </summary>
	public string GetEntireHead()
	{
		IntPtr ptr = CkMimeU_getEntireHeadW(m_pObj);
		return ckFromUni(ptr);
	}

	/// <summary>
	/// Returns the value contained within a header field. For example, calling
	///  GetHeaderField with field name of "from" returns the value of the
	///  From header field.
	/// </summary>
	public string GetHeaderField(string fieldName)
	{
		IntPtr ptr = CkMimeU_getHeaderFieldW(m_pObj, fieldName);
		return ckFromUni(ptr);
	}

	/// <summary>
	/// Gets an attribute value contained within a header field. For example, if
	///  the header of the Mime contains: Content-Type: text/plain;
	///  charset="utf-8", then calling
	///  GetHeaderFieldAttribute("Content-Type","charset") would return "utf-8"
	/// </summary>
	public string GetHeaderFieldAttribute(string name, string attrName)
	{
		IntPtr ptr = CkMimeU_getHeaderFieldAttributeW(m_pObj, name, attrName);
		return ckFromUni(ptr);
	}

	/// <summary>
	/// Returns the name of a header field by index. Usually, some sort of
	///  enumeration is made in conjunction with the NumHeaderFields property to
	///  get the name of each header field. The index numbers passed to
	///  GetHeaderFieldName start at 0 and end at NumHeaderFields-1.
	/// </summary>
	public string GetHeaderFieldName(int index)
	{
		// Valid indexes run from 0 to NumHeaderFields-1; for a message with two header fields,
		// indexes 0 and 1 are valid.
		IntPtr ptr = CkMimeU_getHeaderFieldNameW(m_pObj, index);
		return ckFromUni(ptr);
	}

	/// <summary>
	/// Returns the value of a header field by index. Usually, some sort of
	///  enumeration is made in conjunction with the NumHeaderFields property to
	///  get the value of each header field. The index numbers
	///  passed to GetHeaderFieldValue start at 0 and end at
	///  NumHeaderFields-1.
	/// </summary>
	public string GetHeaderFieldValue(int index)
	{
		IntPtr ptr = CkMimeU_getHeaderFieldValueW(m_pObj, index);
		return ckFromUni(ptr);
	}

	/// <summary>
	/// Loads the supplied JsonObject with information about the last method called.
	/// </summary>
	public void GetLastJsonData(Chilkat.JsonObject json)
	{
		// The result is written into the supplied object; with a null argument the native call
		// receives IntPtr.Zero and nothing is returned to the caller.
		CkMimeU_GetLastJsonDataW(m_pObj, (json == null) ? System.IntPtr.Zero : json.getImpl());
	}


	/// <summary>
	/// Returns a string containing the MIME.
	/// </summary>
	public string GetMime()
	{
		IntPtr ptr = CkMimeU_getMimeW(m_pObj);
		return ckFromUni(ptr);
	}

	/// <summary>
	/// Same as GetMime except appends to a BinData object.
	/// </summary>
	public bool GetMimeBd(Chilkat.BinData bindat)
	{
		return (CkMimeU_GetMimeBdW(m_pObj, (bindat == null) ? System.IntPtr.Zero : bindat.getImpl()) != 0);
	}


	/// <summary>
	/// Same as GetMime except outputs to a byte array.
	/// </summary>
	public byte[] GetMimeBytes()
	{
		// Same buffer pattern as GetBodyBinary: allocate, fill natively, copy to managed memory,
		// then free.
		IntPtr outBytes = newCkByteData();
		// The native return value is discarded, so a failed call is not distinguished from a short
		// result except through LastMethodSuccess.
		CkMimeU_GetMimeBytesW(m_pObj, outBytes);
		byte[] outArray = ckToBytes(outBytes);
		disposeCkByteData(outBytes);
		return outArray;
	}


	/// <summary>
	/// Same as GetMime except appends to a StringBuilder object.
	/// </summary>
	public bool GetMimeSb(Chilkat.StringBuilder sb)
	{
		return (CkMimeU_GetMimeSbW(m_pObj, (sb == null) ? System.IntPtr.Zero : sb.getImpl()) != 0);
	}


	/// <summary>
	/// Retrieves a sub-part of this Mime by index. Returns null
	///  on failure.
	/// </summary>
	public Chilkat.Mime GetPart(int index)
	{
		// A zero handle yields null; otherwise the new Mime takes ownership of the sub-part handle
		// and frees it on its own disposal.
		IntPtr retObj = CkMimeU_GetPartW(m_pObj, index);
		if (retObj == IntPtr.Zero)
		    return null;

		return new Chilkat.Mime(retObj);
	}


	/// <summary>
	///  Returns the signing time of a PKCS7 signature (if embedded in the SignerInfo attributes), otherwise null.
	///  The string returned is an RFC822 date-time.
	/// </summary>
	public string GetSignatureSigningTimeStr(int index)
	{
		IntPtr ptr = CkMimeU_getSignatureSigningTimeStrW(m_pObj, index);
		return ckFromUni(ptr);
	}

	/// <summary>
	/// Returns a signing cert by index. The index starts
	///  at 0. Returns null if index is greater than
	///  number of signing certs minus 1.
	/// </summary>
	public Chilkat.Cert GetSignerCert(int index)
	{
		// Null is returned for a zero handle, such as an index outside 0..NumSignerCerts-1.
		IntPtr retObj = CkMimeU_GetSignerCertW(m_pObj, index);
		if (retObj == IntPtr.Zero)
		    return null;

		return new Chilkat.Cert(retObj);
	}


	/// <summary>
	/// Returns the certificate chain of the signer at the given index. Returns null on failure.
	/// </summary>
	public Chilkat.CertChain GetSignerCertChain(int index)
	{
		// A zero handle yields null; otherwise the returned CertChain owns the handle.
		IntPtr retObj = CkMimeU_GetSignerCertChainW(m_pObj, index);
		if (retObj == IntPtr.Zero)
		    return null;

		return new Chilkat.CertChain(retObj);
	}


	/// <summary>
	/// Returns the a text-based representation of the structure of the MIME. Each MIME part is written on one line with indentation to show the structure.
	/// </summary>
	public string GetStructure(string fmt)
	{
		IntPtr ptr = CkMimeU_getStructureW(m_pObj, fmt);
		return ckFromUni(ptr);
	}

	/// <summary>
	/// Generates XML "containing" the MIME. For instance, the following is
	///  generated for a 3 part MIME:
	///  <pre>
	///  &lt;MIME&gt;
    ///    &lt;Header&gt;detailed here...&lt;/Header&gt;
    ///    &lt;Body&gt;plain text body here...&lt;\/Body&gt;
    ///    &lt;MIME&gt;
    ///       &lt;Header&gt;...&lt;/Header&gt;
    ///       &lt;Body&gt;&lt;/Body&gt;
    ///       &lt;MIME&gt;
    ///         &lt;Header&gt;nested here...&lt;/Header&gt;
    ///         &lt;Body&gt;body here&lt;/Body&gt;
    ///       &lt;/MIME&gt;
    ///       &lt;MIME&gt;
    ///         &lt;Header&gt;multiple nestings can exist&lt;/Header&gt;
    ///         &lt;Body&gt;this example only shows one&lt;/Body&gt;
    ///       &lt;/MIME&gt;
    ///    &lt;/MIME&gt;
	///  &lt;/MIME&gt;
    ///  </pre>
	/// </summary>
	public string GetXml()
	{
		IntPtr ptr = CkMimeU_getXmlW(m_pObj);
		return ckFromUni(ptr);
	}

	/// <summary>
	/// Returns true if the signature at the given index contains a signing time, else false.
	/// </summary>
	public bool HasSignatureSigningTime(int index)
	{
		return (CkMimeU_HasSignatureSigningTimeW(m_pObj, index) != 0);
	}


	/// <summary>
	/// Returns true if the Content-Main-Type is application,
	///  false if not.
	/// </summary>
	public bool IsApplicationData()
	{
		return (CkMimeU_IsApplicationDataW(m_pObj) != 0);
	}


	/// <summary>
	/// Returns true if the Content-Disposition is attachment, false if not.
	/// </summary>
	public bool IsAttachment()
	{
		return (CkMimeU_IsAttachmentW(m_pObj) != 0);
	}


	/// <summary>
	/// Returns true if the Content-Main-Type is audio,
	///  false if not.
	/// </summary>
	public bool IsAudio()
	{
		return (CkMimeU_IsAudioW(m_pObj) != 0);
	}


	/// <summary>
	/// Returns true if the MIME is encrypted.
	/// </summary>
	public bool IsEncrypted()
	{
		return (CkMimeU_IsEncryptedW(m_pObj) != 0);
	}


	/// <summary>
	/// Returns true if the Content-Sub-Type is HTML, false if not.
	/// </summary>
	public bool IsHtml()
	{
		return (CkMimeU_IsHtmlW(m_pObj) != 0);
	}


	/// <summary>
	/// Returns true if the Content-Main-Type is image,
	///  false if not.
	/// </summary>
	public bool IsImage()
	{
		return (CkMimeU_IsImageW(m_pObj) != 0);
	}


	/// <summary>
	/// Returns true if this Mime is a multipart (of any type).
	/// </summary>
	public bool IsMultipart()
	{
		return (CkMimeU_IsMultipartW(m_pObj) != 0);
	}


	/// <summary>
	/// Returns true if Content-Type is multipart/alternative.
	/// </summary>
	public bool IsMultipartAlternative()
	{
		return (CkMimeU_IsMultipartAlternativeW(m_pObj) != 0);
	}


	/// <summary>
	/// Returns true if Content-Type is multipart/mixed.
	/// </summary>
	public bool IsMultipartMixed()
	{
		return (CkMimeU_IsMultipartMixedW(m_pObj) != 0);
	}


	/// <summary>
	/// Returns true if Content-Type is multipart/related.
	/// </summary>
	public bool IsMultipartRelated()
	{
		return (CkMimeU_IsMultipartRelatedW(m_pObj) != 0);
	}


	/// <summary>
	/// Returns true if the Content-Type is text/plain, false if not.
	/// </summary>
	public bool IsPlainText()
	{
		return (CkMimeU_IsPlainTextW(m_pObj) != 0);
	}


	/// <summary>
	/// Returns true if the MIME is signed.
	/// </summary>
	public bool IsSigned()
	{
		return (CkMimeU_IsSignedW(m_pObj) != 0);
	}


	/// <summary>
	/// Returns true if the Content-Main-Type is "text", false if not.
	/// </summary>
	public bool IsText()
	{
		return (CkMimeU_IsTextW(m_pObj) != 0);
	}


	/// <summary>
	/// Returns true if the Content-Main-Type is video,
	///  false if not.
	/// </summary>
	public bool IsVideo()
	{
		return (CkMimeU_IsVideoW(m_pObj) != 0);
	}


	/// <summary>
	/// Returns true if the Content-Sub-Type is XML or an extension
	///  of XML, false if not.
	/// </summary>
	public bool IsXml()
	{
		return (CkMimeU_IsXmlW(m_pObj) != 0);
	}


	/// <summary>
	/// Loads the supplied cert object with the decrypt certificate at the given index. Returns false if there are not at least index+1 certificates.
	/// </summary>
	public bool LastDecryptCert(int index, Chilkat.Cert cert)
	{
		// The supplied cert is filled in place rather than a new one returned, so the caller keeps
		// ownership of it.
		return (CkMimeU_LastDecryptCertW(m_pObj, index, (cert == null) ? System.IntPtr.Zero : cert.getImpl()) != 0);
	}


	/// <summary>
	/// Returns information in JSON form about the last method called.
	/// </summary>
	public Chilkat.JsonObject LastJsonData()
	{
		// A zero handle yields null rather than an empty JsonObject.
		IntPtr retObj = CkMimeU_LastJsonDataW(m_pObj);
		if (retObj == IntPtr.Zero)
		    return null;

		return new Chilkat.JsonObject(retObj);
	}


	/// <summary>
	/// Loads the supplied cert object with the signing certificate at the given index. Returns false if there are not at least index+1 certificates.
	/// </summary>
	public bool LastSignerCert(int index, Chilkat.Cert cert)
	{
		return (CkMimeU_LastSignerCertW(m_pObj, index, (cert == null) ? System.IntPtr.Zero : cert.getImpl()) != 0);
	}


	/// <summary>
	/// Loads the supplied mime message.
	/// </summary>
	public bool LoadMime(string mimeMsg)
	{
		return (CkMimeU_LoadMimeW(m_pObj, mimeMsg) != 0);
	}


	/// <summary>
	/// Same as LoadMime, but takes a BinData as input.
	/// </summary>
	public bool LoadMimeBd(Chilkat.BinData bindat)
	{
		return (CkMimeU_LoadMimeBdW(m_pObj, (bindat == null) ? System.IntPtr.Zero : bindat.getImpl()) != 0);
	}


	/// <summary>
	/// Same as LoadMime, but takes a byte array as input.
	/// </summary>
	public bool LoadMimeBytes(byte[] binData)
	{
		// The managed bytes are copied into a native buffer that lives only for the duration of
		// the load call.
		IntPtr dByte = ckByteData(binData);
		bool retVal = ( CkMimeU_LoadMimeBytesW(m_pObj, dByte) != 0);
		// Freed before returning, whether the load succeeded or not, so the native side must not
		// keep a reference to this buffer.
		disposeCkByteData(dByte);
		return retVal;
	}

	/// <summary>
	/// Same as LoadMime, but takes the filename of a file containing MIME
	///  instead of the MIME string.
	/// </summary>
	public bool LoadMimeFile(string fileName)
	{
		return (CkMimeU_LoadMimeFileW(m_pObj, fileName) != 0);
	}


	/// <summary>
	/// Same as LoadMime, but takes a StringBuilder object as input
	/// </summary>
	public bool LoadMimeSb(Chilkat.StringBuilder sb)
	{
		return (CkMimeU_LoadMimeSbW(m_pObj, (sb == null) ? System.IntPtr.Zero : sb.getImpl()) != 0);
	}


	/// <summary>
	/// Loads an Xml document that was previously created by calling GetXml.
	/// </summary>
	public bool LoadXml(string xml)
	{
		return (CkMimeU_LoadXmlW(m_pObj, xml) != 0);
	}


	/// <summary>
	/// Same as LoadXml, except takes the filename of a file containing the
	///  XML.
	/// </summary>
	public bool LoadXmlFile(string fileName)
	{
		return (CkMimeU_LoadXmlFileW(m_pObj, fileName) != 0);
	}


	/// <summary>
	/// Makes this part of a MIME message RFC822. The mimeObject argument must contain
	///  the RFC 822 MIME that will be the body of the resulting message.
	/// </summary>
	public bool NewMessageRfc822(Chilkat.Mime mimeObject)
	{
		// A null mimeObject is passed as IntPtr.Zero, leaving the failure to be reported by the
		// native result.
		return (CkMimeU_NewMessageRfc822W(m_pObj, (mimeObject == null) ? System.IntPtr.Zero : mimeObject.getImpl()) != 0);
	}


	/// <summary>
	/// Makes this part of a MIME message multipart/alternative.
	/// </summary>
	public bool NewMultipartAlternative()
	{
		return (CkMimeU_NewMultipartAlternativeW(m_pObj) != 0);
	}


	/// <summary>
	/// Makes this part of a MIME message multipart/mixed.
	/// </summary>
	public bool NewMultipartMixed()
	{
		return (CkMimeU_NewMultipartMixedW(m_pObj) != 0);
	}


	/// <summary>
	/// Makes this part of a MIME message multipart/related.
	/// </summary>
	public bool NewMultipartRelated()
	{
		return (CkMimeU_NewMultipartRelatedW(m_pObj) != 0);
	}


	/// <summary>
	/// Retrieve a sub-part of this Mime by index and stores
	///  it in the MIME object passed as a method argument.
	/// </summary>
	public bool PartAt(int index, Chilkat.Mime subPart)
	{
		// The sub-part is loaded into the caller's Mime object, which stays owned by the caller;
		// unlike GetPart, no new wrapper is created.
		return (CkMimeU_PartAtW(m_pObj, index, (subPart == null) ? System.IntPtr.Zero : subPart.getImpl()) != 0);
	}


	/// <summary>
	/// Save all MIME parts as individual files to the specified path.
	///  The st argument receives the filenames
	///  of the saved parts.
	/// </summary>
	public bool PartsToFiles(string path, Chilkat.StringTable st)
	{
		return (CkMimeU_PartsToFilesW(m_pObj, path, (st == null) ? System.IntPtr.Zero : st.getImpl()) != 0);
	}


	/// <summary>
	/// Removes a header field from the MIME. Set
	///  the bAllOccurrences argument to true to remove all occurrences.
	///  If bAllOccurrences is false, then only the first occurrence
	///  of a header field is removed.
	/// </summary>
	public void RemoveHeaderField(string fieldName, bool bAllOccurrences)
	{
		// bAllOccurrences is sent as 1 or 0; false removes only the first match.
		CkMimeU_RemoveHeaderFieldW(m_pObj, fieldName, bAllOccurrences ? 1 : 0);
	}


	/// <summary>
	/// Removes a subpart from this Mime by index. Returns
	///  false if the index is greater than the number
	///  of parts minus 1. Returns true on success.
	/// </summary>
	public bool RemovePart(int index)
	{
		// Indexes run from 0 to NumParts-1; removing a part shifts the indexes of those after it.
		return (CkMimeU_RemovePartW(m_pObj, index) != 0);
	}


	/// <summary>
	/// Save body of the part to the specified file.
	/// </summary>
	public bool SaveBody(string filename)
	{
		return (CkMimeU_SaveBodyW(m_pObj, filename) != 0);
	}


	/// <summary>
	/// Same as GetMime, except writes the string into the
	///  specified file. Returns true for success,
	///  false for failure.
	/// </summary>
	public bool SaveMime(string filename)
	{
		return (CkMimeU_SaveMimeW(m_pObj, filename) != 0);
	}


	/// <summary>
	/// Same as GetXml, except writes the XML into the specified
	///  file. Returns true for success, false for failure.
	/// </summary>
	public bool SaveXml(string filename)
	{
		return (CkMimeU_SaveXmlW(m_pObj, filename) != 0);
	}


	/// <summary>
	/// Sets the body of this MIME. The Encoding, Charset and
	///  ContentType properties are significant to the proper setting of the body text.
	/// </summary>
	public void SetBody(string str)
	{
		CkMimeU_SetBodyW(m_pObj, str);
	}


	/// <summary>
	/// Sets the body to the contents of the supplied BinData object. (The body is the data after the content-type header line, UNLESS there are one or more sub-parts. If this MIME has sub-parts (is multipart), then the body of this Mime (not the sub-parts) is just the extra text that is necessary to support multiple MIME objects sub-parts within one MIME. This text shall be handled by email clients as part of the message, but should not ever be displayed/rendered to the user.)
	/// </summary>
	public bool SetBodyBd(Chilkat.BinData bd)
	{
		return (CkMimeU_SetBodyBdW(m_pObj, (bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0);
	}


	/// <summary>
	/// Sets the body of this MIME from a string encoded with the specified
	///  encoding (such as base64). The bytes are first decoded from the str argument.
	/// </summary>
	public bool SetBodyFromEncoded(string encoding, string str)
	{
		return (CkMimeU_SetBodyFromEncodedW(m_pObj, encoding, str) != 0);
	}


	/// <summary>
	/// Sets the body to the contents of the file specified.
	/// </summary>
	public bool SetBodyFromFile(string fileName)
	{
		return (CkMimeU_SetBodyFromFileW(m_pObj, fileName) != 0);
	}


	/// <summary>
	/// Sets the body of this object to the HTML contained in the string argument.
	/// </summary>
	public bool SetBodyFromHtml(string str)
	{
		return (CkMimeU_SetBodyFromHtmlW(m_pObj, str) != 0);
	}


	/// <summary>
	/// Sets the body of this object to the plain text contained in the string argument.
	/// </summary>
	public bool SetBodyFromPlainText(string str)
	{
		return (CkMimeU_SetBodyFromPlainTextW(m_pObj, str) != 0);
	}


	/// <summary>
	/// Sets the body of this object to the XML contained in the string argument.
	/// </summary>
	public bool SetBodyFromXml(string str)
	{
		return (CkMimeU_SetBodyFromXmlW(m_pObj, str) != 0);
	}


	/// <summary>
	/// Adds or updates a header field within the MIME.
	/// </summary>
	public bool SetHeaderField(string name, string value)
	{
		return (CkMimeU_SetHeaderFieldW(m_pObj, name, value) != 0);
	}


	/// <summary>
	/// Sets a certificate to be used for verification.
	/// </summary>
	public bool SetVerifyCert(Chilkat.Cert cert)
	{
		return (CkMimeU_SetVerifyCertW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl()) != 0);
	}


	/// <summary>
	///  Recursively searches for signed/encrypted parts and unwraps them. The resulting
	///  MIME after a successful call should be a non-encrypted/non-signed MIME object.
	/// </summary>
	public bool UnwrapSecurity()
	{
		return (CkMimeU_UnwrapSecurityW(m_pObj) != 0);
	}


	/// <summary>
	/// URL-encodes the body of the MIME using the specified charset.
	/// </summary>
	public void UrlEncodeBody(string charset)
	{
		CkMimeU_UrlEncodeBodyW(m_pObj, charset);
	}


	/// <summary>
	/// Adds an XML certificate vault as a source of certificates and private keys.
	/// </summary>
	public bool UseCertVault(Chilkat.XmlCertVault vault)
	{
		return (CkMimeU_UseCertVaultW(m_pObj, (vault == null) ? System.IntPtr.Zero : vault.getImpl()) != 0);
	}


	/// <summary>
	/// Verifies the digital signature, detached or attached. Loads all signing
	///  certificates into an internal list. Recursively searches for all signed MIME parts.
	/// </summary>
	public bool Verify()
	{
		return (CkMimeU_VerifyW(m_pObj) != 0);
	}

}
}
#pragma warning restore 1591
