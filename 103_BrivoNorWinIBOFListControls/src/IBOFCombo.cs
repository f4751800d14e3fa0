using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.Win.Common;
using System.Reflection;
using BrivoNor.Businessobjects;
using System.ComponentModel;
using System.Configuration;
using System.Threading;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using BrivoNor.UIFramework;
using System.Drawing.Design;
using BrivoNor.Datenbank;
using System.Diagnostics;


namespace BrivoNor.Win.IBOFListControls
{
    /// <summary>
    /// This is the BrivoNor DropDownlist. It shows a list of BusinessObjects from a DataSource and displays
    /// one string member of the selected BusinessObject (DisplayMember). The read out value of this
    /// ComboBox is stored in the property SelectedValue. This value belongs to the DataMember of this
    /// ComboBox. If the DataSource is an BrivoNor.Win.UIFramework.BindingSource, then the entire
    /// Database table of the SelectedValue DataMember is shown in the ComboBox. Else only the
    /// items from the DataSource are shown.<br />
    /// Main advantages of this ComboBox:<br />
    /// 1. The user can add a new BusinessObject, if the property NotInListAllowed=true and the new BusinessObject
    /// is stored directly into the Database and also shown in the ComboBox after saving the new Object.<br />
    /// 2. The user can write the name of the DisplayMember directly in editmode and the ComboBox will
    ///    adjust the BindingSource CurrentObject.<br />
    /// 3. If the Combobox Parent is a type of IBOFEntity, the ComboBox detects the SelectedValue Type, the
    ///    type of the DataSource and the Database, and configures the ComboBox with this Types<br />
    /// 4. If the type of entity in combobox datasource is different from the entity type of SelectedValue
    ///    ({entity_of_field_selectedvalue_of_this_combobox}) and the EntityType of ({entity_of_field_selectedvalue_of_this_combobox})
    ///    has a Property of the type of the entity in datasource, this property is used to store the selected
    ///    entity in property  ({entity_of_field_selectedvalue_of_this_combobox}).
    ///    To make this mechanism work, the primary key must exist in the datasource.
    /// 5. If the PopupForms are stored in IBOFComboPool.Instance.PopupForms, then the ComboBox can
    ///    be configured by XML so that the XML changes can be stored. If a PopupForm is not registered in
    ///    IBOFComboPool.Instance.PopupForms , the PopupForm is configured in code.
    /// </summary>
    [System.ComponentModel.LookupBindingProperties("DataSource", "DisplayMember", "ValueMember", "SelectedValue")]
    [System.Drawing.ToolboxBitmap(typeof(IBOFCombo), "Bitmaps.TextBoxDatePicker.ico")]
    [Designer(typeof(IInputControlDesigner))]
    [DefaultBindingProperty("SelectedValue")]
    public partial class IBOFCombo : UserControl, IInputControl
    {
        #region Variables and Constructor
        /// <summary>Windows message for the mouse wheel</summary>
        private const int WM_MOUSEWHEEL = 522;
        /// <summary>The property DisplayMember</summary>
        private string _displayMember = "";
        /// <summary>The property DisplayMember split at each dot</summary>
        private string[] _displayMemberSplitted = new string[0];
        /// <summary>The property ValueMember</summary>
        private string _valueMember = "";
        /// <summary>The property GridFormat</summary>
        private string _gridFormatName = "";
        /// <summary>The property DataSource</summary>
        private Object _dataSource;
        /// <summary>The property RefreshDatasourceOnDropDown</summary>
        private bool _refreshDatasourceOnDropDown = true;
        /// <summary>The property UseDisplayMemberAsSortedColumn</summary>
        private bool _useDisplayMemberAsSortedColumn = true;
        /// <summary>The property SelectedValue</summary>
        private object _selectedValue;
        /// <summary>The property SelectedValueMember. This member stands for both SelectedValue
        /// and SelectedObject</summary>
        private string _selectedValueMember = "";
        /// <summary>The property SelectedValueObjMember. This member stands for SelectedObject</summary>
        private string _selectedValueObjMember = "";
        /// <summary>The property RegisteredPopupName</summary>
        private string _registeredPopupName = "";
        /// <summary>The property NotInListAllowed</summary>
        private bool _notInListAllowed;
        /// <summary>The PropertyBox for Disabling the ChangeProperty for SelectedObject</summary>
        private bool _disableSelectObject;
        /// <summary>if this is true, the combobox selectedvalue is nullable</summary>
        private bool _isNullableSelectedValueType;
        /// <summary>The property AllowWritingInTextBox</summary>
        private bool _allowWritingInTextBox = true;
        /// <summary>The property UseUIFrameworkForAddNewObject</summary>
        private bool _useUIFrameworkForAddNewObject;
        /// <summary>The property KeyStrokeQueryDelay</summary>
        private int _keyStrokeQueryDelay = 200;
        /// <summary>False, if the next click on the drop down button must not open the popup</summary>
        private bool invokeAllowed = true;
        /// <summary>The property AllowGotoReferencedForm</summary>
        private bool _allowGotoReferencedForm = true;
        /// <summary>The property IBOFBorderStyle</summary>
        private BorderStyle _IBOFBorderStyle = BorderStyle.Fixed3D;
        /// <summary>The property MillisecondsForDisplayingERRORMSG</summary>
        private int _millisecondsForDisplayingERRORMSG = 5000;



        /// <summary>Binding for SelectedValue</summary>
        private Binding _selectedValueBinding;
        /// <summary>The entity where the property SelectedValue belongs to</summary>
        private Type _selectedValueEntityType;
        /// <summary>The entity of the Database table</summary>
        private Type _referencedEntityType;
        /// <summary>The DAC of _referencedEntityType</summary>
        private IBusinessObjectDAC _referencedDAC;
        /// <summary>The property SingleMode</summary>
        private bool _singleMode;
        /// <summary>The property AutoAdjustDropDownlistToComboWidth</summary>
        private bool _autoAdjustDropDownlistToComboWidth;
        /// <summary>The property DynamicBindingSource</summary>
        private bool _dynamicBindingSource;
        /// <summary>The property AllowAddNew</summary>
        private bool _allowAddNew;
        /// <summary>Internally used for calling popup events</summary>
        private PopupWindowHelper _popupHelper;
        /// <summary>all events that are raised for special keys like pageup, pagedown, etc handled by this instance</summary>
        private PopupForm _currentPopupForm;
        /// <summary>The property SelectedObject</summary>
        private AbstractBusinessObject _selectedObject;


        /// <summary>The binding for Combobox selected value</summary>
        private Binding _binding;
        /// <summary>True, if the parent form of this edit control is a type of IBOFEntity</summary>
        private bool _isParentIBOFEntity;
        /// <summary>The ErrorProvider of the main form for this combobox (this is used only for
        /// displaying error messages for the combobox)</summary>
        private ErrorProvider _errorProvider;
        /// <summary>True, if the errorprovider was already searched</summary>
        private bool _alreadySearched;
        /// <summary>True, if the ibof combo has never been initialized</summary>
        private bool _isIbofComboInitialized;
        /// <summary>For using a time out function on ctrl key uppresses</summary>
        private Thread _currentInputSelectThread;

        #region Events
        /// <summary>
        /// Raised, if the SelectedObject changed
        /// </summary>
        public event EventHandler SelectedObjectChanged;
        /// <summary>
        /// Raised whenever the property NotInListAllowed=true and the user has typed a wrong entry
        /// (=object not in list). The EventHandler has an extra parameter AbstractBusinessObject.
        /// If a valid object (NOT null) is set, then for the internal handling this object is
        /// selected into the ComboBox. Note: The new object has to be saved by the eventhandler!
        /// This event is raised after the AfterAddNewObject of the inherited subclass Popup.
        /// </summary>
        public event EventHandler<BusinessObjectChangedEventArgs> NotInList;
        /// <summary>
        /// Raised, if the method addNewObject is called(when the user clicks on the small green button
        /// next to the drop down list or when method OnNotInList is called).
        /// For this event Cancel is not possible.
        /// </summary>
        public event EventHandler<BusinessObjectChangedEventArgs> BeforeAddNewObject;
        /// <summary>
        /// Raised, if the SelectedValue changed
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public event EventHandler SelectedValueChanged;
        /// <summary>
        /// Raised, before the popup list is dropped down
        /// </summary>
        public event EventHandler<DropDownEventArgs> DropDown;
        #endregion Events
        /// <summary>
        /// Constructor that creates the combobox and registers the event handlers of its parts
        /// and of the popup helper.
        /// </summary>
        public IBOFCombo()
        {
            // Instance values start from the pool settings. KeyStrokeQueryDelay and
            // MillisecondsForDisplayingERRORMSG set later override them for this control.
            _millisecondsForDisplayingERRORMSG = IBOFComboPool.Instance.MillisecondsForDisplayingERRORMSG;
            _keyStrokeQueryDelay = IBOFComboPool.Instance.KeyStrokeQueryDelay;
            InitializeComponent();
            // Back color is mirrored in both directions through the two BackColorChanged handlers.
            // BackColorChanged fires only on a real change, so the handlers stop after one round.
            BackColor = textBoxIntern.BackColor;
            textBoxIntern.BackColorChanged += new EventHandler(textBoxIntern_BackColorChanged);
            this.dropDownButton.Click += new System.EventHandler(this.dropDownButton_Click);
            this.dropDownButton.Paint += new PaintEventHandler(dropDownButton_Paint);
            // Lays the parts out once after InitializeComponent, replacing the designer's fixed
            // button positions.
            this.OnResize(new EventArgs());
            this.DataBindings.CollectionChanged += new CollectionChangeEventHandler(DataBindings_CollectionChanged);
            this.textBoxIntern.KeyDown += new KeyEventHandler(textBoxIntern_KeyDown);

            _popupHelper = new PopupWindowHelper();
            this._popupHelper.PopupClosed += new PopupClosedEventHandler(_popupHelper_PopupClosed);
            this._popupHelper.PopupCancel += new PopupCancelEventHandler(_popupHelper_PopupCancel);
            Disposed += new EventHandler(IBOFCombo_Disposed);
        }
        #endregion

        #region UIFramework for Add new Object
        /// <summary>
        /// If this property is set, then a new object is created with the method
        /// ExternDetailObjectAction from the UIFramework. The object is in a not saved state after the dialog
        /// is closed!!
        /// </summary>
        [Category("IBOF Combo")]
        [Description("If this property is set, then a new object is created with the method " +
            "ExternDetailObjectAction from the UIFramework. The object is in a not saved state " +
            "after the dialog is closed!!")]
        public bool UseUIFrameworkForAddNewObject
        {
            get
            {
                return _useUIFrameworkForAddNewObject;
            }
            set
            {
                _useUIFrameworkForAddNewObject = value;
            }
        }
        #endregion

        #region new properties
        /// <summary>
        /// The old property ReadCachedObjects. It is set always to true (old property used in IBOFCombo SingleMode stuff)
        /// </summary>
        [Browsable(false)]
        public bool ReloadDataFromDatabase { get { return true; } set { } }
        /// <summary>
        /// If this is true, the datasource is reloaded from database whenever the drop down button is pressed.
        /// </summary>
        [Category("IBOF Combo")]
        public bool RefreshDatasourceOnDropDown
        {
            get
            {
                return this._refreshDatasourceOnDropDown;
            }
            set
            {
                this._refreshDatasourceOnDropDown = value;
            }
        }

