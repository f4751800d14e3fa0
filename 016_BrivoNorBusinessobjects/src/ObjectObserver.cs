/*
 * Watches a set of business objects and keeps a separate list of those with unsaved changes. That
 * list is fed by the objects' PropertyChanged events, by adding unsaved objects, and by subclasses
 * calling addChanged. Save writes every changed object, optionally inside one transaction per root
 * database obtained through the GetDatabase event, and commits only after all saves succeed.
 * UndoChanges reverts each changed object instead. The saving flag blocks change tracking while
 * either runs, and raiseEvent lets subclasses silence BusinessObjectChanged. Clear and Dispose
 * detach the observer from the objects' events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace BrivoNor.Businessobjects
{
    public class ObjectObserver<BusinessObjectClass> : IObjectObserver, IDisposable where BusinessObjectClass : AbstractBusinessObject, new()
    {
        #region Fields

        /// <summary>
        /// Every object whose events this observer has subscribed to; Add keeps it free of
        /// duplicates.
        /// </summary>
        private List<BusinessObjectClass> _observableBusinessObjects = new List<BusinessObjectClass>();
        /// <summary>
        /// Objects with unsaved changes. Entries need not be observed: Save appends
        /// AdditionalObservableObjects to this list.
        /// </summary>
        private List<BusinessObjectClass> _changedBusinessObjects = new List<BusinessObjectClass>();
        private bool _raiseEvent = true;
        /// <summary>
        /// True while Save or UndoChanges runs. While set, addChanged records nothing and an object
        /// saving itself is not treated as an outside save.
        /// </summary>
        private bool saving;
        private AbstractBusinessObject.BusinessObjectChangedHandler _businessObjectChanged;
        private AbstractBusinessObject.BusinessObjectChangedHandler _undoBusinessObject;

        #endregion

        #region Methods

        /// <summary>
        /// Each item goes through Add, so objects that are already observed are skipped.
        /// </summary>
        public void AddRange(IEnumerable<BusinessObjectClass> businessObjectsList)
        {
            foreach (BusinessObjectClass boc in businessObjectsList)
            {
                Add(boc);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for an object of another business type.
        /// </summary>
        public void AddUntyped(AbstractBusinessObject abstractBusinessObject)
        {
            Add((BusinessObjectClass)abstractBusinessObject);
        }
        #endregion

        #region Events

        /// <summary>
        /// Handlers are combined with a compare-exchange loop. If another thread replaced the
        /// delegate between the read and the swap, the loop retries with the newer value, so no
        /// concurrent subscription is lost.
        /// </summary>
        public event AbstractBusinessObject.BusinessObjectChangedHandler BusinessObjectChanged
        {

            add
            {
                AbstractBusinessObject.BusinessObjectChangedHandler handler = _businessObjectChanged;
                AbstractBusinessObject.BusinessObjectChangedHandler comparand;
                do
                {
                    comparand = handler;
                    AbstractBusinessObject.BusinessObjectChangedHandler value2 = comparand + value;
                    handler = System.Threading.Interlocked.CompareExchange<AbstractBusinessObject.BusinessObjectChangedHandler>(ref _businessObjectChanged, value2, comparand);
                }
                while (handler != comparand);
                
            }
            remove
            {
                AbstractBusinessObject.BusinessObjectChangedHandler handler = _businessObjectChanged;
                AbstractBusinessObject.BusinessObjectChangedHandler comparand;
                do
                {
                    comparand = handler;
                    AbstractBusinessObject.BusinessObjectChangedHandler value2 = comparand - value;
                    handler = System.Threading.Interlocked.CompareExchange<AbstractBusinessObject.BusinessObjectChangedHandler>(ref _businessObjectChanged, value2, comparand);
                }
                while (handler != comparand);
                
            }
        }

        /// <summary>
        /// Uses the same lock-free add and remove loop as BusinessObjectChanged.
        /// </summary>
        public event AbstractBusinessObject.BusinessObjectChangedHandler UndoBusinessObject
        {

            add
            {
                AbstractBusinessObject.BusinessObjectChangedHandler handler = _undoBusinessObject;
                AbstractBusinessObject.BusinessObjectChangedHandler comparand;
                do
                {
                    comparand = handler;
                    AbstractBusinessObject.BusinessObjectChangedHandler value2 = comparand + value;
                    handler = System.Threading.Interlocked.CompareExchange<AbstractBusinessObject.BusinessObjectChangedHandler>(ref _undoBusinessObject, value2, comparand);
                }
                while (handler != comparand);

            }
            remove
            {
                AbstractBusinessObject.BusinessObjectChangedHandler handler = _undoBusinessObject;
                AbstractBusinessObject.BusinessObjectChangedHandler comparand;
                do
                {
                    comparand = handler;
                    AbstractBusinessObject.BusinessObjectChangedHandler value2 = comparand - value;
                    handler = System.Threading.Interlocked.CompareExchange<AbstractBusinessObject.BusinessObjectChangedHandler>(ref _undoBusinessObject, value2, comparand);
                }
                while (handler != comparand);

            }
        }

        /// <summary>
        /// Raised by undoChanges after each object is reverted.
        /// </summary>
        protected virtual void OnUndoBusinessObject(BusinessObjectChangedEventArgs e)
        {
            if (_undoBusinessObject != null)
            {
                _undoBusinessObject(e);
            }
        }

        /// <summary>
        /// addChanged calls this only while raiseEvent is on. Subclasses may call it directly to
        /// announce an object regardless of that flag.
        /// </summary>
        protected virtual void OnBusinessObjectChanged(BusinessObjectChangedEventArgs e)
        {
            if (_businessObjectChanged != null)
            {
                _businessObjectChanged(e);
            }
        }

        #endregion

        #region IObjectObserver Members

        /// <summary>
        /// An already observed object is ignored, so its handlers are never attached twice. A newly
        /// observed unsaved object counts as changed at once, except during Save or UndoChanges.
        /// </summary>
        public void Add(BusinessObjectClass businessObject)
        {
            if (!_observableBusinessObjects.Contains(businessObject))
            {
                _observableBusinessObjects.Add(businessObject);
                if (!businessObject.IsSaved && !saving)
                {
                    addChanged(businessObject);
                }
                businessObject.PropertyChanged += new PropertyChangedEventHandler(businessObject_PropertyChanged);
                businessObject.BusinessObjectChanged += new AbstractBusinessObject.BusinessObjectChangedHandler(businessObject_BusinessObjectChanged);
            }
        }

        /// <summary>
        /// Handles an object that was saved outside this observer's Save. If it was on the changed
        /// list, it leaves the list and BusinessObjectChanged is raised so listeners see the count
        /// drop. During Save the saving flag suppresses this.
        /// </summary>
        void businessObject_BusinessObjectChanged(BusinessObjectChangedEventArgs e)
        {
            if (e.BusinessObject.IsSaved && !this.saving && e.BusinessObjectChangedType == BusinessObjectChangedType.Save && _changedBusinessObjects.Contains((BusinessObjectClass)e.BusinessObject))
            {
                _changedBusinessObjects.Remove((BusinessObjectClass)e.BusinessObject);
                OnBusinessObjectChanged(new BusinessObjectChangedEventArgs((BusinessObjectClass)e.BusinessObject));
            }
        }

        /// <summary>
        /// Any property change marks the sender as changed; addChanged ignores duplicates and saved
        /// objects.
        /// </summary>
        private void businessObject_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            addChanged((BusinessObjectClass)sender);
        }

        /// <summary>
        /// Stops observing the object and forgets any pending change; the object's own values are
        /// not reverted.
        /// </summary>
        public void Remove(BusinessObjectClass businessObject)
        {
            if (businessObject == null)
            {
                throw new ArgumentNullException("businessObject");
            }
            _changedBusinessObjects.Remove(businessObject);
            _observableBusinessObjects.Remove(businessObject);
            dispose(businessObject);
        }

        /// <summary>
        /// The first pass detaches observed objects and takes them off the changed list. Anything
        /// still on that list afterwards was never observed and is detached in the second pass.
        /// </summary>
        public void Clear()
        {
            foreach (BusinessObjectClass boc in _observableBusinessObjects)
            {
                if (boc != null)
                {
                    dispose(boc);
                    if (_changedBusinessObjects.Contains(boc))
                    {
                        _changedBusinessObjects.Remove(boc);
                    }
                }
            }
            _observableBusinessObjects.Clear();

            foreach (BusinessObjectClass boc2 in _changedBusinessObjects)
            {
                if (boc2 != null)
                {
                    dispose(boc2);
                }
            }
            _changedBusinessObjects.Clear();
        }

        public int ChangedObjectsCount
        {
            get
            {
                return _changedBusinessObjects.Count;
            }
        }

        public bool IsSomethingChanged
        {
            get
            {
                return _changedBusinessObjects.Count > 0;
            }
        }

        /// <summary>
        /// Extra objects that Save must also write. The default is none; the data-source observer
        /// supplies a list's deleted items.
        /// </summary>
        protected virtual IList<BusinessObjectClass> AdditionalObservableObjects
        {
            get
            {
                return new List<BusinessObjectClass>();
            }
        }

        /// <summary>
        /// With transactions, each object is switched to a transaction on its root database before
        /// its save and switched back afterwards, whether or not that save succeeded. Commits
        /// happen only after every object has saved. Any exception rolls back all opened
        /// transactions and is rethrown, and the finally block resets saving and raiseEvent in
        /// every case.
        /// </summary>
        public virtual void Save(bool resetObserver)
        {
            try
            {
                saving = true;
                raiseEvent = false;
                // Appended before the loop so they are saved together with the tracked changes.
                _changedBusinessObjects.AddRange(AdditionalObservableObjects);
                bool useTransactions = DatabaseManager.Instance.GetDAC<BusinessObjectClass>().UseTransactions;
                Dictionary<Datenbank.Database, Datenbank.Database> transactions = new Dictionary<Datenbank.Database, Datenbank.Database>();
                try
                {
                    foreach (BusinessObjectClass boc in _changedBusinessObjects)
                    {
                        if (useTransactions)
                        {
                            if (!transactions.ContainsKey(boc.Database.RootDatabase))
                            {
                                // Example: objects A and B on root R and object C on root S open
                                // two transactions, one per root; B reuses the transaction opened
                                // for A.
                                transactions[boc.Database.RootDatabase] = getDatabase(boc.Database.RootDatabase).BeginTransaction();
                            }
                            boc.Database = transactions[boc.Database.RootDatabase];
                        }
                        try
                        {
                            boc.Save();
                        }
                        finally
                        {
                            if (useTransactions)
                            {
                                // Restores the root database so the object does not keep pointing
                                // at a transaction that is about to be committed or rolled back.
                                boc.Database = boc.Database.RootDatabase;
                            }
                        }
                    }
                    if (useTransactions)
                    {
                        foreach (KeyValuePair<Datenbank.Database, Datenbank.Database> kvp in transactions)
                        {
                            kvp.Value.CommitTransaction();
                        }
                    }
                    // Cleared only once every save and commit has succeeded; after a failure the
                    // list is left untouched.
                    _changedBusinessObjects.Clear();
                    // Clear runs after the changed list has been emptied, so it only detaches and
                    // forgets the observed objects.
                    if (resetObserver)
                    {
                        Clear();
                    }
                    raiseEvent = true;
                    foreach (BusinessObjectClass boc in _changedBusinessObjects)
                    {
                        if (AdditionalObservableObjects.Contains(boc))
                        {
                            _changedBusinessObjects.Remove(boc);
                        }
                    }
                }
                catch (Exception)
                {
                    if (useTransactions)
                    {
                        foreach (KeyValuePair<Datenbank.Database, Datenbank.Database> kvp in transactions)
                        {
                            kvp.Value.RollBackTransaction();
                        }
                    }
                    throw;
                }
            }
            finally
            {
                saving = false;
                raiseEvent = true;
            }
        }

        #region Databasehandling

        public event EventHandler<ObjectObserverGetDatabaseEventArgs> GetDatabase;

        protected void onGetDatabase(ObjectObserverGetDatabaseEventArgs o)
        {
            if (GetDatabase != null)
            {
                GetDatabase(this, o);
            }
        }

        /// <summary>
        /// The event args are built from the given database. Whatever database a subscriber leaves
        /// in their Database property is what Save begins a transaction on.
        /// </summary>
        private Datenbank.Database getDatabase(Datenbank.Database database)
        {
            ObjectObserverGetDatabaseEventArgs e = new ObjectObserverGetDatabaseEventArgs(database);
            onGetDatabase(e);
            return e.Database;
        }

        #endregion

        /// <summary>
        /// Keeps observing the objects after they are saved.
        /// </summary>
        public void Save()
        {
            Save(false);
        }

        public void UndoChanges()
        {
            UndoChanges(false);
        }

        /// <summary>
        /// When false, addChanged still records changes but raises no BusinessObjectChanged. Save,
        /// UndoChanges and CopyCurrentItem turn it off while they run.
        /// </summary>
        protected bool raiseEvent
        {
            get { return _raiseEvent; }
            set { _raiseEvent = value; }
        }

        /// <summary>
        /// Per-object hook used by UndoChanges. Subclasses extend it; the data-source observer
        /// fixes the binding source first. UndoBusinessObject is raised after each revert.
        /// </summary>
        protected virtual void undoChanges(BusinessObjectClass businessObject)
        {
            businessObject.UndoChanges();
            OnUndoBusinessObject(new BusinessObjectChangedEventArgs(businessObject));
        }

        /// <summary>
        /// Iterates over a copy, because removing items from the list being enumerated would throw.
        /// Drops objects that are already saved.
        /// </summary>
        public void RemoveUnchangedObjects()
        {
            List<BusinessObjectClass> l = new List<BusinessObjectClass>();
            l.AddRange(_changedBusinessObjects);
            foreach (BusinessObjectClass boc in l)
            {
                if (boc.IsSaved)
                {
                    _changedBusinessObjects.Remove(boc);
                }
            }
        }

        /// <summary>
        /// Reverts every changed object and empties the changed list; with resetObserver, all
        /// objects are also detached and forgotten. If one revert throws, the rest are not reverted
        /// and the changed list keeps its contents, but the finally block still resets both flags.
        /// </summary>
        public virtual void UndoChanges(bool resetObserver)
        {
            try
            {
                saving = true;
                raiseEvent = false;
                foreach (BusinessObjectClass boc in _changedBusinessObjects)
                {
                    undoChanges(boc);
                }
                _changedBusinessObjects.Clear();
                if (resetObserver)
                {
                    Clear();
                }
                raiseEvent = true;
            }
            finally
            {
                saving = false;
                raiseEvent = true;
            }
        }

        /// <summary>
        /// The local raiseEvent shadows the property and records whether the object was newly
        /// added; the event fires only when both are true. Example: an unsaved object seen for the
        /// first time is added and announced, and a second call finds it listed and stays silent.
        /// An object that is already saved is added and removed in the same call, yet is still
        /// announced.
        /// </summary>
        protected void addChanged(BusinessObjectClass businessObject)
        {
            bool raiseEvent = false;
            if (!_changedBusinessObjects.Contains(businessObject) && !saving)
            {
                _changedBusinessObjects.Add(businessObject);
                raiseEvent = true;
            }
            if (businessObject.IsSaved && !saving)
            {
                _changedBusinessObjects.Remove(businessObject);
            }
            if (this.raiseEvent)
            {
                if (raiseEvent)
                {
                    OnBusinessObjectChanged(new BusinessObjectChangedEventArgs(businessObject));
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the live list, not a copy; changing it bypasses addChanged.
        /// </summary>
        public List<BusinessObjectClass> ChangedBusinessObjects
        {
            get { return _changedBusinessObjects; }
        }

        public List<BusinessObjectClass> ObservableBusinessObjects
        {
            get { return _observableBusinessObjects; }
        }

        #endregion

        #region Disposing

        /// <summary>
        /// Beyond Clear, detaches each BusinessObjectChanged subscriber one at a time through the
        /// event's remove accessor. UndoBusinessObject subscribers are left in place.
        /// </summary>
        public virtual void Dispose()
        {
            Clear();
            if (_businessObjectChanged != null)
            {
                foreach (Delegate dgate in _businessObjectChanged.GetInvocationList())
                {
                    BusinessObjectChanged -= (AbstractBusinessObject.BusinessObjectChangedHandler)dgate;
                }
            }
        }

        /// <summary>
        /// Asks the object to drop this observer's subscriptions to its PropertyChanged and
        /// BusinessObjectChanged events; a null object is rejected.
        /// </summary>
        private void dispose(BusinessObjectClass boc)
        {
            if (boc == null)
            {
                throw new ArgumentNullException("boc");
            }
            boc.RemoveAllSubscribersFromPropertyChanged(this);
            boc.RemoveAllSubscribersFromBusinessObjectChanged(this);
        }
        #endregion
    }
}
