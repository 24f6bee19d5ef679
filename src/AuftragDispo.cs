/*
 * Works out how many units of an article are free for rental in a date window, and maintains order
 * positions in maufpo and the order head in maufko. All methods are static and keep no state. They
 * build SQL text with the Biblio helpers, run it through xSQL, and report refusals or errors in
 * message boxes instead of throwing. The availability check reads planned stock first, then
 * subtracts rented quantities and open repairs, both optionally narrowed to the current branch.
 */
using System;
using System.Windows.Forms;
using ZenbeVio.xBib;
using System.Data.SqlClient;

namespace ZenbeVio
{
    class AuftragDispo
    {
        public AuftragDispo()
        {
        }

        /// <summary>
        /// The result is planned stock minus booked rental quantity minus open repair orders, and
        /// it can go negative. Example: stock 10, overlapping rentals totalling 7 and one repair
        /// give 2.
        /// </summary>
        public static double dDispoAbfrage(String sArtNr, DateTime dDatumVon, DateTime dDatumBis)
        {
            double dAnzahlGesamt = 0;
            double dAnzahlVermietung = 0;
            string sFiliale = "";

            // The same branch clause goes into both queries below, so bookings and repairs from
            // other branches are not counted in multi-warehouse mode.
            if (Resources.GlobaleVariablen.bMultiLager)
                sFiliale = " AND FILIALE=" + Biblio.GetSQLString(Resources.GlobaleVariablen.sFiliale);

            dAnzahlGesamt = Artikel.dMArt_BESTANDSOLL_Lesen(sArtNr);
            // A negative stock value counts as a read error. The user is told, and that value is
            // returned without querying any bookings.
            if (dAnzahlGesamt < 0)
            {
                MessageBox.Show("Fehler beim Lesen des Artikels " + sArtNr + "! Bestand: " + dAnzahlGesamt.ToString());
                return dAnzahlGesamt;
            }

            // Only positions with KENNZMIETEVERKAUF=1 and status 1 to 4 are counted. The three OR
            // clauses match a position that starts inside the window, ends inside it, or spans it.
            // For a window from the 10th to the 20th, the spans 12–25, 5–15 and 5–25 match, but
            // 5–9 does not.
            dAnzahlVermietung = xSQL.GetFloatFieldFromSqlSelect("select sum(AUFTRMENGE - BISHRUECKMENGE + RESERVEMENGE - FREMDMENGE) as ANZAHL from maufpo MAUFPO WHERE (MAUFPO.ARTNR = " + Biblio.GetSQLString(sArtNr) +
                " AND MAUFPO.STATUSNR IN (1,2,3,4) and MAUFPO.KENNZMIETEVERKAUF=1" +
                sFiliale +
                ") AND (      (MAUFPO.DATVON <= " + Biblio.GetSQLDate(dDatumBis) + " AND MAUFPO.DATVON >= " + Biblio.GetSQLDate(dDatumVon) + ")" +
                "   OR (MAUFPO.DATBIS >= " + Biblio.GetSQLDate(dDatumVon) + " AND MAUFPO.DATBIS <= " + Biblio.GetSQLDate(dDatumBis) + ")" +
                "   OR (MAUFPO.DATVON <= " + Biblio.GetSQLDate(dDatumVon) + " AND MAUFPO.DATBIS >= " + Biblio.GetSQLDate(dDatumBis) + "))", "ANZAHL");
            dAnzahlGesamt -= dAnzahlVermietung;
            // Each open repair order (status below 3) removes one unit if its span from entry date
            // to due date touches the window.
            double dAnzahlFrei = dAnzahlGesamt;

            // anzahl in Reparatur
            dAnzahlFrei = dAnzahlFrei - xSQL.GetIntFieldFromSqlSelect("SELECT count(*) as ANZAHL FROM repauf REPAUF WHERE ARTNR=" + Biblio.GetSQLString(sArtNr) + " and STATUSNR < 3" +
                         " AND ERFDAT <= " + Biblio.GetSQLDate(dDatumBis) + sFiliale + " and FERTIGSOLLDAT >= " + Biblio.GetSQLDate(dDatumVon) + "", "ANZAHL");

            return dAnzahlFrei;

        }


