/*
 * Holds the state of the main window, a partial Form1 built on BaseForm. It keeps the
 * designer-created controls, menus and System.Data objects, and the help and demo paths built from
 * the startup directory. Its own fields hold log data, date bounds, loading flags and date-format
 * tables. Static members are shared by every Form1 instance, while the instance flags and
 * references start at their language defaults until other code sets them. Dispose frees the
 * designer's component container first and then hands control to the base form, so teardown runs
 * from the form's parts to the form itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Net;
using System.Diagnostics;
using System.Media;
using System.Threading;
using System.Resources;
using System.Reflection;

namespace BrideNia
{
	public partial class Form1 : BaseForm
	{
		/// <summary>
		/// Looks up localized strings in the "BrideNia.WinFormStrings" resources embedded in this
		/// assembly, through the same manager WinFormStrings uses; being static, every form can
		/// share it without loading its own copy.
		/// </summary>
		public static readonly ResourceManager LocRM = WinFormStrings.ResourceManager;

		/// <summary>
		/// Container for non-visual components the designer registers. It stays null if none were
		/// ever added, which is why Dispose tests it before use.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Set once, during type initialization, to the folder holding the executable, and fixed
		/// for the life of the process. Static initializers run in the order they are written, so
		/// this must stay above HelpGuide and DemoGuide. If it moved below them, they would read
		/// null. C# concatenation treats null as empty, so HelpGuide would silently become the
		/// relative "\help\BrideNia.chm".
		/// </summary>
		public static readonly string AppPath = Application.StartupPath;

        /// <summary>
        /// StartupPath has no trailing separator, so the leading backslash is required. For
        /// example, a startup folder of C:\Apps\BrideNia yields C:\Apps\BrideNia\help\BrideNia.chm,
        /// a compiled HTML Help file.
        /// </summary>
        public static readonly string HelpGuide = AppPath + "\\help\\BrideNia.chm";
		/// <summary>
		/// Built the same way as HelpGuide, but it names an executable in the stress subfolder
		/// beside the program. Nothing here checks that the file exists.
		/// </summary>
		public static readonly string DemoGuide = AppPath + "\\stress\\stress.exe";
        /// <summary>
        /// Two separate open dialogs and one save dialog. Each keeps its own filter and last folder
        /// between uses.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
        /// <summary>
        /// A BackgroundWorker runs its DoWork handler on a thread-pool thread. Its ProgressChanged
        /// and RunWorkerCompleted events are raised through the synchronization context captured
        /// when RunWorkerAsync is called. Code in DoWork must not touch the controls declared here
        /// directly.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        /// <summary>
        /// In-memory ADO.NET objects created by the designer, kept as fields so code can reach the
        /// set, its tables and the columns declared next.
        /// </summary>
        private System.Data.DataTable dataTable2;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTable1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNote;
        private System.Windows.Forms.ToolStripMenuItem cancellanotaToolStripMenuItem;
        /// <summary>
        /// Designer-created DataColumn objects. Their names say nothing about content, so the
        /// designer setup shows which table and field each one defines.
        /// </summary>
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Windows.Forms.ToolStripMenuItem modificanotaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Data.DataColumn dataColumn15;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripDataGridInformazioni;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorRichTextContextMenu;
        private System.Windows.Forms.ToolStripMenuItem copiaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selezionatuttoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nuovanotaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cercainformazionisullindirizzoIPToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aggiungiunanotasuquestoindirizzoIPToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aggiungiunanotasuquestoaccountToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aggiungitestocomenuovanotaToolStripMenuItem;
        private System.Windows.Forms.Panel panelGuidaRapida;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelInformazioni;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelFiltri;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		/// <summary>
		/// This is the older WinForms DataGrid control, not DataGridView. It binds to DataSet and
		/// DataTable sources through its DataSource and DataMember properties.
		/// </summary>
		private System.Windows.Forms.DataGrid dataGrid;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripDropDownButton toolStripSplitButton1;
		private System.Windows.Forms.ToolStripMenuItem activityToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem trovaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ricercheavanzateToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem noteeappuntiToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem guidainlineaeinformazioniToolStripMenuItem;
		private System.Windows.Forms.Panel panelGuide;
		private System.Windows.Forms.PictureBox pictureBoxSite;
		private System.Windows.Forms.PictureBox pictureBoxGuidaRapida;
		private System.Windows.Forms.LinkLabel linkLabelAbout;
		private System.Windows.Forms.PictureBox pictureBoxGuide;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.LinkLabel linkLabelSite;
		private System.Windows.Forms.LinkLabel linkLabelGuide;
		private System.Windows.Forms.LinkLabel linkLabelGuidaRapida;
        private System.Windows.Forms.Panel panelNote;
        private System.Windows.Forms.ListView listViewNote;
        private System.Windows.Forms.ColumnHeader columnHeaderImportanza;
        private System.Windows.Forms.ColumnHeader columnHeaderNome;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.LinkLabel linkLabelNoteSave;
        private System.Windows.Forms.PictureBox pictureBoxNoteSave;
        private System.Windows.Forms.LinkLabel linkLabelNoteLoad;
        private System.Windows.Forms.PictureBox pictureBoxNoteLoad;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panelRicercheAvanzate;
        private System.Windows.Forms.CheckedListBox checkedListBoxStatusFilter;
        private System.Windows.Forms.CheckBox checkBoxFilterStatus;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.CheckBox checkBoxDate2Filter;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.CheckBox checkBoxDate1Filter;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panelRicerche;
        private System.Windows.Forms.TextBox textBoxIP;
        private System.Windows.Forms.Button buttonAddIPFilter;
        private System.Windows.Forms.CheckedListBox checkedListBoxIPFilter;
        private System.Windows.Forms.CheckBox checkBoxIPFilter;
        private System.Windows.Forms.CheckBox checkBoxAccountFilter;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckedListBox checkedListBoxFilter;
        private System.Windows.Forms.Button buttonAddFilter;
        private System.Windows.Forms.TextBox textBoxAccount;
        /// <summary>
        /// C# allows accented letters in identifiers. Every reference must use this exact spelling,
        /// including the accented character.
        /// </summary>
        private System.Windows.Forms.Panel panelAttività;
        private System.Windows.Forms.PictureBox pictureBoxZoom;
        private System.Windows.Forms.LinkLabel linkLabelZoom;
        private System.Windows.Forms.Label labelFumettoDataSbagliata;
        private System.Windows.Forms.LinkLabel linkLabelOpzioni;
        private System.Windows.Forms.PictureBox pictureBoxOpzioni;
        private System.Windows.Forms.PictureBox pictureBoxStats;
        private System.Windows.Forms.PictureBox pictureBoxAppend;
        private System.Windows.Forms.PictureBox pictureBoxLoad;
        private System.Windows.Forms.LinkLabel linkLabelSuggerimenti;
        private System.Windows.Forms.PictureBox pictureBoxSuggerimenti;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkLabelStats;
        private System.Windows.Forms.LinkLabel linkLabelLoad;
        private System.Windows.Forms.LinkLabel linkLabelAppend;
        private System.Windows.Forms.PictureBox pictureBoxFumettoDataSbagliata;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panelWeb;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripLabel toolStripLabelWeb;
        private System.Windows.Forms.Panel panelOpzioni;
        private System.Windows.Forms.Label labelFumettoDataSbagliata2;
        private System.Windows.Forms.ComboBox comboBoxWhois;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.PictureBox pictureBoxDateWarn;
        private System.Windows.Forms.TextBox textBoxDateFormat;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox comboBoxLanguages;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripLabel toolStripLabelOpzioni;
        private System.Windows.Forms.PictureBox pictureBoxFumettoDataSbagliata2;
        private System.Windows.Forms.Label labelDateWarn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorDataGrid;
        private System.Windows.Forms.ToolStripMenuItem copialogoriginaledellevociselezionateToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripFiltri;
        private System.Windows.Forms.ToolStripMenuItem disattivafiltriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visualizzafiltribaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visualizzafiltriavanzatiToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem formatooriginaleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem formatoridottoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem formatodescrittivoToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripAccountFilters;
        private System.Windows.Forms.ToolStripMenuItem eliminaaccountToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripIPFilters;
        private System.Windows.Forms.ToolStripMenuItem eliminaindirizzoIPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usaespressioniregolariToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem testoseparatodatabulazioniperExcelToolStripMenuItem;
        private System.Data.DataColumn dataColumn16;
        private System.Windows.Forms.CheckBox checkBoxPerformanceLimit;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelPerformanceLimit;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripPerformance;
        private System.Windows.Forms.ToolStripMenuItem ricaricalatabellaignorandoillimiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem apriopzioniavanzateToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBoxScript;
        private System.Windows.Forms.LinkLabel linkLabelScript;
        private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label labelSolroLin;
        
		/// <summary>
		/// The disposing flag is true when the call comes from Dispose() and false when it comes
		/// from the finalizer. Managed components are released only in the first case, because
		/// during finalization they may already have been collected.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The null test covers a form whose designer never created the container. Without it,
			// closing such a form would throw a NullReferenceException.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			// The base call always runs, whatever the flag, so the form's window handle and
			// inherited resources are released even when there is no component container.
			base.Dispose(disposing);
		}


        // The whole log is saved into this table
		private Dictionary<IPAddress, ConnectionDataList> m_Table = new Dictionary<IPAddress, ConnectionDataList>();

        // A table that assigns to each connection its full, original log informations... for the "log filter" log information panel
        //  is the original log information read... before being converted into compact/descriptive format!
        private Dictionary<ConnectionDataList, string> m_InfoCache = new Dictionary<ConnectionDataList, string>();

		// If performance Limit is on, only load log partially
		private static int PerformanceLimitTime = 0;

		/// <summary>
		/// Being static, these four dates are shared by all Form1 instances, not kept per window.
		/// Until assigned they hold default(DateTime), which is DateTime.MinValue (midnight, 1
		/// January of year 1). Code comparing against them before they are set sees that minimum.
		/// </summary>
		private static DateTime inizio;
		private static DateTime fine;
		private static DateTime m_LogStart;
		private static DateTime m_LogEnd;
        /// <summary>
        /// Instance flags that start false. The percentage counter below starts at zero.
        /// </summary>
        private bool update;
        private bool updatedFilter;
        private bool populatingDataGrid;
        private int percentage;
        private bool loading;
		/// <summary>
		/// Null until a GanttForm is created and stored here. Any use must allow for the null case.
		/// </summary>
		private GanttForm m_Gantt;

		/// <summary>
		/// Null until a process is assigned. Holding the Process object lets code query or close
		/// that process later.
		/// </summary>
		private System.Diagnostics.Process demoProcess;

		/// <summary>
		/// A bool field starts false, so this reads false until code explicitly sets it.
		/// </summary>
		private bool firstLaunch;

		/// <summary>
		/// The full name is needed because both System.Windows.Forms and System.Threading are
		/// imported, and each defines a Timer type. A bare Timer would not compile. The WinForms
		/// timer raises Tick on the UI thread, so its handler may update controls directly.
		/// </summary>
		private System.Windows.Forms.Timer timer;
		/// <summary>
		/// All nineteen entries are .NET standard DateTime format specifiers; case matters, so "d"
		/// gives the short date pattern while "D" gives the long one. When a format string is
		/// exactly one character, .NET reads it as a standard specifier; a one-character string
		/// matching no standard specifier makes formatting throw a FormatException. Pairs such as
		/// "o"/"O", "r"/"R", "m"/"M" and "y"/"Y" are listed twice because each case is accepted and
		/// produces the same output.
		/// </summary>
		private static string[] dateTimeBaseFormats = { "d", "D", "f", "F", "g", "G", "m", "M", "o", "O", "r", "R", "s", "t", "T", "u", "U", "y", "Y" };
		/// <summary>
		/// These thirteen letters carry meaning in custom DateTime format strings: day, fractional
		/// seconds, era, 12- and 24-hour hour, time-zone kind, minute, month, second, AM/PM
		/// designator, year and UTC offset. Any other letter in a custom format is copied literally
		/// to the output. Lowercase m is minutes and uppercase M is months, so the two must not be
		/// merged.
		/// </summary>
		private static char[] dateTimeChars = { 'd', 'f', 'F', 'g', 'h', 'H', 'K', 'm', 'M', 's', 't', 'y', 'z' };
	}
}
