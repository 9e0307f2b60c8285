/*
 * Callbacks the log-in controller makes after each change and after validation.
 */
namespace IxriLin.LogIn
{
    public interface lView : IxriLin.MVC.View
    {
        void UserNameChanged();

        void PasswordChanged();

        void RememberChanged();

        void UserValidated();
    }
}
