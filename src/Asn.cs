using System;
using System.Runtime.InteropServices;

namespace Chilkat {

	/// <summary>
	/// CLR Wrapper class for Chilkat Asn
	/// </summary>
	public class Asn : Chilkat.CkObject {

		/// <summary>
		/// Starts true for both owned-new and wrapped handles; disposeUnmanaged clears it first so
		/// the native dispose runs at most once, whether reached through Dispose or the finalizer.
		/// </summary>
		private bool m_needDisposal;
		/// <summary>
		/// Native handle for this wrapper; set to IntPtr.Zero after disposal, so any member called
		/// afterwards passes a zero handle to the native library.
		/// </summary>
		private IntPtr m_pObj;

		/// <summary>
		/// Every import is resolved from the same native module by name; strings are marshalled as
		/// UTF-16 and native booleans come back as int, nonzero meaning true.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAsnU_CreateW();
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkAsnU_DisposeW(IntPtr handle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_getBoolValueW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkAsnU_putBoolValueW(IntPtr objHandle, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_getConstructedW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAsnU_contentStrW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkAsnU_putContentStrW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] String newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAsnU_debugLogFilePathW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkAsnU_putDebugLogFilePathW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] String newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_getIntValueW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkAsnU_putIntValueW(IntPtr objHandle, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAsnU_lastErrorHtmlW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAsnU_lastErrorTextW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAsnU_lastErrorXmlW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_getLastMethodSuccessW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkAsnU_putLastMethodSuccessW(IntPtr objHandle, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_getNumSubItemsW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAsnU_tagW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_getTagValueW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_getVerboseLoggingW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkAsnU_putVerboseLoggingW(IntPtr objHandle, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAsnU_versionW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_AppendBigIntW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] String encodedBytes, [MarshalAs(UnmanagedType.LPWStr)] String encoding);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_AppendBitsW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] String encodedBytes, [MarshalAs(UnmanagedType.LPWStr)] String encoding);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_AppendBoolW(IntPtr objHandle, int value);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_AppendContextConstructedW(IntPtr objHandle, int tag);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_AppendContextPrimitiveW(IntPtr objHandle, int tag, [MarshalAs(UnmanagedType.LPWStr)] String encodedBytes, [MarshalAs(UnmanagedType.LPWStr)] String encoding);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_AppendIntW(IntPtr objHandle, int value);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_AppendNullW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_AppendOctetsW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] String encodedBytes, [MarshalAs(UnmanagedType.LPWStr)] String encoding);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_AppendOidW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] String oid);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_AppendSequenceW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_AppendSequence2W(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAsnU_AppendSequenceRW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_AppendSetW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_AppendSet2W(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAsnU_AppendSetRW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_AppendStringW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] String strType, [MarshalAs(UnmanagedType.LPWStr)] String value);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_AppendTimeW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] String timeFormat, [MarshalAs(UnmanagedType.LPWStr)] String dateTimeStr);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAsnU_asnToXmlW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_DeleteSubItemW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_GetBinaryDerW(IntPtr objHandle, IntPtr outBytes);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAsnU_getEncodedContentW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] String encoding);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAsnU_getEncodedDerW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] String encoding);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAsnU_GetLastSubItemW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkAsnU_GetSubItemW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_LoadAsnXmlW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] String xmlStr);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_LoadBdW(IntPtr objHandle, IntPtr bd);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_LoadBinaryW(IntPtr objHandle, IntPtr derBytes);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_LoadBinaryFileW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] String path);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_LoadEncodedW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] String asnContent, [MarshalAs(UnmanagedType.LPWStr)] String encoding);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_SetEncodedContentW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] String encodedBytes, [MarshalAs(UnmanagedType.LPWStr)] String encoding);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_WriteBdW(IntPtr objHandle, IntPtr bd);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkAsnU_WriteBinaryDerW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] String path);


		/// <summary>
		/// Default constructor
		/// </summary>
		public Asn()
		{
			// The handle is not checked here; if native creation fails, m_pObj stays IntPtr.Zero
			// and later calls pass that zero handle on.
			m_pObj = CkAsnU_CreateW();
			m_needDisposal = true;
		}

		/// <summary>
		/// Used internally.
		/// </summary>
		public Asn(IntPtr pObj)
		{
			m_pObj = pObj;
			// A wrapped handle is treated as owned, so each Asn built from one (sub-items,
			// appended sequences and sets) must be disposed on its own; disposing the parent does
			// not touch these wrappers.
			m_needDisposal = true;
		}

		/// <summary>
		/// Disposes of the underlying C++ object.
		/// </summary>
		protected override void disposeUnmanaged()
		{
			// Clearing the flag and the field before the native call keeps a second call, such as
			// the finalizer after Dispose, from freeing the same handle twice.
			if (m_needDisposal) {
				m_needDisposal = false;
				IntPtr h = m_pObj;
				m_pObj = IntPtr.Zero;
				CkAsnU_DisposeW(h);
			}
		}

		/// <summary>
		/// Finalization destructor.
		/// </summary>
		~Asn()
		{
			// Runs on the finalizer thread when Dispose was not called; the flag check inside
			// makes it a no-op after an explicit Dispose.
			this.disposeUnmanaged();
		}

		/// <summary>
		/// Used internally to access the underlying native Chilkat object.
		/// </summary>
		public IntPtr getImpl()
		{
			// Returns the raw handle without any ownership transfer; after disposal this is
			// IntPtr.Zero, and the caller must not free it.
			return m_pObj;
		}

		/// <summary>
		/// BoolValue property (Read/Write)
		/// </summary>
		public bool BoolValue {
			// Any nonzero native result maps to true, so only 0 reads as false.
			get { return (CkAsnU_getBoolValueW(m_pObj) != 0); }
			set { CkAsnU_putBoolValueW(m_pObj, (value == true) ? 1 : 0); }
		}


		/// <summary>
		/// Constructed property (Read-Only)
		/// </summary>
		public bool Constructed {
			get { return (CkAsnU_getConstructedW(m_pObj) != 0); }
		}


		/// <summary>
		/// ContentStr property (Read/Write)
		/// </summary>
		public String ContentStr {
			// The native call returns a pointer to UTF-16 text that ckFromUni turns into a managed
			// string; the same pattern serves every string getter here.
			get { return ckFromUni(CkAsnU_contentStrW(m_pObj)); }
			set { CkAsnU_putContentStrW(m_pObj, value); }
		}


		/// <summary>
		/// DebugLogFilePath property (Read/Write)
		/// </summary>
		public String DebugLogFilePath {
			get { return ckFromUni(CkAsnU_debugLogFilePathW(m_pObj)); }
			set { CkAsnU_putDebugLogFilePathW(m_pObj, value); }
		}


		/// <summary>
		/// IntValue property (Read/Write)
		/// </summary>
		public int IntValue {
			get { return CkAsnU_getIntValueW(m_pObj); }
			set { CkAsnU_putIntValueW(m_pObj, value); }
		}


		/// <summary>
		/// LastErrorHtml property (Read-Only)
		/// </summary>
		public String LastErrorHtml {
			get { return ckFromUni(CkAsnU_lastErrorHtmlW(m_pObj)); }
		}


		/// <summary>
		/// LastErrorText property (Read-Only)
		/// </summary>
		public String LastErrorText {
			get { return ckFromUni(CkAsnU_lastErrorTextW(m_pObj)); }
		}


		/// <summary>
		/// LastErrorXml property (Read-Only)
		/// </summary>
		public String LastErrorXml {
			get { return ckFromUni(CkAsnU_lastErrorXmlW(m_pObj)); }
		}


		/// <summary>
		/// LastMethodSuccess property (Read/Write)
		/// </summary>
		public bool LastMethodSuccess {
			// This flag reflects the outcome of the most recent method on this object; for methods
			// returning an object, a null result is the only failure sign the wrapper itself
			// gives.
			get { return (CkAsnU_getLastMethodSuccessW(m_pObj) != 0); }
			set { CkAsnU_putLastMethodSuccessW(m_pObj, (value == true) ? 1 : 0); }
		}


		/// <summary>
		/// NumSubItems property (Read-Only)
		/// </summary>
		public int NumSubItems {
			get { return CkAsnU_getNumSubItemsW(m_pObj); }
		}


		/// <summary>
		/// Tag property (Read-Only)
		/// </summary>
		public String Tag {
			get { return ckFromUni(CkAsnU_tagW(m_pObj)); }
		}


		/// <summary>
		/// TagValue property (Read-Only)
		/// </summary>
		public int TagValue {
			get { return CkAsnU_getTagValueW(m_pObj); }
		}


		/// <summary>
		/// VerboseLogging property (Read/Write)
		/// </summary>
		public bool VerboseLogging {
			get { return (CkAsnU_getVerboseLoggingW(m_pObj) != 0); }
			set { CkAsnU_putVerboseLoggingW(m_pObj, (value == true) ? 1 : 0); }
		}


		/// <summary>
		/// Version property (Read-Only)
		/// </summary>
		public String Version {
			get { return ckFromUni(CkAsnU_versionW(m_pObj)); }
		}

		/// <summary>
		/// Appends an arbitrary-length integer. In an ASN.1 declaration, arbitrary length integers
		/// are indicated by lines containing:  INTEGER -- Arbitrary size\n
		/// </summary>
		public bool AppendBigInt(String encodedBytes, String encoding)
		{
			// encoding names how encodedBytes is written as text, for example "base64" or "hex",
			// so the same byte content can arrive in different text forms.
			return (CkAsnU_AppendBigIntW(m_pObj, encodedBytes, encoding) != 0);
		}

		/// <summary>
		/// Append raw data bytes tagged as type BIT STRING. In an ASN.1 declaration, a BIT STRING
		/// is indicated with the type keyword BIT STRING. AppendBits correctly determines the
		/// value to be placed within the TAG_BIT_STRING header. Its value is equal to the number
		/// of data bytes + 1, unless the number of bytes is 0, in which case the value is also
		/// 0.
		/// </summary>
		public bool AppendBits(String encodedBytes, String encoding)
		{
			return (CkAsnU_AppendBitsW(m_pObj, encodedBytes, encoding) != 0);
		}

		/// <summary>
		/// Append a new child item of type BOOL having the given value.
		/// </summary>
		public bool AppendBool(bool value)
		{
			return (CkAsnU_AppendBoolW(m_pObj, (value == true) ? 1 : 0) != 0);
		}

		/// <summary>
		/// ContextConstructed appends a new constructed context node with the given tag number
		/// to the bottom of the tree. The node will not have any children and can later have
		/// children if other objects are appended to the structure.
		/// 
		/// The next node appended with the AppendXXXXX methods (such as AppendInt, etc.), or
		/// AppendSequenceR or AppendSetR will be added as a child of this node and not to the
		/// bottom of the tree.
		/// 
		/// The primary use of this method is to create context nodes in CMS structures, most
		/// often for the signed attributes.
		/// 
		/// </summary>
		public bool AppendContextConstructed(int tag)
		{
			// After this call, following Append calls nest under the new context node rather than
			// at the bottom of the tree, so the order of appends decides the structure.
			return (CkAsnU_AppendContextConstructedW(m_pObj, tag) != 0);
		}

		/// <summary>
		/// Appends a new primitive context node with the given tag number to the bottom of
		/// the tree. The node will have the specified raw bytes and tag value in its
		/// parentheses. The next node appended with the AppendXXXXX methods (such as
		/// AppendInt, etc.), or AppendSequenceR or AppendSetR will be placed at the bottom of
		/// the tree and not added as a child of this node.
		/// 
		/// </summary>
		public bool AppendContextPrimitive(int tag, String encodedBytes, String encoding)
		{
			// Unlike AppendContextConstructed, this does not redirect later appends; the next item
			// goes to the bottom of the tree again.
			return (CkAsnU_AppendContextPrimitiveW(m_pObj, tag, encodedBytes, encoding) != 0);
		}

		/// <summary>
		/// Append a new child item of type INTEGER having the given value.
		/// </summary>
		public bool AppendInt(int value)
		{
			return (CkAsnU_AppendIntW(m_pObj, value) != 0);
		}

		/// <summary>
		/// Append a new child item of type NULL.
		/// </summary>
		public bool AppendNull()
		{
			return (CkAsnU_AppendNullW(m_pObj) != 0);
		}

		/// <summary>
		/// Append raw data bytes tagged as type OCTET STRING. In an ASN.1 declaration, an OCTET
		/// STRING is indicated with the type keyword OCTET STRING.
		/// </summary>
		public bool AppendOctets(String encodedBytes, String encoding)
		{
			return (CkAsnU_AppendOctetsW(m_pObj, encodedBytes, encoding) != 0);
		}

		/// <summary>
		/// Append a new child item of type OID (Object ID) having the given value.
		/// </summary>
		public bool AppendOid(String oid)
		{
			return (CkAsnU_AppendOidW(m_pObj, oid) != 0);
		}

		/// <summary>
		/// Append a new child of type Sequence containing no children.
		/// </summary>
		public bool AppendSequence()
		{
			return (CkAsnU_AppendSequenceW(m_pObj) != 0);
		}

		/// <summary>
		/// Append a new child of type Sequence containing no children. Uses a 2 byte length.
		/// </summary>
		public bool AppendSequence2()
		{
			// The 2-byte length form gives a different DER byte layout than AppendSequence, so
			// swapping one for the other changes the encoded output.
			return (CkAsnU_AppendSequence2W(m_pObj) != 0);
		}

		/// <summary>
		/// Make sure to call Dispose on the returned object to prevent resource leaks.
		/// </summary>
		public Asn AppendSequenceR()
		{
			// Returns a new wrapper around the appended node; a zero handle from the native side
			// means the append failed and is reported as null.
			IntPtr tmp_pObj = CkAsnU_AppendSequenceRW(m_pObj);
			if (tmp_pObj == IntPtr.Zero) {
				return null;
			}

			// Each call yields a distinct wrapper that owns its handle, so callers must dispose
			// every one returned, as the summary asks.
			return new Asn(tmp_pObj);
		}

		/// <summary>
		/// Append a new child of type Set containing no children.
		/// </summary>
		public bool AppendSet()
		{
			return (CkAsnU_AppendSetW(m_pObj) != 0);
		}

		/// <summary>
		/// Append a new child of type Set containing no children. Uses a 2 byte length.
		/// </summary>
		public bool AppendSet2()
		{
			return (CkAsnU_AppendSet2W(m_pObj) != 0);
		}

		/// <summary>
		/// Make sure to call Dispose on the returned object to prevent resource leaks.
		/// </summary>
		public Asn AppendSetR()
		{
			// Same ownership rule as AppendSequenceR: null on failure, otherwise a new wrapper the
			// caller disposes.
			IntPtr tmp_pObj = CkAsnU_AppendSetRW(m_pObj);
			if (tmp_pObj == IntPtr.Zero) {
				return null;
			}

			return new Asn(tmp_pObj);
		}

		/// <summary>
		/// Append a string of the specified type. Values for strType include: VISIBLE, BMP, GENERAL,
		/// IA5, PRINTABLE, TELETEX, UNIVERSAL, UTF8.
		/// </summary>
		public bool AppendString(String strType, String value)
		{
			return (CkAsnU_AppendStringW(m_pObj, strType, value) != 0);
		}

		/// <summary>
		/// Append a time, date, or date/time type. The timeFormat may be one of the following: 
		/// "UTCTime" – represent as UTCTime type "GeneralizedTime" – represent as GeneralizedTime
		/// type "yymmdd" – produce UTCTime type "yyyymmdd" – produce GeneralizedTime type "yymmddhhmmssZ"
		/// – produce UTCTime type "yyyymmddhhmmssZ" – produce GeneralizedTime type "yymmddhhmmss
		/// 0000" – produce UTCTime type "yyyymmddhhmmss 0000" – produce GeneralizedTime
		/// 
		/// </summary>
		public bool AppendTime(String timeFormat, String dateTimeStr)
		{
			// The timeFormat string picks both the parse pattern for dateTimeStr and whether
			// UTCTime or GeneralizedTime is written; two-digit year patterns give UTCTime,
			// four-digit ones GeneralizedTime.
			return (CkAsnU_AppendTimeW(m_pObj, timeFormat, dateTimeStr) != 0);
		}

		/// <summary>
		/// Outputs a diagnostic XML representation of the complete ASN.1 structure.
		/// </summary>
		public String AsnToXml()
		{
			IntPtr ptr = CkAsnU_asnToXmlW(m_pObj);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Deletes the Nth sub-item
		/// </summary>
		public bool DeleteSubItem(int index)
		{
			// index is passed through unchecked; whether it is out of range is decided natively
			// and shown only by the false return.
			return (CkAsnU_DeleteSubItemW(m_pObj, index) != 0);
		}

		/// <summary>
		/// Returns the DER representation of the object and its sub-items.
		/// </summary>
		public byte[] GetBinaryDer()
		{
			// A temporary native byte buffer receives the DER output and is freed once its
			// contents are copied into a managed array.
			IntPtr outBytes = newCkByteData();
			
			// The native success result is ignored, so a failed encode shows up only as whatever
			// the buffer then holds; check LastMethodSuccess to tell failure from content.
			CkAsnU_GetBinaryDerW(m_pObj, outBytes);
			byte[] byteArray = ckToBytes(outBytes);
			// Freed only after ckToBytes has copied the bytes; reordering these two lines would
			// read freed memory.
			disposeCkByteData(outBytes);

			return byteArray;
		}


		/// <summary>
		/// Binary to text encoding of the object's raw contents when in the encoded form. For
		/// example, when you load a DER (or automatically when LoadBd is called), the contents
		/// may remain in the binary form. Tagged objects become decoded upon the first use. For
		/// example, the call to get_Constructed, TagValue, NumSubItems, IntValue, etc. cause
		/// an implicit decode. Sometimes it is desirable to retain an encoded copy of a tagged
		/// object since it's possible to modify the object after it is decoded. If encoding
		/// = "base64", the content is returned in base64 encoding. If encoding = "hex",
		/// the content is returned in hexadecimal encoding.
		/// </summary>
		public String GetEncodedContent(String encoding)
		{
			IntPtr ptr = CkAsnU_getEncodedContentW(m_pObj, encoding);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Binary to text encoding of the object's raw contents when in the encoded form. Encoding
		/// modes include "base64", "hexadecimal", or "binary". To retrive encoded DER bytes if
		/// the object was loaded from DER, call with encoding equal to "base64", which is the
		/// "normal" way to get ASN.1 DER encoded bytes.
		/// </summary>
		public String GetEncodedDer(String encoding)
		{
			IntPtr ptr = CkAsnU_getEncodedDerW(m_pObj, encoding);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Returns an Asn object containing the last sub-item.
		/// 
		/// Make sure to call Dispose on the returned object to prevent resource leaks.
		/// </summary>
		public Asn GetLastSubItem()
		{
			// Null when there is no last sub-item to return, for example with no children;
			// otherwise the caller owns and must dispose the result.
			IntPtr tmp_pObj = CkAsnU_GetLastSubItemW(m_pObj);
			if (tmp_pObj == IntPtr.Zero) {
				return null;
			}

			return new Asn(tmp_pObj);
		}

		/// <summary>
		/// Returns an Asn object containing the Nth sub-item at the specified index.
		/// Make sure to call Dispose on the returned object to prevent resource leaks.
		/// </summary>
		public Asn GetSubItem(int index)
		{
			// index is not checked here; a zero native handle, as for an out-of-range index, comes
			// back as null.
			IntPtr tmp_pObj = CkAsnU_GetSubItemW(m_pObj, index);
			if (tmp_pObj == IntPtr.Zero) {
				return null;
			}

			return new Asn(tmp_pObj);
		}

		/// <summary>
		/// Loads an ASN tree from the XML string.
		/// </summary>
		public bool LoadAsnXml(String xmlStr)
		{
			return (CkAsnU_LoadAsnXmlW(m_pObj, xmlStr) != 0);
		}

		/// <summary>
		/// Loads the contents of bd.
		/// </summary>
		public bool LoadBd(BinData bd)
		{
		    // A null bd is not rejected here but sent as a zero handle, so the native load reports
		    // the failure through its false return.
		    IntPtr intPtr_bd = IntPtr.Zero;
            // The BinData keeps ownership of its handle; only the pointer is lent for the duration
            // of the call.
            if (object.ReferenceEquals(bd,null) == false) { intPtr_bd = bd.getImpl(); }

			return (CkAsnU_LoadBdW(m_pObj, intPtr_bd) != 0);
		}

		/// <summary>
		/// Loads the ASN.1 contents from a binary DER file.
		/// </summary>
		public bool LoadBinaryFile(String path)
		{
			return (CkAsnU_LoadBinaryFileW(m_pObj, path) != 0);
		}

		/// <summary>
		/// Loads the ASN.1 from encoded text.
		/// </summary>
		public bool LoadEncoded(String asnContent, String encoding)
		{
			return (CkAsnU_LoadEncodedW(m_pObj, asnContent, encoding) != 0);
		}

		/// <summary>
		/// Assigns the encoded content, preserving the tag and constructed properties.
		/// </summary>
		public bool SetEncodedContent(String encodedBytes, String encoding)
		{
			// Only the content is replaced; the tag and constructed flag stay as they were, so the
			// content must fit that existing tag.
			return (CkAsnU_SetEncodedContentW(m_pObj, encodedBytes, encoding) != 0);
		}

		/// <summary>
		/// Writes DER encoded bytes to a BinData.
		/// </summary>
		public bool WriteBd(BinData bd)
		{
		    // As in LoadBd, a null bd becomes a zero handle instead of an exception, and the false
		    // return reports the failure.
		    IntPtr intPtr_bd = IntPtr.Zero;
            if (object.ReferenceEquals(bd,null) == false) { intPtr_bd = bd.getImpl(); }

			return (CkAsnU_WriteBdW(m_pObj, intPtr_bd) != 0);
		}

		/// <summary>
		/// Writes DER encoded bytes to a binary file.
		/// </summary>
		public bool WriteBinaryDer(String path)
		{
			return (CkAsnU_WriteBinaryDerW(m_pObj, path) != 0);
		}
	}
}
