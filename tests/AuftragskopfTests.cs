/*
 * Integration tests for the order-header edit form DAuftragsKopfBearbeiten, run against the shared
 * test database. Each test inserts its own adr and maufko rows under distinct numbers. It then
 * opens the form, sets controls and calls handlers by name through the TestHilfe helpers. Finally
 * it checks the recorded messages, the form's DialogResult and the stored maufko row. Search
 * dialogs are answered by handlers registered with Dialoge.Bei before the form code opens them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;
using ZenbeVio.Resources;

namespace ZenbeVio.Tests
{
	/// <summary>
	/// DAuftragsKopfBearbeiten: den Auftragskopf vom Hauptmenü aus bearbeiten und in maufko
	/// speichern, die Suchdialoge für Kunde, Kostenträger und Kostenstelle, die Datumsfelder und
	/// die Prüfungen beim Speichern.
	/// </summary>
	[Collection("Datenbank")]
	public class AuftragskopfTests : TestHilfe
	{
		/// <summary>
		/// Ein Auftrag mit VA 03.–06.03., Dispo 02.–07.03. und BERECHNEN 7,5 (eigene Nummern je Test).
		/// </summary>
		private static void AuftragAnlegen(int iAuftrNr, int iAdrNr, string sKurzname)
		{
			// The address row is inserted with the header, so the header's short name can be found
			// again by name on save. Numbers differ per test because nothing here deletes the
			// rows.
			xSQL.ExecQry("insert into adr (ADRNR, KURZNAME) values (@p0, @p1)", iAdrNr, sKurzname);
			xSQL.ExecQry("insert into maufko (AUFTRNR, ADRNR, ADRKURZNAME, VERANSTNAME, VERANSTORT, VERANSTVONDAT, VERANSTBISDAT," +
				" VERANSTVONZEIT, VERANSTBISZEIT, DATUMVON, DATUMBIS, ZEITVON, ZEITBIS, KOSTNR, KOTRNR, BERECHNEN)" +
				" values (@p0, @p1, @p2, 'Fest', 'Halle', '2027-03-03', '2027-03-06', '10:00', '22:00', '2027-03-02', '2027-03-07'," +
				" '08:00', '18:00', 100, 1000, 7.5)", iAuftrNr, iAdrNr, sKurzname);
		}

		/// <summary>
		/// labAuftrNr is set before Show because Show raises Load, and anything that reads the
		/// order number while loading must already see it.
		/// </summary>
		private static DAuftragsKopfBearbeiten Oeffnen(int iAuftrNr)
		{
			DAuftragsKopfBearbeiten f = new DAuftragsKopfBearbeiten();
			f.labAuftrNr.Text = iAuftrNr.ToString();
			f.Show();
			return f;
		}

		/// <summary>
		/// Der Benutzer geht wie im Programm auf die Zeitraum-Seite: erstes Speichern springt hin,
		/// der Fokus im VA-Beginn schaltet das Speichern frei.
		/// </summary>
		private static void ZeitraumSeiteOeffnen(DAuftragsKopfBearbeiten f, string sErstesDatum)
		{
			// The first save click does not save; the asserted effect is a switch to tab index 1.
			Rufe(f, "btnSpeichern_Click");
			Assert.Equal(1, Feld<TabControl>(f, "tabControl1").SelectedIndex);
			// The handler name is built from the control name, e.g. "dtpVADatVon" gives
			// "dtpVADatVon_GotFocus".
			Rufe(f, sErstesDatum + "_GotFocus");
		}

		private static DataRow Kopf(int iAuftrNr)
		{
			// Rows[0] throws if the order number is not in maufko.
			return xSQL.GetDataSet("select * from maufko where AUFTRNR=@p0", "MAUFKO", iAuftrNr).Rows[0];
		}

		/// <summary>
		/// Suchdialog T: eine Suche ohne Treffer, OK lässt ihn offen; dann sSuchtext suchen, Zeile
		/// iZeile wählen, OK.
		/// </summary>
		private static void SuchenUndWaehlen<T>(string sGrid, string sSuchtext, int iSuchFeld, int iZeile) where T : Form
		{
			// The lambda runs when the form code shows a dialog of type T.
			Dialoge.Bei<T>(d =>
			{
				Feld<ComboBox>(d, "cboSuchFeld").SelectedIndex = iSuchFeld;
				Feld<TextBox>(d, "textBoxSuchen").Text = "GIBTESNICHT";
				Rufe(d, "btnSuchen_Click");
				// With no hit, OK must leave DialogResult at None, so the dialog stays open.
				Klick(d, "btnOK");
				Assert.Equal(DialogResult.None, d.DialogResult);
				Feld<TextBox>(d, "textBoxSuchen").Text = sSuchtext;
				Rufe(d, "btnSuchen_Click");
				// CurrentRowIndex is zero-based, so iZeile 1 picks the second hit.
				Feld<DataGrid>(d, sGrid).CurrentRowIndex = iZeile;
				Klick(d, "btnOK");
			});
		}

		[Fact]
		public void KopfVomHauptmenueSpeichern()
		{
			AuftragAnlegen(78001, 7801, "KOPFALT");
			xSQL.ExecQry("insert into adr (ADRNR, KURZNAME) values (7802, 'KOPFNEU')");
			// The order search on the main-menu path is answered with order 78001 and OK.
			Dialoge.Bei<DAuftragSuchen>(d =>
			{
				d.iAuftrNr = 78001;
				d.DialogResult = DialogResult.OK;
			});
			Dialoge.Bei<DAuftragsKopfBearbeiten>(f =>
			{
				Assert.Equal("KOPFALT", Feld<TextBox>(f, "tboxKunde").Text);
				// BERECHNEN 7.5 from the database is shown with a decimal comma.
				Assert.Equal("7,5", Feld<TextBox>(f, "tboxBerechnen").Text);   // beim Laden behalten
				Feld<TextBox>(f, "tboxKunde").Text = "KOPFNEU";
				Feld<TextBox>(f, "tboxVAName").Text = "Neues Fest";
				Feld<TextBox>(f, "tboxVAOrt").Text = "Park";
				Feld<TextBox>(f, "tboxKoSt").Text = "300";
				Feld<TextBox>(f, "tboxKoTr").Text = "3000";
				ZeitraumSeiteOeffnen(f, "dtpVADatVon");
				Feld<DateTimePicker>(f, "dtpVADatVon").Value = new DateTime(2027, 3, 4);
				// LostFocus applies the date rules: the VA start of 04.03. pulls the Dispo start
				// from 02.03. to 04.03., as checked below.
				Rufe(f, "dtpVADatVon_LostFocus");
				Feld<TextBox>(f, "tboxBerechnen").Text = "4,5";
				Rufe(f, "btnSpeichern_Click");
			});

			// The summary shows the Dispo range 04.03.27 - 07.03.27, not the VA range.
			Assert.Equal("Auftrag 78001 gespeichert: KOPFNEU, Neues Fest, Park, 04.03.27 - 07.03.27", Hauptmenue("btnAuftragskopf_Click"));

			Assert.Empty(Dialoge.Meldungen);
			DataRow r = Kopf(78001);
			// ADRNR follows the typed short name: KOPFNEU resolves to address 7802.
			Assert.Equal(7802, Convert.ToInt32(r["ADRNR"]));
			Assert.Equal("KOPFNEU", r["ADRKURZNAME"]);
			Assert.Equal("Neues Fest", r["VERANSTNAME"]);
			Assert.Equal("Park", r["VERANSTORT"]);
			Assert.Equal(300, Convert.ToInt32(r["KOSTNR"]));
			Assert.Equal(3000, Convert.ToInt32(r["KOTRNR"]));
			// VA-Beginn verschoben: das Dispo-Ende und das VA-Ende bleiben
			Assert.Equal(new DateTime(2027, 3, 4), r["VERANSTVONDAT"]);
			Assert.Equal(new DateTime(2027, 3, 6), r["VERANSTBISDAT"]);
			Assert.Equal(new DateTime(2027, 3, 4), r["DATUMVON"]);
			Assert.Equal(new DateTime(2027, 3, 7), r["DATUMBIS"]);
			Assert.Equal(4.5, Convert.ToDouble(r["BERECHNEN"]));
		}

		[Fact]
		public void SuchdialogeFuellenDenKopf()
		{
			AuftragAnlegen(78101, 7810, "KOPFSUCH");
			// All three search dialogs are queued before the form opens them, in the order the
			// buttons are clicked below.
			xSQL.ExecQry("insert into adr (ADRNR, KURZNAME) values (7811, 'DLGKUNDE A'), (7812, 'DLGKUNDE B')");
			xSQL.ExecQry("insert into kotr (KOTRNR, KOSTNR, KOTRBEZ) values (78121, 781, 'Dlg Messe'), (78122, 782, 'Dlg Gala')");
			xSQL.ExecQry("insert into kost (KOSTNR, KOSTBEZ) values (78131, 'DLGKST EINS'), (78132, 'DLGKST ZWEI')");
			// "dlgkunde" in lower case finds both customers under search field 1; row 1 is
			// DLGKUNDE B, ADRNR 7812.
			SuchenUndWaehlen<DSucheKunde>("dataGridAdr", "dlgkunde", 1, 1);
			// "7812*" under search field 0 matches KOTRNR 78121 and 78122. Row 1 is therefore Dlg
			// Messe.
			SuchenUndWaehlen<DSucheKostenträger>("dataGridKotr", "7812*", 0, 1);
			// This dialog's grid is named dataGridAdr as well; row 1 is DLGKST ZWEI, 78132.
			SuchenUndWaehlen<DSucheKostenstelle>("dataGridAdr", "dlgkst", 1, 1);
			using (DAuftragsKopfBearbeiten f = Oeffnen(78101))
			{
				Rufe(f, "btnSucheKunde_Click");
				Assert.Equal("DLGKUNDE B", Feld<TextBox>(f, "tboxKunde").Text);
				Assert.Equal("7812", f.labAdrNr.Text);

				// nach KOTRBEZ sortiert: Dlg Gala, Dlg Messe
				Rufe(f, "btnSucheKoTr_Click");
				Assert.Equal("78121", Feld<TextBox>(f, "tboxKoTr").Text);
				Assert.Equal("781", Feld<TextBox>(f, "tboxKoSt").Text);
				// Choosing a Kostenträger also sets its Kostenstelle and copies KOTRBEZ into the
				// event name.
				Assert.Equal("Dlg Messe", Feld<TextBox>(f, "tboxVAName").Text);

				// button2_Click opens the Kostenstelle search.
				Rufe(f, "button2_Click");
				Assert.Equal("78132", Feld<TextBox>(f, "tboxKoSt").Text);
			}
		}

		[Fact]
		public void VABeginnHinterDemDispoEndeSchiebtDieEnden()
		{
			AuftragAnlegen(78003, 7804, "KOPFVA");
			using (DAuftragsKopfBearbeiten f = Oeffnen(78003))
			{
				ZeitraumSeiteOeffnen(f, "dtpVADatVon");
				// 10.03. lies after both the VA end (06.03.) and the Dispo end (07.03.).
				Feld<DateTimePicker>(f, "dtpVADatVon").Value = new DateTime(2027, 3, 10);
				Rufe(f, "dtpVADatVon_LostFocus");
				// Only the date part is compared, since the pickers may carry a time.
				Assert.Equal(new DateTime(2027, 3, 10), Feld<DateTimePicker>(f, "dtpVADatBis").Value.Date);
				Assert.Equal(new DateTime(2027, 3, 10), Feld<DateTimePicker>(f, "dtpDatumBis").Value.Date);
			}
		}

		[Fact]
		public void OhneVADatenWirdDispoEndeVorBeginnZumBeginn()
		{
			AuftragAnlegen(78004, 7805, "KOPFTYP1");
			// iProgrammTyp is global, so it is saved here and restored in finally for the other
			// tests in the collection.
			int iTyp = GlobaleVariablen.iProgrammTyp;
			GlobaleVariablen.iProgrammTyp = 1;
			try
			{
				using (DAuftragsKopfBearbeiten f = Oeffnen(78004))
				{
					ZeitraumSeiteOeffnen(f, "dtpDatumVon");
					// der Mietbeginn nach dem verborgenen VA-Beginn (03.03.) bleibt
					Feld<DateTimePicker>(f, "dtpDatumVon").Value = new DateTime(2027, 3, 4);
					Rufe(f, "dtpDatumVon_LostFocus");
					// A Dispo end of 01.03. before the start of 04.03. is raised to the start on
					// LostFocus.
					Feld<DateTimePicker>(f, "dtpDatumBis").Value = new DateTime(2027, 3, 1);
					Rufe(f, "dtpDatumBis_LostFocus");
					Assert.Equal(new DateTime(2027, 3, 4), Feld<DateTimePicker>(f, "dtpDatumBis").Value.Date);

					Rufe(f, "btnSpeichern_Click");
					Assert.Empty(Dialoge.Meldungen);
					Assert.Equal(DialogResult.OK, f.DialogResult);
				}
			}
			finally
			{
				GlobaleVariablen.iProgrammTyp = iTyp;
			}
			Assert.Equal(new DateTime(2027, 3, 4), Kopf(78004)["DATUMVON"]);
			Assert.Equal(new DateTime(2027, 3, 4), Kopf(78004)["DATUMBIS"]);
		}

		[Fact]
		public void UnbekannterKundeWirdAbgelehntOhneKundenWirdNachgefragt()
		{
			AuftragAnlegen(78005, 7806, "KOPFUNB");
			using (DAuftragsKopfBearbeiten f = Oeffnen(78005))
			{
				ZeitraumSeiteOeffnen(f, "dtpVADatVon");
				// The name matches no adr row, so the save is refused and the stored name stays.
				Feld<TextBox>(f, "tboxKunde").Text = "GIBTESNICHT";
				Rufe(f, "btnSpeichern_Click");
				Assert.Contains("'GIBTESNICHT' ist nicht gespeichert", Assert.Single(Dialoge.Meldungen));
				Assert.Equal(DialogResult.None, f.DialogResult);
				Assert.Equal("KOPFUNB", Kopf(78005)["ADRKURZNAME"]);

				// ohne Kunden: die Rückfrage kommt, gespeichert wird ohne Adresse
				Feld<TextBox>(f, "tboxKunde").Text = "";
				// An empty name gives a second message, a question, and the save goes ahead
				// without an address, so ADRNR is stored as 0.
				Rufe(f, "btnSpeichern_Click");
				Assert.Contains("keinen Kunden angegeben", Dialoge.Meldungen[1]);
				Assert.Equal(DialogResult.OK, f.DialogResult);
			}
			Assert.Equal(0, Convert.ToInt32(Kopf(78005)["ADRNR"]));
		}

		[Fact]
		public void DispoEndeVorBeginnWirdAbgelehnt()
		{
			AuftragAnlegen(78006, 7807, "KOPFDAT");
			using (DAuftragsKopfBearbeiten f = Oeffnen(78006))
			{
				ZeitraumSeiteOeffnen(f, "dtpVADatVon");
				// No LostFocus is called, so no date rule corrects 01.03.; only the save check
				// rejects it.
				Feld<DateTimePicker>(f, "dtpDatumBis").Value = new DateTime(2027, 3, 1);
				Rufe(f, "btnSpeichern_Click");

				Assert.Equal("Datumseingaben sind unzulässig!", Assert.Single(Dialoge.Meldungen));
				Assert.Equal(DialogResult.None, f.DialogResult);
			}
			// Nothing was written, so the stored Dispo end is still 07.03.
			Assert.Equal(new DateTime(2027, 3, 7), Kopf(78006)["DATUMBIS"]);
		}
	}
}
