using System;
using BrivoNor.ThemiSync.BusinessObjects.Entities.Base;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.ThemiSync.BusinessObjects.Info;
using BrivoNor.ThemiSync.BusinessObjects.DAC;
using BrivoNor.Datenbank;

namespace BrivoNor.ThemiSync.BusinessObjects.Entities
{
    /// <summary>
    /// Entity-Class for ImportRule.
    /// </summary>
    /// <creationdate>09.11.2011 10:28:11</creationdate>
    [Serializable]
    public class ImportRuleEntity : ImportRuleEntityBase
    {
        // Default Constructor
        public ImportRuleEntity() : base() { }

        public ImportRuleEntity(Database database) : base(database) { }

        public ImportRuleEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }

        /// <summary>
        /// Constructs new ImportRuleEntity with primary key.
        /// </summary>
        public ImportRuleEntity(Database database, byte importRuleID, string name)
            : base(database, importRuleID, name) { }


        /// <summary>
        /// Constructs completely initialized ImportRuleEntity. This is intented to be used in database update situations.
        /// </summary>
        public ImportRuleEntity(bool loadingFromDatabase, Database database, byte importRuleID, string name)
            : base(loadingFromDatabase, database, importRuleID, name) { }


        /// <summary>
        /// Special Copy constructor which casts any entity derived from ThemiSyncBaseEntityEntity into ImportRuleEntity.  
        /// </summary>
        public ImportRuleEntity(ThemiSyncBaseEntityEntity _importRule) : base(_importRule) { }
    }


}
