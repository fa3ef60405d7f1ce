using System;
using System.Runtime.InteropServices;

namespace Chilkat {

	/// <summary>
	/// Implements a MIME email message.
	/// </summary>
	public class Email : Chilkat.CkObject
	{
		/// <summary>
		/// Set only while this wrapper owns a live native handle. It is cleared on the first
		/// disposal, so the native object is released at most once.
		/// </summary>
		private bool m_needDisposal;
		/// <summary>
		/// Native handle behind every call in this class. It is zero once disposeUnmanaged has run,
		/// and any later member call passes that zero handle to the native library.
		/// </summary>
		private IntPtr m_pObj;

		/// <summary>
		/// Creates a fresh native email object, and this wrapper owns it.
		/// </summary>
		public Email()
		{
			// The handle is stored before the ownership flag is set. The flag must stay true for
			// the finalizer or an explicit dispose to release the native object.
			this.m_pObj = CkEmailU_CreateW();
			this.m_needDisposal = true;
		}

		/// <summary>
		/// Wraps an existing native email object.
		/// </summary>
		/// <param name="obj">
		/// The native object handle.
		/// </param>
		public Email(IntPtr obj)
		{
			// The wrapper takes ownership of the handle it is given. The factory methods in this
			// class hand over handles returned by the native library, so wrapping the same handle
			// in two Email objects would release it twice.
			this.m_pObj = obj;
			// Ownership is claimed even for handles that come from other native calls. The native
			// object is therefore disposed when this wrapper is disposed or finalized.
			this.m_needDisposal = true;
		}

		/// <summary>
		/// Releases the native object exactly once. Both an explicit dispose and the finalizer
		/// route through here, so a second call must be a no-op.
		/// </summary>
		protected override void disposeUnmanaged()
		{
			// The guard makes repeated calls harmless. Without it, a finalizer running after an
			// explicit dispose would free the same native pointer again.
			if (this.m_needDisposal) {
				// The flag is cleared before the native call. This stops a re-entrant or later
				// call from disposing the handle a second time.
				this.m_needDisposal = false;
				// The handle is copied out and the field zeroed first, so no member of this object
				// can reach the freed native memory through m_pObj after this point.
				IntPtr tmp = this.m_pObj;
				this.m_pObj = System.IntPtr.Zero;
				// Frees the native object using the saved copy of the handle, because m_pObj has
				// already been set to zero.
				CkEmailU_DisposeW(tmp);
			}
		}

		/// <summary>
		/// The finalizer is a safety net for wrappers that are never disposed explicitly. It runs
		/// on the finalizer thread and only releases the native handle.
		/// </summary>
		~Email()
		{
			// Safe after an explicit dispose, because m_needDisposal is already false by then.
			disposeUnmanaged();
		}

		/// <summary>
		/// Exposes the raw native handle so other wrappers can pass this email into native calls.
		/// The caller must not free it and must keep this Email alive while the handle is in use.
		/// After disposal it returns zero.
		/// </summary>
		public IntPtr getImpl() {
			return this.m_pObj;
		}

		#region DllImport

