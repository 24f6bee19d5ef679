using System;
using System.Drawing;
using OpenNETCF.Windows.Forms;
namespace ZenbeVio
{
    partial class DlgLagerRueckAuswahl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgLagerRueckAuswahl));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAuftragSuchen = new OpenNETCF.Windows.Forms.Button2();
            this.btnRuecknahmeDirekt = new OpenNETCF.Windows.Forms.Button2();
            this.btnArtikelSuchen = new OpenNETCF.Windows.Forms.Button2();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxAuftrNr = new System.Windows.Forms.TextBox();
            this.panRadioGr = new System.Windows.Forms.Panel();
            this.rbInvNr = new System.Windows.Forms.RadioButton();
            this.rbAuftrNr = new System.Windows.Forms.RadioButton();
            this.panOkAbbruch = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnHilfe = new OpenNETCF.Windows.Forms.Button2();
            this.btnZurueck = new OpenNETCF.Windows.Forms.Button2();
            this.btnOK = new OpenNETCF.Windows.Forms.Button2();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panRadioGr.SuspendLayout();
            this.panOkAbbruch.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panRadioGr);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(638, 421);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.btnAuftragSuchen);
            this.panel2.Controls.Add(this.btnRuecknahmeDirekt);
            this.panel2.Controls.Add(this.btnArtikelSuchen);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 68);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(638, 141);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(123, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 54);
            this.label4.Text = "Artikel \"vom Haufen\" zurücknehmen, ohne Auftrag auszuwählen. (F2)\r\n";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(123, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 51);
            this.label3.Text = "Einen ausgegebenen Artikel suchen und Auftr.Nr. ermitteln.";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(123, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 35);
            this.label2.Text = "Einen ausgegebenen Auftrag suchen.";
            // 
            // btnAuftragSuchen
            // 
            this.btnAuftragSuchen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnAuftragSuchen.BorderColor = System.Drawing.Color.LightGray;
            this.btnAuftragSuchen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btnAuftragSuchen.ForeColor = System.Drawing.Color.White;
            this.btnAuftragSuchen.Location = new System.Drawing.Point(0, 1);
            this.btnAuftragSuchen.Name = "btnAuftragSuchen";
            this.btnAuftragSuchen.Size = new System.Drawing.Size(121, 36);
            this.btnAuftragSuchen.TabIndex = 9;
            this.btnAuftragSuchen.Text = "Auftrag suchen";
            this.btnAuftragSuchen.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
            this.btnAuftragSuchen.Click += new System.EventHandler(this.btnAuftragSuchen_Click);
            // 
            // btnRuecknahmeDirekt
            // 
            this.btnRuecknahmeDirekt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnRuecknahmeDirekt.BorderColor = System.Drawing.Color.LightGray;
            this.btnRuecknahmeDirekt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btnRuecknahmeDirekt.ForeColor = System.Drawing.Color.White;
            this.btnRuecknahmeDirekt.Location = new System.Drawing.Point(0, 86);
            this.btnRuecknahmeDirekt.Name = "btnRuecknahmeDirekt";
            this.btnRuecknahmeDirekt.Size = new System.Drawing.Size(121, 40);
            this.btnRuecknahmeDirekt.TabIndex = 9;
            this.btnRuecknahmeDirekt.Text = "Direkte Rücknahme";
            this.btnRuecknahmeDirekt.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
            this.btnRuecknahmeDirekt.Click += new System.EventHandler(this.btnRuecknahmeDirekt_Click);
            // 
            // btnArtikelSuchen
            // 
            this.btnArtikelSuchen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnArtikelSuchen.BorderColor = System.Drawing.Color.LightGray;
            this.btnArtikelSuchen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btnArtikelSuchen.ForeColor = System.Drawing.Color.White;
            this.btnArtikelSuchen.Location = new System.Drawing.Point(0, 41);
            this.btnArtikelSuchen.Name = "btnArtikelSuchen";
            this.btnArtikelSuchen.Size = new System.Drawing.Size(121, 40);
            this.btnArtikelSuchen.TabIndex = 9;
            this.btnArtikelSuchen.Text = "Artikel suchen";
            this.btnArtikelSuchen.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
            this.btnArtikelSuchen.Click += new System.EventHandler(this.btnArtikelSuchen_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.textBoxAuftrNr);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 37);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(638, 31);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 17);
            this.label1.Text = "Nummer:";
            // 
            // textBoxAuftrNr
            // 
            this.textBoxAuftrNr.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.textBoxAuftrNr.Location = new System.Drawing.Point(84, 0);
            this.textBoxAuftrNr.Name = "textBoxAuftrNr";
            this.textBoxAuftrNr.Size = new System.Drawing.Size(152, 26);
            this.textBoxAuftrNr.TabIndex = 0;
            this.textBoxAuftrNr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAuftrNr_KeyDown);
            this.textBoxAuftrNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAuftrNr_KeyPress);
            // 
            // panRadioGr
            // 
            this.panRadioGr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.panRadioGr.Controls.Add(this.rbInvNr);
            this.panRadioGr.Controls.Add(this.rbAuftrNr);
            this.panRadioGr.Dock = System.Windows.Forms.DockStyle.Top;
            this.panRadioGr.Location = new System.Drawing.Point(0, 0);
            this.panRadioGr.Name = "panRadioGr";
            this.panRadioGr.Size = new System.Drawing.Size(638, 37);
            // 
            // rbInvNr
            // 
            this.rbInvNr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.rbInvNr.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.rbInvNr.ForeColor = System.Drawing.Color.White;
            this.rbInvNr.Location = new System.Drawing.Point(126, 9);
            this.rbInvNr.Name = "rbInvNr";
            this.rbInvNr.Size = new System.Drawing.Size(114, 20);
            this.rbInvNr.TabIndex = 0;
            this.rbInvNr.TabStop = false;
            this.rbInvNr.Text = "Inventar-Nr.";
            this.rbInvNr.Click += new System.EventHandler(this.rbInvNr_Click);
            // 
            // rbAuftrNr
            // 
            this.rbAuftrNr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.rbAuftrNr.Checked = true;
            this.rbAuftrNr.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.rbAuftrNr.ForeColor = System.Drawing.Color.White;
            this.rbAuftrNr.Location = new System.Drawing.Point(0, 9);
            this.rbAuftrNr.Name = "rbAuftrNr";
            this.rbAuftrNr.Size = new System.Drawing.Size(114, 20);
            this.rbAuftrNr.TabIndex = 0;
            this.rbAuftrNr.Text = "Auftrags-Nr.";
            this.rbAuftrNr.Click += new System.EventHandler(this.rbAuftrNr_Click);
            // 
            // panOkAbbruch
            // 
            this.panOkAbbruch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panOkAbbruch.Controls.Add(this.panel6);
            this.panOkAbbruch.Controls.Add(this.panel5);
            this.panOkAbbruch.Controls.Add(this.btnHilfe);
            this.panOkAbbruch.Controls.Add(this.btnZurueck);
            this.panOkAbbruch.Controls.Add(this.btnOK);
            this.panOkAbbruch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panOkAbbruch.Location = new System.Drawing.Point(0, 0);
            this.panOkAbbruch.Name = "panOkAbbruch";
            this.panOkAbbruch.Size = new System.Drawing.Size(638, 34);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.LightGray;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(99, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(3, 34);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.LightGray;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(534, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(3, 34);
            // 
            // btnHilfe
            // 
            this.btnHilfe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnHilfe.BorderColor = System.Drawing.Color.LightGray;
            this.btnHilfe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnHilfe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnHilfe.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnHilfe.ForeColor = System.Drawing.Color.White;
            this.btnHilfe.Location = new System.Drawing.Point(99, 0);
            this.btnHilfe.Name = "btnHilfe";
            this.btnHilfe.Size = new System.Drawing.Size(438, 34);
            this.btnHilfe.TabIndex = 22;
            this.btnHilfe.Text = "?";
            this.btnHilfe.Click += new System.EventHandler(this.btnHilfe_Click);
            // 
            // btnZurueck
            // 
            this.btnZurueck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnZurueck.BorderColor = System.Drawing.Color.LightGray;
            this.btnZurueck.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnZurueck.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.btnZurueck.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnZurueck.ForeColor = System.Drawing.Color.White;
            this.btnZurueck.Image = ((System.Drawing.Image)(resources.GetObject("btnZurueck.Image")));
            this.btnZurueck.Location = new System.Drawing.Point(0, 0);
            this.btnZurueck.Name = "btnZurueck";
            this.btnZurueck.Size = new System.Drawing.Size(99, 34);
            this.btnZurueck.TabIndex = 9;
            this.btnZurueck.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
            this.btnZurueck.Click += new System.EventHandler(this.btnZurueck_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnOK.BorderColor = System.Drawing.Color.LightGray;
            this.btnOK.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(537, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(101, 34);
            this.btnOK.TabIndex = 8;
            this.btnOK.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // DlgLagerRueckAuswahl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panOkAbbruch);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgLagerRueckAuswahl";
            this.Text = "Rücknahme";
            this.Load += new System.EventHandler(this.DlgLagerRueckAuswahl_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.DlgLagerRueckAuswahl_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DlgLagerRueckAuswahl_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panRadioGr.ResumeLayout(false);
            this.panOkAbbruch.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
