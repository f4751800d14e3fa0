/*
 * Shows every object of a linked type as a grid row with a leading checkbox column, and keeps each
 * check in step with a second list of link objects whose ShownObject property points at a row
 * object. Setting DataSource subscribes to that list; its first change with data resolves the
 * linked property from the type metadata and loads all objects of the linked type into
 * listBindingSource, which is then bound to the grid. Each layout refresh restores the checkbox
 * column, and displayCheckState ticks a row when some link object holds that exact row object.
 * Ticking a box adds a new link object and unticking removes the matching one.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;

using System.Windows.Forms;


using Infragistics.Win.UltraWinGrid;

using BrivoNor.Businessobjects;

using BrivoNor.Datenbank;

using BrivoNor.BelmeVioCore.GF.Formatter.Objects;

using BrivoNor.BelmeVioCore.GF.InfragisticsGrid;


namespace BrivoNor.Win.IBOFListControlsInfragistics
{
    public partial class DataBoundCheckedBelmeVioUltraGrid : UserControl
    {
        private string _shownObject = "";

        private BindingSource _datasource;

        private UIFramework.BindingInfo _bindingInfo;

        /// <summary>
        /// Key of the checkbox column and of its cells, used to find the column again after the
        /// grid rebuilds its layout.
        /// </summary>
        private string _chooserGuid = "5D47F142-9061-40EC-8629-50FB191C3CC2";

        private UltraGridColumn _checkedColumn;

        private List<AbstractBusinessObject> lstToSort = new List<AbstractBusinessObject>();

        private LinkedObjectPropertyMetaData _linkedProperty;
        
        private DBEnvironment _dbEnvironment;

        public DataBoundCheckedBelmeVioUltraGrid()
        {
            InitializeComponent();

            // Any change to the row list rebinds the grid and recomputes the checks.
            listBindingSource.ListChanged += new ListChangedEventHandler(listBindingSource_ListChanged);
            Load += new EventHandler(DataBoundCheckedListBox_Load);
            belmevioUltraGrid.LayoutRefreshed += new EventHandler(belmevioUltraGrid_LayoutRefreshed);
        }

        


        /// <summary>
        /// Runs after every layout refresh, because rebinding can replace the band's columns and
        /// drop the checkbox column.
        /// </summary>
        private void belmevioUltraGrid_LayoutRefreshed(object sender, EventArgs e)
        {            
            belmevioUltraGrid.DisplayLayout.Bands[0].Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            belmevioUltraGrid.DisplayLayout.Bands[0].Override.CellClickAction = CellClickAction.Edit;


            foreach (UltraGridColumn col in belmevioUltraGrid.DisplayLayout.Bands[0].Columns)
                if (col.Key == _chooserGuid)
                    _checkedColumn = col;

            // A column kept from an earlier layout may no longer belong to band 0, so membership
            // is checked as well as null.
            if (_checkedColumn == null || !belmevioUltraGrid.DisplayLayout.Bands[0].Columns.Contains(_checkedColumn))
            {
                // The column is inserted at position 0 so the checkbox comes first; it has no data
                // field behind it, so its values are set only by displayCheckState and the user.
                _checkedColumn = belmevioUltraGrid.DisplayLayout.Bands[0].Columns.Insert(0, _chooserGuid);
                _checkedColumn.Header.Caption = "Wählen";
                _checkedColumn.Tag = "Checked";
            }

            _checkedColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            _checkedColumn.CellClickAction = CellClickAction.Edit;
            _checkedColumn.CellActivation = Activation.AllowEdit;
            _checkedColumn.TabStop = true;
        }

        [DefaultValue("")]
        [AttributeProvider(typeof(IListSource))]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Category("DataBoundCheckedGrid")]
        public BindingSource ListBindingSource
        {
            // Returns null when the inner source holds a plain list, such as the one
            // RefreshListSource assigns, so that method's guard still passes on later calls.
            get { return listBindingSource.DataSource as BindingSource; }
            set { listBindingSource.DataSource = value; }
        }
        
        [DefaultValue("")]
        [Category("DataBoundCheckedGrid")]
        public string ShownObject
        {
            get { return _shownObject ; }
            set
            {
                _shownObject = value;                
            }
        }

        [Category("DataBoundCheckedGrid")]
        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.Repaint)]
        [AttributeProvider(typeof(IListSource))]
        public BindingSource DataSource
        {
            get { return _datasource; }
            set
            {
                // The old source is unsubscribed first so it no longer triggers check updates
                // here.
                if (_datasource != null)
                    _datasource.ListChanged -= new ListChangedEventHandler(_datasource_ListChanged);

                _datasource = value;

                if (_datasource != null)
                    _datasource.ListChanged += new ListChangedEventHandler(_datasource_ListChanged);
            }
        }
        private void _datasource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Nothing can be resolved without bound data or at least one registered database
            // environment.
            if (_datasource.DataSource == null || GlobalDBEnvironment.Instance.Dbenvironments.Count == 0)
                return;
                        
            // Binding info and the linked property are resolved only once, on the first change
            // that carries data.
            if (_bindingInfo == null && _datasource.DataSource != null)
            {
                _bindingInfo = new UIFramework.BindingInfo(_datasource);

                if (listBindingSource.DataSource == null)
                {
                    _linkedProperty = null;
                    // Walks the type-specific metadata from the most derived level up through its
                    // parents and stops at the first level that defines a linked property named by
                    // ShownObject; if none does, _linkedProperty stays null and no rows are
                    // loaded.
                    for (TypeSpecificMetaData tsmd = DatabaseManager.Instance.GetDACByType(_bindingInfo.Type).BusinessObjectMetaData.LastTypeSpecificMetaData;
                                        tsmd != null && _linkedProperty == null; tsmd = tsmd.Parent)
                    {
                    _linkedProperty = tsmd.GetLinkedProperty(_shownObject);
                    }
                    RefreshListSource();
                }                
            }

            // Runs on every change of the link list so added or removed link objects show up as
            // checks.
            displayCheckState();
        }


        [Browsable(false)]
        public DBEnvironment DbEnvironment
        {
            get
            {
                return _dbEnvironment;
            }
            set
            {
                _dbEnvironment = value;
            }
        }
        /// <summary>
        /// Loads every object of the linked type, from DbEnvironment's database when one is set,
        /// else through the parameterless lookup.
        /// </summary>
        private void RefreshListSource()
        {
            if (ListBindingSource == null && _linkedProperty != null)
            {
                // Cache reloading is forced on for this one query and the previous setting is
                // restored afterwards.
                bool reloadCached = DatabaseManager.Instance.GetDACByType(_linkedProperty.LinkedObjectType).ReloadCachedObjects;
                DatabaseManager.Instance.GetDACByType(_linkedProperty.LinkedObjectType).ReloadCachedObjects = true;

                System.Collections.IList objects = null;
                if (DbEnvironment != null)
                {
                    objects = DatabaseManager.Instance.GetDACByType(_linkedProperty.LinkedObjectType).FindAllUntyped(DbEnvironment.Database);
                }
                else
                {
                    objects = DatabaseManager.Instance.GetDACByType(_linkedProperty.LinkedObjectType).FindAllUntyped();
                }

                DatabaseManager.Instance.GetDACByType(_linkedProperty.LinkedObjectType).ReloadCachedObjects = reloadCached;

                // Assigning raises ListChanged on listBindingSource, which binds the grid through
                // displayListSource.
                listBindingSource.DataSource = objects;
            }
        }

        private void displayListSource()
        {
            if (listBindingSource.DataSource == null)
                return;

            belmevioUltraGrid.DataSource = listBindingSource;

            displayCheckState();
        }

        private void displayCheckState()
        {
            if (listBindingSource.DataSource == null)
                return;

            // Detached so that setting cell values here does not reach
            // belmevioUltraGrid_CellChange and add or remove link objects.
            belmevioUltraGrid.CellChange -= belmevioUltraGrid_CellChange;

            System.Collections.IList bos = _datasource;
            foreach (UltraGridRow row in belmevioUltraGrid.Rows)
            {
                try
                {
                    if (!row.Cells.Exists(_chooserGuid))
                    {
                        continue;
                    }

                    bool found = false;
                    foreach (object bo in bos)
                    {
                        AbstractBusinessObject abo = bo as AbstractBusinessObject;
                        object o = abo.GetPropertyValue(ShownObject);

                        // Compares references, so a row is ticked only when a link object holds
                        // that same instance; an equal object from another load does not match.
                        if (o == row.ListObject)
                        {

                            found = true;
                            break;
                        }
                    }

                    if (found)
                        row.Cells[_chooserGuid].SetValue(true, false);
                    else
                        row.Cells[_chooserGuid].SetValue(false, false);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                
                // Commits the cell value to the row before moving on.
                row.Update();
            }

            belmevioUltraGrid.CellChange += belmevioUltraGrid_CellChange;
        }

        /// <summary>
        /// Translates a user tick into adding or removing a link object in DataSource.
        /// </summary>
        private void belmevioUltraGrid_CellChange(object sender, CellEventArgs e)
        {
            AbstractBusinessObject abo = e.Cell.Row.ListObject as AbstractBusinessObject;

            // Changes to any column but the checkbox column are ignored.
            if (e.Cell.Column != _checkedColumn)
                return;

            if (abo == null)
                return;

            bool boFound = false;
            AbstractBusinessObject newLinkedBO = null;
            // Finds the link object, if any, that already references this row's object.
            foreach (object bo in _datasource)
            {
                if (abo == ((bo as AbstractBusinessObject).GetPropertyValue(_shownObject) ))
                {
                    newLinkedBO = bo as AbstractBusinessObject;
                    boFound = true;
                    break;
                }
            }
           

            // Checked with no link yet: a new object of the bound type is created and pointed at
            // the row object; checked with an existing link changes nothing.
            if (e.Cell.Text == "True" && !boFound)
            {

                newLinkedBO = DatabaseManager.Instance.GetDACByType(_bindingInfo.Type).CreateNewObjectUntyped();
                newLinkedBO.SetPropertyValue(_shownObject, abo);
                // The DataSource listener is detached around the add so the change does not
                // re-enter displayCheckState while the edit is in progress.
                _datasource.ListChanged -= _datasource_ListChanged;
                _datasource.Add(newLinkedBO);
                _datasource.ListChanged += _datasource_ListChanged;

            }
            else if ( e.Cell.Text == "False")
            {
                // Unchecked: the matching link object, if found, is removed with the same listener
                // detach.
                if (boFound)
                {
                    _datasource.ListChanged -= _datasource_ListChanged;
                    _datasource.Remove(newLinkedBO);
                    _datasource.ListChanged += _datasource_ListChanged;
                }
            }
        }
        /// <summary>
        /// Subscribes to the hosting form's activation; a control with no form at load never
        /// reloads on activation.
        /// </summary>
        private void DataBoundCheckedListBox_Load(object sender, EventArgs e)
        {
            Form frm = FindForm();
            if (frm != null)
                frm.Activated += new EventHandler(frm_Activated);
        }

        void frm_Activated(object sender, EventArgs e)
        {
            // Reloads the linked objects each time the form is activated, subject to
            // RefreshListSource's guard.
            RefreshListSource();
        }

        void listBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            displayListSource();
        }

        /// <summary>
        /// Passes the format name straight through to the inner grid.
        /// </summary>
        [Browsable(true)]
        [Category("DataBoundCheckedGrid")]
        public string GridFormat
        {
            get
            {
                return belmevioUltraGrid.GridFormat;
            }
            set
            {
                belmevioUltraGrid.GridFormat = value;
            }
        }
        
        /// <summary>
        /// Exposes the inner grid so callers can adjust it beyond the properties offered here.
        /// </summary>
        [Browsable(false)]
        public GFUltraGrid BelmeVioUltraGrid
        {
            get
            {
                return belmevioUltraGrid;
            }
        }
    }
}
