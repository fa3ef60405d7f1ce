/*
 * Keeps one native OAuth1 credential object behind a handle and passes four strings to and from
 * it: the consumer key and secret, and the token and its secret. Each setter stores its value
 * natively and each getter fetches it back, so the values live only on the native side. Creation
 * in the constructor and a once-only free in disposeUnmanaged bound the handle's life.
 */
using System;
using System.Runtime.InteropServices;

namespace Chilkat {

	public class OAuth1 : Chilkat.CkObject
	{
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkOAuth1U_CreateW();
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkOAuth1U_DisposeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkOAuth1U_consumerKeyW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkOAuth1U_putConsumerKeyW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkOAuth1U_consumerSecretW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkOAuth1U_putConsumerSecretW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkOAuth1U_tokenW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkOAuth1U_putTokenW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkOAuth1U_tokenSecretW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkOAuth1U_putTokenSecretW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]String newVal);

		public OAuth1()
		{
			m_pObj = CkOAuth1U_CreateW();
			m_needDisposal = true;
		}

		protected override void disposeUnmanaged()
		{
			// The flag is tested and cleared before the handle is freed, so a later call from the
			// finalizer finds it false and skips the native dispose.
			if (m_needDisposal == true) {
				m_needDisposal = false;
				IntPtr tmp = m_pObj;
				m_pObj = IntPtr.Zero;
				CkOAuth1U_DisposeW(tmp);
			}
		}

		~OAuth1()
		{
			disposeUnmanaged();
		}

		private bool m_needDisposal;
		private IntPtr m_pObj;
		public IntPtr getImpl()
		{
			// Callers get the bare handle while this wrapper keeps ownership, so it is valid only
			// until disposeUnmanaged runs.
			return m_pObj;
		}

		public string ConsumerKey {
			get { return ckFromUni(CkOAuth1U_consumerKeyW(m_pObj)); }
			set { CkOAuth1U_putConsumerKeyW(m_pObj, value); }
		}

		public string ConsumerSecret {
			get { return ckFromUni(CkOAuth1U_consumerSecretW(m_pObj)); }
			set { CkOAuth1U_putConsumerSecretW(m_pObj, value); }
		}

		public string Token {
			get { return ckFromUni(CkOAuth1U_tokenW(m_pObj)); }
			set { CkOAuth1U_putTokenW(m_pObj, value); }
		}

		public string TokenSecret {
			get { return ckFromUni(CkOAuth1U_tokenSecretW(m_pObj)); }
			set { CkOAuth1U_putTokenSecretW(m_pObj, value); }
		}

	}
}
