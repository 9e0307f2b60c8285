/*
 * Actions the ribbon view forwards to its controller: button clicks, edits of the proxy fields, a
 * log-in from a saved ticket, reading the proxy config, and text lookups and inserts for news tips
 * and indicators.
 */
namespace IxriLin.Ribbon
{
    public interface rController : IxriLin.MVC.Controller
    {
        void ButtonAuthenticateClicked();

        void ButtonLogOutClicked();

        void ButtonSearchClicked();

        void ButtonProxyClicked();

        void ButtonSaveClicked();

        void HostChanged(string host);

        void PortChanged(string port);

        void UserChanged(string user);

        void PassChanged(string pass);

        void AuthenticatedFromFile(string ticket);

        void ReadProxyConfig();

        string GetNewsTips(int index);

        string GetIndicators();

        void InsertIndicator(string indicator);
    }
}
