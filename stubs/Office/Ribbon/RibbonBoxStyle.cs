// Stand-in for Microsoft.Office.Tools.Ribbon.RibbonBoxStyle: VSTO is not here.
namespace Microsoft.Office.Tools.Ribbon
{
	public enum RibbonBoxStyle
	{
		Horizontal,
		Vertical
	}
}
