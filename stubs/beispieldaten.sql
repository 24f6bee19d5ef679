-- Stand-in for the back-office program (which fills this database and cannot be had): sample data for ZenbeVio.
-- Loaded by `bash db/server.sh sample` after db/schema.sql; never by the tests.
-- Branch '01' (App.config sFiliale), today about 2026-12-14.

-- Benutzer, Kunden, Kostenstellen, Kostenträger
INSERT INTO gevuser (KURZNAME, VORNAME, NACHNAME, NICKNAME) VALUES
 ('LAGER', 'Lager', 'Scanner', 'lager'),
 ('MMUELLER', 'Max', 'Müller', 'max'),
 ('SSCHMIDT', 'Sabine', 'Schmidt', 'sabine');

INSERT INTO adr (ADRNR, KURZNAME, NAME1, ORT) VALUES
 (1, 'STADTWERK', 'Stadtwerke Musterstadt GmbH', 'Musterstadt'),
 (2, 'EVENTAG', 'Event AG', 'Köln'),
 (3, 'MUSIKVEREIN', 'Musikverein Harmonie e.V.', 'Bonn');

INSERT INTO kost (KOSTNR, KOSTBEZ) VALUES
 (100, 'Vermietung'),
 (200, 'Verkauf'),
 (300, 'Eigenveranstaltungen');

INSERT INTO kotr (KOTRNR, KOSTNR, KOTRBEZ) VALUES
 (1000, 100, 'Stadtfest 2026'),
 (1001, 100, 'Firmenfeier Event AG'),
 (3000, 300, 'Silvestergala 2026');

-- Lagerorte, Hallen, Plätze
INSERT INTO lagort (LAGERORT, BEZEICHNUNG) VALUES
 ('A01', 'Regal A1 Licht'),
 ('A02', 'Regal A2 Ton'),
 ('B01', 'Kabellager'),
 ('C01', 'Kistenlager');

INSERT INTO lagerhallen (ID, HALLE, BEMERKUNG, FILIALE) VALUES
 (1, 'Halle 1', 'Licht und Ton', '01'),
 (2, 'Halle 2', 'Bühne und Kisten', '01'),
 (3, 'Halle Nord', 'Außenlager', '02');

INSERT INTO lagerplaetze (LAGERHALLEN_ID, PLATZ, BEMERKUNG) VALUES
 (1, 'H1-01', 'Scheinwerfer'),
 (1, 'H1-02', 'Mischpulte'),
 (2, 'H2-01', 'Transportkisten'),
 (2, 'H2-02', 'Kabel'),
 (3, 'N-01', 'Reserve');

-- Fahrzeuge (pers.TAETIGKSCHL 2) und Personal
INSERT INTO pers (KURZZEICHEN, NACHNAME, TAETIGKSCHL) VALUES
 ('SPR1', 'Sprinter K-ZB 101', 2),
 ('LKW1', 'LKW 7,5t K-ZB 750', 2),
 ('ANH1', 'Anhänger K-ZB 12', 2),
 ('MM', 'Müller', 0);

INSERT INTO ladefahrzeuge (LADEFAHRZEUG_AUFTRNR, LADEFAHRZEUG_KURZZEICHEN, LADEFAHRZEUG_NAME, LADEFAHRZEUG_STATUSNR) VALUES
 (5001, 'SPR1', 'Sprinter K-ZB 101', 1),
 (5001, 'LKW1', 'LKW 7,5t K-ZB 750', 0),
 (5002, 'SPR1', 'Sprinter K-ZB 101', 2);

-- Artikelgruppen
INSERT INTO artgrupp (GRUPPENBEZ, SORTKENNZ) VALUES
 ('Licht', 1), ('Ton', 2), ('Kabel', 3), ('Verpackung', 4), ('Verbrauch', 5);

