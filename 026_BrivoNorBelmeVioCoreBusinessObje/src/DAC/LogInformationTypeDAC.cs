using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;

using BrivoNor.Datenbank;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC {
    /// <summary>
    /// DAC-Implementierung für die Klasse LogInformationTypeEntity
    /// </summary>
    [DataObjectAttribute(true)]
    public class LogInformationTypeDAC : LogInformationTypeDACBase {

        /// <summary>
        /// Holds the single instance; it is set lazily and not guarded by a lock, so concurrent
        /// first access can create two instances, and each registers itself.
        /// </summary>
        private static LogInformationTypeDAC _instance;

		#region Konstruktoren 

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="LogInformationTypeDAC"/>-Klasse.
        /// </summary>
        /// <param name="initializeLater">Soll die Initialisierung der Datenstrukturen verzögert werden?</param>
        /// <remarks>
        /// Für die vollständige Initialisierung muss die Methode <see cref="BusinessObjectDAC{LogInformationTypeEntity}.Initialize"/> aufgerufen werden.
        /// </remarks>
        private LogInformationTypeDAC(bool initializeLater)
            : base(initializeLater) {
            // Every construction registers this object with the DatabaseManager, which is how
            // LogInformationTypeEntityInfo.CLASSNAME later finds it through GetDAC.
            DatabaseManager.Instance.RegisterBusinessObjectDAC<LogInformationTypeEntity>(this); 
        }

        #endregion
        #region CreateInstanceWithoutInitialization

        /// <summary>
        /// ACHTUNG: ACHTUNG: ACHTUNG: Diese Methode nur benutzen, wenn man genau weiß, was man macht!
        /// ACHTUNG: Diese Methode nur benutzen, wenn man genau weiß, was man macht!
        /// ACHTUNG: Diese Methode nur benutzen, wenn man genau weiß, was man macht!
        /// Sollte nur von der Datenbankbeschreibung 'GlobalDBEnvironment' aufgerufen werden.
        /// </summary>
        public static void CreateInstanceWithoutInitialization() {
            // Only the first call creates an instance; later calls keep whichever instance exists,
            // initialized or not.
            if(_instance == null) {
                // Passing true defers setting up the data structures; Initialize must run before
                // this instance is used for queries.
                _instance = new LogInformationTypeDAC(true);
            }
        }

        #endregion

        #region Instance

        /// <summary>
        /// Liefert die Singleton-Instanz der <see cref="LogInformationTypeDAC"/>-Klasse.
        /// </summary>
        /// <value>Instanz der <see cref="LogInformationTypeDAC"/>-Klasse.</value>
        public static LogInformationTypeDAC Instance {
            // Returns an existing instance as it is, even one made by
            // CreateInstanceWithoutInitialization that has not been initialized yet.
            get {
                // The instance is created on first access only.
                if(_instance == null) {
                    // Passing false builds the data structures immediately.
                    _instance = new LogInformationTypeDAC(false);
                }
                // Every call after the first returns the same object.
                return _instance;
            }
        }

        #endregion    

        #region Insert-, Update- und Delete-Methoden

        /// <summary>
        /// Fügt das übergebene LogInformationTypeEntity-Objekt in die Datenbank ein.
        /// </summary>
        /// <param name="_logInformationType">LogInformationTypeEntity-Objekt</param>
        /// <exception cref="DatabaseException">Fehler bei der Datenbankoperation</exception>
        /// <exception cref="BusinessObjectDACException">Fehler bei der Verarbeitung</exception>
        /// <remarks>
        /// Diese Methode liefert im Standardfall einen Transaktionscontext.
        /// In diesem Fall müssen Datenbankzugriffe stets auf der automatisch erzeugten Datenbankverbindung "TransactDB" erzeugt werden.
        /// Anderenfalls können die Datenbankzugriffe zu einem Fehler führen - abhängig von der zuletzt getätigten Anfrage.
        /// </remarks>
        [DataObjectMethodAttribute(DataObjectMethodType.Insert, true)]
        public static void Insert(LogInformationTypeEntity _logInformationType) {
            // Goes through Instance, so the first insert can be what creates and registers the
            // instance.
            Instance.insert(_logInformationType);
        }

        /// <summary>
        /// Speichert die Änderungen des LogInformationTypeEntity-Objektes in der Datenbank.
        /// </summary>
        /// <param name="_logInformationType">LogInformationTypeEntity-Objekt</param>
        /// <exception cref="DatabaseException">Fehler bei der Datenbankoperation</exception>
        /// <exception cref="BusinessObjectDACException">Fehler bei der Verarbeitung</exception>
        /// <remarks>
        /// Diese Methode liefert im Standardfall einen Transaktionscontext.
        /// In diesem Fall müssen Datenbankzugriffe stets auf der automatisch erzeugten Datenbankverbindung "TransactDB" erzeugt werden.
        /// Anderenfalls können die Datenbankzugriffe zu einem Fehler führen - abhängig von der zuletzt getätigten Anfrage.
        /// </remarks>
        [DataObjectMethodAttribute(DataObjectMethodType.Update, true)]
        public static void Update(LogInformationTypeEntity _logInformationType) {
            // Goes through the same shared instance as Insert and Delete.
            Instance.update(_logInformationType);
        }

        /// <summary>
        /// Löscht das LogInformationTypeEntity-Objekt aus der Datenbank.
        /// </summary>
        /// <param name="_logInformationType">LogInformationTypeEntity-Objekt</param>
        /// <exception cref="DatabaseException">Fehler bei der Datenbankoperation</exception>
        /// <exception cref="BusinessObjectDACException">Fehler bei der Verarbeitung</exception>
        /// <remarks>
        /// Diese Methode liefert im Standardfall einen Transaktionscontext.
        /// In diesem Fall müssen Datenbankzugriffe stets auf der automatisch erzeugten Datenbankverbindung "TransactDB" erzeugt werden.
        /// Anderenfalls können die Datenbankzugriffe zu einem Fehler führen - abhängig von der zuletzt getätigten Anfrage.
        /// </remarks>
        [DataObjectMethodAttribute(DataObjectMethodType.Delete, true)]
        public static void Delete(LogInformationTypeEntity _logInformationType) {
            // Goes through the same shared instance as Insert and Update.
            Instance.delete(_logInformationType);
        }

        #endregion

        #region Find-Methoden

        /// <summary>
        /// Liefert eine Liste aller LogInformationTypeEntity-Objekte zurück.
        /// </summary>
        [DataObjectMethodAttribute(DataObjectMethodType.Select, true)]
        public static List<LogInformationTypeEntity> FindAllStatic() {
            // Returns every row the base class's FindAll yields, through the shared instance.
            return Instance.FindAll();
        }

		#endregion
	}
}
