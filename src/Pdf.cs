using System;
using System.Runtime.InteropServices;

using System.Runtime.InteropServices;

namespace Chilkat {
	public class Pdf : CkObject
	{
		private bool m_needDisposal;
		private IntPtr m_pObj;
		private AbortCheck m_abortCheckCb;
		private PercentDone m_percentDoneCb;
		private ProgressInfo m_progressInfoCb;
		private TaskIdCompleted m_taskIdCompletedCb;
		private TextData m_textDataCb;
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkPdfU_Create2W(int bCallbackOwned);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkPdfU_setupReturnedObjCb(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkPdfU_DisposeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkPdfU_debugLogFilePathW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkPdfU_putDebugLogFilePathW(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_getHasCertificationSigW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkPdfU_lastErrorHtmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkPdfU_lastErrorTextW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkPdfU_lastErrorXmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_getLastMethodSuccessW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkPdfU_putLastMethodSuccessW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_getNumEmbeddedFilesW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_getNumPagesW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_getNumSignaturesW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkPdfU_ownerPasswordW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkPdfU_putOwnerPasswordW(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_getSigAllocateSizeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkPdfU_putSigAllocateSizeW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkPdfU_uncommonOptionsW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkPdfU_putUncommonOptionsW(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkPdfU_userPasswordW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkPdfU_putUserPasswordW(IntPtr pObj, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_getVerboseLoggingW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkPdfU_putVerboseLoggingW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkPdfU_versionW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_AddEmbeddedFilesW(IntPtr pObj, IntPtr json, string outFilePath);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_AddEmbeddedFilesBdW(IntPtr pObj, IntPtr json, IntPtr bd);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_AddSigningCertW(IntPtr pObj, IntPtr cert);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_AddVerificationInfoW(IntPtr pObj, IntPtr jsonOptions, string outFilePath);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkPdfU_AddVerificationInfoAsyncW(IntPtr pObj, IntPtr jsonOptions, string outFilePath);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_GetDssW(IntPtr pObj, IntPtr json);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_GetEmbeddedFileBdW(IntPtr pObj, int index, IntPtr bd);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_GetEmbeddedFileInfoW(IntPtr pObj, int index, IntPtr json);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkPdfU_GetLastJsonDataW(IntPtr pObj, IntPtr json);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_GetMetadataW(IntPtr pObj, IntPtr sb);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_GetSignatureContentW(IntPtr pObj, int index, IntPtr bd);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_GetSignerCertW(IntPtr pObj, int index, IntPtr cert);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_GetUnsignedSigFieldsW(IntPtr pObj, IntPtr json);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkPdfU_LastJsonDataW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_LoadBdW(IntPtr pObj, IntPtr pdfData);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_LoadFileW(IntPtr pObj, string filePath);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkPdfU_SetHttpObjW(IntPtr pObj, IntPtr http);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_SetSignatureJpegW(IntPtr pObj, IntPtr jpgData);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_SetSigningCertW(IntPtr pObj, IntPtr cert);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_SetSigningCert2W(IntPtr pObj, IntPtr cert, IntPtr privateKey);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_SignPdfW(IntPtr pObj, IntPtr jsonOptions, string outFilePath);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkPdfU_SignPdfAsyncW(IntPtr pObj, IntPtr jsonOptions, string outFilePath);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_SignPdfBdW(IntPtr pObj, IntPtr jsonOptions, IntPtr bd);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkPdfU_SignPdfBdAsyncW(IntPtr pObj, IntPtr jsonOptions, IntPtr bd);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_UpdateMetadataW(IntPtr pObj, IntPtr sb, string outFilePath);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_UpdateMetadataBdW(IntPtr pObj, IntPtr sb, IntPtr bd);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkPdfU_VerifySignatureW(IntPtr pObj, int index, IntPtr sigInfo);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkPdfU_setFnAbortCheckW(IntPtr pObj, AbortCheck delegateFn);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkPdfU_setFnPercentDoneW(IntPtr pObj, PercentDone delegateFn);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkPdfU_setFnProgressInfoW(IntPtr pObj, ProgressInfo delegateFn);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkPdfU_setFnTaskIdCompletedW(IntPtr pObj, TaskIdCompleted delegateFn);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkPdfU_setFnTextDataW(IntPtr pObj, TextData delegateFn);

		public Pdf()
		{
			// The argument 1 is passed as a nonzero int flag to the native create call; native
			// code reads nonzero ints as true throughout this class.
			m_pObj = CkPdfU_Create2W(1);
			m_needDisposal = true;
		}

		/// <summary>
		/// Wraps a handle produced by native code, such as the one behind a returned object. The
		/// wrapper takes ownership, so the handle is released when this instance is disposed or
		/// finalized and must not be released elsewhere.
		/// </summary>
		public Pdf(System.IntPtr p)
		{
			m_pObj = p;
			m_needDisposal = true;
			// Prepares the adopted native object for callbacks, which the parameterless
			// constructor instead requests through the argument to the create call.
			CkPdfU_setupReturnedObjCb(m_pObj);
		}

		/// <summary>
		/// Releases only the native object. Managed objects passed into methods, such as
		/// JsonObject, BinData, Cert or Http, keep their own handles and are not released here.
		/// </summary>
		protected override void disposeUnmanaged()
		{
			// The flag makes disposal run at most once per instance; every constructor sets it, so
			// each wrapper owns and releases its own native object.
			if (m_needDisposal) {
				m_needDisposal = false;
				// The handle is copied to a local before the field is cleared, so the native
				// dispose still receives the live pointer while later reads of m_pObj see
				// IntPtr.Zero.
				IntPtr tempVal = m_pObj;
				m_pObj = System.IntPtr.Zero;
				// The native release runs after the field is zeroed and the flag cleared, so a
				// second call from the finalizer or from an explicit dispose finds nothing to
				// release and never frees the same handle twice.
				CkPdfU_DisposeW(tempVal);
			}
		}

		/// <summary>
		/// The finalizer is a fallback for instances that were never disposed; disposeUnmanaged
		/// clears its own flag, so running it here after an explicit dispose does nothing.
		/// </summary>
		~Pdf()
		{
			disposeUnmanaged();
		}

		/// <summary>
		/// Exposes the raw native handle so other wrappers can pass this object into native calls.
		/// The value is IntPtr.Zero once the instance has been disposed.
		/// </summary>
		public IntPtr getImpl()
		{
			return m_pObj;
		}

		/// <summary>
		/// The delegate is handed to native code, which calls it during long operations; setting
		/// its out parameter to true asks the running operation to stop.
		/// </summary>
		public void setAbortCheckCb(AbortCheck callbackObj)
		{
			m_abortCheckCb = callbackObj;
			CkPdfU_setFnAbortCheckW(m_pObj,callbackObj);
		}

		/// <summary>
		/// Receives the progress percentage as an int, and can request cancellation through the
		/// same out flag as the abort check.
		/// </summary>
		public void setPercentDoneCb(PercentDone callbackObj)
		{
			m_percentDoneCb = callbackObj;
			CkPdfU_setFnPercentDoneW(m_pObj,callbackObj);
		}

		public void setProgressInfoCb(ProgressInfo callbackObj)
		{
			// Native code reports progress as name and value string pairs, marshalled as UTF-16
			// strings.
			m_progressInfoCb = callbackObj;
			CkPdfU_setFnProgressInfoW(m_pObj,callbackObj);
		}

		public void setTaskIdCompletedCb(TaskIdCompleted callbackObj)
		{
			// Reports the integer id of an asynchronous task when it finishes, for the Task
			// objects returned by the Async methods.
			m_taskIdCompletedCb = callbackObj;
			CkPdfU_setFnTaskIdCompletedW(m_pObj,callbackObj);
		}

		public void setTextDataCb(TextData callbackObj)
		{
			// Receives text produced by native code as a single UTF-16 string.
			m_textDataCb = callbackObj;
			CkPdfU_setFnTextDataW(m_pObj,callbackObj);
		}

		public string DebugLogFilePath {
			// Native string getters return a pointer to UTF-16 text, which ckFromUni turns into a
			// managed string; all string properties here use the same conversion.
			get { return ckFromUni(CkPdfU_debugLogFilePathW(m_pObj)); }
			set { CkPdfU_putDebugLogFilePathW(m_pObj, value); }
		}

		public bool HasCertificationSig {
			get { return (CkPdfU_getHasCertificationSigW(m_pObj) != 0); }
		}

		public string LastErrorHtml {
			get { return ckFromUni(CkPdfU_lastErrorHtmlW(m_pObj)); }
		}

		public string LastErrorText {
			get { return ckFromUni(CkPdfU_lastErrorTextW(m_pObj)); }
		}

		public string LastErrorXml {
			get { return ckFromUni(CkPdfU_lastErrorXmlW(m_pObj)); }
		}

		public bool LastMethodSuccess {
			get { return (CkPdfU_getLastMethodSuccessW(m_pObj) != 0); }
			// Booleans cross the native boundary as ints: true is sent as 1 and false as 0, and on
			// read any nonzero value counts as true.
			set { CkPdfU_putLastMethodSuccessW(m_pObj, (value==true)?1:0); }
		}

		public int NumEmbeddedFiles {
			get { return CkPdfU_getNumEmbeddedFilesW(m_pObj); }
		}

		public int NumPages {
			get { return CkPdfU_getNumPagesW(m_pObj); }
		}

		public int NumSignatures {
			get { return CkPdfU_getNumSignaturesW(m_pObj); }
		}

		public string OwnerPassword {
			get { return ckFromUni(CkPdfU_ownerPasswordW(m_pObj)); }
			set { CkPdfU_putOwnerPasswordW(m_pObj, value); }
		}

		/// <summary>
		/// This value is passed straight through as an int with no range check on the managed side.
		/// </summary>
		public int SigAllocateSize {
			get { return CkPdfU_getSigAllocateSizeW(m_pObj); }
			set { CkPdfU_putSigAllocateSizeW(m_pObj, value); }
		}

		/// <summary>
		/// Passed to native code as a plain string; the managed side does not parse or check it.
		/// </summary>
		public string UncommonOptions {
			get { return ckFromUni(CkPdfU_uncommonOptionsW(m_pObj)); }
			set { CkPdfU_putUncommonOptionsW(m_pObj, value); }
		}

		public string UserPassword {
			get { return ckFromUni(CkPdfU_userPasswordW(m_pObj)); }
			set { CkPdfU_putUserPasswordW(m_pObj, value); }
		}

		public bool VerboseLogging {
			get { return (CkPdfU_getVerboseLoggingW(m_pObj) != 0); }
			set { CkPdfU_putVerboseLoggingW(m_pObj, (value==true)?1:0); }
		}

		/// <summary>
		/// Version of the component/library.
		/// </summary>
		public string Version {
			get { return ckFromUni(CkPdfU_versionW(m_pObj)); }
		}

		/// <summary>
		/// For digital signature workflows.  Adds embedded file attachments to a PDF.
		/// </summary>
		/// <param name="json">The embedded files to be added. See [Add or Remove Embedded Files](json-schema://pdf-embed-files-add) JSON schema.</param>
		/// <param name="outFilePath">The path of the new PDF file to be created.</param>
		/// <returns>true for success, false for failure</returns>
		public bool AddEmbeddedFiles(JsonObject json, string outFilePath)
		{
			
			// A null JsonObject is sent as IntPtr.Zero rather than throwing, so the native method
			// decides how to fail; the same null mapping is used for every object argument in this
			// class.
			return (CkPdfU_AddEmbeddedFilesW(m_pObj, (json == null) ? System.IntPtr.Zero : json.getImpl(), outFilePath) != 0);
		}

		/// <summary>
		/// For digital signature workflows.  Add embedded files to a PDF.
		/// </summary>
		/// <param name="json">Describes the embedded files to be added. See [Add or Remove Embedded Files](json-schema://pdf-embed-files-add) JSON schema.</param>
		/// <param name="bd">An in-memory BinData object to receive the new PDF. May be the same BinData as the source PDF data.</param>
		/// <returns>true for success, false for failure</returns>
		public bool AddEmbeddedFilesBd(JsonObject json, BinData bd)
		{
			
			// The result goes into bd, which may be the same BinData that holds the source PDF;
			// the method returns false on failure.
			return (CkPdfU_AddEmbeddedFilesBdW(m_pObj, (json == null) ? System.IntPtr.Zero : json.getImpl(), (bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0);
		}

		/// <summary>
		/// Sets the certificate that will subsequently be used in calls to [AddVerificationInfo](#addverificationinfo).
		/// </summary>
		/// <param name="cert">The certificate. This certificate itself MUST be in PEM format.</param>
		/// <returns>true for success, false for failure</returns>
		public bool AddSigningCert(Cert cert)
		{
			
			return (CkPdfU_AddSigningCertW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl()) != 0);
		}

		/// <summary>
		/// For digital signature workflows.  Adds PAdES/ETSI Embedded Verification Information to a PDF, and saves the new PDF to an output file.
		/// </summary>
		/// <param name="jsonOptions">JSON describing the data to be added to the PDF. See [PDF Verification Info](json-schema://pdf-verification-info) JSON schema.</param>
		/// <param name="outFilePath">The output file path of the new PDF that is created.</param>
		/// <returns>true for success, false for failure</returns>
		public bool AddVerificationInfo(JsonObject jsonOptions, string outFilePath)
		{
			
			// The new PDF is written to outFilePath; the loaded document is read as the source.
			return (CkPdfU_AddVerificationInfoW(m_pObj, (jsonOptions == null) ? System.IntPtr.Zero : jsonOptions.getImpl(), outFilePath) != 0);
		}

		/// <summary>
		/// Creates an asynchronous task to call the AddVerificationInfo method with the arguments provided.
		/// </summary>
		/// <param name="jsonOptions">JSON describing the data to be added to the PDF. See [PDF Verification Info](json-schema://pdf-verification-info) JSON schema.</param>
		/// <param name="outFilePath">The output file path of the new PDF that is created.</param>
		/// <returns>The asynchronous task</returns>
		public Task AddVerificationInfoAsync(JsonObject jsonOptions, string outFilePath)
		{
			
			// A zero handle means no task could be created, so the method returns null instead of
			// a Task and callers must check for it.
			IntPtr tmpResult = CkPdfU_AddVerificationInfoAsyncW(m_pObj, (jsonOptions == null) ? System.IntPtr.Zero : jsonOptions.getImpl(), outFilePath);
			if (tmpResult == IntPtr.Zero) {
			    return null;
			}
			// The Task wraps and takes over the native task handle; the operation does not start
			// until the caller runs the task.
			return new Task(tmpResult);
		}

		/// <summary>
		/// Retrieves the DSS, which is part of the incremental update added AddVerificationInfo.
		/// </summary>
		/// <param name="json">Receives the DSS</param>
		/// <returns>true for success, false for failure</returns>
		public bool GetDss(JsonObject json)
		{
			
			return (CkPdfU_GetDssW(m_pObj, (json == null) ? System.IntPtr.Zero : json.getImpl()) != 0);
		}

		/// <summary>
		/// Returns a particular embedded file. It is the actual binary content of the file.
		/// </summary>
		/// <param name="index">The index of the embedded file. The first embedded file has the index 0. If an index is specified out-of-range, false is returned.</param>
		/// <param name="bd">Receives the embedded file.</param>
		/// <returns>true for success, false for failure</returns>
		public bool GetEmbeddedFileBd(int index, BinData bd)
		{
			
			// Indexes are 0-based; for example with NumEmbeddedFiles equal to 3 the valid indexes
			// are 0, 1 and 2, and any other index makes the call return false.
			return (CkPdfU_GetEmbeddedFileBdW(m_pObj, index, (bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0);
		}

		/// <summary>
		/// Returns the metadata of a particular embedded file. The full contents of the file is not included, but rather information about the file including the location within the PDF.
		/// </summary>
		/// <param name="index">The 0-based index of the embedded file. The first embedded file is index=0. If this index is out-or-range, false is returned.</param>
		/// <param name="json">Receives the embedded file info. See [PDF Embedded File Metadata](json-schema://pdf-embedded-file-info).</param>
		/// <returns>true for success, false for failure</returns>
		public bool GetEmbeddedFileInfo(int index, JsonObject json)
		{
			
			return (CkPdfU_GetEmbeddedFileInfoW(m_pObj, index, (json == null) ? System.IntPtr.Zero : json.getImpl()) != 0);
		}

		/// <summary>
		/// For digital signature workflows.  Gets JSON information about the last call to SignPdf or AddVerificationInfo.
		/// </summary>
		/// <param name="json">Receives the JSON information. See [PDF Last JSON](json-schema://pdf-last-json-ref-intro).</param>
		public void GetLastJsonData(JsonObject json)
		{
			
			// This call has no return value, so callers cannot tell from it whether the JSON was
			// filled.
			CkPdfU_GetLastJsonDataW(m_pObj, (json == null) ? System.IntPtr.Zero : json.getImpl());
		}

		/// <summary>
		/// For digital signature workflows.  Return metadata for a PDF that has been loaded, or unlocked after calling LoadFile or LoadBd.
		/// </summary>
		/// <param name="sb">Contains the JSON return value. See [PDF Metadata](json-schema://pdf-metadata) JSON schema.</param>
		/// <returns>true for success, false for failure</returns>
		public bool GetMetadata(StringBuilder sb)
		{
			
			// The metadata arrives as JSON text in the StringBuilder, in the same format
			// UpdateMetadata and UpdateMetadataBd accept.
			return (CkPdfU_GetMetadataW(m_pObj, (sb == null) ? System.IntPtr.Zero : sb.getImpl()) != 0);
		}

		/// <summary>
		/// Returns the signed content of a particular signature.
		/// </summary>
		/// <param name="index">The 0-based index of the signature (i.e. the first signature is at index 0). If an index is out-of-range, false is returned.</param>
		/// <param name="bd">Receives the signature content.</param>
		/// <returns>true for success, false for failure</returns>
		public bool GetSignatureContent(int index, BinData bd)
		{
			
			// Signature indexes are 0-based and run to NumSignatures - 1; an index outside that
			// range returns false.
			return (CkPdfU_GetSignatureContentW(m_pObj, index, (bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0);
		}

		/// <summary>
		/// Returns the certificate of the signer for a particular signature.
		/// </summary>
		/// <param name="index">The 0-based index of the signature (i.e. the first signature is at index 0). If an index is out-of-range, false is returned.</param>
		/// <param name="cert">Receives the certificate.</param>
		/// <returns>true for success, false for failure</returns>
		public bool GetSignerCert(int index, Cert cert)
		{
			
			return (CkPdfU_GetSignerCertW(m_pObj, index, (cert == null) ? System.IntPtr.Zero : cert.getImpl()) != 0);
		}

		/// <summary>
		/// Pre-existing but unsigned signature fields (empty fields created for the purpose of signing).
		/// </summary>
		/// <param name="json">Contains the JSON response. See [Get Unsigned Signature Fields](json-schema://pdf-unsigned-sig-fields) JSON schema.</param>
		/// <returns>true for success, false for failure</returns>
		public bool GetUnsignedSigFields(JsonObject json)
		{
			
			return (CkPdfU_GetUnsignedSigFieldsW(m_pObj, (json == null) ? System.IntPtr.Zero : json.getImpl()) != 0);
		}

		/// <summary>
		/// For digital signature workflows.  Gets JSON information about the last call to SignPdf or AddVerificationInfo.  See [PDF Last JSON](json-schema://pdf-last-json-ref-intro) for more information.
		/// </summary>
		/// <returns>The JSON object.</returns>
		public JsonObject LastJsonData()
		{
			// Unlike GetLastJsonData, this returns a new JsonObject that owns the native handle,
			// or null when native code returns no object.
			IntPtr objectHandle = CkPdfU_LastJsonDataW(m_pObj);
			if (objectHandle == System.IntPtr.Zero) {
				return null;
			}
			return new JsonObject(objectHandle);
		}

		/// <summary>
		/// Loads the PDF from an in-memory BinData.
		/// </summary>
		/// <param name="pdfData">The BinData that contains the PDF to be loaded.</param>
		/// <returns>true for success, false for failure</returns>
		public bool LoadBd(BinData pdfData)
		{
			
			// Loading replaces the document used by the later read, sign, update and verify calls
			// on this instance.
			return (CkPdfU_LoadBdW(m_pObj, (pdfData == null) ? System.IntPtr.Zero : pdfData.getImpl()) != 0);
		}

		/// <summary>
		/// Loads a PDF from a file into memory.
		/// </summary>
		/// <param name="filePath">The path of the PDF file to be loaded.</param>
		/// <returns>true for success, false for failure</returns>
		public bool LoadFile(string filePath)
		{
			
			return (CkPdfU_LoadFileW(m_pObj, filePath) != 0);
		}

		/// <summary>
		/// Instance of the Http object to be used automatically by the various methods involving server callbacks (such as for trusted timestamps and revocation checking). This is optional.  If an application doesn't call SetHttpObj, then a temporary Http object instance is created internally (and destroyed prior to returning from the method).
		/// </summary>
		/// <param name="http">An instance of the Http object.</param>
		public void SetHttpObj(Http http)
		{
			
			// Passing null sends IntPtr.Zero, so native code falls back to its own temporary Http
			// object.
			CkPdfU_SetHttpObjW(m_pObj, (http == null) ? System.IntPtr.Zero : http.getImpl());
		}

		/// <summary>
		/// Sets the JPEG image to be used for the visual signature, if the option "SignatureMethod": "CAdESR/JPEG" is used when signing.
		/// </summary>
		/// <param name="jpgData">The JPEG image representing the visual signature.</param>
		/// <returns>true for success, false for failure</returns>
		public bool SetSignatureJpeg(BinData jpgData)
		{
			
			return (CkPdfU_SetSignatureJpegW(m_pObj, (jpgData == null) ? System.IntPtr.Zero : jpgData.getImpl()) != 0);
		}

		/// <summary>
		/// Sets the certificate that will subsequently be used in calls to [SignPdf](#signpdf) unless specifically overridden within the JSON options passed in a call to [SignPdf](#signpdf).
		/// </summary>
		/// <param name="cert">The certificate. This certificate MUST include the corresponding private key as a PEM, or it can also be an instance of the Cert object.</param>
		/// <returns>true for success, false for failure</returns>
		public bool SetSigningCert(Cert cert)
		{
			
			return (CkPdfU_SetSigningCertW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl()) != 0);
		}

		/// <summary>
		/// Sets the certificate that will subsequently be used in calls to [SignPdf](#signpdf) unless specifically overridden within the JSON options passed in a call to [SignPdf](#signpdf).
		/// </summary>
		/// <param name="cert">The certificate, which must also include the corresponding private key. Can be an instance of the Cert object.</param>
		/// <param name="privateKey">This is an instance of the PrivateKey object. This API method allows the developer to sign with the privateKey object instead of embedding the PEM of the private key in the cert object. To recap, an application may set the signing certificate to (1) a certificate that includes the PEM of the private key, or (2) a certificate and a separate private key object that is provided via this API method.</param>
		/// <returns>true for success, false for failure</returns>
		public bool SetSigningCert2(Cert cert, PrivateKey privateKey)
		{
			
			// Either argument may be null, which is passed as IntPtr.Zero and left for native code
			// to handle.
			return (CkPdfU_SetSigningCert2W(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl(), (privateKey == null) ? System.IntPtr.Zero : privateKey.getImpl()) != 0);
		}

		/// <summary>
		/// For digital signature workflows.  Digitally signs a PDF and saves the new PDF to a file.
		/// </summary>
		/// <param name="jsonOptions">Describes how the PDF should be signed. See [Sign PDF](json-schema://pdf-sign-options) JSON schema.</param>
		/// <param name="outFilePath">The path of the PDF file to be created.</param>
		/// <returns>true for success, false for failure</returns>
		public bool SignPdf(JsonObject jsonOptions, string outFilePath)
		{
			
			return (CkPdfU_SignPdfW(m_pObj, (jsonOptions == null) ? System.IntPtr.Zero : jsonOptions.getImpl(), outFilePath) != 0);
		}

		/// <summary>
		/// Creates an asynchronous task to call the SignPdf method with the arguments provided.
		/// </summary>
		/// <param name="jsonOptions">Describes how the PDF should be signed. See [Sign PDF](json-schema://pdf-sign-options) JSON schema.</param>
		/// <param name="outFilePath">The path of the PDF file to be created.</param>
		/// <returns>The asynchronous task</returns>
		public Task SignPdfAsync(JsonObject jsonOptions, string outFilePath)
		{
			
			IntPtr tmpResult = CkPdfU_SignPdfAsyncW(m_pObj, (jsonOptions == null) ? System.IntPtr.Zero : jsonOptions.getImpl(), outFilePath);
			if (tmpResult == IntPtr.Zero) {
			    return null;
			}
			return new Task(tmpResult);
		}

		/// <summary>
		/// For digital signature workflows.  Digitally signs the PDF currently loaded in memory and updates the in-memory PDF to include the new signature.
		/// </summary>
		/// <param name="jsonOptions">Describes how the PDF should be signed. See [Sign PDF](json-schema://pdf-sign-options) JSON schema.</param>
		/// <param name="bd">A BinData that is loaded with the updated PDF, if true is returned.</param>
		/// <returns>true for success, false for failure</returns>
		public bool SignPdfBd(JsonObject jsonOptions, BinData bd)
		{
			
			// On success bd holds the updated PDF including the new signature.
			return (CkPdfU_SignPdfBdW(m_pObj, (jsonOptions == null) ? System.IntPtr.Zero : jsonOptions.getImpl(), (bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0);
		}

		/// <summary>
		/// Creates an asynchronous task to call the SignPdfBd method with the arguments provided.
		/// </summary>
		/// <param name="jsonOptions">Describes how the PDF should be signed. See [Sign PDF](json-schema://pdf-sign-options) JSON schema.</param>
		/// <param name="bd">A BinData that is loaded with the updated PDF, if true is returned.</param>
		/// <returns>The asynchronous task</returns>
		public Task SignPdfBdAsync(JsonObject jsonOptions, BinData bd)
		{
			
			// Returns null when native code cannot create the task, as with the other Async
			// methods.
			IntPtr tmpResult = CkPdfU_SignPdfBdAsyncW(m_pObj, (jsonOptions == null) ? System.IntPtr.Zero : jsonOptions.getImpl(), (bd == null) ? System.IntPtr.Zero : bd.getImpl());
			if (tmpResult == IntPtr.Zero) {
			    return null;
			}
			return new Task(tmpResult);
		}

		/// <summary>
		/// Changes the metadata in a PDF and saves to file.
		/// </summary>
		/// <param name="sb">Contains the desired metadata changes. This JSON format is the same as returned by the GetMetadata method.</param>
		/// <param name="outFilePath">The path of the file to be created.</param>
		/// <returns>true for success, false for failure</returns>
		public bool UpdateMetadata(StringBuilder sb, string outFilePath)
		{
			
			// The StringBuilder holds the metadata changes as JSON; the result is written to
			// outFilePath.
			return (CkPdfU_UpdateMetadataW(m_pObj, (sb == null) ? System.IntPtr.Zero : sb.getImpl(), outFilePath) != 0);
		}

		/// <summary>
		/// Changes the metadata in a PDF.
		/// </summary>
		/// <param name="sb">Contains the desired metadata changes. This JSON format is the same as returned by the GetMetadata method.</param>
		/// <param name="bd">The BinData object that contains the updated PDF, if true is returned.</param>
		/// <returns>true for success, false for failure</returns>
		public bool UpdateMetadataBd(StringBuilder sb, BinData bd)
		{
			
			return (CkPdfU_UpdateMetadataBdW(m_pObj, (sb == null) ? System.IntPtr.Zero : sb.getImpl(), (bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0);
		}

		/// <summary>
		/// Verify the digital signature. If true is returned, the digital signature is authentic and the embedded document has not been tampered with. If false is returned, either the digital signature is not authentic, or the document has been altered.
		/// </summary>
		/// <param name="index">The 0-based index of the signature in the PDF. This is a value from 0 to NumSignatures - 1.</param>
		/// <param name="sigInfo">Receives information about the digital signature. See [Verification Response](json-schema://pdf-verify-sig-response) JSON schema.</param>
		/// <returns>true for success, false for failure</returns>
		public bool VerifySignature(int index, JsonObject sigInfo)
		{
			
			// A false result covers both a signature that fails to verify and an error such as an
			// out-of-range index; sigInfo carries the details.
			return (CkPdfU_VerifySignatureW(m_pObj, index, (sigInfo == null) ? System.IntPtr.Zero : sigInfo.getImpl()) != 0);
		}

		/// <summary>
		/// The out flag is marshalled as a 4-byte Win32 BOOL, so native code must pass a pointer to
		/// an int-sized value.
		/// </summary>
		public delegate void AbortCheck([MarshalAs(UnmanagedType.Bool)] out bool abort);

		/// <summary>
		/// The percentage is a 4-byte int and the abort flag a 4-byte BOOL, matching the native
		/// callback layout.
		/// </summary>
		public delegate void PercentDone([MarshalAs(UnmanagedType.I4)] int pctDone, [MarshalAs(UnmanagedType.Bool)] out bool abort);

		public delegate void ProgressInfo([MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);

		public delegate void TaskIdCompleted(int taskId);

		public delegate void TextData([MarshalAs(UnmanagedType.LPWStr)] string data);
	}
}