        /// <summary>
        /// Returns true only after the delete and the renumbering both ran. Sub-position 0 is
        /// refused, and so is status 1 or 6.
        /// </summary>
        public static bool bAuftrPosLoeschen(int iAuftrNr, int iPosNr, int iUntPosNr)
        {
            bool bRet = false;
            if (iUntPosNr == 0)
            {
                MessageBox.Show("Mit der Funktion\n" +
                    "'Position löschen'\n" +
                    "kann kein Kapitel gelöscht werden!", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return bRet;
            }

            int iStatus = xSQL.GetIntFieldFromSqlSelect("select STATUSNR from maufpo MAUFPO where AUFTRNR="+                    
                    Biblio.GetSQLInt(iAuftrNr)+
                    " and POSNR=" + Biblio.GetSQLInt(iPosNr)+
                    " and UNTPOSNR=" + Biblio.GetSQLInt(iUntPosNr), "STATUSNR");

            // ----------------
            if ((iStatus == 1) || (iStatus == 6))
            {
                MessageBox.Show("Die Position " + iPosNr.ToString() + "." + iUntPosNr.ToString() + " kann nicht gelöscht "
                    +"werden, weil ihr Status das nicht zulässt!", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return bRet;
            }

            // ----------------
            int iCount = xSQL.GetIntFieldFromSqlSelect("select count (*) as ANZAHL from maufpo MAUFPO where AUFTRNR=" +
                                        Biblio.GetSQLInt(iAuftrNr) +
                                        " and POSNR=" + Biblio.GetSQLInt(iPosNr) +
                                        " and UNTPOSNR > "+
                                        Biblio.GetSQLInt(iUntPosNr)+
                                        " and STATUSNR = 1", "ANZAHL");

            // ----------------
            if (iCount > 0)
            {
                MessageBox.Show("Die Position " + iPosNr.ToString() + "." + iUntPosNr.ToString() + " kann nicht gelöscht "
                    + "werden, weil es hinter ihr " + iCount.ToString() + " ausgegebene Position(en) gibt!", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return bRet;
            }

            // ----------------
            xSQL.ExecQry("DELETE FROM maufpo WHERE AUFTRNR=" +
                        Biblio.GetSQLInt(iAuftrNr) +
                        " and POSNR=" + Biblio.GetSQLInt(iPosNr)+
                        " and UNTPOSNR=" + Biblio.GetSQLInt(iUntPosNr));

            // ----------------
            xSQL.ExecQry("UPDATE maufpo set UNTPOSNR = UNTPOSNR -1 WHERE AUFTRNR=" +
                        Biblio.GetSQLInt(iAuftrNr) +
                        " and POSNR=" + Biblio.GetSQLInt(iPosNr)+
                        " and UNTPOSNR > "+
                        Biblio.GetSQLInt(iUntPosNr));

            bRet = true;
            return bRet;
        }

        public static int iGetMAUFPO_KENNZMIETEVERKAUF( int iAuftrNr, int iPosNr, int iUntPosNr )
        {
            int iWert = xSQL.GetInt16FieldFromSqlSelect("select KENNZMIETEVERKAUF from maufpo where AUFTRNR=" + 
                            Biblio.GetSQLInt( iAuftrNr ) +
                   " and POSNR=" + Biblio.GetSQLInt( iPosNr ) +
                   " and UNTPOSNR=" + Biblio.GetSQLInt( iUntPosNr ), "KENNZMIETEVERKAUF");
            return iWert;
        }

        /// <summary>
        /// Updates every maufko row of the order. Any exception is shown as its message and
        /// returned as false.
        /// </summary>
        public static bool bSetMaufKo_Action_Kennz(int iAuftrNr, int iKennz)
        {
            try
            {
                xSQL.ExecQry("update maufko set ACTION_KENNZ=" + Biblio.GetSQLInt(iKennz) + " where AUFTRNR=" + Biblio.GetSQLInt(iAuftrNr));
                return true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return false;
            }
        }

        /// <summary>
        /// An article already in the order reuses its highest package number. If that lookup yields
        /// 0, the number after the order's highest package is used instead. Example: packages 1 and
        /// 2 exist and the article is in neither, so 3 is returned. The ref parameter receives one
        /// more than the highest running number already in that package.
        /// </summary>
        public static int iGetNextMAUFPO_PAKETNR(int iAuftrNr , String sArtNr, ref int iPaketNr_LfdNr)
        {
            int iPaketNr = 0;
            
            iPaketNr = xSQL.GetIntFieldFromSqlSelect("select MAX(PAKETNR) as N from maufpo where AUFTRNR="+Biblio.GetSQLInt(iAuftrNr)+ " and ARTNR="+Biblio.GetSQLString(sArtNr),"N");
            if (iPaketNr == 0)
            {
                iPaketNr = xSQL.GetIntFieldFromSqlSelect("select MAX(PAKETNR) as N from maufpo where AUFTRNR=" + Biblio.GetSQLInt(iAuftrNr), "N");
                iPaketNr++;
            }
            iPaketNr_LfdNr = xSQL.GetIntFieldFromSqlSelect("select MAX(PAKETNR_LFDNR) as N from maufpo where AUFTRNR=" + Biblio.GetSQLInt(iAuftrNr) + " and PAKETNR=" + Biblio.GetSQLInt(iPaketNr), "N");
            iPaketNr_LfdNr =  iPaketNr_LfdNr+ 1;
            return iPaketNr;

        }
    }
}
