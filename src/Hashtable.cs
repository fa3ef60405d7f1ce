/*
 * Wraps a native hashtable object in a managed class. The constructor obtains a native handle, and
 * each property and method passes that handle and its arguments to a P/Invoke entry point. Native
 * int results become bool by comparing with zero, and native string results arrive as IntPtr and
 * are turned into strings by the inherited ckFromUni helper. Other wrapper objects are handed over
 * as their own native handles through getImpl. The single handle in m_pObj is the shared state
 * every call relies on, and disposeUnmanaged releases it once.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Chilkat {

#pragma warning disable 1591

    public class Hashtable : CkObject {

		/// <summary>
		/// Each import uses CharSet.Unicode, so string parameters are marshalled as UTF-16,
		/// matching the W-suffixed entry points. Functions whose result is text are declared as
		/// returning IntPtr rather than string, which leaves the conversion to the managed wrappers
		/// below.
		/// </summary>
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkHashtableU_CreateW();
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void  CkHashtableU_DisposeW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkHashtableU_getCountW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkHashtableU_debugLogFilePathW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkHashtableU_putDebugLogFilePathW(IntPtr objHandle, string newVal);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkHashtableU_lastErrorHtmlW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkHashtableU_lastErrorTextW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkHashtableU_lastErrorXmlW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkHashtableU_getLastMethodSuccessW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkHashtableU_putLastMethodSuccessW(IntPtr objHandle, int newVal);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkHashtableU_getVerboseLoggingW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkHashtableU_putVerboseLoggingW(IntPtr objHandle, int newVal);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkHashtableU_versionW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkHashtableU_AddFromXmlSbW(IntPtr objHandle, IntPtr sbXml);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkHashtableU_AddIntW(IntPtr objHandle, string key, int value);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkHashtableU_AddQueryParamsW(IntPtr objHandle, string queryParams);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkHashtableU_AddStrW(IntPtr objHandle, string key, string value);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkHashtableU_ClearW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkHashtableU_ClearWithNewCapacityW(IntPtr objHandle, int capacity);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkHashtableU_ContainsW(IntPtr objHandle, string key);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkHashtableU_ContainsIntKeyW(IntPtr objHandle, int key);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkHashtableU_GetKeysW(IntPtr objHandle, IntPtr strTable);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkHashtableU_LookupIntW(IntPtr objHandle, string key);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkHashtableU_lookupStrW(IntPtr objHandle, string key);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkHashtableU_RemoveW(IntPtr objHandle, string key);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkHashtableU_toQueryStringW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkHashtableU_ToXmlSbW(IntPtr objHandle, IntPtr sbXml);

         /// <summary>
         /// Both constructors set this to true, and disposeUnmanaged clears it before calling
         /// native Dispose. As a result, a second call, such as the finalizer running after an
         /// earlier disposal, does nothing.
         /// </summary>
         private bool m_needDisposal;
         /// <summary>
         /// Native handle sent as the first argument of every entry point; disposal sets it to
         /// IntPtr.Zero.
         /// </summary>
         private IntPtr m_pObj;

        // Constructor
        public Hashtable()
        {
            m_pObj = CkHashtableU_CreateW();
            m_needDisposal = true;
        }

		/// <summary>
		/// Adopts an existing native handle. Because m_needDisposal is set to true, this wrapper
		/// will pass the handle to native Dispose, so it should not also be released by other code.
		/// </summary>
		public Hashtable(IntPtr pObj)
		{
			m_pObj = pObj;
			m_needDisposal = true;
		}

        // Calls Dispose in C++ land.
        protected override void disposeUnmanaged()
        {
            if (m_needDisposal) {
                m_needDisposal = false;
				// The handle is copied and the field zeroed before the native call, so from here
				// on getImpl and every forwarding member see IntPtr.Zero rather than the released
				// pointer.
				IntPtr tmp = m_pObj;
				m_pObj = IntPtr.Zero;
                CkHashtableU_DisposeW(tmp);
            }
        }

        // Destructor
        ~Hashtable()
        {
            // Call the virtual method that does the work.
            disposeUnmanaged();
        }

        // Returns the native C++ object pointer.
        public IntPtr getImpl()
        {
            // AddFromXmlSb, GetKeys and ToXmlSb use this same kind of accessor on their
            // StringBuilder and StringTable arguments to get the native object they pass on.
            return m_pObj;
        }

		public int Count {
			// The native count is returned as is, with no conversion.
			get { return CkHashtableU_getCountW(m_pObj); }
		}

        public string DebugLogFilePath
        {
            get {
                return  ckFromUni(CkHashtableU_debugLogFilePathW(m_pObj));
            }
            set {
                CkHashtableU_putDebugLogFilePathW(m_pObj, value);
            }
        }

        public string LastErrorHtml
        {
            get {
                return  ckFromUni(CkHashtableU_lastErrorHtmlW(m_pObj));
            }
        }

        public string LastErrorText
        {
            get {
                return  ckFromUni(CkHashtableU_lastErrorTextW(m_pObj));
            }
        }

        public string LastErrorXml
        {
            get {
                return  ckFromUni(CkHashtableU_lastErrorXmlW(m_pObj));
            }
        }

        public bool LastMethodSuccess
        {
            // The native flag is an int: any nonzero value reads as true, and the setter always
            // writes exactly 1 or 0.
            get { return CkHashtableU_getLastMethodSuccessW(m_pObj) != 0; }
            set { CkHashtableU_putLastMethodSuccessW(m_pObj, value ? 1 : 0); }
        }

        public bool VerboseLogging
        {
            get { return CkHashtableU_getVerboseLoggingW(m_pObj) != 0; }
            set { CkHashtableU_putVerboseLoggingW(m_pObj, value ? 1 : 0); }
        }

        public string Version
        {
            get {
                return  ckFromUni(CkHashtableU_versionW(m_pObj));
            }
        }

		public bool AddFromXmlSb(StringBuilder sbXml)
		{
			// The StringBuilder here exposes getImpl, so it resolves to a wrapper type in this
			// namespace, not System.Text.StringBuilder. A null argument is sent as IntPtr.Zero
			// instead of causing a managed exception.
			return CkHashtableU_AddFromXmlSbW(m_pObj, sbXml == null ? IntPtr.Zero : sbXml.getImpl()) != 0;
		}

		public bool AddInt(string key, int value)
		{
			return CkHashtableU_AddIntW(m_pObj, key, value) != 0;
		}

		public bool AddQueryParams(string queryParams)
		{
			return CkHashtableU_AddQueryParamsW(m_pObj, queryParams) != 0;
		}

		public bool AddStr(string key, string value)
		{
			return CkHashtableU_AddStrW(m_pObj, key, value) != 0;
		}

		public void Clear()
		{
			CkHashtableU_ClearW(m_pObj);
		}

		public bool ClearWithNewCapacity(int capacity)
		{
			return CkHashtableU_ClearWithNewCapacityW(m_pObj, capacity) != 0;
		}

		public bool Contains(string key)
		{
			return CkHashtableU_ContainsW(m_pObj, key) != 0;
		}

		public bool ContainsIntKey(int key)
		{
			return CkHashtableU_ContainsIntKeyW(m_pObj, key) != 0;
		}

		public bool GetKeys(StringTable strTable)
		{
			// As with the XML methods, a null strTable becomes IntPtr.Zero; otherwise the native
			// table behind it is passed.
			return CkHashtableU_GetKeysW(m_pObj, strTable == null ? IntPtr.Zero : strTable.getImpl()) != 0;
		}

		public int LookupInt(string key)
		{
			// Unlike the bool-returning methods, the native int result is passed back unchanged,
			// with no comparison against zero.
			return CkHashtableU_LookupIntW(m_pObj, key);
		}

		public string LookupStr(string key)
		{
			// The native call returns a pointer to UTF-16 text, which ckFromUni converts into the
			// returned string; ToQueryString follows the same two steps.
			IntPtr ptr = CkHashtableU_lookupStrW(m_pObj, key);
			return ckFromUni(ptr);
		}

		public bool Remove(string key)
		{
			return CkHashtableU_RemoveW(m_pObj, key) != 0;
		}

		public string ToQueryString()
		{
			IntPtr ptr = CkHashtableU_toQueryStringW(m_pObj);
			return ckFromUni(ptr);
		}

		public bool ToXmlSb(StringBuilder sbXml)
		{
			return CkHashtableU_ToXmlSbW(m_pObj, sbXml == null ? IntPtr.Zero : sbXml.getImpl()) != 0;
		}

	}
}
