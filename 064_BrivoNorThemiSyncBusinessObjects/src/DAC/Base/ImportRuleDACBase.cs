/*
 * Turns ImportRule table rows into ImportRuleEntity objects and adds lookups by key and by name to
 * the generic BusinessObjectDAC base. The base calls createObject for each row it reads. Each Find
 * method either takes an explicit Database or falls back to DefaultDBEnvironment.Database, then
 * hands off to FindBySinglePrimaryKey or FindByField.
 */
using System.Data;
using System.Data.Common;
using System.Text;
using System.Collections.Generic;
using System.Xml.Serialization;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Datenbank.Exceptions;
using BrivoNor.ThemiSync.BusinessObjects.Entities;

namespace BrivoNor.ThemiSync.BusinessObjects.DAC.Base
{
    public abstract class ImportRuleDACBase : BrivoNor.Businessobjects.BusinessObjectDAC<BrivoNor.ThemiSync.BusinessObjects.Entities.ImportRuleEntity>
    {
        #region Constructors ----------------------------------------------------------------------

        /// <summary>
        /// The flag goes straight to the base constructor; this class adds no setup of its own.
        /// </summary>
        public ImportRuleDACBase(bool initializeLater)
            : base(initializeLater)
        {
            
        }
        #endregion

        #region Abstract Methods ------------------------------------------------------------------

        protected override BrivoNor.ThemiSync.BusinessObjects.Entities.ImportRuleEntity createObject(BrivoNor.Datenbank.Util.IPReader ipr)
        {
            // The true argument marks the entity as loaded from the database. The key is read with
            // GetByte, so IDs can only range from 0 to 255, and the column names given here must
            // match the table's columns.
            return new BrivoNor.ThemiSync.BusinessObjects.Entities.ImportRuleEntity(true, ipr.Database, ipr.GetByte("ImportRuleID"), ipr.GetString("Name"));
        }

        #endregion

        #region Methods for retrieving rows ------------------------------------------------------------
        public virtual BrivoNor.ThemiSync.BusinessObjects.Entities.ImportRuleEntity FindByImportRuleID(byte importRuleID)
        {
            // Same key lookup for callers without a Database of their own; it runs against
            // DefaultDBEnvironment.Database.
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, importRuleID);
        }
        public virtual BrivoNor.ThemiSync.BusinessObjects.Entities.ImportRuleEntity FindByImportRuleID(BrivoNor.Datenbank.Database database, byte importRuleID)
        {
            return FindBySinglePrimaryKey(database, importRuleID);
        }
        /// <summary>
        /// Identical to the explicit-database FindByImportRuleID, offered under the generic
        /// primary-key name.
        /// </summary>
        public virtual BrivoNor.ThemiSync.BusinessObjects.Entities.ImportRuleEntity FindByPrimaryKey(BrivoNor.Datenbank.Database database, byte importRuleID)
        {
            return FindBySinglePrimaryKey(database, importRuleID);
        }
        public virtual List<BrivoNor.ThemiSync.BusinessObjects.Entities.ImportRuleEntity> FindByName(string name)
        {
            return FindByName(DefaultDBEnvironment.Database, name);

        }
        public virtual List<BrivoNor.ThemiSync.BusinessObjects.Entities.ImportRuleEntity> FindByName(BrivoNor.Datenbank.Database database, string name)
        {
            // Name is not the key, so the lookup goes through FindByField on the Name column and
            // returns a list rather than a single entity.
            return FindByField(database, "Name", name);
        }
        #endregion Methods for retrieving rows
    }
}
