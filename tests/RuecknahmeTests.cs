using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenbeVio.Resources;
using ZenbeVio.xBib;

namespace ZenbeVio.Tests
{
	/// <summary>
	/// Rücknahme: DlgLagerRueckAuswahl und seine Wege zum Auftrag (Auftrags-Nr., Inventar-Nr.,
	/// DArtikelInAuftraegen, DArtikelSuchen, DAuftragSuchen, Direkte Rücknahme), FrmLagRueckQuick
	/// bucht die Rücknahme. Jeder Test legt seine Zeilen mit eigenen Nummern an.
	/// </summary>
	[Collection("Datenbank")]
	public class RuecknahmeTests
	{
		public RuecknahmeTests()
		{
			Dialoge.Leeren();
		}

		#region Testdaten und Formulare

		private static void Auftrag(int iAuftrNr)
		{
			xSQL.ExecQry("insert into maufko (AUFTRNR, STATUSNR, ADRNR, ADRKURZNAME, VERANSTNAME, VERANSTORT) values (@p0, 2, 7, 'RNKUNDE', 'Fest', 'Halle')", iAuftrNr);
		}

		private static void Artikel(string sArtNr, int iEinzel, double dBestand)
		{
			xSQL.ExecQry("insert into mart (ARTNR, TYP, BEZEICHNUNG, ARTIKELART, EINZELARTIKEL, LAGERARTIKEL, BESTANDSOLL, BESTANDAKT)" +
				" values (@p0, 'Typ', @p1, 1, @p2, 1, @p3, @p3)", sArtNr, "Artikel " + sArtNr, iEinzel, dBestand);
			xSQL.ExecQry("insert into marteinz (ARTNR, LFDNR, INVENTARNR, FILIALE, STATUSNR, STATUS, LAGERORT) values (@p0, 1, @p1, '01', 6, 'ABGE', 'A01')",
				sArtNr, sArtNr + (iEinzel == 1 ? "-1" : "-L"));
		}

		private static void Position(int iAuftrNr, int iPosNr, string sArtNr, double dAusg, double dRueck)
		{
			xSQL.ExecQry("insert into maufpo (AUFTRNR, POSNR, UNTPOSNR, ID_STRING, ARTNR, STATUSNR, KENNZMIETEVERKAUF, AUFTRMENGE, AKTAUSGMENGE, BISHRUECKMENGE)" +
				" values (@p0, @p1, 1, @p2, @p3, 2, 1, 10, @p4, @p5)", iAuftrNr, iPosNr, "R" + iAuftrNr + "-" + iPosNr, sArtNr, dAusg, dRueck);
		}

		private static double Wert(string sSQL, params object[] werte)
		{
			return Convert.ToDouble(xSQL.GetWert(sSQL, werte));
		}

