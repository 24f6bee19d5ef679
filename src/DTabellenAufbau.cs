/*
 * Lets the user edit a table's column layout (field name, title and width) and store it in the
 * registry. A caller fills the list with GetTabellenaufbau from a DataGrid's table styles, sets
 * sRegistryKey and shows the form; after that the form works on the ListView rows, not on the
 * grid. The first tab lists the rows and reorders them. The second tab edits one row:
 * btnBearbeiten_Click copies the selected row's three sub-items into its controls and
 * btnEingabeOK_Click copies them back. OK writes the rows under sRegistryKey and Reset deletes
 * that key, both closing with DialogResult.OK, while the cancel button closes with Abort.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ZenbeVio
{
	public class DTabellenAufbau : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each row holds three sub-items in column order: 0 is the field name, 1 the title and 2
        /// the width as decimal text, and every handler reads them by these positions.
        /// </summary>
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader colHeaderFeld;
        private System.Windows.Forms.ColumnHeader colHeaderTitel;
        private System.Windows.Forms.ColumnHeader colHeaderBreite;
        private OpenNETCF.Windows.Forms.Button2 btnNachOben;
        private OpenNETCF.Windows.Forms.Button2 btnNachUnten;
        private System.Windows.Forms.Panel panel1;
        private OpenNETCF.Windows.Forms.Button2 btnBearbeiten;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabTabelle;
        private System.Windows.Forms.TabPage tabEingabe;
        private OpenNETCF.Windows.Forms.Button2 btnEingabeOK;
        private System.Windows.Forms.TextBox tboxTitel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panOkAbbruch;
        private System.Windows.Forms.TrackBar trackBarBreite;
        private System.Windows.Forms.Label labBreite;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tboxFeldname;
        private System.Windows.Forms.Label label4;
        private OpenNETCF.Windows.Forms.Button2 btnAbbrechen;
        private OpenNETCF.Windows.Forms.Button2 btnOK;
        private OpenNETCF.Windows.Forms.Button2 btnReset;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Soft input panel, enabled when the field-name box gets focus and disabled again when the
        /// form closes.
        /// </summary>
        public Microsoft.WindowsCE.Forms.InputPanel Keyboard;
        /// <summary>
        /// Registry key under which btnOK_Click_1 writes the layout and which btnReset_Click
        /// deletes, so it must be set before either button is used.
        /// </summary>
        public String sRegistryKey;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Vom Windows Form Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DTabellenAufbau));
            this.listView1 = new System.Windows.Forms.ListView();
            this.colHeaderFeld = new System.Windows.Forms.ColumnHeader();
            this.colHeaderTitel = new System.Windows.Forms.ColumnHeader();
            this.colHeaderBreite = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnBearbeiten = new OpenNETCF.Windows.Forms.Button2();
            this.btnNachUnten = new OpenNETCF.Windows.Forms.Button2();
            this.btnNachOben = new OpenNETCF.Windows.Forms.Button2();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabTabelle = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panOkAbbruch = new System.Windows.Forms.Panel();
            this.btnReset = new OpenNETCF.Windows.Forms.Button2();
            this.btnAbbrechen = new OpenNETCF.Windows.Forms.Button2();
            this.btnOK = new OpenNETCF.Windows.Forms.Button2();
            this.tabEingabe = new System.Windows.Forms.TabPage();
            this.tboxFeldname = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.trackBarBreite = new System.Windows.Forms.TrackBar();
            this.btnEingabeOK = new OpenNETCF.Windows.Forms.Button2();
            this.tboxTitel = new System.Windows.Forms.TextBox();
            this.labBreite = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Keyboard = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabTabelle.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panOkAbbruch.SuspendLayout();
            this.tabEingabe.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Activation = System.Windows.Forms.ItemActivation.TwoClick;
            this.listView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.listView1.Columns.Add(this.colHeaderFeld);
            this.listView1.Columns.Add(this.colHeaderTitel);
            this.listView1.Columns.Add(this.colHeaderBreite);
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.ForeColor = System.Drawing.Color.White;
            this.listView1.FullRowSelect = true;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(630, 363);
            this.listView1.TabIndex = 4;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ItemActivate += new System.EventHandler(this.btnBearbeiten_Click);
            // 
            // colHeaderFeld
            // 
            this.colHeaderFeld.Text = "Feld-Name";
            this.colHeaderFeld.Width = 94;
            // 
            // colHeaderTitel
            // 
            this.colHeaderTitel.Text = "Titel";
            this.colHeaderTitel.Width = 90;
            // 
            // colHeaderBreite
            // 
            this.colHeaderBreite.Text = "Breite";
            this.colHeaderBreite.Width = 41;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Controls.Add(this.btnBearbeiten);
            this.panel1.Controls.Add(this.btnNachUnten);
            this.panel1.Controls.Add(this.btnNachOben);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 398);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(630, 41);
            // 
            // btnBearbeiten
            // 
            this.btnBearbeiten.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBearbeiten.BorderColor = System.Drawing.Color.LightGray;
            this.btnBearbeiten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBearbeiten.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.btnBearbeiten.ForeColor = System.Drawing.Color.White;
            this.btnBearbeiten.Image = ((System.Drawing.Image)(resources.GetObject("btnBearbeiten.Image")));
            this.btnBearbeiten.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
            this.btnBearbeiten.Location = new System.Drawing.Point(145, 0);
            this.btnBearbeiten.Name = "btnBearbeiten";
            this.btnBearbeiten.Size = new System.Drawing.Size(485, 41);
            this.btnBearbeiten.TabIndex = 0;
            this.btnBearbeiten.Text = "Bearbeiten";
            this.btnBearbeiten.TextAlign = OpenNETCF.Drawing.ContentAlignment2.TopRight;
            this.btnBearbeiten.Click += new System.EventHandler(this.btnBearbeiten_Click);
            // 
            // btnNachUnten
            // 
            this.btnNachUnten.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnNachUnten.BorderColor = System.Drawing.Color.LightGray;
            this.btnNachUnten.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNachUnten.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.btnNachUnten.ForeColor = System.Drawing.Color.White;
            this.btnNachUnten.Image = ((System.Drawing.Image)(resources.GetObject("btnNachUnten.Image")));
            this.btnNachUnten.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
            this.btnNachUnten.Location = new System.Drawing.Point(68, 0);
            this.btnNachUnten.Name = "btnNachUnten";
            this.btnNachUnten.Size = new System.Drawing.Size(77, 41);
            this.btnNachUnten.TabIndex = 0;
            this.btnNachUnten.Text = "Runter";
            this.btnNachUnten.TextAlign = OpenNETCF.Drawing.ContentAlignment2.TopRight;
            this.btnNachUnten.Click += new System.EventHandler(this.btnNachUnten_Click);
            // 
            // btnNachOben
            // 
            this.btnNachOben.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnNachOben.BorderColor = System.Drawing.Color.LightGray;
            this.btnNachOben.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNachOben.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this.btnNachOben.ForeColor = System.Drawing.Color.White;
            this.btnNachOben.Image = ((System.Drawing.Image)(resources.GetObject("btnNachOben.Image")));
            this.btnNachOben.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
            this.btnNachOben.Location = new System.Drawing.Point(0, 0);
            this.btnNachOben.Name = "btnNachOben";
            this.btnNachOben.Size = new System.Drawing.Size(68, 41);
            this.btnNachOben.TabIndex = 0;
            this.btnNachOben.Text = "Hoch";
            this.btnNachOben.TextAlign = OpenNETCF.Drawing.ContentAlignment2.TopRight;
            this.btnNachOben.Click += new System.EventHandler(this.btnNachOben_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabTabelle);
            this.tabControl1.Controls.Add(this.tabEingabe);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(638, 455);
            this.tabControl1.TabIndex = 0;
            // 
            // tabTabelle
            // 
            this.tabTabelle.BackColor = System.Drawing.Color.Black;
            this.tabTabelle.Controls.Add(this.panel2);
            this.tabTabelle.Controls.Add(this.panel1);
            this.tabTabelle.Controls.Add(this.panOkAbbruch);
            this.tabTabelle.Location = new System.Drawing.Point(4, 12);
            this.tabTabelle.Name = "tabTabelle";
            this.tabTabelle.Size = new System.Drawing.Size(630, 439);
            this.tabTabelle.Text = "Tabelle";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.listView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 35);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(630, 363);
            // 
            // panOkAbbruch
            // 
            this.panOkAbbruch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panOkAbbruch.Controls.Add(this.btnReset);
            this.panOkAbbruch.Controls.Add(this.btnAbbrechen);
            this.panOkAbbruch.Controls.Add(this.btnOK);
            this.panOkAbbruch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panOkAbbruch.Location = new System.Drawing.Point(0, 0);
            this.panOkAbbruch.Name = "panOkAbbruch";
            this.panOkAbbruch.Size = new System.Drawing.Size(630, 35);
            // 
            // btnReset
            // 
            this.btnReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnReset.BorderColor = System.Drawing.Color.LightGray;
            this.btnReset.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.Image = ((System.Drawing.Image)(resources.GetObject("btnReset.Image")));
            this.btnReset.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
            this.btnReset.Location = new System.Drawing.Point(54, 0);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(489, 35);
            this.btnReset.TabIndex = 10;
            this.btnReset.Text = "Reset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnAbbrechen.BorderColor = System.Drawing.Color.LightGray;
            this.btnAbbrechen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.btnAbbrechen.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAbbrechen.ForeColor = System.Drawing.Color.White;
            this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
            this.btnAbbrechen.Location = new System.Drawing.Point(0, 0);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(54, 35);
            this.btnAbbrechen.TabIndex = 9;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnOK.BorderColor = System.Drawing.Color.LightGray;
            this.btnOK.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
            this.btnOK.Location = new System.Drawing.Point(543, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 35);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click_1);
            // 
            // tabEingabe
            // 
            this.tabEingabe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.tabEingabe.Controls.Add(this.tboxFeldname);
            this.tabEingabe.Controls.Add(this.label4);
            this.tabEingabe.Controls.Add(this.label3);
            this.tabEingabe.Controls.Add(this.trackBarBreite);
            this.tabEingabe.Controls.Add(this.btnEingabeOK);
            this.tabEingabe.Controls.Add(this.tboxTitel);
            this.tabEingabe.Controls.Add(this.labBreite);
            this.tabEingabe.Controls.Add(this.label2);
            this.tabEingabe.Controls.Add(this.label1);
            this.tabEingabe.Location = new System.Drawing.Point(4, 12);
            this.tabEingabe.Name = "tabEingabe";
            this.tabEingabe.Size = new System.Drawing.Size(240, 439);
            this.tabEingabe.Text = "Eingabe";
            // 
            // tboxFeldname
            // 
            this.tboxFeldname.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.tboxFeldname.Location = new System.Drawing.Point(110, 0);
            this.tboxFeldname.Name = "tboxFeldname";
            this.tboxFeldname.Size = new System.Drawing.Size(119, 26);
            this.tboxFeldname.TabIndex = 3;
            this.tboxFeldname.GotFocus += new System.EventHandler(this.tboxFeldname_GotFocus);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(3, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 19);
            this.label4.Text = "Feld-Name:";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(4, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(225, 30);
            this.label3.Text = "Legen Sie die Breite der Spalte in Pixeln fest. 0 = Unsichtbar.";
            // 
            // trackBarBreite
            // 
            this.trackBarBreite.Location = new System.Drawing.Point(1, 80);
            this.trackBarBreite.Maximum = 200;
            this.trackBarBreite.Name = "trackBarBreite";
            this.trackBarBreite.Size = new System.Drawing.Size(228, 34);
            this.trackBarBreite.TabIndex = 1;
            this.trackBarBreite.Value = 10;
            this.trackBarBreite.ValueChanged += new System.EventHandler(this.trackBarBreite_ValueChanged);
            // 
            // btnEingabeOK
            // 
            this.btnEingabeOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnEingabeOK.BorderColor = System.Drawing.Color.LightGray;
            this.btnEingabeOK.ForeColor = System.Drawing.Color.Black;
            this.btnEingabeOK.Location = new System.Drawing.Point(66, 157);
            this.btnEingabeOK.Name = "btnEingabeOK";
            this.btnEingabeOK.Size = new System.Drawing.Size(100, 39);
            this.btnEingabeOK.TabIndex = 2;
            this.btnEingabeOK.Text = "OK";
            this.btnEingabeOK.Click += new System.EventHandler(this.btnEingabeOK_Click);
            // 
            // tboxTitel
            // 
            this.tboxTitel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.tboxTitel.Location = new System.Drawing.Point(110, 29);
            this.tboxTitel.Name = "tboxTitel";
            this.tboxTitel.Size = new System.Drawing.Size(119, 26);
            this.tboxTitel.TabIndex = 0;
            // 
            // labBreite
            // 
            this.labBreite.BackColor = System.Drawing.Color.Gainsboro;
            this.labBreite.Location = new System.Drawing.Point(154, 58);
            this.labBreite.Name = "labBreite";
            this.labBreite.Size = new System.Drawing.Size(75, 19);
            this.labBreite.Text = "0";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(153, 19);
            this.label2.Text = "Breite der Spalte:";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 19);
            this.label1.Text = "Titel der Spalte:";
            // 
            // DTabellenAufbau
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl1);
            this.Name = "DTabellenAufbau";
            this.Load += new System.EventHandler(this.DTabellenAufbau_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.DTabellenAufbau_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DTabellenAufbau_KeyDown);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabTabelle.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panOkAbbruch.ResumeLayout(false);
            this.tabEingabe.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		public DTabellenAufbau()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary>
		/// Applies the shared display settings to this form. When the global menu flag is set, an
		/// empty MainMenu is attached before the list takes focus.
		/// </summary>
		private void DTabellenAufbau_Load(object sender, System.EventArgs e)
		{
            ZenbeVio.xBib.Biblio.SetDisplaySettings(this);
            //Kompaktmenü
            if (ZenbeVio.Resources.GlobaleVariablen.bZeigeMenue)
            {
                MainMenu DerMenu = new MainMenu();
                this.Menu = DerMenu;
            }
            listView1.Focus();
        }

		private void btnOK_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Rebuilds the list from every column style of every table style in the grid, in their
		/// order, skipping styles with an empty MappingName. The width becomes text, so a column 80
		/// pixels wide shows "80" in the third sub-item. A blank row with width "0" is appended
		/// last so that a new column can be typed into it.
		/// </summary>
		public void GetTabellenaufbau(DataGrid DasGrid)
		{
            listView1.BeginUpdate();
            listView1.Items.Clear();
     
            foreach (DataGridTableStyle dtgt in DasGrid.TableStyles)
            {
                foreach (DataGridColumnStyle dgtc in dtgt.GridColumnStyles)
                {
                    if (dgtc.MappingName.Length > 0)
                    {
                        String[] DasArray = { dgtc.MappingName, dgtc.HeaderText, dgtc.Width.ToString() };
                        ListViewItem lvi = new ListViewItem(DasArray);
                        listView1.Items.Add(lvi);
                    }
                }
            }
            //Standardeintrag zum Zufügen
            String[] DasArray2 = {"","", "0"};
            ListViewItem lvi2 = new ListViewItem(DasArray2);
            listView1.Items.Add(lvi2);
            listView1.EndUpdate();
            listView1.Focus();
      }

      /// <summary>
      /// Swaps the selected row with the one above it. With row 3 selected, neuindex is 2: rows 2
      /// and 3 are both removed at index 2, the old row 2 is inserted at 2, and then the selected
      /// row is inserted at 2 ahead of it, which leaves the two rows swapped. The top row cannot
      /// move up, and nothing happens when no row is selected.
      /// </summary>
      private void btnNachOben_Click(object sender, System.EventArgs e)
      {
          if (listView1.SelectedIndices.Count < 1 || listView1.SelectedIndices[0] == 0) return;
          listView1.BeginUpdate();
          int neuindex = listView1.SelectedIndices[0] - 1;
          ListViewItem lviOben = listView1.Items[neuindex];
          ListViewItem lviGewaehlt = listView1.Items[neuindex+1];
          listView1.Items.RemoveAt(neuindex);
          listView1.Items.RemoveAt(neuindex);
          listView1.Items.Insert(neuindex,lviOben);
          listView1.Items.Insert(neuindex, lviGewaehlt);
          listView1.EndUpdate();
          // Selects the moved row at its new index so that repeated clicks keep moving it; any
          // exception raised while selecting is ignored.
          try
          {
              listView1.Items[neuindex].Selected = true;
          }
          catch (Exception)
          {
          }
          listView1.Focus();
      }

        /// <summary>
        /// Swaps the selected row with the one below it; here lviOben is the selected row and
        /// lviGewaehlt the row beneath it. With row 2 selected, rows 2 and 3 are removed, the
        /// selected row is inserted at 2, and the lower row is then inserted at 2 ahead of it, so
        /// the selected row ends at 3. The last row cannot move down.
        /// </summary>
        private void btnNachUnten_Click(object sender, System.EventArgs e)
        {
          if (listView1.SelectedIndices.Count < 1 || listView1.SelectedIndices[0] == listView1.Items.Count - 1) return;
          listView1.BeginUpdate();
          int index = listView1.SelectedIndices[0];
          ListViewItem lviOben = listView1.Items[index];
          ListViewItem lviGewaehlt = listView1.Items[index + 1];
          listView1.Items.RemoveAt(index);
          listView1.Items.RemoveAt(index);
          listView1.Items.Insert(index, lviOben);
          listView1.Items.Insert(index, lviGewaehlt);
          listView1.EndUpdate();
          try
          {
              // The pre-increment moves the selection to the row's new index, one below where it
              // was.
              listView1.Items[++index].Selected = true;
          }
          catch (Exception)
          {
          }
          listView1.Focus();
      }

        /// <summary>
        /// Also handles the list's ItemActivate, so activating a row opens it for editing, just as
        /// the button does.
        /// </summary>
        private void btnBearbeiten_Click(object sender, System.EventArgs e)
        {
            if (listView1.SelectedIndices.Count < 1)
            {
                MessageBox.Show("Bitte zuerst eine Spalte auswählen!");
                return;
            }
            tboxTitel.Text = listView1.Items[listView1.SelectedIndices[0]].SubItems[1].Text;
            tboxFeldname.Text = listView1.Items[listView1.SelectedIndices[0]].SubItems[0].Text;
            // The width text is parsed as an integer and assigned to the track bar, whose range is
            // 0 to 200.
            trackBarBreite.Value = Convert.ToInt32(listView1.Items[listView1.SelectedIndices[0]].SubItems[2].Text);
            try
            {
                // The label is set directly because ValueChanged does not fire when the track bar
                // already holds this value. For example, the start value is 10 while the label
                // reads "0", and without this line the label would keep showing "0".
                labBreite.Text = trackBarBreite.Value.ToString();
            }
            catch
            {
                labBreite.Text = "50";
            }
            tabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// Writes the edited values back into the row that is still selected in the list, then
        /// returns to the table tab. The width comes from the track bar, so it is always a number
        /// from 0 to 200.
        /// </summary>
        private void btnEingabeOK_Click(object sender, System.EventArgs e)
        {
            tabControl1.SelectedIndex = 1;
            listView1.Items[listView1.SelectedIndices[0]].SubItems[0].Text = tboxFeldname.Text;
            listView1.Items[listView1.SelectedIndices[0]].SubItems[1].Text = tboxTitel.Text;
            listView1.Items[listView1.SelectedIndices[0]].SubItems[2].Text = trackBarBreite.Value.ToString();
            tabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Keeps the width label in step with the slider while it is moved.
        /// </summary>
        private void trackBarBreite_ValueChanged(object sender, System.EventArgs e)
        {
            labBreite.Text = trackBarBreite.Value.ToString();
        }

        /// <summary>
        /// On the input tab, Enter or the MButton key code confirms the edit as if its OK button
        /// were clicked; on the table tab no key is handled here.
        /// </summary>
        private void DTabellenAufbau_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.MButton) btnEingabeOK_Click(this, null);
                return;
            }
        }

        private void btnOK_Click_1(object sender, System.EventArgs e)
        {
            // Every non-blank row is saved in list order, so a column entered in the blank row that
            // GetTabellenaufbau appends is kept and one moved below the blank row is not lost. The
            // registry index j counts the saved rows; an empty Feldname at the next index ends the
            // layout, so entries saved earlier beyond it are not read again.
            int j = 0;
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                if (listView1.Items[i].SubItems[0].Text == "") continue;
                ZenbeVio.xBib.Biblio.SetRegistryString(sRegistryKey, "Feldname" + j.ToString(), listView1.Items[i].SubItems[0].Text);
                ZenbeVio.xBib.Biblio.SetRegistryString(sRegistryKey, "Titel" + j.ToString(), listView1.Items[i].SubItems[1].Text);
                ZenbeVio.xBib.Biblio.SetRegistryString(sRegistryKey, "Breite" + j.ToString(), listView1.Items[i].SubItems[2].Text);
                j++;
            }
            ZenbeVio.xBib.Biblio.SetRegistryString(sRegistryKey, "Feldname" + j.ToString(), "");
            // Setting DialogResult before closing passes OK back to the caller that showed the
            // form.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Abort tells the caller the layout was not saved; the button's own DialogResult is also
        /// Abort.
        /// </summary>
        private void btnAbbrechen_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Abort;
            this.Close();
        }

        /// <summary>
        /// Asks first, with No as the default button. After Yes, the whole entry under sRegistryKey
        /// is deleted and the form closes with OK, so the caller gets the same result as after
        /// saving.
        /// </summary>
        private void btnReset_Click(object sender, System.EventArgs e)
        {
            DialogResult ergebnis = MessageBox.Show("Wollen Sie die Tabellenstruktur wirklich auf den Standard zurücksetzen?", "Frage:", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (ergebnis == DialogResult.Yes)
            {
                ZenbeVio.xBib.Biblio.DeleteRegistryString(sRegistryKey);
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void tboxFeldname_GotFocus(object sender, EventArgs e)
        {
            Keyboard.Enabled = true;
        }

        /// <summary>
        /// Turns off the input panel that focusing the field-name box switched on.
        /// </summary>
        private void DTabellenAufbau_Closing(object sender, CancelEventArgs e)
        {
            Keyboard.Enabled = false;
        }
	}
}
