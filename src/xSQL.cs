using System;
using System.Data;
using System.Data.SqlClient;
using MySqlConnector;
using ZenbeVio.Resources;

namespace ZenbeVio
{
	/// <summary>
	/// Datenbank-Zugriff über die eine gemeinsame Verbindung GlobaleVariablen._IDbConnectionPublic,
	/// je nach GlobaleVariablen.SqlDatenbankTyp über SqlClient (MSSQL) oder MySqlConnector (MYSQL).
	/// Neue SQL-Befehle übergeben ihre Werte als Parameter @p0, @p1, ...
	/// </summary>
	public static class xSQL
	{
		/// <summary>
		/// Baut die Verbindung aus den Anmeldedaten und öffnet sie, wenn sie fehlt, geschlossen oder
		/// abgebrochen ist.
		/// </summary>
		public static void CheckAndOpenConnection()
		{
			if (GlobaleVariablen._IDbConnectionPublic == null)
			{
				if (GlobaleVariablen.SqlDatenbankTyp == GlobaleVariablen.ST_DATENBANKTYP_MYSQL)
				{
					MySqlConnectionStringBuilder csb = new MySqlConnectionStringBuilder();
					csb.Server = GlobaleVariablen.SqlAnmeldungServer;
					if (GlobaleVariablen.SqlAnmeldungPort.Length > 0)
						csb.Port = Convert.ToUInt32(GlobaleVariablen.SqlAnmeldungPort);
					csb.Database = GlobaleVariablen.SqlAnmeldungDatabase;
					csb.UserID = GlobaleVariablen.SqlAnmeldungUserID;
					csb.Password = GlobaleVariablen.SqlAnmeldungPassword;
					csb.SslMode = MySqlSslMode.None;
					GlobaleVariablen._IDbConnectionPublic = new MySqlConnection(csb.ConnectionString);
				}
				else
				{
					SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
					csb.DataSource = GlobaleVariablen.SqlAnmeldungServer + (GlobaleVariablen.SqlAnmeldungPort.Length > 0 ? "," + GlobaleVariablen.SqlAnmeldungPort : "");
					csb.InitialCatalog = GlobaleVariablen.SqlAnmeldungDatabase;
					csb.UserID = GlobaleVariablen.SqlAnmeldungUserID;
					csb.Password = GlobaleVariablen.SqlAnmeldungPassword;
					GlobaleVariablen._IDbConnectionPublic = new SqlConnection(csb.ConnectionString);
				}
				GlobaleVariablen.sConnectionString = GlobaleVariablen._IDbConnectionPublic.ConnectionString;
			}
			if (GlobaleVariablen._IDbConnectionPublic.State == ConnectionState.Broken)
				GlobaleVariablen._IDbConnectionPublic.Close();
			if (GlobaleVariablen._IDbConnectionPublic.State == ConnectionState.Closed)
				GlobaleVariablen._IDbConnectionPublic.Open();
		}

		private static IDbCommand NeuerBefehl(string sSQL, object[] werte)
		{
			CheckAndOpenConnection();
			IDbCommand cmd = GlobaleVariablen._IDbConnectionPublic.CreateCommand();
			cmd.CommandText = sSQL;
			for (int i = 0; i < werte.Length; i++)
			{
				IDbDataParameter par = cmd.CreateParameter();
				par.ParameterName = "@p" + i.ToString();
				par.Value = werte[i] ?? DBNull.Value;
				cmd.Parameters.Add(par);
			}
			return cmd;
		}

		/// <summary>
		/// Führt einen Befehl aus; ein Fehler wird als Ausnahme weitergegeben.
		/// </summary>
		public static void ExecQry(string sSQL)
		{
			ExecQry(sSQL, new object[0]);
		}

