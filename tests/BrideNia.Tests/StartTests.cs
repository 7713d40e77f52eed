/*
 * Checks what the form does as it is built and shown: the normal start state, a first run against
 * a missing registry key, moving a legacy config.ini into the registry, and closing while a fade
 * is in progress. These tests write to the current user's registry and to the working directory.
 */
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace BrideNia.Tests
{
	public class StartTests
	{
		[Fact]
		public void StartShowsTheMainPanelWithItsTexts()
		{
			Form1 form = Ui.Start();
			Assert.True(Ui.Get<Panel>(form, "panelMain").Visible);
			Assert.True(Ui.Get<Panel>(form, "panelAttività").Visible);
			Assert.False(Ui.Get<Panel>(form, "panelOpzioni").Visible);
			Assert.Equal("Load a log", Ui.Get<LinkLabel>(form, "linkLabelLoad").Text);
			Assert.Equal("0 IPs", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel2").Text);
			form.Close();
		}

		[Fact]
		public void FirstStartWritesTheKeyAndSchedulesThePrompt()
		{
			// Deleting the whole key tree, with no error if it is already absent, makes the
			// constructor see a first run.
			Registry.CurrentUser.DeleteSubKeyTree(Ui.Key, false);
			Form1 form = new Form1();
			Assert.True(Ui.Get<bool>(form, "firstLaunch"));
			RegistryKey key = Registry.CurrentUser.OpenSubKey(Ui.Key);
			Assert.Equal(1, key.GetValue("execcount"));
			Assert.Equal("[MMMM dd hh:mm:ss.f tt]", Registry.CurrentUser.OpenSubKey(Ui.Key + @"\config").GetValue("DateFormat"));
			string text = null;
			Ui.WhenShown("MessageBoxForm", delegate(Form f)
			{
				text = Ui.Get<string>(f, "msgbox_text");
				foreach (Control c in f.Controls)
					if (c is Button && c.Text == "No")
						((Button)c).PerformClick();
			});
			// The prompt is answered No from inside its own modal loop, and Pump waits until the
			// handler has captured its text.
			form.Show();
			Ui.Pump(() => text != null);
			Assert.Contains("\"Hints and demo\" in the Activities panel", text);
			form.Dispose();
			// The second construction finds the key written by the first, so it is no longer a
			// first launch.
			form = new Form1();
			Assert.False(Ui.Get<bool>(form, "firstLaunch"));
			form.Dispose();
		}

		[Fact]
		public void ConfigIniIsMigratedOnceIntoTheRegistry()
		{
			Ui.Start().Close();
			// Expected results: the date format is taken as written, the whois index 99 falls back
			// to 0, the culture it is not stored, and 500 reaches the registry while the field in
			// use stays 120.
			File.WriteAllText("config.ini", "; options\nDateFormat=yyyy-MM-dd HH:mm:ss\nFadeEffect=off\nWhoisSite=99\nPerformanceTime=500\nCultureInfo=it\n");
			Form1 form = new Form1();
			Assert.False(File.Exists("config.ini"));
			Assert.Equal("yyyy-MM-dd HH:mm:ss", Ui.Get<TextBox>(form, "textBoxDateFormat").Text);
			Assert.Equal(0, Ui.Get<ComboBox>(form, "comboBoxWhois").SelectedIndex);
			Assert.Equal(120, Ui.Get<int>(form, "PerformanceLimitTime"));
			RegistryKey key = Registry.CurrentUser.OpenSubKey(Ui.Key + @"\config");
			Assert.NotEqual("it", key.GetValue("CultureInfo"));
			Assert.Equal(500, key.GetValue("PerformanceTime"));
			form.Dispose();
		}

		[Fact]
		public void FadeSwitchedOffDuringTheFadeInStillLetsTheWindowClose()
		{
			Ui.Start().Close();
			Registry.CurrentUser.OpenSubKey(Ui.Key + @"\config", true).SetValue("FadeEffect", "yes");
			Form1 form = new Form1();
			form.Show();
			// The effect is switched off right after Show, and Pump waits until opacity reaches 1;
			// Close must still leave IsClosed true.
			form.EffectEnabled = false;
			Ui.Pump(() => form.Opacity >= 1);
			form.Close();
			BaseForm.GlobalEffectsEnabled = false;
			Assert.True(form.IsClosed);
			form.Dispose();
		}
	}
}
