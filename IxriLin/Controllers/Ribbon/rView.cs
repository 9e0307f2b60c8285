/*
 * Ribbon view callbacks for the log-out and authenticate actions.
 */
namespace IxriLin.Ribbon
{
    public interface rView : IxriLin.MVC.View
    {
        void LogOutClicked();

        void AuthenticatedClicked();
    }
}
