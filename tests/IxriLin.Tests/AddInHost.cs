/*
 * Runs the add-in the way its host would, so the tests can drive it through its ribbon and
 * windows. The static fields take two loopback ports when the class loads and start one server on
 * the first of them, which every test in the process shares. Each AddInHost gets its own temporary
 * AO_HOME with a proxy config, and a 5 by 10 DataGridView that serves as the sheet; Start then
 * builds the add-in and raises its ribbon's Load. The other helpers find forms and controls by
 * name, raise WinForms events by reflection, and wait on the ribbon's worker threads. The assembly
 * attribute turns off parallel tests because AO_HOME, PATH, Lorbetia.Proxy and
 * Application.OpenForms are shared by the whole process.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using IxriLin.Ribbon;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace IxriLin.Tests
{
    /// <summary>
    /// The add-in as the host runs it: the stand-in server in-process, a fresh AO_HOME whose
    /// lorbetia.conf points the proxy at the server, the sheet, LorbetiaAddIn and its ribbon.
    /// </summary>
    public class AddInHost : IDisposable
    {
        public static readonly int Port = FreePort();
        /// <summary>
        /// FreePort stops its listener before returning, so nothing in this code listens here; a
        /// proxy set to this port makes requests fail, which is how tests simulate an unreachable
        /// network.
        /// </summary>
        public static readonly int ClosedPort = FreePort();
        /// <summary>
        /// Static fields start in the order they are written, so Port is already set when
        /// StartServer reads it; moved above Port, the server would bind to port 0.
        /// </summary>
        private static readonly LorbetiaServer.Server server = StartServer();

        /// <summary>
        /// The "N" format gives 32 hex digits with no dashes, so each host gets a folder name of
        /// its own.
        /// </summary>
        public readonly string Home = Path.Combine(Path.GetTempPath(), "lorbetia-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// With AllowUserToAddRows off there is no blank new-row line, so RowCount stays at exactly
        /// 10 and cell [0, 0] is A1.
        /// </summary>
        public readonly DataGridView Sheet = new DataGridView { AllowUserToAddRows = false, ColumnCount = 5, RowCount = 10 };
        public RibbonView Ribbon;

        /// <summary>
        /// A proxyPort of 0 points the proxy at the running server; new AddInHost(ClosedPort)
        /// writes ClosedPort instead, so every request fails.
        /// </summary>
        public AddInHost(int proxyPort = 0)
        {
            Directory.CreateDirectory(this.Home);
            // This sets the variable for the whole process, and each host replaces it, so only one
            // host can be active at a time.
            Environment.SetEnvironmentVariable("AO_HOME", this.Home);
            // The port is written as a bare JSON number; e.g. Port 5123 gives "proxyPort": 5123.
            WriteConfig("{\"network\": {\"noProxy\":false, \"proxyHost\": \"127.0.0.1\", \"proxyPort\": " + (proxyPort == 0 ? Port : proxyPort)
                + ", \"proxyType\": \"HTTP\", \"proxyAuth\": false, \"proxyUsername\": \"\", \"proxyPassword\": \"\"}, \"i18n\": {\"language\":\"en\"}}");
        }

        public void WriteConfig(string json)
        {
            File.WriteAllText(Path.Combine(this.Home, "lorbetia.conf"), json);
        }

        public string ReadFile(string name)
        {
            string path = Path.Combine(this.Home, name);
            // A missing file gives null rather than throwing, and the tests use that to check that
            // user.conf was deleted.
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }

        /// <summary>What the host does: create the add-in, raise its startup, then the ribbon's Load.</summary>
        public AddInHost Start()
        {
            LorbetiaAddIn addIn = new LorbetiaAddIn(new Factory(), new Microsoft.Office.Interop.Excel.Application(this.Sheet));
            addIn.OnStartup();
            // Single throws unless CreateRibbonObjects gives exactly one object, and the cast
            // fails if that object is not a RibbonView.
            this.Ribbon = (RibbonView)addIn.CreateRibbonObjects().Single();
            // Load can start worker threads, so Settle must run before any test reads the ribbon.
            // Start can be called again after RaiseClose; it builds a new add-in in the same
            // AO_HOME and replaces Ribbon.
            this.Ribbon.RaiseLoad();
            Settle();
            return this;
        }

        /// <summary>Waits for the ribbon's workers.</summary>
        public void Settle()
        {
            // The two workers are joined in three passes, so a worker that starts while the other
            // is being joined is still waited for in a later pass.
            for (int i = 0; i < 3; i++)
                foreach (string worker in new[] { "loginWorker", "indicatorsWorker" })
                {
                    // The private fields are read by name, so renaming them in RibbonView makes
                    // GetField return null and this line throw.
                    Thread thread = (Thread)typeof(RibbonView).GetField(worker, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.Ribbon);
                    // Threads that were never started are skipped, because Join on an unstarted
                    // thread throws ThreadStateException.
                    if ((thread.ThreadState & ThreadState.Unstarted) == 0)
                        Assert(thread.Join(20000), worker + " did not end");
                }
        }

        public static void Click(object control)
        {
            // A ribbon control is clicked through the WinForms control that shows it; any other
            // type fails the cast to Control.
            Raise(control is RibbonControl ? ((RibbonControl)control).Control : (Control)control, "OnClick", EventArgs.Empty);
        }

        public static void Enter(Control control)
        {
            // Enter is sent as a KeyUp with Keys.Return, not as KeyDown or KeyPress.
            Raise(control, "OnKeyUp", new KeyEventArgs(Keys.Return));
        }

        public static void Type(Control control, string text)
        {
            control.Text = text;
            // The text is set first, so handlers that read it on KeyUp see the new value; Keys.A
            // stands for an ordinary keystroke.
            Raise(control, "OnKeyUp", new KeyEventArgs(Keys.A));
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            // Find with searchAll true also looks inside nested panels; Single throws when no
            // control, or more than one, has that name.
            return (T)form.Controls.Find(name, true).Single();
        }

        public static T Window<T>() where T : Form
        {
            // The most recently opened form of type T is returned, or null when none is open; the
            // tests check for null to prove that a window closed.
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        public void LogIn(string user, string password, bool remember)
        {
            Click(this.Ribbon.buttonAuthenticate);
            LogIn.LogInView window = Window<LogIn.LogInView>();
            Find<TextBox>(window, "textBoxUserName").Text = user;
            Find<TextBox>(window, "textBoxPassword").Text = password;
            Find<CheckBox>(window, "checkBoxRemember").Checked = remember;
            Click(Find<Button>(window, "buttonAuthenticate"));
            // Settle waits for the log-in worker, so the ribbon and the log-in window show the
            // result when this returns.
            Settle();
        }

        /// <summary>
        /// Mono hands a link to no browser: it runs the program that PATH holds under the
        /// link's name. A recording one stands there for the browser.
        /// </summary>
        public string Browser(string url)
        {
            string browser = Path.Combine(this.Home, "bin");
            string program = Path.Combine(browser, url.Replace("://", ":/"));
            Directory.CreateDirectory(Path.GetDirectoryName(program));
            // The script appends the name it was run under to the file "opened", one line for each
            // run, so the tests can count how many links were opened.
            File.WriteAllText(program, "#!/bin/sh\necho \"$0\" >> " + Path.Combine(this.Home, "opened") + "\n");
            // WaitForExit makes sure the script can be run before PATH is changed and this method
            // returns.
            System.Diagnostics.Process.Start("chmod", "+x \"" + program + "\"").WaitForExit();
            // The bin folder goes at the front of PATH, so it is searched before any real program;
            // ":" is the Unix separator.
            Environment.SetEnvironmentVariable("PATH", browser + ":" + Environment.GetEnvironmentVariable("PATH"));
            // The "opened" file does not exist until the script runs for the first time.
            return Path.Combine(this.Home, "opened");
        }

        public void Dispose()
        {
            if (this.Ribbon != null)
                this.Ribbon.RaiseClose();
            // ToList copies the open forms first, because closing a form removes it from OpenForms
            // and would break the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            Directory.Delete(this.Home, true);
        }

        private static void Assert(bool condition, string message)
        {
            if (!condition)
                throw new TimeoutException(message);
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            // The method is found by the exact type of e (EventArgs for OnClick, KeyEventArgs for
            // OnKeyUp); calling it runs the control's override and raises its public event.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        private static int FreePort()
        {
            // Port 0 lets the operating system choose a free port; the port is read and then
            // released, so another process could take it later.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static LorbetiaServer.Server StartServer()
        {
            LorbetiaServer.Server started = new LorbetiaServer.Server(Port);
            started.Start();
            return started;
        }
    }
}
