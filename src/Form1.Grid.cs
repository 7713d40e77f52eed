/*
 * Drives the connection grid and the details box beside it. populateDataGrid fills a per-address
 * table and a per-connection table from m_Table, applying the IP and connection filters and an
 * optional time budget, and then refreshes the details. dataGrid_CurrentCellChanged rebuilds the
 * rich-text details for the current row. For an address it lists every filtered connection, cached
 * per ConnectionDataList; for a single connection it writes a full report. It also sets the
 * context menu tags and texts that the whois menu handler reads back. The populatingDataGrid flag
 * must be set while the tables are rebuilt, so the details handler stays idle until the fill ends.
 * The grid's Dock state works as a zoom switch: while the grid fills its container the address
 * details are not rebuilt, and leaving zoom refreshes them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

namespace BrideNia
{
	public partial class Form1 : BaseForm
	{
        /// <summary>
        /// Prepares the grid context menu on a right click. Only a hit on a cell or a row header
        /// gets the menu; anywhere else the menu is detached, so no menu opens over captions,
        /// column headers or empty space.
        /// </summary>
        private void dataGrid_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // HitTest takes client coordinates, so the cursor's screen position is converted
                // first; the event's own X and Y are not used.
                Point curPos = dataGrid.PointToClient(Cursor.Position);
                DataGrid.HitTestInfo hti = dataGrid.HitTest(curPos);
                if (hti.Type == DataGrid.HitTestType.Cell || hti.Type == DataGrid.HitTestType.RowHeader)
                {
                    dataGrid.ContextMenuStrip = this.contextMenuStripDataGridInformazioni;

                    // Moves the current cell to the clicked row, so the row that
                    // dataGrid_CurrentCellChanged reads from the currency manager is the one under
                    // the cursor rather than the previously current row.
                    dataGrid.CurrentCell = new DataGridCell(hti.Row, 1);

                    // Four items are hidden and the grid separator and the
                    // copialogoriginaledellevociselezionate item are shown, so the strip shows the
                    // grid's set of entries each time it is attached here.
                    this.aggiungitestocomenuovanotaToolStripMenuItem.Visible = false;
                    this.toolStripSeparatorRichTextContextMenu.Visible = false;
                    this.copiaToolStripMenuItem.Visible = false;
                    this.selezionatuttoToolStripMenuItem.Visible = false;
                    this.toolStripSeparatorDataGrid.Visible = true;
                    this.copialogoriginaledellevociselezionateToolStripMenuItem.Visible = true;
                }
                else
                {
                    // Without this, a strip attached by an earlier hit on a row would still pop up
                    // on a right click over a non-row area.
                    dataGrid.ContextMenuStrip = null;
                }
            }
        }
        /// <summary>
        /// Enables the copialogoriginaledellevociselezionate item after a left click that leaves at
        /// least one row selected. It never disables the item; dataGrid_CurrentCellChanged does
        /// that when no row is selected.
        /// </summary>
        private void dataGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The binding context returns the manager for whichever table the grid currently
                // shows, chosen by DataMember. Its list is the DataView whose row count bounds the
                // selection scan.
                CurrencyManager cm = (CurrencyManager)this.dataGrid.BindingContext[this.dataGrid.DataSource, this.dataGrid.DataMember];
                DataView dv = (DataView)cm.List;
                bool selezionato = false;
                // Linear scan over the view's row indexes that stops at the first selected row.
                // With an empty view the loop does nothing and the item keeps its previous state.
                for (int cnt = 0; cnt < dv.Count; ++cnt)
                {
                    if (dataGrid.IsSelected(cnt))
                    {
                        selezionato = true;
                        break;
                    }
                }
                if (selezionato)
                {
                    this.copialogoriginaledellevociselezionateToolStripMenuItem.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Rebuilds the details box and the context menu state for the grid's current row. On the
        /// main table it describes an address; on any other table it describes one connection.
        /// Every path past the first check restores the cursor, resumes the text box layout and
        /// resets the status label to ready or ready-with-limit.
        /// </summary>
        private void dataGrid_CurrentCellChanged(object sender, EventArgs e)
        {
            // populateDataGrid sets this flag while it clears and refills the tables; reacting to
            // those intermediate row changes would parse and render rows that are about to vanish.
            // populateDataGrid calls this handler itself once the fill ends.
            if (this.populatingDataGrid)
                return;

            // The wait cursor and the generating status are shown first, because the address
            // listing below can run for up to its ten-second budget.
            this.Cursor = Cursors.WaitCursor;
            this.toolStripStatusLabelInformazioni.Text = LocRM.GetString("generatingInfos");
            this.toolStripStatusLabelInformazioni.BackColor = Color.Transparent;
            this.toolStripStatusLabelInformazioni.ForeColor = SystemColors.ControlText;
            CurrencyManager cm = (CurrencyManager)this.dataGrid.BindingContext[this.dataGrid.DataSource, this.dataGrid.DataMember];
            DataView dv = (DataView)cm.List;
            // Same selection scan as in dataGrid_MouseUp, but here the result both enables and
            // disables the item, so the item follows the selection after every current-cell
            // change.
            bool selezionato = false;
            for (int cnt = 0; cnt < dv.Count; ++cnt)
            {
                if (dataGrid.IsSelected(cnt))
                {
                    selezionato = true;
                    break;
                }
            }
            if (!selezionato)
            {
                this.copialogoriginaledellevociselezionateToolStripMenuItem.Enabled = false;
            }
            else
            {
                this.copialogoriginaledellevociselezionateToolStripMenuItem.Enabled = true;
            }
            // Layout is suspended while the details box is rewritten and resumed at the end of the
            // method or before an early return.
            richTextBox1.SuspendLayout();
            // A DataMember equal to the main table name means the grid shows the per-address list.
            // Any other value is treated as the per-connection details table.
            if (dataGrid.DataMember == LocRM.GetString("MainTableName"))
            {
                // A negative position means no current row, for example after the table was
                // cleared; the grid's empty new row holds no address either. The context menu is
                // disabled and the address-specific menu texts are reset.
                if (cm.Position < 0 || ((DataRowView)cm.Current).IsNew)
                {
                    // Disabling the whole strip stops the address items from acting on an old Tag.
                    // The tags are also nulled, and the whois handler does nothing with a null
                    // tag.
                    this.contextMenuStripDataGridInformazioni.Enabled = false;
                    this.cercainformazionisullindirizzoIPToolStripMenuItem.Tag = null;
                    this.cercainformazionisullindirizzoIPToolStripMenuItem.Text = LocRM.GetString("IPInfoMenuItem");
                    this.aggiungiunanotasuquestoindirizzoIPToolStripMenuItem.Tag = null;
                    this.aggiungiunanotasuquestoindirizzoIPToolStripMenuItem.Text = LocRM.GetString("IPAddNoteMenuItem");
                    this.aggiungiunanotasuquestoaccountToolStripMenuItem.Visible = false;
                    this.richTextBox1.Clear();
                    this.richTextBox1.Text = LocRM.GetString("richBoxDefaultText");
                    // The performance-limit icon is visible only after a populate that ran out of
                    // its time budget. Its display style chooses between the plain ready text and
                    // the one showing percentage, the share of addresses loaded.
                    if (this.toolStripStatusLabelPerformanceLimit.DisplayStyle == ToolStripItemDisplayStyle.None)
                    {
                        this.toolStripStatusLabelInformazioni.Text = LocRM.GetString("ready");
                    }
                    else
                    {
                        this.toolStripStatusLabelInformazioni.Text = string.Format(LocRM.GetString("readyWithLimit"), percentage);
                    }
                    this.toolStripStatusLabelInformazioni.BackColor = Color.Transparent;
                    this.toolStripStatusLabelInformazioni.ForeColor = SystemColors.ControlText;
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    DataRowView drv = (DataRowView)cm.Current;
                    if (drv != null)
                    {
                        // The address column holds the text of an IPAddress (populateDataGrid
                        // writes Key.ToString()), so parsing it back yields a key that matches the
                        // entry in m_Table.
                        string address = drv.Row[this.dataColumn8.ColumnName] as string;
                        IPAddress ip = IPAddress.Parse(address);
                        ConnectionDataList list = null;
                        // TryGetValue leaves list null when the address is missing; the Gantt and
                        // text blocks below check for null before using it.
                        m_Table.TryGetValue(ip, out list);
                        this.contextMenuStripDataGridInformazioni.Enabled = true;
                        // The whois handler reads this Tag as the address to look up. The note
                        // item gets an object array holding the address and a prefilled
                        // description built from the account count and the peak concurrent
                        // connections.
                        this.cercainformazionisullindirizzoIPToolStripMenuItem.Tag = address;
                        this.cercainformazionisullindirizzoIPToolStripMenuItem.Text = string.Format(LocRM.GetString("IPInfoMenuItem2"), address);
                        this.aggiungiunanotasuquestoindirizzoIPToolStripMenuItem.Tag = new object[] { address, string.Format(LocRM.GetString("autoNoteIPDescription"), list.AccountsCount, list.ConcurrentConnectionsMax) };
                        this.aggiungiunanotasuquestoindirizzoIPToolStripMenuItem.Text = string.Format(LocRM.GetString("IPAddNoteMenuItem2"), address);
                        this.aggiungiunanotasuquestoaccountToolStripMenuItem.Visible = false;
                        if (list != null)
                        {
                            // The Gantt view is refreshed only when the list has a generated
                            // timeline and the Gantt form exists and is not being disposed. Its
                            // intervals are replaced all at once, then Invalidate forces a
                            // repaint.
                            if (list.TimeLineGenerated)
                            {
                                if (this.m_Gantt != null && !this.m_Gantt.Disposing)
                                {
                                    this.m_Gantt.GanttDrawer.DeleteAllIntervals();
                                    IPTimeLine timeLine = list.TimeLine;
                                    foreach (IPTimeLine.TimeInterval interval in timeLine.TimeIntervals)
                                    {
                                        this.m_Gantt.GanttDrawer.AddInterval(interval);
                                    }
                                    this.m_Gantt.Invalidate();
                                    this.m_Gantt.SetTitle(string.Format(LocRM.GetString("ganttTitle"), address));
                                }
                            }
                        }

                        // Fill dock is the zoomed state, so only the status is reset here and the
                        // text is left as it is; linkLabelZoom_LinkClicked calls this handler
                        // again when zoom ends.
                        if (this.dataGrid.Dock == DockStyle.Fill)
                        {
                            if (this.toolStripStatusLabelPerformanceLimit.DisplayStyle == ToolStripItemDisplayStyle.None)
                            {
                                this.toolStripStatusLabelInformazioni.Text = LocRM.GetString("ready");
                            }
                            else
                            {
                                this.toolStripStatusLabelInformazioni.Text = string.Format(LocRM.GetString("readyWithLimit"), percentage);
                            }
                            this.toolStripStatusLabelInformazioni.BackColor = Color.Transparent;
                            this.toolStripStatusLabelInformazioni.ForeColor = SystemColors.ControlText;
                            this.Cursor = Cursors.Default;
                        }
                        else
                        {
                            if (list != null)
                            {
                                // Tag records what the box currently shows: an address string in
                                // this branch, a ConnectionData in the other. When it already
                                // shows this address the rebuild is skipped.
                                if (this.richTextBox1.Tag == address)
                                {
                                    if (this.toolStripStatusLabelPerformanceLimit.DisplayStyle == ToolStripItemDisplayStyle.None)
                                    {
                                        this.toolStripStatusLabelInformazioni.Text = LocRM.GetString("ready");
                                    }
                                    else
                                    {
                                        this.toolStripStatusLabelInformazioni.Text = string.Format(LocRM.GetString("readyWithLimit"), percentage);
                                    }
                                    this.toolStripStatusLabelInformazioni.BackColor = Color.Transparent;
                                    this.toolStripStatusLabelInformazioni.ForeColor = SystemColors.ControlText;
                                    richTextBox1.ResumeLayout();
                                    this.Cursor = Cursors.Default;
                                    return;
                                }
                                // The box is cleared before the cache check, so if the cached text
                                // is rejected the box stays empty until the waiting text is
                                // written.
                                this.richTextBox1.Clear();
                                string cachedRtf = null;
                                // m_InfoCache maps each ConnectionDataList to the RTF last
                                // produced for it; a hit avoids walking the whole list again.
                                this.m_InfoCache.TryGetValue(list, out cachedRtf);
                                if (cachedRtf != null)
                                {
                                    // The cached RTF is used only when FilterUpdatedTestAndReset
                                    // reports false. When it reports true the text is rebuilt
                                    // under the current filters, and the cache entry is
                                    // overwritten at the end.
                                    if (!list.FilterUpdatedTestAndReset)
                                    {
                                        this.richTextBox1.Rtf = cachedRtf;
                                        this.richTextBox1.Tag = address;
                                        if (this.toolStripStatusLabelPerformanceLimit.DisplayStyle == ToolStripItemDisplayStyle.None)
                                        {
                                            this.toolStripStatusLabelInformazioni.Text = LocRM.GetString("ready");
                                        }
                                        else
                                        {
                                            this.toolStripStatusLabelInformazioni.Text = string.Format(LocRM.GetString("readyWithLimit"), percentage);
                                        }
                                        this.toolStripStatusLabelInformazioni.BackColor = Color.Transparent;
                                        this.toolStripStatusLabelInformazioni.ForeColor = SystemColors.ControlText;
                                        richTextBox1.ResumeLayout();
                                        this.Cursor = Cursors.Default;
                                        return;
                                    }
                                }
                                // The text is built in a separate RichTextBox that is never shown
                                // and then copied in one RTF assignment. During a long build the
                                // visible box shows only the waiting message and is not repainted
                                // for each entry.
                                RichTextBox rtb = new RichTextBox();
                                this.richTextBox1.Text = LocRM.GetString("richTextBoxWaiting");
                                // Refresh paints the waiting text at once, because the loop below
                                // runs on the UI thread without pumping messages.
                                this.richTextBox1.Refresh();
                                // Setting SelectionFont and SelectionColor at the caret and then
                                // assigning SelectedText inserts text in that style; every
                                // fragment below follows this pattern.
                                rtb.SelectionFont = new Font(richTextBox1.Font, FontStyle.Bold);
                                rtb.SelectionColor = Color.DodgerBlue;
                                rtb.SelectedText = string.Format(LocRM.GetString("ganttTitle"), address) + "\n";
                                rtb.SelectedText = "¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯\n";

                                // The ten-second budget for the listing is measured from this
                                // moment.
                                DateTime now = DateTime.Now;
                                TimeSpan limit = TimeSpan.FromSeconds(10);
                                foreach (ConnectionData connData in list)
                                {
                                    // Only connections that pass the current filters are listed,
                                    // the same test populateDataGrid uses to decide which details
                                    // rows to add.
                                    if (this.checkFilter(connData))
                                    {
                                        rtb.SelectionFont = new Font(this.richTextBox1.Font.FontFamily, 8.25f, FontStyle.Regular);
                                        rtb.SelectedText = connData.Time.ToLongDateString() + " " + connData.Time.ToString(LocRM.GetString("preciseTimeFormat")) + "\n";
                                        // The account line is written only for connections with a
                                        // non-empty account.
                                        if (connData.Account != string.Empty)
                                        {
                                            rtb.SelectionFont = new Font(this.richTextBox1.Font.FontFamily, 8.25f, FontStyle.Regular);
                                            rtb.SelectedText = LocRM.GetString("infoAccount");
                                            rtb.SelectionFont = new Font(this.richTextBox1.Font.FontFamily, 8.25f, FontStyle.Regular);
                                            rtb.SelectionColor = Color.DarkGreen;
                                            rtb.SelectedText = connData.Account + "\n";
                                        }
                                        rtb.SelectionFont = new Font(this.richTextBox1.Font.FontFamily, 8.25f, FontStyle.Regular);
                                        rtb.SelectedText = LocRM.GetString("infoAction");
                                        rtb.SelectionFont = new Font(this.richTextBox1.Font.FontFamily, 8.25f, FontStyle.Regular);
                                        rtb.SelectionColor = Color.DarkRed;
                                        rtb.SelectedText = ConnectionData.GetStatusString(connData.Status) + "\n";
                                        rtb.SelectionFont = new Font(this.richTextBox1.Font.FontFamily, 7.25f, FontStyle.Italic);
                                        rtb.SelectionColor = Color.DarkGray;
                                        rtb.SelectedText = connData.Line + "\n";
                                        rtb.SelectedText = "¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯¯\n";

                                        // Checked after each written entry. Once more than ten
                                        // seconds have passed, a red underlined notice is appended
                                        // and the listing stops, so a very long list yields a
                                        // partial text; at about 3 ms per entry, the budget is
                                        // reached after roughly 3,334 entries.
                                        if (now + limit < DateTime.Now)
                                        {
                                            rtb.SelectionFont = new Font(this.richTextBox1.Font, FontStyle.Underline);
                                            rtb.SelectionColor = Color.Red;
                                            rtb.SelectedText = LocRM.GetString("infoTooMany");
                                            break;
                                        }
                                    }
                                }
                                // Only the RTF is copied, which keeps the formatting, and the
                                // hidden box is disposed right after because nothing else from it
                                // is needed.
                                this.richTextBox1.Rtf = rtb.Rtf;
                                rtb.Dispose();
                                this.richTextBox1.Tag = address;
                                // A partial text left by an expired budget is cached too, and is
                                // reused until FilterUpdatedTestAndReset reports true.
                                this.m_InfoCache[list] = this.richTextBox1.Rtf;
                            }
                        }
                    }
                }
            }
            else
            {
                // Details-table branch. An empty table or the grid's new row shows the default
                // text; the context menu strip is not touched here.
                if (cm.Position < 0 || ((DataRowView)cm.Current).IsNew)
                {
                    this.richTextBox1.Clear();
                    this.richTextBox1.Text = LocRM.GetString("richBoxDefaultText");
                    if (this.toolStripStatusLabelPerformanceLimit.DisplayStyle == ToolStripItemDisplayStyle.None)
                    {
                        this.toolStripStatusLabelInformazioni.Text = LocRM.GetString("ready");
                    }
                    else
                    {
                        this.toolStripStatusLabelInformazioni.Text = string.Format(LocRM.GetString("readyWithLimit"), percentage);
                    }
                    this.toolStripStatusLabelInformazioni.BackColor = Color.Transparent;
                    this.toolStripStatusLabelInformazioni.ForeColor = SystemColors.ControlText;
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    DataRowView drv = (DataRowView)cm.Current;
                    if (drv != null)
                    {
                        string address = drv.Row[this.dataColumn8.ColumnName] as string;
                        // The detail row's address column is parsed the same way as in the main
                        // branch to find the list that owns the connection.
                        IPAddress ip = IPAddress.Parse(address);
                        ConnectionDataList list = null;
                        // When the address is not in m_Table nothing is written, and the box keeps
                        // its previous content.
                        if (m_Table.TryGetValue(ip, out list))
                        {
                            ConnectionData pickedData = null;
                            foreach (ConnectionData connData in list)
                            {
                                // The ID column links a grid row to its ConnectionData:
                                // populateDataGrid stores connData.ID there, and the value is
                                // unboxed as ulong. The list is scanned linearly until the first
                                // match.
                                if (connData.ID == (ulong)drv.Row["ID"])
                                {
                                    pickedData = connData;
                                    break;
                                }
                            }
                            // No connection in the list carries this ID, so the default text is
                            // shown.
                            if (pickedData == null)
                            {
                                this.richTextBox1.Clear();
                                this.richTextBox1.Text = LocRM.GetString("richBoxDefaultText");
                                if (this.toolStripStatusLabelPerformanceLimit.DisplayStyle == ToolStripItemDisplayStyle.None)
                                {
                                    this.toolStripStatusLabelInformazioni.Text = LocRM.GetString("ready");
                                }
                                else
                                {
                                    this.toolStripStatusLabelInformazioni.Text = string.Format(LocRM.GetString("readyWithLimit"), percentage);
                                }
                                this.toolStripStatusLabelInformazioni.BackColor = Color.Transparent;
                                this.toolStripStatusLabelInformazioni.ForeColor = SystemColors.ControlText;
                                richTextBox1.ResumeLayout();
                                this.Cursor = Cursors.Default;
                                return;
                            }
                            // A Tag holding this very ConnectionData means the box already shows
                            // it, so the rebuild is skipped.
                            if (this.richTextBox1.Tag == pickedData)
                            {
                                if (this.toolStripStatusLabelPerformanceLimit.DisplayStyle == ToolStripItemDisplayStyle.None)
                                {
                                    this.toolStripStatusLabelInformazioni.Text = LocRM.GetString("ready");
                                }
                                else
                                {
                                    this.toolStripStatusLabelInformazioni.Text = string.Format(LocRM.GetString("readyWithLimit"), percentage);
                                }
                                this.toolStripStatusLabelInformazioni.BackColor = Color.Transparent;
                                this.toolStripStatusLabelInformazioni.ForeColor = SystemColors.ControlText;
                                richTextBox1.ResumeLayout();
                                this.Cursor = Cursors.Default;
                                return;
                            }

                            // Unlike the address listing, this report covers a single connection
                            // and is written straight into the visible box, with no cache and no
                            // time budget.
                            this.richTextBox1.Clear();

                            this.richTextBox1.SelectionFont = new Font(this.richTextBox1.Font, FontStyle.Bold);
                            this.richTextBox1.SelectionColor = Color.DodgerBlue;
                            this.richTextBox1.SelectedText = string.Format(LocRM.GetString("ganttTitle"), pickedData.IP.ToString()) + "\n";

                            //imposto il font per le date

                            this.richTextBox1.SelectionFont = new Font(this.richTextBox1.Font.FontFamily, 8.25f, FontStyle.Regular);

                            // Date and time are joined by the localized separator resource, with
                            // any leading or trailing underscores trimmed off.
                            this.richTextBox1.SelectedText = pickedData.Time.ToLongDateString() +
                                LocRM.GetString("localizedSpaceBetweenWords").Trim('_') +
                                pickedData.Time.ToString(LocRM.GetString("preciseTimeFormat")) + "\n\n";

                            // Connections without an account get the no-account text instead of a
                            // green account name.
                            if (pickedData.Account != string.Empty)
                            {
                                this.richTextBox1.SelectionFont = new Font(this.richTextBox1.Font.FontFamily, 8.25f, FontStyle.Regular);

                                this.richTextBox1.SelectedText = LocRM.GetString("infoAccount");

                                this.richTextBox1.SelectionFont = new Font(this.richTextBox1.Font.FontFamily, 8.25f, FontStyle.Regular);
                                this.richTextBox1.SelectionColor = Color.DarkGreen;

                                this.richTextBox1.SelectedText = pickedData.Account + "\n\n";
                            }
                            else
                            {
                                this.richTextBox1.SelectionFont = new Font(this.richTextBox1.Font.FontFamily, 8.25f, FontStyle.Regular);
                                this.richTextBox1.SelectedText = LocRM.GetString("infoNoAccount") + "\n\n";
                            }

                            this.richTextBox1.SelectionFont = new Font(this.richTextBox1.Font.FontFamily, 8.25f, FontStyle.Regular);

                            this.richTextBox1.SelectedText = LocRM.GetString("infoActionDone");

                            this.richTextBox1.SelectionFont = new Font(this.richTextBox1.Font.FontFamily, 8.25f, FontStyle.Regular);
                            this.richTextBox1.SelectionColor = Color.DarkRed;

                            this.richTextBox1.SelectedText = ConnectionData.GetStatusString(pickedData.Status) + "\n\n";

                            // The value chooses the wording. Exactly 1 uses the singular text; any
                            // other value, including 0, goes through the plural format string, so
                            // 3 gives infoClientsCountPlural with {0} replaced by 3.
                            int concurrentConnections = pickedData.ConcurrentConnectionsTillNow;

                            this.richTextBox1.SelectionFont = new Font(this.richTextBox1.Font.FontFamily, 8.25f, FontStyle.Regular);

                            if (concurrentConnections == 1)
                            {
                                this.richTextBox1.SelectedText = LocRM.GetString("infoClientsCountSingular");
                            }
                            else
                            {
                                this.richTextBox1.SelectedText = string.Format(LocRM.GetString("infoClientsCountPlural"), concurrentConnections);
                            }

                            // Any exception while reading AccountsTillNow.Count, such as a
                            // NullReferenceException on a null list, is swallowed and leaves count
                            // at 0, so no account block is written.
                            int count = 0;
                            try { count = pickedData.AccountsTillNow.Count; }
                            catch { }
                            for (int accountIndex = 0; accountIndex < count; ++accountIndex)
                            {
                                // The list header is written once, before the first account; each
                                // account then starts on a new line in dark green.
                                if (accountIndex == 0)
                                {
                                    this.richTextBox1.SelectionFont = new Font(this.richTextBox1.Font.FontFamily, 8.25f, FontStyle.Regular);

                                    this.richTextBox1.SelectedText = LocRM.GetString("infoAccountsListStart");
                                }

                                this.richTextBox1.SelectionFont = new Font(this.richTextBox1.Font.FontFamily, 8.25f, FontStyle.Regular);

                                this.richTextBox1.SelectionColor = Color.DarkGreen;

                                this.richTextBox1.SelectedText = string.Format("\n{0}", pickedData.AccountsTillNow[accountIndex]);

                                // When GetIntervalFor returns an interval for the account, its
                                // length and its start and end times and dates are appended in
                                // small grey text; a null result leaves just the name.
                                IPTimeLine.TimeInterval interval = pickedData.GetIntervalFor(pickedData.AccountsTillNow[accountIndex]);
                                if (interval != null)
                                {
                                    this.richTextBox1.SelectionFont = new Font(this.richTextBox1.Font.FontFamily, 7.25f, FontStyle.Regular);
                                    this.richTextBox1.SelectionColor = Color.DimGray;

                                    this.richTextBox1.SelectedText = string.Format(LocRM.GetString("infoConnectionDetails"), interval.GetLengthString(false),
                                        interval.Start.ToString(LocRM.GetString("preciseTimeFormat")), interval.Start.ToLongDateString(),
                                        interval.End.ToString(LocRM.GetString("preciseTimeFormat")), interval.End.ToLongDateString());
                                }
                            }

                            this.richTextBox1.SelectionFont = new Font(this.richTextBox1.Font.FontFamily, 8.25f, FontStyle.Regular);

                            this.richTextBox1.SelectedText = "\n\n";

                            this.richTextBox1.SelectionFont = new Font(this.richTextBox1.Font.FontFamily, 8.25f, FontStyle.Italic);
                            this.richTextBox1.SelectionColor = Color.DarkGray;
                            // The raw log line closes the report in italic grey.
                            this.richTextBox1.SelectedText = pickedData.Line;

                            // The account note item is shown only for connections with an account.
                            // Its Tag carries the account and the box's plain text with every \n
                            // converted to \r\n.
                            if (pickedData.Account != string.Empty)
                            {
                                this.aggiungiunanotasuquestoaccountToolStripMenuItem.Tag = new object[] { pickedData.Account, this.richTextBox1.Text.Replace("\n", "\r\n") };
                                this.aggiungiunanotasuquestoaccountToolStripMenuItem.Text = string.Format(LocRM.GetString("accountAddNoteMenuItem2"), pickedData.Account);
                                this.aggiungiunanotasuquestoaccountToolStripMenuItem.Visible = true;
                            }
                            else
                            {
                                this.aggiungiunanotasuquestoaccountToolStripMenuItem.Tag = null;
                                this.aggiungiunanotasuquestoaccountToolStripMenuItem.Visible = false;
                            }
                            // Recorded so that a later change to the same row takes the early
                            // return above.
                            this.richTextBox1.Tag = pickedData;
                        }
                    }
                }
            }
            // Common exit for every path that did not return early.
            richTextBox1.ResumeLayout();
            this.Cursor = Cursors.Default;

            if (this.toolStripStatusLabelPerformanceLimit.DisplayStyle == ToolStripItemDisplayStyle.None)
            {
                this.toolStripStatusLabelInformazioni.Text = LocRM.GetString("ready");
            }
            else
            {
                this.toolStripStatusLabelInformazioni.Text = string.Format(LocRM.GetString("readyWithLimit"), percentage);
            }
            this.toolStripStatusLabelInformazioni.BackColor = Color.Transparent;
            this.toolStripStatusLabelInformazioni.ForeColor = SystemColors.ControlText;
        }

        /// <summary>
        /// After the grid moves between tables, refreshes the details for the new current row and
        /// rewrites the caption with the time span of what is shown.
        /// </summary>
        private void dataGrid_Navigate(object sender, NavigateEventArgs ne)
        {
            // The handler is called directly with null event args; it reads only the grid's state,
            // not its arguments.
            this.dataGrid_CurrentCellChanged(sender, null);
            CurrencyManager cm = (CurrencyManager)this.dataGrid.BindingContext[this.dataGrid.DataSource, this.dataGrid.DataMember];
            DataView dv = (DataView)cm.List;
            if (dataGrid.DataMember == LocRM.GetString("MainTableName"))
            {
                // On the main table the caption uses the form-level inizio and fine values.
                this.setCaption(inizio, fine);
            }
            else
            {
                // On the details table the first row's address stands for the whole view. The
                // caption changes only when that address has a generated timeline; an empty view,
                // an unknown address or a missing timeline leaves it as it was.
                if (dv != null && dv.Count > 0)
                {
                    IPAddress ip = IPAddress.Parse(dv[0].Row[this.dataColumn8.ColumnName] as string);
                    ConnectionDataList list = null;
                    m_Table.TryGetValue(ip, out list);
                    if (list != null)
                    {
                        if (list.TimeLineGenerated)
                        {
                            this.setCaption(list.TimeLine.FirstEvent, list.TimeLine.LastEvent);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds the grid caption from a time span in which a start of DateTime.MaxValue or an end
        /// of DateTime.MinValue means that bound is unknown. Both unknown gives the default
        /// caption, one known gives the start-only or end-only text, and both known gives the
        /// start-end text. Each bound is formatted as short date, separator, short time. For
        /// example, start MaxValue with a real end selects tableCaptionEndOnly with just the end
        /// filled in.
        /// </summary>
        private void setCaption(DateTime start, DateTime end)
        {
            if (start == DateTime.MaxValue)
            {
                if (end != DateTime.MinValue)
                {
                    this.dataGrid.CaptionText = string.Format(LocRM.GetString("tableCaptionEndOnly"), end.ToShortDateString() + LocRM.GetString("localizedSpaceBetweenWords").Trim('_') + end.ToShortTimeString());
                }
                else
                {
                    this.dataGrid.CaptionText = LocRM.GetString("dataGridDefaultCaption");
                }
            }
            else
            {
                if (end == DateTime.MinValue)
                {
                    this.dataGrid.CaptionText = string.Format(LocRM.GetString("tableCaptionStartOnly"), start.ToShortDateString() + LocRM.GetString("localizedSpaceBetweenWords").Trim('_') + start.ToShortTimeString());
                }
                else
                {
                    this.dataGrid.CaptionText = string.Format(LocRM.GetString("tableCaptionStartEnd"),
                        start.ToShortDateString() + LocRM.GetString("localizedSpaceBetweenWords").Trim('_') + start.ToShortTimeString(),
                        end.ToShortDateString() + LocRM.GetString("localizedSpaceBetweenWords").Trim('_') + end.ToShortTimeString());
                }
            }
        }

        /// <summary>
        /// Opens the whois page for the address that dataGrid_CurrentCellChanged stored in the menu
        /// item's Tag. A null or empty Tag, as left when no row is current, does nothing.
        /// </summary>
        private void cercainformazionisullindirizzoIPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string ip = this.cercainformazionisullindirizzoIPToolStripMenuItem.Tag as string;
            if (ip != null && ip.Length > 0)
            {
                // The combo box's selected value is used as a format string whose {0} is replaced
                // by the address; a value without {0} navigates to the same page for any address.
                string value = this.comboBoxWhois.SelectedValue as string;
                this.webBrowser1.Navigate(string.Format(value, ip));
                this.toolStripLabelWeb.Text = string.Format(LocRM.GetString("whoisWebTitle"), ip);
                // Only the web panel stays visible; the main, quick-guide and options panels are
                // hidden.
                this.panelMain.Visible = false;
                this.panelGuidaRapida.Visible = false;
                this.panelOpzioni.Visible = false;
                this.panelWeb.Visible = true;
            }
        }
        /// <summary>
        /// Rebuilds both grid tables from m_Table under the current filters and, when the limit
        /// checkbox is checked, within a budget of PerformanceLimitTime seconds. Addresses are read
        /// in m_Table's enumeration order. Each passing connection becomes a details row linked by
        /// address and ID.
        /// </summary>
        private void populateDataGrid()
        {
            // Nothing is rebuilt while loading is set.
            if (this.loading)
            {
                return;
            }
            // Clearing updatedFilter records that the table is being rebuilt under the current
            // filters.
            if (this.updatedFilter)
            {
                this.updatedFilter = false;
            }
            this.Cursor = Cursors.WaitCursor;
            this.toolStripStatusLabelInformazioni.Text = LocRM.GetString("updatingTable");
            this.toolStripStatusLabelInformazioni.BackColor = Color.Transparent;
            this.toolStripStatusLabelInformazioni.ForeColor = SystemColors.ControlText;
            // The filter icon in the status bar is shown only while filterActive reports true.
            if (this.filterActive())
            {
                this.toolStripStatusLabelFiltri.DisplayStyle = ToolStripItemDisplayStyle.Image;
                this.toolStripStatusLabelFiltri.ToolTipText = LocRM.GetString("filtersStatusToolTip");
            }
            else
            {
                this.toolStripStatusLabelFiltri.DisplayStyle = ToolStripItemDisplayStyle.None;
                this.toolStripStatusLabelFiltri.ToolTipText = string.Empty;
            }
            // Set before the tables are cleared, so dataGrid_CurrentCellChanged ignores the row
            // changes that the clear and refill cause.
            this.populatingDataGrid = true;
            // Switches the grid back to the main table, so a rebuild always starts from the
            // per-address view.
            this.dataGrid.DataMember = LocRM.GetString("MainTableName");
            this.dataGrid.SuspendLayout();
            DataTable tblIP = this.dataSet1.Tables[LocRM.GetString("MainTableName")];
            DataTable tblData = this.dataSet1.Tables[LocRM.GetString("DetailsTableName")];
            tblData.Clear();
            tblIP.Clear();
            // Sorting is turned off for the duration of the fill and turned back on after it.
            this.dataGrid.AllowSorting = false;
            DateTime now = DateTime.Now;
            bool limit = this.checkBoxPerformanceLimit.Checked;
            bool limited = false;
            IEnumerator<KeyValuePair<IPAddress, ConnectionDataList>> enumerator = this.m_Table.GetEnumerator();
            int count = 0;
            while (enumerator.MoveNext())
            {
                // Checked once per address, before its rows are built, so an address already
                // started is always finished. Once the budget runs out the remaining addresses are
                // skipped and limited is set.
                if (limit && now + TimeSpan.FromSeconds(PerformanceLimitTime) < DateTime.Now)
                {
                    limited = true;
                    break;
                }
                ConnectionDataList list = enumerator.Current.Value;
                string ip = enumerator.Current.Key.ToString();
                // count includes every address that passes the IP filter, even one whose
                // connections are all filtered out and that therefore gets no row.
                if (this.checkIPFilter(ip))
                {
                    ++count;

                    DataRow row = tblIP.NewRow();
                    row[this.dataColumn8.ColumnName] = ip;
                    row[this.dataColumn9.ColumnName] = list.AccountsCount;
                    row[this.dataColumn15.ColumnName] = list.ConcurrentConnectionsMax;
                    // first tracks whether the address row has been added; an address with no
                    // passing connection never appears in the main table.
                    bool first = false;
                    foreach (ConnectionData connData in list)
                    {
                        // The assignment stores the inverse of checkFilter in each connection's
                        // Filtered flag on every rebuild, and the if then tests that stored value;
                        // filtered connections add no row.
                        if (connData.Filtered = !this.checkFilter(connData))
                        {
                            //non visualizzato
                        }
                        else
                        {
                            if (!first)
                            {
                                tblIP.Rows.Add(row);
                                first = true;
                            }

                            // row now refers to the new details row; the address row was already
                            // added before this reassignment.
                            row = tblData.NewRow();

                            row[this.dataColumn13.ColumnName] = ip;
                            row[this.dataColumn10.ColumnName] = connData.Time.ToShortDateString() +
                                LocRM.GetString("localizedSpaceBetweenWords").Trim('_') +
                                connData.Time.ToString(LocRM.GetString("preciseTimeFormat"));
                            row[this.dataColumn11.ColumnName] = connData.Account;
                            row[this.dataColumn12.ColumnName] = connData.Status.ToString();
                            row[this.dataColumn16.ColumnName] = connData.ConcurrentConnectionsTillNow;
                            // The ID column lets dataGrid_CurrentCellChanged find this
                            // ConnectionData again.
                            row["ID"] = connData.ID;
                            tblData.Rows.Add(row);
                        }
                    }
                }
            }
            enumerator.Dispose();
            // AcceptChanges marks every newly added row as unchanged.
            tblIP.AcceptChanges();
            tblData.AcceptChanges();
            this.dataGrid.AllowSorting = true;
            dataGrid.ResumeLayout();
            // The flag is cleared before the direct call, so the handler runs and shows details
            // for whatever row is current after the fill.
            this.populatingDataGrid = false;
            this.dataGrid_CurrentCellChanged(null, null);
            this.toolStripStatusLabelInformazioni.BackColor = Color.Transparent;
            this.toolStripStatusLabelInformazioni.ForeColor = SystemColors.ControlText;
            this.Cursor = Cursors.Default;

            // percentage is the integer share of m_Table's addresses that passed the IP filter
            // before the loop ended; 250 of 1000 gives 25. With an empty m_Table the division by
            // zero throws, the exception is swallowed and percentage keeps its previous value.
            try { percentage = count * 100 / m_Table.Count; }
            catch { }

            // Every later status reset checks the limit icon set here to choose its text. The text
            // is also written here because the handler call above read the icon state and
            // percentage from before this fill.
            if(limited)
            {
                this.toolStripStatusLabelPerformanceLimit.DisplayStyle = ToolStripItemDisplayStyle.Image;
                this.toolStripStatusLabelPerformanceLimit.ToolTipText = LocRM.GetString("performanceStatusToolTip");
                this.toolStripStatusLabelInformazioni.Text = string.Format(LocRM.GetString("readyWithLimit"), percentage);
            }
            else
            {
                this.toolStripStatusLabelPerformanceLimit.DisplayStyle = ToolStripItemDisplayStyle.None;
                this.toolStripStatusLabelPerformanceLimit.ToolTipText = string.Empty;
                this.toolStripStatusLabelInformazioni.Text = LocRM.GetString("ready");
            }
        }

        /// <summary>
        /// Toggles the grid between filling its container and its normal layout, and swaps the link
        /// text and the tooltips on both the link and the picture box.
        /// </summary>
        private void linkLabelZoom_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.dataGrid.Dock == DockStyle.None)
            {
                this.dataGrid.Dock = DockStyle.Fill;
                this.linkLabelZoom.Text = LocRM.GetString("linkLabelZoomText2");
                this.toolTip1.SetToolTip(this.linkLabelZoom, LocRM.GetString("pictureBoxZoomToolTip2"));
                this.toolTip1.SetToolTip(this.pictureBoxZoom, LocRM.GetString("pictureBoxZoomToolTip2"));
            }
            else
            {
                this.dataGrid.Dock = DockStyle.None;
                this.dataGrid.Invalidate();
                this.linkLabelZoom.Text = LocRM.GetString("linkLabelZoomText");
                this.toolTip1.SetToolTip(this.linkLabelZoom, LocRM.GetString("pictureBoxZoomToolTip"));
                this.toolTip1.SetToolTip(this.pictureBoxZoom, LocRM.GetString("pictureBoxZoomToolTip"));
                // While zoomed the address details are not rebuilt, so on leaving zoom the handler
                // runs once to catch up with the current row.
                this.dataGrid_CurrentCellChanged(sender, null);
            }
        }

        /// <summary>
        /// Forwards to the link handler, which does not read its event args.
        /// </summary>
        private void pictureBoxZoom_Click(object sender, EventArgs e)
        {
            this.linkLabelZoom_LinkClicked(sender, null);
        }

        /// <summary>
        /// Runs one populate with the performance limit off, then restores the checkbox to its
        /// previous state so the user's setting is kept.
        /// </summary>
        private void ricaricalatabellaignorandoillimiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool wasChecked = this.checkBoxPerformanceLimit.Checked;
            this.checkBoxPerformanceLimit.Checked = false;
            this.populateDataGrid();
            this.checkBoxPerformanceLimit.Checked = wasChecked;
        }

        /// <summary>
        /// Forwards to the options link label's click handler with null event args.
        /// </summary>
        private void apriopzioniavanzateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.linkLabelOpzioni_LinkClicked(sender, null);
        }
	}
}
