// Stand-in for Microsoft.Office.Tools.Ribbon.RibbonFactory: VSTO is not here.
namespace Microsoft.Office.Tools.Ribbon
{
	public class RibbonFactory
	{
		public RibbonTab CreateRibbonTab() { return new RibbonTab(); }
		public RibbonGroup CreateRibbonGroup() { return new RibbonGroup(); }
		public RibbonBox CreateRibbonBox() { return new RibbonBox(); }
		public RibbonButton CreateRibbonButton() { return new RibbonButton(); }
		public RibbonToggleButton CreateRibbonToggleButton() { return new RibbonToggleButton(); }
		public RibbonEditBox CreateRibbonEditBox() { return new RibbonEditBox(); }
		public RibbonLabel CreateRibbonLabel() { return new RibbonLabel(); }
		public RibbonDialogLauncher CreateRibbonDialogLauncher() { return new RibbonDialogLauncher(); }
	}
}
