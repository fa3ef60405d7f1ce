/*
 * Checks that a failed ParseUrl still reaches the native library and leaves Host as an empty
 * string.
 */
using Chilkat;
using Xunit;

public class UrlTests
{
	[Fact]
	public void ParseUrlReachesTheNativeLibrary()
	{
		Url url = new Url();
		Assert.False(url.ParseUrl("https://a.example/x"));
		Native.Received(url, "CkUrlU_ParseUrlW('https://a.example/x')");
		Assert.Equal("", url.Host);
	}
}
