/*
 * Provides the form's clipboard exports, the notes list and a set of navigation and menu handlers.
 * The four copy handlers walk the selected rows of the grid's current DataView. Each row's address
 * indexes m_Table, and the handler then writes either every entry for that address (main table) or
 * the one entry whose ID matches the row (detail table), in raw, short, verbose or tab-separated
 * form. Notes live as Nota objects in the Tag of listViewNote items, kept grouped by importance
 * through aggiungiNota, and are saved to or loaded from a length-prefixed binary file. The
 * remaining handlers switch which of four panels is visible and show or hide context-menu items
 * depending on whether the rich text box has focus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace BrideNia
{
    public partial class Form1 : BaseForm
    {
    /// <summary>
    /// Opens the performance context menu under the mouse pointer. The reload-ignoring-the-limit
    /// item is enabled only while the limit label is actually displayed, that is, while its
    /// DisplayStyle is anything but None.
    /// </summary>
    private void toolStripStatusLabelPerformanceLimit_MouseDown(object sender,
      MouseEventArgs e)
    {
      if (toolStripStatusLabelPerformanceLimit.DisplayStyle !=
        ToolStripItemDisplayStyle.None)
        ricaricalatabellaignorandoillimiteToolStripMenuItem.Enabled = true;
      else
        ricaricalatabellaignorandoillimiteToolStripMenuItem.Enabled = false;
      // Control.MousePosition is in screen coordinates, so it is converted to statusStrip1 client
      // coordinates before it is passed to Show with statusStrip1 as the owner.
      contextMenuStripPerformance.Show(statusStrip1,
        statusStrip1.PointToClient(Control.MousePosition));
    }
    /// <summary>
    /// Copies the raw log line of each selected entry. On the main table a row stands for an
    /// address, so every entry of that address that passes checkFilter is copied. On the detail
    /// table a row stands for one entry, found by its ID.
    /// </summary>
    private void copialogoriginaledellevociselezionateToolStripMenuItem_Click(
      object sender, System.EventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;

      // The CurrencyManager for the grid's current source and member gives the DataView in its
      // displayed order, so index i lines up with the grid row index tested by IsSelected.
      CurrencyManager cm =
            (CurrencyManager)dataGrid.BindingContext[dataGrid.DataSource,
            dataGrid.DataMember];
      DataView dtv = (DataView)cm.List;

      string clipboard = string.Empty;

      for (int i = 0; i < dtv.Count; i++)
      {
        if (dataGrid.IsSelected(i))
        {
          // The address column holds the address as text; it is parsed back to an IPAddress so it
          // can serve as the key into m_Table.
          IPAddress key = IPAddress.Parse(dtv[i].Row[dataColumn8.ColumnName] as string);
          ConnectionDataList cdl;
          m_Table.TryGetValue(key, out cdl);
          // The main and detail views are told apart by comparing DataMember with the localized
          // main table name.
          if (dataGrid.DataMember == LocRM.GetString("MainTableName"))
          {
            if (cdl != null)
              foreach (ConnectionData connData in cdl)
                if (checkFilter(connData))
                {
                  clipboard = clipboard + connData.Line + "\r\n";
                }//end if
          }
          else
          {
            ConnectionData data = null;
            // Linear search of the address's entry list for the one whose ID equals the row's ID
            // column, which is unboxed as ulong.
            foreach (ConnectionData candidate in cdl)
              if (candidate.ID == (ulong)dtv[i].Row["ID"])
              {
                data = candidate;
                break;
              }
            if (data != null)
              clipboard = clipboard + data.Line + "\r\n";
          }
        }
      }
      // Clipboard.SetText throws on an empty string, so the clipboard and the status message are
      // only updated when something was collected.
      if (clipboard.Length > 0)
      {
        System.Windows.Forms.Clipboard.SetText(clipboard, TextDataFormat.UnicodeText);
        toolStripStatusLabelInformazioni.Text = LocRM.GetString("clipboardCopied");
        toolStripStatusLabelInformazioni.BackColor = Color.Transparent;
        toolStripStatusLabelInformazioni.ForeColor = SystemColors.ControlText;
      }
      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Copies a short listing of one "time action" line per entry, with the time formatted by the
    /// user's date format in textBoxDateFormat. EndLog entries, and on the main table entries
    /// rejected by checkFilter, become blank lines so the gaps stay visible.
    /// </summary>
    private void formatoridottoToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;
      CurrencyManager cm =
      (CurrencyManager)dataGrid.BindingContext[dataGrid.DataSource,
      dataGrid.DataMember];
      DataView dtv = (DataView)cm.List;
      // Set once the first detail entry is copied; it stays false for main-table rows.
      bool detailCopied = false;
      string clipboard = string.Empty;
      for (int i = 0; i < dtv.Count; i++)
      {
        if (dataGrid.IsSelected(i))
        {
          IPAddress key = IPAddress.Parse(dtv[i].Row[dataColumn8.ColumnName] as string);
          // The title is written before every selected main-table row. In the detail view it is
          // written only until the first entry is copied, after which detailCopied stops it.
          if (!detailCopied)
            clipboard = clipboard + string.Format(LocRM.GetString("ganttTitle"),
            key.ToString()) + "\r\n------------------------------\r\n";
          ConnectionDataList cdl;
          m_Table.TryGetValue(key, out cdl);
          if (dataGrid.DataMember == LocRM.GetString("MainTableName"))
          {
            if (cdl != null)
              foreach (ConnectionData connData in cdl)
              {
                // Entries that fail the filter are not dropped here but written as an empty line,
                // so the output keeps one line per entry of the address.
                if (connData.Status != Status.EndLog && checkFilter(connData))
                  clipboard += connData.Time.ToString(textBoxDateFormat.Text) + " " + connData.ActionText + "\r\n";
                else
                  clipboard += "\r\n";
              }//end if
          }
          else
          {
            ConnectionData data = null;
            foreach (ConnectionData candidate in cdl)
              if (candidate.ID == (ulong)dtv[i].Row["ID"])
              {
                data = candidate;
                break;
              }
            if (data != null)
            {
              if (data.Status != Status.EndLog)
                clipboard += data.Time.ToString(textBoxDateFormat.Text) + " " + data.ActionText + "\r\n";
              else
                clipboard += "\r\n";
              // Suppresses the title for the rest of the selection, so several detail rows share
              // one heading.
              detailCopied = true;
            }
          }
        }
      }
      if (clipboard.Length > 0)
      {
        Clipboard.SetText(clipboard, TextDataFormat.UnicodeText);
        toolStripStatusLabelInformazioni.Text = LocRM.GetString("clipboardCopied");
        toolStripStatusLabelInformazioni.BackColor = Color.Transparent;
        toolStripStatusLabelInformazioni.ForeColor = SystemColors.ControlText;
      }
      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Copies the selection in the verbose, multi-line form built by copyVerbose. The title logic
    /// matches the short format, but with a longer dash rule. On the main table only entries
    /// passing checkFilter are included; filtered ones leave no blank line here.
    /// </summary>
    private void formatodescrittivoToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;
      CurrencyManager cm =
            (CurrencyManager)dataGrid.BindingContext[dataGrid.DataSource,
            dataGrid.DataMember];
      DataView dtv = (DataView)cm.List;
      bool detailCopied = false;
      string clipboard = string.Empty;
      for (int i = 0; i < dtv.Count; i++)
      {
        if (dataGrid.IsSelected(i))
        {
          IPAddress key = IPAddress.Parse(dtv[i].Row[dataColumn8.ColumnName] as string);
          if (!detailCopied)
          {
            clipboard = clipboard + string.Format(LocRM.GetString("ganttTitle"),
              key.ToString()) + "\r\n";
            clipboard +=
              "-------------------------------------------------------------------------------\r\n";
          }

          ConnectionDataList cdl;
          m_Table.TryGetValue(key, out cdl);
          if (dataGrid.DataMember == LocRM.GetString("MainTableName"))
          {
            if (cdl != null)
              foreach (ConnectionData connData in cdl)
                if (checkFilter(connData))
                {
                  // copyVerbose returns the extended string, so the result has to be reassigned.
                  clipboard = copyVerbose(connData, clipboard);
                }//end if
          }
          else
          {
            ConnectionData data = null;
            foreach (ConnectionData candidate in cdl)
              if (candidate.ID == (ulong)dtv[i].Row["ID"])
              {
                data = candidate;
                break;
              }
            if (data != null)
            {
              clipboard = copyVerbose(data, clipboard);
              detailCopied = true;
            }
          }
        }
      }
      if (clipboard.Length > 0)
      {
        Clipboard.SetText(clipboard, TextDataFormat.UnicodeText);
        toolStripStatusLabelInformazioni.Text = LocRM.GetString("clipboardCopied");
        toolStripStatusLabelInformazioni.BackColor = Color.Transparent;
        toolStripStatusLabelInformazioni.ForeColor = SystemColors.ControlText;
      }
      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Appends one entry's verbose block to clipboard and returns the new string. The block is a
    /// heading with the long date and precise time, then tab-indented lines for account, action,
    /// client count and the accounts seen so far, and it always ends with a blank line. An EndLog
    /// entry contributes only two empty lines.
    /// </summary>
    private string copyVerbose(ConnectionData data, string clipboard)
    {
      if (data.Status != Status.EndLog)
      {
        // Date and time are formatted separately: the long date uses the current culture, while
        // the time uses the localized preciseTimeFormat resource.
        clipboard = clipboard + data.Time.ToLongDateString() + " " +
          data.Time.ToString(LocRM.GetString("preciseTimeFormat")) + "\r\n";

        // The account line is skipped when the entry has an empty account.
        if (data.Account.Length > 0)
          clipboard = clipboard + "\t" +
            LocRM.GetString("infoAccount") + data.Account + "\r\n";

        clipboard = clipboard + "\t" +
          LocRM.GetString("infoActionDone2") + ConnectionData.GetStatusString(data.Status) + "\r\n";

        // For an Unknown status the generic status string says little, so the raw action text is
        // added one level deeper.
        if (data.Status == Status.Unknown)
          clipboard = clipboard + "\t\t" + data.ActionText + "\r\n";

        // Nothing is written for zero connections. Exactly one uses the singular resource; more
        // uses the plural format, for example 3 gives the plural text formatted with 3.
        if (data.ConcurrentConnectionsTillNow == 1)
          clipboard = clipboard + "\t" + LocRM.GetString("infoClientsCountSingular") + "\r\n";
        else if (data.ConcurrentConnectionsTillNow > 1)
          clipboard = clipboard + "\t" + string.Format(LocRM.GetString("infoClientsCountPlural"),
            data.ConcurrentConnectionsTillNow) + "\r\n";

        // The list is written only when AccountsTillNow is non-null and non-empty, under a heading
        // line.
        if (data.AccountsTillNow != null &&
          data.AccountsTillNow.Count > 0)
        {
          clipboard = clipboard + "\t" + LocRM.GetString("infoAccountsListStart2") + "\r\n";
          for (int i = 0; i < data.AccountsTillNow.Count; i++)
          {
            string account = data.AccountsTillNow[i];
            ConnectionDataList cdl = data.ConnectionDataList;
            // Connection intervals exist only after the owning list's timeline has been generated.
            // Before that, each account is listed by name alone.
            if (cdl.TimeLineGenerated)
            {
              // GetIntervalFor may return null for an account, in which case the name is written
              // without details.
              IPTimeLine.TimeInterval interval = data.GetIntervalFor(account);
              if (interval != null)
                account = account + string.Format(LocRM.GetString("infoConnectionDetails"),
                  interval.GetLengthString(true),
                  interval.Start.ToString(LocRM.GetString("preciseTimeFormat")),
                  interval.Start.ToShortDateString(),
                  interval.End.ToString(LocRM.GetString("preciseTimeFormat")),
                  interval.End.ToShortDateString());
            }//end if
            // Each account line is double-tabbed and starts with an en dash.
            clipboard = clipboard + "\t\t– " + account + "\r\n";
          }//for
        }//if
      }
      else
        clipboard += "\r\n";
      // Closes every block, including the EndLog case, with an empty line so consecutive blocks
      // are separated.
      clipboard += "\r\n";
      return clipboard;
    }

    /// <summary>
    /// Copies the selection as tab-separated text, one row per entry, under the localized header
    /// line. The columns are date and time, IP, account, status, number of accounts so far,
    /// concurrent connections and action text. Spreadsheets split such text into cells when it is
    /// pasted.
    /// </summary>
    private void testoseparatodatabulazioniperExcelToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.Cursor = Cursors.WaitCursor;
      CurrencyManager cm =
            (CurrencyManager)dataGrid.BindingContext[dataGrid.DataSource,
            dataGrid.DataMember];
      DataView dtv = (DataView)cm.List;
      // The header is added before any row, so the clipboard is never empty and the copy always
      // happens, even with nothing selected.
      string clipboard = LocRM.GetString("infoHeader") + "\r\n";
      for (int i = 0; i < dtv.Count; i++)
      {
        if (dataGrid.IsSelected(i))
        {
          IPAddress key = IPAddress.Parse(dtv[i].Row[dataColumn8.ColumnName] as string);

          ConnectionDataList cdl;
          m_Table.TryGetValue(key, out cdl);
          if (dataGrid.DataMember == LocRM.GetString("MainTableName"))
          {
            // On the main table this handler tests the entry's Filtered flag directly instead of
            // calling checkFilter. Filtered and EndLog entries become empty lines.
            if (cdl != null)
              foreach (ConnectionData connData in cdl)
                if (connData.Status != Status.EndLog && !connData.Filtered)
                {
                  // The localized word separator is trimmed of underscores before it joins date
                  // and time. Status goes through the enum's ToString, so the column shows the
                  // member name rather than the localized status string, and a null
                  // AccountsTillNow counts as 0.
                  clipboard += connData.Time.ToShortDateString() +
                    LocRM.GetString("localizedSpaceBetweenWords").Trim('_') +
                    connData.Time.ToString(LocRM.GetString("preciseTimeFormat")) + "\t" + connData.IP + "\t" + connData.Account + "\t" + connData.Status + "\t" +
                    (connData.AccountsTillNow == null ? 0 : connData.AccountsTillNow.Count) + "\t" +
                    connData.ConcurrentConnectionsTillNow + "\t" + connData.ActionText + "\r\n";
                }//end if
                else
                  clipboard += "\r\n";
          }
          else
          {
            ConnectionData data = null;
            foreach (ConnectionData candidate in cdl)
              if (candidate.ID == (ulong)dtv[i].Row["ID"])
              {
                data = candidate;
                break;
              }
            if (data != null)
            {
              if (data.Status != Status.EndLog)
              {
                clipboard += data.Time.ToShortDateString() +
                  LocRM.GetString("localizedSpaceBetweenWords").Trim('_') +
                  data.Time.ToString(LocRM.GetString("preciseTimeFormat")) + "\t" + data.IP + "\t" + data.Account + "\t" + data.Status + "\t" +
                    (data.AccountsTillNow == null ? 0 : data.AccountsTillNow.Count) + "\t" +
                    data.ConcurrentConnectionsTillNow + "\t" + data.ActionText + "\r\n";
              }//end if
              else
                clipboard += "\r\n";
            }
          }
        }
      }
      if (clipboard.Length > 0)
      {
        Clipboard.SetText(clipboard, TextDataFormat.UnicodeText);
        toolStripStatusLabelInformazioni.Text = LocRM.GetString("clipboardCopied");
        toolStripStatusLabelInformazioni.BackColor = Color.Transparent;
        toolStripStatusLabelInformazioni.ForeColor = SystemColors.ControlText;
      }
      this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Opens the note editor. When the sender is itself a Nota, as the add-note handlers below
    /// arrange, the dialog is pre-filled with it. Otherwise it starts empty.
    /// </summary>
    private void nuovanotaToolStripMenuItem_Click(object sender, EventArgs e)
    {
      NoteForm f = new NoteForm();
      if (sender is Nota)
      {
        f.Nota = (Nota)sender;
        // UpdateNota is called after Nota is assigned so the form's fields reflect the note being
        // passed in.
        f.UpdateNota();
      }//end if
      f.ShowDialog(this);
      // Only an OK result adds the note; the form is disposed either way because ShowDialog does
      // not dispose it.
      if (f.DialogResult == DialogResult.OK)
      {
        aggiungiNota(f.Nota);
      }
      f.Dispose();
    }

    /// <summary>
    /// Edits the first selected note. On OK the item is removed and the edited note is inserted
    /// again through aggiungiNota, so it lands in the right importance group.
    /// </summary>
    private void listViewNote_DoubleClick(object sender, EventArgs e)
    {
      ListView.SelectedListViewItemCollection slic = listViewNote.SelectedItems;
      if (slic != null &&
        slic.Count > 0)
      {
        ListViewItem item = slic[0];
        NoteForm f = new NoteForm();
        f.Nota = item.Tag as Nota;
        f.Text = LocRM.GetString("editNoteFormText");
        f.UpdateNota();
        // Unlike the new-note dialog, this one is shown without an owner.
        f.ShowDialog();
        if (f.DialogResult == DialogResult.OK)
        {
          item.Tag = f.Nota;
          item.SubItems[item.SubItems.Count - 1].Text = f.Nota.Name;
          item.ImageIndex = f.Nota.Importanza - 1;
          // The old item is removed by index before the edited note is inserted; its tag, text and
          // image set just above go with it.
          listViewNote.Items.RemoveAt(slic[0].Index);
          aggiungiNota(f.Nota);
        }
        f.Dispose();
      }
    }

    /// <summary>
    /// Inserts a note so the list stays grouped by importance: 1 at the top, 2 after the last
    /// leading importance-1 item, and anything else at the end. The image index is 0, 1 or 2 to
    /// match.
    /// </summary>
    private void aggiungiNota(Nota nota)
    {
      if (nota.Importanza == 1)
      {
        ListViewItem item = new ListViewItem("myNote", 0);
        item.SubItems.Add(nota.Name);
        item.Tag = nota;
        listViewNote.Items.Insert(0, item);
      }
      else if (nota.Importanza == 2)
      {
        // Counts the leading items whose note has importance 1 or less. For example, with
        // importances [1, 1, 2, 3] the loop stops at the third item, index is 2, and the new note
        // goes before the existing 2.
        int index = 0;
        foreach (ListViewItem li in listViewNote.Items)
        {
          // Every item's Tag is expected to hold a Nota; the loop reads Importanza without a null
          // check.
          Nota n = li.Tag as Nota;
          if (n.Importanza > 1)
            break;
          index++;
        }
        ListViewItem item = new ListViewItem("myNote", 1);
        item.SubItems.Add(nota.Name);
        item.Tag = nota;
        listViewNote.Items.Insert(index, item);
      }
      else
      {
        ListViewItem item = new ListViewItem("myNote", 2);
        item.SubItems.Add(nota.Name);
        item.Tag = nota;
        listViewNote.Items.Add(item);
      }
    }

    /// <summary>
    /// Delete and edit are enabled only while at least one note is selected.
    /// </summary>
    private void listViewNote_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (listViewNote.SelectedIndices != null &&
        listViewNote.SelectedIndices.Count > 0)
      {
        cancellanotaToolStripMenuItem.Enabled = true;
        modificanotaToolStripMenuItem.Enabled = true;
      }
      else
      {
        cancellanotaToolStripMenuItem.Enabled = false;
        modificanotaToolStripMenuItem.Enabled = false;
      }
    }

    /// <summary>
    /// Editing reuses the double-click handler, which acts on the current selection.
    /// </summary>
    private void modificanotaToolStripMenuItem_Click(object sender, EventArgs e)
    {
      listViewNote_DoubleClick(sender, null);
    }

    /// <summary>
    /// Removes only the first selected note.
    /// </summary>
    private void cancellanotaToolStripMenuItem_Click(object sender, EventArgs e)
    {
      ListView.SelectedIndexCollection sic = listViewNote.SelectedIndices;
      if (sic != null &&
        sic.Count > 0)
      {
        listViewNote.Items.RemoveAt(sic[0]);
      }
    }

    /// <summary>
    /// Replaces the notes list with the contents of a chosen file in the layout written by the save
    /// handler: an Int32 version, an Int32 count, then for each note a length-prefixed name, a
    /// length-prefixed description and an Int32 importance.
    /// </summary>
    private void linkLabelNoteLoad_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      if (openFileDialog2.ShowDialog() == DialogResult.OK)
      {
        FileStream fs = null;

        try
        {
          fs = new FileStream(openFileDialog2.FileName, FileMode.Open,
            FileAccess.Read);
          BinaryReader br = new BinaryReader(fs);
          // The list is cleared before reading, so a read error part-way leaves only the notes
          // read so far.
          listViewNote.Items.Clear();

          //Versione del file
          int version = br.ReadInt32();

          int count = br.ReadInt32();
          for (int i = 0; i < count; i++)
          {
            string name = br.ReadString();
            string description = br.ReadString();
            // Importance is used directly as an image index minus one, so items are appended in
            // file order without going through aggiungiNota.
            int importanza = br.ReadInt32();

            Nota n = new Nota(name, description, importanza);
            ListViewItem item = new ListViewItem("myNote", importanza - 1);
            item.SubItems.Add(n.Name);
            item.Tag = n;
            listViewNote.Items.Add(item);
          }

          br.Close();
          toolStripStatusLabelInformazioni.Text = LocRM.GetString("notesLoaded");
          toolStripStatusLabelInformazioni.BackColor = Color.Transparent;
          toolStripStatusLabelInformazioni.ForeColor = SystemColors.ControlText;
        }
        catch
        {
          toolStripStatusLabelInformazioni.Text = LocRM.GetString("notesLoadError");
          toolStripStatusLabelInformazioni.BackColor = SystemColors.Highlight;
          toolStripStatusLabelInformazioni.ForeColor = SystemColors.HighlightText;
        }
        finally
        {
          // The stream is closed here as well as through the reader, so it is released on the
          // error path too.
          if (fs != null)
            fs.Close();
        }
        // Refreshes the enabled state of delete and edit, since clearing the list drops any
        // selection.
        listViewNote_SelectedIndexChanged(sender, null);
      }
    }

    private void pictureBoxNoteLoad_Click(object sender, EventArgs e)
    {
      linkLabelNoteLoad_LinkClicked(sender, null);
    }

    /// <summary>
    /// Writes every note in list order using the binary layout read by the load handler. On failure
    /// the status bar shows a save error in highlight colours.
    /// </summary>
    private void linkLabelNoteSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      if (saveFileDialog1.ShowDialog() == DialogResult.OK)
      {
        FileStream fs = null;

        try
        {
          fs = new FileStream(saveFileDialog1.FileName, FileMode.OpenOrCreate,
            FileAccess.Write);
          BinaryWriter bw = new BinaryWriter(fs);

          //Versione del file
          bw.Write(0);

          int count = listViewNote.Items.Count;
          bw.Write(count);
          for (int i = 0; i < count; i++)
          {
            // Each item's Tag is cast back to the Nota that aggiungiNota or the loader stored
            // there.
            Nota n = listViewNote.Items[i].Tag as Nota;
            bw.Write(n.Name);
            bw.Write(n.Description);
            bw.Write(n.Importanza);
          }

          bw.Close();
          toolStripStatusLabelInformazioni.Text = LocRM.GetString("notesSaved");
          toolStripStatusLabelInformazioni.BackColor = Color.Transparent;
          toolStripStatusLabelInformazioni.ForeColor = SystemColors.ControlText;

        }
        catch
        {
          toolStripStatusLabelInformazioni.Text = LocRM.GetString("notesSaveError");
          toolStripStatusLabelInformazioni.BackColor = SystemColors.Highlight;
          toolStripStatusLabelInformazioni.ForeColor = SystemColors.HighlightText;
        }
        finally
        {
          if (fs != null)
            fs.Close();
        }
      }
    }

    private void pictureBoxNoteSave_Click(object sender, EventArgs e)
    {
      linkLabelNoteSave_LinkClicked(sender, null);
    }

    /// <summary>
    /// Opens the notes view through its own menu handler, then starts a new importance-2 note from
    /// the two strings kept in this menu item's Tag: the name first, then the description.
    /// </summary>
    private void aggiungiunanotasuquestoindirizzoIPToolStripMenuItem_Click(object sender, EventArgs e)
    {
      noteeappuntiToolStripMenuItem_Click(sender, null);
      object[] nota = aggiungiunanotasuquestoindirizzoIPToolStripMenuItem.Tag as object[];
      if (nota == null)
        return;
      Nota n = new Nota((string)nota[0], (string)nota[1], 2);
      // The Nota is passed as the sender so nuovanotaToolStripMenuItem_Click pre-fills the editor
      // with it.
      nuovanotaToolStripMenuItem_Click(n, null);
    }

    /// <summary>
    /// Same flow as the address variant, but it reads the account menu item's Tag.
    /// </summary>
    private void aggiungiunanotasuquestoaccountToolStripMenuItem_Click(object sender, EventArgs e)
    {
      noteeappuntiToolStripMenuItem_Click(sender, null);
      object[] nota = aggiungiunanotasuquestoaccountToolStripMenuItem.Tag as object[];
      if (nota == null)
        return;
      Nota n = new Nota((string)nota[0], (string)nota[1], 2);
      nuovanotaToolStripMenuItem_Click(n, null);
    }

    /// <summary>
    /// Turns the whole rich text into a new importance-3 note. The title is the text up to the
    /// first newline, capped at 50 characters. For "Host\nDetails" the title is "Host" and the
    /// description is "Host\r\nDetails".
    /// </summary>
    private void aggiungitestocomenuovanotaToolStripMenuItem_Click(object sender, EventArgs e)
    {
      noteeappuntiToolStripMenuItem_Click(sender, null);
      string text = richTextBox1.Text;
      // Bare newlines become CRLF for the note description.
      text = text.Replace("\n", "\r\n");
      // The title is measured on the unconverted text; with no newline the whole text is the
      // title, still cut to 50 characters.
      int titleLength = richTextBox1.Text.IndexOf('\n');
      if (titleLength < 0)
        titleLength = richTextBox1.Text.Length;
      Nota n = new Nota(richTextBox1.Text.Substring(0, Math.Min(titleLength, 50)), text, 3);
      nuovanotaToolStripMenuItem_Click(n, null);
    }

    /// <summary>
    /// Copies only when some text is selected.
    /// </summary>
    private void copiaToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (richTextBox1.SelectedText.Length > 0)
        richTextBox1.Copy();
    }

    private void selezionatuttoToolStripMenuItem_Click(object sender, EventArgs e)
    {
      richTextBox1.SelectAll();
    }

    /// <summary>
    /// On focus, the shared context menu shows its text actions (copy, select all) and hides the
    /// grid copy item. The add-text-as-note entry appears only when the address item carries a Tag.
    /// Without one, the address and account items are hidden instead.
    /// </summary>
    private void richTextBox1_Enter(object sender, EventArgs e)
    {
      copiaToolStripMenuItem.Visible = true;
      selezionatuttoToolStripMenuItem.Visible = true;
      toolStripSeparatorDataGrid.Visible = false;
      copialogoriginaledellevociselezionateToolStripMenuItem.Visible = false;
      if (aggiungiunanotasuquestoindirizzoIPToolStripMenuItem.Tag != null)
      {
        toolStripSeparatorRichTextContextMenu.Visible = true;
        aggiungitestocomenuovanotaToolStripMenuItem.Visible = true;
      }
      else
      {
        cercainformazionisullindirizzoIPToolStripMenuItem.Visible = false;
        aggiungiunanotasuquestoaccountToolStripMenuItem.Visible = false;
        aggiungiunanotasuquestoindirizzoIPToolStripMenuItem.Visible = false;
        toolStripSeparator5.Visible = false;
      }
      // Attaches the shared menu again, because the right-click handler may have removed it.
      richTextBox1.ContextMenuStrip = contextMenuStripDataGridInformazioni;
    }

    /// <summary>
    /// Restores the grid layout of the shared menu: the text items are hidden and the grid and
    /// address items shown. The account item returns only if it carries a Tag.
    /// </summary>
    private void richTextBox1_Leave(object sender, EventArgs e)
    {
      toolStripSeparatorRichTextContextMenu.Visible = false;
      copiaToolStripMenuItem.Visible = false;
      selezionatuttoToolStripMenuItem.Visible = false;
      aggiungitestocomenuovanotaToolStripMenuItem.Visible = false;

      cercainformazionisullindirizzoIPToolStripMenuItem.Visible = true;
      aggiungiunanotasuquestoindirizzoIPToolStripMenuItem.Visible = true;
      toolStripSeparator5.Visible = true;
      toolStripSeparatorDataGrid.Visible = true;
      copialogoriginaledellevociselezionateToolStripMenuItem.Visible = true;
      if (aggiungiunanotasuquestoaccountToolStripMenuItem.Tag != null)
      {
        aggiungiunanotasuquestoaccountToolStripMenuItem.Visible = true;
      }
    }

    /// <summary>
    /// Handles a right click that arrives before the box has focus. With no address Tag the menu is
    /// detached so nothing opens; otherwise the text-note item is shown and the grid copy item
    /// hidden.
    /// </summary>
    private void richTextBox1_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right &&
        !richTextBox1.Focused)
      {
        if (aggiungiunanotasuquestoindirizzoIPToolStripMenuItem.Tag == null)
        {
          richTextBox1.ContextMenuStrip = null;
          return;
        }
        aggiungitestocomenuovanotaToolStripMenuItem.Visible = true;
        toolStripSeparatorDataGrid.Visible = false;
        copialogoriginaledellevociselezionateToolStripMenuItem.Visible = false;
        richTextBox1.ContextMenuStrip = contextMenuStripDataGridInformazioni;
      }
    }

    /// <summary>
    /// Copy is enabled only with a non-empty selection. Select all is disabled when the box is
    /// empty or everything is already selected.
    /// </summary>
    private void richTextBox1_SelectionChanged(object sender, EventArgs e)
    {
      if (richTextBox1.SelectedText.Length == 0)
        copiaToolStripMenuItem.Enabled = false;
      else
        copiaToolStripMenuItem.Enabled = true;
      if (richTextBox1.Text.Length == 0 ||
        richTextBox1.SelectedText.Length == richTextBox1.Text.Length)
      {
        selezionatuttoToolStripMenuItem.Enabled = false;
      }
      else
      {
        selezionatuttoToolStripMenuItem.Enabled = true;
      }
    }

    /// <summary>
    /// Shows the about box modally and disposes it after it closes.
    /// </summary>
    private void linkLabelAbout_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      BaseForm fm = new AboutBox1();
      fm.SpeedFactor = 0;
      fm.ShowDialog();
      fm.Dispose();
    }

    /// <summary>
    /// Each of these panel handlers makes exactly one of the main, web, options and quick-guide
    /// panels visible.
    /// </summary>
    private void linkLabelGuidaRapida_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      panelWeb.Visible = false;
      panelMain.Visible = false;
      panelOpzioni.Visible = false;
      panelGuidaRapida.Visible = true;
    }

    private void pictureBoxGuidaRapida_Click(object sender, EventArgs e)
    {
      linkLabelGuidaRapida_LinkClicked(sender, null);
    }

    private void toolStripButton2_Click(object sender, EventArgs e)
    {
      linkLabelAbout_LinkClicked(sender, null);
    }

    /// <summary>
    /// Returns to the main panel, hides pictureBox2 and points the browser at a blank page.
    /// </summary>
    private void toolStripButton1_Click(object sender, EventArgs e)
    {
      panelWeb.Visible = false;
      panelOpzioni.Visible = false;
      panelGuidaRapida.Visible = false;
      panelMain.Visible = true;
      pictureBox2.Visible = false;
      webBrowser1.Navigate("about:blank");
    }

    /// <summary>
    /// pictureBox1 shows pictureBox2, and a click on pictureBox2 hides it again.
    /// </summary>
    private void pictureBox1_Click(object sender, EventArgs e)
    {
      pictureBox2.Visible = true;
    }

    private void pictureBox2_Click(object sender, EventArgs e)
    {
      pictureBox2.Visible = false;
    }

    /// <summary>
    /// Opening the options also hides the first wrong-date balloon, its picture and its label.
    /// </summary>
    private void linkLabelOpzioni_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      pictureBoxFumettoDataSbagliata.Visible = false;
      labelFumettoDataSbagliata.Visible = false;
      panelWeb.Visible = false;
      panelMain.Visible = false;
      panelGuidaRapida.Visible = false;
      panelOpzioni.Visible = true;
    }

    private void pictureBoxOpzioni_Click(object sender, EventArgs e)
    {
      linkLabelOpzioni_LinkClicked(sender, null);
    }

    /// <summary>
    /// The date-format warning is visible only while the format box has focus.
    /// </summary>
    private void textBoxDateFormat_Enter(object sender, EventArgs e)
    {
      pictureBoxDateWarn.Visible = true;
      labelDateWarn.Visible = true;
    }

    private void textBoxDateFormat_Leave(object sender, EventArgs e)
    {
      pictureBoxDateWarn.Visible = false;
      labelDateWarn.Visible = false;
    }

    /// <summary>
    /// Loads the project site in the embedded browser and switches to the web panel.
    /// </summary>
    private void linkLabelSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      webBrowser1.Navigate("http://project.example/site");
      toolStripLabelWeb.Text = LocRM.GetString("webSiteLabel");
      panelMain.Visible = false;
      panelGuidaRapida.Visible = false;
      panelOpzioni.Visible = false;
      panelWeb.Visible = true;
    }

    private void pictureBoxSite_Click(object sender, EventArgs e)
    {
      linkLabelSite_LinkClicked(sender, null);
    }

    /// <summary>
    /// Changing the language hides the second wrong-date balloon.
    /// </summary>
    private void comboBoxLanguages_SelectedIndexChanged(object sender, EventArgs e)
    {
      pictureBoxFumettoDataSbagliata2.Visible = false;
      labelFumettoDataSbagliata2.Visible = false;
    }

    /// <summary>
    /// Runs only when no tracked demo process is running. It tries DemoGuide first and stores its
    /// process. Otherwise it starts the executable in the Help folder under AppPath. If neither
    /// exists, it shows the demo page in the web panel.
    /// </summary>
    private void linkLabelSuggerimenti_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      if (demoProcess == null || demoProcess.HasExited)
      {
        if (File.Exists(DemoGuide))
        {
          demoProcess = System.Diagnostics.Process.Start(DemoGuide);
        }
        else if (File.Exists(Path.Combine(AppPath, "Help" + Path.DirectorySeparatorChar + "RunUOLADemo.exe")))
        {
          System.Diagnostics.Process.Start(Path.Combine(AppPath, "Help" + Path.DirectorySeparatorChar + "RunUOLADemo.exe"));
        }
        else
        {
          webBrowser1.Navigate("http://project.example/demo");
          toolStripLabelWeb.Text = LocRM.GetString("webSiteLabel");
          panelMain.Visible = false;
          panelGuidaRapida.Visible = false;
          panelOpzioni.Visible = false;
          panelWeb.Visible = true;
        }
      }
    }

    private void pictureBoxSuggerimenti_Click(object sender, EventArgs e)
    {
      linkLabelSuggerimenti_LinkClicked(sender, null);
    }

    /// <summary>
    /// Opens HelpGuide as a help file if it exists, then the help file in the Help folder under
    /// AppPath. If neither is found, a message box is shown with HelpGuide's path formatted into
    /// the localized text.
    /// </summary>
    private void linkLabelGuide_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      if (File.Exists(HelpGuide))
      {
        Help.ShowHelp(this, HelpGuide);
      }
      else if (File.Exists(Path.Combine(AppPath, "Help" + Path.DirectorySeparatorChar + "SolroLin Log Analyzer.chm")))
      {
        Help.ShowHelp(this, Path.Combine(AppPath, "Help" + Path.DirectorySeparatorChar + "SolroLin Log Analyzer.chm"));
      }
      else
      {
        MessageBox.Show(this, string.Format(LocRM.GetString("helpText"), HelpGuide),
          LocRM.GetString("helpCaption"), MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }

    private void pictureBoxGuide_Click(object sender, EventArgs e)
    {
      linkLabelGuide_LinkClicked(sender, null);
    }
  }
}
