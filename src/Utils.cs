using System;
using System.IO;
using System.Net;

namespace PocketAllegro
{
	public class Utils
	{

		/// <summary>
		/// Builds the link for a user's "about me" page. When a ConvertAboutMe proxy address is set
		/// in the registry, the link goes through it and carries the user id, the "used" counter
		/// and the device id. Otherwise, also when the WebProxy key is missing, it points straight
		/// at the site. Any other registry or cast failure yields an empty string.
		/// </summary>
		public static string convertAboutMePage(long user_id)
		{

			string res = string.Empty;

			try
			{
				int used = (int)(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro\WebProxy", "used", 0) ?? 0);
				string proxyURL = (string)Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro\WebProxy", "ConvertAboutMe", "") ?? "";
				if (proxyURL.Trim().Length > 0 && !proxyURL.StartsWith("http://",StringComparison.CurrentCultureIgnoreCase))
				{
					proxyURL = "http://"+proxyURL;
				}
				if (proxyURL.Trim().Length > 0)
				{
					res = string.Format("{0}?u={1}&i={2}&d={3}",
						proxyURL, user_id, used, DeviceID.GetDeviceID());
				}
				else
				{
					res = "http://allegro.pl/my_page.php?uid="+user_id;
				}
			
			}
			catch (Exception)
			{
			}

			return res;
		}

		/// <summary>
		/// Downloads a URL as text. Each failed GetResponse counts one attempt, and after five
		/// failures the loop stops retrying and the last error is thrown. A new request object is
		/// built on every pass because a request cannot be sent twice.
		/// </summary>
		public static string RequestGET (string url)
		{
			System.Net.HttpWebRequest req = null;
			System.Net.HttpWebResponse resp;
			System.IO.Stream rcvStream;
			string strResult = "";
			System.IO.Stream stream1=null;
			rcvStream = null;
			resp = null;

			try 
			{
				int times=0;
				bool retry;
				do
				{
					req = (HttpWebRequest)System.Net.WebRequest.Create(url);
					req.AllowWriteStreamBuffering=true;
					req.UserAgent="PocketAllegro 1.0.0";
					// The timeout is in milliseconds: 120000 is two minutes per attempt.
					req.Timeout=120000;
					retry=false;
					try
					{
						resp = (HttpWebResponse)req.GetResponse();
						stream1 = resp.GetResponseStream();
					}
					catch (Exception ex)
					{
						// The failed attempt's connection is released before the next one.
						if (ex is WebException && ((WebException)ex).Response != null)
							((WebException)ex).Response.Close();
						req.Abort();
						times++;
						if (times<5)
						{
							retry=true;
						}
						else
						{
							throw;
						}
					}
				} while (retry);

				StreamReader recvStream = new StreamReader (stream1 );
				strResult = recvStream.ReadToEnd();
			}
			catch (System.Net.WebException wex)
			{
				throw wex;
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
				// Abort runs on every exit path, so a failed or finished request releases its
				// connection.
				if (req!=null)
				{
					    req.Abort();
				}
					
				if (rcvStream != null)
					rcvStream.Close();
					
				if (resp != null)
					resp.Close();
			}

			return strResult;
		}

		/// <summary>
		/// True when a request failed before it reached the server (its name was not found or no
		/// connection was made), so that sending it again cannot do the same thing twice.
		/// </summary>
		public static bool NotDelivered(Exception ex)
		{
			WebException wex = ex as WebException;
			return wex != null && (wex.Status == WebExceptionStatus.NameResolutionFailure || wex.Status == WebExceptionStatus.ConnectFailure);
		}

		/// <summary>
		/// Same rule as convertAboutMePage, but for an auction page. It uses the ConvertURL proxy
		/// value and the query key "a" instead of "u".
		/// </summary>
		public static string convertAuctionWWWPage(long auction_id)
		{

			string res = string.Empty;

			try
			{
				int used = (int)(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro\WebProxy", "used", 0) ?? 0);
				string proxyURL = (string)Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro\WebProxy", "ConvertURL", "") ?? "";
				if (proxyURL.Trim().Length > 0 && !proxyURL.StartsWith("http://",StringComparison.CurrentCultureIgnoreCase))
				{
					proxyURL = "http://"+proxyURL;
				}
				if (proxyURL.Trim().Length > 0)
				{
					res = string.Format("{0}?a={1}&i={2}&d={3}",
						proxyURL, auction_id, used , DeviceID.GetDeviceID());
				}
				else
				{
					res = "http://www.allegro.pl/show_item.php?item="+auction_id;
				}
			
			}
			catch (Exception)
			{
			}
            
			return res;
		}

		/// <summary>
		/// Reads the HTTP open command from HKEY_CLASSES_ROOT and reduces it to the executable
		/// path. A missing key throws, because browserKey is then null.
		/// </summary>
		public static string getDefaultBrowser()
		{
			string result = string.Empty;

			Microsoft.Win32.RegistryKey browserKey = null;

			try
			{
				browserKey = Microsoft.Win32.Registry.ClassesRoot.
					OpenSubKey(@"HTTP\shell\open\command", false);
     
				// Lower-casing and removing quotes makes the ".exe" search below case-insensitive
				// and quote-free.
				result = browserKey.GetValue(null).ToString().ToLower().Replace("\"","");
				if (!result.EndsWith("exe"))
				{
					// Drops any arguments after the executable. For example,
					// "\windows\iexplore.exe %1" becomes "\windows\iexplore.exe", because the cut
					// keeps up to and including the four characters of ".exe".
					result = result.Substring(0,result.LastIndexOf(".exe")+4);
				}
				
			}
			finally 
			{
				if (browserKey != null) 
				{
					browserKey.Close();
				}
				
			}

			return result;

		}

	}


	

}
