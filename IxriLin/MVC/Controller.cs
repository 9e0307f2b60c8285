/*
 * A controller holds the model and the view it connects.
 */
namespace IxriLin.MVC
{
    public interface Controller
    {
        Model Model { get; set; }

        View View { get; set; }
    }
}
