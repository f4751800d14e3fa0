/*
 * Sets up the replication data-access layer. DoInitialisation first registers the configured DB
 * environments for merge replication through ReplicationConflictManager. It then creates the
 * SysMergeArticlesDAC and MSmerge_conflicts_infoDAC singletons without initialization and
 * initializes each one in turn. ConnectToDbAndCreateDbSchemaIfNotExists hands every environment
 * the schema script, which DbSchemaScript reads once from an embedded resource and caches in a
 * static field.
 */
using System;
using System.Reflection;
using System.IO;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.Custom;

namespace BrivoNor.BelmeVioCore.Replication.BusinessObjects.DAC
{
	///<summary>
	///Diese Klasse dient zur Initialisierung der Datenzugriffsschicht.
	///</summary>
	public static class InitializeDAC
	{
	    /// <summary>
	    /// Cache for DbSchemaScript; null means not loaded yet. If no matching resource exists it
	    /// stays null, so the resource lookup repeats on every access.
	    /// </summary>
	    private static string _dbSchemaScript = null;

        private static void initPrivate()
        {
            // Only the first environment is tested. When it is a dynamic connection whose driver
            // assembly name matches the SQL Server CE driver (compared in lower case), no
            // environment at all is registered for replication.
            if ((GlobalDBEnvironment.Instance.Dbenvironments.Count > 0) && (GlobalDBEnvironment.Instance.Dbenvironments[0].ConnectionTyp == EConnectionType.Dynamic) && (GlobalDBEnvironment.Instance.Dbenvironments[0].DbAssemblyName.ToLower() == "brivonor.databases.sqlservercedriver.dll"))
            {
                //Kann nicht mergereplicated sein => nichts zu tun
            }
            else
            {
                //Alle DB-Environmets auf Replication überprüfen
                foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
                {
                    // Whether the environment is actually added is decided inside
                    // AddToReplicationDbEnvironmentIfReplicated, not here.
                    ReplicationConflictManager.AddToReplicationDbEnvironmentIfReplicated(dbenvironment);
                }
            }
        }

        /// <summary>
        /// Empty per-DAC hook; initDACPrivate calls it before the DAC's own InitializeDAC, so setup
        /// placed here runs first.
        /// </summary>
        private static void initDAC(IBusinessObjectDAC businessobjectDAC)
        {
        }

	    ///<summary>
	    ///Mit der DB verbinden und das DB-Schema ggf. anlegen 
	    ///</summary>
	    public static void ConnectToDbAndCreateDbSchemaIfNotExists()
	    {
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Every environment gets the same cached script and delimiter token; if no
                // resource was found, null is passed.
                dbEnv.CreateDbSchemaIfNotExists(DbSchemaScript, "@DELIMITER@");
            }
	    }

        ///<summary>
        ///Ermittelt das SQL-Script zur Erzeugung der Datenbanktabellen (held es gleich in einer Statischen Variablen)
        ///</summary>
        public static string DbSchemaScript
        {
            get
            {
                if (_dbSchemaScript == null)
                {
                    string[] SchemaScriptFile = Assembly.GetExecutingAssembly().GetManifestResourceNames();
                    StreamReader SchemaScriptReader;
                    foreach (string ScriptFile in SchemaScriptFile)
                    {
                        // Manifest resource names carry a namespace and folder prefix, so a
                        // substring match is used; the first matching name wins because of the
                        // break below.
                        if (ScriptFile.IndexOf("CreateDatabase.sql") >= 0)
                        {
                            SchemaScriptReader = null;
                            try
                            {
                                // The name comes from GetManifestResourceNames, so the stream
                                // lookup refers to an existing resource.
                                SchemaScriptReader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(ScriptFile));
                                _dbSchemaScript = SchemaScriptReader.ReadToEnd();
                            }
                            finally
                            {
                                // The reader may still be null if its constructor threw, hence the
                                // check before Close.
                                if (SchemaScriptReader != null)
                                {
                                    SchemaScriptReader.Close();
                                }
                            }
                            break;
                        }
                    }
                }
                return _dbSchemaScript;
            }
        }

	    ///<summary>
	    ///Hier werden die Singletons Instanziert und initialisiert. Bei Bedarf kann diese Methode natürlich auch überladen werden.
	    ///</summary>
	    public static void DoInitialisation()
	    {
            // Replication registration runs before any DAC is created or initialized.
            initPrivate();
            // Creates the singleton with initializeLater set to true and registers it with
            // DatabaseManager; table setup waits for the InitializeDAC call that follows. An
            // earlier access to Instance would already have built it with initializeLater false.
            SysMergeArticlesDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(SysMergeArticlesDAC.Instance);
            MSmerge_conflicts_infoDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(MSmerge_conflicts_infoDAC.Instance);
	    }

        /// <summary>
        /// Runs the local initDAC hook first, then the DAC's own InitializeDAC.
        /// </summary>
        private static void initDACPrivate(IBusinessObjectDAC businessObjectDAC)
        {
            initDAC(businessObjectDAC);
            businessObjectDAC.InitializeDAC();
        }
	}
}
