/*
 * A modal dialog that shows one article's data and asks for a value, either typed or tapped on an
 * on-screen keypad. Before showing it, the caller sets the public fields and labArtNr.Text. Load
 * uses labArtNr.Text to read the article through Artikel.bMArt_Lesen, fills the labels and
 * preloads the entry box from sEingabe. OK checks the entry when iEingabeArt is 2 or 3 and then
 * closes with DialogResult.OK. Closing always copies the box text back into sEingabe, so the
 * caller must check DialogResult before using it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using ZenbeVio.xBib;
using ZenbeVio.Resources;

namespace ZenbeVio
{
	/// <summary>
	/// Zusammenfassung für DEingabe.
	/// </summary>
	public class DEingabe : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panEingabe;
		private System.Windows.Forms.Label labEditCaption;
		public System.Windows.Forms.Label labArtNr;
		private System.Windows.Forms.Label labBestVerk;
		private System.Windows.Forms.Label labBestAktMiete;
		private System.Windows.Forms.Label labLagerort;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label labHerst;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label labBezeichnung;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label labTyp;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label labHinweis;
		private OpenNETCF.Windows.Forms.Button2 btnShowKeys;
		private System.Windows.Forms.Panel panOkAbbruch;
		private System.Windows.Forms.Panel panNumKeys;
		private OpenNETCF.Windows.Forms.Button2 btnOK;
		private OpenNETCF.Windows.Forms.Button2 btnAbbruch;
		private OpenNETCF.Windows.Forms.Button2 btnEingabe0;
		private OpenNETCF.Windows.Forms.Button2 btnEingabeClear;
		private OpenNETCF.Windows.Forms.Button2 btnEingabe3;
		private OpenNETCF.Windows.Forms.Button2 btnEingabe6;
		private OpenNETCF.Windows.Forms.Button2 btnEingabe2;
		private OpenNETCF.Windows.Forms.Button2 btnEingabe5;
		private OpenNETCF.Windows.Forms.Button2 btnEingabe9;
		private OpenNETCF.Windows.Forms.Button2 btnEingabe1;
		private OpenNETCF.Windows.Forms.Button2 btnEingabe8;
		private OpenNETCF.Windows.Forms.Button2 btnEingabe4;
		private OpenNETCF.Windows.Forms.Button2 btnEingabe7;
		private OpenNETCF.Windows.Forms.Button2 btnEingabeKomma;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TextBox textBoxEingabe;
		private System.Windows.Forms.Button btnMinus;
		private System.Windows.Forms.Button btnPlus;

		//Eingabe Art
		public int iEingabeArt;   //1=Eine Ganze Zahl; 2=Positive Fließkommazahl; 3=Positive Zahl größer Null und kleiner als fMaxMenge

		/// <summary>
		/// Used only when greater than zero, in which case it becomes the text box's MaxLength; 0
		/// leaves the box's own limit in place.
		/// </summary>
		public int iMaxLaenge = 0;
        
		/// <summary>
		/// Upper bound that OK enforces in modes 2 and 3, compared after casting to float.
		/// </summary>
		public double fMaxMenge = 99999999.0;   // Für: Eingabe einer positiven Menge größer Null oder Gganze Zahl

		/// <summary>
		/// Used only when greater than zero: an OK above it asks for Yes/No confirmation instead of
		/// closing straight away.
		/// </summary>
		public double fVorgabeMenge;  //Eine empfohlene Menge

		/// <summary>
		/// Works both ways: Load shows it as the starting text and Closing overwrites it with the
		/// final text.
		/// </summary>
		public string sEingabe = "";
		public string sCaption = "";
		public string sEditCaption = "";

		/// <summary>
		/// These fields are filled by reference from Artikel.bMArt_Lesen during Load; only type,
		/// description, manufacturer, location and the two stock values are displayed.
		/// </summary>
		private Int32 iArtikelArt;
		private Int32 iEinzelartikel;
		private Int32 iLagerartikel;
		private String sTYP;
		private String sBEZEICHNUNG;
		private String sHERSTELLER;
		private String sLAGERORT;
		private Double fBESTANDAKT;
		private Double fBESTANDAKTVERK;
		private Double fBESTANDSOLL;
		private Double fBESTANDNICHTDISP;
		private String sGRUPPE;
		private Double fEKPREIS;
		private String sEINHEIT;
		private Int32 iMUSS_IN_PACKSTUECK;
		private Int32 iPACKSTUECK;
		private Int32 iKANN_NICHT_IN_PACKSTUECK;

		public DEingabe()
		{
			//
			// Erforderlich für die Unterstützung des Windows Form-Designers
			//
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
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

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DEingabe));
			this.panEingabe = new System.Windows.Forms.Panel();
			this.panNumKeys = new System.Windows.Forms.Panel();
			this.btnMinus = new System.Windows.Forms.Button();
			this.btnPlus = new System.Windows.Forms.Button();
			this.btnEingabeKomma = new OpenNETCF.Windows.Forms.Button2();
			this.btnEingabe0 = new OpenNETCF.Windows.Forms.Button2();
			this.btnEingabeClear = new OpenNETCF.Windows.Forms.Button2();
			this.btnEingabe3 = new OpenNETCF.Windows.Forms.Button2();
			this.btnEingabe6 = new OpenNETCF.Windows.Forms.Button2();
			this.btnEingabe2 = new OpenNETCF.Windows.Forms.Button2();
			this.btnEingabe5 = new OpenNETCF.Windows.Forms.Button2();
			this.btnEingabe9 = new OpenNETCF.Windows.Forms.Button2();
			this.btnEingabe1 = new OpenNETCF.Windows.Forms.Button2();
			this.btnEingabe8 = new OpenNETCF.Windows.Forms.Button2();
			this.btnEingabe4 = new OpenNETCF.Windows.Forms.Button2();
			this.btnEingabe7 = new OpenNETCF.Windows.Forms.Button2();
			this.textBoxEingabe = new System.Windows.Forms.TextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labArtNr = new System.Windows.Forms.Label();
			this.labBestVerk = new System.Windows.Forms.Label();
			this.labBestAktMiete = new System.Windows.Forms.Label();
			this.labLagerort = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.labHerst = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.labHinweis = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.labBezeichnung = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.labTyp = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.labEditCaption = new System.Windows.Forms.Label();
			this.panOkAbbruch = new System.Windows.Forms.Panel();
			this.btnShowKeys = new OpenNETCF.Windows.Forms.Button2();
			this.btnOK = new OpenNETCF.Windows.Forms.Button2();
			this.btnAbbruch = new OpenNETCF.Windows.Forms.Button2();
			this.panEingabe.SuspendLayout();
			this.panNumKeys.SuspendLayout();
			this.panOkAbbruch.SuspendLayout();
			this.SuspendLayout();
			// 
			// panEingabe
			// 
			this.panEingabe.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.panEingabe.Controls.Add(this.panNumKeys);
			this.panEingabe.Controls.Add(this.textBoxEingabe);
			this.panEingabe.Controls.Add(this.panel1);
			this.panEingabe.Controls.Add(this.labArtNr);
			this.panEingabe.Controls.Add(this.labBestVerk);
			this.panEingabe.Controls.Add(this.labBestAktMiete);
			this.panEingabe.Controls.Add(this.labLagerort);
			this.panEingabe.Controls.Add(this.label3);
			this.panEingabe.Controls.Add(this.labHerst);
			this.panEingabe.Controls.Add(this.label2);
			this.panEingabe.Controls.Add(this.labHinweis);
			this.panEingabe.Controls.Add(this.label10);
			this.panEingabe.Controls.Add(this.labBezeichnung);
			this.panEingabe.Controls.Add(this.label8);
			this.panEingabe.Controls.Add(this.labTyp);
			this.panEingabe.Controls.Add(this.label6);
			this.panEingabe.Controls.Add(this.label4);
			this.panEingabe.Controls.Add(this.label1);
			this.panEingabe.Controls.Add(this.labEditCaption);
			this.panEingabe.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panEingabe.Location = new System.Drawing.Point(0, 32);
			this.panEingabe.Name = "panEingabe";
			this.panEingabe.Size = new System.Drawing.Size(638, 423);
			// 
			// panNumKeys
			// 
			this.panNumKeys.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.panNumKeys.Controls.Add(this.btnMinus);
			this.panNumKeys.Controls.Add(this.btnPlus);
			this.panNumKeys.Controls.Add(this.btnEingabeKomma);
			this.panNumKeys.Controls.Add(this.btnEingabe0);
			this.panNumKeys.Controls.Add(this.btnEingabeClear);
			this.panNumKeys.Controls.Add(this.btnEingabe3);
			this.panNumKeys.Controls.Add(this.btnEingabe6);
			this.panNumKeys.Controls.Add(this.btnEingabe2);
			this.panNumKeys.Controls.Add(this.btnEingabe5);
			this.panNumKeys.Controls.Add(this.btnEingabe9);
			this.panNumKeys.Controls.Add(this.btnEingabe1);
			this.panNumKeys.Controls.Add(this.btnEingabe8);
			this.panNumKeys.Controls.Add(this.btnEingabe4);
			this.panNumKeys.Controls.Add(this.btnEingabe7);
			this.panNumKeys.Location = new System.Drawing.Point(4, 257);
			this.panNumKeys.Name = "panNumKeys";
			this.panNumKeys.Size = new System.Drawing.Size(230, 127);
			// 
			// btnMinus
			// 
			this.btnMinus.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnMinus.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnMinus.ForeColor = System.Drawing.Color.White;
			this.btnMinus.Location = new System.Drawing.Point(190, 63);
			this.btnMinus.Name = "btnMinus";
			this.btnMinus.Size = new System.Drawing.Size(36, 59);
			this.btnMinus.TabIndex = 32;
			this.btnMinus.Text = "-";
			this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
			// 
			// btnPlus
			// 
			this.btnPlus.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnPlus.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnPlus.ForeColor = System.Drawing.Color.White;
			this.btnPlus.Location = new System.Drawing.Point(190, 3);
			this.btnPlus.Name = "btnPlus";
			this.btnPlus.Size = new System.Drawing.Size(36, 59);
			this.btnPlus.TabIndex = 32;
			this.btnPlus.Text = "+";
			this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
			// 
			// btnEingabeKomma
			// 
			this.btnEingabeKomma.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnEingabeKomma.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnEingabeKomma.BorderColor = System.Drawing.Color.LightGray;
			this.btnEingabeKomma.ForeColor = System.Drawing.Color.White;
			this.btnEingabeKomma.Location = new System.Drawing.Point(62, 93);
			this.btnEingabeKomma.Name = "btnEingabeKomma";
			this.btnEingabeKomma.Size = new System.Drawing.Size(60, 29);
			this.btnEingabeKomma.TabIndex = 0;
			this.btnEingabeKomma.Text = ",";
			this.btnEingabeKomma.Click += new System.EventHandler(this.btnEingabeKomma_Click);
			// 
			// btnEingabe0
			// 
			this.btnEingabe0.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnEingabe0.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnEingabe0.BorderColor = System.Drawing.Color.LightGray;
			this.btnEingabe0.ForeColor = System.Drawing.Color.White;
			this.btnEingabe0.Location = new System.Drawing.Point(0, 93);
			this.btnEingabe0.Name = "btnEingabe0";
			this.btnEingabe0.Size = new System.Drawing.Size(60, 29);
			this.btnEingabe0.TabIndex = 0;
			this.btnEingabe0.Text = "0";
			this.btnEingabe0.Click += new System.EventHandler(this.btnEingabe0_Click);
			// 
			// btnEingabeClear
			// 
			this.btnEingabeClear.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnEingabeClear.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnEingabeClear.BorderColor = System.Drawing.Color.LightGray;
			this.btnEingabeClear.ForeColor = System.Drawing.Color.White;
			this.btnEingabeClear.Location = new System.Drawing.Point(124, 93);
			this.btnEingabeClear.Name = "btnEingabeClear";
			this.btnEingabeClear.Size = new System.Drawing.Size(60, 29);
			this.btnEingabeClear.TabIndex = 0;
			this.btnEingabeClear.Text = "CLR";
			this.btnEingabeClear.Click += new System.EventHandler(this.btnEingabeClear_Click);
			// 
			// btnEingabe3
			// 
			this.btnEingabe3.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnEingabe3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnEingabe3.BorderColor = System.Drawing.Color.LightGray;
			this.btnEingabe3.ForeColor = System.Drawing.Color.White;
			this.btnEingabe3.Location = new System.Drawing.Point(124, 63);
			this.btnEingabe3.Name = "btnEingabe3";
			this.btnEingabe3.Size = new System.Drawing.Size(60, 29);
			this.btnEingabe3.TabIndex = 0;
			this.btnEingabe3.Text = "3";
			this.btnEingabe3.Click += new System.EventHandler(this.btnEingabe3_Click);
			// 
			// btnEingabe6
			// 
			this.btnEingabe6.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnEingabe6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnEingabe6.BorderColor = System.Drawing.Color.LightGray;
			this.btnEingabe6.ForeColor = System.Drawing.Color.White;
			this.btnEingabe6.Location = new System.Drawing.Point(124, 33);
			this.btnEingabe6.Name = "btnEingabe6";
			this.btnEingabe6.Size = new System.Drawing.Size(60, 29);
			this.btnEingabe6.TabIndex = 0;
			this.btnEingabe6.Text = "6";
			this.btnEingabe6.Click += new System.EventHandler(this.btnEingabe6_Click);
			// 
			// btnEingabe2
			// 
			this.btnEingabe2.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnEingabe2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnEingabe2.BorderColor = System.Drawing.Color.LightGray;
			this.btnEingabe2.ForeColor = System.Drawing.Color.White;
			this.btnEingabe2.Location = new System.Drawing.Point(62, 63);
			this.btnEingabe2.Name = "btnEingabe2";
			this.btnEingabe2.Size = new System.Drawing.Size(60, 29);
			this.btnEingabe2.TabIndex = 0;
			this.btnEingabe2.Text = "2";
			this.btnEingabe2.Click += new System.EventHandler(this.btnEingabe2_Click);
			// 
			// btnEingabe5
			// 
			this.btnEingabe5.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnEingabe5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnEingabe5.BorderColor = System.Drawing.Color.LightGray;
			this.btnEingabe5.ForeColor = System.Drawing.Color.White;
			this.btnEingabe5.Location = new System.Drawing.Point(62, 33);
			this.btnEingabe5.Name = "btnEingabe5";
			this.btnEingabe5.Size = new System.Drawing.Size(60, 29);
			this.btnEingabe5.TabIndex = 0;
			this.btnEingabe5.Text = "5";
			this.btnEingabe5.Click += new System.EventHandler(this.btnEingabe5_Click);
			// 
			// btnEingabe9
			// 
			this.btnEingabe9.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnEingabe9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnEingabe9.BorderColor = System.Drawing.Color.LightGray;
			this.btnEingabe9.ForeColor = System.Drawing.Color.White;
			this.btnEingabe9.Location = new System.Drawing.Point(124, 3);
			this.btnEingabe9.Name = "btnEingabe9";
			this.btnEingabe9.Size = new System.Drawing.Size(60, 29);
			this.btnEingabe9.TabIndex = 0;
			this.btnEingabe9.Text = "9";
			this.btnEingabe9.Click += new System.EventHandler(this.btnEingabe9_Click);
			// 
			// btnEingabe1
			// 
			this.btnEingabe1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnEingabe1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnEingabe1.BorderColor = System.Drawing.Color.LightGray;
			this.btnEingabe1.ForeColor = System.Drawing.Color.White;
			this.btnEingabe1.Location = new System.Drawing.Point(0, 63);
			this.btnEingabe1.Name = "btnEingabe1";
			this.btnEingabe1.Size = new System.Drawing.Size(60, 29);
			this.btnEingabe1.TabIndex = 0;
			this.btnEingabe1.Text = "1";
			this.btnEingabe1.Click += new System.EventHandler(this.btnEingabe1_Click);
			// 
			// btnEingabe8
			// 
			this.btnEingabe8.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnEingabe8.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnEingabe8.BorderColor = System.Drawing.Color.LightGray;
			this.btnEingabe8.ForeColor = System.Drawing.Color.White;
			this.btnEingabe8.Location = new System.Drawing.Point(62, 3);
			this.btnEingabe8.Name = "btnEingabe8";
			this.btnEingabe8.Size = new System.Drawing.Size(60, 29);
			this.btnEingabe8.TabIndex = 0;
			this.btnEingabe8.Text = "8";
			this.btnEingabe8.Click += new System.EventHandler(this.btnEingabe8_Click);
			// 
			// btnEingabe4
			// 
			this.btnEingabe4.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnEingabe4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnEingabe4.BorderColor = System.Drawing.Color.LightGray;
			this.btnEingabe4.ForeColor = System.Drawing.Color.White;
			this.btnEingabe4.Location = new System.Drawing.Point(0, 33);
			this.btnEingabe4.Name = "btnEingabe4";
			this.btnEingabe4.Size = new System.Drawing.Size(60, 29);
			this.btnEingabe4.TabIndex = 0;
			this.btnEingabe4.Text = "4";
			this.btnEingabe4.Click += new System.EventHandler(this.btnEingabe4_Click);
			// 
			// btnEingabe7
			// 
			this.btnEingabe7.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnEingabe7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnEingabe7.BorderColor = System.Drawing.Color.LightGray;
			this.btnEingabe7.ForeColor = System.Drawing.Color.White;
			this.btnEingabe7.Location = new System.Drawing.Point(0, 3);
			this.btnEingabe7.Name = "btnEingabe7";
			this.btnEingabe7.Size = new System.Drawing.Size(60, 29);
			this.btnEingabe7.TabIndex = 0;
			this.btnEingabe7.Text = "7";
			this.btnEingabe7.Click += new System.EventHandler(this.btnEingabe7_Click);
			// 
			// textBoxEingabe
			// 
			this.textBoxEingabe.Location = new System.Drawing.Point(155, 87);
			this.textBoxEingabe.Name = "textBoxEingabe";
			this.textBoxEingabe.Size = new System.Drawing.Size(79, 23);
			this.textBoxEingabe.TabIndex = 31;
			this.textBoxEingabe.Text = "1";
			this.textBoxEingabe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxEingabe_KeyPress);
			// 
			// panel1
			// 
			this.panel1.Location = new System.Drawing.Point(5, 81);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(229, 2);
			// 
			// labArtNr
			// 
			this.labArtNr.ForeColor = System.Drawing.Color.White;
			this.labArtNr.Location = new System.Drawing.Point(74, 3);
			this.labArtNr.Name = "labArtNr";
			this.labArtNr.Size = new System.Drawing.Size(126, 15);
			this.labArtNr.Text = "0";
			// 
			// labBestVerk
			// 
			this.labBestVerk.ForeColor = System.Drawing.Color.White;
			this.labBestVerk.Location = new System.Drawing.Point(200, 48);
			this.labBestVerk.Name = "labBestVerk";
			this.labBestVerk.Size = new System.Drawing.Size(37, 15);
			this.labBestVerk.Text = "x";
			// 
			// labBestAktMiete
			// 
			this.labBestAktMiete.ForeColor = System.Drawing.Color.White;
			this.labBestAktMiete.Location = new System.Drawing.Point(200, 64);
			this.labBestAktMiete.Name = "labBestAktMiete";
			this.labBestAktMiete.Size = new System.Drawing.Size(37, 15);
			this.labBestAktMiete.Text = "x";
			// 
			// labLagerort
			// 
			this.labLagerort.ForeColor = System.Drawing.Color.White;
			this.labLagerort.Location = new System.Drawing.Point(74, 63);
			this.labLagerort.Name = "labLagerort";
			this.labLagerort.Size = new System.Drawing.Size(75, 15);
			this.labLagerort.Text = "x";
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.LightGray;
			this.label3.Location = new System.Drawing.Point(155, 48);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(54, 15);
			this.label3.Text = "Best.V:";
			// 
			// labHerst
			// 
			this.labHerst.ForeColor = System.Drawing.Color.White;
			this.labHerst.Location = new System.Drawing.Point(74, 48);
			this.labHerst.Name = "labHerst";
			this.labHerst.Size = new System.Drawing.Size(75, 15);
			this.labHerst.Text = "x";
			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.LightGray;
			this.label2.Location = new System.Drawing.Point(155, 63);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(54, 15);
			this.label2.Text = "Best.M:";
			// 
			// labHinweis
			// 
			this.labHinweis.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.labHinweis.ForeColor = System.Drawing.Color.LightGray;
			this.labHinweis.Location = new System.Drawing.Point(4, 123);
			this.labHinweis.Name = "labHinweis";
			this.labHinweis.Size = new System.Drawing.Size(230, 77);
			// 
			// label10
			// 
			this.label10.ForeColor = System.Drawing.Color.LightGray;
			this.label10.Location = new System.Drawing.Point(4, 63);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(64, 17);
			this.label10.Text = "Lagerort:";
			// 
			// labBezeichnung
			// 
			this.labBezeichnung.ForeColor = System.Drawing.Color.White;
			this.labBezeichnung.Location = new System.Drawing.Point(74, 33);
			this.labBezeichnung.Name = "labBezeichnung";
			this.labBezeichnung.Size = new System.Drawing.Size(161, 15);
			this.labBezeichnung.Text = "x";
			// 
			// label8
			// 
			this.label8.ForeColor = System.Drawing.Color.LightGray;
			this.label8.Location = new System.Drawing.Point(4, 48);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(75, 15);
			this.label8.Text = "Hersteller:";
			// 
			// labTyp
			// 
			this.labTyp.ForeColor = System.Drawing.Color.White;
			this.labTyp.Location = new System.Drawing.Point(74, 18);
			this.labTyp.Name = "labTyp";
			this.labTyp.Size = new System.Drawing.Size(161, 15);
			this.labTyp.Text = "x";
			// 
			// label6
			// 
			this.label6.ForeColor = System.Drawing.Color.LightGray;
			this.label6.Location = new System.Drawing.Point(4, 33);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(75, 15);
			this.label6.Text = "Bezeichn.:";
			// 
			// label4
			// 
			this.label4.ForeColor = System.Drawing.Color.LightGray;
			this.label4.Location = new System.Drawing.Point(4, 18);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 15);
			this.label4.Text = "Typ:";
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.LightGray;
			this.label1.Location = new System.Drawing.Point(3, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 15);
			this.label1.Text = "Art.Nr.:";
			// 
			// labEditCaption
			// 
			this.labEditCaption.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.labEditCaption.ForeColor = System.Drawing.Color.White;
			this.labEditCaption.Location = new System.Drawing.Point(4, 87);
			this.labEditCaption.Name = "labEditCaption";
			this.labEditCaption.Size = new System.Drawing.Size(153, 22);
			this.labEditCaption.Text = "Eingabe:";
			// 
			// panOkAbbruch
			// 
			this.panOkAbbruch.BackColor = System.Drawing.Color.Gray;
			this.panOkAbbruch.Controls.Add(this.btnShowKeys);
			this.panOkAbbruch.Controls.Add(this.btnOK);
			this.panOkAbbruch.Controls.Add(this.btnAbbruch);
			this.panOkAbbruch.Dock = System.Windows.Forms.DockStyle.Top;
			this.panOkAbbruch.Location = new System.Drawing.Point(0, 0);
			this.panOkAbbruch.Name = "panOkAbbruch";
			this.panOkAbbruch.Size = new System.Drawing.Size(638, 32);
			// 
			// btnShowKeys
			// 
			this.btnShowKeys.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnShowKeys.BorderColor = System.Drawing.Color.LightGray;
			this.btnShowKeys.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnShowKeys.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnShowKeys.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnShowKeys.Image = ((System.Drawing.Image)(resources.GetObject("btnShowKeys.Image")));
			this.btnShowKeys.Location = new System.Drawing.Point(88, 0);
			this.btnShowKeys.Name = "btnShowKeys";
			this.btnShowKeys.Size = new System.Drawing.Size(460, 32);
			this.btnShowKeys.TabIndex = 49;
			this.btnShowKeys.Click += new System.EventHandler(this.btnShowKeys_Click);
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnOK.BorderColor = System.Drawing.Color.LightGray;
			this.btnOK.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnOK.ForeColor = System.Drawing.Color.White;
			this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
			this.btnOK.ImageAlign = global::OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
			this.btnOK.Location = new System.Drawing.Point(548, 0);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(90, 32);
			this.btnOK.TabIndex = 11;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnAbbruch
			// 
			this.btnAbbruch.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnAbbruch.BorderColor = System.Drawing.Color.LightGray;
			this.btnAbbruch.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnAbbruch.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.btnAbbruch.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnAbbruch.ForeColor = System.Drawing.Color.White;
			this.btnAbbruch.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbruch.Image")));
			this.btnAbbruch.ImageAlign = global::OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
			this.btnAbbruch.Location = new System.Drawing.Point(0, 0);
			this.btnAbbruch.Name = "btnAbbruch";
			this.btnAbbruch.Size = new System.Drawing.Size(88, 32);
			this.btnAbbruch.TabIndex = 9;
			this.btnAbbruch.Text = "Abbruch";
			this.btnAbbruch.TextAlign = global::OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
			// 
			// DEingabe
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.ControlBox = false;
			this.Controls.Add(this.panEingabe);
			this.Controls.Add(this.panOkAbbruch);
			this.KeyPreview = true;
			this.Name = "DEingabe";
			this.Text = "Eingabe";
			this.Load += new System.EventHandler(this.DEingabe_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.DEingabe_Closing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DEingabe_KeyDown);
			this.panEingabe.ResumeLayout(false);
			this.panNumKeys.ResumeLayout(false);
			this.panOkAbbruch.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void DEingabe_Load(object sender, System.EventArgs e)
		{

            Biblio.SetDisplaySettings(this);

			// When the global flag is set, the form gets a new, empty MainMenu in place of any
			// existing menu.
			if(ZenbeVio.Resources.GlobaleVariablen.bZeigeMenue)
			{
				System.Windows.Forms.MainMenu oMenuLeer=new System.Windows.Forms.MainMenu();
 				this.Menu = oMenuLeer;
			}
			this.Text=sCaption;
			labEditCaption.Text=sEditCaption;

			System.Windows.Forms.Cursor.Current = Cursors.Default;


			//Max Laenge vorgeben, wenn gegeben
			if(iMaxLaenge > 0)
			{
				textBoxEingabe.MaxLength = iMaxLaenge;
			}

			// The article number comes from labArtNr.Text, so the caller must set that label
			// before the form loads, or the default "0" is looked up.
			Artikel.bMArt_Lesen(this.labArtNr.Text, ref iArtikelArt, ref iEinzelartikel, ref iLagerartikel, ref sTYP, ref sBEZEICHNUNG, ref sHERSTELLER, ref sLAGERORT, ref fBESTANDAKT, ref fBESTANDAKTVERK, ref fBESTANDSOLL, ref fBESTANDNICHTDISP, ref sGRUPPE, ref fEKPREIS, ref sEINHEIT, ref iMUSS_IN_PACKSTUECK, ref iPACKSTUECK, ref iKANN_NICHT_IN_PACKSTUECK, true);
			
			labTyp.Text=sTYP;
			labBezeichnung.Text=sBEZEICHNUNG;
			labHerst.Text=sHERSTELLER;
			labLagerort.Text=sLAGERORT;
			// Note the pairing: labBestAktMiete shows fBESTANDAKT, while labBestVerk shows
			// fBESTANDAKTVERK.
			labBestAktMiete.Text=fBESTANDAKT.ToString();
			labBestVerk.Text=fBESTANDAKTVERK.ToString();

			// Select all after focusing so the first key or keypad tap replaces the preset value
			// instead of appending to it.
			textBoxEingabe.Text = sEingabe;
			textBoxEingabe.Focus ();
			textBoxEingabe.SelectAll ();
		}

		/// <summary>
		/// Filtering applies only when iEingabeArt is above 1; in mode 1 every character is
		/// accepted. Otherwise only backspace, comma and the digits 0–9 get through; setting
		/// Handled drops minus, period, slash and anything else. So typing "1.5" leaves "15", and
		/// the comma is the only decimal separator that can be typed.
		/// </summary>
		private void textBoxEingabe_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			Int32 iAsc = e.KeyChar;
	
			if(iEingabeArt > 1)
			{

				switch(iAsc) 
				{ 
					case 8:
						// Backspace
						break;

					case 44:
						// Komma
						break;

					case 45:
						// Minus
						e.Handled = true;
						break;

					case 46:
						// Punkt
						e.Handled = true;
						break;

					case 47:
						// /
						e.Handled = true;
						break;

					case 48:
						// 0
						break;

					case 49:
						// 1
						break;

					case 50:
						// 2
						break;

					case 51:
						// 3
						break;

					case 52:
						// 4
						break;

					case 53:
						// 5
						break;

					case 54:
						// 6
						break;

					case 55:
						// 7
						break;

					case 56:
						// 8
						break;

					case 57:
						// 9
						break;

					default:
						e.Handled = true;
						break;
				}
			}
		}	

		/// <summary>
		/// Runs on every close (OK, Escape/Cancel, or the Abort button), so sEingabe always holds
		/// the last text regardless of the result.
		/// </summary>
		private void DEingabe_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			sEingabe = textBoxEingabe.Text;
		}

		private void btnEingabeClear_Click(object sender, System.EventArgs e)
		{
			textBoxEingabe.Text="";
		}

		private void btnEingabe0_Click(object sender, System.EventArgs e)
		{
			ZahlZuEingabeHinzu("0");
		}

		private void btnEingabe1_Click(object sender, System.EventArgs e)
		{
			ZahlZuEingabeHinzu("1");
		}

		private void btnEingabe2_Click(object sender, System.EventArgs e)
		{
			ZahlZuEingabeHinzu("2");
		}

		private void btnEingabe3_Click(object sender, System.EventArgs e)
		{
			ZahlZuEingabeHinzu("3");
		}

		private void btnEingabe4_Click(object sender, System.EventArgs e)
		{
			ZahlZuEingabeHinzu("4");
		}

		private void btnEingabe5_Click(object sender, System.EventArgs e)
		{
			ZahlZuEingabeHinzu("5");
		}

		private void btnEingabe6_Click(object sender, System.EventArgs e)
		{
			ZahlZuEingabeHinzu("6");
		}

		private void btnEingabe7_Click(object sender, System.EventArgs e)
		{
			ZahlZuEingabeHinzu("7");
		}

		private void btnEingabe8_Click(object sender, System.EventArgs e)
		{
			ZahlZuEingabeHinzu("8");
		}

		private void btnEingabe9_Click(object sender, System.EventArgs e)
		{
			ZahlZuEingabeHinzu("9");
		}

		private void btnEingabeKomma_Click(object sender, System.EventArgs e)
		{
			ZahlZuEingabeHinzu(",");
		}

		/// <summary>
		/// Shared by all digit and comma buttons. If the whole text is selected, it is cleared
		/// first, so a tap replaces a preselected value. An empty Zeichen removes the last
		/// character instead of appending. Example: "12" fully selected, tap 5 gives "5"; tap 3
		/// then gives "53".
		/// </summary>
		private void ZahlZuEingabeHinzu(string Zeichen)
		{
		    
			// Also true when the box is empty (0 == 0), which simply clears an empty text.
			if(textBoxEingabe.SelectionLength == textBoxEingabe.Text.Length)
			{
				textBoxEingabe.Text="";
			}

			if(Zeichen.Length > 0)
			{
				textBoxEingabe.Text = textBoxEingabe.Text + Zeichen;
			}
			else
			{
				if(textBoxEingabe.Text.Length > 0)
				{
					textBoxEingabe.Text = textBoxEingabe.Text.Remove(textBoxEingabe.Text.Length-1,1);
				}
			}

			textBoxEingabe.Focus ();
			// Moves the caret to the end with nothing selected, so the next tap appends rather
			// than clearing again.
			textBoxEingabe.Select(textBoxEingabe.Text.Length, 1);

		}

		/// <summary>
		/// KeyPreview is on, so these keys reach the form before the text box. Enter (or MButton)
		/// runs the same checks as the OK button; btnOK_Click does not use its EventArgs, so
		/// passing null is harmless.
		/// </summary>
		private void DEingabe_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter || e.KeyCode == Keys.MButton) 
			{
				btnOK_Click(sender, null);
				e.Handled = true;
			}

			if(e.KeyCode == Keys.Escape)
			{
				this.DialogResult = DialogResult.Cancel;
				this.Close ();
			}
		}

		/// <summary>
		/// Mode 1 skips all checks and closes with OK. Modes 2 and 3 are checked identically, in
		/// this order: not positive, above fMaxMenge, above fVorgabeMenge. Convert.ToSingle follows
		/// the current culture, and any parse failure is treated as 0, so "abc" produces the "0 or
		/// less" message.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			float fEingabe=0;

			if(iEingabeArt == 2 || iEingabeArt == 3)
			{
				try
				{
					fEingabe = Convert.ToSingle(textBoxEingabe.Text);
				}
				catch
				{
					fEingabe=0;
				}

				if(fEingabe <= 0)
				{
					Biblio.PlaySound(GlobaleVariablen.SOUND_ACHTUNG);
					System.Windows.Forms.MessageBox.Show("Die Eingabe '0' oder kleiner ist nicht erlaubt!","Fehler!",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1);
					// The entry stays selected, so the next key replaces it and OK alone books nothing.
					textBoxEingabe.Focus ();
					textBoxEingabe.SelectAll ();
					return;
				}

				if((fEingabe) > (float)fMaxMenge)
				{
					Biblio.PlaySound(GlobaleVariablen.SOUND_ACHTUNG);
					System.Windows.Forms.MessageBox.Show("Die Eingabe '"+textBoxEingabe.Text+"' ist zu groß, maximal "+fMaxMenge.ToString()+" ist zulässig!","Fehler!",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1);
					// Puts the maximum into the box so a second OK passes this check. Example:
					// with fMaxMenge 10, an entry of 12 becomes "10", and the next OK proceeds to
					// the recommended-quantity check.
					textBoxEingabe.Text = fMaxMenge.ToString();
					return;
				}

				if(fEingabe > (float)fVorgabeMenge && fVorgabeMenge > 0)
				{
					Biblio.PlaySound(GlobaleVariablen.SOUND_ACHTUNG);
					DialogResult Result1;
					Result1 = System.Windows.Forms.MessageBox.Show("Die angegebene Menge\n("+fEingabe.ToString()+")\nist größer als die empfohlene Menge\n("+fVorgabeMenge.ToString()+")\n\nWollen Sie diese Menge wirklich verwenden?","Achtung!",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);

					// Answering Yes falls through to close with OK.
					if(Result1 == DialogResult.No)
					{
						return;
					}
				}
			}

			this.DialogResult =  DialogResult.OK;
			this.Close ();
		}

		/// <summary>
		/// Unparsable text counts as 0, so "abc" becomes "1". The result is formatted with float
		/// ToString and then fully selected, so the next keypad tap replaces it.
		/// </summary>
		private void btnPlus_Click(object sender, System.EventArgs e)
		{
			float fEingabe=0;

			try
			{
				fEingabe = Convert.ToSingle(textBoxEingabe.Text);
			}
			catch
			{
				fEingabe=0;
			}

			fEingabe = fEingabe + 1;

			textBoxEingabe.Text = fEingabe.ToString();
			textBoxEingabe.Focus ();
			textBoxEingabe.SelectAll();
		}

		private void btnMinus_Click(object sender, System.EventArgs e)
		{
			float fEingabe=0;

			try
			{
				fEingabe = Convert.ToSingle(textBoxEingabe.Text);
			}
			catch
			{
				fEingabe=0;
			}

			// Subtracts only from a positive value, so 0 or unparsable text stays "0".
			if(fEingabe > 0)
			{
				fEingabe = fEingabe - 1;
			}

			textBoxEingabe.Text = fEingabe.ToString();
			textBoxEingabe.Focus ();
			textBoxEingabe.SelectAll();
		}

		/// <summary>
		/// Toggles the keypad; each time it is shown, it is moved to Top 112, just below the hint
		/// label's area, away from its designer position of 257.
		/// </summary>
		private void btnShowKeys_Click(object sender, System.EventArgs e)
		{
			if(panNumKeys.Visible == false)
			{
				panNumKeys.Top = 112;
				panNumKeys.Visible = true;
			}
			else
			{
				panNumKeys.Visible = false;
			}

		}

	}
}
