/*
 * Covers the task, settings, file, compression and archive wrappers. Most tests call members,
 * assert the false, null or zero each is expected to return, and confirm the native call text with
 * Native.Received. Properties are read back after the calls. One test also checks that a callback
 * delegate given to Compression stays reachable through the wrapper alone, with HandOver building
 * the delegate in its own frame.
 */
using Chilkat;
using Xunit;

// Jobs 18 to 28: tasks, settings, files, compression and archives.
public class FileTests
{
	[Fact]
	public void TaskRunsAndReportsItsState()
	{
		// Task and FileAccess here are the Chilkat types because System.Threading.Tasks and
		// System.IO are not imported; importing either would make the name ambiguous.
		Task task = new Task();
		Assert.False(task.Run());
		Native.Received(task, "CkTaskU_RunW()");
		Assert.False(task.Finished);
		Assert.False(task.TaskSuccess);
	}

	[Fact]
	public void GlobalUnlockIsRefused()
	{
		Global g = new Global();
		Assert.False(g.UnlockBundle("Anything for 30-day trial"));
		Native.Received(g, "CkGlobalU_UnlockBundleW('Anything for 30-day trial')");
		Assert.Equal(0, g.UnlockStatus);
	}

	[Fact]
	public void FileAccessReadsATextFile()
	{
		FileAccess fa = new FileAccess();
		Assert.Null(fa.ReadEntireTextFile("/tmp/in.txt", "utf-8"));
		Native.Received(fa, "CkFileAccessU_readEntireTextFileW('/tmp/in.txt', 'utf-8')");
	}

	[Fact]
	public void DirTreeIteratesItsBaseDir()
	{
		DirTree tree = new DirTree();
		tree.BaseDir = "/tmp/walk";
		Assert.False(tree.BeginIterate());
		Native.Received(tree, "CkDirTreeU_BeginIterateW()");
		Assert.Equal("/tmp/walk", tree.BaseDir);
	}

	[Fact]
	public void CacheSavesAndFetchesText()
	{
		Cache cache = new Cache();
		// AddRoot is used as a statement, so only its recorded call is checked before the save and
		// fetch that both use key k1.
		cache.AddRoot("/tmp/cache");
		Native.Received(cache, "CkCacheU_AddRootW('/tmp/cache')");
		Assert.False(cache.SaveTextNoExpire("k1", "etag1", "text"));
		Native.Received(cache, "CkCacheU_SaveTextNoExpireW('k1', 'etag1', 'text')");
		Assert.Null(cache.FetchText("k1"));
		Native.Received(cache, "CkCacheU_fetchTextW('k1')");
	}

	[Fact]
	public void CompressionCompressesWithItsAlgorithm()
	{
		Compression c = new Compression();
		c.Algorithm = "deflate";
		Assert.Null(c.CompressStringENC("aaaa"));
		Native.Received(c, "CkCompressionU_compressStringENCW('aaaa')");
		Assert.Equal("deflate", c.Algorithm);
		// A callback that only the wrapper holds outlives a collection.
		System.WeakReference held = HandOver(c);
		System.GC.Collect();
		Assert.True(held.IsAlive);
	}

	/// <summary>
	/// Builds the callback in a separate frame, so once it returns no local in the test method
	/// refers to the delegate. The WeakReference then shows whether anything else, here the
	/// Compression wrapper, keeps the delegate alive across GC.Collect.
	/// </summary>
	static System.WeakReference HandOver(Compression c)
	{
		bool stop = false;
		// The lambda sets abort from the captured stop, which is never changed from false, so the
		// callback never requests an abort.
		Compression.AbortCheck check = (out bool abort) => abort = stop;
		c.setAbortCheckCb(check);
		return new System.WeakReference(check);
	}

	[Fact]
	public void GzipCompressesAString()
	{
		Gzip gz = new Gzip();
		Assert.Null(gz.CompressStringENC("aaaa", "utf-8", "base64"));
		Native.Received(gz, "CkGzipU_compressStringENCW('aaaa', 'utf-8', 'base64')");
	}

	[Fact]
	public void Bz2CompressesAFile()
	{
		Bz2 bz = new Bz2();
		Assert.False(bz.CompressFile("/tmp/in.txt", "/tmp/out.bz2"));
		Native.Received(bz, "CkBz2U_CompressFileW('/tmp/in.txt', '/tmp/out.bz2')");
	}

	[Fact]
	public void ZipWritesANewArchive()
	{
		Zip zip = new Zip();
		Assert.False(zip.NewZip("/tmp/a.zip"));
		Native.Received(zip, "CkZipU_NewZipW('/tmp/a.zip')");
		Assert.Null(zip.AppendString("a.txt", "hello"));
		Native.Received(zip, "CkZipU_AppendStringW('a.txt', 'hello')");
		// SetExclusions is also a statement call; the new StringArray is recorded as <object>.
		zip.SetExclusions(new StringArray());
		Native.Received(zip, "CkZipU_SetExclusionsW(<object>)");
		Assert.False(zip.WriteZip());
		Native.Received(zip, "CkZipU_WriteZipW()");
	}

	[Fact]
	public void ZipCrcChecksumsAString()
	{
		ZipCrc crc = new ZipCrc();
		Assert.Equal(0u, crc.CrcString("hello", "utf-8"));
		Native.Received(crc, "CkZipCrcU_CrcStringW('hello', 'utf-8')");
	}

	[Fact]
	public void TarAddsAFileAndWrites()
	{
		Tar tar = new Tar();
		Assert.False(tar.AddFile("/tmp/in.txt"));
		Native.Received(tar, "CkTarU_AddFileW('/tmp/in.txt')");
		Assert.False(tar.WriteTar("/tmp/out.tar"));
		Native.Received(tar, "CkTarU_WriteTarW('/tmp/out.tar')");
	}
}
