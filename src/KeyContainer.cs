/*
 * Wraps a native key container object in a managed class, passing each property and each public
 * method except getImpl to an entry point in the chilkatDnNative library, with the stored native
 * handle as the first argument. The handle is either created by the default constructor or adopted
 * from a caller, and disposeUnmanaged releases it at most once. Native int results become bool by
 * comparing with zero, and managed bool arguments are sent as 1 or 0. Strings come back as raw
 * pointers, and ckFromUni from the base class converts them. Wrapper object arguments are passed
 * as their own native handles, and a null argument becomes IntPtr.Zero.
 */
using System;
using System.Runtime.InteropServices;

namespace Chilkat {


#pragma warning disable 1591

	/// <summary>
	/// Holds no managed state of its own beyond the handle and its ownership flag, so any value
	/// read through a property is whatever the native object reports at that moment.
	/// </summary>
	public class KeyContainer : CkObject
	{ // BEGIN PUBLIC PART

		// ------------------------------------------------------------
		// Constructor/Destructor
		// ------------------------------------------------------------
		private bool m_needDisposal;
		/// <summary>
		/// Native object handle sent as the first argument of every native call; disposeUnmanaged
		/// sets it to IntPtr.Zero, so any call made after disposal passes a zero handle.
		/// </summary>
		private IntPtr m_pObj;
		/// <summary>
		/// Allocates the native object; the returned handle is owned by this wrapper until
		/// CkKeyContainerU_DisposeW is called on it.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkKeyContainerU_CreateW();

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkKeyContainerU_DisposeW(IntPtr pObj);
		/// <summary>
		/// Entry points that yield strings are declared as returning IntPtr so the marshaller
		/// neither copies nor frees the native text; ckFromUni does the conversion in each getter.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkKeyContainerU_containerNameW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkKeyContainerU_debugLogFilePathW(IntPtr pObj);
		/// <summary>
		/// With CharSet.Unicode, string parameters such as newVal are marshalled as UTF-16.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkKeyContainerU_putDebugLogFilePathW(IntPtr pObj, string newVal);


		/// <summary>
		/// Boolean native values are declared as int, so every getter compares with zero and every
		/// setter sends 1 or 0.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkKeyContainerU_getIsMachineKeysetW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkKeyContainerU_getIsOpenW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkKeyContainerU_lastErrorHtmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkKeyContainerU_lastErrorTextW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkKeyContainerU_lastErrorXmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkKeyContainerU_getLastMethodSuccessW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkKeyContainerU_putLastMethodSuccessW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkKeyContainerU_getLegacyKeySpecW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkKeyContainerU_putLegacyKeySpecW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkKeyContainerU_getMachineKeysW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkKeyContainerU_putMachineKeysW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkKeyContainerU_getVerboseLoggingW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkKeyContainerU_putVerboseLoggingW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkKeyContainerU_versionW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkKeyContainerU_CloseContainerW(IntPtr pObj);
		/// <summary>
		/// The machineKeyset flag crosses the boundary as int; CreateContainer maps true to 1 and
		/// false to 0.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkKeyContainerU_CreateContainerW(IntPtr pObj, string name, int machineKeyset);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkKeyContainerU_DeleteContainerW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkKeyContainerU_DeleteKeyW(IntPtr pObj, string keyName, string storageProvider);
		/// <summary>
		/// Object parameters such as key are raw handles obtained through the other wrapper's
		/// getImpl, or IntPtr.Zero when the managed argument is null.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkKeyContainerU_ExportKeyW(IntPtr pObj, string keyName, string storageProvider, int silentFlag, IntPtr key);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkKeyContainerU_FetchContainerNamesW(IntPtr pObj, int bMachineKeyset);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkKeyContainerU_GenerateKeyPairW(IntPtr pObj, int bKeyExchangePair, int keyLengthInBits);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkKeyContainerU_generateUuidW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkKeyContainerU_GetKeysW(IntPtr pObj, string storageProvider, IntPtr json);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkKeyContainerU_getNthContainerNameW(IntPtr pObj, int bMachineKeyset, int index);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkKeyContainerU_GetNumContainersW(IntPtr pObj, int bMachineKeyset);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkKeyContainerU_GetPrivateKeyW(IntPtr pObj, int bKeyExchangePair);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkKeyContainerU_GetPublicKeyW(IntPtr pObj, int bKeyExchangePair);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkKeyContainerU_GetStorageProvidersW(IntPtr pObj, IntPtr json);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkKeyContainerU_ImportKeyW(IntPtr pObj, string keyName, string storageProvider, int allowOverwrite, int allowExport, IntPtr key);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkKeyContainerU_ImportPrivateKeyW(IntPtr pObj, IntPtr key, int bKeyExchangePair);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkKeyContainerU_ImportPublicKeyW(IntPtr pObj, IntPtr key, int bKeyExchangePair);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkKeyContainerU_OpenContainerW(IntPtr pObj, string name, int needPrivateKeyAccess, int machineKeyset);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkKeyContainerU_SaveLastErrorW(IntPtr pObj, string path);

