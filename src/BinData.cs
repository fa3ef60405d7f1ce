namespace Chilkat {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// BinData API Methods
/// </summary>
public class BinData : Chilkat.CkObject {
    private bool m_needDisposal;
    private IntPtr m_pObj;

    // CkBinDataU_Create
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern IntPtr CkBinDataU_CreateW();
    
    // CkBinDataU_Dispose
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern void CkBinDataU_DisposeW(IntPtr pObj);
    
    // CkBinDataU_debugLogFilePath
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern IntPtr CkBinDataU_debugLogFilePathW(IntPtr pObj);

    // CkBinDataU_putDebugLogFilePath
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern void CkBinDataU_putDebugLogFilePathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

    // CkBinDataU_lastErrorHtml
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern IntPtr CkBinDataU_lastErrorHtmlW(IntPtr pObj);
    
    // CkBinDataU_lastErrorText
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern IntPtr CkBinDataU_lastErrorTextW(IntPtr pObj);
    
    // CkBinDataU_lastErrorXml
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern IntPtr CkBinDataU_lastErrorXmlW(IntPtr pObj);
    
    // CkBinDataU_getLastMethodSuccess
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_getLastMethodSuccessW(IntPtr pObj);

    // CkBinDataU_putLastMethodSuccess
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern void CkBinDataU_putLastMethodSuccessW(IntPtr pObj, int newVal);

    // CkBinDataU_getNumBytes
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_getNumBytesW(IntPtr pObj);

    // CkBinDataU_getVerboseLogging
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_getVerboseLoggingW(IntPtr pObj);

    // CkBinDataU_putVerboseLogging
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern void CkBinDataU_putVerboseLoggingW(IntPtr pObj, int newVal);

    // CkBinDataU_version
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern IntPtr CkBinDataU_versionW(IntPtr pObj);
    
    // CkBinDataU_AppendBd
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_AppendBdW(IntPtr pObj, IntPtr binData);

    // CkBinDataU_AppendBinary
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_AppendBinaryW(IntPtr pObj, IntPtr data);

    // CkBinDataU_AppendBom
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_AppendBomW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string charset);

    // CkBinDataU_AppendByte
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_AppendByteW(IntPtr pObj, int byteValue);

    // CkBinDataU_AppendCountedString
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_AppendCountedStringW(IntPtr pObj, int numCountBytes, int bigEndian, [MarshalAs(UnmanagedType.LPWStr)]string str, [MarshalAs(UnmanagedType.LPWStr)]string charset);

    // CkBinDataU_AppendData
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_AppendDataW(IntPtr pObj, IntPtr data, int numBytes);

    // CkBinDataU_AppendEncoded
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_AppendEncodedW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string encData, [MarshalAs(UnmanagedType.LPWStr)]string encoding);

    // CkBinDataU_AppendEncodedSb
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_AppendEncodedSbW(IntPtr pObj, IntPtr sb, [MarshalAs(UnmanagedType.LPWStr)]string encoding);

    // CkBinDataU_AppendInt2
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_AppendInt2W(IntPtr pObj, int value, int littleEndian);

    // CkBinDataU_AppendInt4
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_AppendInt4W(IntPtr pObj, int value, int littleEndian);

    // CkBinDataU_AppendPadded
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_AppendPaddedW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string str, [MarshalAs(UnmanagedType.LPWStr)]string charset, int padWithSpace, int fieldLen);

    // CkBinDataU_AppendSb
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_AppendSbW(IntPtr pObj, IntPtr sb, [MarshalAs(UnmanagedType.LPWStr)]string charset);

    // CkBinDataU_AppendString
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_AppendStringW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string str, [MarshalAs(UnmanagedType.LPWStr)]string charset);

    // CkBinDataU_ByteSwap
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern void CkBinDataU_ByteSwapW(IntPtr pObj, int size);

    // CkBinDataU_CharsetConvert
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_CharsetConvertW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string fromCharset, [MarshalAs(UnmanagedType.LPWStr)]string toCharset, int allOrNone);

    // CkBinDataU_Clear
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_ClearW(IntPtr pObj);

    // CkBinDataU_ContentsEqual
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_ContentsEqualW(IntPtr pObj, IntPtr binData);

    // CkBinDataU_FindString
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_FindStringW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string str, int startIdx, [MarshalAs(UnmanagedType.LPWStr)]string charset);

    // CkBinDataU_GetBinary
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_GetBinaryW(IntPtr pObj, IntPtr pRetVal);

    // CkBinDataU_GetBinaryChunk
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_GetBinaryChunkW(IntPtr pObj, int offset, int numBytes, IntPtr pRetVal);

    // CkBinDataU_GetByte
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_GetByteW(IntPtr pObj, int index);

    // CkBinDataU_GetData
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_GetDataW(IntPtr pObj, IntPtr pRetVal);

    // CkBinDataU_GetDataChunk
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_GetDataChunkW(IntPtr pObj, int offset, int numBytes, IntPtr pRetVal);

    // CkBinDataU_getEncoded
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern IntPtr CkBinDataU_getEncodedW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string encoding);
    
    // CkBinDataU_getEncodedChunk
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern IntPtr CkBinDataU_getEncodedChunkW(IntPtr pObj, int offset, int numBytes, [MarshalAs(UnmanagedType.LPWStr)]string encoding);
    
    // CkBinDataU_GetEncodedSb
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_GetEncodedSbW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string encoding, IntPtr sb);

    // CkBinDataU_getHash
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern IntPtr CkBinDataU_getHashW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string algorithm, [MarshalAs(UnmanagedType.LPWStr)]string encoding);
    
    // CkBinDataU_GetInt2
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_GetInt2W(IntPtr pObj, int index, int littleEndian);

    // CkBinDataU_GetInt4
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_GetInt4W(IntPtr pObj, int index, int littleEndian);

    // CkBinDataU_getString
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern IntPtr CkBinDataU_getStringW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string charset);
    
    // CkBinDataU_getTextChunk
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern IntPtr CkBinDataU_getTextChunkW(IntPtr pObj, int startIdx, int numBytes, [MarshalAs(UnmanagedType.LPWStr)]string charset);
    
    // CkBinDataU_GetUInt2
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern uint CkBinDataU_GetUInt2W(IntPtr pObj, int index, int littleEndian);

    // CkBinDataU_GetUInt4
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern uint CkBinDataU_GetUInt4W(IntPtr pObj, int index, int littleEndian);

    // CkBinDataU_IsValidUtf8
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_IsValidUtf8W(IntPtr pObj);

    // CkBinDataU_LoadBinary
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_LoadBinaryW(IntPtr pObj, IntPtr data);

    // CkBinDataU_LoadEncoded
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_LoadEncodedW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string encData, [MarshalAs(UnmanagedType.LPWStr)]string encoding);

    // CkBinDataU_LoadFile
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_LoadFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string path);

    // CkBinDataU_RemoveByteVal
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern void CkBinDataU_RemoveByteValW(IntPtr pObj, int value);

    // CkBinDataU_RemoveChunk
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_RemoveChunkW(IntPtr pObj, int offset, int numBytes);

    // CkBinDataU_SecureClear
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_SecureClearW(IntPtr pObj);

    // CkBinDataU_WriteAppendFile
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_WriteAppendFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string path);

    // CkBinDataU_WriteFile
    [DllImport("chilkatDnNative", CharSet=CharSet.Unicode, ExactSpelling = false)]
    static extern int CkBinDataU_WriteFileW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string path);


    // **********************************
    // Constructors
    // **********************************

    /// <summary>
    /// Constructor for BinData
    /// </summary>
    public BinData()
    {
        // Each instance owns exactly one native object created here, and it is released only
        // through disposeUnmanaged.
        m_pObj = BinData.CkBinDataU_CreateW();
        m_needDisposal = true;
    }
	  
    /// <summary>
    /// Internal use only
    /// </summary>
    public BinData(IntPtr p) {
        // The wrapper takes ownership of p. m_needDisposal is set, so p is released when this
        // instance is disposed or finalized, and no other owner may release it as well.
        m_pObj = p;
        m_needDisposal = true;
    }

    /// <summary>
    /// Dispose method for BinData
    /// </summary>
    protected override void disposeUnmanaged() {
        // The flag is cleared and the pointer zeroed before the native dispose call, so a second
        // call (for example the finalizer running after an explicit Dispose) finds m_needDisposal
        // false and never frees the same native object twice.
        if (m_needDisposal == true) {
            m_needDisposal = false;
            // The handle is copied to a local so m_pObj already reads IntPtr.Zero while the native
            // object is being released.
            IntPtr ptr = m_pObj;
            m_pObj = System.IntPtr.Zero;
            // Once this returns, getImpl yields IntPtr.Zero and every wrapper member passes that
            // zero handle to the native side.
            BinData.CkBinDataU_DisposeW(ptr);
        }
    }

    // **********************************
    // Destructors
    // **********************************

    // Call Dispose to cleanup the unmanaged objects created for the
    // class instance

    /// <summary>
    /// Destructor for BinData
    /// </summary>
    ~BinData()
    {
        // The finalizer runs on the finalizer thread when an instance was never disposed
        // explicitly. It goes through the same guarded path, so it is a no-op if disposal already
        // happened.
        disposeUnmanaged();
    }

    // **********************************
    // Functions
    // **********************************

    /// <summary>
    /// Internal use only.
    /// </summary>
    public IntPtr getImpl() { return m_pObj; }

    /// <summary>
    /// Path of the log file to which the object's debug log is appended.
    /// </summary>
    public string DebugLogFilePath {
        get { return ckFromUni(BinData.CkBinDataU_debugLogFilePathW(m_pObj)); }
        // The path string is marshalled as UTF-16 (LPWStr) to the native setter.
        set { BinData.CkBinDataU_putDebugLogFilePathW(m_pObj,value); }
    }

    // property DebugLogFilePath
    /// <summary>
    /// If the last method call failed, contains the LastErrorText with additional
    /// information formatted in HTML.
    /// </summary>
    public string LastErrorHtml {
        get { return ckFromUni(BinData.CkBinDataU_lastErrorHtmlW(m_pObj)); }
    }

    // property LastErrorHtml
    /// <summary>
    /// If the last method call failed, this property will contain information about
    /// why it failed.
    /// </summary>
    public string LastErrorText {
        get { return ckFromUni(BinData.CkBinDataU_lastErrorTextW(m_pObj)); }
    }

    // property LastErrorText
    /// <summary>
    /// If the last method call failed, contains the LastErrorText with additional
    /// information formatted in XML.
    /// </summary>
    public string LastErrorXml {
        get { return ckFromUni(BinData.CkBinDataU_lastErrorXmlW(m_pObj)); }
    }

    // property LastErrorXml
    /// <summary>
    /// Indicates whether the last method call succeeded. Methods that return void
    /// also set this property, so check it after calling such a method to determine
    /// if the method succeeded or failed.
    /// </summary>
    public bool LastMethodSuccess {
        // The native side stores the flag as an int. Any non-zero value maps to true, and the
        // setter writes only 1 or 0.
        get { return BinData.CkBinDataU_getLastMethodSuccessW(m_pObj) != 0; }
        set { BinData.CkBinDataU_putLastMethodSuccessW(m_pObj, value ? 1 : 0); }
    }

    // property LastMethodSuccess
    /// <summary>
    /// The current number of bytes contained in the object.
    /// </summary>
    public int NumBytes {
        get { return BinData.CkBinDataU_getNumBytesW(m_pObj); }
    }

    // property NumBytes
    /// <summary>
    /// When set to true, the object enters verbose logging mode and appends
    /// detailed information to its log for each method call. The log can be read
    /// from the LastErrorText property. Defaults to false.
    /// </summary>
    public bool VerboseLogging {
        // Any non-zero native value is reported as true. The setter writes only 1 or 0.
        get { return BinData.CkBinDataU_getVerboseLoggingW(m_pObj) != 0; }
        set { BinData.CkBinDataU_putVerboseLoggingW(m_pObj, value ? 1 : 0); }
    }

    // property VerboseLogging
    /// <summary>
    /// Version number of the .NET assembly.
    /// </summary>
    public string Version {
        get { return ckFromUni(BinData.CkBinDataU_versionW(m_pObj)); }
    }

    // property Version
    /// <summary>
    /// Appends the contents of binData to the contents of this object.
    /// </summary>
    /// <returns>Returns true for success, false for failure.</returns>
    public bool AppendBd(BinData binData)
    {
        // A null argument is passed to the native side as IntPtr.Zero rather than throwing here,
        // so the native call decides the outcome and reports it through its return value. The
        // argument's handle is only borrowed and is not disposed by this call.
        return BinData.CkBinDataU_AppendBdW(m_pObj, (binData == null) ? System.IntPtr.Zero : binData.getImpl()) != 0;
    }

    /// <summary>
    /// Appends a Byte Order Mark (BOM) for utf-8, utf-16, utf-32, or any of their big-endian
    /// variants.
    /// </summary>
    /// <returns>Returns true for success, false for failure.</returns>
    public bool AppendBom(string charset)
    {
        return BinData.CkBinDataU_AppendBomW(m_pObj, charset) != 0;
    }

    /// <summary>
    /// Appends a byte-value to the data. 
    /// </summary>
    /// <returns>Returns true for success, false for failure.</returns>
    public bool AppendByte(int byteValue)
    {
        return BinData.CkBinDataU_AppendByteW(m_pObj, byteValue) != 0;
    }

    /// <summary>
    /// Appends a string counted by a 1, 2, or 4-byte byte-value. In other words, the byte-value
    /// is the length of the string.
    /// </summary>
    /// <returns>Returns true for success, false for failure.</returns>
    public bool AppendCountedString(int numCountBytes, bool bigEndian, string str, string charset)
    {
        // bigEndian is marshalled as 1 or 0. numCountBytes is the width of the length prefix
        // written ahead of the string bytes, so a value of 2 with bigEndian true writes a length
        // of 5 as 00 05.
        return BinData.CkBinDataU_AppendCountedStringW(m_pObj, numCountBytes, bigEndian ? 1 : 0, str, charset) != 0;
    }

    /// <summary>
    /// Decodes encData according to encoding and appends the result to the contents of this object.
    /// </summary>
    /// <returns>Returns true for success, false for failure.</returns>
    public bool AppendEncoded(string encData, string encoding)
    {
        return BinData.CkBinDataU_AppendEncodedW(m_pObj, encData, encoding) != 0;
    }

    /// <summary>
    /// Appends data from a StringBuilder (Sb) object to the contents of this object,
    /// assuming the source data is encoded. If the encoding is "base64" or "modBase64", the
    /// source data is assumed to contain lines of base64 that are CRLF terminated.
    /// </summary>
    /// <returns>Returns true for success, false for failure.</returns>
    public bool AppendEncodedSb(Chilkat.StringBuilder sb, string encoding)
    {
        // A null sb is sent as IntPtr.Zero. The StringBuilder's handle is borrowed for the
        // duration of the call only.
        return BinData.CkBinDataU_AppendEncodedSbW(m_pObj, (sb == null) ? System.IntPtr.Zero : sb.getImpl(), encoding) != 0;
    }

    /// <summary>
    /// Append an Int16 value, either little endian or big-endian.
    /// </summary>
    /// <returns>Returns true for success, false for failure.</returns>
    public bool AppendInt2(int value, bool littleEndian)
    {
        // With littleEndian true, the value 0x1234 is appended as bytes 34 12. With littleEndian
        // false, it is appended as 12 34.
        return BinData.CkBinDataU_AppendInt2W(m_pObj, value, littleEndian ? 1 : 0) != 0;
    }

    /// <summary>
    /// Append an Int32 value, either little endian or big-endian.
    /// </summary>
    /// <returns>Returns true for success, false for failure.</returns>
    public bool AppendInt4(int value, bool littleEndian)
    {
        // With littleEndian true, the value 0x01020304 is appended as 04 03 02 01. With
        // littleEndian false, it is appended as 01 02 03 04.
        return BinData.CkBinDataU_AppendInt4W(m_pObj, value, littleEndian ? 1 : 0) != 0;
    }

    /// <summary>
    /// Appends a string padded to fieldLen.
    /// </summary>
    /// <returns>Returns true for success, false for failure.</returns>
    public bool AppendPadded(string str, string charset, bool padWithSpace, int fieldLen)
    {
        // padWithSpace is marshalled as 1 or 0. fieldLen is forwarded to the native side
        // unchanged.
        return BinData.CkBinDataU_AppendPaddedW(m_pObj, str, charset, padWithSpace ? 1 : 0, fieldLen) != 0;
    }

    /// <summary>
    /// Appends the contents of the Sb to the data, assuming the data is encoded in
    /// charset.
    /// </summary>
    /// <returns>Returns true for success, false for failure.</returns>
    public bool AppendSb(Chilkat.StringBuilder sb, string charset)
    {
        // A null sb is sent as IntPtr.Zero, so failure is reported by the returned false rather
        // than by an exception.
        return BinData.CkBinDataU_AppendSbW(m_pObj, (sb == null) ? System.IntPtr.Zero : sb.getImpl(), charset) != 0;
    }

    /// <summary>
    /// Appends a string, assuming the string is encoded in
    /// charset.
    /// </summary>
    /// <returns>Returns true for success, false for failure.</returns>
    public bool AppendString(string str, string charset)
    {
        return BinData.CkBinDataU_AppendStringW(m_pObj, str, charset) != 0;
    }

    /// <summary>
    /// Swaps the byte order. The size should be 2, 4, or 8, 
    /// which is the number of bytes in the data element to be swapped.
    /// </summary>
    public void ByteSwap(int size)
    {
        // Each group of size bytes is reversed in place. With size 2, bytes 01 02 03 04 become 02
        // 01 04 03. The method returns void, so read LastMethodSuccess to learn whether the call
        // succeeded.
        BinData.CkBinDataU_ByteSwapW(m_pObj, size);
    }

    /// <summary>
    /// Converts the character encoding of the string data contained in this object.
    /// </summary>
    /// <returns>Returns true for success, false for failure.</returns>
    public bool CharsetConvert(string fromCharset, string toCharset, bool allOrNone)
    {
        // allOrNone is marshalled as 1 or 0 and is forwarded to the native conversion.
        return BinData.CkBinDataU_CharsetConvertW(m_pObj, fromCharset, toCharset, allOrNone ? 1 : 0) != 0;
    }

    /// <summary>
    /// Clear to an empty data object.
    /// </summary>
    /// <returns>Returns true for success, false for failure.</returns>
    public bool Clear()
    {
        return BinData.CkBinDataU_ClearW(m_pObj) != 0;
    }

    /// <summary>
    /// Returns true if the contents of this object are equal to the contents of another
    /// BinData object. Returns false if the contents are different. 
    /// </summary>
    public bool ContentsEqual(BinData binData)
    {
        // A null binData is passed as IntPtr.Zero to the native comparison.
        return BinData.CkBinDataU_ContentsEqualW(m_pObj, (binData == null) ? System.IntPtr.Zero : binData.getImpl()) != 0;
    }

    /// <summary>
    /// Returns the byte-index where a string starts within the data.
    /// </summary>
    /// <returns>Returns the byte-index.</returns>
    public int FindString(string str, int startIdx, string charset)
    {
        // The native result is returned unchanged as a byte index into the data. startIdx is a
        // byte index, not a character index.
        return BinData.CkBinDataU_FindStringW(m_pObj, str, startIdx, charset);
    }
    /// <summary>
    /// Returns the BinData (the bytes) formatted as binary.
    /// </summary>
    /// <returns>Returns the data as an array of bytes.</returns>
    public byte[] GetBinary()
    {
        // A temporary native byte buffer receives the copy. It is converted to a managed array and
        // then released, so the returned array does not share memory with the native object.
        IntPtr m_tmpVar0 = newCkByteData();
        // The native status result is discarded here. Read LastMethodSuccess to tell a failed call
        // apart from genuinely returned bytes.
        BinData.CkBinDataU_GetBinaryW(m_pObj,m_tmpVar0);
        byte[] retVal = ckToBytes(m_tmpVar0);
        // The temporary buffer is released only after ckToBytes has produced the managed copy.
        // Swapping these two steps would read a released buffer.
        disposeCkByteData(m_tmpVar0);
        return retVal;
    }
    /// <summary>
    /// Returns the bytes from offset to offset + numBytes.
    /// </summary>
    /// <returns>Returns the data contents.</returns>
    public byte[] GetBinaryChunk(int offset, int numBytes)
    {
        IntPtr m_tmpVar1 = newCkByteData();
        // The chunk covers bytes offset through offset + numBytes - 1. For example, offset 10 and
        // numBytes 4 selects bytes 10, 11, 12 and 13. The native status is discarded, so check
        // LastMethodSuccess to detect an out-of-range request.
        BinData.CkBinDataU_GetBinaryChunkW(m_pObj,offset,numBytes,m_tmpVar1);
        byte[] retVal = ckToBytes(m_tmpVar1);
        disposeCkByteData(m_tmpVar1);
        return retVal;
    }
    /// <summary>
    /// Returns the byte-value at a specific byte index.
    /// </summary>
    public int GetByte(int index)
    {
        return BinData.CkBinDataU_GetByteW(m_pObj, index);
    }
    /// <summary>
    /// Returns the bytes formatted as a Byte array.
    /// </summary>
    /// <returns>Returns the bytes.</returns>
    public byte[] GetData()
    {
        IntPtr m_tmpVar2 = newCkByteData();
        // As in GetBinary, the native status is discarded and LastMethodSuccess reports whether
        // the copy succeeded.
        BinData.CkBinDataU_GetDataW(m_pObj,m_tmpVar2);
        byte[] retVal = ckToBytes(m_tmpVar2);
        disposeCkByteData(m_tmpVar2);
        return retVal;
    }
    /// <summary>
    /// Returns the bytes from offset to offset + numBytes.
    /// </summary>
    /// <returns>Returns the bytes.</returns>
    public byte[] GetDataChunk(int offset, int numBytes)
    {
        IntPtr m_tmpVar3 = newCkByteData();
        // The native status is discarded. Check LastMethodSuccess after a chunk request that may
        // fall outside NumBytes.
        BinData.CkBinDataU_GetDataChunkW(m_pObj,offset,numBytes,m_tmpVar3);
        byte[] retVal = ckToBytes(m_tmpVar3);
        disposeCkByteData(m_tmpVar3);
        return retVal;
    }
    /// <summary>
    /// Returns the data in the requested encoded form.
    /// </summary>
    public string GetEncoded(string encoding)
    {
        // The native call returns a pointer to UTF-16 text, which ckFromUni turns into a managed
        // string.
        IntPtr ptr = BinData.CkBinDataU_getEncodedW(m_pObj,encoding);
        
        return ckFromUni(ptr);
    }
    /// <summary>
    /// Returns the data in the requested encoded form within a byte range determined by
    /// offset and numBytes.
    /// </summary>
    public string GetEncodedChunk(int offset, int numBytes, string encoding)
    {
        IntPtr ptr = BinData.CkBinDataU_getEncodedChunkW(m_pObj,offset,numBytes,encoding);
        
        return ckFromUni(ptr);
    }
    /// <summary>
    /// Gets all of the data as an encoded string and appends it to sb.
    /// </summary>
    /// <returns>Returns true for success, false for failure.</returns>
    public bool GetEncodedSb(string encoding, Chilkat.StringBuilder sb)
    {
        // The encoded text is appended to sb, so existing contents of sb stay in front of it. A
        // null sb is sent as IntPtr.Zero.
        return BinData.CkBinDataU_GetEncodedSbW(m_pObj, encoding, (sb == null) ? System.IntPtr.Zero : sb.getImpl()) != 0;
    }

    /// <summary>
    /// Computes the hash of the contents and returns it in a string with the desired
    /// encoding.
    /// </summary>
    public string GetHash(string algorithm, string encoding)
    {
        // Both the algorithm and the output encoding are passed through as strings to the native
        // side without any checking here.
        IntPtr ptr = BinData.CkBinDataU_getHashW(m_pObj,algorithm,encoding);
        
        return ckFromUni(ptr);
    }
    /// <summary>
    /// Gets an Int16 (2 bytes) from a specific index. The index is a byte-index.
    /// </summary>
    /// <returns>Returns the Int16 value.</returns>
    public int GetInt2(int index, bool littleEndian)
    {
        // This reads the two bytes at index and index + 1. Bytes 34 12 read as 0x1234 when
        // littleEndian is true and as 0x3412 when it is false. The result is returned as a signed
        // int.
        return BinData.CkBinDataU_GetInt2W(m_pObj, index, littleEndian ? 1 : 0);
    }
    /// <summary>
    /// Gets an Int32 (4 bytes) from a specific index. The index is a byte-index.
    /// </summary>
    /// <returns>Returns the Int32 value.</returns>
    public int GetInt4(int index, bool littleEndian)
    {
        // This reads the four bytes starting at index, so index + 3 must lie within NumBytes.
        return BinData.CkBinDataU_GetInt4W(m_pObj, index, littleEndian ? 1 : 0);
    }
    /// <summary>
    /// Returns the contents as a string, encoded per the specified character encoding.
    /// </summary>
    public string GetString(string charset)
    {
        IntPtr ptr = BinData.CkBinDataU_getStringW(m_pObj,charset);
        
        return ckFromUni(ptr);
    }
    /// <summary>
    /// Returns a string from startIdx to startIdx + numBytes.
    /// </summary>
    /// <returns>Returns the retrieved string.</returns>
    public string GetTextChunk(int startIdx, int numBytes, string charset)
    {
        // startIdx and numBytes count bytes, not characters, and the selected bytes are
        // interpreted in charset.
        IntPtr ptr = BinData.CkBinDataU_getTextChunkW(m_pObj,startIdx,numBytes,charset);
        
        return ckFromUni(ptr);
    }
    /// <summary>
    /// Gets a UInt16 (2 bytes) from a specific byte index.
    /// </summary>
    /// <returns>Returns the UInt16 value.</returns>
    public uint GetUInt2(int index, bool littleEndian)
    {
        // This has the same layout as GetInt2, but the native result is returned as uint, so a top
        // bit set in the two bytes does not produce a negative value.
        return BinData.CkBinDataU_GetUInt2W(m_pObj, index, littleEndian ? 1 : 0);
    }
    /// <summary>
    /// Gets a UInt32 (4 bytes)  value from a specific byte index.
    /// </summary>
    /// <returns>Returns the UInt32 value.</returns>
    public uint GetUInt4(int index, bool littleEndian)
    {
        // This has the same layout as GetInt4, returned unsigned. Bytes FF FF FF FF give
        // 4294967295 rather than -1.
        return BinData.CkBinDataU_GetUInt4W(m_pObj, index, littleEndian ? 1 : 0);
    }
    /// <summary>
    /// Examines the binary data contents and returns true if the contents are a valid UTF-8 sequence
    /// of bytes. Returns false if the data contains any invalid UTF-8 byte sequences.
    /// </summary>
    public bool IsValidUtf8()
    {
        return BinData.CkBinDataU_IsValidUtf8W(m_pObj) != 0;
    }

    /// <summary>
    /// Loads the decoded binary data into this bindata object. The encoding specifies the encoding of
    /// encData.
    /// </summary>
    /// <returns>Returns true for success, false for failure.</returns>
    public bool LoadEncoded(string encData, string encoding)
    {
        return BinData.CkBinDataU_LoadEncodedW(m_pObj, encData, encoding) != 0;
    }

    /// <summary>
    /// Loads the contents of a binary file.
    /// </summary>
    /// <returns>Returns true for success, false for failure.</returns>
    public bool LoadFile(string path)
    {
        return BinData.CkBinDataU_LoadFileW(m_pObj, path) != 0;
    }

    /// <summary>
    /// Removes bytes with a specific byte-value.
    /// </summary>
    public void RemoveByteVal(int value)
    {
        // Every occurrence of the byte value is removed, which shrinks NumBytes. The method
        // returns void, so success is only visible through LastMethodSuccess.
        BinData.CkBinDataU_RemoveByteValW(m_pObj, value);
    }

    /// <summary>
    /// Removes a chunk of bytes from the contents.
    /// </summary>
    /// <returns>Returns true for success, false for failure.</returns>
    public bool RemoveChunk(int offset, int numBytes)
    {
        // Removing bytes shifts everything after the chunk toward the front, so byte indexes
        // obtained earlier, for example from FindString, no longer point at the same data.
        return BinData.CkBinDataU_RemoveChunkW(m_pObj, offset, numBytes) != 0;
    }

    /// <summary>
    /// Clears to 0's before clearing to an empty object. This clearing a BinData's contents
    /// prior to its destruction may prevent sensitive data from remaining in memory.
    /// </summary>
    /// <returns>Returns true for success, false for failure.</returns>
    public bool SecureClear()
    {
        // This differs from Clear in that the contents are overwritten with zeros before the
        // object is emptied.
        return BinData.CkBinDataU_SecureClearW(m_pObj) != 0;
    }

    /// <summary>
    /// Appends the data to a file.
    /// </summary>
    /// <returns>Returns true for success, false for failure.</returns>
    public bool WriteAppendFile(string path)
    {
        // WriteAppendFile adds the bytes to the end of the file at path, whereas WriteFile writes
        // the data to path.
        return BinData.CkBinDataU_WriteAppendFileW(m_pObj, path) != 0;
    }

    /// <summary>
    /// Writes the data to a file.
    /// </summary>
    /// <returns>Returns true for success, false for failure.</returns>
    public bool WriteFile(string path)
    {
        return BinData.CkBinDataU_WriteFileW(m_pObj, path) != 0;
    }
    // End of class BinData
}

}
