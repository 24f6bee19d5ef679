/*
 * Lets the user pick the order for a stock return, either by entering an order number or by
 * entering an item's inventory number and resolving it to an order. btnOK_Click is the central
 * check: the search buttons, the direct-return button, the keyboard handlers and its own recursive
 * call all end by filling textBoxAuftrNr, setting the radio mode and, where needed, calling it. On
 * success it sets DialogResult to OK and closes. DlgLagerRueckAuswahl_Closing then parses the box
 * into iAuftrNr and saves the mode to the registry. Callers read iAuftrNr and sInventarnr after
 * the dialog closes.
 */
using System;
using System.Windows.Forms;
using OpenNETCF.Windows.Forms;

using ZenbeVio.xBib;
using ZenbeVio.Resources;

namespace ZenbeVio
{
	public partial class DlgLagerRueckAuswahl : Form
	{

        /// <summary>
        /// The dialog's result, rewritten in DlgLagerRueckAuswahl_Closing from whatever text is in
        /// the box at that moment, so it is 0 when that text does not parse.
        /// </summary>
        public int iAuftrNr;
        /// <summary>
        /// Holds the entered inventory number when the item path was taken, and is reset to empty
        /// whenever the order path succeeds directly or through the order picker.
        /// </summary>
        public string sInventarnr = "";
        private Panel panel1;
        private Panel panOkAbbruch;
        private TextBox textBoxAuftrNr;
        private Label label1;
        private Panel panRadioGr;
        private RadioButton rbInvNr;
        private RadioButton rbAuftrNr;
        private Panel panel3;
        private Panel panel2;
        private Button2 btnZurueck;
        private Button2 btnOK;
        private Button2 btnAuftragSuchen;
        private Button2 btnArtikelSuchen;
        private Button2 btnHilfe;
        private Panel panel6;
        private Panel panel5;
        private Label label2;
        private Button2 btnRuecknahmeDirekt;
        private Label label4;
        private Label label3;

        public DlgLagerRueckAuswahl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Restores the last radio choice, with order mode as the default when nothing is stored.
		/// Only in order mode is the box prefilled, so an inventory scan starts from an empty
		/// field.
		/// </summary>
		private void DlgLagerRueckAuswahl_Load(object sender, System.EventArgs e)
		{
            rbInvNr.Checked = Biblio.GetRegistryBool(@"\LagRueckAuswahl", "rbInvNrChecked", false);
            if (!rbInvNr.Checked)
            {
                textBoxAuftrNr.Text = Convert.ToString(Biblio.GetLastAuftrNr());                
            }
			// Focus plus SelectAll lets the next typed or scanned value replace the prefilled
			// number instead of being appended to it.
			textBoxAuftrNr.Focus();
            textBoxAuftrNr.SelectAll();
            Biblio.SetDisplaySettings(this);
            if (GlobaleVariablen.bZeigeMenue)
            {
                MainMenu MenueObjekt = new MainMenu();
                this.Menu = MenueObjekt;
            }

        }

        /// <summary>
        /// Runs on every close path, including Abort from btnZurueck, so the registry always keeps
        /// the last radio choice.
        /// </summary>
        private void DlgLagerRueckAuswahl_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Convert.ToInt32 throws on empty, non-numeric or out-of-range text, for example "" or
            // "99999999999", and the catch turns all of these into 0.
            try
            {                
                iAuftrNr = Convert.ToInt32(textBoxAuftrNr.Text);
            }
            catch
            {
                iAuftrNr = 0;
            }
            // The last order number is stored only for a confirmed close in order mode, so a
            // cancelled dialog or an inventory entry leaves the stored value unchanged.
            if(this.DialogResult == DialogResult.OK && rbAuftrNr.Checked)
            {
                Biblio.SetLastAuftrNr(iAuftrNr);
            }
            Biblio.SetRegistryBool(@"\LagRueckAuswahl", "rbInvNrChecked", rbInvNr.Checked);
        }

        private void btnZurueck_Click(object sender, System.EventArgs e)
        {
			this.Close();
		}

