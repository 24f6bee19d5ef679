using System;
using System.Data;
using System.Windows.Forms;
using Xunit;
using ZenbeVio.Resources;

namespace ZenbeVio.Tests
{
	/// <summary>
	/// Die Such- und Auswahldialoge: jeder liefert die gewählte Zeile, ein OK ohne Wahl (oder
	/// Abbr.) liefert nichts. Kunde, Kostenträger und Kostenstelle werden wie im Programm aus
	/// DAuftragsKopfBearbeiten geöffnet.
	/// </summary>
	[Collection("Datenbank")]
	public class DialogeTests
	{
		public DialogeTests()
		{
			Dialoge.Leeren();
		}

		private static T Feld<T>(object o, string sName)
		{
			return AuftragskopfTests.Feld<T>(o, sName);
		}

		private static void Klick(Form f, string sKnopf)
		{
			Feld<Button>(f, sKnopf).PerformClick();
		}

		/// <summary>
		/// Suchdialog (modal): erst eine Suche ohne Treffer und OK (der Dialog muss offen bleiben),
		/// dann sSuchtext suchen, die Zeile iZeile wählen und OK. aOhneWahl[0] = Ergebnis des ersten
		/// OK, aFehler[0] = eine Ausnahme im Dialog.
		/// </summary>
		private static void SuchenUndWaehlen<T>(string sGrid, string sSuchtext, int iSuchFeld, int iZeile, DialogResult[] aOhneWahl, Exception[] aFehler) where T : Form
		{
			Dialoge.Bei<T>(d =>
			{
				try
				{
					Feld<ComboBox>(d, "cboSuchFeld").SelectedIndex = iSuchFeld;
					Feld<TextBox>(d, "textBoxSuchen").Text = "GIBTESNICHT";
					AuftragskopfTests.Aufruf(d, "btnSuchen_Click");
					Klick(d, "btnOK");
					aOhneWahl[0] = d.DialogResult;
					Feld<TextBox>(d, "textBoxSuchen").Text = sSuchtext;
					AuftragskopfTests.Aufruf(d, "btnSuchen_Click");
					Feld<DataGrid>(d, sGrid).CurrentRowIndex = iZeile;
					Klick(d, "btnOK");
				}
				catch (Exception e)
				{
					aFehler[0] = e;
					d.DialogResult = DialogResult.Abort;
				}
			});
		}

		private static void KopfAnlegen(int iAuftrNr)
		{
			xSQL.ExecQry("insert into maufko (AUFTRNR, ADRKURZNAME, VERANSTNAME, VERANSTVONDAT, VERANSTBISDAT, DATUMVON, DATUMBIS, KOSTNR, KOTRNR)" +
				" values (@p0, '', 'Alt', '2027-04-01', '2027-04-02', '2027-04-01', '2027-04-02', 1, 2)", iAuftrNr);
		}

		[Fact]
		public void SucheKundeLiefertKurznameUndNummer()
		{
			KopfAnlegen(78101);
			xSQL.ExecQry("insert into adr (ADRNR, KURZNAME) values (7811, 'DLGKUNDE A'), (7812, 'DLGKUNDE B'), (7813, 'ANDERER')");
			DialogResult[] aOhneWahl = new DialogResult[1];
			Exception[] aFehler = new Exception[1];
			SuchenUndWaehlen<DSucheKunde>("dataGridAdr", "dlgkunde", 1, 1, aOhneWahl, aFehler);
			DAuftragsKopfBearbeiten f = AuftragskopfTests.Oeffnen(78101);
			try
			{
				AuftragskopfTests.Aufruf(f, "btnSucheKunde_Click");
				Assert.Null(aFehler[0]);
				Assert.Equal(DialogResult.None, aOhneWahl[0]);
				Assert.Equal("DLGKUNDE B", Feld<TextBox>(f, "tboxKunde").Text);
				Assert.Equal("7812", f.labAdrNr.Text);
			}
			finally
			{
				f.Dispose();
			}
		}

