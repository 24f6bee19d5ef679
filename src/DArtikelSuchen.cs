/*
 * A search dialog for issued single articles. Enter or the search button runs MakeSQL, which
 * matches the text against inventory number, article number and description and binds the results.
 * OK or a double-click copies the selected row's order number into iAuftrNr and closes with OK.
 * Cancel closes with Abort.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using OpenNETCF.Windows.Forms;
using ZenbeVio.Resources;
using ZenbeVio.xBib;

namespace ZenbeVio
{
	/// <summary>
	/// Sucht ausgegebene Einzelartikel nach Inventar-Nr., Artikel-Nr. oder Bezeichnung. Nach OK
	/// steht in iAuftrNr der Auftrag, auf den der gewählte Artikel ausgegeben ist.
	/// </summary>
	public class DArtikelSuchen : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panOkAbbruch;
		private OpenNETCF.Windows.Forms.Button2 btnAbbrechen;
		private OpenNETCF.Windows.Forms.Button2 btnOK;
		private System.Windows.Forms.Panel panEingabe;
		private System.Windows.Forms.Label labSuchbegriff;
		private System.Windows.Forms.TextBox textBoxSuchen;
		private OpenNETCF.Windows.Forms.Button2 btnSuchen;
		private System.Windows.Forms.Panel panGrd;
		private System.Windows.Forms.DataGrid dataGridArtikel;
		/// <summary>
		/// Stays null until the first search, which is why btnOK_Click checks it.
		/// </summary>
		private System.Data.DataTable dt;
		/// <summary>
		/// Holds the order of the chosen article only after DialogResult.OK.
		/// </summary>
		public int iAuftrNr;

		public DArtikelSuchen()
		{
			InitializeComponent();
		}

		private void DArtikelSuchen_Load(object sender, System.EventArgs e)
		{
			Biblio.SetDisplaySettings(this);
			if (GlobaleVariablen.bZeigeMenue)
			{
				MainMenu mainMenu1 = new MainMenu();
				this.Menu = mainMenu1;
			}
			textBoxSuchen.Focus();
		}

		private void btnSuchen_Click(object sender, System.EventArgs e)
		{
			MakeSQL();
		}

		/// <summary>
		/// Both sides are upper-cased, so matching ignores case. For example, "ab*12" becomes
		/// "%AB%12%", and "1.5" also matches "1X5" because "." becomes a wildcard too.
		/// </summary>
		private void MakeSQL()
		{
			// An empty term runs no query, so the grid keeps the previous result.
			if (textBoxSuchen.Text == "")
			{
				Biblio.ShowMessage("Bitte Suchbegriff eingeben!", 3);
				textBoxSuchen.Focus();
				return;
			}
			// "*" und "." werden wie in den anderen Suchen zum Platzhalter "%".
			string sBegriff = "%" + textBoxSuchen.Text.Replace("*", "%").Replace(".", "%").ToUpper() + "%";
			// STATUSNR 1 = ausgegeben; AUFTRNR ist der Auftrag, auf den der Artikel ausgegeben ist.
			dt = xSQL.GetDataSet("SELECT MARTEINZ.INVENTARNR,MARTEINZ.ARTNR,MART.BEZEICHNUNG,MARTEINZ.AUFTRNR " +
				"FROM marteinz MARTEINZ, mart MART WHERE MARTEINZ.ARTNR=MART.ARTNR AND MARTEINZ.STATUSNR=1 AND " +
				"(UPPER(MARTEINZ.INVENTARNR) like @p0 or UPPER(MARTEINZ.ARTNR) like @p0 or UPPER(MART.BEZEICHNUNG) like @p0) " +
				"ORDER BY MARTEINZ.INVENTARNR", "Artikel", sBegriff);

			DataGridTableStyle ts1 = new DataGridTableStyle();
			// Must match the table name "Artikel" used in the query.
			ts1.MappingName = "Artikel";
			ts1.GridColumnStyles.Add(Biblio.Spalte("INVENTARNR", "Inv.Nr.", 80));
			ts1.GridColumnStyles.Add(Biblio.Spalte("ARTNR", "Art.Nr.", 80));
			ts1.GridColumnStyles.Add(Biblio.Spalte("BEZEICHNUNG", "Bezeichnung", 200));
			ts1.GridColumnStyles.Add(Biblio.Spalte("AUFTRNR", "AuftrNr.", 60));
			dataGridArtikel.TableStyles.Clear();
			dataGridArtikel.TableStyles.Add(ts1);
			dataGridArtikel.DataSource = dt;
			// Focus returns to the input so the next term can be typed straight away.
			textBoxSuchen.Focus();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if (dt != null && dataGridArtikel.CurrentRowIndex >= 0 && dataGridArtikel.CurrentRowIndex < dt.Rows.Count)
			{
				// Index 3 is the AUFTRNR column in the style order above.
				iAuftrNr = Convert.ToInt32(dataGridArtikel[dataGridArtikel.CurrentRowIndex, 3]);
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		private void btnAbbrechen_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Abort;
			this.Close();
		}

		private void textBoxSuchen_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter starts the same search as the button.
			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.MButton)
			{
				MakeSQL();
			}
		}

		private void InitializeComponent()
		{
			this.panOkAbbruch = new System.Windows.Forms.Panel();
			this.btnAbbrechen = new OpenNETCF.Windows.Forms.Button2();
			this.btnOK = new OpenNETCF.Windows.Forms.Button2();
			this.panEingabe = new System.Windows.Forms.Panel();
			this.labSuchbegriff = new System.Windows.Forms.Label();
			this.textBoxSuchen = new System.Windows.Forms.TextBox();
			this.btnSuchen = new OpenNETCF.Windows.Forms.Button2();
			this.panGrd = new System.Windows.Forms.Panel();
			this.dataGridArtikel = new System.Windows.Forms.DataGrid();
			this.panOkAbbruch.SuspendLayout();
			this.panEingabe.SuspendLayout();
			this.panGrd.SuspendLayout();
			this.SuspendLayout();
			// 
			// panOkAbbruch
			// 
			this.panOkAbbruch.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.panOkAbbruch.Controls.Add(this.btnAbbrechen);
			this.panOkAbbruch.Controls.Add(this.btnOK);
			this.panOkAbbruch.Dock = System.Windows.Forms.DockStyle.Top;
			this.panOkAbbruch.Location = new System.Drawing.Point(0, 0);
			this.panOkAbbruch.Name = "panOkAbbruch";
			this.panOkAbbruch.Size = new System.Drawing.Size(638, 32);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnAbbrechen.BorderColor = System.Drawing.Color.LightGray;
			this.btnAbbrechen.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnAbbrechen.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnAbbrechen.ForeColor = System.Drawing.Color.White;
			this.btnAbbrechen.Location = new System.Drawing.Point(0, 0);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(90, 32);
			this.btnAbbrechen.TabIndex = 4;
			this.btnAbbrechen.Text = "Abbr.";
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnOK.BorderColor = System.Drawing.Color.LightGray;
			this.btnOK.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnOK.ForeColor = System.Drawing.Color.White;
			this.btnOK.Location = new System.Drawing.Point(548, 0);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(90, 32);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// panEingabe
			// 
			this.panEingabe.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.panEingabe.Controls.Add(this.labSuchbegriff);
			this.panEingabe.Controls.Add(this.textBoxSuchen);
			this.panEingabe.Controls.Add(this.btnSuchen);
			this.panEingabe.Dock = System.Windows.Forms.DockStyle.Top;
			this.panEingabe.Location = new System.Drawing.Point(0, 32);
			this.panEingabe.Name = "panEingabe";
			this.panEingabe.Size = new System.Drawing.Size(638, 48);
			// 
			// labSuchbegriff
			// 
			this.labSuchbegriff.ForeColor = System.Drawing.Color.White;
			this.labSuchbegriff.Location = new System.Drawing.Point(7, 1);
			this.labSuchbegriff.Name = "labSuchbegriff";
			this.labSuchbegriff.Size = new System.Drawing.Size(300, 16);
			this.labSuchbegriff.Text = "Inv.Nr., Art.Nr. oder Bezeichnung:";
			// 
			// textBoxSuchen
			// 
			this.textBoxSuchen.Location = new System.Drawing.Point(7, 19);
			this.textBoxSuchen.Name = "textBoxSuchen";
			this.textBoxSuchen.Size = new System.Drawing.Size(200, 23);
			this.textBoxSuchen.TabIndex = 0;
			this.textBoxSuchen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSuchen_KeyDown);
			// 
			// btnSuchen
			// 
			this.btnSuchen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnSuchen.BorderColor = System.Drawing.Color.DimGray;
			this.btnSuchen.ForeColor = System.Drawing.Color.White;
			this.btnSuchen.Location = new System.Drawing.Point(215, 17);
			this.btnSuchen.Name = "btnSuchen";
			this.btnSuchen.Size = new System.Drawing.Size(100, 27);
			this.btnSuchen.TabIndex = 1;
			this.btnSuchen.Text = "Suchen";
			this.btnSuchen.Click += new System.EventHandler(this.btnSuchen_Click);
			// 
			// panGrd
			// 
			this.panGrd.Controls.Add(this.dataGridArtikel);
			this.panGrd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panGrd.Location = new System.Drawing.Point(0, 80);
			this.panGrd.Name = "panGrd";
			this.panGrd.Size = new System.Drawing.Size(638, 375);
			// 
			// dataGridArtikel
			// 
			this.dataGridArtikel.BackgroundColor = System.Drawing.Color.LightGray;
			this.dataGridArtikel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridArtikel.Location = new System.Drawing.Point(0, 0);
			this.dataGridArtikel.Name = "dataGridArtikel";
			this.dataGridArtikel.Size = new System.Drawing.Size(638, 375);
			this.dataGridArtikel.TabIndex = 2;
			this.dataGridArtikel.DoubleClick += new System.EventHandler(this.btnOK_Click);
			// 
			// DArtikelSuchen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.ControlBox = false;
			this.Controls.Add(this.panGrd);
			this.Controls.Add(this.panEingabe);
			this.Controls.Add(this.panOkAbbruch);
			this.Name = "DArtikelSuchen";
			this.Text = "Artikel suchen";
			this.Load += new System.EventHandler(this.DArtikelSuchen_Load);
			this.panOkAbbruch.ResumeLayout(false);
			this.panEingabe.ResumeLayout(false);
			this.panGrd.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
