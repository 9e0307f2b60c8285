// Stand-in for Microsoft.Office.Tools.Ribbon.RibbonDialogLauncher: VSTO is not here.
// The Excel stand-in shows no dialog launcher.
namespace Microsoft.Office.Tools.Ribbon
{
	public class RibbonDialogLauncher
	{
	}
}
