/*
 * Wraps a native XML node behind a managed class: the properties and public methods forward to
 * P/Invoke exports that take the node's handle as their first argument. The handle lives in
 * m_pObj. A constructor sets it, and disposeUnmanaged clears it; the finalizer calls
 * disposeUnmanaged, and any later call passes IntPtr.Zero. Booleans cross the boundary as 1/0 ints
 * and strings go in as UTF-16 pointers; strings come back as pointers given to ckFromUni, and byte
 * results pass through a temporary buffer from newCkByteData. Methods that return a node wrap each
 * non-zero handle in a new Xml that owns it, while 2-suffixed counterparts return a flag or
 * nothing and create no wrapper.
 */
namespace Chilkat {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from CkObject, whose helpers ckFromUni, ckToBytes, newCkByteData and disposeCkByteData
/// this class relies on for marshalling, and overrides its disposeUnmanaged to release the native
/// object exactly once.
/// </summary>
public class Xml : CkObject  {

	/// <summary>
	/// Each import below binds a native export of the same name with CharSet.Unicode. Every one
	/// takes the node handle first, so each wrapper member passes m_pObj and adds its own arguments
	/// after it.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_CreateW();
	

	

	/// <summary>
	/// Releases the native object; disposeUnmanaged is the only caller, and it clears m_pObj before
	/// calling so the field never holds a released handle.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_DisposeW(IntPtr objHandle);

	/// <summary>
	/// Exposes the raw handle so that other wrappers can pass this node to their own native calls,
	/// as AddChildTree and the Search methods here do with their Xml arguments; ownership stays
	/// with this object, so the handle must not be used once this object is disposed.
	/// </summary>
	public IntPtr getImpl()
	{ return m_pObj; }

	/// <summary>
	/// Boolean-valued getters in this block return an int that the property compares against zero,
	/// so any non-zero value from native code reads as true.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_getCdataW(IntPtr objHandle);

	/// <summary>
	/// Boolean setters receive 1 for true and 0 for false, converted in the property setter, so the
	/// native side sees only these two values.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_putCdataW(IntPtr objHandle, int newval);

	/// <summary>
	/// String getters return a pointer rather than a string; the property hands it to ckFromUni to
	/// build the managed string, so the marshaller does not convert or free it.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_contentW(IntPtr objHandle);

	/// <summary>
	/// String arguments are marshalled as LPWStr, a null-terminated UTF-16 pointer; a null C#
	/// string is passed as a null pointer.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_putContentW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string newval);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_getContentIntW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_putContentIntW(IntPtr objHandle, int newval);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_debugLogFilePathW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_putDebugLogFilePathW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string newval);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_docTypeW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_putDocTypeW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string newval);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_getEmitBomW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_putEmitBomW(IntPtr objHandle, int newval);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_getEmitCompactW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_putEmitCompactW(IntPtr objHandle, int newval);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_getEmitXmlDeclW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_putEmitXmlDeclW(IntPtr objHandle, int newval);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_encodingW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_putEncodingW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string newval);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_getIW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_putIW(IntPtr objHandle, int newval);

	/// <summary>
	/// Only a getter is imported for IsBase64, which matches the read-only property below.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_getIsBase64W(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_getJW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_putJW(IntPtr objHandle, int newval);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_getKW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_putKW(IntPtr objHandle, int newval);

	/// <summary>
	/// The three last-error getters have no setters, so LastErrorHtml, LastErrorText and
	/// LastErrorXml are read-only on the managed side.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_lastErrorHtmlW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_lastErrorTextW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_lastErrorXmlW(IntPtr objHandle);

	/// <summary>
	/// LastMethodSuccess has both a getter and a setter, unlike the error texts, so callers can
	/// reset the flag themselves.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_getLastMethodSuccessW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_putLastMethodSuccessW(IntPtr objHandle, int newval);

	/// <summary>
	/// Attribute and child counts are read-only ints returned directly with no conversion.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_getNumAttributesW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_getNumChildrenW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_getSortCaseInsensitiveW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_putSortCaseInsensitiveW(IntPtr objHandle, int newval);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_getStandaloneW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_putStandaloneW(IntPtr objHandle, int newval);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_getStrictW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_putStrictW(IntPtr objHandle, int newval);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_tagW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_putTagW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string newval);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_tagNsPrefixW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_putTagNsPrefixW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string newval);

	/// <summary>
	/// TagPath has only a getter here, while Tag, TagNsPrefix and TagUnprefixed are also settable.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_tagPathW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_tagUnprefixedW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_putTagUnprefixedW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string newval);

	/// <summary>
	/// TreeId is a plain int getter with no setter.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_getTreeIdW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_uncommonOptionsW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_putUncommonOptionsW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string newval);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_getVerboseLoggingW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_putVerboseLoggingW(IntPtr objHandle, int newval);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_versionW(IntPtr objHandle);

	/// <summary>
	/// From here on the imports back the public methods; those returning IntPtr hand back either a
	/// string pointer for ckFromUni or a node handle, depending on the method that uses them.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_accumulateTagContentW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tag, [MarshalAs(UnmanagedType.LPWStr)] string skipTags);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_AddAttributeW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_AddAttributeIntW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string name, int value);

	/// <summary>
	/// Child trees and other nodes are passed as raw handles taken from getImpl, with zero standing
	/// in for a null Xml argument.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_AddChildTreeW(IntPtr objHandle, IntPtr tree);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_AddOrUpdateAttributeW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_AddOrUpdateAttributeIW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string name, int value);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_AddStyleSheetW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string styleSheet);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_AddToAttributeW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string name, int amount);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_AddToChildContentW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tag, int amount);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_AddToContentW(IntPtr objHandle, int amount);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_AppendToContentW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string str);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_BEncodeContentW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string charset, IntPtr inData);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_ChildContentMatchesW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagPath, [MarshalAs(UnmanagedType.LPWStr)] string pattern, int caseSensitive);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_chilkatPathW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string pathCmd);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_ClearW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_ContentMatchesW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string pattern, int caseSensitive);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_CopyW(IntPtr objHandle, IntPtr node);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_CopyRefW(IntPtr objHandle, IntPtr copyFromNode);

	/// <summary>
	/// outBytes is a buffer handle created by newCkByteData, which the native call fills; the int
	/// result is not used by DecodeContent.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_DecodeContentW(IntPtr objHandle, IntPtr outBytes);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_decodeEntitiesW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string str);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_DecryptContentW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string password);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_EncryptContentW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string password);

	/// <summary>
	/// A returned handle of zero means no node; the wrapper turns that into null and wraps any
	/// other value in a new owning Xml.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_ExtractChildByIndexW(IntPtr objHandle, int index);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_ExtractChildByNameW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagPath, [MarshalAs(UnmanagedType.LPWStr)] string attrName, [MarshalAs(UnmanagedType.LPWStr)] string attrValue);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_FindChildW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagPath);

	/// <summary>
	/// The 2-suffixed exports return an int flag instead of a node handle, so their wrappers never
	/// allocate a new Xml.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_FindChild2W(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagPath);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_FindNextRecordW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagPath, [MarshalAs(UnmanagedType.LPWStr)] string contentPattern);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_FindOrAddNewChildW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagPath);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_FirstChildW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_FirstChild2W(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_getAttributeNameW(IntPtr objHandle, int index);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_getAttributeValueW(IntPtr objHandle, int index);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_GetAttributeValueIntW(IntPtr objHandle, int index);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_getAttrValueW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string name);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_GetAttrValueIntW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string name);

