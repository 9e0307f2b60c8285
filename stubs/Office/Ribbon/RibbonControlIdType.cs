// Stand-in for Microsoft.Office.Tools.Ribbon.RibbonControlIdType: VSTO is not here.
namespace Microsoft.Office.Tools.Ribbon
{
	public enum RibbonControlIdType
	{
		Custom,
		Office
	}
}
