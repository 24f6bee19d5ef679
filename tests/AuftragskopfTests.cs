using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenbeVio.Resources;

namespace ZenbeVio.Tests
{
	/// <summary>
	/// DAuftragsKopfBearbeiten: den Auftragskopf über den Dialog bearbeiten und in maufko
	/// speichern, die Datumsfelder und die Prüfungen beim Speichern.
	/// </summary>
	[Collection("Datenbank")]
	public class AuftragskopfTests
	{
		public AuftragskopfTests()
		{
			Dialoge.Leeren();
		}

		/// <summary>
		/// Ein Auftrag mit VA 03.–06.03., Dispo 02.–07.03. und BERECHNEN 7,5 (eigene Nummern je Test).
		/// </summary>
		private static void AuftragAnlegen(int iAuftrNr, int iAdrNr, string sKurzname)
		{
			xSQL.ExecQry("insert into adr (ADRNR, KURZNAME) values (@p0, @p1)", iAdrNr, sKurzname);
			xSQL.ExecQry("insert into maufko (AUFTRNR, ADRNR, ADRKURZNAME, VERANSTNAME, VERANSTORT, VERANSTVONDAT, VERANSTBISDAT," +
				" VERANSTVONZEIT, VERANSTBISZEIT, DATUMVON, DATUMBIS, ZEITVON, ZEITBIS, KOSTNR, KOTRNR, BERECHNEN)" +
				" values (@p0, @p1, @p2, 'Fest', 'Halle', '2027-03-03', '2027-03-06', '10:00', '22:00', '2027-03-02', '2027-03-07'," +
				" '08:00', '18:00', 100, 1000, 7.5)", iAuftrNr, iAdrNr, sKurzname);
		}

		internal static DAuftragsKopfBearbeiten Oeffnen(int iAuftrNr)
		{
			DAuftragsKopfBearbeiten f = new DAuftragsKopfBearbeiten();
			f.labAuftrNr.Text = iAuftrNr.ToString();
			f.Show();
			return f;
		}

