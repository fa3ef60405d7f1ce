using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Chilkat
{
    /// <summary>
    /// A zip format archive / compressed file.
    /// </summary>
    public class Zip : Chilkat.CkObject
    {
	
	#region DLL Helpers
	/// <summary>
	/// The name of the native library that every DllImport below is resolved against.
	/// </summary>
	const string chilkatDllPath = "chilkatDnNative";

	/// <summary>
	/// Every import uses CharSet.Unicode, and string parameters are marshaled as UTF-16 LPWStr to
	/// match the W entry points.
	/// </summary>
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_Create2W(int bCallbackOwned);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_setupReturnedObjCb(IntPtr pObj);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_DisposeW(IntPtr pObj);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_getAbortCurrentW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putAbortCurrentW(IntPtr pObj, int newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_appendFromDirW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putAppendFromDirW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_autoRunW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putAutoRunW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_autoRunParamsW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putAutoRunParamsW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_getAutoTempW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putAutoTempW(IntPtr pObj, int newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_getCaseSensitiveW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putCaseSensitiveW(IntPtr pObj, int newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_getClearArchiveAttributeW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putClearArchiveAttributeW(IntPtr pObj, int newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_getClearReadOnlyAttrW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putClearReadOnlyAttrW(IntPtr pObj, int newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_commentW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putCommentW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_debugLogFilePathW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putDebugLogFilePathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_decryptPasswordW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putDecryptPasswordW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_getDiscardPathsW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putDiscardPathsW(IntPtr pObj, int newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_getEncryptionW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putEncryptionW(IntPtr pObj, int newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_getEncryptKeyLengthW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putEncryptKeyLengthW(IntPtr pObj, int newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_encryptPasswordW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putEncryptPasswordW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_exeDefaultDirW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putExeDefaultDirW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_getExeFinishNotifierW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putExeFinishNotifierW(IntPtr pObj, int newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_exeIconFileW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putExeIconFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_getExeNoInterfaceW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putExeNoInterfaceW(IntPtr pObj, int newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_getExeSilentProgressW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putExeSilentProgressW(IntPtr pObj, int newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_exeTitleW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putExeTitleW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_exeUnzipCaptionW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putExeUnzipCaptionW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_exeUnzipDirW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putExeUnzipDirW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_getExeWaitForSetupW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putExeWaitForSetupW(IntPtr pObj, int newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_exeXmlConfigW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putExeXmlConfigW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_getFileCountW(IntPtr pObj);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_fileNameW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putFileNameW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_getHasZipFormatErrorsW(IntPtr pObj);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_getHeartbeatMsW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putHeartbeatMsW(IntPtr pObj, int newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_getIgnoreAccessDeniedW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putIgnoreAccessDeniedW(IntPtr pObj, int newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_lastErrorHtmlW(IntPtr pObj);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_lastErrorTextW(IntPtr pObj);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_lastErrorXmlW(IntPtr pObj);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_getLastMethodSuccessW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putLastMethodSuccessW(IntPtr pObj, int newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_maxDateW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putMaxDateW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern uint CkZipU_getMaxUncompressSizeW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putMaxUncompressSizeW(IntPtr pObj, uint newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_minDateW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putMinDateW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_getNumEntriesW(IntPtr pObj);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_getOemCodePageW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putOemCodePageW(IntPtr pObj, int newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_getOverwriteExistingW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putOverwriteExistingW(IntPtr pObj, int newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_getPasswordProtectW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putPasswordProtectW(IntPtr pObj, int newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_pathPrefixW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putPathPrefixW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_getPercentDoneScaleW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putPercentDoneScaleW(IntPtr pObj, int newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_pwdProtCharsetW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putPwdProtCharsetW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_tempDirW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putTempDirW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_uncommonOptionsW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putUncommonOptionsW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_getVerboseLoggingW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putVerboseLoggingW(IntPtr pObj, int newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_versionW(IntPtr pObj);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_getZipxW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putZipxW(IntPtr pObj, int newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_zipxDefaultAlgW(IntPtr pObj);
	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_putZipxDefaultAlgW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_AddBdW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string pathInZip, IntPtr bd);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_AddEmptyW(IntPtr pObj, int isDir, [MarshalAs(UnmanagedType.LPWStr)]string pathInZip);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_AddEncodedW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string pathInZip, [MarshalAs(UnmanagedType.LPWStr)]string encoding, [MarshalAs(UnmanagedType.LPWStr)]string data);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_AddFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string localPath, int saveExtraPath);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_AddNoCompressExtensionW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string fileExtension);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_AddSbW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string pathInZip, IntPtr sb, [MarshalAs(UnmanagedType.LPWStr)]string charset);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_AddStringW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string pathInZip, [MarshalAs(UnmanagedType.LPWStr)]string content, [MarshalAs(UnmanagedType.LPWStr)]string charset);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_AppendBdW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string pathInZip, IntPtr byteData);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_AppendDataW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string fileName, IntPtr inData);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_AppendDataEncodedW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string filename, [MarshalAs(UnmanagedType.LPWStr)]string encoding, [MarshalAs(UnmanagedType.LPWStr)]string data);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_AppendFilesW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string filePattern, int recurse);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_AppendFilesAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string filePattern, int recurse);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_AppendFilesExW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string filePattern, int recurse, int saveExtraPath, int archiveOnly, int includeHidden, int includeSystem);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_AppendFilesExAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string filePattern, int recurse, int saveExtraPath, int archiveOnly, int includeHidden, int includeSystem);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_AppendNewW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string fileName);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_AppendNewDirW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string dirName);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_AppendOneFileOrDirW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string fileOrDirPath, int saveExtraPath);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_AppendOneFileOrDirAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string fileOrDirPath, int saveExtraPath);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_AppendSbW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string pathInZip, IntPtr sb, [MarshalAs(UnmanagedType.LPWStr)]string charset);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_AppendStringW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string internalZipFilepath, [MarshalAs(UnmanagedType.LPWStr)]string textData);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_AppendString2W(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string internalZipFilepath, [MarshalAs(UnmanagedType.LPWStr)]string textData, [MarshalAs(UnmanagedType.LPWStr)]string charset);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_AppendZipW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string zipPath);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_CloseZipW(IntPtr pObj);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_DeleteEntryW(IntPtr pObj, IntPtr entry);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_EntryAtW(IntPtr pObj, int index, IntPtr entry);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_EntryByIdW(IntPtr pObj, int id, IntPtr entry);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_EntryMatchingW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string pattern, IntPtr entry);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_EntryOfW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string pathInZip, IntPtr entry);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_ExcludeDirW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string dirName);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_ExtractExeW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string exePath, [MarshalAs(UnmanagedType.LPWStr)]string dirPath);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_ExtractExeAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string exePath, [MarshalAs(UnmanagedType.LPWStr)]string dirPath);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_FirstEntryW(IntPtr pObj);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_FirstMatchingEntryW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string pattern);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_getDirectoryAsXMLW(IntPtr pObj);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_GetEntryByIDW(IntPtr pObj, int entryID);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_GetEntryByIndexW(IntPtr pObj, int index);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_GetEntryByNameW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string entryName);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_GetExclusionsW(IntPtr pObj);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_getExeConfigParamW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string name);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_getMaxUncompressedSizeW(IntPtr pObj);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_IsNoCompressExtensionW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string fileExtension);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_IsPasswordProtectedW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string zipPath);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_LoadTaskCallerW(IntPtr pObj, IntPtr task);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_NewZipW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string zipPath);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_OpenBdW(IntPtr pObj, IntPtr binData);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_OpenEmbeddedW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string exeFilename, [MarshalAs(UnmanagedType.LPWStr)]string resourceName);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_OpenFromByteDataW(IntPtr pObj, IntPtr byteData);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_OpenFromMemoryW(IntPtr pObj, IntPtr inData);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_OpenZipW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string zipPath);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_OpenZipAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string zipPath);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_QuickAppendW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string zipPath);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_QuickAppendAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string zipPath);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_RemoveNoCompressExtensionW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string fileExtension);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_SetCompressionLevelW(IntPtr pObj, int level);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_SetExclusionsW(IntPtr pObj, IntPtr excludePatterns);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_SetExeConfigParamW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string paramName, [MarshalAs(UnmanagedType.LPWStr)]string paramValue);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_SetPasswordW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string password);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_UnzipW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string dirPath);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_UnzipAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string dirPath);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_UnzipIntoW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string dirPath);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_UnzipIntoAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string dirPath);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_UnzipMatchingW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string dirPath, [MarshalAs(UnmanagedType.LPWStr)]string pattern, int verbose);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_UnzipMatchingAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string dirPath, [MarshalAs(UnmanagedType.LPWStr)]string pattern, int verbose);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_UnzipMatchingIntoW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string dirPath, [MarshalAs(UnmanagedType.LPWStr)]string pattern, int verbose);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_UnzipMatchingIntoAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string dirPath, [MarshalAs(UnmanagedType.LPWStr)]string pattern, int verbose);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_UnzipNewerW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string dirPath);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_UnzipNewerAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string dirPath);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_VerifyPasswordW(IntPtr pObj);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_WriteBdW(IntPtr pObj, IntPtr binData);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_WriteBdAsyncW(IntPtr pObj, IntPtr binData);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_WriteExeW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string exeFilename);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_WriteExeAsyncW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string exeFilename);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_WriteExeToMemoryW(IntPtr pObj, IntPtr pRetVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_WriteExeToMemoryAsyncW(IntPtr pObj);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_WriteToMemoryW(IntPtr pObj, IntPtr pRetVal);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_WriteToMemoryAsyncW(IntPtr pObj);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_WriteZipW(IntPtr pObj);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_WriteZipAsyncW(IntPtr pObj);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern int CkZipU_WriteZipAndCloseW(IntPtr pObj);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern IntPtr CkZipU_WriteZipAndCloseAsyncW(IntPtr pObj);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_setFnAbortCheckW(IntPtr pObj, AbortCheck delegateFn);

 	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
 	static extern void CkZipU_setFnAddFilesBeginW(IntPtr pObj, AddFilesBegin delegateFn);

 	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
 	static extern void CkZipU_setFnAddFilesEndW(IntPtr pObj, AddFilesEnd delegateFn);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_setFnDirToBeAddedW(IntPtr pObj, DirToBeAdded delegateFn);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_setFnFileAddedW(IntPtr pObj, FileAdded delegateFn);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_setFnFileUnzippedW(IntPtr pObj, FileUnzipped delegateFn);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_setFnFileZippedW(IntPtr pObj, FileZipped delegateFn);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_setFnPercentDoneW(IntPtr pObj, PercentDone delegateFn);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_setFnProgressInfoW(IntPtr pObj, ProgressInfo delegateFn);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_setFnSkippedForUnzipW(IntPtr pObj, SkippedForUnzip delegateFn);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_setFnTaskIdCompletedW(IntPtr pObj, TaskIdCompleted delegateFn);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_setFnTextDataW(IntPtr pObj, TextData delegateFn);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_setFnToBeAddedW(IntPtr pObj, ToBeAdded delegateFn);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_setFnToBeUnzippedW(IntPtr pObj, ToBeUnzipped delegateFn);

	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
	static extern void CkZipU_setFnToBeZippedW(IntPtr pObj, ToBeZipped delegateFn);

 	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
 	static extern void CkZipU_setFnUnzipBeginW(IntPtr pObj, UnzipBegin delegateFn);

 	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
 	static extern void CkZipU_setFnUnzipEndW(IntPtr pObj, UnzipEnd delegateFn);

 	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
 	static extern void CkZipU_setFnWriteZipBeginW(IntPtr pObj, WriteZipBegin delegateFn);

 	[DllImport(chilkatDllPath, CharSet = CharSet.Unicode)]
 	static extern void CkZipU_setFnWriteZipEndW(IntPtr pObj, WriteZipEnd delegateFn);

	#endregion

	/// <summary>
	/// True while this wrapper still owns m_pObj. It is cleared once the handle is freed.
	/// </summary>
	private bool m_needDisposal;
	/// <summary>
	/// The native object handle. It is IntPtr.Zero after disposal.
	/// </summary>
	private IntPtr m_pObj;
	private AbortCheck m_abortCheckCb;
	private AddFilesBegin m_addFilesBeginCb;
	private AddFilesEnd m_addFilesEndCb;
	private DirToBeAdded m_dirToBeAddedCb;
	private FileAdded m_fileAddedCb;
	private FileUnzipped m_fileUnzippedCb;
	private FileZipped m_fileZippedCb;
	private PercentDone m_percentDoneCb;
	private ProgressInfo m_progressInfoCb;
	private SkippedForUnzip m_skippedForUnzipCb;
	private TaskIdCompleted m_taskIdCompletedCb;
	private TextData m_textDataCb;
	private ToBeAdded m_toBeAddedCb;
	private ToBeUnzipped m_toBeUnzippedCb;
	private ToBeZipped m_toBeZippedCb;
	private UnzipBegin m_unzipBeginCb;
	private UnzipEnd m_unzipEndCb;
	private WriteZipBegin m_writeZipBeginCb;
	private WriteZipEnd m_writeZipEndCb;

	//	Constructor
	public Zip()
	{
	    // Passes 1 as bCallbackOwned. Every object built here is owned by this wrapper and is
	    // freed in disposeUnmanaged.
	    m_pObj = CkZipU_Create2W(1);
	    m_needDisposal = true;
	}

	/// <summary>
	/// This constructor takes ownership of a native handle returned by another native call.
	/// m_needDisposal is set, so this wrapper frees that handle when it is disposed. The caller
	/// must not free it separately.
	/// </summary>
	public Zip(IntPtr pObj)
	{
	    m_pObj = pObj;
	    m_needDisposal = true;
	    // Handles that arrive from native calls get their callback wiring through this call. The
	    // parameterless constructor instead passes 1 for bCallbackOwned when it creates the
	    // object.
	    CkZipU_setupReturnedObjCb(m_pObj);
	}

	protected override void disposeUnmanaged()
	{
	    // m_needDisposal is cleared and m_pObj zeroed before the native dispose runs. A second
	    // call, such as the finalizer running after an explicit dispose, then does nothing instead
	    // of freeing the same native object twice.
	    if (m_needDisposal) {
		m_needDisposal = false;
		// The handle is copied to a local so the field can be zeroed first. Any member used after
		// disposal then passes IntPtr.Zero rather than a freed address.
		IntPtr tmp = m_pObj;
		m_pObj = IntPtr.Zero;
		CkZipU_DisposeW(tmp);
	    }
	}

	//	Destructor
	~Zip()
	{
	    // The finalizer goes through the same guarded path as explicit disposal, so the native
	    // object is released at most once whichever runs first.
	    disposeUnmanaged();
	}



	/// <summary>
	/// Returns the raw native handle without transferring ownership. It stays valid only while this
	/// Zip is not disposed, and after disposal it is IntPtr.Zero.
	/// </summary>
	public IntPtr getImpl()
	{
	    return m_pObj;
	}

	//	Properties
	public bool AbortCurrent {
		get {
			// Native ints map to bools by treating any nonzero value as true. Setters always send
			// exactly 1 or 0.
			return (0 != CkZipU_getAbortCurrentW(m_pObj));
		}
		set {
			// Writing true sends 1 to the native object. The property is read back through the
			// same handle.
			CkZipU_putAbortCurrentW(m_pObj, value ? 1 : 0);
		}
	}

	public string AppendFromDir {
		get {
			// The native string pointer is converted to a managed string by ckFromUni. The same
			// pattern is used by every string property below.
			IntPtr p = CkZipU_appendFromDirW(m_pObj);
			return ckFromUni(p);
		}
		set {
			// The managed string is marshaled as a UTF-16 LPWStr for the duration of the call
			// only.
			CkZipU_putAppendFromDirW(m_pObj, value);
		}
	}

	public string AutoRun {
		get {
			IntPtr p = CkZipU_autoRunW(m_pObj);
			return ckFromUni(p);
		}
		set {
			CkZipU_putAutoRunW(m_pObj, value);
		}
	}

	public string AutoRunParams {
		get {
			IntPtr p = CkZipU_autoRunParamsW(m_pObj);
			return ckFromUni(p);
		}
		set {
			CkZipU_putAutoRunParamsW(m_pObj, value);
		}
	}

	public bool AutoTemp {
		get {
			return (0 != CkZipU_getAutoTempW(m_pObj));
		}
		set {
			CkZipU_putAutoTempW(m_pObj, value ? 1 : 0);
		}
	}

	public bool CaseSensitive {
		get {
			return (0 != CkZipU_getCaseSensitiveW(m_pObj));
		}
		set {
			CkZipU_putCaseSensitiveW(m_pObj, value ? 1 : 0);
		}
	}

	public bool ClearArchiveAttribute {
		get {
			return (0 != CkZipU_getClearArchiveAttributeW(m_pObj));
		}
		set {
			CkZipU_putClearArchiveAttributeW(m_pObj, value ? 1 : 0);
		}
	}

	public bool ClearReadOnlyAttr {
		get {
			return (0 != CkZipU_getClearReadOnlyAttrW(m_pObj));
		}
		set {
			CkZipU_putClearReadOnlyAttrW(m_pObj, value ? 1 : 0);
		}
	}

	public string Comment {
		get {
			IntPtr p = CkZipU_commentW(m_pObj);
			return ckFromUni(p);
		}
		set {
			CkZipU_putCommentW(m_pObj, value);
		}
	}

	public string DebugLogFilePath {
		get {
			IntPtr p = CkZipU_debugLogFilePathW(m_pObj);
			return ckFromUni(p);
		}
		set {
			CkZipU_putDebugLogFilePathW(m_pObj, value);
		}
	}

	public string DecryptPassword {
		get {
			IntPtr p = CkZipU_decryptPasswordW(m_pObj);
			return ckFromUni(p);
		}
		set {
			CkZipU_putDecryptPasswordW(m_pObj, value);
		}
	}

	public bool DiscardPaths {
		get {
			return (0 != CkZipU_getDiscardPathsW(m_pObj));
		}
		set {
			CkZipU_putDiscardPathsW(m_pObj, value ? 1 : 0);
		}
	}

	public int Encryption {
		get {
			// Encryption is passed through as a raw int, with no range check in managed code.
			return CkZipU_getEncryptionW(m_pObj);
		}
		set {
			CkZipU_putEncryptionW(m_pObj, value);
		}
	}

	public int EncryptKeyLength {
		get {
			// The key length is a raw int passed straight through, with no validation here.
			return CkZipU_getEncryptKeyLengthW(m_pObj);
		}
		set {
			CkZipU_putEncryptKeyLengthW(m_pObj, value);
		}
	}

	public string EncryptPassword {
		get {
			IntPtr p = CkZipU_encryptPasswordW(m_pObj);
			return ckFromUni(p);
		}
		set {
			CkZipU_putEncryptPasswordW(m_pObj, value);
		}
	}

	public string ExeDefaultDir {
		get {
			IntPtr p = CkZipU_exeDefaultDirW(m_pObj);
			return ckFromUni(p);
		}
		set {
			CkZipU_putExeDefaultDirW(m_pObj, value);
		}
	}

	public bool ExeFinishNotifier {
		get {
			return (0 != CkZipU_getExeFinishNotifierW(m_pObj));
		}
		set {
			CkZipU_putExeFinishNotifierW(m_pObj, value ? 1 : 0);
		}
	}

	public string ExeIconFile {
		get {
			IntPtr p = CkZipU_exeIconFileW(m_pObj);
			return ckFromUni(p);
		}
		set {
			CkZipU_putExeIconFileW(m_pObj, value);
		}
	}

	public bool ExeNoInterface {
		get {
			return (0 != CkZipU_getExeNoInterfaceW(m_pObj));
		}
		set {
			CkZipU_putExeNoInterfaceW(m_pObj, value ? 1 : 0);
		}
	}

	public bool ExeSilentProgress {
		get {
			return (0 != CkZipU_getExeSilentProgressW(m_pObj));
		}
		set {
			CkZipU_putExeSilentProgressW(m_pObj, value ? 1 : 0);
		}
	}

	public string ExeTitle {
		get {
			IntPtr p = CkZipU_exeTitleW(m_pObj);
			return ckFromUni(p);
		}
		set {
			CkZipU_putExeTitleW(m_pObj, value);
		}
	}

	public string ExeUnzipCaption {
		get {
			IntPtr p = CkZipU_exeUnzipCaptionW(m_pObj);
			return ckFromUni(p);
		}
		set {
			CkZipU_putExeUnzipCaptionW(m_pObj, value);
		}
	}

	public string ExeUnzipDir {
		get {
			IntPtr p = CkZipU_exeUnzipDirW(m_pObj);
			return ckFromUni(p);
		}
		set {
			CkZipU_putExeUnzipDirW(m_pObj, value);
		}
	}

	public bool ExeWaitForSetup {
		get {
			return (0 != CkZipU_getExeWaitForSetupW(m_pObj));
		}
		set {
			CkZipU_putExeWaitForSetupW(m_pObj, value ? 1 : 0);
		}
	}

	public string ExeXmlConfig {
		get {
			IntPtr p = CkZipU_exeXmlConfigW(m_pObj);
			return ckFromUni(p);
		}
		set {
			CkZipU_putExeXmlConfigW(m_pObj, value);
		}
	}

	public int FileCount {
		get {
			// Read-only; there is no setter.
			return CkZipU_getFileCountW(m_pObj);
		}
	}

	public string FileName {
		get {
			IntPtr p = CkZipU_fileNameW(m_pObj);
			return ckFromUni(p);
		}
		set {
			CkZipU_putFileNameW(m_pObj, value);
		}
	}

	public bool HasZipFormatErrors {
		get {
			// Read-only flag. Any nonzero native value reads as true.
			return (0 != CkZipU_getHasZipFormatErrorsW(m_pObj));
		}
	}

	public int HeartbeatMs {
		get {
			// The heartbeat interval is an int passed through unchanged.
			return CkZipU_getHeartbeatMsW(m_pObj);
		}
		set {
			CkZipU_putHeartbeatMsW(m_pObj, value);
		}
	}

	public bool IgnoreAccessDenied {
		get {
			return (0 != CkZipU_getIgnoreAccessDeniedW(m_pObj));
		}
		set {
			CkZipU_putIgnoreAccessDeniedW(m_pObj, value ? 1 : 0);
		}
	}

	/// <summary>
	/// Read-only diagnostic text, converted from the native pointer by ckFromUni.
	/// </summary>
	public string LastErrorHtml {
		get {
			IntPtr p = CkZipU_lastErrorHtmlW(m_pObj);
			return ckFromUni(p);
		}
	}

	public string LastErrorText {
		get {
			IntPtr p = CkZipU_lastErrorTextW(m_pObj);
			return ckFromUni(p);
		}
	}

	public string LastErrorXml {
		get {
			IntPtr p = CkZipU_lastErrorXmlW(m_pObj);
			return ckFromUni(p);
		}
	}

	public bool LastMethodSuccess {
		get {
			return (0 != CkZipU_getLastMethodSuccessW(m_pObj));
		}
		set {
			// The setter lets callers reset the flag themselves. It is written as 1 or 0 like the
			// other bools.
			CkZipU_putLastMethodSuccessW(m_pObj, value ? 1 : 0);
		}
	}

	public string MaxDate {
		get {
			IntPtr p = CkZipU_maxDateW(m_pObj);
			return ckFromUni(p);
		}
		set {
			CkZipU_putMaxDateW(m_pObj, value);
		}
	}

	public uint MaxUncompressSize {
		get {
			// MaxUncompressSize is unsigned 32-bit, so its range is 0 to 4294967295. Negative
			// values cannot be represented.
			return CkZipU_getMaxUncompressSizeW(m_pObj);
		}
		set {
			CkZipU_putMaxUncompressSizeW(m_pObj, value);
		}
	}

	public string MinDate {
		get {
			IntPtr p = CkZipU_minDateW(m_pObj);
			return ckFromUni(p);
		}
		set {
			CkZipU_putMinDateW(m_pObj, value);
		}
	}

	public int NumEntries {
		get {
			// Read-only count from the native object.
			return CkZipU_getNumEntriesW(m_pObj);
		}
	}

	public int OemCodePage {
		get {
			// The OEM code page is a raw int passed through.
			return CkZipU_getOemCodePageW(m_pObj);
		}
		set {
			CkZipU_putOemCodePageW(m_pObj, value);
		}
	}

	public bool OverwriteExisting {
		get {
			return (0 != CkZipU_getOverwriteExistingW(m_pObj));
		}
		set {
			CkZipU_putOverwriteExistingW(m_pObj, value ? 1 : 0);
		}
	}

	public bool PasswordProtect {
		get {
			return (0 != CkZipU_getPasswordProtectW(m_pObj));
		}
		set {
			CkZipU_putPasswordProtectW(m_pObj, value ? 1 : 0);
		}
	}

	public string PathPrefix {
		get {
			IntPtr p = CkZipU_pathPrefixW(m_pObj);
			return ckFromUni(p);
		}
		set {
			CkZipU_putPathPrefixW(m_pObj, value);
		}
	}

	public int PercentDoneScale {
		get {
			// A raw int passed to native code with no managed range check.
			return CkZipU_getPercentDoneScaleW(m_pObj);
		}
		set {
			CkZipU_putPercentDoneScaleW(m_pObj, value);
		}
	}

	public string PwdProtCharset {
		get {
			IntPtr p = CkZipU_pwdProtCharsetW(m_pObj);
			return ckFromUni(p);
		}
		set {
			CkZipU_putPwdProtCharsetW(m_pObj, value);
		}
	}

	public string TempDir {
		get {
			IntPtr p = CkZipU_tempDirW(m_pObj);
			return ckFromUni(p);
		}
		set {
			CkZipU_putTempDirW(m_pObj, value);
		}
	}

	public string UncommonOptions {
		get {
			IntPtr p = CkZipU_uncommonOptionsW(m_pObj);
			return ckFromUni(p);
		}
		set {
			CkZipU_putUncommonOptionsW(m_pObj, value);
		}
	}

	public bool VerboseLogging {
		get {
			return (0 != CkZipU_getVerboseLoggingW(m_pObj));
		}
		set {
			CkZipU_putVerboseLoggingW(m_pObj, value ? 1 : 0);
		}
	}

	public string Version {
		get {
			IntPtr p = CkZipU_versionW(m_pObj);
			// Read-only; there is no setter.
			return ckFromUni(p);
		}
	}

	public bool Zipx {
		get {
			return (0 != CkZipU_getZipxW(m_pObj));
		}
		set {
			CkZipU_putZipxW(m_pObj, value ? 1 : 0);
		}
	}

	public string ZipxDefaultAlg {
		get {
			IntPtr p = CkZipU_zipxDefaultAlgW(m_pObj);
			return ckFromUni(p);
		}
		set {
			CkZipU_putZipxDefaultAlgW(m_pObj, value);
		}
	}


	// Methods

	/// <summary>
	/// Adds the contents of a BinData to a zip.
	/// </summary>
	/// <param name="pathInZip">The pathname of the file in the .zip.</param>
	/// <param name="bd">The data to be added to the .zip.</param>
	/// <returns>true for success, false for failure</returns>
	public bool AddBd(string pathInZip, BinData bd)
	{
		// A null BinData is sent to native code as IntPtr.Zero rather than throwing in managed
		// code. How it is handled is left to the native side.
		IntPtr bdN = bd == null ? IntPtr.Zero : bd.getImpl();
		return (0 != CkZipU_AddBdW(m_pObj, pathInZip, bdN));
	}
		

	/// <summary>
	/// Adds an empty file or subdirectory entry to the ZIP.
	/// </summary>
	/// <param name="isDir">Indicates whether this is an entry for a file or subdirectory. If true, then the pathInZip should end with the "/" character.</param>
	/// <param name="pathInZip">The pathname of entry within the .zip.</param>
	/// <returns>true for success, false for failure</returns>
	public bool AddEmpty(bool isDir, string pathInZip)
	{
		return (0 != CkZipU_AddEmptyW(m_pObj, (isDir ? 1 : 0), pathInZip));
	}
		

	/// <summary>
	/// Add a compressed entry to the .zip archive:
	/// </summary>
	/// <param name="pathInZip">path and filename to be used for the file in the zip.</param>
	/// <param name="encoding">The encoding of data, such as "base64" or "hex".</param>
	/// <param name="data">The encoded file content.</param>
	/// <returns>true for success, false for failure</returns>
	public bool AddEncoded(string pathInZip, string encoding, string data)
	{
		return (0 != CkZipU_AddEncodedW(m_pObj, pathInZip, encoding, data));
	}
		

	/// <summary>
	/// Adds a new file to the .zip.
	/// </summary>
	/// <param name="localPath">The local filepath of the file to be added to the .zip.</param>
	/// <param name="saveExtraPath">Indicates whether to store the path in the .zip.</param>
	/// <returns>true for success, false for failure</returns>
	public bool AddFile(string localPath, bool saveExtraPath)
	{
		return (0 != CkZipU_AddFileW(m_pObj, localPath, (saveExtraPath ? 1 : 0)));
	}
		

	/// <summary>
	/// Adds a file extension to the list of extensions which won't be compressed when saved.
	/// </summary>
	/// <param name="fileExtension">The file extension such as ".zip".</param>
	public void AddNoCompressExtension(string fileExtension)
	{
		CkZipU_AddNoCompressExtensionW(m_pObj, fileExtension);
	}
		

	/// <summary>
	/// Adds the contents of a StringBuilder to a zip.
	/// </summary>
	/// <param name="pathInZip">The pathname of the file in the .zip.</param>
	/// <param name="sb">The data to be added to the .zip.</param>
	/// <param name="charset">The character encoding to be used. (Possible choices are "utf-8", "utf-16", etc.)</param>
	/// <returns>true for success, false for failure</returns>
	public bool AddSb(string pathInZip, StringBuilder sb, string charset)
	{
		// A null StringBuilder becomes IntPtr.Zero. No managed null check throws.
		IntPtr sbN = sb == null ? IntPtr.Zero : sb.getImpl();
		return (0 != CkZipU_AddSbW(m_pObj, pathInZip, sbN, charset));
	}
		

	/// <summary>
	/// Adds a text string file to a zip.
	/// </summary>
	/// <param name="pathInZip">The pathname of the file in the .zip.</param>
	/// <param name="content">The string data to be added to the .zip.</param>
	/// <param name="charset">The character encoding to be used. (Possible choices are "utf-8", "utf-16", etc.)</param>
	/// <returns>true for success, false for failure</returns>
	public bool AddString(string pathInZip, string content, string charset)
	{
		return (0 != CkZipU_AddStringW(m_pObj, pathInZip, content, charset));
	}
		

	/// <summary>
	/// Appends a ZIP entry which adds a new file to the ZIP and sets the
	/// file content to the contents of a BinData.
	/// </summary>
	/// <param name="pathInZip">The pathname of the file in the .zip.</param>
	/// <param name="byteData">The BinData object that contains data to be added to the zip.</param>
	/// <returns>A new ZipEntry object or null if failure.</returns>
	public ZipEntry AppendBd(string pathInZip, BinData byteData)
	{
		IntPtr bytedataN = byteData == null ? IntPtr.Zero : byteData.getImpl();
		// A zero pointer from native code means failure and is mapped to null. Any other pointer
		// is wrapped in a ZipEntry that owns and later frees it.
		IntPtr retP = CkZipU_AppendBdW(m_pObj, pathInZip, bytedataN);
		if (retP == IntPtr.Zero)
		    return null;
		// The new ZipEntry takes over the returned handle, so its lifetime follows that managed
		// object.
		return new ZipEntry(retP);
	}
		

	/// <summary>
	/// Appends a new file whose content is given as encoded data.
	/// </summary>
	/// <param name="filename">Pathname of the file in the .Zip archive to be added.</param>
	/// <param name="encoding">The encoding of data, such as "base64" or "hex".</param>
	/// <param name="data">The encoded file content.</param>
	/// <returns>A new ZipEntry object or null if failure.</returns>
	public ZipEntry AppendDataEncoded(string filename, string encoding, string data)
	{
		IntPtr retP = CkZipU_AppendDataEncodedW(m_pObj, filename, encoding, data);
		if (retP == IntPtr.Zero)
		    return null;
		return new ZipEntry(retP);
	}
		

	/// <summary>
	/// Adds file(s) by wildcard pattern and optionally recursively.
	/// </summary>
	/// <param name="filePattern">The filepath with wildcards.</param>
	/// <param name="recurse">Indicates whether or not to search (recursively) in subdirectories.</param>
	/// <returns>true for success, false for failure</returns>
	public bool AppendFiles(string filePattern, bool recurse)
	{
		return (0 != CkZipU_AppendFilesW(m_pObj, filePattern, (recurse ? 1 : 0)));
	}
		

	/// <summary>
	/// Creates an asynchronous task to call the AppendFiles method with
	/// the arguments provided.
	/// </summary>
	/// <param name="filePattern">The filepath with wildcards.</param>
	/// <param name="recurse">Indicates whether or not to search (recursively) in subdirectories.</param>
	/// <returns>A new Task object or null if failure</returns>
	public Task AppendFilesAsync(string filePattern, bool recurse)
	{
		// The bool recurse is converted to 1 or 0 because the native signature takes an int.
		IntPtr retP = CkZipU_AppendFilesAsyncW(m_pObj, filePattern, (recurse ? 1 : 0));
		// A zero handle means the task could not be created, and null is returned instead of a
		// wrapper around a zero handle.
		if (retP == IntPtr.Zero)
		    return null;
		// The Task wraps and owns the native task handle. Per the summary, the work itself
		// corresponds to AppendFiles.
		return new Task(retP);
	}
		

	/// <summary>
	/// Similar to AppendFiles..  Provides the additional options controlling
	/// whether to save extra paths and whether to also include files with the
	/// System or Hidden attributes.
	/// </summary>
	/// <param name="filePattern">The filepath with wildcards.</param>
	/// <param name="recurse">Indicates whether or not to search (recursively) in subdirectories.</param>
	/// <param name="saveExtraPath">Indicates whether to save the full file paths in the archive.</param>
	/// <param name="archiveOnly">If true, only files with the Archive attribute set will be appended.</param>
	/// <param name="includeHidden">If true, files with the Hidden attribute set are included.</param>
	/// <param name="includeSystem">If true, files with the System attribute set are included.</param>
	/// <returns>true for success, false for failure</returns>
	public bool AppendFilesEx(string filePattern, bool recurse, bool saveExtraPath, bool archiveOnly, bool includeHidden, bool includeSystem)
	{
		// Each of the five bools is converted to 1 or 0 in the same order as the native
		// parameters. Reordering them silently changes which option is applied.
		return (0 != CkZipU_AppendFilesExW(m_pObj, filePattern, (recurse ? 1 : 0), (saveExtraPath ? 1 : 0), (archiveOnly ? 1 : 0), (includeHidden ? 1 : 0), (includeSystem ? 1 : 0)));
	}
		

	/// <summary>
	/// Creates an asynchronous task to call the AppendFilesEx method with
	/// the arguments provided.
	/// </summary>
	/// <param name="filePattern">The filepath with wildcards.</param>
	/// <param name="recurse">Indicates whether or not to search (recursively) in subdirectories.</param>
	/// <param name="saveExtraPath">Indicates whether to save the full file paths in the archive.</param>
	/// <param name="archiveOnly">If true, only files with the Archive attribute set will be appended.</param>
	/// <param name="includeHidden">If true, files with the Hidden attribute set are included.</param>
	/// <param name="includeSystem">If true, files with the System attribute set are included.</param>
	/// <returns>A new Task object or null if failure</returns>
	public Task AppendFilesExAsync(string filePattern, bool recurse, bool saveExtraPath, bool archiveOnly, bool includeHidden, bool includeSystem)
	{
		// The flags keep the same order as in AppendFilesEx: recurse, saveExtraPath, archiveOnly,
		// includeHidden, includeSystem.
		IntPtr retP = CkZipU_AppendFilesExAsyncW(m_pObj, filePattern, (recurse ? 1 : 0), (saveExtraPath ? 1 : 0), (archiveOnly ? 1 : 0), (includeHidden ? 1 : 0), (includeSystem ? 1 : 0));
		if (retP == IntPtr.Zero)
		    return null;
		return new Task(retP);
	}
		

	/// <summary>
	/// Adds a new empty file entry to the end of a .zip.
	/// </summary>
	/// <param name="fileName">Path (including filename) of the file in the .zip to be created.</param>
	/// <returns>A new ZipEntry object or null if failure.</returns>
	public ZipEntry AppendNew(string fileName)
	{
		IntPtr retP = CkZipU_AppendNewW(m_pObj, fileName);
		if (retP == IntPtr.Zero)
		    return null;
		return new ZipEntry(retP);
	}
		

	/// <summary>
	/// Adds a new subdirectory.
	/// </summary>
	/// <param name="dirName">The subdirectory to be added.</param>
	/// <returns>A new ZipEntry object or null if failure.</returns>
	public ZipEntry AppendNewDir(string dirName)
	{
		IntPtr retP = CkZipU_AppendNewDirW(m_pObj, dirName);
		if (retP == IntPtr.Zero)
		    return null;
		return new ZipEntry(retP);
	}
		

	/// <summary>
	/// Adds a file (or all files in a directory) to the .zip.
	/// </summary>
	/// <param name="fileOrDirPath">Path to either a file or directory.</param>
	/// <param name="saveExtraPath">Indicates whether to save the file path in the .zip.</param>
	/// <returns>true for success, false for failure</returns>
	public bool AppendOneFileOrDir(string fileOrDirPath, bool saveExtraPath)
	{
		return (0 != CkZipU_AppendOneFileOrDirW(m_pObj, fileOrDirPath, (saveExtraPath ? 1 : 0)));
	}
		

	/// <summary>
	/// Creates an asynchronous task to call the AppendOneFileOrDir method with
	/// the arguments provided.
	/// </summary>
	/// <param name="fileOrDirPath">Path to either a file or directory.</param>
	/// <param name="saveExtraPath">Indicates whether to save the file path in the .zip.</param>
	/// <returns>A new Task object or null if failure</returns>
	public Task AppendOneFileOrDirAsync(string fileOrDirPath, bool saveExtraPath)
	{
		IntPtr retP = CkZipU_AppendOneFileOrDirAsyncW(m_pObj, fileOrDirPath, (saveExtraPath ? 1 : 0));
		if (retP == IntPtr.Zero)
		    return null;
		return new Task(retP);
	}
		

	/// <summary>
	/// Adds the contents of a StringBuilder to the end of a zip.
	/// </summary>
	/// <param name="pathInZip">The pathname of the file in the .zip.</param>
	/// <param name="sb">The StringBuilder that contains the data to be added.</param>
	/// <param name="charset">The character encoding to be used. (Possible choices are "utf-8", "utf-16", etc.)</param>
	/// <returns>true for success, false for failure</returns>
	public bool AppendSb(string pathInZip, StringBuilder sb, string charset)
	{
		IntPtr sbN = sb == null ? IntPtr.Zero : sb.getImpl();
		return (0 != CkZipU_AppendSbW(m_pObj, pathInZip, sbN, charset));
	}
		

	/// <summary>
	/// Adds a new file to the end of a .zip from an in-memory string.
	/// </summary>
	/// <param name="internalZipFilepath">The pathname of the file in the .zip.</param>
	/// <param name="textData">The string data to be added to the .zip.</param>
	/// <returns>A new ZipEntry object or null if failure.</returns>
	public ZipEntry AppendString(string internalZipFilepath, string textData)
	{
		IntPtr retP = CkZipU_AppendStringW(m_pObj, internalZipFilepath, textData);
		if (retP == IntPtr.Zero)
		    return null;
		return new ZipEntry(retP);
	}
		

	/// <summary>
	/// Adds a new file to the end of a .zip from an in-memory character string.
	/// </summary>
	/// <param name="internalZipFilepath">The pathname of the file in the .zip.</param>
	/// <param name="textData">The string data to be added to the .zip.</param>
	/// <param name="charset">The character encoding to be used. (Possible choices are "utf-8", "utf-16", etc.)</param>
	/// <returns>A new ZipEntry object or null if failure.</returns>
	public ZipEntry AppendString2(string internalZipFilepath, string textData, string charset)
	{
		IntPtr retP = CkZipU_AppendString2W(m_pObj, internalZipFilepath, textData, charset);
		if (retP == IntPtr.Zero)
		    return null;
		return new ZipEntry(retP);
	}
		

	/// <summary>
	/// Appends the entries of an existing .zip.
	/// </summary>
	/// <param name="zipPath">The name of the .zip file that needs to exist.</param>
	/// <returns>true for success, false for failure</returns>
	public bool AppendZip(string zipPath)
	{
		return (0 != CkZipU_AppendZipW(m_pObj, zipPath));
	}
		

	/// <summary>
	/// Frees all resources held by the Zip object.
	/// </summary>
	public void CloseZip()
	{
		// Only the native CloseZip is called. The handle stays valid and m_pObj is unchanged, so
		// the object can still be used afterwards.
		CkZipU_CloseZipW(m_pObj);
	}
		

	/// <summary>
	/// Deletes the entry.
	/// </summary>
	/// <param name="entry">The entry to be deleted.</param>
	/// <returns>true for success, false for failure</returns>
	public bool DeleteEntry(ZipEntry entry)
	{
		// A null entry is passed as IntPtr.Zero. The entry object itself stays owned by the
		// caller.
		IntPtr entryN = entry == null ? IntPtr.Zero : entry.getImpl();
		return (0 != CkZipU_DeleteEntryW(m_pObj, entryN));
	}
		

	/// <summary>
	/// Returns an entry at a specified index. The index must be greater than
	/// or equal to 0 and less than the number of entries contained in the .zip.
	/// </summary>
	/// <param name="index">The index of the entry.</param>
	/// <param name="entry">The ZipEntry object that will be returned.</param>
	/// <returns>true for success, false for failure</returns>
	public bool EntryAt(int index, ZipEntry entry)
	{
		// The caller supplies the ZipEntry, and the native call fills it. No new object is
		// created, unlike GetEntryByIndex. Per the summary, valid indexes are 0 up to the entry
		// count minus 1.
		IntPtr entryN = entry == null ? IntPtr.Zero : entry.getImpl();
		return (0 != CkZipU_EntryAtW(m_pObj, index, entryN));
	}
		

	/// <summary>
	/// Returns an entry with a specified unique identifier.
	/// </summary>
	/// <param name="id">The unique ID of the entry to be returned.</param>
	/// <param name="entry">The ZipEntry object that will be returned.</param>
	/// <returns>true for success, false for failure</returns>
	public bool EntryById(int id, ZipEntry entry)
	{
		// Fills the caller's ZipEntry in place. The bool result is the only signal of whether an
		// entry was found.
		IntPtr entryN = entry == null ? IntPtr.Zero : entry.getImpl();
		return (0 != CkZipU_EntryByIdW(m_pObj, id, entryN));
	}
		

	/// <summary>
	/// Returns an entry for the first filename that matches pattern pattern. Wildcard
	/// characters are optionally allowed in the pattern. For example, the the following
	/// are valid examples of pattern input: "subdir/file.txt", "*.txt", "subdir/*.doc",
	/// "subdir/text*.*"
	/// </summary>
	/// <param name="pattern">The wildcard pattern to be applied to the names in the .zip.</param>
	/// <param name="entry">The object that will be returned with the matching entry.</param>
	/// <returns>true for success, false for failure</returns>
	public bool EntryMatching(string pattern, ZipEntry entry)
	{
		// Fills the caller's entry with the first match, following the summary. Wildcards are
		// allowed in pattern.
		IntPtr entryN = entry == null ? IntPtr.Zero : entry.getImpl();
		return (0 != CkZipU_EntryMatchingW(m_pObj, pattern, entryN));
	}
		

	/// <summary>
	/// Returns an entry with a specified path in a .zip.
	/// </summary>
	/// <param name="pathInZip">The pathname of the file in the .zip.</param>
	/// <param name="entry">The ZipEntry object that will be returned.</param>
	/// <returns>true for success, false for failure</returns>
	public bool EntryOf(string pathInZip, ZipEntry entry)
	{
		// Fills the caller-supplied entry for an exact path. A null entry becomes IntPtr.Zero.
		IntPtr entryN = entry == null ? IntPtr.Zero : entry.getImpl();
		return (0 != CkZipU_EntryOfW(m_pObj, pathInZip, entryN));
	}
		

	/// <summary>
	/// Excludes a whole directory from being appended. The value passed in this
	/// argument must not contain a file pattern, and it must specify a directory.
	/// </summary>
	/// <param name="dirName">Name of the directory that will not be appended when the AppendFiles method is called.</param>
	public void ExcludeDir(string dirName)
	{
		CkZipU_ExcludeDirW(m_pObj, dirName);
	}
		

	/// <summary>
	/// Extracts the contents of a self-extracting .exe.
	/// </summary>
	/// <param name="exePath">Path of the self-extracting .exe.</param>
	/// <param name="dirPath">Path of a directory where the contents of the zip will be extracted.</param>
	/// <returns>true for success, false for failure</returns>
	public bool ExtractExe(string exePath, string dirPath)
	{
		return (0 != CkZipU_ExtractExeW(m_pObj, exePath, dirPath));
	}
		

	/// <summary>
	/// Creates an asynchronous task to call the ExtractExe method with
	/// the arguments provided.
	/// </summary>
	/// <param name="exePath">Path of the self-extracting .exe.</param>
	/// <param name="dirPath">Path of a directory where the contents of the zip will be extracted.</param>
	/// <returns>A new Task object or null if failure</returns>
	public Task ExtractExeAsync(string exePath, string dirPath)
	{
		IntPtr retP = CkZipU_ExtractExeAsyncW(m_pObj, exePath, dirPath);
		if (retP == IntPtr.Zero)
		    return null;
		return new Task(retP);
	}
		

	/// <summary>
	/// Returns the first entry in the .zip archive.
	/// </summary>
	/// <returns>A new ZipEntry object or null if failure.</returns>
	public ZipEntry FirstEntry()
	{
		IntPtr retP = CkZipU_FirstEntryW(m_pObj);
		if (retP == IntPtr.Zero)
		    return null;
		return new ZipEntry(retP);
	}
		

	/// <summary>
	/// Returns the first entry matching pattern pattern. Wildcards are
	/// allowed. Example patterns: "*.doc", "subdir/hello.txt", "subdir/*.txt"
	/// </summary>
	/// <param name="pattern">The filename pattern.</param>
	/// <returns>A new ZipEntry object or null if failure.</returns>
	public ZipEntry FirstMatchingEntry(string pattern)
	{
		IntPtr retP = CkZipU_FirstMatchingEntryW(m_pObj, pattern);
		if (retP == IntPtr.Zero)
		    return null;
		return new ZipEntry(retP);
	}
		

	/// <summary>
	/// Provides a directory listing of the .zip as an XML document.
	/// </summary>
	/// <returns>The XML document as a string, or null on failure</returns>
	public string GetDirectoryAsXML()
	{
		// The native string pointer is converted by ckFromUni. The summary documents null as the
		// failure result.
		IntPtr returnedStrPtr = CkZipU_getDirectoryAsXMLW(m_pObj);
		return ckFromUni(returnedStrPtr);
	}
		

	/// <summary>
	/// Returns an entry using an entry's id.
	/// </summary>
	/// <param name="entryID">The unique ID of the entry you would like returned.</param>
	/// <returns>A new ZipEntry object or null if failure.</returns>
	public ZipEntry GetEntryByID(int entryID)
	{
		// Returns a newly owned ZipEntry, or null when the native lookup returns a zero handle.
		IntPtr retP = CkZipU_GetEntryByIDW(m_pObj, entryID);
		if (retP == IntPtr.Zero)
		    return null;
		return new ZipEntry(retP);
	}
		

	/// <summary>
	/// Returns an entry at a specified index.
	/// </summary>
	/// <param name="index">The index position. Between 0 and FileCount-1.</param>
	/// <returns>A new ZipEntry object or null if failure.</returns>
	public ZipEntry GetEntryByIndex(int index)
	{
		// Per the summary the index ranges from 0 to FileCount - 1. Out-of-range values surface as
		// null, because a zero handle is mapped to null.
		IntPtr retP = CkZipU_GetEntryByIndexW(m_pObj, index);
		if (retP == IntPtr.Zero)
		    return null;
		return new ZipEntry(retP);
	}
		

	/// <summary>
	/// Returns an entry using the entry's name in the .zip.
	/// </summary>
	/// <param name="entryName">Filename of the entry (along with path in the .zip) to be looked up.</param>
	/// <returns>A new ZipEntry object or null if failure.</returns>
	public ZipEntry GetEntryByName(string entryName)
	{
		// A zero handle, meaning no such entry, is returned as null.
		IntPtr retP = CkZipU_GetEntryByNameW(m_pObj, entryName);
		if (retP == IntPtr.Zero)
		    return null;
		return new ZipEntry(retP);
	}
		

	/// <summary>
	/// Returns a StringArray containing the patterns to be excluded.
	/// </summary>
	/// <returns>A new StringArray object or null if failure.</returns>
	public StringArray GetExclusions()
	{
		// Returns a new StringArray that owns the native handle, or null on a zero handle.
		IntPtr retP = CkZipU_GetExclusionsW(m_pObj);
		if (retP == IntPtr.Zero)
		    return null;
		return new StringArray(retP);
	}
		

	/// <summary>
	/// Returns the current value of a self-extract exe option.
	/// </summary>
	/// <param name="name">Name of the configuration parameter.</param>
	/// <returns>The string value of the config parameter or null on failure</returns>
	public string GetExeConfigParam(string name)
	{
		// The string comes back through ckFromUni. The summary gives null as the failure result.
		IntPtr returnedStrPtr = CkZipU_getExeConfigParamW(m_pObj, name);
		return ckFromUni(returnedStrPtr);
	}
		

	/// <summary>
	/// Returns the MaxUncompressSize property as a String.
	/// </summary>
	/// <returns>The String value or null if failure.</returns>
	public string GetMaxUncompressedSize()
	{
		// Returns MaxUncompressSize as text rather than as the uint property value.
		IntPtr retP = CkZipU_getMaxUncompressedSizeW(m_pObj);
		return ckFromUni(retP);
	}
		

	/// <summary>
	/// Returns true if the argument is already in the list of file
	/// extensions which are not compressed.
	/// </summary>
	/// <param name="fileExtension">The file extension in question.</param>
	/// <returns>true if the extension is in the list, otherwise false</returns>
	public bool IsNoCompressExtension(string fileExtension)
	{
		return (0 != CkZipU_IsNoCompressExtensionW(m_pObj, fileExtension));
	}
		

	/// <summary>
	/// Checks the local .zip to see if it is password protected.
	/// </summary>
	/// <param name="zipPath">The file path of the .zip to be checked.</param>
	/// <returns>true if the .zip is password protected, otherwise false</returns>
	public bool IsPasswordProtected(string zipPath)
	{
		return (0 != CkZipU_IsPasswordProtectedW(m_pObj, zipPath));
	}
		

	/// <summary>
	/// Loads the caller of the task's async method.
	/// </summary>
	/// <param name="task">A reference to a Task object.</param>
	/// <returns>true for success, false for failure</returns>
	public bool LoadTaskCaller(Task task)
	{
		// A null task is passed as IntPtr.Zero. The Task keeps ownership of its own handle.
		IntPtr taskN = task == null ? IntPtr.Zero : task.getImpl();
		return (0 != CkZipU_LoadTaskCallerW(m_pObj, taskN));
	}
		

	/// <summary>
	/// Creates a new (or overwrites an existing) .zip containing no entries.
	/// </summary>
	/// <param name="zipPath">The path to an existing .zip file or to a file that will be created.</param>
	/// <returns>true for success, false for failure</returns>
	public bool NewZip(string zipPath)
	{
		// Per the summary an existing file at zipPath is overwritten.
		return (0 != CkZipU_NewZipW(m_pObj, zipPath));
	}
		

	/// <summary>
	/// Opens a .zip from the contents of a BinData.
	/// </summary>
	/// <param name="binData">Binary data in .zip format.</param>
	/// <returns>true for success, false for failure</returns>
	public bool OpenBd(BinData binData)
	{
		// A null BinData becomes IntPtr.Zero. The result is reported only through the bool.
		IntPtr binDataN = binData == null ? IntPtr.Zero : binData.getImpl();
		return (0 != CkZipU_OpenBdW(m_pObj, binDataN));
	}
		

	/// <summary>
	/// Opens a .zip file that's embedded in a resource within another exe file.
	/// </summary>
	/// <param name="exeFilename">The name of the exe hosting the zip.</param>
	/// <param name="resourceName">The name of the resource to be opened.</param>
	/// <returns>true for success, false for failure</returns>
	public bool OpenEmbedded(string exeFilename, string resourceName)
	{
		return (0 != CkZipU_OpenEmbeddedW(m_pObj, exeFilename, resourceName));
	}
		

	/// <summary>
	/// Opens a .zip file from the file system.
	/// </summary>
	/// <param name="zipPath">The path to a .zip file that already exists in the file system.</param>
	/// <returns>true for success, false for failure</returns>
	public bool OpenZip(string zipPath)
	{
		return (0 != CkZipU_OpenZipW(m_pObj, zipPath));
	}
		

	/// <summary>
	/// Creates an asynchronous task to call the OpenZip method with
	/// the arguments provided.
	/// </summary>
	/// <param name="zipPath">The path to a .zip file that already exists in the file system.</param>
	/// <returns>A new Task object or null if failure</returns>
	public Task OpenZipAsync(string zipPath)
	{
		IntPtr retP = CkZipU_OpenZipAsyncW(m_pObj, zipPath);
		if (retP == IntPtr.Zero)
		    return null;
		return new Task(retP);
	}
		

	/// <summary>
	/// Appends the entries of this object to the existing .zip at zipPath.
	/// </summary>
	/// <param name="zipPath">The path to a .zip file that already exists in the file system.</param>
	/// <returns>true for success, false for failure</returns>
	public bool QuickAppend(string zipPath)
	{
		// Per the summary the target .zip must already exist.
		return (0 != CkZipU_QuickAppendW(m_pObj, zipPath));
	}
		

	/// <summary>
	/// Creates an asynchronous task to call the QuickAppend method with
	/// the arguments provided.
	/// </summary>
	/// <param name="zipPath">The path to a .zip file that already exists in the file system.</param>
	/// <returns>A new Task object or null if failure</returns>
	public Task QuickAppendAsync(string zipPath)
	{
		IntPtr retP = CkZipU_QuickAppendAsyncW(m_pObj, zipPath);
		if (retP == IntPtr.Zero)
		    return null;
		return new Task(retP);
	}
		

	/// <summary>
	/// Removes a file extension from the list of file extensions which are not
	/// compressed.
	/// </summary>
	/// <param name="fileExtension">The filename extension to be removed from the list.</param>
	public void RemoveNoCompressExtension(string fileExtension)
	{
		CkZipU_RemoveNoCompressExtensionW(m_pObj, fileExtension);
	}
		

	/// <summary>
	/// Sets the compression level to be used when appending files. Levels between 0 and
	/// 9 are allowed. Level 0 is no compression, and level 9 provides the highest level
	/// of compression.
	/// </summary>
	/// <param name="level">An integer between 0 and 9, inclusively.</param>
	public void SetCompressionLevel(int level)
	{
		// Per the summary, levels range from 0 (stored, no compression) to 9 (highest). The value
		// is passed through with no range check in managed code.
		CkZipU_SetCompressionLevelW(m_pObj, level);
	}
		

	/// <summary>
	/// Sets the wildcard patterns of files to be excluded when appending files.
	/// </summary>
	/// <param name="excludePatterns">The exclude patterns.</param>
	public void SetExclusions(StringArray excludePatterns)
	{
		// A null StringArray is sent as IntPtr.Zero. The array remains owned by the caller.
		IntPtr excludePatternsN = excludePatterns == null ? IntPtr.Zero : excludePatterns.getImpl();
		CkZipU_SetExclusionsW(m_pObj, excludePatternsN);
	}
		

	/// <summary>
	/// Sets an option for customizing the contents of a self-extract exe.
	/// </summary>
	/// <param name="paramName">Name of the configuration parameter.</param>
	/// <param name="paramValue">Value of the configuration parameter.</param>
	public void SetExeConfigParam(string paramName, string paramValue)
	{
		CkZipU_SetExeConfigParamW(m_pObj, paramName, paramValue);
	}
		

	/// <summary>
	/// Sets the password to be used for all entries requiring a password.
	/// </summary>
	/// <param name="password">The password to be used for unzipping entries.</param>
	public void SetPassword(string password)
	{
		// The password string is marshaled as UTF-16 for the call only.
		CkZipU_SetPasswordW(m_pObj, password);
	}
		

	/// <summary>
	/// Unzips the files in the .zip creating a directory tree rooted in
	/// dirPath.
	/// </summary>
	/// <param name="dirPath">The full path to the directory where the files should be unzipped.</param>
	public int Unzip(string dirPath)
	{
		// The native int result is returned as is, without the nonzero-to-bool mapping used by
		// other methods.
		return CkZipU_UnzipW(m_pObj, dirPath);
	}
		

	/// <summary>
	/// Creates an asynchronous task to call the Unzip method with
	/// the arguments provided.
	/// </summary>
	/// <param name="dirPath">The full path to the directory where the files should be unzipped.</param>
	/// <returns>A new Task object or null if failure</returns>
	public Task UnzipAsync(string dirPath)
	{
		IntPtr retP = CkZipU_UnzipAsyncW(m_pObj, dirPath);
		if (retP == IntPtr.Zero)
		    return null;
		return new Task(retP);
	}
		

	/// <summary>
	/// Similar to the Unzip method except that the contents of the archive are
	/// unzipped directly into dirPath instead of to a sub-directory.
	/// </summary>
	/// <param name="dirPath">The full path to the directory where the files should be unzipped.</param>
	public int UnzipInto(string dirPath)
	{
		// Returns the native int unchanged, like Unzip.
		return CkZipU_UnzipIntoW(m_pObj, dirPath);
	}
		

	/// <summary>
	/// Creates an asynchronous task to call the UnzipInto method with
	/// the arguments provided.
	/// </summary>
	/// <param name="dirPath">The full path to the directory where the files should be unzipped.</param>
	/// <returns>A new Task object or null if failure</returns>
	public Task UnzipIntoAsync(string dirPath)
	{
		IntPtr retP = CkZipU_UnzipIntoAsyncW(m_pObj, dirPath);
		if (retP == IntPtr.Zero)
		    return null;
		return new Task(retP);
	}
		

	/// <summary>
	/// Selectively unzips the archive contents matching pattern pattern
	/// (possibly including wildcard characters) to the location rooted by dirPath.
	/// Example patterns: "*.txt", "internal/subdir/*.txt". Example calls:
	/// "zip.UnzipMatching("c:/temp","*.txt",0);", "zip.UnzipMatching("c:/temp","subdir/*.doc",0);"
	/// </summary>
	/// <param name="dirPath">The full path to the directory where the files should be unzipped.</param>
	/// <param name="pattern">Defines a pattern of names in the archive that should be unzipped.</param>
	/// <param name="verbose">Deprecated. Ignored.</param>
	public int UnzipMatching(string dirPath, string pattern, bool verbose)
	{
		// verbose is still converted and passed even though the summary marks it as ignored.
		return CkZipU_UnzipMatchingW(m_pObj, dirPath, pattern, (verbose ? 1 : 0));
	}
		

	/// <summary>
	/// Creates an asynchronous task to call the UnzipMatching method with
	/// the arguments provided.
	/// </summary>
	/// <param name="dirPath">The full path to the directory where the files should be unzipped.</param>
	/// <param name="pattern">Defines a pattern of names in the archive that should be unzipped.</param>
	/// <param name="verbose">Deprecated. Ignored.</param>
	/// <returns>A new Task object or null if failure</returns>
	public Task UnzipMatchingAsync(string dirPath, string pattern, bool verbose)
	{
		IntPtr retP = CkZipU_UnzipMatchingAsyncW(m_pObj, dirPath, pattern, (verbose ? 1 : 0));
		if (retP == IntPtr.Zero)
		    return null;
		return new Task(retP);
	}
		

	/// <summary>
	/// Same as the UnzipMatching method except that the files are unzipped directly
	/// into the dirPath instead of a root folder below dirPath.
	/// Example patterns: "*.txt", "internal/subdir/*.txt". Example calls:
	/// "zip.UnzipMatching("c:/temp","*.txt",0);", "zip.UnzipMatching("c:/temp","subdir/*.doc",0);"
	/// </summary>
	/// <param name="dirPath">The full path to the directory where the files should be unzipped.</param>
	/// <param name="pattern">Defines a pattern of names in the archive that should be unzipped.</param>
	/// <param name="verbose">Deprecated. Ignored.</param>
	public int UnzipMatchingInto(string dirPath, string pattern, bool verbose)
	{
		// Returns the raw native int. The verbose flag is marked ignored in the summary.
		return CkZipU_UnzipMatchingIntoW(m_pObj, dirPath, pattern, (verbose ? 1 : 0));
	}
		

	/// <summary>
	/// Creates an asynchronous task to call the UnzipMatchingInto method with
	/// the arguments provided.
	/// </summary>
	/// <param name="dirPath">The full path to the directory where the files should be unzipped.</param>
	/// <param name="pattern">Defines a pattern of names in the archive that should be unzipped.</param>
	/// <param name="verbose">Deprecated. Ignored.</param>
	/// <returns>A new Task object or null if failure</returns>
	public Task UnzipMatchingIntoAsync(string dirPath, string pattern, bool verbose)
	{
		IntPtr retP = CkZipU_UnzipMatchingIntoAsyncW(m_pObj, dirPath, pattern, (verbose ? 1 : 0));
		if (retP == IntPtr.Zero)
		    return null;
		return new Task(retP);
	}
		

	/// <summary>
	/// Unzips files only if the file doesn't exist, or if the file in the archive is newer
	/// than the existing file.
	/// </summary>
	/// <param name="dirPath">The full path to the directory where the files should be unzipped.</param>
	public int UnzipNewer(string dirPath)
	{
		// Returns the native int directly, unlike the bool-returning methods.
		return CkZipU_UnzipNewerW(m_pObj, dirPath);
	}
		

	/// <summary>
	/// Creates an asynchronous task to call the UnzipNewer method with
	/// the arguments provided.
	/// </summary>
	/// <param name="dirPath">The full path to the directory where the files should be unzipped.</param>
	/// <returns>A new Task object or null if failure</returns>
	public Task UnzipNewerAsync(string dirPath)
	{
		IntPtr retP = CkZipU_UnzipNewerAsyncW(m_pObj, dirPath);
		if (retP == IntPtr.Zero)
		    return null;
		return new Task(retP);
	}
		

	/// <summary>
	/// Verifies the ZIP decryption password. Returns true if
	/// verification succeeds, otherwise returns false.
	/// The password may be set using the DecryptPassword property.
	/// </summary>
	/// <returns>true for success, false for failure</returns>
	public bool VerifyPassword()
	{
		// Per the summary this checks the password set through DecryptPassword, so that property
		// has to be assigned before calling.
		return (0 != CkZipU_VerifyPasswordW(m_pObj));
	}
		

	/// <summary>
	/// Writes the .zip to a BinData.
	/// </summary>
	/// <param name="binData">Receives the .zip data.</param>
	/// <returns>true for success, false for failure</returns>
	public bool WriteBd(BinData binData)
	{
		// The caller's BinData receives the output, and a null one is passed as IntPtr.Zero.
		IntPtr binDataN = binData == null ? IntPtr.Zero : binData.getImpl();
		return (0 != CkZipU_WriteBdW(m_pObj, binDataN));
	}
		

	/// <summary>
	/// Creates an asynchronous task to call the WriteBd method with
	/// the arguments provided.
	/// </summary>
	/// <param name="binData">Receives the .zip data.</param>
	/// <returns>A new Task object or null if failure</returns>
	public Task WriteBdAsync(BinData binData)
	{
		// The BinData must stay alive until the task finishes, because the native task receives
		// its handle.
		IntPtr binDataN = binData == null ? IntPtr.Zero : binData.getImpl();
		IntPtr retP = CkZipU_WriteBdAsyncW(m_pObj, binDataN);
		if (retP == IntPtr.Zero)
		    return null;
		return new Task(retP);
	}
		

	/// <summary>
	/// Writes a self-extracting .exe of the current zip build. The zip contents are embedded
	/// in the .exe along with the unzip routines.
	/// </summary>
	/// <param name="exeFilename">The path (local filesystem) where the self-extracting will be saved.</param>
	/// <returns>true for success, false for failure</returns>
	public bool WriteExe(string exeFilename)
	{
		return (0 != CkZipU_WriteExeW(m_pObj, exeFilename));
	}
		

	/// <summary>
	/// Creates an asynchronous task to call the WriteExe method with
	/// the arguments provided.
	/// </summary>
	/// <param name="exeFilename">The path (local filesystem) where the self-extracting will be saved.</param>
	/// <returns>A new Task object or null if failure</returns>
	public Task WriteExeAsync(string exeFilename)
	{
		IntPtr retP = CkZipU_WriteExeAsyncW(m_pObj, exeFilename);
		if (retP == IntPtr.Zero)
		    return null;
		return new Task(retP);
	}
		

	/// <summary>
	/// Returns the self-extracting .exe image in memory instead of writing it to a file.
	/// </summary>
	/// <returns>The output .exe data.</returns>
	public byte[] WriteExeToMemory()
	{
		// The native byte buffer is created here and freed below within this call, so nothing
		// leaks to the caller.
		IntPtr bByteData = newCkByteData();
		// The int status returned by the native call is not used here. The returned array is built
		// from whatever the buffer holds afterwards.
		CkZipU_WriteExeToMemoryW(m_pObj, bByteData);
		// The bytes must be copied out before the buffer is disposed on the next line. Reversing
		// the two lines would read freed native memory.
		byte[] returnVal = ckToBytes(bByteData);
		disposeCkByteData(bByteData);
		return returnVal;
	}
		

	/// <summary>
	/// Creates an asynchronous task to call the WriteExeToMemory method with
	/// the arguments provided.
	/// </summary>
	/// <returns>A new Task object or null if failure</returns>
	public Task WriteExeToMemoryAsync()
	{
		IntPtr retP = CkZipU_WriteExeToMemoryAsyncW(m_pObj);
		if (retP == IntPtr.Zero)
		    return null;
		return new Task(retP);
	}
		

	/// <summary>
	/// Write's the zip to memory. Calling this method only causes the in-memory build
	/// to occur. It can be called instead of either WriteZip or WriteZipAsync.
	/// </summary>
	/// <returns>The output .zip data.</returns>
	public byte[] WriteToMemory()
	{
		// The temporary native buffer lives only for this call and is disposed after the copy.
		IntPtr bByteData = newCkByteData();
		// The native int status is not inspected. The result is whatever ckToBytes produces from
		// the buffer.
		CkZipU_WriteToMemoryW(m_pObj, bByteData);
		// The copy into a managed array has to happen before disposeCkByteData, because the data
		// lives in the native buffer.
		byte[] returnVal = ckToBytes(bByteData);
		disposeCkByteData(bByteData);
		return returnVal;
	}
		

	/// <summary>
	/// Creates an asynchronous task to call the WriteToMemory method with
	/// the arguments provided.
	/// </summary>
	/// <returns>A new Task object or null if failure</returns>
	public Task WriteToMemoryAsync()
	{
		IntPtr retP = CkZipU_WriteToMemoryAsyncW(m_pObj);
		if (retP == IntPtr.Zero)
		    return null;
		return new Task(retP);
	}
		

	/// <summary>
	/// Writes the current zip contents to the local file specified in the FileName
	/// property, overwriting any existing file.
	/// </summary>
	/// <returns>true for success, false for failure</returns>
	public bool WriteZip()
	{
		// Per the summary the target is the FileName property, so it must be set first. Any
		// existing file there is overwritten.
		return (0 != CkZipU_WriteZipW(m_pObj));
	}
		

	/// <summary>
	/// Creates an asynchronous task to call the WriteZip method with
	/// the arguments provided.
	/// </summary>
	/// <returns>A new Task object or null if failure</returns>
	public Task WriteZipAsync()
	{
		IntPtr retP = CkZipU_WriteZipAsyncW(m_pObj);
		if (retP == IntPtr.Zero)
		    return null;
		return new Task(retP);
	}
		

	/// <summary>
	/// Same as WriteZip, but closes the zip archive afterwards..
	/// </summary>
	/// <returns>true for success, false for failure</returns>
	public bool WriteZipAndClose()
	{
		// Per the summary this writes and then closes the archive.
		return (0 != CkZipU_WriteZipAndCloseW(m_pObj));
	}
		

	/// <summary>
	/// Creates an asynchronous task to call the WriteZipAndClose method with
	/// the arguments provided.
	/// </summary>
	/// <returns>A new Task object or null if failure</returns>
	public Task WriteZipAndCloseAsync()
	{
		IntPtr retP = CkZipU_WriteZipAndCloseAsyncW(m_pObj);
		if (retP == IntPtr.Zero)
		    return null;
		return new Task(retP);
	}
		

	/// <summary>
	/// Every abort and skip flag in these delegates is an out bool marshaled as a 4-byte Win32
	/// BOOL. The callback must assign it on every path, because C# requires out parameters to be
	/// set before returning.
	/// </summary>
	public delegate void AbortCheck([MarshalAs(UnmanagedType.Bool)] out bool abort);

 	/// <summary>
 	/// This callback method is called once prior to any files being added.
 	/// Such as when processing a call to AppendFiles.
 	/// </summary>
 	public delegate void AddFilesBegin();

 	/// <summary>
 	/// This callback method is called once after all files are added.
 	/// Such as when processing a call to AppendFiles.
 	/// </summary>
 	public delegate void AddFilesEnd();

	public delegate void DirToBeAdded([MarshalAs(UnmanagedType.LPWStr)] string path, [MarshalAs(UnmanagedType.Bool)] out bool skip);
	/// <summary>
	/// File sizes are passed as 64-bit integers (I8), so entries larger than 4 GB are reported
	/// without truncation.
	/// </summary>
	public delegate void FileAdded([MarshalAs(UnmanagedType.LPWStr)] string path, [MarshalAs(UnmanagedType.I8)] long fileSize, [MarshalAs(UnmanagedType.Bool)] out bool abort);
	/// <summary>
	/// For unzip callbacks the compressed size comes before the uncompressed size. In FileZipped
	/// the order is reversed, so the two must not be swapped when one handler is reused for both.
	/// </summary>
	public delegate void FileUnzipped([MarshalAs(UnmanagedType.LPWStr)] string path, [MarshalAs(UnmanagedType.I8)] long compressedSize, [MarshalAs(UnmanagedType.I8)] long fileSize, [MarshalAs(UnmanagedType.Bool)] out bool abort);
	/// <summary>
	/// The argument order here is fileSize then compressedSize, the opposite of FileUnzipped and
	/// ToBeUnzipped.
	/// </summary>
	public delegate void FileZipped([MarshalAs(UnmanagedType.LPWStr)] string path, [MarshalAs(UnmanagedType.I8)] long fileSize, [MarshalAs(UnmanagedType.I8)] long compressedSize, [MarshalAs(UnmanagedType.Bool)] out bool abort);
	/// <summary>
	/// pctDone is a 32-bit integer. Setting abort to true asks the running operation to stop.
	/// </summary>
	public delegate void PercentDone([MarshalAs(UnmanagedType.I4)] int pctDone, [MarshalAs(UnmanagedType.Bool)] out bool abort);
	public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);
	/// <summary>
	/// isDirectory is an input BOOL, not an out flag. This callback only reports a skip and cannot
	/// change it.
	/// </summary>
	public delegate void SkippedForUnzip([MarshalAs(UnmanagedType.LPWStr)] string path, [MarshalAs(UnmanagedType.I8)] long compressedSize, [MarshalAs(UnmanagedType.I8)] long fileSize, [MarshalAs(UnmanagedType.Bool)] bool isDirectory);
	/// <summary>
	/// Receives the integer id of a finished background task.
	/// </summary>
	public delegate void TaskIdCompleted(int taskId);
	public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)] string data);
	public delegate void ToBeAdded([MarshalAs(UnmanagedType.LPWStr)] string path, [MarshalAs(UnmanagedType.I8)] long fileSize, [MarshalAs(UnmanagedType.Bool)] out bool skip);
	public delegate void ToBeUnzipped([MarshalAs(UnmanagedType.LPWStr)] string path, [MarshalAs(UnmanagedType.I8)] long compressedSize, [MarshalAs(UnmanagedType.I8)] long fileSize, [MarshalAs(UnmanagedType.Bool)] out bool skip);
	public delegate void ToBeZipped([MarshalAs(UnmanagedType.LPWStr)] string path, [MarshalAs(UnmanagedType.I8)] long fileSize, [MarshalAs(UnmanagedType.Bool)] out bool skip);

 	/// <summary>
 	/// This callback method is called once prior to any files being unzipped.
 	/// Such as when processing a call to Unzip.
 	/// </summary>
 	public delegate void UnzipBegin();

 	/// <summary>
 	/// This callback method is called once after all files are unzipped.
 	/// Such as when processing a call to Unzip.
 	/// </summary>
 	public delegate void UnzipEnd();

 	/// <summary>
 	/// This callback method is called once prior to writing zip content.
 	/// </summary>
 	public delegate void WriteZipBegin();

 	/// <summary>
 	/// This callback method is called once after writing zip content.
 	/// </summary>
 	public delegate void WriteZipEnd();



	/// <summary>
	/// The wrapper keeps a reference to callbackObj, so the garbage collector cannot reclaim it
	/// while the native side still has its function pointer. The same applies to every set...Cb
	/// method below.
	/// </summary>
	public void setAbortCheckCb(AbortCheck callbackObj)
	{
	    // callbackObj is marshaled to a native function pointer. Passing null is forwarded
	    // unchanged.
	    m_abortCheckCb = callbackObj;
	    CkZipU_setFnAbortCheckW(m_pObj,callbackObj);
	}

 	/// <summary>
 	/// Sets the OnAddFilesBegin callback method to a user-supplied callback that
 	/// will be called once before all files are added.
 	/// Such as when processing a call to AppendFiles.
 	/// </summary>
 	public void setAddFilesBeginCb(AddFilesBegin callbackObj)
 	{
 	    m_addFilesBeginCb = callbackObj;
 	    CkZipU_setFnAddFilesBeginW(m_pObj,callbackObj);
 	}

 	/// <summary>
 	/// Sets the OnAddFilesEnd callback method to a user-supplied callback that
 	/// will be called once after all files are added.
 	/// Such as when processing a call to AppendFiles.
 	/// </summary>
 	public void setAddFilesEndCb(AddFilesEnd callbackObj)
 	{
 	    m_addFilesEndCb = callbackObj;
 	    CkZipU_setFnAddFilesEndW(m_pObj,callbackObj);
 	}

	public void setDirToBeAddedCb(DirToBeAdded callbackObj)
	{
	    m_dirToBeAddedCb = callbackObj;
	    CkZipU_setFnDirToBeAddedW(m_pObj,callbackObj);
	}

	public void setFileAddedCb(FileAdded callbackObj)
	{
	    m_fileAddedCb = callbackObj;
	    CkZipU_setFnFileAddedW(m_pObj,callbackObj);
	}

	public void setFileUnzippedCb(FileUnzipped callbackObj)
	{
	    m_fileUnzippedCb = callbackObj;
	    CkZipU_setFnFileUnzippedW(m_pObj,callbackObj);
	}
	public void setFileZippedCb(FileZipped callbackObj)
	{
	    m_fileZippedCb = callbackObj;
	    CkZipU_setFnFileZippedW(m_pObj,callbackObj);
	}

	public void setPercentDoneCb(PercentDone callbackObj)
	{
	    m_percentDoneCb = callbackObj;
	    CkZipU_setFnPercentDoneW(m_pObj,callbackObj);
	}

	public void setProgressInfoCb(ProgressInfo callbackObj)
	{
	    m_progressInfoCb = callbackObj;
	    CkZipU_setFnProgressInfoW(m_pObj,callbackObj);
	}

	public void setSkippedForUnzipCb(SkippedForUnzip callbackObj)
	{
	    m_skippedForUnzipCb = callbackObj;
	    CkZipU_setFnSkippedForUnzipW(m_pObj,callbackObj);
	}

	public void setTaskIdCompletedCb(TaskIdCompleted callbackObj)
	{
	    m_taskIdCompletedCb = callbackObj;
	    CkZipU_setFnTaskIdCompletedW(m_pObj,callbackObj);
	}

	public void setTextDataCb(TextData callbackObj)
	{
	    m_textDataCb = callbackObj;
	    CkZipU_setFnTextDataW(m_pObj,callbackObj);
	}

	public void setToBeAddedCb(ToBeAdded callbackObj)
	{
	    m_toBeAddedCb = callbackObj;
	    CkZipU_setFnToBeAddedW(m_pObj,callbackObj);
	}

	public void setToBeUnzippedCb(ToBeUnzipped callbackObj)
	{
	    m_toBeUnzippedCb = callbackObj;
	    CkZipU_setFnToBeUnzippedW(m_pObj,callbackObj);
	}

	public void setToBeZippedCb(ToBeZipped callbackObj)
	{
	    m_toBeZippedCb = callbackObj;
	    CkZipU_setFnToBeZippedW(m_pObj,callbackObj);
	}

 	/// <summary>
 	/// Sets the OnUnzipBegin callback method to a user-supplied callback that
 	/// will be called once before all files are unzipped.
 	/// Such as when processing a call to Unzip.
 	/// </summary>
 	public void setUnzipBeginCb(UnzipBegin callbackObj)
 	{
 	    m_unzipBeginCb = callbackObj;
 	    CkZipU_setFnUnzipBeginW(m_pObj,callbackObj);
 	}

 	/// <summary>
 	/// Sets the UnzipEnd callback method to a user-supplied callback that
 	/// will be called once after all files are unzipped.
 	/// Such as when processing a call to Unzip.
 	/// </summary>
 	public void setUnzipEndCb(UnzipEnd callbackObj)
 	{
 	    m_unzipEndCb = callbackObj;
 	    CkZipU_setFnUnzipEndW(m_pObj,callbackObj);
 	}

 	/// <summary>
 	/// Sets the WriteZipBegin callback method to a user-supplied callback that
 	/// will be called once prior to writing zip content.
 	/// </summary>
 	public void setWriteZipBeginCb(WriteZipBegin callbackObj)
 	{
 	    m_writeZipBeginCb = callbackObj;
 	    CkZipU_setFnWriteZipBeginW(m_pObj,callbackObj);
 	}

 	/// <summary>
 	/// Sets the WriteZipEnd callback method to a user-supplied callback that
 	/// will be called once after writing zip content.
 	/// </summary>
 	public void setWriteZipEndCb(WriteZipEnd callbackObj)
 	{
 	    m_writeZipEndCb = callbackObj;
 	    CkZipU_setFnWriteZipEndW(m_pObj,callbackObj);
 	}




    }
}
