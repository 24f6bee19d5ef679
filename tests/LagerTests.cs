using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenbeVio.Resources;

namespace ZenbeVio.Tests
{
	/// <summary>
	/// Artikel und Lager gegen die Test-Datenbank: Ausgabe auf Lieferschein, Rücknahme, Suche der
	/// Positionen, Packstück; AuftragDispo; der Etikettendruck in die Druck-Warteschlange. Jeder Test
	/// legt seine Zeilen mit eigenen Nummern an.
	/// </summary>
	[Collection("Datenbank")]
	public class LagerTests
	{
		public LagerTests()
		{
			Dialoge.Leeren();
		}

		#region Testdaten

		private static void Auftrag(int iAuftrNr)
		{
			xSQL.ExecQry("insert into maufko (AUFTRNR, STATUSNR, ADRNR, ADRKURZNAME, VERANSTORT, DATUMVON, DATUMBIS, ZEITVON, ZEITBIS)" +
				" values (@p0, 2, 7, 'KUNDE', 'Festhalle', '2026-12-14', '2026-12-18', '08:00', '18:00')", iAuftrNr);
		}

		private static void Artikel(string sArtNr, int iEinzel, double dBestand)
		{
			xSQL.ExecQry("insert into mart (ARTNR, TYP, BEZEICHNUNG, GRUPPE, ARTIKELART, EINZELARTIKEL, LAGERARTIKEL, BESTANDSOLL, BESTANDAKT)" +
				" values (@p0, 'Typ', @p1, 'Gruppe', 1, @p2, 1, @p3, @p3)", sArtNr, "Artikel " + sArtNr, iEinzel, dBestand);
		}

		private static void Einzelartikel(string sArtNr, int iLfdNr, string sInvNr)
		{
			xSQL.ExecQry("insert into marteinz (ARTNR, LFDNR, INVENTARNR, FILIALE, STATUSNR, STATUS, LAGERORT, AKTSTANDORT) values (@p0, @p1, @p2, '01', 6, 'ABGE', 'A01', 'A01')",
				sArtNr, iLfdNr, sInvNr);
		}

		private static void Position(int iAuftrNr, int iPosNr, int iUntPosNr, string sArtNr, double dMenge, short iStatus, string sVon, string sBis)
		{
			xSQL.ExecQry("insert into maufpo (AUFTRNR, POSNR, UNTPOSNR, ID_STRING, ARTNR, BEZEICHNUNG, STATUSNR, KENNZMIETEVERKAUF, AUFTRMENGE, DATVON, DATBIS, ZEITBIS)" +
				" values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, 1, @p7, @p8, @p9, '18:00')",
				iAuftrNr, iPosNr, iUntPosNr, "T" + iAuftrNr + "-" + iPosNr + "-" + iUntPosNr, sArtNr, sArtNr == "" ? "Kapitel " + iPosNr : "Pos " + sArtNr,
				iStatus, dMenge, sVon, sBis);
		}

		private static DataRow Zeile(string sSQL, params object[] werte)
		{
			DataTable dt = xSQL.GetDataSet(sSQL, "T", werte);
			Assert.Equal(1, dt.Rows.Count);
			return dt.Rows[0];
		}

		private static double Wert(string sSQL, params object[] werte)
		{
			return Convert.ToDouble(xSQL.GetWert(sSQL, werte));
		}

		/// <summary>
		/// Auftrag iAuftrNr mit Kapitel 1: 1.1 Einzelartikel (2 Stk, Inv.-Nr. sArt + "-1"/"-2"),
		/// 1.2 Mengenartikel (20 Stk); Bestand 5 bzw. 50.
		/// </summary>
		private static void AuftragMitEinzelUndMenge(int iAuftrNr, string sEinzel, string sMenge)
		{
			Auftrag(iAuftrNr);
			Artikel(sEinzel, 1, 5);
			Einzelartikel(sEinzel, 1, sEinzel + "-1");
			Einzelartikel(sEinzel, 2, sEinzel + "-2");
			Artikel(sMenge, 0, 50);
			Einzelartikel(sMenge, 1, sMenge + "-L");
			Position(iAuftrNr, 1, 0, "", 0, 2, "2026-12-14", "2026-12-18");
			Position(iAuftrNr, 1, 1, sEinzel, 2, 2, "2026-12-14", "2026-12-18");
			Position(iAuftrNr, 1, 2, sMenge, 20, 2, "2026-12-14", "2026-12-18");
		}

