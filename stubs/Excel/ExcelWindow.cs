// Stand-in for Excel, the host of the add-in, which is not here: a window with the
// add-in's ribbon tabs over the sheet, a DataGridView. It creates LorbetiaAddIn, raises
// its startup and the Load of its ribbons once shown, and their Close when it closes.
using System;
using System.Windows.Forms;

using IxriLin;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;

namespace ExcelStandIn
{
	public class ExcelWindow : Form
	{
		public ExcelWindow()
		{
			// Only 26 columns and 100 rows, far fewer than an Excel worksheet has.
			DataGridView sheet = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, ColumnCount = 26, RowCount = 100 };
			for (int column = 0; column < 26; column++)
				sheet.Columns[column].HeaderText = ((char)('A' + column)).ToString();
			for (int row = 0; row < 100; row++)
				sheet.Rows[row].HeaderCell.Value = (row + 1).ToString();
			TabControl tabs = new TabControl { Dock = DockStyle.Top, Height = 200 };
			this.Text = "Excel";
			this.Size = new System.Drawing.Size(1280, 640);
			this.Controls.Add(sheet);
			this.Controls.Add(tabs);

			LorbetiaAddIn addIn = new LorbetiaAddIn(new Factory(), new Microsoft.Office.Interop.Excel.Application(sheet));
			addIn.OnStartup();
			RibbonBase[] ribbons = addIn.CreateRibbonObjects();
			foreach (RibbonBase ribbon in ribbons)
			{
				foreach (RibbonTab tab in ribbon.Tabs)
				{
					TabPage page = new TabPage(tab.Label) { AutoScroll = true };
					page.Controls.Add(tab.Control);
					tabs.TabPages.Add(page);
				}
				this.Shown += delegate { ribbon.RaiseLoad(); };
				this.FormClosed += delegate { ribbon.RaiseClose(); };
			}
		}

		[STAThread]
		public static void Main()
		{
			// As Excel does, an error of the add-in is shown and Excel goes on
			Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e) { MessageBox.Show(e.Exception.Message, "Excel"); };
			Application.Run(new ExcelWindow());
		}
	}
}
