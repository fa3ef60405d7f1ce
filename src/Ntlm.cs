/*
 * Wraps a native object through P/Invoke calls into the chilkatDnNative library, exposing its
 * string, integer and boolean settings as properties and its message generation, parsing and
 * comparison calls as methods. The constructor obtains a native handle, kept in m_pObj, and every
 * property accessor and method passes that handle as the first argument of its extern call.
 * Strings cross the boundary as UTF-16 in both directions: inputs are marshalled as LPWStr, and
 * returned pointers are handed to the inherited ckFromUni helper. Booleans travel as ints, with
 * nonzero meaning true. The handle is released at most once by disposeUnmanaged, which the
 * finalizer also calls.
 */
using System.Runtime.InteropServices;

namespace Chilkat
{

	/// <summary>
	/// Each instance owns exactly one native handle, and all state such as credentials, host names,
	/// flags and challenges lives on the native side, so every property read or write is a round
	/// trip through the library rather than access to a managed field.
	/// </summary>
	public class Ntlm: CkObject
	{

	    /// <summary>
	    /// True while this wrapper still owns a handle it must release; disposeUnmanaged clears it
	    /// before releasing, so a second call, such as the finalizer running after an explicit
	    /// dispose, skips the native release.
	    /// </summary>
	    private bool m_needDisposal;
	    /// <summary>
	    /// Native handle passed to every extern call below; it is set to IntPtr.Zero once the
	    /// handle has been released.
	    /// </summary>
	    private System.IntPtr m_pObj;

	    /// <summary>
	    /// Allocates the native object; the returned pointer becomes m_pObj and must reach
	    /// CkNtlmU_DisposeW exactly once.
	    /// </summary>
	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_CreateW", CharSet = CharSet.Unicode)] 
		private static extern System.IntPtr CkNtlmU_CreateW();

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_DisposeW", CharSet = CharSet.Unicode)]
		private static extern void CkNtlmU_DisposeW(System.IntPtr pObj);

	    /// <summary>
	    /// String getters like this one return a pointer rather than a string, so the managed side
	    /// converts it with ckFromUni; the matching put takes the new value marshalled as a
	    /// null-terminated UTF-16 string.
	    /// </summary>
	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_clientChallengeW", CharSet = CharSet.Unicode)] 
		private static extern System.IntPtr CkNtlmU_clientChallengeW(System.IntPtr pObj);
	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_putClientChallengeW", CharSet = CharSet.Unicode)] 
		private static extern void CkNtlmU_putClientChallengeW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_debugLogFilePathW", CharSet = CharSet.Unicode)] 
		private static extern System.IntPtr CkNtlmU_debugLogFilePathW(System.IntPtr pObj);
	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_putDebugLogFilePathW", CharSet = CharSet.Unicode)] 
		private static extern void CkNtlmU_putDebugLogFilePathW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_dnsComputerNameW", CharSet = CharSet.Unicode)] 
		private static extern System.IntPtr CkNtlmU_dnsComputerNameW(System.IntPtr pObj);
	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_putDnsComputerNameW", CharSet = CharSet.Unicode)] 
		private static extern void CkNtlmU_putDnsComputerNameW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_dnsDomainNameW", CharSet = CharSet.Unicode)] 
		private static extern System.IntPtr CkNtlmU_dnsDomainNameW(System.IntPtr pObj);
	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_putDnsDomainNameW", CharSet = CharSet.Unicode)] 
		private static extern void CkNtlmU_putDnsDomainNameW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_domainW", CharSet = CharSet.Unicode)] 
		private static extern System.IntPtr CkNtlmU_domainW(System.IntPtr pObj);
	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_putDomainW", CharSet = CharSet.Unicode)] 
		private static extern void CkNtlmU_putDomainW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_encodingModeW", CharSet = CharSet.Unicode)] 
		private static extern System.IntPtr CkNtlmU_encodingModeW(System.IntPtr pObj);
	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_putEncodingModeW", CharSet = CharSet.Unicode)] 
		private static extern void CkNtlmU_putEncodingModeW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_flagsW", CharSet = CharSet.Unicode)] 
		private static extern System.IntPtr CkNtlmU_flagsW(System.IntPtr pObj);
	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_putFlagsW", CharSet = CharSet.Unicode)] 
		private static extern void CkNtlmU_putFlagsW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	    /// <summary>
	    /// The three error views and the version string have no put import, which is why their
	    /// properties further down are read-only.
	    /// </summary>
	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_lastErrorHtmlW", CharSet = CharSet.Unicode)] 
		private static extern System.IntPtr CkNtlmU_lastErrorHtmlW(System.IntPtr pObj);

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_lastErrorTextW", CharSet = CharSet.Unicode)] 
		private static extern System.IntPtr CkNtlmU_lastErrorTextW(System.IntPtr pObj);

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_lastErrorXmlW", CharSet = CharSet.Unicode)] 
		private static extern System.IntPtr CkNtlmU_lastErrorXmlW(System.IntPtr pObj);