		private static bool Ausgeben(int iAuftrNr, int iPosNr, int iUntPosNr, string sArtNr, int iLfdNr, string sInvNr, int iEinzel, ref int iLsNr, ref int iLsPos, float fMenge)
		{
			return new Lager().bArtikelAusgeben(iAuftrNr, iPosNr, iUntPosNr, "", sArtNr, iLfdNr, sInvNr, "", 1, iEinzel, 1,
				ref iLsNr, ref iLsPos, fMenge, 0, 1, 0, true, 0, 0);
		}

		private static bool Zuruecknehmen(int iAuftrNr, int iPosNr, int iUntPosNr, string sArtNr, int iLfdNr, string sInvNr, int iEinzel, int iLsNr, int iLsPos, float fMenge, bool bStorno)
		{
			return new Lager().bArtikelZuruecknehmen(iAuftrNr, iPosNr, iUntPosNr, sArtNr, iLfdNr, sInvNr, "", 1, iEinzel, 1,
				iLsNr, (short)iLsPos, fMenge, 0, 1, true, bStorno);
		}

		#endregion

		[Fact]
		public void AusgabeEinzelartikelUndMengeAufNeuenLieferschein()
		{
			AuftragMitEinzelUndMenge(4101, "LA101", "LA102");

			// Wie EingabeVerarbeiten: Einzelartikel lesen, dann buchen (Lieferschein 0 = neuer)
			string sArtNr = "", sZusatz = "", sNrFolge = "", sFiliale = "";
			int iLfdNr = 0, iAuftr = 0, iLs = 0, iPos = 0, iUntPos = 0;
			short iStatus = 0, iDispo = 0, iLsPos = 0;
			Assert.Equal(0, ZenbeVio.Artikel.bMArtEinz_ArtNr_LfdNr_Lesen("LA101-2", ref sArtNr, ref iLfdNr, ref sZusatz, ref iStatus, ref iDispo,
				ref iAuftr, ref iLs, ref iLsPos, ref iPos, ref iUntPos, ref sNrFolge, ref sFiliale, false));
			Assert.Equal(6, iStatus);

			int iLsNr = 0, iLsPosNr = 0;
			Assert.True(Ausgeben(4101, 1, 1, sArtNr, iLfdNr, "LA101-2", 1, ref iLsNr, ref iLsPosNr, 1));
			Assert.True(iLsNr > 0);
			Assert.Equal(1, iLsPosNr);
			Assert.Equal(4101, Convert.ToInt32(Zeile("select AUFTRNR from lschko where LIEFSCHNR=@p0", iLsNr)["AUFTRNR"]));

			int iLsNrMenge = iLsNr, iLsPosMenge = 0;
			Assert.True(Ausgeben(4101, 1, 2, "LA102", 1, "LA102-L", 0, ref iLsNrMenge, ref iLsPosMenge, 4));
			Assert.Equal(iLsNr, iLsNrMenge);
			Assert.Equal(2, iLsPosMenge);

			DataRow rZeile1 = Zeile("select * from lschpo where LIEFSCHNR=@p0 and POSNR=1", iLsNr);
			Assert.Equal("LA101", rZeile1["ARTNR"]);
			Assert.Equal(2, Convert.ToInt32(rZeile1["LFDNR"]));
			Assert.Equal(1.0, Convert.ToDouble(rZeile1["MENGE"]));
			Assert.Equal(4.0, Wert("select MENGE from lschpo where LIEFSCHNR=@p0 and POSNR=2", iLsNr));

			DataRow rPos = Zeile("select * from maufpo where AUFTRNR=4101 and POSNR=1 and UNTPOSNR=1");
			Assert.Equal(1.0, Convert.ToDouble(rPos["AKTAUSGMENGE"]));
			Assert.Equal(1, Convert.ToInt32(rPos["STATUSNR"]));
			Assert.Equal(4.0, Wert("select AKTAUSGMENGE from maufpo where AUFTRNR=4101 and POSNR=1 and UNTPOSNR=2"));

			// Der Einzelartikel zeigt jetzt auf Auftrag, Position und Lieferschein-Zeile
			Assert.Equal(0, ZenbeVio.Artikel.bMArtEinz_ArtNr_LfdNr_Lesen("LA101-2", ref sArtNr, ref iLfdNr, ref sZusatz, ref iStatus, ref iDispo,
				ref iAuftr, ref iLs, ref iLsPos, ref iPos, ref iUntPos, ref sNrFolge, ref sFiliale, false));
			Assert.Equal(new object[] { (short)1, 4101, iLsNr, (short)1, 1, 1, "T4101-1-1" },
				new object[] { iStatus, iAuftr, iLs, iLsPos, iPos, iUntPos, sNrFolge });
			Assert.Equal("KOMM", Zeile("select STATUS from marteinz where INVENTARNR='LA101-2'")["STATUS"]);
			Assert.Equal("LA101-2", ZenbeVio.Artikel.bMArtEinz_InvNr_ArtNr_LfdNr_MitAuftrNr_Lesen(4101, 1, 1, ref sArtNr, ref iLfdNr));

			Assert.Equal(4.0, Wert("select BESTANDAKT from mart where ARTNR='LA101'"));
			Assert.Equal(46.0, Wert("select BESTANDAKT from mart where ARTNR='LA102'"));
		}

