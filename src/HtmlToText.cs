/*
 * Wraps a native HTML-to-text converter behind the same handle pattern: a constructor creates or
 * adopts a native object, and each member forwards m_pObj and its arguments to a UTF-16 P/Invoke
 * entry point. Options such as DecodeHtmlEntities, RightMargin, SuppressLinks and UncommonOptions
 * are stored on the native object, so they affect later conversion calls on the same instance.
 * Text results come back as pointers converted by ckFromUni, and success flags are ints compared
 * with zero. disposeUnmanaged releases the handle once and zeroes the field.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Chilkat {

#pragma warning disable 1591

    public class HtmlToText : CkObject {

		/// <summary>
		/// Every import uses CharSet.Unicode, so managed strings are marshalled as UTF-16. Entry
		/// points returning text give back IntPtr, which the wrappers convert themselves.
		/// </summary>
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkHtmlToTextU_CreateW();
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void  CkHtmlToTextU_DisposeW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkHtmlToTextU_debugLogFilePathW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkHtmlToTextU_putDebugLogFilePathW(IntPtr objHandle, string newVal);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkHtmlToTextU_getDecodeHtmlEntitiesW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkHtmlToTextU_putDecodeHtmlEntitiesW(IntPtr objHandle, int newVal);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkHtmlToTextU_lastErrorHtmlW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkHtmlToTextU_lastErrorTextW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkHtmlToTextU_lastErrorXmlW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkHtmlToTextU_getLastMethodSuccessW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkHtmlToTextU_putLastMethodSuccessW(IntPtr objHandle, int newVal);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkHtmlToTextU_getRightMarginW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkHtmlToTextU_putRightMarginW(IntPtr objHandle, int newVal);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkHtmlToTextU_getSuppressLinksW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkHtmlToTextU_putSuppressLinksW(IntPtr objHandle, int newVal);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkHtmlToTextU_uncommonOptionsW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkHtmlToTextU_putUncommonOptionsW(IntPtr objHandle, string newVal);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkHtmlToTextU_getVerboseLoggingW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkHtmlToTextU_putVerboseLoggingW(IntPtr objHandle, int newVal);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkHtmlToTextU_versionW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkHtmlToTextU_readFileToStringW(IntPtr objHandle, string filename, string srcCharset);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkHtmlToTextU_toTextW(IntPtr objHandle, string html);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkHtmlToTextU_ToTextSbW(IntPtr objHandle, IntPtr sb);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkHtmlToTextU_WriteStringToFileW(IntPtr objHandle, string stringToWrite, string filename, string charset);

         /// <summary>
         /// Cleared before the native Dispose call, so the release happens at most once per
         /// instance even if disposeUnmanaged runs again from the finalizer.
         /// </summary>
         private bool m_needDisposal;
         /// <summary>
         /// Handle shared by every member below; it becomes IntPtr.Zero after disposal, and later
         /// calls would then pass that zero handle to native code.
         /// </summary>
         private IntPtr m_pObj;

        // Constructor
        public HtmlToText()
        {
            m_pObj = CkHtmlToTextU_CreateW();
            m_needDisposal = true;
        }

		/// <summary>
		/// The adopted handle is marked for disposal, so this wrapper takes over releasing it.
		/// </summary>
		public HtmlToText(IntPtr pObj)
		{
			m_pObj = pObj;
			m_needDisposal = true;
		}

        // Calls Dispose in C++ land.
        protected override void disposeUnmanaged()
        {
            if (m_needDisposal) {
                m_needDisposal = false;
				// Zeroing the field before releasing means no member can read the freed pointer
				// through m_pObj afterwards.
				IntPtr tmp = m_pObj;
				m_pObj = IntPtr.Zero;
                CkHtmlToTextU_DisposeW(tmp);
            }
        }

        // Destructor
        ~HtmlToText()
        {
            // Call the virtual method that does the work.
            disposeUnmanaged();
        }

        // Returns the native C++ object pointer.
        public IntPtr getImpl()
        {
            return m_pObj;
        }

        public string DebugLogFilePath
        {
            get {
                return  ckFromUni(CkHtmlToTextU_debugLogFilePathW(m_pObj));
            }
            set {
                CkHtmlToTextU_putDebugLogFilePathW(m_pObj, value);
            }
        }

        public bool DecodeHtmlEntities
        {
            // The native int is read as true when nonzero; the setter maps true to 1 and false to
            // 0.
            get { return CkHtmlToTextU_getDecodeHtmlEntitiesW(m_pObj) != 0; }
            set { CkHtmlToTextU_putDecodeHtmlEntitiesW(m_pObj, value ? 1 : 0); }
        }

        public string LastErrorHtml
        {
            get {
                return  ckFromUni(CkHtmlToTextU_lastErrorHtmlW(m_pObj));
            }
        }

        public string LastErrorText
        {
            get {
                return  ckFromUni(CkHtmlToTextU_lastErrorTextW(m_pObj));
            }
        }

        public string LastErrorXml
        {
            get {
                return  ckFromUni(CkHtmlToTextU_lastErrorXmlW(m_pObj));
            }
        }

        public bool LastMethodSuccess
        {
            get { return CkHtmlToTextU_getLastMethodSuccessW(m_pObj) != 0; }
            set { CkHtmlToTextU_putLastMethodSuccessW(m_pObj, value ? 1 : 0); }
        }

        public int RightMargin
        {
            // The margin value is passed through as a plain int in both directions, with no range
            // check on the managed side.
            get { return CkHtmlToTextU_getRightMarginW(m_pObj); }
            set { CkHtmlToTextU_putRightMarginW(m_pObj, value); }
        }

        public bool SuppressLinks
        {
            get { return CkHtmlToTextU_getSuppressLinksW(m_pObj) != 0; }
            set { CkHtmlToTextU_putSuppressLinksW(m_pObj, value ? 1 : 0); }
        }

        public string UncommonOptions
        {
            get {
                // Getter and setter both go through native calls, so the value read back is
                // whatever the native object holds, not a managed copy.
                return  ckFromUni(CkHtmlToTextU_uncommonOptionsW(m_pObj));
            }
            set {
                CkHtmlToTextU_putUncommonOptionsW(m_pObj, value);
            }
        }

        public bool VerboseLogging
        {
            get { return CkHtmlToTextU_getVerboseLoggingW(m_pObj) != 0; }
            set { CkHtmlToTextU_putVerboseLoggingW(m_pObj, value ? 1 : 0); }
        }

        public string Version
        {
            get {
                return  ckFromUni(CkHtmlToTextU_versionW(m_pObj));
            }
        }

		public string ReadFileToString(string filename, string srcCharset)
		{
			// filename and srcCharset are both marshalled as UTF-16 strings. The native result
			// pointer is converted to the returned string by ckFromUni, the same path ToText uses.
			IntPtr ptr = CkHtmlToTextU_readFileToStringW(m_pObj, filename, srcCharset);
			return ckFromUni(ptr);
		}

		public string ToText(string html)
		{
			IntPtr ptr = CkHtmlToTextU_toTextW(m_pObj, html);
			return ckFromUni(ptr);
		}

		public bool ToTextSb(StringBuilder sb)
		{
			// The StringBuilder type has getImpl, so it resolves to a wrapper type in this
			// namespace rather than System.Text.StringBuilder. Null is sent as IntPtr.Zero, and
			// the native int result becomes true only when nonzero.
			return CkHtmlToTextU_ToTextSbW(m_pObj, sb == null ? IntPtr.Zero : sb.getImpl()) != 0;
		}

		public bool WriteStringToFile(string stringToWrite, string filename, string charset)
		{
			// All three strings go to native code unchanged, and the result is true only when the
			// native return is nonzero.
			return CkHtmlToTextU_WriteStringToFileW(m_pObj, stringToWrite, filename, charset) != 0;
		}

	}
}
