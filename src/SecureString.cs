using System;
using System.Runtime.InteropServices;
namespace Chilkat
{

    /// <summary>
    /// This class can be used when it is desirable to load a string into a very protected memory block where it can only be accessed when absolutely needed.
    /// 
    /// The purpose of this is to keep the potentially sensitive memory as isolated as possible for the safest handling.
    /// </summary>
    public class SecureString : Chilkat.CkObject
    {

        /// <summary>
        /// Cleared before the native dispose call so a second call to disposeUnmanaged, whether
        /// explicit or from the finalizer, never frees the same native object twice.
        /// </summary>
        private bool m_needDisposal;
        /// <summary>
        /// Native handle for the wrapped object, passed as the first argument of every native call
        /// in this class; IntPtr.Zero after disposal.
        /// </summary>
        private IntPtr m_pObj;

        /// <summary>
        /// Every entry point uses CharSet.Unicode, so string arguments are marshalled as UTF-16 and
        /// returned text is read back through ckFromUni.
        /// </summary>
        [DllImport("chilkatDnNative", EntryPoint = "CkSecureStringU_CreateW", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkSecureStringU_CreateW();
        [DllImport("chilkatDnNative", EntryPoint = "CkSecureStringU_DisposeW", CharSet = CharSet.Unicode)]
        private static extern void CkSecureStringU_DisposeW(System.IntPtr objHandle);
        [DllImport("chilkatDnNative", EntryPoint = "CkSecureStringU_debugLogFilePathW", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkSecureStringU_debugLogFilePathW(System.IntPtr objHandle);
        [DllImport("chilkatDnNative", EntryPoint = "CkSecureStringU_putDebugLogFilePathW", CharSet = CharSet.Unicode)]
        private static extern void CkSecureStringU_putDebugLogFilePathW(System.IntPtr objHandle, string value);
        [DllImport("chilkatDnNative", EntryPoint = "CkSecureStringU_lastErrorHtmlW", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkSecureStringU_lastErrorHtmlW(System.IntPtr objHandle);
        [DllImport("chilkatDnNative", EntryPoint = "CkSecureStringU_lastErrorTextW", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkSecureStringU_lastErrorTextW(System.IntPtr objHandle);
        [DllImport("chilkatDnNative", EntryPoint = "CkSecureStringU_lastErrorXmlW", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkSecureStringU_lastErrorXmlW(System.IntPtr objHandle);
        [DllImport("chilkatDnNative", EntryPoint = "CkSecureStringU_getLastMethodSuccessW", CharSet = CharSet.Unicode)]
        private static extern int CkSecureStringU_getLastMethodSuccessW(System.IntPtr objHandle);
        [DllImport("chilkatDnNative", EntryPoint = "CkSecureStringU_putLastMethodSuccessW", CharSet = CharSet.Unicode)]
        private static extern void CkSecureStringU_putLastMethodSuccessW(System.IntPtr objHandle, int value);
        [DllImport("chilkatDnNative", EntryPoint = "CkSecureStringU_maintainHashW", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkSecureStringU_maintainHashW(System.IntPtr objHandle);
        [DllImport("chilkatDnNative", EntryPoint = "CkSecureStringU_putMaintainHashW", CharSet = CharSet.Unicode)]
        private static extern void CkSecureStringU_putMaintainHashW(System.IntPtr objHandle, string value);
        [DllImport("chilkatDnNative", EntryPoint = "CkSecureStringU_getReadOnlyW", CharSet = CharSet.Unicode)]
        private static extern int CkSecureStringU_getReadOnlyW(System.IntPtr objHandle);
        [DllImport("chilkatDnNative", EntryPoint = "CkSecureStringU_putReadOnlyW", CharSet = CharSet.Unicode)]
        private static extern void CkSecureStringU_putReadOnlyW(System.IntPtr objHandle, int value);
        [DllImport("chilkatDnNative", EntryPoint = "CkSecureStringU_getVerboseLoggingW", CharSet = CharSet.Unicode)]
        private static extern int CkSecureStringU_getVerboseLoggingW(System.IntPtr objHandle);
        [DllImport("chilkatDnNative", EntryPoint = "CkSecureStringU_putVerboseLoggingW", CharSet = CharSet.Unicode)]
        private static extern void CkSecureStringU_putVerboseLoggingW(System.IntPtr objHandle, int value);
        [DllImport("chilkatDnNative", EntryPoint = "CkSecureStringU_versionW", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkSecureStringU_versionW(System.IntPtr objHandle);
        [DllImport("chilkatDnNative", EntryPoint = "CkSecureStringU_accessW", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkSecureStringU_accessW(System.IntPtr objHandle);
        /// <summary>
        /// Returns a native int, where any nonzero value means success; the public wrappers convert
        /// it to bool with != 0.
        /// </summary>
        [DllImport("chilkatDnNative", EntryPoint = "CkSecureStringU_AppendW", CharSet = CharSet.Unicode)]
        private static extern int CkSecureStringU_AppendW(System.IntPtr objHandle, string str);
        [DllImport("chilkatDnNative", EntryPoint = "CkSecureStringU_AppendSbW", CharSet = CharSet.Unicode)]
        private static extern int CkSecureStringU_AppendSbW(System.IntPtr objHandle, System.IntPtr sb);
        [DllImport("chilkatDnNative", EntryPoint = "CkSecureStringU_AppendSecureW", CharSet = CharSet.Unicode)]
        private static extern int CkSecureStringU_AppendSecureW(System.IntPtr objHandle, System.IntPtr secStr);
        [DllImport("chilkatDnNative", EntryPoint = "CkSecureStringU_hashValW", CharSet = CharSet.Unicode)]
        private static extern System.IntPtr CkSecureStringU_hashValW(System.IntPtr objHandle, string encoding);
        [DllImport("chilkatDnNative", EntryPoint = "CkSecureStringU_LoadFileW", CharSet = CharSet.Unicode)]
        private static extern int CkSecureStringU_LoadFileW(System.IntPtr objHandle, string path, string charset);
        [DllImport("chilkatDnNative", EntryPoint = "CkSecureStringU_SecStrEqualsW", CharSet = CharSet.Unicode)]
        private static extern int CkSecureStringU_SecStrEqualsW(System.IntPtr objHandle, System.IntPtr secStr);
        [DllImport("chilkatDnNative", EntryPoint = "CkSecureStringU_VerifyHashW", CharSet = CharSet.Unicode)]
        private static extern int CkSecureStringU_VerifyHashW(System.IntPtr objHandle, string hashVal, string encoding);
        public SecureString()
        {
            // The object owns the handle created here and frees it in disposeUnmanaged.
            m_pObj = CkSecureStringU_CreateW();
            this.m_needDisposal  = true;
        }

        /// <summary>
        /// Takes ownership of an existing native handle, so this object frees it on disposal; the
        /// caller must not free it again or hand the same pointer to a second wrapper.
        /// </summary>
        public SecureString(IntPtr p)
        {
            m_pObj = p;
            this.m_needDisposal  = true;
        }

        protected override void disposeUnmanaged()
        {
            if (m_needDisposal)
            {
                m_needDisposal = false;
                // The handle is copied and the field zeroed before the native dispose, so no later
                // call on this object can reach freed native memory through m_pObj.
                IntPtr objh = m_pObj;
                m_pObj = IntPtr.Zero;
                CkSecureStringU_DisposeW(objh);
            }

            return;
        }

        ~SecureString()
        {
            // Runs disposeUnmanaged from the finalizer when Dispose was never called; the
            // m_needDisposal flag keeps this from freeing a handle that was already released.
            this.disposeUnmanaged();
        }

        // This method is used internally.
        public IntPtr getImpl()
        {
            // Exposes the raw handle so other wrappers can pass this object to native code; it
            // stays owned by this object and is IntPtr.Zero after disposal.
            return m_pObj;
        }

        // The path of the debug log file.
        public string DebugLogFilePath {
            get { return ckFromUni(Chilkat.SecureString.CkSecureStringU_debugLogFilePathW(m_pObj));}
            set { Chilkat.SecureString.CkSecureStringU_putDebugLogFilePathW(m_pObj,value);  }
        }

        // When a method fails, this property contains HTML describing the error. This property is intended for display to a human (such as in a popup message box).
        public string LastErrorHtml {
            get { return ckFromUni(Chilkat.SecureString.CkSecureStringU_lastErrorHtmlW(m_pObj));}
        }

        // When a method fails, this property contains plain-text describing the error and may contain additional information such as a stack trace at the point of the failure. This property is intended for display to a human (such as in a popup message box).
        public string LastErrorText {
            get { return ckFromUni(Chilkat.SecureString.CkSecureStringU_lastErrorTextW(m_pObj));}
        }

        // When a method fails, this property contains XML describing the error and may contain additional information such as a stack trace at the point of the failure. This property is intended for display to a software developer and would be useful, for example, in a customer support situation where a customer might email the contents of this property for evaluation.
        public string LastErrorXml {
            get { return ckFromUni(Chilkat.SecureString.CkSecureStringU_lastErrorXmlW(m_pObj));}
        }

        // Indicates if the last called method succeeded or not.
        public bool LastMethodSuccess {
            get { return Chilkat.SecureString.CkSecureStringU_getLastMethodSuccessW(m_pObj) != 0; }
            // Booleans cross the native boundary as ints, with 1 for true and 0 for false.
            set { Chilkat.SecureString.CkSecureStringU_putLastMethodSuccessW(m_pObj,value == true ? 1 : 0);  }
        }

        // Indicates the hash algorithm to use for automatically keeping track of the content hash for memory loaded by the LoadFile and Append methods.
        public string MaintainHash {
            // Changing this affects the hash kept for content loaded afterwards by LoadFile and
            // the Append methods, which HashVal and VerifyHash then use.
            get { return ckFromUni(Chilkat.SecureString.CkSecureStringU_maintainHashW(m_pObj));}
            set { Chilkat.SecureString.CkSecureStringU_putMaintainHashW(m_pObj,value);  }
        }

        // If true, then this SecureString is locked so it cannot be modified.
        public bool ReadOnly {
            get { return Chilkat.SecureString.CkSecureStringU_getReadOnlyW(m_pObj) != 0; }
            set { Chilkat.SecureString.CkSecureStringU_putReadOnlyW(m_pObj,value == true ? 1 : 0);  }
        }

        // If set to true, the class will log extra information. The additional information is not normally needed, but might be helpful if you encounter problems.
        public bool VerboseLogging {
            get { return Chilkat.SecureString.CkSecureStringU_getVerboseLoggingW(m_pObj) != 0; }
            set { Chilkat.SecureString.CkSecureStringU_putVerboseLoggingW(m_pObj,value == true ? 1 : 0);  }
        }

        // The current version of the Chilkat SecureString class.
        public string Version {
            get { return ckFromUni(Chilkat.SecureString.CkSecureStringU_versionW(m_pObj));}
        }

        /// <summary>
        /// Returns the string held in this SecureString object.
        /// </summary>
        public string Access()
        {
            // The protected content is copied into an ordinary managed string here, and that copy
            // lives outside the protected memory block until the garbage collector reclaims it.
            IntPtr ptr0 = Chilkat.SecureString.CkSecureStringU_accessW(m_pObj);
            return ckFromUni(ptr0);
        }

        /// <summary>
        /// Appends a string to this SecureString object.
        /// </summary>
        public bool Append(string str)
        {
            int retVal = Chilkat.SecureString.CkSecureStringU_AppendW(m_pObj,str);
            return retVal != 0;
        }

        /// <summary>
        /// Appends a StringBuilder to this SecureString object.
        /// </summary>
        public bool AppendSb(Chilkat.StringBuilder sb)
        {
            // A null StringBuilder is passed to native code as IntPtr.Zero, not as an exception;
            // the outcome is whatever the native return value reports.
            int retVal = Chilkat.SecureString.CkSecureStringU_AppendSbW(m_pObj,(sb == null) ? System.IntPtr.Zero : sb.getImpl());
            return retVal != 0;
        }

        /// <summary>
        /// Appends the content of another SecureString object to this one.
        /// </summary>
        public bool AppendSecure(Chilkat.SecureString secStr)
        {
            // A null argument becomes IntPtr.Zero; success or failure comes only from the native
            // return value.
            int retVal = Chilkat.SecureString.CkSecureStringU_AppendSecureW(m_pObj,(secStr == null) ? System.IntPtr.Zero : secStr.getImpl());
            return retVal != 0;
        }

        /// <summary>
        /// Returns the hash of the bytes that have been loaded by the LoadFile and Append methods, in the given encoding.
        /// </summary>
        public string HashVal(string encoding)
        {
            // The encoding argument selects how the hash bytes are rendered as text; the same
            // encoding must be passed to VerifyHash for a comparison against this output.
            IntPtr ptr0 = Chilkat.SecureString.CkSecureStringU_hashValW(m_pObj,encoding);
            return ckFromUni(ptr0);
        }

        /// <summary>
        /// Loads the file at the specified path using the given charset.
        /// </summary>
        public bool LoadFile(string path, string charset)
        {
            int retVal = Chilkat.SecureString.CkSecureStringU_LoadFileW(m_pObj,path,charset);
            return retVal != 0;
        }

        /// <summary>
        /// This method compares the content held in memory for this object vs the passed secStr.
        /// </summary>
        public bool SecStrEquals(Chilkat.SecureString secStr)
        {
            // A null secStr is passed as IntPtr.Zero, so the result comes from the native side
            // rather than from a managed null check.
            int retVal = Chilkat.SecureString.CkSecureStringU_SecStrEqualsW(m_pObj,(secStr == null) ? System.IntPtr.Zero : secStr.getImpl());
            return retVal != 0;
        }

        /// <summary>
        /// Verifies a hash of the bytes loaded by the LoadFile and Append methods. Returns true if the hash matches, or false if not.
        /// </summary>
        public bool VerifyHash(string hashVal, string encoding)
        {
            // hashVal is expected in the given encoding, the same form HashVal returns.
            int retVal = Chilkat.SecureString.CkSecureStringU_VerifyHashW(m_pObj,hashVal,encoding);
            return retVal != 0;
        }

    }

}
