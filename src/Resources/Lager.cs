using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVio.xBib;

namespace ZenbeVio.Resources
{
	/// <summary>
	/// Lagerbuchungen auf Aufträge: Auftragspositionen lesen, suchen und anlegen, Artikel ausgeben
	/// (Lieferschein lschko/lschpo, maufpo, marteinz, Bestand) und zurücknehmen, Packstücke
	/// (packstueck_kopf) im Auftrag.
	/// Ein ausgegebener Einzelartikel hat in marteinz STATUSNR 1 / STATUS 'KOMM' und zeigt mit
	/// AUFTRNR, AUFTRPOS, AUFTRUNTPOS, AUFTRPOS_ID_STRING (= maufpo.ID_STRING) auf die Position und
	/// mit LIEFSCHNR, LIEFPOSNR auf die Lieferschein-Zeile; im Lager STATUSNR 6 / 'ABGE'.
	/// </summary>
	public class Lager
	{
		public Lager()
		{
		}

		#region Auftragspositionen

		/// <summary>
		/// Liest eine Auftragsposition; false, wenn es sie nicht gibt. sNummernfolge = ID_STRING,
		/// iPosKz = STATUSNR, iVermietet = KENNZMIETEVERKAUF, iPaketNr 0 = kein Paket.
		/// </summary>
		public bool bLeseAuftrPos(int iAuftrNr, int iPosNr, int iUntPosNr, ref string sNummernfolge, ref string sArtNr,
			ref double dMenge, ref double dMengeReserve, ref double dMengeAusg, ref double dMengeLagerPlus,
			ref double dMengeFremd, ref double dMengeVerkStorno, ref double dMengeAusgFremd,
			ref short iPosKz, ref short iVermietet, ref DateTime dDatumVon, ref string sZeitVon, ref DateTime dDatumBis, ref string sZeitBis,
			ref short iPosAktiv, ref string sPosText, ref string sLangText, bool bMeldung, ref int iPaketNr, ref int iPaketNrLfdNr)
		{
			DataTable dt;
			try
			{
				dt = xSQL.GetDataSet("select * from maufpo where AUFTRNR=@p0 and POSNR=@p1 and UNTPOSNR=@p2", "MAUFPO", iAuftrNr, iPosNr, iUntPosNr);
			}
			catch (Exception err)
			{
				if (bMeldung)
					MessageBox.Show("Fehler beim Lesen der Auftragsposition:\n" + err.Message);
				return false;
			}
			if (dt.Rows.Count == 0)
				return false;
			DataRow r = dt.Rows[0];
			sNummernfolge = Biblio.Text(r["ID_STRING"]);
			sArtNr = Biblio.Text(r["ARTNR"]);
			dMenge = Biblio.Kommazahl(r["AUFTRMENGE"]);
			dMengeReserve = Biblio.Kommazahl(r["RESERVEMENGE"]);
			dMengeAusg = Biblio.Kommazahl(r["AKTAUSGMENGE"]);
			dMengeLagerPlus = Biblio.Kommazahl(r["LAGERPLUSMENGE"]);
			dMengeFremd = Biblio.Kommazahl(r["FREMDMENGE"]);
			dMengeVerkStorno = Biblio.Kommazahl(r["VERKSTORNOMENGE"]);
			dMengeAusgFremd = Biblio.Kommazahl(r["AUSGFREMDMENGE"]);
			iPosKz = (short)Biblio.Zahl(r["STATUSNR"]);
			iVermietet = (short)Biblio.Zahl(r["KENNZMIETEVERKAUF"]);
			dDatumVon = Biblio.Datum(r["DATVON"]);
			sZeitVon = Biblio.Text(r["ZEITVON"]);
			dDatumBis = Biblio.Datum(r["DATBIS"]);
			sZeitBis = Biblio.Text(r["ZEITBIS"]);
			iPosAktiv = (short)Biblio.Zahl(r["AKTIV"]);
			sPosText = Biblio.Text(r["POSTEXT"]);
			sLangText = Biblio.Text(r["LANGTEXT"]);
			iPaketNr = Biblio.Zahl(r["PAKETNR"]);
			iPaketNrLfdNr = Biblio.Zahl(r["PAKETNR_LFDNR"]);
			return true;
		}

		/// <summary>
		/// Sucht die offenen Positionen des Artikels im Auftrag (im Kapitel iKapitel, 0 = alle):
		/// eigene Menge noch nicht ganz ausgegeben oder Fremdmenge noch offen - wie die Auswahl in
		/// DAuftragsPositionAuswaehlen. iPosNr/iUntPosNr = die erste, iAnzahl = wie viele.
		/// </summary>
		public bool bSucheArtikelInAuftrPos(int iAuftrNr, string sArtNr, ref int iPosNr, ref int iUntPosNr, ref int iAnzahl,
			bool bMeldung, int iModus, int iKapitel)
		{
			DataTable dt = xSQL.GetDataSet("select POSNR, UNTPOSNR from maufpo where AUFTRNR=@p0 and ARTNR=@p1 and POSNR < 9000" +
				" and ( (AUFTRMENGE-FREMDMENGE+RESERVEMENGE > AKTAUSGMENGE) OR (FREMDMENGE > 0 AND FREMDMENGE > AUSGFREMDMENGE) )" +
				(iKapitel > 0 ? " and POSNR=@p2" : "") +
				" order by POSNR, UNTPOSNR", "MAUFPO", iAuftrNr, sArtNr, iKapitel);
			iAnzahl = dt.Rows.Count;
			if (iAnzahl == 0)
				return false;
			iPosNr = Biblio.Zahl(dt.Rows[0]["POSNR"]);
			iUntPosNr = Biblio.Zahl(dt.Rows[0]["UNTPOSNR"]);
			return true;
		}

