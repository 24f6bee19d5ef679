using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;
using ZenbeVio.Resources;

namespace ZenbeVio.xBib
{
	/// <summary>
	/// Allgemeine Funktionen: SQL-Literale je Datenbanktyp, Registry-Einstellungen, Meldungen,
	/// Töne, Druck-Warteschlange und Auftragsdaten.
	/// </summary>
	public static class Biblio
	{
		/// <summary>
		/// Alle Einstellungen des Programms liegen unter HKEY_CURRENT_USER\Software\ZenbeVio; die
		/// Schlüssel der Formulare ("\LagRueckAuswahl", REG_KEY_...) darunter.
		/// </summary>
		public static string sRegKeyProgramm = "Software\\ZenbeVio";

		#region SQL-Literale

		public static string GetSQLString(string sWert)
		{
			return "'" + (sWert ?? "").Replace("'", "''") + "'";
		}

		public static string GetSQLInt(int iWert)
		{
			return iWert.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}

		public static string GetSQLDate(DateTime dDatum)
		{
			if (GlobaleVariablen.SqlDatenbankTyp == GlobaleVariablen.ST_DATENBANKTYP_MYSQL)
				return "'" + dDatum.ToString("yyyy-MM-dd") + "'";
			return "'" + dDatum.ToString("yyyyMMdd") + "'";
		}

		public static string GetSQLAktuelleZeit()
		{
			return "'" + DateTime.Now.ToString("HH:mm") + "'";
		}

		#endregion
		#region Registry

		private static RegistryKey OeffneSchluessel(string sSchluessel)
		{
			return Registry.CurrentUser.CreateSubKey(sRegKeyProgramm + sSchluessel);
		}

		public static string GetRegistryString(string sSchluessel, string sName, string sStandard)
		{
			using (RegistryKey key = OeffneSchluessel(sSchluessel))
			{
				return Convert.ToString(key.GetValue(sName, sStandard));
			}
		}

		public static void SetRegistryString(string sSchluessel, string sName, string sWert)
		{
			using (RegistryKey key = OeffneSchluessel(sSchluessel))
			{
				key.SetValue(sName, sWert);
			}
		}

		public static int GetRegistryInt(string sSchluessel, string sName, int iStandard)
		{
			return Convert.ToInt32(GetRegistryString(sSchluessel, sName, iStandard.ToString()));
		}

		public static void SetRegistryInt(string sSchluessel, string sName, int iWert)
		{
			SetRegistryString(sSchluessel, sName, iWert.ToString());
		}

		public static bool GetRegistryBool(string sSchluessel, string sName, bool bStandard)
		{
			return GetRegistryInt(sSchluessel, sName, bStandard ? 1 : 0) == 1;
		}

		public static void SetRegistryBool(string sSchluessel, string sName, bool bWert)
		{
			SetRegistryInt(sSchluessel, sName, bWert ? 1 : 0);
		}

		/// <summary>
		/// Löscht den ganzen Schlüssel mit allen Werten (z.B. ein gespeichertes Tabellen-Layout).
		/// </summary>
		public static void DeleteRegistryString(string sSchluessel)
		{
			Registry.CurrentUser.DeleteSubKeyTree(sRegKeyProgramm + sSchluessel, false);
		}

		public static int GetLastAuftrNr()
		{
			return GetRegistryInt("\\Allgemein", "LetzteAuftrNr", 0);
		}

		public static void SetLastAuftrNr(int iAuftrNr)
		{
			SetRegistryInt("\\Allgemein", "LetzteAuftrNr", iAuftrNr);
		}

		/// <summary>
		/// Baut die Spalten des Grids aus dem Layout, das DTabellenAufbau unter sSchluessel speichert
		/// (Feldname{i}, Titel{i}, Breite{i}). false, wenn keines gespeichert ist.
		/// </summary>
		public static bool GetDataGridSpaltenStruktur(DataGridTableStyle ts, DataTable dt, DataGrid grid, string sSchluessel)
		{
			if (GetRegistryString(sSchluessel, "Feldname0", "") == "")
				return false;
			for (int i = 0; GetRegistryString(sSchluessel, "Feldname" + i.ToString(), "") != ""; i++)
			{
				string sFeldname = GetRegistryString(sSchluessel, "Feldname" + i.ToString(), "");
				if (dt != null && !dt.Columns.Contains(sFeldname))
				{
					MessageBox.Show(sFeldname + GlobaleVariablen.MSG_SPALTE_FEHLT_IN_GRID);
					continue;
				}
				ts.GridColumnStyles.Add(Spalte(sFeldname, GetRegistryString(sSchluessel, "Titel" + i.ToString(), sFeldname),
					GetRegistryInt(sSchluessel, "Breite" + i.ToString(), 50)));
			}
			grid.TableStyles.Clear();
			grid.TableStyles.Add(ts);
			return true;
		}

