/*
 * Drives the form's side panels, its log-entry filters and the loading of log files. Menu handlers
 * show one panel at a time and mirror the choice in the menu check marks and the split button.
 * Filter controls rebuild the grid through populateDataGrid, and checkFilter turns their current
 * state into the arguments of ConnectionData.FilterValidate. Loading or appending a log disables
 * the load controls and passes the path and the chosen culture to backgroundWorker1, whose DoWork
 * parses each line into ConnectionData entries grouped by IP address in m_Table; computeData then
 * builds per-address statistics. RunWorkerCompleted reads the integer result left by DoWork,
 * updates status labels, date pickers, the Gantt view and the grid, and always re-enables the
 * controls, while update, inizio, fine, m_LogStart and m_LogEnd carry the parse results from the
 * worker to that handler.
 */
using System;
using System.Net;
using System.IO;
using System.Data;
using System.Drawing;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;


namespace BrideNia
{
    public partial class Form1 : BaseForm
    {
        #region menustrip menu
        /// <summary>
        /// Shows only the activity panel, checks only its menu item, and labels the split button
        /// with that item's text resource and image. Unlike the other four panel handlers it leaves
        /// the wrong-date balloons as they are; the date-error branch of RunWorkerCompleted calls
        /// it and then makes those balloons visible.
        /// </summary>
        private void activityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panelNote.Visible = false;
            panelRicerche.Visible = false;
            panelGuide.Visible = false;
            panelRicercheAvanzate.Visible = false;

            panelAttività.Visible = true;
            noteeappuntiToolStripMenuItem.Checked = false;
            guidainlineaeinformazioniToolStripMenuItem.Checked = false;
            trovaToolStripMenuItem.Checked = false;
            ricercheavanzateToolStripMenuItem.Checked = false;
            activityToolStripMenuItem.Checked = true;

            toolStripSplitButton1.Text = LocRM.GetString("label14Text");
            toolStripSplitButton1.Image = activityToolStripMenuItem.Image;
        }

        /// <summary>
        /// The remaining panel handlers follow one pattern: hide the wrong-date balloons, hide the
        /// other four panels, show their own, move the single check mark to their menu item and
        /// copy its caption and image onto toolStripSplitButton1.
        /// </summary>
        private void trovaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pictureBoxFumettoDataSbagliata.Visible = false;
            labelFumettoDataSbagliata.Visible = false;
            pictureBoxFumettoDataSbagliata2.Visible = false;
            labelFumettoDataSbagliata2.Visible = false;

            panelNote.Visible = false;
            panelAttività.Visible = false;
            panelGuide.Visible = false;
            panelRicercheAvanzate.Visible = false;

            panelRicerche.Visible = true;
            noteeappuntiToolStripMenuItem.Checked = false;
            guidainlineaeinformazioniToolStripMenuItem.Checked = false;
            activityToolStripMenuItem.Checked = false;
            ricercheavanzateToolStripMenuItem.Checked = false;
            trovaToolStripMenuItem.Checked = true;

