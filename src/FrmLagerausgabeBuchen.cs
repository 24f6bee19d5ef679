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

		private void btnPackstUmpacken_Click(object sender, System.EventArgs e)
		{
			// Diese Funktion soll den Inhalt des alten Packstückes in ein neues Packstück packen. Die ID vom Packstück dient weiter
			// wie bisher. Dieser Vorgang bedeutet, dass der Artikeleintrag vom Packstück umgeschrieben wird. Zusätzlich muss der Auftrag
			// für diesen Artikel okorrigiert werden, denn natürlich haben die Auftragseinträge noch den alten package-Artikel.

			int iPackId;
			// A label that is empty or not a number counts as 0, meaning no package has been
			// chosen.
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

			// Unlike the package number, these labels are not guarded, so a non-numeric order or
			// delivery note number throws here.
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
				if (DPackstueckSuch.ShowDialog()==DialogResult.OK)
				{
					bArtOK=true;
					sInventarNr = DPackstueckSuch.sInventarNr;
					// Packstückdaten suchen
					IDataReader reader=null;
					try
					{
						// The query filters only on INVENTARNR, so one marteinz row is expected
						// per inventory number. Its fields are read without a row check.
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
						reader.Close();
					}
				}
			}
			finally
			{
				DPackstueckSuch.Dispose();
				DPackstueckSuch=null;
			}
			this.panOptionen.Visible=false;
			this.panMenuPackstueck.Visible=false;

			if (bArtOK)
			{
				// Status 1 (KOMM) or 5 makes the chosen article unusable as a new container. This
				// check comes after the search dialog so nothing is written for such an article.
				if ((iStatusnr==1/*KOMM*/)||(iStatusnr==5))
				{
					MessageBox.Show("Fehler: Dieser Artikel ist ausgegeben und kann deshalb nicht verwendet werden!");
					return; // Abbrechen!
				}
				// ok, jetzt den alten Artikel entfernen

				DialogResult dr = MessageBox.Show("Wollen Sie wirklich alle Artikel von\n\n'"+this.labPackstueckBez.Text+"'\nnach\n\n'"+sBezeichnung+"'\n\numpacken?","Umpacken!",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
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
					"BEZEICHNUNG="+xBib.Biblio.GetSQLString(sBezeichnung)+
					" where ID="+xBib.Biblio.GetSQLInt(iPackkopfId) );

				// Und nun den Artikelbestand korrigieren!
				xSQL.ExecQry("update mart set "+
					" BESTANDSOLL=BESTANDSOLL + 1,"+
					" BESTANDAKT=BESTANDAKT + 1 "+
					" where ARTNR="+xBib.Biblio.GetSQLString(sArtNr_alt) );

				// With several warehouses, the branch stock for the current branch changes too,
				// including the owner's target stock.
				if (ZenbeVio.Resources.GlobaleVariablen.bMultiLager)
				{
					xSQL.ExecQry("update martfilbestand set "+
						" BESTANDSOLL=BESTANDSOLL + 1,"+
						" BESTANDAKT=BESTANDAKT + 1,"+
						" ARTIKEL_BESITZER_BESTANDSOLL = ARTIKEL_BESITZER_BESTANDSOLL + 1 "+
						" where ARTNR="+xBib.Biblio.GetSQLString(sArtNr_alt) + " and FILIALE="+xBib.Biblio.GetSQLString(ZenbeVio.Resources.GlobaleVariablen.sFiliale) );
				}

				// Only a single-item article (EINZELARTIKEL 1) has its own marteinz row. The old
				// one is released with status 6 / ABGE, its order and delivery note links are
				// cleared, and AKTSTANDORT returns to LAGERORT.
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

				// The new single item is bound to this order: status 1 / KOMM, the position from
				// the package's AUFTRPOS_ID_STRING, the delivery note line found above, and DATBIS
				// taken from the order head's date up to 23:59.
				if (iArtEzNr==1)
				{
					DateTime datMaVon = DateTime.MinValue;
					string sMaVonZeit = string.Empty;
					int iMaAdrNummer = 0;
					string sMaAktStandort = string.Empty;
					int iMaPackstueck = 0;

					ZenbeVio.Resources.Lager.GetAuftrKopfDaten(iAufNr, ref datMaVon, ref sMaVonZeit, ref iMaAdrNummer, ref sMaAktStandort, ref iMaPackstueck);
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


				// The screen now shows the new container, so later actions use it.
				this.labPackstueckInvNr.Text = sInventarNr;
				this.labPackstueckBez.Text = sBezeichnung;

			}


			this.textBoxEingabe.Text = "";
			this.textBoxEingabe.Focus();		
		
		}


		/// <summary>
		/// Renames the chosen package in the current order. With no package chosen, it returns
		/// without opening the dialog.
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
						// A failed conversion or update is swallowed, and the label keeps its old
						// text in that case.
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
		/// Queues the packing slip for the chosen package. If the order or package number cannot be
		/// read, or no head ID is found, nothing is queued, but the menus still close.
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
			textBoxEingabe.BackColor=Color.Yellow;		
		}

		private void textBoxEingabe_LostFocus(object sender, System.EventArgs e)
		{
			textBoxEingabe.BackColor=Color.White;		
		}

		/// <summary>
		/// Queues the loading list for the order. Only a positive order number is queued.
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

		/// <summary>
		/// The space key acts as confirm, so a scanner suffix or the space key books the entry. The
		/// space itself is never typed in, and an empty field does nothing.
		/// </summary>
		private void textBoxEingabe_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar==' ')
			{
				e.Handled=true;
				if (this.textBoxEingabe.Text.Length>0)
				{
					this.btnOK_Click(sender, null);
				}
			}
		}

		private void btnLiefSch_Click(object sender, System.EventArgs e)
		{
			this.panOptionen.Visible=false;
			this.panMenuPackstueck.Visible=false;
			this.panOptionenAnzeige.Visible=false;
			this.panMenuLieferschein.Visible=true;
			this.btnNeuerLiefSch.Focus();
		}

		/// <summary>
		/// Marks the order finished (action flag 1) only after an explicit Yes. The default button
		/// is No, so an accidental Enter does not finish the order.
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
		/// Toggles the today-only filter and reloads the list for the current order.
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
		/// The click has already changed the check state, so this only reloads the list.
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
		/// Clean up any resources being used.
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
	
	}

}
