namespace IxriLin.Ribbon
{
    partial class RibbonView : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RibbonView()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Microsoft.Office.Tools.Ribbon.RibbonDialogLauncher dialogLauncherImpl1 = this.Factory.CreateRibbonDialogLauncher();
            this.tab1 = this.Factory.CreateRibbonTab();
            this.groupLogin = this.Factory.CreateRibbonGroup();
            this.buttonAuthenticate = this.Factory.CreateRibbonButton();
            this.labelAuthenticated = this.Factory.CreateRibbonLabel();
            this.buttonLogOut = this.Factory.CreateRibbonButton();
            this.groupProxy = this.Factory.CreateRibbonGroup();
            this.toggleButtonProxy = this.Factory.CreateRibbonToggleButton();
            this.boxProxy = this.Factory.CreateRibbonBox();
            this.labelBlank3 = this.Factory.CreateRibbonLabel();
            this.boxProxy1 = this.Factory.CreateRibbonBox();
            this.labelRequired = this.Factory.CreateRibbonLabel();
            this.labelHost = this.Factory.CreateRibbonLabel();
            this.labelPort = this.Factory.CreateRibbonLabel();
            this.boxProxy2 = this.Factory.CreateRibbonBox();
            this.labelBlank1 = this.Factory.CreateRibbonLabel();
            this.editBoxHost = this.Factory.CreateRibbonEditBox();
            this.editBoxPort = this.Factory.CreateRibbonEditBox();
            this.labelBlank4 = this.Factory.CreateRibbonLabel();
            this.boxProxy3 = this.Factory.CreateRibbonBox();
            this.labelOptional = this.Factory.CreateRibbonLabel();
            this.labelUser = this.Factory.CreateRibbonLabel();
            this.labelPass = this.Factory.CreateRibbonLabel();
            this.boxProxy4 = this.Factory.CreateRibbonBox();
            this.labelBlank2 = this.Factory.CreateRibbonLabel();
            this.editBoxUser = this.Factory.CreateRibbonEditBox();
            this.editBoxPass = this.Factory.CreateRibbonEditBox();
            this.labelBlank5 = this.Factory.CreateRibbonLabel();
            this.buttonSave = this.Factory.CreateRibbonButton();
            this.groupSearch = this.Factory.CreateRibbonGroup();
            this.buttonSearch = this.Factory.CreateRibbonButton();
            this.buttonMyDataStreams = this.Factory.CreateRibbonButton();
            this.groupIndicators = this.Factory.CreateRibbonGroup();
            this.buttonTryAgain = this.Factory.CreateRibbonButton();
            this.buttonUf = this.Factory.CreateRibbonButton();
            this.buttonDolar = this.Factory.CreateRibbonButton();
            this.buttonEuro = this.Factory.CreateRibbonButton();
            this.buttonIpc = this.Factory.CreateRibbonButton();
            this.groupLorbetiaNews = this.Factory.CreateRibbonGroup();
            this.buttonLorbetiaNews1 = this.Factory.CreateRibbonButton();
            this.buttonLorbetiaNews2 = this.Factory.CreateRibbonButton();
            this.buttonLorbetiaNews3 = this.Factory.CreateRibbonButton();
            this.groupAdvertising = this.Factory.CreateRibbonGroup();
            this.labelContact = this.Factory.CreateRibbonLabel();
            this.labelAdvertising = this.Factory.CreateRibbonLabel();
            this.tab1.SuspendLayout();
            this.groupLogin.SuspendLayout();
            this.groupProxy.SuspendLayout();
            this.boxProxy.SuspendLayout();
            this.boxProxy1.SuspendLayout();
            this.boxProxy2.SuspendLayout();
            this.boxProxy3.SuspendLayout();
            this.boxProxy4.SuspendLayout();
            this.groupSearch.SuspendLayout();
            this.groupIndicators.SuspendLayout();
            this.groupLorbetiaNews.SuspendLayout();
            this.groupAdvertising.SuspendLayout();
            // 
            // tab1
            // 
            this.tab1.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.tab1.Groups.Add(this.groupLogin);
            this.tab1.Groups.Add(this.groupProxy);
            this.tab1.Groups.Add(this.groupSearch);
            this.tab1.Groups.Add(this.groupIndicators);
            this.tab1.Groups.Add(this.groupLorbetiaNews);
            this.tab1.Groups.Add(this.groupAdvertising);
            this.tab1.Label = "Lorbetia";
            this.tab1.Name = "tab1";
            // 
            // groupLogin
            // 
            this.groupLogin.Items.Add(this.buttonAuthenticate);
            this.groupLogin.Items.Add(this.labelAuthenticated);
            this.groupLogin.Items.Add(this.buttonLogOut);
            this.groupLogin.Label = "<login>";
            this.groupLogin.Name = "groupLogin";
            // 
            // buttonAuthenticate
            // 
            this.buttonAuthenticate.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonAuthenticate.Image = global::IxriLin.Properties.Resources.LogIn;
            this.buttonAuthenticate.Label = "<authenticate>";
            this.buttonAuthenticate.Name = "buttonAuthenticate";
            this.buttonAuthenticate.ScreenTip = "Authenticate";
            this.buttonAuthenticate.ShowImage = true;
            this.buttonAuthenticate.SuperTip = "Log In with your Lorbetia\'s account to have access to all te features.";
            this.buttonAuthenticate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonAuthenticate_Click);
            // 
            // labelAuthenticated
            // 
            this.labelAuthenticated.Label = "Lorbetia";
            this.labelAuthenticated.Name = "labelAuthenticated";
            this.labelAuthenticated.Visible = false;
            // 
            // buttonLogOut
            // 
            this.buttonLogOut.Label = "<logout>";
            this.buttonLogOut.Name = "buttonLogOut";
            this.buttonLogOut.ScreenTip = "Log Out";
            this.buttonLogOut.ShowImage = true;
            this.buttonLogOut.SuperTip = "Click here to sign out of the system.";
            this.buttonLogOut.Visible = false;
            this.buttonLogOut.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonLogOut_Click);
            // 
            // groupProxy
            // 
            this.groupProxy.Items.Add(this.toggleButtonProxy);
            this.groupProxy.Items.Add(this.boxProxy);
            this.groupProxy.Label = "<proxyconfiguration>";
            this.groupProxy.Name = "groupProxy";
            // 
            // toggleButtonProxy
            // 
            this.toggleButtonProxy.Checked = true;
            this.toggleButtonProxy.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.toggleButtonProxy.Image = global::IxriLin.Properties.Resources.Proxy;
            this.toggleButtonProxy.Label = "<proxy>";
            this.toggleButtonProxy.Name = "toggleButtonProxy";
            this.toggleButtonProxy.ScreenTip = "Proxy Settings";
            this.toggleButtonProxy.ShowImage = true;
            this.toggleButtonProxy.SuperTip = "Press this button to configure your proxy settings.";
            this.toggleButtonProxy.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.toggleButtonProxy_Click);
            // 
            // boxProxy
            // 
            this.boxProxy.Items.Add(this.labelBlank3);
            this.boxProxy.Items.Add(this.boxProxy1);
            this.boxProxy.Items.Add(this.boxProxy2);
            this.boxProxy.Items.Add(this.labelBlank4);
            this.boxProxy.Items.Add(this.boxProxy3);
            this.boxProxy.Items.Add(this.boxProxy4);
            this.boxProxy.Items.Add(this.labelBlank5);
            this.boxProxy.Items.Add(this.buttonSave);
            this.boxProxy.Name = "boxProxy";
            // 
            // labelBlank3
            // 
            this.labelBlank3.Label = "   ";
            this.labelBlank3.Name = "labelBlank3";
            // 
            // boxProxy1
            // 
            this.boxProxy1.BoxStyle = Microsoft.Office.Tools.Ribbon.RibbonBoxStyle.Vertical;
            this.boxProxy1.Items.Add(this.labelRequired);
            this.boxProxy1.Items.Add(this.labelHost);
            this.boxProxy1.Items.Add(this.labelPort);
            this.boxProxy1.Name = "boxProxy1";
            // 
            // labelRequired
            // 
            this.labelRequired.Label = "<required>";
            this.labelRequired.Name = "labelRequired";
            // 
            // labelHost
            // 
            this.labelHost.Label = "<host>";
            this.labelHost.Name = "labelHost";
            // 
            // labelPort
            // 
            this.labelPort.Label = "<port>";
            this.labelPort.Name = "labelPort";
            // 
            // boxProxy2
            // 
            this.boxProxy2.BoxStyle = Microsoft.Office.Tools.Ribbon.RibbonBoxStyle.Vertical;
            this.boxProxy2.Items.Add(this.labelBlank1);
            this.boxProxy2.Items.Add(this.editBoxHost);
            this.boxProxy2.Items.Add(this.editBoxPort);
            this.boxProxy2.Name = "boxProxy2";
            // 
            // labelBlank1
            // 
            this.labelBlank1.Label = " ";
            this.labelBlank1.Name = "labelBlank1";
            // 
            // editBoxHost
            // 
            this.editBoxHost.Label = "Host:";
            this.editBoxHost.Name = "editBoxHost";
            this.editBoxHost.ScreenTip = "Proxy Host";
            this.editBoxHost.ShowLabel = false;
            this.editBoxHost.SizeString = "\"888.888.88.8\"";
            this.editBoxHost.SuperTip = "Type the url or ip of the proxy host.";
            this.editBoxHost.Text = null;
            this.editBoxHost.TextChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.editBoxHost_TextChanged);
            // 
            // editBoxPort
            // 
            this.editBoxPort.Label = "Port: ";
            this.editBoxPort.Name = "editBoxPort";
            this.editBoxPort.ScreenTip = "Proxy Port";
            this.editBoxPort.ShowLabel = false;
            this.editBoxPort.SizeString = "\"888\"";
            this.editBoxPort.SuperTip = "Type the port to connect to the proxy.";
            this.editBoxPort.Text = null;
            this.editBoxPort.TextChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.editBoxPort_TextChanged);
            // 
            // labelBlank4
            // 
            this.labelBlank4.Label = " ";
            this.labelBlank4.Name = "labelBlank4";
            // 
            // boxProxy3
            // 
            this.boxProxy3.BoxStyle = Microsoft.Office.Tools.Ribbon.RibbonBoxStyle.Vertical;
            this.boxProxy3.Items.Add(this.labelOptional);
            this.boxProxy3.Items.Add(this.labelUser);
            this.boxProxy3.Items.Add(this.labelPass);
            this.boxProxy3.Name = "boxProxy3";
            // 
            // labelOptional
            // 
            this.labelOptional.Label = "<optional>";
            this.labelOptional.Name = "labelOptional";
            // 
            // labelUser
            // 
            this.labelUser.Label = "<user>";
            this.labelUser.Name = "labelUser";
            // 
            // labelPass
            // 
            this.labelPass.Label = "<pass>";
            this.labelPass.Name = "labelPass";
            // 
            // boxProxy4
            // 
            this.boxProxy4.BoxStyle = Microsoft.Office.Tools.Ribbon.RibbonBoxStyle.Vertical;
            this.boxProxy4.Items.Add(this.labelBlank2);
            this.boxProxy4.Items.Add(this.editBoxUser);
            this.boxProxy4.Items.Add(this.editBoxPass);
            this.boxProxy4.Name = "boxProxy4";
            // 
            // labelBlank2
            // 
            this.labelBlank2.Label = " ";
            this.labelBlank2.Name = "labelBlank2";
            // 
            // editBoxUser
            // 
            this.editBoxUser.Label = "User:";
            this.editBoxUser.Name = "editBoxUser";
            this.editBoxUser.ScreenTip = "Proxy Username";
            this.editBoxUser.ShowLabel = false;
            this.editBoxUser.SizeString = "\"123456789\"";
            this.editBoxUser.SuperTip = "If the proxy requires authentication, type here the username.";
            this.editBoxUser.Text = null;
            this.editBoxUser.TextChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.editBoxUser_TextChanged);
            // 
            // editBoxPass
            // 
            this.editBoxPass.Label = "Pass:";
            this.editBoxPass.Name = "editBoxPass";
            this.editBoxPass.ScreenTip = "Proxy Password";
            this.editBoxPass.ShowLabel = false;
            this.editBoxPass.SizeString = "\"123456789\"";
            this.editBoxPass.SuperTip = "If the proxy requires authentication, type here the password.";
            this.editBoxPass.Text = null;
            this.editBoxPass.TextChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.editBoxPass_TextChanged);
            // 
            // labelBlank5
            // 
            this.labelBlank5.Label = "   ";
            this.labelBlank5.Name = "labelBlank5";
            // 
            // buttonSave
            // 
            this.buttonSave.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonSave.Image = global::IxriLin.Properties.Resources.Save;
            this.buttonSave.Label = "<savesettings>";
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.ScreenTip = "Save Settings";
            this.buttonSave.ShowImage = true;
            this.buttonSave.SuperTip = "Click this button to save the proxy configuration.";
            this.buttonSave.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonSave_Click);
            // 
            // groupSearch
            // 
            this.groupSearch.Items.Add(this.buttonSearch);
            this.groupSearch.Items.Add(this.buttonMyDataStreams);
            this.groupSearch.Label = "<search>";
            this.groupSearch.Name = "groupSearch";
            // 
            // buttonSearch
            // 
            this.buttonSearch.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonSearch.Enabled = false;
            this.buttonSearch.Image = global::IxriLin.Properties.Resources.Search;
            this.buttonSearch.Label = "<search>";
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.ScreenTip = "Lorbetia Search";
            this.buttonSearch.ShowImage = true;
            this.buttonSearch.SuperTip = "Searches through thousands of Data Streams!";
            this.buttonSearch.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonSearch_Click);
            // 
            // buttonMyDataStreams
            // 
            this.buttonMyDataStreams.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonMyDataStreams.Enabled = false;
            this.buttonMyDataStreams.Image = global::IxriLin.Properties.Resources.DataStream;
            this.buttonMyDataStreams.Label = "<mydatastreams>";
            this.buttonMyDataStreams.Name = "buttonMyDataStreams";
            this.buttonMyDataStreams.ScreenTip = "My Data Streams";
            this.buttonMyDataStreams.ShowImage = true;
            this.buttonMyDataStreams.SuperTip = "This awesome feature will come soon.";
            // 
            // groupIndicators
            // 
            this.groupIndicators.DialogLauncher = dialogLauncherImpl1;
            this.groupIndicators.Items.Add(this.buttonTryAgain);
            this.groupIndicators.Items.Add(this.buttonUf);
            this.groupIndicators.Items.Add(this.buttonDolar);
            this.groupIndicators.Items.Add(this.buttonEuro);
            this.groupIndicators.Items.Add(this.buttonIpc);
            this.groupIndicators.Label = "<topindicators>";
            this.groupIndicators.Name = "groupIndicators";
            // 
            // buttonTryAgain
            // 
            this.buttonTryAgain.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonTryAgain.Image = global::IxriLin.Properties.Resources.Again;
            this.buttonTryAgain.Label = "<therewasanerrorwiththerequest>";
            this.buttonTryAgain.Name = "buttonTryAgain";
            this.buttonTryAgain.ScreenTip = "Error!";
            this.buttonTryAgain.ShowImage = true;
            this.buttonTryAgain.SuperTip = "Whoops! Something went wrong. Please press this button to try again.";
            this.buttonTryAgain.Visible = false;
            this.buttonTryAgain.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonTryAgain_Click);
            // 
            // buttonUf
            // 
            this.buttonUf.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonUf.Enabled = false;
            this.buttonUf.Image = global::IxriLin.Properties.Resources.UF;
            this.buttonUf.Label = "UF:";
            this.buttonUf.Name = "buttonUf";
            this.buttonUf.ShowImage = true;
            this.buttonUf.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonIndicator_Click);
            // 
            // buttonDolar
            // 
            this.buttonDolar.Enabled = false;
            this.buttonDolar.Image = global::IxriLin.Properties.Resources.Dolar;
            this.buttonDolar.Label = "Dólar:";
            this.buttonDolar.Name = "buttonDolar";
            this.buttonDolar.ShowImage = true;
            this.buttonDolar.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonIndicator_Click);
            // 
            // buttonEuro
            // 
            this.buttonEuro.Enabled = false;
            this.buttonEuro.Image = global::IxriLin.Properties.Resources.Euro;
            this.buttonEuro.Label = "Euro:";
            this.buttonEuro.Name = "buttonEuro";
            this.buttonEuro.ShowImage = true;
            this.buttonEuro.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonIndicator_Click);
            // 
            // buttonIpc
            // 
            this.buttonIpc.Enabled = false;
            this.buttonIpc.Image = global::IxriLin.Properties.Resources.IPC;
            this.buttonIpc.Label = "IPC:";
            this.buttonIpc.Name = "buttonIpc";
            this.buttonIpc.ShowImage = true;
            this.buttonIpc.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonIndicator_Click);
            // 
            // groupLorbetiaNews
            // 
            this.groupLorbetiaNews.Items.Add(this.buttonLorbetiaNews1);
            this.groupLorbetiaNews.Items.Add(this.buttonLorbetiaNews2);
            this.groupLorbetiaNews.Items.Add(this.buttonLorbetiaNews3);
            this.groupLorbetiaNews.Label = "<junarnews>";
            this.groupLorbetiaNews.Name = "groupLorbetiaNews";
            // 
            // buttonLorbetiaNews1
            // 
            this.buttonLorbetiaNews1.Enabled = false;
            this.buttonLorbetiaNews1.Label = "<loading>";
            this.buttonLorbetiaNews1.Name = "buttonLorbetiaNews1";
            // 
            // buttonLorbetiaNews2
            // 
            this.buttonLorbetiaNews2.Enabled = false;
            this.buttonLorbetiaNews2.Label = "<loading>";
            this.buttonLorbetiaNews2.Name = "buttonLorbetiaNews2";
            // 
            // buttonLorbetiaNews3
            // 
            this.buttonLorbetiaNews3.Enabled = false;
            this.buttonLorbetiaNews3.Label = "<loading>";
            this.buttonLorbetiaNews3.Name = "buttonLorbetiaNews3";
            // 
            // groupAdvertising
            // 
            this.groupAdvertising.Items.Add(this.labelAdvertising);
            this.groupAdvertising.Items.Add(this.labelContact);
            this.groupAdvertising.Name = "groupAdvertising";
            // 
            // labelContact
            // 
            this.labelContact.Label = "<contact>";
            this.labelContact.Name = "labelContact";
            // 
            // labelAdvertising
            // 
            this.labelAdvertising.Label = "<advertising>";
            this.labelAdvertising.Name = "labelAdvertising";
            // 
            // RibbonView
            // 
            this.Name = "RibbonView";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.tab1);
            this.Close += new System.EventHandler(this.RibbonView_Close);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.RibbonView_Load);
            this.tab1.ResumeLayout(false);
            this.tab1.PerformLayout();
            this.groupLogin.ResumeLayout(false);
            this.groupLogin.PerformLayout();
            this.groupProxy.ResumeLayout(false);
            this.groupProxy.PerformLayout();
            this.boxProxy.ResumeLayout(false);
            this.boxProxy.PerformLayout();
            this.boxProxy1.ResumeLayout(false);
            this.boxProxy1.PerformLayout();
            this.boxProxy2.ResumeLayout(false);
            this.boxProxy2.PerformLayout();
            this.boxProxy3.ResumeLayout(false);
            this.boxProxy3.PerformLayout();
            this.boxProxy4.ResumeLayout(false);
            this.boxProxy4.PerformLayout();
            this.groupSearch.ResumeLayout(false);
            this.groupSearch.PerformLayout();
            this.groupIndicators.ResumeLayout(false);
            this.groupIndicators.PerformLayout();
            this.groupLorbetiaNews.ResumeLayout(false);
            this.groupLorbetiaNews.PerformLayout();
            this.groupAdvertising.ResumeLayout(false);
            this.groupAdvertising.PerformLayout();

        }

        #endregion

        internal Microsoft.Office.Tools.Ribbon.RibbonTab tab1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupLogin;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonAuthenticate;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel labelAuthenticated;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonLogOut;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupLorbetiaNews;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupSearch;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonSearch;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonLorbetiaNews1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonLorbetiaNews2;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonLorbetiaNews3;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupIndicators;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupProxy;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton toggleButtonProxy;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox boxProxy;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox boxProxy1;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel labelRequired;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel labelHost;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel labelPort;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox boxProxy2;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel labelBlank1;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox editBoxHost;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox editBoxPort;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox boxProxy3;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel labelOptional;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel labelUser;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel labelPass;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox boxProxy4;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel labelBlank2;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox editBoxUser;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox editBoxPass;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonSave;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel labelBlank3;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel labelBlank4;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel labelBlank5;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonUf;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonDolar;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonEuro;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonIpc;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonMyDataStreams;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonTryAgain;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupAdvertising;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel labelContact;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel labelAdvertising;
    }

    partial class ThisRibbonCollection
    {
        internal RibbonView RibbonView
        {
            get { return this.GetRibbon<RibbonView>(); }
        }
    }
}
