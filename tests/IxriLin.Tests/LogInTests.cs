/*
 * Tests the ribbon's log-in flow from start to finish. Each test starts an AddInHost, uses the
 * log-in window or the saved ticket in AO_HOME, and checks the ribbon's labels, visibility and
 * enabled state along with the files left in AO_HOME. In these tests "demo" with "lorbetia" logs
 * in, and any other password or ticket is refused. Some tests also record opened links through
 * AddInHost.Browser, or move the news feed file and later put it back.
 */
using System.IO;
using System.Threading;
using System.Windows.Forms;

using IxriLin.LogIn;
using Xunit;

namespace IxriLin.Tests
{
    public class LogInTests
    {
        [Fact]
        public void LogInGreetsTheUserAndShowsSearchAndNews()
        {
            using (AddInHost host = new AddInHost().Start())
            {
                AddInHost.Click(host.Ribbon.buttonAuthenticate);
                LogInView window = AddInHost.Window<LogInView>();
                Button authenticate = AddInHost.Find<Button>(window, "buttonAuthenticate");
                TextBox password = AddInHost.Find<TextBox>(window, "textBoxPassword");

                // The authenticate button is enabled only when both boxes have text; a password
                // alone leaves it disabled.
                Assert.False(authenticate.Enabled);
                password.Text = "lorbetia";
                Assert.False(authenticate.Enabled);
                AddInHost.Find<TextBox>(window, "textBoxUserName").Text = "demo";
                Assert.True(authenticate.Enabled);

                // Pressing Enter in the password box submits the form; Settle then waits for the
                // log-in worker before the window and ribbon are checked.
                AddInHost.Enter(password);
                host.Settle();

                Assert.Null(AddInHost.Window<LogInView>());
                Assert.Equal("Hello, demo!", host.Ribbon.labelAuthenticated.Label);
                Assert.True(host.Ribbon.labelAuthenticated.Visible);
                Assert.False(host.Ribbon.buttonAuthenticate.Visible);
                Assert.True(host.Ribbon.buttonLogOut.Visible);
                Assert.NotNull(host.Ribbon.buttonLogOut.Image);
                Assert.True(host.Ribbon.buttonSearch.Enabled);
                Assert.False(host.Ribbon.groupProxy.Visible);
                Assert.True(host.Ribbon.groupLorbetiaNews.Visible);
                Assert.Equal("Lorbetia for Excel is out", host.Ribbon.buttonLorbetiaNews1.Label);
                Assert.Equal("https://blog.dataportal.example/new-data-streams", host.Ribbon.buttonLorbetiaNews2.Description);
                Assert.Equal("Parameters in data streams", host.Ribbon.buttonLorbetiaNews3.Label);
                // checkBoxRemember is never checked here, so no ticket file is written.
                Assert.Null(host.ReadFile("user.conf"));
            }
        }

        [Fact]
        public void WrongPasswordShowsTheErrorAndCancelCloses()
        {
            using (AddInHost host = new AddInHost().Start())
            {
                // The helper leaves the window open when log-in fails, so Window finds the same
                // window and its error label.
                host.LogIn("demo", "wrong", false);
                LogInView window = AddInHost.Window<LogInView>();

                Assert.Equal("Wrong user name or password.", AddInHost.Find<Label>(window, "labelError").Text);
                Assert.True(host.Ribbon.buttonAuthenticate.Visible);
                Assert.False(host.Ribbon.buttonSearch.Enabled);

                // Cancel closes the window right away; no Settle is needed.
                AddInHost.Click(AddInHost.Find<Button>(window, "buttonCancel"));
                Assert.Null(AddInHost.Window<LogInView>());
            }
        }

        [Fact]
        public void RememberedTicketLogsInAtTheNextStart()
        {
            using (AddInHost host = new AddInHost().Start())
            {
                host.LogIn("demo", "lorbetia", true);
                string ticket = host.ReadFile("user.conf");
                // With remember checked, user.conf holds the ticket, which here is 32 characters
                // long.
                Assert.Equal(32, ticket.Length);

                host.Ribbon.RaiseClose();
                // Closing the ribbon and starting again in the same AO_HOME reads the saved
                // ticket, so the user is logged in without a log-in window.
                host.Start();

                Assert.Equal("Hello, demo!", host.Ribbon.labelAuthenticated.Label);
                Assert.True(host.Ribbon.buttonSearch.Enabled);
                Assert.True(host.Ribbon.buttonAuthenticate.Enabled);
            }
        }

