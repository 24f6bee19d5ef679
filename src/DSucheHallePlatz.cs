/*
 * Lets the user pick a storage hall and then a place inside it, and returns both through public
 * fields. Load clears the fields and fills the upper grid with halls. The hall label is data-bound
 * to the HALLE column of the same table, so moving the hall grid's current row changes the label
 * text, and its TextChanged handler reloads the lower grid with that hall's places. OK copies the
 * first column of both current rows into sHalle and sPlatz and closes with DialogResult.OK. Abbr.
 * or Escape close with Abort, and Enter acts like OK.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

using OpenNETCF.Windows.Forms;

namespace ZenbeVio
{
    public partial class DSucheHallePlatz : System.Windows.Forms.Form
    {
        /// <summary>
        /// Chosen hall and place, both read from grid column 0. They stay empty unless OK succeeds,
        /// since Load resets them.
        /// </summary>
        public string sHalle;
        public string sPlatz;
        /// <summary>
        /// Halls from the query. This table is the data source of both the hall grid and the label
        /// binding, so the two share one current row.
        /// </summary>
        DataTable dtHalle;
        /// <summary>
        /// Places of the currently selected hall, replaced by a new table on every hall change.
        /// </summary>
        DataTable dtPlatz;
        private Panel panOkAbbruch;
        private OpenNETCF.Windows.Forms.Button2 btnOK;
        private DataGrid dataGridHalle;
        private DataGridTableStyle dataGridTableStyle1;
        private Panel panel1;
        private Label label1;
        public Label labHalle;
        private DataGrid dataGridPlatz;
        private DataGridTableStyle dataGridTableStyle2;
        private OpenNETCF.Windows.Forms.Button2 btnAbbrechen;

        public DSucheHallePlatz()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void DSucheHallePlatz_Load(object sender, EventArgs e)
        {
            sHalle = "";
            sPlatz = "";

            ZenbeVio.xBib.Biblio.SetDisplaySettings(this);
            MakeSQLHalle();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Without a hall and a place row (no halls, a hall without places; on Mono the current
            // row of an empty list is 0) the dialog stays open.
            if (dataGridHalle.CurrentRowIndex >= dtHalle.Rows.Count || dataGridPlatz.CurrentRowIndex < 0 || dataGridPlatz.CurrentRowIndex >= dtPlatz.Rows.Count) return;
            // Column 0 is HALLE here and PLATZ below, following the column order of the table
            // styles built in MakeSQLHalle and MakeSQLPlatz.
            sHalle=dataGridHalle[dataGridHalle.CurrentRowIndex, 0].ToString();
            sPlatz=dataGridPlatz[dataGridPlatz.CurrentRowIndex, 0].ToString();
            
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Abort;
            Close();
        }

        private void labHalle_TextChanged(object sender, EventArgs e)
        {
            // A hall with an empty HALLE value gives empty label text, so the place grid is not
            // reloaded.
            if (labHalle.Text.Length > 0)
            {
                MakeSQLPlatz();
            }
        }

        //*************** SQL Anweisung fürALLE Tabellen
        private void MakeSQLHalle()
        {
            string strSQL = "select HALLE, BEMERKUNG,ID from lagerhallen LAGERHALLEN\n";
            // With several stores, only halls of the current branch are listed. The branch value
            // is formatted by GetSQLString.
            if (ZenbeVio.Resources.GlobaleVariablen.bMultiLager)
                strSQL = strSQL + " where FILIALE=" + ZenbeVio.xBib.Biblio.GetSQLString(ZenbeVio.Resources.GlobaleVariablen.sFiliale);
            
            strSQL = strSQL + " ORDER BY HALLE\n";

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                dtHalle = xSQL.GetDataSet(strSQL, "halle");

                DataGridTableStyle tableStyle = new DataGridTableStyle();
                // A DataGrid uses a table style only when its MappingName equals the bound table's
                // name, so this must stay equal to the "halle" passed to GetDataSet.
                tableStyle.MappingName = "halle";

                DataGridColumnStyle column = new DataGridTextBoxColumn();
                column.MappingName = "HALLE";
                column.HeaderText = "Halle";
                column.Width = 50;
                column.NullText = "";
                tableStyle.GridColumnStyles.Add(column);

                column = new DataGridTextBoxColumn();
                column.MappingName = "BEMERKUNG";
                column.HeaderText = "Bemerkung";
                column.Width = 200;
                column.NullText = "";
                tableStyle.GridColumnStyles.Add(column);

                column = new DataGridTextBoxColumn();
                // ID must stay the third column, because MakeSQLPlatz reads the hall key from grid
                // column 2.
                column.MappingName = "ID";
                column.HeaderText = "ID";
                column.Width = 20;
                column.NullText = "";
                tableStyle.GridColumnStyles.Add(column);

                dataGridHalle.TableStyles.Clear();
                dataGridHalle.TableStyles.Add(tableStyle);
                dataGridHalle.DataSource = dtHalle;

                // Binding the label to the same table ties its text to the hall grid's current
                // row. Every change of hall therefore changes the text and fires
                // labHalle_TextChanged.
                labHalle.DataBindings.Add("Text", dtHalle, "HALLE");

            }
            finally
            {
                Cursor.Current = Cursors.Default;

                // This runs in finally, so the hall grid gets focus even when the query throws.
                dataGridHalle.Focus();
            }
        }
        private void MakeSQLPlatz()
        {
            // Takes the hall key from column 2 (ID) of the current hall row. For example, a cell
            // "7" gives iID 7, which GetSQLInt puts into the WHERE clause.
            int iID = Convert.ToInt32(dataGridHalle[dataGridHalle.CurrentRowIndex, 2].ToString());

            string strSQL = "select PLATZ, BEMERKUNG from lagerplaetze LAGERPLAETZE\n" +
                            "where LAGERHALLEN_ID=" + ZenbeVio.xBib.Biblio.GetSQLInt(iID) + " ORDER BY PLATZ\n";

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                dtPlatz = xSQL.GetDataSet(strSQL, "platz");

                DataGridTableStyle tableStyle = new DataGridTableStyle();
                tableStyle.MappingName = "platz";

                DataGridColumnStyle column = new DataGridTextBoxColumn();
                column.MappingName = "PLATZ";
                column.HeaderText = "Platz";
                column.Width = 50;
                column.NullText = "";
                tableStyle.GridColumnStyles.Add(column);

                column = new DataGridTextBoxColumn();
                column.MappingName = "BEMERKUNG";
                column.HeaderText = "Bemerkung";
                column.Width = 200;
                column.NullText = "";
                tableStyle.GridColumnStyles.Add(column);

                dataGridPlatz.TableStyles.Clear();
                dataGridPlatz.TableStyles.Add(tableStyle);
                dataGridPlatz.DataSource = dtPlatz;

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void DSucheHallePlatz_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter goes through btnOK_Click, so its row checks still apply. Setting e.Handled
            // stops further processing of the key.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.MButton)
            {
                btnOK_Click(this, null);
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Abort;
                Close();
            }
        }
    }
}
