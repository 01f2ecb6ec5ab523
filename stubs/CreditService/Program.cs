// Stand-in for the head-office REST service at CREDIT_URL; it is not that service. It keeps the
// documents, their lines and the ratings in memory, loaded from credit-data.json (posting dates are
// day offsets from today), answers the calls the receiving screen makes and listens on 127.0.0.1 only.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace CreditService
{
	public class Program
	{
		public static JArray docs;

		public static JArray comments;

		private static HttpListener listener;

		/// <summary>CreditService PORT [data file]</summary>
		public static void Main(string[] args)
		{
			Start(int.Parse(args[0]), args.Length > 1 ? args[1] : null);
			Console.WriteLine("head-office stand-in on http://127.0.0.1:" + args[0] + "/");
			Thread.Sleep(Timeout.Infinite);
		}

		public static void Start(int port, string dataFile)
		{
			JObject data = JObject.Parse(File.ReadAllText(dataFile ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "credit-data.json")));
			docs = (JArray)data["docs"];
			comments = (JArray)data["comments"];
			foreach (JToken doc in docs)
			{
				doc["postingDate"] = DateTime.Today.AddDays((int)doc["dayOffset"]).ToString("yyyy-MM-dd");
				doc["createdTime"] = doc["postingDate"] + " 07:30:00";
				doc["itemsTotal"] = doc["items"].Count();
			}
			listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			new Thread(Serve) { IsBackground = true }.Start(listener);
		}

		public static void Stop()
		{
			listener.Close();
		}

		private static void Serve(object state)
		{
			HttpListener own = (HttpListener)state;
			while (own.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = own.GetContext();
				}
				catch (Exception)
				{
					return;
				}
				string body;
				lock (docs)
				{
					body = Answer(context.Request).ToString(Formatting.None);
				}
				byte[] bytes = Encoding.UTF8.GetBytes(body);
				context.Response.ContentType = "application/json; charset=utf-8";
				context.Response.OutputStream.Write(bytes, 0, bytes.Length);
				context.Response.Close();
			}
		}

		private static JObject Answer(HttpListenerRequest request)
		{
			NameValueCollection query = request.QueryString;
			switch (request.Url.AbsolutePath)
			{
			case "/api/system/pos/receive/getList":
				return Rows(docs.Where(d => Matches(query["productStoreIdTo"], d["productStoreIdTo"]) && Matches(query["receiveStatus"], d["receiveStatus"]) && InRange(d["postingDate"], query["startPostingDate"], query["endPostingDate"])));
			case "/api/system/pos/receive/getItems":
				JToken doc = docs.FirstOrDefault(d => (string)d["docId"] == query["docId"]);
				return Rows(doc == null ? new JArray() : doc["items"]);
			case "/api/system/pos/receive/getCommentList":
				return Rows(comments.Where(c => Matches(query["storeId"], c["storeId"]) && InRange(c["postingDate"], query["startPostingDate"], null)));
			case "/api/system/pos/receive/confirm":
				return Confirm(JObject.Parse(new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd()));
			}
			return Answer("1", "unknown call " + request.Url.AbsolutePath);
		}

		/// <summary>Marks an unreceived document received and keeps its rating, if one came.</summary>
		private static JObject Confirm(JObject body)
		{
			JToken doc = docs.FirstOrDefault(d => (string)d["docId"] == (string)body["docId"]);
			if (doc == null || (string)doc["receiveStatus"] != "N")
			{
				return Answer("1", doc == null ? "no such document" : "document already received");
			}
			doc["receiveStatus"] = "Y";
			doc["receiveUser"] = body["receiveUser"];
			if (body["comment"] != null)
			{
				doc["comment"] = body["comment"];
				comments.Add(body["comment"]);
			}
			return Answer("0", "success");
		}

		private static bool Matches(string wanted, JToken value)
		{
			return wanted == null || wanted == (string)value;
		}

		private static bool InRange(JToken date, string start, string end)
		{
			return (start == null || string.CompareOrdinal((string)date, start) >= 0) && (end == null || string.CompareOrdinal((string)date, end) <= 0);
		}

		private static JObject Rows(IEnumerable<JToken> rows)
		{
			JObject answer = Answer("0", "success");
			answer["rows"] = new JArray(rows.ToArray());
			return answer;
		}

		private static JObject Answer(string code, string msg)
		{
			return new JObject { ["code"] = code, ["msg"] = msg };
		}
	}
}