	    /// <summary>
	    /// Integer getters and setters carry booleans as 0 or 1, and carry numeric settings such as
	    /// the version and code page as plain ints.
	    /// </summary>
	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_getLastMethodSuccessW", CharSet = CharSet.Unicode)] 
		private static extern int CkNtlmU_getLastMethodSuccessW(System.IntPtr pObj);
	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_putLastMethodSuccessW", CharSet = CharSet.Unicode)] 
		private static extern void CkNtlmU_putLastMethodSuccessW(System.IntPtr pObj, int newVal);

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_netBiosComputerNameW", CharSet = CharSet.Unicode)] 
		private static extern System.IntPtr CkNtlmU_netBiosComputerNameW(System.IntPtr pObj);
	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_putNetBiosComputerNameW", CharSet = CharSet.Unicode)] 
		private static extern void CkNtlmU_putNetBiosComputerNameW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_netBiosDomainNameW", CharSet = CharSet.Unicode)] 
		private static extern System.IntPtr CkNtlmU_netBiosDomainNameW(System.IntPtr pObj);
	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_putNetBiosDomainNameW", CharSet = CharSet.Unicode)] 
		private static extern void CkNtlmU_putNetBiosDomainNameW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_getNtlmVersionW", CharSet = CharSet.Unicode)] 
		private static extern int CkNtlmU_getNtlmVersionW(System.IntPtr pObj);
	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_putNtlmVersionW", CharSet = CharSet.Unicode)] 
		private static extern void CkNtlmU_putNtlmVersionW(System.IntPtr pObj, int newVal);

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_getOemCodePageW", CharSet = CharSet.Unicode)] 
		private static extern int CkNtlmU_getOemCodePageW(System.IntPtr pObj);
	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_putOemCodePageW", CharSet = CharSet.Unicode)] 
		private static extern void CkNtlmU_putOemCodePageW(System.IntPtr pObj, int newVal);

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_passwordW", CharSet = CharSet.Unicode)] 
		private static extern System.IntPtr CkNtlmU_passwordW(System.IntPtr pObj);
	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_putPasswordW", CharSet = CharSet.Unicode)] 
		private static extern void CkNtlmU_putPasswordW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_serverChallengeW", CharSet = CharSet.Unicode)] 
		private static extern System.IntPtr CkNtlmU_serverChallengeW(System.IntPtr pObj);
	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_putServerChallengeW", CharSet = CharSet.Unicode)] 
		private static extern void CkNtlmU_putServerChallengeW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_targetNameW", CharSet = CharSet.Unicode)] 
		private static extern System.IntPtr CkNtlmU_targetNameW(System.IntPtr pObj);
	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_putTargetNameW", CharSet = CharSet.Unicode)] 
		private static extern void CkNtlmU_putTargetNameW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_userNameW", CharSet = CharSet.Unicode)] 
		private static extern System.IntPtr CkNtlmU_userNameW(System.IntPtr pObj);
	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_putUserNameW", CharSet = CharSet.Unicode)] 
		private static extern void CkNtlmU_putUserNameW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_getVerboseLoggingW", CharSet = CharSet.Unicode)] 
		private static extern int CkNtlmU_getVerboseLoggingW(System.IntPtr pObj);
	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_putVerboseLoggingW", CharSet = CharSet.Unicode)] 
		private static extern void CkNtlmU_putVerboseLoggingW(System.IntPtr pObj, int newVal);

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_versionW", CharSet = CharSet.Unicode)] 
		private static extern System.IntPtr CkNtlmU_versionW(System.IntPtr pObj);

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_workstationW", CharSet = CharSet.Unicode)] 
		private static extern System.IntPtr CkNtlmU_workstationW(System.IntPtr pObj);
	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_putWorkstationW", CharSet = CharSet.Unicode)] 
		private static extern void CkNtlmU_putWorkstationW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string newVal);

