/*
 * A read-only view explaining why the article in labArtNr is not free between dDatumVon and
 * dDatumBis. The caller sets the label and both dates before showing it. Load runs MakeSQL, which
 * shows the period and target stock in the header and fills the grid with order positions and open
 * repairs. OK simply closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVio.Resources;
using ZenbeVio.xBib;

namespace ZenbeVio
{
	/// <summary>
	/// Zeigt, warum der Artikel labArtNr von dDatumVon bis dDatumBis nicht frei ist: die Zeilen, die
	/// AuftragDispo.dDispoAbfrage vom Soll-Bestand abzieht (Auftragspositionen und offene Reparaturen).
	/// </summary>
	public class DDispoAnzeige : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panOkAbbruch;
		private OpenNETCF.Windows.Forms.Button2 btnOK;
		private System.Windows.Forms.DataGrid dataGridDispo;
		private System.Data.DataTable dt;
		private System.Windows.Forms.Panel panel1;
		public System.Windows.Forms.Label labArtNr;
		private System.Windows.Forms.Label labZeitraum;
		/// <summary>
		/// Set by the caller before showing; only the date part goes into the query.
		/// </summary>
		public DateTime dDatumVon;
		public DateTime dDatumBis;

		public DDispoAnzeige()
		{
			InitializeComponent();
		}

		private void DDispoAnzeige_Load(object sender, System.EventArgs e)
		{
			Biblio.SetDisplaySettings(this);
			if (GlobaleVariablen.bZeigeMenue == true)
			{
				this.Menu = new MainMenu();
			}
			MakeSQL();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void MakeSQL()
		{
			// The target stock shows -1 when it cannot be read.
			labZeitraum.Text = dDatumVon.ToString("dd.MM.yyyy") + " - " + dDatumBis.ToString("dd.MM.yyyy") +
				"   Soll-Bestand: " + Artikel.dMArt_BESTANDSOLL_Lesen(labArtNr.Text).ToString();

			// Dieselben Bedingungen wie in dDispoAbfrage: Mietpositionen mit Status 1-4, die im
			// Zeitraum beginnen, enden oder ihn überspannen, und offene Reparaturen im Zeitraum.
			string sFilialeP = GlobaleVariablen.bMultiLager ? " AND P.FILIALE=@p3" : "";
			// Both filters use @p3, which is always passed; "??" keeps it non-null when no branch
			// is set.
			string sFilialeR = GlobaleVariablen.bMultiLager ? " AND FILIALE=@p3" : "";
			// For example, with AUFTRMENGE 10, BISHRUECKMENGE 2, RESERVEMENGE 1 and FREMDMENGE 3,
			// a position counts 6. For the period 10th to 20th, a position 5th to 12th matches the
			// end test and 15th to 25th the start test. A position 1st to 30th matches the span
			// test. Repairs overlapping the period count 1, with NR and KUNDE null. UNION ALL
			// keeps duplicates, and ORDER BY sorts the combined list by VON.
			string sql = "SELECT 'Auftrag' AS ART, P.AUFTRNR AS NR, K.ADRKURZNAME AS KUNDE, P.DATVON AS VON, P.DATBIS AS BIS," +
				" P.AUFTRMENGE - P.BISHRUECKMENGE + P.RESERVEMENGE - P.FREMDMENGE AS MENGE" +
				" FROM maufpo P LEFT JOIN maufko K ON K.AUFTRNR=P.AUFTRNR" +
				" WHERE P.ARTNR=@p0 AND P.STATUSNR IN (1,2,3,4) AND P.KENNZMIETEVERKAUF=1" + sFilialeP +
				" AND ((P.DATVON <= @p2 AND P.DATVON >= @p1) OR (P.DATBIS >= @p1 AND P.DATBIS <= @p2)" +
				" OR (P.DATVON <= @p1 AND P.DATBIS >= @p2))" +
				" UNION ALL SELECT 'Reparatur', NULL, NULL, ERFDAT, FERTIGSOLLDAT, 1 FROM repauf" +
				" WHERE ARTNR=@p0 AND STATUSNR < 3 AND ERFDAT <= @p2" + sFilialeR + " AND FERTIGSOLLDAT >= @p1" +
				" ORDER BY VON";

			Cursor.Current = Cursors.WaitCursor;
			try
			{
				// The positional values map to @p0 article, @p1 start, @p2 end and @p3 branch.
				dt = xSQL.GetDataSet(sql, "DISPO", labArtNr.Text, dDatumVon.Date, dDatumBis.Date, GlobaleVariablen.sFiliale ?? "");

				DataGridTableStyle ts = new DataGridTableStyle();
				ts.MappingName = "DISPO";
				ts.GridColumnStyles.Add(Biblio.Spalte("ART", "Art", 70));
				ts.GridColumnStyles.Add(Biblio.Spalte("NR", "Auftr.Nr.", 70));
				ts.GridColumnStyles.Add(Biblio.Spalte("KUNDE", "Kunde", 120));
				// The date columns are built by hand so null dates show blank and values appear as
				// dd.MM.yyyy.
				DataGridTextBoxColumn col3 = new DataGridTextBoxColumn();
				col3.MappingName = "VON";
				col3.HeaderText = "Von";
				col3.Width = 80;
				col3.NullText = "";
				col3.Format = "dd.MM.yyyy";
				ts.GridColumnStyles.Add(col3);
				DataGridTextBoxColumn col4 = new DataGridTextBoxColumn();
				col4.MappingName = "BIS";
				col4.HeaderText = "Bis";
				col4.Width = 80;
				col4.NullText = "";
				col4.Format = "dd.MM.yyyy";
				ts.GridColumnStyles.Add(col4);
				ts.GridColumnStyles.Add(Biblio.Spalte("MENGE", "Menge", 60));

				dataGridDispo.TableStyles.Clear();
				dataGridDispo.TableStyles.Add(ts);
				dataGridDispo.DataSource = dt;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void InitializeComponent()
		{
			this.panOkAbbruch = new System.Windows.Forms.Panel();
			this.btnOK = new OpenNETCF.Windows.Forms.Button2();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labZeitraum = new System.Windows.Forms.Label();
			this.labArtNr = new System.Windows.Forms.Label();
			this.dataGridDispo = new System.Windows.Forms.DataGrid();
			this.SuspendLayout();
			// 
			// panOkAbbruch
			// 
			this.panOkAbbruch.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
			this.panOkAbbruch.Controls.Add(this.btnOK);
			this.panOkAbbruch.Dock = System.Windows.Forms.DockStyle.Top;
			this.panOkAbbruch.Size = new System.Drawing.Size(638, 32);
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
			this.panel1.Controls.Add(this.labZeitraum);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Size = new System.Drawing.Size(638, 20);
			// 
			// labZeitraum
			// 
			this.labZeitraum.ForeColor = System.Drawing.Color.White;
			this.labZeitraum.Location = new System.Drawing.Point(150, 2);
			this.labZeitraum.Size = new System.Drawing.Size(400, 16);
			// 
			// labArtNr
			// 
			this.labArtNr.ForeColor = System.Drawing.Color.White;
			this.labArtNr.Location = new System.Drawing.Point(4, 2);
			this.labArtNr.Size = new System.Drawing.Size(140, 16);
			// 
			// dataGridDispo
			// 
			this.dataGridDispo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridDispo.TabIndex = 3;
			// 
			// DDispoAnzeige
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.ControlBox = false;
			this.Controls.Add(this.dataGridDispo);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panOkAbbruch);
			this.Name = "DDispoAnzeige";
			this.Text = "Dispo anzeigen";
			this.Load += new System.EventHandler(this.DDispoAnzeige_Load);
			this.ResumeLayout(false);
		}
	}
}
