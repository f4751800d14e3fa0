using System;
using System.Collections.Generic;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.Datenbank.Util;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Businessobjects;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities {
    /// <summary>
    /// Stellt die konkrete Klasse für CfgTableDefinition zur Verfügung.
    /// </summary>
    [Serializable]
    public class CfgTableDefinitionEntity : CfgTableDefinitionEntityBase {

        private Type _type;
        private Boolean _isRefreshingEnabled = true;
        private Nullable<DateTime> _localRefreshDateTime = null;

        #region Constructors

        public CfgTableDefinitionEntity() {
        }

        public CfgTableDefinitionEntity(Database database)
            : base(database) {
        }

        public CfgTableDefinitionEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database) {
        }

        public CfgTableDefinitionEntity(Database database, Guid cfgTableDefinitionID, string name, string entityName, string entityNamespace, string title, bool isLoggingEnabled, Nullable<DateTime> lastChangeDateTime, bool isVirtual, bool isSecurityCheckEnabled, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(database, cfgTableDefinitionID, name, entityName, entityNamespace, title, isLoggingEnabled, lastChangeDateTime, isVirtual, isSecurityCheckEnabled, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) {
        }

        public CfgTableDefinitionEntity(bool loadingFromDatabase, Database database, Guid cfgTableDefinitionID, string name, string entityName, string entityNamespace, string title, bool isLoggingEnabled, Nullable<DateTime> lastChangeDateTime, bool isVirtual, bool isSecurityCheckEnabled, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(loadingFromDatabase, database, cfgTableDefinitionID, name, entityName, entityNamespace, title, isLoggingEnabled, lastChangeDateTime, isVirtual, isSecurityCheckEnabled, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) {
        }

        public CfgTableDefinitionEntity(CfgTableDefinitionEntityBase _cfgTableDefinition)
            : base(_cfgTableDefinition) {
        }

        #endregion

        #region Computed Properties


        /// <summary>
        /// Returns the Type equivalent to the CfgTableDefinition definition.
        /// </summary>
        public Type TableDefinitionType {
            get {
                // The lookup is cached only once it returns non-null. A null result is looked up
                // again on every access.
                if (_type == null) {
                    _type = CfgTableDefinitionDAC.Instance.GetTypeToTableDefinition(base.Database,this);
                }
                return _type;
            }
            set {
                _type = value;
            }
        }
        #endregion
        protected override void initializeNewObject() {
            base.initializeNewObject();
            //Erzeugt eine CfgGroupCfgTableDefinition-Verknüpfung für jede existierende CfgGroup
            List<CfgGroupEntity> cl_list = CfgGroupDAC.Instance.FindAll();
            foreach (CfgGroupEntity grp in cl_list) {
                CfgGroupCfgTableDefinitionEntity newGroupDef = new CfgGroupCfgTableDefinitionEntity();
                newGroupDef.CfgGroupObj = grp;
                newGroupDef.CfgTableDefinitionObj = this;
                this.AddToCfgGroupCfgTableDefinitionLstObj(newGroupDef);
            }

        }

        public bool WasChangedSinceLastReloading {
            get {
                // A definition that was never stamped is never reported as changed.
                if (LastChangeDateTime == null) return false;
                // If LocalRefreshDateTime is null, the lifted comparison yields false.
                return LocalRefreshDateTime < LastChangeDateTime;
            }
        }

        Database lastDB = null;
        public void SetChanged() {
            SetChanged(this.Database);
        }
        public void SetChanged(Database dbSession) {
            //Es gibt bei verknüpften (vernetzten, referenzierten) also ableitenden Entities dann ein Problem 
            //wenn sie gleichzeitig geändert werden. Dann wird der Wert von LastChangeDateTime eventuell im Update nicht
            //geändert. Damit das nicht möglich ist, wird folgende Überprüfung definiert:
            if (lastDB == null) {
                // lastDB acts as a re-entry guard. While it is set, further SetChanged calls are
                // ignored. That stops linked definitions changed at the same time from overwriting
                // each other's LastChangeDateTime.
                lastDB = dbSession;
                // Inside a transaction the timestamp is written only after commit. A rolled-back
                // transaction therefore never marks the definition as changed.
                if (dbSession.IsInTransaction) {
                    dbSession.TransactionChanged += new EventHandler<TransactionEventArgs>(dbSession_TransactionChanged);
                } else {
                    setChanged();
                }
            }
        }

        private void setChanged() {
            // Locks on the instance so two threads cannot both stamp and save the same definition
            // at once.
            lock (this) {
                try {
                    // DateTime.Now is local time. WasChangedSinceLastReloading compares this value
                    // against LocalRefreshDateTime.
                    LastChangeDateTime = DateTime.Now;
                    // Opens a separate session for the save, independent of the dbSession passed to
                    // SetChanged.
                    using (Database dbSession = GlobalDBEnvironment.Instance.Database.GetDatabaseSession(true, true)) {
                        this.Save(dbSession);

                        if (this.TableDefinitionType == null) return;
                        IBusinessObjectDAC dacObj = DatabaseManager.Instance.GetDACByType(this.TableDefinitionType);
                        if (dacObj == null) return;
                        if (dacObj.BusinessObjectMetaData.LastTypeSpecificMetaData.Parent != null) {
                            String name = dacObj.BusinessObjectMetaData.LastTypeSpecificMetaData.Parent.Type.Name;
                            String namespac = dacObj.BusinessObjectMetaData.LastTypeSpecificMetaData.Parent.Type.Namespace;
                            // Strips a fixed suffix: the last 4 characters of the parent type name and
                            // the last 5 of its namespace (for example "AbcdWxyz" becomes "Abcd"). A
                            // name shorter than 4 or a namespace shorter than 5 makes Remove throw
                            // ArgumentOutOfRangeException.
                            CfgTableDefinitionEntity parentDef = CfgTableDefinitionDAC.Instance.GetTableDefinition(dbSession,name.Remove(name.Length - 4, 4), namespac.Remove(namespac.Length - 5, 5));
                            // Passes the same session up, so the parent is marked and saved within it.
                            // This repeats up the chain until a type has no parent metadata.
                            parentDef.SetChanged(dbSession);
                        }
                    }
                } finally {
                    // Clears the guard so the next SetChanged call can stamp and save again, also
                    // after an early return above or an error.
                    lastDB = null;
                }
            }
        }
        void dbSession_TransactionChanged(object sender, TransactionEventArgs e) {
            // Only a commit triggers the update. A rollback drops it and clears the guard, so the
            // next SetChanged stamps again.
            if(e.TransactionAction == TransactionAction.Commit) {
                // Once per SetChanged: later commits on the same session (the save below may log and commit) must not run it again.
                ((Database)sender).TransactionChanged -= dbSession_TransactionChanged;
                this.setChanged();
            } else if (e.TransactionAction == TransactionAction.Rollback) {
                ((Database)sender).TransactionChanged -= dbSession_TransactionChanged;
                lastDB = null;
            }
        }

        public void SetUnchanged() {
            // After this, WasChangedSinceLastReloading is false until LastChangeDateTime moves
            // past the stored value.
            LocalRefreshDateTime = LastChangeDateTime;
        }

        /// <summary>
        /// Dieser Wert stellt den Zeitpunkt da, an dem die Tabellendefinition das letzte mal geändert wurde und 
        /// im System neu geladen wurde. Mit diesem Wert vergleicht sich die CacheMap in der GlobalDBEnvironment, um
        /// zu entscheiden, ob die aufgrund des EntityTypen abgelegte Tabellendefinition aktualisiert werden muss.
        /// </summary>
        public Nullable<DateTime> LocalRefreshDateTime {
            get {
                return _localRefreshDateTime;
            }
            set {
                _localRefreshDateTime = value;
            }
        }

        #region Initialize

        protected override void initialize() {
            base.initialize();
            String xyz = Name;
            // Starting at MinValue makes any non-null LastChangeDateTime count as a change until
            // SetUnchanged is called.
            _localRefreshDateTime = DateTime.MinValue;
        }

        /// <summary>
        /// Kopiert die Werte aus dem übergebenen Objekt in das aktuelle
        /// Abgeleitete Klassen müssen die Methode überschreiben und die neuen
        /// Werte der abgeleiteten Klasse hinzufügen. Ohne Aufruf der Basismethode 
        /// werden die geerbten Werte nicht kopiert.
        /// Im Konstruktor MUSS die Basisklasse immer aufgerufen werden.
        /// </summary>
        /// <param name="abstractBusinessObject">Object das kopiert werden soll</param>
        public override void CopyFrom(AbstractObject abstractBusinessObject) {
            base.CopyFrom(abstractBusinessObject);
        }
        #endregion

        /// <summary>
        /// Refreshings of defintions (code genereration) in DES will only executed if IsRefreshingEnabled is set to true
        /// </summary>
        public bool IsRefreshingEnabled {
            get {
                return _isRefreshingEnabled;
            }
            set {
                _isRefreshingEnabled = value;
            }
        }

        /// <summary>
        /// Finds the grid format named gfName, creating and saving it if absent. Then it finds that
        /// format's entry for the given layout storage, creating and saving it if absent. Repeat
        /// calls return the stored entries, and when several match, the first one wins.
        /// </summary>
        public GFGridFormatLayoutStorageEntity GetGFGridFormatLayoutStorageEntity(GFLayoutStorageEntity layoutStorageEntity, String gfName) {
            List<GFGridFormatEntity> gfGridFormats = GFGridFormatLstObj.InnerList.FindAll(delegate(GFGridFormatEntity cgf) {
                if (cgf.Name == gfName) {
                    return true;
                }
                return false;
            });
            GFGridFormatEntity gridFormat = null;
            if (gfGridFormats.Count == 0) {
                GFGridFormatEntity newGridFormat = new GFGridFormatEntity(base.Database);
                newGridFormat.Name = gfName;
                newGridFormat.CfgTableDefinitionObj = this;
                gridFormat = newGridFormat;
                GFGridFormatLstObj.Add(newGridFormat);
                // Saves the table definition with its new format before the layout entry is added
                // to that format.
                Save();
            }
            else {
                gridFormat = gfGridFormats[0];
            }
            List<GFGridFormatLayoutStorageEntity> gfLayouts = gridFormat.GFGridFormatLayoutStorageLstObj.InnerList.FindAll(
                delegate(GFGridFormatLayoutStorageEntity gfl) {
                    // Matching is by GFLayoutStorageID, not by object reference.
                    return gfl.GFLayoutStorageObj.GFLayoutStorageID == layoutStorageEntity.GFLayoutStorageID;
                });
            if (gfLayouts.Count == 0) {
                GFGridFormatLayoutStorageEntity newGfl = new GFGridFormatLayoutStorageEntity(base.Database);
                newGfl.GFLayoutStorageObj = layoutStorageEntity;
                gridFormat.GFGridFormatLayoutStorageLstObj.Add(newGfl);
                gridFormat.Save();
                return newGfl;
            }
            else {
                return gfLayouts[0];
            }
        }

        public Boolean IsDynamicFilterSearchDef {
            get {
                // Both conditions are needed: the namespace must match exactly and the entity name
                // must carry the prefix.
                return this.EntityNamespace == "DynamicFilterSearch" && this.EntityName.StartsWith("DFS_");
            }
        }
    }
}
