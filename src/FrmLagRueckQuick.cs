/*
 * Implements a direct return screen. An inventory number typed or scanned into the text box is
 * booked back into the order it was issued to, and the positions of the last booked order are then
 * shown. Enter, or the button, runs btnBuchen_Click, which hands the number to RuecknahmeBuchen.
 * For a single item that leads a package or set, the two helper methods call RuecknahmeBuchen
 * again: first for the lead item with the flag set, then for every listed part. iLetzteAuftrNr is
 * the state they all share. Each successful booking writes it, MakeSQL shows its positions, and
 * the quantity branch tries that order first.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using OpenNETCF.Windows.Forms;
using ZenbeVio.Resources;
using ZenbeVio.xBib;

namespace ZenbeVio
{
	/// <summary>
	/// Direkte Rücknahme: jede gescannte Inventar-Nr. wird aus dem Auftrag zurückgenommen, auf den
	/// sie ausgegeben ist. iLetzteAuftrNr ist der Auftrag der letzten Rücknahme (oder der vom
	/// Aufrufer vorgegebene); seine Positionen werden angezeigt. OK gibt diesen Auftrag zurück.
	/// </summary>
	public class FrmLagRueckQuick : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panOkAbbruch;
		private OpenNETCF.Windows.Forms.Button2 btnZurueck;
		private OpenNETCF.Windows.Forms.Button2 btnOK;
		private System.Windows.Forms.Panel panEingabe;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxEingabe;
		private OpenNETCF.Windows.Forms.Button2 btnBuchen;
		private System.Windows.Forms.Label labAuftrNr;
		private System.Windows.Forms.Label labMeldung;
		private System.Windows.Forms.Panel panGrd;
		private System.Windows.Forms.DataGrid dataGridAuftrPos;
		/// <summary>
		/// Replaced on every MakeSQL call and bound to the grid as its DataSource.
		/// </summary>
		private System.Data.DataTable dt;
		/// <summary>
		/// Written only after a successful booking, so a rejected or cancelled scan leaves the
		/// shown order unchanged.
		/// </summary>
		public int iLetzteAuftrNr;

		public FrmLagRueckQuick()
		{
			InitializeComponent();
		}

		private void FrmLagRueckQuick_Load(object sender, System.EventArgs e)
		{
			Biblio.SetDisplaySettings(this);
			if (GlobaleVariablen.bZeigeMenue)
			{
				MainMenu mainMenu1 = new MainMenu();
				this.Menu = mainMenu1;
			}
			// Runs in Load rather than the constructor, so a value the caller set in
			// iLetzteAuftrNr before showing the form is already in place.
			MakeSQL();
			textBoxEingabe.Focus();
		}

		/// <summary>
		/// Zeigt die Positionen von iLetzteAuftrNr mit ausgegebener und zurückgenommener Menge.
		/// </summary>
		private void MakeSQL()
		{
			// A value of 0 or less shows "Auftr.Nr.: -", for example 0 gives that dash.
			labAuftrNr.Text = "Auftr.Nr.: " + (iLetzteAuftrNr > 0 ? iLetzteAuftrNr.ToString() : "-");
			dt = xSQL.GetDataSet("SELECT POSNR,UNTPOSNR,ARTNR,BEZEICHNUNG,AUFTRMENGE,AKTAUSGMENGE,BISHRUECKMENGE FROM maufpo MAUFPO " +
				"WHERE AUFTRNR=@p0 ORDER BY POSNR,UNTPOSNR", "AuftrPos", iLetzteAuftrNr);

			// The style only applies because its MappingName equals the table name "AuftrPos"
			// passed to GetDataSet.
			DataGridTableStyle ts1 = new DataGridTableStyle();
			ts1.MappingName = "AuftrPos";
			ts1.GridColumnStyles.Add(Biblio.Spalte("POSNR", "Pos", 35));
			ts1.GridColumnStyles.Add(Biblio.Spalte("UNTPOSNR", "UPos", 35));
			ts1.GridColumnStyles.Add(Biblio.Spalte("ARTNR", "Art.Nr.", 80));
			ts1.GridColumnStyles.Add(Biblio.Spalte("BEZEICHNUNG", "Bezeichnung", 180));
			ts1.GridColumnStyles.Add(Biblio.Spalte("AUFTRMENGE", "Menge", 50));
			ts1.GridColumnStyles.Add(Biblio.Spalte("AKTAUSGMENGE", "Ausg.", 50));
			ts1.GridColumnStyles.Add(Biblio.Spalte("BISHRUECKMENGE", "Rück", 50));
			// MakeSQL runs after every booking, so the old style is cleared first and styles do
			// not pile up.
			dataGridAuftrPos.TableStyles.Clear();
			dataGridAuftrPos.TableStyles.Add(ts1);
			dataGridAuftrPos.DataSource = dt;
		}

		private void btnBuchen_Click(object sender, System.EventArgs e)
		{
			// Empty input is ignored, and the text box keeps its focus.
			if (textBoxEingabe.Text.Length == 0)
			{
				return;
			}
			if (GlobaleVariablen.bInventarNrNurZiffern)
			{
				// The cleaned number is written back, so both the booking and the message use it.
				textBoxEingabe.Text = Biblio.GetNurZiffernAusString(textBoxEingabe.Text);
			}
			if (RuecknahmeBuchen(textBoxEingabe.Text, false))
			{
				// RuecknahmeBuchen has just set iLetzteAuftrNr to the booked order, so the message
				// and the reloaded grid show that order.
				labMeldung.Text = "Zurückgenommen: " + textBoxEingabe.Text + " (Auftr.Nr. " + iLetzteAuftrNr.ToString() + ")";
				MakeSQL();
			}
			// Cleared after failures too, so the next scan starts from an empty box.
			textBoxEingabe.Text = "";
			textBoxEingabe.Focus();
		}

		/// <summary>
		/// Nimmt den Artikel sInventarNr aus dem Auftrag zurück, auf den er ausgegeben ist. Ein
		/// Mengenartikel kommt aus iLetzteAuftrNr oder einem gewählten Auftrag, seine Menge wird
		/// abgefragt. Führt er ein Paket oder Set an, kommt dessen Inhalt mit zurück, außer beim
		/// Hauptartikel, der gerade damit verbucht wird. true = gebucht; iLetzteAuftrNr ist dann
		/// dieser Auftrag.
		/// </summary>
		private bool RuecknahmeBuchen(string sInventarNr, bool bHauptartikelWirdVerbucht)
		{
			Lager Lag = new Lager();
			string sArtNr = "";
			int iLfdNr = 0;
			string sZusatz = "";
			short iStatus = 0;
			short iDispo = 0;
			int iAuftrNr = 0;
			int iLiefSchNr = 0;
			short iLiefPosNr = 0;
			int iPosNr = 0;
			int iUntPosNr = 0;
			string sNummernfolge = "";
			string sFirma = "";
			int iArtikelArt = 0;
			int iEinzelartikel = 0;
			int iLagerartikel = 0;
			string sTyp = "";
			string sBezeichnung = "";
			string sHersteller = "";
			string sLagerort = "";
			double dBestandAkt = 0;
			double dBestandAktVerk = 0;
			double dBestandSoll = 0;
			double dBestandNichtDisp = 0;
			string sGruppe = "";
			double dEKPreis = 0;
			string sEinheit = "";
			int iMussInPackstueck = 0;
			int iPackstueck = 0;
			int iKannNichtInPackstueck = 0;
			double dPosMenge = 0;
			double dPosMengeReserve = 0;
			double dPosMengeAusg = 0;
			double dPosMengeLagerPlus = 0;
			double dPosMengeFremdm = 0;
			double dPosMengeVerkStorno = 0;
			double dPosMengeAusgFremdm = 0;
			short iPosKz = 0;
			short iWirdVermietet = 0;
			DateTime dDatumVon = DateTime.Now;
			string sZeitVon = "";
			DateTime dDatumBis = DateTime.Now;
			string sZeitBis = "";
			short iPosAktiv = 0;
			string sPosText = "";
			string sLangText = "";
			int iPaketNr = 0;
			int iPaketNrLfdNr = 0;
			// Single items always return quantity 1; only the quantity branch overwrites this with
			// the amount the user entered.
			float fMenge = 1;

			// A result above 0 means failure. Only result 1 gets the not-found sound and message;
			// any other positive result returns false silently here.
			int iErgebnis = Artikel.bMArtEinz_ArtNr_LfdNr_Lesen(sInventarNr, ref sArtNr, ref iLfdNr, ref sZusatz, ref iStatus, ref iDispo,
				ref iAuftrNr, ref iLiefSchNr, ref iLiefPosNr, ref iPosNr, ref iUntPosNr, ref sNummernfolge, ref sFirma, false);
			if (iErgebnis > 0)
			{
				if (iErgebnis == 1)
				{
					Biblio.PlaySound(GlobaleVariablen.SOUND_FEHLER);
					MessageBox.Show(GlobaleVariablen.MSG_ARTIKEL_NICHT_GEFUNDEN + "\n(Inv.Nr.: " + sInventarNr + ")");
				}
				return false;
			}
			if (!Artikel.bMArt_Lesen(sArtNr, ref iArtikelArt, ref iEinzelartikel, ref iLagerartikel, ref sTyp, ref sBezeichnung, ref sHersteller, ref sLagerort,
				ref dBestandAkt, ref dBestandAktVerk, ref dBestandSoll, ref dBestandNichtDisp, ref sGruppe, ref dEKPreis, ref sEinheit,
				ref iMussInPackstueck, ref iPackstueck, ref iKannNichtInPackstueck, true))
			{
				return false;
			}

			if (iEinzelartikel == 1)
			{
				// Ein Einzelartikel weiß, auf welchen Auftrag, welche Position und welchen
				// Lieferschein er ausgegeben ist.
				if (iStatus != 1 || iAuftrNr <= 0)
				{
					Biblio.PlaySound(GlobaleVariablen.SOUND_ACHTUNG);
					MessageBox.Show(GlobaleVariablen.MSG_ARTIKEL_NICHT_AUSGEGEBEN + "\n(Inv.Nr.: " + sInventarNr + ")");
					return false;
				}
				// Packages are checked only for PROGRAMM_REFLEX, sets for every program type. When
				// the helper books the lead item, it passes true, which skips both checks here and
				// falls through to the normal booking below.
				if (GlobaleVariablen.iProgrammTyp == GlobaleVariablen.PROGRAMM_REFLEX && !bHauptartikelWirdVerbucht)
				{
					int iRetPaket = iPaketPruefenUndGgfZuruecknehmen(sInventarNr, sArtNr, iLfdNr, sTyp, sBezeichnung);
					// -1 means no package, so go on; 0 becomes true and 1 becomes false.
					if (iRetPaket != -1)
					{
						return iRetPaket == 0;
					}
				}
				if (!bHauptartikelWirdVerbucht)
				{
					int iRetSet = iSetPruefenUndGgfZuruecknehmen(sInventarNr, sArtNr, iLfdNr, sTyp, sBezeichnung);
					if (iRetSet != -1)
					{
						return iRetSet == 0;
					}
				}
			}
			else
			{
				// Ein Mengenartikel kommt aus dem aktuellen Auftrag, wenn er dort noch draußen ist,
				// sonst aus einem der Aufträge, in denen er es ist.
				iAuftrNr = iLetzteAuftrNr;
				// Only positions still out are read; OFFEN is the issued quantity minus the
				// quantity already returned, for example 5 issued and 2 back gives 3.
				DataTable dtPos = xSQL.GetDataSet("SELECT AUFTRNR,POSNR,UNTPOSNR,AKTAUSGMENGE-BISHRUECKMENGE AS OFFEN FROM maufpo MAUFPO WHERE ARTNR=@p0 AND AKTAUSGMENGE > BISHRUECKMENGE " +
					"ORDER BY AUFTRNR,POSNR,UNTPOSNR", "Pos", sArtNr);
				if (dtPos.Rows.Count == 0)
				{
					Biblio.PlaySound(GlobaleVariablen.SOUND_ACHTUNG);
					MessageBox.Show(GlobaleVariablen.MSG_ARTIKEL_NICHT_AUSGEGEBEN + "\n(Inv.Nr.: " + sInventarNr + ")");
					return false;
				}
				// If the current order has no open position for this article, the user picks an
				// order; cancelling returns false.
				if (dtPos.Select("AUFTRNR=" + iAuftrNr.ToString()).Length == 0)
				{
					using (DArtikelInAuftraegen frm = new DArtikelInAuftraegen())
					{
						frm.labArtNr.Text = sArtNr;
						if (frm.ShowDialog() != DialogResult.OK)
						{
							return false;
						}
						iAuftrNr = frm.iAuftrNr;
					}
				}
				// This is filtered again because the chosen order need not be in dtPos; then the
				// method returns false without a message. With several open positions, the first
				// by POSNR/UNTPOSNR is used.
				DataRow[] aPos = dtPos.Select("AUFTRNR=" + iAuftrNr.ToString());
				if (aPos.Length == 0)
				{
					return false;
				}
				iPosNr = Convert.ToInt32(aPos[0]["POSNR"]);
				iUntPosNr = Convert.ToInt32(aPos[0]["UNTPOSNR"]);
				using (DEingabe frm = new DEingabe())
				{
					frm.labArtNr.Text = sArtNr;
					frm.iEingabeArt = 3;
					// The full open quantity is proposed and is also the upper limit, for example
					// 3 for the case above.
					frm.fMaxMenge = Convert.ToDouble(aPos[0]["OFFEN"]);
					frm.sEingabe = Convert.ToString(aPos[0]["OFFEN"]);
					frm.sCaption = "Rücknahme";
					frm.sEditCaption = "Menge zurück (Auftr.Nr. " + iAuftrNr.ToString() + "):";
					if (frm.ShowDialog() != DialogResult.OK)
					{
						return false;
					}
					fMenge = Convert.ToSingle(frm.sEingabe);
				}
			}

			// sArtNr and sNummernfolge are passed by ref and may be overwritten from the position.
			// Of the values read, only iWirdVermietet is used in the booking below; a failed read
			// stops before anything is booked.
			if (!Lag.bLeseAuftrPos(iAuftrNr, iPosNr, iUntPosNr, ref sNummernfolge, ref sArtNr, ref dPosMenge, ref dPosMengeReserve, ref dPosMengeAusg,
				ref dPosMengeLagerPlus, ref dPosMengeFremdm, ref dPosMengeVerkStorno, ref dPosMengeAusgFremdm, ref iPosKz, ref iWirdVermietet,
				ref dDatumVon, ref sZeitVon, ref dDatumBis, ref sZeitBis, ref iPosAktiv, ref sPosText, ref sLangText, true, ref iPaketNr, ref iPaketNrLfdNr))
			{
				return false;
			}
			if (!Lag.bArtikelZuruecknehmen(iAuftrNr, iPosNr, iUntPosNr, sArtNr, iLfdNr, sInventarNr, sZusatz, iArtikelArt, iEinzelartikel, iLagerartikel,
				iLiefSchNr, iLiefPosNr, fMenge, 0, iWirdVermietet, true, false))
			{
				return false;
			}
			// Set last and only on success, so btnBuchen_Click and MakeSQL see the order actually
			// booked.
			iLetzteAuftrNr = iAuftrNr;
			return true;
		}

		/// <summary>
		/// Ein gescannter Artikel, der ein Paket (marteinzstlis) anführt, kommt mit seinem Inhalt
		/// zurück: nach OK in DPaketAnzeigen der Artikel, dann jedes gelistete Teil. Ergebnis: 0
		/// gebucht, 1 abgebrochen oder der Artikel abgewiesen, -1 kein Paket.
		/// </summary>
		private int iPaketPruefenUndGgfZuruecknehmen(string sInventarNr, string sArtNr, int iLfdNr, string sArtText, string sArtLtext)
		{
			// A count of 0 rows with this master article number and serial means the item leads no
			// package.
			if (Convert.ToInt32(xSQL.GetWert("select count(*) from marteinzstlis where MASTERARTNR=@p0 and MASTERLFDNR=@p1", sArtNr, iLfdNr)) == 0)
			{
				return -1;
			}
			DPaketAnzeigen frmDPaketAnzeigen = new DPaketAnzeigen();
			try
			{
				frmDPaketAnzeigen.labArtNr.Text = sArtNr;
				frmDPaketAnzeigen.labLfdNr.Text = iLfdNr.ToString();
				frmDPaketAnzeigen.labInventarNr.Text = sInventarNr;
				frmDPaketAnzeigen.labTyp.Text = sArtText;
				frmDPaketAnzeigen.labBezeichnung.Text = sArtLtext;
				frmDPaketAnzeigen.iAusgabeOderRuecknahme = GlobaleVariablen.PROGRAMM_FUNKTION_RUECKNAHME;
				// The || short-circuits, so the lead item is booked only after OK. If its booking
				// fails, no part is touched and 1 is returned.
				if (frmDPaketAnzeigen.ShowDialog() != DialogResult.OK || !RuecknahmeBuchen(sInventarNr, true))
				{
					return 1;
				}
				// Each part is booked on its own; results are ignored, so failed parts show their
				// own messages while the method still returns 0. A part that leads a package or
				// set of its own is expanded in turn, and every success moves iLetzteAuftrNr.
				foreach (DataRow row in frmDPaketAnzeigen.dt.Rows)
				{
					// Die Liste hat für ein Mengenteil keine Inventar-Nr.; sein Einzelartikel hat eine.
					object oInventarNr = xSQL.GetWert("select INVENTARNR from marteinz where ARTNR=@p0 and LFDNR=@p1", row["ARTNR"].ToString(), Convert.ToInt32(row["LFDNR"]));
					RuecknahmeBuchen(Convert.ToString(oInventarNr), false);
				}
			}
			finally
			{
				// Disposed only after the loop, because the dialog's dt is read after ShowDialog
				// returns.
				frmDPaketAnzeigen.Dispose();
			}
			return 0;
		}

		/// <summary>
		/// Ein gescannter Artikel, der ein Set (setkop) anführt, kommt mit dem Set zurück: nach OK in
		/// DSetAnzeigen der Artikel, dann jeder gelistete, noch ausgegebene Artikel des Sets.
		/// Ergebnis: 0 gebucht, 1 abgebrochen oder der Artikel abgewiesen, -1 kein Set.
		/// </summary>
		private int iSetPruefenUndGgfZuruecknehmen(string sInventarNr, string sArtNr, int iLfdNr, string sArtText, string sArtLtext)
		{
			// A null result means no setkop row, so the item leads no set.
			object oSetNr = xSQL.GetWert("select NR from setkop where ARTNR=@p0 and LFDNR=@p1", sArtNr, iLfdNr);
			if (oSetNr == null)
			{
				return -1;
			}
			DSetAnzeigen frmDSetAnzeigen = new DSetAnzeigen();
			try
			{
				// The dialog gets the set number to list the set's items.
				frmDSetAnzeigen.iSETKOP_NR = Convert.ToInt32(oSetNr);
				frmDSetAnzeigen.labArtNr.Text = sArtNr;
				frmDSetAnzeigen.labLfdNr.Text = iLfdNr.ToString();
				frmDSetAnzeigen.labInventarNr.Text = sInventarNr;
				frmDSetAnzeigen.labTyp.Text = sArtText;
				frmDSetAnzeigen.labBezeichnung.Text = sArtLtext;
				frmDSetAnzeigen.iAusgabeOderRuecknahme = GlobaleVariablen.PROGRAMM_FUNKTION_RUECKNAHME;
				if (frmDSetAnzeigen.ShowDialog() != DialogResult.OK || !RuecknahmeBuchen(sInventarNr, true))
				{
					return 1;
				}
				foreach (DataRow row in frmDSetAnzeigen.dt.Rows)
				{
					// Each row must carry an INVENTARNR; as with packages, failed items do not
					// change the result.
					RuecknahmeBuchen(row["INVENTARNR"].ToString(), false);
				}
			}
			finally
			{
				frmDSetAnzeigen.Dispose();
			}
			return 0;
		}

		private void textBoxEingabe_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter or Keys.MButton books the input, the same as pressing the button.
			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.MButton)
			{
				// Passing null is fine, because btnBuchen_Click never reads its arguments.
				btnBuchen_Click(this, null);
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// With OK the caller can read iLetzteAuftrNr as the last booked order.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnZurueck_Click(object sender, System.EventArgs e)
		{
			// Abort lets the caller tell leaving with Zurück from leaving with OK.
			this.DialogResult = DialogResult.Abort;
			this.Close();
		}

		/// <summary>
		/// Docking follows the order of Controls.Add: the panels added last dock first, so the
		/// button bar sits at the top, the input panel below it, and panGrd fills the rest.
		/// </summary>
		private void InitializeComponent()
		{
			this.panOkAbbruch = new System.Windows.Forms.Panel();
			this.btnZurueck = new OpenNETCF.Windows.Forms.Button2();
			this.btnOK = new OpenNETCF.Windows.Forms.Button2();
			this.panEingabe = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxEingabe = new System.Windows.Forms.TextBox();
			this.btnBuchen = new OpenNETCF.Windows.Forms.Button2();
			this.labAuftrNr = new System.Windows.Forms.Label();
			this.labMeldung = new System.Windows.Forms.Label();
			this.panGrd = new System.Windows.Forms.Panel();
			this.dataGridAuftrPos = new System.Windows.Forms.DataGrid();
			this.panOkAbbruch.SuspendLayout();
			this.panEingabe.SuspendLayout();
			this.panGrd.SuspendLayout();
			this.SuspendLayout();
			// 
			// panOkAbbruch
			// 
			this.panOkAbbruch.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.panOkAbbruch.Controls.Add(this.btnZurueck);
			this.panOkAbbruch.Controls.Add(this.btnOK);
			this.panOkAbbruch.Dock = System.Windows.Forms.DockStyle.Top;
			this.panOkAbbruch.Location = new System.Drawing.Point(0, 0);
			this.panOkAbbruch.Name = "panOkAbbruch";
			this.panOkAbbruch.Size = new System.Drawing.Size(638, 34);
			// 
			// btnZurueck
			// 
			this.btnZurueck.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnZurueck.BorderColor = System.Drawing.Color.LightGray;
			this.btnZurueck.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnZurueck.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnZurueck.ForeColor = System.Drawing.Color.White;
			this.btnZurueck.Location = new System.Drawing.Point(0, 0);
			this.btnZurueck.Name = "btnZurueck";
			this.btnZurueck.Size = new System.Drawing.Size(99, 34);
			this.btnZurueck.TabIndex = 4;
			this.btnZurueck.Text = "Zurück";
			this.btnZurueck.Click += new System.EventHandler(this.btnZurueck_Click);
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnOK.BorderColor = System.Drawing.Color.LightGray;
			this.btnOK.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnOK.ForeColor = System.Drawing.Color.White;
			this.btnOK.Location = new System.Drawing.Point(539, 0);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(99, 34);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// panEingabe
			// 
			this.panEingabe.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(32)), ((System.Byte)(32)));
			this.panEingabe.Controls.Add(this.label1);
			this.panEingabe.Controls.Add(this.textBoxEingabe);
			this.panEingabe.Controls.Add(this.btnBuchen);
			this.panEingabe.Controls.Add(this.labAuftrNr);
			this.panEingabe.Controls.Add(this.labMeldung);
			this.panEingabe.Dock = System.Windows.Forms.DockStyle.Top;
			this.panEingabe.Location = new System.Drawing.Point(0, 34);
			this.panEingabe.Name = "panEingabe";
			this.panEingabe.Size = new System.Drawing.Size(638, 56);
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(3, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 17);
			this.label1.Text = "Inventar-Nr.:";
			// 
			// textBoxEingabe
			// 
			this.textBoxEingabe.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			this.textBoxEingabe.Location = new System.Drawing.Point(84, 2);
			this.textBoxEingabe.Name = "textBoxEingabe";
			this.textBoxEingabe.Size = new System.Drawing.Size(152, 26);
			this.textBoxEingabe.TabIndex = 0;
			this.textBoxEingabe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxEingabe_KeyDown);
			// 
			// btnBuchen
			// 
			this.btnBuchen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.btnBuchen.BorderColor = System.Drawing.Color.LightGray;
			this.btnBuchen.ForeColor = System.Drawing.Color.White;
			this.btnBuchen.Location = new System.Drawing.Point(242, 2);
			this.btnBuchen.Name = "btnBuchen";
			this.btnBuchen.Size = new System.Drawing.Size(100, 26);
			this.btnBuchen.TabIndex = 1;
			this.btnBuchen.Text = "Zurücknehmen";
			this.btnBuchen.Click += new System.EventHandler(this.btnBuchen_Click);
			// 
			// labAuftrNr
			// 
			this.labAuftrNr.ForeColor = System.Drawing.Color.White;
			this.labAuftrNr.Location = new System.Drawing.Point(350, 5);
			this.labAuftrNr.Name = "labAuftrNr";
			this.labAuftrNr.Size = new System.Drawing.Size(180, 17);
			this.labAuftrNr.Text = "Auftr.Nr.: -";
			// 
			// labMeldung
			// 
			this.labMeldung.ForeColor = System.Drawing.Color.Yellow;
			this.labMeldung.Location = new System.Drawing.Point(3, 33);
			this.labMeldung.Name = "labMeldung";
			this.labMeldung.Size = new System.Drawing.Size(630, 17);
			this.labMeldung.Text = "";
			// 
			// panGrd
			// 
			this.panGrd.Controls.Add(this.dataGridAuftrPos);
			this.panGrd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panGrd.Location = new System.Drawing.Point(0, 90);
			this.panGrd.Name = "panGrd";
			this.panGrd.Size = new System.Drawing.Size(638, 365);
			// 
			// dataGridAuftrPos
			// 
			this.dataGridAuftrPos.BackgroundColor = System.Drawing.Color.LightGray;
			this.dataGridAuftrPos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridAuftrPos.Location = new System.Drawing.Point(0, 0);
			this.dataGridAuftrPos.Name = "dataGridAuftrPos";
			this.dataGridAuftrPos.Size = new System.Drawing.Size(638, 365);
			this.dataGridAuftrPos.TabIndex = 2;
			// 
			// FrmLagRueckQuick
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.ControlBox = false;
			this.Controls.Add(this.panGrd);
			this.Controls.Add(this.panEingabe);
			this.Controls.Add(this.panOkAbbruch);
			this.Name = "FrmLagRueckQuick";
			this.Text = "Direkte Rücknahme";
			this.Load += new System.EventHandler(this.FrmLagRueckQuick_Load);
			this.panOkAbbruch.ResumeLayout(false);
			this.panEingabe.ResumeLayout(false);
			this.panGrd.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
