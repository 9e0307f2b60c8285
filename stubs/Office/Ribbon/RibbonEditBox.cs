// Stand-in for Microsoft.Office.Tools.Ribbon.RibbonEditBox: VSTO is not here.
// Shown by a WinForms TextBox; its label is not shown.
using System.Windows.Forms;

namespace Microsoft.Office.Tools.Ribbon
{
	public class RibbonEditBox : RibbonControl
	{
		public event RibbonControlEventHandler TextChanged;

		public RibbonEditBox()
			: base(new TextBox { Width = 100 })
		{
			this.Control.TextChanged += delegate
			{
				if (this.TextChanged != null)
					this.TextChanged(this, new RibbonControlEventArgs());
			};
		}

		public bool ShowLabel { get; set; }

		public string SizeString { get; set; }

		public string Text
		{
			get { return this.Control.Text; }
			set { OnUi(delegate { this.Control.Text = value; }); }
		}

		protected override void ShowText(string text)
		{
		}
	}
}
