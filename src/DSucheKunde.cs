/*
 * Looks up customers on demand. MakeSQL runs on Enter or the search button, refills dt and rebinds
 * the grid. OK or a double-click on the grid copies ADRNR and KURZNAME of the current row out and
 * closes with OK. Before the first search dt is null, so OK leaves the dialog open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVio.Resources;
using ZenbeVio.xBib;

namespace ZenbeVio
{
	/// <summary>
	/// Kunden (adr) nach Nummer oder Kurzname suchen; OK liefert sKurzname und iAdrNr.
	/// </summary>
	public class DSucheKunde : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panOkAbbruch;
		private OpenNETCF.Windows.Forms.Button2 btnAbbrechen;
		private OpenNETCF.Windows.Forms.Button2 btnOK;
		private System.Windows.Forms.Panel panEingabe;
		private System.Windows.Forms.TextBox textBoxSuchen;
		private System.Windows.Forms.ComboBox cboSuchFeld;
		private OpenNETCF.Windows.Forms.Button2 btnSuchen;
		private System.Windows.Forms.DataGrid dataGridAdr;
		private System.Data.DataTable dt;
		public string sKurzname = "";
		public int iAdrNr;

		public DSucheKunde()
		{
			InitializeComponent();
		}

		private void DSucheKunde_Load(object sender, System.EventArgs e)
		{
			Biblio.SetDisplaySettings(this);
			if (GlobaleVariablen.bZeigeMenue == true)
			{
				this.Menu = new MainMenu();
			}
			// Focus goes to the text box so the user can type at once and start the search with
			// Enter.
			textBoxSuchen.Focus();
		}

		private void btnAbbrechen_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Abort;
			this.Close();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Ohne gewählte Zeile bleibt der Dialog offen.
			int iZeile = dataGridAdr.CurrentRowIndex;
			if (dt == null || iZeile < 0 || iZeile >= dt.DefaultView.Count)
				return;
			iAdrNr = Convert.ToInt32(dt.DefaultView[iZeile]["ADRNR"]);
			sKurzname = Convert.ToString(dt.DefaultView[iZeile]["KURZNAME"]);
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnSuchen_Click(object sender, System.EventArgs e)
		{
			MakeSQL();
		}

		private void textBoxSuchen_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				MakeSQL();
		}

		private void MakeSQL()
		{
			// "*" und "." sind Platzhalter; Nummer: irgendwo in ADRNR, Name: Kurzname beginnt mit...
			string sSuch = textBoxSuchen.Text.Replace("*", "%").Replace(".", "%").ToUpper();
			string sql = "SELECT ADRNR, KURZNAME FROM adr WHERE ";
			// Index 0 is "Nummer". The combo starts at 1 ("Name"), so a prefix search on the
			// upper-cased short name is the default.
			if (cboSuchFeld.SelectedIndex == 0)
				sql = sql + "ADRNR like @p0";
			else
				sql = sql + "UPPER(KURZNAME) like @p1";
			sql = sql + " ORDER BY KURZNAME";

			Cursor.Current = Cursors.WaitCursor;
			try
			{
				// For the input "ma*er", sSuch is "MA%ER". That gives "%MA%ER%" for @p0 and
				// "MA%ER%" for @p1, and only the parameter named in the WHERE clause is used.
				dt = xSQL.GetDataSet(sql, "ADR", "%" + sSuch + "%", sSuch + "%");

				DataGridTableStyle ts = new DataGridTableStyle();
				ts.MappingName = "ADR";
				ts.GridColumnStyles.Add(Biblio.Spalte("ADRNR", "Nummer", 70));
				ts.GridColumnStyles.Add(Biblio.Spalte("KURZNAME", "Kurzname", 160));

				// Without the Clear, each new search would add another style for the same table
				// name.
				dataGridAdr.TableStyles.Clear();
				dataGridAdr.TableStyles.Add(ts);
				dataGridAdr.DataSource = dt;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void dataGridAdr_DoubleClick(object sender, System.EventArgs e)
		{
			btnOK_Click(sender, null);
		}

		private void InitializeComponent()
		{
			this.panOkAbbruch = new System.Windows.Forms.Panel();
			this.btnAbbrechen = new OpenNETCF.Windows.Forms.Button2();
			this.btnOK = new OpenNETCF.Windows.Forms.Button2();
			this.panEingabe = new System.Windows.Forms.Panel();
			this.textBoxSuchen = new System.Windows.Forms.TextBox();
			this.cboSuchFeld = new System.Windows.Forms.ComboBox();
			this.btnSuchen = new OpenNETCF.Windows.Forms.Button2();
			this.dataGridAdr = new System.Windows.Forms.DataGrid();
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
			// panEingabe
			// 
			this.panEingabe.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
			this.panEingabe.Controls.Add(this.textBoxSuchen);
			this.panEingabe.Controls.Add(this.cboSuchFeld);
			this.panEingabe.Controls.Add(this.btnSuchen);
			this.panEingabe.Dock = System.Windows.Forms.DockStyle.Top;
			this.panEingabe.Size = new System.Drawing.Size(638, 34);
			// 
			// textBoxSuchen
			// 
			this.textBoxSuchen.Location = new System.Drawing.Point(5, 5);
			this.textBoxSuchen.Size = new System.Drawing.Size(120, 24);
			this.textBoxSuchen.TabIndex = 0;
			this.textBoxSuchen.KeyDown += new KeyEventHandler(this.textBoxSuchen_KeyDown);
			// 
			// cboSuchFeld
			// 
			this.cboSuchFeld.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboSuchFeld.Items.Add("Nummer");
			this.cboSuchFeld.Items.Add("Name");
			this.cboSuchFeld.SelectedIndex = 1;
			this.cboSuchFeld.Location = new System.Drawing.Point(130, 5);
			this.cboSuchFeld.Size = new System.Drawing.Size(90, 24);
			this.cboSuchFeld.TabIndex = 1;
			// 
			// btnSuchen
			// 
			this.btnSuchen.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
			this.btnSuchen.ForeColor = System.Drawing.Color.White;
			this.btnSuchen.Location = new System.Drawing.Point(225, 4);
			this.btnSuchen.Size = new System.Drawing.Size(90, 26);
			this.btnSuchen.TabIndex = 2;
			this.btnSuchen.Text = "Suchen";
			this.btnSuchen.Click += new System.EventHandler(this.btnSuchen_Click);
			// 
			// dataGridAdr
			// 
			this.dataGridAdr.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridAdr.TabIndex = 3;
			this.dataGridAdr.DoubleClick += new System.EventHandler(this.dataGridAdr_DoubleClick);
			// 
			// DSucheKunde
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.ControlBox = false;
			this.Controls.Add(this.dataGridAdr);
			this.Controls.Add(this.panEingabe);
			this.Controls.Add(this.panOkAbbruch);
			this.Name = "DSucheKunde";
			this.Text = "Suche Kunde";
			this.Load += new System.EventHandler(this.DSucheKunde_Load);
			this.ResumeLayout(false);
		}
	}
}