		/// <summary>
		/// Validates the box according to the radio mode. Every failure refocuses and selects the
		/// box and returns, leaving the dialog open. Empty input is ignored without a message.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
            if (textBoxAuftrNr.Text.Length == 0)
            {
                return;
            }
            String sArtNr = "";
            String sZusatz = string.Empty;
            String sTyp = "";
            int iLfdNr = 0;            
            short iStatus = 0;
            short iDispo = 0;
            int iArtEinzeln = 0;
            int iArtikelArt = 0;
            int iLagerartikel = 0;
            int iMussInPackstueck = 0;
            int iLiefSchNr = 0;
            int iPosNr = 0;
            int iPackstueck = 0;
            int iKannNichtInPackstueck = 0;
            String sBezeichnung = "";
            String sHersteller = "";
            String sLagerort = "";
            String sGruppe = "";
            Double dBestandAkt = 0;
            Double dBestandAktVerk = 0;
            Double dBestandSoll = 0;
            Double dBestandNichtDisp = 0;
            Double dEKPreis = 0;
            String sEinheit = "";
            int iUntPosNr = 0;
            short iLiefPosNr = 0;
            string sNummernfolge = string.Empty;
            string sFirma = "";
            int iErgebnis;

            // The input first goes through Funktionen.EntferneAlphazeichenAusString, and if
            // conversion still fails the number becomes 0. Biblio.CheckAuftrNr then judges it, and
            // if that returns true the dialog closes with the normalised number written back into
            // the box.
            if (rbAuftrNr.Checked)
            {
                try
                {
                    iAuftrNr = Convert.ToInt32(Funktionen.EntferneAlphazeichenAusString(textBoxAuftrNr.Text));
                }
                catch
                {
                    iAuftrNr = 0;
                }
                if (Biblio.CheckAuftrNr(iAuftrNr, false,false) == true)
                {
                    sInventarnr = "";
                    textBoxAuftrNr.Text = Convert.ToString(iAuftrNr);
                    DialogResult = DialogResult.OK;
                    this.Close();
                    return;                    
                }
                else
                {
                    // When the text is not a known order, it is retried as an inventory number.
                    // iAuftrNr is passed by ref to the item lookup, so the parsed order number is
                    // overwritten by the value the lookup returns.
                    if (GlobaleVariablen.bInventarNrNurZiffern)
                    {
                        // Von der Eingabe nur die Ziffern nehmen
                        textBoxAuftrNr.Text = Biblio.GetNurZiffernAusString(textBoxAuftrNr.Text);
                    }
                    if (Artikel.bMArtEinz_ArtNr_LfdNr_Lesen(textBoxAuftrNr.Text, ref sArtNr, ref iLfdNr, ref sZusatz, ref iStatus, ref iDispo, ref iAuftrNr, ref iLiefSchNr, ref iLiefPosNr, ref iPosNr, ref iUntPosNr,ref sNummernfolge, ref sFirma, false) == 0)
                    {
                        if (MessageBox.Show("Ein Auftrag '" + textBoxAuftrNr.Text + "' wurde nicht gefunden, aber der Artikel " + sArtNr + "!\nWollen Sie den Artikel verwenden?", "Hinweis!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        {
                            textBoxAuftrNr.Focus();
                            textBoxAuftrNr.SelectAll();
                            return;
                        }
                        sInventarnr = textBoxAuftrNr.Text;

                        // A found item with an order number and status 1 puts that order number
                        // into the box but does not close. The user has to confirm once more, and
                        // that pass runs through CheckAuftrNr.
                        if (iAuftrNr > 0 && iStatus == 1)
                        {
                            textBoxAuftrNr.Text = Convert.ToString(iAuftrNr);
                            textBoxAuftrNr.Focus();
                            textBoxAuftrNr.SelectAll();
                            return;
                        }
                        Artikel.bMArt_Lesen(sArtNr, ref iArtikelArt, ref iArtEinzeln, ref iLagerartikel, ref sTyp, ref sBezeichnung, ref sHersteller, ref sLagerort, ref dBestandAkt, ref dBestandAktVerk, ref dBestandSoll, ref dBestandNichtDisp, ref sGruppe, ref dEKPreis, ref sEinheit, ref iMussInPackstueck, ref iPackstueck, ref iKannNichtInPackstueck, false);
                        // Here an item with iArtEinzeln equal to 1 is rejected. Any other value
                        // leads to the DArtikelInAuftraegen picker.
                        if (iArtEinzeln == 1)
                        {
                            MessageBox.Show("Bei diesem Artikel ist keine Auftragsnummer gespeichert, er ist nicht ausgegeben und kann deshalb nicht zurückgenommen werden!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            textBoxAuftrNr.Focus();
                            textBoxAuftrNr.SelectAll();
                            return;
                        }
                        using (DArtikelInAuftraegen frm = new DArtikelInAuftraegen())
                        {
                            frm.labArtNr.Text = sArtNr;
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                iAuftrNr = frm.iAuftrNr;
                                textBoxAuftrNr.Text = Convert.ToString(iAuftrNr);
                                rbAuftrNr.Checked = true;
                                sInventarnr = "";
                                DialogResult = DialogResult.OK;
                                this.Close();
                                return;
                            }
                        }
                    }
                    // Reached when the item lookup did not return 0 or the user cancelled the
                    // order picker.
                    MessageBox.Show("Auftragsnummer " + textBoxAuftrNr.Text + " ist nicht gespeichert!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    textBoxAuftrNr.Focus();
                    textBoxAuftrNr.SelectAll();
                    return;
                }
            }
            // Inventory mode. A lookup result of 0 means the item was found, 1 produces the "not
            // stored" message, and any other value only refocuses the box.
            if (rbInvNr.Checked)
            {
                if (GlobaleVariablen.bInventarNrNurZiffern)
                {
                    // Von der Eingabe nur die Ziffern nehmen
                    textBoxAuftrNr.Text = Biblio.GetNurZiffernAusString(textBoxAuftrNr.Text);
                }

                iErgebnis = Artikel.bMArtEinz_ArtNr_LfdNr_Lesen(textBoxAuftrNr.Text, ref sArtNr, ref iLfdNr, ref sZusatz, ref iStatus, ref iDispo, ref iAuftrNr, ref iLiefSchNr, ref iLiefPosNr, ref iPosNr, ref iUntPosNr,ref sNummernfolge, ref sFirma, false);
                if (iErgebnis == 0)
                {
                    sInventarnr = textBoxAuftrNr.Text;
                    bool bGelesen = Artikel.bMArt_Lesen(sArtNr, ref iArtikelArt, ref iArtEinzeln, ref iLagerartikel, ref sTyp, ref sBezeichnung, ref sHersteller, ref sLagerort, ref dBestandAkt, ref dBestandAktVerk, ref dBestandSoll, ref dBestandNichtDisp, ref sGruppe, ref dEKPreis, ref sEinheit, ref iMussInPackstueck, ref iPackstueck, ref iKannNichtInPackstueck, false);
                    if (!bGelesen)
                    {
                        MessageBox.Show("Der Artikel " + sArtNr + " konnte nicht gelesen werden!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        textBoxAuftrNr.Focus();
                        textBoxAuftrNr.SelectAll();
                        return;
                    }
                    // With iArtEinzeln equal to 0, the user picks an order from
                    // DArtikelInAuftraegen. The chosen number goes into the box, the mode switches
                    // to order, and btnOK_Click is called again so the number is checked by the
                    // order branch before the dialog can close.
                    if (iArtEinzeln == 0)
                    {
                        using (DArtikelInAuftraegen frm = new DArtikelInAuftraegen())
                        {
                            frm.labArtNr.Text = sArtNr;
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                iAuftrNr = frm.iAuftrNr;
                                textBoxAuftrNr.Text = Convert.ToString(iAuftrNr);
                                textBoxAuftrNr.Focus();
                                textBoxAuftrNr.SelectAll();
                                rbAuftrNr.Checked = true;
                                btnOK_Click(this, null);
                            }
                        }
                        return;
                    }
                    else
                    {
                        // With iArtEinzeln not equal to 0, the item itself supplies the order.
                        // Only a positive order number with status 1 closes the dialog with OK,
                        // and the mode switches to order first.
                        if (iAuftrNr > 0 && iStatus == 1)
                        {
                            textBoxAuftrNr.Text = Convert.ToString(iAuftrNr);
                            textBoxAuftrNr.Focus();
                            textBoxAuftrNr.SelectAll();
                            rbAuftrNr.Checked = true;
                            DialogResult = DialogResult.OK;
                            Close();
                            return;
                        }
                        MessageBox.Show("Bei diesem Artikel ist keine Auftragsnummer gespeichert, er ist nicht ausgegeben und kann deshalb nicht zurückgenommen werden!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        textBoxAuftrNr.Focus();
                        textBoxAuftrNr.SelectAll();
                        return;
                    }
                }
                else
                {
                    if (iErgebnis == 1)
                    {
                        MessageBox.Show("Inventarnummer " + textBoxAuftrNr.Text + " ist nicht gespeichert!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    textBoxAuftrNr.Focus();
                    textBoxAuftrNr.SelectAll();
                    return;
                }
            }
        }

        /// <summary>
        /// Fills the box from the order search and switches to order mode without closing, so the
        /// user still confirms with OK or Enter.
        /// </summary>
        private void btnAuftragSuchen_Click(object sender, EventArgs e)
        {
            using (DAuftragSuchen frm = new DAuftragSuchen())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    textBoxAuftrNr.Text = Convert.ToString(frm.iAuftrNr);
                    rbAuftrNr.Checked = true;
                    textBoxAuftrNr.Focus();
                }
            }
        }

        /// <summary>
        /// Like btnAuftragSuchen_Click, but the order number comes from the item search dialog.
        /// </summary>
        private void btnArtikelSuchen_Click(object sender, EventArgs e)
        {
            using (DArtikelSuchen frm = new DArtikelSuchen())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    textBoxAuftrNr.Text = Convert.ToString(frm.iAuftrNr);
                    rbAuftrNr.Checked = true;
                    textBoxAuftrNr.Focus();
                }
            }

        }

