/*
 * Handles the ribbon's commands. It opens the login and search windows, and on logout it resets
 * the model and deletes the stored config. It edits proxy settings, saves them as JSON and reloads
 * Lorbetia.Proxy from them. It also fetches a news item and a set of indicators as '|'-joined
 * strings, and writes a numeric indicator into the selected Excel cell. Model and View must be
 * assigned before any button method runs. A login from the form and a ticket read from a file both
 * pass through user_AuthenticatedEvent, which stores the ticket and tells the view.
 */
using System;
using Microsoft.Office.Tools.Ribbon;
using LorbetiaAPI;
using IxriLin.LogIn;
using IxriLin.Search;
using IxriLin.Common;
using System.Xml;
using System.Web.Script.Serialization;

namespace IxriLin.Ribbon
{
    class RibbonController : rController, IxriLin.MVC.Controller
    {
        private rView view;
        private rModel model;
        
        public IxriLin.MVC.Model Model
        {
            get { return (model); }
            // The value is cast with as, so a model that is not an rModel is stored as null.
            set { this.model = value as rModel; }
        }

        public IxriLin.MVC.View View
        {
            get { return (view); }
            set { this.view = value as rView; }
        }

        public RibbonController() {
        }
        
        public void ButtonAuthenticateClicked()
        {
            LogInView logInView = new LogInView();
            // The form is shown non-modally; the handler stores the ticket and closes the form
            // when the event fires.
            logInView.AuthenticatedEvent += new AuthenticatedHandler(user_AuthenticatedEvent);
            logInView.Show();
        }

        public void ButtonLogOutClicked()
        {
            this.model.Reset();
            Utils.DeleteConfig();

            this.view.LogOutClicked();
        }

        public void ButtonSearchClicked()
        {
            SearchView searchView = new SearchView();
            searchView.Show();
        }
        
        public void ButtonProxyClicked()
        {
            // Only toggles the flag and redraws; nothing is written until ButtonSaveClicked.
            this.model.UseProxy = !this.model.UseProxy;
            this.view.UpdateView(this.model);
        }

        public void ButtonSaveClicked()
        {
            string proxyStr;
            int port;
            JavaScriptSerializer json = new JavaScriptSerializer();

            string noProxy = "true";
            string proxyAuth = "false";

            // noProxy becomes false only when the proxy is on and both host and port are
            // non-empty. proxyAuth becomes true only when both user and pass are non-empty.
            // Example: proxy on, Host "h", Port "", User "u", Pass "" gives noProxy true,
            // proxyAuth false, and Port "0".
            if (this.model.UseProxy)
            {
                if (this.model.Host != "" && this.model.Port != "")
                {
                    noProxy = "false";
                }
                if (this.model.User != "" && this.model.Pass != "")
                {
                    proxyAuth = "true";
                }

                this.model.Port = this.model.Port != "" ? this.model.Port : "0";
            }
            else
            {
                noProxy = "true";
                this.model.Host = "";
                this.model.Port = "0";
                proxyAuth = "false";
                this.model.User = "";
                this.model.Pass = ""; 
            }

            // If the port is not numeric, TryParse sets port to 0.
            int.TryParse(this.model.Port, out port);
            // Host, user and pass are passed through JavaScriptSerializer, so they end up quoted
            // and escaped. Port and the two flags are inserted bare as a JSON number and booleans.
            proxyStr = "{\"network\": " + 
                            "{\"noProxy\":" + noProxy +
                            ", \"proxyHost\": " + json.Serialize(this.model.Host) + 
                            ", \"proxyPort\": " + port +
                            ", \"proxyType\": \"HTTP\"" + 
                            ", \"proxyAuth\": " + proxyAuth + 
                            ", \"proxyUsername\": " + json.Serialize(this.model.User) + 
                            ", \"proxyPassword\": " + json.Serialize(this.model.Pass) + 
                        "}}";

            Utils.WriteProxy(proxyStr);
            // Re-reading the written config makes the new settings take effect right away.
            Lorbetia.Proxy = Utils.InitProxy();
        }

