/*
 * Exercises the data, document and text wrappers in one pattern. Each test calls one or more
 * members, asserts the false or null result they are expected to give, and checks with
 * Native.Received that the matching native function got the arguments as written. Several tests
 * pass a fresh StringBuilder, JsonObject or Xml as an argument, which the expected text shows only
 * as <object>.
 */
using Chilkat;
using Xunit;

// Jobs 2 to 17: data, documents and text.
public class DataTests
{
	[Fact]
	public void BinDataAppendsEncodedDataAndStringBuilder()
	{
		BinData bd = new BinData();
		Assert.False(bd.AppendEncoded("48656c6c6f", "hex"));
		Native.Received(bd, "CkBinDataU_AppendEncodedW('48656c6c6f', 'hex')");
		// With only Chilkat and Xunit imported, StringBuilder, Hashtable, SecureString and Stream
		// resolve to the Chilkat types. Also importing System.Text, System.Collections,
		// System.Security or System.IO would make the matching name ambiguous, and the file would
		// not compile.
		Assert.False(bd.AppendSb(new StringBuilder(), "utf-8"));
		Native.Received(bd, "CkBinDataU_AppendSbW(<object>, 'utf-8')");
	}

	[Fact]
	public void StringTableAppendsAndReads()
	{
		StringTable st = new StringTable();
		Assert.False(st.Append("alpha"));
		Native.Received(st, "CkStringTableU_AppendW('alpha')");
		// StringAt(0) is still expected to reach the native side with index 0 after the failed
		// Append, so the read is forwarded whatever the earlier result was.
		Assert.Null(st.StringAt(0));
		Native.Received(st, "CkStringTableU_stringAtW(0)");
	}

	[Fact]
	public void HashtableAddsAndLooksUp()
	{
		Hashtable ht = new Hashtable();
		Assert.False(ht.AddStr("color", "blue"));
		Native.Received(ht, "CkHashtableU_AddStrW('color', 'blue')");
		Assert.Null(ht.LookupStr("color"));
		Native.Received(ht, "CkHashtableU_lookupStrW('color')");
	}

	[Fact]
	public void JsonObjectLoadsAndReads()
	{
		JsonObject json = new JsonObject();
		Assert.False(json.Load("{\"a\":[1]}"));
		Native.Received(json, "CkJsonObjectU_LoadW('{'a':[1]}')");
		Assert.Null(json.StringOf("b.c"));
		Native.Received(json, "CkJsonObjectU_stringOfW('b.c')");
		Assert.Null(json.ArrayOf("a"));
		Native.Received(json, "CkJsonObjectU_ArrayOfW('a')");
	}

	[Fact]
	public void XmlLoadsAndReadsChildContent()
	{
		Xml xml = new Xml();
		Assert.False(xml.LoadXml("<a><b>1</b></a>"));
		Native.Received(xml, "CkXmlU_LoadXmlW('<a><b>1</b></a>')");
		Assert.Null(xml.GetChildContent("b"));
		Native.Received(xml, "CkXmlU_getChildContentW('b')");
	}

	[Fact]
	public void XmpLoadsAFileAndReadsProperties()
	{
		Xmp xmp = new Xmp();
		Xml xml = new Xml();
		Assert.False(xmp.LoadAppFile("/tmp/photo.jpg"));
		Native.Received(xmp, "CkXmpU_LoadAppFileW('/tmp/photo.jpg')");
		// One Xml object is shared by both Xmp reads, and each call records it only as <object>.
		Assert.Null(xmp.GetSimpleStr(xml, "dc:title"));
		Native.Received(xmp, "CkXmpU_getSimpleStrW(<object>, 'dc:title')");
		Assert.Null(xmp.GetArray(xml, "dc:subject"));
		Native.Received(xmp, "CkXmpU_GetArrayW(<object>, 'dc:subject')");
	}