		/// <summary>
		/// Eine Textspalte des Grids; leere Felder bleiben leer.
		/// </summary>
		internal static DataGridTextBoxColumn Spalte(string sFeld, string sTitel, int iBreite)
		{
			DataGridTextBoxColumn col = new DataGridTextBoxColumn();
			col.MappingName = sFeld;
			col.HeaderText = sTitel;
			col.Width = iBreite;
			col.NullText = "";
			return col;
		}

		#endregion
		#region Anzeige, Meldungen, Töne

		/// <summary>
		/// Auf dem Scanner wurde das Formular an den Bildschirm angepasst; auf dem Desktop behält
		/// es seine Größe. Das Grid des Scanners kennt keine andersfarbigen Zeilen: jede Zeile
		/// bekommt die Farbe des Grids, damit ihre Schrift lesbar bleibt. Es zeigt nur Zeilen: keine
		/// Zelle ist änderbar (eine neue Zeile haben die Tabellen von xSQL.GetDataSet nicht). Ein
		/// Grid ohne Daten nimmt bis zur ersten Suche keinen Fokus an, denn das Grid von Mono
		/// wirft, wenn es ohne Datenquelle den Fokus verliert.
		/// </summary>
		public static void SetDisplaySettings(Control control)
		{
			foreach (Control c in control.Controls)
			{
				DataGrid grid = c as DataGrid;
				if (grid != null)
				{
					grid.AlternatingBackColor = grid.BackColor;
					grid.ReadOnly = true;
					if (grid.DataSource == null)
						grid.Enabled = false;
					grid.DataSourceChanged += delegate { grid.Enabled = true; EingabefelderVerstecken(grid); };
				}
				SetDisplaySettings(c);
			}
		}

		/// <summary>
		/// Das Grid von Mono lässt das Eingabefeld einer Zelle stehen, wenn seine Spalten mit der
		/// Tabelle ersetzt werden; es zeigte sonst den Wert der alten Tabelle über der neuen und
		/// wird hier versteckt.
		/// </summary>
		private static void EingabefelderVerstecken(DataGrid grid)
		{
			foreach (Control c in grid.Controls)
			{
				if (c is TextBox)
					c.Visible = false;
			}
		}

		/// <summary>
		/// Zeigt einen HTML-Text lesbar in einer Meldung (Zeilenumbrüche statt Tags). iSekunden war
		/// die Anzeigedauer auf dem Scanner; die Meldung bleibt bis [OK].
		/// </summary>
		public static void ShowMessage(string sHtml, int iSekunden)
		{
			string sText = Regex.Replace(sHtml, "<br>|<p>|</p>|<LI>|</UL>", "\n", RegexOptions.IgnoreCase);
			sText = Regex.Replace(sText, "<[^>]*>", "");
			MessageBox.Show(sText, "Hinweis");
		}

