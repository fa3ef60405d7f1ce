/*
 * Drives each network client in the Chilkat wrapper through one or two calls. After each call it
 * passes Native.Received the object and the text of the native call it should have made. Every
 * call here returns its failure value, false or null, so the tests pin down how arguments are
 * marshalled rather than any network result. Strings appear in single quotes, bools as 1 or 0,
 * numbers as given and wrapper objects as <object>. Wrappers are passed between clients: Rest
 * takes the Auth* helpers, and Ssh is handed to Socket, Imap and Scp.
 */
using Chilkat;
using Xunit;

// Jobs 57 to 75: authentication, HTTP, REST, sockets and other network clients.
public class NetTests
{
	[Fact]
	public void AwsPresignsAndAuthenticatesRest()
	{
		AuthAws aws = new AuthAws();
		// The bool true is rendered as 1 and the 60 passes through unchanged, giving ('GET', 1,
		// 'b.example', '/k', 60, 's3').
		Assert.Null(aws.GenPresignedUrl("GET", true, "b.example", "/k", 60, "s3"));
		Native.Received(aws, "CkAuthAwsU_genPresignedUrlW('GET', 1, 'b.example', '/k', 60, 's3')");
		Rest rest = new Rest();
		// A wrapper passed into another shows only as <object>, so this checks that the call was
		// routed, not which object arrived.
		Assert.False(rest.SetAuthAws(aws));
		Native.Received(rest, "CkRestU_SetAuthAwsW(<object>)");
	}

	[Fact]
	public void AzureSasGeneratesAToken()
	{
		AuthAzureSAS sas = new AuthAzureSAS();
		Assert.Null(sas.GenerateToken());
		Native.Received(sas, "CkAuthAzureSASU_generateTokenW()");
	}

	[Fact]
	public void AzureStorageAuthenticatesRest()
	{
		AuthAzureStorage azure = new AuthAzureStorage();
		azure.Account = "acct";
		azure.AccessKey = "key";
		Rest rest = new Rest();
		Assert.False(rest.SetAuthAzureStorage(azure));
		Native.Received(rest, "CkRestU_SetAuthAzureStorageW(<object>)");
		// Reading the property back after the Rest call checks that the setter and getter
		// round-trip the string; the Google, OAuth1 and OAuth2 tests repeat this pattern.
		Assert.Equal("acct", azure.Account);
	}

	[Fact]
	public void GoogleAuthenticatesRest()
	{
		AuthGoogle google = new AuthGoogle();
		google.AccessToken = "token";
		Rest rest = new Rest();
		Assert.False(rest.SetAuthGoogle(google));
		Native.Received(rest, "CkRestU_SetAuthGoogleW(<object>)");
		Assert.Equal("token", google.AccessToken);
	}

	[Fact]
	public void OAuth1AuthenticatesRest()
	{
		OAuth1 oauth = new OAuth1();
		oauth.ConsumerKey = "ck";
		oauth.ConsumerSecret = "cs";
		oauth.Token = "t";
		oauth.TokenSecret = "ts";
		Rest rest = new Rest();
		// The trailing false becomes 0 after the object marker.
		Assert.False(rest.SetAuthOAuth1(oauth, false));
		Native.Received(rest, "CkRestU_SetAuthOAuth1W(<object>, 0)");
		Assert.Equal("ts", oauth.TokenSecret);
	}

	[Fact]
	public void OAuth2AuthenticatesRest()
	{
		OAuth2 oauth = new OAuth2();
		oauth.AccessToken = "token";
		Rest rest = new Rest();
		Assert.False(rest.SetAuthOAuth2(oauth));
		Native.Received(rest, "CkRestU_SetAuthOAuth2W(<object>)");
		Assert.Equal("token", oauth.AccessToken);
	}

	[Fact]
	public void AuthUtilSignsForWalmart()
	{
		AuthUtil util = new AuthUtil();
		Assert.Null(util.WalmartSignature("https://a.example/v3", "id", "key", "GET"));
		Native.Received(util, "CkAuthUtilU_walmartSignatureW('https://a.example/v3', 'id', 'key', 'GET')");
	}

	[Fact]
	public void NtlmGeneratesType1()
	{
		Ntlm ntlm = new Ntlm();
		Assert.Null(ntlm.GenType1());
		Native.Received(ntlm, "CkNtlmU_genType1W()");
	}

	[Fact]
	public void HttpGetsSendsAndManagesS3()
	{
		Http http = new Http();
		Assert.Null(http.QuickGetStr("https://a.example/"));
		Native.Received(http, "CkHttpU_quickGetStrW('https://a.example/')");
		HttpResponse resp = new HttpResponse();
		// Request and response are both wrapper objects, so both show as <object> after the quoted
		// URL.
		Assert.False(http.HttpReq("https://a.example/", new HttpRequest(), resp));
		Native.Received(http, "CkHttpU_HttpReqW('https://a.example/', <object>, <object>)");
		// The response is checked against its own call text, separately from http.
		Assert.False(resp.GetBodyJarr(new JsonArray()));
		Native.Received(resp, "CkHttpResponseU_GetBodyJarrW(<object>)");
		// A method with a string result returns null on failure, while the bucket name and
		// StringArray still arrive in order.
		Assert.Null(http.S3_DeleteMultipleObjects("bucket", new StringArray()));
		Native.Received(http, "CkHttpU_S3_DeleteMultipleObjectsW('bucket', <object>)");
	}

