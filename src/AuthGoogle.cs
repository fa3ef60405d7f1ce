/*
 * Holds one native auth object that carries an access token. The constructor creates it,
 * AccessToken reads and writes through native calls, and disposeUnmanaged frees it, which the
 * finalizer also calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Chilkat {

	public class AuthGoogle : Chilkat.CkObject
	{
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkAuthGoogleU_CreateW();
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkAuthGoogleU_DisposeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkAuthGoogleU_accessTokenW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkAuthGoogleU_putAccessTokenW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]String newVal);

		public AuthGoogle()
		{
			m_pObj = CkAuthGoogleU_CreateW();
			m_needDisposal = true;
		}

		protected override void disposeUnmanaged()
		{
			if (m_needDisposal == true) {
				m_needDisposal = false;
				IntPtr tmp = m_pObj;
				m_pObj = IntPtr.Zero;
				CkAuthGoogleU_DisposeW(tmp);
			}
		}

		~AuthGoogle()
		{
			// Frees the native object when the wrapper is collected without being disposed; the
			// flag check inside disposeUnmanaged keeps this from freeing it a second time.
			disposeUnmanaged();
		}

		private bool m_needDisposal;
		private IntPtr m_pObj;
		public IntPtr getImpl()
		{
			return m_pObj;
		}

		public string AccessToken {
			get { return ckFromUni(CkAuthGoogleU_accessTokenW(m_pObj)); }
			set { CkAuthGoogleU_putAccessTokenW(m_pObj, value); }
		}

	}
}
