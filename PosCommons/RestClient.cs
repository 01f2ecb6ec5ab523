using System.Net;
using System.Text;

namespace PosCommons.NetWork
{
	public class RestClient
	{
		/// <summary>HTTP GET; returns the body.</summary>
		public static string getProduct(string url)
		{
			using (WebClient client = new WebClient())
			{
				client.Encoding = Encoding.UTF8;
				return client.DownloadString(url);
			}
		}

		/// <summary>HTTP POST of a JSON body; returns the answer's body.</summary>
		public static string prodductPost(string url, string json)
		{
			using (WebClient client = new WebClient())
			{
				client.Encoding = Encoding.UTF8;
				client.Headers[HttpRequestHeader.ContentType] = "application/json";
				return client.UploadString(url, json);
			}
		}
	}
}