        [Fact]
        public void TicketTheServiceRefusesShowsItsError()
        {
            // Start is not called yet, so the refused ticket can be written before the add-in
            // reads user.conf at startup.
            using (AddInHost host = new AddInHost())
            {
                File.WriteAllText(Path.Combine(host.Home, "user.conf"), "unknown");
                host.Start();

                Assert.Equal("Invalid ticket: please log in again.", host.Ribbon.labelAuthenticated.Label);
                Assert.False(host.Ribbon.buttonSearch.Enabled);
                // Log-in and proxy settings can be used again
                Assert.True(host.Ribbon.buttonAuthenticate.Enabled);
                Assert.True(host.Ribbon.toggleButtonProxy.Enabled);
                Assert.True(host.Ribbon.buttonSave.Enabled);
            }
        }

        [Fact]
        public void UnreachableNewsDoNotStopTheLogIn()
        {
            // The news feed file under the test's base directory is moved aside so it cannot be
            // read during this log-in.
            string feed = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "data", "www", "blog.dataportal.example", "rss.xml");
            File.Move(feed, feed + ".moved");
            try
            {
                using (AddInHost host = new AddInHost().Start())
                {
                    host.LogIn("demo", "lorbetia", false);
                    Assert.Equal("Hello, demo!", host.Ribbon.labelAuthenticated.Label);
                    // When the feed cannot be read, log-in still succeeds and the news button
                    // keeps an empty description.
                    Assert.Equal("", host.Ribbon.buttonLorbetiaNews1.Description);
                }
            }
            finally
            {
                // This runs in finally so the feed is restored even when an assert fails; the test
                // that checks the news titles needs it.
                File.Move(feed + ".moved", feed);
            }
        }

        [Fact]
        public void NewsButtonOpensItsHttpLinkOnly()
        {
            using (AddInHost host = new AddInHost().Start())
            {
                host.LogIn("demo", "lorbetia", false);
                // The recording script is set up before the click; the first news item's link is
                // plain http here.
                string opened = host.Browser("http://blog.dataportal.example/lorbetia-for-excel");

                AddInHost.Click(host.Ribbon.buttonLorbetiaNews1);
                // WaitFor gives up after about 10 seconds without failing; ReadAllText then throws
                // if the file was never created.
                WaitFor(opened);
                Assert.Contains("http://blog.dataportal.example/lorbetia-for-excel", File.ReadAllText(opened));

                // Not http or https: nothing opens
                host.Browser("file:///bin/sh");
                host.Ribbon.buttonLorbetiaNews3.Description = "file:///bin/sh";
                AddInHost.Click(host.Ribbon.buttonLorbetiaNews3);
                // The half-second wait gives a wrongly started program time to write its line
                // before the count is checked.
                Thread.Sleep(500);
                // Exactly one line means only the http link was opened.
                Assert.Single(File.ReadAllLines(opened));
            }
        }

        [Fact]
        public void LogOutClearsTheSessionAndTheSavedTicket()
        {
            using (AddInHost host = new AddInHost().Start())
            {
                host.LogIn("demo", "lorbetia", true);
                // Log-out is checked with no Settle, so its effects are already visible when the
                // click returns.
                AddInHost.Click(host.Ribbon.buttonLogOut);

                Assert.Null(host.ReadFile("user.conf"));
                Assert.True(host.Ribbon.buttonAuthenticate.Visible);
                Assert.False(host.Ribbon.buttonLogOut.Visible);
                Assert.False(host.Ribbon.labelAuthenticated.Visible);
                Assert.False(host.Ribbon.buttonSearch.Enabled);
                Assert.True(host.Ribbon.groupProxy.Visible);
            }
        }

        [Fact]
        public void SignUpLinkOpensTheSignUpPage()
        {
            using (AddInHost host = new AddInHost().Start())
            {
                // The script must be in place before the link is clicked, or the program would not
                // be found on PATH.
                string opened = host.Browser("http://www.dataportal.example/portal/UsersManager/actionInsert");
                AddInHost.Click(host.Ribbon.buttonAuthenticate);

                LinkLabel signUp = AddInHost.Find<LinkLabel>(AddInHost.Window<LogInView>(), "linkLabelSignUp");
                // LinkClicked is raised for the label's first link; the
                // LinkLabelLinkClickedEventArgs carries that link to the handler.
                typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(signUp, new object[] { new LinkLabelLinkClickedEventArgs(signUp.Links[0]) });

                WaitFor(opened);
                Assert.Contains("http://www.dataportal.example/portal/UsersManager/actionInsert", File.ReadAllText(opened));
            }
        }

        /// <summary>
        /// Polls every 100 ms, at most 100 times, until the file exists; it returns either way,
        /// leaving the failure to the caller's assert.
        /// </summary>
        private static void WaitFor(string file)
        {
            for (int i = 0; i < 100 && !File.Exists(file); i++)
                Thread.Sleep(100);
        }
    }
}
