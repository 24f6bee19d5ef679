/*
 * Searches cost units on demand. Enter in the text box or the search button runs MakeSQL, which
 * replaces dt and rebinds the grid. OK or a double-click then copies the current row into the
 * public fields. Until a search has run, dt is null and OK does nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVio.Resources;
using ZenbeVio.xBib;

namespace ZenbeVio
{
	/// <summary>
	/// Kostenträger (kotr) nach Nummer oder Bezeichnung suchen; OK liefert iKOTRNR, iKOSTNR und
	/// sKOTRBEZ.
	/// </summary>
	public class DSucheKostenträger : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panOkAbbruch;
		private OpenNETCF.Windows.Forms.Button2 btnAbbrechen;
		private OpenNETCF.Windows.Forms.Button2 btnOK;
		private System.Windows.Forms.Panel panEingabe;
		private System.Windows.Forms.TextBox textBoxSuchen;
		private System.Windows.Forms.ComboBox cboSuchFeld;
		private OpenNETCF.Windows.Forms.Button2 btnSuchen;
		private System.Windows.Forms.DataGrid dataGridKotr;
		private System.Data.DataTable dt;
		public string sKOTRBEZ = "";
		public int iKOTRNR;
		public int iKOSTNR;

		public DSucheKostenträger()
		{
			InitializeComponent();
		}

		private void DSucheKostenträger_Load(object sender, System.EventArgs e)
		{
			Biblio.SetDisplaySettings(this);
			if (GlobaleVariablen.bZeigeMenue == true)
			{
				// When the global flag is set, the form gets an empty main menu.
				this.Menu = new MainMenu();
			}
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
			int iZeile = dataGridKotr.CurrentRowIndex;
			if (dt == null || iZeile < 0 || iZeile >= dt.DefaultView.Count)
				return;
			iKOTRNR = Convert.ToInt32(dt.DefaultView[iZeile]["KOTRNR"]);
			iKOSTNR = Convert.ToInt32(dt.DefaultView[iZeile]["KOSTNR"]);
			sKOTRBEZ = Convert.ToString(dt.DefaultView[iZeile]["KOTRBEZ"]);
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
			// "*" und "." sind Platzhalter; Nummer: irgendwo in KOTRNR, Name: Bezeichnung beginnt mit...
			string sSuch = textBoxSuchen.Text.Replace("*", "%").Replace(".", "%").ToUpper();
			// COALESCE turns a missing KOSTNR into 0, so the Convert.ToInt32 in btnOK_Click never
			// meets a DBNull for that column.
			string sql = "SELECT KOTRNR, COALESCE(KOSTNR, 0) AS KOSTNR, KOTRBEZ FROM kotr WHERE ";
			if (cboSuchFeld.SelectedIndex == 0)
				sql = sql + "KOTRNR like @p0";
			else
				sql = sql + "UPPER(KOTRBEZ) like @p1";
			sql = sql + " ORDER BY KOTRBEZ";

			Cursor.Current = Cursors.WaitCursor;
			try
			{
				// Both patterns are always passed, and only the one named in the WHERE clause
				// takes effect. The input "ab*c" becomes "AB%C", so a number search uses "%AB%C%"
				// and a name search uses "AB%C%".
				dt = xSQL.GetDataSet(sql, "KOTR", "%" + sSuch + "%", sSuch + "%");

				DataGridTableStyle ts = new DataGridTableStyle();
				ts.MappingName = "KOTR";
				ts.GridColumnStyles.Add(Biblio.Spalte("KOTRNR", "Nummer", 70));
				ts.GridColumnStyles.Add(Biblio.Spalte("KOSTNR", "Ko.Stelle", 70));
				ts.GridColumnStyles.Add(Biblio.Spalte("KOTRBEZ", "Bezeichnung", 200));

				// Clearing first keeps exactly one style mapped to KOTR, however often the user
				// searches.
				dataGridKotr.TableStyles.Clear();
				dataGridKotr.TableStyles.Add(ts);
				dataGridKotr.DataSource = dt;
			}
			finally
			{
				// The finally block restores the cursor even when the query throws.
				Cursor.Current = Cursors.Default;
			}
		}

		private void dataGridKotr_DoubleClick(object sender, System.EventArgs e)
		{
			// btnOK_Click does not read e, so passing null is enough.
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
			this.dataGridKotr = new System.Windows.Forms.DataGrid();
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
			// dataGridKotr
			// 
			this.dataGridKotr.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridKotr.TabIndex = 3;
			this.dataGridKotr.DoubleClick += new System.EventHandler(this.dataGridKotr_DoubleClick);
			// 
			// DSucheKostenträger
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.ControlBox = false;
			this.Controls.Add(this.dataGridKotr);
			this.Controls.Add(this.panEingabe);
			this.Controls.Add(this.panOkAbbruch);
			this.Name = "DSucheKostenträger";
			this.Text = "Suche Kostenträger";
			this.Load += new System.EventHandler(this.DSucheKostenträger_Load);
			this.ResumeLayout(false);
		}
	}
}
