// Stand-in for Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs and its handler: VSTO is not here.
using System;

namespace Microsoft.Office.Tools.Ribbon
{
	public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);

	public class RibbonControlEventArgs : EventArgs
	{
	}
}
