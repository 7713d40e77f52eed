namespace BrideNia
{
	partial class NoteForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelTitle = new System.Windows.Forms.Label();
			this.labelSubtitle = new System.Windows.Forms.Label();
			this.labelName = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.labelDescription = new System.Windows.Forms.Label();
			this.textBoxDescription = new System.Windows.Forms.TextBox();
			this.groupBoxImportance = new System.Windows.Forms.GroupBox();
			this.radioButtonHigh = new System.Windows.Forms.RadioButton();
			this.radioButtonMedium = new System.Windows.Forms.RadioButton();
			this.radioButtonLow = new System.Windows.Forms.RadioButton();
			this.labelInfo = new System.Windows.Forms.Label();
			this.buttonSave = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.groupBoxImportance.SuspendLayout();
			this.SuspendLayout();
			//
			// labelTitle
			//
			this.labelTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.labelTitle.Location = new System.Drawing.Point(12, 9);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(360, 18);
			this.labelTitle.TabIndex = 0;
			//
			// labelSubtitle
			//
			this.labelSubtitle.Location = new System.Drawing.Point(12, 29);
			this.labelSubtitle.Name = "labelSubtitle";
			this.labelSubtitle.Size = new System.Drawing.Size(360, 16);
			this.labelSubtitle.TabIndex = 1;
			//
			// labelName
			//
			this.labelName.Location = new System.Drawing.Point(12, 56);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(360, 16);
			this.labelName.TabIndex = 2;
			//
			// textBoxName
			//
			this.textBoxName.Location = new System.Drawing.Point(12, 74);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(360, 20);
			this.textBoxName.TabIndex = 3;
			//
			// labelDescription
			//
			this.labelDescription.Location = new System.Drawing.Point(12, 102);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(360, 16);
			this.labelDescription.TabIndex = 4;
			//
			// textBoxDescription
			//
			this.textBoxDescription.AcceptsReturn = true;
			this.textBoxDescription.Location = new System.Drawing.Point(12, 120);
			this.textBoxDescription.Multiline = true;
			this.textBoxDescription.Name = "textBoxDescription";
			this.textBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxDescription.Size = new System.Drawing.Size(360, 120);
			this.textBoxDescription.TabIndex = 5;
			//
			// groupBoxImportance
			//
			this.groupBoxImportance.Controls.Add(this.radioButtonHigh);
			this.groupBoxImportance.Controls.Add(this.radioButtonMedium);
			this.groupBoxImportance.Controls.Add(this.radioButtonLow);
			this.groupBoxImportance.Location = new System.Drawing.Point(12, 248);
			this.groupBoxImportance.Name = "groupBoxImportance";
			this.groupBoxImportance.Size = new System.Drawing.Size(360, 48);
			this.groupBoxImportance.TabIndex = 6;
			this.groupBoxImportance.TabStop = false;
			//
			// radioButtonHigh
			//
			this.radioButtonHigh.Location = new System.Drawing.Point(12, 18);
			this.radioButtonHigh.Name = "radioButtonHigh";
			this.radioButtonHigh.Size = new System.Drawing.Size(100, 20);
			this.radioButtonHigh.TabIndex = 0;
			//
			// radioButtonMedium
			//
			this.radioButtonMedium.Checked = true;
			this.radioButtonMedium.Location = new System.Drawing.Point(128, 18);
			this.radioButtonMedium.Name = "radioButtonMedium";
			this.radioButtonMedium.Size = new System.Drawing.Size(100, 20);
			this.radioButtonMedium.TabIndex = 1;
			this.radioButtonMedium.TabStop = true;
			//
			// radioButtonLow
			//
			this.radioButtonLow.Location = new System.Drawing.Point(244, 18);
			this.radioButtonLow.Name = "radioButtonLow";
			this.radioButtonLow.Size = new System.Drawing.Size(100, 20);
			this.radioButtonLow.TabIndex = 2;
			//
			// labelInfo
			//
			this.labelInfo.ForeColor = System.Drawing.SystemColors.GrayText;
			this.labelInfo.Location = new System.Drawing.Point(12, 304);
			this.labelInfo.Name = "labelInfo";
			this.labelInfo.Size = new System.Drawing.Size(360, 30);
			this.labelInfo.TabIndex = 7;
			//
			// buttonSave
			//
			this.buttonSave.Location = new System.Drawing.Point(216, 340);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(75, 23);
			this.buttonSave.TabIndex = 8;
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			//
			// buttonCancel
			//
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(297, 340);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 9;
			//
			// NoteForm
			//
			this.AcceptButton = this.buttonSave;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(384, 375);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.labelSubtitle);
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.textBoxName);
			this.Controls.Add(this.labelDescription);
			this.Controls.Add(this.textBoxDescription);
			this.Controls.Add(this.groupBoxImportance);
			this.Controls.Add(this.labelInfo);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NoteForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.groupBoxImportance.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Label labelSubtitle;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.Label labelDescription;
		private System.Windows.Forms.TextBox textBoxDescription;
		private System.Windows.Forms.GroupBox groupBoxImportance;
		private System.Windows.Forms.RadioButton radioButtonHigh;
		private System.Windows.Forms.RadioButton radioButtonMedium;
		private System.Windows.Forms.RadioButton radioButtonLow;
		private System.Windows.Forms.Label labelInfo;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.Button buttonCancel;
	}
}
