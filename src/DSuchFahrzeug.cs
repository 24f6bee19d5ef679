/*
 * Modal search dialog that lists records from the pers table filtered by the typed text and
 * returns the chosen row's two values. Every text change reruns MakeSQL, which builds a LIKE
 * query, loads a DataTable through xSQL and rebinds the grid with a two-column style. OK, Enter or
 * a double click on the grid copies the current row into sFahrzeug and sFahrzeugName and closes
 * with DialogResult.OK, while Escape or the cancel button closes with Abort. Arrow keys move focus
 * between the search box and the grid, and the input panel is enabled when the box gets focus and
 * disabled on closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using ZenbeVio.xBib;
using ZenbeVio.Resources;
using OpenNETCF.Windows.Forms;

namespace ZenbeVio
{
	/// <summary>
	/// Zusammenfassung für DSuchFahrzeug.
	/// </summary>
	public class DSuchFahrzeug : System.Windows.Forms.Form
	{
		/// <summary>
		/// Filled from grid columns 0 and 1 only when the dialog closes with OK; otherwise they
		/// keep their empty defaults.
		/// </summary>
		public string sFahrzeug = "";
		public string sFahrzeugName = "";
		/// <summary>
		/// Result of the latest MakeSQL; btnOK_Click checks the current row index against its row
		/// count.
		/// </summary>
		private System.Data.DataTable dt;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panOkAbbruch;
		private OpenNETCF.Windows.Forms.Button2 btnAbbrechen;
		private OpenNETCF.Windows.Forms.Button2 btnOK;
		private System.Windows.Forms.Panel panEingabe;
		private System.Windows.Forms.TextBox textBoxSuchen;
		private System.Windows.Forms.Label labSuchbegriff;
		private System.Windows.Forms.DataGrid dataGrid;
		private OpenNETCF.Windows.Forms.Button2 btnSucheEntfernen;
		public Microsoft.WindowsCE.Forms.InputPanel Keyboard;

		public DSuchFahrzeug()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DSuchFahrzeug));
			this.panOkAbbruch = new System.Windows.Forms.Panel();
			this.btnAbbrechen = new OpenNETCF.Windows.Forms.Button2();
			this.btnOK = new OpenNETCF.Windows.Forms.Button2();
			this.panEingabe = new System.Windows.Forms.Panel();
			this.btnSucheEntfernen = new OpenNETCF.Windows.Forms.Button2();
			this.textBoxSuchen = new System.Windows.Forms.TextBox();
			this.labSuchbegriff = new System.Windows.Forms.Label();
			this.dataGrid = new System.Windows.Forms.DataGrid();
			this.Keyboard = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
			this.panOkAbbruch.SuspendLayout();
			this.panEingabe.SuspendLayout();
			this.SuspendLayout();
			// 
			// panOkAbbruch
			// 
			this.panOkAbbruch.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.panOkAbbruch.Controls.Add(this.btnAbbrechen);
			this.panOkAbbruch.Controls.Add(this.btnOK);
			this.panOkAbbruch.Dock = System.Windows.Forms.DockStyle.Top;
			this.panOkAbbruch.Location = new System.Drawing.Point(0, 0);
			this.panOkAbbruch.Name = "panOkAbbruch";
			this.panOkAbbruch.Size = new System.Drawing.Size(638, 32);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnAbbrechen.BorderColor = System.Drawing.Color.LightGray;
			this.btnAbbrechen.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.btnAbbrechen.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnAbbrechen.ForeColor = System.Drawing.Color.White;
			this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
			this.btnAbbrechen.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
			this.btnAbbrechen.Location = new System.Drawing.Point(0, 0);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(94, 32);
			this.btnAbbrechen.TabIndex = 5;
			this.btnAbbrechen.Text = "Abbr.";
			this.btnAbbrechen.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnOK.BorderColor = System.Drawing.Color.LightGray;
			this.btnOK.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnOK.ForeColor = System.Drawing.Color.White;
			this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
			this.btnOK.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
			this.btnOK.Location = new System.Drawing.Point(545, 0);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(93, 32);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// panEingabe
			// 
			this.panEingabe.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.panEingabe.Controls.Add(this.btnSucheEntfernen);
			this.panEingabe.Controls.Add(this.textBoxSuchen);
			this.panEingabe.Controls.Add(this.labSuchbegriff);
			this.panEingabe.Dock = System.Windows.Forms.DockStyle.Top;
			this.panEingabe.Location = new System.Drawing.Point(0, 32);
			this.panEingabe.Name = "panEingabe";
			this.panEingabe.Size = new System.Drawing.Size(638, 54);
			// 
			// btnSucheEntfernen
			// 
			this.btnSucheEntfernen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnSucheEntfernen.BorderColor = System.Drawing.Color.Silver;
			this.btnSucheEntfernen.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnSucheEntfernen.Image = ((System.Drawing.Image)(resources.GetObject("btnSucheEntfernen.Image")));
			this.btnSucheEntfernen.Location = new System.Drawing.Point(159, 9);
			this.btnSucheEntfernen.Name = "btnSucheEntfernen";
			this.btnSucheEntfernen.Size = new System.Drawing.Size(55, 37);
			this.btnSucheEntfernen.TabIndex = 11;
			this.btnSucheEntfernen.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
			this.btnSucheEntfernen.Click += new System.EventHandler(this.btnSucheEntfernen_Click_1);
			// 
			// textBoxSuchen
			// 
			this.textBoxSuchen.Font = new System.Drawing.Font("Tahoma", 14, System.Drawing.FontStyle.Regular);
			this.textBoxSuchen.Location = new System.Drawing.Point(3, 17);
			this.textBoxSuchen.Name = "textBoxSuchen";
			this.textBoxSuchen.Size = new System.Drawing.Size(150, 29);
			this.textBoxSuchen.TabIndex = 0;
			this.textBoxSuchen.TextChanged += new System.EventHandler(this.textBoxSuchen_TextChanged);
			this.textBoxSuchen.GotFocus += new System.EventHandler(this.textBoxSuchen_GotFocus);
			this.textBoxSuchen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSuchen_KeyDown);
			// 
			// labSuchbegriff
			// 
			this.labSuchbegriff.BackColor = System.Drawing.Color.Black;
			this.labSuchbegriff.ForeColor = System.Drawing.Color.White;
			this.labSuchbegriff.Location = new System.Drawing.Point(3, 1);
			this.labSuchbegriff.Name = "labSuchbegriff";
			this.labSuchbegriff.Size = new System.Drawing.Size(98, 16);
			this.labSuchbegriff.Text = "Suchbegriff:";
			// 
			// dataGrid
			// 
			this.dataGrid.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGrid.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Regular);
			this.dataGrid.ForeColor = System.Drawing.Color.White;
			this.dataGrid.Location = new System.Drawing.Point(0, 86);
			this.dataGrid.Name = "dataGrid";
			this.dataGrid.SelectionBackColor = System.Drawing.Color.Gray;
			this.dataGrid.Size = new System.Drawing.Size(638, 369);
			this.dataGrid.TabIndex = 5;
			this.dataGrid.DoubleClick += new System.EventHandler(this.btnOK_Click);
			this.dataGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGrid_KeyDown);
			// 
			// DSuchFahrzeug
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.ControlBox = false;
			this.Controls.Add(this.dataGrid);
			this.Controls.Add(this.panEingabe);
			this.Controls.Add(this.panOkAbbruch);
			this.KeyPreview = true;
			this.Name = "DSuchFahrzeug";
			this.Text = "Fahrzeug suchen";
			this.Load += new System.EventHandler(this.DSucheFahrzeug_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.DSuchFahrzeug_Closing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DSuchFahrzeug_KeyDown);
			this.panOkAbbruch.ResumeLayout(false);
			this.panEingabe.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void DSucheFahrzeug_Load(object sender, System.EventArgs e)
		{
			Biblio.SetDisplaySettings(this);
			if (GlobaleVariablen.bZeigeMenue)
			{
				MainMenu mm= new MainMenu();
				this.Menu=mm;
			}

			textBoxSuchen.Focus();
			textBoxSuchen.SelectAll();
			// The first query runs with an empty box, so MakeSQL fills in "." and the list starts
			// unfiltered by text.
			MakeSQL();
		}

		private void btnAbbrechen_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Abort;
			this.Close();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// With no current row (on Mono row 0 of an empty list) nothing is returned and the
			// dialog stays open.
			if(dataGrid.CurrentRowIndex>=0 && dataGrid.CurrentRowIndex<dt.Rows.Count)
			{
				// Columns 0 and 1 follow the table style order set in MakeSQL: KURZZEICHEN, then
				// NACHNAME.
				sFahrzeug = dataGrid[dataGrid.CurrentRowIndex,0].ToString();
				sFahrzeugName = dataGrid[dataGrid.CurrentRowIndex,1].ToString();
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		private void textBoxSuchen_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter in the box picks the grid's current row without the user leaving the box.
			if(e.KeyCode==Keys.Enter || e.KeyCode== Keys.MButton)
			{
				btnOK_Click(this,null);
			}

			if(e.KeyCode==Keys.Down)
			{
				dataGrid.Focus();
			}
		}

		private void DSuchFahrzeug_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter || e.KeyCode == Keys.MButton)
			{
				btnOK_Click(this, null);
			}

			if(e.KeyCode == Keys.Escape)
			{
				DialogResult = DialogResult.Abort;
				Close();
			}
		}
		/// <summary>
		/// Builds a case-insensitive contains search over both columns, runs it and rebinds the
		/// grid to the new table.
		/// </summary>
		private void MakeSQL()
		{
			string sSql = "SELECT KURZZEICHEN , NACHNAME FROM pers PERS WHERE TAETIGKSCHL=2 AND "; 
			if(textBoxSuchen.Text=="")
			{
				// Assigning Text raises TextChanged, which reenters MakeSQL once with "."; that
				// nested call finds the box non-empty and runs the query.
				textBoxSuchen.Text=".";
			}
			// Example: "ab*c" becomes "AB%C"; "." or "*" alone becomes "%", giving LIKE '%%%',
			// which matches any non-null value. Single quotes are doubled so the term stays inside
			// the SQL string literal.
			string sSuche = textBoxSuchen.Text.Replace("*","%").ToUpper();
			sSuche = sSuche.Replace(".","%");
			sSuche = sSuche.Replace("'","''");
			sSql += "( UPPER(KURZZEICHEN) like '%"+sSuche+"%' or UPPER(NACHNAME) like '%"+sSuche+"%')";
			sSql += " ORDER BY KURZZEICHEN";

			Cursor.Current = Cursors.WaitCursor;

			try
			{
				dt = xSQL.GetDataSet(sSql,"PERS");
				dataGrid.RowHeadersVisible = false;
				dataGrid.ColumnHeadersVisible=false;

  				DataGridTableStyle myDataGridTableStyle = new DataGridTableStyle();
				// Must equal the table name passed to GetDataSet, or the grid ignores this style
				// and shows its default columns.
				myDataGridTableStyle.MappingName = "PERS";

				// Define a text column.
				DataGridColumnStyle myDataGridTextBoxColumn0 = new DataGridTextBoxColumn();
				myDataGridTextBoxColumn0.MappingName = "KURZZEICHEN";
				myDataGridTextBoxColumn0.HeaderText = "Kurzname";
				myDataGridTextBoxColumn0.Width = 80;
				myDataGridTextBoxColumn0.NullText = "";
				myDataGridTableStyle.GridColumnStyles.Add(myDataGridTextBoxColumn0); 

				DataGridColumnStyle myDataGridTextBoxColumn1 = new DataGridTextBoxColumn();
				myDataGridTextBoxColumn1.MappingName = "NACHNAME";
				myDataGridTextBoxColumn1.HeaderText = "Bezeichnung";
				myDataGridTextBoxColumn1.Width = 250;
				myDataGridTextBoxColumn1.NullText = "";
				myDataGridTableStyle.GridColumnStyles.Add(myDataGridTextBoxColumn1);

				dataGrid.BackgroundColor = Color.LightGray; 
				// Clearing first keeps exactly one style named PERS, since every search creates a
				// new one.
				dataGrid.TableStyles.Clear();
				dataGrid.TableStyles.Add(myDataGridTableStyle);

				dataGrid.DataSource = dt; 
			}
			finally
			{
				// Restores the cursor even when the query throws; the exception still reaches the
				// caller.
				Cursor.Current = Cursors.Default;
			}
		}

		private void btnSucheEntfernen_Click_1(object sender, System.EventArgs e)
		{
			// An already empty box only gets focus back, with no new query.
			if(textBoxSuchen.Text.Length==0)
			{
				textBoxSuchen.Focus();
				return;
			}
			// Clearing raises TextChanged, so the query already runs there before the explicit
			// call below.
			textBoxSuchen.Text = "";
			MakeSQL();
			textBoxSuchen.Focus();
		}

		private void textBoxSuchen_TextChanged(object sender, System.EventArgs e)
		{
			MakeSQL();
		}

		private void dataGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Up on the first row hands focus back to the search box, pairing with Down in
			// textBoxSuchen_KeyDown.
			if(e.KeyCode == Keys.Up && dataGrid.CurrentRowIndex == 0)
			{
				textBoxSuchen.Focus();
			}
		}

		private void textBoxSuchen_GotFocus(object sender, System.EventArgs e)
		{
			Keyboard.Enabled = true;
		}

		private void DSuchFahrzeug_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Turned off on closing so the input panel does not stay up after the dialog is gone.
			Keyboard.Enabled = false;
		}
	}
}
