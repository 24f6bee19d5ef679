/*
 * A modal dialog for entering an article quantity, split into an own amount and a third-party
 * amount. Before showing it, the caller sets the public preset and limit fields and the article
 * number label. Load reads the article record, fills the info labels and puts the presets into the
 * entry boxes. The on-screen keypad, the plus and minus buttons and Clr edit whichever entry box
 * has its marker button visible, and the GotFocus handlers switch those markers. OK checks only
 * the own amount, and Closing copies both raw box texts into public strings for the caller to
 * read.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using OpenNETCF.Drawing;
using OpenNETCF.Windows.Forms;


namespace ZenbeVio
{
    /// <summary>
    /// Zusammenfassung für DEingabeAusgabemengen.
    /// </summary>
    public class DEingabeAusgabemengen : System.Windows.Forms.Form
    {
        /// <summary>
        /// Applied as MaxLength to both entry boxes only when greater than 0; with 0 the boxes keep
        /// their designer default.
        /// </summary>
        public int iMaxLaenge = 0;
        /// <summary>
        /// Own preset: it is shown as the proposal and as the initial entry, and it is the baseline
        /// for the box colouring and for the confirmation question on OK; a value of 0 turns that
        /// question off.
        /// </summary>
        public double fVorgabeMengeEigen = 0;
        /// <summary>
        /// A negative value is clamped to 0 in Load before it is displayed or used for colouring.
        /// </summary>
        public double fVorgabeMengeFremd = 0;
        /// <summary>
        /// Only displayed in the read-only reserve box; no check uses it.
        /// </summary>
        public double fVorgabeMengeReserve = 0;
        /// <summary>
        /// Upper limit checked on OK for the own-stock entry only; the third-party limit is never
        /// checked.
        /// </summary>
        public double fMaxMengeEigen = 99999999;
        public double fMaxMengeFremd = 99999999;
        /// <summary>
        /// Written in Closing with the unparsed box text on every way the dialog closes, including
        /// cancel, so the caller must check DialogResult before using it.
        /// </summary>
        public string sEingabeEigen = "";
        public string sEingabeFremd = "";

        /// <summary>
        /// Filled by reference in Load from the article record; only type, description, maker,
        /// location and the two stock figures are displayed.
        /// </summary>
        int iArtikelArt = 0;
        int iEinzelartikel = 0;
        int iLagerartikel = 0;
        int iMUSS_IN_PACKSTUECK = 0;
        int iPACKSTUECK = 0;
        int iKANN_NICHT_IN_PACKSTUECK = 0;
        string sTYP = "";
        string sBEZEICHNUNG = "";
        string sHERSTELLER = "";
        string sLAGERORT = "";
        double fBESTANDAKT = 0;
        double fBESTANDAKTVERK = 0;
        double fBESTANDSOLL = 0;
        double fBESTANDNICHTDISP = 0;
        string sGRUPPE = "";
        double fEKPREIS = 0;
        string sEINHEIT = "";
 
        private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Panel panOkAbbruch;
		private Button2 btnOK;
		private Button2 btnAbbruch;
		private System.Windows.Forms.Panel panEingabe;
		private System.Windows.Forms.TextBox textBoxEingabeEigen;
		private System.Windows.Forms.Panel panel1;
		public System.Windows.Forms.Label labArtNr;
		private System.Windows.Forms.Label labBestVerk;
		private System.Windows.Forms.Label labBestAktMiete;
		private System.Windows.Forms.Label labLagerort;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label labHerst;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label labBezeichnung;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label labTyp;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labEditCaption;
		private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnMinus;
        private System.Windows.Forms.Button btnPlus;
		private Button2 btnEingabeKomma;
		private Button2 btnEingabe0;
		private Button2 btnEingabeClear;
        private Button2 btnEingabe3;
        private Button2 btnEingabe6;
        private Button2 btnEingabe2;
        private Button2 btnEingabe5;
        private Button2 btnEingabe9;
        private Button2 btnEingabe1;
        private Button2 btnEingabe8;
        private Button2 btnEingabe4;
        private Button2 btnEingabe7;
		private System.Windows.Forms.TextBox textBoxVorschlagFremd;
		private System.Windows.Forms.TextBox textBoxEingabeFremd;
		private System.Windows.Forms.TextBox textBoxVorschlagReserve;
		private System.Windows.Forms.TextBox textBoxVorschlagEigen;
        private System.Windows.Forms.Label labFremd;
        private System.Windows.Forms.Label labReserve;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Marker buttons that decide where keypad input goes. The GotFocus handlers show one and
        /// hide the other, but each edit handler tests both flags separately, so if both were
        /// visible a single key would edit both boxes.
        /// </summary>
        private Button2 pictBoxFremd;
        private Button2 pictBoxEigen;
        private System.Windows.Forms.Label label4;

        private System.ComponentModel.IContainer components;

        public DEingabeAusgabemengen()
		{
			//
            // Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary>
		/// The steps run in a fixed order: display settings, optional menu, length limits, article
		/// lookup, labels, hiding the third-party column for GPRO, presets, and finally focus, so
		/// that the focus step sees the preset values already in place.
		/// </summary>
		private void DEingabeAusgabemengen_Load(object sender, System.EventArgs e)
		{
            ZenbeVio.xBib.Biblio.SetDisplaySettings(this);
			if (ZenbeVio.Resources.GlobaleVariablen.bZeigeMenue == true)
			{
				MainMenu mainMenu1 = new MainMenu(); 
				this.Menu = mainMenu1;
			}
			Cursor.Current = Cursors.Default ;

            if (iMaxLaenge > 0)
            {
                textBoxEingabeEigen.MaxLength = iMaxLaenge;
                textBoxEingabeFremd.MaxLength = iMaxLaenge; 
            }

            // The lookup key is labArtNr.Text, which is public so that the caller can set the
            // article number before showing the dialog; if it is not set, the designer text "0" is
            // used.
            Artikel.bMArt_Lesen(labArtNr.Text,
                                 ref iArtikelArt,
                                 ref iEinzelartikel,
                                 ref iLagerartikel,
                                 ref sTYP,
                                 ref sBEZEICHNUNG,
                                 ref sHERSTELLER,
                                 ref sLAGERORT,
                                 ref fBESTANDAKT,
                                 ref fBESTANDAKTVERK,
                                 ref fBESTANDSOLL,
                                 ref fBESTANDNICHTDISP,
                                 ref sGRUPPE,
                                 ref fEKPREIS,
                                 ref sEINHEIT,
                                 ref iMUSS_IN_PACKSTUECK,
                                 ref iPACKSTUECK,
                                 ref iKANN_NICHT_IN_PACKSTUECK,
                                 true
                                 );

            labTyp.Text = sTYP;
            labBezeichnung.Text = sBEZEICHNUNG;
            labHerst.Text = sHERSTELLER;
            labLagerort.Text = sLAGERORT;
            labBestAktMiete.Text = fBESTANDAKT.ToString();
            labBestVerk.Text = fBESTANDAKTVERK.ToString();

            // In the GPRO program type only the own amount is entered, so the reserve and
            // third-party columns are hidden and the own column is relabelled as a plain quantity.
            if (Resources.GlobaleVariablen.iProgrammTyp == Resources.GlobaleVariablen.PROGRAMM_GPRO)
            {
                labFremd.Visible = false;
                labReserve.Visible = false;
                textBoxVorschlagReserve.Visible = false;
                textBoxVorschlagFremd.Visible = false;
                textBoxEingabeFremd.Visible = false;
      
                labEditCaption.Text = "Menge:";
                
            }

            // Setting Text raises TextChanged, which colours the box against this same preset; the
            // proposal box mirrors the initial text so that the original value stays visible while
            // the user edits.
            textBoxEingabeEigen.Text = fVorgabeMengeEigen.ToString();
            textBoxVorschlagEigen.Text = textBoxEingabeEigen.Text;

            if (fVorgabeMengeFremd < 0)
                fVorgabeMengeFremd = 0;

            textBoxEingabeFremd.Text = fVorgabeMengeFremd.ToString();
            textBoxVorschlagFremd.Text = textBoxEingabeFremd.Text;

            textBoxVorschlagReserve.Text = fVorgabeMengeReserve.ToString();
                                              
            // The third-party box gets focus only when there is no own preset but there is a
            // third-party one. For example, own 0 and third-party 3 focuses the third-party box,
            // while own 0 and third-party 0 focuses the own box.
            if (fVorgabeMengeEigen == 0 & fVorgabeMengeFremd > 0)
            {
                textBoxEingabeFremd.Focus();
                textBoxEingabeFremd.SelectAll();
            }
            else
            {
                textBoxEingabeEigen.Focus();
                textBoxEingabeEigen.SelectAll();
            }

		}

        /// <summary>
        /// Lets through only backspace, comma and the digits 0 to 9, matching the keypad; any other
        /// character is marked handled and dropped. A second comma is not blocked, and text such as
        /// "1,2,3" then fails to parse, which the parsing handlers treat as 0.
        /// </summary>
        private void textBoxEingabeEigen_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            
            int iTasten = e.KeyChar;

            switch (iTasten)
            {
                case 8:
                    break;
                case 44:
                    break;
                case 48:
                    break;
                case 49:
                    break;
                case 50:
                    break;
                case 51:
                    break;
                case 52:
                    break;
                case 53:
                    break;
                case 54:
                    break;
                case 55:
                    break;
                case 56:
                    break;
                case 57:
                    break;
                default:
                    e.Handled = true;
                    break;

            }
        }

        /// <summary>
        /// Same character filter as the own box, applied to the third-party entry.
        /// </summary>
        private void textBoxEingabeFremd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            int iTasten = e.KeyChar;

            switch (iTasten)
            {
                case 8:
                    break;
                case 44:
                    break;
                case 48:
                    break;
                case 49:
                    break;
                case 50:
                    break;
                case 51:
                    break;
                case 52:
                    break;
                case 53:
                    break;
                case 54:
                    break;
                case 55:
                    break;
                case 56:
                    break;
                case 57:
                    break;
                default:
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// Runs for OK, Escape and the Abbruch button alike; callers tell these apart by
        /// DialogResult, which is OK, Cancel or Abort respectively.
        /// </summary>
        private void DEingabeAusgabemengen_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            sEingabeEigen = textBoxEingabeEigen.Text;
            sEingabeFremd = textBoxEingabeFremd.Text;
        }

        /// <summary>
        /// Empties the box whose marker is visible; the TextChanged that follows parses the empty
        /// text as 0 and recolours the box.
        /// </summary>
        private void btnEingabeClear_Click(object sender, System.EventArgs e)
        {
			if (pictBoxEigen.Visible == true)
			{
				textBoxEingabeEigen.Text = "";
			}
            if (pictBoxFremd.Visible == true)
            {
                textBoxEingabeFremd.Text = "";
            }
       }

        /// <summary>
        /// Each keypad button passes one character to ZahlZuEingabeHinzu, which routes it to the
        /// active box.
        /// </summary>
        private void btnEingabe0_Click(object sender, System.EventArgs e)
        {
            ZahlZuEingabeHinzu("0");
        }

        private void btnEingabeKomma_Click(object sender, System.EventArgs e)
        {
            ZahlZuEingabeHinzu(",");
        }

        private void btnEingabe1_Click(object sender, System.EventArgs e)
        {
            ZahlZuEingabeHinzu("1");
        }

        private void btnEingabe2_Click(object sender, System.EventArgs e)
        {
            ZahlZuEingabeHinzu("2");
        }

        private void btnEingabe3_Click(object sender, System.EventArgs e)
        {
            ZahlZuEingabeHinzu("3");
        }

        private void btnEingabe4_Click(object sender, System.EventArgs e)
        {
            ZahlZuEingabeHinzu("4");
        }

        private void btnEingabe5_Click(object sender, System.EventArgs e)
        {
            ZahlZuEingabeHinzu("5");
        }

        private void btnEingabe6_Click(object sender, System.EventArgs e)
        {
            ZahlZuEingabeHinzu("6");
        }

        private void btnEingabe7_Click(object sender, System.EventArgs e)
        {
            ZahlZuEingabeHinzu("7");
        }

        private void btnEingabe8_Click(object sender, System.EventArgs e)
        {
            ZahlZuEingabeHinzu("8");
        }

        private void btnEingabe9_Click(object sender, System.EventArgs e)
        {
            ZahlZuEingabeHinzu("9");
        }

        /// <summary>
        /// Keypad input goes to the box whose marker is visible. If the whole text is selected, for
        /// example right after focus or plus/minus, the first key replaces it instead of appending.
        /// An empty Zeichen removes the last character, but none of the keypad buttons passes
        /// one.
        /// </summary>
        private void ZahlZuEingabeHinzu(string Zeichen)
        {
            if (pictBoxEigen.Visible == true)
            {
                // When the box is empty, both lengths are 0 and the clear is a harmless no-op.
                if (textBoxEingabeEigen.SelectionLength == textBoxEingabeEigen.Text.Length)
                {
                    textBoxEingabeEigen.Text = "";
                }
                if (Zeichen.Length > 0)
                {
                    textBoxEingabeEigen.Text = textBoxEingabeEigen.Text + Zeichen;
                }
                else
                {
                    if (textBoxEingabeEigen.Text.Length > 0)
                    {
                        textBoxEingabeEigen.Text = textBoxEingabeEigen.Text.Remove(textBoxEingabeEigen.Text.Length - 1, 1);
                    }
                }
                textBoxEingabeEigen.Focus();
                // Puts the caret after the last character so that the selection no longer spans
                // the whole text, which makes the next keypad press append instead of replacing.
                textBoxEingabeEigen.Select(textBoxEingabeEigen.Text.Length, 1);
            }
            if (pictBoxFremd.Visible == true)
            {
                if (textBoxEingabeFremd.SelectionLength == textBoxEingabeFremd.Text.Length)
                {
                    textBoxEingabeFremd.Text = "";
                }
                if (Zeichen.Length > 0)
                {
                    textBoxEingabeFremd.Text = textBoxEingabeFremd.Text + Zeichen;
                }
                else
                {
                    if (textBoxEingabeFremd.Text.Length > 0)
                    {
                        textBoxEingabeFremd.Text = textBoxEingabeFremd.Text.Remove(textBoxEingabeFremd.Text.Length - 1, 1);
                    }
                }
                textBoxEingabeFremd.Focus();
                textBoxEingabeFremd.Select(textBoxEingabeFremd.Text.Length, 1);
            }
        }

        /// <summary>
        /// KeyPreview is enabled, so the form sees these keys before the focused box does. Enter
        /// goes through btnOK_Click, so keyboard confirmation gets the same checks as the button.
        /// </summary>
        private void DEingabeAusgabemengen_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter | e.KeyCode == Keys.MButton)
            {
                btnOK_Click(sender, null);
                e.Handled = true;
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// Only the own box is validated here; the third-party text is passed back unchecked. Empty
        /// or unparsable text counts as 0. Parsing uses the current culture, so the comma works as
        /// a decimal separator only where that culture uses it.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            float f = 0;
            try
            {
                f = Convert.ToSingle (textBoxEingabeEigen.Text);  
            }
            catch
            {
                f = 0;
            }            

            // Example: with a maximum of 100 and the entry 150, the device beeps, a message is
            // shown, the box is reset to "100" and the dialog stays open for another OK.
            if (f > (float)fMaxMengeEigen)
            {
                ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_ACHTUNG);
                MessageBox.Show("Die Eingabe '" + textBoxEingabeEigen.Text + "' ist zu groß, maximal " + fMaxMengeEigen.ToString() + " ist zulässig!", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                textBoxEingabeEigen.Text = fMaxMengeEigen.ToString();
                return;
            }

            // Example: with a preset of 5 and the entry 8, the user must confirm the larger
            // amount, and answering No keeps the dialog open. With a preset of 0 the question
            // never appears.
            if (f > (float)fVorgabeMengeEigen && fVorgabeMengeEigen > 0)
            {
                ZenbeVio.xBib.Biblio.PlaySound(ZenbeVio.Resources.GlobaleVariablen.SOUND_ACHTUNG);
                DialogResult dr = MessageBox.Show("Die angegebene Menge\n(" + f.ToString() + ")\nist größer als die empfohlene Menge\n(" + fVorgabeMengeEigen.ToString() + ")\n\nWollen Sie diese Menge wirklich verwenden?", "Achtung!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (dr == DialogResult.No)
                {
                    return;
                }
            }
   
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Adds 1 to the parsed value of the active box, so "2" becomes "3" and unparsable or empty
        /// text becomes "1". SelectAll afterwards makes the next keypad digit replace the result
        /// rather than append to it.
        /// </summary>
        private void btnPlus_Click(object sender, System.EventArgs e)
        {
            float f = 0;

            if (pictBoxEigen.Visible == true)
            {
				try
				{
					f = Convert.ToSingle(textBoxEingabeEigen.Text); 
				}
				catch
				{
					f = 0;
				}
                f++;
                textBoxEingabeEigen.Text = f.ToString();
                textBoxEingabeEigen.Focus();
                textBoxEingabeEigen.SelectAll();
            }
            if (pictBoxFremd.Visible == true)
            {
				try
				{
					f = Convert.ToSingle(textBoxEingabeFremd.Text); 
				}
				catch
				{
					f = 0;
				}
                f++;
                textBoxEingabeFremd.Text = f.ToString();
                textBoxEingabeFremd.Focus();
                textBoxEingabeFremd.SelectAll();
            }
        }

        /// <summary>
        /// Mirrors btnPlus_Click. Unparsable text is written back as "0", which also turns odd
        /// input into a clean number.
        /// </summary>
        private void btnMinus_Click(object sender, System.EventArgs e)
        {
			float f = 0;
			if (pictBoxEigen.Visible == true)
			{
				try
				{
					f = Convert.ToSingle(textBoxEingabeEigen.Text); 
				}
				catch
				{
					f = 0;
				}
				// Never goes below 0: a value below 1, such as 0.5, stays as it is.
				if (f >= 1) 
				{
					f--;
				}
				textBoxEingabeEigen.Text = f.ToString();
				textBoxEingabeEigen.Focus();
				textBoxEingabeEigen.SelectAll();
			}		
			if (pictBoxFremd.Visible == true)
			{
				try
				{
					f = Convert.ToSingle(textBoxEingabeFremd.Text); 
				}
				catch
				{
					f = 0;
				}
				if (f >= 1) 
				{
					f--;
				}
				textBoxEingabeFremd.Text = f.ToString();
				textBoxEingabeFremd.Focus();
				textBoxEingabeFremd.SelectAll();
			}
        }

        /// <summary>
        /// Showing this box's marker and hiding the other one routes keypad, plus, minus and Clr to
        /// this box. SelectAll lets the first keypad digit overwrite the preset.
        /// </summary>
        private void textBoxEingabeEigen_GotFocus(object sender, System.EventArgs e)
        {
            pictBoxEigen.Visible = true;
            pictBoxFremd.Visible = false;
            textBoxEingabeEigen.SelectAll();
        }

        private void textBoxEingabeEigen_LostFocus(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Counterpart of the own-box handler: it redirects keypad editing to the third-party box.
        /// </summary>
        private void textBoxEingabeFremd_GotFocus(object sender, System.EventArgs e)
        {
            pictBoxEigen.Visible = false;
            pictBoxFremd.Visible = true;
            textBoxEingabeFremd.SelectAll();

        }

        private void textBoxEingabeFremd_LostFocus(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Clicking the visible marker moves focus to the other box, and that box's GotFocus swaps
        /// the markers, so the marker works as a toggle between the two entries.
        /// </summary>
        private void pictBoxEigen_Click(object sender, System.EventArgs e)
        {
            textBoxEingabeFremd.Focus();
        }

        private void pictBoxFremd_Click(object sender, System.EventArgs e)
        {
            textBoxEingabeEigen.Focus();
        }

        /// <summary>
        /// Exactly one colour applies for any parsed value: green when the value equals the preset,
        /// yellow when it is below, light salmon when it is above. For example, with a preset of 5,
        /// "5" is green, "3" is yellow and "7" is salmon, while empty text counts as 0 and is
        /// yellow. The comparison is done in float.
        /// </summary>
        private void textBoxEingabeEigen_TextChanged(object sender, System.EventArgs e)
        {
			float f = 0;
			try
			{
				f = Convert.ToSingle(textBoxEingabeEigen.Text); 
			}
			catch
			{
				f = 0;
			}

			if (f == (float)fVorgabeMengeEigen)
			{
				textBoxEingabeEigen.BackColor = Color.LightGreen;
			}
			if (f < (float)fVorgabeMengeEigen)
			{
				textBoxEingabeEigen.BackColor = Color.Yellow;
			}
			if (f > (float)fVorgabeMengeEigen)
			{
				textBoxEingabeEigen.BackColor = Color.LightSalmon;
			}
		}

        /// <summary>
        /// Same colouring rule for the third-party box, compared against its preset after Load has
        /// clamped that preset to 0 or more.
        /// </summary>
        private void textBoxEingabeFremd_TextChanged(object sender, System.EventArgs e)
        {
			float f = 0;
			try
			{
				f = Convert.ToSingle(textBoxEingabeFremd.Text); 
			}
			catch
			{
				f = 0;
			}

			if (f == (float)fVorgabeMengeFremd)
			{
				textBoxEingabeFremd.BackColor = Color.LightGreen;
			}
			if (f < (float)fVorgabeMengeFremd)
			{
				textBoxEingabeFremd.BackColor = Color.Yellow;
			}
			if (f > (float)fVorgabeMengeFremd)
			{
				textBoxEingabeFremd.BackColor = Color.LightSalmon;
			}
		}


	

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Bereinigen, was verwendet wird.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // The designer container is released only on an explicit Dispose, not during
            // finalization; the base call then disposes the form and its child controls.
            if (disposing)
            {
                if ( components != null ) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
		}
		#endregion

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DEingabeAusgabemengen));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.panOkAbbruch = new System.Windows.Forms.Panel();
            this.btnOK = new OpenNETCF.Windows.Forms.Button2();
            this.btnAbbruch = new OpenNETCF.Windows.Forms.Button2();
            this.panEingabe = new System.Windows.Forms.Panel();
            this.pictBoxFremd = new OpenNETCF.Windows.Forms.Button2();
            this.pictBoxEigen = new OpenNETCF.Windows.Forms.Button2();
            this.textBoxVorschlagFremd = new System.Windows.Forms.TextBox();
            this.textBoxEingabeFremd = new System.Windows.Forms.TextBox();
            this.textBoxVorschlagReserve = new System.Windows.Forms.TextBox();
            this.textBoxVorschlagEigen = new System.Windows.Forms.TextBox();
            this.textBoxEingabeEigen = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labArtNr = new System.Windows.Forms.Label();
            this.labBestVerk = new System.Windows.Forms.Label();
            this.labBestAktMiete = new System.Windows.Forms.Label();
            this.labLagerort = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labHerst = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.labBezeichnung = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labTyp = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labFremd = new System.Windows.Forms.Label();
            this.labReserve = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labEditCaption = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnMinus = new System.Windows.Forms.Button();
            this.btnPlus = new System.Windows.Forms.Button();
            this.btnEingabeKomma = new OpenNETCF.Windows.Forms.Button2();
            this.btnEingabe0 = new OpenNETCF.Windows.Forms.Button2();
            this.btnEingabeClear = new OpenNETCF.Windows.Forms.Button2();
            this.btnEingabe3 = new OpenNETCF.Windows.Forms.Button2();
            this.btnEingabe6 = new OpenNETCF.Windows.Forms.Button2();
            this.btnEingabe2 = new OpenNETCF.Windows.Forms.Button2();
            this.btnEingabe5 = new OpenNETCF.Windows.Forms.Button2();
            this.btnEingabe9 = new OpenNETCF.Windows.Forms.Button2();
            this.btnEingabe1 = new OpenNETCF.Windows.Forms.Button2();
            this.btnEingabe8 = new OpenNETCF.Windows.Forms.Button2();
            this.btnEingabe4 = new OpenNETCF.Windows.Forms.Button2();
            this.btnEingabe7 = new OpenNETCF.Windows.Forms.Button2();
            this.panOkAbbruch.SuspendLayout();
            this.panEingabe.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panOkAbbruch
            // 
            this.panOkAbbruch.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.panOkAbbruch.Controls.Add(this.btnOK);
            this.panOkAbbruch.Controls.Add(this.btnAbbruch);
            this.panOkAbbruch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panOkAbbruch.Location = new System.Drawing.Point(0, 0);
            this.panOkAbbruch.Name = "panOkAbbruch";
            this.panOkAbbruch.Size = new System.Drawing.Size(638, 32);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.btnOK.BorderColor = System.Drawing.Color.LightGray;
            this.btnOK.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
            this.btnOK.Location = new System.Drawing.Point(548, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 32);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAbbruch
            // 
            this.btnAbbruch.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.btnAbbruch.BorderColor = System.Drawing.Color.LightGray;
            this.btnAbbruch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnAbbruch.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.btnAbbruch.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAbbruch.ForeColor = System.Drawing.Color.White;
            this.btnAbbruch.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbruch.Image")));
            this.btnAbbruch.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleLeft;
            this.btnAbbruch.Location = new System.Drawing.Point(0, 0);
            this.btnAbbruch.Name = "btnAbbruch";
            this.btnAbbruch.Size = new System.Drawing.Size(100, 32);
            this.btnAbbruch.TabIndex = 9;
            this.btnAbbruch.Text = "Abbruch";
            this.btnAbbruch.TextAlign = OpenNETCF.Drawing.ContentAlignment2.MiddleRight;
            // 
            // panEingabe
            // 
            this.panEingabe.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
            this.panEingabe.Controls.Add(this.pictBoxFremd);
            this.panEingabe.Controls.Add(this.pictBoxEigen);
            this.panEingabe.Controls.Add(this.textBoxVorschlagFremd);
            this.panEingabe.Controls.Add(this.textBoxEingabeFremd);
            this.panEingabe.Controls.Add(this.textBoxVorschlagReserve);
            this.panEingabe.Controls.Add(this.textBoxVorschlagEigen);
            this.panEingabe.Controls.Add(this.textBoxEingabeEigen);
            this.panEingabe.Controls.Add(this.panel1);
            this.panEingabe.Controls.Add(this.labArtNr);
            this.panEingabe.Controls.Add(this.labBestVerk);
            this.panEingabe.Controls.Add(this.labBestAktMiete);
            this.panEingabe.Controls.Add(this.labLagerort);
            this.panEingabe.Controls.Add(this.label3);
            this.panEingabe.Controls.Add(this.labHerst);
            this.panEingabe.Controls.Add(this.label2);
            this.panEingabe.Controls.Add(this.label10);
            this.panEingabe.Controls.Add(this.labBezeichnung);
            this.panEingabe.Controls.Add(this.label8);
            this.panEingabe.Controls.Add(this.labTyp);
            this.panEingabe.Controls.Add(this.label6);
            this.panEingabe.Controls.Add(this.label1);
            this.panEingabe.Controls.Add(this.labFremd);
            this.panEingabe.Controls.Add(this.labReserve);
            this.panEingabe.Controls.Add(this.label7);
            this.panEingabe.Controls.Add(this.label5);
            this.panEingabe.Controls.Add(this.labEditCaption);
            this.panEingabe.Controls.Add(this.label4);
            this.panEingabe.Dock = System.Windows.Forms.DockStyle.Top;
            this.panEingabe.Location = new System.Drawing.Point(0, 32);
            this.panEingabe.Name = "panEingabe";
            this.panEingabe.Size = new System.Drawing.Size(638, 136);
            // 
            // pictBoxFremd
            // 
            this.pictBoxFremd.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
            this.pictBoxFremd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pictBoxFremd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pictBoxFremd.Image = ((System.Drawing.Image)(resources.GetObject("pictBoxFremd.Image")));
            this.pictBoxFremd.Location = new System.Drawing.Point(166, 111);
            this.pictBoxFremd.Name = "pictBoxFremd";
            this.pictBoxFremd.Size = new System.Drawing.Size(22, 21);
            this.pictBoxFremd.TabIndex = 51;
            this.pictBoxFremd.Click += new System.EventHandler(this.pictBoxFremd_Click);
            // 
            // pictBoxEigen
            // 
            this.pictBoxEigen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
            this.pictBoxEigen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pictBoxEigen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pictBoxEigen.Image = ((System.Drawing.Image)(resources.GetObject("pictBoxEigen.Image")));
            this.pictBoxEigen.Location = new System.Drawing.Point(56, 111);
            this.pictBoxEigen.Name = "pictBoxEigen";
            this.pictBoxEigen.Size = new System.Drawing.Size(22, 21);
            this.pictBoxEigen.TabIndex = 51;
            this.pictBoxEigen.Click += new System.EventHandler(this.pictBoxEigen_Click);
            // 
            // textBoxVorschlagFremd
            // 
            this.textBoxVorschlagFremd.BackColor = System.Drawing.Color.DimGray;
            this.textBoxVorschlagFremd.Enabled = false;
            this.textBoxVorschlagFremd.ForeColor = System.Drawing.Color.White;
            this.textBoxVorschlagFremd.Location = new System.Drawing.Point(188, 86);
            this.textBoxVorschlagFremd.Name = "textBoxVorschlagFremd";
            this.textBoxVorschlagFremd.ReadOnly = true;
            this.textBoxVorschlagFremd.Size = new System.Drawing.Size(47, 23);
            this.textBoxVorschlagFremd.TabIndex = 31;
            this.textBoxVorschlagFremd.Text = "1";
            this.textBoxVorschlagFremd.WordWrap = false;
            // 
            // textBoxEingabeFremd
            // 
            this.textBoxEingabeFremd.BackColor = System.Drawing.Color.White;
            this.textBoxEingabeFremd.Location = new System.Drawing.Point(188, 110);
            this.textBoxEingabeFremd.Name = "textBoxEingabeFremd";
            this.textBoxEingabeFremd.Size = new System.Drawing.Size(47, 23);
            this.textBoxEingabeFremd.TabIndex = 2;
            this.textBoxEingabeFremd.Text = "1";
            this.textBoxEingabeFremd.WordWrap = false;
            this.textBoxEingabeFremd.TextChanged += new System.EventHandler(this.textBoxEingabeFremd_TextChanged);
            this.textBoxEingabeFremd.GotFocus += new System.EventHandler(this.textBoxEingabeFremd_GotFocus);
            this.textBoxEingabeFremd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxEingabeFremd_KeyPress);
            this.textBoxEingabeFremd.LostFocus += new System.EventHandler(this.textBoxEingabeFremd_LostFocus);
            // 
            // textBoxVorschlagReserve
            // 
            this.textBoxVorschlagReserve.BackColor = System.Drawing.Color.DimGray;
            this.textBoxVorschlagReserve.Enabled = false;
            this.textBoxVorschlagReserve.ForeColor = System.Drawing.Color.White;
            this.textBoxVorschlagReserve.Location = new System.Drawing.Point(137, 86);
            this.textBoxVorschlagReserve.Name = "textBoxVorschlagReserve";
            this.textBoxVorschlagReserve.ReadOnly = true;
            this.textBoxVorschlagReserve.Size = new System.Drawing.Size(38, 23);
            this.textBoxVorschlagReserve.TabIndex = 31;
            this.textBoxVorschlagReserve.Text = "1";
            this.textBoxVorschlagReserve.WordWrap = false;
            // 
            // textBoxVorschlagEigen
            // 
            this.textBoxVorschlagEigen.BackColor = System.Drawing.Color.DimGray;
            this.textBoxVorschlagEigen.Enabled = false;
            this.textBoxVorschlagEigen.ForeColor = System.Drawing.Color.White;
            this.textBoxVorschlagEigen.Location = new System.Drawing.Point(78, 86);
            this.textBoxVorschlagEigen.Name = "textBoxVorschlagEigen";
            this.textBoxVorschlagEigen.ReadOnly = true;
            this.textBoxVorschlagEigen.Size = new System.Drawing.Size(47, 23);
            this.textBoxVorschlagEigen.TabIndex = 31;
            this.textBoxVorschlagEigen.Text = "1";
            this.textBoxVorschlagEigen.WordWrap = false;
            // 
            // textBoxEingabeEigen
            // 
            this.textBoxEingabeEigen.BackColor = System.Drawing.Color.White;
            this.textBoxEingabeEigen.Location = new System.Drawing.Point(78, 110);
            this.textBoxEingabeEigen.Name = "textBoxEingabeEigen";
            this.textBoxEingabeEigen.Size = new System.Drawing.Size(47, 23);
            this.textBoxEingabeEigen.TabIndex = 0;
            this.textBoxEingabeEigen.Text = "1";
            this.textBoxEingabeEigen.WordWrap = false;
            this.textBoxEingabeEigen.TextChanged += new System.EventHandler(this.textBoxEingabeEigen_TextChanged);
            this.textBoxEingabeEigen.GotFocus += new System.EventHandler(this.textBoxEingabeEigen_GotFocus);
            this.textBoxEingabeEigen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxEingabeEigen_KeyPress);
            this.textBoxEingabeEigen.LostFocus += new System.EventHandler(this.textBoxEingabeEigen_LostFocus);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(5, 66);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(229, 3);
            // 
            // labArtNr
            // 
            this.labArtNr.ForeColor = System.Drawing.Color.White;
            this.labArtNr.Location = new System.Drawing.Point(74, 3);
            this.labArtNr.Name = "labArtNr";
            this.labArtNr.Size = new System.Drawing.Size(75, 15);
            this.labArtNr.Text = "0";
            // 
            // labBestVerk
            // 
            this.labBestVerk.ForeColor = System.Drawing.Color.White;
            this.labBestVerk.Location = new System.Drawing.Point(200, 33);
            this.labBestVerk.Name = "labBestVerk";
            this.labBestVerk.Size = new System.Drawing.Size(37, 15);
            this.labBestVerk.Text = "x";
            // 
            // labBestAktMiete
            // 
            this.labBestAktMiete.ForeColor = System.Drawing.Color.White;
            this.labBestAktMiete.Location = new System.Drawing.Point(200, 48);
            this.labBestAktMiete.Name = "labBestAktMiete";
            this.labBestAktMiete.Size = new System.Drawing.Size(37, 15);
            this.labBestAktMiete.Text = "x";
            // 
            // labLagerort
            // 
            this.labLagerort.ForeColor = System.Drawing.Color.White;
            this.labLagerort.Location = new System.Drawing.Point(74, 48);
            this.labLagerort.Name = "labLagerort";
            this.labLagerort.Size = new System.Drawing.Size(75, 15);
            this.labLagerort.Text = "x";
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.LightGray;
            this.label3.Location = new System.Drawing.Point(155, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 15);
            this.label3.Text = "Best.V:";
            // 
            // labHerst
            // 
            this.labHerst.ForeColor = System.Drawing.Color.White;
            this.labHerst.Location = new System.Drawing.Point(74, 33);
            this.labHerst.Name = "labHerst";
            this.labHerst.Size = new System.Drawing.Size(75, 15);
            this.labHerst.Text = "x";
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.LightGray;
            this.label2.Location = new System.Drawing.Point(155, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 15);
            this.label2.Text = "Best.M:";
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.LightGray;
            this.label10.Location = new System.Drawing.Point(4, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(64, 17);
            this.label10.Text = "Lagerort:";
            // 
            // labBezeichnung
            // 
            this.labBezeichnung.ForeColor = System.Drawing.Color.White;
            this.labBezeichnung.Location = new System.Drawing.Point(74, 18);
            this.labBezeichnung.Name = "labBezeichnung";
            this.labBezeichnung.Size = new System.Drawing.Size(161, 15);
            this.labBezeichnung.Text = "x";
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.LightGray;
            this.label8.Location = new System.Drawing.Point(4, 33);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 15);
            this.label8.Text = "Hersteller:";
            // 
            // labTyp
            // 
            this.labTyp.ForeColor = System.Drawing.Color.White;
            this.labTyp.Location = new System.Drawing.Point(155, 3);
            this.labTyp.Name = "labTyp";
            this.labTyp.Size = new System.Drawing.Size(79, 15);
            this.labTyp.Text = "x";
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.LightGray;
            this.label6.Location = new System.Drawing.Point(4, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 15);
            this.label6.Text = "Bezeichn.:";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.LightGray;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 15);
            this.label1.Text = "ArtNr/Typ:";
            // 
            // labFremd
            // 
            this.labFremd.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
            this.labFremd.ForeColor = System.Drawing.Color.White;
            this.labFremd.Location = new System.Drawing.Point(179, 68);
            this.labFremd.Name = "labFremd";
            this.labFremd.Size = new System.Drawing.Size(60, 22);
            this.labFremd.Text = "Fremd";
            this.labFremd.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labReserve
            // 
            this.labReserve.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
            this.labReserve.ForeColor = System.Drawing.Color.White;
            this.labReserve.Location = new System.Drawing.Point(128, 68);
            this.labReserve.Name = "labReserve";
            this.labReserve.Size = new System.Drawing.Size(55, 22);
            this.labReserve.Text = "Reserve";
            this.labReserve.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(3, 111);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 22);
            this.label7.Text = "Eingabe:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(3, 85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 22);
            this.label5.Text = "Vorschlag:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labEditCaption
            // 
            this.labEditCaption.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
            this.labEditCaption.ForeColor = System.Drawing.Color.White;
            this.labEditCaption.Location = new System.Drawing.Point(69, 68);
            this.labEditCaption.Name = "labEditCaption";
            this.labEditCaption.Size = new System.Drawing.Size(60, 22);
            this.labEditCaption.Text = "Eigene";
            this.labEditCaption.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(123, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 22);
            this.label4.Text = "+";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
            this.panel4.Controls.Add(this.btnMinus);
            this.panel4.Controls.Add(this.btnPlus);
            this.panel4.Controls.Add(this.btnEingabeKomma);
            this.panel4.Controls.Add(this.btnEingabe0);
            this.panel4.Controls.Add(this.btnEingabeClear);
            this.panel4.Controls.Add(this.btnEingabe3);
            this.panel4.Controls.Add(this.btnEingabe6);
            this.panel4.Controls.Add(this.btnEingabe2);
            this.panel4.Controls.Add(this.btnEingabe5);
            this.panel4.Controls.Add(this.btnEingabe9);
            this.panel4.Controls.Add(this.btnEingabe1);
            this.panel4.Controls.Add(this.btnEingabe8);
            this.panel4.Controls.Add(this.btnEingabe4);
            this.panel4.Controls.Add(this.btnEingabe7);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 168);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(638, 287);
            // 
            // btnMinus
            // 
            this.btnMinus.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.btnMinus.Font = new System.Drawing.Font("Tahoma", 11.0F, System.Drawing.FontStyle.Regular);
            this.btnMinus.ForeColor = System.Drawing.Color.White;
            this.btnMinus.Location = new System.Drawing.Point(198, 65);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(36, 61);
            this.btnMinus.TabIndex = 32;
            this.btnMinus.Text = "-";
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // btnPlus
            // 
            this.btnPlus.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.btnPlus.Font = new System.Drawing.Font("Tahoma", 11.0F, System.Drawing.FontStyle.Regular);
            this.btnPlus.ForeColor = System.Drawing.Color.White;
            this.btnPlus.Location = new System.Drawing.Point(198, 4);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(36, 60);
            this.btnPlus.TabIndex = 32;
            this.btnPlus.Text = "+";
            this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
            // 
            // btnEingabeKomma
            // 
            this.btnEingabeKomma.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.btnEingabeKomma.BorderColor = System.Drawing.Color.LightGray;
            this.btnEingabeKomma.Font = new System.Drawing.Font("Tahoma", 11.0F, System.Drawing.FontStyle.Regular);
            this.btnEingabeKomma.ForeColor = System.Drawing.Color.White;
            this.btnEingabeKomma.Location = new System.Drawing.Point(66, 97);
            this.btnEingabeKomma.Name = "btnEingabeKomma";
            this.btnEingabeKomma.Size = new System.Drawing.Size(60, 29);
            this.btnEingabeKomma.TabIndex = 0;
            this.btnEingabeKomma.Text = ",";
            this.btnEingabeKomma.Click += new System.EventHandler(this.btnEingabeKomma_Click);
            // 
            // btnEingabe0
            // 
            this.btnEingabe0.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.btnEingabe0.BorderColor = System.Drawing.Color.LightGray;
            this.btnEingabe0.Font = new System.Drawing.Font("Tahoma", 11.0F, System.Drawing.FontStyle.Regular);
            this.btnEingabe0.ForeColor = System.Drawing.Color.White;
            this.btnEingabe0.Location = new System.Drawing.Point(4, 97);
            this.btnEingabe0.Name = "btnEingabe0";
            this.btnEingabe0.Size = new System.Drawing.Size(60, 29);
            this.btnEingabe0.TabIndex = 0;
            this.btnEingabe0.Text = "0";
            this.btnEingabe0.Click += new System.EventHandler(this.btnEingabe0_Click);
            // 
            // btnEingabeClear
            // 
            this.btnEingabeClear.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.btnEingabeClear.BorderColor = System.Drawing.Color.LightGray;
            this.btnEingabeClear.Font = new System.Drawing.Font("Tahoma", 11.0F, System.Drawing.FontStyle.Regular);
            this.btnEingabeClear.ForeColor = System.Drawing.Color.White;
            this.btnEingabeClear.Location = new System.Drawing.Point(128, 97);
            this.btnEingabeClear.Name = "btnEingabeClear";
            this.btnEingabeClear.Size = new System.Drawing.Size(60, 29);
            this.btnEingabeClear.TabIndex = 0;
            this.btnEingabeClear.Text = "Clr";
            this.btnEingabeClear.Click += new System.EventHandler(this.btnEingabeClear_Click);
            // 
            // btnEingabe3
            // 
            this.btnEingabe3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.btnEingabe3.BorderColor = System.Drawing.Color.LightGray;
            this.btnEingabe3.Font = new System.Drawing.Font("Tahoma", 11.0F, System.Drawing.FontStyle.Regular);
            this.btnEingabe3.ForeColor = System.Drawing.Color.White;
            this.btnEingabe3.Location = new System.Drawing.Point(128, 65);
            this.btnEingabe3.Name = "btnEingabe3";
            this.btnEingabe3.Size = new System.Drawing.Size(60, 29);
            this.btnEingabe3.TabIndex = 0;
            this.btnEingabe3.Text = "3";
            this.btnEingabe3.Click += new System.EventHandler(this.btnEingabe3_Click);
            // 
            // btnEingabe6
            // 
            this.btnEingabe6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.btnEingabe6.BorderColor = System.Drawing.Color.LightGray;
            this.btnEingabe6.Font = new System.Drawing.Font("Tahoma", 11.0F, System.Drawing.FontStyle.Regular);
            this.btnEingabe6.ForeColor = System.Drawing.Color.White;
            this.btnEingabe6.Location = new System.Drawing.Point(128, 36);
            this.btnEingabe6.Name = "btnEingabe6";
            this.btnEingabe6.Size = new System.Drawing.Size(60, 26);
            this.btnEingabe6.TabIndex = 0;
            this.btnEingabe6.Text = "6";
            this.btnEingabe6.Click += new System.EventHandler(this.btnEingabe6_Click);
            // 
            // btnEingabe2
            // 
            this.btnEingabe2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.btnEingabe2.BorderColor = System.Drawing.Color.LightGray;
            this.btnEingabe2.Font = new System.Drawing.Font("Tahoma", 11.0F, System.Drawing.FontStyle.Regular);
            this.btnEingabe2.ForeColor = System.Drawing.Color.White;
            this.btnEingabe2.Location = new System.Drawing.Point(66, 65);
            this.btnEingabe2.Name = "btnEingabe2";
            this.btnEingabe2.Size = new System.Drawing.Size(60, 29);
            this.btnEingabe2.TabIndex = 0;
            this.btnEingabe2.Text = "2";
            this.btnEingabe2.Click += new System.EventHandler(this.btnEingabe2_Click);
            // 
            // btnEingabe5
            // 
            this.btnEingabe5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.btnEingabe5.BorderColor = System.Drawing.Color.LightGray;
            this.btnEingabe5.Font = new System.Drawing.Font("Tahoma", 11.0F, System.Drawing.FontStyle.Regular);
            this.btnEingabe5.ForeColor = System.Drawing.Color.White;
            this.btnEingabe5.Location = new System.Drawing.Point(66, 36);
            this.btnEingabe5.Name = "btnEingabe5";
            this.btnEingabe5.Size = new System.Drawing.Size(60, 26);
            this.btnEingabe5.TabIndex = 0;
            this.btnEingabe5.Text = "5";
            this.btnEingabe5.Click += new System.EventHandler(this.btnEingabe5_Click);
            // 
            // btnEingabe9
            // 
            this.btnEingabe9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.btnEingabe9.BorderColor = System.Drawing.Color.LightGray;
            this.btnEingabe9.Font = new System.Drawing.Font("Tahoma", 11.0F, System.Drawing.FontStyle.Regular);
            this.btnEingabe9.ForeColor = System.Drawing.Color.White;
            this.btnEingabe9.Location = new System.Drawing.Point(128, 5);
            this.btnEingabe9.Name = "btnEingabe9";
            this.btnEingabe9.Size = new System.Drawing.Size(60, 28);
            this.btnEingabe9.TabIndex = 0;
            this.btnEingabe9.Text = "9";
            this.btnEingabe9.Click += new System.EventHandler(this.btnEingabe9_Click);
            // 
            // btnEingabe1
            // 
            this.btnEingabe1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.btnEingabe1.BorderColor = System.Drawing.Color.LightGray;
            this.btnEingabe1.Font = new System.Drawing.Font("Tahoma", 11.0F, System.Drawing.FontStyle.Regular);
            this.btnEingabe1.ForeColor = System.Drawing.Color.White;
            this.btnEingabe1.Location = new System.Drawing.Point(4, 65);
            this.btnEingabe1.Name = "btnEingabe1";
            this.btnEingabe1.Size = new System.Drawing.Size(60, 29);
            this.btnEingabe1.TabIndex = 0;
            this.btnEingabe1.Text = "1";
            this.btnEingabe1.Click += new System.EventHandler(this.btnEingabe1_Click);
            // 
            // btnEingabe8
            // 
            this.btnEingabe8.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.btnEingabe8.BorderColor = System.Drawing.Color.LightGray;
            this.btnEingabe8.Font = new System.Drawing.Font("Tahoma", 11.0F, System.Drawing.FontStyle.Regular);
            this.btnEingabe8.ForeColor = System.Drawing.Color.White;
            this.btnEingabe8.Location = new System.Drawing.Point(66, 5);
            this.btnEingabe8.Name = "btnEingabe8";
            this.btnEingabe8.Size = new System.Drawing.Size(60, 28);
            this.btnEingabe8.TabIndex = 0;
            this.btnEingabe8.Text = "8";
            this.btnEingabe8.Click += new System.EventHandler(this.btnEingabe8_Click);
            // 
            // btnEingabe4
            // 
            this.btnEingabe4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.btnEingabe4.BorderColor = System.Drawing.Color.LightGray;
            this.btnEingabe4.Font = new System.Drawing.Font("Tahoma", 11.0F, System.Drawing.FontStyle.Regular);
            this.btnEingabe4.ForeColor = System.Drawing.Color.White;
            this.btnEingabe4.Location = new System.Drawing.Point(4, 36);
            this.btnEingabe4.Name = "btnEingabe4";
            this.btnEingabe4.Size = new System.Drawing.Size(60, 26);
            this.btnEingabe4.TabIndex = 0;
            this.btnEingabe4.Text = "4";
            this.btnEingabe4.Click += new System.EventHandler(this.btnEingabe4_Click);
            // 
            // btnEingabe7
            // 
            this.btnEingabe7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.btnEingabe7.BorderColor = System.Drawing.Color.LightGray;
            this.btnEingabe7.Font = new System.Drawing.Font("Tahoma", 11.0F, System.Drawing.FontStyle.Regular);
            this.btnEingabe7.ForeColor = System.Drawing.Color.White;
            this.btnEingabe7.Location = new System.Drawing.Point(4, 5);
            this.btnEingabe7.Name = "btnEingabe7";
            this.btnEingabe7.Size = new System.Drawing.Size(60, 28);
            this.btnEingabe7.TabIndex = 0;
            this.btnEingabe7.Text = "7";
            this.btnEingabe7.Click += new System.EventHandler(this.btnEingabe7_Click);
            // 
            // DEingabeAusgabemengen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panEingabe);
            this.Controls.Add(this.panOkAbbruch);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DEingabeAusgabemengen";
            this.Text = "Ausgabe-Menge";
            this.Load += new System.EventHandler(this.DEingabeAusgabemengen_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.DEingabeAusgabemengen_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DEingabeAusgabemengen_KeyDown);
            this.panOkAbbruch.ResumeLayout(false);
            this.panEingabe.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
