/*
 * Search view callbacks for a new search, a new selection, an insert and an error.
 */
namespace IxriLin.Gui {
	public interface sView : IxriLin.MVC.View {
		void SearchChanged();

		void SelectedChanged();

		void InsertClicked();

		void OnError();
	}
}
