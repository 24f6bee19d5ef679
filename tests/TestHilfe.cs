using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace ZenbeVio.Tests
{
	/// <summary>
	/// Grundlage jeder Testklasse: vor dem Test leere Dialoge-Listen; danach scheitert der Test, wenn
	/// eine Dialog-Aktion einen Fehler hatte oder ein unerwarteter modaler Dialog kam. Dazu die
	/// Helfer, die mehrere Klassen brauchen: private Felder und Handler, Werte aus der Datenbank,
	/// Testdaten, das Hauptmenü.
	/// </summary>
	public abstract class TestHilfe : IDisposable
	{
		protected TestHilfe()
		{
			Dialoge.Leeren();
		}

		public virtual void Dispose()
		{
			if (Dialoge.Fehler.Count > 0)
				throw new AggregateException("Fehler in einem Dialog", Dialoge.Fehler);
			Assert.Empty(Dialoge.Fremde);
		}

		#region Formulare

		protected static T Feld<T>(object o, string sName)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(sName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
				if (f != null)
					return (T)f.GetValue(o);
			}
			throw new ArgumentException(sName);
		}

		/// <summary>
		/// Ruft eine private Methode; ohne Werte bekommen Ereignis-Handler (o, EventArgs.Empty).
		/// </summary>
		protected static void Rufe(object o, string sName, params object[] werte)
		{
			MethodInfo m = o.GetType().GetMethod(sName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
			m.Invoke(o, werte.Length > 0 || m.GetParameters().Length == 0 ? werte : new object[] { o, EventArgs.Empty });
		}

		protected static void Klick(Form f, string sKnopf)
		{
			Feld<Button>(f, sKnopf).PerformClick();
		}

		[DllImport("libX11")]
		private static extern IntPtr XOpenDisplay(IntPtr sName);
		[DllImport("libX11")]
		private static extern int XSetInputFocus(IntPtr pDisplay, IntPtr pFenster, int iZurueck, IntPtr pZeit);
		[DllImport("libX11")]
		private static extern int XCloseDisplay(IntPtr pDisplay);

		/// <summary>
		/// Tippt sText wie auf der Tastatur in das Steuerelement mit dem Fokus. Ohne Fenstermanager
		/// (Xvfb) bekommt das Fenster des Formulars den Tastaturfokus von X, wie nach einem Klick.
		/// </summary>
		protected static void Tippe(Form f, string sText)
		{
			IntPtr pDisplay = XOpenDisplay(IntPtr.Zero);
			XSetInputFocus(pDisplay, f.Handle, 2, IntPtr.Zero);
			XCloseDisplay(pDisplay);
			foreach (char c in sText)
				SendKeys.SendWait(c.ToString());
			Application.DoEvents();
		}

		/// <summary>
		/// Öffnet das Hauptmenü, ruft den Handler eines Knopfes und gibt die Statuszeile zurück.
		/// </summary>
		protected static string Hauptmenue(string sHandler)
		{
			using (FrmHauptmenue menue = new FrmHauptmenue())
			{
				menue.Show();
				Rufe(menue, sHandler);
				return Feld<Label>(menue, "labStatus").Text;
			}
		}

		#endregion
		#region Datenbank

		protected static object Wert(string sSQL, params object[] werte)
		{
			return xSQL.GetWert(sSQL, werte);
		}

		protected static double Zahl(string sSQL, params object[] werte)
		{
			return Convert.ToDouble(xSQL.GetWert(sSQL, werte));
		}

		/// <summary>
		/// Auftrag (Status 2, Kunde KUNDE, Veranstaltung Fest in Halle) von heute bis in drei Tagen.
		/// </summary>
		protected static void Auftrag(int iAuftrNr)
		{
			xSQL.ExecQry("insert into maufko (AUFTRNR, STATUSNR, ADRNR, ADRKURZNAME, VERANSTNAME, VERANSTORT, DATUMVON, DATUMBIS, ZEITVON, ZEITBIS)" +
				" values (@p0, 2, 1, 'KUNDE', 'Fest', 'Halle', @p1, @p2, '08:00', '18:00')", iAuftrNr, DateTime.Today, DateTime.Today.AddDays(3));
		}

		/// <summary>
		/// Mietposition (Status 2) im Zeitraum des Auftrags; UNTPOSNR 0 = Kapitel.
		/// </summary>
		protected static void Position(int iAuftrNr, int iPosNr, int iUntPosNr, string sArtNr, double dMenge, string sLangText = "")
		{
			xSQL.ExecQry("insert into maufpo (AUFTRNR, POSNR, UNTPOSNR, ID_STRING, ARTNR, TYP, BEZEICHNUNG, STATUSNR, AUFTRMENGE, DATVON, DATBIS, ZEITVON, ZEITBIS, LANGTEXT)" +
				" values (@p0, @p1, @p2, @p3, @p4, @p4, @p5, 2, @p6, @p7, @p8, '08:00', '18:00', @p9)",
				iAuftrNr, iPosNr, iUntPosNr, "P" + iAuftrNr + "-" + iPosNr + "-" + iUntPosNr, sArtNr, iUntPosNr == 0 ? "Kapitel " + iPosNr : "Artikel " + sArtNr,
				dMenge, DateTime.Today, DateTime.Today.AddDays(3), sLangText);
		}

		/// <summary>
		/// Mietartikel im Lager; einzeln = Einzelartikel, sonst Menge; packstueck = Behälter.
		/// </summary>
		protected static void Artikel(string sArtNr, bool bEinzeln, double dBestand = 10, bool bPackstueck = false)
		{
			xSQL.ExecQry("insert into mart (ARTNR, TYP, BEZEICHNUNG, ARTIKELART, EINZELARTIKEL, LAGERARTIKEL, PACKSTUECK, KANN_NICHT_IN_PACKSTUECK, BESTANDSOLL, BESTANDAKT)" +
				" values (@p0, @p0, @p1, 1, @p2, 1, @p3, @p3, @p4, @p4)", sArtNr, "Artikel " + sArtNr, bEinzeln ? 1 : 0, bPackstueck ? 1 : 0, dBestand);
		}

		/// <summary>
		/// Einzelartikel (beim Mengenartikel sein Etikett) in Filiale 01, Status 6 = im Lager.
		/// </summary>
		protected static void Einzel(string sArtNr, int iLfdNr, string sInventarNr, int iStatus = 6)
		{
			xSQL.ExecQry("insert into marteinz (ARTNR, LFDNR, INVENTARNR, FILIALE, STATUSNR, LAGERORT) values (@p0, @p1, @p2, '01', @p3, 'A01')",
				sArtNr, iLfdNr, sInventarNr, iStatus);
		}

		/// <summary>
		/// Auftrag mit Position 1.1 über dMenge des Artikels und dessen Einzelartikel sArtNr + "-1".
		/// </summary>
		protected static void Bestellt(int iAuftrNr, string sArtNr, double dMenge = 1, bool bEinzeln = true)
		{
			Auftrag(iAuftrNr);
			Position(iAuftrNr, 1, 1, sArtNr, dMenge);
			Artikel(sArtNr, bEinzeln);
			Einzel(sArtNr, 1, sArtNr + "-1");
		}

		#endregion
	}
}
