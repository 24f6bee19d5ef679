/*
 * Dialog that lists the loading vehicles of one order and returns the chosen row through public
 * fields. The caller writes the order number into labAuftrNr before showing it. Load queries
 * ladefahrzeuge with that number and binds the rows through a three-column table style. OK, a
 * double-click or Enter copies the current row into sFahrzeug, sFahrzeugName and iStatusNr and
 * closes with DialogResult.OK. Escape or Abbrechen closes with Abort.
 */
using System;
using System.Drawing;
using OpenNETCF.Windows.Forms;
using System.Windows.Forms;
using ZenbeVio.xBib;
using System.Data;
using System.Data.SqlClient;

namespace ZenbeVio
{
    public class DFahrzeugeImAuftrag : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel panOkAbbruch;
        private OpenNETCF.Windows.Forms.Button2 btnOK;
        private OpenNETCF.Windows.Forms.Button2 btnAbbrechen;
        public System.Windows.Forms.Label labAuftrNr;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGrid dataGridPos;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;

        /// <summary>
        /// These are set only when a row is accepted. Load clears both strings first, so an aborted
        /// dialog leaves them empty.
        /// </summary>
        public string sFahrzeug;
        public string sFahrzeugName;
        public int iStatusNr;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DFahrzeugeImAuftrag));
            this.panOkAbbruch = new System.Windows.Forms.Panel();
            this.btnOK = new OpenNETCF.Windows.Forms.Button2();
            this.btnAbbrechen = new OpenNETCF.Windows.Forms.Button2();
            this.labAuftrNr = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridPos = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.panOkAbbruch.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panOkAbbruch
            // 
            this.panOkAbbruch.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.panOkAbbruch.Controls.Add(this.btnOK);
            this.panOkAbbruch.Controls.Add(this.btnAbbrechen);
            this.panOkAbbruch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panOkAbbruch.Location = new System.Drawing.Point(0, 0);
            this.panOkAbbruch.Name = "panOkAbbruch";
            this.panOkAbbruch.Size = new System.Drawing.Size(638, 35);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.btnOK.BorderColor = System.Drawing.Color.LightGray;
            this.btnOK.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
            this.btnOK.Location = new System.Drawing.Point(532, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(106, 35);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.btnAbbrechen.BorderColor = System.Drawing.Color.LightGray;
            this.btnAbbrechen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.btnAbbrechen.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAbbrechen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btnAbbrechen.ForeColor = System.Drawing.Color.White;
            this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
            this.btnAbbrechen.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
            this.btnAbbrechen.Location = new System.Drawing.Point(0, 0);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(105, 35);
            this.btnAbbrechen.TabIndex = 9;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // labAuftrNr
            // 
            this.labAuftrNr.ForeColor = System.Drawing.Color.White;
            this.labAuftrNr.Location = new System.Drawing.Point(74, 3);
            this.labAuftrNr.Name = "labAuftrNr";
            this.labAuftrNr.Size = new System.Drawing.Size(75, 15);
            this.labAuftrNr.Text = "0";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 15);
            this.label1.Text = "Auftr.Nr.:";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.labAuftrNr);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(638, 25);
            // 
            // dataGridPos
            // 
            this.dataGridPos.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.dataGridPos.BackgroundColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.dataGridPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridPos.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.dataGridPos.ForeColor = System.Drawing.Color.White;
            this.dataGridPos.Location = new System.Drawing.Point(0, 60);
            this.dataGridPos.Name = "dataGridPos";
            this.dataGridPos.SelectionBackColor = System.Drawing.Color.DarkBlue;
            this.dataGridPos.Size = new System.Drawing.Size(638, 395);
            this.dataGridPos.TabIndex = 6;
            this.dataGridPos.TableStyles.Add(this.dataGridTableStyle1);
            this.dataGridPos.DoubleClick += new System.EventHandler(this.btnOK_Click);
            this.dataGridPos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridPos_KeyDown);
            // 
            // DFahrzeugeImAuftrag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.dataGridPos);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panOkAbbruch);
            this.ForeColor = System.Drawing.Color.White;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DFahrzeugeImAuftrag";
            this.Text = "Fahrzeuge im Auftrag";
            this.Load += new System.EventHandler(this.DFahrzeugeImAuftrag_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DFahrzeugeImAuftrag_KeyDown);
            this.panOkAbbruch.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public DFahrzeugeImAuftrag()
        {
            InitializeComponent();
        }

        private void DFahrzeugeImAuftrag_Load(object sender, EventArgs e)
        {
            // Converting the label text throws before any query is built if the text is not a
            // whole number.
            System.Convert.ToInt32(labAuftrNr.Text);
            string sSQL = "select LADEFAHRZEUG_KURZZEICHEN,LADEFAHRZEUG_NAME,LADEFAHRZEUG_STATUSNR from ladefahrzeuge where LADEFAHRZEUG_AUFTRNR="+labAuftrNr.Text+
                    " ORDER BY LADEFAHRZEUG_KURZZEICHEN";
            DataTable dtFahrzeuge = null;

            sFahrzeug = "";
            sFahrzeugName = "";

            Biblio.SetDisplaySettings(this);

            // The finally block restores the cursor and focuses the grid even if the query or the
            // binding throws.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try
            {
                dtFahrzeuge = xSQL.GetDataSet(sSQL, "fahrzeuge");

                DataGridTableStyle tsFahrzeuge = new DataGridTableStyle();
                // This has to match the table name "fahrzeuge" passed to GetDataSet, or the grid
                // will not apply this style.
                tsFahrzeuge.MappingName = "fahrzeuge";

                DataGridColumnStyle datenstyleKENNZ = new DataGridTextBoxColumn();
                datenstyleKENNZ.MappingName = "LADEFAHRZEUG_KURZZEICHEN";
                datenstyleKENNZ.HeaderText = "Kurzname";
                datenstyleKENNZ.Width = 100;
                datenstyleKENNZ.NullText = "";
                tsFahrzeuge.GridColumnStyles.Add(datenstyleKENNZ);

                DataGridColumnStyle datenstyleNAME = new DataGridTextBoxColumn();
                datenstyleNAME.MappingName = "LADEFAHRZEUG_NAME";
                datenstyleNAME.HeaderText = "Name";
                datenstyleNAME.Width = 135;
                datenstyleNAME.NullText = "";
                tsFahrzeuge.GridColumnStyles.Add(datenstyleNAME);

                DataGridColumnStyle datenstyleSTATUSNR = new DataGridTextBoxColumn();
                datenstyleSTATUSNR.MappingName = "LADEFAHRZEUG_STATUSNR";
                datenstyleSTATUSNR.HeaderText = "Sts";
                datenstyleSTATUSNR.Width = 15;
                datenstyleSTATUSNR.NullText = "";
                tsFahrzeuge.GridColumnStyles.Add(datenstyleSTATUSNR);

                // Drops the designer style so only the three columns above are shown, in the order
                // read by btnOK_Click.
                dataGridPos.TableStyles.Clear();
                dataGridPos.TableStyles.Add(tsFahrzeuge);

                dataGridPos.DataSource = dtFahrzeuge;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                dataGridPos.Focus();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no rows CurrentRowIndex is negative (on Mono 0) and the dialog stays open.
            if (dataGridPos.CurrentRowIndex >= 0 && dataGridPos.CurrentRowIndex < ((DataTable)dataGridPos.DataSource).Rows.Count)
            {
                // Indices 0, 1 and 2 follow the order in which Load added the column styles: short
                // name, name, status.
                sFahrzeug = dataGridPos[dataGridPos.CurrentRowIndex, 0].ToString();
                sFahrzeugName = dataGridPos[dataGridPos.CurrentRowIndex, 1].ToString();
                try
                {
                    // An empty or non-numeric status cell becomes 0 instead of failing the
                    // selection.
                    iStatusNr = System.Convert.ToInt32(dataGridPos[dataGridPos.CurrentRowIndex, 2].ToString());
                }
                catch
                {
                    iStatusNr = 0;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void dataGridPos_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.MButton))
            {
                btnOK_Click(this, null);
            }
        }

        private void DFahrzeugeImAuftrag_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so this handler also sees keys typed in the grid. Escape is
            // handled only here.
            if ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.MButton))
            {
                btnOK_Click(sender, null);
            }
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Abort;
                Close();
            }
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Abort;
            Close();
        }

    }
}