        public void HostChanged(string host)
        {
            // The raw text is stored without checks; validation happens only on save.
            this.model.Host = host;
        }
        public void PortChanged(string port)
        {
            this.model.Port = port;
        }
        public void UserChanged(string user)
        {
            this.model.User = user;
        }
        public void PassChanged(string pass)
        {
            this.model.Pass = pass;
        }

        public void AuthenticatedFromFile(string ticket)
        {
            // A null sender makes the handler skip closing a form.
            this.user_AuthenticatedEvent(null, new CustomArg(ticket));
        }

        public void ReadProxyConfig()
        {
            // Each of the four keys must be present with a non-null value, because ToString is
            // called on it.
            System.Collections.Hashtable proxy = Utils.ReadProxy();
            this.model.Host = proxy["proxyHost"].ToString();
            this.model.Port = proxy["proxyPort"].ToString();
            this.model.User = proxy["proxyUsername"].ToString();
            this.model.Pass = proxy["proxyPassword"].ToString();
        }

        public string GetNewsTips(int index)
        {
            string dataQueryUrl = "http://blog.dataportal.example/rss.xml";

            String response = Lorbetia.GetHtml(dataQueryUrl);
            // On error this returns "|", which has the same two-part shape as "title|link" with
            // both parts empty.
            if (Lorbetia.Error)
                return ("|");

            XmlDocument rss = new XmlDocument();
            rss.LoadXml(response);

            // Items are picked by position under the document element's first child: index 0 maps
            // to child 6, and the title and link are read from children 1 and 2.
            XmlNode item = rss.DocumentElement.ChildNodes[0].ChildNodes[index + 6];

            string title = item.ChildNodes[1].InnerText;
            string link = item.ChildNodes[2].InnerText;

            return (title + "|" + link);
        }

        public string GetIndicators()
        {
            string datastreamResource = "UF-DOLAR-EURO-CHILE-INDIC";
            string ticket = "<api-ticket>";

            Result result = Lorbetia.GetDataStreamResult(datastreamResource, ticket).Result;

            // Returns an empty string when the request fails or the result is not an array;
            // otherwise it returns four '|'-joined values.
            if (Lorbetia.Error || !result.IsArray)
                return (string.Empty);

            // Each value is a fixed column of a fixed row: column 3 of rows 1, 0 and 2, and column
            // 1 of row 1.
            string uf = (result.AsArray[1] as System.Collections.ArrayList)[3].ToString();
            string dolar = (result.AsArray[0] as System.Collections.ArrayList)[3].ToString();
            string euro = (result.AsArray[1] as System.Collections.ArrayList)[1].ToString();
            string ipc = (result.AsArray[2] as System.Collections.ArrayList)[3].ToString();

            // Drops '$' and spaces, for example "$ 1.234,56" becomes "1.234,56".
            uf = uf.Replace("$", "").Replace(" ", "");
            dolar = dolar.Replace("$", "").Replace(" ", "");
            euro = euro.Replace("$", "").Replace(" ", "");
            ipc = ipc.Replace("$", "").Replace(" ", "");


            return (uf + "|" + dolar + "|" + euro + "|" + ipc);
        }

        void user_AuthenticatedEvent(Object sender, CustomArg e)
        {
            // The ticket is stored before the view is told, so AuthenticatedClicked can read it
            // from the model.
            this.model.Ticket = e.Ticket;

            if (sender != null)
                (sender as System.Windows.Forms.Form).Close();

            this.view.AuthenticatedClicked();
        }

        public void InsertIndicator(string indicator)
        {
            try
            {
                Microsoft.Office.Interop.Excel.Range activeCell = Globals.LorbetiaAddIn.Application.Selection;
                // With no selection, the value goes into A1 of the active sheet.
                if (activeCell == null)
                    activeCell = Globals.LorbetiaAddIn.Application.ActiveSheet.get_Range("A1", "A1");

                double d;
                // The original string is written, not the parsed double, and only when it parses.
                if (double.TryParse(indicator, out d))
                    activeCell.Value2 = indicator;
            }
            catch { }
        }
    }
}
