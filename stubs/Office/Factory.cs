// Stand-in for Microsoft.Office.Tools.Factory: VSTO is not here.
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Tools
{
	public class Factory
	{
		public RibbonFactory GetRibbonFactory()
		{
			return new RibbonFactory();
		}
	}
}
