/*
 * A dialog for picking one position of an order that carries a given article. The caller fills
 * labAuftrNr, labArtNr and optionally sWhereAnd before showing it. Load runs MakeSQL, and OK or a
 * double-click copies POSNR and UNTPOSNR of the selected row into the public fields and closes
 * with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVio.Resources;
using ZenbeVio.xBib;

namespace ZenbeVio
{
	/// <summary>
	/// Eine der Positionen des Auftrags labAuftrNr mit dem Artikel labArtNr wählen (alle Kapitel,
	/// weiter eingeschränkt durch sWhereAnd); OK liefert iPosNr und iUntPosNr.
	/// </summary>
	public class DAuftragsPositionAuswaehlen : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panOkAbbruch;
		private OpenNETCF.Windows.Forms.Button2 btnAbbrechen;
		private OpenNETCF.Windows.Forms.Button2 btnOK;
		private System.Windows.Forms.DataGrid dataGridPos;
		private System.Data.DataTable dt;
		private System.Windows.Forms.Panel panel1;
		public System.Windows.Forms.Label labAuftrNr;
		public System.Windows.Forms.Label labArtNr;
		/// <summary>
		/// Appended directly after the ARTNR condition, so a non-empty value must start with "
		/// AND".
		/// </summary>
		public string sWhereAnd = "";
		/// <summary>
		/// iPosNr and iUntPosNr are only set when the dialog closes with OK.
		/// </summary>
		public int iPosNr;
		public int iUntPosNr;

		public DAuftragsPositionAuswaehlen()
		{
			InitializeComponent();
		}

		private void DAuftragsPositionAuswaehlen_Load(object sender, System.EventArgs e)
		{
			Biblio.SetDisplaySettings(this);
			if (GlobaleVariablen.bZeigeMenue == true)
			{
				this.Menu = new MainMenu();
			}
			MakeSQL();
		}

		private void btnAbbrechen_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Abort;
			this.Close();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Ohne gewählte Zeile bleibt der Dialog offen.
			int iZeile = dataGridPos.CurrentRowIndex;
			// The grid shows DefaultView, so the row index is resolved against the view, not
			// dt.Rows.
			if (dt == null || iZeile < 0 || iZeile >= dt.DefaultView.Count)
				return;
			iPosNr = Convert.ToInt32(dt.DefaultView[iZeile]["POSNR"]);
			iUntPosNr = Convert.ToInt32(dt.DefaultView[iZeile]["UNTPOSNR"]);
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void MakeSQL()
		{
			// Results are sorted by position, then sub-position.
			string sql = "SELECT POSNR, UNTPOSNR, BEZEICHNUNG, AUFTRMENGE, AKTAUSGMENGE FROM maufpo" +
				" WHERE AUFTRNR=@p0 AND ARTNR=@p1" + sWhereAnd + " ORDER BY POSNR, UNTPOSNR";

			// The finally restores the cursor even when the query or the number conversion throws;
			// the exception still reaches Load.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				// labAuftrNr.Text must hold an integer, or Convert.ToInt32 throws before the query
				// runs.
				dt = xSQL.GetDataSet(sql, "MAUFPO", Convert.ToInt32(labAuftrNr.Text), labArtNr.Text);

				DataGridTableStyle ts = new DataGridTableStyle();
				ts.MappingName = "MAUFPO";
				ts.GridColumnStyles.Add(Biblio.Spalte("POSNR", "Pos.", 40));
				ts.GridColumnStyles.Add(Biblio.Spalte("UNTPOSNR", "U.Pos.", 45));
				ts.GridColumnStyles.Add(Biblio.Spalte("BEZEICHNUNG", "Bezeichnung", 200));
				ts.GridColumnStyles.Add(Biblio.Spalte("AUFTRMENGE", "Menge", 60));
				ts.GridColumnStyles.Add(Biblio.Spalte("AKTAUSGMENGE", "Ausgeg.", 60));

				dataGridPos.TableStyles.Clear();
				dataGridPos.TableStyles.Add(ts);
				dataGridPos.DataSource = dt;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void dataGridPos_DoubleClick(object sender, System.EventArgs e)
		{
			// Double-click reuses the OK logic; the null EventArgs is never read there.
			btnOK_Click(sender, null);
		}

		private void InitializeComponent()
		{
			this.panOkAbbruch = new System.Windows.Forms.Panel();
			this.btnAbbrechen = new OpenNETCF.Windows.Forms.Button2();
			this.btnOK = new OpenNETCF.Windows.Forms.Button2();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labAuftrNr = new System.Windows.Forms.Label();
			this.labArtNr = new System.Windows.Forms.Label();
			this.dataGridPos = new System.Windows.Forms.DataGrid();
			this.SuspendLayout();
			// 
			// panOkAbbruch
			// 
			this.panOkAbbruch.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
			this.panOkAbbruch.Controls.Add(this.btnAbbrechen);
			this.panOkAbbruch.Controls.Add(this.btnOK);
			this.panOkAbbruch.Dock = System.Windows.Forms.DockStyle.Top;
			this.panOkAbbruch.Size = new System.Drawing.Size(638, 32);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
			this.btnAbbrechen.ForeColor = System.Drawing.Color.White;
			this.btnAbbrechen.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnAbbrechen.Size = new System.Drawing.Size(90, 32);
			this.btnAbbrechen.Text = "Abbr.";
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
			this.btnOK.ForeColor = System.Drawing.Color.White;
			this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnOK.Size = new System.Drawing.Size(90, 32);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.labArtNr);
			this.panel1.Controls.Add(this.labAuftrNr);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Size = new System.Drawing.Size(638, 20);
			// 
			// labAuftrNr
			// 
			this.labAuftrNr.ForeColor = System.Drawing.Color.White;
			this.labAuftrNr.Location = new System.Drawing.Point(4, 2);
			this.labAuftrNr.Size = new System.Drawing.Size(80, 16);
			this.labAuftrNr.Text = "0";
			// 
			// labArtNr
			// 
			this.labArtNr.ForeColor = System.Drawing.Color.White;
			this.labArtNr.Location = new System.Drawing.Point(90, 2);
			this.labArtNr.Size = new System.Drawing.Size(200, 16);
			// 
			// dataGridPos
			// 
			this.dataGridPos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridPos.TabIndex = 3;
			this.dataGridPos.DoubleClick += new System.EventHandler(this.dataGridPos_DoubleClick);
			// 
			// DAuftragsPositionAuswaehlen
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.ControlBox = false;
			this.Controls.Add(this.dataGridPos);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panOkAbbruch);
			this.Name = "DAuftragsPositionAuswaehlen";
			this.Text = "Position auswählen";
			this.Load += new System.EventHandler(this.DAuftragsPositionAuswaehlen_Load);
			this.ResumeLayout(false);
		}
	}
}
