/*
 * Log-in controller: each Change method copies one field into the model and then tells the view.
 * ValidateUser asks Lorbetia for a ticket with the stored user name and password. It marks the
 * model authenticated only when the call raised no error and the ticket is not empty, and it saves
 * that ticket to user.conf only when Remember is set.
 */
using LorbetiaAPI;
using IxriLin.Common;

namespace IxriLin.LogIn
{
    public class LogInController : lController, IxriLin.MVC.Controller
    {
        private lView view;
        private lModel model;

        public IxriLin.MVC.Model Model
        {
            get { return (model); }
            set { this.model = value as lModel; }
        }

        public IxriLin.MVC.View View
        {
            get { return (view); }
            set { this.view = value as lView; }
        }

        /// <summary>
        /// Model and View must both be set before any of these methods is called; setting either to
        /// an object of the wrong type stores null.
        /// </summary>
        public void ChangeUserName(string userName)
        {
            this.model.UserName = userName;
            this.view.UserNameChanged();
        }

        public void ChangePassword(string password)
        {
            this.model.Password = password;
            this.view.PasswordChanged();
        }

        public void ChangeRemember(bool remember)
        {
            this.model.Remember = remember;
            this.view.RememberChanged();
        }

        public void ValidateUser()
        {
            // Wrong credentials give an empty ticket and no error
            this.model.Ticket = Lorbetia.GetTicket(this.model.UserName, this.model.Password, "YOUR_API_KEY");
            this.model.Authenticated = !Lorbetia.Error && this.model.Ticket != string.Empty;

            if (this.model.Authenticated && this.model.Remember)
                Utils.WriteTicket(this.model.Ticket);

            this.view.UserValidated();
        }
    }
}
