/*
 * Ribbon model holding the logged-in user's ticket, name and email, plus the proxy fields: host,
 * port, user, password and a use flag. All are plain properties without checks. Reset clears only
 * the user fields, so logging out keeps the proxy settings. The constructor empties the proxy
 * fields and then calls Reset, so no string property starts as null. Each registered view gets
 * UpdateView with this model when Notify runs; setting a property does not notify by itself.
 */
using System.Collections.Generic;

namespace IxriLin.Ribbon
{
    public class RibbonModel : rModel, IxriLin.MVC.Model
    {
        private string ticket;
        private string name;
        private string email;
        private string host;
        private string port;
        private string user;
        private string pass;
        private bool useProxy;
        private List<rView> observers;

        public string Ticket
        {
            get { return (ticket); }
            set { this.ticket = value; }
        }

        public string Name
        {
            get { return (name); }
            set { this.name = value; }
        }

        public string Email
        {
            get { return (email); }
            set { this.email = value; }
        }

        public string Host
        {
            get { return (host); }
            set { this.host = value; }
        }

        public string Port
        {
            get { return (port); }
            set { this.port = value; }
        }

        public string User
        {
            get { return (user); }
            set { this.user = value; }
        }

        public string Pass
        {
            get { return (pass); }
            set { this.pass = value; }
        }

        public bool UseProxy
        {
            get { return (useProxy); }
            set { this.useProxy = value; }
        }

        public RibbonModel()
        {
            this.host = string.Empty;
            this.port = string.Empty;
            this.user = string.Empty;
            this.pass = string.Empty;
            this.useProxy = false;
            this.observers = new List<rView>();
            // Reset also sets the user fields, so the constructor and a log-out leave them in the
            // same empty state.
            Reset();
        }

        public void Reset()
        {
            this.ticket = string.Empty;
            this.name = string.Empty;
            this.email = string.Empty;
        }

        public void AddObserver(IxriLin.MVC.View view)
        {
            // The cast yields null for a view that is not an rView; a view added twice is updated
            // twice by Notify.
            this.observers.Add(view as rView);
        }

        public void RemoveObserver(IxriLin.MVC.View view)
        {
            // Removes only the first occurrence of a view that was added more than once.
            if (this.observers.Contains(view as rView))
                this.observers.Remove(view as rView);
        }

        public void Notify()
        {
            // Views are updated in the order they were added.
            foreach (IxriLin.MVC.View view in this.observers)
                view.UpdateView(this);
        }
    }
}
