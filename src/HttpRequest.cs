using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Security;
using System.Text;

namespace Chilkat {

	/// <summary>
	/// A low-level class for sending standard HTTP requests. The Chilkat Http class provides high-level methods for sending common
	/// HTTP requests and handling responses such as GET, POST, simulated submit button, generic upload.
	/// The HttpRequest class gives complete control over the precise content of the request header and allows for any kind of request to be sent.
	/// </summary>
	public class HttpRequest : Chilkat.CkObject
	{
		/// <summary>
		/// Each instance owns at most one native request object. This flag stays true while that
		/// object still has to be freed, and it is cleared as soon as disposal starts. That keeps
		/// the native dispose call to at most once per instance, however often disposeUnmanaged is
		/// reached.
		/// </summary>
		private bool m_needDisposal;
		/// <summary>
		/// Handle to the native object, passed as pObj to every extern call. All those calls are
		/// declared with CharSet.Unicode, so string arguments cross as UTF-16 (LPWStr). After
		/// disposal the field is IntPtr.Zero, and members still pass it unchanged: any property or
		/// method used after disposal hands a zero handle to the native library.
		/// </summary>
		private System.IntPtr m_pObj;

			
		// ------------------------------------------------------------------------------------
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_CreateW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkHttpRequestU_CreateW();

		// ------------------------------------------------------------------------------------
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_DisposeW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkHttpRequestU_DisposeW(System.IntPtr pObj);

		    // string boundary();
		// dllexport const char * CkHttpRequestU_boundaryW(HCkHttpRequestU pObj)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_boundaryW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkHttpRequestU_boundaryW(System.IntPtr pObj);
		    // void setBoundary(const char * newVal)
		// dllexport void CkHttpRequestU_putBoundaryW(HCkHttpRequestU pObj, const char * newVal)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_putBoundaryW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkHttpRequestU_putBoundaryW(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string newVal);

		    // string charset();
		// dllexport const char * CkHttpRequestU_charsetW(HCkHttpRequestU pObj)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_charsetW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkHttpRequestU_charsetW(System.IntPtr pObj);
		    // void setCharset(const char * newVal)
		// dllexport void CkHttpRequestU_putCharsetW(HCkHttpRequestU pObj, const char * newVal)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_putCharsetW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkHttpRequestU_putCharsetW(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string newVal);

		    // string contentType();
		// dllexport const char * CkHttpRequestU_contentTypeW(HCkHttpRequestU pObj)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_contentTypeW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkHttpRequestU_contentTypeW(System.IntPtr pObj);
		    // void setContentType(const char * newVal)
		// dllexport void CkHttpRequestU_putContentTypeW(HCkHttpRequestU pObj, const char * newVal)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_putContentTypeW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkHttpRequestU_putContentTypeW(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string newVal);

		    // string debugLogFilePath();
		// dllexport const char * CkHttpRequestU_debugLogFilePathW(HCkHttpRequestU pObj)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_debugLogFilePathW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkHttpRequestU_debugLogFilePathW(System.IntPtr pObj);
		    // void setDebugLogFilePath(const char * newVal)
		// dllexport void CkHttpRequestU_putDebugLogFilePathW(HCkHttpRequestU pObj, const char * newVal)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_putDebugLogFilePathW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkHttpRequestU_putDebugLogFilePathW(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string newVal);

		    // string entireHeader();
		// dllexport const char * CkHttpRequestU_entireHeaderW(HCkHttpRequestU pObj)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_entireHeaderW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkHttpRequestU_entireHeaderW(System.IntPtr pObj);
		    // void setEntireHeader(const char * newVal)
		// dllexport void CkHttpRequestU_putEntireHeaderW(HCkHttpRequestU pObj, const char * newVal)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_putEntireHeaderW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkHttpRequestU_putEntireHeaderW(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string newVal);

		    // string httpVerb();
		// dllexport const char * CkHttpRequestU_httpVerbW(HCkHttpRequestU pObj)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_httpVerbW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkHttpRequestU_httpVerbW(System.IntPtr pObj);
		    // void setHttpVerb(const char * newVal)
		// dllexport void CkHttpRequestU_putHttpVerbW(HCkHttpRequestU pObj, const char * newVal)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_putHttpVerbW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkHttpRequestU_putHttpVerbW(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string newVal);

		    // string httpVersion();
		// dllexport const char * CkHttpRequestU_httpVersionW(HCkHttpRequestU pObj)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_httpVersionW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkHttpRequestU_httpVersionW(System.IntPtr pObj);
		    // void setHttpVersion(const char * newVal)
		// dllexport void CkHttpRequestU_putHttpVersionW(HCkHttpRequestU pObj, const char * newVal)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_putHttpVersionW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkHttpRequestU_putHttpVersionW(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string newVal);

		    // string lastErrorHtml();
		// dllexport const char * CkHttpRequestU_lastErrorHtmlW(HCkHttpRequestU pObj)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_lastErrorHtmlW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkHttpRequestU_lastErrorHtmlW(System.IntPtr pObj);

		    // string lastErrorText();
		// dllexport const char * CkHttpRequestU_lastErrorTextW(HCkHttpRequestU pObj)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_lastErrorTextW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkHttpRequestU_lastErrorTextW(System.IntPtr pObj);

		    // string lastErrorXml();
		// dllexport const char * CkHttpRequestU_lastErrorXmlW(HCkHttpRequestU pObj)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_lastErrorXmlW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkHttpRequestU_lastErrorXmlW(System.IntPtr pObj);

