/*
 * Wraps a native HTML-to-XML converter object, held by handle, and forwards each property and
 * method to a same-named export of the chilkatDnNative library through P/Invoke. A constructor
 * either creates a native instance or adopts an existing handle. Every member then passes that
 * handle, m_pObj, as the first argument. Native wide-string results are converted to managed
 * strings with ckFromUni, and native int results are mapped to bool as nonzero for true.
 * disposeUnmanaged releases the handle at most once and is also called from the finalizer.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Chilkat
{
    public class HtmlToXml : CkObject  {
        // A bool flag is used to detect redundant calls to
        //  the disposeUnmanaged method.
        private bool m_needDisposal;
        /// <summary>
        /// Handle to the native object that every native call receives; it is set to IntPtr.Zero
        /// once released, so any member used after disposal passes a zero handle.
        /// </summary>
        private IntPtr m_pObj;


        /// <summary>
        /// Each import binds by entry-point name, and every string parameter is marshalled as a
        /// wide LPWStr; where an int is returned, the wrappers below treat it as a boolean.
        /// </summary>
        [DllImport("chilkatDnNative")]
        private static extern IntPtr CkHtmlToXmlU_CreateW();
        [DllImport("chilkatDnNative")]
        private static extern void CkHtmlToXmlU_DisposeW(IntPtr pObj);
        [DllImport("chilkatDnNative")]
        private static extern IntPtr CkHtmlToXmlU_debugLogFilePathW(IntPtr pObj);
        [DllImport("chilkatDnNative")]
        private static extern void CkHtmlToXmlU_putDebugLogFilePathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);
        [DllImport("chilkatDnNative")]
        private static extern int CkHtmlToXmlU_getDropCustomTagsW(IntPtr pObj);
        [DllImport("chilkatDnNative")]
        private static extern void CkHtmlToXmlU_putDropCustomTagsW(IntPtr pObj, int newVal);
        [DllImport("chilkatDnNative")]
        private static extern IntPtr CkHtmlToXmlU_htmlW(IntPtr pObj);
        [DllImport("chilkatDnNative")]
        private static extern void CkHtmlToXmlU_putHtmlW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);
        [DllImport("chilkatDnNative")]
        private static extern IntPtr CkHtmlToXmlU_lastErrorHtmlW(IntPtr pObj);
        [DllImport("chilkatDnNative")]
        private static extern IntPtr CkHtmlToXmlU_lastErrorTextW(IntPtr pObj);
        [DllImport("chilkatDnNative")]
        private static extern IntPtr CkHtmlToXmlU_lastErrorXmlW(IntPtr pObj);
        [DllImport("chilkatDnNative")]
        private static extern int CkHtmlToXmlU_getLastMethodSuccessW(IntPtr pObj);
        [DllImport("chilkatDnNative")]
        private static extern void CkHtmlToXmlU_putLastMethodSuccessW(IntPtr pObj, int newVal);
        [DllImport("chilkatDnNative")]
        private static extern int CkHtmlToXmlU_getNbspW(IntPtr pObj);
        [DllImport("chilkatDnNative")]
        private static extern void CkHtmlToXmlU_putNbspW(IntPtr pObj, int newVal);
        [DllImport("chilkatDnNative")]
        private static extern int CkHtmlToXmlU_getVerboseLoggingW(IntPtr pObj);
        [DllImport("chilkatDnNative")]
        private static extern void CkHtmlToXmlU_putVerboseLoggingW(IntPtr pObj, int newVal);
        [DllImport("chilkatDnNative")]
        private static extern IntPtr CkHtmlToXmlU_versionW(IntPtr pObj);
        [DllImport("chilkatDnNative")]
        private static extern IntPtr CkHtmlToXmlU_xmlCharsetW(IntPtr pObj);
        [DllImport("chilkatDnNative")]
        private static extern void CkHtmlToXmlU_putXmlCharsetW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);
        [DllImport("chilkatDnNative")]
        private static extern int CkHtmlToXmlU_ConvertFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string inHtmlPath, [MarshalAs(UnmanagedType.LPWStr)]string destXmlPath);
        [DllImport("chilkatDnNative")]
        private static extern void CkHtmlToXmlU_DropTagTypeW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tagName);
        [DllImport("chilkatDnNative")]
        private static extern void CkHtmlToXmlU_DropTextFormattingTagsW(IntPtr pObj);
        /// <summary>
        /// pRetVal is a native byte-data container that the call fills; the caller creates and
        /// frees it, as ReadFile shows.
        /// </summary>
        [DllImport("chilkatDnNative")]
        private static extern int CkHtmlToXmlU_ReadFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string path, IntPtr pRetVal);
        [DllImport("chilkatDnNative")]
        private static extern IntPtr CkHtmlToXmlU_readFileToStringW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string filename, [MarshalAs(UnmanagedType.LPWStr)]string srcCharset);
        [DllImport("chilkatDnNative")]
        private static extern int CkHtmlToXmlU_SetHtmlBdW(IntPtr pObj, IntPtr bd);
        [DllImport("chilkatDnNative")]
        private static extern void CkHtmlToXmlU_SetHtmlBytesW(IntPtr pObj, IntPtr inData);
        [DllImport("chilkatDnNative")]
        private static extern int CkHtmlToXmlU_SetHtmlFromFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string filename);
        [DllImport("chilkatDnNative")]
        private static extern int CkHtmlToXmlU_SetHtmlSbW(IntPtr pObj, IntPtr sb);
        [DllImport("chilkatDnNative")]
        private static extern IntPtr CkHtmlToXmlU_toXmlW(IntPtr pObj);
        [DllImport("chilkatDnNative")]
        private static extern int CkHtmlToXmlU_ToXmlSbW(IntPtr pObj, IntPtr sb);
        [DllImport("chilkatDnNative")]
        private static extern void CkHtmlToXmlU_UndropTagTypeW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string tagName);
        [DllImport("chilkatDnNative")]
        private static extern void CkHtmlToXmlU_UndropTextFormattingTagsW(IntPtr pObj);
        [DllImport("chilkatDnNative")]
        private static extern int CkHtmlToXmlU_WriteFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string path, IntPtr fileData);
        [DllImport("chilkatDnNative")]
        private static extern int CkHtmlToXmlU_WriteStringToFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string stringToWrite, [MarshalAs(UnmanagedType.LPWStr)]string filename, [MarshalAs(UnmanagedType.LPWStr)]string charset);


		// Constructor
		public HtmlToXml()
			{
            // The new native instance belongs to this wrapper, so the flag is set for
            // disposeUnmanaged to release it.
            m_pObj = CkHtmlToXmlU_CreateW();
            m_needDisposal = true;
			}

        /// <summary>
        /// Takes ownership of an existing handle, since the flag makes disposeUnmanaged release it;
        /// the code that supplied p must not release it as well.
        /// </summary>
        public HtmlToXml(IntPtr p)
            {
            m_pObj = p;
            m_needDisposal = true;
            }


        protected override void disposeUnmanaged()
            {
            if (m_needDisposal)
                {
                // The flag is cleared before anything else, so a later call, such as the finalizer
                // running after an explicit dispose, does nothing and the handle is not released
                // twice.
                m_needDisposal = false;
                // The field is zeroed before the native release, so no member of this wrapper is
                // left holding the freed pointer.
                IntPtr tmp = m_pObj;
                m_pObj = IntPtr.Zero;
                CkHtmlToXmlU_DisposeW(tmp);
                }
            }

        /// <summary>
        /// Releases the native object when the wrapper is collected without an earlier dispose; the
        /// flag check in disposeUnmanaged makes this a no-op otherwise.
        /// </summary>
        ~HtmlToXml()
            {
            disposeUnmanaged();
            }


        /// <summary>
        /// Returns the raw handle that other wrappers pass to native calls, the way SetHtmlBd uses
        /// bd.getImpl(); it becomes IntPtr.Zero after disposal.
        /// </summary>
        public IntPtr getImpl()
            {
            return m_pObj;
            }

 		// Property DebugLogFilePath

		public String DebugLogFilePath
			{
			// ckFromUni turns the native wide-string pointer into a managed String; the setter
			// passes the value straight through as LPWStr.
			get { return ckFromUni(CkHtmlToXmlU_debugLogFilePathW(m_pObj)); }
			set { CkHtmlToXmlU_putDebugLogFilePathW(m_pObj, value); }
			}


 		// Property DropCustomTags

		public bool DropCustomTags
			{
			// The native int is mapped so any nonzero value reads as true, and the setter always
			// writes 1 or 0.
			get { return (CkHtmlToXmlU_getDropCustomTagsW(m_pObj) != 0); }
			set { CkHtmlToXmlU_putDropCustomTagsW(m_pObj, value ? 1 : 0); }
			}


 		// Property Html

		public String Html
			{
			get { return ckFromUni(CkHtmlToXmlU_htmlW(m_pObj)); }
			set { CkHtmlToXmlU_putHtmlW(m_pObj, value); }
			}


 		// Property LastErrorHtml

		public String LastErrorHtml
			{
			get { return ckFromUni(CkHtmlToXmlU_lastErrorHtmlW(m_pObj)); }
			}


 		// Property LastErrorText

		public String LastErrorText
			{
			get { return ckFromUni(CkHtmlToXmlU_lastErrorTextW(m_pObj)); }
			}


 		// Property LastErrorXml

		public String LastErrorXml
			{
			get { return ckFromUni(CkHtmlToXmlU_lastErrorXmlW(m_pObj)); }
			}


 		// Property LastMethodSuccess

		public bool LastMethodSuccess
			{
			// Unlike the LastError properties, this one has a setter, which writes 1 or 0 to the
			// native object.
			get { return (CkHtmlToXmlU_getLastMethodSuccessW(m_pObj) != 0); }
			set { CkHtmlToXmlU_putLastMethodSuccessW(m_pObj, value ? 1 : 0); }
			}


 		// Property Nbsp

		public int Nbsp
			{
			// The int goes to and from the native side unchanged, with no range check in this
			// wrapper.
			get { return CkHtmlToXmlU_getNbspW(m_pObj); }
			set { CkHtmlToXmlU_putNbspW(m_pObj, value); }
			}


 		// Property VerboseLogging

		public bool VerboseLogging
			{
			get { return (CkHtmlToXmlU_getVerboseLoggingW(m_pObj) != 0); }
			set { CkHtmlToXmlU_putVerboseLoggingW(m_pObj, value ? 1 : 0); }
			}


 		// Property Version

		public String Version
			{
			get { return ckFromUni(CkHtmlToXmlU_versionW(m_pObj)); }
			}


 		// Property XmlCharset

		public String XmlCharset
			{
			get { return ckFromUni(CkHtmlToXmlU_xmlCharsetW(m_pObj)); }
			set { CkHtmlToXmlU_putXmlCharsetW(m_pObj, value); }
			}



		// Method ConvertFile
		public bool ConvertFile(String inHtmlPath, String destXmlPath)
			{
            // Both paths are passed as wide strings; a nonzero native result becomes true.
            return (CkHtmlToXmlU_ConvertFileW(m_pObj, inHtmlPath, destXmlPath) != 0);
			}

		// Method DropTagType
		public void DropTagType(String tagName)
			{
			CkHtmlToXmlU_DropTagTypeW(m_pObj, tagName);
			}

		// Method DropTextFormattingTags
		public void DropTextFormattingTags()
			{
			CkHtmlToXmlU_DropTextFormattingTagsW(m_pObj);
			}

		// Method ReadFile
		public byte[] ReadFile(String path)
			{
            // ReadFile allocates a native byte container, lets the native call fill it, copies the
            // contents into a managed array, then frees the container.
            IntPtr abResult = newCkByteData();

            // The int this call returns is discarded; the method's result comes only from the
            // container's contents.
            CkHtmlToXmlU_ReadFileW(m_pObj, path, abResult);
            byte[] outBytes = ckToBytes(abResult);
            // The container is freed only after ckToBytes has copied its bytes, so outBytes stays
            // valid once the native memory is gone.
            disposeCkByteData(abResult);
            return outBytes;
			}

		// Method ReadFileToString
		public String ReadFileToString(String filename, String srcCharset)
			{
            // The file name and source charset are passed as wide strings, and the returned native
            // string is converted to a managed String.
            IntPtr ptr = CkHtmlToXmlU_readFileToStringW(m_pObj, filename, srcCharset);
            return ckFromUni(ptr);
			}

		// Method SetHtmlBd
		public bool SetHtmlBd(BinData bd)
			{
            // A null BinData becomes IntPtr.Zero rather than a NullReferenceException, leaving the
            // native side to handle the empty handle.
            return (CkHtmlToXmlU_SetHtmlBdW(m_pObj, (bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0);
			}

		// Method SetHtmlFromFile
		public bool SetHtmlFromFile(String filename)
			{
            return (CkHtmlToXmlU_SetHtmlFromFileW(m_pObj, filename) != 0);
			}

		// Method SetHtmlSb
		public bool SetHtmlSb(StringBuilder sb)
			{
            // StringBuilder here resolves to the type in the enclosing Chilkat namespace, ahead of
            // System.Text's, because it exposes getImpl; null maps to IntPtr.Zero.
            return (CkHtmlToXmlU_SetHtmlSbW(m_pObj, (sb == null) ? System.IntPtr.Zero : sb.getImpl()) != 0);
			}

		// Method ToXml
		public String ToXml()
			{
            // The result arrives as a native wide-string pointer and is converted by ckFromUni.
            IntPtr ptr = CkHtmlToXmlU_toXmlW(m_pObj);
            return ckFromUni(ptr);
			}

		// Method ToXmlSb
		public bool ToXmlSb(StringBuilder sb)
			{
            // The same null-to-IntPtr.Zero mapping as SetHtmlSb applies; a nonzero native result
            // becomes true.
            return (CkHtmlToXmlU_ToXmlSbW(m_pObj, (sb == null) ? System.IntPtr.Zero : sb.getImpl()) != 0);
			}

		// Method UndropTagType
		public void UndropTagType(String tagName)
			{
			// Passes the tag name to the native object, mirroring DropTagType, with nothing
			// returned.
			CkHtmlToXmlU_UndropTagTypeW(m_pObj, tagName);
			}

		// Method UndropTextFormattingTags
		public void UndropTextFormattingTags()
			{
			CkHtmlToXmlU_UndropTextFormattingTagsW(m_pObj);
			}

		// Method WriteStringToFile
		public bool WriteStringToFile(String stringToWrite, String filename, String charset)
			{
            // All three strings are marshalled as LPWStr, and a nonzero native result becomes
            // true.
            return (CkHtmlToXmlU_WriteStringToFileW(m_pObj, stringToWrite, filename, charset) != 0);
			}




	}
}
