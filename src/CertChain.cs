namespace Chilkat {
using System;
using System.Runtime.InteropServices;

    /// <summary>
    /// This object is used internally when building and validating certificate chains. For example, when calling Cert.VerifyTrust.
    /// </summary>
    public class CertChain : CkObject
    {

        /// <summary>
        /// Set true whenever this wrapper holds a native handle, whether it was created here or
        /// passed in, so the handle is released exactly once by disposeUnmanaged.
        /// </summary>
        private bool m_needDisposal;
        private IntPtr m_pObj;

	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCertChainU_CreateW();
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkCertChainU_DisposeW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCertChainU_debugLogFilePathW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkCertChainU_putDebugLogFilePathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCertChainU_lastErrorHtmlW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCertChainU_lastErrorTextW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCertChainU_lastErrorXmlW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertChainU_getLastMethodSuccessW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkCertChainU_putLastMethodSuccessW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertChainU_getNumCertsW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertChainU_getNumExpiredCertsW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertChainU_getReachesRootW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCertChainU_uncommonOptionsW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkCertChainU_putUncommonOptionsW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertChainU_getVerboseLoggingW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern void CkCertChainU_putVerboseLoggingW(IntPtr pObj, int newVal);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCertChainU_versionW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertChainU_CertAtW(IntPtr pObj, int index, IntPtr cert);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCertChainU_GetCertW(IntPtr pObj, int index);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertChainU_IsRootTrustedW(IntPtr pObj, IntPtr trustedRoots);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertChainU_LoadX5CW(IntPtr pObj, IntPtr jwk);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern int CkCertChainU_VerifyCertSignaturesW(IntPtr pObj);
	[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
	private static extern IntPtr CkCertChainU_x509PKIPathv1W(IntPtr pObj);
    
        
        
        /// <summary>
        /// Default constructor
        ///</summary>
        public CertChain()
        {
            // The native object is created eagerly, so every property and method below works on a
            // live handle until disposal.
            m_pObj = CertChain.CkCertChainU_CreateW();
            m_needDisposal = true;
        }

        /// <summary>
        /// Takes ownership of a handle returned from the native library; this wrapper disposes it,
        /// so the caller must not release it separately.
        /// </summary>
        public CertChain(IntPtr handle)
        {
            m_pObj = handle;
            m_needDisposal = true;
        }

        /// <summary>
        /// Safe to call more than once, from Dispose and from the finalizer: the flag is cleared
        /// before the native call, so a second call does nothing.
        /// </summary>
        protected override void disposeUnmanaged()
        {
            if (m_needDisposal)
            {
                m_needDisposal = false;
                // The field is zeroed before the native dispose runs, so any later call through
                // this wrapper passes a zero handle rather than a freed pointer.
                IntPtr pObj = m_pObj;
                m_pObj = IntPtr.Zero;
                CertChain.CkCertChainU_DisposeW(pObj);
            }
        }

        /// <summary>
        /// Fallback for callers that never dispose; if Dispose already ran, the flag check makes
        /// this a no-op.
        /// </summary>
        ~CertChain()
        {
            disposeUnmanaged();
        }

        /// <summary>
        /// For internal use. (Used when Chilkat internally returns a new instance.)
        /// </summary>
        public IntPtr getImpl()
        {
            // Returns the raw handle, which is zero after disposal; callers use it to pass this
            // object into other native calls.
            return m_pObj;
        }

	
        /// <summary>
        /// If set to any non-empty string, then logging information is appended to this file. The file path can be either relative or absolute, and the app must have write-access to the file.
        /// </summary>
    public string DebugLogFilePath {
	get {
	    // The native getter returns a pointer to a UTF-16 string that ckFromUni converts to a
	    // managed string.
	    IntPtr ptr = CertChain.CkCertChainU_debugLogFilePathW(m_pObj);
	    return ckFromUni(ptr);
		}
	set {
	    CertChain.CkCertChainU_putDebugLogFilePathW(m_pObj, value);
		}
    }

	
        /// <summary>
        /// When the last method call fails, if this property contains non-empty string, then it is an HTML formatted error message that is more detailed than provided by LastErrorText.
        /// </summary>
    public string LastErrorHtml {
	get {
	    IntPtr ptr = CertChain.CkCertChainU_lastErrorHtmlW(m_pObj);
	    return ckFromUni(ptr);
		}
    }

	
        /// <summary>
        /// When the last method call fails, if this property contains non-empty string, then it is a plain-text formatted error message.
        /// </summary>
    public string LastErrorText {
	get {
	    IntPtr ptr = CertChain.CkCertChainU_lastErrorTextW(m_pObj);
	    return ckFromUni(ptr);
		}
    }

	
        /// <summary>
        /// When the last method call fails, if this property contains non-empty string, then it is an XML formatted error message that is more detailed than provided by LastErrorText.
        /// </summary>
    public string LastErrorXml {
	get {
	    IntPtr ptr = CertChain.CkCertChainU_lastErrorXmlW(m_pObj);
	    return ckFromUni(ptr);
		}
    }

	
        /// <summary>
        /// Indicates the success or failure of the most recent method call.
        /// </summary>
    public bool LastMethodSuccess {
	get {
	    // The native side reports booleans as ints; any non-zero value counts as true.
	    return 0 != CertChain.CkCertChainU_getLastMethodSuccessW(m_pObj);
		}
	set {
	    // Booleans cross the boundary as 1 or 0.
	    CertChain.CkCertChainU_putLastMethodSuccessW(m_pObj, (value== true ? 1 : 0));
		}
    }

	
        /// <summary>
        /// Returns the total number of certificates in the chain, including the end-entity certificate.
        /// </summary>
    public int NumCerts {
		get { return CertChain.CkCertChainU_getNumCertsW(m_pObj); }
    }

	
        /// <summary>
        /// Returns the number of expired certificates in the chain.
        /// </summary>
    public int NumExpiredCerts {
		get { return CertChain.CkCertChainU_getNumExpiredCertsW(m_pObj); }
    }

	
        /// <summary>
        /// True if the chain reaches a root certificate.
        /// </summary>
    public bool ReachesRoot {
	get {
	    return 0 != CertChain.CkCertChainU_getReachesRootW(m_pObj);
		}
    }

	
        /// <summary>
        /// A comma separated list of uncommon options.
        /// </summary>
    public string UncommonOptions {
	get {
	    IntPtr ptr = CertChain.CkCertChainU_uncommonOptionsW(m_pObj);
	    return ckFromUni(ptr);
		}
	set {
	    CertChain.CkCertChainU_putUncommonOptionsW(m_pObj, value);
		}
    }

	
        /// <summary>
        /// If set to true, then additional logging is produced when building and validating certificate chains.
        /// </summary>
    public bool VerboseLogging {
	get {
	    return 0 != CertChain.CkCertChainU_getVerboseLoggingW(m_pObj);
		}
	set {
	    CertChain.CkCertChainU_putVerboseLoggingW(m_pObj, (value== true ? 1 : 0));
		}
    }

	
        /// <summary>
        /// (Read-only) The library version number.
        /// </summary>
    public string Version {
	get {
	    IntPtr ptr = CertChain.CkCertChainU_versionW(m_pObj);
	    return ckFromUni(ptr);
		}
    }

	

        /// <summary>
        /// Retrieves a certificate from the chain into the cert argument.
        /// The index can range from 0 (for the end-entity certificate) up to (but excluding) NumCerts.
        /// </summary>
        public bool CertAt(int index, Cert cert)
        {
			// A null cert is sent as a zero handle, and the native call decides how to report
			// that; the cert object is filled in place rather than returned.
			return CertChain.CkCertChainU_CertAtW(m_pObj, index, (cert == null) ? IntPtr.Zero : cert.getImpl()) != 0;
        }


        /// <summary>
        /// Returns a specific certificate in a chain.
        /// </summary>
        public Cert GetCert(int index)
        {
			// A zero handle means no certificate at that index, and it becomes null instead of a
			// wrapper around a zero pointer.
			IntPtr retHandle = CertChain.CkCertChainU_GetCertW(m_pObj, index);
			Chilkat.Cert retObj = null;
			if (retHandle == IntPtr.Zero) {
				return null;
			}
			else {
				// The new Cert takes ownership of the returned handle, so each call yields a
				// separate object the caller must dispose.
				retObj = new Chilkat.Cert(retHandle);
			}

			return retObj;
        }


        /// <summary>
        /// Returns true if the chain reaches a trusted root.
        /// </summary>
        public bool IsRootTrusted(TrustedRoots trustedRoots)
        {
			// A null trustedRoots is passed as a zero handle; the result is whatever the native
			// check returns for that case.
			return CertChain.CkCertChainU_IsRootTrustedW(m_pObj, (trustedRoots == null) ? IntPtr.Zero : trustedRoots.getImpl()) != 0;
        }


        /// <summary>
        /// Loads a certificate chain from the "x5c" (X.509 Certificate Chain) field of a JWK, or the "x5c" element within the protected header of a JWS.
        ///          
        ///          Returns true on success, false on failure.
        /// </summary>
        public bool LoadX5C(JsonObject jwk)
        {
			// A null jwk is passed as a zero handle and the outcome is the native return value,
			// with failure reported as false.
			return CertChain.CkCertChainU_LoadX5CW(m_pObj, (jwk == null) ? IntPtr.Zero : jwk.getImpl()) != 0;
        }


        /// <summary>
        /// Verifies the signatures on each certificate up to the root. Returns true if all signatures have been verified, otherwise returns false.
        /// </summary>
        public bool VerifyCertSignatures()
        {
			return CertChain.CkCertChainU_VerifyCertSignaturesW(m_pObj) != 0;
        }


        /// <summary>
        /// Returns the certificate chain in X509 PKIPath v1 format.
        /// </summary>
        public string X509PKIPathv1()
        {
			// The result is converted from a native UTF-16 pointer, the same as the string
			// properties.
			IntPtr retStr = CertChain.CkCertChainU_x509PKIPathv1W(m_pObj);
			return ckFromUni(retStr);
        }

    }

}
