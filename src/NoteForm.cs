using System;
using System.Windows.Forms;

namespace BrideNia
{
	/// <summary>
	/// Dialog that creates or edits a Nota. Form1 sets Nota and calls UpdateNota to fill the boxes,
	/// and reads Nota back when the dialog closes with OK.
	/// </summary>
	public partial class NoteForm : BaseForm
	{
		private Nota m_Nota;

		public Nota Nota
		{
			get{ return m_Nota; }
			set{ m_Nota = value; }
		}

		public NoteForm()
		{
			InitializeComponent();
			Text = Form1.LocRM.GetString("addNoteFormText");
			labelTitle.Text = Form1.LocRM.GetString("noteFormLabel1");
			labelSubtitle.Text = Form1.LocRM.GetString("noteFormLabel2");
			labelInfo.Text = Form1.LocRM.GetString("noteInfoLabel");
			labelName.Text = Form1.LocRM.GetString("noteName");
			labelDescription.Text = Form1.LocRM.GetString("noteDescription");
			groupBoxImportance.Text = Form1.LocRM.GetString("noteImportance");
			radioButtonHigh.Text = Form1.LocRM.GetString("highImportance");
			radioButtonMedium.Text = Form1.LocRM.GetString("mediumImportance");
			radioButtonLow.Text = Form1.LocRM.GetString("lowImportance");
			buttonSave.Text = Form1.LocRM.GetString("saveButton");
			buttonCancel.Text = Form1.LocRM.GetString("cancelButton");
		}

		/// <summary>
		/// Shows the note set in Nota; importance 1 is high, 2 medium and anything else low.
		/// </summary>
		public void UpdateNota()
		{
			if (m_Nota == null)
				return;
			textBoxName.Text = m_Nota.Name;
			textBoxDescription.Text = m_Nota.Description;
			radioButtonHigh.Checked = m_Nota.Importanza == 1;
			radioButtonMedium.Checked = m_Nota.Importanza == 2;
			radioButtonLow.Checked = m_Nota.Importanza != 1 && m_Nota.Importanza != 2;
		}

		/// <summary>
		/// A note needs a name: without one the dialog stays open after the message.
		/// </summary>
		private void buttonSave_Click(object sender, EventArgs e)
		{
			if (textBoxName.Text.Trim().Length == 0)
			{
				MessageBox.Show(this, Form1.LocRM.GetString("emptyNoteNameText"), Form1.LocRM.GetString("emptyNoteNameCaption"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				textBoxName.Focus();
				return;
			}
			int importanza = radioButtonHigh.Checked ? 1 : (radioButtonMedium.Checked ? 2 : 3);
			m_Nota = new Nota(textBoxName.Text, textBoxDescription.Text, importanza);
			DialogResult = DialogResult.OK;
		}
	}
}
