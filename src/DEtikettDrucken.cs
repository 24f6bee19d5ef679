/*
 * Looks up one item by inventory or ident number, shows its article, ident and inventory numbers,
 * type and description, and queues a barcode or QR-code label for it. The search button and Enter
 * in the search box both run MakeSQL, which clears the result labels, checks and rewrites the
 * search term, and fills the labels only when the lookup returns 0. Because labInventarNr changes
 * whenever MakeSQL runs, its TextChanged handler keeps the barcode button's enabled state in line
 * with the current result. Escape closes the dialog from any control.
 */
using OpenNETCF.Windows.Forms;
using System;
using ZenbeVio.xBib;
using System.Windows.Forms;


namespace ZenbeVio {
  public partial class DEtikettDrucken : Form {

    public DEtikettDrucken() {
      InitializeComponent();
    }
  
    // -----------------------------------------------
    // "ABBRECHEN"
    private void btnAbbrechen_Click(object sender, EventArgs e) {
      this.Close();                               
    }

    // -----------------------------------------------
    // Anzeige starten
    private void DEtikettDrucken_Load(object sender, EventArgs e) {

      // The labels start as "-" from the designer. Clearing labInventarNr here fires TextChanged,
      // which disables the barcode button until a lookup succeeds.
      Biblio.SetDisplaySettings(this);
      labInventarNr.Text = "";
      labArtNr.Text = "";
      labIdentNr.Text = "";
      labTyp.Text = "";
      labBezeichnung.Text = "";
    }
    
    // ---------------------------------------------------------
    // Suche anstossen
    private void btnSuchen_Click(object sender, EventArgs e) {
      // noch nicht genutzt
    }
       
    // ---------------------------------------------------------
    // SuchtextBox : GotFocus
    private void textBoxSuchen_GotFocus(object sender, EventArgs e) {
    }
    // ---------------------------------------------------------
    // SuchtextBox : KeyDown
    private void textBoxSuchen_KeyDown(object sender, KeyEventArgs e) {
    }

    // ---------------------------------------------------------
    // SuchtextBox : LostFocus
    private void textBoxSuchen_LostFocus(object sender, EventArgs e) {
    }
  
    // -------------------------------------
    // Sucheabfrage aufbauen und Füllung
    private void MakeSQL() {
      string SqlWhereStr;

      string ArtNrStr = "";
      int iEinzelArtikel = 0;
      string InventarNrStr = "";
      string IdentNrStr = "";
      string TypStr = "";
      string BezStr = "";

      // Leeren falls nichts gefunden wird
      labInventarNr.Text = "";
      labArtNr.Text = "";
      labIdentNr.Text = "";
      labTyp.Text = "";
      labBezeichnung.Text = "";


      // Eingabe prüfen
      if (textBoxSuchen.Text=="") {
        textBoxSuchen.Focus();
        return;
      }

      // Empty input has already returned, so only a one-character term reaches this message.
      if ((textBoxSuchen.Text.Length > 0) & (textBoxSuchen.Text.Length < 2)) {
        Biblio.ShowMessage("Bitte mind. 2 Zeichen im Suchbegriff eingeben!", 3);
        textBoxSuchen.Focus();
        return;
      }

      // Eingabe prüfen 
      string suchtext = textBoxSuchen.Text.Replace("*", "%").ToUpper();
      suchtext = suchtext.Replace(".", "%");
      suchtext = (Biblio.RemoveCheckSum(suchtext));
      textBoxSuchen.Text = suchtext;

      // Anzeige füllen
      SqlWhereStr = "( MARTEINZ.INVENTARNR='" + suchtext.Replace("'", "''") + "'" +
                      " or MARTEINZ.IDENTNR='" + suchtext.Replace("'", "''") + "'" +
                      " ) ORDER BY MART.ARTNR,MARTEINZ.INVENTARNR";

      int iRet = Artikel.iMArtEinz_InventarNr_IdentNr_Lesen(SqlWhereStr, ref ArtNrStr, ref iEinzelArtikel, ref InventarNrStr, ref IdentNrStr, ref TypStr, ref BezStr, true);
      // On any nonzero return the labels stay empty from the reset above, so a failed search also
      // disables the barcode button.
      if (iRet == 0) {
        labArtNr.Text = ArtNrStr;
        labIdentNr.Text = IdentNrStr;
        labInventarNr.Text = InventarNrStr;
        labTyp.Text = TypStr;
        labBezeichnung.Text = BezStr;
      }

      textBoxSuchen.Focus();
    }

    // -------------------------------------
    // Druckt das gesuchte Etikett
    private void btnPrintEtikett_Click(object sender, EventArgs e) {
    }
  
    
    // ---------------------------------------
    // Escape => Dialog schliessen
    private void DEtikettDrucken_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
      // This fires even while the text box has focus, because the designer sets KeyPreview on the
      // form.
      if ((e.KeyCode == Keys.Escape)) {
        e.Handled = true;
        this.Close();
      }
    }

    private void textBoxSuchen_KeyDown_1(object sender, KeyEventArgs e) {
      // Marking the key as handled keeps Enter from being processed any further after the search
      // has run.
      if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.MButton) {
        MakeSQL();
        e.Handled = true;
      }
    }

    private void btnPrintEtikett_Click_1(object sender, EventArgs e) {
      // The same more-than-two-characters rule as the TextChanged handler. The QR button's call
      // differs only in its second argument, 8 instead of 7.
      if (labInventarNr.Text.Length > 2) {
        Biblio.SchreibeDruckWarteSchlange(0, 7, 3, labInventarNr.Text);
      }
    }

    private void btnSuchen_Click_1(object sender, EventArgs e) {
      MakeSQL();
    }

    private void labInventarNr_TextChanged(object sender, EventArgs e) {
      if (labInventarNr.Text.Length> 2) {
        btnPrintEtikett.Enabled = true;
                                  }
      else
        btnPrintEtikett.Enabled = false;
      }

    private void btnQRCodeEtikett_Click(object sender, EventArgs e) {

      // This button is never disabled, so this length check alone stops a print when there is no
      // result.
      if (labInventarNr.Text.Length > 2) {
        Biblio.SchreibeDruckWarteSchlange(0, 8, 3, labInventarNr.Text);
      }
    }
  }
}