		/// <summary>
		/// Creates a fresh native object and marks it for disposal, so this instance owns and later
		/// frees it.
		/// </summary>
		public KeyContainer()
		{
			m_pObj = CkKeyContainerU_CreateW();
			m_needDisposal = true;
		}

		/// <summary>
		/// Adopts an existing handle and sets m_needDisposal, so this instance will free it; the
		/// caller must not dispose the same handle through another wrapper.
		/// </summary>
		public KeyContainer(IntPtr p)
		{
			m_pObj = p;
			m_needDisposal = true;
		}

    	/// <summary>
    	/// Clearing m_needDisposal first makes a second call do nothing, for example when the
    	/// finalizer runs after an earlier disposal. The handle is copied and the field is zeroed
    	/// before the native free, so m_pObj never holds a freed pointer.
    	/// </summary>
    	protected override void disposeUnmanaged()
    	{
			if (m_needDisposal) {
				m_needDisposal = false;
				IntPtr tmp = m_pObj;
				m_pObj = System.IntPtr.Zero;
				CkKeyContainerU_DisposeW(tmp);
			}
		}

		/// <summary>
		/// Runs disposeUnmanaged during finalization; if the handle was already released, the
		/// cleared flag turns this into a no-op.
		/// </summary>
		~KeyContainer()
		{
		    disposeUnmanaged();
		}

		/// <summary>
		/// Returns the raw handle without transferring ownership, so the value stops being usable
		/// once this instance disposes it.
		/// </summary>
		public IntPtr getImpl()
		{
			return m_pObj;
		}


		// ------------------------------------------------------------
		// Properties
		// ------------------------------------------------------------
		 
		public string ContainerName {
			// Read-only; the native object supplies the name and the getter only converts the
			// pointer.
			get { return ckFromUni(CkKeyContainerU_containerNameW(m_pObj)); }
		}

		public string DebugLogFilePath {
			get { return ckFromUni(CkKeyContainerU_debugLogFilePathW(m_pObj)); }
			set { CkKeyContainerU_putDebugLogFilePathW(m_pObj, value); }
		}

		public bool IsMachineKeyset {
			get { return (CkKeyContainerU_getIsMachineKeysetW(m_pObj) != 0); }
		}

		public bool IsOpen {
			get { return (CkKeyContainerU_getIsOpenW(m_pObj) != 0); }
		}

		public string LastErrorHtml {
			get { return ckFromUni(CkKeyContainerU_lastErrorHtmlW(m_pObj)); }
		}

		public string LastErrorText {
			get { return ckFromUni(CkKeyContainerU_lastErrorTextW(m_pObj)); }
		}

		public string LastErrorXml {
			get { return ckFromUni(CkKeyContainerU_lastErrorXmlW(m_pObj)); }
		}

