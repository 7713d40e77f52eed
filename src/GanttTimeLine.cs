/*
 * Converts between times, time-line coordinates and control pixels for a Gantt view. x is minutes
 * after m_Start times DefaultSizeForOneMinute, and rows are DefaultRowHeight apart. Bounds is the
 * visible window in time-line units, built from Center, ZoomFactor, UpperRow and the drawer's
 * size. The conversion methods use Bounds, so setting Center, ZoomFactor or UpperRow through their
 * setters leaves the conversions stale until UpdateBounds is called.
 */
using System;
using System.Drawing;
using Timers = System.Timers;

namespace BrideNia
{
	public class GanttTimeLine
	{
		public const float DefaultOffsetX = 120F;
		public const float DefaultOffsetY = 25F;
		public const float DefaultSizeForOneMinute = 1F;
		public const float DefaultRowHeight = 20F;
		public const float DefaultRectangleHeight = 14F;

		private GanttDrawer m_Drawer;

		private float m_ZoomFactor;
		private DateTime m_Start, m_End;
		private float m_Center;
		private float m_Width;
		private int m_UpperRow;

		private RectangleF m_Bounds;

		public float ZoomFactor { get{ return m_ZoomFactor; } set{ m_ZoomFactor = value; } }
		public float Center{ get{ return m_Center; } set{ m_Center = value; } }
		public int UpperRow{ get{ return m_UpperRow; } set{ m_UpperRow = value; } }
		public RectangleF Bounds{ get{ return m_Bounds; } }

		public GanttTimeLine( GanttDrawer drawer, float zoomFactor, DateTime start, DateTime end )
		{
			m_Drawer = drawer;
			m_ZoomFactor = zoomFactor;
			SetTimeConstraints( start, end );
		}

		public GanttTimeLine( GanttDrawer drawer )
		{
			m_Drawer = drawer;
			m_ZoomFactor = 1;
			SetTimeConstraints( DateTime.Today, DateTime.Today + TimeSpan.FromDays(1) );
		}

		public void SetTimeConstraints( DateTime start, DateTime end )
		{
			m_Start = start;
			m_End = end;
			UpdateBounds( true );
		}

		//must update bounds to reflect new, current center, if width changed or not
		public void UpdateBounds( bool reset )
		{
			if( reset )
			{
				// Width of the whole span from m_Start to m_End, so a reset centres the view on
				// the span's midpoint.
				m_Width = DateTimeToWidth(m_End);
				m_Center = m_Width/2F;
			}
			// The drawer width minus the label column, divided by zoom, gives the visible width.
			// For example, drawer width 720 and zoom 2 give (720-120)/2 = 300 units, so X = Center
			// - 150. The height excludes the header strip.
			m_Bounds = new RectangleF
			(
				               (float)(m_Center - (m_Drawer.Width-DefaultOffsetX)/2.0/m_ZoomFactor), 
				                                                               m_UpperRow*DefaultRowHeight,
				                  (m_Drawer.Width-DefaultOffsetX)/m_ZoomFactor, 
				                                          m_Drawer.Height - DefaultOffsetY 
			);
		}

		public void GoToTime( DateTime time )
		{
			m_Center = DateTimeToWidth(time);
			UpdateBounds(false);
		}

		public void GoToDefaultTime()
		{
			// Skips recentering when start or end sit at the DateTime extremes.
			if( m_Start < DateTime.MaxValue && m_End > DateTime.MinValue )
			{
				m_Center = DateTimeToWidth(m_Start + TimeSpan.FromMinutes((m_End-m_Start).TotalMinutes/2.0));
				UpdateBounds(false);
			}
		}

		//time at time line start is 0
		internal float DateTimeToWidth( DateTime time )
		{
			return (float)((time-m_Start).TotalMinutes * DefaultSizeForOneMinute);
		}

		internal float TimeSpanToWidth( TimeSpan span )
		{
			return (float)(span.TotalMinutes * DefaultSizeForOneMinute);
		}

		//time at time line start is 0
		internal DateTime XToDate( float x )
		{
			return m_Start + TimeSpan.FromMinutes(x);
		}

		internal float RowNumberToY( int n )
		{
			// With row height 20 and rectangle height 14, an offset of 3 leaves 3 units above and
			// 3 below a bar.
			return (n*DefaultRowHeight) + 3.0F;
		}

		internal PointF TimeLineToControl( PointF point )
		{
			// With Bounds.X 100 and zoom 2, time-line x 150 becomes (150-100)*2+120 = 220 pixels.
			float x = ((point.X-m_Bounds.X)*m_ZoomFactor) + DefaultOffsetX;
			float y = point.Y - (DefaultRowHeight*m_UpperRow) + DefaultOffsetY;
			return new PointF( x, y );
		}

		internal PointF ControlToTimeLine( PointF point )
		{
			// Inverse of TimeLineToControl: 220 pixels maps back to (220-120)/2+100 = 150.
			float x = ((point.X-DefaultOffsetX)/m_ZoomFactor) + Bounds.X;
			float y = point.Y + (DefaultRowHeight*m_UpperRow) - DefaultOffsetY;
			return new PointF( x, y );
		}
	}
}