-- Artikel
-- 1001, 1002, 4002, 5002, 5003: single-item articles (marteinz rows with inventory numbers)
-- 2001: bulk rental article, 2002: bulk sale article (marteinz LFDNR 1 = barcode label)
-- 3001: packing unit with single items, 3002: packing unit without (label row LFDNR 1)
-- 4001: package (marteinzstlis), 5001: set head (setkop/setpos)
INSERT INTO mart (ARTNR, GRUPPE, OBERGRUPPE, TYP, BEZEICHNUNG, HERSTELLER, LAGERORT, EINHEIT, ARTIKELART, EINZELARTIKEL, LAGERARTIKEL, PACKSTUECK, MUSS_IN_PACKSTUECK, KANN_NICHT_IN_PACKSTUECK, BESTANDSOLL, BESTANDAKT, BESTANDAKTVERK, BESTANDNICHTDISP, EKPREIS) VALUES
 ('1001', 'Licht', 'Licht', 'PAR 64', 'Scheinwerfer PAR 64 schwarz', 'Lichttechnik GmbH', 'A01', 'Stk', 1, 1, 1, 0, 0, 0, 4, 3, 0, 0, 120),
 ('1002', 'Ton', 'Ton', 'MX 16', 'Mischpult 16 Kanal', 'Tonwerk', 'A02', 'Stk', 1, 1, 1, 0, 0, 0, 2, 2, 0, 0, 900),
 ('2001', 'Kabel', 'Kabel', 'Schuko 10m', 'Schukokabel 10 m', 'Kabel AG', 'B01', 'Stk', 1, 0, 1, 0, 0, 0, 50, 40, 0, 0, 8.5),
 ('2002', 'Verbrauch', 'Verbrauch', 'Gaffa 50', 'Gaffa Tape 50 mm schwarz', 'Klebe GmbH', 'B01', 'Rolle', 2, 0, 1, 0, 0, 1, 0, 0, 100, 0, 6.2),
 ('3001', 'Verpackung', 'Verpackung', 'Kiste L', 'Transportkiste groß', 'Case AG', 'C01', 'Stk', 1, 1, 1, 1, 0, 1, 3, 3, 0, 0, 150),
 ('3002', 'Verpackung', 'Verpackung', 'Rollcont.', 'Rollcontainer', 'Case AG', 'C01', 'Stk', 1, 0, 1, 1, 0, 1, 10, 10, 0, 0, 200),
 ('4001', 'Licht', 'Licht', 'Lichtpaket', 'Lichtpaket Bühne klein', '', 'A01', 'Paket', 1, 1, 1, 0, 0, 0, 1, 1, 0, 0, 0),
 ('4002', 'Licht', 'Licht', 'Dimmer 6', 'Dimmer 6 Kanal', 'Lichttechnik GmbH', 'A01', 'Stk', 1, 1, 1, 0, 1, 0, 2, 2, 0, 0, 450),
 ('5001', 'Ton', 'Ton', 'Funk-Set', 'Funkmikrofon-Set', 'Tonwerk', 'A02', 'Set', 1, 1, 1, 0, 0, 0, 1, 1, 0, 0, 0),
 ('5002', 'Ton', 'Ton', 'Handsender', 'Funk-Handsender', 'Tonwerk', 'A02', 'Stk', 1, 1, 1, 0, 0, 0, 1, 1, 0, 0, 300),
 ('5003', 'Ton', 'Ton', 'Empfänger', 'Funk-Empfänger', 'Tonwerk', 'A02', 'Stk', 1, 1, 1, 0, 0, 0, 1, 1, 0, 0, 350);

INSERT INTO martfilbestand (ARTNR, FILIALE, BESTANDSOLL, BESTANDAKT, ARTIKEL_BESITZER_BESTANDSOLL) VALUES
 ('1001', '01', 4, 3, 4), ('1002', '01', 2, 2, 2), ('2001', '01', 50, 40, 50), ('2002', '01', 0, 0, 0),
 ('3001', '01', 3, 3, 3), ('3002', '01', 10, 10, 10), ('4001', '01', 1, 1, 1), ('4002', '01', 2, 2, 2),
 ('5001', '01', 1, 1, 1), ('5002', '01', 1, 1, 1), ('5003', '01', 1, 1, 1),
 ('2001', '02', 20, 20, 20);

