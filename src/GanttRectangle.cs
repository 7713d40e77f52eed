/*
 * Represents one Gantt bar: a time interval, its rectangle in time-line coordinates, and a normal
 * and a highlight pair of border and fill colors. IsVisible tests the rectangle for overlap
 * against bounds in the same coordinates, such as GanttTimeLine.Bounds. Draw maps the two corners
 * to control pixels through GanttTimeLine.TimeLineToControl and paints the bar, choosing the
 * highlight colors while Highlight is true.
 */
using System.Drawing;
using TimeInterval = BrideNia.IPTimeLine.TimeInterval;

namespace BrideNia
{
	public class GanttRectangle : IGanttDrawable
	{
		private TimeInterval m_Interval;
		private RectangleF m_Rectangle;
		private Color m_Color;
		private Color m_FillColor;
		private Color m_HighlightColor;
		private Color m_HighlightFillColor;

		private bool m_Highlight;

		public TimeInterval Interval{ get{ return m_Interval; } }
		public RectangleF Rectangle{ get{ return m_Rectangle; } }
		public Color Color{ get{ return m_Color; } }
		public Color FillColor{ get{ return m_FillColor; } }
		public Color HighlightColor{ get{ return m_HighlightColor; } }
		public Color HighlightFillColor{ get{ return m_HighlightFillColor; } }
		public bool Highlight{ get{ return m_Highlight; } set{ m_Highlight = value; } }

		public GanttRectangle( TimeInterval interval, RectangleF location, Color color, Color fillColor, Color highlightColor, Color highlightFillColor )
		{
			m_Interval = interval;
			m_Rectangle = location;
			m_Color = color;
			m_FillColor = fillColor;
			m_HighlightColor = highlightColor;
			m_HighlightFillColor = highlightFillColor;
		}

		public bool IsVisible(RectangleF bounds)
		{
			// The comparisons are strict, so a rectangle whose edge only touches the bounds still
			// counts as visible.
			if( m_Rectangle.Left > bounds.Right || m_Rectangle.Right < bounds.Left || 
			    m_Rectangle.Top > bounds.Bottom || m_Rectangle.Bottom < bounds.Top )
			    	return false;

			return true;
		}

		public void Draw( Graphics g, GanttTimeLine timeLine )
		{
			PointF p1 = timeLine.TimeLineToControl( new PointF(m_Rectangle.X, m_Rectangle.Y) );
			PointF p2 = timeLine.TimeLineToControl( new PointF(m_Rectangle.Right, m_Rectangle.Bottom) );
			// Adds 1 to the height of the filled area.
			using (Brush fillBrush = new SolidBrush((m_Highlight)? m_HighlightFillColor : m_FillColor))
				g.FillRectangle(fillBrush, p1.X, p1.Y, p2.X-p1.X, p2.Y-p1.Y+1.0F);

			using (Pen borderPen = new Pen((m_Highlight)? m_HighlightColor : m_Color))
			{
				// Only the left and right edges get a border line; the top and bottom edges do
				// not.
				g.DrawLine(borderPen, p1.X, p1.Y, p1.X, p2.Y);
				g.DrawLine(borderPen, p2.X, p1.Y, p2.X, p2.Y);
			}
		}
	}
}
