using System;
using System.Runtime.InteropServices;

namespace Chilkat {
	/// <summary>
	/// <para>Operates as a minidriver Cryptographic Service Provider (CSP). </para>
	/// </summary>
	public class ScMinidriver : CkObject {


	private bool m_needDisposal;

	private System.IntPtr m_pObj;


	/// <summary>
	/// Default Constructor
	/// </summary>
	public ScMinidriver()
		{
		// The native object is created per instance and belongs to this wrapper until
		// disposeUnmanaged releases it.
		m_pObj = CkScMinidriverU_CreateW();
		m_needDisposal = true;
		}

	/// <summary>
	/// Internal Constructor.  FOR INTERNAL USE ONLY.
	/// This is public for technical reasons, but should never be
	/// called by applications.
	/// </summary>
	public ScMinidriver(System.IntPtr p)
		{
		// The wrapper takes ownership of p. Because m_needDisposal is true, disposing or
		// finalizing this object frees p. A handle that something else also frees would then be
		// released twice.
		m_pObj = p;
		// This matches the default constructor, so both paths free their handle in
		// disposeUnmanaged.
		m_needDisposal = true;
		}

	/// <summary>
	/// Called from CkObject.Dispose.
	/// </summary>
	protected override void disposeUnmanaged()
	    {
	    if (m_needDisposal) {
	        m_needDisposal = false;
	        // The flag is cleared before anything else, so a second call (Dispose followed by the
	        // finalizer, or Dispose called twice) finds it false and never frees the native object
	        // twice.
	        System.IntPtr pTmp = m_pObj;
	        // The field is zeroed before the native dispose so that later property or method calls
	        // pass IntPtr.Zero rather than a pointer to freed memory.
	        m_pObj = System.IntPtr.Zero;
	        // The local copy is freed here because m_pObj has already been cleared.
	        CkScMinidriverU_DisposeW(pTmp);
	        }
	    }

	/// <summary>
	/// Destructor
	/// </summary>
	~ScMinidriver()
	    {
	    // This runs on the finalizer thread when the object was never disposed. The m_needDisposal
	    // flag makes it a no-op after an explicit Dispose.
	    disposeUnmanaged();
	    }

		/// <summary>
		/// FOR INTERNAL USE ONLY.
		/// This is public for technical reasons, but should never be
		/// called by applications.
		/// </summary>
		public System.IntPtr getImpl()
		{
		    // The caller does not own the returned handle and must not free it. After disposal
		    // this returns IntPtr.Zero.
		    return m_pObj;
		}

		/// <summary>
		/// The ATR of the current card.
		/// </summary>
		public string Atr
		{
			// ckFromUni, inherited from CkObject, turns the native string pointer into a managed
			// string. The same pattern is used by every string getter below.
			get { return ckFromUni(CkScMinidriverU_atrW(m_pObj)); }
		}


		/// <summary>
		/// The name of the current card.
		/// </summary>
		public string CardName
		{
			get { return ckFromUni(CkScMinidriverU_cardNameW(m_pObj)); }
		}


		/// <summary>
		///  Used for debugging/troubleshooting. If set to a file path (such as "qa_output/debug_log.txt"), debug information will be logged to this file.
		/// </summary>
		public string DebugLogFilePath
		{
			get { return ckFromUni(CkScMinidriverU_debugLogFilePathW(m_pObj)); }
			// The value is marshalled as a UTF-16 string, as the LPWStr import declares.
			set { CkScMinidriverU_putDebugLogFilePathW(m_pObj, value); }
		}


		/// <summary>
		/// This property is the same as the LastErrorText property, but returns the error log in HTML format.
		/// </summary>
		public string LastErrorHtml
		{
			get { return ckFromUni(CkScMinidriverU_lastErrorHtmlW(m_pObj)); }
		}


		/// <summary>
		/// Property containing the last error message. When a method is called, this property is automatically reset to empty and then appended with information pertaining to the success/failure of the operation. Therefore, it will usually only contain error or success information relevant to the most recently called method. Check for failure of the method in the usual way (by looking at the return value or checking .LastMethodSuccess) and inspect .LastErrorText for failure details.
		/// </summary>
		public string LastErrorText
		{
			get { return ckFromUni(CkScMinidriverU_lastErrorTextW(m_pObj)); }
		}


