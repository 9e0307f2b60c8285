/*
 * A view redraws itself from the model it is given.
 */
namespace IxriLin.MVC
{
    public interface View
    {
        void UpdateView(Model model);
    }
}
