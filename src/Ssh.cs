/*
 * Wraps a native SSH object. Connect passes a host name and port, AuthenticatePw passes a login
 * and password, and each maps the native int result to a bool, nonzero meaning success.
 * LastErrorText reads the native object's error text, the only detail the wrapper offers about a
 * false result.
 */
using System;
using System.Runtime.InteropServices;

namespace Chilkat {

	public class Ssh : Chilkat.CkObject
	{
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkSshU_CreateW();
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkSshU_DisposeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkSshU_lastErrorTextW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkSshU_ConnectW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]String hostname, int port);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkSshU_AuthenticatePwW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]String login, [MarshalAs(UnmanagedType.LPWStr)]String password);

		public Ssh()
		{
			m_pObj = CkSshU_CreateW();
			m_needDisposal = true;
		}

		protected override void disposeUnmanaged()
		{
			if (m_needDisposal == true) {
				m_needDisposal = false;
				IntPtr tmp = m_pObj;
				m_pObj = IntPtr.Zero;
				CkSshU_DisposeW(tmp);
			}
		}

		~Ssh()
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
			get { return ckFromUni(CkSshU_lastErrorTextW(m_pObj)); }
		}

		public bool Connect(string hostname, int port)
		{
			// hostname goes out as UTF-16 and port as an int with no range check, so a value such
			// as 22 or 0 reaches the native side exactly as given.
			return CkSshU_ConnectW(m_pObj, hostname, port) != 0;
		}

		public bool AuthenticatePw(string login, string password)
		{
			return CkSshU_AuthenticatePwW(m_pObj, login, password) != 0;
		}

	}
}