		[Fact]
		public void ScanBuchtAusLehntZweitenScanAbUndStorniertAufWunsch()
		{
			AuftragMitEinzelUndMenge(4111, "LA211", "LA212");
			bool bAutoRueck = GlobaleVariablen.bLagerAusAusgAutoRueck;
			using (FrmLagerausgabeBuchen frm = new FrmLagerausgabeBuchen())
			{
				frm.labAuftrNr.Text = "4111";
				frm.Show();
				try
				{
					Feld<TextBox>(frm, "textBoxEingabe").Text = "LA211-1";
					Feld<Button>(frm, "btnOK").PerformClick();
					int iLsNr = Convert.ToInt32(Feld<Label>(frm, "labLiefSchNr").Text);
					Assert.True(iLsNr > 0);
					Assert.Empty(Dialoge.Meldungen);
					Assert.Equal(1.0, Wert("select AKTAUSGMENGE from maufpo where AUFTRNR=4111 and POSNR=1 and UNTPOSNR=1"));
					Assert.Equal(iLsNr, Convert.ToInt32(Zeile("select LIEFSCHNR from marteinz where INVENTARNR='LA211-1' and STATUSNR=1 and AUFTRNR=4111")["LIEFSCHNR"]));

					// Ohne automatische Rückbuchung: abgelehnt
					GlobaleVariablen.bLagerAusAusgAutoRueck = false;
					Feld<TextBox>(frm, "textBoxEingabe").Text = "LA211-1";
					Feld<Button>(frm, "btnOK").PerformClick();
					Assert.StartsWith("Der Artikel ist derzeit ausgegeben", Assert.Single(Dialoge.Meldungen));
					Assert.Equal(1.0, Wert("select count(*) from lschpo where LIEFSCHNR=@p0", iLsNr));

					// Mit ihr: Storno angeboten; [Nein] lässt alles, [Ja] storniert
					GlobaleVariablen.bLagerAusAusgAutoRueck = true;
					Dialoge.Antwort(DialogResult.No);
					Feld<TextBox>(frm, "textBoxEingabe").Text = "LA211-1";
					Feld<Button>(frm, "btnOK").PerformClick();
					Assert.Equal(1.0, Wert("select AKTAUSGMENGE from maufpo where AUFTRNR=4111 and POSNR=1 and UNTPOSNR=1"));
					Dialoge.Antwort(DialogResult.Yes);
					Feld<TextBox>(frm, "textBoxEingabe").Text = "LA211-1";
					Feld<Button>(frm, "btnOK").PerformClick();
					Assert.Equal(3, Dialoge.Meldungen.Count);
					Assert.Equal(0.0, Wert("select AKTAUSGMENGE from maufpo where AUFTRNR=4111 and POSNR=1 and UNTPOSNR=1"));
					Assert.Equal(0.0, Wert("select count(*) from lschpo where LIEFSCHNR=@p0", iLsNr));
					Assert.Equal(6.0, Wert("select STATUSNR from marteinz where INVENTARNR='LA211-1'"));
					Assert.Equal(5.0, Wert("select BESTANDAKT from mart where ARTNR='LA211'"));
				}
				finally
				{
					GlobaleVariablen.bLagerAusAusgAutoRueck = bAutoRueck;
					frm.Close();
				}
			}
		}

