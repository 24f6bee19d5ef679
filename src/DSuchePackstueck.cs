/*
 * Lists the free items of the packing-unit articles as soon as the form loads, with no search
 * input. OK or a double-click on the grid returns the inventory number of the current row. If no
 * row is current, the dialog stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVio.Resources;
using ZenbeVio.xBib;

namespace ZenbeVio
{
	/// <summary>
	/// Freie Einzelartikel der Packstück-Artikel (mart.PACKSTUECK=1) als neues Packstück wählen;
	/// OK liefert sInventarNr.
	/// </summary>
	public class DSuchePackstueck : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panOkAbbruch;
		private OpenNETCF.Windows.Forms.Button2 btnAbbrechen;
		private OpenNETCF.Windows.Forms.Button2 btnOK;
		private System.Windows.Forms.DataGrid dataGridPackst;
		private System.Data.DataTable dt;
		public string sInventarNr = "";

		public DSuchePackstueck()
		{
			InitializeComponent();
		}

		private void DSuchePackstueck_Load(object sender, System.EventArgs e)
		{
			Biblio.SetDisplaySettings(this);
			if (GlobaleVariablen.bZeigeMenue == true)
			{
				this.Menu = new MainMenu();
			}
			// MakeSQL is called only here, so the list reflects the stock as it was when the
			// dialog opened.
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
			int iZeile = dataGridPackst.CurrentRowIndex;
			if (dt == null || iZeile < 0 || iZeile >= dt.DefaultView.Count)
				return;
			// Convert.ToString hands the inventory number back as text, whatever type the column
			// has.
			sInventarNr = Convert.ToString(dt.DefaultView[iZeile]["INVENTARNR"]);
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void MakeSQL()
		{
			// Frei = nicht ausgegeben (1) und nicht in Reparatur (5).
			string sql = "SELECT E.INVENTARNR, M.ARTNR, M.BEZEICHNUNG FROM marteinz E" +
				" JOIN mart M ON M.ARTNR=E.ARTNR WHERE M.PACKSTUECK=1 AND E.STATUSNR NOT IN (1,5)" +
				" ORDER BY M.ARTNR, E.INVENTARNR";

			Cursor.Current = Cursors.WaitCursor;
			try
			{
				// Rows arrive sorted by article and then by inventory number, so the items of one
				// article stay together in the grid.
				dt = xSQL.GetDataSet(sql, "PACKSTUECK");

				DataGridTableStyle ts = new DataGridTableStyle();
				// MappingName must equal the table name "PACKSTUECK" passed to GetDataSet;
				// otherwise the grid falls back to its default columns.
				ts.MappingName = "PACKSTUECK";
				ts.GridColumnStyles.Add(Biblio.Spalte("INVENTARNR", "Inv.Nr.", 80));
				ts.GridColumnStyles.Add(Biblio.Spalte("ARTNR", "Art.Nr.", 80));
				ts.GridColumnStyles.Add(Biblio.Spalte("BEZEICHNUNG", "Bezeichnung", 200));

				dataGridPackst.TableStyles.Clear();
				dataGridPackst.TableStyles.Add(ts);
				dataGridPackst.DataSource = dt;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void dataGridPackst_DoubleClick(object sender, System.EventArgs e)
		{
			btnOK_Click(sender, null);
		}

		private void InitializeComponent()
		{
			this.panOkAbbruch = new System.Windows.Forms.Panel();
			this.btnAbbrechen = new OpenNETCF.Windows.Forms.Button2();
			this.btnOK = new OpenNETCF.Windows.Forms.Button2();
			this.dataGridPackst = new System.Windows.Forms.DataGrid();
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
			// dataGridPackst
			// 
			this.dataGridPackst.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridPackst.TabIndex = 3;
			this.dataGridPackst.DoubleClick += new System.EventHandler(this.dataGridPackst_DoubleClick);
			// 
			// DSuchePackstueck
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.ControlBox = false;
			this.Controls.Add(this.dataGridPackst);
			this.Controls.Add(this.panOkAbbruch);
			this.Name = "DSuchePackstueck";
			this.Text = "Suche Packstück";
			this.Load += new System.EventHandler(this.DSuchePackstueck_Load);
			this.ResumeLayout(false);
		}
	}
}