		/// <summary>
		/// Settable as well as readable, so a caller can reset the flag; the setter sends true as 1
		/// and false as 0.
		/// </summary>
		public bool LastMethodSuccess {
			get { return (CkKeyContainerU_getLastMethodSuccessW(m_pObj) != 0); }
			set { CkKeyContainerU_putLastMethodSuccessW(m_pObj, value ? 1 : 0); }
		}

		/// <summary>
		/// Passed through as a plain int with no range check on either side of the boundary.
		/// </summary>
		public int LegacyKeySpec {
			get { return CkKeyContainerU_getLegacyKeySpecW(m_pObj); }
			set { CkKeyContainerU_putLegacyKeySpecW(m_pObj, value); }
		}

		/// <summary>
		/// Stored on the native object as 1 or 0; the getter reads back any nonzero value as true.
		/// </summary>
		public bool MachineKeys {
			get { return (CkKeyContainerU_getMachineKeysW(m_pObj) != 0); }
			set { CkKeyContainerU_putMachineKeysW(m_pObj, value ? 1 : 0); }
		}

		public bool VerboseLogging {
			get { return (CkKeyContainerU_getVerboseLoggingW(m_pObj) != 0); }
			set { CkKeyContainerU_putVerboseLoggingW(m_pObj, value ? 1 : 0); }
		}

		public string Version {
			get { return ckFromUni(CkKeyContainerU_versionW(m_pObj)); }
		}


		// ------------------------------------------------------------
		// Methods
		// ------------------------------------------------------------
		 
		public void CloseContainer()
		{
			// Returns nothing, so the outcome can only be checked afterwards, for example through
			// IsOpen.
			CkKeyContainerU_CloseContainerW(m_pObj);
		}
		 
		/// <summary>
		/// Returns true only when the native call returns a nonzero value; the name and the keyset
		/// flag are forwarded unchanged.
		/// </summary>
		public bool CreateContainer(string name, bool machineKeyset)
		{
			return (CkKeyContainerU_CreateContainerW(m_pObj, name, machineKeyset ? 1 : 0) != 0);
		}
		 
		public bool DeleteContainer()
		{
			return (CkKeyContainerU_DeleteContainerW(m_pObj) != 0);
		}
		 
		public bool DeleteKey(string keyName, string storageProvider)
		{
			return (CkKeyContainerU_DeleteKeyW(m_pObj, keyName, storageProvider) != 0);
		}
		 
		public bool ExportKey(string keyName, string storageProvider, bool silentFlag, PrivateKey key)
		{
			// The key's native handle is passed, so the native side works directly on that
			// PrivateKey's native object; a null key sends IntPtr.Zero.
			return (CkKeyContainerU_ExportKeyW(m_pObj, keyName, storageProvider, silentFlag ? 1 : 0, (key == null) ? System.IntPtr.Zero : key.getImpl()) != 0);
		}
		 
		/// <summary>
		/// The wrapper enforces no ordering between this call, GetNumContainers and
		/// GetNthContainerName; each one sends its own keyset flag.
		/// </summary>
		public bool FetchContainerNames(bool bMachineKeyset)
		{
			return (CkKeyContainerU_FetchContainerNamesW(m_pObj, bMachineKeyset ? 1 : 0) != 0);
		}
		 
		public bool GenerateKeyPair(bool bKeyExchangePair, int keyLengthInBits)
		{
			// keyLengthInBits is forwarded unchecked, and the bool selects the pair type as 1 or
			// 0.
			return (CkKeyContainerU_GenerateKeyPairW(m_pObj, bKeyExchangePair ? 1 : 0, keyLengthInBits) != 0);
		}
		 
		public string GenerateUuid()
		{
			// The returned pointer is converted at once by ckFromUni; no native object is kept.
			IntPtr ptr = CkKeyContainerU_generateUuidW(m_pObj);
			return ckFromUni(ptr);
		}
		 
