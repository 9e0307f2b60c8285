// Stand-in for Microsoft.Office.Interop.Excel.Application: Excel is not here.
// The sheet is a DataGridView; the selection is its current cell.
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Excel
{
	public class Application
	{
		private DataGridView sheet;

		public Application(DataGridView sheet)
		{
			this.sheet = sheet;
		}

		public Range Selection
		{
			get
			{
				DataGridViewCell cell = this.sheet.CurrentCell;
				return cell == null ? null : new Range(this.sheet, cell.RowIndex, cell.ColumnIndex);
			}
		}

		public Worksheet ActiveSheet
		{
			get { return new Worksheet(this.sheet); }
		}
	}
}