		[Fact]
		public void SucheKostentraegerLiefertNummerKostenstelleUndBezeichnung()
		{
			KopfAnlegen(78102);
			xSQL.ExecQry("insert into kotr (KOTRNR, KOSTNR, KOTRBEZ) values (78121, 781, 'Dlg Messe'), (78122, 782, 'Dlg Gala')");
			DialogResult[] aOhneWahl = new DialogResult[1];
			Exception[] aFehler = new Exception[1];
			SuchenUndWaehlen<DSucheKostenträger>("dataGridKotr", "7812*", 0, 1, aOhneWahl, aFehler);
			DAuftragsKopfBearbeiten f = AuftragskopfTests.Oeffnen(78102);
			try
			{
				AuftragskopfTests.Aufruf(f, "btnSucheKoTr_Click");
				Assert.Null(aFehler[0]);
				Assert.Equal(DialogResult.None, aOhneWahl[0]);
				// nach KOTRBEZ sortiert: Dlg Gala, Dlg Messe
				Assert.Equal("78121", Feld<TextBox>(f, "tboxKoTr").Text);
				Assert.Equal("781", Feld<TextBox>(f, "tboxKoSt").Text);
				Assert.Equal("Dlg Messe", Feld<TextBox>(f, "tboxVAName").Text);
			}
			finally
			{
				f.Dispose();
			}
		}

		[Fact]
		public void SucheKostenstelleLiefertNummerUndBleibtOhneWahlOffen()
		{
			KopfAnlegen(78103);
			xSQL.ExecQry("insert into kost (KOSTNR, KOSTBEZ) values (78131, 'DLGKST EINS'), (78132, 'DLGKST ZWEI')");
			DialogResult[] aOhneWahl = new DialogResult[1];
			Exception[] aFehler = new Exception[1];
			SuchenUndWaehlen<DSucheKostenstelle>("dataGridAdr", "dlgkst", 1, 1, aOhneWahl, aFehler);
			DAuftragsKopfBearbeiten f = AuftragskopfTests.Oeffnen(78103);
			try
			{
				AuftragskopfTests.Aufruf(f, "button2_Click");
				Assert.Null(aFehler[0]);
				Assert.Equal(DialogResult.None, aOhneWahl[0]);
				Assert.Equal("78132", Feld<TextBox>(f, "tboxKoSt").Text);
			}
			finally
			{
				f.Dispose();
			}
		}

		[Fact]
		public void PositionAuswaehlenZeigtOffenePositionenDesArtikels()
		{
			// 1.1 offen, 1.2 ganz ausgegeben, 2.1 offen, 2.2 anderer Artikel
			xSQL.ExecQry("insert into maufpo (AUFTRNR, POSNR, UNTPOSNR, ARTNR, AUFTRMENGE, AKTAUSGMENGE) values" +
				" (78104, 1, 1, 'DLGPOS', 2, 0), (78104, 1, 2, 'DLGPOS', 1, 1), (78104, 2, 1, 'DLGPOS', 3, 1), (78104, 2, 2, 'DLGANDERS', 1, 0)");
			const string sWhereAnd = " and ( (AUFTRMENGE-FREMDMENGE+RESERVEMENGE > AKTAUSGMENGE) OR (FREMDMENGE > 0 AND FREMDMENGE > AUSGFREMDMENGE) ) ";

			DAuftragsPositionAuswaehlen d = new DAuftragsPositionAuswaehlen();
			try
			{
				d.labAuftrNr.Text = "78104";
				d.labArtNr.Text = "DLGPOS";
				d.sWhereAnd = sWhereAnd;
				d.Show();
				Assert.Equal(2, Feld<DataTable>(d, "dt").Rows.Count);
				Feld<DataGrid>(d, "dataGridPos").CurrentRowIndex = 1;
				Klick(d, "btnOK");
				Assert.Equal(DialogResult.OK, d.DialogResult);
				Assert.Equal(2, d.iPosNr);
				Assert.Equal(1, d.iUntPosNr);
			}
			finally
			{
				d.Dispose();
			}

			// Keine passende Position: OK bleibt ohne Ergebnis
			d = new DAuftragsPositionAuswaehlen();
			try
			{
				d.labAuftrNr.Text = "78104";
				d.labArtNr.Text = "GIBTESNICHT";
				d.sWhereAnd = sWhereAnd;
				d.Show();
				Klick(d, "btnOK");
				Assert.Equal(DialogResult.None, d.DialogResult);
				Klick(d, "btnAbbrechen");
				Assert.Equal(DialogResult.Abort, d.DialogResult);
			}
			finally
			{
				d.Dispose();
			}
		}

