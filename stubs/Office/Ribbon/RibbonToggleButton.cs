// Stand-in for Microsoft.Office.Tools.Ribbon.RibbonToggleButton: VSTO is not here.
// Shown by a WinForms CheckBox that looks like a button; a click turns it over.
using System.Windows.Forms;

namespace Microsoft.Office.Tools.Ribbon
{
	public class RibbonToggleButton : RibbonButton
	{
		public RibbonToggleButton()
			: base(new CheckBox { Appearance = Appearance.Button, AutoSize = true, TextImageRelation = TextImageRelation.ImageAboveText })
		{
		}

		public bool Checked
		{
			get { return ((CheckBox)this.Control).Checked; }
			set { OnUi(delegate { ((CheckBox)this.Control).Checked = value; }); }
		}
	}
}