		/// <summary>
		/// Provides XML info about the last method called.
		/// </summary>
		public string LastErrorXml
		{
			get { return ckFromUni(CkScMinidriverU_lastErrorXmlW(m_pObj)); }
		}


		/// <summary>
		/// This property is reset to false at the beginning of each Chilkat method call. It is set to true if/when the method call succeeds, otherwise it is false.
		/// </summary>
		public bool LastMethodSuccess
		{
			// The native side reports the flag as an int, and any nonzero value counts as true.
			get { return CkScMinidriverU_getLastMethodSuccessW(m_pObj) != 0; }
			// The bool is sent as 1 or 0 because the native setter takes an int.
			set { CkScMinidriverU_putLastMethodSuccessW(m_pObj, value ? 1 : 0); }
		}


		/// <summary>
		///  The maximum number of key containers. 
		/// </summary>
		public int MaxContainers
		{
			get { return CkScMinidriverU_getMaxContainersW(m_pObj); }
		}


		/// <summary>
		/// The RSA padding hash algorithm to use for signing.
		/// </summary>
		public string RsaPaddingHash
		{
			get { return ckFromUni(CkScMinidriverU_rsaPaddingHashW(m_pObj)); }
			set { CkScMinidriverU_putRsaPaddingHashW(m_pObj, value); }
		}


		/// <summary>
		/// The RSA padding scheme to use for signing.
		/// </summary>
		public string RsaPaddingScheme
		{
			get { return ckFromUni(CkScMinidriverU_rsaPaddingSchemeW(m_pObj)); }
			set { CkScMinidriverU_putRsaPaddingSchemeW(m_pObj, value); }
		}


		/// <summary>
		/// A string containing uncommon options.  Normally empty, it is provided for future expansion of this component so that new options can be added in the case where methods do not need to be modified, just new behaviors in existing methods.
		/// </summary>
		public string UncommonOptions
		{
			get { return ckFromUni(CkScMinidriverU_uncommonOptionsW(m_pObj)); }
			set { CkScMinidriverU_putUncommonOptionsW(m_pObj, value); }
		}


		/// <summary>
		/// Set to true for verbose diagnostic logging from this component.
		/// </summary>
		public bool VerboseLogging
		{
			// Any nonzero native value reads as true.
			get { return CkScMinidriverU_getVerboseLoggingW(m_pObj) != 0; }
			// The bool is sent as 1 or 0 because the native setter takes an int.
			set { CkScMinidriverU_putVerboseLoggingW(m_pObj, value ? 1 : 0); }
		}


		/// <summary>
		/// Version of the component/library.
		/// </summary>
		public string Version
		{
			get { return ckFromUni(CkScMinidriverU_versionW(m_pObj)); }
		}



		/// <summary>
		///  Sets the active reader. 
		/// </summary>
		public bool AcquireContext(string readerName)
		{
			// Native methods return an int, and nonzero is read as success. LastErrorText holds
			// the details of a failure.
			return CkScMinidriverU_AcquireContextW(m_pObj, readerName) != 0;
		}

		/// <summary>
		///  Deletes a file on the card. 
		/// </summary>
		public bool CardDeleteFile(string dirName, string fileName)
		{
			return CkScMinidriverU_CardDeleteFileW(m_pObj, dirName, fileName) != 0;
		}

		/// <summary>
		/// Deletes a certificate from the card. The private key corresponding to this cert is also deleted if delPrivKey is true.
		/// </summary>
		public bool DeleteCert(Cert cert, bool delPrivKey)
		{
			// A null cert is passed as IntPtr.Zero, so the native side handles it and no
			// NullReferenceException is raised here. The native int parameter takes 1 or 0 for the
			// bool.
			return CkScMinidriverU_DeleteCertW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl(), (delPrivKey == true) ? 1 : 0) != 0;
		}


		/// <summary>
		///  Deletes the internal context structures and closes the card handle. 
		/// </summary>
		public bool DeleteContext()
		{
			return CkScMinidriverU_DeleteContextW(m_pObj) != 0;
		}

		/// <summary>
		/// Deletes the key pair in key container index
		/// </summary>
		public bool DeleteKeyContainer(int containerIndex)
		{
			return CkScMinidriverU_DeleteKeyContainerW(m_pObj, containerIndex) != 0;
		}