		[Fact]
		public void DispoAnzeigeZeigtDieGezaehltenZeilen()
		{
			xSQL.ExecQry("insert into mart (ARTNR, BESTANDSOLL) values ('DLGDISPO', 4)");
			// gezählt: 78105 (2 Stück im Zeitraum) und die offene Reparatur; nicht: außerhalb,
			// storniert, Verkauf, abgeschlossene Reparatur
			xSQL.ExecQry("insert into maufko (AUFTRNR, ADRKURZNAME) values (78105, 'DLGDISPOKUNDE')");
			xSQL.ExecQry("insert into maufpo (AUFTRNR, POSNR, UNTPOSNR, ARTNR, STATUSNR, KENNZMIETEVERKAUF, AUFTRMENGE, DATVON, DATBIS) values" +
				" (78105, 1, 1, 'DLGDISPO', 2, 1, 2, '2027-05-01', '2027-05-10')," +
				" (78106, 1, 1, 'DLGDISPO', 2, 1, 1, '2027-06-01', '2027-06-10')," +
				" (78107, 1, 1, 'DLGDISPO', 9, 1, 1, '2027-05-01', '2027-05-10')," +
				" (78108, 1, 1, 'DLGDISPO', 2, 2, 1, '2027-05-01', '2027-05-10')");
			xSQL.ExecQry("insert into repauf (ARTNR, STATUSNR, ERFDAT, FERTIGSOLLDAT) values" +
				" ('DLGDISPO', 1, '2027-04-20', '2027-05-04'), ('DLGDISPO', 3, '2027-04-20', '2027-05-04')");
			DateTime dVon = new DateTime(2027, 5, 3), dBis = new DateTime(2027, 5, 5);

			DDispoAnzeige d = new DDispoAnzeige();
			try
			{
				d.labArtNr.Text = "DLGDISPO";
				d.dDatumVon = dVon;
				d.dDatumBis = dBis;
				d.Show();
				DataTable dt = Feld<DataTable>(d, "dt");
				Assert.Equal(2, dt.Rows.Count);
				Assert.Equal(78105, Convert.ToInt32(dt.Rows[1]["NR"]));
				Assert.Equal("DLGDISPOKUNDE", dt.Rows[1]["KUNDE"]);
				Assert.Equal("Reparatur", dt.Rows[0]["ART"]);
				double dGezaehlt = 0;
				foreach (DataRow r in dt.Rows)
					dGezaehlt += Convert.ToDouble(r["MENGE"]);
				Assert.Equal(4 - dGezaehlt, AuftragDispo.dDispoAbfrage("DLGDISPO", dVon, dBis));
				Klick(d, "btnOK");
				Assert.Equal(DialogResult.OK, d.DialogResult);
			}
			finally
			{
				d.Dispose();
			}
		}

		[Fact]
		public void SuchePackstueckZeigtNurFreieBehaelter()
		{
			xSQL.ExecQry("insert into mart (ARTNR, PACKSTUECK, EINZELARTIKEL) values ('DLGKISTE', 1, 1), ('DLGKEINE', 0, 1)");
			xSQL.ExecQry("insert into marteinz (ARTNR, LFDNR, INVENTARNR, STATUSNR) values ('DLGKISTE', 1, 'DLGK-1', 1)," +
				" ('DLGKISTE', 2, 'DLGK-2', 6), ('DLGKISTE', 3, 'DLGK-3', 5), ('DLGKEINE', 1, 'DLGN-1', 6)");

			DSuchePackstueck d = new DSuchePackstueck();
			try
			{
				d.Show();
				DataTable dt = Feld<DataTable>(d, "dt");
				DataRow[] aKisten = dt.Select("ARTNR LIKE 'DLG*'");
				Assert.Equal("DLGK-2", Assert.Single(aKisten)["INVENTARNR"]);
				Feld<DataGrid>(d, "dataGridPackst").CurrentRowIndex = dt.Rows.IndexOf(aKisten[0]);
				Klick(d, "btnOK");
				Assert.Equal(DialogResult.OK, d.DialogResult);
				Assert.Equal("DLGK-2", d.sInventarNr);
			}
			finally
			{
				d.Dispose();
			}

			// Abbr. liefert keinen Behälter
			d = new DSuchePackstueck();
			try
			{
				d.Show();
				Klick(d, "btnAbbrechen");
				Assert.Equal(DialogResult.Abort, d.DialogResult);
				Assert.Equal("", d.sInventarNr);
			}
			finally
			{
				d.Dispose();
			}
		}
	}
}
