/*
 * Creates and initializes the DAC singletons for the old MLD database tables in one fixed
 * sequence, and lazily loads the embedded CreateDatabase.sql schema text. For each DAC,
 * DoInitialisation first calls CreateInstanceWithoutInitialization, so the object is built with
 * initializeLater true. It then reads Instance, which returns that same object, and passes it to
 * initDAC, which runs its InitializeDAC and switches caching on.
 */
using System;
using System.IO;
using System.Reflection;
using BrivoNor.Businessobjects;

namespace BrivoNor.MLD_old.BusinessObjects.DAC
{
    /// <summary>
    /// Startet die DACs der Tabellen der alten MLD-Datenbank; DbSchemaScript ist ihr Schema (eingebettetes CreateDatabase.sql).
    /// </summary>
    public static class InitializeDAC
    {
        /// <summary>
        /// Stays null until DbSchemaScript is first read, then holds the whole script text.
        /// </summary>
        private static String _dbSchemaScript;

        public static String DbSchemaScript
        {
            get
            {
                // The resource is read only once. The name must equal the manifest resource name,
                // which is built from the default namespace plus the folder path. If it does not,
                // GetManifestResourceStream returns null and the StreamReader constructor throws
                // ArgumentNullException.
                if (_dbSchemaScript == null)
                {
                    using (StreamReader sr = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("BrivoNor.MLD_old.BusinessObjects.src.CreateDatabase.sql")))
                    {
                        _dbSchemaScript = sr.ReadToEnd();
                    }
                }
                return _dbSchemaScript;
            }
        }

        private static void initDAC(IBusinessObjectDAC businessobjectDAC)
        {
            try
            {
                // InitializeDAC runs before the two caching flags are set. Every DAC set up here
                // ends with ReloadCachedObjects false and UseCaching true.
                businessobjectDAC.InitializeDAC();
                businessobjectDAC.ReloadCachedObjects = false;
                businessobjectDAC.UseCaching = true;
            }
            catch (Exception ex)
            {
                // The new message is the DAC type name, a space, then the original message with
                // its stack trace appended directly. Callers get this new exception and the text
                // it carries.
                throw new Exception(businessobjectDAC.GetType().ToString() + " " + ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// An exception from any initDAC stops the sequence. DACs earlier in the list stay
        /// initialized, and later ones are neither created nor initialized by this call.
        /// </summary>
        public static void DoInitialisation()
        {
            // If GruppeDAC was already created through Instance elsewhere, the first call does
            // nothing and initDAC runs on that existing object, which was built with
            // initializeLater false.
            GruppeDAC.CreateInstanceWithoutInitialization();
            initDAC(GruppeDAC.Instance);

            SubgruppeDAC.CreateInstanceWithoutInitialization();
            initDAC(SubgruppeDAC.Instance);

            PersonDAC.CreateInstanceWithoutInitialization();
            initDAC(PersonDAC.Instance);

            Person_guidDAC.CreateInstanceWithoutInitialization();
            initDAC(Person_guidDAC.Instance);

            HardwareconfigDAC.CreateInstanceWithoutInitialization();
            initDAC(HardwareconfigDAC.Instance);

            TestconfigDAC.CreateInstanceWithoutInitialization();
            initDAC(TestconfigDAC.Instance);

            EinstellungenDAC.CreateInstanceWithoutInitialization();
            initDAC(EinstellungenDAC.Instance);

            VerletzungsdefinitionenDAC.CreateInstanceWithoutInitialization();
            initDAC(VerletzungsdefinitionenDAC.Instance);

            LeistungsfaehigkeitDAC.CreateInstanceWithoutInitialization();
            initDAC(LeistungsfaehigkeitDAC.Instance);

            TestDAC.CreateInstanceWithoutInitialization();
            initDAC(TestDAC.Instance);

            SessionDAC.CreateInstanceWithoutInitialization();
            initDAC(SessionDAC.Instance);

            Session_KeyDAC.CreateInstanceWithoutInitialization();
            initDAC(Session_KeyDAC.Instance);

            AktionsformenDAC.CreateInstanceWithoutInitialization();
            initDAC(AktionsformenDAC.Instance);

            AusfuehrungDAC.CreateInstanceWithoutInitialization();
            initDAC(AusfuehrungDAC.Instance);

            AusfuehrungStabilogrammDAC.CreateInstanceWithoutInitialization();
            initDAC(AusfuehrungStabilogrammDAC.Instance);

            AktionDAC.CreateInstanceWithoutInitialization();
            initDAC(AktionDAC.Instance);

            ErgebnisDAC.CreateInstanceWithoutInitialization();
            initDAC(ErgebnisDAC.Instance);

            Parameter_DefinitionDAC.CreateInstanceWithoutInitialization();
            initDAC(Parameter_DefinitionDAC.Instance);

            Report_TexteDAC.CreateInstanceWithoutInitialization();
            initDAC(Report_TexteDAC.Instance);

            TabellenkonfigurationDAC.CreateInstanceWithoutInitialization();
            initDAC(TabellenkonfigurationDAC.Instance);

            AnwendereinstellungenDAC.CreateInstanceWithoutInitialization();
            initDAC(AnwendereinstellungenDAC.Instance);

            // MLDErweiterungDAC is the last one set up. A DAC for another table is set up here
            // only if it gets its own create-and-init pair in this method.
            MLDErweiterungDAC.CreateInstanceWithoutInitialization();
            initDAC(MLDErweiterungDAC.Instance);

        }
    }
}
