using OpenNETCF.Windows.Forms;

namespace ZenbeVio
{
    partial class DEtikettDrucken
    {

        /// Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        /// This method is used by the Forms Designer.  Do not modify the
        /// contents of this method with the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DEtikettDrucken));
            this.panOkAbbruch = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnAbbrechen = new OpenNETCF.Windows.Forms.Button2();
            this.btnSuchen = new OpenNETCF.Windows.Forms.Button2();
            this.textBoxSuchen = new System.Windows.Forms.TextBox();
            this.labSuchbegriff = new System.Windows.Forms.Label();
            this.btnPrintEtikett = new OpenNETCF.Windows.Forms.Button2();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labArtNr = new System.Windows.Forms.Label();
            this.labIdentNr = new System.Windows.Forms.Label();
            this.labInventarNr = new System.Windows.Forms.Label();
            this.labTyp = new System.Windows.Forms.Label();
            this.labBezeichnung = new System.Windows.Forms.Label();
            this.btnQRCodeEtikett = new OpenNETCF.Windows.Forms.Button2();
            this.panOkAbbruch.SuspendLayout();
            this.SuspendLayout();
            // 
            // panOkAbbruch
            // 
            this.panOkAbbruch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panOkAbbruch.Controls.Add(this.panel1);
            this.panOkAbbruch.Controls.Add(this.panel7);
            this.panOkAbbruch.Controls.Add(this.btnAbbrechen);
            this.panOkAbbruch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panOkAbbruch.Location = new System.Drawing.Point(0, 0);
            this.panOkAbbruch.Name = "panOkAbbruch";
            this.panOkAbbruch.Size = new System.Drawing.Size(238, 32);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(80, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(2, 32);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.DarkGray;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(236, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(2, 32);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnAbbrechen.BorderColor = System.Drawing.Color.LightGray;
            this.btnAbbrechen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.btnAbbrechen.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAbbrechen.ForeColor = System.Drawing.Color.White;
            this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
            this.btnAbbrechen.Location = new System.Drawing.Point(0, 0);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(80, 32);
            this.btnAbbrechen.TabIndex = 5;
            // 
            // btnSuchen
            // 
            this.btnSuchen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSuchen.BorderColor = System.Drawing.Color.DimGray;
            this.btnSuchen.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular);
            this.btnSuchen.ForeColor = System.Drawing.Color.White;
            this.btnSuchen.Image = ((System.Drawing.Image)(resources.GetObject("btnSuchen.Image")));
            this.btnSuchen.Location = new System.Drawing.Point(155, 59);
            this.btnSuchen.Name = "btnSuchen";
            this.btnSuchen.Size = new System.Drawing.Size(66, 28);
            this.btnSuchen.TabIndex = 7;
            this.btnSuchen.Click += new System.EventHandler(this.btnSuchen_Click_1);
            // 
            // textBoxSuchen
            // 
            this.textBoxSuchen.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.textBoxSuchen.Location = new System.Drawing.Point(3, 61);
            this.textBoxSuchen.Name = "textBoxSuchen";
            this.textBoxSuchen.Size = new System.Drawing.Size(146, 26);
            this.textBoxSuchen.TabIndex = 6;
            this.textBoxSuchen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSuchen_KeyDown_1);
            // 
            // labSuchbegriff
            // 
            this.labSuchbegriff.BackColor = System.Drawing.Color.Black;
            this.labSuchbegriff.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.labSuchbegriff.ForeColor = System.Drawing.Color.White;
            this.labSuchbegriff.Location = new System.Drawing.Point(3, 35);
            this.labSuchbegriff.Name = "labSuchbegriff";
            this.labSuchbegriff.Size = new System.Drawing.Size(200, 21);
            this.labSuchbegriff.Text = "Inventar-/Seriennummer:";
            // 
            // btnPrintEtikett
            // 
            this.btnPrintEtikett.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.btnPrintEtikett.BorderColor = System.Drawing.Color.DarkGray;
            this.btnPrintEtikett.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btnPrintEtikett.ForeColor = System.Drawing.Color.White;
            this.btnPrintEtikett.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintEtikett.Image")));
            this.btnPrintEtikett.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopCenter;
            this.btnPrintEtikett.Location = new System.Drawing.Point(11, 221);
            this.btnPrintEtikett.Name = "btnPrintEtikett";
            this.btnPrintEtikett.ShowFocusBorder = false;
            this.btnPrintEtikett.Size = new System.Drawing.Size(99, 44);
            this.btnPrintEtikett.TabIndex = 25;
            this.btnPrintEtikett.TabStop = false;
            this.btnPrintEtikett.Text = "Barcode-Etikett";
            this.btnPrintEtikett.TextAlign = OpenNETCF.Drawing.ContentAlignment2.BottomCenter;
            this.btnPrintEtikett.Click += new System.EventHandler(this.btnPrintEtikett_Click_1);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Black;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 20);
            this.label2.Text = "Art.Nr.:";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Black;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(3, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 20);
            this.label3.Text = "Ident-Nr.:";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Black;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(3, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 20);
            this.label4.Text = "Inv.Nr.:";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Black;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(3, 155);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 20);
            this.label5.Text = "Typ:";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Black;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(3, 175);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 20);
            this.label6.Text = "Bez.:";
            // 
            // labArtNr
            // 
            this.labArtNr.BackColor = System.Drawing.Color.Black;
            this.labArtNr.ForeColor = System.Drawing.Color.White;
            this.labArtNr.Location = new System.Drawing.Point(69, 95);
            this.labArtNr.Name = "labArtNr";
            this.labArtNr.Size = new System.Drawing.Size(144, 20);
            this.labArtNr.Text = "-";
            // 
            // labIdentNr
            // 
            this.labIdentNr.BackColor = System.Drawing.Color.Black;
            this.labIdentNr.ForeColor = System.Drawing.Color.White;
            this.labIdentNr.Location = new System.Drawing.Point(69, 115);
            this.labIdentNr.Name = "labIdentNr";
            this.labIdentNr.Size = new System.Drawing.Size(144, 20);
            this.labIdentNr.Text = "-";
            // 
            // labInventarNr
            // 
            this.labInventarNr.BackColor = System.Drawing.Color.Black;
            this.labInventarNr.ForeColor = System.Drawing.Color.White;
            this.labInventarNr.Location = new System.Drawing.Point(69, 135);
            this.labInventarNr.Name = "labInventarNr";
            this.labInventarNr.Size = new System.Drawing.Size(144, 20);
            this.labInventarNr.Text = "-";
            this.labInventarNr.TextChanged += new System.EventHandler(this.labInventarNr_TextChanged);
            // 
            // labTyp
            // 
            this.labTyp.BackColor = System.Drawing.Color.Black;
            this.labTyp.ForeColor = System.Drawing.Color.White;
            this.labTyp.Location = new System.Drawing.Point(69, 155);
            this.labTyp.Name = "labTyp";
            this.labTyp.Size = new System.Drawing.Size(144, 20);
            this.labTyp.Text = "-";
            // 
            // labBezeichnung
            // 
            this.labBezeichnung.BackColor = System.Drawing.Color.Black;
            this.labBezeichnung.ForeColor = System.Drawing.Color.White;
            this.labBezeichnung.Location = new System.Drawing.Point(69, 175);
            this.labBezeichnung.Name = "labBezeichnung";
            this.labBezeichnung.Size = new System.Drawing.Size(144, 32);
            this.labBezeichnung.Text = "-";
            // 
            // btnQRCodeEtikett
            // 
            this.btnQRCodeEtikett.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.btnQRCodeEtikett.BorderColor = System.Drawing.Color.DarkGray;
            this.btnQRCodeEtikett.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btnQRCodeEtikett.ForeColor = System.Drawing.Color.White;
            this.btnQRCodeEtikett.Image = ((System.Drawing.Image)(resources.GetObject("btnQRCodeEtikett.Image")));
            this.btnQRCodeEtikett.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopCenter;
            this.btnQRCodeEtikett.Location = new System.Drawing.Point(116, 221);
            this.btnQRCodeEtikett.Name = "btnQRCodeEtikett";
            this.btnQRCodeEtikett.ShowFocusBorder = false;
            this.btnQRCodeEtikett.Size = new System.Drawing.Size(97, 44);
            this.btnQRCodeEtikett.TabIndex = 28;
            this.btnQRCodeEtikett.TabStop = false;
            this.btnQRCodeEtikett.Text = "QRCode-Etikett";
            this.btnQRCodeEtikett.TextAlign = OpenNETCF.Drawing.ContentAlignment2.BottomCenter;
            this.btnQRCodeEtikett.Click += new System.EventHandler(this.btnQRCodeEtikett_Click);
            // 
            // DEtikettDrucken
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(238, 315);
            this.ControlBox = false;
            this.Controls.Add(this.btnQRCodeEtikett);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labBezeichnung);
            this.Controls.Add(this.labTyp);
            this.Controls.Add(this.labInventarNr);
            this.Controls.Add(this.labIdentNr);
            this.Controls.Add(this.labArtNr);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnPrintEtikett);
            this.Controls.Add(this.btnSuchen);
            this.Controls.Add(this.textBoxSuchen);
            this.Controls.Add(this.labSuchbegriff);
            this.Controls.Add(this.panOkAbbruch);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DEtikettDrucken";
            this.Text = "Etikett drucken";
            this.Load += new System.EventHandler(this.DEtikettDrucken_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DEtikettDrucken_KeyDown);
            this.panOkAbbruch.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Panel panOkAbbruch;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel7;
        private OpenNETCF.Windows.Forms.Button2 btnAbbrechen;

        private Button2 btnSuchen;
        private System.Windows.Forms.TextBox textBoxSuchen;
        private System.Windows.Forms.Label labSuchbegriff;
        private Button2 btnPrintEtikett;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labArtNr;
        private System.Windows.Forms.Label labIdentNr;
        private System.Windows.Forms.Label labInventarNr;
        private System.Windows.Forms.Label labTyp;
        private System.Windows.Forms.Label labBezeichnung;
        private Button2 btnQRCodeEtikett;      
    }
}
