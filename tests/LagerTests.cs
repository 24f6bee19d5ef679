/*
 * Calls Lager and AuftragDispo directly, without the issue form, on rows that the TestHilfe
 * helpers and raw inserts create, then checks the effect through Zahl queries on maufpo, lschpo
 * and mart. Storno wraps the long return call so that only the varying arguments show. Every test
 * uses its own order numbers, 4103 to 4110, to stay apart in the shared database collection.
 */
using System;
using System.Data;
using Xunit;
using ZenbeVio.Resources;

namespace ZenbeVio.Tests
{
	/// <summary>
	/// Die Regeln aus Lager und AuftragDispo, auf denen Ausgabe und Rücknahme ruhen: Storno, Suche
	/// der offenen Positionen, Dispo (mit DDispoAnzeige), Position löschen, Paket-Nummer. Jeder
	/// Test legt seine Zeilen mit eigenen Nummern an.
	/// </summary>
	[Collection("Datenbank")]
	public class LagerTests : TestHilfe
	{
		/// <summary>
		/// Fixes order 4103 and every other argument, so calls differ only in sub-position,
		/// article, inventory number, iEinzel, delivery note line and quantity. The result says
		/// whether anything was taken back.
		/// </summary>
		private static bool Storno(int iUntPosNr, string sArtNr, string sInvNr, int iEinzel, int iLsNr, int iLsPos, float fMenge)
		{
			return new Lager().bArtikelZuruecknehmen(4103, 1, iUntPosNr, sArtNr, 1, sInvNr, "", 1, iEinzel, 1,
				iLsNr, (short)iLsPos, fMenge, 0, 1, true, true);
		}

		[Fact]
		public void StornoMindertDieMengeUndLehntNichtAusgegebenenAb()
		{
			Bestellt(4103, "LA122", 20, false);
			Artikel("LA121", true);
			Einzel("LA121", 1, "LA121-1");
			Position(4103, 1, 2, "LA121", 1);
			int iLsNr = 0, iLsPos = 0;
			// Issues 6 of LA122 on sub-position 1. The ref arguments come back holding the
			// delivery note number and line that the storno calls below need.
			new Lager().bArtikelAusgeben(4103, 1, 1, "", "LA122", 1, "LA122-1", "", 1, 0, 1, ref iLsNr, ref iLsPos, 6, 0, 1, 0, true, 0, 0);

			// Teil-Storno: die Lieferschein-Zeile behält den Rest
			Assert.True(Storno(1, "LA122", "LA122-1", 0, iLsNr, iLsPos, 2));
			Assert.Equal(4, Zahl("select MENGE from lschpo where LIEFSCHNR=@p0 and POSNR=@p1", iLsNr, iLsPos));
			Assert.Equal(4, Zahl("select AKTAUSGMENGE from maufpo where AUFTRNR=4103 and UNTPOSNR=1"));
			// The 2 returned must reach the article stock as well, not only the note line and the
			// position's issued quantity.
			Assert.Equal(6, Zahl("select BESTANDAKT from mart where ARTNR='LA122'"));

			// Nicht ausgegeben: nichts zurückgenommen
			Assert.False(Storno(2, "LA121", "LA121-1", 1, 0, 0, 1));
			Assert.Equal(10, Zahl("select BESTANDAKT from mart where ARTNR='LA121'"));
		}

