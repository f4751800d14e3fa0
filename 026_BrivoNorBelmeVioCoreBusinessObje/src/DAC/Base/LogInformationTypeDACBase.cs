using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Info;


namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base {
    /// <summary>
    /// DAC-Implementierung für die Klasse LogInformationTypeEntity
    /// </summary>
    public abstract class LogInformationTypeDACBase : BusinessObjectDAC<LogInformationTypeEntity> {
        #region Constructor

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="LogInformationTypeDACBase"/>-Klasse.
        /// </summary>
        /// <param name="initializeLater">Soll die Initialisierung der Datenstrukturen verzögert werden?</param>
        /// <remarks>
        /// Für die vollständige Initialisierung muss die Methode <see cref="BusinessObjectDAC{LogInformationTypeEntity}.Initialize"/> aufgerufen werden.
        /// </remarks>
        public LogInformationTypeDACBase(bool initializeLater) : 
                base(initializeLater) { 
        }

        #endregion

        #region CreateObject

        /// <summary>
        /// Erzeugt ein Objekt vom Typ <see cref="LogInformationTypeEntity"/> und initialisiert dieses mit den Werten aus dem gegebenen Datenbank-Item.
        /// </summary>
        /// <param name="ipr"></param>
        /// <returns></returns>
        protected override LogInformationTypeEntity createObject(IPReader ipr) {
            // Every column name read here must match the database column exactly; the order of the
            // values must match the constructor's parameter order, because the entity receives
            // them by position. The leading true comes before the reader's database connection, so
            // the entity keeps the connection the row came from.
            LogInformationTypeEntity logInformationType = new LogInformationTypeEntity(true,
			    ipr.Database, 
			    ipr.GetGuid("LogInformationTypeID"), 
			    ipr.GetString("Name"), 
			    ipr.GetBool("ObjectIsDeleted"), 
			    ipr.GetDateTime("ObjectCreatedDateTime"), 
			    ipr.GetGuid("ObjectCreatedUserID"), 
			    ipr.GetDateTime("ObjectChangedDateTime"), 
			    ipr.GetGuid("ObjectChangedUserID") );
		
            // The entity is returned as built from the row; no further loading of referenced
            // objects happens at this point.
            return logInformationType;        
        }

        #endregion
    
        #region Find-Methoden

        // ReSharper disable UnusedMember.Global

        #region SelectByPK-Methoden

	    /// <summary>
	    /// Findet das LogInformationTypeEntity-Objekt anhand des Schlüsselfeldes 'Log Information Type ID'
	    /// </summary>
	    /// <param name="logInformationTypeID">Schlüssel</param>
	    /// <returns>
	    /// Das gesuchte DA-Objekt, falls gefunden; andernfalls null.
	    /// </returns>
	    public virtual LogInformationTypeEntity FindByLogInformationTypeID(Guid logInformationTypeID) {
		    // Without a database argument the lookup runs on the default environment's connection,
		    // so changes pending in an open transaction elsewhere may not be seen.
		    return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, logInformationTypeID);
	    }

	    /// <summary>
	    /// Findet das LogInformationTypeEntity-Objekt anhand des Schlüsselfeldes 'Log Information Type ID'
	    /// </summary>
	    /// <param name="database">Gibt an, auf welcher Datenbankverbindung die Abfrage gestartet werden soll. Wird hier ein Transaktionsobjekt angegeben, ist die Wahrscheinlichkeit höher, ein bereits geändertes, aber noch nicht in der Datenbank gespeichertes Objekt zu bekommen.</param>
	    /// <param name="logInformationTypeID">Schlüssel</param>
	    /// <returns>
	    /// Das gesuchte DA-Objekt, falls gefunden; andernfalls null.
	    /// </returns>
        public virtual LogInformationTypeEntity FindByLogInformationTypeID(Database database, Guid logInformationTypeID) {
		    // Pass the transaction's database here when reading inside a transaction, so that rows
		    // inserted or changed in that transaction can be found.
		    return FindBySinglePrimaryKey(database, logInformationTypeID);
	    }

	    /// <summary>
	    /// Findet das LogInformationTypeEntity-Objekt anhand des Schlüsselfeldes 'Log Information Type ID'
	    /// </summary>
	    /// <param name="database">Gibt an, auf welcher Datenbankverbindung die Abfrage gestartet werden soll. Wird hier ein Transaktionsobjekt angegeben, ist die Wahrscheinlichkeit höher, ein bereits geändertes, aber noch nicht in der Datenbank gespeichertes Objekt zu bekommen.</param>
	    /// <param name="logInformationTypeID">Schlüssel</param>
	    /// <returns>
	    /// Das gesuchte DA-Objekt, falls gefunden; andernfalls null.
	    /// </returns>
	    public virtual LogInformationTypeEntity FindByPrimaryKey(Database database, Guid logInformationTypeID) {
		    // Same lookup as FindByLogInformationTypeID; both names lead to the single-key search,
		    // so a change to one should be mirrored in the other.
		    return FindBySinglePrimaryKey(database, logInformationTypeID);
	    }

	    /// <summary>
	    /// Findet das LogInformationTypeEntity-Objekt anhand des Schlüsselfeldes 'Log Information Type ID'
	    /// </summary>
	    /// <param name="logInformationTypeID">Schlüssel</param>
	    /// <returns>
	    /// Das gesuchte DA-Objekt, falls gefunden; andernfalls null.
	    /// </returns>
	    public virtual LogInformationTypeEntity FindByPrimaryKey(Guid logInformationTypeID) {
            // Uses the default environment's database, exactly like the single-argument
            // FindByLogInformationTypeID.
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, logInformationTypeID);
	    }

	    #endregion
	
        #region SelectByXXX-Methoden


        /// <summary>
        /// Sucht nach Objekten vom Typ LogInformationTypeEntity anhand der Eigenschaft 'Name'.
        /// </summary>
        /// <param name="name">Feldinhalt</param>
        /// <returns>
        /// Liste der Objekte, die die Bedingung erfüllen; leere Liste wenn kein Objekt vom Typ LogInformationTypeEntity die Bedingung erfüllt; null wenn beim Errechnen der Liste Fehler aufgetreten sind.
        /// </returns>
        public virtual List<LogInformationTypeEntity> FindByName(string name) {
            // Delegates to the overload that takes a database, so overriding that overload also
            // changes this one.
            return this.FindByName(DefaultDBEnvironment.Database, name);
        }

        /// <summary>
        /// Sucht nach Objekten vom Typ LogInformationTypeEntity anhand der Eigenschaft 'Name'.
        /// </summary>
        /// <param name="database">Gibt an, auf welcher Datenbankverbindung die Abfrage gestartet werden soll. Wird hier ein Transaktionsobjekt angegeben, ist die Wahrscheinlichkeit höher, ein bereits geändertes, aber noch nicht in der Datenbank gespeichertes Objekt zu bekommen.</param>
        /// <param name="name">Feldinhalt</param>
        /// <returns>
        /// Liste der Objekte, die die Bedingung erfüllen; leere Liste wenn kein Objekt vom Typ LogInformationTypeEntity die Bedingung erfüllt; null wenn beim Errechnen der Liste Fehler aufgetreten sind.
        /// </returns>
        public virtual List<LogInformationTypeEntity> FindByName(Database database, string name) {
            // The column is given as the literal "Name" instead of
            // LogInformationTypeEntityInfo.NAME; both must stay equal if the column is renamed.
            return this.FindByField(database, "Name", name);
        }
        /// <summary>
        /// Sucht nach Objekten vom Typ LogInformationTypeEntity anhand der Eigenschaft 'Objekt ist gelöscht'.
        /// </summary>
        /// <param name="objectIsDeleted">Feldinhalt</param>
        /// <returns>
        /// Liste der Objekte, die die Bedingung erfüllen; leere Liste wenn kein Objekt vom Typ LogInformationTypeEntity die Bedingung erfüllt; null wenn beim Errechnen der Liste Fehler aufgetreten sind.
        /// </returns>
        public virtual List<LogInformationTypeEntity> FindByObjectIsDeleted(bool objectIsDeleted) {
            // Runs on the default database; pass a transaction's database to the other overload to
            // see uncommitted rows.
            return this.FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
        }

        /// <summary>
        /// Sucht nach Objekten vom Typ LogInformationTypeEntity anhand der Eigenschaft 'Objekt ist gelöscht'.
        /// </summary>
        /// <param name="database">Gibt an, auf welcher Datenbankverbindung die Abfrage gestartet werden soll. Wird hier ein Transaktionsobjekt angegeben, ist die Wahrscheinlichkeit höher, ein bereits geändertes, aber noch nicht in der Datenbank gespeichertes Objekt zu bekommen.</param>
        /// <param name="objectIsDeleted">Feldinhalt</param>
        /// <returns>
        /// Liste der Objekte, die die Bedingung erfüllen; leere Liste wenn kein Objekt vom Typ LogInformationTypeEntity die Bedingung erfüllt; null wenn beim Errechnen der Liste Fehler aufgetreten sind.
        /// </returns>
        public virtual List<LogInformationTypeEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted) {
            // Filters on the stored flag column only; it does not by itself hide or include rows
            // by any other rule.
            return this.FindByField(database, LogInformationTypeEntityInfo.OBJECTISDELETED, objectIsDeleted);
        }
        /// <summary>
        /// Sucht nach Objekten vom Typ LogInformationTypeEntity anhand der Eigenschaft 'Objekt erstellt'.
        /// </summary>
        /// <param name="objectCreatedDateTime">Feldinhalt</param>
        /// <returns>
        /// Liste der Objekte, die die Bedingung erfüllen; leere Liste wenn kein Objekt vom Typ LogInformationTypeEntity die Bedingung erfüllt; null wenn beim Errechnen der Liste Fehler aufgetreten sind.
        /// </returns>
        public virtual List<LogInformationTypeEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime) {
            // Runs on the default database connection.
            return this.FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
        }

        /// <summary>
        /// Sucht nach Objekten vom Typ LogInformationTypeEntity anhand der Eigenschaft 'Objekt erstellt'.
        /// </summary>
        /// <param name="database">Gibt an, auf welcher Datenbankverbindung die Abfrage gestartet werden soll. Wird hier ein Transaktionsobjekt angegeben, ist die Wahrscheinlichkeit höher, ein bereits geändertes, aber noch nicht in der Datenbank gespeichertes Objekt zu bekommen.</param>
        /// <param name="objectCreatedDateTime">Feldinhalt</param>
        /// <returns>
        /// Liste der Objekte, die die Bedingung erfüllen; leere Liste wenn kein Objekt vom Typ LogInformationTypeEntity die Bedingung erfüllt; null wenn beim Errechnen der Liste Fehler aufgetreten sind.
        /// </returns>
        public virtual List<LogInformationTypeEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime) {
            // Compares against the stored value, so a DateTime with more precision than the column
            // holds may match no row.
            return this.FindByField(database, LogInformationTypeEntityInfo.OBJECTCREATEDDATETIME, objectCreatedDateTime);
        }
        /// <summary>
        /// Sucht nach Objekten vom Typ LogInformationTypeEntity anhand der Eigenschaft 'Erstellt von'.
        /// </summary>
        /// <param name="objectCreatedUserID">Feldinhalt</param>
        /// <returns>
        /// Liste der Objekte, die die Bedingung erfüllen; leere Liste wenn kein Objekt vom Typ LogInformationTypeEntity die Bedingung erfüllt; null wenn beim Errechnen der Liste Fehler aufgetreten sind.
        /// </returns>
        public virtual List<LogInformationTypeEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID) {
            // Runs on the default database connection.
            return this.FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
        }

        /// <summary>
        /// Sucht nach Objekten vom Typ LogInformationTypeEntity anhand der Eigenschaft 'Erstellt von'.
        /// </summary>
        /// <param name="database">Gibt an, auf welcher Datenbankverbindung die Abfrage gestartet werden soll. Wird hier ein Transaktionsobjekt angegeben, ist die Wahrscheinlichkeit höher, ein bereits geändertes, aber noch nicht in der Datenbank gespeichertes Objekt zu bekommen.</param>
        /// <param name="objectCreatedUserID">Feldinhalt</param>
        /// <returns>
        /// Liste der Objekte, die die Bedingung erfüllen; leere Liste wenn kein Objekt vom Typ LogInformationTypeEntity die Bedingung erfüllt; null wenn beim Errechnen der Liste Fehler aufgetreten sind.
        /// </returns>
        public virtual List<LogInformationTypeEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID) {
            // Matches the user key stored when the row was created.
            return this.FindByField(database, LogInformationTypeEntityInfo.OBJECTCREATEDUSERID, objectCreatedUserID);
        }
        /// <summary>
        /// Sucht nach Objekten vom Typ LogInformationTypeEntity anhand der Eigenschaft 'Objekt geändert'.
        /// </summary>
        /// <param name="objectChangedDateTime">Feldinhalt</param>
        /// <returns>
        /// Liste der Objekte, die die Bedingung erfüllen; leere Liste wenn kein Objekt vom Typ LogInformationTypeEntity die Bedingung erfüllt; null wenn beim Errechnen der Liste Fehler aufgetreten sind.
        /// </returns>
        public virtual List<LogInformationTypeEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime) {
            // Runs on the default database connection.
            return this.FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
        }

        /// <summary>
        /// Sucht nach Objekten vom Typ LogInformationTypeEntity anhand der Eigenschaft 'Objekt geändert'.
        /// </summary>
        /// <param name="database">Gibt an, auf welcher Datenbankverbindung die Abfrage gestartet werden soll. Wird hier ein Transaktionsobjekt angegeben, ist die Wahrscheinlichkeit höher, ein bereits geändertes, aber noch nicht in der Datenbank gespeichertes Objekt zu bekommen.</param>
        /// <param name="objectChangedDateTime">Feldinhalt</param>
        /// <returns>
        /// Liste der Objekte, die die Bedingung erfüllen; leere Liste wenn kein Objekt vom Typ LogInformationTypeEntity die Bedingung erfüllt; null wenn beim Errechnen der Liste Fehler aufgetreten sind.
        /// </returns>
        public virtual List<LogInformationTypeEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime) {
            // As with the creation time, the value must match the stored precision to find a row.
            return this.FindByField(database, LogInformationTypeEntityInfo.OBJECTCHANGEDDATETIME, objectChangedDateTime);
        }
        /// <summary>
        /// Sucht nach Objekten vom Typ LogInformationTypeEntity anhand der Eigenschaft 'Geändert von'.
        /// </summary>
        /// <param name="objectChangedUserID">Feldinhalt</param>
        /// <returns>
        /// Liste der Objekte, die die Bedingung erfüllen; leere Liste wenn kein Objekt vom Typ LogInformationTypeEntity die Bedingung erfüllt; null wenn beim Errechnen der Liste Fehler aufgetreten sind.
        /// </returns>
        public virtual List<LogInformationTypeEntity> FindByObjectChangedUserID(Guid objectChangedUserID) {
            // Runs on the default database connection.
            return this.FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
        }

        /// <summary>
        /// Sucht nach Objekten vom Typ LogInformationTypeEntity anhand der Eigenschaft 'Geändert von'.
        /// </summary>
        /// <param name="database">Gibt an, auf welcher Datenbankverbindung die Abfrage gestartet werden soll. Wird hier ein Transaktionsobjekt angegeben, ist die Wahrscheinlichkeit höher, ein bereits geändertes, aber noch nicht in der Datenbank gespeichertes Objekt zu bekommen.</param>
        /// <param name="objectChangedUserID">Feldinhalt</param>
        /// <returns>
        /// Liste der Objekte, die die Bedingung erfüllen; leere Liste wenn kein Objekt vom Typ LogInformationTypeEntity die Bedingung erfüllt; null wenn beim Errechnen der Liste Fehler aufgetreten sind.
        /// </returns>
        public virtual List<LogInformationTypeEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID) {
            // Matches the user key stored at the last change.
            return this.FindByField(database, LogInformationTypeEntityInfo.OBJECTCHANGEDUSERID, objectChangedUserID);
        }            	
	    #endregion	
        // ReSharper restore UnusedMember.Global

		#endregion

    }
}