		/// <summary>
		/// All imports bind to the same native library. CharSet.Unicode marshals every string
		/// argument as a UTF-16 pointer. String results come back as raw IntPtr values, which
		/// ckFromUni converts.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_CreateW();
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_DisposeW(IntPtr objHandle);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_bodyW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putBodyW(IntPtr objHandle, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_bounceAddressW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putBounceAddressW(IntPtr objHandle, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_charsetW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putCharsetW(IntPtr objHandle, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_debugLogFilePathW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putDebugLogFilePathW(IntPtr objHandle, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getDecryptedW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_emailDateStrW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putEmailDateStrW(IntPtr objHandle, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_encryptedByW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_fileDistListW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putFileDistListW(IntPtr objHandle, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_fromW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putFromW(IntPtr objHandle, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_fromAddressW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putFromAddressW(IntPtr objHandle, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_fromNameW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putFromNameW(IntPtr objHandle, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_headerW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_languageW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_lastErrorHtmlW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_lastErrorTextW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_lastErrorXmlW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getLastMethodSuccessW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putLastMethodSuccessW(IntPtr objHandle, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_localDateStrW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putLocalDateStrW(IntPtr objHandle, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_mailerW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putMailerW(IntPtr objHandle, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getNumAlternativesW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getNumAttachedMessagesW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getNumAttachmentsW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getNumBccW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getNumCCW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getNumDaysOldW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getNumDigestsW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getNumHeaderFieldsW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getNumRelatedItemsW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getNumReplacePatternsW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getNumReportsW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getNumToW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_oaepHashW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putOaepHashW(IntPtr objHandle, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_oaepMgfHashW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putOaepMgfHashW(IntPtr objHandle, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getOaepPaddingW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putOaepPaddingW(IntPtr objHandle, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getOverwriteExistingW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putOverwriteExistingW(IntPtr objHandle, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_pkcs7CryptAlgW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putPkcs7CryptAlgW(IntPtr objHandle, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getPkcs7KeyLengthW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putPkcs7KeyLengthW(IntPtr objHandle, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_preferredCharsetW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putPreferredCharsetW(IntPtr objHandle, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getPrependHeadersW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putPrependHeadersW(IntPtr objHandle, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getReceivedEncryptedW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getReceivedSignedW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_replyToW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putReplyToW(IntPtr objHandle, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getReturnReceiptW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putReturnReceiptW(IntPtr objHandle, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getSendEncryptedW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putSendEncryptedW(IntPtr objHandle, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getSendSignedW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putSendSignedW(IntPtr objHandle, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getSignaturesValidW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_signedByW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_signingAlgW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putSigningAlgW(IntPtr objHandle, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_signingHashAlgW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putSigningHashAlgW(IntPtr objHandle, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getSizeW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_subjectW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putSubjectW(IntPtr objHandle, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_uidlW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_uncommonOptionsW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putUncommonOptionsW(IntPtr objHandle, string newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getUnpackUseRelPathsW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putUnpackUseRelPathsW(IntPtr objHandle, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_getVerboseLoggingW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_putVerboseLoggingW(IntPtr objHandle, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_versionW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AddAttachmentBdW(IntPtr objHandle, string filename, IntPtr binData, string contentType);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_AddAttachmentHeaderW(IntPtr objHandle, int index, string fieldName, string fieldValue);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AddBccW(IntPtr objHandle, string friendlyName, string emailAddress);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AddCCW(IntPtr objHandle, string friendlyName, string emailAddress);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AddDataAttachmentW(IntPtr objHandle, string fileName, IntPtr content);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AddDataAttachment2W(IntPtr objHandle, string fileName, IntPtr content, string contentType);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AddEncryptCertW(IntPtr objHandle, IntPtr cert);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_addFileAttachmentW(IntPtr objHandle, string path);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AddFileAttachment2W(IntPtr objHandle, string path, string contentType);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_AddHeaderFieldW(IntPtr objHandle, string fieldName, string fieldValue);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_AddHeaderField2W(IntPtr objHandle, string fieldName, string fieldValue);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AddHtmlAlternativeBodyW(IntPtr objHandle, string body);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AddiCalendarAlternativeBodyW(IntPtr objHandle, string icalContent, string methodName);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AddMultipleBccW(IntPtr objHandle, string commaSeparatedAddresses);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AddMultipleCCW(IntPtr objHandle, string commaSeparatedAddresses);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AddMultipleToW(IntPtr objHandle, string commaSeparatedAddresses);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AddPfxSourceBdW(IntPtr objHandle, IntPtr bd, string password);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AddPfxSourceDataW(IntPtr objHandle, IntPtr pfxBytes, string pfxPassword);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AddPfxSourceFileW(IntPtr objHandle, string pfxFilePath, string pfxPassword);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AddPlainTextAlternativeBodyW(IntPtr objHandle, string body);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_addRelatedBdW(IntPtr objHandle, string filename, IntPtr binData);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AddRelatedBd2W(IntPtr objHandle, IntPtr binData, string fileNameInHtml);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_addRelatedDataW(IntPtr objHandle, string fileName, IntPtr inData);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_AddRelatedData2W(IntPtr objHandle, IntPtr inData, string fileNameInHtml);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_addRelatedFileW(IntPtr objHandle, string path);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AddRelatedFile2W(IntPtr objHandle, string filenameOnDisk, string filenameInHtml);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_AddRelatedHeaderW(IntPtr objHandle, int index, string fieldName, string fieldValue);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_addRelatedStringW(IntPtr objHandle, string nameInHtml, string str, string charset);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_AddRelatedString2W(IntPtr objHandle, string fileNameInHtml, string content, string charset);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AddStringAttachmentW(IntPtr objHandle, string path, string content);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AddStringAttachment2W(IntPtr objHandle, string path, string content, string charset);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AddToW(IntPtr objHandle, string friendlyName, string emailAddress);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AesDecryptW(IntPtr objHandle, string password);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AesEncryptW(IntPtr objHandle, string password);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_AppendToBodyW(IntPtr objHandle, string str);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_ApplyFixupsW(IntPtr objHandle, string fixups);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AspUnpackW(IntPtr objHandle, string prefix, string saveDir, string urlPath, int cleanFiles);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AspUnpack2W(IntPtr objHandle, string prefix, string saveDir, string urlPath, int cleanFiles, IntPtr outBytes);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AttachEmailW(IntPtr objHandle, IntPtr email);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_AttachMessageW(IntPtr objHandle, IntPtr mimeBytes);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_bEncodeBytesW(IntPtr objHandle, IntPtr inData, string charset);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_bEncodeStringW(IntPtr objHandle, string str, string charset);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_ClearW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_ClearBccW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_ClearCCW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_ClearEncryptCertsW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_ClearToW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_CloneW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_computeGlobalKey2W(IntPtr objHandle, string encoding, int bFold);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_ConvertInlineImagesW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_CreateDsnW(IntPtr objHandle, string humanReadableMessage, string xmlStatusFields, int bHeaderOnly);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_CreateForwardW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_CreateMdnW(IntPtr objHandle, string humanReadableMessage, string xmlStatusFields, int bHeaderOnly);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_CreateReplyW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_createTempMhtW(IntPtr objHandle, string inFilename);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_DropAttachmentsW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_DropRelatedItemW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_DropRelatedItemsW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_DropSingleAttachmentW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_FindIssuerW(IntPtr objHandle, IntPtr cert);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_generateFilenameW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getAlternativeBodyW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_GetAlternativeBodyBdW(IntPtr objHandle, int index, IntPtr binData);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getAlternativeBodyByContentTypeW(IntPtr objHandle, string contentType);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getAlternativeContentTypeW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getAltHeaderFieldW(IntPtr objHandle, int index, string fieldName);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_GetAttachedEmailW(IntPtr objHandle, int index, IntPtr email);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_GetAttachedMessageW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getAttachedMessageAttrW(IntPtr objHandle, int index, string fieldName, string attrName);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getAttachedMessageFilenameW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getAttachmentAttrW(IntPtr objHandle, int index, string fieldName, string attrName);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_GetAttachmentBdW(IntPtr objHandle, int index, IntPtr binData);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getAttachmentContentIDW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getAttachmentContentTypeW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_GetAttachmentDataW(IntPtr objHandle, int index, IntPtr outBytes);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getAttachmentFilenameW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getAttachmentHeaderW(IntPtr objHandle, int attachIndex, string fieldName);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_GetAttachmentSizeW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getAttachmentStringW(IntPtr objHandle, int index, string charset);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getAttachmentStringCrLfW(IntPtr objHandle, int index, string charset);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getBccW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getBccAddrW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getBccNameW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getCCW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getCcAddrW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getCcNameW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getDeliveryStatusInfoW(IntPtr objHandle, string fieldName);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_GetDigestW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_GetDigestEmailW(IntPtr objHandle, int index, IntPtr email);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_GetDsnFinalRecipientsW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_GetDsnInfoW(IntPtr objHandle, IntPtr json);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_GetDtW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_GetEncryptCertW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_GetEncryptedByCertW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_GetFileContentW(IntPtr objHandle, string path, IntPtr outBytes);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getHeaderFieldW(IntPtr objHandle, string fieldName);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getHeaderFieldNameW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getHeaderFieldValueW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getHtmlBodyW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_GetHtmlBodySbW(IntPtr objHandle, int inlineImageData, IntPtr sb);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern uint CkEmailU_GetImapUidW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_GetLinkedDomainsW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getMimeW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_GetMimeBdW(IntPtr objHandle, IntPtr bindat);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_GetMimeBinaryW(IntPtr objHandle, IntPtr pRetVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_GetMimeSbW(IntPtr objHandle, IntPtr sb);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_GetNthBinaryPartOfTypeW(IntPtr objHandle, int index, string contentType, int inlineOnly, int excludeAttachments, IntPtr outBytes);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_GetNthBinaryPartOfTypeBdW(IntPtr objHandle, int index, string contentType, int inlineOnly, int excludeAttachments, IntPtr bd);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getNthContentTypeW(IntPtr objHandle, int index, string contentType, int inlineOnly, int excludeAttachments);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getNthTextPartOfTypeW(IntPtr objHandle, int index, string contentType, int inlineOnly, int excludeAttachments);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_GetNumPartsOfTypeW(IntPtr objHandle, string contentType, int inlineOnly, int excludeAttachments);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getPlainTextBodyW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getRelatedAttrW(IntPtr objHandle, int index, string fieldName, string attrName);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getRelatedContentIDW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getRelatedContentLocationW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getRelatedContentTypeW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_GetRelatedDataW(IntPtr objHandle, int index, IntPtr outBytes);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getRelatedFilenameW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getRelatedHeaderW(IntPtr objHandle, int index, string fieldName);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getRelatedStringW(IntPtr objHandle, int index, string charset);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getRelatedStringCrLfW(IntPtr objHandle, int index, string charset);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getReplacePatternW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getReplaceStringW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getReplaceString2W(IntPtr objHandle, string pattern);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getReportW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_GetSignedByCertW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_GetSignedByCertChainW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_GetSigningCertW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getToW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getToAddrW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getToNameW(IntPtr objHandle, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_getXmlW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_HasHeaderMatchingW(IntPtr objHandle, string fieldName, string valuePattern, int caseSensitive);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_HasHtmlBodyW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_HasPlainTextBodyW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_IsMultipartReportW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_LastDecryptCertW(IntPtr objHandle, IntPtr cert);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_LastSignerCertW(IntPtr objHandle, int index, IntPtr cert);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_LinkedDomainsW(IntPtr objHandle, IntPtr domains);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_LoadEmlW(IntPtr objHandle, string mimePath);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_LoadTaskResultW(IntPtr objHandle, IntPtr task);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_LoadXmlW(IntPtr objHandle, string xmlPath);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_LoadXmlStringW(IntPtr objHandle, string xmlStr);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_MakeCopyW(IntPtr objHandle, IntPtr destEmail);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_qEncodeBytesW(IntPtr objHandle, IntPtr inData, string charset);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkEmailU_qEncodeStringW(IntPtr objHandle, string str, string charset);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_RemoveAttachedMessageW(IntPtr objHandle, int idx);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_RemoveAttachedMessagesW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_RemoveAttachmentPathsW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_RemoveHeaderFieldW(IntPtr objHandle, string fieldName);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_RemoveHtmlAlternativeW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_RemovePlainTextAlternativeW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_SaveAllAttachmentsW(IntPtr objHandle, string dirPath);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_SaveAttachedFileW(IntPtr objHandle, int index, string dirPath);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_SaveEmlW(IntPtr objHandle, string emlFilePath);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_SaveRelatedItemW(IntPtr objHandle, int index, string dirPath);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_SaveXmlW(IntPtr objHandle, string path);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_SetAttachmentCharsetW(IntPtr objHandle, int index, string charset);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_SetAttachmentDispositionW(IntPtr objHandle, int index, string disposition);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_SetAttachmentFilenameW(IntPtr objHandle, int index, string filename);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_SetBinaryBodyW(IntPtr objHandle, IntPtr byteData, string contentType, string disposition, string filename);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_SetBodyBdW(IntPtr objHandle, IntPtr bd, string contentType, string disposition, string filename);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_SetDecryptCertW(IntPtr objHandle, IntPtr cert);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_SetDecryptCert2W(IntPtr objHandle, IntPtr cert, IntPtr key);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_SetDtW(IntPtr objHandle, IntPtr dt);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_SetEdifactBodyW(IntPtr objHandle, string message, string name, string filename, string charset);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_SetEncryptCertW(IntPtr objHandle, IntPtr cert);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_SetFromMimeBdW(IntPtr objHandle, IntPtr bindat);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_SetFromMimeBytesW(IntPtr objHandle, IntPtr mimeBytes);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_SetFromMimeBytes2W(IntPtr objHandle, IntPtr mimeBytes, string charset);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_SetFromMimeSbW(IntPtr objHandle, IntPtr sb);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_SetFromMimeTextW(IntPtr objHandle, string mimeText);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_SetFromXmlTextW(IntPtr objHandle, string xmlStr);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_SetHtmlBodyW(IntPtr objHandle, string html);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_SetMbHtmlBodyW(IntPtr objHandle, string charset, IntPtr inData);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_SetMbPlainTextBodyW(IntPtr objHandle, string charset, IntPtr inData);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_SetRelatedFilenameW(IntPtr objHandle, int index, string path);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_SetReplacePatternW(IntPtr objHandle, string pattern, string replaceString);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_SetSigningCertW(IntPtr objHandle, IntPtr cert);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_SetSigningCert2W(IntPtr objHandle, IntPtr cert, IntPtr key);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_SetTextBodyW(IntPtr objHandle, string bodyText, string contentType);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_ToDsnW(IntPtr objHandle, string explanation, string statusFields, int headerOnly, IntPtr dsnEmail);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_ToForwardW(IntPtr objHandle, IntPtr forward);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_ToMdnW(IntPtr objHandle, string message, string statusFields, int headerOnly, IntPtr mdn);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_ToReplyW(IntPtr objHandle, IntPtr reply);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_UidlEqualsW(IntPtr objHandle, IntPtr e);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_UnpackHtmlW(IntPtr objHandle, string unpackDir, string htmlFilename, string partsSubdir);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkEmailU_UnSpamifyW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_UnzipAttachmentsW(IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_UseCertVaultW(IntPtr objHandle, IntPtr vault);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkEmailU_ZipAttachmentsW(IntPtr objHandle, string zipFilename);
		#endregion

		/// <summary>
		/// Provides access to the body of a plain-text or html email.
		/// Use GetHtmlBody or GetPlainTextBody instead when the email has multiple body alternatives.
		/// </summary>
		public string Body {
			get {
				// The native call returns a pointer to UTF-16 text. ckFromUni turns it into a
				// managed string, and all string getters in this class follow the same pattern.
				IntPtr retval = CkEmailU_bodyW(m_pObj);
				return ckFromUni(retval);
			}
			set {
				// A null value marshals as a null pointer. How the native side treats that is up
				// to the library.
				CkEmailU_putBodyW(m_pObj, value);
			}
		}

		/// <summary>
		/// The bounce address of the email.
		/// </summary>
		public string BounceAddress {
			get {
				IntPtr retval = CkEmailU_bounceAddressW(m_pObj);
				return ckFromUni(retval);
			}
			set {
				CkEmailU_putBounceAddressW(m_pObj, value);
			}
		}

		/// <summary>
		/// The charset used when adding text-based attachments or bodies to determine the encoding
		/// to be used when creating the MIME.
		/// </summary>
		public string Charset {
			get {
				IntPtr retval = CkEmailU_charsetW(m_pObj);
				return ckFromUni(retval);
			}
			set {
				CkEmailU_putCharsetW(m_pObj, value);
			}
		}

		/// <summary>
		/// Path of a file to which debug log information is written.
		/// </summary>
		public string DebugLogFilePath {
			get {
				IntPtr retval = CkEmailU_debugLogFilePathW(m_pObj);
				return ckFromUni(retval);
			}
			set {
				CkEmailU_putDebugLogFilePathW(m_pObj, value);
			}
		}

		/// <summary>
		/// True if the received email was decrypted.
		/// </summary>
		public bool Decrypted {
			get {
				// Nonzero maps to true. There is no setter, because this reflects the state of a
				// received message.
				return (0 != CkEmailU_getDecryptedW(m_pObj));
			}
		}

		/// <summary>
		/// The Date header of the email as a string.
		/// </summary>
		public string EmailDateStr {
			get {
				IntPtr retval = CkEmailU_emailDateStrW(m_pObj);
				return ckFromUni(retval);
			}
			set {
				CkEmailU_putEmailDateStrW(m_pObj, value);
			}
		}

		/// <summary>
		/// Identifies the cert that encrypted a received email.
		/// </summary>
		public string EncryptedBy {
			get {
				IntPtr retval = CkEmailU_encryptedByW(m_pObj);
				return ckFromUni(retval);
			}
		}

		/// <summary>
		/// The file distribution list of the email.
		/// </summary>
		public string FileDistList {
			get {
				IntPtr retval = CkEmailU_fileDistListW(m_pObj);
				return ckFromUni(retval);
			}
			set {
				CkEmailU_putFileDistListW(m_pObj, value);
			}
		}

		/// <summary>
		/// Provides access to the From header field.
		/// </summary>
		public string From {
			get {
				IntPtr retval = CkEmailU_fromW(m_pObj);
				return ckFromUni(retval);
			}
			set {
				CkEmailU_putFromW(m_pObj, value);
			}
		}

		/// <summary>
		/// The email address in the From header field.
		/// </summary>
		public string FromAddress {
			get {
				IntPtr retval = CkEmailU_fromAddressW(m_pObj);
				return ckFromUni(retval);
			}
			set {
				CkEmailU_putFromAddressW(m_pObj, value);
			}
		}

		/// <summary>
		/// The friendly name in the From header field.
		/// </summary>
		public string FromName {
			get {
				IntPtr retval = CkEmailU_fromNameW(m_pObj);
				return ckFromUni(retval);
			}
			set {
				CkEmailU_putFromNameW(m_pObj, value);
			}
		}

		/// <summary>
		/// The main MIME header of the email.
		/// </summary>
		public string Header {
			get {
				IntPtr retval = CkEmailU_headerW(m_pObj);
				return ckFromUni(retval);
			}
		}

		/// <summary>
		/// The language of the email.
		/// </summary>
		public string Language {
			get {
				IntPtr retval = CkEmailU_languageW(m_pObj);
				return ckFromUni(retval);
			}
		}

		/// <summary>
		/// The error message when a method call fails and generates an HTML error log document.
		/// </summary>
		public string LastErrorHtml {
			get {
				IntPtr retval = CkEmailU_lastErrorHtmlW(m_pObj);
				return ckFromUni(retval);
			}
		}

		/// <summary>
		/// The error message when a method call fails and generates an plain-text error log.
		/// </summary>
		public string LastErrorText {
			get {
				IntPtr retval = CkEmailU_lastErrorTextW(m_pObj);
				return ckFromUni(retval);
			}
		}

		/// <summary>
		/// The error message when a method call fails and generates an XML error log document.
		/// </summary>
		public string LastErrorXml {
			get {
				IntPtr retval = CkEmailU_lastErrorXmlW(m_pObj);
				return ckFromUni(retval);
			}
		}

		/// <summary>
		/// Indicates if the previous method call succeeded or failed.
		/// </summary>
		public bool LastMethodSuccess {
			get {
				// Reflects only the most recent native call on this object. Any intervening call,
				// including a property read, may change it.
				return (0 != CkEmailU_getLastMethodSuccessW(m_pObj));
			}
			set {
				// The boolean is converted to 0 or 1 for the native int parameter. All boolean
				// setters in this class do the same.
				CkEmailU_putLastMethodSuccessW(m_pObj, value ? 1 : 0);
			}
		}

		/// <summary>
		/// The date of the email in the local timezone, as a string.
		/// </summary>
		public string LocalDateStr {
			get {
				IntPtr retval = CkEmailU_localDateStrW(m_pObj);
				return ckFromUni(retval);
			}
			set {
				CkEmailU_putLocalDateStrW(m_pObj, value);
			}
		}

		/// <summary>
		/// Provides access to the Mailer header field.
		/// </summary>
		public string Mailer {
			get {
				IntPtr retval = CkEmailU_mailerW(m_pObj);
				return ckFromUni(retval);
			}
			set {
				CkEmailU_putMailerW(m_pObj, value);
			}
		}

		/// <summary>
		/// The number of MIME alternatives within this email object (read-only).
		/// </summary>
		public int NumAlternatives {
			get {
				return CkEmailU_getNumAlternativesW(m_pObj);
			}
		}

		/// <summary>
		/// The number of attached MIME messages (of type message/rfc822) within this MIME (read-only).
		/// </summary>
		public int NumAttachedMessages {
			get {
				return CkEmailU_getNumAttachedMessagesW(m_pObj);
			}
		}

		/// <summary>
		/// The number of attachments present in this email object (read-only).
		/// </summary>
		public int NumAttachments {
			get {
				return CkEmailU_getNumAttachmentsW(m_pObj);
			}
		}

		/// <summary>
		/// The number of Bcc recipients.
		/// </summary>
		public int NumBcc {
			get {
				return CkEmailU_getNumBccW(m_pObj);
			}
		}

		/// <summary>
		/// The number of CC recipients.
		/// </summary>
		public int NumCC {
			get {
				return CkEmailU_getNumCCW(m_pObj);
			}
		}

		/// <summary>
		/// Number of days old, read-only.
		/// </summary>
		public int NumDaysOld {
			get {
				return CkEmailU_getNumDaysOldW(m_pObj);
			}
		}

		/// <summary>
		/// The number of digests contained in the email (read-only).
		/// </summary>
		public int NumDigests {
			get {
				return CkEmailU_getNumDigestsW(m_pObj);
			}
		}

		/// <summary>
		/// The number of header fields in the main header of the email.
		/// </summary>
		public int NumHeaderFields {
			get {
				return CkEmailU_getNumHeaderFieldsW(m_pObj);
			}
		}

		/// <summary>
		/// Number of related MIME parts, read-only.
		/// </summary>
		public int NumRelatedItems {
			get {
				return CkEmailU_getNumRelatedItemsW(m_pObj);
			}
		}

		/// <summary>
		/// Number of replacement patterns, read-only.
		/// </summary>
		public int NumReplacePatterns {
			get {
				return CkEmailU_getNumReplacePatternsW(m_pObj);
			}
		}

		/// <summary>
		/// The number of reports contained within a multipart/report email (read-only).
		/// </summary>
		public int NumReports {
			get {
				return CkEmailU_getNumReportsW(m_pObj);
			}
		}

		/// <summary>
		/// Number of To recipients, read-only.
		/// </summary>
		public int NumTo {
			get {
				return CkEmailU_getNumToW(m_pObj);
			}
		}

		/// <summary>
		/// The OAEP padding hash algorithm. This only applies if OaepPadding=true.
		/// </summary>
		public string OaepHash {
			get {
				IntPtr retval = CkEmailU_oaepHashW(m_pObj);
				return ckFromUni(retval);
			}
			set {
				CkEmailU_putOaepHashW(m_pObj, value);
			}
		}

		/// <summary>
		/// The MGF algorithm hash function. This only applies when OAEP padding is used.
		/// </summary>
		public string OaepMgfHash {
			get {
				IntPtr retval = CkEmailU_oaepMgfHashW(m_pObj);
				return ckFromUni(retval);
			}
			set {
				CkEmailU_putOaepMgfHashW(m_pObj, value);
			}
		}

		/// <summary>
		/// If true, uses OAEP padding for RSA encryption, otherwise uses PKCS1v15 padding.
		/// </summary>
		public bool OaepPadding {
			get {
				return (0 != CkEmailU_getOaepPaddingW(m_pObj));
			}
			set {
				CkEmailU_putOaepPaddingW(m_pObj, value ? 1 : 0);
			}
		}

		/// <summary>
		/// Determines whether files saved by SaveAttachedFile, SaveAllAttachments,
		/// SaveRelatedItem, etc. will overwrite existing files.
		/// </summary>
		public bool OverwriteExisting {
			get {
				return (0 != CkEmailU_getOverwriteExistingW(m_pObj));
			}
			set {
				CkEmailU_putOverwriteExistingW(m_pObj, value ? 1 : 0);
			}
		}

		/// <summary>
		/// The PKCS#7 encryption algorithm. For incoming emails, this property may be examined to find out
		/// the encryption algorithm that was used by the sender.
		/// </summary>
		public string Pkcs7CryptAlg {
			get {
				IntPtr retval = CkEmailU_pkcs7CryptAlgW(m_pObj);
				return ckFromUni(retval);
			}
			set {
				CkEmailU_putPkcs7CryptAlgW(m_pObj, value);
			}
		}

		/// <summary>
		/// The key length used for PKCS#7 encryption.
		/// </summary>
		public int Pkcs7KeyLength {
			get {
				// Passed straight through with no range check on the managed side. Invalid lengths
				// are rejected, if at all, by the native library.
				return CkEmailU_getPkcs7KeyLengthW(m_pObj);
			}
			set {
				CkEmailU_putPkcs7KeyLengthW(m_pObj, value);
			}
		}

		/// <summary>
		/// The preferred charset to be used when the MIME of the email is generated.
		/// </summary>
		public string PreferredCharset {
			get {
				IntPtr retval = CkEmailU_preferredCharsetW(m_pObj);
				return ckFromUni(retval);
			}
			set {
				CkEmailU_putPreferredCharsetW(m_pObj, value);
			}
		}

		/// <summary>
		/// Determines whether added header fields are prepended to the header rather than appended.
		/// </summary>
		public bool PrependHeaders {
			get {
				return (0 != CkEmailU_getPrependHeadersW(m_pObj));
			}
			set {
				CkEmailU_putPrependHeadersW(m_pObj, value ? 1 : 0);
			}
		}

		/// <summary>
		/// Is true if the received email was encrypted, otherwise false.
		/// </summary>
		public bool ReceivedEncrypted {
			get {
				return (0 != CkEmailU_getReceivedEncryptedW(m_pObj));
			}
		}

		/// <summary>
		/// Is true if the received email was signed, otherwise false.
		/// </summary>
		public bool ReceivedSigned {
			get {
				return (0 != CkEmailU_getReceivedSignedW(m_pObj));
			}
		}

		/// <summary>
		/// Email address to where replies should be sent (the Reply-To header).
		/// </summary>
		public string ReplyTo {
			get {
				IntPtr retval = CkEmailU_replyToW(m_pObj);
				return ckFromUni(retval);
			}
			set {
				CkEmailU_putReplyToW(m_pObj, value);
			}
		}

		/// <summary>
		/// Is true if a return receipt is requested.
		/// </summary>
		public bool ReturnReceipt {
			get {
				return (0 != CkEmailU_getReturnReceiptW(m_pObj));
			}
			set {
				CkEmailU_putReturnReceiptW(m_pObj, value ? 1 : 0);
			}
		}

		/// <summary>
		/// Indicates whether the email will be encrypted when it is sent.
		/// </summary>
		public bool SendEncrypted {
			get {
				return (0 != CkEmailU_getSendEncryptedW(m_pObj));
			}
			set {
				CkEmailU_putSendEncryptedW(m_pObj, value ? 1 : 0);
			}
		}

		/// <summary>
		/// Indicates whether the email will be signed when it is sent.
		/// </summary>
		public bool SendSigned {
			get {
				return (0 != CkEmailU_getSendSignedW(m_pObj));
			}
			set {
				CkEmailU_putSendSignedW(m_pObj, value ? 1 : 0);
			}
		}

		/// <summary>
		/// For received signed emails, true if the signatures are valid, otherwise false.
		/// </summary>
		public bool SignaturesValid {
			get {
				return (0 != CkEmailU_getSignaturesValidW(m_pObj));
			}
		}

		/// <summary>
		/// Identifies the signer of a received signed email.
		/// </summary>
		public string SignedBy {
			get {
				IntPtr retval = CkEmailU_signedByW(m_pObj);
				return ckFromUni(retval);
			}
		}

		/// <summary>
		/// The signature algorithm used for digitally signed emails.
		/// </summary>
		public string SigningAlg {
			get {
				IntPtr retval = CkEmailU_signingAlgW(m_pObj);
				return ckFromUni(retval);
			}
			set {
				CkEmailU_putSigningAlgW(m_pObj, value);
			}
		}

		/// <summary>
		/// The hash algorithm used for digitally signed emails.
		/// </summary>
		public string SigningHashAlg {
			get {
				IntPtr retval = CkEmailU_signingHashAlgW(m_pObj);
				return ckFromUni(retval);
			}
			set {
				CkEmailU_putSigningHashAlgW(m_pObj, value);
			}
		}

		/// <summary>
		/// The size of the email, read-only.
		/// </summary>
		public int Size {
			get {
				return CkEmailU_getSizeW(m_pObj);
			}
		}

		/// <summary>
		/// Email Subject stored as a string.
		/// </summary>
		public string Subject {
			get {
				IntPtr retval = CkEmailU_subjectW(m_pObj);
				return ckFromUni(retval);
			}
			set {
				CkEmailU_putSubjectW(m_pObj, value);
			}
		}

		/// <summary>
		/// Provides access to the UIDL string from a POP3 email message.
		/// </summary>
		public string Uidl {
			get {
				IntPtr retval = CkEmailU_uidlW(m_pObj);
				return ckFromUni(retval);
			}
		}

		/// <summary>
		/// A string of uncommon options that adjust the behavior of the component.
		/// </summary>
		public string UncommonOptions {
			get {
				IntPtr retval = CkEmailU_uncommonOptionsW(m_pObj);
				return ckFromUni(retval);
			}
			set {
				CkEmailU_putUncommonOptionsW(m_pObj, value);
			}
		}

		/// <summary>
		/// Determines whether relative paths are used when unpacking.
		/// </summary>
		public bool UnpackUseRelPaths {
			get {
				return (0 != CkEmailU_getUnpackUseRelPathsW(m_pObj));
			}
			set {
				CkEmailU_putUnpackUseRelPathsW(m_pObj, value ? 1 : 0);
			}
		}

		/// <summary>
		/// If true, more detailed information is written to the last-error logs.
		/// </summary>
		public bool VerboseLogging {
			get {
				return (0 != CkEmailU_getVerboseLoggingW(m_pObj));
			}
			set {
				CkEmailU_putVerboseLoggingW(m_pObj, value ? 1 : 0);
			}
		}

		/// <summary>
		/// Version of this component as a string.
		/// </summary>
		public string Version {
			get {
				IntPtr retval = CkEmailU_versionW(m_pObj);
				return ckFromUni(retval);
			}
		}

		/// <summary>
		/// Adds an attachment from the binary data in binData. The filename determines the content-type of the attachment unless contentType is given.
		/// </summary>
		public bool AddAttachmentBd(string filename, Chilkat.BinData binData, string contentType) {
			// A null binData becomes IntPtr.Zero rather than throwing. The native call then
			// reports failure through its return value and LastMethodSuccess.
			return (0 != CkEmailU_AddAttachmentBdW(m_pObj, filename, (binData == null) ? System.IntPtr.Zero : binData.getImpl(), contentType));
		}

		/// <summary>
		/// Adds a header to a specific attachment.
		/// </summary>
		public void AddAttachmentHeader(int index, string fieldName, string fieldValue) {
			CkEmailU_AddAttachmentHeaderW(m_pObj, index, fieldName, fieldValue);
		}

		/// <summary>
		/// Adds one Bcc recipient to the email.
		/// </summary>
		public bool AddBcc(string friendlyName, string emailAddress) {
			return (0 != CkEmailU_AddBccW(m_pObj, friendlyName, emailAddress));
		}

		/// <summary>
		/// Adds one recipient to the email's Cc list.
		/// </summary>
		public bool AddCC(string friendlyName, string emailAddress) {
			return (0 != CkEmailU_AddCCW(m_pObj, friendlyName, emailAddress));
		}

		/// <summary>
		/// Adds an encryption cert.
		/// </summary>
		public bool AddEncryptCert(Chilkat.Cert cert) {
			return (0 != CkEmailU_AddEncryptCertW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl()));
		}

		/// <summary>
		/// Adds a file as an attachment.
		/// </summary>
		public string AddFileAttachment(string path) {
			// Unlike AddFileAttachment2, this returns a string rather than a success flag. The
			// native function name is lower-case, matching the other string-returning calls.
			IntPtr retval = CkEmailU_addFileAttachmentW(m_pObj, path);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Adds a file as an attachment with the content type specified in contentType.
		/// </summary>
		public bool AddFileAttachment2(string path, string contentType) {
			return (0 != CkEmailU_AddFileAttachment2W(m_pObj, path, contentType));
		}

		/// <summary>
		/// Adds a header field to the email's main header.
		/// </summary>
		public void AddHeaderField(string fieldName, string fieldValue) {
			CkEmailU_AddHeaderFieldW(m_pObj, fieldName, fieldValue);
		}

		/// <summary>
		/// Same as AddHeaderField, except the field value is added as-is.
		/// </summary>
		public void AddHeaderField2(string fieldName, string fieldValue) {
			CkEmailU_AddHeaderField2W(m_pObj, fieldName, fieldValue);
		}

		/// <summary>
		/// Adds an HTML body as an alternative body.
		/// </summary>
		public bool AddHtmlAlternativeBody(string body) {
			return (0 != CkEmailU_AddHtmlAlternativeBodyW(m_pObj, body));
		}

		/// <summary>
		/// Adds an iCalendar alternative body.
		/// </summary>
		public bool AddiCalendarAlternativeBody(string icalContent, string methodName) {
			return (0 != CkEmailU_AddiCalendarAlternativeBodyW(m_pObj, icalContent, methodName));
		}

		/// <summary>
		/// Adds a comma-separated list of Bcc recipients to the email.
		/// </summary>
		public bool AddMultipleBcc(string commaSeparatedAddresses) {
			return (0 != CkEmailU_AddMultipleBccW(m_pObj, commaSeparatedAddresses));
		}

		/// <summary>
		/// Adds a comma-separated list of Cc recipients to the email.
		/// </summary>
		public bool AddMultipleCC(string commaSeparatedAddresses) {
			return (0 != CkEmailU_AddMultipleCCW(m_pObj, commaSeparatedAddresses));
		}

		/// <summary>
		/// Adds a comma-separated list of To recipients to the email.
		/// </summary>
		public bool AddMultipleTo(string commaSeparatedAddresses) {
			return (0 != CkEmailU_AddMultipleToW(m_pObj, commaSeparatedAddresses));
		}

		/// <summary>
		/// Adds the certificates and private keys of a PFX, given in bd, as a source for locating certificates and keys.
		/// </summary>
		public bool AddPfxSourceBd(Chilkat.BinData bd, string password) {
			return (0 != CkEmailU_AddPfxSourceBdW(m_pObj, (bd == null) ? System.IntPtr.Zero : bd.getImpl(), password));
		}

		/// <summary>
		/// Adds the certificates and private keys of a PFX file as a source for locating certificates and keys.
		/// </summary>
		public bool AddPfxSourceFile(string pfxFilePath, string pfxPassword) {
			return (0 != CkEmailU_AddPfxSourceFileW(m_pObj, pfxFilePath, pfxPassword));
		}

		/// <summary>
		/// Adds a plain-text body as an alternative to the main body, which is typically an html body.
		/// </summary>
		public bool AddPlainTextAlternativeBody(string body) {
			return (0 != CkEmailU_AddPlainTextAlternativeBodyW(m_pObj, body));
		}

		/// <summary>
		/// Adds a related item from binary data and returns its Content-ID.
		/// </summary>
		public string AddRelatedBd(string filename, Chilkat.BinData binData) {
			// Returns the Content-ID the native side assigned. That value is what HTML in the body
			// must reference to display the item.
			IntPtr retval = CkEmailU_addRelatedBdW(m_pObj, filename, (binData == null) ? System.IntPtr.Zero : binData.getImpl());
			return ckFromUni(retval);
		}

		/// <summary>
		/// Adds the binary data to the email as a related item referenced in the HTML by fileNameInHtml.
		/// </summary>
		public bool AddRelatedBd2(Chilkat.BinData binData, string fileNameInHtml) {
			return (0 != CkEmailU_AddRelatedBd2W(m_pObj, (binData == null) ? System.IntPtr.Zero : binData.getImpl(), fileNameInHtml));
		}

		/// <summary>
		/// Adds a related item from a file and returns its Content-ID.
		/// </summary>
		public string AddRelatedFile(string path) {
			IntPtr retval = CkEmailU_addRelatedFileW(m_pObj, path);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Attaches the file at filenameOnDisk to the email as a related item.
		/// </summary>
		public bool AddRelatedFile2(string filenameOnDisk, string filenameInHtml) {
			return (0 != CkEmailU_AddRelatedFile2W(m_pObj, filenameOnDisk, filenameInHtml));
		}

		/// <summary>
		/// Adds a header to a specific related item.
		/// </summary>
		public void AddRelatedHeader(int index, string fieldName, string fieldValue) {
			CkEmailU_AddRelatedHeaderW(m_pObj, index, fieldName, fieldValue);
		}

		/// <summary>
		/// Adds a related item from a string, converted to the given charset, and returns its Content-ID.
		/// </summary>
		public string AddRelatedString(string nameInHtml, string str, string charset) {
			// The charset controls how str is encoded into bytes inside the related part. The
			// Content-ID that comes back is what the HTML must reference.
			IntPtr retval = CkEmailU_addRelatedStringW(m_pObj, nameInHtml, str, charset);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Adds a string as a related item referenced in the HTML by fileNameInHtml. The content is converted to the given charset.
		/// </summary>
		public void AddRelatedString2(string fileNameInHtml, string content, string charset) {
			CkEmailU_AddRelatedString2W(m_pObj, fileNameInHtml, content, charset);
		}

		/// <summary>
		/// Adds an in-memory string as an attachment. The path argument is the filename of the attachment.
		/// </summary>
		public bool AddStringAttachment(string path, string content) {
			return (0 != CkEmailU_AddStringAttachmentW(m_pObj, path, content));
		}

		/// <summary>
		/// Adds an in-memory string as an attachment using the given charset.
		/// </summary>
		public bool AddStringAttachment2(string path, string content, string charset) {
			return (0 != CkEmailU_AddStringAttachment2W(m_pObj, path, content, charset));
		}

		/// <summary>
		/// Adds one To recipient to the email.
		/// </summary>
		public bool AddTo(string friendlyName, string emailAddress) {
			return (0 != CkEmailU_AddToW(m_pObj, friendlyName, emailAddress));
		}

		/// <summary>
		/// Decrypts the email using the provided password.
		/// </summary>
		public bool AesDecrypt(string password) {
			return (0 != CkEmailU_AesDecryptW(m_pObj, password));
		}

		/// <summary>
		/// Encrypts the email using the provided password.
		/// </summary>
		public bool AesEncrypt(string password) {
			return (0 != CkEmailU_AesEncryptW(m_pObj, password));
		}

		/// <summary>
		/// Appends a string to the end of the main body of the email.
		/// </summary>
		public void AppendToBody(string str) {
			CkEmailU_AppendToBodyW(m_pObj, str);
		}

		/// <summary>
		/// Applies a set of fixups to the email.
		/// </summary>
		public bool ApplyFixups(string fixups) {
			return (0 != CkEmailU_ApplyFixupsW(m_pObj, fixups));
		}

		/// <summary>
		/// Unpacks the email's HTML and related items into saveDir for serving under urlPath.
		/// </summary>
		public bool AspUnpack(string prefix, string saveDir, string urlPath, bool cleanFiles) {
			return (0 != CkEmailU_AspUnpackW(m_pObj, prefix, saveDir, urlPath, cleanFiles ? 1 : 0));
		}

		/// <summary>
		/// Same as AspUnpack, except the HTML is returned as bytes.
		/// </summary>
		public byte[] AspUnpack2(string prefix, string saveDir, string urlPath, bool cleanFiles) {
			// Allocates a native byte buffer for the result. It must be freed with
			// disposeCkByteData on every path, or native memory leaks.
			IntPtr outBytes = newCkByteData();
			// The native success flag is discarded here. Callers have to read LastMethodSuccess to
			// tell a failure from an empty result.
			CkEmailU_AspUnpack2W(m_pObj, prefix, saveDir, urlPath, cleanFiles ? 1 : 0, outBytes);
		    // Copies the native bytes into a managed array before the buffer is freed, so the
		    // returned array stays valid afterwards.
		    byte[] resultBytes = ckToBytes(outBytes);
		    // Frees the native buffer. Nothing may touch outBytes after this line.
		    disposeCkByteData(outBytes);
		    return resultBytes;
		}

		/// <summary>
		/// Attaches another email to this email.
		/// </summary>
		public bool AttachEmail(Chilkat.Email email) {
			// The attached email is passed by handle. The source Email wrapper keeps ownership of
			// its native object.
			return (0 != CkEmailU_AttachEmailW(m_pObj, (email == null) ? System.IntPtr.Zero : email.getImpl()));
		}

		/// <summary>
		/// Encodes a string in "B" encoding (for text-based email headers).
		/// </summary>
		public string BEncodeString(string str, string charset) {
			IntPtr retval = CkEmailU_bEncodeStringW(m_pObj, str, charset);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Clears the email.
		/// </summary>
		public void Clear() {
			CkEmailU_ClearW(m_pObj);
		}

		/// <summary>
		/// Resets the Bcc recipients.
		/// </summary>
		public void ClearBcc() {
			CkEmailU_ClearBccW(m_pObj);
		}

		/// <summary>
		/// Resets the Cc recipients.
		/// </summary>
		public void ClearCC() {
			CkEmailU_ClearCCW(m_pObj);
		}

		/// <summary>
		/// Removes all encryption certs.
		/// </summary>
		public void ClearEncryptCerts() {
			CkEmailU_ClearEncryptCertsW(m_pObj);
		}

		/// <summary>
		/// Resets the To recipients.
		/// </summary>
		public void ClearTo() {
			CkEmailU_ClearToW(m_pObj);
		}

		/// <summary>
		/// Creates a copy of an Email instance and returns a reference to the copy.
		/// </summary>
		public Chilkat.Email Clone() {
			// The clone is a separate native object. The new wrapper owns it, and it must be
			// disposed independently of this one.
			IntPtr retval = CkEmailU_CloneW(m_pObj);
			// A zero handle means the native call failed, and null is returned instead of a
			// wrapper around an invalid handle.
			return ((retval == System.IntPtr.Zero) ? null : new Chilkat.Email(retval));
		}

		/// <summary>
		/// Computes a key identifying the email, returned in the given encoding.
		/// </summary>
		public string ComputeGlobalKey2(string encoding, bool bFold) {
			// bFold is marshalled as 0 or 1. The encoding string chooses the textual form of the
			// returned key.
			IntPtr retval = CkEmailU_computeGlobalKey2W(m_pObj, encoding, bFold ? 1 : 0);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Converts all inline images to embedded related items.
		/// </summary>
		public bool ConvertInlineImages() {
			return (0 != CkEmailU_ConvertInlineImagesW(m_pObj));
		}

		/// <summary>
		/// Creates a DSN (Delivery Status Notification) in response to the current email.
		/// </summary>
		public Chilkat.Email CreateDsn(string humanReadableMessage, string xmlStatusFields, bool bHeaderOnly) {
			// The resulting DSN is a new email owned by the returned wrapper. null means creation
			// failed, and the reason is in LastErrorText.
			IntPtr retval = CkEmailU_CreateDsnW(m_pObj, humanReadableMessage, xmlStatusFields, bHeaderOnly ? 1 : 0);
			return ((retval == System.IntPtr.Zero) ? null : new Chilkat.Email(retval));
		}

		/// <summary>
		/// Creates a new email for forwarding the current email.
		/// </summary>
		public Chilkat.Email CreateForward() {
			// Returns a new, independently owned email, or null on failure. ToForward fills an
			// existing object instead.
			IntPtr retval = CkEmailU_CreateForwardW(m_pObj);
			return ((retval == System.IntPtr.Zero) ? null : new Chilkat.Email(retval));
		}

		/// <summary>
		/// Creates an MDN (Message Disposition Notification) in response to the current email.
		/// </summary>
		public Chilkat.Email CreateMdn(string humanReadableMessage, string xmlStatusFields, bool bHeaderOnly) {
			// Same ownership rule as CreateDsn. The returned MDN wrapper owns its native object,
			// and null signals failure.
			IntPtr retval = CkEmailU_CreateMdnW(m_pObj, humanReadableMessage, xmlStatusFields, bHeaderOnly ? 1 : 0);
			return ((retval == System.IntPtr.Zero) ? null : new Chilkat.Email(retval));
		}

		/// <summary>
		/// Creates a new email for replying to the current email.
		/// </summary>
		public Chilkat.Email CreateReply() {
			// Returns a new, independently owned email, or null on failure. ToReply fills a
			// caller-supplied object instead.
			IntPtr retval = CkEmailU_CreateReplyW(m_pObj);
			return ((retval == System.IntPtr.Zero) ? null : new Chilkat.Email(retval));
		}

		/// <summary>
		/// Creates a temporary MHT file and returns its path.
		/// </summary>
		public string CreateTempMht(string inFilename) {
			IntPtr retval = CkEmailU_createTempMhtW(m_pObj, inFilename);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Removes all attachments.
		/// </summary>
		public void DropAttachments() {
			CkEmailU_DropAttachmentsW(m_pObj);
		}

		/// <summary>
		/// Removes the related item at the specified zero-based index.
		/// </summary>
		public void DropRelatedItem(int index) {
			// The index is zero-based and is not checked on the managed side. Removing an item
			// shifts the indexes of later items down by one.
			CkEmailU_DropRelatedItemW(m_pObj, index);
		}

		/// <summary>
		/// Removes all related items from the email.
		/// </summary>
		public void DropRelatedItems() {
			CkEmailU_DropRelatedItemsW(m_pObj);
		}

		/// <summary>
		/// Removes a single attachment. The index is between 0 and NumAttachments-1.
		/// </summary>
		public bool DropSingleAttachment(int index) {
			// Removing an attachment shifts later indexes down. When dropping several, go from the
			// highest index to the lowest.
			return (0 != CkEmailU_DropSingleAttachmentW(m_pObj, index));
		}

		/// <summary>
		/// Locates the issuer of the given cert. Returns the issuer cert, or null if not found.
		/// </summary>
		public Chilkat.Cert FindIssuer(Chilkat.Cert cert) {
			// Returns a new Cert wrapper that owns the returned handle, or null when no issuer is
			// found.
			IntPtr retval = CkEmailU_FindIssuerW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl());
			return ((retval == System.IntPtr.Zero) ? null : new Chilkat.Cert(retval));
		}

		/// <summary>
		/// Generates a unique filename for the email.
		/// </summary>
		public string GenerateFilename() {
			IntPtr retval = CkEmailU_generateFilenameW(m_pObj);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Returns the body alternative at the given index. The index must be between 0 and NumAlternatives - 1.
		/// </summary>
		public string GetAlternativeBody(int index) {
			// The index is passed through unchecked. An out-of-range value is handled by the
			// native library and shows up in LastMethodSuccess.
			IntPtr retval = CkEmailU_getAlternativeBodyW(m_pObj, index);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Gets the body alternative at the given index into binData.
		/// </summary>
		public bool GetAlternativeBodyBd(int index, Chilkat.BinData binData) {
			return (0 != CkEmailU_GetAlternativeBodyBdW(m_pObj, index, (binData == null) ? System.IntPtr.Zero : binData.getImpl()));
		}

		/// <summary>
		/// Returns the body alternative having the given content-type.
		/// </summary>
		public string GetAlternativeBodyByContentType(string contentType) {
			IntPtr retval = CkEmailU_getAlternativeBodyByContentTypeW(m_pObj, contentType);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Returns a the content-type for an alternative body at the given index. The index must be between 0 and NumAlternatives - 1.
		/// </summary>
		public string GetAlternativeContentType(int index) {
			IntPtr retval = CkEmailU_getAlternativeContentTypeW(m_pObj, index);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Gets a named header field for one of the email alternatives.
		/// </summary>
		public string GetAltHeaderField(int index, string fieldName) {
			IntPtr retval = CkEmailU_getAltHeaderFieldW(m_pObj, index, fieldName);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Loads email with the attached email at the given index.
		/// </summary>
		public bool GetAttachedEmail(int index, Chilkat.Email email) {
			// Loads into a caller-supplied Email, replacing its contents. A null email becomes a
			// zero handle, and the call then fails.
			return (0 != CkEmailU_GetAttachedEmailW(m_pObj, index, (email == null) ? System.IntPtr.Zero : email.getImpl()));
		}

		/// <summary>
		/// Returns the attached email at the given index. The index must be a number from 0 to NumAttachedMessages-1.
		/// </summary>
		public Chilkat.Email GetAttachedMessage(int index) {
			// Returns a new, independently owned Email for the attached message, or null when the
			// index is invalid or extraction fails.
			IntPtr retval = CkEmailU_GetAttachedMessageW(m_pObj, index);
			return ((retval == System.IntPtr.Zero) ? null : new Chilkat.Email(retval));
		}

		/// <summary>
		/// Returns the value of an attribute of a header field of the attached message at the given index.
		/// </summary>
		public string GetAttachedMessageAttr(int index, string fieldName, string attrName) {
			IntPtr retval = CkEmailU_getAttachedMessageAttrW(m_pObj, index, fieldName, attrName);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Returns the filename of the attached message at the given index.
		/// </summary>
		public string GetAttachedMessageFilename(int index) {
			IntPtr retval = CkEmailU_getAttachedMessageFilenameW(m_pObj, index);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Returns the value of an attribute of a header field of the attachment at the given index. The index value must be between 0 and NumAttachments - 1.
		/// </summary>
		public string GetAttachmentAttr(int index, string fieldName, string attrName) {
			IntPtr retval = CkEmailU_getAttachmentAttrW(m_pObj, index, fieldName, attrName);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Gets the attachment at the given index into binData. The index is zero-based and must be less than NumAttachments.
		/// </summary>
		public bool GetAttachmentBd(int index, Chilkat.BinData binData) {
			return (0 != CkEmailU_GetAttachmentBdW(m_pObj, index, (binData == null) ? System.IntPtr.Zero : binData.getImpl()));
		}

		/// <summary>
		/// Returns the Content-Id of the attachment at index.
		/// </summary>
		public string GetAttachmentContentID(int index) {
			IntPtr retval = CkEmailU_getAttachmentContentIDW(m_pObj, index);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Returns the attachment Content-Type (attachment at index).
		/// </summary>
		public string GetAttachmentContentType(int index) {
			IntPtr retval = CkEmailU_getAttachmentContentTypeW(m_pObj, index);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Returns the data of the attachment at the given index.
		/// </summary>
		public byte[] GetAttachmentData(int index) {
			// Same buffer protocol as AspUnpack2. The native return value is ignored, so failure
			// can only be seen through LastMethodSuccess.
			IntPtr outBytes = newCkByteData();
			CkEmailU_GetAttachmentDataW(m_pObj, index, outBytes);
		    byte[] resultBytes = ckToBytes(outBytes);
		    disposeCkByteData(outBytes);
		    return resultBytes;
		}

		/// <summary>
		/// Returns the attachment filename of the attachment at index.
		/// </summary>
		public string GetAttachmentFilename(int index) {
			IntPtr retval = CkEmailU_getAttachmentFilenameW(m_pObj, index);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Returns a header field from an attachment.
		/// </summary>
		public string GetAttachmentHeader(int attachIndex, string fieldName) {
			IntPtr retval = CkEmailU_getAttachmentHeaderW(m_pObj, attachIndex, fieldName);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Returns the size in bytes of the attachment at the given index.
		/// </summary>
		public int GetAttachmentSize(int index) {
			// The size is returned as a plain int, with no separate failure signal.
			return CkEmailU_GetAttachmentSizeW(m_pObj, index);
		}

		/// <summary>
		/// Returns a text-based attachment (at the given index) as a string, interpreting it with the given charset.
		/// </summary>
		public string GetAttachmentString(int index, string charset) {
			IntPtr retval = CkEmailU_getAttachmentStringW(m_pObj, index, charset);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Same as GetAttachmentString, except all line endings are CRLF sequences.
		/// </summary>
		public string GetAttachmentStringCrLf(int index, string charset) {
			IntPtr retval = CkEmailU_getAttachmentStringCrLfW(m_pObj, index, charset);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Retrieves a Bcc recipient, indexed 0 thru NumBcc-1.
		/// </summary>
		public string GetBcc(int index) {
			IntPtr retval = CkEmailU_getBccW(m_pObj, index);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Retrieves a Bcc email address, indexed 0 thru NumBcc-1.
		/// </summary>
		public string GetBccAddr(int index) {
			IntPtr retval = CkEmailU_getBccAddrW(m_pObj, index);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Retrieves a Bcc friendly name, indexed 0 thru NumBcc-1.
		/// </summary>
		public string GetBccName(int index) {
			IntPtr retval = CkEmailU_getBccNameW(m_pObj, index);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Retrieves a Cc recipient, indexed 0 thru NumCC-1.
		/// </summary>
		public string GetCC(int index) {
			IntPtr retval = CkEmailU_getCCW(m_pObj, index);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Retrieves a Cc email address, indexed 0 thru NumCC-1.
		/// </summary>
		public string GetCcAddr(int index) {
			IntPtr retval = CkEmailU_getCcAddrW(m_pObj, index);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Retrieves a Cc friendly name, indexed 0 thru NumCC-1.
		/// </summary>
		public string GetCcName(int index) {
			IntPtr retval = CkEmailU_getCcNameW(m_pObj, index);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Return the value of a field in a DSN's delivery-status part.
		/// </summary>
		public string GetDeliveryStatusInfo(string fieldName) {
			IntPtr retval = CkEmailU_getDeliveryStatusInfoW(m_pObj, fieldName);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Returns the digest email at the given index.
		/// </summary>
		public Chilkat.Email GetDigest(int index) {
			// Returns a new owned Email for the digest at index, or null on failure.
			IntPtr retval = CkEmailU_GetDigestW(m_pObj, index);
			return ((retval == System.IntPtr.Zero) ? null : new Chilkat.Email(retval));
		}

		/// <summary>
		/// Loads email with the digest at the given index.
		/// </summary>
		public bool GetDigestEmail(int index, Chilkat.Email email) {
			return (0 != CkEmailU_GetDigestEmailW(m_pObj, index, (email == null) ? System.IntPtr.Zero : email.getImpl()));
		}

		/// <summary>
		/// Returns the list of final recipients from a DSN's delivery-status part.
		/// </summary>
		public Chilkat.StringArray GetDsnFinalRecipients() {
			// The StringArray wrapper takes ownership of the returned native handle. null means
			// the call failed.
			IntPtr retval = CkEmailU_GetDsnFinalRecipientsW(m_pObj);
			return ((retval == System.IntPtr.Zero) ? null : new Chilkat.StringArray(retval));
		}

		/// <summary>
		/// Loads a JSON document with information from a DSN (Delivery Status Notification).
		/// </summary>
		public bool GetDsnInfo(Chilkat.JsonObject json) {
			return (0 != CkEmailU_GetDsnInfoW(m_pObj, (json == null) ? System.IntPtr.Zero : json.getImpl()));
		}

		/// <summary>
		/// Returns the date of the email (the Date header value) as a CkDateTime object.
		/// </summary>
		public Chilkat.CkDateTime GetDt() {
			// Returns a new CkDateTime that owns its native handle, or null on failure.
			IntPtr retval = CkEmailU_GetDtW(m_pObj);
			return ((retval == System.IntPtr.Zero) ? null : new Chilkat.CkDateTime(retval));
		}

		/// <summary>
		/// Returns the encryption cert.
		/// </summary>
		public Chilkat.Cert GetEncryptCert() {
			IntPtr retval = CkEmailU_GetEncryptCertW(m_pObj);
			return ((retval == System.IntPtr.Zero) ? null : new Chilkat.Cert(retval));
		}

		/// <summary>
		/// Returns the certificate that was used to encrypt the received email.
		/// </summary>
		public Chilkat.Cert GetEncryptedByCert() {
			IntPtr retval = CkEmailU_GetEncryptedByCertW(m_pObj);
			return ((retval == System.IntPtr.Zero) ? null : new Chilkat.Cert(retval));
		}

		/// <summary>
		/// Reads a local file and returns its contents.
		/// </summary>
		public byte[] GetFileContent(string path) {
			// Reads a local file through the native library with the same buffer protocol. A
			// missing file gives the buffer's contents after a failed call, and LastMethodSuccess
			// is false.
			IntPtr outBytes = newCkByteData();
			CkEmailU_GetFileContentW(m_pObj, path, outBytes);
		    byte[] resultBytes = ckToBytes(outBytes);
		    disposeCkByteData(outBytes);
		    return resultBytes;
		}

		/// <summary>
		/// Returns the value of the named field within the main header. Returns the empty string if the named field does not exist.
		/// </summary>
		public string GetHeaderField(string fieldName) {
			IntPtr retval = CkEmailU_getHeaderFieldW(m_pObj, fieldName);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Returns the header field name at the given index.
		/// </summary>
		public string GetHeaderFieldName(int index) {
			IntPtr retval = CkEmailU_getHeaderFieldNameW(m_pObj, index);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Returns the header field value at the given index.
		/// </summary>
		public string GetHeaderFieldValue(int index) {
			IntPtr retval = CkEmailU_getHeaderFieldValueW(m_pObj, index);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Gets the HTML body of the email.
		/// </summary>
		public string GetHtmlBody() {
			IntPtr retval = CkEmailU_getHtmlBodyW(m_pObj);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Same as GetHtmlBody, except appends the HTML to the sb.
		/// </summary>
		public bool GetHtmlBodySb(bool inlineImageData, Chilkat.StringBuilder sb) {
			// The HTML is appended to sb rather than replacing it. inlineImageData is sent as 0 or
			// 1.
			return (0 != CkEmailU_GetHtmlBodySbW(m_pObj, inlineImageData ? 1 : 0, (sb == null) ? System.IntPtr.Zero : sb.getImpl()));
		}

		/// <summary>
		/// Returns the IMAP UID of the email if it was received from an IMAP server, otherwise 0.
		/// </summary>
		public uint GetImapUid() {
			// The value 0 means the email carries no IMAP UID.
			return CkEmailU_GetImapUidW(m_pObj);
		}

		/// <summary>
		/// Returns a list of unique linked domains within the email.
		/// </summary>
		public Chilkat.StringArray GetLinkedDomains() {
			IntPtr retval = CkEmailU_GetLinkedDomainsW(m_pObj);
			return ((retval == System.IntPtr.Zero) ? null : new Chilkat.StringArray(retval));
		}

		/// <summary>
		/// Returns the entire MIME of the email object.
		/// </summary>
		public string GetMime() {
			IntPtr retval = CkEmailU_getMimeW(m_pObj);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Gets the complete MIME of the email into bindat.
		/// </summary>
		public bool GetMimeBd(Chilkat.BinData bindat) {
			return (0 != CkEmailU_GetMimeBdW(m_pObj, (bindat == null) ? System.IntPtr.Zero : bindat.getImpl()));
		}

		/// <summary>
		/// Gets the entire MIME of the email object and returns the bytes.
		/// </summary>
		public byte[] GetMimeBinary() {
			// The whole MIME is copied into managed memory, so large messages are held in full
			// twice until the native buffer is freed.
			IntPtr outBytes = newCkByteData();
			// The native success flag is ignored, so check LastMethodSuccess.
			CkEmailU_GetMimeBinaryW(m_pObj, outBytes);
		    byte[] resultBytes = ckToBytes(outBytes);
		    disposeCkByteData(outBytes);
		    return resultBytes;
		}

		/// <summary>
		/// Appends the MIME of the email to the sb.
		/// </summary>
		public bool GetMimeSb(Chilkat.StringBuilder sb) {
			// The MIME is appended to sb, so clear sb first if only this email is wanted.
			return (0 != CkEmailU_GetMimeSbW(m_pObj, (sb == null) ? System.IntPtr.Zero : sb.getImpl()));
		}

		/// <summary>
		/// Returns the Nth part of the given content type as bytes. The index is zero-based. Setting inlineOnly=true causes non-inline parts to be ignored. Setting excludeAttachments=true causes attachments to be ignored.
		/// </summary>
		public byte[] GetNthBinaryPartOfType(int index, string contentType, bool inlineOnly, bool excludeAttachments) {
			// The index counts only parts that match contentType after the inlineOnly and
			// excludeAttachments filters are applied. For example, index 1 with "image/png" is the
			// second matching PNG part. The native flag is discarded.
			IntPtr outBytes = newCkByteData();
			CkEmailU_GetNthBinaryPartOfTypeW(m_pObj, index, contentType, inlineOnly ? 1 : 0, excludeAttachments ? 1 : 0, outBytes);
		    byte[] resultBytes = ckToBytes(outBytes);
		    disposeCkByteData(outBytes);
		    return resultBytes;
		}

		/// <summary>
		/// Same as GetNthBinaryPartOfType, except returns the result in a BinData.
		/// </summary>
		public bool GetNthBinaryPartOfTypeBd(int index, string contentType, bool inlineOnly, bool excludeAttachments, Chilkat.BinData bd) {
			// This variant keeps the success flag, unlike the byte[] overload above.
			return (0 != CkEmailU_GetNthBinaryPartOfTypeBdW(m_pObj, index, contentType, inlineOnly ? 1 : 0, excludeAttachments ? 1 : 0, (bd == null) ? System.IntPtr.Zero : bd.getImpl()));
		}

		/// <summary>
		/// Returns the content type of the Nth part matching the given content type.
		/// </summary>
		public string GetNthContentType(int index, string contentType, bool inlineOnly, bool excludeAttachments) {
			IntPtr retval = CkEmailU_getNthContentTypeW(m_pObj, index, contentType, inlineOnly ? 1 : 0, excludeAttachments ? 1 : 0);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Return the contents of the Nth part of a given content-type, converted to text.
		/// </summary>
		public string GetNthTextPartOfType(int index, string contentType, bool inlineOnly, bool excludeAttachments) {
			IntPtr retval = CkEmailU_getNthTextPartOfTypeW(m_pObj, index, contentType, inlineOnly ? 1 : 0, excludeAttachments ? 1 : 0);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Gets the number of parts having the indicated content type.
		/// </summary>
		public int GetNumPartsOfType(string contentType, bool inlineOnly, bool excludeAttachments) {
			// Uses the same filters as the GetNth methods, so the count gives the valid index
			// range 0 to count-1 for them.
			return CkEmailU_GetNumPartsOfTypeW(m_pObj, contentType, inlineOnly ? 1 : 0, excludeAttachments ? 1 : 0);
		}

		/// <summary>
		/// Gets the plain text body (of type text/plain).
		/// </summary>
		public string GetPlainTextBody() {
			IntPtr retval = CkEmailU_getPlainTextBodyW(m_pObj);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Returns the value of an attribute of a header field of the related item at the given index. The index value must be between 0 and NumRelatedItems - 1.
		/// </summary>
		public string GetRelatedAttr(int index, string fieldName, string attrName) {
			IntPtr retval = CkEmailU_getRelatedAttrW(m_pObj, index, fieldName, attrName);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Returns the Content-Id for the related item.
		/// </summary>
		public string GetRelatedContentID(int index) {
			IntPtr retval = CkEmailU_getRelatedContentIDW(m_pObj, index);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Returns the Content-Location of the related item at the given index.
		/// </summary>
		public string GetRelatedContentLocation(int index) {
			IntPtr retval = CkEmailU_getRelatedContentLocationW(m_pObj, index);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Returns the content-type of a related item at a given index.
		/// </summary>
		public string GetRelatedContentType(int index) {
			IntPtr retval = CkEmailU_getRelatedContentTypeW(m_pObj, index);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Gets the related item at the given index.
		/// </summary>
		public byte[] GetRelatedData(int index) {
			IntPtr outBytes = newCkByteData();
			// Same buffer protocol as GetAttachmentData. The index is zero-based over the related
			// items.
			CkEmailU_GetRelatedDataW(m_pObj, index, outBytes);
		    byte[] resultBytes = ckToBytes(outBytes);
		    disposeCkByteData(outBytes);
		    return resultBytes;
		}

		/// <summary>
		/// Returns the filename of a related item at the given index.
		/// </summary>
		public string GetRelatedFilename(int index) {
			IntPtr retval = CkEmailU_getRelatedFilenameW(m_pObj, index);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Returns the value of a header field for a related item.
		/// </summary>
		public string GetRelatedHeader(int index, string fieldName) {
			IntPtr retval = CkEmailU_getRelatedHeaderW(m_pObj, index, fieldName);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Returns a related item as a string by interpreting it with the given charset.
		/// </summary>
		public string GetRelatedString(int index, string charset) {
			IntPtr retval = CkEmailU_getRelatedStringW(m_pObj, index, charset);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Same as GetRelatedString, except all line endings are CRLF sequences.
		/// </summary>
		public string GetRelatedStringCrLf(int index, string charset) {
			IntPtr retval = CkEmailU_getRelatedStringCrLfW(m_pObj, index, charset);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Returns the replacement pattern at a specific index. The index must be between 0 and NumReplacePatterns - 1.
		/// </summary>
		public string GetReplacePattern(int index) {
			IntPtr retval = CkEmailU_getReplacePatternW(m_pObj, index);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Returns the replacement string at a specific index.
		/// </summary>
		public string GetReplaceString(int index) {
			IntPtr retval = CkEmailU_getReplaceStringW(m_pObj, index);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Returns the replacement string for the given pattern.
		/// </summary>
		public string GetReplaceString2(string pattern) {
			IntPtr retval = CkEmailU_getReplaceString2W(m_pObj, pattern);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Returns the report at the given index of a multipart/report email.
		/// </summary>
		public string GetReport(int index) {
			IntPtr retval = CkEmailU_getReportW(m_pObj, index);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Returns the certificate that was used to sign the email.
		/// </summary>
		public Chilkat.Cert GetSignedByCert() {
			// Returns a new owned Cert, or null when no signer cert is available.
			IntPtr retval = CkEmailU_GetSignedByCertW(m_pObj);
			return ((retval == System.IntPtr.Zero) ? null : new Chilkat.Cert(retval));
		}

		/// <summary>
		/// Returns the certificate chain of the certificate that signed the email.
		/// </summary>
		public Chilkat.CertChain GetSignedByCertChain() {
			// The CertChain wrapper takes ownership of the native chain handle, and null means
			// failure.
			IntPtr retval = CkEmailU_GetSignedByCertChainW(m_pObj);
			return ((retval == System.IntPtr.Zero) ? null : new Chilkat.CertChain(retval));
		}

		/// <summary>
		/// Returns the signing certificate.
		/// </summary>
		public Chilkat.Cert GetSigningCert() {
			// Returns a new owned Cert for the signing cert currently configured, or null if none
			// is set.
			IntPtr retval = CkEmailU_GetSigningCertW(m_pObj);
			return ((retval == System.IntPtr.Zero) ? null : new Chilkat.Cert(retval));
		}

		/// <summary>
		/// Retrieves a To recipient, indexed 0 thru NumTo-1.
		/// </summary>
		public string GetTo(int index) {
			IntPtr retval = CkEmailU_getToW(m_pObj, index);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Retrieves a To email address, indexed 0 thru NumTo-1.
		/// </summary>
		public string GetToAddr(int index) {
			IntPtr retval = CkEmailU_getToAddrW(m_pObj, index);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Retrieves a To friendly name, indexed 0 thru NumTo-1.
		/// </summary>
		public string GetToName(int index) {
			IntPtr retval = CkEmailU_getToNameW(m_pObj, index);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Returns the email represented as an XML document.
		/// </summary>
		public string GetXml() {
			IntPtr retval = CkEmailU_getXmlW(m_pObj);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Returns true if the email contains a header field with the given name whose value matches valuePattern.
		/// </summary>
		public bool HasHeaderMatching(string fieldName, string valuePattern, bool caseSensitive) {
			// caseSensitive is marshalled as 0 or 1. How valuePattern is matched is decided by the
			// native library.
			return (0 != CkEmailU_HasHeaderMatchingW(m_pObj, fieldName, valuePattern, caseSensitive ? 1 : 0));
		}

		/// <summary>
		/// Test to see if an email object has an HTML body within it.
		/// </summary>
		public bool HasHtmlBody() {
			return (0 != CkEmailU_HasHtmlBodyW(m_pObj));
		}

		/// <summary>
		/// Test to see if an email object has a plain text body within it.
		/// </summary>
		public bool HasPlainTextBody() {
			return (0 != CkEmailU_HasPlainTextBodyW(m_pObj));
		}

		/// <summary>
		/// Returns true if the email is a multipart/report.
		/// </summary>
		public bool IsMultipartReport() {
			return (0 != CkEmailU_IsMultipartReportW(m_pObj));
		}

		/// <summary>
		/// Gets the certificate that was used to decrypt the received email.
		/// </summary>
		public bool LastDecryptCert(Chilkat.Cert cert) {
			// Fills the caller's Cert object rather than returning a new one. A null cert becomes
			// a zero handle and the call fails.
			return (0 != CkEmailU_LastDecryptCertW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl()));
		}

		/// <summary>
		/// Gets the certificate of the signer (at the indicated index) of this received email.
		/// </summary>
		public bool LastSignerCert(int index, Chilkat.Cert cert) {
			// The index selects among multiple signers and starts at 0.
			return (0 != CkEmailU_LastSignerCertW(m_pObj, index, (cert == null) ? System.IntPtr.Zero : cert.getImpl()));
		}

		/// <summary>
		/// Fills a StringTable with the linked domains within the email.
		/// </summary>
		public bool LinkedDomains(Chilkat.StringTable domains) {
			return (0 != CkEmailU_LinkedDomainsW(m_pObj, (domains == null) ? System.IntPtr.Zero : domains.getImpl()));
		}

		/// <summary>
		/// Loads the email from a local MIME file.
		/// </summary>
		public bool LoadEml(string mimePath) {
			return (0 != CkEmailU_LoadEmlW(m_pObj, mimePath));
		}

		/// <summary>
		/// Loads the result of an asynchronous task into this object.
		/// </summary>
		public bool LoadTaskResult(Chilkat.Task task) {
			// Copies the result of a finished task into this object. A null task is passed as a
			// zero handle.
			return (0 != CkEmailU_LoadTaskResultW(m_pObj, (task == null) ? System.IntPtr.Zero : task.getImpl()));
		}

		/// <summary>
		/// Loads the email from an XML file.
		/// </summary>
		public bool LoadXml(string xmlPath) {
			return (0 != CkEmailU_LoadXmlW(m_pObj, xmlPath));
		}

		/// <summary>
		/// Same as LoadXml, except the source XML is provided in a string.
		/// </summary>
		public bool LoadXmlString(string xmlStr) {
			return (0 != CkEmailU_LoadXmlStringW(m_pObj, xmlStr));
		}

		/// <summary>
		/// Copies the email into destEmail.
		/// </summary>
		public bool MakeCopy(Chilkat.Email destEmail) {
			// Overwrites destEmail with a copy. The two objects then evolve independently, and
			// each keeps its own native handle.
			return (0 != CkEmailU_MakeCopyW(m_pObj, (destEmail == null) ? System.IntPtr.Zero : destEmail.getImpl()));
		}

		/// <summary>
		/// Encodes a string in "Q" encoding (for text-based email headers).
		/// </summary>
		public string QEncodeString(string str, string charset) {
			IntPtr retval = CkEmailU_qEncodeStringW(m_pObj, str, charset);
			return ckFromUni(retval);
		}

		/// <summary>
		/// Removes the attached message at idx.
		/// </summary>
		public void RemoveAttachedMessage(int idx) {
			// Later attached messages shift down by one index after this call.
			CkEmailU_RemoveAttachedMessageW(m_pObj, idx);
		}

		/// <summary>
		/// Removes all attached messages.
		/// </summary>
		public void RemoveAttachedMessages() {
			CkEmailU_RemoveAttachedMessagesW(m_pObj);
		}

		/// <summary>
		/// Removes all attachment paths.
		/// </summary>
		public void RemoveAttachmentPaths() {
			CkEmailU_RemoveAttachmentPathsW(m_pObj);
		}

		/// <summary>
		/// Removes a named header field. Has no effect if the named header field does not exist.
		/// </summary>
		public void RemoveHeaderField(string fieldName) {
			CkEmailU_RemoveHeaderFieldW(m_pObj, fieldName);
		}

		/// <summary>
		/// Removes the HTML alternative body.
		/// </summary>
		public void RemoveHtmlAlternative() {
			CkEmailU_RemoveHtmlAlternativeW(m_pObj);
		}

		/// <summary>
		/// Removes the plain text alternative body.
		/// </summary>
		public void RemovePlainTextAlternative() {
			CkEmailU_RemovePlainTextAlternativeW(m_pObj);
		}

		/// <summary>
		/// Saves all attachments to a directory.
		/// </summary>
		public bool SaveAllAttachments(string dirPath) {
			return (0 != CkEmailU_SaveAllAttachmentsW(m_pObj, dirPath));
		}

		/// <summary>
		/// Saves the attachment at the given index to a local directory.
		/// </summary>
		public bool SaveAttachedFile(int index, string dirPath) {
			// Whether an existing file is replaced depends on OverwriteExisting.
			return (0 != CkEmailU_SaveAttachedFileW(m_pObj, index, dirPath));
		}

		/// <summary>
		/// Save email object as an email eml file.
		/// </summary>
		public bool SaveEml(string emlFilePath) {
			return (0 != CkEmailU_SaveEmlW(m_pObj, emlFilePath));
		}

		/// <summary>
		/// Saves a related item to a local directory.
		/// </summary>
		public bool SaveRelatedItem(int index, string dirPath) {
			return (0 != CkEmailU_SaveRelatedItemW(m_pObj, index, dirPath));
		}

		/// <summary>
		/// Saves the email object as XML.
		/// </summary>
		public bool SaveXml(string path) {
			return (0 != CkEmailU_SaveXmlW(m_pObj, path));
		}

		/// <summary>
		/// Sets the charset for the attachment at the given index.
		/// </summary>
		public bool SetAttachmentCharset(int index, string charset) {
			return (0 != CkEmailU_SetAttachmentCharsetW(m_pObj, index, charset));
		}

		/// <summary>
		/// Sets the content disposition for an attachment.
		/// </summary>
		public bool SetAttachmentDisposition(int index, string disposition) {
			return (0 != CkEmailU_SetAttachmentDispositionW(m_pObj, index, disposition));
		}

		/// <summary>
		/// Sets the attachment filename at the given index.
		/// </summary>
		public bool SetAttachmentFilename(int index, string filename) {
			return (0 != CkEmailU_SetAttachmentFilenameW(m_pObj, index, filename));
		}

		/// <summary>
		/// Sets the email body to the contents of bd, with the given content type, disposition and filename.
		/// </summary>
		public bool SetBodyBd(Chilkat.BinData bd, string contentType, string disposition, string filename) {
			// A null bd is passed as a zero handle, and the native call then reports failure.
			return (0 != CkEmailU_SetBodyBdW(m_pObj, (bd == null) ? System.IntPtr.Zero : bd.getImpl(), contentType, disposition, filename));
		}

		/// <summary>
		/// Specify the certificate to be used for decryption of the email.
		/// </summary>
		public bool SetDecryptCert(Chilkat.Cert cert) {
			return (0 != CkEmailU_SetDecryptCertW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl()));
		}

		/// <summary>
		/// Specify the certificate and private key to be used for decryption of the email.
		/// </summary>
		public bool SetDecryptCert2(Chilkat.Cert cert, Chilkat.PrivateKey key) {
			// Both cert and key are passed by handle, and either may be null, which becomes zero.
			return (0 != CkEmailU_SetDecryptCert2W(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl(), (key == null) ? System.IntPtr.Zero : key.getImpl()));
		}

		/// <summary>
		/// Sets the Date header to a caller-specified value.
		/// </summary>
		public bool SetDt(Chilkat.CkDateTime dt) {
			return (0 != CkEmailU_SetDtW(m_pObj, (dt == null) ? System.IntPtr.Zero : dt.getImpl()));
		}

		/// <summary>
		/// Sets the email body to hold the supplied EDIFACT message.
		/// </summary>
		public void SetEdifactBody(string message, string name, string filename, string charset) {
			CkEmailU_SetEdifactBodyW(m_pObj, message, name, filename, charset);
		}

		/// <summary>
		/// Specifies the encryption certificate.
		/// </summary>
		public bool SetEncryptCert(Chilkat.Cert cert) {
			return (0 != CkEmailU_SetEncryptCertW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl()));
		}

		/// <summary>
		/// Loads the email from the MIME in the BinData object.
		/// </summary>
		public bool SetFromMimeBd(Chilkat.BinData bindat) {
			// Replaces this email's contents with the parsed MIME. On failure the result is
			// reported only through the return value and LastErrorText.
			return (0 != CkEmailU_SetFromMimeBdW(m_pObj, (bindat == null) ? System.IntPtr.Zero : bindat.getImpl()));
		}

		/// <summary>
		/// Loads the email from the MIME in the StringBuilder.
		/// </summary>
		public bool SetFromMimeSb(Chilkat.StringBuilder sb) {
			return (0 != CkEmailU_SetFromMimeSbW(m_pObj, (sb == null) ? System.IntPtr.Zero : sb.getImpl()));
		}

		/// <summary>
		/// Loads the email from a MIME string.
		/// </summary>
		public bool SetFromMimeText(string mimeText) {
			return (0 != CkEmailU_SetFromMimeTextW(m_pObj, mimeText));
		}

		/// <summary>
		/// Loads the email from XML text.
		/// </summary>
		public bool SetFromXmlText(string xmlStr) {
			return (0 != CkEmailU_SetFromXmlTextW(m_pObj, xmlStr));
		}

		/// <summary>
		/// Sets the HTML body of the email.
		/// </summary>
		public void SetHtmlBody(string html) {
			CkEmailU_SetHtmlBodyW(m_pObj, html);
		}

		/// <summary>
		/// Sets the filename of a related item.
		/// </summary>
		public bool SetRelatedFilename(int index, string path) {
			return (0 != CkEmailU_SetRelatedFilenameW(m_pObj, index, path));
		}

		/// <summary>
		/// Sets (or changes) the replacement string of a replacement pattern.
		/// </summary>
		public bool SetReplacePattern(string pattern, string replaceString) {
			return (0 != CkEmailU_SetReplacePatternW(m_pObj, pattern, replaceString));
		}

		/// <summary>
		/// Sets the signing certificate.
		/// </summary>
		public bool SetSigningCert(Chilkat.Cert cert) {
			return (0 != CkEmailU_SetSigningCertW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl()));
		}

		/// <summary>
		/// Specify the certificate and private key to be used for signing outbound emails.
		/// </summary>
		public bool SetSigningCert2(Chilkat.Cert cert, Chilkat.PrivateKey key) {
			return (0 != CkEmailU_SetSigningCert2W(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl(), (key == null) ? System.IntPtr.Zero : key.getImpl()));
		}

		/// <summary>
		/// Sets the email body to text data with the given content type.
		/// </summary>
		public void SetTextBody(string bodyText, string contentType) {
			CkEmailU_SetTextBodyW(m_pObj, bodyText, contentType);
		}

		/// <summary>
		/// Creates a DSN in dsnEmail for the current email. The statusFields argument holds the XML status fields.
		/// </summary>
		public bool ToDsn(string explanation, string statusFields, bool headerOnly, Chilkat.Email dsnEmail) {
			// Fills dsnEmail rather than returning a new object, so ownership stays with the
			// caller. headerOnly is sent as 0 or 1.
			return (0 != CkEmailU_ToDsnW(m_pObj, explanation, statusFields, headerOnly ? 1 : 0, (dsnEmail == null) ? System.IntPtr.Zero : dsnEmail.getImpl()));
		}

		/// <summary>
		/// Populates forward with a forward of the current email.
		/// </summary>
		public bool ToForward(Chilkat.Email forward) {
			// The caller supplies and owns forward. It is filled in place.
			return (0 != CkEmailU_ToForwardW(m_pObj, (forward == null) ? System.IntPtr.Zero : forward.getImpl()));
		}

		/// <summary>
		/// Creates an MDN in mdn for the current email. The statusFields argument holds the XML status fields.
		/// </summary>
		public bool ToMdn(string message, string statusFields, bool headerOnly, Chilkat.Email mdn) {
			// Mirrors ToDsn. mdn is filled in place and stays owned by the caller.
			return (0 != CkEmailU_ToMdnW(m_pObj, message, statusFields, headerOnly ? 1 : 0, (mdn == null) ? System.IntPtr.Zero : mdn.getImpl()));
		}

		/// <summary>
		/// Populates reply with a reply to the current email.
		/// </summary>
		public bool ToReply(Chilkat.Email reply) {
			// The caller supplies and owns reply. It is filled in place.
			return (0 != CkEmailU_ToReplyW(m_pObj, (reply == null) ? System.IntPtr.Zero : reply.getImpl()));
		}

		/// <summary>
		/// Determines if the current email object has the same uidl string as the argument.
		/// </summary>
		public bool UidlEquals(Chilkat.Email e) {
			// A null argument becomes a zero handle, and the native side decides the result.
			return (0 != CkEmailU_UidlEqualsW(m_pObj, (e == null) ? System.IntPtr.Zero : e.getImpl()));
		}

		/// <summary>
		/// Unpacks the html to a directory.
		/// </summary>
		public bool UnpackHtml(string unpackDir, string htmlFilename, string partsSubdir) {
			// The files written are placed under unpackDir, and UnpackUseRelPaths controls how
			// they are referenced from the HTML.
			return (0 != CkEmailU_UnpackHtmlW(m_pObj, unpackDir, htmlFilename, partsSubdir));
		}

		/// <summary>
		/// Removes spam markings from the email.
		/// </summary>
		public void UnSpamify() {
			CkEmailU_UnSpamifyW(m_pObj);
		}

		/// <summary>
		/// Unzips the zip attachments of the email.
		/// </summary>
		public bool UnzipAttachments() {
			return (0 != CkEmailU_UnzipAttachmentsW(m_pObj));
		}

		/// <summary>
		/// Provides a certificate vault for finding certificates.
		/// </summary>
		public bool UseCertVault(Chilkat.XmlCertVault vault) {
			return (0 != CkEmailU_UseCertVaultW(m_pObj, (vault == null) ? System.IntPtr.Zero : vault.getImpl()));
		}

		/// <summary>
		/// Zips the email attachments as one file.
		/// </summary>
		public bool ZipAttachments(string zipFilename) {
			return (0 != CkEmailU_ZipAttachmentsW(m_pObj, zipFilename));
		}
	}

}
