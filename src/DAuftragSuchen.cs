/*
 * Dialog for finding an order in the maufko table and handing its AUFTRNR back to the caller. On
 * load it restores the last search term, field, status and order type from the registry, and saves
 * them again on closing. Pressing Suchen or changing any combo box runs MakeSQL, which builds a
 * filtered SELECT, loads it into dt and binds it to the grid. OK, Enter and a double-click on the
 * grid all go through btnOK_Click, which reads column 0 of the current row into iAuftrNr. Cancel
 * and Escape close the dialog with DialogResult.Abort.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using OpenNETCF.Windows.Forms;


namespace ZenbeVio
{
public class DAuftragSuchen : System.Windows.Forms.Form
{
private System.ComponentModel.IContainer components;

	private TextBox textBoxSuchen;
	private OpenNETCF.Windows.Forms.Button2 btnAbbrechen;
	private OpenNETCF.Windows.Forms.Button2 btnOK;
	private Panel panOkAbbruch;
	private Panel panGrd;
	private Panel panEingabe;
	private Label labSuchbegriff;
	private OpenNETCF.Windows.Forms.Button2 btnSuchen2;
	private Panel panel1;
	private ComboBox cboSuchFeld;
	private Label label2;
	private DataGrid dataGridAuftrPos;
	private DataGridTableStyle dataGridTableStyle1;
	private ComboBox cboAuftStatus;
	private ComboBox cboAuftrArt;
	private Panel panel2;
	private Panel panel5;
	/// <summary>
	/// Result for the caller. It holds the selected order number only after btnOK_Click has read a
	/// row; otherwise it keeps its previous value.
	/// </summary>
	public int iAuftrNr;
	/// <summary>
	/// Soft keyboard, created lazily by the textBoxSuchen focus handlers.
	/// </summary>
	private Microsoft.WindowsCE.Forms.InputPanel InpPanel;
	/// <summary>
	/// Last query result bound to the grid; null until the first successful search.
	/// </summary>
	private System.Data.DataTable dt;

	public DAuftragSuchen()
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
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}

	#region Vom Windows Form-Designer generierter Code
	/// <summary>
	/// Erforderliche Methode für die Designerunterstützung. Der Inhalt der Methode
	/// mit dem Code-Editor ändern.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DAuftragSuchen));
		this.btnAbbrechen = new OpenNETCF.Windows.Forms.Button2();
		this.btnOK = new OpenNETCF.Windows.Forms.Button2();
		this.textBoxSuchen = new System.Windows.Forms.TextBox();
		this.panOkAbbruch = new System.Windows.Forms.Panel();
		this.panel2 = new System.Windows.Forms.Panel();
		this.panel5 = new System.Windows.Forms.Panel();
		this.panGrd = new System.Windows.Forms.Panel();
		this.dataGridAuftrPos = new System.Windows.Forms.DataGrid();
		this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
		this.labSuchbegriff = new System.Windows.Forms.Label();
		this.panEingabe = new System.Windows.Forms.Panel();
		this.cboAuftrArt = new System.Windows.Forms.ComboBox();
		this.btnSuchen2 = new OpenNETCF.Windows.Forms.Button2();
		this.cboAuftStatus = new System.Windows.Forms.ComboBox();
		this.cboSuchFeld = new System.Windows.Forms.ComboBox();
		this.label2 = new System.Windows.Forms.Label();
		this.panel1 = new System.Windows.Forms.Panel();
		this.panOkAbbruch.SuspendLayout();
		this.panGrd.SuspendLayout();
		this.panEingabe.SuspendLayout();
		this.panel1.SuspendLayout();
		this.SuspendLayout();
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
		this.btnAbbrechen.Size = new System.Drawing.Size(95, 32);
		this.btnAbbrechen.TabIndex = 5;
		this.btnAbbrechen.Text = "Abbr.";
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
		this.btnOK.Location = new System.Drawing.Point(161, 0);
		this.btnOK.Name = "btnOK";
		this.btnOK.Size = new System.Drawing.Size(97, 32);
		this.btnOK.TabIndex = 4;
		this.btnOK.Text = "  OK";
		this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
		// 
		// textBoxSuchen
		// 
		this.textBoxSuchen.Location = new System.Drawing.Point(7, 17);
		this.textBoxSuchen.Name = "textBoxSuchen";
		this.textBoxSuchen.Size = new System.Drawing.Size(110, 23);
		this.textBoxSuchen.TabIndex = 0;
		this.textBoxSuchen.GotFocus += new System.EventHandler(this.textBoxSuchen_GotFocus);
		this.textBoxSuchen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSuchen_KeyDown);
		this.textBoxSuchen.LostFocus += new System.EventHandler(this.textBoxSuchen_LostFocus);
		// 
		// panOkAbbruch
		// 
		this.panOkAbbruch.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
		this.panOkAbbruch.Controls.Add(this.panel2);
		this.panOkAbbruch.Controls.Add(this.panel5);
		this.panOkAbbruch.Controls.Add(this.btnAbbrechen);
		this.panOkAbbruch.Controls.Add(this.btnOK);
		this.panOkAbbruch.Dock = System.Windows.Forms.DockStyle.Top;
		this.panOkAbbruch.Location = new System.Drawing.Point(0, 0);
		this.panOkAbbruch.Name = "panOkAbbruch";
		this.panOkAbbruch.Size = new System.Drawing.Size(258, 32);
		// 
		// panel2
		// 
		this.panel2.BackColor = System.Drawing.Color.Silver;
		this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
		this.panel2.Location = new System.Drawing.Point(95, 0);
		this.panel2.Name = "panel2";
		this.panel2.Size = new System.Drawing.Size(3, 32);
		// 
		// panel5
		// 
		this.panel5.BackColor = System.Drawing.Color.Silver;
		this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
		this.panel5.Location = new System.Drawing.Point(158, 0);
		this.panel5.Name = "panel5";
		this.panel5.Size = new System.Drawing.Size(3, 32);
		// 
		// panGrd
		// 
		this.panGrd.BackColor = System.Drawing.Color.Navy;
		this.panGrd.Controls.Add(this.dataGridAuftrPos);
		this.panGrd.Dock = System.Windows.Forms.DockStyle.Fill;
		this.panGrd.Location = new System.Drawing.Point(0, 121);
		this.panGrd.Name = "panGrd";
		this.panGrd.Size = new System.Drawing.Size(258, 334);
		// 
		// dataGridAuftrPos
		// 
		this.dataGridAuftrPos.BackColor = System.Drawing.Color.Black;
		this.dataGridAuftrPos.BackgroundColor = System.Drawing.Color.Black;
		this.dataGridAuftrPos.Dock = System.Windows.Forms.DockStyle.Fill;
		this.dataGridAuftrPos.ForeColor = System.Drawing.Color.White;
		this.dataGridAuftrPos.Location = new System.Drawing.Point(0, 0);
		this.dataGridAuftrPos.Name = "dataGridAuftrPos";
		this.dataGridAuftrPos.Size = new System.Drawing.Size(258, 334);
		this.dataGridAuftrPos.TabIndex = 0;
		this.dataGridAuftrPos.TableStyles.Add(this.dataGridTableStyle1);
		this.dataGridAuftrPos.DoubleClick += new System.EventHandler(this.dataGridAuftrPos_DoubleClick);
		this.dataGridAuftrPos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridAuftrPos_KeyDown);
		// 
		// labSuchbegriff
		// 
		this.labSuchbegriff.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
		this.labSuchbegriff.ForeColor = System.Drawing.Color.White;
		this.labSuchbegriff.Location = new System.Drawing.Point(7, 1);
		this.labSuchbegriff.Name = "labSuchbegriff";
		this.labSuchbegriff.Size = new System.Drawing.Size(109, 16);
		this.labSuchbegriff.Text = "Suchbegriff:";
		// 
		// panEingabe
		// 
		this.panEingabe.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(48)), ((System.Byte)(48)), ((System.Byte)(48)));
		this.panEingabe.Controls.Add(this.cboAuftrArt);
		this.panEingabe.Controls.Add(this.btnSuchen2);
		this.panEingabe.Controls.Add(this.cboAuftStatus);
		this.panEingabe.Controls.Add(this.cboSuchFeld);
		this.panEingabe.Controls.Add(this.textBoxSuchen);
		this.panEingabe.Controls.Add(this.label2);
		this.panEingabe.Controls.Add(this.labSuchbegriff);
		this.panEingabe.Dock = System.Windows.Forms.DockStyle.Top;
		this.panEingabe.Location = new System.Drawing.Point(0, 32);
		this.panEingabe.Name = "panEingabe";
		this.panEingabe.Size = new System.Drawing.Size(258, 89);
		// 
		// cboAuftrArt
		// 
		this.cboAuftrArt.Items.Add("Alle");
		this.cboAuftrArt.Items.Add("Miete");
		this.cboAuftrArt.Items.Add("Verkauf");
		this.cboAuftrArt.Location = new System.Drawing.Point(6, 64);
		this.cboAuftrArt.Name = "cboAuftrArt";
		this.cboAuftrArt.Size = new System.Drawing.Size(111, 23);
		this.cboAuftrArt.TabIndex = 3;
		// 
		// btnSuchen2
		// 
		this.btnSuchen2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
		this.btnSuchen2.BorderColor = System.Drawing.Color.DimGray;
		this.btnSuchen2.ForeColor = System.Drawing.Color.White;
		this.btnSuchen2.Image = ((System.Drawing.Image)(resources.GetObject("btnSuchen2.Image")));
		this.btnSuchen2.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
		this.btnSuchen2.Location = new System.Drawing.Point(123, 43);
		this.btnSuchen2.Name = "btnSuchen2";
		this.btnSuchen2.Size = new System.Drawing.Size(110, 44);
		this.btnSuchen2.TabIndex = 4;
		this.btnSuchen2.Text = "Suchen";
		this.btnSuchen2.TransparentImage = false;
		this.btnSuchen2.Click += new System.EventHandler(this.btnSuchen_Click);
		// 
		// cboAuftStatus
		// 
		this.cboAuftStatus.Items.Add("Alle");
		this.cboAuftStatus.Items.Add("Hauptauftrag");
		this.cboAuftStatus.Items.Add("Aktiv");
		this.cboAuftStatus.Items.Add("Auftrag");
		this.cboAuftStatus.Items.Add("Anfrage");
		this.cboAuftStatus.Items.Add("Angebot");
		this.cboAuftStatus.Items.Add("Intern");
		this.cboAuftStatus.Items.Add("Abgeschlossen");
		this.cboAuftStatus.Location = new System.Drawing.Point(6, 40);
		this.cboAuftStatus.Name = "cboAuftStatus";
		this.cboAuftStatus.Size = new System.Drawing.Size(111, 23);
		this.cboAuftStatus.TabIndex = 2;
		// 
		// cboSuchFeld
		// 
		this.cboSuchFeld.Items.Add("Intelli");
		this.cboSuchFeld.Items.Add("AuftrNr");
		this.cboSuchFeld.Items.Add("Kunde");
		this.cboSuchFeld.Items.Add("VA-Name");
		this.cboSuchFeld.Items.Add("VA-Ort");
		this.cboSuchFeld.Location = new System.Drawing.Point(122, 17);
		this.cboSuchFeld.Name = "cboSuchFeld";
		this.cboSuchFeld.Size = new System.Drawing.Size(111, 23);
		this.cboSuchFeld.TabIndex = 1;
		this.cboSuchFeld.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboSuchFeld_KeyDown);
		// 
		// label2
		// 
		this.label2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
		this.label2.ForeColor = System.Drawing.Color.White;
		this.label2.Location = new System.Drawing.Point(123, 1);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(109, 17);
		this.label2.Text = "Suchen in...";
		// 
		// panel1
		// 
		this.panel1.BackColor = System.Drawing.Color.Black;
		this.panel1.Controls.Add(this.panGrd);
		this.panel1.Controls.Add(this.panEingabe);
		this.panel1.Controls.Add(this.panOkAbbruch);
		this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.panel1.Location = new System.Drawing.Point(0, 0);
		this.panel1.Name = "panel1";
		this.panel1.Size = new System.Drawing.Size(258, 455);
		// 
		// DAuftragSuchen
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		this.AutoScroll = true;
		this.BackColor = System.Drawing.Color.Black;
		this.ClientSize = new System.Drawing.Size(258, 455);
		this.ControlBox = false;
		this.Controls.Add(this.panel1);
		this.KeyPreview = true;
		this.Name = "DAuftragSuchen";
		this.Text = "Auftrag suchen";
		this.Load += new System.EventHandler(this.DAuftragSuchen_Load);
		this.Closing += new System.ComponentModel.CancelEventHandler(this.DAuftragSuchen_Closing);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DAuftragSuchen_KeyDown);
		this.panOkAbbruch.ResumeLayout(false);
		this.panGrd.ResumeLayout(false);
		this.panEingabe.ResumeLayout(false);
		this.panel1.ResumeLayout(false);
		this.ResumeLayout(false);

	}
	#endregion

	/// <summary>
	/// The SelectedIndexChanged handlers are attached only after the saved indices are restored, so
	/// restoring them does not fire MakeSQL three times. The fallback defaults are field 0
	/// (Intelli), status 3 (Auftrag) and order type 1 (Miete).
	/// </summary>
	private void DAuftragSuchen_Load(object sender, System.EventArgs e)
	{
		ZenbeVio.xBib.Biblio.SetDisplaySettings(this);
        if (ZenbeVio.Resources.GlobaleVariablen.bZeigeMenue)
        {
            MainMenu menu = new MainMenu();
            this.Menu = menu;
        }
		// Only the REFLEX program type filters by order type in MakeSQL, so the combo box is
		// hidden for GPRO.
		if (ZenbeVio.Resources.GlobaleVariablen.iProgrammTyp == ZenbeVio.Resources.GlobaleVariablen.PROGRAMM_GPRO) {
			cboAuftrArt.Visible = false;
		}

		textBoxSuchen.Text = ZenbeVio.xBib.Biblio.GetRegistryString("\\AuftrSuchen", "LastSearch", "");
		textBoxSuchen.Focus();
		textBoxSuchen.SelectAll();
		cboSuchFeld.SelectedIndex = ZenbeVio.xBib.Biblio.GetRegistryInt("\\AuftrSuchen", "LastField", 0);
		cboAuftStatus.SelectedIndex = ZenbeVio.xBib.Biblio.GetRegistryInt("\\AuftrStatus", "LastField", 3);
		cboAuftrArt.SelectedIndex = ZenbeVio.xBib.Biblio.GetRegistryInt("\\AuftrArt", "Last", 1);
		cboAuftStatus.SelectedIndexChanged += new System.EventHandler(this.cboAuftStatus_SelectedIndexChanged);
		cboSuchFeld.SelectedIndexChanged += new System.EventHandler(this.cboSuchFeld_SelectedIndexChanged);
		cboAuftrArt.SelectedIndexChanged += new System.EventHandler(this.cboAuftrArt_SelectedIndexChanged);
	}

	private void DAuftragSuchen_Closing(object sender, System.ComponentModel.CancelEventArgs e)
	{
		// These are the same keys and defaults that DAuftragSuchen_Load reads, so the next dialog
		// starts with this search setup.
		ZenbeVio.xBib.Biblio.SetRegistryString("\\AuftrSuchen", "LastSearch", textBoxSuchen.Text);
		ZenbeVio.xBib.Biblio.SetRegistryInt("\\AuftrSuchen", "LastField" , cboSuchFeld.SelectedIndex);
		ZenbeVio.xBib.Biblio.SetRegistryInt("\\AuftrStatus", "LastField" , cboAuftStatus.SelectedIndex);
		ZenbeVio.xBib.Biblio.SetRegistryInt("\\AuftrArt", "Last" , cboAuftrArt.SelectedIndex);
	}

	private void btnAbbrechen_Click(object sender, System.EventArgs e)
	{
		this.DialogResult = DialogResult.Abort;
		this.Close();
	}


	private void btnOK_Click(object sender, System.EventArgs e)
	{
		// CurrentRowIndex is -1 when no row is selected (on Mono 0 in an empty list). Column 0 is
		// AUFTRNR, which is the value returned to the caller in iAuftrNr.
		if (dataGridAuftrPos.CurrentRowIndex >= 0 && dt != null && dataGridAuftrPos.CurrentRowIndex < dt.Rows.Count){
			string sText = dataGridAuftrPos[dataGridAuftrPos.CurrentRowIndex, 0].ToString();
			iAuftrNr = Convert.ToInt32(sText);
			// A number of zero or below leaves DialogResult unset, so the dialog stays open.
			if (iAuftrNr > 0)
			{
				DialogResult = DialogResult.OK;
			}
		}else{
			MessageBox.Show("Bitte zuerst in der Tabelle einen Auftrag auswählen!","Fehler!",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1);
		}
	}

	private void btnSuchen_Click(object sender, System.EventArgs e)
	{
		MakeSQL();
	}

	/// <summary>
	/// Builds the WHERE clause from the search term and the three combo boxes, runs it, and
	/// replaces the grid's table style and data source. With an empty term it only shows a message
	/// and runs no query.
	/// </summary>
	private void MakeSQL()
	{
		string sSQL;
		string sAnd;

		sSQL = "SELECT AUFTRNR,STATUSTEXT,ADRKURZNAME,ORT,VERANSTNAME,VERANSTORT,VERANSTVONDAT,VERANSTVONZEIT,VERANSTBISDAT,VERANSTBISZEIT,BEARBEITER " +
			"FROM maufko MAUFKO WHERE ";
		sAnd = "";
		if (textBoxSuchen.Text == "")
		{
			ZenbeVio.xBib.Biblio.ShowMessage("Bitte Suchbegriff eingeben!", 3);
			textBoxSuchen.Focus();
			return;
		}
		// Both '*' and '.' become SQL '%' wildcards, and the term is upper-cased to match the
		// UPPER() columns. Single quotes are doubled so the term stays inside the string literal.
		// For example, "ab*c.d" becomes AB%C%D, giving like '%AB%C%D%'.
		string sBegriff = textBoxSuchen.Text.Replace("*", "%").ToUpper();
		sBegriff = sBegriff.Replace(".", "%");
		sBegriff = sBegriff.Replace("'", "''");

		// Index 0 (Intelli) ORs the term over order number, customer, event name and event
		// location. It uses parentheses so that filters added later with " and " apply to the
		// whole group.
		if (cboSuchFeld.SelectedIndex == 0)
		{
			sSQL += "(" + "AUFTRNR like '%" + sBegriff + "%'";
			sSQL += " or UPPER(ADRKURZNAME) like '%" + sBegriff + "%'";
			sSQL += " or UPPER(VERANSTNAME) like '%" + sBegriff + "%'";
			sSQL += " or UPPER(VERANSTORT) like '%" + sBegriff + "%')";
			// sAnd stays empty until a condition has been written, so the next filter is joined
			// with " and " only when something comes before it.
			sAnd = " and ";
		}
		if (cboSuchFeld.SelectedIndex == 1)
		{
			sSQL += "AUFTRNR" + " like '%" + sBegriff + "%'";
			sAnd = " and ";
		}
		if (cboSuchFeld.SelectedIndex == 2)	// Kunde
		{
			sSQL += "UPPER(ADRKURZNAME)" + " like '%" + sBegriff + "%'";
			sAnd = " and ";
		}
		if (cboSuchFeld.SelectedIndex == 3)									// VA-Name
		{
			sSQL += "UPPER(VERANSTNAME)" + " like '%" + sBegriff + "%'";
			sAnd = " and ";
		}
		if (cboSuchFeld.SelectedIndex == 4)									// VA-Ort
		{
			sSQL += "UPPER(VERANSTORT)" + " like '%" + sBegriff + "%'";
			sAnd = " and ";
		}
		if (ZenbeVio.Resources.GlobaleVariablen.iProgrammTyp == ZenbeVio.Resources.GlobaleVariablen.PROGRAMM_REFLEX) 
		{
			// Miete (index 1) maps to BEREICH=2 and Verkauf (index 2) to BEREICH=1. Alle (index 0)
			// adds no condition.
			if (cboAuftrArt.SelectedIndex == 1) {
				sSQL += sAnd + "BEREICH=2";
				sAnd = " and ";
			}
			if (cboAuftrArt.SelectedIndex == 2) {
				sSQL += sAnd + "BEREICH=1";
				sAnd = " and ";
			}
		}
		// With several warehouses, results are limited to the current branch in sFiliale.
		if (ZenbeVio.Resources.GlobaleVariablen.bMultiLager) {
			sSQL += sAnd + "FILIALE=" + xBib.Biblio.GetSQLString(ZenbeVio.Resources.GlobaleVariablen.sFiliale);
			sAnd = " and ";
		}

		// Status combo index to STATUSNR mapping: 1→0, 2→1, 3→2, 4→7, 5→3, 6→4, 7→6. Index 0
		// (Alle) adds no condition. This is the last filter, so sAnd is not updated.
		if (cboAuftStatus.SelectedIndex == 1) {
			sSQL += sAnd  + "STATUSNR=0";
		}
		if (cboAuftStatus.SelectedIndex == 2) {
			sSQL += sAnd  + "STATUSNR=1";
		}
		if (cboAuftStatus.SelectedIndex == 3) {
			sSQL += sAnd  + "STATUSNR=2";
		}
		if (cboAuftStatus.SelectedIndex == 4) {
			sSQL += sAnd  + "STATUSNR=7";
		}
		if (cboAuftStatus.SelectedIndex == 5) {
			sSQL += sAnd  + "STATUSNR=3";
		}
		if (cboAuftStatus.SelectedIndex == 6) {
			sSQL += sAnd  + "STATUSNR=4";
		}
		if (cboAuftStatus.SelectedIndex == 7) {
			sSQL += sAnd  + "STATUSNR=6";
		}

		sSQL += " ORDER BY AUFTRNR";
		Cursor.Current = Cursors.WaitCursor;
        try
        {
            dt = xSQL.GetDataSet(sSQL, "Auftrag");
            DataGridTableStyle ts1 = new DataGridTableStyle();
			// A DataGridTableStyle applies only when its MappingName equals the bound table's
			// TableName, so it uses the same "Auftrag" name passed to GetDataSet.
			ts1.MappingName = "Auftrag";

			// AUFTRNR must stay the first column style, because btnOK_Click reads grid column 0 as
			// the order number.
			DataGridColumnStyle Col1 = new DataGridTextBoxColumn();
			Col1.MappingName = "AUFTRNR";
			Col1.HeaderText = "AuftrNr.";
			Col1.Width = 50;
			Col1.NullText = "";
			ts1.GridColumnStyles.Add(Col1);

			DataGridColumnStyle Col4 = new DataGridTextBoxColumn();
			Col4.MappingName = "STATUSTEXT";
			Col4.HeaderText = "Sts";
			Col4.Width = 20;
			Col4.NullText = "";
			ts1.GridColumnStyles.Add(Col4);

            DataGridColumnStyle Col5 = new DataGridTextBoxColumn();
			Col5.MappingName = "ADRKURZNAME";
			Col5.HeaderText = "Kunde";
			Col5.Width = 50;
			Col5.NullText = "";
			ts1.GridColumnStyles.Add(Col5);

			DataGridColumnStyle Col7 = new DataGridTextBoxColumn();
			Col7.MappingName = "ORT";
			Col7.HeaderText = "Ort";
			Col7.Width = 50;
			Col7.NullText = "";
			ts1.GridColumnStyles.Add(Col7);

			DataGridColumnStyle Col9 = new DataGridTextBoxColumn();
			Col9.MappingName = "VERANSTNAME";
			Col9.HeaderText = "VA-Name";
			Col9.Width = 50;
			Col9.NullText = "";
			ts1.GridColumnStyles.Add(Col9);

			DataGridColumnStyle Col10 = new DataGridTextBoxColumn();
			Col10.MappingName = "VERANSTORT";
			Col10.HeaderText = "VA-Ort";
			Col10.Width = 50;
			Col10.NullText = "";
			ts1.GridColumnStyles.Add(Col10);

			DataGridColumnStyle Col11 = new DataGridTextBoxColumn();
			Col11.MappingName = "VERANSTVONDAT";
			Col11.HeaderText = "Von Dat.";
			Col11.Width = 50;
			Col11.NullText = "";
			ts1.GridColumnStyles.Add(Col11);

			DataGridColumnStyle Col12 = new DataGridTextBoxColumn();
			Col12.MappingName = "VERANSTVONZEIT";
			Col12.HeaderText = "Von Zeit";
			Col12.Width = 50;
			Col12.NullText = "";
			ts1.GridColumnStyles.Add(Col12);

			DataGridColumnStyle Col13 = new DataGridTextBoxColumn();
			Col13.MappingName = "VERANSTBISDAT";
			Col13.HeaderText = "Bis Dat.";
			Col13.Width = 50;
			Col13.NullText = "";
			ts1.GridColumnStyles.Add(Col13);

			DataGridColumnStyle Col14 = new DataGridTextBoxColumn();
			Col14.MappingName = "VERANSTBISZEIT";
			Col14.HeaderText = "Bis Zeit";
			Col14.Width = 50;
			Col14.NullText = "";
			ts1.GridColumnStyles.Add(Col14);

			DataGridColumnStyle Col15 = new DataGridTextBoxColumn();
			Col15.MappingName = "BEARBEITER";
			Col15.HeaderText = "Bearb.";
			Col15.Width = 50;
			Col15.NullText = "";
			ts1.GridColumnStyles.Add(Col15);

			dataGridAuftrPos.BackgroundColor = Color.LightGray;
			// The old style is cleared first; otherwise styles with the same MappingName would
			// pile up on repeated searches.
			dataGridAuftrPos.TableStyles.Clear();
			dataGridAuftrPos.TableStyles.Add(ts1);
			dataGridAuftrPos.DataSource = dt;
			textBoxSuchen.Focus();
		}
		finally
		{
			// Restores the normal cursor even when the query throws; the exception itself still
			// propagates.
			Cursor.Current = Cursors.Default;
		}
	}


	private void textBoxSuchen_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		// Enter in the search box confirms the current grid row rather than starting a new search.
		// Keys.MButton is treated the same as Enter. Down moves focus to the field selector.
		if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.MButton) 
		{
			btnOK_Click(this, null);
			e.Handled = true;
		}
		if (e.KeyCode == Keys.Down) 
		{
			cboSuchFeld.Focus();
			e.Handled = true;
		}
	}

	private void cboSuchFeld_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
	}

	private void dataGridAuftrPos_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		// Same confirm behaviour as in the search box, but without setting Handled.
		if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.MButton)
		{
			btnOK_Click(this, null);
		}
	}

	private void textBoxSuchen_GotFocus(object sender, System.EventArgs e)
	{
		// The soft input panel is shown only when the device has no hardware keyboard, and hidden
		// again on LostFocus. One input panel serves both.
		if (InpPanel == null) InpPanel = new Microsoft.WindowsCE.Forms.InputPanel();
		if (!ZenbeVio.Resources.GlobaleVariablen.bTastaturVorhanden) 
		{
			InpPanel.Enabled = true;
		}
	}

	private void textBoxSuchen_LostFocus(object sender, System.EventArgs e)
	{
        // Created here as well, in case LostFocus arrives before GotFocus has run.
        if (InpPanel == null) InpPanel = new Microsoft.WindowsCE.Forms.InputPanel();
        if (!ZenbeVio.Resources.GlobaleVariablen.bTastaturVorhanden) 
		{
			InpPanel.Enabled = false;
		}
	}

	/// <summary>
	/// Every change of search field, status or order type runs the search again immediately,
	/// including the empty-term message when the box is blank.
	/// </summary>
	private void cboSuchFeld_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		MakeSQL();
	}

	private void cboAuftStatus_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		MakeSQL();
	}

	private void cboAuftrArt_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		MakeSQL();
	}

	private void dataGridAuftrPos_DoubleClick(object sender, System.EventArgs e)
	{
		btnOK_Click(this, null);
	}

	/// <summary>
	/// KeyPreview is set on the form, so this handler receives Enter and Escape before the focused
	/// control does. Escape closes with Abort, just like the cancel button.
	/// </summary>
	private void DAuftragSuchen_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.MButton)
		{
			e.Handled = true;
			btnOK_Click(this, null);
			return;
		}
		if (e.KeyCode == Keys.Escape) {
			e.Handled = true;
			this.DialogResult = DialogResult.Abort;
			this.Close();
			return;
		}
	}
}
}
