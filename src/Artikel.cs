/*
 * Static read helpers over the article tables mart and marteinz, all going through xSQL. Each
 * method runs one query, reads only the first row, and hands the values back through ref
 * parameters. Those parameters keep their incoming values whenever nothing is found or the read
 * fails. Failure is signalled by return codes or false, and bMeldung decides whether the user also
 * sees a message. dMArt_BESTANDSOLL_Lesen reads either per-branch stock or the article row,
 * depending on the global multi-warehouse switch.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVio.xBib;

namespace ZenbeVio
{
	/// <summary>
	/// Lesen der Artikel (mart) und Einzelartikel (marteinz).
	/// </summary>
	public static class Artikel
	{
		/// <summary>
		/// Liest den Einzelartikel mit der Inventar-Nr.: Artikel, lfd. Nr., Zusatz, Status (STATUSNR:
		/// 1 ausgegeben, 5 Reparatur, 6 im Lager), Disponierbar-Kz, und wohin er ausgegeben ist (Auftrag,
		/// Lieferschein, LS-Position, Auftr.Pos., Unterpos., ID_STRING der Auftr.Pos.), Filiale.
		/// 0 = gefunden, 1 = Inventar-Nr. unbekannt, 2 = Datenbankfehler.
		/// </summary>
		public static int bMArtEinz_ArtNr_LfdNr_Lesen(string sInventarNr, ref string sArtNr, ref int iLfdNr, ref string sZusatz,
			ref short iStatus, ref short iDispo, ref int iAuftrNr, ref int iLiefSchNr, ref short iLiefPosNr, ref int iPosNr, ref int iUntPosNr,
			ref string sNummernfolge, ref string sFiliale, bool bMeldung)
		{
			// Declared outside the try so the row handling below can use it; the catch always
			// returns, so dt is assigned whenever execution gets past it.
			DataTable dt;
			try
			{
				dt = xSQL.GetDataSet("select ARTNR, LFDNR, ZUSATZ, STATUSNR, DISPO, AUFTRNR, LIEFSCHNR, LIEFPOSNR, AUFTRPOS, AUFTRUNTPOS, AUFTRPOS_ID_STRING, FILIALE" +
					" from marteinz where INVENTARNR=@p0", "MARTEINZ", sInventarNr);
			}
			catch (Exception err)
			{
				// Only the query itself is guarded; on both failure paths the ref arguments are
				// left exactly as the caller passed them.
				if (bMeldung)
					MessageBox.Show("Fehler beim Lesen des Artikels " + sInventarNr + ":\n" + err.Message);
				return 2;
			}
			if (dt.Rows.Count == 0)
			{
				if (bMeldung)
					MessageBox.Show(Resources.GlobaleVariablen.MSG_ARTIKEL_NICHT_GEFUNDEN + "\n(Inv.Nr.: " + sInventarNr + ")");
				return 1;
			}
			// Only the first row is read; any further rows with the same inventory number are
			// ignored.
			DataRow r = dt.Rows[0];
			sArtNr = Biblio.Text(r["ARTNR"]);
			iLfdNr = Biblio.Zahl(r["LFDNR"]);
			sZusatz = Biblio.Text(r["ZUSATZ"]);
			// The short casts run unchecked by default, so values outside -32768..32767 wrap
			// instead of throwing.
			iStatus = (short)Biblio.Zahl(r["STATUSNR"]);
			iDispo = (short)Biblio.Zahl(r["DISPO"]);
			iAuftrNr = Biblio.Zahl(r["AUFTRNR"]);
			iLiefSchNr = Biblio.Zahl(r["LIEFSCHNR"]);
			iLiefPosNr = (short)Biblio.Zahl(r["LIEFPOSNR"]);
			iPosNr = Biblio.Zahl(r["AUFTRPOS"]);
			iUntPosNr = Biblio.Zahl(r["AUFTRUNTPOS"]);
			// The ID string of the order position is returned in sNummernfolge.
			sNummernfolge = Biblio.Text(r["AUFTRPOS_ID_STRING"]);
			sFiliale = Biblio.Text(r["FILIALE"]);
			return 0;
		}

		/// <summary>
		/// Inventar-Nr. des Einzelartikels, der auf diese Auftragsposition ausgegeben ist ("" = keiner);
		/// füllt dann Artikel-Nr. und lfd. Nr.
		/// </summary>
		public static string bMArtEinz_InvNr_ArtNr_LfdNr_MitAuftrNr_Lesen(int iAuftrNr, int iPosNr, int iUntPosNr, ref string sArtNr, ref int iLfdNr)
		{
			// There is no try/catch here, so query exceptions reach the caller, unlike the other
			// readers. Ordering by LFDNR means that with units 7 and 3 on the same position, the
			// one with LFDNR 3 is returned; on "" the ref values stay untouched.
			DataTable dt = xSQL.GetDataSet("select INVENTARNR, ARTNR, LFDNR from marteinz where AUFTRNR=@p0 and AUFTRPOS=@p1 and AUFTRUNTPOS=@p2 and STATUSNR=1" +
				" order by LFDNR", "MARTEINZ", iAuftrNr, iPosNr, iUntPosNr);
			if (dt.Rows.Count == 0)
				return "";
			sArtNr = Biblio.Text(dt.Rows[0]["ARTNR"]);
			iLfdNr = Biblio.Zahl(dt.Rows[0]["LFDNR"]);
			return Biblio.Text(dt.Rows[0]["INVENTARNR"]);
		}

		/// <summary>
		/// Liest den Artikel; false, wenn es ihn nicht gibt oder das Lesen fehlschlägt.
		/// </summary>
		public static bool bMArt_Lesen(string sArtNr, ref int iARTIKELART, ref int iEINZELARTIKEL, ref int iLAGERARTIKEL,
			ref string sTYP, ref string sBEZEICHNUNG, ref string sHERSTELLER, ref string sLAGERORT,
			ref double dBESTANDAKT, ref double dBESTANDAKTVERK, ref double dBESTANDSOLL, ref double dBESTANDNICHTDISP,
			ref string sGRUPPE, ref double dEKPREIS, ref string sEINHEIT,
			ref int iMUSS_IN_PACKSTUECK, ref int iPACKSTUECK, ref int iKANN_NICHT_IN_PACKSTUECK, bool bMeldung)
		{
			DataTable dt;
			try
			{
				// Because of select *, every column read below must exist in mart; a missing one
				// throws when the row is indexed, outside the try.
				dt = xSQL.GetDataSet("select * from mart where ARTNR=@p0", "MART", sArtNr);
			}
			catch (Exception err)
			{
				if (bMeldung)
					MessageBox.Show("Fehler beim Lesen des Artikels " + sArtNr + ":\n" + err.Message);
				return false;
			}
			if (dt.Rows.Count == 0)
			{
				if (bMeldung)
					MessageBox.Show("Der Artikel " + sArtNr + " ist nicht gespeichert!");
				return false;
			}
			DataRow r = dt.Rows[0];
			iARTIKELART = Biblio.Zahl(r["ARTIKELART"]);
			iEINZELARTIKEL = Biblio.Zahl(r["EINZELARTIKEL"]);
			iLAGERARTIKEL = Biblio.Zahl(r["LAGERARTIKEL"]);
			sTYP = Biblio.Text(r["TYP"]);
			sBEZEICHNUNG = Biblio.Text(r["BEZEICHNUNG"]);
			sHERSTELLER = Biblio.Text(r["HERSTELLER"]);
			sLAGERORT = Biblio.Text(r["LAGERORT"]);
			dBESTANDAKT = Biblio.Kommazahl(r["BESTANDAKT"]);
			dBESTANDAKTVERK = Biblio.Kommazahl(r["BESTANDAKTVERK"]);
			dBESTANDSOLL = Biblio.Kommazahl(r["BESTANDSOLL"]);
			dBESTANDNICHTDISP = Biblio.Kommazahl(r["BESTANDNICHTDISP"]);
			sGRUPPE = Biblio.Text(r["GRUPPE"]);
			dEKPREIS = Biblio.Kommazahl(r["EKPREIS"]);
			sEINHEIT = Biblio.Text(r["EINHEIT"]);
			iMUSS_IN_PACKSTUECK = Biblio.Zahl(r["MUSS_IN_PACKSTUECK"]);
			iPACKSTUECK = Biblio.Zahl(r["PACKSTUECK"]);
			iKANN_NICHT_IN_PACKSTUECK = Biblio.Zahl(r["KANN_NICHT_IN_PACKSTUECK"]);
			return true;
		}

		/// <summary>
		/// Soll-Bestand des Artikels (bei mehreren Lagern der eigenen Filiale); -1 = Lesefehler.
		/// </summary>
		public static double dMArt_BESTANDSOLL_Lesen(string sArtNr)
		{
			try
			{
				object o;
				// With several warehouses, the branch row in martfilbestand keyed by ARTNR and the
				// global sFiliale is used; otherwise the single value in mart.
				if (Resources.GlobaleVariablen.bMultiLager)
					o = xSQL.GetWert("select BESTANDSOLL from martfilbestand where ARTNR=@p0 and FILIALE=@p1", sArtNr, Resources.GlobaleVariablen.sFiliale);
				else
					o = xSQL.GetWert("select BESTANDSOLL from mart where ARTNR=@p0", sArtNr);
				// A null result is reported as -1, the same as a read error, so a stored value of
				// -1 cannot be told apart.
				if (o == null)
					return -1;
				return Convert.ToDouble(o);
			}
			catch
			{
				// This also catches the exception from converting a DBNull or non-numeric value,
				// giving -1.
				return -1;
			}
		}

		/// <summary>
		/// Sucht einen Einzelartikel; sSqlWhere folgt auf die Verknüpfung von mart und marteinz
		/// (z.B. "( MARTEINZ.INVENTARNR='x' or MARTEINZ.IDENTNR='x' ) ORDER BY ..."). 0 = gefunden
		/// (erster Treffer), 1 = keiner, 2 = Fehler.
		/// </summary>
		public static int iMArtEinz_InventarNr_IdentNr_Lesen(string sSqlWhere, ref string sArtNr, ref int iEinzelArtikel, ref string sInventarNr,
			ref string sIdentNr, ref string sTyp, ref string sBezeichnung, bool bMeldung)
		{
			DataTable dt;
			try
			{
				// sSqlWhere is appended verbatim after AND, so the caller must supply finished
				// SQL, including quoting and any ORDER BY.
				dt = xSQL.GetDataSet("select MART.ARTNR, MART.EINZELARTIKEL, MARTEINZ.INVENTARNR, MARTEINZ.IDENTNR, MART.TYP, MART.BEZEICHNUNG" +
					" from mart MART, marteinz MARTEINZ where MART.ARTNR=MARTEINZ.ARTNR AND " + sSqlWhere, "MARTEINZ");
			}
			catch (Exception err)
			{
				if (bMeldung)
					MessageBox.Show("Fehler bei der Suche:\n" + err.Message);
				return 2;
			}
			if (dt.Rows.Count == 0)
			{
				// An empty result is reported through Biblio.ShowMessage rather than MessageBox.
				if (bMeldung)
					xBib.Biblio.ShowMessage(Resources.GlobaleVariablen.MSG_ARTIKEL_NICHT_GEFUNDEN, 3);
				return 1;
			}
			// "First" is decided by the caller's ORDER BY in sSqlWhere; without one the row order
			// is not fixed.
			DataRow r = dt.Rows[0];
			sArtNr = Biblio.Text(r["ARTNR"]);
			iEinzelArtikel = Biblio.Zahl(r["EINZELARTIKEL"]);
			sInventarNr = Biblio.Text(r["INVENTARNR"]);
			sIdentNr = Biblio.Text(r["IDENTNR"]);
			sTyp = Biblio.Text(r["TYP"]);
			sBezeichnung = Biblio.Text(r["BEZEICHNUNG"]);
			return 0;
		}



	}
}
