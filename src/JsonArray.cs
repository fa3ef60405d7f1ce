/*
 * Wraps a native JSON array, either newly created or adopted from a handle another object
 * returned, and exposes its size, loading from text and emitting back to text. Load turns the
 * native int into a bool, nonzero meaning true.
 */
using System;
using System.Runtime.InteropServices;

namespace Chilkat {

	public class JsonArray : Chilkat.CkObject
	{
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkJsonArrayU_CreateW();
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern void CkJsonArrayU_DisposeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkJsonArrayU_getSizeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern int CkJsonArrayU_LoadW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)]String jsonArray);
		[DllImport("chilkatDnNative", CharSet=CharSet.Unicode)]
		private static extern IntPtr CkJsonArrayU_emitW(IntPtr pObj);

		public JsonArray()
		{
			m_pObj = CkJsonArrayU_CreateW();
			m_needDisposal = true;
		}

		// Takes ownership of a handle returned by another object.
		public JsonArray(IntPtr p)
		{
			// Adopting the handle with the disposal flag set means this wrapper frees it. The same
			// handle must therefore never be wrapped twice or freed elsewhere, or native dispose
			// would run on it again.
			m_pObj = p;
			m_needDisposal = true;
		}

		protected override void disposeUnmanaged()
		{
			if (m_needDisposal == true) {
				m_needDisposal = false;
				IntPtr tmp = m_pObj;
				m_pObj = IntPtr.Zero;
				CkJsonArrayU_DisposeW(tmp);
			}
		}

		~JsonArray()
		{
			disposeUnmanaged();
		}

		private bool m_needDisposal;
		private IntPtr m_pObj;
		public IntPtr getImpl()
		{
			return m_pObj;
		}

		public int Size {
			get { return CkJsonArrayU_getSizeW(m_pObj); }
		}

		public bool Load(string jsonArray)
		{
			return CkJsonArrayU_LoadW(m_pObj, jsonArray) != 0;
		}

		public string Emit()
		{
			return ckFromUni(CkJsonArrayU_emitW(m_pObj));
		}

	}
}
