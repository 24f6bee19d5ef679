/*
 * Shows a search dialog for open order positions. MakeSQL builds and runs the query, filtering by
 * sArtNr and the search box, and binds the result to the grid. MakeSQL runs once on Load, again on
 * each Suchen click, and after the layout dialog is confirmed. The DataTable dt is shared: MakeSQL
 * fills it, and btnOK_Click checks the current row against it. On OK, the selected position's
 * numbers and remaining quantity go into the public string fields for the caller to read after the
 * dialog closes.
 */
namespace ZenbeVio
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.WindowsCE.Forms;
    using ZenbeVio;
    using ZenbeVio.Resources;
    using ZenbeVio.xBib;
    using OpenNETCF.Drawing;
    using OpenNETCF.Windows.Forms;

    public class DSucheBest : Form
    {
        /// <summary>
        /// btnOK_Click fills these fields from the selected row. sRestmenge holds the ordered minus
        /// the delivered quantity, as text.
        /// </summary>
        public string sBestNr = "";
        public string sBestPosNr = "";
        public string sBestUntPosNr = "";
        public string sRestmenge = "";
        /// <summary>
        /// Only MakeSQL reads this field: when it is non-empty, the list is restricted to rows with
        /// this artnr.
        /// </summary>
        public string sArtNr = "";

        private IContainer components;
        private Panel panOkAbbruch;
        private Panel panOptionen;
        private Panel panel3;
        private Button2 btnAuftragClose;
        private Button2 btnGridAufbau;
        private Label label3;
        private Panel panEingabe;
        private Button2 btnSuchen;
        private TextBox textBoxSuchen;
        private Label labGefunden;
        private Label label2;
        private Label label1;
        private Label labSuchbegriff;
        private DataGrid dataGridBestPo;
        private DataGridTableStyle dataGridTableStyle1;
        private Button2 btnOptionen;
        private Button2 btnAbbrechen;
        private Button2 btnOK;
        private InputPanel inputPanel1;
        /// <summary>
        /// Holds the result of the last MakeSQL. btnOK_Click compares the grid's current row index
        /// with its row count.
        /// </summary>
        private DataTable dt;

        public DSucheBest()
        {
            //
            // Required for Windows Form Designer support
            //

            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DSucheBest));
            this.panOkAbbruch = new Panel();
            this.btnOptionen = new Button2();
            this.btnAbbrechen = new Button2();
            this.btnOK = new Button2();
            this.panOptionen = new Panel();
            this.panel3 = new Panel();
            this.btnAuftragClose = new Button2();
            this.btnGridAufbau = new Button2();
            this.label3 = new Label();
            this.panEingabe = new Panel();
            this.btnSuchen = new Button2();
            this.textBoxSuchen = new TextBox();
            this.labGefunden = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.labSuchbegriff = new Label();
            this.dataGridBestPo = new DataGrid();
            this.dataGridTableStyle1 = new DataGridTableStyle();
            this.inputPanel1 = new InputPanel(this.components);
            this.panOkAbbruch.SuspendLayout();
            this.panOptionen.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panEingabe.SuspendLayout();
            this.SuspendLayout();
            // 
            // panOkAbbruch
            // 
            this.panOkAbbruch.BackColor = Color.FromArgb(0, 64, 64);
            this.panOkAbbruch.Controls.Add(this.btnOptionen);
            this.panOkAbbruch.Controls.Add(this.btnAbbrechen);
            this.panOkAbbruch.Controls.Add(this.btnOK);
            this.panOkAbbruch.Dock = DockStyle.Top;
            this.panOkAbbruch.Location = new Point(0, 0);
            this.panOkAbbruch.Name = "panOkAbbruch";
            this.panOkAbbruch.Size = new Size(238, 32);
            // 
            // btnOptionen
            // 
            this.btnOptionen.BackColor = Color.FromArgb(0, 64, 64);
            this.btnOptionen.BorderColor = Color.LightGray;
            this.btnOptionen.BorderStyle = BorderStyle.None;
            this.btnOptionen.Dock = DockStyle.Left;
            this.btnOptionen.ForeColor = Color.White;
            this.btnOptionen.Image = (Image)resources.GetObject("btnOptionen.Image");
            this.btnOptionen.ImageAlign = ContentAlignment2.MiddleLeft;
            this.btnOptionen.Location = new Point(77, 0);
            this.btnOptionen.Name = "btnOptionen";
            this.btnOptionen.Size = new Size(85, 32);
            this.btnOptionen.TabIndex = 13;
            this.btnOptionen.Text = "     Menü";
            this.btnOptionen.Visible = false;
            this.btnOptionen.Click += new EventHandler(this.btnOptionen_Click_1);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.BackColor = Color.FromArgb(0, 64, 64);
            this.btnAbbrechen.BorderColor = Color.LightGray;
            this.btnAbbrechen.BorderStyle = BorderStyle.None;
            this.btnAbbrechen.DialogResult = DialogResult.Abort;
            this.btnAbbrechen.Dock = DockStyle.Left;
            this.btnAbbrechen.ForeColor = Color.White;
            this.btnAbbrechen.Image = (Image)resources.GetObject("btnAbbrechen.Image");
            this.btnAbbrechen.ImageAlign = ContentAlignment2.MiddleLeft;
            this.btnAbbrechen.Location = new Point(0, 0);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new Size(77, 32);
            this.btnAbbrechen.TabIndex = 5;
            this.btnAbbrechen.Text = "Abbr.";
            this.btnAbbrechen.TextAlign = ContentAlignment2.MiddleRight;
            this.btnAbbrechen.Click += new EventHandler(this.btnAbbrechen_Click_1);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = Color.FromArgb(0, 64, 64);
            this.btnOK.BorderColor = Color.LightGray;
            this.btnOK.BorderStyle = BorderStyle.None;
            this.btnOK.Dock = DockStyle.Right;
            this.btnOK.ForeColor = Color.White;
            this.btnOK.Image = (Image)resources.GetObject("btnOK.Image");
            this.btnOK.ImageAlign = ContentAlignment2.MiddleRight;
            this.btnOK.Location = new Point(160, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(78, 32);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // panOptionen
            // 
            this.panOptionen.BackColor = Color.LightGray;
            this.panOptionen.Controls.Add(this.panel3);
            this.panOptionen.Location = new Point(5, 220);
            this.panOptionen.Name = "panOptionen";
            this.panOptionen.Size = new Size(227, 114);
            this.panOptionen.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(32, 32, 32);
            this.panel3.Controls.Add(this.btnAuftragClose);
            this.panel3.Controls.Add(this.btnGridAufbau);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Location = new Point(4, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(219, 105);
            // 
            // btnAuftragClose
            // 
            this.btnAuftragClose.BackColor = Color.FromArgb(0, 64, 64);
            this.btnAuftragClose.BorderColor = Color.LightGray;
            this.btnAuftragClose.Font = new Font("Tahoma", 11F, FontStyle.Regular);
            this.btnAuftragClose.ForeColor = Color.White;
            this.btnAuftragClose.Location = new Point(3, 64);
            this.btnAuftragClose.Name = "btnAuftragClose";
            this.btnAuftragClose.Size = new Size(213, 35);
            this.btnAuftragClose.TabIndex = 23;
            this.btnAuftragClose.Text = "Abbrechen";
            this.btnAuftragClose.Click += new EventHandler(this.btnOptionenClose_Click);
            // 
            // btnGridAufbau
            // 
            this.btnGridAufbau.BackColor = Color.FromArgb(0, 64, 64);
            this.btnGridAufbau.BorderColor = Color.LightGray;
            this.btnGridAufbau.Font = new Font("Tahoma", 11F, FontStyle.Regular);
            this.btnGridAufbau.ForeColor = Color.White;
            this.btnGridAufbau.Location = new Point(3, 26);
            this.btnGridAufbau.Name = "btnGridAufbau";
            this.btnGridAufbau.Size = new Size(213, 35);
            this.btnGridAufbau.TabIndex = 2;
            this.btnGridAufbau.Text = "Tabellenaufbau ändern...";
            this.btnGridAufbau.Click += new EventHandler(this.btnGridAufbau_Click);
            // 
            // label3
            // 
            this.label3.BackColor = Color.FromArgb(64, 64, 64);
            this.label3.Dock = DockStyle.Top;
            this.label3.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(219, 19);
            this.label3.Text = "Menü:";
            // 
            // panEingabe
            // 
            this.panEingabe.BackColor = Color.FromArgb(32, 32, 32);
            this.panEingabe.Controls.Add(this.btnSuchen);
            this.panEingabe.Controls.Add(this.textBoxSuchen);
            this.panEingabe.Controls.Add(this.labGefunden);
            this.panEingabe.Controls.Add(this.label2);
            this.panEingabe.Controls.Add(this.label1);
            this.panEingabe.Controls.Add(this.labSuchbegriff);
            this.panEingabe.Dock = DockStyle.Top;
            this.panEingabe.Location = new Point(0, 32);
            this.panEingabe.Name = "panEingabe";
            this.panEingabe.Size = new Size(238, 102);
            // 
            // btnSuchen
            // 
            this.btnSuchen.BackColor = Color.FromArgb(0, 64, 64);
            this.btnSuchen.BorderColor = Color.LightGray;
            this.btnSuchen.Font = new Font("Tahoma", 11F, FontStyle.Regular);
            this.btnSuchen.ForeColor = Color.White;
            this.btnSuchen.Location = new Point(100, 15);
            this.btnSuchen.Name = "btnSuchen";
            this.btnSuchen.Size = new Size(133, 26);
            this.btnSuchen.TabIndex = 4;
            this.btnSuchen.Text = "Suchen";
            this.btnSuchen.Click += new EventHandler(this.btnSuchen_Click);
            // 
            // textBoxSuchen
            // 
            this.textBoxSuchen.Location = new Point(7, 17);
            this.textBoxSuchen.Name = "textBoxSuchen";
            this.textBoxSuchen.Size = new Size(87, 23);
            this.textBoxSuchen.TabIndex = 0;
            this.textBoxSuchen.GotFocus += new EventHandler(this.textBoxSuchen_GotFocus_1);
            // 
            // labGefunden
            // 
            this.labGefunden.BackColor = Color.FromArgb(64, 64, 64);
            this.labGefunden.Font = new Font("Tahoma", 11F, FontStyle.Regular);
            this.labGefunden.ForeColor = Color.Gainsboro;
            this.labGefunden.Location = new Point(160, 60);
            this.labGefunden.Name = "labGefunden";
            this.labGefunden.Size = new Size(72, 23);
            this.labGefunden.Text = "0";
            // 
            // label2
            // 
            this.label2.BackColor = Color.Black;
            this.label2.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.label2.ForeColor = Color.Gainsboro;
            this.label2.Location = new Point(160, 43);
            this.label2.Name = "label2";
            this.label2.Size = new Size(73, 17);
            this.label2.Text = "Gefunden:";
            // 
            // label1
            // 
            this.label1.BackColor = Color.FromArgb(32, 32, 32);
            this.label1.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(8, 43);
            this.label1.Name = "label1";
            this.label1.Size = new Size(146, 53);
            this.label1.Text = "Gesucht wird in der Bestell-Nr. und im Lieferanten-Kurznamen.";
            // 
            // labSuchbegriff
            // 
            this.labSuchbegriff.BackColor = Color.Black;
            this.labSuchbegriff.ForeColor = Color.White;
            this.labSuchbegriff.Location = new Point(7, 1);
            this.labSuchbegriff.Name = "labSuchbegriff";
            this.labSuchbegriff.Size = new Size(87, 16);
            this.labSuchbegriff.Text = "Suchbegriff:";
            // 
            // dataGridBestPo
            // 
            this.dataGridBestPo.BackColor = Color.FromArgb(32, 32, 32);
            this.dataGridBestPo.BackgroundColor = Color.FromArgb(32, 32, 32);
            this.dataGridBestPo.Dock = DockStyle.Fill;
            this.dataGridBestPo.ForeColor = Color.White;
            this.dataGridBestPo.Location = new Point(0, 134);
            this.dataGridBestPo.Name = "dataGridBestPo";
            this.dataGridBestPo.Size = new Size(238, 323);
            this.dataGridBestPo.TabIndex = 6;
            this.dataGridBestPo.TableStyles.Add(this.dataGridTableStyle1);
            // 
            // DSucheBest
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(238, 457);
            this.ControlBox = false;
            this.Controls.Add(this.panOptionen);
            this.Controls.Add(this.dataGridBestPo);
            this.Controls.Add(this.panEingabe);
            this.Controls.Add(this.panOkAbbruch);
            this.Name = "DSucheBest";
            this.Text = "Suche Bestellung";
            this.Load += new EventHandler(this.DSucheBest_Load);
            this.Closing += new CancelEventHandler(this.DSucheBest_Closing);
            this.panOkAbbruch.ResumeLayout(false);
            this.panOptionen.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panEingabe.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void DSucheBest_Load(object sender, EventArgs e)
        {
            Biblio.SetDisplaySettings(this);

            if (GlobaleVariablen.bZeigeMenue)
            {
                MainMenu mnu = new MainMenu();
                this.Menu = mnu;
            }

            this.panOptionen.Visible = false;
            // The hidden options panel is moved from its designer position at y=220 to the top, so
            // btnOptionen_Click_1 shows it there.
            this.panOptionen.Top = 1;

            // The list is loaded at once, so with an empty search box every open position is
            // shown, limited to sArtNr if that is set.
            this.MakeSQL();
            this.textBoxSuchen.Focus();
            this.textBoxSuchen.SelectAll();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void btnAbbrechen_Click_1(object sender, EventArgs e)
        {
            // Abort matches the DialogResult given to btnAbbrechen in the designer, so the caller
            // sees the same result on either path.
            this.DialogResult = DialogResult.Abort;
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no current row (on Mono row 0 of an empty list), nothing happens
            // and the dialog stays open. Its DialogResult is left unset here, so the public fields
            // keep their earlier values.
            if (this.dataGridBestPo.CurrentRowIndex >= 0 && this.dataGridBestPo.CurrentRowIndex < dt.Rows.Count)
            {
                string sTemp = "";
                double dBm = 0;
                double dLm = 0;
                double dR = 0;
                // Cells are read by column position. In the default style built by MakeSQL,
                // positions 0 to 4 are BESTNR, POSNR, UNTPOSNR, AUFTRMENGE and BISHLIEFERMENGE.
                sBestNr = this.dataGridBestPo[this.dataGridBestPo.CurrentRowIndex, 0].ToString();
                sBestPosNr = this.dataGridBestPo[this.dataGridBestPo.CurrentRowIndex, 1].ToString();
                sBestUntPosNr = this.dataGridBestPo[this.dataGridBestPo.CurrentRowIndex, 2].ToString();
                try
                {
                    sTemp = this.dataGridBestPo[this.dataGridBestPo.CurrentRowIndex, 3].ToString();
                    dBm = Convert.ToDouble(sTemp);
                }
                catch
                {
                    dBm = 0;
                }
                try
                {
                    sTemp = this.dataGridBestPo[this.dataGridBestPo.CurrentRowIndex, 4].ToString();
                    dLm = Convert.ToDouble(sTemp);
                }
                catch
                {
                    dLm = 0;
                }
                // Example: 10 ordered and 4 delivered gives "6". If the delivered cell cannot be
                // converted, 10 ordered gives "10".
                dR = dBm - dLm;
                sRestmenge = dR.ToString();
                this.DialogResult = DialogResult.OK;
                this.Close();

            }
        }

        private void btnSuchen_Click(object sender, EventArgs e)
        {
            this.MakeSQL();
            this.dataGridBestPo.Focus();
        }

        private void MakeSQL()
        {
            // Only positions with STATUSNR 2 that are not yet fully delivered are listed. The left
            // outer join keeps positions with no matching bestko row, and their supplier, place
            // and date columns come back null.
            string sql = "select BESTPO.BESTNR, BESTPO.POSNR, BESTPO.UNTPOSNR, BESTPO.AUFTRMENGE, BESTPO.BISHLIEFERMENGE, BESTKO.ADRKURZNAME, BESTKO.ORT, BESTKO.LIEFERSOLLDAT " +
                "from bestpo BESTPO left outer join bestko BESTKO on BESTKO.BESTNR=BESTPO.BESTNR " +
                "where BESTPO.STATUSNR=2 and BESTPO.BISHLIEFERMENGE < BESTPO.AUFTRMENGE";
            if (sArtNr.Length > 0)
            {
                sql = sql + " and artnr=" + Biblio.GetSQLString(sArtNr);
            }
            if (this.textBoxSuchen.Text != "")
            {
                // In the search term, "*" and "." become "%" and the text is uppercased. Example:
                // "ab*1" becomes "AB%1". BESTNR then matches '%AB%1%' anywhere in it, while
                // ADRKURZNAME must start with 'AB%1'. Only the ADRKURZNAME side applies UPPER to
                // the column.
                string sSuch = this.textBoxSuchen.Text.Replace("*", "%").ToUpper();
                sSuch = sSuch.Replace(".", "%");
                sql = sql + " and (BESTPO.BESTNR like " + Biblio.GetSQLString("%" + sSuch + "%") + " or UPPER(BESTKO.ADRKURZNAME) like " + Biblio.GetSQLString(sSuch + "%") + ")";
            }
            sql = sql + " order by BESTPO.BESTNR ,BESTPO.POSNR ,BESTPO.UNTPOSNR";

            // There is no catch here, so a failing query passes its exception to Load or the click
            // handler. The finally block still restores the cursor.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                dt = xSQL.GetDataSet(sql, "BESTPO");

                DataGridTableStyle ts = new DataGridTableStyle();

                ts.MappingName = "BESTPO";

                // A default layout of eight columns is built only when
                // Biblio.GetDataGridSpaltenStruktur returns false. When it returns true, the
                // grid's table styles are left as that call set them.
                if (!Biblio.GetDataGridSpaltenStruktur(ts, dt, dataGridBestPo, GlobaleVariablen.REG_KEY_DSUCHEBESTPO_GRID))
                {
                    try
                    {
                        DataGridColumnStyle tbBestNr = new DataGridTextBoxColumn();
                        tbBestNr.MappingName = "BESTNR";
                        tbBestNr.HeaderText = "Best.Nr.";
                        tbBestNr.Width = 50;
                        tbBestNr.NullText = "";
                        ts.GridColumnStyles.Add(tbBestNr);

                        DataGridColumnStyle tbPosNr = new DataGridTextBoxColumn();
                        tbPosNr.MappingName = "POSNR";
                        tbPosNr.HeaderText = "Kp";
                        tbPosNr.Width = 20;
                        tbPosNr.NullText = "";
                        ts.GridColumnStyles.Add(tbPosNr);

                        DataGridColumnStyle tbUntPosNr = new DataGridTextBoxColumn();
                        tbUntPosNr.MappingName = "UNTPOSNR";
                        tbUntPosNr.HeaderText = "Pos";
                        tbUntPosNr.Width = 30;
                        tbUntPosNr.NullText = "";
                        ts.GridColumnStyles.Add(tbUntPosNr);

                        DataGridColumnStyle tbBestMenge = new DataGridTextBoxColumn();
                        tbBestMenge.MappingName = "AUFTRMENGE";
                        tbBestMenge.HeaderText = "Bst.mg";
                        tbBestMenge.Width = 40;
                        tbBestMenge.NullText = "";
                        ts.GridColumnStyles.Add(tbBestMenge);

                        DataGridColumnStyle tbLieferMenge = new DataGridTextBoxColumn();
                        tbLieferMenge.MappingName = "BISHLIEFERMENGE";
                        tbLieferMenge.HeaderText = "Lf.mg";
                        tbLieferMenge.Width = 40;
                        tbLieferMenge.NullText = "";
                        ts.GridColumnStyles.Add(tbLieferMenge);

                        DataGridColumnStyle tbLieferant = new DataGridTextBoxColumn();
                        tbLieferant.MappingName = "ADRKURZNAME";
                        tbLieferant.HeaderText = "Liefrnt";
                        tbLieferant.Width = 60;
                        tbLieferant.NullText = "";
                        ts.GridColumnStyles.Add(tbLieferant);

                        DataGridColumnStyle tbOrt = new DataGridTextBoxColumn();
                        tbOrt.MappingName = "ORT";
                        tbOrt.HeaderText = "Ort";
                        tbOrt.Width = 60;
                        tbOrt.NullText = "";
                        ts.GridColumnStyles.Add(tbOrt);

                        DataGridColumnStyle tbLieferdat = new DataGridTextBoxColumn();
                        tbLieferdat.MappingName = "LIEFERSOLLDAT";
                        tbLieferdat.HeaderText = "Lf.dat";
                        tbLieferdat.Width = 40;
                        tbLieferdat.NullText = "";
                        ts.GridColumnStyles.Add(tbLieferdat);
                    }

                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    // Clearing first keeps a single style in the grid. On the first pass this also
                    // removes the designer's dataGridTableStyle1, which has no mapping name.
                    this.dataGridBestPo.TableStyles.Clear();

                    this.dataGridBestPo.TableStyles.Add(ts);
                }


                this.dataGridBestPo.BackgroundColor = Color.LightGray;
                // The style is mapped to "BESTPO", the same name passed to xSQL.GetDataSet, and it
                // is set before the data is bound.
                this.dataGridBestPo.DataSource = dt;
                // The found count shows the number of rows returned, which is 0 when nothing
                // matches.
                this.labGefunden.Text = dt.Rows.Count.ToString();
                this.textBoxSuchen.Focus();

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void textBoxSuchen_GotFocus(object sender, EventArgs e)
        {
        }

        private void textBoxSuchen_LostFocus(object sender, EventArgs e)
        {
            inputPanel1.Enabled = false;
        }


        private void btnGridAufbau_Click(object sender, EventArgs e)
        {
            DTabellenAufbau frm = new DTabellenAufbau();
            // The layout dialog gets the registry key that MakeSQL passes to
            // GetDataGridSpaltenStruktur. After OK, the reload reads the layout stored under that
            // key.
            frm.sRegistryKey = GlobaleVariablen.REG_KEY_DSUCHEBESTPO_GRID;
            frm.GetTabellenaufbau(dataGridBestPo);
            try
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.MakeSQL();
                }
                this.panOptionen.Visible = false;
                this.textBoxSuchen.Focus();
            }
            finally
            {
                // The layout dialog is disposed in finally, so it is released even if MakeSQL
                // throws after OK.
                frm.Dispose();
                frm = null;
            }
        }

        private void btnOptionen_Click_1(object sender, EventArgs e)
        {
            panOptionen.BringToFront();
            panOptionen.Visible = true;
        }

        private void btnOptionenClose_Click(object sender, EventArgs e)
        {
            panOptionen.Visible = false;
            this.textBoxSuchen.Focus();
        }

        private void textBoxSuchen_GotFocus_1(object sender, EventArgs e)
        {
            // The input panel is turned on whenever the search box gets focus, including the focus
            // calls at the end of MakeSQL and the close handlers.
            inputPanel1.Enabled = true;
        }

        private void DSucheBest_Closing(object sender, CancelEventArgs e)
        {
            // The input panel is turned off on closing, so it does not stay enabled after the
            // dialog is gone.
            inputPanel1.Enabled = false;
        }
    }



}