	    /// <summary>
	    /// Operations take the handle plus their message strings; int results are read as success
	    /// flags, and IntPtr results are strings converted with ckFromUni.
	    /// </summary>
	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_CompareType3W", CharSet = CharSet.Unicode)] 
		private static extern int CkNtlmU_CompareType3W(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string msg1, [MarshalAs(UnmanagedType.LPWStr)]string msg2);

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_genType1W", CharSet = CharSet.Unicode)] 
		private static extern System.IntPtr CkNtlmU_genType1W(System.IntPtr pObj);

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_genType2W", CharSet = CharSet.Unicode)] 
		private static extern System.IntPtr CkNtlmU_genType2W(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string type1Msg);

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_genType3W", CharSet = CharSet.Unicode)] 
		private static extern System.IntPtr CkNtlmU_genType3W(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string type2Msg);

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_LoadType3W", CharSet = CharSet.Unicode)] 
		private static extern int CkNtlmU_LoadType3W(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string type3Msg);

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_parseType1W", CharSet = CharSet.Unicode)] 
		private static extern System.IntPtr CkNtlmU_parseType1W(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string type1Msg);

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_parseType2W", CharSet = CharSet.Unicode)] 
		private static extern System.IntPtr CkNtlmU_parseType2W(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string type2Msg);

	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_parseType3W", CharSet = CharSet.Unicode)] 
		private static extern System.IntPtr CkNtlmU_parseType3W(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string type3Msg);