	/// <summary>
	/// Takes both flags as 1/0 ints, the password as a UTF-16 string, and a byte buffer to fill, in
	/// that order.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_GetBinaryContentW(IntPtr objHandle, int unzipFlag, int decryptFlag, [MarshalAs(UnmanagedType.LPWStr)] string password, IntPtr outBytes);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_GetChildW(IntPtr objHandle, int index);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_GetChild2W(IntPtr objHandle, int index);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_getChildAttrValueW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagPath, [MarshalAs(UnmanagedType.LPWStr)] string attrName);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_GetChildBoolValueW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagPath);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_getChildContentW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagPath);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_getChildContentByIndexW(IntPtr objHandle, int index);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_GetChildContentSbW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagPath, IntPtr sb);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_GetChildExactW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tag, [MarshalAs(UnmanagedType.LPWStr)] string content);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_GetChildIntValueW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagPath);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_getChildTagW(IntPtr objHandle, int index);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_getChildTagByIndexW(IntPtr objHandle, int index);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_GetChildWithAttrW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagPath, [MarshalAs(UnmanagedType.LPWStr)] string attrName, [MarshalAs(UnmanagedType.LPWStr)] string attrValue);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_GetChildWithContentW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string content);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_GetChildWithTagW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagPath);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_GetChildWithTag2W(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagPath);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_GetNthChildWithTagW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tag, int n);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_GetNthChildWithTag2W(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tag, int n);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_GetParentW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_GetParent2W(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_GetRootW(IntPtr objHandle);

	/// <summary>
	/// Unlike the other 2-suffixed navigation exports, GetRoot2 returns nothing, so its wrapper
	/// cannot report an outcome.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_GetRoot2W(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_GetSelfW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_getXmlW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_GetXmlBdW(IntPtr objHandle, IntPtr bd);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_GetXmlSbW(IntPtr objHandle, IntPtr sb);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_HasAttributeW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string name);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_HasAttrWithValueW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_HasChildWithContentW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string content);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_HasChildWithTagW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagPath);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_HasChildWithTagAndContentW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagPath, [MarshalAs(UnmanagedType.LPWStr)] string content);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_InsertChildTreeAfterW(IntPtr objHandle, int index, IntPtr tree);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_InsertChildTreeBeforeW(IntPtr objHandle, int index, IntPtr tree);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_LastChildW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_LastChild2W(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_LoadBdW(IntPtr objHandle, IntPtr bd, int autoTrim);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_LoadSbW(IntPtr objHandle, IntPtr sb, int autoTrim);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_LoadXmlW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string xmlData);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_LoadXml2W(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string xmlData, int autoTrim);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_LoadXmlFileW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string fileName);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_LoadXmlFile2W(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string fileName, int autoTrim);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_NewChildW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagPath, [MarshalAs(UnmanagedType.LPWStr)] string content);

	/// <summary>
	/// NewChild2 and NewChildInt2 return void, so these calls give no node and no flag back.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_NewChild2W(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagPath, [MarshalAs(UnmanagedType.LPWStr)] string content);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_NewChildAfterW(IntPtr objHandle, int index, [MarshalAs(UnmanagedType.LPWStr)] string tag, [MarshalAs(UnmanagedType.LPWStr)] string content);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_NewChildBeforeW(IntPtr objHandle, int index, [MarshalAs(UnmanagedType.LPWStr)] string tag, [MarshalAs(UnmanagedType.LPWStr)] string content);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_NewChildInt2W(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagPath, int value);

	/// <summary>
	/// sbState is a handle from the caller's StringBuilder object and is passed unchanged on each
	/// call.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_NextInTraversal2W(IntPtr objHandle, IntPtr sbState);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_NextSiblingW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_NextSibling2W(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_NumChildrenAtW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagPath);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_NumChildrenHavingTagW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tag);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_PreviousSiblingW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_PreviousSibling2W(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_PruneAttributeW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string attrName);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_PruneTagW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tag);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_QEncodeContentW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string charset, IntPtr inData);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_RemoveAllAttributesW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_RemoveAllChildrenW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_RemoveAttributeW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string name);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_RemoveChildW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagPath);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_RemoveChildByIndexW(IntPtr objHandle, int index);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_RemoveChildWithContentW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string content);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_RemoveFromTreeW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_RemoveStyleSheetW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string attrName, [MarshalAs(UnmanagedType.LPWStr)] string attrValue);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_SaveBinaryContentW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string filename, int unzipFlag, int decryptFlag, [MarshalAs(UnmanagedType.LPWStr)] string password);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_SaveXmlW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string fileName);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_ScrubW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string directives);

	/// <summary>
	/// afterPtr is a node handle, or zero when the managed argument is null.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_SearchAllForContentW(IntPtr objHandle, IntPtr afterPtr, [MarshalAs(UnmanagedType.LPWStr)] string contentPattern);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_SearchAllForContent2W(IntPtr objHandle, IntPtr afterPtr, [MarshalAs(UnmanagedType.LPWStr)] string contentPattern);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_SearchForAttributeW(IntPtr objHandle, IntPtr afterPtr, [MarshalAs(UnmanagedType.LPWStr)] string tag, [MarshalAs(UnmanagedType.LPWStr)] string attr, [MarshalAs(UnmanagedType.LPWStr)] string valuePattern);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_SearchForAttribute2W(IntPtr objHandle, IntPtr afterPtr, [MarshalAs(UnmanagedType.LPWStr)] string tag, [MarshalAs(UnmanagedType.LPWStr)] string attr, [MarshalAs(UnmanagedType.LPWStr)] string valuePattern);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_SearchForContentW(IntPtr objHandle, IntPtr afterPtr, [MarshalAs(UnmanagedType.LPWStr)] string tag, [MarshalAs(UnmanagedType.LPWStr)] string contentPattern);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_SearchForContent2W(IntPtr objHandle, IntPtr afterPtr, [MarshalAs(UnmanagedType.LPWStr)] string tag, [MarshalAs(UnmanagedType.LPWStr)] string contentPattern);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_SearchForTagW(IntPtr objHandle, IntPtr afterPtr, [MarshalAs(UnmanagedType.LPWStr)] string tag);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_SearchForTag2W(IntPtr objHandle, IntPtr afterPtr, [MarshalAs(UnmanagedType.LPWStr)] string tag);

	/// <summary>
	/// Takes an input byte buffer handle plus zip and encrypt flags as ints and a password string.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_SetBinaryContentW(IntPtr objHandle, IntPtr inData, int zipFlag, int encryptFlag, [MarshalAs(UnmanagedType.LPWStr)] string password);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_SetBinaryContentBdW(IntPtr objHandle, IntPtr data, int zipFlag, int encryptFlag, [MarshalAs(UnmanagedType.LPWStr)] string password);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_SetBinaryContentFromFileW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string filename, int zipFlag, int encryptFlag, [MarshalAs(UnmanagedType.LPWStr)] string password);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_SortByAttributeW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string attrName, int ascending);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_SortByAttributeIntW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string attrName, int ascending);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_SortByContentW(IntPtr objHandle, int ascending);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_SortByTagW(IntPtr objHandle, int ascending);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_SortRecordsByAttributeW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string sortTag, [MarshalAs(UnmanagedType.LPWStr)] string attrName, int ascending);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_SortRecordsByContentW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string sortTag, int ascending);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_SortRecordsByContentIntW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string sortTag, int ascending);

