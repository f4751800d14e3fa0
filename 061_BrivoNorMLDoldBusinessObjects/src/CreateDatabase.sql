CREATE TABLE [Aktion] (
    [ID] int NOT NULL,
    [Test_ID] int NULL,
    [Versuchsnummer] int NULL,
    [Datum] datetime NULL,
    [Aktionmanuell] int NULL,
    [Ausfuehrungstechnik] int NULL,
    [Gültig] bit NOT NULL,
    [Speichern] bit NOT NULL,
    [Tempflag] bit NOT NULL,
    [Rohdatenfile] nvarchar(255) NULL,
    CONSTRAINT [PK_Aktion] PRIMARY KEY ([ID])
)
@DELIMITER@
CREATE TABLE [Aktionsformen] (
    [ID] int NOT NULL,
    [Name_de] nvarchar(100) NULL,
    [Name_en] nvarchar(100) NULL,
    [Name_fr] nvarchar(100) NULL,
    [Name_it] nvarchar(100) NULL,
    CONSTRAINT [PK_Aktionsformen] PRIMARY KEY ([ID])
)
@DELIMITER@
CREATE TABLE [Anwendereinstellungen] (
    [ID] int NOT NULL,
    [Wert] int NULL,
    [Beschreibung] nvarchar(255) NULL,
    CONSTRAINT [PK_Anwendereinstellungen] PRIMARY KEY ([ID])
)
@DELIMITER@
CREATE TABLE [Ausfuehrung] (
    [ID] int NOT NULL,
    [Ausf_de] nvarchar(20) NULL,
    [Ausf_en] nvarchar(20) NULL,
    [Ausf_fr] nvarchar(20) NULL,
    [Ausf_it] nvarchar(20) NULL,
    CONSTRAINT [PK_Ausfuehrung] PRIMARY KEY ([ID])
)
@DELIMITER@
CREATE TABLE [AusfuehrungStabilogramm] (
    [ID] int NOT NULL,
    [Ausf_de] nvarchar(100) NULL,
    [Ausf_en] nvarchar(100) NULL,
    [Ausf_fr] nvarchar(100) NULL,
    [Ausf_it] nvarchar(100) NULL,
    CONSTRAINT [PK_AusfuehrungStabilogramm] PRIMARY KEY ([ID])
)
@DELIMITER@
CREATE TABLE [AusfuehrungTapping] (
    [ID] int NOT NULL,
    [Ausf_de] nvarchar(20) NULL,
    [Ausf_en] nvarchar(20) NULL,
    [Ausf_fr] nvarchar(20) NULL,
    [Ausf_it] nvarchar(20) NULL,
    CONSTRAINT [PK_AusfuehrungTapping] PRIMARY KEY ([ID])
)
@DELIMITER@
CREATE TABLE [Einstellungen] (
    [ID] int NOT NULL,
    [MessAnsicht] int NULL,
    [KontrollAnsicht] int NULL,
    [K1] int NULL,
    [WertK1] float NULL,
    [GrenzeK1a] int NULL,
    [GrenzeK1b] int NULL,
    [K2] int NULL,
    [WertK2] float NULL,
    [GrenzeK2a] int NULL,
    [GrenzeK2b] int NULL,
    [D1] int NULL,
    [WertD1Absolut] float NULL,
    [GrenzeD1a] int NULL,
    [GrenzeD1b] int NULL,
    [WertD1Prozent] int NULL,
    [Rhythmus] float NULL,
    [Testdauer_auto] float NULL,
    [Testdauer_manuell] bit NOT NULL,
    [Ausführungen] nvarchar(50) NULL,
    [Referenztest] int NULL,
    [Referenzkurve] int NULL,
    [GrenzeFMax] int NULL,
    [Bewegung] int NULL,
    [Geschwindigkeit] float NULL,
    [Amplitude] float NULL,
    [RhythmusMax] bit NOT NULL,
    [RuheposToleranz] float NULL,
    [DML_Aktionsform] int NULL,
    [DML_Last] float NULL,
    [Testanweisung_de] nvarchar(50) NULL,
    [Testanweisung_en] nvarchar(50) NULL,
    [Testanweisung_it] nvarchar(50) NULL,
    [Testanweisung_fr] nvarchar(50) NULL,
    CONSTRAINT [PK_Einstellungen] PRIMARY KEY ([ID])
)
@DELIMITER@
CREATE TABLE [Ergebnis] (
    [ID] int NOT NULL,
    [Aktion] int NULL,
    [Parameter] int NULL,
    [Wert] float NULL,
    CONSTRAINT [PK_Ergebnis] PRIMARY KEY ([ID])
)
@DELIMITER@
CREATE TABLE [gruppe] (
    [Name] nvarchar(50) NULL,
    [Beschreibung] nvarchar(50) NULL,
    [Id] int NOT NULL,
    CONSTRAINT [PK_gruppe] PRIMARY KEY ([Id])
)
@DELIMITER@
CREATE TABLE [Hardwareconfig] (
    [ID] int NOT NULL,
    [Plattform1_X] float NULL,
    [Plattform1_Y] float NULL,
    [Plattform2_X] float NULL,
    [Plattform2_Y] float NULL,
    [Pf1_Sens_AbstX] float NULL,
    [Pf1_Sens_AbstY] float NULL,
    [Pf2_Sens_AbstX] float NULL,
    [Pf2_Sens_AbstY] float NULL,
    [Pf1_Verst1] float NULL,
    [Pf1_Verst2] float NULL,
    [Pf1_Verst3] float NULL,
    [Pf1_Verst4] float NULL,
    [Pf2_Verst1] float NULL,
    [Pf2_Verst2] float NULL,
    [Pf2_Verst3] float NULL,
    [Pf2_Verst4] float NULL,
    [Devicedriver] int NULL,
    [DeviceConfig] int NULL,
    [Name] nvarchar(50) NULL,
    [Fmin] float NULL,
    [Nullmesstoleranz] float NULL,
    CONSTRAINT [PK_Hardwareconfig] PRIMARY KEY ([ID])
)
@DELIMITER@
CREATE TABLE [Leistungsfaehigkeit] (
    [ID] int NOT NULL,
    [Leistungsfähigkeit] nvarchar(100) NULL,
    [Leistungsfähigkeit_en] nvarchar(100) NULL,
    [Leistungsfähigkeit_fr] nvarchar(100) NULL,
    [Leistungsfähigkeit_it] nvarchar(100) NULL,
    CONSTRAINT [PK_Leistungsfaehigkeit] PRIMARY KEY ([ID])
)
@DELIMITER@
CREATE TABLE [MLDErweiterung] (
    [Videoexport] nvarchar(255) NULL,
    [Wert1] bit NOT NULL,
    [Wert2] bit NOT NULL,
    [Wert3] bit NOT NULL,
    [Wert4] bit NOT NULL,
    [Wert5] bit NOT NULL,
    [Wert6] bit NOT NULL,
    [Speed] real NULL,
    [FPS] int NULL,
    [Breite] int NULL,
    [Höhe] int NULL,
    [Sprungvideo] nvarchar(255) NULL,
    [MarkerCount] int NULL,
    [Versionsnummer] nvarchar(50) NULL,
    [Ländercode] nvarchar(50) NULL
)
@DELIMITER@
CREATE TABLE [Parameter_Definition] (
    [ID] int NOT NULL,
    [Name_de] nvarchar(100) NULL,
    [Name_en] nvarchar(100) NULL,
    [Name_fr] nvarchar(100) NULL,
    [Name_it] nvarchar(100) NULL,
    [Name_kurz_int] nvarchar(50) NULL,
    [Einheit_SI] nvarchar(50) NULL,
    [Definitionsflag] nvarchar(50) NULL,
    [TestNormal] bit NOT NULL,
    [TestStabilogramm] bit NOT NULL,
    [TestTapping] bit NOT NULL,
    CONSTRAINT [PK_Parameter_Definition] PRIMARY KEY ([ID])
)
@DELIMITER@
CREATE TABLE [person] (
    [Id] int NOT NULL,
    [Subgruppe_id] int NULL,
    [Nachname] nvarchar(50) NULL,
    [Vorname] nvarchar(50) NULL,
    [Geschlecht] nvarchar(50) NULL,
    [Geburtsdatum] datetime NULL,
    [Strasse] nvarchar(50) NULL,
    [Ort] nvarchar(50) NULL,
    [Land] nvarchar(50) NULL,
    [Beschreibung] nvarchar(50) NULL,
    [Vergleichskader] int NULL,
    [Dom_seite] nvarchar(20) NULL,
    [Groesse] float NULL,
    [Aktiv] bit NOT NULL,
    CONSTRAINT [PK_person] PRIMARY KEY ([Id])
)
@DELIMITER@
CREATE TABLE [person_guid] (
    [Person_guid] uniqueidentifier NOT NULL,
    [Person_id] int NOT NULL,
    CONSTRAINT [PK_person_guid] PRIMARY KEY ([Person_guid])
)
@DELIMITER@
CREATE TABLE [Report_Texte] (
    [ID] int NOT NULL,
    [Name_de] nvarchar(255) NULL,
    [Name_en] nvarchar(255) NULL,
    [Name_fr] nvarchar(255) NULL,
    [Name_it] nvarchar(255) NULL,
    [Beschreibung] ntext NULL,
    CONSTRAINT [PK_Report_Texte] PRIMARY KEY ([ID])
)
@DELIMITER@
CREATE TABLE [Session] (
    [ID] int NOT NULL,
    [Name] nvarchar(50) NULL,
    CONSTRAINT [PK_Session] PRIMARY KEY ([ID])
)
@DELIMITER@
CREATE TABLE [Session_Key] (
    [Session_ID] int NOT NULL,
    [Test_ID] int NULL,
    CONSTRAINT [PK_Session_Key] PRIMARY KEY ([Session_ID])
)
@DELIMITER@
CREATE TABLE [subgruppe] (
    [Id] int NOT NULL,
    [Gruppe_id] int NULL,
    [Name] nvarchar(50) NULL,
    CONSTRAINT [PK_subgruppe] PRIMARY KEY ([Id])
)
@DELIMITER@
CREATE TABLE [Tabellenkonfiguration] (
    [ID] int NOT NULL,
    CONSTRAINT [PK_Tabellenkonfiguration] PRIMARY KEY ([ID])
)
@DELIMITER@
CREATE TABLE [Test] (
    [ID] int NOT NULL,
    [Hardware_Config] int NULL,
    [Person] int NULL,
    [Test_Config] int NULL,
    [Test_Einstellung] int NULL,
    [Report_Config] int NULL,
    [Report_Einstellung] int NULL,
    [Startzeit] datetime NULL,
    [Systemstartzeit] int NULL,
    [Bearbeiten] bit NOT NULL,
    [Bemerkung] nvarchar(255) NULL,
    [TestKommentar] nvarchar(50) NULL,
    [Gewicht] float NULL,
    [Groesse] float NULL,
    [Aktiv] bit NOT NULL,
    [Testleiter] nvarchar(50) NULL,
    [Leistungsfähigkeit] int NULL,
    [Testprotokol] nvarchar(50) NULL,
    [Testgerät] int NULL,
    [Beurteilung] nvarchar(255) NULL,
    [Trainingsempfehlung] nvarchar(255) NULL,
    [Testqualitaet] nvarchar(50) NULL,
    [VerletzungID] int NULL,
    [VerletzungDatum] datetime NULL,
    [OPDatum] datetime NULL,
    [GruppeID] int NULL,
    [SubGruppeID] int NULL,
    CONSTRAINT [PK_Test] PRIMARY KEY ([ID])
)
@DELIMITER@
CREATE TABLE [test_guid] (
    [Test_guid] uniqueidentifier NOT NULL,
    [Test_id] int NOT NULL,
    CONSTRAINT [PK_test_guid] PRIMARY KEY ([Test_guid])
)
@DELIMITER@
CREATE TABLE [Testconfig] (
    [ID] int NOT NULL,
    [Defaulteinstellung] int NULL,
    [AktuelleEinstellung] int NULL,
    [Name] nvarchar(50) NULL,
    [Name_en] nvarchar(50) NULL,
    [Name_fr] nvarchar(50) NULL,
    [Name_it] nvarchar(50) NULL,
    [Data1] float NULL,
    [Data2] float NULL,
    [Data3] float NULL,
    [Aktiviert] bit NOT NULL,
    CONSTRAINT [PK_Testconfig] PRIMARY KEY ([ID])
)
@DELIMITER@
CREATE TABLE [Verletzungsdefinitionen] (
    [ID] int NOT NULL,
    [Name] nvarchar(50) NULL,
    [Beschreibung] nvarchar(50) NULL,
    [Name_en] nvarchar(50) NULL,
    [Beschreibung_en] nvarchar(50) NULL,
    [Name_fr] nvarchar(50) NULL,
    [Beschreibung_fr] nvarchar(50) NULL,
    [Name_it] nvarchar(50) NULL,
    [Beschreibung_it] nvarchar(50) NULL,
    CONSTRAINT [PK_Verletzungsdefinitionen] PRIMARY KEY ([ID])
)

@DELIMITER@
INSERT INTO [Testconfig] ([ID], [Name], [Name_en], [Aktiviert]) VALUES (1, N'Basissprung', N'Base jump', 1)
@DELIMITER@
INSERT INTO [Testconfig] ([ID], [Name], [Name_en], [Aktiviert]) VALUES (3, N'Belastete Sprünge', N'Loaded jumps', 1)
@DELIMITER@
INSERT INTO [Leistungsfaehigkeit] ([ID], [Leistungsfähigkeit], [Leistungsfähigkeit_en]) VALUES (1, N'Voll fit', N'Perfectly fit')
@DELIMITER@
INSERT INTO [Leistungsfaehigkeit] ([ID], [Leistungsfähigkeit], [Leistungsfähigkeit_en]) VALUES (2, N'Eingeschränkt', N'Restricted')
@DELIMITER@
INSERT INTO [Leistungsfaehigkeit] ([ID], [Leistungsfähigkeit], [Leistungsfähigkeit_en]) VALUES (3, N'Rehabilitation', N'Rehabilitation')
