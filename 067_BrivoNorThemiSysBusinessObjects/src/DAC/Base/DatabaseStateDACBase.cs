/*
 * Turns rows with the columns DatabaseStateID, Name, Title, Color, ObjectIsDeleted and the four
 * audit columns into DatabaseStateEntity objects, and offers one finder per column. Every finder
 * comes as a pair: the overload without a Database argument passes DefaultDBEnvironment.Database
 * to the overload that takes one. The key finders forward to the inherited FindBySinglePrimaryKey.
 * The other finders forward to the inherited FindByField, giving the column name as a string
 * literal. The class is abstract; DatabaseStateDAC derives from it and adds the singleton and the
 * static data-binding methods.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using System.Collections.Generic;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using System.Data.SqlTypes;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base {
    public abstract class DatabaseStateDACBase : BusinessObjectDAC<DatabaseStateEntity> {

        /// <summary>
        /// initializeLater goes unchanged to the base DAC; DatabaseStateDAC passes true from
        /// CreateInstanceWithoutInitialization and false from its Instance getter.
        /// </summary>
        public DatabaseStateDACBase(bool initializeLater)
            : base(initializeLater) {
        }


        /// <summary>
        /// Each column is looked up by its string name, so a renamed column breaks only at run
        /// time. The argument order must follow the entity constructor exactly: the two
        /// DateTime/Guid audit pairs share types, so swapping created and changed values would
        /// still compile.
        /// </summary>
        protected override DatabaseStateEntity createObject(IPReader ipr) {
            return new DatabaseStateEntity(true, ipr.Database, ipr.GetInt("DatabaseStateID"), ipr.GetString("Name"), ipr.GetString("Title"), ipr.GetInt("Color"), ipr.GetBool("ObjectIsDeleted"), ipr.GetDateTime("ObjectCreatedDateTime"), ipr.GetGuid("ObjectCreatedUserID"), ipr.GetDateTime("ObjectChangedDateTime"), ipr.GetGuid("ObjectChangedUserID"));
        }

        #region Find functions
        /// <summary>
        /// FindByDatabaseStateID and FindByPrimaryKey are two names for the same call; both forward
        /// the ID to FindBySinglePrimaryKey and return a single entity rather than a list.
        /// </summary>
        public virtual DatabaseStateEntity FindByDatabaseStateID(int databaseStateID) {
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, databaseStateID);
        }
        public virtual DatabaseStateEntity FindByDatabaseStateID(Database database, int databaseStateID) {
            return FindBySinglePrimaryKey(database, databaseStateID);
        }

        public virtual DatabaseStateEntity FindByPrimaryKey(Database database, int databaseStateID) {
            return FindBySinglePrimaryKey(database, databaseStateID);
        }

        public virtual DatabaseStateEntity FindByPrimaryKey(int databaseStateID) {
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, databaseStateID);
        }

        /// <summary>
        /// Name is not treated as a key here, so the result is a list that can hold several rows or
        /// none.
        /// </summary>
        public virtual List<DatabaseStateEntity> FindByName(string name) {
            return FindByName(DefaultDBEnvironment.Database, name);
        }
        /// <summary>
        /// The literal "Name" must match the column name that createObject reads; the same holds
        /// for each FindByField column string below.
        /// </summary>
        public virtual List<DatabaseStateEntity> FindByName(Database database, string name) {
            return FindByField(database, "Name", name);
        }

        public virtual List<DatabaseStateEntity> FindByTitle(string title) {
            return FindByTitle(DefaultDBEnvironment.Database, title);
        }
        public virtual List<DatabaseStateEntity> FindByTitle(Database database, string title) {
            return FindByField(database, "Title", title);
        }

        /// <summary>
        /// Color is matched as the stored int, the same value createObject passes to the entity.
        /// </summary>
        public virtual List<DatabaseStateEntity> FindByColor(int color) {
            return FindByColor(DefaultDBEnvironment.Database, color);
        }
        public virtual List<DatabaseStateEntity> FindByColor(Database database, int color) {
            return FindByField(database, "Color", color);
        }

        /// <summary>
        /// The soft-delete flag is searched like any other column; nothing in these finders filters
        /// on it by default.
        /// </summary>
        public virtual List<DatabaseStateEntity> FindByObjectIsDeleted(bool objectIsDeleted) {
            return FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
        }
        public virtual List<DatabaseStateEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted) {
            return FindByField(database, "ObjectIsDeleted", objectIsDeleted);
        }

        /// <summary>
        /// The DateTime audit finders pass one exact value to FindByField, not a range.
        /// </summary>
        public virtual List<DatabaseStateEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime) {
            return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
        }
        public virtual List<DatabaseStateEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime) {
            return FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
        }

        /// <summary>
        /// The user-ID finders take a Guid, the same type createObject reads from the
        /// ObjectCreatedUserID and ObjectChangedUserID columns.
        /// </summary>
        public virtual List<DatabaseStateEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID) {
            return FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
        }
        public virtual List<DatabaseStateEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID) {
            return FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
        }

        public virtual List<DatabaseStateEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime) {
            return FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
        }
        public virtual List<DatabaseStateEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime) {
            return FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
        }

        public virtual List<DatabaseStateEntity> FindByObjectChangedUserID(Guid objectChangedUserID) {
            return FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
        }
        public virtual List<DatabaseStateEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID) {
            return FindByField(database, "ObjectChangedUserID", objectChangedUserID);
        }

        #endregion //Find functions
    }
}
