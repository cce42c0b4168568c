using System;
using System.Net;
using System.Globalization;

namespace SiteVerify
{
	/// <summary>
	/// Marker says how the screen should flag the page; data1 and data2 carry its payload.
	/// </summary>
	public class WorkerMsg{
		
		public Marker m;
		public object data1;
		public object data2;
		
		public WorkerMsg(Marker m, object data, object data2){
			this.m = m;
			this.data1=data;
			this.data2=data2;
		}
	}
	
	public class Utilities
	{
		
		public static WebClient getWebClient(){
			WebClient wc = new WebClient();
			// Only fills in credentials when a proxy exists and none are set.
			if (wc.Proxy != null && wc.Proxy.Credentials == null)
            {
                // Use the logged in users proxy creds
                wc.Proxy.Credentials = CredentialCache.DefaultCredentials;
            }
			return wc;
		}
	
		/// <summary>
		/// check if there is new version of the app available
		/// </summary>
		public static bool? CheckUpdates(){
			
			try{
			
			//<get the latest app version number
			WebClient wc = getWebClient();
			
			string cv = wc.DownloadString(About.AppCheckVersion);
			
			if(String.IsNullOrEmpty(cv))
				return false;
			
			double latestVersion = 0.0;
			// TryParse leaves latestVersion at 0 on failure, so unparseable text falls into the
			// <=0 check below and reads as no update.
			double.TryParse(cv, NumberStyles.Any, CultureInfo.InvariantCulture, out latestVersion);
			
			if(latestVersion<=0.0)
				return false;
			
			if(latestVersion>About.Version)
				return true;
			
			return false;
			
			}catch(Exception){
				// Null means the check itself failed (network or other error), distinct from false
				// meaning no newer version.
				return null;
			}
		}
		
	}
	public enum Marker{
		Add,
		MarkRed,
		MarkBlue,
		Void,
		Url404,
		MarkGreen,
		TooDeep,
		Skip
	}
}