	[Fact]
	public void AsnLoadsEncodedText()
	{
		Asn asn = new Asn();
		Assert.False(asn.LoadEncoded("MAA=", "base64"));
		Native.Received(asn, "CkAsnU_LoadEncodedW('MAA=', 'base64')");
	}

	[Fact]
	public void CharsetUpperCases()
	{
		Charset cs = new Charset();
		Assert.Null(cs.UpperCase("abc"));
		Native.Received(cs, "CkCharsetU_upperCaseW('abc')");
	}

	[Fact]
	public void DatesParseFormatAndDeserialize()
	{
		CkDateTime dt = new CkDateTime();
		Assert.False(dt.SetFromRfc822("Mon, 14 Dec 2026 10:00:00 GMT"));
		Native.Received(dt, "CkDateTimeU_SetFromRfc822W('Mon, 14 Dec 2026 10:00:00 GMT')");
		Assert.Null(dt.GetAsIso8601("YYYY-MM-DD", false));
		Native.Received(dt, "CkDateTimeU_getAsIso8601W('YYYY-MM-DD', 0)");
		DtObj obj = new DtObj();
		// DeSerialize is called as a statement, so there is no result to assert and the test rests
		// on the recorded call text alone.
		obj.DeSerialize("2026 12 14 10 0 0");
		Native.Received(obj, "CkDtObjU_DeSerializeW('2026 12 14 10 0 0')");
	}

	[Fact]
	public void HtmlToTextConverts()
	{
		HtmlToText h = new HtmlToText();
		Assert.Null(h.ToText("<p>hi</p>"));
		Native.Received(h, "CkHtmlToTextU_toTextW('<p>hi</p>')");
	}

	[Fact]
	public void HtmlToXmlConvertsStringBuilders()
	{
		HtmlToXml h = new HtmlToXml();
		StringBuilder sb = new StringBuilder();
		// The same StringBuilder goes to SetHtmlSb and then ToXmlSb, so both recorded calls refer
		// to one wrapper argument.
		Assert.False(h.SetHtmlSb(sb));
		Native.Received(h, "CkHtmlToXmlU_SetHtmlSbW(<object>)");
		Assert.False(h.ToXmlSb(sb));
		Native.Received(h, "CkHtmlToXmlU_ToXmlSbW(<object>)");
	}

	[Fact]
	public void LogLogsInfo()
	{
		Log log = new Log();
		log.LogInfo("started");
		Native.Received(log, "CkLogU_LogInfoW('started')");
	}

	[Fact]
	public void SecureStringAppendsAndIsAccessed()
	{
		SecureString s = new SecureString();
		Assert.False(s.Append("secret"));
		Native.Received(s, "CkSecureStringU_AppendW('secret')");
		Assert.Null(s.Access());
		Native.Received(s, "CkSecureStringU_accessW()");
	}

	[Fact]
	public void ServerSentEventLoads()
	{
		ServerSentEvent e = new ServerSentEvent();
		// The \n escapes are real newlines in both the argument and the expected text, so the
		// comparison includes them.
		Assert.False(e.LoadEvent("event: ping\ndata: 1\n"));
		Native.Received(e, "CkServerSentEventU_LoadEventW('event: ping\ndata: 1\n')");
	}

	[Fact]
	public void JsEvaluatesIntoJson()
	{
		Js js = new Js();
		// Both arguments are fresh wrappers and are expected as <object>, <object> in the order
		// given.
		Assert.False(js.Eval(new StringBuilder(), new JsonObject()));
		Native.Received(js, "CkJsU_EvalW(<object>, <object>)");
	}

	[Fact]
	public void StreamReadsItsSourceString()
	{
		Stream s = new Stream();
		Assert.False(s.SetSourceString("hello", "utf-8"));
		Native.Received(s, "CkStreamU_SetSourceStringW('hello', 'utf-8')");
		Assert.Null(s.ReadString());
		Native.Received(s, "CkStreamU_readStringW()");
	}
}