		    // bool getLastMethodSuccess();
		// dllexport bool CkHttpRequestU_getLastMethodSuccessW(HCkHttpRequestU pObj)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_getLastMethodSuccessW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkHttpRequestU_getLastMethodSuccessW(System.IntPtr pObj);
		    // void putLastMethodSuccess(bool newVal)
		// dllexport void CkHttpRequestU_putLastMethodSuccessW(HCkHttpRequestU pObj, bool newVal)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_putLastMethodSuccessW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkHttpRequestU_putLastMethodSuccessW(System.IntPtr pObj, int newVal);

		    // int getNumHeaderFields();
		// dllexport int CkHttpRequestU_getNumHeaderFieldsW(HCkHttpRequestU pObj)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_getNumHeaderFieldsW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkHttpRequestU_getNumHeaderFieldsW(System.IntPtr pObj);

		    // int getNumParams();
		// dllexport int CkHttpRequestU_getNumParamsW(HCkHttpRequestU pObj)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_getNumParamsW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkHttpRequestU_getNumParamsW(System.IntPtr pObj);

		    // string path();
		// dllexport const char * CkHttpRequestU_pathW(HCkHttpRequestU pObj)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_pathW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkHttpRequestU_pathW(System.IntPtr pObj);
		    // void setPath(const char * newVal)
		// dllexport void CkHttpRequestU_putPathW(HCkHttpRequestU pObj, const char * newVal)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_putPathW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkHttpRequestU_putPathW(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string newVal);

		    // bool getSendCharset();
		// dllexport bool CkHttpRequestU_getSendCharsetW(HCkHttpRequestU pObj)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_getSendCharsetW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkHttpRequestU_getSendCharsetW(System.IntPtr pObj);
		    // void putSendCharset(bool newVal)
		// dllexport void CkHttpRequestU_putSendCharsetW(HCkHttpRequestU pObj, bool newVal)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_putSendCharsetW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkHttpRequestU_putSendCharsetW(System.IntPtr pObj, int newVal);

		    // bool getVerboseLogging();
		// dllexport bool CkHttpRequestU_getVerboseLoggingW(HCkHttpRequestU pObj)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_getVerboseLoggingW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkHttpRequestU_getVerboseLoggingW(System.IntPtr pObj);
		    // void putVerboseLogging(bool newVal)
		// dllexport void CkHttpRequestU_putVerboseLoggingW(HCkHttpRequestU pObj, bool newVal)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_putVerboseLoggingW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkHttpRequestU_putVerboseLoggingW(System.IntPtr pObj, int newVal);

		    // string version();
		// dllexport const char * CkHttpRequestU_versionW(HCkHttpRequestU pObj)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_versionW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkHttpRequestU_versionW(System.IntPtr pObj);

