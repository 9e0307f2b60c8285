// Stand-in for the collections of VSTO's ribbon controls: VSTO is not here.
// Adding a control shows it in the WinForms control of its owner.
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Microsoft.Office.Tools.Ribbon
{
	public class RibbonControlCollection<T> : Collection<T> where T : RibbonControl
	{
		private Control owner;

		internal RibbonControlCollection(Control owner)
		{
			this.owner = owner;
		}

		protected override void InsertItem(int index, T item)
		{
			base.InsertItem(index, item);
			this.owner.Controls.Add(item.Control);
		}
	}
}
