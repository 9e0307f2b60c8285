/*
 * A model keeps observer views and pushes itself to them on Notify.
 */
namespace IxriLin.MVC
{
    public interface Model
    {
        void AddObserver(View view);

        void RemoveObserver(View view);

        void Notify();
    }
}
