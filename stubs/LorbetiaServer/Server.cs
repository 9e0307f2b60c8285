// Stand-in for the Lorbetia service and sites, which cannot be reached from here.
// An HTTP server that also answers proxy-form requests, so that the add-in's proxy
// setting points it here. For API_HOST it computes the answers from data/lorbetia.json;
// for any other host it serves the files under data/www/<host>/<path>.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

namespace LorbetiaServer
{
	public class Server
	{
		private const string API_HOST = "api.dataportal.example";

		private HttpListener listener = new HttpListener();
		private JavaScriptSerializer json = new JavaScriptSerializer();
		private string data;
		private Dictionary<string, object> database;
		private Dictionary<string, Dictionary<string, object>> tickets = new Dictionary<string, Dictionary<string, object>>();

		public Server(int port)
		{
			this.data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
			this.database = this.json.Deserialize<Dictionary<string, object>>(File.ReadAllText(Path.Combine(this.data, "lorbetia.json")));
			// A host name of "+" takes the requests for every host: proxy-form requests name theirs.
			this.listener.Prefixes.Add("http://+:" + port + "/");
		}

		public void Start()
		{
			this.listener.Start();
			new Thread(Listen) { IsBackground = true }.Start();
		}

		private void Listen()
		{
			while (this.listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = this.listener.GetContext();
				}
				catch (Exception)
				{
					return;
				}
				ThreadPool.QueueUserWorkItem(delegate { Answer(context); });
			}
		}

		private void Answer(HttpListenerContext context)
		{
			Uri url = context.Request.Url;
			HttpListenerResponse response = context.Response;
			byte[] body;
			if (url.Host == API_HOST)
			{
				object answer;
				try
				{
					answer = Api(url.AbsolutePath.Trim('/'), context.Request.QueryString);
				}
				catch (KeyNotFoundException e)
				{
					response.StatusCode = 404;
					answer = new Dictionary<string, object> { { "error", e.Message } };
				}
				response.ContentType = "application/json; charset=utf-8";
				body = Encoding.UTF8.GetBytes(this.json.Serialize(answer));
			}
			else
			{
				string file = Path.Combine(this.data, "www", url.Host, Uri.UnescapeDataString(url.AbsolutePath).TrimStart('/'));
				if (File.Exists(file))
				{
					body = File.ReadAllBytes(file);
				}
				else
				{
					response.StatusCode = 404;
					body = Encoding.UTF8.GetBytes("Not found: " + url);
				}
			}
			response.ContentLength64 = body.Length;
			response.OutputStream.Write(body, 0, body.Length);
			response.Close();
		}

		private object Api(string method, NameValueCollection query)
		{
			switch (method)
			{
				case "authenticate":
					return new Dictionary<string, object> { { "ticket", Authenticate(query["user"], query["password"]) } };
				case "user":
					Dictionary<string, object> user;
					lock (this.tickets)
						if (query["ticket"] == null || !this.tickets.TryGetValue(query["ticket"], out user))
							throw new KeyNotFoundException("Invalid ticket: please log in again.");
					return new Dictionary<string, object> { { "email", user["email"] }, { "name", user["name"] }, { "nick", user["nick"] } };
				case "search":
					return new Dictionary<string, object> { { "results", Search(query["query"] ?? string.Empty) } };
				case "datastream":
					Dictionary<string, object> dataStream = DataStreams().FirstOrDefault(d => d["guid"].Equals(query["guid"]));
					if (dataStream == null)
						throw new KeyNotFoundException("Unknown data stream: " + query["guid"]);
					return new Dictionary<string, object> { { "result", Rows(dataStream, query) } };
				default:
					throw new KeyNotFoundException("Unknown method: " + method);
			}
		}

		private string Authenticate(string userName, string password)
		{
			foreach (Dictionary<string, object> user in (ArrayList)this.database["users"])
			{
				if (user["user"].Equals(userName) && user["password"].Equals(password))
				{
					string ticket = Guid.NewGuid().ToString("N");
					lock (this.tickets)
						this.tickets[ticket] = user;
					return ticket;
				}
			}
			return string.Empty;
		}

		private IEnumerable<Dictionary<string, object>> DataStreams()
		{
			return ((ArrayList)this.database["datastreams"]).Cast<Dictionary<string, object>>();
		}

		// Every word of the query is in the title or the description.
		private List<object> Search(string query)
		{
			string[] words = query.ToLowerInvariant().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			List<object> results = new List<object>();
			foreach (Dictionary<string, object> dataStream in DataStreams())
			{
				string text = (dataStream["title"] + " " + dataStream["description"]).ToLowerInvariant();
				if (words.Length > 0 && words.All(word => text.Contains(word)))
					results.Add(dataStream.Where(field => field.Key != "rows").ToDictionary(field => field.Key, field => field.Value));
			}
			return results;
		}

		// The rows that hold, in some cell, each parameter given (pArgument0, pArgument1, ...).
		private object Rows(Dictionary<string, object> dataStream, NameValueCollection query)
		{
			object rows = dataStream["rows"];
			if (rows is string)
				return rows;
			List<string> parameters = new List<string>();
			for (int i = 0; query["pArgument" + i] != null; i++)
				if (query["pArgument" + i].Trim() != string.Empty)
					parameters.Add(query["pArgument" + i].Trim());
			return ((ArrayList)rows).Cast<ArrayList>()
				.Where(row => parameters.All(p => row.Cast<object>().Any(cell => string.Equals(cell.ToString(), p, StringComparison.OrdinalIgnoreCase))))
				.ToList();
		}
	}
}
