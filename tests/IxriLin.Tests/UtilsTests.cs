/*
 * Tests that Utils reads and writes proxy settings and chooses UI texts from the config file. Each
 * test opens an AddInHost in a using block, then either writes a config with WriteConfig or
 * deletes lorbetia.conf from its Home, and checks what Utils returns. Network builds the JSON
 * config these tests use.
 */
using System.Collections;
using System.IO;
using System.Net;

using IxriLin.Common;
using Xunit;

namespace IxriLin.Tests
{
    public class UtilsTests
    {
        /// <summary>
        /// Booleans are lower-cased so they become JSON true/false literals; only noProxy, host and
        /// auth vary, while port 3128, type HTTP, user "u", password "p" and language "es" stay
        /// fixed.
        /// </summary>
        private static string Network(bool noProxy, string host, bool auth)
        {
            return "{\"network\": {\"noProxy\":" + noProxy.ToString().ToLower() + ", \"proxyHost\": \"" + host + "\", \"proxyPort\": 3128, \"proxyType\": \"HTTP\", \"proxyAuth\": "
                + auth.ToString().ToLower() + ", \"proxyUsername\": \"u\", \"proxyPassword\": \"p\"}, \"i18n\": {\"language\":\"es\"}}";
        }

        [Fact]
        public void InitProxyFollowsTheNetworkSection()
        {
            using (AddInHost host = new AddInHost())
            {
                host.WriteConfig(Network(true, "proxy.example", false));
                Assert.Null(Utils.InitProxy());

                // With noProxy false but an empty host, the test still expects no proxy.
                host.WriteConfig(Network(false, "", false));
                Assert.Null(Utils.InitProxy());

                host.WriteConfig(Network(false, "proxy.example", false));
                // The expected address joins the host and port 3128 into an http URI; with auth
                // false no credentials are expected.
                WebProxy proxy = Utils.InitProxy();
                Assert.Equal(new System.Uri("http://proxy.example:3128/"), proxy.Address);
                Assert.Null(proxy.Credentials);

                host.WriteConfig(Network(false, "proxy.example", true));
                NetworkCredential credentials = (NetworkCredential)Utils.InitProxy().Credentials;
                Assert.Equal("u", credentials.UserName);
                Assert.Equal("p", credentials.Password);
            }
        }

        [Fact]
        public void WriteProxyKeepsTheRestOfTheConfig()
        {
            using (AddInHost host = new AddInHost())
            {
                host.WriteConfig(Network(true, "", false));
                Utils.WriteProxy(Network(false, "proxy.example", true).Replace("\"es\"", "\"de\""));

                Hashtable proxy = Utils.ReadProxy();
                Assert.Equal("proxy.example", proxy["proxyHost"]);
                Assert.Equal(true, proxy["proxyAuth"]);
                Assert.Contains("\"language\":\"es\"", host.ReadFile("lorbetia.conf"));
            }
        }

        [Fact]
        public void WithoutConfigTheInstallerDefaultsAndEnglishApply()
        {
            using (AddInHost host = new AddInHost())
            {
                // With no config file, the expected defaults are noProxy true, no proxy, English
                // texts and an empty ticket.
                File.Delete(Path.Combine(host.Home, "lorbetia.conf"));

                Assert.Equal(true, Utils.ReadProxy()["noProxy"]);
                Assert.Null(Utils.InitProxy());
                Assert.Equal("Lorbetia Search", Utils.Get("SearchTitle"));
                Assert.Equal("", Utils.ReadTicket());
            }
        }

        [Fact]
        public void TextsFallBackToEnglish()
        {
            using (AddInHost host = new AddInHost())
            {
                host.WriteConfig(Network(true, "", false));
                // The config asks for "es", but the expected text is English.
                Assert.Equal("Wrong user name or password.", Utils.Get("AuthenticateError"));
            }
        }
    }
}
