/*
 * Drives a native PKCS11 object: SharedLibPath names the driver, and Initialize, OpenSession and
 * Login forward to native calls. Each of the three returns true when the native int is nonzero.
 * All state, including the library path and the error text, lives in the native object behind
 * m_pObj. A false result carries no detail from the wrapper itself; LastErrorText reads what the
 * native object recorded.
 */
using System;
using System.Runtime.InteropServices;

namespace Chilkat {

	public class Pkcs11 : Chilkat.CkObject
	{
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkPkcs11U_CreateW();
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkPkcs11U_DisposeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkPkcs11U_lastErrorTextW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkPkcs11U_sharedLibPathW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkPkcs11U_putSharedLibPathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkPkcs11U_InitializeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkPkcs11U_OpenSessionW(IntPtr pObj, int slotId, int readWrite);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkPkcs11U_LoginW(IntPtr pObj, int userType, [MarshalAs(UnmanagedType.LPWStr)]String pin);

		public Pkcs11()
		{
			m_pObj = CkPkcs11U_CreateW();
			m_needDisposal = true;
		}

		protected override void disposeUnmanaged()
		{
			if (m_needDisposal == true) {
				m_needDisposal = false;
				IntPtr tmp = m_pObj;
				m_pObj = IntPtr.Zero;
				CkPkcs11U_DisposeW(tmp);
			}
		}

		~Pkcs11()
		{
			disposeUnmanaged();
		}

		private bool m_needDisposal;
		private IntPtr m_pObj;
		public IntPtr getImpl()
		{
			return m_pObj;
		}

		public string LastErrorText {
			get { return ckFromUni(CkPkcs11U_lastErrorTextW(m_pObj)); }
		}

		// The PKCS11 driver to load.
		public string SharedLibPath {
			get { return ckFromUni(CkPkcs11U_sharedLibPathW(m_pObj)); }
			set { CkPkcs11U_putSharedLibPathW(m_pObj, value); }
		}

		public bool Initialize()
		{
			return CkPkcs11U_InitializeW(m_pObj) != 0;
		}

		public bool OpenSession(int slotId, bool readWrite)
		{
			// The bool is sent as an int, so OpenSession(3, true) passes slotId 3 and readWrite 1,
			// and false would pass 0.
			return CkPkcs11U_OpenSessionW(m_pObj, slotId, readWrite ? 1 : 0) != 0;
		}

		public bool Login(int userType, string pin)
		{
			// userType and pin are passed unchanged; the wrapper checks neither before the native
			// call.
			return CkPkcs11U_LoginW(m_pObj, userType, pin) != 0;
		}

	}
}