        /// <summary>
        /// If this is set a special grid format (e.g. SortAndFilterConfigure and Column sizes) is used
        /// for displaying the lists. This format is determined by the parameter GridFormatName.
        /// </summary>
        [Category("IBOF Combo")]
        public string GridFormatName
        {
            get { return _gridFormatName; }
            set
            {
                _gridFormatName = value;
            }
        }
        #endregion
        #region SelectedObject
        /// <summary>currently selected AbstractBusinessObject</summary>
        [Browsable(false)]
        public AbstractBusinessObject SelectedObject
        {
            get { return _selectedObject; }
            set
            {
                // True only while selectValueInBoundDataSource moves the bound BindingSource.
                if (_disableSelectObject)
                {
                    return;
                }

                // The event is raised only when the new value differs by ==. Reselection in the
                // bound source and redisplay still run on every assignment, including when the
                // same object is assigned again.
                bool doDispatchEvent = !(_selectedObject == value);
                _selectedObject = value;
                selectValueInBoundDataSource(_selectedObject);
                displayObject(_selectedObject);
                if (doDispatchEvent)
                {
                    onSelectedObjectChanged();
                }
            }
        }
        #endregion SelectedObject
        #region AllowAddNew, AllowGotoReferencedForm & formatting
        /// <summary>
        /// The property IBOFBorderStyle
        /// </summary>
        [Category("IBOF Combo")]
        public BorderStyle IBOFBorderStyle
        {
            get { return _IBOFBorderStyle; }
            set
            {
                _IBOFBorderStyle = value;
                this.textBoxLayout.BorderStyle = value;
                // The border style changes the text box height, so the control takes that height
                // and lays itself out again.
                this.Height = textBoxLayout.Height;
                OnResize(new EventArgs());
            }
        }
        /// <summary>
        /// AllowAddNew
        /// </summary>
        [Category("IBOF Combo")]
        [Browsable(true)]
        public bool AllowAddNew
        {
            get { return _allowAddNew; }
            set
            {
                _allowAddNew = value;
                OnResize(new EventArgs());
            }
        }
        /// <summary>
        /// AllowGotoReferencedForm
        /// </summary>
        [Category("IBOF Combo")]
        [Browsable(true)]
        public bool AllowGotoReferencedForm
        {
            get { return _allowGotoReferencedForm; }
            set
            {
                _allowGotoReferencedForm = value;
                OnResize(new EventArgs());
            }
        }
        #endregion AllowAddNew & formatting
        /// <summary>
        /// if this is true, then the datasource of the popupform is loaded with DataSource.BindingSource.List
        /// every time the drop down button is pressed. In this case SingleMode must be false!
        /// </summary>
        [Category("IBOF Combo")]
        [Browsable(true)]
        public bool DynamicBindingSource
        {
            get
            {
                return _dynamicBindingSource;
            }
            set
            {
                // DynamicBindingSource and SingleMode exclude each other. Whichever is set to true
                // second throws, which is why both setters check.
                if ((value == true) && (_singleMode == true))
                {
                    throw new ConfigurationErrorsException(
                "DynamicBindingsource and Singlemode must not be true!");
                }
                _dynamicBindingSource = value;
            }
        }
        /// <summary>
        /// if this is true, the dropdown list width is automatically adjusted, that it has at least the width
        /// of the combo.
        /// </summary>
        [Category("IBOF Combo")]
        public bool AutoAdjustDropDownlistToComboWidth
        {
            get
            {
                return _autoAdjustDropDownlistToComboWidth;
            }
            set
            {
                _autoAdjustDropDownlistToComboWidth = value;
            }
        }

        #region SingleMode
        /// <summary>
        /// This property must be configured to the same value as the property SingleMode of the PopupForm
        /// </summary>
        [Category("IBOF Combo")]
        [Browsable(true)]
        public bool SingleMode
        {
            get
            {
                return _singleMode;
            }
            set
            {
                if (_dynamicBindingSource == true)
                {
                    if (value == true)
                    {
                        throw new ConfigurationErrorsException(
                               "DynamicBindingsource and Singlemode must not be true!");
                    }
                }
                _singleMode = value;
            }
        }
        #endregion SingleMode
        /// <summary>
        /// If this is true, the user can write a unknown entry in the EditBox. The
        /// wrong entry cannot be identified by property SelectedValue!
        /// </summary>
        [Category("IBOF Combo")]
        [Browsable(true)]
        public bool NotInListAllowed
        {
            get { return _notInListAllowed; }
            set { _notInListAllowed = value; }
        }
        /// <summary>
        /// For internal usage only - Time to wait since last keypress before view on textBoxIntern is recalculated
        /// </summary>
        [Browsable(false)]
        public int KeyStrokeQueryDelay { get { return _keyStrokeQueryDelay; } set { _keyStrokeQueryDelay = value; } }

        /// <summary>
        /// RegisteredPopupName
        /// <br>This popup must be registered by calling IBOFComboPool.Instance.RegisterPopupForm</br>
        /// </summary>
        [Category("IBOF Combo")]
        [Browsable(true)]
        [DefaultValue("")]
        public string RegisteredPopupName
        {
            get
            {
                return _registeredPopupName;
            }
            set
            {
                _registeredPopupName = value;
            }
        }

        #region SelectedValue
        /// <summary>
        /// currently selected value of this ComboBox (value of selected item)
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(true)]
        [DefaultValue("")]
        public object SelectedValue
        {
            get
            {
                return _selectedValue;
            }
            set
            {
                // SelectedValueChanged is raised even when the value is unchanged.
                _selectedValue = value;
                onSelectedValueChanged();
            }
        }
        #endregion SelectedValue

        #region ValueMember, DisplayMember, DataSource

