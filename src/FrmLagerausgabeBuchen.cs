/*
 * Books stock items out onto one order and shows that order's open positions. The order number,
 * current delivery note, current packing unit and chosen chapter live as text in labels
 * (labAuftrNr, labLiefSchNr, labPackstueckLaufNr, labKapitel), and the handlers parse them with
 * Convert.ToInt32 whenever they need them. Typed or scanned numbers go from the input box through
 * btnOK_Click to EingabeVerarbeiten. Package and set heads are booked member by member through the
 * same call. MakeSQL fills dt and the grid on load, on each timer tick and after every filter,
 * chapter or layout change. Four menu panels share the screen: opening one hides the others, and
 * Escape or a close button returns focus to the input box so scanning can go on.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace ZenbeVio
{
	/// <summary>
	/// Formular zur Auswahl des auszugebenden Artikels.
	/// </summary>
	public partial class FrmLagerausgabeBuchen : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer container, released in Dispose when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel panOkAbbruch;
		private OpenNETCF.Windows.Forms.Button2 btnLiefSch;
		private OpenNETCF.Windows.Forms.Button2 btnMenu;
		private OpenNETCF.Windows.Forms.Button2 btnHinweis;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel5;
		private OpenNETCF.Windows.Forms.Button2 btnZurueck;
		private System.Windows.Forms.Panel panel2;
		private OpenNETCF.Windows.Forms.Button2 btnOK;
		private System.Windows.Forms.TextBox textBoxEingabe;
		private System.Windows.Forms.Panel panGrid;
		private System.Windows.Forms.Panel panScrollButtons;
		private OpenNETCF.Windows.Forms.Button2 btnScrollTief;
		private OpenNETCF.Windows.Forms.Button2 btnTief1;
		private OpenNETCF.Windows.Forms.Button2 btnHoch1;
		private OpenNETCF.Windows.Forms.Button2 btnScrollHoch;
		private System.Windows.Forms.DataGrid dataGridAuftrPos;
		private System.Windows.Forms.Panel panelAuftragsdaten;
		private System.Windows.Forms.Label labFREITEXT;
		private System.Windows.Forms.Label labVAOrt;
		private System.Windows.Forms.Label labVAName;
		private System.Windows.Forms.Label labKunde;
		private System.Windows.Forms.Label labVAZeitraum;
		/// <summary>
		/// Chapter number as text; "0" means all chapters. Its TextChanged shows or hides
		/// panKapitel and reloads the list, and MakeSQL filters on this value.
		/// </summary>
		private System.Windows.Forms.Label labKapitel;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Current delivery note number as text; "0" means none yet. btnNeuerLiefSch_Click resets
		/// it to "0", btnSucheLieferschein_Click sets it, and btnDrucken_Click refuses to print
		/// while it is "0".
		/// </summary>
		private System.Windows.Forms.Label labLiefSchNr;
		/// <summary>
		/// Every handler parses this with Convert.ToInt32, so text that is not a number makes Load
		/// and most handlers throw.
		/// </summary>
		public System.Windows.Forms.Label labAuftrNr;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label12;
		/// <summary>
		/// Each tick reloads the position list through MakeSQL; the form's Closing handler turns
		/// the timer off.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Panel panKapitel;
		private System.Windows.Forms.Label labKapitelBez;
		private System.Windows.Forms.Panel panOptionen;
		private System.Windows.Forms.Panel panel3;
		private OpenNETCF.Windows.Forms.Button2 btnOpenMenuPackstueck;
		private System.Windows.Forms.Panel panel4;
		private OpenNETCF.Windows.Forms.Button2 btnNurHeute;
		/// <summary>
		/// When checked, MakeSQL lists only positions whose DATVON lies before the day after
		/// tomorrow; btnNurHeute_Click toggles it from the menu.
		/// </summary>
		private System.Windows.Forms.CheckBox chkNeuHeute;
		private OpenNETCF.Windows.Forms.Button2 btnOptionenClose;
		private OpenNETCF.Windows.Forms.Button2 btnMenuAnzeigeOptionen;
		private OpenNETCF.Windows.Forms.Button2 btnBilderAnzeigen;
		private OpenNETCF.Windows.Forms.Button2 btnPrintLadeliste;
		private OpenNETCF.Windows.Forms.Button2 btnFertig;
		private OpenNETCF.Windows.Forms.Button2 btnKapitelAuswaehlen;
		/// <summary>
		/// When unchecked, MakeSQL lists only positions that still have quantity left to issue.
		/// </summary>
		private System.Windows.Forms.CheckBox chkAllePoszeigen;
		private System.Windows.Forms.Panel panMenuPackstueck;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Label label4;
		private OpenNETCF.Windows.Forms.Button2 btnPackzettel;
		private OpenNETCF.Windows.Forms.Button2 btnPackstUmpacken;
		private OpenNETCF.Windows.Forms.Button2 btnPackstClose;
		private OpenNETCF.Windows.Forms.Button2 btnPackstueckEdit;
		private OpenNETCF.Windows.Forms.Button2 btnPackstueckImAuftrag;
		private OpenNETCF.Windows.Forms.Button2 btnPackstueckMenuClose;
		private OpenNETCF.Windows.Forms.Button2 btnSuchePackstueck;
		private OpenNETCF.Windows.Forms.Button2 btnNeuesPackstueck;
		private System.Windows.Forms.Panel panOptionenAnzeige;
		private System.Windows.Forms.Panel panel9;
		private OpenNETCF.Windows.Forms.Button2 btnMenuOptionenAnzeigeClose;
		private OpenNETCF.Windows.Forms.Button2 btnGridAufbau;
		private OpenNETCF.Windows.Forms.Button2 btnAuftragsdaten;
		private OpenNETCF.Windows.Forms.Button2 btnRefresh;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel panPackstueck;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labPackstueckBez;
		private System.Windows.Forms.Label labPackstueckInvNr;
		/// <summary>
		/// Running number of the current packing unit within the order; "0" means no unit. A yellow
		/// background marks a chosen unit, and black with white text marks none.
		/// </summary>
		private System.Windows.Forms.Label labPackstueckLaufNr;
		private System.Windows.Forms.Panel panMenuLieferschein;
		private System.Windows.Forms.Panel panel8;
		private OpenNETCF.Windows.Forms.Button2 btnEtikett;
		private OpenNETCF.Windows.Forms.Button2 btnNeuerLiefSch;
		private System.Windows.Forms.Label label8;
		private OpenNETCF.Windows.Forms.Button2 btnMenuLieferscheinClose;
		private OpenNETCF.Windows.Forms.Button2 btnSucheLieferschein;
		private System.Windows.Forms.Label label3;
		private OpenNETCF.Windows.Forms.Button2 btnLiefSch2;
		private System.Windows.Forms.Label label2;

		/// <summary>
		/// The order's positions as shown in the grid (MakeSQL).
		/// </summary>
		private DataTable dt;
		/// <summary>
		/// Order start and end dates, copied from GlobaleVariablen in Load right after
		/// GetAuftrInfoDaten has filled them.
		/// </summary>
		private DateTime dMAUFKO_DATUMVON;
		private DateTime dMAUFKO_DATUMBIS;

		/// <summary>
		/// The caller sets labAuftrNr.Text to the order number before the form is shown.
		/// </summary>
		public FrmLagerausgabeBuchen()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Swaps the packing article behind the current unit for one chosen in DSuchePackstueck. It
		/// reads the new article from marteinz/mart and the old one from the unit head through the
		/// Lager getters. It then rewrites the delivery-note line, the order position and the unit
		/// head, and moves one unit of stock from the new article back to the old one. The unit
		/// head keeps its ID, so its contents stay attached to it.
		/// </summary>
		private void btnPackstUmpacken_Click(object sender, System.EventArgs e)
		{
			// Diese Funktion soll den Inhalt des alten Packstückes in ein neues Packstück packen. Die ID vom Packstück dient weiter
			// wie bisher. Dieser Vorgang bedeutet, dass der Artikeleintrag vom Packstück umgeschrieben wird. Zusätzlich muss der Auftrag
			// für diesen Artikel okorrigiert werden, denn natürlich haben die Auftragseinträge noch den alten package-Artikel.

			int iPackId;
			// A label that is empty or not a number throws here and is treated as 0, which means
			// no unit and aborts with a message.
			try
			{
				iPackId = Convert.ToInt32(this.labPackstueckLaufNr.Text);
			}
			catch
			{
				iPackId = 0;
			};
			if (iPackId==0)
			{
				MessageBox.Show("Bevor Sie umpacken können müssen Sie das alte Packstück festlegen!");
				return; // Abbrechen
			}
			bool bArtOK = false;
			string sArtNr = string.Empty;
			string sInventarNr = string.Empty;
			string sBezeichnung = string.Empty;
			string sTyp = string.Empty;
			int iArtLfdNr = 0;
			int iArtEzNr = 0;
			string sGruppe = string.Empty;
			int iPackkopfId = 0;
			string sAUFTRPOS_ID_STRING = string.Empty;
			string sArtNr_alt = string.Empty;
			string sInvNr_alt = string.Empty;
			int iArtEzNr_alt = 0;

			// These two are parsed without a guard, so a non-numeric label throws out of the
			// handler.
			int iAufNr = Convert.ToInt32(this.labAuftrNr.Text);
			int iLsNr = Convert.ToInt32(this.labLiefSchNr.Text);
			int iPosNr = 0;
			int iUntPosNr = 0;
			int iLsPosNr = 0;
			int iStatusnr = 0;

			// Artikel auswählen:
			DSuchePackstueck DPackstueckSuch = new  DSuchePackstueck();
			try 
			{
				// bArtOK becomes true only on OK. On cancel, nothing below changes the database;
				// only the menus are hidden and the input box is reset.
				if (DPackstueckSuch.ShowDialog()==DialogResult.OK)
				{
					bArtOK=true;
					sInventarNr = DPackstueckSuch.sInventarNr;
					// Packstückdaten suchen
					IDataReader reader=null;
					try
					{
						// The stored INVENTARNR read from this row replaces the value the dialog
						// returned.
						reader = xSQL.OpenQry("SELECT MARTEINZ.ARTNR, MARTEINZ.LFDNR, MARTEINZ.INVENTARNR, MARTEINZ.STATUSNR,MART.GRUPPE, MART.TYP, MART.BEZEICHNUNG, MART.EINZELARTIKEL FROM marteinz MARTEINZ"+
							"\nleft outer join mart MART on MART.ARTNR=MARTEINZ.ARTNR"+
							"\nwhere INVENTARNR="+xBib.Biblio.GetSQLString(sInventarNr));
						sArtNr					= xSQL.GetStringFieldFromDataReader(reader,"ARTNR");
						sInventarNr				= xSQL.GetStringFieldFromDataReader(reader,"INVENTARNR");
						sBezeichnung			= xSQL.GetStringFieldFromDataReader(reader,"BEZEICHNUNG");
						sTyp					= xSQL.GetStringFieldFromDataReader(reader,"TYP");
						sGruppe					= xSQL.GetStringFieldFromDataReader(reader,"GRUPPE");
						iArtLfdNr				= xSQL.GetInt16FieldFromDataReader(reader,"LFDNR");
						iArtEzNr				= xSQL.GetInt16FieldFromDataReader(reader,"EINZELARTIKEL");
						// Artikelstatus darf nicht ausgegeben sein
						iStatusnr				= xSQL.GetInt16FieldFromDataReader(reader,"STATUSNR");
					}
					finally
					{
						// The reader is closed even when reading a field throws.
						if (reader != null) reader.Close();
					}
				}
			}
			finally
			{
				// The dialog is released whether or not the lookup worked; the values needed from
				// it have already been copied.
				DPackstueckSuch.Dispose();
				DPackstueckSuch=null;
			}
			this.panOptionen.Visible=false;
			this.panMenuPackstueck.Visible=false;

			if (bArtOK)
			{
				// An item with status 1 (commented KOMM) or 5 is refused before any update runs.
				if ((iStatusnr==1/*KOMM*/)||(iStatusnr==5))
				{
					MessageBox.Show("Fehler: Dieser Artikel ist ausgegeben und kann deshalb nicht verwendet werden!");
					return; // Abbrechen!
				}
				// ok, jetzt den alten Artikel entfernen

				DialogResult dr = MessageBox.Show("Wollen Sie wirklich alle Artikel von\n\n'"+this.labPackstueckBez.Text+"'\nnach\n\n'"+sBezeichnung+"'\n\numpacken?","Umpacken!",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
				// The first button, Yes, is the default, so Enter confirms the swap.
				if (dr==DialogResult.No)
				{
					return;
				}

				// Packstückdaten holen
				iPackkopfId = ZenbeVio.Resources.Lager.GetPackstueck_ID(iAufNr, iPackId);
				sAUFTRPOS_ID_STRING = ZenbeVio.Resources.Lager.GetPackstueckKopf_AUFTRPOS_ID_STRING(iPackkopfId);
				sArtNr_alt = ZenbeVio.Resources.Lager.GetPackstueckKopf_ARTNR(iPackkopfId);
				iArtEzNr_alt = ZenbeVio.Resources.Lager.GetPackstueckKopf_EINZELARTIKEL(iPackkopfId);
				sInvNr_alt = ZenbeVio.Resources.Lager.GetPackstueckKopf_INVENTARNR(iPackkopfId);

				// Lieferschein-Position suchen:
				iLsPosNr = xSQL.GetInt16FieldFromSqlSelect("select POSNR from lschpo where LIEFSCHNR="+xBib.Biblio.GetSQLInt(iLsNr)+" and PACKSTUECK_KOPF_ID="+xBib.Biblio.GetSQLInt(iPackkopfId)+" and PACKSTUECK_POS_ID=0", "POSNR");
				if (iLsPosNr==0)
				{
					MessageBox.Show("Fehler: Packstück mit der ID "+iPackkopfId.ToString()+" nicht gefunden!");
					return;
				}

				// Jetzt die Datensätze anpassen:
				xSQL.ExecQry("update lschpo set "+
					"ARTNR="+xBib.Biblio.GetSQLString(sArtNr)+","+
					"LFDNR="+xBib.Biblio.GetSQLInt(iArtLfdNr)+","+
					"GRUPPE="+xBib.Biblio.GetSQLString(sGruppe)+","+
					"TYP="+xBib.Biblio.GetSQLString(sTyp)+","+
					"BEZEICHNUNG="+xBib.Biblio.GetSQLString(sBezeichnung)+
					"\n where LIEFSCHNR="+xBib.Biblio.GetSQLInt(iLsNr)+
					" and POSNR="+xBib.Biblio.GetSQLInt(iLsPosNr));

				// The order position is found through the AUFTRPOS_ID_STRING stored on the unit
				// head.
				xSQL.ExecQry("update maufpo set "+
					"ARTNR="+xBib.Biblio.GetSQLString(sArtNr)+","+
					"LFDNR="+xBib.Biblio.GetSQLInt(iArtLfdNr)+","+
					"GRUPPE="+xBib.Biblio.GetSQLString(sGruppe)+","+
					"TYP="+xBib.Biblio.GetSQLString(sTyp)+","+
					"BEZEICHNUNG="+xBib.Biblio.GetSQLString(sBezeichnung)+
					" where ID_STRING="+xBib.Biblio.GetSQLString(sAUFTRPOS_ID_STRING));

				// den Packstückkopf anpassen
				xSQL.ExecQry("update packstueck_kopf set "+
					"ARTNR="+xBib.Biblio.GetSQLString(sArtNr)+","+
					"LFDNR="+xBib.Biblio.GetSQLInt(iArtLfdNr)+","+
					"INVENTARNR="+xBib.Biblio.GetSQLString(sInventarNr)+","+
					"EINZELARTIKEL="+xBib.Biblio.GetSQLInt(iArtEzNr)+","+
					"BEZEICHNUNG="+xBib.Biblio.GetSQLString(sBezeichnung)+
					" where ID="+xBib.Biblio.GetSQLInt(iPackkopfId) );

				// Und nun den Artikelbestand korrigieren!
				xSQL.ExecQry("update mart set "+
					" BESTANDSOLL=BESTANDSOLL + 1,"+
					" BESTANDAKT=BESTANDAKT + 1 "+
					" where ARTNR="+xBib.Biblio.GetSQLString(sArtNr_alt) );

				// With several warehouses, the branch row for sFiliale also moves, including
				// ARTIKEL_BESITZER_BESTANDSOLL.
				if (ZenbeVio.Resources.GlobaleVariablen.bMultiLager)
				{
					xSQL.ExecQry("update martfilbestand set "+
						" BESTANDSOLL=BESTANDSOLL + 1,"+
						" BESTANDAKT=BESTANDAKT + 1,"+
						" ARTIKEL_BESITZER_BESTANDSOLL = ARTIKEL_BESITZER_BESTANDSOLL + 1 "+
						" where ARTNR="+xBib.Biblio.GetSQLString(sArtNr_alt) + " and FILIALE="+xBib.Biblio.GetSQLString(ZenbeVio.Resources.GlobaleVariablen.sFiliale) );
				}

				// Only an old single item has its own marteinz record. That record gets status
				// 6/"ABGE", has every order and note reference zeroed, and its location reset to
				// LAGERORT.
				if (iArtEzNr_alt==1)
				{
					xSQL.ExecQry("update marteinz set STATUSNR=6,STATUS="+xBib.Biblio.GetSQLString("ABGE")+
						", AUFTRNR=0,AUFTRPOS=0,AUFTRUNTPOS=0,HAUPTNR=0,LIEFSCHNR=0,LIEFPOSNR=0,KOSTNR=0,KOTRNR=0,DEFEKT=0,ERSATZ=0,AKTSTANDORT=LAGERORT,ADRNUMMER=0,RUECKNR=0,DATVON=NULL,ZEITVON="+xBib.Biblio.GetSQLString("")+
						", DATBIS=NULL,ZEITBIS="+xBib.Biblio.GetSQLString("")+",AUFTRPOS_ID_STRING="+xBib.Biblio.GetSQLString("")+
						" where INVENTARNR="+xBib.Biblio.GetSQLString(sInvNr_alt));
				}

				// Und nun den Artikelbestand korrigieren! Diesmal für den neuen Artikel...
				xSQL.ExecQry("update mart set "+
					" BESTANDSOLL=BESTANDSOLL - 1,"+
					" BESTANDAKT=BESTANDAKT - 1 "+
					" where ARTNR="+xBib.Biblio.GetSQLString(sArtNr) );

				if (ZenbeVio.Resources.GlobaleVariablen.bMultiLager)
				{
					xSQL.ExecQry("update martfilbestand set "+
						" BESTANDSOLL=BESTANDSOLL - 1,"+
						" BESTANDAKT=BESTANDAKT - 1,"+
						" ARTIKEL_BESITZER_BESTANDSOLL = ARTIKEL_BESITZER_BESTANDSOLL - 1 "+
						" where ARTNR="+xBib.Biblio.GetSQLString(sArtNr) + " and FILIALE="+xBib.Biblio.GetSQLString(ZenbeVio.Resources.GlobaleVariablen.sFiliale) );
				}

				// A new single item is tied to the order position and the current note line. It
				// gets status 1/"KOMM", location and address from the order head, DATVON set to
				// now, and DATBIS set to the date GetAuftrKopfDaten returns in datMaVon, with
				// 23:59.
				if (iArtEzNr==1)
				{
					DateTime datMaVon = DateTime.MinValue;
					string sMaVonZeit = string.Empty;
					int iMaAdrNummer = 0;
					string sMaAktStandort = string.Empty;
					int iMaPackstueck = 0;

					ZenbeVio.Resources.Lager.GetAuftrKopfDaten(iAufNr, ref datMaVon, ref sMaVonZeit, ref iMaAdrNummer, ref sMaAktStandort, ref iMaPackstueck);
					// POSNR and UNTPOSNR are derived from the position's ID string.
					ZenbeVio.Resources.Lager.GetPosNr_UntPosNr_Mit_ID_STRING(sAUFTRPOS_ID_STRING, ref iPosNr, ref iUntPosNr);

					xSQL.ExecQry("update marteinz set STATUSNR=1,STATUS="+xBib.Biblio.GetSQLString("KOMM")+
						",AKTSTANDORT="+xBib.Biblio.GetSQLString(sMaAktStandort)+",ADRNUMMER="+xBib.Biblio.GetSQLInt(iMaAdrNummer)+
						",AUFTRNR="+xBib.Biblio.GetSQLInt(iAufNr)+",AUFTRPOS="+xBib.Biblio.GetSQLInt(iPosNr)+",AUFTRUNTPOS="+xBib.Biblio.GetSQLInt(iUntPosNr)+",AUFTRPOS_ID_STRING="+xBib.Biblio.GetSQLString(sAUFTRPOS_ID_STRING)+
						",LIEFSCHNR="+xBib.Biblio.GetSQLInt(iLsNr)+",LIEFPOSNR="+xBib.Biblio.GetSQLInt(iLsPosNr)+
						",DATVON="+xBib.Biblio.GetSQLDate(DateTime.Now)+",ZEITVON="+xBib.Biblio.GetSQLAktuelleZeit()+",DATBIS="+xBib.Biblio.GetSQLDate(datMaVon)+",ZEITBIS="+xBib.Biblio.GetSQLString("23:59")+
						",RUECKNR=0,ERSATZ=0,DEFEKT=0,HAUPTNR="+xBib.Biblio.GetSQLInt(0)+",KOSTNR="+xBib.Biblio.GetSQLInt(0)+",KOTRNR="+xBib.Biblio.GetSQLInt(0)+
						",ANDDAT="+xBib.Biblio.GetSQLDate(DateTime.Now)+
						" where INVENTARNR="+xBib.Biblio.GetSQLString(sInventarNr));

				}


				// Only the inventory number and name change on screen; the running number is the
				// same head's.
				this.labPackstueckInvNr.Text = sInventarNr;
				this.labPackstueckBez.Text = sBezeichnung;

			}


			// Reached after a cancel or a finished swap; the early returns above leave the input
			// box as it was.
			this.textBoxEingabe.Text = "";
			this.textBoxEingabe.Focus();		
		
		}


		/// <summary>
		/// Renames the current packing unit. It does nothing when no unit is current.
		/// </summary>
		private void btnPackstueckEdit_Click(object sender, System.EventArgs e)
		{
			// Diese Funktion soll den gewählten Packstückeintrag neu bezeichnen können
			int iPackId;
			try
			{
				iPackId = Convert.ToInt32(this.labPackstueckLaufNr.Text);
			}
			catch
			{
				iPackId = 0;
			};
			if (iPackId==0)
			{
				return; // Abbrechen
			}
			DEingabeText DText = new DEingabeText();
			try 
			{
				DText.labCaption.Text = "Packstück ändern";
				DText.tboxEingabe.Text = this.labPackstueckBez.Text;
				DialogResult dr = DText.ShowDialog();
				if (dr == DialogResult.OK)
				{
					//Datenbank aktualisieren
					try
					{
						// A failed parse or update is swallowed. The label changes only when the
						// update did not throw, so the screen keeps the old name otherwise.
						int iAuftrNr = Convert.ToInt32(this.labAuftrNr.Text);
						ZenbeVio.Resources.Lager.UpdatePackstueckKopfInAuftrag(iAuftrNr, iPackId, DText.tboxEingabe.Text);
						this.labPackstueckBez.Text = DText.tboxEingabe.Text;
					}
					catch
					{

					}
				}
			}
			finally
			{
				this.panOptionen.Visible=false;
				this.panMenuPackstueck.Visible=false;
				this.textBoxEingabe.Text = "";
				this.textBoxEingabe.Focus();
				DText.Dispose();
				DText=null;
			}
		}

		/// <summary>
		/// Queues a print job for the current unit head. Any parse or lookup failure leaves the ID
		/// at 0, and then nothing is queued.
		/// </summary>
		private void btnPackzettel_Click(object sender, System.EventArgs e)
		{
			int iPackstueckKopfID=0;
			try
			{
				int iAuftrNr = Convert.ToInt32(this.labAuftrNr.Text);
				int iPackId = Convert.ToInt32(this.labPackstueckLaufNr.Text);
				iPackstueckKopfID = ZenbeVio.Resources.Lager.GetPackstueck_ID(iAuftrNr, iPackId);
			}
			catch
			{
				iPackstueckKopfID=0;
			}
			if (iPackstueckKopfID>0)
			{
				xBib.Biblio.SchreibeDruckWarteSchlange(iPackstueckKopfID, 5, 5, ""); // PACKSTÜCK, RL 2.0 Druck
			}
			
			this.panOptionen.Visible=false;
			this.panMenuPackstueck.Visible=false;
			this.textBoxEingabe.Text = "";
			this.textBoxEingabe.Focus();
		
		}

		private void textBoxEingabe_GotFocus(object sender, System.EventArgs e)
		{
			// The yellow background shows the user where scans and typed numbers go.
			textBoxEingabe.BackColor=Color.Yellow;		
		}

		private void textBoxEingabe_LostFocus(object sender, System.EventArgs e)
		{
			textBoxEingabe.BackColor=Color.White;		
		}

		/// <summary>
		/// Queues the order-level print job (commented LADELISTE). An order number that is
		/// unparseable or 0 queues nothing.
		/// </summary>
		private void btnPrintLadeliste_Click(object sender, System.EventArgs e)
		{
			int iAuftrNr;
			try
			{
				iAuftrNr = Convert.ToInt32(this.labAuftrNr.Text);
			}
			catch
			{
				iAuftrNr=0;
			}
			if (iAuftrNr>0)
			{
				xBib.Biblio.SchreibeDruckWarteSchlange(iAuftrNr, 2, 5, ""); // LADELISTE, RL 2.0 Druck
			}
			this.panOptionen.Visible=false;
			this.panMenuPackstueck.Visible=false;
			this.textBoxEingabe.Text = "";
			this.textBoxEingabe.Focus();		
		}

		private void textBoxEingabe_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Space submits like Enter and is swallowed, so it never ends up in the number. With
			// an empty box it does nothing.
			if (e.KeyChar==' ')
			{
				e.Handled=true;
				if (this.textBoxEingabe.Text.Length>0)
				{
					this.btnOK_Click(sender, null);
				}
			}
		}

		/// <summary>
		/// Opens the delivery-note menu and closes the other three panels so only one menu is
		/// visible at a time.
		/// </summary>
		private void btnLiefSch_Click(object sender, System.EventArgs e)
		{
			this.panOptionen.Visible=false;
			this.panMenuPackstueck.Visible=false;
			this.panOptionenAnzeige.Visible=false;
			this.panMenuLieferschein.Visible=true;
			this.btnNeuerLiefSch.Focus();
		}

		/// <summary>
		/// After a confirmation whose default is No, sets the order's action code to 1 (commented
		/// fertig) and then opens the delivery-note menu.
		/// </summary>
		private void btnFertig_Click(object sender, System.EventArgs e)
		{
			int iAuftrNr = Convert.ToInt32(this.labAuftrNr.Text);
			DialogResult dr = MessageBox.Show("Hiermit kann der Auftrag als 'Fertig' gekennzeichnet werden.'!\n\n"+
				"Beim nächsten Öffnen in REFLEX werden die Auftragsmengen durch die Ausgabemengen ersetzt!\n\n"+
				"Wollen Sie das wirklich?\n",
				"Auswahl",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
			if (dr == DialogResult.Yes)
			{
				AuftragDispo.bSetMaufKo_Action_Kennz(iAuftrNr, 1); // 1==fertig
				this.panOptionen.Visible=false;
				this.panMenuPackstueck.Visible=false;
				this.panOptionenAnzeige.Visible=false;
				this.panMenuLieferschein.Visible=true;

				this.textBoxEingabe.Text = "";
				this.textBoxEingabe.Focus();
			}
		}

		private void panelAuftragsdaten_GotFocus(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Opens the label printing dialog; no order or item data is handed to it.
		/// </summary>
		private void btnEtikett_Click(object sender, System.EventArgs e)
		{
			DEtikettDrucken DDruck = new DEtikettDrucken();
			try
			{
				DDruck.ShowDialog();
			}
			finally
			{
				DDruck.Dispose();
				DDruck=null;
			}
		}

		/// <summary>
		/// Flips the today filter from the menu and reloads with the new state.
		/// </summary>
		private void btnNurHeute_Click(object sender, System.EventArgs e)
		{
			int iAuftrNr = Convert.ToInt32(this.labAuftrNr.Text);
			this.chkNeuHeute.Checked=!(this.chkNeuHeute.Checked);
			this.panOptionen.Visible=false;
			this.panOptionenAnzeige.Visible=false;
			this.textBoxEingabe.Text = "";
			this.textBoxEingabe.Focus();
			MakeSQL(iAuftrNr);
		}

		/// <summary>
		/// The checkbox already holds its new state when Click runs, so this only closes the menus
		/// and reloads.
		/// </summary>
		private void chkNeuHeute_Click(object sender, System.EventArgs e)
		{
			int iAuftrNr = Convert.ToInt32(this.labAuftrNr.Text);
			this.panOptionen.Visible=false;
			this.panOptionenAnzeige.Visible=false;
			this.textBoxEingabe.Text = "";
			this.textBoxEingabe.Focus();
			MakeSQL(iAuftrNr);
		}

		/// <summary>
		/// Shows the order head (GetAuftrInfoDaten and the order's free text), the packing-unit
		/// panel and menu with the picking module, and the order's positions.
		/// </summary>
		private void FrmLagerausgabeBuchen_Load(object sender, System.EventArgs e)
		{
			xBib.Biblio.SetDisplaySettings(this);
			// The form gets an empty MainMenu only when bZeigeMenue is set.
			if (ZenbeVio.Resources.GlobaleVariablen.bZeigeMenue)
			{
				MainMenu oMenue = new MainMenu();
				this.Menu = oMenue;
			}
			int iAuftrNr = Convert.ToInt32(this.labAuftrNr.Text);
			// Fills the GlobaleVariablen order fields read on the following lines, so it must run
			// before them.
			xBib.Biblio.GetAuftrInfoDaten(iAuftrNr);
			this.labKunde.Text = ZenbeVio.Resources.GlobaleVariablen.sMAUFKO_ADRKURZNAME;
			this.labVAName.Text = ZenbeVio.Resources.GlobaleVariablen.sMAUFKO_VERANSTNAME;
			this.labVAOrt.Text = ZenbeVio.Resources.GlobaleVariablen.sMAUFKO_VERANSTORT;
			this.labVAZeitraum.Text = ZenbeVio.Resources.GlobaleVariablen.sMAUFKO_VAZeitraum;
			this.dMAUFKO_DATUMVON = ZenbeVio.Resources.GlobaleVariablen.dMAUFKO_DATUMVON;
			this.dMAUFKO_DATUMBIS = ZenbeVio.Resources.GlobaleVariablen.dMAUFKO_DATUMBIS;

			// A missing or NULL free text becomes "" through Convert.ToString, which hides the
			// label.
			this.labFREITEXT.Text = Convert.ToString(xSQL.GetWert("select FREITEXT from maufko where AUFTRNR=@p0", iAuftrNr));
			this.labFREITEXT.Visible = (this.labFREITEXT.Text.Length > 0);

			// The packing-unit panel and its menu button appear only when the picking module is
			// enabled.
			this.panPackstueck.Visible = ZenbeVio.Resources.GlobaleVariablen.bKommiModul;
			this.btnOpenMenuPackstueck.Visible = ZenbeVio.Resources.GlobaleVariablen.bKommiModul;

			MakeSQL(iAuftrNr);
			this.textBoxEingabe.Focus();
		}

		private void FrmLagerausgabeBuchen_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Stops the timer so no further reload runs while the form closes.
			this.timer1.Enabled = false;
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Reloads dt and the grid with the current filters on every tick.
			MakeSQL(Convert.ToInt32(this.labAuftrNr.Text));
		}

		/// <summary>
		/// KeyPreview is set, so Escape arrives here from every control: it closes an open menu,
		/// otherwise the form.
		/// </summary>
		private void FrmLagerausgabeBuchen_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				e.Handled = true;
				if (this.panOptionen.Visible || this.panOptionenAnzeige.Visible || this.panMenuPackstueck.Visible || this.panMenuLieferschein.Visible)
				{
					this.panOptionen.Visible = false;
					this.panOptionenAnzeige.Visible = false;
					this.panMenuPackstueck.Visible = false;
					this.panMenuLieferschein.Visible = false;
					this.textBoxEingabe.Focus();
				}
				else
				{
					Close();
				}
			}
		}

		private void btnZurueck_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Loads the order's positions into dt and the grid: only the chapter in labKapitel ("0" =
		/// all), only open positions unless chkAllePoszeigen is checked, with chkNeuHeute only the
		/// positions that start by tomorrow. The columns come from the saved layout, else a
		/// default set.
		/// </summary>
		private void MakeSQL(int iAuftrNr)
		{
			// The chapter filter compares MAUFPO.POSNR with this number, so a chapter is a main
			// position number.
			int iKapitel = Convert.ToInt32(this.labKapitel.Text);
			string sSQL = "select MAUFPO.POSNR, MAUFPO.UNTPOSNR, MAUFPO.ARTNR, MAUFPO.TYP, MAUFPO.BEZEICHNUNG, MAUFPO.AUFTRMENGE, MAUFPO.RESERVEMENGE, MAUFPO.FREMDMENGE," +
				" MAUFPO.AKTAUSGMENGE, MAUFPO.AUSGFREMDMENGE, MAUFPO.DATVON, MAUFPO.DATBIS, MAUFPO.LANGTEXT from maufpo MAUFPO where MAUFPO.AUFTRNR=@p0";
			// @p1 appears in the query only for a chapter above 0, although its value is always
			// passed.
			if (iKapitel > 0)
			{
				sSQL += " and MAUFPO.POSNR=@p1";
			}
			if (!this.chkAllePoszeigen.Checked)
			{
				// Open means the issued quantity is below order minus external plus reserve, or
				// external quantity is still unissued. Example: order 10, external 2, reserve 1
				// gives 9 > issued 8, so open. Or external 2 > issued external 1, so open.
				sSQL += " and ( (MAUFPO.AUFTRMENGE-MAUFPO.FREMDMENGE+MAUFPO.RESERVEMENGE > MAUFPO.AKTAUSGMENGE) OR (MAUFPO.FREMDMENGE > 0 AND MAUFPO.FREMDMENGE > MAUFPO.AUSGFREMDMENGE) )";
			}
			if (this.chkNeuHeute.Checked)
			{
				// @p2 is today plus two days, so positions starting today, tomorrow or earlier
				// pass.
				sSQL += " and MAUFPO.DATVON < @p2";
			}
			sSQL += " order by MAUFPO.POSNR, MAUFPO.UNTPOSNR";

			Cursor.Current = Cursors.WaitCursor;
			try
			{
				// The three values bind to @p0, @p1 and @p2 in that order.
				dt = xSQL.GetDataSet(sSQL, "AuftrPos", iAuftrNr, iKapitel, DateTime.Today.AddDays(2));

				DataGridTableStyle ts = new DataGridTableStyle();
				ts.MappingName = "AuftrPos";
				// Uses the layout stored under REG_KEY_LAGERAUSGABE_GRID. When that returns false,
				// the seven default columns are built instead.
				if (!xBib.Biblio.GetDataGridSpaltenStruktur(ts, dt, this.dataGridAuftrPos, ZenbeVio.Resources.GlobaleVariablen.REG_KEY_LAGERAUSGABE_GRID))
				{
					string[] aFeldname = { "POSNR", "UNTPOSNR", "AUFTRMENGE", "AKTAUSGMENGE", "TYP", "BEZEICHNUNG", "ARTNR" };
					string[] aTitel = { "Kp", "Pos", "Mng", "Ausg", "Typ", "Bezeichnung", "Art.Nr." };
					int[] aBreite = { 30, 30, 40, 40, 120, 200, 80 };
					for (int i = 0; i < aFeldname.Length; i++)
					{
						ts.GridColumnStyles.Add(xBib.Biblio.Spalte(aFeldname[i], aTitel[i], aBreite[i]));
					}
					// In the default branch, old table styles are replaced so the new style is the
					// only one mapped to "AuftrPos".
					this.dataGridAuftrPos.TableStyles.Clear();
					this.dataGridAuftrPos.TableStyles.Add(ts);
				}
				this.dataGridAuftrPos.DataSource = dt;
			}
			finally
			{
				// The wait cursor is reset even when the query or grid setup throws.
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// The grid's current row, null when the grid has none.
		/// </summary>
		private DataRowView drvAktuellePosition()
		{
			DataTable dtPos = this.dataGridAuftrPos.DataSource as DataTable;
			int iZeile = this.dataGridAuftrPos.CurrentRowIndex;
			// Covers a missing DataSource and an empty table, where CurrentRowIndex is -1, and
			// indexes past the view.
			if (dtPos == null || iZeile < 0 || iZeile >= dtPos.DefaultView.Count)
			{
				return null;
			}
			return dtPos.DefaultView[iZeile];
		}

		/// <summary>
		/// Books the number in the input box onto the order and its current delivery note.
		/// EingabeVerarbeiten empties the box and enables the button again.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// With an empty box nothing is booked; focus simply returns.
			if (this.textBoxEingabe.Text.Length == 0)
			{
				this.textBoxEingabe.Focus();
				return;
			}
			Cursor.Current = Cursors.WaitCursor;
			this.btnOK.Text = "...";
			// The button text "..." and the disabled state show that a booking is running.
			this.btnOK.Enabled = false;
			int iLiefSchNr = Convert.ToInt32(this.labLiefSchNr.Text);
			int iLiefPosNr = 0;
			// Position 0/0, the flags false/true/false and package numbers 0 make up the plain
			// scan call. Package and set bookings pass other values.
			EingabeVerarbeiten(this.textBoxEingabe.Text, Convert.ToInt32(this.labAuftrNr.Text), 0, 0, ref iLiefSchNr, ref iLiefPosNr, false, true, false, 0, 0);
		}

		private void textBoxEingabe_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// MButton is handled exactly like Enter.
			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.MButton)
			{
				e.Handled = true;
				this.btnOK_Click(sender, null);
			}
		}

		/// <summary>
		/// With bDblClickEnabled, books the bulk article of the current row onto exactly this
		/// position (the quantity is asked by EingabeVerarbeiten). Rows of single-item articles
		/// need their inventory number scanned.
		/// </summary>
		private void dataGridAuftrPos_DoubleClick(object sender, System.EventArgs e)
		{
			DataRowView drv = drvAktuellePosition();
			if (!ZenbeVio.Resources.GlobaleVariablen.bDblClickEnabled || drv == null)
			{
				return;
			}
			// Picks the lowest-LFDNR record of a bulk article (EINZELARTIKEL=0). For a single-item
			// article the query returns null, and nothing happens.
			object oInventarNr = xSQL.GetWert("select MARTEINZ.INVENTARNR from marteinz MARTEINZ left outer join mart MART on MART.ARTNR=MARTEINZ.ARTNR" +
				" where MARTEINZ.ARTNR=@p0 and MART.EINZELARTIKEL=0 order by MARTEINZ.LFDNR", drv["ARTNR"].ToString());
			if (oInventarNr == null)
			{
				return;
			}
			int iLiefSchNr = Convert.ToInt32(this.labLiefSchNr.Text);
			int iLiefPosNr = 0;
			// Passing the row's POSNR and UNTPOSNR books onto that position instead of 0/0.
			EingabeVerarbeiten(oInventarNr.ToString(), Convert.ToInt32(this.labAuftrNr.Text), Convert.ToInt32(drv["POSNR"]), Convert.ToInt32(drv["UNTPOSNR"]),
				ref iLiefSchNr, ref iLiefPosNr, false, true, false, 0, 0);
		}

		private void dataGridAuftrPos_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter or MButton on the grid acts as a double-click on the current row.
			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.MButton)
			{
				e.Handled = true;
				this.dataGridAuftrPos_DoubleClick(sender, null);
			}
		}

		/// <summary>
		/// The note button is shown only while the current position has a note.
		/// </summary>
		private void dataGridAuftrPos_CurrentCellChanged(object sender, System.EventArgs e)
		{
			DataRowView drv = drvAktuellePosition();
			this.btnHinweis.Visible = (drv != null && drv["LANGTEXT"].ToString().Length > 0);
		}

		/// <summary>
		/// Opens the position info dialog for the current row; focus goes back to the input box
		/// afterwards.
		/// </summary>
		private void btnHinweis_Click(object sender, System.EventArgs e)
		{
			DataRowView drv = drvAktuellePosition();
			if (drv == null)
			{
				return;
			}
			DShowAuftrPosInfos frmDShowAuftrPosInfos = new DShowAuftrPosInfos();
			try
			{
				frmDShowAuftrPosInfos.labAuftrNr.Text = this.labAuftrNr.Text;
				frmDShowAuftrPosInfos.labAuftrPosNr.Text = drv["POSNR"].ToString();
				frmDShowAuftrPosInfos.labAuftrUntPosNr.Text = drv["UNTPOSNR"].ToString();
				frmDShowAuftrPosInfos.ShowDialog();
			}
			finally
			{
				frmDShowAuftrPosInfos.Dispose();
				this.textBoxEingabe.Focus();
			}
		}

		private void btnHoch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// At the first row this does nothing. Any exception is swallowed and focus still
				// returns to the input box.
				if (this.dataGridAuftrPos.CurrentRowIndex > 0)
				{
					this.dataGridAuftrPos.CurrentRowIndex = this.dataGridAuftrPos.CurrentRowIndex - 1;
				}
			}
			catch (Exception)
			{
			}
			this.textBoxEingabe.Focus();
		}

		private void btnTief_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A null DataSource makes the cast throw; the catch swallows that.
				if (this.dataGridAuftrPos.CurrentRowIndex < ((DataTable)this.dataGridAuftrPos.DataSource).DefaultView.Count - 1)
				{
					this.dataGridAuftrPos.CurrentRowIndex = this.dataGridAuftrPos.CurrentRowIndex + 1;
				}
			}
			catch (Exception)
			{
			}
			this.textBoxEingabe.Focus();
		}

		/// <summary>
		/// Pages 10 rows up, stopping at the first row.
		/// </summary>
		private void btnScrollHoch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Example: row 15 goes to 5, and rows 10 or below go to 0.
				if (this.dataGridAuftrPos.CurrentRowIndex > 10)
				{
					this.dataGridAuftrPos.CurrentRowIndex = this.dataGridAuftrPos.CurrentRowIndex - 10;
				}
				else
				{
					this.dataGridAuftrPos.CurrentRowIndex = 0;
				}
			}
			catch (Exception)
			{
			}
			this.textBoxEingabe.Focus();
		}

		/// <summary>
		/// Pages 10 rows down, stopping at the last row.
		/// </summary>
		private void btnScrollTief_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Example with 25 rows: row 12 is below 15 and goes to 22; row 20 goes to the last
				// row, 24.
				if (this.dataGridAuftrPos.CurrentRowIndex < ((DataTable)this.dataGridAuftrPos.DataSource).DefaultView.Count - 10)
				{
					this.dataGridAuftrPos.CurrentRowIndex = this.dataGridAuftrPos.CurrentRowIndex + 10;
				}
				else
				{
					this.dataGridAuftrPos.CurrentRowIndex = ((DataTable)this.dataGridAuftrPos.DataSource).DefaultView.Count - 1;
				}
			}
			catch (Exception)
			{
			}
			this.textBoxEingabe.Focus();
		}

		/// <summary>
		/// Opens the main options menu, closes the other panels and focuses the chapter button.
		/// </summary>
		private void btnMenue_Click(object sender, System.EventArgs e)
		{
			this.panOptionenAnzeige.Visible = false;
			this.panMenuPackstueck.Visible = false;
			this.panMenuLieferschein.Visible = false;
			this.panOptionen.Visible = true;
			this.btnKapitelAuswaehlen.Focus();
		}

		private void btnOptionenClose_Click(object sender, System.EventArgs e)
		{
			this.panOptionen.Visible = false;
			this.textBoxEingabe.Focus();
		}

		/// <summary>
		/// Switches from the options menu to the display options.
		/// </summary>
		private void btnMenuAnzeigeOptionen_Click(object sender, System.EventArgs e)
		{
			this.panOptionen.Visible = false;
			this.panOptionenAnzeige.Visible = true;
			this.btnRefresh.Focus();
		}

		private void btnMenuOptionenAnzeigeClose_Click(object sender, System.EventArgs e)
		{
			this.panOptionenAnzeige.Visible = false;
			this.textBoxEingabe.Focus();
		}

		private void btnMenuLieferscheinClose_Click(object sender, System.EventArgs e)
		{
			this.panMenuLieferschein.Visible = false;
			this.textBoxEingabe.Focus();
		}

		/// <summary>
		/// Opens the packing-unit menu, from the options menu or by a click on the unit panel.
		/// </summary>
		private void btnOpenMenuPackstueck_Click(object sender, System.EventArgs e)
		{
			this.panOptionen.Visible = false;
			this.panOptionenAnzeige.Visible = false;
			this.panMenuLieferschein.Visible = false;
			this.panMenuPackstueck.Visible = true;
			this.btnSuchePackstueck.Focus();
		}

		private void btnPackstueckMenuClose_Click(object sender, System.EventArgs e)
		{
			this.panMenuPackstueck.Visible = false;
			this.textBoxEingabe.Focus();
		}

		private void btnAuftragsdaten_Click(object sender, System.EventArgs e)
		{
			// Shows or hides the order head panel on each click.
			this.panelAuftragsdaten.Visible = !this.panelAuftragsdaten.Visible;
			this.panOptionenAnzeige.Visible = false;
			this.textBoxEingabe.Focus();
		}

		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			this.panOptionenAnzeige.Visible = false;
			// Reloads with the current filters.
			MakeSQL(Convert.ToInt32(this.labAuftrNr.Text));
			this.textBoxEingabe.Focus();
		}

		private void chkAllePoszeigen_CheckStateChanged(object sender, System.EventArgs e)
		{
			this.panOptionenAnzeige.Visible = false;
			// Any change of the checkbox reloads at once.
			MakeSQL(Convert.ToInt32(this.labAuftrNr.Text));
			this.textBoxEingabe.Focus();
		}

		/// <summary>
		/// The chosen chapter goes to labKapitel ("0" = all) and its name to labKapitelBez; their
		/// TextChanged shows the chapter line and reloads the list.
		/// </summary>
		private void btnKapitelAuswaehlen_Click(object sender, System.EventArgs e)
		{
			DKapitelAuswaehlen DKapitel = new DKapitelAuswaehlen();
			try
			{
				DKapitel.labAuftrNr.Text = this.labAuftrNr.Text;
				if (DKapitel.ShowDialog() == DialogResult.OK)
				{
					// The name is set before labKapitel because setting labKapitel triggers the
					// reload and chapter line. If the same chapter is chosen again, the text does
					// not change and no reload follows.
					this.labKapitelBez.Text = Convert.ToString(xSQL.GetWert("select BEZEICHNUNG from maufpo where AUFTRNR=@p0 and POSNR=@p1 and UNTPOSNR=0",
						Convert.ToInt32(this.labAuftrNr.Text), DKapitel.iPosNr));
					this.labKapitel.Text = DKapitel.sKapitel;
				}
			}
			finally
			{
				this.panOptionen.Visible = false;
				this.textBoxEingabe.Focus();
				DKapitel.Dispose();
			}
		}

		private void labKapitel_TextChanged(object sender, System.EventArgs e)
		{
			// The chapter line is shown only for a chapter other than "0".
			this.panKapitel.Visible = (this.labKapitel.Text != "0");
			MakeSQL(Convert.ToInt32(this.labAuftrNr.Text));
		}

		/// <summary>
		/// DTabellenAufbau saves the column layout; after OK the grid is built from it again.
		/// </summary>
		private void btnGridAufbau_Click(object sender, System.EventArgs e)
		{
			DTabellenAufbau frm = new DTabellenAufbau();
			frm.sRegistryKey = ZenbeVio.Resources.GlobaleVariablen.REG_KEY_LAGERAUSGABE_GRID;
			// The dialog starts from the grid's current columns.
			frm.GetTabellenaufbau(this.dataGridAuftrPos);
			try
			{
				// On cancel the grid is not rebuilt.
				if (frm.ShowDialog() == DialogResult.OK)
				{
					MakeSQL(Convert.ToInt32(this.labAuftrNr.Text));
				}
				this.panOptionenAnzeige.Visible = false;
				this.textBoxEingabe.Focus();
			}
			finally
			{
				frm.Dispose();
			}
		}

		private void btnBilderAnzeigen_Click(object sender, System.EventArgs e)
		{
			DataRowView drv = drvAktuellePosition();
			DArtikelBilderAnz DBilder = new DArtikelBilderAnz();
			try
			{
				// With no current row, the picture dialog opens without an article number.
				if (drv != null)
				{
					DBilder.labArtNr.Text = drv["ARTNR"].ToString();
				}
				DBilder.ShowDialog();
			}
			finally
			{
				this.panOptionen.Visible = false;
				this.textBoxEingabe.Focus();
				DBilder.Dispose();
			}
		}

		/// <summary>
		/// Opens the packing article chosen in DNeuesPackstueck as a new unit of the order and makes
		/// it the current one, as EingabeVerarbeiten does for a scanned packing article.
		/// </summary>
		private void btnSuchePackstueck_Click(object sender, System.EventArgs e)
		{
			DNeuesPackstueck DPackstueck = new DNeuesPackstueck();
			try
			{
				if (DPackstueck.ShowDialog() == DialogResult.OK)
				{
					try
					{
						this.labPackstueckInvNr.Text = DPackstueck.sInventarNr;
						this.labPackstueckBez.Text = DPackstueck.sBezeichnung;

						// Inserts the unit into the order on the current delivery note. The
						// returned ID is turned into the running number kept in the label.
						int iRet = ZenbeVio.Resources.Lager.InsertPackstueckInAuftrag(Convert.ToInt32(this.labAuftrNr.Text), Convert.ToInt32(this.labLiefSchNr.Text), this.labPackstueckInvNr.Text, this.labPackstueckBez.Text, "");
						this.labPackstueckLaufNr.Text = Convert.ToString(ZenbeVio.Resources.Lager.GetPackstueck_Laufnr(iRet));
					}
					catch
					{
						// Any failure leaves no unit current, which also clears the labels set
						// just above.
						this.labPackstueckLaufNr.Text = "0";
						this.labPackstueckInvNr.Text = "";
						this.labPackstueckBez.Text = "";
					}
				}
			}
			finally
			{
				this.panMenuPackstueck.Visible = false;
				this.textBoxEingabe.Focus();
				DPackstueck.Dispose();
			}
		}

		/// <summary>
		/// The typed inventory number of a packing article is handled as if it was scanned: it opens
		/// a new unit, or makes a unit of the order current again. Other numbers are refused here.
		/// </summary>
		private void btnNeuesPackstueck_Click(object sender, System.EventArgs e)
		{
			DEingabeText DText = new DEingabeText();
			try
			{
				DText.labCaption.Text = "Packstück, Inv.Nr.:";
				if (DText.ShowDialog() == DialogResult.OK)
				{
					// Reads the article's PACKSTUECK flag; an unknown inventory number gives null
					// and is refused like a non-packing article.
					object oPackstueck = xSQL.GetWert("select MART.PACKSTUECK from marteinz MARTEINZ left outer join mart MART on MART.ARTNR=MARTEINZ.ARTNR" +
						" where MARTEINZ.INVENTARNR=@p0", DText.tboxEingabe.Text);
					if (oPackstueck == null || Convert.ToInt32(oPackstueck) != 1)
					{
						MessageBox.Show("Dieser Artikel ist kein Packstück!\n(Inv.Nr.: " + DText.tboxEingabe.Text + ")");
					}
					else
					{
						int iLiefSchNr = Convert.ToInt32(this.labLiefSchNr.Text);
						int iLiefPosNr = 0;
						// Called with the flags false/false/false, unlike the plain scan in
						// btnOK_Click.
						EingabeVerarbeiten(DText.tboxEingabe.Text, Convert.ToInt32(this.labAuftrNr.Text), 0, 0, ref iLiefSchNr, ref iLiefPosNr, false, false, false, 0, 0);
					}
				}
			}
			finally
			{
				this.panMenuPackstueck.Visible = false;
				this.textBoxEingabe.Focus();
				DText.Dispose();
			}
		}

		/// <summary>
		/// Makes one of the order's packing units the current one, as a scanned unit is.
		/// </summary>
		private void btnPackstueckImAuftrag_Click(object sender, System.EventArgs e)
		{
			DataTable dtPackstuecke = xSQL.GetDataSet("select AUFTR_LFDNR, INVENTARNR, BEZEICHNUNG from packstueck_kopf where AUFTRNR=@p0 order by AUFTR_LFDNR",
				"Packstuecke", Convert.ToInt32(this.labAuftrNr.Text));
			this.panMenuPackstueck.Visible = false;
			// The menu closes first; with no units there is only a message.
			if (dtPackstuecke.Rows.Count == 0)
			{
				MessageBox.Show("Im Auftrag gibt es noch kein Packstück!");
			}
			else
			{
				DListeAuswaehlen DListe = new DListeAuswaehlen();
				try
				{
					DListe.Text = "Packstück im Auftrag";
					DListe.dt = dtPackstuecke;
					if (DListe.ShowDialog() == DialogResult.OK)
					{
						this.labPackstueckLaufNr.Text = DListe.drvAuswahl["AUFTR_LFDNR"].ToString();
						this.labPackstueckInvNr.Text = DListe.drvAuswahl["INVENTARNR"].ToString();
						this.labPackstueckBez.Text = DListe.drvAuswahl["BEZEICHNUNG"].ToString();
						// The yellow highlight marks a unit as current; btnPackstClose_Click
						// restores black.
						this.labPackstueckLaufNr.BackColor = System.Drawing.Color.Yellow;
						this.labPackstueckLaufNr.ForeColor = System.Drawing.Color.Black;
					}
				}
				finally
				{
					DListe.Dispose();
				}
			}
			this.textBoxEingabe.Focus();
		}

		/// <summary>
		/// No packing unit is current any more; the next items are booked unpacked.
		/// </summary>
		private void btnPackstClose_Click(object sender, System.EventArgs e)
		{
			this.labPackstueckLaufNr.Text = "0";
			this.labPackstueckInvNr.Text = "";
			this.labPackstueckBez.Text = "";
			this.labPackstueckLaufNr.BackColor = System.Drawing.Color.Black;
			this.labPackstueckLaufNr.ForeColor = System.Drawing.Color.White;
			this.panMenuPackstueck.Visible = false;
			this.textBoxEingabe.Focus();
		}

		/// <summary>
		/// The next booking starts a new delivery note.
		/// </summary>
		private void btnNeuerLiefSch_Click(object sender, System.EventArgs e)
		{
			// "0" stands for no current note, which btnDrucken_Click checks.
			this.labLiefSchNr.Text = "0";
			this.panMenuLieferschein.Visible = false;
			this.textBoxEingabe.Focus();
		}

		/// <summary>
		/// One of the order's delivery notes becomes the current one; the next bookings go onto it.
		/// </summary>
		private void btnSucheLieferschein_Click(object sender, System.EventArgs e)
		{
			// Newest notes are listed first.
			DataTable dtLieferscheine = xSQL.GetDataSet("select LIEFSCHNR, LIEFSCHDAT, LIEFSCHZEIT, ERFUSER from lschko where AUFTRNR=@p0 order by LIEFSCHNR desc",
				"Lieferscheine", Convert.ToInt32(this.labAuftrNr.Text));
			this.panMenuLieferschein.Visible = false;
			if (dtLieferscheine.Rows.Count == 0)
			{
				MessageBox.Show("Es gibt noch keinen Lieferschein für diesen Auftrag!");
			}
			else
			{
				DListeAuswaehlen DListe = new DListeAuswaehlen();
				try
				{
					DListe.Text = "Lieferschein suchen";
					DListe.dt = dtLieferscheine;
					if (DListe.ShowDialog() == DialogResult.OK)
					{
						this.labLiefSchNr.Text = DListe.drvAuswahl["LIEFSCHNR"].ToString();
					}
				}
				finally
				{
					DListe.Dispose();
				}
			}
			this.textBoxEingabe.Focus();
		}

		/// <summary>
		/// Shows the current delivery note; its Drucken queues it for printing.
		/// </summary>
		private void btnDrucken_Click(object sender, System.EventArgs e)
		{
			this.panMenuLieferschein.Visible = false;
			if (this.labLiefSchNr.Text == "0")
			{
				MessageBox.Show(ZenbeVio.Resources.GlobaleVariablen.MSG_ES_GIBT_NOCH_KEINEN_LS);
			}
			else
			{
				ZenbeVio.Resources.DLieferschein DLiefSch = new ZenbeVio.Resources.DLieferschein();
				try
				{
					DLiefSch.labLiefSchNr.Text = this.labLiefSchNr.Text;
					DLiefSch.ShowDialog();
				}
				finally
				{
					DLiefSch.Dispose();
				}
			}
			this.textBoxEingabe.Focus();
		}

		/// <summary>
		/// A scanned item that heads a package (marteinzstlis) is booked with its contents: after OK
		/// in DPaketAnzeigen the item on its position, then each listed member on a package position
		/// (9000), all under one package number. Result: 0 booked, 1 cancelled or the item refused,
		/// -1 no package.
		/// </summary>
		private int iPaketPruefenUndGgfAusgeben(string sInventarNr, string sArtNr, int iLfdNr, int iAuftrNr, ref int iLiefSchNr, string sArtText, string sArtLtext)
		{
			// The count of package members for this master article and running number decides the
			// path. When it is 0, -1 is returned before any dialog opens.
			if (Convert.ToInt32(xSQL.GetWert("select count(*) from marteinzstlis where MASTERARTNR=@p0 and MASTERLFDNR=@p1", sArtNr, iLfdNr)) == 0)
			{
				return -1;
			}
			DPaketAnzeigen frmDPaketAnzeigen = new DPaketAnzeigen();
			try
			{
				frmDPaketAnzeigen.labArtNr.Text = sArtNr;
				frmDPaketAnzeigen.labLfdNr.Text = iLfdNr.ToString();
				frmDPaketAnzeigen.labInventarNr.Text = sInventarNr;
				frmDPaketAnzeigen.labTyp.Text = sArtText;
				frmDPaketAnzeigen.labBezeichnung.Text = sArtLtext;
				frmDPaketAnzeigen.iAusgabeOderRuecknahme = Resources.GlobaleVariablen.PROGRAMM_FUNKTION_AUSGABE;
				// A cancelled dialog returns 1 before anything is booked.
				if (frmDPaketAnzeigen.ShowDialog() != DialogResult.OK)
				{
					return 1;
				}

				int iPaketNr_LfdNr = 0;
				// Gets the next package number for this order and article, plus its running
				// number. Every booking below receives both, so they form one package.
				int iPaketNr = AuftragDispo.iGetNextMAUFPO_PAKETNR(iAuftrNr, sArtNr, ref iPaketNr_LfdNr);
				int iLiefPosNr = 0;
				// The head item is booked first on position 0/0; if it is refused, no member is
				// booked.
				if (!EingabeVerarbeiten(sInventarNr, iAuftrNr, 0, 0, ref iLiefSchNr, ref iLiefPosNr, true, true, false, iPaketNr, iPaketNr_LfdNr))
				{
					return 1;
				}
				foreach (DataRow row in frmDPaketAnzeigen.dt.Rows)
				{
					// The list holds no inventory number for a bulk member; its single item has one.
					object oInventarNr = xSQL.GetWert("select INVENTARNR from marteinz where ARTNR=@p0 and LFDNR=@p1", row["ARTNR"].ToString(), Convert.ToInt32(row["LFDNR"]));
					// Members go onto position 9000 and share iLiefSchNr and iLiefPosNr. The
					// return value is not checked, so the loop goes on after a member is refused.
					EingabeVerarbeiten(Convert.ToString(oInventarNr), iAuftrNr, 9000, 0, ref iLiefSchNr, ref iLiefPosNr, true, false, false, iPaketNr, iPaketNr_LfdNr);
				}
			}
			finally
			{
				frmDPaketAnzeigen.Dispose();
			}
			// The list is reloaded only when bLagerTabellenLive is set.
			if (ZenbeVio.Resources.GlobaleVariablen.bLagerTabellenLive)
			{
				MakeSQL(iAuftrNr);
			}
			return 0;
		}

		/// <summary>
		/// A scanned item that heads a set (setkop) is booked with the set: after OK in DSetAnzeigen
		/// the item, then each listed item of the set in stock, each on its position in the order.
		/// Result: 0 booked, 1 cancelled or the item refused, -1 no set.
		/// </summary>
		private int iSetPruefenUndGgfAusgeben(string sInventarNr, string sArtNr, int iLfdNr, int iAuftrNr, ref int iLiefSchNr, string sArtText, string sArtLtext)
		{
			// A null set number means the item heads no set, and -1 is returned before any dialog
			// opens.
			object oSetNr = xSQL.GetWert("select NR from setkop where ARTNR=@p0 and LFDNR=@p1", sArtNr, iLfdNr);
			if (oSetNr == null)
			{
				return -1;
			}
			DSetAnzeigen frmDSetAnzeigen = new DSetAnzeigen();
			try
			{
				frmDSetAnzeigen.iSETKOP_NR = Convert.ToInt32(oSetNr);
				frmDSetAnzeigen.labArtNr.Text = sArtNr;
				frmDSetAnzeigen.labLfdNr.Text = iLfdNr.ToString();
				frmDSetAnzeigen.labInventarNr.Text = sInventarNr;
				frmDSetAnzeigen.labTyp.Text = sArtText;
				frmDSetAnzeigen.labBezeichnung.Text = sArtLtext;
				frmDSetAnzeigen.iAusgabeOderRuecknahme = Resources.GlobaleVariablen.PROGRAMM_FUNKTION_AUSGABE;
				if (frmDSetAnzeigen.ShowDialog() != DialogResult.OK)
				{
					return 1;
				}

				int iLiefPosNr = 0;
				// Unlike the package path, the last flag is true and no package numbers are
				// passed.
				if (!EingabeVerarbeiten(sInventarNr, iAuftrNr, 0, 0, ref iLiefSchNr, ref iLiefPosNr, true, true, true, 0, 0))
				{
					return 1;
				}
				foreach (DataRow row in frmDSetAnzeigen.dt.Rows)
				{
					// Each set member's inventory number comes straight from the dialog's table
					// and is booked on position 0/0. Return values are not checked.
					EingabeVerarbeiten(row["INVENTARNR"].ToString(), iAuftrNr, 0, 0, ref iLiefSchNr, ref iLiefPosNr, true, false, true, 0, 0);
				}
			}
			finally
			{
				frmDSetAnzeigen.Dispose();
			}
			if (ZenbeVio.Resources.GlobaleVariablen.bLagerTabellenLive)
			{
				MakeSQL(iAuftrNr);
			}
			return 0;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when disposing is true.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
	
	}

}
