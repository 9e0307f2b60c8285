// Stand-in for Microsoft.Office.Tools.Ribbon.RibbonButton: VSTO is not here.
// Shown by a WinForms Button.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Office.Tools.Ribbon
{
	/// <summary>
	/// ControlSize and ShowImage are only stored here; in Office they change how the button looks.
	/// </summary>
	public class RibbonButton : RibbonControl
	{
		public event RibbonControlEventHandler Click;

		public RibbonButton()
			: this(new Button { AutoSize = true, TextImageRelation = TextImageRelation.ImageAboveText })
		{
		}

		protected RibbonButton(ButtonBase button)
			: base(button)
		{
			button.Click += delegate
			{
				if (this.Click != null)
					this.Click(this, new RibbonControlEventArgs());
			};
		}

		public Microsoft.Office.Core.RibbonControlSize ControlSize { get; set; }

		public string Description { get; set; }

		public bool ShowImage { get; set; }

		public Image Image
		{
			get { return ((ButtonBase)this.Control).Image; }
			set { OnUi(delegate { ((ButtonBase)this.Control).Image = value; }); }
		}
	}
}
