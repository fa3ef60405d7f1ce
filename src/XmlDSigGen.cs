/*
 * Exposes a native XML signature generator to managed code. A constructor either creates the
 * native object or adopts a handle it is given. That handle is kept in m_pObj and passed as the
 * first argument to every property accessor, method and callback registration, each of which
 * forwards to a P/Invoke entry point in chilkatDnNative. Strings cross the boundary as UTF-16,
 * booleans as ints, and other wrapper objects as their getImpl handles, with null sent as
 * IntPtr.Zero. Results come back as ints turned into bools, as string pointers handed to
 * ckFromUni, or as task handles wrapped in Task. The handle is released once, either through
 * disposeUnmanaged or from the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

#pragma warning disable 1591

namespace Chilkat {
	/// <summary>
	/// Holds no signing logic of its own. Every member is a thin shim over the native object in
	/// m_pObj, so behaviour, validation and error reporting all happen on the native side. The
	/// wrapper adds no checks and imposes no call order.
	/// </summary>
	public class XmlDSigGen : Chilkat.CkObject 
	{
		/// <summary>
		/// True while this instance still owns a native handle that has to be released. Both
		/// constructors set it, and disposeUnmanaged clears it before releasing, so the handle is
		/// released at most once per instance even if disposal and finalization both run.
		/// </summary>
		private bool m_needDisposal;
		/// <summary>
		/// Native handle passed as the first argument to every imported call except creation. After
		/// disposal it is IntPtr.Zero, so any later property or method call forwards a zero handle
		/// rather than a stale one.
		/// </summary>
		private IntPtr m_pObj;
		/// <summary>
		/// This field and the four below keep references to the delegates handed to native code. A
		/// delegate marshaled as a function pointer must stay reachable from managed code, or the
		/// garbage collector may collect it while native code can still call it. Each field is
		/// written by its set...Cb method and is never read in this class.
		/// </summary>
		private AbortCheck m_abortCheckCb;
		private PercentDone m_percentDoneCb;
		private ProgressInfo m_progressInfoCb;
		private TaskIdCompleted m_taskIdCompletedCb;
		private TextData m_textDataCb;

		/// <summary>
		/// Every import in this class targets the same native library with CharSet.Unicode, so
		/// string arguments are marshaled as UTF-16 wide strings. String results are declared as
		/// IntPtr rather than string, so the interop marshaler does not take ownership of the
		/// native buffer or free it. ckFromUni reads those buffers instead.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_Create2W")]
		private static extern System.IntPtr CkXmlDSigGenU_Create2W(int bCallbackOwned);

		/// <summary>
		/// Called only by the constructor that adopts an existing handle, right after the handle is
		/// stored.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_setupReturnedObjCb")]
		private static extern void CkXmlDSigGenU_setupReturnedObjCb(System.IntPtr pObj);

		/// <summary>
		/// Called only from disposeUnmanaged, and only after the handle has been detached from
		/// m_pObj.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_DisposeW")]
		private static extern void CkXmlDSigGenU_DisposeW(System.IntPtr pObj);

		/// <summary>
		/// Properties follow a fixed naming pair: a lower-case getter and a put-prefixed setter.
		/// Each takes the handle first and, for setters, the new value. When adding a property,
		/// both imports and the C# property have to name the same entry points.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_behaviorsW")]
		private static extern System.IntPtr CkXmlDSigGenU_behaviorsW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_putBehaviorsW")]
		private static extern void CkXmlDSigGenU_putBehaviorsW(System.IntPtr objHandle, string newVal);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_customKeyInfoXmlW")]
		private static extern System.IntPtr CkXmlDSigGenU_customKeyInfoXmlW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_putCustomKeyInfoXmlW")]
		private static extern void CkXmlDSigGenU_putCustomKeyInfoXmlW(System.IntPtr objHandle, string newVal);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_debugLogFilePathW")]
		private static extern System.IntPtr CkXmlDSigGenU_debugLogFilePathW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_putDebugLogFilePathW")]
		private static extern void CkXmlDSigGenU_putDebugLogFilePathW(System.IntPtr objHandle, string newVal);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_incNamespacePrefixW")]
		private static extern System.IntPtr CkXmlDSigGenU_incNamespacePrefixW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_putIncNamespacePrefixW")]
		private static extern void CkXmlDSigGenU_putIncNamespacePrefixW(System.IntPtr objHandle, string newVal);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_incNamespaceUriW")]
		private static extern System.IntPtr CkXmlDSigGenU_incNamespaceUriW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_putIncNamespaceUriW")]
		private static extern void CkXmlDSigGenU_putIncNamespaceUriW(System.IntPtr objHandle, string newVal);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_keyInfoIdW")]
		private static extern System.IntPtr CkXmlDSigGenU_keyInfoIdW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_putKeyInfoIdW")]
		private static extern void CkXmlDSigGenU_putKeyInfoIdW(System.IntPtr objHandle, string newVal);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_keyInfoKeyNameW")]
		private static extern System.IntPtr CkXmlDSigGenU_keyInfoKeyNameW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_putKeyInfoKeyNameW")]
		private static extern void CkXmlDSigGenU_putKeyInfoKeyNameW(System.IntPtr objHandle, string newVal);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_keyInfoTypeW")]
		private static extern System.IntPtr CkXmlDSigGenU_keyInfoTypeW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_putKeyInfoTypeW")]
		private static extern void CkXmlDSigGenU_putKeyInfoTypeW(System.IntPtr objHandle, string newVal);

		/// <summary>
		/// The three error accessors have no put counterpart, so the matching C# properties are
		/// read-only.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_lastErrorHtmlW")]
		private static extern System.IntPtr CkXmlDSigGenU_lastErrorHtmlW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_lastErrorTextW")]
		private static extern System.IntPtr CkXmlDSigGenU_lastErrorTextW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_lastErrorXmlW")]
		private static extern System.IntPtr CkXmlDSigGenU_lastErrorXmlW(System.IntPtr objHandle);

		/// <summary>
		/// Booleans cross this boundary as int. The C# property converts them: any non-zero result
		/// reads as true, and a set sends 1 or 0.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_getLastMethodSuccessW")]
		private static extern int CkXmlDSigGenU_getLastMethodSuccessW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_putLastMethodSuccessW")]
		private static extern void CkXmlDSigGenU_putLastMethodSuccessW(System.IntPtr objHandle, int newVal);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_sigIdW")]
		private static extern System.IntPtr CkXmlDSigGenU_sigIdW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_putSigIdW")]
		private static extern void CkXmlDSigGenU_putSigIdW(System.IntPtr objHandle, string newVal);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_sigLocationW")]
		private static extern System.IntPtr CkXmlDSigGenU_sigLocationW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_putSigLocationW")]
		private static extern void CkXmlDSigGenU_putSigLocationW(System.IntPtr objHandle, string newVal);

		/// <summary>
		/// Integer properties are passed through unchanged in both directions, with no range check
		/// on the managed side.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_getSigLocationIdxW")]
		private static extern int CkXmlDSigGenU_getSigLocationIdxW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_putSigLocationIdxW")]
		private static extern void CkXmlDSigGenU_putSigLocationIdxW(System.IntPtr objHandle, int newVal);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_getSigLocationModW")]
		private static extern int CkXmlDSigGenU_getSigLocationModW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_putSigLocationModW")]
		private static extern void CkXmlDSigGenU_putSigLocationModW(System.IntPtr objHandle, int newVal);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_sigNamespacePrefixW")]
		private static extern System.IntPtr CkXmlDSigGenU_sigNamespacePrefixW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_putSigNamespacePrefixW")]
		private static extern void CkXmlDSigGenU_putSigNamespacePrefixW(System.IntPtr objHandle, string newVal);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_sigNamespaceUriW")]
		private static extern System.IntPtr CkXmlDSigGenU_sigNamespaceUriW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_putSigNamespaceUriW")]
		private static extern void CkXmlDSigGenU_putSigNamespaceUriW(System.IntPtr objHandle, string newVal);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_signedInfoCanonAlgW")]
		private static extern System.IntPtr CkXmlDSigGenU_signedInfoCanonAlgW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_putSignedInfoCanonAlgW")]
		private static extern void CkXmlDSigGenU_putSignedInfoCanonAlgW(System.IntPtr objHandle, string newVal);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_signedInfoDigestMethodW")]
		private static extern System.IntPtr CkXmlDSigGenU_signedInfoDigestMethodW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_putSignedInfoDigestMethodW")]
		private static extern void CkXmlDSigGenU_putSignedInfoDigestMethodW(System.IntPtr objHandle, string newVal);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_signedInfoIdW")]
		private static extern System.IntPtr CkXmlDSigGenU_signedInfoIdW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_putSignedInfoIdW")]
		private static extern void CkXmlDSigGenU_putSignedInfoIdW(System.IntPtr objHandle, string newVal);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_signedInfoPrefixListW")]
		private static extern System.IntPtr CkXmlDSigGenU_signedInfoPrefixListW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_putSignedInfoPrefixListW")]
		private static extern void CkXmlDSigGenU_putSignedInfoPrefixListW(System.IntPtr objHandle, string newVal);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_signingAlgW")]
		private static extern System.IntPtr CkXmlDSigGenU_signingAlgW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_putSigningAlgW")]
		private static extern void CkXmlDSigGenU_putSigningAlgW(System.IntPtr objHandle, string newVal);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_sigValueIdW")]
		private static extern System.IntPtr CkXmlDSigGenU_sigValueIdW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_putSigValueIdW")]
		private static extern void CkXmlDSigGenU_putSigValueIdW(System.IntPtr objHandle, string newVal);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_uncommonOptionsW")]
		private static extern System.IntPtr CkXmlDSigGenU_uncommonOptionsW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_putUncommonOptionsW")]
		private static extern void CkXmlDSigGenU_putUncommonOptionsW(System.IntPtr objHandle, string newVal);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_getVerboseLoggingW")]
		private static extern int CkXmlDSigGenU_getVerboseLoggingW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_putVerboseLoggingW")]
		private static extern void CkXmlDSigGenU_putVerboseLoggingW(System.IntPtr objHandle, int newVal);

		/// <summary>
		/// Version has no setter import, so the C# property is read-only.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_versionW")]
		private static extern System.IntPtr CkXmlDSigGenU_versionW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_x509TypeW")]
		private static extern System.IntPtr CkXmlDSigGenU_x509TypeW(System.IntPtr objHandle);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_putX509TypeW")]
		private static extern void CkXmlDSigGenU_putX509TypeW(System.IntPtr objHandle, string newVal);

		/// <summary>
		/// The Add...Ref and Set... imports return an int success flag. Parameters typed IntPtr
		/// carry the getImpl handle of another wrapper object, not managed data.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_AddEnvelopedRefW")]
		private static extern int CkXmlDSigGenU_AddEnvelopedRefW(System.IntPtr objHandle, string id, System.IntPtr content, string digestMethod, string canonMethod, string refType);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_AddExternalBinaryRefW")]
		private static extern int CkXmlDSigGenU_AddExternalBinaryRefW(System.IntPtr objHandle, string uri, System.IntPtr content, string digestMethod, string refType);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_AddExternalFileRefW")]
		private static extern int CkXmlDSigGenU_AddExternalFileRefW(System.IntPtr objHandle, string uri, string localFilePath, string digestMethod, string refType);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_AddExternalTextRefW")]
		private static extern int CkXmlDSigGenU_AddExternalTextRefW(System.IntPtr objHandle, string uri, System.IntPtr content, string charset, int includeBom, string digestMethod, string refType);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_AddExternalXmlRefW")]
		private static extern int CkXmlDSigGenU_AddExternalXmlRefW(System.IntPtr objHandle, string uri, System.IntPtr content, string digestMethod, string canonMethod, string refType);

		/// <summary>
		/// AddObject and the two string-only Ref imports pass all of their arguments as UTF-16
		/// strings, with no object handles.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_AddObjectW")]
		private static extern int CkXmlDSigGenU_AddObjectW(System.IntPtr objHandle, string id, string content, string mimeType, string encoding);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_AddObjectRefW")]
		private static extern int CkXmlDSigGenU_AddObjectRefW(System.IntPtr objHandle, string id, string digestMethod, string canonMethod, string prefixList, string refType);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_AddObjectRef2W")]
		private static extern int CkXmlDSigGenU_AddObjectRef2W(System.IntPtr objHandle, string id, string digestMethod, System.IntPtr transforms, string refType);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_AddSameDocRefW")]
		private static extern int CkXmlDSigGenU_AddSameDocRefW(System.IntPtr objHandle, string id, string digestMethod, string canonMethod, string prefixList, string refType);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_AddSameDocRef2W")]
		private static extern int CkXmlDSigGenU_AddSameDocRef2W(System.IntPtr objHandle, string id, string digestMethod, System.IntPtr transforms, string refType);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_AddSignatureNamespaceW")]
		private static extern int CkXmlDSigGenU_AddSignatureNamespaceW(System.IntPtr objHandle, string nsPrefix, string nsUri);

		/// <summary>
		/// Returns a native string pointer, which ConstructSignedInfo converts with ckFromUni.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_constructSignedInfoW")]
		private static extern System.IntPtr CkXmlDSigGenU_constructSignedInfoW(System.IntPtr objHandle, System.IntPtr sbXml);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_createXmlDSigW")]
		private static extern System.IntPtr CkXmlDSigGenU_createXmlDSigW(System.IntPtr objHandle, string inXml);

		/// <summary>
		/// The async variants return a native task handle rather than a result. A zero handle is
		/// turned into a null Task by the C# wrappers.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_CreateXmlDSigAsyncW")]
		private static extern System.IntPtr CkXmlDSigGenU_CreateXmlDSigAsyncW(System.IntPtr objHandle, string inXml);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_CreateXmlDSigSbW")]
		private static extern int CkXmlDSigGenU_CreateXmlDSigSbW(System.IntPtr objHandle, System.IntPtr sbXml);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_CreateXmlDSigSbAsyncW")]
		private static extern System.IntPtr CkXmlDSigGenU_CreateXmlDSigSbAsyncW(System.IntPtr objHandle, System.IntPtr sbXml);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_SetHmacKeyW")]
		private static extern int CkXmlDSigGenU_SetHmacKeyW(System.IntPtr objHandle, string key, string encoding);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_SetHttpObjW")]
		private static extern void CkXmlDSigGenU_SetHttpObjW(System.IntPtr objHandle, System.IntPtr http);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_SetPrivateKeyW")]
		private static extern int CkXmlDSigGenU_SetPrivateKeyW(System.IntPtr objHandle, System.IntPtr privKey);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_SetRefIdAttrW")]
		private static extern int CkXmlDSigGenU_SetRefIdAttrW(System.IntPtr objHandle, string uri_or_id, string value);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_SetTsaW")]
		private static extern int CkXmlDSigGenU_SetTsaW(System.IntPtr objHandle, System.IntPtr json);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_SetX509CertW")]
		private static extern int CkXmlDSigGenU_SetX509CertW(System.IntPtr objHandle, System.IntPtr cert, int usePrivateKey);

		/// <summary>
		/// The delegate parameter is marshaled as an unmanaged function pointer. It stays callable
		/// only while the corresponding m_...Cb field keeps the delegate alive.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_setFnAbortCheckW")]
		private static extern void CkXmlDSigGenU_setFnAbortCheckW(System.IntPtr objHandle, Chilkat.XmlDSigGen.AbortCheck delegateFn);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_setFnPercentDoneW")]
		private static extern void CkXmlDSigGenU_setFnPercentDoneW(System.IntPtr objHandle, Chilkat.XmlDSigGen.PercentDone delegateFn);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_setFnProgressInfoW")]
		private static extern void CkXmlDSigGenU_setFnProgressInfoW(System.IntPtr objHandle, Chilkat.XmlDSigGen.ProgressInfo delegateFn);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_setFnTaskIdCompletedW")]
		private static extern void CkXmlDSigGenU_setFnTaskIdCompletedW(System.IntPtr objHandle, Chilkat.XmlDSigGen.TaskIdCompleted delegateFn);

		[System.Runtime.InteropServices.DllImport("chilkatDnNative", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="CkXmlDSigGenU_setFnTextDataW")]
		private static extern void CkXmlDSigGenU_setFnTextDataW(System.IntPtr objHandle, Chilkat.XmlDSigGen.TextData delegateFn);

		/// <summary>
		/// Creates a new native object owned by this wrapper.
		/// </summary>
		public XmlDSigGen()
		{
			// Any failure to create leaves m_pObj as whatever the native call returned, since it
			// is not checked here.
			m_pObj = CkXmlDSigGenU_Create2W(1);
			// Marks the handle for release by disposeUnmanaged or the finalizer.
			m_needDisposal = true;
		}

		/// <summary>
		/// Adopts a handle produced elsewhere, for example one returned by another native call, and
		/// takes ownership of it. The same handle must not be wrapped twice or released elsewhere,
		/// or it would be disposed more than once.
		/// </summary>
		public XmlDSigGen(System.IntPtr p)
		{
			m_pObj = p;
			// Ownership is taken unconditionally, even if p is IntPtr.Zero.
			m_needDisposal = true;
			// Runs after m_pObj is assigned, so the setup call receives the adopted handle.
			CkXmlDSigGenU_setupReturnedObjCb(m_pObj);
		}

		/// <summary>
		/// Releases the native object once. A second call, from the finalizer after an earlier
		/// explicit dispose or from repeated disposal, finds m_needDisposal false and does nothing.
		/// </summary>
		protected override void disposeUnmanaged() 
		{
			if (m_needDisposal) {
				// Cleared before the native call, so a re-entrant or later call cannot release the
				// same handle again.
				m_needDisposal = false;
				// The handle is copied to a local and m_pObj is zeroed before DisposeW. Any member
				// used afterwards then sees IntPtr.Zero instead of a pointer to freed native
				// memory.
				IntPtr tmp = m_pObj;
				m_pObj = System.IntPtr.Zero;
				CkXmlDSigGenU_DisposeW(tmp);
			}
		}
		
		/// <summary>
		/// Finalizer safety net for instances that were never disposed explicitly. It does nothing
		/// if disposal already happened.
		/// </summary>
		~XmlDSigGen()
		{
			disposeUnmanaged();
		}

		/// <summary>
		/// Returns the raw native handle so other wrappers can pass this object to their own
		/// imports. After disposal it returns IntPtr.Zero. The caller does not gain ownership.
		/// </summary>
		public System.IntPtr getImpl()
		{
			return m_pObj;
		}


		// ----------------------------------------
		// Callback support.
		// ----------------------------------------
		/// <summary>
		/// The callback function/method must have this exact delegate signature.
		/// </summary>
		public delegate void AbortCheck([MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] out bool abort);
		/// <summary>
		/// The callback function/method must have this exact delegate signature.
		/// </summary>
		public delegate void PercentDone([MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int pctDone, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)] out bool abort);
		/// <summary>
		/// The callback function/method must have this exact delegate signature.
		/// </summary>
		public delegate void ProgressInfo([MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string name, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string value);
		/// <summary>
		/// The callback function/method must have this exact delegate signature.
		/// </summary>
		public delegate void TaskIdCompleted(int taskId);
		/// <summary>
		/// The callback function/method must have this exact delegate signature.
		/// </summary>
		public delegate void TextData([MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string data);

		/// <summary>
		/// AbortCheck callback function/method registration.
		/// Set to null to disable.
		/// </summary>
		public void setAbortCheckCb(AbortCheck callbackObj) {
			// The delegate is stored before it is registered, so it is already rooted when native
			// code first receives the pointer. Passing null stores null and registers null. The
			// same order holds for the four registrations below.
			m_abortCheckCb = callbackObj;
			CkXmlDSigGenU_setFnAbortCheckW(m_pObj, callbackObj);
		}
		/// <summary>
		/// PercentDone callback function/method registration.
		/// Set to null to disable.
		/// </summary>
		public void setPercentDoneCb(PercentDone callbackObj) {
			// Same pattern as the abort-check registration: root the delegate in its field, then
			// hand it to native code.
			m_percentDoneCb = callbackObj;
			CkXmlDSigGenU_setFnPercentDoneW(m_pObj, callbackObj);
		}
		/// <summary>
		/// ProgressInfo callback function/method registration.
		/// Set to null to disable.
		/// </summary>
		public void setProgressInfoCb(ProgressInfo callbackObj) {
			// Registers the name/value progress delegate. Both strings arrive as LPWStr, as
			// declared on the delegate.
			m_progressInfoCb = callbackObj;
			CkXmlDSigGenU_setFnProgressInfoW(m_pObj, callbackObj);
		}
		/// <summary>
		/// TaskIdCompleted callback function/method registration.
		/// Set to null to disable.
		/// </summary>
		public void setTaskIdCompletedCb(TaskIdCompleted callbackObj) {
			// Registers the delegate that receives a task id as an int.
			m_taskIdCompletedCb = callbackObj;
			CkXmlDSigGenU_setFnTaskIdCompletedW(m_pObj, callbackObj);
		}
		/// <summary>
		/// TextData callback function/method registration.
		/// Set to null to disable.
		/// </summary>
		public void setTextDataCb(TextData callbackObj) {
			// Registers the text delegate, whose single argument is marshaled as LPWStr.
			m_textDataCb = callbackObj;
			CkXmlDSigGenU_setFnTextDataW(m_pObj, callbackObj);
		}

		/// <summary>
		/// Each string property reads by converting the returned native pointer with ckFromUni. It
		/// writes by passing the managed string directly, marshaled as UTF-16. The properties below
		/// repeat this shape with different entry points.
		/// </summary>
		public System.String Behaviors {
			get { return ckFromUni(CkXmlDSigGenU_behaviorsW(m_pObj)); }
			set { CkXmlDSigGenU_putBehaviorsW(m_pObj, value); }
		}

		public System.String CustomKeyInfoXml {
			get { return ckFromUni(CkXmlDSigGenU_customKeyInfoXmlW(m_pObj)); }
			set { CkXmlDSigGenU_putCustomKeyInfoXmlW(m_pObj, value); }
		}

		public System.String DebugLogFilePath {
			get { return ckFromUni(CkXmlDSigGenU_debugLogFilePathW(m_pObj)); }
			set { CkXmlDSigGenU_putDebugLogFilePathW(m_pObj, value); }
		}

		public System.String IncNamespacePrefix {
			get { return ckFromUni(CkXmlDSigGenU_incNamespacePrefixW(m_pObj)); }
			set { CkXmlDSigGenU_putIncNamespacePrefixW(m_pObj, value); }
		}

		public System.String IncNamespaceUri {
			get { return ckFromUni(CkXmlDSigGenU_incNamespaceUriW(m_pObj)); }
			set { CkXmlDSigGenU_putIncNamespaceUriW(m_pObj, value); }
		}

		public System.String KeyInfoId {
			get { return ckFromUni(CkXmlDSigGenU_keyInfoIdW(m_pObj)); }
			set { CkXmlDSigGenU_putKeyInfoIdW(m_pObj, value); }
		}

		public System.String KeyInfoKeyName {
			get { return ckFromUni(CkXmlDSigGenU_keyInfoKeyNameW(m_pObj)); }
			set { CkXmlDSigGenU_putKeyInfoKeyNameW(m_pObj, value); }
		}

		public System.String KeyInfoType {
			get { return ckFromUni(CkXmlDSigGenU_keyInfoTypeW(m_pObj)); }
			set { CkXmlDSigGenU_putKeyInfoTypeW(m_pObj, value); }
		}

		/// <summary>
		/// Read-only, like the other two error properties. They only report what the native object
		/// holds and cannot be reset from here.
		/// </summary>
		public System.String LastErrorHtml {
			get { return ckFromUni(CkXmlDSigGenU_lastErrorHtmlW(m_pObj)); }
		}

		public System.String LastErrorText {
			get { return ckFromUni(CkXmlDSigGenU_lastErrorTextW(m_pObj)); }
		}

		public System.String LastErrorXml {
			get { return ckFromUni(CkXmlDSigGenU_lastErrorXmlW(m_pObj)); }
		}

		/// <summary>
		/// Settable as well as readable, so callers can reset the flag before a call. For example,
		/// setting false sends 0, and a later native result of 1 reads back as true.
		/// </summary>
		public bool LastMethodSuccess {
			get { return CkXmlDSigGenU_getLastMethodSuccessW(m_pObj) != 0; }
			set { CkXmlDSigGenU_putLastMethodSuccessW(m_pObj, value ? 1 : 0); }
		}

		public System.String SigId {
			get { return ckFromUni(CkXmlDSigGenU_sigIdW(m_pObj)); }
			set { CkXmlDSigGenU_putSigIdW(m_pObj, value); }
		}

		/// <summary>
		/// The location string is passed through as is, with no parsing on the managed side.
		/// SigLocationIdx and SigLocationMod below are separate integer settings.
		/// </summary>
		public System.String SigLocation {
			get { return ckFromUni(CkXmlDSigGenU_sigLocationW(m_pObj)); }
			set { CkXmlDSigGenU_putSigLocationW(m_pObj, value); }
		}

		/// <summary>
		/// Stored and returned as a plain int. Negative or large values reach native code
		/// unchanged.
		/// </summary>
		public int SigLocationIdx {
			get { return CkXmlDSigGenU_getSigLocationIdxW(m_pObj); }
			set { CkXmlDSigGenU_putSigLocationIdxW(m_pObj, value); }
		}

		/// <summary>
		/// Same pass-through as SigLocationIdx, with no managed validation of the value.
		/// </summary>
		public int SigLocationMod {
			get { return CkXmlDSigGenU_getSigLocationModW(m_pObj); }
			set { CkXmlDSigGenU_putSigLocationModW(m_pObj, value); }
		}

		public System.String SigNamespacePrefix {
			get { return ckFromUni(CkXmlDSigGenU_sigNamespacePrefixW(m_pObj)); }
			set { CkXmlDSigGenU_putSigNamespacePrefixW(m_pObj, value); }
		}

		public System.String SigNamespaceUri {
			get { return ckFromUni(CkXmlDSigGenU_sigNamespaceUriW(m_pObj)); }
			set { CkXmlDSigGenU_putSigNamespaceUriW(m_pObj, value); }
		}

		public System.String SignedInfoCanonAlg {
			get { return ckFromUni(CkXmlDSigGenU_signedInfoCanonAlgW(m_pObj)); }
			set { CkXmlDSigGenU_putSignedInfoCanonAlgW(m_pObj, value); }
		}

		public System.String SignedInfoDigestMethod {
			get { return ckFromUni(CkXmlDSigGenU_signedInfoDigestMethodW(m_pObj)); }
			set { CkXmlDSigGenU_putSignedInfoDigestMethodW(m_pObj, value); }
		}

		public System.String SignedInfoId {
			get { return ckFromUni(CkXmlDSigGenU_signedInfoIdW(m_pObj)); }
			set { CkXmlDSigGenU_putSignedInfoIdW(m_pObj, value); }
		}

		public System.String SignedInfoPrefixList {
			get { return ckFromUni(CkXmlDSigGenU_signedInfoPrefixListW(m_pObj)); }
			set { CkXmlDSigGenU_putSignedInfoPrefixListW(m_pObj, value); }
		}

		public System.String SigningAlg {
			get { return ckFromUni(CkXmlDSigGenU_signingAlgW(m_pObj)); }
			set { CkXmlDSigGenU_putSigningAlgW(m_pObj, value); }
		}

		public System.String SigValueId {
			get { return ckFromUni(CkXmlDSigGenU_sigValueIdW(m_pObj)); }
			set { CkXmlDSigGenU_putSigValueIdW(m_pObj, value); }
		}

		public System.String UncommonOptions {
			get { return ckFromUni(CkXmlDSigGenU_uncommonOptionsW(m_pObj)); }
			set { CkXmlDSigGenU_putUncommonOptionsW(m_pObj, value); }
		}

		/// <summary>
		/// Converted through int like LastMethodSuccess: true is sent as 1, and any non-zero native
		/// value reads as true.
		/// </summary>
		public bool VerboseLogging {
			get { return CkXmlDSigGenU_getVerboseLoggingW(m_pObj) != 0; }
			set { CkXmlDSigGenU_putVerboseLoggingW(m_pObj, value ? 1 : 0); }
		}

		/// <summary>
		/// Read-only. It just converts the pointer the native getter returns.
		/// </summary>
		public System.String Version {
			get { return ckFromUni(CkXmlDSigGenU_versionW(m_pObj)); }
		}

		public System.String X509Type {
			get { return ckFromUni(CkXmlDSigGenU_x509TypeW(m_pObj)); }
			set { CkXmlDSigGenU_putX509TypeW(m_pObj, value); }
		}

		/// <summary>
		/// Passes content as its native handle, or IntPtr.Zero when null, along with the four
		/// strings. It returns true only when the native result is non-zero. Because getImpl is
		/// called on it, StringBuilder here is the namespace's own wrapper type, not
		/// System.Text.StringBuilder, which has no such method.
		/// </summary>
		public bool AddEnvelopedRef(System.String id, StringBuilder content, System.String digestMethod, System.String canonMethod, System.String refType) {
			return CkXmlDSigGenU_AddEnvelopedRefW(m_pObj, id, (content == null) ? System.IntPtr.Zero : content.getImpl(), digestMethod, canonMethod, refType) != 0;
		}

		/// <summary>
		/// Same shape as AddEnvelopedRef, but content is a BinData handle and there is no
		/// canonicalization argument.
		/// </summary>
		public bool AddExternalBinaryRef(System.String uri, Chilkat.BinData content, System.String digestMethod, System.String refType) {
			return CkXmlDSigGenU_AddExternalBinaryRefW(m_pObj, uri, (content == null) ? System.IntPtr.Zero : content.getImpl(), digestMethod, refType) != 0;
		}

		/// <summary>
		/// Passes only strings, so localFilePath goes to native code as text. Any file access
		/// happens there.
		/// </summary>
		public bool AddExternalFileRef(System.String uri, System.String localFilePath, System.String digestMethod, System.String refType) {
			return CkXmlDSigGenU_AddExternalFileRefW(m_pObj, uri, localFilePath, digestMethod, refType) != 0;
		}

		/// <summary>
		/// includeBom is converted to 1 or 0 before the call, and a null content is sent as
		/// IntPtr.Zero.
		/// </summary>
		public bool AddExternalTextRef(System.String uri, StringBuilder content, System.String charset, bool includeBom, System.String digestMethod, System.String refType) {
			return CkXmlDSigGenU_AddExternalTextRefW(m_pObj, uri, (content == null) ? System.IntPtr.Zero : content.getImpl(), charset, includeBom ? 1 : 0, digestMethod, refType) != 0;
		}

		/// <summary>
		/// Like AddEnvelopedRef, but keyed by uri instead of id. The content handle may be zero
		/// when content is null.
		/// </summary>
		public bool AddExternalXmlRef(System.String uri, StringBuilder content, System.String digestMethod, System.String canonMethod, System.String refType) {
			return CkXmlDSigGenU_AddExternalXmlRefW(m_pObj, uri, (content == null) ? System.IntPtr.Zero : content.getImpl(), digestMethod, canonMethod, refType) != 0;
		}

		/// <summary>
		/// All four arguments are plain strings, and null strings are marshaled as null pointers.
		/// The result is the native success flag converted to bool.
		/// </summary>
		public bool AddObject(System.String id, System.String content, System.String mimeType, System.String encoding) {
			return CkXmlDSigGenU_AddObjectW(m_pObj, id, content, mimeType, encoding) != 0;
		}

		/// <summary>
		/// String-only variant: canonicalization and prefix list are given as text, unlike
		/// AddObjectRef2, which takes an Xml object.
		/// </summary>
		public bool AddObjectRef(System.String id, System.String digestMethod, System.String canonMethod, System.String prefixList, System.String refType) {
			return CkXmlDSigGenU_AddObjectRefW(m_pObj, id, digestMethod, canonMethod, prefixList, refType) != 0;
		}

		/// <summary>
		/// Passes transforms as an Xml handle, or IntPtr.Zero when null, in place of the
		/// canonMethod and prefixList strings of AddObjectRef.
		/// </summary>
		public bool AddObjectRef2(System.String id, System.String digestMethod, Chilkat.Xml transforms, System.String refType) {
			return CkXmlDSigGenU_AddObjectRef2W(m_pObj, id, digestMethod, (transforms == null) ? System.IntPtr.Zero : transforms.getImpl(), refType) != 0;
		}

		/// <summary>
		/// Same argument layout as AddObjectRef, but forwards to the same-document entry point.
		/// </summary>
		public bool AddSameDocRef(System.String id, System.String digestMethod, System.String canonMethod, System.String prefixList, System.String refType) {
			return CkXmlDSigGenU_AddSameDocRefW(m_pObj, id, digestMethod, canonMethod, prefixList, refType) != 0;
		}

		/// <summary>
		/// Xml-handle counterpart of AddSameDocRef, with the same null-to-zero mapping for
		/// transforms.
		/// </summary>
		public bool AddSameDocRef2(System.String id, System.String digestMethod, Chilkat.Xml transforms, System.String refType) {
			return CkXmlDSigGenU_AddSameDocRef2W(m_pObj, id, digestMethod, (transforms == null) ? System.IntPtr.Zero : transforms.getImpl(), refType) != 0;
		}

		/// <summary>
		/// Forwards both strings and returns the native success flag. Nothing is recorded on the
		/// managed side.
		/// </summary>
		public bool AddSignatureNamespace(System.String nsPrefix, System.String nsUri) {
			return CkXmlDSigGenU_AddSignatureNamespaceW(m_pObj, nsPrefix, nsUri) != 0;
		}

		/// <summary>
		/// Sends sbXml as a handle, or zero when null, and converts the returned native string
		/// pointer with ckFromUni.
		/// </summary>
		public System.String ConstructSignedInfo(StringBuilder sbXml) {
			System.IntPtr ptr0 = CkXmlDSigGenU_constructSignedInfoW(m_pObj, (sbXml == null) ? System.IntPtr.Zero : sbXml.getImpl());
			return ckFromUni(ptr0);
		}

		/// <summary>
		/// Synchronous form: inXml goes in as a string, and the result comes back as a native
		/// string pointer converted by ckFromUni.
		/// </summary>
		public System.String CreateXmlDSig(System.String inXml) {
			System.IntPtr ptr0 = CkXmlDSigGenU_createXmlDSigW(m_pObj, inXml);
			return ckFromUni(ptr0);
		}

		/// <summary>
		/// Does not run the work itself. It wraps the native task handle in a Task, or returns null
		/// when the native call gives back IntPtr.Zero, so callers must check for null before using
		/// the result.
		/// </summary>
		public Task CreateXmlDSigAsync(System.String inXml) {
			System.IntPtr ptr0 = CkXmlDSigGenU_CreateXmlDSigAsyncW(m_pObj, inXml);
			if (ptr0 == System.IntPtr.Zero) {
				return null;
			}
			return new Task(ptr0);
		}

		/// <summary>
		/// Result is only the success flag. Unlike CreateXmlDSig, no string is returned through
		/// this method.
		/// </summary>
		public bool CreateXmlDSigSb(StringBuilder sbXml) {
			return CkXmlDSigGenU_CreateXmlDSigSbW(m_pObj, (sbXml == null) ? System.IntPtr.Zero : sbXml.getImpl()) != 0;
		}

		/// <summary>
		/// Same null-on-zero rule as CreateXmlDSigAsync, with sbXml sent as a handle or zero.
		/// </summary>
		public Task CreateXmlDSigSbAsync(StringBuilder sbXml) {
			System.IntPtr ptr0 = CkXmlDSigGenU_CreateXmlDSigSbAsyncW(m_pObj, (sbXml == null) ? System.IntPtr.Zero : sbXml.getImpl());
			if (ptr0 == System.IntPtr.Zero) {
				return null;
			}
			return new Task(ptr0);
		}

		/// <summary>
		/// Both the key and its encoding name are passed as strings. The managed side does not
		/// decode the key.
		/// </summary>
		public bool SetHmacKey(System.String key, System.String encoding) {
			return CkXmlDSigGenU_SetHmacKeyW(m_pObj, key, encoding) != 0;
		}

		/// <summary>
		/// Returns nothing, so a failure here can only be seen through the native object's own
		/// state, not a return value.
		/// </summary>
		public void SetHttpObj(Chilkat.Http http) {
			CkXmlDSigGenU_SetHttpObjW(m_pObj, (http == null) ? System.IntPtr.Zero : http.getImpl());
		}

		/// <summary>
		/// A null key is sent as IntPtr.Zero. The boolean result mirrors the native int flag.
		/// </summary>
		public bool SetPrivateKey(Chilkat.PrivateKey privKey) {
			return CkXmlDSigGenU_SetPrivateKeyW(m_pObj, (privKey == null) ? System.IntPtr.Zero : privKey.getImpl()) != 0;
		}

		/// <summary>
		/// Both arguments are forwarded as strings, with no managed lookup of the referenced item.
		/// </summary>
		public bool SetRefIdAttr(System.String uri_or_id, System.String value) {
			return CkXmlDSigGenU_SetRefIdAttrW(m_pObj, uri_or_id, value) != 0;
		}

		/// <summary>
		/// Passes the JsonObject's native handle, or zero when null, and returns the native success
		/// flag.
		/// </summary>
		public bool SetTsa(Chilkat.JsonObject json) {
			return CkXmlDSigGenU_SetTsaW(m_pObj, (json == null) ? System.IntPtr.Zero : json.getImpl()) != 0;
		}

		/// <summary>
		/// usePrivateKey is sent as 1 or 0, and a null cert as IntPtr.Zero. It returns true only
		/// for a non-zero native result.
		/// </summary>
		public bool SetX509Cert(Chilkat.Cert cert, bool usePrivateKey) {
			return CkXmlDSigGenU_SetX509CertW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl(), usePrivateKey ? 1 : 0) != 0;
		}
	}
}
#pragma warning restore 1591
