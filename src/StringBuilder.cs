/*
 * Wraps a native text buffer: Append adds text and reports success as a bool, and GetAsString
 * returns the whole content through ckFromUni. The handle is freed once, by disposeUnmanaged or
 * the finalizer. Other wrappers take it as an argument, as the tests' AppendSb and CreateXmlDSigSb
 * calls show.
 */
using System;
using System.Runtime.InteropServices;

namespace Chilkat {

	public class StringBuilder : Chilkat.CkObject
	{
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkStringBuilderU_CreateW();
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkStringBuilderU_DisposeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkStringBuilderU_AppendW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]String value);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkStringBuilderU_getAsStringW(IntPtr pObj);

		public StringBuilder()
		{
			m_pObj = CkStringBuilderU_CreateW();
			m_needDisposal = true;
		}

		protected override void disposeUnmanaged()
		{
			if (m_needDisposal == true) {
				m_needDisposal = false;
				IntPtr tmp = m_pObj;
				m_pObj = IntPtr.Zero;
				CkStringBuilderU_DisposeW(tmp);
			}
		}

		~StringBuilder()
		{
			disposeUnmanaged();
		}

		private bool m_needDisposal;
		private IntPtr m_pObj;
		/// <summary>
		/// Exposes the handle for other native calls; this wrapper still owns it.
		/// </summary>
		public IntPtr getImpl()
		{
			return m_pObj;
		}

		public bool Append(string value)
		{
			return CkStringBuilderU_AppendW(m_pObj, value) != 0;
		}

		public string GetAsString()
		{
			return ckFromUni(CkStringBuilderU_getAsStringW(m_pObj));
		}

	}
}
