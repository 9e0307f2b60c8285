/*
 * Search state: query text, picked result index and last result.
 */
using LorbetiaAPI;

namespace IxriLin.Logic {
	public interface sModel : IxriLin.MVC.Model {
		string Query { get; set; }

		int Index { get; set; }

		SearchResult Search { get; set; }
	}
}
