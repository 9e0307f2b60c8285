// Stand-in for Microsoft.Office.Interop.Excel.Range: Excel is not here.
// One cell of the DataGridView of the sheet; the sheet grows to take a value.
using System;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Excel
{
	public class Range
	{
		private DataGridView sheet;
		private int row;
		private int column;

		internal Range(DataGridView sheet, int row, int column)
		{
			this.sheet = sheet;
			this.row = row;
			this.column = column;
		}

		public object Value2
		{
			set
			{
				if (this.sheet.ColumnCount <= this.column)
					this.sheet.ColumnCount = this.column + 1;
				if (this.sheet.RowCount <= this.row)
					this.sheet.RowCount = this.row + 1;
				this.sheet[this.column, this.row].Value = value;
			}
		}

		public Range get_Offset(object RowOffset, object ColumnOffset)
		{
			return new Range(this.sheet, this.row + Convert.ToInt32(RowOffset), this.column + Convert.ToInt32(ColumnOffset));
		}
	}
}
