/*
 * Shows an order's date and time range next to one order position's range and free text, marking
 * each position value that differs from the order's in black on yellow. The caller must set
 * labAuftrNr, labAuftrPosNr and labAuftrUntPosNr to numeric texts before the form loads, because
 * the Load handler parses them to look up both records. The OK button, Enter, MButton, Escape and
 * timer1's Tick all go through btnOK_Click, so each of these closes the dialog with
 * DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeVio
{
    public partial class DShowAuftrPosInfos : System.Windows.Forms.Form
    {
        #region CONSTRUCTOR
        public DShowAuftrPosInfos()
        {
            InitializeComponent();
        }
        #endregion
   
        #region KEYDOWN
        /// <summary>
        /// KeyPreview is on, so this runs before the focused control sees the key. Escape closes
        /// with OK, not Abort; only btnAbbruch returns Abort.
        /// </summary>
        private void DShowAuftrPosInfos_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.MButton)
            {
                // The event arguments are passed as null; btnOK_Click does not read them.
                this.btnOK_Click(this, null);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                this.btnOK_Click(this, null);
            }

        }
        #endregion
   
        #region FORM LOAD
        private void DShowAuftrPosInfos_Load(System.Object sender, System.EventArgs e)
        {
            xBib.Biblio.SetDisplaySettings(this);

            //wenn Registry-Parameter gesetzt ist, wird Menü angezeigt
            if (Resources.GlobaleVariablen.bZeigeMenue)
            {
                MainMenu objMenu = new MainMenu();
                this.Menu = objMenu;
            }

            Cursor.Current = Cursors.Default;

            int iAuftrNr;
            int iPosNr;
            int iUntPosNr;

            // With the designer default "0" the number is 0. Text that is not numeric makes
            // Convert.ToInt32 throw, so Load stops before anything is filled.
            iAuftrNr = System.Convert.ToInt32(labAuftrNr.Text);
            iPosNr = System.Convert.ToInt32(labAuftrPosNr.Text);
            iUntPosNr = System.Convert.ToInt32(labAuftrUntPosNr.Text);

            string sNummernfolge = "";
            string sLangText = "";
            double dMenge = 0;
            double dMengeReserve = 0;
            double dMengeAusg = 0;
            double dMengeLagerPlus = 0;
            double dMengeFremd = 0;
            double dMengeVerkStorno = 0;
            double dMengeAusgFremd = 0;
            short iPosKz = 0;
            DateTime dDatumVon = System.DateTime.Now;
            string sZeitVon = "";
            DateTime dDatumBis = System.DateTime.Now;
            string sZeitBis = "";
            short iPosAktiv = 0;
            string sPosText = "";
            short iVermietet = 0;
            string sArtNr = "";
            int iPaketNr = 0;
            int iPaketNrLfdNr = 0;

            // Fills the order fields in GlobaleVariablen that the next four lines read, so it must
            // come first.
            xBib.Biblio.GetAuftrInfoDaten(iAuftrNr);
            labMAUFKODatumVon.Text = Resources.GlobaleVariablen.dMAUFKO_DATUMVON.ToShortDateString();
            labMAUFKODatumBis.Text = Resources.GlobaleVariablen.dMAUFKO_DATUMBIS.ToShortDateString();
            labMAUFKOZeitVon.Text = Resources.GlobaleVariablen.sMAUFKO_ZEITVON;
            labMAUFKOZeitBis.Text = Resources.GlobaleVariablen.sMAUFKO_ZEITBIS;

            Resources.Lager objLager = new Resources.Lager();

            // Only the position fields are read back; the call also fills quantities, status and
            // package numbers, which this dialog ignores. If the read fails, the position labels
            // keep their designer texts, so the comparison below runs against those placeholders.
            if (objLager.bLeseAuftrPos(iAuftrNr, iPosNr, iUntPosNr, ref sNummernfolge, ref sArtNr, ref dMenge, ref dMengeReserve, ref dMengeAusg, ref dMengeLagerPlus, ref dMengeFremd, ref dMengeVerkStorno, ref dMengeAusgFremd, ref iPosKz, ref iVermietet, ref dDatumVon, ref sZeitVon, ref dDatumBis, ref sZeitBis, ref iPosAktiv, ref sPosText, ref sLangText, true, ref iPaketNr, ref iPaketNrLfdNr))
            {
                labMAUFPODatumVon.Text = dDatumVon.ToShortDateString();
                labMAUFPODatumBis.Text = dDatumBis.ToShortDateString();
                labMAUFPOZeitVon.Text = sZeitVon;
                labMAUFPOZeitBis.Text = sZeitBis;
                labMAUFPOFREITEXT.Text = sLangText;
            }

            // Dates on both sides come from ToShortDateString, so equal days give equal text. For
            // example, an order ending 23.12.2010 and a position ending 22.12.2010 turn the
            // position label yellow.
            if (labMAUFPODatumVon.Text != labMAUFKODatumVon.Text)
            {
                labMAUFPODatumVon.ForeColor = Color.Black;
                labMAUFPODatumVon.BackColor = Color.Yellow;
            }
            if (labMAUFPODatumBis.Text != labMAUFKODatumBis.Text)
            {
                labMAUFPODatumBis.ForeColor = Color.Black;
                labMAUFPODatumBis.BackColor = Color.Yellow;
            }
            // Times are compared as the exact strings returned for order and position.
            if (labMAUFPOZeitVon.Text != labMAUFKOZeitVon.Text)
            {
                labMAUFPOZeitVon.ForeColor = Color.Black;
                labMAUFPOZeitVon.BackColor = Color.Yellow;
            }
            if (labMAUFPOZeitBis.Text != labMAUFKOZeitBis.Text)
            {
                labMAUFPOZeitBis.ForeColor = Color.Black;
                labMAUFPOZeitBis.BackColor = Color.Yellow;
            }
            // The label is hidden in the designer and shown only for non-empty text. After a
            // failed read it still holds "x", which has length 1, so it is shown.
            if (labMAUFPOFREITEXT.Text.Length > 0)
            {
                labMAUFPOFREITEXT.Visible = true;
            }
        }
        #endregion

        #region BUTTON ACTIONS

        /// <summary>
        /// Setting DialogResult before Close lets ShowDialog callers read OK.
        /// </summary>
        private void btnOK_Click(System.Object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
        private void panEingabe_GotFocus(object sender, EventArgs e)
        {
            
        }
        #endregion

    }
}