		private static object Feld(object o, string sName)
		{
			return o.GetType().GetField(sName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		private static void Rufe(object o, string sName, params object[] werte)
		{
			o.GetType().GetMethod(sName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, werte);
		}

		private static readonly KeyEventArgs Enter = new KeyEventArgs(Keys.Enter);

		/// <summary>
		/// Der Auswahl-Dialog, geladen, im Modus Inventar-Nr. (bInvNr) oder Auftrags-Nr., mit sEingabe.
		/// </summary>
		private static DlgLagerRueckAuswahl Auswahl(bool bInvNr, string sEingabe)
		{
			DlgLagerRueckAuswahl dlg = new DlgLagerRueckAuswahl();
			dlg.Show();
			((RadioButton)Feld(dlg, bInvNr ? "rbInvNr" : "rbAuftrNr")).Checked = true;
			((TextBox)Feld(dlg, "textBoxAuftrNr")).Text = sEingabe;
			return dlg;
		}

		#endregion

		[Fact]
		public void AuftragsNrMitBuchstabeGibtDenAuftragZurueck()
		{
			Auftrag(7101);
			DlgLagerRueckAuswahl dlg = Auswahl(false, "A7101");
			Rufe(dlg, "btnOK_Click", null, EventArgs.Empty);

			Assert.Equal(DialogResult.OK, dlg.DialogResult);
			Assert.Equal(7101, dlg.iAuftrNr);
			Assert.Equal(7101, Biblio.GetLastAuftrNr());
		}

		[Fact]
		public void InventarNrEinesAusgegebenenEinzelartikelsGibtSeinenAuftrag()
		{
			Auftrag(7201);
			Artikel("RN201", 1, 5);
			xSQL.ExecQry("update marteinz set STATUSNR=1, AUFTRNR=7201, AUFTRPOS=1, AUFTRUNTPOS=1 where INVENTARNR='RN201-1'");
			DlgLagerRueckAuswahl dlg = Auswahl(true, "RN201-1");
			Rufe(dlg, "btnOK_Click", null, EventArgs.Empty);

			Assert.Equal(DialogResult.OK, dlg.DialogResult);
			Assert.Equal(7201, dlg.iAuftrNr);
			Assert.Equal("RN201-1", dlg.sInventarnr);
		}

		[Fact]
		public void MengenartikelWaehltAuftragAusDenNochOffenen()
		{
			Artikel("RN301", 0, 50);
			Auftrag(7301);
			Auftrag(7302);
			Auftrag(7303);
			Position(7301, 1, "RN301", 4, 0);
			Position(7302, 1, "RN301", 6, 2);
			Position(7303, 1, "RN301", 3, 3);
			int iZeilen = -1;
			Dialoge.Bei<DArtikelInAuftraegen>(f =>
			{
				iZeilen = ((DataTable)Feld(f, "dt")).Rows.Count;
				((DataGrid)Feld(f, "dataGridAuftraege")).CurrentRowIndex = 1;
				Rufe(f, "btnOK_Click", null, EventArgs.Empty);
			});
			DlgLagerRueckAuswahl dlg = Auswahl(true, "RN301-L");
			Rufe(dlg, "btnOK_Click", null, EventArgs.Empty);

			Assert.Equal(2, iZeilen);
			Assert.Equal(DialogResult.OK, dlg.DialogResult);
			Assert.Equal(7302, dlg.iAuftrNr);
		}

		[Fact]
		public void UnbekannteUndNichtAusgegebeneNummernWerdenAbgewiesen()
		{
			Artikel("RN401", 1, 5);
			DlgLagerRueckAuswahl dlg = Auswahl(false, "740199");
			Rufe(dlg, "btnOK_Click", null, EventArgs.Empty);
			((RadioButton)Feld(dlg, "rbInvNr")).Checked = true;
			Rufe(dlg, "btnOK_Click", null, EventArgs.Empty);
			((TextBox)Feld(dlg, "textBoxAuftrNr")).Text = "RN401-1";
			Rufe(dlg, "btnOK_Click", null, EventArgs.Empty);

			Assert.Equal(3, Dialoge.Meldungen.Count);
			Assert.Contains("Auftragsnummer 740199 ist nicht gespeichert", Dialoge.Meldungen[0]);
			Assert.Contains("Inventarnummer 740199 ist nicht gespeichert", Dialoge.Meldungen[1]);
			Assert.Contains("nicht ausgegeben", Dialoge.Meldungen[2]);
			Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
			Assert.True(dlg.Visible);
			dlg.Close();
		}

		[Fact]
		public void ArtikelSuchenGibtDenAuftragFuerDenAuftragsModus()
		{
			Auftrag(7501);
			Artikel("RN501", 1, 5);
			xSQL.ExecQry("insert into marteinz (ARTNR, LFDNR, INVENTARNR, STATUSNR) values ('RN501', 2, 'RN501-2', 6)");
			xSQL.ExecQry("update marteinz set STATUSNR=1, AUFTRNR=7501 where INVENTARNR='RN501-1'");
			int iZeilen = -1;
			Dialoge.Bei<DArtikelSuchen>(f =>
			{
				((TextBox)Feld(f, "textBoxSuchen")).Text = "rn501";
				Rufe(f, "btnSuchen_Click", null, EventArgs.Empty);
				iZeilen = ((DataTable)Feld(f, "dt")).Rows.Count;
				Rufe(f, "btnOK_Click", null, EventArgs.Empty);
			});
			DlgLagerRueckAuswahl dlg = Auswahl(true, "");
			Rufe(dlg, "btnArtikelSuchen_Click", null, EventArgs.Empty);
			Rufe(dlg, "btnOK_Click", null, EventArgs.Empty);

			Assert.Equal(1, iZeilen);
			Assert.Empty(Dialoge.Meldungen);
			Assert.Equal(DialogResult.OK, dlg.DialogResult);
			Assert.Equal(7501, dlg.iAuftrNr);
		}

		[Fact]
		public void AuftragSuchenMitEnterGibtDenAuftragFuerDenAuftragsModus()
		{
			Auftrag(7601);
			Biblio.SetRegistryInt("\\AuftrSuchen", "LastField", 0);
			Biblio.SetRegistryInt("\\AuftrStatus", "LastField", 0);
			Biblio.SetRegistryInt("\\AuftrArt", "Last", 0);
			Dialoge.Bei<DAuftragSuchen>(f =>
			{
				((TextBox)Feld(f, "textBoxSuchen")).Text = "7601";
				Rufe(f, "btnSuchen_Click", null, EventArgs.Empty);
				Rufe(f, "DAuftragSuchen_KeyDown", null, Enter);
			});
			DlgLagerRueckAuswahl dlg = Auswahl(true, "");
			Rufe(dlg, "btnAuftragSuchen_Click", null, EventArgs.Empty);
			Rufe(dlg, "btnOK_Click", null, EventArgs.Empty);

			Assert.Empty(Dialoge.Meldungen);
			Assert.Equal(DialogResult.OK, dlg.DialogResult);
			Assert.Equal(7601, dlg.iAuftrNr);
		}

		[Fact]
		public void AuftragSuchenOhneZeileBleibtOffenUndOhneSuchfeldSuchtIntelli()
		{
			Auftrag(7701);
			xSQL.ExecQry("update maufko set VERANSTNAME='RNSUCHFEST' where AUFTRNR=7701");
			Biblio.SetRegistryInt("\\AuftrSuchen", "LastField", -1);
			Biblio.SetRegistryInt("\\AuftrStatus", "LastField", 0);
			Biblio.SetRegistryInt("\\AuftrArt", "Last", 0);
			DAuftragSuchen frm = new DAuftragSuchen();
			frm.Show();
			((Button)Feld(frm, "btnOK")).PerformClick();
			Assert.NotEqual(DialogResult.OK, frm.DialogResult);
			Assert.Contains("Bitte zuerst", Assert.Single(Dialoge.Meldungen));

			((TextBox)Feld(frm, "textBoxSuchen")).Text = "rnsuchfest";
			Rufe(frm, "btnSuchen_Click", null, EventArgs.Empty);
			DataTable dt = (DataTable)Feld(frm, "dt");
			Assert.Equal(1, dt.Rows.Count);
			Assert.Equal(7701, Convert.ToInt32(dt.Rows[0]["AUFTRNR"]));
			frm.Close();
		}

		[Fact]
		public void DirekteRuecknahmeBuchtEinzelartikelZurueckUndGibtAuftrag()
		{
			Auftrag(7801);
			Artikel("RN801", 1, 5);
			Position(7801, 1, "RN801", 0, 0);
			int iLsNr = 0, iLsPos = 0;
			Assert.True(new Lager().bArtikelAusgeben(7801, 1, 1, "", "RN801", 1, "RN801-1", "", 1, 1, 1, ref iLsNr, ref iLsPos, 1, 0, 1, 0, true, 0, 0));
			Assert.Equal(4.0, Wert("select BESTANDAKT from mart where ARTNR='RN801'"));
			double dRueckImGrid = -1;
			Dialoge.Bei<FrmLagRueckQuick>(q =>
			{
				((TextBox)Feld(q, "textBoxEingabe")).Text = "RN801-1";
				Rufe(q, "textBoxEingabe_KeyDown", null, Enter);
				dRueckImGrid = Convert.ToDouble(((DataTable)Feld(q, "dt")).Select("POSNR=1")[0]["BISHRUECKMENGE"]);
				Rufe(q, "btnOK_Click", null, EventArgs.Empty);
			});
			DlgLagerRueckAuswahl dlg = Auswahl(true, "");
			Rufe(dlg, "btnRuecknahmeDirekt_Click", null, EventArgs.Empty);

			Assert.Empty(Dialoge.Meldungen);
			Assert.Equal(1.0, dRueckImGrid);
			Assert.Equal(DialogResult.OK, dlg.DialogResult);
			Assert.Equal(7801, dlg.iAuftrNr);
			DataTable dtEinz = xSQL.GetDataSet("select STATUSNR, AUFTRNR, LIEFSCHNR from marteinz where INVENTARNR='RN801-1'", "T");
			Assert.Equal(6, Convert.ToInt32(dtEinz.Rows[0]["STATUSNR"]));
			Assert.Equal(0, Convert.ToInt32(dtEinz.Rows[0]["AUFTRNR"]));
			Assert.Equal(0, Convert.ToInt32(dtEinz.Rows[0]["LIEFSCHNR"]));
			Assert.Equal(1.0, Wert("select BISHRUECKMENGE from maufpo where AUFTRNR=7801 and POSNR=1"));
			Assert.Equal(5.0, Wert("select BESTANDAKT from mart where ARTNR='RN801'"));
			// Der Lieferschein behält die Ausgabe.
			Assert.Equal(1.0, Wert("select MENGE from lschpo where LIEFSCHNR=@p0 and POSNR=@p1 and INVENTARNR='RN801-1'", iLsNr, iLsPos));
		}

		[Fact]
		public void MengenartikelKommtMitAbgefragterMengeAusDemAktuellenAuftrag()
		{
			Artikel("RN901", 0, 40);
			Auftrag(7900);
			Auftrag(7901);
			Position(7900, 1, "RN901", 3, 0);
			Position(7901, 1, "RN901", 5, 0);
			double dMax = -1;
			Dialoge.Bei<DEingabe>(f =>
			{
				dMax = f.fMaxMenge;
				((TextBox)Feld(f, "textBoxEingabe")).Text = "2";
				Rufe(f, "btnOK_Click", null, EventArgs.Empty);
			});
			FrmLagRueckQuick frm = new FrmLagRueckQuick();
			frm.iLetzteAuftrNr = 7901;
			frm.Show();
			Assert.Single(((DataTable)Feld(frm, "dt")).Rows);
			((TextBox)Feld(frm, "textBoxEingabe")).Text = "RN901-L";
			Rufe(frm, "btnBuchen_Click", null, EventArgs.Empty);

			Assert.Empty(Dialoge.Meldungen);
			Assert.Empty(Dialoge.Fremde);
			Assert.Equal(5.0, dMax);
			Assert.Equal(7901, frm.iLetzteAuftrNr);
			Assert.Equal(2.0, Wert("select BISHRUECKMENGE from maufpo where AUFTRNR=7901"));
			Assert.Equal(0.0, Wert("select BISHRUECKMENGE from maufpo where AUFTRNR=7900"));
			Assert.Equal(42.0, Wert("select BESTANDAKT from mart where ARTNR='RN901'"));
			frm.Close();
		}

		[Fact]
		public void DirekteRuecknahmeMeldetUnbekanntUndNichtAusgegeben()
		{
			Artikel("RN951", 1, 5);
			Artikel("RN952", 0, 10);
			FrmLagRueckQuick frm = new FrmLagRueckQuick();
			frm.Show();
			TextBox tbox = (TextBox)Feld(frm, "textBoxEingabe");
			foreach (string sInvNr in new string[] { "RN95-GIBTESNICHT", "RN951-1", "RN952-L" })
			{
				tbox.Text = sInvNr;
				Rufe(frm, "btnBuchen_Click", null, EventArgs.Empty);
			}

			Assert.Equal(3, Dialoge.Meldungen.Count);
			Assert.StartsWith(GlobaleVariablen.MSG_ARTIKEL_NICHT_GEFUNDEN, Dialoge.Meldungen[0]);
			Assert.StartsWith(GlobaleVariablen.MSG_ARTIKEL_NICHT_AUSGEGEBEN, Dialoge.Meldungen[1]);
			Assert.StartsWith(GlobaleVariablen.MSG_ARTIKEL_NICHT_AUSGEGEBEN, Dialoge.Meldungen[2]);
			Assert.Equal(0, frm.iLetzteAuftrNr);
			Assert.Equal(5.0, Wert("select BESTANDAKT from mart where ARTNR='RN951'"));
			frm.Close();
		}
	}
}
