using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeVio {
    public partial class DShowAuftrPosInfos
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region GENERIERTER FORM-CODE
        private Panel panOkAbbruch;
        private OpenNETCF.Windows.Forms.Button2 btnOK;
        private Label label1;
        private Label labMAUFKODatumVon;
        private Panel panEingabe;
        private Label label2;
        private Panel panel1;
        private Label labMAUFPOFREITEXT;
        private Label label7;
        private Label labMAUFKOZeitBis;
        private Label labMAUFKOZeitVon;
        private Label labMAUFKODatumBis;
        private Label labMAUFPOZeitBis;
        private Label label9;
        private Label label3;
        private Label labMAUFPOZeitVon;
        private Label labMAUFPODatumBis;
        private Label labMAUFPODatumVon;
        public Label labAuftrNr;
        public Label labAuftrUntPosNr;
        public Label labAuftrPosNr;
        public Timer timer1;
        private OpenNETCF.Windows.Forms.Button2 btnAbbruch;
        public Label label4;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DShowAuftrPosInfos));
            this.panOkAbbruch = new System.Windows.Forms.Panel();
            this.btnAbbruch = new OpenNETCF.Windows.Forms.Button2();
            this.btnOK = new OpenNETCF.Windows.Forms.Button2();
            this.labAuftrUntPosNr = new System.Windows.Forms.Label();
            this.labAuftrPosNr = new System.Windows.Forms.Label();
            this.labAuftrNr = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labMAUFKODatumVon = new System.Windows.Forms.Label();
            this.panEingabe = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.labMAUFPOZeitBis = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labMAUFKOZeitBis = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labMAUFPOZeitVon = new System.Windows.Forms.Label();
            this.labMAUFKOZeitVon = new System.Windows.Forms.Label();
            this.labMAUFPODatumBis = new System.Windows.Forms.Label();
            this.labMAUFKODatumBis = new System.Windows.Forms.Label();
            this.labMAUFPODatumVon = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labMAUFPOFREITEXT = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer();
            this.panOkAbbruch.SuspendLayout();
            this.panEingabe.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panOkAbbruch
            // 
            this.panOkAbbruch.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.panOkAbbruch.Controls.Add(this.btnAbbruch);
            this.panOkAbbruch.Controls.Add(this.btnOK);
            this.panOkAbbruch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panOkAbbruch.Location = new System.Drawing.Point(0, 0);
            this.panOkAbbruch.Name = "panOkAbbruch";
            this.panOkAbbruch.Size = new System.Drawing.Size(638, 32);
            // 
            // btnAbbruch
            // 
            this.btnAbbruch.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.btnAbbruch.BorderColor = System.Drawing.Color.LightGray;
            this.btnAbbruch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnAbbruch.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.btnAbbruch.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAbbruch.ForeColor = System.Drawing.Color.White;
            this.btnAbbruch.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbruch.Image")));
            this.btnAbbruch.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
            this.btnAbbruch.Location = new System.Drawing.Point(0, 0);
            this.btnAbbruch.Name = "btnAbbruch";
            this.btnAbbruch.Size = new System.Drawing.Size(97, 32);
            this.btnAbbruch.TabIndex = 15;
            this.btnAbbruch.Text = "Abbruch";
            this.btnAbbruch.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.btnOK.BorderColor = System.Drawing.Color.LightGray;
            this.btnOK.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
            this.btnOK.Location = new System.Drawing.Point(551, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 32);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // labAuftrUntPosNr
            // 
            this.labAuftrUntPosNr.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.labAuftrUntPosNr.Font = new System.Drawing.Font("Tahoma", 9, System.Drawing.FontStyle.Underline);
            this.labAuftrUntPosNr.ForeColor = System.Drawing.Color.LightGray;
            this.labAuftrUntPosNr.Location = new System.Drawing.Point(206, 43);
            this.labAuftrUntPosNr.Name = "labAuftrUntPosNr";
            this.labAuftrUntPosNr.Size = new System.Drawing.Size(22, 15);
            this.labAuftrUntPosNr.Text = "0";
            // 
            // labAuftrPosNr
            // 
            this.labAuftrPosNr.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.labAuftrPosNr.Font = new System.Drawing.Font("Tahoma", 9, System.Drawing.FontStyle.Underline);
            this.labAuftrPosNr.ForeColor = System.Drawing.Color.LightGray;
            this.labAuftrPosNr.Location = new System.Drawing.Point(185, 43);
            this.labAuftrPosNr.Name = "labAuftrPosNr";
            this.labAuftrPosNr.Size = new System.Drawing.Size(17, 15);
            this.labAuftrPosNr.Text = "0";
            this.labAuftrPosNr.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labAuftrNr
            // 
            this.labAuftrNr.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.labAuftrNr.Font = new System.Drawing.Font("Tahoma", 9, System.Drawing.FontStyle.Underline);
            this.labAuftrNr.ForeColor = System.Drawing.Color.LightGray;
            this.labAuftrNr.Location = new System.Drawing.Point(140, 4);
            this.labAuftrNr.Name = "labAuftrNr";
            this.labAuftrNr.Size = new System.Drawing.Size(67, 15);
            this.labAuftrNr.Text = "0";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.label1.ForeColor = System.Drawing.Color.LightGray;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(195, 17);
            this.label1.Text = "Zeitraum des Auftrags:";
            // 
            // labMAUFKODatumVon
            // 
            this.labMAUFKODatumVon.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.labMAUFKODatumVon.ForeColor = System.Drawing.Color.White;
            this.labMAUFKODatumVon.Location = new System.Drawing.Point(3, 22);
            this.labMAUFKODatumVon.Name = "labMAUFKODatumVon";
            this.labMAUFKODatumVon.Size = new System.Drawing.Size(74, 15);
            this.labMAUFKODatumVon.Text = "22.12.2010";
            // 
            // panEingabe
            // 
            this.panEingabe.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.panEingabe.Controls.Add(this.labAuftrPosNr);
            this.panEingabe.Controls.Add(this.label2);
            this.panEingabe.Controls.Add(this.labMAUFPOZeitBis);
            this.panEingabe.Controls.Add(this.label4);
            this.panEingabe.Controls.Add(this.labMAUFKOZeitBis);
            this.panEingabe.Controls.Add(this.labAuftrUntPosNr);
            this.panEingabe.Controls.Add(this.label9);
            this.panEingabe.Controls.Add(this.label3);
            this.panEingabe.Controls.Add(this.labMAUFPOZeitVon);
            this.panEingabe.Controls.Add(this.labAuftrNr);
            this.panEingabe.Controls.Add(this.labMAUFKOZeitVon);
            this.panEingabe.Controls.Add(this.labMAUFPODatumBis);
            this.panEingabe.Controls.Add(this.labMAUFKODatumBis);
            this.panEingabe.Controls.Add(this.labMAUFPODatumVon);
            this.panEingabe.Controls.Add(this.labMAUFKODatumVon);
            this.panEingabe.Controls.Add(this.label1);
            this.panEingabe.Dock = System.Windows.Forms.DockStyle.Top;
            this.panEingabe.Location = new System.Drawing.Point(0, 32);
            this.panEingabe.Name = "panEingabe";
            this.panEingabe.Size = new System.Drawing.Size(638, 86);
            this.panEingabe.GotFocus += new System.EventHandler(this.panEingabe_GotFocus);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.label2.ForeColor = System.Drawing.Color.LightGray;
            this.label2.Location = new System.Drawing.Point(3, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(191, 17);
            this.label2.Text = "Zeitraum der Auftragsposition:";
            // 
            // labMAUFPOZeitBis
            // 
            this.labMAUFPOZeitBis.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.labMAUFPOZeitBis.ForeColor = System.Drawing.Color.White;
            this.labMAUFPOZeitBis.Location = new System.Drawing.Point(196, 60);
            this.labMAUFPOZeitBis.Name = "labMAUFPOZeitBis";
            this.labMAUFPOZeitBis.Size = new System.Drawing.Size(40, 15);
            this.labMAUFPOZeitBis.Text = "23:00";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.label4.Font = new System.Drawing.Font("Tahoma", 9, System.Drawing.FontStyle.Underline);
            this.label4.ForeColor = System.Drawing.Color.LightGray;
            this.label4.Location = new System.Drawing.Point(200, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(6, 15);
            this.label4.Text = ".";
            // 
            // labMAUFKOZeitBis
            // 
            this.labMAUFKOZeitBis.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.labMAUFKOZeitBis.ForeColor = System.Drawing.Color.White;
            this.labMAUFKOZeitBis.Location = new System.Drawing.Point(196, 22);
            this.labMAUFKOZeitBis.Name = "labMAUFKOZeitBis";
            this.labMAUFKOZeitBis.Size = new System.Drawing.Size(40, 15);
            this.labMAUFKOZeitBis.Text = "23:00";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(110, 60);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(16, 15);
            this.label9.Text = "-";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(110, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 15);
            this.label3.Text = "-";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labMAUFPOZeitVon
            // 
            this.labMAUFPOZeitVon.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.labMAUFPOZeitVon.ForeColor = System.Drawing.Color.White;
            this.labMAUFPOZeitVon.Location = new System.Drawing.Point(74, 60);
            this.labMAUFPOZeitVon.Name = "labMAUFPOZeitVon";
            this.labMAUFPOZeitVon.Size = new System.Drawing.Size(40, 15);
            this.labMAUFPOZeitVon.Text = "22:00";
            // 
            // labMAUFKOZeitVon
            // 
            this.labMAUFKOZeitVon.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.labMAUFKOZeitVon.ForeColor = System.Drawing.Color.White;
            this.labMAUFKOZeitVon.Location = new System.Drawing.Point(74, 22);
            this.labMAUFKOZeitVon.Name = "labMAUFKOZeitVon";
            this.labMAUFKOZeitVon.Size = new System.Drawing.Size(40, 15);
            this.labMAUFKOZeitVon.Text = "22:00";
            // 
            // labMAUFPODatumBis
            // 
            this.labMAUFPODatumBis.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.labMAUFPODatumBis.ForeColor = System.Drawing.Color.White;
            this.labMAUFPODatumBis.Location = new System.Drawing.Point(125, 60);
            this.labMAUFPODatumBis.Name = "labMAUFPODatumBis";
            this.labMAUFPODatumBis.Size = new System.Drawing.Size(73, 15);
            this.labMAUFPODatumBis.Text = "23.12.2010";
            // 
            // labMAUFKODatumBis
            // 
            this.labMAUFKODatumBis.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.labMAUFKODatumBis.ForeColor = System.Drawing.Color.White;
            this.labMAUFKODatumBis.Location = new System.Drawing.Point(125, 22);
            this.labMAUFKODatumBis.Name = "labMAUFKODatumBis";
            this.labMAUFKODatumBis.Size = new System.Drawing.Size(73, 15);
            this.labMAUFKODatumBis.Text = "23.12.2010";
            // 
            // labMAUFPODatumVon
            // 
            this.labMAUFPODatumVon.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.labMAUFPODatumVon.ForeColor = System.Drawing.Color.White;
            this.labMAUFPODatumVon.Location = new System.Drawing.Point(3, 60);
            this.labMAUFPODatumVon.Name = "labMAUFPODatumVon";
            this.labMAUFPODatumVon.Size = new System.Drawing.Size(74, 15);
            this.labMAUFPODatumVon.Text = "22.12.2010";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Navy;
            this.panel1.Controls.Add(this.labMAUFPOFREITEXT);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 118);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(638, 337);
            // 
            // labMAUFPOFREITEXT
            // 
            this.labMAUFPOFREITEXT.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.labMAUFPOFREITEXT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labMAUFPOFREITEXT.ForeColor = System.Drawing.Color.White;
            this.labMAUFPOFREITEXT.Location = new System.Drawing.Point(0, 17);
            this.labMAUFPOFREITEXT.Name = "labMAUFPOFREITEXT";
            this.labMAUFPOFREITEXT.Size = new System.Drawing.Size(638, 320);
            this.labMAUFPOFREITEXT.Text = "x";
            this.labMAUFPOFREITEXT.Visible = false;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.ForeColor = System.Drawing.Color.LightGray;
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(638, 17);
            this.label7.Text = "Hinweis/Zusatztext:";
            // 
            // timer1
            // 
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.btnOK_Click);
            // 
            // DShowAuftrPosInfos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panEingabe);
            this.Controls.Add(this.panOkAbbruch);
            this.ForeColor = System.Drawing.Color.White;
            this.KeyPreview = true;
            this.Name = "DShowAuftrPosInfos";
            this.Text = "Hinweis zur Auftragsposition";
            this.Load += new System.EventHandler(this.DShowAuftrPosInfos_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DShowAuftrPosInfos_KeyDown);
            this.panOkAbbruch.ResumeLayout(false);
            this.panEingabe.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
