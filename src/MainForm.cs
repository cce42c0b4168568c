/*
 * Crawls a website from a starting URL and lists every link it finds, with a colour for each
 * link's check result, in a WinForms list. button1_Click validates the input, resets the shared
 * state and starts backgroundWorker1, whose DoWork calls CheckLinks recursively. CheckLinks
 * downloads pages with GetPage, pulls attribute values out with ParseHTMLDocument and resolves
 * them with LinkBuilder. It never touches the list itself: each row and status change goes through
 * ReportProgress as a WorkerMsg, and ProgressChanged applies it on the UI thread through lviList.
 * The row colours set that way are the only record of results, and Export and CreateSitemap read
 * them back later.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Net;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;

namespace SiteVerify
{
	public partial class MainForm : Form
	{

		#region Fields..

		/// <summary>
		/// Button text for the idle state. The button shows "Stop" during a crawl, and both
		/// button1_Click and RunWorkerCompleted put this text back.
		/// </summary>
		const string GO = "Go >";

		/// <summary>
		/// Every URL CheckLinks has fetched in the current run, whether the fetch worked or not, so
		/// no page is fetched twice. It is replaced with a new list each time a crawl starts.
		/// </summary>
		List<string> visitedLinks = new List<string>();
		/// <summary>
		/// Maps a row key, which is the row's Tag string, to its ListViewItem. Only ProgressChanged
		/// reads it, on the UI thread, and an Add message whose key is already present never
		/// creates a second row.
		/// </summary>
		Dictionary<string, ListViewItem> lviList = new Dictionary<string, ListViewItem>();

		// Thread interrupt flags...
		private volatile bool stop;

		// Other...
		private volatile bool checkExternalLinks;
		/// <summary>
		/// This flag and checkExternalLinks are copied from their checkboxes before the worker
		/// starts, so the crawl reads these fields instead of the controls. The checkboxes stay
		/// disabled until the run ends.
		/// </summary>
		private volatile bool checkImages;
		readonly string Website = "http://www.siteverify-home.example/apps/SiteVerify";
		#endregion

		/// <summary>
		/// Selects which rows Export writes. All writes every row, Failed writes only red rows, and
		/// OK writes rows whose colour maps to "OK" (blue or green).
		/// </summary>
		private enum ExportType
		{
			All = 0,
			Failed = 1,
			OK = 2,
		}


		public MainForm()
			{
			InitializeComponent();
			toolSsiannet.ToolTipText = About.AppURL;
			toolStripStatusLabel1.Text = "Welcome, Please Donate to support SiteVerify";
			button1.Text = GO;
			}

		/// <summary>
		/// The same button starts and stops a crawl. While the worker is busy it raises stop and
		/// restores the idle UI right away, without waiting for the worker to finish.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
			{
			// STOP!!
			if (backgroundWorker1.IsBusy)
				{
				// Only the first press during a run says "Stopping"; a later press in the same run
				// finds stop already set and says "Stopped".
				bool msgUser = false;
				if (stop == false)
					{
					stop = true;
					msgUser = true;
					}
				// CheckLinks never reads CancellationPending, so the crawl actually ends when it
				// next tests the stop flag.
				backgroundWorker1.CancelAsync();

				button1.Text = GO;
				toolStripStatusLabel1.Text = "Ready";
				toolStripProgressBar1.Style = ProgressBarStyle.Blocks;

				// Change Settings...
				cboxCheckExternalLinks.Enabled = true;
				cBoxChkImages.Enabled = true;
				numUDDepth.Enabled = true;

				if (msgUser)
					MessageBox.Show(this, "Operation Stopping!", About.AppName + " | Stop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				else
					MessageBox.Show(this, "Operation Stopped!", About.AppName + " | Stop", MessageBoxButtons.OK, MessageBoxIcon.Warning);

				return; // get out of here
				}

			// Reset...
			listView1.Items.Clear();
			// New instances instead of Clear(). This is safe here because the worker is known to
			// be idle at this point.
			visitedLinks = new List<string>();
			lviList = new Dictionary<string, ListViewItem>();

			string url = textBoxURL.Text;
			stop = false;

			// Validate
			if (String.IsNullOrEmpty(url))
				{
				MessageBox.Show(this, "Please enter a URL first.", About.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
				}
			// The warning comes before the clamp below, so a depth of 50 asks first and then runs
			// at 20. Any answer other than Yes abandons the start.
			if (numUDDepth.Value > 3)
				if (MessageBox.Show(this, "Depth is large ... Sure to continue?\r\nTraversal may take a long time.", About.AppName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) != DialogResult.Yes)
					return;

			if (numUDDepth.Value > 20)
				numUDDepth.Value = 20; // prevent long runtimes

			if (!url.StartsWith("http"))
				url = "http://" + url;

			// get domain
			string domain = GetDomain(url);
			// CreateSitemap later reads the domain back from this label.
			lbDomain.Text = domain;

			checkExternalLinks = cboxCheckExternalLinks.Checked;
			checkImages = cBoxChkImages.Checked;

			// Change Settings...
			cboxCheckExternalLinks.Enabled = false;
			cBoxChkImages.Enabled = false;
			button1.Text = "Stop";
			toolStripStatusLabel1.Text = "Checking...";
			toolStripProgressBar1.Style = ProgressBarStyle.Marquee;

			// Backgroundworkder...
			backgroundWorker1.RunWorkerAsync(new WorkerMsg(Marker.Void, url, domain));
			}

		/// <summary>
		/// Returns null for an empty url (what LinkBuilder gives for script, mail and in-page
		/// links), for mailto: and javascript: links and on any WebException. Any other malformed
		/// URL throws UriFormatException out of here, which ends the whole crawl through the catch
		/// in backgroundWorker1_DoWork.
		/// </summary>
		private string GetPage(string url)
			{
			if (url.Length == 0) return null;
			if (url.StartsWith("mailto:")) return null;
			if (url.StartsWith("javascript:")) return null;

			try
				{
				string data = null;
				using (WebClient client = getWebClient())
					{
					Uri uri = new Uri(url);
					data = client.DownloadString(uri);
					}

				return data;
				}
			catch (WebException)
				{
				return null;
				}
			}

		/// <summary>
		/// Downloads the whole body and discards it. The result is true unless a WebException
		/// occurs, and a malformed URL throws out of here just as it does in GetPage.
		/// </summary>
		private bool CheckImage(string url)
			{
			try
				{
				using (WebClient client = getWebClient())
					{
					Uri uri = new Uri(url);
					client.DownloadData(uri);
					}

				return true;
				}
			catch (WebException)
				{
				return false;
				}
			}

		/// <summary>
		/// If AdvancedWebClient comes with a proxy that has no credentials, the proxy gets the
		/// current user's default credentials. The caller owns the client and disposes it.
		/// </summary>
		public static WebClient getWebClient()
			{
			AdvancedWebClient client = new AdvancedWebClient();

			if (client.Proxy != null && client.Proxy.Credentials == null)
				client.Proxy.Credentials = CredentialCache.DefaultCredentials;

			return client;
			}

		/// <summary>
		/// Adds the root row, keyed by the URL itself, before crawling. ReportProgress messages are
		/// applied in the order they are posted, so that Add is handled before CheckLinks marks the
		/// same key blue or red.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
			{
			try
				{
				WorkerMsg workerMsg = (WorkerMsg)e.Argument;

				string url = (string)workerMsg.data1;
				string domain = (string)workerMsg.data2;

				// Add The Main Header
				ListViewItem lvi = new ListViewItem(new string[] { url, url, url, "Not Checked" });
				lvi.Tag = url;
				backgroundWorker1.ReportProgress(1, new WorkerMsg(Marker.Add, lvi, url));

				// A null result means the run was stopped or the start page could not be fetched.
				// Only the second case shows the 404 box.
				Dictionary<string, int> p = CheckLinks(url, domain, 0);
				if (p == null && !stop)
					{
					backgroundWorker1.ReportProgress(1, new WorkerMsg(Marker.Url404, null, null));
					}
				}
			catch (Exception ex)
				{
				string errStr = ex.Message;
				// Any exception from the crawl, such as a UriFormatException from a bad link, ends
				// the whole run and is shown as an error box.
				backgroundWorker1.ReportProgress(1, new WorkerMsg(Marker.Void, errStr, null));
				}
			}

		/// <summary>
		/// Runs on the UI thread. An Add for a key that already has a row adds nothing; if that row
		/// was purple (too deep) it goes back to black.
		/// </summary>
		private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
			{
			WorkerMsg workerMsg = (WorkerMsg)e.UserState;
			if (workerMsg.m == Marker.Add)
				{
				if (lviList.ContainsKey(workerMsg.data2.ToString()))
					{
					if (lviList[workerMsg.data2.ToString()].ForeColor == Color.Purple)
						lviList[workerMsg.data2.ToString()].ForeColor = Color.Black;

					return;
					}
				}


			// Status markers index lviList by data1. A key with no row throws
			// KeyNotFoundException, which the empty catch drops, so that message has no effect.
			try
				{
				listView1.SuspendLayout();
				switch (workerMsg.m)
					{
					case Marker.Add:
						string f = workerMsg.data2.ToString();
						ListViewItem lvi = (ListViewItem)workerMsg.data1;
						listView1.Items.Add(lvi);
						lviList.Add(f, lvi);
						break;
					case Marker.MarkBlue:
						string link = (string)workerMsg.data1;
						lviList[link].ForeColor = Color.Blue;
						lviList[link].SubItems[3].Text = "OK";
						break;
					case Marker.MarkRed:
						string link2 = (string)workerMsg.data1;
						lviList[link2].ForeColor = Color.Red;
						lviList[link2].SubItems[3].Text = "Failed";
						break;
					case Marker.MarkGreen:
						string link3 = (string)workerMsg.data1;
						lviList[link3].ForeColor = Color.Green;
						lviList[link3].SubItems[3].Text = "OK";
						break;
					// TooDeep and Skip change only the colour, so the Result column keeps "Not
					// Checked".
					case Marker.TooDeep:
						string link4 = (string)workerMsg.data1;
						lviList[link4].ForeColor = Color.Purple;
						break;
					case Marker.Skip:
						string link5 = (string)workerMsg.data1;
						lviList[link5].ForeColor = Color.Gray;
						break;
					case Marker.Url404:
						MessageBox.Show(this, "404 - Page not found", About.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
						break;
					case Marker.Void:
						MessageBox.Show(this, "Error: " + workerMsg.data1.ToString(), About.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
						break;
					default:
						break;
					}
				}
			catch (Exception) { }
			finally
				{
				listView1.ResumeLayout();
				}

			}

		/// <summary>
		/// Rows always exist once the root row was added, so "Checking Failed!" appears only when
		/// no row reached the list and the run was not stopped.
		/// </summary>
		void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
			{
			// Change Settings...
			button1.Text = GO;
			toolStripStatusLabel1.Text = "Ready";
			toolStripProgressBar1.Style = ProgressBarStyle.Blocks;
			cboxCheckExternalLinks.Enabled = true;
			cBoxChkImages.Enabled = true;
			numUDDepth.Enabled = true;

			if (listView1.Items.Count > 0)
				{
				MessageBox.Show(this, "Checking Finished", About.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			else
				{
				if (stop == false)
					MessageBox.Show(this, "Checking Failed!", About.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}

		/// <summary>
		/// Fetches one page, colours its own row, lists the links on it, then recurses into links
		/// in the domain. It returns null when stopped, when the URL is empty or when the fetch
		/// fails; otherwise it returns the merged link table.
		/// </summary>
		private Dictionary<string, int> CheckLinks(string url, string domain, int depth)
			{
			if (stop == true)
				return null;

			// Recursion happens only when depth + 1 < depth setting, so for example a setting of 1
			// fetches just the start page and marks its links purple. A setting of 2 also fetches
			// each direct link in the domain.
			if (depth > numUDDepth.Value)
				return null;

			if (String.IsNullOrEmpty(url))
				return null;

			// get html
			string doc = GetPage(url);
			if (String.IsNullOrEmpty(doc))
				{
				visitedLinks.Add(url);
				backgroundWorker1.ReportProgress(1, new WorkerMsg(Marker.MarkRed, url, null));
				return null;
				}
			else
				{
				visitedLinks.Add(url);
				backgroundWorker1.ReportProgress(1, new WorkerMsg(Marker.MarkBlue, url, null));
				}

			// For a value found by both passes, the <a> count is the one kept.
			Dictionary<string, int> links = ParseHTMLDocument(doc, "<a", "href=");
			Dictionary<string, int> links2 = ParseHTMLDocument(doc, "<link", "href=");
			foreach (var item in links2.Keys)
				if (!links.ContainsKey(item))
					links.Add(item, links2[item]);

			Dictionary<string, int> newLinks = new Dictionary<string, int>();
			List<string> listOfEmptyLinks = new List<string>();
			foreach (var item in links.Keys)
				{
				if (stop == true)
					return null;

				string newURL = LinkBuilder(url, item);
				// Script, mail and in-page links all give "", so each of them is listed.
				if (newURL.Length > 0 && (visitedLinks.Contains(newURL) || newLinks.ContainsKey(newURL)))
					continue;

				// Image links are dropped here without a row when images are not checked, so they
				// never reach newLinks.
				if (IsImage(newURL) && !checkImages)
					continue;

				// Create listview item...
				ListViewItem newItem = new ListViewItem(new string[] { item, newURL, url, "Not Checked" });
				newItem.ForeColor = Color.Black;

				if (item.IndexOf('#') == 0)
					{
					// Names that start with # are empty links (named anchors)...
					listOfEmptyLinks.Add(item);
					newItem.Tag = item;
					}
				else
					{
					newItem.Tag = newURL.Length > 0 ? newURL : item;
					}

				// The Tag is also the key in lviList, so every later status message for this row
				// must send the same string. Anchor, mail and script rows use the raw link as key,
				// which is why the anchor check below reports item rather than newURL.
				backgroundWorker1.ReportProgress(1, new WorkerMsg(Marker.Add, newItem, newItem.Tag.ToString()));

				// Add link...
				if (!newLinks.ContainsKey(newURL))
					newLinks.Add(newURL, links[item]);
				}

			//  -- Add in image list... --
			if (checkImages)
				{
				// Each image is fetched right away, and its row arrives already coloured blue or
				// red with "Checked" in the Result column. A repeated image URL still costs a
				// download but adds no second row.
				var imgs = ParseHTMLDocument(doc, "<img", "src=");
				foreach (var item in imgs.Keys)
					{
					if (stop == true)
						return null;

					string newURL = LinkBuilder(url, item);

					// Check image for a not-found page...
					bool result = CheckImage(newURL);
					ListViewItem newItem = new ListViewItem(new string[] { item, newURL, url, "Checked" });

					if (result == true)
						newItem.ForeColor = Color.Blue;
					else
						newItem.ForeColor = Color.Red;

					newItem.Tag = newURL;
					backgroundWorker1.ReportProgress(1, new WorkerMsg(Marker.Add, newItem, newURL));
					}
				}

			// The anchor check is a prefix search. '#top' also matches name="topnav", and anchors
			// that are not found stay black. A bare '#' is skipped by the length test.
			if (ParseHTMLDocument(doc, "<a", "name=").Count > 0)
				{
				foreach (var item in listOfEmptyLinks)
					{
					if (item.Length > 1)
						{
						string anchorName = item.Substring(1);

						int n = doc.IndexOf("name=\"" + anchorName, StringComparison.OrdinalIgnoreCase);
						if (n < 0)
							n = doc.IndexOf("name='" + anchorName, StringComparison.OrdinalIgnoreCase);

						if (n > 0)
							{ 
							backgroundWorker1.ReportProgress(1, new WorkerMsg(Marker.MarkBlue, item, null));
							}
						}
					}
				}

			// Go through each link on this page...
			foreach (var item in newLinks.Keys)
				{
				if (stop == true)
					return null;

				if (item.Contains(domain))
					{
					// In Domain...
					if (IsImage(item) && !checkImages)
						{
						backgroundWorker1.ReportProgress(1, new WorkerMsg(Marker.Skip, item, null));
						}
					else if (!visitedLinks.Contains(item))
						{
						// Not visited yet...
						if (depth + 1 < numUDDepth.Value)
							{
							// Go Deeper...
							Dictionary<string, int> p = CheckLinks(item, domain, depth + 1);
							if (p != null)
								{
								backgroundWorker1.ReportProgress(1, new WorkerMsg(Marker.MarkBlue, item, null));
								}
							else
								{
								// failed...
								backgroundWorker1.ReportProgress(1, new WorkerMsg(Marker.MarkRed, item, null));
								}
							}
						else
							{
							// to deep...
							backgroundWorker1.ReportProgress(1, new WorkerMsg(Marker.TooDeep, item, null));
							}
						}
					}
				else if (checkExternalLinks == true)
					{
					// External ...
					if (IsImage(item) && !checkImages)
						{
						backgroundWorker1.ReportProgress(1, new WorkerMsg(Marker.Skip, item, null));
						}
					else
						{
						// External links are fetched once as pages but never crawled further. When
						// external checks are off they stay black.
						if (String.IsNullOrEmpty(GetPage(item)))
							backgroundWorker1.ReportProgress(1, new WorkerMsg(Marker.MarkRed, item, null));
						else
							backgroundWorker1.ReportProgress(1, new WorkerMsg(Marker.MarkBlue, item, null));
						}
					}
				}

			return links; // may Contains stuff in it, or be empty, but not null. Null meant that it was never read (above)
			}

		private static string GetDomain(string url)
			{
			url = url.Replace("http://www.", string.Empty);
			url = url.Replace("https://www.", string.Empty);
			url = url.Replace("http://", string.Empty);
			url = url.Replace("https://", string.Empty);

			// truncate off the rest of the url
			int n = url.IndexOf('/');
			if (n >= 0)
				url = url.Substring(0, n);

			return url;
			}

		/// <summary>
		/// Matches only the very end of the string, so "a.png?v=2" is not treated as an image. Both
		/// the crawl and the sitemap filter use this test.
		/// </summary>
		static bool IsImage(string url)
			{
			if (url.EndsWith(".png", StringComparison.InvariantCultureIgnoreCase)) return true;
			if (url.EndsWith(".jpg", StringComparison.InvariantCultureIgnoreCase)) return true;
			if (url.EndsWith(".jpeg", StringComparison.InvariantCultureIgnoreCase)) return true;
			if (url.EndsWith(".bmp", StringComparison.InvariantCultureIgnoreCase)) return true;
			if (url.EndsWith(".gif", StringComparison.InvariantCultureIgnoreCase)) return true;
			if (url.EndsWith(".swf", StringComparison.InvariantCultureIgnoreCase)) return true;
			if (url.EndsWith(".ico", StringComparison.InvariantCultureIgnoreCase)) return true;
			if (url.EndsWith(".svg", StringComparison.InvariantCultureIgnoreCase)) return true;
			if (url.EndsWith(".woff", StringComparison.InvariantCultureIgnoreCase)) return true;
			if (url.EndsWith(".tiff", StringComparison.InvariantCultureIgnoreCase)) return true;
			return false;
			}

		/// <summary>
		/// Sitemap filter only. Style, script and data files are left out of the sitemap even when
		/// their rows are OK.
		/// </summary>
		static bool IsNonSEOFile(string url)
			{
			if (url.EndsWith(".css", StringComparison.InvariantCultureIgnoreCase)) return true;
			if (url.EndsWith(".js", StringComparison.InvariantCultureIgnoreCase)) return true;
			if (url.EndsWith(".less", StringComparison.InvariantCultureIgnoreCase)) return true;
			if (url.EndsWith(".json", StringComparison.InvariantCultureIgnoreCase)) return true;
			return false;
			}

		/// <summary>
		/// Scans for each tagStart from index 1 up to the next '&gt;'. It maps every attribute
		/// value to how often it occurs. Any exception, such as a tag with no closing '&gt;', ends
		/// the scan and returns what was collected so far.
		/// </summary>
		private Dictionary<string, int> ParseHTMLDocument(string htmlDoc, string tagStart, string linkAttribute)
			{
			Dictionary<string, int> links = new Dictionary<string, int>();

			try
				{
				int n, m = 1;
				while (m > 0)
					{
					m = htmlDoc.IndexOf(tagStart, m, StringComparison.InvariantCultureIgnoreCase);
					if (m > 0)
						{
						n = htmlDoc.IndexOf('>', m + 2);

						string tag = htmlDoc.Substring(m, n - m + 1);

						int o = tag.IndexOf(linkAttribute, StringComparison.InvariantCultureIgnoreCase);
						int p = -1;
						if (o >= 0)
							{
							// The terminator search starts at o + 7, whatever the attribute's
							// length. For <a href="x.html">, o is 3 and the closing quote is found
							// at 15. Substring(8, 7) is then "x.html with its opening quote, and
							// the Trim removes that quote.
							p = tag.IndexOf("' ", o + 7);
							if (p > 0)
								{
								int quote = tag.IndexOf('"', o + 7);
								if (quote < p)
									p = quote;
								}

							if (p < 0) p = tag.IndexOf('"', o + 7);
							if (p < 0) p = tag.IndexOf("\" ", o + 7);
							if (p < 0) p = tag.IndexOf(' ', o + 7);
							if (p < 0) p = tag.IndexOf('\'', o + 7);
							if (p < 0) p = tag.IndexOf("\"\r", o + 7);
							if (p < 0) p = tag.IndexOf('>', o + 7);

							// Since the tag text always ends with '>', the last fallback finds a
							// position whenever this length test passes.
							if (tag.Length > o + 7)
								{
								// now can grab the attribute
								string attrib = tag.Substring(o + linkAttribute.Length, p - (o + linkAttribute.Length));
								attrib = attrib.Trim(new char[] { '\'', '\"', ' ', '\r', '\n' });

								if (links.ContainsKey(attrib))
									links[attrib]++;
								else
									links.Add(attrib, 1);
								}

							}

						m += 5;
						}
					}
				}
			catch { }

			return links;
			}

		private string LinkBuilder(string currentUrl, string newUrl)
			{
			if (newUrl.StartsWith("http"))
				return newUrl;

			if (newUrl.StartsWith("javascript:", StringComparison.InvariantCultureIgnoreCase))
				return string.Empty;

			if (newUrl.StartsWith("mailto:", StringComparison.InvariantCultureIgnoreCase))
				return string.Empty;

			if (newUrl.StartsWith("#"))
				return string.Empty;

			if (String.IsNullOrEmpty(newUrl))
				return currentUrl;

			if (newUrl[0] == '/' || newUrl[0] == '~')
				{
				// chop off ~
				newUrl = newUrl.TrimStart('~');

				int n0 = currentUrl.IndexOf('/', 9);
				if (n0 == -1)
					{
					if (newUrl == "/") return currentUrl;
					return currentUrl + newUrl;
					}

				if (newUrl == "/") return currentUrl.Substring(0, n0);
				return currentUrl.Substring(0, n0) + newUrl;
				}
			else if (newUrl[0] == '.')
				{
				if (newUrl.Length > 1 && newUrl[1] == '.')
					{
					// Two dots
					newUrl = newUrl.Trim(new char[] { '.' });

					int n0 = currentUrl.LastIndexOf('/');
					if (n0 > 9)
						{
						n0 = currentUrl.LastIndexOf('/', n0 - 1);
						if (n0 <= 9)
							n0 = currentUrl.LastIndexOf('/');
						return currentUrl.Substring(0, n0) + newUrl;
						}

					return currentUrl + newUrl;
					}
				else
					{
					// One dot

					string s = null;

					// remove file name
					int n0 = currentUrl.LastIndexOf('/');
					if (n0 > 9)
						s = currentUrl.Substring(0, n0);
					else
						s = currentUrl;

					newUrl = newUrl.Trim(new char[] { '.' });

					return s + newUrl;
					}
				}
			else
				{
				// remove file name
				int n0 = currentUrl.LastIndexOf('/');
				if (n0 < 9)
					return currentUrl + "/" + newUrl;

				return currentUrl.Substring(0, n0 + 1) + newUrl;
				}
			}

		private void toolSsiannet_Click(object sender, EventArgs e)
			{
			Process.Start(About.WelrarexURL);
			}

		private void Form1_Load(object sender, EventArgs e)
			{
			// The new thread is a foreground thread. The process therefore stays alive until
			// CheckVersion returns, even after the form closes.
			Thread t = new Thread(CheckVersion);
			t.Start();
			}

		/// <summary>
		/// Waits five seconds, then prompts only when CheckUpdates returns true. The message box
		/// has no owner because it runs off the UI thread, and any exception is ignored.
		/// </summary>
		public void CheckVersion()
			{
			try
				{
				Thread.Sleep(5000);
				bool? update = Utilities.CheckUpdates();
				if (update != null && update.Value == true)
					if (MessageBox.Show(About.AppName + " Update Available\n Do you want to download the Update?", About.AppName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
						Process.Start(About.AppDownload);
				}
			catch { }
			}

		private void button2_Click(object sender, EventArgs e)
			{
			Process.Start("https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=YOUR_BUTTON_ID");
			}

		private void openToolStripMenuItem_Click(object sender, EventArgs e)
			{
			if (listView1.SelectedItems.Count > 0)
				{
				// The Tag can be a raw "#name", mailto: or javascript: value. Only absolute http
				// or https URLs are opened.
				string target = listView1.SelectedItems[0].Tag.ToString();
				Uri uri;
				if (Uri.TryCreate(target, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
					Process.Start(target);
				}
			}

		private void copyToolStripMenuItem_Click(object sender, EventArgs e)
			{
			// Copies the row key: the resolved URL, or the raw value for anchor, mail and script
			// rows.
			if (listView1.SelectedItems.Count > 0)
				Clipboard.SetText(listView1.SelectedItems[0].Tag.ToString());
			}

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
			{
			Close();
			}

		private void visitWebsiteToolStripMenuItem_Click(object sender, EventArgs e)
			{
			Process.Start(Website);
			}

		private void exportListToolStripMenuItem_Click(object sender, EventArgs e)
			{
			Export(ExportType.All);
			}

		/// <summary>
		/// The result written is taken from the row colour, not the Result column. Gray (skipped)
		/// rows come out as "Unknown". A .txt file gets space-separated fields and any other
		/// extension gets commas.
		/// </summary>
		private void Export(ExportType exportType)
			{
			if (listView1.Items.Count <= 0)
				return;

			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Filter = "Text Files|*.txt|CSV|*.csv";
			if (sfd.ShowDialog() == DialogResult.OK)
				{
				string mask = null;

				// Set the Mask..
				if (string.Equals(Path.GetExtension(sfd.FileName), ".txt", StringComparison.CurrentCultureIgnoreCase))
					mask = "{0} {1} {2} {3}";
				else
					mask = "{0},{1},{2},{3}";

				StreamWriter sw = new StreamWriter(sfd.FileName);

				// Add headers...
				string header = string.Format(mask, new[] { "Href-Link", "Actual-Link", "Found-On-Page", "Result" });
				sw.WriteLine(header);

				// Write out file...
				foreach (ListViewItem item in listView1.Items)
					{
					// determine result...
					string result = null;
					if (item.ForeColor == Color.Blue) result = "OK";
					else if (item.ForeColor == Color.Black) result = "Not Checked";
					else if (item.ForeColor == Color.Green) result = "OK";
					else if (item.ForeColor == Color.Purple) result = "Not Checked";
					else if (item.ForeColor == Color.Red) result = "FAILED";
					else result = "Unknown";

					// save according to export type...
					if (exportType == ExportType.OK)
						{
						if (result != "OK")
							continue;
						}
					else if (exportType == ExportType.Failed)
						{
						if (result != "FAILED")
							continue;
						}

					// create the string
					string line = string.Format(mask, new[] { item.SubItems[0].Text, item.SubItems[1].Text, item.SubItems[2].Text, result });

					// write the entry...
					sw.WriteLine(line);
					}

				sw.Close();
				sw.Dispose();
				MessageBox.Show(this, "File Saved to " + sfd.FileName, About.AppName, MessageBoxButtons.OK);
				}
			}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
			{
			About ab = new About();
			ab.ShowDialog();
			}

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
			{
			MessageBox.Show(this,
				"Blue - Link Verified" +
				"\r\nRed - Link Failed to be Verified (404 Error)" +
				"\r\nGreen - Image Verified" +
				"\r\nBlack - Link not verified (too deep or another domain)" +
				"\r\nPurple - Link too deep",
				About.AppName + " | Result Legend",
				MessageBoxButtons.OK,
				MessageBoxIcon.Information
				);
			}

		private void exportSuccessToolStripMenuItem_Click(object sender, EventArgs e)
			{
			Export(ExportType.OK);
			}

		private void exportFailedToolStripMenuItem_Click(object sender, EventArgs e)
			{
			Export(ExportType.Failed);
			}

		private void donateToolStripMenuItem_Click(object sender, EventArgs e)
			{
			button2_Click(sender, e);
			}

		/// <summary>
		/// Returns false if the save dialog is cancelled. Without allEntries, only blue rows are
		/// candidates. Every candidate must also not be an image or an IsNonSEOFile match, and must
		/// contain the domain shown in lbDomain.
		/// </summary>
		private bool CreateSitemap(bool allEntries, out string filename)
			{
			bool rolledOver = false;
			string domain = lbDomain.Text;
			filename = null;

			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Filter = "XML Files|*.xml";
			if (sfd.ShowDialog() == DialogResult.OK)
				{
				filename = sfd.FileName;

				StreamWriter sw = new StreamWriter(sfd.FileName);

				string header = @"<?xml version=""1.0"" encoding=""UTF-8""?>
                    <urlset
                          xmlns=""http://www.sitemaps.org/schemas/sitemap/0.9""
                          xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance""
                          xsi:schemaLocation=""http://www.sitemaps.org/schemas/sitemap/0.9 http://www.sitemaps.org/schemas/sitemap/0.9/sitemap.xsd"">
                    <!-- created with " + About.AppName + " " + About.AppURL + " -->";

				sw.WriteLine(header);
				sw.WriteLine("<!-- " + DateTime.Now.ToString() + " -->");

				var sitemapDoubleSaveCheck = new Dictionary<string, int>();

				// Write out file...
				int fileCounter = 0;
				int entryCounter = 0;
				foreach (ListViewItem item in listView1.Items)
					{
					bool writeEntry = false;

					if (allEntries == true)
						writeEntry = true; // just write it
					else if (item.ForeColor == Color.Blue)
						writeEntry = true; // only write the good ones to the sitemap
					else if (item.ForeColor == Color.Black) 
						writeEntry = false;
					else
						writeEntry = false;

					string link = item.SubItems[1].Text;

					// I don't think we want to put images in the sitemap,
					// and even if we wanted to, we want to make sure that
					// some image link generator didn't put a PDF or
					// something else in there...
					if (writeEntry && !IsImage(link) && !IsNonSEOFile(link))
						{
						// Convert the URL to XML encoded...
						link = link
							.Replace("&", "&amp;")
							.Replace("<", "&lt;")
							.Replace(">", "&gt;")
							.Replace("\"", "&quot;")
							.Replace("\'", "&apos;");

						// avoids editing the variable below
						// to be saved into the sitemap
						if (!sitemapDoubleSaveCheck.ContainsKey(link.Trim('/', '.', '#')))
							{
							sitemapDoubleSaveCheck.Add(link.Trim('/', '.', '#'), 1);

							if (!String.IsNullOrEmpty(link))
								{
								if (link != "#")
									{
									if (link.Contains(domain))
										{
										string block = string.Format("<url><loc>{0}</loc><changefreq>weekly</changefreq></url>", link.Trim('#', '.'));

										sw.WriteLine(block);

										entryCounter++;

										// 50000 is the per-file URL limit of the sitemaps
										// protocol. Later entries go to name_1.xml, name_2.xml and
										// so on, each with its own header.
										if (entryCounter >= 50000) // MAX
											{
											// Write out the end block for the finished file...
											sw.WriteLine("</urlset>");

											// clean up...
											sw.Close();
											sw.Dispose();

											entryCounter = 0;
											fileCounter++;

											// Make new pieces...
											sw = new StreamWriter(filename.Replace(".xml", "_" + fileCounter.ToString() + ".xml"));

											// write out file headers...
											sw.WriteLine(header);
											sw.WriteLine("<!-- " + DateTime.Now.ToString() + " -->");

											rolledOver = true;
											}
										}
									}
								}
							}
						}
					}

				// Write out the end block for the finished file...
				sw.WriteLine("</urlset>");
				sw.Close();
				sw.Dispose();

				// write the index file if we used it

				if (rolledOver == true)
					{
					sw = new StreamWriter(filename.Replace(".xml", "_index.xml"));

					sw.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
					sw.WriteLine("<sitemapindex xmlns=\"http://www.sitemaps.org/schemas/sitemap/0.9\">");

					// Piece 0 keeps the chosen name and the others get a numeric suffix. For
					// 120000 entries in map.xml the index lists map.xml, map_1.xml and map_2.xml.
					// Each <loc> holds only the file name, with no host.
					for (int i = 0; i <= fileCounter; i++)
						{
						string savedSitemapName = Path.GetFileName(filename).Replace(".xml", (i > 0 ? "_" + i.ToString() : "") + ".xml");

						sw.WriteLine("<sitemap>");
						sw.WriteLine("<loc>{0}</loc>", savedSitemapName);
						sw.WriteLine("<lastmod>" + DateTime.Now.ToString("s") + "</lastmod>");
						sw.WriteLine("</sitemap>");
						}

					sw.WriteLine("</sitemapindex>");
					sw.Close();
					sw.Dispose();
					}

				return true;

				}

			return false;
			}

		private void createSitemapToolStripMenuItem_Click(object sender, EventArgs e)
			{
			// With no rows there is nothing to write, so no dialog is shown.
			if (listView1.Items.Count <= 0)
				return;

			string f;
			if (CreateSitemap(false, out f))
				MessageBox.Show(this, "SiteMap Saved to " + f, About.AppName);
			}

		private void createSitemapallLinksToolStripMenuItem_Click(object sender, EventArgs e)
			{
			if (listView1.Items.Count <= 0)
				return;

			// Only Yes goes on, building the sitemap from every row that passes the file-type and
			// domain filters, whatever its colour.
			DialogResult dr = MessageBox.Show(this, "This will create a sitemap with all links matching the domain, even if they have not been verified. Sure to Continue?", About.AppName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (dr == DialogResult.Yes)
				{
				string f;
				if (CreateSitemap(true, out f))
					MessageBox.Show(this, "SiteMap (all links) Saved to " + f, About.AppName);
				}

			}

		}
	}
