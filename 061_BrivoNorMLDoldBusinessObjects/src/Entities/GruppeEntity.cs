using System;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.MLD_old.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD_old.BusinessObjects.Entities
{
    /// <summary>
    /// Probanden können beliebigen Tests in beliebiger Reihenfolge unterzogen werden.
    /// </summary>
    [Serializable()]
    public class GruppeEntity : GruppeEntityBase
    {
        #region Constructors

        /// <summary>
        /// Constructs a new instance of GruppeEntity class.
        /// </summary>
        public GruppeEntity()
        {           
        }

        /// <summary>
        /// Constructs a new instance of GruppeEntity class and uses database for all database operations of this instance.
        /// </summary>        
        /// <param name="database">The database, this instance should use for all database operations.</param>
        public GruppeEntity(Database database) : base(database)
        {           
        }

        /// <summary>
        /// Constructs a new instance of GruppeEntity class with loading
        /// </summary>
        /// <param name="loadingFromDatabase">Set load.</param>  
        /// <param name="database">The database to use.</param>
        public GruppeEntity(Boolean loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {           
        }

        /// <summary>
        /// Constructs a new instance of GruppeEntity class with specified values.
        /// </summary>		
        /// <param name="database">The database which should be used.</param>
        public GruppeEntity(Database database, String name, String beschreibung, Int32 id) : base(database, name, beschreibung, id)
        {           
        }

        /// <summary>
        /// Constructs a new instance of GruppeEntity class with all mandatory members and loading
        /// </summary>
        /// <param name="loadingFromDatabase">Set load.</param>  
        /// <param name="database">The database which should be used.</param>
        public GruppeEntity(Boolean loadingFromDatabase, Database database, String name, String beschreibung, Int32 id)
            : base(loadingFromDatabase, database, name, beschreibung, id)
        {           
        }

        /// <summary>
        /// Constructs a new instance of GruppeEntity from one base object
        /// </summary>
        /// <param name="_gruppe">Copy from.</param>  
        public GruppeEntity(GruppeEntityBase _gruppe) : base(_gruppe)
        {
        }
        #endregion //Constructors
    }
}