	/// <summary>
	/// Swap exports take the other node's handle and return an int flag.
	/// </summary>
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_SwapNodeW(IntPtr objHandle, IntPtr node);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_SwapTreeW(IntPtr objHandle, IntPtr tree);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkXmlU_tagContentW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagName);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_TagEqualsW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tag);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_TagIndexW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagPath);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_TagNsEqualsW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string ns);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_TagUnpEqualsW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string unprefixedTag);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_UnzipContentW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_UnzipTreeW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_UpdateAtW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagPath, int autoCreate, [MarshalAs(UnmanagedType.LPWStr)] string value);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_UpdateAttrAtW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagPath, int autoCreate, [MarshalAs(UnmanagedType.LPWStr)] string attrName, [MarshalAs(UnmanagedType.LPWStr)] string attrValue);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_UpdateAttributeW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string attrName, [MarshalAs(UnmanagedType.LPWStr)] string attrValue);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_UpdateAttributeIntW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string attrName, int value);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_UpdateChildContentW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagPath, [MarshalAs(UnmanagedType.LPWStr)] string value);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkXmlU_UpdateChildContentIntW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string tagPath, int value);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_ZipContentW(IntPtr objHandle);

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkXmlU_ZipTreeW(IntPtr objHandle);




	// Constructor
	public Xml()
	{
		// Stores the handle of a newly created native object; the handle is not checked for zero
		// here.
		m_pObj = CkXmlU_CreateW();
		// Marks the handle as owned, so disposeUnmanaged will release it.
		m_needDisposal = true;
	}


	// Finalizer
	~Xml()
	{
		// The finalizer runs on the garbage collector's finalizer thread and delegates to
		// disposeUnmanaged, whose flag check keeps the release from running twice.
		disposeUnmanaged();
	}

	/// <summary>
	/// Releases the native object once: the flag is cleared and the field zeroed before the native
	/// dispose runs, so a second call finds m_needDisposal false and does nothing.
	/// </summary>
	protected override void disposeUnmanaged()
	{
	    // Guards against a double release, for example the finalizer running after this method has
	    // already run.
	    if (m_needDisposal)
		{
		    // Keeps the handle in a local so the field can be cleared first and the local still
		    // reaches the native dispose call.
		    IntPtr tempObj = m_pObj;
		    m_needDisposal = false;
		    // After this, every member that forwards m_pObj passes IntPtr.Zero instead of a
		    // released handle.
		    m_pObj = IntPtr.Zero;
		    CkXmlU_DisposeW(tempObj);
		}
	}

	/// <summary>
	/// Wraps an existing native handle and takes ownership of it; every node-returning method below
	/// creates its result through this constructor after checking the handle is non-zero.
	/// </summary>
	public Xml(IntPtr pObj)
	{
		m_pObj = pObj;
		// Ownership is assumed, so this wrapper will release pObj when it is disposed.
		m_needDisposal = true;
	}

	/// <summary>
	/// Converts the native int to a Boolean by comparing with zero and writes back 1 or 0.
	/// </summary>
	public Boolean Cdata {
		get { return CkXmlU_getCdataW(m_pObj) != 0; }
		set { CkXmlU_putCdataW(m_pObj, value ? 1 : 0); }
	}

	/// <summary>
	/// Reads the node's content through a pointer passed to ckFromUni, and writes the value as a
	/// UTF-16 string.
	/// </summary>
	public string Content {
		get { return ckFromUni(CkXmlU_contentW(m_pObj)); }
		set { CkXmlU_putContentW(m_pObj, value); }
	}

	/// <summary>
	/// Integer view of the content, passed through without conversion in either direction.
	/// </summary>
	public int ContentInt {
		get { return CkXmlU_getContentIntW(m_pObj); }
		set { CkXmlU_putContentIntW(m_pObj, value); }
	}

	public string DebugLogFilePath {
		get { return ckFromUni(CkXmlU_debugLogFilePathW(m_pObj)); }
		set { CkXmlU_putDebugLogFilePathW(m_pObj, value); }
	}

	public string DocType {
		get { return ckFromUni(CkXmlU_docTypeW(m_pObj)); }
		set { CkXmlU_putDocTypeW(m_pObj, value); }
	}

	public Boolean EmitBom {
		get { return CkXmlU_getEmitBomW(m_pObj) != 0; }
		set { CkXmlU_putEmitBomW(m_pObj, value ? 1 : 0); }
	}

	public Boolean EmitCompact {
		get { return CkXmlU_getEmitCompactW(m_pObj) != 0; }
		set { CkXmlU_putEmitCompactW(m_pObj, value ? 1 : 0); }
	}

	public Boolean EmitXmlDecl {
		get { return CkXmlU_getEmitXmlDeclW(m_pObj) != 0; }
		set { CkXmlU_putEmitXmlDeclW(m_pObj, value ? 1 : 0); }
	}

	/// <summary>
	/// String round trip via ckFromUni on read and LPWStr on write, like the other string
	/// properties.
	/// </summary>
	public string Encoding {
		get { return ckFromUni(CkXmlU_encodingW(m_pObj)); }
		set { CkXmlU_putEncodingW(m_pObj, value); }
	}

	public int I {
		get { return CkXmlU_getIW(m_pObj); }
		set { CkXmlU_putIW(m_pObj, value); }
	}

	/// <summary>
	/// Read-only, with no setter imported.
	/// </summary>
	public Boolean IsBase64 {
		get { return CkXmlU_getIsBase64W(m_pObj) != 0; }
	}

	public int J {
		get { return CkXmlU_getJW(m_pObj); }
		set { CkXmlU_putJW(m_pObj, value); }
	}

	public int K {
		get { return CkXmlU_getKW(m_pObj); }
		set { CkXmlU_putKW(m_pObj, value); }
	}

	/// <summary>
	/// The three error properties are read-only strings, each built by ckFromUni from a fresh
	/// native pointer on every read.
	/// </summary>
	public string LastErrorHtml {
		get { return ckFromUni(CkXmlU_lastErrorHtmlW(m_pObj)); }
	}

	public string LastErrorText {
		get { return ckFromUni(CkXmlU_lastErrorTextW(m_pObj)); }
	}

	public string LastErrorXml {
		get { return ckFromUni(CkXmlU_lastErrorXmlW(m_pObj)); }
	}

	/// <summary>
	/// Settable as well as readable, so callers can clear the flag before a call and check it
	/// afterward.
	/// </summary>
	public Boolean LastMethodSuccess {
		get { return CkXmlU_getLastMethodSuccessW(m_pObj) != 0; }
		set { CkXmlU_putLastMethodSuccessW(m_pObj, value ? 1 : 0); }
	}

	/// <summary>
	/// Read-only count taken from the native object on each access rather than cached in this
	/// wrapper.
	/// </summary>
	public int NumAttributes {
		get { return CkXmlU_getNumAttributesW(m_pObj); }
	}

	/// <summary>
	/// Also read fresh on every access, so the count reflects changes made through other wrappers
	/// of the same node.
	/// </summary>
	public int NumChildren {
		get { return CkXmlU_getNumChildrenW(m_pObj); }
	}

	public Boolean SortCaseInsensitive {
		get { return CkXmlU_getSortCaseInsensitiveW(m_pObj) != 0; }
		set { CkXmlU_putSortCaseInsensitiveW(m_pObj, value ? 1 : 0); }
	}

	public Boolean Standalone {
		get { return CkXmlU_getStandaloneW(m_pObj) != 0; }
		set { CkXmlU_putStandaloneW(m_pObj, value ? 1 : 0); }
	}

	public Boolean Strict {
		get { return CkXmlU_getStrictW(m_pObj) != 0; }
		set { CkXmlU_putStrictW(m_pObj, value ? 1 : 0); }
	}

	/// <summary>
	/// Reading goes through ckFromUni; writing passes the new tag as a UTF-16 string.
	/// </summary>
	public string Tag {
		get { return ckFromUni(CkXmlU_tagW(m_pObj)); }
		set { CkXmlU_putTagW(m_pObj, value); }
	}

	public string TagNsPrefix {
		get { return ckFromUni(CkXmlU_tagNsPrefixW(m_pObj)); }
		set { CkXmlU_putTagNsPrefixW(m_pObj, value); }
	}

	/// <summary>
	/// Read-only, unlike Tag, so there is no setter to call.
	/// </summary>
	public string TagPath {
		get { return ckFromUni(CkXmlU_tagPathW(m_pObj)); }
	}

	public string TagUnprefixed {
		get { return ckFromUni(CkXmlU_tagUnprefixedW(m_pObj)); }
		set { CkXmlU_putTagUnprefixedW(m_pObj, value); }
	}

	/// <summary>
	/// Read-only int with no conversion.
	/// </summary>
	public int TreeId {
		get { return CkXmlU_getTreeIdW(m_pObj); }
	}

	public string UncommonOptions {
		get { return ckFromUni(CkXmlU_uncommonOptionsW(m_pObj)); }
		set { CkXmlU_putUncommonOptionsW(m_pObj, value); }
	}

	public Boolean VerboseLogging {
		get { return CkXmlU_getVerboseLoggingW(m_pObj) != 0; }
		set { CkXmlU_putVerboseLoggingW(m_pObj, value ? 1 : 0); }
	}

	/// <summary>
	/// Read-only string from ckFromUni.
	/// </summary>
	public string Version {
		get { return ckFromUni(CkXmlU_versionW(m_pObj)); }
	}

	// Method AccumulateTagContent (2 params: skipTags)
	public string AccumulateTagContent(string tag, string skipTags)
	{
		// Passes both strings unchanged and returns whatever ckFromUni builds from the result
		// pointer.
		IntPtr r = CkXmlU_accumulateTagContentW(m_pObj, tag, skipTags);
		return ckFromUni(r);
	}

	// Method AddAttribute (2 params)
	public Boolean AddAttribute(string name, string value)
	{
		// Non-zero from native code becomes true; zero becomes false.
		return CkXmlU_AddAttributeW(m_pObj, name, value) != 0;
	}

	public Boolean AddAttributeInt(string name, int value)
	{
		// The int value is passed through as is, so no string formatting happens on the managed
		// side.
		return CkXmlU_AddAttributeIntW(m_pObj, name, value) != 0;
	}

	// Method AddChildTree (1 params)
	public Boolean AddChildTree(Xml tree)
	{
		// A null tree is sent as a zero handle. Otherwise the tree's own handle is passed, and
		// that Xml object still owns and later releases it.
		return CkXmlU_AddChildTreeW(m_pObj, (tree is null) ? (IntPtr)0 : tree.getImpl()) != 0;
	}

	public void AddOrUpdateAttribute(string name, string value)
	{
		// Returns nothing, so this wrapper gives the caller no success flag.
		CkXmlU_AddOrUpdateAttributeW(m_pObj, name, value);
	}

	public void AddOrUpdateAttributeI(string name, int value)
	{
		CkXmlU_AddOrUpdateAttributeIW(m_pObj, name, value);
	}

	public void AddStyleSheet(string styleSheet)
	{
		CkXmlU_AddStyleSheetW(m_pObj, styleSheet);
	}

	public void AddToAttribute(string name, int amount)
	{
		// amount is passed as is, so negative values reach native code unchanged.
		CkXmlU_AddToAttributeW(m_pObj, name, amount);
	}

	public void AddToChildContent(string tag, int amount)
	{
		// Forwards the tag and amount as they are and returns no result.
		CkXmlU_AddToChildContentW(m_pObj, tag, amount);
	}

	// Method AddToContent (1 params: amount)
	public void AddToContent(int amount)
	{
		// No result is returned; LastMethodSuccess is the only status this class exposes for it.
		CkXmlU_AddToContentW(m_pObj, amount);
	}

	// Method AppendToContent (1 params: str)
	public Boolean AppendToContent(string str)
	{
		// Returns the native flag as a Boolean.
		return CkXmlU_AppendToContentW(m_pObj, str) != 0;
	}

	public Boolean ChildContentMatches(string tagPath, string pattern, Boolean caseSensitive)
	{
		// Maps caseSensitive to 1 or 0 before the call; the pattern string passes unchanged.
		return CkXmlU_ChildContentMatchesW(m_pObj, tagPath, pattern, (caseSensitive == true) ? 1 : 0) != 0;
	}

	// Method ChilkatPath (1 params: pathCmd)
	public string ChilkatPath(string pathCmd)
	{
		IntPtr r = CkXmlU_chilkatPathW(m_pObj, pathCmd);
		// The result pointer goes straight to ckFromUni.
		return ckFromUni(r);
	}

	// Method Clear (void return, no params)
	public void Clear()
	{
		// A void call, so the outcome cannot be observed through this method.
		CkXmlU_ClearW(m_pObj);
	}

	public Boolean ContentMatches(string pattern, Boolean caseSensitive)
	{
		// Same 1/0 mapping of caseSensitive as ChildContentMatches, applied to this node's own
		// content.
		return CkXmlU_ContentMatchesW(m_pObj, pattern, (caseSensitive == true) ? 1 : 0) != 0;
	}

	public void Copy(Xml node)
	{
		// Passes the source node's handle, or zero if node is null; the source wrapper keeps
		// ownership of its handle.
		CkXmlU_CopyW(m_pObj, (node is null) ? (IntPtr)0 : node.getImpl());
	}

	// Method CopyRef (1 params: copyFromNode)
	public void CopyRef(Xml copyFromNode)
	{
		// Passes copyFromNode's handle, or zero when it is null, and returns nothing.
		CkXmlU_CopyRefW(m_pObj, (copyFromNode is null) ? (IntPtr)0 : copyFromNode.getImpl());
	}

	public byte[] DecodeContent()
	{
		// Allocates a temporary byte buffer that the native call fills in place of a returned
		// array.
		IntPtr outBytes = newCkByteData();
		// The int result of the native call is discarded, so the returned array is the only
		// output.
		CkXmlU_DecodeContentW(m_pObj, outBytes);
		// Copies the buffer into a managed array before it is released, so the returned bytes stay
		// valid.
		byte [] result = ckToBytes(outBytes);
		// Frees the temporary buffer; the caller only ever sees the managed copy.
		disposeCkByteData(outBytes);
		return result;
	}

	// Method DecodeEntities (1 params: str)
	public string DecodeEntities(string str)
	{
		// Sends str as UTF-16 and builds the result with ckFromUni.
		IntPtr r = CkXmlU_decodeEntitiesW(m_pObj, str);
		return ckFromUni(r);
	}

	// Method DecryptContent (1 params: password)
	public Boolean DecryptContent(string password)
	{
		// Returns true when the native call returns non-zero.
		return CkXmlU_DecryptContentW(m_pObj, password) != 0;
	}

	// Method EncryptContent (1 params: password)
	public Boolean EncryptContent(string password)
	{
		// Same flag conversion as DecryptContent; the password passes unchanged as a UTF-16
		// string.
		return CkXmlU_EncryptContentW(m_pObj, password) != 0;
	}

	// Method ExtractChildByIndex (1 params: index)
	public Xml ExtractChildByIndex(int index)
	{
		// A zero handle means no child was found at index, and the method returns null instead of
		// an empty wrapper.
		IntPtr retP = CkXmlU_ExtractChildByIndexW(m_pObj, index);
		if (retP == (IntPtr)0)
			return null;
		// The new wrapper owns the returned handle and will release it on its own disposal.
		return new Xml(retP);
	}

	public Xml ExtractChildByName(string tagPath, string attrName, string attrValue)
	{
		// Any of the three strings may be null; each is marshalled as a null pointer.
		IntPtr retP = CkXmlU_ExtractChildByNameW(m_pObj, tagPath, attrName, attrValue);
		if (retP == (IntPtr)0)
			return null;
		return new Xml(retP);
	}

	// Method FindChild (1 params: tagPath)
	public Xml FindChild(string tagPath)
	{
		// Returns null on a zero handle, otherwise a new owning wrapper.
		IntPtr retP = CkXmlU_FindChildW(m_pObj, tagPath);
		if (retP == (IntPtr)0)
			return null;
		return new Xml(retP);
	}

	// Method FindChild2 (1 params: tagPath)
	public Boolean FindChild2(string tagPath)
	{
		// Returns only a flag, and no new Xml is created.
		return CkXmlU_FindChild2W(m_pObj, tagPath) != 0;
	}

	// Method FindNextRecord (2 params: contentPattern)
	public Xml FindNextRecord(string tagPath, string contentPattern)
	{
		// Follows the same zero-to-null pattern as FindChild.
		IntPtr retP = CkXmlU_FindNextRecordW(m_pObj, tagPath, contentPattern);
		if (retP == (IntPtr)0)
			return null;
		return new Xml(retP);
	}

	// Method FindOrAddNewChild (1 params: tagPath)
	public Xml FindOrAddNewChild(string tagPath)
	{
		// Even this method can return null, because it checks for a zero handle like every other
		// node-returning method here.
		IntPtr retP = CkXmlU_FindOrAddNewChildW(m_pObj, tagPath);
		if (retP == (IntPtr)0)
			return null;
		return new Xml(retP);
	}

	public Xml FirstChild()
	{
		// Null when the native call returns zero, for example if there are no children, which this
		// wrapper does not check itself.
		IntPtr retP = CkXmlU_FirstChildW(m_pObj);
		if (retP == (IntPtr)0)
			return null;
		return new Xml(retP);
	}

	public Boolean FirstChild2()
	{
		// Flag-only counterpart of FirstChild, so no wrapper is allocated.
		return CkXmlU_FirstChild2W(m_pObj) != 0;
	}

	// Method GetAttributeName (1 params)
	public string GetAttributeName(int index)
	{
		// index is passed unchecked; range checking is left to native code.
		IntPtr r = CkXmlU_getAttributeNameW(m_pObj, index);
		return ckFromUni(r);
	}

	// Method GetAttributeValue (1 params)
	public string GetAttributeValue(int index)
	{
		IntPtr r = CkXmlU_getAttributeValueW(m_pObj, index);
		return ckFromUni(r);
	}

	// Method GetAttributeValueInt (1 params)
	public int GetAttributeValueInt(int index)
	{
		// The int is returned directly, so there is no managed-side sentinel for a missing
		// attribute.
		return CkXmlU_GetAttributeValueIntW(m_pObj, index);
	}

	// Method GetAttrValue (1 params)
	public string GetAttrValue(string name)
	{
		// Looks the attribute up by name and converts the pointer with ckFromUni.
		IntPtr r = CkXmlU_getAttrValueW(m_pObj, name);
		return ckFromUni(r);
	}

	// Method GetAttrValueInt (1 params)
	public int GetAttrValueInt(string name)
	{
		// Returns the native int without conversion.
		return CkXmlU_GetAttrValueIntW(m_pObj, name);
	}

	public byte[] GetBinaryContent(Boolean unzipFlag, Boolean decryptFlag, string password)
	{
		// Uses the same temporary-buffer sequence as DecodeContent: create, fill, copy, free.
		IntPtr outBytes = newCkByteData();
		// Both Boolean flags are mapped to 1 or 0, and the native int result is discarded.
		CkXmlU_GetBinaryContentW(m_pObj, (unzipFlag == true) ? 1 : 0, (decryptFlag == true) ? 1 : 0, password, outBytes);
		byte [] result = ckToBytes(outBytes);
		disposeCkByteData(outBytes);
		return result;
	}

	// Method GetChild (1 params: index)
	public Xml GetChild(int index)
	{
		// A zero handle for an out-of-range or missing child yields null.
		IntPtr retP = CkXmlU_GetChildW(m_pObj, index);
		if (retP == (IntPtr)0)
			return null;
		return new Xml(retP);
	}

	// Method GetChild2 (1 params: index)
	public Boolean GetChild2(int index)
	{
		// Flag-only variant that creates no wrapper.
		return CkXmlU_GetChild2W(m_pObj, index) != 0;
	}

	// Method GetChildAttrValue (2 params)
	public string GetChildAttrValue(string tagPath, string attrName)
	{
		IntPtr r = CkXmlU_getChildAttrValueW(m_pObj, tagPath, attrName);
		return ckFromUni(r);
	}

	// Method GetChildBoolValue (1 params: tagPath)
	public Boolean GetChildBoolValue(string tagPath)
	{
		// Converts the native int with != 0, so any non-zero value reads as true.
		return CkXmlU_GetChildBoolValueW(m_pObj, tagPath) != 0;
	}

	// Method GetChildContent (1 params: tagPath)
	public string GetChildContent(string tagPath)
	{
		IntPtr r = CkXmlU_getChildContentW(m_pObj, tagPath);
		return ckFromUni(r);
	}

	// Method GetChildContentByIndex (1 params)
	public string GetChildContentByIndex(int index)
	{
		IntPtr r = CkXmlU_getChildContentByIndexW(m_pObj, index);
		return ckFromUni(r);
	}

	// Method GetChildContentSb (2 params)
	public Boolean GetChildContentSb(string tagPath, StringBuilder sb)
	{
		// Passes sb's handle, or zero when sb is null, and returns the native flag.
		return CkXmlU_GetChildContentSbW(m_pObj, tagPath, (sb is null) ? (IntPtr)0 : sb.getImpl()) != 0;
	}

	// Method GetChildExact (2 params: content)
	public Xml GetChildExact(string tag, string content)
	{
		IntPtr retP = CkXmlU_GetChildExactW(m_pObj, tag, content);
		if (retP == (IntPtr)0)
			return null;
		return new Xml(retP);
	}

	// Method GetChildIntValue (1 params: tagPath)
	public int GetChildIntValue(string tagPath)
	{
		// Returns the raw int from native code.
		return CkXmlU_GetChildIntValueW(m_pObj, tagPath);
	}

	// Method GetChildTag (1 params)
	public string GetChildTag(int index)
	{
		IntPtr r = CkXmlU_getChildTagW(m_pObj, index);
		return ckFromUni(r);
	}

	// Method GetChildTagByIndex (1 params)
	public string GetChildTagByIndex(int index)
	{
		IntPtr r = CkXmlU_getChildTagByIndexW(m_pObj, index);
		return ckFromUni(r);
	}

	// Method GetChildWithAttr (3 params)
	public Xml GetChildWithAttr(string tagPath, string attrName, string attrValue)
	{
		// Three search strings are forwarded unchanged; the result is null or a new owning
		// wrapper.
		IntPtr retP = CkXmlU_GetChildWithAttrW(m_pObj, tagPath, attrName, attrValue);
		if (retP == (IntPtr)0)
			return null;
		return new Xml(retP);
	}

	// Method GetChildWithContent (1 params: content)
	public Xml GetChildWithContent(string content)
	{
		IntPtr retP = CkXmlU_GetChildWithContentW(m_pObj, content);
		if (retP == (IntPtr)0)
			return null;
		return new Xml(retP);
	}

	// Method GetChildWithTag (1 params: tagPath)
	public Xml GetChildWithTag(string tagPath)
	{
		IntPtr retP = CkXmlU_GetChildWithTagW(m_pObj, tagPath);
		if (retP == (IntPtr)0)
			return null;
		return new Xml(retP);
	}

	// Method GetChildWithTag2 (1 params: tagPath)
	public Boolean GetChildWithTag2(string tagPath)
	{
		// Returns a flag instead of a node.
		return CkXmlU_GetChildWithTag2W(m_pObj, tagPath) != 0;
	}

	// Method GetNthChildWithTag (2 params)
	public Xml GetNthChildWithTag(string tag, int n)
	{
		// n is passed unchecked, alongside the tag.
		IntPtr retP = CkXmlU_GetNthChildWithTagW(m_pObj, tag, n);
		if (retP == (IntPtr)0)
			return null;
		return new Xml(retP);
	}

	// Method GetNthChildWithTag2 (2 params)
	public Boolean GetNthChildWithTag2(string tag, int n)
	{
		// Flag-only variant of GetNthChildWithTag.
		return CkXmlU_GetNthChildWithTag2W(m_pObj, tag, n) != 0;
	}

	public Xml GetParent()
	{
		// Null if the native call returns zero, for example at the top of the tree.
		IntPtr retP = CkXmlU_GetParentW(m_pObj);
		if (retP == (IntPtr)0)
			return null;
		return new Xml(retP);
	}

	public Boolean GetParent2()
	{
		// Flag-only counterpart of GetParent.
		return CkXmlU_GetParent2W(m_pObj) != 0;
	}

	public Xml GetRoot()
	{
		// Wraps the returned handle, or returns null when it is zero.
		IntPtr retP = CkXmlU_GetRootW(m_pObj);
		if (retP == (IntPtr)0)
			return null;
		return new Xml(retP);
	}

	// Method GetRoot2 (void return, no params)
	public void GetRoot2()
	{
		// Returns nothing, so callers cannot tell from this method whether anything changed.
		CkXmlU_GetRoot2W(m_pObj);
	}

	public Xml GetSelf()
	{
		// Returns a second owning wrapper over the handle given back by native code, released
		// independently of this object.
		IntPtr retP = CkXmlU_GetSelfW(m_pObj);
		if (retP == (IntPtr)0)
			return null;
		return new Xml(retP);
	}

	public string GetXml()
	{
		// Serializes through the native call and builds the string with ckFromUni.
		IntPtr r = CkXmlU_getXmlW(m_pObj);
		return ckFromUni(r);
	}

	// Method GetXmlBd (1 params)
	public Boolean GetXmlBd(BinData bd)
	{
		// Writes into the caller's BinData via its handle; a null bd is sent as zero.
		return CkXmlU_GetXmlBdW(m_pObj, (bd is null) ? (IntPtr)0 : bd.getImpl()) != 0;
	}

	// Method GetXmlSb (1 params)
	public Boolean GetXmlSb(StringBuilder sb)
	{
		// Same pattern as GetXmlBd, but the target is the caller's StringBuilder.
		return CkXmlU_GetXmlSbW(m_pObj, (sb is null) ? (IntPtr)0 : sb.getImpl()) != 0;
	}

	// Method HasAttribute (1 params)
	public Boolean HasAttribute(string name)
	{
		return CkXmlU_HasAttributeW(m_pObj, name) != 0;
	}

	// Method HasAttrWithValue (2 params: value)
	public Boolean HasAttrWithValue(string name, string value)
	{
		return CkXmlU_HasAttrWithValueW(m_pObj, name, value) != 0;
	}

	// Method HasChildWithContent (1 params)
	public Boolean HasChildWithContent(string content)
	{
		return CkXmlU_HasChildWithContentW(m_pObj, content) != 0;
	}

	// Method HasChildWithTag (1 params)
	public Boolean HasChildWithTag(string tagPath)
	{
		return CkXmlU_HasChildWithTagW(m_pObj, tagPath) != 0;
	}

	// Method HasChildWithTagAndContent (2 params: content)
	public Boolean HasChildWithTagAndContent(string tagPath, string content)
	{
		return CkXmlU_HasChildWithTagAndContentW(m_pObj, tagPath, content) != 0;
	}

	// Method InsertChildTreeAfter (2 params: tree)
	public void InsertChildTreeAfter(int index, Xml tree)
	{
		// index and tree handle are forwarded unchanged; a null tree becomes zero, and nothing is
		// returned.
		CkXmlU_InsertChildTreeAfterW(m_pObj, index, (tree is null) ? (IntPtr)0 : tree.getImpl());
	}

	// Method InsertChildTreeBefore (2 params: tree)
	public void InsertChildTreeBefore(int index, Xml tree)
	{
		CkXmlU_InsertChildTreeBeforeW(m_pObj, index, (tree is null) ? (IntPtr)0 : tree.getImpl());
	}

	public Xml LastChild()
	{
		// Zero becomes null, and any other handle is wrapped in a new Xml.
		IntPtr retP = CkXmlU_LastChildW(m_pObj);
		if (retP == (IntPtr)0)
			return null;
		return new Xml(retP);
	}

	public Boolean LastChild2()
	{
		// Flag-only counterpart of LastChild.
		return CkXmlU_LastChild2W(m_pObj) != 0;
	}

	// Method LoadBd (2 params: bd)
	public Boolean LoadBd(BinData bd, Boolean autoTrim)
	{
		// autoTrim is mapped to 1 or 0, and bd becomes its handle or zero.
		return CkXmlU_LoadBdW(m_pObj, (bd is null) ? (IntPtr)0 : bd.getImpl(), (autoTrim == true) ? 1 : 0) != 0;
	}

	// Method LoadSb (2 params: sb)
	public Boolean LoadSb(StringBuilder sb, Boolean autoTrim)
	{
		return CkXmlU_LoadSbW(m_pObj, (sb is null) ? (IntPtr)0 : sb.getImpl(), (autoTrim == true) ? 1 : 0) != 0;
	}

	// Method LoadXml (1 params: xmlData)
	public Boolean LoadXml(string xmlData)
	{
		// Passes the whole document as a single UTF-16 string and returns the native flag.
		return CkXmlU_LoadXmlW(m_pObj, xmlData) != 0;
	}

	// Method LoadXml2 (2 params: xmlData)
	public Boolean LoadXml2(string xmlData, Boolean autoTrim)
	{
		// Same as LoadXml, plus the autoTrim flag mapped to 1 or 0.
		return CkXmlU_LoadXml2W(m_pObj, xmlData, (autoTrim == true) ? 1 : 0) != 0;
	}

	// Method LoadXmlFile (1 params: fileName)
	public Boolean LoadXmlFile(string fileName)
	{
		// Passes only the file name; the file is opened and read by native code.
		return CkXmlU_LoadXmlFileW(m_pObj, fileName) != 0;
	}

	// Method LoadXmlFile2 (2 params: fileName)
	public Boolean LoadXmlFile2(string fileName, Boolean autoTrim)
	{
		return CkXmlU_LoadXmlFile2W(m_pObj, fileName, (autoTrim == true) ? 1 : 0) != 0;
	}

	// Method NewChild (2 params)
	public Xml NewChild(string tagPath, string content)
	{
		// Returns a new owning wrapper for the created child, or null when the native call returns
		// zero.
		IntPtr retP = CkXmlU_NewChildW(m_pObj, tagPath, content);
		if (retP == (IntPtr)0)
			return null;
		return new Xml(retP);
	}

	// Method NewChild2 (2 params: content)
	public void NewChild2(string tagPath, string content)
	{
		// Creates the child without returning a wrapper or a flag.
		CkXmlU_NewChild2W(m_pObj, tagPath, content);
	}

	// Method NewChildAfter (3 params: content)
	public Xml NewChildAfter(int index, string tag, string content)
	{
		// index, tag and content are forwarded unchanged.
		IntPtr retP = CkXmlU_NewChildAfterW(m_pObj, index, tag, content);
		if (retP == (IntPtr)0)
			return null;
		return new Xml(retP);
	}

	// Method NewChildBefore (3 params: content)
	public Xml NewChildBefore(int index, string tag, string content)
	{
		IntPtr retP = CkXmlU_NewChildBeforeW(m_pObj, index, tag, content);
		if (retP == (IntPtr)0)
			return null;
		return new Xml(retP);
	}

	// Method NewChildInt2 (2 params: value)
	public void NewChildInt2(string tagPath, int value)
	{
		// The int value is passed as is, with no managed-side formatting.
		CkXmlU_NewChildInt2W(m_pObj, tagPath, value);
	}

	// Method NextInTraversal2 (1 params: sbState)
	public Boolean NextInTraversal2(StringBuilder sbState)
	{
		// This wrapper holds no traversal fields, so whatever progress is kept between calls lives
		// in the StringBuilder passed as sbState, or nowhere if it is null.
		return CkXmlU_NextInTraversal2W(m_pObj, (sbState is null) ? (IntPtr)0 : sbState.getImpl()) != 0;
	}

	public Xml NextSibling()
	{
		// Zero from native code becomes null; otherwise the handle is wrapped in a new owning Xml.
		IntPtr retP = CkXmlU_NextSiblingW(m_pObj);
		if (retP == (IntPtr)0)
			return null;
		return new Xml(retP);
	}

	public Boolean NextSibling2()
	{
		// Flag-only counterpart of NextSibling.
		return CkXmlU_NextSibling2W(m_pObj) != 0;
	}

	// Method NumChildrenAt (1 params: tagPath)
	public int NumChildrenAt(string tagPath)
	{
		// The count comes straight from native code without conversion.
		return CkXmlU_NumChildrenAtW(m_pObj, tagPath);
	}

	// Method NumChildrenHavingTag (1 params)
	public int NumChildrenHavingTag(string tag)
	{
		return CkXmlU_NumChildrenHavingTagW(m_pObj, tag);
	}

	public Xml PreviousSibling()
	{
		// Same zero-to-null pattern as NextSibling.
		IntPtr retP = CkXmlU_PreviousSiblingW(m_pObj);
		if (retP == (IntPtr)0)
			return null;
		return new Xml(retP);
	}

	public Boolean PreviousSibling2()
	{
		return CkXmlU_PreviousSibling2W(m_pObj) != 0;
	}

	// Method PruneAttribute (1 params: attrName)
	public int PruneAttribute(string attrName)
	{
		// The raw int result is returned as is, without conversion to Boolean.
		return CkXmlU_PruneAttributeW(m_pObj, attrName);
	}

	// Method PruneTag (1 params: tag)
	public int PruneTag(string tag)
	{
		// Returns the raw native int.
		return CkXmlU_PruneTagW(m_pObj, tag);
	}

	public Boolean RemoveAllAttributes()
	{
		// Converts the native int result to a Boolean.
		return CkXmlU_RemoveAllAttributesW(m_pObj) != 0;
	}

	// Method RemoveAllChildren (void return, no params)
	public void RemoveAllChildren()
	{
		// Returns nothing.
		CkXmlU_RemoveAllChildrenW(m_pObj);
	}

	// Method RemoveAttribute (1 params)
	public Boolean RemoveAttribute(string name)
	{
		return CkXmlU_RemoveAttributeW(m_pObj, name) != 0;
	}

	// Method RemoveChild (1 params)
	public void RemoveChild(string tagPath)
	{
		// tagPath is forwarded unchanged, and no result is returned.
		CkXmlU_RemoveChildW(m_pObj, tagPath);
	}

	// Method RemoveChildByIndex (1 params)
	public void RemoveChildByIndex(int index)
	{
		CkXmlU_RemoveChildByIndexW(m_pObj, index);
	}

	// Method RemoveChildWithContent (1 params)
	public void RemoveChildWithContent(string content)
	{
		CkXmlU_RemoveChildWithContentW(m_pObj, content);
	}

	// Method RemoveFromTree (void return, no params)
	public void RemoveFromTree()
	{
		// Acts on this node's own handle; this wrapper keeps that handle and still releases it on
		// disposal.
		CkXmlU_RemoveFromTreeW(m_pObj);
	}

	// Method RemoveStyleSheet (2 params: attrValue)
	public int RemoveStyleSheet(string attrName, string attrValue)
	{
		// Returns the raw native int.
		return CkXmlU_RemoveStyleSheetW(m_pObj, attrName, attrValue);
	}

	public Boolean SaveBinaryContent(string filename, Boolean unzipFlag, Boolean decryptFlag, string password)
	{
		// Maps both flags to 1 or 0 and sends the file name and password as UTF-16 strings.
		return CkXmlU_SaveBinaryContentW(m_pObj, filename, (unzipFlag == true) ? 1 : 0, (decryptFlag == true) ? 1 : 0, password) != 0;
	}

	// Method SaveXml (1 params)
	public Boolean SaveXml(string fileName)
	{
		// Returns the native flag; the file itself is written by native code.
		return CkXmlU_SaveXmlW(m_pObj, fileName) != 0;
	}

	public void Scrub(string directives)
	{
		// The directives string is forwarded unchanged, and nothing is returned.
		CkXmlU_ScrubW(m_pObj, directives);
	}

	// Method SearchAllForContent (2 params: contentPattern)
	public Xml SearchAllForContent(Xml afterPtr, string contentPattern)
	{
		// afterPtr is sent as its handle, or zero when it is null; a zero result gives null, and
		// any other result gives a new owning wrapper.
		IntPtr retP = CkXmlU_SearchAllForContentW(m_pObj, (afterPtr is null) ? (IntPtr)0 : afterPtr.getImpl(), contentPattern);
		if (retP == (IntPtr)0)
			return null;
		return new Xml(retP);
	}

	// Method SearchAllForContent2 (2 params: contentPattern)
	public Boolean SearchAllForContent2(Xml afterPtr, string contentPattern)
	{
		// Same argument handling as SearchAllForContent, but it returns only a flag.
		return CkXmlU_SearchAllForContent2W(m_pObj, (afterPtr is null) ? (IntPtr)0 : afterPtr.getImpl(), contentPattern) != 0;
	}

	public Xml SearchForAttribute(Xml afterPtr, string tag, string attr, string valuePattern)
	{
		// Four search inputs: the afterPtr handle or zero, then tag, attribute name and value
		// pattern as UTF-16 strings.
		IntPtr retP = CkXmlU_SearchForAttributeW(m_pObj, (afterPtr is null) ? (IntPtr)0 : afterPtr.getImpl(), tag, attr, valuePattern);
		if (retP == (IntPtr)0)
			return null;
		return new Xml(retP);
	}

	public Boolean SearchForAttribute2(Xml afterPtr, string tag, string attr, string valuePattern)
	{
		// Flag-only variant that creates no Xml for the match.
		return CkXmlU_SearchForAttribute2W(m_pObj, (afterPtr is null) ? (IntPtr)0 : afterPtr.getImpl(), tag, attr, valuePattern) != 0;
	}

	public Xml SearchForContent(Xml afterPtr, string tag, string contentPattern)
	{
		// Same afterPtr handling; tag and contentPattern are passed unchanged.
		IntPtr retP = CkXmlU_SearchForContentW(m_pObj, (afterPtr is null) ? (IntPtr)0 : afterPtr.getImpl(), tag, contentPattern);
		if (retP == (IntPtr)0)
			return null;
		return new Xml(retP);
	}

	public Boolean SearchForContent2(Xml afterPtr, string tag, string contentPattern)
	{
		// Returns a flag instead of a wrapper.
		return CkXmlU_SearchForContent2W(m_pObj, (afterPtr is null) ? (IntPtr)0 : afterPtr.getImpl(), tag, contentPattern) != 0;
	}

	public Xml SearchForTag(Xml afterPtr, string tag)
	{
		// afterPtr becomes its handle or zero; a zero result becomes null.
		IntPtr retP = CkXmlU_SearchForTagW(m_pObj, (afterPtr is null) ? (IntPtr)0 : afterPtr.getImpl(), tag);
		if (retP == (IntPtr)0)
			return null;
		return new Xml(retP);
	}

	public Boolean SearchForTag2(Xml afterPtr, string tag)
	{
		// Flag-only counterpart of SearchForTag.
		return CkXmlU_SearchForTag2W(m_pObj, (afterPtr is null) ? (IntPtr)0 : afterPtr.getImpl(), tag) != 0;
	}

	public Boolean SetBinaryContentBd(BinData data, Boolean zipFlag, Boolean encryptFlag, string password)
	{
		// data becomes its handle or zero, both flags become 1 or 0, and the password passes
		// unchanged.
		return CkXmlU_SetBinaryContentBdW(m_pObj, (data is null) ? (IntPtr)0 : data.getImpl(), (zipFlag == true) ? 1 : 0, (encryptFlag == true) ? 1 : 0, password) != 0;
	}

	public Boolean SetBinaryContentFromFile(string filename, Boolean zipFlag, Boolean encryptFlag, string password)
	{
		// The file path is passed to native code, which reads the file; the flags are mapped to 1
		// or 0.
		return CkXmlU_SetBinaryContentFromFileW(m_pObj, filename, (zipFlag == true) ? 1 : 0, (encryptFlag == true) ? 1 : 0, password) != 0;
	}

	// Method SortByAttribute (2 params: attrName)
	public void SortByAttribute(string attrName, Boolean ascending)
	{
		// ascending is mapped to 1 or 0; nothing is returned.
		CkXmlU_SortByAttributeW(m_pObj, attrName, (ascending == true) ? 1 : 0);
	}

	// Method SortByAttributeInt (2 params: attrName)
	public void SortByAttributeInt(string attrName, Boolean ascending)
	{
		// Same as SortByAttribute but calls the Int export.
		CkXmlU_SortByAttributeIntW(m_pObj, attrName, (ascending == true) ? 1 : 0);
	}

	// Method SortByContent (1 params)
	public void SortByContent(Boolean ascending)
	{
		CkXmlU_SortByContentW(m_pObj, (ascending == true) ? 1 : 0);
	}

	// Method SortByTag (1 params)
	public void SortByTag(Boolean ascending)
	{
		CkXmlU_SortByTagW(m_pObj, (ascending == true) ? 1 : 0);
	}

	// Method SortRecordsByAttribute (3 params)
	public void SortRecordsByAttribute(string sortTag, string attrName, Boolean ascending)
	{
		// sortTag, attrName and the 1/0 ascending flag are forwarded, with no result.
		CkXmlU_SortRecordsByAttributeW(m_pObj, sortTag, attrName, (ascending == true) ? 1 : 0);
	}

	// Method SortRecordsByContent (2 params)
	public void SortRecordsByContent(string sortTag, Boolean ascending)
	{
		CkXmlU_SortRecordsByContentW(m_pObj, sortTag, (ascending == true) ? 1 : 0);
	}

	// Method SortRecordsByContentInt (2 params)
	public void SortRecordsByContentInt(string sortTag, Boolean ascending)
	{
		CkXmlU_SortRecordsByContentIntW(m_pObj, sortTag, (ascending == true) ? 1 : 0);
	}

	// Method SwapNode (1 params)
	public Boolean SwapNode(Xml node)
	{
		// node becomes its handle or zero; each wrapper keeps its own handle afterward.
		return CkXmlU_SwapNodeW(m_pObj, (node is null) ? (IntPtr)0 : node.getImpl()) != 0;
	}

	// Method SwapTree (1 params)
	public Boolean SwapTree(Xml tree)
	{
		// Same handle passing as SwapNode, but it calls the tree export.
		return CkXmlU_SwapTreeW(m_pObj, (tree is null) ? (IntPtr)0 : tree.getImpl()) != 0;
	}

	// Method TagContent (1 params)
	public string TagContent(string tagName)
	{
		IntPtr r = CkXmlU_tagContentW(m_pObj, tagName);
		return ckFromUni(r);
	}

	// Method TagEquals (1 params)
	public Boolean TagEquals(string tag)
	{
		return CkXmlU_TagEqualsW(m_pObj, tag) != 0;
	}

	// Method TagIndex (1 params)
	public int TagIndex(string tagPath)
	{
		// The index is returned raw from native code.
		return CkXmlU_TagIndexW(m_pObj, tagPath);
	}

	// Method TagNsEquals (1 params)
	public Boolean TagNsEquals(string ns)
	{
		return CkXmlU_TagNsEqualsW(m_pObj, ns) != 0;
	}

	// Method TagUnpEquals (1 params)
	public Boolean TagUnpEquals(string unprefixedTag)
	{
		return CkXmlU_TagUnpEqualsW(m_pObj, unprefixedTag) != 0;
	}

	public Boolean UnzipContent()
	{
		// Converts the native int to a Boolean.
		return CkXmlU_UnzipContentW(m_pObj) != 0;
	}

	public Boolean UnzipTree()
	{
		return CkXmlU_UnzipTreeW(m_pObj) != 0;
	}

	public Boolean UpdateAt(string tagPath, Boolean autoCreate, string value)
	{
		// autoCreate is mapped to 1 or 0 and sits between the path and the value in the native
		// argument order.
		return CkXmlU_UpdateAtW(m_pObj, tagPath, (autoCreate == true) ? 1 : 0, value) != 0;
	}

	// Method UpdateAttrAt (4 params: attrValue)
	public Boolean UpdateAttrAt(string tagPath, Boolean autoCreate, string attrName, string attrValue)
	{
		// Argument order for the native call is path, 1/0 autoCreate flag, attribute name,
		// attribute value.
		return CkXmlU_UpdateAttrAtW(m_pObj, tagPath, (autoCreate == true) ? 1 : 0, attrName, attrValue) != 0;
	}

	// Method UpdateAttribute (2 params: attrValue)
	public Boolean UpdateAttribute(string attrName, string attrValue)
	{
		return CkXmlU_UpdateAttributeW(m_pObj, attrName, attrValue) != 0;
	}

	// Method UpdateAttributeInt (2 params: value)
	public Boolean UpdateAttributeInt(string attrName, int value)
	{
		return CkXmlU_UpdateAttributeIntW(m_pObj, attrName, value) != 0;
	}

	// Method UpdateChildContent (2 params: value)
	public void UpdateChildContent(string tagPath, string value)
	{
		// Returns nothing, so success is not reported through this method.
		CkXmlU_UpdateChildContentW(m_pObj, tagPath, value);
	}

	// Method UpdateChildContentInt (2 params: value)
	public void UpdateChildContentInt(string tagPath, int value)
	{
		CkXmlU_UpdateChildContentIntW(m_pObj, tagPath, value);
	}

	public Boolean ZipContent()
	{
		// Converts the native int to a Boolean.
		return CkXmlU_ZipContentW(m_pObj) != 0;
	}

	public Boolean ZipTree()
	{
		return CkXmlU_ZipTreeW(m_pObj) != 0;
	}


		// Pointer to the native object.
		private IntPtr m_pObj;

		/// <summary>
		/// True while this wrapper owns a live handle; set by both constructors and cleared by
		/// disposeUnmanaged before the native release, so the release runs at most once.
		/// </summary>
		private Boolean m_needDisposal;
	}
}