		    // bool AddBdForUpload(const char * name, const char * remoteFilename, HCkBinData byteData, const char * contentType)
		// dllexport bool CkHttpRequestU_AddBdForUploadW(HCkHttpRequestU pObj, const char * name, const char * remoteFilename, HCkBinData byteData, const char * contentType)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_AddBdForUploadW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkHttpRequestU_AddBdForUploadW(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string name,[MarshalAs(UnmanagedType.LPWStr)] string remoteFilename, System.IntPtr byteData,[MarshalAs(UnmanagedType.LPWStr)] string contentType);
		    // bool AddBytesForUpload(const char * name, const char * remoteFileName, HCkByteData byteData)
		// dllexport bool CkHttpRequestU_AddBytesForUploadW(HCkHttpRequestU pObj, const char * name, const char * remoteFileName, HCkByteData byteData)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_AddBytesForUploadW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkHttpRequestU_AddBytesForUploadW(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string name,[MarshalAs(UnmanagedType.LPWStr)] string remoteFileName, System.IntPtr byteData);
		    // bool AddBytesForUpload2(const char * name, const char * remoteFileName, HCkByteData byteData, const char * contentType)
		// dllexport bool CkHttpRequestU_AddBytesForUpload2W(HCkHttpRequestU pObj, const char * name, const char * remoteFileName, HCkByteData byteData, const char * contentType)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_AddBytesForUpload2W", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkHttpRequestU_AddBytesForUpload2W(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string name,[MarshalAs(UnmanagedType.LPWStr)] string remoteFileName, System.IntPtr byteData,[MarshalAs(UnmanagedType.LPWStr)] string contentType);
		    // bool AddFileForUpload(const char * name, const char * filePath)
		// dllexport bool CkHttpRequestU_AddFileForUploadW(HCkHttpRequestU pObj, const char * name, const char * filePath)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_AddFileForUploadW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkHttpRequestU_AddFileForUploadW(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string name,[MarshalAs(UnmanagedType.LPWStr)] string filePath);
		    // bool AddFileForUpload2(const char * name, const char * filePath, const char * contentType)
		// dllexport bool CkHttpRequestU_AddFileForUpload2W(HCkHttpRequestU pObj, const char * name, const char * filePath, const char * contentType)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_AddFileForUpload2W", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkHttpRequestU_AddFileForUpload2W(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string name,[MarshalAs(UnmanagedType.LPWStr)] string filePath,[MarshalAs(UnmanagedType.LPWStr)] string contentType);
		    // void AddHeader(const char * name, const char * value)
		// dllexport void CkHttpRequestU_AddHeaderW(HCkHttpRequestU pObj, const char * name, const char * value)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_AddHeaderW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkHttpRequestU_AddHeaderW(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string name,[MarshalAs(UnmanagedType.LPWStr)] string value);
		    // bool AddMwsSignature(const char * domain, const char * mwsSecretKey)
		// dllexport bool CkHttpRequestU_AddMwsSignatureW(HCkHttpRequestU pObj, const char * domain, const char * mwsSecretKey)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_AddMwsSignatureW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkHttpRequestU_AddMwsSignatureW(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string domain,[MarshalAs(UnmanagedType.LPWStr)] string mwsSecretKey);
		    // void AddParam(const char * name, const char * value)
		// dllexport void CkHttpRequestU_AddParamW(HCkHttpRequestU pObj, const char * name, const char * value)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_AddParamW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkHttpRequestU_AddParamW(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string name,[MarshalAs(UnmanagedType.LPWStr)] string value);
		    // bool AddStringForUpload(const char * name, const char * filename, const char * strData, const char * charset)
		// dllexport bool CkHttpRequestU_AddStringForUploadW(HCkHttpRequestU pObj, const char * name, const char * filename, const char * strData, const char * charset)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_AddStringForUploadW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkHttpRequestU_AddStringForUploadW(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string name,[MarshalAs(UnmanagedType.LPWStr)] string filename,[MarshalAs(UnmanagedType.LPWStr)] string strData,[MarshalAs(UnmanagedType.LPWStr)] string charset);
		    // bool AddStringForUpload2(const char * name, const char * filename, const char * strData, const char * charset, const char * contentType)
		// dllexport bool CkHttpRequestU_AddStringForUpload2W(HCkHttpRequestU pObj, const char * name, const char * filename, const char * strData, const char * charset, const char * contentType)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_AddStringForUpload2W", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkHttpRequestU_AddStringForUpload2W(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string name,[MarshalAs(UnmanagedType.LPWStr)] string filename,[MarshalAs(UnmanagedType.LPWStr)] string strData,[MarshalAs(UnmanagedType.LPWStr)] string charset,[MarshalAs(UnmanagedType.LPWStr)] string contentType);
		    // bool AddSubHeader(int index, const char * name, const char * value)
		// dllexport bool CkHttpRequestU_AddSubHeaderW(HCkHttpRequestU pObj, int index, const char * name, const char * value)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_AddSubHeaderW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkHttpRequestU_AddSubHeaderW(System.IntPtr pObj, int index,[MarshalAs(UnmanagedType.LPWStr)] string name,[MarshalAs(UnmanagedType.LPWStr)] string value);
		    // bool GenerateRequestFile(const char * path)
		// dllexport bool CkHttpRequestU_GenerateRequestFileW(HCkHttpRequestU pObj, const char * path)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_GenerateRequestFileW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkHttpRequestU_GenerateRequestFileW(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string path);
		    // const char * chilkatPath CkHttpRequestU_generateRequestTextW(HCkHttpRequestU pObj)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_generateRequestTextW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkHttpRequestU_generateRequestTextW(System.IntPtr pObj);
		    // const char * chilkatPath CkHttpRequestU_getHeaderFieldW(HCkHttpRequestU pObj, const char * name)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_getHeaderFieldW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkHttpRequestU_getHeaderFieldW(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string name);
		    // const char * chilkatPath CkHttpRequestU_getHeaderNameW(HCkHttpRequestU pObj, int index)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_getHeaderNameW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkHttpRequestU_getHeaderNameW(System.IntPtr pObj, int index);
		    // const char * chilkatPath CkHttpRequestU_getHeaderValueW(HCkHttpRequestU pObj, int index)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_getHeaderValueW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkHttpRequestU_getHeaderValueW(System.IntPtr pObj, int index);
		    // const char * chilkatPath CkHttpRequestU_getParamW(HCkHttpRequestU pObj, const char * name)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_getParamW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkHttpRequestU_getParamW(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string name);
		    // const char * chilkatPath CkHttpRequestU_getParamNameW(HCkHttpRequestU pObj, int index)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_getParamNameW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkHttpRequestU_getParamNameW(System.IntPtr pObj, int index);
		    // const char * chilkatPath CkHttpRequestU_getParamValueW(HCkHttpRequestU pObj, int index)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_getParamValueW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkHttpRequestU_getParamValueW(System.IntPtr pObj, int index);
		    // const char * chilkatPath CkHttpRequestU_getUrlEncodedParamsW(HCkHttpRequestU pObj)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_getUrlEncodedParamsW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern System.IntPtr CkHttpRequestU_getUrlEncodedParamsW(System.IntPtr pObj);
		    // bool LoadBodyFromBd(HCkBinData requestBody)
		// dllexport bool CkHttpRequestU_LoadBodyFromBdW(HCkHttpRequestU pObj, HCkBinData requestBody)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_LoadBodyFromBdW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkHttpRequestU_LoadBodyFromBdW(System.IntPtr pObj, System.IntPtr requestBody);
		    // bool LoadBodyFromBytes(HCkByteData byteData)
		// dllexport bool CkHttpRequestU_LoadBodyFromBytesW(HCkHttpRequestU pObj, HCkByteData byteData)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_LoadBodyFromBytesW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkHttpRequestU_LoadBodyFromBytesW(System.IntPtr pObj, System.IntPtr byteData);
		    // bool LoadBodyFromFile(const char * filePath)
		// dllexport bool CkHttpRequestU_LoadBodyFromFileW(HCkHttpRequestU pObj, const char * filePath)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_LoadBodyFromFileW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkHttpRequestU_LoadBodyFromFileW(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string filePath);
		    // bool LoadBodyFromSb(HCkStringBuilder requestBody, const char * charset)
		// dllexport bool CkHttpRequestU_LoadBodyFromSbW(HCkHttpRequestU pObj, HCkStringBuilder requestBody, const char * charset)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_LoadBodyFromSbW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkHttpRequestU_LoadBodyFromSbW(System.IntPtr pObj, System.IntPtr requestBody,[MarshalAs(UnmanagedType.LPWStr)] string charset);
		    // bool LoadBodyFromString(const char * bodyStr, const char * charset)
		// dllexport bool CkHttpRequestU_LoadBodyFromStringW(HCkHttpRequestU pObj, const char * bodyStr, const char * charset)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_LoadBodyFromStringW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkHttpRequestU_LoadBodyFromStringW(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string bodyStr,[MarshalAs(UnmanagedType.LPWStr)] string charset);
		    // void RemoveAllParams()
		// dllexport void CkHttpRequestU_RemoveAllParamsW(HCkHttpRequestU pObj)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_RemoveAllParamsW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkHttpRequestU_RemoveAllParamsW(System.IntPtr pObj);
		    // bool RemoveHeader(const char * name)
		// dllexport bool CkHttpRequestU_RemoveHeaderW(HCkHttpRequestU pObj, const char * name)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_RemoveHeaderW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkHttpRequestU_RemoveHeaderW(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string name);
		    // void RemoveParam(const char * name)
		// dllexport void CkHttpRequestU_RemoveParamW(HCkHttpRequestU pObj, const char * name)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_RemoveParamW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkHttpRequestU_RemoveParamW(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string name);
		    // void SetFromUrl(const char * url)
		// dllexport void CkHttpRequestU_SetFromUrlW(HCkHttpRequestU pObj, const char * url)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_SetFromUrlW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern void CkHttpRequestU_SetFromUrlW(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string url);
		    // bool StreamBodyFromFile(const char * filePath)
		// dllexport bool CkHttpRequestU_StreamBodyFromFileW(HCkHttpRequestU pObj, const char * filePath)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_StreamBodyFromFileW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkHttpRequestU_StreamBodyFromFileW(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string filePath);
		    // bool StreamChunkFromFile(const char * path, const char * offset, const char * numBytes)
		// dllexport bool CkHttpRequestU_StreamChunkFromFileW(HCkHttpRequestU pObj, const char * path, const char * offset, const char * numBytes)
		[System.Runtime.InteropServices.DllImport("chilkatDnNative", EntryPoint="CkHttpRequestU_StreamChunkFromFileW", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int CkHttpRequestU_StreamChunkFromFileW(System.IntPtr pObj,[MarshalAs(UnmanagedType.LPWStr)] string path,[MarshalAs(UnmanagedType.LPWStr)] string offset,[MarshalAs(UnmanagedType.LPWStr)] string numBytes);
	

			// Constructor
			public HttpRequest()
			{
				// The native library allocates the request object here. From now on this wrapper
				// is responsible for freeing it through CkHttpRequestU_DisposeW.
				m_pObj = CkHttpRequestU_CreateW();
				// Set only after the handle is stored, so disposal frees only a handle this
				// instance actually holds.
				m_needDisposal = true;
			}

			/// <summary>
			/// This overload adopts an existing native handle and takes ownership of it, exactly as
			/// if this wrapper had created it. The same pointer must not be wrapped by a second
			/// instance or freed elsewhere, because every owning wrapper frees its handle on
			/// disposal.
			/// </summary>
			public HttpRequest(System.IntPtr p) 
			{
				// The pointer is stored without any check, so a zero pointer is accepted here and
				// later passed to every native call.
				m_pObj = p;
				// Marks the adopted handle as owned. Disposing or finalizing this wrapper will
				// therefore free it.
				m_needDisposal = true;

			}

			/// <summary>
			/// Frees the native object. It is reached from the finalizer below as well as through
			/// the CkObject override. The flag check makes every call after the first do nothing.
			/// </summary>
			protected override void disposeUnmanaged()
			{
				// A later call finds the flag already false and skips the native call, for example
				// when an explicit disposal is followed by finalization.
				if (m_needDisposal) {
					// Cleared before the native call, so a repeated call cannot free the same
					// handle a second time.
					m_needDisposal = false;
					// The handle is copied to a local, and the field is zeroed before the native
					// object is freed. This way m_pObj never points at freed memory, not even for
					// the duration of the dispose call.
					System.IntPtr tmp = m_pObj;
					m_pObj = System.IntPtr.Zero;
					// From here on, the freed pointer exists only in this local.
					CkHttpRequestU_DisposeW(tmp);
				}
			}

			// Destructor
			~HttpRequest()
			{
				// Finalizer path. If the object was already disposed explicitly, the flag is false
				// and this call does nothing. Otherwise the native object is freed here, whenever
				// the garbage collector runs the finalizer.
				disposeUnmanaged();
			}


			// Gets the native object handle.
			// WARNING: This is NOT a COM handle!
			//
			// If your application has a need to call Chilkat shared library functions not yet accessible via this wrapper,
			// then create a C/C++ wrapper DLL to expose the needed functionality.  This method allows
			// the .NET wrapper to access the underlying Chilkat object handle so that it can be passed to your C/C++ wrapper.
			//
			public System.IntPtr getImpl()
			{
				// Returns the raw handle without transferring ownership; this wrapper still frees
				// it. A caller must not dispose the pointer. The caller must also keep this
				// wrapper reachable for as long as native code uses the pointer, because the
				// finalizer above can free it once the wrapper is collected. After disposal this
				// returns IntPtr.Zero.
				return m_pObj;
			}

			    
			// The multipart form boundary part signified by the "boundary" attribute.
			/// <remarks>
			/// A multipart form is much like an HTTP header, containing name-value pairs which are separated by ":" and CRLF
			/// delimiters.
			/// 
			/// Example:
			/// 
			/// <pre>
			/// --AaB03x
			/// content-disposition: form-data; name="field1"
			///
			/// Joe Blow
			/// --AaB03x
			/// content-disposition: form-data; name="pics"; filename="file1.txt"
			/// Content-Type: text/plain
			///
			/// ... contents of file1.txt ...
			/// --AaB03x--
			/// </pre>
			/// </remarks>
			public string Boundary {
				get {
					// The native call returns a pointer to a wide string, which ckFromUni turns
					// into the managed result. Nothing is cached on the managed side, so each read
					// reflects the native object's current state.
					return ckFromUni(CkHttpRequestU_boundaryW(m_pObj));
				}
				set {
				    // The value is marshalled as LPWStr, so a null string arrives at the native
				    // side as a null pointer. No validation happens here.
				    CkHttpRequestU_putBoundaryW(m_pObj, value);
				}
			}
			    
			// Is the default charset to use for requests. 
			/// <remarks>
			///  This is sent out if there is not already a 'Content-Type' header, and
			///  if the HTTP request verb is not 'GET'. If SendCharset is false, then "Content-Type:" is not automatically
			///  added (provided it doesn't already exist).
			/// </remarks>
			public string Charset {
				get {
					// Read fresh from the native object on every access. Nothing is cached here.
					return ckFromUni(CkHttpRequestU_charsetW(m_pObj));
				}
				set {
				    // Passed straight through without validation; a null value becomes a null
				    // pointer.
				    CkHttpRequestU_putCharsetW(m_pObj, value);
				}
			}
			    
			// The MIME type of the request body.
			/// <remarks>
			/// Automatically added to the HTTP request header if the request verb is not "GET" and there is
			/// not already a "Content-Type" header. Can be one of the following:
			/// 
			/// The defaults are as follows:
			/// <ul>
			/// 	<li>multipart/form-data</li>
			/// 	<li>x-www-form-urlencoded</li>
			/// 	<li>text/plain; charset=us-ascii</li>
			/// 	<li>text/plain; charset=us-ascii</li>
			/// 	<li>text/plain; charset=&lt;<i><value of Charset property></i></li>
			/// 	<li>binary/octet-stream</li>
			/// 	<li>application/soap+xml; charset=&lt;<i><value of Charset property></i></li>
			/// 	<li>text/xml; charset=&lt;<i><value of Charset property></i></li>
			/// </ul>
			///
			/// Note: Versions of Chilkat prior to November 2013 would set the default "text/plain" Content-Type to include
			/// a charset setting.   For example: text/plain; charset=utf-8.   If this behavior was not desired the 
			/// ContentType property can be set explicitly as "text/plain". 
			/// </remarks>
			public string ContentType {
				get {
					// Read fresh from the native object on every access.
					return ckFromUni(CkHttpRequestU_contentTypeW(m_pObj));
				}
				set {
				    // Passed through unchecked. Per the remarks above, this only takes effect when
				    // no Content-Type header is already present.
				    CkHttpRequestU_putContentTypeW(m_pObj, value);
				}
			}
			    
			// The log file path. If set, the log file will exist in this directory.
			public string DebugLogFilePath {
				get {
					// Read fresh from the native object on every access.
					return ckFromUni(CkHttpRequestU_debugLogFilePathW(m_pObj));
				}
				set {
				    // Passed through unchecked. Whether and where the file is written is decided
				    // natively.
				    CkHttpRequestU_putDebugLogFilePathW(m_pObj, value);
				}
			}
			    
			// The entire raw HTTP header.
			/// <remarks>
			/// Automatically filled in as request headers are added, modified, or removed. Can
			/// also be directly set. This header will be automatically recreated by the GenerateRequest method
			/// </remarks>
			public string EntireHeader {
				get {
					// Read on every access, so this reflects headers added, changed or removed
					// since the last read.
					return ckFromUni(CkHttpRequestU_entireHeaderW(m_pObj));
				}
				set {
				    // Replaces the native header text as a single string. No parsing or checking
				    // happens in managed code.
				    CkHttpRequestU_putEntireHeaderW(m_pObj, value);
				}
			}
			    
			// The request method or HTTP verb, such as GET, POST, HEAD, PUT.
			public string HttpVerb {
				get {
					// Read fresh from the native object on every access.
					return ckFromUni(CkHttpRequestU_httpVerbW(m_pObj));
				}
				set {
				    // Passed through unchecked. The verb decides, for example, whether params go
				    // into the path or the body (see AddParam).
				    CkHttpRequestU_putHttpVerbW(m_pObj, value);
				}
			}
			    
			// Can be set to "1.0" or "1.1". The default value is "1.1". This is the
			/// http version that will be sent to the web server.
			public string HttpVersion {
				get {
					// Read fresh from the native object on every access.
					return ckFromUni(CkHttpRequestU_httpVersionW(m_pObj));
				}
				set {
				    // Passed through unchecked, so values other than "1.0" and "1.1" are not
				    // rejected here.
				    CkHttpRequestU_putHttpVersionW(m_pObj, value);
				}
			}
			    
			// This property is updated after each method call. If the return value indicated
			/// failure, then this HTML string might contain additional information explaining details
			/// about the failure.
			public string LastErrorHtml {
				get {
					// Describes only the most recent method call on this object, so read it right
					// after the failing call.
					return ckFromUni(CkHttpRequestU_lastErrorHtmlW(m_pObj));
				}
			}
			    
			// This property is updated after each method call. If the return value indicated
			/// failure, then this text might contain additional information explaining details
			/// about the failure.
			public string LastErrorText {
				get {
					// Describes only the most recent method call on this object, so read it right
					// after the failing call.
					return ckFromUni(CkHttpRequestU_lastErrorTextW(m_pObj));
				}
			}
			    
			// This property is updated after each method call. If the return value indicated
			/// failure, then this XML might contain information explaining details
			/// about the failure.
			public string LastErrorXml {
				get {
					// Describes only the most recent method call on this object, so read it right
					// after the failing call.
					return ckFromUni(CkHttpRequestU_lastErrorXmlW(m_pObj));
				}
			}
			    
			// Get the last method succeeded
			public bool LastMethodSuccess {
				get {
					// The native side returns its bool as an int. Any nonzero value counts as
					// true, not only 1.
					return CkHttpRequestU_getLastMethodSuccessW(m_pObj) != 0;
				}
				set {
				    // Sends 1 or 0. This lets a caller reset the flag before a call whose outcome
				    // it wants to check.
				    CkHttpRequestU_putLastMethodSuccessW(m_pObj,value ? 1 : 0);
				}
			}
			    
			// The number of header lines in the header.
			/// <remarks>
			/// May range from 0 up to the total number of lines in the header.
			/// </remarks>
			public int NumHeaderFields {
				get {
					// Read from the native object on each access. It changes as headers are added
					// or removed.
					return CkHttpRequestU_getNumHeaderFieldsW(m_pObj);
				}
			}
			    
			// The number of URL-encoded parameters.
			/// <remarks>
			/// A parameter is simply a name/value pair. May range from 0 up to the total number of parameters added
			/// with AddParam.
			/// </remarks>
			public int NumParams {
				get {
					// Read from the native object on each access. It changes with AddParam,
					// RemoveParam, RemoveAllParams and with query strings embedded in Path.
					return CkHttpRequestU_getNumParamsW(m_pObj);
				}
			}
			    
			// The remote resource this request refers to. Can be set to a path only, or a path with URL-encoded parameters.
			/// <remarks>
			/// A valid path follows this format: "/mydir/resource.htm". Specifying URL-encoded parameters in path would be
			/// done as follows: "/mydir/resource?id=123&page=45". Therefore, any URL-encoded parameters embedded in the path are automatically
			/// added to the URL-encoded parameters.
			/// </remarks>
			public string Path {
				get {
					// Read fresh from the native object on every access.
					return ckFromUni(CkHttpRequestU_pathW(m_pObj));
				}
				set {
				    // Passed through unchecked. A query part in the value also feeds the parameter
				    // list, which changes NumParams.
				    CkHttpRequestU_putPathW(m_pObj, value);
				}
			}
			    
			// Determines whether to send the Charset.
			/// <remarks>
			/// If set to false, then the charset is not sent via the "Content-Type" header.
			/// </remarks>
			public bool SendCharset {
				get {
					// Any nonzero int from the native side reads as true.
					return CkHttpRequestU_getSendCharsetW(m_pObj) != 0;
				}
				set {
				    // Converted to 1 or 0 for the native int parameter.
				    CkHttpRequestU_putSendCharsetW(m_pObj,value ? 1 : 0);
				}
			}
			    
			// When set to true, enables the saving of mega verbose information for troubleshooting.
			/// <remarks>
			/// Do not enable this feature during normal operation as it will cause performance and memory problems. This
			/// feature exists only for the rare situations when troubleshooting is required.
			/// </remarks>
			public bool VerboseLogging {
				get {
					// Any nonzero int from the native side reads as true.
					return CkHttpRequestU_getVerboseLoggingW(m_pObj) != 0;
				}
				set {
				    // Converted to 1 or 0 for the native int parameter.
				    CkHttpRequestU_putVerboseLoggingW(m_pObj,value ? 1 : 0);
				}
			}
			    
			// The version string reported by the native library.
			public string Version {
				get {
					// Read-only. This reports the native library's version, not the HTTP version,
					// which is HttpVersion.
					return ckFromUni(CkHttpRequestU_versionW(m_pObj));
				}
			}
			
			// Adds a multipart form upload parameter whose content is from a binary object.
			/// <remarks>
			/// The contents of the BinData are embedded within the HTTP request body.
			/// </remarks>
			public bool AddBdForUpload(string name, string remoteFilename, Chilkat.BinData byteData, string contentType)
			{
				  // A null byteData is passed as IntPtr.Zero instead of throwing, and the native
				  // call decides the outcome. Only byteData's native handle crosses the boundary.
				  // Any nonzero native result maps to true.
				  return (CkHttpRequestU_AddBdForUploadW(m_pObj,name,remoteFilename,((byteData == null)  ? System.IntPtr.Zero : byteData.getImpl()),contentType) != 0);
			}

				
			// Adds a multipart form parameter that will be uploaded with this request.
			/// <remarks>
			/// Depending upon the filename extension, the Content-Type of this sub-part will automatically
			/// be determined. The Content-Type is based on a table lookup of file extensions, and provides
			/// an appropriate Content-Type for image/gif, image/jpeg, image/tiff, audio/x-pn-realaudio, audio/x-wav,
			/// etc. 
			/// </remarks>
			public bool AddFileForUpload(string name, string filePath)
			{
				  // The file is read by the native side, so the path is resolved there. Any
				  // nonzero result maps to true; on false, the error properties describe why.
				  return (CkHttpRequestU_AddFileForUploadW(m_pObj,name,filePath) != 0);
			}

				
			// Adds a multipart form parameter to be uploaded with this request.
			public bool AddFileForUpload2(string name, string filePath, string contentType)
			{
				  // Same as AddFileForUpload, except that the given contentType is sent to the
				  // native side instead of one looked up from the file extension.
				  return (CkHttpRequestU_AddFileForUpload2W(m_pObj,name,filePath,contentType) != 0);
			}

				
			// Adds or appends to an existing HTTP request header.
			/// <remarks>
			/// Example: AddHeader("Date",httpDate);
			/// 
			/// Will automatically add a "Date:" header line to the header, or if an existing Date header exists,
			/// the httpDate will be appended to the end of the existing Date header.
			/// </remarks>
			public void AddHeader(string name, string value)
			{
				  // Returns void, so this call itself gives no success or failure back to the
				  // caller.
				  CkHttpRequestU_AddHeaderW(m_pObj,name,value);
			}

				
			// Adds Amazon MWS HTTP request headers and signature.
			/// <remarks>
			/// First create an HTTP request that is to be sent to MWS.    It should be a POST
			/// with the request body consisting of URL-encoded params.
			/// Use the AddHeader, AddParam, and LoadBodyFromString methods to set the contents
			/// of the request.
			/// 
			/// Call this method, AddMwsSignature, to automatically add the
			/// http headers for MWS, including the signature.
			/// </remarks>
			public bool AddMwsSignature(string domain, string mwsSecretKey)
			{
				  // Both strings are marshalled as UTF-16. The bool only reports whether the
				  // native side added the headers and signature.
				  return (CkHttpRequestU_AddMwsSignatureW(m_pObj,domain,mwsSecretKey) != 0);
			}

				
			// Adds a URL-encoded name/value pair to the request.
			/// <remarks>
			/// May be used for both POST and GET methods. If the HttpVerb is "GET", then the URL-encoded parameters
			/// are appended to the path.
			/// <br/>
			/// For example: /index.html?name=jon&id=234<br/>
			/// <br/>
			/// However, if the HTTP verb is not "GET", the URL-encoded parameters are included in the body of the request.
			/// <br/>
			/// For example: POST /index.html<br/>
			/// (After a blank line follows the header...)<br/>
			/// name=jon&id=234<br/>
			/// </remarks>
			public void AddParam(string name, string value)
			{
				  // Returns void, so a failed add is not reported here. Example: after
				  // AddParam("name","jon") and AddParam("id","234"), GetUrlEncodedParams gives
				  // "name=jon&id=234" and NumParams reads 2.
				  CkHttpRequestU_AddParamW(m_pObj,name,value);
			}

				
			// Adds a multipart form parameter to the request. The param's value will be str.
			/// <remarks>
			/// This param will be uploaded instead of a file. The HTTP verb will automatically be set to "POST".
			/// </remarks>
			public bool AddStringForUpload(string name, string filename, string strData, string charset)
			{
				  // strData crosses as UTF-16. The native side converts it to charset, so charset
				  // decides which bytes are uploaded. Any nonzero result maps to true.
				  return (CkHttpRequestU_AddStringForUploadW(m_pObj,name,filename,strData,charset) != 0);
			}

				
			// Adds a multipart form parameter to the request, specifying a mime type for the param
			/// <remarks>
			/// This param will be uploaded instead of a file. The HTTP verb will automatically be set to "POST". 
			///  The name argument is required and cannot be null or the empty string.  If filename is unspecified or null, then a default name is used.  If the
			///  charset is null or empty, the "us-ascii" charset is used.  The string content will be converted to this charset before sending.   It is also used to specify
			///  the Content-Type if contentType is empty.
			/// </remarks>
			public bool AddStringForUpload2(string name, string filename, string strData, string charset, string contentType)
			{
				  // As AddStringForUpload, plus an explicit contentType. Per the remarks, an empty
				  // contentType falls back to one derived from charset.
				  return (CkHttpRequestU_AddStringForUpload2W(m_pObj,name,filename,strData,charset,contentType) != 0);
			}


				
			// Adds a new HTTP header field at the given position in the existing header.
			/// <remarks>
			/// May be used to add a second value for a pre-existing header field, or to
			/// add a new header field by supplying a name that is not already in the header.
			/// </remarks>
			public bool AddSubHeader(int index, string name, string value)
			{
				  // index is passed through without a range check in managed code. The native side
				  // decides what an out-of-range value does and reports it through the bool.
				  return (CkHttpRequestU_AddSubHeaderW(m_pObj,index,name,value) != 0);
			}

				
			// Generates an HTTP request and saves it in a file.
			/// <remarks>
			/// The path argument must not be empty; it is the path of the file where the generated
			/// request should be saved. This is simply for testing purposes, as to be able to view the generated
			/// request.
			/// </remarks>
			public bool GenerateRequestFile(string path)
			{
				  // Nonzero means the native side generated and saved the request. The path is
				  // passed unchecked, so an empty one reaches native code.
				  return (CkHttpRequestU_GenerateRequestFileW(m_pObj,path) != 0);
			}

				
			//  Generates the complete HTTP request header (including the URL-encoded parameters)
			public string GenerateRequestText()
			{
				// The text is built natively from the current verb, path, version, headers and
				// params each time this is called. Nothing is cached here.
				System.IntPtr ptr = CkHttpRequestU_generateRequestTextW(m_pObj);
				return ckFromUni(ptr);
			}

				
			// Does a case-insensitive search for an HTTP header field. Returns the value of the field. Specify the name without a colon.
			public string GetHeaderField(string name)
			{
				// Only the name crosses the boundary. The native side does the case-insensitive
				// match.
				System.IntPtr ptr = CkHttpRequestU_getHeaderFieldW(m_pObj,name);
				return ckFromUni(ptr);
			}

				
			// Get the name of Nth the header field.
			public string GetHeaderName(int index)
			{
				// index is not checked in managed code. Enumerate it together with
				// NumHeaderFields, and let the native side define which indexes are valid.
				System.IntPtr ptr = CkHttpRequestU_getHeaderNameW(m_pObj,index);
				return ckFromUni(ptr);
			}

				
			// Get the value of the Nth the header field.
			public string GetHeaderValue(int index)
			{
				// index is not checked in managed code. Use the same index as GetHeaderName to get
				// the matching name/value pair.
				System.IntPtr ptr = CkHttpRequestU_getHeaderValueW(m_pObj,index);
				return ckFromUni(ptr);
			}

				
			// Gets the value of a URL-encoded parameter.
			public string GetParam(string name)
			{
				// The lookup happens natively by name. NumParams shows how many parameters exist.
				System.IntPtr ptr = CkHttpRequestU_getParamW(m_pObj,name);
				return ckFromUni(ptr);
			}

				
			// Gets the name of the Nth URL-encoded parameter.
			public string GetParamName(int index)
			{
				// index is not checked in managed code. Enumerate it together with NumParams.
				System.IntPtr ptr = CkHttpRequestU_getParamNameW(m_pObj,index);
				return ckFromUni(ptr);
			}

				
			// Gets the value of the Nth URL-encoded parameter.
			public string GetParamValue(int index)
			{
				// index is not checked in managed code. Use the same index as GetParamName to get
				// the matching name/value pair.
				System.IntPtr ptr = CkHttpRequestU_getParamValueW(m_pObj,index);
				return ckFromUni(ptr);
			}

				
			// Gets all the URL encoded params in the for "fname1=fval1&fname2=fval2&fname3=fval3..."
			public string GetUrlEncodedParams()
			{
				// Built natively from the current parameter list. With params a=1 and b=2 added in
				// that order, the expected result has the form "a=1&b=2".
				System.IntPtr ptr = CkHttpRequestU_getUrlEncodedParamsW(m_pObj);
				return ckFromUni(ptr);
			}

				
			// Sets the HTTP request body from data already present in a Chilkat Data Buffer object (BinData).
			/// <remarks>
			/// This essentially puts the input data inside the HTTP request payload and prepares it to be sent to an HTTP server.
			/// </remarks>
			public bool LoadBodyFromBd(Chilkat.BinData requestBody)
			{
				  // A null requestBody is passed as IntPtr.Zero instead of throwing. Only its
				  // native handle crosses the boundary. Any nonzero result maps to true.
				  return (CkHttpRequestU_LoadBodyFromBdW(m_pObj,((requestBody == null)  ? System.IntPtr.Zero : requestBody.getImpl())) != 0);
			}

				
			// Sets the HTTP request body from file that will participate in the request (such as a file to be uploaded).
			/// <remarks>
			/// This essentially puts the contents of the input file inside the HTTP request payload and
			/// prepares it to be sent to an HTTP server.
			/// </remarks>
			public bool LoadBodyFromFile(string filePath)
			{
				  // The file is read by the native side, so the path is resolved there. Any
				  // nonzero result maps to true.
				  return (CkHttpRequestU_LoadBodyFromFileW(m_pObj,filePath) != 0);
			}

				
			// Sets the HTTP request body from data already present in a StringBuilder object.
			public bool LoadBodyFromSb(Chilkat.StringBuilder requestBody, string charset)
			{
				  // A null requestBody is passed as IntPtr.Zero instead of throwing. The charset
				  // string tells the native side which encoding to use for the body bytes.
				  return (CkHttpRequestU_LoadBodyFromSbW(m_pObj,((requestBody == null)  ? System.IntPtr.Zero : requestBody.getImpl()),charset) != 0);
			}

				
			// Sets the HTTP request body from a string, converted to the given charset.
			public bool LoadBodyFromString(string bodyStr, string charset)
			{
				  // bodyStr crosses as UTF-16. The native side converts it to charset, so charset
				  // decides which bytes end up in the body.
				  return (CkHttpRequestU_LoadBodyFromStringW(m_pObj,bodyStr,charset) != 0);
			}

				
			// Empties the contents of the URL-encoded parameter list.
			public void RemoveAllParams()
			{
				  // Returns void. Afterwards NumParams is expected to read 0.
				  CkHttpRequestU_RemoveAllParamsW(m_pObj);
			}

				
			// Searches for an existing header and removes it if found. The header name is case insensitive. Do not include a colon.
			public bool RemoveHeader(string name)
			{
				  // The name match happens natively. False means no header was removed or the
				  // native call failed.
				  return (CkHttpRequestU_RemoveHeaderW(m_pObj,name) != 0);
			}

				
			// Removes an existing URL-encoded parameter.
			public void RemoveParam(string name)
			{
				  // Returns void, so removing a name that is not present is not reported here.
				  CkHttpRequestU_RemoveParamW(m_pObj,name);
			}

				
			// Populates an HttpRequest from a url.
			public void SetFromUrl(string url)
			{
				  // Returns void; a URL the native side cannot use is not reported to the caller
				  // here. The native side fills in the request from the URL.
				  CkHttpRequestU_SetFromUrlW(m_pObj,url);
			}

				
			// Streams a file to participate in the request as the request body (such as a file to be uploaded).
			/// <remarks>
			/// This method does essentially the same thing that LoadBodyFromFile does,
			/// but is done in streaming fashion.
			/// </remarks>
			public bool StreamBodyFromFile(string filePath)
			{
				  // The file is read by the native side. The bool only reports whether the native
				  // call accepted the path.
				  return (CkHttpRequestU_StreamBodyFromFileW(m_pObj,filePath) != 0);
			}

				
			// Streams a chunk of a file to participate in the request as the request body (such as a file to be uploaded).
			/// <remarks>
			/// This method does essentially the same thing that LoadBodyFromFile does,
			/// but is done in streaming fashion.
			/// </remarks>
			public bool StreamChunkFromFile(string path, string offset, string numBytes)
			{
				  // offset and numBytes are strings, not integers, so the caller formats them; for
				  // example, a 1024-byte chunk starting at byte 4096 is passed as "4096" and
				  // "1024". No parsing or range check happens in managed code.
				  return (CkHttpRequestU_StreamChunkFromFileW(m_pObj,path,offset,numBytes) != 0);
			}
    }
}