		[Fact]
		public void PaketMitMengenteilBuchtStuecklistenMengeUndStornoGibtAllesZurueck()
		{
			// Paket LA221-1 (Position 1.1): Einzelartikel LA223-1 und 4 Stk. Mengenartikel LA222
			AuftragMitEinzelUndMenge(4112, "LA221", "LA222");
			Artikel("LA223", 1, 5);
			Einzelartikel("LA223", 1, "LA223-1");
			xSQL.ExecQry("insert into marteinzstlis (MASTERARTNR, MASTERLFDNR, ARTNR, LFDNR, INVENTARNR, MENGE, SORTIERUNG) values" +
				" ('LA221', 1, 'LA223', 1, 'LA223-1', 1, 1), ('LA221', 1, 'LA222', 1, '', 4, 2)");
			// ein älteres Paket desselben Hauptartikels auf einem Auftrag mit höherer Nummer
			Position(4199, 1, 1, "LA221", 1, 1, "2026-01-05", "2026-01-09");
			xSQL.ExecQry("update maufpo set LFDNR=1, PAKETNR=5, PAKETNR_LFDNR=1 where AUFTRNR=4199");
			string sVorschlag = null;
			Dialoge.Bei<DPaketAnzeigen>(d => Feld<Button>(d, "btnOK").PerformClick());
			Dialoge.Bei<DEingabeAusgabemengen>(d =>
			{
				sVorschlag = Feld<TextBox>(d, "textBoxEingabeEigen").Text;
				Feld<Button>(d, "btnOK").PerformClick();
			});
			using (FrmLagerausgabeBuchen frm = new FrmLagerausgabeBuchen())
			{
				frm.labAuftrNr.Text = "4112";
				frm.Show();
				try
				{
					Feld<TextBox>(frm, "textBoxEingabe").Text = "LA221-1";
					Feld<Button>(frm, "btnOK").PerformClick();
					Assert.Equal("4", sVorschlag);
					Assert.Equal(2.0, Wert("select count(*) from maufpo where AUFTRNR=4112 and POSNR=9000 and PAKETNR > 0"));
					Assert.Equal(46.0, Wert("select BESTANDAKT from mart where ARTNR='LA222'"));

					// Nochmal gescannt: [Ja] storniert das ganze Paket
					Feld<TextBox>(frm, "textBoxEingabe").Text = "LA221-1";
					Feld<Button>(frm, "btnOK").PerformClick();
				}
				finally
				{
					frm.Close();
				}
			}
			Assert.Equal(0.0, Wert("select count(*) from lschpo where AUFTRNR=4112"));
			Assert.Equal(0.0, Wert("select count(*) from maufpo where AUFTRNR=4112 and POSNR=9000"));
			Assert.Equal(new[] { 5.0, 50.0, 5.0 }, new[] { Wert("select BESTANDAKT from mart where ARTNR='LA221'"),
				Wert("select BESTANDAKT from mart where ARTNR='LA222'"), Wert("select BESTANDAKT from mart where ARTNR='LA223'") });
		}

