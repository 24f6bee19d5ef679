using System;
using System.Drawing;
using System.Windows.Forms;
using OpenNETCF.Windows.Forms;
using System.Threading;

namespace ZenbeVio
{
	public partial class FrmLagerausgabeBuchen : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer-built layout; docking order in Controls.Add decides stacking, popup panels
		/// added first sit on top.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLagerausgabeBuchen));
			this.panOkAbbruch = new System.Windows.Forms.Panel();
            this.btnLiefSch = new OpenNETCF.Windows.Forms.Button2();
			this.btnMenu = new OpenNETCF.Windows.Forms.Button2();
			this.btnHinweis = new OpenNETCF.Windows.Forms.Button2();
			this.panel6 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.btnZurueck = new OpenNETCF.Windows.Forms.Button2();
			this.panel2 = new System.Windows.Forms.Panel();
			this.btnOK = new OpenNETCF.Windows.Forms.Button2();
			this.textBoxEingabe = new System.Windows.Forms.TextBox();
			this.panGrid = new System.Windows.Forms.Panel();
			this.panScrollButtons = new System.Windows.Forms.Panel();
			this.btnScrollTief = new OpenNETCF.Windows.Forms.Button2();
			this.btnTief1 = new OpenNETCF.Windows.Forms.Button2();
			this.btnHoch1 = new OpenNETCF.Windows.Forms.Button2();
			this.btnScrollHoch = new OpenNETCF.Windows.Forms.Button2();
			this.dataGridAuftrPos = new System.Windows.Forms.DataGrid();
			this.panelAuftragsdaten = new System.Windows.Forms.Panel();
			this.labFREITEXT = new System.Windows.Forms.Label();
			this.labVAOrt = new System.Windows.Forms.Label();
			this.labVAName = new System.Windows.Forms.Label();
			this.labKunde = new System.Windows.Forms.Label();
			this.labVAZeitraum = new System.Windows.Forms.Label();
			this.labKapitel = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labLiefSchNr = new System.Windows.Forms.Label();
			this.labAuftrNr = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer();
			this.panKapitel = new System.Windows.Forms.Panel();
			this.labKapitelBez = new System.Windows.Forms.Label();
			this.panOptionen = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.btnOpenMenuPackstueck = new OpenNETCF.Windows.Forms.Button2();
			this.panel4 = new System.Windows.Forms.Panel();
			this.btnNurHeute = new OpenNETCF.Windows.Forms.Button2();
			this.chkNeuHeute = new System.Windows.Forms.CheckBox();
			this.btnOptionenClose = new OpenNETCF.Windows.Forms.Button2();
			this.btnMenuAnzeigeOptionen = new OpenNETCF.Windows.Forms.Button2();
			this.btnBilderAnzeigen = new OpenNETCF.Windows.Forms.Button2();
			this.btnPrintLadeliste = new OpenNETCF.Windows.Forms.Button2();
			this.btnFertig = new OpenNETCF.Windows.Forms.Button2();
			this.btnKapitelAuswaehlen = new OpenNETCF.Windows.Forms.Button2();
			this.chkAllePoszeigen = new System.Windows.Forms.CheckBox();
			this.panMenuPackstueck = new System.Windows.Forms.Panel();
			this.panel11 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.btnPackzettel = new OpenNETCF.Windows.Forms.Button2();
			this.btnPackstUmpacken = new OpenNETCF.Windows.Forms.Button2();
			this.btnPackstClose = new OpenNETCF.Windows.Forms.Button2();
			this.btnPackstueckEdit = new OpenNETCF.Windows.Forms.Button2();
			this.btnPackstueckImAuftrag = new OpenNETCF.Windows.Forms.Button2();
			this.btnPackstueckMenuClose = new OpenNETCF.Windows.Forms.Button2();
			this.btnSuchePackstueck = new OpenNETCF.Windows.Forms.Button2();
			this.btnNeuesPackstueck = new OpenNETCF.Windows.Forms.Button2();
			this.panOptionenAnzeige = new System.Windows.Forms.Panel();
			this.panel9 = new System.Windows.Forms.Panel();
			this.btnMenuOptionenAnzeigeClose = new OpenNETCF.Windows.Forms.Button2();
			this.btnGridAufbau = new OpenNETCF.Windows.Forms.Button2();
			this.btnAuftragsdaten = new OpenNETCF.Windows.Forms.Button2();
			this.btnRefresh = new OpenNETCF.Windows.Forms.Button2();
			this.label5 = new System.Windows.Forms.Label();
			this.panPackstueck = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.labPackstueckBez = new System.Windows.Forms.Label();
			this.labPackstueckInvNr = new System.Windows.Forms.Label();
			this.labPackstueckLaufNr = new System.Windows.Forms.Label();
			this.panMenuLieferschein = new System.Windows.Forms.Panel();
			this.panel8 = new System.Windows.Forms.Panel();
            this.btnEtikett = new OpenNETCF.Windows.Forms.Button2();
			this.btnNeuerLiefSch = new OpenNETCF.Windows.Forms.Button2();
			this.label8 = new System.Windows.Forms.Label();
			this.btnMenuLieferscheinClose = new OpenNETCF.Windows.Forms.Button2();
			this.btnSucheLieferschein = new OpenNETCF.Windows.Forms.Button2();
			this.label3 = new System.Windows.Forms.Label();
			this.btnLiefSch2 = new OpenNETCF.Windows.Forms.Button2();
			this.label2 = new System.Windows.Forms.Label();
			this.panOkAbbruch.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panGrid.SuspendLayout();
			this.panScrollButtons.SuspendLayout();
			this.panelAuftragsdaten.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panKapitel.SuspendLayout();
			this.panOptionen.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panMenuPackstueck.SuspendLayout();
			this.panel11.SuspendLayout();
			this.panOptionenAnzeige.SuspendLayout();
			this.panel9.SuspendLayout();
			this.panPackstueck.SuspendLayout();
			this.panMenuLieferschein.SuspendLayout();
			this.panel8.SuspendLayout();
			this.SuspendLayout();
			// 
			// panOkAbbruch
			// 
			this.panOkAbbruch.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.panOkAbbruch.Controls.Add(this.btnLiefSch);
			this.panOkAbbruch.Controls.Add(this.btnMenu);
			this.panOkAbbruch.Controls.Add(this.btnHinweis);
			this.panOkAbbruch.Controls.Add(this.panel6);
			this.panOkAbbruch.Controls.Add(this.panel5);
			this.panOkAbbruch.Controls.Add(this.btnZurueck);
			this.panOkAbbruch.Dock = System.Windows.Forms.DockStyle.Top;
			this.panOkAbbruch.Location = new System.Drawing.Point(0, 0);
			this.panOkAbbruch.Name = "panOkAbbruch";
			this.panOkAbbruch.Size = new System.Drawing.Size(675, 32);
			// 
			// btnLiefSch
			// 
			this.btnLiefSch.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnLiefSch.BorderColor = System.Drawing.Color.LightGray;
			this.btnLiefSch.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnLiefSch.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnLiefSch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.btnLiefSch.ForeColor = System.Drawing.Color.White;
			this.btnLiefSch.Image = ((System.Drawing.Image)(resources.GetObject("btnLiefSch.Image")));
			this.btnLiefSch.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
			this.btnLiefSch.Location = new System.Drawing.Point(177, 0);
			this.btnLiefSch.Name = "btnLiefSch";
			this.btnLiefSch.Size = new System.Drawing.Size(82, 32);
			this.btnLiefSch.TabIndex = 0;
			this.btnLiefSch.Text = "Lief.Sch.";
			this.btnLiefSch.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
			this.btnLiefSch.Click += new System.EventHandler(this.btnLiefSch_Click);
			// 
			// btnMenu
			// 
			this.btnMenu.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnMenu.BorderColor = System.Drawing.Color.LightGray;
			this.btnMenu.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnMenu.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnMenu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.btnMenu.ForeColor = System.Drawing.Color.White;
			this.btnMenu.Image = ((System.Drawing.Image)(resources.GetObject("btnMenu.Image")));
			this.btnMenu.ImageAlign = ((OpenNETCF.Drawing.ContentAlignment2)(OpenNETCF.Drawing.ContentAlignment2.MiddleLeft));
			this.btnMenu.Location = new System.Drawing.Point(95, 0);
			this.btnMenu.Name = "btnMenu";
			this.btnMenu.Size = new System.Drawing.Size(82, 32);
			this.btnMenu.TabIndex = 0;
			this.btnMenu.Text = "Menü";
			this.btnMenu.Click += new System.EventHandler(this.btnMenue_Click);
			// 
			// btnHinweis
			// 
			this.btnHinweis.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnHinweis.BorderColor = System.Drawing.Color.LightGray;
			this.btnHinweis.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnHinweis.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnHinweis.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.btnHinweis.ForeColor = System.Drawing.Color.White;
			this.btnHinweis.Image = ((System.Drawing.Image)(resources.GetObject("btnHinweis.Image")));
			this.btnHinweis.Location = new System.Drawing.Point(57, 0);
			this.btnHinweis.Name = "btnHinweis";
			this.btnHinweis.Size = new System.Drawing.Size(38, 32);
			this.btnHinweis.TabIndex = 7;
			this.btnHinweis.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
			this.btnHinweis.Visible = false;
			this.btnHinweis.Click += new System.EventHandler(this.btnHinweis_Click);
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.Silver;
			this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel6.Location = new System.Drawing.Point(55, 0);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(2, 32);
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.DarkGray;
			this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel5.Location = new System.Drawing.Point(673, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(2, 32);
			// 
			// btnZurueck
			// 
			this.btnZurueck.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnZurueck.BorderColor = System.Drawing.Color.LightGray;
			this.btnZurueck.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnZurueck.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnZurueck.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.btnZurueck.ForeColor = System.Drawing.Color.White;
			this.btnZurueck.Image = ((System.Drawing.Image)(resources.GetObject("btnZurueck.Image")));
			this.btnZurueck.Location = new System.Drawing.Point(0, 0);
			this.btnZurueck.Name = "btnZurueck";
			this.btnZurueck.Size = new System.Drawing.Size(55, 32);
			this.btnZurueck.TabIndex = 0;
			this.btnZurueck.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
			this.btnZurueck.Click += new System.EventHandler(this.btnZurueck_Click);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Black;
			this.panel2.Controls.Add(this.btnOK);
			this.panel2.Controls.Add(this.textBoxEingabe);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 114);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(675, 38);
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnOK.BorderColor = System.Drawing.Color.DimGray;
			this.btnOK.ForeColor = System.Drawing.Color.White;
			this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
			this.btnOK.ImageAlign = ((OpenNETCF.Drawing.ContentAlignment2)(OpenNETCF.Drawing.ContentAlignment2.MiddleLeft));
			this.btnOK.Location = new System.Drawing.Point(174, 1);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(58, 36);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// textBoxEingabe
			// 
			this.textBoxEingabe.BackColor = System.Drawing.Color.White;
			this.textBoxEingabe.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			this.textBoxEingabe.ForeColor = System.Drawing.Color.Black;
			this.textBoxEingabe.Location = new System.Drawing.Point(4, 6);
			this.textBoxEingabe.Name = "textBoxEingabe";
			this.textBoxEingabe.Size = new System.Drawing.Size(169, 26);
			this.textBoxEingabe.TabIndex = 2;
			this.textBoxEingabe.GotFocus += new System.EventHandler(this.textBoxEingabe_GotFocus);
			this.textBoxEingabe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxEingabe_KeyDown);
			this.textBoxEingabe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxEingabe_KeyPress);
			this.textBoxEingabe.LostFocus += new System.EventHandler(this.textBoxEingabe_LostFocus);
			// 
			// panGrid
			// 
			this.panGrid.Controls.Add(this.panScrollButtons);
			this.panGrid.Controls.Add(this.dataGridAuftrPos);
			this.panGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panGrid.Location = new System.Drawing.Point(0, 211);
			this.panGrid.Name = "panGrid";
			this.panGrid.Size = new System.Drawing.Size(675, 539);
			// 
			// panScrollButtons
			// 
			this.panScrollButtons.BackColor = System.Drawing.Color.Black;
			this.panScrollButtons.Controls.Add(this.btnScrollTief);
			this.panScrollButtons.Controls.Add(this.btnTief1);
			this.panScrollButtons.Controls.Add(this.btnHoch1);
			this.panScrollButtons.Controls.Add(this.btnScrollHoch);
			this.panScrollButtons.Dock = System.Windows.Forms.DockStyle.Right;
			this.panScrollButtons.Location = new System.Drawing.Point(627, 0);
			this.panScrollButtons.Name = "panScrollButtons";
			this.panScrollButtons.Size = new System.Drawing.Size(48, 539);
			// 
			// btnScrollTief
			// 
			this.btnScrollTief.BackColor = System.Drawing.Color.Black;
			this.btnScrollTief.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnScrollTief.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnScrollTief.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnScrollTief.Image = ((System.Drawing.Image)(resources.GetObject("btnScrollTief.Image")));
			this.btnScrollTief.Location = new System.Drawing.Point(0, 96);
			this.btnScrollTief.Name = "btnScrollTief";
			this.btnScrollTief.Size = new System.Drawing.Size(48, 32);
			this.btnScrollTief.TabIndex = 0;
			this.btnScrollTief.Click += new System.EventHandler(this.btnScrollTief_Click);
			// 
			// btnTief1
			// 
			this.btnTief1.BackColor = System.Drawing.Color.Black;
			this.btnTief1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnTief1.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnTief1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnTief1.Image = ((System.Drawing.Image)(resources.GetObject("btnTief1.Image")));
			this.btnTief1.Location = new System.Drawing.Point(0, 64);
			this.btnTief1.Name = "btnTief1";
			this.btnTief1.Size = new System.Drawing.Size(48, 32);
			this.btnTief1.TabIndex = 0;
			this.btnTief1.Click += new System.EventHandler(this.btnTief_Click);
			// 
			// btnHoch1
			// 
			this.btnHoch1.BackColor = System.Drawing.Color.Black;
			this.btnHoch1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnHoch1.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnHoch1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnHoch1.Image = ((System.Drawing.Image)(resources.GetObject("btnHoch1.Image")));
			this.btnHoch1.Location = new System.Drawing.Point(0, 32);
			this.btnHoch1.Name = "btnHoch1";
			this.btnHoch1.Size = new System.Drawing.Size(48, 32);
			this.btnHoch1.TabIndex = 0;
			this.btnHoch1.Click += new System.EventHandler(this.btnHoch_Click);
			// 
			// btnScrollHoch
			// 
			this.btnScrollHoch.BackColor = System.Drawing.Color.Black;
			this.btnScrollHoch.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnScrollHoch.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnScrollHoch.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnScrollHoch.Image = ((System.Drawing.Image)(resources.GetObject("btnScrollHoch.Image")));
			this.btnScrollHoch.Location = new System.Drawing.Point(0, 0);
			this.btnScrollHoch.Name = "btnScrollHoch";
			this.btnScrollHoch.Size = new System.Drawing.Size(48, 32);
			this.btnScrollHoch.TabIndex = 0;
			this.btnScrollHoch.Click += new System.EventHandler(this.btnScrollHoch_Click);
			// 
			// dataGridAuftrPos
			// 
			this.dataGridAuftrPos.BackColor = System.Drawing.Color.Black;
			this.dataGridAuftrPos.BackgroundColor = System.Drawing.Color.Black;
			this.dataGridAuftrPos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridAuftrPos.ForeColor = System.Drawing.Color.White;
			this.dataGridAuftrPos.Location = new System.Drawing.Point(0, 0);
			this.dataGridAuftrPos.Name = "dataGridAuftrPos";
			this.dataGridAuftrPos.Size = new System.Drawing.Size(675, 539);
			this.dataGridAuftrPos.TabIndex = 0;
			this.dataGridAuftrPos.DoubleClick += new System.EventHandler(this.dataGridAuftrPos_DoubleClick);
			this.dataGridAuftrPos.CurrentCellChanged += new System.EventHandler(this.dataGridAuftrPos_CurrentCellChanged);
			this.dataGridAuftrPos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridAuftrPos_KeyDown);
			// 
			// panelAuftragsdaten
			// 
			this.panelAuftragsdaten.BackColor = System.Drawing.Color.Black;
			this.panelAuftragsdaten.Controls.Add(this.labFREITEXT);
			this.panelAuftragsdaten.Controls.Add(this.labVAOrt);
			this.panelAuftragsdaten.Controls.Add(this.labVAName);
			this.panelAuftragsdaten.Controls.Add(this.labKunde);
			this.panelAuftragsdaten.Controls.Add(this.labVAZeitraum);
			this.panelAuftragsdaten.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelAuftragsdaten.Location = new System.Drawing.Point(0, 49);
			this.panelAuftragsdaten.Name = "panelAuftragsdaten";
			this.panelAuftragsdaten.Size = new System.Drawing.Size(675, 65);
			this.panelAuftragsdaten.GotFocus += new System.EventHandler(this.panelAuftragsdaten_GotFocus);
			// 
			// labFREITEXT
			// 
			this.labFREITEXT.BackColor = System.Drawing.Color.OrangeRed;
			this.labFREITEXT.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.labFREITEXT.ForeColor = System.Drawing.Color.White;
			this.labFREITEXT.Location = new System.Drawing.Point(151, 19);
			this.labFREITEXT.Name = "labFREITEXT";
			this.labFREITEXT.Size = new System.Drawing.Size(87, 44);
			this.labFREITEXT.Text = "iuh ih iuh iuh iu";
			this.labFREITEXT.Visible = false;
			// 
			// labVAOrt
			// 
			this.labVAOrt.BackColor = System.Drawing.Color.Black;
			this.labVAOrt.ForeColor = System.Drawing.Color.White;
			this.labVAOrt.Location = new System.Drawing.Point(3, 33);
			this.labVAOrt.Name = "labVAOrt";
			this.labVAOrt.Size = new System.Drawing.Size(144, 16);
			this.labVAOrt.Text = "Xg";
			// 
			// labVAName
			// 
			this.labVAName.BackColor = System.Drawing.Color.Black;
			this.labVAName.ForeColor = System.Drawing.Color.White;
			this.labVAName.Location = new System.Drawing.Point(3, 17);
			this.labVAName.Name = "labVAName";
			this.labVAName.Size = new System.Drawing.Size(144, 16);
			this.labVAName.Text = "Xg";
			// 
			// labKunde
			// 
			this.labKunde.BackColor = System.Drawing.Color.Black;
			this.labKunde.ForeColor = System.Drawing.Color.White;
			this.labKunde.Location = new System.Drawing.Point(3, 0);
			this.labKunde.Name = "labKunde";
			this.labKunde.Size = new System.Drawing.Size(140, 16);
			this.labKunde.Text = "Xg";
			// 
			// labVAZeitraum
			// 
			this.labVAZeitraum.BackColor = System.Drawing.Color.Black;
			this.labVAZeitraum.ForeColor = System.Drawing.Color.White;
			this.labVAZeitraum.Location = new System.Drawing.Point(3, 48);
			this.labVAZeitraum.Name = "labVAZeitraum";
			this.labVAZeitraum.Size = new System.Drawing.Size(144, 17);
			this.labVAZeitraum.Text = "Xg";
			// 
			// labKapitel
			// 
			this.labKapitel.BackColor = System.Drawing.Color.Black;
			this.labKapitel.ForeColor = System.Drawing.Color.White;
			this.labKapitel.Location = new System.Drawing.Point(52, 2);
			this.labKapitel.Name = "labKapitel";
			this.labKapitel.Size = new System.Drawing.Size(40, 15);
			this.labKapitel.Text = "0";
			this.labKapitel.TextChanged += new System.EventHandler(this.labKapitel_TextChanged);
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Black;
			this.label7.ForeColor = System.Drawing.Color.LightGray;
			this.label7.Location = new System.Drawing.Point(3, 1);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(40, 15);
			this.label7.Text = "Kap.:";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Black;
			this.panel1.Controls.Add(this.labLiefSchNr);
			this.panel1.Controls.Add(this.labAuftrNr);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.label12);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 32);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(675, 17);
			// 
			// labLiefSchNr
			// 
			this.labLiefSchNr.BackColor = System.Drawing.Color.Black;
			this.labLiefSchNr.ForeColor = System.Drawing.Color.White;
			this.labLiefSchNr.Location = new System.Drawing.Point(173, 0);
			this.labLiefSchNr.Name = "labLiefSchNr";
			this.labLiefSchNr.Size = new System.Drawing.Size(62, 15);
			this.labLiefSchNr.Text = "0";
			// 
			// labAuftrNr
			// 
			this.labAuftrNr.BackColor = System.Drawing.Color.Black;
			this.labAuftrNr.ForeColor = System.Drawing.Color.White;
			this.labAuftrNr.Location = new System.Drawing.Point(75, 1);
			this.labAuftrNr.Name = "labAuftrNr";
			this.labAuftrNr.Size = new System.Drawing.Size(72, 15);
			this.labAuftrNr.Text = "0";
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Black;
			this.label6.ForeColor = System.Drawing.Color.LightGray;
			this.label6.Location = new System.Drawing.Point(149, 1);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(28, 15);
			this.label6.Text = "LS:";
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.Color.Black;
			this.label12.ForeColor = System.Drawing.Color.LightGray;
			this.label12.Location = new System.Drawing.Point(4, 1);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(65, 15);
			this.label12.Text = "Auftr.Nr.:";
			// 
			// timer1
			// 
			this.timer1.Interval = 300000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// panKapitel
			// 
			this.panKapitel.BackColor = System.Drawing.Color.Black;
			this.panKapitel.Controls.Add(this.label7);
			this.panKapitel.Controls.Add(this.labKapitelBez);
			this.panKapitel.Controls.Add(this.labKapitel);
			this.panKapitel.Dock = System.Windows.Forms.DockStyle.Top;
			this.panKapitel.Location = new System.Drawing.Point(0, 152);
			this.panKapitel.Name = "panKapitel";
			this.panKapitel.Size = new System.Drawing.Size(675, 21);
			this.panKapitel.Visible = false;
			// 
			// labKapitelBez
			// 
			this.labKapitelBez.BackColor = System.Drawing.Color.Black;
			this.labKapitelBez.ForeColor = System.Drawing.Color.White;
			this.labKapitelBez.Location = new System.Drawing.Point(98, 3);
			this.labKapitelBez.Name = "labKapitelBez";
			this.labKapitelBez.Size = new System.Drawing.Size(216, 15);
			this.labKapitelBez.TextChanged += new System.EventHandler(this.labKapitel_TextChanged);
			// 
			// panOptionen
			// 
			this.panOptionen.BackColor = System.Drawing.Color.DimGray;
			this.panOptionen.Controls.Add(this.panel3);
			this.panOptionen.Location = new System.Drawing.Point(0, 466);
			this.panOptionen.Name = "panOptionen";
			this.panOptionen.Size = new System.Drawing.Size(206, 260);
			this.panOptionen.Visible = false;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.DimGray;
			this.panel3.Controls.Add(this.btnOpenMenuPackstueck);
			this.panel3.Controls.Add(this.panel4);
			this.panel3.Controls.Add(this.btnOptionenClose);
			this.panel3.Controls.Add(this.btnMenuAnzeigeOptionen);
			this.panel3.Controls.Add(this.btnBilderAnzeigen);
			this.panel3.Controls.Add(this.btnPrintLadeliste);
			this.panel3.Controls.Add(this.btnFertig);
			this.panel3.Controls.Add(this.btnKapitelAuswaehlen);
			this.panel3.Location = new System.Drawing.Point(4, 6);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(198, 251);
			// 
			// btnOpenMenuPackstueck
			// 
			this.btnOpenMenuPackstueck.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnOpenMenuPackstueck.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnOpenMenuPackstueck.BorderColor = System.Drawing.Color.LightGray;
			this.btnOpenMenuPackstueck.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnOpenMenuPackstueck.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.btnOpenMenuPackstueck.ForeColor = System.Drawing.Color.White;
			this.btnOpenMenuPackstueck.ImageAlign = ((OpenNETCF.Drawing.ContentAlignment2)(OpenNETCF.Drawing.ContentAlignment2.MiddleLeft));
			this.btnOpenMenuPackstueck.Location = new System.Drawing.Point(0, 192);
			this.btnOpenMenuPackstueck.Name = "btnOpenMenuPackstueck";
			this.btnOpenMenuPackstueck.Size = new System.Drawing.Size(198, 32);
			this.btnOpenMenuPackstueck.TabIndex = 4;
			this.btnOpenMenuPackstueck.Text = "Packstück...";
			this.btnOpenMenuPackstueck.Click += new System.EventHandler(this.btnOpenMenuPackstueck_Click);
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.panel4.Controls.Add(this.btnNurHeute);
			this.panel4.Controls.Add(this.chkNeuHeute);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(0, 160);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(198, 32);
			// 
			// btnNurHeute
			// 
			this.btnNurHeute.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnNurHeute.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnNurHeute.BorderColor = System.Drawing.Color.LightGray;
			this.btnNurHeute.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnNurHeute.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.btnNurHeute.ForeColor = System.Drawing.Color.White;
			this.btnNurHeute.Image = ((System.Drawing.Image)(resources.GetObject("btnNurHeute.Image")));
			this.btnNurHeute.ImageAlign = ((OpenNETCF.Drawing.ContentAlignment2)(OpenNETCF.Drawing.ContentAlignment2.MiddleLeft));
			this.btnNurHeute.Location = new System.Drawing.Point(0, 0);
			this.btnNurHeute.Name = "btnNurHeute";
			this.btnNurHeute.Size = new System.Drawing.Size(169, 32);
			this.btnNurHeute.TabIndex = 9;
			this.btnNurHeute.Text = "Nur heute/morgen";
			this.btnNurHeute.Click += new System.EventHandler(this.btnNurHeute_Click);
			// 
			// chkNeuHeute
			// 
			this.chkNeuHeute.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.chkNeuHeute.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			this.chkNeuHeute.Location = new System.Drawing.Point(170, 4);
			this.chkNeuHeute.Name = "chkNeuHeute";
			this.chkNeuHeute.Size = new System.Drawing.Size(25, 20);
			this.chkNeuHeute.TabIndex = 8;
			this.chkNeuHeute.Click += new System.EventHandler(this.chkNeuHeute_Click);
			// 
			// btnOptionenClose
			// 
			this.btnOptionenClose.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnOptionenClose.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnOptionenClose.BorderColor = System.Drawing.Color.LightGray;
			this.btnOptionenClose.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.btnOptionenClose.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.btnOptionenClose.ForeColor = System.Drawing.Color.White;
			this.btnOptionenClose.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopRight;
			this.btnOptionenClose.Location = new System.Drawing.Point(0, 227);
			this.btnOptionenClose.Name = "btnOptionenClose";
			this.btnOptionenClose.Size = new System.Drawing.Size(198, 24);
			this.btnOptionenClose.TabIndex = 6;
			this.btnOptionenClose.Text = "Abbrechen";
			this.btnOptionenClose.Click += new System.EventHandler(this.btnOptionenClose_Click);
			// 
			// btnMenuAnzeigeOptionen
			// 
			this.btnMenuAnzeigeOptionen.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnMenuAnzeigeOptionen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnMenuAnzeigeOptionen.BorderColor = System.Drawing.Color.LightGray;
			this.btnMenuAnzeigeOptionen.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnMenuAnzeigeOptionen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.btnMenuAnzeigeOptionen.ForeColor = System.Drawing.Color.White;
			this.btnMenuAnzeigeOptionen.Image = ((System.Drawing.Image)(resources.GetObject("btnMenuAnzeigeOptionen.Image")));
			this.btnMenuAnzeigeOptionen.ImageAlign = ((OpenNETCF.Drawing.ContentAlignment2)(OpenNETCF.Drawing.ContentAlignment2.MiddleLeft));
			this.btnMenuAnzeigeOptionen.Location = new System.Drawing.Point(0, 128);
			this.btnMenuAnzeigeOptionen.Name = "btnMenuAnzeigeOptionen";
			this.btnMenuAnzeigeOptionen.Size = new System.Drawing.Size(198, 32);
			this.btnMenuAnzeigeOptionen.TabIndex = 4;
			this.btnMenuAnzeigeOptionen.Text = "Anzeige...";
			this.btnMenuAnzeigeOptionen.Click += new System.EventHandler(this.btnMenuAnzeigeOptionen_Click);
			// 
			// btnBilderAnzeigen
			// 
			this.btnBilderAnzeigen.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnBilderAnzeigen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnBilderAnzeigen.BorderColor = System.Drawing.Color.LightGray;
			this.btnBilderAnzeigen.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnBilderAnzeigen.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.btnBilderAnzeigen.ForeColor = System.Drawing.Color.White;
			this.btnBilderAnzeigen.Image = ((System.Drawing.Image)(resources.GetObject("btnBilderAnzeigen.Image")));
			this.btnBilderAnzeigen.ImageAlign = ((OpenNETCF.Drawing.ContentAlignment2)(OpenNETCF.Drawing.ContentAlignment2.MiddleLeft));
			this.btnBilderAnzeigen.Location = new System.Drawing.Point(0, 96);
			this.btnBilderAnzeigen.Name = "btnBilderAnzeigen";
			this.btnBilderAnzeigen.Size = new System.Drawing.Size(198, 32);
			this.btnBilderAnzeigen.TabIndex = 3;
			this.btnBilderAnzeigen.Text = "Bilder anzeigen";
			this.btnBilderAnzeigen.Click += new System.EventHandler(this.btnBilderAnzeigen_Click);
			// 
			// btnPrintLadeliste
			// 
			this.btnPrintLadeliste.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnPrintLadeliste.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnPrintLadeliste.BorderColor = System.Drawing.Color.LightGray;
			this.btnPrintLadeliste.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnPrintLadeliste.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.btnPrintLadeliste.ForeColor = System.Drawing.Color.White;
			this.btnPrintLadeliste.ImageAlign = ((OpenNETCF.Drawing.ContentAlignment2)(OpenNETCF.Drawing.ContentAlignment2.MiddleLeft));
			this.btnPrintLadeliste.Location = new System.Drawing.Point(0, 64);
			this.btnPrintLadeliste.Name = "btnPrintLadeliste";
			this.btnPrintLadeliste.Size = new System.Drawing.Size(198, 32);
			this.btnPrintLadeliste.TabIndex = 2;
			this.btnPrintLadeliste.Text = "Ladeliste drucken";
			this.btnPrintLadeliste.Click += new System.EventHandler(this.btnPrintLadeliste_Click);
			// 
			// btnFertig
			// 
			this.btnFertig.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnFertig.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnFertig.BorderColor = System.Drawing.Color.LightGray;
			this.btnFertig.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnFertig.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.btnFertig.ForeColor = System.Drawing.Color.White;
			this.btnFertig.ImageAlign = ((OpenNETCF.Drawing.ContentAlignment2)(OpenNETCF.Drawing.ContentAlignment2.MiddleLeft));
			this.btnFertig.Location = new System.Drawing.Point(0, 32);
			this.btnFertig.Name = "btnFertig";
			this.btnFertig.Size = new System.Drawing.Size(198, 32);
			this.btnFertig.TabIndex = 1;
			this.btnFertig.Text = "Fertig!";
			this.btnFertig.Click += new System.EventHandler(this.btnFertig_Click);
			// 
			// btnKapitelAuswaehlen
			// 
			this.btnKapitelAuswaehlen.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnKapitelAuswaehlen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnKapitelAuswaehlen.BorderColor = System.Drawing.Color.LightGray;
			this.btnKapitelAuswaehlen.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnKapitelAuswaehlen.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.btnKapitelAuswaehlen.ForeColor = System.Drawing.Color.White;
			this.btnKapitelAuswaehlen.ImageAlign = ((OpenNETCF.Drawing.ContentAlignment2)(OpenNETCF.Drawing.ContentAlignment2.MiddleLeft));
			this.btnKapitelAuswaehlen.Location = new System.Drawing.Point(0, 0);
			this.btnKapitelAuswaehlen.Name = "btnKapitelAuswaehlen";
			this.btnKapitelAuswaehlen.Size = new System.Drawing.Size(198, 32);
			this.btnKapitelAuswaehlen.TabIndex = 0;
			this.btnKapitelAuswaehlen.Text = "Kapitel auswählen";
			this.btnKapitelAuswaehlen.Click += new System.EventHandler(this.btnKapitelAuswaehlen_Click);
			// 
			// chkAllePoszeigen
			// 
			this.chkAllePoszeigen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.chkAllePoszeigen.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkAllePoszeigen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.chkAllePoszeigen.ForeColor = System.Drawing.Color.White;
			this.chkAllePoszeigen.Location = new System.Drawing.Point(0, 143);
			this.chkAllePoszeigen.Name = "chkAllePoszeigen";
			this.chkAllePoszeigen.Size = new System.Drawing.Size(196, 42);
			this.chkAllePoszeigen.TabIndex = 3;
			this.chkAllePoszeigen.Text = "Alle Pos. zeigen/nur offene";
			this.chkAllePoszeigen.CheckStateChanged += new System.EventHandler(this.chkAllePoszeigen_CheckStateChanged);
			// 
			// panMenuPackstueck
			// 
			this.panMenuPackstueck.AutoScroll = true;
			this.panMenuPackstueck.BackColor = System.Drawing.Color.DimGray;
			this.panMenuPackstueck.Controls.Add(this.panel11);
			this.panMenuPackstueck.Location = new System.Drawing.Point(416, 282);
			this.panMenuPackstueck.Name = "panMenuPackstueck";
			this.panMenuPackstueck.Size = new System.Drawing.Size(207, 257);
			this.panMenuPackstueck.Visible = false;
			// 
			// panel11
			// 
			this.panel11.BackColor = System.Drawing.Color.DarkGray;
			this.panel11.Controls.Add(this.label4);
			this.panel11.Controls.Add(this.btnPackzettel);
			this.panel11.Controls.Add(this.btnPackstUmpacken);
			this.panel11.Controls.Add(this.btnPackstClose);
			this.panel11.Controls.Add(this.btnPackstueckEdit);
			this.panel11.Controls.Add(this.btnPackstueckImAuftrag);
			this.panel11.Controls.Add(this.btnPackstueckMenuClose);
			this.panel11.Controls.Add(this.btnSuchePackstueck);
			this.panel11.Controls.Add(this.btnNeuesPackstueck);
			this.panel11.Location = new System.Drawing.Point(1, 1);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(204, 254);
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(4, 3);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(197, 16);
			this.label4.Text = "Packstück:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// btnPackzettel
			// 
			this.btnPackzettel.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnPackzettel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnPackzettel.BorderColor = System.Drawing.Color.LightGray;
			this.btnPackzettel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.btnPackzettel.ForeColor = System.Drawing.Color.White;
			this.btnPackzettel.ImageAlign = ((OpenNETCF.Drawing.ContentAlignment2)(OpenNETCF.Drawing.ContentAlignment2.MiddleLeft));
			this.btnPackzettel.Location = new System.Drawing.Point(3, 191);
			this.btnPackzettel.Name = "btnPackzettel";
			this.btnPackzettel.Size = new System.Drawing.Size(198, 34);
			this.btnPackzettel.TabIndex = 3;
			this.btnPackzettel.Text = "Packzettel...";
			this.btnPackzettel.Click += new System.EventHandler(this.btnPackzettel_Click);
			// 
			// btnPackstUmpacken
			// 
			this.btnPackstUmpacken.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnPackstUmpacken.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnPackstUmpacken.BorderColor = System.Drawing.Color.LightGray;
			this.btnPackstUmpacken.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.btnPackstUmpacken.ForeColor = System.Drawing.Color.White;
			this.btnPackstUmpacken.ImageAlign = ((OpenNETCF.Drawing.ContentAlignment2)(OpenNETCF.Drawing.ContentAlignment2.MiddleLeft));
			this.btnPackstUmpacken.Location = new System.Drawing.Point(4, 156);
			this.btnPackstUmpacken.Name = "btnPackstUmpacken";
			this.btnPackstUmpacken.Size = new System.Drawing.Size(198, 34);
			this.btnPackstUmpacken.TabIndex = 3;
			this.btnPackstUmpacken.Text = "Umpacken";
			this.btnPackstUmpacken.Click += new System.EventHandler(this.btnPackstUmpacken_Click);
			// 
			// btnPackstClose
			// 
			this.btnPackstClose.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnPackstClose.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnPackstClose.BorderColor = System.Drawing.Color.LightGray;
			this.btnPackstClose.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.btnPackstClose.ForeColor = System.Drawing.Color.White;
			this.btnPackstClose.ImageAlign = ((OpenNETCF.Drawing.ContentAlignment2)(OpenNETCF.Drawing.ContentAlignment2.MiddleLeft));
			this.btnPackstClose.Location = new System.Drawing.Point(4, 122);
			this.btnPackstClose.Name = "btnPackstClose";
			this.btnPackstClose.Size = new System.Drawing.Size(198, 34);
			this.btnPackstClose.TabIndex = 3;
			this.btnPackstClose.Text = "Schließen";
			this.btnPackstClose.Click += new System.EventHandler(this.btnPackstClose_Click);
			// 
			// btnPackstueckEdit
			// 
			this.btnPackstueckEdit.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnPackstueckEdit.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnPackstueckEdit.BorderColor = System.Drawing.Color.LightGray;
			this.btnPackstueckEdit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.btnPackstueckEdit.ForeColor = System.Drawing.Color.White;
			this.btnPackstueckEdit.ImageAlign = ((OpenNETCF.Drawing.ContentAlignment2)(OpenNETCF.Drawing.ContentAlignment2.MiddleLeft));
			this.btnPackstueckEdit.Location = new System.Drawing.Point(4, 88);
			this.btnPackstueckEdit.Name = "btnPackstueckEdit";
			this.btnPackstueckEdit.Size = new System.Drawing.Size(198, 34);
			this.btnPackstueckEdit.TabIndex = 3;
			this.btnPackstueckEdit.Text = "Bearbeiten";
			this.btnPackstueckEdit.Click += new System.EventHandler(this.btnPackstueckEdit_Click);
			// 
			// btnPackstueckImAuftrag
			// 
			this.btnPackstueckImAuftrag.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnPackstueckImAuftrag.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnPackstueckImAuftrag.BorderColor = System.Drawing.Color.LightGray;
			this.btnPackstueckImAuftrag.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.btnPackstueckImAuftrag.ForeColor = System.Drawing.Color.White;
			this.btnPackstueckImAuftrag.ImageAlign = ((OpenNETCF.Drawing.ContentAlignment2)(OpenNETCF.Drawing.ContentAlignment2.MiddleLeft));
			this.btnPackstueckImAuftrag.Location = new System.Drawing.Point(4, 54);
			this.btnPackstueckImAuftrag.Name = "btnPackstueckImAuftrag";
			this.btnPackstueckImAuftrag.Size = new System.Drawing.Size(198, 34);
			this.btnPackstueckImAuftrag.TabIndex = 2;
			this.btnPackstueckImAuftrag.Text = "Im Auftrag...";
			this.btnPackstueckImAuftrag.Click += new System.EventHandler(this.btnPackstueckImAuftrag_Click);
			// 
			// btnPackstueckMenuClose
			// 
			this.btnPackstueckMenuClose.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnPackstueckMenuClose.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnPackstueckMenuClose.BorderColor = System.Drawing.Color.LightGray;
			this.btnPackstueckMenuClose.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.btnPackstueckMenuClose.ForeColor = System.Drawing.Color.White;
			this.btnPackstueckMenuClose.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopRight;
			this.btnPackstueckMenuClose.Location = new System.Drawing.Point(3, 225);
			this.btnPackstueckMenuClose.Name = "btnPackstueckMenuClose";
			this.btnPackstueckMenuClose.Size = new System.Drawing.Size(198, 27);
			this.btnPackstueckMenuClose.TabIndex = 4;
			this.btnPackstueckMenuClose.Text = "Abbrechen";
			this.btnPackstueckMenuClose.Click += new System.EventHandler(this.btnPackstueckMenuClose_Click);
			// 
			// btnSuchePackstueck
			// 
			this.btnSuchePackstueck.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnSuchePackstueck.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnSuchePackstueck.BorderColor = System.Drawing.Color.LightGray;
			this.btnSuchePackstueck.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.btnSuchePackstueck.ForeColor = System.Drawing.Color.White;
			this.btnSuchePackstueck.ImageAlign = ((OpenNETCF.Drawing.ContentAlignment2)(OpenNETCF.Drawing.ContentAlignment2.MiddleLeft));
			this.btnSuchePackstueck.Location = new System.Drawing.Point(111, 21);
			this.btnSuchePackstueck.Name = "btnSuchePackstueck";
			this.btnSuchePackstueck.Size = new System.Drawing.Size(91, 33);
			this.btnSuchePackstueck.TabIndex = 1;
			this.btnSuchePackstueck.Text = "Neu, Suchen";
			this.btnSuchePackstueck.Click += new System.EventHandler(this.btnSuchePackstueck_Click);
			// 
			// btnNeuesPackstueck
			// 
			this.btnNeuesPackstueck.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnNeuesPackstueck.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnNeuesPackstueck.BorderColor = System.Drawing.Color.LightGray;
			this.btnNeuesPackstueck.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.btnNeuesPackstueck.ForeColor = System.Drawing.Color.White;
			this.btnNeuesPackstueck.ImageAlign = ((OpenNETCF.Drawing.ContentAlignment2)(OpenNETCF.Drawing.ContentAlignment2.MiddleLeft));
			this.btnNeuesPackstueck.Location = new System.Drawing.Point(4, 21);
			this.btnNeuesPackstueck.Name = "btnNeuesPackstueck";
			this.btnNeuesPackstueck.Size = new System.Drawing.Size(106, 33);
			this.btnNeuesPackstueck.TabIndex = 0;
			this.btnNeuesPackstueck.Text = "Neu, eingeben";
			this.btnNeuesPackstueck.Click += new System.EventHandler(this.btnNeuesPackstueck_Click);
			// 
			// panOptionenAnzeige
			// 
			this.panOptionenAnzeige.BackColor = System.Drawing.Color.DarkGray;
			this.panOptionenAnzeige.Controls.Add(this.panel9);
			this.panOptionenAnzeige.Location = new System.Drawing.Point(0, 213);
			this.panOptionenAnzeige.Name = "panOptionenAnzeige";
			this.panOptionenAnzeige.Size = new System.Drawing.Size(205, 249);
			this.panOptionenAnzeige.Visible = false;
			// 
			// panel9
			// 
			this.panel9.BackColor = System.Drawing.Color.DimGray;
			this.panel9.Controls.Add(this.btnMenuOptionenAnzeigeClose);
			this.panel9.Controls.Add(this.chkAllePoszeigen);
			this.panel9.Controls.Add(this.btnGridAufbau);
			this.panel9.Controls.Add(this.btnAuftragsdaten);
			this.panel9.Controls.Add(this.btnRefresh);
			this.panel9.Controls.Add(this.label5);
			this.panel9.Location = new System.Drawing.Point(4, 7);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(196, 237);
			// 
			// btnMenuOptionenAnzeigeClose
			// 
			this.btnMenuOptionenAnzeigeClose.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnMenuOptionenAnzeigeClose.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnMenuOptionenAnzeigeClose.BorderColor = System.Drawing.Color.LightGray;
			this.btnMenuOptionenAnzeigeClose.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.btnMenuOptionenAnzeigeClose.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.btnMenuOptionenAnzeigeClose.ForeColor = System.Drawing.Color.White;
			this.btnMenuOptionenAnzeigeClose.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopRight;
			this.btnMenuOptionenAnzeigeClose.Location = new System.Drawing.Point(0, 200);
			this.btnMenuOptionenAnzeigeClose.Name = "btnMenuOptionenAnzeigeClose";
			this.btnMenuOptionenAnzeigeClose.Size = new System.Drawing.Size(196, 37);
			this.btnMenuOptionenAnzeigeClose.TabIndex = 4;
			this.btnMenuOptionenAnzeigeClose.Text = "Abbrechen";
			this.btnMenuOptionenAnzeigeClose.Click += new System.EventHandler(this.btnMenuOptionenAnzeigeClose_Click);
			// 
			// btnGridAufbau
			// 
			this.btnGridAufbau.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnGridAufbau.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnGridAufbau.BorderColor = System.Drawing.Color.LightGray;
			this.btnGridAufbau.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnGridAufbau.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.btnGridAufbau.ForeColor = System.Drawing.Color.White;
			this.btnGridAufbau.Image = ((System.Drawing.Image)(resources.GetObject("btnGridAufbau.Image")));
			this.btnGridAufbau.ImageAlign = ((OpenNETCF.Drawing.ContentAlignment2)(OpenNETCF.Drawing.ContentAlignment2.MiddleLeft));
			this.btnGridAufbau.Location = new System.Drawing.Point(0, 103);
			this.btnGridAufbau.Name = "btnGridAufbau";
			this.btnGridAufbau.Size = new System.Drawing.Size(196, 40);
			this.btnGridAufbau.TabIndex = 2;
			this.btnGridAufbau.Text = "Tabellen-Aufbau";
			this.btnGridAufbau.Click += new System.EventHandler(this.btnGridAufbau_Click);
			// 
			// btnAuftragsdaten
			// 
			this.btnAuftragsdaten.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnAuftragsdaten.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnAuftragsdaten.BorderColor = System.Drawing.Color.LightGray;
			this.btnAuftragsdaten.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnAuftragsdaten.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.btnAuftragsdaten.ForeColor = System.Drawing.Color.White;
			this.btnAuftragsdaten.Image = ((System.Drawing.Image)(resources.GetObject("btnAuftragsdaten.Image")));
			this.btnAuftragsdaten.ImageAlign = ((OpenNETCF.Drawing.ContentAlignment2)(OpenNETCF.Drawing.ContentAlignment2.MiddleLeft));
			this.btnAuftragsdaten.Location = new System.Drawing.Point(0, 63);
			this.btnAuftragsdaten.Name = "btnAuftragsdaten";
			this.btnAuftragsdaten.Size = new System.Drawing.Size(196, 40);
			this.btnAuftragsdaten.TabIndex = 0;
			this.btnAuftragsdaten.Text = "Auftr.daten an/aus";
			this.btnAuftragsdaten.Click += new System.EventHandler(this.btnAuftragsdaten_Click);
			// 
			// btnRefresh
			// 
			this.btnRefresh.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnRefresh.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnRefresh.BorderColor = System.Drawing.Color.LightGray;
			this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.btnRefresh.ForeColor = System.Drawing.Color.White;
			this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
			this.btnRefresh.ImageAlign = ((OpenNETCF.Drawing.ContentAlignment2)(OpenNETCF.Drawing.ContentAlignment2.MiddleLeft));
			this.btnRefresh.Location = new System.Drawing.Point(0, 23);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(196, 40);
			this.btnRefresh.TabIndex = 1;
			this.btnRefresh.Text = "Anzeige aktualisieren";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.label5.Dock = System.Windows.Forms.DockStyle.Top;
			this.label5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(0, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(196, 23);
			this.label5.Text = "Anzeige:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// panPackstueck
			// 
			this.panPackstueck.BackColor = System.Drawing.Color.Black;
			this.panPackstueck.Controls.Add(this.label1);
			this.panPackstueck.Controls.Add(this.labPackstueckBez);
			this.panPackstueck.Controls.Add(this.labPackstueckInvNr);
			this.panPackstueck.Controls.Add(this.labPackstueckLaufNr);
			this.panPackstueck.Dock = System.Windows.Forms.DockStyle.Top;
			this.panPackstueck.Location = new System.Drawing.Point(0, 173);
			this.panPackstueck.Name = "panPackstueck";
			this.panPackstueck.Size = new System.Drawing.Size(675, 38);
			this.panPackstueck.Visible = false;
			this.panPackstueck.Click += new System.EventHandler(this.btnOpenMenuPackstueck_Click);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Black;
			this.label1.ForeColor = System.Drawing.Color.LightGray;
			this.label1.Location = new System.Drawing.Point(3, 1);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(74, 15);
			this.label1.Text = "Packstück:";
			// 
			// labPackstueckBez
			// 
			this.labPackstueckBez.BackColor = System.Drawing.Color.Black;
			this.labPackstueckBez.ForeColor = System.Drawing.Color.White;
			this.labPackstueckBez.Location = new System.Drawing.Point(4, 20);
			this.labPackstueckBez.Name = "labPackstueckBez";
			this.labPackstueckBez.Size = new System.Drawing.Size(310, 15);
			// 
			// labPackstueckInvNr
			// 
			this.labPackstueckInvNr.BackColor = System.Drawing.Color.Black;
			this.labPackstueckInvNr.ForeColor = System.Drawing.Color.White;
			this.labPackstueckInvNr.Location = new System.Drawing.Point(121, 2);
			this.labPackstueckInvNr.Name = "labPackstueckInvNr";
			this.labPackstueckInvNr.Size = new System.Drawing.Size(193, 15);
			// 
			// labPackstueckLaufNr
			// 
			this.labPackstueckLaufNr.BackColor = System.Drawing.Color.Black;
			this.labPackstueckLaufNr.ForeColor = System.Drawing.Color.White;
			this.labPackstueckLaufNr.Location = new System.Drawing.Point(78, 2);
			this.labPackstueckLaufNr.Name = "labPackstueckLaufNr";
			this.labPackstueckLaufNr.Size = new System.Drawing.Size(40, 15);
			this.labPackstueckLaufNr.Text = "0";
			// 
			// panMenuLieferschein
			// 
			this.panMenuLieferschein.BackColor = System.Drawing.Color.DarkGray;
			this.panMenuLieferschein.Controls.Add(this.panel8);
			this.panMenuLieferschein.Location = new System.Drawing.Point(200, 250);
			this.panMenuLieferschein.Name = "panMenuLieferschein";
			this.panMenuLieferschein.Size = new System.Drawing.Size(211, 249);
			this.panMenuLieferschein.Visible = false;
			// 
			// panel8
			// 
			this.panel8.BackColor = System.Drawing.Color.DimGray;
			this.panel8.Controls.Add(this.btnEtikett);
			this.panel8.Controls.Add(this.btnNeuerLiefSch);
			this.panel8.Controls.Add(this.label8);
			this.panel8.Controls.Add(this.btnMenuLieferscheinClose);
			this.panel8.Controls.Add(this.btnSucheLieferschein);
			this.panel8.Controls.Add(this.label3);
			this.panel8.Controls.Add(this.btnLiefSch2);
			this.panel8.Controls.Add(this.label2);
			this.panel8.Location = new System.Drawing.Point(3, 4);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(205, 242);
			// 
			// btnEtikett
			// 
			this.btnEtikett.ActiveBackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnEtikett.ActiveBorderColor = System.Drawing.Color.LightGray;
			this.btnEtikett.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnEtikett.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnEtikett.BorderColor = System.Drawing.Color.LightGray;
			this.btnEtikett.DisabledBackColor = System.Drawing.Color.Gray;
			this.btnEtikett.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnEtikett.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.btnEtikett.ForeColor = System.Drawing.Color.White;
			this.btnEtikett.Image = ((System.Drawing.Image)(resources.GetObject("btnEtikett.Image")));
			this.btnEtikett.ImageAlign = ((OpenNETCF.Drawing.ContentAlignment2)(OpenNETCF.Drawing.ContentAlignment2.MiddleLeft));
			this.btnEtikett.Location = new System.Drawing.Point(0, 159);
			this.btnEtikett.Name = "btnEtikett";
			this.btnEtikett.Size = new System.Drawing.Size(205, 37);
			this.btnEtikett.TabIndex = 7;
			this.btnEtikett.Text = "Etikett";
			this.btnEtikett.Click += new System.EventHandler(this.btnEtikett_Click);
			// 
			// btnNeuerLiefSch
			// 
			this.btnNeuerLiefSch.ActiveBackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnNeuerLiefSch.ActiveBorderColor = System.Drawing.Color.LightGray;
			this.btnNeuerLiefSch.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnNeuerLiefSch.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnNeuerLiefSch.BorderColor = System.Drawing.Color.LightGray;
			this.btnNeuerLiefSch.DisabledBackColor = System.Drawing.Color.Gray;
			this.btnNeuerLiefSch.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnNeuerLiefSch.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.btnNeuerLiefSch.ForeColor = System.Drawing.Color.White;
			this.btnNeuerLiefSch.Image = ((System.Drawing.Image)(resources.GetObject("btnNeuerLiefSch.Image")));
			this.btnNeuerLiefSch.ImageAlign = ((OpenNETCF.Drawing.ContentAlignment2)(OpenNETCF.Drawing.ContentAlignment2.MiddleLeft));
			this.btnNeuerLiefSch.Location = new System.Drawing.Point(0, 122);
			this.btnNeuerLiefSch.Name = "btnNeuerLiefSch";
			this.btnNeuerLiefSch.Size = new System.Drawing.Size(205, 37);
			this.btnNeuerLiefSch.TabIndex = 0;
			this.btnNeuerLiefSch.Text = "Neuer Lieferschein";
			this.btnNeuerLiefSch.Click += new System.EventHandler(this.btnNeuerLiefSch_Click);
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.DimGray;
			this.label8.Dock = System.Windows.Forms.DockStyle.Top;
			this.label8.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.label8.ForeColor = System.Drawing.Color.White;
			this.label8.Location = new System.Drawing.Point(0, 118);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(205, 4);
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// btnMenuLieferscheinClose
			// 
			this.btnMenuLieferscheinClose.ActiveBackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnMenuLieferscheinClose.ActiveBorderColor = System.Drawing.Color.LightGray;
			this.btnMenuLieferscheinClose.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnMenuLieferscheinClose.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnMenuLieferscheinClose.BorderColor = System.Drawing.Color.LightGray;
			this.btnMenuLieferscheinClose.DisabledBackColor = System.Drawing.Color.Gray;
			this.btnMenuLieferscheinClose.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.btnMenuLieferscheinClose.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.btnMenuLieferscheinClose.ForeColor = System.Drawing.Color.White;
			this.btnMenuLieferscheinClose.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopRight;
			this.btnMenuLieferscheinClose.Location = new System.Drawing.Point(0, 204);
			this.btnMenuLieferscheinClose.Name = "btnMenuLieferscheinClose";
			this.btnMenuLieferscheinClose.Size = new System.Drawing.Size(205, 38);
			this.btnMenuLieferscheinClose.TabIndex = 4;
			this.btnMenuLieferscheinClose.Text = "Abbrechen";
			this.btnMenuLieferscheinClose.Click += new System.EventHandler(this.btnMenuLieferscheinClose_Click);
			// 
			// btnSucheLieferschein
			// 
			this.btnSucheLieferschein.ActiveBackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnSucheLieferschein.ActiveBorderColor = System.Drawing.Color.LightGray;
			this.btnSucheLieferschein.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnSucheLieferschein.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnSucheLieferschein.BorderColor = System.Drawing.Color.LightGray;
			this.btnSucheLieferschein.DisabledBackColor = System.Drawing.Color.Gray;
			this.btnSucheLieferschein.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnSucheLieferschein.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.btnSucheLieferschein.ForeColor = System.Drawing.Color.White;
			this.btnSucheLieferschein.Image = ((System.Drawing.Image)(resources.GetObject("btnSucheLieferschein.Image")));
			this.btnSucheLieferschein.ImageAlign = ((OpenNETCF.Drawing.ContentAlignment2)(OpenNETCF.Drawing.ContentAlignment2.MiddleLeft));
			this.btnSucheLieferschein.Location = new System.Drawing.Point(0, 80);
			this.btnSucheLieferschein.Name = "btnSucheLieferschein";
			this.btnSucheLieferschein.Size = new System.Drawing.Size(205, 38);
			this.btnSucheLieferschein.TabIndex = 1;
			this.btnSucheLieferschein.Text = "Lieferschein suchen";
			this.btnSucheLieferschein.Click += new System.EventHandler(this.btnSucheLieferschein_Click);
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.DimGray;
			this.label3.Dock = System.Windows.Forms.DockStyle.Top;
			this.label3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(0, 63);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(205, 17);
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// btnLiefSch2
			// 
			this.btnLiefSch2.ActiveBackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnLiefSch2.ActiveBorderColor = System.Drawing.Color.LightGray;
			this.btnLiefSch2.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnLiefSch2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnLiefSch2.BorderColor = System.Drawing.Color.LightGray;
			this.btnLiefSch2.DisabledBackColor = System.Drawing.Color.Gray;
			this.btnLiefSch2.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnLiefSch2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.btnLiefSch2.ForeColor = System.Drawing.Color.White;
			this.btnLiefSch2.Image = ((System.Drawing.Image)(resources.GetObject("btnLiefSch2.Image")));
			this.btnLiefSch2.ImageAlign = ((OpenNETCF.Drawing.ContentAlignment2)(OpenNETCF.Drawing.ContentAlignment2.MiddleLeft));
			this.btnLiefSch2.Location = new System.Drawing.Point(0, 25);
			this.btnLiefSch2.Name = "btnLiefSch2";
			this.btnLiefSch2.Size = new System.Drawing.Size(205, 38);
			this.btnLiefSch2.TabIndex = 2;
			this.btnLiefSch2.Text = "Drucken";
			this.btnLiefSch2.Click += new System.EventHandler(this.btnDrucken_Click);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.label2.Dock = System.Windows.Forms.DockStyle.Top;
			this.label2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(205, 25);
			this.label2.Text = "Lieferschein:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// FrmLagerausgabeBuchen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(675, 750);
			this.ControlBox = false;
			this.Controls.Add(this.panOptionenAnzeige);
			this.Controls.Add(this.panMenuPackstueck);
			this.Controls.Add(this.panMenuLieferschein);
			this.Controls.Add(this.panOptionen);
			this.Controls.Add(this.panGrid);
			this.Controls.Add(this.panPackstueck);
			this.Controls.Add(this.panKapitel);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panelAuftragsdaten);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panOkAbbruch);
			this.KeyPreview = true;
			this.Name = "FrmLagerausgabeBuchen";
			this.Text = "Ausgabe";
			this.Load += new System.EventHandler(this.FrmLagerausgabeBuchen_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmLagerausgabeBuchen_Closing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmLagerausgabeBuchen_KeyDown);
			this.panOkAbbruch.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panGrid.ResumeLayout(false);
			this.panScrollButtons.ResumeLayout(false);
			this.panelAuftragsdaten.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panKapitel.ResumeLayout(false);
			this.panOptionen.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panMenuPackstueck.ResumeLayout(false);
			this.panel11.ResumeLayout(false);
			this.panOptionenAnzeige.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.panPackstueck.ResumeLayout(false);
			this.panMenuLieferschein.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