INSERT INTO marteinz (ARTNR, LFDNR, INVENTARNR, IDENTNR, ZUSATZ, FILIALE, DISPO, STATUSNR, STATUS, LAGERORT, AKTSTANDORT) VALUES
 ('1001', 1, '100101', 'SN-P64-0001', '', '01', 1, 6, 'ABGE', 'A01', 'A01'),
 ('1001', 2, '100102', 'SN-P64-0002', '', '01', 1, 6, 'ABGE', 'A01', 'A01'),
 ('1001', 4, '100104', 'SN-P64-0004', 'Lampe defekt', '01', 1, 5, 'REPA', 'A01', 'Werkstatt'),
 ('1002', 1, '100201', 'MX16-A1', '', '01', 1, 6, 'ABGE', 'A02', 'A02'),
 ('1002', 2, '100202', 'MX16-A2', 'nicht disponieren', '01', 0, 6, 'ABGE', 'A02', 'A02'),
 ('2001', 1, '200100', '', '', '01', 1, 6, 'ABGE', 'B01', 'B01'),
 ('2002', 1, '200200', '', '', '01', 1, 6, 'ABGE', 'B01', 'B01'),
 ('3001', 1, '300101', 'KISTE-1', '', '01', 1, 6, 'ABGE', 'C01', 'C01'),
 ('3001', 2, '300102', 'KISTE-2', '', '01', 1, 6, 'ABGE', 'C01', 'C01'),
 ('3001', 3, '300103', 'KISTE-3', '', '01', 1, 6, 'ABGE', 'C01', 'C01'),
 ('3002', 1, '300200', '', '', '01', 1, 6, 'ABGE', 'C01', 'C01'),
 ('4001', 1, '400101', 'PAKET-1', '', '01', 1, 6, 'ABGE', 'A01', 'A01'),
 ('4002', 1, '400201', 'DIM-1', '', '01', 1, 6, 'ABGE', 'A01', 'A01'),
 ('4002', 2, '400202', 'DIM-2', '', '01', 1, 6, 'ABGE', 'A01', 'A01'),
 ('5001', 1, '500101', 'FUNK-SET-1', '', '01', 1, 6, 'ABGE', 'A02', 'A02'),
 ('5002', 1, '500201', 'HS-1', '', '01', 1, 6, 'ABGE', 'A02', 'A02'),
 ('5003', 1, '500301', 'EM-1', '', '01', 1, 6, 'ABGE', 'A02', 'A02');

-- 100103 is issued to order 5002 (position 1.1, delivery note 1 line 1)
INSERT INTO marteinz (ARTNR, LFDNR, INVENTARNR, IDENTNR, ZUSATZ, FILIALE, DISPO, STATUSNR, STATUS, AUFTRNR, AUFTRPOS, AUFTRUNTPOS, AUFTRPOS_ID_STRING, LIEFSCHNR, LIEFPOSNR, ADRNUMMER, LAGERORT, AKTSTANDORT, DATVON, ZEITVON, DATBIS, ZEITBIS, ANDDAT) VALUES
 ('1001', 3, '100103', 'SN-P64-0003', '', '01', 1, 1, 'KOMM', 5002, 1, 1, 'P5002-1-1', 1, 1, 2, 'A01', 'Köln', '2026-12-10', '08:30', '2026-12-16', '23:59', '2026-12-10');

-- Paket 4001/1: Dimmer 400201 and 4 cables
INSERT INTO marteinzstlis (MASTERARTNR, MASTERLFDNR, ARTNR, LFDNR, INVENTARNR, MENGE, SORTIERUNG) VALUES
 ('4001', 1, '4002', 1, '400201', 1, 1),
 ('4001', 1, '2001', 1, '', 4, 2);