		[Fact]
		public void StornoNimmtAusgabeZurueck()
		{
			AuftragMitEinzelUndMenge(4103, "LA121", "LA122");
			int iLsNr = 0, iLsPos = 0, iLsPosMenge = 0;
			Assert.True(Ausgeben(4103, 1, 1, "LA121", 1, "LA121-1", 1, ref iLsNr, ref iLsPos, 1));
			Assert.True(Ausgeben(4103, 1, 2, "LA122", 1, "LA122-L", 0, ref iLsNr, ref iLsPosMenge, 6));

			Assert.True(Zuruecknehmen(4103, 1, 1, "LA121", 1, "LA121-1", 1, iLsNr, iLsPos, 1, true));
			Assert.True(Zuruecknehmen(4103, 1, 2, "LA122", 1, "LA122-L", 0, iLsNr, iLsPosMenge, 2, true));

			Assert.Equal(0.0, Wert("select count(*) from lschpo where LIEFSCHNR=@p0 and POSNR=@p1", iLsNr, iLsPos));
			Assert.Equal(4.0, Wert("select MENGE from lschpo where LIEFSCHNR=@p0 and POSNR=@p1", iLsNr, iLsPosMenge));
			DataRow rPos = Zeile("select * from maufpo where AUFTRNR=4103 and POSNR=1 and UNTPOSNR=1");
			Assert.Equal(0.0, Convert.ToDouble(rPos["AKTAUSGMENGE"]));
			Assert.Equal(2, Convert.ToInt32(rPos["STATUSNR"]));
			Assert.Equal(4.0, Wert("select AKTAUSGMENGE from maufpo where AUFTRNR=4103 and POSNR=1 and UNTPOSNR=2"));
			DataRow rEinz = Zeile("select * from marteinz where INVENTARNR='LA121-1'");
			Assert.Equal(new object[] { 6, "ABGE", 0, 0, "A01" },
				new object[] { Convert.ToInt32(rEinz["STATUSNR"]), rEinz["STATUS"], Convert.ToInt32(rEinz["AUFTRNR"]), Convert.ToInt32(rEinz["LIEFSCHNR"]), rEinz["AKTSTANDORT"] });
			Assert.Equal(5.0, Wert("select BESTANDAKT from mart where ARTNR='LA121'"));
			Assert.Equal(46.0, Wert("select BESTANDAKT from mart where ARTNR='LA122'"));

			// Nicht (mehr) ausgegeben: keine zweite Rücknahme
			Assert.False(Zuruecknehmen(4103, 1, 1, "LA121", 1, "LA121-1", 1, iLsNr, iLsPos, 1, true));
			Assert.Equal(0.0, Wert("select AKTAUSGMENGE from maufpo where AUFTRNR=4103 and POSNR=1 and UNTPOSNR=1"));
		}

		[Fact]
		public void AutomatischeRueckgabeVonAnderemAuftragBehaeltLieferschein()
		{
			AuftragMitEinzelUndMenge(4104, "LA131", "LA132");
			int iLsNr = 0, iLsPos = 0;
			Assert.True(Ausgeben(4104, 1, 1, "LA131", 1, "LA131-1", 1, ref iLsNr, ref iLsPos, 1));

			Assert.True(Zuruecknehmen(4104, 1, 1, "LA131", 1, "LA131-1", 1, iLsNr, iLsPos, 1, false));

			DataRow rPos = Zeile("select * from maufpo where AUFTRNR=4104 and POSNR=1 and UNTPOSNR=1");
			Assert.Equal(1.0, Convert.ToDouble(rPos["AKTAUSGMENGE"]));
			Assert.Equal(1.0, Convert.ToDouble(rPos["BISHRUECKMENGE"]));
			Assert.Equal(1.0, Wert("select count(*) from lschpo where LIEFSCHNR=@p0", iLsNr));
			Assert.Equal(6.0, Wert("select STATUSNR from marteinz where INVENTARNR='LA131-1'"));
			Assert.Equal(5.0, Wert("select BESTANDAKT from mart where ARTNR='LA131'"));
		}

