namespace Chilkat {
	using System;
	using System.Runtime.InteropServices;
	using System.Text;

	/// <summary>
	/// Managed wrapper around one native cache object. Every member forwards to that object through
	/// m_pObj, so the instance must not be used after disposeUnmanaged has run.
	/// </summary>
	public class Cache : Chilkat.CkObject
	{

		/// <summary>
		/// All entry points in this file use UTF-16 strings (CharSet.Unicode with LPWStr). Native
		/// functions that return text return a pointer, and ckFromUni converts it into a managed
		/// string.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_CreateW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCacheU_CreateW();

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_DisposeW", CharSet = CharSet.Unicode)]
		private static extern void CkCacheU_DisposeW(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_debugLogFilePathW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCacheU_debugLogFilePathW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_putDebugLogFilePathW", CharSet= CharSet.Unicode)]
		private static extern void CkCacheU_putDebugLogFilePathW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string newVal);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_lastErrorHtmlW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCacheU_lastErrorHtmlW(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_lastErrorTextW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCacheU_lastErrorTextW(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_lastErrorXmlW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCacheU_lastErrorXmlW(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_lastEtagFetchedW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCacheU_lastEtagFetchedW(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_lastExpirationFetchedStrW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCacheU_lastExpirationFetchedStrW(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_getLastHitExpiredW", CharSet= CharSet.Unicode)]
		private static extern int CkCacheU_getLastHitExpiredW(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_lastKeyFetchedW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCacheU_lastKeyFetchedW(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_getLastMethodSuccessW", CharSet= CharSet.Unicode)]
		private static extern int CkCacheU_getLastMethodSuccessW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_putLastMethodSuccessW", CharSet= CharSet.Unicode)]
		private static extern void CkCacheU_putLastMethodSuccessW(IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_getLevelW", CharSet= CharSet.Unicode)]
		private static extern int CkCacheU_getLevelW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_putLevelW", CharSet= CharSet.Unicode)]
		private static extern void CkCacheU_putLevelW(IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_getNumRootsW", CharSet= CharSet.Unicode)]
		private static extern int CkCacheU_getNumRootsW(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_getVerboseLoggingW", CharSet= CharSet.Unicode)]
		private static extern int CkCacheU_getVerboseLoggingW(IntPtr pObj);
		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_putVerboseLoggingW", CharSet= CharSet.Unicode)]
		private static extern void CkCacheU_putVerboseLoggingW(IntPtr pObj, int newVal);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_versionW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCacheU_versionW(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_AddRootW", CharSet = CharSet.Unicode)]
		private static extern void CkCacheU_AddRootW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string path);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_DeleteAllW", CharSet= CharSet.Unicode)]
		private static extern int CkCacheU_DeleteAllW(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_DeleteAllExpiredW", CharSet= CharSet.Unicode)]
		private static extern int CkCacheU_DeleteAllExpiredW(IntPtr pObj);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_DeleteFromCacheW", CharSet= CharSet.Unicode)]
		private static extern int CkCacheU_DeleteFromCacheW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string key);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_DeleteOlderDtW", CharSet= CharSet.Unicode)]
		private static extern int CkCacheU_DeleteOlderDtW(IntPtr pObj, IntPtr dateTime);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_DeleteOlderStrW", CharSet= CharSet.Unicode)]
		private static extern int CkCacheU_DeleteOlderStrW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string dateTimeStr);

		/// <summary>
		/// The BinData and StringBuilder arguments are passed as the native handles of those
		/// objects. The native side fills in that object instead of returning new data.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_FetchBdW", CharSet= CharSet.Unicode)]
		private static extern int CkCacheU_FetchBdW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] String key, IntPtr bd);

		/// <summary>
		/// pRetVal must be a byte-data buffer made by newCkByteData. The native side writes the
		/// item bytes into it.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_FetchFromCacheW", CharSet= CharSet.Unicode)]
		private static extern int CkCacheU_FetchFromCacheW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] String key, IntPtr pRetVal);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_FetchSbW", CharSet= CharSet.Unicode)]
		private static extern int CkCacheU_FetchSbW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string key, IntPtr sb);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_fetchTextW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCacheU_fetchTextW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string key);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_getEtagW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCacheU_getEtagW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string key);

		/// <summary>
		/// Unlike the string getters, this returns a handle to a native date/time object, not a
		/// string pointer. A zero handle means there is no result.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_GetExpirationDtW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCacheU_GetExpirationDtW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string key);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_getExpirationStrW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCacheU_getExpirationStrW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string url);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_getFilenameW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCacheU_getFilenameW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string key);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_getRootW", CharSet = CharSet.Unicode)]
		private static extern IntPtr CkCacheU_getRootW(IntPtr pObj, int index);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_IsCachedW", CharSet= CharSet.Unicode)]
		private static extern int CkCacheU_IsCachedW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string key);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_SaveBdW", CharSet= CharSet.Unicode)]
		private static extern int CkCacheU_SaveBdW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string key, [MarshalAs(UnmanagedType.LPWStr)] string expiration, [MarshalAs(UnmanagedType.LPWStr)] string etag, IntPtr bd);

