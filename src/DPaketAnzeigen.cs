/*
 * Shows the items attached to one package item and lets the user confirm them with OK or drop
 * single items from the list first. The caller fills labArtNr and labLfdNr, and may set
 * iAusgabeOderRuecknahme, before the form loads, because Load runs MakeSQL, which queries the
 * child rows for that parent and shows them in dataGridPos. Rows are hidden by inventory number
 * through the comma-separated sInvNrNichtAnzeigen, which every reload applies again to the fresh
 * result. When bLagerPaketeBestaetigen is false the form closes itself with DialogResult.OK
 * straight after loading.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Globalization;

using ZenbeVio.xBib;
using ZenbeVio.Resources;


namespace ZenbeVio
{
    public class DPaketAnzeigen : Form
    {
        private System.ComponentModel.IContainer components;
        private Panel panelAuftragsdaten;
        private Label label2;
        private Label lab3;
        public Label labArtNr;
        private Label lab2;
        private Label lab1;
        private DataGrid dataGridPos;
        private DataGridTableStyle dataGridTableStyle1;
        public Label labLfdNr;
        public Label labBezeichnung;
        public Label labTyp;
        private Panel panOkAbbruch;
        public Label labInventarNr;
        private Label label1;
        private Panel panEntfernen;
        private Panel panel3;
        private Label label3;
        private Label label4;
        private OpenNETCF.Windows.Forms.Button2 btnAbbrechen;
        private OpenNETCF.Windows.Forms.Button2 btnOK;
        private OpenNETCF.Windows.Forms.Button2 btnEntfernen;
        private OpenNETCF.Windows.Forms.Button2 btnAlleAnzeigen;
        private OpenNETCF.Windows.Forms.Button2 btnEntfernenClose;
        private OpenNETCF.Windows.Forms.Button2 btnAusListeEntfernen;
        private OpenNETCF.Windows.Forms.Button2 btnHilfe;
        /// <summary>
        /// Holds the rows of the latest query, after hidden inventory numbers are removed; each
        /// MakeSQL call replaces it and binds it to the grid.
        /// </summary>
        public DataTable dt;

        /// <summary>
        /// Chooses the status filter in MakeSQL: the issue mode adds STATUSNR=6, the return mode
        /// adds STATUSNR=1, and any other value adds no status condition.
        /// </summary>
        public int iAusgabeOderRuecknahme = GlobaleVariablen.PROGRAMM_FUNKTION_AUSGABE;	// 1 = Ausgabemodus, 2=Rückgabemodus !

        /// <summary>
        /// Comma-separated inventory numbers to hide; empty shows every row. Matching is by exact
        /// string, so "A1" hides "A1" but not "A10".
        /// </summary>
        private string sInvNrNichtAnzeigen = "";

        public DPaketAnzeigen()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DPaketAnzeigen));
            this.panelAuftragsdaten = new Panel();
            this.label2 = new Label();
            this.labBezeichnung = new Label();
            this.labInventarNr = new Label();
            this.labTyp = new Label();
            this.lab3 = new Label();
            this.labLfdNr = new Label();
            this.labArtNr = new Label();
            this.label1 = new Label();
            this.lab2 = new Label();
            this.lab1 = new Label();
            this.panEntfernen = new Panel();
            this.panel3 = new Panel();
            this.label4 = new Label();
            this.btnAlleAnzeigen = new OpenNETCF.Windows.Forms.Button2();
            this.btnEntfernenClose = new OpenNETCF.Windows.Forms.Button2();
            this.label3 = new Label();
            this.btnAusListeEntfernen = new OpenNETCF.Windows.Forms.Button2();
            this.dataGridPos = new DataGrid();
            this.dataGridTableStyle1 = new DataGridTableStyle();
            this.panOkAbbruch = new Panel();
            this.btnOK = new OpenNETCF.Windows.Forms.Button2();
            this.btnEntfernen = new OpenNETCF.Windows.Forms.Button2();
            this.btnHilfe = new OpenNETCF.Windows.Forms.Button2();
            this.btnAbbrechen = new OpenNETCF.Windows.Forms.Button2();
            this.panelAuftragsdaten.SuspendLayout();
            this.panEntfernen.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panOkAbbruch.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelAuftragsdaten
            // 
            this.panelAuftragsdaten.BackColor = Color.Firebrick;
            this.panelAuftragsdaten.Controls.Add(this.label2);
            this.panelAuftragsdaten.Controls.Add(this.labBezeichnung);
            this.panelAuftragsdaten.Controls.Add(this.labInventarNr);
            this.panelAuftragsdaten.Controls.Add(this.labTyp);
            this.panelAuftragsdaten.Controls.Add(this.lab3);
            this.panelAuftragsdaten.Controls.Add(this.labLfdNr);
            this.panelAuftragsdaten.Controls.Add(this.labArtNr);
            this.panelAuftragsdaten.Controls.Add(this.label1);
            this.panelAuftragsdaten.Controls.Add(this.lab2);
            this.panelAuftragsdaten.Controls.Add(this.lab1);
            this.panelAuftragsdaten.Dock = DockStyle.Top;
            this.panelAuftragsdaten.Location = new Point(0, 36);
            this.panelAuftragsdaten.Name = "panelAuftragsdaten";
            this.panelAuftragsdaten.Size = new Size(638, 117);
            // 
            // label2
            // 
            this.label2.Font = new Font("Tahoma", 11F, FontStyle.Regular);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(3, 81);
            this.label2.Name = "label2";
            this.label2.Size = new Size(232, 35);
            this.label2.Text = "Paket-Artikel, mit OK verbuchen.\r\nInhalt des Pakets:";
            // 
            // labBezeichnung
            // 
            this.labBezeichnung.ForeColor = Color.White;
            this.labBezeichnung.Location = new Point(73, 45);
            this.labBezeichnung.Name = "labBezeichnung";
            this.labBezeichnung.Size = new Size(161, 30);
            this.labBezeichnung.Text = "x";
            // 
            // labInventarNr
            // 
            this.labInventarNr.ForeColor = Color.White;
            this.labInventarNr.Location = new Point(73, 15);
            this.labInventarNr.Name = "labInventarNr";
            this.labInventarNr.Size = new Size(161, 15);
            this.labInventarNr.Text = "x";
            // 
            // labTyp
            // 
            this.labTyp.ForeColor = Color.White;
            this.labTyp.Location = new Point(73, 30);
            this.labTyp.Name = "labTyp";
            this.labTyp.Size = new Size(161, 15);
            this.labTyp.Text = "x";
            // 
            // lab3
            // 
            this.lab3.ForeColor = Color.White;
            this.lab3.Location = new Point(3, 45);
            this.lab3.Name = "lab3";
            this.lab3.Size = new Size(68, 15);
            this.lab3.Text = "Bezeichn.:";
            // 
            // labLfdNr
            // 
            this.labLfdNr.ForeColor = Color.White;
            this.labLfdNr.Location = new Point(190, 0);
            this.labLfdNr.Name = "labLfdNr";
            this.labLfdNr.Size = new Size(47, 15);
            this.labLfdNr.Text = "0";
            // 
            // labArtNr
            // 
            this.labArtNr.ForeColor = Color.White;
            this.labArtNr.Location = new Point(74, 0);
            this.labArtNr.Name = "labArtNr";
            this.labArtNr.Size = new Size(110, 15);
            this.labArtNr.Text = "0";
            // 
            // label1
            // 
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(3, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(68, 15);
            this.label1.Text = "Inv.Nr.:";
            // 
            // lab2
            // 
            this.lab2.ForeColor = Color.White;
            this.lab2.Location = new Point(3, 30);
            this.lab2.Name = "lab2";
            this.lab2.Size = new Size(68, 15);
            this.lab2.Text = "Typ:";
            // 
            // lab1
            // 
            this.lab1.ForeColor = Color.White;
            this.lab1.Location = new Point(3, 0);
            this.lab1.Name = "lab1";
            this.lab1.Size = new Size(68, 15);
            this.lab1.Text = "Art.Nr.:";
            // 
            // panEntfernen
            // 
            this.panEntfernen.BackColor = Color.Silver;
            this.panEntfernen.Controls.Add(this.panel3);
            this.panEntfernen.Location = new Point(10, 162);
            this.panEntfernen.Name = "panEntfernen";
            this.panEntfernen.Size = new Size(219, 198);
            this.panEntfernen.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(32, 32, 32);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.btnAlleAnzeigen);
            this.panel3.Controls.Add(this.btnEntfernenClose);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.btnAusListeEntfernen);
            this.panel3.Location = new Point(4, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(211, 190);
            // 
            // label4
            // 
            this.label4.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(3, 63);
            this.label4.Name = "label4";
            this.label4.Size = new Size(199, 42);
            this.label4.Text = "Der Artikel wird aus der Liste entfernt, bleibt aber natürlich im gespeicherten Paket erhalten.";
            // 
            // btnAlleAnzeigen
            // 
            this.btnAlleAnzeigen.BackColor = Color.FromArgb(0, 64, 64);
            this.btnAlleAnzeigen.BorderColor = Color.Silver;
            this.btnAlleAnzeigen.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.btnAlleAnzeigen.ForeColor = Color.White;
            this.btnAlleAnzeigen.Location = new Point(3, 112);
            this.btnAlleAnzeigen.Name = "btnAlleAnzeigen";
            this.btnAlleAnzeigen.Size = new Size(204, 35);
            this.btnAlleAnzeigen.TabIndex = 1;
            this.btnAlleAnzeigen.Text = "(2) Wieder alle anzeigen";
            this.btnAlleAnzeigen.Click += new EventHandler(this.btnAlleAnzeigen_Click);
            // 
            // btnEntfernenClose
            // 
            this.btnEntfernenClose.BackColor = Color.FromArgb(0, 64, 64);
            this.btnEntfernenClose.BorderColor = Color.Silver;
            this.btnEntfernenClose.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.btnEntfernenClose.ForeColor = Color.White;
            this.btnEntfernenClose.Location = new Point(3, 149);
            this.btnEntfernenClose.Name = "btnEntfernenClose";
            this.btnEntfernenClose.Size = new Size(204, 35);
            this.btnEntfernenClose.TabIndex = 9;
            this.btnEntfernenClose.Text = "Abbrechen";
            this.btnEntfernenClose.Click += new EventHandler(this.btnEntfernenClose_Click);
            // 
            // label3
            // 
            this.label3.BackColor = Color.FromArgb(64, 64, 64);
            this.label3.Dock = DockStyle.Top;
            this.label3.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(211, 20);
            this.label3.Text = "Entfernen:";
            // 
            // btnAusListeEntfernen
            // 
            this.btnAusListeEntfernen.BackColor = Color.FromArgb(0, 64, 64);
            this.btnAusListeEntfernen.BorderColor = Color.Silver;
            this.btnAusListeEntfernen.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.btnAusListeEntfernen.ForeColor = Color.White;
            this.btnAusListeEntfernen.Location = new Point(4, 26);
            this.btnAusListeEntfernen.Name = "btnAusListeEntfernen";
            this.btnAusListeEntfernen.Size = new Size(204, 35);
            this.btnAusListeEntfernen.TabIndex = 0;
            this.btnAusListeEntfernen.Text = "(1) Aus Liste entfernen";
            this.btnAusListeEntfernen.Click += new EventHandler(this.btnAusListeEntfernen_Click);
            // 
            // dataGridPos
            // 
            this.dataGridPos.BackColor = Color.FromArgb(32, 32, 32);
            this.dataGridPos.BackgroundColor = Color.FromArgb(32, 32, 32);
            this.dataGridPos.Dock = DockStyle.Fill;
            this.dataGridPos.ForeColor = Color.White;
            this.dataGridPos.Location = new Point(0, 153);
            this.dataGridPos.Name = "dataGridPos";
            this.dataGridPos.Size = new Size(638, 302);
            this.dataGridPos.TabIndex = 2;
            this.dataGridPos.TableStyles.Add(this.dataGridTableStyle1);
            // 
            // panOkAbbruch
            // 
            this.panOkAbbruch.BackColor = Color.FromArgb(0, 64, 64);
            this.panOkAbbruch.Controls.Add(this.btnOK);
            this.panOkAbbruch.Controls.Add(this.btnEntfernen);
            this.panOkAbbruch.Controls.Add(this.btnHilfe);
            this.panOkAbbruch.Controls.Add(this.btnAbbrechen);
            this.panOkAbbruch.Dock = DockStyle.Top;
            this.panOkAbbruch.Location = new Point(0, 0);
            this.panOkAbbruch.Name = "panOkAbbruch";
            this.panOkAbbruch.Size = new Size(638, 36);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = Color.FromArgb(0, 64, 64);
            this.btnOK.BorderColor = Color.LightGray;
            this.btnOK.BorderStyle = BorderStyle.None;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Dock = DockStyle.Fill;
            this.btnOK.ForeColor = Color.White;
            this.btnOK.Image = ((Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
            this.btnOK.Location = new Point(177, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(461, 36);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
            // 
            // btnEntfernen
            // 
            this.btnEntfernen.BackColor = Color.FromArgb(0, 64, 64);
            this.btnEntfernen.BorderColor = Color.LightGray;
            this.btnEntfernen.BorderStyle = BorderStyle.None;
            this.btnEntfernen.Dock = DockStyle.Left;
            this.btnEntfernen.ForeColor = Color.White;
            this.btnEntfernen.Location = new Point(67, 0);
            this.btnEntfernen.Name = "btnEntfernen";
            this.btnEntfernen.Size = new Size(110, 36);
            this.btnEntfernen.TabIndex = 10;
            this.btnEntfernen.Text = "Entfernen...";
            this.btnEntfernen.Click += new EventHandler(this.btnListeEntfernen_Click);
            // 
            // btnHilfe
            // 
            this.btnHilfe.BackColor = Color.FromArgb(0, 64, 64);
            this.btnHilfe.BorderColor = Color.LightGray;
            this.btnHilfe.BorderStyle = BorderStyle.None;
            this.btnHilfe.Dock = DockStyle.Left;
            this.btnHilfe.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            this.btnHilfe.ForeColor = Color.White;
            this.btnHilfe.Location = new Point(35, 0);
            this.btnHilfe.Name = "btnHilfe";
            this.btnHilfe.Size = new Size(32, 36);
            this.btnHilfe.TabIndex = 25;
            this.btnHilfe.Text = "?";
            this.btnHilfe.Click += new EventHandler(this.btnHilfe_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.BackColor = Color.FromArgb(0, 64, 64);
            this.btnAbbrechen.BorderColor = Color.LightGray;
            this.btnAbbrechen.BorderStyle = BorderStyle.None;
            this.btnAbbrechen.DialogResult = DialogResult.Abort;
            this.btnAbbrechen.Dock = DockStyle.Left;
            this.btnAbbrechen.ForeColor = Color.White;
            this.btnAbbrechen.Image = ((Image)(resources.GetObject("btnAbbrechen.Image")));
            this.btnAbbrechen.Location = new Point(0, 0);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new Size(35, 36);
            this.btnAbbrechen.TabIndex = 9;
            // 
            // DPaketAnzeigen
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.panEntfernen);
            this.Controls.Add(this.dataGridPos);
            this.Controls.Add(this.panelAuftragsdaten);
            this.Controls.Add(this.panOkAbbruch);
            this.KeyPreview = true;
            this.Name = "DPaketAnzeigen";
            this.Text = "Paket verbuchen:";
            this.Load += new EventHandler(this.DPaketAnzeigen_Load);
            this.KeyDown += new KeyEventHandler(this.DPaketAnzeigen_KeyDown);
            this.panelAuftragsdaten.ResumeLayout(false);
            this.panEntfernen.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panOkAbbruch.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Reached from the Enter key in DPaketAnzeigen_KeyDown; btnOK itself closes the form
        /// through its DialogResult property.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void DPaketAnzeigen_Load(object sender, System.EventArgs e)
        {
            Biblio.SetDisplaySettings(this);
            
            if (GlobaleVariablen.bZeigeMenue == true)
            {
                MainMenu oMenue = new MainMenu();
                this.Menu = oMenue;
            }

            // Runs during Load, so the parent labels must already hold valid values by now.
            MakeSQL();
        }

        /// <summary>
        /// Builds and runs the query, drops hidden rows, binds a fresh column style to the grid
        /// and, if confirmation is off, closes the dialog.
        /// </summary>
        private void MakeSQL()
        {
            Cursor.Current = Cursors.WaitCursor;
            String sSQL;
            // The article number has its apostrophes doubled for the literal, and labLfdNr is
            // parsed as a long, so text that is not a number throws a FormatException; the finally
            // block still resets the cursor.
            try
            {
                // Nur Artikel anzeigen, die derzeit noch im Lager vorhanden sind!
                sSQL = "select MARTEINZSTLIS.ARTNR , MARTEINZSTLIS.LFDNR, MARTEINZSTLIS.INVENTARNR, MARTEINZSTLIS.MENGE, MART.TYP , MART.BEZEICHNUNG "
                    + " from marteinzstlis MARTEINZSTLIS"
                    + " left outer join mart MART on MART.ARTNR=MARTEINZSTLIS.ARTNR"
                    + " left outer join marteinz MARTEINZ on MARTEINZ.ARTNR=MARTEINZSTLIS.ARTNR and MARTEINZ.LFDNR=MARTEINZSTLIS.LFDNR"
                    + " WHERE MARTEINZSTLIS.MASTERARTNR='" + labArtNr.Text.Replace("'", "''") + "' and MARTEINZSTLIS.MASTERLFDNR=" + long.Parse(labLfdNr.Text.Trim(), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);

                if (iAusgabeOderRuecknahme == GlobaleVariablen.PROGRAMM_FUNKTION_AUSGABE)
                { sSQL += " and MARTEINZ.STATUSNR=6"; } // 6 = eingelagert
                if (iAusgabeOderRuecknahme == GlobaleVariablen.PROGRAMM_FUNKTION_RUECKNAHME)
                { sSQL += " and MARTEINZ.STATUSNR=1"; } // 1 = in Rep.

                sSQL += " ORDER BY MARTEINZSTLIS.SORTIERUNG";
                // The table name "Paket" must match the MappingName given to the style below, or
                // the column layout is not applied.
                dt = xSQL.GetDataSet(sSQL, "Paket");

                if (sInvNrNichtAnzeigen.Length > 0 && dt != null)
                {
                    string[] aInvNrNichtAnzeigen = sInvNrNichtAnzeigen.Split(',');
                    // Walks backwards so that removing a row does not shift the indices still to
                    // be visited; AcceptChanges then drops any rows only marked as deleted.
                    for (int i = dt.Rows.Count - 1; i >= 0; i--)
                    {
                        string sInvNr = dt.Rows[i]["INVENTARNR"].ToString();
                        if (Array.IndexOf(aInvNrNichtAnzeigen, sInvNr) >= 0)
                        {
                            dt.Rows[i].Delete();
                        }
                    }
                    dt.AcceptChanges();
                }




                // The style is rebuilt on every call; the column order fixes index 2 as
                // INVENTARNR, which btnAusListeEntfernen_Click relies on.
                DataGridTableStyle myDataTableStyle=new DataGridTableStyle();
                myDataTableStyle.MappingName = "Paket";
                DataGridColumnStyle myDataSpalte;
                myDataSpalte = new DataGridTextBoxColumn();
                myDataSpalte.MappingName = "TYP";
                myDataSpalte.HeaderText = "Typ";
                myDataSpalte.Width = 100;
                myDataSpalte.NullText = "";
                myDataTableStyle.GridColumnStyles.Add(myDataSpalte);

                myDataSpalte = new DataGridTextBoxColumn();
                myDataSpalte.MappingName = "BEZEICHNUNG";
                myDataSpalte.HeaderText = "Bez.";
                myDataSpalte.Width = 100;
                myDataSpalte.NullText = "Fehlt!";
                myDataTableStyle.GridColumnStyles.Add(myDataSpalte);

                myDataSpalte = new DataGridTextBoxColumn();
                myDataSpalte.MappingName = "INVENTARNR";
                myDataSpalte.HeaderText = "Inv.Nr.";
                myDataSpalte.Width = 100;
                myDataSpalte.NullText = "";
                myDataTableStyle.GridColumnStyles.Add(myDataSpalte);

                myDataSpalte = new DataGridTextBoxColumn();
                myDataSpalte.MappingName = "MENGE";
                myDataSpalte.HeaderText = "Menge";
                myDataSpalte.Width = 50;
                myDataSpalte.NullText = "";
                myDataTableStyle.GridColumnStyles.Add(myDataSpalte);

                myDataSpalte = new DataGridTextBoxColumn();
                myDataSpalte.MappingName = "ARTNR";
                myDataSpalte.HeaderText = "Art.Nr";
                myDataSpalte.Width = 50;
                myDataSpalte.NullText = "";
                myDataTableStyle.GridColumnStyles.Add(myDataSpalte);

                myDataSpalte = new DataGridTextBoxColumn();
                myDataSpalte.MappingName = "LFDNR";
                myDataSpalte.HeaderText = "LfdNr";
                // A width of 10 keeps LFDNR in the bound data while it is nearly invisible in the
                // grid.
                myDataSpalte.Width = 10;
                myDataSpalte.NullText = "";
                myDataTableStyle.GridColumnStyles.Add(myDataSpalte);

                dataGridPos.BackgroundColor = Color.LightGray;
                // Clearing first leaves only one style mapped to "Paket" when MakeSQL runs again.
                dataGridPos.TableStyles.Clear();
                dataGridPos.TableStyles.Add(myDataTableStyle);
                dataGridPos.DataSource = dt;

                // When confirmation is turned off the dialog ends with OK during Load, before the
                // user sees it.
                if (GlobaleVariablen.bLagerPaketeBestaetigen == false)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }

            }
            finally
            {
                Cursor.Current = Cursors.Default;
                // Focuses the grid so the arrow keys and Enter work at once.
                dataGridPos.Focus();
            }
            
            
        
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. F2 toggles
        /// the remove panel; keys 1 and 2 act only while it is visible, and Enter confirms only
        /// while it is hidden.
        /// </summary>
        private void DPaketAnzeigen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                panEntfernen.Visible = !panEntfernen.Visible;
                btnEntfernen.Focus();
            }
            if (panEntfernen.Visible == true)
            {
                if (e.KeyCode == Keys.D1)
                {
                    e.Handled = true;
                    this.btnAusListeEntfernen_Click(sender, null);
                }
                if (e.KeyCode == Keys.D2)
                {
                    e.Handled = true;
                    this.btnAlleAnzeigen_Click(sender, null);
                }
            }
            else
            {
                // Keys.MButton is treated like Enter here and also confirms.
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.MButton)
                {
                    btnOK_Click(this, null);
                }
            }
        }

        private void btnHilfe_Click(object sender, EventArgs e)
        {
            Biblio.ShowMessage("Sie haben einen Einzelartikel ausgewählt, für den ein <b>Paket</b> festgelegt wurde, d.h. an den Einzelartikel sind weitere Einzelartikel angehängt!<p>Hier wird der Paket-Inhalt angezeigt (nur Artikel, die <u>derzeit im Lager</u> sind!).<br>" +
                               "<br>Aus der Liste kann ein Artikel entfernt werden, wenn er <b>nicht</b> gebucht werden soll. In der Paketliste der Stammdaten bleibt er dadurch natürlich erhalten!" +
                               "<br><br>Mit <b>[OK]</b> verbuchen oder <b>[Abbrechen]</b>.<br>Mit F2 Entfernen-Menü öffnen.", 60);
        }

        /// <summary>
        /// Moves the panel to the top edge of the form before showing it.
        /// </summary>
        private void btnListeEntfernen_Click(object sender, EventArgs e)
        {
            panEntfernen.Top = 1;
            panEntfernen.Visible = true;
        }

        private void btnAusListeEntfernen_Click(object sender, EventArgs e)
        {
            // An empty list (current row 0 on Mono) has no item to remove.
            if (dataGridPos.CurrentRowIndex < 0 || dataGridPos.CurrentRowIndex >= dt.Rows.Count) return;
            DialogResult myResult = MessageBox.Show("Den markierten Artikel aus der Liste entfernen?" + "\n" +
                       "(In den Stammdaten bleibt er natürlich!)", "Frage:",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            // The No button is the default, so an accidental confirm keeps the item.
            if (myResult == DialogResult.No)
            {
                return;
            }

            // Appends the inventory number from grid column 2 and then reloads, so the query runs
            // again and the filter hides the row. For example "" becomes "A1", then "A1,B7".
            if (sInvNrNichtAnzeigen.Length > 0)
            {
                sInvNrNichtAnzeigen += "," + dataGridPos[dataGridPos.CurrentRowIndex, 2].ToString();
            }
            else
            {
                sInvNrNichtAnzeigen += dataGridPos[dataGridPos.CurrentRowIndex, 2].ToString();
            }
            MakeSQL();
        }

        private void btnEntfernenClose_Click(object sender, EventArgs e)
        {
            panEntfernen.Visible = false;
        }

        /// <summary>
        /// Clears every hidden number and reloads, so all items that pass the status filter come
        /// back, then closes the panel.
        /// </summary>
        private void btnAlleAnzeigen_Click(object sender, EventArgs e)
        {
            sInvNrNichtAnzeigen = "";
            MakeSQL();
            panEntfernen.Visible = false;
        }


        


    }
}
