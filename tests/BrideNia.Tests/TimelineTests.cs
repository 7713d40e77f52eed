/*
 * Opens the timeline window over a loaded log and checks that it follows the grid's selected row.
 * It also checks that a bar is highlighted under the mouse, and that zoom, a pan step, the date
 * picker and reset move the view centre.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace BrideNia.Tests
{
	public class TimelineTests
	{
		[Fact]
		public void TimelineShowsTheSelectedIpAndMovesItsView()
		{
			Form1 form = Ui.Loaded();
			DataGrid grid = Ui.Get<DataGrid>(form, "dataGrid");
			grid.CurrentRowIndex = 0;
			Application.DoEvents();
			string first = (string)Ui.Get<ToolStripMenuItem>(form, "cercainformazionisullindirizzoIPToolStripMenuItem").Tag;
			Ui.Click(form, "linkLabelStats");
			GanttForm gantt = Ui.Get<GanttForm>(form, "m_Gantt");
			Assert.True(gantt.Visible);
			Assert.Equal("Close the timeline", Ui.Get<LinkLabel>(form, "linkLabelStats").Text);
			Assert.Equal("IP address " + first, Ui.Get<ToolStripLabel>(gantt, "toolStripLabelTitle").Text);
			GanttDrawer drawer = gantt.GanttDrawer;
			Assert.Equal(first == "127.0.0.1" ? 3 : 1, Ui.Get<IList>(drawer, "m_Drawables").Count);

			grid.CurrentRowIndex = 1;
			Application.DoEvents();
			Assert.Equal(first == "127.0.0.1" ? 1 : 3, Ui.Get<IList>(drawer, "m_Drawables").Count);
			Assert.NotEqual("IP address " + first, Ui.Get<ToolStripLabel>(gantt, "toolStripLabelTitle").Text);

			GanttRectangle bar = (GanttRectangle)Ui.Get<IList>(drawer, "m_Drawables")[0];
			// Aims at the middle of the first bar, 7 units below its top, converted from timeline
			// to control coordinates so the mouse event lands on the bar.
			PointF at = (PointF)Ui.Call(drawer.TimeLine, "TimeLineToControl", new PointF(bar.Rectangle.X + bar.Rectangle.Width / 2, bar.Rectangle.Y + 7));
			Ui.Raise(drawer, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, (int)at.X, (int)at.Y, 0));
			Assert.True(bar.Highlight);
			Assert.Equal(bar.Interval.ToString(), Ui.Get<Label>(gantt, "labelDetails").Text);
			Assert.Contains("Length: ", bar.Interval.ToString());
			grid.CurrentRowIndex = 0;
			Application.DoEvents();
			// Changing the row must clear the details label.
			Assert.Equal(string.Empty, Ui.Get<Label>(gantt, "labelDetails").Text);

			float middle = drawer.Center;
			// With the zoom slider at 8, the zoom factor must be 4, and one step right must move
			// the centre by 5.
			Ui.Get<TrackBar>(gantt, "trackBarZoom").Value = 8;
			Assert.Equal(4f, drawer.TimeLine.ZoomFactor);
			Ui.Get<ToolStripMenuItem>(gantt, "rightMenuItem").PerformClick();
			Assert.Equal(middle + 5, drawer.Center);
			// Setting the picker to Form1.Inizio puts the centre at 0, and reset must return it to
			// the starting middle.
			Ui.Get<ToolStripDateTimePicker>(gantt, "toolStripDateTimePicker1").Value = Form1.Inizio;
			Assert.Equal(0f, drawer.Center);
			Ui.Get<ToolStripButton>(gantt, "toolStripButtonReset").PerformClick();
			Assert.Equal(middle, drawer.Center);

			Ui.Click(form, "linkLabelStats");
			Assert.True(gantt.IsClosed);
			Assert.Equal("Show the timeline", Ui.Get<LinkLabel>(form, "linkLabelStats").Text);
			form.Close();
		}
	}
}
