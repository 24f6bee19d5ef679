namespace ZenbeVio
{
	public partial class DArtikelBilderAnz
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel panOkAbbruch;
		public System.Windows.Forms.Label labInvNr;
		private System.Windows.Forms.DataGrid dataGridArt;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		public System.Windows.Forms.Label labArtNr;
		private System.Windows.Forms.WebBrowser webBrowser1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panBild;
		private System.Windows.Forms.CheckBox chkBildOriginalgroesse;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label labDateiname;
		private System.Windows.Forms.Label labAktuellesBild;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label labBilderAnzahl;
		private OpenNETCF.Windows.Forms.Button2 btnVorheriges;
		private OpenNETCF.Windows.Forms.Button2 btnOK;
		private OpenNETCF.Windows.Forms.Button2 btnNaechstes;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DArtikelBilderAnz));
			this.panOkAbbruch = new System.Windows.Forms.Panel();
			this.btnNaechstes = new OpenNETCF.Windows.Forms.Button2();
			this.chkBildOriginalgroesse = new System.Windows.Forms.CheckBox();
			this.labArtNr = new System.Windows.Forms.Label();
			this.btnVorheriges = new OpenNETCF.Windows.Forms.Button2();
			this.btnOK = new OpenNETCF.Windows.Forms.Button2();
			this.labInvNr = new System.Windows.Forms.Label();
			this.dataGridArt = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panBild = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labDateiname = new System.Windows.Forms.Label();
			this.labAktuellesBild = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.labBilderAnzahl = new System.Windows.Forms.Label();
			this.panOkAbbruch.SuspendLayout();
			this.panBild.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panOkAbbruch
			// 
			this.panOkAbbruch.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
			this.panOkAbbruch.Controls.Add(this.btnNaechstes);
			this.panOkAbbruch.Controls.Add(this.chkBildOriginalgroesse);
			this.panOkAbbruch.Controls.Add(this.labArtNr);
			this.panOkAbbruch.Controls.Add(this.btnVorheriges);
			this.panOkAbbruch.Controls.Add(this.btnOK);
			this.panOkAbbruch.Controls.Add(this.labInvNr);
			this.panOkAbbruch.Dock = System.Windows.Forms.DockStyle.Top;
			this.panOkAbbruch.Location = new System.Drawing.Point(0, 0);
			this.panOkAbbruch.Name = "panOkAbbruch";
			this.panOkAbbruch.Size = new System.Drawing.Size(640, 32);
			// 
			// btnNaechstes
			// 
			this.btnNaechstes.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
			this.btnNaechstes.BorderColor = System.Drawing.Color.LightGray;
			this.btnNaechstes.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnNaechstes.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnNaechstes.ForeColor = System.Drawing.Color.White;
			this.btnNaechstes.Location = new System.Drawing.Point(86, 0);
			this.btnNaechstes.Name = "btnNaechstes";
			this.btnNaechstes.Size = new System.Drawing.Size(42, 32);
			this.btnNaechstes.TabIndex = 12;
			this.btnNaechstes.Text = ">";
			this.btnNaechstes.Click += new System.EventHandler(this.btnNaechstes_Click);
			// 
			// chkBildOriginalgroesse
			// 
			this.chkBildOriginalgroesse.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
			this.chkBildOriginalgroesse.Dock = System.Windows.Forms.DockStyle.Right;
			this.chkBildOriginalgroesse.ForeColor = System.Drawing.Color.White;
			this.chkBildOriginalgroesse.Location = new System.Drawing.Point(532, 0);
			this.chkBildOriginalgroesse.Name = "chkBildOriginalgroesse";
			this.chkBildOriginalgroesse.Size = new System.Drawing.Size(108, 32);
			this.chkBildOriginalgroesse.TabIndex = 14;
			this.chkBildOriginalgroesse.Text = "Orig.-Größe";
			this.chkBildOriginalgroesse.Click += new System.EventHandler(this.dataGridArt_Click);
			// 
			// labArtNr
			// 
			this.labArtNr.ForeColor = System.Drawing.Color.White;
			this.labArtNr.Location = new System.Drawing.Point(149, 3);
			this.labArtNr.Name = "labArtNr";
			this.labArtNr.Size = new System.Drawing.Size(20, 15);
			this.labArtNr.Text = "0";
			this.labArtNr.Visible = false;
			// 
			// btnVorheriges
			// 
			this.btnVorheriges.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
			this.btnVorheriges.BorderColor = System.Drawing.Color.LightGray;
			this.btnVorheriges.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnVorheriges.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnVorheriges.ForeColor = System.Drawing.Color.White;
			this.btnVorheriges.Location = new System.Drawing.Point(43, 0);
			this.btnVorheriges.Name = "btnVorheriges";
			this.btnVorheriges.Size = new System.Drawing.Size(43, 32);
			this.btnVorheriges.TabIndex = 12;
			this.btnVorheriges.Text = "<";
			this.btnVorheriges.Click += new System.EventHandler(this.btnVorheriges_Click);
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
			this.btnOK.BorderColor = System.Drawing.Color.LightGray;
			this.btnOK.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnOK.ForeColor = System.Drawing.Color.White;
			this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
			this.btnOK.Location = new System.Drawing.Point(0, 0);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(43, 32);
			this.btnOK.TabIndex = 8;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// labInvNr
			// 
			this.labInvNr.ForeColor = System.Drawing.Color.Black;
			this.labInvNr.Location = new System.Drawing.Point(139, 0);
			this.labInvNr.Name = "labInvNr";
			this.labInvNr.Size = new System.Drawing.Size(101, 18);
			this.labInvNr.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// dataGridArt
			// 
			this.dataGridArt.BackgroundColor = System.Drawing.Color.White;
			this.dataGridArt.ColumnHeadersVisible = false;
			this.dataGridArt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridArt.Location = new System.Drawing.Point(0, 32);
			this.dataGridArt.Name = "dataGridArt";
			this.dataGridArt.RowHeadersVisible = false;
			this.dataGridArt.Size = new System.Drawing.Size(640, 448);
			this.dataGridArt.TabIndex = 5;
			this.dataGridArt.TableStyles.Add(this.dataGridTableStyle1);
			this.dataGridArt.Visible = false;
			this.dataGridArt.Click += new System.EventHandler(this.dataGridArt_Click);
			// 
			// webBrowser1
			// 
			this.webBrowser1.Location = new System.Drawing.Point(78, 27);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new System.Drawing.Size(65, 49);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(58, 40);
			// 
			// panBild
			// 
			this.panBild.AutoScroll = true;
			this.panBild.BackColor = System.Drawing.Color.Black;
			this.panBild.Controls.Add(this.webBrowser1);
			this.panBild.Controls.Add(this.pictureBox1);
			this.panBild.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panBild.Location = new System.Drawing.Point(0, 279);
			this.panBild.Name = "panBild";
			this.panBild.Size = new System.Drawing.Size(640, 201);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.labDateiname);
			this.panel1.Controls.Add(this.labAktuellesBild);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.labBilderAnzahl);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 257);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(640, 22);
			// 
			// labDateiname
			// 
			this.labDateiname.BackColor = System.Drawing.Color.DimGray;
			this.labDateiname.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labDateiname.ForeColor = System.Drawing.Color.White;
			this.labDateiname.Location = new System.Drawing.Point(0, 0);
			this.labDateiname.Name = "labDateiname";
			this.labDateiname.Size = new System.Drawing.Size(546, 22);
			this.labDateiname.Text = "-";
			// 
			// labAktuellesBild
			// 
			this.labAktuellesBild.BackColor = System.Drawing.Color.DimGray;
			this.labAktuellesBild.Dock = System.Windows.Forms.DockStyle.Right;
			this.labAktuellesBild.ForeColor = System.Drawing.Color.White;
			this.labAktuellesBild.Location = new System.Drawing.Point(546, 0);
			this.labAktuellesBild.Name = "labAktuellesBild";
			this.labAktuellesBild.Size = new System.Drawing.Size(30, 22);
			this.labAktuellesBild.Text = "0";
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.DimGray;
			this.label2.Dock = System.Windows.Forms.DockStyle.Right;
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(576, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 22);
			this.label2.Text = "von";
			// 
			// labBilderAnzahl
			// 
			this.labBilderAnzahl.BackColor = System.Drawing.Color.DimGray;
			this.labBilderAnzahl.Dock = System.Windows.Forms.DockStyle.Right;
			this.labBilderAnzahl.ForeColor = System.Drawing.Color.White;
			this.labBilderAnzahl.Location = new System.Drawing.Point(611, 0);
			this.labBilderAnzahl.Name = "labBilderAnzahl";
			this.labBilderAnzahl.Size = new System.Drawing.Size(29, 22);
			this.labBilderAnzahl.Text = "0";
			// 
			// DArtikelBilderAnz
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.ControlBox = false;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panBild);
			this.Controls.Add(this.dataGridArt);
			this.Controls.Add(this.panOkAbbruch);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DArtikelBilderAnz";
			this.Text = "Art.Bilder";
			this.Load += new System.EventHandler(this.DArtikelBilderAnz_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DArtikelBilderAnz_KeyDown);
			this.panOkAbbruch.ResumeLayout(false);
			this.panBild.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
