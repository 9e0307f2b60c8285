// Stand-in for Microsoft.Office.Core.RibbonControlSize: Office is not here.
namespace Microsoft.Office.Core
{
	public enum RibbonControlSize
	{
		RibbonControlSizeRegular,
		RibbonControlSizeLarge
	}
}
