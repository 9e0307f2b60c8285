// Stand-in for Microsoft.Office.Tools.Ribbon.RibbonTab: VSTO is not here.
// Shown by a WinForms FlowLayoutPanel that holds its groups in a row.
using System.Windows.Forms;

namespace Microsoft.Office.Tools.Ribbon
{
	public class RibbonTab : RibbonControl
	{
		public RibbonTab()
			: base(new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false })
		{
			this.ControlId = new RibbonControlId();
			this.Groups = new RibbonControlCollection<RibbonGroup>(this.Control);
		}

		public RibbonControlId ControlId { get; private set; }

		public RibbonControlCollection<RibbonGroup> Groups { get; private set; }
	}
}
