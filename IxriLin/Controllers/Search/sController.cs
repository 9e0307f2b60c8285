/*
 * Search actions: run a search, edit the query, pick a result, insert it.
 */
namespace IxriLin.Logic {
	public interface sController : IxriLin.MVC.Controller {
		void SearchClicked();

		void ChangeQuery(string query);

		void ChangeSelected(int index);

		void InsertClicked(string[] parameters, string source);
	}
}
