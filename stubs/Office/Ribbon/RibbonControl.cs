// Stand-in for Microsoft.Office.Tools.Ribbon.RibbonControl: VSTO is not here.
// Each ribbon control wraps the plain WinForms control that shows it. As Office does
// for the add-in's threads, a change made off the window's thread is made on it.
using System;
using System.Windows.Forms;

namespace Microsoft.Office.Tools.Ribbon
{
	public abstract class RibbonControl
	{
		private string label;
		private bool visible = true;

		protected RibbonControl(Control control)
		{
			this.Control = control;
		}

		public Control Control { get; private set; }

		public string Name
		{
			get { return this.Control.Name; }
			set { this.Control.Name = value; }
		}

		public string Label
		{
			get { return this.label; }
			set
			{
				this.label = value;
				OnUi(delegate { ShowText(value); });
			}
		}

		public bool Enabled
		{
			get { return this.Control.Enabled; }
			set { OnUi(delegate { this.Control.Enabled = value; }); }
		}

		public bool Visible
		{
			get { return this.visible; }
			set
			{
				this.visible = value;
				OnUi(delegate { this.Control.Visible = value; });
			}
		}

		public string ScreenTip { get; set; }

		public string SuperTip { get; set; }

		public void SuspendLayout()
		{
			this.Control.SuspendLayout();
		}

		public void ResumeLayout(bool performLayout)
		{
			this.Control.ResumeLayout(performLayout);
		}

		public void PerformLayout()
		{
			this.Control.PerformLayout();
		}

		protected virtual void ShowText(string text)
		{
			this.Control.Text = text;
		}

		protected void OnUi(MethodInvoker change)
		{
			Control shown = this.Control;
			while (shown != null && !shown.IsHandleCreated)
				shown = shown.Parent;
			if (shown != null && shown.InvokeRequired)
				shown.Invoke(change);
			else
				change();
		}
	}
}
