namespace ZenbeVio
{
    partial class DSucheHallePlatz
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DSucheHallePlatz));
            this.panOkAbbruch = new System.Windows.Forms.Panel();
            this.btnAbbrechen = new OpenNETCF.Windows.Forms.Button2();
            this.btnOK = new OpenNETCF.Windows.Forms.Button2();
            this.dataGridHalle = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.labHalle = new System.Windows.Forms.Label();
            this.dataGridPlatz = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.panOkAbbruch.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panOkAbbruch
            // 
            this.panOkAbbruch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panOkAbbruch.Controls.Add(this.btnAbbrechen);
            this.panOkAbbruch.Controls.Add(this.btnOK);
            this.panOkAbbruch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panOkAbbruch.Location = new System.Drawing.Point(0, 0);
            this.panOkAbbruch.Name = "panOkAbbruch";
            this.panOkAbbruch.Size = new System.Drawing.Size(638, 35);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnAbbrechen.BorderColor = System.Drawing.Color.LightGray;
            this.btnAbbrechen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.btnAbbrechen.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAbbrechen.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.btnAbbrechen.ForeColor = System.Drawing.Color.White;
            this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
            this.btnAbbrechen.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
            this.btnAbbrechen.Location = new System.Drawing.Point(0, 0);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(101, 35);
            this.btnAbbrechen.TabIndex = 10;
            this.btnAbbrechen.Text = "Abbr.";
            this.btnAbbrechen.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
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
            // dataGridHalle
            // 
            this.dataGridHalle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.dataGridHalle.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.dataGridHalle.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridHalle.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.dataGridHalle.ForeColor = System.Drawing.Color.White;
            this.dataGridHalle.Location = new System.Drawing.Point(0, 35);
            this.dataGridHalle.Name = "dataGridHalle";
            this.dataGridHalle.Size = new System.Drawing.Size(638, 127);
            this.dataGridHalle.TabIndex = 10;
            this.dataGridHalle.TableStyles.Add(this.dataGridTableStyle1);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.labHalle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 162);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(638, 25);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 15);
            this.label1.Text = "Plätze in Halle:";
            // 
            // labHalle
            // 
            this.labHalle.ForeColor = System.Drawing.Color.White;
            this.labHalle.Location = new System.Drawing.Point(107, 3);
            this.labHalle.Name = "labHalle";
            this.labHalle.Size = new System.Drawing.Size(75, 15);
            this.labHalle.Text = "x";
            this.labHalle.TextChanged += new System.EventHandler(this.labHalle_TextChanged);
            // 
            // dataGridPlatz
            // 
            this.dataGridPlatz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.dataGridPlatz.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.dataGridPlatz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridPlatz.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.dataGridPlatz.ForeColor = System.Drawing.Color.White;
            this.dataGridPlatz.Location = new System.Drawing.Point(0, 187);
            this.dataGridPlatz.Name = "dataGridPlatz";
            this.dataGridPlatz.Size = new System.Drawing.Size(638, 268);
            this.dataGridPlatz.TabIndex = 13;
            this.dataGridPlatz.TableStyles.Add(this.dataGridTableStyle2);
            // 
            // DSucheHallePlatz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.dataGridPlatz);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridHalle);
            this.Controls.Add(this.panOkAbbruch);
            this.Name = "DSucheHallePlatz";
            this.Text = "Suche Halle/Platz";
            this.Load += new System.EventHandler(this.DSucheHallePlatz_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DSucheHallePlatz_KeyDown);
            this.panOkAbbruch.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
