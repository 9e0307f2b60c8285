namespace IxriLin.Search {
	partial class SearchView {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código generado por el Diseñador de Windows Forms

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel2 = new System.Windows.Forms.Panel();
			this.groupBoxSearch = new System.Windows.Forms.GroupBox();
			this.textBoxSearch = new System.Windows.Forms.TextBox();
			this.buttonSearch = new System.Windows.Forms.Button();
			this.groupBoxResult = new System.Windows.Forms.GroupBox();
			this.labelInfo = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.buttonPreview = new System.Windows.Forms.Button();
			this.buttonInsert = new System.Windows.Forms.Button();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.dataGridPreview = new System.Windows.Forms.DataGridView();
			this.textBoxParam1 = new System.Windows.Forms.TextBox();
			this.textBoxParam2 = new System.Windows.Forms.TextBox();
			this.textBoxParam3 = new System.Windows.Forms.TextBox();
			this.textBoxParam4 = new System.Windows.Forms.TextBox();
			this.textBoxParam5 = new System.Windows.Forms.TextBox();
			this.textBoxParam6 = new System.Windows.Forms.TextBox();
			this.buttonPreviewParameters = new System.Windows.Forms.Button();
			this.labelPreview = new System.Windows.Forms.Label();
			this.panel2.SuspendLayout();
			this.groupBoxSearch.SuspendLayout();
			this.groupBoxResult.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridPreview)).BeginInit();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.groupBoxSearch);
			this.panel2.Controls.Add(this.groupBoxResult);
			this.panel2.Location = new System.Drawing.Point(3, 6);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(387, 325);
			this.panel2.TabIndex = 10;
			// 
			// groupBoxSearch
			// 
			this.groupBoxSearch.Controls.Add(this.textBoxSearch);
			this.groupBoxSearch.Controls.Add(this.buttonSearch);
			this.groupBoxSearch.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBoxSearch.Location = new System.Drawing.Point(0, 0);
			this.groupBoxSearch.Name = "groupBoxSearch";
			this.groupBoxSearch.Padding = new System.Windows.Forms.Padding(3, 5, 3, 10);
			this.groupBoxSearch.Size = new System.Drawing.Size(387, 49);
			this.groupBoxSearch.TabIndex = 11;
			this.groupBoxSearch.TabStop = false;
			this.groupBoxSearch.Text = "<search>";
			// 
			// textBoxSearch
			// 
			this.textBoxSearch.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxSearch.Location = new System.Drawing.Point(3, 18);
			this.textBoxSearch.Name = "textBoxSearch";
			this.textBoxSearch.Size = new System.Drawing.Size(320, 20);
			this.textBoxSearch.TabIndex = 0;
			this.textBoxSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxSearch_KeyUp);
			// 
			// buttonSearch
			// 
			this.buttonSearch.AutoSize = true;
			this.buttonSearch.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonSearch.Enabled = false;
			this.buttonSearch.Location = new System.Drawing.Point(323, 18);
			this.buttonSearch.Name = "buttonSearch";
			this.buttonSearch.Size = new System.Drawing.Size(61, 21);
			this.buttonSearch.TabIndex = 1;
			this.buttonSearch.Text = "<search>";
			this.buttonSearch.UseVisualStyleBackColor = true;
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// groupBoxResult
			// 
			this.groupBoxResult.Controls.Add(this.labelInfo);
			this.groupBoxResult.Controls.Add(this.panel1);
			this.groupBoxResult.Controls.Add(this.splitContainer1);
			this.groupBoxResult.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBoxResult.Location = new System.Drawing.Point(0, 52);
			this.groupBoxResult.Name = "groupBoxResult";
			this.groupBoxResult.Size = new System.Drawing.Size(387, 273);
			this.groupBoxResult.TabIndex = 10;
			this.groupBoxResult.TabStop = false;
			this.groupBoxResult.Text = "<result>";
			// 
			// labelInfo
			// 
			this.labelInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.labelInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelInfo.ForeColor = System.Drawing.Color.DarkOrange;
			this.labelInfo.Location = new System.Drawing.Point(3, 216);
			this.labelInfo.Name = "labelInfo";
			this.labelInfo.Padding = new System.Windows.Forms.Padding(5);
			this.labelInfo.Size = new System.Drawing.Size(381, 24);
			this.labelInfo.TabIndex = 9;
			this.labelInfo.Text = "<information>";
			this.labelInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.buttonPreview);
			this.panel1.Controls.Add(this.buttonInsert);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(3, 240);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(30, 4, 30, 4);
			this.panel1.Size = new System.Drawing.Size(381, 30);
			this.panel1.TabIndex = 8;
			// 
			// buttonPreview
			// 
			this.buttonPreview.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonPreview.Location = new System.Drawing.Point(201, 4);
			this.buttonPreview.Name = "buttonPreview";
			this.buttonPreview.Size = new System.Drawing.Size(150, 22);
			this.buttonPreview.TabIndex = 3;
			this.buttonPreview.Text = "<preview>";
			this.buttonPreview.UseVisualStyleBackColor = true;
			this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
			// 
			// buttonInsert
			// 
			this.buttonInsert.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonInsert.Location = new System.Drawing.Point(30, 4);
			this.buttonInsert.Name = "buttonInsert";
			this.buttonInsert.Size = new System.Drawing.Size(150, 22);
			this.buttonInsert.TabIndex = 2;
			this.buttonInsert.Text = "<insert>";
			this.buttonInsert.UseVisualStyleBackColor = true;
			this.buttonInsert.Click += new System.EventHandler(this.buttonInsert_Click);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitContainer1.Location = new System.Drawing.Point(3, 16);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(10, 4, 0, 0);
			this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
			this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.splitContainer1.Size = new System.Drawing.Size(381, 200);
			this.splitContainer1.SplitterDistance = 25;
			this.splitContainer1.TabIndex = 7;
			this.splitContainer1.TabStop = false;
			// 
			// dataGridPreview
			// 
			this.dataGridPreview.AllowUserToAddRows = false;
			this.dataGridPreview.AllowUserToDeleteRows = false;
			this.dataGridPreview.AllowUserToResizeColumns = false;
			this.dataGridPreview.AllowUserToResizeRows = false;
			this.dataGridPreview.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.dataGridPreview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridPreview.ColumnHeadersVisible = false;
			this.dataGridPreview.Location = new System.Drawing.Point(400, 12);
			this.dataGridPreview.MultiSelect = false;
			this.dataGridPreview.Name = "dataGridPreview";
			this.dataGridPreview.ReadOnly = true;
			this.dataGridPreview.RowHeadersVisible = false;
			this.dataGridPreview.ShowEditingIcon = false;
			this.dataGridPreview.Size = new System.Drawing.Size(386, 319);
			this.dataGridPreview.TabIndex = 11;
			this.dataGridPreview.TabStop = false;
			// 
			// textBoxParam1
			// 
			this.textBoxParam1.Location = new System.Drawing.Point(454, 88);
			this.textBoxParam1.Name = "textBoxParam1";
			this.textBoxParam1.Size = new System.Drawing.Size(289, 20);
			this.textBoxParam1.TabIndex = 4;
			this.textBoxParam1.Visible = false;
			this.textBoxParam1.Click += new System.EventHandler(this.textBoxParam_Enter);
			this.textBoxParam1.Enter += new System.EventHandler(this.textBoxParam_Enter);
			this.textBoxParam1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxParam_KeyUp);
			// 
			// textBoxParam2
			// 
			this.textBoxParam2.Location = new System.Drawing.Point(454, 114);
			this.textBoxParam2.Name = "textBoxParam2";
			this.textBoxParam2.Size = new System.Drawing.Size(289, 20);
			this.textBoxParam2.TabIndex = 5;
			this.textBoxParam2.Visible = false;
			this.textBoxParam2.Click += new System.EventHandler(this.textBoxParam_Enter);
			this.textBoxParam2.Enter += new System.EventHandler(this.textBoxParam_Enter);
			this.textBoxParam2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxParam_KeyUp);
			// 
			// textBoxParam3
			// 
			this.textBoxParam3.Location = new System.Drawing.Point(454, 140);
			this.textBoxParam3.Name = "textBoxParam3";
			this.textBoxParam3.Size = new System.Drawing.Size(289, 20);
			this.textBoxParam3.TabIndex = 6;
			this.textBoxParam3.Visible = false;
			this.textBoxParam3.Click += new System.EventHandler(this.textBoxParam_Enter);
			this.textBoxParam3.Enter += new System.EventHandler(this.textBoxParam_Enter);
			this.textBoxParam3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxParam_KeyUp);
			// 
			// textBoxParam4
			// 
			this.textBoxParam4.Location = new System.Drawing.Point(454, 166);
			this.textBoxParam4.Name = "textBoxParam4";
			this.textBoxParam4.Size = new System.Drawing.Size(289, 20);
			this.textBoxParam4.TabIndex = 7;
			this.textBoxParam4.Visible = false;
			this.textBoxParam4.Click += new System.EventHandler(this.textBoxParam_Enter);
			this.textBoxParam4.Enter += new System.EventHandler(this.textBoxParam_Enter);
			this.textBoxParam4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxParam_KeyUp);
			// 
			// textBoxParam5
			// 
			this.textBoxParam5.Location = new System.Drawing.Point(454, 192);
			this.textBoxParam5.Name = "textBoxParam5";
			this.textBoxParam5.Size = new System.Drawing.Size(289, 20);
			this.textBoxParam5.TabIndex = 8;
			this.textBoxParam5.Visible = false;
			this.textBoxParam5.Click += new System.EventHandler(this.textBoxParam_Enter);
			this.textBoxParam5.Enter += new System.EventHandler(this.textBoxParam_Enter);
			this.textBoxParam5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxParam_KeyUp);
			// 
			// textBoxParam6
			// 
			this.textBoxParam6.Location = new System.Drawing.Point(454, 218);
			this.textBoxParam6.Name = "textBoxParam6";
			this.textBoxParam6.Size = new System.Drawing.Size(289, 20);
			this.textBoxParam6.TabIndex = 9;
			this.textBoxParam6.Visible = false;
			this.textBoxParam6.Click += new System.EventHandler(this.textBoxParam_Enter);
			this.textBoxParam6.Enter += new System.EventHandler(this.textBoxParam_Enter);
			this.textBoxParam6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxParam_KeyUp);
			// 
			// buttonPreviewParameters
			// 
			this.buttonPreviewParameters.Location = new System.Drawing.Point(454, 245);
			this.buttonPreviewParameters.Name = "buttonPreviewParameters";
			this.buttonPreviewParameters.Size = new System.Drawing.Size(289, 23);
			this.buttonPreviewParameters.TabIndex = 10;
			this.buttonPreviewParameters.Text = "<preview>";
			this.buttonPreviewParameters.UseVisualStyleBackColor = true;
			this.buttonPreviewParameters.Visible = false;
			this.buttonPreviewParameters.Click += new System.EventHandler(this.buttonPreviewParameters_Click);
			// 
			// labelPreview
			// 
			this.labelPreview.AutoSize = true;
			this.labelPreview.Location = new System.Drawing.Point(454, 69);
			this.labelPreview.Name = "labelPreview";
			this.labelPreview.Size = new System.Drawing.Size(73, 13);
			this.labelPreview.TabIndex = 14;
			this.labelPreview.Text = "<previewinfo>";
			this.labelPreview.Visible = false;
			// 
			// SearchView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(794, 336);
			this.Controls.Add(this.labelPreview);
			this.Controls.Add(this.buttonPreviewParameters);
			this.Controls.Add(this.textBoxParam6);
			this.Controls.Add(this.textBoxParam5);
			this.Controls.Add(this.textBoxParam4);
			this.Controls.Add(this.textBoxParam3);
			this.Controls.Add(this.textBoxParam2);
			this.Controls.Add(this.textBoxParam1);
			this.Controls.Add(this.dataGridPreview);
			this.Controls.Add(this.panel2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "SearchView";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "<title>";
			this.panel2.ResumeLayout(false);
			this.groupBoxSearch.ResumeLayout(false);
			this.groupBoxSearch.PerformLayout();
			this.groupBoxResult.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridPreview)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.GroupBox groupBoxResult;
		private System.Windows.Forms.Label labelInfo;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button buttonPreview;
		private System.Windows.Forms.Button buttonInsert;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.GroupBox groupBoxSearch;
		private System.Windows.Forms.TextBox textBoxSearch;
		private System.Windows.Forms.Button buttonSearch;
		private System.Windows.Forms.DataGridView dataGridPreview;
		private System.Windows.Forms.TextBox textBoxParam1;
		private System.Windows.Forms.TextBox textBoxParam2;
		private System.Windows.Forms.TextBox textBoxParam3;
		private System.Windows.Forms.TextBox textBoxParam4;
		private System.Windows.Forms.TextBox textBoxParam5;
		private System.Windows.Forms.TextBox textBoxParam6;
		private System.Windows.Forms.Button buttonPreviewParameters;
		private System.Windows.Forms.Label labelPreview;
	}
}
