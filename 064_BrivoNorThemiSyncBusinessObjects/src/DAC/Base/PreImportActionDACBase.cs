using System.Data;
using System.Collections.Generic;
using System.Text;
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects.Finder;

namespace BrivoNor.ThemiSync.BusinessObjects.DAC.Base
{
    /// <summary>
    /// Base data-access class for PreImportActionEntity; the concrete singleton derives from it and
    /// adds the static CRUD entry points.
    /// </summary>
    public abstract class PreImportActionDACBase : BusinessObjectDAC<PreImportActionEntity> 
    {

        /// <summary>
        /// When initializeLater is true, the base class is told to defer its initialization, which
        /// lets the singleton be created before the database is ready.
        /// </summary>
        public PreImportActionDACBase(bool initializeLater)
			: base(initializeLater)
		{
		}

		// Method to create Database-Independent object.
		protected override PreImportActionEntity createObject(IPReader ipr)
		{
			// The true flag marks the entity as loaded from the database rather than newly
			// created; the column names "PreImportActionID" and "Name" must match the table.
			return new PreImportActionEntity(true, ipr.Database, ipr.GetByte("PreImportActionID"), ipr.GetString("Name"));
		}


		/// <summary>
        /// Find by the primary keys. The keys correspond to the primary key(s) of the database table.
        /// </summary>
        public virtual PreImportActionEntity FindByPreImportActionID(byte preImportActionID)
        {

            // Uses the default database environment, so that environment has to be configured
            // before this overload is called.
            return base.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, preImportActionID);
        }
		
		/// <summary>
        /// Find by the primary keys. The keys correspond to the primary key(s) of the database table.
        /// </summary>
        public virtual PreImportActionEntity FindByPreImportActionID(Database database, byte preImportActionID)
        {

            return base.FindBySinglePrimaryKey(database, preImportActionID);
        }
		
		/// <summary>
        /// Find by the primary keys. The keys correspond to the primary key(s) of the database table.
        /// </summary>
        public virtual PreImportActionEntity FindByPrimaryKey(Database database, byte preImportActionID)
        {

            // Same lookup as FindByPreImportActionID with an explicit database; it is kept under
            // the generic primary-key name for callers that expect it.
            return base.FindBySinglePrimaryKey(database, preImportActionID);
        }
		

        /// <summary>
        /// Find for the given field.
        /// </summary>
        public virtual List<PreImportActionEntity> FindByName(string name)
        {
            // Returns a list rather than a single entity because nothing here enforces unique
            // names.
            return FindByName(DefaultDBEnvironment.Database, name);
        }


		/// <summary>
        /// Find for the given field.
        /// </summary>
        public virtual List<PreImportActionEntity> FindByName(Database database, string name)
        {
            // "Name" is the field name passed to the generic finder and must match the mapped
            // column.
            return FindByField(database, "Name", name);
        }
		
    }
}