	[Fact]
	public void HttpCurlRunsACommand()
	{
		HttpCurl curl = new HttpCurl();
		Assert.False(curl.DoYourThing("curl https://a.example/"));
		Native.Received(curl, "CkHttpCurlU_DoYourThingW('curl https://a.example/')");
		Assert.False(curl.GetResponseJarr(new JsonArray()));
		Native.Received(curl, "CkHttpCurlU_GetResponseJarrW(<object>)");
	}

	[Fact]
	public void RestConnectsAndRequests()
	{
		Rest rest = new Rest();
		// Port 443 stays numeric and both true flags become 1, 1.
		Assert.False(rest.Connect("a.example", 443, true, true));
		Native.Received(rest, "CkRestU_ConnectW('a.example', 443, 1, 1)");
		Assert.Null(rest.FullRequestNoBody("GET", "/x"));
		Native.Received(rest, "CkRestU_fullRequestNoBodyW('GET', '/x')");
	}

	[Fact]
	public void SocketConnectsAndUsesSsh()
	{
		Socket socket = new Socket();
		// Here the false flag becomes 0, and the 1000 passes through as the fourth argument.
		Assert.False(socket.Connect("a.example", 5000, false, 1000));
		Native.Received(socket, "CkSocketU_ConnectW('a.example', 5000, 0, 1000)");
		Assert.False(socket.UseSsh(new Ssh()));
		Native.Received(socket, "CkSocketU_UseSshW(<object>)");
	}

	[Fact]
	public void WebSocketUsesARestConnection()
	{
		WebSocket ws = new WebSocket();
		Assert.False(ws.UseConnection(new Rest()));
		Native.Received(ws, "CkWebSocketU_UseConnectionW(<object>)");
	}

	[Fact]
	public void DnsQueries()
	{
		Dns dns = new Dns();
		// The record type 'A' and the domain are quoted, and the JsonObject shows as <object>.
		Assert.False(dns.Query("A", "a.example", new JsonObject()));
		Native.Received(dns, "CkDnsU_QueryW('A', 'a.example', <object>)");
	}

	[Fact]
	public void FtpConnectsAndGetsAFile()
	{
		Ftp2 ftp = new Ftp2();
		ftp.Hostname = "ftp.a.example";
		// Connect takes no arguments; the host is set through Hostname first and read back
		// unchanged at the end.
		Assert.False(ftp.Connect());
		Native.Received(ftp, "CkFtp2U_ConnectW()");
		Assert.False(ftp.GetFileSb("/a.txt", "utf-8", new StringBuilder()));
		Native.Received(ftp, "CkFtp2U_GetFileSbW('/a.txt', 'utf-8', <object>)");
		Assert.Equal("ftp.a.example", ftp.Hostname);
	}

	[Fact]
	public void ImapSearchesFetchesAndLists()
	{
		Imap imap = new Imap();
		Assert.False(imap.Connect("imap.a.example"));
		Native.Received(imap, "CkImapU_ConnectW('imap.a.example')");
		Assert.False(imap.Login("user", "pw"));
		Native.Received(imap, "CkImapU_LoginW('user', 'pw')");
		Assert.Null(imap.Search("ALL", true));
		Native.Received(imap, "CkImapU_SearchW('ALL', 1)");
		Assert.Null(imap.FetchBundleAsMime(new MessageSet()));
		Native.Received(imap, "CkImapU_FetchBundleAsMimeW(<object>)");
		// An empty reference string still crosses as '' rather than null.
		Assert.Null(imap.ListMailboxes("", "*"));
		Native.Received(imap, "CkImapU_ListMailboxesW('', '*')");
		Assert.False(imap.UseSsh(new Ssh()));
		Native.Received(imap, "CkImapU_UseSshW(<object>)");
	}

	[Fact]
	public void ScpUploadsOverSsh()
	{
		Ssh ssh = new Ssh();
		Assert.False(ssh.Connect("ssh.a.example", 22));
		// Ssh is checked differently: its LastErrorText must begin with the call text, here with
		// double-quoted strings, followed by a newline.
		Assert.StartsWith("CkSshU_ConnectW(\"ssh.a.example\", 22)\n", ssh.LastErrorText);
		Assert.False(ssh.AuthenticatePw("user", "pw"));
		Assert.StartsWith("CkSshU_AuthenticatePwW(\"user\", \"pw\")\n", ssh.LastErrorText);
		Scp scp = new Scp();
		// The same Ssh is then handed to Scp and appears as <object>.
		Assert.False(scp.UseSsh(ssh));
		Native.Received(scp, "CkScpU_UseSshW(<object>)");
		Assert.False(scp.UploadString("/tmp/a.txt", "hello", "utf-8"));
		Native.Received(scp, "CkScpU_UploadStringW('/tmp/a.txt', 'hello', 'utf-8')");
	}

	[Fact]
	public void McpConnectsAndListsTools()
	{
		Mcp mcp = new Mcp();
		Assert.False(mcp.Connect("https://mcp.a.example/"));
		Native.Received(mcp, "CkMcpU_ConnectW('https://mcp.a.example/')");
		Assert.False(mcp.ListTools(new JsonObject()));
		Native.Received(mcp, "CkMcpU_ListToolsW(<object>)");
	}

	[Fact]
	public void SpiderCrawls()
	{
		Spider spider = new Spider();
		// Initialize has no result to assert, so only the call text is checked.
		spider.Initialize("a.example");
		Native.Received(spider, "CkSpiderU_InitializeW('a.example')");
		Assert.False(spider.CrawlNext());
		Native.Received(spider, "CkSpiderU_CrawlNextW()");
	}
}
