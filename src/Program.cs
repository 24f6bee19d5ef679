using System;
using System.Configuration;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ZenbeVio.Resources;

namespace ZenbeVio
{
	/// <summary>
	/// Start des Programms: Einstellungen aus ZenbeVio.exe.config laden, Kultur de-DE, Verbindung zum
	/// Server öffnen, Hauptmenü zeigen.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
			CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.DefaultThreadCurrentCulture;
			Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture;
			Thread.CurrentThread.CurrentUICulture = CultureInfo.DefaultThreadCurrentCulture;

			EinstellungenLaden();
			try
			{
				xSQL.CheckAndOpenConnection();
			}
			catch (Exception ex)
			{
				MessageBox.Show("Keine Verbindung zum Server " + GlobaleVariablen.SqlAnmeldungServer + ":" + GlobaleVariablen.SqlAnmeldungPort +
					"!\nDas Programm wird beendet.\n\n" + ex.Message, "ZenbeVio");
				return;
			}
			Application.Run(new FrmHauptmenue());
		}

		/// <summary>
		/// Jeder Eintrag in appSettings setzt das gleichnamige Feld von GlobaleVariablen
		/// (z.B. SqlAnmeldungServer, bKommiModul, iSoundsBenutzen).
		/// </summary>
		public static void EinstellungenLaden()
		{
			foreach (string sName in ConfigurationManager.AppSettings.AllKeys)
			{
				FieldInfo feld = typeof(GlobaleVariablen).GetField(sName, BindingFlags.Public | BindingFlags.Static);
				if (feld != null && !feld.IsLiteral)
					feld.SetValue(null, Convert.ChangeType(ConfigurationManager.AppSettings[sName], feld.FieldType, CultureInfo.InvariantCulture));
			}
		}
	}
}