		internal static T Feld<T>(object o, string sName)
		{
			return (T)o.GetType().GetField(sName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
		}

		internal static void Aufruf(object o, string sName)
		{
			o.GetType().GetMethod(sName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { o, EventArgs.Empty });
		}

		/// <summary>
		/// Der Benutzer geht wie im Programm auf die Zeitraum-Seite: erstes Speichern springt hin,
		/// der Fokus im VA-Beginn schaltet das Speichern frei.
		/// </summary>
		private static void ZeitraumSeiteOeffnen(DAuftragsKopfBearbeiten f, string sErstesDatum)
		{
			Aufruf(f, "btnSpeichern_Click");
			Assert.Equal(1, Feld<TabControl>(f, "tabControl1").SelectedIndex);
			Aufruf(f, sErstesDatum + "_GotFocus");
		}

		private static DataRow Kopf(int iAuftrNr)
		{
			return xSQL.GetDataSet("select * from maufko where AUFTRNR=@p0", "MAUFKO", iAuftrNr).Rows[0];
		}

		[Fact]
		public void KopfSpeichernSchreibtMaufko()
		{
			AuftragAnlegen(78001, 7801, "KOPFALT");
			xSQL.ExecQry("insert into adr (ADRNR, KURZNAME) values (7802, 'KOPFNEU')");
			DAuftragsKopfBearbeiten f = Oeffnen(78001);
			try
			{
				Assert.Equal("KOPFALT", Feld<TextBox>(f, "tboxKunde").Text);
				Feld<TextBox>(f, "tboxKunde").Text = "KOPFNEU";
				Feld<TextBox>(f, "tboxVAName").Text = "Neues Fest";
				Feld<TextBox>(f, "tboxVAOrt").Text = "Park";
				Feld<TextBox>(f, "tboxKoSt").Text = "300";
				Feld<TextBox>(f, "tboxKoTr").Text = "3000";

				ZeitraumSeiteOeffnen(f, "dtpVADatVon");
				Feld<DateTimePicker>(f, "dtpVADatVon").Value = new DateTime(2027, 3, 4);
				Aufruf(f, "dtpVADatVon_LostFocus");
				Feld<TextBox>(f, "tboxBerechnen").Text = "4,5";
				Aufruf(f, "btnSpeichern_Click");

				Assert.Equal(DialogResult.OK, f.DialogResult);
				Assert.Empty(Dialoge.Meldungen);
			}
			finally
			{
				f.Dispose();
			}
			DataRow r = Kopf(78001);
			Assert.Equal(7802, Convert.ToInt32(r["ADRNR"]));
			Assert.Equal("KOPFNEU", r["ADRKURZNAME"]);
			Assert.Equal("Neues Fest", r["VERANSTNAME"]);
			Assert.Equal("Park", r["VERANSTORT"]);
			Assert.Equal(300, Convert.ToInt32(r["KOSTNR"]));
			Assert.Equal(3000, Convert.ToInt32(r["KOTRNR"]));
			Assert.Equal(new DateTime(2027, 3, 4), r["VERANSTVONDAT"]);
			Assert.Equal(new DateTime(2027, 3, 6), r["VERANSTBISDAT"]);
			Assert.Equal(new DateTime(2027, 3, 4), r["DATUMVON"]);
			Assert.Equal(new DateTime(2027, 3, 7), r["DATUMBIS"]);
			Assert.Equal(4.5, Convert.ToDouble(r["BERECHNEN"]));
		}

		[Fact]
		public void LadenBehaeltGespeichertesBerechnen()
		{
			AuftragAnlegen(78002, 7803, "KOPFBER");
			DAuftragsKopfBearbeiten f = Oeffnen(78002);
			try
			{
				Assert.Equal("7,5", Feld<TextBox>(f, "tboxBerechnen").Text);
			}
			finally
			{
				f.Dispose();
			}
		}

		[Fact]
		public void VABeginnVerlassenBehaeltDispoEndeUndVAEnde()
		{
			AuftragAnlegen(78003, 7804, "KOPFVA");
			DAuftragsKopfBearbeiten f = Oeffnen(78003);
			try
			{
				ZeitraumSeiteOeffnen(f, "dtpVADatVon");
				Aufruf(f, "dtpVADatVon_LostFocus");
				Assert.Equal(new DateTime(2027, 3, 3), Feld<DateTimePicker>(f, "dtpDatumVon").Value.Date);
				Assert.Equal(new DateTime(2027, 3, 7), Feld<DateTimePicker>(f, "dtpDatumBis").Value.Date);
				Assert.Equal(new DateTime(2027, 3, 6), Feld<DateTimePicker>(f, "dtpVADatBis").Value.Date);

				// VA-Beginn hinter das Dispo-Ende: alles rückt mit
				Feld<DateTimePicker>(f, "dtpVADatVon").Value = new DateTime(2027, 3, 10);
				Aufruf(f, "dtpVADatVon_LostFocus");
				Assert.Equal(new DateTime(2027, 3, 10), Feld<DateTimePicker>(f, "dtpVADatBis").Value.Date);
				Assert.Equal(new DateTime(2027, 3, 10), Feld<DateTimePicker>(f, "dtpDatumBis").Value.Date);
			}
			finally
			{
				f.Dispose();
			}
		}

		[Fact]
		public void OhneVADatenDispoEndeVorBeginnWirdBeginnUndStartNachVAErlaubt()
		{
			AuftragAnlegen(78004, 7805, "KOPFTYP1");
			int iTyp = GlobaleVariablen.iProgrammTyp;
			GlobaleVariablen.iProgrammTyp = 1;
			DAuftragsKopfBearbeiten f = Oeffnen(78004);
			try
			{
				ZeitraumSeiteOeffnen(f, "dtpDatumVon");
				Feld<DateTimePicker>(f, "dtpDatumVon").Value = new DateTime(2027, 3, 12);
				Aufruf(f, "dtpDatumVon_LostFocus");
				Aufruf(f, "dtpDatumBis_LostFocus");
				Assert.Equal(new DateTime(2027, 3, 12), Feld<DateTimePicker>(f, "dtpDatumBis").Value.Date);

				Aufruf(f, "btnSpeichern_Click");
				Assert.Empty(Dialoge.Meldungen);
				Assert.Equal(DialogResult.OK, f.DialogResult);
			}
			finally
			{
				GlobaleVariablen.iProgrammTyp = iTyp;
				f.Dispose();
			}
			Assert.Equal(new DateTime(2027, 3, 12), Kopf(78004)["DATUMVON"]);
		}

		[Fact]
		public void UnbekannterKundeWirdAbgelehnt()
		{
			AuftragAnlegen(78005, 7806, "KOPFUNB");
			DAuftragsKopfBearbeiten f = Oeffnen(78005);
			try
			{
				ZeitraumSeiteOeffnen(f, "dtpVADatVon");
				Feld<TextBox>(f, "tboxKunde").Text = "GIBTESNICHT";
				Aufruf(f, "btnSpeichern_Click");

				Assert.Contains("'GIBTESNICHT' ist nicht gespeichert", Assert.Single(Dialoge.Meldungen));
				Assert.Equal(DialogResult.None, f.DialogResult);
			}
			finally
			{
				f.Dispose();
			}
			Assert.Equal("KOPFUNB", Kopf(78005)["ADRKURZNAME"]);
		}

		[Fact]
		public void DispoEndeVorBeginnWirdAbgelehnt()
		{
			AuftragAnlegen(78006, 7807, "KOPFDAT");
			DAuftragsKopfBearbeiten f = Oeffnen(78006);
			try
			{
				ZeitraumSeiteOeffnen(f, "dtpVADatVon");
				Feld<DateTimePicker>(f, "dtpDatumBis").Value = new DateTime(2027, 3, 1);
				Aufruf(f, "btnSpeichern_Click");

				Assert.Equal("Datumseingaben sind unzulässig!", Assert.Single(Dialoge.Meldungen));
				Assert.Equal(DialogResult.None, f.DialogResult);
			}
			finally
			{
				f.Dispose();
			}
			Assert.Equal(new DateTime(2027, 3, 7), Kopf(78006)["DATUMBIS"]);
		}
	}
}
