/*
 * Login window that creates its own model and LogInController and wires all three together. Text
 * and checkbox edits are sent to the controller. The authenticate button stays disabled until both
 * user name and password are non-empty. After the controller validates, UserValidated either
 * raises AuthenticatedEvent with the model's ticket or shows an error line and makes the form
 * taller so that line is visible.
 */
using System;
using System.Windows.Forms;
using LorbetiaAPI;
using IxriLin.Common;

namespace IxriLin.LogIn
{
    public partial class LogInView : Form, lView, IxriLin.MVC.View
    {
        private const string NEW_USER_URL = "http://www.dataportal.example/portal/UsersManager/actionInsert";

        private LogInModel model;
        private lController controller;

        public event AuthenticatedHandler AuthenticatedEvent;

        public LogInView()
        {
            InitializeComponent();
            SetTexts();
            // 142 is the compact height; UserValidated grows it to 162 after a rejected login and
            // resets it to 142 on success.
            this.Size = new System.Drawing.Size(210, 142);
            this.TopMost = true;

            this.model = new LogInModel();
            this.controller = new LogInController();
            // The view must be registered as an observer before UpdateView runs, so the button
            // state comes from the new model.
            SetUpControllerModel(this.model, this.controller);
            UpdateView(this.model);
        }

        protected virtual void OnAuthenticatedEvent(CustomArg e)
        {
            AuthenticatedEvent(this, e);
        }

        private void SetTexts()
        {
            this.Text = Utils.Get("AuthenticateTitle");
            this.labelUserName.Text = Utils.Get("AuthenticateUserNameLabel");
            this.labelPassword.Text = Utils.Get("AuthenticatePasswordLabel");
            this.checkBoxRemember.Text = Utils.Get("AutthenticateRememberCheckBox");
            this.linkLabelSignUp.Text = Utils.Get("AuthenticateSignUpLinkLabel");
            this.buttonAuthenticate.Text = Utils.Get("AuthenticateAuthenticateButton");
            this.buttonCancel.Text = Utils.Get("AuthenticateCancelButton");
            this.labelError.Text = Utils.Get("AuthenticateErrorLabel");
        }

        public void UpdateView(IxriLin.MVC.Model model)
        {
            lModel logInModel = model as lModel;
            // Example: user name "a" with an empty password disables the button, and both
            // non-empty enables it.
            this.buttonAuthenticate.Enabled = logInModel.UserName != string.Empty && logInModel.Password != string.Empty;
        }

        private void SetUpControllerModel(LogInModel model, lController controller)
        {
            // Removing first keeps this view registered only once on the model, even if this
            // method is called again with the same model.
            if (model != null)
                model.RemoveObserver(this);

            this.model = model;
            this.controller = controller;

            controller.View = this;
            controller.Model = this.model;

            model.AddObserver(this);
        }

        /// <summary>
        /// Each change only re-checks the button state from the model.
        /// </summary>
        public void UserNameChanged()
        {
            UpdateView(this.model);
        }

        public void PasswordChanged()
        {
            UpdateView(this.model);
        }

        public void RememberChanged()
        {
            UpdateView(this.model);
        }

        public void UserValidated()
        {
            // Takes off the loading suffix that buttonAuthenticate_Click added to the title.
            this.Text = Utils.Get("AuthenticateTitle");

            if (this.model.Authenticated)
            {
                this.labelError.Text = string.Empty;
                this.Size = new System.Drawing.Size(210, 142);
                OnAuthenticatedEvent(new CustomArg(this.model.Ticket));
                return;
            }

            // When Lorbetia.Error is set, no message is shown and the size stays as it was; the
            // failure text is only for a rejected login with no request error.
            if (!Lorbetia.Error)
            {
                this.labelError.Text = Utils.Get("AuthenticateError");
                this.Size = new System.Drawing.Size(210, 162);
            }
        }

        private void textBoxUserName_TextChanged(object sender, EventArgs e)
        {
            this.controller.ChangeUserName(this.textBoxUserName.Text);
        }

        private void textBoxPassword_TextChanged(object sender, EventArgs e)
        {
            this.controller.ChangePassword(this.textBoxPassword.Text);
        }

        private void checkBoxRemember_CheckedChanged(object sender, EventArgs e)
        {
            this.controller.ChangeRemember(this.checkBoxRemember.Checked);
        }

        private void buttonAuthenticate_Click(object sender, EventArgs e)
        {
            // The loading suffix stays in the title until UserValidated resets it.
            this.Text = Utils.Get("AuthenticateTitle") + Utils.Get("TitleLoading");
            this.controller.ValidateUser();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Return in either text box starts the same path as a click, but only when
            // the button is enabled.
            if (this.buttonAuthenticate.Enabled && e.KeyCode == Keys.Return)
                buttonAuthenticate_Click(sender, e);
        }

        /// <summary>
        /// Wired to both Click and Enter, so the whole text is selected when the box gets focus.
        /// </summary>
        private void textBox_GetFocus(object sender, EventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        private void linkLabelSignUp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(NEW_USER_URL);
        }
    }
}
