// Stand-in for Microsoft.Office.Tools.Ribbon.RibbonLabel: VSTO is not here.
// Shown by a WinForms Label.
using System.Windows.Forms;

namespace Microsoft.Office.Tools.Ribbon
{
	public class RibbonLabel : RibbonControl
	{
		public RibbonLabel()
			: base(new Label { AutoSize = true })
		{
		}
	}
}
