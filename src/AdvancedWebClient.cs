using System.Net;

namespace SiteVerify
{
	/// <summary>
	/// The WebClient that MainForm.getWebClient hands out for page and image checks.
	/// </summary>
	public class AdvancedWebClient : WebClient
	{
		}
	}
