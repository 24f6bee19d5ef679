/*
 * Tests the search dialogs opened from the main menu. A positive test registers a handler that
 * fills the search, picks a row and confirms; Hauptmenue then clicks the button and returns the
 * status-line text, which is compared with the expected summary. A negative test shows the dialog
 * directly, presses OK with nothing usable selected, and expects DialogResult None and an empty
 * result field. All seeded rows use an SU prefix, so the searches only find this file's data.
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
	/// Die sieben Such-Dialoge aus dem Hauptmenü: je ein Weg
	/// vom Menüknopf über den Dialog zurück in die Statuszeile, und der Fehlgriff, den der Dialog
	/// selbst abfängt (OK ohne gewählte Zeile).
	/// </summary>
	[Collection("Datenbank")]
	public class SuchdialogeTests : TestHilfe
	{
		[Fact]
		public void BenutzerWechselnMachtGewaehltenZumAngemeldeten()
		{
			xSQL.ExecQry("insert into gevuser (KURZNAME, VORNAME, NACHNAME) values ('SUANNA', 'Anna', 'Alt'), ('SUBERT', 'Bert', 'Berg')");
			// The user choice changes the global login name. The finally block restores the saved
			// name so later tests run as before.
			string sVorher = GlobaleVariablen.sUserKurzname;
			try
			{
				Dialoge.Bei<DUserAuswahl>(d =>
				{
					Feld<TextBox>(d, "textBoxSuche").Text = "SUB";
					// MakeSQL is called directly to run the query for "SUB", which matches only
					// SUBERT, so row 0 is that user.
					Rufe(d, "MakeSQL");
					Feld<DataGrid>(d, "dataGridUser").CurrentRowIndex = 0;
					Rufe(d, "btnOK_Click");
				});
				using (FrmHauptmenue menue = new FrmHauptmenue())
				{
					menue.Show();
					// The click opens DUserAuswahl, which the handler above completes.
					Rufe(menue, "btnBenutzer_Click");
					Assert.Equal("SUBERT", GlobaleVariablen.sUserKurzname);
					Assert.Equal("Benutzer: SUBERT", Feld<Label>(menue, "labBenutzer").Text);
				}
			}
			finally
			{
				GlobaleVariablen.sUserKurzname = sVorher;
			}
		}

		[Fact]
		public void BenutzerauswahlOhneTrefferBleibtBeiOKOffen()
		{
			using (DUserAuswahl d = new DUserAuswahl())
			{
				d.Show();
				Feld<TextBox>(d, "textBoxSuche").Text = "SUNIEMAND";
				Rufe(d, "MakeSQL");
				Klick(d, "btnOK");
				Assert.Equal(DialogResult.None, d.DialogResult);
				// With no matching user, the selected short name stays empty.
				Assert.Equal("", d.sUserKurzname);
			}
		}

		[Fact]
		public void BestellungSuchenZeigtPositionUndRestmenge()
		{
			// The saved grid setting is deleted first so every run starts from the same state.
			Biblio.DeleteRegistryString(GlobaleVariablen.REG_KEY_DSUCHEBESTPO_GRID);
			xSQL.ExecQry("insert into mart (ARTNR, BEZEICHNUNG) values ('SU-ART1', 'Gaffa-Band')");
			xSQL.ExecQry("insert into bestko (BESTNR, ADRKURZNAME, ORT) values ('SU-B1', 'SULIEF', 'Köln')");
			// The remaining quantity is AUFTRMENGE minus BISHLIEFERMENGE: 30 - 10 = 20, 50 - 0 =
			// 50 and 5 - 5 = 0. The test expects row 1 to be position 2 with a remainder of 50.
			xSQL.ExecQry("insert into bestpo (BESTNR, POSNR, UNTPOSNR, ARTNR, AUFTRMENGE, BISHLIEFERMENGE, STATUSNR) values " +
				"('SU-B1', 1, 0, 'SU-ART1', 30, 10, 2), ('SU-B1', 2, 0, 'SU-ART1', 50, 0, 2), ('SU-B1', 3, 0, 'SU-ART1', 5, 5, 2)");
			Dialoge.Bei<DSucheBest>(d =>
			{
				Feld<TextBox>(d, "textBoxSuchen").Text = "su-b1";
				Rufe(d, "btnSuchen_Click");
				Feld<DataGrid>(d, "dataGridBestPo").CurrentRowIndex = 1;
				Rufe(d, "btnOK_Click");
			});

			Assert.Equal("Bestellung SU-B1, Pos. 2/0, Restmenge 50", Hauptmenue("btnBestellung_Click"));
		}

		[Fact]
		public void LagerortSuchenZeigtGewaehltenLagerort()
		{
			xSQL.ExecQry("insert into lagort (LAGERORT, BEZEICHNUNG) values ('SUL-A', 'Regal Licht'), ('SUL-B', 'Regal Ton')");
			Dialoge.Bei<DSucheLagerort>(d =>
			{
				Feld<TextBox>(d, "textBoxSuchen").Text = "sul";
				// The second search field is chosen. The lower-case term "sul" matches both
				// locations, and row 1 is expected to be SUL-B.
				Feld<ComboBox>(d, "cboSuchFeld").SelectedIndex = 1;
				Rufe(d, "btnSuchen_Click");
				Feld<DataGrid>(d, "dataGridAdr").CurrentRowIndex = 1;
				Rufe(d, "btnOK_Click");
			});

			Assert.Equal("Lagerort: SUL-B", Hauptmenue("btnLagerort_Click"));
		}

		[Fact]
		public void LagerortsucheOhneSuchbegriffFragtNachUndBleibtOffen()
		{
			using (DSucheLagerort d = new DSucheLagerort())
			{
				d.Show();
				Rufe(d, "btnSuchen_Click");
				Assert.Equal(new[] { "Bitte Suchbegriff eingeben!" }, Dialoge.Meldungen);
				Klick(d, "btnOK");
				Assert.Equal(DialogResult.None, d.DialogResult);
				Assert.Equal("", d.sLagerort);
			}
		}

		/// <summary>
		/// Stellt die Hallen-Tabelle auf Zeile iZeile wie ein Klick (mit den Ereignissen danach).
		/// </summary>
		private static void HallenZeile(DSucheHallePlatz d, int iZeile)
		{
			Feld<DataGrid>(d, "dataGridHalle").CurrentRowIndex = iZeile;
			// DoEvents lets the row-change events run, which refill the place list for the chosen
			// hall.
			Application.DoEvents();
		}

		/// <summary>
		/// Stellt die Hallen-Tabelle auf die Halle sHalle (die Liste zeigt alle Hallen).
		/// </summary>
		private static void HalleWaehlen(DSucheHallePlatz d, string sHalle)
		{
			DataTable dtHalle = Feld<DataTable>(d, "dtHalle");
			// Every row is checked. With unique hall names, at most one row matches.
			for (int i = 0; i < dtHalle.Rows.Count; i++)
				if (dtHalle.Rows[i]["HALLE"].ToString() == sHalle)
					HallenZeile(d, i);
		}

		[Fact]
		public void HallePlatzSuchenZeigtHalleUndPlatz()
		{
			xSQL.ExecQry("insert into lagerhallen (HALLE, BEMERKUNG, FILIALE) values ('SU-H1', 'Halle Süd', '01')");
			// LAST_INSERT_ID gives the first hall's id. The test takes the second hall's id as
			// that id plus one, so SU-P8 and SU-P9 belong to SU-HZ.
			object oID = xSQL.GetWert("select LAST_INSERT_ID()");
			xSQL.ExecQry("insert into lagerhallen (HALLE, BEMERKUNG, FILIALE) values ('SU-HZ', 'Halle West', '01')");
			xSQL.ExecQry("insert into lagerplaetze (LAGERHALLEN_ID, PLATZ) values (@p0, 'SU-P1'), (@p0, 'SU-P2'), (@p1, 'SU-P8'), (@p1, 'SU-P9')", oID, Convert.ToInt32(oID) + 1);
			Dialoge.Bei<DSucheHallePlatz>(d =>
			{
				// Halle 1, dann die leere Zeile unter den Hallen, dann die letzte Halle darüber
				HalleWaehlen(d, "SU-H1");
				// An index equal to Rows.Count points at the empty row below the halls. Choosing
				// it must not spoil the later choice of a hall.
				HallenZeile(d, Feld<DataTable>(d, "dtHalle").Rows.Count);
				HalleWaehlen(d, "SU-HZ");
				// Row 1 of SU-HZ's places is SU-P9, which the status line must name.
				Feld<DataGrid>(d, "dataGridPlatz").CurrentRowIndex = 1;
				Rufe(d, "btnOK_Click");
			});

			Assert.Equal("Halle: SU-HZ, Platz: SU-P9", Hauptmenue("btnHallePlatz_Click"));
		}

		[Fact]
		public void HalleOhnePlaetzeBleibtBeiOKOffen()
		{
			// This hall has no places, so OK has nothing to return and the dialog must stay open.
			xSQL.ExecQry("insert into lagerhallen (HALLE, BEMERKUNG, FILIALE) values ('SU-H0', 'leer', '01')");
			using (DSucheHallePlatz d = new DSucheHallePlatz())
			{
				d.Show();
				HalleWaehlen(d, "SU-H0");
				Assert.Equal("SU-H0", d.labHalle.Text);
				Rufe(d, "btnOK_Click");
				Assert.Equal(DialogResult.None, d.DialogResult);
				Assert.Equal("", d.sPlatz);
			}
		}

		[Fact]
		public void FahrzeugSuchenZeigtKurzzeichenUndName()
		{
			xSQL.ExecQry("insert into pers (KURZZEICHEN, NACHNAME, TAETIGKSCHL) values ('SUF1', 'Sprinter SU', 2), ('SUF2', 'LKW SU', 2), ('SUX', 'Fahrer SU', 0)");
			Dialoge.Bei<DSuchFahrzeug>(d =>
			{
				// No search button is clicked, so the list is expected to follow the typed text.
				// "suf" matches SUF1 and SUF2, and row 1 is SUF2.
				Feld<TextBox>(d, "textBoxSuchen").Text = "suf";
				Feld<DataGrid>(d, "dataGrid").CurrentRowIndex = 1;
				Rufe(d, "btnOK_Click");
			});

			Assert.Equal("Fahrzeug: SUF2 LKW SU", Hauptmenue("btnFahrzeug_Click"));
		}

		[Fact]
		public void FahrzeugsucheBehaeltJedeGetippteTaste()
		{
			xSQL.ExecQry("insert into pers (KURZZEICHEN, NACHNAME, TAETIGKSCHL) values ('SUKA', 'Anhänger SU', 2), ('SUKW', 'LKW SU', 2)");
			Dialoge.Bei<DSuchFahrzeug>(d =>
			{
				TextBox tb = Feld<TextBox>(d, "textBoxSuchen");
				tb.Focus();
				// SelectAll makes the first typed key replace any existing text. The assertion
				// then checks that none of the four keys was lost while the list refreshed.
				tb.SelectAll();
				Tippe(d, "sukw");
				Assert.Equal("sukw", tb.Text);
				Klick(d, "btnOK");
			});

			Assert.Equal("Fahrzeug: SUKW LKW SU", Hauptmenue("btnFahrzeug_Click"));
		}

		[Fact]
		public void FahrzeugsucheOhneTrefferBleibtBeiOKOffen()
		{
			// The only row matching "SUY" has TAETIGKSCHL 0. The test expects it not to be
			// offered, so OK keeps the result at None.
			xSQL.ExecQry("insert into pers (KURZZEICHEN, NACHNAME, TAETIGKSCHL) values ('SUY', 'Fahrerin SUY', 0)");
			using (DSuchFahrzeug d = new DSuchFahrzeug())
			{
				d.Show();
				Feld<TextBox>(d, "textBoxSuchen").Text = "SUY";
				Klick(d, "btnOK");
				Assert.Equal(DialogResult.None, d.DialogResult);
				Assert.Equal("", d.sFahrzeug);
			}
		}

		[Fact]
		public void FahrzeugeImAuftragZeigtFahrzeugUndStatus()
		{
			xSQL.ExecQry("insert into ladefahrzeuge (LADEFAHRZEUG_AUFTRNR, LADEFAHRZEUG_KURZZEICHEN, LADEFAHRZEUG_NAME, LADEFAHRZEUG_STATUSNR) values " +
				"(9601, 'SUF1', 'Sprinter SU', 1), (9601, 'SUF2', 'LKW SU', 2), (9602, 'SUF3', 'Anhänger SU', 0)");
			Dialoge.Bei<DAuftragSuchen>(d =>
			{
				// The order search is answered directly with 9601 and OK, without running a
				// search.
				d.iAuftrNr = 9601;
				d.DialogResult = DialogResult.OK;
			});
			Dialoge.Bei<DFahrzeugeImAuftrag>(d =>
			{
				// Order 9601 has two vehicles, and row 1 is SUF2 with status 2. The row for 9602
				// must not appear.
				Feld<DataGrid>(d, "dataGridPos").CurrentRowIndex = 1;
				Rufe(d, "btnOK_Click");
			});

			Assert.Equal("Auftrag 9601: Fahrzeug SUF2 LKW SU, Status 2", Hauptmenue("btnFahrzeugeImAuftrag_Click"));
		}

		[Fact]
		public void AuftragOhneFahrzeugeBleibtBeiOKOffen()
		{
			using (DFahrzeugeImAuftrag d = new DFahrzeugeImAuftrag())
			{
				// The order number is set before Show, so it is in place when the form loads.
				// Order 9699 has no vehicles.
				d.labAuftrNr.Text = "9699";
				d.Show();
				Rufe(d, "btnOK_Click");
				Assert.Equal(DialogResult.None, d.DialogResult);
				Assert.Equal("", d.sFahrzeug);
			}
		}

		[Fact]
		public void PruefzettelZurInventarNrZeigtGewaehlteID()
		{
			xSQL.ExecQry("insert into pruefzettel (ERFDAT, ERFUSER, INVENTARNR, FILIALE) values ('2026-03-02 10:00', 'SUPR1', 'SU-INV1', '01')");
			xSQL.ExecQry("insert into pruefzettel (ERFDAT, ERFUSER, INVENTARNR, FILIALE) values ('2026-05-04 11:00', 'SUPR2', 'SU-INV1', '01')");
			// The id is read right after the second insert, so it belongs to the SUPR2 slip. The
			// search term "supr2" filters the list down to that slip.
			int iID = Convert.ToInt32(xSQL.GetWert("select LAST_INSERT_ID()"));
			xSQL.ExecQry("insert into pruefzettel (ERFDAT, ERFUSER, INVENTARNR, FILIALE) values ('2026-06-01 12:00', 'SUPR3', 'SU-INV1', '01')");
			Dialoge.Bei<DEingabeText>(d =>
			{
				// The inventory number is asked for first, through DEingabeText, before the slip
				// list opens.
				d.tboxEingabe.Text = "SU-INV1";
				Rufe(d, "btnSpeichern_Click");
			});
			Dialoge.Bei<DSuchPruefzettel>(d =>
			{
				Feld<TextBox>(d, "textBoxSuchen").Text = "supr2";
				Feld<DataGrid>(d, "dataGrid").CurrentRowIndex = 0;
				Klick(d, "btnOK");
			});

			Assert.Equal("Prüfzettel zu SU-INV1: ID " + iID.ToString(), Hauptmenue("btnPruefzettel_Click"));
		}

		[Fact]
		public void PruefzettelOhneZettelBleibtBeiOKOffen()
		{
			using (DSuchPruefzettel d = new DSuchPruefzettel())
			{
				d.sInventarNr = "SU-INV9";
				d.Show();
				Klick(d, "btnOK");
				Assert.Equal(DialogResult.None, d.DialogResult);
				// With no slip for SU-INV9, OK leaves the id at 0.
				Assert.Equal(0, d.iID);
			}
		}
	}
}
