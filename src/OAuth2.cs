/*
 * Wraps a native object that holds one access token; AccessToken reads and writes it through
 * native calls. The object is created with the wrapper and freed once by disposeUnmanaged or,
 * failing that, by the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace Chilkat {

	public class OAuth2 : Chilkat.CkObject
	{
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkOAuth2U_CreateW();
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkOAuth2U_DisposeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkOAuth2U_accessTokenW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkOAuth2U_putAccessTokenW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]String newVal);

		public OAuth2()
		{
			m_pObj = CkOAuth2U_CreateW();
			m_needDisposal = true;
		}

		protected override void disposeUnmanaged()
		{
			if (m_needDisposal == true) {
				m_needDisposal = false;
				// Zeroing m_pObj before the native call means any later use of this wrapper passes
				// a zero handle rather than the freed one.
				IntPtr tmp = m_pObj;
				m_pObj = IntPtr.Zero;
				CkOAuth2U_DisposeW(tmp);
			}
		}

		~OAuth2()
		{
			disposeUnmanaged();
		}

		private bool m_needDisposal;
		private IntPtr m_pObj;
		public IntPtr getImpl()
		{
			return m_pObj;
		}

		public string AccessToken {
			get { return ckFromUni(CkOAuth2U_accessTokenW(m_pObj)); }
			set { CkOAuth2U_putAccessTokenW(m_pObj, value); }
		}

	}
}
