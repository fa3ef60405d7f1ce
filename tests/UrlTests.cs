using Chilkat;
using Xunit;

public class UrlTests
{
	[Fact]
	public void ParseUrlReachesTheNativeLibrary()
	{
		Url url = new Url();
		Assert.False(url.ParseUrl("https://a.example/x"));
		Assert.Contains("CkUrlU_ParseUrlW(\"https://a.example/x\")", url.LastErrorText);
	}
}
