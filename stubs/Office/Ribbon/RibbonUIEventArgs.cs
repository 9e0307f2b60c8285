// Stand-in for Microsoft.Office.Tools.Ribbon.RibbonUIEventArgs and its handler: VSTO is not here.
using System;

namespace Microsoft.Office.Tools.Ribbon
{
	public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

	public class RibbonUIEventArgs : EventArgs
	{
	}
}
