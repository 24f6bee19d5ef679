using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Xunit;
using ZenbeVio.Resources;

namespace ZenbeVio.Tests
{
	/// <summary>
	/// Alle Tests laufen nacheinander in dieser Sammlung: eine gemeinsame Verbindung, ein Formular
	/// zur Zeit.
	/// </summary>
	[CollectionDefinition("Datenbank")]
	public class DatenbankSammlung : ICollectionFixture<TestDatenbank>
	{
	}

	/// <summary>
	/// Lädt die Einstellungen wie der Programmstart (ZenbeVio.Tests.dll.config = src/App.config) und
	/// legt auf dem lokalen Server eine frische, leere Test-Datenbank aus db/schema.sql an
	/// (Name aus ZENBEVIO_TESTDB, sonst zenbevio_test). Die Tests füllen sie selbst.
	/// </summary>
	public class TestDatenbank : IDisposable
	{
		public TestDatenbank()
		{
			CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
			CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.DefaultThreadCurrentCulture;
			Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture;
			Thread.CurrentThread.CurrentUICulture = CultureInfo.DefaultThreadCurrentCulture;
			Program.EinstellungenLaden();
			ZenbeVio.xBib.Biblio.sRegKeyProgramm = "Software\\ZenbeVio.Tests";

			string sDatenbank = Environment.GetEnvironmentVariable("ZENBEVIO_TESTDB") ?? "zenbevio_test";
			GlobaleVariablen.SqlAnmeldungDatabase = "";
			GlobaleVariablen._IDbConnectionPublic = null;
			xSQL.ExecQry("DROP DATABASE IF EXISTS " + sDatenbank);
			xSQL.ExecQry("CREATE DATABASE " + sDatenbank);
			xSQL.ExecQry("USE " + sDatenbank);
			xSQL.ExecQry(File.ReadAllText(Path.Combine(Wurzel(), "db", "schema.sql")));
			GlobaleVariablen._IDbConnectionPublic.Close();
			GlobaleVariablen._IDbConnectionPublic = null;
			GlobaleVariablen.SqlAnmeldungDatabase = sDatenbank;
			xSQL.CheckAndOpenConnection();
			Dialoge.Starten();
		}

		/// <summary>
		/// Der Ordner des Projekts (über dem Ordner tests).
		/// </summary>
		public static string Wurzel()
		{
			string sOrdner = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(sOrdner, "db")))
				sOrdner = Path.GetDirectoryName(sOrdner.TrimEnd('/'));
			return sOrdner;
		}

		public void Dispose()
		{
			GlobaleVariablen._IDbConnectionPublic.Close();
		}
	}
}
