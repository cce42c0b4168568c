/*
 * Holds the app's name, addresses and version as constants, and fills the dialog's labels from
 * them once the designer has built the controls.
 */
using System.Windows.Forms;

namespace SiteVerify
{
	public partial class About : Form
	{
		public const string AppName = "SiteVerify";
		public const string AppURL = "http://www.siteverify-home.example/apps/SiteVerify";

		// The text at AppCheckVersion is the newest version number, such as 1.1.
		public const string AppCheckVersion = AppURL + "/version.txt";
		public const string AppDownload = AppURL + "/download";
		public const string WelrarexURL = "http://www.welrarex.example";
		public const double Version = 1.0;

		public About()
			{
			InitializeComponent();
			labelName.Text = AppName;
			// The "0.0" format keeps one decimal, so 1.0 shows as "Version 1.0" and not "Version
			// 1".
			labelVersion.Text = "Version " + Version.ToString("0.0");
			}
		}
	}
