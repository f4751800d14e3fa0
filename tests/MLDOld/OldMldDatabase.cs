using System;
using BrivoNor.Datenbank;
using BrivoNor.MLD_old.BusinessObjects.Custom;
using BrivoNor.MLD_old.BusinessObjects.Entities;
using OldInitializeDAC = BrivoNor.MLD_old.BusinessObjects.DAC.InitializeDAC;

namespace BrivoNor.Tests.MLDOld
{
    /// <summary>
    /// An old MLD database file made with the schema of 061, filled through 061's entities with one
    /// base jump test of Anna Huber (80 kg, performance level 2): a two-legged elasto jump at 125 %
    /// load and a single-leg (left) stato jump.
    /// </summary>
    internal static class OldMldDatabase
    {
        public static readonly DateTime TestStart = new DateTime(2009, 4, 2, 10, 15, 0);

        public static DBEnvironment Create(string file)
        {
            DBEnvironment environment = DbEnviromentFactory.CreateCompactEnvironment(file);
            environment.CreateDbSchemaIfNotExists(OldInitializeDAC.DbSchemaScript, "@DELIMITER@");
            return environment;
        }

        /// <summary>Needs the old DACs initialised (OldInitializeDAC.DoInitialisation).</summary>
        public static TestEntity AddBaseJumpTest(Database db)
        {
            new GruppeEntity(db) { Id = 1, Name = "Skiteam" }.Save();
            new SubgruppeEntity(db) { Id = 1, Gruppe_id = 1, Name = "Damen" }.Save();
            new PersonEntity(db) { Id = 1, Subgruppe_id = 1, Nachname = "Huber", Vorname = "Anna", Geburtsdatum = new DateTime(1990, 5, 4), Groesse = 172, Dom_seite = "rechts", Aktiv = true }.Save();
            TestEntity test = new TestEntity(db) { ID = 1, Person = 1, Test_Config = 1, Startzeit = TestStart, Gewicht = 80.0, Leistungsfähigkeit = 2,
                Aktiv = true, Beurteilung = "Gute Sprungkraft", Trainingsempfehlung = "Mehr Schnellkraft" };
            test.Save();
            addAktion(db, 1, 1, null, 2, 125.0, 5, 31.25);
            addAktion(db, 2, 2, 1, 5, 28.5, 75, 9.5);
            return test;
        }

        // two results per action: (parameter, value) pairs; the old result table numbers parameters one higher than the new Number
        private static void addAktion(Database db, int id, int aktionmanuell, int? ausfuehrungstechnik, int parameter1, double wert1, int parameter2, double wert2)
        {
            new AktionEntity(db) { ID = id, Test_ID = 1, Versuchsnummer = id, Aktionmanuell = aktionmanuell, Ausfuehrungstechnik = ausfuehrungstechnik, Gültig = true }.Save();
            new ErgebnisEntity(db) { ID = id * 10 + 1, Aktion = id, Parameter = parameter1, Wert = wert1 }.Save();
            new ErgebnisEntity(db) { ID = id * 10 + 2, Aktion = id, Parameter = parameter2, Wert = wert2 }.Save();
        }
    }
}
