// Stand-in for Microsoft.Office.Tools.Ribbon.RibbonBox: VSTO is not here.
// Shown by a WinForms FlowLayoutPanel that holds its items in a row or a column.
using System.Windows.Forms;

namespace Microsoft.Office.Tools.Ribbon
{
	public class RibbonBox : RibbonControl
	{
		public RibbonBox()
			: base(new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false })
		{
			this.Items = new RibbonControlCollection<RibbonControl>(this.Control);
		}

		public RibbonControlCollection<RibbonControl> Items { get; private set; }

		public RibbonBoxStyle BoxStyle
		{
			get { return ((FlowLayoutPanel)this.Control).FlowDirection == FlowDirection.TopDown ? RibbonBoxStyle.Vertical : RibbonBoxStyle.Horizontal; }
			set { ((FlowLayoutPanel)this.Control).FlowDirection = value == RibbonBoxStyle.Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight; }
		}
	}
}
