/*
 * Holds the login form's state: user name, password, ticket, remember flag and authenticated flag,
 * all empty or false at construction. It also keeps a list of views; Notify pushes the whole model
 * to each one through UpdateView. The property setters do not notify, so after changing state a
 * caller must call Notify for views to refresh.
 */
using System.Collections.Generic;

namespace IxriLin.LogIn
{
    public class LogInModel : lModel, IxriLin.MVC.Model
    {
        private string userName;
        private string password;
        private string ticket;
        private bool remember;
        private bool authenticated;
        private List<lView> observers;

        public string UserName
        {
            get { return (userName); }
            set { this.userName = value; }
        }

        public string Password
        {
            get { return (password); }
            set { this.password = value; }
        }

        public string Ticket
        {
            get { return (ticket); }
            set { this.ticket = value; }
        }

        public bool Authenticated
        {
            get { return (authenticated); }
            set { this.authenticated = value; }
        }

        public bool Remember
        {
            get { return (remember); }
            set { this.remember = value; }
        }

        public LogInModel()
        {
            this.userName = string.Empty;
            this.password = string.Empty;
            this.ticket = string.Empty;
            this.authenticated = false;
            this.remember = false;
            this.observers = new List<lView>();
        }

        public void AddObserver(IxriLin.MVC.View view)
        {
            // Nothing checks for duplicates, so a view added twice is in the list twice and gets
            // UpdateView twice on each Notify.
            this.observers.Add(view as lView);
        }

        public void RemoveObserver(IxriLin.MVC.View view)
        {
            // List.Remove drops only the first match, so one call undoes one AddObserver.
            if (this.observers.Contains(view as lView))
                this.observers.Remove(view as lView);
        }

        public void Notify()
        {
            // Views are updated in the order they were added.
            foreach (IxriLin.MVC.View view in this.observers)
                view.UpdateView(this);
        }
    }
}
