using System;
using System.Collections.Generic;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base
{
    /// <summary>
    /// This abstract base CLASS is an esssential part of the DataAccessObject of MetaDataDatabase objects (<see cref="MetaDataDatabaseDAC"/>. 
    /// Do not instantiate or inherit from this class directly.
    /// Do not work directly with this class to manage business objects. Use the <see cref="MetaDataDatabaseDAC"/> (grand-child) class instead.
    /// </summary>
    public abstract class MetaDataDatabaseDACBase : BusinessObjectDAC<MetaDataDatabaseEntity>
    {
        #region constructors
        /// <summary>
        /// This Constructor is not available for public use. Do not instantiate or inherit from this class directly.
        /// In order to publish this class to the framework, open the file BrivoNor.ThemiSys.BusinessObjects.Entities.GlobalAppStartup.cs and
        /// add a call to the function MetaDataDatabaseDAC.CreateInstanceWithoutInitialization().
        /// </summary>
        public MetaDataDatabaseDACBase(bool initializeLater)  : base(initializeLater)
        {
        }
        #endregion

        // no abstract base to customize

        #region creating a searchable IBusinessObject from IPReader
        /// <summary>
        /// This function creates a "MetaDataDatabaseEntity" object and initializes it with values from the DbDataReader. It is used as
        /// a callback when FindAll or other find functions are called on the DAC object so that an object is gnerated from
        /// the specific IPReader implementation of the database connection.
        /// Attention! You can cast the parameter "ipr" to the corresponding IPReader (e.g. DbDataReader) that is used by the specific database implementation.
        /// A call of System.Activator.CreateInstance(typeof(MetaDataDatabase)) invokes the default constructor if you need to know how a new object comes to live.
        /// </summary>
        /// <param name="ipr">the IPReader instance used to read the data from the Database. In this function you can safely cast to
        /// the IPReader implementation used in the specific DbConnection implementation.</param>
        /// <returns>a new instance of MetaDataDatabaseEntity.</returns>
        protected override MetaDataDatabaseEntity createObject(IPReader ipr)
        {
            // The arguments must follow the constructor's parameter order. The leading true does
            // not trigger a load; the reader row supplies every value.
            return new MetaDataDatabaseEntity(true,ipr.Database,ipr.GetGuid("MetaDataDatabaseID"),ipr.GetString("Name"),ipr.GetString("Title"),ipr.GetBool("ObjectIsDeleted"),ipr.GetDateTime("ObjectCreatedDateTime"),ipr.GetGuid("ObjectCreatedUserID"),ipr.GetDateTime("ObjectChangedDateTime"),ipr.GetGuid("ObjectChangedUserID"));
        }
        #endregion

        // no methods for subclass base to implement
      
        

        #region find methods and search methods
      
		/// <summary>
		/// Find all entities in the database using the default database connection.
		/// Will return an empty list of primary key is null.
		/// </summary>
		/// <param name="database">the database connection to use.</param>
		/// <param name="metaDataDatabaseID">Primary key value of the entity.</param>
		/// <returns>The found entity or null.</returns>
		public virtual MetaDataDatabaseEntity FindByMetaDataDatabaseID(Guid metaDataDatabaseID)
        {
            // Uses the default environment's database, not the database of any entity.
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, metaDataDatabaseID);
        }

		/// <summary>
		/// Find all entities in the database of the given database connection.
		/// Will return an empty list of primary key is null.
		/// </summary>
		/// <param name="database">the database connection to use.</param>
		/// <param name="metaDataDatabaseID">Primary key value of the entity.</param>
		/// <returns>The found entity or null.</returns>
		public virtual MetaDataDatabaseEntity FindByMetaDataDatabaseID(Database database, Guid metaDataDatabaseID)
        {
            // Despite the summary, this returns a single entity or null, not a list.
            return FindBySinglePrimaryKey(database, metaDataDatabaseID);
        }

        
		/// <summary>
		/// Find all entities in the database of the given database connection.
		/// Will return an empty list of primary key is null.
		/// </summary>
		/// <param name="database">the database connection to use.</param>
		/// <param name="metaDataDatabaseID">Primary key value of the entity.</param>
		/// <returns>The found entity or null.</returns>
		public virtual MetaDataDatabaseEntity FindByPrimaryKey(Database database, Guid metaDataDatabaseID)
        {
            // This is the same as FindByMetaDataDatabaseID; it exists under the generic name used
            // by linked-object lookups.
            return FindBySinglePrimaryKey(database, metaDataDatabaseID);
        }

		/// <summary>
		/// Find all entities in the database of default connection.
		/// Will return an empty list of primary key is null.
		/// </summary>
		/// <param name="database">the database connection to use.</param>
		/// <param name="metaDataDatabaseID">Primary key value of the entity.</param>
		/// <returns>The found entity or null.</returns>
		public virtual MetaDataDatabaseEntity FindByPrimaryKey(Guid metaDataDatabaseID)
        {
			// The default database is chosen here, so callers working on another connection must
			// use the overload that takes a database.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, metaDataDatabaseID);
        }

        
		/// <summary>
		/// Find all entities in the database using the default database connection.
		/// Will return an empty list of primary key is null.<br/>
		/// DB field : MetaDataDatabase.Name<br/>
		/// </summary>
		/// <param name="name">the value of the field to search for.</param>
		/// <returns>List of found entities or empty list.</returns>
		public virtual List<MetaDataDatabaseEntity> FindByName(String name)
        {
			return FindByName(DefaultDBEnvironment.Database, name);
        }

		
		/// <summary>
		/// Find all entities in the database using the specified database connection.
		/// Will return an empty list of primary key is null.<br/>
		/// DB field : MetaDataDatabase.Name<br/>
		/// </summary>
		/// <param name="database">the database connection to use.</param>
		/// <param name="name">the value of the field to search for.</param>
		/// <returns>List of found entities or empty list.</returns>
		public virtual List<MetaDataDatabaseEntity> FindByName(Database database, String name)
        {
            // The string "Name" must match the database column name, because it is passed through
            // as text.
            return FindByField(database, "Name", name);
        }

        
		/// <summary>
		/// Find all entities in the database using the default database connection.
		/// Will return an empty list of primary key is null.<br/>
		/// DB field : MetaDataDatabase.Title<br/>
		/// </summary>
		/// <param name="title">the value of the field to search for.</param>
		/// <returns>List of found entities or empty list.</returns>
		public virtual List<MetaDataDatabaseEntity> FindByTitle(String title)
        {
			return FindByTitle(DefaultDBEnvironment.Database, title);
        }

		
		/// <summary>
		/// Find all entities in the database using the specified database connection.
		/// Will return an empty list of primary key is null.<br/>
		/// DB field : MetaDataDatabase.Title<br/>
		/// </summary>
		/// <param name="database">the database connection to use.</param>
		/// <param name="title">the value of the field to search for.</param>
		/// <returns>List of found entities or empty list.</returns>
		public virtual List<MetaDataDatabaseEntity> FindByTitle(Database database, String title)
        {
            // This is an equality search on Title and returns every match, not just the first.
            return FindByField(database, "Title", title);
        }

        
		/// <summary>
		/// Find all entities in the database using the default database connection.
		/// Will return an empty list of primary key is null.<br/>
		/// DB field : MetaDataDatabase.ObjectIsDeleted<br/>
		/// </summary>
		/// <param name="objectIsDeleted">the value of the field to search for.</param>
		/// <returns>List of found entities or empty list.</returns>
		public virtual List<MetaDataDatabaseEntity> FindByObjectIsDeleted(Boolean objectIsDeleted)
        {
			return FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
        }

		
		/// <summary>
		/// Find all entities in the database using the specified database connection.
		/// Will return an empty list of primary key is null.<br/>
		/// DB field : MetaDataDatabase.ObjectIsDeleted<br/>
		/// </summary>
		/// <param name="database">the database connection to use.</param>
		/// <param name="objectIsDeleted">the value of the field to search for.</param>
		/// <returns>List of found entities or empty list.</returns>
		public virtual List<MetaDataDatabaseEntity> FindByObjectIsDeleted(Database database, Boolean objectIsDeleted)
        {
            // Deleted rows are not filtered out on their own; searching for false finds only the
            // active entries.
            return FindByField(database, "ObjectIsDeleted", objectIsDeleted);
        }

        
		/// <summary>
		/// Find all entities in the database using the default database connection.
		/// Will return an empty list of primary key is null.<br/>
		/// DB field : MetaDataDatabase.ObjectCreatedDateTime<br/>
		/// </summary>
		/// <param name="objectCreatedDateTime">the value of the field to search for.</param>
		/// <returns>List of found entities or empty list.</returns>
		public virtual List<MetaDataDatabaseEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
        {
			return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
        }

		
		/// <summary>
		/// Find all entities in the database using the specified database connection.
		/// Will return an empty list of primary key is null.<br/>
		/// DB field : MetaDataDatabase.ObjectCreatedDateTime<br/>
		/// </summary>
		/// <param name="database">the database connection to use.</param>
		/// <param name="objectCreatedDateTime">the value of the field to search for.</param>
		/// <returns>List of found entities or empty list.</returns>
		public virtual List<MetaDataDatabaseEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
        {
            // The DateTime must match exactly, so there is no range search; the precision depends
            // on what the database stores.
            return FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
        }

        
		/// <summary>
		/// Find all entities in the database using the default database connection.
		/// Will return an empty list of primary key is null.<br/>
		/// DB field : MetaDataDatabase.ObjectCreatedUserID<br/>
		/// </summary>
		/// <param name="objectCreatedUserID">the value of the field to search for.</param>
		/// <returns>List of found entities or empty list.</returns>
		public virtual List<MetaDataDatabaseEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
        {
			return FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
        }

		
		/// <summary>
		/// Find all entities in the database using the specified database connection.
		/// Will return an empty list of primary key is null.<br/>
		/// DB field : MetaDataDatabase.ObjectCreatedUserID<br/>
		/// </summary>
		/// <param name="database">the database connection to use.</param>
		/// <param name="objectCreatedUserID">the value of the field to search for.</param>
		/// <returns>List of found entities or empty list.</returns>
		public virtual List<MetaDataDatabaseEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
        {
            // Audit user IDs are matched as exact Guids.
            return FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
        }

        
		/// <summary>
		/// Find all entities in the database using the default database connection.
		/// Will return an empty list of primary key is null.<br/>
		/// DB field : MetaDataDatabase.ObjectChangedDateTime<br/>
		/// </summary>
		/// <param name="objectChangedDateTime">the value of the field to search for.</param>
		/// <returns>List of found entities or empty list.</returns>
		public virtual List<MetaDataDatabaseEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
        {
			return FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
        }

		
		/// <summary>
		/// Find all entities in the database using the specified database connection.
		/// Will return an empty list of primary key is null.<br/>
		/// DB field : MetaDataDatabase.ObjectChangedDateTime<br/>
		/// </summary>
		/// <param name="database">the database connection to use.</param>
		/// <param name="objectChangedDateTime">the value of the field to search for.</param>
		/// <returns>List of found entities or empty list.</returns>
		public virtual List<MetaDataDatabaseEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
        {
            // ObjectChangedDateTime is rewritten on every save, so a match holds only until the
            // next save.
            return FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
        }

        
		/// <summary>
		/// Find all entities in the database using the default database connection.
		/// Will return an empty list of primary key is null.<br/>
		/// DB field : MetaDataDatabase.ObjectChangedUserID<br/>
		/// </summary>
		/// <param name="objectChangedUserID">the value of the field to search for.</param>
		/// <returns>List of found entities or empty list.</returns>
		public virtual List<MetaDataDatabaseEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
        {
			return FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
        }

		
		/// <summary>
		/// Find all entities in the database using the specified database connection.
		/// Will return an empty list of primary key is null.<br/>
		/// DB field : MetaDataDatabase.ObjectChangedUserID<br/>
		/// </summary>
		/// <param name="database">the database connection to use.</param>
		/// <param name="objectChangedUserID">the value of the field to search for.</param>
		/// <returns>List of found entities or empty list.</returns>
		public virtual List<MetaDataDatabaseEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
        {
            // Returns an empty list when there is no match, not null.
            return FindByField(database, "ObjectChangedUserID", objectChangedUserID);
        }

        
		#endregion
    }
}
