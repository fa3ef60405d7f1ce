/*
 * Wraps one native storage-auth object held through the m_pObj handle. The constructor creates it,
 * and Account and AccessKey read and write its values by native calls. Strings go out as UTF-16
 * and come back through ckFromUni. disposeUnmanaged frees the object, guarded so that this happens
 * at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace Chilkat {

	public class AuthAzureStorage : Chilkat.CkObject
	{
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkAuthAzureStorageU_CreateW();
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkAuthAzureStorageU_DisposeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkAuthAzureStorageU_accountW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkAuthAzureStorageU_putAccountW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]String newVal);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkAuthAzureStorageU_accessKeyW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkAuthAzureStorageU_putAccessKeyW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]String newVal);

		public AuthAzureStorage()
		{
			m_pObj = CkAuthAzureStorageU_CreateW();
			m_needDisposal = true;
		}

		protected override void disposeUnmanaged()
		{
			// Clearing the flag and zeroing m_pObj before the native dispose makes a second call
			// do nothing instead of freeing the handle twice, as when the finalizer runs after an
			// explicit dispose.
			if (m_needDisposal == true) {
				m_needDisposal = false;
				IntPtr tmp = m_pObj;
				m_pObj = IntPtr.Zero;
				CkAuthAzureStorageU_DisposeW(tmp);
			}
		}

		~AuthAzureStorage()
		{
			disposeUnmanaged();
		}

		private bool m_needDisposal;
		private IntPtr m_pObj;
		/// <summary>
		/// Returns the raw handle without giving it up: this wrapper still frees it, so a copy kept
		/// after disposal refers to a freed object.
		/// </summary>
		public IntPtr getImpl()
		{
			return m_pObj;
		}

		public string Account {
			get { return ckFromUni(CkAuthAzureStorageU_accountW(m_pObj)); }
			set { CkAuthAzureStorageU_putAccountW(m_pObj, value); }
		}

		public string AccessKey {
			get { return ckFromUni(CkAuthAzureStorageU_accessKeyW(m_pObj)); }
			set { CkAuthAzureStorageU_putAccessKeyW(m_pObj, value); }
		}

	}
}
