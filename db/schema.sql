-- ZenbeVio database schema for MariaDB (server: lower_case_table_names=1,
-- sql_mode=IGNORE_SPACE,NO_BACKSLASH_ESCAPES). Loaded into an empty database:
--   mariadb zenbevio < db/schema.sql
-- Every table and column that the SQL in src/ uses, plus the columns that
-- ZenbeVio.Artikel / ZenbeVio.Resources.Lager / xBib.Biblio read and write.
-- The tables are filled by the back office, stubs/beispieldaten.sql stands in for it.

-- Auftragskopf (order head)
CREATE TABLE maufko (
  AUFTRNR int NOT NULL PRIMARY KEY,
  STATUSNR smallint DEFAULT 2,
  STATUSTEXT varchar(20) DEFAULT '',
  BEREICH smallint DEFAULT 2,
  ORT varchar(30) DEFAULT '',
  BEARBEITER varchar(20) DEFAULT '',
  FILIALE varchar(10) DEFAULT '',
  ADRNR int DEFAULT 0,
  ADRKURZNAME varchar(20) DEFAULT '',
  VERANSTNAME varchar(40) DEFAULT '',
  VERANSTORT varchar(30) DEFAULT '',
  VERANSTVONDAT datetime NULL,
  VERANSTBISDAT datetime NULL,
  VERANSTVONZEIT varchar(5) DEFAULT '',
  VERANSTBISZEIT varchar(5) DEFAULT '',
  DATUMVON datetime NULL,
  DATUMBIS datetime NULL,
  ZEITVON varchar(5) DEFAULT '',
  ZEITBIS varchar(5) DEFAULT '',
  KOSTNR int DEFAULT 0,
  KOTRNR int DEFAULT 0,
  ZUAUFTRNR int DEFAULT 0,
  BERECHNEN float DEFAULT 0,
  FREITEXT varchar(255) DEFAULT '',
  ACTION_KENNZ int DEFAULT 0
);

-- Auftragspositionen (order positions). UNTPOSNR 0 = chapter line of chapter POSNR,
-- POSNR >= 9000 = package members. ID_STRING identifies a position independent of its
-- numbers (marteinz.AUFTRPOS_ID_STRING, packstueck_kopf.AUFTRPOS_ID_STRING point to it).
CREATE TABLE maufpo (
  AUFTRNR int NOT NULL,
  POSNR int NOT NULL,
  UNTPOSNR int NOT NULL DEFAULT 0,
  ID_STRING varchar(40) DEFAULT '',
  ARTNR varchar(20) DEFAULT '',
  LFDNR int DEFAULT 0,
  GRUPPE varchar(20) DEFAULT '',
  TYP varchar(40) DEFAULT '',
  BEZEICHNUNG varchar(60) DEFAULT '',
  STATUSNR smallint DEFAULT 2,
  KENNZMIETEVERKAUF smallint DEFAULT 1,
  FILIALE varchar(10) DEFAULT '',
  AUFTRMENGE float DEFAULT 0,
  RESERVEMENGE float DEFAULT 0,
  FREMDMENGE float DEFAULT 0,
  AKTAUSGMENGE float DEFAULT 0,
  AUSGFREMDMENGE float DEFAULT 0,
  BISHRUECKMENGE float DEFAULT 0,
  LAGERPLUSMENGE float DEFAULT 0,
  VERKSTORNOMENGE float DEFAULT 0,
  DATVON datetime NULL,
  DATBIS datetime NULL,
  ZEITVON varchar(5) DEFAULT '',
  ZEITBIS varchar(5) DEFAULT '',
  AKTIV smallint DEFAULT 1,
  POSTEXT varchar(255) DEFAULT '',
  LANGTEXT varchar(1000) DEFAULT '',
  PAKETNR int DEFAULT 0,
  PAKETNR_LFDNR int DEFAULT 0,
  KEY (AUFTRNR, POSNR, UNTPOSNR),
  KEY (ID_STRING)
);