		/// <summary>
		/// Position für einen Artikel, den der Auftrag nicht (mehr offen) enthält: im Kapitel
		/// GlobaleVariablen.sAuftragPosZusaetzlich die Position dieses Artikels, sonst eine neue
		/// (das Kapitel wird bei Bedarf angelegt).
		/// </summary>
		public bool bSucheZusaetzlichPosInAuftr(int iAuftrNr, ref int iPosNr, ref int iUntPosNr, string sArtNr, int iModus)
		{
			try
			{
				int iKapitel = iKapitelAnlegen(iAuftrNr, GlobaleVariablen.sAuftragPosZusaetzlich);
				object o = xSQL.GetWert("select MIN(UNTPOSNR) from maufpo where AUFTRNR=@p0 and POSNR=@p1 and UNTPOSNR > 0 and ARTNR=@p2", iAuftrNr, iKapitel, sArtNr);
				if (o != null)
				{
					iPosNr = iKapitel;
					iUntPosNr = Convert.ToInt32(o);
					return true;
				}
				string sIdString = "";
				iPosNr = iKapitel;
				iUntPosNr = iPosAnlegen(iAuftrNr, iKapitel, sArtNr, 0, 0, ref sIdString);
				return true;
			}
			catch (Exception err)
			{
				MessageBox.Show("Die zusätzliche Position konnte nicht angelegt werden:\n" + err.Message);
				return false;
			}
		}

		/// <summary>
		/// Legt für ein Paket-Teil eine Unterposition von 9000 an, Menge aus der Stückliste
		/// (marteinzstlis) des Hauptartikels, der zuletzt mit dieser Paket-Nr. gebucht wurde.
		/// </summary>
		public bool bPaketPosInAuftrAnlegen(int iAuftrNr, ref int iPosNr, ref int iUntPosNr, string sArtNr, int iPaketNr)
		{
			try
			{
				object o = xSQL.GetWert("select S.MENGE from maufpo P, marteinzstlis S where P.AUFTRNR=@p0 and P.PAKETNR=@p1 and P.POSNR < 9000" +
					" and S.MASTERARTNR=P.ARTNR and S.MASTERLFDNR=P.LFDNR and S.ARTNR=@p2 order by P.PAKETNR_LFDNR desc", iAuftrNr, iPaketNr, sArtNr);
				string sIdString = "";
				iUntPosNr = iPosAnlegen(iAuftrNr, 9000, sArtNr, o == null ? 0 : Convert.ToDouble(o), iPaketNr, ref sIdString);
				return true;
			}
			catch (Exception err)
			{
				MessageBox.Show("Die Paket-Position konnte nicht angelegt werden:\n" + err.Message);
				return false;
			}
		}

		public static void GetPosNr_UntPosNr_Mit_ID_STRING(string sIdString, ref int iPosNr, ref int iUntPosNr)
		{
			DataTable dt = xSQL.GetDataSet("select POSNR, UNTPOSNR from maufpo where ID_STRING=@p0", "MAUFPO", sIdString);
			if (dt.Rows.Count == 0)
				return;
			iPosNr = Biblio.Zahl(dt.Rows[0]["POSNR"]);
			iUntPosNr = Biblio.Zahl(dt.Rows[0]["UNTPOSNR"]);
		}

		/// <summary>
		/// Paket-Nr. und deren lfd. Nr. der Position, auf die der Paket-Hauptartikel (Artikel, lfd.
		/// Nr.) zuletzt gebucht wurde (jüngste Lieferschein-Zeile des Pakets); 0 = gefunden, -1 = keine.
		/// </summary>
		public static int iGetPaketNrLfdNr(string sArtNr, int iLfdNr, ref int iPaketNr, ref int iPaketNrLfdNr)
		{
			DataTable dt = xSQL.GetDataSet("select P.PAKETNR, P.PAKETNR_LFDNR from maufpo P left outer join lschpo L on L.AUFTRNR=P.AUFTRNR and L.PAKETNR=P.PAKETNR" +
				" and L.PAKETNR_LFDNR=P.PAKETNR_LFDNR where P.ARTNR=@p0 and P.LFDNR=@p1 and P.PAKETNR > 0 and P.POSNR < 9000 order by L.ERFDAT desc", "MAUFPO", sArtNr, iLfdNr);
			if (dt.Rows.Count == 0)
				return -1;
			iPaketNr = Biblio.Zahl(dt.Rows[0]["PAKETNR"]);
			iPaketNrLfdNr = Biblio.Zahl(dt.Rows[0]["PAKETNR_LFDNR"]);
			return 0;
		}

		#endregion
		#region Ausgeben, Zurücknehmen

