using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Chilkat {
	public class JsonObject : CkObject {
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern IntPtr CkJsonObjectU_CreateW();
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern void CkJsonObjectU_DisposeW(IntPtr handle);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern IntPtr CkJsonObjectU_debugLogFilePathW(IntPtr objHandle);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern void CkJsonObjectU_putDebugLogFilePathW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string str);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern IntPtr CkJsonObjectU_delimiterCharW(IntPtr objHandle);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern void CkJsonObjectU_putDelimiterCharW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string str);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_getEmitCompactW(IntPtr objHandle);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern void CkJsonObjectU_putEmitCompactW(IntPtr objHandle, int bVal);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_getEmitCrLfW(IntPtr objHandle);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern void CkJsonObjectU_putEmitCrLfW(IntPtr objHandle, int bVal);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_getEnableSecretsW(IntPtr objHandle);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern void CkJsonObjectU_putEnableSecretsW(IntPtr objHandle, int bVal);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_getIW(IntPtr objHandle);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern void CkJsonObjectU_putIW(IntPtr objHandle, int newVal);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_getJW(IntPtr objHandle);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern void CkJsonObjectU_putJW(IntPtr objHandle, int newVal);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_getKW(IntPtr objHandle);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern void CkJsonObjectU_putKW(IntPtr objHandle, int newVal);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern IntPtr CkJsonObjectU_lastErrorHtmlW(IntPtr objHandle);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern IntPtr CkJsonObjectU_lastErrorTextW(IntPtr objHandle);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern IntPtr CkJsonObjectU_lastErrorXmlW(IntPtr objHandle);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_getLastMethodSuccessW(IntPtr objHandle);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern void CkJsonObjectU_putLastMethodSuccessW(IntPtr objHandle, int bVal);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_getLowerCaseNamesW(IntPtr objHandle);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern void CkJsonObjectU_putLowerCaseNamesW(IntPtr objHandle, int bVal);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern IntPtr CkJsonObjectU_pathPrefixW(IntPtr objHandle);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern void CkJsonObjectU_putPathPrefixW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string str);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_getSizeW(IntPtr objHandle);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_getStrictW(IntPtr objHandle);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern void CkJsonObjectU_putStrictW(IntPtr objHandle, int bVal);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern IntPtr CkJsonObjectU_uncommonOptionsW(IntPtr objHandle);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern void CkJsonObjectU_putUncommonOptionsW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string str);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_getVerboseLoggingW(IntPtr objHandle);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern void CkJsonObjectU_putVerboseLoggingW(IntPtr objHandle, int bVal);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern IntPtr CkJsonObjectU_versionW(IntPtr objHandle);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_AddArrayAtW(IntPtr objHandle, int index, [MarshalAs(UnmanagedType.LPWStr)]string name);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_AddArrayCopyAtW(IntPtr objHandle, int index, [MarshalAs(UnmanagedType.LPWStr)]string name, IntPtr jarr);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_AddBoolAtW(IntPtr objHandle, int index, [MarshalAs(UnmanagedType.LPWStr)]string name, int value);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_AddIntAtW(IntPtr objHandle, int index, [MarshalAs(UnmanagedType.LPWStr)]string name, int value);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_AddNullAtW(IntPtr objHandle, int index, [MarshalAs(UnmanagedType.LPWStr)]string name);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_AddNumberAtW(IntPtr objHandle, int index, [MarshalAs(UnmanagedType.LPWStr)]string name, [MarshalAs(UnmanagedType.LPWStr)]string numericStr);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_AddObjectAtW(IntPtr objHandle, int index, [MarshalAs(UnmanagedType.LPWStr)]string name);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_AddObjectCopyAtW(IntPtr objHandle, int index, [MarshalAs(UnmanagedType.LPWStr)]string name, IntPtr jsonObj);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_AddStringAtW(IntPtr objHandle, int index, [MarshalAs(UnmanagedType.LPWStr)]string name, [MarshalAs(UnmanagedType.LPWStr)]string value);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern IntPtr CkJsonObjectU_AppendArrayW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string name);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_AppendArray2W(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string name, IntPtr jarr);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_AppendArrayCopyW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string name, IntPtr jarr);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_AppendBoolW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string name, int value);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_AppendIntW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string name, int value);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern IntPtr CkJsonObjectU_AppendObjectW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string name);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_AppendObject2W(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string name, IntPtr jsonObj);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_AppendObjectCopyW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string name, IntPtr jsonObj);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_AppendStringW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string name, [MarshalAs(UnmanagedType.LPWStr)]string value);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_AppendStringArrayW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string name, IntPtr values);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern IntPtr CkJsonObjectU_ArrayAtW(IntPtr objHandle, int index);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_ArrayAt2W(IntPtr objHandle, int index, IntPtr jarr);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern IntPtr CkJsonObjectU_ArrayOfW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_ArrayOf2W(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath, IntPtr jarr);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_BoolAtW(IntPtr objHandle, int index);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_BoolOfW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_BytesOfW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath, [MarshalAs(UnmanagedType.LPWStr)]string encoding, IntPtr bd);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern void CkJsonObjectU_ClearW(IntPtr objHandle);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern IntPtr CkJsonObjectU_CloneW(IntPtr objHandle);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_CopyRefW(IntPtr objHandle, IntPtr jsonObj);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_DateOfW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath, IntPtr dateTime);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_DeleteW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string name);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_DeleteAtW(IntPtr objHandle, int index);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_DeleteRecordsW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string arrayPath, [MarshalAs(UnmanagedType.LPWStr)]string relpath, [MarshalAs(UnmanagedType.LPWStr)]string value, int caseSensitive);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_DtOfW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath, int bLocal, IntPtr dt);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern IntPtr CkJsonObjectU_emitW(IntPtr objHandle);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_EmitBdW(IntPtr objHandle, IntPtr bd);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_EmitSbW(IntPtr objHandle, IntPtr sb);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern IntPtr CkJsonObjectU_emitWithSubsW(IntPtr objHandle, IntPtr subs, int omitEmpty);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern IntPtr CkJsonObjectU_FindObjectWithMemberW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string name);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_FindObjectWithMember2W(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string name, IntPtr jsonObj);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern IntPtr CkJsonObjectU_FindRecordW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string arrayPath, [MarshalAs(UnmanagedType.LPWStr)]string relPath, [MarshalAs(UnmanagedType.LPWStr)]string value, int caseSensitive);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_FindRecord2W(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string arrayPath, [MarshalAs(UnmanagedType.LPWStr)]string relPath, [MarshalAs(UnmanagedType.LPWStr)]string value, int caseSensitive, IntPtr jsonObj);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern IntPtr CkJsonObjectU_findRecordStringW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string arrayPath, [MarshalAs(UnmanagedType.LPWStr)]string relPath, [MarshalAs(UnmanagedType.LPWStr)]string value, int caseSensitive, [MarshalAs(UnmanagedType.LPWStr)]string retRelPath);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_FirebaseApplyEventW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string name, [MarshalAs(UnmanagedType.LPWStr)]string data);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_FirebasePatchW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath, [MarshalAs(UnmanagedType.LPWStr)]string jsonData);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_FirebasePutW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath, [MarshalAs(UnmanagedType.LPWStr)]string value);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern IntPtr CkJsonObjectU_GetDocRootW(IntPtr objHandle);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_GetDocRoot2W(IntPtr objHandle, IntPtr docRoot);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_HasMemberW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_IndexOfW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string name);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_IntAtW(IntPtr objHandle, int index);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_IntOfW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_IsNullAtW(IntPtr objHandle, int index);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_IsNullOfW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_JsonTypeOfW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_LoadW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string json);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_LoadBdW(IntPtr objHandle, IntPtr bd);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_LoadFileW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string path);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_LoadPredefinedW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string name);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_LoadSbW(IntPtr objHandle, IntPtr sb);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_MakeCopyW(IntPtr objHandle, IntPtr json);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_MoveMemberW(IntPtr objHandle, int fromIndex, int toIndex);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern IntPtr CkJsonObjectU_nameAtW(IntPtr objHandle, int index);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_NewArrayOfW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string path, [MarshalAs(UnmanagedType.LPWStr)]string jArr);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_NewObjectOfW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string path, [MarshalAs(UnmanagedType.LPWStr)]string jObj);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern IntPtr CkJsonObjectU_ObjectAtW(IntPtr objHandle, int index);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_ObjectAt2W(IntPtr objHandle, int index, IntPtr jsonObj);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern IntPtr CkJsonObjectU_ObjectOfW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_ObjectOf2W(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath, IntPtr jsonObj);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_PredefineW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string name);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_RenameW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string oldName, [MarshalAs(UnmanagedType.LPWStr)]string newName);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_RenameAtW(IntPtr objHandle, int index, [MarshalAs(UnmanagedType.LPWStr)]string name);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_SetBoolAtW(IntPtr objHandle, int index, int value);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_SetBoolOfW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath, int value);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_SetIntAtW(IntPtr objHandle, int index, int value);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_SetIntOfW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath, int value);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_SetNullAtW(IntPtr objHandle, int index);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_SetNullOfW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_SetNumberAtW(IntPtr objHandle, int index, [MarshalAs(UnmanagedType.LPWStr)]string value);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_SetNumberOfW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath, [MarshalAs(UnmanagedType.LPWStr)]string value);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_SetStringAtW(IntPtr objHandle, int index, [MarshalAs(UnmanagedType.LPWStr)]string value);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_SetStringOfW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath, [MarshalAs(UnmanagedType.LPWStr)]string value);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_SizeOfArrayW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern void CkJsonObjectU_SortW(IntPtr objHandle, int ascending, int caseSensitive);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern IntPtr CkJsonObjectU_stringAtW(IntPtr objHandle, int index);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern IntPtr CkJsonObjectU_stringOfW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_StringOfEqualsW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath, [MarshalAs(UnmanagedType.LPWStr)]string value, int caseSensitive);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_StringOfSbW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath, IntPtr sb);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_SwapW(IntPtr objHandle, int index1, int index2);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_TypeAtW(IntPtr objHandle, int index);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern uint CkJsonObjectU_UIntOfW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_UpdateBdW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath, [MarshalAs(UnmanagedType.LPWStr)]string encoding, IntPtr bd);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_UpdateBoolW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath, int value);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_UpdateIntW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath, int value);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_UpdateNewArrayW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_UpdateNewObjectW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_UpdateNullW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_UpdateNumberW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath, [MarshalAs(UnmanagedType.LPWStr)]string numericStr);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_UpdateSbW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath, IntPtr sb);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_UpdateStringW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath, [MarshalAs(UnmanagedType.LPWStr)]string value);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_UpdateUIntW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string jsonPath, uint value);
	    [DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	    private static extern int CkJsonObjectU_WriteFileW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]string path);
	    
		/// <summary>
		/// Set by both constructors, so every wrapper frees its native handle exactly once; it is
		/// cleared before the native dispose call so a second call to disposeUnmanaged does
		/// nothing.
		/// </summary>
		private bool m_needDisposal;
		/// <summary>
		/// Native handle used by every call below. It becomes IntPtr.Zero after disposal, and any
		/// later call passes Zero to the native side.
		/// </summary>
		private IntPtr m_pObj;

		/// <summary>
		/// Creates a fresh native JSON object that this wrapper owns and frees.
		/// </summary>
		public JsonObject()
		{
		    m_pObj = CkJsonObjectU_CreateW();
		    m_needDisposal = true;
		}

		/// <summary>
		/// Takes ownership of a handle the native side has already allocated. Factory methods such
		/// as AppendObject, ObjectAt and Clone come through here, so each returned wrapper frees
		/// its own handle independently of this one.
		/// </summary>
		public JsonObject(IntPtr p)
		{
		    m_pObj = p;
		    m_needDisposal = true;
		}

		/// <summary>
		/// Called from Finalize and Dispose.
		/// </summary>
		protected override void disposeUnmanaged()
		{
			// The flag guards against a double free when Dispose runs and the finalizer also runs,
			// or when Dispose is called twice.
			if (m_needDisposal)
			{
				// Cleared first so a re-entrant or repeated call sees false and skips the native
				// dispose.
				m_needDisposal = false;
				// The handle is copied and the field zeroed before the native call, so this object
				// never keeps a handle that has already been freed.
				IntPtr tmp = m_pObj;
				m_pObj = System.IntPtr.Zero;
				CkJsonObjectU_DisposeW(tmp);
			}
		}

		~JsonObject()
		{
			// Releases native memory when Dispose was never called. After an explicit Dispose, the
			// flag makes this a no-op.
			disposeUnmanaged();
		}

		/// <summary>
		/// Internal function.
		/// 
		/// </summary>
		public IntPtr getImpl()
		{
		    // Raw native handle, passed to other wrappers' native calls. It is only valid while
		    // this wrapper is alive and not disposed, so the wrapper must outlive any native call
		    // that receives it.
		    return m_pObj;
		}

		/// <summary>
		/// If non-empty, the full path to the log filename to cause verbose logging.
		/// 
		/// </summary>
		public String DebugLogFilePath {
			// String getters return a native pointer that ckFromUni turns into a managed string.
			// The same conversion is used for every IntPtr string result below.
			get { return ckFromUni(CkJsonObjectU_debugLogFilePathW(m_pObj)); }
			set { CkJsonObjectU_putDebugLogFilePathW(m_pObj,value); }
		}

		/// <summary>
		/// The character used to separate path components.
		/// 
		/// </summary>
		public String DelimiterChar {
			get { return ckFromUni(CkJsonObjectU_delimiterCharW(m_pObj)); }
			set { CkJsonObjectU_putDelimiterCharW(m_pObj,value); }
		}

		/// <summary>
		/// If True, then the JSON output (as emitted by the .json property), will have all
		/// unnecessary whitespace removed. The default value is False and Emit produces a human-readable JSON document.
		/// 
		/// </summary>
		public bool EmitCompact {
			// Native booleans cross as int. Any nonzero value reads as true, and setters always
			// send 1 or 0.
			get { return (CkJsonObjectU_getEmitCompactW(m_pObj) != 0); }
			set { CkJsonObjectU_putEmitCompactW(m_pObj,value ? 1 : 0); }
		}

		/// <summary>
		/// If True, then the JSON output (as emitted by the .json property), will have carriage return / linefeed pairs. If False,
		/// then linefeeds alone are used. The default value is False.
		/// 
		/// </summary>
		public bool EmitCrLf {
			get { return (CkJsonObjectU_getEmitCrLfW(m_pObj) != 0); }
			set { CkJsonObjectU_putEmitCrLfW(m_pObj,value ? 1 : 0); }
		}

		/// <summary>
		/// This option should always be set to False, except in the rare case is the JSON contains
		/// one or more properties where the name starts with the words "password" or "secret" and you really still need
		/// to get the value of a "password" or "secret" member. The default value is False, which protects the application
		/// from accidentally getting and using "secret" data.
		/// 
		/// </summary>
		public bool EnableSecrets {
			get { return (CkJsonObjectU_getEnableSecretsW(m_pObj) != 0); }
			set { CkJsonObjectU_putEnableSecretsW(m_pObj,value ? 1 : 0); }
		}

		/// <summary>
		/// An integer value, settable/gettable from/to Javascript.
		/// </summary>
		public int I {
			get { return CkJsonObjectU_getIW(m_pObj); }
			set { CkJsonObjectU_putIW(m_pObj,value); }
		}

		/// <summary>
		/// An integer value, settable/gettable from/to Javascript.
		/// </summary>
		public int J {
			get { return CkJsonObjectU_getJW(m_pObj); }
			set { CkJsonObjectU_putJW(m_pObj,value); }
		}

		/// <summary>
		/// An integer value that can be get/set from/to Javascript.
		/// </summary>
		public int K {
			get { return CkJsonObjectU_getKW(m_pObj); }
			set { CkJsonObjectU_putKW(m_pObj,value); }
		}

		/// <summary>
		/// Contains detailed information about the last method called.
		/// </summary>
		public String LastErrorHtml {
			get { return ckFromUni(CkJsonObjectU_lastErrorHtmlW(m_pObj)); }
		}

		/// <summary>
		/// Contains detailed information about the last method called.
		/// </summary>
		public String LastErrorText {
			get { return ckFromUni(CkJsonObjectU_lastErrorTextW(m_pObj)); }
		}

		/// <summary>
		/// Contains detailed information about the last method called.
		/// </summary>
		public String LastErrorXml {
			get { return ckFromUni(CkJsonObjectU_lastErrorXmlW(m_pObj)); }
		}

		/// <summary>
		/// Provides additional information about the last method that was called.
		/// 
		/// <b>15-May, 2018</b>: This property's description has changed. The LastMethodSuccess property was a rather obscure feature added back in 2006 that had
		/// undocumented and seldom used behavior. It is no longer necessary and will not be documented.
		/// 
		/// In the past, LastMethodSuccess was initially set to true, and set to false under specific conditions that application developers 
		/// would have virtually no need or use for. Application developers don't need to know about or use the LastMethodSuccess property. Therefore,
		/// in the future (2018 and beyond) it will no longer be mentioned in the documentation. 
		/// 
		/// 
		/// </summary>
		public bool LastMethodSuccess {
			get { return (CkJsonObjectU_getLastMethodSuccessW(m_pObj) != 0); }
			set { CkJsonObjectU_putLastMethodSuccessW(m_pObj,value ? 1 : 0); }
		}

		/// <summary>
		/// Property name lookups are normally case sensitive. When this property is set
		/// to true, names are preprocessed into lowercase version of the same name. This
		/// allows for case-insensitive comparisons with property names.
		/// </summary>
		public bool LowerCaseNames {
			get { return (CkJsonObjectU_getLowerCaseNamesW(m_pObj) != 0); }
			set { CkJsonObjectU_putLowerCaseNamesW(m_pObj,value ? 1 : 0); }
		}

		/// <summary>
		/// If non-empty, then this path context (or "path prefix") is prepended to all JSON Path (a.k.a. jsonpath) expressions that are used for this object.
		/// For example, if set to $.abc.def.ghi, then arrayOf("$[5].stuff") would return the array at JSON path $.abc.def.ghi[5].stuff.
		/// 
		/// </summary>
		public String PathPrefix {
			get { return ckFromUni(CkJsonObjectU_pathPrefixW(m_pObj)); }
			set { CkJsonObjectU_putPathPrefixW(m_pObj,value); }
		}

		/// <summary>
		/// The number of member properites in the top-most level if the JSON contains a JSON object.
		/// <para><b>Note:</b> This only applies if the JSON contains a JSON object, and not a JSON array. If the JSON contains a JSON array, then Size returns 0.</para>
		/// </summary>
		public int Size {
			// Read-only: there is no setter import. It counts top-level members only.
			get { return CkJsonObjectU_getSizeW(m_pObj); }
		}

		/// <summary>
		/// If false, then the JSON parsing is relaxed to allow for carriage return linefeed pairs inside a string, and
		/// also allow unescaped control characters within a string. If true, then carriage returns, linefeeds, and control chars
		/// are not allowed within strings that are parsed. The default value is false.
		/// 
		/// </summary>
		public bool Strict {
			get { return (CkJsonObjectU_getStrictW(m_pObj) != 0); }
			set { CkJsonObjectU_putStrictW(m_pObj,value ? 1 : 0); }
		}

		/// <summary>
		/// For future use. As new unusual options are added, this property will be used. Multiple options can be specified in a comma separated list.
		/// </summary>
		public String UncommonOptions {
			get { return ckFromUni(CkJsonObjectU_uncommonOptionsW(m_pObj)); }
			set { CkJsonObjectU_putUncommonOptionsW(m_pObj,value); }
		}

		/// <summary>
		/// If True, then additional information is written to the DebugLogFilePath when methods are called.
		/// 
		/// <b>15-May, 2018</b>: This property's description has changed. The VerboseLogging property was a rather obscure feature added back in 2006 that had
		/// undocumented and seldom used behavior. It is no longer necessary and will not be documented.
		/// 
		/// In the past, VerboseLogging would cause the object to write additional information to the LogFilePath under specific conditions
		/// that application developers would have virtually no need or use for. LogFilePath and LogVerbose are no longer used.
		/// 
		/// </summary>
		public bool VerboseLogging {
			get { return (CkJsonObjectU_getVerboseLoggingW(m_pObj) != 0); }
			set { CkJsonObjectU_putVerboseLoggingW(m_pObj,value ? 1 : 0); }
		}

		/// <summary>
		/// Version of the component/library, such as "10.1.0"
		/// 
		/// </summary>
		public String Version {
			get { return ckFromUni(CkJsonObjectU_versionW(m_pObj)); }
		}

		/// <summary>
		/// Inserts an empty JSON array as a member of the object. If index
		/// is = -1, then the member is added to the end of the object. If index is greater than
		/// or equal to the current number of members, then the member will be added to the end of the object.
		/// 
		/// </summary>
		public bool AddArrayAt(int index, String name)
		{
			return (CkJsonObjectU_AddArrayAtW(m_pObj, index, name) != 0);
		}

		/// <summary>
		/// Inserts a copy of jarr into this JSON object as a new JSON array.
		/// 
		/// </summary>
		public bool AddArrayCopyAt(int index, String name, JsonArray jarr)
		{
			// A null argument is passed to native code as IntPtr.Zero rather than throwing in
			// managed code. Every method taking a wrapper object follows the same pattern, so the
			// native result decides what a null argument means.
			return (CkJsonObjectU_AddArrayCopyAtW(m_pObj, index, name, jarr == null ? IntPtr.Zero : jarr.getImpl()) != 0);
		}

		/// <summary>
		/// Inserts a new JSON boolean into this JSON object.
		/// 
		/// </summary>
		public bool AddBoolAt(int index, String name, bool value)
		{
			return (CkJsonObjectU_AddBoolAtW(m_pObj, index, name, value ? 1 : 0) != 0);
		}

		/// <summary>
		/// Inserts a new integer value into this JSON object.
		/// </summary>
		public bool AddIntAt(int index, String name, int value)
		{
			return (CkJsonObjectU_AddIntAtW(m_pObj, index, name, value) != 0);
		}

		/// <summary>
		/// Inserts a new null into this JSON object.
		/// 
		/// </summary>
		public bool AddNullAt(int index, String name)
		{
			return (CkJsonObjectU_AddNullAtW(m_pObj, index, name) != 0);
		}

		/// <summary>
		/// Inserts a new number into this JSON object at the specified index. Numeric values are typically added when
		/// parsing JSON and reporting the number in the exact same format as it appeared in the original JSON document. JSON
		/// numeric values can be integer, floating-point, or other formats such as scientific notation. Thus the number
		/// is exactly represented as a string so that it can be emitted in its original form.
		/// 
		/// </summary>
		public bool AddNumberAt(int index, String name, String numericStr)
		{
			return (CkJsonObjectU_AddNumberAtW(m_pObj, index, name, numericStr) != 0);
		}

		/// <summary>
		/// Inserts an new empty JSON object into this JSON object.
		/// 
		/// </summary>
		public bool AddObjectAt(int index, String name)
		{
			return (CkJsonObjectU_AddObjectAtW(m_pObj, index, name) != 0);
		}

		/// <summary>
		/// Inserts a copy of jsonObj as a new member at the specified index. The name, bool, int, and double values are copied.
		/// 
		/// </summary>
		public bool AddObjectCopyAt(int index, String name, JsonObject jsonObj)
		{
			return (CkJsonObjectU_AddObjectCopyAtW(m_pObj, index, name, jsonObj == null ? IntPtr.Zero : jsonObj.getImpl()) != 0);
		}

		/// <summary>
		/// Inserts a new string into this JSON object.
		/// 
		/// </summary>
		public bool AddStringAt(int index, String name, String value)
		{
			return (CkJsonObjectU_AddStringAtW(m_pObj, index, name, value) != 0);
		}

		/// <summary>
		/// Appends a new JSON array member and returns the new JSON array.
		/// 
		/// </summary>
		public JsonArray AppendArray(String name)
		{
			// A Zero handle means failure and maps to null, so callers must null-check. A nonzero
			// handle gets a new owning wrapper.
			IntPtr retObj = CkJsonObjectU_AppendArrayW(m_pObj, name);
			if (retObj == IntPtr.Zero) {
				return null;
			}
			return new JsonArray(retObj);
		}

		/// <summary>
		/// Appends a JSON array member to the end. It will be appended to the end of the object's
		/// member list.
		/// 
		/// </summary>
		public bool AppendArray2(String name, JsonArray jarr)
		{
			// Unlike AppendArray, nothing is returned here. The native result is only reduced to
			// success or failure.
			return (CkJsonObjectU_AppendArray2W(m_pObj, name, jarr == null ? IntPtr.Zero : jarr.getImpl()) != 0);
		}

		/// <summary>
		/// Appends a copy of jarr as a member to this JSON object.
		/// 
		/// </summary>
		public bool AppendArrayCopy(String name, JsonArray jarr)
		{
			return (CkJsonObjectU_AppendArrayCopyW(m_pObj, name, jarr == null ? IntPtr.Zero : jarr.getImpl()) != 0);
		}

		/// <summary>
		/// Appends a boolean member to the end of the object's member list.
		/// </summary>
		public bool AppendBool(String name, bool value)
		{
			return (CkJsonObjectU_AppendBoolW(m_pObj, name, value ? 1 : 0) != 0);
		}

		/// <summary>
		/// Appends a new integer value into this JSON object, at the end of the object.
		/// 
		/// </summary>
		public bool AppendInt(String name, int value)
		{
			return (CkJsonObjectU_AppendIntW(m_pObj, name, value) != 0);
		}

		/// <summary>
		/// Appends a new (empty) JSON object member to the end. It will be appended to the end of this object's
		/// member list. Returns a reference to the new member JSON object.
		/// 
		/// </summary>
		public JsonObject AppendObject(String name)
		{
			// Same null-on-Zero rule as AppendArray. The returned wrapper refers to the new member
			// inside this document.
			IntPtr retObj = CkJsonObjectU_AppendObjectW(m_pObj, name);
			if (retObj == IntPtr.Zero) {
				return null;
			}
			return new JsonObject(retObj);
		}

		/// <summary>
		/// Appends a JSON object as a member of this JSON object. It will be appended to the end of this object's
		/// member list.
		/// 
		/// </summary>
		public bool AppendObject2(String name, JsonObject jsonObj)
		{
			return (CkJsonObjectU_AppendObject2W(m_pObj, name, jsonObj == null ? IntPtr.Zero : jsonObj.getImpl()) != 0);
		}

		/// <summary>
		/// Appends a copy of jsonObj as a member of this JSON object.
		/// 
		/// </summary>
		public bool AppendObjectCopy(String name, JsonObject jsonObj)
		{
			return (CkJsonObjectU_AppendObjectCopyW(m_pObj, name, jsonObj == null ? IntPtr.Zero : jsonObj.getImpl()) != 0);
		}

		/// <summary>
		/// Appends a new string to the end of the object's member list.
		/// 
		/// </summary>
		public bool AppendString(String name, String value)
		{
			return (CkJsonObjectU_AppendStringW(m_pObj, name, value) != 0);
		}

		/// <summary>
		/// Appends a new member containing a string array. The value strings can be accessed via the StringTable in Chilkat.
		/// 
		/// </summary>
		public bool AppendStringArray(String name, StringTable values)
		{
			return (CkJsonObjectU_AppendStringArrayW(m_pObj, name, values == null ? IntPtr.Zero : values.getImpl()) != 0);
		}

		/// <summary>
		/// Returns the JSON array at the specified member index.
		/// 
		/// </summary>
		public JsonArray ArrayAt(int index)
		{
			IntPtr retObj = CkJsonObjectU_ArrayAtW(m_pObj, index);
			if (retObj == IntPtr.Zero) {
				return null;
			}
			return new JsonArray(retObj);
		}

		/// <summary>
		/// Returns the JSON array at the specified member index. (To be called from languages that
		/// don't allow object pre-allocation.)
		/// 
		/// </summary>
		public bool ArrayAt2(int index, JsonArray jarr)
		{
			// The "2" variants fill a wrapper the caller already created and return only success,
			// so the caller keeps responsibility for disposing that wrapper.
			return (CkJsonObjectU_ArrayAt2W(m_pObj, index, jarr == null ? IntPtr.Zero : jarr.getImpl()) != 0);
		}

		/// <summary>
		/// Returns the JSON array found by the path.
		/// 
		/// </summary>
		public JsonArray ArrayOf(String jsonPath)
		{
			IntPtr retObj = CkJsonObjectU_ArrayOfW(m_pObj, jsonPath);
			if (retObj == IntPtr.Zero) {
				return null;
			}
			return new JsonArray(retObj);
		}

		/// <summary>
		/// Returns the JSON array found by jsonPath. (To be called from languages
		/// that don't support object pre-allocation.)
		/// 
		/// </summary>
		public bool ArrayOf2(String jsonPath, JsonArray jarr)
		{
			return (CkJsonObjectU_ArrayOf2W(m_pObj, jsonPath, jarr == null ? IntPtr.Zero : jarr.getImpl()) != 0);
		}

		/// <summary>
		/// Returns the boolean value of the member (index)
		/// 
		/// </summary>
		public bool BoolAt(int index)
		{
			return (CkJsonObjectU_BoolAtW(m_pObj, index) != 0);
		}

		/// <summary>
		/// Returns the boolean value of the JSON member whose path is specified.
		/// 
		/// </summary>
		public bool BoolOf(String jsonPath)
		{
			return (CkJsonObjectU_BoolOfW(m_pObj, jsonPath) != 0);
		}

		/// <summary>
		/// Returns the binary data for the value found at jsonPath. The encoding should be
		/// "base64" or "quoted-printable". If the value at jsonPath isn't an encoded value of these types,
		/// then the raw value is returned unencoded.
		/// 
		/// 
		/// </summary>
		public bool BytesOf(String jsonPath, String encoding, BinData bd)
		{
			return (CkJsonObjectU_BytesOfW(m_pObj, jsonPath, encoding, bd == null ? IntPtr.Zero : bd.getImpl()) != 0);
		}

		/// <summary>
		/// Removes all members and leaves the object empty. (Corresponds to an empty JSON object.)
		/// 
		/// </summary>
		public void Clear()
		{
			CkJsonObjectU_ClearW(m_pObj);
		}

		/// <summary>
		/// Returns a copy of the object.
		/// 
		/// </summary>
		public JsonObject Clone()
		{
			// Clone yields an independently owned wrapper, which must be disposed separately from
			// this one.
			IntPtr retObj = CkJsonObjectU_CloneW(m_pObj);
			if (retObj == IntPtr.Zero) {
				return null;
			}
			return new JsonObject(retObj);
		}

		/// <summary>
		/// Make this object a reference to jsonObj. Changes to this object will affect jsonObj.
		/// 
		/// </summary>
		public bool CopyRef(JsonObject jsonObj)
		{
			// The native call receives the other object's current handle. That handle must still
			// be valid, meaning jsonObj must not be disposed, when this call runs.
			return (CkJsonObjectU_CopyRefW(m_pObj, jsonObj == null ? IntPtr.Zero : jsonObj.getImpl()) != 0);
		}

		/// <summary>
		/// Returns the date value of the JSON member at jsonPath.
		/// 
		/// </summary>
		public bool DateOf(String jsonPath, CkDateTime dateTime)
		{
			return (CkJsonObjectU_DateOfW(m_pObj, jsonPath, dateTime == null ? IntPtr.Zero : dateTime.getImpl()) != 0);
		}

		/// <summary>
		/// Removes the member having the specified name. Returns true if the member was found and removed.
		/// 
		/// </summary>
		public bool Delete(String name)
		{
			return (CkJsonObjectU_DeleteW(m_pObj, name) != 0);
		}

		/// <summary>
		/// Removes the member at the specified index.
		/// 
		/// </summary>
		public bool DeleteAt(int index)
		{
			return (CkJsonObjectU_DeleteAtW(m_pObj, index) != 0);
		}

		/// <summary>
		/// Deletes (removes) records from the JSON when relpath = value. The number of 
		/// records removed is returned.
		/// 
		/// </summary>
		public int DeleteRecords(String arrayPath, String relpath, String value, bool caseSensitive)
		{
			// Returns the native count directly rather than a bool, so 0 means no record matched.
			return CkJsonObjectU_DeleteRecordsW(m_pObj, arrayPath, relpath, value, caseSensitive ? 1 : 0);
		}

		/// <summary>
		/// Returns the date/time value of the member at the jsonPath in UTC or local time
		/// as indicated.
		/// 
		/// </summary>
		public bool DtOf(String jsonPath, bool bLocal, DtObj dt)
		{
			// bLocal is sent as 1 or 0 and selects local time or UTC for the value written into
			// dt.
			return (CkJsonObjectU_DtOfW(m_pObj, jsonPath, bLocal ? 1 : 0, dt == null ? IntPtr.Zero : dt.getImpl()) != 0);
		}

		/// <summary>
		/// Returns the JSON document as a string.
		/// 
		/// </summary>
		public String Emit()
		{
			// Output format follows the EmitCompact and EmitCrLf settings on this object.
			IntPtr ptr = CkJsonObjectU_emitW(m_pObj);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Emits this JSON to the bd (compact=false, embolden=false)
		/// 
		/// </summary>
		public bool EmitBd(BinData bd)
		{
			return (CkJsonObjectU_EmitBdW(m_pObj, bd == null ? IntPtr.Zero : bd.getImpl()) != 0);
		}

		/// <summary>
		/// Emits this JSON to the sb (compact=false, embolden=false)
		/// 
		/// </summary>
		public bool EmitSb(StringBuilder sb)
		{
			return (CkJsonObjectU_EmitSbW(m_pObj, sb == null ? IntPtr.Zero : sb.getImpl()) != 0);
		}

		/// <summary>
		/// Return the JSON as text after performing template substitutions. Template placeholders
		/// occur in the JSON to indicate the insertion point of the corresponding string.
		/// For example, a JSON object member, glosseyLabel, can be created that contains
		/// a template placeholder: %firstname% %lastname%. The EmitWithSubs method can then
		/// insert the first name and last name at the point of the template placeholders where
		/// the corresponding replacement values are passed in a hashtable.
		/// 
		/// </summary>
		public String EmitWithSubs(Hashtable subs, bool omitEmpty)
		{
			// A null subs table is sent as Zero. omitEmpty is sent as 1 or 0.
			IntPtr ptr = CkJsonObjectU_emitWithSubsW(m_pObj, subs == null ? IntPtr.Zero : subs.getImpl(), omitEmpty ? 1 : 0);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Returns a reference to the JSON object having a member with the given name. If the member is not
		/// found, or if this method fails for any reason, then null is returned.
		/// 
		/// </summary>
		public JsonObject FindObjectWithMember(String name)
		{
			IntPtr retObj = CkJsonObjectU_FindObjectWithMemberW(m_pObj, name);
			if (retObj == IntPtr.Zero) {
				return null;
			}
			return new JsonObject(retObj);
		}

		/// <summary>
		/// This method finds a JSON object member and returns it in an already pre-allocated JSON object.
		/// The parameter jsonObj must be an already pre-allocated object. 
		/// 
		/// </summary>
		public bool FindObjectWithMember2(String name, JsonObject jsonObj)
		{
			return (CkJsonObjectU_FindObjectWithMember2W(m_pObj, name, jsonObj == null ? IntPtr.Zero : jsonObj.getImpl()) != 0);
		}

		/// <summary>
		/// Returns the first occurance where relPath = value. For example, if arrayPath = "C[*]",
		/// relPath = "A.B", and value = "xyz", and the JSON was:
		/// <blockquote><pre>
		/// {
		///     "C": [
		///             { “A”: { "B": "Q" } },
		///             { "A": { "B": "U" } },
		///             { "A": { "B": "xyz" } },    
		///             { "A": { "B": "Z" } }
		///         ]
		/// }
		/// </pre></blockquote>
		/// 
		/// The third element of C[] contains "xyz" at the relative path "A.B", so the method
		/// returns the 3rd element. If not found, a NULL JSON object is returned.
		/// 
		/// </summary>
		public JsonObject FindRecord(String arrayPath, String relPath, String value, bool caseSensitive)
		{
			IntPtr retObj = CkJsonObjectU_FindRecordW(m_pObj, arrayPath, relPath, value, caseSensitive ? 1 : 0);
			if (retObj == IntPtr.Zero) {
				return null;
			}
			return new JsonObject(retObj);
		}

		/// <summary>
		/// Same as FindRecord, but returns the result in jsonObj instead of
		/// returning a new JsonObject.
		/// 
		/// </summary>
		public bool FindRecord2(String arrayPath, String relPath, String value, bool caseSensitive, JsonObject jsonObj)
		{
			return (CkJsonObjectU_FindRecord2W(m_pObj, arrayPath, relPath, value, caseSensitive ? 1 : 0, jsonObj == null ? IntPtr.Zero : jsonObj.getImpl()) != 0);
		}

		/// <summary>
		/// Finds the first occurance of where relPath = value within the arrayPath, and returns
		/// the string value at retRelPath where retRelPath is a path relative to the same array
		/// element containing relPath and value.
		/// 
		/// </summary>
		public String FindRecordString(String arrayPath, String relPath, String value, bool caseSensitive, String retRelPath)
		{
			// Returns a string rather than a handle, so there is no null-on-Zero mapping here;
			// whatever ckFromUni gives for the native pointer is returned.
			IntPtr ptr = CkJsonObjectU_findRecordStringW(m_pObj, arrayPath, relPath, value, caseSensitive ? 1 : 0, retRelPath);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Applies the named event to update this JSON object. For example, if this JSON object contains the entire contents
		/// of a firebase DB, then it can be updated with an event that, for example, added new data to the DB.
		/// 
		/// </summary>
		public bool FirebaseApplyEvent(String name, String data)
		{
			return (CkJsonObjectU_FirebaseApplyEventW(m_pObj, name, data) != 0);
		}

		/// <summary>
		/// Applies the Firebase patch specified by jsonPath and jsonData to update this JSON object.
		/// 
		/// </summary>
		public bool FirebasePatch(String jsonPath, String jsonData)
		{
			return (CkJsonObjectU_FirebasePatchW(m_pObj, jsonPath, jsonData) != 0);
		}

		/// <summary>
		/// Applies the put to update the JSON at the local node represented by jsonPath.
		/// 
		/// </summary>
		public bool FirebasePut(String jsonPath, String value)
		{
			return (CkJsonObjectU_FirebasePutW(m_pObj, jsonPath, value) != 0);
		}

		/// <summary>
		/// Gets the document root JSON object in the document. If this object is a sub-object, then its parent is found and the parent is checked.
		/// As long as this object is still attached, and is not the document root, then its parent is retrieved until eventually the document root is
		/// reached and provided to the caller.
		/// 
		/// </summary>
		public JsonObject GetDocRoot()
		{
			// Null when the native side returns Zero. Otherwise the root is wrapped in a new
			// owning wrapper, separate from this one.
			IntPtr retObj = CkJsonObjectU_GetDocRootW(m_pObj);
			if (retObj == IntPtr.Zero) {
				return null;
			}
			return new JsonObject(retObj);
		}

		/// <summary>
		/// Gets the document root JSON object in the document by the first attached parent brought into the provided object. If this object is a sub-object, then its parent is input in 
		/// the provided object. As long as this object is still attached, and is not the document root, then its parents are retrieved until eventually the document root is
		/// reached and provided to the caller.
		/// 
		/// </summary>
		public bool GetDocRoot2(JsonObject docRoot)
		{
			return (CkJsonObjectU_GetDocRoot2W(m_pObj, docRoot == null ? IntPtr.Zero : docRoot.getImpl()) != 0);
		}

		/// <summary>
		/// Indicates if a member exists at the specified jsonPath.
		/// 
		/// </summary>
		public bool HasMember(String jsonPath)
		{
			return (CkJsonObjectU_HasMemberW(m_pObj, jsonPath) != 0);
		}

		/// <summary>
		/// Returns the index of the member having the specified name.
		/// 
		/// </summary>
		public int IndexOf(String name)
		{
			// The native int is passed through unchanged. The wrapper adds no not-found check, so
			// callers should handle whatever index the native side reports for a missing name.
			return CkJsonObjectU_IndexOfW(m_pObj, name);
		}

		/// <summary>
		/// Returns the integer value of member at the specified 0-based index. If the member at the 0-based index is not an integer,
		/// then 0 is returned.
		/// 
		/// </summary>
		public int IntAt(int index)
		{
			// A zero result cannot be told apart from a non-integer member. Use TypeAt to check
			// the type first when that matters.
			return CkJsonObjectU_IntAtW(m_pObj, index);
		}

		/// <summary>
		/// Returns the integer value of the member found by jsonPath.
		/// 
		/// </summary>
		public int IntOf(String jsonPath)
		{
			// Same zero ambiguity as IntAt. JsonTypeOf distinguishes a missing or non-numeric
			// value.
			return CkJsonObjectU_IntOfW(m_pObj, jsonPath);
		}

		/// <summary>
		/// Returns true if the member at the specified index is a null value, otherwise returns
		/// false. Will also return false if the specified index is invalid, which likely implies
		/// that the member specified by the index does not exist.
		/// 
		/// </summary>
		public bool IsNullAt(int index)
		{
			return (CkJsonObjectU_IsNullAtW(m_pObj, index) != 0);
		}

		/// <summary>
		/// Returns true if the member specified by jsonPath is a null value, otherwise returns
		/// false. Will also return false if the JSON path is invalid, which likely implies
		/// that the member specified by the JSON path does not exist.
		/// 
		/// </summary>
		public bool IsNullOf(String jsonPath)
		{
			return (CkJsonObjectU_IsNullOfW(m_pObj, jsonPath) != 0);
		}

		/// <summary>
		/// <blockquote>0=bool json value, 1=string json value, 2=numberic json value, 3=object json value, 4=array json value, 5=null value</blockquote>
		/// 
		/// </summary>
		public int JsonTypeOf(String jsonPath)
		{
			// The int is the type code listed in the summary above and is returned unchanged.
			return CkJsonObjectU_JsonTypeOfW(m_pObj, jsonPath);
		}

		/// <summary>
		/// Load from in-memory JSON text. Returns true on success, false on failure.
		/// </summary>
		public bool Load(String json)
		{
			// The bool result is the only success signal; LastErrorText holds the details.
			return (CkJsonObjectU_LoadW(m_pObj, json) != 0);
		}

		/// <summary>
		/// Loads the JSON from in-memory binary data (i.e. UTF-8 JSON without a byte-order-mark). Returns true to indicate success, false on failure.
		/// To load UTF-16 JSON, use Load or LoadSb.
		/// 
		/// </summary>
		public bool LoadBd(BinData bd)
		{
			return (CkJsonObjectU_LoadBdW(m_pObj, bd == null ? IntPtr.Zero : bd.getImpl()) != 0);
		}

		/// <summary>
		/// Load from a JSON file. Returns true to indicate success, false on failure.
		/// 
		/// </summary>
		public bool LoadFile(String path)
		{
			return (CkJsonObjectU_LoadFileW(m_pObj, path) != 0);
		}

		/// <summary>
		/// For future use. Currently not implemented.
		/// </summary>
		public bool LoadPredefined(String name)
		{
			return (CkJsonObjectU_LoadPredefinedW(m_pObj, name) != 0);
		}

		/// <summary>
		/// Loads the JSON from in-memory sb. Returns true to indicate success, false on failure.
		/// 
		/// </summary>
		public bool LoadSb(StringBuilder sb)
		{
			return (CkJsonObjectU_LoadSbW(m_pObj, sb == null ? IntPtr.Zero : sb.getImpl()) != 0);
		}

		/// <summary>
		/// Copies a JSON object. If this JsonObject container already points to a JSON object, that object
		/// is destroyed and replaced by a copy of the JSON object referenced by json.
		/// 
		/// </summary>
		public bool MakeCopy(JsonObject json)
		{
			return (CkJsonObjectU_MakeCopyW(m_pObj, json == null ? IntPtr.Zero : json.getImpl()) != 0);
		}

		/// <summary>
		/// Modifies the member order by changing the index of an existing member. For example, a
		/// member at fromIndex=9 can be moved to toIndex=2, such that the member that was previously
		/// at index=2, will become the member at index=3.
		/// 
		/// </summary>
		public bool MoveMember(int fromIndex, int toIndex)
		{
			// Indices are 0-based. With fromIndex=9 and toIndex=2, the old members 2 through 8
			// each shift up by one.
			return (CkJsonObjectU_MoveMemberW(m_pObj, fromIndex, toIndex) != 0);
		}

		/// <summary>
		/// Returns the member name at the specified 0-based index.
		/// 
		/// </summary>
		public String NameAt(int index)
		{
			IntPtr ptr = CkJsonObjectU_nameAtW(m_pObj, index);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Inserts a new array at the end of this object. For example, if this object contains: {
		/// "earth" : 93.3,  "neptune" : 2781.1499, "uranus" : 1775.7}
		/// 
		/// and you create a new object from "{"mercury" : 57.95, "venus" : 108.21, "mars" :
		/// 227.89 }" and call NewArrayOf("myPlanets", x), then the NewArrayOf method will
		/// return a new root JSON object:
		/// 
		/// {
		/// "earth" : 93.3,
		/// "neptune" : 2781.1499,
		/// "uranus" : 1775.7,
		/// "myPlanets" : [
		/// {
		/// "mercury" : 57.95,
		/// "venus" : 108.21,
		/// "mars" : 227.89
		/// }
		/// ]
		/// }
		/// 
		/// 
		/// </summary>
		public bool NewArrayOf(String path, String jArr)
		{
			return (CkJsonObjectU_NewArrayOfW(m_pObj, path, jArr) != 0);
		}

		/// <summary>
		/// Inserts a new object at the end of this object. For example, if this object contains: {
		/// "earth" : 93.3,  "neptune" : 2781.1499, "uranus" : 1775.7}
		/// 
		/// and you create a new object from "{"mercury" : 57.95, "venus" : 108.21, "mars" :
		/// 227.89 }" and call NewObjectOf("myPlanets", x), then the NewObjectOf method will
		/// return a new root JSON object:
		/// 
		/// {
		/// "earth" : 93.3,
		/// "neptune" : 2781.1499,
		/// "uranus" : 1775.7,
		/// "myPlanets" : {
		/// "mercury" : 57.95,
		/// "venus" : 108.21,
		/// "mars" : 227.89
		/// }
		/// }
		/// 
		/// 
		/// </summary>
		public bool NewObjectOf(String path, String jObj)
		{
			return (CkJsonObjectU_NewObjectOfW(m_pObj, path, jObj) != 0);
		}

		/// <summary>
		/// Returns a reference to the JSON sub-object at the specified member index. If the member at the specified
		/// index is not an object, or if the index is out of range, null is returned.
		/// 
		/// </summary>
		public JsonObject ObjectAt(int index)
		{
			// Null when the member at the index is not an object or the index is out of range.
			IntPtr retObj = CkJsonObjectU_ObjectAtW(m_pObj, index);
			if (retObj == IntPtr.Zero) {
				return null;
			}
			return new JsonObject(retObj);
		}

		/// <summary>
		/// Provides a reference to the the child JSON sub-object at the specified
		/// member index. (To be called from languages that don't support object pre-allocation.)
		/// </summary>
		public bool ObjectAt2(int index, JsonObject jsonObj)
		{
			return (CkJsonObjectU_ObjectAt2W(m_pObj, index, jsonObj == null ? IntPtr.Zero : jsonObj.getImpl()) != 0);
		}

		/// <summary>
		/// Returns a reference to the JSON sub-object at the specified JSON path, if it exists. If the JSON path is
		/// not found, than null is returned.
		/// 
		/// </summary>
		public JsonObject ObjectOf(String jsonPath)
		{
			IntPtr retObj = CkJsonObjectU_ObjectOfW(m_pObj, jsonPath);
			if (retObj == IntPtr.Zero) {
				return null;
			}
			return new JsonObject(retObj);
		}

		/// <summary>
		/// Provides a reference to the the child JSON sub-object at the specified
		/// jsonPath. (To be called from languages that don't support object pre-allocation.)
		/// </summary>
		public bool ObjectOf2(String jsonPath, JsonObject jsonObj)
		{
			return (CkJsonObjectU_ObjectOf2W(m_pObj, jsonPath, jsonObj == null ? IntPtr.Zero : jsonObj.getImpl()) != 0);
		}

		/// <summary>
		/// For future use. Currently not implemented.
		/// </summary>
		public bool Predefine(String name)
		{
			return (CkJsonObjectU_PredefineW(m_pObj, name) != 0);
		}

		/// <summary>
		/// Renames a member. Returns false if the member does not exist.
		/// 
		/// </summary>
		public bool Rename(String oldName, String newName)
		{
			return (CkJsonObjectU_RenameW(m_pObj, oldName, newName) != 0);
		}

		/// <summary>
		/// Renames the member at the specified index.
		/// 
		/// </summary>
		public bool RenameAt(int index, String name)
		{
			return (CkJsonObjectU_RenameAtW(m_pObj, index, name) != 0);
		}

		/// <summary>
		/// Sets the Boolean value of the member at the specified 0-based index.
		/// 
		/// </summary>
		public bool SetBoolAt(int index, bool value)
		{
			return (CkJsonObjectU_SetBoolAtW(m_pObj, index, value ? 1 : 0) != 0);
		}

		/// <summary>
		/// Sets the BooleanValue of the member at the specified jsonPath.
		/// 
		/// </summary>
		public bool SetBoolOf(String jsonPath, bool value)
		{
			return (CkJsonObjectU_SetBoolOfW(m_pObj, jsonPath, value ? 1 : 0) != 0);
		}

		/// <summary>
		/// Sets the integer member at the specified 0-based index to a new value. Returns true for success, false for failure.
		/// 
		/// </summary>
		public bool SetIntAt(int index, int value)
		{
			return (CkJsonObjectU_SetIntAtW(m_pObj, index, value) != 0);
		}

		/// <summary>
		/// Sets the integer value at jsonPath. Returns true for success, false for failure.
		/// 
		/// </summary>
		public bool SetIntOf(String jsonPath, int value)
		{
			return (CkJsonObjectU_SetIntOfW(m_pObj, jsonPath, value) != 0);
		}

		/// <summary>
		/// Sets the JSON member at the specified 0-based index to the JSON null value.
		/// 
		/// </summary>
		public bool SetNullAt(int index)
		{
			return (CkJsonObjectU_SetNullAtW(m_pObj, index) != 0);
		}

		/// <summary>
		/// Sets the JSON member at the specified jsonPath (if it exists) to the JSON null value.
		/// 
		/// </summary>
		public bool SetNullOf(String jsonPath)
		{
			return (CkJsonObjectU_SetNullOfW(m_pObj, jsonPath) != 0);
		}

		/// <summary>
		/// Sets the member at the specified 0-based index to a number value. If the member is not a number,
		/// the method fails returning false.
		/// 
		/// </summary>
		public bool SetNumberAt(int index, String value)
		{
			return (CkJsonObjectU_SetNumberAtW(m_pObj, index, value) != 0);
		}

		/// <summary>
		/// Sets the member at the specified jsonPath to the number given by the string value. If the
		/// member at jsonPath is not a number, or if there is no such member, then the method
		/// fails and returns false.
		/// 
		/// </summary>
		public bool SetNumberOf(String jsonPath, String value)
		{
			return (CkJsonObjectU_SetNumberOfW(m_pObj, jsonPath, value) != 0);
		}

		/// <summary>
		/// Sets the string member at the specified 0-based index. If the member at the specified index is not a string,
		/// the operation fails and false is returned.
		/// 
		/// </summary>
		public bool SetStringAt(int index, String value)
		{
			return (CkJsonObjectU_SetStringAtW(m_pObj, index, value) != 0);
		}

		/// <summary>
		/// Sets the string member at the specified JSON path. If the path does not exist, or the member at
		/// the specified JSON path is not a string, then the operation fails and false is returned.
		/// 
		/// </summary>
		public bool SetStringOf(String jsonPath, String value)
		{
			return (CkJsonObjectU_SetStringOfW(m_pObj, jsonPath, value) != 0);
		}

		/// <summary>
		/// Returns the number of members in the array.
		/// 
		/// </summary>
		public int SizeOfArray(String jsonPath)
		{
			// Returned unchanged from native code.
			return CkJsonObjectU_SizeOfArrayW(m_pObj, jsonPath);
		}

		/// <summary>
		/// Sorts the member by name. The default sort order is case sensitive in an ascending direction
		/// unless ascending=false, caseSensitive=false.
		/// 
		/// </summary>
		public void Sort(bool ascending, bool caseSensitive)
		{
			// Returns nothing, so a failed sort cannot be detected from the call.
			CkJsonObjectU_SortW(m_pObj, ascending ? 1 : 0, caseSensitive ? 1 : 0);
		}

		/// <summary>
		/// Returns the string member value at the given index. If the value is not a string, returns an empty
		/// string and fails.
		/// </summary>
		public String StringAt(int index)
		{
			IntPtr ptr = CkJsonObjectU_stringAtW(m_pObj, index);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Returns the string value of the json member at the path. If the json member at the path is not a string,
		/// returns an empty string. You can use JsonTypeOf to check the type first.
		/// 
		/// </summary>
		public String StringOf(String jsonPath)
		{
			IntPtr ptr = CkJsonObjectU_stringOfW(m_pObj, jsonPath);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Returns true if the JSON String in the JSON object at jsonPath is equal to value.
		/// </summary>
		public bool StringOfEquals(String jsonPath, String value, bool caseSensitive)
		{
			return (CkJsonObjectU_StringOfEqualsW(m_pObj, jsonPath, value, caseSensitive ? 1 : 0) != 0);
		}

		/// <summary>
		/// Returns the string value of the json member at the path. If the json member at the path is not a string,
		/// returns an empty string. You can use JsonTypeOf to check the type first.
		/// 
		/// </summary>
		public bool StringOfSb(String jsonPath, StringBuilder sb)
		{
			return (CkJsonObjectU_StringOfSbW(m_pObj, jsonPath, sb == null ? IntPtr.Zero : sb.getImpl()) != 0);
		}

		/// <summary>
		/// Swaps two members referenced by their 0-based indices.
		/// 
		/// </summary>
		public bool Swap(int index1, int index2)
		{
			return (CkJsonObjectU_SwapW(m_pObj, index1, index2) != 0);
		}

		/// <summary>
		/// <blockquote>Returns 0=bool, 1=string, 2=numeric, 3=object, 4=array, 5=null</blockquote>
		/// 
		/// </summary>
		public int TypeAt(int index)
		{
			// The type codes are the same as for JsonTypeOf.
			return CkJsonObjectU_TypeAtW(m_pObj, index);
		}

		/// <summary>
		/// Returns the UInt32 value of the member at jsonPath.
		/// 
		/// </summary>
		public uint UIntOf(String jsonPath)
		{
			// Marshalled as uint, so values above int.MaxValue survive where IntOf would not.
			return CkJsonObjectU_UIntOfW(m_pObj, jsonPath);
		}

		/// <summary>
		/// Updates a member by setting the value of the member at jsonPath to the specified data. If the member
		/// does not exist, it is created. If a member exists, but it contains a different type of value (e.g. string, numeric, JSON array, or other), 
		/// it is deleted and replaced by the specified data.
		/// 
		/// </summary>
		public bool UpdateBd(String jsonPath, String encoding, BinData bd)
		{
			return (CkJsonObjectU_UpdateBdW(m_pObj, jsonPath, encoding, bd == null ? IntPtr.Zero : bd.getImpl()) != 0);
		}

		/// <summary>
		/// Updates a member by setting the value of the member at jsonPath to the specified data. If the member
		/// does not exist, it is created. If a member exists, but it contains a different type of value (e.g. string, numeric, JSON array, or other), 
		/// it is deleted and replaced by the specified data.
		/// 
		/// </summary>
		public bool UpdateBool(String jsonPath, bool value)
		{
			return (CkJsonObjectU_UpdateBoolW(m_pObj, jsonPath, value ? 1 : 0) != 0);
		}

		/// <summary>
		/// Updates a member by setting the value of the member at jsonPath to the specified data. If the member
		/// does not exist, it is created. If a member exists, but it contains a different type of value (e.g. string, numeric, JSON array, or other), 
		/// it is deleted and replaced by the specified data.
		/// 
		/// </summary>
		public bool UpdateInt(String jsonPath, int value)
		{
			return (CkJsonObjectU_UpdateIntW(m_pObj, jsonPath, value) != 0);
		}

		/// <summary>
		/// Updates a member by setting the value of the member at jsonPath to the specified data. If the member
		/// does not exist, it is created. If a member exists, but it contains a different type of value (e.g. string, numeric, JSON array, or other), 
		/// it is deleted and replaced by the specified data.
		/// 
		/// </summary>
		public bool UpdateNewArray(String jsonPath)
		{
			return (CkJsonObjectU_UpdateNewArrayW(m_pObj, jsonPath) != 0);
		}

		/// <summary>
		/// Updates a member by setting the value of the member at jsonPath to the specified data. If the member
		/// does not exist, it is created. If a member exists, but it contains a different type of value (e.g. string, numeric, JSON array, or other), 
		/// it is deleted and replaced by the specified data.
		/// 
		/// </summary>
		public bool UpdateNewObject(String jsonPath)
		{
			return (CkJsonObjectU_UpdateNewObjectW(m_pObj, jsonPath) != 0);
		}

		/// <summary>
		/// Updates a member by setting the value of the member at jsonPath to the specified data. If the member
		/// does not exist, it is created. If a member exists, but it contains a different type of value (e.g. string, numeric, JSON array, or other), 
		/// it is deleted and replaced by the specified data.
		/// 
		/// </summary>
		public bool UpdateNull(String jsonPath)
		{
			return (CkJsonObjectU_UpdateNullW(m_pObj, jsonPath) != 0);
		}

		/// <summary>
		/// Updates a member by setting the value of the member at jsonPath to the specified data. If the member
		/// does not exist, it is created. If a member exists, but it contains a different type of value (e.g. string, numeric, JSON array, or other), 
		/// it is deleted and replaced by the specified data.
		/// 
		/// </summary>
		public bool UpdateNumber(String jsonPath, String numericStr)
		{
			return (CkJsonObjectU_UpdateNumberW(m_pObj, jsonPath, numericStr) != 0);
		}

		/// <summary>
		/// Updates a member by setting the value of the member at jsonPath to the specified data. If the member
		/// does not exist, it is created. If a member exists, but it contains a different type of value (e.g. string, numeric, JSON array, or other), 
		/// it is deleted and replaced by the specified data.
		/// 
		/// </summary>
		public bool UpdateSb(String jsonPath, StringBuilder sb)
		{
			return (CkJsonObjectU_UpdateSbW(m_pObj, jsonPath, sb == null ? IntPtr.Zero : sb.getImpl()) != 0);
		}

		/// <summary>
		/// Updates a member by setting the value of the member at jsonPath to the specified data. If the member
		/// does not exist, it is created. If a member exists, but it contains a different type of value (e.g. string, numeric, JSON array, or other), 
		/// it is deleted and replaced by the specified data.
		/// 
		/// </summary>
		public bool UpdateString(String jsonPath, String value)
		{
			return (CkJsonObjectU_UpdateStringW(m_pObj, jsonPath, value) != 0);
		}

		/// <summary>
		/// Updates a member by setting the value of the member at jsonPath to the specified data. If the member
		/// does not exist, it is created. If a member exists, but it contains a different type of value (e.g. string, numeric, JSON array, or other), 
		/// it is deleted and replaced by the specified data.
		/// 
		/// </summary>
		public bool UpdateUInt(String jsonPath, uint value)
		{
			// Sent as an unsigned 32-bit value, matching the uint in the import.
			return (CkJsonObjectU_UpdateUIntW(m_pObj, jsonPath, value) != 0);
		}

		/// <summary>
		/// Create a new file containing the JSON object's contents.
		/// 
		/// </summary>
		public bool WriteFile(String path)
		{
			return (CkJsonObjectU_WriteFileW(m_pObj, path) != 0);
		}

	}

}
