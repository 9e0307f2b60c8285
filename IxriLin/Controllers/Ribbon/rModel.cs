/*
 * Ribbon state: the user's ticket, name and email, the proxy fields with a use flag, and a Reset
 * operation.
 */
namespace IxriLin.Ribbon
{
    public interface rModel : IxriLin.MVC.Model
    {
        string Ticket { get; set; }

        string Name { get; set; }

        string Email { get; set; }

        string Host { get; set; }

        string Port { get; set; }

        string User { get; set; }

        string Pass { get; set; }

        bool UseProxy { get; set; }

        void Reset();
    }
}
