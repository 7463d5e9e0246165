#pragma warning disable 1591

namespace AlleRex
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using MySql.Data.MySqlClient;
    using System.Globalization;
    using System.Threading;

	partial class MainForm
	{
		public MainForm()
		{
			// Le code lit les décimales à virgule et les dates yyyy-MM-dd de la culture courante.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-CA");
			Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-CA");
			InitializeComponent();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.ToolTipTimer = new System.Windows.Forms.Timer(this.components);
		}

		//Required method for Designer support - do not modify
		//the contents of this method with the code editor.
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.redTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yellowTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.greenTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blueTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otherColorTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.patternToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.diagonalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.horizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hatchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.noneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timescaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minutesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.minutesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.minutesToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.minutesToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.selectImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageAlignmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.northToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.southToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.westToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.editItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.rb_CalendarSelectMode_Week = new System.Windows.Forms.RadioButton();
            this.rb_CalendarSelectMode_Month = new System.Windows.Forms.RadioButton();
            this.btn_Next = new System.Windows.Forms.Button();
            this.btn_Previous = new System.Windows.Forms.Button();
            this.lbl_date = new System.Windows.Forms.Label();
            this.btn_now = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.menuItem1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itemAnnulerRDV = new System.Windows.Forms.ToolStripMenuItem();
            this.itemConfirmeRDV = new System.Windows.Forms.ToolStripMenuItem();
            this.itemSMSAjout = new System.Windows.Forms.ToolStripMenuItem();
            this.itemEnvoyerConfirmation = new System.Windows.Forms.ToolStripMenuItem();
            this.itemSoinsTermine = new System.Windows.Forms.ToolStripMenuItem();
            this.nonRejoignableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemNoShow = new System.Windows.Forms.ToolStripMenuItem();
            this.itemRetirerConfirmation = new System.Windows.Forms.ToolStripMenuItem();
            this.itemArrive = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.itemFicheRDV = new System.Windows.Forms.ToolStripMenuItem();
            this.itemFicheClient = new System.Windows.Forms.ToolStripMenuItem();
            this.rappelProchainToilettageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noteDuRDVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.envoyerReçuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemNoteJournee = new System.Windows.Forms.ToolStripMenuItem();
            this.mhItemJourNormal = new System.Windows.Forms.ToolStripMenuItem();
            this.jourNormalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dg_statut = new System.Windows.Forms.DataGridView();
            this.colCouleur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_refresh = new System.Windows.Forms.Button();
            this.list_toiletteur = new System.Windows.Forms.ListBox();
            this.btn_showMonth = new System.Windows.Forms.Button();
            this.tab_main = new System.Windows.Forms.TabControl();
            this.tab_horaire = new System.Windows.Forms.TabPage();
            this.btn_clearSmartSearch = new System.Windows.Forms.Button();
            this.list_smartSearchAnimal = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tx_smartSearch = new System.Windows.Forms.TextBox();
            this.lbl_offline = new System.Windows.Forms.Label();
            this.list_echelle = new System.Windows.Forms.ComboBox();
            this.vsb1 = new System.Windows.Forms.VScrollBar();
            this.tab_multiH = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.list_smartSearchAnimal2 = new System.Windows.Forms.ComboBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tx_smartSearch2 = new System.Windows.Forms.TextBox();
            this.list_toiletteur10 = new System.Windows.Forms.ComboBox();
            this.btn_multiDateGo = new System.Windows.Forms.Button();
            this.dt_multiDate = new System.Windows.Forms.DateTimePicker();
            this.btn_multiToday = new System.Windows.Forms.Button();
            this.list_toiletteur9 = new System.Windows.Forms.ComboBox();
            this.list_toiletteur8 = new System.Windows.Forms.ComboBox();
            this.list_toiletteur7 = new System.Windows.Forms.ComboBox();
            this.list_toiletteur6 = new System.Windows.Forms.ComboBox();
            this.list_toiletteur5 = new System.Windows.Forms.ComboBox();
            this.list_toiletteur4 = new System.Windows.Forms.ComboBox();
            this.list_toiletteur3 = new System.Windows.Forms.ComboBox();
            this.list_toiletteur2 = new System.Windows.Forms.ComboBox();
            this.btn_multiCalendarPrevious = new System.Windows.Forms.Button();
            this.btn_multiCalendarNext = new System.Windows.Forms.Button();
            this.btn_refreshMultiCalendar = new System.Windows.Forms.Button();
            this.tabClient = new System.Windows.Forms.TabPage();
            this.label31 = new System.Windows.Forms.Label();
            this.tx_clientNote = new System.Windows.Forms.TextBox();
            this.lbl_nbClientTrouve = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tx_clientNomAnimal = new System.Windows.Forms.TextBox();
            this.btn_addClient = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.dg_clientRDV = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label6 = new System.Windows.Forms.Label();
            this.dg_clientAnimal = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_rechercheClient = new System.Windows.Forms.Button();
            this.dg_client = new System.Windows.Forms.DataGridView();
            this.client_idClient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.client_TelMaison = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.client_telCell = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.client_prenom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.client_nom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.client_note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.animals = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Inactif = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.adresseClient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.tx_clientNom = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tx_clientPrenom = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tx_clientTel = new System.Windows.Forms.TextBox();
            this.tabRappel = new System.Windows.Forms.TabPage();
            this.tx_rappelRecherche = new System.Windows.Forms.TextBox();
            this.lbl1 = new System.Windows.Forms.Label();
            this.rb_RappelAEnvoyerTous = new System.Windows.Forms.RadioButton();
            this.rb_RappelAEnvoyerSeul = new System.Windows.Forms.RadioButton();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cb_maison = new System.Windows.Forms.CheckBox();
            this.cb_cell = new System.Windows.Forms.CheckBox();
            this.dt_dateRappelFin = new System.Windows.Forms.DateTimePicker();
            this.dt_dateRappelDebut = new System.Windows.Forms.DateTimePicker();
            this.btn_searchRappel = new System.Windows.Forms.Button();
            this.dg_rappel = new System.Windows.Forms.DataGridView();
            this.dgRappelColidClient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rappelColIdAnimal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgRappelColTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.adresse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabToiletteur = new System.Windows.Forms.TabPage();
            this.btn_fillListToiletteur = new System.Windows.Forms.Button();
            this.dg_toiletteur = new System.Windows.Forms.DataGridView();
            this.idToiletteur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prenomToiletteur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomToiletteur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telCellToiletteur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.blocHoraire = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.actif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tailles = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabRace = new System.Windows.Forms.TabPage();
            this.btn_addRace = new System.Windows.Forms.Button();
            this.list_espece = new System.Windows.Forms.ComboBox();
            this.btn_rechercherRace = new System.Windows.Forms.Button();
            this.dg_race = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomFr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomEn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taille = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.espece = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tempsExtra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tarifExtra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tempsTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tarifTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tempsTaille = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tarifTaille = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.soins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.raceActif = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabTailles = new System.Windows.Forms.TabPage();
            this.btn_addTaille = new System.Windows.Forms.Button();
            this.btn_rechercherTailles = new System.Windows.Forms.Button();
            this.dg_taille = new System.Windows.Forms.DataGridView();
            this.idTaille = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tailleEspece = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.descTaille = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.soinsTemps = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tarif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tailleActif = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabSoins = new System.Windows.Forms.TabPage();
            this.btn_addSoins = new System.Windows.Forms.Button();
            this.btn_searchSoins = new System.Windows.Forms.Button();
            this.dg_soins = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_tempsAbsolu = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_tarifAbsolu = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_dispoWeb = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_allRace = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabModeleHoraire = new System.Windows.Forms.TabPage();
            this.label17 = new System.Windows.Forms.Label();
            this.btn_refreshHoraireItem = new System.Windows.Forms.Button();
            this.list_horaireTypeCase = new System.Windows.Forms.ComboBox();
            this.tx_horaireHreDebut = new System.Windows.Forms.TextBox();
            this.tx_horaireHreFin = new System.Windows.Forms.TextBox();
            this.list_horaireJour = new System.Windows.Forms.ComboBox();
            this.btn_addHoraireItem = new System.Windows.Forms.Button();
            this.tx_nomModele = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_saveModeleHoraire = new System.Windows.Forms.Button();
            this.btn_deleteModeleHoraire = new System.Windows.Forms.Button();
            this.btn_addModeleHoraire = new System.Windows.Forms.Button();
            this.btn_deleteHoraireItem = new System.Windows.Forms.Button();
            this.dg_horaireItem = new System.Windows.Forms.DataGridView();
            this.idHoraireItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.horaireTypeCase = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.horaireHreDebut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.horaireHreFin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.horaireJourSemaine = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.label9 = new System.Windows.Forms.Label();
            this.list_horaireType = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.list_horaireToiletteur = new System.Windows.Forms.ComboBox();
            this.btn_rechercherModeleHoraire = new System.Windows.Forms.Button();
            this.list_modeleHoraire = new System.Windows.Forms.ListBox();
            this.tabConfirmation24h = new System.Windows.Forms.TabPage();
            this.tx_htmlLogo = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tx_htmlReceipt = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.tx_password = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.tx_noteClient4 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.tx_noteClient3 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.tx_noteClient2 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.tx_noteClient1 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.tx_adresseSalon = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.dt_heureFermeture = new System.Windows.Forms.DateTimePicker();
            this.dt_heureOuverture = new System.Windows.Forms.DateTimePicker();
            this.tx_msgConfirmation = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tx_msgSoinsTermine = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tx_nbJourRetro = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tx_URL = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tx_nomSalon = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tx_msgRappel = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tx_tauxTVQ = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tx_noTVQ = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tx_tauxTPS = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tx_noTPS = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.btn_ok_rappel24h = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.dt_24h_3 = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.dt_24h_2 = new System.Windows.Forms.DateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.dt_24h_1 = new System.Windows.Forms.DateTimePicker();
            this.tabAbout = new System.Windows.Forms.TabPage();
            this.label32 = new System.Windows.Forms.Label();
            this.tx_maj = new System.Windows.Forms.TextBox();
            this.btn_maj = new System.Windows.Forms.Button();
            this.btn_license = new System.Windows.Forms.Button();
            this.lbl_version = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lbl_about = new System.Windows.Forms.Label();
            this.img_calsato = new System.Windows.Forms.PictureBox();
            this.img_selteto = new System.Windows.Forms.PictureBox();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.directorySearcher1 = new System.DirectoryServices.DirectorySearcher();
            this.menuNA = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.noteSupplémentaireToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.annulerCaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuJournee = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.noteDuJourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.calendar1 = new System.Windows.Forms.Calendar.Calendar();
            this.monthView1 = new System.Windows.Forms.Calendar.MonthView();
            this.calendar2 = new System.Windows.Forms.Calendar.Calendar();
            this.calendar3 = new System.Windows.Forms.Calendar.Calendar();
            this.calendar4 = new System.Windows.Forms.Calendar.Calendar();
            this.calendar5 = new System.Windows.Forms.Calendar.Calendar();
            this.calendar6 = new System.Windows.Forms.Calendar.Calendar();
            this.calendar7 = new System.Windows.Forms.Calendar.Calendar();
            this.calendar8 = new System.Windows.Forms.Calendar.Calendar();
            this.calendar9 = new System.Windows.Forms.Calendar.Calendar();
            this.calendar10 = new System.Windows.Forms.Calendar.Calendar();
            this.contextMenuStrip1.SuspendLayout();
            this.menuItem1.SuspendLayout();
            this.menu1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_statut)).BeginInit();
            this.tab_main.SuspendLayout();
            this.tab_horaire.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tab_multiH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_clientRDV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_clientAnimal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_client)).BeginInit();
            this.tabRappel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_rappel)).BeginInit();
            this.tabToiletteur.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_toiletteur)).BeginInit();
            this.tabRace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_race)).BeginInit();
            this.tabTailles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_taille)).BeginInit();
            this.tabSoins.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_soins)).BeginInit();
            this.tabModeleHoraire.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_horaireItem)).BeginInit();
            this.tabConfirmation24h.SuspendLayout();
            this.tabAbout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_calsato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img_selteto)).BeginInit();
            this.menuNA.SuspendLayout();
            this.menuJournee.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.redTagToolStripMenuItem,
            this.yellowTagToolStripMenuItem,
            this.greenTagToolStripMenuItem,
            this.blueTagToolStripMenuItem,
            this.otherColorTagToolStripMenuItem,
            this.toolStripMenuItem1,
            this.patternToolStripMenuItem,
            this.timescaleToolStripMenuItem,
            this.toolStripMenuItem2,
            this.selectImageToolStripMenuItem,
            this.imageAlignmentToolStripMenuItem,
            this.toolStripMenuItem5,
            this.editItemToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(194, 262);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // redTagToolStripMenuItem
            // 
            this.redTagToolStripMenuItem.Name = "redTagToolStripMenuItem";
            this.redTagToolStripMenuItem.Size = new System.Drawing.Size(193, 24);
            this.redTagToolStripMenuItem.Text = "Red tag";
            this.redTagToolStripMenuItem.Click += new System.EventHandler(this.redTagToolStripMenuItem_Click);
            // 
            // yellowTagToolStripMenuItem
            // 
            this.yellowTagToolStripMenuItem.Name = "yellowTagToolStripMenuItem";
            this.yellowTagToolStripMenuItem.Size = new System.Drawing.Size(193, 24);
            this.yellowTagToolStripMenuItem.Text = "Yellow tag";
            this.yellowTagToolStripMenuItem.Click += new System.EventHandler(this.yellowTagToolStripMenuItem_Click);
            // 
            // greenTagToolStripMenuItem
            // 
            this.greenTagToolStripMenuItem.Name = "greenTagToolStripMenuItem";
            this.greenTagToolStripMenuItem.Size = new System.Drawing.Size(193, 24);
            this.greenTagToolStripMenuItem.Text = "Green tag";
            this.greenTagToolStripMenuItem.Click += new System.EventHandler(this.greenTagToolStripMenuItem_Click);
            // 
            // blueTagToolStripMenuItem
            // 
            this.blueTagToolStripMenuItem.Name = "blueTagToolStripMenuItem";
            this.blueTagToolStripMenuItem.Size = new System.Drawing.Size(193, 24);
            this.blueTagToolStripMenuItem.Text = "Blue tag";
            this.blueTagToolStripMenuItem.Click += new System.EventHandler(this.blueTagToolStripMenuItem_Click);
            // 
            // otherColorTagToolStripMenuItem
            // 
            this.otherColorTagToolStripMenuItem.Name = "otherColorTagToolStripMenuItem";
            this.otherColorTagToolStripMenuItem.Size = new System.Drawing.Size(193, 24);
            this.otherColorTagToolStripMenuItem.Text = "Other color tag...";
            this.otherColorTagToolStripMenuItem.Click += new System.EventHandler(this.otherColorTagToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(190, 6);
            // 
            // patternToolStripMenuItem
            // 
            this.patternToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.diagonalToolStripMenuItem,
            this.verticalToolStripMenuItem,
            this.horizontalToolStripMenuItem,
            this.hatchToolStripMenuItem,
            this.toolStripMenuItem3,
            this.noneToolStripMenuItem});
            this.patternToolStripMenuItem.Name = "patternToolStripMenuItem";
            this.patternToolStripMenuItem.Size = new System.Drawing.Size(193, 24);
            this.patternToolStripMenuItem.Text = "Pattern";
            // 
            // diagonalToolStripMenuItem
            // 
            this.diagonalToolStripMenuItem.Name = "diagonalToolStripMenuItem";
            this.diagonalToolStripMenuItem.Size = new System.Drawing.Size(162, 26);
            this.diagonalToolStripMenuItem.Text = "Diagonal";
            this.diagonalToolStripMenuItem.Click += new System.EventHandler(this.diagonalToolStripMenuItem_Click);
            // 
            // verticalToolStripMenuItem
            // 
            this.verticalToolStripMenuItem.Name = "verticalToolStripMenuItem";
            this.verticalToolStripMenuItem.Size = new System.Drawing.Size(162, 26);
            this.verticalToolStripMenuItem.Text = "Vertical";
            this.verticalToolStripMenuItem.Click += new System.EventHandler(this.verticalToolStripMenuItem_Click);
            // 
            // horizontalToolStripMenuItem
            // 
            this.horizontalToolStripMenuItem.Name = "horizontalToolStripMenuItem";
            this.horizontalToolStripMenuItem.Size = new System.Drawing.Size(162, 26);
            this.horizontalToolStripMenuItem.Text = "Horizontal";
            this.horizontalToolStripMenuItem.Click += new System.EventHandler(this.horizontalToolStripMenuItem_Click);
            // 
            // hatchToolStripMenuItem
            // 
            this.hatchToolStripMenuItem.Name = "hatchToolStripMenuItem";
            this.hatchToolStripMenuItem.Size = new System.Drawing.Size(162, 26);
            this.hatchToolStripMenuItem.Text = "Cross";
            this.hatchToolStripMenuItem.Click += new System.EventHandler(this.hatchToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(159, 6);
            // 
            // noneToolStripMenuItem
            // 
            this.noneToolStripMenuItem.Name = "noneToolStripMenuItem";
            this.noneToolStripMenuItem.Size = new System.Drawing.Size(162, 26);
            this.noneToolStripMenuItem.Text = "None";
            this.noneToolStripMenuItem.Click += new System.EventHandler(this.noneToolStripMenuItem_Click);
            // 
            // timescaleToolStripMenuItem
            // 
            this.timescaleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hourToolStripMenuItem,
            this.minutesToolStripMenuItem,
            this.toolStripMenuItem4,
            this.minutesToolStripMenuItem1,
            this.minutesToolStripMenuItem2,
            this.minutesToolStripMenuItem3});
            this.timescaleToolStripMenuItem.Name = "timescaleToolStripMenuItem";
            this.timescaleToolStripMenuItem.Size = new System.Drawing.Size(193, 24);
            this.timescaleToolStripMenuItem.Text = "Timescale";
            // 
            // hourToolStripMenuItem
            // 
            this.hourToolStripMenuItem.Name = "hourToolStripMenuItem";
            this.hourToolStripMenuItem.Size = new System.Drawing.Size(164, 26);
            this.hourToolStripMenuItem.Text = "1 hour";
            this.hourToolStripMenuItem.Click += new System.EventHandler(this.hourToolStripMenuItem_Click);
            // 
            // minutesToolStripMenuItem
            // 
            this.minutesToolStripMenuItem.Name = "minutesToolStripMenuItem";
            this.minutesToolStripMenuItem.Size = new System.Drawing.Size(164, 26);
            this.minutesToolStripMenuItem.Text = "30 minutes";
            this.minutesToolStripMenuItem.Click += new System.EventHandler(this.minutesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(164, 26);
            this.toolStripMenuItem4.Text = "15 minutes";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // minutesToolStripMenuItem1
            // 
            this.minutesToolStripMenuItem1.Name = "minutesToolStripMenuItem1";
            this.minutesToolStripMenuItem1.Size = new System.Drawing.Size(164, 26);
            this.minutesToolStripMenuItem1.Text = "10 minutes";
            this.minutesToolStripMenuItem1.Click += new System.EventHandler(this.minutesToolStripMenuItem1_Click);
            // 
            // minutesToolStripMenuItem2
            // 
            this.minutesToolStripMenuItem2.Name = "minutesToolStripMenuItem2";
            this.minutesToolStripMenuItem2.Size = new System.Drawing.Size(164, 26);
            this.minutesToolStripMenuItem2.Text = "6 minutes";
            this.minutesToolStripMenuItem2.Click += new System.EventHandler(this.minutesToolStripMenuItem2_Click);
            // 
            // minutesToolStripMenuItem3
            // 
            this.minutesToolStripMenuItem3.Name = "minutesToolStripMenuItem3";
            this.minutesToolStripMenuItem3.Size = new System.Drawing.Size(164, 26);
            this.minutesToolStripMenuItem3.Text = "5 minutes";
            this.minutesToolStripMenuItem3.Click += new System.EventHandler(this.minutesToolStripMenuItem3_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(190, 6);
            // 
            // selectImageToolStripMenuItem
            // 
            this.selectImageToolStripMenuItem.Name = "selectImageToolStripMenuItem";
            this.selectImageToolStripMenuItem.Size = new System.Drawing.Size(193, 24);
            this.selectImageToolStripMenuItem.Text = "Select Image...";
            this.selectImageToolStripMenuItem.Click += new System.EventHandler(this.selectImageToolStripMenuItem_Click);
            // 
            // imageAlignmentToolStripMenuItem
            // 
            this.imageAlignmentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.northToolStripMenuItem,
            this.eastToolStripMenuItem,
            this.southToolStripMenuItem,
            this.westToolStripMenuItem});
            this.imageAlignmentToolStripMenuItem.Name = "imageAlignmentToolStripMenuItem";
            this.imageAlignmentToolStripMenuItem.Size = new System.Drawing.Size(193, 24);
            this.imageAlignmentToolStripMenuItem.Text = "Image Alignment";
            // 
            // northToolStripMenuItem
            // 
            this.northToolStripMenuItem.Name = "northToolStripMenuItem";
            this.northToolStripMenuItem.Size = new System.Drawing.Size(130, 26);
            this.northToolStripMenuItem.Text = "North";
            this.northToolStripMenuItem.Click += new System.EventHandler(this.northToolStripMenuItem_Click);
            // 
            // eastToolStripMenuItem
            // 
            this.eastToolStripMenuItem.Name = "eastToolStripMenuItem";
            this.eastToolStripMenuItem.Size = new System.Drawing.Size(130, 26);
            this.eastToolStripMenuItem.Text = "East";
            this.eastToolStripMenuItem.Click += new System.EventHandler(this.eastToolStripMenuItem_Click);
            // 
            // southToolStripMenuItem
            // 
            this.southToolStripMenuItem.Name = "southToolStripMenuItem";
            this.southToolStripMenuItem.Size = new System.Drawing.Size(130, 26);
            this.southToolStripMenuItem.Text = "South";
            this.southToolStripMenuItem.Click += new System.EventHandler(this.southToolStripMenuItem_Click);
            // 
            // westToolStripMenuItem
            // 
            this.westToolStripMenuItem.Name = "westToolStripMenuItem";
            this.westToolStripMenuItem.Size = new System.Drawing.Size(130, 26);
            this.westToolStripMenuItem.Text = "West";
            this.westToolStripMenuItem.Click += new System.EventHandler(this.westToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(190, 6);
            // 
            // editItemToolStripMenuItem
            // 
            this.editItemToolStripMenuItem.Name = "editItemToolStripMenuItem";
            this.editItemToolStripMenuItem.Size = new System.Drawing.Size(193, 24);
            this.editItemToolStripMenuItem.Text = "Edit item\'s text";
            this.editItemToolStripMenuItem.Click += new System.EventHandler(this.editItemToolStripMenuItem_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(7, 846);
            this.splitter1.TabIndex = 4;
            this.splitter1.TabStop = false;
            // 
            // rb_CalendarSelectMode_Week
            // 
            this.rb_CalendarSelectMode_Week.AutoSize = true;
            this.rb_CalendarSelectMode_Week.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_CalendarSelectMode_Week.Location = new System.Drawing.Point(145, 11);
            this.rb_CalendarSelectMode_Week.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rb_CalendarSelectMode_Week.Name = "rb_CalendarSelectMode_Week";
            this.rb_CalendarSelectMode_Week.Size = new System.Drawing.Size(151, 29);
            this.rb_CalendarSelectMode_Week.TabIndex = 6;
            this.rb_CalendarSelectMode_Week.TabStop = true;
            this.rb_CalendarSelectMode_Week.Text = "par semaine";
            this.rb_CalendarSelectMode_Week.UseVisualStyleBackColor = true;
            this.rb_CalendarSelectMode_Week.CheckedChanged += new System.EventHandler(this.rb_CalendarSelectMode_Week_CheckedChanged);
            // 
            // rb_CalendarSelectMode_Month
            // 
            this.rb_CalendarSelectMode_Month.AutoSize = true;
            this.rb_CalendarSelectMode_Month.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_CalendarSelectMode_Month.Location = new System.Drawing.Point(9, 11);
            this.rb_CalendarSelectMode_Month.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rb_CalendarSelectMode_Month.Name = "rb_CalendarSelectMode_Month";
            this.rb_CalendarSelectMode_Month.Size = new System.Drawing.Size(115, 29);
            this.rb_CalendarSelectMode_Month.TabIndex = 7;
            this.rb_CalendarSelectMode_Month.TabStop = true;
            this.rb_CalendarSelectMode_Month.Text = "par mois";
            this.rb_CalendarSelectMode_Month.UseVisualStyleBackColor = true;
            this.rb_CalendarSelectMode_Month.CheckedChanged += new System.EventHandler(this.rb_CalendarSelectMode_Month_CheckedChanged);
            // 
            // btn_Next
            // 
            this.btn_Next.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_Next.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Next.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Next.ForeColor = System.Drawing.Color.White;
            this.btn_Next.Image = ((System.Drawing.Image)(resources.GetObject("btn_Next.Image")));
            this.btn_Next.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Next.Location = new System.Drawing.Point(1000, 6);
            this.btn_Next.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Size = new System.Drawing.Size(160, 60);
            this.btn_Next.TabIndex = 8;
            this.btn_Next.Text = "  Suivant";
            this.btn_Next.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Next.UseVisualStyleBackColor = false;
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
            this.btn_Next.MouseEnter += new System.EventHandler(this.btn_Next_MouseEnter);
            this.btn_Next.MouseLeave += new System.EventHandler(this.btn_Next_MouseLeave);
            // 
            // btn_Previous
            // 
            this.btn_Previous.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_Previous.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Previous.ForeColor = System.Drawing.Color.White;
            this.btn_Previous.Image = ((System.Drawing.Image)(resources.GetObject("btn_Previous.Image")));
            this.btn_Previous.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Previous.Location = new System.Drawing.Point(839, 6);
            this.btn_Previous.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_Previous.Name = "btn_Previous";
            this.btn_Previous.Size = new System.Drawing.Size(160, 60);
            this.btn_Previous.TabIndex = 9;
            this.btn_Previous.Text = "Précédent ";
            this.btn_Previous.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Previous.UseVisualStyleBackColor = false;
            this.btn_Previous.Click += new System.EventHandler(this.btn_Previous_Click);
            this.btn_Previous.MouseEnter += new System.EventHandler(this.btn_Previous_MouseEnter);
            this.btn_Previous.MouseLeave += new System.EventHandler(this.btn_Previous_MouseLeave);
            // 
            // lbl_date
            // 
            this.lbl_date.AutoSize = true;
            this.lbl_date.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_date.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbl_date.Location = new System.Drawing.Point(267, 17);
            this.lbl_date.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_date.MaximumSize = new System.Drawing.Size(800, 0);
            this.lbl_date.MinimumSize = new System.Drawing.Size(800, 0);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Size = new System.Drawing.Size(800, 36);
            this.lbl_date.TabIndex = 10;
            this.lbl_date.Text = "Juillet 2018";
            this.lbl_date.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_now
            // 
            this.btn_now.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_now.FlatAppearance.BorderColor = System.Drawing.Color.Fuchsia;
            this.btn_now.FlatAppearance.BorderSize = 3;
            this.btn_now.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_now.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_now.ForeColor = System.Drawing.Color.White;
            this.btn_now.Image = ((System.Drawing.Image)(resources.GetObject("btn_now.Image")));
            this.btn_now.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_now.Location = new System.Drawing.Point(316, 6);
            this.btn_now.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_now.Name = "btn_now";
            this.btn_now.Size = new System.Drawing.Size(180, 60);
            this.btn_now.TabIndex = 11;
            this.btn_now.Text = "Aujourd\'hui ";
            this.btn_now.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_now.UseVisualStyleBackColor = false;
            this.btn_now.Click += new System.EventHandler(this.btn_now_Click);
            this.btn_now.MouseEnter += new System.EventHandler(this.btn_now_MouseEnter);
            this.btn_now.MouseLeave += new System.EventHandler(this.btn_now_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 468);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 24);
            this.label1.TabIndex = 13;
            this.label1.Text = "Toiletteuse";
            // 
            // menuItem1
            // 
            this.menuItem1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuItem1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemAnnulerRDV,
            this.itemConfirmeRDV,
            this.itemSMSAjout,
            this.itemEnvoyerConfirmation,
            this.itemSoinsTermine,
            this.nonRejoignableToolStripMenuItem,
            this.itemNoShow,
            this.itemRetirerConfirmation,
            this.itemArrive,
            this.toolStripSeparator1,
            this.itemFicheRDV,
            this.itemFicheClient,
            this.rappelProchainToilettageToolStripMenuItem,
            this.noteDuRDVToolStripMenuItem,
            this.envoyerReçuToolStripMenuItem});
            this.menuItem1.Name = "menuItem1";
            this.menuItem1.Size = new System.Drawing.Size(261, 374);
            // 
            // itemAnnulerRDV
            // 
            this.itemAnnulerRDV.Image = ((System.Drawing.Image)(resources.GetObject("itemAnnulerRDV.Image")));
            this.itemAnnulerRDV.Name = "itemAnnulerRDV";
            this.itemAnnulerRDV.Size = new System.Drawing.Size(260, 26);
            this.itemAnnulerRDV.Text = "Annuler le RDV";
            this.itemAnnulerRDV.Click += new System.EventHandler(this.itemAnnulerRDV_Click);
            // 
            // itemConfirmeRDV
            // 
            this.itemConfirmeRDV.Image = ((System.Drawing.Image)(resources.GetObject("itemConfirmeRDV.Image")));
            this.itemConfirmeRDV.Name = "itemConfirmeRDV";
            this.itemConfirmeRDV.Size = new System.Drawing.Size(260, 26);
            this.itemConfirmeRDV.Text = "Confirmer le RDV";
            this.itemConfirmeRDV.Click += new System.EventHandler(this.itemConfirmeRDV_Click);
            // 
            // itemSMSAjout
            // 
            this.itemSMSAjout.Name = "itemSMSAjout";
            this.itemSMSAjout.Size = new System.Drawing.Size(260, 26);
            this.itemSMSAjout.Text = "Envoyer un SMS d\'ajout";
            this.itemSMSAjout.Visible = false;
            this.itemSMSAjout.Click += new System.EventHandler(this.itemSMSAjout_Click);
            // 
            // itemEnvoyerConfirmation
            // 
            this.itemEnvoyerConfirmation.Image = ((System.Drawing.Image)(resources.GetObject("itemEnvoyerConfirmation.Image")));
            this.itemEnvoyerConfirmation.Name = "itemEnvoyerConfirmation";
            this.itemEnvoyerConfirmation.Size = new System.Drawing.Size(260, 26);
            this.itemEnvoyerConfirmation.Text = "Envoyer SMS confirmation";
            this.itemEnvoyerConfirmation.Click += new System.EventHandler(this.itemEnvoyerConfirmation_Click);
            // 
            // itemSoinsTermine
            // 
            this.itemSoinsTermine.Image = ((System.Drawing.Image)(resources.GetObject("itemSoinsTermine.Image")));
            this.itemSoinsTermine.Name = "itemSoinsTermine";
            this.itemSoinsTermine.Size = new System.Drawing.Size(260, 26);
            this.itemSoinsTermine.Text = "Envoyer Soins terminés";
            this.itemSoinsTermine.Click += new System.EventHandler(this.itemSoinsTermine_Click);
            // 
            // nonRejoignableToolStripMenuItem
            // 
            this.nonRejoignableToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("nonRejoignableToolStripMenuItem.Image")));
            this.nonRejoignableToolStripMenuItem.Name = "nonRejoignableToolStripMenuItem";
            this.nonRejoignableToolStripMenuItem.Size = new System.Drawing.Size(260, 26);
            this.nonRejoignableToolStripMenuItem.Text = "Message laissé";
            this.nonRejoignableToolStripMenuItem.Click += new System.EventHandler(this.nonRejoignableToolStripMenuItem_Click);
            // 
            // itemNoShow
            // 
            this.itemNoShow.Image = ((System.Drawing.Image)(resources.GetObject("itemNoShow.Image")));
            this.itemNoShow.Name = "itemNoShow";
            this.itemNoShow.Size = new System.Drawing.Size(260, 26);
            this.itemNoShow.Text = "Ne s\'est pas présenté";
            this.itemNoShow.Click += new System.EventHandler(this.itemNoShow_Click);
            // 
            // itemRetirerConfirmation
            // 
            this.itemRetirerConfirmation.Image = ((System.Drawing.Image)(resources.GetObject("itemRetirerConfirmation.Image")));
            this.itemRetirerConfirmation.Name = "itemRetirerConfirmation";
            this.itemRetirerConfirmation.Size = new System.Drawing.Size(260, 26);
            this.itemRetirerConfirmation.Text = "Retirer statut";
            this.itemRetirerConfirmation.Click += new System.EventHandler(this.itemRetirerConfirmation_Click);
            // 
            // itemArrive
            // 
            this.itemArrive.Image = ((System.Drawing.Image)(resources.GetObject("itemArrive.Image")));
            this.itemArrive.Name = "itemArrive";
            this.itemArrive.Size = new System.Drawing.Size(260, 26);
            this.itemArrive.Text = "Client arrivé";
            this.itemArrive.Click += new System.EventHandler(this.itemArrive_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(257, 6);
            // 
            // itemFicheRDV
            // 
            this.itemFicheRDV.Image = ((System.Drawing.Image)(resources.GetObject("itemFicheRDV.Image")));
            this.itemFicheRDV.Name = "itemFicheRDV";
            this.itemFicheRDV.Size = new System.Drawing.Size(260, 26);
            this.itemFicheRDV.Text = "Ouvrir fiche RDV";
            this.itemFicheRDV.Click += new System.EventHandler(this.itemFicheRDV_Click);
            // 
            // itemFicheClient
            // 
            this.itemFicheClient.Image = ((System.Drawing.Image)(resources.GetObject("itemFicheClient.Image")));
            this.itemFicheClient.Name = "itemFicheClient";
            this.itemFicheClient.Size = new System.Drawing.Size(260, 26);
            this.itemFicheClient.Text = "Ouvrir fiche client";
            this.itemFicheClient.Click += new System.EventHandler(this.itemFicheClient_Click);
            // 
            // rappelProchainToilettageToolStripMenuItem
            // 
            this.rappelProchainToilettageToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("rappelProchainToilettageToolStripMenuItem.Image")));
            this.rappelProchainToilettageToolStripMenuItem.Name = "rappelProchainToilettageToolStripMenuItem";
            this.rappelProchainToilettageToolStripMenuItem.Size = new System.Drawing.Size(260, 26);
            this.rappelProchainToilettageToolStripMenuItem.Text = "Rappel prochain toilettage";
            this.rappelProchainToilettageToolStripMenuItem.Click += new System.EventHandler(this.rappelProchainToilettageToolStripMenuItem_Click);
            // 
            // noteDuRDVToolStripMenuItem
            // 
            this.noteDuRDVToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("noteDuRDVToolStripMenuItem.Image")));
            this.noteDuRDVToolStripMenuItem.Name = "noteDuRDVToolStripMenuItem";
            this.noteDuRDVToolStripMenuItem.Size = new System.Drawing.Size(260, 26);
            this.noteDuRDVToolStripMenuItem.Text = "Note du RDV";
            this.noteDuRDVToolStripMenuItem.Click += new System.EventHandler(this.noteDuRDVToolStripMenuItem_Click);
            // 
            // envoyerReçuToolStripMenuItem
            // 
            this.envoyerReçuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("envoyerReçuToolStripMenuItem.Image")));
            this.envoyerReçuToolStripMenuItem.Name = "envoyerReçuToolStripMenuItem";
            this.envoyerReçuToolStripMenuItem.Size = new System.Drawing.Size(260, 26);
            this.envoyerReçuToolStripMenuItem.Text = "Envoyer reçu";
            this.envoyerReçuToolStripMenuItem.Click += new System.EventHandler(this.envoyerReçuToolStripMenuItem_Click);
            // 
            // menu1
            // 
            this.menu1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemNoteJournee,
            this.mhItemJourNormal});
            this.menu1.Name = "menu1";
            this.menu1.Size = new System.Drawing.Size(221, 56);
            // 
            // toolStripMenuItemNoteJournee
            // 
            this.toolStripMenuItemNoteJournee.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemNoteJournee.Image")));
            this.toolStripMenuItemNoteJournee.Name = "toolStripMenuItemNoteJournee";
            this.toolStripMenuItemNoteJournee.Size = new System.Drawing.Size(220, 26);
            this.toolStripMenuItemNoteJournee.Text = "Note pour la journée";
            // 
            // mhItemJourNormal
            // 
            this.mhItemJourNormal.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jourNormalToolStripMenuItem});
            this.mhItemJourNormal.Name = "mhItemJourNormal";
            this.mhItemJourNormal.Size = new System.Drawing.Size(220, 26);
            this.mhItemJourNormal.Text = "Modele horaire";
            // 
            // jourNormalToolStripMenuItem
            // 
            this.jourNormalToolStripMenuItem.Name = "jourNormalToolStripMenuItem";
            this.jourNormalToolStripMenuItem.Size = new System.Drawing.Size(169, 26);
            this.jourNormalToolStripMenuItem.Text = "jour normal";
            this.jourNormalToolStripMenuItem.Click += new System.EventHandler(this.jourNormalToolStripMenuItem_Click);
            // 
            // dg_statut
            // 
            this.dg_statut.AllowUserToAddRows = false;
            this.dg_statut.AllowUserToDeleteRows = false;
            this.dg_statut.AllowUserToResizeColumns = false;
            this.dg_statut.AllowUserToResizeRows = false;
            this.dg_statut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dg_statut.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_statut.ColumnHeadersVisible = false;
            this.dg_statut.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCouleur,
            this.colStatut});
            this.dg_statut.Enabled = false;
            this.dg_statut.Location = new System.Drawing.Point(13, 558);
            this.dg_statut.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dg_statut.MultiSelect = false;
            this.dg_statut.Name = "dg_statut";
            this.dg_statut.ReadOnly = true;
            this.dg_statut.RowHeadersVisible = false;
            this.dg_statut.RowHeadersWidth = 51;
            this.dg_statut.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dg_statut.Size = new System.Drawing.Size(295, 217);
            this.dg_statut.TabIndex = 17;
            this.dg_statut.TabStop = false;
            this.dg_statut.SelectionChanged += new System.EventHandler(this.dg_statut_SelectionChanged);
            // 
            // colCouleur
            // 
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.colCouleur.DefaultCellStyle = dataGridViewCellStyle1;
            this.colCouleur.HeaderText = "couleur";
            this.colCouleur.MinimumWidth = 6;
            this.colCouleur.Name = "colCouleur";
            this.colCouleur.ReadOnly = true;
            this.colCouleur.Width = 40;
            // 
            // colStatut
            // 
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colStatut.DefaultCellStyle = dataGridViewCellStyle2;
            this.colStatut.HeaderText = "Statut";
            this.colStatut.MinimumWidth = 6;
            this.colStatut.Name = "colStatut";
            this.colStatut.ReadOnly = true;
            this.colStatut.Width = 178;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 530);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 24);
            this.label2.TabIndex = 18;
            this.label2.Text = "Légende";
            // 
            // btn_refresh
            // 
            this.btn_refresh.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btn_refresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_refresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_refresh.ForeColor = System.Drawing.Color.White;
            this.btn_refresh.Image = ((System.Drawing.Image)(resources.GetObject("btn_refresh.Image")));
            this.btn_refresh.Location = new System.Drawing.Point(1241, 6);
            this.btn_refresh.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(65, 60);
            this.btn_refresh.TabIndex = 19;
            this.btn_refresh.Text = " ";
            this.btn_refresh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_refresh.UseVisualStyleBackColor = false;
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // list_toiletteur
            // 
            this.list_toiletteur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.list_toiletteur.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.list_toiletteur.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.list_toiletteur.FormattingEnabled = true;
            this.list_toiletteur.ItemHeight = 20;
            this.list_toiletteur.Location = new System.Drawing.Point(15, 495);
            this.list_toiletteur.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.list_toiletteur.Name = "list_toiletteur";
            this.list_toiletteur.Size = new System.Drawing.Size(293, 24);
            this.list_toiletteur.TabIndex = 14;
            this.list_toiletteur.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.list_toiletteur_DrawItem);
            this.list_toiletteur.SelectedIndexChanged += new System.EventHandler(this.list_toiletteur_SelectedIndexChanged);
            // 
            // btn_showMonth
            // 
            this.btn_showMonth.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btn_showMonth.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_showMonth.BackgroundImage")));
            this.btn_showMonth.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_showMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_showMonth.Location = new System.Drawing.Point(1169, 6);
            this.btn_showMonth.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_showMonth.Name = "btn_showMonth";
            this.btn_showMonth.Size = new System.Drawing.Size(65, 60);
            this.btn_showMonth.TabIndex = 20;
            this.btn_showMonth.Text = " ";
            this.btn_showMonth.UseVisualStyleBackColor = false;
            this.btn_showMonth.Click += new System.EventHandler(this.btn_showMonth_Click);
            // 
            // tab_main
            // 
            this.tab_main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tab_main.Controls.Add(this.tab_horaire);
            this.tab_main.Controls.Add(this.tab_multiH);
            this.tab_main.Controls.Add(this.tabClient);
            this.tab_main.Controls.Add(this.tabRappel);
            this.tab_main.Controls.Add(this.tabToiletteur);
            this.tab_main.Controls.Add(this.tabRace);
            this.tab_main.Controls.Add(this.tabTailles);
            this.tab_main.Controls.Add(this.tabSoins);
            this.tab_main.Controls.Add(this.tabModeleHoraire);
            this.tab_main.Controls.Add(this.tabConfirmation24h);
            this.tab_main.Controls.Add(this.tabAbout);
            this.tab_main.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab_main.Location = new System.Drawing.Point(15, 15);
            this.tab_main.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tab_main.Name = "tab_main";
            this.tab_main.SelectedIndex = 0;
            this.tab_main.Size = new System.Drawing.Size(1327, 817);
            this.tab_main.TabIndex = 21;
            this.tab_main.SelectedIndexChanged += new System.EventHandler(this.tab_main_SelectedIndexChanged);
            this.tab_main.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tab_main_Selecting);
            // 
            // tab_horaire
            // 
            this.tab_horaire.AutoScroll = true;
            this.tab_horaire.Controls.Add(this.btn_clearSmartSearch);
            this.tab_horaire.Controls.Add(this.list_smartSearchAnimal);
            this.tab_horaire.Controls.Add(this.pictureBox1);
            this.tab_horaire.Controls.Add(this.tx_smartSearch);
            this.tab_horaire.Controls.Add(this.lbl_offline);
            this.tab_horaire.Controls.Add(this.list_echelle);
            this.tab_horaire.Controls.Add(this.vsb1);
            this.tab_horaire.Controls.Add(this.calendar1);
            this.tab_horaire.Controls.Add(this.btn_Previous);
            this.tab_horaire.Controls.Add(this.btn_now);
            this.tab_horaire.Controls.Add(this.btn_showMonth);
            this.tab_horaire.Controls.Add(this.dg_statut);
            this.tab_horaire.Controls.Add(this.label2);
            this.tab_horaire.Controls.Add(this.btn_Next);
            this.tab_horaire.Controls.Add(this.btn_refresh);
            this.tab_horaire.Controls.Add(this.list_toiletteur);
            this.tab_horaire.Controls.Add(this.rb_CalendarSelectMode_Week);
            this.tab_horaire.Controls.Add(this.label1);
            this.tab_horaire.Controls.Add(this.rb_CalendarSelectMode_Month);
            this.tab_horaire.Controls.Add(this.monthView1);
            this.tab_horaire.Controls.Add(this.lbl_date);
            this.tab_horaire.Location = new System.Drawing.Point(4, 28);
            this.tab_horaire.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tab_horaire.Name = "tab_horaire";
            this.tab_horaire.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tab_horaire.Size = new System.Drawing.Size(1319, 785);
            this.tab_horaire.TabIndex = 0;
            this.tab_horaire.Text = "  Horaire  ";
            this.tab_horaire.UseVisualStyleBackColor = true;
            // 
            // btn_clearSmartSearch
            // 
            this.btn_clearSmartSearch.Location = new System.Drawing.Point(659, 76);
            this.btn_clearSmartSearch.Margin = new System.Windows.Forms.Padding(4);
            this.btn_clearSmartSearch.Name = "btn_clearSmartSearch";
            this.btn_clearSmartSearch.Size = new System.Drawing.Size(32, 30);
            this.btn_clearSmartSearch.TabIndex = 28;
            this.btn_clearSmartSearch.Text = "X";
            this.btn_clearSmartSearch.UseVisualStyleBackColor = true;
            this.btn_clearSmartSearch.Click += new System.EventHandler(this.btn_clearSmartSearch_Click);
            // 
            // list_smartSearchAnimal
            // 
            this.list_smartSearchAnimal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.list_smartSearchAnimal.FormattingEnabled = true;
            this.list_smartSearchAnimal.Location = new System.Drawing.Point(699, 75);
            this.list_smartSearchAnimal.Margin = new System.Windows.Forms.Padding(4);
            this.list_smartSearchAnimal.Name = "list_smartSearchAnimal";
            this.list_smartSearchAnimal.Size = new System.Drawing.Size(604, 27);
            this.list_smartSearchAnimal.TabIndex = 27;
            this.list_smartSearchAnimal.SelectedIndexChanged += new System.EventHandler(this.list_smartSearchAnimal_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(369, 78);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(29, 27);
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            // 
            // tx_smartSearch
            // 
            this.tx_smartSearch.Location = new System.Drawing.Point(400, 78);
            this.tx_smartSearch.Margin = new System.Windows.Forms.Padding(4);
            this.tx_smartSearch.Name = "tx_smartSearch";
            this.tx_smartSearch.Size = new System.Drawing.Size(257, 26);
            this.tx_smartSearch.TabIndex = 25;
            this.tx_smartSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tx_smartSearch_KeyDown);
            // 
            // lbl_offline
            // 
            this.lbl_offline.AutoSize = true;
            this.lbl_offline.ForeColor = System.Drawing.Color.Red;
            this.lbl_offline.Location = new System.Drawing.Point(537, 47);
            this.lbl_offline.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_offline.Name = "lbl_offline";
            this.lbl_offline.Size = new System.Drawing.Size(267, 19);
            this.lbl_offline.TabIndex = 24;
            this.lbl_offline.Text = "** ERREUR DE CHARGEMENT **";
            this.lbl_offline.Visible = false;
            // 
            // list_echelle
            // 
            this.list_echelle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.list_echelle.FormattingEnabled = true;
            this.list_echelle.Items.AddRange(new object[] {
            "Échelle 15 minutes",
            "Échelle 30 minutes",
            "Échelle 5 minutes"});
            this.list_echelle.Location = new System.Drawing.Point(13, 431);
            this.list_echelle.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.list_echelle.Name = "list_echelle";
            this.list_echelle.Size = new System.Drawing.Size(293, 27);
            this.list_echelle.TabIndex = 23;
            this.list_echelle.SelectedIndexChanged += new System.EventHandler(this.list_echelle_SelectedIndexChanged);
            this.InitializeOngletsClients();
            this.InitializeOngletsParametres();
            this.InitializeCalendriers();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip ToolTip1;
        private System.Windows.Forms.Timer ToolTipTimer;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Inactif;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tailles;
        private System.Windows.Forms.DataGridViewTextBoxColumn actif;
        private System.Windows.Forms.DataGridViewTextBoxColumn adresse;
        private System.Windows.Forms.DataGridViewTextBoxColumn adresseClient;
        private System.Windows.Forms.DataGridViewTextBoxColumn animals;
        private System.Windows.Forms.ToolStripMenuItem annulerCaseToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn blocHoraire;
        private System.Windows.Forms.ToolStripMenuItem blueTagToolStripMenuItem;
        private System.Windows.Forms.Button btn_Next;
        private System.Windows.Forms.Button btn_Previous;
        private System.Windows.Forms.Button btn_addClient;
        private System.Windows.Forms.Button btn_addHoraireItem;
        private System.Windows.Forms.Button btn_addModeleHoraire;
        private System.Windows.Forms.Button btn_addRace;
        private System.Windows.Forms.Button btn_addSoins;
        private System.Windows.Forms.Button btn_addTaille;
        private System.Windows.Forms.Button btn_clearSmartSearch;
        private System.Windows.Forms.Button btn_deleteHoraireItem;
        private System.Windows.Forms.Button btn_deleteModeleHoraire;
        private System.Windows.Forms.Button btn_fillListToiletteur;
        private System.Windows.Forms.Button btn_license;
        private System.Windows.Forms.Button btn_maj;
        private System.Windows.Forms.Button btn_multiCalendarNext;
        private System.Windows.Forms.Button btn_multiCalendarPrevious;
        private System.Windows.Forms.Button btn_multiDateGo;
        private System.Windows.Forms.Button btn_multiToday;
        private System.Windows.Forms.Button btn_now;
        private System.Windows.Forms.Button btn_ok_rappel24h;
        private System.Windows.Forms.Button btn_rechercheClient;
        private System.Windows.Forms.Button btn_rechercherModeleHoraire;
        private System.Windows.Forms.Button btn_rechercherRace;
        private System.Windows.Forms.Button btn_rechercherTailles;
        private System.Windows.Forms.Button btn_refresh;
        private System.Windows.Forms.Button btn_refreshHoraireItem;
        private System.Windows.Forms.Button btn_refreshMultiCalendar;
        private System.Windows.Forms.Button btn_saveModeleHoraire;
        private System.Windows.Forms.Button btn_searchRappel;
        private System.Windows.Forms.Button btn_searchSoins;
        private System.Windows.Forms.Button btn_showMonth;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Calendar.Calendar calendar1;
        private System.Windows.Forms.Calendar.Calendar calendar10;
        private System.Windows.Forms.Calendar.Calendar calendar2;
        private System.Windows.Forms.Calendar.Calendar calendar3;
        private System.Windows.Forms.Calendar.Calendar calendar4;
        private System.Windows.Forms.Calendar.Calendar calendar5;
        private System.Windows.Forms.Calendar.Calendar calendar6;
        private System.Windows.Forms.Calendar.Calendar calendar7;
        private System.Windows.Forms.Calendar.Calendar calendar8;
        private System.Windows.Forms.Calendar.Calendar calendar9;
        private System.Windows.Forms.CheckBox cb_cell;
        private System.Windows.Forms.CheckBox cb_maison;
        private System.Windows.Forms.DataGridViewTextBoxColumn client_TelMaison;
        private System.Windows.Forms.DataGridViewTextBoxColumn client_idClient;
        private System.Windows.Forms.DataGridViewTextBoxColumn client_nom;
        private System.Windows.Forms.DataGridViewTextBoxColumn client_note;
        private System.Windows.Forms.DataGridViewTextBoxColumn client_prenom;
        private System.Windows.Forms.DataGridViewTextBoxColumn client_telCell;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCouleur;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatut;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_allRace;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_dispoWeb;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_tarifAbsolu;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_tempsAbsolu;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn descTaille;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgRappelColTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgRappelColidClient;
        private System.Windows.Forms.DataGridView dg_client;
        private System.Windows.Forms.DataGridView dg_clientAnimal;
        private System.Windows.Forms.DataGridView dg_clientRDV;
        private System.Windows.Forms.DataGridView dg_horaireItem;
        private System.Windows.Forms.DataGridView dg_race;
        private System.Windows.Forms.DataGridView dg_rappel;
        private System.Windows.Forms.DataGridView dg_soins;
        private System.Windows.Forms.DataGridView dg_statut;
        private System.Windows.Forms.DataGridView dg_taille;
        private System.Windows.Forms.DataGridView dg_toiletteur;
        private System.Windows.Forms.ToolStripMenuItem diagonalToolStripMenuItem;
        private System.DirectoryServices.DirectorySearcher directorySearcher1;
        private System.Windows.Forms.DateTimePicker dt_24h_1;
        private System.Windows.Forms.DateTimePicker dt_24h_2;
        private System.Windows.Forms.DateTimePicker dt_24h_3;
        private System.Windows.Forms.DateTimePicker dt_dateRappelDebut;
        private System.Windows.Forms.DateTimePicker dt_dateRappelFin;
        private System.Windows.Forms.DateTimePicker dt_heureFermeture;
        private System.Windows.Forms.DateTimePicker dt_heureOuverture;
        private System.Windows.Forms.DateTimePicker dt_multiDate;
        private System.Windows.Forms.ToolStripMenuItem eastToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editItemToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn espece;
        private System.Windows.Forms.ToolStripMenuItem greenTagToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hatchToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn horaireHreDebut;
        private System.Windows.Forms.DataGridViewTextBoxColumn horaireHreFin;
        private System.Windows.Forms.DataGridViewComboBoxColumn horaireJourSemaine;
        private System.Windows.Forms.DataGridViewComboBoxColumn horaireTypeCase;
        private System.Windows.Forms.ToolStripMenuItem horizontalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hourToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn idHoraireItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn idTaille;
        private System.Windows.Forms.DataGridViewTextBoxColumn idToiletteur;
        private System.Windows.Forms.ToolStripMenuItem imageAlignmentToolStripMenuItem;
        private System.Windows.Forms.PictureBox img_calsato;
        private System.Windows.Forms.PictureBox img_selteto;
        private System.Windows.Forms.ToolStripMenuItem itemAnnulerRDV;
        private System.Windows.Forms.ToolStripMenuItem itemArrive;
        private System.Windows.Forms.ToolStripMenuItem itemConfirmeRDV;
        private System.Windows.Forms.ToolStripMenuItem itemEnvoyerConfirmation;
        private System.Windows.Forms.ToolStripMenuItem itemFicheClient;
        private System.Windows.Forms.ToolStripMenuItem itemFicheRDV;
        private System.Windows.Forms.ToolStripMenuItem itemNoShow;
        private System.Windows.Forms.ToolStripMenuItem itemRetirerConfirmation;
        private System.Windows.Forms.ToolStripMenuItem itemSMSAjout;
        private System.Windows.Forms.ToolStripMenuItem itemSoinsTermine;
        private System.Windows.Forms.ToolStripMenuItem jourNormalToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.Label lbl_about;
        private System.Windows.Forms.Label lbl_date;
        private System.Windows.Forms.Label lbl_nbClientTrouve;
        private System.Windows.Forms.Label lbl_offline;
        private System.Windows.Forms.Label lbl_version;
        private System.Windows.Forms.ComboBox list_echelle;
        private System.Windows.Forms.ComboBox list_espece;
        private System.Windows.Forms.ComboBox list_horaireJour;
        private System.Windows.Forms.ComboBox list_horaireToiletteur;
        private System.Windows.Forms.ComboBox list_horaireType;
        private System.Windows.Forms.ComboBox list_horaireTypeCase;
        private System.Windows.Forms.ListBox list_modeleHoraire;
        private System.Windows.Forms.ComboBox list_smartSearchAnimal;
        private System.Windows.Forms.ComboBox list_smartSearchAnimal2;
        private System.Windows.Forms.ListBox list_toiletteur;
        private System.Windows.Forms.ComboBox list_toiletteur10;
        private System.Windows.Forms.ComboBox list_toiletteur2;
        private System.Windows.Forms.ComboBox list_toiletteur3;
        private System.Windows.Forms.ComboBox list_toiletteur4;
        private System.Windows.Forms.ComboBox list_toiletteur5;
        private System.Windows.Forms.ComboBox list_toiletteur6;
        private System.Windows.Forms.ComboBox list_toiletteur7;
        private System.Windows.Forms.ComboBox list_toiletteur8;
        private System.Windows.Forms.ComboBox list_toiletteur9;
        private System.Windows.Forms.ContextMenuStrip menu1;
        private System.Windows.Forms.ContextMenuStrip menuItem1;
        private System.Windows.Forms.ContextMenuStrip menuJournee;
        private System.Windows.Forms.ContextMenuStrip menuNA;
        private System.Windows.Forms.ToolStripMenuItem mhItemJourNormal;
        private System.Windows.Forms.ToolStripMenuItem minutesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem minutesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem minutesToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem minutesToolStripMenuItem3;
        private System.Windows.Forms.Calendar.MonthView monthView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomEn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomFr;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomToiletteur;
        private System.Windows.Forms.ToolStripMenuItem nonRejoignableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem northToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noteDuJourToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noteDuRDVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otherColorTagToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem patternToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.DataGridViewTextBoxColumn prenomToiletteur;
        private System.Windows.Forms.DataGridViewCheckBoxColumn raceActif;
        private System.Windows.Forms.DataGridViewTextBoxColumn rappelColIdAnimal;
        private System.Windows.Forms.ToolStripMenuItem rappelProchainToilettageToolStripMenuItem;
        private System.Windows.Forms.RadioButton rb_CalendarSelectMode_Month;
        private System.Windows.Forms.RadioButton rb_CalendarSelectMode_Week;
        private System.Windows.Forms.RadioButton rb_RappelAEnvoyerSeul;
        private System.Windows.Forms.RadioButton rb_RappelAEnvoyerTous;
        private System.Windows.Forms.ToolStripMenuItem redTagToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectImageToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn soins;
        private System.Windows.Forms.DataGridViewTextBoxColumn soinsTemps;
        private System.Windows.Forms.ToolStripMenuItem southToolStripMenuItem;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.TabPage tabAbout;
        private System.Windows.Forms.TabPage tabClient;
        private System.Windows.Forms.TabPage tabConfirmation24h;
        private System.Windows.Forms.TabPage tabModeleHoraire;
        private System.Windows.Forms.TabPage tabRace;
        private System.Windows.Forms.TabPage tabRappel;
        private System.Windows.Forms.TabPage tabSoins;
        private System.Windows.Forms.TabPage tabTailles;
        private System.Windows.Forms.TabPage tabToiletteur;
        private System.Windows.Forms.TabPage tab_horaire;
        private System.Windows.Forms.TabControl tab_main;
        private System.Windows.Forms.TabPage tab_multiH;
        private System.Windows.Forms.DataGridViewComboBoxColumn taille;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tailleActif;
        private System.Windows.Forms.DataGridViewComboBoxColumn tailleEspece;
        private System.Windows.Forms.DataGridViewTextBoxColumn tarif;
        private System.Windows.Forms.DataGridViewTextBoxColumn tarifExtra;
        private System.Windows.Forms.DataGridViewTextBoxColumn tarifTaille;
        private System.Windows.Forms.DataGridViewTextBoxColumn tarifTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn telCellToiletteur;
        private System.Windows.Forms.DataGridViewTextBoxColumn tempsExtra;
        private System.Windows.Forms.DataGridViewTextBoxColumn tempsTaille;
        private System.Windows.Forms.DataGridViewTextBoxColumn tempsTotal;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem timescaleToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNoteJournee;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.TextBox tx_URL;
        private System.Windows.Forms.TextBox tx_adresseSalon;
        private System.Windows.Forms.TextBox tx_clientNom;
        private System.Windows.Forms.TextBox tx_clientNomAnimal;
        private System.Windows.Forms.TextBox tx_clientNote;
        private System.Windows.Forms.TextBox tx_clientPrenom;
        private System.Windows.Forms.TextBox tx_clientTel;
        private System.Windows.Forms.TextBox tx_horaireHreDebut;
        private System.Windows.Forms.TextBox tx_horaireHreFin;
        private System.Windows.Forms.TextBox tx_htmlLogo;
        private System.Windows.Forms.TextBox tx_htmlReceipt;
        private System.Windows.Forms.TextBox tx_maj;
        private System.Windows.Forms.TextBox tx_msgConfirmation;
        private System.Windows.Forms.TextBox tx_msgRappel;
        private System.Windows.Forms.TextBox tx_msgSoinsTermine;
        private System.Windows.Forms.TextBox tx_nbJourRetro;
        private System.Windows.Forms.TextBox tx_noTPS;
        private System.Windows.Forms.TextBox tx_noTVQ;
        private System.Windows.Forms.TextBox tx_nomModele;
        private System.Windows.Forms.TextBox tx_nomSalon;
        private System.Windows.Forms.TextBox tx_noteClient1;
        private System.Windows.Forms.TextBox tx_noteClient2;
        private System.Windows.Forms.TextBox tx_noteClient3;
        private System.Windows.Forms.TextBox tx_noteClient4;
        private System.Windows.Forms.TextBox tx_password;
        private System.Windows.Forms.TextBox tx_rappelRecherche;
        private System.Windows.Forms.TextBox tx_smartSearch;
        private System.Windows.Forms.TextBox tx_smartSearch2;
        private System.Windows.Forms.TextBox tx_tauxTPS;
        private System.Windows.Forms.TextBox tx_tauxTVQ;
        private System.Windows.Forms.VScrollBar vScrollBar1;
        private System.Windows.Forms.ToolStripMenuItem verticalToolStripMenuItem;
        private System.Windows.Forms.VScrollBar vsb1;
        private System.Windows.Forms.ToolStripMenuItem westToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yellowTagToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem envoyerReçuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noteSupplémentaireToolStripMenuItem;
    }
}
