using System;
using System.Data;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base
{
    //<summary Version="2.0">
    //	Klasse für Datenzugriff der Tabelle RootFolder .
    //</summary>
	public abstract class RootFolderDACBase : BusinessObjectDAC<RootFolderEntity>
    {
        #region Konstruktoren

        //<summary>
        //	Konstruktor
        //</summary>
        //<param name="initializeLater">
        //	if true, then the DAC-instance is not initialized (not ready to use) after its creation.
        //	So you can specify a database-environment or a default composition before initializing.
        //</param>
        public RootFolderDACBase(bool initializeLater):
            base(initializeLater)
		{}
		#endregion //Konstruktoren

        #region Creation Method
		
		//<summary>
        //  Creates an object of type <see cref="RootFolderEntity"/> for a given database row.
        //</summary>
        //<param name="ipr">An <see cref="IPReader"/> instance</param>
        protected override RootFolderEntity createObject(IPReader ipr)
        {
            // Every column name here must match the RootFolder table exactly, because the reader
            // looks values up by name. The unchecked reads assume NOT NULL columns; if the schema
            // ever allows nulls there, these reads will fail instead of yielding a default.
            return new RootFolderEntity(true, 
                                                       ipr.Database,
                                                       //RootFolderID: no check is done 'cause the primary key is guaranteed to be not null
                                                       ipr.GetGuid("RootFolderID"),
                                                       ipr.GetGuid("ReferencedCfgTableDefinitionID"),
                                                       ipr.GetGuid("DataRowID"),
                                                       ipr.GetGuid("FolderID"),
                                                       ipr.GetGuid("FileSystemObjectID"),
                                                       ipr.GetGuid("CfgTableDefinitionID"),
                                                       ipr.GetString("Name"),
                                                       //IsExpanded: no check is done 'cause the value is guaranteed to be not null
                                                       ipr.GetBool("IsExpanded"),
                                                       //IsInherited: no check is done 'cause the value is guaranteed to be not null
                                                       ipr.GetBool("IsInherited"),
                                                       //ObjectIsDeleted: no check is done 'cause the value is guaranteed to be not null
                                                       ipr.GetBool("ObjectIsDeleted"),
                                                       //ObjectCreatedDateTime: no check is done 'cause the value is guaranteed to be not null
                                                       ipr.GetDateTime("ObjectCreatedDateTime"),
                                                       //ObjectCreatedUserID: no check is done 'cause the value is guaranteed to be not null
                                                       ipr.GetGuid("ObjectCreatedUserID"),
                                                       //ObjectChangedDateTime: no check is done 'cause the value is guaranteed to be not null
                                                       ipr.GetDateTime("ObjectChangedDateTime"),
                                                       //ObjectChangedUserID: no check is done 'cause the value is guaranteed to be not null
                                                       ipr.GetGuid("ObjectChangedUserID"));
        }
        #endregion //Creation Method
        #region Find Methods

        /// <summary>
        /// This overload calls FindBySinglePrimaryKey directly rather than the Database overload
        /// below. Overriding FindByRootFolderID(Database, Guid) in a subclass therefore does not
        /// change lookups made through this one.
        /// </summary>
        public virtual RootFolderEntity FindByRootFolderID(Guid rootFolderID)
        {
            // Uses the default environment's database, so the DAC must already be initialized when
            // it was created with initializeLater set to true.
            return this.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, rootFolderID);
        }

        /// <summary>
        /// Same query as FindByPrimaryKey(Database, Guid). Keep both in step if the lookup changes,
        /// since callers may use either name.
        /// </summary>
        public virtual RootFolderEntity FindByRootFolderID(Database database, Guid rootFolderID)
        {
            // The cast assumes FindBySinglePrimaryKey returns a RootFolderEntity built by
            // createObject.
            return (RootFolderEntity)this.FindBySinglePrimaryKey(database, rootFolderID);
        }

        public virtual RootFolderEntity FindByPrimaryKey(Database database, Guid rootFolderID)
        {
            return (RootFolderEntity)this.FindBySinglePrimaryKey(database, rootFolderID);
        }

        /// <summary>
        /// Like FindByRootFolderID(Guid), this bypasses the Database overload, so overriding that
        /// overload has no effect here.
        /// </summary>
        public virtual RootFolderEntity FindByPrimaryKey(Guid rootFolderID)
        {
            return this.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, rootFolderID);
        }

        /// <summary>
        /// Unlike the key lookups, each list finder without a Database argument delegates to its
        /// Database overload. Overriding the Database version in a subclass therefore changes both.
        /// </summary>
        public virtual List<RootFolderEntity> FindByReferencedCfgTableDefinitionID(Guid referencedCfgTableDefinitionID)
        {
            return this.FindByReferencedCfgTableDefinitionID(DefaultDBEnvironment.Database, referencedCfgTableDefinitionID);
        }

        public virtual List<RootFolderEntity> FindByReferencedCfgTableDefinitionID(Database database, Guid referencedCfgTableDefinitionID)
        {
            // The string must equal the column name. Renaming the column without updating it
            // breaks this search at run time, not at compile time. The cast throws if FindByField
            // returns anything other than a List<RootFolderEntity>.
            return (List<RootFolderEntity>)this.FindByField(database, "ReferencedCfgTableDefinitionID", referencedCfgTableDefinitionID);
        }

        public virtual List<RootFolderEntity> FindByDataRowID(Guid dataRowID)
        {
            return this.FindByDataRowID(DefaultDBEnvironment.Database, dataRowID);
        }

        /// <summary>
        /// Returns every record tied to one data row. Several root folders may share a DataRowID,
        /// which is why this returns a list.
        /// </summary>
        public virtual List<RootFolderEntity> FindByDataRowID(Database database, Guid dataRowID)
        {
            return (List<RootFolderEntity>)this.FindByField(database, "DataRowID", dataRowID);
        }

        public virtual List<RootFolderEntity> FindByCfgTableDefinitionID(Guid cfgTableDefinitionID)
        {
            return this.FindByCfgTableDefinitionID(DefaultDBEnvironment.Database, cfgTableDefinitionID);
        }

        /// <summary>
        /// Filters on CfgTableDefinitionID, which is a different column from
        /// ReferencedCfgTableDefinitionID above.
        /// </summary>
        public virtual List<RootFolderEntity> FindByCfgTableDefinitionID(Database database, Guid cfgTableDefinitionID)
        {
            return (List<RootFolderEntity>)this.FindByField(database, "CfgTableDefinitionID", cfgTableDefinitionID);
        }

        public virtual List<RootFolderEntity> FindByName(string name)
        {
            return this.FindByName(DefaultDBEnvironment.Database, name);
        }

        /// <summary>
        /// Matches on the Name column as passed.
        /// </summary>
        public virtual List<RootFolderEntity> FindByName(Database database, string name)
        {
            return (List<RootFolderEntity>)this.FindByField(database, "Name", name);
        }

        public virtual List<RootFolderEntity> FindByIsExpanded(bool isExpanded)
        {
            return this.FindByIsExpanded(DefaultDBEnvironment.Database, isExpanded);
        }

        /// <summary>
        /// The flag is passed as a bool value, so a call finds either all expanded or all collapsed
        /// records.
        /// </summary>
        public virtual List<RootFolderEntity> FindByIsExpanded(Database database, bool isExpanded)
        {
            return (List<RootFolderEntity>)this.FindByField(database, "IsExpanded", isExpanded);
        }

        public virtual List<RootFolderEntity> FindByIsInherited(bool isInherited)
        {
            return this.FindByIsInherited(DefaultDBEnvironment.Database, isInherited);
        }

        public virtual List<RootFolderEntity> FindByIsInherited(Database database, bool isInherited)
        {
            return (List<RootFolderEntity>)this.FindByField(database, "IsInherited", isInherited);
        }

        public virtual List<RootFolderEntity> FindByObjectIsDeleted(bool objectIsDeleted)
        {
            return this.FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
        }

        /// <summary>
        /// This finder does not drop records flagged as deleted. Passing true returns exactly those
        /// flagged records.
        /// </summary>
        public virtual List<RootFolderEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted)
        {
            return (List<RootFolderEntity>)this.FindByField(database, "ObjectIsDeleted", objectIsDeleted);
        }

        public virtual List<RootFolderEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
        {
            return this.FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
        }

        /// <summary>
        /// The whole DateTime value is passed as the search value.
        /// </summary>
        public virtual List<RootFolderEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
        {
            return (List<RootFolderEntity>)this.FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
        }

        public virtual List<RootFolderEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
        {
            return this.FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
        }

        public virtual List<RootFolderEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
        {
            return (List<RootFolderEntity>)this.FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
        }

        public virtual List<RootFolderEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
        {
            return this.FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
        }

        public virtual List<RootFolderEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
        {
            return (List<RootFolderEntity>)this.FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
        }

        public virtual List<RootFolderEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
        {
            return this.FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
        }

        public virtual List<RootFolderEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
        {
            return (List<RootFolderEntity>)this.FindByField(database, "ObjectChangedUserID", objectChangedUserID);
        }
        #endregion //Find Methods
    }
}
