// Stand-in for Microsoft.Office.Interop.Excel.Worksheet: Excel is not here.
// Cells are named in A1 notation over the DataGridView of the sheet.
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Excel
{
	public class Worksheet
	{
		private DataGridView sheet;

		internal Worksheet(DataGridView sheet)
		{
			this.sheet = sheet;
		}

		public Range get_Range(object Cell1, object Cell2)
		{
			string name = Cell1.ToString().ToUpperInvariant();
			int column = 0;
			int i = 0;
			for (; i < name.Length && char.IsLetter(name[i]); i++)
				column = column * 26 + (name[i] - 'A' + 1);
			return new Range(this.sheet, int.Parse(name.Substring(i)) - 1, column - 1);
		}
	}
}