		[Fact]
		public void SucheFindetOffenePositionenImKapitel()
		{
			Auftrag(4105);
			Artikel("LA141", 0, 30);
			Position(4105, 1, 0, "", 0, 2, "2026-12-14", "2026-12-18");
			Position(4105, 1, 1, "LA141", 3, 2, "2026-12-14", "2026-12-18");
			Position(4105, 2, 0, "", 0, 2, "2026-12-14", "2026-12-18");
			Position(4105, 2, 1, "LA141", 2, 2, "2026-12-14", "2026-12-18");
			Lager lag = new Lager();

			int iPos = 0, iUntPos = 0, iAnzahl = 0;
			Assert.True(lag.bSucheArtikelInAuftrPos(4105, "LA141", ref iPos, ref iUntPos, ref iAnzahl, false, 1, 0));
			Assert.Equal(new[] { 1, 1, 2 }, new[] { iPos, iUntPos, iAnzahl });

			Assert.True(lag.bSucheArtikelInAuftrPos(4105, "LA141", ref iPos, ref iUntPos, ref iAnzahl, false, 1, 2));
			Assert.Equal(new[] { 2, 1, 1 }, new[] { iPos, iUntPos, iAnzahl });

			// 1.1 ganz ausgegeben: nur noch 2.1 ist offen
			xSQL.ExecQry("update maufpo set AKTAUSGMENGE=3 where AUFTRNR=4105 and POSNR=1 and UNTPOSNR=1");
			Assert.True(lag.bSucheArtikelInAuftrPos(4105, "LA141", ref iPos, ref iUntPos, ref iAnzahl, false, 1, 0));
			Assert.Equal(new[] { 2, 1, 1 }, new[] { iPos, iUntPos, iAnzahl });
			Assert.False(lag.bSucheArtikelInAuftrPos(4105, "LA141", ref iPos, ref iUntPos, ref iAnzahl, false, 1, 1));
			Assert.Equal(0, iAnzahl);
		}

		[Fact]
		public void ZusaetzlichePositionWirdAngelegtUndWiederverwendet()
		{
			Auftrag(4106);
			Artikel("LA151", 0, 30);
			Position(4106, 1, 0, "", 0, 2, "2026-12-14", "2026-12-18");
			Position(4106, 1, 1, "LA151", 1, 2, "2026-12-14", "2026-12-18");
			Lager lag = new Lager();

			int iPos = 0, iUntPos = 0;
			Assert.True(lag.bSucheZusaetzlichPosInAuftr(4106, ref iPos, ref iUntPos, "LA151", 0));
			Assert.Equal(new[] { 2, 1 }, new[] { iPos, iUntPos });
			Assert.Equal(2.0, Wert("select count(*) from maufpo where AUFTRNR=4106 and POSNR=2"));

			int iPos2 = 0, iUntPos2 = 0;
			Assert.True(lag.bSucheZusaetzlichPosInAuftr(4106, ref iPos2, ref iUntPos2, "LA151", 0));
			Assert.Equal(new[] { 2, 1 }, new[] { iPos2, iUntPos2 });
		}

		[Fact]
		public void AusgabeInsOffenePackstueck()
		{
			AuftragMitEinzelUndMenge(4107, "LA161", "LA162");
			Artikel("LA163", 1, 3);
			xSQL.ExecQry("update mart set PACKSTUECK=1 where ARTNR='LA163'");
			Einzelartikel("LA163", 1, "LA163-1");

			// Packstück öffnen, noch ohne Lieferschein
			int iId = Lager.InsertPackstueckInAuftrag(4107, 0, "LA163-1", "Kiste 1", "");
			int iLaufNr = Lager.GetPackstueck_Laufnr(iId);
			Assert.Equal(1, iLaufNr);
			Assert.Equal(1.0, Wert("select STATUSNR from marteinz where INVENTARNR='LA163-1'"));
			Assert.Equal(2.0, Wert("select BESTANDAKT from mart where ARTNR='LA163'"));

			int iLsNr = 0, iLsPos = 0;
			Assert.True(new Lager().bArtikelAusgeben(4107, 1, 1, "", "LA161", 1, "LA161-1", "", 1, 1, 1, ref iLsNr, ref iLsPos, 1, 0, 1, iLaufNr, true, 0, 0));

			// Auf dem neuen Lieferschein: die Zeile des Packstücks (POS_ID 0) und die Zeile darin
			short iPackLsPos = xSQL.GetInt16FieldFromSqlSelect("select POSNR from lschpo where LIEFSCHNR=" + iLsNr + " and PACKSTUECK_KOPF_ID=" + iId + " and PACKSTUECK_POS_ID=0", "POSNR");
			Assert.True(iPackLsPos > 0);
			DataRow r = Zeile("select * from lschpo where LIEFSCHNR=@p0 and POSNR=@p1", iLsNr, iLsPos);
			Assert.Equal(iId, Convert.ToInt32(r["PACKSTUECK_KOPF_ID"]));
			Assert.Equal(iLaufNr, Convert.ToInt32(r["PACKSTUECK_KOPF_AUFTR_LFDNR"]));
			Assert.NotEqual(0, Convert.ToInt32(r["PACKSTUECK_POS_ID"]));
			Assert.Equal("LA163", Lager.GetPackstueckKopf_ARTNR(Lager.GetPackstueck_ID(4107, iLaufNr)));
			int iPos = 0, iUntPos = 0;
			Lager.GetPosNr_UntPosNr_Mit_ID_STRING(Lager.GetPackstueckKopf_AUFTRPOS_ID_STRING(iId), ref iPos, ref iUntPos);
			Assert.Equal("LA163", Zeile("select ARTNR from maufpo where AUFTRNR=4107 and POSNR=@p0 and UNTPOSNR=@p1", iPos, iUntPos)["ARTNR"]);
		}

