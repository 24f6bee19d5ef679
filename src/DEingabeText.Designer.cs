using System;
using System.Drawing;
using System.Windows.Forms;
using OpenNETCF.Windows.Forms;
using ZenbeVio.xBib;

namespace ZenbeVio
{
    public class DEingabeText : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panOkAbbruch;
        private OpenNETCF.Windows.Forms.Button2 btnSpeichern;
        private OpenNETCF.Windows.Forms.Button2 btnAbbrechen;
        public System.Windows.Forms.TextBox tboxEingabe;
        public System.Windows.Forms.Label labCaption;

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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DEingabeText));
			this.panOkAbbruch = new System.Windows.Forms.Panel();
			this.btnSpeichern = new OpenNETCF.Windows.Forms.Button2();
			this.btnAbbrechen = new OpenNETCF.Windows.Forms.Button2();
			this.tboxEingabe = new System.Windows.Forms.TextBox();
			this.labCaption = new System.Windows.Forms.Label();
			this.panOkAbbruch.SuspendLayout();
			this.SuspendLayout();
			// 
			// panOkAbbruch
			// 
			this.panOkAbbruch.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.panOkAbbruch.Controls.Add(this.btnSpeichern);
			this.panOkAbbruch.Controls.Add(this.btnAbbrechen);
			this.panOkAbbruch.Dock = System.Windows.Forms.DockStyle.Top;
			this.panOkAbbruch.Location = new System.Drawing.Point(0, 0);
			this.panOkAbbruch.Name = "panOkAbbruch";
			this.panOkAbbruch.Size = new System.Drawing.Size(638, 32);
			// 
			// btnSpeichern
			// 
			this.btnSpeichern.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnSpeichern.BorderColor = System.Drawing.Color.LightGray;
			this.btnSpeichern.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnSpeichern.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnSpeichern.ForeColor = System.Drawing.Color.White;
			this.btnSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("btnSpeichern.Image")));
			this.btnSpeichern.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
			this.btnSpeichern.Location = new System.Drawing.Point(526, 0);
			this.btnSpeichern.Name = "btnSpeichern";
			this.btnSpeichern.Size = new System.Drawing.Size(112, 32);
			this.btnSpeichern.TabIndex = 10;
			this.btnSpeichern.Text = "Speichern";
			this.btnSpeichern.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
			this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnAbbrechen.BorderColor = System.Drawing.Color.LightGray;
			this.btnAbbrechen.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnAbbrechen.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnAbbrechen.ForeColor = System.Drawing.Color.White;
			this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
			this.btnAbbrechen.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
			this.btnAbbrechen.Location = new System.Drawing.Point(0, 0);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(107, 32);
			this.btnAbbrechen.TabIndex = 9;
			this.btnAbbrechen.Text = "Abbrechen";
			this.btnAbbrechen.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// 
			// tboxEingabe
			// 
			this.tboxEingabe.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tboxEingabe.Location = new System.Drawing.Point(3, 68);
			this.tboxEingabe.MaxLength = 40;
			this.tboxEingabe.Multiline = true;
			this.tboxEingabe.Name = "tboxEingabe";
			this.tboxEingabe.Size = new System.Drawing.Size(232, 71);
			this.tboxEingabe.TabIndex = 3;
			// 
			// labCaption
			// 
			this.labCaption.ForeColor = System.Drawing.Color.White;
			this.labCaption.Location = new System.Drawing.Point(3, 48);
			this.labCaption.Name = "labCaption";
			this.labCaption.Size = new System.Drawing.Size(77, 17);
			this.labCaption.Text = "Eingabe:";
			// 
			// DEingabeText
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.ControlBox = false;
			this.Controls.Add(this.tboxEingabe);
			this.Controls.Add(this.labCaption);
			this.Controls.Add(this.panOkAbbruch);
			this.KeyPreview = true;
			this.Name = "DEingabeText";
			this.Text = "Eingabe";
			this.Load += new System.EventHandler(this.DEingabeText_Load);
			this.panOkAbbruch.ResumeLayout(false);
			this.ResumeLayout(false);

        }
        #endregion

        public DEingabeText()
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();
        }
		private void DEingabeText_Load(object sender, EventArgs e)
		{
			Biblio.SetDisplaySettings(this);
		}

		private void btnSpeichern_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			this.Close();
		}
		private void btnAbbrechen_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Abort;
			this.Close();
		}
    }
}
