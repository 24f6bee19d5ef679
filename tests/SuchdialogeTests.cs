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
	/// Die sieben Such-Dialoge aus dem Hauptmenü (Schritt 2) und der Tabellen-Aufbau: je ein Weg
	/// vom Menüknopf über den Dialog zurück in die Statuszeile, und der Fehlgriff, den der Dialog
	/// selbst abfängt (OK ohne gewählte Zeile).
	/// </summary>
	[Collection("Datenbank")]
	public class SuchdialogeTests
	{
		public SuchdialogeTests()
		{
			Dialoge.Leeren();
		}

		private static object Feld(object o, string sName)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(sName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
				if (f != null)
					return f.GetValue(o);
			}
			throw new ArgumentException(sName);
		}

		/// <summary>
		/// Ruft eine private Methode; Ereignis-Handler bekommen (this, EventArgs.Empty).
		/// </summary>
		private static void Rufe(object o, string sName)
		{
			MethodInfo m = o.GetType().GetMethod(sName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
			m.Invoke(o, m.GetParameters().Length == 0 ? null : new object[] { o, EventArgs.Empty });
		}

		private static string Status(FrmHauptmenue menue)
		{
			return ((Label)Feld(menue, "labStatus")).Text;
		}

		private static Exception fehlerImDialog;

		/// <summary>
		/// Die nächste modale Instanz von T bekommt die Aktion; bleibt der Dialog danach offen,
		/// wird er mit Cancel geschlossen, damit kein Test hängt. Ein Fehler in der Aktion wird
		/// nach dem Menüknopf gemeldet. Dazu eine leere zweite Antwort: Dialoge vergisst den
		/// Dialog schon bei FormClosed und kann ihn, solange er noch sichtbar ist, ein zweites Mal
		/// sehen; ohne Aktion würde es dann Cancel setzen.
		/// </summary>
		private static void Modal<T>(Action<T> aktion) where T : Form
		{
			fehlerImDialog = null;
			Dialoge.Bei<T>(d =>
			{
				try
				{
					aktion(d);
				}
				catch (Exception ex)
				{
					fehlerImDialog = ex;
				}
				finally
				{
					if (d.DialogResult == DialogResult.None)
						d.DialogResult = DialogResult.Cancel;
				}
			});
			Dialoge.Bei<T>(d => { });
		}

		/// <summary>
		/// Öffnet das Hauptmenü, klickt einen Knopf und gibt die Statuszeile zurück.
		/// </summary>
		private static string MenueKnopf(string sHandler)
		{
			using (FrmHauptmenue menue = new FrmHauptmenue())
			{
				menue.Show();
				Rufe(menue, sHandler);
				if (fehlerImDialog != null)
					throw new Exception("Fehler im Dialog", fehlerImDialog);
				return Status(menue);
			}
		}

		[Fact]
		public void BenutzerWechselnMachtGewaehltenZumAngemeldeten()
		{
			xSQL.ExecQry("insert into gevuser (KURZNAME, VORNAME, NACHNAME) values ('SUANNA', 'Anna', 'Alt'), ('SUBERT', 'Bert', 'Berg')");
			string sVorher = GlobaleVariablen.sUserKurzname;
			try
			{
				Modal<DUserAuswahl>(d =>
				{
					((TextBox)Feld(d, "textBoxSuche")).Text = "SUB";
					Rufe(d, "MakeSQL");
					((DataGrid)Feld(d, "dataGridUser")).CurrentRowIndex = 0;
					Rufe(d, "btnOK_Click");
				});
				using (FrmHauptmenue menue = new FrmHauptmenue())
				{
					menue.Show();
					Rufe(menue, "btnBenutzer_Click");
					Assert.Equal("SUBERT", GlobaleVariablen.sUserKurzname);
					Assert.Equal("Bert", GlobaleVariablen.sUserVorname);
					Assert.Equal("Berg", GlobaleVariablen.sUserNachname);
					Assert.Equal("Benutzer: SUBERT (Bert Berg)", ((Label)Feld(menue, "labBenutzer")).Text);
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
				((TextBox)Feld(d, "textBoxSuche")).Text = "SUNIEMAND";
				Rufe(d, "MakeSQL");
				((Button)Feld(d, "btnOK")).PerformClick();
				Assert.Equal(DialogResult.None, d.DialogResult);
				Assert.Equal("", d.sUserKurzname);
			}
		}

		[Fact]
		public void BestellungSuchenZeigtRestmengeUndErhalteneMenge()
		{
			Biblio.DeleteRegistryString(GlobaleVariablen.REG_KEY_DSUCHEBESTPO_GRID);
			xSQL.ExecQry("insert into mart (ARTNR, BEZEICHNUNG) values ('SU-ART1', 'Gaffa-Band')");
			xSQL.ExecQry("insert into bestko (BESTNR, ADRKURZNAME, ORT) values ('SU-B1', 'SULIEF', 'Köln')");
			xSQL.ExecQry("insert into bestpo (BESTNR, POSNR, UNTPOSNR, ARTNR, AUFTRMENGE, BISHLIEFERMENGE, STATUSNR) values " +
				"('SU-B1', 1, 0, 'SU-ART1', 30, 10, 2), ('SU-B1', 2, 0, 'SU-ART1', 50, 0, 2), ('SU-B1', 3, 0, 'SU-ART1', 5, 5, 2)");
			Modal<DSucheBest>(d =>
			{
				((TextBox)Feld(d, "textBoxSuchen")).Text = "su-b1";
				Rufe(d, "btnSuchen_Click");
				((DataGrid)Feld(d, "dataGridBestPo")).CurrentRowIndex = 1;
				Rufe(d, "btnOK_Click");
			});
			Modal<DEingabe>(d =>
			{
				((TextBox)Feld(d, "textBoxEingabe")).Text = "45";
				Rufe(d, "btnOK_Click");
			});

			Assert.Equal("Bestellung SU-B1, Pos. 2/0, Restmenge 50, erhalten: 45 (SU-ART1)", MenueKnopf("btnBestellung_Click"));
		}

		[Fact]
		public void BestellsucheGibtDieLeereNeueZeileNichtZurueck()
		{
			Biblio.DeleteRegistryString(GlobaleVariablen.REG_KEY_DSUCHEBESTPO_GRID);
			xSQL.ExecQry("insert into bestpo (BESTNR, POSNR, UNTPOSNR, ARTNR, AUFTRMENGE, BISHLIEFERMENGE, STATUSNR) values ('SU-B2', 1, 0, 'X', 3, 0, 2)");
			using (DSucheBest d = new DSucheBest())
			{
				d.Show();
				((TextBox)Feld(d, "textBoxSuchen")).Text = "SU-B2";
				Rufe(d, "btnSuchen_Click");
				DataGrid grid = (DataGrid)Feld(d, "dataGridBestPo");
				grid.CurrentRowIndex = 1;
				((Button)Feld(d, "btnOK")).PerformClick();
				Assert.Equal(DialogResult.None, d.DialogResult);
				Assert.Equal("", d.sBestNr);
			}
		}

		[Fact]
		public void TabellenAufbauSpeichertLayoutDasDieBestellsucheLiest()
		{
			Biblio.DeleteRegistryString(GlobaleVariablen.REG_KEY_DSUCHEBESTPO_GRID);
			try
			{
				using (DSucheBest d = new DSucheBest())
				{
					d.Show();
					Modal<DTabellenAufbau>(t =>
					{
						ListView liste = (ListView)Feld(t, "listView1");
						liste.Items[7].Selected = true;   // LIEFERSOLLDAT vor ORT
						Rufe(t, "btnNachOben_Click");
						liste.Items[0].Selected = true;
						Rufe(t, "btnBearbeiten_Click");
						((TextBox)Feld(t, "tboxTitel")).Text = "Bestellung";
						((TrackBar)Feld(t, "trackBarBreite")).Value = 70;
						Rufe(t, "btnEingabeOK_Click");
						Rufe(t, "btnOK_Click_1");
					});
					Rufe(d, "btnGridAufbau_Click");

					GridColumnStylesCollection spalten = ((DataGrid)Feld(d, "dataGridBestPo")).TableStyles["BESTPO"].GridColumnStyles;
					Assert.Equal(8, spalten.Count);
					Assert.Equal("BESTNR", spalten[0].MappingName);
					Assert.Equal("Bestellung", spalten[0].HeaderText);
					Assert.Equal(70, spalten[0].Width);
					Assert.Equal("LIEFERSOLLDAT", spalten[6].MappingName);
					Assert.Equal("ORT", spalten[7].MappingName);
				}
			}
			finally
			{
				Biblio.DeleteRegistryString(GlobaleVariablen.REG_KEY_DSUCHEBESTPO_GRID);
			}
		}

		[Fact]
		public void TabellenAufbauBearbeitetSpalteBreiterAls200()
		{
			DataGrid grid = new DataGrid();
			DataGridTableStyle ts = new DataGridTableStyle();
			ts.MappingName = "T";
			DataGridTextBoxColumn spalte = new DataGridTextBoxColumn();
			spalte.MappingName = "BEZEICHNUNG";
			spalte.HeaderText = "Bezeichnung";
			spalte.Width = 250;
			ts.GridColumnStyles.Add(spalte);
			grid.TableStyles.Add(ts);

			using (DTabellenAufbau t = new DTabellenAufbau())
			{
				t.GetTabellenaufbau(grid);
				t.Show();
				ListView liste = (ListView)Feld(t, "listView1");
				liste.Items[0].Selected = true;
				Rufe(t, "btnBearbeiten_Click");
				Assert.Equal("250", ((Label)Feld(t, "labBreite")).Text);
				Rufe(t, "btnEingabeOK_Click");
				Assert.Equal("250", liste.Items[0].SubItems[2].Text);
			}
		}

		[Fact]
		public void LagerortSuchenZeigtGewaehltenLagerort()
		{
			xSQL.ExecQry("insert into lagort (LAGERORT, BEZEICHNUNG) values ('SUL-A', 'Regal Licht'), ('SUL-B', 'Regal Ton')");
			Modal<DSucheLagerort>(d =>
			{
				((TextBox)Feld(d, "textBoxSuchen")).Text = "sul";
				((ComboBox)Feld(d, "cboSuchFeld")).SelectedIndex = 1;
				Rufe(d, "btnSuchen_Click");
				((DataGrid)Feld(d, "dataGridAdr")).CurrentRowIndex = 1;
				Rufe(d, "btnOK_Click");
			});

			Assert.Equal("Lagerort: SUL-B", MenueKnopf("btnLagerort_Click"));
		}

		[Fact]
		public void LagerortsucheOhneSuchbegriffFragtNachUndBleibtOffen()
		{
			using (DSucheLagerort d = new DSucheLagerort())
			{
				d.Show();
				Rufe(d, "btnSuchen_Click");
				Assert.Equal(new[] { "Bitte Suchbegriff eingeben!" }, Dialoge.Meldungen);
				((Button)Feld(d, "btnOK")).PerformClick();
				Assert.Equal(DialogResult.None, d.DialogResult);
				Assert.Equal("", d.sLagerort);
			}
		}

		/// <summary>
		/// Stellt die Hallen-Tabelle auf Zeile iZeile wie ein Klick (mit den Ereignissen danach).
		/// </summary>
		private static void HallenZeile(DSucheHallePlatz d, int iZeile)
		{
			((DataGrid)Feld(d, "dataGridHalle")).CurrentRowIndex = iZeile;
			Application.DoEvents();
		}

		/// <summary>
		/// Stellt die Hallen-Tabelle auf die Halle sHalle (die Liste zeigt alle Hallen).
		/// </summary>
		private static void HalleWaehlen(DSucheHallePlatz d, string sHalle)
		{
			DataTable dtHalle = (DataTable)Feld(d, "dtHalle");
			for (int i = 0; i < dtHalle.Rows.Count; i++)
				if (dtHalle.Rows[i]["HALLE"].ToString() == sHalle)
					HallenZeile(d, i);
		}

		[Fact]
		public void HallePlatzSuchenZeigtHalleUndPlatz()
		{
			xSQL.ExecQry("insert into lagerhallen (HALLE, BEMERKUNG, FILIALE) values ('SU-H1', 'Halle Süd', '01')");
			object oID = xSQL.GetWert("select LAST_INSERT_ID()");
			xSQL.ExecQry("insert into lagerhallen (HALLE, BEMERKUNG, FILIALE) values ('SU-HZ', 'Halle West', '01')");
			xSQL.ExecQry("insert into lagerplaetze (LAGERHALLEN_ID, PLATZ) values (@p0, 'SU-P1'), (@p0, 'SU-P2'), (@p1, 'SU-P8'), (@p1, 'SU-P9')", oID, Convert.ToInt32(oID) + 1);
			Modal<DSucheHallePlatz>(d =>
			{
				// Halle 1, dann die leere Zeile unter den Hallen, dann die letzte Halle darüber
				HalleWaehlen(d, "SU-H1");
				HallenZeile(d, ((DataTable)Feld(d, "dtHalle")).Rows.Count);
				HalleWaehlen(d, "SU-HZ");
				((DataGrid)Feld(d, "dataGridPlatz")).CurrentRowIndex = 1;
				Rufe(d, "btnOK_Click");
			});

			Assert.Equal("Halle: SU-HZ, Platz: SU-P9", MenueKnopf("btnHallePlatz_Click"));
		}

		[Fact]
		public void HalleOhnePlaetzeBleibtBeiOKOffen()
		{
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
			Modal<DSuchFahrzeug>(d =>
			{
				((TextBox)Feld(d, "textBoxSuchen")).Text = "suf";
				((DataGrid)Feld(d, "dataGrid")).CurrentRowIndex = 1;
				Rufe(d, "btnOK_Click");
			});

			Assert.Equal("Fahrzeug: SUF2 LKW SU", MenueKnopf("btnFahrzeug_Click"));
		}

		[Fact]
		public void FahrzeugsucheOhneTrefferBleibtBeiOKOffen()
		{
			xSQL.ExecQry("insert into pers (KURZZEICHEN, NACHNAME, TAETIGKSCHL) values ('SUY', 'Fahrerin SUY', 0)");
			using (DSuchFahrzeug d = new DSuchFahrzeug())
			{
				d.Show();
				((TextBox)Feld(d, "textBoxSuchen")).Text = "SUY";
				((Button)Feld(d, "btnOK")).PerformClick();
				Assert.Equal(DialogResult.None, d.DialogResult);
				Assert.Equal("", d.sFahrzeug);
			}
		}

		[Fact]
		public void FahrzeugeImAuftragZeigtFahrzeugUndStatus()
		{
			xSQL.ExecQry("insert into ladefahrzeuge (LADEFAHRZEUG_AUFTRNR, LADEFAHRZEUG_KURZZEICHEN, LADEFAHRZEUG_NAME, LADEFAHRZEUG_STATUSNR) values " +
				"(9601, 'SUF1', 'Sprinter SU', 1), (9601, 'SUF2', 'LKW SU', 2), (9602, 'SUF3', 'Anhänger SU', 0)");
			Modal<DAuftragSuchen>(d =>
			{
				d.iAuftrNr = 9601;
				d.DialogResult = DialogResult.OK;
			});
			Modal<DFahrzeugeImAuftrag>(d =>
			{
				((DataGrid)Feld(d, "dataGridPos")).CurrentRowIndex = 1;
				Rufe(d, "btnOK_Click");
			});

			Assert.Equal("Auftrag 9601: Fahrzeug SUF2 LKW SU, Status 2", MenueKnopf("btnFahrzeugeImAuftrag_Click"));
		}

		[Fact]
		public void AuftragOhneFahrzeugeBleibtBeiOKOffen()
		{
			using (DFahrzeugeImAuftrag d = new DFahrzeugeImAuftrag())
			{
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
			int iID = Convert.ToInt32(xSQL.GetWert("select LAST_INSERT_ID()"));
			xSQL.ExecQry("insert into pruefzettel (ERFDAT, ERFUSER, INVENTARNR, FILIALE) values ('2026-06-01 12:00', 'SUPR3', 'SU-INV1', '01')");
			Modal<DEingabeText>(d =>
			{
				d.tboxEingabe.Text = "SU-INV1";
				Rufe(d, "btnSpeichern_Click");
			});
			Modal<DSuchPruefzettel>(d =>
			{
				((TextBox)Feld(d, "textBoxSuchen")).Text = "supr2";
				((DataGrid)Feld(d, "dataGrid")).CurrentRowIndex = 0;
				((Button)Feld(d, "btnOK")).PerformClick();
			});

			Assert.Equal("Prüfzettel zu SU-INV1: ID " + iID.ToString(), MenueKnopf("btnPruefzettel_Click"));
		}

		[Fact]
		public void PruefzettelOhneZettelBleibtBeiOKOffen()
		{
			using (DSuchPruefzettel d = new DSuchPruefzettel())
			{
				d.sInventarNr = "SU-INV9";
				d.Show();
				((Button)Feld(d, "btnOK")).PerformClick();
				Assert.Equal(DialogResult.None, d.DialogResult);
				Assert.Equal(0, d.iID);
			}
		}
	}
}
