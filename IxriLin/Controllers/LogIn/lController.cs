/*
 * Operations the log-in view calls: edit the credentials, then validate the user.
 */
namespace IxriLin.LogIn
{
    public interface lController : IxriLin.MVC.Controller
    {
        void ChangeUserName(string userName);

        void ChangePassword(string password);

        void ChangeRemember(bool remember);

        void ValidateUser();
    }
}