-- Artikelstamm (articles)
CREATE TABLE mart (
  ARTNR varchar(20) NOT NULL PRIMARY KEY,
  GRUPPE varchar(20) DEFAULT '',
  OBERGRUPPE varchar(40) DEFAULT '',
  TYP varchar(40) DEFAULT '',
  BEZEICHNUNG varchar(60) DEFAULT '',
  HERSTELLER varchar(40) DEFAULT '',
  LAGERORT varchar(20) DEFAULT '',
  EINHEIT varchar(10) DEFAULT '',
  ARTIKELART int DEFAULT 1,
  EINZELARTIKEL smallint DEFAULT 0,
  LAGERARTIKEL int DEFAULT 1,
  PACKSTUECK smallint DEFAULT 0,
  MUSS_IN_PACKSTUECK int DEFAULT 0,
  KANN_NICHT_IN_PACKSTUECK int DEFAULT 0,
  BESTANDSOLL float DEFAULT 0,
  BESTANDAKT float DEFAULT 0,
  BESTANDAKTVERK float DEFAULT 0,
  BESTANDNICHTDISP float DEFAULT 0,
  EKPREIS float DEFAULT 0
);

-- Einzelartikel (single items, bulk articles have one row LFDNR 1 as their barcode label).
-- STATUSNR 1 'KOMM' issued, 5 in repair, 6 'ABGE' in stock. An issued item points at
-- AUFTRNR/AUFTRPOS/AUFTRUNTPOS/AUFTRPOS_ID_STRING and LIEFSCHNR/LIEFPOSNR.
CREATE TABLE marteinz (
  ARTNR varchar(20) NOT NULL,
  LFDNR smallint NOT NULL,
  INVENTARNR varchar(30) DEFAULT '',
  IDENTNR varchar(30) DEFAULT '',
  ZUSATZ varchar(60) DEFAULT '',
  FILIALE varchar(10) DEFAULT '',
  DISPO smallint DEFAULT 1,
  STATUSNR smallint DEFAULT 6,
  STATUS varchar(4) DEFAULT 'ABGE',
  AUFTRNR int DEFAULT 0,
  AUFTRPOS int DEFAULT 0,
  AUFTRUNTPOS int DEFAULT 0,
  AUFTRPOS_ID_STRING varchar(40) DEFAULT '',
  HAUPTNR int DEFAULT 0,
  LIEFSCHNR int DEFAULT 0,
  LIEFPOSNR smallint DEFAULT 0,
  KOSTNR int DEFAULT 0,
  KOTRNR int DEFAULT 0,
  ADRNUMMER int DEFAULT 0,
  RUECKNR int DEFAULT 0,
  DEFEKT smallint DEFAULT 0,
  ERSATZ smallint DEFAULT 0,
  LAGERORT varchar(20) DEFAULT '',
  AKTSTANDORT varchar(30) DEFAULT '',
  DATVON datetime NULL,
  DATBIS datetime NULL,
  ZEITVON varchar(5) DEFAULT '',
  ZEITBIS varchar(5) DEFAULT '',
  ANDDAT datetime NULL,
  PRIMARY KEY (ARTNR, LFDNR),
  KEY (INVENTARNR)
);

-- Bestand je Filiale (stock per branch, bMultiLager)
CREATE TABLE martfilbestand (
  ARTNR varchar(20) NOT NULL,
  FILIALE varchar(10) NOT NULL,
  BESTANDSOLL float DEFAULT 0,
  BESTANDAKT float DEFAULT 0,
  ARTIKEL_BESITZER_BESTANDSOLL float DEFAULT 0,
  PRIMARY KEY (ARTNR, FILIALE)
);

-- Lieferscheinkopf (delivery note head)
CREATE TABLE lschko (
  LIEFSCHNR int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AUFTRNR int DEFAULT 0,
  ADRNR int DEFAULT 0,
  ADRKURZNAME varchar(20) DEFAULT '',
  LIEFSCHDAT datetime NULL,
  LIEFSCHZEIT varchar(5) DEFAULT '',
  ERFUSER varchar(20) DEFAULT '',
  FILIALE varchar(10) DEFAULT '',
  SCANNERID varchar(20) DEFAULT ''
);

