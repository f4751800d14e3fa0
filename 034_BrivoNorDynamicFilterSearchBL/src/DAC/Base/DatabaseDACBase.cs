using System;
using System.Collections.Generic;
using System.Data;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using L = BrivoNor.Datenbank;
using System.ComponentModel; // DataObjectAttribute, DataObjectMethodAttribute
using BrivoNor.Businessobjects.Resources;
using BrivoNor.DynamicFilterSearch.BL.DAC.Base;
using BrivoNor.DynamicFilterSearch.BL.Entities;

namespace BrivoNor.DynamicFilterSearch.BL.DAC.Base {
    /// <summary>
    /// Data access for Database entities: builds entities from reader rows and offers lookups by
    /// primary key and by name.
    /// </summary>
    public abstract class DatabaseDACBase : BusinessObjectDAC<DatabaseEntity> {

        #region Constructor
        
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="initializeLater">Set to true if the initialization should not take place in the constructor. See uc_generic_list.cs in BrivoNor.Businessobjects.UI for further explanation</param>
        public DatabaseDACBase(bool initializeLater)
            : base(initializeLater) {
        }
        #endregion

        #region public methods
        /// <summary>
        /// Uses the constructor flagged as loaded from the database, so the row becomes an existing
        /// object rather than a new one to insert.
        /// </summary>
        protected override DatabaseEntity createObject(L.Util.IPReader ipr){
            return new DatabaseEntity(true, ipr.Database, ipr.GetGuid("DatabaseID"), ipr.GetString("Name"));
        }

        /// <summary>
        /// FindByDatabaseID
        /// </summary>
        /// <param name="databaseID"> identifier of Database entry</param>
        /// <returns></returns>

        public virtual DatabaseEntity FindByDatabaseID(Guid databaseID) {
            // Overload without a database uses the default environment's connection.
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, databaseID);
        }

        /// <summary>
        /// FindByDatabaseID
        /// </summary>
        /// <param name="database"></param>
        /// <param name="databaseID"> identifier of Database entry</param>
        /// <returns></returns>

        public virtual DatabaseEntity FindByDatabaseID(Database database, Guid databaseID) {
            return FindBySinglePrimaryKey(database, databaseID);
        }



        /// <summary>
        /// Find by primary key
        /// </summary>
        /// <param name="database"></param>
        /// <param name="databaseID">identifier of Database entry</param>
        public virtual DatabaseEntity FindByPrimaryKey(Database database, Guid databaseID) {
            // Same lookup as FindByDatabaseID; both names lead to FindBySinglePrimaryKey.
            return FindBySinglePrimaryKey(database,databaseID);
        }
        /// <summary>
        /// Find by primary key
        /// </summary>
        /// <param name="databaseID">identifier of Database entry</param>
        public virtual DatabaseEntity FindByPrimaryKey(Guid databaseID) {
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database,databaseID);
        }
        /// <summary>
        /// FindByName
        /// </summary>
        /// <param name="name">Name of database</param>
        /// <returns></returns>

        public virtual List<DatabaseEntity> FindByName(string name) {
            return FindByName(DefaultDBEnvironment.Database, name);
        }

        /// <summary>
        /// FindByName
        /// </summary>
        /// <param name="database"></param>
        /// <param name="name">Name of database</param>
        /// <returns></returns>
        public virtual List<DatabaseEntity> FindByName(Database database, string name) {
            // Name is not the key, so this returns a list that may hold several entries or none.
            return FindByField(database, "Name", name);
        }

        #endregion

    }
}