	    /// <summary>
	    /// The on/off choice crosses as an int, so SetFlag must map its bool to 1 or 0 before the
	    /// call.
	    /// </summary>
	    [DllImport("chilkatDnNative", EntryPoint="CkNtlmU_SetFlagW", CharSet = CharSet.Unicode)] 
		private static extern int CkNtlmU_SetFlagW(System.IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]string flagLetter, int onOrOff);




		/// <summary>
		/// Creates a fresh native object and takes ownership of it, so disposal of this wrapper
		/// releases it.
		/// </summary>
		public Ntlm()
		{
			m_pObj = CkNtlmU_CreateW();
			m_needDisposal = true;
		}

		/// <summary>
		/// Adopts an existing native handle and takes ownership of it: disposing this wrapper
		/// releases p, so the caller must not release p separately.
		/// </summary>
		public Ntlm(System.IntPtr p)
		{
			m_pObj = p;
			m_needDisposal = true;
		}

	    protected override void disposeUnmanaged() 
	    {
			// The flag is cleared and the handle zeroed before the native release, so a later call
			// finds m_needDisposal false and cannot release the same pointer twice.
			if (m_needDisposal) {
				m_needDisposal = false;
				System.IntPtr tmp = m_pObj;
				m_pObj = System.IntPtr.Zero;
				CkNtlmU_DisposeW(tmp);
			}
	    }

	    /// <summary>
	    /// Covers wrappers that were never disposed explicitly; after an explicit dispose, the
	    /// m_needDisposal guard makes this call do nothing.
	    /// </summary>
	    ~Ntlm()
	    {
			disposeUnmanaged();
	    }

	    /// <summary>
	    /// Returns the raw handle without transferring ownership; it stays valid only until this
	    /// wrapper is disposed, after which it reads IntPtr.Zero.
	    /// </summary>
	    public System.IntPtr getImpl()
	    {
	        return m_pObj;
	    }

		/// <summary>
		/// Each string property pairs a getter, whose native pointer goes through ckFromUni, with a
		/// setter that passes the value straight to the matching put import; no value is cached in
		/// managed code.
		/// </summary>
		public string ClientChallenge { 
			get { return ckFromUni(CkNtlmU_clientChallengeW(m_pObj));  } 
			set { CkNtlmU_putClientChallengeW(m_pObj,value); }  
		}

		public string DebugLogFilePath { 
			get { return ckFromUni(CkNtlmU_debugLogFilePathW(m_pObj));  } 
			set { CkNtlmU_putDebugLogFilePathW(m_pObj,value); }  
		}

		public string DnsComputerName { 
			get { return ckFromUni(CkNtlmU_dnsComputerNameW(m_pObj));  } 
			set { CkNtlmU_putDnsComputerNameW(m_pObj,value); }  
		}

		public string DnsDomainName { 
			get { return ckFromUni(CkNtlmU_dnsDomainNameW(m_pObj));  } 
			set { CkNtlmU_putDnsDomainNameW(m_pObj,value); }  
		}

		public string Domain { 
			get { return ckFromUni(CkNtlmU_domainW(m_pObj));  } 
			set { CkNtlmU_putDomainW(m_pObj,value); }  
		}

		public string EncodingMode { 
			get { return ckFromUni(CkNtlmU_encodingModeW(m_pObj));  } 
			set { CkNtlmU_putEncodingModeW(m_pObj,value); }  
		}

		/// <summary>
		/// Holds the whole flag set as one string, while SetFlag below changes a single flag by
		/// letter; both act on the same native object.
		/// </summary>
		public string Flags { 
			get { return ckFromUni(CkNtlmU_flagsW(m_pObj));  } 
			set { CkNtlmU_putFlagsW(m_pObj,value); }  
		}

		/// <summary>
		/// Read-only, like LastErrorText, LastErrorXml and Version, because the native side offers
		/// only a getter for them.
		/// </summary>
		public string LastErrorHtml {
			get { return ckFromUni(CkNtlmU_lastErrorHtmlW(m_pObj));  }
		}

		public string LastErrorText {
			get { return ckFromUni(CkNtlmU_lastErrorTextW(m_pObj));  }
		}

		public string LastErrorXml {
			get { return ckFromUni(CkNtlmU_lastErrorXmlW(m_pObj));  }
		}

		/// <summary>
		/// Written as 1 or 0 and read back with any nonzero value meaning true; unlike the error
		/// views, it can also be set from managed code.
		/// </summary>
		public bool LastMethodSuccess { 
			get { return CkNtlmU_getLastMethodSuccessW(m_pObj) != 0; } 
			set { CkNtlmU_putLastMethodSuccessW(m_pObj,value ? 1 : 0); }  
		}

		public string NetBiosComputerName { 
			get { return ckFromUni(CkNtlmU_netBiosComputerNameW(m_pObj));  } 
			set { CkNtlmU_putNetBiosComputerNameW(m_pObj,value); }  
		}

		public string NetBiosDomainName { 
			get { return ckFromUni(CkNtlmU_netBiosDomainNameW(m_pObj));  } 
			set { CkNtlmU_putNetBiosDomainNameW(m_pObj,value); }  
		}

		/// <summary>
		/// Passed through unchanged in both directions; the wrapper applies no range check, so any
		/// validation happens on the native side.
		/// </summary>
		public int NtlmVersion { 
			get { return CkNtlmU_getNtlmVersionW(m_pObj); } 
			set { CkNtlmU_putNtlmVersionW(m_pObj,value); }  
		}

		/// <summary>
		/// Plain int passthrough as well; the value reaches native code exactly as given.
		/// </summary>
		public int OemCodePage { 
			get { return CkNtlmU_getOemCodePageW(m_pObj); } 
			set { CkNtlmU_putOemCodePageW(m_pObj,value); }  
		}

		/// <summary>
		/// Crosses into and out of native memory as UTF-16 text on both get and set, like the other
		/// string properties.
		/// </summary>
		public string Password { 
			get { return ckFromUni(CkNtlmU_passwordW(m_pObj));  } 
			set { CkNtlmU_putPasswordW(m_pObj,value); }  
		}

		public string ServerChallenge { 
			get { return ckFromUni(CkNtlmU_serverChallengeW(m_pObj));  } 
			set { CkNtlmU_putServerChallengeW(m_pObj,value); }  
		}

		public string TargetName { 
			get { return ckFromUni(CkNtlmU_targetNameW(m_pObj));  } 
			set { CkNtlmU_putTargetNameW(m_pObj,value); }  
		}

		public string UserName { 
			get { return ckFromUni(CkNtlmU_userNameW(m_pObj));  } 
			set { CkNtlmU_putUserNameW(m_pObj,value); }  
		}

		/// <summary>
		/// Same 0/1 mapping as LastMethodSuccess: true is sent as 1, and any nonzero value read
		/// back is true.
		/// </summary>
		public bool VerboseLogging { 
			get { return CkNtlmU_getVerboseLoggingW(m_pObj) != 0; } 
			set { CkNtlmU_putVerboseLoggingW(m_pObj,value ? 1 : 0); }  
		}

		public string Version {
			get { return ckFromUni(CkNtlmU_versionW(m_pObj));  }
		}

		public string Workstation { 
			get { return ckFromUni(CkNtlmU_workstationW(m_pObj));  } 
			set { CkNtlmU_putWorkstationW(m_pObj,value); }  
		}

		/// <summary>
		/// Both messages go to native code in one call, and the int result becomes a bool, nonzero
		/// meaning true.
		/// </summary>
		public bool CompareType3(string msg1, string msg2)
		{
		    return (CkNtlmU_CompareType3W(m_pObj, msg1, msg2) != 0);
		}

		/// <summary>
		/// Takes no input message, unlike the other Gen calls, so the result depends only on state
		/// already set on the native object.
		/// </summary>
		public string GenType1()
		{
		    System.IntPtr ptrOutStr = CkNtlmU_genType1W(m_pObj);
			return ckFromUni(ptrOutStr);
		}

		/// <summary>
		/// The parameter names form a chain: the string returned by GenType1 is the expected input
		/// here, and the string returned here is the expected input to GenType3.
		/// </summary>
		public string GenType2(string type1Msg)
		{
		    System.IntPtr ptrOutStr = CkNtlmU_genType2W(m_pObj, type1Msg);
			return ckFromUni(ptrOutStr);
		}

		/// <summary>
		/// Last step of that chain, taking the message named for the previous step; the result
		/// comes back through ckFromUni like every other string return.
		/// </summary>
		public string GenType3(string type2Msg)
		{
		    System.IntPtr ptrOutStr = CkNtlmU_genType3W(m_pObj, type2Msg);
			return ckFromUni(ptrOutStr);
		}

		/// <summary>
		/// Returns only a success flag, whereas ParseType3, given the same kind of input, returns a
		/// string.
		/// </summary>
		public bool LoadType3(string type3Msg)
		{
		    return (CkNtlmU_LoadType3W(m_pObj, type3Msg) != 0);
		}

		/// <summary>
		/// Each Parse call sends one message string and returns the native result through
		/// ckFromUni; nothing is stored on the managed side.
		/// </summary>
		public string ParseType1(string type1Msg)
		{
		    System.IntPtr ptrOutStr = CkNtlmU_parseType1W(m_pObj, type1Msg);
			return ckFromUni(ptrOutStr);
		}

		public string ParseType2(string type2Msg)
		{
		    System.IntPtr ptrOutStr = CkNtlmU_parseType2W(m_pObj, type2Msg);
			return ckFromUni(ptrOutStr);
		}

		public string ParseType3(string type3Msg)
		{
		    System.IntPtr ptrOutStr = CkNtlmU_parseType3W(m_pObj, type3Msg);
			return ckFromUni(ptrOutStr);
		}

		/// <summary>
		/// flagLetter is a string rather than a char, so the native side decides how many
		/// characters it accepts; onOrOff is sent as 1 or 0, and the int result is read back as
		/// success.
		/// </summary>
		public bool SetFlag(string flagLetter, bool onOrOff)
		{
		    return (CkNtlmU_SetFlagW(m_pObj, flagLetter, onOrOff ? 1 : 0) != 0);
		}

	}
}
