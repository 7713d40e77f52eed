/*
 * Code-behind for two toolbar-style actions on the main form: copying a bundled script to a
 * user-chosen folder, and toggling a GanttForm window that draws the time intervals of the IP
 * address in the grid's selected row. The Gantt toggle reads shared form state (m_Gantt, inizio,
 * fine, m_Table and dataGrid) and changes the link text and tooltips, which NotifyStatsClosed
 * restores when that window closes. Each picture box forwards its click to the matching link
 * handler. A small read-only name/URL pair class is nested at the end.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Net;
using System.Resources;
using System.Text;
using System.Windows.Forms;
#endregion

namespace BrideNia
{
    /// <summary>
    /// Main form for SolroLin-Log-Analyzer.
    /// </summary>
    public partial class Form1 : BaseForm
    {
        #region Event handlers

        #region Script

        /// <summary>
        /// Copies the bundled OutputRedirector.cs from the "SolroLin Scripts" folder beside the
        /// application into a folder the user picks, overwriting any existing copy.
        /// </summary>
        private void linkLabelScript_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The source file is checked before any dialog opens, so a missing script gives only
            // the warning below.
            if (File.Exists(Path.Combine(AppPath, "SolroLin Scripts" + Path.DirectorySeparatorChar + "OutputRedirector.cs")))
            {
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                folderBrowserDialog.Description = LocRM.GetString("folderBrowserScriptDesc");
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Any exception from the copy, such as an access or IO error, is caught
                        // and shown as one generic error message. The status label changes only
                        // when the copy succeeds.
                        File.Copy(Path.Combine(AppPath, "SolroLin Scripts" + Path.DirectorySeparatorChar + "OutputRedirector.cs"), Path.Combine(folderBrowserDialog.SelectedPath, "OutputRedirector.cs"), true);
                        toolStripStatusLabelInformazioni.Text = LocRM.GetString("scriptCopied");
                    }
                    catch
                    {
                        MessageBox.Show(this, LocRM.GetString("errorCopyScript"), LocRM.GetString("error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                MessageBox.Show(this, LocRM.GetString("warningScriptNotFound"), LocRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void pictureBoxScript_Click(object sender, System.EventArgs e)
        {
            // Passing null is harmless because the link handler never reads its event arguments.
            linkLabelScript_LinkClicked(sender, null);
        }

        #endregion

        #region Stats

        /// <summary>
        /// Toggles the Gantt window. If no usable form exists, it creates, fills, positions and
        /// shows one. Otherwise it closes the open form.
        /// </summary>
        private void linkLabelStats_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (m_Gantt == null || m_Gantt.Disposing || m_Gantt.IsClosed)
            {
                m_Gantt = new GanttForm();
                // inizio and fine are applied only after both have moved off their
                // MinValue/MaxValue extremes, meaning a time range is known.
                if (inizio < DateTime.MaxValue && fine > DateTime.MinValue)
                {
                    m_Gantt.GanttDrawer.SetTimeConstraints(inizio, fine);
                }
                // The grid's CurrencyManager for the current source and member gives the selected
                // row, so the timeline follows the grid selection.
                CurrencyManager currentBindingManager = (CurrencyManager)dataGrid.BindingContext[dataGrid.DataSource, dataGrid.DataMember];
                if (currentBindingManager.Count > 0)
                {
                    DataRowView currentRowView = (DataRowView)currentBindingManager.Current;
                    if (currentRowView != null)
                    {
                        string ipStr;
                        // The IP address sits in a different column depending on which table the
                        // grid shows: dataColumn8 for the main table, dataColumn13 otherwise.
                        if (dataGrid.DataMember == LocRM.GetString("MainTableName"))
                        {
                            ipStr = currentRowView.Row[dataColumn8.ColumnName] as string;
                        }
                        else
                        {
                            ipStr = currentRowView.Row[dataColumn13.ColumnName] as string;
                        }
                        IPAddress ip = IPAddress.Parse(ipStr);
                        ConnectionDataList connectionDataList;
                        // TryGetValue leaves connectionDataList null for an IP that is not in
                        // m_Table. The form then opens with no intervals and no title.
                        m_Table.TryGetValue(ip, out connectionDataList);
                        if (connectionDataList != null && connectionDataList.TimeLineGenerated && m_Gantt != null && !m_Gantt.Disposing)
                        {
                            IPTimeLine timeline = connectionDataList.TimeLine;
                            foreach (IPTimeLine.TimeInterval interval in timeline.TimeIntervals)
                            {
                                m_Gantt.GanttDrawer.AddInterval(interval);
                            }
                            m_Gantt.SetTitle(String.Format(LocRM.GetString("ganttTitle"), ipStr));
                            // The view jumps to its default time only when the timeline recorded
                            // at least one event.
                            if (timeline.FirstEvent < DateTime.MaxValue && timeline.LastEvent > DateTime.MinValue)
                            {
                                m_Gantt.GanttDrawer.TimeLine.GoToDefaultTime();
                            }
                        }
                    }
                }
                // The Gantt window is placed below the main form unless the form's bottom is
                // within 100 px of the working area's bottom. For example, with a working area
                // ending at 1040 and a form bottom of 960, 960 >= 940, so the window is offset 5
                // px over the form instead.
                if (this.Bounds.Bottom >= Screen.FromControl(this).WorkingArea.Bottom - 100)
                {
                    m_Gantt.Location = new Point(Location.X + 5, Location.Y + 5);
                }
                else
                {
                    m_Gantt.Location = new Point(Location.X, Location.Y + this.Height);
                }
                m_Gantt.Show(this);
                // These texts stay switched while the window is open; NotifyStatsClosed puts the
                // first variants back.
                this.linkLabelStats.Text = LocRM.GetString("linkLabelStatsText2");
                this.toolTip1.SetToolTip(this.linkLabelStats, LocRM.GetString("pictureBoxStatsToolTip2"));
                this.toolTip1.SetToolTip(this.pictureBoxStats, LocRM.GetString("pictureBoxStatsToolTip2"));
            }
            else
            {
                m_Gantt.Close();
            }
        }

        private void pictureBoxStats_Click(object sender, System.EventArgs e)
        {
            linkLabelStats_LinkClicked(sender, null);
        }

        /// <summary>
        /// Callback against GanttForm closing (see GanttForm class).
        /// </summary>
        public void NotifyStatsClosed()
        {
            // Restores the link text and both tooltips that linkLabelStats_LinkClicked replaced
            // when it opened the window.
            this.linkLabelStats.Text = LocRM.GetString("linkLabelStatsText");
            this.toolTip1.SetToolTip(this.linkLabelStats, LocRM.GetString("pictureBoxStatsToolTip"));
            this.toolTip1.SetToolTip(this.pictureBoxStats, LocRM.GetString("pictureBoxStatsToolTip"));
        }

        #endregion

        #endregion

        #region Private classes
        /// <summary>
        /// An immutable name/URL pair, set only through the constructor and exposed through
        /// read-only properties.
        /// </summary>
        private class WhoisSites
        {
            private string m_Name;
            private string m_Url;

            public string Name
            {
                get
                {
                    return m_Name;
                }
            }

            public string Url
            {
                get
                {
                    return m_Url;
                }
            }

            public WhoisSites(string name, string url)
            {
                m_Name = name;
                m_Url = url;
            }
        }
        #endregion
    }
}
