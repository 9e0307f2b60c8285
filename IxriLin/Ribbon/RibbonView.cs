/*
 * Code-behind for the Excel ribbon. It implements rView over a RibbonModel and a RibbonController
 * and keeps every ribbon control in step with that model. On load it sets localized texts, wires
 * model, controller and view together, and reads the stored login value and proxy settings. It
 * then starts a background login when a stored value exists, and always starts a second thread
 * that fetches the exchange indicators. UpdateView switches between the logged-in layout
 * (greeting, log-out, search, news) and the logged-out layout (log-in, proxy settings). Most click
 * and text handlers only forward to the controller; Close aborts both worker threads.
 */
using System;
using System.Diagnostics;
using System.Threading;

using IxriLin.Common;
using IxriLin.MVC;

using LorbetiaAPI;

using Microsoft.Office.Tools.Ribbon;

using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;

namespace IxriLin.Ribbon
{
    public partial class RibbonView : RibbonBase, rView
    {
        /// <summary>
        /// Shared model read by the worker threads and by Close; SetUpControllerModel registers
        /// this view as its observer.
        /// </summary>
        private RibbonModel model;
        /// <summary>
        /// Runs Authenticate; a .NET Thread cannot be started twice, so every new login attempt
        /// builds a fresh Thread.
        /// </summary>
        private Thread loginWorker;
        private rController controller;
        /// <summary>
        /// Runs GetIndicators; replaced by a fresh Thread on each retry for the same reason.
        /// </summary>
        private Thread indicatorsWorker;

        /// <summary>
        /// Performs the first stage of initialization of the ribbon
        /// </summary>
        private void RibbonView_Load(object sender, RibbonUIEventArgs e)
        {
            // Set the texts to the current language
            SetTexts();

            // Initialize all the objects
            model = new RibbonModel();
            // Both threads are created here even when login is never started, so ThreadState
            // checks and Close always have a non-null object to inspect.
            controller = new RibbonController();
            loginWorker = new Thread(new ThreadStart(Authenticate));
            indicatorsWorker = new Thread(new ThreadStart(GetIndicators));

            // The stored value must be on the model before it is attached, since the branch below
            // and UpdateView test model.Ticket.
            model.Ticket = Utils.ReadTicket();
            // Assigns the controller's View and Model before any controller call below, including
            // ReadProxyConfig.
            SetUpControllerModel(model, controller);
            // Read the proxy configuration
            controller.ReadProxyConfig();
            // Must be set before UpdateView, which derives proxy box visibility and the group
            // label from this toggle.
            toggleButtonProxy.Checked = model.UseProxy;

            // Check if the user was logged in or not
            if (model.Ticket != "")
            {
                // Replaces the thread built above with a new one on the same method, so the
                // started instance is always a fresh Thread.
                loginWorker = new Thread(new ThreadStart(Authenticate));
                loginWorker.Start();
            }
            else
            {
                // If no login is done, just update with the user's state.
                UpdateView(model);
            }

            // Set up the thread to haddle everything about top indicators.
            indicatorsWorker.Start();
        }

        /// <summary>
        /// Performs the operation to ask the api for the main indicators
        /// </summary>
        private void GetIndicators()
        {
            // Get the indicators from the api.
            string indicators = controller.GetIndicators();

            // Check the result.
            if (indicators == String.Empty)
            {
                // There was an error with the request, show the "Try Again" button
                buttonTryAgain.Visible = true;
                // An empty response is treated as failure: the retry button shows and the four
                // value buttons stay disabled so no stale value is inserted.
                buttonUf.Enabled = false;
                buttonDolar.Enabled = false;
                buttonEuro.Enabled = false;
                buttonIpc.Enabled = false;
            }
            else
            {
                // No error, update the indicators.
                buttonTryAgain.Visible = false;
                // Success path: enables the value buttons so buttonIndicator_Click can insert
                // them.
                buttonUf.Enabled = true;
                buttonDolar.Enabled = true;
                buttonEuro.Enabled = true;
                buttonIpc.Enabled = true;

                // The response of the api is : UF|Dolar|Euro|IPC
                buttonUf.Label = "UF: " + indicators.Split('|')[0];
                // Each Split call re-splits the whole response; field order is fixed, so index 1
                // is always the dollar value.
                buttonDolar.Label = "Dólar: " + indicators.Split('|')[1];
                buttonEuro.Label = "Euro: " + indicators.Split('|')[2];
                buttonIpc.Label = "IPC: " + indicators.Split('|')[3];
                // Description keeps only the raw value, e.g. a response "A|B|C|D" gives label "UF:
                // A" and Description "A"; buttonIndicator_Click passes this Description to the
                // controller.
                buttonUf.Description = indicators.Split('|')[0];
                buttonDolar.Description = indicators.Split('|')[1];
                buttonEuro.Description = indicators.Split('|')[2];
                buttonIpc.Description = indicators.Split('|')[3];
            }
        }

