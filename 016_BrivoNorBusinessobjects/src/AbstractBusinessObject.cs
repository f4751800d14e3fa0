/*
 * Base class for persisted business objects: it tracks a lifecycle state (Initialising, New,
 * Saved, Changed, Reloading, NewButBaseTypeSaved) and a separate delete state, and hands saving,
 * reloading and validation to the DatabaseManager singleton. Change notifications from
 * AbstractObject pass through the overrides here, which move a Saved object to Changed and stay
 * silent while the object is initialising or reloading. When the type's data access uses
 * optimistic concurrency, raiseBeforePropertyChanged records each property's first pre-change
 * value in ChangedValues. Save holds the Database monitor for this object around the manager call
 * and turns any failure into an IBOFException, whose message comes from foreign-key checks against
 * type-specific metadata.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Reflection;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Helper;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Datenbank;

namespace BrivoNor.Businessobjects
{
    /// <summary>
    /// Primary/foreign key mappings-1 to manay: a primary key is forigen key across associations
    /// from tabels to child tables. if entity has association to parent and child tables the primary
    /// key is foreign key to parent table and primary key to children tables.=>
    /// 1.basic type objects which do not have children but must be insert firs is parent2.to children
    /// 2.object with child objects has pk directly mapped to child object pk and children will be instanciated
    /// by parent and set primary key also in children
    /// 
    /// Primary/forigen key mapping-1:1 primary key is mapped in table to foreign key! that means:
    /// if class must be save at first amount if entities, they has not to be parents regarding mapping
    /// 
    /// Primary/forigen key mapping-composite keys/many to many:
    /// </summary>
    [Serializable]
    public abstract class AbstractBusinessObject : AbstractObject,IBusinessobjectConnection
    {
        /// <summary>
        /// Session this object saves through. The default constructor may leave it null, and the
        /// Database getter then resolves and caches the default one.
        /// </summary>
        protected BrivoNor.Datenbank.Database _database;
        /// <summary>
        /// Lifecycle state. Every constructor sets it to Initialising first and replaces it once
        /// setup is done.
        /// </summary>
        protected EObjectState _objectState = EObjectState.New;

        public delegate void BusinessObjectChangedHandler(BusinessObjectChangedEventArgs e);

        /// <summary>
        /// Delete marker. Delete and DeleteOnlyThisType change it, and SetNew resets it to Active.
        /// </summary>
        protected EDeleteState _deleteState = EDeleteState.Active;

        /// <summary>
        /// Subscribers are not serialized, so a deserialized object starts with no
        /// BusinessObjectChanged handlers.
        /// </summary>
        [field: NonSerialized]
        private BusinessObjectChangedHandler _businessObjectChanged;

        internal EDeleteState DeleteState
        {
            get { return _deleteState; }
            set { _deleteState = value; }
        }

        private bool _recursiveDelete = false;
        /// <summary>
        /// Set only while Save(bool validateOnly) runs; it makes Save validate instead of
        /// persisting.
        /// </summary>
        private bool _onlyValidating;

        /// <summary>
        /// Clears the existing dictionary and copies the given entries into it. The instance is
        /// kept rather than swapped, so later edits to pchangedValues do not affect it.
        /// </summary>
        public void SetChangedValues(Dictionary<string, object> pchangedValues)
        {
            changedValues.Clear();
            foreach (KeyValuePair<string, object> item in pchangedValues)
            {
                changedValues[item.Key] = item.Value;
            }
        }

        private IDictionary<string, object> _changedValues;

        /// <summary>
        /// Created lazily as a synchronized dictionary, so reads never return null, even after the
        /// setter was given null.
        /// </summary>
        private IDictionary<string, object> changedValues
        {
            get
            {
                if (_changedValues == null)
                {
                    _changedValues = new SynchronizedDictionary<string, object>();
                }
                return _changedValues;
            }
        }

        /// <summary>
        /// The setter replaces the dictionary instance. Lock sites cast it to ISynchronized, so any
        /// assigned dictionary must implement that interface.
        /// </summary>
        protected internal IDictionary<string, object> ChangedValues
        {
            get { return changedValues; }
            set { _changedValues = value; }
        }

        /// <summary>
        /// Keeps only the first value seen for a property. If Name changes from "A" to "B" to "C",
        /// the entry stays "A" until the dictionary is cleared.
        /// </summary>
        protected internal virtual void BeforePropertyChangedHandlerMethod(object sender, PropertyChangedEventArgs e)
        {
            if (changedValues.ContainsKey(e.PropertyName))
                return;

            changedValues[e.PropertyName] = GetPropertyValue(e.PropertyName);
        }       

        /// <summary>
        /// Uses the default environment's database only when both the manager and that environment
        /// are configured; otherwise it passes null and leaves the lookup to the Database getter.
        /// </summary>
        public AbstractBusinessObject()
        {
            Database database = null;
            if (DatabaseManager.Instance.IsConfigured)
            {
                if (DatabaseManager.Instance.GetDACByType(GetType()).DefaultDBEnvironment.IsConfigured)
                {
                    database = DatabaseManager.Instance.GetDACByType(GetType()).DefaultDBEnvironment.Database;
                }
            }
            initObject(false, database);
        }

        public AbstractBusinessObject(bool loadingFromDatabase,
            Database database)
        {
            initObject(loadingFromDatabase, database);
        }

        /// <summary>
        /// initialize runs while the state is Initialising, so property sets inside it raise no
        /// events. A new object also runs initializeNewObject and ends as New; an object loaded
        /// from the database goes straight to Saved.
        /// </summary>
        private void initObject(bool loadingFromDatabase, Database database)
        {
            _objectState = EObjectState.Initialising;
            _database = database;
            initialize();

            if (!loadingFromDatabase)
            {
                initializeNewObject();
                _objectState = EObjectState.New;
            }
            else
            {
                _objectState = EObjectState.Saved;
            }

        }

        /// <summary>
        /// Hook for defaults that apply only to objects not loaded from the database.
        /// </summary>
        protected virtual void initializeNewObject()
        {
        }

        public AbstractBusinessObject(Database database)
            : this(false, database)
        {
        }

        /// <summary>
        /// Copy constructor. It copies values only when the source is this object's first table
        /// type or derives from it. Otherwise it only derives the state: a Saved, Changed or
        /// NewButBaseTypeSaved source yields NewButBaseTypeSaved, and a New source yields New.
        /// </summary>
        public AbstractBusinessObject(
            AbstractBusinessObject abstractBusinessObject)
        {
            if (abstractBusinessObject == null)
                throw new FatalIBOFException("The parameter abstractBusinessObject must not be null!");

            _objectState = EObjectState.Initialising;
            _database = abstractBusinessObject.Database;
            initialize();

            if (!isCopyAllowed(abstractBusinessObject.GetType())
                && (abstractBusinessObject.ObjectState == EObjectState.Saved
                    || abstractBusinessObject.ObjectState == EObjectState.Changed
                    || abstractBusinessObject.ObjectState == EObjectState.NewButBaseTypeSaved))
            {
                _objectState = EObjectState.NewButBaseTypeSaved;
            }
            else if (!isCopyAllowed(abstractBusinessObject.GetType())
                && abstractBusinessObject.ObjectState == EObjectState.New)
            {
                _objectState = EObjectState.New;
            }
            else if (isCopyAllowed(abstractBusinessObject.GetType()))
            {
                // CopyFrom runs while the state is still Initialising, so notifications raised
                // through propertyChanged are suppressed. The state becomes New only after
                // OnAfterCopy.
                CopyFrom(abstractBusinessObject);
                OnAfterCopy();
                _objectState = EObjectState.New;
            }

            // Runs last, once the state is settled.
            copyConstructorInitialize();
        }

        /// <summary>
        /// GetInvocationList returns a snapshot array, so handlers can be removed while it is
        /// iterated.
        /// </summary>
        public void RemoveAllSubscribersFromBusinessObjectChanged()
        {
            if (_businessObjectChanged != null)
                foreach (var del in _businessObjectChanged.GetInvocationList())
                    BusinessObjectChanged -= (BusinessObjectChangedHandler)del;
        }

        /// <summary>
        /// Matches handlers by target instance. Handlers for static methods have a null Target and
        /// match only when destination is null.
        /// </summary>
        public void RemoveAllSubscribersFromBusinessObjectChanged(object destination)
        {
            if (_businessObjectChanged != null)
                foreach (var del in _businessObjectChanged.GetInvocationList())
                    if (del.Target == destination)
                        BusinessObjectChanged -= (BusinessObjectChangedHandler)del;
        }

        /// <summary>
        /// Returns true for an empty list. Each element is cast to AbstractBusinessObject, so any
        /// other element type throws.
        /// </summary>
        internal static bool CheckAllNewInList(IList lst)
        {
            foreach (AbstractBusinessObject abs in lst)
            {
                if (!abs.IsNew)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Only Saved counts, so a list containing a Changed or NewButBaseTypeSaved item returns
        /// false. An empty list returns true.
        /// </summary>
        internal static bool CheckAllSavedInList(IList lst)
        {
            foreach (AbstractBusinessObject abs in lst)
            {
                if (!abs.IsSaved)
                    return false;
            }
            return true;
        }

        public event BusinessObjectChangedHandler BusinessObjectChanged
        {
            add { _businessObjectChanged += value; }
            remove { _businessObjectChanged -= value; }
        }

        /// <summary>
        /// Invokes subscribers synchronously on the calling thread.
        /// </summary>
        protected virtual void OnBusinessObjectChanged(BusinessObjectChangedEventArgs e)
        {
            if (_businessObjectChanged != null)
                _businessObjectChanged(e);
        }

        internal EObjectState ObjectState
        {
            get { return _objectState; }
            set { _objectState = value; }
        }

        [Browsable(false)]
        public Database Database
        {
            // Resolves and caches the type's default database on first access when none was set by
            // a constructor, Save(Database) or the setter.
            get
            {
                if (_database == null)
                {
                    _database = DatabaseManager.Instance.GetDACByType(GetType()).DefaultDBEnvironment.Database; 
                }
                return _database; 
            }
            set { _database = value; }
        }
        [Browsable(false)]
        public bool IsDeleted
        {
            get { return _deleteState == EDeleteState.Deleted; }
        }

        [Browsable(false)]
        public bool IsReloadingOrInitialising
        {
            // While this is true, propertyChanged and raiseBeforePropertyChanged notify no one and
            // record no old values.
            get { return _objectState == EObjectState.Initialising || _objectState == EObjectState.Reloading; }
        }

        /// <summary>
        /// Pairs each tracked property name with its current value, while ChangedValues holds the
        /// old value. The lock on SyncRoot covers the whole enumeration.
        /// </summary>
        public Dictionary<string, object> GetCurrentChangedValues()
        {
            Dictionary<string, object> currValues = new Dictionary<string, object>();

            lock (((ISynchronized)ChangedValues).SyncRoot)
            {
                foreach (KeyValuePair<string, object> item in ChangedValues)
                {
                    currValues[item.Key] = GetPropertyValue(item.Key);
                }
            }
            return currValues;
        }

        [Browsable(false)]
        public bool IsSaved
        {
            get { return _objectState == EObjectState.Saved; }
        }

        [Browsable(false)]
        public bool IsNew
        {
            get { return _objectState == EObjectState.New; }
        }

        //Recursiv die erste Klasse finden.
        private Type getFirstTableType(Type type)
        {
            if (type == null)
                return null;

            //Wenn das Attribut gefunden wird FERTIG!
            foreach (Attribute attribute in type.GetCustomAttributes(true))
            {
                if (attribute is PersistToTableAttribute)
                    return type;
            }

            //Ansonsten in die Oberklasse gehen.
            return getFirstTableType(type.BaseType);
        }

        /// <summary>
        /// Cached per instance. It is not serialized, so it is recomputed after deserialization.
        /// </summary>
        [NonSerialized]
        private Type _tableType;
        private Type getFirstTableType()
        {
            if (_tableType == null)
                _tableType = getFirstTableType(GetType());

            return _tableType;
        }

        /// <summary>
        /// Rebuilds the list from every public property carrying PrimaryKeyAttribute, inherited
        /// attributes included.
        /// </summary>
        private void setPrimaryKeyProperty()
        {
            _primaryKeyPorpertys = new System.Collections.Generic.List<PropertyInfo>();

            foreach (PropertyInfo prop in GetType().GetProperties())
            {
                foreach (Attribute attr in prop.GetCustomAttributes(true))
                {
                    if (attr is PrimaryKeyAttribute)
                    {
                        _primaryKeyPorpertys.Add(prop);
                    }
                }
            }
        }

        protected System.Collections.Generic.List<PropertyInfo> _primaryKeyPorpertys=null;

        //Primary key for one attribute entitys
        [Browsable(false)]
        public virtual object PrimaryKey
        {
            // Rescans when the list is missing or empty, so a type without key properties rescans
            // on every access and then throws. Composite keys also throw; with exactly one key,
            // its value is read by reflection.
            get
            {
                if (_primaryKeyPorpertys == null || _primaryKeyPorpertys.Count == 0)
                {
                    setPrimaryKeyProperty();
                }

                if (_primaryKeyPorpertys.Count != 1)
                {
                    throw new PrimaryKeyPropertyNotAvailableException(
                        "This Property is not availalbe for entities with more than one primary key");
                }

                return _primaryKeyPorpertys[0].GetValue(this, null);

            }
            // Same lookup rules as the getter. The value is written through the key property's own
            // setter, so its notifications run.
            set
            {
                if (_primaryKeyPorpertys == null || _primaryKeyPorpertys.Count == 0)
                {
                    setPrimaryKeyProperty();
                }

                if (_primaryKeyPorpertys.Count != 1)
                {
                    throw new PrimaryKeyPropertyNotAvailableException(
                        "This Property is not availalbe for entities with more than one primary key");
                }

                _primaryKeyPorpertys[0].SetValue(this, value, null);
            }
        }

        /// <summary>
        /// True when type or one of its base types equals this object's first table type. For
        /// example, a subclass of the table type qualifies, but that type's own base class does
        /// not; a null type ends the walk with false.
        /// </summary>
        private bool isCopyAllowed(Type type)
        {
            if (type == null)
                return false;

            if (getFirstTableType() == type)
                return true;

            return isCopyAllowed(type.BaseType);
        }

        /// <summary>
        /// Resets both states without clearing ChangedValues or raising events.
        /// </summary>
        internal void SetNew()
        {
            _objectState = EObjectState.New;
            _deleteState = EDeleteState.Active;
        }

        /// <summary>
        /// New, NewButBaseTypeSaved and Saved return false without touching the database. Changed
        /// and any other state reload and then raise BusinessObjectChanged with type Save.
        /// </summary>
        public virtual bool UndoChanges()
        {
            if (_objectState == EObjectState.New || _objectState == EObjectState.NewButBaseTypeSaved
                || _objectState == EObjectState.Saved)
                return false;

            DatabaseManager.Instance.Reload(this);
            OnBusinessObjectChanged(new BusinessObjectChangedEventArgs(this, BusinessObjectChangedType.Save));
            return true;
        }

        /// <summary>
        /// Clears first, so an empty source leaves this object with no tracked values. The source
        /// is read under its own SyncRoot.
        /// </summary>
        public virtual void CopyChangedValuesListFrom(AbstractBusinessObject abst)
        {
            ChangedValues.Clear();

            if (abst.ChangedValues.Count > 0)
            {
                lock (((ISynchronized)abst.ChangedValues).SyncRoot)
                {
                    foreach (KeyValuePair<string, object> item in abst.ChangedValues)
                    {
                        ChangedValues[item.Key] = item.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike UndoChanges, this reloads Saved objects too; only unsaved ones return false. It
        /// raises no event.
        /// </summary>
        public virtual bool Reload()
        {
            if (_objectState == EObjectState.New
                || _objectState == EObjectState.NewButBaseTypeSaved)
                return false;

            DatabaseManager.Instance.Reload(this);
            return true;
        }

        /// <summary>
        /// Marks a Saved object Changed and notifies with the name "[Unknown]" when no specific
        /// property applies.
        /// </summary>
        public void ObjectChanged()
        {
            propertyChanged("[Unknown]");
        }

        /// <summary>
        /// Only Saved moves to Changed; New and NewButBaseTypeSaved keep their state. The
        /// notification is skipped while initialising or reloading.
        /// </summary>
        protected virtual void propertyChanged(string info, bool changeObjectState)
        {
            if (changeObjectState)
            {
                if (_objectState == EObjectState.Saved)
                    _objectState = EObjectState.Changed;
            }

            if (!IsReloadingOrInitialising)
                base.propertyChanged(info);
        }

        protected override void propertyChanged(string info)
        {
            propertyChanged(info, true);
        }

        /// <summary>
        /// Both the BeforePropertyChanged event and the old-value capture are skipped while
        /// initialising or reloading. The concurrency setting is looked up again on each call.
        /// </summary>
        protected override void raiseBeforePropertyChanged(string info)
        {
            if (!IsReloadingOrInitialising)
            {
                base.raiseBeforePropertyChanged(info);

                if (DatabaseManager.Instance.GetDACByType(GetType()).UseOptimisticConcurrency)
                {
                    BeforePropertyChangedHandlerMethod(this, new PropertyChangedEventArgs(info));
                }
            }
        }

        /// <summary>
        /// Going through propertyChanged turns a Saved object into Changed; without that step, Save
        /// would return early and the deletion would never reach the database.
        /// </summary>
        public virtual void DeleteOnlyThisType()
        {
            _deleteState = EDeleteState.OnlyThisTypeDeleted;
            propertyChanged("DeleteState");
        }

        /// <summary>
        /// Same as DeleteOnlyThisType: the state change makes a Saved object eligible for Save.
        /// </summary>
        public virtual void Delete()
        {
            _deleteState = EDeleteState.Deleted;
            propertyChanged("DeleteState");
        }

        /// <summary>
        /// Hook for subclasses; does nothing by default.
        /// </summary>
        protected internal virtual void SaveChilds(bool delete, bool recursiveDelete)
        {
        }

        [Browsable(false)]
        public bool RecursiveDelete
        {
            get { return _recursiveDelete; }
            set { _recursiveDelete = value; }
        }

        /// <summary>
        /// The finally resets the flag even when Save throws, so later plain Save calls persist
        /// again.
        /// </summary>
        public void Save(bool validateOnly)
        {
            try
            {
                _onlyValidating = validateOnly;
                Save();
            }
            finally
            {
                _onlyValidating = false;
            }
        }

        /// <summary>
        /// Assigns the session permanently, so later saves also use dbSession.
        /// </summary>
        public void Save(Database dbSession)
        {
            Database = dbSession;
            Save();
        }

        /// <summary>
        /// Save the state of the class
        /// </summary>
        public virtual void Save()
        {
            //The object is saved, there is nothing to do!
            if (_objectState == EObjectState.Saved)
                return;

            // The property is read once, so the same database enters and leaves the monitor even
            // if Database is reassigned during the save.
            Database database = Database;

            database.MonitorEnter(this);
            try
            {
                try
                {
                    if (_onlyValidating)
                    {
                        ValidateObject();
                    }
                    else
                    {
                        // The event is raised only after the manager's save returns without
                        // throwing.
                        DatabaseManager.Instance.Save(this, true);
                        OnBusinessObjectChanged(new BusinessObjectChangedEventArgs(this));
                    }
                }
                catch (Exception ex)
                {
                    // A non-deleted object whose failure wraps a SqlException gets the foreign-key
                    // messages. When those are blank, the original message is kept, which also
                    // rewraps the IBOFException thrown by ValidateObject.
                    string innerErrorMsg = "";
                    if (!IsDeleted)
                        if (ex.InnerException is SqlException)
                            innerErrorMsg = getErrorMsg(
                                DatabaseManager.Instance.GetDACByType(GetType()).BusinessObjectMetaData.LastTypeSpecificMetaData);
                    if (string.IsNullOrEmpty(innerErrorMsg.Trim()))
                        innerErrorMsg = ex.Message;

                    throw new IBOFException(this, innerErrorMsg, ex);
                }
            }
            finally
            {
                database.MonitorExit(this);
            }
        }

        //for update loop over lists
        public virtual void ResetAllLists()
        {
        }

        /// <summary>
        /// validate entity data
        /// </summary>
        public void ValidateObject()
        {
            // Writes every metadata property back to itself, for this type and each parent, so any
            // checks in the setters run. It then throws when the foreign-key checks report errors.
            validateObjectTypeSpecific(DatabaseManager.Instance.GetDACByType(GetType()).BusinessObjectMetaData.LastTypeSpecificMetaData);

            string err = getErrorMsg(
                DatabaseManager.Instance.GetDACByType(GetType()).BusinessObjectMetaData.LastTypeSpecificMetaData);
            if (!string.IsNullOrEmpty(err))
            {
                throw new IBOFException(this, err, null);
            }
        }

        /// <summary>
        /// return true if the object is only validing during save process
        /// </summary>
        [Browsable(false)]
        public bool OnlyValidating
        {
            get { return _onlyValidating; }
            set { _onlyValidating = value; }
        }

        /// <summary>
        /// validate an type specific node during twinging validation.
        /// Typenode defines the class type and attributes of the class to validate.
        /// </summary>
        /// <param name="typeMet"></param>
        protected void validateObjectTypeSpecific(TypeSpecificMetaData typeMet)
        {
            // Recursion ends when the metadata has no parent.
            if (typeMet == null)
                return;

            //validate childs of node
            foreach (PropertyMetaData node in typeMet.Properties)
            {
                //set propertys to itself
                SetPropertyValue(node.Name, GetPropertyValue(node.Name));
            }
            //validate parent type (base class)
            validateObjectTypeSpecific(typeMet.Parent);
        }

        /// <summary>
        /// Returns the element type of each public BusinessObjectsList&lt;T&gt; property holding at
        /// least one item; null and empty lists are left out. The order follows GetProperties,
        /// which is not guaranteed.
        /// </summary>
        public System.Type[] GetTypeForListsWithChildRecords()
        {
            PropertyInfo[] props = GetType().GetProperties();
            List<Type> types = new List<Type>();

            foreach (PropertyInfo prop in props)
            {
                if (prop.PropertyType.IsGenericType &&
                    prop.PropertyType.GetGenericTypeDefinition() == typeof(BusinessObjectsList<>))
                {
                    IList list = (IList)prop.GetValue(this, null);

                    if (list != null && list.Count > 0)
                    {
                        types.Add(prop.PropertyType.GetGenericArguments()[0]);                        
                    }
                }
            }

            return types.ToArray();
        }

        /// <summary>
        /// Fails only when the value read is null and propertyType is a non-nullable value type.
        /// getErrorMsg passes a foreign-key object's name with the node's Type, so a null object
        /// checked against an int node fails.
        /// </summary>
        protected virtual bool isPropertyValueValid(string fieldName, Type propertyType)
        {
            return (GetPropertyValue(fieldName) != null 
                || Nullable.GetUnderlyingType(propertyType) != null || !propertyType.IsValueType);
        }

        /// <summary>
        /// Adds one localized INVALIDFIELDVALUE line per foreign-key node whose object is invalid
        /// or cannot be read; an unknown property or a throwing getter counts as invalid. It then
        /// appends the parent's messages and trims; an empty result means valid.
        /// </summary>
        protected string getErrorMsg(TypeSpecificMetaData typeMet)
        {
            string err = "";
            if (typeMet == null)
                return "";

            foreach (PropertyMetaData node in typeMet.Properties)
            {
                if (node.IsForeignKey)
                {
                    try
                    {
                        if (!isPropertyValueValid(node.ForeignKeyObject, node.Type))
                        {
                            err += string.Format(ResourceManagerFactory.ResourceManager["INVALIDFIELDVALUE"],
                                                 getUserVisibleFieldName(node.ForeignKeyObject))
                                   + "\n";
                        }
                    }
                    catch
                    {
                        err += string.Format(ResourceManagerFactory.ResourceManager["INVALIDFIELDVALUE"],
                                             getUserVisibleFieldName(node.ForeignKeyObject))
                               + "\n";
                    }
                }
            }

            err += getErrorMsg(typeMet.Parent);
            err = err.Trim();
            return err;
        }

        /// <summary>
        /// Drops a trailing "Obj", so "CustomerObj" is shown as "Customer"; other names pass
        /// through unchanged.
        /// </summary>
        protected virtual string getUserVisibleFieldName(string fieldName)
        {
            if (fieldName.EndsWith("Obj"))
                return fieldName.Substring(0, fieldName.Length - 3);
            return fieldName;
        }

        /// <summary>
        /// Only notifies subscribers; neither state is changed here.
        /// </summary>
        internal void RollBack()
        {
            OnBusinessObjectChanged(new BusinessObjectChangedEventArgs(this, BusinessObjectChangedType.Rollback));
        }

        /// <summary>
        /// Copies both states directly, without raising events or touching ChangedValues.
        /// </summary>
        public void CopyObjectAndDeleteStateFrom(AbstractBusinessObject abstractBusinessObject)
        {
            _objectState = abstractBusinessObject._objectState;
            _deleteState = abstractBusinessObject._deleteState;
        }
    }

    /// <summary>
    /// Event arguments carrying a settable reference to one business object.
    /// </summary>
    public class AbstractBusinessObjectsEventArgs : EventArgs
    {
        private AbstractBusinessObject _abstractBusinessObject;

        public AbstractBusinessObjectsEventArgs(
            AbstractBusinessObject abstractBusinessObject)
        {
            _abstractBusinessObject = abstractBusinessObject;
        }

        public AbstractBusinessObject AbstractBusinessObject
        {
            get { return _abstractBusinessObject; }
            set { _abstractBusinessObject = value; }
        }
    }
}
