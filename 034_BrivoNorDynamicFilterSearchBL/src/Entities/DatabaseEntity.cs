using System;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.DynamicFilterSearch.BL.Entities.Base;

namespace BrivoNor.DynamicFilterSearch.BL.Entities {
    /// <summary>
    /// Concrete Database entity; all behavior comes from DatabaseEntityBase. Serializable is
    /// repeated because the attribute is not inherited.
    /// </summary>
    [Serializable]
    public class DatabaseEntity : DatabaseEntityBase  {

        #region Constructor

        /// <summary>
        /// Constructor for a new object
        /// </summary>
        public DatabaseEntity()
            : base() {
        }

        /// <summary>
        /// Constructor for a new object
        /// </summary>
        /// <param name="database"></param>
        public DatabaseEntity(Database database)
            : base(database) {
        }

        /// <summary>
        /// Constructor for existing objects
        /// </summary>
        /// <param name="loadingFromDatabase"></param>
        /// <param name="database"></param>
        public DatabaseEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database) {
        }



        /// <summary>
        /// Constructor for new objects
        /// </summary>
        /// <param name="database"></param>
        /// <param name="databaseID"></param>
        /// <param name="name"></param>
        public DatabaseEntity(Database database, Guid databaseID, String name)
            : base(database, databaseID, name) {
        }

        /// <summary>
        /// Constructor for existing objects
        /// </summary>
        /// <param name="loadingFromDatabase"></param>
        /// <param name="database"></param>
        /// <param name="databaseID"></param>
        /// <param name="name"></param>
        public DatabaseEntity(bool loadingFromDatabase, Database database, Guid databaseID, String name)
            : base(loadingFromDatabase, database, databaseID, name) {
        }

        /// <summary>
        /// Copy constructor; keeps its own object state while taking field values from the source.
        /// </summary>
        public DatabaseEntity(DynamicFilterSearchBaseEntity _database)
            : base(_database) {
        }
        #endregion

     
    }
}
