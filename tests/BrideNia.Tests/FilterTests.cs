/*
 * Tests Form1's account, IP, date and status filters, plus the performance limit, by counting the
 * rows of dataTable1 (IPs) and dataTable2 (events). Filters are switched on through their check
 * boxes. Entries are added by typing into a box and pressing Enter. Menu items then clear the
 * filters, remove entries or reload the table.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrideNia.Tests
{
	public class FilterTests
	{
		static int Ips(Form1 form)
		{
			return Ui.Get<DataTable>(form, "dataTable1").Rows.Count;
		}

		static int Events(Form1 form)
		{
			return Ui.Get<DataTable>(form, "dataTable2").Rows.Count;
		}

		/// <summary>
		/// Sets the box text and sends Enter as a key press, which is how a typed value is added to
		/// its filter list.
		/// </summary>
		static void Add(Form1 form, string box, string text)
		{
			TextBox t = Ui.Get<TextBox>(form, box);
			t.Text = text;
			Ui.Raise(t, "OnKeyPress", new KeyPressEventArgs((char)Keys.Enter));
		}

		[Fact]
		public void AccountFilterKeepsOnlyTheCheckedAccounts()
		{
			Form1 form = Ui.Loaded();
			Ui.Get<CheckBox>(form, "checkBoxAccountFilter").Checked = true;
			Assert.True(Ui.Get<TextBox>(form, "textBoxAccount").Enabled);
			// With the account filter on and no accounts listed, no IP is shown.
			Assert.Equal(0, Ips(form));
			// The padded upper-case entry is trimmed and lower-cased before it is listed.
			Add(form, "textBoxAccount", "  ALICE ");
			Assert.Equal("alice", Ui.Get<CheckedListBox>(form, "checkedListBoxFilter").Items[0]);
			Assert.Equal(1, Ips(form));
			Assert.Equal(3, Events(form));

			// Regex mode is turned on before "^B" is added, so that entry matches a second account
			// and a second IP appears.
			Ui.Click(form, "usaespressioniregolariToolStripMenuItem");
			Add(form, "textBoxAccount", "^B");
			Assert.Equal(2, Ips(form));

			CheckedListBox list = Ui.Get<CheckedListBox>(form, "checkedListBoxFilter");
			list.SelectedIndex = 0;
			// The delete item is enabled once a list entry is selected. Removing the first entry
			// leaves only the pattern, so the count falls back to one IP.
			Assert.True(Ui.Get<ToolStripMenuItem>(form, "eliminaaccountToolStripMenuItem").Enabled);
			Ui.Click(form, "eliminaaccountToolStripMenuItem");
			Assert.Equal(1, list.Items.Count);
			Assert.Equal(1, Ips(form));
			form.Close();
		}

		[Fact]
		public void IpFilterTakesOnlyValidAddresses()
		{
			Form1 form = Ui.Loaded();
			Ui.Get<CheckBox>(form, "checkBoxIPFilter").Checked = true;
			// Text that is not an IP address is not added. The valid address then becomes the only
			// row, shown by its address.
			Add(form, "textBoxIP", "not an ip");
			Assert.Empty(Ui.Get<CheckedListBox>(form, "checkedListBoxIPFilter").Items);
			Add(form, "textBoxIP", "10.0.0.7");
			Assert.Equal(1, Ips(form));
			Assert.Equal("10.0.0.7", Ui.Get<DataTable>(form, "dataTable1").Rows[0]["IP address"]);
			form.Close();
		}

		[Fact]
		public void DateAndStatusFiltersNarrowTheEvents()
		{
			Form1 form = Ui.Loaded();
			DateTimePicker from = Ui.Get<DateTimePicker>(form, "dateTimePicker1");
			// The from picker starts at Form1.Inizio.
			Assert.Equal(Form1.Inizio, from.Value);
			Ui.Get<CheckBox>(form, "checkBoxDate1Filter").Checked = true;
			from.Value = new DateTime(2026, 12, 14, 9, 58, 0);
			Assert.Equal(4, Events(form));

			CheckedListBox states = Ui.Get<CheckedListBox>(form, "checkedListBoxStatusFilter");
			// EndLog is never offered as a state to filter on.
			Assert.DoesNotContain("EndLog", states.Items.Cast<string>());
			Ui.Get<CheckBox>(form, "checkBoxFilterStatus").Checked = true;
			states.SetItemChecked(states.Items.IndexOf("Disconnected"), true);
			// Mouse-up is raised after the item is checked, and only then are the two Disconnected
			// events expected.
			Ui.Raise(states, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
			Assert.Equal(2, Events(form));
			// The filter label shows its image while a filter is on. After the disable item, it
			// shows nothing and all 10 events return.
			Assert.Equal(ToolStripItemDisplayStyle.Image, Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelFiltri").DisplayStyle);

			Ui.Click(form, "disattivafiltriToolStripMenuItem");
			Assert.False(Ui.Get<CheckBox>(form, "checkBoxDate1Filter").Checked);
			Assert.Equal(ToolStripItemDisplayStyle.None, Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelFiltri").DisplayStyle);
			Assert.Equal(10, Events(form));
			Ui.Click(form, "visualizzafiltriavanzatiToolStripMenuItem");
			Assert.True(Ui.Get<Panel>(form, "panelRicercheAvanzate").Visible);
			form.Close();
		}

		[Fact]
		public void PerformanceLimitStopsTheFillAndItsMenuReloadsIgnoringIt()
		{
			Form1 form = Ui.Loaded();
			// With a negative time limit, the fill stops before any IP row is added and the status
			// reports 0% with the limit's image.
			Ui.Set(form, "PerformanceLimitTime", -1);
			Ui.Call(form, "populateDataGrid");
			Assert.Equal(0, Ips(form));
			Assert.Equal(ToolStripItemDisplayStyle.Image, Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelPerformanceLimit").DisplayStyle);
			Assert.Equal("Ready: 0% of the IP addresses shown (performance limit)", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelInformazioni").Text);
			// Reloading past the limit fills both IPs, and the limit check box is left checked.
			Ui.Click(form, "ricaricalatabellaignorandoillimiteToolStripMenuItem");
			Assert.Equal(2, Ips(form));
			Assert.True(Ui.Get<CheckBox>(form, "checkBoxPerformanceLimit").Checked);
			Ui.Click(form, "apriopzioniavanzateToolStripMenuItem");
			Assert.True(Ui.Get<Panel>(form, "panelOpzioni").Visible);
			Ui.Set(form, "PerformanceLimitTime", 30);
			form.Close();
		}
	}
}
