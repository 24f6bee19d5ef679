/*
 * Shows the positions of one delivery note in a grid and can queue the note for printing. The note
 * number comes from the public label labLiefSchNr, which must hold a whole number before the form
 * loads. Load parses it, queries the note's positions joined with inventory and ident numbers, and
 * binds them to the grid through a table style built in code. Drucken or F3 pass the number to the
 * print queue. OK or Escape close the form with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.WindowsCE.Forms;

using OpenNETCF.Windows.Forms;
using OpenNETCF.Drawing;


namespace ZenbeVio.Resources
{
    public partial class DLieferschein : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panOkAbbruch;
        private System.Windows.Forms.Panel panelAuftragsdaten;
        /// <summary>
        /// Holds the note number as text, "0" by default from the designer. Load and
        /// btnDrucken_Click both parse it with Convert.ToInt32, so non-numeric text throws a
        /// FormatException there.
        /// </summary>
        public System.Windows.Forms.Label labLiefSchNr;
        private System.Windows.Forms.Label lab1;
        private System.Windows.Forms.DataGrid dataGridAuftrPos;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private OpenNETCF.Windows.Forms.Button2 btnDrucken;
        private Button2 btnOK;

        public DLieferschein()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void DLieferschein_Load(object sender, EventArgs e)
        {
            // The number is parsed before the SQL is built, so the clause gets it in plain decimal
            // form. For example, text "0042" becomes 42 and is written as "42".
            int iLiefSchNr = Convert.ToInt32(labLiefSchNr.Text);

            // The left outer join keeps positions that have no MARTEINZ row with the same ARTNR
            // and LFDNR. For those positions INVENTARNR and IDENTNR are null and show as empty
            // text through NullText.
            string sSQL = "select LSCHPO.POSNR, LSCHPO.MENGE, LSCHPO.BEZEICHNUNG, LSCHPO.ARTNR, LSCHPO.LFDNR, LSCHPO.TYP, LSCHPO.ARTIKELART, LSCHPO.PACKSTUECK_KOPF_AUFTR_LFDNR, MARTEINZ.INVENTARNR, MARTEINZ.IDENTNR" +
                          "\n from lschpo LSCHPO left outer join marteinz MARTEINZ on MARTEINZ.ARTNR=LSCHPO.ARTNR and MARTEINZ.LFDNR=LSCHPO.LFDNR" +
                          " where LSCHPO.LIEFSCHNR=" + Convert.ToString(iLiefSchNr) + " ORDER BY ";
            // With the picking module, positions are grouped by PACKSTUECK_KOPF_AUFTR_LFDNR and
            // ordered by POSNR within each group. Otherwise they are ordered by POSNR alone.
            if (GlobaleVariablen.bKommiModul)
            {
                sSQL = sSQL + "PACKSTUECK_KOPF_AUFTR_LFDNR, LSCHPO.POSNR";
            }
            else
            {
                sSQL = sSQL + "LSCHPO.POSNR";
            }

            DataTable dtPositionen = null;

            ZenbeVio.xBib.Biblio.SetDisplaySettings(this);
            if (GlobaleVariablen.bZeigeMenue)
            {
                // When the global menu flag is set, the form gets an empty MainMenu.
                MainMenu MenuJump = new MainMenu();
                this.Menu = MenuJump;
            }

            // Dataset mit den Lieferscheinpositionen
            dtPositionen = xSQL.GetDataSet(sSQL, "LS");

            // Style-Table erstellen
            DataGridTableStyle tableStyleLieferschein = new DataGridTableStyle();
            // This must equal the table name "LS" given to GetDataSet. Otherwise the grid ignores
            // this style and falls back to showing the raw columns.
            tableStyleLieferschein.MappingName = "LS";
            // Only the columns added to this style are shown, in the order they are added,
            // regardless of the SELECT order.
            DataGridColumnStyle columnMenge = new DataGridTextBoxColumn();
            columnMenge.MappingName = "MENGE";
            columnMenge.HeaderText = "Mnge";
            columnMenge.Width = 20;
            columnMenge.NullText = "";
            tableStyleLieferschein.GridColumnStyles.Add(columnMenge);

            DataGridColumnStyle columnBezeichnung = new DataGridTextBoxColumn();
            columnBezeichnung.MappingName = "BEZEICHNUNG";
            columnBezeichnung.HeaderText = "Bezeichnung";
            columnBezeichnung.Width = 150;
            columnBezeichnung.NullText = "";
            tableStyleLieferschein.GridColumnStyles.Add(columnBezeichnung);

            DataGridColumnStyle columnInvNr = new DataGridTextBoxColumn();
            columnInvNr.MappingName = "INVENTARNR";
            columnInvNr.HeaderText = "Inv.Nr.";
            columnInvNr.Width = 80;
            columnInvNr.NullText = "";
            tableStyleLieferschein.GridColumnStyles.Add(columnInvNr);

            DataGridColumnStyle columnArtNr = new DataGridTextBoxColumn();
            columnArtNr.MappingName = "ARTNR";
            columnArtNr.HeaderText = "Art.Nr.";
            columnArtNr.Width = 50;
            columnArtNr.NullText = "";
            tableStyleLieferschein.GridColumnStyles.Add(columnArtNr);

            DataGridColumnStyle columnIdentNr = new DataGridTextBoxColumn();
            columnIdentNr.MappingName = "IDENTNR";
            columnIdentNr.HeaderText = "Ser.Nr.";
            columnIdentNr.Width = 80;
            columnIdentNr.NullText = "";
            tableStyleLieferschein.GridColumnStyles.Add(columnIdentNr);

            DataGridColumnStyle columnlfdNr = new DataGridTextBoxColumn();
            columnlfdNr.MappingName = "LFDNR";
            columnlfdNr.HeaderText = "Lfd.Nr.";
            columnlfdNr.Width = 30;
            columnlfdNr.NullText = "";
            tableStyleLieferschein.GridColumnStyles.Add(columnlfdNr);

            DataGridColumnStyle columnTyp = new DataGridTextBoxColumn();
            columnTyp.MappingName = "TYP";
            columnTyp.HeaderText = "Typ";
            columnTyp.Width = 100;
            columnTyp.NullText = "";
            tableStyleLieferschein.GridColumnStyles.Add(columnTyp);

            DataGridColumnStyle columnArt = new DataGridTextBoxColumn();
            columnArt.MappingName = "ARTIKELART";
            columnArt.HeaderText = "Art";
            columnArt.Width = 30;
            columnArt.NullText = "";
            tableStyleLieferschein.GridColumnStyles.Add(columnArt);

            // Unlike the columns above, POSNR and PACKSTUECK_KOPF_AUFTR_LFDNR keep the default
            // NullText. Both also carry the header "Pos".
            DataGridColumnStyle columnPos = new DataGridTextBoxColumn();
            columnPos.MappingName = "POSNR";
            columnPos.HeaderText = "Pos";
            columnPos.Width = 20;
            tableStyleLieferschein.GridColumnStyles.Add(columnPos);

            DataGridColumnStyle columnPackst = new DataGridTextBoxColumn();
            columnPackst.MappingName = "PACKSTUECK_KOPF_AUFTR_LFDNR";
            columnPackst.HeaderText = "Pos";
            columnPackst.Width = 20;
            tableStyleLieferschein.GridColumnStyles.Add(columnPackst);

            // Setting this in code overrides the dark background set in the designer.
            dataGridAuftrPos.BackgroundColor = Color.LightGray;
            dataGridAuftrPos.TableStyles.Clear();
            dataGridAuftrPos.TableStyles.Add(tableStyleLieferschein);
            dataGridAuftrPos.DataSource = dtPositionen;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The designer gives this button DialogResult.OK, so closing here returns OK.
            Close();
        }

        private void btnDrucken_Click(object sender, EventArgs e)
        {
            // Queues the note number with the fixed arguments 1, 5 and an empty string. The form
            // itself stays open and unchanged.
            ZenbeVio.xBib.Biblio.SchreibeDruckWarteSchlange(Convert.ToInt32(labLiefSchNr.Text), 1, 5, "");
        }

        private void DLieferschein_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so F3 and Escape reach this handler even when the
            // grid has focus.
            if (e.KeyCode == Keys.F3)
            {
                e.Handled = true;
                btnDrucken_Click(sender, null);
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                // Escape ends the dialog the same way as OK: the result is DialogResult.OK, not
                // Cancel.
                btnOK_Click(this, null);
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