        /// <summary>
        /// Performs the authentication of the Lorbetia catalog
        /// </summary>
        private void Authenticate()
        {
            // Locks the login, proxy and save controls while logging in; UpdateView unlocks them
            // on both the error and success paths of its logged-in branch.
            buttonAuthenticate.Enabled = false;
            toggleButtonProxy.Enabled = false;
            buttonSave.Enabled = false;
            // Uses the stored value read in RibbonView_Load, then redraws from whatever the model
            // now holds.
            controller.AuthenticatedFromFile(model.Ticket);
            UpdateView(model);
        }

        /// <summary>
        /// Sets the text of the current ribbon view
        /// </summary>
        private void SetTexts()
        {
            // Replaces the designer placeholder labels with localized text looked up by key.
            groupLogin.Label = Utils.Get("RibbonLoginGroupBox");
            buttonAuthenticate.Label = Utils.Get("RibbonAuthenticateButton");
            buttonLogOut.Label = Utils.Get("RibbonLogoutButton");

            groupProxy.Label = Utils.Get("RibbonProxyGroupBox");
            toggleButtonProxy.Label = Utils.Get("RibbonUseProxyButton");
            labelRequired.Label = Utils.Get("RibbonRequiredLabel");
            labelHost.Label = Utils.Get("RibbonHostLabel");
            labelPort.Label = Utils.Get("RibbonPortLabel");
            labelOptional.Label = Utils.Get("RibbonOptionalLabel");
            labelUser.Label = Utils.Get("RibbonUserLabel");
            labelPass.Label = Utils.Get("RibbonPassLabel");
            buttonSave.Label = Utils.Get("RibbonSaveSettingsButton");

            groupSearch.Label = Utils.Get("SearchSearchGroupBox");
            buttonSearch.Label = Utils.Get("RibbonSearchButton");
            buttonMyDataStreams.Label = Utils.Get("RibbonMyDataStreamButton");

            groupIndicators.Label = Utils.Get("RibbonIndicatorsGroupBox");
            buttonTryAgain.Label = Utils.Get("RibbonTryAgainButton");
            // Appends the loading text to the designer label, so "UF:" becomes "UF: " plus that
            // text until GetIndicators overwrites it.
            buttonUf.Label = buttonUf.Label + " " + Utils.Get("RibbonLoading");
            buttonDolar.Label = buttonDolar.Label + " " + Utils.Get("RibbonLoading");
            buttonEuro.Label = buttonEuro.Label + " " + Utils.Get("RibbonLoading");
            buttonIpc.Label = buttonIpc.Label + " " + Utils.Get("RibbonLoading");

            groupLorbetiaNews.Label = Utils.Get("RibbonLorbetiaNewsGroupBox");
            // News buttons start with exactly the loading text; UpdateView compares against it to
            // decide which slots still need fetching.
            buttonLorbetiaNews1.Label = Utils.Get("RibbonLoading");
            buttonLorbetiaNews2.Label = Utils.Get("RibbonLoading");
            buttonLorbetiaNews3.Label = Utils.Get("RibbonLoading");

            labelAdvertising.Label = Utils.Get("RibbonAdvertising");
            labelContact.Label = Utils.Get("RibbonContact");
        }

