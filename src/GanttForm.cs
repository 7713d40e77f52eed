using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrideNia
{
	/// <summary>
	/// Fenster der Zeitleiste: beherbergt den <see cref="GanttDrawer"/> mit Menü, Zoom, Datumswahl
	/// und der Anzeige der Verbindungsdetails unter dem Mauszeiger.
	/// </summary>
	public partial class GanttForm : BaseForm
	{
		public GanttForm()
		{
			InitializeComponent();
			
			this.Text = Form1.LocRM.GetString("ganttFormTitle");
			this.toolStripLabelTitle.Text = Form1.LocRM.GetString("noIPSelected");
			this.toolStripLabelDate.Text = Form1.LocRM.GetString("ganttSetDateToolStrip");
			this.toolStripDateTimePicker1.CustomFormat = Form1.LocRM.GetString("DateTimePickerFormat");
			this.toolStripButtonReset.Text = Form1.LocRM.GetString("resetButton");
			this.resetMenuItem.Text = Form1.LocRM.GetString("resetGanttMenuItem");
			this.upMenuItem.Text = Form1.LocRM.GetString("upMenuItem");
			this.downMenuItem.Text = Form1.LocRM.GetString("downMenuItem");
			this.leftMenuItem.Text = Form1.LocRM.GetString("leftMenuItem");
			this.rightMenuItem.Text = Form1.LocRM.GetString("rightMenuItem");
			this.labelConnectionDetails.Text = Form1.LocRM.GetString("connectionDetailsLabel");
			this.labelZoom.Text = Form1.LocRM.GetString("zoomLabel");
			this.toolTip1.SetToolTip(this.trackBarZoom, Form1.LocRM.GetString("zoomToolTip"));
		}
		
		/// <summary>
		/// Das Zeitdiagramm, in das Form1 die Intervalle der gewählten IP einträgt
		/// </summary>
		public GanttDrawer GanttDrawer
		{
			get
			{
				return ganttDrawer1;
			}
		}
		
		/// <summary>
		/// Zeigt den Titel der gewählten IP an; die Details des vorigen Eintrags gelten nicht mehr
		/// </summary>
		public void SetTitle(string title)
		{
			this.toolStripLabelTitle.Text = title;
			labelDetails.Text = string.Empty;
			toolTip1.SetToolTip(ganttDrawer1, string.Empty);
		}
		
		/// <summary>
		/// Form1 ruft nach dem Eintragen Invalidate() des Fensters auf: das Diagramm wird mitgezeichnet
		/// </summary>
		private void GanttForm_Invalidated(object sender, InvalidateEventArgs e)
		{
			ganttDrawer1.Invalidate();
		}
		
		private void GanttForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			Form1 owner = this.Owner as Form1;
			if (owner != null)
				owner.NotifyStatsClosed();
		}
		
		private void ganttDrawer1_Resize(object sender, EventArgs e)
		{
			ganttDrawer1.OnResize();
			ganttDrawer1.Invalidate();
		}
		
		/// <summary>
		/// Markiert den Eintrag unter dem Mauszeiger und zeigt Anfang, Ende und Dauer an
		/// </summary>
		private void ganttDrawer1_MouseMove(object sender, MouseEventArgs e)
		{
			bool update;
			IPTimeLine.TimeInterval interval = ganttDrawer1.GetIntervalAt(ganttDrawer1.TimeLine.ControlToTimeLine(new PointF(e.X, e.Y)), true, out update);
			if (update)
			{
				string text = (interval == null) ? string.Empty : interval.ToString();
				labelDetails.Text = text;
				toolTip1.SetToolTip(ganttDrawer1, text);
				ganttDrawer1.Invalidate();
			}
		}
		
		private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			upMenuItem.Enabled = ganttDrawer1.ScrollUpEnabled;
			downMenuItem.Enabled = ganttDrawer1.ScrollDownEnabled;
		}
		
		private void upMenuItem_Click(object sender, EventArgs e)
		{
			ganttDrawer1.ScrollUp();
			ganttDrawer1.Invalidate();
		}
		
		private void downMenuItem_Click(object sender, EventArgs e)
		{
			ganttDrawer1.ScrollDown();
			ganttDrawer1.Invalidate();
		}
		
		private void leftMenuItem_Click(object sender, EventArgs e)
		{
			ganttDrawer1.DecreaseOffset();
			ganttDrawer1.Invalidate();
		}
		
		private void rightMenuItem_Click(object sender, EventArgs e)
		{
			ganttDrawer1.IncreaseOffset();
			ganttDrawer1.Invalidate();
		}
		
		/// <summary>
		/// Zurück zum ganzen Bereich; auch von der Schaltfläche in der Werkzeugleiste
		/// </summary>
		private void resetMenuItem_Click(object sender, EventArgs e)
		{
			ganttDrawer1.TimeLine.GoToDefaultTime();
			ganttDrawer1.Invalidate();
		}
		
		private void toolStripDateTimePicker1_ValueChanged(object sender, EventArgs e)
		{
			ganttDrawer1.TimeLine.GoToTime(toolStripDateTimePicker1.Value);
			ganttDrawer1.Invalidate();
		}
		
		/// <summary>
		/// Vier Stufen des Reglers verdoppeln den Zoomfaktor; die Stufe 0 ist der Faktor 1
		/// </summary>
		private void trackBarZoom_ValueChanged(object sender, EventArgs e)
		{
			ganttDrawer1.SetZoom((float)Math.Pow(2, trackBarZoom.Value / 4.0));
			ganttDrawer1.Invalidate();
		}
	}
}
