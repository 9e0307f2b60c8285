// Stand-in for Microsoft.Office.Tools.Ribbon.RibbonBase: VSTO is not here.
// The host shows its Tabs and says when to raise Load and Close.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Microsoft.Office.Tools.Ribbon
{
	public class RibbonBase : Component
	{
		public event RibbonUIEventHandler Load;
		public event EventHandler Close;

		public RibbonBase(RibbonFactory factory)
		{
			this.Factory = factory;
			this.Tabs = new List<RibbonTab>();
		}

		public RibbonFactory Factory { get; private set; }

		public List<RibbonTab> Tabs { get; private set; }

		public string Name { get; set; }

		public string RibbonType { get; set; }

		public void RaiseLoad()
		{
			if (this.Load != null)
				this.Load(this, new RibbonUIEventArgs());
		}

		public void RaiseClose()
		{
			if (this.Close != null)
				this.Close(this, EventArgs.Empty);
		}
	}
}
