/*
 * Tests what the ribbon shows and does when it starts and when its buttons are used: the texts and
 * indicators it loads, the retry after a failed fetch, writing an indicator into the sheet, saving
 * the proxy settings, and deleting the ticket on close. Each test builds its own AddInHost. Some
 * point the proxy at ClosedPort to make requests fail, and some set Lorbetia.Proxy directly to
 * change where later requests go.
 */
using System.IO;
using System.Net;

using IxriLin.Common;
using LorbetiaAPI;
using Xunit;

namespace IxriLin.Tests
{
    public class RibbonTests
    {
        [Fact]
        public void StartLoadsTextsProxyAndIndicators()
        {
            using (AddInHost host = new AddInHost().Start())
            {
                Assert.Equal("Account", host.Ribbon.groupLogin.Label);
                // The host and port boxes show the values written by the AddInHost constructor.
                Assert.Equal("127.0.0.1", host.Ribbon.editBoxHost.Text);
                Assert.Equal(AddInHost.Port.ToString(), host.Ribbon.editBoxPort.Text);
                // Each indicator label is a name, a colon and the value the server returns.
                Assert.Equal("UF: 39125.80", host.Ribbon.buttonUf.Label);
                Assert.Equal("Dólar: 912.34", host.Ribbon.buttonDolar.Label);
                Assert.Equal("Euro: 1004.56", host.Ribbon.buttonEuro.Label);
                Assert.Equal("IPC: 0.4", host.Ribbon.buttonIpc.Label);
                Assert.True(host.Ribbon.buttonUf.Enabled);
                Assert.False(host.Ribbon.buttonTryAgain.Visible);
                Assert.True(host.Ribbon.buttonAuthenticate.Visible);
                Assert.False(host.Ribbon.buttonSearch.Enabled);
            }
        }

        [Fact]
        public void FailedIndicatorsShowTryAgainWhichFetchesAgain()
        {
            // With the proxy on the closed port the indicators cannot be fetched, so Start leaves
            // Try Again showing and the indicator buttons disabled.
            using (AddInHost host = new AddInHost(AddInHost.ClosedPort).Start())
            {
                Assert.True(host.Ribbon.buttonTryAgain.Visible);
                Assert.False(host.Ribbon.buttonUf.Enabled);

                // Setting Lorbetia.Proxy directly skips the saved config, so the retry goes
                // through the running server.
                Lorbetia.Proxy = new WebProxy("127.0.0.1", AddInHost.Port);
                AddInHost.Click(host.Ribbon.buttonTryAgain);
                host.Settle();

                Assert.False(host.Ribbon.buttonTryAgain.Visible);
                Assert.Equal("IPC: 0.4", host.Ribbon.buttonIpc.Label);
            }
        }

        [Fact]
        public void IndicatorGoesIntoTheSelectedCellOrA1()
        {
            using (AddInHost host = new AddInHost().Start())
            {
                // With no cell selected, the value goes into A1, which is Sheet[0, 0].
                host.Sheet.CurrentCell = null;
                AddInHost.Click(host.Ribbon.buttonUf);
                Assert.Equal("39125.80", host.Sheet[0, 0].Value);

                // The DataGridView indexer takes the column first, so [2, 3] is column C, row 4,
                // i.e. C4.
                host.Sheet.CurrentCell = host.Sheet[2, 3];
                AddInHost.Click(host.Ribbon.buttonDolar);
                Assert.Equal("912.34", host.Sheet[2, 3].Value);
            }
        }

        [Fact]
        public void ProxySettingsAreSavedAndApplied()
        {
            using (AddInHost host = new AddInHost(AddInHost.ClosedPort).Start())
            {
                Assert.False(host.Ribbon.boxProxy.Visible);
                AddInHost.Click(host.Ribbon.toggleButtonProxy);
                Assert.True(host.Ribbon.boxProxy.Visible);
                Assert.Equal("Proxy Configuration", host.Ribbon.groupProxy.Label);

                host.Ribbon.editBoxPort.Text = AddInHost.Port.ToString();
                host.Ribbon.editBoxUser.Text = "proxyuser";
                // The password holds a quote and a backslash to check that the saved JSON escapes
                // them and that the credential keeps them unchanged.
                host.Ribbon.editBoxPass.Text = "se\"cr\\et";
                AddInHost.Click(host.Ribbon.buttonSave);

                string config = host.ReadFile("lorbetia.conf");
                // The fragments have no spaces, so the saved file is written without spaces,
                // unlike the config the host writes.
                Assert.Contains("\"noProxy\":false", config);
                Assert.Contains("\"proxyPort\":" + AddInHost.Port, config);
                Assert.Contains("\"proxyAuth\":true", config);
                // Saving keeps the i18n section that was already in the file.
                Assert.Contains("\"i18n\":{\"language\":\"en\"}", config);
                // Saving also applies the proxy right away through Lorbetia.Proxy.
                WebProxy proxy = (WebProxy)Lorbetia.Proxy;
                Assert.Equal(AddInHost.Port, proxy.Address.Port);
                Assert.Equal("proxyuser", ((NetworkCredential)proxy.Credentials).UserName);
                Assert.Equal("se\"cr\\et", ((NetworkCredential)proxy.Credentials).Password);

                // An empty host saves no proxy; a port that is no number is saved as 0
                host.Ribbon.editBoxHost.Text = "";
                // "80a" does not parse as a whole number, so it is saved as 0.
                host.Ribbon.editBoxPort.Text = "80a";
                AddInHost.Click(host.Ribbon.buttonSave);
                Assert.Contains("\"noProxy\":true", host.ReadFile("lorbetia.conf"));
                Assert.Contains("\"proxyPort\":0", host.ReadFile("lorbetia.conf"));
                // With no proxy saved, Lorbetia.Proxy is set to null.
                Assert.Null(Lorbetia.Proxy);

                AddInHost.Click(host.Ribbon.toggleButtonProxy);
                Assert.False(host.Ribbon.boxProxy.Visible);
                // With the proxy box hidden, Save writes no proxy and no proxy authentication.
                AddInHost.Click(host.Ribbon.buttonSave);
                Assert.Contains("\"noProxy\":true", host.ReadFile("lorbetia.conf"));
                Assert.Contains("\"proxyAuth\":false", host.ReadFile("lorbetia.conf"));
            }
        }

        [Fact]
        public void CloseDeletesTheTicketOnlyWhenNobodyIsLoggedIn()
        {
            using (AddInHost host = new AddInHost().Start())
            {
                // Utils.WriteTicket writes user.conf in the current AO_HOME; because nobody is
                // logged in, closing the ribbon deletes it.
                Utils.WriteTicket("stale");
                host.Ribbon.RaiseClose();
                Assert.Null(host.ReadFile("user.conf"));
            }
            // The second host gets a new AO_HOME, so the first host's files play no part here.
            using (AddInHost host = new AddInHost().Start())
            {
                host.LogIn("demo", "lorbetia", true);
                host.Ribbon.RaiseClose();
                Assert.NotEqual("", host.ReadFile("user.conf"));
            }
        }
    }
}
