using System;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities {
    /// <summary>
    /// Concrete, serializable entity for the LogInformationType table; all fields, caching and
    /// saving logic come from LogInformationTypeEntityBase.
    /// </summary>
    [Serializable()]
    public class LogInformationTypeEntity : Base.LogInformationTypeEntityBase {

    
        #region Konstruktoren
        /// <summary>
        /// Parameterloser Konstruktor
        /// </summary>
        public LogInformationTypeEntity() {
        }
        /// <summary>
        /// Konstruktor, der das gebundene Datenbankobjekt setzt
        /// </summary>
        public LogInformationTypeEntity(Datenbank.Database database)
            : base(database) {
        }
        /// <summary>
        /// Konstruktor gibt an, ob das Objekt aus der Datenbank geladen wird.
        /// </summary>
        /// <param name="loadingFromDatabase">true: Objekt wird erzeugt aus der Datenbank geladen. false: Neues Objekt wird angelegt.</param>
        /// <param name="database">Datenbank, aus welcher das Objekt geladen wird.</param>
        public LogInformationTypeEntity(bool loadingFromDatabase, Datenbank.Database database)
            : base(loadingFromDatabase, database) {
        }
        /// <summary>
        /// Konstruktor zum Befüllen aller Felder
        /// </summary>
        public LogInformationTypeEntity(Datenbank.Database database, Guid logInformationTypeID, string name, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID): base(database, logInformationTypeID, name, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
        }
        /// <summary>
        /// Konstruktor zum Befüllen aller Felder, auch LadenAusDatenbank
        /// </summary>
        public LogInformationTypeEntity(bool loadingFromDatabase, Datenbank.Database database, Guid logInformationTypeID, string name, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID): base(loadingFromDatabase, database, logInformationTypeID, name, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        {
        }
        // copy constructor
        public LogInformationTypeEntity(Base.LogInformationTypeEntityBase _logInformationType) : base(_logInformationType)
        {
        }
        #endregion
    }
}
