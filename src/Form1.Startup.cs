/*
 * Prepares the main form at startup and handles a first-run prompt. The constructor fills the
 * status filter, language and whois lists. It records run bookkeeping in a per-user registry key,
 * gets saved settings from loadConfig and applies them to the controls, then sets every caption
 * and tooltip from LocRM. loadConfig starts from defaults passed in by the constructor and
 * overlays values from an optional config.ini and then from a registry config subkey. It moves the
 * ini values into the registry, deletes the file and writes the merged values back. Form1_Load and
 * timer_Tick show a delayed welcome question only when the constructor created the registry key
 * during this run.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Text;
using System.Data;
using System.Globalization;
using Microsoft.Win32;
using System.Reflection;

namespace BrideNia
{
	public partial class Form1 : BaseForm
	{
        /// <summary>
        /// Static, read-only view of inizio, so it can be read without a Form1 instance and cannot
        /// be changed through this property.
        /// </summary>
        public static DateTime Inizio
        {
            get
            {
                return inizio;
            }
        }

        /// <summary>
        /// Static, read-only view of fine; like Inizio, it has no setter.
        /// </summary>
        public static DateTime Fine
        {
            get
            {
                return fine;
            }
        }

        /// <summary>
        /// Static, read-only view of m_LogStart.
        /// </summary>
        public static DateTime LogStart
        {
            get
            {
                return m_LogStart;
            }
        }

        /// <summary>
        /// Static, read-only view of m_LogEnd.
        /// </summary>
        public static DateTime LogEnd
        {
            get
            {
                return m_LogEnd;
            }
        }

        /// <summary>
        /// InitializeComponent must run first because every control used below is created there.
        /// Settings are loaded before the localisation block so the performance tooltip near the
        /// end is formatted with the already clamped PerformanceLimitTime.
        /// </summary>
        public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Enum.GetNames returns the names ordered by underlying value, so the filter list
            // follows that order, with EndLog left out.
            string[] statusNames = Enum.GetNames(typeof(Status));
            foreach (string statusName in statusNames )
            {
                if(statusName != "EndLog")
                    checkedListBoxStatusFilter.Items.Add(statusName);
            }
            // Only specific cultures are listed, so neutral names cannot be picked here. A saved
            // culture must also pass loadConfig's check that its name has a hyphen after the first
            // character.
            CultureInfo[] cultures = CultureInfo.GetCultures(CultureTypes.SpecificCultures);
            comboBoxLanguages.DataSource = cultures;
            comboBoxLanguages.DisplayMember = "DisplayName";
            // The position of each entry matters: the saved WhoisSite setting is an index into
            // this array, and every Url carries a {0} placeholder for the queried value.
            WhoisSites[] sites = new WhoisSites[]
            {
                new WhoisSites(  "ZoneEdit", "http://www.zoneedit.com/whois.html?zone={0}" ),
                new WhoisSites(  "Whoise Source", "http://www.whois.sc/{0}" ),
                new WhoisSites(  "RIPE Network Coordination Centre (Europe)", "http://www.ripe.net/fcgi-bin/whois?form_type=simple&full_query_string=&searchtext={0}" ),
                new WhoisSites( "ARIN - American Registry for Internet Numbers", "http://ws.arin.net/cgi-bin/whois.pl?queryinput={0}"),
                new WhoisSites( "APNIC - Asia Pacific Network Information Centre", "http://www.apnic.net/apnic-bin/whois.pl?searchtext={0}" ),
                new WhoisSites( "AfriNIC - Africans Internet Numbers Registry IP Addresses",  "http://www.afrinic.net/cgi-bin/whois?searchtext={0}" ),
                new WhoisSites(  "LACNIC - Latin American and Caribbean Internet Addresses Registry", "http://lacnic.net/cgi-bin/lacnic/whois?lg=EN&query={0}")
            };
            comboBoxWhois.DataSource = sites;
            comboBoxWhois.DisplayMember = "Name";
            // With Name shown and Url as the value member, the combo's SelectedValue yields the
            // URL template rather than the WhoisSites object.
            comboBoxWhois.ValueMember = "Url";
            // Run bookkeeping: the key is opened for writing. If it is absent it is created with
            // version, first and last run times and a count of 1. Otherwise only the last run time
            // and count change. Every failure is swallowed, so registry problems never stop the
            // form from opening.
            RegistryKey key = null;
            try
            {
                key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\zenrodor\SolroLin Log Analyzer", true);
                if (key == null)
                {
                    try
                    {
                        key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\zenrodor\SolroLin Log Analyzer");
                        key.SetValue("version", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                        // The UTC time is stored as text in the current culture's format, not in a
                        // culture-neutral form.
                        key.SetValue("firstrun", DateTime.Now.ToUniversalTime().ToString());
                        key.SetValue("lastrun", DateTime.Now.ToUniversalTime().ToString());
                        key.SetValue("execcount", 1, Microsoft.Win32.RegistryValueKind.DWord);
                        // Reached only if creating the key and all four writes succeeded; an
                        // exception earlier leaves firstLaunch false, so no first-run prompt
                        // appears.
                        firstLaunch = true;
                    }
                    catch { }
                }
                else
                {
                    key.SetValue("lastrun", DateTime.Now.ToUniversalTime().ToString());
                    // A missing value gives the default 0 and so a stored count of 1. A value that
                    // is not an int makes the cast throw into the outer catch, leaving lastrun
                    // updated but execcount unchanged.
                    int execCount = (int)key.GetValue("execcount", 0);
                    key.SetValue("execcount", execCount + 1, Microsoft.Win32.RegistryValueKind.DWord);
                } 
            }
            catch { }
            finally
            {
                // The key is closed on every path, including after a swallowed exception.
                if (key != null)
                    key.Close();
            }
            // These defaults are what the form uses if loadConfig fails or finds nothing: the
            // designer's date format, the current effects flag, the current culture, the first
            // whois site, a fixed-size window and the performance limit switched on.
            string culture = CultureInfo.CurrentCulture.Name;
            int site = 0;
            bool enableResize = false;
            bool enablePerfLimit = true;
            // Slots 0 to 6 are a positional contract with loadConfig, which unboxes them with
            // exactly these types (string, bool, string, int, bool, bool, int) and writes them
            // back in the same order.
            object[] settings = new object[] { textBoxDateFormat.Text, BaseForm.GlobalEffectsEnabled, culture, site, enableResize, enablePerfLimit, PerformanceLimitTime };
            // On false nothing in settings is applied, so the controls keep their designer values
            // and culture and site stay at the defaults set above.
            if (loadConfig(ref settings))
            {
                textBoxDateFormat.Text = settings[0] as string;
                BaseForm.GlobalEffectsEnabled = (bool)settings[1];
                culture = settings[2] as string;
                site = (int)settings[3];
                // The saved index is clamped to the seven sites; for example a stored 9 or -1 both
                // become 0.
                if (site < 0 || site >= sites.Length)
                    site = 0;
                enableResize = (bool)settings[4];
                // Resizing turns the form into a sizable, maximizable window with a sizing grip
                // and hides the zoom link and picture.
                if (enableResize)
                {
                    MaximizeBox = true;
                    FormBorderStyle = FormBorderStyle.Sizable;
                    linkLabelZoom.Visible = linkLabelZoom.Enabled = false;
                    pictureBoxZoom.Visible = pictureBoxZoom.Enabled = false;
                    statusStrip1.SizingGrip = true;
                }
                enablePerfLimit = (bool)settings[5];
                PerformanceLimitTime = (int)settings[6];
                // The limit is kept within 1 to 120; a stored 0 becomes 1 and a stored 500 becomes
                // 120.
                if (PerformanceLimitTime < 1)
                    PerformanceLimitTime = 1;
                if (PerformanceLimitTime > 120)
                    PerformanceLimitTime = 120;
            }
            try
            {
                // GetCultureInfo throws for an unknown name, which the catch handles by falling
                // back to the current culture. A valid name not in the list leaves SelectedIndex
                // at -1, which triggers the same fallback. Matching works because CultureInfo
                // compares by value, not by reference.
                comboBoxLanguages.SelectedItem = CultureInfo.GetCultureInfo(culture);
                if (comboBoxLanguages.SelectedIndex < 0)
                    comboBoxLanguages.SelectedItem = CultureInfo.CurrentCulture;
            }
            catch
            {
                comboBoxLanguages.SelectedItem = CultureInfo.CurrentCulture;
            }
            // site is either the default 0 or was clamped above, so this index is always within
            // the seven entries.
            comboBoxWhois.SelectedIndex = site;
            checkBoxPerformanceLimit.Checked = enablePerfLimit;

            // The data set's relation, table and column names are replaced with localized strings,
            // so these names depend on the UI language. Anything that looks them up by name must
            // use the same resource keys.
            dataSet1.Relations[0].RelationName = LocRM.GetString("DataRelationName");
            dataTable1.TableName = LocRM.GetString("MainTableName");
            dataTable2.TableName = LocRM.GetString("DetailsTableName");
            dataColumn8.ColumnName = LocRM.GetString("MainTableColumn1");
            dataColumn9.ColumnName = LocRM.GetString("MainTableColumn2");
            dataColumn15.ColumnName = LocRM.GetString("MainTableColumn3");
            dataColumn10.ColumnName = LocRM.GetString("DetailsTableColumn1");
            dataColumn11.ColumnName = LocRM.GetString("DetailsTableColumn2");
            dataColumn12.ColumnName = LocRM.GetString("DetailsTableColumn3");
            dataColumn13.ColumnName = LocRM.GetString("MainTableColumn1");
            dataColumn16.ColumnName = LocRM.GetString("DetailsTableColumn4");
            nuovanotaToolStripMenuItem.Text = LocRM.GetString("NewNoteMenuItem");
            modificanotaToolStripMenuItem.Text = LocRM.GetString("EditNoteMenuItem");
            cancellanotaToolStripMenuItem.Text = LocRM.GetString("DeleteNoteMenuItem");
            openFileDialog1.Filter = LocRM.GetString("openFileDialog1Filter");
            saveFileDialog1.Filter = LocRM.GetString("saveFileDialog1Filter");
            openFileDialog2.Filter = LocRM.GetString("saveFileDialog1Filter");
            toolTip1.SetToolTip(pictureBox2, LocRM.GetString("pictureBox2ToolTip"));
            toolTip1.SetToolTip(pictureBox1, LocRM.GetString("pictureBox1ToolTip"));
            toolTip1.SetToolTip(pictureBoxSite, LocRM.GetString("pictureBoxSiteToolTip"));
            toolTip1.SetToolTip(pictureBoxGuidaRapida, LocRM.GetString("pictureBoxQuickGuideToolTip"));
            linkLabelAbout.Text = LocRM.GetString("linkLabelAboutText");
            toolTip1.SetToolTip(linkLabelAbout, LocRM.GetString("linkLabelAboutToolTip"));
            toolTip1.SetToolTip(pictureBoxGuide, LocRM.GetString("pictureBoxGuideToolTip"));
            linkLabelSite.Text = LocRM.GetString("linkLabelSiteText");
            toolTip1.SetToolTip(linkLabelSite, LocRM.GetString("pictureBoxSiteToolTip"));
            linkLabelGuide.Text = LocRM.GetString("linkLabelGuideText");
            toolTip1.SetToolTip(linkLabelGuide, LocRM.GetString("pictureBoxGuideToolTip"));
            linkLabelGuidaRapida.Text = LocRM.GetString("linkLabelQuickGuideText");
            toolTip1.SetToolTip(linkLabelGuidaRapida, LocRM.GetString("pictureBoxQuickGuideToolTip"));
            toolTip1.SetToolTip(listViewNote, LocRM.GetString("listViewNotesToolTip"));
            linkLabelNoteSave.Text = LocRM.GetString("linkLabelNotesSaveText");
            toolTip1.SetToolTip(linkLabelNoteSave, LocRM.GetString("linkLabelNotesSaveToolTip"));
            toolTip1.SetToolTip(pictureBoxNoteSave, LocRM.GetString("linkLabelNotesSaveToolTip"));
            linkLabelNoteLoad.Text = LocRM.GetString("linkLabelNotesLoadText");
            toolTip1.SetToolTip(linkLabelNoteLoad, LocRM.GetString("linkLabelNotesLoadToolTip"));
            toolTip1.SetToolTip(pictureBoxNoteLoad, LocRM.GetString("linkLabelNotesLoadToolTip"));
            toolTip1.SetToolTip(checkedListBoxStatusFilter, LocRM.GetString("checkedListBoxStatusFilterToolTip"));
            checkBoxFilterStatus.Text = LocRM.GetString("checkBoxFilterStatusText");
            toolTip1.SetToolTip(checkBoxFilterStatus, LocRM.GetString("checkBoxFilterStatusToolTip"));
            dateTimePicker1.CustomFormat = LocRM.GetString("DateTimePickerFormat");
            dateTimePicker2.CustomFormat = LocRM.GetString("DateTimePickerFormat");
            toolTip1.SetToolTip(dateTimePicker1, LocRM.GetString("dateTimePicker1ToolTip"));
            toolTip1.SetToolTip(dateTimePicker2, LocRM.GetString("dateTimePicker2ToolTip"));
            checkBoxDate1Filter.Text = LocRM.GetString("checkBoxDate1FilterText");
            checkBoxDate2Filter.Text = LocRM.GetString("checkBoxDate2FilterText");
            toolTip1.SetToolTip(checkBoxDate1Filter, LocRM.GetString("checkBoxDate1FilterToolTip"));
            toolTip1.SetToolTip(checkBoxDate2Filter, LocRM.GetString("checkBoxDate2FilterToolTip"));
            toolTip1.SetToolTip(textBoxIP, LocRM.GetString("textBoxIPToolTip"));
            toolTip1.SetToolTip(buttonAddIPFilter, LocRM.GetString("buttonAddIPFilterToolTip"));
            toolTip1.SetToolTip(checkedListBoxIPFilter, LocRM.GetString("checkedListBoxIPFilterToolTip"));
            eliminaindirizzoIPToolStripMenuItem.Text = LocRM.GetString("removeIPMenuItem");
            checkBoxIPFilter.Text = LocRM.GetString("checkBoxIPFilterText");
            toolTip1.SetToolTip(checkBoxIPFilter, LocRM.GetString("checkBoxIPFilterToolTip"));
            checkBoxAccountFilter.Text = LocRM.GetString("checkBoxAccountFilterText");
            toolTip1.SetToolTip(checkBoxAccountFilter, LocRM.GetString("checkBoxAccountFilterToolTip"));
            toolTip1.SetToolTip(checkedListBoxFilter, LocRM.GetString("checkedListBoxAccountFilterToolTip"));
            eliminaaccountToolStripMenuItem.Text = LocRM.GetString("removeAccountMenuItem");
            usaespressioniregolariToolStripMenuItem.Text = LocRM.GetString("regularExpressionsMenuItem");
            toolTip1.SetToolTip(buttonAddFilter, LocRM.GetString("buttonAddAccountFilterToolTip"));
            toolTip1.SetToolTip(textBoxAccount, LocRM.GetString("textBoxAccountToolTip"));
            toolTip1.SetToolTip(pictureBoxZoom, LocRM.GetString("pictureBoxZoomToolTip"));
            toolTip1.SetToolTip(linkLabelZoom, LocRM.GetString("pictureBoxZoomToolTip"));
            linkLabelZoom.Text = LocRM.GetString("linkLabelZoomText");
            linkLabelOpzioni.Text = LocRM.GetString("linkLabelOptionsText");
            toolTip1.SetToolTip(linkLabelOpzioni, LocRM.GetString("linkLabelOptionsToolTip"));
            toolTip1.SetToolTip(pictureBoxOpzioni, LocRM.GetString("linkLabelOptionsToolTip"));
            toolTip1.SetToolTip(pictureBoxStats, LocRM.GetString("pictureBoxStatsToolTip"));
            toolTip1.SetToolTip(pictureBoxAppend, LocRM.GetString("pictureBoxAppendToolTip"));
            toolTip1.SetToolTip(pictureBoxLoad, LocRM.GetString("pictureBoxLoadToolTip"));
            linkLabelSuggerimenti.Text = LocRM.GetString("hintsLabelText");
            toolTip1.SetToolTip(linkLabelSuggerimenti, LocRM.GetString("hintsLabelToolTip"));
            toolTip1.SetToolTip(pictureBoxSuggerimenti, LocRM.GetString("hintsLabelToolTip"));
            linkLabelStats.Text = LocRM.GetString("linkLabelStatsText");
            toolTip1.SetToolTip(linkLabelStats, LocRM.GetString("pictureBoxStatsToolTip"));
            toolTip1.SetToolTip(linkLabelLoad, LocRM.GetString("pictureBoxLoadToolTip"));
            toolTip1.SetToolTip(linkLabelAppend, LocRM.GetString("pictureBoxAppendToolTip"));
            linkLabelLoad.Text = LocRM.GetString("linkLabelLoadText");
            linkLabelAppend.Text = LocRM.GetString("linkLabelAppendText");
            toolTip1.SetToolTip(comboBoxWhois, LocRM.GetString("comboBoxWhoisToolTip"));
            toolTip1.SetToolTip(textBoxDateFormat, LocRM.GetString("textBoxDateFormatToolTip"));
            toolTip1.SetToolTip(comboBoxLanguages, LocRM.GetString("comboBoxLanguagesToolTip"));
            cercainformazionisullindirizzoIPToolStripMenuItem.Text = LocRM.GetString("IPInfoMenuItem");
            aggiungiunanotasuquestoindirizzoIPToolStripMenuItem.Text = LocRM.GetString("IPAddNoteMenuItem");
            aggiungiunanotasuquestoaccountToolStripMenuItem.Text = LocRM.GetString("accountAddNoteMenuItem");
            aggiungitestocomenuovanotaToolStripMenuItem.Text = LocRM.GetString("addTextAsNoteMenuItem");
            copiaToolStripMenuItem.Text = LocRM.GetString("copyMenuItem");
            selezionatuttoToolStripMenuItem.Text = LocRM.GetString("selectAllMenuItem");
            copialogoriginaledellevociselezionateToolStripMenuItem.Text = LocRM.GetString("copyLogMenuItem");
            formatooriginaleToolStripMenuItem.Text = LocRM.GetString("originalCopyMenuItem");
            formatoridottoToolStripMenuItem.Text = LocRM.GetString("reducedCopyMenuItem");
            formatodescrittivoToolStripMenuItem.Text = LocRM.GetString("verboseCopyMenuItem");
            testoseparatodatabulazioniperExcelToolStripMenuItem.Text = LocRM.GetString("excelCopyMenuItem");
            label21.Text = LocRM.GetString("label21Text");
            label19.Text = LocRM.GetString("label19Text");
            label20.Text = LocRM.GetString("notesLabelText");
            label17.Text = LocRM.GetString("label17Text");
            label18.Text = LocRM.GetString("label18Text");
            label16.Text = LocRM.GetString("label16Text");
            label14.Text = LocRM.GetString("label14Text");
            label15.Text = LocRM.GetString("label15Text");
            toolStripButton1.Text = LocRM.GetString("backButtonText");
            toolStripButton2.Text = LocRM.GetString("linkLabelAboutText");
            toolStripLabel1.Text = LocRM.GetString("quickGuideLabelText");
            dataGrid.CaptionText = LocRM.GetString("dataGridDefaultCaption");
            // The IP and account counters start at 0 until data is loaded; the resource strings
            // are format patterns with one placeholder.
            toolStripStatusLabel2.Text = string.Format(LocRM.GetString("statusLabelIPText"), 0);
            toolStripStatusLabel3.Text = string.Format(LocRM.GetString("statusLabelAccountsText"), 0);
            label11.Text = LocRM.GetString("label11Text");
            richTextBox1.Text = LocRM.GetString("richBoxDefaultText");
            label10.Text = LocRM.GetString("label10Text");
            label9.Text = LocRM.GetString("label9Text");
            // Several controls share resource keys (label14Text, backButtonText,
            // linkLabelAboutText, notesLabelText), so changing one resource string changes every
            // control that uses it.
            toolStripSplitButton1.Text = LocRM.GetString("label14Text");
            toolStripSplitButton1.ToolTipText = LocRM.GetString("toolStripToolTip");
            activityToolStripMenuItem.Text = LocRM.GetString("label14Text");
            trovaToolStripMenuItem.Text = LocRM.GetString("baseFiltersText");
            ricercheavanzateToolStripMenuItem.Text = LocRM.GetString("advancedFiltersText");
            noteeappuntiToolStripMenuItem.Text = LocRM.GetString("notesLabelText");
            guidainlineaeinformazioniToolStripMenuItem.Text = LocRM.GetString("guideText");
            
	      labelFumettoDataSbagliata.Text = LocRM.GetString("balloon1Text");
			label1.Text = LocRM.GetString("label14Text");
			label2.Text = LocRM.GetString("seeAlsoLabelText");
			label7.Text = LocRM.GetString("infoLabelText");
			label8.Text = LocRM.GetString("guideLabelText");
	          label13.Text = LocRM.GetString("notesLabelText2");
			label4.Text = LocRM.GetString("seeAlsoLabelText");
			label5.Text = LocRM.GetString("notesText");
			label12.Text = LocRM.GetString("advancedFiltersText");
			label3.Text = LocRM.GetString("baseFiltersText");
	        toolStripButton5.Text = LocRM.GetString("backButtonText");
	        toolStripButton6.Text = LocRM.GetString("linkLabelAboutText");
	        toolStripLabelWeb.Text = LocRM.GetString("webBrowserLabelText");
	      labelFumettoDataSbagliata2.Text = LocRM.GetString("balloon2Text");
			label25.Text = LocRM.GetString("label25Text");

			label24.Text = LocRM.GetString("label24Text");
			label23.Text = LocRM.GetString("label23Text");
			label22.Text = LocRM.GetString("label22Text");

			label29.Text = LocRM.GetString("label29Text");
			toolStripButton3.Text = LocRM.GetString("backButtonText");
			toolStripButton4.Text = LocRM.GetString("linkLabelAboutText");

			toolStripLabelOpzioni.Text = LocRM.GetString("linkLabelOptionsText");
			labelDateWarn.Text = LocRM.GetString("labelDateWarnText");
			disattivafiltriToolStripMenuItem.Text = LocRM.GetString("disableFiltersMenuItem");
			visualizzafiltribaseToolStripMenuItem.Text = LocRM.GetString("baseFiltersText2");
			visualizzafiltriavanzatiToolStripMenuItem.Text = LocRM.GetString("advancedFiltersText2");
			toolStripStatusLabelInformazioni.Text = LocRM.GetString("ready");
			ricaricalatabellaignorandoillimiteToolStripMenuItem.Text = LocRM.GetString("reloadNoLimitMenuItem");
			apriopzioniavanzateToolStripMenuItem.Text = LocRM.GetString("openOptionsMenuItem");
			checkBoxPerformanceLimit.Text = LocRM.GetString("performanceCheckBoxText");
			// The tooltip text fixes the limit value in place at construction; a later change to
			// PerformanceLimitTime does not update it unless it is set again.
			toolTip1.SetToolTip(checkBoxPerformanceLimit, String.Format(LocRM.GetString("performanceCheckBoxToolTip"), PerformanceLimitTime));
            labelSolroLin.Text = LocRM.GetString("labelSolroLinText");
            linkLabelScript.Text = LocRM.GetString("linkLabelScriptText");
            toolTip1.SetToolTip(linkLabelScript, LocRM.GetString("pictureBoxScriptToolTip"));
            toolTip1.SetToolTip(pictureBoxScript, LocRM.GetString("pictureBoxScriptToolTip"));
        }

        /// <summary>
        /// Gets settings in three phases: an optional config.ini is parsed over the caller's
        /// defaults, and those values are moved into the registry config subkey and the file
        /// deleted. Then the registry values are read over them and the merged result written back.
        /// options is overwritten, and true returned, only when the registry phase completes; on
        /// false the caller's array is untouched.
        /// </summary>
        private bool loadConfig(ref object[] options)
        {
            // These unboxing casts are outside any try, so a slot holding the wrong type throws
            // InvalidCastException straight to the caller.
            string dateFormat = options[0] as string;
            bool fadeEffect = (bool)options[1];
            string cultureName = options[2] as string;
            int whoisSite = (int)options[3];
            bool enableResize = (bool)options[4];
            bool enablePerfLimit = (bool)options[5];
            int performanceTime = (int)options[6];
            RegistryKey key = null;
            // The relative name is resolved against the process's current working directory, not
            // the executable's folder.
            if (File.Exists("config.ini"))
            {
                StreamReader sr = null;
                try
                {
                    sr = new StreamReader("config.ini");
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Empty lines and lines whose first character is ';' are skipped as
                        // comments.
                        if (line.Length == 0 || line[0] == ';')
                            continue;
                        int index = line.IndexOf('=');
                        // Lines with no '=' or with '=' as the last character are skipped; for
                        // example "DateFormat=" leaves the date format unchanged.
                        if (index < 0 || index >= line.Length -1 )
                            continue;
                        // The value is everything after the first '=', trimmed, so "DateFormat =
                        // dd/MM/yyyy " yields "dd/MM/yyyy".
                        string value = line.Substring(line.IndexOf('=') + 1).Trim();
                        // Keys are matched by case-insensitive prefix on the trimmed line, so a
                        // line such as "DateFormatX=..." is also read as DateFormat.
                        if (line.TrimStart().StartsWith("DateFormat", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (value.Length > 0)
                                dateFormat = value;
                        }
                        else if (line.TrimStart().StartsWith("FadeEffect", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Switches accept no/off or yes/on in any case; any other value leaves
                            // the previous setting as it was.
                            if (value.ToLower() == "no" || value.ToLower() == "off")
                                fadeEffect = false;
                            else if (value.ToLower() == "yes" || value.ToLower() == "on")
                                fadeEffect = true;
                        }
                        else if (line.TrimStart().StartsWith("CultureInfo", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // The culture is taken only if it contains a hyphen after its first
                            // character: "it-IT" is accepted, "it" and "-IT" are not.
                            if (value.Length > 0 && value.IndexOf('-') > 0)
                                cultureName = value;
                        }
                        else if (line.TrimStart().StartsWith("WhoisSite", StringComparison.InvariantCultureIgnoreCase))
                        {
                            try
                            {
                                // A non-numeric value is ignored; the range check happens in the
                                // constructor.
                                whoisSite = Int32.Parse(value);
                            }
                            catch { }
                        }
                        else if (line.TrimStart().StartsWith("EnableResize", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (value.ToLower() == "no" || value.ToLower() == "off")
                                enableResize = false;
                            else if (value.ToLower() == "yes" || value.ToLower() == "on")
                                enableResize = true;
                        }
                        else if (line.TrimStart().StartsWith("PerformanceLimit", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (value.ToLower() == "no" || value.ToLower() == "off")
                                enablePerfLimit = false;
                            else if (value.ToLower() == "yes" || value.ToLower() == "on")
                                enablePerfLimit = true;
                        }
                        else if (line.TrimStart().StartsWith("PerformanceTime", StringComparison.InvariantCultureIgnoreCase))
                        {
                            try
                            {
                                // A non-numeric value is ignored; clamping to 1..120 happens in
                                // the constructor.
                                performanceTime = Int32.Parse(value);
                            }
                            catch { }
                        }
                    }
                }
                catch
                {
                    // Returning here still runs the finally below first. Values parsed before the
                    // read error are moved into the registry and the file deleted, while the
                    // caller gets false and keeps its own defaults.
                    return false;
                }
                finally
                {
                    if (sr != null)
                        sr.Close();
                    // Moves whatever the ini provided, or the defaults, into the registry config
                    // subkey. File.Delete runs only if every write succeeded, so a failed move
                    // leaves config.ini in place for the next start.
                    try
                    {
                        key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\zenrodor\SolroLin Log Analyzer\config", true);
                        if (key == null)
                        {
                            key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\zenrodor\SolroLin Log Analyzer\config");
                        }
                        key.SetValue("DateFormat", dateFormat);
                        key.SetValue("FadeEffect", fadeEffect ? "yes" : "no");
                        key.SetValue("CultureInfo", cultureName);
                        key.SetValue("WhoisSite", whoisSite, Microsoft.Win32.RegistryValueKind.DWord);
                        key.SetValue("EnableResize", enableResize ? "yes" : "no");
                        key.SetValue("PerformanceLimit", enablePerfLimit ? "yes" : "no");
                        key.SetValue("PerformanceTime", performanceTime, Microsoft.Win32.RegistryValueKind.DWord);
                        File.Delete("config.ini");
                    }
                    catch { }
                    finally
                    {
                        if (key != null)
                            key.Close();
                    }
                }
            }
            // Registry phase. If the subkey had to be created there is nothing to read, and the
            // current values are stored as they are. After a move from the ini, reading gives back
            // the values just written.
            try
            {
                key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\zenrodor\SolroLin Log Analyzer\config", true);
                if (key == null)
                {
                    key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\zenrodor\SolroLin Log Analyzer\config");
                }
                else
                {
                    // The (string) and (int) casts throw if a value was stored with another
                    // registry type, which sends control to the catch below.
                    string value = (string)key.GetValue("DateFormat", dateFormat);
                    if (value != null && value.Length > 0)
                        dateFormat = value;
                    // Unlike DateFormat, a missing FadeEffect value defaults to "yes" rather than
                    // to the caller's value, so it ends up true whatever was passed in.
                    value = (string)key.GetValue("FadeEffect", "yes");
                    if (value.ToLower() == "no" || value.ToLower() == "off")
                        fadeEffect = false;
                    else if (value.ToLower() == "yes" || value.ToLower() == "on")
                        fadeEffect = true;
                    value = (string)key.GetValue("CultureInfo", cultureName);
                    if (value.Length > 0 && value.IndexOf('-') > 0)
                        cultureName = value;
                    whoisSite = (int)key.GetValue("WhoisSite", whoisSite);
                    // A missing EnableResize means a fixed window, and a missing PerformanceLimit
                    // means the limit stays on, whatever the caller passed.
                    value = (string)key.GetValue("EnableResize", "no");
                    if (value.ToLower() == "no" || value.ToLower() == "off")
                        enableResize = false;
                    else if (value.ToLower() == "yes" || value.ToLower() == "on")
                        enableResize = true;
                    value = (string)key.GetValue("PerformanceLimit", "yes");
                    if (value.ToLower() == "no" || value.ToLower() == "off")
                        enablePerfLimit = false;
                    else if (value.ToLower() == "yes" || value.ToLower() == "on")
                        enablePerfLimit = true;
                    performanceTime = (int)key.GetValue("PerformanceTime", performanceTime);
                }
                // Every value is written back in normalized form, so all seven names exist
                // afterwards; for example a stored "ON" is rewritten as "yes".
                key.SetValue("DateFormat", dateFormat);
                key.SetValue("FadeEffect", fadeEffect ? "yes" : "no");
                key.SetValue("CultureInfo", cultureName);
                key.SetValue("WhoisSite", whoisSite, Microsoft.Win32.RegistryValueKind.DWord);
                key.SetValue("EnableResize", enableResize ? "yes" : "no");
                key.SetValue("PerformanceLimit", enablePerfLimit ? "yes" : "no");
                key.SetValue("PerformanceTime", performanceTime, Microsoft.Win32.RegistryValueKind.DWord);
            }
            catch
            {
                // On any failure the whole config subkey is removed (no error if it is already
                // gone), so the next start recreates it from defaults. The false result tells the
                // caller to keep its own values.
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKey(@"Software\zenrodor\SolroLin Log Analyzer\config", false);
                return false;
            }
            finally
            {
                if (key != null)
                    key.Close();
            }
            // Reached only when the registry phase completed; this is the only place options is
            // changed.
            options[0] = dateFormat;
            options[1] = fadeEffect;
            options[2] = cultureName;
            options[3] = whoisSite;
            options[4] = enableResize;
            options[5] = enablePerfLimit;
            options[6] = performanceTime;
            return true;
        }

        /// <summary>
        /// Only on a run where the constructor created the registry key does a WinForms timer
        /// start. It fires on the UI thread about 1500 ms after Load, so the question appears once
        /// the form is up.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            if (firstLaunch)
            {
                timer = new System.Windows.Forms.Timer();
                timer.Interval = 1500;
                timer.Tick += new EventHandler(timer_Tick);
                timer.Start();
            }
        }

        /// <summary>
        /// firstLaunch is cleared before the modal question is shown. Any later tick, even one
        /// dispatched while the message box is open, takes the else branch, stops the timer and
        /// drops the reference. The question is therefore asked at most once.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (firstLaunch)
            {
                firstLaunch = false;
                // The question text is a format pattern with two placeholders, filled with the
                // localized captions of the hints link and label14Text so it names those controls
                // as the user sees them.
                DialogResult dr = MessageBox.Show(this, String.Format(LocRM.GetString("firstRunText"), LocRM.GetString("hintsLabelText"), LocRM.GetString("label14Text")), LocRM.GetString("firstRunCaption"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // Answering Yes runs the same handler as clicking linkLabelSuggerimenti.
                    // Passing null event arguments means that handler must not read e.
                    linkLabelSuggerimenti_LinkClicked(this, null);
                }
            }
            else
            {
                timer.Stop();
                timer = null;
            }
        }

	}
}