		/// <summary>
		/// Gets the names of the files in the card directory dirName into st.
		/// </summary>
		public bool EnumFiles(string dirName, StringTable st)
		{
			// A null StringTable is sent as IntPtr.Zero, and any outcome for that case is decided
			// natively.
			return CkScMinidriverU_EnumFilesW(m_pObj, dirName, (st == null) ? System.IntPtr.Zero : st.getImpl()) != 0;
		}

		/// <summary>
		/// Finds a certificate on the card by the value partValue of the part named certPart.
		/// </summary>
		public bool FindCert(string certPart, string partValue, Cert cert)
		{
			// The results are written into the caller's cert object, so the caller must supply it.
			return CkScMinidriverU_FindCertW(m_pObj, certPart, partValue, (cert == null) ? System.IntPtr.Zero : cert.getImpl()) != 0;
		}

		/// <summary>
		/// Generates a key pair in the specified key container.
		/// </summary>
		public bool GenerateKey(int containerIndex, string keySpec, string keyType, int keySize, string pinId)
		{
			return CkScMinidriverU_GenerateKeyW(m_pObj, containerIndex, keySpec, keyType, keySize, pinId) != 0;
		}

		/// <summary>
		/// Gets the properties of the card into json.
		/// </summary>
		public bool GetCardProperties(JsonObject json)
		{
			// The card properties are written into the caller's JsonObject. A null object is sent
			// as IntPtr.Zero.
			return CkScMinidriverU_GetCardPropertiesW(m_pObj, (json == null) ? System.IntPtr.Zero : json.getImpl()) != 0;
		}

		/// <summary>
		///  Returns the certificate for the key in the specified key container. 
		/// </summary>
		public bool GetCert(int containerIndex, string keySpec, Cert cert)
		{
			// The result is written into the supplied cert. A null cert is sent as IntPtr.Zero.
			return CkScMinidriverU_GetCertW(m_pObj, containerIndex, keySpec, (cert == null) ? System.IntPtr.Zero : cert.getImpl()) != 0;
		}

		/// <summary>
		///  Retrieves the public keys of the specified container. 
		/// </summary>
		public bool GetContainerKeys(int containerIndex, Chilkat.PublicKey sigKey, Chilkat.PublicKey kexKey)
		{
			// Each key object is mapped to Zero on its own when null, so one of the two may be
			// omitted without the other being affected.
			return CkScMinidriverU_GetContainerKeysW(m_pObj, containerIndex, (sigKey == null) ? System.IntPtr.Zero : sigKey.getImpl(), (kexKey == null) ? System.IntPtr.Zero : kexKey.getImpl()) != 0;
		}

		/// <summary>
		/// Builds a JSON object that maps the CSP key container names to their container index.
		/// </summary>
		public bool GetCspContainerMap(JsonObject json)
		{
			return CkScMinidriverU_GetCspContainerMapW(m_pObj, (json == null) ? System.IntPtr.Zero : json.getImpl()) != 0;
		}

		/// <summary>
		/// Imports a certificate and places it in the specified key container.
		/// </summary>
		public bool ImportCert(Cert cert, int containerIndex, string keySpec, string pinId)
		{
			// The cert is passed by its native handle, and a null cert is sent as Zero.
			return CkScMinidriverU_ImportCertW(m_pObj, (cert == null) ? System.IntPtr.Zero : cert.getImpl(), containerIndex, keySpec, pinId) != 0;
		}

		/// <summary>
		///  Imports the private key privKey into the specified key container. 
		/// </summary>
		public bool ImportKey(int containerIndex, string keySpec, Chilkat.PrivateKey privKey, string pinId)
		{
			// The private key goes to the native layer by handle, and a null key is sent as Zero.
			return CkScMinidriverU_ImportKeyW(m_pObj, containerIndex, keySpec, (privKey == null) ? System.IntPtr.Zero : privKey.getImpl(), pinId) != 0;
		}

		/// <summary>
		///  Lists the part named certPart of each certificate on the card into st. 
		/// </summary>
		public bool ListCerts(string certPart, StringTable st)
		{
			return CkScMinidriverU_ListCertsW(m_pObj, certPart, (st == null) ? System.IntPtr.Zero : st.getImpl()) != 0;
		}

		/// <summary>
		///  Authenticates the PIN on the card. 
		/// </summary>
		public int PinAuthenticate(string pinId, string pin)
		{
			// Unlike most methods, the native int result is returned unchanged rather than turned
			// into a bool. Callers must read the value itself, because a simple
			// nonzero-means-success test does not apply.
			return CkScMinidriverU_PinAuthenticateW(m_pObj, pinId, pin);
		}