		/// <summary>
		/// Bucht menge (eigene) und mengeFremd auf die Auftragsposition: Lieferschein iLiefSchNr
		/// fortsetzen (0 = neuen anlegen), Zeile anhängen, AKTAUSGMENGE/AUSGFREMDMENGE erhöhen und
		/// die Position auf Status 1 setzen, einen Einzelartikel als ausgegeben markieren, den
		/// Bestand senken (nur Lagerartikel, iBestandsf 1) und die Zeile dem offenen Packstück
		/// (lfd. Nr. im Auftrag, 0 = keins) zuordnen. false = nicht gebucht, nichts geschrieben.
		/// </summary>
		public bool bArtikelAusgeben(int iAuftrNr, int iPosNr, int iUntPosNr, string sNummernfolge, string sArtNr, int iLfdNr,
			string sInventarNr, string sZusatz, int iKz, int iEinzel, int iBestandsf, ref int iLiefSchNr, ref int iLiefPosNr,
			float fMenge, float fMengeFremd, short iVermietet, int iPackstueck, bool bMeldung, int iPaketNr, int iPaketNrLfdNr)
		{
			try
			{
				DataTable dtPos = xSQL.GetDataSet("select ID_STRING, GRUPPE, TYP, BEZEICHNUNG, DATBIS, ZEITBIS from maufpo where AUFTRNR=@p0 and POSNR=@p1 and UNTPOSNR=@p2",
					"MAUFPO", iAuftrNr, iPosNr, iUntPosNr);
				if (dtPos.Rows.Count == 0)
				{
					if (bMeldung)
						MessageBox.Show("Die Auftragsposition " + iPosNr.ToString() + "." + iUntPosNr.ToString() + " wurde nicht gefunden!");
					return false;
				}
				DataRow rPos = dtPos.Rows[0];
				string sIdString = Biblio.Text(rPos["ID_STRING"]);

				DataTable dtKopf = xSQL.GetDataSet("select ADRNR, ADRKURZNAME, VERANSTORT from maufko where AUFTRNR=@p0", "MAUFKO", iAuftrNr);
				if (dtKopf.Rows.Count == 0)
				{
					if (bMeldung)
						MessageBox.Show("Der Auftrag " + iAuftrNr.ToString() + " wurde nicht gefunden!");
					return false;
				}
				DataRow rKopf = dtKopf.Rows[0];

				if (iLiefSchNr <= 0)
				{
					xSQL.ExecQry("insert into lschko (AUFTRNR, ADRNR, ADRKURZNAME, LIEFSCHDAT, LIEFSCHZEIT, ERFUSER, FILIALE, SCANNERID) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
						iAuftrNr, Biblio.Zahl(rKopf["ADRNR"]), Biblio.Text(rKopf["ADRKURZNAME"]), DateTime.Now, DateTime.Now.ToString("HH:mm"),
						GlobaleVariablen.sUserKurzname, GlobaleVariablen.sFiliale, GlobaleVariablen.sScannerID);
					iLiefSchNr = iNeueID();
				}

				int iPackKopfId = 0;
				int iPackAuftrLfdNr = 0;
				if (iPackstueck > 0)
				{
					iPackKopfId = GetPackstueck_ID(iAuftrNr, iPackstueck);
					if (iPackKopfId > 0)
					{
						iPackAuftrLfdNr = iPackstueck;
						PackstueckAufLieferschein(iPackKopfId, iLiefSchNr);
					}
				}

				int iNeuePos = iNaechsteLsPos(iLiefSchNr);
				xSQL.ExecQry("insert into lschpo (LIEFSCHNR, POSNR, AUFTRNR, AUFTRPOS, AUFTRUNTPOS, ARTNR, LFDNR, INVENTARNR, GRUPPE, TYP, BEZEICHNUNG, ZUSATZ," +
					" ARTIKELART, KENNZMIETEVERKAUF, MENGE, FREMDMENGE, PAKETNR, PAKETNR_LFDNR, PACKSTUECK_KOPF_ID, PACKSTUECK_POS_ID, PACKSTUECK_KOPF_AUFTR_LFDNR, ERFDAT, ERFUSER)" +
					" values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22)",
					iLiefSchNr, iNeuePos, iAuftrNr, iPosNr, iUntPosNr, sArtNr, iLfdNr, sInventarNr, Biblio.Text(rPos["GRUPPE"]), Biblio.Text(rPos["TYP"]), Biblio.Text(rPos["BEZEICHNUNG"]), sZusatz,
					iKz, iVermietet, fMenge, fMengeFremd, iPaketNr, iPaketNrLfdNr, iPackKopfId, iPackKopfId > 0 ? iNeuePos : 0, iPackAuftrLfdNr, DateTime.Now, GlobaleVariablen.sUserKurzname);

				xSQL.ExecQry("update maufpo set AKTAUSGMENGE=AKTAUSGMENGE + @p0, AUSGFREMDMENGE=AUSGFREMDMENGE + @p1, STATUSNR=1" +
					(iEinzel == 1 ? ", LFDNR=@p5" : "") +
					(iPaketNr > 0 ? ", PAKETNR=@p6, PAKETNR_LFDNR=@p7" : "") +
					" where AUFTRNR=@p2 and POSNR=@p3 and UNTPOSNR=@p4",
					fMenge, fMengeFremd, iAuftrNr, iPosNr, iUntPosNr, iLfdNr, iPaketNr, iPaketNrLfdNr);

				if (iEinzel == 1)
				{
					xSQL.ExecQry("update marteinz set STATUSNR=1, STATUS='KOMM', AKTSTANDORT=@p0, ADRNUMMER=@p1, AUFTRNR=@p2, AUFTRPOS=@p3, AUFTRUNTPOS=@p4," +
						" AUFTRPOS_ID_STRING=@p5, LIEFSCHNR=@p6, LIEFPOSNR=@p7, DATVON=@p8, ZEITVON=@p9, DATBIS=@p10, ZEITBIS=@p11," +
						" RUECKNR=0, ERSATZ=0, DEFEKT=0, HAUPTNR=0, KOSTNR=0, KOTRNR=0, ANDDAT=@p12 where INVENTARNR=@p13",
						Biblio.Text(rKopf["VERANSTORT"]), Biblio.Zahl(rKopf["ADRNR"]), iAuftrNr, iPosNr, iUntPosNr,
						sIdString, iLiefSchNr, iNeuePos, DateTime.Today, DateTime.Now.ToString("HH:mm"), rPos["DATBIS"], Biblio.Text(rPos["ZEITBIS"]),
						DateTime.Now, sInventarNr);
				}

				if (iBestandsf == 1)
					BestandAendern(sArtNr, iVermietet, -fMenge);

				iLiefPosNr = iNeuePos;
				return true;
			}
			catch (Exception err)
			{
				if (bMeldung)
					MessageBox.Show("Fehler bei der Ausgabe:\n" + err.Message);
				return false;
			}
		}