-- Set 1 = Funkmikrofon-Set 5001/1
INSERT INTO setkop (NR, ARTNR, LFDNR, BEZEICHNUNG) VALUES (1, '5001', 1, 'Funkmikrofon-Set');
INSERT INTO setpos (NR, SORTIERUNG, ARTNR, LFDNR, MENGE, KENNZLAGER) VALUES
 (1, 1, '5002', 1, 1, 1),
 (1, 2, '5003', 1, 1, 1);

-- Reparatur: 100104 (marteinz STATUSNR 5) open until 2026-12-20
INSERT INTO repauf (ARTNR, LFDNR, INVENTARNR, FILIALE, STATUSNR, ERFDAT, FERTIGSOLLDAT) VALUES
 ('1001', 4, '100104', '01', 1, '2026-12-01', '2026-12-20'),
 ('1002', 1, '100201', '01', 4, '2026-10-01', '2026-10-05');

-- Prüfzettel
INSERT INTO pruefzettel (ERFDAT, ERFUSER, INVENTARNR, FILIALE) VALUES
 ('2026-03-02 10:15', 'MMUELLER', '100101', '01'),
 ('2026-11-20 09:00', 'MMUELLER', '100101', '01'),
 ('2026-11-20 09:10', 'MMUELLER', '100102', '01'),
 ('2026-06-11 14:30', 'SSCHMIDT', '100201', '01');

