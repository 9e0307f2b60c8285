/*
 * Static helpers for the add-in's settings files, which live in the folder named by the AO_HOME
 * environment variable. lorbetia.conf is a JSON object: its network section holds the proxy
 * settings, and its optional i18n section picks the language of texts. user.conf holds a saved
 * ticket as raw text. Every read parses lorbetia.conf afresh, falling back to DEFAULT_CONFIG when
 * the file is absent, so nothing is cached between calls. InitProxy turns the network section into
 * a WebProxy, and GetImage fetches an avatar through Lorbetia.Proxy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Resources;
using System.Security.Cryptography;
using System.Text;
using System.Web.Script.Serialization;

using LorbetiaAPI;

namespace IxriLin.Common {
	public static class Utils {
		// The network settings that the installer writes
		private const string DEFAULT_CONFIG = "{\"network\": {\"noProxy\":true, \"proxyHost\": \"\", \"proxyPort\": 0, \"proxyType\": \"HTTP\", \"proxyAuth\": false, \"proxyUsername\": \"\", \"proxyPassword\": \"\"}}";
		private const string AVATAR_URL = "http://www.gravatar.com/avatar/";

		/// <summary>
		/// Looks up the resources named IxriLin.Common.Strings in this assembly; a culture without
		/// its own resources falls back to the neutral ones.
		/// </summary>
		private static ResourceManager texts = new ResourceManager("IxriLin.Common.Strings", typeof(Utils).Assembly);

		#region Texts
		/// <summary>
		/// The text of the key in the language of lorbetia.conf
		/// </summary>
		public static string Get(string key) {
			object i18n, language;
			CultureInfo culture = CultureInfo.InvariantCulture;
			// A config without i18n, or without its language key, keeps the invariant culture; the
			// language value must be a culture name that the CultureInfo constructor accepts, or
			// it throws.
			if (ReadConfig().TryGetValue("i18n", out i18n) && (i18n as Dictionary<string, object>).TryGetValue("language", out language))
				culture = new CultureInfo(language.ToString());
			return texts.GetString(key, culture);
		}
		#endregion

		#region Proxy
		public static Hashtable ReadProxy() {
			// Uses the dictionary indexer, so a lorbetia.conf without a network key throws
			// KeyNotFoundException here.
			return new Hashtable(ReadConfig()["network"] as Dictionary<string, object>);
		}

		/// <summary>
		/// Puts the network section of the json into lorbetia.conf, keeping the rest
		/// </summary>
		public static void WriteProxy(string json) {
			JavaScriptSerializer serializer = new JavaScriptSerializer();
			Dictionary<string, object> config = ReadConfig();
			// Only the network key of the given JSON is taken; other sections already in
			// lorbetia.conf, such as i18n, are written back unchanged.
			config["network"] = serializer.Deserialize<Dictionary<string, object>>(json)["network"];
			File.WriteAllText(ConfigPath("lorbetia.conf"), serializer.Serialize(config));
		}

		public static WebProxy InitProxy() {
			Hashtable proxy = ReadProxy();
			// Null stands for no proxy; with DEFAULT_CONFIG, noProxy is true, so this returns
			// null.
			if ((bool) proxy["noProxy"] || proxy["proxyHost"].ToString() == string.Empty)
				return null;

			// proxyPort may come from the JSON as a number or as a string, and Convert.ToInt32
			// accepts both.
			WebProxy webProxy = new WebProxy(proxy["proxyHost"].ToString(), Convert.ToInt32(proxy["proxyPort"]));
			// Credentials are set only when proxyAuth is true; otherwise the stored username and
			// password are ignored.
			if ((bool) proxy["proxyAuth"])
				webProxy.Credentials = new NetworkCredential(proxy["proxyUsername"].ToString(), proxy["proxyPassword"].ToString());
			return webProxy;
		}
		#endregion

		#region Ticket
		public static string ReadTicket() {
			// A missing user.conf reads as an empty ticket, the same value that a failed log-in
			// gives.
			return File.Exists(ConfigPath("user.conf")) ? File.ReadAllText(ConfigPath("user.conf")) : string.Empty;
		}

		public static void WriteTicket(string ticket) {
			// Overwrites any earlier saved ticket.
			File.WriteAllText(ConfigPath("user.conf"), ticket);
		}

		public static void DeleteConfig() {
			// Removes the saved ticket; File.Delete does nothing when the file is already absent.
			File.Delete(ConfigPath("user.conf"));
		}
		#endregion

		/// <summary>
		/// The user's picture from the avatar service, null when it can't be had
		/// </summary>
		public static Image GetImage(string email) {
			try {
				// The avatar is keyed by the MD5 of the trimmed, lowercased email, so addresses
				// that differ only in case or surrounding spaces map to the same picture.
				byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(email.Trim().ToLowerInvariant()));
				WebClient client = new WebClient();
				client.Proxy = Lorbetia.Proxy;
				// BitConverter gives dashed pairs such as 0A-1B; dropping the dashes and
				// lowercasing gives the 32-character hex string the URL ends with.
				byte[] image = client.DownloadData(AVATAR_URL + BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant());
				return Image.FromStream(new MemoryStream(image));
			} catch (Exception) {
				return null;
			}
		}

		#region Config
		private static string ConfigPath(string file) {
			// Without AO_HOME the file name stays relative, so it resolves against the process's
			// current directory.
			return Path.Combine(Environment.GetEnvironmentVariable("AO_HOME") ?? string.Empty, file);
		}

		private static Dictionary<string, object> ReadConfig() {
			string path = ConfigPath("lorbetia.conf");
			return new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(File.Exists(path) ? File.ReadAllText(path) : DEFAULT_CONFIG);
		}
		#endregion
	}
}