        /// <summary>
        /// ValueMember of the Combobox - for internal purposes only - property value has no effect!
        /// </summary>
        [Category("IBOF Combo")]
        [DefaultValue("")]
        [Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        public string ValueMember { get { return _valueMember; } set { _valueMember = value; } }

        /// <summary>
        /// String member that is displayed in this ComboBox
        /// </summary>
        [DefaultValue("")]
        [TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [Category("IBOF Combo")]
        [Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        public string DisplayMember
        {
            get
            {
                return _displayMember;
            }
            set
            {
                _displayMember = value;
                // For example, "Customer.Name" becomes { "Customer", "Name" }, and a plain name
                // gives one element. A null value throws from Split.
                _displayMemberSplitted = _displayMember.Split('.');
            }
        }
        /// <summary>
        /// The property SelectedValue
        /// </summary>
        [AttributeProvider(typeof(IListSource))]
        [Category("IBOF Combo")]
        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public object DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                BindingSource oldList = _dataSource as BindingSource;
                if (oldList != null)
                {
                    // The old list is detached, so its position changes no longer drive this
                    // combo.
                    oldList.CurrentChanged -= new EventHandler(bs_CurrentChanged);
                }
                _dataSource = value;

                // The new list is subscribed before the immediate call, so later position changes
                // are followed. The call also takes over the list's current object at once.
                BindingSource newList = _dataSource as BindingSource;
                if (newList != null)
                {
                    newList.CurrentChanged += new EventHandler(bs_CurrentChanged);
                    newList.ListChanged += new ListChangedEventHandler(bs_ListChanged);
                    bs_CurrentChanged(this, new EventArgs());
                }

                // Runs last and clears the selection. With SingleMode this also empties the
                // BindingSource.
                this.SelectedObject = null;
            }
        }
        /// <summary>
        /// If this is true, the DataMember of the search results is sorted by the DisplayMember.
        /// </summary>
        [Browsable(true)]
        public bool UseDisplayMemberAsSortedColumn
        {
            get
            {
                return _useDisplayMemberAsSortedColumn;
            }
            set
            {
                _useDisplayMemberAsSortedColumn = value;
            }
        }
        #endregion ValueMember, DisplayMember, DataSource


        /// <summary>The property Font</summary>
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
                // Fonts are set first because the text box height, and through it the control
                // height, depends on the font.
                textBoxLayout.Font = value;
                textBoxIntern.Font = value;
                this.Height = textBoxLayout.Height;
                this.OnResize(new EventArgs());
            }
        }

        /// <summary>The property Text</summary>
        [Bindable(true)]
        [Browsable(true)]
        [Category("IBOF Combo")]
        [Description("Text for IBOF Combo")]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                // Setting the inner text raises its TextChanged, which starts a search only while
                // a popup is open.
                textBoxIntern.Text = value;
            }
        }

        /// <summary>
        /// The property AllowWritingInTextBox
        /// </summary>
        [Description("if 'false', the user cannot change the text of a list-entry (but the user can change" +
            " the selection of the list); this setting is not relevant if 'ReadOnly' is true")]
        [DefaultValue(true)]
        [Category("IBOF Combo")]
        [Browsable(true)]
        public bool AllowWritingInTextBox
        {
            get { return _allowWritingInTextBox; }
            set
            {
                // While ReadOnly is on, true is stored as false. Writing therefore stays disabled
                // after ReadOnly is switched off again.
                if (this.ReadOnly && value != false)
                {
                    _allowWritingInTextBox = false;
                }
                else
                {
                    _allowWritingInTextBox = value;
                }
                this.textBoxIntern.ReadOnly = !_allowWritingInTextBox;
            }
        }
        /// <summary>
        /// Property ReadOnly. Sets the Button enabled=!Readonly and the Textbox.Readonly=Readonly
        /// </summary>
        [Description("Sets the Button enabled=!Readonly and the Textbox.Readonly=Readonly")]
        [Browsable(true)]
        [Category("IBOF Combo")]
        public bool ReadOnly
        {
            get { return textBoxLayout.ReadOnly; }
            set
            {
                textBoxLayout.ReadOnly = value;
                dropDownButton.Enabled = !value;
                newButton.Enabled = !value;
                // The inner text box follows ReadOnly only when writing is allowed. With
                // AllowWritingInTextBox false it stays read-only either way, while the list can
                // still be opened when ReadOnly is false.
                if (AllowWritingInTextBox)
                {
                    textBoxIntern.ReadOnly = value;
                }
            }
        }
        /// <summary>
        /// property SelectionStart
        /// </summary>
        public int SelectionStart
        {
            get
            {
                return textBoxIntern.SelectionStart;
            }
            set
            {
                textBoxIntern.SelectionStart = value;
            }
        }
        /// <summary>
        /// property SelectionLength
        /// </summary>
        public int SelectionLength
        {
            get
            {
                return textBoxIntern.SelectionLength;
            }
            set
            {
                textBoxIntern.SelectionLength = value;
            }
        }



        #region overriden methods
        /// <summary>
        /// This methos is called whenever the handle is created.
        /// At this moment, we try to find all message handlers that are
        /// needed when the user scrolls the mouse wheel
        /// </summary>
        /// <param name="e">Event args</param>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Form frm = this.FindForm();
            if (frm == null)
            {
                // Not on a form yet, so the hook waits for the next ParentChanged.
                this.ParentChanged += new EventHandler(IBOFCombo_ParentChanged);
            }
            else
            {
                IBOFCombo_ParentChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Raises the onSelectedValueChanged event
        /// </summary>
        protected void onSelectedValueChanged()
        {
            if (SelectedValueChanged != null) SelectedValueChanged(this, new EventArgs());
        }

        /// <summary>
        /// Arranges the inner text box and the buttons whenever the control is resized
        /// </summary>
        /// <param name="e">Event args</param>
        protected override void OnResize(EventArgs e)
        {
            // With a border, the control's height follows the text box, whose height is set by the
            // font. Without a border, the text box stretches to the height chosen for the control.
            if (_IBOFBorderStyle != BorderStyle.None)
            {
                this.Height = textBoxLayout.Height;
            }
            else
            {
                textBoxLayout.Height = this.Height;
            }
            textBoxLayout.Width = this.Width;
            textBoxLayout.Left = 0;
            textBoxLayout.Top = 0;
            adjustButtonHeightAndTop(dropDownButton);
            adjustButtonHeightAndTop(newButton);
            adjustButtonHeightAndTop(linkToButton);
            linkToButton.Visible = AllowGotoReferencedForm;
            newButton.Visible = AllowAddNew;
            // Buttons are placed from right to left, and a hidden button takes no room. Example:
            // Width 150, Height 20, a Fixed3D border and visual styles give 18-pixel buttons. Then
            // linkToButton.Left = 150 - 18 - 1 = 131, newButton.Left = 113 and dropDownButton.Left
            // = 95. The text box starts at 3 and is 95 - 3 - 2 = 90 wide.
            linkToButton.Left = this.Width - linkToButton.Width - 1 +
                (_IBOFBorderStyle != BorderStyle.None ? 0 : 1);
            newButton.Left = AllowGotoReferencedForm ? linkToButton.Left - newButton.Width : linkToButton.Left;
            dropDownButton.Left = AllowAddNew ? newButton.Left - dropDownButton.Width : newButton.Left;
            // The inner offset is 3 pixels inside a border, plus 1 when visual styles are off or
            // there is no border. Fixed3D without visual styles gives 4; no border gives 1.
            int textOffset = (_IBOFBorderStyle == BorderStyle.None ? 0 : 3) +
                ((Application.RenderWithVisualStyles && (_IBOFBorderStyle != BorderStyle.None)) ? 0 : 1);
            textBoxIntern.Top = textOffset;
            textBoxIntern.Left = textOffset;
            textBoxIntern.Width = dropDownButton.Left - textBoxIntern.Left - 2;
            base.OnResize(e);
            dropDownButton.Invalidate();
        }

        /// <summary>
        /// Dispose has to dispose all created components
        /// </summary>
        /// <param name="disposing">True if disposing, otherwise false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region changeColor

        private void textBoxIntern_BackColorChanged(object sender, EventArgs e)
        {
            this.BackColor = this.textBoxIntern.BackColor;
            this.textBoxLayout.BackColor = this.textBoxIntern.BackColor;
        }

        /// <summary>
        /// Handles the BackColorChanged event of the Control control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void IBOFCombo_BackColorChanged(object sender, EventArgs e)
        {
            this.textBoxIntern.BackColor = this.BackColor;
            this.textBoxLayout.BackColor = this.BackColor;
        }

        #endregion changeColor
        #endregion

        #region Auxiliary

        #region set NativeWindow-Handle of Combobox Form


        /// <summary>
        /// Returns the form for this handle.
        /// </summary>
        /// <returns></returns>
        private Form getFormForHandle()
        {
            Form frm = FindForm();
            if ((frm != null) && (frm.MdiParent != null))
            {
                frm = frm.MdiParent;
            }
            return frm;

        }

        /// <summary>
        /// Handles the Parent Changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IBOFCombo_ParentChanged(object sender, EventArgs e)
        {
            // If there is an MDI parent, it is the window that gets hooked.
            Form frm = getFormForHandle();
            if (frm == null)
            {
                return;
            }

            // A form without a handle is hooked from its HandleCreated event.
            if (frm.IsHandleCreated)
            {
                setHandle(frm.Handle);
            }
            else
            {
                frm.HandleCreated += new EventHandler(frm_HandleCreated);
            }
        }

        /// <summary>
        /// Handles the Handle Created event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm_HandleCreated(object sender, EventArgs e)
        {
            setHandle(getFormForHandle().Handle);
        }

        /// <summary>
        /// Sets the handle for reasons of mouse wheel scrolling
        /// </summary>
        /// <param name="intPtr"></param>
        private void setHandle(IntPtr intPtr)
        {
            // Only the first top-level form is hooked; a later parent change keeps the original
            // handle.
            if (_popupHelper.Handle == IntPtr.Zero)
            {
                _popupHelper.AssignHandle(intPtr);
            }
        }
        #endregion set NativeWindow-Handle of Combobox Form

        /// <summary>
        /// Sets height, top and width of a button depending on the border style
        /// </summary>
        /// <param name="button">Button to adjust</param>
        private void adjustButtonHeightAndTop(Button button)
        {
            if (_IBOFBorderStyle != BorderStyle.None)
            {
                int visualStylesOffset = Application.RenderWithVisualStyles ? 0 : 1;
                // Example with Height 20 and a border: with visual styles the button is 18 high at
                // Top 1; without them it is 17 high at Top 2. The width is 18 in both cases.
                // Without a border the button fills the full height and is square.
                button.Height = this.Height - 2 - visualStylesOffset;
                button.Top = 1 + visualStylesOffset;
                button.Width = this.Height - 2;
            }
            else
            {
                button.Height = this.Height;
                button.Top = 0;
                button.Width = this.Height;
            }
        }
        #endregion Auxiliary

        #region eventhandler methods

        /// <summary>
        /// Handles the ListChanged event of the _dataSource BindingSource
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event arguments</param>
        private void bs_ListChanged(object sender, ListChangedEventArgs e)
        {
        }
        /// <summary>
        /// Handles the CurrentChanged event of the _dataSource BindingSource
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event arguments</param>
        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            // With any data binding on the control, the binding decides the selection. Only an
            // unbound combo follows the BindingSource's current item.
            if (this.DataBindings.Count == 0)
            {
                this.SelectedObject = (_dataSource as BindingSource).Current as AbstractBusinessObject;
            }
        }

        /// <summary>
        /// Handles the Disposed event of the Control control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void IBOFCombo_Disposed(object sender, EventArgs e)
        {
            // A list still open when the combo goes with its screen (Ctrl+F4) is hidden without a
            // choice: its closing no longer comes to this combo.
            if (_currentPopupForm != null)
            {
                this._popupHelper.PopupClosed -= new PopupClosedEventHandler(_popupHelper_PopupClosed);
                _currentPopupForm.Hide();
                _currentPopupForm = null;
            }
            /** Although IBOFCombo is a control, it has to handle the disposing event that the created
               * popup registered to if the popup is temporary. It is not wanted that the popup
               * is reused if this combobox is going to be disposed.*/
            if ((IBOFComboPool.Instance.IsPopupFormRegistered(_registeredPopupName) == true) &&
                (IBOFComboPool.Instance.GetRegisteredPopupForm(_registeredPopupName).IsTemporaryPopupForm == true))
            {
                // Removed from the pool before closing, so no other combo picks up the closing
                // form.
                PopupForm frm = IBOFComboPool.Instance.GetRegisteredPopupForm(_registeredPopupName);
                IBOFComboPool.Instance.RemovePopupForm(_registeredPopupName);
                frm.Close();
            }
        }
        #region key events
        /// <summary>
        /// Raises the KeyDown event and is handled from IBOFCombo.
        /// This is used for changing the current selection in codevision, if the user presses the up, down, pageup or pagedown key
        /// </summary>
        /// <param name="e">KeyEventArgs</param>
        private void textBoxIntern_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Up) ||
                (e.KeyCode == Keys.Down) ||
                (e.KeyCode == Keys.Next) ||
                (e.KeyCode == Keys.Prior))
            {
                // Arrow and page keys open the list first. If the list is still not visible
                // afterwards, for example when the button is disabled by ReadOnly or the click was
                // swallowed through invokeAllowed, the key is ignored and not forwarded.
                if ((_currentPopupForm == null) || (_currentPopupForm.Visible == false))
                {
                    dropDownButton.PerformClick();
                }

                if ((_currentPopupForm == null) || (_currentPopupForm.Visible == false))
                {
                    return;
                }
                try
                {
                    // Showing the highlighted row changes the text. TextChanged is detached
                    // meanwhile so that this change does not start a search that would move the
                    // highlight again. The finally reattaches it on every path, including the
                    // early return.
                    textBoxIntern.TextChanged -= new EventHandler(textBoxIntern_TextChanged);

                    switch (e.KeyCode)
                    {
                        case Keys.Down:
                            _currentPopupForm.MoveDown();
                            break;
                        case Keys.Up:
                            _currentPopupForm.MoveUp();
                            break;
                        case Keys.Next:
                            _currentPopupForm.PageDown();
                            break;
                        case Keys.Prior:
                            _currentPopupForm.PageUp();
                            break;
                        case Keys.Right:
                            return;
                    }
                    displayObject(_currentPopupForm.GetSelectedObject() as AbstractBusinessObject);
                    textBoxIntern.SelectAll();
                    e.Handled = true;

                }
                finally
                {
                    textBoxIntern.TextChanged += new EventHandler(textBoxIntern_TextChanged);
                }
            }
            else if ((e.KeyCode == Keys.Escape) && (_currentPopupForm != null))
            {
                try
                {
                    // Cancel is set before Hide. It is the flag _popupHelper_PopupClosed checks to
                    // take the cancel path and keep the previous selection.
                    e.Handled = true;
                    _currentPopupForm.Cancel = true;
                    _currentPopupForm.Hide();
                }
                finally
                {
                    _currentPopupForm = null;
                }
            }

            // Keys not consumed above are raised as this control's own KeyDown, so handlers
            // attached by the host form receive them.
            if (e.Handled == false)
            {
                OnKeyDown(e);
            }
        }

        /// <summary>
        /// Escape with the list open closes the list only: it is taken before the form's Cancel button or key preview
        /// (the module form closed with it, its unsaved module lost).
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData == Keys.Escape) && (_currentPopupForm != null))
            {
                textBoxIntern_KeyDown(textBoxIntern, new KeyEventArgs(keyData));
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// key pressed: display popupform or select a value if return is pressed
        /// </summary>
        private void textBoxIntern_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any character other than Enter (13), Escape (27) or a Ctrl combination opens the
            // list when none is shown. Backspace (8) with the whole text selected only clears the
            // field and does not open the list.
            if ((e.KeyChar != '\r') && (e.KeyChar != 27) && ((Control.ModifierKeys & Keys.Control) != Keys.Control))
            {
                if ((_currentPopupForm == null))
                {
                    if ((e.KeyChar == 8) && (textBoxIntern.SelectionLength == textBoxIntern.Text.Length))
                    {
                        return;
                    }

                    dropDownButton.PerformClick();
                }
            }
        }
        /// <summary>
        /// Occurs when key is pressed anywhere in the control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wholeControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                dropDownButton.PerformClick();
            }
            else if (e.KeyCode == Keys.Add && e.Control)
            {
                if ((_currentPopupForm != null) && this.AllowAddNew)
                {
                    // Cancel is true only while Hide runs. It is reset afterwards so the reused
                    // popup does not keep it.
                    _currentPopupForm.Cancel = true;
                    _currentPopupForm.Hide();
                    _currentPopupForm.Cancel = false;
                    _currentPopupForm = null;
                }

                e.Handled = true;
                newButton.PerformClick();
            }
            else if (e.KeyCode == Keys.Return)
            {
                if (_currentPopupForm != null)
                {
                    // A search that is still pending runs at once, so Enter acts on the full typed
                    // text. Cancel stays false, so the close that follows is handled as a
                    // selection.
                    if ((_currentInputSelectThread != null) &&
                        (_currentInputSelectThread.ThreadState != System.Threading.ThreadState.Aborted &&
                            _currentInputSelectThread.ThreadState != System.Threading.ThreadState.Stopped))
                    {
                        this.selectCurrentValueInBindingSource();
                    }

                    e.Handled = true;
                    _currentPopupForm.Hide();
                }
            }
        }
        #endregion key events
        /// <summary>
        /// Handles the Cancel event of this _popupHelper object.
        /// The current control value is displayed and the currentPopupForm is cleared
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Cancel event</param>
        private void _popupHelper_PopupCancel(object sender, PopupCancelEventArgs e)
        {
            if (_currentPopupForm != null)
            {
                // Cleared so that a reused registered popup does not begin its next opening in the
                // cancelled state.
                _currentPopupForm.Cancel = false;
                _currentPopupForm.SetCurrentParent(null);
            }

            if ((_currentPopupForm != null) &&
                (_currentPopupForm.Visible == true) && (_currentPopupForm.IsDisposed == false))
            {
                Rectangle rx = this.dropDownButton.Bounds;
                
                // The outside click that closed the popup may land on the drop-down button. That
                // same click would then reach dropDownButton_Click and reopen the list, so
                // invokeAllowed = false makes it be consumed instead. The cursor is converted from
                // screen to client coordinates before the test.
                invokeAllowed = !(rx.Contains(this.PointToClient(e.CursorLocation)));
            }
            _currentPopupForm = null;
            // After a cancel, the typed text is dropped and the text box again shows the object
            // that SelectedValue refers to.
            displayObject(getCurrentObjectBasedOnSelectedValue());
        }
        /// <summary>
        /// The popup is closed - the new selected (SelectedObject) must be selected and displayed.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">popup-closed event</param>
        private void _popupHelper_PopupClosed(object sender, PopupClosedEventArgs e)
        {
            try
            {

                // A popup hidden while its Cancel flag is true, as Escape does, goes through the
                // cancel path and selects nothing.
                if (((PopupForm)e.Popup).Cancel == true)
                {
                    this._popupHelper_PopupCancel(sender,
                        new PopupCancelEventArgs(e.Popup, System.Drawing.Point.Empty));
                    return;
                }
                ((PopupForm)e.Popup).SetCurrentParent(null);
                AbstractBusinessObject abst =
                    ((PopupForm)e.Popup).GetSelectedObject() as AbstractBusinessObject;
                // No selection in the popup counts as an entry that is not in the list. A new
                // object may be created, and NotInList handlers may supply one.
                if (abst == null)
                {
                    BusinessObjectChangedEventArgs eargs = new BusinessObjectChangedEventArgs(null);
                    this.onNotInList(eargs);
                    abst = eargs.AbstractBusinessObject;
                    // If AllowAddNew is on and there is still no object, the previously referenced
                    // object is selected again, so the field keeps its old value. Without
                    // AllowAddNew, null is selected and the value is cleared.
                    if ((_allowAddNew == true) && (abst == null))
                    {
                        try
                        {
                            textBoxIntern.Focus(); ;
                        }
                        catch { }
                        abst = getCurrentReferencedObject();
                    }
                }
                selectObject(abst);

            }
            finally
            {
                // Cleared even when selection throws, because KeyPress and KeyDown treat a null
                // _currentPopupForm as meaning no popup is open.
                _currentPopupForm = null;
            }
        }
        /// <summary>
        /// Selects the object _selectedObject (in the databound object). 
        /// If SelectedValue is set, and the parent is an IBOFEntitymay be set too.
        /// </summary>
        /// <param name="abst">object to select</param>
        private void selectObject(AbstractBusinessObject abst)
        {
            try
            {
                // SelectedObject is set first, so the bound list is positioned and the text is
                // shown before the key is written. Assigning SelectedValue raises
                // SelectedValueChanged, which a Binding on SelectedValue listens to in order to
                // push the key into the entity.
                this.SelectedObject = abst;
                if (this.isSelectedValueVersion)
                {
                    if (abst == null)
                    {
                        this.SelectedValue = null;
                    }
                    else
                    {
                        this.SelectedValue = abst.PrimaryKey;
                    }
                    if ((_isParentIBOFEntity) && (this.Parent.Disposing == false))
                    {
                        // Inside this branch isSelectedValueVersion is already true. The condition
                        // therefore reduces to the binding having a current row that is not null.
                        if ((isSelectedValueVersion == false ||
                                    ((_selectedValueBinding.BindingManagerBase.Position != -1) &&
                                    (_selectedValueBinding.BindingManagerBase.Current != null))) &&
                            ((isSelectedValueVersion != false || (DataSource != null))))
                        {
                            AbstractBusinessObject currn = (AbstractBusinessObject)_selectedValueBinding.BindingManagerBase.Current;
                            // Null is written into the navigation property only when the key type
                            // is Nullable<T>. With a non-nullable key, clearing the selection
                            // leaves the old referenced object in place.
                            if ((abst != null) || (_isNullableSelectedValueType == true))
                            {
                                currn.SetPropertyValue(_selectedValueObjMember, abst);
                            }
                        }
                    }
                    // With OnValidation the key has not yet reached the entity, so the text is
                    // looked up from SelectedValue. In the other modes the entity's referenced
                    // object is already current.
                    if (this._selectedValueBinding.DataSourceUpdateMode == DataSourceUpdateMode.OnValidation)
                    {
                        displayObject(getCurrentObjectBasedOnSelectedValue());

                    }
                    else
                    {
                        displayObject(getCurrentReferencedObject());
                    }
                }
                else
                {
                    displayObject(abst);
                }
            }
            catch 
            {
                // Exceptions are dropped only while the host form is disposing. In every other
                // case `throw;` rethrows them with their stack intact.
                if(this.FindForm() != null && this.FindForm().Disposing)
                {
                    return;
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Positions the bound BindingSource on the passed object. In SingleMode the BindingSource
        /// holds only the passed object.
        /// </summary>
        /// <param name="abst">object to select</param>
        private void selectValueInBoundDataSource(AbstractBusinessObject abst)
        {
            if ((DataSource != null) && (DataSource is BindingSource))
            {
                BindingSource bs = DataSource as BindingSource;
                int position = -1;
                // Moving bs.Position raises CurrentChanged, and its handler assigns SelectedObject
                // again. This flag makes that nested assignment return at once. The finally clears
                // the flag even when IndexOf, Clear or Add throws.
                _disableSelectObject = true;
                try
                {
                    if (abst != null)
                    {
                        position = bs.IndexOf(abst);
                    }
                    // An object that is not in the list leaves the position unchanged, unless
                    // SingleMode is on. In SingleMode the list is replaced by that single object,
                    // and a null selection leaves the list empty.
                    if (position >= 0)
                    {
                        bs.Position = position;
                    }
                    else if (_singleMode)
                    {
                        bs.Clear();
                        if (abst != null)
                        {
                            bs.Position = bs.Add(abst);
                        }
                    }
                }
                finally
                {
                    _disableSelectObject = false;
                }
            }
        }
        #endregion eventhandler methods

        #region helper methods
        protected override void OnLeave(EventArgs e)
        {
            // A pending search is aborted and run synchronously, so leaving the field applies the
            // last typed text. An open popup is hidden. Otherwise, an emptied text box with a
            // referenced object clears the selection, so emptying the text is how the value is
            // reset.
            if ((_currentInputSelectThread != null) &&
                (_currentInputSelectThread.ThreadState != System.Threading.ThreadState.Aborted &&
                    _currentInputSelectThread.ThreadState != System.Threading.ThreadState.Stopped))
            {
                _currentInputSelectThread.Abort();
                selectCurrentValueInBindingSource();
            }
            if (_currentPopupForm != null)
            {
                _currentPopupForm.Hide();
            }
            else if ((textBoxIntern.Text == "") &&
                (getCurrentReferencedObject() != null) &&
                (getTextToDisplay(getCurrentReferencedObject(), true) != ""))
            {
                selectObject(null);
            }
            // Collapses the selection so no highlighted text remains after focus leaves.
            textBoxIntern.SelectionStart = 0;
            textBoxIntern.SelectionLength = 0;

            base.OnLeave(e);

        }
        /// <summary>
        /// returns the current object based on the SelectedValue property of this combobox
        /// </summary>
        /// <returns>
        /// AbstractBusinessObject
        /// </returns>
        private AbstractBusinessObject getCurrentObjectBasedOnSelectedValue()
        {
            // A null key never triggers a lookup.
            if (SelectedValue == null)
            {
                return null;
            }
            else
            {
                AbstractBusinessObject referencedObj = getReferencedObjectByValue(this.SelectedValue);
                if (referencedObj == null)
                {
                    // When the key lookup finds nothing, the object referenced by the bound row is
                    // returned instead.
                    referencedObj = getCurrentReferencedObject();
                }
                return referencedObj;
            }
        }
        /// <summary>
        /// returns the referenced object based on the passed value
        /// </summary>
        /// <returns>
        /// AbstractBusinessObject
        /// </returns>
        private AbstractBusinessObject getReferencedObjectByValue(object value)
        {

            // Without a current bound row, nothing is looked up and null is returned.
            if (((_selectedValueBinding == null) || (_selectedValueBinding.BindingManagerBase == null)) ||
                ((_selectedValueBinding.BindingManagerBase.Position == -1) ||
                 (_selectedValueBinding.BindingManagerBase.Current == null)))
            {
                return null;
            }

            // Foreign-key lookups use the Database of the bound row, so the referenced object
            // comes from the same database as the entity being edited.
            if (this._isParentIBOFEntity)
            {
                AbstractBusinessObject currn = (AbstractBusinessObject)_selectedValueBinding.BindingManagerBase.Current;
                return (_referencedDAC.FindUntypedBySinglePrimaryKey(
                    currn.Database, value));
            }
            else
            {
                return (_referencedDAC.FindUntypedBySinglePrimaryKey(value));
            }

        }
        #endregion helper methods

        #region configure combobox
        /// <summary>
        /// Initialize Combobox
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Without a SelectedValue binding, initialization waits until referencedDAC is first
            // read.
            if (_binding != null)
            {
                initializeIbofCombo();
                // the row that the binding showed before the combo knew its entity: its object shown, as binding_BindingComplete shows a later row's
                this.SelectedObject = getCurrentReferencedObject();
            }
        }
        /// <summary>
        /// This eventhandler searches for the SelectedValue binding.
        /// </summary>
        /// <param name="sender">The EventHandler</param>
        /// <param name="e">CollectionChangeEventHandler</param>
        private void DataBindings_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            // Bindings added in the designer, or before any database environment is registered,
            // are ignored. Such a combo is not initialized in OnLoad.
            if (this.DesignMode == true ||
                GlobalDBEnvironment.Instance.Dbenvironments.Count == 0)
            {
                return;
            }
            switch (e.Action)
            {
                case CollectionChangeAction.Add:
                    Binding bnd = (Binding)e.Element;
                    if (bnd.PropertyName == "SelectedValue")
                    {
                        bnd.BindingComplete += new BindingCompleteEventHandler(binding_BindingComplete);
                        // Mono's Binding constructor drops formattingEnabled, and without it Mono raises no
                        // BindingComplete: the text would not follow the row that the binding shows
                        bnd.FormattingEnabled = true;
                        _selectedValueBinding = bnd;
                        // initializeIbofCombo reads the entity type from a BindingSource, so any
                        // other data source for SelectedValue throws here.
                        if ((bnd.DataSource == null) || (!(bnd.DataSource is BindingSource)))
                        {
                            throw (new Exception(
                                "Es wurde keine Bindingsource für das Binding der IBOFCombo " + this.Name +
                                " verwendet"));
                        }
                        _binding = bnd;
                    }
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Initializes the IBOFCombo
        /// </summary>
        private void initializeIbofCombo()
        {
            if (_binding != null)
            {
                // The entity type comes from the BindingSource of the SelectedValue binding, and
                // the member name from its BindingField. For example, an Order list bound on
                // CustomerId gives the type Order and the member CustomerId.
                _selectedValueEntityType = new BindingInfo(_binding.DataSource as BindingSource).Type;
                _selectedValueMember = _binding.BindingMemberInfo.BindingField;
            }

            if (((_selectedValueEntityType != null) &&
                    DatabaseManager.Instance.IsRegistered(_selectedValueEntityType)))
            {
                IBusinessObjectDAC refdac = DatabaseManager.Instance.GetDACByType(_selectedValueEntityType);
                PropertyMetaData md = refdac.BusinessObjectMetaData.GetPropertyMetaData(_selectedValueMember) as PropertyMetaData;

                // A member without database metadata must still be a plain property of the entity.
                // Otherwise initialization throws.
                if (md == null)
                {
                    if (_selectedValueEntityType.GetProperty(_selectedValueMember) == null)
                    {
                        throw (new Exception("SelectedValueMember '" + this._selectedValueMember +
                            "' does not exist in Entity " +
                            refdac.BusinessObjectType.Name + "!!"));
                    }
                    initializeNonParentIBOFEntity();
                }
                else
                {
                    // True only for Nullable<T> keys such as int?. Reference-typed keys such as
                    // string count as not nullable.
                    _isNullableSelectedValueType = (Nullable.GetUnderlyingType(md.Type) != null);

                    // The metadata must name the navigation property (ForeignKeyObject). That
                    // property's type becomes the entity listed in the popup, and its DAC performs
                    // the key lookups.
                    if (string.IsNullOrEmpty(md.ForeignKeyObject))
                    {
                        throw (new Exception("There exists no Foreign Key for column '" + this._selectedValueMember +
                                 "' of Table '" + refdac.TableName));
                    }

                    this._referencedEntityType = _selectedValueEntityType.GetProperty(md.ForeignKeyObject).PropertyType;
                    this._referencedDAC = DatabaseManager.Instance.GetDACByType(_referencedEntityType);
                    if (md.IsForeignKey == false)
                    {
                        throw (new Exception("Property " + _selectedValueMember + " is not a Foreign Key!!"));
                    }
                    // From here on, a selection is also stored in the navigation property named by
                    // _selectedValueObjMember, not only as the key.
                    _selectedValueObjMember = md.ForeignKeyObject;
                    _isParentIBOFEntity = true;
                }
            }
            else
            {
                 initializeNonParentIBOFEntity();
            }
            // nothing chosen gives a Nullable<T> key null, as .NET's binding parses it; Mono's hands the
            // control DBNull for a null key and writes that back, which the key refuses (a binding error)
            if (_isNullableSelectedValueType && _binding != null) _binding.Parse += (s, e) => { if (e.Value == DBNull.Value) e.Value = null; };
            // A throw leaves this flag false, so referencedDAC tries the initialization again on
            // its next read.
            _isIbofComboInitialized = true;
        }

        /// <summary>
        /// Initializes a non parent based (no binding for selectedvalue) combobox
        /// </summary>
        private void initializeNonParentIBOFEntity()
        {
            // Precondition: _selectedValueEntityType and _selectedValueMember are set, and the
            // member exists on that type. The list entity comes from the registered popup rather
            // than from foreign-key metadata.
            _referencedEntityType = this.GetRegisteredPopupForm().BusinessObjectType;
            _referencedDAC = DatabaseManager.Instance.GetDACByType(_referencedEntityType);
            _isNullableSelectedValueType = (Nullable.GetUnderlyingType(_selectedValueEntityType.GetProperty(_selectedValueMember).PropertyType) != null);
            _isParentIBOFEntity = false;
        }

        /// <summary>
        /// Searches the errorprovider of the underlaying form.
        /// </summary>
        /// <param name="frm"></param>
        /// <returns></returns>
        private ErrorProvider getErrorProvider(Form frm, object datasource)
        {
            FieldInfo[] fields;

            fields = frm.GetType().GetFields((BindingFlags.Public | BindingFlags.NonPublic |
                                                  BindingFlags.Instance));

            foreach (FieldInfo fieldInfo in fields)
            {
                // GetFields with these flags does not return private fields declared in base form
                // classes. The first ErrorProvider whose DataSource is the same object as the
                // binding's data source is used.
                if (typeof(ErrorProvider).IsAssignableFrom(fieldInfo.FieldType))
                {
                    ErrorProvider errProv = fieldInfo.GetValue(frm) as ErrorProvider;
                    if (errProv.DataSource == datasource)
                    {
                        return errProv;
                    }
                }
            }

            return null;
        }
        #endregion

        #region GUI-style methods
        /// <summary>
        /// If the ibof combo is performing an error with the selected value datasource and binding,
        /// then this error message is shown for this time
        /// </summary>
        [Browsable(false)]
        public int MillisecondsForDisplayingERRORMSG
        {
            get
            {
                return _millisecondsForDisplayingERRORMSG;
            }
            set
            {
                _millisecondsForDisplayingERRORMSG = value;
            }
        }
        /// <summary>
        /// Displays an error message if an error was occured and an errorprovider is found
        /// </summary>
        /// <param name="sender">The instance containing the event data.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.BindingCompleteEventArgs"/> instance containing the event data.</param>
        private void binding_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            ThreadStart myThreadStarter = null;
            if (e.BindingCompleteState == BindingCompleteState.Exception && e.Exception is ArgumentException &&
                this.errorProvider != null)
            {
                // The failed update is cancelled. The error text is shown through the form's
                // ErrorProvider for MillisecondsForDisplayingERRORMSG, which is taken from the
                // pool unless set on the control.
                e.Cancel = true;

                if (myThreadStarter == null)
                {

                    // The wait runs on a worker thread, so the UI keeps responding. Every
                    // ErrorProvider call is marshalled with Invoke. The message is cleared only
                    // while the control and its form are both still alive.
                    myThreadStarter = delegate
                    {
                        try
                        {
                            Application.DoEvents();
                            this.Invoke(new MethodInvoker(delegate
                                        { errorProvider.SetError(this, BrivoNor.Businessobjects.Resources.ResourceManagerFactory.ResourceManager["IBOFCOMBONULLERRORMSG"]); }
                                ));
                            Thread.Sleep(this.MillisecondsForDisplayingERRORMSG);
                            if ((this.IsHandleCreated == true) && (this.IsDisposed == false) && (this.Disposing == false) &&
                                (this.FindForm() != null) && (this.FindForm().IsHandleCreated == true) &&
                                (this.FindForm().IsDisposed == false) && (this.FindForm().Disposing == false))
                            {
                                this.Invoke(new MethodInvoker(delegate
                                                {
                                                    if ((this.FindForm() != null) && (this.FindForm().IsHandleCreated == true) &&
                                                        (this.FindForm().IsDisposed == false) && (this.FindForm().Disposing == false))
                                                    {
                                                        errorProvider.SetError(this, "");
                                                    }
                                                }
                                        ));
                            }
                        }
                        catch (ThreadAbortException) { }
                        catch (Exception exc)
                        {
                            MessageBox.Show(exc.Message, "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Exception currentExc = exc;
                            while (currentExc != null)
                            {
                                EventLog.WriteEntry("IBOFCombo", currentExc.Message + "\n\n" + currentExc.StackTrace);
                                currentExc = currentExc.InnerException;
                            }
                            Application.OnThreadException(exc);
                        }
                    };
                }

                Thread myThread = new Thread(myThreadStarter);
                myThread.Start();

            }
            // Only control updates (entity to control) refresh SelectedObject. Updates from the
            // control to the data source stop here.
            switch (e.BindingCompleteContext)
            {
                case BindingCompleteContext.ControlUpdate:
                    break;
                case BindingCompleteContext.DataSourceUpdate:
                default:
                    return;
            }
            // before OnLoad's initialization the combo doesn't know its entity yet (OnLoad shows the row then)
            if (this._selectedValueBinding != null && this._selectedValueEntityType != null)
            {
                // Reading from the bound row means that changes to the row made elsewhere appear
                // in the text box.
                AbstractBusinessObject abst = this.getCurrentReferencedObject();
                this.SelectedObject = abst;
            }
        }
        #endregion

        #region displaying methods

        /// <summary>
        /// display abstract object
        /// </summary>
        /// <param name="abstObj">object which should be displayed</param>
        /// <param name="displayNullAsEmptyString">if true and abstObj is null an empty string is displayed</param>
        private void displayObject(AbstractBusinessObject abstObj, bool displayNullAsEmptyString)
        {
            textBoxIntern.Text = getTextToDisplay(abstObj, displayNullAsEmptyString);
        }

        /// <summary>
        /// display abstract object
        /// </summary>
        /// <param name="abstObj">object which should be displayed</param>
        private void displayObject(AbstractBusinessObject abstObj)
        {
            displayObject(abstObj, false);
        }

        /// <summary>
        /// Returns the currently entered text
        /// </summary>
        /// <param name="displayNullAsEmptyString">if true an empty string is returned, else the implementation decides to return the currently entered text</param>
        /// <returns>see above</returns>
        private string getValueIfNotInList(bool displayNullAsEmptyString)
        {
            // Returns empty text when asked to, when a bound combo does not allow entries outside
            // the list, or when a DataSource is set but nothing is selected. Otherwise the typed
            // text is kept, which is how a free entry survives a redisplay.
            if ((displayNullAsEmptyString == true) ||
                ((isSelectedValueVersion == true) &&
                    (NotInListAllowed == false)) ||
                ((_dataSource != null) &&
                    (this.SelectedObject == null)))
            {
                return "";
            }
            else
            {
                return textBoxIntern.Text;
            }
        }

        /// <summary>
        /// Returns the text for display in the combo box (after scrolling it is called to display next item)
        /// </summary>
        /// <param name="abstObj">AbstractBusinessObject to display</param>
        /// <param name="displayNullAsEmptyString">if true and abstObj is null, then an empty string is returned</param>
        /// <returns></returns>
        private string getTextToDisplay(AbstractBusinessObject abstObj, bool displayNullAsEmptyString)
        {
            if (abstObj == null)
            {
                return getValueIfNotInList(displayNullAsEmptyString);
            }

            // Checked only for non-null objects, so a combo without a DisplayMember throws on its
            // first non-empty display.
            if (string.IsNullOrEmpty(_displayMember))
            {
                throw (new Exception("DisplayMember is not configured for Combobox " + this.Name));
            }

            // DisplayMember is a dotted path: "Customer.Name" reads Customer from the object, then
            // Name from that. A step that is null or not a business object, or a null final value,
            // falls back to getValueIfNotInList.
            for (int i = 0; i < (_displayMemberSplitted.Length - 1); i++)
            {
                if (abstObj != null)
                {
                    abstObj = abstObj.GetPropertyValue(_displayMemberSplitted[i]) as AbstractBusinessObject;
                }
            }
            object obj = null;
            if (abstObj != null)
            {
                obj = abstObj.GetPropertyValue(_displayMemberSplitted[_displayMemberSplitted.Length - 1]);
            }
            if (obj == null)
            {
                return getValueIfNotInList(displayNullAsEmptyString);
            }
            else
            {
                return obj.ToString();
            }

        }

        /// <summary>
        /// Returns the current SelectedValue from the CurrentItem of the Databinding
        /// </summary>
        private object getCurrentReferencedSelectedValue()
        {
            // Precondition: the binding has a current row that is not null.
            AbstractBusinessObject currn = (AbstractBusinessObject)_selectedValueBinding.BindingManagerBase.Current;
            return currn.GetPropertyValue(_selectedValueMember);
        }
        #endregion displaying methods

        #region documentation
        /**
         * Searching the current combo object can be started - the databinding must be functional. If the databinding
         * of the IBOFcombo is 'ONVALIDATED':
         *   1. at the beginning, if the form is opened the first time: '_selectedValueBinding.BindingManagerBase.Current;' throws the exception 'ArgumentOutOfRange'
         *   2. If the current object of the bindingmanagers data list is null, then nothing can be fetched (NullReferenceException is thrown if accessed).
         *   3. If the current object of the bindingmanagers datalist is a subtype of IBOFEntity and it was not possible to fetch that object, then a null is returned for this property
         * If the databinding of DataComboBox is 'ONPROPERTYCHANGED':
         *   1. If the current object of the bindingmanagers data list is null, then nothing can be fetched (NullReferenceException is thrown if accessed). */
        #endregion
        /// <summary>
        /// Returns the current object ---> the current SelectedObject
        /// </summary>
        /// <returns>current object of the binding manager</returns>
        private object currentFromBindingManager
        {
            get
            {
                // Current can throw before the form first shows its data. Any exception here reads
                // as no current object.
                try
                {
                    return _selectedValueBinding.BindingManagerBase.Current;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Dermines the X and Y axis from pressing mouse wheel
        /// </summary>
        /// <param name="Param"></param>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        private void getXY(IntPtr Param, out int X, out int Y)
        {
            Byte[] _bytes = BitConverter.GetBytes((long)Param);

            // WM_MOUSEWHEEL carries the key state in the low word of WParam and the signed wheel
            // delta in the high word. On a little-endian machine, bytes 0-1 give the low word and
            // bytes 2-3 the high word. One notch away from the user (delta 120, WParam 0x00780000)
            // gives Y = 120. One notch toward the user gives the bytes 0x88, 0xFF, so Y = -120.
            X = BitConverter.ToInt16(_bytes, 0);
            Y = BitConverter.ToInt16(_bytes, 2);
        }
        /// <summary>
        /// Hook for determination of scrolling on the PopupForm
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            int X, Y;
            switch (m.Msg)
            {
                case WM_MOUSEWHEEL:
                    #region scroll up or down
                    getXY(m.WParam, out X, out Y);

                    if (_currentPopupForm != null)
                    {
                        // Only the sign counts, and each message moves the popup one step whatever
                        // the size of the delta. A delta of 0 counts as down.
                        if (Y > 0)
                        {
                            _currentPopupForm.WheelUP();
                        }
                        else
                        {
                            _currentPopupForm.WheelDown();
                        }
                        // While a popup is open, the wheel message is consumed here and never
                        // reaches base.WndProc. With no popup it passes on unchanged.
                        return;
                    }
                    #endregion scroll up or down
                    break;
                default:
                    break;
            }
            base.WndProc(ref m);
        }


        /// <summary>
        /// Returns the referenced entity (the entity that is used in the dropdown or combobox for displaying)
        /// <br>If _referencedDAC=null, then System.ArgumentNull exception is thrown in calling method</br>
        /// </summary>
        private AbstractBusinessObject getCurrentReferencedObject()
        {
            // Returns the last SelectedObject (possibly null) when the parent is disposing, when a
            // bound combo has no current row, or when an unbound combo has no DataSource.
            if (((this.Parent != null && this.Parent.Disposing) ||
                    ((this.isSelectedValueVersion) &&
                            ((_selectedValueBinding == null) || (_selectedValueBinding.BindingManagerBase == null) ||
                             (_selectedValueBinding.BindingManagerBase.Position == -1) || (currentFromBindingManager == null))) ||
                    ((!this.isSelectedValueVersion) && (DataSource == null))))
            {
                if (SelectedObject != null)
                {
                    return this.SelectedObject;
                }
                else
                {
                    return null;
                }
            }


            if (this.isSelectedValueVersion)
            {
                if (this._isParentIBOFEntity)
                {
                    // The object is read from the bound row's navigation property, not looked up
                    // by key.
                    var currn = currentFromBindingManager as AbstractBusinessObject;
                    var obj =
                        currn.
                        GetPropertyValue(this._selectedValueObjMember)
                        as AbstractBusinessObject;
                    return obj;
                }
                else
                {
                    return _referencedDAC.FindUntypedBySinglePrimaryKey(SelectedValue);
                }
            }
            else
            {
                // An unbound combo takes the current item of its BindingSource. DataSource must be
                // a BindingSource here.
                return (_dataSource as BindingSource).Current as AbstractBusinessObject;
            }
        }

        #region switch between combobox and databound objects
        private void binding_Format(object sender, ConvertEventArgs e)
        {
        }

        #endregion databound objects

        /// <summary>
        /// Parse
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void binding_Parse(object sender, ConvertEventArgs e)
        {
        }

        #region Painting

        /// <summary>
        /// Draws rounded rectangle
        /// </summary>
        /// <param name="g"></param>
        /// <param name="pen"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="radius"></param>
        public void DrawRoundRectangle(Graphics g, Pen pen, float x, float y, float width, float height, float radius)
        {
            RectangleF baseRect = new RectangleF(x, y, width, height);
            GraphicsPath gp = GetRoundedRect(baseRect, radius);
            g.DrawPath(pen, gp);
        }

        /// <summary>
        /// Graph path for capsule
        /// </summary>
        /// <param name="baseRect">base rectangle</param>
        /// <returns>
        /// Gfxpaths
        /// </returns>
        private GraphicsPath GetCapsule(RectangleF baseRect)
        {
            float diameter;
            RectangleF arc;
            GraphicsPath path = new GraphicsPath();
            try
            {
                // A rectangle 40 wide and 10 high gets half circles of diameter 10 at both ends.
                // Equal sides give a circle. Any exception while adding arcs falls back to an
                // ellipse.
                if (baseRect.Width > baseRect.Height)
                {
                    // Horizontal capsule
                    diameter = baseRect.Height;
                    SizeF sizeF = new SizeF(diameter, diameter);
                    arc = new RectangleF(baseRect.Location, sizeF);
                    path.AddArc(arc, 90, 180);
                    arc.X = baseRect.Right - diameter;
                    path.AddArc(arc, 270, 180);
                }
                else if (baseRect.Width < baseRect.Height)
                {
                    // Vertical capsule
                    diameter = baseRect.Width;
                    SizeF sizeF = new SizeF(diameter, diameter);
                    arc = new RectangleF(baseRect.Location, sizeF);
                    path.AddArc(arc, 180, 180);
                    arc.Y = baseRect.Bottom - diameter;
                    path.AddArc(arc, 0, 180);
                }
                else
                {
                    // Circle
                    path.AddEllipse(baseRect);
                }
            }
            catch (Exception)
            {
                path.AddEllipse(baseRect);
            }
            finally
            {
                path.CloseFigure();
            }
            return path;
        }

        /// <summary>
        /// Draws whole row format
        /// </summary>
        /// <param name="baseRect">base rectangle</param>
        /// <param name="radius">radius of corners</param>
        /// <returns>
        /// Gfxpaths
        /// </returns>
        private GraphicsPath GetRoundedRect(RectangleF baseRect, float radius)
        {
            // if corner radius is less than or equal to zero,
            // return the original rectangle
            if (radius <= 0.0F)
            {
                GraphicsPath mPath = new GraphicsPath();
                mPath.AddRectangle(baseRect);
                mPath.CloseFigure();
                return mPath;
            }

            // if the corner radius is greater than or equal to 
            // half the width, or height (whichever is shorter) 
            // then return a capsule instead of a lozenge
            if (radius >= (Math.Min(baseRect.Width, baseRect.Height)) / 2.0)
                return GetCapsule(baseRect);

            // create the arc for the rectangle sides and declare
            // a graphics path object for the drawing
            float diameter = radius * 2.0F;
            // Four quarter arcs are added clockwise from the top-left corner. A radius of 1.875
            // gives 3.75-pixel corner squares.
            SizeF sizeF = new SizeF(diameter, diameter);
            RectangleF arc = new RectangleF(baseRect.Location, sizeF);
            GraphicsPath path = new GraphicsPath();

            // top left arc  
            path.AddArc(arc, 180, 90);

            // top right arc  
            arc.X = baseRect.Right - diameter;
            path.AddArc(arc, 270, 90);

            // bottom right arc  
            arc.Y = baseRect.Bottom - diameter;
            path.AddArc(arc, 0, 90);

            // bottom left arc 
            arc.X = baseRect.Left;
            path.AddArc(arc, 90, 90);

            path.CloseFigure();
            return path;
        }

        private void dropDownButton_Paint(Object sender, PaintEventArgs e)
        {
            int height = dropDownButton.Height;
            int width = dropDownButton.Width;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            System.Drawing.Pen pen = null;
            System.Drawing.Brush brush = null;

            // Gray matches the disabled button while ReadOnly is on.
            if (this.ReadOnly)
            {
                pen = System.Drawing.Pens.Gray;
                brush = System.Drawing.Brushes.Gray;
            }
            else
            {
                pen = System.Drawing.Pens.Black;
                brush = System.Drawing.Brushes.Black;
            }
            if (Application.RenderWithVisualStyles)
            {
                // The rounded outline is drawn only with visual styles. It is inset 1 pixel, with
                // a radius of one eighth of the inner width; a width of 18 gives 15 / 8 = 1.875.
                DrawRoundRectangle(e.Graphics, pen, 1, 1, dropDownButton.Width - 3, dropDownButton.Height - 3, (dropDownButton.Width - 3) / 8f);
            }

            // The arrow triangle sits at fixed fractions of the button. At 18 by 18 its points are
            // (4, 7), (14, 7) and (9, 11). Math.Round rounds halves to even, so 4.5 becomes 4 and
            // 13.5 becomes 14, while 6.75 becomes 7 and 11.25 becomes 11.
            e.Graphics.FillPolygon(brush,
        new Point[] {new Point((int)Math.Round(width/4.0), (int)Math.Round(3.0*height/8.0)),
                     new Point((int)Math.Round(3.0*width/4.0), (int)Math.Round(3.0*height/8.0)),
                     new Point((int)Math.Round(width/2.0), (int)Math.Round(5.0*height/8.0))});
        }
        #endregion Painting

        #region documentation
        /**
         * If _dynamicBindingSource==true, then the Datasource of the popupwindow is taken from DataSource.List after
         * the user pressed the drop down button. With this, the current datasource of the popupform is always the actual list. */
        #endregion
        /// <summary>
        /// Performs a drop down of the in-edit datastore
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void dropDownButton_Click(object sender, System.EventArgs e)
        {
            // One click is swallowed after the popup was dismissed by clicking this button. This
            // way the button closes the list rather than reopening it.
            if (this.invokeAllowed == false)
            {
                this.invokeAllowed = true;
                return;
            }
            this.textBoxIntern.Focus();
            PopupForm pfrm = this.GetRegisteredPopupForm();

            // DropDown handlers run before any reload or positioning, so they can still change the
            // popup.
            onDropDown(pfrm);

            // A reload happens only with DynamicBindingSource or RefreshDatasourceOnDropDown. With
            // both false, the popup keeps the data from its last opening.
            if ((_dynamicBindingSource == true) || (_refreshDatasourceOnDropDown == true))
            {
                // A non-temporary popup gets a delegate that returns DataSource.List, so its
                // reload reads this combo's BindingSource.
                if ((_dynamicBindingSource == true) && (pfrm.IsTemporaryPopupForm == false))
                {
                    pfrm.SetRealoadDataDelegate(getDynamicBindingSourceDelegate());
                }
                bool isReadCache = false;
                IBusinessObjectDAC dac = DatabaseManager.Instance.GetDACByType(pfrm.BusinessObjectType);
                if ((dac != null) && (IBOFComboPool.Instance.ReloadDataFromDatabase == true))
                {
                    // ReloadCachedObjects is forced to true only for the reload, and its previous
                    // value is restored afterwards for other code using the DAC.
                    isReadCache = dac.ReloadCachedObjects;
                    dac.ReloadCachedObjects = true;
                }
                if ((_dynamicBindingSource == true) || (IBOFComboPool.Instance.ReloadDataFromDatabase == true))
                {
                    pfrm.ReloadData();
                }
                if ((dac != null) && (IBOFComboPool.Instance.ReloadDataFromDatabase == true))
                {
                    dac.ReloadCachedObjects = isReadCache;
                }
            }
            // the list takes its grid format (and so its width) before it is placed
            if (this.UseDisplayMemberAsSortedColumn == true)
            {
                pfrm.DisplayMember = this.DisplayMember;
            }
            pfrm.SetGridFormat(_gridFormatName);
            pfrm.SetCurrentParent(this);

            // The popup opens below the control, offset by the button height. Example: control top
            // on screen at 900, button at Top 1, height 18, popup 200 high, working area 1040
            // high. Then 918 + 200 = 1118 exceeds 1040, so the popup opens above at 901 - 200 =
            // 701.
            Point showPopup = this.PointToScreen(this.textBoxLayout.Location);
            showPopup.Y = showPopup.Y + this.dropDownButton.Size.Height;
            int yCoordinate = showPopup.Y + pfrm.Height;
            if (yCoordinate > Screen.GetWorkingArea(showPopup).Height)
            {
                showPopup.Y = this.PointToScreen(this.dropDownButton.Location).Y;
                showPopup.Y -= pfrm.Height;
            }


            // The left edge is pulled into the working area only when the popup's right edge lies
            // on the same screen. The right edge follows the same rule below: with an area ending
            // at 1920, X 1800 and width 300 become X 1620.
            if ((showPopup.X < Screen.GetWorkingArea(showPopup).Left) &&
                (Screen.GetWorkingArea(showPopup) == Screen.GetWorkingArea(new Point(showPopup.X + pfrm.Width, showPopup.Y))))
            {
                Rectangle screen = Screen.GetWorkingArea(showPopup);
                showPopup.X = screen.Left;
            }
            int xCoordinate = showPopup.X + pfrm.Width;

            if ((xCoordinate > Screen.GetWorkingArea(showPopup).Right) &&
                (Screen.GetWorkingArea(showPopup) == Screen.GetWorkingArea(new Point(showPopup.X + pfrm.Width, showPopup.Y))))
            {
                showPopup.X = Screen.GetWorkingArea(showPopup).Right - pfrm.Width;
            }

            // For an MDI child, the popup is owned by the MDI parent, which is the same window
            // hooked in setHandle.
            Form parent = this.FindForm();
            if (parent.MdiParent != null)
            {
                parent = parent.MdiParent;
            }

            // The last argument is the control's width with AutoAdjustDropDownlistToComboWidth,
            // and 0 otherwise.
            this._popupHelper.ShowPopup(parent, pfrm, showPopup,
                                        _autoAdjustDropDownlistToComboWidth ? this.Width : 0);
            // With a non-dynamic BindingSource, its current item is highlighted; a plain list has
            // no current item and highlights nothing. With no DataSource or a dynamic one, the
            // bound row's referenced object is highlighted. The typed text is passed along in both
            // cases.
            if ((_dataSource is BindingSource) && (_dynamicBindingSource == false))
            {
                pfrm.SelectValueInDatasource((_dataSource as BindingSource).Current as AbstractBusinessObject, this.Text);
            }

            if ((_dataSource == null) || (DynamicBindingSource == true))
            {
                pfrm.SelectValueInDatasource(this.getCurrentReferencedObject(), this.textBoxIntern.Text);
            }

            // Focus can change the text box selection. The user's caret and selection are restored
            // so typing continues where it stopped.
            int selectionLengthBackup = this.textBoxIntern.SelectionLength;
            int selectionStartBackup = this.textBoxIntern.SelectionStart;
            textBoxIntern.Focus();

            textBoxIntern.SelectionLength = selectionLengthBackup;
            textBoxIntern.SelectionStart = selectionStartBackup;
            // Assigned last; until this line the combo counts as having no open popup.
            _currentPopupForm = pfrm;
        }

        /// <summary>
        /// Returns the popup of this combo: the one registered in the pool under
        /// RegisteredPopupName. A combo without a registered popup but with a DataSource gets a
        /// temporary popup listing its DataSource; it is registered under the combo's name (or a
        /// new one) and closed when the combo is disposed. A combo without either lists the table
        /// its SelectedValue refers to: the popup registered under that entity's name ("CfgGroup"
        /// for CfgGroupEntity, as the plug-ins register theirs), else a temporary one of all its
        /// rows. Without any of these the pool throws.
        /// </summary>
        public PopupForm GetRegisteredPopupForm()
        {
            if (_dataSource == null && _referencedDAC != null && string.IsNullOrEmpty(_registeredPopupName))
            {
                string entityName = _referencedDAC.BusinessObjectType.Name;
                if (entityName.EndsWith("Entity"))
                    entityName = entityName.Substring(0, entityName.Length - "Entity".Length);
                if (IBOFComboPool.Instance.IsPopupFormRegistered(entityName))
                    _registeredPopupName = entityName;
            }
            if ((_dataSource == null && (_referencedDAC == null || !string.IsNullOrEmpty(_registeredPopupName))) || IBOFComboPool.Instance.IsPopupFormRegistered(_registeredPopupName))
            {
                return IBOFComboPool.Instance.GetRegisteredPopupForm(_registeredPopupName);
            }
            string name = string.IsNullOrEmpty(_registeredPopupName) ? "IBOFCombo_" + Guid.NewGuid().ToString() : _registeredPopupName;
            IBusinessObjectDAC dac = _referencedDAC;
            ReloadDataHandler reloadDataHandler = (_dataSource == null) ? new ReloadDataHandler(delegate { return dac.FindAllUntyped(); })
                : (_dataSource is BindingSource) ? getDynamicBindingSourceDelegate() : new ReloadDataHandler(delegate { return _dataSource as IList; });
            PopupForm popupForm = IBOFComboPool.Instance.RegisterPopup(name, reloadDataHandler);
            popupForm.IsTemporaryPopupForm = true;
            _registeredPopupName = name;
            return popupForm;
        }

        private ReloadDataHandler getDynamicBindingSourceDelegate()
        {

            return new ReloadDataHandler(currentBindingSourceData);
        }

        /// <summary>
        /// returns the current refenced data
        /// </summary>
        /// <returns></returns>
        private IList currentBindingSourceData()
        {
            return (_dataSource as BindingSource).List;
        }

        /// <summary>
        /// Raises the SelectedObjectChanged event
        /// </summary>
        protected void onSelectedObjectChanged()
        {
            if (SelectedObjectChanged != null) SelectedObjectChanged(this, new EventArgs());
        }

        /// <summary>
        /// Raises the onDropDown event
        /// </summary>
        /// <param name="frm">PopupForm</param>
        private void onDropDown(PopupForm frm)
        {
            if (DropDown != null) DropDown(this, new DropDownEventArgs(frm));
        }

        /// <summary>
        /// Raises the onBeforeAddNewObject event
        /// </summary>
        /// <param name="abst">the new object</param>
        protected void onBeforeAddNewObject(AbstractBusinessObject abst)
        {
            if (BeforeAddNewObject != null) BeforeAddNewObject(this, new BusinessObjectChangedEventArgs(abst));
        }
        /// <summary>
        /// Raises the onAfterAddNewObject event
        /// </summary>
        /// <param name="abst">the new object</param>
        protected void onAfterAddNewObject(AbstractBusinessObject abst)
        {
            if (AfterAddNewObject != null) AfterAddNewObject(this, new BusinessObjectChangedEventArgs(abst));
        }
        /// <summary>
        /// Raises the onNotInList event
        /// </summary>
        /// <param name="eventArgs">Eventarguments</param>
        private void onNotInList(BusinessObjectChangedEventArgs eventArgs)
        {
            Application.DoEvents();
            // addNewObject returns null unless AllowAddNew is on. NotInList handlers see that
            // result and may replace it, and any non-null object is then selected.
            AbstractBusinessObject abst = addNewObject();
            eventArgs.AbstractBusinessObject = abst;
            if (NotInList != null) NotInList(this, eventArgs);
            if (eventArgs.AbstractBusinessObject != null)
            {
                selectObject(eventArgs.AbstractBusinessObject);
            }
        }


        #region PopupForm
        /// <summary>
        /// Adds a new object to the datacombo/dropdown. The method raises first the Event
        /// AddNewObject, and then a new Window is opened.
        /// </summary>
        /// <remarks>
        /// Remarks for developers:
        /// For raising the event 'AddNewObject' the type of the new object must be resolved. There exist
        /// three ways for resolving the type:
        /// <br />
        ///
        /// </remarks>
        private AbstractBusinessObject addNewObject()
        {
            if (!AllowAddNew)
            {
                return null;
            }

            // This path needs the host form to be a UIFrameworkBaseForm, and DataSource to be a
            // BindingSource with a DataMember. The returned object is not saved here.
            if ((_useUIFrameworkForAddNewObject == true) &&
                ((_dataSource != null) && (_dataSource is BindingSource) &&
                 (!string.IsNullOrEmpty((_dataSource as BindingSource).DataMember))))
            {
                UIFrameworkBaseForm frm = this.FindForm() as UIFrameworkBaseForm;
                AbstractBusinessObject abstObj =
                    frm.ExternDetailObjectAction(((_dataSource as BindingSource)), DetailObjectAction.New);
                onAfterAddNewObject(abstObj);
                return abstObj;
            }

            // Runs when the referenced DAC is known or DataSource is any BindingSource. Otherwise
            // nothing is created and null is returned.
            if ((_referencedDAC != null) || ((_dataSource is BindingSource) && (string.IsNullOrEmpty((_dataSource as BindingSource).DataMember)))
                || ((_dataSource != null) && (_dataSource is BindingSource) && (!string.IsNullOrEmpty((_dataSource as BindingSource).DataMember))))
            {
                AbstractBusinessObject abst = createNewObject();

                #region setting back references
                AbstractBusinessObject currCombo = null;
                //in the form the combobox is used for selecting an object that was created before
                BindingSource currSource = null;
                // With a DataMember, the BindingSource is a child list, and its DataSource is
                // expected to be the parent BindingSource. The new object is linked to the
                // parent's current object through the link metadata of that DataMember.
                if ((_dataSource != null) && (_dataSource is BindingSource) && (!string.IsNullOrEmpty((_dataSource as BindingSource).DataMember)))
                {
                    currSource = (_dataSource as BindingSource).DataSource as BindingSource;
                    currCombo = currSource.Current as AbstractBusinessObject;
                    if (currCombo != null)
                    {
                        string datamember = (_dataSource as BindingSource).DataMember;
                        LinkedObjectPropertyMetaData linkMD =
                            DatabaseManager.Instance.GetDACByType(currCombo.GetType()).BusinessObjectMetaData.GetLinkedPropertyMetaData(datamember) as LinkedObjectPropertyMetaData;
                        if (linkMD != null)
                        {
                            string linkedPropName = linkMD.LinkedPropertyName;
                            abst.SetPropertyValue(linkedPropName, currCombo);
                        }
                    }
                }
                #endregion setting back references

                // The typed text prefills the display property of the new object.
                abst.SetPropertyValue(DisplayMember, textBoxIntern.Text);

                onBeforeAddNewObject(abst);
                #region display detail form for new AbstractBusinessObject
                if (FormManager.Instance.ShowDialog(abst) == DialogResult.OK)
                {
                    // The dialog may already have saved the object; only an unsaved one is saved
                    // here.
                    if (abst.IsSaved == false)
                    {
                        abst.Save();
                    }
                    // A saved parent has its lists reset and its current item refreshed, so the
                    // child list picks up the new object. Otherwise the object is added to the
                    // popup directly.
                    if ((currCombo != null) && (currCombo.IsSaved))
                    {
                        currCombo.ResetAllLists();
                        currSource.ResetCurrentItem();
                    }
                    else
                    {
                        this.GetRegisteredPopupForm().Add(abst);
                    }

                    onAfterAddNewObject(abst);
                    return abst;
                }
                #endregion display detail form for new AbstractBusinessObject
            }
            // Cancelling the detail dialog returns null, and the callers then select nothing new.
            return null;
        }

        /// <summary>
        /// Creates a new AbstractBusinessObject before AddNewObject is shown
        /// </summary>
        /// <returns>Created object</returns>
        private AbstractBusinessObject createNewObject()
        {
            AbstractBusinessObject abst;

            // The referenced DAC is preferred; the registered popup's entity type is the fallback.
            if (_referencedDAC != null)
            {
                abst = _referencedDAC.CreateNewObjectUntyped();
            }
            else
            {
                abst = DatabaseManager.Instance.GetDACByType(this.GetRegisteredPopupForm().BusinessObjectType).CreateNewObjectUntyped();
            }
            return abst;
        }

        #endregion PopupForm

        #region PopupForm
        /// <summary>The property SelectedValueMember. This is true, if the databinding is done by ONVALIDATION.</summary>
        private bool isSelectedValueVersion
        {
            get
            {
                // True whenever a SelectedValue binding supplied a member. An unbound combo works
                // from DataSource alone.
                return (!string.IsNullOrEmpty(_selectedValueMember));
            }
        }
        #endregion

        /// <summary>True, if the errorprovider is exist or not</summary>
        protected ErrorProvider errorProvider
        {
            get
            {
                /* If the databinding of the IBOFCombo is configured by 'ONPROPERTYCHANGED', then the ErrorProvider is null. */
                if ((!_alreadySearched) && (_selectedValueBinding != null))
                {
                    Form frm = this.FindForm();
                    if (frm != null)
                    {
                        _errorProvider = getErrorProvider(frm, _selectedValueBinding.DataSource);
                    }
                    // Marked as searched even when no form was found or the result is null, so the
                    // search is never repeated.
                    _alreadySearched = true;
                }
                return _errorProvider;
            }
        }

        /// <summary>Event raised from class Popup, if AddNewObject is available(PopupForm.Instance.AddNewButton=true)
        /// and the user clicks on the small green button next to the drop down list</summary>
        public event EventHandler<BusinessObjectChangedEventArgs> AfterAddNewObject;



        #region keyboard events

        #region roll up/ down

        [DllImport("user32.dll")]
        public static extern int SendMessage(
              [In, MarshalAs(UnmanagedType.SysInt)] IntPtr hWnd,
              [In, MarshalAs(UnmanagedType.I4)] int MSG,
              [In, MarshalAs(UnmanagedType.I4)] int wParam,
              [In, MarshalAs(UnmanagedType.I4)] int lParam);
        #endregion roll up/ down


        /// <summary>
        /// Selects the index of the item that begins with the current search string
        /// </summary>
        private void selectCurrentValueInBindingSource()
        {
            try
            {
                // Each keystroke starts a new thread and aborts the previous one. Only a thread
                // that survives the full delay (200 ms unless configured) reaches the search, so
                // typing "meyer" quickly runs one search rather than five.
                if (this.InvokeRequired)
                {
                    //do not query until user stops typing for delay amount of time
                    Thread.Sleep(_keyStrokeQueryDelay);

                    // Invoke needs a handle, and the control may have lost it during the delay.
                    if (this.IsHandleCreated)
                    {
                        this.Invoke(new MethodInvoker(selectCurrentValueInBindingSource));
                    }
                }
                else
                {
                    object resultObj = null;
                    IList currentShownList = null;

                    currentShownList = this.GetRegisteredPopupForm().GetCurrentShownList();

                    // getValueIfNotInList(true) is always "", so an empty text box highlights the
                    // first shown row.
                    if (this.textBoxIntern.Text == this.getValueIfNotInList(true))
                    {
                        if (currentShownList.Count > 0)
                        {
                            resultObj = currentShownList[0];
                        }
                    }
                    else
                    {
                        // Matching is a case-insensitive prefix test, and among the matches the
                        // smallest display text by CompareTo wins. Typing "me" against "Meyer",
                        // "Mertens" and "Müller" matches the first two and picks "Mertens".
                        string enteredText = this.textBoxIntern.Text;
                        if (enteredText != null)
                        {
                            enteredText = enteredText.ToLower();
                        }
                        string currentDisplayValue = "";
                        if (resultObj != null)
                        {
                            currentDisplayValue = this.getTextToDisplay(resultObj as AbstractBusinessObject, true);
                        }
                        foreach (object obj in currentShownList)
                        {
                            string toDisplay = this.getTextToDisplay(obj as AbstractBusinessObject, true);
                            if ((string.IsNullOrEmpty(toDisplay) && string.IsNullOrEmpty(enteredText)))
                            {
                                resultObj = obj;
                            }
                            else if (toDisplay.ToLower().StartsWith(enteredText))
                            {
                                if ((resultObj == null) || (currentDisplayValue.CompareTo(toDisplay) > 0))
                                {
                                    resultObj = obj;
                                    currentDisplayValue = this.getTextToDisplay(resultObj as AbstractBusinessObject, true);
                                }
                            }
                        }
                    }

                    // When there is no prefix match, the current selection stays highlighted if
                    // the typed text starts with its display text. For example, "Meyer GmbH 2"
                    // keeps "Meyer GmbH".
                    if ((resultObj == null) && (this._selectedValueBinding != null))
                    {
                        AbstractBusinessObject selectedObj = this.getCurrentObjectBasedOnSelectedValue();
                        if ((selectedObj != null) &&
                            (this.textBoxIntern.Text.ToLower().StartsWith(this.getTextToDisplay(selectedObj, true).ToLower())))
                        {
                            resultObj = selectedObj;
                        }
                    }
                    if (resultObj != null)
                    {
                        if (this._currentPopupForm != null)
                        {
                            this._currentPopupForm.SelectValueInDatasource(resultObj, this.textBoxIntern.Text);
                        }
                    }
                    else
                    {
                        // No match clears the highlight and passes the typed text on to the popup.
                        if (this._currentPopupForm != null)
                        {
                            this._currentPopupForm.SelectValueInDatasource(null, this.textBoxIntern.Text);
                        }
                    }
                }
            }
            catch (ThreadAbortException) { }
            catch (Exception exc)
            {
                // A ThreadAbortException ends a superseded search quietly. Any other error is
                // shown, every inner exception is written to the event log, and the exception is
                // passed to Application.OnThreadException.
                MessageBox.Show(exc.Message, "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                Exception currentExc = exc;
                while (currentExc != null)
                {
                    EventLog.WriteEntry("IBOFCombo", currentExc.Message + "\n\n" + currentExc.StackTrace);
                    currentExc = currentExc.InnerException;
                }
                Application.OnThreadException(exc);
            }
        }

        /// <summary>
        /// Fills the popup textbox when the user enters characters
        /// </summary>
        /// <param name="source">Event source</param>
        /// <param name="e">Event args</param>
        private void textBoxIntern_TextChanged(object source, EventArgs e)
        {
            // Keeps Text in step with the typing without going through the Text setter, which
            // writes into the text box.
            base.Text = textBoxIntern.Text;
            // Searching runs only while the popup is open. Typing that opens the popup goes
            // through KeyPress.
            if (_currentPopupForm != null)
            {
                if ((_currentInputSelectThread != null) &&
                    (_currentInputSelectThread.ThreadState != System.Threading.ThreadState.Aborted &&
                    _currentInputSelectThread.ThreadState != System.Threading.ThreadState.Stopped))
                {
                    // Aborting a thread that is still sleeping cancels its pending search.
                    _currentInputSelectThread.Abort();
                }
                _currentInputSelectThread = new Thread(selectCurrentValueInBindingSource);
                _currentInputSelectThread.Start();
            }
        }

        #endregion keyboard events
        /// <summary>
        /// Adds a new object
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event args</param>

        private void newButton_Click(object sender, EventArgs e)
        {
            AbstractBusinessObject result = this.addNewObject();
            if (result != null)
            {
                selectObject(result);
            }
        }

        private void linkToButton_Click(object sender, EventArgs e)
        {
            IList theList = this.GetRegisteredPopupForm().GetCurrentShownList();

            if (theList == null)
            {
                return;
            }

            AbstractBusinessObject contacted = this.getCurrentReferencedObject();

            Type entityType = Tools.GetTypeFromObject(theList);
            UIFrameworkBaseForm usedForm = (UIFrameworkBaseForm)FormManager.Instance.GetForm(FormManager.Instance.GetFormType(entityType));
            // ShowDialog is not allowed for an MDI child. From a modal host, the target form is
            // therefore detached from its MDI parent first.
            if (this.FindForm().Modal)
            {
                usedForm.MdiParent = null;
            }

            // Forms that clear their data show only the referenced object, or open empty when
            // there is none.
            if (usedForm.ClearDatasourceBeforeShowEntity == true)
            {
                if (contacted == null)
                {
                    if (FindForm().Modal == true)
                    {
                        usedForm.ShowDialog();
                    }
                    else
                    {
                        usedForm.Show();
                        usedForm.BringToFront();
                    }
                }
                else
                {
                    usedForm.Show(contacted);
                }
            }
            else
            {
                // A non-modal host loads the whole popup list into the form and then positions it
                // on the referenced object. A modal host skips the list.
                if (!FindForm().Modal)
                {
                    usedForm.Show(theList);
                }
                if (contacted != null)
                {
                    if (FindForm().Modal)
                    {
                        usedForm.ShowDialog(contacted);
                    }
                    else
                    {
                        usedForm.Show(contacted);
                    }
                }
                else
                {
                    if (FindForm().Modal)
                    {
                        usedForm.ShowDialog();
                    }
                }
            }
        }

        private void buttonRemoveFocus(object sender, EventArgs e)
        {
            // Focus that lands on a button or on the background box is passed to the inner text
            // box, where the key handling lives.
            textBoxIntern.Focus();
        }


        private IBusinessObjectDAC referencedDAC
        {
            get
            {
                // Lazy fallback: initializes if OnLoad did not, then takes the entity type from
                // the registered popup or from the DataSource's BindingSource.
                if ((_referencedDAC == null) && (!_isIbofComboInitialized))
                {
                    initializeIbofCombo();
                }

                if (_referencedDAC == null)
                {
                    Type referencedEntity = null;
                    if (!string.IsNullOrEmpty(_registeredPopupName))
                    {
                        referencedEntity = IBOFComboPool.Instance.GetRegisteredPopupForm(_registeredPopupName).BusinessObjectType;
                    }
                    else
                    {
                        referencedEntity = new BindingInfo(DataSource as BindingSource).Type;
                    }
                    _referencedDAC = DatabaseManager.Instance.GetDACByType(referencedEntity);
                }
                return _referencedDAC;
            }
        }

        /// <summary>
        /// Handles the Enter event of the textBoxLayout control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void textBoxLayout_Enter(object sender, EventArgs e)
        {
            textBoxIntern.Focus();
        }

    }
}
