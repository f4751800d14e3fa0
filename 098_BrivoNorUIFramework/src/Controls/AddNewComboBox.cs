using BrivoNor.Businessobjects;
using System;
using System.Threading;
using System.Windows.Forms;

namespace BrivoNor.UIFramework.Controls
{
	/// <summary>
	/// A ComboBox with a control-n hotkey to add a new object
	/// if the entered object is not in the items of the combo box.
	/// </summary>
	public class AddNewComboBox : System.Windows.Forms.ComboBox
	{
		/// <summary>
		/// Raised only after a new object was confirmed in its form and added to the data source.
		/// </summary>
		public event NewObjectAddedHandler NewObjectAdded;
		
		/// <summary>
		/// Set when the dropdown closes, so OnLeave knows to restore suggest mode afterwards.
		/// </summary>
		private bool _closeDropDown;
		
		private bool _setTabOff = true;
		
		private bool _leaveEnabled = true;
		
		private bool _allowAddNew = true;
		
		public AddNewComboBox ()
		{
			this.KeyUp += new KeyEventHandler(AddNewComboBox_KeyUp);
			AutoCompleteMode = AutoCompleteMode.Suggest;
			AutoCompleteSource = AutoCompleteSource.ListItems;
			DropDownStyle = ComboBoxStyle.DropDown;
			DropDown += new System.EventHandler(AddNewComboBox_DropDown);
			DropDownClosed += new System.EventHandler(AddNewComboBox_DropDownClosed);
		}
		
		#region Propagation-stop on close of dropdown
		
		private void AddNewComboBox_DropDownClosed(object sender, System.EventArgs e)
		{
			_closeDropDown = true;
		}
		
		private void AddNewComboBox_DropDown(object sender, System.EventArgs e)
		{
			_closeDropDown = false;
			// Suggest mode is off while the list is open and turned back on from OnLeave.
			AutoCompleteMode = AutoCompleteMode.None;
		}
		
		#endregion
		
		/// <summary>
		/// If true then automatically the tab is switched off.
		/// 
		/// This determines how the control is handling the moving in the dialog flow.
		/// Set it to false if it should not press tab.
		/// </summary>
		public bool SetTabOff
		{
			get { return _setTabOff; }
			set { _setTabOff = value; }
		}
		
		#region DataBind issue
		
		
		/// <summary>
		/// Manually reaches any invalid values by the databinding. 
		/// </summary>
		protected void manuallyUpdateDataBinding()
		{
			// Pushes the typed text into each bound source and records conversion failures in
			// _dataError.
			foreach (Binding b in DataBindings)
			{
				b.Format -= new ConvertEventHandler(b_Format);
				b.BindingManagerBase.DataError -= new BindingManagerDataErrorEventHandler(BindingManagerBase_DataError);
				b.Format += new ConvertEventHandler(b_Format);
				b.BindingManagerBase.DataError += new BindingManagerDataErrorEventHandler(BindingManagerBase_DataError);
				
				b.WriteValue();
				
				// Empty text with no selection while the bound property still holds a value counts
				// as a data error when SetTabOff is false.
				if (SelectedIndex == -1 && FindStringExact(Text) == -1 && Text.Equals(string.Empty) && SetTabOff == false && b.BindingManagerBase.Count > 0)
				{
					if ((b.BindingManagerBase.Current as AbstractBusinessObject).GetPropertyValue(b.BindingMemberInfo.BindingField) != null)
					{
							_dataError = true;
					}
				}
			}
		}
		
		private bool _dataError;
		
		private void BindingManagerBase_DataError(object sender, BindingManagerDataErrorEventArgs e)
		{
			_dataError = true;
		}
		
		/// <summary>
		/// Only tests whether the value converts; the result is discarded and a failure sets
		/// _dataError.
		/// </summary>
		private void b_Format(object sender, ConvertEventArgs e)
		{
			try
			{
				if (e.DesiredType != typeof(object))
					Convert.ChangeType(e.Value, e.DesiredType);
			}
			catch
			{
				_dataError = true;
			}
		}
		
		#endregion
		
		private void AddNewComboBox_DataError(object sender, BindingManagerDataErrorEventArgs e)
		{
			_dataError = true;
		}
		