-- Lieferscheinpositionen (delivery note lines). PACKSTUECK_POS_ID 0 = the line of the
-- packing unit itself, the lines packed into it carry its PACKSTUECK_KOPF_ID.
CREATE TABLE lschpo (
  LIEFSCHNR int NOT NULL,
  POSNR smallint NOT NULL,
  AUFTRNR int DEFAULT 0,
  AUFTRPOS int DEFAULT 0,
  AUFTRUNTPOS int DEFAULT 0,
  ARTNR varchar(20) DEFAULT '',
  LFDNR int DEFAULT 0,
  INVENTARNR varchar(30) DEFAULT '',
  GRUPPE varchar(20) DEFAULT '',
  TYP varchar(40) DEFAULT '',
  BEZEICHNUNG varchar(60) DEFAULT '',
  ZUSATZ varchar(60) DEFAULT '',
  ARTIKELART smallint DEFAULT 1,
  KENNZMIETEVERKAUF smallint DEFAULT 1,
  MENGE float DEFAULT 0,
  FREMDMENGE float DEFAULT 0,
  PAKETNR int DEFAULT 0,
  PAKETNR_LFDNR int DEFAULT 0,
  PACKSTUECK_KOPF_ID int DEFAULT 0,
  PACKSTUECK_POS_ID int DEFAULT 0,
  PACKSTUECK_KOPF_AUFTR_LFDNR int DEFAULT 0,
  ERFDAT datetime NULL,
  ERFUSER varchar(20) DEFAULT '',
  PRIMARY KEY (LIEFSCHNR, POSNR)
);

-- Packstücke im Auftrag (packing units of an order). AUFTR_LFDNR = running number of the
-- unit in the order (labPackstueckLaufNr), ARTNR/LFDNR/INVENTARNR/EINZELARTIKEL = the
-- container, AUFTRPOS_ID_STRING = its maufpo row.
CREATE TABLE packstueck_kopf (
  ID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  AUFTRNR int DEFAULT 0,
  AUFTR_LFDNR int DEFAULT 0,
  LIEFSCHNR int DEFAULT 0,
  ARTNR varchar(20) DEFAULT '',
  LFDNR int DEFAULT 0,
  INVENTARNR varchar(30) DEFAULT '',
  EINZELARTIKEL smallint DEFAULT 0,
  BEZEICHNUNG varchar(60) DEFAULT '',
  BEMERKUNG varchar(60) DEFAULT '',
  AUFTRPOS_ID_STRING varchar(40) DEFAULT '',
  ERFDAT datetime NULL,
  ERFUSER varchar(20) DEFAULT ''
);

-- Paket-Stückliste (package contents of a single item MASTERARTNR/MASTERLFDNR)
CREATE TABLE marteinzstlis (
  MASTERARTNR varchar(20) NOT NULL,
  MASTERLFDNR int NOT NULL,
  ARTNR varchar(20) DEFAULT '',
  LFDNR int DEFAULT 0,
  INVENTARNR varchar(30) DEFAULT '',
  MENGE float DEFAULT 1,
  SORTIERUNG int DEFAULT 0
);

-- Sets: head (the main single item) and its positions
CREATE TABLE setkop (
  NR int NOT NULL PRIMARY KEY,
  ARTNR varchar(20) DEFAULT '',
  LFDNR int DEFAULT 0,
  BEZEICHNUNG varchar(60) DEFAULT ''
);

CREATE TABLE setpos (
  NR int NOT NULL,
  SORTIERUNG int DEFAULT 0,
  ARTNR varchar(20) DEFAULT '',
  LFDNR int DEFAULT 0,
  MENGE float DEFAULT 1,
  KENNZLAGER smallint DEFAULT 1
);

-- Reparaturaufträge (STATUSNR < 3 open)
CREATE TABLE repauf (
  REPNR int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ARTNR varchar(20) DEFAULT '',
  LFDNR int DEFAULT 0,
  INVENTARNR varchar(30) DEFAULT '',
  FILIALE varchar(10) DEFAULT '',
  STATUSNR smallint DEFAULT 1,
  ERFDAT datetime NULL,
  FERTIGSOLLDAT datetime NULL
);

CREATE TABLE martbild (
  ARTNR varchar(20) NOT NULL,
  DATEINAME varchar(100) DEFAULT '',
  PFADNAME varchar(255) DEFAULT ''
);