        /// <summary>
        /// Updates the view with the specific information of the model
        /// </summary>
        /// <param name="model">Ribbon View Model</param>
        public void UpdateView(Model model)
        {
            // The incoming Model is read as rModel, so the caller must pass a model of that type.
            rModel actualModel = model as rModel;

            // Proxy visibility
            boxProxy.Visible = toggleButtonProxy.Checked;
            // The group title only gets the configuration suffix while the toggle is checked.
            groupProxy.Label = "Proxy" + (toggleButtonProxy.Checked ? Utils.Get("RibbonConfiguration") : "");

            // Authentication
            if (actualModel.Ticket != "")
            {
                // An empty Name means user details were not yet fetched for this login, so the API
                // is queried once per login rather than on every redraw.
                if (actualModel.Name == String.Empty)
                {
                    // Get the user's info
                    LorbetiaAPI.UserInfo info = LorbetiaAPI.Lorbetia.GetUserInfo(actualModel.Ticket, "YOUR_API_KEY");

                    // The library reports failure through its static Error flag; on error the
                    // message replaces the greeting, the locked controls are re-enabled and the
                    // layout is left as it was.
                    if (LorbetiaAPI.Lorbetia.Error)
                    {
                        labelAuthenticated.Label = LorbetiaAPI.Lorbetia.ErrorMsg;
                        buttonAuthenticate.Enabled = true;
                        toggleButtonProxy.Enabled = true;
                        buttonSave.Enabled = true;
                        return;
                    }

                    // Set the info to the model
                    actualModel.Email = info.Email;
                    actualModel.Name = info.Name;
                    labelAuthenticated.Label = Utils.Get("RibbonGreetings") + info.Nick + "!";
                    // The log-out button image is derived from the user's email.
                    buttonLogOut.Image = Utils.GetImage(info.Email);
                }

                // Buttons state
                buttonAuthenticate.Enabled = true;
                toggleButtonProxy.Enabled = true;
                buttonSave.Enabled = true;

                // Visibility
                labelAuthenticated.Visible = true;
                buttonAuthenticate.Visible = false;
                buttonLogOut.Visible = true;
                buttonSearch.Enabled = true;
                groupLorbetiaNews.Visible = true;

                // Hide the proxy group
                groupProxy.Visible = false;

                // Lorbetia News if the label of the buttons are in the "Loading" state
                string tip;
                // Fetches a tip only for slots still showing the loading text; once the label
                // changes, later redraws skip the slot, so its click handler is attached only
                // once.
                if (buttonLorbetiaNews1.Label == Utils.Get("RibbonLoading"))
                {
                    // The tip is "text|link": the text becomes the label and the link goes into
                    // Description, which buttonTips_Click opens.
                    tip = controller.GetNewsTips(1);
                    buttonLorbetiaNews1.Label = tip.Split('|')[0];
                    buttonLorbetiaNews1.Description = tip.Split('|')[1];
                    buttonLorbetiaNews1.Click += buttonTips_Click;
                    buttonLorbetiaNews1.Enabled = true;
                }
                if (buttonLorbetiaNews2.Label == Utils.Get("RibbonLoading"))
                {
                    tip = controller.GetNewsTips(2);
                    buttonLorbetiaNews2.Label = tip.Split('|')[0];
                    buttonLorbetiaNews2.Description = tip.Split('|')[1];
                    buttonLorbetiaNews2.Click += buttonTips_Click;
                    buttonLorbetiaNews2.Enabled = true;
                }
                if (buttonLorbetiaNews3.Label == Utils.Get("RibbonLoading"))
                {
                    tip = controller.GetNewsTips(3);
                    buttonLorbetiaNews3.Label = tip.Split('|')[0];
                    buttonLorbetiaNews3.Description = tip.Split('|')[1];
                    buttonLorbetiaNews3.Click += buttonTips_Click;
                    buttonLorbetiaNews3.Enabled = true;
                }
            }
            else
            {
                // Set the texts of the proxy box
                editBoxHost.Text = actualModel.Host;
                editBoxPort.Text = actualModel.Port;
                editBoxUser.Text = actualModel.User;
                editBoxPass.Text = actualModel.Pass;

                // The user is deauthenticated / first login
                labelAuthenticated.Visible = false;
                buttonAuthenticate.Visible = true;
                buttonLogOut.Visible = false;
                buttonSearch.Enabled = false;

                // Show the proxy group
                groupProxy.Visible = true;

                // Hide the lorbetia news
                groupLorbetiaNews.Visible = false;
            }
        }

        /// <summary>
        /// Makes and initializes certain objects for the app to work
        /// </summary>
        /// <param name="model">Ribbon Model</param>
        /// <param name="controller">Ribbon Controller</param>
        private void SetUpControllerModel(RibbonModel model, rController controller)
        {
            // Detaches this view from the passed model first and re-attaches it at the end, so a
            // repeat call with the same model adds no second registration when RemoveObserver
            // undoes AddObserver.
            if (model != null)
            {
                model.RemoveObserver(this);
            }
            this.model = model;
            this.controller = controller;
            // Controller and model are wired both ways, so the controller can reach the view as
            // well as the model.
            controller.View = this;
            controller.Model = this.model;
            model.AddObserver(this);
        }

