/*
 * Shows a dialog in which the operator picks a user from a grid filled by a database query,
 * optionally filtered by a search text matched anywhere in KURZNAME. Load runs the first query
 * through MakeSQL, which replaces the shared table dt and rebinds the grid; pressing Enter in the
 * search box runs it again. OK, a double click, or Enter outside the search box stores the current
 * row's short name in sUserKurzname and closes with OK, while Escape closes with Abort. The
 * on-screen keyboard is switched on when the search box gets focus and off when the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using OpenNETCF.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using ZenbeVio.Resources;


namespace ZenbeVio
{
    /// <summary>
    /// Dialog-Formular zum Wechsel des Benutzers
    /// </summary>
    public class DUserAuswahl : System.Windows.Forms.Form
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;	
		
		#region Code vom Designer generiert

        #region Windowsdesignergenerierter Code
        private System.Windows.Forms.Panel panOkAbbruch;
        private System.Windows.Forms.DataGrid dataGridUser;
        private OpenNETCF.Windows.Forms.Button2 btnAbbrechen;
        private System.Windows.Forms.Panel panelAuftragsdaten;
        private System.Windows.Forms.Label label1;
        private OpenNETCF.Windows.Forms.Button2 btnSucheEntfernen;
        private System.Windows.Forms.TextBox textBoxSuche;
        private OpenNETCF.Windows.Forms.Button2 btnOK;
        private System.Windows.Forms.Label label2;
        public Microsoft.WindowsCE.Forms.InputPanel Keyboard;
        /// <summary>
        /// Result of the latest MakeSQL call. It is null until Load has run the first query, and
        /// btnOK_Click checks the current row against its row count.
        /// </summary>
        private DataTable dt;
 
      #endregion

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are disposed only on an explicit Dispose, not from the finalizer path.
			if (disposing)
			{
                if (components != null) {components.Dispose();}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DUserAuswahl));
            this.panOkAbbruch = new System.Windows.Forms.Panel();
            this.btnAbbrechen = new OpenNETCF.Windows.Forms.Button2();
            this.btnOK = new OpenNETCF.Windows.Forms.Button2();
            this.dataGridUser = new System.Windows.Forms.DataGrid();
            this.panelAuftragsdaten = new System.Windows.Forms.Panel();
            this.btnSucheEntfernen = new OpenNETCF.Windows.Forms.Button2();
            this.textBoxSuche = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Keyboard = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.panOkAbbruch.SuspendLayout();
            this.panelAuftragsdaten.SuspendLayout();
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
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.btnAbbrechen.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAbbrechen.ForeColor = System.Drawing.Color.White;
            this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
            this.btnAbbrechen.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
            this.btnAbbrechen.Location = new System.Drawing.Point(0, 0);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(112, 32);
            this.btnAbbrechen.TabIndex = 9;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.btnOK.BorderColor = System.Drawing.Color.LightGray;
            this.btnOK.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
            this.btnOK.Location = new System.Drawing.Point(548, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 32);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dataGridUser
            // 
            this.dataGridUser.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
            this.dataGridUser.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
            this.dataGridUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridUser.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.dataGridUser.ForeColor = System.Drawing.Color.White;
            this.dataGridUser.HeaderBackColor = System.Drawing.Color.Gray;
            this.dataGridUser.HeaderForeColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridUser.Location = new System.Drawing.Point(0, 82);
            this.dataGridUser.Name = "dataGridUser";
            this.dataGridUser.Size = new System.Drawing.Size(638, 373);
            this.dataGridUser.TabIndex = 0;
            this.dataGridUser.DoubleClick += new System.EventHandler(this.dataGridUser_DoubleClick);
            // 
            // panelAuftragsdaten
            // 
            this.panelAuftragsdaten.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
            this.panelAuftragsdaten.Controls.Add(this.btnSucheEntfernen);
            this.panelAuftragsdaten.Controls.Add(this.textBoxSuche);
            this.panelAuftragsdaten.Controls.Add(this.label1);
            this.panelAuftragsdaten.Controls.Add(this.label2);
            this.panelAuftragsdaten.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAuftragsdaten.Location = new System.Drawing.Point(0, 32);
            this.panelAuftragsdaten.Name = "panelAuftragsdaten";
            this.panelAuftragsdaten.Size = new System.Drawing.Size(638, 50);
            // 
            // btnSucheEntfernen
            // 
            this.btnSucheEntfernen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.btnSucheEntfernen.BorderColor = System.Drawing.Color.Gray;
            this.btnSucheEntfernen.ForeColor = System.Drawing.Color.White;
            this.btnSucheEntfernen.Image = ((System.Drawing.Image)(resources.GetObject("btnSucheEntfernen.Image")));
            this.btnSucheEntfernen.Location = new System.Drawing.Point(186, 6);
            this.btnSucheEntfernen.Name = "btnSucheEntfernen";
            this.btnSucheEntfernen.Size = new System.Drawing.Size(51, 32);
            this.btnSucheEntfernen.TabIndex = 9;
            this.btnSucheEntfernen.Click += new System.EventHandler(this.btnSucheEntfernen_Click_1);
            // 
            // textBoxSuche
            // 
            this.textBoxSuche.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.textBoxSuche.Location = new System.Drawing.Point(90, 6);
            this.textBoxSuche.Name = "textBoxSuche";
            this.textBoxSuche.Size = new System.Drawing.Size(90, 32);
            this.textBoxSuche.TabIndex = 7;
            this.textBoxSuche.GotFocus += new System.EventHandler(this.textBoxSuche_GotFocus);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label1.ForeColor = System.Drawing.Color.Silver;
            this.label1.Location = new System.Drawing.Point(3, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 26);
            this.label1.Text = "Starten mit ENTER";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(2, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.Text = "Suche:";
            // 
            // DUserAuswahl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.dataGridUser);
            this.Controls.Add(this.panelAuftragsdaten);
            this.Controls.Add(this.panOkAbbruch);
            this.ForeColor = System.Drawing.Color.White;
            this.KeyPreview = true;
            this.Name = "DUserAuswahl";
            this.Text = "Benutzer auswählen";
            this.Load += new System.EventHandler(this.DUserAuswahl_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.DUserAuswahl_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DUserAuswahl_KeyDown);
            this.panOkAbbruch.ResumeLayout(false);
            this.panelAuftragsdaten.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion


        /// <summary>
        /// Ausgewählter Kurzname des angemeldeten Benutzers
        /// </summary>
        public string sUserKurzname = "";
		
        /// <summary>
        /// Standardkonstruktor.
        /// </summary>
		public DUserAuswahl()
		{
			//
			// Erforderlich für die Unterstützung des Windows Forms-Designers
			//
			InitializeComponent();

        }

        #region Controlfunktionen Buttons
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Without a user row (no hits: on Mono the current row is then 0) the
            // dialog stays open with no result.
            if (dataGridUser.CurrentRowIndex >= 0 && dataGridUser.CurrentRowIndex < dt.Rows.Count)
            {
                // Column 0 is KURZNAME, the first column style added in MakeSQL. Trailing padding
                // is removed, so "ABC  " is stored as "ABC".
                sUserKurzname = dataGridUser[dataGridUser.CurrentRowIndex, 0].ToString().TrimEnd();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }

        }

        private void dataGridUser_DoubleClick(object sender, System.EventArgs e)
        {
            // A double click confirms the current row just as OK does.
            btnOK_Click(this, null);
        }
        #endregion

        private void DUserAuswahl_Load(object sender, System.EventArgs e)
        {
            xBib.Biblio.SetDisplaySettings(this);

            // An empty MainMenu is attached only when GlobaleVariablen.bZeigeMenue is set.
            if (GlobaleVariablen.bZeigeMenue)
            {
                MainMenu mainMenu1 = new MainMenu();
                Menu = mainMenu1;
            }
            // Fills the grid with the unfiltered list, because the search box is still empty here.
            MakeSQL();
        }

        private void DUserAuswahl_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                // Down moves from the search box into the grid, and Up from row 0 of the grid
                // moves back.
                if (textBoxSuche.Focused)
                {
                    dataGridUser.Focus();
                }
            }
            else
                if (e.KeyCode == Keys.Up)
                {
                    if (dataGridUser.Focused)
                    {
                        if (dataGridUser.CurrentRowIndex == 0)
                            textBoxSuche.Focus();
                    }
                }
                else
                    if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.MButton)
                    {
                        // In the search box, Enter reruns the query instead of confirming. Marking
                        // the key handled stops it from reaching the focused control.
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
                    else
                        if (e.KeyCode == Keys.Escape)
                        {
                            // Escape gives the same Abort result as the Abbrechen button.
                            this.DialogResult = DialogResult.Abort;
                            e.Handled = true;
                            this.Close();
                        }
        }

        private void btnSucheEntfernen_Click(object sender, System.EventArgs e)
        {
        }


        /// <summary>
        /// liest aus der Datenbank ( je nach Suchkriterium )
        /// die Tabelle der Benutzer
        /// </summary>
        private void MakeSQL()
        {
            String sSQL = "select KURZNAME,VORNAME, NACHNAME,NICKNAME from gevuser GEVUSER";
            if (textBoxSuche.Text.Length > 0)
            {
                // Doubling single quotes keeps the text inside the literal. For example, O'N
                // becomes like '%O''N%'.
                sSQL = sSQL + " where KURZNAME like '%" + textBoxSuche.Text.Replace("'", "''") + "%'";
            }
            sSQL = sSQL + " order by KURZNAME";

            // The grid applies a table style only when its MappingName equals the bound table's
            // name. That name is the "User" passed here.
            dt = xSQL.GetDataSet(sSQL, "User");

            DataGridTableStyle dataGridTableStyle = new DataGridTableStyle();
            dataGridTableStyle.MappingName = "User";

            // Only three columns are shown, in the order Kurzname, Nachname, Vorname. NICKNAME is
            // fetched but has no style, so it is not displayed.
            DataGridColumnStyle colStyle0 = new DataGridTextBoxColumn();
            colStyle0.MappingName = "KURZNAME";
            colStyle0.HeaderText = "Kurzname";
            colStyle0.Width = 100;
            dataGridTableStyle.GridColumnStyles.Add(colStyle0);

            DataGridColumnStyle colStyle1 = new DataGridTextBoxColumn();
            colStyle1.MappingName = "NACHNAME";
            colStyle1.HeaderText = "Nachname";
            colStyle1.Width = 100;
            // NullText "" shows an empty cell for a DBNull name instead of the default null text.
            colStyle1.NullText = "";
            dataGridTableStyle.GridColumnStyles.Add(colStyle1);

            DataGridColumnStyle colStyle2 = new DataGridTextBoxColumn();
            colStyle2.MappingName = "VORNAME";
            colStyle2.HeaderText = "Vorname";
            colStyle2.Width = 50;
            colStyle2.NullText = "";
            dataGridTableStyle.GridColumnStyles.Add(colStyle2);

            dataGridUser.BackgroundColor = System.Drawing.Color.White;
            // Each call builds a new style, so the old one is cleared first to keep exactly one
            // style for "User".
            dataGridUser.TableStyles.Clear();
            dataGridUser.TableStyles.Add(dataGridTableStyle);

            // Binding comes last, after the style is in place, and replaces the previous table on
            // every search.
            dataGridUser.DataSource = dt;
        }


        private void btnSucheEntfernen_Click_1(object sender, System.EventArgs e)
        {
            // With an empty search there is nothing to reset, so no query is run.
            if (textBoxSuche.Text.Length == 0)
            {
                textBoxSuche.Focus();
                return;
            }
            textBoxSuche.Text = "";
            // Clearing the text and requerying restores the full user list.
            MakeSQL();
            textBoxSuche.Focus();
        }

        private void textBoxSuche_GotFocus(object sender, System.EventArgs e)
        {
            // The input panel opens whenever the search box gains focus.
            Keyboard.Enabled = true;
        }

        private void DUserAuswahl_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Disabled here so the input panel does not stay open after the dialog is gone.
            Keyboard.Enabled = false;
        }



    }
}
