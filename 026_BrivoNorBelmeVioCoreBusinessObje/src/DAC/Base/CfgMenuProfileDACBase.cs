using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Businessobjects;
using System;
using System.Data;


namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base {
    /// <summary>
    /// Für den Business-Layer stellt dieses Klasse die Standardklasse für Select-, Insert-, Update- und Delete-Operationen auf CfgMenuProfiles dar.
    ///
    /// <para>
    /// Jede Tabelle sollte in einer Endprojekt-Dll von einer <b>BusinessObjectDAC</b>-Klasse verwaltet werden.
    /// </para>
    ///
    /// <para>
    /// Jede Tabelle sollte so eine statische Basisklasse erhalten. Die Endklassen DAC ableiten.
    /// </para>
    ///
    /// <para><b><u>Topic: Suchen nach Datensätzen und Erstellen BusinessObjects</u></b></para>
    /// - <b>Create Objects: </b>Methode createObject Für den Business-Layer stellt dieses Methode die Standardklasse zum Erstellen von CfgMenuProfileEntity bereit.<para></para>
    /// - <b>Select Objects: </b>Finde-Methoden für CfgMenuProfile mit Primary Key<para></para>
    /// - <b>Select Objects: </b>FindBy Methoden für CfgMenuProfile Objekte<para></para>
    /// </summary>
    public abstract class CfgMenuProfileDACBase : BusinessObjectDAC<CfgMenuProfileEntity> {

        #region constructor

        /// <summary>
        /// When initializeLater is true, the component is built without running initialization at
        /// once.
        /// </summary>
        public CfgMenuProfileDACBase(bool initializeLater)
            :  base(initializeLater) {
         }
        #endregion

        #region - DAC Methods -

        #region Create object
        /// <summary>
        /// Looks up the CfgMenuProfile with 
        /// the defined where parameters and creates a CfgMenuProfileEntity.
        ///
        /// </summary>
        protected override CfgMenuProfileEntity createObject(IPReader ipr) {
          // Every column name read here must exist in the result set. CfgUserID is the only
          // nullable foreign key.
          CfgMenuProfileEntity cfgMenuProfileEntity = new CfgMenuProfileEntity(true, ipr.Database,
            ipr.GetGuid("CfgMenuProfileID"),
            ipr.GetGuid("CfgMenuNodeID"),
            ipr.GetNullableGuid("CfgUserID"),
            ipr.GetBool("IsPublicProfile"),
            ipr.GetString("Title"),
            ipr.GetBool("ObjectIsDeleted"),
            ipr.GetDateTime("ObjectCreatedDateTime"),
            ipr.GetGuid("ObjectCreatedUserID"),
            ipr.GetDateTime("ObjectChangedDateTime"),
            ipr.GetGuid("ObjectChangedUserID")
          );
          return cfgMenuProfileEntity;
        }
        #endregion



        #region Select object by primary key
        /// <summary>
        /// Looks for a CfgMenuProfile with the specified primary key
        /// and for the CONNECTION from the CONNECTION-Pool.
        ///
        /// </summary>
        public virtual CfgMenuProfileEntity FindByCfgMenuProfileID(Guid cfgMenuProfileID) {
          // Uses the database of the default environment. Use the overload that takes a Database
          // to stay inside a transaction.
          return FindBySinglePrimaryKey(base.DefaultDBEnvironment.Database, cfgMenuProfileID);
        }
        /// <summary>
        /// Looks for a CfgMenuProfile with the specified primary key
        /// and the defined CONNECTION.
        ///
        /// </summary>
        public virtual CfgMenuProfileEntity FindByCfgMenuProfileID(Database database, Guid cfgMenuProfileID) {
          // Same lookup as FindByPrimaryKey. Both overloads go through FindBySinglePrimaryKey.
          return FindBySinglePrimaryKey(database, cfgMenuProfileID);
        }
        #endregion

        #region Select object over primary key
        /// <summary>
        /// Looks for a CfgMenuProfile with the specified primary key
        /// and the defined CONNECTION.
        ///
        /// </summary>
        public virtual CfgMenuProfileEntity FindByPrimaryKey(Database database, Guid cfgMenuProfileID) {
          // Duplicate of FindByCfgMenuProfileID, offered under the generic primary key name.
          return FindBySinglePrimaryKey(database, cfgMenuProfileID);
        }
        /// <summary>
        /// Looks for a CfgMenuProfile with the specified primary key.
        ///
        /// </summary>
        public virtual CfgMenuProfileEntity FindByPrimaryKey(Guid cfgMenuProfileID) {
          // Runs on the default environment's database, outside any caller transaction.
          return FindBySinglePrimaryKey(base.DefaultDBEnvironment.Database, cfgMenuProfileID);
        }
        #endregion

        #region Find CfgMenuProfiles by searchKey

        /// <summary>
        /// Find all CfgMenuProfiles referencing the identified CfgMenuNodeEntity
        /// </summary>
        public virtual System.Collections.Generic.List<CfgMenuProfileEntity> FindByCfgMenuNodeID(Guid cfgMenuNodeID) {
            // The overloads without a Database argument forward to the one that takes it, so an
            // override of the Database overload also covers the short one.
            return this.FindByCfgMenuNodeID(base.DefaultDBEnvironment.Database, cfgMenuNodeID);
        }
        
        /// <summary>
        /// Find all CfgMenuProfiles referencing the identified CfgMenuNodeEntity
        /// </summary>
        public virtual  System.Collections.Generic.List<CfgMenuProfileEntity> FindByCfgMenuNodeID(Database database, Guid cfgMenuNodeID) {
            // The string is the column name passed to FindByField and must match the table column
            // exactly.
            return this.FindByField(database, "CfgMenuNodeID", cfgMenuNodeID);
        }
        /// <summary>
        /// Find all CfgMenuProfiles referencing the identified CfgUserEntity
        /// </summary>
        public virtual System.Collections.Generic.List<CfgMenuProfileEntity> FindByCfgUserID(System.Nullable<Guid> cfgUserID) {
            // Forwards a nullable ID unchanged. How a null value is matched depends on
            // FindByField.
            return this.FindByCfgUserID(base.DefaultDBEnvironment.Database, cfgUserID);
        }

        /// <summary>
        /// Find all CfgMenuProfiles referencing the identified CfgUserEntity
        /// </summary>
        public virtual System.Collections.Generic.List<CfgMenuProfileEntity> FindByCfgUserID(Database database, System.Nullable<Guid> cfgUserID) {
            // The column name must match CfgUserID in the table.
            return this.FindByField(database, "CfgUserID", cfgUserID);
        }
        #endregion
        #region Find CfgMenuProfiles by search values

        /// <summary>
        /// Searches the database identified based on values within the table CfgMenuProfile.
        /// Therefore the name of the table column must match the one of the parameter.
        /// </summary>
        public virtual System.Collections.Generic.List<CfgMenuProfileEntity> FindByIsPublicProfile(bool isPublicProfile) {
            // Runs on the default environment's database.
            return this.FindByIsPublicProfile(base.DefaultDBEnvironment.Database, isPublicProfile);
        }

        /// <summary>
        /// Searches the database identified based on values within the table CfgMenuProfile.
        /// Therefore the name of the table column must match the one of the parameter.
        /// </summary>
        public virtual System.Collections.Generic.List<CfgMenuProfileEntity> FindByIsPublicProfile(Database database, bool isPublicProfile) {
            // Returns both public and non-public profiles depending on the flag value.
            return this.FindByField(database, "IsPublicProfile", isPublicProfile);
        }
        /// <summary>
        /// Searches the database identified based on values within the table CfgMenuProfile.
        /// Therefore the name of the table column must match the one of the parameter.
        /// </summary>
        public virtual System.Collections.Generic.List<CfgMenuProfileEntity> FindByTitle(string title) {
            // Runs on the default environment's database.
            return this.FindByTitle(base.DefaultDBEnvironment.Database, title);
        }

        /// <summary>
        /// Searches the database identified based on values within the table CfgMenuProfile.
        /// Therefore the name of the table column must match the one of the parameter.
        /// </summary>
        public virtual System.Collections.Generic.List<CfgMenuProfileEntity> FindByTitle(Database database, string title) {
            // The title is passed as-is to FindByField.
            return this.FindByField(database, "Title", title);
        }
        /// <summary>
        /// Searches the database identified based on values within the table CfgMenuProfile.
        /// Therefore the name of the table column must match the one of the parameter.
        /// </summary>
        public virtual System.Collections.Generic.List<CfgMenuProfileEntity> FindByObjectIsDeleted(bool objectIsDeleted) {
            return this.FindByObjectIsDeleted(base.DefaultDBEnvironment.Database, objectIsDeleted);
        }

        /// <summary>
        /// Searches the database identified based on values within the table CfgMenuProfile.
        /// Therefore the name of the table column must match the one of the parameter.
        /// </summary>
        public virtual System.Collections.Generic.List<CfgMenuProfileEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted) {
            // Soft-deleted rows are only filtered when this method or the flag is used explicitly.
            return this.FindByField(database, "ObjectIsDeleted", objectIsDeleted);
        }
        /// <summary>
        /// Searches the database identified based on values within the table CfgMenuProfile.
        /// Therefore the name of the table column must match the one of the parameter.
        /// </summary>
        public virtual System.Collections.Generic.List<CfgMenuProfileEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime) {
            return this.FindByObjectCreatedDateTime(base.DefaultDBEnvironment.Database, objectCreatedDateTime);
        }

        /// <summary>
        /// Searches the database identified based on values within the table CfgMenuProfile.
        /// Therefore the name of the table column must match the one of the parameter.
        /// </summary>
        public virtual System.Collections.Generic.List<CfgMenuProfileEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime) {
            // Timestamps are compared as stored. A value with finer precision than the column may
            // find no row.
            return this.FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
        }
        /// <summary>
        /// Searches the database identified based on values within the table CfgMenuProfile.
        /// Therefore the name of the table column must match the one of the parameter.
        /// </summary>
        public virtual System.Collections.Generic.List<CfgMenuProfileEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID) {
            return this.FindByObjectCreatedUserID(base.DefaultDBEnvironment.Database, objectCreatedUserID);
        }

        /// <summary>
        /// Searches the database identified based on values within the table CfgMenuProfile.
        /// Therefore the name of the table column must match the one of the parameter.
        /// </summary>
        public virtual System.Collections.Generic.List<CfgMenuProfileEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID) {
            return this.FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
        }
        /// <summary>
        /// Searches the database identified based on values within the table CfgMenuProfile.
        /// Therefore the name of the table column must match the one of the parameter.
        /// </summary>
        public virtual System.Collections.Generic.List<CfgMenuProfileEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime) {
            return this.FindByObjectChangedDateTime(base.DefaultDBEnvironment.Database, objectChangedDateTime);
        }

        /// <summary>
        /// Searches the database identified based on values within the table CfgMenuProfile.
        /// Therefore the name of the table column must match the one of the parameter.
        /// </summary>
        public virtual System.Collections.Generic.List<CfgMenuProfileEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime) {
            // Timestamps are compared as stored. A value with finer precision than the column may
            // find no row.
            return this.FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
        }
        /// <summary>
        /// Searches the database identified based on values within the table CfgMenuProfile.
        /// Therefore the name of the table column must match the one of the parameter.
        /// </summary>
        public virtual System.Collections.Generic.List<CfgMenuProfileEntity> FindByObjectChangedUserID(Guid objectChangedUserID) {
            return this.FindByObjectChangedUserID(base.DefaultDBEnvironment.Database, objectChangedUserID);
        }

        /// <summary>
        /// Searches the database identified based on values within the table CfgMenuProfile.
        /// Therefore the name of the table column must match the one of the parameter.
        /// </summary>
        public virtual System.Collections.Generic.List<CfgMenuProfileEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID) {
            return this.FindByField(database, "ObjectChangedUserID", objectChangedUserID);
        }
        #endregion

        #endregion

    }
}
