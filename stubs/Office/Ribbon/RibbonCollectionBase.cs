// Stand-in for Microsoft.Office.Tools.Ribbon.RibbonCollectionBase: VSTO is not here.
// Holds the add-in's ribbons, one of each type, created when first asked for.
using System.Collections.Generic;

namespace Microsoft.Office.Tools.Ribbon
{
	public class RibbonCollectionBase
	{
		private List<RibbonBase> ribbons = new List<RibbonBase>();

		public RibbonCollectionBase(RibbonFactory factory)
		{
		}

		public T GetRibbon<T>() where T : RibbonBase, new()
		{
			foreach (RibbonBase ribbon in this.ribbons)
				if (ribbon is T)
					return (T)ribbon;
			T created = new T();
			this.ribbons.Add(created);
			return created;
		}
	}
}