		/// <summary>
		/// Same as PinAuthenticate except the PIN is hex-decoded before transmitting to the card.
		/// </summary>
		public int PinAuthenticateHex(string pinId, string pin)
		{
			// The raw int result is passed through, the same as PinAuthenticate.
			return CkScMinidriverU_PinAuthenticateHexW(m_pObj, pinId, pin);
		}

		/// <summary>
		///  Changes a PIN value on a card. Given the current PIN value and a new PIN value, this method sends the change PIN command to the card and changes the PIN data. 
		/// </summary>
		public int PinChange(string pinId, string currentPin, string newPin)
		{
			// The raw int result is passed through, the same as PinAuthenticate.
			return CkScMinidriverU_PinChangeW(m_pObj, pinId, currentPin, newPin);
		}

		/// <summary>
		///  Deauthenticates a specified PIN value. 
		/// </summary>
		public bool PinDeauthenticate(string pinId)
		{
			return CkScMinidriverU_PinDeauthenticateW(m_pObj, pinId) != 0;
		}

		/// <summary>
		///  Reads the contents of a file specified by dirName and fileName. 
		/// </summary>
		public bool ReadFile(string dirName, string fileName, BinData bd)
		{
			// The file contents are written into bd. A null bd is sent as IntPtr.Zero.
			return CkScMinidriverU_ReadFileW(m_pObj, dirName, fileName, (bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0;
		}

		/// <summary>
		///  The data is first hashed using the hash algorithm passed in hashDataAlg and then signed. 
		/// </summary>
		public bool SignData(int containerIndex, string keySpec, string hashDataAlg, BinData bdData, BinData bdSignedData)
		{
			// The input and the output buffers are mapped to Zero independently when null.
			return CkScMinidriverU_SignDataW(m_pObj, containerIndex, keySpec, hashDataAlg, (bdData == null) ? System.IntPtr.Zero : bdData.getImpl(), (bdSignedData == null) ? System.IntPtr.Zero : bdSignedData.getImpl()) != 0;
		}

		/// <summary>
		/// Writes the contents of bd to the file specified by dirName and fileName.
		/// </summary>
		public bool WriteFile(string dirName, string fileName, BinData bd)
		{
			// The contents of bd are the data sent to the card, and a null bd is sent as Zero.
			return CkScMinidriverU_WriteFileW(m_pObj, dirName, fileName, (bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0;
		}


		// ----------------------
		// Dll function imports
		// ----------------------
		

		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.IntPtr CkScMinidriverU_CreateW();

		
		/// <summary>
		/// Dispose takes the handle from the constructor. It is called at most once per handle
		/// through disposeUnmanaged.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkScMinidriverU_DisposeW(System.IntPtr handle);

		
		/// <summary>
		/// String getters return a native pointer instead of a managed string, so the result must
		/// go through ckFromUni.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.IntPtr CkScMinidriverU_atrW(System.IntPtr objHandle);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.IntPtr CkScMinidriverU_cardNameW(System.IntPtr objHandle);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.IntPtr CkScMinidriverU_debugLogFilePathW(System.IntPtr objHandle);
		/// <summary>
		/// The setters marshal strings as LPWStr, which are UTF-16 and null-terminated, matching
		/// the Unicode entry points ending in W.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkScMinidriverU_putDebugLogFilePathW(System.IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string s);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.IntPtr CkScMinidriverU_lastErrorHtmlW(System.IntPtr objHandle);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.IntPtr CkScMinidriverU_lastErrorTextW(System.IntPtr objHandle);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.IntPtr CkScMinidriverU_lastErrorXmlW(System.IntPtr objHandle);

		
		/// <summary>
		/// Native booleans cross the boundary as int.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkScMinidriverU_getLastMethodSuccessW(System.IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkScMinidriverU_putLastMethodSuccessW(System.IntPtr objHandle, int n);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkScMinidriverU_getMaxContainersW(System.IntPtr objHandle);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.IntPtr CkScMinidriverU_rsaPaddingHashW(System.IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkScMinidriverU_putRsaPaddingHashW(System.IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string s);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.IntPtr CkScMinidriverU_rsaPaddingSchemeW(System.IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkScMinidriverU_putRsaPaddingSchemeW(System.IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string s);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.IntPtr CkScMinidriverU_uncommonOptionsW(System.IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkScMinidriverU_putUncommonOptionsW(System.IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string s);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkScMinidriverU_getVerboseLoggingW(System.IntPtr objHandle);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkScMinidriverU_putVerboseLoggingW(System.IntPtr objHandle, int n);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern System.IntPtr CkScMinidriverU_versionW(System.IntPtr objHandle);

		
		/// <summary>
		/// Every method import returns an int status that the wrappers above compare with zero.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkScMinidriverU_AcquireContextW(System.IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string readerName);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkScMinidriverU_CardDeleteFileW(System.IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string dirName, [MarshalAs(UnmanagedType.LPWStr)] string fileName);

		
		/// <summary>
		/// The cert arrives as a raw native handle, and delPrivKey arrives as an int.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkScMinidriverU_DeleteCertW(System.IntPtr objHandle, System.IntPtr cert, int delPrivKey);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkScMinidriverU_DeleteContextW(System.IntPtr objHandle);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkScMinidriverU_DeleteKeyContainerW(System.IntPtr objHandle, int containerIndex);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkScMinidriverU_EnumFilesW(System.IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string dirName, System.IntPtr st);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkScMinidriverU_FindCertW(System.IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string certPart, [MarshalAs(UnmanagedType.LPWStr)] string partValue, System.IntPtr cert);

		
		/// <summary>
		/// keySize is passed as a plain int, and no range check is done on the managed side.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkScMinidriverU_GenerateKeyW(System.IntPtr objHandle, int containerIndex, [MarshalAs(UnmanagedType.LPWStr)] string keySpec, [MarshalAs(UnmanagedType.LPWStr)] string keyType, int keySize, [MarshalAs(UnmanagedType.LPWStr)] string pinId);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkScMinidriverU_GetCardPropertiesW(System.IntPtr objHandle, System.IntPtr json);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkScMinidriverU_GetCertW(System.IntPtr objHandle, int containerIndex, [MarshalAs(UnmanagedType.LPWStr)] string keySpec, System.IntPtr cert);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkScMinidriverU_GetContainerKeysW(System.IntPtr objHandle, int containerIndex, System.IntPtr sigKey, System.IntPtr kexKey);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkScMinidriverU_GetCspContainerMapW(System.IntPtr objHandle, System.IntPtr json);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkScMinidriverU_ImportCertW(System.IntPtr objHandle, System.IntPtr cert, int containerIndex, [MarshalAs(UnmanagedType.LPWStr)] string keySpec, [MarshalAs(UnmanagedType.LPWStr)] string pinId);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkScMinidriverU_ImportKeyW(System.IntPtr objHandle, int containerIndex, [MarshalAs(UnmanagedType.LPWStr)] string keySpec, System.IntPtr privKey, [MarshalAs(UnmanagedType.LPWStr)] string pinId);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkScMinidriverU_ListCertsW(System.IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string certPart, System.IntPtr st);

		
		/// <summary>
		/// This import returns an int that the PIN wrappers return unchanged instead of reducing it
		/// to a bool.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkScMinidriverU_PinAuthenticateW(System.IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string pinId, [MarshalAs(UnmanagedType.LPWStr)] string pin);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkScMinidriverU_PinAuthenticateHexW(System.IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string pinId, [MarshalAs(UnmanagedType.LPWStr)] string pin);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkScMinidriverU_PinChangeW(System.IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string pinId, [MarshalAs(UnmanagedType.LPWStr)] string currentPin, [MarshalAs(UnmanagedType.LPWStr)] string newPin);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkScMinidriverU_PinDeauthenticateW(System.IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string pinId);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkScMinidriverU_ReadFileW(System.IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string dirName, [MarshalAs(UnmanagedType.LPWStr)] string fileName, System.IntPtr bd);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkScMinidriverU_SignDataW(System.IntPtr objHandle, int containerIndex, [MarshalAs(UnmanagedType.LPWStr)] string keySpec, [MarshalAs(UnmanagedType.LPWStr)] string hashDataAlg, System.IntPtr bdData, System.IntPtr bdSignedData);

		
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkScMinidriverU_WriteFileW(System.IntPtr objHandle, [MarshalAs(UnmanagedType.LPWStr)] string dirName, [MarshalAs(UnmanagedType.LPWStr)] string fileName, System.IntPtr bd);


	}
}