		[Fact]
		public void DispoZaehltUeberschneidendePositionenUndOffeneReparatur()
		{
			Artikel("LA171", 1, 10);
			Auftrag(4108);
			Position(4108, 1, 1, "LA171", 2, 2, "2026-12-16", "2026-12-22");   // beginnt im Zeitraum
			Position(4108, 1, 2, "LA171", 1, 3, "2026-12-10", "2026-12-15");   // endet im Zeitraum
			Position(4108, 1, 3, "LA171", 3, 1, "2026-12-01", "2026-12-31");   // umfasst ihn
			Position(4108, 1, 4, "LA171", 4, 2, "2026-12-20", "2026-12-24");   // danach
			Position(4108, 1, 5, "LA171", 5, 9, "2026-12-14", "2026-12-18");   // storniert
			xSQL.ExecQry("update maufpo set BISHRUECKMENGE=1, RESERVEMENGE=1, FREMDMENGE=1 where AUFTRNR=4108 and UNTPOSNR=3");
			xSQL.ExecQry("insert into repauf (ARTNR, STATUSNR, ERFDAT, FERTIGSOLLDAT) values ('LA171', 1, '2026-12-01', '2026-12-15')");
			xSQL.ExecQry("insert into repauf (ARTNR, STATUSNR, ERFDAT, FERTIGSOLLDAT) values ('LA171', 3, '2026-12-01', '2026-12-15')");
			xSQL.ExecQry("insert into repauf (ARTNR, STATUSNR, ERFDAT, FERTIGSOLLDAT) values ('LA171', 1, '2026-12-20', '2026-12-21')");

			// 10 - (2 + 1 + (3 - 1 + 1 - 1)) - 1 Reparatur = 4
			Assert.Equal(4.0, AuftragDispo.dDispoAbfrage("LA171", new DateTime(2026, 12, 14), new DateTime(2026, 12, 18)));
			Assert.True(AuftragDispo.dDispoAbfrage("GIBTESNICHT", new DateTime(2026, 12, 14), new DateTime(2026, 12, 18)) < 0);
		}

