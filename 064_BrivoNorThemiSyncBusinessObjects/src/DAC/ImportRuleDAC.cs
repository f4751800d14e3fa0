using System.Data;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank.Util;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSync.BusinessObjects.DAC.Base;
using BrivoNor.Businessobjects.Finder;
using System.ComponentModel;


namespace BrivoNor.ThemiSync.BusinessObjects.DAC 
{
	/// <summary>
    /// Contains the dataaccess functionality for the entity ImportRuleEntity.
    /// </summary>
    /// <creationdate>09.11.2011 10:28:20</creationdate>
    [DataObjectAttribute]
    public class ImportRuleDAC : ImportRuleDACBase 
    {
        // Static instance of the class
		// ensures singleton pattern
		private static ImportRuleDAC _instance;


        /// <summary>
        /// Constructor to prohibit the creation of an instance from outside.
        /// </summary>
        private ImportRuleDAC(bool initializeLater):base(initializeLater)
        {
            // Register this object in the DatabaseManager
            DatabaseManager.Instance.RegisterBusinessObjectDAC<ImportRuleEntity>(this);
        }

        /// <summary>
        /// Creates the singleton with deferred initialization; it does nothing if an instance
        /// already exists, so a later call to Instance returns this uninitialized object.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            if (_instance == null)
            {
                _instance = new ImportRuleDAC(true);
            }
        }

        // Static accessor method, used to get singelton.
        public static ImportRuleDAC Instance
        {
            get
            {
                // This lazy creation has no locking, so concurrent first access can construct two
                // instances, and each registers itself with DatabaseManager.
                if (_instance == null)
                {
                    _instance = new ImportRuleDAC(false);
                }

                return _instance;
            }
        }
        
        /// <summary>
        /// These static wrappers let designer data sources bind to the singleton through the
        /// DataObjectMethod attributes.
        /// </summary>
        [DataObjectMethodAttribute(DataObjectMethodType.Insert, true)]
        public static void Insert(ImportRuleEntity _importRule)
        {
            ImportRuleDAC.Instance.insert(_importRule);
        }

        [DataObjectMethodAttribute(DataObjectMethodType.Update, true)]
        public static void Update(ImportRuleEntity _importRule)
        {
            ImportRuleDAC.Instance.update(_importRule);
        }

        [DataObjectMethodAttribute(DataObjectMethodType.Delete, true)]
        public static void Delete(ImportRuleEntity _importRule)
        {
            ImportRuleDAC.Instance.delete(_importRule);
        }

        /// <summary>
        /// Wraps FindAll so the method is static, as the data-source Select binding requires.
        /// </summary>
        [DataObjectMethodAttribute(DataObjectMethodType.Select, true)]
        public static List<ImportRuleEntity> FindAllStatic()
        {
            return ImportRuleDAC.Instance.FindAll();
        }
    

    }
}
