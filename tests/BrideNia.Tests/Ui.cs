/*
 * Helpers the tests use to drive Form1. Start writes fixed registry settings and shows a form;
 * Load invokes a private load method and pumps messages until the form is idle. Get, Set, Call and
 * Raise reach private fields, methods and On... event raisers by reflection. A modal window blocks
 * the click that opens it, so WhenShown arms a WinForms timer beforehand and lets the window's own
 * message loop run the tick that answers it. Choose and DismissMessage build on WhenShown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrideNia.Tests
{
	/// <summary>
	/// Drives Form1 as a user does: through its controls' events, pumping the message loop.
	/// </summary>
	static class Ui
	{
		public const string Key = @"Software\zenrodor\SolroLin Log Analyzer";

		/// <summary>
		/// WriteLog fills {0} with a start time. The bracketed stamps match the date format Start
		/// writes, and the entries cover two IPs with connects, logins, one invalid password and
		/// disconnects.
		/// </summary>
		public const string Log =
			">>>Logging started on {0}.\n" +
			"[December 14 09:52:52.3 AM]  Client: 127.0.0.1: Connected. [1 Online]\n" +
			"[December 14 09:52:53.1 AM]  Login: 127.0.0.1: Valid credentials for 'alice'\n" +
			"[December 14 09:52:54.0 AM]  Login: 127.0.0.1: Account 'alice' at character list\n" +
			"[December 14 09:55:10.0 AM]  Client: 10.0.0.7: Connected. [2 Online]\n" +
			"[December 14 09:55:11.2 AM]  Login: 10.0.0.7: Invalid password for 'bob'\n" +
			"[December 14 09:55:20.0 AM]  Login: 10.0.0.7: Valid credentials for 'bob'\n" +
			"[December 14 09:58:00.0 AM]  Client: 127.0.0.1: Connected. [2 Online]\n" +
			"[December 14 09:58:01.0 AM]  Login: 127.0.0.1: Valid credentials for 'carol'\n" +
			"[December 14 10:05:00.0 AM]  Client: 10.0.0.7: Disconnected. [1 Online] [bob]\n" +
			"[December 14 10:15:00.5 AM]  Client: 127.0.0.1: Disconnected. [0 Online] [alice]\n" +
			"[December 14 11:30:00.0 AM]  World: Saving...\n";

		/// <summary>
		/// A second start: the key exists (no first-run prompt) and fades are off.
		/// </summary>
		public static Form1 Start()
		{
			// CreateSubKey opens the key or creates it, so each start overwrites these values.
			RegistryKey key = Registry.CurrentUser.CreateSubKey(Key + @"\config");
			key.SetValue("FadeEffect", "no");
			key.SetValue("DateFormat", "[MMMM dd hh:mm:ss.f tt]");
			key.SetValue("CultureInfo", "en-US");
			key.SetValue("PerformanceLimit", "yes");
			key.SetValue("PerformanceTime", 30, RegistryValueKind.DWord);
			Form1 form = new Form1();
			form.Show();
			Pump(() => form.Visible);
			return form;
		}

		public static string WriteLog(string text)
		{
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");
			// The start time is written with DateTime.ToString in the current culture's default
			// format.
			File.WriteAllText(path, text.Replace("{0}", new DateTime(2026, 12, 14, 9, 52, 52).ToString()));
			return path;
		}

		public static Form1 Loaded(string text = Log)
		{
			Form1 form = Start();
			Load(form, WriteLog(text), "loadLog");
			return form;
		}

		public static void Load(Form1 form, string path, string how)
		{
			Call(form, how, path);
			// All three idle signals must hold before the test reads results: the loading flag
			// cleared, the progress bar back at 0, and the load link enabled again.
			Pump(() => !Get<bool>(form, "loading") && Get<ToolStripProgressBar>(form, "toolStripProgressBar1").Value == 0 && Get<Control>(form, "linkLabelLoad").Enabled);
		}

		public static T Get<T>(object o, string name)
		{
			return (T)Find(o.GetType(), name).GetValue(o);
		}

		public static void Set(object o, string name, object value)
		{
			Find(o.GetType(), name).SetValue(o, value);
		}

		static FieldInfo Find(Type t, string name)
		{
			FieldInfo f = null;
			// Walks up the base types, because GetField on a derived type does not return private
			// fields declared in a base class.
			for (; f == null && t != null; t = t.BaseType)
				f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
			return f;
		}

		public static object Call(object o, string name, params object[] args)
		{
			// Searches the object's own type; an overloaded name makes GetMethod throw
			// AmbiguousMatchException.
			return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
		}

		/// <summary>
		/// Raises a control's event the way a click does, e.g. Raise(link, "OnLinkClicked", args).
		/// </summary>
		public static void Raise(object control, string onMethod, EventArgs e)
		{
			Type t = control.GetType();
			MethodInfo m = null;
			// Walks up the base types, matching the single parameter to e's exact runtime type,
			// such as LinkLabelLinkClickedEventArgs for OnLinkClicked.
			for (; m == null; t = t.BaseType)
				m = t.GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { e.GetType() }, null);
			m.Invoke(control, new object[] { e });
			Application.DoEvents();
		}

		public static void Click(Form1 form, string link)
		{
			object c = Get<object>(form, link);
			// A LinkLabel is clicked through its first link, tool strip items and buttons through
			// PerformClick, and any other control through OnClick.
			if (c is LinkLabel)
				Raise(c, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(((LinkLabel)c).Links[0]));
			else if (c is ToolStripItem)
				((ToolStripItem)c).PerformClick();
			else if (c is Button)
				((Button)c).PerformClick();
			else
				Raise(c, "OnClick", EventArgs.Empty);
			Application.DoEvents();
		}

		public static void Pump(Func<bool> done, int timeout = 20000)
		{
			Stopwatch sw = Stopwatch.StartNew();
			// Polls every 5 ms while processing messages, and throws TimeoutException once timeout
			// milliseconds pass (20 seconds by default).
			while (!done())
			{
				Application.DoEvents();
				Thread.Sleep(5);
				if (sw.ElapsedMilliseconds > timeout)
					throw new TimeoutException();
			}
		}

		/// <summary>
		/// Answers the next modal window whose type name is typeName, from inside its own loop.
		/// </summary>
		public static void WhenShown(string typeName, Action<Form> answer)
		{
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 50;
			// The tick runs from whichever message loop is active, including a modal dialog's, so
			// it fires while ShowDialog blocks the test. The timer is stopped before answer runs,
			// so an answer that opens another window does not fire this handler again.
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
					if (f.GetType().Name == typeName && f.Visible)
					{
						timer.Stop();
						answer(f);
						return;
					}
			};
			timer.Start();
		}

		/// <summary>
		/// Answers the next file or folder dialog with path, as typing it and pressing OK does.
		/// </summary>
		public static void Choose(string path)
		{
			WhenShown("DialogForm", delegate(Form f)
			{
				// The dialog form's owner field holds the common dialog; folder and file dialogs
				// name their text box and OK button differently.
				object dialog = Get<object>(f, "owner");
				if (dialog is FolderBrowserDialog)
				{
					((FolderBrowserDialog)dialog).SelectedPath = path;
					Get<Button>(dialog, "okButton").PerformClick();
				}
				else
				{
					Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
					Get<Button>(dialog, "openSaveButton").PerformClick();
				}
			});
		}

		/// <summary>
		/// Closes the next message box and hands back its text.
		/// </summary>
		public static Func<string> DismissMessage()
		{
			string text = null;
			WhenShown("MessageBoxForm", delegate(Form f)
			{
				text = Get<string>(f, "msgbox_text");
				f.Close();
			});
			// The text is set only once the box appears later, so a delegate is returned; calling
			// it before then gives null.
			return delegate { return text; };
		}
	}
}
