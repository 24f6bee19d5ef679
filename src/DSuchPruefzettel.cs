/*
 * A dialog that lists the PRUEFZETTEL records for the inventory number the caller puts in
 * sInventarNr, and returns the ID of the chosen row in iID. Loading the form runs MakeSQL once,
 * and every change to the search box runs it again. MakeSQL narrows the list by branch when
 * multi-store mode is on, and by the search text. OK, a double-click on the grid or Enter in the
 * search box reads the first grid column of the current row. sInventarNr must be set before the
 * form loads, because the first query is built from it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace ZenbeVio
{
	/// <summary>
	/// Summary description for DSuchPruefzettel.
	/// </summary>
	public class DSuchPruefzettel : System.Windows.Forms.Form
	{
		/// <summary>
		/// Latest result of MakeSQL, replaced on every query; btnOK_Click checks the selected row
		/// against its row count.
		/// </summary>
		System.Data.DataTable dt;
		/// <summary>
		/// Set by the caller before showing the form; every query filters on it.
		/// </summary>
		public string sInventarNr;
		/// <summary>
		/// Result for the caller: the ID of the chosen row, or 0 if that cell could not be read as
		/// a number.
		/// </summary>
		public int iID;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Panel panOkAbbruch;
		private OpenNETCF.Windows.Forms.Button2 btnAbbrechen;
		private OpenNETCF.Windows.Forms.Button2 btnOK;
		private System.Windows.Forms.Panel panEingabe;
		private OpenNETCF.Windows.Forms.Button2 btnSucheEntfernen;
		private System.Windows.Forms.TextBox textBoxSuchen;
		private System.Windows.Forms.Label labSuchbegriff;
		private System.Windows.Forms.DataGrid dataGrid;
		/// <summary>
		/// Software keyboard, switched on when the search box gets focus and off when the form
		/// closes.
		/// </summary>
		public Microsoft.WindowsCE.Forms.InputPanel Keyboard;



		public DSuchPruefzettel()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DSuchPruefzettel));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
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
			this.panOkAbbruch.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
			this.panOkAbbruch.Controls.Add(this.btnAbbrechen);
			this.panOkAbbruch.Controls.Add(this.btnOK);
			this.panOkAbbruch.Dock = System.Windows.Forms.DockStyle.Top;
			this.panOkAbbruch.Location = new System.Drawing.Point(0, 0);
			this.panOkAbbruch.Name = "panOkAbbruch";
			this.panOkAbbruch.Size = new System.Drawing.Size(638, 32);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
			this.btnAbbrechen.BorderColor = System.Drawing.Color.LightGray;
			this.btnAbbrechen.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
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
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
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
			this.btnOK.Location = new System.Drawing.Point(545, 0);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(93, 32);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// panEingabe
			// 
			this.panEingabe.BackColor = System.Drawing.Color.Black;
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
			this.btnSucheEntfernen.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
			this.btnSucheEntfernen.BorderColor = System.Drawing.Color.Gray;
			this.btnSucheEntfernen.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnSucheEntfernen.Image = ((System.Drawing.Image)(resources.GetObject("btnSucheEntfernen.Image")));
			this.btnSucheEntfernen.Location = new System.Drawing.Point(159, 9);
			this.btnSucheEntfernen.Name = "btnSucheEntfernen";
			this.btnSucheEntfernen.Size = new System.Drawing.Size(47, 37);
			this.btnSucheEntfernen.TabIndex = 11;
			this.btnSucheEntfernen.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
			this.btnSucheEntfernen.Click += new System.EventHandler(this.btnSucheEntfernen_Click_1);
			// 
			// textBoxSuchen
			// 
			this.textBoxSuchen.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
			this.textBoxSuchen.Location = new System.Drawing.Point(3, 17);
			this.textBoxSuchen.Name = "textBoxSuchen";
			this.textBoxSuchen.Size = new System.Drawing.Size(150, 29);
			this.textBoxSuchen.TabIndex = 0;
			this.textBoxSuchen.GotFocus += new System.EventHandler(this.textBoxSuchen_GotFocus);
			this.textBoxSuchen.TextChanged += new System.EventHandler(this.textBoxSuchen_TextChanged);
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
			this.dataGrid.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
			this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(32, 32, 32);
			this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGrid.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
			this.dataGrid.ForeColor = System.Drawing.Color.White;
			this.dataGrid.Location = new System.Drawing.Point(0, 86);
			this.dataGrid.Name = "dataGrid";
			this.dataGrid.SelectionBackColor = System.Drawing.Color.Gray;
			this.dataGrid.Size = new System.Drawing.Size(638, 369);
			this.dataGrid.TabIndex = 6;
			this.dataGrid.DoubleClick += new System.EventHandler(this.btnOK_Click);
			this.dataGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGrid_KeyDown);
			// 
			// DSuchPruefzettel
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
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.Name = "DSuchPruefzettel";
			this.Text = "Prüfzettel";
			this.Load += new System.EventHandler(this.DSuchPruefzettel_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.DSuchPruefzettel_Closing);
			this.panOkAbbruch.ResumeLayout(false);
			this.panEingabe.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void DSuchPruefzettel_Load(object sender, System.EventArgs e)
		{
			ZenbeVio.xBib.Biblio.SetDisplaySettings(this);

			// When the menu flag is set, the designer menu is swapped for a new empty MainMenu.
			if (Resources.GlobaleVariablen.bZeigeMenue)
			{
				MainMenu menu = new MainMenu();
				this.Menu = menu;
			}


			textBoxSuchen.Focus();
			textBoxSuchen.SelectAll();
			MakeSQL();

		}
		



		private void btnOK_Click(object sender, EventArgs e)
		{
			// CurrentRowIndex is -1 when the list is empty or nothing is selected (on Mono 0); the
			// dialog then stays open and iID keeps its old value.
			if (dataGrid.CurrentRowIndex >= 0 && dataGrid.CurrentRowIndex < dt.Rows.Count)
			{
				try
				{
					// Column 0 holds the ID because MakeSQL maps ID as the first column style; an
					// empty cell fails the conversion and lands in the catch.
					iID = System.Convert.ToInt32(dataGrid[dataGrid.CurrentRowIndex, 0].ToString());
				}
				catch
				{
					iID = 0;
				}
				

				this.DialogResult = DialogResult.OK;
				this.Close();

			}
		}




		private void btnSucheEntfernen_Click_1(object sender, System.EventArgs e)
		{

			// With an empty box there is nothing to clear, so no new query is run.
			if (textBoxSuchen.Text.Length == 0)
			{
				textBoxSuchen.Focus();
			}
			else
			{
				textBoxSuchen.Text = "";
				MakeSQL();
				textBoxSuchen.Focus();
			}
		}



		private void textBoxSuchen_TextChanged(object sender, System.EventArgs e)
		{
			// Every keystroke reruns the full database query.
			MakeSQL();
		}



		private void textBoxSuchen_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.MButton)
			{
				btnOK_Click(this, null);
			}
			if (e.KeyCode == Keys.Down)
			{
				dataGrid.Focus();
			}

		}

		private void dataGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Together with Down in the search box, this lets the arrow keys move focus between
			// the box and the top of the list.
			if (e.KeyCode == Keys.Up && dataGrid.CurrentRowIndex == 0)
			{
				textBoxSuchen.Focus();
			}

		}

		private void btnAbbrechen_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}



		void MakeSQL()
		{
			string sSQL = "SELECT ID, ERFDAT , ERFUSER " +
			              "FROM PRUEFZETTEL " + 
						  "WHERE INVENTARNR=" + ZenbeVio.xBib.Biblio.GetSQLString(sInventarNr);


			if (Resources.GlobaleVariablen.bMultiLager)
			{
				sSQL += " AND FILIALE=" + ZenbeVio.xBib.Biblio.GetSQLString(Resources.GlobaleVariablen.sFiliale);
			}
		

			if (textBoxSuchen.Text.Length > 0)
			{
				// Both * and . become the SQL wildcard, and single quotes are doubled. For
				// example, "ab*c" becomes "AB%C", which gives ERFDAT like '%AB%C%'.
				string sSearch = this.textBoxSuchen.Text.Replace("*", "%").ToUpper();
				sSearch = sSearch.Replace(".", "%");
				sSearch = sSearch.Replace("'", "''");
				
				// The upper-cased term matches UPPER(ERFUSER) without regard to case.
				sSQL += " and ( ERFDAT like '%" + sSearch + "%' or UPPER(ERFUSER) like '%" + sSearch + "%' )";
				
			}
			// Newest records come first.
			sSQL +=	" ORDER BY ID desc";
			
			
			// The finally block restores the normal cursor even if the query throws; the exception
			// still reaches the caller.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				dt = xSQL.GetDataSet( sSQL, "PRUEFZETTEL");



				dataGrid.RowHeadersVisible = false;
				dataGrid.ColumnHeadersVisible = false;

				//  Grid-Tabellenstil vereinbaren
				DataGridTableStyle tsKopf = new DataGridTableStyle();
				// Must equal the table name passed to GetDataSet, or the grid ignores this style.
				tsKopf.MappingName = "PRUEFZETTEL";

				// Grid-Spaltenformat vereinbaren 

				DataGridTextBoxColumn tbColumn;

				tbColumn = new DataGridTextBoxColumn();
				tbColumn.MappingName = "ID";
				tbColumn.HeaderText = "ID";
				tbColumn.Width = 60;
				tbColumn.NullText = "";
				tsKopf.GridColumnStyles.Add(tbColumn);

				tbColumn = new DataGridTextBoxColumn();
				tbColumn.MappingName =  "ERFDAT";
				tbColumn.HeaderText = "Datum";
				tbColumn.Width = 80;
				tbColumn.NullText = "";
				tsKopf.GridColumnStyles.Add(tbColumn);

				tbColumn = new DataGridTextBoxColumn();
				tbColumn.MappingName =  "ERFUSER";
				tbColumn.HeaderText = "Prüfer/in";
				tbColumn.Width = 80;
				tbColumn.NullText = "";
				tsKopf.GridColumnStyles.Add(tbColumn);



				dataGrid.BackgroundColor = Color.LightGray;
				// Clearing first means repeated calls leave only one style for this table name.
				dataGrid.TableStyles.Clear();
				dataGrid.TableStyles.Add(tsKopf);
			
				dataGrid.DataSource = dt;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}

		}

		private void textBoxSuchen_GotFocus(object sender, System.EventArgs e)
		{
			Keyboard.Enabled = true;
		}

		private void DSuchPruefzettel_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Keyboard.Enabled = false;
		}
	}
}
