/*
 * Runs the feed, email and MIME wrappers through one or more calls each. The tests assert the
 * false or null each call is expected to return and check with Native.Received the native function
 * name and arguments it should have produced.
 */
using Chilkat;
using Xunit;

// Jobs 76 to 85: feeds, email and MIME.
public class MailTests
{
	[Fact]
	public void RssLoads()
	{
		Rss rss = new Rss();
		Assert.False(rss.LoadRssString("<rss/>"));
		Native.Received(rss, "CkRssU_LoadRssStringW('<rss/>')");
	}

	[Fact]
	public void AtomLoads()
	{
		Atom atom = new Atom();
		Assert.False(atom.LoadXml("<feed/>"));
		Native.Received(atom, "CkAtomU_LoadXmlW('<feed/>')");
	}

	[Fact]
	public void EmailIsComposedAndRead()
	{
		Email email = new Email();
		// Subject is set before the other calls and read back at the end, so the test fails if
		// adding a recipient or building the MIME changes it.
		email.Subject = "Hello";
		Assert.False(email.AddTo("Ann", "ann@a.example"));
		Native.Received(email, "CkEmailU_AddToW('Ann', 'ann@a.example')");
		Assert.Null(email.GetMime());
		Native.Received(email, "CkEmailU_getMimeW()");
		Assert.Null(email.GetDsnFinalRecipients());
		Native.Received(email, "CkEmailU_GetDsnFinalRecipientsW()");
		Assert.Equal("Hello", email.Subject);
	}

	[Fact]
	public void MimeLoadsAndExtractsParts()
	{
		Mime mime = new Mime();
		// The \r\n escapes are real carriage returns and line feeds in both the argument and the
		// expected text.
		Assert.False(mime.LoadMime("Content-Type: text/plain\r\n\r\nhi"));
		Native.Received(mime, "CkMimeU_LoadMimeW('Content-Type: text/plain\r\n\r\nhi')");
		Assert.Null(mime.ExtractPartsToFiles("/tmp/parts"));
		Native.Received(mime, "CkMimeU_ExtractPartsToFilesW('/tmp/parts')");
	}

	[Fact]
	public void MhtConvertsHtml()
	{
		Mht mht = new Mht();
		Assert.Null(mht.HtmlToMHT("<p>hi</p>"));
		Native.Received(mht, "CkMhtU_htmlToMHTW('<p>hi</p>')");
	}

	[Fact]
	public void BounceUnlockIsRefusedAndMimeExamined()
	{
		Bounce bounce = new Bounce();
		// UnlockComponent is expected to return false, and the ExamineMime call is still made and
		// recorded after it.
		Assert.False(bounce.UnlockComponent("Anything for 30-day trial"));
		Native.Received(bounce, "CkBounceU_UnlockComponentW('Anything for 30-day trial')");
		Assert.False(bounce.ExamineMime("Subject: failure\r\n\r\n"));
		Native.Received(bounce, "CkBounceU_ExamineMimeW('Subject: failure\r\n\r\n')");
	}

	[Fact]
	public void DkimSigns()
	{
		Dkim dkim = new Dkim();
		Assert.False(dkim.DkimSign(new BinData()));
		Native.Received(dkim, "CkDkimU_DkimSignW(<object>)");
	}

	[Fact]
	public void EmailBundleLoadsAndListsUidls()
	{
		EmailBundle bundle = new EmailBundle();
		Assert.False(bundle.LoadXmlString("<bundle/>"));
		Native.Received(bundle, "CkEmailBundleU_LoadXmlStringW('<bundle/>')");
		// GetUidls is expected to give null after the failed load, and the call is still recorded
		// with no arguments.
		Assert.Null(bundle.GetUidls());
		Native.Received(bundle, "CkEmailBundleU_GetUidlsW()");
	}

	[Fact]
	public void MessageSetReadsACompactString()
	{
		MessageSet set = new MessageSet();
		Assert.False(set.FromCompactString("1:5"));
		Native.Received(set, "CkMessageSetU_FromCompactStringW('1:5')");
	}

	[Fact]
	public void MailboxesGiveAName()
	{
		Mailboxes boxes = new Mailboxes();
		Assert.Null(boxes.GetName(0));
		Native.Received(boxes, "CkMailboxesU_getNameW(0)");
	}
}