        /// <summary>
        /// Performs the action to log the user in
        /// </summary>
        public void AuthenticatedClicked()
        {
            // Starts a new login only when the current worker is not running; an unstarted or
            // finished thread is replaced.
            if(loginWorker.ThreadState != System.Threading.ThreadState.Running)
            {
                loginWorker = new Thread(new ThreadStart(Authenticate));
                loginWorker.Start();
            }
        }

        /// <summary>
        /// Performs the action to log out
        /// </summary>
        public void LogOutClicked()
        {
            // Only redraws from the shared model; any model change comes from the caller.
            UpdateView(model);
        }

        /// <summary>
        /// Performs the action of the button search
        /// </summary>
        public void SearchClicked()
        {
            UpdateView(model);
        }

        /// <summary>
        /// Opens a news link held in the button's Description.
        /// </summary>
        private void buttonTips_Click(object sender, RibbonControlEventArgs e)
        {
            // Check for the description
            if ((sender as RibbonButton).Description == String.Empty)
                return;

            // Open the URL
            Uri url;
            if (!Uri.TryCreate((sender as RibbonButton).Description, UriKind.Absolute, out url))
                return;
            if (url.Scheme != Uri.UriSchemeHttp && url.Scheme != Uri.UriSchemeHttps)
                return;

            Process.Start(url.AbsoluteUri);
        }

        /// <summary>
        /// This handler and the ones below it forward the ribbon event to the controller and hold
        /// no logic of their own.
        /// </summary>
        private void buttonAuthenticate_Click(object sender, RibbonControlEventArgs e)
        {
            controller.ButtonAuthenticateClicked();
        }

        private void buttonLogOut_Click(object sender, RibbonControlEventArgs e)
        {
            controller.ButtonLogOutClicked();
        }

        private void buttonSearch_Click(object sender, RibbonControlEventArgs e)
        {
            controller.ButtonSearchClicked();
        }

        private void buttonTryAgain_Click(object sender, RibbonControlEventArgs e)
        {
            // Ignores the click while a fetch is running; otherwise hides the button and retries
            // on a new thread, since the old one cannot be restarted.
            if (indicatorsWorker.ThreadState != System.Threading.ThreadState.Running)
            {
                buttonTryAgain.Visible = false;
                indicatorsWorker = new Thread(new ThreadStart(GetIndicators));
                indicatorsWorker.Start();
            }
        }

        /// <summary>
        /// Description holds the bare indicator value set by GetIndicators, without the "UF: "
        /// style prefix.
        /// </summary>
        private void buttonIndicator_Click(object sender, RibbonControlEventArgs e)
        {
            controller.InsertIndicator((sender as RibbonButton).Description);
        }

        private void toggleButtonProxy_Click(object sender, RibbonControlEventArgs e)
        {
            controller.ButtonProxyClicked();
        }

        private void buttonSave_Click(object sender, RibbonControlEventArgs e)
        {
            controller.ButtonSaveClicked();
        }

        private void RibbonView_Close(object sender, EventArgs e)
        {
            // Without a login, the saved configuration is deleted on close.
            if (model.Ticket == "")
            {
                Utils.DeleteConfig();
            }

            // Aborts each worker unless an abort was already requested, so a login or indicator
            // fetch does not keep running after the ribbon closes.
            if (loginWorker.ThreadState != System.Threading.ThreadState.AbortRequested)
            {
                loginWorker.Abort();
            }

            if (indicatorsWorker.ThreadState != System.Threading.ThreadState.AbortRequested)
            {
                indicatorsWorker.Abort();
            }
        }

        /// <summary>
        /// Each text change pushes the box's current text to the controller, so the values kept for
        /// buttonSave_Click follow every edit.
        /// </summary>
        private void editBoxHost_TextChanged(object sender, RibbonControlEventArgs e)
        {
            controller.HostChanged(editBoxHost.Text);
        }

        private void editBoxPort_TextChanged(object sender, RibbonControlEventArgs e)
        {
            controller.PortChanged(editBoxPort.Text);
        }        

        private void editBoxUser_TextChanged(object sender, RibbonControlEventArgs e)
        {
            controller.UserChanged(editBoxUser.Text);
        }

        private void editBoxPass_TextChanged(object sender, RibbonControlEventArgs e)
        {
            controller.PassChanged(editBoxPass.Text);
        }
    }
}