		[Fact]
		public void PositionLoeschenLehntKapitelUndAusgegebeneAbUndNummeriertNeu()
		{
			Auftrag(4109);
			Artikel("LA181", 0, 10);
			Position(4109, 1, 0, "", 0, 2, "2026-12-14", "2026-12-18");
			Position(4109, 1, 1, "LA181", 1, 2, "2026-12-14", "2026-12-18");
			Position(4109, 1, 2, "LA181", 2, 2, "2026-12-14", "2026-12-18");
			Position(4109, 1, 3, "LA181", 3, 1, "2026-12-14", "2026-12-18");
			Position(4109, 1, 4, "LA181", 4, 2, "2026-12-14", "2026-12-18");

			Assert.False(AuftragDispo.bAuftrPosLoeschen(4109, 1, 0));
			Assert.False(AuftragDispo.bAuftrPosLoeschen(4109, 1, 3));
			Assert.False(AuftragDispo.bAuftrPosLoeschen(4109, 1, 2));   // dahinter liegt die ausgegebene 1.3
			Assert.Equal(3, Dialoge.Meldungen.Count);
			Assert.Equal(5.0, Wert("select count(*) from maufpo where AUFTRNR=4109"));

			Assert.True(AuftragDispo.bAuftrPosLoeschen(4109, 1, 4));
			xSQL.ExecQry("update maufpo set STATUSNR=2 where AUFTRNR=4109 and UNTPOSNR=3");
			Assert.True(AuftragDispo.bAuftrPosLoeschen(4109, 1, 1));
			DataTable dt = xSQL.GetDataSet("select UNTPOSNR, AUFTRMENGE from maufpo where AUFTRNR=4109 order by UNTPOSNR", "T");
			Assert.Equal(new[] { "0:0", "1:2", "2:3" },
				new[] { dt.Rows[0][0] + ":" + dt.Rows[0][1], dt.Rows[1][0] + ":" + dt.Rows[1][1], dt.Rows[2][0] + ":" + dt.Rows[2][1] });
		}

		[Fact]
		public void NaechstePaketNummer()
		{
			Auftrag(4110);
			int iLfd = 0;
			Assert.Equal(1, AuftragDispo.iGetNextMAUFPO_PAKETNR(4110, "LA191", ref iLfd));
			Assert.Equal(1, iLfd);

			Position(4110, 9000, 1, "LA192", 1, 1, "2026-12-14", "2026-12-18");
			Position(4110, 9001, 1, "LA191", 1, 1, "2026-12-14", "2026-12-18");
			Position(4110, 9002, 1, "LA191", 1, 1, "2026-12-14", "2026-12-18");
			xSQL.ExecQry("update maufpo set PAKETNR=3, PAKETNR_LFDNR=1 where AUFTRNR=4110 and POSNR=9000");
			xSQL.ExecQry("update maufpo set PAKETNR=2, PAKETNR_LFDNR=1 where AUFTRNR=4110 and POSNR=9001");
			xSQL.ExecQry("update maufpo set PAKETNR=2, PAKETNR_LFDNR=2 where AUFTRNR=4110 and POSNR=9002");

			Assert.Equal(2, AuftragDispo.iGetNextMAUFPO_PAKETNR(4110, "LA191", ref iLfd));
			Assert.Equal(3, iLfd);
			Assert.Equal(4, AuftragDispo.iGetNextMAUFPO_PAKETNR(4110, "LA193", ref iLfd));
			Assert.Equal(1, iLfd);
		}

		[Fact]
		public void EtikettDruckenSchreibtDruckauftrag()
		{
			Artikel("LA201", 1, 1);
			xSQL.ExecQry("insert into marteinz (ARTNR, LFDNR, INVENTARNR, IDENTNR) values ('LA201', 1, 'LA201-0001', 'SN.4711')");

			using (DEtikettDrucken frm = new DEtikettDrucken())
			{
				frm.Show();
				Feld<TextBox>(frm, "textBoxSuchen").Text = "sn.4711";
				Feld<Button>(frm, "btnSuchen").PerformClick();
				Assert.Equal("LA201-0001", Feld<Label>(frm, "labInventarNr").Text);
				Feld<Button>(frm, "btnPrintEtikett").PerformClick();
			}

			DataRow r = Zeile("select * from druckwarteschlange where INVENTARNR='LA201-0001'");
			Assert.Equal(new[] { 0, 7, 3, 0 }, new[] { Convert.ToInt32(r["BELEGNR"]), Convert.ToInt32(r["BELEGART"]), Convert.ToInt32(r["DRUCKART"]), Convert.ToInt32(r["GEDRUCKT"]) });
			Assert.Empty(Dialoge.Meldungen);
		}

		private static T Feld<T>(Form frm, string sName) where T : Control
		{
			return (T)frm.GetType().GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(frm);
		}
	}
}