		public static int ExecQry(string sSQL, params object[] werte)
		{
			using (IDbCommand cmd = NeuerBefehl(sSQL, werte))
			{
				return cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Erstes Feld der ersten Zeile; null, wenn es keine Zeile gibt oder das Feld NULL ist.
		/// </summary>
		public static object GetWert(string sSQL, params object[] werte)
		{
			using (IDbCommand cmd = NeuerBefehl(sSQL, werte))
			{
				object o = cmd.ExecuteScalar();
				return (o == DBNull.Value) ? null : o;
			}
		}

		/// <summary>
		/// Der Reader steht schon auf der ersten Zeile; der Aufrufer schließt ihn.
		/// </summary>
		public static IDataReader OpenQry(string sSQL)
		{
			return OpenQry(sSQL, new object[0]);
		}

		public static IDataReader OpenQry(string sSQL, params object[] werte)
		{
			IDbCommand cmd = NeuerBefehl(sSQL, werte);
			IDataReader reader = cmd.ExecuteReader();
			reader.Read();
			return reader;
		}

		public static string GetStringFieldFromDataReader(IDataReader reader, string sFeld)
		{
			object o = reader[sFeld];
			return (o == DBNull.Value) ? "" : Convert.ToString(o);
		}

		public static short GetInt16FieldFromDataReader(IDataReader reader, string sFeld)
		{
			object o = reader[sFeld];
			return (o == DBNull.Value) ? (short)0 : Convert.ToInt16(o);
		}

		/// <summary>
		/// Feld der ersten Zeile; 0, wenn es keine Zeile gibt oder das Feld NULL ist.
		/// </summary>
		public static short GetInt16FieldFromSqlSelect(string sSQL, string sFeld)
		{
			DataTable dt = GetDataSet(sSQL, "Wert");
			if (dt.Rows.Count == 0 || dt.Rows[0][sFeld] == DBNull.Value)
				return 0;
			return Convert.ToInt16(dt.Rows[0][sFeld]);
		}

		/// <summary>
		/// Feld der ersten Zeile; -1, wenn es keine Zeile gibt, 0, wenn das Feld NULL ist.
		/// </summary>
		public static int GetIntFieldFromSqlSelect(string sSQL, string sFeld)
		{
			DataTable dt = GetDataSet(sSQL, "Wert");
			if (dt.Rows.Count == 0)
				return -1;
			if (dt.Rows[0][sFeld] == DBNull.Value)
				return 0;
			return Convert.ToInt32(dt.Rows[0][sFeld]);
		}

		/// <summary>
		/// Feld der ersten Zeile; 0, wenn es keine Zeile gibt oder das Feld NULL ist.
		/// </summary>
		public static double GetFloatFieldFromSqlSelect(string sSQL, string sFeld)
		{
			DataTable dt = GetDataSet(sSQL, "Wert");
			if (dt.Rows.Count == 0 || dt.Rows[0][sFeld] == DBNull.Value)
				return 0;
			return Convert.ToDouble(dt.Rows[0][sFeld]);
		}

		/// <summary>
		/// Das Ergebnis als Tabelle mit dem Namen sTabelle (er ist der MappingName der Grids). Ein
		/// Grid zeigt sie ohne leere neue Zeile: das wird vor dem Binden gesetzt, denn danach setzte
		/// es die Ansicht zurück und das Grid von Mono nähme einem Suchfeld den Fokus.
		/// </summary>
		public static DataTable GetDataSet(string sSQL, string sTabelle)
		{
			return GetDataSet(sSQL, sTabelle, new object[0]);
		}

		public static DataTable GetDataSet(string sSQL, string sTabelle, params object[] werte)
		{
			DataTable dt = new DataTable(sTabelle);
			using (IDbCommand cmd = NeuerBefehl(sSQL, werte))
			{
				if (cmd is MySqlCommand)
					new MySqlDataAdapter((MySqlCommand)cmd).Fill(dt);
				else
					new SqlDataAdapter((SqlCommand)cmd).Fill(dt);
			}
			dt.DefaultView.AllowNew = false;
			return dt;
		}
	}
}