		/// <summary>
		/// Nimmt einen ausgegebenen Artikel (menge, mengeFremd) vom Auftrag zurück, auf den er
		/// ausgegeben ist. bStorno true: die Ausgabe auf diesem Auftrag wird storniert
		/// (Lieferschein-Zeile iLiefSchNr/iLiefPosNr - bei 0 die letzte Zeile dieser Position, ohne
		/// Einzelartikel dann mit deren Mengen - gemindert oder gelöscht, AKTAUSGMENGE/AUSGFREMDMENGE
		/// gesenkt, ohne Ausgabe Status 2); bStorno false: Rückgabe von einem anderen Auftrag
		/// (BISHRUECKMENGE erhöht). Beide: der Einzelartikel kommt ins Lager (Status 6), der Bestand
		/// steigt (beim Packstück-Behälter auch der Soll-Bestand). false = nichts gebucht
		/// (Position fehlt, Einzelartikel nicht auf diesen Auftrag ausgegeben).
		/// </summary>
		public bool bArtikelZuruecknehmen(int iAuftrNr, int iPosNr, int iUntPosNr, string sArtNr, int iLfdNr, string sInventarNr,
			string sZusatz, int iKz, int iEinzel, int iBestandsf, int iLiefSchNr, short iLiefPosNr, float fMenge, float fMengeFremd,
			short iVermietet, bool bMeldung, bool bStorno)
		{
			try
			{
				object oPos = xSQL.GetWert("select count(*) from maufpo where AUFTRNR=@p0 and POSNR=@p1 and UNTPOSNR=@p2", iAuftrNr, iPosNr, iUntPosNr);
				if (Convert.ToInt32(oPos) == 0)
				{
					if (bMeldung)
						MessageBox.Show("Die Auftragsposition " + iPosNr.ToString() + "." + iUntPosNr.ToString() + " wurde nicht gefunden!");
					return false;
				}
				bool bEinzelArtikel = iEinzel == 1 && !string.IsNullOrEmpty(sInventarNr);
				if (bEinzelArtikel)
				{
					object oAuftrNr = xSQL.GetWert("select AUFTRNR from marteinz where INVENTARNR=@p0 and STATUSNR=1", sInventarNr);
					if (oAuftrNr == null || Convert.ToInt32(oAuftrNr) != iAuftrNr)
					{
						if (bMeldung)
							MessageBox.Show(GlobaleVariablen.MSG_ARTIKEL_NICHT_AUSGEGEBEN + "\n(Inv.Nr.: " + sInventarNr + ")");
						return false;
					}
				}

				if (bStorno)
				{
					if (iLiefSchNr <= 0 || iLiefPosNr <= 0)
					{
						DataTable dt = xSQL.GetDataSet("select LIEFSCHNR, POSNR, MENGE, FREMDMENGE from lschpo where AUFTRNR=@p0 and AUFTRPOS=@p1 and AUFTRUNTPOS=@p2" +
							(bEinzelArtikel ? " and INVENTARNR=@p3" : "") + " order by LIEFSCHNR desc, POSNR desc", "LSCHPO",
							iAuftrNr, iPosNr, iUntPosNr, sInventarNr);
						if (dt.Rows.Count > 0)
						{
							iLiefSchNr = Biblio.Zahl(dt.Rows[0]["LIEFSCHNR"]);
							iLiefPosNr = (short)Biblio.Zahl(dt.Rows[0]["POSNR"]);
							if (!bEinzelArtikel)
							{
								fMenge = (float)Biblio.Kommazahl(dt.Rows[0]["MENGE"]);
								fMengeFremd = (float)Biblio.Kommazahl(dt.Rows[0]["FREMDMENGE"]);
							}
						}
					}
					xSQL.ExecQry("update lschpo set MENGE=MENGE - @p0, FREMDMENGE=FREMDMENGE - @p1 where LIEFSCHNR=@p2 and POSNR=@p3",
						fMenge, fMengeFremd, iLiefSchNr, iLiefPosNr);
					xSQL.ExecQry("delete from lschpo where LIEFSCHNR=@p0 and POSNR=@p1 and MENGE <= 0 and FREMDMENGE <= 0", iLiefSchNr, iLiefPosNr);

					xSQL.ExecQry("update maufpo set AKTAUSGMENGE=AKTAUSGMENGE - @p0, AUSGFREMDMENGE=AUSGFREMDMENGE - @p1 where AUFTRNR=@p2 and POSNR=@p3 and UNTPOSNR=@p4",
						fMenge, fMengeFremd, iAuftrNr, iPosNr, iUntPosNr);
					xSQL.ExecQry("update maufpo set STATUSNR=2 where AUFTRNR=@p0 and POSNR=@p1 and UNTPOSNR=@p2 and STATUSNR=1 and AKTAUSGMENGE <= 0 and AUSGFREMDMENGE <= 0",
						iAuftrNr, iPosNr, iUntPosNr);
				}
				else
				{
					xSQL.ExecQry("update maufpo set BISHRUECKMENGE=BISHRUECKMENGE + @p0 where AUFTRNR=@p1 and POSNR=@p2 and UNTPOSNR=@p3",
						fMenge, iAuftrNr, iPosNr, iUntPosNr);
				}

				if (bEinzelArtikel)
				{
					xSQL.ExecQry("update marteinz set STATUSNR=6, STATUS='ABGE', AUFTRNR=0, AUFTRPOS=0, AUFTRUNTPOS=0, HAUPTNR=0, LIEFSCHNR=0, LIEFPOSNR=0, KOSTNR=0, KOTRNR=0," +
						" DEFEKT=0, ERSATZ=0, AKTSTANDORT=LAGERORT, ADRNUMMER=0, RUECKNR=0, DATVON=NULL, ZEITVON='', DATBIS=NULL, ZEITBIS='', AUFTRPOS_ID_STRING='', ANDDAT=@p0" +
						" where INVENTARNR=@p1", DateTime.Now, sInventarNr);
				}

				if (iBestandsf == 1)
				{
					BestandAendern(sArtNr, iVermietet, fMenge);
					// Ein Packstück-Behälter senkt beim Öffnen auch den Soll-Bestand (InsertPackstueckInAuftrag)
					xSQL.ExecQry("update mart set BESTANDSOLL=BESTANDSOLL + @p0 where ARTNR=@p1 and PACKSTUECK=1", fMenge, sArtNr);
					if (GlobaleVariablen.bMultiLager)
						xSQL.ExecQry("update martfilbestand set BESTANDSOLL=BESTANDSOLL + @p0, ARTIKEL_BESITZER_BESTANDSOLL=ARTIKEL_BESITZER_BESTANDSOLL + @p0" +
							" where ARTNR=@p1 and FILIALE=@p2 and ARTNR in (select ARTNR from mart where PACKSTUECK=1)", fMenge, sArtNr, GlobaleVariablen.sFiliale);
				}
				return true;
			}
			catch (Exception err)
			{
				if (bMeldung)
					MessageBox.Show("Fehler bei der Rücknahme:\n" + err.Message);
				return false;
			}
		}

