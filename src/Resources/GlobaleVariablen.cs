/*
 * Holds program-wide state and constants in one static class: connection objects and login
 * settings, the current user and scanner, option flags, the currently loaded order header and
 * article, message texts, registry subkey paths for grid column layouts, and order status codes.
 * Nothing here sets up or checks values. Every static field starts at its declared value or the
 * type default (zero, false, null, DateTime.MinValue) until other code writes it, so code that
 * reads a field depends on earlier code having filled it. All fields are public and unguarded, so
 * every reader and writer shares the same single copy.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data; //SQL-Zugriff
using System.Data.SqlClient; //SQL-Verbindung

using ZenbeVio;
using ZenbeVio.Resources;
using ZenbeVio.xBib;

namespace ZenbeVio.Resources
{
	/// <summary>
	/// With no access modifier the class is internal; it is used only through its static members
	/// and is never instantiated here.
	/// </summary>
	class GlobaleVariablen
	{
        #region BELSAFEN-PROGRAMM.VARIABLEN-------------------------------------

        /// <summary>
        /// Being a static field rather than a const, its value is read from here at run time
        /// instead of being copied into calling code when that code is compiled.
        /// </summary>
        static public string sProgVersion = "6.0.180312";
        static public bool bDemoVersion = false; //TRUE=Funktionen: keine Ausgabe von mehreren Artikel, keine Rücknahme in einer S.Txn, 

        //für Programm+Etiketten-Druck
		public struct PRUEFZETTEL
		{
			/// <summary>
			/// Because PRUEFZETTEL is a struct, assigning it copies all of its fields, so changing
			/// a copy leaves the original unchanged; a default instance has ID and LFDNR at zero,
			/// every string null and ERFDAT at DateTime.MinValue.
			/// </summary>
			public int ID;
			/// <summary>
			/// Holds the identifier as a string next to the int ID; nothing here keeps the two in
			/// step.
			/// </summary>
			public String ID_STRING;
			public string ARTNR;
			public int LFDNR;
			public string INVENTARNR;
			public string FILIALE;
			public string CHECK01_TEXT;
			/// <summary>
			/// Each CHECKnn_TEXT is paired by number with its CHECKnn_AUSWAHL, giving fifteen
			/// pairs; adding a check point means adding both fields of a new pair.
			/// </summary>
			public string CHECK01_AUSWAHL;
			public string CHECK02_TEXT;
			public string CHECK02_AUSWAHL;
			public string CHECK03_TEXT;
			public string CHECK03_AUSWAHL;
			public string CHECK04_TEXT;
			public string CHECK04_AUSWAHL;
			public string CHECK05_TEXT;
			public string CHECK05_AUSWAHL;
			public string CHECK06_TEXT;
			public string CHECK06_AUSWAHL;
			public string CHECK07_TEXT;
			public string CHECK07_AUSWAHL;
			public string CHECK08_TEXT;
			public string CHECK08_AUSWAHL;
			public string CHECK09_TEXT;
			public string CHECK09_AUSWAHL;
			public string CHECK10_TEXT;
			public string CHECK10_AUSWAHL;
			public string CHECK11_TEXT;
			public string CHECK11_AUSWAHL;
			public string CHECK12_TEXT;
			public string CHECK12_AUSWAHL;
			public string CHECK13_TEXT;
			public string CHECK13_AUSWAHL;
			public string CHECK14_TEXT;
			public string CHECK14_AUSWAHL;
			public string CHECK15_TEXT;
			public string CHECK15_AUSWAHL;
			public DateTime ERFDAT;
			public string ERFUSER;
		}
        
        //Pfade/Programmname
		public static int iBinDa = 0;
		/// <summary>
		/// PROGRAMM_REFLEX is 0, the same as iProgrammTyp's start value, so the program type counts
		/// as REFLEX until something assigns another value.
		/// </summary>
		public const int PROGRAMM_REFLEX = 0;
		public const int PROGRAMM_GPRO = 1;
		public static int iProgrammTyp = 0;

		//DB-Verbindung---------------------------------------------------------------------
		public static System.Data.IDbConnection _IDbConnectionPublic = null;
		/// <summary>
		/// The connection and the data adapter are both null until assigned, so a caller that uses
		/// them first must check for null or set them up.
		/// </summary>
		public static System.Data.IDbDataAdapter _IDbDataAdapterPublic = null;
		/// <summary>
		/// Defaults to the MSSQL value until changed. It should only ever hold one of the three
		/// ST_DATENBANKTYP_ constants, since other values match none of them.
		/// </summary>
		public static String SqlDatenbankTyp = ST_DATENBANKTYP_MSSQL;

		//RefLex/GPro Programm-Funktion=Ausgabe/Rücknahme
		public const int PROGRAMM_FUNKTION_AUSGABE = 1;
		/// <summary>
		/// Ausgabe is 1 and Rücknahme is 2, so a zero or unset function value matches neither
		/// constant.
		/// </summary>
		public const int PROGRAMM_FUNKTION_RUECKNAHME = 2;

        /// <summary>
        /// SqlDatenbankTyp is initialised from ST_DATENBANKTYP_MSSQL above this declaration; C#
        /// allows that because const values are fixed at compile time.
        /// </summary>
        public const string ST_DATENBANKTYP_MSSQL = "MSSQL";
        public const string ST_DATENBANKTYP_MYSQL = "MYSQL";
        public const string ST_DATENBANKTYP_ORACLE = "ORACLE";

		//Netzwerkstatus (ok-true/false)
		public static bool bNetzwerkStatusOnline = true;
		/// <summary>
		/// Both online flags start as true, so the program assumes network and online mode until
		/// code clears them.
		/// </summary>
		public static bool bProgrammModusOnline = true;

		//Datenbank-Anmeldung (MSSQL-SERVER)
		public static String SqlAnmeldungServer = "SERVER";
		/// <summary>
		/// Server, database and user default to fixed names that are used until a saved
		/// configuration replaces them.
		/// </summary>
		public static String SqlAnmeldungDatabase = "REFLEX";
		public static String SqlAnmeldungUserID = "REFLEX";
		public static String SqlAnmeldungPassword = "PASSWORD_PLACEHOLDER";
		public static String SqlAnmeldungPort = "";
		public static String sAdminPassword = "";
		public static string sADOPooling = "";
		public static string sADOConnectionLifetime = "";

		//Lizenz
		public static int iLizenzRestTage = 0;

		//Sound-Auswahl
		public static int iSoundsBenutzen;
		/// <summary>
		/// The four sound kinds are numbered 0 to 3, so any other int passed as a sound kind
		/// matches none of them.
		/// </summary>
		public const int SOUND_OK = 0;
		public const int SOUND_ACHTUNG = 1;
		public const int SOUND_FEHLER = 2;
		public const int SOUND_HINWEIS = 3;

		public const bool CONST_BOOL_NUR_FUER_LAGERAUSGABE = true;

		//Netzwerk/Verbindung
		public static string sNetworkHostName;
		public static string sNetworkIPAddr;
		/// <summary>
		/// Null until assigned; code that opens a connection must build or load it first.
		/// </summary>
		public static string sConnectionString;

		//Benutzer/Scanner
		public static string sUserKurzname;
		public static string sUserVorname;
		public static string sUserNachname;
		public static string sUserPasswort;
		public static string sUserPin;
		public static string sFiliale;
		public static string sScannerID;
		public static string sPrintJobsAbteilung;
		public static int iLaengeArtikelNr;
		/// <summary>
		/// The expected lengths of article and current numbers start at zero until they are set
		/// from configuration.
		/// </summary>
		public static int iLaengeAktuellNr;
		public static string sAktuelleBenutzer;
		public static string sLizenzNr;
		public static DateTime dtLizenzAblauf;
		/// <summary>
		/// Left unset, both dates are DateTime.MinValue, which also serves as a visible sign that
		/// they have not yet been filled.
		/// </summary>
		public static DateTime dAktuellesServerDatum;

		//Optionen
		public static bool bLagerAusAuftrZeigen;
		public static bool bBestaetigungston;
		public static bool bLagRueckSammelRuecknahme;
		public static bool bEtikettendruck;
		public static bool bLagRueckMengenSammelRuecknahme;
		public static bool bLagerAusZusGleicheWarnen;
		public static bool bLagerAusAusgAutoRueck;
		public static bool bLagerAusAusgAutoRueckMsg;
		public static bool bLagerPaketeBestaetigen;
		public static bool bLagerTabellenLive;
		public static bool bLagerAusDispoCheck;
		public static bool bLagerAusZusTextAnzeigen;
		public static bool bDblClickEnabled;
		/// <summary>
		/// Day counts and lengths in this group start at zero, and the bool options start at false,
		/// until configuration is read.
		/// </summary>
		public static int iDispoTage;
		public static int iTageUngewFrueheRueckg;
		public static int iLaengeInventarNr;
		public static bool bInventarNrNurZiffern;
		public static bool bZeigeMenue;
		public static bool bTastaturVorhanden;
		public static bool bWebBrowserVorhanden;
		public static string sBilderOriginalPfad;
		public static string sBilderNetzwerkPfad;
		public static bool bZugriffInventur;
		public static bool bZugriffAuftrErf;
		public static bool bZugriffZuAbgang;
		public static bool bMultiLager;
		public static string sAuftragPosZusaetzlich;
		public static string sExtraPosTextPackstuecke;
		public static bool bLAusWarnZusPos;
		public static bool bLagerVDECheckMachen;
		public static bool bKommiModul;
		public static bool bInventurModul;
		public static bool bLagerAusgabeDatVonCheck;

		//Auftragskopf
		public static string sMAUFKO_ADRKURZNAME;
		public static string sMAUFKO_VERANSTNAME;
		public static string sMAUFKO_VERANSTORT;
		public static string sMAUFKO_VAZeitraum;
		/// <summary>
		/// These header fields belong together as the order currently loaded; writing one part does
		/// not clear the others, so a new order must overwrite every field.
		/// </summary>
		public static int iMAUFKO_ZUAUFTRNR;
		public static int iMAUFKO_KOSTNR;
		public static int iMAUFKO_KOTRNR;
		public static int iMAUFKO_ADRNR;
		public static DateTime dMAUFKO_DATUMVON;
		public static DateTime dMAUFKO_DATUMBIS;
		public static string sMAUFKO_ZEITVON;
		public static string sMAUFKO_ZEITBIS;
		public static DateTime dMAUFKO_VERANSTVONDAT;
		public static DateTime dMAUFKO_VERANSTBISDAT;
		public static string sMAUFKO_VERANSTVONZEIT;
		public static string sMAUFKO_VERANSTBISZEIT;
		/// <summary>
		/// Stored as a double, unlike the int numbers in this group.
		/// </summary>
		public static double dMAUFKO_BERECHNEN;

		//Artikel
		public static string sMART_ARTNR;
		public static string sMART_GRUPPE;
		public static string sMART_TYP;
		public static string sMART_BEZEICHNUNG;
		public static int iMART_ARTIKELART;
		public static string sMART_EINHEIT;

		//Server-Datum
		public static string sSQLGetServerDate;
		/// <summary>
		/// Both SQL texts are null until assigned.
		/// </summary>
		public static string sSQLGetServerDateTime;

        #endregion
        #region GLOBALE MELDUNGEN----------------------------------------------

        //globale Meldungs-Variablen---------------------------------------------------------------
		public const string MSG_WARNUNG = "Warnung";

		/// <summary>
		/// Messages use \n for line breaks, which a standard message box shows as separate lines.
		/// </summary>
		public const string MSG_ARTIKEL_SCHON_AUSGEGEBEN = "Der Artikel ist derzeit ausgegeben,\nAusgabe deshalb nicht möglich!";
		public const string MSG_ARTIKEL_NICHT_GEFUNDEN = "Dieser Artikel wurde nicht gefunden!";
		public const string MSG_ARTIKEL_NICHT_AUSGEWAEHLT = "Es wurde kein Artikel ausgewählt!";
		public const string MSG_ARTIKEL_VOLLSTAENDIG_AUSGEGEBEN = "Position wurde schon vollständig ausgegeben! Trotzdem weiter?";
		public const string MSG_ARTIKEL_VOLLSTAENDIG_ZURUECKGENOMMEN = "Position wurde schon vollständig zurückgenommen! Trotzdem weiter?";
		public const string MSG_ARTIKEL_IN_REPA = "Der Artikel ist derzeit in Reparatur,\nBuchung deshalb nicht möglich!";
		public const string MSG_ARTIKEL_NICHT_AUSGEGEBEN = "Der Artikel ist derzeit nicht ausgegeben,\nRücknahme deshalb nicht möglich!";

		public const string MSG_LIZENZ_ABGELAUFEN = "Die Lizenz zur Nutzung dieses Programms ist abgelaufen!\nBitte wenden Sie ich an BELSAFEN (info@belsafen.de)!";

		public const string MSG_NOCH_KEINE_SQL_KONFIG = "Hinweis:\nEs gibt noch keine Konfiguration der Server-Verbindung.\nBitte im Menü\n\n'Konfiguration->Verbindung'\n\neinstellen!";

		public const string MSG_ES_GIBT_NOCH_KEINEN_LS = "Es gibt noch keinen Lieferschein für diesen Auftrag!\nSie können erst dann einen Lieferschein drucken, wenn mindestens EIN Artikel ausgegeben wurde.\nIm Menü können Sie einen Lieferschein suchen.";


		public const string MSG_BENUTZERNAME_FEHLT = "Der Benutzername fehlt!\nBitte einen gültigen Benutzernamen eingeben.";
		public const string MSG_BENUTZERPASSWORT_FEHLT = "Das Benutzerpasswort fehlt!\nBitte ein gültiges Passwort eingeben.";
        /// <summary>
        /// Begins with a space and has no subject of its own, so it reads correctly only after text
        /// placed in front of it.
        /// </summary>
        public const string MSG_SPALTE_FEHLT_IN_GRID = " fehlt in der Tabelle! Bitte Optionen-->Tabllenaufbau ändern-->Reset ausführen!";

        /// <summary>
        /// Ends with "Fehler:\n", so the error detail is expected to be appended directly after it.
        /// </summary>
        public const string MSG_FUNKTION_NICHT_UNTERSTUETZT = "Diese Funktion wird vom Betriebssystem Ihres Scanners nicht unterstützt!\nBitte das Betriebssystem updaten! Informationen beim BELSAFEN-Support.\nFehler:\n";

        /// <summary>
        /// Uses &lt;b&gt; and &lt;br&gt; tags instead of \n, so it is meant for a control that
        /// renders HTML; the _MSGBOX variant below carries similar wording in plain text for a
        /// message box.
        /// </summary>
        public const string MSG_CONN_VERBINDUNGSFEHLER = "<b>Verbindungsfehler:<br><br>Die Verbindung zum Server ist abgebrochen und wird neu aufgebaut! Bitte warten...</b>";
        public const string MSG_CONN_VERBINDUNGSFEHLER_MSGBOX = "Verbindungsfehler:\n\nVerbindung zum Server unterbrochen!\nEs wird versucht, eine neue Verbindung aufzubauen.\n\nWeiter mit [OK].";
        /// <summary>
        /// Ends with a space so that the name of what failed to read can be appended.
        /// </summary>
        public const string MSG_FEHLER_BEI_LESEN = "Fehler bei Lesen von ";

        public const string MSG_HINWEIS_DEMO = "Eingeschränkte Version!\n\nDiese Funktion ist nicht möglich weil keine oder zu wenig Lizenzen registriert wurden!\nWenn Sie eine (weitere) Lizenz erwerben wollen, wenden Sie sich bitte an info@belsafen.de";

        #endregion
        #region BELSAFEN-TITEL/STICHWORTE/TEXTTEILE-----------------------------

        /// <summary>
        /// Short caption texts that serve as field labels.
        /// </summary>
        public const string TELDADEX_TITEL_VA_NAME = "Pro.Name:";
        public const string TELDADEX_TITEL_VA_ORT = "Pro.Ort:";
        public const string TELDADEX_TITEL_VA_ZEITRAUM = "Miet-Zeitr.:";

        #endregion
        #region Reg.Keys für Spalten-Konfiguration-----------------------------

        /// <summary>
        /// Each key begins with a backslash so it can be appended to a base registry path; the
        /// order-entry grid shares the Lagerausgabe parent with the issue grid but uses its own
        /// leaf name.
        /// </summary>
        public const string REG_KEY_LAGERAUSGABE_GRID = "\\Lagerausgabe\\grdAuftrPos";
        public const string REG_KEY_LAGERRUECKNAHME_GRID = "\\Lagerruecknahme\\grdAuftrPos";
        public const string REG_KEY_AUFTRAGERFASSUNG_GRID = "\\Lagerausgabe\\grdAuftrErf";
        public const string REG_KEY_ARTIKELANZEIGEN_GRID = "\\ArtikelAnzeigen\\dataGridArt";
        public const string REG_KEY_ARTIKELSUCHEN_GRID = "\\ArtikelSuchen\\dataGridArt";
        public const string REG_KEY_DISPO_GRID = "\\Dispo\\dataGridArt";
        public const string REG_KEY_INVENTUR_ERF = "\\InvErf\\grdInventurErf";
        public const string REG_KEY_DSUCHEKUNDE_GRID = "\\DSucheKunde\\grdAuftrPos";
        public const string REG_KEY_DSUCHEBESTPO_GRID = "\\DSucheBest\\grdBestPo";
        public const string REG_KEY_LAGERLADEN_GRID = "\\Ladezone\\grdLaden";

        #endregion
        #region Const.Texte für Synchronisation--------------------------------

        /// <summary>
        /// Short status strings, distinct from one another, so one can be compared to another
        /// directly.
        /// </summary>
        public const string ST_AKTIV = "AKT";
        public const string ST_AUSGEGEBEN = "AUSG";
        public const string ST_AUFTRAG = "AUFT"; //für Lieferschein-Suche
        public const string ST_ANGEBOT = "ANG";
        public const string ST_ANFRAGE = "ANFR"; //24.05.06 zusätzlich
        public const string ST_INTERN = "INT"; //24.05.06 auch: WERKSTATT
        public const string ST_HA = "HA"; //24.05.06 bisher: phAUFTRAG
        public const string ST_ABGESCH = "ABGE";
        public const string ST_BERECH = "BER";
        public const string ST_TEILBEZ = "TZ";
        public const string ST_BEZAHLT = "BEZ";
        public const string ST_STORNO = "STO"; //24.05.06 bisher "STA"
        public const string ST_TRANSPORT = "TRA";
        public const string ST_CHECK = "CHK";
        public const string ST_ANZAHLRECHN = "AZRE"; //24.05.06 bisher "REAZ"
        public const string ST_GUTSCHRIFT = "GUT";

        /// <summary>
        /// Numeric status codes are not assigned in declaration order: ANFRAGE is 7 while ANGEBOT
        /// is 3, and 5 and 8 have no name here.
        /// </summary>
        public const short STNR_HAUPTAUFTRAG = 0;
        public const short STNR_AKTIV = 1;
        public const short STNR_AUFTRAG = 2;
        public const short STNR_ANFRAGE = 7;
        public const short STNR_ANGEBOT = 3;
        public const short STNR_INTERN = 4;
        /// <summary>
        /// STNR_WERKST has the same value, 4, as STNR_INTERN, so a stored 4 cannot tell the two
        /// apart.
        /// </summary>
        public const short STNR_WERKST = 4; //15.01.14 neu
        /// <summary>
        /// ABGESCH and STORNO continue the numbering at 6 and 9.
        /// </summary>
        public const short STNR_ABGESCH = 6;
        public const short STNR_STORNO = 9;

        #endregion
	}
}
