using System;
using System.Runtime.InteropServices;

namespace Chilkat {

	/// <summary>
	/// C# wrapper for the native XmlCertVault class.
	/// </summary>
	public class XmlCertVault : CkObject {
		private bool m_needDisposal = false;
		private System.IntPtr m_pObj = System.IntPtr.Zero;

		                /// <summary>
		                /// All entry points use the Unicode "W" variants so strings cross the
		                /// boundary as UTF-16 and match the LPWStr parameter marshaling.
		                /// </summary>
		                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_CreateW", CharSet=CharSet.Unicode)]
                static extern System.IntPtr CkXmlCertVaultU_CreateW();

                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_DisposeW", CharSet=CharSet.Unicode)]
                static extern void CkXmlCertVaultU_DisposeW(System.IntPtr pObj);

                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_debugLogFilePathW", CharSet=CharSet.Unicode)]
                static extern System.IntPtr CkXmlCertVaultU_debugLogFilePathW(System.IntPtr pObj);
                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_putDebugLogFilePathW", CharSet=CharSet.Unicode)]
                static extern void CkXmlCertVaultU_putDebugLogFilePathW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_lastErrorHtmlW", CharSet=CharSet.Unicode)]
                static extern System.IntPtr CkXmlCertVaultU_lastErrorHtmlW(System.IntPtr pObj);

                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_lastErrorTextW", CharSet=CharSet.Unicode)]
                static extern System.IntPtr CkXmlCertVaultU_lastErrorTextW(System.IntPtr pObj);

                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_lastErrorXmlW", CharSet=CharSet.Unicode)]
                static extern System.IntPtr CkXmlCertVaultU_lastErrorXmlW(System.IntPtr pObj);

                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_getLastMethodSuccessW", CharSet=CharSet.Unicode)]
                static extern int CkXmlCertVaultU_getLastMethodSuccessW(System.IntPtr pObj);
                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_putLastMethodSuccessW", CharSet=CharSet.Unicode)]
                static extern void CkXmlCertVaultU_putLastMethodSuccessW(System.IntPtr pObj, int newVal);

                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_masterPasswordW", CharSet=CharSet.Unicode)]
                static extern System.IntPtr CkXmlCertVaultU_masterPasswordW(System.IntPtr pObj);
                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_putMasterPasswordW", CharSet=CharSet.Unicode)]
                static extern void CkXmlCertVaultU_putMasterPasswordW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_getVerboseLoggingW", CharSet=CharSet.Unicode)]
                static extern int CkXmlCertVaultU_getVerboseLoggingW(System.IntPtr pObj);
                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_putVerboseLoggingW", CharSet=CharSet.Unicode)]
                static extern void CkXmlCertVaultU_putVerboseLoggingW(System.IntPtr pObj, int newVal);

                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_versionW", CharSet=CharSet.Unicode)]
                static extern System.IntPtr CkXmlCertVaultU_versionW(System.IntPtr pObj);