		/// <summary>
		/// lfd. Nr. (Artikel) der Lieferschein-Zeile; 0 = keine.
		/// </summary>
		public static int iLeseLieferscheinLfdNrZuAuftrag(int iLiefSchNr, short iLiefPosNr)
		{
			object o = xSQL.GetWert("select LFDNR from lschpo where LIEFSCHNR=@p0 and POSNR=@p1", iLiefSchNr, iLiefPosNr);
			return (o == null) ? 0 : Convert.ToInt32(o);
		}

		/// <summary>
		/// false, wenn es zum Einzelartikel keinen Prüfzettel (VDE-Prüfung) gibt.
		/// </summary>
		public static bool bPruefeArtikelCheckStatusFuerGPro(string sArtNr, int iLfdNr)
		{
			object o = xSQL.GetWert("select count(*) from pruefzettel P, marteinz E where P.INVENTARNR=E.INVENTARNR and E.ARTNR=@p0 and E.LFDNR=@p1", sArtNr, iLfdNr);
			return Convert.ToInt32(o) > 0;
		}

		#endregion
		#region Auftragskopf

		/// <summary>
		/// Speichert die Kopfdaten des Auftrags; false bei einem Fehler.
		/// </summary>
		public bool bAuftrkopfUpdaten(int iAuftrNr, string sAdrNr, string sKunde, string sVAName, string sVAOrt, string sKoSt, string sKoTr,
			DateTime dVAVon, DateTime dVABis, string sVAVonZeit, string sVABisZeit, DateTime dDispoVon, DateTime dDispoBis,
			string sZeitVon, string sZeitBis, double dBerechnen)
		{
			try
			{
				xSQL.ExecQry("update maufko set ADRNR=@p0, ADRKURZNAME=@p1, VERANSTNAME=@p2, VERANSTORT=@p3, KOSTNR=@p4, KOTRNR=@p5," +
					" VERANSTVONDAT=@p6, VERANSTBISDAT=@p7, VERANSTVONZEIT=@p8, VERANSTBISZEIT=@p9, DATUMVON=@p10, DATUMBIS=@p11," +
					" ZEITVON=@p12, ZEITBIS=@p13, BERECHNEN=@p14 where AUFTRNR=@p15",
					ZahlAusText(sAdrNr), sKunde, sVAName, sVAOrt, ZahlAusText(sKoSt), ZahlAusText(sKoTr), dVAVon.Date, dVABis.Date, sVAVonZeit, sVABisZeit,
					dDispoVon.Date, dDispoBis.Date, sZeitVon, sZeitBis, dBerechnen, iAuftrNr);
				return true;
			}
			catch (Exception err)
			{
				MessageBox.Show("Der Auftragskopf konnte nicht gespeichert werden:\n" + err.Message);
				return false;
			}
		}

		/// <summary>
		/// Kopfdaten für einen ausgegebenen Einzelartikel: Dispo-Beginn und -Zeit, Adresse,
		/// Standort (Veranstaltungsort), Anzahl Packstücke im Auftrag.
		/// </summary>
		public static void GetAuftrKopfDaten(int iAuftrNr, ref DateTime dDatumVon, ref string sZeitVon, ref int iAdrNr, ref string sAktStandort, ref int iPackstuecke)
		{
			DataTable dt = xSQL.GetDataSet("select DATUMVON, ZEITVON, ADRNR, VERANSTORT from maufko where AUFTRNR=@p0", "MAUFKO", iAuftrNr);
			if (dt.Rows.Count == 0)
				return;
			dDatumVon = Biblio.Datum(dt.Rows[0]["DATUMVON"]);
			sZeitVon = Biblio.Text(dt.Rows[0]["ZEITVON"]);
			iAdrNr = Biblio.Zahl(dt.Rows[0]["ADRNR"]);
			sAktStandort = Biblio.Text(dt.Rows[0]["VERANSTORT"]);
			iPackstuecke = Convert.ToInt32(xSQL.GetWert("select count(*) from packstueck_kopf where AUFTRNR=@p0", iAuftrNr));
		}

