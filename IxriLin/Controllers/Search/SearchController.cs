/*
 * Search controller over an sModel and an sView. SearchClicked runs the model's query through
 * Lorbetia and clears the selection, ChangeSelected records the picked result, and InsertClicked
 * fetches that data stream's data with the given parameters and writes it into the Excel sheet.
 * Errors are read from the static Lorbetia.Error flag right after each call and are reported
 * through view.OnError.
 */
using IxriLin.Gui;
using IxriLin.Logic;
using LorbetiaAPI;
using Excel = Microsoft.Office.Interop.Excel;

namespace IxriLin.Search {
	public class SearchController : sController, MVC.Controller {
		#region Properties
		public MVC.Model Model {
			get { return model; }
			set { model = value as sModel; }
		}

		public MVC.View View {
			get { return view; }
			set { view = value as sView; }
		}
		#endregion

		#region Controller Methods
		public void SearchClicked() {
			model.Search = Lorbetia.Search(model.Query, "YOUR_API_KEY");
			// Index -1 means no result is picked; it is reset even when the search fails.
			model.Index = -1;
			if (Lorbetia.Error) {
				view.OnError();
				return;
			}
			view.SearchChanged();
		}

		public void ChangeQuery(string query) {
			model.Query = query;
		}

		public void ChangeSelected(int index) {
			model.Index = index;
			view.SelectedChanged();
		}

		public void InsertClicked(string[] parameters, string source) {
			// Needs a picked Index within the last search's results; with Index still at -1, the
			// list indexer throws.
			Result result = Lorbetia.GetDataStreamResult(model.Search.Result[model.Index].Guid, "YOUR_API_KEY", parameters).Result;
			if (Lorbetia.Error) {
				view.OnError();
				return;
			}
			// Write the data from the selected cell, the source under it
			Excel.Range cell = Globals.LorbetiaAddIn.Application.Selection;
			if (cell == null)
				cell = Globals.LorbetiaAddIn.Application.ActiveSheet.get_Range("A1", "A1");
			// Example: a result of 2 rows with 3 cells each fills a 2x3 block from the selected
			// cell, rows becomes 2, and the source goes two rows down; a text result keeps rows at
			// 1, so the source goes right under it.
			int rows = 1;
			if (result.IsArray) {
				rows = result.AsArray.Count;
				for (int r = 0; r < rows; r++) {
					System.Collections.ArrayList row = result.AsArray[r] as System.Collections.ArrayList;
					for (int c = 0; c < row.Count; c++)
						cell.get_Offset(r, c).Value2 = row[c].ToString();
				}
			} else
				cell.Value2 = result.AsString;
			cell.get_Offset(rows, 0).Value2 = source;
			view.InsertClicked();
		}
		#endregion

		#region Atributos
		sModel model;
		sView view;
		#endregion
	}
}