-- Artikelbilder (back-office paths)
INSERT INTO martbild (ARTNR, DATEINAME, PFADNAME) VALUES
 ('1001', 'par64.png', 'C:\ZenbeVio\Bilder\'),
 ('1001', 'par64_seite.png', 'C:\ZenbeVio\Bilder\'),
 ('1002', 'mx16.png', 'C:\ZenbeVio\Bilder\');

-- Bestellungen (open: bestpo STATUSNR 2)
INSERT INTO bestko (BESTNR, ADRKURZNAME, ORT, LIEFERSOLLDAT) VALUES
 ('B26-0101', 'KABELAG', 'Hamburg', '2026-12-17'),
 ('B26-0102', 'TONWERK', 'München', '2026-12-22');
INSERT INTO bestpo (BESTNR, POSNR, UNTPOSNR, ARTNR, AUFTRMENGE, BISHLIEFERMENGE, STATUSNR) VALUES
 ('B26-0101', 1, 0, '2001', 30, 10, 2),
 ('B26-0101', 2, 0, '2002', 50, 0, 2),
 ('B26-0102', 1, 0, '1002', 1, 0, 2),
 ('B26-0102', 2, 0, '5002', 2, 2, 6);

-- Aufträge
-- 5001 Stadtfest (2026-12-14 .. 2026-12-18): chapter 1 Licht, chapter 2 Ton
-- 5002 Firmenfeier (2026-12-10 .. 2026-12-16): 100103 and 10 cables issued on delivery note 1
-- 5003 Angebot Silvestergala (2026-12-30 .. 2027-01-01), 5004 cancelled
INSERT INTO maufko (AUFTRNR, STATUSNR, STATUSTEXT, BEREICH, ORT, BEARBEITER, FILIALE, ADRNR, ADRKURZNAME, VERANSTNAME, VERANSTORT, VERANSTVONDAT, VERANSTBISDAT, VERANSTVONZEIT, VERANSTBISZEIT, DATUMVON, DATUMBIS, ZEITVON, ZEITBIS, KOSTNR, KOTRNR, BERECHNEN, FREITEXT) VALUES
 (5001, 2, 'Auftrag', 2, 'Musterstadt', 'MMUELLER', '01', 1, 'STADTWERK', 'Stadtfest 2026', 'Marktplatz', '2026-12-15', '2026-12-17', '10:00', '22:00', '2026-12-14', '2026-12-18', '08:00', '18:00', 100, 1000, 3, 'Anlieferung über Hintereingang'),
 (5002, 2, 'Auftrag', 2, 'Köln', 'SSCHMIDT', '01', 2, 'EVENTAG', 'Firmenfeier', 'Event-Halle Köln', '2026-12-11', '2026-12-15', '18:00', '02:00', '2026-12-10', '2026-12-16', '08:00', '12:00', 100, 1001, 2, ''),
 (5003, 3, 'Angebot', 2, 'Bonn', 'MMUELLER', '01', 3, 'MUSIKVEREIN', 'Silvestergala', 'Beethovenhalle', '2026-12-31', '2027-01-01', '19:00', '03:00', '2026-12-30', '2027-01-01', '09:00', '14:00', 300, 3000, 1, ''),
 (5004, 9, 'Storno', 2, 'Köln', 'MMUELLER', '01', 2, 'EVENTAG', 'Sommerfest', 'Rheinpark', '2026-12-20', '2026-12-21', '12:00', '23:00', '2026-12-19', '2026-12-22', '08:00', '12:00', 100, 0, 1, '');

INSERT INTO maufpo (AUFTRNR, POSNR, UNTPOSNR, ID_STRING, ARTNR, LFDNR, GRUPPE, TYP, BEZEICHNUNG, STATUSNR, KENNZMIETEVERKAUF, FILIALE, AUFTRMENGE, RESERVEMENGE, FREMDMENGE, AKTAUSGMENGE, AUSGFREMDMENGE, BISHRUECKMENGE, DATVON, DATBIS, ZEITVON, ZEITBIS, POSTEXT, LANGTEXT) VALUES
 (5001, 1, 0, 'P5001-1-0', '', 0, '', '', 'Licht', 2, 1, '01', 0, 0, 0, 0, 0, 0, '2026-12-14', '2026-12-18', '08:00', '18:00', '', ''),
 (5001, 1, 1, 'P5001-1-1', '1001', 0, 'Licht', 'PAR 64', 'Scheinwerfer PAR 64 schwarz', 2, 1, '01', 2, 0, 0, 0, 0, 0, '2026-12-14', '2026-12-18', '08:00', '18:00', 'Bühne links', ''),
 (5001, 1, 2, 'P5001-1-2', '1001', 0, 'Licht', 'PAR 64', 'Scheinwerfer PAR 64 schwarz', 2, 1, '01', 1, 0, 0, 0, 0, 0, '2026-12-15', '2026-12-18', '08:00', '18:00', 'Bühne rechts', 'Erst am 15.12. abholen'),
 (5001, 1, 3, 'P5001-1-3', '2001', 0, 'Kabel', 'Schuko 10m', 'Schukokabel 10 m', 2, 1, '01', 20, 2, 5, 0, 0, 0, '2026-12-14', '2026-12-18', '08:00', '18:00', '', ''),
 (5001, 1, 4, 'P5001-1-4', '4001', 0, 'Licht', 'Lichtpaket', 'Lichtpaket Bühne klein', 2, 1, '01', 1, 0, 0, 0, 0, 0, '2026-12-14', '2026-12-18', '08:00', '18:00', '', ''),
 (5001, 2, 0, 'P5001-2-0', '', 0, '', '', 'Ton', 2, 1, '01', 0, 0, 0, 0, 0, 0, '2026-12-14', '2026-12-18', '08:00', '18:00', '', ''),
 (5001, 2, 1, 'P5001-2-1', '1002', 0, 'Ton', 'MX 16', 'Mischpult 16 Kanal', 2, 1, '01', 1, 0, 0, 0, 0, 0, '2026-12-14', '2026-12-18', '08:00', '18:00', '', 'Bitte mit Netzkabel und Abdeckhaube'),
 (5001, 2, 2, 'P5001-2-2', '2002', 0, 'Verbrauch', 'Gaffa 50', 'Gaffa Tape 50 mm schwarz', 2, 2, '01', 5, 0, 0, 0, 0, 0, '2026-12-14', '2026-12-18', '08:00', '18:00', '', ''),
 (5001, 2, 3, 'P5001-2-3', '5001', 0, 'Ton', 'Funk-Set', 'Funkmikrofon-Set', 2, 1, '01', 1, 0, 0, 0, 0, 0, '2026-12-14', '2026-12-18', '08:00', '18:00', '', ''),
 (5002, 1, 0, 'P5002-1-0', '', 0, '', '', 'Technik', 1, 1, '01', 0, 0, 0, 0, 0, 0, '2026-12-10', '2026-12-16', '08:00', '12:00', '', ''),
 (5002, 1, 1, 'P5002-1-1', '1001', 3, 'Licht', 'PAR 64', 'Scheinwerfer PAR 64 schwarz', 1, 1, '01', 1, 0, 0, 1, 0, 0, '2026-12-10', '2026-12-16', '08:00', '12:00', '', ''),
 (5002, 1, 2, 'P5002-1-2', '2001', 0, 'Kabel', 'Schuko 10m', 'Schukokabel 10 m', 1, 1, '01', 10, 0, 0, 10, 0, 0, '2026-12-10', '2026-12-16', '08:00', '12:00', '', ''),
 (5002, 1, 3, 'P5002-1-3', '1002', 0, 'Ton', 'MX 16', 'Mischpult 16 Kanal', 2, 1, '01', 1, 0, 0, 0, 0, 0, '2026-12-10', '2026-12-16', '08:00', '12:00', '', ''),
 (5003, 1, 0, 'P5003-1-0', '', 0, '', '', 'Gala', 3, 1, '01', 0, 0, 0, 0, 0, 0, '2026-12-30', '2027-01-01', '09:00', '14:00', '', ''),
 (5003, 1, 1, 'P5003-1-1', '1001', 0, 'Licht', 'PAR 64', 'Scheinwerfer PAR 64 schwarz', 3, 1, '01', 2, 0, 0, 0, 0, 0, '2026-12-30', '2027-01-01', '09:00', '14:00', '', ''),
 (5004, 1, 0, 'P5004-1-0', '', 0, '', '', 'Technik', 9, 1, '01', 0, 0, 0, 0, 0, 0, '2026-12-19', '2026-12-22', '08:00', '12:00', '', ''),
 (5004, 1, 1, 'P5004-1-1', '1001', 0, 'Licht', 'PAR 64', 'Scheinwerfer PAR 64 schwarz', 9, 1, '01', 2, 0, 0, 0, 0, 0, '2026-12-19', '2026-12-22', '08:00', '12:00', '', '');

-- Lieferschein 1 zu Auftrag 5002
INSERT INTO lschko (LIEFSCHNR, AUFTRNR, ADRNR, ADRKURZNAME, LIEFSCHDAT, LIEFSCHZEIT, ERFUSER, FILIALE, SCANNERID) VALUES
 (1, 5002, 2, 'EVENTAG', '2026-12-10', '08:30', 'LAGER', '01', 'SCANNER1');
INSERT INTO lschpo (LIEFSCHNR, POSNR, AUFTRNR, AUFTRPOS, AUFTRUNTPOS, ARTNR, LFDNR, INVENTARNR, GRUPPE, TYP, BEZEICHNUNG, ARTIKELART, KENNZMIETEVERKAUF, MENGE, FREMDMENGE, ERFDAT, ERFUSER) VALUES
 (1, 1, 5002, 1, 1, '1001', 3, '100103', 'Licht', 'PAR 64', 'Scheinwerfer PAR 64 schwarz', 1, 1, 1, 0, '2026-12-10 08:30', 'LAGER'),
 (1, 2, 5002, 1, 2, '2001', 1, '200100', 'Kabel', 'Schuko 10m', 'Schukokabel 10 m', 1, 1, 10, 0, '2026-12-10 08:31', 'LAGER');