		/// <summary>
		/// Spielt den Ton zu GlobaleVariablen.SOUND_OK/_ACHTUNG/_FEHLER/_HINWEIS aus dem Ordner
		/// Sounds neben dem Programm, je nach iSoundsBenutzen.
		/// </summary>
		public static void PlaySound(int iSound)
		{
			string[] aDateien = { "ok.wav", "achtung.wav", "fehler.wav", "hinweis.wav" };
			if (iSound < 0 || iSound >= aDateien.Length)
				return;
			new Sound(Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sounds"), aDateien[iSound])).Play();
		}

		#endregion
		#region Netzwerk, Aufträge, Druck

		/// <summary>
		/// true, wenn die Verbindung zum Server offen ist oder wieder geöffnet werden kann.
		/// </summary>
		public static bool IsNetWorkConnected()
		{
			try
			{
				xSQL.CheckAndOpenConnection();
				GlobaleVariablen.bNetzwerkStatusOnline = GlobaleVariablen._IDbConnectionPublic.State == ConnectionState.Open;
			}
			catch
			{
				GlobaleVariablen.bNetzwerkStatusOnline = false;
			}
			return GlobaleVariablen.bNetzwerkStatusOnline;
		}

		/// <summary>
		/// true, wenn es den Auftrag gibt und er nicht storniert ist; bMeldung zeigt sonst einen
		/// Hinweis, bStornoErlaubt lässt auch stornierte Aufträge zu.
		/// </summary>
		public static bool CheckAuftrNr(int iAuftrNr, bool bMeldung, bool bStornoErlaubt)
		{
			object oStatus = xSQL.GetWert("select STATUSNR from maufko where AUFTRNR=@p0", iAuftrNr);
			bool bOK = oStatus != null && (bStornoErlaubt || Convert.ToInt16(oStatus) != GlobaleVariablen.STNR_STORNO);
			if (!bOK && bMeldung)
				MessageBox.Show("Der Auftrag " + iAuftrNr.ToString() + " wurde nicht gefunden!");
			return bOK;
		}

		/// <summary>
		/// Liest den Auftragskopf in die Felder GlobaleVariablen.*MAUFKO_*.
		/// </summary>
		public static void GetAuftrInfoDaten(int iAuftrNr)
		{
			DataTable dt = xSQL.GetDataSet("select * from maufko where AUFTRNR=@p0", "maufko", iAuftrNr);
			if (dt.Rows.Count == 0)
				return;
			DataRow r = dt.Rows[0];
			GlobaleVariablen.sMAUFKO_ADRKURZNAME = Convert.ToString(r["ADRKURZNAME"]);
			GlobaleVariablen.sMAUFKO_VERANSTNAME = Convert.ToString(r["VERANSTNAME"]);
			GlobaleVariablen.sMAUFKO_VERANSTORT = Convert.ToString(r["VERANSTORT"]);
			GlobaleVariablen.iMAUFKO_ADRNR = Zahl(r["ADRNR"]);
			GlobaleVariablen.iMAUFKO_KOSTNR = Zahl(r["KOSTNR"]);
			GlobaleVariablen.iMAUFKO_KOTRNR = Zahl(r["KOTRNR"]);
			GlobaleVariablen.dMAUFKO_DATUMVON = Datum(r["DATUMVON"]);
			GlobaleVariablen.dMAUFKO_DATUMBIS = Datum(r["DATUMBIS"]);
			GlobaleVariablen.sMAUFKO_ZEITVON = Convert.ToString(r["ZEITVON"]);
			GlobaleVariablen.sMAUFKO_ZEITBIS = Convert.ToString(r["ZEITBIS"]);
			GlobaleVariablen.dMAUFKO_VERANSTVONDAT = Datum(r["VERANSTVONDAT"]);
			GlobaleVariablen.dMAUFKO_VERANSTBISDAT = Datum(r["VERANSTBISDAT"]);
			GlobaleVariablen.sMAUFKO_VERANSTVONZEIT = Convert.ToString(r["VERANSTVONZEIT"]);
			GlobaleVariablen.sMAUFKO_VERANSTBISZEIT = Convert.ToString(r["VERANSTBISZEIT"]);
			GlobaleVariablen.dMAUFKO_BERECHNEN = Kommazahl(r["BERECHNEN"]);
			GlobaleVariablen.sMAUFKO_VAZeitraum = GlobaleVariablen.dMAUFKO_DATUMVON.ToString("dd.MM.yy") + " - " + GlobaleVariablen.dMAUFKO_DATUMBIS.ToString("dd.MM.yy");
		}

		/// <summary>
		/// Feldwerte aus Tabellen und Readern: NULL wird "", 0 oder DateTime.MinValue.
		/// </summary>
		internal static string Text(object o)
		{
			return (o == DBNull.Value) ? "" : Convert.ToString(o);
		}

		internal static int Zahl(object o)
		{
			return (o == DBNull.Value) ? 0 : Convert.ToInt32(o);
		}

		internal static double Kommazahl(object o)
		{
			return (o == DBNull.Value) ? 0 : Convert.ToDouble(o);
		}

		internal static DateTime Datum(object o)
		{
			return (o == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(o);
		}

		/// <summary>
		/// Eine Zeile in die Druck-Warteschlange, die das Büro-Programm abarbeitet. iBelegArt: 1
		/// Lieferschein, 2 Ladeliste, 5 Packzettel, 7 Barcode-, 8 QR-Etikett; iDruckArt: 5 Beleg,
		/// 3 Etikett; sInventarNr bei Etiketten.
		/// </summary>
		public static void SchreibeDruckWarteSchlange(int iBelegNr, int iBelegArt, int iDruckArt, string sInventarNr)
		{
			xSQL.ExecQry("insert into druckwarteschlange (BELEGNR, BELEGART, DRUCKART, INVENTARNR, ERFDAT, ERFUSER, FILIALE, ABTEILUNG, SCANNERID)" +
				" values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
				iBelegNr, iBelegArt, iDruckArt, sInventarNr ?? "", DateTime.Now, GlobaleVariablen.sUserKurzname ?? "",
				GlobaleVariablen.sFiliale ?? "", GlobaleVariablen.sPrintJobsAbteilung ?? "", GlobaleVariablen.sScannerID ?? "");
		}

		#endregion
		#region Texte

		public static string GetNurZiffernAusString(string sText)
		{
			return Funktionen.EntferneAlphazeichenAusString(sText);
		}

		/// <summary>
		/// Entfernt die Prüfziffer eines EAN-8/EAN-13-Barcodes; jeder andere Text bleibt, wie er ist.
		/// </summary>
		public static string RemoveCheckSum(string sText)
		{
			if ((sText.Length != 8 && sText.Length != 13) || GetNurZiffernAusString(sText) != sText)
				return sText;
			int iSumme = 0;
			for (int i = 0; i < sText.Length - 1; i++)
			{
				int iZiffer = sText[sText.Length - 2 - i] - '0';
				iSumme += (i % 2 == 0) ? iZiffer * 3 : iZiffer;
			}
			if ((10 - iSumme % 10) % 10 != sText[sText.Length - 1] - '0')
				return sText;
			return sText.Substring(0, sText.Length - 1);
		}

		#endregion
	}
}