		#endregion
		#region Packstücke

		/// <summary>
		/// Legt den Behälter mit der Inventar-Nr. als neues Packstück im Auftrag an (Position im
		/// Kapitel GlobaleVariablen.sExtraPosTextPackstuecke, Bestand -1, Einzelartikel ausgegeben,
		/// bei iLiefSchNr > 0 die Lieferschein-Zeile des Packstücks). Ergebnis: packstueck_kopf.ID.
		/// Wirft eine Ausnahme, wenn es den Behälter nicht gibt.
		/// </summary>
		public static int InsertPackstueckInAuftrag(int iAuftrNr, int iLiefSchNr, string sInventarNr, string sBezeichnung, string sBemerkung)
		{
			DataTable dt = xSQL.GetDataSet("select E.ARTNR, E.LFDNR, M.EINZELARTIKEL from marteinz E, mart M where E.ARTNR=M.ARTNR and E.INVENTARNR=@p0", "MARTEINZ", sInventarNr);
			if (dt.Rows.Count == 0)
				throw new Exception(GlobaleVariablen.MSG_ARTIKEL_NICHT_GEFUNDEN + " (" + sInventarNr + ")");
			string sArtNr = Biblio.Text(dt.Rows[0]["ARTNR"]);
			int iLfdNr = Biblio.Zahl(dt.Rows[0]["LFDNR"]);
			int iEinzel = Biblio.Zahl(dt.Rows[0]["EINZELARTIKEL"]);

			int iKapitel = iKapitelAnlegen(iAuftrNr, GlobaleVariablen.sExtraPosTextPackstuecke);
			string sIdString = "";
			int iUntPosNr = iPosAnlegen(iAuftrNr, iKapitel, sArtNr, 0, 0, ref sIdString);
			xSQL.ExecQry("update maufpo set AKTAUSGMENGE=1, STATUSNR=1, LFDNR=@p0 where ID_STRING=@p1", iLfdNr, sIdString);

			object o = xSQL.GetWert("select MAX(AUFTR_LFDNR) from packstueck_kopf where AUFTRNR=@p0", iAuftrNr);
			int iAuftrLfdNr = (o == null) ? 1 : Convert.ToInt32(o) + 1;
			xSQL.ExecQry("insert into packstueck_kopf (AUFTRNR, AUFTR_LFDNR, LIEFSCHNR, ARTNR, LFDNR, INVENTARNR, EINZELARTIKEL, BEZEICHNUNG, BEMERKUNG, AUFTRPOS_ID_STRING, ERFDAT, ERFUSER)" +
				" values (@p0, @p1, 0, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
				iAuftrNr, iAuftrLfdNr, sArtNr, iLfdNr, sInventarNr, iEinzel, sBezeichnung, sBemerkung, sIdString, DateTime.Now, GlobaleVariablen.sUserKurzname);
			int iId = iNeueID();

			// Bestand wie beim Umpacken (FrmLagerausgabeBuchen.btnPackstUmpacken_Click)
			xSQL.ExecQry("update mart set BESTANDSOLL=BESTANDSOLL - 1, BESTANDAKT=BESTANDAKT - 1 where ARTNR=@p0", sArtNr);
			if (GlobaleVariablen.bMultiLager)
				xSQL.ExecQry("update martfilbestand set BESTANDSOLL=BESTANDSOLL - 1, BESTANDAKT=BESTANDAKT - 1, ARTIKEL_BESITZER_BESTANDSOLL=ARTIKEL_BESITZER_BESTANDSOLL - 1" +
					" where ARTNR=@p0 and FILIALE=@p1", sArtNr, GlobaleVariablen.sFiliale);
			if (iEinzel == 1)
			{
				DateTime dDatumVon = DateTime.MinValue;
				string sZeitVon = "";
				int iAdrNr = 0;
				string sStandort = "";
				int iPackstuecke = 0;
				GetAuftrKopfDaten(iAuftrNr, ref dDatumVon, ref sZeitVon, ref iAdrNr, ref sStandort, ref iPackstuecke);
				xSQL.ExecQry("update marteinz set STATUSNR=1, STATUS='KOMM', AKTSTANDORT=@p0, ADRNUMMER=@p1, AUFTRNR=@p2, AUFTRPOS=@p3, AUFTRUNTPOS=@p4," +
					" AUFTRPOS_ID_STRING=@p5, DATVON=@p6, ZEITVON=@p7, RUECKNR=0, ERSATZ=0, DEFEKT=0, HAUPTNR=0, KOSTNR=0, KOTRNR=0, ANDDAT=@p8 where INVENTARNR=@p9",
					sStandort, iAdrNr, iAuftrNr, iKapitel, iUntPosNr, sIdString, DateTime.Today, DateTime.Now.ToString("HH:mm"), DateTime.Now, sInventarNr);
			}
			if (iLiefSchNr > 0)
				PackstueckAufLieferschein(iId, iLiefSchNr);
			return iId;
		}

		/// <summary>
		/// packstueck_kopf.ID des Packstücks mit der lfd. Nr. im Auftrag; 0 = keins.
		/// </summary>
		public static int GetPackstueck_ID(int iAuftrNr, int iAuftrLfdNr)
		{
			object o = xSQL.GetWert("select ID from packstueck_kopf where AUFTRNR=@p0 and AUFTR_LFDNR=@p1", iAuftrNr, iAuftrLfdNr);
			return (o == null) ? 0 : Convert.ToInt32(o);
		}

