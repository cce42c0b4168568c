/*
 * Drives MainForm's private handlers through Helper's reflection. Crawls run against pages that
 * Helper serves locally, and each row is read as colour plus result. Export, sitemap and copy
 * tests instead start from rows that FormWithRows fills in directly. The last tests call the
 * link-resolving and parsing helpers on their own.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SiteVerify;
using Xunit;

public class MainFormTests
{
	[Fact]
	public void CheckSiteFollowsInDomainLinksToTheDepth()
		{
		using (Helper site = new Helper())
			{
			// The front page holds a real link, a missing one, two in-page anchors with their
			// named targets, and two mailto links.
			site.Pages["/"] = "<html><a href=\"/two.html\">2</a> <a href=\"/missing.html\">x</a> <a name=\"top\">t</a> <a href=\"#top\">up</a>"
				+ " <a href=\"#end\">down</a> <a href=\"mailto:a@b.example\">m</a> <a href=\"mailto:c@d.example\">n</a> <a name=\"end\">e</a></html>";
			site.Pages["/two.html"] = "<html><a href='three.html'>3</a></html>";
			site.Pages["/three.html"] = "<html></html>";

			// Depth 2 fetches the root and two.html. The link found on two.html is recorded but
			// not fetched, so three.html ends up Purple.
			Dictionary<string, string> rows = site.Check(Helper.Form(2), "/");

			Assert.Equal("Blue OK", rows["/"]);
			Assert.Equal("Blue OK", rows["/two.html"]);
			Assert.Equal("Red Failed", rows["/missing.html"]);
			Assert.Equal("Purple Not Checked", rows["/three.html"]);
			// An in-page anchor whose name exists on the page counts as OK.
			Assert.Equal("Blue OK", rows["#top"]);
			Assert.Equal("Blue OK", rows["#end"]);
			// A mailto link is listed in black and is never fetched.
			Assert.Equal("Black Not Checked", rows["mailto:c@d.example"]);
			// Zero means the crawl opened no dialog.
			Assert.Equal(0, Helper.Unanswered);
			}
		}

	[Fact]
	public void CheckExternalLinksGoesPastInPageAndMailLinks()
		{
		using (Helper site = new Helper())
			{
			// localhost is outside the domain 127.0.0.1:port, so its links are external.
			string external = site.Root.Replace("127.0.0.1", "localhost");
			// The in-page and mailto links come before the stylesheet and the external links, so
			// the crawl must carry on past them.
			site.Pages["/"] = "<html><a name=\"top\">t</a><a href=\"#top\">up</a> <a href=\"mailto:a@b.example\">m</a> <a href=\"/one.html\">1</a>"
				+ " <link rel=\"stylesheet\" href=\"/style.css\"> <a href=\"" + external + "one.html\">e</a> <a href=\"" + external + "gone.html\">g</a></html>";
			site.Pages["/one.html"] = "<html></html>";
			site.Pages["/style.css"] = "p { }";

			// With externalLinks on, links outside the domain are fetched and marked by colour.
			Dictionary<string, string> rows = site.Check(Helper.Form(2, externalLinks: true), "/");

			Assert.Equal(0, Helper.Unanswered);
			Assert.Equal("Blue OK", rows["/style.css"]);
			Assert.Equal("Blue OK", rows[external + "one.html"]);
			Assert.Equal("Red Failed", rows[external + "gone.html"]);
			}
		}

	[Fact]
	public void CheckImagesDownloadsEachImage()
		{
		using (Helper site = new Helper())
			{
			site.Pages["/"] = "<html><img src=\"/ok.png\"> <img src=\"/gone.png\"></html>";
			site.Pages["/ok.png"] = "image";

			// Images report "Checked" whether or not they load, so only the colour tells a loaded
			// image from a missing one.
			Dictionary<string, string> rows = site.Check(Helper.Form(1, images: true), "/");

			Assert.Equal("Blue Checked", rows["/ok.png"]);
			Assert.Equal("Red Checked", rows["/gone.png"]);
			}
		}

	[Fact]
	public void StopEndsTheCheckWithoutFurtherRows()
		{
		using (Helper site = new Helper())
			{
			site.Pages["/"] = "<html><a href=\"/one.html\">1</a></html>";
			MainForm form = Helper.Form(2);
			// With stop already set, CheckLinks has to return before adding any row.
			typeof(MainForm).GetField("stop", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, true);

			// The arguments are the start page, the domain, and depth 0.
			Assert.Null(Helper.Call(form, "CheckLinks", site.Root, "127.0.0.1", 0));
			Assert.Empty(site.Rows(form));
			}
		}

	/// <summary>
	/// Takes pairs of colour and link and builds one row per pair, with the link in the first two
	/// columns and as the tag, a fixed page, and an empty result. For example, (Color.Blue, "/ok")
	/// gives a single blue "/ok" row.
	/// </summary>
	static MainForm FormWithRows(params object[] colourAndLink)
		{
		MainForm form = Helper.Form(1);
		List<ListViewItem> rows = new List<ListViewItem>();
		for (int i = 0; i < colourAndLink.Length; i += 2)
			{
			string link = (string)colourAndLink[i + 1];
			rows.Add(new ListViewItem(new[] { link, link, "http://a.example/", "" }) { ForeColor = (Color)colourAndLink[i], Tag = link });
			}
		// Mono adds rows one by one in quadratic time; AddRange takes the sitemap's 50,001 in seconds.
		((ListView)Helper.Field(form, "listView1")).Items.AddRange(rows.ToArray());
		return form;
		}

	[Fact]
	public void ExportWritesTheChosenRowsSeparatedByTheFileType()
		{
		// The five colours cover each result that the exports write.
		MainForm form = FormWithRows(Color.Blue, "/ok", Color.Red, "/bad", Color.Black, "/new", Color.Purple, "/deep", Color.Gray, "/skip");
		string txt = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
		string csv = Path.ChangeExtension(txt, ".csv");

		// The path is typed into the save dialog, and then OK closes the message that follows it.
		using (Helper.Answer(txt, "OK"))
			Helper.Click(form, "exportFailedToolStripMenuItem_Click");
		using (Helper.Answer(csv, "OK"))
			Helper.Click(form, "exportListToolStripMenuItem_Click");

		// The text export separates columns with spaces and keeps only the red row, which it
		// writes as FAILED.
		Assert.Equal(new[] { "Href-Link Actual-Link Found-On-Page Result", "/bad /bad http://a.example/ FAILED" }, File.ReadAllLines(txt));
		Assert.Equal("/skip,/skip,http://a.example/,Unknown", File.ReadAllLines(csv)[5]);
		}

	[Fact]
	public void CreateSitemapWritesVerifiedInDomainPagesOnce()
		{
		// The rows are the root with and without a trailing slash, a page, an image, a stylesheet,
		// another domain, and an unverified black page.
		MainForm form = FormWithRows(Color.Blue, "http://a.example/", Color.Blue, "http://a.example", Color.Blue, "http://a.example/p.html",
			Color.Blue, "http://a.example/i.png", Color.Blue, "http://a.example/s.css", Color.Blue, "http://b.example/",
			Color.Black, "http://a.example/new.html");
		((Label)Helper.Field(form, "lbDomain")).Text = "a.example";
		string verified = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
		string all = Path.ChangeExtension(verified, ".all.xml");

		using (Helper.Answer(verified, "OK"))
			Helper.Click(form, "createSitemapToolStripMenuItem_Click");
		// The all-links variant asks a Yes question before it opens the save dialog.
		using (Helper.Answer("Yes", all, "OK"))
			Helper.Click(form, "createSitemapallLinksToolStripMenuItem_Click");

		Func<string, string[]> locations = file => Regex.Matches(File.ReadAllText(file), "<loc>(.*)</loc>").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
		// Only blue pages in the domain are kept, the root appears once, and the image, the
		// stylesheet and the other domain's page are dropped.
		Assert.Equal(new[] { "http://a.example/", "http://a.example/p.html" }, locations(verified));
		// Adding the black page is the only difference from the verified sitemap.
		Assert.Equal(new[] { "http://a.example/", "http://a.example/p.html", "http://a.example/new.html" }, locations(all));

		// 50,001 pages fill name.xml and spill one into name_1.xml; the index lists both files.
		form = FormWithRows(Enumerable.Range(0, 50001).SelectMany(i => new object[] { Color.Blue, "http://a.example/p" + i }).ToArray());
		((Label)Helper.Field(form, "lbDomain")).Text = "a.example";
		string big = Path.ChangeExtension(verified, ".big.xml");
		using (Helper.Answer(big, "OK"))
			Helper.Click(form, "createSitemapToolStripMenuItem_Click");
		// The index file carries the _index suffix and lists both sitemap files by file name.
		Assert.Equal(new[] { Path.GetFileName(big), Path.GetFileName(big).Replace(".xml", "_1.xml") }, locations(big.Replace(".xml", "_index.xml")));
		}

	[Fact]
	public void CopyPutsTheSelectedRowOnTheClipboard()
		{
		MainForm form = FormWithRows(Color.Blue, "http://a.example/one", Color.Blue, "http://a.example/two");
		form.Show();
		((ListView)Helper.Field(form, "listView1")).Items[1].Selected = true;

		Helper.Click(form, "copyToolStripMenuItem_Click");
		form.Close();

		// The clipboard holds the link of the selected second row.
		Assert.Equal("http://a.example/two", Clipboard.GetText());
		}

	[Fact]
	public void LinkBuilderResolvesEachKindOfLink()
		{
		MainForm form = new MainForm();
		// The base page sits two folders deep, so each relative form resolves to a different
		// folder.
		Func<string, string> build = link => (string)Helper.Call(form, "LinkBuilder", "http://a.example/d/e/page.html", link);

		Assert.Equal("http://b.example/x", build("http://b.example/x"));
		Assert.Equal("http://a.example/x.html", build("/x.html"));
		Assert.Equal("http://a.example/d/e/x.html", build("./x.html"));
		// "./" stays in folder e, while "../" climbs to folder d.
		Assert.Equal("http://a.example/d/x.html", build("../x.html"));
		Assert.Equal("http://a.example/d/e/x.html", build("x.html"));
		// In-page and mailto links resolve to an empty string.
		Assert.Equal("", build("#top"));
		Assert.Equal("", build("mailto:a@b.example"));
		}

	[Fact]
	public void ParseHTMLDocumentCountsQuotedAndBareValues()
		{
		MainForm form = new MainForm();
		// The page mixes double-quoted, single-quoted and bare values, and repeats "/d".
		string page = "<html><a href=\"/d\">1</a> <a href='/s' class='c'>2</a> <a href=/n>3</a> <a href=\"/d\">4</a> <img src=bare.png></html>";

		Dictionary<string, int> links = (Dictionary<string, int>)Helper.Call(form, "ParseHTMLDocument", page, "<a", "href=");
		Dictionary<string, int> images = (Dictionary<string, int>)Helper.Call(form, "ParseHTMLDocument", page, "<img", "src=");

		// A repeated value is counted, so "/d" gives 2. The class attribute after the quoted value
		// is not taken as a link.
		Assert.Equal(new Dictionary<string, int> { { "/d", 2 }, { "/s", 1 }, { "/n", 1 } }, links);
		// A bare value is read without its closing bracket.
		Assert.Equal(new[] { "bare.png" }, images.Keys);
		}

	[Fact]
	public void GetDomainKeepsTheHostWithoutWww()
		{
		Assert.Equal("a.example", Helper.Call(null, "GetDomain", "http://www.a.example/x/y.html"));
		Assert.Equal("a.example", Helper.Call(null, "GetDomain", "https://a.example"));
		// A port is kept as part of the domain.
		Assert.Equal("a.example:8080", Helper.Call(null, "GetDomain", "http://a.example:8080/x"));
		}
}