		protected override void OnLeave(System.EventArgs e)
		{
			if (!_leaveEnabled)
			{
				return;
			}
			
			// Unknown non-empty text on leave triggers adding it as a new entry through its form.
			if ((SelectedIndex == -1) && Text != "" && ( FindStringExact(Text) == -1))
			{
				// the value in the combo that was clicked away is not contained in this box, so we will add it if possible
				// we have to disable further leave events here, because the "new" method will open a form and set the focus there
				// the destination form wont get focus if we do not go on disabling the leave event.
				_leaveEnabled = false;
				// If nothing was added, focus returns here so the unknown text is not left behind.
				if (! New())
				{
					Focus();
				}
				_leaveEnabled = true;
				manuallyUpdateDataBinding();
			} 
			else
			{
				// Cleared before the write so that only errors from this leave put focus back.
				_dataError = false;
				manuallyUpdateDataBinding();
				// Lets the pending binding events run so their errors reach _dataError before it
				// is read.
				Application.DoEvents();
				
				if (_dataError)
				{
					Focus();
				}
				
				_dataError = false;
			}
			
			if (_closeDropDown)
			{
				// Runs on a worker thread, which marshals back with Invoke, so the mode changes
				// after the leave finishes.
				new System.Threading.Thread(new ThreadStart(setAutoCompleteMode)).Start();
			}
			
			base.OnLeave(e);
		}
		
		/// <summary>
		/// Called from a worker thread; skips a disposed control and re-invokes itself on the UI
		/// thread.
		/// </summary>
		private void setAutoCompleteMode()
		{
			// Dispose !
			if (IsDisposed)
			{
				return;
			}
			
			if (this.InvokeRequired)
			{
				try
				{
					Invoke(new ThreadStart(setAutoCompleteMode));
				}
				catch (InvalidOperationException)
				{
				}
				return;
			}
			
			AutoCompleteMode = AutoCompleteMode.Suggest;
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Unhooks the bindings so the disposed combo no longer writes to its data sources.
				DataBindings.Clear();
			}
			
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// True if adding new companion objects is allowed
		/// </summary>
		public bool AllowAddNew
		{
			get { return _allowAddNew; }
			set { _allowAddNew = value; }
		}
		
		/// <summary>
		/// Opens up a new dialog for an unknown object of the kind used in the combobox.
		/// Returns true if the user actually added a new object.
		/// </summary>
		public bool New()
		{
			if(!AllowAddNew)
			{
				return false;
			}
			
			// convert the combos datasource to the type of underlying objects to be displayed in it
			Type objType = Tools.GetTypeFromObject(((BindingSource) DataSource).DataSource);
			
			// might crash if objType is not subtype of Instance or Debitor
			AbstractBusinessObject instanceObject = (AbstractBusinessObject) Activator.CreateInstance(objType);
			
			try
			{
				// Seeds the new object with the typed text; failures are ignored and the object
				// keeps its defaults.
				instanceObject.SetPropertyValue(DisplayMember, Text);
			}
			catch
			{
				// Text is not the name of the object (Rubrik)
			}
			
			
			// set the display property so the object can be saved instantly
			
			// open the form to create a new object
			DialogResult r = FormManager.Instance.ShowDialog(instanceObject);
			if (r == DialogResult.OK)
			{
				// add the object to the combobox's datasource
				((BindingSource)DataSource).Add(instanceObject);
				
				// Assumes the added object appears as the last item of the list.
				SelectedIndex = Items.Count - 1;
				
				onNewObjectAdded(new NewObjectAddedEventArgs(instanceObject));
				// return true to signal that some new object was actually added to the datasource
				return true;
			} 
			else 
			{
				return false;
			}
		}
		
		// this handles the hotkeys
		private void AddNewComboBox_KeyUp(object sender, KeyEventArgs e)
		{
			// Ctrl+N adds an entry; leave handling is suspended so focus can move to the opened
			// form.
			if (e.Control && e.KeyCode == Keys.N)
			{
				_leaveEnabled = false;
				New();
				_leaveEnabled = true;
			}
		}

		#region "OnNewObjectAdded"
		
		/// <summary>
		/// Uses the null check so that raising the event without subscribers is a no-op.
		/// </summary>
		protected void onNewObjectAdded(NewObjectAddedEventArgs newObjectAddedEventArgs)
		{
			if (NewObjectAdded != null)
			{
				NewObjectAdded(this, newObjectAddedEventArgs);
			}
		}
		
		#endregion
	}
}
