namespace BrideNia
{
	partial class Form1
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.dataTable2 = new System.Data.DataTable();
			this.dataSet1 = new System.Data.DataSet();
			this.dataTable1 = new System.Data.DataTable();
			this.contextMenuStripNote = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cancellanotaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dataColumn8 = new System.Data.DataColumn();
			this.dataColumn9 = new System.Data.DataColumn();
			this.dataColumn10 = new System.Data.DataColumn();
			this.dataColumn11 = new System.Data.DataColumn();
			this.dataColumn12 = new System.Data.DataColumn();
			this.dataColumn13 = new System.Data.DataColumn();
			this.dataColumn14 = new System.Data.DataColumn();
			this.modificanotaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.dataColumn15 = new System.Data.DataColumn();
			this.contextMenuStripDataGridInformazioni = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparatorRichTextContextMenu = new System.Windows.Forms.ToolStripSeparator();
			this.copiaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.selezionatuttoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nuovanotaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cercainformazionisullindirizzoIPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aggiungiunanotasuquestoindirizzoIPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aggiungiunanotasuquestoaccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aggiungitestocomenuovanotaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panelGuidaRapida = new System.Windows.Forms.Panel();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.panelMain = new System.Windows.Forms.Panel();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabelInformazioni = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabelFiltri = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.dataGrid = new System.Windows.Forms.DataGrid();
			this.label11 = new System.Windows.Forms.Label();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.activityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.trovaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ricercheavanzateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.noteeappuntiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.guidainlineaeinformazioniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panelGuide = new System.Windows.Forms.Panel();
			this.pictureBoxSite = new System.Windows.Forms.PictureBox();
			this.pictureBoxGuidaRapida = new System.Windows.Forms.PictureBox();
			this.linkLabelAbout = new System.Windows.Forms.LinkLabel();
			this.pictureBoxGuide = new System.Windows.Forms.PictureBox();
			this.panel11 = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.panel12 = new System.Windows.Forms.Panel();
			this.label8 = new System.Windows.Forms.Label();
			this.linkLabelSite = new System.Windows.Forms.LinkLabel();
			this.linkLabelGuide = new System.Windows.Forms.LinkLabel();
			this.linkLabelGuidaRapida = new System.Windows.Forms.LinkLabel();
			this.panelNote = new System.Windows.Forms.Panel();
			this.listViewNote = new System.Windows.Forms.ListView();
			this.columnHeaderImportanza = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderNome = new System.Windows.Forms.ColumnHeader();
			this.label13 = new System.Windows.Forms.Label();
			this.linkLabelNoteSave = new System.Windows.Forms.LinkLabel();
			this.pictureBoxNoteSave = new System.Windows.Forms.PictureBox();
			this.linkLabelNoteLoad = new System.Windows.Forms.LinkLabel();
			this.pictureBoxNoteLoad = new System.Windows.Forms.PictureBox();
			this.panel9 = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.panel10 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.panelRicercheAvanzate = new System.Windows.Forms.Panel();
			this.checkedListBoxStatusFilter = new System.Windows.Forms.CheckedListBox();
			this.checkBoxFilterStatus = new System.Windows.Forms.CheckBox();
			this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
			this.checkBoxDate2Filter = new System.Windows.Forms.CheckBox();
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.checkBoxDate1Filter = new System.Windows.Forms.CheckBox();
			this.panel8 = new System.Windows.Forms.Panel();
			this.label12 = new System.Windows.Forms.Label();
			this.panelRicerche = new System.Windows.Forms.Panel();
			this.textBoxIP = new System.Windows.Forms.TextBox();
			this.buttonAddIPFilter = new System.Windows.Forms.Button();
			this.checkedListBoxIPFilter = new System.Windows.Forms.CheckedListBox();
			this.checkBoxIPFilter = new System.Windows.Forms.CheckBox();
			this.checkBoxAccountFilter = new System.Windows.Forms.CheckBox();
			this.panel7 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.checkedListBoxFilter = new System.Windows.Forms.CheckedListBox();
			this.buttonAddFilter = new System.Windows.Forms.Button();
			this.textBoxAccount = new System.Windows.Forms.TextBox();
			this.panelAttività = new System.Windows.Forms.Panel();
			this.pictureBoxZoom = new System.Windows.Forms.PictureBox();
			this.linkLabelZoom = new System.Windows.Forms.LinkLabel();
			this.labelFumettoDataSbagliata = new System.Windows.Forms.Label();
			this.linkLabelOpzioni = new System.Windows.Forms.LinkLabel();
			this.pictureBoxOpzioni = new System.Windows.Forms.PictureBox();
			this.pictureBoxStats = new System.Windows.Forms.PictureBox();
			this.pictureBoxAppend = new System.Windows.Forms.PictureBox();
			this.pictureBoxLoad = new System.Windows.Forms.PictureBox();
			this.linkLabelSuggerimenti = new System.Windows.Forms.LinkLabel();
			this.pictureBoxSuggerimenti = new System.Windows.Forms.PictureBox();
			this.panel6 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.linkLabelStats = new System.Windows.Forms.LinkLabel();
			this.linkLabelLoad = new System.Windows.Forms.LinkLabel();
			this.linkLabelAppend = new System.Windows.Forms.LinkLabel();
			this.pictureBoxFumettoDataSbagliata = new System.Windows.Forms.PictureBox();
			this.label2 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.label6 = new System.Windows.Forms.Label();
			this.panelWeb = new System.Windows.Forms.Panel();
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.toolStrip4 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
			this.toolStripLabelWeb = new System.Windows.Forms.ToolStripLabel();
			this.panelOpzioni = new System.Windows.Forms.Panel();
			this.labelFumettoDataSbagliata2 = new System.Windows.Forms.Label();
			this.comboBoxWhois = new System.Windows.Forms.ComboBox();
			this.label25 = new System.Windows.Forms.Label();
			this.pictureBoxDateWarn = new System.Windows.Forms.PictureBox();
			this.textBoxDateFormat = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.comboBoxLanguages = new System.Windows.Forms.ComboBox();
			this.label23 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.toolStrip3 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripLabelOpzioni = new System.Windows.Forms.ToolStripLabel();
			this.pictureBoxFumettoDataSbagliata2 = new System.Windows.Forms.PictureBox();
			this.labelDateWarn = new System.Windows.Forms.Label();
			this.toolStripSeparatorDataGrid = new System.Windows.Forms.ToolStripSeparator();
			this.copialogoriginaledellevociselezionateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStripFiltri = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.disattivafiltriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.visualizzafiltribaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.visualizzafiltriavanzatiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.formatooriginaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.formatoridottoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.formatodescrittivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStripAccountFilters = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.eliminaaccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStripIPFilters = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.eliminaindirizzoIPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.usaespressioniregolariToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.testoseparatodatabulazioniperExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dataColumn16 = new System.Data.DataColumn();
			this.checkBoxPerformanceLimit = new System.Windows.Forms.CheckBox();
			this.toolStripStatusLabelPerformanceLimit = new System.Windows.Forms.ToolStripStatusLabel();
			this.contextMenuStripPerformance = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ricaricalatabellaignorandoillimiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.apriopzioniavanzateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pictureBoxScript = new System.Windows.Forms.PictureBox();
			this.linkLabelScript = new System.Windows.Forms.LinkLabel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.labelSolroLin = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxGuidaRapida)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxGuide)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoteSave)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoteLoad)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxZoom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxOpzioni)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxStats)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxAppend)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoad)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSuggerimenti)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFumettoDataSbagliata)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDateWarn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFumettoDataSbagliata2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxScript)).BeginInit();
			this.contextMenuStripNote.SuspendLayout();
			this.contextMenuStripDataGridInformazioni.SuspendLayout();
			this.panelGuidaRapida.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			this.panelMain.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.panelGuide.SuspendLayout();
			this.panel11.SuspendLayout();
			this.panel12.SuspendLayout();
			this.panelNote.SuspendLayout();
			this.panel9.SuspendLayout();
			this.panel10.SuspendLayout();
			this.panelRicercheAvanzate.SuspendLayout();
			this.panel8.SuspendLayout();
			this.panelRicerche.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panelAttività.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panelWeb.SuspendLayout();
			this.toolStrip4.SuspendLayout();
			this.panelOpzioni.SuspendLayout();
			this.toolStrip3.SuspendLayout();
			this.contextMenuStripFiltri.SuspendLayout();
			this.contextMenuStripAccountFilters.SuspendLayout();
			this.contextMenuStripIPFilters.SuspendLayout();
			this.contextMenuStripPerformance.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.RestoreDirectory = true;
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.RestoreDirectory = true;
			// 
			// openFileDialog2
			// 
			this.openFileDialog2.RestoreDirectory = true;
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.WorkerReportsProgress = true;
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			// 
			// dataTable2
			// 
			this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
				this.dataColumn13,
				this.dataColumn10,
				this.dataColumn11,
				this.dataColumn12,
				this.dataColumn16,
				this.dataColumn14});
			this.dataTable2.TableName = "Details";
			// 
			// dataTable1
			// 
			this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
				this.dataColumn8,
				this.dataColumn9,
				this.dataColumn15});
			this.dataTable1.TableName = "IPs";
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
				this.dataTable1,
				this.dataTable2});
			this.dataSet1.Relations.Add(new System.Data.DataRelation("Events", this.dataColumn8, this.dataColumn13));
			// 
			// contextMenuStripNote
			// 
			this.contextMenuStripNote.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.nuovanotaToolStripMenuItem,
				this.toolStripSeparator1,
				this.modificanotaToolStripMenuItem,
				this.cancellanotaToolStripMenuItem});
			this.contextMenuStripNote.Name = "contextMenuStripNote";
			// 
			// cancellanotaToolStripMenuItem
			// 
			this.cancellanotaToolStripMenuItem.Name = "cancellanotaToolStripMenuItem";
			this.cancellanotaToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.cancellanotaToolStripMenuItem.Enabled = false;
			this.cancellanotaToolStripMenuItem.Click += new System.EventHandler(this.cancellanotaToolStripMenuItem_Click);
			// 
			// dataColumn8
			// 
			this.dataColumn8.ColumnName = "IP address";
			this.dataColumn8.ReadOnly = true;
			// 
			// dataColumn9
			// 
			this.dataColumn9.ColumnName = "Accounts";
			this.dataColumn9.ReadOnly = true;
			this.dataColumn9.DataType = typeof(int);
			// 
			// dataColumn10
			// 
			this.dataColumn10.ColumnName = "Time";
			this.dataColumn10.ReadOnly = true;
			// 
			// dataColumn11
			// 
			this.dataColumn11.ColumnName = "Account";
			this.dataColumn11.ReadOnly = true;
			// 
			// dataColumn12
			// 
			this.dataColumn12.ColumnName = "Action";
			this.dataColumn12.ReadOnly = true;
			// 
			// dataColumn13
			// 
			this.dataColumn13.ColumnName = "IP address";
			this.dataColumn13.ReadOnly = true;
			// 
			// dataColumn14
			// 
			this.dataColumn14.ColumnName = "ID";
			this.dataColumn14.ReadOnly = true;
			this.dataColumn14.DataType = typeof(ulong);
			// 
			// modificanotaToolStripMenuItem
			// 
			this.modificanotaToolStripMenuItem.Name = "modificanotaToolStripMenuItem";
			this.modificanotaToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.modificanotaToolStripMenuItem.Enabled = false;
			this.modificanotaToolStripMenuItem.Click += new System.EventHandler(this.modificanotaToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			// 
			// dataColumn15
			// 
			this.dataColumn15.ColumnName = "Max clients";
			this.dataColumn15.ReadOnly = true;
			this.dataColumn15.DataType = typeof(int);
			// 
			// contextMenuStripDataGridInformazioni
			// 
			this.contextMenuStripDataGridInformazioni.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.cercainformazionisullindirizzoIPToolStripMenuItem,
				this.toolStripSeparator5,
				this.aggiungiunanotasuquestoindirizzoIPToolStripMenuItem,
				this.aggiungiunanotasuquestoaccountToolStripMenuItem,
				this.toolStripSeparatorRichTextContextMenu,
				this.copiaToolStripMenuItem,
				this.selezionatuttoToolStripMenuItem,
				this.aggiungitestocomenuovanotaToolStripMenuItem,
				this.toolStripSeparatorDataGrid,
				this.copialogoriginaledellevociselezionateToolStripMenuItem});
			this.contextMenuStripDataGridInformazioni.Name = "contextMenuStripDataGridInformazioni";
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
			this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
			this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			// 
			// toolStripSeparatorRichTextContextMenu
			// 
			this.toolStripSeparatorRichTextContextMenu.Name = "toolStripSeparatorRichTextContextMenu";
			this.toolStripSeparatorRichTextContextMenu.Visible = false;
			// 
			// copiaToolStripMenuItem
			// 
			this.copiaToolStripMenuItem.Name = "copiaToolStripMenuItem";
			this.copiaToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.copiaToolStripMenuItem.Visible = false;
			this.copiaToolStripMenuItem.Click += new System.EventHandler(this.copiaToolStripMenuItem_Click);
			// 
			// selezionatuttoToolStripMenuItem
			// 
			this.selezionatuttoToolStripMenuItem.Name = "selezionatuttoToolStripMenuItem";
			this.selezionatuttoToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.selezionatuttoToolStripMenuItem.Visible = false;
			this.selezionatuttoToolStripMenuItem.Click += new System.EventHandler(this.selezionatuttoToolStripMenuItem_Click);
			// 
			// nuovanotaToolStripMenuItem
			// 
			this.nuovanotaToolStripMenuItem.Name = "nuovanotaToolStripMenuItem";
			this.nuovanotaToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.nuovanotaToolStripMenuItem.Click += new System.EventHandler(this.nuovanotaToolStripMenuItem_Click);
			// 
			// cercainformazionisullindirizzoIPToolStripMenuItem
			// 
			this.cercainformazionisullindirizzoIPToolStripMenuItem.Name = "cercainformazionisullindirizzoIPToolStripMenuItem";
			this.cercainformazionisullindirizzoIPToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.cercainformazionisullindirizzoIPToolStripMenuItem.Click += new System.EventHandler(this.cercainformazionisullindirizzoIPToolStripMenuItem_Click);
			// 
			// aggiungiunanotasuquestoindirizzoIPToolStripMenuItem
			// 
			this.aggiungiunanotasuquestoindirizzoIPToolStripMenuItem.Name = "aggiungiunanotasuquestoindirizzoIPToolStripMenuItem";
			this.aggiungiunanotasuquestoindirizzoIPToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.aggiungiunanotasuquestoindirizzoIPToolStripMenuItem.Click += new System.EventHandler(this.aggiungiunanotasuquestoindirizzoIPToolStripMenuItem_Click);
			// 
			// aggiungiunanotasuquestoaccountToolStripMenuItem
			// 
			this.aggiungiunanotasuquestoaccountToolStripMenuItem.Name = "aggiungiunanotasuquestoaccountToolStripMenuItem";
			this.aggiungiunanotasuquestoaccountToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.aggiungiunanotasuquestoaccountToolStripMenuItem.Visible = false;
			this.aggiungiunanotasuquestoaccountToolStripMenuItem.Click += new System.EventHandler(this.aggiungiunanotasuquestoaccountToolStripMenuItem_Click);
			// 
			// aggiungitestocomenuovanotaToolStripMenuItem
			// 
			this.aggiungitestocomenuovanotaToolStripMenuItem.Name = "aggiungitestocomenuovanotaToolStripMenuItem";
			this.aggiungitestocomenuovanotaToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.aggiungitestocomenuovanotaToolStripMenuItem.Visible = false;
			this.aggiungitestocomenuovanotaToolStripMenuItem.Click += new System.EventHandler(this.aggiungitestocomenuovanotaToolStripMenuItem_Click);
			// 
			// panelGuidaRapida
			// 
			this.panelGuidaRapida.Controls.Add(this.pictureBox2);
			this.panelGuidaRapida.Controls.Add(this.label14);
			this.panelGuidaRapida.Controls.Add(this.label15);
			this.panelGuidaRapida.Controls.Add(this.label16);
			this.panelGuidaRapida.Controls.Add(this.label17);
			this.panelGuidaRapida.Controls.Add(this.label18);
			this.panelGuidaRapida.Controls.Add(this.label19);
			this.panelGuidaRapida.Controls.Add(this.label20);
			this.panelGuidaRapida.Controls.Add(this.label21);
			this.panelGuidaRapida.Controls.Add(this.pictureBox1);
			this.panelGuidaRapida.Controls.Add(this.toolStrip2);
			this.panelGuidaRapida.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelGuidaRapida.Visible = false;
			this.panelGuidaRapida.Location = new System.Drawing.Point(212, 0);
			this.panelGuidaRapida.Name = "panelGuidaRapida";
			this.panelGuidaRapida.Size = new System.Drawing.Size(688, 578);
			this.panelGuidaRapida.TabIndex = 2;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.SystemColors.Window;
			this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBox2.Location = new System.Drawing.Point(12, 32);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(660, 520);
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Visible = false;
			this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(12, 234);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(420, 34);
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(12, 174);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(420, 34);
			// 
			// label20
			// 
			this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label20.Location = new System.Drawing.Point(12, 216);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(420, 16);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(12, 114);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(420, 34);
			// 
			// label18
			// 
			this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label18.Location = new System.Drawing.Point(12, 156);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(420, 16);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBox1.Location = new System.Drawing.Point(452, 36);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(220, 160);
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			// 
			// label16
			// 
			this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label16.Location = new System.Drawing.Point(12, 96);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(420, 16);
			// 
			// label14
			// 
			this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label14.Location = new System.Drawing.Point(12, 36);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(420, 16);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(12, 54);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(420, 34);
			// 
			// toolStrip2
			// 
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripButton1,
				this.toolStripSeparator2,
				this.toolStripButton2,
				this.toolStripLabel1});
			this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip2.Location = new System.Drawing.Point(0, 0);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new System.Drawing.Size(688, 25);
			this.toolStrip2.TabIndex = 0;
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.toolStripLabel1.Name = "toolStripLabel1";
			// 
			// panelMain
			// 
			this.panelMain.Controls.Add(this.dataGrid);
			this.panelMain.Controls.Add(this.label11);
			this.panelMain.Controls.Add(this.label10);
			this.panelMain.Controls.Add(this.label9);
			this.panelMain.Controls.Add(this.richTextBox1);
			this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMain.Location = new System.Drawing.Point(212, 0);
			this.panelMain.Name = "panelMain";
			this.panelMain.Size = new System.Drawing.Size(688, 578);
			this.panelMain.TabIndex = 1;
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripStatusLabelInformazioni,
				this.toolStripStatusLabelFiltri,
				this.toolStripStatusLabelPerformanceLimit,
				this.toolStripStatusLabel2,
				this.toolStripStatusLabel3,
				this.toolStripProgressBar1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 578);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(900, 22);
			this.statusStrip1.TabIndex = 5;
			this.statusStrip1.SizingGrip = false;
			// 
			// toolStripStatusLabelInformazioni
			// 
			this.toolStripStatusLabelInformazioni.Name = "toolStripStatusLabelInformazioni";
			this.toolStripStatusLabelInformazioni.Spring = true;
			this.toolStripStatusLabelInformazioni.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// toolStripStatusLabelFiltri
			// 
			this.toolStripStatusLabelFiltri.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
			this.toolStripStatusLabelFiltri.Image = new System.Drawing.Bitmap(16, 16);
			this.toolStripStatusLabelFiltri.Name = "toolStripStatusLabelFiltri";
			this.toolStripStatusLabelFiltri.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStripStatusLabelFiltri_MouseDown);
			// 
			// toolStripStatusLabel2
			// 
			this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			// 
			// toolStripStatusLabel3
			// 
			this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size(120, 16);
			// 
			// dataGrid
			// 
			this.dataGrid.CaptionFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.dataGrid.DataMember = "IPs";
			this.dataGrid.DataSource = this.dataSet1;
			this.dataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid.Location = new System.Drawing.Point(6, 22);
			this.dataGrid.Name = "dataGrid";
			this.dataGrid.Size = new System.Drawing.Size(676, 328);
			this.dataGrid.TabIndex = 0;
			this.dataGrid.Navigate += new System.Windows.Forms.NavigateEventHandler(this.dataGrid_Navigate);
			this.dataGrid.CurrentCellChanged += new System.EventHandler(this.dataGrid_CurrentCellChanged);
			this.dataGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGrid_MouseDown);
			this.dataGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGrid_MouseUp);
			// 
			// label11
			// 
			this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label11.Location = new System.Drawing.Point(6, 4);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(400, 16);
			this.label11.TabIndex = 1;
			// 
			// richTextBox1
			// 
			this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.richTextBox1.BackColor = System.Drawing.SystemColors.Window;
			this.richTextBox1.ReadOnly = true;
			this.richTextBox1.Location = new System.Drawing.Point(6, 374);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.Size = new System.Drawing.Size(676, 198);
			this.richTextBox1.TabIndex = 4;
			this.richTextBox1.Enter += new System.EventHandler(this.richTextBox1_Enter);
			this.richTextBox1.Leave += new System.EventHandler(this.richTextBox1_Leave);
			this.richTextBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.richTextBox1_MouseDown);
			this.richTextBox1.SelectionChanged += new System.EventHandler(this.richTextBox1_SelectionChanged);
			// 
			// label10
			// 
			this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label10.Location = new System.Drawing.Point(6, 356);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(120, 16);
			this.label10.TabIndex = 2;
			// 
			// label9
			// 
			this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.label9.ForeColor = System.Drawing.SystemColors.GrayText;
			this.label9.Location = new System.Drawing.Point(130, 356);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(552, 16);
			this.label9.TabIndex = 3;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.panelAttività);
			this.panel3.Controls.Add(this.panelRicerche);
			this.panel3.Controls.Add(this.panelRicercheAvanzate);
			this.panel3.Controls.Add(this.panelNote);
			this.panel3.Controls.Add(this.panelGuide);
			this.panel3.Controls.Add(this.toolStrip1);
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(212, 578);
			this.panel3.TabIndex = 0;
			// 
			// toolStrip1
			// 
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripSplitButton1});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(210, 25);
			this.toolStrip1.TabIndex = 0;
			// 
			// toolStripSplitButton1
			// 
			this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.activityToolStripMenuItem,
				this.trovaToolStripMenuItem,
				this.ricercheavanzateToolStripMenuItem,
				this.noteeappuntiToolStripMenuItem,
				this.guidainlineaeinformazioniToolStripMenuItem});
			this.toolStripSplitButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.toolStripSplitButton1.Name = "toolStripSplitButton1";
			// 
			// activityToolStripMenuItem
			// 
			this.activityToolStripMenuItem.Name = "activityToolStripMenuItem";
			this.activityToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.activityToolStripMenuItem.Checked = true;
			this.activityToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.activityToolStripMenuItem.Click += new System.EventHandler(this.activityToolStripMenuItem_Click);
			// 
			// trovaToolStripMenuItem
			// 
			this.trovaToolStripMenuItem.Name = "trovaToolStripMenuItem";
			this.trovaToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.trovaToolStripMenuItem.Click += new System.EventHandler(this.trovaToolStripMenuItem_Click);
			// 
			// ricercheavanzateToolStripMenuItem
			// 
			this.ricercheavanzateToolStripMenuItem.Name = "ricercheavanzateToolStripMenuItem";
			this.ricercheavanzateToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.ricercheavanzateToolStripMenuItem.Click += new System.EventHandler(this.ricercheavanzateToolStripMenuItem_Click);
			// 
			// noteeappuntiToolStripMenuItem
			// 
			this.noteeappuntiToolStripMenuItem.Name = "noteeappuntiToolStripMenuItem";
			this.noteeappuntiToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.noteeappuntiToolStripMenuItem.Click += new System.EventHandler(this.noteeappuntiToolStripMenuItem_Click);
			// 
			// guidainlineaeinformazioniToolStripMenuItem
			// 
			this.guidainlineaeinformazioniToolStripMenuItem.Name = "guidainlineaeinformazioniToolStripMenuItem";
			this.guidainlineaeinformazioniToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.guidainlineaeinformazioniToolStripMenuItem.Click += new System.EventHandler(this.guidainlineaeinformazioniToolStripMenuItem_Click);
			// 
			// panelGuide
			// 
			this.panelGuide.Controls.Add(this.panel12);
			this.panelGuide.Controls.Add(this.pictureBoxGuidaRapida);
			this.panelGuide.Controls.Add(this.linkLabelGuidaRapida);
			this.panelGuide.Controls.Add(this.pictureBoxGuide);
			this.panelGuide.Controls.Add(this.linkLabelGuide);
			this.panelGuide.Controls.Add(this.panel11);
			this.panelGuide.Controls.Add(this.pictureBoxSite);
			this.panelGuide.Controls.Add(this.linkLabelSite);
			this.panelGuide.Controls.Add(this.linkLabelAbout);
			this.panelGuide.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelGuide.Visible = false;
			this.panelGuide.Location = new System.Drawing.Point(0, 25);
			this.panelGuide.Name = "panelGuide";
			this.panelGuide.Size = new System.Drawing.Size(210, 551);
			this.panelGuide.TabIndex = 4;
			// 
			// pictureBoxSite
			// 
			this.pictureBoxSite.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxSite.Location = new System.Drawing.Point(8, 116);
			this.pictureBoxSite.Name = "pictureBoxSite";
			this.pictureBoxSite.Size = new System.Drawing.Size(16, 16);
			this.pictureBoxSite.TabStop = false;
			this.pictureBoxSite.Click += new System.EventHandler(this.pictureBoxSite_Click);
			// 
			// pictureBoxGuidaRapida
			// 
			this.pictureBoxGuidaRapida.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxGuidaRapida.Location = new System.Drawing.Point(8, 32);
			this.pictureBoxGuidaRapida.Name = "pictureBoxGuidaRapida";
			this.pictureBoxGuidaRapida.Size = new System.Drawing.Size(16, 16);
			this.pictureBoxGuidaRapida.TabStop = false;
			this.pictureBoxGuidaRapida.Click += new System.EventHandler(this.pictureBoxGuidaRapida_Click);
			// 
			// linkLabelAbout
			// 
			this.linkLabelAbout.Location = new System.Drawing.Point(28, 138);
			this.linkLabelAbout.Name = "linkLabelAbout";
			this.linkLabelAbout.Size = new System.Drawing.Size(174, 16);
			this.linkLabelAbout.TabIndex = 5;
			this.linkLabelAbout.TabStop = true;
			this.linkLabelAbout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAbout_LinkClicked);
			// 
			// pictureBoxGuide
			// 
			this.pictureBoxGuide.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxGuide.Location = new System.Drawing.Point(8, 54);
			this.pictureBoxGuide.Name = "pictureBoxGuide";
			this.pictureBoxGuide.Size = new System.Drawing.Size(16, 16);
			this.pictureBoxGuide.TabStop = false;
			this.pictureBoxGuide.Click += new System.EventHandler(this.pictureBoxGuide_Click);
			// 
			// panel11
			// 
			this.panel11.BackColor = System.Drawing.Color.SteelBlue;
			this.panel11.Controls.Add(this.label7);
			this.panel11.Location = new System.Drawing.Point(0, 84);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(210, 24);
			this.panel11.TabIndex = 3;
			// 
			// label7
			// 
			this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label7.ForeColor = System.Drawing.Color.White;
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label7.Location = new System.Drawing.Point(0, 0);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(210, 24);
			this.label7.TabIndex = 0;
			// 
			// panel12
			// 
			this.panel12.BackColor = System.Drawing.Color.SteelBlue;
			this.panel12.Controls.Add(this.label8);
			this.panel12.Location = new System.Drawing.Point(0, 0);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(210, 24);
			this.panel12.TabIndex = 0;
			// 
			// label8
			// 
			this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label8.ForeColor = System.Drawing.Color.White;
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label8.Location = new System.Drawing.Point(0, 0);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(210, 24);
			this.label8.TabIndex = 0;
			// 
			// linkLabelSite
			// 
			this.linkLabelSite.Location = new System.Drawing.Point(28, 116);
			this.linkLabelSite.Name = "linkLabelSite";
			this.linkLabelSite.Size = new System.Drawing.Size(174, 16);
			this.linkLabelSite.TabIndex = 4;
			this.linkLabelSite.TabStop = true;
			this.linkLabelSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSite_LinkClicked);
			// 
			// linkLabelGuide
			// 
			this.linkLabelGuide.Location = new System.Drawing.Point(28, 54);
			this.linkLabelGuide.Name = "linkLabelGuide";
			this.linkLabelGuide.Size = new System.Drawing.Size(174, 16);
			this.linkLabelGuide.TabIndex = 2;
			this.linkLabelGuide.TabStop = true;
			this.linkLabelGuide.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelGuide_LinkClicked);
			// 
			// linkLabelGuidaRapida
			// 
			this.linkLabelGuidaRapida.Location = new System.Drawing.Point(28, 32);
			this.linkLabelGuidaRapida.Name = "linkLabelGuidaRapida";
			this.linkLabelGuidaRapida.Size = new System.Drawing.Size(174, 16);
			this.linkLabelGuidaRapida.TabIndex = 1;
			this.linkLabelGuidaRapida.TabStop = true;
			this.linkLabelGuidaRapida.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelGuidaRapida_LinkClicked);
			// 
			// panelNote
			// 
			this.panelNote.Controls.Add(this.panel10);
			this.panelNote.Controls.Add(this.label13);
			this.panelNote.Controls.Add(this.listViewNote);
			this.panelNote.Controls.Add(this.panel9);
			this.panelNote.Controls.Add(this.pictureBoxNoteSave);
			this.panelNote.Controls.Add(this.linkLabelNoteSave);
			this.panelNote.Controls.Add(this.pictureBoxNoteLoad);
			this.panelNote.Controls.Add(this.linkLabelNoteLoad);
			this.panelNote.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelNote.Visible = false;
			this.panelNote.Location = new System.Drawing.Point(0, 25);
			this.panelNote.Name = "panelNote";
			this.panelNote.Size = new System.Drawing.Size(210, 551);
			this.panelNote.TabIndex = 3;
			// 
			// listViewNote
			// 
			this.listViewNote.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeaderImportanza,
				this.columnHeaderNome});
			this.listViewNote.ContextMenuStrip = this.contextMenuStripNote;
			this.listViewNote.FullRowSelect = true;
			this.listViewNote.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewNote.HideSelection = false;
			this.listViewNote.MultiSelect = false;
			this.listViewNote.SmallImageList = this.imageList1;
			this.listViewNote.View = System.Windows.Forms.View.Details;
			this.listViewNote.Location = new System.Drawing.Point(8, 62);
			this.listViewNote.Name = "listViewNote";
			this.listViewNote.Size = new System.Drawing.Size(194, 250);
			this.listViewNote.TabIndex = 2;
			this.listViewNote.DoubleClick += new System.EventHandler(this.listViewNote_DoubleClick);
			this.listViewNote.SelectedIndexChanged += new System.EventHandler(this.listViewNote_SelectedIndexChanged);
			// 
			// columnHeaderImportanza
			// 
			this.columnHeaderImportanza.Text = "!";
			this.columnHeaderImportanza.Width = 24;
			// 
			// columnHeaderNome
			// 
			this.columnHeaderNome.Text = "Name";
			this.columnHeaderNome.Width = 166;
			// 
			// label13
			// 
			this.label13.ForeColor = System.Drawing.SystemColors.GrayText;
			this.label13.Location = new System.Drawing.Point(8, 30);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(194, 30);
			this.label13.TabIndex = 1;
			// 
			// linkLabelNoteSave
			// 
			this.linkLabelNoteSave.Location = new System.Drawing.Point(28, 352);
			this.linkLabelNoteSave.Name = "linkLabelNoteSave";
			this.linkLabelNoteSave.Size = new System.Drawing.Size(174, 16);
			this.linkLabelNoteSave.TabIndex = 4;
			this.linkLabelNoteSave.TabStop = true;
			this.linkLabelNoteSave.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelNoteSave_LinkClicked);
			// 
			// pictureBoxNoteSave
			// 
			this.pictureBoxNoteSave.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxNoteSave.Location = new System.Drawing.Point(8, 352);
			this.pictureBoxNoteSave.Name = "pictureBoxNoteSave";
			this.pictureBoxNoteSave.Size = new System.Drawing.Size(16, 16);
			this.pictureBoxNoteSave.TabStop = false;
			this.pictureBoxNoteSave.Click += new System.EventHandler(this.pictureBoxNoteSave_Click);
			// 
			// linkLabelNoteLoad
			// 
			this.linkLabelNoteLoad.Location = new System.Drawing.Point(28, 374);
			this.linkLabelNoteLoad.Name = "linkLabelNoteLoad";
			this.linkLabelNoteLoad.Size = new System.Drawing.Size(174, 16);
			this.linkLabelNoteLoad.TabIndex = 5;
			this.linkLabelNoteLoad.TabStop = true;
			this.linkLabelNoteLoad.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelNoteLoad_LinkClicked);
			// 
			// pictureBoxNoteLoad
			// 
			this.pictureBoxNoteLoad.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxNoteLoad.Location = new System.Drawing.Point(8, 374);
			this.pictureBoxNoteLoad.Name = "pictureBoxNoteLoad";
			this.pictureBoxNoteLoad.Size = new System.Drawing.Size(16, 16);
			this.pictureBoxNoteLoad.TabStop = false;
			this.pictureBoxNoteLoad.Click += new System.EventHandler(this.pictureBoxNoteLoad_Click);
			// 
			// panel9
			// 
			this.panel9.BackColor = System.Drawing.Color.SteelBlue;
			this.panel9.Controls.Add(this.label4);
			this.panel9.Location = new System.Drawing.Point(0, 320);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(210, 24);
			this.panel9.TabIndex = 3;
			// 
			// label4
			// 
			this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label4.Location = new System.Drawing.Point(0, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(210, 24);
			this.label4.TabIndex = 0;
			// 
			// panel10
			// 
			this.panel10.BackColor = System.Drawing.Color.SteelBlue;
			this.panel10.Controls.Add(this.label5);
			this.panel10.Location = new System.Drawing.Point(0, 0);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(210, 24);
			this.panel10.TabIndex = 0;
			// 
			// label5
			// 
			this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label5.Location = new System.Drawing.Point(0, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(210, 24);
			this.label5.TabIndex = 0;
			// 
			// panelRicercheAvanzate
			// 
			this.panelRicercheAvanzate.Controls.Add(this.panel8);
			this.panelRicercheAvanzate.Controls.Add(this.checkBoxDate1Filter);
			this.panelRicercheAvanzate.Controls.Add(this.dateTimePicker1);
			this.panelRicercheAvanzate.Controls.Add(this.checkBoxDate2Filter);
			this.panelRicercheAvanzate.Controls.Add(this.dateTimePicker2);
			this.panelRicercheAvanzate.Controls.Add(this.checkBoxFilterStatus);
			this.panelRicercheAvanzate.Controls.Add(this.checkedListBoxStatusFilter);
			this.panelRicercheAvanzate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelRicercheAvanzate.Visible = false;
			this.panelRicercheAvanzate.Location = new System.Drawing.Point(0, 25);
			this.panelRicercheAvanzate.Name = "panelRicercheAvanzate";
			this.panelRicercheAvanzate.Size = new System.Drawing.Size(210, 551);
			this.panelRicercheAvanzate.TabIndex = 2;
			// 
			// checkedListBoxStatusFilter
			// 
			this.checkedListBoxStatusFilter.CheckOnClick = true;
			this.checkedListBoxStatusFilter.Enabled = false;
			this.checkedListBoxStatusFilter.IntegralHeight = false;
			this.checkedListBoxStatusFilter.Location = new System.Drawing.Point(8, 164);
			this.checkedListBoxStatusFilter.Name = "checkedListBoxStatusFilter";
			this.checkedListBoxStatusFilter.Size = new System.Drawing.Size(194, 270);
			this.checkedListBoxStatusFilter.TabIndex = 6;
			this.checkedListBoxStatusFilter.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBoxStatusFilter_ItemCheck);
			this.checkedListBoxStatusFilter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.checkedListBoxStatusFilter_KeyUp);
			this.checkedListBoxStatusFilter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedListBoxStatusFilter_MouseUp);
			// 
			// checkBoxFilterStatus
			// 
			this.checkBoxFilterStatus.Location = new System.Drawing.Point(8, 140);
			this.checkBoxFilterStatus.Name = "checkBoxFilterStatus";
			this.checkBoxFilterStatus.Size = new System.Drawing.Size(194, 20);
			this.checkBoxFilterStatus.TabIndex = 5;
			this.checkBoxFilterStatus.CheckedChanged += new System.EventHandler(this.checkBoxFilterStatus_CheckedChanged);
			// 
			// dateTimePicker2
			// 
			this.dateTimePicker2.Enabled = false;
			this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePicker2.Location = new System.Drawing.Point(8, 108);
			this.dateTimePicker2.Name = "dateTimePicker2";
			this.dateTimePicker2.Size = new System.Drawing.Size(194, 20);
			this.dateTimePicker2.TabIndex = 4;
			this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker2_ValueChanged);
			// 
			// checkBoxDate2Filter
			// 
			this.checkBoxDate2Filter.Location = new System.Drawing.Point(8, 86);
			this.checkBoxDate2Filter.Name = "checkBoxDate2Filter";
			this.checkBoxDate2Filter.Size = new System.Drawing.Size(194, 20);
			this.checkBoxDate2Filter.TabIndex = 3;
			this.checkBoxDate2Filter.CheckedChanged += new System.EventHandler(this.checkBoxDate2Filter_CheckedChanged);
			// 
			// dateTimePicker1
			// 
			this.dateTimePicker1.Enabled = false;
			this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePicker1.Location = new System.Drawing.Point(8, 54);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new System.Drawing.Size(194, 20);
			this.dateTimePicker1.TabIndex = 2;
			this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
			// 
			// checkBoxDate1Filter
			// 
			this.checkBoxDate1Filter.Location = new System.Drawing.Point(8, 32);
			this.checkBoxDate1Filter.Name = "checkBoxDate1Filter";
			this.checkBoxDate1Filter.Size = new System.Drawing.Size(194, 20);
			this.checkBoxDate1Filter.TabIndex = 1;
			this.checkBoxDate1Filter.CheckedChanged += new System.EventHandler(this.checkBoxDate1Filter_CheckedChanged);
			// 
			// panel8
			// 
			this.panel8.BackColor = System.Drawing.Color.SteelBlue;
			this.panel8.Controls.Add(this.label12);
			this.panel8.Location = new System.Drawing.Point(0, 0);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(210, 24);
			this.panel8.TabIndex = 0;
			// 
			// label12
			// 
			this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label12.ForeColor = System.Drawing.Color.White;
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label12.Location = new System.Drawing.Point(0, 0);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(210, 24);
			this.label12.TabIndex = 0;
			// 
			// panelRicerche
			// 
			this.panelRicerche.Controls.Add(this.panel7);
			this.panelRicerche.Controls.Add(this.checkBoxAccountFilter);
			this.panelRicerche.Controls.Add(this.textBoxAccount);
			this.panelRicerche.Controls.Add(this.buttonAddFilter);
			this.panelRicerche.Controls.Add(this.checkedListBoxFilter);
			this.panelRicerche.Controls.Add(this.checkBoxIPFilter);
			this.panelRicerche.Controls.Add(this.textBoxIP);
			this.panelRicerche.Controls.Add(this.buttonAddIPFilter);
			this.panelRicerche.Controls.Add(this.checkedListBoxIPFilter);
			this.panelRicerche.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelRicerche.Visible = false;
			this.panelRicerche.Location = new System.Drawing.Point(0, 25);
			this.panelRicerche.Name = "panelRicerche";
			this.panelRicerche.Size = new System.Drawing.Size(210, 551);
			this.panelRicerche.TabIndex = 1;
			// 
			// textBoxIP
			// 
			this.textBoxIP.Enabled = false;
			this.textBoxIP.Location = new System.Drawing.Point(8, 226);
			this.textBoxIP.Name = "textBoxIP";
			this.textBoxIP.Size = new System.Drawing.Size(150, 20);
			this.textBoxIP.TabIndex = 6;
			this.textBoxIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxIP_KeyPress);
			// 
			// buttonAddIPFilter
			// 
			this.buttonAddIPFilter.Enabled = false;
			this.buttonAddIPFilter.Location = new System.Drawing.Point(162, 225);
			this.buttonAddIPFilter.Name = "buttonAddIPFilter";
			this.buttonAddIPFilter.Size = new System.Drawing.Size(40, 22);
			this.buttonAddIPFilter.TabIndex = 7;
			this.buttonAddIPFilter.Text = "+";
			this.buttonAddIPFilter.Click += new System.EventHandler(this.buttonAddIPFilter_Click);
			// 
			// checkedListBoxIPFilter
			// 
			this.checkedListBoxIPFilter.CheckOnClick = true;
			this.checkedListBoxIPFilter.ContextMenuStrip = this.contextMenuStripIPFilters;
			this.checkedListBoxIPFilter.Enabled = false;
			this.checkedListBoxIPFilter.IntegralHeight = false;
			this.checkedListBoxIPFilter.Location = new System.Drawing.Point(8, 252);
			this.checkedListBoxIPFilter.Name = "checkedListBoxIPFilter";
			this.checkedListBoxIPFilter.Size = new System.Drawing.Size(194, 110);
			this.checkedListBoxIPFilter.TabIndex = 8;
			this.checkedListBoxIPFilter.SelectedIndexChanged += new System.EventHandler(this.checkedListBoxIPFilter_SelectedIndexChanged);
			// 
			// checkBoxIPFilter
			// 
			this.checkBoxIPFilter.Location = new System.Drawing.Point(8, 202);
			this.checkBoxIPFilter.Name = "checkBoxIPFilter";
			this.checkBoxIPFilter.Size = new System.Drawing.Size(194, 20);
			this.checkBoxIPFilter.TabIndex = 5;
			this.checkBoxIPFilter.CheckedChanged += new System.EventHandler(this.checkBoxIPFilter_CheckedChanged);
			// 
			// checkBoxAccountFilter
			// 
			this.checkBoxAccountFilter.Location = new System.Drawing.Point(8, 32);
			this.checkBoxAccountFilter.Name = "checkBoxAccountFilter";
			this.checkBoxAccountFilter.Size = new System.Drawing.Size(194, 20);
			this.checkBoxAccountFilter.TabIndex = 1;
			this.checkBoxAccountFilter.CheckedChanged += new System.EventHandler(this.checkBoxAccountFilter_CheckedChanged);
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.Color.SteelBlue;
			this.panel7.Controls.Add(this.label3);
			this.panel7.Location = new System.Drawing.Point(0, 0);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(210, 24);
			this.panel7.TabIndex = 0;
			// 
			// label3
			// 
			this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label3.Location = new System.Drawing.Point(0, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(210, 24);
			this.label3.TabIndex = 0;
			// 
			// checkedListBoxFilter
			// 
			this.checkedListBoxFilter.CheckOnClick = true;
			this.checkedListBoxFilter.ContextMenuStrip = this.contextMenuStripAccountFilters;
			this.checkedListBoxFilter.Enabled = false;
			this.checkedListBoxFilter.IntegralHeight = false;
			this.checkedListBoxFilter.Location = new System.Drawing.Point(8, 82);
			this.checkedListBoxFilter.Name = "checkedListBoxFilter";
			this.checkedListBoxFilter.Size = new System.Drawing.Size(194, 110);
			this.checkedListBoxFilter.TabIndex = 4;
			this.checkedListBoxFilter.SelectedIndexChanged += new System.EventHandler(this.checkedListBoxFilter_SelectedIndexChanged);
			// 
			// buttonAddFilter
			// 
			this.buttonAddFilter.Enabled = false;
			this.buttonAddFilter.Location = new System.Drawing.Point(162, 55);
			this.buttonAddFilter.Name = "buttonAddFilter";
			this.buttonAddFilter.Size = new System.Drawing.Size(40, 22);
			this.buttonAddFilter.TabIndex = 3;
			this.buttonAddFilter.Text = "+";
			this.buttonAddFilter.Click += new System.EventHandler(this.buttonAddFilter_Click);
			// 
			// textBoxAccount
			// 
			this.textBoxAccount.Enabled = false;
			this.textBoxAccount.Location = new System.Drawing.Point(8, 56);
			this.textBoxAccount.Name = "textBoxAccount";
			this.textBoxAccount.Size = new System.Drawing.Size(150, 20);
			this.textBoxAccount.TabIndex = 2;
			this.textBoxAccount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAccount_KeyPress);
			// 
			// panelAttività
			// 
			this.panelAttività.Controls.Add(this.labelFumettoDataSbagliata);
			this.panelAttività.Controls.Add(this.pictureBoxFumettoDataSbagliata);
			this.panelAttività.Controls.Add(this.panel5);
			this.panelAttività.Controls.Add(this.pictureBoxLoad);
			this.panelAttività.Controls.Add(this.linkLabelLoad);
			this.panelAttività.Controls.Add(this.pictureBoxAppend);
			this.panelAttività.Controls.Add(this.linkLabelAppend);
			this.panelAttività.Controls.Add(this.pictureBoxStats);
			this.panelAttività.Controls.Add(this.linkLabelStats);
			this.panelAttività.Controls.Add(this.pictureBoxZoom);
			this.panelAttività.Controls.Add(this.linkLabelZoom);
			this.panelAttività.Controls.Add(this.pictureBoxOpzioni);
			this.panelAttività.Controls.Add(this.linkLabelOpzioni);
			this.panelAttività.Controls.Add(this.pictureBoxSuggerimenti);
			this.panelAttività.Controls.Add(this.linkLabelSuggerimenti);
			this.panelAttività.Controls.Add(this.panel1);
			this.panelAttività.Controls.Add(this.panel6);
			this.panelAttività.Controls.Add(this.panel4);
			this.panelAttività.Controls.Add(this.panel2);
			this.panelAttività.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelAttività.Location = new System.Drawing.Point(0, 25);
			this.panelAttività.Name = "panelAttività";
			this.panelAttività.Size = new System.Drawing.Size(210, 551);
			this.panelAttività.TabIndex = 0;
			// 
			// pictureBoxZoom
			// 
			this.pictureBoxZoom.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxZoom.Location = new System.Drawing.Point(8, 98);
			this.pictureBoxZoom.Name = "pictureBoxZoom";
			this.pictureBoxZoom.Size = new System.Drawing.Size(16, 16);
			this.pictureBoxZoom.TabStop = false;
			this.pictureBoxZoom.Click += new System.EventHandler(this.pictureBoxZoom_Click);
			// 
			// linkLabelZoom
			// 
			this.linkLabelZoom.Location = new System.Drawing.Point(28, 98);
			this.linkLabelZoom.Name = "linkLabelZoom";
			this.linkLabelZoom.Size = new System.Drawing.Size(174, 16);
			this.linkLabelZoom.TabIndex = 4;
			this.linkLabelZoom.TabStop = true;
			this.linkLabelZoom.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelZoom_LinkClicked);
			// 
			// labelFumettoDataSbagliata
			// 
			this.labelFumettoDataSbagliata.BackColor = System.Drawing.Color.LightYellow;
			this.labelFumettoDataSbagliata.Location = new System.Drawing.Point(12, 176);
			this.labelFumettoDataSbagliata.Name = "labelFumettoDataSbagliata";
			this.labelFumettoDataSbagliata.Size = new System.Drawing.Size(186, 48);
			this.labelFumettoDataSbagliata.Visible = false;
			// 
			// linkLabelOpzioni
			// 
			this.linkLabelOpzioni.Location = new System.Drawing.Point(28, 120);
			this.linkLabelOpzioni.Name = "linkLabelOpzioni";
			this.linkLabelOpzioni.Size = new System.Drawing.Size(174, 16);
			this.linkLabelOpzioni.TabIndex = 5;
			this.linkLabelOpzioni.TabStop = true;
			this.linkLabelOpzioni.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelOpzioni_LinkClicked);
			// 
			// pictureBoxOpzioni
			// 
			this.pictureBoxOpzioni.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxOpzioni.Location = new System.Drawing.Point(8, 120);
			this.pictureBoxOpzioni.Name = "pictureBoxOpzioni";
			this.pictureBoxOpzioni.Size = new System.Drawing.Size(16, 16);
			this.pictureBoxOpzioni.TabStop = false;
			this.pictureBoxOpzioni.Click += new System.EventHandler(this.pictureBoxOpzioni_Click);
			// 
			// pictureBoxStats
			// 
			this.pictureBoxStats.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxStats.Location = new System.Drawing.Point(8, 76);
			this.pictureBoxStats.Name = "pictureBoxStats";
			this.pictureBoxStats.Size = new System.Drawing.Size(16, 16);
			this.pictureBoxStats.TabStop = false;
			this.pictureBoxStats.Click += new System.EventHandler(this.pictureBoxStats_Click);
			// 
			// pictureBoxAppend
			// 
			this.pictureBoxAppend.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxAppend.Location = new System.Drawing.Point(8, 54);
			this.pictureBoxAppend.Name = "pictureBoxAppend";
			this.pictureBoxAppend.Size = new System.Drawing.Size(16, 16);
			this.pictureBoxAppend.TabStop = false;
			this.pictureBoxAppend.Click += new System.EventHandler(this.pictureBoxAppend_Click);
			// 
			// pictureBoxLoad
			// 
			this.pictureBoxLoad.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxLoad.Location = new System.Drawing.Point(8, 32);
			this.pictureBoxLoad.Name = "pictureBoxLoad";
			this.pictureBoxLoad.Size = new System.Drawing.Size(16, 16);
			this.pictureBoxLoad.TabStop = false;
			this.pictureBoxLoad.Click += new System.EventHandler(this.pictureBoxLoad_Click);
			// 
			// linkLabelSuggerimenti
			// 
			this.linkLabelSuggerimenti.Location = new System.Drawing.Point(28, 142);
			this.linkLabelSuggerimenti.Name = "linkLabelSuggerimenti";
			this.linkLabelSuggerimenti.Size = new System.Drawing.Size(174, 16);
			this.linkLabelSuggerimenti.TabIndex = 6;
			this.linkLabelSuggerimenti.TabStop = true;
			this.linkLabelSuggerimenti.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSuggerimenti_LinkClicked);
			// 
			// pictureBoxSuggerimenti
			// 
			this.pictureBoxSuggerimenti.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxSuggerimenti.Location = new System.Drawing.Point(8, 142);
			this.pictureBoxSuggerimenti.Name = "pictureBoxSuggerimenti";
			this.pictureBoxSuggerimenti.Size = new System.Drawing.Size(16, 16);
			this.pictureBoxSuggerimenti.TabStop = false;
			this.pictureBoxSuggerimenti.Click += new System.EventHandler(this.pictureBoxSuggerimenti_Click);
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.SteelBlue;
			this.panel6.Controls.Add(this.label2);
			this.panel6.Location = new System.Drawing.Point(0, 236);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(210, 24);
			this.panel6.TabIndex = 8;
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.SteelBlue;
			this.panel5.Controls.Add(this.label1);
			this.panel5.Location = new System.Drawing.Point(0, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(210, 24);
			this.panel5.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(210, 24);
			this.label1.TabIndex = 0;
			// 
			// linkLabelStats
			// 
			this.linkLabelStats.Location = new System.Drawing.Point(28, 76);
			this.linkLabelStats.Name = "linkLabelStats";
			this.linkLabelStats.Size = new System.Drawing.Size(174, 16);
			this.linkLabelStats.TabIndex = 3;
			this.linkLabelStats.TabStop = true;
			this.linkLabelStats.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelStats_LinkClicked);
			// 
			// linkLabelLoad
			// 
			this.linkLabelLoad.Location = new System.Drawing.Point(28, 32);
			this.linkLabelLoad.Name = "linkLabelLoad";
			this.linkLabelLoad.Size = new System.Drawing.Size(174, 16);
			this.linkLabelLoad.TabIndex = 1;
			this.linkLabelLoad.TabStop = true;
			this.linkLabelLoad.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelLoad_LinkClicked);
			// 
			// linkLabelAppend
			// 
			this.linkLabelAppend.Location = new System.Drawing.Point(28, 54);
			this.linkLabelAppend.Name = "linkLabelAppend";
			this.linkLabelAppend.Size = new System.Drawing.Size(174, 16);
			this.linkLabelAppend.TabIndex = 2;
			this.linkLabelAppend.TabStop = true;
			this.linkLabelAppend.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAppend_LinkClicked);
			// 
			// pictureBoxFumettoDataSbagliata
			// 
			this.pictureBoxFumettoDataSbagliata.BackColor = System.Drawing.Color.LightYellow;
			this.pictureBoxFumettoDataSbagliata.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxFumettoDataSbagliata.Location = new System.Drawing.Point(8, 172);
			this.pictureBoxFumettoDataSbagliata.Name = "pictureBoxFumettoDataSbagliata";
			this.pictureBoxFumettoDataSbagliata.Size = new System.Drawing.Size(194, 56);
			this.pictureBoxFumettoDataSbagliata.TabStop = false;
			this.pictureBoxFumettoDataSbagliata.Visible = false;
			// 
			// label2
			// 
			this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.Location = new System.Drawing.Point(0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(210, 24);
			this.label2.TabIndex = 0;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.SystemColors.ControlDark;
			this.panel2.Location = new System.Drawing.Point(8, 332);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(194, 1);
			this.panel2.TabIndex = 10;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.panel1.Location = new System.Drawing.Point(8, 166);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(194, 1);
			this.panel1.TabIndex = 7;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Location = new System.Drawing.Point(12, 36);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(32, 32);
			this.pictureBox3.TabStop = false;
			// 
			// label6
			// 
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label6.Location = new System.Drawing.Point(12, 76);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(660, 2);
			// 
			// panelWeb
			// 
			this.panelWeb.Controls.Add(this.webBrowser1);
			this.panelWeb.Controls.Add(this.toolStrip4);
			this.panelWeb.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelWeb.Visible = false;
			this.panelWeb.Location = new System.Drawing.Point(212, 0);
			this.panelWeb.Name = "panelWeb";
			this.panelWeb.Size = new System.Drawing.Size(688, 578);
			this.panelWeb.TabIndex = 3;
			// 
			// webBrowser1
			// 
			this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser1.Location = new System.Drawing.Point(0, 25);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new System.Drawing.Size(688, 553);
			this.webBrowser1.TabIndex = 1;
			// 
			// toolStrip4
			// 
			this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripButton5,
				this.toolStripSeparator4,
				this.toolStripButton6,
				this.toolStripLabelWeb});
			this.toolStrip4.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip4.Location = new System.Drawing.Point(0, 0);
			this.toolStrip4.Name = "toolStrip4";
			this.toolStrip4.Size = new System.Drawing.Size(688, 25);
			this.toolStrip4.TabIndex = 0;
			// 
			// toolStripButton5
			// 
			this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			// 
			// toolStripButton6
			// 
			this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton6.Name = "toolStripButton6";
			this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// toolStripLabelWeb
			// 
			this.toolStripLabelWeb.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabelWeb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.toolStripLabelWeb.Name = "toolStripLabelWeb";
			// 
			// panelOpzioni
			// 
			this.panelOpzioni.Controls.Add(this.labelFumettoDataSbagliata2);
			this.panelOpzioni.Controls.Add(this.pictureBoxFumettoDataSbagliata2);
			this.panelOpzioni.Controls.Add(this.pictureBox3);
			this.panelOpzioni.Controls.Add(this.label22);
			this.panelOpzioni.Controls.Add(this.label6);
			this.panelOpzioni.Controls.Add(this.label24);
			this.panelOpzioni.Controls.Add(this.textBoxDateFormat);
			this.panelOpzioni.Controls.Add(this.pictureBoxDateWarn);
			this.panelOpzioni.Controls.Add(this.labelDateWarn);
			this.panelOpzioni.Controls.Add(this.label23);
			this.panelOpzioni.Controls.Add(this.comboBoxLanguages);
			this.panelOpzioni.Controls.Add(this.label25);
			this.panelOpzioni.Controls.Add(this.comboBoxWhois);
			this.panelOpzioni.Controls.Add(this.label29);
			this.panelOpzioni.Controls.Add(this.checkBoxPerformanceLimit);
			this.panelOpzioni.Controls.Add(this.toolStrip3);
			this.panelOpzioni.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelOpzioni.Visible = false;
			this.panelOpzioni.Location = new System.Drawing.Point(212, 0);
			this.panelOpzioni.Name = "panelOpzioni";
			this.panelOpzioni.Size = new System.Drawing.Size(688, 578);
			this.panelOpzioni.TabIndex = 4;
			// 
			// labelFumettoDataSbagliata2
			// 
			this.labelFumettoDataSbagliata2.BackColor = System.Drawing.Color.LightYellow;
			this.labelFumettoDataSbagliata2.Location = new System.Drawing.Point(406, 120);
			this.labelFumettoDataSbagliata2.Name = "labelFumettoDataSbagliata2";
			this.labelFumettoDataSbagliata2.Size = new System.Drawing.Size(262, 32);
			this.labelFumettoDataSbagliata2.Visible = false;
			// 
			// comboBoxWhois
			// 
			this.comboBoxWhois.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxWhois.Location = new System.Drawing.Point(176, 164);
			this.comboBoxWhois.Name = "comboBoxWhois";
			this.comboBoxWhois.Size = new System.Drawing.Size(360, 21);
			this.comboBoxWhois.TabIndex = 3;
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(12, 166);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(160, 16);
			// 
			// pictureBoxDateWarn
			// 
			this.pictureBoxDateWarn.Location = new System.Drawing.Point(402, 92);
			this.pictureBoxDateWarn.Name = "pictureBoxDateWarn";
			this.pictureBoxDateWarn.Size = new System.Drawing.Size(16, 16);
			this.pictureBoxDateWarn.TabStop = false;
			this.pictureBoxDateWarn.Visible = false;
			// 
			// textBoxDateFormat
			// 
			this.textBoxDateFormat.Text = "[MMMM dd hh:mm:ss.f tt]";
			this.textBoxDateFormat.Location = new System.Drawing.Point(176, 90);
			this.textBoxDateFormat.Name = "textBoxDateFormat";
			this.textBoxDateFormat.Size = new System.Drawing.Size(220, 20);
			this.textBoxDateFormat.TabIndex = 1;
			this.textBoxDateFormat.Enter += new System.EventHandler(this.textBoxDateFormat_Enter);
			this.textBoxDateFormat.Leave += new System.EventHandler(this.textBoxDateFormat_Leave);
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(12, 92);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(160, 16);
			// 
			// comboBoxLanguages
			// 
			this.comboBoxLanguages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxLanguages.Location = new System.Drawing.Point(176, 124);
			this.comboBoxLanguages.Name = "comboBoxLanguages";
			this.comboBoxLanguages.Size = new System.Drawing.Size(220, 21);
			this.comboBoxLanguages.TabIndex = 2;
			this.comboBoxLanguages.SelectedIndexChanged += new System.EventHandler(this.comboBoxLanguages_SelectedIndexChanged);
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(12, 126);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(160, 16);
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(52, 44);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(600, 16);
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(12, 200);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(160, 16);
			// 
			// toolStrip3
			// 
			this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripButton3,
				this.toolStripSeparator3,
				this.toolStripButton4,
				this.toolStripLabelOpzioni});
			this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip3.Location = new System.Drawing.Point(0, 0);
			this.toolStrip3.Name = "toolStrip3";
			this.toolStrip3.Size = new System.Drawing.Size(688, 25);
			this.toolStrip3.TabIndex = 0;
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// toolStripLabelOpzioni
			// 
			this.toolStripLabelOpzioni.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabelOpzioni.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.toolStripLabelOpzioni.Name = "toolStripLabelOpzioni";
			// 
			// pictureBoxFumettoDataSbagliata2
			// 
			this.pictureBoxFumettoDataSbagliata2.BackColor = System.Drawing.Color.LightYellow;
			this.pictureBoxFumettoDataSbagliata2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxFumettoDataSbagliata2.Location = new System.Drawing.Point(402, 118);
			this.pictureBoxFumettoDataSbagliata2.Name = "pictureBoxFumettoDataSbagliata2";
			this.pictureBoxFumettoDataSbagliata2.Size = new System.Drawing.Size(270, 36);
			this.pictureBoxFumettoDataSbagliata2.TabStop = false;
			this.pictureBoxFumettoDataSbagliata2.Visible = false;
			// 
			// labelDateWarn
			// 
			this.labelDateWarn.ForeColor = System.Drawing.SystemColors.GrayText;
			this.labelDateWarn.Location = new System.Drawing.Point(422, 88);
			this.labelDateWarn.Name = "labelDateWarn";
			this.labelDateWarn.Size = new System.Drawing.Size(250, 28);
			this.labelDateWarn.Visible = false;
			// 
			// toolStripSeparatorDataGrid
			// 
			this.toolStripSeparatorDataGrid.Name = "toolStripSeparatorDataGrid";
			// 
			// copialogoriginaledellevociselezionateToolStripMenuItem
			// 
			this.copialogoriginaledellevociselezionateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.formatooriginaleToolStripMenuItem,
				this.formatoridottoToolStripMenuItem,
				this.formatodescrittivoToolStripMenuItem,
				this.toolStripSeparator8,
				this.testoseparatodatabulazioniperExcelToolStripMenuItem});
			this.copialogoriginaledellevociselezionateToolStripMenuItem.Name = "copialogoriginaledellevociselezionateToolStripMenuItem";
			this.copialogoriginaledellevociselezionateToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.copialogoriginaledellevociselezionateToolStripMenuItem.Enabled = false;
			// 
			// contextMenuStripFiltri
			// 
			this.contextMenuStripFiltri.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.disattivafiltriToolStripMenuItem,
				this.toolStripSeparator6,
				this.visualizzafiltribaseToolStripMenuItem,
				this.visualizzafiltriavanzatiToolStripMenuItem});
			this.contextMenuStripFiltri.Name = "contextMenuStripFiltri";
			// 
			// disattivafiltriToolStripMenuItem
			// 
			this.disattivafiltriToolStripMenuItem.Name = "disattivafiltriToolStripMenuItem";
			this.disattivafiltriToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.disattivafiltriToolStripMenuItem.Click += new System.EventHandler(this.disattivafiltriToolStripMenuItem_Click);
			// 
			// visualizzafiltribaseToolStripMenuItem
			// 
			this.visualizzafiltribaseToolStripMenuItem.Name = "visualizzafiltribaseToolStripMenuItem";
			this.visualizzafiltribaseToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.visualizzafiltribaseToolStripMenuItem.Click += new System.EventHandler(this.trovaToolStripMenuItem_Click);
			// 
			// visualizzafiltriavanzatiToolStripMenuItem
			// 
			this.visualizzafiltriavanzatiToolStripMenuItem.Name = "visualizzafiltriavanzatiToolStripMenuItem";
			this.visualizzafiltriavanzatiToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.visualizzafiltriavanzatiToolStripMenuItem.Click += new System.EventHandler(this.ricercheavanzateToolStripMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			// 
			// formatooriginaleToolStripMenuItem
			// 
			this.formatooriginaleToolStripMenuItem.Name = "formatooriginaleToolStripMenuItem";
			this.formatooriginaleToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.formatooriginaleToolStripMenuItem.Click += new System.EventHandler(this.copialogoriginaledellevociselezionateToolStripMenuItem_Click);
			// 
			// formatoridottoToolStripMenuItem
			// 
			this.formatoridottoToolStripMenuItem.Name = "formatoridottoToolStripMenuItem";
			this.formatoridottoToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.formatoridottoToolStripMenuItem.Click += new System.EventHandler(this.formatoridottoToolStripMenuItem_Click);
			// 
			// formatodescrittivoToolStripMenuItem
			// 
			this.formatodescrittivoToolStripMenuItem.Name = "formatodescrittivoToolStripMenuItem";
			this.formatodescrittivoToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.formatodescrittivoToolStripMenuItem.Click += new System.EventHandler(this.formatodescrittivoToolStripMenuItem_Click);
			// 
			// contextMenuStripAccountFilters
			// 
			this.contextMenuStripAccountFilters.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.eliminaaccountToolStripMenuItem,
				this.toolStripSeparator7,
				this.usaespressioniregolariToolStripMenuItem});
			this.contextMenuStripAccountFilters.Name = "contextMenuStripAccountFilters";
			// 
			// eliminaaccountToolStripMenuItem
			// 
			this.eliminaaccountToolStripMenuItem.Name = "eliminaaccountToolStripMenuItem";
			this.eliminaaccountToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.eliminaaccountToolStripMenuItem.Enabled = false;
			this.eliminaaccountToolStripMenuItem.Click += new System.EventHandler(this.eliminaaccountToolStripMenuItem_Click);
			// 
			// contextMenuStripIPFilters
			// 
			this.contextMenuStripIPFilters.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.eliminaindirizzoIPToolStripMenuItem});
			this.contextMenuStripIPFilters.Name = "contextMenuStripIPFilters";
			// 
			// eliminaindirizzoIPToolStripMenuItem
			// 
			this.eliminaindirizzoIPToolStripMenuItem.Name = "eliminaindirizzoIPToolStripMenuItem";
			this.eliminaindirizzoIPToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.eliminaindirizzoIPToolStripMenuItem.Enabled = false;
			this.eliminaindirizzoIPToolStripMenuItem.Click += new System.EventHandler(this.eliminaindirizzoIPToolStripMenuItem_Click);
			// 
			// usaespressioniregolariToolStripMenuItem
			// 
			this.usaespressioniregolariToolStripMenuItem.Name = "usaespressioniregolariToolStripMenuItem";
			this.usaespressioniregolariToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.usaespressioniregolariToolStripMenuItem.Click += new System.EventHandler(this.usaespressioniregolariToolStripMenuItem_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			// 
			// testoseparatodatabulazioniperExcelToolStripMenuItem
			// 
			this.testoseparatodatabulazioniperExcelToolStripMenuItem.Name = "testoseparatodatabulazioniperExcelToolStripMenuItem";
			this.testoseparatodatabulazioniperExcelToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.testoseparatodatabulazioniperExcelToolStripMenuItem.Click += new System.EventHandler(this.testoseparatodatabulazioniperExcelToolStripMenuItem_Click);
			// 
			// dataColumn16
			// 
			this.dataColumn16.ColumnName = "Clients";
			this.dataColumn16.ReadOnly = true;
			this.dataColumn16.DataType = typeof(int);
			// 
			// checkBoxPerformanceLimit
			// 
			this.checkBoxPerformanceLimit.Location = new System.Drawing.Point(176, 198);
			this.checkBoxPerformanceLimit.Name = "checkBoxPerformanceLimit";
			this.checkBoxPerformanceLimit.Size = new System.Drawing.Size(400, 20);
			this.checkBoxPerformanceLimit.TabIndex = 4;
			// 
			// toolStripStatusLabelPerformanceLimit
			// 
			this.toolStripStatusLabelPerformanceLimit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
			this.toolStripStatusLabelPerformanceLimit.Image = new System.Drawing.Bitmap(16, 16);
			this.toolStripStatusLabelPerformanceLimit.Name = "toolStripStatusLabelPerformanceLimit";
			this.toolStripStatusLabelPerformanceLimit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStripStatusLabelPerformanceLimit_MouseDown);
			// 
			// contextMenuStripPerformance
			// 
			this.contextMenuStripPerformance.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ricaricalatabellaignorandoillimiteToolStripMenuItem,
				this.toolStripSeparator9,
				this.apriopzioniavanzateToolStripMenuItem});
			this.contextMenuStripPerformance.Name = "contextMenuStripPerformance";
			// 
			// ricaricalatabellaignorandoillimiteToolStripMenuItem
			// 
			this.ricaricalatabellaignorandoillimiteToolStripMenuItem.Name = "ricaricalatabellaignorandoillimiteToolStripMenuItem";
			this.ricaricalatabellaignorandoillimiteToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.ricaricalatabellaignorandoillimiteToolStripMenuItem.Click += new System.EventHandler(this.ricaricalatabellaignorandoillimiteToolStripMenuItem_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			// 
			// apriopzioniavanzateToolStripMenuItem
			// 
			this.apriopzioniavanzateToolStripMenuItem.Name = "apriopzioniavanzateToolStripMenuItem";
			this.apriopzioniavanzateToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
			this.apriopzioniavanzateToolStripMenuItem.Click += new System.EventHandler(this.apriopzioniavanzateToolStripMenuItem_Click);
			// 
			// pictureBoxScript
			// 
			this.pictureBoxScript.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxScript.Location = new System.Drawing.Point(8, 38);
			this.pictureBoxScript.Name = "pictureBoxScript";
			this.pictureBoxScript.Size = new System.Drawing.Size(16, 16);
			this.pictureBoxScript.TabStop = false;
			this.pictureBoxScript.Click += new System.EventHandler(this.pictureBoxScript_Click);
			// 
			// linkLabelScript
			// 
			this.linkLabelScript.Location = new System.Drawing.Point(28, 38);
			this.linkLabelScript.Name = "linkLabelScript";
			this.linkLabelScript.Size = new System.Drawing.Size(174, 16);
			this.linkLabelScript.TabIndex = 1;
			this.linkLabelScript.TabStop = true;
			this.linkLabelScript.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelScript_LinkClicked);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.labelSolroLin);
			this.panel4.Controls.Add(this.pictureBoxScript);
			this.panel4.Controls.Add(this.linkLabelScript);
			this.panel4.Location = new System.Drawing.Point(0, 264);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(210, 64);
			this.panel4.TabIndex = 9;
			// 
			// labelSolroLin
			// 
			this.labelSolroLin.Location = new System.Drawing.Point(8, 4);
			this.labelSolroLin.Name = "labelSolroLin";
			this.labelSolroLin.Size = new System.Drawing.Size(194, 30);
			this.labelSolroLin.TabIndex = 0;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(900, 600);
			this.Controls.Add(this.panelMain);
			this.Controls.Add(this.panelGuidaRapida);
			this.Controls.Add(this.panelWeb);
			this.Controls.Add(this.panelOpzioni);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.statusStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SolroLin Log Analyzer";
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxGuidaRapida)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxGuide)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoteSave)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoteLoad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxZoom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxOpzioni)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxStats)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxAppend)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSuggerimenti)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFumettoDataSbagliata)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDateWarn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFumettoDataSbagliata2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxScript)).EndInit();
			this.contextMenuStripNote.ResumeLayout(false);
			this.contextMenuStripDataGridInformazioni.ResumeLayout(false);
			this.panelGuidaRapida.ResumeLayout(false);
			this.panelGuidaRapida.PerformLayout();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.panelMain.ResumeLayout(false);
			this.panelMain.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.panelGuide.ResumeLayout(false);
			this.panelGuide.PerformLayout();
			this.panel11.ResumeLayout(false);
			this.panel11.PerformLayout();
			this.panel12.ResumeLayout(false);
			this.panel12.PerformLayout();
			this.panelNote.ResumeLayout(false);
			this.panelNote.PerformLayout();
			this.panel9.ResumeLayout(false);
			this.panel9.PerformLayout();
			this.panel10.ResumeLayout(false);
			this.panel10.PerformLayout();
			this.panelRicercheAvanzate.ResumeLayout(false);
			this.panelRicercheAvanzate.PerformLayout();
			this.panel8.ResumeLayout(false);
			this.panel8.PerformLayout();
			this.panelRicerche.ResumeLayout(false);
			this.panelRicerche.PerformLayout();
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			this.panelAttività.ResumeLayout(false);
			this.panelAttività.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panelWeb.ResumeLayout(false);
			this.panelWeb.PerformLayout();
			this.toolStrip4.ResumeLayout(false);
			this.toolStrip4.PerformLayout();
			this.panelOpzioni.ResumeLayout(false);
			this.panelOpzioni.PerformLayout();
			this.toolStrip3.ResumeLayout(false);
			this.toolStrip3.PerformLayout();
			this.contextMenuStripFiltri.ResumeLayout(false);
			this.contextMenuStripAccountFilters.ResumeLayout(false);
			this.contextMenuStripIPFilters.ResumeLayout(false);
			this.contextMenuStripPerformance.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
