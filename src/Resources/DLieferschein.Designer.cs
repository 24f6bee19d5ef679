namespace ZenbeVio.Resources
{
    partial class DLieferschein
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DLieferschein));
            this.panOkAbbruch = new System.Windows.Forms.Panel();
            this.btnDrucken = new OpenNETCF.Windows.Forms.Button2();
            this.btnOK = new OpenNETCF.Windows.Forms.Button2();
            this.panelAuftragsdaten = new System.Windows.Forms.Panel();
            this.labLiefSchNr = new System.Windows.Forms.Label();
            this.lab1 = new System.Windows.Forms.Label();
            this.dataGridAuftrPos = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.panOkAbbruch.SuspendLayout();
            this.panelAuftragsdaten.SuspendLayout();
            this.SuspendLayout();
            // 
            // panOkAbbruch
            // 
            this.panOkAbbruch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panOkAbbruch.Controls.Add(this.btnDrucken);
            this.panOkAbbruch.Controls.Add(this.btnOK);
            this.panOkAbbruch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panOkAbbruch.Location = new System.Drawing.Point(0, 0);
            this.panOkAbbruch.Name = "panOkAbbruch";
            this.panOkAbbruch.Size = new System.Drawing.Size(638, 36);
            // 
            // btnDrucken
            // 
            this.btnDrucken.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnDrucken.BorderColor = System.Drawing.Color.LightGray;
            this.btnDrucken.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnDrucken.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDrucken.ForeColor = System.Drawing.Color.White;
            this.btnDrucken.Image = ((System.Drawing.Image)(resources.GetObject("btnDrucken.Image")));
            this.btnDrucken.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
            this.btnDrucken.Location = new System.Drawing.Point(533, 0);
            this.btnDrucken.Name = "btnDrucken";
            this.btnDrucken.Size = new System.Drawing.Size(105, 36);
            this.btnDrucken.TabIndex = 9;
            this.btnDrucken.Text = "Drucken";
            this.btnDrucken.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
            this.btnDrucken.Click += new System.EventHandler(this.btnDrucken_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnOK.BorderColor = System.Drawing.Color.LightGray;
            this.btnOK.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(0, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(98, 36);
            this.btnOK.TabIndex = 8;
            this.btnOK.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panelAuftragsdaten
            // 
            this.panelAuftragsdaten.BackColor = System.Drawing.Color.Black;
            this.panelAuftragsdaten.Controls.Add(this.labLiefSchNr);
            this.panelAuftragsdaten.Controls.Add(this.lab1);
            this.panelAuftragsdaten.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAuftragsdaten.Location = new System.Drawing.Point(0, 36);
            this.panelAuftragsdaten.Name = "panelAuftragsdaten";
            this.panelAuftragsdaten.Size = new System.Drawing.Size(638, 19);
            // 
            // labLiefSchNr
            // 
            this.labLiefSchNr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.labLiefSchNr.ForeColor = System.Drawing.Color.White;
            this.labLiefSchNr.Location = new System.Drawing.Point(74, 0);
            this.labLiefSchNr.Name = "labLiefSchNr";
            this.labLiefSchNr.Size = new System.Drawing.Size(75, 15);
            this.labLiefSchNr.Text = "0";
            // 
            // lab1
            // 
            this.lab1.ForeColor = System.Drawing.Color.LightGray;
            this.lab1.Location = new System.Drawing.Point(3, 0);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(76, 15);
            this.lab1.Text = "Lief.Sch.Nr.:";
            // 
            // dataGridAuftrPos
            // 
            this.dataGridAuftrPos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.dataGridAuftrPos.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.dataGridAuftrPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridAuftrPos.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.dataGridAuftrPos.ForeColor = System.Drawing.Color.White;
            this.dataGridAuftrPos.Location = new System.Drawing.Point(0, 55);
            this.dataGridAuftrPos.Name = "dataGridAuftrPos";
            this.dataGridAuftrPos.Size = new System.Drawing.Size(638, 400);
            this.dataGridAuftrPos.TabIndex = 4;
            this.dataGridAuftrPos.TableStyles.Add(this.dataGridTableStyle1);
            // 
            // DLieferschein
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.dataGridAuftrPos);
            this.Controls.Add(this.panelAuftragsdaten);
            this.Controls.Add(this.panOkAbbruch);
            this.KeyPreview = true;
            this.Name = "DLieferschein";
            this.Text = "Lieferschein";
            this.Load += new System.EventHandler(this.DLieferschein_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DLieferschein_KeyDown);
            this.panOkAbbruch.ResumeLayout(false);
            this.panelAuftragsdaten.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
