/*
 * Lets the user look up a cost center and hands its number and name back to the caller. A typed
 * term or a letter button calls MakeSQL, which builds a LIKE query on the number or name column,
 * loads the rows into dt via xSQL.GetDataSet and binds them to the grid. OK or a double-click
 * copies the current row into sKOSTBEZ and iKOSTNR and closes with DialogResult.OK; Abbr. closes
 * with Abort. Nothing can be returned until a search has filled the grid. The on-screen input
 * panel is on only while the search box has focus.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ZenbeVio.Resources;
using ZenbeVio.xBib;

#endregion
using System.Data.SqlClient;

namespace ZenbeVio
{
	public class DSucheKostenstelle : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panOkAbbruch;
		private System.Windows.Forms.Panel panEingabe;
		private System.Windows.Forms.ComboBox cboSuchFeld;
		private System.Windows.Forms.TextBox textBoxSuchen;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label labSuchbegriff;
		private System.Windows.Forms.Panel panGrd;
		/// <summary>
		/// Holds the result of the latest search and is replaced on each one; it stays unset until
		/// the first search, which btnOK_Click never reaches because its row check fails first.
		/// </summary>
		private System.Data.DataTable dt;
		private System.Windows.Forms.DataGrid dataGridAdr;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		/// <summary>
		/// sKOSTBEZ and iKOSTNR are the dialog's results and are only written when the dialog
		/// closes with DialogResult.OK, so callers should read them only in that case.
		/// </summary>
		public string sKOSTBEZ = "";
		public int iKOSTNR;
		private System.ComponentModel.IContainer components;
		private OpenNETCF.Windows.Forms.Button2 btnAbbrechen;
		private OpenNETCF.Windows.Forms.Button2 btnOK;
		private OpenNETCF.Windows.Forms.Button2 button24;
		private OpenNETCF.Windows.Forms.Button2 button18;
		private OpenNETCF.Windows.Forms.Button2 button12;
		private OpenNETCF.Windows.Forms.Button2 button6;
		private OpenNETCF.Windows.Forms.Button2 button23;
		private OpenNETCF.Windows.Forms.Button2 button17;
		private OpenNETCF.Windows.Forms.Button2 button11;
		private OpenNETCF.Windows.Forms.Button2 button5;
		private OpenNETCF.Windows.Forms.Button2 button22;
		private OpenNETCF.Windows.Forms.Button2 button16;
		private OpenNETCF.Windows.Forms.Button2 button21;
		private OpenNETCF.Windows.Forms.Button2 button15;
		private OpenNETCF.Windows.Forms.Button2 button10;
		private OpenNETCF.Windows.Forms.Button2 button20;
		private OpenNETCF.Windows.Forms.Button2 button9;
		private OpenNETCF.Windows.Forms.Button2 button14;
		private OpenNETCF.Windows.Forms.Button2 button4;
		private OpenNETCF.Windows.Forms.Button2 button19;
		private OpenNETCF.Windows.Forms.Button2 button8;
		private OpenNETCF.Windows.Forms.Button2 button13;
		private OpenNETCF.Windows.Forms.Button2 button3;
		private OpenNETCF.Windows.Forms.Button2 button7;
		private OpenNETCF.Windows.Forms.Button2 button2;
		private OpenNETCF.Windows.Forms.Button2 button1;
		private OpenNETCF.Windows.Forms.Button2 btnSuchen;
		private OpenNETCF.Windows.Forms.Button2 btnSucheA;
		private OpenNETCF.Windows.Forms.Button2 button26;
		private OpenNETCF.Windows.Forms.Button2 button27;
		private OpenNETCF.Windows.Forms.Button2 button28;
		/// <summary>
		/// Created inside the components container, so Dispose releases it along with the form.
		/// </summary>
		public Microsoft.WindowsCE.Forms.InputPanel Keyboard;

		public DSucheKostenstelle()
		{
			InitializeComponent();
		}
		private void DSucheKostenstelle_Load(object sender, System.EventArgs e)
		{
			Biblio.SetDisplaySettings(this);
			// An empty menu is attached only when the global flag is set.
			if (GlobaleVariablen.bZeigeMenue ==true)
			{
				MainMenu mainMenu1 = new MainMenu();

				this.Menu = mainMenu1;
			}
			// Focusing the box also fires textBoxSuchen_GotFocus, which turns on the input panel;
			// SelectAll lets new typing replace the old term.
			textBoxSuchen.Focus();
			textBoxSuchen.SelectAll();
		}
		private void btnAbbrechen_Click(object sender, System.EventArgs e)
		{
			// Abort rather than Cancel, matching the DialogResult given to this button in
			// InitializeComponent.
			this.DialogResult = DialogResult.Abort;
			this.Close();
		}
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// CurrentRowIndex is -1 when no row is current, for example before any search; after an
			// empty result Mono's current row 0 is no row either. In that case the dialog stays open.
			if (dataGridAdr.CurrentRowIndex >= 0 && dataGridAdr.CurrentRowIndex < dt.DefaultView.Count)
			{
				// Column 1 is KOSTBEZ and column 0 is KOSTNR, following the order in which MakeSQL
				// adds the column styles.
				sKOSTBEZ = dataGridAdr[dataGridAdr.CurrentRowIndex,1].ToString();
				string strKOSTNR =  dataGridAdr[dataGridAdr.CurrentRowIndex,0].ToString();
				// Convert.ToInt32 needs the number text to hold a plain integer and raises
				// FormatException otherwise.
				iKOSTNR = Convert.ToInt32(strKOSTNR);
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}
		private void btnSuchen_Click(object sender, System.EventArgs e)
		{
			MakeSQL();
		}
		private void MakeSQL()
		{
			String SQL = "SELECT KOSTNR,KOSTBEZ FROM kost KOST WHERE ";
			// An empty term shows a message and returns before any query runs; button24 leads
			// straight here.
			if (textBoxSuchen.Text == "")
			{
				Biblio.ShowMessage("Bitte Suchbegriff eingeben!", 3);
				textBoxSuchen.Focus();
				return;
			}
            // Wildcards are rewritten for LIKE and the term is upper-cased to match UPPER() in the
            // query, e.g. "m*ller" becomes "M%LLER" and "a.b" becomes "A%B".
            String sSuch = textBoxSuchen.Text.Replace("*", "%").ToUpper();
            sSuch = sSuch.Replace(".", "%");
            // Doubling each single quote keeps the term inside the SQL string literal, e.g. O'NEIL
            // becomes O''NEIL.
            sSuch = sSuch.Replace("'", "''");
			// Index 0 searches the number anywhere in the value ('%M%LLER%'); any other index,
			// including -1 when nothing is selected, matches names that start with the term
			// ('M%LLER%').
			if (cboSuchFeld.SelectedIndex == 0)
			{
				SQL = SQL + " UPPER(KOSTNR) like '%" + sSuch + "%'";
			}
			else
			{
				SQL = SQL + " UPPER(KOSTBEZ) like '" + sSuch + "%'";
			}
			SQL = SQL + " ORDER BY KOSTBEZ";

			// The finally block restores the cursor even when the query throws; the exception
			// still reaches the caller.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				dt = xSQL.GetDataSet(SQL,"KOST");									// Passende Kostenstellen holen

				DataGridTableStyle myTableStyle1 = new DataGridTableStyle();
				// A DataGrid table style only applies when its MappingName equals the bound
				// table's name, here the "KOST" passed to GetDataSet.
				myTableStyle1.MappingName = "KOST";

				DataGridColumnStyle MemoCol1 = new DataGridTextBoxColumn();
				MemoCol1.MappingName = "KOSTNR";
				MemoCol1.HeaderText = "Nummer";
				MemoCol1.Width = 70;
				MemoCol1.NullText = "";

				DataGridColumnStyle MemoCol2 = new DataGridTextBoxColumn();
				MemoCol2.MappingName = "KOSTBEZ";
				MemoCol2.HeaderText = "Name";
				MemoCol2.Width = 150; 
				MemoCol2.NullText = "";

				myTableStyle1.GridColumnStyles.Add(MemoCol1);
				myTableStyle1.GridColumnStyles.Add(MemoCol2);

				dataGridAdr.BackgroundColor = System.Drawing.Color.LightGray;
				// Each search builds a fresh style with the same MappingName, so old styles are
				// removed first; the collection does not accept two styles for one mapping name.
				dataGridAdr.TableStyles.Clear();													// Tabellenstile entfernen
				dataGridAdr.TableStyles.Add(myTableStyle1);
				dataGridAdr.DataSource = dt;	
			
				textBoxSuchen.Focus();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		private void btnSucheA_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "A*";
			// Index 1 selects the name search, so a letter button lists cost centers whose name
			// starts with that letter, e.g. "A*" gives LIKE 'A%%'.
			cboSuchFeld.SelectedIndex = 1;
			MakeSQL();
		}

		#region Buttonklick Events für untere Buchstabenleiste
		/// <summary>
		/// Each letter button follows the same pattern as btnSucheA_Click with its own letter.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "B*";
			cboSuchFeld.SelectedIndex = 1;
			MakeSQL();
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "C*";
			cboSuchFeld.SelectedIndex = 1;
			MakeSQL();
		}
		private void button3_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "D*";
			cboSuchFeld.SelectedIndex = 1;
			MakeSQL();
		}

		private void button4_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "E*";
			cboSuchFeld.SelectedIndex = 1;
			MakeSQL();
		}

		private void button5_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "F*";
			cboSuchFeld.SelectedIndex = 1;
			MakeSQL();
		}

		private void button6_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "G*";
			cboSuchFeld.SelectedIndex = 1;
			MakeSQL();
		}

		private void button26_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "H*";
			cboSuchFeld.SelectedIndex = 1;
			MakeSQL();
		}

		private void button7_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "I*";
			cboSuchFeld.SelectedIndex = 1;
			MakeSQL();
		}

		private void button8_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "J*";
			cboSuchFeld.SelectedIndex = 1;
			MakeSQL();
		}

		private void button9_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "K*";
			cboSuchFeld.SelectedIndex = 1;
			MakeSQL();
		}

		private void button10_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "L*";
			cboSuchFeld.SelectedIndex = 1;
			MakeSQL();
		}

		private void button11_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "M*";
			cboSuchFeld.SelectedIndex = 1;
			MakeSQL();
		}

		private void button12_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "N*";
			cboSuchFeld.SelectedIndex = 1;
			MakeSQL();
		}

		private void button27_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "O*";
			cboSuchFeld.SelectedIndex = 1;
			MakeSQL();
		}

		private void button13_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "P*";
			cboSuchFeld.SelectedIndex = 1;
			MakeSQL();
		}

		private void button14_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "Q*";
			cboSuchFeld.SelectedIndex = 1;
			MakeSQL();
		}

		private void button15_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "R*";
			cboSuchFeld.SelectedIndex = 1;
			MakeSQL();
		}

		private void button16_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "S*";
			cboSuchFeld.SelectedIndex = 1;
			MakeSQL();
		}

		private void button17_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "T*";
			cboSuchFeld.SelectedIndex = 1;
			MakeSQL();
		}

		private void button18_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "U*";
			cboSuchFeld.SelectedIndex = 1;
			MakeSQL();
		}

		private void button28_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "V*";
			cboSuchFeld.SelectedIndex = 1;
			MakeSQL();
		}

		private void button19_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "W*";
			cboSuchFeld.SelectedIndex = 1;
			MakeSQL();
		}

		private void button20_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "X*";
			cboSuchFeld.SelectedIndex = 1;
			MakeSQL();
		}

		private void button21_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "Y*";
			cboSuchFeld.SelectedIndex = 1;
			MakeSQL();
		}

		private void button22_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "Z*";
			cboSuchFeld.SelectedIndex = 1;
			MakeSQL();
		}

		/// <summary>
		/// Keeps the current search field: "*" becomes '%%%' for the number or '%%' for the name,
		/// which matches every row with a non-null value.
		/// </summary>
		private void button23_Click(object sender, System.EventArgs e)
		{
			textBoxSuchen.Text = "*";
			MakeSQL();
		}

		private void button24_Click(object sender, System.EventArgs e)
		{
			// An empty term makes MakeSQL show its prompt and run no query.
			textBoxSuchen.Text = "";
			MakeSQL();
		}
		#endregion
		
		private void dataGridAdr_DoubleClick(object sender, System.EventArgs e)
		{
			// Goes through the same row check as OK, so a double-click with no current row does
			// nothing.
			btnOK_Click(sender, null);
		}

		#region Tastatur
		/// <summary>
		/// The input panel is shown only while the search box has focus and hidden again when focus
		/// leaves it.
		/// </summary>
		private void textBoxSuchen_GotFocus(object sender, System.EventArgs e)
		{
			Keyboard.Enabled = true;
		}

		private void textBoxSuchen_LostFocus(object sender, System.EventArgs e)
		{
			Keyboard.Enabled = false;
		}

		private void DSucheKostenstelle_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Hides the input panel so it does not stay on screen after the dialog closes.
			Keyboard.Enabled = false;
		}		
		#endregion

        #region Dispose
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
        #endregion

        #region Vom Windows Form Designer generierter Code
        /// <summary>
        /// Docking stacks the OK/cancel bar and the search panel at the top and lets the grid fill
        /// the rest; each letter button's Click is wired here to its handler above.
        /// </summary>
        private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DSucheKostenstelle));
			this.panOkAbbruch = new System.Windows.Forms.Panel();
			this.btnAbbrechen = new OpenNETCF.Windows.Forms.Button2();
			this.btnOK = new OpenNETCF.Windows.Forms.Button2();
			this.panEingabe = new System.Windows.Forms.Panel();
			this.button6 = new OpenNETCF.Windows.Forms.Button2();
			this.button5 = new OpenNETCF.Windows.Forms.Button2();
			this.button4 = new OpenNETCF.Windows.Forms.Button2();
			this.button3 = new OpenNETCF.Windows.Forms.Button2();
			this.button2 = new OpenNETCF.Windows.Forms.Button2();
			this.button1 = new OpenNETCF.Windows.Forms.Button2();
			this.button24 = new OpenNETCF.Windows.Forms.Button2();
			this.button18 = new OpenNETCF.Windows.Forms.Button2();
			this.button12 = new OpenNETCF.Windows.Forms.Button2();
			this.button23 = new OpenNETCF.Windows.Forms.Button2();
			this.button17 = new OpenNETCF.Windows.Forms.Button2();
			this.button11 = new OpenNETCF.Windows.Forms.Button2();
			this.button22 = new OpenNETCF.Windows.Forms.Button2();
			this.button16 = new OpenNETCF.Windows.Forms.Button2();
			this.button21 = new OpenNETCF.Windows.Forms.Button2();
			this.button15 = new OpenNETCF.Windows.Forms.Button2();
			this.button10 = new OpenNETCF.Windows.Forms.Button2();
			this.button20 = new OpenNETCF.Windows.Forms.Button2();
			this.button9 = new OpenNETCF.Windows.Forms.Button2();
			this.button14 = new OpenNETCF.Windows.Forms.Button2();
			this.button19 = new OpenNETCF.Windows.Forms.Button2();
			this.button8 = new OpenNETCF.Windows.Forms.Button2();
			this.button13 = new OpenNETCF.Windows.Forms.Button2();
			this.button7 = new OpenNETCF.Windows.Forms.Button2();
			this.btnSuchen = new OpenNETCF.Windows.Forms.Button2();
			this.cboSuchFeld = new System.Windows.Forms.ComboBox();
			this.textBoxSuchen = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.labSuchbegriff = new System.Windows.Forms.Label();
			this.btnSucheA = new OpenNETCF.Windows.Forms.Button2();
			this.button26 = new OpenNETCF.Windows.Forms.Button2();
			this.button27 = new OpenNETCF.Windows.Forms.Button2();
			this.button28 = new OpenNETCF.Windows.Forms.Button2();
			this.panGrd = new System.Windows.Forms.Panel();
			this.dataGridAdr = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.Keyboard = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
			this.panOkAbbruch.SuspendLayout();
			this.panEingabe.SuspendLayout();
			this.panGrd.SuspendLayout();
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
			this.btnAbbrechen.Size = new System.Drawing.Size(90, 32);
			this.btnAbbrechen.TabIndex = 5;
			this.btnAbbrechen.Text = "    Abbr.";
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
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
			this.btnOK.Location = new System.Drawing.Point(548, 0);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(90, 32);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// panEingabe
			// 
			this.panEingabe.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.panEingabe.Controls.Add(this.button6);
			this.panEingabe.Controls.Add(this.button5);
			this.panEingabe.Controls.Add(this.button4);
			this.panEingabe.Controls.Add(this.button3);
			this.panEingabe.Controls.Add(this.button2);
			this.panEingabe.Controls.Add(this.button1);
			this.panEingabe.Controls.Add(this.button24);
			this.panEingabe.Controls.Add(this.button18);
			this.panEingabe.Controls.Add(this.button12);
			this.panEingabe.Controls.Add(this.button23);
			this.panEingabe.Controls.Add(this.button17);
			this.panEingabe.Controls.Add(this.button11);
			this.panEingabe.Controls.Add(this.button22);
			this.panEingabe.Controls.Add(this.button16);
			this.panEingabe.Controls.Add(this.button21);
			this.panEingabe.Controls.Add(this.button15);
			this.panEingabe.Controls.Add(this.button10);
			this.panEingabe.Controls.Add(this.button20);
			this.panEingabe.Controls.Add(this.button9);
			this.panEingabe.Controls.Add(this.button14);
			this.panEingabe.Controls.Add(this.button19);
			this.panEingabe.Controls.Add(this.button8);
			this.panEingabe.Controls.Add(this.button13);
			this.panEingabe.Controls.Add(this.button7);
			this.panEingabe.Controls.Add(this.btnSuchen);
			this.panEingabe.Controls.Add(this.cboSuchFeld);
			this.panEingabe.Controls.Add(this.textBoxSuchen);
			this.panEingabe.Controls.Add(this.label1);
			this.panEingabe.Controls.Add(this.label2);
			this.panEingabe.Controls.Add(this.labSuchbegriff);
			this.panEingabe.Controls.Add(this.btnSucheA);
			this.panEingabe.Controls.Add(this.button26);
			this.panEingabe.Controls.Add(this.button27);
			this.panEingabe.Controls.Add(this.button28);
			this.panEingabe.Dock = System.Windows.Forms.DockStyle.Top;
			this.panEingabe.Location = new System.Drawing.Point(0, 32);
			this.panEingabe.Name = "panEingabe";
			this.panEingabe.Size = new System.Drawing.Size(638, 123);
			// 
			// button6
			// 
			this.button6.BackColor = System.Drawing.Color.DimGray;
			this.button6.BorderColor = System.Drawing.Color.LightGray;
			this.button6.ForeColor = System.Drawing.Color.White;
			this.button6.Location = new System.Drawing.Point(217, 17);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(21, 21);
			this.button6.TabIndex = 7;
			this.button6.Text = "G";
			this.button6.Click += new System.EventHandler(this.button6_Click);
			// 
			// button5
			// 
			this.button5.BackColor = System.Drawing.Color.DimGray;
			this.button5.BorderColor = System.Drawing.Color.LightGray;
			this.button5.ForeColor = System.Drawing.Color.White;
			this.button5.Location = new System.Drawing.Point(198, 17);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(21, 21);
			this.button5.TabIndex = 7;
			this.button5.Text = "F";
			this.button5.Click += new System.EventHandler(this.button5_Click);
			// 
			// button4
			// 
			this.button4.BackColor = System.Drawing.Color.DimGray;
			this.button4.BorderColor = System.Drawing.Color.LightGray;
			this.button4.ForeColor = System.Drawing.Color.White;
			this.button4.Location = new System.Drawing.Point(179, 17);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(21, 21);
			this.button4.TabIndex = 7;
			this.button4.Text = "E";
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// button3
			// 
			this.button3.BackColor = System.Drawing.Color.DimGray;
			this.button3.BorderColor = System.Drawing.Color.LightGray;
			this.button3.ForeColor = System.Drawing.Color.White;
			this.button3.Location = new System.Drawing.Point(160, 17);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(21, 21);
			this.button3.TabIndex = 7;
			this.button3.Text = "D";
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.DimGray;
			this.button2.BorderColor = System.Drawing.Color.LightGray;
			this.button2.ForeColor = System.Drawing.Color.White;
			this.button2.Location = new System.Drawing.Point(141, 17);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(21, 21);
			this.button2.TabIndex = 7;
			this.button2.Text = "C";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.DimGray;
			this.button1.BorderColor = System.Drawing.Color.LightGray;
			this.button1.ForeColor = System.Drawing.Color.White;
			this.button1.Location = new System.Drawing.Point(122, 17);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(21, 21);
			this.button1.TabIndex = 7;
			this.button1.Text = "B";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button24
			// 
			this.button24.BackColor = System.Drawing.Color.DimGray;
			this.button24.BorderColor = System.Drawing.Color.LightGray;
			this.button24.ForeColor = System.Drawing.Color.White;
			this.button24.Location = new System.Drawing.Point(217, 76);
			this.button24.Name = "button24";
			this.button24.Size = new System.Drawing.Size(21, 21);
			this.button24.TabIndex = 7;
			this.button24.Click += new System.EventHandler(this.button24_Click);
			// 
			// button18
			// 
			this.button18.BackColor = System.Drawing.Color.DimGray;
			this.button18.BorderColor = System.Drawing.Color.LightGray;
			this.button18.ForeColor = System.Drawing.Color.White;
			this.button18.Location = new System.Drawing.Point(217, 56);
			this.button18.Name = "button18";
			this.button18.Size = new System.Drawing.Size(21, 21);
			this.button18.TabIndex = 7;
			this.button18.Text = "U";
			this.button18.Click += new System.EventHandler(this.button18_Click);
			// 
			// button12
			// 
			this.button12.BackColor = System.Drawing.Color.DimGray;
			this.button12.BorderColor = System.Drawing.Color.LightGray;
			this.button12.ForeColor = System.Drawing.Color.White;
			this.button12.Location = new System.Drawing.Point(217, 36);
			this.button12.Name = "button12";
			this.button12.Size = new System.Drawing.Size(21, 21);
			this.button12.TabIndex = 7;
			this.button12.Text = "N";
			this.button12.Click += new System.EventHandler(this.button12_Click);
			// 
			// button23
			// 
			this.button23.BackColor = System.Drawing.Color.DimGray;
			this.button23.BorderColor = System.Drawing.Color.LightGray;
			this.button23.ForeColor = System.Drawing.Color.White;
			this.button23.Location = new System.Drawing.Point(198, 76);
			this.button23.Name = "button23";
			this.button23.Size = new System.Drawing.Size(21, 21);
			this.button23.TabIndex = 7;
			this.button23.Text = "*";
			this.button23.Click += new System.EventHandler(this.button23_Click);
			// 
			// button17
			// 
			this.button17.BackColor = System.Drawing.Color.DimGray;
			this.button17.BorderColor = System.Drawing.Color.LightGray;
			this.button17.ForeColor = System.Drawing.Color.White;
			this.button17.Location = new System.Drawing.Point(198, 56);
			this.button17.Name = "button17";
			this.button17.Size = new System.Drawing.Size(21, 21);
			this.button17.TabIndex = 7;
			this.button17.Text = "T";
			this.button17.Click += new System.EventHandler(this.button17_Click);
			// 
			// button11
			// 
			this.button11.BackColor = System.Drawing.Color.DimGray;
			this.button11.BorderColor = System.Drawing.Color.LightGray;
			this.button11.ForeColor = System.Drawing.Color.White;
			this.button11.Location = new System.Drawing.Point(198, 36);
			this.button11.Name = "button11";
			this.button11.Size = new System.Drawing.Size(21, 21);
			this.button11.TabIndex = 7;
			this.button11.Text = "M";
			this.button11.Click += new System.EventHandler(this.button11_Click);
			// 
			// button22
			// 
			this.button22.BackColor = System.Drawing.Color.DimGray;
			this.button22.BorderColor = System.Drawing.Color.LightGray;
			this.button22.ForeColor = System.Drawing.Color.White;
			this.button22.Location = new System.Drawing.Point(179, 76);
			this.button22.Name = "button22";
			this.button22.Size = new System.Drawing.Size(21, 21);
			this.button22.TabIndex = 7;
			this.button22.Text = "Z";
			this.button22.Click += new System.EventHandler(this.button22_Click);
			// 
			// button16
			// 
			this.button16.BackColor = System.Drawing.Color.DimGray;
			this.button16.BorderColor = System.Drawing.Color.LightGray;
			this.button16.ForeColor = System.Drawing.Color.White;
			this.button16.Location = new System.Drawing.Point(179, 56);
			this.button16.Name = "button16";
			this.button16.Size = new System.Drawing.Size(21, 21);
			this.button16.TabIndex = 7;
			this.button16.Text = "S";
			this.button16.Click += new System.EventHandler(this.button16_Click);
			// 
			// button21
			// 
			this.button21.BackColor = System.Drawing.Color.DimGray;
			this.button21.BorderColor = System.Drawing.Color.LightGray;
			this.button21.ForeColor = System.Drawing.Color.White;
			this.button21.Location = new System.Drawing.Point(160, 76);
			this.button21.Name = "button21";
			this.button21.Size = new System.Drawing.Size(21, 21);
			this.button21.TabIndex = 7;
			this.button21.Text = "Y";
			this.button21.Click += new System.EventHandler(this.button21_Click);
			// 
			// button15
			// 
			this.button15.BackColor = System.Drawing.Color.DimGray;
			this.button15.BorderColor = System.Drawing.Color.LightGray;
			this.button15.ForeColor = System.Drawing.Color.White;
			this.button15.Location = new System.Drawing.Point(160, 56);
			this.button15.Name = "button15";
			this.button15.Size = new System.Drawing.Size(21, 21);
			this.button15.TabIndex = 7;
			this.button15.Text = "R";
			this.button15.Click += new System.EventHandler(this.button15_Click);
			// 
			// button10
			// 
			this.button10.BackColor = System.Drawing.Color.DimGray;
			this.button10.BorderColor = System.Drawing.Color.LightGray;
			this.button10.ForeColor = System.Drawing.Color.White;
			this.button10.Location = new System.Drawing.Point(179, 36);
			this.button10.Name = "button10";
			this.button10.Size = new System.Drawing.Size(21, 21);
			this.button10.TabIndex = 7;
			this.button10.Text = "L";
			this.button10.Click += new System.EventHandler(this.button10_Click);
			// 
			// button20
			// 
			this.button20.BackColor = System.Drawing.Color.DimGray;
			this.button20.BorderColor = System.Drawing.Color.LightGray;
			this.button20.ForeColor = System.Drawing.Color.White;
			this.button20.Location = new System.Drawing.Point(141, 76);
			this.button20.Name = "button20";
			this.button20.Size = new System.Drawing.Size(21, 21);
			this.button20.TabIndex = 7;
			this.button20.Text = "X";
			this.button20.Click += new System.EventHandler(this.button20_Click);
			// 
			// button9
			// 
			this.button9.BackColor = System.Drawing.Color.DimGray;
			this.button9.BorderColor = System.Drawing.Color.LightGray;
			this.button9.ForeColor = System.Drawing.Color.White;
			this.button9.Location = new System.Drawing.Point(160, 36);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(21, 21);
			this.button9.TabIndex = 7;
			this.button9.Text = "K";
			this.button9.Click += new System.EventHandler(this.button9_Click);
			// 
			// button14
			// 
			this.button14.BackColor = System.Drawing.Color.DimGray;
			this.button14.BorderColor = System.Drawing.Color.LightGray;
			this.button14.ForeColor = System.Drawing.Color.White;
			this.button14.Location = new System.Drawing.Point(141, 56);
			this.button14.Name = "button14";
			this.button14.Size = new System.Drawing.Size(21, 21);
			this.button14.TabIndex = 7;
			this.button14.Text = "Q";
			this.button14.Click += new System.EventHandler(this.button14_Click);
			// 
			// button19
			// 
			this.button19.BackColor = System.Drawing.Color.DimGray;
			this.button19.BorderColor = System.Drawing.Color.LightGray;
			this.button19.ForeColor = System.Drawing.Color.White;
			this.button19.Location = new System.Drawing.Point(122, 76);
			this.button19.Name = "button19";
			this.button19.Size = new System.Drawing.Size(21, 21);
			this.button19.TabIndex = 7;
			this.button19.Text = "W";
			this.button19.Click += new System.EventHandler(this.button19_Click);
			// 
			// button8
			// 
			this.button8.BackColor = System.Drawing.Color.DimGray;
			this.button8.BorderColor = System.Drawing.Color.LightGray;
			this.button8.ForeColor = System.Drawing.Color.White;
			this.button8.Location = new System.Drawing.Point(141, 36);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(21, 21);
			this.button8.TabIndex = 7;
			this.button8.Text = "J";
			this.button8.Click += new System.EventHandler(this.button8_Click);
			// 
			// button13
			// 
			this.button13.BackColor = System.Drawing.Color.DimGray;
			this.button13.BorderColor = System.Drawing.Color.LightGray;
			this.button13.ForeColor = System.Drawing.Color.White;
			this.button13.Location = new System.Drawing.Point(122, 56);
			this.button13.Name = "button13";
			this.button13.Size = new System.Drawing.Size(21, 21);
			this.button13.TabIndex = 7;
			this.button13.Text = "P";
			this.button13.Click += new System.EventHandler(this.button13_Click);
			// 
			// button7
			// 
			this.button7.BackColor = System.Drawing.Color.DimGray;
			this.button7.BorderColor = System.Drawing.Color.LightGray;
			this.button7.ForeColor = System.Drawing.Color.White;
			this.button7.Location = new System.Drawing.Point(122, 36);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(21, 21);
			this.button7.TabIndex = 7;
			this.button7.Text = "I";
			this.button7.Click += new System.EventHandler(this.button7_Click);
			// 
			// btnSuchen
			// 
			this.btnSuchen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnSuchen.BorderColor = System.Drawing.Color.LightGray;
			this.btnSuchen.ForeColor = System.Drawing.Color.White;
			this.btnSuchen.Location = new System.Drawing.Point(104, 98);
			this.btnSuchen.Name = "btnSuchen";
			this.btnSuchen.Size = new System.Drawing.Size(134, 25);
			this.btnSuchen.TabIndex = 4;
			this.btnSuchen.Text = "Suchen";
			this.btnSuchen.Click += new System.EventHandler(this.btnSuchen_Click);
			// 
			// cboSuchFeld
			// 
			this.cboSuchFeld.Font = new System.Drawing.Font("Tahoma", 12.0F, System.Drawing.FontStyle.Regular);
			this.cboSuchFeld.Items.Add("Nummer");
			this.cboSuchFeld.Items.Add("Name");
			this.cboSuchFeld.Location = new System.Drawing.Point(5, 94);
			this.cboSuchFeld.Name = "cboSuchFeld";
			this.cboSuchFeld.Size = new System.Drawing.Size(93, 26);
			this.cboSuchFeld.TabIndex = 1;
			// 
			// textBoxSuchen
			// 
			this.textBoxSuchen.Font = new System.Drawing.Font("Tahoma", 12.0F, System.Drawing.FontStyle.Regular);
			this.textBoxSuchen.Location = new System.Drawing.Point(7, 17);
			this.textBoxSuchen.Name = "textBoxSuchen";
			this.textBoxSuchen.Size = new System.Drawing.Size(91, 26);
			this.textBoxSuchen.TabIndex = 0;
			this.textBoxSuchen.GotFocus += new System.EventHandler(this.textBoxSuchen_GotFocus);
			this.textBoxSuchen.LostFocus += new System.EventHandler(this.textBoxSuchen_LostFocus);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(101, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(140, 17);
			this.label1.Text = "Name beginnt mit...";
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(7, 78);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(87, 17);
			this.label2.Text = "Suchen in...";
			// 
			// labSuchbegriff
			// 
			this.labSuchbegriff.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.labSuchbegriff.ForeColor = System.Drawing.Color.White;
			this.labSuchbegriff.Location = new System.Drawing.Point(7, 1);
			this.labSuchbegriff.Name = "labSuchbegriff";
			this.labSuchbegriff.Size = new System.Drawing.Size(87, 16);
			this.labSuchbegriff.Text = "Suchbegriff:";
			// 
			// btnSucheA
			// 
			this.btnSucheA.BackColor = System.Drawing.Color.DimGray;
			this.btnSucheA.BorderColor = System.Drawing.Color.LightGray;
			this.btnSucheA.ForeColor = System.Drawing.Color.White;
			this.btnSucheA.Location = new System.Drawing.Point(104, 17);
			this.btnSucheA.Name = "btnSucheA";
			this.btnSucheA.Size = new System.Drawing.Size(21, 21);
			this.btnSucheA.TabIndex = 7;
			this.btnSucheA.Text = "A";
			this.btnSucheA.Click += new System.EventHandler(this.btnSucheA_Click);
			// 
			// button26
			// 
			this.button26.BackColor = System.Drawing.Color.DimGray;
			this.button26.BorderColor = System.Drawing.Color.LightGray;
			this.button26.ForeColor = System.Drawing.Color.White;
			this.button26.Location = new System.Drawing.Point(104, 36);
			this.button26.Name = "button26";
			this.button26.Size = new System.Drawing.Size(21, 21);
			this.button26.TabIndex = 7;
			this.button26.Text = "H";
			this.button26.Click += new System.EventHandler(this.button26_Click);
			// 
			// button27
			// 
			this.button27.BackColor = System.Drawing.Color.DimGray;
			this.button27.BorderColor = System.Drawing.Color.LightGray;
			this.button27.ForeColor = System.Drawing.Color.White;
			this.button27.Location = new System.Drawing.Point(104, 56);
			this.button27.Name = "button27";
			this.button27.Size = new System.Drawing.Size(21, 21);
			this.button27.TabIndex = 7;
			this.button27.Text = "O";
			this.button27.Click += new System.EventHandler(this.button27_Click);
			// 
			// button28
			// 
			this.button28.BackColor = System.Drawing.Color.DimGray;
			this.button28.BorderColor = System.Drawing.Color.LightGray;
			this.button28.ForeColor = System.Drawing.Color.White;
			this.button28.Location = new System.Drawing.Point(104, 76);
			this.button28.Name = "button28";
			this.button28.Size = new System.Drawing.Size(21, 21);
			this.button28.TabIndex = 7;
			this.button28.Text = "V";
			this.button28.Click += new System.EventHandler(this.button28_Click);
			// 
			// panGrd
			// 
			this.panGrd.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.panGrd.Controls.Add(this.dataGridAdr);
			this.panGrd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panGrd.Location = new System.Drawing.Point(0, 155);
			this.panGrd.Name = "panGrd";
			this.panGrd.Size = new System.Drawing.Size(638, 300);
			// 
			// dataGridAdr
			// 
			this.dataGridAdr.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.dataGridAdr.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.dataGridAdr.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridAdr.ForeColor = System.Drawing.Color.White;
			this.dataGridAdr.Location = new System.Drawing.Point(0, 0);
			this.dataGridAdr.Name = "dataGridAdr";
			this.dataGridAdr.Size = new System.Drawing.Size(638, 300);
			this.dataGridAdr.TabIndex = 0;
			this.dataGridAdr.TableStyles.Add(this.dataGridTableStyle1);
			this.dataGridAdr.DoubleClick += new System.EventHandler(this.dataGridAdr_DoubleClick);
			// 
			// DSucheKostenstelle
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.ControlBox = false;
			this.Controls.Add(this.panGrd);
			this.Controls.Add(this.panEingabe);
			this.Controls.Add(this.panOkAbbruch);
			this.Name = "DSucheKostenstelle";
			this.Text = "Suche Kostenstelle";
			this.Load += new System.EventHandler(this.DSucheKostenstelle_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.DSucheKostenstelle_Closing);
			this.panOkAbbruch.ResumeLayout(false);
			this.panEingabe.ResumeLayout(false);
			this.panGrd.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