                /// <summary>
                /// Native calls report success as an int, which the public methods turn into bool
                /// by comparing with zero.
                /// </summary>
                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_AddCertW", CharSet=CharSet.Unicode)]
                static extern int CkXmlCertVaultU_AddCertW(System.IntPtr pObj, System.IntPtr cert);

                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_AddCertBinaryW", CharSet=CharSet.Unicode)]
                static extern int CkXmlCertVaultU_AddCertBinaryW(System.IntPtr pObj, System.IntPtr certBytes);

                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_AddCertChainW", CharSet=CharSet.Unicode)]
                static extern int CkXmlCertVaultU_AddCertChainW(System.IntPtr pObj, System.IntPtr certChain);

                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_AddCertEncodedW", CharSet=CharSet.Unicode)]
                static extern int CkXmlCertVaultU_AddCertEncodedW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string encodedBytes, [MarshalAs(UnmanagedType.LPWStr)]string encoding);

                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_AddCertFileW", CharSet=CharSet.Unicode)]
                static extern int CkXmlCertVaultU_AddCertFileW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string path);

                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_AddCertStringW", CharSet=CharSet.Unicode)]
                static extern int CkXmlCertVaultU_AddCertStringW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string certData);

                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_AddPemFileW", CharSet=CharSet.Unicode)]
                static extern int CkXmlCertVaultU_AddPemFileW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string path, [MarshalAs(UnmanagedType.LPWStr)]string password);

                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_AddPfxW", CharSet=CharSet.Unicode)]
                static extern int CkXmlCertVaultU_AddPfxW(System.IntPtr pObj, System.IntPtr pfx);

                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_AddPfxBinaryW", CharSet=CharSet.Unicode)]
                static extern int CkXmlCertVaultU_AddPfxBinaryW(System.IntPtr pObj, System.IntPtr pfxBytes, [MarshalAs(UnmanagedType.LPWStr)]string password);

                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_AddPfxEncodedW", CharSet=CharSet.Unicode)]
                static extern int CkXmlCertVaultU_AddPfxEncodedW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string encodedBytes, [MarshalAs(UnmanagedType.LPWStr)]string encoding, [MarshalAs(UnmanagedType.LPWStr)]string password);

                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_AddPfxFileW", CharSet=CharSet.Unicode)]
                static extern int CkXmlCertVaultU_AddPfxFileW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string path, [MarshalAs(UnmanagedType.LPWStr)]string password);

                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_getXmlW", CharSet=CharSet.Unicode)]
                static extern System.IntPtr CkXmlCertVaultU_getXmlW(System.IntPtr pObj);

                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_LoadXmlW", CharSet=CharSet.Unicode)]
                static extern int CkXmlCertVaultU_LoadXmlW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string xml);

                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_LoadXmlFileW", CharSet=CharSet.Unicode)]
                static extern int CkXmlCertVaultU_LoadXmlFileW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string path);

                [DllImport("chilkatDnNative", EntryPoint="CkXmlCertVaultU_SaveXmlW", CharSet=CharSet.Unicode)]
                static extern int CkXmlCertVaultU_SaveXmlW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string path);


		/// <summary>
		/// Creates an instance of the XmlCertVault object.
		/// </summary>
		public XmlCertVault()
		{
			m_pObj = CkXmlCertVaultU_CreateW();
			m_needDisposal = true;
		}

		/// <summary>
		/// Wraps an existing native handle and takes ownership of it: m_needDisposal is set, so
		/// this object frees p when disposed or finalized. The caller must not free p separately or
		/// hand the same pointer to a second wrapper.
		/// </summary>
		public XmlCertVault(System.IntPtr p)
		{
			m_pObj = p;
			m_needDisposal = true;
		}

		/// <summary>
		/// Releases the native object.
		/// </summary>
		protected override void disposeUnmanaged() {
			if (m_needDisposal) {
				m_needDisposal = false;
				// Clearing the flag and the field before the native call makes a second call a
				// no-op, so a finalizer running after an explicit dispose never frees the same
				// native object twice.
				System.IntPtr pTemp = m_pObj;
				m_pObj = System.IntPtr.Zero;
				// The freed pointer is passed from a local copy because m_pObj is already zero
				// here; members called after disposal pass a zero handle to the native side.
				CkXmlCertVaultU_DisposeW(pTemp);
			}
		}

		/// <summary>
		/// Invokes the destructor.
		/// </summary>
		~XmlCertVault()
		{
			// Runs on the finalizer thread only if the object was never disposed; disposeUnmanaged
			// guards on m_needDisposal, so finalization after an explicit dispose does nothing.
			disposeUnmanaged();
		}

		/// <summary>
		/// Utility method for internal use.
		/// </summary>
		public System.IntPtr getImpl()
		{
			// Returns the raw native handle without transferring ownership. It becomes zero after
			// disposal, and any copy taken earlier dangles once this object frees the native side.
			return m_pObj;
		}

		/// <summary>
		/// Specify pathname of log file to write.
		/// </summary>
		public string DebugLogFilePath {
			get {
				// ckFromUni turns the returned native UTF-16 pointer into a managed string; the
				// pointer is not freed here, so its storage stays owned by the native object.
				return ckFromUni(CkXmlCertVaultU_debugLogFilePathW(m_pObj));
			}
			set {
				CkXmlCertVaultU_putDebugLogFilePathW(m_pObj, value);
			}
		}

		/// <summary>
		/// When the last method call failed, this property might contain an HTML formatted error log.
		/// </summary>
		public string LastErrorHtml {
			get {
				return ckFromUni(CkXmlCertVaultU_lastErrorHtmlW(m_pObj));
			}
		}

		/// <summary>
		/// When the last method call failed, this property might contain an error log.
		/// </summary>
		public string LastErrorText {
			get {
				return ckFromUni(CkXmlCertVaultU_lastErrorTextW(m_pObj));
			}
		}

		/// <summary>
		/// When the last method call failed, this property might contain an XML error log.
		/// </summary>
		public string LastErrorXml {
			get {
				return ckFromUni(CkXmlCertVaultU_lastErrorXmlW(m_pObj));
			}
		}

		/// <summary>
		/// This property is set to true when the last called method is successful, and set to false when the last called method failed.
		/// </summary>
		public bool LastMethodSuccess {
			get {
				// The native side reports booleans as int; any nonzero value reads as true, and
				// the setter writes exactly 1 or 0.
				return CkXmlCertVaultU_getLastMethodSuccessW(m_pObj) != 0;
			}
			set {
				CkXmlCertVaultU_putLastMethodSuccessW(m_pObj, value ? 1 : 0);
			}
		}

		/// <summary>
		/// The master password used to encrypt all private keys contained in the XML.
		/// </summary>
		public string MasterPassword {
			get {
				// The getter returns the master password as a managed string, so the secret then
				// also lives in managed memory until collected.
				return ckFromUni(CkXmlCertVaultU_masterPasswordW(m_pObj));
			}
			set {
				// The password string is marshaled as a UTF-16 LPWStr for the call only; the
				// native object keeps its own copy, so changing or clearing the managed string
				// later has no effect on it.
				CkXmlCertVaultU_putMasterPasswordW(m_pObj, value);
			}
		}

		/// <summary>
		/// A debugging property. When set to true, extra information is included in the LastErrorText property.
		/// </summary>
		public bool VerboseLogging {
			get {
				return CkXmlCertVaultU_getVerboseLoggingW(m_pObj) != 0;
			}
			set {
				CkXmlCertVaultU_putVerboseLoggingW(m_pObj, value ? 1 : 0);
			}
		}

		/// <summary>
		/// Version of the component/library.
		/// </summary>
		public string Version {
			get {
				return ckFromUni(CkXmlCertVaultU_versionW(m_pObj));
			}
		}

		/// <summary>
		/// Adds a certificate to the XML.
		/// </summary>
		public bool AddCert(Cert cert)
		{
			// A null Cert is sent as a zero pointer rather than raising here, so null-argument
			// handling and the resulting false return come from the native call; the same pattern
			// applies to AddCertChain and AddPfx.
			return CkXmlCertVaultU_AddCertW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl()) != 0;
		}

		/// <summary>
		/// Adds all the certificates in the certChain to the XML.
		/// </summary>
		public bool AddCertChain(CertChain certChain)
		{
			return CkXmlCertVaultU_AddCertChainW(m_pObj, (certChain == null) ? System.IntPtr.Zero : certChain.getImpl()) != 0;
		}

		/// <summary>
		/// Adds the certificate contained in encodedBytes to the XML where encoding indicates the encoding, such as
		/// "base64" or "hex".
		/// </summary>
		public bool AddCertEncoded(string encodedBytes, string encoding)
		{
			return CkXmlCertVaultU_AddCertEncodedW(m_pObj, encodedBytes, encoding) != 0;
		}

		/// <summary>
		/// Loads a certificate from a file and adds it to the XML.
		/// </summary>
		public bool AddCertFile(string path)
		{
			return CkXmlCertVaultU_AddCertFileW(m_pObj, path) != 0;
		}

		/// <summary>
		/// Adds certificate(s) from a string, such as certificate(s) contained in a PEM string.
		/// </summary>
		public bool AddCertString(string certData)
		{
			return CkXmlCertVaultU_AddCertStringW(m_pObj, certData) != 0;
		}

		/// <summary>
		/// Adds the contents of a PEM file to the XML, where any private keys encoded within the PEM file
		/// are encrypted with password.
		/// </summary>
		public bool AddPemFile(string path, string password)
		{
			// The password is sent as given; a null string is marshaled as a null pointer, not as
			// an empty string.
			return CkXmlCertVaultU_AddPemFileW(m_pObj, path, password) != 0;
		}

		/// <summary>
		/// Adds all private keys and certificates from a PFX (in memory) to the XML.
		/// </summary>
		public bool AddPfx(Pfx pfx)
		{
			return CkXmlCertVaultU_AddPfxW(m_pObj, (pfx == null) ? System.IntPtr.Zero : pfx.getImpl()) != 0;
		}

		/// <summary>
		/// Adds all private keys and certificates from an encoded PFX to the XML, where encoding indicates
		/// the encoding of encodedBytes, such as "base64" or "hex".
		/// Any private keys contained in the encoded PFX are assumed to be password-protected with password.
		/// </summary>
		public bool AddPfxEncoded(string encodedBytes, string encoding, string password)
		{
			// Gives false on failure instead of throwing; read LastErrorText right after this call
			// before any other call replaces the log.
			return CkXmlCertVaultU_AddPfxEncodedW(m_pObj, encodedBytes, encoding, password) != 0;
		}

		/// <summary>
		/// Loads a .pfx/.p12 file and adds all certificates and private keys in the PFX to the XML.
		/// </summary>
		public bool AddPfxFile(string path, string password)
		{
			return CkXmlCertVaultU_AddPfxFileW(m_pObj, path, password) != 0;
		}

		/// <summary>
		/// Returns the XML.
		/// </summary>
		public string GetXml()
		{
			// The pointer is read into a local and converted right away; a later native call on
			// the same object may reuse the buffer it points to.
			System.IntPtr ptrVal = CkXmlCertVaultU_getXmlW(m_pObj);
			return ckFromUni(ptrVal);
		}

		/// <summary>
		/// Loads the XML-formatted content.
		/// </summary>
		public bool LoadXml(string xml)
		{
			// Returns false on failure without throwing, so the caller must check the result or
			// LastMethodSuccess.
			return CkXmlCertVaultU_LoadXmlW(m_pObj, xml) != 0;
		}

		/// <summary>
		/// Loads an XML file.
		/// </summary>
		public bool LoadXmlFile(string path)
		{
			return CkXmlCertVaultU_LoadXmlFileW(m_pObj, path) != 0;
		}

		/// <summary>
		/// Saves the XML to a file.
		/// </summary>
		public bool SaveXml(string path)
		{
			// The file is written by native code, so IO errors show as a false return and in
			// LastErrorText, not as .NET exceptions.
			return CkXmlCertVaultU_SaveXmlW(m_pObj, path) != 0;
		}
	}
}
