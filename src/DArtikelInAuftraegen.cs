/*
 * A dialog listing the orders in which the article in labArtNr still has quantity out. The caller
 * sets labArtNr.Text before showing it, and Load then queries and binds the grid through MakeSQL.
 * OK or a grid double-click copies the selected order number into iAuftrNr and closes with OK.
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
	/// Zeigt die Aufträge, in denen der Mengenartikel aus labArtNr ausgegeben und noch nicht
	/// vollständig zurückgenommen ist. Nach OK steht der gewählte Auftrag in iAuftrNr.
	/// </summary>
	public class DArtikelInAuftraegen : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panOkAbbruch;
		private OpenNETCF.Windows.Forms.Button2 btnAbbrechen;
		private OpenNETCF.Windows.Forms.Button2 btnOK;
		private System.Windows.Forms.Panel panGrd;
		private System.Windows.Forms.DataGrid dataGridAuftraege;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Public so the caller can set the article number before Load runs; it starts as "0".
		/// </summary>
		public System.Windows.Forms.Label labArtNr;
		private System.Data.DataTable dt;
		/// <summary>
		/// Holds a chosen order only after DialogResult.OK.
		/// </summary>
		public int iAuftrNr;

		public DArtikelInAuftraegen()
		{
			InitializeComponent();
		}

		private void DArtikelInAuftraegen_Load(object sender, System.EventArgs e)
		{
			Biblio.SetDisplaySettings(this);
			if (GlobaleVariablen.bZeigeMenue)
			{
				MainMenu mainMenu1 = new MainMenu();
				this.Menu = mainMenu1;
			}
			MakeSQL();
		}

		/// <summary>
		/// Positions already fully returned drop out in WHERE, and the rest are summed per order.
		/// For example, positions 10-4 and 5-0 give OFFEN 11.
		/// </summary>
		private void MakeSQL()
		{
			// AKTAUSGMENGE ist die ausgegebene, BISHRUECKMENGE die schon zurückgenommene Menge.
			dt = xSQL.GetDataSet("SELECT MAUFKO.AUFTRNR,SUM(MAUFPO.AKTAUSGMENGE-MAUFPO.BISHRUECKMENGE) AS OFFEN,MAUFKO.ADRKURZNAME,MAUFKO.VERANSTNAME " +
				"FROM maufpo MAUFPO, maufko MAUFKO WHERE MAUFPO.AUFTRNR=MAUFKO.AUFTRNR AND MAUFPO.ARTNR=@p0 AND MAUFPO.AKTAUSGMENGE > MAUFPO.BISHRUECKMENGE " +
				"GROUP BY MAUFKO.AUFTRNR,MAUFKO.ADRKURZNAME,MAUFKO.VERANSTNAME ORDER BY MAUFKO.AUFTRNR", "Auftraege", labArtNr.Text);

			DataGridTableStyle ts1 = new DataGridTableStyle();
			// Must match the table name "Auftraege" passed to GetDataSet, or the column styles are
			// not applied.
			ts1.MappingName = "Auftraege";
			ts1.GridColumnStyles.Add(Biblio.Spalte("AUFTRNR", "AuftrNr.", 60));
			ts1.GridColumnStyles.Add(Biblio.Spalte("OFFEN", "Offen", 50));
			ts1.GridColumnStyles.Add(Biblio.Spalte("ADRKURZNAME", "Kunde", 100));
			ts1.GridColumnStyles.Add(Biblio.Spalte("VERANSTNAME", "VA-Name", 150));
			dataGridAuftraege.TableStyles.Clear();
			dataGridAuftraege.TableStyles.Add(ts1);
			dataGridAuftraege.DataSource = dt;
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// With no selection or an empty list the click does nothing and the dialog stays open.
			if (dataGridAuftraege.CurrentRowIndex >= 0 && dataGridAuftraege.CurrentRowIndex < dt.Rows.Count)
			{
				// Column 0 is AUFTRNR because of the order in which the styles were added.
				iAuftrNr = Convert.ToInt32(dataGridAuftraege[dataGridAuftraege.CurrentRowIndex, 0]);
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		private void btnAbbrechen_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Abort;
			this.Close();
		}

		private void InitializeComponent()
		{
			this.panOkAbbruch = new System.Windows.Forms.Panel();
			this.btnAbbrechen = new OpenNETCF.Windows.Forms.Button2();
			this.btnOK = new OpenNETCF.Windows.Forms.Button2();
			this.label1 = new System.Windows.Forms.Label();
			this.labArtNr = new System.Windows.Forms.Label();
			this.panGrd = new System.Windows.Forms.Panel();
			this.dataGridAuftraege = new System.Windows.Forms.DataGrid();
			this.panOkAbbruch.SuspendLayout();
			this.panGrd.SuspendLayout();
			this.SuspendLayout();
			// 
			// panOkAbbruch
			// 
			this.panOkAbbruch.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.panOkAbbruch.Controls.Add(this.labArtNr);
			this.panOkAbbruch.Controls.Add(this.label1);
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
			this.btnAbbrechen.TabIndex = 2;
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
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(96, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(110, 18);
			this.label1.Text = "Ausgegeben:";
			// 
			// labArtNr
			// 
			this.labArtNr.ForeColor = System.Drawing.Color.White;
			this.labArtNr.Location = new System.Drawing.Point(210, 8);
			this.labArtNr.Name = "labArtNr";
			this.labArtNr.Size = new System.Drawing.Size(200, 18);
			this.labArtNr.Text = "0";
			// 
			// panGrd
			// 
			this.panGrd.Controls.Add(this.dataGridAuftraege);
			this.panGrd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panGrd.Location = new System.Drawing.Point(0, 32);
			this.panGrd.Name = "panGrd";
			this.panGrd.Size = new System.Drawing.Size(638, 423);
			// 
			// dataGridAuftraege
			// 
			this.dataGridAuftraege.BackgroundColor = System.Drawing.Color.LightGray;
			this.dataGridAuftraege.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridAuftraege.Location = new System.Drawing.Point(0, 0);
			this.dataGridAuftraege.Name = "dataGridAuftraege";
			this.dataGridAuftraege.Size = new System.Drawing.Size(638, 423);
			this.dataGridAuftraege.TabIndex = 0;
			this.dataGridAuftraege.DoubleClick += new System.EventHandler(this.btnOK_Click);
			// 
			// DArtikelInAuftraegen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.ControlBox = false;
			this.Controls.Add(this.panGrd);
			this.Controls.Add(this.panOkAbbruch);
			this.Name = "DArtikelInAuftraegen";
			this.Text = "Artikel in Aufträgen";
			this.Load += new System.EventHandler(this.DArtikelInAuftraegen_Load);
			this.panOkAbbruch.ResumeLayout(false);
			this.panGrd.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