            toolStripSplitButton1.Text = LocRM.GetString("baseFiltersText");
            toolStripSplitButton1.Image = trovaToolStripMenuItem.Image;
        }

        private void ricercheavanzateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pictureBoxFumettoDataSbagliata.Visible = false;
            labelFumettoDataSbagliata.Visible = false;
            pictureBoxFumettoDataSbagliata2.Visible = false;
            labelFumettoDataSbagliata2.Visible = false;

            panelNote.Visible = false;
            panelAttività.Visible = false;
            panelGuide.Visible = false;
            panelRicerche.Visible = false;

            panelRicercheAvanzate.Visible = true;
            noteeappuntiToolStripMenuItem.Checked = false;
            guidainlineaeinformazioniToolStripMenuItem.Checked = false;
            activityToolStripMenuItem.Checked = false;
            trovaToolStripMenuItem.Checked = false;
            ricercheavanzateToolStripMenuItem.Checked = true;

            toolStripSplitButton1.Text = LocRM.GetString("advancedFiltersText");
            toolStripSplitButton1.Image = ricercheavanzateToolStripMenuItem.Image;
        }

        private void noteeappuntiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pictureBoxFumettoDataSbagliata.Visible = false;
            labelFumettoDataSbagliata.Visible = false;
            pictureBoxFumettoDataSbagliata2.Visible = false;
            labelFumettoDataSbagliata2.Visible = false;

            panelAttività.Visible = false;
            panelRicerche.Visible = false;
            panelGuide.Visible = false;
            panelRicercheAvanzate.Visible = false;

            panelNote.Visible = true;
            guidainlineaeinformazioniToolStripMenuItem.Checked = false;
            activityToolStripMenuItem.Checked = false;
            trovaToolStripMenuItem.Checked = false;
            ricercheavanzateToolStripMenuItem.Checked = false;
            noteeappuntiToolStripMenuItem.Checked = true;

            toolStripSplitButton1.Text = LocRM.GetString("notesLabelText");
            toolStripSplitButton1.Image = noteeappuntiToolStripMenuItem.Image;
        }

        private void guidainlineaeinformazioniToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pictureBoxFumettoDataSbagliata.Visible = false;
            labelFumettoDataSbagliata.Visible = false;
            pictureBoxFumettoDataSbagliata2.Visible = false;
            labelFumettoDataSbagliata2.Visible = false;

            panelAttività.Visible = false;
            panelRicerche.Visible = false;
            panelNote.Visible = false;
            panelRicercheAvanzate.Visible = false;

            panelGuide.Visible = true;
            noteeappuntiToolStripMenuItem.Checked = false;
            activityToolStripMenuItem.Checked = false;
            trovaToolStripMenuItem.Checked = false;
            ricercheavanzateToolStripMenuItem.Checked = false;
            guidainlineaeinformazioniToolStripMenuItem.Checked = true;

            toolStripSplitButton1.Text = LocRM.GetString("guideText");
            toolStripSplitButton1.Image = guidainlineaeinformazioniToolStripMenuItem.Image;
        }
        #endregion

        #region filtri
        /// <summary>
        /// Ticking the box enables the account list, its text box and the add button together, and
        /// the grid is rebuilt on every toggle, whether the filter turns on or off.
        /// </summary>
        private void checkBoxAccountFilter_CheckedChanged(object sender, EventArgs e)
        {
            bool state = checkBoxAccountFilter.Checked;

            checkedListBoxFilter.Enabled = state;
            textBoxAccount.Enabled = state;
            buttonAddFilter.Enabled = state;

            populateDataGrid();
        }

        private void checkBoxIPFilter_CheckedChanged(object sender, EventArgs e)
        {
            bool state = checkBoxIPFilter.Checked;

            checkedListBoxIPFilter.Enabled = state;
            textBoxIP.Enabled = state;
            buttonAddIPFilter.Enabled = state;

            populateDataGrid();
        }

        /// <summary>
        /// The picker can be edited only while its bound is active, and the grid is rebuilt so the
        /// lower bound is applied or dropped at once.
        /// </summary>
        private void checkBoxDate1Filter_CheckedChanged(object sender, EventArgs e)
        {
            dateTimePicker1.Enabled = checkBoxDate1Filter.Checked;

            populateDataGrid();
        }

        private void checkBoxDate2Filter_CheckedChanged(object sender, EventArgs e)
        {
            dateTimePicker2.Enabled = checkBoxDate2Filter.Checked;

            populateDataGrid();
        }

        private void checkBoxFilterStatus_CheckedChanged(object sender, EventArgs e)
        {
            checkedListBoxStatusFilter.Enabled = checkBoxFilterStatus.Checked;

            populateDataGrid();
        }

        private void buttonAddFilter_Click(object sender, EventArgs e)
        {
            string text;

            // Without a Tag, account filters are stored lower-cased, so "  Bob " becomes "bob". In
            // regular-expression mode the Tag is set by
            // usaespressioniregolariToolStripMenuItem_Click, and the trimmed text keeps its case.
            if (checkedListBoxFilter.Tag == null)
                text = textBoxAccount.Text.Trim().ToLower();
            else
                text = textBoxAccount.Text.Trim();

            // Empty input and entries already in the list are ignored. A new entry is added
            // checked, the box is cleared and the grid is rebuilt only in that case, so pressing
            // Enter on a duplicate leaves the text in place.
            if (text.Length > 0 && !checkedListBoxFilter.Items.Contains(text))
            {
                checkedListBoxFilter.Items.Add(text, CheckState.Checked);

                textBoxAccount.Text = string.Empty;

                populateDataGrid();
            }
        }

        private void buttonAddIPFilter_Click(object sender, EventArgs e)
        {
            // Input that does not parse as an address throws, the empty catch swallows the
            // exception, and the text stays in the box with nothing added.
            try
            {
                IPAddress ip = IPAddress.Parse(textBoxIP.Text);

                // The normalised form from ToString is what gets stored and compared, so two
                // spellings that parse to the same address are kept only once.
                if (!checkedListBoxIPFilter.Items.Contains(ip.ToString()))
                {
                    checkedListBoxIPFilter.Items.Add(ip.ToString(), CheckState.Checked);

                    textBoxIP.Text = string.Empty;

                    populateDataGrid();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter in the account box acts as the add button, which is called with null event args
        /// that it does not read. Setting Handled stops the text box from processing the key any
        /// further.
        /// </summary>
        private void textBoxAccount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                buttonAddFilter_Click(sender, null);

                e.Handled = true;
            }
        }

        private void textBoxIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                buttonAddIPFilter_Click(sender, null);

                e.Handled = true;
            }
        }

        /// <summary>
        /// ItemCheck is raised before the item's check state actually changes, so rebuilding here
        /// would still see the old CheckedItems. The handler only records that a change is pending,
        /// and the KeyUp and MouseUp handlers rebuild once the new state is in place.
        /// </summary>
        private void checkedListBoxStatusFilter_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.CurrentValue != e.NewValue)
                updatedFilter = true;
        }

        /// <summary>
        /// A keyboard toggle, such as the space bar, rebuilds the grid. The flag is left set here,
        /// so the next MouseUp on the list rebuilds again and clears it.
        /// </summary>
        private void checkedListBoxStatusFilter_KeyUp(object sender, KeyEventArgs e)
        {
            if (updatedFilter)
                populateDataGrid();
        }

        /// <summary>
        /// Clearing the flag after the rebuild means that a later click which changes no check
        /// state does not trigger another rebuild.
        /// </summary>
        private void checkedListBoxStatusFilter_MouseUp(object sender, MouseEventArgs e)
        {
            if (updatedFilter)
            {
                populateDataGrid();

                updatedFilter = false;
            }
        }

        /// <summary>
        /// A new upper-bound date matters only while its filter is on. RunWorkerCompleted sets this
        /// picker only while that filter is off, so its assignment causes no rebuild here.
        /// </summary>
        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            if (checkBoxDate2Filter.Checked)
                populateDataGrid();
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            if (checkBoxDate1Filter.Checked)
                populateDataGrid();
        }

        #region filters
        /// <summary>
        /// Returns true when the IP filter is off. When it is on, the address text must equal one
        /// checked entry exactly, using ordinal string equality on the normalised forms stored by
        /// buttonAddIPFilter_Click, so with the filter on and nothing checked every address is
        /// rejected.
        /// </summary>
        private bool checkIPFilter(string ip)
        {
            if (checkBoxIPFilter.Checked)
            {
                bool ok = false;

                int count = this.checkedListBoxIPFilter.CheckedItems.Count;

                for (int i = 0; i < count; i++)
                {
                    string item = this.checkedListBoxIPFilter.CheckedItems[i] as string;

                    if (ip == item)
                    {
                        ok = true;

                        break;
                    }
                }

                return ok;
            }

            return true;
        }

        /// <summary>
        /// Translates the filter controls into FilterValidate arguments. DateTime.MinValue and
        /// DateTime.MaxValue stand for an open lower or upper bound, and null is passed for each
        /// IP, account or status list whose filter is off; checked entries are read in display
        /// order.
        /// </summary>
        private bool checkFilter(ConnectionData data)
        {
            DateTime date1 = DateTime.MinValue;
            DateTime date2 = DateTime.MaxValue;

            IPAddress[] ips = null;
            string[] accounts = null;
            Status[] states = null;

            bool accRegex = false;

            if (checkBoxDate1Filter.Checked)
            {
                date1 = dateTimePicker1.Value;
            }

            if (checkBoxDate2Filter.Checked)
            {
                date2 = dateTimePicker2.Value;
            }

            if (checkBoxAccountFilter.Checked)
            {
                accounts = new string[this.checkedListBoxFilter.CheckedItems.Count];

                for (int i = 0; i < accounts.Length; i++)
                    accounts[i] = this.checkedListBoxFilter.CheckedItems[i] as string;

                // The Tag set by the regular-expression menu item is passed on as accRegex.
                if (this.checkedListBoxFilter.Tag != null)
                    accRegex = true;
            }

            if (checkBoxIPFilter.Checked)
            {
                ips = new IPAddress[this.checkedListBoxIPFilter.CheckedItems.Count];

                // The stored strings came from IPAddress.ToString in buttonAddIPFilter_Click, so
                // parsing them here gives back the same addresses.
                for (int i = 0; i < ips.Length; i++)
                    ips[i] = IPAddress.Parse(this.checkedListBoxIPFilter.CheckedItems[i] as string);
            }

            // The status array is built only when at least one status is unchecked, so an
            // all-checked list is treated like a disabled one and states stays null. With, say, 6
            // items and 2 checked it holds 2 values; with none checked it is empty. Enum.Parse
            // relies on each item's text being a Status member name.
            if (checkBoxFilterStatus.Checked && checkedListBoxStatusFilter.Items.Count > checkedListBoxStatusFilter.CheckedItems.Count)
            {
                states = new Status[this.checkedListBoxStatusFilter.CheckedItems.Count];

                for (int i = 0; i < states.Length; i++)
                    states[i] = (Status)Enum.Parse(typeof(Status), this.checkedListBoxStatusFilter.CheckedItems[i] as string);
            }

            return data.FilterValidate(date1, date2, ips, accounts, accRegex, states);
        }

        /// <summary>
        /// True as soon as any one of the five filter check boxes is ticked, even if its list has
        /// no checked entries.
        /// </summary>
        private bool filterActive()
        {
            if (checkBoxAccountFilter.Checked || checkBoxIPFilter.Checked)
                return true;

            if (checkBoxDate1Filter.Checked || checkBoxDate2Filter.Checked)
                return true;

            if (checkBoxFilterStatus.Checked)
                return true;

            return false;
        }
        #endregion

        /// <summary>
        /// The "disable filters" item is enabled only while a filter is active. The menu opens at
        /// the mouse position converted to status-strip client coordinates, because Show(control,
        /// point) expects a point relative to that control.
        /// </summary>
        private void toolStripStatusLabelFiltri_MouseDown(object sender, MouseEventArgs e)
        {
            disattivafiltriToolStripMenuItem.Enabled = filterActive();
            contextMenuStripFiltri.Show(this.statusStrip1, this.statusStrip1.PointToClient(Control.MousePosition));
        }

        /// <summary>
        /// Each box that is unchecked raises its CheckedChanged handler, which rebuilds the grid.
        /// loading stays true while the five boxes are cleared and is reset before the final
        /// rebuild, which then runs with every filter off.
        /// </summary>
        private void disattivafiltriToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            loading = true;

            checkBoxAccountFilter.Checked = false;
            checkBoxDate1Filter.Checked = false;
            checkBoxDate2Filter.Checked = false;
            checkBoxFilterStatus.Checked = false;
            checkBoxIPFilter.Checked = false;

            loading = false;

            populateDataGrid();
        }

        private void eliminaaccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int index = checkedListBoxFilter.SelectedIndex;
            if (index >= 0)
            {
                // Whether the selected entry was checked has to be read before RemoveAt, because
                // it can no longer be queried afterwards. Only checked entries feed checkFilter,
                // so removing an unchecked one needs no rebuild.
                bool update = checkedListBoxFilter.CheckedItems.Contains(checkedListBoxFilter.SelectedItem);
                checkedListBoxFilter.Items.RemoveAt(index);
                if (update)
                    populateDataGrid();
            }
        }

        private void eliminaindirizzoIPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int index = checkedListBoxIPFilter.SelectedIndex;
            if (index >= 0)
            {
                bool update = checkedListBoxIPFilter.CheckedItems.Contains(checkedListBoxIPFilter.SelectedItem);
                checkedListBoxIPFilter.Items.RemoveAt(index);
                if (update)
                    populateDataGrid();
            }
        }

        private void checkedListBoxFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The delete item is enabled only while an entry is selected.
            if (checkedListBoxFilter.SelectedIndex >= 0)
                this.eliminaaccountToolStripMenuItem.Enabled = true;
            else
                this.eliminaaccountToolStripMenuItem.Enabled = false;
        }

        private void checkedListBoxIPFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (checkedListBoxIPFilter.SelectedIndex >= 0)
                this.eliminaindirizzoIPToolStripMenuItem.Enabled = true;
            else
                this.eliminaindirizzoIPToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Toggles regular-expression mode, stored as checkedListBoxFilter.Tag (true or null).
        /// buttonAddFilter_Click reads the Tag to decide on lower-casing and checkFilter reads it
        /// to set accRegex; entries already in the list keep the form they were added in.
        /// </summary>
        private void usaespressioniregolariToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool check = !usaespressioniregolariToolStripMenuItem.Checked;

            usaespressioniregolariToolStripMenuItem.Checked = check;

            if (check)
                checkedListBoxFilter.Tag = true;
            else
                checkedListBoxFilter.Tag = null;

            populateDataGrid();
        }
        #endregion

        #region loading/appending log
        /// <summary>
        /// All four load and append controls open the same openFileDialog1, and nothing happens
        /// when the dialog is cancelled.
        /// </summary>
        private void linkLabelLoad_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult res = openFileDialog1.ShowDialog();
            if (res == DialogResult.OK)
                loadLog(openFileDialog1.FileName);
        }

        private void linkLabelAppend_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult res = openFileDialog1.ShowDialog();
            if (res == DialogResult.OK)
                appendLog(openFileDialog1.FileName);
        }

        private void pictureBoxLoad_Click(object sender, System.EventArgs e)
        {
            DialogResult res = openFileDialog1.ShowDialog();
            if (res == DialogResult.OK)
                loadLog(openFileDialog1.FileName);
        }

        private void pictureBoxAppend_Click(object sender, System.EventArgs e)
        {
            DialogResult res = openFileDialog1.ShowDialog();
            if (res == DialogResult.OK)
                appendLog(openFileDialog1.FileName);
        }

        /// <summary>
        /// Starts a fresh load. The table and the info cache are emptied, and inizio, fine,
        /// m_LogStart and m_LogEnd are set to inverted extremes (MaxValue and MinValue), so the
        /// first parsed date replaces both ends. The culture is read from the combo box here on the
        /// UI thread and passed to the worker with the path.
        /// </summary>
        private void loadLog(string path)
        {
            loading = true;
            m_Table.Clear();
            m_InfoCache.Clear();

            Cursor = Cursors.AppStarting;

            CultureInfo ci = comboBoxLanguages.SelectedItem as CultureInfo;

            pictureBoxFumettoDataSbagliata.Visible = false;
            labelFumettoDataSbagliata.Visible = false;
            pictureBoxFumettoDataSbagliata2.Visible = false;
            labelFumettoDataSbagliata2.Visible = false;

            // Controls that could start another load stay disabled until RunWorkerCompleted
            // re-enables them, since RunWorkerAsync throws InvalidOperationException while the
            // worker is still busy.
            pictureBoxAppend.Enabled = false;
            pictureBoxLoad.Enabled = false;
            linkLabelAppend.Enabled = false;
            linkLabelLoad.Enabled = false;
            panelRicerche.Enabled = false;
            panelRicercheAvanzate.Enabled = false;

            toolStripStatusLabelInformazioni.Text = LocRM.GetString("startLoading");
            toolStripStatusLabelInformazioni.BackColor = Color.Transparent;
            toolStripStatusLabelInformazioni.ForeColor = SystemColors.ControlText;
            inizio = m_LogStart = DateTime.MaxValue;
            fine = m_LogEnd = DateTime.MinValue;

            backgroundWorker1.RunWorkerAsync(new Object[] { path, ci });
        }

        /// <summary>
        /// Appends to the current data. m_Table is kept, so new entries join existing per-address
        /// lists, and inizio and fine are not reset, so the overall range can only widen.
        /// m_LogStart and m_LogEnd are reset, so afterwards they span just the appended file;
        /// unlike loadLog, this method does not raise loading.
        /// </summary>
        private void appendLog(string path)
        {
            Cursor = Cursors.AppStarting;

            CultureInfo ci = comboBoxLanguages.SelectedItem as CultureInfo;

            m_InfoCache.Clear();

            pictureBoxFumettoDataSbagliata.Visible = false;
            labelFumettoDataSbagliata.Visible = false;
            pictureBoxFumettoDataSbagliata2.Visible = false;
            labelFumettoDataSbagliata2.Visible = false;

            pictureBoxAppend.Enabled = false;
            pictureBoxLoad.Enabled = false;
            linkLabelAppend.Enabled = false;
            linkLabelLoad.Enabled = false;
            panelRicerche.Enabled = false;
            panelRicercheAvanzate.Enabled = false;

            toolStripStatusLabelInformazioni.Text = LocRM.GetString("startLoading");
            toolStripStatusLabelInformazioni.BackColor = Color.Transparent;
            toolStripStatusLabelInformazioni.ForeColor = SystemColors.ControlText;
            m_LogStart = DateTime.MaxValue;
            m_LogEnd = DateTime.MinValue;

            backgroundWorker1.RunWorkerAsync(new Object[] { path, ci });
        }

        #region date format control
        /// <summary>
        /// Inspects a custom date format and returns whether a year must be supplied separately.
        /// valid reports whether the format can format DateTime.Now without an exception. startChar
        /// and endChar are set to the format's first and last characters only when those characters
        /// are not in dateTimeChars; otherwise they stay null.
        /// </summary>
        private bool checkDateFormat(string dateFormat, out bool valid, out char? startChar, out char? endChar)
        {
            valid = false;
            startChar = endChar = null;

            // Null or blank formats return false with valid false, which makes DoWork fall back to
            // its built-in format.
            if (dateFormat == null || dateFormat.Trim().Length == 0)
                return false;

            #region isValid
            try
            {
                DateTime.Now.ToString(dateFormat);

                valid = true;
            }
            catch
            {
                return false;
            }
            #endregion

            #region isBase
            // A format equal to one of dateTimeBaseFormats returns false with valid true and both
            // delimiter characters null.
            foreach (string s in dateTimeBaseFormats)
                if (dateFormat == s)
                    return false;
            #endregion

            #region contentStartChar
            bool contentStartChar = false;

            foreach (char c in dateTimeChars)
                if (c == dateFormat[0])
                {
                    contentStartChar = true;

                    break;
                }

            if (!contentStartChar)
                startChar = dateFormat[0];
            #endregion

            #region contentEndChar
            bool contentEndChar = false;

            foreach (char c in dateTimeChars)
                if (c == dateFormat[dateFormat.Length - 1])
                {
                    contentEndChar = true;

                    break;
                }

            if (!contentEndChar)
                endChar = dateFormat[dateFormat.Length - 1];
            #endregion

            // A format containing "yy" already carries a year; any other format that gets this far
            // returns true, and DoWork prepends a four-digit year. For example, with "[MMMM dd
            // hh:mm:ss.f tt]", if it is not a base format and neither '[' nor ']' is in
            // dateTimeChars, startChar becomes '[', endChar becomes ']' and the result is true.
            if (dateFormat.Contains("yy"))
                return false;

            return true;
        }
        #endregion

        /// <summary>
        /// Runs on the worker thread. e.Result ends as 0 on success, 1 when the path is null or the
        /// file does not exist, 2 for any other exception while reading and 3 for a
        /// FormatException; RunWorkerCompleted maps these codes to status messages.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            int percentage = 0;

            object[] arg = e.Argument as object[];

            string path = arg[0] as string;
            CultureInfo ci = arg[1] as CultureInfo;

            if (path == null || !File.Exists(path))
            {
                e.Result = 1;

                return;
            }

            // update becomes true once the first entry is added, and RunWorkerCompleted uses it to
            // tell a file with no usable lines from a real update.
            update = false;

            StreamReader reader = null;

            try
            {
                reader = new StreamReader(path);

                long length = reader.BaseStream.Length;
                long pos = 0;

                string line;

                // Until a "Logging started on" header is found, the current year is used for
                // formats without a year.
                DateTime logstart = DateTime.Now;

                bool valid;
                char? startChar, endChar;
                string dateFormat = textBoxDateFormat.Text;

                // An invalid user format is replaced by the built-in one, which is checked the
                // same way to get its delimiters and year flag.
                bool addYear = checkDateFormat(dateFormat, out valid, out startChar, out endChar);

                if (!valid)
                {
                    dateFormat = "[MMMM dd hh:mm:ss.f tt]";

                    addYear = checkDateFormat(dateFormat, out valid, out startChar, out endChar);
                }

                // "yyyy" goes at the front of the format here, and logstart.Year goes at the front
                // of each date text further down, so both sides line up for ParseExact.
                if (addYear)
                    dateFormat = dateFormat.Insert(0, "yyyy");

                IPAddress address;
                Status status;

                string username;

                bool noLog = true;

                while ((line = reader.ReadLine()) != null)
                {
                    // The position comes from the underlying stream, which StreamReader reads in
                    // buffered blocks, so the percentage advances in jumps. For a 1,000-byte file
                    // with the position at 250 it is 25, and a report is sent only when the
                    // percentage rises. An empty file skips the loop, so a length of 0 is never
                    // divided by.
                    pos = reader.BaseStream.Position;

                    #region ProgressUpdate
                    int newPercentage = (int)(pos * 100 / length);

                    if (newPercentage > percentage)
                    {
                        percentage = newPercentage;

                        backgroundWorker1.ReportProgress(newPercentage);
                    }
                    #endregion

                    #region LogStarted
                    // Only the first header line is used. Its last character is dropped and the
                    // 22-character prefix is skipped before DateTime.Parse; a header that does not
                    // parse throws FormatException and ends the load with result 3.
                    if (noLog && line.StartsWith(">>>Logging started on "))
                    {
                        line = line.Remove(line.Length - 1);
                        logstart = DateTime.Parse(line.Substring(22));

                        noLog = false;
                    }
                    #endregion

                    username = string.Empty;
                    status = Status.Unknown;

                    // Empty lines are skipped. The header line goes on through the same checks
                    // below.
                    if (line.Length == 0)
                        continue;

                    #region Date start char filter
                    // When the format starts with a delimiter, a line that does not start with
                    // that delimiter cannot hold a date and is skipped.
                    if (startChar != null)
                        if (line[0] != startChar)
                            continue;
                    #endregion

                    int index;

                    #region Log line filters
                    // Without a trailing delimiter, the date ends two characters before "Client: "
                    // or, failing that, "Login: ", and lines with neither are skipped. With a
                    // delimiter, the date runs up to and including its first occurrence; if the
                    // delimiter is missing, index is 0 and the empty date text fails ParseExact
                    // with FormatException.
                    if (endChar == null)
                    {
                        int i = line.IndexOf("Client: ");

                        if (i < 0)
                            i = line.IndexOf("Login: ");

                        if (i < 0)
                            continue;

                        index = i - 2;
                    }
                    else
                    {
                        index = line.IndexOf((char)endChar) + 1;
                    }
                    #endregion

                    // More than two characters must follow the date. ParseExact sits outside the
                    // inner try, so one malformed date stops the whole file with result 3 instead
                    // of skipping the line.
                    if (index + 2 < line.Length)
                    {
                        DateTime date = DateTime.ParseExact((addYear ? logstart.Year.ToString() : "") + line.Substring(0, index), dateFormat, ci);

                        // inizio and fine track the range across every file read since the last
                        // loadLog, while m_LogStart and m_LogEnd are reset by both loadLog and
                        // appendLog.
                        if (date < inizio)
                            inizio = date;
                        if (date > fine)
                            fine = date;

                        #region Update log start/end dates
                        if (date < m_LogStart)
                            m_LogStart = date;
                        if (date > m_LogEnd)
                            m_LogEnd = date;
                        #endregion

                        // The two characters after the date are skipped, so log begins with
                        // "Client: " or "Login: ".
                        index += 2;

                        string log = line.Substring(index);
                        string info = string.Empty;

                        try
                        {
                            // The address lies between the fixed prefix and the next ':' after it,
                            // and info is the text after that colon and one more character. Any
                            // exception while cutting these pieces, such as an address that does
                            // not parse or a missing bracket or quote, skips just this line.
                            if (log.StartsWith("Client: "))
                            {
                                index = log.IndexOf(':', 8);
                                address = IPAddress.Parse(log.Substring(8, index - 8));

                                info = log.Substring(index + 2);

                                if (info.StartsWith("Connected"))
                                {
                                    status = Status.Connected;
                                }
                                else if (info.StartsWith("Disconnected"))
                                {
                                    // The account name is taken from between the last '[' and the
                                    // last ']'. A bracketed value ending in " Online" is not kept
                                    // as an account name.
                                    int start = info.LastIndexOf('[') + 1;

                                    username = info.Substring(start, info.LastIndexOf(']') - start);

                                    if (username.EndsWith(" Online"))
                                        username = string.Empty;

                                    status = Status.Disconnected;
                                }
                                else if (info.StartsWith("Deleting character"))
                                {
                                    status = Status.DeletingCharacter;
                                }
                                else if (info.StartsWith("Disconnecting due to inactivity..."))
                                {
                                    status = Status.InactivityDisconnect;
                                }
                                else if (info.StartsWith("Encrypted client detected"))
                                {
                                    status = Status.Encryption;
                                }
                                else if (info.StartsWith("Exceeded gump cap"))
                                {
                                    status = Status.GumpCap;
                                }
                                else if (info.StartsWith("Invalid gump response"))
                                {
                                    status = Status.InvalidGumpResponse;
                                }
                            }
                            else if (log.StartsWith("Login: "))
                            {
                                index = log.IndexOf(':', 7);
                                address = IPAddress.Parse(log.Substring(7, index - 7));

                                info = log.Substring(index + 2);

                                // Account names are cut out by quote positions: from the first
                                // quote for valid credentials, otherwise from a fixed offset up to
                                // the last quote, or to the last ')' for new characters. Messages
                                // that match no known prefix keep Status.Unknown and an empty name
                                // but are still recorded.
                                if (info.StartsWith("Valid credentials for "))
                                {
                                    int start = info.IndexOf('\'') + 1;

                                    username = info.Substring(start, info.LastIndexOf('\'') - start);

                                    status = Status.ValidCredentials;
                                }
                                else if (info.EndsWith("at character list"))
                                {
                                    username = info.Substring(9, info.LastIndexOf('\'') - 9);

                                    status = Status.CharacterList;
                                }
                                else if (info.StartsWith("Invalid password"))
                                {
                                    username = info.Substring(22, info.LastIndexOf('\'') - 22);

                                    status = Status.InvalidPassword;
                                }
                                else if (info.StartsWith("Invalid username"))
                                {
                                    username = info.Substring(18, info.LastIndexOf('\'') - 18);

                                    status = Status.InvalidUsername;
                                }
                                else if (info.StartsWith("New character being created"))
                                {
                                    username = info.Substring(37, info.LastIndexOf(')') - 37);

                                    status = Status.NewCharacter;
                                }
                                else if (info.StartsWith("Account in use"))
                                {
                                    status = Status.AccountInUse;
                                }
                                else if (info.StartsWith("Banned account"))
                                {
                                    username = info.Substring(16, info.LastIndexOf('\'') - 16);

                                    status = Status.Banned;
                                }
                                else if (info.StartsWith("Access denied for"))
                                {
                                    username = info.Substring(19, info.LastIndexOf('\'') - 19);

                                    status = Status.AccessDenied;
                                }
                                else if (info.StartsWith("Invalid client detected"))
                                {
                                    status = Status.InvalidClient;
                                }
                            }
                            else
                            {
                                // Lines that are neither client nor login messages are ignored.
                                continue;
                            }
                        }
                        catch
                        {
                            continue;
                        }

                        #region Add informations
                        // Entries are grouped by address. The first entry for an address creates
                        // its ConnectionDataList, and each ConnectionData keeps a reference to its
                        // list along with the raw line.
                        ConnectionDataList list = null;

                        m_Table.TryGetValue(address, out list);

                        if (list == null)
                        {
                            list = new ConnectionDataList();
                            m_Table[address] = list;
                        }

                        list.Add(new ConnectionData(list, line, info, date, address, username, status));
                        #endregion

                        if (!update)
                            update = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Even after a failure, the entries already added get their statistics computed,
                // so a partial load can still be shown.
                if (ex is FormatException)
                    e.Result = 3;
                else
                    e.Result = 2;

                if (update)
                    computeData();

                return;
            }
            finally
            {
                // The reader is closed on every path out of the try, including the early return
                // from the catch.
                if (reader != null)
                    reader.Close();
            }

            // computeData runs on success even when nothing was added; with an empty table its
            // loop does not run, so it never divides by zero.
            e.Result = 0;

            computeData();
        }

        /// <summary>
        /// Recomputes statistics for every address list in m_Table, not only those touched by an
        /// append, and reports progress as the share of addresses processed. For 4 addresses the
        /// values are 0, 25, 50 and 75, and 0 is not reported because it does not exceed the
        /// starting value. Text reports frame the pass: "computingStats" before it and
        /// "updatingTable" at 100 after it.
        /// </summary>
        private void computeData()
        {
            #region Summary of data

            int perc = 0;
            int n = m_Table.Count;

            int i = 0;
            int currentPercentage = 0;

            backgroundWorker1.ReportProgress(0, LocRM.GetString("computingStats"));

            foreach (KeyValuePair<IPAddress, ConnectionDataList> kvp in m_Table)
            {
                currentPercentage = i * 100 / n;

                if (currentPercentage > perc)
                {
                    perc = currentPercentage;

                    backgroundWorker1.ReportProgress(currentPercentage);
                }

                ConnectionDataList list = kvp.Value;

                // Cached properties are invalidated before the full statistics are recomputed.
                list.InvalidateProperties();
                list.ComputeFullStatistics();

                i++;
            }

            backgroundWorker1.ReportProgress(100, LocRM.GetString("updatingTable"));
            Thread.Sleep(10);
            #endregion
        }

        /// <summary>
        /// Runs on the UI thread after DoWork. When DoWork threw an exception it did not catch,
        /// e.Error is set and e.Result is not read, because reading Result then would rethrow; the
        /// controls are still re-enabled at the end.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            loading = false;

            Cursor = Cursors.Default;

            if (e.Error != null)
            {
                MessageBox.Show(this, e.Error.Message);
            }
            else if (!e.Cancelled)
            {
                if (update)
                {
                    #region Update summary statistics
                    int totalUsernames = 0;
                    foreach (KeyValuePair<IPAddress, ConnectionDataList> kvp in m_Table)
                    {
                        ConnectionDataList list = kvp.Value;
                        totalUsernames += list.AccountsCount;
                    }
                    #endregion

                    toolStripStatusLabel2.Text = string.Format(LocRM.GetString("statusLabelIPText"), m_Table.Count);
                    toolStripStatusLabel3.Text = string.Format(LocRM.GetString("statusLabelAccountsText"), totalUsernames);

                    #region Update filters
                    // A picker is moved to the loaded range only while its bound is off, so its
                    // ValueChanged handler does not rebuild the grid, and only when a date was
                    // actually found. The lower bound is also moved only when it is not below
                    // MinDate, because setting Value outside MinDate and MaxDate throws.
                    if (!checkBoxDate1Filter.Checked && inizio >= dateTimePicker1.MinDate && inizio != DateTime.MaxValue)
                        dateTimePicker1.Value = inizio;
                    if (!checkBoxDate2Filter.Checked && fine <= dateTimePicker2.MaxDate && fine != DateTime.MinValue)
                        dateTimePicker2.Value = fine;
                    #endregion

                    #region Gantt chart
                    // The Gantt window gets the new range only if it exists, is not being
                    // disposed, is still open and a date was found.
                    if (m_Gantt != null && !m_Gantt.Disposing && !m_Gantt.IsClosed && inizio != DateTime.MaxValue && fine != DateTime.MinValue)
                        m_Gantt.GanttDrawer.SetTimeConstraints(inizio, fine);
                    #endregion

                    // The grid is rebuilt under the current filters, and the current-cell handler
                    // is called directly to refresh whatever depends on the selected row.
                    populateDataGrid();
                    dataGrid_CurrentCellChanged(null, null);

                    setCaption(inizio, fine);
                }

                switch ((int)e.Result)
                {
                    // Result 0 with nothing added means the file was read but no line produced an
                    // entry, and the message is shown highlighted. A visible performance-limit
                    // label switches the ready message to the variant that includes percentage.
                    case 0:
                        {
                            if (update)
                            {
                                if (toolStripStatusLabelPerformanceLimit.DisplayStyle == ToolStripItemDisplayStyle.None)
                                    toolStripStatusLabelInformazioni.Text = LocRM.GetString("ready");
                                else
                                    toolStripStatusLabelInformazioni.Text = string.Format(LocRM.GetString("readyWithLimit"), percentage);

                                toolStripStatusLabelInformazioni.BackColor = Color.Transparent;
                                toolStripStatusLabelInformazioni.ForeColor = SystemColors.ControlText;
                            }
                            else
                            {
                                toolStripStatusLabelInformazioni.Text = LocRM.GetString("readyNoUpdate");

                                toolStripStatusLabelInformazioni.BackColor = SystemColors.Highlight;
                                toolStripStatusLabelInformazioni.ForeColor = SystemColors.HighlightText;
                            }

                            break;
                        }
                    // Result 1 comes from a null path or a file that does not exist.
                    case 1:
                        {
                            toolStripStatusLabelInformazioni.Text = LocRM.GetString("errorAccess");

                            toolStripStatusLabelInformazioni.BackColor = SystemColors.Highlight;
                            toolStripStatusLabelInformazioni.ForeColor = SystemColors.HighlightText;

                            break;
                        }
                    case 2:
                        {
                            toolStripStatusLabelInformazioni.Text = LocRM.GetString("errorRead");

                            toolStripStatusLabelInformazioni.BackColor = SystemColors.Highlight;
                            toolStripStatusLabelInformazioni.ForeColor = SystemColors.HighlightText;

                            break;
                        }
                    // Result 3 comes from a FormatException. The activity panel is brought up, the
                    // second balloon is always shown, and the first is shown only while the
                    // options panel is hidden.
                    case 3:
                        {
                            toolStripStatusLabelInformazioni.Text = LocRM.GetString("errorDate");

                            toolStripStatusLabelInformazioni.BackColor = SystemColors.Highlight;
                            toolStripStatusLabelInformazioni.ForeColor = SystemColors.HighlightText;

                            #region Wrong dateformat comics
                            activityToolStripMenuItem_Click(null, null);

                            if (!panelOpzioni.Visible)
                            {
                                pictureBoxFumettoDataSbagliata.Visible = true;
                                labelFumettoDataSbagliata.Visible = true;
                            }

                            pictureBoxFumettoDataSbagliata2.Visible = true;
                            labelFumettoDataSbagliata2.Visible = true;
                            #endregion

                            break;
                        }
                }
            }


            #region Reabilitazioni abilitate all'inizio della funzione
            // These controls are re-enabled on every path, including errors and cancellation,
            // matching the ones disabled by loadLog and appendLog.
            pictureBoxAppend.Enabled = true;
            pictureBoxLoad.Enabled = true;
            linkLabelAppend.Enabled = true;
            linkLabelLoad.Enabled = true;
            panelRicerche.Enabled = true;
            panelRicercheAvanzate.Enabled = true;
            #endregion

            toolStripProgressBar1.Value = 0;
        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call. A string state replaces the status
        /// text with normal colours; an object array is read as a DataTable and a DataRow, and the
        /// row is added to that table here.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            toolStripProgressBar1.Value = e.ProgressPercentage;

            if (e.UserState is string)
            {
                toolStripStatusLabelInformazioni.Text = e.UserState as string;

                toolStripStatusLabelInformazioni.BackColor = Color.Transparent;
                toolStripStatusLabelInformazioni.ForeColor = SystemColors.ControlText;
            }
            else if (e.UserState is Object[])
            {
                Object[] objs = e.UserState as Object[];

                DataTable table = objs[0] as DataTable;
                DataRow row = objs[1] as DataRow;

                table.Rows.Add(row);
            }
        }
        #endregion
    }
}
