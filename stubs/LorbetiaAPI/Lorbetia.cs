// Stand-in for the Lorbetia client library (LorbetiaAPI), which is not here: written
// from its callers. It calls the Lorbetia service at API_URL over HTTP through Proxy and
// reads its JSON answers; every failure sets Error and ErrorMsg.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace LorbetiaAPI
{
	public static class Lorbetia
	{
		private const string API_URL = "http://api.dataportal.example/";

		public static bool Error;
		public static string ErrorMsg = string.Empty;
		public static IWebProxy Proxy;

		public static string GetHtml(string url)
		{
			Error = false;
			ErrorMsg = string.Empty;
			try
			{
				WebClient client = new WebClient();
				client.Proxy = Proxy;
				client.Encoding = Encoding.UTF8;
				return client.DownloadString(url);
			}
			catch (WebException e)
			{
				Error = true;
				ErrorMsg = e.Message;
				if (e.Response != null)
				{
					try
					{
						string body = new StreamReader(e.Response.GetResponseStream()).ReadToEnd();
						ErrorMsg = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(body)["error"].ToString();
					}
					catch (Exception) { }
				}
				return string.Empty;
			}
		}

		public static string GetTicket(string userName, string password, string key)
		{
			object ticket;
			Call("authenticate", "user", userName, "password", password, "key", key).TryGetValue("ticket", out ticket);
			return ticket == null ? string.Empty : ticket.ToString();
		}

		public static UserInfo GetUserInfo(string ticket, string key)
		{
			return new UserInfo(Call("user", "ticket", ticket, "key", key));
		}

		public static SearchResult Search(string query, string key)
		{
			return new SearchResult(Call("search", "query", query, "key", key));
		}

		public static DataStreamResult GetDataStreamResult(string guid, string key, params string[] parameters)
		{
			List<string> arguments = new List<string> { "guid", guid, "key", key };
			for (int i = 0; i < parameters.Length; i++)
			{
				arguments.Add("pArgument" + i);
				arguments.Add(parameters[i]);
			}
			object result;
			Call("datastream", arguments.ToArray()).TryGetValue("result", out result);
			return new DataStreamResult(new Result(result ?? string.Empty));
		}

		private static Dictionary<string, object> Call(string method, params string[] arguments)
		{
			StringBuilder url = new StringBuilder(API_URL + method + "?");
			for (int i = 0; i < arguments.Length; i += 2)
				url.Append(Uri.EscapeDataString(arguments[i]) + "=" + Uri.EscapeDataString(arguments[i + 1] ?? string.Empty) + "&");

			string response = GetHtml(url.ToString());
			if (!Error)
			{
				try
				{
					return new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(response);
				}
				catch (Exception e)
				{
					Error = true;
					ErrorMsg = e.Message;
				}
			}
			return new Dictionary<string, object>();
		}

		internal static string Text(Dictionary<string, object> values, string name)
		{
			object value;
			return values.TryGetValue(name, out value) && value != null ? value.ToString() : string.Empty;
		}

		internal static ArrayList List(object value)
		{
			return value is ICollection && !(value is IDictionary) ? new ArrayList((ICollection)value) : new ArrayList();
		}
	}
}
