// Stand-in for Microsoft.Office.Tools.Ribbon.RibbonGroup: VSTO is not here.
// Shown by a WinForms GroupBox whose items stand in a FlowLayoutPanel.
using System.Windows.Forms;

namespace Microsoft.Office.Tools.Ribbon
{
	public class RibbonGroup : RibbonControl
	{
		public RibbonGroup()
			: base(new GroupBox { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink })
		{
			FlowLayoutPanel items = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Location = new System.Drawing.Point(3, 16), WrapContents = false };
			this.Control.Controls.Add(items);
			this.Items = new RibbonControlCollection<RibbonControl>(items);
		}

		public RibbonControlCollection<RibbonControl> Items { get; private set; }

		public RibbonDialogLauncher DialogLauncher { get; set; }
	}
}
