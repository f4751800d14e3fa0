/*
 * Holds the Ausfuehrung record: an int key and four language texts, each at most 20 characters. It
 * also manages the list of Aktion entities that point to it through their Ausfuehrungstechnik
 * field. Property setters check length, skip unchanged values and raise before and after change
 * notifications. Constructors and CopyFrom write the fields directly and so skip both. The Aktion
 * list is loaded on demand. SaveChilds writes it out with this entity's ID and Database, then
 * empties it so the next read reloads it.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Resources;
using System.ComponentModel;
using BrivoNor.MLD_old.BusinessObjects.DAC;

namespace BrivoNor.MLD_old.BusinessObjects.Entities.Base {
    /// <summary>
    /// Mapped to the Ausfuehrung table through PersistToTableAttribute.
    /// </summary>
    [Serializable]
    [PersistToTableAttribute("", "Ausfuehrung")]
    public abstract class AusfuehrungEntityBase : AbstractBusinessObject, INotifyPropertyChanged {

        #region Attributes
        /// <summary>
        /// Backing fields. Only the property setters validate or notify; the constructors and
        /// CopyFrom assign these directly.
        /// </summary>
        private int _iD;
        private string _ausf_de;
        private string _ausf_en;
        private string _ausf_fr;
        private string _ausf_it;
        #endregion //Attributes


        #region Constructors
        public AusfuehrungEntityBase(): base() {
        }
        
        public AusfuehrungEntityBase(Database database): base(database) {
        }
        
        public AusfuehrungEntityBase(bool loadingFromDatabase, Database database): base(loadingFromDatabase, database) {
        }
        
        public AusfuehrungEntityBase(AusfuehrungEntityBase _ausfuehrung): base(_ausfuehrung) {
            EObjectState tmpObjectState = _objectState;
        }
        
        public AusfuehrungEntityBase(Database database, int iD, string ausf_de, string ausf_en, string ausf_fr, string ausf_it): base(database) {
            _iD = iD;
            _ausf_de = ausf_de;
            _ausf_en = ausf_en;
            _ausf_fr = ausf_fr;
            _ausf_it = ausf_it;
        }

        /// <summary>
        /// Same as the previous constructor, but passes loadingFromDatabase on to the base. The
        /// values go straight into the fields, so no length check or change event happens here.
        /// </summary>
        public AusfuehrungEntityBase(bool loadingFromDatabase, Database database, int iD, string ausf_de, string ausf_en, string ausf_fr, string ausf_it): base(loadingFromDatabase, database) {
            _iD = iD;
            _ausf_de = ausf_de;
            _ausf_en = ausf_en;
            _ausf_fr = ausf_fr;
            _ausf_it = ausf_it;
        }
        #endregion //Constructors

        protected override void initializeNewObject() {
            base.initializeNewObject();
        }

        protected override void initialize() {
            base.initialize();
        }

        #region Properties
        /// <summary>
        /// The getter boxes _iD. The setter goes through ID so notifications fire, and it needs a
        /// boxed int: any other type throws InvalidCastException and null throws
        /// NullReferenceException.
        /// </summary>
        public override object PrimaryKey {
            get {
                return _iD;
            }
            set {
                ID = (int) value;
            }
        }

        [PrimaryKeyAttribute(FieldLength=0, Nullable=false)]
        public virtual int ID {
            [System.Diagnostics.DebuggerStepThrough]
            get {
                return _iD;
            }        
        
            [System.Diagnostics.DebuggerStepThrough]
            set {
                // Assigning the current value again raises no events.
                if (value != _iD) {
                    raiseBeforePropertyChanged("ID");
                    _iD = value;
                    propertyChanged("ID");
                }                                       
            }        
        }    

        [PersistAttribute(FieldLength=20, Nullable=true)]
        public virtual string Ausf_de {
            [System.Diagnostics.DebuggerStepThrough]
            get {
                return _ausf_de;
            }        
        
            [System.Diagnostics.DebuggerStepThrough]
            set {
                // Null is allowed, and the length check runs before any state changes. For
                // example, a 20-character text is stored but a 21-character one throws
                // FieldLengthException, with the message built from the FIELDLENGTHEXCEPTION
                // resource, the property name and 20.
                if (value != null && value.Length > 20)
                    throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Ausf_de", 20));
                
                                // String != compares content, so assigning an equal string raises
                                // no events.
                                if (value != _ausf_de) {
                    raiseBeforePropertyChanged("Ausf_de");
                    _ausf_de = value;
                    propertyChanged("Ausf_de");
                }                                       
            }        
        }    

        /// <summary>
        /// Ausf_en, Ausf_fr and Ausf_it follow the same 20-character limit and notification order
        /// as Ausf_de.
        /// </summary>
        [PersistAttribute(FieldLength=20, Nullable=true)]
        public virtual string Ausf_en {
            [System.Diagnostics.DebuggerStepThrough]
            get {
                return _ausf_en;
            }        
        
            [System.Diagnostics.DebuggerStepThrough]
            set {
                if (value != null && value.Length > 20)
                    throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Ausf_en", 20));
                
                                if (value != _ausf_en) {
                    raiseBeforePropertyChanged("Ausf_en");
                    _ausf_en = value;
                    propertyChanged("Ausf_en");
                }                                       
            }        
        }    

        [PersistAttribute(FieldLength=20, Nullable=true)]
        public virtual string Ausf_fr {
            [System.Diagnostics.DebuggerStepThrough]
            get {
                return _ausf_fr;
            }        
        
            [System.Diagnostics.DebuggerStepThrough]
            set {
                if (value != null && value.Length > 20)
                    throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Ausf_fr", 20));
                
                                if (value != _ausf_fr) {
                    raiseBeforePropertyChanged("Ausf_fr");
                    _ausf_fr = value;
                    propertyChanged("Ausf_fr");
                }                                       
            }        
        }    

        [PersistAttribute(FieldLength=20, Nullable=true)]
        public virtual string Ausf_it {
            [System.Diagnostics.DebuggerStepThrough]
            get {
                return _ausf_it;
            }        
        
            [System.Diagnostics.DebuggerStepThrough]
            set {
                if (value != null && value.Length > 20)
                    throw new FieldLengthException(this, String.Format(ResourceManagerFactory.ResourceManager["FIELDLENGTHEXCEPTION"], "Ausf_it", 20));
                
                                if (value != _ausf_it) {
                    raiseBeforePropertyChanged("Ausf_it");
                    _ausf_it = value;
                    propertyChanged("Ausf_it");
                }                                       
            }        
        }    

        /// <summary>
        /// Loads Aktion entities whose Ausfuehrungstechnik equals this ID, but only when a Database
        /// is set and the cache is not marked loaded. Without a Database, the cache is returned as
        /// it stands.
        /// </summary>
        [LinkedObjectProperty(typeof(AktionEntity), "AusfuehrungstechnikObj")]
        public virtual BusinessObjectsList<AktionEntity> AktionLstObj {            
            get {                
                if (Database != null && !cacheAktionLstObj.IsLoaded) {                    
                    List<AktionEntity> _list = new List<AktionEntity>();
                    _list = AktionDAC.Instance.FindByAusfuehrungstechnik(Database, ID);
                    cacheAktionLstObj.LoadList(_list);
                }
                return cacheAktionLstObj;
            }
        }
        #endregion //Properties

        #region Special Caches
        /// <summary>
        /// Stays null until cacheAktionLstObj is first read; ResetAllLists checks this field so it
        /// does not create the list just to reset it.
        /// </summary>
        private BusinessObjectsList<AktionEntity> _cacheAktionLstObj = null;
        #endregion //Special Caches

        #region Special Caches Getters
        /// <summary>
        /// Creates the list on first access and passes this entity to it as owner.
        /// </summary>
        private BusinessObjectsList<AktionEntity> cacheAktionLstObj {
            get {
                if (_cacheAktionLstObj == null)                    
                    _cacheAktionLstObj = new BusinessObjectsList<AktionEntity>(this);

                return _cacheAktionLstObj;
            }            
        }
        #endregion //Special Caches Getters


        #region Manual Code for AktionLstObj
        /// <summary>
        /// Marking the cache not loaded makes the next AktionLstObj read query the database again.
        /// </summary>
        public void ClearCacheAktionLstObj() {
            cacheAktionLstObj.Clear();
            cacheAktionLstObj.IsLoaded = false;
        }
        
        /// <summary>
        /// Sets the child's foreign key to the current ID and adds it. Setting IsLoaded true stops
        /// AktionLstObj from querying afterwards, so stored Aktion rows not yet in the cache stay
        /// hidden until ClearCacheAktionLstObj is called.
        /// </summary>
        public virtual AktionEntity AddToAktionLstObj(AktionEntity _aktion) {
            _aktion.Ausfuehrungstechnik = ID;
            
            cacheAktionLstObj.Add(_aktion);
            
            cacheAktionLstObj.IsLoaded = true;
            return _aktion;
        }
        #endregion //Manual Code for AktionLstObj


        /// <summary>
        /// Children are saved before base.SaveChilds runs.
        /// </summary>
        protected override void SaveChilds(bool delete, bool recursiveDelete) {
            #region Saving Relations            
            AktionEntity[] _list;
            
            // Loops over an array copy of WorkList, so the loop does not depend on WorkList
            // staying unchanged while each child saves.
            _list = cacheAktionLstObj.WorkList.ToArray();
            
            foreach (AktionEntity _entity in _list) {                
                // Sets the key again at save time, so children added before the parent's ID
                // changed still point to the current ID.
                _entity.Ausfuehrungstechnik = ID;    
                // The child saves through the parent's Database and is then switched back to that
                // Database's RootDatabase. Its cached Ausfuehrungstechnik object is cleared so it
                // is looked up again.
                _entity.Database = Database; 
                _entity.ClearCacheAusfuehrungstechnikObj();
                // Children are deleted only when both delete and recursiveDelete are true;
                // otherwise they are only saved.
                if (delete && recursiveDelete)
                    _entity.Delete();                
                _entity.Save();
                _entity.Database = _entity.Database.RootDatabase;
            }            
            
            // The cache is emptied and marked unloaded after saving, so the next AktionLstObj read
            // loads the stored state.
            cacheAktionLstObj.ClearComplete();
            cacheAktionLstObj.IsLoaded = false;
            propertyChanged("AktionLstObj", false);
            #endregion //Saving Relations
            
            base.SaveChilds(delete, recursiveDelete);
        }
        
        public override void Save() {            
            base.Save();
        }

        public override void ResetAllLists() {
            // Resets the list only if it was ever created.
            if (_cacheAktionLstObj != null)
                cacheAktionLstObj.ClearIfNothingIsAddedOrDeleted();
            base.ResetAllLists();
        }

        public override bool UndoChanges() {
            // Discards the cached children, including ones added but not saved, before the base
            // undo runs.
            cacheAktionLstObj.ClearComplete();
            cacheAktionLstObj.IsLoaded = false;
            return base.UndoChanges();
        }
        
        public override void CopyFrom(AbstractObject abstractBusinessObject) {
            // Throws InvalidCastException if the source is not an AusfuehrungEntityBase. Only the
            // five fields and the object state are copied, with no notifications; the Aktion cache
            // is not copied.
            AusfuehrungEntityBase _help = (AusfuehrungEntityBase) abstractBusinessObject;
            _iD = _help._iD;
            _ausf_de = _help._ausf_de;
            _ausf_en = _help._ausf_en;
            _ausf_fr = _help._ausf_fr;
            _ausf_it = _help._ausf_it;
            _objectState = _help._objectState;
        }

        public override object GetPropertyValue(string propertyName) {            
            // The names match case-sensitively; any other name, including AktionLstObj, goes to
            // the base.
            switch (propertyName) {
                case "ID":
                return ID;
                case "Ausf_de":
                return Ausf_de;
                case "Ausf_en":
                return Ausf_en;
                case "Ausf_fr":
                return Ausf_fr;
                case "Ausf_it":
                return Ausf_it;
                default:
                break;
            }
            return base.GetPropertyValue(propertyName);
        }

        public override void SetPropertyValue(string propertyName, object value) {            
            // Goes through the property setters, so length checks and notifications apply; ID
            // needs a boxed int.
            switch (propertyName) {
                case "ID":
                ID = (int) value;
                return;
                case "Ausf_de":
                Ausf_de = (string) value;
                return;
                case "Ausf_en":
                Ausf_en = (string) value;
                return;
                case "Ausf_fr":
                Ausf_fr = (string) value;
                return;
                case "Ausf_it":
                Ausf_it = (string) value;
                return;
                default:
                break;
            }
            base.SetPropertyValue(propertyName, value);
        }
    }
}
