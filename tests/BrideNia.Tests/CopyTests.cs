/*
 * Checks each clipboard format of Form1's copy menu on a log whose only session crosses midnight.
 * Row 0 is selected first. Each click must replace the clipboard text and report the copy in the
 * information label.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace BrideNia.Tests
{
	public class CopyTests
	{
		/// <summary>
		/// Three log lines, a connect and a login before midnight and a disconnect after it, below
		/// a header with a {0} placeholder.
		/// </summary>
		const string Midnight =
			">>>Logging started on {0}.\n" +
			"[December 14 11:50:00.0 PM]  Client: 127.0.0.1: Connected. [1 Online]\n" +
			"[December 14 11:50:01.0 PM]  Login: 127.0.0.1: Valid credentials for 'alice'\n" +
			"[December 15 12:10:00.0 AM]  Client: 127.0.0.1: Disconnected. [0 Online] [alice]\n";

		[Fact]
		public void SelectedRowsAreCopiedInEachFormat()
		{
			Form1 form = Ui.Loaded(Midnight);
			DataGrid grid = Ui.Get<DataGrid>(form, "dataGrid");
			grid.Select(0);

			Ui.Click(form, "formatooriginaleToolStripMenuItem");
			// The original format repeats the log lines but ends each one with \r\n, although the
			// input used \n.
			Assert.Equal("[December 14 11:50:00.0 PM]  Client: 127.0.0.1: Connected. [1 Online]\r\n" +
				"[December 14 11:50:01.0 PM]  Login: 127.0.0.1: Valid credentials for 'alice'\r\n" +
				"[December 15 12:10:00.0 AM]  Client: 127.0.0.1: Disconnected. [0 Online] [alice]\r\n", Clipboard.GetText());
			Assert.Equal("Copied to the clipboard", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelInformazioni").Text);

			Ui.Click(form, "formatodescrittivoToolStripMenuItem");
			DateTime start = new DateTime(2026, 12, 14, 23, 50, 1), end = new DateTime(2026, 12, 15, 0, 10, 0);
			// The length is 12:10:00.0 − 11:50:01.0 = 19m 59.0s. The dates use ToShortDateString,
			// so the expected text follows the current culture.
			Assert.Contains("\t\t– alice (connected for 19m 59.0s, from " + start.ToShortDateString() + " 23:50:01.0 to " + end.ToShortDateString() + " 00:10:00.0)\r\n", Clipboard.GetText());

			Ui.Click(form, "formatoridottoToolStripMenuItem");
			// The reduced format starts with the IP and a dashed rule, then gives each line with
			// its time but without the "Client: address:" prefix.
			Assert.StartsWith("IP address 127.0.0.1\r\n------------------------------\r\n[December 14 11:50:00.0 PM] Connected. [1 Online]\r\n", Clipboard.GetText());

			Ui.Click(form, "testoseparatodatabulazioniperExcelToolStripMenuItem");
			string[] lines = Clipboard.GetText().Split(new string[] { "\r\n" }, StringSplitOptions.None);
			Assert.Equal("Time\tIP address\tAccount\tAction\tAccounts\tClients\tLog text", lines[0]);
			// lines[2] is the login row. Everything up to its first tab, the time column, is cut
			// off, so only the other six columns are compared.
			Assert.Equal("127.0.0.1\talice\tValidCredentials\t1\t1\tValid credentials for 'alice'", lines[2].Substring(lines[2].IndexOf('\t') + 1));
			form.Close();
		}
	}
}
