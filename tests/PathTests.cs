/*
 * Covers the marshalling rules the other tests rely on: null objects in both directions, empty
 * byte results, byte arrays passed in, and calls on a disposed wrapper.
 */
using Chilkat;
using Xunit;

// The conversions that every job rests on, between the wrapper and the native library.
public class PathTests
{
	[Fact]
	public void NullObjectsCrossAsNullBothWays()
	{
		Zip zip = new Zip();
		// A null argument crosses as the bare word null, and a null object result comes back as
		// null.
		zip.SetExclusions(null);
		Native.Received(zip, "CkZipU_SetExclusionsW(null)");
		Assert.Null(zip.FirstEntry());
		Native.Received(zip, "CkZipU_FirstEntryW()");
	}

	[Fact]
	public void EmptyNativeResultsConvert()
	{
		Compression c = new Compression();
		byte[] bytes = c.CompressString("aaaa");
		Assert.NotNull(bytes);
		// An empty native byte result becomes an empty array, never null, and the call text
		// carries a trailing <0 bytes> argument.
		Assert.Empty(bytes);
		Native.Received(c, "CkCompressionU_CompressStringW('aaaa', <0 bytes>)");
	}

	[Fact]
	public void BytesHandedInReachTheHostWhole()
	{
		Mime mime = new Mime();
		Assert.False(mime.LoadMimeBytes(new byte[] { 1, 2, 3, 4, 5 }));
		Native.Received(mime, "CkMimeU_LoadMimeBytesW(<5 bytes>)");
		Charset cs = new Charset();
		Assert.False(cs.VerifyData("us-ascii", new byte[] { 0x41, 0x80, 0x42 }));
		Native.Received(cs, "CkCharsetU_VerifyDataW('us-ascii', <3 bytes>)");
		Http http = new Http();
		// Byte arrays are recorded by length only, so 1000 zero bytes show as <1000 bytes>.
		Assert.False(http.S3_UploadBytes(new byte[1000], "text/plain", "bucket", "key"));
		Native.Received(http, "CkHttpU_S3_UploadBytesW(<1000 bytes>, 'text/plain', 'bucket', 'key')");
	}

	[Fact]
	public void DisposedObjectsStaySafe()
	{
		Url url = new Url();
		url.Dispose();
		// A second Dispose must not throw, and later calls return false with LastErrorText null.
		url.Dispose();
		Assert.False(url.ParseUrl("https://a.example/"));
		Assert.Null(url.LastErrorText);
	}
}