		[Fact]
		public void SucheFindetOffenePositionenImKapitel()
		{
			Auftrag(4105);
			Artikel("LA141", false);
			Position(4105, 1, 0, "", 0);
			Position(4105, 1, 1, "LA141", 3);
			Position(4105, 2, 0, "", 0);
			Position(4105, 2, 1, "LA141", 2);
			Lager lag = new Lager();

			int iPos = 0, iUntPos = 0, iAnzahl = 0;
			// The last argument limits the search to one chapter, with 0 meaning all. With 0 the
			// first open hit is 1.1 and iAnzahl counts both open positions. With 2 only 2.1 is
			// seen and counted.
			Assert.True(lag.bSucheArtikelInAuftrPos(4105, "LA141", ref iPos, ref iUntPos, ref iAnzahl, false, 1, 0));
			Assert.Equal(new[] { 1, 1, 2 }, new[] { iPos, iUntPos, iAnzahl });

			Assert.True(lag.bSucheArtikelInAuftrPos(4105, "LA141", ref iPos, ref iUntPos, ref iAnzahl, false, 1, 2));
			Assert.Equal(new[] { 2, 1, 1 }, new[] { iPos, iUntPos, iAnzahl });

			// 1.1 ganz ausgegeben: nur noch 2.1 ist offen
			xSQL.ExecQry("update maufpo set AKTAUSGMENGE=3 where AUFTRNR=4105 and POSNR=1 and UNTPOSNR=1");
			Assert.True(lag.bSucheArtikelInAuftrPos(4105, "LA141", ref iPos, ref iUntPos, ref iAnzahl, false, 1, 0));
			Assert.Equal(new[] { 2, 1, 1 }, new[] { iPos, iUntPos, iAnzahl });
			// Chapter 1 has no open position left, so the search fails and resets the count to 0.
			Assert.False(lag.bSucheArtikelInAuftrPos(4105, "LA141", ref iPos, ref iUntPos, ref iAnzahl, false, 1, 1));
			Assert.Equal(0, iAnzahl);
		}

		[Fact]
		public void DispoZaehltUeberschneidendePositionenUndOffeneReparaturWieDieAnzeige()
		{
			Artikel("LA171", true);
			Auftrag(4108);
			// beginnt im Zeitraum, endet darin, umfasst ihn (mit Rück-, Reserve-, Fremdmenge); danach, storniert, Verkauf
			xSQL.ExecQry("insert into maufpo (AUFTRNR, POSNR, UNTPOSNR, ARTNR, STATUSNR, KENNZMIETEVERKAUF, AUFTRMENGE, DATVON, DATBIS, BISHRUECKMENGE, RESERVEMENGE, FREMDMENGE) values" +
				" (4108, 1, 1, 'LA171', 2, 1, 2, '2026-12-16', '2026-12-22', 0, 0, 0), (4108, 1, 2, 'LA171', 3, 1, 1, '2026-12-10', '2026-12-15', 0, 0, 0)," +
				" (4108, 1, 3, 'LA171', 1, 1, 3, '2026-12-01', '2026-12-31', 1, 1, 1), (4108, 1, 4, 'LA171', 2, 1, 4, '2026-12-20', '2026-12-24', 0, 0, 0)," +
				" (4108, 1, 5, 'LA171', 9, 1, 5, '2026-12-14', '2026-12-18', 0, 0, 0), (4108, 1, 6, 'LA171', 2, 2, 6, '2026-12-14', '2026-12-18', 0, 0, 0)");
			xSQL.ExecQry("insert into repauf (ARTNR, STATUSNR, ERFDAT, FERTIGSOLLDAT) values ('LA171', 1, '2026-12-01', '2026-12-15')," +
				" ('LA171', 3, '2026-12-01', '2026-12-15'), ('LA171', 1, '2026-12-20', '2026-12-21')");
			DateTime dVon = new DateTime(2026, 12, 14), dBis = new DateTime(2026, 12, 18);

			// 10 - (2 + 1 + (3 - 1 + 1 - 1)) - 1 Reparatur = 4
			Assert.Equal(4.0, AuftragDispo.dDispoAbfrage("LA171", dVon, dBis));
			// An unknown article yields a negative value rather than 0.
			Assert.True(AuftragDispo.dDispoAbfrage("GIBTESNICHT", dVon, dBis) < 0);
			// DDispoAnzeige zeigt genau die gezählten Zeilen: ihre Summe ist Soll - verfügbar
			using (DDispoAnzeige d = new DDispoAnzeige())
			{
				d.labArtNr.Text = "LA171";
				d.dDatumVon = dVon;
				d.dDatumBis = dBis;
				d.Show();
				// 6 is 10 minus the 4 available, so the grid must hold exactly the counted rows
				// with their counted quantities.
				Assert.Equal(6.0, Convert.ToDouble(Feld<DataTable>(d, "dt").Compute("sum(MENGE)", "")));
			}
		}

