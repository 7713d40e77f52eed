/*
 * Tests how Form1 loads and appends logs and how it fills its tables, labels and details box. One
 * test covers each error that can end a load, and each must leave its own status text. Other tests
 * cover a date format set before loading, the empty new row of the grid, and the details shown for
 * a selected IP or event, which go into m_InfoCache.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace BrideNia.Tests
{
	public class LoadTests
	{
		/// <summary>
		/// Text of the main information label, where every load reports its result.
		/// </summary>
		static string Status(Form1 form)
		{
			return Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelInformazioni").Text;
		}

		[Fact]
		public void LoadFillsOneRowPerIpWithCountsAndCaption()
		{
			Form1 form = Ui.Loaded();
			DataTable ips = Ui.Get<DataTable>(form, "dataTable1");
			// One row per IP. The loopback row counts 2 distinct accounts and at most 2 clients at
			// once.
			Assert.Equal(2, ips.Rows.Count);
			DataRow local = ips.Select("[IP address] = '127.0.0.1'")[0];
			Assert.Equal(2, local["Accounts"]);
			Assert.Equal(2, local["Max clients"]);
			Assert.Equal("2 IPs", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel2").Text);
			// Accounts are counted over all IPs. The label text is always plural, as "1 accounts"
			// below also shows.
			Assert.Equal("3 accounts", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel3").Text);
			Assert.Equal("Ready", Status(form));
			DateTime start = new DateTime(2026, 12, 14, 9, 52, 52, 300), end = new DateTime(2026, 12, 14, 11, 30, 0);
			// The caption uses the first and last event times in short date and time form, so the
			// 300 ms of the start are not shown.
			Assert.Equal(string.Format("Log from {0} {1} to {2} {3}", start.ToShortDateString(), start.ToShortTimeString(), end.ToShortDateString(), end.ToShortTimeString()),
				Ui.Get<DataGrid>(form, "dataGrid").CaptionText);
			form.Close();
		}

		[Fact]
		public void EachLoadErrorEndsInItsOwnStatus()
		{
			Form1 form = Ui.Start();
			Ui.Load(form, "/nonexistent/missing.log", "loadLog");
			Assert.Equal("The log file was not found", Status(form));
			// A misspelled month gives the date-format status and shows the balloon label, and the
			// table still holds one IP row.
			Ui.Load(form, Ui.WriteLog(Ui.Log.Replace("[December 14 09:55:10.0 AM]", "[Decembre 14 09:55:10.0 AM]")), "loadLog");
			Assert.Equal("The dates of the log do not fit the date format", Status(form));
			Assert.True(Ui.Get<Label>(form, "labelFumettoDataSbagliata").Visible);
			Assert.Equal(1, Ui.Get<DataTable>(form, "dataTable1").Rows.Count);
			// A header with no dated lines reads nothing and gets its own Ready text.
			Ui.Load(form, Ui.WriteLog(">>>Logging started on {0}.\nno dates here\n"), "loadLog");
			Assert.Equal("Ready: nothing was read from the log", Status(form));
			form.Close();
		}

		[Fact]
		public void AppendAddsTheSecondLogToTheFirst()
		{
			Form1 form = Ui.Loaded();
			// Appending adds a third IP. Fine moves to the appended event, while Inizio keeps the
			// first log's start.
			Ui.Load(form, Ui.WriteLog(">>>Logging started on {0}.\n[December 15 08:00:00.0 AM]  Client: 192.168.1.9: Connected. [1 Online]\n"), "appendLog");
			Assert.Equal(3, Ui.Get<DataTable>(form, "dataTable1").Rows.Count);
			Assert.Equal(new DateTime(2026, 12, 15, 8, 0, 0), Form1.Fine);
			Assert.Equal(new DateTime(2026, 12, 14, 9, 52, 52, 300), Form1.Inizio);
			form.Close();
		}

		[Fact]
		public void FormatWithYearAndNoDelimitersIsReadFromTheEventKeyword()
		{
			Form1 form = Ui.Start();
			// The format is set before loading. It has a year and no brackets, so each line's date
			// is read by this format alone.
			Ui.Get<TextBox>(form, "textBoxDateFormat").Text = "yyyy-MM-dd HH:mm:ss";
			Ui.Load(form, Ui.WriteLog("2025-03-01 10:00:00  Client: 1.2.3.4: Connected. [1 Online]\n2025-03-01 10:00:05  Login: 1.2.3.4: Banned account 'eve'\n"), "loadLog");
			Assert.Equal(new DateTime(2025, 3, 1, 10, 0, 0), Form1.Inizio);
			// The banned-account line is still counted as one account.
			Assert.Equal("1 accounts", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel3").Text);
			form.Close();
		}

		[Fact]
		public void TheGridsEmptyNewRowShowsNoDetails()
		{
			Form1 form = Ui.Start();
			DataGrid grid = Ui.Get<DataGrid>(form, "dataGrid");
			grid.Focus();
			// On an empty grid, cell (0, 1) is the new-row placeholder, so the details box only
			// prompts and the context menu stays disabled.
			grid.CurrentCell = new DataGridCell(0, 1);
			Application.DoEvents();
			Assert.Equal("Select an IP address in the table.", Ui.Get<RichTextBox>(form, "richTextBox1").Text);
			Assert.False(Ui.Get<ContextMenuStrip>(form, "contextMenuStripDataGridInformazioni").Enabled);
			form.Close();
		}

		[Fact]
		public void SelectingAnIpAndThenAnEventShowsTheirDetails()
		{
			Form1 form = Ui.Loaded();
			DataGrid grid = Ui.Get<DataGrid>(form, "dataGrid");
			RichTextBox box = Ui.Get<RichTextBox>(form, "richTextBox1");
			grid.CurrentRowIndex = 1;
			Application.DoEvents();
			// The IP is read from the current row through BindingContext, so the test does not
			// depend on the order of the rows.
			string ip = (string)((DataRowView)form.BindingContext[grid.DataSource, grid.DataMember].Current)["IP address"];
			Assert.StartsWith("IP address " + ip, box.Text);
			Assert.Contains("Valid credentials", box.Text);
			// Showing the IP's details stores an entry in m_InfoCache under this IP's m_Table
			// value.
			Assert.NotNull(Ui.Get<System.Collections.IDictionary>(form, "m_InfoCache")[Ui.Get<System.Collections.IDictionary>(form, "m_Table")[System.Net.IPAddress.Parse(ip)]]);

			grid.CurrentRowIndex = 0;
			// Opens the Events child rows of row 0. The loop has no bound, so if no CharacterList
			// event exists, the indexing throws.
			grid.NavigateTo(0, "Events");
			Application.DoEvents();
			DataView events = (DataView)((CurrencyManager)form.BindingContext[grid.DataSource, grid.DataMember]).List;
			int alice = 0;
			while ((string)events[alice]["Action"] != "CharacterList")
				alice++;
			grid.CurrentRowIndex = alice;
			Application.DoEvents();
			Assert.Contains("Account: alice", box.Text);
			Assert.Contains("At the character list", box.Text);
			Assert.Contains("1 client connected from this IP", box.Text);
			// The long form writes 22 minutes 7.4 seconds and the date with ToLongDateString,
			// again following the current culture.
			Assert.Contains("alice (connected for 22 minutes 7.4 seconds, from " + new DateTime(2026, 12, 14).ToLongDateString() + " 09:52:53.1", box.Text);
			Assert.EndsWith("Account 'alice' at character list", box.Text);
			form.Close();
		}
	}
}