		/// <summary>
		/// lfd. Nr. des Packstücks im Auftrag; 0 = keins.
		/// </summary>
		public static int GetPackstueck_Laufnr(int iId)
		{
			object o = xSQL.GetWert("select AUFTR_LFDNR from packstueck_kopf where ID=@p0", iId);
			return (o == null) ? 0 : Convert.ToInt32(o);
		}

		public static string GetPackstueckKopf_AUFTRPOS_ID_STRING(int iId)
		{
			return Biblio.Text(xSQL.GetWert("select AUFTRPOS_ID_STRING from packstueck_kopf where ID=@p0", iId));
		}

		public static string GetPackstueckKopf_ARTNR(int iId)
		{
			return Biblio.Text(xSQL.GetWert("select ARTNR from packstueck_kopf where ID=@p0", iId));
		}

		public static string GetPackstueckKopf_INVENTARNR(int iId)
		{
			return Biblio.Text(xSQL.GetWert("select INVENTARNR from packstueck_kopf where ID=@p0", iId));
		}

		public static int GetPackstueckKopf_EINZELARTIKEL(int iId)
		{
			object o = xSQL.GetWert("select EINZELARTIKEL from packstueck_kopf where ID=@p0", iId);
			return (o == null) ? 0 : Convert.ToInt32(o);
		}

		/// <summary>
		/// Benennt das Packstück (lfd. Nr. im Auftrag) um.
		/// </summary>
		public static void UpdatePackstueckKopfInAuftrag(int iAuftrNr, int iAuftrLfdNr, string sBezeichnung)
		{
			xSQL.ExecQry("update packstueck_kopf set BEZEICHNUNG=@p0 where AUFTRNR=@p1 and AUFTR_LFDNR=@p2", sBezeichnung, iAuftrNr, iAuftrLfdNr);
		}

		/// <summary>
		/// Ist die Inventar-Nr. ein Packstück des Auftrags? Ergebnis: seine ID (> 0) und lfd. Nr.,
		/// Inventar-Nr., Bezeichnung; 0 = nein.
		/// </summary>
		public static int GetPackstueckAusAuftag(int iAuftrNr, string sInventarNr, ref string sAuftrLfdNr, ref string sInvNr, ref string sBezeichnung)
		{
			DataTable dt = xSQL.GetDataSet("select ID, AUFTR_LFDNR, INVENTARNR, BEZEICHNUNG from packstueck_kopf where AUFTRNR=@p0 and INVENTARNR=@p1 order by ID desc",
				"PACKSTUECK", iAuftrNr, sInventarNr);
			if (dt.Rows.Count == 0)
				return 0;
			sAuftrLfdNr = Biblio.Text(dt.Rows[0]["AUFTR_LFDNR"]);
			sInvNr = Biblio.Text(dt.Rows[0]["INVENTARNR"]);
			sBezeichnung = Biblio.Text(dt.Rows[0]["BEZEICHNUNG"]);
			return Biblio.Zahl(dt.Rows[0]["ID"]);
		}

		/// <summary>
		/// Die Zeile des Packstücks selbst (PACKSTUECK_POS_ID 0) auf dem Lieferschein, wenn sie dort
		/// noch fehlt.
		/// </summary>
		private static void PackstueckAufLieferschein(int iId, int iLiefSchNr)
		{
			object o = xSQL.GetWert("select count(*) from lschpo where LIEFSCHNR=@p0 and PACKSTUECK_KOPF_ID=@p1 and PACKSTUECK_POS_ID=0", iLiefSchNr, iId);
			if (Convert.ToInt32(o) > 0)
				return;
			DataTable dt = xSQL.GetDataSet("select K.AUFTRNR, K.AUFTR_LFDNR, K.ARTNR, K.LFDNR, K.INVENTARNR, K.EINZELARTIKEL, K.BEZEICHNUNG, P.POSNR, P.UNTPOSNR, P.GRUPPE, P.TYP" +
				" from packstueck_kopf K left outer join maufpo P on P.ID_STRING=K.AUFTRPOS_ID_STRING where K.ID=@p0", "PACKSTUECK", iId);
			if (dt.Rows.Count == 0)
				return;
			DataRow r = dt.Rows[0];
			int iPos = iNaechsteLsPos(iLiefSchNr);
			xSQL.ExecQry("insert into lschpo (LIEFSCHNR, POSNR, AUFTRNR, AUFTRPOS, AUFTRUNTPOS, ARTNR, LFDNR, INVENTARNR, GRUPPE, TYP, BEZEICHNUNG, ARTIKELART, KENNZMIETEVERKAUF, MENGE," +
				" PACKSTUECK_KOPF_ID, PACKSTUECK_POS_ID, PACKSTUECK_KOPF_AUFTR_LFDNR, ERFDAT, ERFUSER)" +
				" values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, 1, 1, 1, @p11, 0, @p12, @p13, @p14)",
				iLiefSchNr, iPos, Biblio.Zahl(r["AUFTRNR"]), Biblio.Zahl(r["POSNR"]), Biblio.Zahl(r["UNTPOSNR"]), Biblio.Text(r["ARTNR"]), Biblio.Zahl(r["LFDNR"]), Biblio.Text(r["INVENTARNR"]),
				Biblio.Text(r["GRUPPE"]), Biblio.Text(r["TYP"]), Biblio.Text(r["BEZEICHNUNG"]), iId, Biblio.Zahl(r["AUFTR_LFDNR"]), DateTime.Now, GlobaleVariablen.sUserKurzname);
			xSQL.ExecQry("update packstueck_kopf set LIEFSCHNR=@p0 where ID=@p1", iLiefSchNr, iId);
			if (Biblio.Zahl(r["EINZELARTIKEL"]) == 1)
				xSQL.ExecQry("update marteinz set LIEFSCHNR=@p0, LIEFPOSNR=@p1 where INVENTARNR=@p2", iLiefSchNr, iPos, Biblio.Text(r["INVENTARNR"]));
		}

