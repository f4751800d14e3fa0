using System;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.MLD_old.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD_old.BusinessObjects.Entities
{
    /// <summary>
    /// Eine Testsitzung ist alles, was der Proband am Stück erledigt (Tests unterbrechen und wieder neu starten geht nicht). Alle Zeiten beziehen sich auf die Startzeit der Testsitzung (Zeitpunkte sind aber Unix Time). Bei der Trainingstimer-Studie werden mehrere Tests zu einer Testsitzung zusammengefasst.
    /// </summary>
    [Serializable()]
    public class SessionEntity : SessionEntityBase
    {
        #region Constructors

        /// <summary>
        /// Constructs a new instance of SessionEntity class.
        /// </summary>
        public SessionEntity()
        {           
        }

        /// <summary>
        /// Constructs a new instance of SessionEntity class and uses database for all database operations of this instance.
        /// </summary>        
        /// <param name="database">The database, this instance should use for all database operations.</param>
        public SessionEntity(Database database) : base(database)
        {           
        }

        /// <summary>
        /// Constructs a new instance of SessionEntity class with loading
        /// </summary>
        /// <param name="loadingFromDatabase">Set load.</param>  
        /// <param name="database">The database to use.</param>
        public SessionEntity(Boolean loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {           
        }

        /// <summary>
        /// Constructs a new instance of SessionEntity class with specified values.
        /// </summary>		
        /// <param name="database">The database which should be used.</param>
        public SessionEntity(Database database, Int32 iD, String name) : base(database, iD, name)
        {           
        }

        /// <summary>
        /// Constructs a new instance of SessionEntity class with all mandatory members and loading
        /// </summary>
        /// <param name="loadingFromDatabase">Set load.</param>  
        /// <param name="database">The database which should be used.</param>
        public SessionEntity(Boolean loadingFromDatabase, Database database, Int32 iD, String name)
            : base(loadingFromDatabase, database, iD, name)
        {           
        }

        /// <summary>
        /// Constructs a new instance of SessionEntity from one base object
        /// </summary>
        /// <param name="_session">Copy from.</param>  
        public SessionEntity(SessionEntityBase _session) : base(_session)
        {
        }
        #endregion //Constructors
    }
}
