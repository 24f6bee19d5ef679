/*
 * Exercises the shared data layer against the test database: SQL through xSQL with parameters and
 * with built literals, the scalar helpers on empty results, literal formatting that follows the
 * global database type, and a round trip through the registry helpers. Each test puts the global
 * database type back afterwards or deletes the registry key it used.
 */
using System;
using System.Data;
using Xunit;
using ZenbeVio.Resources;
using ZenbeVio.xBib;

namespace ZenbeVio.Tests
{
	/// <summary>
	/// Die Basis: xSQL gegen die Test-Datenbank, die SQL-Literale je Datenbanktyp,
	/// die Registry.
	/// </summary>
	[Collection("Datenbank")]
	public class BasisTests : TestHilfe
	{
		[Fact]
		public void AbfragenLiefernTabellennameKeineZeileUndNull()
		{
			// The name contains a quote and goes in as parameter @p1, while the select below
			// builds its number as a literal, so both paths must agree on the stored text.
			xSQL.ExecQry("insert into adr (ADRNR, KURZNAME) values (@p0, @p1)", 9101, "O'NEILL");

			DataTable dt = xSQL.GetDataSet("select ADRNR, KURZNAME from adr where ADRNR=" + Biblio.GetSQLInt(9101), "ADR");
			Assert.Equal("ADR", dt.TableName);
			Assert.Equal("O'NEILL", dt.Rows[0]["KURZNAME"]);

			AdressenKontakte adr = new AdressenKontakte();
			Assert.Equal(9101, adr.iAdrNrMitKurznameLesen("O'NEILL"));
			Assert.Equal(-1, adr.iAdrNrMitKurznameLesen("GIBTESNICHT"));
			// MAX and SUM over no rows yield a null, and the Int16 select yields no row at all;
			// each helper must turn both cases into 0.
			Assert.Equal(0, xSQL.GetIntFieldFromSqlSelect("select MAX(ADRNR) as M from adr where ADRNR < 0", "M"));
			Assert.Equal(0, xSQL.GetInt16FieldFromSqlSelect("select ADRNR from adr where ADRNR < 0", "ADRNR"));
			Assert.Equal(0.0, xSQL.GetFloatFieldFromSqlSelect("select SUM(ADRNR) as S from adr where ADRNR < 0", "S"));
			Assert.Equal(1, xSQL.GetIntFieldFromSqlSelect("select count (*) as N from adr where ADRNR=9101", "N"));
		}

		[Fact]
		public void FehlerhafterBefehlWirftAusnahme()
		{
			Assert.ThrowsAny<Exception>(() => xSQL.ExecQry("update gibtesnicht set X=1"));
		}

		[Fact]
		public void LiteraleJeDatenbanktyp()
		{
			DateTime d = new DateTime(2026, 12, 3);
			// The finally sets MySQL back even when the assertion fails, so the remaining asserts
			// and later tests see MySQL formatting.
			try
			{
				GlobaleVariablen.SqlDatenbankTyp = GlobaleVariablen.ST_DATENBANKTYP_MSSQL;
				Assert.Equal("'20261203'", Biblio.GetSQLDate(d));
			}
			finally
			{
				GlobaleVariablen.SqlDatenbankTyp = GlobaleVariablen.ST_DATENBANKTYP_MYSQL;
			}
			Assert.Equal("'2026-12-03'", Biblio.GetSQLDate(d));
			Assert.Equal("'A''B'", Biblio.GetSQLString("A'B"));
			Assert.Equal("''", Biblio.GetSQLString(null));
		}

		[Fact]
		public void RegistryHinUndZurueck()
		{
			// Deleting the key first makes the default 3 come back, whatever an earlier run left
			// behind.
			Biblio.DeleteRegistryString("\\Test");
			Assert.Equal(3, Biblio.GetRegistryInt("\\Test", "Zahl", 3));
			Biblio.SetRegistryInt("\\Test", "Zahl", 7);
			Biblio.SetRegistryBool("\\Test", "Schalter", true);
			Biblio.SetRegistryString("\\Test", "Text", "abc");
			Assert.Equal(7, Biblio.GetRegistryInt("\\Test", "Zahl", 3));
			Assert.True(Biblio.GetRegistryBool("\\Test", "Schalter", false));
			Assert.Equal("abc", Biblio.GetRegistryString("\\Test", "Text", ""));
			Biblio.DeleteRegistryString("\\Test");
			Assert.Equal("", Biblio.GetRegistryString("\\Test", "Text", ""));
		}
	}
}
