/*
 * Shows the top-level positions (UNTPOSNR=0) of the order whose number is in labAuftrNr, lets the
 * user pick one, and hands the choice back through iPosNr and sKapitel. Load calls MakeSQL, which
 * queries the rows into dt and binds them to the grid; Enter in the search box and the
 * clear-search button run it again. OK copies the current row's POSNR into both result fields and
 * closes with DialogResult.OK, while "Alle!" returns 0 and "0" instead. The caller must set
 * labAuftrNr.Text before the form loads, because MakeSQL parses it. With KeyPreview on, the form's
 * KeyDown handler also drives keyboard paging and focus moves between search box and grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ZenbeVio;
using ZenbeVio.xBib;
using ZenbeVio.Resources;

using OpenNETCF.Windows.Forms;


namespace ZenbeVio
{
	public class DKapitelAuswaehlen : System.Windows.Forms.Form
	{
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panOkAbbruch;
		private System.Windows.Forms.Panel panelAuftragsdaten;
		public System.Windows.Forms.Label labAuftrNr;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.DataGrid dataGridAuftrPos;
		private OpenNETCF.Windows.Forms.Button2 btnAbbrechen;
		private OpenNETCF.Windows.Forms.Button2 btnOK;
		private OpenNETCF.Windows.Forms.Button2 btnAlleKapitel;
		private System.Windows.Forms.TextBox textBoxSuche;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panScrollBtns;
		private OpenNETCF.Windows.Forms.Button2 btnTief;
		private OpenNETCF.Windows.Forms.Button2 btnHoch;
        /// <summary>
        /// POSNR of the chosen row after OK, or 0 after "Alle!"; left unchanged on cancel.
        /// </summary>
        public int iPosNr;
        /// <summary>
        /// Result of the last query; its row count bounds all the paging and stepping handlers
        /// below.
        /// </summary>
        private System.Data.DataTable dt;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private OpenNETCF.Windows.Forms.Button2 btnTief1;
        private OpenNETCF.Windows.Forms.Button2 btnHoch1;
        /// <summary>
        /// Text form of the chosen POSNR; "0" stands for all chapters, which is also the value
        /// before any choice.
        /// </summary>
        public string sKapitel = "0";
        private OpenNETCF.Windows.Forms.Button2 btnSucheEntfernen;

		public DKapitelAuswaehlen()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
		}

		private void DKapitelAuswaehlen_Load(object sender, System.EventArgs e)
		{
            Biblio.SetDisplaySettings(this);
			if (GlobaleVariablen.bZeigeMenue)
			{
				MainMenu menu = new MainMenu();
				this.Menu = menu;
			}
			MakeSQL();

		}
		
		private void MakeSQL() 
		{

            // Throws FormatException if the label does not hold an integer; the designer default
            // "0" queries order 0.
            int iAuftragsnummer = Convert.ToInt32(labAuftrNr.Text);

            string sCondition = String.Empty;
            int iSuche;
            // The filter is added only when the text parses as an integer, so "12" adds " and
            // POSNR >= 12", while empty or non-numeric input lists all positions. Only the parsed
            // number is put into the SQL, never the raw text.
            if (textBoxSuche.Text.Length > 0 && Int32.TryParse(textBoxSuche.Text, out iSuche))
                sCondition = " and POSNR >= " + System.Convert.ToString(iSuche);

			// Sorted by POSNR so grid row indexes follow position order for the paging logic.
			string sSQL = "select POSNR,BEZEICHNUNG from maufpo MAUFPO WHERE AUFTRNR="
                          + System.Convert.ToString(iAuftragsnummer)
                          + " and UNTPOSNR=0"
                          + sCondition
				          + " ORDER BY POSNR";
			
			// The wait cursor is reset in finally, but a failing query is not caught and reaches
			// the caller (Load or a key handler).
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			
			try
			{
                dt = xSQL.GetDataSet(sSQL, "Auftragspositionen");
                
				DataGridTableStyle table = new DataGridTableStyle();
                // A grid table style takes effect only when its name matches the bound table, here
                // the name passed to GetDataSet above.
                table.MappingName = "Auftragspositionen";

				DataGridTextBoxColumn col1; 
				col1          = new DataGridTextBoxColumn();
				col1.MappingName = "POSNR"; 
				col1.HeaderText = "Kap";
                col1.Width = 30;
				table.GridColumnStyles.Add(col1);

                DataGridTextBoxColumn col; 
				col          = new DataGridTextBoxColumn();
				col.MappingName = "BEZEICHNUNG"; 
				col.HeaderText = "Bezeichnung";
                // Fills the remaining width; with the designer sizes this is 638 - 54 - 50 = 534
                // pixels next to the 30-pixel POSNR column.
                col.Width = panelAuftragsdaten.Width - panScrollBtns.Width - 50;
                col.NullText = "";
				table.GridColumnStyles.Add(col);
		
				dataGridAuftrPos.BackgroundColor = System.Drawing.Color.LightGray;
				// Cleared first so a repeated MakeSQL does not add a second style with the same
				// mapping name; this also drops the designer's dataGridTableStyle1.
				dataGridAuftrPos.TableStyles.Clear();
				dataGridAuftrPos.TableStyles.Add(table);
                dataGridAuftrPos.DataSource = dt;

                dataGridAuftrPos.Focus();
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		private void btnAbbrechen_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
            // An empty list (current row 0 on Mono) has no chapter to return.
            if (dataGridAuftrPos.CurrentRowIndex < 0 || dataGridAuftrPos.CurrentRowIndex >= dt.Rows.Count) return;
            // Column 0 is POSNR, per the first column style built in MakeSQL.
            iPosNr = Convert.ToInt32(dataGridAuftrPos[dataGridAuftrPos.CurrentRowIndex, 0].ToString());
            sKapitel = dataGridAuftrPos[dataGridAuftrPos.CurrentRowIndex, 0].ToString();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
		}

        private void btnAlleKapitel_Click(object sender, System.EventArgs e)
        {
            iPosNr = 0;
            sKapitel = "0";
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void dataGridAuftrPos_KeyDown(object sender, KeyEventArgs e)
        {
            // Either key confirms the current row, the same as the OK button and a double-click.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.MButton)
                btnOK_Click(this, null);
        }

        private void DKapitelAuswaehlen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.MButton)
            {
                // Enter in the search box reruns the query with the new filter instead of
                // confirming.
                if (textBoxSuche.Focused)
                {
                    MakeSQL();
                    e.Handled = true;
                }
                else
                {
                    btnOK_Click(this, null);
                    e.Handled = true;
                }
            }
            else if (e.KeyCode == Keys.Down )
            {
                if (textBoxSuche.Focused)
                {
                    dataGridAuftrPos.Focus();
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                // Up on the first row leaves the grid and returns to the search box.
                if (dataGridAuftrPos.Focused && dataGridAuftrPos.CurrentRowIndex == 0)
                {
                   textBoxSuche.Focus();
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // First Escape in the grid goes back to the search box; Escape anywhere else
                // cancels the dialog.
                if (dataGridAuftrPos.Focused)
                {
                    textBoxSuche.Focus();
                    e.Handled = true;
                }
                else
                {
                    DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    Close();
                }
            }
            else if (e.KeyCode == Keys.F5)
            {
                try
                {
                    // F5 pages down 8 rows, clamped to the last row: with 20 rows, 3 goes to 11,
                    // but 15 goes to 19 since 15 < 12 fails. Errors such as setting -1 on an empty
                    // table are swallowed.
                    if (dataGridAuftrPos.CurrentRowIndex < dt.Rows.Count - 8)
                        dataGridAuftrPos.CurrentRowIndex += 8;
                    else
                        dataGridAuftrPos.CurrentRowIndex = (dt.Rows.Count - 1);
                }
                catch (Exception) { }
                e.Handled = true;            
            }
            else if (e.KeyCode == Keys.F6)
            {
                try
                {
                    // F6 pages up 8 rows, clamped at 0: 10 goes to 2, 5 goes to 0.
                    if (dataGridAuftrPos.CurrentRowIndex > 7)
                        dataGridAuftrPos.CurrentRowIndex -= 8;
                    else
                        dataGridAuftrPos.CurrentRowIndex = 0;
                }
                catch (Exception) { }
                e.Handled = true;            
            }
            else if (e.KeyCode == Keys.F7)
            {
                try
                {
                    // F7 jumps to the last row; on an empty table this sets -1 and any error is
                    // swallowed.
                    dataGridAuftrPos.CurrentRowIndex = dt.Rows.Count - 1;
                }
                catch (Exception) { }
                e.Handled = true;            
            }
            else if (e.KeyCode == Keys.F8)
            {
                try
                {
                    dataGridAuftrPos.CurrentRowIndex = 0;
                }
                catch (Exception) { }
                e.Handled = true;            
            }
        }

        /// <summary>
        /// Same clamped 8-row page up as F6; focus returns to the grid so the keys keep acting on
        /// it after a tap.
        /// </summary>
        private void btnHoch_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridAuftrPos.CurrentRowIndex > 7)
                    dataGridAuftrPos.CurrentRowIndex -= 8;
                else
                    dataGridAuftrPos.CurrentRowIndex = 0;

                dataGridAuftrPos.Focus();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same clamped 8-row page down as F5, then refocuses the grid.
        /// </summary>
        private void btnTief_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridAuftrPos.CurrentRowIndex < dt.Rows.Count - 8)
                    dataGridAuftrPos.CurrentRowIndex += 8;
                else
                    dataGridAuftrPos.CurrentRowIndex = (dt.Rows.Count - 1);

                dataGridAuftrPos.Focus();
            }
            catch (Exception) { }
        }

        private void btnHoch1_Click(object sender, EventArgs e)
        {
            try
            {
                // Steps one row up, staying put on row 0.
                if (dataGridAuftrPos.CurrentRowIndex > 0)
                    dataGridAuftrPos.CurrentRowIndex -= 1;

                dataGridAuftrPos.Focus();
            }
            catch (Exception) { }
        }

        private void btnTief1_Click(object sender, EventArgs e)
        {
            try
            {
                // Steps one row down, staying put on the last row.
                if (dataGridAuftrPos.CurrentRowIndex < dt.Rows.Count - 1)
                    dataGridAuftrPos.CurrentRowIndex += 1;

                dataGridAuftrPos.Focus();
            }
            catch (Exception) { }
        }

        private void btnSucheEntfernen_Click(object sender, EventArgs e)
        {
            // With an empty search box there is nothing to clear, so the query is not rerun.
            if (textBoxSuche.Text.Length == 0)
            {
                textBoxSuche.Focus();
                return;
            }
            textBoxSuche.Text = "";
            MakeSQL();
            textBoxSuche.Focus();
        }

    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if (components != null) 
        {
          components.Dispose();
        }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DKapitelAuswaehlen));
            this.panOkAbbruch = new System.Windows.Forms.Panel();
            this.btnAlleKapitel = new OpenNETCF.Windows.Forms.Button2();
            this.btnAbbrechen = new OpenNETCF.Windows.Forms.Button2();
            this.btnOK = new OpenNETCF.Windows.Forms.Button2();
            this.panelAuftragsdaten = new System.Windows.Forms.Panel();
            this.btnSucheEntfernen = new OpenNETCF.Windows.Forms.Button2();
            this.textBoxSuche = new System.Windows.Forms.TextBox();
            this.labAuftrNr = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridAuftrPos = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.panScrollBtns = new System.Windows.Forms.Panel();
            this.btnTief1 = new OpenNETCF.Windows.Forms.Button2();
            this.btnTief = new OpenNETCF.Windows.Forms.Button2();
            this.btnHoch1 = new OpenNETCF.Windows.Forms.Button2();
            this.btnHoch = new OpenNETCF.Windows.Forms.Button2();
            this.panOkAbbruch.SuspendLayout();
            this.panelAuftragsdaten.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panScrollBtns.SuspendLayout();
            this.SuspendLayout();
            // 
            // panOkAbbruch
            // 
            this.panOkAbbruch.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.panOkAbbruch.Controls.Add(this.btnAlleKapitel);
            this.panOkAbbruch.Controls.Add(this.btnAbbrechen);
            this.panOkAbbruch.Controls.Add(this.btnOK);
            this.panOkAbbruch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panOkAbbruch.Location = new System.Drawing.Point(0, 0);
            this.panOkAbbruch.Name = "panOkAbbruch";
            this.panOkAbbruch.Size = new System.Drawing.Size(638, 32);
            // 
            // btnAlleKapitel
            // 
            this.btnAlleKapitel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.btnAlleKapitel.BorderColor = System.Drawing.Color.LightGray;
            this.btnAlleKapitel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnAlleKapitel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAlleKapitel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.btnAlleKapitel.ForeColor = System.Drawing.Color.White;
            this.btnAlleKapitel.Image = ((System.Drawing.Image)(resources.GetObject("btnAlleKapitel.Image")));
            this.btnAlleKapitel.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
            this.btnAlleKapitel.Location = new System.Drawing.Point(78, 0);
            this.btnAlleKapitel.Name = "btnAlleKapitel";
            this.btnAlleKapitel.Size = new System.Drawing.Size(470, 32);
            this.btnAlleKapitel.TabIndex = 3;
            this.btnAlleKapitel.Text = "Alle!";
            this.btnAlleKapitel.Click += new System.EventHandler(this.btnAlleKapitel_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.btnAbbrechen.BorderColor = System.Drawing.Color.LightGray;
            this.btnAbbrechen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAbbrechen.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.btnAbbrechen.ForeColor = System.Drawing.Color.White;
            this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
            this.btnAbbrechen.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
            this.btnAbbrechen.Location = new System.Drawing.Point(0, 0);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(78, 32);
            this.btnAbbrechen.TabIndex = 9;
            this.btnAbbrechen.Text = "Abbr.";
            this.btnAbbrechen.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.btnOK.BorderColor = System.Drawing.Color.LightGray;
            this.btnOK.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
            this.btnOK.Location = new System.Drawing.Point(548, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 32);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.TransparentImage = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panelAuftragsdaten
            // 
            this.panelAuftragsdaten.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
            this.panelAuftragsdaten.Controls.Add(this.btnSucheEntfernen);
            this.panelAuftragsdaten.Controls.Add(this.textBoxSuche);
            this.panelAuftragsdaten.Controls.Add(this.labAuftrNr);
            this.panelAuftragsdaten.Controls.Add(this.label2);
            this.panelAuftragsdaten.Controls.Add(this.label1);
            this.panelAuftragsdaten.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAuftragsdaten.Location = new System.Drawing.Point(0, 32);
            this.panelAuftragsdaten.Name = "panelAuftragsdaten";
            this.panelAuftragsdaten.Size = new System.Drawing.Size(638, 60);
            // 
            // btnSucheEntfernen
            // 
            this.btnSucheEntfernen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.btnSucheEntfernen.BorderColor = System.Drawing.Color.LightGray;
            this.btnSucheEntfernen.ForeColor = System.Drawing.Color.White;
            this.btnSucheEntfernen.Image = ((System.Drawing.Image)(resources.GetObject("btnSucheEntfernen.Image")));
            this.btnSucheEntfernen.Location = new System.Drawing.Point(157, 20);
            this.btnSucheEntfernen.Name = "btnSucheEntfernen";
            this.btnSucheEntfernen.Size = new System.Drawing.Size(51, 32);
            this.btnSucheEntfernen.TabIndex = 9;
            this.btnSucheEntfernen.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
            this.btnSucheEntfernen.Click += new System.EventHandler(this.btnSucheEntfernen_Click);
            // 
            // textBoxSuche
            // 
            this.textBoxSuche.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.textBoxSuche.Location = new System.Drawing.Point(76, 20);
            this.textBoxSuche.Name = "textBoxSuche";
            this.textBoxSuche.Size = new System.Drawing.Size(75, 32);
            this.textBoxSuche.TabIndex = 7;
            // 
            // labAuftrNr
            // 
            this.labAuftrNr.ForeColor = System.Drawing.Color.White;
            this.labAuftrNr.Location = new System.Drawing.Point(74, 0);
            this.labAuftrNr.Name = "labAuftrNr";
            this.labAuftrNr.Size = new System.Drawing.Size(75, 15);
            this.labAuftrNr.Text = "0";
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.Text = "Gehe zu:";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.Text = "Auftr.Nr.:";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Controls.Add(this.dataGridAuftrPos);
            this.panel1.Controls.Add(this.panScrollBtns);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 92);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(638, 363);
            // 
            // dataGridAuftrPos
            // 
            this.dataGridAuftrPos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
            this.dataGridAuftrPos.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
            this.dataGridAuftrPos.ColumnHeadersVisible = false;
            this.dataGridAuftrPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridAuftrPos.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular);
            this.dataGridAuftrPos.ForeColor = System.Drawing.Color.White;
            this.dataGridAuftrPos.Location = new System.Drawing.Point(0, 0);
            this.dataGridAuftrPos.Name = "dataGridAuftrPos";
            this.dataGridAuftrPos.Size = new System.Drawing.Size(584, 363);
            this.dataGridAuftrPos.TabIndex = 2;
            this.dataGridAuftrPos.TableStyles.Add(this.dataGridTableStyle1);
            this.dataGridAuftrPos.DoubleClick += new System.EventHandler(this.btnOK_Click);
            this.dataGridAuftrPos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridAuftrPos_KeyDown);
            // 
            // panScrollBtns
            // 
            this.panScrollBtns.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
            this.panScrollBtns.Controls.Add(this.btnTief1);
            this.panScrollBtns.Controls.Add(this.btnTief);
            this.panScrollBtns.Controls.Add(this.btnHoch1);
            this.panScrollBtns.Controls.Add(this.btnHoch);
            this.panScrollBtns.Dock = System.Windows.Forms.DockStyle.Right;
            this.panScrollBtns.Location = new System.Drawing.Point(584, 0);
            this.panScrollBtns.Name = "panScrollBtns";
            this.panScrollBtns.Size = new System.Drawing.Size(54, 363);
            // 
            // btnTief1
            // 
            this.btnTief1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
            this.btnTief1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTief1.Image = ((System.Drawing.Image)(resources.GetObject("btnTief1.Image")));
            this.btnTief1.Location = new System.Drawing.Point(0, 88);
            this.btnTief1.Name = "btnTief1";
            this.btnTief1.Size = new System.Drawing.Size(49, 43);
            this.btnTief1.TabIndex = 0;
            this.btnTief1.Click += new System.EventHandler(this.btnTief1_Click);
            // 
            // btnTief
            // 
            this.btnTief.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
            this.btnTief.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTief.Image = ((System.Drawing.Image)(resources.GetObject("btnTief.Image")));
            this.btnTief.Location = new System.Drawing.Point(0, 132);
            this.btnTief.Name = "btnTief";
            this.btnTief.Size = new System.Drawing.Size(49, 43);
            this.btnTief.TabIndex = 0;
            this.btnTief.Click += new System.EventHandler(this.btnTief_Click);
            // 
            // btnHoch1
            // 
            this.btnHoch1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
            this.btnHoch1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnHoch1.Image = ((System.Drawing.Image)(resources.GetObject("btnHoch1.Image")));
            this.btnHoch1.Location = new System.Drawing.Point(0, 44);
            this.btnHoch1.Name = "btnHoch1";
            this.btnHoch1.Size = new System.Drawing.Size(49, 43);
            this.btnHoch1.TabIndex = 0;
            this.btnHoch1.Click += new System.EventHandler(this.btnHoch1_Click);
            // 
            // btnHoch
            // 
            this.btnHoch.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
            this.btnHoch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnHoch.Image = ((System.Drawing.Image)(resources.GetObject("btnHoch.Image")));
            this.btnHoch.Location = new System.Drawing.Point(0, 0);
            this.btnHoch.Name = "btnHoch";
            this.btnHoch.Size = new System.Drawing.Size(49, 43);
            this.btnHoch.TabIndex = 0;
            this.btnHoch.Click += new System.EventHandler(this.btnHoch_Click);
            // 
            // DKapitelAuswaehlen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelAuftragsdaten);
            this.Controls.Add(this.panOkAbbruch);
            this.KeyPreview = true;
            this.Name = "DKapitelAuswaehlen";
            this.Text = "Kapitel auswählen";
            this.Load += new System.EventHandler(this.DKapitelAuswaehlen_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DKapitelAuswaehlen_KeyDown);
            this.panOkAbbruch.ResumeLayout(false);
            this.panelAuftragsdaten.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panScrollBtns.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion
	}
}