		#endregion
		#region Hilfen

		/// <summary>
		/// Kapitel (Zeile UNTPOSNR 0) mit dieser Bezeichnung; fehlt es, wird es hinter dem letzten
		/// Kapitel unter 9000 angelegt. Ergebnis: seine POSNR.
		/// </summary>
		private static int iKapitelAnlegen(int iAuftrNr, string sBezeichnung)
		{
			object o = xSQL.GetWert("select MIN(POSNR) from maufpo where AUFTRNR=@p0 and UNTPOSNR=0 and POSNR < 9000 and BEZEICHNUNG=@p1", iAuftrNr, sBezeichnung);
			if (o != null)
				return Convert.ToInt32(o);
			o = xSQL.GetWert("select MAX(POSNR) from maufpo where AUFTRNR=@p0 and POSNR < 9000", iAuftrNr);
			int iPosNr = (o == null) ? 1 : Convert.ToInt32(o) + 1;
			xSQL.ExecQry("insert into maufpo (AUFTRNR, POSNR, UNTPOSNR, ID_STRING, BEZEICHNUNG, STATUSNR, FILIALE, DATVON, DATBIS, ZEITVON, ZEITBIS)" +
				" select AUFTRNR, @p0, 0, @p1, @p2, STATUSNR, @p3, DATUMVON, DATUMBIS, ZEITVON, ZEITBIS from maufko where AUFTRNR=@p4",
				iPosNr, NeuerIdString(), sBezeichnung, GlobaleVariablen.sFiliale, iAuftrNr);
			return iPosNr;
		}

		/// <summary>
		/// Neue Position des Artikels (Daten aus mart, Status und Zeitraum aus maufko) hinter der
		/// letzten Unterposition von iPosNr. Ergebnis: ihre UNTPOSNR; sIdString = ihr ID_STRING.
		/// </summary>
		private static int iPosAnlegen(int iAuftrNr, int iPosNr, string sArtNr, double dAuftrMenge, int iPaketNr, ref string sIdString)
		{
			object o = xSQL.GetWert("select MAX(UNTPOSNR) from maufpo where AUFTRNR=@p0 and POSNR=@p1", iAuftrNr, iPosNr);
			int iUntPosNr = (o == null) ? 1 : Convert.ToInt32(o) + 1;
			sIdString = NeuerIdString();
			int iAnzahl = xSQL.ExecQry("insert into maufpo (AUFTRNR, POSNR, UNTPOSNR, ID_STRING, ARTNR, GRUPPE, TYP, BEZEICHNUNG, STATUSNR, KENNZMIETEVERKAUF, FILIALE," +
				" AUFTRMENGE, DATVON, DATBIS, ZEITVON, ZEITBIS, PAKETNR)" +
				" select K.AUFTRNR, @p0, @p1, @p2, M.ARTNR, M.GRUPPE, M.TYP, M.BEZEICHNUNG, K.STATUSNR, case when M.ARTIKELART=2 then 2 else 1 end, @p3," +
				" @p4, K.DATUMVON, K.DATUMBIS, K.ZEITVON, K.ZEITBIS, @p5 from maufko K, mart M where K.AUFTRNR=@p6 and M.ARTNR=@p7",
				iPosNr, iUntPosNr, sIdString, GlobaleVariablen.sFiliale, dAuftrMenge, iPaketNr, iAuftrNr, sArtNr);
			if (iAnzahl == 0)
				throw new Exception("Auftrag " + iAuftrNr.ToString() + " oder Artikel " + sArtNr + " nicht gefunden!");
			return iUntPosNr;
		}

		/// <summary>
		/// Miete (iVermietet 1) ändert BESTANDAKT, bei mehreren Lagern auch den der Filiale; Verkauf
		/// BESTANDAKTVERK.
		/// </summary>
		private static void BestandAendern(string sArtNr, short iVermietet, double dMenge)
		{
			if (iVermietet == 2)
			{
				xSQL.ExecQry("update mart set BESTANDAKTVERK=BESTANDAKTVERK + @p0 where ARTNR=@p1", dMenge, sArtNr);
				return;
			}
			xSQL.ExecQry("update mart set BESTANDAKT=BESTANDAKT + @p0 where ARTNR=@p1", dMenge, sArtNr);
			if (GlobaleVariablen.bMultiLager)
				xSQL.ExecQry("update martfilbestand set BESTANDAKT=BESTANDAKT + @p0 where ARTNR=@p1 and FILIALE=@p2", dMenge, sArtNr, GlobaleVariablen.sFiliale);
		}

		private static int iNaechsteLsPos(int iLiefSchNr)
		{
			object o = xSQL.GetWert("select MAX(POSNR) from lschpo where LIEFSCHNR=@p0", iLiefSchNr);
			return (o == null) ? 1 : Convert.ToInt32(o) + 1;
		}

		private static int iNeueID()
		{
			return Convert.ToInt32(xSQL.GetWert(GlobaleVariablen.SqlDatenbankTyp == GlobaleVariablen.ST_DATENBANKTYP_MYSQL ? "select LAST_INSERT_ID()" : "select @@IDENTITY"));
		}

		private static string NeuerIdString()
		{
			return Guid.NewGuid().ToString("N").ToUpper();
		}

		private static int ZahlAusText(string sText)
		{
			int iWert;
			return int.TryParse(sText, out iWert) ? iWert : 0;
		}





		#endregion
	}
}
