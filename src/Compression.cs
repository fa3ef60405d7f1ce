/*
 * Wraps one native compression object from the chilkatDnNative library in a managed class. The
 * constructor gets a native handle, and every property, method and callback setter passes that
 * handle with its arguments to a matching P/Invoke declaration. Results come back as int status
 * flags, pointers to UTF-16 strings, native byte-data holders, or task handles, and each is turned
 * into a managed bool, string, byte[] or Task. The wrapper keeps only the handle, an ownership
 * flag and the callback delegates, so any state shared by the Begin, More and End call families
 * lives in the native object behind that one handle. Disposal clears the handle exactly once.
 */
namespace Chilkat {
using System;
using System.Runtime.InteropServices;
/// <summary>
/// Derives from CkObject and uses its static helpers (ckFromUni, newCkByteData, ckToBytes,
/// disposeCkByteData) for every conversion between native results and managed values.
/// </summary>
public class Compression : CkObject {
	/// <summary>
	/// True while this instance owns a native handle that still has to be released.
	/// disposeUnmanaged clears it before freeing the handle, so a second call, such as the
	/// finalizer running after an earlier call, does nothing.
	/// </summary>
	private bool m_needDisposal = false;
	/// <summary>
	/// Native object handle, passed as the first argument to every native call. It is Zero before
	/// construction finishes and after disposal.
	/// </summary>
	private IntPtr m_pObj = IntPtr.Zero;

	public Compression() 
    {
        // The handle that comes back is owned by this wrapper from now on, so the flag is set and
        // disposeUnmanaged will release it.
        m_pObj = CkCompressionU_Create2W(1);
        m_needDisposal = true;
    }

    /// <summary>
    /// Adopts a handle that was created outside this class and takes ownership of it, so disposal
    /// frees it just as it frees handles from the default constructor.
    /// CkCompressionU_setupReturnedObjCb is called on the adopted handle before it is used.
    /// </summary>
    public Compression(IntPtr p) {
        m_pObj = p;
        m_needDisposal = true;
        CkCompressionU_setupReturnedObjCb(m_pObj);
    }

    /// <summary>
    /// Copies the handle to a local and zeroes the field before calling the native dispose. After
    /// this runs, any further call on this instance passes a zero handle to native code instead of
    /// a freed one. The flag check means a handle is freed at most once however often this runs.
    /// </summary>
    protected override void disposeUnmanaged() {
        if (m_needDisposal == true) {
            m_needDisposal = false;
            IntPtr tmp = m_pObj;
            m_pObj = IntPtr.Zero;
            CkCompressionU_DisposeW(tmp);
            
        }
    }

    /// <summary>
    /// Finalizer path. If disposeUnmanaged already ran, the cleared flag makes this call a no-op,
    /// so an explicitly disposed instance is not freed twice.
    /// </summary>
    ~Compression() {
        disposeUnmanaged();
    }
    /// <summary>
    /// Exposes the raw native handle, the same way BinData, Stream, StringBuilder, JsonObject and
    /// Task expose theirs when they are passed into this class. The handle stays owned by this
    /// instance and is Zero once it has been disposed.
    /// </summary>
    public IntPtr getImpl() { 
        return m_pObj;
    }
	// Callbacks

	public delegate void AbortCheck([MarshalAsAttribute(UnmanagedType.Bool)]
out bool abort);
	/// <summary>
	/// Stores the delegate in a field before passing it to native code. The marshaled function
	/// pointer does not keep the delegate alive, so without this reference the garbage collector
	/// could collect the delegate while native code can still call it. Calling the setter again
	/// replaces the kept delegate with the new one.
	/// </summary>
	public void setAbortCheckCb(AbortCheck callbackObj)
	    {
	  m_abortCheckCb = callbackObj;
	  CkCompressionU_setFnAbortCheckW(m_pObj,callbackObj);
	}
	/// <summary>
	/// Holds the abort-check delegate so it stays reachable for as long as this wrapper does.
	/// </summary>
	private AbortCheck m_abortCheckCb;

	/// <summary>
	/// The progress value arrives as a 4-byte int, and the abort flag goes back as a 4-byte Win32
	/// BOOL through the out parameter.
	/// </summary>
	public delegate void PercentDone([MarshalAs(UnmanagedType.I4)]
int pctDone, [MarshalAsAttribute(UnmanagedType.Bool)] out bool abort);
	/// <summary>
	/// Same keep-then-register order as setAbortCheckCb, for the same lifetime reason.
	/// </summary>
	public void setPercentDoneCb(PercentDone callbackObj)
	    {
	  m_percentDoneCb = callbackObj;
	  CkCompressionU_setFnPercentDoneW(m_pObj,callbackObj);
	}
	/// <summary>
	/// Keeps the percent-done delegate reachable while native code holds its function pointer.
	/// </summary>
	private PercentDone m_percentDoneCb;

