/*
 * Tests Utilities.CheckUpdates against versions that Helper serves. It points the process-wide
 * default proxy at the local server, so the request for AppCheckVersion is answered there.
 */
using System;
using System.Net;
using SiteVerify;
using Xunit;

public class UtilitiesTests
{
	[Fact]
	public void CheckUpdatesComparesTheServedVersion()
		{
		IWebProxy proxy = WebRequest.DefaultWebProxy;
		try
			{
			using (Helper server = new Helper())
				{
				// The update server is reached through this process's proxy setting.
				WebRequest.DefaultWebProxy = new WebProxy(server.Root);
				string path = new Uri(About.AppCheckVersion).AbsolutePath;

				server.Pages[path] = "1.1";
				// A newer version returns true, while the same version or unreadable text returns
				// false.
				Assert.True(Utilities.CheckUpdates());
				server.Pages[path] = "1.0";
				Assert.False(Utilities.CheckUpdates());
				server.Pages[path] = "soon";
				Assert.False(Utilities.CheckUpdates());
				}
			// Once the server is gone, the failed request gives null.
			Assert.Null(Utilities.CheckUpdates());
			}
		finally
			{
			// Restoring the proxy keeps later tests off the dead server.
			WebRequest.DefaultWebProxy = proxy;
			}
		}
}
