/*
 * Wraps a native email-bundle object held through an IntPtr handle and forwards each property and
 * method to an export of the chilkatDnNative library. Every wrapper passes m_pObj as the first
 * native argument, turns bool arguments into 1 or 0, and treats any nonzero native int result as
 * true. Returned string pointers are converted by ckFromUni. Email, JsonObject and Task arguments
 * are unwrapped with getImpl, with null sent as IntPtr.Zero, and returned object pointers come
 * back as new Email or StringArray wrappers, or null when the pointer is zero. The handle is
 * released at most once by disposeUnmanaged, which the finalizer also calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Chilkat
{
	/// <summary>
	/// CLASS: EmailBundle
	/// </summary>
	public class EmailBundle : CkObject
	{
		/// <summary>
		/// Set true by both constructors and cleared on the first disposeUnmanaged call, so the
		/// native dispose runs once even when explicit disposal and the finalizer both reach it.
		/// </summary>
		private bool m_needDisposal;

		/// <summary>
		/// Handle passed as the first argument to every extern call; disposeUnmanaged sets it to
		/// IntPtr.Zero, and any later call then sends zero to the native side.
		/// </summary>
		private IntPtr m_pObj;

		/// <summary>
		/// Each declaration binds a native export by name with CharSet.Unicode; string parameters
		/// marked LPWStr cross as UTF-16, and IntPtr string results are handed to ckFromUni by the
		/// wrappers below.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern IntPtr CkEmailBundleU_CreateW();
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern void CkEmailBundleU_DisposeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern IntPtr CkEmailBundleU_debugLogFilePathW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern void CkEmailBundleU_putDebugLogFilePathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newPropVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern IntPtr CkEmailBundleU_lastErrorHtmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern IntPtr CkEmailBundleU_lastErrorTextW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern IntPtr CkEmailBundleU_lastErrorXmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkEmailBundleU_getLastMethodSuccessW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern void CkEmailBundleU_putLastMethodSuccessW(IntPtr pObj, int newPropVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkEmailBundleU_getMessageCountW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkEmailBundleU_getVerboseLoggingW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern void CkEmailBundleU_putVerboseLoggingW(IntPtr pObj, int newPropVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern IntPtr CkEmailBundleU_versionW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkEmailBundleU_AddEmailW(IntPtr pObj, IntPtr email);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern void CkEmailBundleU_ClearW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkEmailBundleU_EmailAtW(IntPtr pObj, int index, IntPtr email);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern IntPtr CkEmailBundleU_FindByHeaderW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string headerFieldName, [MarshalAs(UnmanagedType.LPWStr)]string headerFieldValue);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkEmailBundleU_FindEmailW(IntPtr pObj, IntPtr json, IntPtr email);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern IntPtr CkEmailBundleU_GetEmailW(IntPtr pObj, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern IntPtr CkEmailBundleU_GetUidlsW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern IntPtr CkEmailBundleU_getXmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkEmailBundleU_LoadTaskResultW(IntPtr pObj, IntPtr task);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkEmailBundleU_LoadXmlW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string path);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkEmailBundleU_LoadXmlStringW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string xmlStr);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkEmailBundleU_RemoveEmailW(IntPtr pObj, IntPtr email);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkEmailBundleU_RemoveEmailByIndexW(IntPtr pObj, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkEmailBundleU_SaveXmlW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string path);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern void CkEmailBundleU_SortByDateW(IntPtr pObj, int ascending);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern void CkEmailBundleU_SortByRecipientW(IntPtr pObj, int ascending);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern void CkEmailBundleU_SortBySenderW(IntPtr pObj, int ascending);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern void CkEmailBundleU_SortBySubjectW(IntPtr pObj, int ascending);



		//  Constructor
		public EmailBundle()
		{
			// The native object created here belongs to this wrapper and is released through
			// disposeUnmanaged.
			m_pObj = CkEmailBundleU_CreateW();
			m_needDisposal = true;
		}


		//  Internal, do not use.
		public EmailBundle(IntPtr p)
		{
			// The given pointer is adopted with the disposal flag set, so this instance will
			// dispose it; wrapping the same pointer in two instances would dispose it twice.
			m_pObj = p;
			m_needDisposal = true;
		}

		protected override void disposeUnmanaged()
		{
			// The flag is cleared and the field zeroed before the native dispose, so a repeated
			// call finds the flag false and does nothing.
			if (m_needDisposal) {
				m_needDisposal = false;
				IntPtr tmp = m_pObj;
				m_pObj = IntPtr.Zero;
				CkEmailBundleU_DisposeW(tmp);
			}
			return;
		}

		//  Destructor
		~EmailBundle()
		{
			// Runs on finalization; after an explicit disposal the flag is already false, so this
			// call does nothing.
			this.disposeUnmanaged();
		}


		//  Internal, do not use.
		public IntPtr getImpl()
		{
			// Hands out the raw handle without giving up ownership; the caller must not dispose
			// it.
			return m_pObj;
		}

		public string DebugLogFilePath {
			get { return ckFromUni(CkEmailBundleU_debugLogFilePathW(m_pObj)); }
			set { CkEmailBundleU_putDebugLogFilePathW(m_pObj,value); }
		}

		public string LastErrorHtml {
			get { return ckFromUni(CkEmailBundleU_lastErrorHtmlW(m_pObj)); }
		}

		public string LastErrorText {
			get { return ckFromUni(CkEmailBundleU_lastErrorTextW(m_pObj)); }
		}

		public string LastErrorXml {
			get { return ckFromUni(CkEmailBundleU_lastErrorXmlW(m_pObj)); }
		}

		public bool LastMethodSuccess {
			// Any nonzero native int means true, so 2 would also read as true.
			get { return CkEmailBundleU_getLastMethodSuccessW(m_pObj) != 0; }
			// False is sent as 0 and true as 1.
			set { CkEmailBundleU_putLastMethodSuccessW(m_pObj, value== false ? 0 : 1); }
		}

		public int MessageCount {
			// Queried from the native object on every read, so it reflects adds, removes, Clear
			// and loads at once.
			get { return CkEmailBundleU_getMessageCountW(m_pObj); }
		}

		public bool VerboseLogging {
			get { return CkEmailBundleU_getVerboseLoggingW(m_pObj) != 0; }
			set { CkEmailBundleU_putVerboseLoggingW(m_pObj, value== false ? 0 : 1); }
		}

		public string Version {
			get { return ckFromUni(CkEmailBundleU_versionW(m_pObj)); }
		}


		// method: AddEmail
		public bool AddEmail(Chilkat.Email email)
		{
			// A null email goes through as IntPtr.Zero, and the native int result maps to true
			// when nonzero.
			IntPtr eme = (email == null) ? IntPtr.Zero : email.getImpl();
			return CkEmailBundleU_AddEmailW(m_pObj, eme) != 0;
		}

		// method: Clear
		public void Clear()
		{
			CkEmailBundleU_ClearW(m_pObj);
		}

		// method: EmailAt
		public bool EmailAt(int index, Chilkat.Email email)
		{
			// Fills the caller-supplied Email instead of returning a new one; the index is passed
			// through unchecked by this wrapper.
			IntPtr eme = (email == null) ? IntPtr.Zero : email.getImpl();
			return CkEmailBundleU_EmailAtW(m_pObj, index, eme) != 0;
		}

		// method: FindByHeader
		public Chilkat.Email FindByHeader(string headerFieldName, string headerFieldValue)
		{
			// A zero pointer means no match and yields null; otherwise the pointer is wrapped in a
			// new Email.
			IntPtr retObj = CkEmailBundleU_FindByHeaderW(m_pObj, headerFieldName, headerFieldValue);
			Chilkat.Email retV;
			if (retObj == IntPtr.Zero) {
				retV = null;

			}
			else {
				retV = new Chilkat.Email(retObj);
			}
			return retV;
		}

		// method: FindEmail
		public bool FindEmail(Chilkat.JsonObject json, Chilkat.Email email)
		{
			// Both arguments are unwrapped independently, so either may be null and arrive as
			// IntPtr.Zero.
			IntPtr js = (json == null) ? IntPtr.Zero : json.getImpl();
			IntPtr eme = (email == null) ? IntPtr.Zero : email.getImpl();
			return CkEmailBundleU_FindEmailW(m_pObj, js, eme) != 0;
		}

		// method: GetEmail
		public Chilkat.Email GetEmail(int index)
		{
			// Same pattern as FindByHeader: a zero pointer becomes null, else a new Email wraps
			// it; the index is not checked here.
			IntPtr retObj = CkEmailBundleU_GetEmailW(m_pObj, index);
			Chilkat.Email retV;
			if (retObj == IntPtr.Zero) {
				retV = null;

			}
			else {
				retV = new Chilkat.Email(retObj);
			}
			return retV;
		}

		// method: GetUidls
		public Chilkat.StringArray GetUidls()
		{
			// A zero pointer yields null; otherwise the result is wrapped in a new StringArray.
			IntPtr retObj = CkEmailBundleU_GetUidlsW(m_pObj);
			Chilkat.StringArray retV;
			if (retObj == IntPtr.Zero) {
				retV = null;

			}
			else {
				retV = new Chilkat.StringArray(retObj);
			}
			return retV;
		}

		// method: GetXml
		public string GetXml()
		{
			// The native string pointer is converted to a managed string by ckFromUni.
			IntPtr strHandle = CkEmailBundleU_getXmlW(m_pObj);
			return ckFromUni(strHandle);
		}

		// method: LoadTaskResult
		public bool LoadTaskResult(Chilkat.Task task)
		{
			// A null task is sent as IntPtr.Zero; a nonzero native result reads as true.
			IntPtr tas = (task == null) ? IntPtr.Zero : task.getImpl();
			return CkEmailBundleU_LoadTaskResultW(m_pObj, tas) != 0;
		}

		// method: LoadXml
		public bool LoadXml(string path)
		{
			// Takes a file path, unlike LoadXmlString, which takes the XML text itself.
			return CkEmailBundleU_LoadXmlW(m_pObj, path) != 0;
		}

		// method: LoadXmlString
		public bool LoadXmlString(string xmlStr)
		{
			return CkEmailBundleU_LoadXmlStringW(m_pObj, xmlStr) != 0;
		}

		// method: RemoveEmail
		public bool RemoveEmail(Chilkat.Email email)
		{
			IntPtr eme = (email == null) ? IntPtr.Zero : email.getImpl();
			return CkEmailBundleU_RemoveEmailW(m_pObj, eme) != 0;
		}

		// method: RemoveEmailByIndex
		public bool RemoveEmailByIndex(int index)
		{
			// The index is passed unchecked; the native result alone decides the returned bool.
			return CkEmailBundleU_RemoveEmailByIndexW(m_pObj, index) != 0;
		}

		// method: SaveXml
		public bool SaveXml(string path)
		{
			// The path string is marshalled as UTF-16; a nonzero native result reads as true.
			return CkEmailBundleU_SaveXmlW(m_pObj, path) != 0;
		}

		// method: SortByDate
		public void SortByDate(bool ascending)
		{
			// Ascending true is sent as 1 and false as 0; the other sort methods use the same
			// mapping.
			CkEmailBundleU_SortByDateW(m_pObj, ((ascending == true) ? 1 : 0));
		}

		// method: SortByRecipient
		public void SortByRecipient(bool ascending)
		{
			CkEmailBundleU_SortByRecipientW(m_pObj, ((ascending == true) ? 1 : 0));
		}

		// method: SortBySender
		public void SortBySender(bool ascending)
		{
			CkEmailBundleU_SortBySenderW(m_pObj, ((ascending == true) ? 1 : 0));
		}

		// method: SortBySubject
		public void SortBySubject(bool ascending)
		{
			CkEmailBundleU_SortBySubjectW(m_pObj, ((ascending == true) ? 1 : 0));
		}
	}
}
