/*
 * Exercises the note panel end to end through the real note dialog. Save arms a handler before the
 * click that opens the modal dialog, because that click blocks inside the dialog's own loop until
 * the handler fills in the dialog and saves it. Names flattens the list view into
 * name-plus-importance strings, so one assertion checks both the order of the notes and their
 * levels. The expected arrays show the list sorted by that number, with 1 first.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrideNia.Tests
{
	public class NotesTests
	{
		/// <summary>
		/// Fills the next note dialog (a null name leaves the box as it is) and saves it.
		/// </summary>
		static void Save(string name, string importance, Action<NoteForm> check = null)
		{
			Ui.WhenShown("NoteForm", delegate(Form f)
			{
				if (check != null)
					check((NoteForm)f);
				if (name != null)
					Ui.Get<TextBox>(f, "textBoxName").Text = name;
				Ui.Get<RadioButton>(f, importance).Checked = true;
				Ui.Get<Button>(f, "buttonSave").PerformClick();
			});
		}

		/// <summary>
		/// Each entry is the note's Name followed by its Importanza, so "low one" with importance 3
		/// reads "low one3".
		/// </summary>
		static string[] Names(Form1 form)
		{
			return Ui.Get<ListView>(form, "listViewNote").Items.Cast<ListViewItem>().Select(i => ((Nota)i.Tag).Name + ((Nota)i.Tag).Importanza).ToArray();
		}

		[Fact]
		public void NotesAreAddedEditedKeptInOrderAndDeleted()
		{
			Form1 form = Ui.Loaded();
			Ui.Get<DataGrid>(form, "dataGrid").CurrentRowIndex = 0;
			Application.DoEvents();
			string ip = (string)Ui.Get<ToolStripMenuItem>(form, "cercainformazionisullindirizzoIPToolStripMenuItem").Tag;
			// A null name keeps the dialog's prefilled name, and the check runs on the prefilled
			// description before anything is changed.
			Save(null, "radioButtonMedium", f => Assert.Contains("accounts used from this IP", Ui.Get<TextBox>(f, "textBoxDescription").Text));
			Ui.Click(form, "aggiungiunanotasuquestoindirizzoIPToolStripMenuItem");
			Assert.True(Ui.Get<Panel>(form, "panelNote").Visible);

			Func<string> message = null;
			// Save is pressed first with an empty name, so the dialog must stay open; the message
			// text is read through the delegate after the click returns.
			Ui.WhenShown("NoteForm", delegate(Form f)
			{
				message = Ui.DismissMessage();
				Ui.Get<Button>(f, "buttonSave").PerformClick();
				Assert.True(f.Visible);
				Ui.Get<TextBox>(f, "textBoxName").Text = "low one";
				Ui.Get<RadioButton>(f, "radioButtonLow").Checked = true;
				Ui.Get<Button>(f, "buttonSave").PerformClick();
			});
			Ui.Click(form, "nuovanotaToolStripMenuItem");
			Assert.Equal("Please give the note a name.", message());
			// From these strings, medium maps to 2 and low to 3, and the list shows the notes in
			// that order.
			Assert.Equal(new[] { ip + "2", "low one3" }, Names(form));

			ListView list = Ui.Get<ListView>(form, "listViewNote");
			list.Items[1].Selected = true;
			// The dialog reopens with the title "Edit note"; switching to high gives importance 1,
			// which moves the note to the top.
			Save("low one", "radioButtonHigh", f => Assert.Equal("Edit note", f.Text));
			Ui.Raise(list, "OnDoubleClick", EventArgs.Empty);
			Assert.Equal(new[] { "low one1", ip + "2" }, Names(form));

			// After the reorder, index 1 holds the IP note, so that note is the one deleted.
			list.Items[1].Selected = true;
			Ui.Click(form, "cancellanotaToolStripMenuItem");
			Assert.Equal(new[] { "low one1" }, Names(form));
			form.Close();
		}

		[Fact]
		public void NotesSavedToAFileComeBackInOrder()
		{
			Form1 form = Ui.Start();
			Save("b", "radioButtonLow");
			Ui.Click(form, "nuovanotaToolStripMenuItem");
			Save("a", "radioButtonHigh");
			Ui.Click(form, "nuovanotaToolStripMenuItem");
			// A fresh file name on each run keeps runs from reading each other's notes.
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".notes");
			Ui.Choose(path);
			Ui.Click(form, "linkLabelNoteSave");
			Assert.Equal("Notes saved", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelInformazioni").Text);

			// Clearing the list first proves both notes come back from the file, in importance
			// order ("a" is 1, "b" is 3) rather than in the order they were saved.
			Ui.Get<ListView>(form, "listViewNote").Items.Clear();
			Ui.Choose(path);
			Ui.Click(form, "pictureBoxNoteLoad");
			Assert.Equal(new[] { "a1", "b3" }, Names(form));
			Assert.Equal("Notes loaded", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelInformazioni").Text);
			form.Close();
		}
	}
}
