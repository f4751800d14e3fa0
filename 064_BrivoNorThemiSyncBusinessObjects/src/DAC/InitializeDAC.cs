using System;
using System.IO;
using System.Reflection;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;

namespace BrivoNor.ThemiSync.BusinessObjects.DAC
{
  /// <summary>
  /// The purpose of the method InitializeDAC is to initialize all the data access objects in this namespace.
  /// This initialization is not automatically done by the static initializer of each dac instance
  /// as this can easily lead to race conditions when the entity classes of foreign keys contain the
  /// instantiation of objects (that can need the data access objects of referenced tables outside this
  /// namespace that might not have been initialized yet).
  /// </summary>
  public static class InitializeDAC
  {
    // as long as DbSchemaScript has not found the embedded script, this variable will be null
    private static string _dbSchemaScript = null;

    private static void initPrivate()
    {
    }

    /// <summary>
    /// Makes it possible to add individual initialization to the data access objects without changing the generated code.
    /// </summary>
    /// <param name="businessobjectDAC">the data access object that is to be initialized.</param>
    private static void initDAC(IBusinessObjectDAC businessobjectDAC)
    {
    }


    /// <summary>
    /// Creates the database schema if it does not already exist.
    /// Sql statements are terminated by @DELIMITER@
    /// so we can automatically import also stored procedures into the database.
    /// Whole schema import is executed within one transaction so
    /// either all SQL statements can be executed or nothing is changed in the database schema
    /// if one SQL statement fails.
    /// </summary>
    public static void ConnectToDbAndCreateDbSchemaIfNotExists()
    {
        // The same script is applied to every registered environment, one after the other.
        foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
        {
          // This passes null if no embedded resource with a name containing CreateDatabase.sql
          // exists.
          dbenvironment.CreateDbSchemaIfNotExists(DbSchemaScript, "@DELIMITER@");
        }
    }


    public static string DbSchemaScript
    {
      get
      {
        // The script is read once and cached. If it is not found, the field stays null and the
        // resources are searched again on the next access.
        if (_dbSchemaScript == null)
        {
          string[] myFiles;
          myFiles = Assembly.GetExecutingAssembly().GetManifestResourceNames();
          foreach (string file in myFiles)
          {
            // search for file that has substring CreateDatabase.sql inside its name
            if (file.IndexOf("CreateDatabase.sql") >= 0)
            {
              StreamReader sr = null;
              try
              {
                // GetManifestResourceStream returns the stream for this exact resource name, taken
                // from the list above.
                sr = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(file));
                _dbSchemaScript = sr.ReadToEnd();
              }
              finally
              {
                // The reader is closed even if reading throws, and closing it also closes the
                // resource stream.
                if (sr != null)
                {
                  sr.Close();
                }
              }
              // Only the first matching resource is used.
              break;
            }
          }
        }
        return _dbSchemaScript;
      }
    }

    /// <summary>
    /// Initializes the data access objects of this namespace. This method must
    /// be called once after all Database objects are connected, before this object is used the first time.
    /// </summary>
    public static void DoInitialisation()
    {
      // Each data access object is first created without initialization. It is then initialized in
      // a fixed order, so no instance initializes itself before the others exist.
      initPrivate();
      ChangeTrackingDAC.CreateInstanceWithoutInitialization();
      initDACPrivate(ChangeTrackingDAC.Instance);
      ConfigurationDAC.CreateInstanceWithoutInitialization();
      initDACPrivate(ConfigurationDAC.Instance);
      ConfigurationGroupDAC.CreateInstanceWithoutInitialization();
      initDACPrivate(ConfigurationGroupDAC.Instance);
      EntityTypeDAC.CreateInstanceWithoutInitialization();
      initDACPrivate(EntityTypeDAC.Instance);
      ExportConfigurationDAC.CreateInstanceWithoutInitialization();
      initDACPrivate(ExportConfigurationDAC.Instance);
      ImportConfigurationDAC.CreateInstanceWithoutInitialization();
      initDACPrivate(ImportConfigurationDAC.Instance);
      PreImportActionDAC.CreateInstanceWithoutInitialization();
      initDACPrivate(PreImportActionDAC.Instance);
      SystemInfoDAC.CreateInstanceWithoutInitialization();
      initDACPrivate(SystemInfoDAC.Instance);
      TombstoneDAC.CreateInstanceWithoutInitialization();
      initDACPrivate(TombstoneDAC.Instance);
      ImportRuleDAC.CreateInstanceWithoutInitialization();
      initDACPrivate(ImportRuleDAC.Instance);
      // The mapping data access object is created and initialized last.
      ConfigurationGroupMappingDAC.CreateInstanceWithoutInitialization();
      initDACPrivate(ConfigurationGroupMappingDAC.Instance);
    }

    private static void initDACPrivate(IBusinessObjectDAC businessObjectDAC)
    {
      // The custom hook runs before the data access object's own InitializeDAC.
      initDAC(businessObjectDAC);
      businessObjectDAC.InitializeDAC();
    }
  }
}
