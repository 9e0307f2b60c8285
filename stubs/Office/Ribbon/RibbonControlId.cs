// Stand-in for Microsoft.Office.Tools.Ribbon.RibbonControlId: VSTO is not here.
namespace Microsoft.Office.Tools.Ribbon
{
	public class RibbonControlId
	{
		public RibbonControlIdType ControlIdType { get; set; }
	}
}
