/*
 * Shows every object of a linked type as a checkbox and keeps a bound collection of link records
 * in step with the checks. When the record source reports a change, the control builds binding
 * info, walks the record type's metadata chain for the linked property named by ShownObject, and
 * loads all objects of that linked type into the inner binding source. Loading that list rebuilds
 * and sorts the items, then checks those referenced by a record. Checking an item creates and adds
 * a record; unchecking removes it. Each activation of the form calls RefreshListSource again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using BrivoNor.Businessobjects;
using BrivoNor.UIFramework;
using BrivoNor.Datenbank;

namespace BrivoNor.Win.IBOFListControlsInfragistics
{
	/// <summary>
	/// A data bound CheckListBox for via IBOFListControls.
	/// </summary>
	public partial class DataBoundCheckedListBox : UserControl
	{
		/// <summary>
		/// Set to the current index on every selection change; MouseClick toggles a check only when
		/// this differs from SelectedIndex.
		/// </summary>
		private int _formerSelectedIndex = -1;
		private BindingSource _datasource;
		private BindingInfo _bindingInfo;
		private string _shownObject = "";
		private string _listSourceDisplayMember = "";
		private LinkedObjectPropertyMetaData _linkedProperty;
		private DBEnvironment _dbEnvironment;

        /// <summary>
        /// Sorted copy of the list objects in the same order as the inner items, so an index here
        /// is also an item index in innerCheckedListBox; displayCheckState relies on this.
        /// </summary>
        List<AbstractBusinessObject> lstToSort = new List<AbstractBusinessObject>(); 

		[RefreshProperties(RefreshProperties.Repaint)]
		[AttributeProvider(typeof(IListSource))]
		[Category("DataBoundCheckedListBox")]
		[DefaultValue("")]
		public BindingSource ListBindingSource
		{
			// Yields null unless the inner binding source's DataSource is itself a BindingSource;
			// RefreshListSource loads from the database only while this is null.
			get { return listBindingSource.DataSource as BindingSource; }
			set { listBindingSource.DataSource = value; }
		}

		public string ShownObject
		{
			get { return _shownObject; }
			set { _shownObject = value; }
		}

		[System.ComponentModel.Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
		[TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DefaultValue("")]
		public string ListSourceDisplayMember
		{
			get { return _listSourceDisplayMember; }
			set { _listSourceDisplayMember = value; }
		}

		[RefreshProperties(RefreshProperties.Repaint)]
		[AttributeProvider(typeof(IListSource))]
		[Category("DataBoundCheckedListBox")]
		[DefaultValue("")]
		public BindingSource DataSource
		{
			get { return _datasource; }
			set
			{
				// The old source is detached before the swap so only the current source drives
				// _datasource_ListChanged.
				if (_datasource != null)
					_datasource.ListChanged -= new ListChangedEventHandler(_datasource_ListChanged);
				_datasource = value;
				if (_datasource != null)
					_datasource.ListChanged += new ListChangedEventHandler(_datasource_ListChanged);
			}
		}

		private void _datasource_ListChanged(object sender, ListChangedEventArgs e)
		{
			// something has changed. Maybe the strongly typed list is now set
			if (_datasource.DataSource == null)
				return;

			// Without any registered database environment nothing is set up or checked.
			if (GlobalDBEnvironment.Instance.Dbenvironments.Count == 0)
				return;

			// The binding info and list source are set up only on the first change after a data
			// source exists, or again when its item type changed (Mono binds a chained source's
			// member only after its parent has data). Later changes only redraw the check states.
			if ((_bindingInfo == null || e.ListChangedType == ListChangedType.PropertyDescriptorChanged) && _datasource.DataSource != null)
			{
				// Rebuilt each time so it reflects the source's current item type.
				_bindingInfo = new BindingInfo(_datasource);

				// The linked property is looked up and the list loaded only while no list is
				// present yet.
				if (listBindingSource.DataSource == null)
				{
					_linkedProperty = null;
					TypeSpecificMetaData typeSpecificMetaData = DatabaseManager.Instance.GetDACByType(_bindingInfo.Type).BusinessObjectMetaData.LastTypeSpecificMetaData;
					// Walks from the most specific metadata up through Parent until one knows
					// ShownObject as a linked property; if none does, _linkedProperty stays null
					// and RefreshListSource loads nothing.
					while (typeSpecificMetaData != null && _linkedProperty == null)
					{
						_linkedProperty = typeSpecificMetaData.GetLinkedProperty(_shownObject);
						typeSpecificMetaData = typeSpecificMetaData.Parent;
					}						
					RefreshListSource();
				}

			}

			displayCheckState();
		}

        public DBEnvironment DbEnvironment
        {
            get { return _dbEnvironment; }
            set { _dbEnvironment = value; }
        }

		private void RefreshListSource()
		{			
			if (ListBindingSource == null && _linkedProperty != null)
			{
				// The flag is forced to true for this query and restored afterwards, so the
				// setting other callers see stays as it was.
				bool reloadCached = DatabaseManager.Instance.GetDACByType(_linkedProperty.LinkedObjectType).ReloadCachedObjects;
				DatabaseManager.Instance.GetDACByType(_linkedProperty.LinkedObjectType).ReloadCachedObjects = true;

				//inhalt aus Datenbank holen
				IList result = null;
				// DbEnvironment, when set, selects the database to query; otherwise the default
				// overload is used.
				if (DbEnvironment != null)
					result = DatabaseManager.Instance.GetDACByType(_linkedProperty.LinkedObjectType).FindAllUntyped(DbEnvironment.Database);
				else
					result = DatabaseManager.Instance.GetDACByType(_linkedProperty.LinkedObjectType).FindAllUntyped();
				
				DatabaseManager.Instance.GetDACByType(_linkedProperty.LinkedObjectType).ReloadCachedObjects = reloadCached;
				// Assigning the list raises listBindingSource.ListChanged, which rebuilds the
				// items through displayListSource.
				listBindingSource.DataSource = result;
			}
		}


		private void displayListSource()
		{
			innerCheckedListBox.Items.Clear();

			if (listBindingSource.DataSource == null)
				return;

            lstToSort.Clear();
            foreach (object o in listBindingSource)
            {
                lstToSort.Add(o as AbstractBusinessObject);
            }

            // Items are ordered by their display-member value with Comparer.Default, e.g. values
            // "B", "A", "C" become "A", "B", "C".
            lstToSort.Sort(delegate(AbstractBusinessObject a1, AbstractBusinessObject a2) 
            {
                return Comparer.Default.Compare(a1.GetPropertyValue(ListSourceDisplayMember), a2.GetPropertyValue(ListSourceDisplayMember));                    
            });


            foreach (object o in lstToSort)
			{
				AbstractBusinessObject abst = o as AbstractBusinessObject;
				// The wrapper makes the list show the display-member value through ToString.
				innerCheckedListBox.Items.Add(new contentClass(abst, this));
			}
			displayCheckState();
		}

		private void displayCheckState()
		{
			if (listBindingSource.DataSource == null)
				return;

			// Detached so the programmatic SetItemChecked calls below do not add or remove
			// records; reattached at the end.
			innerCheckedListBox.ItemCheck -= new ItemCheckEventHandler(innerCheckedListBox_ItemCheck);

			//reset all checkboxes
			for (int i = 0; i < innerCheckedListBox.Items.Count; i++)
				innerCheckedListBox.SetItemChecked(i, false);
			//find all true checked checkboxes
			for (int i = 0; i < _datasource.Count; i++)
			{
				// Moving Position changes the bound record, so after this loop the last record in
				// the data source is current. Under Mono the list of another record is reported
				// while its CurrencyManager still holds the former position (beyond a shorter list,
				// where moving fails): the record is then read from the list.
				if (_datasource.CurrencyManager.Position < _datasource.Count)
					_datasource.Position = i;
				// The record's ShownObject value is found in lstToSort; e.g. if it is the third
				// sorted object, j is 2 and item 2 is checked.
				int j = lstToSort.IndexOf((_datasource[i] as AbstractBusinessObject).GetPropertyValue(_shownObject) as AbstractBusinessObject);
				if (j > -1)
					innerCheckedListBox.SetItemChecked(j, true);
			}

			
			innerCheckedListBox.ItemCheck += new ItemCheckEventHandler(innerCheckedListBox_ItemCheck);
		}


		#region Constructors and Destructors
		/// <summary>
		/// Standard constructor of UserControl.
		/// </summary>
		public DataBoundCheckedListBox()
		{
			InitializeComponent();
			listBindingSource.ListChanged += new ListChangedEventHandler(listBindingSource_ListChanged);
			// Subscribed once here; displayCheckState detaches and reattaches it around its own
			// changes.
			innerCheckedListBox.ItemCheck += new ItemCheckEventHandler(innerCheckedListBox_ItemCheck);
			
			// The parent form is only known once the control is loaded, so activation is hooked
			// there.
			this.Load+=new EventHandler(DataBoundCheckedListBox_Load);
		}

		private void DataBoundCheckedListBox_Load(object sender, EventArgs e)
		{
			Form frm = this.FindForm();
			if (frm != null)
				frm.Activated += new EventHandler(frm_Activated);
		}

		private void frm_Activated(object sender, EventArgs e)
		{
			RefreshListSource();			
		}
		#endregion

		#region Event Handlers
		private void innerCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// get the corresponding AbstractBusinessObject and execute set accordingly
			AbstractBusinessObject abst = (innerCheckedListBox.Items[e.Index] as contentClass).Abst;
			// Items without a wrapped object cause no record changes.
			if (abst == null)
				return;

			// find the AbstractObject
			bool wasAlreadySet = false;
			AbstractBusinessObject outObject = null;
			foreach (object o in _datasource)
			{
				// The cast makes this a reference comparison, so only a record holding this very
				// object counts as existing.
				if ((object)abst == (o as AbstractBusinessObject).GetPropertyValue(_shownObject))
				{
					outObject = o as AbstractBusinessObject;
					wasAlreadySet = true;
					break;
				}
			}
			// A check with no existing record creates a new record of the bound type through its
			// data access object and links it to the checked object.
			if (e.NewValue == CheckState.Checked && !wasAlreadySet)
			{
				outObject = DatabaseManager.Instance.GetDACByType(_bindingInfo.Type).CreateNewObjectUntyped();
				outObject.SetPropertyValue(_shownObject, abst);
				// Detached so adding the record does not run displayCheckState, which would reset
				// and recheck all boxes in the middle of this check change.
				_datasource.ListChanged -= new ListChangedEventHandler(_datasource_ListChanged);
				_datasource.Add(outObject);
				// The new record becomes the current one of the record source.
				_datasource.Position = _datasource.IndexOf(outObject);
				_datasource.ListChanged += new ListChangedEventHandler(_datasource_ListChanged);
			}
			else if (e.NewValue == CheckState.Unchecked)
			{
				// remove the AbstractBusinessObject
				if (wasAlreadySet)
				{
					_datasource.ListChanged -= new ListChangedEventHandler(_datasource_ListChanged);					
					// Only an existing record is removed; an unchecked item without one, and an
					// indeterminate state, change nothing.
					_datasource.Remove(outObject);
					_datasource.ListChanged += new ListChangedEventHandler(_datasource_ListChanged);
				}
			}
		}

		private void listBindingSource_ListChanged(object sender, ListChangedEventArgs e)
		{
			// Any change to the linked-object list rebuilds all items and their check states.
			displayListSource();
		}

		private void innerCheckedListBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			_formerSelectedIndex = innerCheckedListBox.SelectedIndex;
		}

		private void innerCheckedListBox_MouseClick(object sender, MouseEventArgs e)
		{
			// if we clicked on a selected item, we want to change its check state
			if (innerCheckedListBox.SelectedIndex != -1)			
				if (innerCheckedListBox.GetItemRectangle(innerCheckedListBox.SelectedIndex).Contains(e.Location))
					if (_formerSelectedIndex != innerCheckedListBox.SelectedIndex)						
						innerCheckedListBox.SetItemChecked(innerCheckedListBox.SelectedIndex, !innerCheckedListBox.GetItemChecked(innerCheckedListBox.SelectedIndex));
		}
		#endregion

		#region tiny nested Data Classes
		/// <summary>
		/// Pairs a linked object with the control so the item text follows the current
		/// ListSourceDisplayMember.
		/// </summary>
		private class contentClass
		{
			private AbstractBusinessObject _abst;
			private DataBoundCheckedListBox _parent;

			public AbstractBusinessObject Abst
			{
				get { return _abst; }
				set { _abst = value; }
			}

			public contentClass(AbstractBusinessObject abst, DataBoundCheckedListBox parent)
			{				
				_abst = abst;
				_parent = parent;
			}

			public override string ToString()
			{
				// A null display value is shown as an empty string.
				object result = _abst.GetPropertyValue(_parent.ListSourceDisplayMember);
				string result2 = "";
				if (result != null)
					result2 = result.ToString();
				return result2;
			}
		}
		#endregion

	}
}
