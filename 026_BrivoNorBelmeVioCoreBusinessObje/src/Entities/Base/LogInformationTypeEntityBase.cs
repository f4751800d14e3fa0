/*
 * Holds one row of the Core.LogInformationType table as a change-tracking business object and
 * manages the LogInformation entries that refer to it. Each property setter validates where
 * needed, then brackets the write between raiseBeforePropertyChanged and propertyChanged, but only
 * when the value really differs. The related LogInformation list is cached lazily. It is fetched
 * through LogInformationDAC on the first read when a database is bound, extended by
 * AddToLogInformationLstObj, written back by SaveChilds, and discarded by UndoChanges or
 * ResetAllLists. GetPropertyValue and SetPropertyValue map property names onto the same
 * properties, so name-based writes get the same checks and events.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base {
    /// <summary>
    /// Schema and table name used for persistence; Serializable allows instances to go through
    /// binary serialization.
    /// </summary>
    [PersistToTable("Core", "LogInformationType")]
    [Serializable()]
    public abstract class LogInformationTypeEntityBase : Businessobjects.AbstractBusinessObject, System.ComponentModel.INotifyPropertyChanged {
    
        #region Felder

        /// <summary>
        /// Backing fields; the full constructors and CopyFrom write them directly, bypassing the
        /// setter checks and change events.
        /// </summary>
        private Guid _logInformationTypeID;
        private string _name;
        private bool _objectIsDeleted;
        private DateTime _objectCreatedDateTime;
        private Guid _objectCreatedUserID;
        private DateTime _objectChangedDateTime;
        private Guid _objectChangedUserID;

        #endregion
        
        #region Felder für referenzierte Objekte

        /// <summary>
        /// Stays null until cacheLogInformationLstObj is first read; ResetAllLists tests this field
        /// directly so it does not create a list just to reset it.
        /// </summary>
        BusinessObjectsList<LogInformationEntity> _cacheLogInformationLstObj;

        #endregion
        
        #region Konstruktoren
        /// <summary>
        /// Parameterloser Konstruktor
        /// </summary>
        public LogInformationTypeEntityBase() {
        }
        /// <summary>
        /// Konstruktor, der das gebundene Datenbankobjekt setzt
        /// </summary>
        public LogInformationTypeEntityBase(Datenbank.Database database)
            : base(database) {
        }
        /// <summary>
        /// Konstruktor gibt an, ob das Objekt aus der Datenbank geladen wird.
        /// </summary>
        /// <param name="loadingFromDatabase">true: Objekt wird erzeugt aus der Datenbank geladen. false: Neues Objekt wird angelegt.</param>
        /// <param name="database">Datenbank, aus welcher das Objekt geladen wird.</param>
        public LogInformationTypeEntityBase(bool loadingFromDatabase, Datenbank.Database database)
            : base(loadingFromDatabase, database) {
        }
        // copy constructor
        public LogInformationTypeEntityBase(LogInformationTypeEntityBase _logInformationType) : base(_logInformationType)
        {
            EObjectState actualState = _objectState;
        }        /// <summary>
        /// Konstruktor zum Befüllen aller Felder
        /// </summary>
        public LogInformationTypeEntityBase(Datenbank.Database database, Guid logInformationTypeID, string name, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID): base(database)
        {
            // Assigns the fields without validation, so a null or over-long name is accepted here
            // even though the Name setter would reject it.
            _logInformationTypeID = logInformationTypeID;
            _name = name;
            _objectIsDeleted = objectIsDeleted;
            _objectCreatedDateTime = objectCreatedDateTime;
            _objectCreatedUserID = objectCreatedUserID;
            _objectChangedDateTime = objectChangedDateTime;
            _objectChangedUserID = objectChangedUserID;
        }
        /// <summary>
        /// Konstruktor zum Befüllen aller Felder, auch LadenAusDatenbank
        /// </summary>
        public LogInformationTypeEntityBase(bool loadingFromDatabase, Datenbank.Database database, Guid logInformationTypeID, string name, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID): base(loadingFromDatabase, database)
        {
            // Differs from the previous constructor only in passing loadingFromDatabase on to the
            // base constructor.
            _logInformationTypeID = logInformationTypeID;
            _name = name;
            _objectIsDeleted = objectIsDeleted;
            _objectCreatedDateTime = objectCreatedDateTime;
            _objectCreatedUserID = objectCreatedUserID;
            _objectChangedDateTime = objectChangedDateTime;
            _objectChangedUserID = objectChangedUserID;
        }
        /// <summary>
        /// Init-Methode, die von allen Konstruktoren gerufen wird. Hierhin kann generierter Code, der
        /// den Konstruktoren gleich sein soll verlagert werden.
        /// </summary>
        protected override void initializeNewObject() {
                // A new object gets a fresh key and an empty name before the base runs, so the
                // not-null Name rule holds from the start; an empty string passes both Name
                // checks.
                _logInformationTypeID = Guid.NewGuid();
                _name = @"";
            base.initializeNewObject();
        }
        protected override void initialize() {
            base.initialize();
        }
		#endregion
		
		#region Spezielle Property
		/// <summary>
		/// Generic key access: the getter boxes the Guid, and the setter unboxes it and goes
		/// through LogInformationTypeID so change events fire. A value that is not a Guid throws
		/// InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		public override object PrimaryKey {

            get {
                return _logInformationTypeID;
            }
            set {
                LogInformationTypeID = (System.Guid) value;
            }
        }

        #endregion

        #region Properties
        /// <summary>
        /// <para>Zugriffsmethode LogInformationTypeID (guid) </para>
        /// </summary>        /// 
        [PrimaryKeyAttribute()]
        public virtual System.Guid LogInformationTypeID {
              get { return _logInformationTypeID; }
              set {
                  // Guid equality compares values, so assigning the current key raises no events.
                  if (value != _logInformationTypeID) {
                      raiseBeforePropertyChanged("LogInformationTypeID");
                     _logInformationTypeID = value;
                     propertyChanged("LogInformationTypeID");
                  }
              }
        }
        /// <summary>
        /// <para>Zugriffsmethode Name (string) </para>
        /// </summary>        /// 
        [PersistAttribute(FieldLength = 50, Nullable = false)]
        public virtual System.String Name {
              get { return _name; }
              set {
                  // Null is rejected before the length check; the message comes from the
                  // NOTNULLEXCEPTION resource with the property name filled in.
                  if (value == null) {
                      throw new Businessobjects.Exceptions.NullNotAllowedException(this, String.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["NOTNULLEXCEPTION"], "Name"));
                  }
                  // The limit matches FieldLength = 50 on the attribute: a 50-character name
                  // passes and a 51-character one throws FieldLengthException.
                  if(value != null && value.Length > 50) {
                      throw new Businessobjects.Exceptions.FieldLengthException(this, String.Format(Businessobjects.Resources.ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Name", 50));
                  }
                  // Strings compare by value, so writing an equal string raises no events and
                  // leaves the object unchanged.
                  if (value != _name) {
                      raiseBeforePropertyChanged("Name");
                     _name = value;
                     propertyChanged("Name");
                  }
              }
        }
        /// <summary>
        /// <para>Zugriffsmethode ObjectIsDeleted (bool) </para>
        /// </summary>        /// 
        [PersistAttribute(Nullable = false)]
        public virtual System.Boolean ObjectIsDeleted {
              get { return _objectIsDeleted; }
              set {
                  if (value != _objectIsDeleted) {
                      raiseBeforePropertyChanged("ObjectIsDeleted");
                     _objectIsDeleted = value;
                     propertyChanged("ObjectIsDeleted");
                  }
              }
        }
        /// <summary>
        /// <para>Zugriffsmethode ObjectCreatedDateTime (DateTime) </para>
        /// </summary>        /// 
        [InsertValue("NowCalculator")]
        [PersistAttribute(Nullable = false, IsUsedForSyncHashGeneration = false)]
        public virtual System.DateTime ObjectCreatedDateTime {
              // The audit properties carry InsertValue and SaveValue attributes naming
              // calculators; the setters themselves contain no audit logic and store whatever
              // value arrives.
              get { return _objectCreatedDateTime; }
              set {
                  if (value != _objectCreatedDateTime) {
                      raiseBeforePropertyChanged("ObjectCreatedDateTime");
                     _objectCreatedDateTime = value;
                     propertyChanged("ObjectCreatedDateTime");
                  }
              }
        }
        /// <summary>
        /// <para>Zugriffsmethode ObjectCreatedUserID (guid) </para>
        /// </summary>        /// 
        [InsertValue("CurrentUserCalculator")]
        [PersistAttribute(Nullable = false, IsUsedForSyncHashGeneration = false)]
        public virtual System.Guid ObjectCreatedUserID {
              get { return _objectCreatedUserID; }
              set {
                  if (value != _objectCreatedUserID) {
                      raiseBeforePropertyChanged("ObjectCreatedUserID");
                     _objectCreatedUserID = value;
                     propertyChanged("ObjectCreatedUserID");
                  }
              }
        }
        /// <summary>
        /// <para>Zugriffsmethode ObjectChangedDateTime (DateTime) </para>
        /// </summary>        /// 
        [InsertValue("NowCalculator")]
        [SaveValue("NowCalculator")]
        [PersistAttribute(Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
        public virtual System.DateTime ObjectChangedDateTime {
              // Unlike the created pair, the changed pair is marked
              // IgnoreForOptimisticConcurrency; all four audit values are excluded from sync hash
              // generation.
              get { return _objectChangedDateTime; }
              set {
                  if (value != _objectChangedDateTime) {
                      raiseBeforePropertyChanged("ObjectChangedDateTime");
                     _objectChangedDateTime = value;
                     propertyChanged("ObjectChangedDateTime");
                  }
              }
        }
        /// <summary>
        /// <para>Zugriffsmethode ObjectChangedUserID (guid) </para>
        /// </summary>        /// 
        [InsertValue("CurrentUserCalculator")]
        [SaveValue("CurrentUserCalculator")]
        [PersistAttribute(Nullable = false, IgnoreForOptimisticConcurrency = true, IsUsedForSyncHashGeneration = false)]
        public virtual System.Guid ObjectChangedUserID {
              get { return _objectChangedUserID; }
              set {
                  if (value != _objectChangedUserID) {
                      raiseBeforePropertyChanged("ObjectChangedUserID");
                     _objectChangedUserID = value;
                     propertyChanged("ObjectChangedUserID");
                  }
              }
        }
        #endregion

        #region referenzierte Objekte
        /// <summary>
        /// <para>Indirekte Verknüpfung zu LogInformation</para>
        /// </summary>        
        [LinkedObjectPropertyAttribute(typeof(LogInformationEntity), "LogInformationTypeObj")]
         public virtual BusinessObjectsList<LogInformationEntity> LogInformationLstObj {
            get {
                // Loads only when a database is bound and the list is not yet marked loaded.
                // Without a database, the cached list is returned as it stands, possibly empty,
                // and no query runs.
                if (Database != null && cacheLogInformationLstObj.IsLoaded == false) {
                    List<LogInformationEntity> logInformationLst = new List<LogInformationEntity>();
                    // Queries by this object's key through the LogInformationDAC singleton, on the
                    // same database this object is bound to.
                    logInformationLst = DAC.LogInformationDAC.Instance.FindByLogInformationTypeID(Database, LogInformationTypeID);
                    cacheLogInformationLstObj.LoadList(logInformationLst);
                 }
                return cacheLogInformationLstObj;
            }
        }
        private BusinessObjectsList<LogInformationEntity> cacheLogInformationLstObj {
            get {
                // Created on demand with this object as owner, so every reader of the cache gets a
                // list even before any load.
                if (_cacheLogInformationLstObj == null) {
                    _cacheLogInformationLstObj = new BusinessObjectsList<LogInformationEntity>(this);
                }
                return _cacheLogInformationLstObj;
            }

        }
        /// <summary>
        /// Neu laden von LogInformationLstObj
        /// </summary>
        public void ClearCacheLogInformationLstObj() {
            // Clearing alone is not enough: resetting IsLoaded makes the next LogInformationLstObj
            // read query the database again.
            cacheLogInformationLstObj.Clear();
            cacheLogInformationLstObj.IsLoaded = false;
        }
        /// <summary>
        /// fügt eine LogInformation der Collection LogInformationLstObj hinzu
        /// </summary>
        public virtual LogInformationEntity AddToLogInformationLstObj(LogInformationEntity _logInformation) {
            // Sets the foreign key to this object's key before adding, so the child points here
            // even before either object is saved.
            _logInformation.LogInformationTypeID = LogInformationTypeID;
            this.cacheLogInformationLstObj.Add(_logInformation);
            // Because the list is now marked loaded, a later read of LogInformationLstObj will not
            // query the database, and only entries added this way are in it until the cache is
            // cleared.
            cacheLogInformationLstObj.IsLoaded = true;
            return _logInformation;
        }
        /// <summary>
        /// Methode wird überschrieben um die Child-Objekte zu speichern
        /// </summary>
        /// <param name="delete">Wenn true, zu löschen</param>
        /// <param name="recursiveDelete">Wenn true, sollen auch die DependentObjects gelöscht werden</param>
        protected override void SaveChilds(bool delete, bool recursiveDelete) {
            // Iterates over a snapshot of WorkList, so the loop does not depend on changes to that
            // list made while the children save.
            LogInformationEntity[] workList = cacheLogInformationLstObj.WorkList.ToArray();
            foreach (LogInformationEntity obj in workList)
            {
                // set the relationship values
                obj.LogInformationTypeID = LogInformationTypeID;
                // Children save through the parent's database object, for example one returned by
                // BeginTransaction, so they work on the same database as the parent.
                obj.Database = this.Database;
                // clear the parent object to avoid loading
                obj.ClearCacheLogInformationTypeObj();
                // With delete true but recursiveDelete false, the children are only saved, not
                // deleted; with both true, each child is marked deleted and then saved.
                if (delete) {
                    if (recursiveDelete) obj.Delete();
                }
                obj.Save();
                // reset the database, because otherwise maybe the original database is deleted, because reset in the loop, before child object may need the database when delete
                // dependent object stuff is handled in saveClildren() before changes are saved
                obj.Database = obj.Database.RootDatabase;
            }
            // After the loop the cache is emptied and marked not loaded, so the next read of
            // LogInformationLstObj reloads from the database; the base SaveChilds runs last.
            cacheLogInformationLstObj.ClearComplete();
            cacheLogInformationLstObj.IsLoaded = false;
            propertyChanged("LogInformationLstObj", false);
            base.SaveChilds(delete, recursiveDelete);
        }
        /// <summary>
        /// überschriebene Save-Methode
        /// </summary>
        public override void Save() {
            base.Save();
        }
        /// <summary>
        /// überschrieben, leert alle etwa mittlerweile angelegten Listen, wenn der Status alt ist.
        /// </summary>
        public override void ResetAllLists() {
            // Touches only a list that already exists, and clears it only if it holds no pending
            // additions or deletions.
            if (_cacheLogInformationLstObj != null) cacheLogInformationLstObj.ClearIfNothingIsAddedOrDeleted();
            base.ResetAllLists();
        }
        /// <summary>
        /// überschrieben. Mach die Änderungen zuruck, leert etwa mittlerweile angelegten Listen.
        /// </summary>
        public override bool UndoChanges() {
            // Goes through the property, so a list is created if none existed, then emptied and
            // marked unloaded before the base undoes field changes; pending child additions are
            // dropped.
            cacheLogInformationLstObj.ClearComplete();
            cacheLogInformationLstObj.IsLoaded = false;
            return base.UndoChanges();
        }
        /// <summary>
        /// Kopiert von einem Objekt gleichen Typs alle Werte in dieses Objekt. Beide Objekte sollten die selbe anzahl an Properties besitzen.
        /// </summary>
        /// <param name="abstractBusinessObject"></param>
        public override void CopyFrom(AbstractObject abstractBusinessObject) {
            // The cast throws InvalidCastException for any object not derived from
            // LogInformationTypeEntityBase.
            LogInformationTypeEntityBase _tmpCopyFrom = (LogInformationTypeEntityBase)abstractBusinessObject;
            // Fields are copied directly, so no validation or change events run; the object state
            // is copied too, but the cached child list is not.
            this._logInformationTypeID = _tmpCopyFrom._logInformationTypeID;
            this._name = _tmpCopyFrom._name;
            this._objectIsDeleted = _tmpCopyFrom._objectIsDeleted;
            this._objectCreatedDateTime = _tmpCopyFrom._objectCreatedDateTime;
            this._objectCreatedUserID = _tmpCopyFrom._objectCreatedUserID;
            this._objectChangedDateTime = _tmpCopyFrom._objectChangedDateTime;
            this._objectChangedUserID = _tmpCopyFrom._objectChangedUserID;
            this._objectState = _tmpCopyFrom._objectState;
        }

        public override object GetPropertyValue(string propertyName) {
            // Matching is by exact, case-sensitive name; any name not listed falls through to the
            // base implementation.
            switch (propertyName){
                case "LogInformationTypeID":
                    return LogInformationTypeID;
                case "Name":
                    return Name;
                case "ObjectIsDeleted":
                    return ObjectIsDeleted;
                case "ObjectCreatedDateTime":
                    return ObjectCreatedDateTime;
                case "ObjectCreatedUserID":
                    return ObjectCreatedUserID;
                case "ObjectChangedDateTime":
                    return ObjectChangedDateTime;
                case "ObjectChangedUserID":
                    return ObjectChangedUserID;
                default:
                    return base.GetPropertyValue(propertyName);
            }
        }

        public override void SetPropertyValue(string propertyName, object value) {
            // Writes go through the property setters, so Name keeps its null and length checks.
            // Each cast unboxes: a wrong type throws InvalidCastException, and null for a Guid,
            // Boolean or DateTime throws NullReferenceException.
            switch (propertyName){
                case "LogInformationTypeID":
                    LogInformationTypeID = (System.Guid) value;
                    break;
                case "Name":
                    Name = (System.String) value;
                    break;
                case "ObjectIsDeleted":
                    ObjectIsDeleted = (System.Boolean) value;
                    break;
                case "ObjectCreatedDateTime":
                    ObjectCreatedDateTime = (System.DateTime) value;
                    break;
                case "ObjectCreatedUserID":
                    ObjectCreatedUserID = (System.Guid) value;
                    break;
                case "ObjectChangedDateTime":
                    ObjectChangedDateTime = (System.DateTime) value;
                    break;
                case "ObjectChangedUserID":
                    ObjectChangedUserID = (System.Guid) value;
                    break;
                default: base.SetPropertyValue(propertyName, value);
                    break;
            }
        }

        #endregion
        #region gebundene Methoden
        #endregion
    }
}
