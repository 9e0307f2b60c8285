/*
 * Search state for the search view: the query text, the index of the picked result (-1 for none,
 * also the starting value) and the last SearchResult. Views register as observers and are updated
 * in order by Notify.
 */
using System.Collections.Generic;

using IxriLin.Gui;
using IxriLin.Logic;
using LorbetiaAPI;

namespace IxriLin.Search {
	public class SearchModel : sModel, MVC.Model {
		#region Properties
		public string Query { get; set; }

		public int Index { get; set; }

		public SearchResult Search { get; set; }
		#endregion

		#region Constructors
		public SearchModel() {
			Query = string.Empty;
			Index = -1;
			observers = new List<sView>();
		}
		#endregion

		#region Model Methods
		public void AddObserver(MVC.View view) {
			observers.Add(view as sView);
		}

		public void RemoveObserver(MVC.View view) {
			if (observers.Contains(view as sView))
				observers.Remove(view as sView);
		}

		public void Notify() {
			foreach (MVC.View view in observers)
				view.UpdateView(this);
		}
		#endregion

		#region Atributos
		List<sView> observers;
		#endregion
	}
}
