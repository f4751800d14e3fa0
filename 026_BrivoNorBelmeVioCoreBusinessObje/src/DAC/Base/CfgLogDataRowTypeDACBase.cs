using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base
{
    /// <summary>
    /// generell
    /// </summary>
    public abstract class CfgLogDataRowTypeDACBase : BusinessObjectDAC<CfgLogDataRowTypeEntity>
    {
        #region public Konstruktors

        public CfgLogDataRowTypeDACBase(bool initializeLater) : base(initializeLater)
        { }
        #endregion

        /// <summary>
        /// Erstellt eine business Object of the ipr
        /// </summary>
        /// <param name="ipr"> Database instance with DB connection and data </param>
        /// <returns> CfgLogDataRowTypeEntity (Instance of CfgLogDataRowTypeEntity) </returns>
        protected override CfgLogDataRowTypeEntity createObject(IPReader ipr)
        {
            // Column values are read by name, and the entity is flagged as loaded from the
            // database so it starts unchanged.
            CfgLogDataRowTypeEntity cfglogdatarowtype = new CfgLogDataRowTypeEntity(true, ipr.Database
                    , ipr.GetInt("CfgLogDataRowTypeID")
                    , ipr.GetString("Name")
                    , ipr.GetString("Title")
                    , ipr.GetBool("ObjectIsDeleted")
                    , ipr.GetDateTime("ObjectCreatedDateTime")
                    , ipr.GetGuid("ObjectCreatedUserID")
                    , ipr.GetDateTime("ObjectChangedDateTime")
                    , ipr.GetGuid("ObjectChangedUserID")
                );

            return cfglogdatarowtype;
        }


        #region public find methods

        /// <summary>
        /// searches determined businessobject(s) (CfgLogDataRowTypeEntity)
        /// </summary>
        /// <param name="CfgLogDataRowTypeID"> Primary Key </param>
        /// <returns>CfgLogDataRowTypeEntity (Instance of CfgLogDataRowTypeEntity)</returns>
        public virtual CfgLogDataRowTypeEntity FindByCfgLogDataRowTypeID( int cfgLogDataRowTypeID)
        {
            // Overloads without a database argument use the default database environment.
            return base.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgLogDataRowTypeID);
        }

        /// <summary>
        /// searches determined businessobject(s) (CfgLogDataRowTypeEntity)
        /// </summary>
        /// <param name="database"></param>
        /// <param name="CfgLogDataRowTypeID"> Primary Key </param>
        /// <returns>CfgLogDataRowTypeEntity (Instance of CfgLogDataRowTypeEntity)</returns>
        public virtual CfgLogDataRowTypeEntity FindByCfgLogDataRowTypeID( Database database,  int cfgLogDataRowTypeID)
        {
            return base.FindBySinglePrimaryKey(database, cfgLogDataRowTypeID);
        }

        /// <summary>
        /// searches determined businessobject(s) (CfgLogDataRowTypeEntity)
        /// </summary>
        /// <param name="database"></param>
        /// <param name="CfgLogDataRowTypeID"> Primary Key </param>
        /// <returns>CfgLogDataRowTypeEntity (Instance of CfgLogDataRowTypeEntity)</returns>
        public virtual CfgLogDataRowTypeEntity FindByPrimaryKey( Database database,  int cfgLogDataRowTypeID)
        {
            // FindByPrimaryKey and FindByCfgLogDataRowTypeID run the same lookup and differ only
            // in name.
            return base.FindBySinglePrimaryKey(database, cfgLogDataRowTypeID);
        }

        /// <summary>
        /// searches determined businessobject(s) (CfgLogDataRowTypeEntity)
        /// </summary>
        /// <param name="CfgLogDataRowTypeID"> Primary Key </param>
        /// <returns>CfgLogDataRowTypeEntity (Instance of CfgLogDataRowTypeEntity)</returns>
        public virtual CfgLogDataRowTypeEntity FindByPrimaryKey( int cfgLogDataRowTypeID)
        {
            return base.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, cfgLogDataRowTypeID);
        }


        /// <summary>
        /// searches determined businessobject(s) (CfgLogDataRowTypeEntity)
        /// </summary>
        /// <param name="name">condition field </param>
        /// <returns>List<string> (List of CfgLogDataRowTypeEntity) </returns>
        public virtual List<CfgLogDataRowTypeEntity> FindByName(string name)
        {
            return FindByName(DefaultDBEnvironment.Database, name); 
        }
    
        /// <summary>
        /// searches determined businessobject(s) (CfgLogDataRowTypeEntity)
        /// </summary>
        /// <param name="database"></param>
        /// <param name="name">condition field </param>
        /// <returns>List<string> (List of CfgLogDataRowTypeEntity) </returns>
        public virtual List<CfgLogDataRowTypeEntity> FindByName( Database database,  string name)
        {
            // Each field lookup returns a list, since no field besides the key is unique here.
            return base.FindByField(database, "Name", name);
        }


        /// <summary>
        /// searches determined businessobject(s) (CfgLogDataRowTypeEntity)
        /// </summary>
        /// <param name="title">condition field </param>
        /// <returns>List<string> (List of CfgLogDataRowTypeEntity) </returns>
        public virtual List<CfgLogDataRowTypeEntity> FindByTitle(string title)
        {
            return FindByTitle(DefaultDBEnvironment.Database, title); 
        }
    
        /// <summary>
        /// searches determined businessobject(s) (CfgLogDataRowTypeEntity)
        /// </summary>
        /// <param name="database"></param>
        /// <param name="title">condition field </param>
        /// <returns>List<string> (List of CfgLogDataRowTypeEntity) </returns>
        public virtual List<CfgLogDataRowTypeEntity> FindByTitle( Database database,  string title)
        {
            return base.FindByField(database, "Title", title);
        }


        /// <summary>
        /// searches determined businessobject(s) (CfgLogDataRowTypeEntity)
        /// </summary>
        /// <param name="objectIsDeleted">condition field </param>
        /// <returns>List<bool> (List of CfgLogDataRowTypeEntity) </returns>
        public virtual List<CfgLogDataRowTypeEntity> FindByObjectIsDeleted(bool objectIsDeleted)
        {
            return FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted); 
        }
    
        /// <summary>
        /// searches determined businessobject(s) (CfgLogDataRowTypeEntity)
        /// </summary>
        /// <param name="database"></param>
        /// <param name="objectIsDeleted">condition field </param>
        /// <returns>List<bool> (List of CfgLogDataRowTypeEntity) </returns>
        public virtual List<CfgLogDataRowTypeEntity> FindByObjectIsDeleted( Database database,  bool objectIsDeleted)
        {
            // Searching by ObjectIsDeleted can list either active or deleted rows, depending on
            // the flag passed in.
            return base.FindByField(database, "ObjectIsDeleted", objectIsDeleted);
        }


        /// <summary>
        /// searches determined businessobject(s) (CfgLogDataRowTypeEntity)
        /// </summary>
        /// <param name="objectCreatedDateTime">condition field </param>
        /// <returns>List<DateTime> (List of CfgLogDataRowTypeEntity) </returns>
        public virtual List<CfgLogDataRowTypeEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
        {
            return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime); 
        }
    
        /// <summary>
        /// searches determined businessobject(s) (CfgLogDataRowTypeEntity)
        /// </summary>
        /// <param name="database"></param>
        /// <param name="objectCreatedDateTime">condition field </param>
        /// <returns>List<DateTime> (List of CfgLogDataRowTypeEntity) </returns>
        public virtual List<CfgLogDataRowTypeEntity> FindByObjectCreatedDateTime( Database database,  DateTime objectCreatedDateTime)
        {
            return base.FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
        }


        /// <summary>
        /// searches determined businessobject(s) (CfgLogDataRowTypeEntity)
        /// </summary>
        /// <param name="objectCreatedUserID">condition field </param>
        /// <returns>List<Guid> (List of CfgLogDataRowTypeEntity) </returns>
        public virtual List<CfgLogDataRowTypeEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
        {
            return FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID); 
        }
    
        /// <summary>
        /// searches determined businessobject(s) (CfgLogDataRowTypeEntity)
        /// </summary>
        /// <param name="database"></param>
        /// <param name="objectCreatedUserID">condition field </param>
        /// <returns>List<Guid> (List of CfgLogDataRowTypeEntity) </returns>
        public virtual List<CfgLogDataRowTypeEntity> FindByObjectCreatedUserID( Database database,  Guid objectCreatedUserID)
        {
            return base.FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
        }


        /// <summary>
        /// searches determined businessobject(s) (CfgLogDataRowTypeEntity)
        /// </summary>
        /// <param name="objectChangedDateTime">condition field </param>
        /// <returns>List<DateTime> (List of CfgLogDataRowTypeEntity) </returns>
        public virtual List<CfgLogDataRowTypeEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
        {
            return FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime); 
        }
    
        /// <summary>
        /// searches determined businessobject(s) (CfgLogDataRowTypeEntity)
        /// </summary>
        /// <param name="database"></param>
        /// <param name="objectChangedDateTime">condition field </param>
        /// <returns>List<DateTime> (List of CfgLogDataRowTypeEntity) </returns>
        public virtual List<CfgLogDataRowTypeEntity> FindByObjectChangedDateTime( Database database,  DateTime objectChangedDateTime)
        {
            return base.FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
        }


        /// <summary>
        /// searches determined businessobject(s) (CfgLogDataRowTypeEntity)
        /// </summary>
        /// <param name="objectChangedUserID">condition field </param>
        /// <returns>List<Guid> (List of CfgLogDataRowTypeEntity) </returns>
        public virtual List<CfgLogDataRowTypeEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
        {
            return FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID); 
        }
    
        /// <summary>
        /// searches determined businessobject(s) (CfgLogDataRowTypeEntity)
        /// </summary>
        /// <param name="database"></param>
        /// <param name="objectChangedUserID">condition field </param>
        /// <returns>List<Guid> (List of CfgLogDataRowTypeEntity) </returns>
        public virtual List<CfgLogDataRowTypeEntity> FindByObjectChangedUserID( Database database,  Guid objectChangedUserID)
        {
            return base.FindByField(database, "ObjectChangedUserID", objectChangedUserID);
        }

        #endregion
    }
}
