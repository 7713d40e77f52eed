namespace BrideNia
{
	partial class GanttForm
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Bereinigen der verwendeten Ressourcen
		/// </summary>
		/// <param name="disposing">true, falls alle verwalteten Ressourcen freigegeben werden sollen; andernfalls false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Initialisieren aller Steuerlementkomponenten
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripLabelTitle = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabelDate = new System.Windows.Forms.ToolStripLabel();
			this.toolStripDateTimePicker1 = new BrideNia.ToolStripDateTimePicker();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonReset = new System.Windows.Forms.ToolStripButton();
			this.ganttDrawer1 = new BrideNia.GanttDrawer();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.resetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.upMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.downMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.leftMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panelBottom = new System.Windows.Forms.Panel();
			this.labelConnectionDetails = new System.Windows.Forms.Label();
			this.labelDetails = new System.Windows.Forms.Label();
			this.labelZoom = new System.Windows.Forms.Label();
			this.trackBarZoom = new System.Windows.Forms.TrackBar();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.toolStrip1.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.panelBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarZoom)).BeginInit();
			this.SuspendLayout();
			//
			// toolStrip1
			//
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripLabelTitle,
				this.toolStripSeparator1,
				this.toolStripLabelDate,
				this.toolStripDateTimePicker1,
				this.toolStripSeparator2,
				this.toolStripButtonReset});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(800, 25);
			this.toolStrip1.TabIndex = 0;
			//
			// toolStripLabelTitle
			//
			this.toolStripLabelTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.toolStripLabelTitle.Name = "toolStripLabelTitle";
			//
			// toolStripLabelDate
			//
			this.toolStripLabelDate.Name = "toolStripLabelDate";
			//
			// toolStripDateTimePicker1
			//
			this.toolStripDateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.toolStripDateTimePicker1.Name = "toolStripDateTimePicker1";
			this.toolStripDateTimePicker1.Size = new System.Drawing.Size(160, 22);
			this.toolStripDateTimePicker1.ValueChanged += new System.EventHandler(this.toolStripDateTimePicker1_ValueChanged);
			//
			// toolStripButtonReset
			//
			this.toolStripButtonReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButtonReset.Name = "toolStripButtonReset";
			this.toolStripButtonReset.Click += new System.EventHandler(this.resetMenuItem_Click);
			//
			// ganttDrawer1
			//
			this.ganttDrawer1.BackColor = System.Drawing.Color.White;
			this.ganttDrawer1.ContextMenuStrip = this.contextMenuStrip1;
			this.ganttDrawer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ganttDrawer1.Location = new System.Drawing.Point(0, 25);
			this.ganttDrawer1.Name = "ganttDrawer1";
			this.ganttDrawer1.Size = new System.Drawing.Size(800, 215);
			this.ganttDrawer1.TabIndex = 1;
			this.ganttDrawer1.Resize += new System.EventHandler(this.ganttDrawer1_Resize);
			this.ganttDrawer1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ganttDrawer1_MouseMove);
			//
			// contextMenuStrip1
			//
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.resetMenuItem,
				this.toolStripSeparator3,
				this.upMenuItem,
				this.downMenuItem,
				this.leftMenuItem,
				this.rightMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
			//
			// resetMenuItem
			//
			this.resetMenuItem.Name = "resetMenuItem";
			this.resetMenuItem.Click += new System.EventHandler(this.resetMenuItem_Click);
			//
			// upMenuItem
			//
			this.upMenuItem.Name = "upMenuItem";
			this.upMenuItem.Click += new System.EventHandler(this.upMenuItem_Click);
			//
			// downMenuItem
			//
			this.downMenuItem.Name = "downMenuItem";
			this.downMenuItem.Click += new System.EventHandler(this.downMenuItem_Click);
			//
			// leftMenuItem
			//
			this.leftMenuItem.Name = "leftMenuItem";
			this.leftMenuItem.Click += new System.EventHandler(this.leftMenuItem_Click);
			//
			// rightMenuItem
			//
			this.rightMenuItem.Name = "rightMenuItem";
			this.rightMenuItem.Click += new System.EventHandler(this.rightMenuItem_Click);
			//
			// panelBottom
			//
			this.panelBottom.Controls.Add(this.labelConnectionDetails);
			this.panelBottom.Controls.Add(this.labelDetails);
			this.panelBottom.Controls.Add(this.labelZoom);
			this.panelBottom.Controls.Add(this.trackBarZoom);
			this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelBottom.Location = new System.Drawing.Point(0, 240);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Size = new System.Drawing.Size(800, 60);
			this.panelBottom.TabIndex = 2;
			//
			// labelConnectionDetails
			//
			this.labelConnectionDetails.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelConnectionDetails.Location = new System.Drawing.Point(6, 4);
			this.labelConnectionDetails.Name = "labelConnectionDetails";
			this.labelConnectionDetails.Size = new System.Drawing.Size(130, 16);
			this.labelConnectionDetails.TabIndex = 0;
			//
			// labelDetails
			//
			this.labelDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.labelDetails.Location = new System.Drawing.Point(140, 4);
			this.labelDetails.Name = "labelDetails";
			this.labelDetails.Size = new System.Drawing.Size(420, 52);
			this.labelDetails.TabIndex = 1;
			//
			// labelZoom
			//
			this.labelZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelZoom.Location = new System.Drawing.Point(566, 8);
			this.labelZoom.Name = "labelZoom";
			this.labelZoom.Size = new System.Drawing.Size(44, 16);
			this.labelZoom.TabIndex = 2;
			//
			// trackBarZoom
			//
			this.trackBarZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.trackBarZoom.Location = new System.Drawing.Point(612, 4);
			this.trackBarZoom.Maximum = 32;
			this.trackBarZoom.Minimum = -24;
			this.trackBarZoom.Name = "trackBarZoom";
			this.trackBarZoom.Size = new System.Drawing.Size(180, 45);
			this.trackBarZoom.TabIndex = 3;
			this.trackBarZoom.TickFrequency = 4;
			this.trackBarZoom.ValueChanged += new System.EventHandler(this.trackBarZoom_ValueChanged);
			//
			// GanttForm
			//
			this.ClientSize = new System.Drawing.Size(800, 300);
			this.Controls.Add(this.ganttDrawer1);
			this.Controls.Add(this.panelBottom);
			this.Controls.Add(this.toolStrip1);
			this.Name = "GanttForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Invalidated += new System.Windows.Forms.InvalidateEventHandler(this.GanttForm_Invalidated);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GanttForm_FormClosed);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.contextMenuStrip1.ResumeLayout(false);
			this.panelBottom.ResumeLayout(false);
			this.panelBottom.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarZoom)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripLabel toolStripLabelTitle;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripLabel toolStripLabelDate;
		private BrideNia.ToolStripDateTimePicker toolStripDateTimePicker1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolStripButtonReset;
		private BrideNia.GanttDrawer ganttDrawer1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem resetMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem upMenuItem;
		private System.Windows.Forms.ToolStripMenuItem downMenuItem;
		private System.Windows.Forms.ToolStripMenuItem leftMenuItem;
		private System.Windows.Forms.ToolStripMenuItem rightMenuItem;
		private System.Windows.Forms.Panel panelBottom;
		private System.Windows.Forms.Label labelConnectionDetails;
		private System.Windows.Forms.Label labelDetails;
		private System.Windows.Forms.Label labelZoom;
		private System.Windows.Forms.TrackBar trackBarZoom;
		private System.Windows.Forms.ToolTip toolTip1;
	}
}