	/// <summary>
	/// Both strings are marshaled from UTF-16 native pointers into managed strings for each call.
	/// </summary>
	public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)]
 string name, [MarshalAs(UnmanagedType.LPWStr)] string value);
	/// <summary>
	/// Keeps the delegate in a field, then registers it natively, so it cannot be collected while
	/// registered.
	/// </summary>
	public void setProgressInfoCb(ProgressInfo callbackObj)
	    {
	  m_progressInfoCb = callbackObj;
	  CkCompressionU_setFnProgressInfoW(m_pObj,callbackObj);
	}
	/// <summary>
	/// Keeps the progress-info delegate reachable.
	/// </summary>
	private ProgressInfo m_progressInfoCb;

	/// <summary>
	/// Takes a plain int task id, which needs no marshaling attribute.
	/// </summary>
	public delegate void TaskIdCompleted(int taskId);
	/// <summary>
	/// Same keep-then-register order as the other callback setters.
	/// </summary>
	public void setTaskIdCompletedCb(TaskIdCompleted callbackObj)
	    {
	  m_taskIdCompletedCb = callbackObj;
	  CkCompressionU_setFnTaskIdCompletedW(m_pObj,callbackObj);
	}
	/// <summary>
	/// Keeps the task-completion delegate reachable.
	/// </summary>
	private TaskIdCompleted m_taskIdCompletedCb;

	/// <summary>
	/// The single text argument is marshaled from a UTF-16 native pointer.
	/// </summary>
	public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)]
 string data);
	/// <summary>
	/// Same keep-then-register order as the other callback setters.
	/// </summary>
	public void setTextDataCb(TextData callbackObj)
	    {
	  m_textDataCb = callbackObj;
	  CkCompressionU_setFnTextDataW(m_pObj,callbackObj);
	}
	/// <summary>
	/// Keeps the text-data delegate reachable.
	/// </summary>
	private TextData m_textDataCb;
        // property Algorithm

        public string Algorithm {
            // The native getter returns a pointer to a UTF-16 string rather than a managed string,
            // and ckFromUni converts it. The setter passes the managed string as a UTF-16 pointer
            // for the duration of the call.
            get { return Chilkat.CkObject.ckFromUni(CkCompressionU_algorithmW(m_pObj)); }
            set { CkCompressionU_putAlgorithmW(m_pObj,value); }
        }

    

    // property Charset

    public string Charset {
        // Same pointer-to-string conversion as Algorithm.
        get { return Chilkat.CkObject.ckFromUni(CkCompressionU_charsetW(m_pObj)); }
        set { CkCompressionU_putCharsetW(m_pObj,value); }
    }

    

    // property DebugLogFilePath

    public string DebugLogFilePath {
        // Same pointer-to-string conversion as Algorithm. The setter passes the path through
        // unchanged.
        get { return Chilkat.CkObject.ckFromUni(CkCompressionU_debugLogFilePathW(m_pObj)); }
        set { CkCompressionU_putDebugLogFilePathW(m_pObj,value); }
    }

    

    // property DeflateLevel

    public int DeflateLevel {
        // The int value is passed to and from native code unchanged. This wrapper does not check
        // its range.
        get { return CkCompressionU_getDeflateLevelW(m_pObj); }
        set { CkCompressionU_putDeflateLevelW(m_pObj,value); }
    }

    

    // property EncodingMode

    public string EncodingMode {
        // Same pointer-to-string conversion as Algorithm.
        get { return Chilkat.CkObject.ckFromUni(CkCompressionU_encodingModeW(m_pObj)); }
        set { CkCompressionU_putEncodingModeW(m_pObj,value); }
    }

    

    // property FirstChunk

    public bool FirstChunk {
        // Native code stores the flag as an int. Any nonzero value reads as true, and the setter
        // writes exactly 1 or 0.
        get { return CkCompressionU_getFirstChunkW(m_pObj) != 0; }
        set { CkCompressionU_putFirstChunkW(m_pObj,value ? 1 : 0); }
    }

    

    // property HeartbeatMs

    public int HeartbeatMs {
        // The int value is passed through unchanged in both directions.
        get { return CkCompressionU_getHeartbeatMsW(m_pObj); }
        set { CkCompressionU_putHeartbeatMsW(m_pObj,value); }
    }

    

    // property LastChunk

    public bool LastChunk {
        // Same int-to-bool mapping as FirstChunk: nonzero is true, and the setter writes 1 or 0.
        get { return CkCompressionU_getLastChunkW(m_pObj) != 0; }
        set { CkCompressionU_putLastChunkW(m_pObj,value ? 1 : 0); }
    }

    

    // property LastErrorHtml

    public string LastErrorHtml {
        // Read-only, because no native setter is declared for it. The string pointer is converted
        // the same way as the other string getters.
        get { return Chilkat.CkObject.ckFromUni(CkCompressionU_lastErrorHtmlW(m_pObj)); }
    }

    

    // property LastErrorText

    public string LastErrorText {
        // Read-only text form of the native object's last error.
        get { return Chilkat.CkObject.ckFromUni(CkCompressionU_lastErrorTextW(m_pObj)); }
    }

    

    // property LastErrorXml

    public string LastErrorXml {
        // Read-only XML form of the native object's last error.
        get { return Chilkat.CkObject.ckFromUni(CkCompressionU_lastErrorXmlW(m_pObj)); }
    }

    

    // property LastMethodSuccess

    public bool LastMethodSuccess {
        // Writable as well as readable. Nonzero reads as true, and the setter writes 1 or 0.
        get { return CkCompressionU_getLastMethodSuccessW(m_pObj) != 0; }
        set { CkCompressionU_putLastMethodSuccessW(m_pObj,value ? 1 : 0); }
    }

    

    // property UncommonOptions

    public string UncommonOptions {
        // Same pointer-to-string conversion as Algorithm.
        get { return Chilkat.CkObject.ckFromUni(CkCompressionU_uncommonOptionsW(m_pObj)); }
        set { CkCompressionU_putUncommonOptionsW(m_pObj,value); }
    }

    

    // property VerboseLogging

    public bool VerboseLogging {
        // Same int-to-bool mapping as the other flag properties.
        get { return CkCompressionU_getVerboseLoggingW(m_pObj) != 0; }
        set { CkCompressionU_putVerboseLoggingW(m_pObj,value ? 1 : 0); }
    }

    

    // property Version

    public string Version {
        // Read-only string, converted from a native UTF-16 pointer.
        get { return Chilkat.CkObject.ckFromUni(CkCompressionU_versionW(m_pObj)); }
    }

        // method BeginCompressString

        public byte[] BeginCompressString(string str) {
            // Byte-returning pattern: create a native byte-data holder, let the native call fill
            // it, copy its contents into a managed array, then free the holder. The holder must be
            // freed only after ckToBytes has copied it. The native int status is not read, so the
            // caller gets whatever the holder contains after the call.
            IntPtr outObj = Chilkat.CkObject.newCkByteData();
            CkCompressionU_BeginCompressStringW(m_pObj,str,outObj);
            byte[] outBytes = Chilkat.CkObject.ckToBytes(outObj);
            Chilkat.CkObject.disposeCkByteData(outObj);
            return outBytes;
        }

        // method BeginCompressStringENC

        public string BeginCompressStringENC(string str) {
            // String-returning variant of BeginCompressString. The native call returns a UTF-16
            // pointer that ckFromUni turns into the managed result.
            IntPtr ptr = CkCompressionU_beginCompressStringENCW(m_pObj,str);
            return Chilkat.CkObject.ckFromUni(ptr);
        }

        // method BeginDecompressBytesENC

        public byte[] BeginDecompressBytesENC(string str) {
            // Takes a string and returns bytes using the same holder create, fill, copy, free
            // sequence as BeginCompressString. The status int is not read.
            IntPtr outObj = Chilkat.CkObject.newCkByteData();
            CkCompressionU_BeginDecompressBytesENCW(m_pObj,str,outObj);
            byte[] outBytes = Chilkat.CkObject.ckToBytes(outObj);
            Chilkat.CkObject.disposeCkByteData(outObj);
            return outBytes;
        }

        // method BeginDecompressStringENC

        public string BeginDecompressStringENC(string str) {
            // String in, string out. The native pointer result is converted by ckFromUni.
            IntPtr ptr = CkCompressionU_beginDecompressStringENCW(m_pObj,str);
            return Chilkat.CkObject.ckFromUni(ptr);
        }

        // method CompressBd

        public bool CompressBd(Chilkat.BinData bd) {
            // A null BinData is passed to native code as a Zero handle, not rejected here. The
            // native int result becomes true for any nonzero value.
            return CkCompressionU_CompressBdW(m_pObj,(bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0;
        }

        // method CompressBdAsync

        public Chilkat.Task CompressBdAsync(Chilkat.BinData bd) {
            // Async pattern: the native call returns a task handle. A Zero handle becomes null,
            // and any other handle is wrapped in a new Task.
            IntPtr retObj = CkCompressionU_CompressBdAsyncW(m_pObj,(bd == null) ? System.IntPtr.Zero : bd.getImpl());
            return (retObj == System.IntPtr.Zero) ? null : new Chilkat.Task(retObj);
        }

        // method CompressBd2

        public bool CompressBd2(Chilkat.BinData bdIn, Chilkat.BinData bdOut) {
            // Each BinData argument is turned into its handle on its own, and null is passed as
            // Zero. Input and output are separate objects.
            return CkCompressionU_CompressBd2W(m_pObj,(bdIn == null) ? System.IntPtr.Zero : bdIn.getImpl(),(bdOut == null) ? System.IntPtr.Zero : bdOut.getImpl()) != 0;
        }

        // method CompressBd2Async

        public Chilkat.Task CompressBd2Async(Chilkat.BinData bdIn, Chilkat.BinData bdOut) {
            // Same null-to-Zero mapping for both BinData arguments, with a Zero task handle
            // returned as null.
            IntPtr retObj = CkCompressionU_CompressBd2AsyncW(m_pObj,(bdIn == null) ? System.IntPtr.Zero : bdIn.getImpl(),(bdOut == null) ? System.IntPtr.Zero : bdOut.getImpl());
            return (retObj == System.IntPtr.Zero) ? null : new Chilkat.Task(retObj);
        }

        // method CompressEncryptFile

        public bool CompressEncryptFile(Chilkat.JsonObject cryptParams, string srcPath, string destPath) {
            // The JsonObject is passed by handle, null becoming Zero. Both paths are passed as
            // UTF-16 strings, and a nonzero native result is success.
            return CkCompressionU_CompressEncryptFileW(m_pObj,(cryptParams == null) ? System.IntPtr.Zero : cryptParams.getImpl(),srcPath,destPath) != 0;
        }

        // method CompressEncryptFileAsync

        public Chilkat.Task CompressEncryptFileAsync(Chilkat.JsonObject cryptParams, string srcPath, string destPath) {
            // Async form of CompressEncryptFile. A Zero task handle yields null instead of a Task.
            IntPtr retObj = CkCompressionU_CompressEncryptFileAsyncW(m_pObj,(cryptParams == null) ? System.IntPtr.Zero : cryptParams.getImpl(),srcPath,destPath);
            return (retObj == System.IntPtr.Zero) ? null : new Chilkat.Task(retObj);
        }

        // method CompressFile

        public bool CompressFile(string srcPath, string destPath) {
            // Both paths go to native code as UTF-16 strings. A nonzero native result maps to
            // true.
            return CkCompressionU_CompressFileW(m_pObj,srcPath,destPath) != 0;
        }

        // method CompressFileAsync

        public Chilkat.Task CompressFileAsync(string srcPath, string destPath) {
            // Returns null when native code gives back a Zero task handle.
            IntPtr retObj = CkCompressionU_CompressFileAsyncW(m_pObj,srcPath,destPath);
            return (retObj == System.IntPtr.Zero) ? null : new Chilkat.Task(retObj);
        }

        // method CompressSb

        public bool CompressSb(Chilkat.StringBuilder sb, Chilkat.BinData binData) {
            // A StringBuilder handle is passed as the source and a BinData handle as the
            // destination, with null mapped to Zero for each.
            return CkCompressionU_CompressSbW(m_pObj,(sb == null) ? System.IntPtr.Zero : sb.getImpl(),(binData == null) ? System.IntPtr.Zero : binData.getImpl()) != 0;
        }

        // method CompressSbAsync

        public Chilkat.Task CompressSbAsync(Chilkat.StringBuilder sb, Chilkat.BinData binData) {
            // Same argument mapping as CompressSb, returning a Task, or null when the task handle
            // is Zero.
            IntPtr retObj = CkCompressionU_CompressSbAsyncW(m_pObj,(sb == null) ? System.IntPtr.Zero : sb.getImpl(),(binData == null) ? System.IntPtr.Zero : binData.getImpl());
            return (retObj == System.IntPtr.Zero) ? null : new Chilkat.Task(retObj);
        }

        // method CompressStr

        public bool CompressStr(string str, Chilkat.BinData bd) {
            // The string is passed directly as UTF-16, and the BinData by handle, null becoming
            // Zero.
            return CkCompressionU_CompressStrW(m_pObj,str,(bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0;
        }

        // method CompressStrAsync

        public Chilkat.Task CompressStrAsync(string str, Chilkat.BinData bd) {
            // Async form of CompressStr. A Zero task handle yields null.
            IntPtr retObj = CkCompressionU_CompressStrAsyncW(m_pObj,str,(bd == null) ? System.IntPtr.Zero : bd.getImpl());
            return (retObj == System.IntPtr.Zero) ? null : new Chilkat.Task(retObj);
        }

        // method CompressStream

        public bool CompressStream(Chilkat.Stream strm) {
            // The Stream is passed by handle, null becoming Zero. A nonzero native result is
            // success.
            return CkCompressionU_CompressStreamW(m_pObj,(strm == null) ? System.IntPtr.Zero : strm.getImpl()) != 0;
        }

        // method CompressStreamAsync

        public Chilkat.Task CompressStreamAsync(Chilkat.Stream strm) {
            // Async form of CompressStream, with the usual Zero-to-null task mapping.
            IntPtr retObj = CkCompressionU_CompressStreamAsyncW(m_pObj,(strm == null) ? System.IntPtr.Zero : strm.getImpl());
            return (retObj == System.IntPtr.Zero) ? null : new Chilkat.Task(retObj);
        }

        // method CompressString

        public byte[] CompressString(string str) {
            // Same holder create, fill, copy, free sequence as BeginCompressString. The native
            // status int is not examined.
            IntPtr outObj = Chilkat.CkObject.newCkByteData();
            CkCompressionU_CompressStringW(m_pObj,str,outObj);
            byte[] outBytes = Chilkat.CkObject.ckToBytes(outObj);
            Chilkat.CkObject.disposeCkByteData(outObj);
            return outBytes;
        }

        // method CompressStringAsync

        public Chilkat.Task CompressStringAsync(string str) {
            // Only the string is passed. Any result reaches the caller through the returned Task,
            // or null if the task handle is Zero.
            IntPtr retObj = CkCompressionU_CompressStringAsyncW(m_pObj,str);
            return (retObj == System.IntPtr.Zero) ? null : new Chilkat.Task(retObj);
        }

        // method CompressStringENC

        public string CompressStringENC(string str) {
            // The result comes back as a native UTF-16 pointer converted by ckFromUni, not as
            // bytes.
            IntPtr ptr = CkCompressionU_compressStringENCW(m_pObj,str);
            return Chilkat.CkObject.ckFromUni(ptr);
        }

        // method CompressStringENCAsync

        public Chilkat.Task CompressStringENCAsync(string str) {
            // Async form of CompressStringENC, with Zero-to-null task mapping.
            IntPtr retObj = CkCompressionU_CompressStringENCAsyncW(m_pObj,str);
            return (retObj == System.IntPtr.Zero) ? null : new Chilkat.Task(retObj);
        }

        // method DecompressBd

        public bool DecompressBd(Chilkat.BinData bd) {
            // A single BinData is the only data argument, null becoming Zero. A nonzero native int
            // is success.
            return CkCompressionU_DecompressBdW(m_pObj,(bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0;
        }

        // method DecompressBdAsync

        public Chilkat.Task DecompressBdAsync(Chilkat.BinData bd) {
            // Async form of DecompressBd. A Zero task handle returns null.
            IntPtr retObj = CkCompressionU_DecompressBdAsyncW(m_pObj,(bd == null) ? System.IntPtr.Zero : bd.getImpl());
            return (retObj == System.IntPtr.Zero) ? null : new Chilkat.Task(retObj);
        }

        // method DecompressBd2

        public bool DecompressBd2(Chilkat.BinData bdIn, Chilkat.BinData bdOut) {
            // Input and output BinData are mapped to handles on their own, each null becoming
            // Zero.
            return CkCompressionU_DecompressBd2W(m_pObj,(bdIn == null) ? System.IntPtr.Zero : bdIn.getImpl(),(bdOut == null) ? System.IntPtr.Zero : bdOut.getImpl()) != 0;
        }

        // method DecompressBd2Async

        public Chilkat.Task DecompressBd2Async(Chilkat.BinData bdIn, Chilkat.BinData bdOut) {
            // Async form of DecompressBd2, with Zero-to-null task mapping.
            IntPtr retObj = CkCompressionU_DecompressBd2AsyncW(m_pObj,(bdIn == null) ? System.IntPtr.Zero : bdIn.getImpl(),(bdOut == null) ? System.IntPtr.Zero : bdOut.getImpl());
            return (retObj == System.IntPtr.Zero) ? null : new Chilkat.Task(retObj);
        }

        // method DecompressBytesENC

        public byte[] DecompressBytesENC(string encodedCompressedData) {
            // String input, byte output, through the holder create, fill, copy, free sequence. The
            // native status int is discarded.
            IntPtr outObj = Chilkat.CkObject.newCkByteData();
            CkCompressionU_DecompressBytesENCW(m_pObj,encodedCompressedData,outObj);
            byte[] outBytes = Chilkat.CkObject.ckToBytes(outObj);
            Chilkat.CkObject.disposeCkByteData(outObj);
            return outBytes;
        }

        // method DecompressBytesENCAsync

        public Chilkat.Task DecompressBytesENCAsync(string encodedCompressedData) {
            // Async form of DecompressBytesENC. A Zero task handle yields null.
            IntPtr retObj = CkCompressionU_DecompressBytesENCAsyncW(m_pObj,encodedCompressedData);
            return (retObj == System.IntPtr.Zero) ? null : new Chilkat.Task(retObj);
        }

        // method DecompressFile

        public bool DecompressFile(string srcPath, string destPath) {
            // Source and destination paths are passed as UTF-16 strings. A nonzero result is
            // success.
            return CkCompressionU_DecompressFileW(m_pObj,srcPath,destPath) != 0;
        }

        // method DecompressFileAsync

        public Chilkat.Task DecompressFileAsync(string srcPath, string destPath) {
            // Async form of DecompressFile, with Zero-to-null task mapping.
            IntPtr retObj = CkCompressionU_DecompressFileAsyncW(m_pObj,srcPath,destPath);
            return (retObj == System.IntPtr.Zero) ? null : new Chilkat.Task(retObj);
        }

        // method DecompressSb

        public bool DecompressSb(Chilkat.BinData binData, Chilkat.StringBuilder sb) {
            // The argument order is the reverse of CompressSb: BinData source first, StringBuilder
            // destination second, matching the native signature. Each null becomes Zero.
            return CkCompressionU_DecompressSbW(m_pObj,(binData == null) ? System.IntPtr.Zero : binData.getImpl(),(sb == null) ? System.IntPtr.Zero : sb.getImpl()) != 0;
        }

        // method DecompressSbAsync

        public Chilkat.Task DecompressSbAsync(Chilkat.BinData binData, Chilkat.StringBuilder sb) {
            // Same argument order as DecompressSb. A Zero task handle returns null.
            IntPtr retObj = CkCompressionU_DecompressSbAsyncW(m_pObj,(binData == null) ? System.IntPtr.Zero : binData.getImpl(),(sb == null) ? System.IntPtr.Zero : sb.getImpl());
            return (retObj == System.IntPtr.Zero) ? null : new Chilkat.Task(retObj);
        }

        // method DecompressStream

        public bool DecompressStream(Chilkat.Stream strm) {
            // The Stream handle is passed alone, null becoming Zero.
            return CkCompressionU_DecompressStreamW(m_pObj,(strm == null) ? System.IntPtr.Zero : strm.getImpl()) != 0;
        }

        // method DecompressStreamAsync

        public Chilkat.Task DecompressStreamAsync(Chilkat.Stream strm) {
            // Async form of DecompressStream, with Zero-to-null task mapping.
            IntPtr retObj = CkCompressionU_DecompressStreamAsyncW(m_pObj,(strm == null) ? System.IntPtr.Zero : strm.getImpl());
            return (retObj == System.IntPtr.Zero) ? null : new Chilkat.Task(retObj);
        }

        // method DecompressStringENC

        public string DecompressStringENC(string encodedCompressedData) {
            // The result pointer is converted with ckFromUni, like the other string-returning
            // calls.
            IntPtr ptr = CkCompressionU_decompressStringENCW(m_pObj,encodedCompressedData);
            return Chilkat.CkObject.ckFromUni(ptr);
        }

        // method DecompressStringENCAsync

        public Chilkat.Task DecompressStringENCAsync(string encodedCompressedData) {
            // Async form of DecompressStringENC. A Zero task handle yields null.
            IntPtr retObj = CkCompressionU_DecompressStringENCAsyncW(m_pObj,encodedCompressedData);
            return (retObj == System.IntPtr.Zero) ? null : new Chilkat.Task(retObj);
        }

        // method DecryptDecompressFile

        public bool DecryptDecompressFile(Chilkat.JsonObject cryptParams, string srcPath, string destPath) {
            // Mirrors CompressEncryptFile: a JsonObject handle, null becoming Zero, plus two
            // UTF-16 paths, with a nonzero result mapped to true.
            return CkCompressionU_DecryptDecompressFileW(m_pObj,(cryptParams == null) ? System.IntPtr.Zero : cryptParams.getImpl(),srcPath,destPath) != 0;
        }

        // method DecryptDecompressFileAsync

        public Chilkat.Task DecryptDecompressFileAsync(Chilkat.JsonObject cryptParams, string srcPath, string destPath) {
            // Async form of DecryptDecompressFile, with Zero-to-null task mapping.
            IntPtr retObj = CkCompressionU_DecryptDecompressFileAsyncW(m_pObj,(cryptParams == null) ? System.IntPtr.Zero : cryptParams.getImpl(),srcPath,destPath);
            return (retObj == System.IntPtr.Zero) ? null : new Chilkat.Task(retObj);
        }

        // method EndCompressBytes

        public byte[] EndCompressBytes() {
            // Takes no input, so any bytes it returns come from state the native object kept from
            // earlier calls on the same handle. It uses the holder create, fill, copy, free
            // sequence.
            IntPtr outObj = Chilkat.CkObject.newCkByteData();
            CkCompressionU_EndCompressBytesW(m_pObj,outObj);
            byte[] outBytes = Chilkat.CkObject.ckToBytes(outObj);
            Chilkat.CkObject.disposeCkByteData(outObj);
            return outBytes;
        }

        // method EndCompressBytesENC

        public string EndCompressBytesENC() {
            // Takes no input, like EndCompressBytes, but returns a string converted from a native
            // UTF-16 pointer.
            IntPtr ptr = CkCompressionU_endCompressBytesENCW(m_pObj);
            return Chilkat.CkObject.ckFromUni(ptr);
        }

        // method EndCompressString

        public byte[] EndCompressString() {
            // No input argument. Bytes are copied out of a freshly created holder, which is then
            // freed.
            IntPtr outObj = Chilkat.CkObject.newCkByteData();
            CkCompressionU_EndCompressStringW(m_pObj,outObj);
            byte[] outBytes = Chilkat.CkObject.ckToBytes(outObj);
            Chilkat.CkObject.disposeCkByteData(outObj);
            return outBytes;
        }

        // method EndCompressStringENC

        public string EndCompressStringENC() {
            // No input argument. The native string pointer is converted with ckFromUni.
            IntPtr ptr = CkCompressionU_endCompressStringENCW(m_pObj);
            return Chilkat.CkObject.ckFromUni(ptr);
        }

        // method EndDecompressBytes

        public byte[] EndDecompressBytes() {
            // No input argument. The same holder sequence copies the bytes out before the holder
            // is freed.
            IntPtr outObj = Chilkat.CkObject.newCkByteData();
            CkCompressionU_EndDecompressBytesW(m_pObj,outObj);
            byte[] outBytes = Chilkat.CkObject.ckToBytes(outObj);
            Chilkat.CkObject.disposeCkByteData(outObj);
            return outBytes;
        }

        // method EndDecompressBytesENC

        public byte[] EndDecompressBytesENC() {
            // Although its name parallels EndDecompressStringENC, this returns bytes through a
            // holder rather than a string.
            IntPtr outObj = Chilkat.CkObject.newCkByteData();
            CkCompressionU_EndDecompressBytesENCW(m_pObj,outObj);
            byte[] outBytes = Chilkat.CkObject.ckToBytes(outObj);
            Chilkat.CkObject.disposeCkByteData(outObj);
            return outBytes;
        }

        // method EndDecompressString

        public string EndDecompressString() {
            // No input argument. It returns a managed string converted from the native pointer.
            IntPtr ptr = CkCompressionU_endDecompressStringW(m_pObj);
            return Chilkat.CkObject.ckFromUni(ptr);
        }

        // method EndDecompressStringENC

        public string EndDecompressStringENC() {
            // No input argument. The native string pointer is converted with ckFromUni.
            IntPtr ptr = CkCompressionU_endDecompressStringENCW(m_pObj);
            return Chilkat.CkObject.ckFromUni(ptr);
        }

        // method LoadTaskCaller

        public bool LoadTaskCaller(Chilkat.Task task) {
            // The Task is passed by handle, null becoming Zero. A nonzero native int maps to true.
            return CkCompressionU_LoadTaskCallerW(m_pObj,(task == null) ? System.IntPtr.Zero : task.getImpl()) != 0;
        }

        // method MoreCompressString

        public byte[] MoreCompressString(string str) {
            // String input, bytes output through the holder sequence. The native status int is not
            // read.
            IntPtr outObj = Chilkat.CkObject.newCkByteData();
            CkCompressionU_MoreCompressStringW(m_pObj,str,outObj);
            byte[] outBytes = Chilkat.CkObject.ckToBytes(outObj);
            Chilkat.CkObject.disposeCkByteData(outObj);
            return outBytes;
        }

        // method MoreCompressStringENC

        public string MoreCompressStringENC(string str) {
            // String input, string output from a native UTF-16 pointer.
            IntPtr ptr = CkCompressionU_moreCompressStringENCW(m_pObj,str);
            return Chilkat.CkObject.ckFromUni(ptr);
        }

        // method MoreDecompressBytesENC

        public byte[] MoreDecompressBytesENC(string str) {
            // String input, bytes output through the holder sequence, with the native status int
            // discarded.
            IntPtr outObj = Chilkat.CkObject.newCkByteData();
            CkCompressionU_MoreDecompressBytesENCW(m_pObj,str,outObj);
            byte[] outBytes = Chilkat.CkObject.ckToBytes(outObj);
            Chilkat.CkObject.disposeCkByteData(outObj);
            return outBytes;
        }

        // method MoreDecompressStringENC

        public string MoreDecompressStringENC(string str) {
            // String input, string output converted by ckFromUni.
            IntPtr ptr = CkCompressionU_moreDecompressStringENCW(m_pObj,str);
            return Chilkat.CkObject.ckFromUni(ptr);
        }
		


		#region DllImports
		/// <summary>
		/// All imports bind to the chilkatDnNative library with Unicode strings. This one creates
		/// the native object and returns its handle.
		/// </summary>
		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_Create2W(int bCallbackOwned);

		/// <summary>
		/// Called only by the constructor that adopts an existing handle.
		/// </summary>
		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCompressionU_setupReturnedObjCb(IntPtr pObj);

		/// <summary>
		/// Releases the native object. disposeUnmanaged calls it at most once per handle.
		/// </summary>
		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCompressionU_DisposeW(IntPtr handle);

		/// <summary>
		/// String getters are declared as returning IntPtr, not string, so the marshaler does not
		/// take ownership of the native buffer and try to free it. ckFromUni copies the text
		/// instead.
		/// </summary>
		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_algorithmW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCompressionU_putAlgorithmW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_charsetW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCompressionU_putCharsetW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_debugLogFilePathW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCompressionU_putDebugLogFilePathW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

		/// <summary>
		/// Int properties cross the boundary with no conversion.
		/// </summary>
		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_getDeflateLevelW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCompressionU_putDeflateLevelW(IntPtr objHandle, int newVal);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_encodingModeW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCompressionU_putEncodingModeW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

		/// <summary>
		/// Flag getters return int, and the managed properties turn nonzero into true.
		/// </summary>
		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_getFirstChunkW(IntPtr objHandle);
		/// <summary>
		/// Flag setters take int, and the managed properties pass 1 or 0.
		/// </summary>
		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCompressionU_putFirstChunkW(IntPtr objHandle, int newVal);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_getHeartbeatMsW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCompressionU_putHeartbeatMsW(IntPtr objHandle, int newVal);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_getLastChunkW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCompressionU_putLastChunkW(IntPtr objHandle, int newVal);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_lastErrorHtmlW(IntPtr objHandle);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_lastErrorTextW(IntPtr objHandle);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_lastErrorXmlW(IntPtr objHandle);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_getLastMethodSuccessW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCompressionU_putLastMethodSuccessW(IntPtr objHandle, int newVal);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_uncommonOptionsW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCompressionU_putUncommonOptionsW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_getVerboseLoggingW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCompressionU_putVerboseLoggingW(IntPtr objHandle, int newVal);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_versionW(IntPtr objHandle);

		/// <summary>
		/// Data and output are raw IntPtr handles rather than managed arrays.
		/// </summary>
		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_BeginCompressBytesW(IntPtr objHandle, IntPtr data, IntPtr outBytes);

		/// <summary>
		/// The EntryPoint is spelled out explicitly and matches the declared method name.
		/// </summary>
		[DllImport ("chilkatDnNative", EntryPoint="CkCompressionU_beginCompressBytesENCW", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_beginCompressBytesENCW(IntPtr objHandle, IntPtr data);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_BeginCompressStringW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string str, IntPtr outBytes);

		[DllImport ("chilkatDnNative", EntryPoint="CkCompressionU_beginCompressStringENCW", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_beginCompressStringENCW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string str);
		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_BeginDecompressBytesW(IntPtr objHandle, IntPtr data, IntPtr outBytes);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_BeginDecompressBytesENCW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string str, IntPtr outBytes);

		/// <summary>
		/// Data is passed as a raw handle, and the string result comes back as a pointer.
		/// </summary>
		[DllImport ("chilkatDnNative", EntryPoint="CkCompressionU_beginDecompressStringW", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_beginDecompressStringW(IntPtr objHandle, IntPtr data);

		[DllImport ("chilkatDnNative", EntryPoint="CkCompressionU_beginDecompressStringENCW", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_beginDecompressStringENCW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string str);

		/// <summary>
		/// Wrapped objects arrive as raw handles taken from their getImpl, or Zero for null.
		/// </summary>
		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_CompressBdW(IntPtr objHandle, IntPtr bd);

		/// <summary>
		/// Async imports return a task handle, which the managed side wraps in Task or turns into
		/// null.
		/// </summary>
		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_CompressBdAsyncW(IntPtr objHandle, IntPtr bd);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_CompressBd2W(IntPtr objHandle, IntPtr bdIn, IntPtr bdOut);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_CompressBd2AsyncW(IntPtr objHandle, IntPtr bdIn, IntPtr bdOut);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_CompressBytesW(IntPtr objHandle, IntPtr data, IntPtr outBytes);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_CompressBytesAsyncW(IntPtr objHandle, IntPtr data);

		[DllImport ("chilkatDnNative", EntryPoint="CkCompressionU_compressBytesENCW", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_compressBytesENCW(IntPtr objHandle, IntPtr data);

		[DllImport ("chilkatDnNative", EntryPoint="CkCompressionU_CompressBytesENCAsyncW", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_CompressBytesENCAsyncW(IntPtr objHandle, IntPtr data);

		/// <summary>
		/// One handle argument plus two UTF-16 path strings, returning an int status.
		/// </summary>
		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_CompressEncryptFileW(IntPtr objHandle, IntPtr cryptParams, [MarshalAs(UnmanagedType.LPWStr)]  string srcPath, [MarshalAs(UnmanagedType.LPWStr)]  string destPath);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_CompressEncryptFileAsyncW(IntPtr objHandle, IntPtr cryptParams, [MarshalAs(UnmanagedType.LPWStr)]  string srcPath, [MarshalAs(UnmanagedType.LPWStr)]  string destPath);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_CompressFileW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]  string srcPath, [MarshalAs(UnmanagedType.LPWStr)]  string destPath);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_CompressFileAsyncW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]  string srcPath, [MarshalAs(UnmanagedType.LPWStr)]  string destPath);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_CompressSbW(IntPtr objHandle, IntPtr sb, IntPtr binData);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_CompressSbAsyncW(IntPtr objHandle, IntPtr sb, IntPtr binData);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_CompressStrW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string str, IntPtr bd);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_CompressStrAsyncW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string str, IntPtr bd);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_CompressStreamW(IntPtr objHandle, IntPtr strm);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_CompressStreamAsyncW(IntPtr objHandle, IntPtr strm);

		/// <summary>
		/// The output holder handle comes first from newCkByteData on the managed side.
		/// </summary>
		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_CompressStringW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string str, IntPtr outBytes);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_CompressStringAsyncW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string str);

		[DllImport ("chilkatDnNative", EntryPoint="CkCompressionU_compressStringENCW", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_compressStringENCW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string str);

		[DllImport ("chilkatDnNative", EntryPoint="CkCompressionU_CompressStringENCAsyncW", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_CompressStringENCAsyncW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string str);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_DecompressBdW(IntPtr objHandle, IntPtr bd);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_DecompressBdAsyncW(IntPtr objHandle, IntPtr bd);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_DecompressBd2W(IntPtr objHandle, IntPtr bdIn, IntPtr bdOut);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_DecompressBd2AsyncW(IntPtr objHandle, IntPtr bdIn, IntPtr bdOut);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_DecompressBytesW(IntPtr objHandle, IntPtr data, IntPtr outBytes);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_DecompressBytesAsyncW(IntPtr objHandle, IntPtr data);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_DecompressBytesENCW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string encodedCompressedData, IntPtr outBytes);

		[DllImport ("chilkatDnNative", EntryPoint="CkCompressionU_DecompressBytesENCAsyncW", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_DecompressBytesENCAsyncW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string encodedCompressedData);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_DecompressFileW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]  string srcPath, [MarshalAs(UnmanagedType.LPWStr)]  string destPath);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_DecompressFileAsyncW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)]  string srcPath, [MarshalAs(UnmanagedType.LPWStr)]  string destPath);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_DecompressSbW(IntPtr objHandle, IntPtr binData, IntPtr sb);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_DecompressSbAsyncW(IntPtr objHandle, IntPtr binData, IntPtr sb);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_DecompressStreamW(IntPtr objHandle, IntPtr strm);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_DecompressStreamAsyncW(IntPtr objHandle, IntPtr strm);

		/// <summary>
		/// Data is a raw handle, and the result is a string pointer rather than a managed string.
		/// </summary>
		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_decompressStringW(IntPtr objHandle, IntPtr data);

		[DllImport ("chilkatDnNative", EntryPoint="CkCompressionU_decompressStringENCW", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_decompressStringENCW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string encodedCompressedData);

		[DllImport ("chilkatDnNative", EntryPoint="CkCompressionU_DecompressStringENCAsyncW", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_DecompressStringENCAsyncW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string encodedCompressedData);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_DecryptDecompressFileW(IntPtr objHandle, IntPtr cryptParams, [MarshalAs(UnmanagedType.LPWStr)]  string srcPath, [MarshalAs(UnmanagedType.LPWStr)]  string destPath);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_DecryptDecompressFileAsyncW(IntPtr objHandle, IntPtr cryptParams, [MarshalAs(UnmanagedType.LPWStr)]  string srcPath, [MarshalAs(UnmanagedType.LPWStr)]  string destPath);

		/// <summary>
		/// The only argument besides the object handle is the output holder.
		/// </summary>
		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_EndCompressBytesW(IntPtr objHandle, IntPtr outBytes);

		/// <summary>
		/// Returns a string pointer with only the object handle as input.
		/// </summary>
		[DllImport ("chilkatDnNative", EntryPoint="CkCompressionU_endCompressBytesENCW", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_endCompressBytesENCW(IntPtr objHandle);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_EndCompressStringW(IntPtr objHandle, IntPtr outBytes);

		[DllImport ("chilkatDnNative", EntryPoint="CkCompressionU_endCompressStringENCW", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_endCompressStringENCW(IntPtr objHandle);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_EndDecompressBytesW(IntPtr objHandle, IntPtr outBytes);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_EndDecompressBytesENCW(IntPtr objHandle, IntPtr outBytes);

		/// <summary>
		/// Returns a native string pointer that the managed wrapper converts with ckFromUni.
		/// </summary>
		[DllImport ("chilkatDnNative", EntryPoint="CkCompressionU_endDecompressStringW", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_endDecompressStringW(IntPtr objHandle);

		[DllImport ("chilkatDnNative", EntryPoint="CkCompressionU_endDecompressStringENCW", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_endDecompressStringENCW(IntPtr objHandle);

		/// <summary>
		/// Returns an int status for a task handle argument.
		/// </summary>
		[DllImport ("chilkatDnNative", EntryPoint="CkCompressionU_LoadTaskCallerW", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_LoadTaskCallerW(IntPtr objHandle, IntPtr task);

		/// <summary>
		/// Data and output are both raw handles.
		/// </summary>
		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_MoreCompressBytesW(IntPtr objHandle, IntPtr data, IntPtr outBytes);

		[DllImport ("chilkatDnNative", EntryPoint="CkCompressionU_moreCompressBytesENCW", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_moreCompressBytesENCW(IntPtr objHandle, IntPtr data);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_MoreCompressStringW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string str, IntPtr outBytes);

		[DllImport ("chilkatDnNative", EntryPoint="CkCompressionU_moreCompressStringENCW", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_moreCompressStringENCW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string str);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_MoreDecompressBytesW(IntPtr objHandle, IntPtr data, IntPtr outBytes);

		[DllImport ("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkCompressionU_MoreDecompressBytesENCW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string str, IntPtr outBytes);

		[DllImport ("chilkatDnNative", EntryPoint="CkCompressionU_moreDecompressStringW", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_moreDecompressStringW(IntPtr objHandle, IntPtr data);

		/// <summary>
		/// String in as UTF-16, string pointer out.
		/// </summary>
		[DllImport ("chilkatDnNative", EntryPoint="CkCompressionU_moreDecompressStringENCW", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkCompressionU_moreDecompressStringENCW(IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string str);



		/// <summary>
		/// Delegates are marshaled as native function pointers. Native code can call them only
		/// while the managed delegate is alive, which is why each setter also keeps the delegate in
		/// a field.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCompressionU_setFnAbortCheckW(IntPtr pObj, AbortCheck fnAbortCheck);

		/// <summary>
		/// Registers the percent-done function pointer on the given object handle.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCompressionU_setFnPercentDoneW(IntPtr pObj, PercentDone fnPercentDone);

		/// <summary>
		/// Registers the progress-info function pointer.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCompressionU_setFnProgressInfoW(IntPtr pObj, ProgressInfo fnProgressInfo);

		/// <summary>
		/// Registers the task-completion function pointer.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCompressionU_setFnTaskIdCompletedW(IntPtr pObj, TaskIdCompleted fnTaskIdCompleted);

		/// <summary>
		/// Registers the text-data function pointer, kept alive by m_textDataCb.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkCompressionU_setFnTextDataW(IntPtr pObj, TextData fnTextData);

		#endregion

    }
}
