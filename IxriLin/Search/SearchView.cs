/*
 * Search window that acts as the view in a model-view-controller trio, creating its own
 * SearchModel and SearchController and registering as an observer of the model. Typing pushes the
 * query to the controller, and the search button clears the result area and calls
 * controller.SearchClicked. SearchChanged rebuilds one radio button and entry row per result, and
 * a checked radio button reports its index through controller.ChangeSelected. Preview either calls
 * the data service straight away or first shows up to six parameter boxes; insert sends those box
 * texts with the selected result's Source to the controller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using IxriLin.MVC;
using IxriLin.Common;
using IxriLin.Logic;
using IxriLin.Gui;
using LorbetiaAPI;
using System.Collections;

namespace IxriLin.Search {
	public partial class SearchView : Form, sView {

		#region Constructors
		/// <summary>
		/// Starts 400 wide so the preview grid and parameter boxes, placed from x 400 onward, lie
		/// outside the visible area until a preview widens the form to 800.
		/// </summary>
		public SearchView() {
			InitializeComponent();
			SetTexts();
			Size = new Size(400, 360);
			textBoxSearch.Focus();
			TopMost = true;

			// The model must exist before SetUpControllerModel and UpdateView, which both
			// dereference it.
			model = new SearchModel();
			controller = new SearchController();
			SetUpControllerModel(model, controller);
			UpdateView(model);
		}
		#endregion
		#region Private Methods
		/// <summary>
		/// Every caption comes from Utils.Get by key; the parameter preview button reuses the
		/// SearchPreviewButton key.
		/// </summary>
		private void SetTexts() {
			Text = Utils.Get("SearchTitle");
			groupBoxSearch.Text = Utils.Get("SearchSearchGroupBox");
			buttonSearch.Text = Utils.Get("SearchSearchButton");
			groupBoxResult.Text = Utils.Get("SearchResultGroupBox");
			buttonInsert.Text = Utils.Get("SearchInsertButton");
			buttonPreview.Text = Utils.Get("SearchPreviewButton");
			labelPreview.Text = Utils.Get("SearchPreviewLabel");
			buttonPreviewParameters.Text = Utils.Get("SearchPreviewButton");		
		}
		#endregion

		#region View Methods
		/// <summary>
		/// Hides labelInfo on every call, so an error or progress message disappears on the next
		/// keystroke or selection. Index -1 means no result is selected. Insert is enabled only for
		/// a selected result with no parameters; results with parameters get Insert back only after
		/// MakePreview runs.
		/// </summary>
		public void UpdateView(MVC.Model model) {
			sModel m = model as sModel;
			labelInfo.Visible = false;
			buttonPreview.Enabled = m.Index != -1;
			buttonSearch.Enabled = m.Query != string.Empty;
			if (m.Index != -1)
				buttonInsert.Enabled = m.Search.Result[m.Index].Parameters.Count == 0;
			else
				buttonInsert.Enabled = false;
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// The parameter shadows the field, so RemoveObserver runs on the incoming model and keeps
		/// the following AddObserver from registering this view twice.
		/// </summary>
		private void SetUpControllerModel(SearchModel model, sController controller) {
			if (model != null) {
				model.RemoveObserver(this);
			}
			this.model = model;
			this.controller = controller;
			controller.View = this;
			controller.Model = this.model;
			model.AddObserver(this);
		}

		/// <summary>
		/// Loops from last to first because every row and radio button is docked Top, and the
		/// control added last ends up topmost; the reverse order puts result 0 at the top. Then
		/// undoes the disabled box, busy cursor and loading title set in buttonSearch_Click.
		/// </summary>
		public void SearchChanged() {
			for (int j = model.Search.Result.Count - 1; j >= 0; j--)
				CreateEntry(j, model.Search.Result[j].Title, model.Search.Result[j].Subtitle, model.Search.Result[j].Description);
			textBoxSearch.Enabled = true;
			textBoxSearch.Focus();
			textBoxSearch.SelectAll();
			Cursor.Current = Cursors.Default;
			this.Text = Utils.Get("SearchTitle");
			UpdateView(model);
		}

		public void SelectedChanged() {
			UpdateView(model);
		}

		public void InsertClicked() {
			this.Text = Utils.Get("SearchTitle");
			Cursor.Current = Cursors.Default;
			Close();	
		}

		/// <summary>
		/// The red message stays until the next UpdateView hides labelInfo.
		/// </summary>
		public void OnError() {
			this.Text = Utils.Get("SearchTitle");
			labelInfo.Visible = true;
			labelInfo.ForeColor = Color.Red;
			labelInfo.Text = Lorbetia.ErrorMsg;
		}
		#endregion

		#region Event Methodss
		/// <summary>
		/// Shrinks back to 400 to hide any earlier preview, and clears both split panels so old
		/// rows and radio buttons vanish before SearchChanged adds new ones. Refresh repaints the
		/// loading title and cleared area before control passes to the controller.
		/// </summary>
		private void buttonSearch_Click(object sender, EventArgs e) {
			Cursor.Current = Cursors.AppStarting;
			Size = new Size(400, 360);
			Text = Utils.Get("SearchTitle") + Utils.Get("TitleLoading");
			CenterToScreen();
			Refresh();
			textBoxSearch.Enabled = false;
			buttonInsert.Enabled = false;
			buttonPreview.Enabled = false;
			splitContainer1.Panel1.Controls.Clear();
			splitContainer1.Panel2.Controls.Clear();
			controller.SearchClicked();
		}

		/// <summary>
		/// Fires for the button losing its check too, so only the newly checked one reports. The
		/// index comes from the name suffix: "radioButtonSelect3" minus its 17-character prefix
		/// parses to 3. All radio buttons share Panel1, so they form one exclusive group.
		/// </summary>
		private void CheckedChanged(object sender, EventArgs e) {
			if ((sender as RadioButton).Checked) {
				controller.ChangeSelected(int.Parse((sender as RadioButton).Name.Substring("radioButtonSelect".Length)));
			}
		}

		/// <summary>
		/// The Return check reads model.Query from earlier keystrokes, before ChangeQuery stores
		/// the current text, so Return in an empty box does not search.
		/// </summary>
		private void textBoxSearch_KeyUp(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return && model.Query != string.Empty) {
				buttonSearch_Click(null, null);
			}
			controller.ChangeQuery(textBoxSearch.Text);
			UpdateView(model);
		}

		/// <summary>
		/// For a result with no parameters GetParameters returns an empty array.
		/// </summary>
		private void buttonInsert_Click(object sender, EventArgs e) {
			labelInfo.Visible = true;
			labelInfo.ForeColor = Color.DarkOrange;
			labelInfo.Text = Utils.Get("SearchInsert"); 
			Text = Utils.Get("SearchTitle") + Utils.Get("TitleLoading");
			buttonSearch.Enabled = false;
			Refresh();
			Cursor.Current = Cursors.AppStarting;
			controller.InsertClicked(GetParameters(), model.Search.Result[model.Index].Source);
		}

		/// <summary>
		/// With parameters, all six boxes are shown but only the first p are filled and enabled;
		/// for p = 2, boxes 1 and 2 get Parameters[0] and Parameters[1], while boxes 3 to 6 stay
		/// empty and disabled.
		/// </summary>
		private void buttonPreview_Click(object sender, EventArgs e) {
			Text = Utils.Get("SearchTitle") + Utils.Get("TitleLoading");
			buttonPreview.Enabled = false;
			buttonInsert.Enabled = false;
			Cursor.Current = Cursors.AppStarting;
			Size = new Size(800, 360);
			CenterToScreen();
			Refresh();
			int p = model.Search.Result[model.Index].Parameters.Count;
			if (p == 0) {
				MakePreview();
				return;
			}
			dataGridPreview.Visible = false;
			labelPreview.Visible = true;
			textBoxParam1.Visible = true;
			textBoxParam2.Visible = true;
			textBoxParam3.Visible = true;
			textBoxParam4.Visible = true;
			textBoxParam5.Visible = true;
			textBoxParam6.Visible = true;
			buttonPreviewParameters.Visible = true;
			textBoxParam1.Text = p > 0 ? model.Search.Result[model.Index].Parameters[0].ToString() : "";
			textBoxParam2.Text = p > 1 ? model.Search.Result[model.Index].Parameters[1].ToString() : "";
			textBoxParam3.Text = p > 2 ? model.Search.Result[model.Index].Parameters[2].ToString() : "";
			textBoxParam4.Text = p > 3 ? model.Search.Result[model.Index].Parameters[3].ToString() : "";
			textBoxParam5.Text = p > 4 ? model.Search.Result[model.Index].Parameters[4].ToString() : "";
			textBoxParam6.Text = p > 5 ? model.Search.Result[model.Index].Parameters[5].ToString() : "";
			textBoxParam1.Enabled = p > 0;
			textBoxParam2.Enabled = p > 1;
			textBoxParam3.Enabled = p > 2;
			textBoxParam4.Enabled = p > 3;
			textBoxParam5.Enabled = p > 4;
			textBoxParam6.Enabled = p > 5;
			textBoxParam1.Focus();			
		}

		private void buttonPreviewParameters_Click(object sender, EventArgs e) {
			MakePreview(GetParameters());
		}

		/// <summary>
		/// A label's parent panel is recoloured, so hovering the title, the subtitle or the gap
		/// between them highlights the whole row.
		/// </summary>
		private void MouseLeaveEntry(object sender, EventArgs e) {
			if (sender is Label)
				(sender as Label).Parent.BackColor = Control.DefaultBackColor;
			if (sender is Panel)
				(sender as Panel).BackColor = Control.DefaultBackColor;
		}

		private void MouseEnterEntry(object sender, EventArgs e) {
			if (sender is Label)
				(sender as Label).Parent.BackColor = SystemColors.ScrollBar;
			if (sender is Panel)
				(sender as Panel).BackColor = SystemColors.ScrollBar;
		}

		/// <summary>
		/// Wired to both Click and Enter, so clicking into a box that already has focus still
		/// selects its text.
		/// </summary>
		private void textBoxParam_Enter(object sender, EventArgs e) {
			(sender as TextBox).SelectAll();
		}

		private void textBoxParam_KeyUp(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return)
				buttonPreviewParameters_Click(null, null);
		}
		#endregion

		#region Entry Methods
		/// <summary>
		/// Builds one result row: a panel holding title and subtitle in Panel2 and a radio button
		/// in Panel1. The index suffix on the names is what CheckedChanged parses. The subtitle is
		/// added first because the Fill-docked control must come before the Left-docked title in
		/// the collection, so the title takes its width and the subtitle fills the rest.
		/// </summary>
		private void CreateEntry(int index, string title, string subtitle, string description) {
			Panel panelGroup = new Panel();
			Label labelTitle = new Label();
			Label labelSubtitle = new Label();
			RadioButton radioButtonSelect = new RadioButton();
			ToolTip toolTip = new ToolTip();

			#region LabelTitle
			labelTitle.AutoSize = true;
			labelTitle.Dock = DockStyle.Left;
			labelTitle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			labelTitle.Location = new System.Drawing.Point(5, 5);
			labelTitle.Name = "labelTitle" + index;
			labelTitle.Size = new System.Drawing.Size(35, 13);
			labelTitle.TabIndex = 2;
			labelTitle.Text = title;
			labelTitle.MouseEnter += new EventHandler(MouseEnterEntry);
			labelTitle.MouseLeave += new EventHandler(MouseLeaveEntry);
			toolTip.SetToolTip(labelTitle, description);
			#endregion
			#region LabelSubtitle
			labelSubtitle.AutoSize = true;
			labelSubtitle.Dock = DockStyle.Fill;
			labelSubtitle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			labelSubtitle.Location = new System.Drawing.Point(40, 5);
			labelSubtitle.Name = "labelSubtitle" + index;
			labelSubtitle.Size = new System.Drawing.Size(35, 13);
			labelSubtitle.TabIndex = 2;
			labelSubtitle.Text = " | " + subtitle;
			labelSubtitle.MouseEnter += new EventHandler(MouseEnterEntry);
			labelSubtitle.MouseLeave += new EventHandler(MouseLeaveEntry);
			toolTip.SetToolTip(labelSubtitle, description);
			// Eliminacion de subtitle largos
			int width = (int) (labelTitle.Font.GetHeight() * labelTitle.Text.Length + labelSubtitle.Font.GetHeight() * labelSubtitle.Text.Length);
			int maxWidth = 700;
			if (width > maxWidth) {
				int exceeded = width - maxWidth;
				int charactersToDelete = (int) (exceeded / labelSubtitle.Font.GetHeight());
				labelSubtitle.Text = labelSubtitle.Text.Substring(0, Math.Max(0, labelSubtitle.Text.Length - charactersToDelete)) + " ...";
			}
			#endregion
			#region RadioButtonSelect
			radioButtonSelect.AutoSize = true;
			radioButtonSelect.Dock = DockStyle.Top;
			radioButtonSelect.Location = new System.Drawing.Point(7, 25);
			radioButtonSelect.Name = "radioButtonSelect" + index;
			radioButtonSelect.Padding = new Padding(0, 0, 0, 7);
			radioButtonSelect.Size = new System.Drawing.Size(18, 20);
			radioButtonSelect.TabIndex = 2;
			radioButtonSelect.TabStop = true;
			radioButtonSelect.UseVisualStyleBackColor = true;
			radioButtonSelect.CheckedChanged += new EventHandler(CheckedChanged);
			#endregion
			#region Panel Group
			panelGroup.Controls.Add(labelSubtitle);
			panelGroup.Controls.Add(labelTitle);
			panelGroup.Dock = DockStyle.Top;
			panelGroup.Location = new System.Drawing.Point(0, 20);
			panelGroup.Name = "panelGroup" + index;
			panelGroup.Padding = new Padding(5, 5, 5, 7);
			panelGroup.Size = new System.Drawing.Size(274, 20);
			panelGroup.TabIndex = 2;
			panelGroup.MouseEnter += new EventHandler(MouseEnterEntry);
			panelGroup.MouseLeave += new EventHandler(MouseLeaveEntry);
			toolTip.SetToolTip(panelGroup, description);
			#endregion

			splitContainer1.Panel2.Controls.Add(panelGroup);
			splitContainer1.Panel1.Controls.Add(radioButtonSelect);
		}
		#endregion

		#region Preview Methods
		/// <summary>
		/// With no arguments, params passes an empty array. The service call runs on the UI thread,
		/// so the Refresh before it repaints the loading state while the call blocks.
		/// </summary>
		private void MakePreview(params string[] parameters) {
			labelInfo.Visible = true;
			labelInfo.ForeColor = Color.DarkOrange;
			labelInfo.Text = Utils.Get("SearchPreview");
			Text = Utils.Get("SearchTitle") + Utils.Get("TitleLoading");
			dataGridPreview.Visible = false;
			buttonPreview.Enabled = false;
			buttonInsert.Enabled = false;
			Cursor.Current = Cursors.AppStarting;
			Size = new Size(800, 360);
			CenterToScreen();
			Refresh();
			DataStreamResult r = Lorbetia.GetDataStreamResult(model.Search.Result[model.Index].Guid, "YOUR_API_KEY", parameters);
			labelPreview.Visible = false;
			textBoxParam1.Visible = false;
			textBoxParam2.Visible = false;
			textBoxParam3.Visible = false;
			textBoxParam4.Visible = false;
			textBoxParam5.Visible = false;
			textBoxParam6.Visible = false;
			buttonPreviewParameters.Visible = false;
			// A single value fills a 1×1 grid. For an array, the column count comes from the first
			// row's ArrayList: [[a,b],[c,d],[e,f]] gives 2 columns and 3 rows, with cell [1,2] =
			// "f"; an empty array gives 0 by 0.
			if (!r.Result.IsArray) {
				dataGridPreview.ColumnCount = 1;
				dataGridPreview.RowCount = 1;
				dataGridPreview[0, 0].Value = r.Result.AsString;
			} else {
				dataGridPreview.ColumnCount = r.Result.AsArray.Count > 0 ? (r.Result.AsArray[0] as ArrayList).Count : 0;
				dataGridPreview.RowCount = r.Result.AsArray.Count;
				for (int column = 0; column < dataGridPreview.ColumnCount; column++) {
					for (int row = 0; row < dataGridPreview.RowCount; row++) {
						dataGridPreview[column, row].Value = (r.Result.AsArray[row] as ArrayList)[column].ToString();
					}
				}
			}
			// Insert is enabled here whatever the parameter count, which is the only path to
			// inserting a result that has parameters. The error flag is checked after the grid is
			// filled, so OnError's message shows beside the grid.
			Text = Utils.Get("SearchTitle");
			dataGridPreview.Visible = true;
			buttonPreview.Enabled = true;
			buttonInsert.Enabled = true;
			labelInfo.Visible = false;
			Cursor.Current = Cursors.Default;
			buttonInsert.Enabled = true;
			if (Lorbetia.Error)
				OnError();
		}
		#endregion

		/// <summary>
		/// The array length equals the selected result's parameter count, and slot i takes the text
		/// of box i+1.
		/// </summary>
		private string[] GetParameters() {
			int p = model.Search.Result[model.Index].Parameters.Count;
			string[] parameters = new string[p];
			if (p > 0) parameters[0] = textBoxParam1.Text;
			if (p > 1) parameters[1] = textBoxParam2.Text;
			if (p > 2) parameters[2] = textBoxParam3.Text;
			if (p > 3) parameters[3] = textBoxParam4.Text;
			if (p > 4) parameters[4] = textBoxParam5.Text;
			if (p > 5) parameters[5] = textBoxParam6.Text;
			return parameters;
		}

		#region Atributos
		/// <summary>
		/// The model is held as the concrete SearchModel for its Search, Index and Query members,
		/// and the controller through the sController interface.
		/// </summary>
		SearchModel model;
		sController controller;
		#endregion
	}
}
