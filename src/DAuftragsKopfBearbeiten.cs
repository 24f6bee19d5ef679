/*
 * A dialog edits an order header: customer, cost centre, project number, event name and place, and
 * the event period and the dispo period, each with a time. Load passes the order number from
 * labAuftrNr to xBib.Biblio.GetAuftrInfoDaten, then copies the Resources.GlobaleVariablen fields
 * it fills into the controls. The date-picker focus and value handlers keep the two periods
 * consistent and recompute the billing quantity. Save checks the customer, dates and quantity,
 * writes everything through Resources.Lager.bAuftrkopfUpdaten and closes with OK. Cancel closes
 * with Abort. The caller must set labAuftrNr.Text before the form loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using OpenNETCF.Windows.Forms;

namespace ZenbeVio
{
	public class DAuftragsKopfBearbeiten : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		#region Vom Designer erzeugte Elemente
		private System.Windows.Forms.Panel panOkAbbruch;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Input from the caller: it holds the order number that Load converts with Convert.ToInt32
		/// and that Save passes on, so it must be numeric text.
		/// </summary>
		public System.Windows.Forms.Label labAuftrNr;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Panel panelAuftragsdaten;
		private System.Windows.Forms.Label labVAOrtTitel;
		private System.Windows.Forms.Label labVANameTitel;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox tboxVAOrt;
		private System.Windows.Forms.TextBox tboxVAName;
		private System.Windows.Forms.TextBox tboxKunde;
		private System.Windows.Forms.TextBox tboxKoTr;
		private System.Windows.Forms.TextBox tboxKoSt;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// This label is hidden and holds the customer's address number as text; "0" means no
		/// customer, and Save passes this text unchanged.
		/// </summary>
		public System.Windows.Forms.Label labAdrNr;
		private OpenNETCF.Windows.Forms.Button2 btnSpeichern;
		private OpenNETCF.Windows.Forms.Button2 btnAbbrechen;
		private OpenNETCF.Windows.Forms.Button2 btnSucheKunde;
		private OpenNETCF.Windows.Forms.Button2 btnSucheKoTr;
		private OpenNETCF.Windows.Forms.Button2 btnSucheKoSt;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private Panel panel2;
		private ComboBox tboxZeitBis;
		private ComboBox tboxZeitVon;
		private ComboBox tboxVABisZeit;
		private ComboBox tboxVAVonZeit;
		private DateTimePicker dtpDatumBis;
		private DateTimePicker dtpVADatBis;
		private DateTimePicker dtpDatumVon;
		private DateTimePicker dtpVADatVon;
		private Label label6;
		private Label label5;
		private Label labVABis;
		private Label labVAZeitraumTitel;
		private TextBox tboxBerechnen;
		private Label labVAVon;
		private Panel panel3;
		private OpenNETCF.Windows.Forms.Button2 btnKundeWeiter;
		private Panel panel4;
		private OpenNETCF.Windows.Forms.Button2 btnDispoZurueck;
		private Label labHinweisDispo;
		private ComboBox cboBerEinheit;
		private Panel panDispoDaten;
		private Panel panVADaten;
		/// <summary>
		/// Save refuses to write until this is true; only the GotFocus handlers of the two "von"
		/// date pickers on the second tab set it.
		/// </summary>
		private bool bSeiteDispoWarOffen;
		#endregion

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DAuftragsKopfBearbeiten));
			this.panOkAbbruch = new System.Windows.Forms.Panel();
			this.btnSpeichern = new OpenNETCF.Windows.Forms.Button2();
			this.btnAbbrechen = new OpenNETCF.Windows.Forms.Button2();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labAdrNr = new System.Windows.Forms.Label();
			this.labAuftrNr = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.panelAuftragsdaten = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.btnKundeWeiter = new OpenNETCF.Windows.Forms.Button2();
			this.btnSucheKoTr = new OpenNETCF.Windows.Forms.Button2();
			this.btnSucheKoSt = new OpenNETCF.Windows.Forms.Button2();
			this.btnSucheKunde = new OpenNETCF.Windows.Forms.Button2();
			this.tboxVAOrt = new System.Windows.Forms.TextBox();
			this.tboxVAName = new System.Windows.Forms.TextBox();
			this.tboxKoTr = new System.Windows.Forms.TextBox();
			this.tboxKoSt = new System.Windows.Forms.TextBox();
			this.tboxKunde = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.labVAOrtTitel = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.labVANameTitel = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.panel2 = new System.Windows.Forms.Panel();
			this.cboBerEinheit = new System.Windows.Forms.ComboBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.btnDispoZurueck = new OpenNETCF.Windows.Forms.Button2();
			this.label6 = new System.Windows.Forms.Label();
			this.tboxBerechnen = new System.Windows.Forms.TextBox();
			this.panDispoDaten = new System.Windows.Forms.Panel();
			this.dtpDatumVon = new System.Windows.Forms.DateTimePicker();
			this.labVAZeitraumTitel = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.dtpDatumBis = new System.Windows.Forms.DateTimePicker();
			this.tboxZeitBis = new System.Windows.Forms.ComboBox();
			this.tboxZeitVon = new System.Windows.Forms.ComboBox();
			this.panVADaten = new System.Windows.Forms.Panel();
			this.tboxVABisZeit = new System.Windows.Forms.ComboBox();
			this.labVAVon = new System.Windows.Forms.Label();
			this.labVABis = new System.Windows.Forms.Label();
			this.dtpVADatVon = new System.Windows.Forms.DateTimePicker();
			this.dtpVADatBis = new System.Windows.Forms.DateTimePicker();
			this.tboxVAVonZeit = new System.Windows.Forms.ComboBox();
			this.labHinweisDispo = new System.Windows.Forms.Label();
			this.panOkAbbruch.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panelAuftragsdaten.SuspendLayout();
			this.panel3.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panDispoDaten.SuspendLayout();
			this.panVADaten.SuspendLayout();
			this.SuspendLayout();
			// 
			// panOkAbbruch
			// 
			this.panOkAbbruch.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.panOkAbbruch.Controls.Add(this.btnSpeichern);
			this.panOkAbbruch.Controls.Add(this.btnAbbrechen);
			this.panOkAbbruch.Dock = System.Windows.Forms.DockStyle.Top;
			this.panOkAbbruch.Location = new System.Drawing.Point(0, 0);
			this.panOkAbbruch.Name = "panOkAbbruch";
			this.panOkAbbruch.Size = new System.Drawing.Size(638, 32);
			// 
			// btnSpeichern
			// 
			this.btnSpeichern.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnSpeichern.BorderColor = System.Drawing.Color.Silver;
			this.btnSpeichern.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnSpeichern.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnSpeichern.ForeColor = System.Drawing.Color.White;
			this.btnSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("btnSpeichern.Image")));
			this.btnSpeichern.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
			this.btnSpeichern.Location = new System.Drawing.Point(526, 0);
			this.btnSpeichern.Name = "btnSpeichern";
			this.btnSpeichern.Size = new System.Drawing.Size(112, 32);
			this.btnSpeichern.TabIndex = 10;
			this.btnSpeichern.Text = "Speichern";
			this.btnSpeichern.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
			this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnAbbrechen.BorderColor = System.Drawing.Color.Silver;
			this.btnAbbrechen.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnAbbrechen.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnAbbrechen.ForeColor = System.Drawing.Color.White;
			this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
			this.btnAbbrechen.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
			this.btnAbbrechen.Location = new System.Drawing.Point(0, 0);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(120, 32);
			this.btnAbbrechen.TabIndex = 9;
			this.btnAbbrechen.Text = "Abbrechen";
			this.btnAbbrechen.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Black;
			this.panel1.Controls.Add(this.labAdrNr);
			this.panel1.Controls.Add(this.labAuftrNr);
			this.panel1.Controls.Add(this.label12);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 32);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(638, 17);
			// 
			// labAdrNr
			// 
			this.labAdrNr.BackColor = System.Drawing.Color.Black;
			this.labAdrNr.ForeColor = System.Drawing.Color.White;
			this.labAdrNr.Location = new System.Drawing.Point(182, 0);
			this.labAdrNr.Name = "labAdrNr";
			this.labAdrNr.Size = new System.Drawing.Size(54, 17);
			this.labAdrNr.Text = "0";
			this.labAdrNr.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.labAdrNr.Visible = false;
			// 
			// labAuftrNr
			// 
			this.labAuftrNr.BackColor = System.Drawing.Color.Black;
			this.labAuftrNr.ForeColor = System.Drawing.Color.White;
			this.labAuftrNr.Location = new System.Drawing.Point(86, 0);
			this.labAuftrNr.Name = "labAuftrNr";
			this.labAuftrNr.Size = new System.Drawing.Size(72, 15);
			this.labAuftrNr.Text = "0";
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.Color.Black;
			this.label12.ForeColor = System.Drawing.Color.White;
			this.label12.Location = new System.Drawing.Point(4, 1);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(65, 15);
			this.label12.Text = "Auftr.Nr.:";
			// 
			// panelAuftragsdaten
			// 
			this.panelAuftragsdaten.BackColor = System.Drawing.Color.Black;
			this.panelAuftragsdaten.Controls.Add(this.panel3);
			this.panelAuftragsdaten.Controls.Add(this.btnSucheKoTr);
			this.panelAuftragsdaten.Controls.Add(this.btnSucheKoSt);
			this.panelAuftragsdaten.Controls.Add(this.btnSucheKunde);
			this.panelAuftragsdaten.Controls.Add(this.tboxVAOrt);
			this.panelAuftragsdaten.Controls.Add(this.tboxVAName);
			this.panelAuftragsdaten.Controls.Add(this.tboxKoTr);
			this.panelAuftragsdaten.Controls.Add(this.tboxKoSt);
			this.panelAuftragsdaten.Controls.Add(this.tboxKunde);
			this.panelAuftragsdaten.Controls.Add(this.label2);
			this.panelAuftragsdaten.Controls.Add(this.labVAOrtTitel);
			this.panelAuftragsdaten.Controls.Add(this.label1);
			this.panelAuftragsdaten.Controls.Add(this.labVANameTitel);
			this.panelAuftragsdaten.Controls.Add(this.label11);
			this.panelAuftragsdaten.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelAuftragsdaten.Location = new System.Drawing.Point(0, 0);
			this.panelAuftragsdaten.Name = "panelAuftragsdaten";
			this.panelAuftragsdaten.Size = new System.Drawing.Size(630, 390);
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.panel3.Controls.Add(this.btnKundeWeiter);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(0, 348);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(630, 42);
			// 
			// btnKundeWeiter
			// 
			this.btnKundeWeiter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnKundeWeiter.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnKundeWeiter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnKundeWeiter.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.btnKundeWeiter.ForeColor = System.Drawing.Color.White;
			this.btnKundeWeiter.Image = ((System.Drawing.Image)(resources.GetObject("btnKundeWeiter.Image")));
			this.btnKundeWeiter.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
			this.btnKundeWeiter.Location = new System.Drawing.Point(0, 0);
			this.btnKundeWeiter.Name = "btnKundeWeiter";
			this.btnKundeWeiter.Size = new System.Drawing.Size(630, 42);
			this.btnKundeWeiter.TabIndex = 28;
			this.btnKundeWeiter.Text = "Weiter";
			this.btnKundeWeiter.Click += new System.EventHandler(this.btnKundeWeiter_Click);
			// 
			// btnSucheKoTr
			// 
			this.btnSucheKoTr.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnSucheKoTr.Location = new System.Drawing.Point(192, 54);
			this.btnSucheKoTr.Name = "btnSucheKoTr";
			this.btnSucheKoTr.Size = new System.Drawing.Size(35, 23);
			this.btnSucheKoTr.TabIndex = 7;
			this.btnSucheKoTr.Text = "...";
			this.btnSucheKoTr.Click += new System.EventHandler(this.btnSucheKoTr_Click);
			// 
			// btnSucheKoSt
			// 
			this.btnSucheKoSt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnSucheKoSt.Location = new System.Drawing.Point(192, 29);
			this.btnSucheKoSt.Name = "btnSucheKoSt";
			this.btnSucheKoSt.Size = new System.Drawing.Size(35, 23);
			this.btnSucheKoSt.TabIndex = 6;
			this.btnSucheKoSt.Text = "...";
			this.btnSucheKoSt.Click += new System.EventHandler(this.button2_Click);
			// 
			// btnSucheKunde
			// 
			this.btnSucheKunde.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnSucheKunde.Location = new System.Drawing.Point(192, 4);
			this.btnSucheKunde.Name = "btnSucheKunde";
			this.btnSucheKunde.Size = new System.Drawing.Size(35, 23);
			this.btnSucheKunde.TabIndex = 5;
			this.btnSucheKunde.Text = "...";
			this.btnSucheKunde.Click += new System.EventHandler(this.btnSucheKunde_Click);
			// 
			// tboxVAOrt
			// 
			this.tboxVAOrt.Location = new System.Drawing.Point(62, 120);
			this.tboxVAOrt.MaxLength = 30;
			this.tboxVAOrt.Name = "tboxVAOrt";
			this.tboxVAOrt.Size = new System.Drawing.Size(165, 23);
			this.tboxVAOrt.TabIndex = 4;
			this.tboxVAOrt.WordWrap = false;
			// 
			// tboxVAName
			// 
			this.tboxVAName.Location = new System.Drawing.Point(62, 79);
			this.tboxVAName.MaxLength = 40;
			this.tboxVAName.Multiline = true;
			this.tboxVAName.Name = "tboxVAName";
			this.tboxVAName.Size = new System.Drawing.Size(165, 40);
			this.tboxVAName.TabIndex = 3;
			// 
			// tboxKoTr
			// 
			this.tboxKoTr.Location = new System.Drawing.Point(62, 54);
			this.tboxKoTr.MaxLength = 12;
			this.tboxKoTr.Name = "tboxKoTr";
			this.tboxKoTr.Size = new System.Drawing.Size(127, 23);
			this.tboxKoTr.TabIndex = 2;
			this.tboxKoTr.WordWrap = false;
			// 
			// tboxKoSt
			// 
			this.tboxKoSt.Location = new System.Drawing.Point(62, 29);
			this.tboxKoSt.MaxLength = 12;
			this.tboxKoSt.Name = "tboxKoSt";
			this.tboxKoSt.Size = new System.Drawing.Size(127, 23);
			this.tboxKoSt.TabIndex = 1;
			this.tboxKoSt.WordWrap = false;
			// 
			// tboxKunde
			// 
			this.tboxKunde.Location = new System.Drawing.Point(62, 4);
			this.tboxKunde.MaxLength = 20;
			this.tboxKunde.Name = "tboxKunde";
			this.tboxKunde.Size = new System.Drawing.Size(127, 23);
			this.tboxKunde.TabIndex = 0;
			this.tboxKunde.WordWrap = false;
			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(0, 54);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(77, 17);
			this.label2.Text = "Pro.Nr.:";
			// 
			// labVAOrtTitel
			// 
			this.labVAOrtTitel.ForeColor = System.Drawing.Color.White;
			this.labVAOrtTitel.Location = new System.Drawing.Point(1, 120);
			this.labVAOrtTitel.Name = "labVAOrtTitel";
			this.labVAOrtTitel.Size = new System.Drawing.Size(64, 15);
			this.labVAOrtTitel.Text = "VA-Ort:";
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(0, 29);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(77, 17);
			this.label1.Text = "Ko.Stelle:";
			// 
			// labVANameTitel
			// 
			this.labVANameTitel.ForeColor = System.Drawing.Color.White;
			this.labVANameTitel.Location = new System.Drawing.Point(0, 80);
			this.labVANameTitel.Name = "labVANameTitel";
			this.labVANameTitel.Size = new System.Drawing.Size(65, 37);
			this.labVANameTitel.Text = "VA-\r\nName:";
			// 
			// label11
			// 
			this.label11.ForeColor = System.Drawing.Color.White;
			this.label11.Location = new System.Drawing.Point(0, 4);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(66, 17);
			this.label11.Text = "Kunde:";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 49);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(638, 406);
			this.tabControl1.TabIndex = 3;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.panelAuftragsdaten);
			this.tabPage1.Location = new System.Drawing.Point(4, 12);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(630, 390);
			this.tabPage1.Text = "Kunde, Pro., VA";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.panel2);
			this.tabPage2.Controls.Add(this.panDispoDaten);
			this.tabPage2.Controls.Add(this.panVADaten);
			this.tabPage2.Controls.Add(this.labHinweisDispo);
			this.tabPage2.Location = new System.Drawing.Point(4, 12);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(251, 390);
			this.tabPage2.Text = "Zeitraum";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Black;
			this.panel2.Controls.Add(this.cboBerEinheit);
			this.panel2.Controls.Add(this.panel4);
			this.panel2.Controls.Add(this.label6);
			this.panel2.Controls.Add(this.tboxBerechnen);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 135);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(251, 255);
			// 
			// cboBerEinheit
			// 
			this.cboBerEinheit.Items.Add("Tage");
			this.cboBerEinheit.Items.Add("Wochen");
			this.cboBerEinheit.Items.Add("Monate");
			this.cboBerEinheit.Location = new System.Drawing.Point(130, 3);
			this.cboBerEinheit.Name = "cboBerEinheit";
			this.cboBerEinheit.Size = new System.Drawing.Size(98, 23);
			this.cboBerEinheit.TabIndex = 40;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.panel4.Controls.Add(this.btnDispoZurueck);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel4.Location = new System.Drawing.Point(0, 213);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(251, 42);
			// 
			// btnDispoZurueck
			// 
			this.btnDispoZurueck.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnDispoZurueck.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnDispoZurueck.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnDispoZurueck.ForeColor = System.Drawing.Color.White;
			this.btnDispoZurueck.Image = ((System.Drawing.Image)(resources.GetObject("btnDispoZurueck.Image")));
			this.btnDispoZurueck.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
			this.btnDispoZurueck.Location = new System.Drawing.Point(0, 0);
			this.btnDispoZurueck.Name = "btnDispoZurueck";
			this.btnDispoZurueck.Size = new System.Drawing.Size(251, 42);
			this.btnDispoZurueck.TabIndex = 28;
			this.btnDispoZurueck.Text = "Zurück";
			this.btnDispoZurueck.Click += new System.EventHandler(this.btnDispoZurueck_Click);
			// 
			// label6
			// 
			this.label6.ForeColor = System.Drawing.Color.White;
			this.label6.Location = new System.Drawing.Point(0, 5);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(75, 16);
			this.label6.Text = "Berechnen:";
			// 
			// tboxBerechnen
			// 
			this.tboxBerechnen.Location = new System.Drawing.Point(76, 3);
			this.tboxBerechnen.MaxLength = 4;
			this.tboxBerechnen.Name = "tboxBerechnen";
			this.tboxBerechnen.Size = new System.Drawing.Size(48, 23);
			this.tboxBerechnen.TabIndex = 8;
			this.tboxBerechnen.WordWrap = false;
			// 
			// panDispoDaten
			// 
			this.panDispoDaten.BackColor = System.Drawing.Color.Black;
			this.panDispoDaten.Controls.Add(this.dtpDatumVon);
			this.panDispoDaten.Controls.Add(this.labVAZeitraumTitel);
			this.panDispoDaten.Controls.Add(this.label5);
			this.panDispoDaten.Controls.Add(this.dtpDatumBis);
			this.panDispoDaten.Controls.Add(this.tboxZeitBis);
			this.panDispoDaten.Controls.Add(this.tboxZeitVon);
			this.panDispoDaten.Dock = System.Windows.Forms.DockStyle.Top;
			this.panDispoDaten.Location = new System.Drawing.Point(0, 78);
			this.panDispoDaten.Name = "panDispoDaten";
			this.panDispoDaten.Size = new System.Drawing.Size(251, 57);
			// 
			// dtpDatumVon
			// 
			this.dtpDatumVon.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpDatumVon.Location = new System.Drawing.Point(77, 3);
			this.dtpDatumVon.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.dtpDatumVon.Name = "dtpDatumVon";
			this.dtpDatumVon.Size = new System.Drawing.Size(91, 24);
			this.dtpDatumVon.TabIndex = 4;
			this.dtpDatumVon.GotFocus += new System.EventHandler(this.dtpDatumVon_GotFocus);
			this.dtpDatumVon.LostFocus += new System.EventHandler(this.dtpDatumVon_LostFocus);
			// 
			// labVAZeitraumTitel
			// 
			this.labVAZeitraumTitel.ForeColor = System.Drawing.Color.White;
			this.labVAZeitraumTitel.Location = new System.Drawing.Point(2, 4);
			this.labVAZeitraumTitel.Name = "labVAZeitraumTitel";
			this.labVAZeitraumTitel.Size = new System.Drawing.Size(77, 16);
			this.labVAZeitraumTitel.Text = "Dispo VON:";
			// 
			// label5
			// 
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(40, 31);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(37, 16);
			this.label5.Text = "BIS:";
			// 
			// dtpDatumBis
			// 
			this.dtpDatumBis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpDatumBis.Location = new System.Drawing.Point(77, 29);
			this.dtpDatumBis.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.dtpDatumBis.Name = "dtpDatumBis";
			this.dtpDatumBis.Size = new System.Drawing.Size(91, 24);
			this.dtpDatumBis.TabIndex = 6;
			this.dtpDatumBis.ValueChanged += new System.EventHandler(this.dtpDatumBis_ValueChanged);
			this.dtpDatumBis.LostFocus += new System.EventHandler(this.dtpDatumBis_LostFocus);
			// 
			// tboxZeitBis
			// 
			this.tboxZeitBis.Items.Add("00:00");
			this.tboxZeitBis.Items.Add("00:30");
			this.tboxZeitBis.Items.Add("01:00");
			this.tboxZeitBis.Items.Add("01:30");
			this.tboxZeitBis.Items.Add("02:00");
			this.tboxZeitBis.Items.Add("02:30");
			this.tboxZeitBis.Items.Add("03:00");
			this.tboxZeitBis.Items.Add("03:30");
			this.tboxZeitBis.Items.Add("04:00");
			this.tboxZeitBis.Items.Add("04:30");
			this.tboxZeitBis.Items.Add("05:00");
			this.tboxZeitBis.Items.Add("05:30");
			this.tboxZeitBis.Items.Add("06:00");
			this.tboxZeitBis.Items.Add("06:30");
			this.tboxZeitBis.Items.Add("07:00");
			this.tboxZeitBis.Items.Add("07:30");
			this.tboxZeitBis.Items.Add("08:00");
			this.tboxZeitBis.Items.Add("08:30");
			this.tboxZeitBis.Items.Add("09:00");
			this.tboxZeitBis.Items.Add("09:30");
			this.tboxZeitBis.Items.Add("10:00");
			this.tboxZeitBis.Items.Add("10:30");
			this.tboxZeitBis.Items.Add("11:00");
			this.tboxZeitBis.Items.Add("11:30");
			this.tboxZeitBis.Items.Add("12:00");
			this.tboxZeitBis.Items.Add("12:30");
			this.tboxZeitBis.Items.Add("13:00");
			this.tboxZeitBis.Items.Add("13:30");
			this.tboxZeitBis.Items.Add("14:00");
			this.tboxZeitBis.Items.Add("14:30");
			this.tboxZeitBis.Items.Add("15:00");
			this.tboxZeitBis.Items.Add("15:30");
			this.tboxZeitBis.Items.Add("16:00");
			this.tboxZeitBis.Items.Add("16:30");
			this.tboxZeitBis.Items.Add("17:00");
			this.tboxZeitBis.Items.Add("17:30");
			this.tboxZeitBis.Items.Add("18:00");
			this.tboxZeitBis.Items.Add("18:30");
			this.tboxZeitBis.Items.Add("19:00");
			this.tboxZeitBis.Items.Add("19:30");
			this.tboxZeitBis.Items.Add("20:00");
			this.tboxZeitBis.Items.Add("20:30");
			this.tboxZeitBis.Items.Add("21:00");
			this.tboxZeitBis.Items.Add("21:30");
			this.tboxZeitBis.Items.Add("22:00");
			this.tboxZeitBis.Items.Add("22:30");
			this.tboxZeitBis.Items.Add("23:00");
			this.tboxZeitBis.Items.Add("23:59");
			this.tboxZeitBis.Location = new System.Drawing.Point(168, 28);
			this.tboxZeitBis.Name = "tboxZeitBis";
			this.tboxZeitBis.Size = new System.Drawing.Size(61, 23);
			this.tboxZeitBis.TabIndex = 7;
			// 
			// tboxZeitVon
			// 
			this.tboxZeitVon.Items.Add("00:00");
			this.tboxZeitVon.Items.Add("00:30");
			this.tboxZeitVon.Items.Add("01:00");
			this.tboxZeitVon.Items.Add("01:30");
			this.tboxZeitVon.Items.Add("02:00");
			this.tboxZeitVon.Items.Add("02:30");
			this.tboxZeitVon.Items.Add("03:00");
			this.tboxZeitVon.Items.Add("03:30");
			this.tboxZeitVon.Items.Add("04:00");
			this.tboxZeitVon.Items.Add("04:30");
			this.tboxZeitVon.Items.Add("05:00");
			this.tboxZeitVon.Items.Add("05:30");
			this.tboxZeitVon.Items.Add("06:00");
			this.tboxZeitVon.Items.Add("06:30");
			this.tboxZeitVon.Items.Add("07:00");
			this.tboxZeitVon.Items.Add("07:30");
			this.tboxZeitVon.Items.Add("08:00");
			this.tboxZeitVon.Items.Add("08:30");
			this.tboxZeitVon.Items.Add("09:00");
			this.tboxZeitVon.Items.Add("09:30");
			this.tboxZeitVon.Items.Add("10:00");
			this.tboxZeitVon.Items.Add("10:30");
			this.tboxZeitVon.Items.Add("11:00");
			this.tboxZeitVon.Items.Add("11:30");
			this.tboxZeitVon.Items.Add("12:00");
			this.tboxZeitVon.Items.Add("12:30");
			this.tboxZeitVon.Items.Add("13:00");
			this.tboxZeitVon.Items.Add("13:30");
			this.tboxZeitVon.Items.Add("14:00");
			this.tboxZeitVon.Items.Add("14:30");
			this.tboxZeitVon.Items.Add("15:00");
			this.tboxZeitVon.Items.Add("15:30");
			this.tboxZeitVon.Items.Add("16:00");
			this.tboxZeitVon.Items.Add("16:30");
			this.tboxZeitVon.Items.Add("17:00");
			this.tboxZeitVon.Items.Add("17:30");
			this.tboxZeitVon.Items.Add("18:00");
			this.tboxZeitVon.Items.Add("18:30");
			this.tboxZeitVon.Items.Add("19:00");
			this.tboxZeitVon.Items.Add("19:30");
			this.tboxZeitVon.Items.Add("20:00");
			this.tboxZeitVon.Items.Add("20:30");
			this.tboxZeitVon.Items.Add("21:00");
			this.tboxZeitVon.Items.Add("21:30");
			this.tboxZeitVon.Items.Add("22:00");
			this.tboxZeitVon.Items.Add("22:30");
			this.tboxZeitVon.Items.Add("23:00");
			this.tboxZeitVon.Items.Add("23:59");
			this.tboxZeitVon.Location = new System.Drawing.Point(168, 2);
			this.tboxZeitVon.Name = "tboxZeitVon";
			this.tboxZeitVon.Size = new System.Drawing.Size(61, 23);
			this.tboxZeitVon.TabIndex = 5;
			// 
			// panVADaten
			// 
			this.panVADaten.BackColor = System.Drawing.Color.Black;
			this.panVADaten.Controls.Add(this.tboxVABisZeit);
			this.panVADaten.Controls.Add(this.labVAVon);
			this.panVADaten.Controls.Add(this.labVABis);
			this.panVADaten.Controls.Add(this.dtpVADatVon);
			this.panVADaten.Controls.Add(this.dtpVADatBis);
			this.panVADaten.Controls.Add(this.tboxVAVonZeit);
			this.panVADaten.Dock = System.Windows.Forms.DockStyle.Top;
			this.panVADaten.Location = new System.Drawing.Point(0, 21);
			this.panVADaten.Name = "panVADaten";
			this.panVADaten.Size = new System.Drawing.Size(251, 57);
			// 
			// tboxVABisZeit
			// 
			this.tboxVABisZeit.Items.Add("00:00");
			this.tboxVABisZeit.Items.Add("00:30");
			this.tboxVABisZeit.Items.Add("01:00");
			this.tboxVABisZeit.Items.Add("01:30");
			this.tboxVABisZeit.Items.Add("02:00");
			this.tboxVABisZeit.Items.Add("02:30");
			this.tboxVABisZeit.Items.Add("03:00");
			this.tboxVABisZeit.Items.Add("03:30");
			this.tboxVABisZeit.Items.Add("04:00");
			this.tboxVABisZeit.Items.Add("04:30");
			this.tboxVABisZeit.Items.Add("05:00");
			this.tboxVABisZeit.Items.Add("05:30");
			this.tboxVABisZeit.Items.Add("06:00");
			this.tboxVABisZeit.Items.Add("06:30");
			this.tboxVABisZeit.Items.Add("07:00");
			this.tboxVABisZeit.Items.Add("07:30");
			this.tboxVABisZeit.Items.Add("08:00");
			this.tboxVABisZeit.Items.Add("08:30");
			this.tboxVABisZeit.Items.Add("09:00");
			this.tboxVABisZeit.Items.Add("09:30");
			this.tboxVABisZeit.Items.Add("10:00");
			this.tboxVABisZeit.Items.Add("10:30");
			this.tboxVABisZeit.Items.Add("11:00");
			this.tboxVABisZeit.Items.Add("11:30");
			this.tboxVABisZeit.Items.Add("12:00");
			this.tboxVABisZeit.Items.Add("12:30");
			this.tboxVABisZeit.Items.Add("13:00");
			this.tboxVABisZeit.Items.Add("13:30");
			this.tboxVABisZeit.Items.Add("14:00");
			this.tboxVABisZeit.Items.Add("14:30");
			this.tboxVABisZeit.Items.Add("15:00");
			this.tboxVABisZeit.Items.Add("15:30");
			this.tboxVABisZeit.Items.Add("16:00");
			this.tboxVABisZeit.Items.Add("16:30");
			this.tboxVABisZeit.Items.Add("17:00");
			this.tboxVABisZeit.Items.Add("17:30");
			this.tboxVABisZeit.Items.Add("18:00");
			this.tboxVABisZeit.Items.Add("18:30");
			this.tboxVABisZeit.Items.Add("19:00");
			this.tboxVABisZeit.Items.Add("19:30");
			this.tboxVABisZeit.Items.Add("20:00");
			this.tboxVABisZeit.Items.Add("20:30");
			this.tboxVABisZeit.Items.Add("21:00");
			this.tboxVABisZeit.Items.Add("21:30");
			this.tboxVABisZeit.Items.Add("22:00");
			this.tboxVABisZeit.Items.Add("22:30");
			this.tboxVABisZeit.Items.Add("23:00");
			this.tboxVABisZeit.Items.Add("23:59");
			this.tboxVABisZeit.Location = new System.Drawing.Point(169, 30);
			this.tboxVABisZeit.Name = "tboxVABisZeit";
			this.tboxVABisZeit.Size = new System.Drawing.Size(61, 23);
			this.tboxVABisZeit.TabIndex = 3;
			// 
			// labVAVon
			// 
			this.labVAVon.ForeColor = System.Drawing.Color.White;
			this.labVAVon.Location = new System.Drawing.Point(3, 7);
			this.labVAVon.Name = "labVAVon";
			this.labVAVon.Size = new System.Drawing.Size(64, 16);
			this.labVAVon.Text = "VA VON:";
			// 
			// labVABis
			// 
			this.labVABis.ForeColor = System.Drawing.Color.White;
			this.labVABis.Location = new System.Drawing.Point(3, 32);
			this.labVABis.Name = "labVABis";
			this.labVABis.Size = new System.Drawing.Size(64, 16);
			this.labVABis.Text = "VA BIS:";
			// 
			// dtpVADatVon
			// 
			this.dtpVADatVon.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpVADatVon.Location = new System.Drawing.Point(78, 4);
			this.dtpVADatVon.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.dtpVADatVon.Name = "dtpVADatVon";
			this.dtpVADatVon.Size = new System.Drawing.Size(91, 24);
			this.dtpVADatVon.TabIndex = 0;
			this.dtpVADatVon.GotFocus += new System.EventHandler(this.dtpVADatVon_GotFocus);
			this.dtpVADatVon.LostFocus += new System.EventHandler(this.dtpVADatVon_LostFocus);
			// 
			// dtpVADatBis
			// 
			this.dtpVADatBis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpVADatBis.Location = new System.Drawing.Point(78, 30);
			this.dtpVADatBis.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.dtpVADatBis.Name = "dtpVADatBis";
			this.dtpVADatBis.Size = new System.Drawing.Size(91, 24);
			this.dtpVADatBis.TabIndex = 2;
			this.dtpVADatBis.LostFocus += new System.EventHandler(this.dtpVADatBis_LostFocus);
			// 
			// tboxVAVonZeit
			// 
			this.tboxVAVonZeit.Items.Add("00:00");
			this.tboxVAVonZeit.Items.Add("00:30");
			this.tboxVAVonZeit.Items.Add("01:00");
			this.tboxVAVonZeit.Items.Add("01:30");
			this.tboxVAVonZeit.Items.Add("02:00");
			this.tboxVAVonZeit.Items.Add("02:30");
			this.tboxVAVonZeit.Items.Add("03:00");
			this.tboxVAVonZeit.Items.Add("03:30");
			this.tboxVAVonZeit.Items.Add("04:00");
			this.tboxVAVonZeit.Items.Add("04:30");
			this.tboxVAVonZeit.Items.Add("05:00");
			this.tboxVAVonZeit.Items.Add("05:30");
			this.tboxVAVonZeit.Items.Add("06:00");
			this.tboxVAVonZeit.Items.Add("06:30");
			this.tboxVAVonZeit.Items.Add("07:00");
			this.tboxVAVonZeit.Items.Add("07:30");
			this.tboxVAVonZeit.Items.Add("08:00");
			this.tboxVAVonZeit.Items.Add("08:30");
			this.tboxVAVonZeit.Items.Add("09:00");
			this.tboxVAVonZeit.Items.Add("09:30");
			this.tboxVAVonZeit.Items.Add("10:00");
			this.tboxVAVonZeit.Items.Add("10:30");
			this.tboxVAVonZeit.Items.Add("11:00");
			this.tboxVAVonZeit.Items.Add("11:30");
			this.tboxVAVonZeit.Items.Add("12:00");
			this.tboxVAVonZeit.Items.Add("12:30");
			this.tboxVAVonZeit.Items.Add("13:00");
			this.tboxVAVonZeit.Items.Add("13:30");
			this.tboxVAVonZeit.Items.Add("14:00");
			this.tboxVAVonZeit.Items.Add("14:30");
			this.tboxVAVonZeit.Items.Add("15:00");
			this.tboxVAVonZeit.Items.Add("15:30");
			this.tboxVAVonZeit.Items.Add("16:00");
			this.tboxVAVonZeit.Items.Add("16:30");
			this.tboxVAVonZeit.Items.Add("17:00");
			this.tboxVAVonZeit.Items.Add("17:30");
			this.tboxVAVonZeit.Items.Add("18:00");
			this.tboxVAVonZeit.Items.Add("18:30");
			this.tboxVAVonZeit.Items.Add("19:00");
			this.tboxVAVonZeit.Items.Add("19:30");
			this.tboxVAVonZeit.Items.Add("20:00");
			this.tboxVAVonZeit.Items.Add("20:30");
			this.tboxVAVonZeit.Items.Add("21:00");
			this.tboxVAVonZeit.Items.Add("21:30");
			this.tboxVAVonZeit.Items.Add("22:00");
			this.tboxVAVonZeit.Items.Add("22:30");
			this.tboxVAVonZeit.Items.Add("23:00");
			this.tboxVAVonZeit.Items.Add("23:59");
			this.tboxVAVonZeit.Location = new System.Drawing.Point(169, 4);
			this.tboxVAVonZeit.Name = "tboxVAVonZeit";
			this.tboxVAVonZeit.Size = new System.Drawing.Size(61, 23);
			this.tboxVAVonZeit.TabIndex = 1;
			// 
			// labHinweisDispo
			// 
			this.labHinweisDispo.BackColor = System.Drawing.Color.Black;
			this.labHinweisDispo.Dock = System.Windows.Forms.DockStyle.Top;
			this.labHinweisDispo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.labHinweisDispo.ForeColor = System.Drawing.Color.Yellow;
			this.labHinweisDispo.Location = new System.Drawing.Point(0, 0);
			this.labHinweisDispo.Name = "labHinweisDispo";
			this.labHinweisDispo.Size = new System.Drawing.Size(251, 21);
			this.labHinweisDispo.Text = "Sind die Zeitangaben korrekt?";
			// 
			// DAuftragsKopfBearbeiten
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.ControlBox = false;
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panOkAbbruch);
			this.KeyPreview = true;
			this.Name = "DAuftragsKopfBearbeiten";
			this.Text = "Auftr.bearbeiten";
			this.Load += new System.EventHandler(this.DAuftragsKopfBearbeiten_Load);
			this.KeyDown += new KeyEventHandler(DAuftragsKopfBearbeiten_KeyDown);
			this.panOkAbbruch.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panelAuftragsdaten.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panDispoDaten.ResumeLayout(false);
			this.panVADaten.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		public DAuftragsKopfBearbeiten()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void DAuftragsKopfBearbeiten_Load(object sender, System.EventArgs e)
		{
			#region Bildschirmhöhe einstellen
			
			// Adjusts the form to the screen size before any control values are set.
			xBib.Biblio.SetDisplaySettings(this);  // Bildschirmhöhe einstellen

			#endregion

			#region Menü beim PPC einblenden
			// An empty MainMenu is attached only when the global flag asks for one.
			if (Resources.GlobaleVariablen.bZeigeMenue == true)
			{
				//Neues Menü erzeugen
				System.Windows.Forms.MainMenu mainMenu1= new System.Windows.Forms.MainMenu();
				this.Menu = mainMenu1;
			}
			#endregion Menü einblenden

			#region Defaults
			tabControl1.SelectedIndex = 0;
			cboBerEinheit.SelectedIndex = 0;

			// In this program type the event period is hidden. Every handler that keeps the dispo
			// dates within the event dates tests panVADaten.Visible, so those clamps do not apply
			// then.
			if (Resources.GlobaleVariablen.iProgrammTyp == Resources.GlobaleVariablen.PROGRAMM_GPRO)
			{
				labVANameTitel.Text = "Pro.Name:";
				labVAOrtTitel.Text = "Pro.Ort:";
				labVAZeitraumTitel.Text = "Miet-Zeitr.:";

				panVADaten.Visible = false;
			}
			#endregion

			#region Aktuelle Auftragsdaten holen
			// This call must run before the assignments below, which read the global fields it
			// fills.
			xBib.Biblio.GetAuftrInfoDaten (Convert.ToInt32(labAuftrNr.Text));  // Aktuelle AuftragsDaten holen
			#endregion

			#region Auftragsdaten setzen
			labAdrNr.Text = Convert.ToString (Resources.GlobaleVariablen.iMAUFKO_ADRNR);
			tboxKunde.Text = Resources.GlobaleVariablen.sMAUFKO_ADRKURZNAME;
			tboxVAName.Text = Resources.GlobaleVariablen.sMAUFKO_VERANSTNAME;
			tboxVAOrt.Text = Resources.GlobaleVariablen.sMAUFKO_VERANSTORT;
			
			try
			{
				tboxKoSt.Text = Resources.GlobaleVariablen.iMAUFKO_KOSTNR.ToString();
			}
			catch 
			{
				tboxKoSt.Text = "0";
			}
			
			try
			{
				tboxKoTr.Text = Resources.GlobaleVariablen.iMAUFKO_KOTRNR.ToString();
			}
			catch 
			{
				tboxKoTr.Text = "0";
			}
			
			// The picker's Value setter throws for a date outside its range (MinDate is
			// 2000-01-01). The stored date is then replaced by today, or by tomorrow for the dispo
			// end.
			try
			{
				dtpDatumVon.Value = Resources.GlobaleVariablen.dMAUFKO_DATUMVON;
			}
			catch 
			{
				dtpDatumVon.Value = DateTime.Now;
			}
			
			try
			{
				dtpDatumBis.Value = Resources.GlobaleVariablen.dMAUFKO_DATUMBIS;
			}
			catch 
			{
				dtpDatumBis.Value = DateTime.Now.AddDays(1);
			}
			
			tboxZeitVon.Text = Resources.GlobaleVariablen.sMAUFKO_ZEITVON;
			tboxZeitBis.Text = Resources.GlobaleVariablen.sMAUFKO_ZEITBIS;
			
			try
			{
				dtpVADatVon.Value = Resources.GlobaleVariablen.dMAUFKO_VERANSTVONDAT;
			}
			catch 
			{
				dtpVADatVon.Value = DateTime.Now;
			}
			
			try
			{
				dtpVADatBis.Value = Resources.GlobaleVariablen.dMAUFKO_VERANSTBISDAT;
			}
			catch 
			{
				dtpVADatBis.Value = DateTime.Now;
			}

			tboxVAVonZeit.Text = Resources.GlobaleVariablen.sMAUFKO_VERANSTVONZEIT;
			tboxVABisZeit.Text = Resources.GlobaleVariablen.sMAUFKO_VERANSTBISZEIT;
			// After the dates: setting dtpDatumBis recomputes the billing field.
			tboxBerechnen.Text = Convert.ToString(Resources.GlobaleVariablen.dMAUFKO_BERECHNEN);
			#endregion

		}

		/// <summary>
		/// Only a "Yes" closes the form; the caller sees Abort and can tell a cancel from the OK of
		/// a save.
		/// </summary>
		private void btnAbbrechen_Click(object sender, System.EventArgs e)
		{
			DialogResult result;
			result = MessageBox.Show ("Wollen Sie wirklich die Bearbeitung abbrechen?\n\nWenn Sie Änderungen vorgenommen haben, gehen diese verloren.\n\nWenn Sie gerade einen neuen Auftrag angelegt habe, wird dieser LEER gespeichert!)", "Bestätigung", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1 );
			if (result == DialogResult.No)
				return;

			this.DialogResult = DialogResult.Abort;
			this.Close();
		}

		private void btnSpeichern_Click(object sender, System.EventArgs e)
		{
			Resources.Lager clLager;
			AdressenKontakte clKontakt;
			DialogResult result;
			int iAdrNr = 0;

			#region Datenprüfung bei letzter Seite

			// Wenn Seite 2 noch gar nicht offen war, muß das jetzt nachgeholt werden:
			if (bSeiteDispoWarOffen == false)
			{
				// A first Save press while the second tab was never visited only switches to it
				// and focuses a "von" picker. That focus sets the flag, so the next Save press
				// goes on to the checks.
				xBib.Biblio.PlaySound(Resources.GlobaleVariablen.SOUND_ACHTUNG);
				labHinweisDispo.Visible = true;
				tabControl1.SelectedIndex = 1;
				
				if (panVADaten.Visible == true) 
				{
					dtpVADatVon.Focus();
				}
				else 
				{
					dtpDatumVon.Focus();
				}
				
				return;
			}
			
			try
			{
				clKontakt = new AdressenKontakte();
				
				// 2007.03.05 Teilqualif, der Kunde muß nicht gesetzt sein 
				if (tboxKunde.Text.Length > 0)
				{
					// A negative result stops the save for an unknown short name. A result of 0 is
					// accepted here but then leads to the "no customer" confirmation, because that
					// test is <= 0.
					iAdrNr = clKontakt.iAdrNrMitKurznameLesen (tboxKunde.Text);
					if (iAdrNr < 0)
					{
						xBib.Biblio.PlaySound(Resources.GlobaleVariablen.SOUND_ACHTUNG);
						MessageBox.Show ("Der Adress-Kurzname '" + tboxKunde.Text + "' ist nicht gespeichert!\n\nSie müssen einen Kunden angeben, der in der Datenbank gespeichert ist!");
						return;
					}
					labAdrNr.Text = iAdrNr.ToString ();
				}
				else labAdrNr.Text = "0";
				// 2007-10-18 auch <= erlauben
				if (Convert.ToInt32 (labAdrNr.Text) <= 0)
				{
					result = MessageBox.Show("Sie haben keinen Kunden angegeben!\n\nWollen Sie wirklich speichern?", "Bestätigung", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
					if (result == DialogResult.No)
						return;
				}
			}
			catch
			{
				MessageBox.Show ("Sie haben einen ungültigen Kunden angegeben!");
				return;
			}
			
			// Dispo may start before the VA but never after its start (unless the VA period is
			// hidden), and each "bis" must not lie before its "von"; the times in the combo boxes
			// are not part of this check.
			if ( (dtpVADatBis.Value < dtpVADatVon.Value) ||
				 (dtpDatumBis.Value < dtpDatumVon.Value) ||
				 (Resources.GlobaleVariablen.iProgrammTyp != Resources.GlobaleVariablen.PROGRAMM_GPRO && dtpDatumVon.Value > dtpVADatVon.Value ) )				// 07-11-27 Überdispo erlauben, aber kein Start nach VA-Beginn
			{
				MessageBox.Show ("Datumseingaben sind unzulässig!");
				return;
			}
			#endregion
			#region Datenprüfung Berechnen

			try
			{
				// Only a parse test: the same text is parsed again for the update call. Both
				// parses and the formatting in SetBerechnenTage use the current culture, so a
				// computed value such as "3,0" under a German culture passes.
				Convert.ToDouble (tboxBerechnen.Text);  // Berechnen prüfen
			}
			catch 
			{
				MessageBox.Show ("Berechnen '" + tboxBerechnen.Text + "' ist unzulässig!");
				return;
			}
			#endregion

			clLager = new ZenbeVio.Resources.Lager();

			//Eintrag AUFTRKOPF updaten
			clLager.bAuftrkopfUpdaten (Convert.ToInt32(labAuftrNr.Text), labAdrNr.Text, tboxKunde.Text, tboxVAName.Text, 
				tboxVAOrt.Text, tboxKoSt.Text, tboxKoTr.Text, dtpVADatVon.Value, dtpVADatBis.Value, 
				tboxVAVonZeit.Text, tboxVABisZeit.Text, dtpDatumVon.Value, dtpDatumBis.Value, tboxZeitVon.Text, 
				tboxZeitBis.Text, Convert.ToDouble(tboxBerechnen.Text));  

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnSucheKunde_Click(object sender, System.EventArgs e)
		{
			// The search dialog is disposed in the finally block, even when ShowDialog throws.
			DSucheKunde NeuerFormDialog = new DSucheKunde();
			try
			{
				DialogResult result;
				result = NeuerFormDialog.ShowDialog();
				if (result == DialogResult.OK)
				{
					tboxKunde.Text = NeuerFormDialog.sKurzname;
					// The address number is set with the short name; a save looks it up again from the
					// name, or sets 0 when the name is cleared.
					labAdrNr.Text = Convert.ToString (NeuerFormDialog.iAdrNr);
				}
			}
			finally
			{
				NeuerFormDialog.Dispose();
				NeuerFormDialog = null;
			}
		}

		/// <summary>
		/// Click handler of btnSucheKoSt: it replaces only the cost-centre number with the one
		/// chosen.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			DSucheKostenstelle NeuerFormDialog = new DSucheKostenstelle();
			try
			{
				DialogResult result;
				result = NeuerFormDialog.ShowDialog();
				if (result == DialogResult.OK)
				{
					tboxKoSt.Text = Convert.ToString (NeuerFormDialog.iKOSTNR);
				}
			}
			finally
			{
				NeuerFormDialog.Dispose();
				NeuerFormDialog = null;
			}
		}

		private void btnSucheKoTr_Click(object sender, System.EventArgs e)
		{
			// Choosing a cost unit also overwrites the cost centre and the event name with the
			// dialog's values.
			DSucheKostenträger NeuerFormDialog = new DSucheKostenträger();
			try
			{
				DialogResult result;
				result = NeuerFormDialog.ShowDialog();
				if (result == DialogResult.OK)
				{
					tboxKoTr.Text = Convert.ToString (NeuerFormDialog.iKOTRNR);
					tboxKoSt.Text = Convert.ToString (NeuerFormDialog.iKOSTNR);
					tboxVAName.Text = NeuerFormDialog.sKOTRBEZ;
				}
			}
			finally
			{
				NeuerFormDialog.Dispose();
				NeuerFormDialog = null;
			}
		}

		/// <summary>
		/// Focusing either "von" picker counts as having seen the period page; see
		/// bSeiteDispoWarOffen.
		/// </summary>
		private void dtpVADatVon_GotFocus(object sender, System.EventArgs e)
		{
			bSeiteDispoWarOffen = true;
		}

		/// <summary>
		/// Example: event start changed to the 10th while the event end is the 8th. The end moves
		/// to the 10th, the dispo start becomes the 10th, and the dispo end is raised to the 10th
		/// if it was earlier.
		/// </summary>
		private void dtpVADatVon_LostFocus(object sender, System.EventArgs e)
		{
			if (dtpVADatBis.Value < dtpVADatVon.Value)
			{
				dtpVADatBis.Value = dtpVADatVon.Value;
			}

            //2007-10-16 Dispodatum = VA-Beginn (mal sehen, wie die Anwender drauf reagieren)
			//Ab V2.1.3 ist aber eine Überdispo möglich
            dtpDatumVon.Value = dtpVADatVon.Value;
            // Setting dtpDatumBis.Value raises dtpDatumBis_ValueChanged when the value changes, so
            // the quantity is recomputed there as well.
            if (dtpDatumBis.Value < dtpVADatBis.Value) dtpDatumBis.Value = dtpVADatBis.Value;

			SetBerechnenTage();
		}

		/// <summary>
		/// The dispo end is always reset to the event end here, so a longer dispo period entered
		/// earlier is lost whenever this picker loses focus.
		/// </summary>
		private void dtpVADatBis_LostFocus(object sender, System.EventArgs e)
		{
			if (dtpVADatVon.Value > dtpVADatBis.Value)
			{
				dtpVADatVon.Value = dtpVADatBis.Value;
				// 2007-10-16 auch dispoVon setzen; als Reaktion auf die VA-Aenderungen
				dtpDatumVon.Value = dtpVADatVon.Value;
			}

			// 2007-11-27 Dispo-Datum an VA-Bis anpassen (ab 2.1.3 ist Überdispo (bis vor VA-Ende) aber möglich)
			dtpDatumBis.Value = dtpVADatBis.Value;

			SetBerechnenTage();
		}

		/// <summary>
		/// A dispo start may lie before the event start but not after it. Example: event from the
		/// 10th, dispo start entered as the 12th, reset to the 10th.
		/// </summary>
		private void dtpDatumVon_LostFocus(object sender, System.EventArgs e)
		{
			// 07-11-27
			if ( (panVADaten.Visible == true) && (dtpDatumVon.Value > dtpVADatVon.Value) )
			{
				dtpDatumVon.Value = dtpVADatVon.Value;
			}
			
			SetBerechnenTage();
		}

		/// <summary>
		/// The dispo end is first raised to the event end, then to the dispo start. Each assignment
		/// raises ValueChanged, which recomputes the quantity again.
		/// </summary>
		private void dtpDatumBis_LostFocus(object sender, System.EventArgs e)
		{
			// 07-11-29 dispodatum darf nicht kleiner als VA-Bis sein
			if ( (panVADaten.Visible == true) && (dtpDatumBis.Value < dtpVADatBis.Value) )
			{
				dtpDatumBis.Value = dtpVADatBis.Value;
			}
			
			// 07-11-29 Dispodatum darf nicht kleiner als Dispodat-Von sein
			if (dtpDatumBis.Value < dtpDatumVon.Value)
			{
				dtpDatumBis.Value = dtpDatumVon.Value;
			}

			SetBerechnenTage();
		}

		/// <summary>
		/// This fires on every change, including the assignments in Load and in the other handlers.
		/// It lowers the event end to the dispo end so that the event never ends after the dispo
		/// period.
		/// </summary>
		private void dtpDatumBis_ValueChanged(object sender, System.EventArgs e)
		{
			// 07-12-01: VA-Ende in Schrit halten
			if ( (panVADaten.Visible == true) && (dtpVADatBis.Value > dtpDatumBis.Value) )
			{
				dtpVADatBis.Value = dtpDatumBis.Value;
			}

			SetBerechnenTage();
		}

		/// <summary>
		/// The day count is the rounded difference in days plus one, so both end days count.
		/// Example: from the 3rd 10:00 to the 5th 08:00 gives 1.92 days, rounded to 2, plus 1 gives
		/// 3, shown as "3.0" (the separator follows the culture). An end before the start gives
		/// zero or a negative count.
		/// </summary>
		private void SetBerechnenTage()
		{
			double dAnzTage = 0;

			dAnzTage = Convert.ToInt32((dtpDatumBis.Value - dtpDatumVon.Value).TotalDays) + 1;
			tboxBerechnen.Text = dAnzTage.ToString("#####.0");
		}

		/// <summary>
		/// KeyPreview is on, so these keys reach the form before the focused control; F3 and Escape
		/// run the same paths as the Save and Cancel buttons.
		/// </summary>
		private void DAuftragsKopfBearbeiten_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F3)
			{
				e.Handled = true;
				this.btnSpeichern_Click(sender, null);
				return;
			}

			if (e.KeyCode == Keys.Escape)
			{
				e.Handled = true;
				this.btnAbbrechen_Click(this, null);
				return;
			}
		}

		/// <summary>
		/// Moves to the period page and focuses its first visible "von" picker, whose GotFocus
		/// handler sets the flag that Save checks.
		/// </summary>
		private void btnKundeWeiter_Click(object sender, System.EventArgs e)
		{
			tabControl1.SelectedIndex = 1;
			
			if (panVADaten.Visible == true) 
			{
				dtpVADatVon.Focus();
			}
			else 
			{
				dtpDatumVon.Focus();
			}
		}

		/// <summary>
		/// Returns to the first page with the focus on the customer field; the entries on the
		/// period page are kept.
		/// </summary>
		private void btnDispoZurueck_Click(object sender, System.EventArgs e)
		{
			tabControl1.SelectedIndex = 0;
			tboxKunde.Focus();
		}

		private void dtpDatumVon_GotFocus(object sender, System.EventArgs e)
		{
			bSeiteDispoWarOffen = true;
		}
	}
		
}