		/// <summary>
		/// A null CkDateTime reaches the native side as a zero handle. The same applies to every
		/// other IntPtr object argument.
		/// </summary>
		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_SaveTextDtW", CharSet= CharSet.Unicode)]
		private static extern int CkCacheU_SaveTextDtW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string key, IntPtr expireDateTime, [MarshalAs(UnmanagedType.LPWStr)] string eTag, [MarshalAs(UnmanagedType.LPWStr)] string itemTextData);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_SaveTextNoExpireW", CharSet= CharSet.Unicode)]
		private static extern int CkCacheU_SaveTextNoExpireW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string key, [MarshalAs(UnmanagedType.LPWStr)] string eTag, [MarshalAs(UnmanagedType.LPWStr)] string itemTextData);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_SaveTextStrW", CharSet= CharSet.Unicode)]
		private static extern int CkCacheU_SaveTextStrW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string key, [MarshalAs(UnmanagedType.LPWStr)] string expireDateTime, [MarshalAs(UnmanagedType.LPWStr)] string eTag, [MarshalAs(UnmanagedType.LPWStr)] string itemTextData);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_SaveToCacheDtW", CharSet= CharSet.Unicode)]
		private static extern int CkCacheU_SaveToCacheDtW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] String key, IntPtr expireDateTime, [MarshalAs(UnmanagedType.LPWStr)] string eTag, IntPtr itemData);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_SaveToCacheNoExpireW", CharSet= CharSet.Unicode)]
		private static extern int CkCacheU_SaveToCacheNoExpireW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string key, [MarshalAs(UnmanagedType.LPWStr)] string eTag, IntPtr itemData);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_SaveToCacheStrW", CharSet= CharSet.Unicode)]
		private static extern int CkCacheU_SaveToCacheStrW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] String key, [MarshalAs(UnmanagedType.LPWStr)] string expireDateTime, [MarshalAs(UnmanagedType.LPWStr)] string eTag, IntPtr itemData);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_UpdateExpirationDtW", CharSet= CharSet.Unicode)]
		private static extern int CkCacheU_UpdateExpirationDtW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string key, IntPtr expireDateTime);

		[DllImport("chilkatDnNative", EntryPoint="CkCacheU_UpdateExpirationStrW", CharSet= CharSet.Unicode)]
		private static extern int CkCacheU_UpdateExpirationStrW(IntPtr pObj, [MarshalAs(UnmanagedType.LPWStr)] string key, [MarshalAs(UnmanagedType.LPWStr)] string expireDateTime);



		//  Constructors

		/// <summary>
		/// Creates an instance of the Cache object.
		/// </summary>
		public Cache()
		{
			// The instance creates this native object itself, so it owns it and must free it
			// exactly once.
			m_pObj = CkCacheU_CreateW();
			m_needDisposal = true;
		}

		/// <summary>
		/// Wraps a native handle made elsewhere. Because m_needDisposal is set to true, this
		/// wrapper takes ownership and frees the handle when disposed or finalized. No other owner
		/// may free it as well.
		/// </summary>
		public Cache(System.IntPtr pObj)
		{
			m_pObj = pObj;
			m_needDisposal = true;
		}

		/// <summary>
		/// True while the native handle still has to be freed. It is cleared before the free so
		/// that a second disposal does nothing.
		/// </summary>
		private bool m_needDisposal;

				/// <summary>
				/// Becomes IntPtr.Zero after disposal. Any later call then passes a zero handle to
				/// the native library.
				/// </summary>
				private System.IntPtr m_pObj;

		/// <summary>
		/// Internal method. Should not be called.
		/// </summary>
		/// <returns>A pointer to the unmanaged Chilkat implementation.</returns>
				///
		public System.IntPtr getImpl()
		{
			return m_pObj;
		}

		protected override void disposeUnmanaged()
		{
			// The flag is cleared and the field zeroed before the native free. If disposal runs
			// again, for example from the finalizer after an explicit dispose, the same handle is
			// never freed twice.
			if (m_needDisposal) {
				m_needDisposal = false;
				// The handle is copied out first, so m_pObj is already zero when the native object
				// goes away.
				System.IntPtr tmp = m_pObj;
				m_pObj = System.IntPtr.Zero;
				CkCacheU_DisposeW(tmp);
			}
		}

		~Cache()
		{
			// Runs only as a fallback when the object was not disposed explicitly. The flag check
			// in disposeUnmanaged keeps this from repeating an earlier free.
			this.disposeUnmanaged();
		}



				/// <summary>
		/// This includes all method calls up to and including a call to AddRoot or IsCached
		/// (methods that initialize a cache). If other methods are called that would create/modify
		/// cache files prior to the initializing method, they will be logged..
		/// </summary>
		public string DebugLogFilePath {
			// Returns the path currently set on the native object. Setting it passes the managed
			// string as UTF-16.
			get {
				IntPtr ptr = CkCacheU_debugLogFilePathW(m_pObj);
				return ckFromUni(ptr);
			}
			set {
				CkCacheU_putDebugLogFilePathW(m_pObj, value);
			}
		}

		/// <summary>
		/// The HTML representation of the last error that occurred.
		/// </summary>
		public string LastErrorHtml {
			get {
				IntPtr ptr = CkCacheU_lastErrorHtmlW(m_pObj);
				return ckFromUni(ptr);
			}
		}

		/// <summary>
		/// The plain-text contents of the last error log.
		/// </summary>
		public string LastErrorText {
			get {
				IntPtr ptr = CkCacheU_lastErrorTextW(m_pObj);
				return ckFromUni(ptr);
			}
		}

		/// <summary>
		/// The XML representation of the last error that occurred.
		/// </summary>
		public string LastErrorXml {
			get {
				IntPtr ptr = CkCacheU_lastErrorXmlW(m_pObj);
				return ckFromUni(ptr);
			}
		}

		/// <summary>
		/// Contains the Etag from the cache item after calling any of the fetch methods.
		///
		/// Note: This property is deprecated because some of the fetch methods don't update
		/// this property. Use Cache.GetEtag instead.
		///
		/// (At some point in the distant past, it appears that this property was copied in
		/// some of the non-deprecated methods, but this is mistake-prone. (E.g. Methods FetchSb and FetchBd update it, but
		/// FetchText and FetchFromCache do not.) Therefore, use the GetEtag directly when in doubt).
		/// </summary>
		public string LastEtagFetched {
			get {
				IntPtr ptr = CkCacheU_lastEtagFetchedW(m_pObj);
				return ckFromUni(ptr);
			}
		}

		/// <summary>
		/// Contains the expiration date string from the cache item after calling any of
		/// the fetch methods.
		///
		/// Note: This property is deprecated because some of the fetch methods don't update
		/// this property. Use GetExpirationDt or GetExpirationStr instead.
		/// </summary>
		public string LastExpirationFetchedStr {
			get {
				IntPtr ptr = CkCacheU_lastExpirationFetchedStrW(m_pObj);
				return ckFromUni(ptr);
			}
		}

		/// <summary>
		/// After calling any of the fetch methods, this property is set to true if the item
		/// was previously cached, but was expired.
		/// </summary>
		public bool LastHitExpired {
			get {
				// The native side reports flags as int. Any nonzero value counts as true.
				return (CkCacheU_getLastHitExpiredW(m_pObj) != 0);
			}
		}

		/// <summary>
		/// Contains the key that was last fetched..
		/// </summary>
		public string LastKeyFetched {
			get {
				IntPtr ptr = CkCacheU_lastKeyFetchedW(m_pObj);
				return ckFromUni(ptr);
			}
		}

		/// <summary>
		/// This property is set to TRUE after calling a method that successfully completes.
		/// It is set to FALSE when a method fails.
		///
		/// For example, you can call SaveTextStr to save an item to the cache, and then check the LastMethodSuccess
		/// property to see if it succeeded. If not, call LastErrorText to get the error information.
		/// </summary>
		public bool LastMethodSuccess {
			get {
				return (CkCacheU_getLastMethodSuccessW(m_pObj) != 0);
			}
			set {
				// The bool is stored natively as 1 or 0.
				CkCacheU_putLastMethodSuccessW(m_pObj, value ? 1 : 0);
			}
		}

		/// <summary>
		/// A cache manages a set of top-level root directories. The cached hierarchical
		/// structure is determined by the Level property.  If the Level is 0, the cached
		/// files are all stored directly within the top-level root directory. If the Level
		/// is 1, the cached files are distributed among a set of 16 directories within the
		/// top-level root. For a level 2, the top-level root contains 256 sub-directories,
		/// and the cached files are distributed across the sub directory structure.  The
		/// maximum recommended level is 2. The default Level is 0.
		/// </summary>
		public int Level {
			get {
				// The value is forwarded as is, with no range check on this side.
				return CkCacheU_getLevelW(m_pObj);
			}
			set {
				CkCacheU_putLevelW(m_pObj, value);
			}
		}

		/// <summary>
		/// Contains the number of root directories in the AddRoot list.
		/// </summary>
		public int NumRoots {
			get {
				return CkCacheU_getNumRootsW(m_pObj);
			}
		}

		/// <summary>
		/// Contains the verbose logging setting. The default value is false.
		/// </summary>
		public bool VerboseLogging {
			get {
				return (CkCacheU_getVerboseLoggingW(m_pObj) != 0);
			}
			set {
				CkCacheU_putVerboseLoggingW(m_pObj, value ? 1 : 0);
			}
		}

		/// <summary>
		/// Version of the component/library, such as "9.5.0.93"
		/// </summary>
		public string Version {
			get {
				IntPtr ptr = CkCacheU_versionW(m_pObj);
				return ckFromUni(ptr);
			}
		}

		/// <summary>
		/// Adds a new root (top-level) cache directory.
		/// </summary>
		public void AddRoot(string path) {
			// Has no return value. Whether adding the root succeeded has to be read from
			// LastMethodSuccess or LastErrorText.
			CkCacheU_AddRootW(m_pObj,path);
		}

		/// <summary>
		/// Deletes all items in the cache.
		/// </summary>
		/// <returns>The number of items deleted.</returns>
		public int DeleteAll() {
			// The count comes straight from the native library and is not checked here.
			return CkCacheU_DeleteAllW(m_pObj);
		}

		/// <summary>
		/// Deletes all expired items in the cache.
		/// </summary>
		/// <returns>The number of items deleted.</returns>
		public int DeleteAllExpired() {
			return CkCacheU_DeleteAllExpiredW(m_pObj);
		}

		/// <summary>
		/// Deletes an item from the cache, given the key.
		/// </summary>
		/// <returns>True if successful.</returns>
		public bool DeleteFromCache(string key) {
			// A nonzero native result becomes true. The same mapping applies to every
			// bool-returning method below.
			return (CkCacheU_DeleteFromCacheW(m_pObj,key) != 0);
		}

		/// <summary>
		/// Deletes all cache items older than the date/time specified by dateTime.
		/// </summary>
		/// <returns>The number of items deleted.</returns>
		public int DeleteOlderDt(Chilkat.CkDateTime dateTime) {
			// A null dateTime is sent as a zero handle rather than throwing here.
			return CkCacheU_DeleteOlderDtW(m_pObj, (dateTime == null) ? System.IntPtr.Zero : dateTime.getImpl());
		}

		/// <summary>
		/// Deletes all cache items older than the date/time specified by dateTimeStr.
		/// </summary>
		/// <returns>The number of items deleted.</returns>
		public int DeleteOlderStr(string dateTimeStr) {
			// The date string is passed through unparsed. Its format is interpreted by the native
			// library.
			return CkCacheU_DeleteOlderStrW(m_pObj,dateTimeStr);
		}

		/// <summary>
		/// Fetches an item from the cache, given a key. Returns true if the item is found
		/// in the cache and unexpired, otherwise returns false.
		/// </summary>
		/// <returns>True if successful.</returns>
		public bool FetchBd(string key, Chilkat.BinData bd) {
			// A null bd is sent as a zero handle. On a hit, the item bytes go into bd rather than
			// into a return value.
			return (CkCacheU_FetchBdW(m_pObj,key,(bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0);
		}

		/// <summary>
		/// Fetches an item from the cache, given a key.
		/// </summary>
		/// <returns>The cached item as binary data if successful, otherwise null.</returns>
		public byte [] FetchFromCache(string key) {
			// A temporary native buffer receives the bytes. It belongs to this method and must be
			// freed on every path.
			IntPtr vaByteData0 = newCkByteData(); 
			// The result code of this call is not used. What is returned depends only on what
			// ckToBytes finds in the buffer.
			CkCacheU_FetchFromCacheW(m_pObj,key,vaByteData0);
			// The bytes are copied into a managed array before the buffer is freed. Swapping this
			// line with the next would read freed memory.
			byte[] retval = ckToBytes(vaByteData0); 
			// Frees the temporary buffer. The returned array does not depend on it.
			disposeCkByteData(vaByteData0);
			return retval;
		}

		/// <summary>
		/// Fetches an item from the cache, given a key. Returns true if the item is found
		/// in the cache and unexpired, otherwise returns false.
		/// </summary>
		/// <returns>True if successful.</returns>
		public bool FetchSb(string key, Chilkat.StringBuilder sb) {
			// A null sb is sent as a zero handle. The text goes into sb, not into a return value.
			return (CkCacheU_FetchSbW(m_pObj,key,(sb == null) ? System.IntPtr.Zero : sb.getImpl()) != 0);
		}

		/// <summary>
		/// Fetches an item from the cache as a string, given a key. Returns null if the item
		/// was not found in the cache (or was expired).
		///
		/// Note: The charset in which the item was cached doesn't really matter. Regardless
		/// of the input item charset, the returned string will always be the same. (It
		/// will be converted to Unicode, as per this method's return type.
		/// </summary>
		/// <returns>The cached item as a string if successful, otherwise null.</returns>
		public string FetchText(string key) {
			// A zero pointer from the native side becomes the null result described above.
			IntPtr ptr = CkCacheU_fetchTextW(m_pObj, key);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Returns the cached item's Etag, given its cache key. If no such cached item exists,
		/// then null is returned.
		/// </summary>
		/// <returns>The Etag if successful, otherwise null.</returns>
		public string GetEtag(string key) {
			IntPtr ptr = CkCacheU_getEtagW(m_pObj, key);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Returns the cached item's expiration date/time, given its cache key. If no such
		/// cached item exists, then null is returned.
		/// </summary>
		/// <returns>The expiration date/time if successful, otherwise null.</returns>
		public Chilkat.CkDateTime GetExpirationDt(string key) {
			IntPtr retHandle = CkCacheU_GetExpirationDtW(m_pObj, key);
			// A zero handle means there is no such item, and it is reported as null instead of
			// being wrapped.
			if (retHandle == IntPtr.Zero)
			    return null;
			// The returned CkDateTime is built from the native handle, so from here on that handle
			// is reached through this new object.
			return new Chilkat.CkDateTime(retHandle);
		}

		/// <summary>
		/// Returns the expiration date/time for the item specified by url.
		/// </summary>
		/// <returns>The expiration date/time for the item specified by url if successful, otherwise null.</returns>
		public string GetExpirationStr(string url) {
			// The parameter is named url, but it is passed the same way as the key in the other
			// lookups.
			IntPtr ptr = CkCacheU_getExpirationStrW(m_pObj, url);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Returns the cache filename (full path) for the item specified by key.
		/// </summary>
		/// <returns>The filename if successful, otherwise null.</returns>
		public string GetFilename(string key) {
			IntPtr ptr = CkCacheU_getFilenameW(m_pObj, key);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Returns the root cache directory by index. The first root has an index of 0.
		///
		/// </summary>
		/// <returns>The root if successful, otherwise null.</returns>
		public string GetRoot(int index) {
			// The index is forwarded without a bounds check against NumRoots. The getter then
			// yields whatever ckFromUni makes of the native result.
			IntPtr ptr = CkCacheU_getRootW(m_pObj, index);
			return ckFromUni(ptr);
		}

		/// <summary>
		/// Returns true if the item (unexpired) is currently in the cache. Returns false
		/// if the item is not in the cache, or has expired.  If the item is already in cache,
		/// it calls FetchFromCache internally to update the last access time.
		/// </summary>
		/// <returns>True if in cache, false if not in cache, or expired.</returns>
		public bool IsCached(string key) {
			// Per the summary, a hit also goes through the fetch path to update the access time.
			// Calling this therefore touches the cached item, not just its presence.
			return (CkCacheU_IsCachedW(m_pObj,key) != 0);
		}

		/// <summary>
		/// Saves an item to the cache.
		/// </summary>
		/// <returns>True if successful.</returns>
		public bool SaveBd(string key, string expiration, string etag, Chilkat.BinData bd) {
			// expiration is passed as a string for the native side to parse, and a null bd is sent
			// as a zero handle.
			return (CkCacheU_SaveBdW(m_pObj,key,expiration,etag,(bd == null) ? System.IntPtr.Zero : bd.getImpl()) != 0);
		}

		/// <summary>
		/// Saves an item to the cache, setting the item expiration data/time from expireDateTime.
		/// </summary>
		/// <returns>True if successful.</returns>
		public bool SaveTextDt(string key, Chilkat.CkDateTime expireDateTime, string eTag, string itemTextData) {
			// A null expireDateTime is sent as a zero handle. The item text is passed as UTF-16.
			return (CkCacheU_SaveTextDtW(m_pObj,key,(expireDateTime == null) ? System.IntPtr.Zero : expireDateTime.getImpl(),eTag,itemTextData) != 0);
		}

		/// <summary>
		/// Save an item to the cache with no expiration date.
		/// </summary>
		/// <returns>True if successful.</returns>
		public bool SaveTextNoExpire(string key, string eTag, string itemTextData) {
			// No expiry argument is sent at all. A separate native entry point handles the
			// no-expire case.
			return (CkCacheU_SaveTextNoExpireW(m_pObj,key,eTag,itemTextData) != 0);
		}

		/// <summary>
		/// Saves an item to the cache, setting the item expiration data/time from expireDateTime.
		/// </summary>
		/// <returns>True if successful.</returns>
		public bool SaveTextStr(string key, string expireDateTime, string eTag, string itemTextData) {
			// Both the expiry and the text are plain strings. Parsing the date is left to the
			// native library.
			return (CkCacheU_SaveTextStrW(m_pObj,key,expireDateTime,eTag,itemTextData) != 0);
		}

		/// <summary>
		/// Updates the expiration date/time on an item in the cache.
		/// </summary>
		/// <returns>True if successful.</returns>
		public bool UpdateExpirationDt(string key, Chilkat.CkDateTime expireDateTime) {
			// A null expireDateTime is sent as a zero handle.
			return (CkCacheU_UpdateExpirationDtW(m_pObj,key,(expireDateTime == null) ? System.IntPtr.Zero : expireDateTime.getImpl()) != 0);
		}

		/// <summary>
		/// Updates the expiration date/time on an item in the cache.
		/// </summary>
		/// <returns>True if successful.</returns>
		public bool UpdateExpirationStr(string key, string expireDateTime) {
			// The expiry string is forwarded unparsed, so an invalid format shows up only as a
			// false result.
			return (CkCacheU_UpdateExpirationStrW(m_pObj,key,expireDateTime) != 0);
		}

	}
}
