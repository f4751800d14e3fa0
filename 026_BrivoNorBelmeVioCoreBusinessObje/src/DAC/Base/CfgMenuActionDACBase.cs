using System;
using System.Collections.Generic;
using System.Text;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;
using BrivoNor.Datenbank;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base
{

    /// <summary>
    /// Adds a find method for each column of CfgMenuAction; each one without a database argument
    /// uses the default environment's database.
    /// </summary>
    public abstract class  CfgMenuActionDACBase : BusinessObjectDAC<CfgMenuActionEntity>
    {
        public CfgMenuActionDACBase(Boolean initializeLater) : base(initializeLater)
        { }
        /// <summary>
        /// The column names read here must match the table, and the first argument true marks the
        /// object as loaded from the database rather than new.
        /// </summary>
        protected override CfgMenuActionEntity createObject(IPReader ipr)
        {
            CfgMenuActionEntity cfgMenuActionObj =
                    new CfgMenuActionEntity(true, ipr.Database, ipr.GetGuid("CfgMenuActionID"), ipr.GetString("ActionName"), ipr.GetString("Parameter"), ipr.GetString("Title"), ipr.GetBlob("Picture"), ipr.GetBool("ObjectIsDeleted"), ipr.GetDateTime("ObjectCreatedDateTime"), ipr.GetGuid("ObjectCreatedUserID"), ipr.GetDateTime("ObjectChangedDateTime"), ipr.GetGuid("ObjectChangedUserID"));
            return cfgMenuActionObj;
        }

        /// <summary>
        /// finds a cfgMenuAction by the given cfgMenuActionID
        /// the query is done to the database set by SetDatabase() method
        /// if none database is set the default database is taken
        /// </summary>
        /// <returns>A CfgMenuActionEntity (null if nothing was found)</returns>
        public virtual CfgMenuActionEntity FindByCfgMenuActionID(Guid cfgMenuActionID)
        {
            // A lookup by primary key returns at most one object, or null when nothing matches.
            return (CfgMenuActionEntity)(FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgMenuActionID));
        }

        /// <summary>
        /// finds a cfgMenuAction by the given cfgMenuActionID
        /// the query is done to the database set by parameter
        /// if none database is set the default database is taken
        /// </summary>
        /// <returns>A CfgMenuActionEntity (null if nothing was found)</returns>
        public virtual CfgMenuActionEntity FindByCfgMenuActionID(Database database, Guid cfgMenuActionID)
        {
            return (CfgMenuActionEntity)(FindBySinglePrimaryKey(database, cfgMenuActionID));
        }

        /// <summary>
        /// finds a cfgMenuAction by the given cfgMenuActionID
        /// the query is done to the database set by SetDatabase() method
        /// if none database is set the default database is taken
        /// </summary>
        /// <returns>A CfgMenuActionEntity (null if nothing was found)</returns>
        public virtual CfgMenuActionEntity FindByPrimaryKey(Database database, Guid cfgMenuActionID)
        {
            // Same query as FindByCfgMenuActionID; both names exist so callers can use either
            // form.
            return (CfgMenuActionEntity)(FindBySinglePrimaryKey(database, cfgMenuActionID));
        }

        /// <summary>
        /// finds a cfgMenuAction by the given cfgMenuActionID
        /// the query is done to the database set by SetDatabase() method
        /// if none database is set the default database is taken
        /// </summary>
        /// <returns>A CfgMenuActionEntity (null if nothing was found)</returns>
        public virtual CfgMenuActionEntity FindByPrimaryKey(Guid cfgMenuActionID)
        {
            return (CfgMenuActionEntity)(FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgMenuActionID));
        }

        /// <summary>
        /// finds all CfgMenuAction that match the actionName
        /// the query is done to the database set by SetDatabase() method
        /// if none database is set the default database is taken
        /// </summary>
        /// <returns>A List of CfgMenuActionEntity (empty list if nothing was found)>
        public virtual List<CfgMenuActionEntity> FindByActionName(String actionName)
        {
            // Delegates to the overload taking a database, so only that overload needs overriding
            // to change the query.
            return FindByActionName(DefaultDBEnvironment.Database, actionName);
        }

        /// <summary>
        /// finds all CfgMenuAction that match the actionName
        /// the query is done to the database set by parameter
        /// </summary>
        /// <returns>A List of CfgMenuActionEntity (empty list if nothing was found)>
        public virtual List<CfgMenuActionEntity> FindByActionName(Database database, String actionName)
        {
            // An exact match on the column; no match gives an empty list rather than null.
            return FindByField(database, CfgMenuActionEntityInfo.ACTIONNAME, actionName);
        }

        /// <summary>
        /// finds all CfgMenuAction that match the parameter
        /// the query is done to the database set by SetDatabase() method
        /// if none database is set the default database is taken
        /// </summary>
        /// <returns>A List of CfgMenuActionEntity (empty list if nothing was found)>
        public virtual List<CfgMenuActionEntity> FindByParameter(String parameter)
        {
            return FindByParameter(DefaultDBEnvironment.Database, parameter);
        }

        /// <summary>
        /// finds all CfgMenuAction that match the parameter
        /// the query is done to the database set by parameter
        /// </summary>
        /// <returns>A List of CfgMenuActionEntity (empty list if nothing was found)>
        public virtual List<CfgMenuActionEntity> FindByParameter(Database database, String parameter)
        {
            return FindByField(database, CfgMenuActionEntityInfo.PARAMETER, parameter);
        }

        /// <summary>
        /// finds all CfgMenuAction that match the title
        /// the query is done to the database set by SetDatabase() method
        /// if none database is set the default database is taken
        /// </summary>
        /// <returns>A List of CfgMenuActionEntity (empty list if nothing was found)>
        public virtual List<CfgMenuActionEntity> FindByTitle(String title)
        {
            return FindByTitle(DefaultDBEnvironment.Database, title);
        }

        /// <summary>
        /// finds all CfgMenuAction that match the title
        /// the query is done to the database set by parameter
        /// </summary>
        /// <returns>A List of CfgMenuActionEntity (empty list if nothing was found)>
        public virtual List<CfgMenuActionEntity> FindByTitle(Database database, String title)
        {
            return FindByField(database, CfgMenuActionEntityInfo.TITLE, title);
        }

        /// <summary>
        /// finds all CfgMenuAction that match the picture
        /// the query is done to the database set by SetDatabase() method
        /// if none database is set the default database is taken
        /// </summary>
        /// <returns>A List of CfgMenuActionEntity (empty list if nothing was found)>
        public virtual List<CfgMenuActionEntity> FindByPicture(Byte[] picture)
        {
            return FindByPicture(DefaultDBEnvironment.Database, picture);
        }

        /// <summary>
        /// finds all CfgMenuAction that match the picture
        /// the query is done to the database set by parameter
        /// </summary>
        /// <returns>A List of CfgMenuActionEntity (empty list if nothing was found)>
        public virtual List<CfgMenuActionEntity> FindByPicture(Database database, Byte[] picture)
        {
            // Compares the stored blob with the given bytes as one field value.
            return FindByField(database, CfgMenuActionEntityInfo.PICTURE, picture);
        }

        /// <summary>
        /// finds all CfgMenuAction that match the objectIsDeleted
        /// the query is done to the database set by SetDatabase() method
        /// if none database is set the default database is taken
        /// </summary>
        /// <returns>A List of CfgMenuActionEntity (empty list if nothing was found)>
        public virtual List<CfgMenuActionEntity> FindByObjectIsDeleted(Boolean objectIsDeleted)
        {
            return FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
        }

        /// <summary>
        /// finds all CfgMenuAction that match the objectIsDeleted
        /// the query is done to the database set by parameter
        /// </summary>
        /// <returns>A List of CfgMenuActionEntity (empty list if nothing was found)>
        public virtual List<CfgMenuActionEntity> FindByObjectIsDeleted(Database database, Boolean objectIsDeleted)
        {
            // Filters by the soft-delete flag, so deleted rows can be found as well.
            return FindByField(database, CfgMenuActionEntityInfo.OBJECTISDELETED, objectIsDeleted);
        }

        /// <summary>
        /// finds all CfgMenuAction that match the objectCreatedDateTime
        /// the query is done to the database set by SetDatabase() method
        /// if none database is set the default database is taken
        /// </summary>
        /// <returns>A List of CfgMenuActionEntity (empty list if nothing was found)>
        public virtual List<CfgMenuActionEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
        {
            return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
        }

        /// <summary>
        /// finds all CfgMenuAction that match the objectCreatedDateTime
        /// the query is done to the database set by parameter
        /// </summary>
        /// <returns>A List of CfgMenuActionEntity (empty list if nothing was found)>
        public virtual List<CfgMenuActionEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
        {
            // An exact value match, so the time must equal the stored, rounded value to find a
            // row.
            return FindByField(database, CfgMenuActionEntityInfo.OBJECTCREATEDDATETIME, objectCreatedDateTime);
        }

        /// <summary>
        /// finds all CfgMenuAction that match the objectCreatedUserID
        /// the query is done to the database set by SetDatabase() method
        /// if none database is set the default database is taken
        /// </summary>
        /// <returns>A List of CfgMenuActionEntity (empty list if nothing was found)>
        public virtual List<CfgMenuActionEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
        {
            return FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
        }

        /// <summary>
        /// finds all CfgMenuAction that match the objectCreatedUserID
        /// the query is done to the database set by parameter
        /// </summary>
        /// <returns>A List of CfgMenuActionEntity (empty list if nothing was found)>
        public virtual List<CfgMenuActionEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
        {
            return FindByField(database, CfgMenuActionEntityInfo.OBJECTCREATEDUSERID, objectCreatedUserID);
        }

        /// <summary>
        /// finds all CfgMenuAction that match the objectChangedDateTime
        /// the query is done to the database set by SetDatabase() method
        /// if none database is set the default database is taken
        /// </summary>
        /// <returns>A List of CfgMenuActionEntity (empty list if nothing was found)>
        public virtual List<CfgMenuActionEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
        {
            return FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
        }

        /// <summary>
        /// finds all CfgMenuAction that match the objectChangedDateTime
        /// the query is done to the database set by parameter
        /// </summary>
        /// <returns>A List of CfgMenuActionEntity (empty list if nothing was found)>
        public virtual List<CfgMenuActionEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
        {
            return FindByField(database, CfgMenuActionEntityInfo.OBJECTCHANGEDDATETIME, objectChangedDateTime);
        }

        /// <summary>
        /// finds all CfgMenuAction that match the objectChangedUserID
        /// the query is done to the database set by SetDatabase() method
        /// if none database is set the default database is taken
        /// </summary>
        /// <returns>A List of CfgMenuActionEntity (empty list if nothing was found)>
        public virtual List<CfgMenuActionEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
        {
            return FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
        }

        /// <summary>
        /// finds all CfgMenuAction that match the objectChangedUserID
        /// the query is done to the database set by parameter
        /// </summary>
        /// <returns>A List of CfgMenuActionEntity (empty list if nothing was found)>
        public virtual List<CfgMenuActionEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
        {
            return FindByField(database, CfgMenuActionEntityInfo.OBJECTCHANGEDUSERID, objectChangedUserID);
        }
    }
}