        /// <summary>
        /// Enter, Space and MButton in the box all act like the OK button, which lets a scanner's
        /// terminating key submit the value.
        /// </summary>
        private void textBoxAuftrNr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space || e.KeyCode == Keys.MButton)
            {
                btnOK_Click(this, null);
            }

        }

        /// <summary>
        /// KeyPreview is enabled on the form, so this handler receives keys before the focused
        /// control. Only the Enter/MButton and Escape cases mark the key as handled.
        /// </summary>
        private void DlgLagerRueckAuswahl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.MButton)
            {
                this.btnOK_Click(this, null);
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.btnZurueck_Click(this, null);
                return;
            }
            if (e.KeyCode == Keys.F1)
            {
                btnHilfe_Click(this,null);
                
            }
            if (e.KeyCode == Keys.F2)
            {
                btnRuecknahmeDirekt_Click(this, null);                
            }
        }

        private void btnHilfe_Click(object sender, EventArgs e)
        {
            Biblio.ShowMessage("Sie haben zwei Möglichkeiten, den Auftrag für die Rücknahme festzulegen:<p><UL><LI>1. Sie geben/scannen eine <b>Auftragsnummer</b> ein. Das ist der direkte Weg zum Auftag. Die Auftragspositionen werden angezeigt und Sie können die Rücknahme buchen.</LI><LI>2. Sie geben/scannen eine <b>Inventarnummer</b> eines <b>Einzelartikels</b> ein. Da ein ausgegebener Einzelartikel 'weiß', für welchen Auftrag er ausgegeben wurde, kann die Auftragsnummer vom Programm automatisch ermittelt werden! Also holt sich <b>ZenbeVio</b> aus dem Einzelartikel die Auftragsnummer und trägt sie in das Eingabefeld ein.</LI></UL><br>Mit <b>[Weiter]</b> oder der Taste <b>[ENTER]</b> geht's dann weiter.<br><br>Alternativ dazu können Artikel \"vom Haufen\" mit [Direkte Rücknahme] ohne Auswahl eines Auftrags zurückgebucht werden. Das geht schneller, vor allem, wenn die Artikel aus verschiedenen Aufträgen zurückkommen.", 60);
        }

        /// <summary>
        /// Both outcomes of FrmLagRueckQuick copy its iLetzteAuftrNr into the box. Only an OK
        /// result then runs btnOK_Click, and order mode is set first so that call takes the order
        /// branch.
        /// </summary>
        private void btnRuecknahmeDirekt_Click(object sender, EventArgs e)
        {
            bool bDirekt = false;
            using (FrmLagRueckQuick frm = new FrmLagRueckQuick())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    textBoxAuftrNr.Text = Convert.ToString(frm.iLetzteAuftrNr);
                    textBoxAuftrNr.SelectAll();
                    textBoxAuftrNr.Focus();
                    bDirekt = true;
                }
                else
                {
                    textBoxAuftrNr.Text = Convert.ToString(frm.iLetzteAuftrNr);
                    textBoxAuftrNr.SelectAll();
                    textBoxAuftrNr.Focus();
                }
                                            
            }
            rbAuftrNr.Checked = true;
            if (bDirekt)
            {
                btnOK_Click(this, null);                
            }
        }

        /// <summary>
        /// Returns focus to the box so that the next scan goes into it after the mode is changed.
        /// </summary>
        private void rbInvNr_Click(object sender, EventArgs e)
        {
            textBoxAuftrNr.Focus();
            textBoxAuftrNr.SelectAll();
        }

        private void rbAuftrNr_Click(object sender, EventArgs e)
        {
            textBoxAuftrNr.Focus();
            textBoxAuftrNr.SelectAll();
        }

        private void textBoxAuftrNr_KeyPress(object sender, KeyPressEventArgs e)
        {

        }


	}
}