CREATE TABLE artgrupp (
  GRUPPENBEZ varchar(40) NOT NULL PRIMARY KEY,
  SORTKENNZ int DEFAULT 0
);

-- Adressen (customers)
CREATE TABLE adr (
  ADRNR int NOT NULL PRIMARY KEY,
  KURZNAME varchar(20) DEFAULT '',
  NAME1 varchar(40) DEFAULT '',
  ORT varchar(30) DEFAULT ''
);

-- Kostenstellen / Kostenträger (cost centres / cost units)
CREATE TABLE kost (
  KOSTNR int NOT NULL PRIMARY KEY,
  KOSTBEZ varchar(40) DEFAULT ''
);

CREATE TABLE kotr (
  KOTRNR int PRIMARY KEY,
  KOSTNR int,
  KOTRBEZ varchar(40)
);

CREATE TABLE lagort (
  LAGERORT varchar(20) NOT NULL PRIMARY KEY,
  BEZEICHNUNG varchar(40) DEFAULT ''
);

CREATE TABLE lagerhallen (
  ID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  HALLE varchar(20) DEFAULT '',
  BEMERKUNG varchar(40) DEFAULT '',
  FILIALE varchar(10) DEFAULT ''
);

CREATE TABLE lagerplaetze (
  LAGERHALLEN_ID int NOT NULL,
  PLATZ varchar(20) DEFAULT '',
  BEMERKUNG varchar(40) DEFAULT ''
);

-- Personal (TAETIGKSCHL 2 = vehicle)
CREATE TABLE pers (
  KURZZEICHEN varchar(10) NOT NULL PRIMARY KEY,
  NACHNAME varchar(40) DEFAULT '',
  TAETIGKSCHL smallint DEFAULT 0
);

CREATE TABLE ladefahrzeuge (
  LADEFAHRZEUG_AUFTRNR int NOT NULL,
  LADEFAHRZEUG_KURZZEICHEN varchar(10) DEFAULT '',
  LADEFAHRZEUG_NAME varchar(40) DEFAULT '',
  LADEFAHRZEUG_STATUSNR smallint DEFAULT 0
);

-- Prüfzettel (inspection sheets, e.g. electrical safety check per item)
CREATE TABLE pruefzettel (
  ID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ERFDAT datetime NULL,
  ERFUSER varchar(20) DEFAULT '',
  INVENTARNR varchar(30) DEFAULT '',
  FILIALE varchar(10) DEFAULT ''
);

CREATE TABLE gevuser (
  KURZNAME varchar(20) NOT NULL PRIMARY KEY,
  VORNAME varchar(30) DEFAULT '',
  NACHNAME varchar(30) DEFAULT '',
  NICKNAME varchar(20) DEFAULT ''
);

-- Bestellungen (purchase orders, bestpo STATUSNR 2 = open)
CREATE TABLE bestko (
  BESTNR varchar(20) NOT NULL PRIMARY KEY,
  ADRKURZNAME varchar(20) DEFAULT '',
  ORT varchar(30) DEFAULT '',
  LIEFERSOLLDAT datetime NULL
);

CREATE TABLE bestpo (
  BESTNR varchar(20) NOT NULL,
  POSNR int NOT NULL,
  UNTPOSNR int NOT NULL DEFAULT 0,
  ARTNR varchar(20) DEFAULT '',
  AUFTRMENGE float DEFAULT 0,
  BISHLIEFERMENGE float DEFAULT 0,
  STATUSNR smallint DEFAULT 2,
  PRIMARY KEY (BESTNR, POSNR, UNTPOSNR)
);

-- Druckwarteschlange (print queue, the back office prints what is queued here)
CREATE TABLE druckwarteschlange (
  ID int AUTO_INCREMENT PRIMARY KEY,
  BELEGNR int,
  BELEGART int,
  DRUCKART int,
  INVENTARNR varchar(30),
  ERFDAT datetime,
  ERFUSER varchar(20),
  FILIALE varchar(10),
  ABTEILUNG varchar(20),
  SCANNERID varchar(20),
  GEDRUCKT smallint DEFAULT 0
);
