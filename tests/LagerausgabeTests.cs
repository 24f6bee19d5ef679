/*
 * Drives the stock-issue form through its own buttons, text box and grid. Dialogs are answered by
 * handlers given to Dialoge, and bookings are checked through Zahl and Wert queries on marteinz,
 * maufpo, lschpo, mart and the print queue. Oeffnen creates and shows the form kept in frm. Klick,
 * Scannen, Anklicken and Taste send input and pump messages, so handlers have run before the next
 * assert, and Label, Sichtbar and Zeilen read the result back. Dispose closes the form, so every
 * test begins with a fresh one.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenbeVio.Resources;

namespace ZenbeVio.Tests
{
	/// <summary>
	/// Lagerausgabe (FrmLagerausgabeBuchen) wie vom Hauptmenü geöffnet: Auftrag in labAuftrNr,
	/// Formular zeigen, Nummer in textBoxEingabe, OK. Jeder Test legt seine Daten mit eigenen
	/// Nummern an und liest das Ergebnis aus der Datenbank.
	/// </summary>
	[Collection("Datenbank")]
	public class LagerausgabeTests : TestHilfe
	{
		/// <summary>
		/// Set only by Oeffnen. The test that opens the form from the main menu leaves it null, and
		/// Dispose then skips it.
		/// </summary>
		private FrmLagerausgabeBuchen frm;

		public override void Dispose()
		{
			if (frm != null)
			{
				// Close raises the form's closing events before Dispose releases it; the base
				// cleanup runs last.
				frm.Close();
				frm.Dispose();
			}
			base.Dispose();
		}

		#region Formular

		private void Oeffnen(int iAuftrNr)
		{
			frm = new FrmLagerausgabeBuchen();
			// The order number is set before Show, because the tests expect the grid to hold that
			// order's positions as soon as the form is shown.
			frm.labAuftrNr.Text = iAuftrNr.ToString();
			frm.Show();
			// Pumps pending messages so that the events queued by Show have run before the test
			// goes on.
			Application.DoEvents();
		}

		private void Klick(params string[] aKnoepfe)
		{
			foreach (string sKnopf in aKnoepfe)
			{
				// PerformClick does nothing on a hidden or disabled button, so a menu button works
				// only after the click that shows its panel. The DoEvents between clicks lets that
				// panel appear before the next name in the list is clicked.
				Feld<Button>(frm, sKnopf).PerformClick();
				Application.DoEvents();
			}
		}

		private void Scannen(string sInventarNr)
		{
			// A scan is simulated by putting the number in the input box and pressing OK.
			Feld<TextBox>(frm, "textBoxEingabe").Text = sInventarNr;
			Klick("btnOK");
		}

		private string Label(string sName)
		{
			return Feld<Label>(frm, sName).Text;
		}

		private bool Sichtbar(string sName)
		{
			return Feld<Control>(frm, sName).Visible;
		}

		/// <summary>
		/// Die Zeilen, die das Raster gerade zeigt (Spalte POSNR.UNTPOSNR).
		/// </summary>
		private string Zeilen()
		{
			DataTable dtRaster = (DataTable)Feld<DataGrid>(frm, "dataGridAuftrPos").DataSource;
			string sZeilen = "";
			// DefaultView applies the table's current row filter and sort, so only the rows the
			// grid shows are listed, for example "1.1 1.2".
			foreach (DataRowView drv in dtRaster.DefaultView)
				sZeilen += drv["POSNR"] + "." + drv["UNTPOSNR"] + " ";
			return sZeilen.Trim();
		}

		/// <summary>
		/// Ein Klick auf das Kästchen (wechselt den Haken wie die Maus).
		/// </summary>
		private void Anklicken(string sCheckBox)
		{
			// OnClick is protected, so it is reached through reflection. Unlike setting Checked,
			// it raises Click for the form's handlers and lets the box toggle itself.
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Feld<CheckBox>(frm, sCheckBox), new object[] { EventArgs.Empty });
			Application.DoEvents();
		}

		/// <summary>
		/// Eine Taste in dem Steuerelement, wie sie Windows Forms verteilt (mit KeyPreview zuerst an
		/// das Formular).
		/// </summary>
		private static void Taste(Control c, Keys taste)
		{
			// Reading Handle creates the control's window if it does not exist yet; the key
			// travels in the wParam slot.
			object[] args = { Message.Create(c.Handle, 0x100, (IntPtr)taste, IntPtr.Zero) };
			// ProcessKeyMessage is not public, hence the reflection. Its result, whether the key
			// was handled, is not used.
			typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, args);
			Application.DoEvents();
		}

		private static int Druckauftraege(int iBelegArt, int iBelegNr)
		{
			// Counts queued print jobs for one document type and number. The tests pass 1 with a
			// delivery note number, 2 with an order number and 5 with a packstück ID.
			return Convert.ToInt32(xSQL.GetWert("select count(*) from druckwarteschlange where BELEGART=@p0 and BELEGNR=@p1", iBelegArt, iBelegNr));
		}

		#endregion
		#region Buchen (EingabeVerarbeiten)

		[Fact]
		public void EinzelartikelAufBestelltePositionVomHauptmenue()
		{
			Bestellt(6101, "F101");
			string sLiefSchNr = null;
			// This test opens the form from the main menu instead of Oeffnen. The order search is
			// answered with 6101, and the issue form is driven inside its own handler, which reads
			// the delivery note number before Zurück closes the form.
			Dialoge.Bei<DAuftragSuchen>(d =>
			{
				d.iAuftrNr = 6101;
				d.DialogResult = DialogResult.OK;
			});
			Dialoge.Bei<FrmLagerausgabeBuchen>(f =>
			{
				Feld<TextBox>(f, "textBoxEingabe").Text = "F101-1";
				Klick(f, "btnOK");
				sLiefSchNr = Feld<Label>(f, "labLiefSchNr").Text;
				Klick(f, "btnZurueck");
			});

			// The main menu's closing text is compared. The asserts below check that the single
			// item is booked to 1.1, that stock fell by one and that a note header exists for the
			// order.
			Assert.Equal("Lagerausgabe für Auftrag 6101 beendet.", Hauptmenue("btnLagerausgabe_Click"));

			Assert.Equal(1, Zahl("select STATUSNR from marteinz where INVENTARNR='F101-1'"));
			Assert.Equal(6101, Zahl("select AUFTRNR from marteinz where INVENTARNR='F101-1'"));
			Assert.Equal(1, Zahl("select AKTAUSGMENGE from maufpo where AUFTRNR=6101 and POSNR=1 and UNTPOSNR=1"));
			Assert.Equal(9, Zahl("select BESTANDAKT from mart where ARTNR='F101'"));
			Assert.Equal(sLiefSchNr, Wert("select LIEFSCHNR from lschpo where INVENTARNR='F101-1'").ToString());
			Assert.Equal(6101, Zahl("select AUFTRNR from lschko where LIEFSCHNR=@p0", sLiefSchNr));
			// A clean run shows no message at all.
			Assert.Empty(Dialoge.Meldungen);
		}

		[Fact]
		public void MengenartikelMitEingegebenerMenge()
		{
			Bestellt(6102, "F102", 10, false);
			Oeffnen(6102);
			Dialoge.Bei<DEingabeAusgabemengen>(d =>
			{
				// The comma is taken as the decimal separator: 2.5 lands in the position, the note
				// line and the grid, and stock drops by 2.5 to 7.5.
				Feld<TextBox>(d, "textBoxEingabeEigen").Text = "2,5";
				Klick(d, "btnOK");
			});

			Scannen("F102-1");

			Assert.Equal(2.5, Zahl("select AKTAUSGMENGE from maufpo where AUFTRNR=6102 and UNTPOSNR=1"));
			Assert.Equal(2.5, Zahl("select MENGE from lschpo where AUFTRNR=6102"));
			Assert.Equal(7.5, Zahl("select BESTANDAKT from mart where ARTNR='F102'"));
			Assert.Equal(2.5, Convert.ToDouble(((DataTable)Feld<DataGrid>(frm, "dataGridAuftrPos").DataSource).Rows[0]["AKTAUSGMENGE"]));
		}

		[Fact]
		public void HinweisDerPositionVorDerBuchung()
		{
			Bestellt(6103, "F103");
			xSQL.ExecQry("update maufpo set LANGTEXT='Nur mit Schutzhülle' where AUFTRNR=6103");
			Oeffnen(6103);
			string sHinweis = null;
			// Escape bestätigt den Hinweis wie OK
			Dialoge.Bei<DShowAuftrPosInfos>(d =>
			{
				sHinweis = Feld<Label>(d, "labMAUFPOFREITEXT").Text;
				// Escape confirms the hint and the booking still follows, as the issued quantity
				// of 1 below shows.
				Taste(Feld<Button>(d, "btnAbbruch"), Keys.Escape);
			});

			Scannen("F103-1");

			Assert.Equal("Nur mit Schutzhülle", sHinweis);
			Assert.Equal(1, Zahl("select AKTAUSGMENGE from maufpo where AUFTRNR=6103 and UNTPOSNR=1"));
		}

		[Fact]
		public void ArtikelAufZweiPositionenGewaehlt()
		{
			Bestellt(6104, "F104");
			Position(6104, 1, 2, "F104", 1);
			Oeffnen(6104);
			Dialoge.Bei<DAuftragsPositionAuswaehlen>(d =>
			{
				// Row index 1 is sub-position 1.2, so the item must be booked there while 1.1
				// stays at 0.
				Feld<DataGrid>(d, "dataGridPos").CurrentRowIndex = 1;
				Klick(d, "btnOK");
			});

			Scannen("F104-1");

			Assert.Equal(0, Zahl("select AKTAUSGMENGE from maufpo where AUFTRNR=6104 and UNTPOSNR=1"));
			Assert.Equal(1, Zahl("select AKTAUSGMENGE from maufpo where AUFTRNR=6104 and UNTPOSNR=2"));
			Assert.Equal(2, Zahl("select AUFTRUNTPOS from marteinz where INVENTARNR='F104-1'"));
		}

		[Fact]
		public void ArtikelNichtImAuftragKommtAufDieZusatzposition()
		{
			Auftrag(6105);
			Position(6105, 1, 1, "F101", 1);
			Artikel("F105", true);
			Einzel("F105", 1, "F105-1");
			Einzel("F105", 2, "F105-2");
			Oeffnen(6105);

			Scannen("F105-1");
			// The second scan must find the additional position created by the first instead of
			// opening another, hence issued quantity 2 on a single position.
			Scannen("F105-2");

			Assert.Contains(Dialoge.Meldungen, m => m.Contains("ist im Auftrag nicht enthalten"));
			// beide auf derselben Zusatzposition
			Assert.Equal(2, Zahl("select AKTAUSGMENGE from maufpo where AUFTRNR=6105 and ARTNR='F105'"));
			// The self-join finds the chapter header (UNTPOSNR 0) of the position that holds F105
			// and checks its name.
			Assert.Equal("Zusätzlich", Wert("select K.BEZEICHNUNG from maufpo K, maufpo P where P.AUFTRNR=6105 and P.ARTNR='F105'" +
				" and K.AUFTRNR=6105 and K.POSNR=P.POSNR and K.UNTPOSNR=0"));
		}

		[Fact]
		public void ZusatzpositionOhneVerfuegbarenBestandZeigtDispo()
		{
			Auftrag(6106);
			// Order 6196 also books one F106, so that, as the message asserted below requires,
			// 6106 sees an available quantity of 0.
			Artikel("F106", true, 1);
			Einzel("F106", 1, "F106-1");
			Auftrag(6196);
			Position(6196, 1, 1, "F106", 1);
			Oeffnen(6106);
			bool bDispo = false;
			Dialoge.Bei<DDispoAnzeige>(d =>
			{
				bDispo = d.labArtNr.Text == "F106";
				d.DialogResult = DialogResult.OK;
			});
			// Two answers are queued for the questions this scan raises. The outcome asserted
			// below is that nothing is booked.
			Dialoge.Antwort(DialogResult.Yes, DialogResult.No);

			Scannen("F106-1");

			Assert.True(bDispo);
			Assert.Contains(Dialoge.Meldungen, m => m.Contains("Verfügbare Menge: 0"));
			// Status 6 is what the storno and repacking tests also expect for an item that is not
			// out, and 6106 gets no position.
			Assert.Equal(6, Zahl("select STATUSNR from marteinz where INVENTARNR='F106-1'"));
			Assert.Null(Wert("select ARTNR from maufpo where AUFTRNR=6106"));
		}

		[Fact]
		public void ZweiterScanStorniertDieAusgabeErstNachJa()
		{
			Bestellt(6107, "F107");
			Oeffnen(6107);
			Scannen("F107-1");

			// Ohne automatische Rückbuchung abgelehnt
			bool bAutoRueck = GlobaleVariablen.bLagerAusAusgAutoRueck;
			// With automatic return switched off, a second scan of an item already out is refused
			// with exactly one message. The finally restores the setting for later tests.
			GlobaleVariablen.bLagerAusAusgAutoRueck = false;
			try
			{
				Scannen("F107-1");
			}
			finally
			{
				GlobaleVariablen.bLagerAusAusgAutoRueck = bAutoRueck;
			}
			Assert.StartsWith("Der Artikel ist derzeit ausgegeben", Assert.Single(Dialoge.Meldungen));

			// Mit ihr wird Storno angeboten: [Nein] lässt die Buchung
			Dialoge.Antwort(DialogResult.No);
			Scannen("F107-1");
			// Answering No keeps the booking: one issued item and one note line remain.
			Assert.Equal(1, Zahl("select AKTAUSGMENGE from maufpo where AUFTRNR=6107 and UNTPOSNR=1"));
			Assert.Equal(1, Zahl("select count(*) from lschpo where AUFTRNR=6107"));

			// [Ja] (mit Enter gescannt) storniert
			Feld<TextBox>(frm, "textBoxEingabe").Text = "F107-1";
			// Enter in the text box must act like OK. No answer is queued this time, and the
			// storno undoes the status, the issued quantity, the note line and the stock.
			Taste(Feld<TextBox>(frm, "textBoxEingabe"), Keys.Enter);

			Assert.Contains("Wollen Sie diese Ausgabe stornieren?", Dialoge.Meldungen.Last());
			Assert.Equal(6, Zahl("select STATUSNR from marteinz where INVENTARNR='F107-1'"));
			Assert.Equal(0, Zahl("select AKTAUSGMENGE from maufpo where AUFTRNR=6107 and UNTPOSNR=1"));
			Assert.Equal(0, Zahl("select count(*) from lschpo where AUFTRNR=6107"));
			Assert.Equal(10, Zahl("select BESTANDAKT from mart where ARTNR='F107'"));
		}

		[Fact]
		public void ArtikelAusAnderemAuftragWirdZurueckgebuchtUndHierAusgegeben()
		{
			Bestellt(6108, "F108");
			Auftrag(6198);
			Position(6198, 1, 1, "F108", 1);
			// Sets up F108-1 as already out on order 6198, in packet 3, with matching order fields
			// in marteinz.
			xSQL.ExecQry("update maufpo set AKTAUSGMENGE=1, STATUSNR=1, PAKETNR=3, PAKETNR_LFDNR=1 where AUFTRNR=6198");
			xSQL.ExecQry("update marteinz set STATUSNR=1, AUFTRNR=6198, AUFTRPOS=1, AUFTRUNTPOS=1 where INVENTARNR='F108-1'");
			Oeffnen(6108);

			Scannen("F108-1");

			Assert.Contains(Dialoge.Meldungen, m => m.Contains("Artikel schon für Auftr.Nr. 6198 ausgegeben!"));
			// The scan books the item back on 6198 (returned quantity 1) and then issues it to
			// 6108.
			Assert.Equal(1, Zahl("select BISHRUECKMENGE from maufpo where AUFTRNR=6198"));
			Assert.Equal(6108, Zahl("select AUFTRNR from marteinz where INVENTARNR='F108-1'"));
			Assert.Equal(1, Zahl("select AKTAUSGMENGE from maufpo where AUFTRNR=6108"));
			// die Paket-Nr. des anderen Auftrags kommt nicht hierher
			Assert.Equal(0, Zahl("select PAKETNR from maufpo where AUFTRNR=6108"));
			Assert.Equal(0, Zahl("select PAKETNR from lschpo where AUFTRNR=6108"));
		}

		[Fact]
		public void ArtikelInReparaturWirdAbgelehnt()
		{
			Bestellt(6109, "F109");
			// Status 5 is the repair status, as the message asserted below shows.
			xSQL.ExecQry("update marteinz set STATUSNR=5 where INVENTARNR='F109-1'");
			Oeffnen(6109);

			Scannen("F109-1");

			Assert.Equal(new[] { "Der Artikel ist derzeit in Reparatur,\nBuchung deshalb nicht möglich!" }, Dialoge.Meldungen);
			Assert.Equal(5, Zahl("select STATUSNR from marteinz where INVENTARNR='F109-1'"));
			Assert.Equal(0, Zahl("select count(*) from lschpo where AUFTRNR=6109"));
			// No note was created, so the label still shows 0.
			Assert.Equal("0", Label("labLiefSchNr"));
		}

		[Fact]
		public void UnbekannteNummerWirdAbgelehnt()
		{
			Auftrag(6110);
			Position(6110, 1, 1, "F101", 1);
			Oeffnen(6110);

			Scannen("GIBTESNICHT");

			Assert.Equal(new[] { "Dieser Artikel wurde nicht gefunden!\n(Inv.Nr.: GIBTESNICHT)" }, Dialoge.Meldungen);
			Assert.Equal(0, Zahl("select count(*) from lschpo where AUFTRNR=6110"));
			// After a failed scan the input box is emptied, ready for the next scan.
			Assert.Equal("", Feld<TextBox>(frm, "textBoxEingabe").Text);
		}

		[Fact]
		public void PaketBuchtSeineTeileMitDerStuecklistenMengeUndStornoGibtAllesZurueck()
		{
			// Paket F111-1: Einzelartikel F112-1 und 3 Stk. Mengenartikel F113
			Bestellt(6111, "F111");
			Artikel("F112", true);
			Einzel("F112", 1, "F112-1");
			Artikel("F113", false);
			Einzel("F113", 1, "F113-1");
			xSQL.ExecQry("insert into marteinzstlis (MASTERARTNR, MASTERLFDNR, ARTNR, LFDNR, INVENTARNR, MENGE, SORTIERUNG) values" +
				" ('F111', 1, 'F112', 1, 'F112-1', 1, 1), ('F111', 1, 'F113', 1, '', 3, 2)");
			// ein älteres Paket desselben Hauptartikels auf einem Auftrag mit höherer Nummer
			Position(6199, 1, 1, "F111", 1);
			xSQL.ExecQry("update maufpo set LFDNR=1, PAKETNR=5, PAKETNR_LFDNR=1 where AUFTRNR=6199");
			Oeffnen(6111);
			string sVorschlag = null;
			Dialoge.Bei<DPaketAnzeigen>(d => Klick(d, "btnOK"));
			Dialoge.Bei<DEingabeAusgabemengen>(d =>
			{
				sVorschlag = Feld<TextBox>(d, "textBoxEingabeEigen").Text;
				Klick(d, "btnOK");
			});

			Scannen("F111-1");

			// The quantity dialog proposes 3, the stock-list quantity of F113. The main item, F112
			// and F113 are all booked, the parts on additional position 9000, in one packet, and
			// F113 stock falls by 3 to 7.
			Assert.Equal("3", sVorschlag);
			Assert.Equal(1, Zahl("select AKTAUSGMENGE from maufpo where AUFTRNR=6111 and POSNR=1 and UNTPOSNR=1"));
			Assert.Equal(1, Zahl("select AKTAUSGMENGE from maufpo where AUFTRNR=6111 and POSNR=9000 and ARTNR='F112'"));
			Assert.Equal(3, Zahl("select AKTAUSGMENGE from maufpo where AUFTRNR=6111 and POSNR=9000 and ARTNR='F113'"));
			Assert.Equal(1, Zahl("select count(distinct PAKETNR) from maufpo where AUFTRNR=6111 and PAKETNR > 0"));
			Assert.Equal(3, Zahl("select count(*) from maufpo where AUFTRNR=6111 and PAKETNR > 0"));
			Assert.Equal(6111, Zahl("select AUFTRNR from marteinz where INVENTARNR='F112-1'"));
			Assert.Equal(7, Zahl("select BESTANDAKT from mart where ARTNR='F113'"));

			// Nochmal gescannt: [Ja] storniert das ganze Paket
			Scannen("F111-1");

			// No answer is queued for this storno question. The whole packet, including the parts
			// on 9000, is returned, leaving all three stocks at 10.
			Assert.Equal(0, Zahl("select count(*) from lschpo where AUFTRNR=6111"));
			Assert.Equal(0, Zahl("select count(*) from maufpo where AUFTRNR=6111 and POSNR=9000"));
			Assert.Equal(3, Zahl("select count(*) from mart where ARTNR in ('F111', 'F112', 'F113') and BESTANDAKT=10"));
		}

		[Fact]
		public void SetMitSeinenArtikelnWirdGebucht()
		{
			Bestellt(6112, "F114");
			Position(6112, 1, 2, "F115", 1);
			Position(6112, 1, 3, "F116", 1);
			foreach (string sArtNr in new[] { "F115", "F116" })
			{
				Artikel(sArtNr, true);
				Einzel(sArtNr, 1, sArtNr + "-1");
			}
			// setkop and setpos make F114 a set of F115 and F116, both with KENNZLAGER 1.
			xSQL.ExecQry("insert into setkop (NR, ARTNR, LFDNR) values (6112, 'F114', 1)");
			xSQL.ExecQry("insert into setpos (NR, SORTIERUNG, ARTNR, LFDNR, KENNZLAGER) values (6112, 1, 'F115', 1, 1), (6112, 2, 'F116', 1, 1)");
			Oeffnen(6112);
			// Enter bucht wie OK
			Dialoge.Bei<DSetAnzeigen>(d => Taste(Feld<DataGrid>(d, "dataGridPos"), Keys.Enter));

			Scannen("F114-1");

			// The set head and both members are each issued once, and all land on the one delivery
			// note shown in the label.
			Assert.Equal(3, Zahl("select sum(AKTAUSGMENGE) from maufpo where AUFTRNR=6112"));
			Assert.Equal(3, Zahl("select count(*) from marteinz where AUFTRNR=6112 and STATUSNR=1"));
			Assert.Equal(3, Zahl("select count(*) from lschpo where AUFTRNR=6112 and LIEFSCHNR=@p0", Convert.ToInt32(Label("labLiefSchNr"))));
		}

		[Fact]
		public void DoppelklickBuchtMengenartikelAufDieGewaehltePosition()
		{
			Bestellt(6113, "F117", 5, false);
			Position(6113, 1, 2, "F117", 5);
			Oeffnen(6113);
			// Pressing OK without typing confirms the proposed quantity, which is the full 5 of
			// position 1.2.
			Dialoge.Bei<DEingabeAusgabemengen>(d => Klick(d, "btnOK"));

			Feld<DataGrid>(frm, "dataGridAuftrPos").CurrentRowIndex = 1;
			// The double-click handler is called by name with row index 1 selected, so the booking
			// goes to 1.2 and not to the first open position.
			Rufe(frm, "dataGridAuftrPos_DoubleClick");

			Assert.Equal(0, Zahl("select AKTAUSGMENGE from maufpo where AUFTRNR=6113 and UNTPOSNR=1"));
			Assert.Equal(5, Zahl("select AKTAUSGMENGE from maufpo where AUFTRNR=6113 and UNTPOSNR=2"));
		}

		#endregion

		#region Raster und Anzeige

		[Fact]
		public void RasterBlaetternUndHinweisDerZeile()
		{
			Auftrag(6201);
			for (int i = 1; i <= 14; i++)
				Position(6201, 1, i, "F201", 1, i == 13 ? "Vorsicht, schwer" : "");
			Oeffnen(6201);
			DataGrid raster = Feld<DataGrid>(frm, "dataGridAuftrPos");
			string sHinweis = null;
			Dialoge.Bei<DShowAuftrPosInfos>(d =>
			{
				sHinweis = d.labAuftrUntPosNr.Text + ": " + Feld<Label>(d, "labMAUFPOFREITEXT").Text;
				Klick(d, "btnOK");
			});

			// Paging moves ten rows and stops at the last index: 0 to 10, then 13 instead of 20.
			Klick("btnScrollTief");
			Assert.Equal(10, raster.CurrentRowIndex);
			Klick("btnScrollTief");
			Assert.Equal(13, raster.CurrentRowIndex);
			Klick("btnHoch1");
			Assert.Equal(12, raster.CurrentRowIndex);
			// Row 12 is 1.13 with its hint, so the hint button appears, and its dialog shows that
			// sub-position and text.
			Assert.True(Sichtbar("btnHinweis"));
			Klick("btnHinweis");
			Assert.Equal("13: Vorsicht, schwer", sHinweis);
			Klick("btnTief1");
			Assert.False(Sichtbar("btnHinweis"));
			// Moving down from the last row stays at 13; paging up then goes back ten rows to 3.
			Klick("btnTief1");
			Assert.Equal(13, raster.CurrentRowIndex);
			Klick("btnScrollHoch");
			Assert.Equal(3, raster.CurrentRowIndex);
		}

		[Fact]
		public void KopfdatenUndAuftragsdatenAnAus()
		{
			Auftrag(6202);
			xSQL.ExecQry("update maufko set FREITEXT='Hintereingang' where AUFTRNR=6202");
			Oeffnen(6202);

			// The header labels show the data of the order created by Auftrag, including the free
			// text set above.
			Assert.Equal("KUNDE", Label("labKunde"));
			Assert.Equal("Fest", Label("labVAName"));
			Assert.Equal("Hintereingang", Label("labFREITEXT"));
			Assert.True(Sichtbar("labFREITEXT"));
			Assert.True(Sichtbar("panPackstueck"));
			// Switching the order data off also closes the display options panel.
			Klick("btnMenu", "btnMenuAnzeigeOptionen", "btnAuftragsdaten");
			Assert.False(Sichtbar("panelAuftragsdaten"));
			Assert.False(Sichtbar("panOptionenAnzeige"));
			Klick("btnMenu", "btnMenuAnzeigeOptionen", "btnAuftragsdaten");
			Assert.True(Sichtbar("panelAuftragsdaten"));
		}

		[Fact]
		public void MenuesOeffnenUndSchliessen()
		{
			Auftrag(6203);
			Oeffnen(6203);

			Klick("btnMenu");
			Assert.True(Sichtbar("panOptionen"));
			Klick("btnMenuAnzeigeOptionen");
			Assert.False(Sichtbar("panOptionen"));
			Assert.True(Sichtbar("panOptionenAnzeige"));
			Klick("btnMenuOptionenAnzeigeClose");
			Assert.False(Sichtbar("panOptionenAnzeige"));
			Klick("btnMenu", "btnOpenMenuPackstueck");
			Assert.True(Sichtbar("panMenuPackstueck"));
			Klick("btnPackstueckMenuClose");
			Assert.False(Sichtbar("panMenuPackstueck"));
			Klick("btnLiefSch");
			Assert.True(Sichtbar("panMenuLieferschein"));
			Klick("btnMenuLieferscheinClose");
			Assert.False(Sichtbar("panMenuLieferschein"));
			Klick("btnMenu", "btnOptionenClose");
			Assert.False(Sichtbar("panOptionen"));

			// Escape schließt erst das offene Menü, dann das Formular
			Klick("btnMenu");
			Taste(Feld<Button>(frm, "btnFertig"), Keys.Escape);
			Assert.False(Sichtbar("panOptionen"));
			Assert.True(frm.Visible);
			Taste(Feld<TextBox>(frm, "textBoxEingabe"), Keys.Escape);
			Assert.False(frm.Visible);
		}

		[Fact]
		public void AktualisierenZeigtNeuePositionen()
		{
			Auftrag(6204);
			Position(6204, 1, 1, "F204", 1);
			Oeffnen(6204);
			// Added after the form loaded, 1.2 shows up only once Refresh rereads the positions.
			Position(6204, 1, 2, "F204", 1);

			Klick("btnMenu", "btnMenuAnzeigeOptionen", "btnRefresh");

			Assert.Equal("1.1 1.2", Zeilen());
		}

		[Fact]
		public void AllePositionenOderNurOffene()
		{
			Auftrag(6205);
			Position(6205, 1, 0, "", 0);
			Position(6205, 1, 1, "F205", 1);
			Position(6205, 1, 2, "F205", 1);
			xSQL.ExecQry("update maufpo set AKTAUSGMENGE=1 where AUFTRNR=6205 and UNTPOSNR=2");
			Oeffnen(6205);
			// By default the grid hides chapter headers and fully issued positions, so only 1.1
			// shows.
			Assert.Equal("1.1", Zeilen());

			Klick("btnMenu", "btnMenuAnzeigeOptionen");
			Anklicken("chkAllePoszeigen");

			Assert.Equal("1.0 1.1 1.2", Zeilen());
		}

		[Fact]
		public void NurHeuteUndMorgen()
		{
			Auftrag(6206);
			Position(6206, 1, 1, "F206", 1);
			Position(6206, 1, 2, "F206", 1);
			xSQL.ExecQry("update maufpo set DATVON=@p0 where AUFTRNR=6206 and UNTPOSNR=2", DateTime.Today.AddDays(2));
			Oeffnen(6206);

			Klick("btnMenu", "btnNurHeute");
			// 1.2 starts in two days and is hidden; choosing the filter also closes the menu.
			Assert.Equal("1.1", Zeilen());
			Assert.False(Sichtbar("panOptionen"));

			Klick("btnMenu");
			Anklicken("chkNeuHeute");
			// btnNurHeute had checked chkNeuHeute, so this click unchecks it and both rows come
			// back.
			Assert.False(Feld<CheckBox>(frm, "chkNeuHeute").Checked);
			Assert.Equal("1.1 1.2", Zeilen());
		}

		[Fact]
		public void KapitelAuswaehlenUndAlle()
		{
			Auftrag(6207);
			for (int i = 1; i <= 9; i++)
			{
				Position(6207, i, 0, "", 0);
				Position(6207, i, 1, "F207", 1);
			}
			Oeffnen(6207);
			// eine Zeile tiefer, dann eine Seite: bis zur letzten Zeile
			Dialoge.Bei<DKapitelAuswaehlen>(d =>
			{
				Klick(d, "btnTief1");
				Klick(d, "btnTief");
				Klick(d, "btnOK");
			});

			Klick("btnMenu", "btnKapitelAuswaehlen");

			// The chosen chapter filters the grid to 9.1 and shows its number and name in the
			// chapter panel.
			Assert.Equal("9", Label("labKapitel"));
			Assert.Equal("Kapitel 9", Label("labKapitelBez"));
			Assert.True(Sichtbar("panKapitel"));
			Assert.Equal("9.1", Zeilen());
			// kein Eingabefeld mit dem Wert der vorigen Liste über der neuen
			foreach (Control c in Feld<DataGrid>(frm, "dataGridAuftrPos").Controls)
				Assert.False(c is TextBox && c.Visible, c.Text);

			// "Gehe zu" ohne Treffer: OK bleibt offen
			Dialoge.Bei<DKapitelAuswaehlen>(d =>
			{
				Feld<TextBox>(d, "textBoxSuche").Text = "99";
				Rufe(d, "MakeSQL");
				Klick(d, "btnOK");
				// The search for 99 finds nothing, so OK leaves DialogResult at None and the
				// dialog stays open; Alle Kapitel then clears the filter.
				Assert.Equal(DialogResult.None, d.DialogResult);
				Klick(d, "btnAlleKapitel");
			});
			Klick("btnMenu", "btnKapitelAuswaehlen");

			Assert.Equal("0", Label("labKapitel"));
			Assert.False(Sichtbar("panKapitel"));
			// Chapter 0 means no filter: the panel is hidden and all nine open positions show
			// again.
			Assert.Equal(9, Zeilen().Split(' ').Length);
		}

		[Fact]
		public void TabellenAufbauWirdGespeichertUndAngewandt()
		{
			string sSchluessel = GlobaleVariablen.REG_KEY_LAGERAUSGABE_GRID;
			// The layout is stored under this key, so it is deleted before and after the test to
			// keep runs independent.
			xBib.Biblio.DeleteRegistryString(sSchluessel);
			try
			{
				Auftrag(6208);
				Position(6208, 1, 1, "F208", 1);
				Oeffnen(6208);
				Dialoge.Bei<DTabellenAufbau>(d =>
				{
					ListView liste = Feld<ListView>(d, "listView1");
					// Each row holds a field name, a title and a width. The first row's title is
					// changed, and the empty last row becomes a new DATVON column titled Von, 70
					// wide.
					liste.Items[0].SubItems[1].Text = "Kapitel";
					// eine neue Spalte in der leeren letzten Zeile
					liste.Items[liste.Items.Count - 1].SubItems[0].Text = "DATVON";
					liste.Items[liste.Items.Count - 1].SubItems[1].Text = "Von";
					liste.Items[liste.Items.Count - 1].SubItems[2].Text = "70";
					Klick(d, "btnOK");
				});
				Dialoge.Bei<DTabellenAufbau>(d =>
				{
					Feld<ListView>(d, "listView1").Items[0].SubItems[1].Text = "Verworfen";
					// Cancel must discard the change to Verworfen, as Titel0 below still reads
					// Kapitel.
					Klick(d, "btnAbbrechen");
				});
				// die neue Spalte unter die leere Zeile geschoben
				Dialoge.Bei<DTabellenAufbau>(d =>
				{
					ListView liste = Feld<ListView>(d, "listView1");
					// After the first save an empty row sits last again, so the new column is the
					// second row from the end.
					liste.Items[liste.Items.Count - 2].Selected = true;
					Klick(d, "btnNachUnten");
					Klick(d, "btnOK");
				});

				Klick("btnMenu", "btnMenuAnzeigeOptionen", "btnGridAufbau");
				Klick("btnMenu", "btnMenuAnzeigeOptionen", "btnGridAufbau");
				Klick("btnMenu", "btnMenuAnzeigeOptionen", "btnGridAufbau");

				// The registry keeps field names and titles by index, and the grid's column styles
				// follow the saved layout, with Von last.
				Assert.Equal("POSNR", xBib.Biblio.GetRegistryString(sSchluessel, "Feldname0", ""));
				Assert.Equal("Kapitel", xBib.Biblio.GetRegistryString(sSchluessel, "Titel0", ""));
				GridColumnStylesCollection spalten = Feld<DataGrid>(frm, "dataGridAuftrPos").TableStyles[0].GridColumnStyles;
				Assert.Equal("Kapitel", spalten[0].HeaderText);
				Assert.Equal("Von", spalten[spalten.Count - 1].HeaderText);
			}
			finally
			{
				xBib.Biblio.DeleteRegistryString(sSchluessel);
			}
		}

		[Fact]
		public void BilderDesArtikelsDurchblaettern()
		{
			// Writes two 40 by 30 PNG files into a folder under the temp path.
			string sOrdner = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "flb-bilder");
			System.IO.Directory.CreateDirectory(sOrdner);
			foreach (string sDatei in new[] { "t209a.png", "t209b.png" })
				using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(40, 30))
					bmp.Save(System.IO.Path.Combine(sOrdner, sDatei), System.Drawing.Imaging.ImageFormat.Png);
			string sOriginal = GlobaleVariablen.sBilderOriginalPfad;
			string sNetzwerk = GlobaleVariablen.sBilderNetzwerkPfad;
			GlobaleVariablen.sBilderOriginalPfad = "C:\\ZenbeVio\\Bilder\\";
			// The picture rows store sBilderOriginalPfad as their path. Pointing
			// sBilderNetzwerkPfad at the temp folder lets the dialog find the files there; both
			// settings are restored in the finally.
			GlobaleVariablen.sBilderNetzwerkPfad = sOrdner + "/";
			try
			{
				Auftrag(6209);
				Position(6209, 1, 1, "F209", 1);
				Position(6209, 1, 2, "F210", 1);
				xSQL.ExecQry("insert into martbild (ARTNR, DATEINAME, PFADNAME) values ('F209', 't209a.png', 'C:\\ZenbeVio\\Bilder\\'), ('F209', 't209b.png', 'C:\\ZenbeVio\\Bilder\\')");
				Oeffnen(6209);
				string sAnzeige = null;
				Dialoge.Bei<DArtikelBilderAnz>(d =>
				{
					sAnzeige = Feld<Label>(d, "labBilderAnzahl").Text + " " + Feld<Label>(d, "labDateiname").Text;
					System.Drawing.Image bild = Feld<PictureBox>(d, "pictureBox1").Image;
					Klick(d, "btnNaechstes");
					// das vorige Bild ist freigegeben
					Assert.ThrowsAny<Exception>(() => bild.Width);
					sAnzeige += " " + Feld<Label>(d, "labAktuellesBild").Text + " " + Feld<Label>(d, "labDateiname").Text + " " + Feld<PictureBox>(d, "pictureBox1").Visible;
					Klick(d, "btnOK");
				});
				Dialoge.Bei<DArtikelBilderAnz>(d =>
				{
					sAnzeige += " / " + Feld<Label>(d, "labBilderAnzahl").Text;
					Klick(d, "btnOK");
				});

				Klick("btnMenu", "btnBilderAnzeigen");
				// Row 1 is F210, which has no pictures, so the second dialog shows 0.
				Feld<DataGrid>(frm, "dataGridAuftrPos").CurrentRowIndex = 1;
				Klick("btnMenu", "btnBilderAnzeigen");

				// The count and first file name, then the current number, the second name and a
				// visible picture box, then 0 for F210.
				Assert.Equal("2 t209a.png 2 t209b.png True / 0", sAnzeige);
				Assert.Empty(Dialoge.Meldungen);
			}
			finally
			{
				GlobaleVariablen.sBilderOriginalPfad = sOriginal;
				GlobaleVariablen.sBilderNetzwerkPfad = sNetzwerk;
			}
		}

		#endregion
		#region Packstücke

		[Fact]
		public void NeuesPackstueckAusDerSuche()
		{
			Auftrag(6301);
			Artikel("F301", false, bPackstueck: true);
			Einzel("F301", 1, "F301-0");
			// zwei Behälter-Artikel ohne Inventar-Nr.
			Artikel("F310", false, bPackstueck: true);
			Artikel("F311", false, bPackstueck: true);
			Oeffnen(6301);
			string sBezeichnung = null;
			Dialoge.Bei<DNeuesPackstueck>(d =>
			{
				// eine Gruppe ohne Behälter: OK bleibt offen; dann wieder alle
				Feld<Label>(d, "labObergruppe").Text = "KEINE";
				Rufe(d, "MakeSQL");
				Klick(d, "btnOK");
				Assert.Equal(DialogResult.None, d.DialogResult);
				Rufe(d, "btnObergruppenSucheAlle_Click");
				DataTable dtArtikel = Feld<DataTable>(d, "dtArtikel");
				Feld<DataGrid>(d, "dataGridArtikel").CurrentRowIndex = dtArtikel.Rows.IndexOf(dtArtikel.Select("ARTNR='F310'")[0]);
				// The name box follows the selected row, so after F310 and then F311 it holds the
				// text for F311.
				Feld<DataGrid>(d, "dataGridArtikel").CurrentRowIndex = dtArtikel.Rows.IndexOf(dtArtikel.Select("ARTNR='F311'")[0]);
				sBezeichnung = Feld<TextBox>(d, "textBox1").Text;
				// The chosen container is the F301-0 item; its description is overwritten before
				// OK.
				Feld<DataGrid>(d, "dataGridArtikel").CurrentRowIndex = dtArtikel.Rows.IndexOf(dtArtikel.Select("INVENTARNR='F301-0'")[0]);
				Feld<TextBox>(d, "textBox1").Text = "Kiste Bühne";
				Klick(d, "btnOK");
			});

			Klick("btnMenu", "btnOpenMenuPackstueck", "btnSuchePackstueck");

			Assert.Equal("Artikel F311", sBezeichnung);
			// The order's first packstück gets running number 1, and the menu closes after the
			// choice.
			Assert.Equal("1", Label("labPackstueckLaufNr"));
			Assert.Equal("Kiste Bühne", Label("labPackstueckBez"));
			Assert.Equal("Kiste Bühne", Wert("select BEZEICHNUNG from packstueck_kopf where AUFTRNR=6301 and INVENTARNR='F301-0'"));
			Assert.False(Sichtbar("panMenuPackstueck"));
		}

		[Fact]
		public void NeuesPackstueckEingegeben()
		{
			Auftrag(6302);
			Artikel("F302", false, bPackstueck: true);
			Einzel("F302", 1, "F302-0");
			Artikel("F303", false);
			Einzel("F303", 1, "F303-0");
			Oeffnen(6302);
			Dialoge.Bei<DEingabeText>(d =>
			{
				d.tboxEingabe.Text = "F303-0";
				Klick(d, "btnSpeichern");
			});
			Dialoge.Bei<DEingabeText>(d =>
			{
				d.tboxEingabe.Text = "F302-0";
				Klick(d, "btnSpeichern");
			});

			Klick("btnMenu", "btnOpenMenuPackstueck", "btnNeuesPackstueck");
			// F303-0 exists but its article is not a packstück, so it is refused with one message
			// and no packstück is opened.
			Assert.Equal(new[] { "Dieser Artikel ist kein Packstück!\n(Inv.Nr.: F303-0)" }, Dialoge.Meldungen);
			Assert.Equal("0", Label("labPackstueckLaufNr"));

			Klick("btnMenu", "btnOpenMenuPackstueck", "btnNeuesPackstueck");
			Assert.Equal("1", Label("labPackstueckLaufNr"));
			Assert.Equal("F302-0", Label("labPackstueckInvNr"));
			Assert.Equal(1, Zahl("select count(*) from packstueck_kopf where AUFTRNR=6302"));
			// Refusing F303-0 as a packstück does not issue it either.
			Assert.Equal(0, Zahl("select count(*) from lschpo where AUFTRNR=6302 and ARTNR='F303'"));
		}

		[Fact]
		public void PackstueckImAuftragWaehlenUndSchliessen()
		{
			Auftrag(6303);
			Position(6303, 1, 1, "F305", 2);
			Artikel("F304", false, bPackstueck: true);
			Einzel("F304", 1, "F304-0");
			Artikel("F305", true);
			Einzel("F305", 1, "F305-1");
			Einzel("F305", 2, "F305-2");
			Oeffnen(6303);
			Klick("btnMenu", "btnOpenMenuPackstueck", "btnPackstueckImAuftrag");
			// With no packstück in the order, the selection only reports that.
			Assert.Equal(new[] { "Im Auftrag gibt es noch kein Packstück!" }, Dialoge.Meldungen);

			// Scanning a packstück item makes it the current packstück. Closing it sets the
			// running number back to 0, so F305-1 goes on the note without one.
			Scannen("F304-0");
			Klick("btnMenu", "btnOpenMenuPackstueck", "btnPackstClose");
			Assert.Equal("0", Label("labPackstueckLaufNr"));
			Scannen("F305-1");
			// The list offers the order's packstücke; OK takes the first one, number 1, and F305-2
			// is packed into it.
			Dialoge.Bei<DListeAuswaehlen>(d => Klick(d, "btnOK"));
			Klick("btnMenu", "btnOpenMenuPackstueck", "btnPackstueckImAuftrag");
			Scannen("F305-2");

			Assert.Equal("1", Label("labPackstueckLaufNr"));
			Assert.Equal("F304-0", Label("labPackstueckInvNr"));
			Assert.Equal(0, Zahl("select PACKSTUECK_KOPF_AUFTR_LFDNR from lschpo where INVENTARNR='F305-1'"));
			// Each note line records the running number of the packstück open when it was booked,
			// 0 when none was open.
			Assert.Equal(1, Zahl("select PACKSTUECK_KOPF_AUFTR_LFDNR from lschpo where INVENTARNR='F305-2'"));
		}

		[Fact]
		public void UmpackenInEinenAnderenBehaelter()
		{
			Auftrag(6304);
			Position(6304, 1, 1, "F308", 1);
			Artikel("F306", false, bPackstueck: true);
			Einzel("F306", 1, "F306-0");
			Artikel("F307", true, bPackstueck: true);
			Einzel("F307", 1, "F307-1");
			Einzel("F307", 2, "F307-2");
			// F307-3 and F307-4 get 5 and 1 as the fourth argument. With items in repair or
			// already out excluded, only F307-1 and F307-2 of F307 are offered below.
			Einzel("F307", 3, "F307-3", 5);
			Einzel("F307", 4, "F307-4", 1);
			Artikel("F308", true);
			Einzel("F308", 1, "F308-1");
			Oeffnen(6304);
			Klick("btnMenu", "btnOpenMenuPackstueck", "btnPackstUmpacken");
			// Repacking needs a current packstück and only shows this warning otherwise.
			Assert.Equal(new[] { "Bevor Sie umpacken können müssen Sie das alte Packstück festlegen!" }, Dialoge.Meldungen);
			Scannen("F306-0");
			// F308-1 is issued while F306-0 is the current packstück.
			Scannen("F308-1");
			string sFrei = null;
			Dialoge.Bei<DSuchePackstueck>(d =>
			{
				DataTable dtPackst = Feld<DataTable>(d, "dt");
				sFrei = string.Join(" ", dtPackst.Select("ARTNR in ('F306', 'F307', 'F308')", "INVENTARNR").Select(r => r["INVENTARNR"]));
				Feld<DataGrid>(d, "dataGridPackst").CurrentRowIndex = dtPackst.Rows.IndexOf(dtPackst.Select("INVENTARNR='F307-1'")[0]);
				Klick(d, "btnOK");
			});

			Klick("btnMenu", "btnOpenMenuPackstueck", "btnPackstUmpacken");

			// angeboten werden nur freie Behälter: Packstück-Artikel, nicht ausgegeben, nicht in Reparatur
			Assert.Equal("F306-0 F307-1 F307-2", sFrei);
			// After repacking, the packstück head points to F307 and its container line is on the
			// note. F307-1 counts as issued, and the F306 stock is back at 10.
			Assert.Equal("F307", Wert("select ARTNR from packstueck_kopf where AUFTRNR=6304"));
			Assert.Equal("F307", Wert("select ARTNR from lschpo where AUFTRNR=6304 and PACKSTUECK_KOPF_ID > 0 and PACKSTUECK_POS_ID=0"));
			Assert.Equal("F307-1", Label("labPackstueckInvNr"));
			Assert.Equal(1, Zahl("select STATUSNR from marteinz where INVENTARNR='F307-1'"));
			Assert.Equal(10, Zahl("select BESTANDAKT from mart where ARTNR='F306'"));

			// nochmal umgepackt: der bisherige Behälter F307-1 wird frei, F307-2 gebunden
			Dialoge.Bei<DSuchePackstueck>(d =>
			{
				DataTable dtPackst = Feld<DataTable>(d, "dt");
				Feld<DataGrid>(d, "dataGridPackst").CurrentRowIndex = dtPackst.Rows.IndexOf(dtPackst.Select("INVENTARNR='F307-2'")[0]);
				Klick(d, "btnOK");
			});

			Klick("btnMenu", "btnOpenMenuPackstueck", "btnPackstUmpacken");

			// The second repack releases F307-1 to status 6 and binds F307-2, and the head follows
			// it.
			Assert.Equal(6, Zahl("select STATUSNR from marteinz where INVENTARNR='F307-1'"));
			Assert.Equal(1, Zahl("select STATUSNR from marteinz where INVENTARNR='F307-2'"));
			Assert.Equal("F307-2", Wert("select INVENTARNR from packstueck_kopf where AUFTRNR=6304"));
		}

		[Fact]
		public void PackstueckUmbenennenUndPackzettel()
		{
			Auftrag(6305);
			Artikel("F309", false, bPackstueck: true);
			Einzel("F309", 1, "F309-0");
			Oeffnen(6305);
			Klick("btnMenu", "btnOpenMenuPackstueck", "btnPackstueckEdit", "btnMenu", "btnOpenMenuPackstueck", "btnPackzettel");
			// With no packstück set, these clicks queue no print job of type 5.
			Assert.Equal(0, Zahl("select count(*) from druckwarteschlange where BELEGART=5"));
			Scannen("F309-0");
			Dialoge.Bei<DEingabeText>(d =>
			{
				d.tboxEingabe.Text = "Rollcontainer Bar";
				Klick(d, "btnSpeichern");
			});

			Klick("btnMenu", "btnOpenMenuPackstueck", "btnPackstueckEdit", "btnMenu", "btnOpenMenuPackstueck", "btnPackzettel");

			int iId = Convert.ToInt32(Wert("select ID from packstueck_kopf where AUFTRNR=6305"));
			Assert.Equal("Rollcontainer Bar", Wert("select BEZEICHNUNG from packstueck_kopf where ID=@p0", iId));
			Assert.Equal("Rollcontainer Bar", Label("labPackstueckBez"));
			// The new name reaches both the database and the label, and the slip is queued once
			// under the packstück's ID.
			Assert.Equal(1, Druckauftraege(5, iId));
		}

		#endregion
		#region Lieferscheine, Druck, Fertig

		[Fact]
		public void NeuerLieferscheinUndLieferscheinSuchen()
		{
			Auftrag(6401);
			Position(6401, 1, 1, "F401", 3);
			Artikel("F401", true);
			Einzel("F401", 1, "F401-1");
			Einzel("F401", 2, "F401-2");
			Einzel("F401", 3, "F401-3");
			Oeffnen(6401);
			Klick("btnLiefSch", "btnSucheLieferschein");
			Assert.Equal(new[] { "Es gibt noch keinen Lieferschein für diesen Auftrag!" }, Dialoge.Meldungen);

			Scannen("F401-1");
			string sErster = Label("labLiefSchNr");
			Klick("btnLiefSch", "btnNeuerLiefSch");
			// A new note only clears the label; the next scan creates the second note.
			Assert.Equal("0", Label("labLiefSchNr"));
			Scannen("F401-2");
			string sZweiter = Label("labLiefSchNr");
			Dialoge.Bei<DListeAuswaehlen>(d =>
			{
				// Row index 1 in the list is the first note, as the asserts below require.
				Feld<DataGrid>(d, "dataGridListe").CurrentRowIndex = 1;
				Klick(d, "btnOK");
			});
			Klick("btnLiefSch", "btnSucheLieferschein");
			Scannen("F401-3");

			Assert.NotEqual(sErster, sZweiter);
			Assert.Equal(sErster, Label("labLiefSchNr"));
			// F401-3 is booked onto the earlier note chosen in the list, not onto the latest one.
			Assert.Equal(sErster, Wert("select LIEFSCHNR from lschpo where INVENTARNR='F401-3'").ToString());
		}

		[Fact]
		public void LieferscheinAnzeigenUndDrucken()
		{
			Auftrag(6402);
			Position(6402, 1, 1, "F402", 1);
			Artikel("F402", true);
			Einzel("F402", 1, "F402-1");
			Oeffnen(6402);
			Klick("btnLiefSch", "btnLiefSch2");
			Assert.Equal(new[] { GlobaleVariablen.MSG_ES_GIBT_NOCH_KEINEN_LS }, Dialoge.Meldungen);
			Scannen("F402-1");
			int iZeilen = 0;
			Dialoge.Bei<ZenbeVio.Resources.DLieferschein>(d =>
			{
				iZeilen = ((DataTable)Feld<DataGrid>(d, "dataGridAuftrPos").DataSource).Rows.Count;
				Klick(d, "btnDrucken");
				Klick(d, "btnOK");
			});

			Klick("btnLiefSch", "btnLiefSch2");

			// The note dialog lists the one booked line and queues one print job of type 1 for the
			// note number.
			Assert.Equal(1, iZeilen);
			Assert.Equal(1, Druckauftraege(1, Convert.ToInt32(Label("labLiefSchNr"))));
		}

		[Fact]
		public void EtikettDruckenFindetAuchDieIdentNr()
		{
			Auftrag(6403);
			Artikel("F403", true);
			Einzel("F403", 1, "F403-1");
			xSQL.ExecQry("update marteinz set IDENTNR='SN4711' where INVENTARNR='F403-1'");
			Oeffnen(6403);
			Dialoge.Bei<DEtikettDrucken>(d =>
			{
				// ohne Treffer nichts zu drucken; gefunden über die genaue Ident-Nr.
				foreach (string sSuche in new[] { "F403-9", "sn4711" })
				{
					// Each search is followed by a print attempt. Only the second, in lower case,
					// finds F403-1 through its ident number.
					Feld<TextBox>(d, "textBoxSuchen").Text = sSuche;
					Klick(d, "btnSuchen");
					Klick(d, "btnPrintEtikett");
				}
				Klick(d, "btnAbbrechen");
			});

			Klick("btnLiefSch", "btnEtikett");

			// A single queue row proves that the failed search printed nothing; its fields are
			// compared as stored.
			DataRow r = Assert.Single(xSQL.GetDataSet("select * from druckwarteschlange where INVENTARNR like 'F403%'", "T").Rows.Cast<DataRow>());
			Assert.Equal("F403-1", r["INVENTARNR"]);
			Assert.Equal(new[] { 0, 7, 3, 0 }, new[] { Convert.ToInt32(r["BELEGNR"]), Convert.ToInt32(r["BELEGART"]), Convert.ToInt32(r["DRUCKART"]), Convert.ToInt32(r["GEDRUCKT"]) });
		}

		[Fact]
		public void LadelisteDrucken()
		{
			Auftrag(6404);
			Oeffnen(6404);

			Klick("btnMenu", "btnPrintLadeliste");

			// The load list is queued once under type 2 with the order number, and the menu
			// closes.
			Assert.Equal(1, Druckauftraege(2, 6404));
			Assert.False(Sichtbar("panOptionen"));
		}

		[Fact]
		public void AuftragFertigErstNachJa()
		{
			Auftrag(6405);
			Oeffnen(6405);
			Dialoge.Antwort(DialogResult.No);
			Klick("btnMenu", "btnFertig");
			// Answering No leaves ACTION_KENNZ at 0. The Fertig button below then sets it to 1
			// with no answer queued.
			Assert.Equal(0, Zahl("select ACTION_KENNZ from maufko where AUFTRNR=6405"));

			Klick("btnFertig");

			Assert.Equal(1, Zahl("select ACTION_KENNZ from maufko where AUFTRNR=6405"));
		}

		#endregion
	}
}
