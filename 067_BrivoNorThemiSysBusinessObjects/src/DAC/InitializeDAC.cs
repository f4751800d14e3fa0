/*
 * Sets up the DAC singletons of this assembly so they share one static SQL Server environment, and
 * supplies the embedded database creation script. DoInitialisation first applies fixed settings to
 * ThemiSysIndexDBEnvironment. It then takes each DAC in a set order, creates it without
 * initialization and hands it to initDACPrivate, which binds the shared environment, runs
 * InitializeDAC and switches caching on. The first binding fills the shared environment from the
 * first global environment if its connection string is still empty.
 * ConnectToDbAndCreateDbSchemaIfNotExists works on its own and runs the lazily loaded script
 * against every environment in the global list.
 */
using BrivoNor.Datenbank;
using BrivoNor.ThemiSys.BusinessObjects.DAC.Base;
using System;
using System.Reflection;
using System.Data;
using BrivoNor.Businessobjects;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC
{
    public static class InitializeDAC
    {
        /// <summary>
        /// DBEnvironment of ThemiSys
        /// </summary>
        public static DBEnvironment ThemiSysIndexDBEnvironment = new DBEnvironment("", EConnectionType.SqlServer);

        /// <summary>
        /// Cache for DbSchemaScript. It stays null while no matching resource has been found, so
        /// every get scans the manifest again until one is found.
        /// </summary>
        private static string _dbSchemaScript = null;
        /// <summary>
        ///  script for creating database
        /// </summary>
        public static string DbSchemaScript
        {
            get
            {
                if (_dbSchemaScript == null)
                {
                    string[] names = Assembly.GetExecutingAssembly().GetManifestResourceNames();
                    foreach (string name in names)
                    {
                        // This is a substring match, so a resource name with a namespace prefix
                        // before CreateDatabase.sql still matches. Because of the break, the first
                        // match in the returned order wins.
                        if (name.IndexOf("CreateDatabase.sql") >= 0)
                        {
                            System.IO.StreamReader reader = null;
                            try
                            {
                                // The reader is closed in finally even if ReadToEnd throws, and
                                // closing a StreamReader also closes the resource stream under it.
                                reader = new System.IO.StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(name));
                                _dbSchemaScript = reader.ReadToEnd();
                            }
                            finally
                            {
                                if (reader != null)
                                    reader.Close();
                            }
                            break;
                        }
                    }
                }
                // Null when the assembly has no resource whose name contains CreateDatabase.sql.
                return _dbSchemaScript;
            }
        }

        private static void initPrivate()
        {
            // These settings are applied before any initDAC call. If initDAC later copies from the
            // global environment, pooling, per-thread connection and synchronous locking are
            // overwritten and the isolation level is set to ReadUncommitted again. LockingTimeout
            // is not copied, so it keeps the 10000 set here.
            ThemiSysIndexDBEnvironment.DefaultIsolationLevel = IsolationLevel.ReadUncommitted;
            ThemiSysIndexDBEnvironment.UseConnectionPooling = true;
            ThemiSysIndexDBEnvironment.UseOwnConnectionPerThread = true;
            ThemiSysIndexDBEnvironment.UseSynchronousLocking = true;
            ThemiSysIndexDBEnvironment.LockingTimeout = 10000;
        }

        /// <summary>
        /// Only the first call that finds an empty connection string copies settings, since
        /// DBConnectionString is filled afterwards. If a caller has already assigned it, as
        /// InitializeTest does, nothing is copied and the initPrivate values stay.
        /// </summary>
        private static void initDAC(IBusinessObjectDAC businessobjectDAC)
        {
            if (string.IsNullOrEmpty(ThemiSysIndexDBEnvironment.DBConnectionString))
            {
                // Entry 0 of the global list is the source for every copied field, so that list
                // must already hold at least one environment.
                ThemiSysIndexDBEnvironment.DBConnectionString = GlobalDBEnvironment.Instance.Dbenvironments[0].DBConnectionString;
                ThemiSysIndexDBEnvironment.ConnectionTyp = GlobalDBEnvironment.Instance.Dbenvironments[0].ConnectionTyp;
                ThemiSysIndexDBEnvironment.DbAssemblyName = GlobalDBEnvironment.Instance.Dbenvironments[0].DbAssemblyName;
                ThemiSysIndexDBEnvironment.DbNameGenerator = GlobalDBEnvironment.Instance.Dbenvironments[0].DbNameGenerator;
                ThemiSysIndexDBEnvironment.UseConnectionPooling = GlobalDBEnvironment.Instance.Dbenvironments[0].UseConnectionPooling;
                ThemiSysIndexDBEnvironment.UseOwnConnectionPerThread = GlobalDBEnvironment.Instance.Dbenvironments[0].UseOwnConnectionPerThread;
                ThemiSysIndexDBEnvironment.UseSynchronousLocking = GlobalDBEnvironment.Instance.Dbenvironments[0].UseSynchronousLocking;
                ThemiSysIndexDBEnvironment.DefaultIsolationLevel = IsolationLevel.ReadUncommitted;
            }

            // The casts to object make this a reference comparison, so an overloaded equality
            // operator plays no part. The property is written only when the DAC points at a
            // different instance.
            if ((object)businessobjectDAC.DefaultDBEnvironment != (object)ThemiSysIndexDBEnvironment)
            {
                businessobjectDAC.DefaultDBEnvironment = ThemiSysIndexDBEnvironment;
            }
        }

        /// <summary>
        /// Only the global list is iterated, so ThemiSysIndexDBEnvironment gets the script only if
        /// it was added to that list. A null DbSchemaScript is passed on unchanged.
        /// </summary>
        public static void ConnectToDbAndCreateDbSchemaIfNotExists()
        {
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                dbEnvironment.CreateDbSchemaIfNotExists(DbSchemaScript, "@DELIMITER@");
            }
        }

        ///<summary>
        /// Initialisierung der DAC - Klassen ist gestartet
        ///</summary>
        public static void DoInitialisation()
        {
            initPrivate();

            //DatabaseDAC
            DatabaseDAC.CreateInstanceWithoutInitialization();
            // Each pair creates the singleton without initializing it, then initializes it in this
            // fixed order. For LicenceDAC, reading Instance first would instead construct it with
            // initializeLater false, before any environment is bound.
            initDACPrivate(DatabaseDAC.Instance);
            //DatabaseStateDAC
            DatabaseStateDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(DatabaseStateDAC.Instance);
            //DocumentDAC
            DocumentDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(DocumentDAC.Instance);
            //DocumentDocumentTypeDAC
            DocumentDocumentTypeDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(DocumentDocumentTypeDAC.Instance);
            //DocumentFileTypeDAC
            DocumentFileTypeDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(DocumentFileTypeDAC.Instance);
            //DocumentMetaDataValueDAC
            DocumentMetaDataValueDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(DocumentMetaDataValueDAC.Instance);
            //DocumentStateDAC
            DocumentStateDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(DocumentStateDAC.Instance);
            //DocumentTypeDAC
            DocumentTypeDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(DocumentTypeDAC.Instance);
            //DocumentVersionDAC
            DocumentVersionDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(DocumentVersionDAC.Instance);
            //DocumentVersionHistoryDAC
            DocumentVersionHistoryDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(DocumentVersionHistoryDAC.Instance);
            //DocumentVersionHistoryTypeDAC
            DocumentVersionHistoryTypeDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(DocumentVersionHistoryTypeDAC.Instance);
            //FileSystemObjectDAC
            FileSystemObjectDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(FileSystemObjectDAC.Instance);
            //FolderDAC
            FolderDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(FolderDAC.Instance);
            //FolderFileSystemObjectDAC
            FolderFileSystemObjectDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(FolderFileSystemObjectDAC.Instance);
            //MetaDataDAC
            MetaDataDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(MetaDataDAC.Instance);
            //MetaDataControlPropertyDAC
            MetaDataControlPropertyDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(MetaDataControlPropertyDAC.Instance);
            //MetaDataDataTypeDAC
            MetaDataDataTypeDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(MetaDataDataTypeDAC.Instance);
            //MetaDataValueListDAC
            MetaDataValueListDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(MetaDataValueListDAC.Instance);
            //MetaDataValueListTypeDAC
            MetaDataValueListTypeDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(MetaDataValueListTypeDAC.Instance);
            //RootFolderDAC
            RootFolderDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(RootFolderDAC.Instance);

            //MetaDataDatabaseDAC
            MetaDataDatabaseDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(MetaDataDatabaseDAC.Instance);
            //MetaDataDataTypeControlPropertyDAC
            MetaDataDataTypeControlPropertyDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(MetaDataDataTypeControlPropertyDAC.Instance);

            //CfgGroupCfgUserFileSystemObjectDAC
            CfgGroupCfgUserFileSystemObjectDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(CfgGroupCfgUserFileSystemObjectDAC.Instance);
            //PostMarkDAC
            PostMarkDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(PostMarkDAC.Instance);

            //LicenceDAC
            LicenceDAC.CreateInstanceWithoutInitialization();
            initDACPrivate(LicenceDAC.Instance);
        }

        /// <summary>
        /// Order matters: the shared environment is set before InitializeDAC runs, and caching is
        /// switched on only after initialization.
        /// </summary>
        private static void initDACPrivate(IBusinessObjectDAC businessObjectDAC)
        {
            initDAC(businessObjectDAC);
            businessObjectDAC.InitializeDAC();
            // The client's tree finds a node's parent entry by its TmpRootFolderID, set on the
            // cached instances; the local back end (ThemiSysEnvironment) turns caching off for all.
            businessObjectDAC.UseCaching = true;
        }
    }
}
