/*
 * Tests the return of issued stock. Each test seeds articles, orders and positions with its own
 * numbers and registers handlers with Dialoge.Bei for the dialogs it expects to open. It then
 * drives DlgLagerRueckAuswahl, FrmLagRueckQuick or a main-menu button. Finally it checks dialog
 * results, recorded messages and database columns. Handlers are registered before the code that
 * opens those dialogs runs, and their order follows the order in which the dialogs appear. The
 * private helpers set a position's issued and returned quantities, choose the input mode and text,
 * and preset the order search.
 */
using System;
using System.Data;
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
	public class RuecknahmeTests : TestHilfe
	{
		/// <summary>
		/// Shared Enter key arguments for tests that call a KeyDown handler directly through Rufe
		/// instead of sending a real keystroke.
		/// </summary>
		private static readonly KeyEventArgs Enter = new KeyEventArgs(Keys.Enter);

		/// <summary>
		/// Position 1.1 über 10 Stück, davon dAusg ausgegeben und dRueck schon zurück.
		/// </summary>
		private static void Ausgegeben(int iAuftrNr, string sArtNr, double dAusg, double dRueck = 0)
		{
			// Position is created with an ordered quantity of 10, so dAusg and dRueck must stay
			// within 10 for the data to be consistent.
			Position(iAuftrNr, 1, 1, sArtNr, 10);
			// The update has no position filter, so it sets the issued and returned quantities on
			// every position of the order; here that is only position 1.1. The parameters map in
			// order: dAusg to @p0, dRueck to @p1 and iAuftrNr to @p2.
			xSQL.ExecQry("update maufpo set AKTAUSGMENGE=@p0, BISHRUECKMENGE=@p1 where AUFTRNR=@p2", dAusg, dRueck, iAuftrNr);
		}

		/// <summary>
		/// Im Auswahl-Dialog den Modus Inventar-Nr. (bInvNr) oder Auftrags-Nr. wählen und sEingabe eintragen.
		/// </summary>
		private static void Eingeben(DlgLagerRueckAuswahl dlg, bool bInvNr, string sEingabe)
		{
			// Only the chosen radio button is checked; both modes then read the same text box.
			Feld<RadioButton>(dlg, bInvNr ? "rbInvNr" : "rbAuftrNr").Checked = true;
			Feld<TextBox>(dlg, "textBoxAuftrNr").Text = sEingabe;
		}

		private static DlgLagerRueckAuswahl Auswahl(bool bInvNr, string sEingabe)
		{
			// The dialog is shown non-modally so tests can call its handlers directly and then
			// inspect DialogResult and Visible. Callers dispose it in a using block.
			DlgLagerRueckAuswahl dlg = new DlgLagerRueckAuswahl();
			dlg.Show();
			Eingeben(dlg, bInvNr, sEingabe);
			return dlg;
		}

		/// <summary>
		/// DAuftragSuchen beginnt mit dem Suchfeld iSuchFeld (-1 = keins), allen Status und Arten.
		/// </summary>
		private static void AuftragSucheVoreinstellen(int iSuchFeld)
		{
			// The status and type choices are reset to 0 as well, so values stored by an earlier
			// run cannot narrow the order list.
			Biblio.SetRegistryInt("\\AuftrSuchen", "LastField", iSuchFeld);
			Biblio.SetRegistryInt("\\AuftrStatus", "LastField", 0);
			Biblio.SetRegistryInt("\\AuftrArt", "Last", 0);
		}

		/// <summary>
		/// Two orders have issued RN901, 3 pieces and 5 pieces. The scanner form "A7901" must
		/// resolve to order 7901, and only that order's quantities may change.
		/// </summary>
		[Fact]
		public void RuecknahmeVomHauptmenueFragtDieMengeImGewaehltenAuftrag()
		{
			Artikel("RN901", false);
			Einzel("RN901", 1, "RN901-1");
			Auftrag(7900);
			Auftrag(7901);
			Ausgegeben(7900, "RN901", 3);
			Ausgegeben(7901, "RN901", 5);
			// A value of -1 shows that a handler never ran.
			int iZeilen = -1;
			double dMax = -1;
			// die Auftrags-Nr. mit Buchstabe, wie sie der Scanner liefert
			Dialoge.Bei<DlgLagerRueckAuswahl>(d =>
			{
				Eingeben(d, false, "A7901");
				// Confirming opens FrmLagRueckQuick for order 7901, which the next handler drives.
				Rufe(d, "btnOK_Click");
			});
			Dialoge.Bei<FrmLagRueckQuick>(q =>
			{
				iZeilen = Feld<DataTable>(q, "dt").Rows.Count;
				Feld<TextBox>(q, "textBoxEingabe").Text = "RN901-1";
				// RN901 is a quantity article, so booking the scanned item leads to the quantity
				// prompt handled by the DEingabe handler below.
				Rufe(q, "btnBuchen_Click");
				Rufe(q, "btnOK_Click");
			});
			string sNachNull = null;
			Dialoge.Bei<DEingabe>(f =>
			{
				// The expected maximum is 5, which is the 5 issued on 7901 minus 0 returned. The 3
				// pieces on order 7900 do not count.
				dMax = f.fMaxMenge;
				// 0 wird abgewiesen, auch beim zweiten OK
				Feld<TextBox>(f, "textBoxEingabe").Text = "0";
				Rufe(f, "btnOK_Click");
				Rufe(f, "btnOK_Click");
				// After the two rejected entries the input must still read "0" and the result must
				// still be None, so the prompt stays open until a valid amount is given.
				sNachNull = Feld<TextBox>(f, "textBoxEingabe").Text + " " + f.DialogResult;
				Feld<TextBox>(f, "textBoxEingabe").Text = "2";
				Rufe(f, "btnOK_Click");
			});

			// Hauptmenue clicks the menu button and returns the status-line text, which names the
			// last order used.
			Assert.Equal("Lagerrücknahme beendet, letzter Auftrag: 7901", Hauptmenue("btnLagerruecknahme_Click"));

			Assert.Equal(7901, Biblio.GetLastAuftrNr());
			Assert.Equal(1, iZeilen);
			Assert.Equal(5.0, dMax);
			Assert.Equal("0 None", sNachNull);
			Assert.Equal(new[] { "Die Eingabe '0' oder kleiner ist nicht erlaubt!", "Die Eingabe '0' oder kleiner ist nicht erlaubt!" }, Dialoge.Meldungen);
			Assert.Equal(2.0, Zahl("select BISHRUECKMENGE from maufpo where AUFTRNR=7901"));
			Assert.Equal(0.0, Zahl("select BISHRUECKMENGE from maufpo where AUFTRNR=7900"));
			Assert.Equal(12.0, Zahl("select BESTANDAKT from mart where ARTNR='RN901'"));
		}

		/// <summary>
		/// RN851 is made a set that contains RN852 and RN853. Scanning only the set's head item
		/// must bring back all three issued items, after the set dialog is confirmed.
		/// </summary>
		[Fact]
		public void SetKommtMitSeinenAusgegebenenArtikelnZurueck()
		{
			Auftrag(7851);
			int iLsNr = 0, iLsPos = 0, iUntPosNr = 0;
			foreach (string sArtNr in new[] { "RN851", "RN852", "RN853" })
			{
				// Pre-incrementing gives sub-positions 1, 2 and 3 under position 1, one for each
				// article.
				Position(7851, 1, ++iUntPosNr, sArtNr, 1);
				Artikel(sArtNr, true);
				Einzel(sArtNr, 1, sArtNr + "-1");
				// iLsNr and iLsPos are passed by ref, so each loop pass receives the values left
				// by the previous call.
				new Lager().bArtikelAusgeben(7851, 1, iUntPosNr, "", sArtNr, 1, sArtNr + "-1", "", 1, 1, 1, ref iLsNr, ref iLsPos, 1, 0, 1, 0, true, 0, 0);
			}
			xSQL.ExecQry("insert into setkop (NR, ARTNR, LFDNR) values (7851, 'RN851', 1)");
			xSQL.ExecQry("insert into setpos (NR, SORTIERUNG, ARTNR, LFDNR, KENNZLAGER) values (7851, 1, 'RN852', 1, 1), (7851, 2, 'RN853', 1, 1)");
			Dialoge.Bei<DlgLagerRueckAuswahl>(d =>
			{
				Eingeben(d, false, "7851");
				Rufe(d, "btnOK_Click");
			});
			Dialoge.Bei<FrmLagRueckQuick>(q =>
			{
				Feld<TextBox>(q, "textBoxEingabe").Text = "RN851-1";
				Rufe(q, "btnBuchen_Click");
				Rufe(q, "btnOK_Click");
			});
			Dialoge.Bei<DSetAnzeigen>(d => Klick(d, "btnOK"));

			Hauptmenue("btnLagerruecknahme_Click");

			Assert.Empty(Dialoge.Meldungen);
			// In LIKE, '_' matches exactly one character, so the pattern covers RN851 to RN853.
			// All three must be back with status 6 and order 0.
			Assert.Equal(3, Zahl("select count(*) from marteinz where ARTNR like 'RN85_' and STATUSNR=6 and AUFTRNR=0"));
		}

		[Fact]
		public void InventarNrEinesAusgegebenenEinzelartikelsGibtSeinenAuftrag()
		{
			Auftrag(7201);
			Artikel("RN201", true);
			Einzel("RN201", 1, "RN201-1", 1);
			// Assigning AUFTRNR and the position directly stands in for an issue, without going
			// through bArtikelAusgeben.
			xSQL.ExecQry("update marteinz set AUFTRNR=7201, AUFTRPOS=1, AUFTRUNTPOS=1 where INVENTARNR='RN201-1'");
			using (DlgLagerRueckAuswahl dlg = Auswahl(true, "RN201-1"))
			{
				Rufe(dlg, "btnOK_Click");

				Assert.Equal(DialogResult.OK, dlg.DialogResult);
				Assert.Equal(7201, dlg.iAuftrNr);
				Assert.Equal("RN201-1", dlg.sInventarnr);
			}
		}

		/// <summary>
		/// The open quantities are 4 - 0 = 4 for 7301, 6 - 2 = 4 for 7302 and 3 - 3 = 0 for 7303.
		/// Only the first two are offered, hence 2 rows, and the test expects the second row to be
		/// 7302.
		/// </summary>
		[Fact]
		public void MengenartikelWaehltAuftragAusDenNochOffenen()
		{
			Artikel("RN301", false);
			Einzel("RN301", 1, "RN301-1");
			Auftrag(7301);
			Auftrag(7302);
			Auftrag(7303);
			Ausgegeben(7301, "RN301", 4);
			Ausgegeben(7302, "RN301", 6, 2);
			Ausgegeben(7303, "RN301", 3, 3);
			int iZeilen = -1;
			Dialoge.Bei<DArtikelInAuftraegen>(f =>
			{
				iZeilen = Feld<DataTable>(f, "dt").Rows.Count;
				Feld<DataGrid>(f, "dataGridAuftraege").CurrentRowIndex = 1;
				Rufe(f, "btnOK_Click");
			});
			using (DlgLagerRueckAuswahl dlg = Auswahl(true, "RN301-1"))
			{
				Rufe(dlg, "btnOK_Click");

				Assert.Equal(2, iZeilen);
				Assert.Equal(DialogResult.OK, dlg.DialogResult);
				Assert.Equal(7302, dlg.iAuftrNr);
			}
		}

		/// <summary>
		/// Three rejections are checked in turn: an unknown order number, the same number read as
		/// an inventory number, and an individually tracked item that was never issued. The dialog
		/// must stay visible and not return OK.
		/// </summary>
		[Fact]
		public void UnbekannteUndNichtAusgegebeneNummernWerdenAbgewiesen()
		{
			Artikel("RN401", true);
			Einzel("RN401", 1, "RN401-1");
			using (DlgLagerRueckAuswahl dlg = Auswahl(false, "740199"))
			{
				Rufe(dlg, "btnOK_Click");
				Feld<RadioButton>(dlg, "rbInvNr").Checked = true;
				Rufe(dlg, "btnOK_Click");
				Feld<TextBox>(dlg, "textBoxAuftrNr").Text = "RN401-1";
				Rufe(dlg, "btnOK_Click");

				Assert.Equal(3, Dialoge.Meldungen.Count);
				Assert.Contains("Auftragsnummer 740199 ist nicht gespeichert", Dialoge.Meldungen[0]);
				Assert.Contains("Inventarnummer 740199 ist nicht gespeichert", Dialoge.Meldungen[1]);
				Assert.Contains("nicht ausgegeben", Dialoge.Meldungen[2]);
				Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
				Assert.True(dlg.Visible);
			}
		}

		/// <summary>
		/// Of the two RN501 items only the one linked to order 7501 is expected in the list, even
		/// though the search term is typed in lower case.
		/// </summary>
		[Fact]
		public void ArtikelSuchenGibtDenAuftragFuerDenAuftragsModus()
		{
			Auftrag(7501);
			Artikel("RN501", true);
			Einzel("RN501", 1, "RN501-1", 1);
			Einzel("RN501", 2, "RN501-2");
			xSQL.ExecQry("update marteinz set AUFTRNR=7501 where INVENTARNR='RN501-1'");
			int iZeilen = -1;
			Dialoge.Bei<DArtikelSuchen>(f =>
			{
				Feld<TextBox>(f, "textBoxSuchen").Text = "rn501";
				Rufe(f, "btnSuchen_Click");
				iZeilen = Feld<DataTable>(f, "dt").Rows.Count;
				Rufe(f, "btnOK_Click");
			});
			// The input stays empty because the order must come from the article search, not from
			// typed text.
			using (DlgLagerRueckAuswahl dlg = Auswahl(true, ""))
			{
				Rufe(dlg, "btnArtikelSuchen_Click");
				Rufe(dlg, "btnOK_Click");

				Assert.Equal(1, iZeilen);
				Assert.Empty(Dialoge.Meldungen);
				Assert.Equal(DialogResult.OK, dlg.DialogResult);
				Assert.Equal(7501, dlg.iAuftrNr);
			}
		}

		/// <summary>
		/// Wie ein Klick in die Liste: der Fokus geht ins Grid, in seine erste Zelle.
		/// </summary>
		private static DataGrid InsGrid(Form f, string sGrid)
		{
			DataGrid grid = Feld<DataGrid>(f, sGrid);
			// Calling DoEvents after Focus lets the queued focus messages run, so the grid's
			// handlers fire as they would after a real click.
			grid.Focus();
			Application.DoEvents();
			return grid;
		}

		/// <summary>
		/// The cell text is changed to 9999 in the grid's edit box, focus moves to OK, and Enter is
		/// pressed. The shown order 7601 must still be returned, not the typed value.
		/// </summary>
		[Fact]
		public void AuftragSuchenMitEnterGibtDenGezeigtenAuftragAuchNachEingabeInDieZelle()
		{
			Auftrag(7601);
			AuftragSucheVoreinstellen(0);
			Dialoge.Bei<DAuftragSuchen>(f =>
			{
				Feld<TextBox>(f, "textBoxSuchen").Text = "7601";
				Rufe(f, "btnSuchen_Click");
				DataGrid grid = InsGrid(f, "dataGridAuftrPos");
				grid.CurrentCell = new DataGridCell(0, 0);
				// The DataGrid hosts its cell editor as a child TextBox. Only the visible one is
				// the editor of the current cell.
				foreach (Control c in grid.Controls)
				{
					if (c is TextBox && c.Visible)
						c.Text = "9999";
				}
				Feld<Button>(f, "btnOK").Focus();
				Rufe(f, "DAuftragSuchen_KeyDown", null, Enter);
			});
			using (DlgLagerRueckAuswahl dlg = Auswahl(true, ""))
			{
				Rufe(dlg, "btnAuftragSuchen_Click");
				Rufe(dlg, "btnOK_Click");

				Assert.Empty(Dialoge.Meldungen);
				Assert.Equal(DialogResult.OK, dlg.DialogResult);
				Assert.Equal(7601, dlg.iAuftrNr);
			}
		}

		/// <summary>
		/// With no hits, clicking into the empty list must not fail, and OK must leave the result
		/// at None. Cancelling then returns to the main menu, and exactly one message is expected.
		/// </summary>
		[Fact]
		public void AuftragSucheOhneTrefferUeberstehtDenKlickInDieListeUndLaesstOKNichtDurch()
		{
			AuftragSucheVoreinstellen(0);
			Dialoge.Bei<DAuftragSuchen>(f =>
			{
				Feld<TextBox>(f, "textBoxSuchen").Text = "RNKEINTREFFER";
				Rufe(f, "btnSuchen_Click");
				InsGrid(f, "dataGridAuftrPos");
				Klick(f, "btnOK");
				Assert.Equal(DialogResult.None, f.DialogResult);
				Klick(f, "btnAbbrechen");
			});

			Assert.Equal("Kein Auftrag gewählt.", Hauptmenue("btnLagerausgabe_Click"));
			Assert.Contains("Bitte zuerst", Assert.Single(Dialoge.Meldungen));
		}

		[Fact]
		public void DirekteRuecknahmeBuchtEinzelartikelZurueckUndGibtAuftrag()
		{
			Bestellt(7801, "RN801");
			int iLsNr = 0, iLsPos = 0;
			// The article is issued through Lager first, so the direct return finds it on order
			// 7801 and on a delivery note.
			new Lager().bArtikelAusgeben(7801, 1, 1, "", "RN801", 1, "RN801-1", "", 1, 1, 1, ref iLsNr, ref iLsPos, 1, 0, 1, 0, true, 0, 0);
			double dRueckImGrid = -1;
			Dialoge.Bei<FrmLagRueckQuick>(q =>
			{
				Feld<TextBox>(q, "textBoxEingabe").Text = "RN801-1";
				Rufe(q, "textBoxEingabe_KeyDown", null, Enter);
				// The returned quantity is read from the form's own table before OK closes the
				// form. The booking must already show 1 there.
				dRueckImGrid = Convert.ToDouble(Feld<DataTable>(q, "dt").Select("POSNR=1")[0]["BISHRUECKMENGE"]);
				Rufe(q, "btnOK_Click");
			});
			using (DlgLagerRueckAuswahl dlg = Auswahl(true, ""))
			{
				Rufe(dlg, "btnRuecknahmeDirekt_Click");

				Assert.Equal(DialogResult.OK, dlg.DialogResult);
				Assert.Equal(7801, dlg.iAuftrNr);
			}

			Assert.Empty(Dialoge.Meldungen);
			Assert.Equal(1.0, dRueckImGrid);
			DataRow r = xSQL.GetDataSet("select STATUSNR, AUFTRNR, LIEFSCHNR from marteinz where INVENTARNR='RN801-1'", "T").Rows[0];
			// The item is back with status 6, and both its order link and its delivery-note link
			// are cleared to 0.
			Assert.Equal(new[] { 6, 0, 0 }, new[] { Convert.ToInt32(r["STATUSNR"]), Convert.ToInt32(r["AUFTRNR"]), Convert.ToInt32(r["LIEFSCHNR"]) });
			Assert.Equal(1.0, Zahl("select BISHRUECKMENGE from maufpo where AUFTRNR=7801 and POSNR=1"));
			Assert.Equal(10.0, Zahl("select BESTANDAKT from mart where ARTNR='RN801'"));
			// Der Lieferschein behält die Ausgabe.
			Assert.Equal(1.0, Zahl("select MENGE from lschpo where LIEFSCHNR=@p0 and POSNR=@p1 and INVENTARNR='RN801-1'", iLsNr, iLsPos));
		}

		/// <summary>
		/// The three inputs are an unknown inventory number, an item of an individually tracked
		/// article that was not issued, and an item of a quantity article that was not issued. Each
		/// gives exactly one message, no order is remembered, and the stock stays at 10.
		/// </summary>
		[Fact]
		public void DirekteRuecknahmeMeldetUnbekanntUndNichtAusgegeben()
		{
			Artikel("RN951", true);
			Einzel("RN951", 1, "RN951-1");
			Artikel("RN952", false);
			Einzel("RN952", 1, "RN952-1");
			using (FrmLagRueckQuick frm = new FrmLagRueckQuick())
			{
				frm.Show();
				foreach (string sInvNr in new string[] { "RN95-GIBTESNICHT", "RN951-1", "RN952-1" })
				{
					Feld<TextBox>(frm, "textBoxEingabe").Text = sInvNr;
					Rufe(frm, "btnBuchen_Click");
				}

				Assert.Equal(3, Dialoge.Meldungen.Count);
				Assert.StartsWith(GlobaleVariablen.MSG_ARTIKEL_NICHT_GEFUNDEN, Dialoge.Meldungen[0]);
				Assert.StartsWith(GlobaleVariablen.MSG_ARTIKEL_NICHT_AUSGEGEBEN, Dialoge.Meldungen[1]);
				Assert.StartsWith(GlobaleVariablen.MSG_ARTIKEL_NICHT_AUSGEGEBEN, Dialoge.Meldungen[2]);
				Assert.Equal(0, frm.iLetzteAuftrNr);
			}
			Assert.Equal(10.0, Zahl("select BESTANDAKT from mart where ARTNR='RN951'"));
		}
	}
}
