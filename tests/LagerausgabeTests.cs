using System;
using System.Data;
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
	public class LagerausgabeTests : IDisposable
	{
		private FrmLagerausgabeBuchen frm;

		public LagerausgabeTests()
		{
			Dialoge.Leeren();
		}

		public void Dispose()
		{
			if (frm != null)
			{
				frm.Close();
				frm.Dispose();
			}
		}

		#region Testdaten

		private static void Auftrag(int iAuftrNr)
		{
			xSQL.ExecQry("insert into maufko (AUFTRNR, STATUSNR, ADRNR, ADRKURZNAME, VERANSTNAME, VERANSTORT, DATUMVON, DATUMBIS, ZEITVON, ZEITBIS)" +
				" values (@p0, 2, 1, 'KUNDE', 'Fest', 'Halle', @p1, @p2, '08:00', '18:00')", iAuftrNr, DateTime.Today, DateTime.Today.AddDays(3));
		}

		private static void Position(int iAuftrNr, int iPosNr, int iUntPosNr, string sArtNr, double dMenge, string sLangText = "")
		{
			xSQL.ExecQry("insert into maufpo (AUFTRNR, POSNR, UNTPOSNR, ID_STRING, ARTNR, TYP, BEZEICHNUNG, STATUSNR, AUFTRMENGE, DATVON, DATBIS, ZEITVON, ZEITBIS, LANGTEXT)" +
				" values (@p0, @p1, @p2, @p3, @p4, @p4, @p5, 2, @p6, @p7, @p8, '08:00', '18:00', @p9)",
				iAuftrNr, iPosNr, iUntPosNr, "P" + iAuftrNr + "-" + iPosNr + "-" + iUntPosNr, sArtNr, iUntPosNr == 0 ? "Kapitel " + iPosNr : "Artikel " + sArtNr,
				dMenge, DateTime.Today, DateTime.Today.AddDays(3), sLangText);
		}

		/// <summary>
		/// Mietartikel mit Bestand 10; einzeln = Einzelartikel, sonst Menge.
		/// </summary>
		private static void Artikel(string sArtNr, bool bEinzeln)
		{
			xSQL.ExecQry("insert into mart (ARTNR, TYP, BEZEICHNUNG, ARTIKELART, EINZELARTIKEL, LAGERARTIKEL, BESTANDSOLL, BESTANDAKT) values (@p0, @p0, @p1, 1, @p2, 1, 10, 10)",
				sArtNr, "Artikel " + sArtNr, bEinzeln ? 1 : 0);
		}

		private static void Einzel(string sArtNr, int iLfdNr, string sInventarNr, int iStatus)
		{
			xSQL.ExecQry("insert into marteinz (ARTNR, LFDNR, INVENTARNR, STATUSNR) values (@p0, @p1, @p2, @p3)", sArtNr, iLfdNr, sInventarNr, iStatus);
		}

		private static object Wert(string sSQL, params object[] werte)
		{
			return xSQL.GetWert(sSQL, werte);
		}

		private static double Zahl(string sSQL, params object[] werte)
		{
			return Convert.ToDouble(xSQL.GetWert(sSQL, werte));
		}

		#endregion
		#region Formular

		private static T Feld<T>(object o, string sName)
		{
			return (T)o.GetType().GetField(sName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		private void Oeffnen(int iAuftrNr)
		{
			frm = new FrmLagerausgabeBuchen();
			frm.labAuftrNr.Text = iAuftrNr.ToString();
			frm.Show();
			Application.DoEvents();
		}

		private void Klick(string sButton)
		{
			Feld<Button>(frm, sButton).PerformClick();
			Application.DoEvents();
		}

		private void Scannen(string sInventarNr)
		{
			Feld<TextBox>(frm, "textBoxEingabe").Text = sInventarNr;
			Klick("btnOK");
		}

		private string Label(string sName)
		{
			return Feld<Label>(frm, sName).Text;
		}

		#endregion
		#region Buchen (EingabeVerarbeiten)

		[Fact]
		public void EinzelartikelAufBestelltePosition()
		{
			Auftrag(7101);
			Position(7101, 1, 1, "T101", 1);
			Artikel("T101", true);
			Einzel("T101", 1, "T101-1", 6);
			Oeffnen(7101);

			Scannen("T101-1");

			Assert.Equal(1, Zahl("select STATUSNR from marteinz where INVENTARNR='T101-1'"));
			Assert.Equal(7101, Zahl("select AUFTRNR from marteinz where INVENTARNR='T101-1'"));
			Assert.Equal(1, Zahl("select AKTAUSGMENGE from maufpo where AUFTRNR=7101 and POSNR=1 and UNTPOSNR=1"));
			Assert.Equal(Label("labLiefSchNr"), Wert("select LIEFSCHNR from lschpo where INVENTARNR='T101-1'").ToString());
			Assert.Empty(Dialoge.Meldungen);
		}


		[Fact]
		public void MengenartikelMitEingegebenerMenge()
		{
			Auftrag(7102);
			Position(7102, 1, 1, "T102", 10);
			Artikel("T102", false);
			Einzel("T102", 1, "T102-0", 6);
			Oeffnen(7102);
			Dialoge.Bei<DEingabeAusgabemengen>(d =>
			{
				Feld<TextBox>(d, "textBoxEingabeEigen").Text = "2,5";
				Feld<Button>(d, "btnOK").PerformClick();
			});

			Scannen("T102-0");

			Assert.Equal(2.5, Zahl("select AKTAUSGMENGE from maufpo where AUFTRNR=7102 and UNTPOSNR=1"));
			Assert.Equal(2.5, Zahl("select MENGE from lschpo where AUFTRNR=7102"));
			Assert.Equal(7.5, Zahl("select BESTANDAKT from mart where ARTNR='T102'"));
		}

		[Fact]
		public void HinweisDerPositionVorDerBuchung()
		{
			Auftrag(7103);
			Position(7103, 1, 1, "T103", 1, "Nur mit Schutzhülle");
			Artikel("T103", true);
			Einzel("T103", 1, "T103-1", 6);
			Oeffnen(7103);
			string sHinweis = null;
			Dialoge.Bei<DShowAuftrPosInfos>(d =>
			{
				sHinweis = Feld<Label>(d, "labMAUFPOFREITEXT").Text;
				Feld<Button>(d, "btnOK").PerformClick();
			});

			Scannen("T103-1");

			Assert.Equal("Nur mit Schutzhülle", sHinweis);
			Assert.Equal(1, Zahl("select AKTAUSGMENGE from maufpo where AUFTRNR=7103 and UNTPOSNR=1"));
		}

		[Fact]
		public void ArtikelAufZweiPositionenGewaehlt()
		{
			Auftrag(7104);
			Position(7104, 1, 1, "T104", 1);
			Position(7104, 1, 2, "T104", 1);
			Artikel("T104", true);
			Einzel("T104", 1, "T104-1", 6);
			Oeffnen(7104);
			Dialoge.Bei<DAuftragsPositionAuswaehlen>(d =>
			{
				Feld<DataGrid>(d, "dataGridPos").CurrentRowIndex = 1;
				Feld<Button>(d, "btnOK").PerformClick();
			});

			Scannen("T104-1");

			Assert.Equal(0, Zahl("select AKTAUSGMENGE from maufpo where AUFTRNR=7104 and UNTPOSNR=1"));
			Assert.Equal(1, Zahl("select AKTAUSGMENGE from maufpo where AUFTRNR=7104 and UNTPOSNR=2"));
			Assert.Equal(2, Zahl("select AUFTRUNTPOS from marteinz where INVENTARNR='T104-1'"));
		}

		[Fact]
		public void ArtikelNichtImAuftragKommtAufZusatzposition()
		{
			Auftrag(7105);
			Position(7105, 1, 1, "T101", 1);
			Artikel("T105", true);
			Einzel("T105", 1, "T105-1", 6);
			Oeffnen(7105);

			Scannen("T105-1");

			Assert.Contains(Dialoge.Meldungen, m => m.Contains("ist im Auftrag nicht enthalten"));
			Assert.Equal(1, Zahl("select AKTAUSGMENGE from maufpo where AUFTRNR=7105 and ARTNR='T105'"));
			Assert.Equal("Zusätzlich", Wert("select K.BEZEICHNUNG from maufpo K, maufpo P where P.AUFTRNR=7105 and P.ARTNR='T105'" +
				" and K.AUFTRNR=7105 and K.POSNR=P.POSNR and K.UNTPOSNR=0"));
		}

		[Fact]
		public void ZusatzpositionOhneVerfuegbarenBestandZeigtDispo()
		{
			Auftrag(7106);
			Artikel("T106", true);
			xSQL.ExecQry("update mart set BESTANDSOLL=1 where ARTNR='T106'");
			Einzel("T106", 1, "T106-1", 6);
			Auftrag(7196);
			Position(7196, 1, 1, "T106", 1);
			Oeffnen(7106);
			bool bDispo = false;
			Dialoge.Bei<DDispoAnzeige>(d =>
			{
				bDispo = d.labArtNr.Text == "T106";
				d.DialogResult = DialogResult.OK;
			});
			Dialoge.Antwort(DialogResult.Yes, DialogResult.No);

			Scannen("T106-1");

			Assert.True(bDispo);
			Assert.Contains(Dialoge.Meldungen, m => m.Contains("Verfügbare Menge: 0"));
			Assert.Equal(6, Zahl("select STATUSNR from marteinz where INVENTARNR='T106-1'"));
			Assert.Null(Wert("select ARTNR from maufpo where AUFTRNR=7106"));
		}

		[Fact]
		public void ZweiterScanStorniertDieAusgabe()
		{
			Auftrag(7107);
			Position(7107, 1, 1, "T107", 1);
			Artikel("T107", true);
			Einzel("T107", 1, "T107-1", 6);
			Oeffnen(7107);
			Scannen("T107-1");

			Scannen("T107-1");

			Assert.Contains(Dialoge.Meldungen, m => m.Contains("Wollen Sie diese Ausgabe stornieren?"));
			Assert.Equal(6, Zahl("select STATUSNR from marteinz where INVENTARNR='T107-1'"));
			Assert.Equal(0, Zahl("select AKTAUSGMENGE from maufpo where AUFTRNR=7107 and UNTPOSNR=1"));
			Assert.Equal(0, Zahl("select count(*) from lschpo where AUFTRNR=7107"));
			Assert.Equal(10, Zahl("select BESTANDAKT from mart where ARTNR='T107'"));
		}

		[Fact]
		public void ArtikelAusAnderemAuftragWirdZurueckgebuchtUndHierAusgegeben()
		{
			Auftrag(7108);
			Position(7108, 1, 1, "T108", 1);
			Auftrag(7198);
			Position(7198, 1, 1, "T108", 1);
			xSQL.ExecQry("update maufpo set AKTAUSGMENGE=1, STATUSNR=1 where AUFTRNR=7198");
			Artikel("T108", true);
			Einzel("T108", 1, "T108-1", 1);
			xSQL.ExecQry("update marteinz set AUFTRNR=7198, AUFTRPOS=1, AUFTRUNTPOS=1 where INVENTARNR='T108-1'");
			Oeffnen(7108);

			Scannen("T108-1");

			Assert.Contains(Dialoge.Meldungen, m => m.Contains("Artikel schon für Auftr.Nr. 7198 ausgegeben!"));
			Assert.Equal(1, Zahl("select BISHRUECKMENGE from maufpo where AUFTRNR=7198"));
			Assert.Equal(7108, Zahl("select AUFTRNR from marteinz where INVENTARNR='T108-1'"));
			Assert.Equal(1, Zahl("select AKTAUSGMENGE from maufpo where AUFTRNR=7108"));
		}

		[Fact]
		public void ArtikelInReparaturWirdAbgelehnt()
		{
			Auftrag(7109);
			Position(7109, 1, 1, "T109", 1);
			Artikel("T109", true);
			Einzel("T109", 1, "T109-1", 5);
			Oeffnen(7109);

			Scannen("T109-1");

			Assert.Equal(new[] { "Der Artikel ist derzeit in Reparatur,\nBuchung deshalb nicht möglich!" }, Dialoge.Meldungen);
			Assert.Equal(5, Zahl("select STATUSNR from marteinz where INVENTARNR='T109-1'"));
			Assert.Equal(0, Zahl("select count(*) from lschpo where AUFTRNR=7109"));
			Assert.Equal("0", Label("labLiefSchNr"));
		}

		[Fact]
		public void UnbekannteNummerWirdAbgelehnt()
		{
			Auftrag(7110);
			Position(7110, 1, 1, "T101", 1);
			Oeffnen(7110);

			Scannen("GIBTESNICHT");

			Assert.Equal(new[] { "Dieser Artikel wurde nicht gefunden!\n(Inv.Nr.: GIBTESNICHT)" }, Dialoge.Meldungen);
			Assert.Equal(0, Zahl("select count(*) from lschpo where AUFTRNR=7110"));
			Assert.Equal("", Feld<TextBox>(frm, "textBoxEingabe").Text);
		}

		[Fact]
		public void PaketMitInhaltWirdGebucht()
		{
			Auftrag(7111);
			Position(7111, 1, 1, "T111", 1);
			Artikel("T111", true);
			Einzel("T111", 1, "T111-1", 6);
			Artikel("T112", true);
			Einzel("T112", 1, "T112-1", 6);
			Artikel("T113", false);
			Einzel("T113", 1, "T113-0", 6);
			xSQL.ExecQry("insert into marteinzstlis (MASTERARTNR, MASTERLFDNR, ARTNR, LFDNR, INVENTARNR, MENGE, SORTIERUNG) values" +
				" ('T111', 1, 'T112', 1, 'T112-1', 1, 1), ('T111', 1, 'T113', 1, '', 3, 2)");
			Oeffnen(7111);
			Dialoge.Bei<DPaketAnzeigen>(d => Feld<Button>(d, "btnOK").PerformClick());
			Dialoge.Bei<DEingabeAusgabemengen>(d =>
			{
				Feld<TextBox>(d, "textBoxEingabeEigen").Text = "3";
				Feld<Button>(d, "btnOK").PerformClick();
			});

			Scannen("T111-1");

			Assert.Equal(1, Zahl("select AKTAUSGMENGE from maufpo where AUFTRNR=7111 and POSNR=1 and UNTPOSNR=1"));
			Assert.Equal(1, Zahl("select AKTAUSGMENGE from maufpo where AUFTRNR=7111 and POSNR >= 9000 and ARTNR='T112'"));
			Assert.Equal(3, Zahl("select AKTAUSGMENGE from maufpo where AUFTRNR=7111 and POSNR >= 9000 and ARTNR='T113'"));
			Assert.Equal(1, Zahl("select count(distinct PAKETNR) from maufpo where AUFTRNR=7111 and PAKETNR > 0"));
			Assert.Equal(3, Zahl("select count(*) from maufpo where AUFTRNR=7111 and PAKETNR > 0"));
			Assert.Equal(7111, Zahl("select AUFTRNR from marteinz where INVENTARNR='T112-1'"));
		}

		[Fact]
		public void SetMitSeinenArtikelnWirdGebucht()
		{
			Auftrag(7112);
			Position(7112, 1, 1, "T114", 1);
			Position(7112, 1, 2, "T115", 1);
			Position(7112, 1, 3, "T116", 1);
			Artikel("T114", true);
			Einzel("T114", 1, "T114-1", 6);
			Artikel("T115", true);
			Einzel("T115", 1, "T115-1", 6);
			Artikel("T116", true);
			Einzel("T116", 1, "T116-1", 6);
			xSQL.ExecQry("insert into setkop (NR, ARTNR, LFDNR) values (7112, 'T114', 1)");
			xSQL.ExecQry("insert into setpos (NR, SORTIERUNG, ARTNR, LFDNR, KENNZLAGER) values (7112, 1, 'T115', 1, 1), (7112, 2, 'T116', 1, 1)");
			Oeffnen(7112);
			Dialoge.Bei<DSetAnzeigen>(d => Feld<Button>(d, "btnOK").PerformClick());

			Scannen("T114-1");

			Assert.Equal(3, Zahl("select sum(AKTAUSGMENGE) from maufpo where AUFTRNR=7112"));
			Assert.Equal(3, Zahl("select count(*) from marteinz where AUFTRNR=7112 and STATUSNR=1"));
			Assert.Equal(3, Zahl("select count(*) from lschpo where AUFTRNR=7112 and LIEFSCHNR=@p0", Convert.ToInt32(Label("labLiefSchNr"))));
		}

		#endregion
	}
}
