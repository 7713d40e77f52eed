/*
 * Checks how the main window switches its panels and side views, using only clicks, focus changes
 * and the reflection helpers in Ui. Each test starts its own form under the registry settings that
 * Ui.Start writes. Each one asserts on visibility and the English texts, then closes the form so
 * the next test starts clean. Modal windows are answered by handlers armed before the click that
 * opens them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BrideNia.Tests
{
	public class PanelTests
	{
		[Fact]
		public void LeftPanelMenuShowsOnePanelAtATime()
		{
			Form1 form = Ui.Start();
			// Each row holds a menu item, the panel it must show, and the caption the drop-down
			// button must take afterwards.
			string[,] pairs = {
				{ "trovaToolStripMenuItem", "panelRicerche", "Filters" },
				{ "ricercheavanzateToolStripMenuItem", "panelRicercheAvanzate", "Advanced filters" },
				{ "noteeappuntiToolStripMenuItem", "panelNote", "Notes" },
				{ "guidainlineaeinformazioniToolStripMenuItem", "panelGuide", "Guide and information" },
				{ "activityToolStripMenuItem", "panelAttività", "Activities" } };
			for (int i = 0; i < pairs.GetLength(0); i++)
			{
				Ui.Click(form, pairs[i, 0]);
				// After each click, exactly one of the five panels is visible and the other four
				// are hidden.
				foreach (string panel in new[] { "panelRicerche", "panelRicercheAvanzate", "panelNote", "panelGuide", "panelAttività" })
					Assert.Equal(panel == pairs[i, 1], Ui.Get<Panel>(form, panel).Visible);
				Assert.True(Ui.Get<ToolStripMenuItem>(form, pairs[i, 0]).Checked);
				Assert.Equal(pairs[i, 2], Ui.Get<ToolStripDropDownButton>(form, "toolStripSplitButton1").Text);
			}
			form.Close();
		}

		[Fact]
		public void RightPanelsTakeTurnsAndComeBack()
		{
			Form1 form = Ui.Start();
			Ui.Click(form, "linkLabelGuidaRapida");
			Assert.True(Ui.Get<Panel>(form, "panelGuidaRapida").Visible);
			Assert.False(Ui.Get<Panel>(form, "panelMain").Visible);
			// From the quick guide, pictureBox1 must reveal pictureBox2, and toolStripButton1 must
			// bring back the main panel and hide pictureBox2 again.
			Ui.Click(form, "pictureBox1");
			Assert.True(Ui.Get<PictureBox>(form, "pictureBox2").Visible);
			Ui.Click(form, "toolStripButton1");
			Assert.True(Ui.Get<Panel>(form, "panelMain").Visible);
			Assert.False(Ui.Get<PictureBox>(form, "pictureBox2").Visible);

			Ui.Click(form, "pictureBoxOpzioni");
			Assert.True(Ui.Get<Panel>(form, "panelOpzioni").Visible);
			TextBox format = Ui.Get<TextBox>(form, "textBoxDateFormat");
			// A focus change only takes effect once the message loop runs, which is why DoEvents
			// follows each one; the warning shows only while the date format box has focus.
			format.Focus();
			Application.DoEvents();
			Assert.True(Ui.Get<Label>(form, "labelDateWarn").Visible);
			Ui.Get<ComboBox>(form, "comboBoxWhois").Focus();
			Application.DoEvents();
			Assert.False(Ui.Get<Label>(form, "labelDateWarn").Visible);
			Ui.Click(form, "toolStripButton3");
			Assert.True(Ui.Get<Panel>(form, "panelMain").Visible);
			form.Close();
		}

		[Fact]
		public void OptionsCultureIsTheOneThatReadsTheDates()
		{
			Form1 form = Ui.Start();
			System.Globalization.CultureInfo italian = System.Globalization.CultureInfo.GetCultureInfo("it-IT");
			// The Italian culture is chosen while the log is still English, so the first load must
			// fail with the date message. The second load rewrites the month name and the AM
			// designator into that culture's own, and both IPs are then read.
			Ui.Get<ComboBox>(form, "comboBoxLanguages").SelectedItem = italian;
			Ui.Load(form, Ui.WriteLog(Ui.Log), "loadLog");
			Assert.Equal("The dates of the log do not fit the date format", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelInformazioni").Text);
			Ui.Load(form, Ui.WriteLog(Ui.Log.Replace("December", italian.DateTimeFormat.GetMonthName(12)).Replace(" AM]", " " + italian.DateTimeFormat.AMDesignator + "]")), "loadLog");
			Assert.Equal("2 IPs", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel2").Text);
			form.Close();
		}

		[Fact]
		public void IpLookupOpensTheWebPanelWithTheSitesUrl()
		{
			Form1 form = Ui.Loaded();
			// WhoisSites is a private nested type, so the one-entry data source is built by
			// reflection. The site's address points at a local blank page with a {0} slot.
			Type site = typeof(Form1).GetNestedType("WhoisSites", System.Reflection.BindingFlags.NonPublic);
			ComboBox whois = Ui.Get<ComboBox>(form, "comboBoxWhois");
			Array sites = Array.CreateInstance(site, 1);
			sites.SetValue(Activator.CreateInstance(site, "local", "about:blank#{0}"), 0);
			whois.DataSource = sites;
			// Selecting row 0 and pumping messages lets the form store the row's IP in the menu
			// item's Tag, which the next lines read.
			Ui.Get<DataGrid>(form, "dataGrid").CurrentRowIndex = 0;
			Application.DoEvents();
			string ip = (string)Ui.Get<ToolStripMenuItem>(form, "cercainformazionisullindirizzoIPToolStripMenuItem").Tag;
			Assert.Equal("Look up " + ip, Ui.Get<ToolStripMenuItem>(form, "cercainformazionisullindirizzoIPToolStripMenuItem").Text);
			Ui.Click(form, "cercainformazionisullindirizzoIPToolStripMenuItem");
			Assert.True(Ui.Get<Panel>(form, "panelWeb").Visible);
			Assert.Equal("Whois of " + ip, Ui.Get<ToolStripLabel>(form, "toolStripLabelWeb").Text);
			Ui.Click(form, "toolStripButton5");
			Assert.True(Ui.Get<Panel>(form, "panelMain").Visible);
			form.Close();
		}

		[Fact]
		public void AboutBoxShowsTheAssemblysNameAndVersion()
		{
			Form1 form = Ui.Start();
			string version = null, name = null;
			Form about = null;
			// The about box is modal, so the handler reads both labels and presses OK to return
			// control to the click.
			Ui.WhenShown("AboutBox1", delegate(Form f)
			{
				about = f;
				version = Ui.Get<Label>(f, "labelVersion").Text;
				name = Ui.Get<Label>(f, "labelProductName").Text;
				Ui.Get<Button>(f, "okButton").PerformClick();
			});
			Ui.Click(form, "toolStripButton4");
			Assert.Equal("Version " + typeof(Form1).Assembly.GetName().Version, version);
			Assert.Equal("SolroLin Log Analyzer", name);
			// OK only closed the box, so it is disposed here.
			about.Dispose();
			form.Close();
		}

		[Fact]
		public void GuideWithoutItsFileNamesThePath()
		{
			Form1 form = Ui.Start();
			// The handler is armed before the click because the message box is modal; text() is
			// read only after the click returns.
			Func<string> text = Ui.DismissMessage();
			Ui.Click(form, "linkLabelGuide");
			// The message must contain Form1.HelpGuide, the path of the guide that could not be
			// opened.
			Assert.Contains(Form1.HelpGuide, text());
			form.Close();
		}

		[Fact]
		public void ScriptIsCopiedAndCopiedAgainOverTheOldOne()
		{
			Form1 form = Ui.Start();
			string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(folder);
			// A file that already exists with "old" content proves that the copy replaces it.
			File.WriteAllText(Path.Combine(folder, "OutputRedirector.cs"), "old");
			Ui.Choose(folder);
			Ui.Click(form, "linkLabelScript");
			Assert.Equal("Script copied", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelInformazioni").Text);
			Assert.Contains("public static void Initialize()", File.ReadAllText(Path.Combine(folder, "OutputRedirector.cs")));
			form.Close();
		}

		[Fact]
		public void ZoomLetsTheGridFillTheWindowAndBack()
		{
			Form1 form = Ui.Start();
			// The zoom link docks the grid to Fill and changes its own text, and pictureBoxZoom
			// sets the dock back to None.
			Ui.Click(form, "linkLabelZoom");
			Assert.Equal(DockStyle.Fill, Ui.Get<DataGrid>(form, "dataGrid").Dock);
			Assert.Equal("Reduce the table", Ui.Get<LinkLabel>(form, "linkLabelZoom").Text);
			Ui.Click(form, "pictureBoxZoom");
			Assert.Equal(DockStyle.None, Ui.Get<DataGrid>(form, "dataGrid").Dock);
			form.Close();
		}

		[Fact]
		public void DetailsBoxMenuCopiesSelectsAndMakesANote()
		{
			Form1 form = Ui.Loaded();
			Ui.Get<DataGrid>(form, "dataGrid").CurrentRowIndex = 0;
			Application.DoEvents();
			RichTextBox box = Ui.Get<RichTextBox>(form, "richTextBox1");
			box.Focus();
			Application.DoEvents();
			Assert.True(Ui.Get<ToolStripMenuItem>(form, "aggiungitestocomenuovanotaToolStripMenuItem").Available);
			// The selection event is raised by hand after the programmatic Select, so the form
			// sees the 10-character selection before Copy runs.
			box.Select(0, 10);
			Ui.Raise(box, "OnSelectionChanged", EventArgs.Empty);
			Ui.Click(form, "copiaToolStripMenuItem");
			Assert.Equal(box.Text.Substring(0, 10), Clipboard.GetText());
			Ui.Click(form, "selezionatuttoToolStripMenuItem");
			Assert.Equal(box.Text, box.SelectedText);

			string name = null;
			// The note started from the details box must take the box's first line as its name and
			// default to low importance. The dialog is closed without saving.
			Ui.WhenShown("NoteForm", delegate(Form f)
			{
				name = Ui.Get<TextBox>(f, "textBoxName").Text;
				Assert.True(Ui.Get<RadioButton>(f, "radioButtonLow").Checked);
				f.Close();
			});
			Ui.Click(form, "aggiungitestocomenuovanotaToolStripMenuItem");
			Assert.Equal(box.Lines[0], name);
			form.Close();
		}
	}
}
