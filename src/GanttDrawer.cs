using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace BrideNia
{
	/// <summary>
	/// Das eigentliche Zeitdiagramm
	/// Zeichnet von dem <see cref="TimeLine"/> festgelegten Bereich die jeweiligen Einträge
	/// Beherrscht auch Scrollen innerhalb des Bereiches, falls alle Einträge nicht passen
	/// </summary>
	public class GanttDrawer : UserControl
	{
		private GanttTimeLine m_TimeLine;
		private List<string> m_Accounts;
		private List<IGanttDrawable> m_Drawables;
		
		public GanttDrawer()
		{
			InitializeComponent();
			
			// All drawing is performed in the OnPaint event
			this.SetStyle(ControlStyles.UserPaint, true);
			// Ignore WM_ERASEBKGND to reduce flickering
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			
			m_Accounts = new List<string>();
			m_Drawables = new List<IGanttDrawable>();
			m_TimeLine = new GanttTimeLine(this);
		}
		
		public float Center
		{
			get
			{
				return m_TimeLine.Center;
			}
		}
		
		public GanttTimeLine TimeLine
		{
			get
			{
				return m_TimeLine;
			}
		}
		
		/// <summary>
		/// Ist eine Verschiebung der angezeigten Einträge nach oben möglich?
		/// </summary>
		public bool ScrollUpEnabled
		{
			get
			{
				return m_TimeLine.UpperRow > 0;
			}
		}
		
		/// <summary>
		/// Ist eine Verschiebung der angezeigten Einträge nach unten möglich?
		/// </summary>
		public bool ScrollDownEnabled
		{
			get
			{
				// Visible rows are (Height - 25) / 20, with a 25 px header and 20 px rows. At
				// Height 225 that is 10 rows, so scrolling down is allowed while UpperRow + 10 <
				// account count.
				return (m_Accounts != null) && (m_TimeLine.UpperRow + (int)((this.Height - GanttTimeLine.DefaultOffsetY) / GanttTimeLine.DefaultRowHeight) < m_Accounts.Count);
			}
		}
		
		/// <summary>
		/// Zeichnen der Time-Line und anschliessend der einzelnen Intervalle
		/// </summary>
		/// <param name="e"></param>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			
			// Zeitanzeige im unteren Bereich vorbereiten
			float minuteLabelStep = 0;
			float minuteLineStep = 0;
			float zoom = m_TimeLine.ZoomFactor;
			// Larger zoom factors get finer steps. Each minuteLineStep is a whole multiple of its
			// minuteLabelStep (e.g. 120 = 8 × 15), so stepping by label steps always lands on
			// every line step.
			if (zoom < 0.05)
			{
				minuteLabelStep = 240;
				minuteLineStep = 2880;
			}
			else if (zoom < 0.1)
			{
				minuteLabelStep = 120;
				minuteLineStep = 1440;
			}
			else if (zoom < 0.2)
			{
				minuteLabelStep = 60;
				minuteLineStep = 720;
			}
			else if (zoom < 0.4)
			{
				minuteLabelStep = 30;
				minuteLineStep = 360;
			}
			else if (zoom < 0.8)
			{
				minuteLabelStep = 15;
				minuteLineStep = 120;
			}
			else if (zoom < 2)
			{
				minuteLabelStep = 10;
				minuteLineStep = 60;
			}
			else if (zoom < 5)
			{
				minuteLabelStep = 5;
				minuteLineStep = 30;
			}
			else if (zoom < 15)
			{
				minuteLabelStep = 1;
				minuteLineStep = 10;
			}
			else if (zoom < 30)
			{
				minuteLabelStep = 0.5f;
				minuteLineStep = 5;
			}
			else if (zoom < 60)
			{
				minuteLabelStep = 0.25f;
				minuteLineStep = 2;
			}
			else if (zoom < 200)
			{
				minuteLabelStep = 0.1f;
				minuteLineStep = 1;
			}
			else
			{
				minuteLabelStep = 0.05f;
				minuteLineStep = 1;
			}
			DateTime markTime = m_TimeLine.XToDate(m_TimeLine.Bounds.X);
			DateTime endTime = m_TimeLine.XToDate(m_TimeLine.Bounds.X + m_TimeLine.Bounds.Width);
			// Snaps the first mark to the next multiple of minuteLabelStep counted from midnight;
			// at 10:07 with a step of 15 it adds 8 minutes, giving 10:15. A start that already
			// lies on a multiple moves a full step ahead.
			double minutes = minuteLabelStep - ((markTime - markTime.Date).TotalMinutes % minuteLabelStep);
			markTime = markTime.AddMinutes(minutes);
			Pen darkPen = new Pen(Color.DimGray);
			Pen lightPen = new Pen(Color.LightGray);
			// Zeitmakierungen zeichnen
			while (markTime < endTime)
			{
				minutes = minuteLineStep - ((markTime - markTime.Date).TotalMinutes % minuteLineStep);
				Pen pen;
				// On a line-step mark the modulo is 0 and minutes equals minuteLineStep. The
				// tolerance of a thousandth of a step absorbs rounding from repeatedly adding
				// fractional steps such as 0.1.
				if (minuteLineStep - minutes < minuteLineStep/1000)
				{
					// For steps longer than a day, only days divisible by the day count get the
					// dark line and label. With 2880 minutes that is 2880 / 1440 = 2, so only even
					// days.
					if (minuteLineStep <= 1440 || markTime.Day % (int)(minuteLineStep / 1440) == 0)
					{
						pen = darkPen;
						Brush b = new SolidBrush(this.ForeColor);
						Font f = new Font("Tahoma", 6.75f, FontStyle.Regular, GraphicsUnit.Point);
						StringFormat format = new StringFormat();
						format.Alignment = StringAlignment.Center;
						format.LineAlignment = StringAlignment.Far;
						e.Graphics.DrawString(markTime.ToShortDateString() + "\r\n" + markTime.ToShortTimeString(), f, b,
							                  m_TimeLine.TimeLineToControl(new PointF(m_TimeLine.DateTimeToWidth(markTime), m_TimeLine.UpperRow*GanttTimeLine.DefaultRowHeight)), format);
						b.Dispose();
						f.Dispose();
						format.Dispose();
					}
					else
						pen = lightPen;
				}
				else
					pen = lightPen;
				
				e.Graphics.DrawLine(pen,
					                m_TimeLine.TimeLineToControl(new PointF(m_TimeLine.DateTimeToWidth(markTime), m_TimeLine.UpperRow*GanttTimeLine.DefaultRowHeight)),
					                m_TimeLine.TimeLineToControl(new PointF(m_TimeLine.DateTimeToWidth(markTime), this.Height + m_TimeLine.UpperRow*GanttTimeLine.DefaultRowHeight)));
				
				markTime = markTime.AddMinutes(minuteLabelStep);
			}
			darkPen.Dispose();
			lightPen.Dispose();
			// Die Intervalle zeichnen
			foreach (IGanttDrawable gd in m_Drawables)
				if (gd.IsVisible(m_TimeLine.Bounds))
					gd.Draw(e.Graphics, m_TimeLine);
			
			// Die Anzeige der Accounts zeichnen
			RectangleF accountRect = new RectangleF(0, GanttTimeLine.DefaultOffsetY, GanttTimeLine.DefaultOffsetX, this.Height);
			// Hintergrund graugrün
			Brush background = new SolidBrush(Color.FromArgb(255, 194, 209, 209));
			// Drawn after the intervals so the account column covers bars that reach under it.
			e.Graphics.FillRectangle(background, accountRect);
			// Namen in Vordergrundfarbe
			Brush foreground = new SolidBrush(this.ForeColor);
			Font font = new Font("Tahoma", 8.75f, FontStyle.Bold, GraphicsUnit.Point);
			StringFormat format2 = new StringFormat();
			format2.Alignment = StringAlignment.Near;
			format2.LineAlignment = StringAlignment.Center;
			for (int i = m_TimeLine.UpperRow; i < m_Accounts.Count; i++)
			{
				// Row positions are shifted up by the scrolled rows and down by the 25 px header.
				e.Graphics.DrawString(m_Accounts[i], font, foreground,
				                      new RectangleF(5, m_TimeLine.RowNumberToY(i) - m_TimeLine.UpperRow*GanttTimeLine.DefaultRowHeight + GanttTimeLine.DefaultOffsetY, 110, GanttTimeLine.DefaultRectangleHeight));
			}
			background.Dispose();
			foreground.Dispose();
			font.Dispose();
			format2.Dispose();

			using (Pen pen = new Pen(Color.DarkGray))
				for (float y = GanttTimeLine.DefaultOffsetY; y < Height; y += GanttTimeLine.DefaultRowHeight)
				{
					e.Graphics.DrawLine(pen, new PointF(0, y), new PointF(Width, y));
				}
		}
		/// <summary>
		/// Einen neuen Eintrag hinzufügen
		/// </summary>
		/// <param name="interval">der einzutragende Eintrag</param>
		public void AddInterval(IPTimeLine.TimeInterval interval)
		{
			string acc = interval.Account;
			int row;
			// Konto suchen, falls nicht da, neu anzeigen
			if ((row = m_Accounts.IndexOf(acc)) < 0)
			{
				m_Accounts.Add(acc);
				row = m_Accounts.Count - 1;
			}
			float x = m_TimeLine.DateTimeToWidth(interval.Start);
			float width = m_TimeLine.TimeSpanToWidth(interval.Length);
			float y = m_TimeLine.RowNumberToY(row);
			// The bar is 14 px high inside a 20 px row.
			GanttRectangle r = new GanttRectangle(interval, new RectangleF(x, y, width, GanttTimeLine.DefaultRectangleHeight),
			                                      Color.FromArgb(192, Color.RoyalBlue),
			                                      Color.FromArgb(128, Color.CornflowerBlue),
			                                      Color.FromArgb(192, Color.Goldenrod),
			                                      Color.FromArgb(128, Color.Yellow));
			m_Drawables.Add(r);
		}
		
		/// <summary>
		/// Löschen aller Einträge und setzen der angezeigten Zeile auf 0
		/// </summary>
		public void DeleteAllIntervals()
		{
			m_Drawables.Clear();
			m_Accounts.Clear();
			// Reset because no accounts remain to scroll through.
			m_TimeLine.UpperRow = 0;
		}
		
		/// <summary>
		/// Festlegen der Anfangs- und Endzeit des darstellbaren Bereiches
		/// </summary>
		/// <param name="start">Anfangszeit</param>
		/// <param name="end">Endzeit</param>
		public void SetTimeConstraints(DateTime start, DateTime end)
		{
			m_TimeLine.SetTimeConstraints(start, end);
		}
		
		/// <summary>
		/// Interne Aktualisierung bei Änderung der Fenstergröße
		/// </summary>
		public void OnResize()
		{
			m_TimeLine.UpdateBounds(false);
		}
		
		/// <summary>
		/// Verschieben des Mittelpunktes der Zeitachse um 20 Pixel nach vorne
		/// </summary>
		public void IncreaseOffset()
		{
			// Dividing by the zoom turns 20 screen pixels into timeline units; at zoom 2 the
			// center moves by 10.
			m_TimeLine.Center += 20 / m_TimeLine.ZoomFactor;
			m_TimeLine.UpdateBounds(false);
		}
		
		/// <summary>
		/// Verschieben des Mittelpunktes der Zeitachse um 20 Pixel zurück
		/// </summary>
		public void DecreaseOffset()
		{
			m_TimeLine.Center -= 20 / m_TimeLine.ZoomFactor;
			m_TimeLine.UpdateBounds(false);
		}
		
		/// <summary>
		/// Verschieben der Anzeige im Graphen nach oben, falls nicht alle Einträge dargestellt werden können
		/// </summary>
		public void ScrollUp()
		{
			if (ScrollUpEnabled)
			{
				// Guarded by ScrollUpEnabled, so UpperRow never drops below 0.
				m_TimeLine.UpperRow -= 1;
				m_TimeLine.UpdateBounds(false);
			}
		}
		
		/// <summary>
		/// Verschieben der Anzeige im Graphen nach unten, falls nicht alle Einträge dargestellt werden können
		/// </summary>
		public void ScrollDown()
		{
			if (ScrollDownEnabled)
			{
				m_TimeLine.UpperRow += 1;
				m_TimeLine.UpdateBounds(false);
			}
		}
		
		/// <summary>
		/// Festlegen des Zoomfaktors, der verwendet werden soll
		/// </summary>
		/// <param name="value">neuer Zoomfaktor</param>
		public void SetZoom(float value)
		{
			// Zero or negative values are ignored, so SetZoom never sets a factor that would break
			// the divisions in IncreaseOffset and DecreaseOffset.
			if (value > 0)
			{
				m_TimeLine.ZoomFactor = value;
				m_TimeLine.UpdateBounds(false);
			}
		}
		
		/// <summary>
		/// Liefert den Eintrag, der sich am Mauszeiger befindet und mit seiner Referenz auch auch den
		/// Eintrag auch selbst markiert.
		/// </summary>
		/// <param name="point">die aktuelle Position des Mauszeigers</param>
		/// <returns>der dort befindliche Eintrag</returns>
		public IPTimeLine.TimeInterval GetIntervalAt(PointF point, bool highlight, out bool update)
		{
			update = false;
			IPTimeLine.TimeInterval ti = null;
			foreach (IGanttDrawable igd in m_Drawables)
				if (igd is GanttRectangle)
				{
					GanttRectangle gr = igd as GanttRectangle;
					// Only the first rectangle under the point is returned and highlighted, and
					// all others are cleared, so at most one stays highlighted. update is set only
					// when some highlight state actually changed.
					if (ti == null && gr.Rectangle.Contains(point))
					{
						if (highlight && !gr.Highlight)
						{
							gr.Highlight = true;
							update = true;
						}
						ti = gr.Interval;
					}
					else
					{
						if (gr.Highlight)
						{
							gr.Highlight = false;
							update = true;
						}
					}
				}
			return ti;
		}
		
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
			this.SuspendLayout();
			//
			// GanttDrawer
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.DoubleBuffered = true;
			this.Name = "GanttDrawer";
			this.ResumeLayout(false);
		}
		
		private System.ComponentModel.IContainer components;
	}
}
