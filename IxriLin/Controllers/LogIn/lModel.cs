/*
 * Log-in state: the credentials, the remember flag, and the ticket and result of validation.
 */
namespace IxriLin.LogIn
{
    public interface lModel : IxriLin.MVC.Model
    {
        string UserName { get; set; }

        string Password { get; set; }

        string Ticket { get; set; }

        bool Authenticated { get; set; }

        bool Remember { get; set; }
    }
}