		[Fact]
		public void PositionLoeschenLehntKapitelUndAusgegebeneAbUndNummeriertNeu()
		{
			Auftrag(4109);
			Artikel("LA181", false);
			Position(4109, 1, 0, "", 0);
			for (int i = 1; i <= 4; i++)
				Position(4109, 1, i, "LA181", i);
			xSQL.ExecQry("update maufpo set STATUSNR=1 where AUFTRNR=4109 and UNTPOSNR=3");

			// Three refusals: the chapter header, the issued 1.3, and 1.2. Each shows one message
			// and deletes nothing.
			Assert.False(AuftragDispo.bAuftrPosLoeschen(4109, 1, 0));
			Assert.False(AuftragDispo.bAuftrPosLoeschen(4109, 1, 3));
			Assert.False(AuftragDispo.bAuftrPosLoeschen(4109, 1, 2));   // dahinter liegt die ausgegebene 1.3
			Assert.Equal(3, Dialoge.Meldungen.Count);
			Assert.Equal(5, Zahl("select count(*) from maufpo where AUFTRNR=4109"));

			// 1.4 may go although 1.3 is still issued, because no issued position follows it.
			// After 1.3's status is changed, 1.1 may go too.
			Assert.True(AuftragDispo.bAuftrPosLoeschen(4109, 1, 4));
			xSQL.ExecQry("update maufpo set STATUSNR=2 where AUFTRNR=4109 and UNTPOSNR=3");
			Assert.True(AuftragDispo.bAuftrPosLoeschen(4109, 1, 1));
			// The remaining positions are renumbered to close the gap: old 1.2 with quantity 2
			// becomes 1.1, old 1.3 with quantity 3 becomes 1.2, and the header keeps 0.
			DataTable dt = xSQL.GetDataSet("select UNTPOSNR, AUFTRMENGE from maufpo where AUFTRNR=4109 order by UNTPOSNR", "T");
			Assert.Equal(new[] { "0:0", "1:2", "2:3" },
				new[] { dt.Rows[0][0] + ":" + dt.Rows[0][1], dt.Rows[1][0] + ":" + dt.Rows[1][1], dt.Rows[2][0] + ":" + dt.Rows[2][1] });
		}

		[Fact]
		public void NaechstePaketNummer()
		{
			Auftrag(4110);
			int iLfd = 0;
			// With no packets in the order, the packet number and the running number both start at
			// 1.
			Assert.Equal(1, AuftragDispo.iGetNextMAUFPO_PAKETNR(4110, "LA191", ref iLfd));
			Assert.Equal(1, iLfd);

			Position(4110, 9000, 1, "LA192", 1);
			Position(4110, 9001, 1, "LA191", 1);
			Position(4110, 9002, 1, "LA191", 1);
			xSQL.ExecQry("update maufpo set PAKETNR=3, PAKETNR_LFDNR=1 where AUFTRNR=4110 and POSNR=9000");
			xSQL.ExecQry("update maufpo set PAKETNR=2, PAKETNR_LFDNR=1 where AUFTRNR=4110 and POSNR=9001");
			xSQL.ExecQry("update maufpo set PAKETNR=2, PAKETNR_LFDNR=2 where AUFTRNR=4110 and POSNR=9002");

			// LA191 already sits in packet 2 with running numbers 1 and 2, so that packet is
			// reused with running number 3. LA193 has no packet yet and gets the highest number,
			// 3, plus 1, with its running number back at 1.
			Assert.Equal(2, AuftragDispo.iGetNextMAUFPO_PAKETNR(4110, "LA191", ref iLfd));
			Assert.Equal(3, iLfd);
			Assert.Equal(4, AuftragDispo.iGetNextMAUFPO_PAKETNR(4110, "LA193", ref iLfd));
			Assert.Equal(1, iLfd);
		}
	}
}
