using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Chilkat
{

	public class CkDateTime : CkObject
	{
		private bool m_needDisposal;

		private IntPtr m_pObj;

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern IntPtr CkDateTimeU_CreateW();
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern void CkDateTimeU_DisposeW(IntPtr objHandle);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern IntPtr CkDateTimeU_debugLogFilePathW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern void CkDateTimeU_putDebugLogFilePathW(IntPtr objHandle, string newVal);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkDateTimeU_getIsDstW(IntPtr objHandle);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern IntPtr CkDateTimeU_lastErrorHtmlW(IntPtr objHandle);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern IntPtr CkDateTimeU_lastErrorTextW(IntPtr objHandle);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern IntPtr CkDateTimeU_lastErrorXmlW(IntPtr objHandle);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkDateTimeU_getLastMethodSuccessW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern void CkDateTimeU_putLastMethodSuccessW(IntPtr objHandle, int newVal);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkDateTimeU_getUtcOffsetW(IntPtr objHandle);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkDateTimeU_getVerboseLoggingW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern void CkDateTimeU_putVerboseLoggingW(IntPtr objHandle, int newVal);

		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern IntPtr CkDateTimeU_versionW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkDateTimeU_AddDaysW(IntPtr objHandle, int numDays);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkDateTimeU_AddSecondsW(IntPtr objHandle, int numSeconds);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern void CkDateTimeU_DeSerializeW(IntPtr objHandle, string serializedDateTime);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkDateTimeU_DiffSecondsW(IntPtr objHandle, IntPtr dateTimeArg);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkDateTimeU_ExpiresWithinW(IntPtr objHandle, int n, string units);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern Int64 CkDateTimeU_GetAsDateTimeTicksW(IntPtr objHandle, int bLocal);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern IntPtr CkDateTimeU_getAsIso8601W(IntPtr objHandle, string formatStr, int bLocal);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern double CkDateTimeU_GetAsOleDateW(IntPtr objHandle, int bLocal);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern IntPtr CkDateTimeU_getAsRfc822W(IntPtr objHandle, int bLocal);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern IntPtr CkDateTimeU_getAsTimestampW(IntPtr objHandle, int bLocal);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern UInt32 CkDateTimeU_GetAsUnixTimeW(IntPtr objHandle, int bLocal);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern Int64 CkDateTimeU_GetAsUnixTime64W(IntPtr objHandle, int bLocal);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern IntPtr CkDateTimeU_getAsUnixTimeStrW(IntPtr objHandle, int bLocal);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern IntPtr CkDateTimeU_GetDtObjW(IntPtr objHandle, int bLocal);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkDateTimeU_LoadTaskResultW(IntPtr objHandle, IntPtr task);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkDateTimeU_OlderThanW(IntPtr objHandle, int n, string units);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern IntPtr CkDateTimeU_serializeW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkDateTimeU_SetFromCurrentSystemTimeW(IntPtr objHandle);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkDateTimeU_SetFromDateTimeTicksW(IntPtr objHandle, int bLocal, Int64 ticks);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkDateTimeU_SetFromDtObjW(IntPtr objHandle, IntPtr dt);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkDateTimeU_SetFromNtpServerW(IntPtr objHandle, string jsonStr);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkDateTimeU_SetFromNtpTimeW(IntPtr objHandle, int ntpSeconds);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkDateTimeU_SetFromOleDateW(IntPtr objHandle, int bLocal, double dt);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkDateTimeU_SetFromRfc822W(IntPtr objHandle, string rfc822Str);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkDateTimeU_SetFromTimestampW(IntPtr objHandle, string timestamp);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkDateTimeU_SetFromUlidW(IntPtr objHandle, int bLocal, string ulid);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkDateTimeU_SetFromUnixTimeW(IntPtr objHandle, int bLocal, UInt32 t);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkDateTimeU_SetFromUnixTime64W(IntPtr objHandle, int bLocal, Int64 t);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern void CkDateTimeU_ToDtObjW(IntPtr objHandle, int bLocal, IntPtr dtObj);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern IntPtr CkDateTimeU_ulidGenerateW(IntPtr objHandle, int bLocal);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkDateTimeU_UlidIncrementW(IntPtr objHandle, IntPtr ulid);
		[DllImport ("chilkatDnNative", CharSet = CharSet.Unicode)]
		static extern int CkDateTimeU_UlidValidateW(IntPtr objHandle, string ulid);

		/// <summary>
		/// Creates an instance of the CkDateTime object
		/// </summary>
		public CkDateTime()
		{
			// The instance owns the native object created here and releases it in
			// disposeUnmanaged.
			m_pObj = CkDateTimeU_CreateW();
			m_needDisposal = true;
		}

		/// <summary>
		/// Wraps an existing native handle and takes ownership of it. The handle will be disposed
		/// with this object, so the caller must not dispose it separately or hand it to a second
		/// owner.
		/// </summary>
		public CkDateTime(IntPtr p)
		{
			m_pObj = p;
			m_needDisposal = true;
		}

		/// <summary>
		/// Releases the native object at most once. The flag is cleared and the handle zeroed
		/// before the native dispose call, so a later call (an explicit dispose followed by the
		/// finalizer) finds the flag false and never frees the same handle twice.
		/// </summary>
		protected override void disposeUnmanaged()
		{
			if (m_needDisposal) {
				m_needDisposal = false;
				// The handle is copied out before the field is reset, because the field must
				// already be IntPtr.Zero when the native call runs while the original value is
				// still needed for it.
				IntPtr tmp = m_pObj;
				m_pObj = IntPtr.Zero;
				CkDateTimeU_DisposeW(tmp);
			}
		}

		/// <summary>
		/// Backstop for instances that were never disposed explicitly. It relies on the guard in
		/// disposeUnmanaged, so it is harmless after an earlier dispose.
		/// </summary>
		~CkDateTime()
		{
			disposeUnmanaged();
		}

		/// <summary>
		/// Exposes the raw native handle for passing to other wrappers' native calls. After
		/// disposal this returns IntPtr.Zero, and the returned value must not outlive this object.
		/// </summary>
		public IntPtr getImpl()
		{
			return m_pObj;
		}

		// property DebugLogFilePath:System.String
		public string DebugLogFilePath {
			get { return ckFromUni(CkDateTimeU_debugLogFilePathW(m_pObj)); }
			set { CkDateTimeU_putDebugLogFilePathW(m_pObj, value); }
		}

		// property IsDst:System.Int32
		public int IsDst {
			// Returned as an int rather than a bool, and passed through unchanged, so callers
			// should compare it to the values that native code uses.
			get { return CkDateTimeU_getIsDstW(m_pObj); }
		}

		// property LastErrorHtml:System.String
		public string LastErrorHtml {
			get { return ckFromUni(CkDateTimeU_lastErrorHtmlW(m_pObj)); }
		}

		// property LastErrorText:System.String
		public string LastErrorText {
			get { return ckFromUni(CkDateTimeU_lastErrorTextW(m_pObj)); }
		}

		// property LastErrorXml:System.String
		public string LastErrorXml {
			get { return ckFromUni(CkDateTimeU_lastErrorXmlW(m_pObj)); }
		}

		// property LastMethodSuccess:System.Boolean
		public bool LastMethodSuccess {
			get { return CkDateTimeU_getLastMethodSuccessW(m_pObj) != 0; }
			// Booleans cross the native boundary as 1 or 0. On the way back, any non-zero value
			// reads as true.
			set { CkDateTimeU_putLastMethodSuccessW(m_pObj, value == true ? 1 : 0); }
		}

		// property UtcOffset:System.Int32
		public int UtcOffset {
			// Read-only here. The value comes from native state and changes only through the
			// setter methods.
			get { return CkDateTimeU_getUtcOffsetW(m_pObj); }
		}

		// property VerboseLogging:System.Boolean
		public bool VerboseLogging {
			get { return CkDateTimeU_getVerboseLoggingW(m_pObj) != 0; }
			set { CkDateTimeU_putVerboseLoggingW(m_pObj, value == true ? 1 : 0); }
		}

		// property Version:System.String
		public string Version {
			get { return ckFromUni(CkDateTimeU_versionW(m_pObj)); }
		}

		/// <summary>
		/// Adds a number of days to the dateTime. (Use a negative number to go backward.)
		/// </summary>
		/// <param name="numDays">
		/// The number of days to add.
		/// </param>
		/// <returns>
		/// Returns true for success, false on failure.
		/// </returns>
		public bool AddDays(int numDays)
		{
			// The native result is an int where non-zero means success. Negative numDays moves
			// backward.
			return CkDateTimeU_AddDaysW(m_pObj, numDays) != 0;
		}

		/// <summary>
		/// Adds a number of seconds to the dateTime. (Use a negative number to go backward.)
		/// </summary>
		/// <param name="numSeconds">
		/// The number of seconds to add.
		/// </param>
		/// <returns>
		/// Returns true for success, false on failure.
		/// </returns>
		public bool AddSeconds(int numSeconds)
		{
			// numSeconds is an int, so a single call shifts by at most about 68 years either way.
			return CkDateTimeU_AddSecondsW(m_pObj, numSeconds) != 0;
		}

		/// <summary>
		/// Lets you restore a CkDateTime from a previously saved XML fragment created
		/// using the Serialize method.
		/// </summary>
		/// <param name="serializedDateTime">
		/// A previously saved call to Serialize.
		/// </param>
		public void DeSerialize(string serializedDateTime)
		{
			// There is no success flag in the return value. After the call, check
			// LastMethodSuccess or LastErrorText to learn whether the XML was accepted.
			CkDateTimeU_DeSerializeW(m_pObj, serializedDateTime);
		}

		/// <summary>
		/// Computes the number of seconds difference between the this and dateTimeArg.
		/// The behavior of the two DateTime objects is shown here:
		/// One Is Local / Other Is Local	Result
		/// True True Computes time1.ToUTC() - time2.ToUTC()
		/// True False Computes time1.ToUTC() - time2
		/// False True Computes time1 - time2.ToUTC()
		/// False False Computes time1 - time2
		/// 
		/// Let's say A = the number of seconds from the 'this' DateTime to Jan 1, 1970 GMT.
		/// Let's say B = the number of seconds from the dateTimeArg DateTime to Jan 1, 1970 GMT.
		/// The function returns A-B.
		/// </summary>
		/// <param name="dateTimeArg">
		/// The second DateTime object to compare against.
		/// </param>
		/// <returns>
		/// Returns the number of seconds difference.
		/// </returns>
		public int DiffSeconds(CkDateTime dateTimeArg)
		{
			// A null argument is passed to native code as IntPtr.Zero rather than throwing here.
			// The result is an int of seconds, so differences beyond about 68 years (2,147,483,647
			// seconds) cannot be represented.
			return CkDateTimeU_DiffSecondsW(m_pObj, (dateTimeArg == null) ? System.IntPtr.Zero : dateTimeArg.getImpl());
		}

		/// <summary>
		/// Checks if the current system time is within N units of this dateTime object's
		/// value. For example, to test if the current time is within +/- 30 minutes of
		/// the date and time represented in the dateTime object, call ExpiresWithin(30,
		/// "minutes"). The units can be "seconds", "minutes", "hours", "days", "weeks",
		/// "months" (30-day months), or "years" (365-day years).
		/// </summary>
		/// <param name="n">
		/// The number of units specifying the period of time before (and after) the
		/// dateTime.
		/// </param>
		/// <param name="units">
		/// The units corresponding to n. Can be "seconds", "minutes", "hours", "days",
		/// "weeks", "months" (30-day months), or "years" (365-day year). The month and
		/// years are fixed at 30-days and 365-days respectively.
		/// </param>
		/// <returns>
		/// Returns true if the current time is within +/- units of the dateTime object's
		/// date/time.
		/// </returns>
		public bool ExpiresWithin(int n, string units)
		{
			// With fixed-length units, months are 30 days and years 365. For example,
			// ExpiresWithin(2, "months") covers 2 * 30 * 86,400 = 5,184,000 seconds on each side
			// of the stored time.
			return CkDateTimeU_ExpiresWithinW(m_pObj, n, units) != 0;
		}

		/// <summary>
		/// Returns the DateTime.Ticks value as a 64-bit integer.
		/// 
		/// Alternatively, if you don't need to convert the Ticks value exactly, you
		/// may also use GetAsUnixTime64 or GetAsUnixTime. (These return 64-bit and 32-bit
		/// integer Unix time in seconds, respectively).
		/// </summary>
		/// <param name="bLocal">
		/// True if the value should be expressed in local time, false if in GMT.
		/// </param>
		/// <returns>
		/// Returns the Ticks value as a 64-bit integer.
		/// </returns>
		public Int64 GetAsDateTimeTicks(bool bLocal)
		{
			// Ticks are 100-nanosecond intervals since 0001-01-01, as in .NET DateTime.Ticks. The
			// Unix epoch, 1970-01-01 00:00:00, is 621,355,968,000,000,000 ticks, and one second is
			// 10,000,000 ticks.
			return CkDateTimeU_GetAsDateTimeTicksW(m_pObj, (bLocal == true) ? 1 : 0);
		}

		/// <summary>
		/// Get the current value as a date/time string formatted in ISO 8601 format. The
		/// format is specified in the formatStr argument.
		/// </summary>
		/// <param name="formatStr">
		/// The format string.
		/// </param>
		/// <param name="bLocal">
		/// If true, then the date/time will be displayed using the local system timezone.
		/// If false, then the date/time will be converted to UTC (previously named GMT)
		/// before converting to a string.
		/// </param>
		/// <returns>
		/// Returns an ISO 8601 string on success and an empty string on failure.
		/// </returns>
		public string GetAsIso8601(string formatStr, bool bLocal)
		{
			// An empty result signals failure, so callers should test for it before parsing the
			// returned text.
			IntPtr ptr = CkDateTimeU_getAsIso8601W(m_pObj, formatStr, (bLocal == true) ? 1 : 0);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Gets the DateTime as a OLE date.
		/// </summary>
		/// <param name="bLocal">
		/// True if the value should be expressed in local time, false if in GMT.
		/// </param>
		/// <returns>
		/// Returns the OLE date representation of a date.
		/// </returns>
		public double GetAsOleDate(bool bLocal)
		{
			// An OLE date counts days since 1899-12-30, and the fraction is the time of day. For
			// example, 1.5 is noon on 1899-12-31 and 25569.0 is 1970-01-01 00:00.
			return CkDateTimeU_GetAsOleDateW(m_pObj, (bLocal == true) ? 1 : 0);
		}

		/// <summary>
		/// Get the current value as an RFC 822 formatted date/time string as specified in
		/// section 5.1 of RFC 822. Example: "Tue, 26 Feb 2008 10:43:50 GMT".
		/// </summary>
		/// <param name="bLocal">
		/// If true, then the date/time will be displayed using the local system timezone.
		/// If false, then the date/time will be converted to UTC (previously named GMT)
		/// before converting to a string.
		/// </param>
		/// <returns>
		/// Returns an RFC 822 formatted string (also known as a GMT date/time string) on
		/// success and an empty string on failure.
		/// </returns>
		public string GetAsRfc822(bool bLocal)
		{
			// With bLocal false, the text ends in "GMT", as in the example above; with bLocal
			// true, the local zone is used.
			IntPtr ptr = CkDateTimeU_getAsRfc822W(m_pObj, (bLocal == true) ? 1 : 0);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Gets the DateTime as an ISO 8601 timestamp, suitable for inclusion in a SOAP
		/// message.
		/// </summary>
		/// <param name="bLocal">
		/// If true, then the date/time will be displayed using the local system timezone.
		/// If false, then the date/time will be converted to UTC (previously named GMT) before
		/// converting to a string.
		/// </param>
		/// <returns>
		/// Returns the timestamp on success and an empty string on failure.
		/// </returns>
		public string GetAsTimestamp(bool bLocal)
		{
			IntPtr ptr = CkDateTimeU_getAsTimestampW(m_pObj, (bLocal == true) ? 1 : 0);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Returns the date/time as the number of seconds from Jan 1, 1970.
		/// </summary>
		/// <param name="bLocal">
		/// If false, the date/time is interpreted in UTC. If true, the date/time is
		/// interpreted in local time and the resulting seconds since Jan 1, 1970 is
		/// adjusted for local time.
		/// </param>
		/// <returns>
		/// Returns the number of seconds since Jan 1, 1970.
		/// </returns>
		public UInt32 GetAsUnixTime(bool bLocal)
		{
			// The result is unsigned 32-bit, so it covers 1970 through early 2106 (4,294,967,295
			// seconds). Use GetAsUnixTime64 where a wider range is needed.
			return CkDateTimeU_GetAsUnixTimeW(m_pObj, (bLocal == true) ? 1 : 0);
		}

		/// <summary>
		/// Returns the date/time as the number of seconds from Jan 1, 1970.
		/// </summary>
		/// <param name="bLocal">
		/// If false, the date/time is interpreted in UTC. If true, the date/time is
		/// interpreted in local time and the resulting seconds since Jan 1, 1970 is
		/// adjusted for local time.
		/// </param>
		/// <returns>
		/// Returns the number of seconds since Jan 1, 1970.
		/// </returns>
		public Int64 GetAsUnixTime64(bool bLocal)
		{
			// A signed 64-bit count of seconds, so dates before 1970 are negative values rather
			// than wrapping.
			return CkDateTimeU_GetAsUnixTime64W(m_pObj, (bLocal == true) ? 1 : 0);
		}

		/// <summary>
		/// Get the current value as a date/time string formatted as a Unix style timestamp.
		/// Examples: "Tue Aug 19 09:10:41 2008", "Tue Aug 19 15:10:41 2008 +0000".
		/// </summary>
		/// <param name="bLocal">
		/// If true, then the date/time will be displayed using the local system timezone.
		/// If false, then the date/time will be converted to UTC (previously named GMT)
		/// before converting to a string.
		/// </param>
		/// <returns>
		/// Return the Unix style timestamp on success and an empty string on failure.
		/// </returns>
		public string GetAsUnixTimeStr(bool bLocal)
		{
			IntPtr ptr = CkDateTimeU_getAsUnixTimeStrW(m_pObj, (bLocal == true) ? 1 : 0);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Get the DateTime object as a Chilkat DtObj object. A Chilkat DtObj is a
		/// date/time object that exposes the individual date and time parts, for users
		/// of programming languages that do not naturally support the .NET DateTime type.
		/// </summary>
		/// <param name="bLocal">
		/// True if the value should be expressed in local time, false if in GMT.
		/// </param>
		/// <returns>
		/// Returns an instance of a Chilkat DtObj object if successful, otherwise null.
		/// </returns>
		public DtObj GetDtObj(bool bLocal)
		{
			IntPtr ptr = CkDateTimeU_GetDtObjW(m_pObj, (bLocal == true) ? 1 : 0);
			// A zero handle from native code means failure and maps to null. A non-zero handle is
			// wrapped by the DtObj(IntPtr) constructor, which then owns it.
			return (ptr == IntPtr.Zero) ? null : new DtObj(ptr);
		}

		/// <summary>
		/// Used internally by asynchronous method calls.
		/// </summary>
		/// <param name="task">
		/// An asynchronous task object describing a method invocation.
		/// </param>
		/// <returns>
		/// Returns true for success, false for failure.
		/// </returns>
		public bool LoadTaskResult(Task task)
		{
			// A null task is forwarded as IntPtr.Zero, and the outcome depends on how the native
			// side handles a zero handle.
			return CkDateTimeU_LoadTaskResultW(m_pObj, (task == null) ? System.IntPtr.Zero : task.getImpl()) != 0;
		}

		/// <summary>
		/// Checks if the current system time is more than N units of this dateTime
		/// objects's value. For example, to test if the current time is 30 minutes later
		/// than the dateTime, call OlderThan(30, "minutes"). The units can be "seconds",
		/// "minutes", "hours", "days", "weeks", "months" (30-day months), or "years"
		/// (365-day years).
		/// </summary>
		/// <param name="n">
		/// The number of units specifying the period of time after the dateTime.
		/// </param>
		/// <param name="units">
		/// The units corresponding to n. Can be "seconds", "minutes", "hours", "days",
		/// "weeks", "months" (30-day months), or "years" (365-day year). The month and
		/// years are fixed at 30-days and 365-days respectively.
		/// </param>
		/// <returns>
		/// Returns true if the current time is more than units after the dateTime.
		/// </returns>
		public bool OlderThan(int n, string units)
		{
			// Uses the same fixed unit lengths as ExpiresWithin, but only looks forward.
			// OlderThan(1, "days") is true once the current time is more than 86,400 seconds after
			// the stored time.
			return CkDateTimeU_OlderThanW(m_pObj, n, units) != 0;
		}

		/// <summary>
		/// Returns an XML fragment representing this DateTime. The XML fragment may be
		/// later restored into the same, or different, CkDateTime object using the
		/// DeSerialize method.
		/// </summary>
		/// <returns>
		/// Returns an XML fragment representing this DateTime or empty string on failure.
		/// </returns>
		public string Serialize()
		{
			// The output is the input format that DeSerialize expects. An empty string means
			// failure, so it should not be stored as a valid serialized value.
			IntPtr ptr = CkDateTimeU_serializeW(m_pObj);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Sets to the current local system date/time.
		/// </summary>
		/// <returns>
		/// Returns true for success, or false on failure.
		/// </returns>
		public bool SetFromCurrentSystemTime()
		{
			// Sets the stored value to the current local system time; later getters convert it to
			// UTC or local according to their bLocal argument.
			return CkDateTimeU_SetFromCurrentSystemTimeW(m_pObj) != 0;
		}

		/// <summary>
		/// Sets the DateTime from a ticks value. (As in C# DateTime.Ticks).
		/// </summary>
		/// <param name="bLocal">
		/// True if the DateTime should be set from local time, false if from GMT.
		/// </param>
		/// <param name="ticks">
		/// The C# DateTime.Ticks value.
		/// </param>
		/// <returns>
		/// Returns true for success or false on failure.
		/// </returns>
		public bool SetFromDateTimeTicks(bool bLocal, Int64 ticks)
		{
			// The tick value uses the same scale as GetAsDateTimeTicks. With bLocal false, the
			// value 621,355,968,000,000,000 sets the time to the Unix epoch in UTC.
			return CkDateTimeU_SetFromDateTimeTicksW(m_pObj, (bLocal == true) ? 1 : 0, ticks) != 0;
		}

		/// <summary>
		/// Sets the DateTime from a Chilkat DtObj object. A Chilkat DtObj is a
		/// date/time object that exposes the individual date and time parts, for users
		/// of programming languages that do not naturally support the .NET DateTime type.
		/// </summary>
		/// <param name="dt">
		/// Specifies the date to be retrieved from a Chilkat DtObj
		/// </param>
		/// <returns>
		/// Returns true for success or false on failure.
		/// </returns>
		public bool SetFromDtObj(DtObj dt)
		{
			// A null DtObj is forwarded as IntPtr.Zero; no managed check is made here.
			return CkDateTimeU_SetFromDtObjW(m_pObj, (dt == null) ? System.IntPtr.Zero : dt.getImpl()) != 0;
		}

		/// <summary>
		/// Sets the DateTime to the time obtained from an Network Time Protocol (NTP)
		/// server.
		/// </summary>
		/// <param name="jsonStr">
		/// The location of the NTP server and options that determine exactly how the time
		/// is computed.
		/// </param>
		/// <returns>
		/// Returns true for success, false for failure.
		/// </returns>
		public bool SetFromNtpServer(string jsonStr)
		{
			// The NTP server and its options are passed as a JSON string. Whether the network is
			// contacted, and how failures are reported, is decided natively; the result is only
			// visible through the returned flag and the error properties.
			return CkDateTimeU_SetFromNtpServerW(m_pObj, jsonStr) != 0;
		}

		/// <summary>
		/// Sets the DateTime from a time received from an NTP server.
		/// </summary>
		/// <param name="ntpSeconds">
		/// Specifies the number of seconds since January 1, 1900. (Thus, ntpSeconds =
		/// 2208988800 + tseconds, where tseconds is the number of seconds since
		/// January 1, 1970.)
		/// </param>
		/// <returns>
		/// Returns true for success or false on failure.
		/// </returns>
		public bool SetFromNtpTime(int ntpSeconds)
		{
			// The argument is a signed int of seconds since 1900. The Unix epoch alone is
			// 2,208,988,800 NTP seconds, which is above Int32.MaxValue (2,147,483,647).
			return CkDateTimeU_SetFromNtpTimeW(m_pObj, ntpSeconds) != 0;
		}

		/// <summary>
		/// You may want to use SetFromDtObj instead of this method.
		/// 
		/// Sets the date/time from an OLE DATE value.
		/// </summary>
		/// <param name="bLocal">
		/// True if the DateTime should be set from local time, false if from GMT.
		/// </param>
		/// <param name="dt">
		/// The OLE DATE value.
		/// </param>
		/// <returns>
		/// Returns true for success or false on failure.
		/// </returns>
		public bool SetFromOleDate(bool bLocal, double dt)
		{
			// Takes the same day-based scale as GetAsOleDate, and bLocal decides whether that
			// value is read as local time or UTC.
			return CkDateTimeU_SetFromOleDateW(m_pObj, (bLocal == true) ? 1 : 0, dt) != 0;
		}

		/// <summary>
		/// Set the date/time from an RFC 822 formatted date/time string as specified in
		/// section 5.1 of RFC 822. Example: "Tue, 26 Feb 2008 10:43:50 GMT". Timezones
		/// representations may be expressed in 5 ways:
		/// 1) UTC, GMT, EST, EDT, CST, CDT, MST, MDT, PST, PDT
		/// 2) (+&#124;-)HHMM
		/// 3) (+&#124;-)H:MM
		/// 4) (+&#124;-)HH:MM
		/// 5) (+&#124;-)HH
		/// </summary>
		/// <param name="rfc822Str">
		/// The RFC 822 date/time string.
		/// </param>
		/// <returns>
		/// Returns true for success, or false on failure.
		/// </returns>
		public bool SetFromRfc822(string rfc822Str)
		{
			// Offsets may be written as named zones or numeric forms, so "+0530", "+5:30" and
			// "+05:30" are all listed as accepted input.
			return CkDateTimeU_SetFromRfc822W(m_pObj, rfc822Str) != 0;
		}

		/// <summary>
		/// Sets the date/time according to the ISO8601/RFC 3339 timestamp string. An
		/// optional timezone offset may follow in one of 4 possible formats:
		/// 
		/// (+&#124;-)HH:MM
		/// (+&#124;-)H:MM
		/// (+&#124;-)HHMM
		/// (+&#124;-)HH
		/// 
		/// 
		/// Examples: 2006-10-16T02:54:03+05:30
		/// 2005-09-15T21:30:00-08:00
		/// 
		/// The timezone portion is optional. If it is not specified, then the time is
		/// assumed to be in UTC (previously named GMT).
		/// </summary>
		/// <param name="timestamp">
		/// An ISO8601/RFC 3339 timestamp string.
		/// </param>
		/// <returns>
		/// Returns true on success, false on failure.
		/// </returns>
		public bool SetFromTimestamp(string timestamp)
		{
			// A timestamp with no offset is taken as UTC, not local time. For example,
			// "2005-09-15T21:30:00" and "2005-09-15T21:30:00+00:00" set the same instant.
			return CkDateTimeU_SetFromTimestampW(m_pObj, timestamp) != 0;
		}

		/// <summary>
		/// Sets the time from a Universally Unique Lexicographically Sortable Identifier
		/// (ULID).
		/// </summary>
		/// <param name="bLocal">
		/// True if the DateTime should be set from local time, false if from GMT.
		/// </param>
		/// <param name="ulid">
		/// The 26-character Crockford Base32 representation of the ULID.
		/// </param>
		/// <returns>
		/// Returns true for success or false on failure.
		/// </returns>
		public bool SetFromUlid(bool bLocal, string ulid)
		{
			// A ULID is 26 Crockford Base32 characters. The first 10 encode a 48-bit millisecond
			// timestamp and the rest are 80 bits of randomness, so only the leading part
			// determines the time that is set.
			return CkDateTimeU_SetFromUlidW(m_pObj, (bLocal == true) ? 1 : 0, ulid) != 0;
		}

		/// <summary>
		/// Sets the DateTime from a Unix time value which is the number of seconds
		/// since January 1, 1970.
		/// </summary>
		/// <param name="bLocal">
		/// True if the DateTime should be set from local time, false if from GMT.
		/// </param>
		/// <param name="t">
		/// Specifies the number of seconds since January 1, 1970 that we want to set the
		/// date/time from.
		/// </param>
		/// <returns>
		/// Returns true for success or false on failure.
		/// </returns>
		public bool SetFromUnixTime(bool bLocal, UInt32 t)
		{
			// t is unsigned, so this overload cannot express times before 1970. SetFromUnixTime64
			// takes a signed value.
			return CkDateTimeU_SetFromUnixTimeW(m_pObj, (bLocal == true) ? 1 : 0, t) != 0;
		}

		/// <summary>
		/// Sets the DateTime from a Unix time value which is the number of seconds
		/// since January 1, 1970.
		/// </summary>
		/// <param name="bLocal">
		/// True if the DateTime should be set from local time, false if from GMT.
		/// </param>
		/// <param name="t">
		/// Specifies the number of seconds since January 1, 1970 that we want to set the
		/// date/time from.
		/// </param>
		/// <returns>
		/// Returns true for success or false on failure.
		/// </returns>
		public bool SetFromUnixTime64(bool bLocal, Int64 t)
		{
			return CkDateTimeU_SetFromUnixTime64W(m_pObj, (bLocal == true) ? 1 : 0, t) != 0;
		}

		/// <summary>
		/// Sets the fields of a DtObj.
		/// </summary>
		/// <param name="bLocal">
		/// True if the fields should be set in local time, false if in GMT.
		/// </param>
		/// <param name="dtObj">
		/// Specifies the DtObj that will be set.
		/// </param>
		public void ToDtObj(bool bLocal, DtObj dtObj)
		{
			// The fields are written into the caller's DtObj through its native handle, so dtObj
			// must stay undisposed during the call. A null dtObj is forwarded as IntPtr.Zero.
			CkDateTimeU_ToDtObjW(m_pObj, (bLocal == true) ? 1 : 0, (dtObj == null) ? System.IntPtr.Zero : dtObj.getImpl());
		}

		/// <summary>
		/// Generate a Universally Unique Lexicographically Sortable Identifier (ULID) from
		/// the current DateTime.
		/// </summary>
		/// <param name="bLocal">
		/// True if the DateTime should be generated from local time, false if from GMT.
		/// </param>
		/// <returns>
		/// Returns the 26-character Crockford Base32 ULID string, or an empty string on
		/// failure.
		/// </returns>
		public string UlidGenerate(bool bLocal)
		{
			// Two calls within the same millisecond share the timestamp prefix. UlidIncrement is
			// the documented way to keep successive values unique and in sort order.
			IntPtr ptr = CkDateTimeU_ulidGenerateW(m_pObj, (bLocal == true) ? 1 : 0);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Increments the ULID by one bit. This method is meant to be used such that
		/// successive calls to UlidGenerate, using the same DateTime object, can
		/// generate ULIDs even within the same millisecond. Thus, the UlidIncrement method
		/// ensures that successive calls to UlidGenerate will each return a unique ULID
		/// that's still properly sortable.
		/// </summary>
		/// <param name="ulid">
		/// A 26-character Crockford Base32 ULID string.
		/// </param>
		/// <returns>
		/// Returns true on success, false on failure.
		/// </returns>
		public bool UlidIncrement(StringBuilder ulid)
		{
			// Only the native handle of ulid is passed, so any change is made to that object's
			// native state rather than to a managed copy.
			return CkDateTimeU_UlidIncrementW(m_pObj, (ulid == null) ? System.IntPtr.Zero : ulid.getImpl()) != 0;
		}

		/// <summary>
		/// Checks a ULID to determine if it is syntactically a valid ULID. This method
		/// does not check if the contents actually represent a valid timestamp or random
		/// component. It simply checks that the contents are syntactically valid according
		/// to the ULID specification.
		/// </summary>
		/// <param name="ulid">
		/// The ULID to be validated.
		/// </param>
		/// <returns>
		/// Returns true if the ULID is syntactically valid, otherwise returns false.
		/// </returns>
		public bool UlidValidate(string ulid)
		{
			// Only the syntax is checked here, so a string that passes may still decode to an
			// unexpected time in SetFromUlid.
			return CkDateTimeU_UlidValidateW(m_pObj, ulid) != 0;
		}
	}
}
