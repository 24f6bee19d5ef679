/*
 * Handles one scanned inventory number during a stock issue against an order. It ends either with
 * a booking through bArtikelAusgeben or with one of many refusals, confirmations or alternative
 * outcomes. A single-tracked item that is already out can be cancelled on the same order or
 * returned from another order, and an order package may be unwound with it. The item may instead
 * open a packing piece, or be handed to the package or set handlers. Otherwise the order position
 * is located, read and checked, a quantity is set, stock and dispo warnings are offered, and the
 * item is booked. The form's input box, OK button and packing-piece labels are the state shared
 * with the rest of the form, and they are reset on exit.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZenbeVio.xBib;
using Microsoft.WindowsCE.Forms;
using OpenNETCF.Windows.Forms;

namespace ZenbeVio
{
    public partial class FrmLagerausgabeBuchen : Form
    {
        /// <summary>
        /// Returns true when the scan was handled (booked, cancelled, opened as a packing piece,
        /// handled by the package or set check, or the cancel offer declined) and false when it was
        /// refused or aborted. An iPosNr of 0 makes the method search the order for the article.
        /// iLiefSchNr and iLiefPosNr are passed by ref and receive the delivery note numbers chosen
        /// by the booking. bPaketHauptartikelWirdVerbucht skips the package and set checks and the
        /// final table refresh. bSetWirdGeradeVerbucht books the remaining quantity without asking.
        /// </summary>
        private bool EingabeVerarbeiten(
        string sInventarNr,
        int iAuftrNr,
        int iPosNr,
        int iUntPosNr,
        ref int iLiefSchNr,
        ref int iLiefPosNr,
        bool bPaketHauptartikelWirdVerbucht,
        bool bShowAuftrPosHinweis,
        bool bSetWirdGeradeVerbucht,
        int iPaketNr, int iPaketNr_LfdNr
        )
        {
            // Instance used for reading, returning and booking order positions; the other Lager
            // helpers used below are called statically.
            ZenbeVio.Resources.Lager Lag = new ZenbeVio.Resources.Lager();
            string sArtNr = "";
            string sHersteller = "";
            string sArt_Text = "";
            string sArt_Ltext = "";
            // dBestandAkt is the stock compared against rental quantities and dBestandAktVerk the
            // stock compared against sale quantities, both filled by bMArt_Lesen.
            double dBestandAkt = 0;
            double dBestandAktVerk = 0;

            int iLaufendeNr = 0;
            int iKz = 0;
            int iEinzelErfassung = 0;
            int iBestandsfuehrung = 0;
            int iMussInPackstueck = 0;
            int iPackstueckArtikel = 0;
            int iKannNichtInPackstueck = 0;
            short iDispoMaterial = 0;
            short iStatus = 0;
            int iWirdVerausgabtAuftrNr = 0;
            int iWirdVerausgabtLiefSchNr = 0;
            short iWirdVerausgabtLiefPosNr = 0;
            int iWirdVerausgabtPosNr = 0;
            int iWirdVerausgabtUntPosNr = 0;
            string sArtEinzZusatz = "";
            string sLagerort = "";
            string sGruppe = "";
            string sEinheit = "";
            double dBestandSoll = 0;
            double dBestandNichtDisp = 0;
            double dEKPreis = 0;
            string sLangText = "";
            string sFirma = "";
            double dPosMenge = 0;
            double dPosMengeFremdm = 0;
            double dPosMengeAusgFremdm = 0;
            // Starts at -1 and is only overwritten when a dispo query runs, so the value is
            // meaningful only inside those branches.
            double dLagerbestand = -1;
            double dPosMengeReserve = 0;
            double dPosMengeAusg = 0;
            double dPosMengeLagerPlus = 0;
            double dPosMengeVerkStorno = 0;
            short iPosKz = 0;
            short iWirdVermietet = 0;
            // Defaults to now; bLeseAuftrPos overwrites the position dates, which are later
            // compared with the order header dates for the hint dialog.
            DateTime dDatumVon = System.DateTime.Now;
            string sZeitVon = null;
            DateTime dDatumBis = System.DateTime.Now;
            string sZeitBis = null;
            short iWirdVerausgabtPosAktiv = 0;
            string sNummernfolge = "";
            string sPosText = null;
            // Own and external quantities handed to bArtikelAusgeben: fixed at 1 and 0 for
            // single-tracked items, and otherwise computed or entered for bulk items.
            float sngMenge = 0;
            float sngMengeFremdm = 0;
            // Stays 0 unless the packing module is active, in which case it takes the open piece
            // number from its label before booking.
            int iAktuellesPackstueck = 0;

            // The network is checked before the try block, so returning here skips the finally
            // block and leaves the input box and OK button as they were.
            if (!ZenbeVio.xBib.Biblio.IsNetWorkConnected())
            {
                ZenbeVio.xBib.Biblio.ShowMessage("<b>Netzwerk-Fehler:<br>" +
                    "<br>" + "Die Verbindung zum Server ist abgebrochen!" + "</b>", 5);
                return false;
            }

            xSQL.CheckAndOpenConnection();

            // The finally block at the end resets the cursor, the OK button and the input box on
            // every exit from here, including returns and exceptions.
            try
            {
                // Looks up the single-item record for the inventory number and fills the article
                // number, running number, status, dispo flag, firm and the order, position and
                // delivery note it is currently issued on. A result of 0 means found; any positive
                // result stops processing.
                int iErgebnis = Artikel.bMArtEinz_ArtNr_LfdNr_Lesen(sInventarNr, ref sArtNr, ref iLaufendeNr, ref sArtEinzZusatz,
                    ref iStatus, ref iDispoMaterial, ref iWirdVerausgabtAuftrNr, ref iWirdVerausgabtLiefSchNr, ref iWirdVerausgabtLiefPosNr, ref iWirdVerausgabtPosNr, ref iWirdVerausgabtUntPosNr, ref sNummernfolge, ref sFirma, false);
                // Result 1 gives a not-found message with the scanned number; result 2 closes the
                // shared connection and the form; either way the scan is refused.
                if (iErgebnis > 0 )
                {
                    if (iErgebnis == 1)
                    {
                        ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_FEHLER);

                        MessageBox.Show("Dieser Artikel wurde nicht gefunden!\n(Inv.Nr.: " + sInventarNr + ")");
                    }
                    if (iErgebnis == 2)
                    {
                        ZenbeVio.Resources.GlobaleVariablen._IDbConnectionPublic.Close();
                        
                        Close();
                    }
                    return false;
                }

                // Reads the article master for the number just found: the item kind (iKz),
                // single-tracking and stock-keeping flags, texts, stock values and the
                // packing-piece flags. A failure returns false without a message of its own here.
                if (!Artikel.bMArt_Lesen(sArtNr, ref iKz, ref iEinzelErfassung, ref iBestandsfuehrung, ref sArt_Text, ref sArt_Ltext, ref sHersteller, ref sLagerort, ref dBestandAkt, ref dBestandAktVerk, ref dBestandSoll, ref dBestandNichtDisp, ref sGruppe, ref dEKPreis, ref sEinheit, ref iMussInPackstueck, ref iPackstueckArtikel, ref iKannNichtInPackstueck, true))
                {
                    return false;
                }
                
                // Everything in this block applies only to single-tracked items; bulk items go
                // straight to the packing-piece and package checks.
                if (iEinzelErfassung == 1)
                {
                    // With several warehouses, an item belonging to another branch needs explicit
                    // confirmation; the default button is No, so a plain confirm aborts.
                    if (ZenbeVio.Resources.GlobaleVariablen.bMultiLager)
                    {
                        if (sFirma != ZenbeVio.Resources.GlobaleVariablen.sFiliale)
                        {
                            ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_ACHTUNG);

                            DialogResult Result = MessageBox.Show("Dieser Artikel stammt aus der Filiale '" + sFirma + "'!" + "\n\n" +
                                "Wollen Sie ihn trotzdem ausbuchen?" + "\n\n" +
                                "Bei [Nein] wird die Ausgabe abgebrochen!\n",
                                "Auswahl", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            if (Result != DialogResult.Yes)
                            {
                                return false;
                            }
                        }
                    }

                    // An iStatus of 1 marks the item as currently out. Without automatic return
                    // it is simply refused.
                    if (iStatus == 1)
                    {
                        if (!ZenbeVio.Resources.GlobaleVariablen.bLagerAusAusgAutoRueck)
                        {
                            ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_ACHTUNG);

                            MessageBox.Show("Der Artikel ist derzeit ausgegeben,\n" +
                                "Ausgabe deshalb nicht möglich!");
                            return false;
                        }
                        else
                        {
                            // The item is already out on the order being processed, so the scan is
                            // offered as a cancellation instead. Answering No returns true:
                            // nothing is booked, but the scan counts as handled.
                            if (iWirdVerausgabtAuftrNr == iAuftrNr)
                            {
                                ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_ACHTUNG);

                                DialogResult Result = MessageBox.Show("Dieser Artikel wurde bereits auf diesen Auftrag ausgegeben!" + "\n" +
                                    "Wollen Sie diese Ausgabe stornieren?", "Stornieren?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                if (Result == DialogResult.No)
                                {
                                    return true;
                                }

                                // Reads the position the item was issued on. iPaketNr and
                                // iPaketNr_LfdNr are passed by ref, so they now hold that
                                // position's package numbers, and these choose between the
                                // single-position and the package branch.
                                if (!Lag.bLeseAuftrPos(iAuftrNr, iWirdVerausgabtPosNr, iWirdVerausgabtUntPosNr,
                                ref sNummernfolge, ref sArtNr, ref dPosMenge, ref dPosMengeReserve, ref dPosMengeAusg, ref dPosMengeLagerPlus,
                                ref dPosMengeFremdm, ref dPosMengeVerkStorno, ref dPosMengeAusgFremdm,
                                ref iPosKz, ref iWirdVermietet, ref dDatumVon, ref sZeitVon, ref dDatumBis, ref sZeitBis, ref iWirdVerausgabtPosAktiv, ref sPosText, ref sLangText, true, ref iPaketNr, ref iPaketNr_LfdNr))
                                {
                                    return false;
                                }

                                // Einzelposition:
                                if (iPaketNr == 0)
                                {
                                    // Returns the single item from its position, passing the
                                    // delivery note and note position it was issued on.
                                    if (!Lag.bArtikelZuruecknehmen(iAuftrNr, iWirdVerausgabtPosNr, iWirdVerausgabtUntPosNr,
                                    sArtNr, iLaufendeNr, sInventarNr,
                                    sArtEinzZusatz, iKz, iEinzelErfassung, iBestandsfuehrung, iWirdVerausgabtLiefSchNr, iWirdVerausgabtLiefPosNr, 1, 0,
                                    iWirdVermietet, true, true))
                                    {
                                        return false;
                                    }
                                }

                                    // Paket:
                                else
                                {
                                    int iLfdNrAufLS;
                                    // The item's running number on the delivery note is read
                                    // before the return runs. It then replaces iLaufendeNr, which
                                    // is used to look up the package numbers once the main item
                                    // has been returned.
                                    iLfdNrAufLS = ZenbeVio.Resources.Lager.iLeseLieferscheinLfdNrZuAuftrag(iWirdVerausgabtLiefSchNr, iWirdVerausgabtLiefPosNr);

                                    if (!Lag.bArtikelZuruecknehmen(iAuftrNr, iWirdVerausgabtPosNr, iWirdVerausgabtUntPosNr,
                                        sArtNr, iLaufendeNr, sInventarNr,
                                        sArtEinzZusatz, iKz, iEinzelErfassung, iBestandsfuehrung, iWirdVerausgabtLiefSchNr, iWirdVerausgabtLiefPosNr, 1, 0,
                                        iWirdVermietet, true, true))
                                    {
                                        return false;
                                    }

                                    // The package numbers are re-derived from the article and the
                                    // delivery note running number. They overwrite the values read
                                    // from the position and drive the query below.
                                    iLaufendeNr = iLfdNrAufLS;
                                    ZenbeVio.Resources.Lager.iGetPaketNrLfdNr(sArtNr, iLaufendeNr, ref iPaketNr, ref iPaketNr_LfdNr);
                                    // Selects every position of this order from 9000 upward that
                                    // carries the same package number and running number, in
                                    // position and sub-position order. These are the package
                                    // components that are returned one by one.
                                    dt = xSQL.GetDataSet("SELECT MAUFPO.AUFTRNR,MAUFPO.POSNR,MAUFPO.UNTPOSNR FROM maufpo MAUFPO WHERE MAUFPO.AUFTRNR=" + xBib.Biblio.GetSQLInt(iAuftrNr) +
                                        " AND MAUFPO.PAKETNR=" + xBib.Biblio.GetSQLInt(iPaketNr) +
                                        " AND MAUFPO.PAKETNR_LFDNR=" + xBib.Biblio.GetSQLInt(iPaketNr_LfdNr) + 
                                        " AND MAUFPO.POSNR >= 9000 order by MAUFPO.POSNR,MAUFPO.UNTPOSNR", "Pakete");
                                    foreach (DataRow row in dt.Rows)
                                    {
                                        // Each row replaces the issued-on position numbers, so the
                                        // following read and return act on that component rather
                                        // than on the main item.
                                        iWirdVerausgabtPosNr = Convert.ToInt32(row["POSNR"].ToString());
                                        iWirdVerausgabtUntPosNr = Convert.ToInt32(row["UNTPOSNR"].ToString());

                                        if (!Lag.bLeseAuftrPos(iAuftrNr, iWirdVerausgabtPosNr, iWirdVerausgabtUntPosNr, 
                                            ref sNummernfolge, ref sArtNr, ref dPosMenge, ref dPosMengeReserve, ref dPosMengeAusg, ref dPosMengeLagerPlus,
                                            ref dPosMengeFremdm, ref dPosMengeVerkStorno, ref dPosMengeAusgFremdm,
                                            ref iPosKz, ref iWirdVermietet, ref dDatumVon, ref sZeitVon, ref dDatumBis, ref sZeitBis, ref iWirdVerausgabtPosAktiv, ref sPosText, ref sLangText, true, ref iPaketNr, ref iPaketNr_LfdNr))
                                        {
                                            return false;
                                        }

                                        // Resolves the inventory number issued on the component
                                        // position and refills sArtNr and iLaufendeNr. After the
                                        // loop, sInventarNr holds the last component's number, and
                                        // that is what the packing-piece comparison further down
                                        // sees.
                                        sInventarNr = Artikel.bMArtEinz_InvNr_ArtNr_LfdNr_MitAuftrNr_Lesen(iAuftrNr, iWirdVerausgabtPosNr, iWirdVerausgabtUntPosNr,
                                            ref sArtNr, ref iLaufendeNr);

                                        // Components are returned with 0 for the delivery note and
                                        // note position, unlike the main item above, which passes
                                        // its own.
                                        if (!Lag.bArtikelZuruecknehmen(iAuftrNr, iWirdVerausgabtPosNr, iWirdVerausgabtUntPosNr,
                                            sArtNr, iLaufendeNr, sInventarNr,
                                            sArtEinzZusatz, iKz, iEinzelErfassung, iBestandsfuehrung, 0, 0, 1, 0,
                                            iWirdVermietet, true, true))
                                        {
                                            return false;
                                        }
                                    }
                                    // Deletes the package component positions of the order whose
                                    // issued quantity is now zero or less.
                                    xSQL.ExecQry("delete from MAUFPO where AUFTRNR=" + xBib.Biblio.GetSQLInt(iAuftrNr) +
                                        " and POSNR >= 9000 and AKTAUSGMENGE <= 0");
                                    // Package positions that remain but have nothing issued lose
                                    // their package number, which detaches them from the package
                                    // that was just unwound.
                                    xSQL.ExecQry("update MAUFPO set PAKETNR=0 where AUFTRNR=" + xBib.Biblio.GetSQLInt(iAuftrNr) +
                                        " and PAKETNR=" + xBib.Biblio.GetSQLInt(iPaketNr) +
                                        " AND PAKETNR_LFDNR=" + xBib.Biblio.GetSQLInt(iPaketNr_LfdNr) +
                                        " and AKTAUSGMENGE <= 0");

                                    // With live stock tables the order's table view is rebuilt
                                    // through MakeSQL.
                                    if (ZenbeVio.Resources.GlobaleVariablen.bLagerTabellenLive)
                                    {
                                        MakeSQL(iAuftrNr);
                                    }
                                }
                                
                                //Wurden alle Artikel zurückgebucht, kann die Verpackung zurückgebucht werden
                                if (ZenbeVio.Resources.GlobaleVariablen.bKommiModul)
                                {
                                    // If the cancelled item is the packing piece shown as current,
                                    // the labels are reset to "0" and empty so no piece counts as
                                    // open.
                                    if (sInventarNr == labPackstueckInvNr.Text)
                                    {
                                        labPackstueckLaufNr.Text = "0";
                                        labPackstueckInvNr.Text = "";
                                        labPackstueckBez.Text = "";
                                    }
                                }
                                if (ZenbeVio.Resources.GlobaleVariablen.bLagerTabellenLive)
                                {
                                    MakeSQL(iAuftrNr);
                                }
                                return true;
                            }

                            // Here the item is out on a different order. Whether the user is asked
                            // before the automatic return depends on bLagerAusAusgAutoRueckMsg;
                            // without it the return runs without asking.
                            if (ZenbeVio.Resources.GlobaleVariablen.bLagerAusAusgAutoRueck)
                            {
                                if (ZenbeVio.Resources.GlobaleVariablen.bLagerAusAusgAutoRueckMsg)
                                {
                                    ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_ACHTUNG);

                                    // Default button is No, so only an explicit Yes lets the item
                                    // be returned from the other order.
                                    DialogResult Result = MessageBox.Show("Artikel schon für Auftr.Nr. " + iWirdVerausgabtAuftrNr.ToString() + 
                                        " ausgegeben!" + "\n\n" +
                                        "Wollen Sie ihn jetzt automatisch zurückbuchen?" + "\n\n" +
                                            "Bei [Nein] wird die Ausgabe abgebrochen!\n",
                                            "Auswahl", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                                    if (Result != DialogResult.Yes)
                                    {
                                        return false;
                                    }
                                }

                                // This reads the position of the order the item is currently out
                                // on, not the order being booked. Its package numbers go into
                                // dummies, so the caller's are kept for the booking here.
                                int iDummy = 0;
                                int iDummy1 = 0;
                                if (!Lag.bLeseAuftrPos(iWirdVerausgabtAuftrNr, iWirdVerausgabtPosNr, iWirdVerausgabtUntPosNr, 
                                    ref sNummernfolge, ref sArtNr, ref dPosMenge, ref dPosMengeReserve, ref dPosMengeAusg, ref dPosMengeLagerPlus,
                                    ref dPosMengeFremdm, ref dPosMengeVerkStorno, ref dPosMengeAusgFremdm,
                                    ref iPosKz, ref iWirdVermietet, ref dDatumVon, ref sZeitVon, ref dDatumBis, ref sZeitBis, ref iWirdVerausgabtPosAktiv, ref sPosText, ref sLangText, true, ref iDummy, ref iDummy1))
                                {
                                    ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_ACHTUNG);

                                    MessageBox.Show("Der Artikel ist derzeit ausgegeben,\n" +
                                        "Ausgabe deshalb nicht möglich!\n" +
                                        "Er konnte NICHT automatisch zurückgebucht werden! Fehler beim Lesen der Auftragsposition!");
                                    return false;
                                }

                                // Returns the item from the order it is currently out on, using
                                // that order's delivery note numbers. Either failure reports that
                                // the automatic return did not happen and refuses the scan.
                                if (!Lag.bArtikelZuruecknehmen(iWirdVerausgabtAuftrNr, iWirdVerausgabtPosNr, iWirdVerausgabtUntPosNr,
                                    sArtNr, iLaufendeNr, sInventarNr,
                                    sArtEinzZusatz, iKz, iEinzelErfassung, iBestandsfuehrung, iWirdVerausgabtLiefSchNr, iWirdVerausgabtLiefPosNr, 1, 0,
                                    iWirdVermietet,true, false))
                                {
                                    ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_ACHTUNG);

                                    MessageBox.Show("Der Artikel ist derzeit ausgegeben,\n" +
                                        "Ausgabe deshalb nicht möglich!\n" +
                                        "Er konnte NICHT automatisch zurückgebucht werden!");
                                    return false;
                                }
                                // After a successful return the local status and issued-on fields
                                // are changed. This lets the repair check and the booking below
                                // treat the item as no longer out; only these local variables
                                // change here.
                                iStatus = 6;
                                iWirdVerausgabtAuftrNr = 0;
                                iWirdVerausgabtPosNr = 0;
                                iWirdVerausgabtUntPosNr = 0;
                            }
                            else
                            {
                                ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_ACHTUNG);

                                MessageBox.Show("Der Artikel ist derzeit ausgegeben,\n" +
                                    "Ausgabe deshalb nicht möglich!\n" +
                                    "(Auftr.Nr.: " + iWirdVerausgabtAuftrNr.ToString() + ")");
                                return false;
                            }
                        }
                    }

                    // Status 5 blocks the booking with a repair message. It is checked after the
                    // automatic return, so a returned item can still be stopped here.
                    if (iStatus == 5)
                    {
                        ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_ACHTUNG);
                        MessageBox.Show("Der Artikel ist derzeit in Reparatur,\n" +
                            "Buchung deshalb nicht möglich!");
                        return false;
                    }

                    // In the GPRO program a failed check status needs confirmation; the default
                    // button is No.
                    if (ZenbeVio.Resources.GlobaleVariablen.iProgrammTyp == ZenbeVio.Resources.GlobaleVariablen.PROGRAMM_GPRO)
                    {
                        if (!ZenbeVio.Resources.Lager.bPruefeArtikelCheckStatusFuerGPro(sArtNr, iLaufendeNr))
                        {
                            ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_ACHTUNG);

                            DialogResult Result = MessageBox.Show("Die VDE-Prüfung des Artikels wurde nicht durchgeführt!\n" +
                            "Wollen Sie diesen Artikel trotzdem ausgeben?",
                            "Prüfung fehlt!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            if (Result == DialogResult.No)
                            {
                                return false;
                            }
                        }
                    }
                }

                // With the packing module the piece and order labels are first set to black on
                // white. If the scanned number is a packing piece of this order (result above 0),
                // that piece becomes the current one: its labels are filled, its number is
                // highlighted yellow, and the method returns true without booking anything.
                if (ZenbeVio.Resources.GlobaleVariablen.bKommiModul)
                {
                    labPackstueckLaufNr.BackColor = System.Drawing.Color.Black;
                    labPackstueckLaufNr.ForeColor = System.Drawing.Color.White;

                    labAuftrNr.BackColor = System.Drawing.Color.Black;
                    labAuftrNr.ForeColor = System.Drawing.Color.White;
                    string sInvNr = "";
                    string sLfdNr = "";
                    string sBez = "";

                    int iRet = ZenbeVio.Resources.Lager.GetPackstueckAusAuftag(iAuftrNr, sInventarNr, ref sLfdNr, ref sInvNr, ref sBez);
                    if (iRet > 0)
                    {
                        labPackstueckLaufNr.Text = sLfdNr;
                        labPackstueckInvNr.Text = sInvNr;
                        labPackstueckBez.Text = sBez;

                        labPackstueckLaufNr.BackColor = System.Drawing.Color.Yellow;
                        labPackstueckLaufNr.ForeColor = System.Drawing.Color.Black;

                        textBoxEingabe.Text = "";
                        textBoxEingabe.Focus();
                        return true;
                    }
                }
                
                // Soll geprüft werden, ob das Paket schon ausgegeben wurde?
                if (ZenbeVio.Resources.GlobaleVariablen.iProgrammTyp == ZenbeVio.Resources.GlobaleVariablen.PROGRAMM_REFLEX && !bPaketHauptartikelWirdVerbucht)
                {
                    // Only in the REFLEX program, and not while a package main article is being
                    // booked. Results 0 and 1 end the scan as handled; any other result continues
                    // with the normal booking.
                    int iRetPacket = iPaketPruefenUndGgfAusgeben(sInventarNr, sArtNr, iLaufendeNr, iAuftrNr, ref iLiefSchNr, sArt_Text, sArt_Ltext);

                    if (iRetPacket == 0)
                    {
                        return true;
                    }
                    if (iRetPacket == 1)
                    {
                        return true;
                    }
                }

                // Soll geprüft werden, ob das Set schon ausgegeben wurde:
                if (!bPaketHauptartikelWirdVerbucht)
                {
                    // Same pattern for sets, in every program type: results 0 and 1 end the scan,
                    // and other values fall through.
                    int iRetSet = iSetPruefenUndGgfAusgeben(sInventarNr, sArtNr, iLaufendeNr, iAuftrNr, ref iLiefSchNr, sArt_Text, sArt_Ltext);

                    if (iRetSet == 0)
                    {
                        return true;
                    }
                    if (iRetSet == 1)
                    {
                        return true;
                    }
                }

                // Soll die Liefer-Position-Nr. ermittelt werden? Gibt es keine ArtikelPos.Nr. ist der Artikel nicht im Auftrag!
                int iAnzahlPositionen = 0;
                // The position is searched only when the caller gave none and the article is not a
                // packing-piece article. The chapter comes from labKapitel and must parse as an
                // integer.
                if (iPosNr == 0 && iPackstueckArtikel == 0)
                {
                    int iKapitel = Convert.ToInt32(labKapitel.Text);
                    // Fills iPosNr, iUntPosNr and the number of matching positions. False means
                    // the article was not found as an open position, which leads to the optional
                    // warning, the dispo check and an additional position.
                    if (!Lag.bSucheArtikelInAuftrPos(iAuftrNr, sArtNr,
                      ref iPosNr, ref iUntPosNr, ref iAnzahlPositionen, false,1,iKapitel))
                    {
                        if (ZenbeVio.Resources.GlobaleVariablen.bLAusWarnZusPos)
                        {
                            string sZweiteZeile = "";
                            ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_ACHTUNG);

                            try
                            {
                                // Substring(0, 79) throws when the long text is shorter than 79
                                // characters, so the catch falls back to the whole text; the
                                // second message line is at most 79 characters.
                                sZweiteZeile = sArt_Ltext.Substring(0, 79);
                            }
                            catch
                            {
                                sZweiteZeile = sArt_Ltext;
                            }

                            DialogResult Result = MessageBox.Show(sArt_Text + "\n" + sZweiteZeile + "\n\nist im Auftrag nicht enthalten oder schon vollständig ausgebucht!" + "\n" +
                                                                  "Wollen Sie ihn trotzdem ausgeben?", "Frage:", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                            if (Result == DialogResult.No)
                            {
                                return false;
                            }
                        }
                        // Check Dispo:
                        if (ZenbeVio.Resources.GlobaleVariablen.bLagerAusDispoCheck && iPosNr != 9000)
                        {
                            // Queries the available quantity for the article over the order's date
                            // range. Zero or less leads to a three-way choice.
                            dLagerbestand = AuftragDispo.dDispoAbfrage(sArtNr, ZenbeVio.Resources.GlobaleVariablen.dMAUFKO_DATUMVON, ZenbeVio.Resources.GlobaleVariablen.dMAUFKO_DATUMBIS);
                            
                            if (dLagerbestand <= 0.0)
                            {
                                ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_FEHLER);

                                DialogResult Result = MessageBox.Show("Achtung!" + "\n\n" +
                                "Verfügbare Menge: " + dLagerbestand.ToString() + "\n\n" +
                                "Was wollen Sie tun?" + "\n\n" +
                                "Ja: Trotzdem weiter" + "\n" + "Nein: Dispo anzeigen" + "\n" + "Abbruch: Abbrechen",
                                "Frage:", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                                // No shows the dispo form for the same article and dates and then
                                // aborts. Cancel aborts. Yes continues.
                                if (Result == DialogResult.No)
                                {
                                    DDispoAnzeige frmDDispoAnzeige = new DDispoAnzeige();
                                    frmDDispoAnzeige.labArtNr.Text = sArtNr;
                                    frmDDispoAnzeige.dDatumVon = ZenbeVio.Resources.GlobaleVariablen.dMAUFKO_DATUMVON;
                                    frmDDispoAnzeige.dDatumBis = ZenbeVio.Resources.GlobaleVariablen.dMAUFKO_DATUMBIS;

                                    try
                                    {
                                        frmDDispoAnzeige.ShowDialog();
                                    }
                                    finally
                                    {
                                        frmDDispoAnzeige.Dispose();
                                        frmDDispoAnzeige = null;
                                    }
                                    return false;
                                }
                                if (Result == DialogResult.Cancel)
                                {
                                    return false;
                                }
                            }
                        }

                        // Finds or creates an additional position for the article and returns its
                        // numbers through the ref parameters; a failure refuses the scan.
                        if (!Lag.bSucheZusaetzlichPosInAuftr(iAuftrNr, ref iPosNr, ref iUntPosNr, sArtNr, 0))
                        {
                            return false;
                        }
                    }

                    // When several positions match, the user picks one. Listed are positions with
                    // open own quantity (order minus external plus reserve above issued) or open
                    // external quantity; for example order 5, external 2, reserve 1 and issued 3
                    // gives 4 > 3, so it is listed. Closing the dialog without OK aborts.
                    if (iAnzahlPositionen > 1)
                    {
                        DAuftragsPositionAuswaehlen frmDAuftragsPositionAuswaehlen = new DAuftragsPositionAuswaehlen();

                        try
                        {
                            frmDAuftragsPositionAuswaehlen.labAuftrNr.Text = iAuftrNr.ToString();
                            frmDAuftragsPositionAuswaehlen.labArtNr.Text = sArtNr;
                            frmDAuftragsPositionAuswaehlen.sWhereAnd = " and ( (AUFTRMENGE-FREMDMENGE+RESERVEMENGE > AKTAUSGMENGE) OR (FREMDMENGE > 0 AND FREMDMENGE > AUSGFREMDMENGE) ) ";

                            ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_ACHTUNG);

                            if (frmDAuftragsPositionAuswaehlen.ShowDialog() == DialogResult.OK)
                            {
                                iPosNr = frmDAuftragsPositionAuswaehlen.iPosNr;
                                iUntPosNr = frmDAuftragsPositionAuswaehlen.iUntPosNr;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        finally
                        {
                            frmDAuftragsPositionAuswaehlen.Dispose();
                            frmDAuftragsPositionAuswaehlen = null;
                        }
                    }
                }

                // A position number of 9000 is replaced by a real package position created in the
                // order; the new numbers come back through the ref parameters.
                if (iPosNr == 9000)
                {
                    if (!Lag.bPaketPosInAuftrAnlegen(iAuftrNr, ref iPosNr, ref iUntPosNr, sArtNr,iPaketNr))
                    {
                        return false;
                    }
                }

                if (iPackstueckArtikel == 0)
                {
                    // Jetzt Auftragsposition auslesen:
                    int iDummy = 0;
                    int iDummy1 = 0;
                    
                    // Reads the target position. The dummies absorb its package numbers so the
                    // caller's iPaketNr and iPaketNr_LfdNr are passed unchanged to the booking.
                    if (!Lag.bLeseAuftrPos(iAuftrNr, iPosNr, iUntPosNr,
                        ref sNummernfolge, ref sArtNr, ref dPosMenge, ref dPosMengeReserve, ref dPosMengeAusg, ref dPosMengeLagerPlus,
                        ref dPosMengeFremdm, ref dPosMengeVerkStorno, ref dPosMengeAusgFremdm,
                        ref iPosKz, ref iWirdVermietet, ref dDatumVon, ref sZeitVon, ref dDatumBis, ref sZeitBis, ref iWirdVerausgabtPosAktiv, ref sPosText, ref sLangText, true, ref iDummy, ref iDummy1))
                    {
                        return false;
                    }
                    // A hint is shown if, for a rental item (iKz 1), the position dates differ
                    // from the order header dates, or if the position has a long text. It also
                    // requires the global flag bLagerAusZusTextAnzeigen. Any result other than OK
                    // aborts.
                    if (bShowAuftrPosHinweis)
                    {
                        bool bAnzeigen = false;

                        if (iKz == 1)
                        {
                            try
                            {
                                // A failure while comparing the dates is swallowed, so it only
                                // means the date difference does not trigger the hint.
                                if (dDatumVon.Year > 0)
                                {
                                    if (dMAUFKO_DATUMVON != dDatumVon)
                                    {
                                        bAnzeigen = true;
                                    }
                                }
                                if (dDatumBis.Year > 0)
                                {
                                    if (dMAUFKO_DATUMBIS != dDatumBis)
                                    {
                                        bAnzeigen = true;
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                        if (sLangText.Length > 0)
                        {
                            bAnzeigen = true;
                        }

                        // Both operands are plain bools, so the non-short-circuit & gives the same
                        // result as &&.
                        if (bAnzeigen & ZenbeVio.Resources.GlobaleVariablen.bLagerAusZusTextAnzeigen)
                        {
                            DShowAuftrPosInfos frmDShowAuftrPosInfos = new DShowAuftrPosInfos();

                            try
                            {
                                ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_ACHTUNG);
                                frmDShowAuftrPosInfos.labAuftrNr.Text = iAuftrNr.ToString();
                                frmDShowAuftrPosInfos.labAuftrPosNr.Text = iPosNr.ToString();
                                frmDShowAuftrPosInfos.labAuftrUntPosNr.Text = iUntPosNr.ToString();
                                // The dialog's timer is disabled before showing it, so it stays
                                // open until the user answers.
                                frmDShowAuftrPosInfos.timer1.Enabled = false;
                                if (frmDShowAuftrPosInfos.ShowDialog() != DialogResult.OK)
                                {
                                    return false;
                                }
                            }
                            finally
                            {
                                Cursor.Current = Cursors.Default;
                                frmDShowAuftrPosInfos.Dispose();
                                frmDShowAuftrPosInfos = null;
                            }
                        }
                    }
                }
                else
                {
                    // Packing-piece articles skip the position read and get position flag 2 for
                    // the checks that follow.
                    iPosKz = 2;
                }

                // Main-order, cancelled and request positions cannot be issued; each of these flag
                // values refuses the scan with its own message.
                if (iPosKz == ZenbeVio.Resources.GlobaleVariablen.STNR_HAUPTAUFTRAG)
                {
                    ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_ACHTUNG);
                    MessageBox.Show("Hauptauftrag kann nicht ausgegeben werden!");
                    return false;
                }

                if (iPosKz == ZenbeVio.Resources.GlobaleVariablen.STNR_STORNO)
                {
                    ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_ACHTUNG);
                    MessageBox.Show("Die Position wurde storniert und kann deshalb nicht ausgegeben werden!");
                    return false;
                }

                if (iPosKz == ZenbeVio.Resources.GlobaleVariablen.STNR_ANFRAGE)
                {
                    ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_FEHLER);
                    MessageBox.Show("Anfrage-Positionen können nicht ausgegeben werden!");
                    return false;
                }

                // A sale article (iKz 2) on a rental position is refused in REFLEX. In other
                // programs it is switched to sale (2).
                if (iWirdVermietet == 1 && iKz == 2)
                {
                    if (ZenbeVio.Resources.GlobaleVariablen.iProgrammTyp == ZenbeVio.Resources.GlobaleVariablen.PROGRAMM_REFLEX)
                    {
                        ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_ACHTUNG);
                        MessageBox.Show("Ein Verkaufsartikel kann nicht vermietet werden!");
                        return false;
                    }
                    iWirdVermietet = 2;
                }

                // Wird nur ein Mietartikel verkauft werden???
                if (ZenbeVio.Resources.GlobaleVariablen.iProgrammTyp == ZenbeVio.Resources.GlobaleVariablen.PROGRAMM_GPRO)
                {
                    if (iKz == 2)
                    {
                        iWirdVermietet = 2;
                    }
                    else
                    {
                        iWirdVermietet = 1;
                    }

                }

                //Auf Kz 'Keine Disposition ' prüfen:
                
                if (iDispoMaterial <= 0 && iWirdVermietet == 1 && iPosNr != 9000)
                {
                    ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_ACHTUNG);

                    DialogResult Result = MessageBox.Show(sArt_Text + "\n" + sArt_Ltext + "\n\nist als NICHT-DISPONIERBAR gekennzeichnet!" + "\n" +
                    "Wollen Sie ihn wirklich ausgeben?", "Achtung!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (Result == DialogResult.No)
                    {
                        return false;
                    }
                }

                // Quantities and stock checks apply only to ordinary articles; packing-piece
                // articles keep 0 and are handled in the packing block.
                if (iPackstueckArtikel == 0)
                {
                    // Stellt sich nun noch die Frage, warum die Anzahl zu ermitteln ist:
                    if (iEinzelErfassung == 0)
                    {
                        // When a set is booked the remaining quantity is taken without asking:
                        // position + reserve - external - issued + stock plus. For example 10 + 2
                        // - 3 - 4 + 0 gives 5.
                        if (bSetWirdGeradeVerbucht)
                        {
                            sngMenge = Convert.ToSingle(dPosMenge + dPosMengeReserve - dPosMengeFremdm - dPosMengeAusg + dPosMengeLagerPlus);
                            sngMengeFremdm = 0;
                        }
                        else
                        {
                            ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_ACHTUNG);

                            // Bulk items are entered in a dialog allowing up to 99999 for both own
                            // and external quantity. It is preset with the remaining quantities,
                            // and the reserve is passed on as given.
                            DEingabeAusgabemengen frmDEingabeAusgabemengen = new DEingabeAusgabemengen();

                            try
                            {
                                frmDEingabeAusgabemengen.fMaxMengeEigen = 99999d;
                                frmDEingabeAusgabemengen.fMaxMengeFremd = 99999d;
                                frmDEingabeAusgabemengen.labArtNr.Text = sArtNr;

                                // Voreinstellungen für Eingabemengen:
                                if ((dPosMenge + dPosMengeReserve - dPosMengeFremdm - dPosMengeAusg + dPosMengeLagerPlus) < 0)
                                {
                                    frmDEingabeAusgabemengen.sEingabeEigen = "0";
                                    frmDEingabeAusgabemengen.fVorgabeMengeEigen = 0;
                                }
                                else
                                {
                                    frmDEingabeAusgabemengen.sEingabeEigen = Convert.ToString(dPosMenge + dPosMengeReserve - dPosMengeFremdm - dPosMengeAusg + dPosMengeLagerPlus);
                                    frmDEingabeAusgabemengen.fVorgabeMengeEigen = (dPosMenge + dPosMengeReserve - dPosMengeFremdm - dPosMengeAusg + dPosMengeLagerPlus);
                                }
                                // Open external quantity is external minus already issued
                                // external; for example 3 - 1 presets 2, while 0 or less presets
                                // "0".
                                if ((dPosMengeFremdm - dPosMengeAusgFremdm) <= 0)
                                {
                                    frmDEingabeAusgabemengen.sEingabeFremd = "0";
                                    frmDEingabeAusgabemengen.fVorgabeMengeFremd = 0;
                                }
                                else
                                {
                                    frmDEingabeAusgabemengen.sEingabeFremd = Convert.ToString((dPosMengeFremdm - dPosMengeAusgFremdm));
                                    frmDEingabeAusgabemengen.fVorgabeMengeFremd = (dPosMengeFremdm - dPosMengeAusgFremdm);
                                }
                                if (dPosMengeReserve == 0)
                                {
                                    frmDEingabeAusgabemengen.fVorgabeMengeReserve = 0;
                                }
                                else
                                {
                                    frmDEingabeAusgabemengen.fVorgabeMengeReserve = dPosMengeReserve;
                                }
                                if (frmDEingabeAusgabemengen.ShowDialog() == DialogResult.OK)
                                {

                                    try
                                    {
                                        // Entries that do not convert to a number count as 0
                                        // rather than aborting.
                                        sngMenge = Convert.ToSingle(frmDEingabeAusgabemengen.sEingabeEigen);

                                    }
                                    catch (Exception)
                                    {
                                        sngMenge = 0;
                                    }

                                    try
                                    {
                                        sngMengeFremdm = Convert.ToSingle(frmDEingabeAusgabemengen.sEingabeFremd);

                                    }
                                    catch (Exception)
                                    {
                                        sngMengeFremdm = 0;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            finally
                            {
                                frmDEingabeAusgabemengen.Dispose();
                                frmDEingabeAusgabemengen = null;
                            }
                        }
                    }
                    else
                    {
                        // A single-tracked item is always one own piece. The warning fires only
                        // for positions that have a quantity and whose remainder (position +
                        // reserve - issued - external, without stock plus) is zero or less. For
                        // example 2 + 0 - 2 - 0 = 0 asks, while a position with quantity 0 never
                        // asks.
                        sngMenge = 1;
                        sngMengeFremdm = 0;
                        if (ZenbeVio.Resources.GlobaleVariablen.bLAusWarnZusPos)
                        {
                            if (dPosMenge > 0 && (dPosMenge + dPosMengeReserve - dPosMengeAusg - dPosMengeFremdm) <= 0)
                            {
                                string sZweiteZeile = "";
                                ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_ACHTUNG);
                                try
                                {
                                    sZweiteZeile = sArt_Ltext.Substring(0, 79);
                                }
                                catch
                                {
                                    sZweiteZeile = sArt_Ltext;
                                }

                                DialogResult Result = MessageBox.Show(sArt_Text + "\n" + sZweiteZeile + "\n\nwurde schon vollständig ausgebucht:" + "\n\n" +
                                "   Auftragsmenge: " + dPosMenge.ToString() + "\n" +
                                "+ Reservemenge : " + dPosMengeReserve.ToString() + "\n" +
                                "-  Ausgegeben    : " + dPosMengeAusg.ToString() + "\n" +
                                "-  Fremdmenge   : " + dPosMengeFremdm.ToString() + "\n\n" +
                                "Trotzdem ausgeben?", "Frage:", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1);

                                if (Result == DialogResult.No)
                                {
                                    return false;
                                }
                            }
                        }
                    }

                    // In REFLEX, rental bookings on stock-kept articles outside position 9000 are
                    // checked against stock and dispo; sale bookings get the separate sale-stock
                    // check below.
                    if (ZenbeVio.Resources.GlobaleVariablen.iProgrammTyp == ZenbeVio.Resources.GlobaleVariablen.PROGRAMM_REFLEX)
                    {
                        // LAGERPLUS(verfügbare Menge) berücksichtigen:
                        if (iWirdVermietet == 1 && iBestandsfuehrung == 1 && iPosNr != 9000)
                        {
                            // The rental stock is compared against the quantity to detect negative
                            // rental stock. dBestandAktVerk plays the same role for sale stock
                            // further down.
                            if (sngMenge > dBestandAkt)
                            {
                                ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_ACHTUNG);

                                DialogResult Result = MessageBox.Show("Durch die Ausgabe des Artikels" + "\n" +
                            sArt_Text + "\n" + sArt_Ltext + "\n\nwürde der Bestand ins Minus gehen!" + "\n" +
                            "Wollen Sie ihn wirklich ausgeben?", "Achtung!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                                if (Result == DialogResult.No)
                                {
                                    return false;
                                }
                            }

                            // Only when the quantity exceeds the open position quantity on a
                            // normal position and the dispo check is enabled. The excess over
                            // position + reserve - external is taken off the dispo quantity. For
                            // example dispo 3, quantity 5 and open 4 gives 3 - 1 = 2, so nothing
                            // is asked; here the limit is below 0 rather than at 0.
                            if (sngMenge > (dPosMenge + dPosMengeReserve - dPosMengeFremdm - dPosMengeAusg + dPosMengeLagerPlus) && iPosNr < 9000
                            && ZenbeVio.Resources.GlobaleVariablen.bLagerAusDispoCheck)
                            {


                                dLagerbestand = AuftragDispo.dDispoAbfrage(sArtNr, ZenbeVio.Resources.GlobaleVariablen.dMAUFKO_DATUMVON, ZenbeVio.Resources.GlobaleVariablen.dMAUFKO_DATUMBIS);
                                dLagerbestand -= (sngMenge - (dPosMenge + dPosMengeReserve - dPosMengeFremdm));
                                if (dLagerbestand < 0.0)
                                {
                                    ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_FEHLER);

                                    DialogResult Result = MessageBox.Show("Achtung!" + "\n\n" +
                                    "Verfügbare Menge: " + dLagerbestand.ToString() + "\n\n" +
                                    "Was wollen Sie tun?" + "\n\n" +
                                    "Ja: Trotzdem weiter" + "\n" + "Nein: Dispo anzeigen" + "\n" + "Abbruch: Abbrechen", 
                                    "Frage:", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                                    // Same three-way choice as before: No shows the dispo form and
                                    // aborts, Cancel aborts, Yes continues.
                                    if (Result == DialogResult.No)
                                    {
                                        DDispoAnzeige frmDDispoAnzeige = new DDispoAnzeige();
                                        frmDDispoAnzeige.labArtNr.Text = sArtNr;
                                        frmDDispoAnzeige.dDatumVon = ZenbeVio.Resources.GlobaleVariablen.dMAUFKO_DATUMVON;
                                        frmDDispoAnzeige.dDatumBis = ZenbeVio.Resources.GlobaleVariablen.dMAUFKO_DATUMBIS;

                                        try
                                        {
                                            frmDDispoAnzeige.ShowDialog();
                                        }
                                        finally
                                        {
                                            frmDDispoAnzeige.Dispose();
                                            frmDDispoAnzeige = null;
                                        }
                                        return false;
                                    }
                                    if (Result == DialogResult.Cancel)
                                    {
                                        return false;
                                    }
                                }
                            }
                        }

                        // LAGERPLUS_VERKAUF(verfügbare Menge) berücksichtigen:
                        if (iWirdVermietet > 1 && iBestandsfuehrung == 1 && sngMenge > dBestandAktVerk && iPosNr != 9000)
                        {
                            ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_ACHTUNG);

                            DialogResult Result = MessageBox.Show("Durch die Ausgabe des Artikels" + "\n" +
                            sArt_Text + "\n" + sArt_Ltext + "\n\nwürde der Verkaufs-Bestand ins Minus gehen!" + "\n" +
                            "Wollen Sie ihn wirklich ausgeben?", "Achtung!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            if (Result == DialogResult.No)
                            {
                                return false;
                            }
                        }
                    }
                    // In GPRO every stock-kept article is compared with dBestandAkt, whether it is
                    // rented or sold.
                    if (ZenbeVio.Resources.GlobaleVariablen.iProgrammTyp == ZenbeVio.Resources.GlobaleVariablen.PROGRAMM_GPRO && iBestandsfuehrung == 1)
                    {
                        if (sngMenge > dBestandAkt)
                        {
                            ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_ACHTUNG);

                            DialogResult Result = MessageBox.Show("Durch die Ausgabe des Artikels" + "\n" +
                        sArt_Text + "\n" + sArt_Ltext + "\n\nwürde der Bestand ins Minus gehen!" + "\n" +
                        "Wollen Sie ihn wirklich ausgeben?", "Achtung!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            if (Result == DialogResult.No)
                            {
                                return false;
                            }
                        }
                    }
                }

                if (ZenbeVio.Resources.GlobaleVariablen.bKommiModul)
                {
                    // The current packing piece number is taken from its label and passed to the
                    // booking below.
                    iAktuellesPackstueck = Convert.ToInt32(labPackstueckLaufNr.Text);

                    // An article that must be packed needs an open piece; a label that does not
                    // parse counts as 0, that is, no piece.
                    if (iMussInPackstueck == 1)
                    {
                        int iTemp;

                        try
                        {
                            iTemp = Convert.ToInt32(labPackstueckLaufNr.Text);
                        }
                        catch
                        {
                            iTemp = 0;
                        }

                        if (iTemp == 0)
                        {
                            ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_ACHTUNG);
                            MessageBox.Show("Bevor Sie diesen Artikel ausgeben können müssen Sie ein Packstück dafür festlegen!");
                            return false;
                        }
                    }

                    // An article that cannot be packed is refused while any piece is open; the
                    // user has to close the piece first.
                    if (iKannNichtInPackstueck == 1)
                    {
                        int iTemp;

                        try
                        {
                            iTemp = Convert.ToInt32(labPackstueckLaufNr.Text);
                        }
                        catch
                        {
                            iTemp = 0;
                        }

                        if (iTemp > 0)
                        {
                            ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_ACHTUNG);
                            MessageBox.Show("Dieser Artikel kann NICHT verpackt werden! Schließen Sie das aktuelle Packstück!");
                            return false;
                        }
                    }

                    // A packing-piece article opens a new piece in the order, and the new piece's
                    // running number becomes the current one. On any failure the labels are
                    // cleared. It returns true in both cases without calling bArtikelAusgeben.
                    if (iPackstueckArtikel > 0)
                    {
                        try
                        {
                            labPackstueckInvNr.Text = sInventarNr;
                            labPackstueckBez.Text = sArt_Ltext;

                            int iRet = ZenbeVio.Resources.Lager.InsertPackstueckInAuftrag(iAuftrNr, iLiefSchNr, labPackstueckInvNr.Text, labPackstueckBez.Text, "");
                            int iNewPackstuecklfdNr = ZenbeVio.Resources.Lager.GetPackstueck_Laufnr(iRet);
                            labPackstueckLaufNr.Text = Convert.ToString(iNewPackstuecklfdNr);
                        }
                        catch
                        {
                            labPackstueckLaufNr.Text = "0";
                            labPackstueckInvNr.Text = "";
                            labPackstueckBez.Text = "";
                        }
                        return true;
                    }
                }
               // Books the issue with all values collected above. iLiefSchNr and iLiefPosNr come
               // back holding the delivery note used, and a failure only plays the warning sound.
               if (!Lag.bArtikelAusgeben(iAuftrNr, iPosNr, iUntPosNr,
                    sNummernfolge, sArtNr, iLaufendeNr, sInventarNr,
                    sArtEinzZusatz, iKz, iEinzelErfassung, iBestandsfuehrung,
                    ref iLiefSchNr, ref iLiefPosNr, sngMenge, sngMengeFremdm, iWirdVermietet, iAktuellesPackstueck, true,iPaketNr,iPaketNr_LfdNr))
                {
                    ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_ACHTUNG);
                    return false;
                }
                // Shows the delivery note the booking used so the form reflects it for the
                // following scans.
                labLiefSchNr.Text = Convert.ToString(iLiefSchNr);

                // The table view is rebuilt only for normal positions below 9000, and not while a
                // package main article is being booked.
                if (ZenbeVio.Resources.GlobaleVariablen.bLagerTabellenLive && iPosNr < 9000 && !bPaketHauptartikelWirdVerbucht)
                {
                    MakeSQL(iAuftrNr);
                }
                return true;
            }
            finally
            {
                // Runs on every exit from the try block: resets the cursor, re-enables OK, and
                // clears and focuses the input box for the next scan.
                Cursor.Current = Cursors.Default;
                btnOK.Text = "OK";
                btnOK.Enabled = true;
                textBoxEingabe.Text = "";
                textBoxEingabe.Focus();
            }
        }
    }
}
