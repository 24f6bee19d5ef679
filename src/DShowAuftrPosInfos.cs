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
        private void DShowAuftrPosInfos_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // MButton is treated like Enter and also closes the dialog.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.MButton)
            {
                this.btnOK_Click(this, null);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                // Marked handled so that Escape does not reach any further handling after the
                // dialog has closed.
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

            int lngMAUFKO_AUFTRAGNR;
            int lngMAUFPO_AUFTRAGPOSITIONNR;
            int lngMAUFPO_UNTERPOSITIONNR;

            // The order, position and sub-position numbers come from these public labels, which
            // the caller must set before showing the form; a non-numeric text makes
            // Convert.ToInt32 throw here during Load.
            lngMAUFKO_AUFTRAGNR = System.Convert.ToInt32(labAuftrNr.Text);
            lngMAUFPO_AUFTRAGPOSITIONNR = System.Convert.ToInt32(labAuftrPosNr.Text);
            lngMAUFPO_UNTERPOSITIONNR = System.Convert.ToInt32(labAuftrUntPosNr.Text);

            string strMAUFPO_AUFTRAGPOSTITEL = "";
            string strMAUFPO_FREITEXT = "";
            double dblMAUFPO_SOLLMENGE = 0;
            double dblMAUFPO_SOLLASTANZAHL = 0;
            double dblMAUFPO_SOLLPALANZAHL = 0;
            double dblMAUFPO_NEBENZEIT = 0;
            double dblMAUFPO_RUESTZEIT = 0;
            double dblMAUFPO_ERFASSMENGE = 0;
            double dblMAUFPO_FERTIGMENGE = 0;
            short intMAUFPO_STATUS = 0;
            DateTime dtmMAUFPO_DATUMVON = System.DateTime.Now;
            string strMAUFPO_ZEITVON = "";
            DateTime dtmMAUFPO_DATUMBIS = System.DateTime.Now;
            string strMAUFPO_ZEITBIS = "";
            short intMLADG_LAGERNR = 0;
            string strMLADG_LAEDERCODE = "";
            short intMBEBU_BEREICHSID = 0;
            string strMAUFPO_BEREICHSCODE = "";
            int lngMAUFPO_ARTIKELSTAMMID = 0;
            int lngMAUFPO_ARTIKELZUSATZID = 0;

            // Fills the order's time window into the shared global variables, which are read
            // straight afterwards; the order header must be loaded before the position so that
            // both rows can be compared.
            xBib.Biblio.GetAuftrInfoDaten(lngMAUFKO_AUFTRAGNR);
            labMAUFKODatumVon.Text = Resources.GlobaleVariablen.dMAUFKO_DATUMVON.ToShortDateString();
            labMAUFKODatumBis.Text = Resources.GlobaleVariablen.dMAUFKO_DATUMBIS.ToShortDateString();
            labMAUFKOZeitVon.Text = Resources.GlobaleVariablen.sMAUFKO_ZEITVON;
            labMAUFKOZeitBis.Text = Resources.GlobaleVariablen.sMAUFKO_ZEITBIS;

            Resources.Lager objLager = new global::ZenbeVio.Resources.Lager();

            // Only the position fields are read back; the call also fills quantities, status, area
            // and article ids, which this dialog ignores. If the read fails, the position labels
            // keep their designer texts, so the comparison below runs against those placeholders.
            if (objLager.bLeseAuftrPos(lngMAUFKO_AUFTRAGNR, lngMAUFPO_AUFTRAGPOSITIONNR, lngMAUFPO_UNTERPOSITIONNR, ref strMAUFPO_AUFTRAGPOSTITEL, ref strMAUFPO_BEREICHSCODE, ref dblMAUFPO_SOLLMENGE, ref dblMAUFPO_SOLLASTANZAHL, ref dblMAUFPO_SOLLPALANZAHL, ref dblMAUFPO_NEBENZEIT, ref dblMAUFPO_RUESTZEIT, ref dblMAUFPO_ERFASSMENGE, ref dblMAUFPO_FERTIGMENGE, ref intMAUFPO_STATUS, ref intMBEBU_BEREICHSID, ref dtmMAUFPO_DATUMVON, ref strMAUFPO_ZEITVON, ref dtmMAUFPO_DATUMBIS, ref strMAUFPO_ZEITBIS, ref intMLADG_LAGERNR, ref strMLADG_LAEDERCODE, ref strMAUFPO_FREITEXT, true, ref lngMAUFPO_ARTIKELSTAMMID, ref lngMAUFPO_ARTIKELZUSATZID))
            {
                labMAUFPODatumVon.Text = dtmMAUFPO_DATUMVON.ToShortDateString();
                labMAUFPODatumBis.Text = dtmMAUFPO_DATUMBIS.ToShortDateString();
                labMAUFPOZeitVon.Text = strMAUFPO_ZEITVON;
                labMAUFPOZeitBis.Text = strMAUFPO_ZEITBIS;
                labMAUFPOFREITEXT.Text = strMAUFPO_FREITEXT;
            }

            // Dates and times are compared as displayed strings, not as values, so a difference in
            // formatting, such as "8:00" against "08:00", also counts as a mismatch and is
            // highlighted.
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
            // The note label starts hidden and only appears for non-empty text, so an empty note
            // leaves the navy panel bare.
            if (labMAUFPOFREITEXT.Text.Length > 0)
            {
                labMAUFPOFREITEXT.Visible = true;
            }
        }
        #endregion

        #region BUTTON ACTIONS

        /// <summary>
        /// Also serves the Enter and Escape keys and the timer tick, all of which close the dialog
        /// with OK.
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
