/*
 * Exposes a native date-time object from the chilkatDnNative library to .NET through a handle held
 * in m_pObj. The constructors create or adopt that handle, and every property and method passes it
 * to a matching exported function. Integer and bool values cross the boundary as plain ints.
 * Native string results come back as IntPtr and are turned into managed strings by the inherited
 * ckFromUni. disposeUnmanaged, reached directly or from the finalizer, releases the handle once
 * and clears it, so calls made after disposal pass IntPtr.Zero to the native side.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Chilkat
{
	/// <summary>
	/// Actual lower-level objects may be obtained internally from within Chilkat. They may be accessed
	/// by applications by creating a DtObj object that "points to" the lower-level implementation object,
	/// and then examine its properties.
	/// </summary>
	public class DtObj : CkObject
	{
		/// <summary>
		/// Set by both constructors and cleared on the first disposal, so the native release call
		/// runs at most once per wrapper even if disposal is reached again, for example explicitly
		/// and then from the finalizer.
		/// </summary>
		private bool m_needDisposal;
		/// <summary>
		/// Opaque handle to the native object that every import below takes as its first argument.
		/// It is IntPtr.Zero after disposal.
		/// </summary>
		private IntPtr m_pObj;

		/// <summary>
		/// Each import uses CharSet.Unicode and the W-suffixed entry point. String arguments are
		/// marshaled as LPWStr, and string results come back as raw pointers for ckFromUni to read.
		/// </summary>
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDtObjU_CreateW();
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDtObjU_DisposeW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDtObjU_getDayW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDtObjU_putDayW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDtObjU_debugLogFilePathW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDtObjU_putDebugLogFilePathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDtObjU_getHourW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDtObjU_putHourW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDtObjU_lastErrorHtmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDtObjU_lastErrorTextW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDtObjU_lastErrorXmlW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDtObjU_getLastMethodSuccessW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDtObjU_putLastMethodSuccessW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDtObjU_getMinuteW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDtObjU_putMinuteW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDtObjU_getMonthW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDtObjU_putMonthW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDtObjU_getSecondW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDtObjU_putSecondW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDtObjU_getStructTmMonthW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDtObjU_putStructTmMonthW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDtObjU_getStructTmYearW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDtObjU_putStructTmYearW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDtObjU_getUtcW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDtObjU_putUtcW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDtObjU_getVerboseLoggingW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDtObjU_putVerboseLoggingW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDtObjU_versionW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern int CkDtObjU_getYearW(IntPtr pObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDtObjU_putYearW(IntPtr pObj, int newVal);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern void CkDtObjU_DeSerializeW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string serializedDtObj);
		[DllImport("chilkatDnNative", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkDtObjU_serializeW(IntPtr pObj);
		

		/// <summary>
		/// Creates an instance of the DtObj object
		/// </summary>
		public DtObj()
		{
			// The wrapper owns the handle it creates here, which is why m_needDisposal starts
			// true.
			m_pObj = CkDtObjU_CreateW();
			m_needDisposal = true;
		}

		public DtObj(IntPtr p)
		{
			// Adopts a handle created elsewhere and also marks it for disposal, so this wrapper
			// takes over releasing it; the same pointer must not also be released by another
			// owner.
			m_pObj = p;
			m_needDisposal = true;
		}

		protected override void disposeUnmanaged()
		{
			// The flag is cleared and the field zeroed before the native release runs, so a
			// repeated call skips the release instead of freeing the same pointer twice.
			if (m_needDisposal) {
				m_needDisposal = false;
				IntPtr tmp = m_pObj;
				m_pObj = IntPtr.Zero;
				CkDtObjU_DisposeW(tmp);
			}
		}

		~DtObj()
		{
			// The finalizer goes through the same guarded path, so an object already disposed
			// explicitly is not released again here.
			disposeUnmanaged();
		}

		/// <summary>
		/// For internal use.
		/// </summary>
		public IntPtr getImpl()
		{
			// Returns the raw handle without transferring ownership; the pointer stays valid only
			// while this wrapper has not been disposed, and reads as IntPtr.Zero afterwards.
			return m_pObj;
		}


		/// <summary>
		/// For internal use.
		/// </summary>
		public int Day {
			get { return CkDtObjU_getDayW(m_pObj); }
			set { CkDtObjU_putDayW(m_pObj,value); }
		}


		/// <summary>
		/// For internal use.
		/// </summary>
		public string DebugLogFilePath
		{
			// Each read asks the native object again; no copy of the string is cached on the
			// managed side.
			get { return ckFromUni(CkDtObjU_debugLogFilePathW(m_pObj)); }
			set { CkDtObjU_putDebugLogFilePathW(m_pObj,value); }
		}

		/// <summary>
		/// For internal use.
		/// </summary>
		public int Hour {
			get { return CkDtObjU_getHourW(m_pObj); }
			set { CkDtObjU_putHourW(m_pObj,value); }
		}


		/// <summary>
		/// For internal use.
		/// </summary>
		public string LastErrorHtml {
			// The three LastError properties are read-only, with no setter import, and each call
			// fetches the current text from the native object.
			get { return ckFromUni(CkDtObjU_lastErrorHtmlW(m_pObj)); }
		}

		/// <summary>
		/// For internal use.
		/// </summary>
		public string LastErrorText {
			get { return ckFromUni(CkDtObjU_lastErrorTextW(m_pObj)); }
		}

		/// <summary>
		/// For internal use.
		/// </summary>
		public string LastErrorXml {
			get { return ckFromUni(CkDtObjU_lastErrorXmlW(m_pObj)); }
		}

		/// <summary>
		/// For internal use.
		/// </summary>
		public bool LastMethodSuccess {
			// Any nonzero native value reads as true; the setter writes exactly 1 or 0.
			get { return CkDtObjU_getLastMethodSuccessW(m_pObj) != 0; }
			set { CkDtObjU_putLastMethodSuccessW(m_pObj,value ? 1 : 0); }
		}


		/// <summary>
		/// For internal use.
		/// </summary>
		public int Minute {
			get { return CkDtObjU_getMinuteW(m_pObj); }
			set { CkDtObjU_putMinuteW(m_pObj,value); }
		}


		/// <summary>
		/// For internal use.
		/// </summary>
		public int Month {
			get { return CkDtObjU_getMonthW(m_pObj); }
			set { CkDtObjU_putMonthW(m_pObj,value); }
		}


		/// <summary>
		/// For internal use.
		/// </summary>
		public int Second {
			get { return CkDtObjU_getSecondW(m_pObj); }
			set { CkDtObjU_putSecondW(m_pObj,value); }
		}


		/// <summary>
		/// For internal use.
		/// </summary>
		public int StructTmMonth {
			get { return CkDtObjU_getStructTmMonthW(m_pObj); }
			set { CkDtObjU_putStructTmMonthW(m_pObj,value); }
		}


		/// <summary>
		/// For internal use.
		/// </summary>
		public int StructTmYear {
			get { return CkDtObjU_getStructTmYearW(m_pObj); }
			set { CkDtObjU_putStructTmYearW(m_pObj,value); }
		}


		/// <summary>
		/// For internal use.
		/// </summary>
		public bool Utc {
			// Uses the same int-to-bool mapping as LastMethodSuccess: nonzero is true, and writes
			// store 1 or 0.
			get { return CkDtObjU_getUtcW(m_pObj) != 0; }
			set { CkDtObjU_putUtcW(m_pObj,value ? 1 : 0); }
		}


		/// <summary>
		/// For internal use.
		/// </summary>
		public bool VerboseLogging {
			get { return CkDtObjU_getVerboseLoggingW(m_pObj) != 0; }
			set { CkDtObjU_putVerboseLoggingW(m_pObj,value ? 1 : 0); }
		}


		/// <summary>
		/// For internal use.
		/// </summary>
		public string Version {
			// Read-only: only a getter import exists for this value.
			get { return ckFromUni(CkDtObjU_versionW(m_pObj)); }
		}


		/// <summary>
		/// For internal use.
		/// </summary>
		public int Year {
			get { return CkDtObjU_getYearW(m_pObj); }
			set { CkDtObjU_putYearW(m_pObj,value); }
		}

		/// <summary>
		/// For internal use.
		/// </summary>
		public void DeSerialize(string serializedDtObj)
		{
			// The native call returns nothing, so this method gives the caller no success value of
			// its own.
			CkDtObjU_DeSerializeW(m_pObj,serializedDtObj);
		}

		/// <summary>
		/// For internal use.
		/// </summary>
		public string Serialize()
		{
			// The string returned here is the form that DeSerialize takes as its input.
			IntPtr resultStr = CkDtObjU_serializeW(m_pObj);
			return ckFromUni(resultStr);
		}

	}
}
