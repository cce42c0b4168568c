using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SiteVerify;
using Xunit;

// Forms built on two threads at once crash libgdiplus.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Serves Pages on 127.0.0.1, reaches MainForm's private handlers and answers its dialogs.
/// </summary>
class Helper : IDisposable
{
	const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

	public readonly Dictionary<string, string> Pages = new Dictionary<string, string>();
	public readonly string Root;
	public static int Unanswered;
	readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

	public Helper()
		{
		listener.Start();
		Root = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
		new Thread(Serve) { IsBackground = true }.Start();
		}

	/// <summary>
	/// Answers each request with the page at its path, or 404. A request sent to a proxy names
	/// the whole address, and only its path counts.
	/// </summary>
	void Serve()
		{
		try
			{
			while (true)
				using (TcpClient client = listener.AcceptTcpClient())
					{
					NetworkStream stream = client.GetStream();
					StreamReader reader = new StreamReader(stream);
					string target = reader.ReadLine().Split(' ')[1];
					while (!String.IsNullOrEmpty(reader.ReadLine())) { }

					string page;
					bool found = Pages.TryGetValue(new Uri(new Uri(Root), target).AbsolutePath, out page);
					byte[] body = Encoding.UTF8.GetBytes(found ? page : "Not found");
					byte[] head = Encoding.ASCII.GetBytes((found ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
					stream.Write(head, 0, head.Length);
					stream.Write(body, 0, body.Length);
					}
			}
		catch (Exception) { }
		}

	public void Dispose()
		{
		listener.Stop();
		}

	public static object Field(MainForm form, string name)
		{
		return typeof(MainForm).GetField(name, Any).GetValue(form);
		}

	public static object Call(MainForm form, string name, params object[] args)
		{
		return typeof(MainForm).GetMethod(name, Any).Invoke(form, args);
		}

	public static void Click(MainForm form, string handler)
		{
		Call(form, handler, null, EventArgs.Empty);
		}

	/// <summary>
	/// A main window with the settings that button1_Click hands to the worker.
	/// </summary>
	public static MainForm Form(int depth, bool externalLinks = false, bool images = false)
		{
		MainForm form = new MainForm();
		((NumericUpDown)Field(form, "numUDDepth")).Value = depth;
		typeof(MainForm).GetField("checkExternalLinks", Any).SetValue(form, externalLinks);
		typeof(MainForm).GetField("checkImages", Any).SetValue(form, images);
		return form;
		}

	/// <summary>
	/// Runs the worker's DoWork handler on the WorkerMsg that button1_Click builds, so that the
	/// rows arrive through ProgressChanged, and returns the rows as Rows does.
	/// </summary>
	public Dictionary<string, string> Check(MainForm form, string path)
		{
		string url = Root + path.TrimStart('/');
		using (Answer())
			Call(form, "backgroundWorker1_DoWork", null, new DoWorkEventArgs(new WorkerMsg(Marker.Void, url, Call(null, "GetDomain", url))));
		return Rows(form);
		}

	/// <summary>
	/// Each row's colour and result, such as "Blue OK", by its tag with Root written as "/".
	/// </summary>
	public Dictionary<string, string> Rows(MainForm form)
		{
		return ((ListView)Field(form, "listView1")).Items.Cast<ListViewItem>().ToDictionary(
			item => item.Tag.ToString().Replace(Root, "/"),
			item => item.ForeColor.Name + " " + item.SubItems[3].Text);
		}

	/// <summary>
	/// Until disposed, answers the dialogs that open on this thread in turn: a path is typed as
	/// the save dialog's file name, any other reply presses the button of that text. A dialog
	/// beyond the replies is closed and counted in Unanswered.
	/// </summary>
	public static IDisposable Answer(params string[] replies)
		{
		Queue<string> queue = new Queue<string>(replies);
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
		Unanswered = 0;
		timer.Tick += delegate
			{
			Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !(f is MainForm));
			if (dialog == null)
				return;
			if (queue.Count == 0)
				{
				Unanswered++;
				dialog.Close();
				return;
				}
			string reply = queue.Dequeue();
			if (Path.IsPathRooted(reply))
				{
				dialog.Controls.OfType<ComboBox>().First(box => box.Text == "").Text = reply;
				reply = "Save";
				}
			dialog.Controls.OfType<Button>().First(button => button.Text == reply).PerformClick();
			};
		timer.Start();
		return timer;
		}
}
