/*
 * Shows a dialog for picking a package article from a grid loaded from the database, optionally
 * narrowed to one group chosen in an overlay panel. It returns the article's inventory number and
 * an editable name. MakeSQL queries the articles into dtArtikel, styles the grid and binds
 * labInventarNr to the current row, so row changes refill textBox1. The group button fills the
 * overlay grid and binds labObergruppe to its current row. The overlay's OK reruns MakeSQL with
 * that group, and "Alle!" clears the group first. The caller reads sInventarNr and sBezeichnung
 * after an OK result.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace ZenbeVio
{
	public class DNeuesPackstueck : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panOkAbbruch;
		private OpenNETCF.Windows.Forms.Button2 btnAbbrechen;
		private OpenNETCF.Windows.Forms.Button2 btnOK;
		private System.Windows.Forms.DataGrid dataGridArtikel;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		public System.Windows.Forms.Label labInventarNr;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panObergruppe;
		public System.Windows.Forms.Label labObergruppe;
		private OpenNETCF.Windows.Forms.Button2 btnObergruppenSucheOK;
		private OpenNETCF.Windows.Forms.Button2 btnObergruppeAuswahl;
		private System.Windows.Forms.DataGrid dataGridObergruppen;
		private System.Windows.Forms.Panel panel3;
		private OpenNETCF.Windows.Forms.Button2 btnScrollTief;
		private OpenNETCF.Windows.Forms.Button2 btnTief1;
		private OpenNETCF.Windows.Forms.Button2 btnHoch1;
		private OpenNETCF.Windows.Forms.Button2 btnScrollHoch;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label1;
		private OpenNETCF.Windows.Forms.Button2 btnObergruppenSucheAlle;
		/// <summary>
		/// Load resets both results to empty and only btnOK_Click sets them, so after an abort the
		/// caller sees empty strings.
		/// </summary>
		public string sInventarNr;
		public string sBezeichnung;
		
		/// <summary>
		/// Replaced by each MakeSQL call; the OK and text-changed handlers check the grid's current
		/// row against its row count before reading.
		/// </summary>
		private DataTable dtArtikel;
		/// <summary>
		/// Filled only by MakeSQLObergruppen, which runs before the panel holding the scroll
		/// buttons that read it is shown.
		/// </summary>
		private DataTable dtObergruppen;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DNeuesPackstueck));
			this.panOkAbbruch = new System.Windows.Forms.Panel();
			this.btnObergruppeAuswahl = new OpenNETCF.Windows.Forms.Button2();
			this.btnAbbrechen = new OpenNETCF.Windows.Forms.Button2();
			this.btnOK = new OpenNETCF.Windows.Forms.Button2();
			this.dataGridArtikel = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.labInventarNr = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.labObergruppe = new System.Windows.Forms.Label();
			this.panObergruppe = new System.Windows.Forms.Panel();
			this.btnObergruppenSucheOK = new OpenNETCF.Windows.Forms.Button2();
			this.btnObergruppenSucheAlle = new OpenNETCF.Windows.Forms.Button2();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.btnScrollTief = new OpenNETCF.Windows.Forms.Button2();
			this.btnTief1 = new OpenNETCF.Windows.Forms.Button2();
			this.btnHoch1 = new OpenNETCF.Windows.Forms.Button2();
			this.btnScrollHoch = new OpenNETCF.Windows.Forms.Button2();
			this.dataGridObergruppen = new System.Windows.Forms.DataGrid();
			this.panOkAbbruch.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panObergruppe.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// panOkAbbruch
			// 
			this.panOkAbbruch.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.panOkAbbruch.Controls.Add(this.btnObergruppeAuswahl);
			this.panOkAbbruch.Controls.Add(this.btnAbbrechen);
			this.panOkAbbruch.Controls.Add(this.btnOK);
			this.panOkAbbruch.Dock = System.Windows.Forms.DockStyle.Top;
			this.panOkAbbruch.Location = new System.Drawing.Point(0, 0);
			this.panOkAbbruch.Name = "panOkAbbruch";
			this.panOkAbbruch.Size = new System.Drawing.Size(638, 35);
			// 
			// btnObergruppeAuswahl
			// 
			this.btnObergruppeAuswahl.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnObergruppeAuswahl.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnObergruppeAuswahl.BorderColor = System.Drawing.Color.LightGray;
			this.btnObergruppeAuswahl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnObergruppeAuswahl.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.btnObergruppeAuswahl.ForeColor = System.Drawing.Color.White;
			this.btnObergruppeAuswahl.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopRight;
			this.btnObergruppeAuswahl.Location = new System.Drawing.Point(76, 0);
			this.btnObergruppeAuswahl.Name = "btnObergruppeAuswahl";
			this.btnObergruppeAuswahl.ShowFocusBorder = false;
			this.btnObergruppeAuswahl.Size = new System.Drawing.Size(73, 35);
			this.btnObergruppeAuswahl.TabIndex = 7;
			this.btnObergruppeAuswahl.Text = "Gruppe...";
			this.btnObergruppeAuswahl.Click += new System.EventHandler(this.btnObergruppeAuswahl_Click);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnAbbrechen.BorderColor = System.Drawing.Color.LightGray;
			this.btnAbbrechen.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.btnAbbrechen.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnAbbrechen.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.btnAbbrechen.ForeColor = System.Drawing.Color.White;
			this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
			this.btnAbbrechen.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
			this.btnAbbrechen.Location = new System.Drawing.Point(0, 0);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(73, 35);
			this.btnAbbrechen.TabIndex = 10;
			this.btnAbbrechen.Text = "Abbr.";
			this.btnAbbrechen.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnOK.BorderColor = System.Drawing.Color.LightGray;
			this.btnOK.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnOK.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.btnOK.ForeColor = System.Drawing.Color.White;
			this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
			this.btnOK.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
			this.btnOK.Location = new System.Drawing.Point(550, 0);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(88, 35);
			this.btnOK.TabIndex = 8;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// dataGridArtikel
			// 
			this.dataGridArtikel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.dataGridArtikel.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.dataGridArtikel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridArtikel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			this.dataGridArtikel.ForeColor = System.Drawing.Color.White;
			this.dataGridArtikel.Location = new System.Drawing.Point(0, 132);
			this.dataGridArtikel.Name = "dataGridArtikel";
			this.dataGridArtikel.SelectionBackColor = System.Drawing.Color.SteelBlue;
			this.dataGridArtikel.Size = new System.Drawing.Size(638, 412);
			this.dataGridArtikel.TabIndex = 11;
			this.dataGridArtikel.TableStyles.Add(this.dataGridTableStyle1);
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(60, 25);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(174, 46);
			this.textBox1.TabIndex = 3;
			this.textBox1.WordWrap = false;
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(2, 23);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(70, 18);
			this.label3.Text = "Bez.:";
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(2, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(52, 18);
			this.label1.Text = "Inv.Nr.:";
			// 
			// labInventarNr
			// 
			this.labInventarNr.ForeColor = System.Drawing.Color.White;
			this.labInventarNr.Location = new System.Drawing.Point(60, 4);
			this.labInventarNr.Name = "labInventarNr";
			this.labInventarNr.Size = new System.Drawing.Size(174, 15);
			this.labInventarNr.Text = "x";
			this.labInventarNr.TextChanged += new System.EventHandler(this.labInventarNr_TextChanged);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.panel2.Controls.Add(this.textBox1);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.labObergruppe);
			this.panel2.Controls.Add(this.labInventarNr);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 35);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(638, 97);
			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(3, 76);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(55, 18);
			this.label2.Text = "Gruppe:";
			// 
			// labObergruppe
			// 
			this.labObergruppe.BackColor = System.Drawing.Color.DimGray;
			this.labObergruppe.ForeColor = System.Drawing.Color.White;
			this.labObergruppe.Location = new System.Drawing.Point(60, 76);
			this.labObergruppe.Name = "labObergruppe";
			this.labObergruppe.Size = new System.Drawing.Size(174, 18);
			// 
			// panObergruppe
			// 
			this.panObergruppe.BackColor = System.Drawing.Color.Black;
			this.panObergruppe.Controls.Add(this.btnObergruppenSucheOK);
			this.panObergruppe.Controls.Add(this.btnObergruppenSucheAlle);
			this.panObergruppe.Controls.Add(this.panel4);
			this.panObergruppe.Location = new System.Drawing.Point(0, 280);
			this.panObergruppe.Name = "panObergruppe";
			this.panObergruppe.Size = new System.Drawing.Size(234, 264);
			// 
			// btnObergruppenSucheOK
			// 
			this.btnObergruppenSucheOK.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnObergruppenSucheOK.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnObergruppenSucheOK.BorderColor = System.Drawing.Color.LightGray;
			this.btnObergruppenSucheOK.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnObergruppenSucheOK.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.btnObergruppenSucheOK.ForeColor = System.Drawing.Color.White;
			this.btnObergruppenSucheOK.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopRight;
			this.btnObergruppenSucheOK.Location = new System.Drawing.Point(0, 231);
			this.btnObergruppenSucheOK.Name = "btnObergruppenSucheOK";
			this.btnObergruppenSucheOK.Size = new System.Drawing.Size(116, 33);
			this.btnObergruppenSucheOK.TabIndex = 7;
			this.btnObergruppenSucheOK.Text = "OK";
			this.btnObergruppenSucheOK.Click += new System.EventHandler(this.btnObergruppenSucheOK_Click);
			// 
			// btnObergruppenSucheAlle
			// 
			this.btnObergruppenSucheAlle.ActiveForeColor = System.Drawing.Color.Yellow;
			this.btnObergruppenSucheAlle.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnObergruppenSucheAlle.BorderColor = System.Drawing.Color.LightGray;
			this.btnObergruppenSucheAlle.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnObergruppenSucheAlle.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.btnObergruppenSucheAlle.ForeColor = System.Drawing.Color.White;
			this.btnObergruppenSucheAlle.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopRight;
			this.btnObergruppenSucheAlle.Location = new System.Drawing.Point(116, 231);
			this.btnObergruppenSucheAlle.Name = "btnObergruppenSucheAlle";
			this.btnObergruppenSucheAlle.Size = new System.Drawing.Size(118, 33);
			this.btnObergruppenSucheAlle.TabIndex = 8;
			this.btnObergruppenSucheAlle.Text = "Alle!";
			this.btnObergruppenSucheAlle.Click += new System.EventHandler(this.btnObergruppenSucheAlle_Click);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.panel3);
			this.panel4.Controls.Add(this.dataGridObergruppen);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(234, 231);
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.panel3.Controls.Add(this.btnScrollTief);
			this.panel3.Controls.Add(this.btnTief1);
			this.panel3.Controls.Add(this.btnHoch1);
			this.panel3.Controls.Add(this.btnScrollHoch);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel3.Location = new System.Drawing.Point(191, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(43, 231);
			// 
			// btnScrollTief
			// 
			this.btnScrollTief.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.btnScrollTief.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnScrollTief.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnScrollTief.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnScrollTief.Image = ((System.Drawing.Image)(resources.GetObject("btnScrollTief.Image")));
			this.btnScrollTief.Location = new System.Drawing.Point(0, 141);
			this.btnScrollTief.Name = "btnScrollTief";
			this.btnScrollTief.Size = new System.Drawing.Size(43, 47);
			this.btnScrollTief.TabIndex = 3;
			this.btnScrollTief.Click += new System.EventHandler(this.btnScrollTief_Click);
			// 
			// btnTief1
			// 
			this.btnTief1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.btnTief1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnTief1.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnTief1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnTief1.Image = ((System.Drawing.Image)(resources.GetObject("btnTief1.Image")));
			this.btnTief1.Location = new System.Drawing.Point(0, 94);
			this.btnTief1.Name = "btnTief1";
			this.btnTief1.Size = new System.Drawing.Size(43, 47);
			this.btnTief1.TabIndex = 4;
			this.btnTief1.Click += new System.EventHandler(this.btnTief_Click);
			// 
			// btnHoch1
			// 
			this.btnHoch1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.btnHoch1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnHoch1.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnHoch1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnHoch1.Image = ((System.Drawing.Image)(resources.GetObject("btnHoch1.Image")));
			this.btnHoch1.Location = new System.Drawing.Point(0, 47);
			this.btnHoch1.Name = "btnHoch1";
			this.btnHoch1.Size = new System.Drawing.Size(43, 47);
			this.btnHoch1.TabIndex = 1;
			this.btnHoch1.Click += new System.EventHandler(this.btnHoch_Click);
			// 
			// btnScrollHoch
			// 
			this.btnScrollHoch.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.btnScrollHoch.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnScrollHoch.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnScrollHoch.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnScrollHoch.Image = ((System.Drawing.Image)(resources.GetObject("btnScrollHoch.Image")));
			this.btnScrollHoch.Location = new System.Drawing.Point(0, 0);
			this.btnScrollHoch.Name = "btnScrollHoch";
			this.btnScrollHoch.Size = new System.Drawing.Size(43, 47);
			this.btnScrollHoch.TabIndex = 2;
			this.btnScrollHoch.Click += new System.EventHandler(this.btnScrollHoch_Click);
			// 
			// dataGridObergruppen
			// 
			this.dataGridObergruppen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.dataGridObergruppen.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.dataGridObergruppen.ColumnHeadersVisible = false;
			this.dataGridObergruppen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridObergruppen.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			this.dataGridObergruppen.ForeColor = System.Drawing.Color.White;
			this.dataGridObergruppen.Location = new System.Drawing.Point(0, 0);
			this.dataGridObergruppen.Name = "dataGridObergruppen";
			this.dataGridObergruppen.RowHeadersVisible = false;
			this.dataGridObergruppen.Size = new System.Drawing.Size(234, 231);
			this.dataGridObergruppen.TabIndex = 8;
			// 
			// DNeuesPackstueck
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(655, 455);
			this.ControlBox = false;
			this.Controls.Add(this.panObergruppe);
			this.Controls.Add(this.dataGridArtikel);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panOkAbbruch);
			this.KeyPreview = true;
			this.Name = "DNeuesPackstueck";
			this.Text = "Neues Packstück";
			this.Load += new System.EventHandler(this.DNeuesPackstueck_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DNeuesPackstueck_KeyDown);
			this.panOkAbbruch.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panObergruppe.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public DNeuesPackstueck()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void DNeuesPackstueck_Load(object sender, System.EventArgs e)
		{
			sInventarNr="";
			sBezeichnung="";		
			xBib.Biblio.SetDisplaySettings(this);		
		
			// The group overlay stays hidden until the group button is pressed, then covers the
			// form from its top-left corner, 7 pixels narrower than the screen's working area.
			panObergruppe.Visible=false;
			panObergruppe.Left=1;
			panObergruppe.Top=1;
			panObergruppe.Width=Screen.PrimaryScreen.WorkingArea.Width-7;
		
			// labObergruppe has no text from the designer, so the first load lists articles of all
			// groups.
			MakeSQL();		
		}

		private void btnAbbrechen_Click(object sender, System.EventArgs e)
		{
			DialogResult=System.Windows.Forms.DialogResult.Abort;
			Close();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// An empty list (current row 0 on Mono) has no article to return.
			if (dataGridArtikel.CurrentRowIndex < 0 || dataGridArtikel.CurrentRowIndex >= dtArtikel.Rows.Count) return;
			// Grid column indexes follow the column style order built in MakeSQL (0 is
			// BEZEICHNUNG, 3 is INVENTARNR), not the SELECT order, so reordering the styles
			// changes what is read here.
			this.sInventarNr=dataGridArtikel[dataGridArtikel.CurrentRowIndex,3].ToString();
			// The name comes from textBox1, which the user may have edited after it was filled
			// from the selected row.
			this.sBezeichnung=textBox1.Text;
			this.DialogResult=System.Windows.Forms.DialogResult.OK;				
			Close();
		}

		private void labInventarNr_TextChanged(object sender, System.EventArgs e)
		{
			// An empty list (current row 0 on Mono) has no name to take.
			if (dataGridArtikel.CurrentRowIndex < 0 || dataGridArtikel.CurrentRowIndex >= dtArtikel.Rows.Count) return;
			// Column 0 is BEZEICHNUNG in the style order, so each row change puts that row's name
			// into the editable box.
			textBox1.Text=dataGridArtikel[dataGridArtikel.CurrentRowIndex,0].ToString();
		}

		private void btnObergruppeAuswahl_Click(object sender, System.EventArgs e)
		{
			MakeSQLObergruppen();
			panObergruppe.Visible=true;
			dataGridObergruppen.Focus();  
		}

		private void btnObergruppenSucheOK_Click(object sender, System.EventArgs e)
		{		
			// labObergruppe is bound to the current overlay row, so its text is the chosen group
			// when MakeSQL reads it as the filter.
			MakeSQL();
			panObergruppe.Visible=false;
		}

		private void btnObergruppenSucheAlle_Click(object sender, System.EventArgs e)
		{
			this.dtArtikel.Clear();
			// An empty label makes MakeSQL leave out the group condition.
			labObergruppe.Text="";
			MakeSQL();
			panObergruppe.Visible=false;
		}

		private void DNeuesPackstueck_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is set, so the form sees these keys before the focused control; Return
			// and MButton both act as OK.
			if (e.KeyCode==System.Windows.Forms.Keys.Return || e.KeyCode== System.Windows.Forms.Keys.MButton)
			{
				btnOK_Click(this,null);
				e.Handled=true;
			}
			else
			{
				if (e.KeyCode==System.Windows.Forms.Keys.Escape)
				{
					DialogResult=System.Windows.Forms.DialogResult.Abort;
					Close();
				}
			}
		}

		private void MakeSQL()
		{
			string sql ="";
			// The outer join on LFDNR=1 keeps articles that have no single-item row; their
			// INVENTARNR is null and shows as empty through NullText.
			sql="SELECT M.ARTNR,M.TYP,M.BEZEICHNUNG,E.INVENTARNR FROM mart M left outer join marteinz E on E.ARTNR=M.ARTNR and E.LFDNR=1\n";
			sql=sql+"where PACKSTUECK=1 and EINZELARTIKEL=0\n";

			if (labObergruppe.Text.Length>0)
			{
				// The group text passes through GetSQLString, and ORDER BY is appended in both
				// branches so it always follows the where clause.
				sql=sql+" and M.OBERGRUPPE="+xBib.Biblio.GetSQLString(labObergruppe.Text) + " ORDER BY M.ARTNR";
			}
			else
			{
				sql=sql+" ORDER BY M.ARTNR";
			}
	
			Cursor.Current=Cursors.WaitCursor;
			try{								
				dtArtikel = xSQL.GetDataSet(sql,"Artikel");

				DataGridTableStyle ts1=new DataGridTableStyle();
				ts1.MappingName="Artikel";
				DataGridColumnStyle colBezeichnung = new DataGridTextBoxColumn();
				colBezeichnung.MappingName="BEZEICHNUNG";
				colBezeichnung.HeaderText="Bezeichnung";
				colBezeichnung.Width=200;
				colBezeichnung.NullText="";
				ts1.GridColumnStyles.Add(colBezeichnung);
				
				DataGridColumnStyle colArtnr = new System.Windows.Forms.DataGridTextBoxColumn();
				colArtnr.MappingName="ARTNR";
				colArtnr.HeaderText="ArtNr.";
				colArtnr.Width=50;
				colArtnr.NullText="";
				ts1.GridColumnStyles.Add(colArtnr);

				DataGridColumnStyle colTyp = new DataGridTextBoxColumn();
				colTyp.MappingName="TYP";
				colTyp.HeaderText="Typ";
				colTyp.Width=100;
				colTyp.NullText="";				
				ts1.GridColumnStyles.Add(colTyp);

				DataGridColumnStyle colInventarNr = new System.Windows.Forms.DataGridTextBoxColumn();
				colInventarNr.MappingName="INVENTARNR";
				colInventarNr.HeaderText="Inv.Nr.";
				colInventarNr.Width=20;
				colInventarNr.NullText="";
				ts1.GridColumnStyles.Add(colInventarNr);
				
				this.dataGridArtikel.TableStyles.Clear();
			    dataGridArtikel.TableStyles.Add(ts1);
				dataGridArtikel.DataSource=dtArtikel;
				this.labInventarNr.DataBindings.Clear();
				// This binding moves the label's text with the grid's current row, and that change
				// fires labInventarNr_TextChanged, which refills textBox1. The form relies on it
				// to follow the selection; rows with the same or no inventory number leave the
				// text unchanged, so the row change itself refills textBox1 too.
				this.labInventarNr.DataBindings.Add("Text",dtArtikel,"INVENTARNR");
				this.BindingContext[dtArtikel].PositionChanged += new System.EventHandler(this.labInventarNr_TextChanged);
			}
			catch (System.Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
			finally
			{
				// The cursor is reset and focus goes back to the article grid even when the query
				// fails and only a message is shown.
				Cursor.Current=Cursors.Default;
				this.dataGridArtikel.Focus();
			}
		}

		private void MakeSQLObergruppen()
		{
 			Cursor.Current=Cursors.WaitCursor;
			try{								
				dtObergruppen = xSQL.GetDataSet("SELECT GRUPPENBEZ FROM artgrupp order by SORTKENNZ,GRUPPENBEZ","Obergruppen");

				DataGridTableStyle ts2=new DataGridTableStyle();
				ts2.MappingName="Obergruppen";
				DataGridColumnStyle colObergruppe = new DataGridTextBoxColumn();
				colObergruppe.MappingName="GRUPPENBEZ";
				colObergruppe.HeaderText="Obergruppe";
				// The single column spans the grid width less 15 pixels.
				colObergruppe.Width=dataGridObergruppen.Width-15;
				colObergruppe.NullText="";
				ts2.GridColumnStyles.Add(colObergruppe);
				
				
				this.dataGridObergruppen.TableStyles.Clear();
				dataGridObergruppen.TableStyles.Add(ts2);
				dataGridObergruppen.DataSource=dtObergruppen;

				this.labObergruppe.DataBindings.Clear();
				// This binding makes labObergruppe follow the selected group row, and MakeSQL
				// later reads that text.
				this.labObergruppe.DataBindings.Add("Text",dtObergruppen,"GRUPPENBEZ");
			}

			catch (System.Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
			finally
			{
				Cursor.Current=Cursors.Default;
			}
		}

		private void btnScrollTief_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Jumps 10 rows down, or to the last row when fewer than 10 remain. With 25 rows,
				// index 12 becomes 22 (12 < 15) and index 16 becomes 24. Exceptions are silently
				// ignored.
				if (dataGridObergruppen.CurrentRowIndex<dtObergruppen.Rows.Count-10)
				{
					dataGridObergruppen.CurrentRowIndex=dataGridObergruppen.CurrentRowIndex+10;
				}
				else
				{
					dataGridObergruppen.CurrentRowIndex=dtObergruppen.Rows.Count-1;
				}
				this.dataGridObergruppen.Focus(); 
			}
			catch (System.Exception)
			{
			}	
		}

		private void btnTief_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Steps one row down and stops at the last row.
				if (dataGridObergruppen.CurrentRowIndex<dtObergruppen.Rows.Count-1)
				{
					dataGridObergruppen.CurrentRowIndex=dataGridObergruppen.CurrentRowIndex+1;
				}
				this.dataGridObergruppen.Focus(); 
			}
			catch (System.Exception)
			{
			}	
		}

		private void btnHoch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Steps one row up and stops at row 0.
				if (dataGridObergruppen.CurrentRowIndex>0)
				{
					dataGridObergruppen.CurrentRowIndex=dataGridObergruppen.CurrentRowIndex-1;
				}
				this.dataGridObergruppen.Focus(); 
			}
			catch (System.Exception)
			{
			}	
		}

		private void btnScrollHoch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Jumps 10 rows up, or to row 0 otherwise. Index 14 becomes 4, while index 10
				// becomes 0 because the test is strictly greater than 10.
				if (dataGridObergruppen.CurrentRowIndex>10)
				{
					dataGridObergruppen.CurrentRowIndex=dataGridObergruppen.CurrentRowIndex-10;
				}
				else
				{
					dataGridObergruppen.CurrentRowIndex=0;
				}
				this.dataGridObergruppen.Focus(); 
			}
			catch (System.Exception)
			{
			}	
		}
	}
}
