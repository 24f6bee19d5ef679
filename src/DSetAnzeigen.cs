/*
 * Shows the in-stock positions of one set as a grid. Each row joins the set position with its
 * article and its single item, and the list is narrowed by the mode and by a list of hidden
 * inventory numbers. The caller fills iSETKOP_NR, iAusgabeOderRuecknahme and the public header
 * labels before showing the form. On Load, the main article's inventory number seeds the hidden
 * list. MakeSQL is the only code that rebuilds the query, refills dt, restyles the grid and
 * updates the warning label. Removing a row or resetting the list only edits sInvNrNichtAnzeigen
 * and calls MakeSQL again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text;

using ZenbeVio;
using ZenbeVio.xBib;
using ZenbeVio.Resources;

namespace ZenbeVio
{
	public class DSetAnzeigen : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the result of the latest MakeSQL call. Each call replaces it, so after OK it
		/// contains only the rows still listed.
		/// </summary>
		public System.Data.DataTable dt;
		/// <summary>
		/// Set key used by the list query and both count queries; it must be set before the form
		/// loads.
		/// </summary>
		public int iSETKOP_NR;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panOkAbbruch;
		private OpenNETCF.Windows.Forms.Button2 btnOK;
		private OpenNETCF.Windows.Forms.Button2 btnEntfernen;
		private OpenNETCF.Windows.Forms.Button2 btnHilfe;
		private OpenNETCF.Windows.Forms.Button2 btnAbbrechen;
		private System.Windows.Forms.Panel panelAuftragsdaten;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.Label labBezeichnung;
		/// <summary>
		/// The caller must fill this before the form loads, because Load and "show all" copy its
		/// text into the hidden list.
		/// </summary>
		public System.Windows.Forms.Label labInventarNr;
		public System.Windows.Forms.Label labTyp;
		private System.Windows.Forms.Label lab3;
		public System.Windows.Forms.Label labLfdNr;
		public System.Windows.Forms.Label labArtNr;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lab2;
		private System.Windows.Forms.Label lab1;
		private System.Windows.Forms.DataGrid dataGridPos;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.Panel panEntfernen;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label4;
		private OpenNETCF.Windows.Forms.Button2 btnAlleAnzeigen;
		private OpenNETCF.Windows.Forms.Button2 btnEntfernenClose;
		private System.Windows.Forms.Label label3;
		private OpenNETCF.Windows.Forms.Button2 btnAusListeEntfernen;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label labHinweis;
		/// <summary>
		/// Comma-separated inventory numbers to leave out of the grid. For example, "A1" becomes
		/// "A1,B7" after the row with B7 is removed.
		/// </summary>
		private string sInvNrNichtAnzeigen="";
		/// <summary>
		/// Chooses the status filter and the warning count in MakeSQL. Any value other than the two
		/// constants adds no status filter and leaves labHinweis untouched.
		/// </summary>
		public int iAusgabeOderRuecknahme=GlobaleVariablen.PROGRAMM_FUNKTION_AUSGABE;

		public DSetAnzeigen()
		{
			InitializeComponent();

		}

		private void DStuecklisteAnzeigen_Load(object sender, System.EventArgs e)
		{
			Biblio.SetDisplaySettings(this);



			// V38.1
			if (GlobaleVariablen.bZeigeMenue)
			{
				MainMenu mnu=new MainMenu();
				this.Menu=mnu;
			}

			// Seeds the hidden list with the main article's own number, so it does not show among
			// the set contents.
			sInvNrNichtAnzeigen=this.labInventarNr.Text;
			MakeSQL();

		}	
		
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// V38.0
			this.DialogResult=DialogResult.OK;
			this.Close();
		}
	

		private void btnListeEntfernen_Click(object sender, System.EventArgs e)
		{
			// Moves the removal panel to the top edge before showing it over the grid.
			this.panEntfernen.Top=1;
			this.panEntfernen.Visible=true;

		}

		private void btnHilfe_Click(object sender, System.EventArgs e)
		{
			Biblio.ShowMessage("Sie haben einen Einzelartikel ausgewählt, der Hauptartikel in einem <b>Set</b> ist.<p>Hier wird der Set-Inhalt angezeigt (nur Artikel, die <u>derzeit im Lager</u> sind!).<br><br>Aus der Liste kann ein Artikel entfernt werden, wenn er <b>nicht</b> gebucht werden soll. Im Set der Stammdaten bleibt er dadurch natürlich erhalten!<br><br>Mit <b>[OK]</b> verbuchen oder <b>[Abbrechen]</b>.<br>Mit F2 Entfernen-Menü öffnen." ,60);
		}

		private void btnAlleAnzeigen_Click(object sender, System.EventArgs e)
		{
			// Resets to the main article's number only, not to an empty list, so the main article
			// stays hidden.
			sInvNrNichtAnzeigen=this.labInventarNr.Text;
			MakeSQL();
			panEntfernen.Visible=false;
		}

		private void btnEntfernenClose_Click(object sender, System.EventArgs e)
		{
			panEntfernen.Visible=false;		
		}

		private void btnAusListeEntfernen_Click(object sender, System.EventArgs e)
		{
			// An empty list (current row 0 on Mono) has no article to remove.
			if (dataGridPos.CurrentRowIndex < 0 || dataGridPos.CurrentRowIndex >= dt.Rows.Count) return;
			DialogResult dlgres=MessageBox.Show("Den markierten Artikel aus der Liste entfernen?\n(In den Stammdaten bleibt er natürlich!)","Frage:",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question,System.Windows.Forms.MessageBoxDefaultButton.Button2);
			if (dlgres==DialogResult.No) {			
				return;
			}
			// Column index 2 is INVENTARNR, following the order of the column styles built in
			// MakeSQL (Typ, Bez., Inv.Nr.). A comma is added only when the list already has
			// entries.
			if (sInvNrNichtAnzeigen.Length>0)
			{
				sInvNrNichtAnzeigen=sInvNrNichtAnzeigen+","+this.dataGridPos[this.dataGridPos.CurrentRowIndex,2].ToString();
			}
			else
			{
				sInvNrNichtAnzeigen=sInvNrNichtAnzeigen+this.dataGridPos[this.dataGridPos.CurrentRowIndex,2].ToString();
			}
			MakeSQL();
		}

		// Kommagetrennte Werte als SQL-Stringliste mit maskierten Hochkommas
		private static string GetSQLStringListe(string sListe)
		{
			StringBuilder sb=new StringBuilder();
			foreach (string sWert in sListe.Split(','))
			{
				if (sb.Length>0)
				{
					sb.Append(",");
				}
				sb.Append("'"+sWert.Replace("'","''")+"'");
			}
			return sb.ToString();
		}

		/// <summary>
		/// Runs the query, binds a fresh table style and refreshes the warning label. The finally
		/// block restores the cursor and focus even if the query throws.
		/// </summary>
		private void MakeSQL()
		{
			// V38.1
			Cursor.Current= Cursors.WaitCursor;
			try
			{
				String sSQL="";

				// V28.0a
				sSQL="SELECT SETPOS.ARTNR,SETPOS.LFDNR,SETPOS.MENGE,SETPOS.KENNZLAGER,SETPOS.NR,SETPOS.SORTIERUNG, MART.TYP,MART.BEZEICHNUNG,MARTEINZ.INVENTARNR"
							+",MARTEINZ.IDENTNR,MARTEINZ.LFDNR"
					   		+" FROM setpos SETPOS left outer join mart MART on SETPOS.ARTNR=MART.ARTNR"
					   		+" left outer join marteinz MARTEINZ on MARTEINZ.ARTNR=MART.ARTNR"
					   		+" AND SETPOS.LFDNR=MARTEINZ.LFDNR"
					   		+" WHERE SETPOS.NR="+Biblio.GetSQLInt(iSETKOP_NR)+" AND SETPOS.KENNZLAGER=1";

				// The status test is on an outer-joined column, so positions without a matching
				// single item drop out in this mode, because their STATUSNR is null.
				if (iAusgabeOderRuecknahme==GlobaleVariablen.PROGRAMM_FUNKTION_AUSGABE) 
				{
					// V43.4
					sSQL=sSQL+" and MARTEINZ.STATUSNR=6";
				}
				// For returns, single items must have status 1; positions whose article is not a
				// single item pass whatever their status.
				if (iAusgabeOderRuecknahme==GlobaleVariablen.PROGRAMM_FUNKTION_RUECKNAHME) 
				{
					sSQL=sSQL+" and ( (MARTEINZ.STATUSNR=1 and MART.EINZELARTIKEL=1) or (MART.EINZELARTIKEL=0) )";
				}

				if (sInvNrNichtAnzeigen.Length>0) 
				{
					// Every hidden inventory number is quoted separately through
					// GetSQLStringListe. Rows without a matching single item have no inventory
					// number and stay.
					sSQL=sSQL+" and (MARTEINZ.INVENTARNR is null or MARTEINZ.INVENTARNR not in ("+GetSQLStringListe(sInvNrNichtAnzeigen)+"))";	
				}
				// Keeps the grid in the stored sort order of the set positions.
				sSQL=sSQL+" ORDER BY SETPOS.SORTIERUNG";
				dt = xSQL.GetDataSet(sSQL,"Set");
				// Create a new DataGrid table style and the column styles for
				// mapping to the columns of the data table.
				DataGridTableStyle dgTableStyleZ = new DataGridTableStyle();
				// This is matched against the bound table's name, so it must stay equal to the
				// "Set" name passed to GetDataSet, or the column styles are not applied.
				dgTableStyleZ.MappingName = "Set";
				DataGridColumnStyle dgColumnStyle = 
					new DataGridTextBoxColumn();

				// 1.Col
				dgColumnStyle.MappingName = "TYP";
				dgColumnStyle.HeaderText = "Typ";
				dgColumnStyle.Width = 100;
				dgColumnStyle.NullText = "";
				dgTableStyleZ.GridColumnStyles.Add(dgColumnStyle);

				// 2.Col
				dgColumnStyle = new DataGridTextBoxColumn();
				dgColumnStyle.MappingName = "BEZEICHNUNG";
				dgColumnStyle.HeaderText = "Bez.";
				dgColumnStyle.Width = 100;
				// Shows "Fehlt!" when no article row matched the position.
				dgColumnStyle.NullText = "Fehlt!";
				dgTableStyleZ.GridColumnStyles.Add(dgColumnStyle);

				// 3.Col
				dgColumnStyle = new DataGridTextBoxColumn();
				dgColumnStyle.MappingName = "INVENTARNR";
				dgColumnStyle.HeaderText = "Inv.Nr.";
				dgColumnStyle.Width = 100;
				dgColumnStyle.NullText = "";
				dgTableStyleZ.GridColumnStyles.Add(dgColumnStyle);

				dgColumnStyle = new DataGridTextBoxColumn();
				dgColumnStyle.MappingName = "MENGE";
				dgColumnStyle.HeaderText = "Menge";
				dgColumnStyle.Width = 50;
				dgColumnStyle.NullText = "";
				dgTableStyleZ.GridColumnStyles.Add(dgColumnStyle);

				dgColumnStyle = new DataGridTextBoxColumn();
				dgColumnStyle.MappingName = "ARTNR";
				dgColumnStyle.HeaderText = "Art.Nr";
				dgColumnStyle.Width = 50;
				dgColumnStyle.NullText = "";
				dgTableStyleZ.GridColumnStyles.Add(dgColumnStyle);

				dgColumnStyle = new DataGridTextBoxColumn();
				dgColumnStyle.MappingName = "LFDNR";
				dgColumnStyle.HeaderText = "LfdNr";
				dgColumnStyle.Width = 10;
				dgColumnStyle.NullText = "";
				dgTableStyleZ.GridColumnStyles.Add(dgColumnStyle);

				// Add the table style to the DataGrid control
				this.dataGridPos.BackgroundColor=Color.LightGray;
				// MakeSQL runs again after every removal. Adding a second style with the same
				// mapping name would throw, so the old style is cleared first.
				this.dataGridPos.TableStyles.Clear();
				this.dataGridPos.TableStyles.Add(dgTableStyleZ);

				// Assign the data source of the DataGrid control
				// to the set table
				dataGridPos.DataSource = dt;

				if (iAusgabeOderRuecknahme==GlobaleVariablen.PROGRAMM_FUNKTION_AUSGABE)
				{
					// Counts positions of this set whose single item has status 1. The count
					// ignores the hidden list, so hiding rows does not change it; a count of 2
					// shows "2 schon ausgegeben!".
					int iAnzahlSchonAusgegeben= xSQL.GetIntFieldFromSqlSelect("SELECT count (*) as ANZAHL from setpos SETPOS left outer join marteinz MARTEINZ on MARTEINZ.ARTNR=SETPOS.ARTNR and MARTEINZ.LFDNR=SETPOS.LFDNR WHERE SETPOS.NR="+Biblio.GetSQLInt(iSETKOP_NR)+" AND SETPOS.KENNZLAGER=1 AND MARTEINZ.STATUSNR=1" ,"ANZAHL");

					if (iAnzahlSchonAusgegeben>0)
					{
						this.labHinweis.Text=iAnzahlSchonAusgegeben.ToString()+" schon ausgegeben!";
						this.labHinweis.Visible=true;
					}
					else
					{
						this.labHinweis.Text="";
						this.labHinweis.Visible=false;
					}
				}
				if (iAusgabeOderRuecknahme==GlobaleVariablen.PROGRAMM_FUNKTION_RUECKNAHME)
				{
					// For returns, counts single-item positions that still have status 6, again
					// independently of the hidden list.
					int iAnzahlNichtAusgegeben= xSQL.GetIntFieldFromSqlSelect("SELECT count (*) as ANZAHL from setpos SETPOS left outer join mart MART on MART.ARTNR=SETPOS.ARTNR left outer join marteinz MARTEINZ on MARTEINZ.ARTNR=SETPOS.ARTNR and MARTEINZ.LFDNR=SETPOS.LFDNR WHERE SETPOS.NR="+Biblio.GetSQLInt(iSETKOP_NR)+" AND SETPOS.KENNZLAGER=1 AND MART.EINZELARTIKEL=1 AND MARTEINZ.STATUSNR=6" ,"ANZAHL");

					if (iAnzahlNichtAusgegeben>0)
					{
						this.labHinweis.Text=iAnzahlNichtAusgegeben.ToString()+" nicht ausgegeben!";
						this.labHinweis.Visible=true;
					}
					else
					{
						this.labHinweis.Text="";
						this.labHinweis.Visible=false;
					}
				}


			}
			finally
			{
				// V38.1
				Cursor.Current=Cursors.Default;
				dataGridPos.Focus();
			}
		}

		/// <summary>
		/// KeyPreview routes keys here first. F2 toggles the panel, then the visibility test runs
		/// on the new state. While the panel is open, 1 removes the row and 2 shows all. While it
		/// is closed, Return or MButton confirms.
		/// </summary>
		private void DStuecklisteAnzeigen_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode==Keys.F2)
			{
				panEntfernen.Visible=!panEntfernen.Visible;
				// Focus goes to the Entfernen button whether the panel was just opened or closed.
				btnEntfernen.Focus();
			}
			if (panEntfernen.Visible)
			{
				if (e.KeyCode==Keys.D1)
				{
					e.Handled=true;
					btnAusListeEntfernen_Click(sender,null);
				}
				if (e.KeyCode==Keys.D2) 
				{
					e.Handled=true;
					btnAlleAnzeigen_Click(sender,null);
					// The return skips the rest of the handler, because btnAlleAnzeigen_Click has
					// just hidden the panel.
					return;
				}

			}
			else
			{
				if (e.KeyCode==Keys.Return || e.KeyCode==Keys.MButton)  
				{
					btnOK_Click(this,null);
				}

			}
		}

		/// <summary>
		/// Disposes the designer container. Its components are not set anywhere in this form, so
		/// the null check guards the call.
		/// </summary>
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

		#region Vom Desginer erzeugter Code
		/// <summary>
		/// Designer layout. The cancel button has no Click handler; its Abort DialogResult closes
		/// the modal form on its own. panEntfernen is added first, so it lies above the grid when
		/// it is shown.
		/// </summary>
		private void InitializeComponent()
		{
			// PDA-Mode
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DSetAnzeigen));
			this.panOkAbbruch = new System.Windows.Forms.Panel();
			this.btnOK = new OpenNETCF.Windows.Forms.Button2();
			this.btnEntfernen = new OpenNETCF.Windows.Forms.Button2();
			this.btnHilfe = new OpenNETCF.Windows.Forms.Button2();
			this.btnAbbrechen = new OpenNETCF.Windows.Forms.Button2();
			this.panelAuftragsdaten = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.labHinweis = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.labBezeichnung = new System.Windows.Forms.Label();
			this.labInventarNr = new System.Windows.Forms.Label();
			this.labTyp = new System.Windows.Forms.Label();
			this.lab3 = new System.Windows.Forms.Label();
			this.labLfdNr = new System.Windows.Forms.Label();
			this.labArtNr = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lab2 = new System.Windows.Forms.Label();
			this.lab1 = new System.Windows.Forms.Label();
			this.dataGridPos = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.panEntfernen = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.btnAlleAnzeigen = new OpenNETCF.Windows.Forms.Button2();
			this.btnEntfernenClose = new OpenNETCF.Windows.Forms.Button2();
			this.label3 = new System.Windows.Forms.Label();
			this.btnAusListeEntfernen = new OpenNETCF.Windows.Forms.Button2();
			this.panOkAbbruch.SuspendLayout();
			this.panelAuftragsdaten.SuspendLayout();
			this.panEntfernen.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// panOkAbbruch
			// 
			this.panOkAbbruch.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.panOkAbbruch.Controls.Add(this.btnOK);
			this.panOkAbbruch.Controls.Add(this.btnEntfernen);
			this.panOkAbbruch.Controls.Add(this.btnHilfe);
			this.panOkAbbruch.Controls.Add(this.btnAbbrechen);
			this.panOkAbbruch.Dock = System.Windows.Forms.DockStyle.Top;
			this.panOkAbbruch.Location = new System.Drawing.Point(0, 0);
			this.panOkAbbruch.Name = "panOkAbbruch";
			this.panOkAbbruch.Size = new System.Drawing.Size(638, 36);
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnOK.BorderColor = System.Drawing.Color.LightGray;
			this.btnOK.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnOK.ForeColor = System.Drawing.Color.White;
			this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
			this.btnOK.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
			this.btnOK.Location = new System.Drawing.Point(177, 0);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(461, 36);
			this.btnOK.TabIndex = 8;
			this.btnOK.Text = "OK";
			this.btnOK.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnEntfernen
			// 
			this.btnEntfernen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnEntfernen.BorderColor = System.Drawing.Color.LightGray;
			this.btnEntfernen.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnEntfernen.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnEntfernen.ForeColor = System.Drawing.Color.White;
			this.btnEntfernen.Location = new System.Drawing.Point(67, 0);
			this.btnEntfernen.Name = "btnEntfernen";
			this.btnEntfernen.Size = new System.Drawing.Size(110, 36);
			this.btnEntfernen.TabIndex = 10;
			this.btnEntfernen.Text = "Entfernen...";
			this.btnEntfernen.Click += new System.EventHandler(this.btnListeEntfernen_Click);
			// 
			// btnHilfe
			// 
			this.btnHilfe.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnHilfe.BorderColor = System.Drawing.Color.LightGray;
			this.btnHilfe.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnHilfe.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnHilfe.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
			this.btnHilfe.ForeColor = System.Drawing.Color.White;
			this.btnHilfe.Location = new System.Drawing.Point(35, 0);
			this.btnHilfe.Name = "btnHilfe";
			this.btnHilfe.Size = new System.Drawing.Size(32, 36);
			this.btnHilfe.TabIndex = 25;
			this.btnHilfe.Text = "?";
			this.btnHilfe.Click += new System.EventHandler(this.btnHilfe_Click);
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
			this.btnAbbrechen.Location = new System.Drawing.Point(0, 0);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(35, 36);
			this.btnAbbrechen.TabIndex = 9;
			// 
			// panelAuftragsdaten
			// 
			this.panelAuftragsdaten.BackColor = System.Drawing.Color.OrangeRed;
			this.panelAuftragsdaten.Controls.Add(this.label5);
			this.panelAuftragsdaten.Controls.Add(this.labHinweis);
			this.panelAuftragsdaten.Controls.Add(this.label2);
			this.panelAuftragsdaten.Controls.Add(this.labBezeichnung);
			this.panelAuftragsdaten.Controls.Add(this.labInventarNr);
			this.panelAuftragsdaten.Controls.Add(this.labTyp);
			this.panelAuftragsdaten.Controls.Add(this.lab3);
			this.panelAuftragsdaten.Controls.Add(this.labLfdNr);
			this.panelAuftragsdaten.Controls.Add(this.labArtNr);
			this.panelAuftragsdaten.Controls.Add(this.label1);
			this.panelAuftragsdaten.Controls.Add(this.lab2);
			this.panelAuftragsdaten.Controls.Add(this.lab1);
			this.panelAuftragsdaten.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelAuftragsdaten.Location = new System.Drawing.Point(0, 36);
			this.panelAuftragsdaten.Name = "panelAuftragsdaten";
			this.panelAuftragsdaten.Size = new System.Drawing.Size(638, 117);
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(4, -1);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(234, 21);
			this.label5.Text = "Haupt-Artikel:";
			// 
			// labHinweis
			// 
			this.labHinweis.BackColor = System.Drawing.Color.Yellow;
			this.labHinweis.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.labHinweis.ForeColor = System.Drawing.Color.Tomato;
			this.labHinweis.Location = new System.Drawing.Point(89, 95);
			this.labHinweis.Name = "labHinweis";
			this.labHinweis.Size = new System.Drawing.Size(146, 21);
			this.labHinweis.Visible = false;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(3, 95);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(89, 21);
			this.label2.Text = "Set-Artikel:";
			// 
			// labBezeichnung
			// 
			this.labBezeichnung.ForeColor = System.Drawing.Color.White;
			this.labBezeichnung.Location = new System.Drawing.Point(74, 65);
			this.labBezeichnung.Name = "labBezeichnung";
			this.labBezeichnung.Size = new System.Drawing.Size(161, 30);
			this.labBezeichnung.Text = "x";
			// 
			// labInventarNr
			// 
			this.labInventarNr.ForeColor = System.Drawing.Color.White;
			this.labInventarNr.Location = new System.Drawing.Point(74, 35);
			this.labInventarNr.Name = "labInventarNr";
			this.labInventarNr.Size = new System.Drawing.Size(161, 15);
			this.labInventarNr.Text = "x";
			// 
			// labTyp
			// 
			this.labTyp.ForeColor = System.Drawing.Color.White;
			this.labTyp.Location = new System.Drawing.Point(74, 50);
			this.labTyp.Name = "labTyp";
			this.labTyp.Size = new System.Drawing.Size(161, 15);
			this.labTyp.Text = "x";
			// 
			// lab3
			// 
			this.lab3.ForeColor = System.Drawing.Color.White;
			this.lab3.Location = new System.Drawing.Point(4, 65);
			this.lab3.Name = "lab3";
			this.lab3.Size = new System.Drawing.Size(68, 15);
			this.lab3.Text = "Bezeichn.:";
			// 
			// labLfdNr
			// 
			this.labLfdNr.ForeColor = System.Drawing.Color.White;
			this.labLfdNr.Location = new System.Drawing.Point(191, 20);
			this.labLfdNr.Name = "labLfdNr";
			this.labLfdNr.Size = new System.Drawing.Size(47, 15);
			this.labLfdNr.Text = "0";
			// 
			// labArtNr
			// 
			this.labArtNr.ForeColor = System.Drawing.Color.White;
			this.labArtNr.Location = new System.Drawing.Point(75, 20);
			this.labArtNr.Name = "labArtNr";
			this.labArtNr.Size = new System.Drawing.Size(110, 15);
			this.labArtNr.Text = "0";
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(4, 35);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(68, 15);
			this.label1.Text = "Inv.Nr.:";
			// 
			// lab2
			// 
			this.lab2.ForeColor = System.Drawing.Color.White;
			this.lab2.Location = new System.Drawing.Point(4, 50);
			this.lab2.Name = "lab2";
			this.lab2.Size = new System.Drawing.Size(68, 15);
			this.lab2.Text = "Typ:";
			// 
			// lab1
			// 
			this.lab1.ForeColor = System.Drawing.Color.White;
			this.lab1.Location = new System.Drawing.Point(4, 20);
			this.lab1.Name = "lab1";
			this.lab1.Size = new System.Drawing.Size(68, 15);
			this.lab1.Text = "Art.Nr.:";
			// 
			// dataGridPos
			// 
			this.dataGridPos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.dataGridPos.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.dataGridPos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridPos.ForeColor = System.Drawing.Color.White;
			this.dataGridPos.Location = new System.Drawing.Point(0, 153);
			this.dataGridPos.Name = "dataGridPos";
			this.dataGridPos.Size = new System.Drawing.Size(638, 302);
			this.dataGridPos.TabIndex = 4;
			this.dataGridPos.TableStyles.Add(this.dataGridTableStyle1);
			// 
			// panEntfernen
			// 
			this.panEntfernen.BackColor = System.Drawing.Color.LightGray;
			this.panEntfernen.Controls.Add(this.panel3);
			this.panEntfernen.Location = new System.Drawing.Point(10, 160);
			this.panEntfernen.Name = "panEntfernen";
			this.panEntfernen.Size = new System.Drawing.Size(219, 206);
			this.panEntfernen.Visible = false;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.panel3.Controls.Add(this.label4);
			this.panel3.Controls.Add(this.btnAlleAnzeigen);
			this.panel3.Controls.Add(this.btnEntfernenClose);
			this.panel3.Controls.Add(this.label3);
			this.panel3.Controls.Add(this.btnAusListeEntfernen);
			this.panel3.Location = new System.Drawing.Point(4, 5);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(211, 198);
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(3, 61);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(202, 58);
			this.label4.Text = "Der Artikel wird aus der Liste entfernt, bleibt aber natürlich im gespeicherten Paket erhalten.";
			// 
			// btnAlleAnzeigen
			// 
			this.btnAlleAnzeigen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnAlleAnzeigen.BorderColor = System.Drawing.Color.LightGray;
			this.btnAlleAnzeigen.ForeColor = System.Drawing.Color.White;
			this.btnAlleAnzeigen.Location = new System.Drawing.Point(4, 122);
			this.btnAlleAnzeigen.Name = "btnAlleAnzeigen";
			this.btnAlleAnzeigen.Size = new System.Drawing.Size(204, 35);
			this.btnAlleAnzeigen.TabIndex = 1;
			this.btnAlleAnzeigen.Text = "(2) Wieder alle anzeigen";
			this.btnAlleAnzeigen.Click += new System.EventHandler(this.btnAlleAnzeigen_Click);
			// 
			// btnEntfernenClose
			// 
			this.btnEntfernenClose.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnEntfernenClose.BorderColor = System.Drawing.Color.LightGray;
			this.btnEntfernenClose.ForeColor = System.Drawing.Color.White;
			this.btnEntfernenClose.Location = new System.Drawing.Point(4, 159);
			this.btnEntfernenClose.Name = "btnEntfernenClose";
			this.btnEntfernenClose.Size = new System.Drawing.Size(204, 35);
			this.btnEntfernenClose.TabIndex = 9;
			this.btnEntfernenClose.Text = "Abbrechen";
			this.btnEntfernenClose.Click += new System.EventHandler(this.btnEntfernenClose_Click);
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.DimGray;
			this.label3.Dock = System.Windows.Forms.DockStyle.Top;
			this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(0, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(211, 19);
			this.label3.Text = "Entfernen:";
			// 
			// btnAusListeEntfernen
			// 
			this.btnAusListeEntfernen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnAusListeEntfernen.BorderColor = System.Drawing.Color.LightGray;
			this.btnAusListeEntfernen.ForeColor = System.Drawing.Color.White;
			this.btnAusListeEntfernen.Location = new System.Drawing.Point(3, 23);
			this.btnAusListeEntfernen.Name = "btnAusListeEntfernen";
			this.btnAusListeEntfernen.Size = new System.Drawing.Size(205, 35);
			this.btnAusListeEntfernen.TabIndex = 0;
			this.btnAusListeEntfernen.Text = "(1) Aus Liste entfernen";
			this.btnAusListeEntfernen.Click += new System.EventHandler(this.btnAusListeEntfernen_Click);
			// 
			// DSetAnzeigen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.ControlBox = false;
			this.Controls.Add(this.panEntfernen);
			this.Controls.Add(this.dataGridPos);
			this.Controls.Add(this.panelAuftragsdaten);
			this.Controls.Add(this.panOkAbbruch);
			this.ForeColor = System.Drawing.Color.White;
			this.KeyPreview = true;
			this.Name = "DSetAnzeigen";
			this.Text = "Set buchen";
			this.Load += new System.EventHandler(this.DStuecklisteAnzeigen_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DStuecklisteAnzeigen_KeyDown);
			this.panOkAbbruch.ResumeLayout(false);
			this.panelAuftragsdaten.ResumeLayout(false);
			this.panEntfernen.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
