/*
 * Base Windows Forms form that connects one or more BindingSources to data-source observers,
 * tracks how many business objects have changed, and runs New, Copy, Delete, Undo and Save across
 * them. Bindings are kept by name in a dictionary, filled either explicitly through addToBindings
 * or lazily by reflection in findBindingSources. Observers added by hand sit in a separate list
 * and are wired to the same change and database events. During Save each observer asks for its
 * database through the GetDatabase event, and the form opens one transaction per root database,
 * then commits them all or rolls them all back. The Show and ShowDialog overloads assign the data
 * source before running the initialization hooks, detail objects are edited as a copy in a child
 * dialog, and closing with unsaved changes asks whether to save, discard or stay.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using BrivoNor.Businessobjects;
using System.Collections;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.URMInterfaces;
namespace BrivoNor.UIFramework
{
    /// <summary>
    /// Subclasses plug in through the virtual hooks initializeBeforeShow, beforeShowDialog,
    /// updateChangedBusinessObjectsInfo, modifyNewChildObjectDOA and getTypeForBusinessObject, and
    /// through the virtual New, Copy, DeleteCurrent, Save and UndoChanges operations.
    /// </summary>
    public class UIFrameworkBaseForm : Form, IUIFrameworkBaseForm
    {
        #region lock private vars
        /// <summary>
        /// Binding name to BindingInfo. The parameterless New, Copy and DeleteCurrent, and
        /// getDataSourceObjectObserver(), act only on the first entry the enumeration yields, so a
        /// form with several bindings should use the named overloads.
        /// </summary>
        private Dictionary<string, BindingInfo> _dictDataSourceObjectObserver = new Dictionary<string, BindingInfo>();
        /// <summary>
        /// Observers registered through manualAddObjectObserver. They take part in Save,
        /// UndoChanges and the changed count, but not in New, Copy or DeleteCurrent, and they are
        /// disposed together with the form.
        /// </summary>
        private List<IObjectObserver> _manualObjectObservers = new List<IObjectObserver>();
        /// <summary>
        /// The initial value is overwritten in the constructor with the setting from FormManager.
        /// setTabOffForControl reads it to decide whether control bindings get a different update
        /// mode.
        /// </summary>
        private DataSourceUpdateModeType _dataSourceUpdateModeType = DataSourceUpdateModeType.DontChange;
        /// <summary>
        /// When true, setDataSource empties the BindingSource before it shows a single business
        /// object. The form then holds only that object instead of adding it to the objects already
        /// listed.
        /// </summary>
        private bool _clearDatasourceBeforeShowEntity = false;
        public bool ClearDatasourceBeforeShowEntity
        {
            get { return _clearDatasourceBeforeShowEntity; }
            set { _clearDatasourceBeforeShowEntity = value; }
        }

        /// <summary>
        /// Key is the root database an observer reports; value is the transaction object returned
        /// by BeginTransaction on it. Save clears the map, DataSourceObjectObserver_GetDatabase
        /// fills it, and commit and rollback walk it. As a result, each root database gets at most
        /// one transaction per save.
        /// </summary>
        private Dictionary<Database, Database> _databaseMapping = new Dictionary<Database, Database>();
        /// <summary>
        /// Stays true until a Show or ShowDialog overload of this class runs. While it is true,
        /// OnShown calls the initialization hooks itself, so a form shown by other means still gets
        /// them. The overloads set it to false because they have already called the hooks.
        /// </summary>
        private bool _dialogCreatedByMS = true;
        /// <summary>
        /// Static, so it is shared by every form instance. It holds detail objects left in
        /// validating-only mode because their parent was validating-only too. They are released
        /// when a detail dialog finishes under a parent that is not validating-only.
        /// </summary>
        private static List<AbstractBusinessObject> _lstObjectsToValidateOnly = new List<AbstractBusinessObject>();
        private IContainer components;
        /// <summary>
        /// Created in InitializeComponent with the components container, so it is disposed along
        /// with that container.
        /// </summary>
        protected internal LockProvider lockProvider;
        #endregion
        #region Constructors
        /// <summary>
        /// generiert ein leere UIFrameworkBaseForm
        /// </summary>
        public UIFrameworkBaseForm()
        {
            // The observers are released in this handler rather than in Dispose(bool).
            this.Disposed += new EventHandler(UIFrameworkBaseForm_Disposed);

            // Read before InitializeComponent. It is applied to the control bindings only when
            // OnLoad calls setTabOffForControl.
            _dataSourceUpdateModeType = FormManager.Instance.DataSourceUpdateModeType;

            InitializeComponent();
        }

        #endregion
        /// <summary>
        /// Only observers whose BindingInfo reports them as already created are disposed. Manual
        /// observers are disposed without that check. Both collections are emptied so that later
        /// lookups find nothing.
        /// </summary>
        private void UIFrameworkBaseForm_Disposed(object sender, EventArgs e)
        {
            foreach (KeyValuePair<string, BindingInfo> entry in _dictDataSourceObjectObserver)
            {
                if (entry.Value.IsDataSourceObjectObserverAlreadyCreated)
                {
                    entry.Value.DataSourceObjectObserver.Dispose();
                }
            }

            _dictDataSourceObjectObserver.Clear();

            foreach (IObjectObserver entry in _manualObjectObservers)
            {
                entry.Dispose();
            }

            _manualObjectObservers.Clear();
        }

        /// <summary>
        /// A change made after OnLoad affects no existing binding, because setTabOffForControl
        /// applies the value only once, during loading.
        /// </summary>
        protected DataSourceUpdateModeType dataSourceUpdateModeType
        {
            get { return _dataSourceUpdateModeType; }
            set { _dataSourceUpdateModeType = value; }
        }

        /// <summary>
        /// An unknown name raises a plain Exception instead of returning null.
        /// </summary>
        protected IDataSourceObjectObserver getDataSourceObjectObserver(string bindingName)
        {
            if (!_dictDataSourceObjectObserver.ContainsKey(bindingName))
            {
                throw new Exception("Key not found");
            }
            return _dictDataSourceObjectObserver[bindingName].DataSourceObjectObserver;
        }
        /// <summary>
        /// Returns the first BindingInfo the dictionary yields, or null when no binding is
        /// registered. Unlike getDataSourceObjectObserver(), it never starts findBindingSources.
        /// </summary>
        protected BindingInfo getBindingInfo()
        {
            foreach (KeyValuePair<string, BindingInfo> entry in _dictDataSourceObjectObserver)
            {
                BindingInfo info = entry.Value;
                return info;
            }

            return null;
        }
        /// <summary>
        /// liefert den DataSourceObjectObserver aus dem ersten Binding Source des Ausgangsdatenobjekts, falls 
        /// Bindings(string, BindingSource) richtig verwendet wurde, kann es nur eine Bindingsource im Ausgangsdatenobjekt geben.
        /// </summary>
        protected IDataSourceObjectObserver getDataSourceObjectObserver()
        {
            // Lazy discovery: a form that never called addToBindings gets its first BindingSource
            // field registered here under the name "UNNAMED".
            if (_dictDataSourceObjectObserver.Count == 0)
            {
                findBindingSources();
            }
            // Returns the observer of the first entry. If discovery found no BindingSource field,
            // the result is null.
            foreach (KeyValuePair<string, BindingInfo> entry in _dictDataSourceObjectObserver)
            {
                IDataSourceObjectObserver d = entry.Value.DataSourceObjectObserver;
                return d;
            }
            BindingInfo info = getBindingInfo();
            if (info != null)
            {
                return info.DataSourceObjectObserver;
            }
            return null;
        }
        /// <summary>
        /// Erlaubt eine bessere Strukturierung bei mehr als einem Bindingsource
        /// </summary>
        protected void addToBindings(BindingSource bindingSource)
        {
            // Every call uses the same key, so a second call replaces the first binding instead of
            // adding another one.
            addToBindings("UNNAMED", bindingSource);
        }
        /// <summary>
        /// Erlaubt eine bessere Strukturierung bei mehr als einem Bindingsource
        /// </summary>
        protected virtual void addToBindings(string bindingName, BindingSource bindingSource)
        {
            // Re-registering a name first disposes the old observer, when it was created, and
            // removes its entry, so only the new observer raises events into this form.
            if (_dictDataSourceObjectObserver.ContainsKey(bindingName))
            {
                if (_dictDataSourceObjectObserver[bindingName].IsDataSourceObjectObserverAlreadyCreated)
                {
                    _dictDataSourceObjectObserver[bindingName].DataSourceObjectObserver.Dispose();
                }

                _dictDataSourceObjectObserver.Remove(bindingName);
            }
            // Both handlers go on the new observer: change events refresh the changed-count
            // display, and database requests are routed through the per-save transaction map.
            _dictDataSourceObjectObserver[bindingName] = new BindingInfo(bindingSource);
            _dictDataSourceObjectObserver[bindingName].DataSourceObjectObserver.BusinessObjectChanged += new AbstractBusinessObject.BusinessObjectChangedHandler(DataSourceObjectObserver_BusinessObjectChanged);
            _dictDataSourceObjectObserver[bindingName].DataSourceObjectObserver.GetDatabase += new EventHandler<ObjectObserverGetDatabaseEventArgs>(DataSourceObjectObserver_GetDatabase);
        }

        /// <summary>
        /// On the first request for a root database this opens a transaction and stores it. Every
        /// later request for the same root, from any observer, gets that same transaction object,
        /// so two observers writing to one root database share one transaction that is committed
        /// once.
        /// </summary>
        void DataSourceObjectObserver_GetDatabase(object sender, ObjectObserverGetDatabaseEventArgs e)
        {
            if (!_databaseMapping.ContainsKey(e.Database.RootDatabase))
            {
                _databaseMapping[e.Database.RootDatabase] = e.Database.BeginTransaction();
            }

            e.Database = _databaseMapping[e.Database.RootDatabase];
        }

        /// <summary>
        /// A duplicate registration is ignored, so the handlers are never attached twice and each
        /// change refreshes the display only once.
        /// </summary>
        protected void manualAddObjectObserver(IObjectObserver objectObserver)
        {
            if (_manualObjectObservers.Contains(objectObserver))
            {
                return;
            }

            _manualObjectObservers.Add(objectObserver);
            objectObserver.BusinessObjectChanged += new AbstractBusinessObject.BusinessObjectChangedHandler(DataSourceObjectObserver_BusinessObjectChanged);
            objectObserver.GetDatabase += new EventHandler<ObjectObserverGetDatabaseEventArgs>(DataSourceObjectObserver_GetDatabase);
        }

        /// <summary>
        /// Detaches the handlers and forgets the observer without disposing it; the caller keeps
        /// ownership. For an observer that was never registered, List.Remove simply returns false.
        /// </summary>
        protected void manualRemoveObjectObserver(IObjectObserver objectObserver)
        {
            objectObserver.BusinessObjectChanged -= DataSourceObjectObserver_BusinessObjectChanged;
            objectObserver.GetDatabase -= DataSourceObjectObserver_GetDatabase;
            _manualObjectObservers.Remove(objectObserver);
        }

        /// <summary>
        /// Overrides must call the base method, or the changed-count display stops updating when
        /// objects change.
        /// </summary>
        protected virtual void DataSourceObjectObserver_BusinessObjectChanged(BusinessObjectChangedEventArgs e)
        {
            RefreshBOInfo();
        }


        private void UIFrameworkBaseForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Receives the total from getChangedCount, summed over all bound and manual observers. The
        /// base implementation does nothing.
        /// </summary>
        protected virtual void updateChangedBusinessObjectsInfo(int changedCount)
        {
        }

        /// <summary>
        /// /erstellt ein neues Objekt vom Typ das als Tabelle im DataSet definiert wurde
        /// </summary>
        public virtual void New()
        {
            // The break limits the new item to the first registered binding. With no bindings
            // nothing is added, but the display is still refreshed.
            foreach (KeyValuePair<string, BindingInfo> entry in _dictDataSourceObjectObserver)
            {
                entry.Value.DataSourceObjectObserver.BindingSource.AddNew();
                break;
            }
            
            RefreshBOInfo();
        }

        /// <summary>
        /// The new item is cast with "as", so the result is null when the BindingSource creates
        /// something that is not an AbstractBusinessObject.
        /// </summary>
        public virtual AbstractBusinessObject New(string bindingName)
        {
            if (!_dictDataSourceObjectObserver.ContainsKey(bindingName))
            {
                throw new Exception("No Observer registered");
            }

            AbstractBusinessObject bo = _dictDataSourceObjectObserver[bindingName].DataSourceObjectObserver.BindingSource.AddNew() as AbstractBusinessObject;

            RefreshBOInfo();
            return bo;
        }
        /// <summary>
        /// entfernt das gerade angezeigte Objekt aus dem DataSet bzw aus Der Datenbank
        /// </summary>
        public virtual void DeleteCurrent(BindingSource bindingSource)
        {
            // Finds the binding name by comparing BindingSource references, then hands the work to
            // the name-based overload. A source that was never registered raises an exception.
            foreach (KeyValuePair<string, BindingInfo> entry in _dictDataSourceObjectObserver)
            {
                if (entry.Value.DataSourceObjectObserver.BindingSource == bindingSource)
                {
                    DeleteCurrent(entry.Key);
                    return;
                }
            }
            throw new Exception("Bindingsource not found");

        }

        /// <summary>
        /// Uses the same reference lookup as DeleteCurrent(BindingSource) and passes the matching
        /// name to New(string).
        /// </summary>
        public virtual AbstractBusinessObject New(BindingSource bindingSource)
        {
            foreach (KeyValuePair<string, BindingInfo> entry in _dictDataSourceObjectObserver)
            {
                if (entry.Value.DataSourceObjectObserver.BindingSource == bindingSource)
                {
                    return New(entry.Key);
                }
            }
            throw new Exception("Bindingsource not found");
        }
        /// <summary>
        /// By the time the form loads, all child controls exist, so the update mode and
        /// BindingComplete handling reach every binding in the form.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            setTabOffForControl(this);
            StartPosition = FormStartPosition.CenterParent;


        }
        /// <summary>
        /// Walks the whole control tree recursively. A binding's update mode changes only when the
        /// setting is OnPropertyChanged or OnValidation; DontChange leaves what the designer set.
        /// </summary>
        protected void setTabOffForControl(Control control)
        {
            foreach (Binding ctrlDB in control.DataBindings)
            {
                switch (_dataSourceUpdateModeType)
                {
                    case DataSourceUpdateModeType.OnPropertyChanged:
                        ctrlDB.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                        break;
                    case DataSourceUpdateModeType.OnValidation:
                        ctrlDB.DataSourceUpdateMode = DataSourceUpdateMode.OnValidation;
                        break;
                    case DataSourceUpdateModeType.DontChange:
                    default:
                        break;
                }
                // Setting Cancel to false after every binding transfer means a value that fails to
                // parse or push does not hold the focus in the control.
                ctrlDB.BindingComplete += delegate(object bind, BindingCompleteEventArgs args)
                {
                    args.Cancel = false;
                };
            }

            foreach (Control ctrl in control.Controls)
            {
                setTabOffForControl(ctrl);
            }
        }

        /// <summary>
        /// Erstellt eine Kopie des angezeigten Objekts aus dem DataSet bzw aus der Datenbank
        /// </summary>
        public virtual void Copy()
        {
            // Copies the current item of the first binding only; the break stops after the first
            // entry.
            foreach (KeyValuePair<string, BindingInfo> entry in _dictDataSourceObjectObserver)
            {
                entry.Value.DataSourceObjectObserver.CopyCurrentItem();
                break;
            }
            RefreshBOInfo();
        }

        /// <summary>
        /// Erstellt eine Kopie des angezeigten Objekts aus dem DataSet bzw aus der Datenbank
        /// </summary>
        public virtual void Copy(string bindingName)
        {
            if (!_dictDataSourceObjectObserver.ContainsKey(bindingName))
            {
                throw new Exception("No Observer registered");
            }

            _dictDataSourceObjectObserver[bindingName].DataSourceObjectObserver.CopyCurrentItem();
            RefreshBOInfo();
        }
        /// <summary>
        /// Speichert alle Änderungen bzw alle geänderten Daten im DataSet, Datenbank
        /// </summary>
        public virtual void Save()
        {
            // Starting with an empty map gives every save fresh transactions. The GetDatabase
            // handler fills the map while the observers save.
            _databaseMapping.Clear();
            

            try
            {
                // In a modal dialog whose current object is marked OnlyValidating, as
                // showDetailObjectEntity marks its working copy, only the first observer saves and
                // manual observers are skipped. Otherwise every bound observer and every manual
                // observer saves.
                if (Modal && getDataSourceObjectObserver() != null && getDataSourceObjectObserver().BindingSource.Current != null && (getDataSourceObjectObserver().BindingSource.Current as AbstractBusinessObject).OnlyValidating)
                {
                    getDataSourceObjectObserver().Save(true);
                }
                else
                {
                    foreach (KeyValuePair<string, BindingInfo> entry in _dictDataSourceObjectObserver)
                    {
                       
                        entry.Value.DataSourceObjectObserver.Save(true);
                    }

                    foreach (IObjectObserver entry in _manualObjectObservers)
                    {
                        entry.Save(true);
                    }
                }

                // Commit runs only after every observer has saved. An exception from any Save or
                // from commit rolls back every transaction in the map and is rethrown to the
                // caller, such as setDataSource or OnFormClosing.
                commit();
                RefreshBOInfo();
            }
            catch
            {
                rollback();
                throw;
            }

        }

        /// <summary>
        /// Commits each transaction collected during this save. The virtual per-transaction method
        /// lets a subclass intercept each commit.
        /// </summary>
        protected virtual void commit()
        {
            foreach (KeyValuePair<Database, Database> entry in _databaseMapping)
            {
                commitSingleTransaction(entry.Value);
            }
        }

        protected virtual void commitSingleTransaction(Database database)
        {
            database.CommitTransaction();
        }

        /// <summary>
        /// Rolls back each transaction collected during the current save, through the overridable
        /// per-transaction method.
        /// </summary>
        protected virtual void rollback()
        {
            foreach (KeyValuePair<Database, Database> entry in _databaseMapping)
            {
                rollbackSingleTransaction(entry.Value);
            }
        }

        protected virtual void rollbackSingleTransaction(Database database)
        {
            database.RollBackTransaction();
        }
        /// <summary>
        /// Entfernt das gerade angezeigte Objekt aus dem DataSet bzw aus Der Datenbank
        /// </summary>
        public virtual void DeleteCurrent()
        {
            // Deletes the current item of the first binding only.
            foreach (KeyValuePair<string, BindingInfo> entry in _dictDataSourceObjectObserver)
            {
                entry.Value.DataSourceObjectObserver.DeleteCurrentItem();
                break;
            }

            RefreshBOInfo();
        }
        /// <summary>
        /// Entfernt das gerade angezeigte Objekt aus dem DataSet bzw aus Der Datenbank
        /// </summary>
        public virtual void DeleteCurrent(string bindingName)
        {
            if (!_dictDataSourceObjectObserver.ContainsKey(bindingName))
            {
                throw new Exception("No Observer registered");
            }

            _dictDataSourceObjectObserver[bindingName].DataSourceObjectObserver.DeleteCurrentItem();
            RefreshBOInfo();
        }
        /// <summary>
        /// Zurückweisen von Änderungen
        /// </summary>
        public virtual void UndoChanges()
        {
            // Inserting each observer at the front reverses the order: manual observers undo
            // first, newest first, then the bindings in reverse. For bindings A and B and a manual
            // observer M, the order is M, B, A.
            List<IObjectObserver> lstObserver = new List<IObjectObserver>();
            foreach (KeyValuePair<string, BindingInfo> entry in _dictDataSourceObjectObserver)
            {
                lstObserver.Insert(0, entry.Value.DataSourceObjectObserver);
            }

            foreach (IObjectObserver entry in _manualObjectObservers)
            {
                lstObserver.Insert(0, entry);
            }

            foreach (IObjectObserver dataSourceObjectObserver in lstObserver)
            {
                dataSourceObjectObserver.UndoChanges();
                
            }
            RefreshBOInfo();
        }
        /// <summary>
        /// Aktualisiert die Infoanzeige der geänderten Objekte
        /// </summary>
        public void RefreshBOInfo()
        {
            // The count is summed again on every call rather than cached.
            updateChangedBusinessObjectsInfo(getChangedCount());
        }
        /// <summary>
        /// Sucht alle Datasource vom Typ table in der Ausgangsklasse
        /// kann umgangen bzw überschrieben werden indem addToBindings(BindingSource) oder addToBindings(string, BindingSource) im Constructor aufgerufen wird.
        /// </summary>
        protected void findBindingSources()
        {
            // GetType() returns the runtime type, so fields declared in the derived form are
            // found. Only a field whose type is exactly BindingSource counts; a subclass of
            // BindingSource is skipped.
            FieldInfo[] fields = GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            foreach (FieldInfo field in fields)
            {
                if (field.FieldType == typeof(BindingSource))
                {
                    addToBindings((BindingSource)field.GetValue(this));
                    break; // es kann nur eine Tabelle im Ausgangsformular aber bel. viele in den abgeleiteten Klassen.
                }
            }
        }
        /// <summary>
        /// The type argument selects the binding. The object is either one business object, a list,
        /// or, when Show(Type) is used, the type itself.
        /// </summary>
        protected virtual void setDataSource(Type type, object o)
        {
            if (_dictDataSourceObjectObserver.Count == 0)
            {
                findBindingSources();
            }
            // The prompt appears only when some observer has unsaved changes. Cancel leaves
            // everything as it is, Yes saves first, and No goes on without saving.
            if (getChangedCount() != 0)
            {
                switch (MessageBox.Show(UIFrameworkTexts.SETDATASOURCEQUESTION, UIFrameworkTexts.SETDATASOURCEQUESTIONCAPTION, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Cancel:
                        return;
                    case DialogResult.Yes:
                        Save();
                        // After saving, only the first observer's count is checked; if it still
                        // reports changes, the new data is not assigned.
                        if (getDataSourceObjectObserver().ChangedObjectsCount != 0)
                        {
                            return;
                        }
                        break;
                    case DialogResult.No: //nichts tun wird später beim zuweisen passieren
                        break;
                }
            }

            foreach (KeyValuePair<string, BindingInfo> entry in _dictDataSourceObjectObserver)
            {

                // Picks the first binding whose Type equals the given type or one of its base
                // types, and returns after it, so only one binding receives the data. If nothing
                // matches, an exception is thrown.
                if (isTypeAllowed(entry.Value.Type, type))
                {
                    // A single business object is selected where it already stands in the list, or
                    // appended if missing, and is also handed to the observer through AddUntyped.
                    // Anything else replaces the whole DataSource.
                    if (o is AbstractBusinessObject)
                    {
                        if (_clearDatasourceBeforeShowEntity)
                        {
                            entry.Value.DataSourceObjectObserver.BindingSource.Clear();
                        }
                        // Example: the list holds three objects and o is not among them, so
                        // IndexOf gives -1, Add returns 3, and the position moves to 3.
                        int index = entry.Value.DataSourceObjectObserver.BindingSource.IndexOf(o);
                        if (index < 0)
                        {
                            index = entry.Value.DataSourceObjectObserver.BindingSource.Add(o);
                        }
                        entry.Value.DataSourceObjectObserver.BindingSource.Position = index;
                        entry.Value.DataSourceObjectObserver.AddUntyped((AbstractBusinessObject)o);
                    }
                    else
                    {
                        // Mono's currency manager keeps a position beyond a shorter list handed in and reads
                        // the row there (.NET limits it), as after records deleted elsewhere: it starts over
                        if (o is IList && entry.Value.DataSourceObjectObserver.BindingSource.Position >= ((IList)o).Count)
                            typeof(CurrencyManager).GetField("listposition", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(entry.Value.DataSourceObjectObserver.BindingSource.CurrencyManager, -1);
                        entry.Value.DataSourceObjectObserver.BindingSource.DataSource = o;
                    }
                    // Passing true also refreshes the metadata, since assigning a new DataSource
                    // can change the shape of the bound items.
                    entry.Value.DataSourceObjectObserver.BindingSource.ResetBindings(true);
                    RefreshBOInfo();
                    return;
                }
            }
            throw new Exception("No binding source Found!!");
        }

        /// <summary>
        /// Walks up the BaseType chain of the second type until it matches or reaches null. For
        /// example, binding type Person with given type Customer derived from Person matches on the
        /// second step, while Order climbs to Object and then to null and returns false.
        /// </summary>
        private bool isTypeAllowed(Type type, Type isThisType)
        {
            if (type == isThisType)
            {
                return true;
            }
            if (isThisType == null)
            {
                return false;
            }

            return isTypeAllowed(type, isThisType.BaseType);
        }

        /// <summary>
        /// Hook for setup once the data source is assigned. The base implementation does nothing.
        /// </summary>
        protected virtual void initializeBeforeShow()
        {
        }

        /// <summary>
        /// Lets other classes in the assembly trigger the protected hook.
        /// </summary>
        internal virtual void InitializeBeforeShow()
        {
            initializeBeforeShow();
        }

        protected virtual void beforeShowDialog()
        {
        }

        /// <summary>
        /// The hooks run here only for a form that was not shown through this class's Show or
        /// ShowDialog overloads.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (_dialogCreatedByMS)
            {
                initializeBeforeShow();
            }
            if (_dialogCreatedByMS && Modal)
            {
                beforeShowDialog();
            }
            // Mono centres a dialog on its parent and, unlike .NET, does not keep it on the screen:
            // a dialog wider than its parent near the screen's edge lay partly beyond it.
            if (Modal)
            {
                System.Drawing.Rectangle area = Screen.FromControl(this).WorkingArea;
                // Clamps the position into the working area. Example: a working area 1920 wide, a
                // form 800 wide at Left 1500 gives Min(1500, 1120) = 1120, then Max(0, 1120) =
                // 1120, so the right edge stays on screen.
                Location = new System.Drawing.Point(Math.Max(area.Left, Math.Min(Left, area.Right - Width)), Math.Max(area.Top, Math.Min(Top, area.Bottom - Height)));
            }
        }

        /// <summary>
        /// Shows the form in front of the others. Mono's BringToFront does not activate a form
        /// shown again (.NET's does): it is activated, so its Activated handlers reload its lists.
        /// </summary>
        private void showInFront()
        {
            // Visibility is read before Show, so it tells whether the form was already open and is
            // being shown again.
            bool shownAgain = Visible;
            base.Show();
            bringToFront(this, shownAgain);
        }

        /// <summary>
        /// Mono deactivates the MDI child in front when another one is activated only while that
        /// child holds its main window's focus (a click in the menu tree took it), and raises no
        /// Activated for a child not deactivated since its last one: the focus goes back to the
        /// child in front, then the form is activated (and maximized as that one is) before it is
        /// brought to the front.
        /// </summary>
        internal static void bringToFront(Form form, bool shownAgain)
        {
            if (shownAgain)
            {
                if (form.IsMdiChild && form.MdiParent.ActiveMdiChild != null)
                    form.MdiParent.ActiveControl = form.MdiParent.ActiveMdiChild;
                form.Activate();
            }
            form.BringToFront();
        }

        /*öffnen eines Fensters im nonModal Zustand Datenquelle vom Typ businessObjectType*/
        public virtual void Show(Type businessObjectType)
        {
            // The type serves both to choose the binding and as the data source. The data is
            // assigned before the hooks run, and the flag is cleared before showing so OnShown
            // does not run the hooks a second time. If the user cancels the unsaved-changes
            // prompt, setDataSource returns early and the form still opens.
            setDataSource(businessObjectType, businessObjectType);
            _dialogCreatedByMS = false;
            initializeBeforeShow();
            showInFront();
        }
        /*öffnen eines Fensters im nonModal Zustand Datenquelle vom Typ abstractBusinessObject.GetType() */
        public virtual void Show(AbstractBusinessObject abstractBusinessObject)
        {
            // Same order as Show(Type). The object's runtime type chooses the binding, and the
            // object is selected in it.
            setDataSource(abstractBusinessObject.GetType(), abstractBusinessObject);
            _dialogCreatedByMS = false;
            initializeBeforeShow();
            showInFront();
        }
        /*öffnen eines Fensters im nonModal Zustand Datenquelle vom Typ businessObjectsList */
        public virtual void Show(IList businessObjectsList)
        {
            // The type used to choose the binding comes from the list through
            // Tools.GetTypeFromObject.
            setDataSource(Tools.GetTypeFromObject(businessObjectsList), businessObjectsList);
            _dialogCreatedByMS = false;
            initializeBeforeShow();
            showInFront();
        }

        /*öffnen eines Fensters im modal Zustand*/
        public virtual DialogResult ShowDialog(Type type)
        {
            // Only business-object types assign a data source; for any other type the dialog opens
            // with whatever data is already bound.
            if (typeof(AbstractBusinessObject).IsAssignableFrom(type))
            {
                setDataSource(type, type);
            }

            initializeBeforeShow();
            // A form that is already visible cannot be shown modally, and an MDI child cannot be a
            // modal dialog, so the form is hidden and detached first.
            if (this.Visible)
            {
                this.Visible = false;
            }
            if (MdiParent != null)
            {
                MdiParent = null;
            }
            if (StartPosition != FormStartPosition.CenterParent)
            {
                StartPosition = FormStartPosition.CenterParent;
            }
            _dialogCreatedByMS = false;
            beforeShowDialog();
            // The owner window comes from FormManager, and ShowDialog blocks until the dialog
            // closes.
            return base.ShowDialog(FormManager.Instance.DialogOwner(this));
        }
        /*öffnen eines Fensters im modal Zustand*/
        public new DialogResult ShowDialog()
        {
            initializeBeforeShow();
            if (this.Visible)
            {
                this.Visible = false;
            }
            if (MdiParent != null)
            {
                MdiParent = null;
            }
            if (StartPosition != FormStartPosition.CenterParent)
            {
                StartPosition = FormStartPosition.CenterParent;
            }
            _dialogCreatedByMS = false;
            beforeShowDialog();
            return base.ShowDialog(FormManager.Instance.DialogOwner(this));
        }
        /*öffnen eines Fensters im modal Zustand Datenquelle vom Typ abstractBusinessObject.GetType() */
        public virtual DialogResult ShowDialog(AbstractBusinessObject abstractBusinessObject)
        {
            setDataSource(abstractBusinessObject.GetType(), abstractBusinessObject);
            initializeBeforeShow();
            if (this.Visible)
            {
                this.Visible = false;
            }
            if (MdiParent != null)
            {
                MdiParent = null;
            }
            if (StartPosition != FormStartPosition.CenterParent)
            {
                StartPosition = FormStartPosition.CenterParent;
            }
            _dialogCreatedByMS = false;
            beforeShowDialog();
            return base.ShowDialog(FormManager.Instance.DialogOwner(this));
        }
        /*öffnen eines Fensters im modal Zustand Datenquelle vom Typ businessObjectsList */
        public virtual DialogResult ShowDialog(IList businessObjectsList)
        {
            setDataSource(Tools.GetTypeFromObject(businessObjectsList), businessObjectsList);
            initializeBeforeShow();
            if (this.Visible)
            {
                this.Visible = false;
            }
            if (MdiParent != null)
            {
                MdiParent = null;
            }
            if (StartPosition != FormStartPosition.CenterParent)
            {
                StartPosition = FormStartPosition.CenterParent;
            }
            _dialogCreatedByMS = false;
            beforeShowDialog();
            return base.ShowDialog(FormManager.Instance.DialogOwner(this));
        }
        /// <summary>
        /// Sums the changed counts of every bound and every manual observer.
        /// </summary>
        protected int getChangedCount()
        {
            int changedCount = 0;
            foreach (KeyValuePair<string, BindingInfo> entry in _dictDataSourceObjectObserver)
            {
                changedCount += entry.Value.DataSourceObjectObserver.ChangedObjectsCount;
            }

            foreach (IObjectObserver entry in _manualObjectObservers)
            {
                changedCount += entry.ChangedObjectsCount;
            }
            return changedCount;
        }

        /// <summary>
        /// Edits a detail object through a working copy shown in the detail type's own form. Values
        /// are copied back only when that dialog is not cancelled, and for a new detail the object
        /// is also added to the parent's list. Errors are shown in a message box instead of being
        /// thrown.
        /// </summary>
        protected void showDetailObjectEntity(AbstractBusinessObject detailObject, AbstractBusinessObject parentObject, string parentObjectPropertyName
            , string childListPropertyName, bool createdRecently, BindingSource parentBindingSource, BindingSource detailObjectBindingSource)
        {
            try
            {
                // Marking the object validating-only makes the child dialog's Save take the modal
                // branch, which saves only that dialog's first observer.
                detailObject.OnlyValidating = true;
                if (createdRecently)
                {
                    detailObject.SetPropertyValue(parentObjectPropertyName, parentObject);
                }
                // The working copy is built with the parameterless constructor and filled by the
                // copy calls below, including the delete state and the linked lists and
                // references. The original therefore stays untouched while the dialog is open.
                var tmpDetailObject = (AbstractBusinessObject)Activator.CreateInstance(detailObject.GetType());
                tmpDetailObject.Database = detailObject.Database;
                tmpDetailObject.OnlyValidating = true;
                tmpDetailObject.CopyFrom(detailObject);//muss da sein . sonst kommen die nicht zugeordneten FremdObjekte in Kaskade nicht an
                tmpDetailObject.CopyChangedValuesListFrom(detailObject);

                // The parent reference is also set on a copy that had none, not only for newly
                // created details.
                if (createdRecently || tmpDetailObject.GetPropertyValue(parentObjectPropertyName) == null)
                {
                    tmpDetailObject.SetPropertyValue(parentObjectPropertyName, parentObject);
                }

                copyAllChangedLists(parentObjectPropertyName, tmpDetailObject, detailObject, DatabaseManager.Instance.GetDACByType(detailObject.GetType()).BusinessObjectMetaData.LastTypeSpecificMetaData);

                tmpDetailObject.CopyObjectAndDeleteStateFrom(detailObject);

                Type tmpType = getTypeForBusinessObject(tmpDetailObject);

                // The read check applies only when a rights manager is configured. The
                // SecurityException is caught below and shown as an error message.
                if (FormManager.Instance.UserRightsManager != null && !FormManager.Instance.UserRightsManager.GetPermission(tmpDetailObject).Read)
                {
                    throw new System.Security.SecurityException("Sie haben keine ausreichende Berechtigung um dieses Formular zu öffnen!");
                }
                var childForm = (FormManager.Instance.CreateForm(tmpType) as UIFrameworkBaseForm);
                // Any result other than Cancel counts as accepting the edit.
                if (childForm.ShowDialog(tmpDetailObject) != DialogResult.Cancel)
                {
                    detailObject.CopyFrom(tmpDetailObject);
                    detailObject.CopyChangedValuesListFrom(tmpDetailObject);

                    copyAllChangedLists(parentObjectPropertyName, detailObject, tmpDetailObject, DatabaseManager.Instance.GetDACByType(detailObject.GetType()).BusinessObjectMetaData.LastTypeSpecificMetaData);

                    if (createdRecently)
                    {
                        // The list method is found by name: for childListPropertyName "Items" this
                        // calls AddToItems(detailObject) on the parent. The detail source then
                        // moves to the new object.
                        parentObject.GetType().InvokeMember("AddTo" + childListPropertyName, BindingFlags.InvokeMethod, null, parentObject, new object[] { detailObject });
                        detailObject.SetPropertyValue(parentObjectPropertyName, parentObject);
                        parentBindingSource.ResetCurrentItem();
                        detailObjectBindingSource.Position = detailObjectBindingSource.IndexOf(detailObject);
                    }
                    else
                    {
                        parentBindingSource.ResetCurrentItem();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(getExceptionDetails(ex), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The detail object takes on the parent's validating-only state. Inside a nested
                // detail dialog it stays validating-only and is remembered in the static list.
                // When a detail finishes under a parent that is not validating-only, every
                // remembered object is reset and the list is emptied.
                detailObject.OnlyValidating = parentObject.OnlyValidating;
                if (detailObject.OnlyValidating)
                {
                    _lstObjectsToValidateOnly.Add(detailObject);
                }
                else
                {
                    foreach (var item in _lstObjectsToValidateOnly)
                    {
                        item.OnlyValidating = false;
                    }
                    _lstObjectsToValidateOnly.Clear();
                }
            }
        }

        /// <summary>
        /// Maps a business object's type to the form type that edits it; the default asks
        /// FormManager.
        /// </summary>
        protected virtual Type getTypeForBusinessObject(AbstractBusinessObject tmpDetailObjectEntity)
        {
            return FormManager.Instance.GetFormType(tmpDetailObjectEntity.GetType());
        }

        /// <summary>
        /// Recurses through the InnerException chain, appending each level's message and stack
        /// trace; a null exception ends the text with an empty string.
        /// </summary>
        private string getExceptionDetails(Exception e)
        {
            if (e == null)
            {
                return "";
            }
            return "Exception:\n" + e.Message + "\nStacktrace:\n" + e.StackTrace + "\n\n" + getExceptionDetails(e.InnerException);
        }

        /// <summary>
        /// Copies linked properties for this metadata level and then, recursively, for each parent
        /// level until Parent is null. List properties are merged into the destination's list.
        /// Reference properties are assigned, except that a null value is skipped when the matching
        /// foreign key is not nullable.
        /// </summary>
        private void copyAllChangedLists(string parentPropertyName, AbstractBusinessObject destination, AbstractBusinessObject source, TypeSpecificMetaData typeSpecificMetaData)
        {
            if (typeSpecificMetaData == null)
            {
                return;
            }

            foreach (LinkedObjectPropertyMetaData item in typeSpecificMetaData.LinkedObjectPropertyMetaData)
            {
                if (typeof(IBusinessObjectsList).IsAssignableFrom(typeSpecificMetaData.Type.GetProperty(item.Name).PropertyType))
                {
                    IBusinessObjectsList listSource = source.GetPropertyValue(item.Name) as IBusinessObjectsList;
                    IBusinessObjectsList list = destination.GetPropertyValue(item.Name) as IBusinessObjectsList;
                    list.Merge(listSource);
                    // A saved destination is marked changed once for each unsaved item in its
                    // merged list, so new children make the parent count as changed.
                    if (destination.IsSaved)
                    {
                        foreach (AbstractBusinessObject i in (System.Collections.IEnumerable)list)
                        {
                            if (!i.IsSaved)
                            {
                                destination.ObjectChanged();
                            }
                        }
                    }
                }
                else
                {
                    bool isNullable = false;
                    foreach (PropertyMetaData i in typeSpecificMetaData.Properties)
                    {
                        if (i.ForeignKeyObject == item.LinkedPropertyName)
                        {
                            // For example, a foreign key of type int? has the underlying type int
                            // and counts as nullable, while plain int gives null and does not.
                            isNullable = Nullable.GetUnderlyingType(i.Type) != null;
                            break;
                        }
                    }

                    object o = source.GetPropertyValue(item.Name);

                    if (o != null || isNullable)
                    {
                        destination.SetPropertyValue(item.Name, o);
                    }
                }
            }
            copyAllChangedLists(parentPropertyName, destination, source, typeSpecificMetaData.Parent);
        }

        /// <summary>
        /// Public entry point so other classes can run a detail action on this form.
        /// </summary>
        public AbstractBusinessObject ExternDetailObjectAction(BindingSource detailObjectBindingSource, DetailObjectAction detailObjAction)
        {
            return detailObjectAction(detailObjectBindingSource, detailObjAction);
        }

        /// <summary>
        /// Raised when a detail action finds no current parent record. Handlers may add or select
        /// one in the parent BindingSource, which is read again right after the event.
        /// </summary>
        public event EventHandler<NoCurrentRecordEventArgs> NoCurrentRecord;

        protected void onNoCurrentRecordEventArgs(NoCurrentRecordEventArgs e)
        {
            if (NoCurrentRecord != null)
            {
                NoCurrentRecord(this, e);
            }
        }

        /// <summary>
        /// Expects the detail BindingSource to be chained to a parent BindingSource, with
        /// DataMember naming the parent's list property. New, Copy and Edit open the detail dialog;
        /// Delete removes the current detail directly.
        /// </summary>
        protected AbstractBusinessObject detailObjectAction(BindingSource detailObjectBindingSource, DetailObjectAction detailObjectAction)
        {
            if (detailObjectBindingSource == null)
            {
                throw new Exception("detailObjectBindingSource must not be null!!");

            }
            string detailObjectPropertyName = detailObjectBindingSource.DataMember;
            if (String.IsNullOrEmpty(detailObjectPropertyName))
            {
                throw new Exception("DataMember Property of detailObjectBindingSource must be set!!");
            }
            BindingSource parentObjectBindingSource = detailObjectBindingSource.DataSource as BindingSource;
            if (parentObjectBindingSource == null)
            {
                throw new Exception("parentObjectBindingSource must not be null!!");
            }

            AbstractBusinessObject parentObject = parentObjectBindingSource.Current as AbstractBusinessObject;

            if (parentObject == null)
            {
                onNoCurrentRecordEventArgs(new NoCurrentRecordEventArgs(parentObjectBindingSource, detailObjectAction));
                parentObject = parentObjectBindingSource.Current as AbstractBusinessObject;
                if (parentObject == null)
                {
                    MessageBox.Show(ResourceManagerFactory.ResourceManager["NODATAROWEXCEPTIONTEXT"], ResourceManagerFactory.ResourceManager["NODATAROWEXCEPTIONCAPTION"], MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return null;
                }
            }
            AbstractBusinessObject detailObject = detailObjectBindingSource.Current as AbstractBusinessObject;
            IBusinessObjectDAC dac = DatabaseManager.Instance.GetDACByType(parentObject.GetType());
            // While caching is on, reloading cached objects is switched off for the duration of
            // the action. The finally block restores it, even after an exception, and only in the
            // case where it was changed.
            bool cachingState = dac.UseCaching;
            bool reloadState = dac.ReloadCachedObjects;
            try
            {
                if (cachingState)
                {
                    dac.ReloadCachedObjects = false;
                }
                IList currentObjectList = (IList)parentObject.GetPropertyValue(detailObjectPropertyName);
                Type currentObjectsType = Tools.GetTypeFromObject(currentObjectList);
                // Name of the property on the detail object that points back to the parent, taken
                // from the parent's metadata for the list property.
                string parentPropertyName = DatabaseManager.Instance.GetDACByType(parentObject.GetType()).BusinessObjectMetaData.GetLinkedPropertyMetaData(detailObjectPropertyName).LinkedPropertyName;

                switch (detailObjectAction)
                {
                    case DetailObjectAction.New:
                        // A new detail uses the list element type's parameterless constructor and
                        // shares the parent's database. The modifyNewChildObjectDOA hook runs
                        // before the dialog opens.
                        detailObject = Activator.CreateInstance(currentObjectsType) as AbstractBusinessObject;
                        detailObject.Database = parentObject.Database;

                        modifyNewChildObjectDOA(detailObject);
                        showDetailObjectEntity(detailObject, parentObject, parentPropertyName
                            , detailObjectPropertyName, true, parentObjectBindingSource, detailObjectBindingSource);
                        break;
                    case DetailObjectAction.Copy:
                        if (detailObject != null)
                        {
                            Database db = detailObject.Database;
                            // A copy is built with the element type's constructor that takes the
                            // current detail, and it keeps that detail's database.
                            detailObject = Activator.CreateInstance(currentObjectsType, new object[] { detailObject }) as AbstractBusinessObject;
                            detailObject.Database = db;
                            showDetailObjectEntity(detailObject, parentObject, parentPropertyName
                                , detailObjectPropertyName, true, parentObjectBindingSource, detailObjectBindingSource);
                        }
                        break;
                    case DetailObjectAction.Edit:
                        if (detailObject != null)
                        {
                            showDetailObjectEntity(detailObject, parentObject, parentPropertyName
                                , detailObjectPropertyName, false, parentObjectBindingSource, detailObjectBindingSource);
                        }
                        break;
                    // Delete opens no dialog. It removes the current detail from the parent's
                    // list, then resets the parent source so the bound detail controls redraw.
                    case DetailObjectAction.Delete:
                        if (detailObjectBindingSource.Current == null)
                        {
                            return null;
                        }
                        detailObject = detailObjectBindingSource.Current as AbstractBusinessObject;
                        currentObjectList.Remove(detailObjectBindingSource.Current);
                        parentObjectBindingSource.ResetCurrentItem();
                        parentObjectBindingSource.ResetBindings(false);
                        parentObjectBindingSource.ResetCurrentItem();
                        break;
                }
            }
            finally
            {
                if (cachingState)
                {
                    dac.ReloadCachedObjects = reloadState;
                }
            }

            // For New and Copy this returns the created object whether or not the dialog was
            // accepted. Copy with no current detail returns null.
            return detailObject;
        }

        /// <summary>
        /// Hook for presetting values on a new detail object before its dialog opens. The base
        /// implementation does nothing.
        /// </summary>
        protected virtual void modifyNewChildObjectDOA(AbstractBusinessObject childObject)
        {
        }
        private void deleteDetailObjectEntity(BindingSource detailObjectBindingSource)
        {
            if (detailObjectBindingSource.Current == null)
            {
                return;
            }
            string detailObjectPropertyName = detailObjectBindingSource.DataMember;
            BindingSource parentObjectBindingSource = detailObjectBindingSource.DataSource as BindingSource;
            AbstractBusinessObject parentObject = parentObjectBindingSource.Current as AbstractBusinessObject;
        }

        /// <summary>
        /// The prompt appears only when a binding exists, which may start discovery, and some
        /// observer has changes. Yes saves, No undoes, and Cancel keeps the form open.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            try
            {
                if (getDataSourceObjectObserver() != null)
                {
                    if (getChangedCount() != 0)
                    {
                        DialogResult result = MessageBox.Show(this, UIFrameworkTexts.FORMCLOSINGQUESTION, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            Save();
                        }
                        else if (result == DialogResult.No)
                        {
                            UndoChanges();
                        }
                        else if (result == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: \n" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
            // Always called, so FormClosing handlers see the final Cancel value.
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Disposes the designer container, and with it lockProvider. The observers are released in
        /// the Disposed handler.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: lockProvider is created inside the components container and given the
        /// default lock type for this form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.lockProvider = new LockProvider(this.components);
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.lockProvider.SetLockType(this, LockType.Default);
            this.Name = "UIFrameworkBaseForm";
            this.Text = "UIFrameworkBaseForm";
            this.Load += new EventHandler(this.UIFrameworkBaseForm_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Grants every permission. It is used when no rights manager is configured or the form has
        /// no binding.
        /// </summary>
        private class defaultPermissionToken : IPermissonToken
        {
            #region IPermissonToken Members

            public bool Delete
            {
                get { return true; }
            }

            public bool Save
            {
                get { return true; }
            }

            public bool New
            {
                get { return true; }
            }

            public bool Read
            {
                get { return true; }
            }

            #endregion
        }

        /// <summary>
        /// Uses the current business object's permission when there is one, otherwise the
        /// permission for the first binding's Type. A non-null observer means a binding exists, so
        /// getBindingInfo is not null there.
        /// </summary>
        public IPermissonToken PermissionToken
        {
            get
            {
                IDataSourceObjectObserver observer = getDataSourceObjectObserver();
                if (FormManager.Instance.UserRightsManager != null && observer != null)
                {
                    AbstractBusinessObject bo = observer.BindingSource.Current as AbstractBusinessObject;
                    if (bo == null)
                    {
                        return FormManager.Instance.UserRightsManager.GetPermission(getBindingInfo().Type);
                    }

                    return FormManager.Instance.UserRightsManager.GetPermission(bo);
                }

                return new defaultPermissionToken();
            }
        }
    }
}
