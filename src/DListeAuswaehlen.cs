/*
 * Shows a DataTable supplied by the caller in a grid and returns the confirmed row. dt must be set
 * before the form loads, because Load reads its name and columns.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ZenbeVio
{
	/// <summary>
	/// Picks one row of dt (the delivery notes or the packing units of an order); OK returns it
	/// in drvAuswahl, cancel gives Abort.
	/// </summary>
	public class DListeAuswaehlen : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panOkAbbruch;
		private OpenNETCF.Windows.Forms.Button2 btnAbbrechen;
		private OpenNETCF.Windows.Forms.Button2 btnOK;
		private System.Windows.Forms.DataGrid dataGridListe;
		public DataTable dt;
		public DataRowView drvAuswahl;

		public DListeAuswaehlen()
		{
			InitializeComponent();
		}

		private void DListeAuswaehlen_Load(object sender, System.EventArgs e)
		{
			xBib.Biblio.SetDisplaySettings(this);
			DataGridTableStyle ts = new DataGridTableStyle();
			// The style applies only because MappingName equals dt.TableName. Every column is
			// headed by its own name at width 150.
			ts.MappingName = dt.TableName;
			foreach (DataColumn dc in dt.Columns)
			{
				ts.GridColumnStyles.Add(xBib.Biblio.Spalte(dc.ColumnName, dc.ColumnName, 150));
			}
			dataGridListe.TableStyles.Add(ts);
			dataGridListe.DataSource = dt;
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			int iZeile = dataGridListe.CurrentRowIndex;
			if (iZeile < 0 || iZeile >= dt.DefaultView.Count)
			{
				return;
			}
			// The row comes from DefaultView, the same view the grid shows, so iZeile points at
			// the row on screen. Double-clicking the grid also runs this handler.
			drvAuswahl = dt.DefaultView[iZeile];
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnAbbrechen_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Abort;
			this.Close();
		}

		private void InitializeComponent()
		{
			this.panOkAbbruch = new System.Windows.Forms.Panel();
			this.btnAbbrechen = new OpenNETCF.Windows.Forms.Button2();
			this.btnOK = new OpenNETCF.Windows.Forms.Button2();
			this.dataGridListe = new System.Windows.Forms.DataGrid();
			this.SuspendLayout();
			// 
			// panOkAbbruch
			// 
			this.panOkAbbruch.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
			this.panOkAbbruch.Controls.Add(this.btnAbbrechen);
			this.panOkAbbruch.Controls.Add(this.btnOK);
			this.panOkAbbruch.Dock = System.Windows.Forms.DockStyle.Top;
			this.panOkAbbruch.Size = new System.Drawing.Size(638, 32);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
			this.btnAbbrechen.ForeColor = System.Drawing.Color.White;
			this.btnAbbrechen.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnAbbrechen.Size = new System.Drawing.Size(90, 32);
			this.btnAbbrechen.Text = "Abbr.";
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
			this.btnOK.ForeColor = System.Drawing.Color.White;
			this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnOK.Size = new System.Drawing.Size(90, 32);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// dataGridListe
			// 
			this.dataGridListe.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridListe.DoubleClick += new System.EventHandler(this.btnOK_Click);
			// 
			// DListeAuswaehlen
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.ControlBox = false;
			this.Controls.Add(this.dataGridListe);
			this.Controls.Add(this.panOkAbbruch);
			this.Name = "DListeAuswaehlen";
			this.Load += new System.EventHandler(this.DListeAuswaehlen_Load);
			this.ResumeLayout(false);
		}
	}
}