		public bool GetKeys(string storageProvider, JsonObject json)
		{
			// The JsonObject's native handle is passed so the native call can act on it; a null
			// json becomes IntPtr.Zero.
			return (CkKeyContainerU_GetKeysW(m_pObj, storageProvider, (json == null) ? System.IntPtr.Zero : json.getImpl()) != 0);
		}
		 
		public string GetNthContainerName(bool bMachineKeyset, int index)
		{
			// index is forwarded without a bounds check against GetNumContainers.
			IntPtr ptr = CkKeyContainerU_getNthContainerNameW(m_pObj, bMachineKeyset ? 1 : 0, index);
			return ckFromUni(ptr);
		}
		 
		public int GetNumContainers(bool bMachineKeyset)
		{
			// The count comes straight from the native call, with no conversion.
			return CkKeyContainerU_GetNumContainersW(m_pObj, bMachineKeyset ? 1 : 0);
		}
		 
		public PrivateKey GetPrivateKey(bool bKeyExchangePair)
		{
			IntPtr retObj = CkKeyContainerU_GetPrivateKeyW(m_pObj, bKeyExchangePair ? 1 : 0);
			// A zero handle maps to null; otherwise a new PrivateKey wraps the returned handle.
			return (retObj == System.IntPtr.Zero) ? null : new PrivateKey(retObj);
		}
		 
		public PublicKey GetPublicKey(bool bKeyExchangePair)
		{
			IntPtr retObj = CkKeyContainerU_GetPublicKeyW(m_pObj, bKeyExchangePair ? 1 : 0);
			// Same mapping as GetPrivateKey: IntPtr.Zero gives null, and any other handle is
			// wrapped in a new PublicKey.
			return (retObj == System.IntPtr.Zero) ? null : new PublicKey(retObj);
		}
		 
		public bool GetStorageProviders(JsonObject json)
		{
			return (CkKeyContainerU_GetStorageProvidersW(m_pObj, (json == null) ? System.IntPtr.Zero : json.getImpl()) != 0);
		}
		 
		public bool ImportKey(string keyName, string storageProvider, bool allowOverwrite, bool allowExport, PrivateKey key)
		{
			// Both permission flags are sent as 1 or 0, in the order allowOverwrite then
			// allowExport, matching the native signature.
			return (CkKeyContainerU_ImportKeyW(m_pObj, keyName, storageProvider, allowOverwrite ? 1 : 0, allowExport ? 1 : 0, (key == null) ? System.IntPtr.Zero : key.getImpl()) != 0);
		}
		 
		public bool ImportPrivateKey(PrivateKey key, bool bKeyExchangePair)
		{
			// The key handle comes first and the pair flag second, in the reverse of the managed
			// parameter order of the key-producing getters.
			return (CkKeyContainerU_ImportPrivateKeyW(m_pObj, (key == null) ? System.IntPtr.Zero : key.getImpl(), bKeyExchangePair ? 1 : 0) != 0);
		}
		 
		public bool ImportPublicKey(PublicKey key, bool bKeyExchangePair)
		{
			return (CkKeyContainerU_ImportPublicKeyW(m_pObj, (key == null) ? System.IntPtr.Zero : key.getImpl(), bKeyExchangePair ? 1 : 0) != 0);
		}
		 
		public bool OpenContainer(string name, bool needPrivateKeyAccess, bool machineKeyset)
		{
			// Sends three values: the name, then needPrivateKeyAccess and machineKeyset as 1 or 0,
			// in the order the native declaration expects.
			return (CkKeyContainerU_OpenContainerW(m_pObj, name, needPrivateKeyAccess ? 1 : 0, machineKeyset ? 1 : 0) != 0);
		}
		 
		public bool SaveLastError(string path)
		{
			// path is marshalled as UTF-16, and a nonzero native result becomes true.
			return (CkKeyContainerU_SaveLastErrorW(m_pObj, path) != 0);
		}
		 

	} // END PUBLIC PART
}
