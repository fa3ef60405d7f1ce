/*
 * Wraps a native list of strings, created here or adopted from a handle another object returned.
 * Count gives its length, GetString reads one entry by index, and Append adds one and reports
 * success as a bool.
 */
using System;
using System.Runtime.InteropServices;

namespace Chilkat {

	public class StringArray : Chilkat.CkObject
	{
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkStringArrayU_CreateW();
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkStringArrayU_DisposeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkStringArrayU_getCountW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkStringArrayU_getStringW(IntPtr pObj, int index);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkStringArrayU_AppendW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]String str);

		public StringArray()
		{
			m_pObj = CkStringArrayU_CreateW();
			m_needDisposal = true;
		}

		// Takes ownership of a handle returned by another object.
		public StringArray(IntPtr p)
		{
			// Setting the flag on an adopted handle hands its freeing to this wrapper's
			// disposeUnmanaged, so whoever returned the handle must not free it too.
			m_pObj = p;
			m_needDisposal = true;
		}

		protected override void disposeUnmanaged()
		{
			if (m_needDisposal == true) {
				m_needDisposal = false;
				IntPtr tmp = m_pObj;
				m_pObj = IntPtr.Zero;
				CkStringArrayU_DisposeW(tmp);
			}
		}

		~StringArray()
		{
			disposeUnmanaged();
		}

		private bool m_needDisposal;
		private IntPtr m_pObj;
		public IntPtr getImpl()
		{
			return m_pObj;
		}

		public int Count {
			get { return CkStringArrayU_getCountW(m_pObj); }
		}

		public string GetString(int index)
		{
			// The index is not checked against Count here; any range rule belongs to the native
			// side.
			return ckFromUni(CkStringArrayU_getStringW(m_pObj, index));
		}

		public bool Append(string str)
		{
			return CkStringArrayU_AppendW(m_pObj, str) != 0;
		}

	}
}
