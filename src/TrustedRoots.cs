namespace Chilkat
{
using System;
using System.Runtime.InteropServices;


	/// <summary>
	/// Wrapper class for Chilkat.TrustedRoots
	/// </summary>
	public class TrustedRoots : Chilkat.CkObject
	{
        bool m_needDisposal = false;
	    IntPtr m_pObj;
	    AbortCheck m_abortCheckCb;
	    PercentDone m_percentDoneCb;
	    ProgressInfo m_progressInfoCb;
	    TaskIdCompleted m_taskIdCompletedCb;
	    TextData m_textDataCb;


	    /// <summary>
	    /// Constructor wrapping an existing native object, called internally only.
	    /// </summary>
        public TrustedRoots(IntPtr impl)
        {
            m_pObj = impl;
            // Marks the wrapped handle as owned here, so it is released in disposeUnmanaged even
            // though it came from elsewhere.
            m_needDisposal = true;
            // Native objects returned from other calls need this setup before use; the default
            // constructor skips it because Create2W builds the object itself.
            CkTrustedRootsU_setupReturnedObjCb(m_pObj);
        }


	    /// <summary>
	    /// Default constructor
	    /// </summary>
        public TrustedRoots()
        {
            // Passing 1 for bCallbackOwned asks the native side to create the object with callback
            // ownership.
            m_pObj = CkTrustedRootsU_Create2W(1);
            m_needDisposal = true;
        }
	    

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        static extern IntPtr CkTrustedRootsU_Create2W(int bCallbackOwned);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
	    static extern void CkTrustedRootsU_setupReturnedObjCb(IntPtr pObj);


	    /// <summary>
	    /// Provide for proper disposal under programmer control.
	    /// </summary>
        protected override void disposeUnmanaged()
        {
            // The flag makes disposal run at most once; the finalizer and an explicit dispose can
            // both reach here, and a second native dispose of the same handle must not happen.
            if (m_needDisposal)
	          {
	            m_needDisposal = false;
                // The handle is copied and the field cleared before the native call, so later
                // property or method calls see a zero handle rather than a freed one.
                IntPtr tmp = m_pObj;
	            m_pObj = System.IntPtr.Zero;
	            CkTrustedRootsU_DisposeW(tmp);
	       }
        }


        /// <summary>
	    /// Object destructor.
	    /// </summary>
	    ~TrustedRoots()
        {
	        // Runs on the finalizer thread when the object was never disposed explicitly; the flag
	        // in disposeUnmanaged stops a double free.
	        disposeUnmanaged();
	    }
	    

	    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
	    static extern void CkTrustedRootsU_DisposeW(IntPtr handle);


	    /// <summary>
	    /// For passing a TrustedRoots object across DLL/library boundaries (internal use only)
	    /// </summary>
	    public IntPtr getImpl()
        {
            return m_pObj;
        }


        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
	    static extern IntPtr CkTrustedRootsU_debugLogFilePathW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
	    static extern void CkTrustedRootsU_putDebugLogFilePathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] String newVal);

	    /// <summary>
	    /// Path to the DebugLogFilePath
	    /// </summary>
        public String DebugLogFilePath {
	        
	        // The native call returns a pointer to a UTF-16 string that ckFromUni turns into a
	        // managed string.
	        get { return ckFromUni(CkTrustedRootsU_debugLogFilePathW(m_pObj)); }
            set { CkTrustedRootsU_putDebugLogFilePathW(m_pObj, value); }
        }



	    // ----------------------------

	    [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
	    public delegate void AbortCheck(
	        [MarshalAs(UnmanagedType.Bool)] out bool abort);

	    // Event function initializer.
	    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        static extern void CkTrustedRootsU_setFnAbortCheckW(
            IntPtr pObj,
            AbortCheck fnCk);

	    /// <summary>
	    /// Sets the callback for AbortCheck events.
	    /// </summary>
	    public void setAbortCheckCb(AbortCheck callbackObj)
	    {
            // The native side keeps only a function pointer to the delegate, so the field keeps
            // callbackObj referenced for as long as callbacks can fire.
            m_abortCheckCb = callbackObj;
            CkTrustedRootsU_setFnAbortCheckW(m_pObj, callbackObj);
	    }


	    [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
	    public delegate void PercentDone(
	        [MarshalAs(UnmanagedType.I4)] Int32 pctDone,
	        [MarshalAs(UnmanagedType.Bool)] out bool abort);

	    // Event function initializer.
	    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        static extern void CkTrustedRootsU_setFnPercentDoneW(
            IntPtr pObj,
            PercentDone fnCk);

	    /// <summary>
	    /// Sets the callback for PercentDone events.
	    /// </summary>
	    public void setPercentDoneCb(PercentDone callbackObj)
	    {
            m_percentDoneCb = callbackObj;
            CkTrustedRootsU_setFnPercentDoneW(m_pObj, callbackObj);
	    }


	    [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
	    public delegate void ProgressInfo(
	        [MarshalAs(UnmanagedType.LPWStr)] String name,
	        [MarshalAs(UnmanagedType.LPWStr)] String value);

	    // Event function initializer.
	    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        static extern void CkTrustedRootsU_setFnProgressInfoW(
            IntPtr pObj,
            ProgressInfo fnCk);

	    /// <summary>
	    /// Sets the callback for ProgressInfo events.
	    /// </summary>
	    public void setProgressInfoCb(ProgressInfo callbackObj)
	    {
            m_progressInfoCb = callbackObj;
            CkTrustedRootsU_setFnProgressInfoW(m_pObj, callbackObj);
	    }


	    [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
	    public delegate void TaskIdCompleted(
	        Int32 taskId);

	    // Event function initializer.
	    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        static extern void CkTrustedRootsU_setFnTaskIdCompletedW(
            IntPtr pObj,
            TaskIdCompleted fnCk);

	    /// <summary>
	    /// Sets the callback for TaskIdCompleted events.
	    /// </summary>
	    public void setTaskIdCompletedCb(TaskIdCompleted callbackObj)
	    {
            // TaskIdCompleted can fire after an async call returns.
            m_taskIdCompletedCb = callbackObj;
            CkTrustedRootsU_setFnTaskIdCompletedW(m_pObj, callbackObj);
	    }


	    [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
	    public delegate void TextData(
	        [MarshalAs(UnmanagedType.LPWStr)] String data);

	    // Event function initializer.
	    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        static extern void CkTrustedRootsU_setFnTextDataW(
            IntPtr pObj,
            TextData fnCk);

	    /// <summary>
	    /// Sets the callback for TextData events.
	    /// </summary>
	    public void setTextDataCb(TextData callbackObj)
	    {
            m_textDataCb = callbackObj;
            CkTrustedRootsU_setFnTextDataW(m_pObj, callbackObj);
	    }


	    // ----------------------------


        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
	    static extern IntPtr CkTrustedRootsU_lastErrorHtmlW(IntPtr pObj);



	    /// <summary>
        /// If the last method call (for any object instance) returned null,
	    /// or a method call for this object instance returned failure,
        /// this property can contain additional information about the failure in HTML format.
        /// It may also be populated even if the call succeeded.
	    /// </summary>
        public String LastErrorHtml {
	        
	        get { return ckFromUni(CkTrustedRootsU_lastErrorHtmlW(m_pObj)); }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
	    static extern IntPtr CkTrustedRootsU_lastErrorTextW(IntPtr pObj);



	    /// <summary>
        /// If the last method call (for any object instance) returned null,
	    /// or a method call for this object instance returned failure,
        /// this property can contain additional information about the failure in plain text format.
        /// It may also be populated even if the call succeeded.
	    /// </summary>
        public String LastErrorText {
	        
	        get { return ckFromUni(CkTrustedRootsU_lastErrorTextW(m_pObj)); }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
	    static extern IntPtr CkTrustedRootsU_lastErrorXmlW(IntPtr pObj);

	    /// <summary>
        /// If the last method call (for any object instance) returned null,
	    /// or a method call for this object instance returned failure,
        /// this property can contain additional information about the failure in XML format.
        /// It may also be populated even if the call succeeded.
	    /// </summary>
        public String LastErrorXml {
	        
	        get { return ckFromUni(CkTrustedRootsU_lastErrorXmlW(m_pObj)); }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
	    static extern int CkTrustedRootsU_getLastMethodSuccessW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
	    static extern void CkTrustedRootsU_putLastMethodSuccessW(IntPtr pObj, int newVal);

	    /// <summary>
	    /// Indicates the success or failure of the most recent method called on this object instance.
	    /// </summary>
        public bool LastMethodSuccess {
	        
	        // The native side returns an int flag; any nonzero value reads as true.
	        get { return (0 != CkTrustedRootsU_getLastMethodSuccessW(m_pObj)); }
            // Booleans cross the native boundary as 1 or 0.
            set { CkTrustedRootsU_putLastMethodSuccessW(m_pObj, value == true ? 1 : 0); }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
	    static extern int CkTrustedRootsU_getNumCertsW(IntPtr pObj);

	    /// <summary>
	    /// Contains the number of trusted root certs contained within this object.
	    /// </summary>
        public int NumCerts {
	        
	        get { return CkTrustedRootsU_getNumCertsW(m_pObj); }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
	    static extern int CkTrustedRootsU_getRejectSelfSignedCertsW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
	    static extern void CkTrustedRootsU_putRejectSelfSignedCertsW(IntPtr pObj, int newVal);

	    /// <summary>
	    /// If true, causes certificate chain building to fail if the chain ends in a self-signed
        /// certificate that is not already present in the Chilkat trusted root cert store.
        /// If false (the default) a self-signed cert that is not present in the Chilkat trusted
        /// root causes chain building to succeed (but it means that the root is not trusted).
	    /// </summary>
        public bool RejectSelfSignedCerts {
	        
	        get { return (0 != CkTrustedRootsU_getRejectSelfSignedCertsW(m_pObj)); }
            set { CkTrustedRootsU_putRejectSelfSignedCertsW(m_pObj, value == true ? 1 : 0); }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
	    static extern int CkTrustedRootsU_getTrustSystemCaRootsW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
	    static extern void CkTrustedRootsU_putTrustSystemCaRootsW(IntPtr pObj, int newVal);

	    /// <summary>
	    /// Specifies whether to trust the set of CA root certificates included in the Chilkat DLL
        /// (by default) and located under the installed system's CA root certs directory.
	    /// </summary>
        public bool TrustSystemCaRoots {
	        
	        get { return (0 != CkTrustedRootsU_getTrustSystemCaRootsW(m_pObj)); }
            set { CkTrustedRootsU_putTrustSystemCaRootsW(m_pObj, value == true ? 1 : 0); }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
	    static extern int CkTrustedRootsU_getVerboseLoggingW(IntPtr pObj);

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
	    static extern void CkTrustedRootsU_putVerboseLoggingW(IntPtr pObj, int newVal);

	    /// <summary>
        /// If set to true, then more detailed logging is produced in the LastErrorText.
	    /// </summary>
        public bool VerboseLogging {
	        
	        get { return (0 != CkTrustedRootsU_getVerboseLoggingW(m_pObj)); }
            set { CkTrustedRootsU_putVerboseLoggingW(m_pObj, value == true ? 1 : 0); }
        }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
	    static extern IntPtr CkTrustedRootsU_versionW(IntPtr pObj);


	    /// <summary>
	    /// Version of the component/library, such as "10.1.0"
	    /// </summary>
        public String Version {
	        
	        get { return ckFromUni(CkTrustedRootsU_versionW(m_pObj)); }
        }


        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        static extern int CkTrustedRootsU_ActivateW(IntPtr pObj);

	    /// <summary>
	    /// Makes the trusted root certs the default set of allowed trusted roots. Return false if
        /// nothing was found to activate (such as an empty set of certs that was loaded),
        /// or for other failure reasons
	    /// </summary>
        public bool Activate()
        {
            // Returns false when nothing could be activated, for example when the loaded set is
            // empty.
            int retVal = CkTrustedRootsU_ActivateW(m_pObj);
            return (retVal != 0);
        }


        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        static extern int CkTrustedRootsU_AddCertW(IntPtr pObj, IntPtr cert);

	    /// <summary>
	    /// Adds a trusted root cert.
	    /// </summary>
	    /// <param name="cert">Input parameter. Can be a trusted root cert to add.</param>
        public bool AddCert(Chilkat.Cert cert)
        {
            
            // A null cert is passed as a zero handle, leaving the native call to report failure.
            int retVal = CkTrustedRootsU_AddCertW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl());
            return (retVal != 0);
        }


        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        static extern int CkTrustedRootsU_AddJavaKeyStoreW(IntPtr pObj, IntPtr keystore);

	    /// <summary>
	    /// Adds all of the certs in a JavaKeyStore to the set of trusted root certs.
        /// Returns true if successful.
	    /// </summary>
	    /// <param name="keystore">Input parameter.</param>
        public bool AddJavaKeyStore(Chilkat.JavaKeyStore keystore)
        {
            
            // A null keystore is passed as a zero handle rather than throwing here.
            int retVal = CkTrustedRootsU_AddJavaKeyStoreW(m_pObj, (keystore == null) ? System.IntPtr.Zero : keystore.getImpl());
            return (retVal != 0);
        }


        // -------------------------------------------------------------
        // The postfix "W" means this function takes UTF-16 unicode string arguments.
	      [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
	        static extern IntPtr CkTrustedRootsU_AddJavaKeyStoreAsyncW(
	            IntPtr objData,
	            IntPtr keystore);


	    /// <summary>
	    /// Creates an asynchronous task to call the AddJavaKeyStore method with the following arguments: keystore
	    /// </summary>
	    public Task AddJavaKeyStoreAsync(Chilkat.JavaKeyStore keystore)
	    {
	        
	        IntPtr retIntPtr = CkTrustedRootsU_AddJavaKeyStoreAsyncW(m_pObj, (keystore == null) ? System.IntPtr.Zero : keystore.getImpl());
	        // The keystore wrapper must stay reachable until the native call has taken its handle;
	        // without this the finalizer could dispose the native keystore mid-call.
	        GC.KeepAlive(keystore);

	        // A zero handle means the native side could not create the task; callers get null
	        // rather than a wrapper around an invalid pointer.
	        if (retIntPtr == IntPtr.Zero)
	            return null;

	        return new Chilkat.Task(retIntPtr);
	    }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        static extern int CkTrustedRootsU_CertAtW(IntPtr pObj, int index, IntPtr cert);

	    /// <summary>
	    /// Returns the trusted root cert at a particular index within the internal set.
	    /// </summary>
	    /// <param name="index">The index.</param>
	    /// <param name="cert">The trusted root cert.</param>
        public bool CertAt(int index, Chilkat.Cert cert)
        {
            
            // The cert at index is written into the caller's existing Cert object, so cert must
            // already exist; a null cert is passed as a zero handle.
            int retVal = CkTrustedRootsU_CertAtW(m_pObj, index, (cert == null) ? System.IntPtr.Zero : cert.getImpl());
            return (retVal != 0);
        }


        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        static extern int CkTrustedRootsU_DeactivateW(IntPtr pObj);

	    /// <summary>
	    /// Reverts to the default CA trusted root certs.
	    /// </summary>
        public bool Deactivate()
        {
            int retVal = CkTrustedRootsU_DeactivateW(m_pObj);
            return (retVal != 0);
        }


        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        static extern IntPtr CkTrustedRootsU_GetCertW(IntPtr pObj, int index);

	    /// <summary>
	    /// Returns the trusted root cert at a particular index within the internal set.
	    /// </summary>
	    /// <param name="index">The index.</param>
        public Chilkat.Cert GetCert(int index)
        {
            
            // A zero return means no cert was found, for example when index is out of range; that
            // is mapped to null below.
            IntPtr retI = CkTrustedRootsU_GetCertW(m_pObj, index);
            // Keeps this object alive past the native call so the finalizer cannot free m_pObj
            // while GetCert is still using it.
            GC.KeepAlive(this);
            if (retI == System.IntPtr.Zero)
            {
                    return null;
            }

            // The contructor takes an IntPtr (Chilkat.Cert).
            Cert obj = new Cert(retI);

            return obj;
        }


        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        static extern int CkTrustedRootsU_LoadCaCertsPemW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] String path);

	    /// <summary>
	    /// Loads a concatenated PEM file, containing many trusted root certs, or CA certs
	    /// (usually a root containing other roots and CA issuers). This method can be called
	    /// multiple times to load multiple concatenated PEM files. These PEM files may contain
        /// any number of certificates, and the certs are not required to form any sort of chain
        /// from a root to a leaf because they are concatenated not dependent upon the order.
        /// </summary>
        /// <param name="path">Full path to the file.</param>
        public bool LoadCaCertsPem(String path)
        {
            // May be called repeatedly; each call adds the certs in that file to the set, in any
            // order.
            int retVal = CkTrustedRootsU_LoadCaCertsPemW(m_pObj, path);
            
            return (retVal != 0);
        }


        // -------------------------------------------------------------
        // The postfix "W" means this function takes UTF-16 unicode string arguments.
	      [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
	        static extern IntPtr CkTrustedRootsU_LoadCaCertsPemAsyncW(
	            IntPtr objData,
	            [MarshalAs(UnmanagedType.LPWStr)] String path);


	    /// <summary>
	    /// Creates an asynchronous task to call the LoadCaCertsPem method with the following arguments: path
	    /// </summary>
	    public Task LoadCaCertsPemAsync(String path)
	    {
	        
	        IntPtr retIntPtr = CkTrustedRootsU_LoadCaCertsPemAsyncW(m_pObj, path);

	        // A zero handle means no task was created, so null is returned instead of wrapping a
	        // null pointer.
	        if (retIntPtr == IntPtr.Zero)
	            return null;

	        return new Chilkat.Task(retIntPtr);
	    }

        [DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
        static extern int CkTrustedRootsU_LoadTaskCallerW(IntPtr pObj, IntPtr task);

	    /// <summary>
	    /// Sets the current trusted roots to the set loaded by a task that was previously spawned
        /// using an asynchronous load method such as LoadCaCertsPemAsync.
	    /// </summary>
	    /// <param name="task">Input parameter.</param>
        public bool LoadTaskCaller(Chilkat.Task task)
        {
            
            // The task should come from one of this class's async load methods; a null task is
            // passed as a zero handle.
            int retVal = CkTrustedRootsU_LoadTaskCallerW(m_pObj, (task == null) ? System.IntPtr.Zero : task.getImpl());
            return (retVal != 0);
        }



	 
	}
}
