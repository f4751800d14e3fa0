/*
 * Shared base of the record-editing screens: a record grid, an edit panel and a toolbar of
 * buttons, all working on the main binding source of the framework's data source observer. Buttons
 * and keyboard shortcuts call New, Copy, DeleteCurrent, UndoChanges and Save. After each,
 * enableButtons recomputes the button states and calls the lock provider's SetLockedState, whose
 * LockControl events lockProvider_LockControl answers by making edit-panel controls read-only or
 * editable. FormType decides which areas are shown. Child binding sources registered in
 * addToBindings are detached around each data source change and sent to their first row when their
 * parent's record changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Datenbank.Exceptions;
using BrivoNor.BelmeVioCore.BaseUI.Controls;
using BrivoNor.BelmeVioCore.BaseUI.Forms.Log;
using BrivoNor.BelmeVioCore.BaseUI.Forms.Security;
using BrivoNor.BelmeVioCore.BaseUI.Tools;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.BelmeVioCore.GF.Formatter.Objects;
using BrivoNor.BelmeVioCore.GF.InfragisticsGrid;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BaseUI.Properties;
using Infragistics.Win.UltraWinTabControl;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper;
using BrivoNor.BelmeVioCore.GF.Interfaces;
using BrivoNor.URMInterfaces;
using BrivoNor.UIFramework;
using IBOFListControls = BrivoNor.Win.IBOFListControls;

namespace BrivoNor.BelmeVioCore.BaseUI.Forms
{
    public partial class CoreBelmeVioEditBaseForm : UIFrameworkBaseForm
    {
        /// <summary>
        /// Vertical gap in pixels used by setEditPanelHeight: added below the lowest control for a
        /// dialog's client height, and subtracted from the grid panel height otherwise.
        /// </summary>
        private const int DEFAULTSPACING = 10;

        /// <summary>
        /// The field set through NavigateNextControl (last of a record) and the one set through
        /// NavigatePreviousControl (first of a record). Each Leave handler moves the record and
        /// then focuses the other field, so both must be set before either handler runs.
        /// </summary>
        private Control _lastBeforeNavigateNextControl;
        private Control _lastBeforeNavigatePreviousControl;
        /// <summary>
        /// Hint texts that the two navigation setters append, through setToolTip, to any tooltip
        /// the field already has.
        /// </summary>
        private string _navigateNextToolTipString = "Drücken sie [TAB] um zum nächsten Datensatz zu wechseln, bzw. einen neuen Datensatz anzulegen.";
        private string _navigatePreviousToolTipString = "Drücken sie [Umschalt]+[TAB] um zum vorhergehenden Datensatz zu wechseln.";
        protected Control _objectStatusInfoControl;

        /// <summary>
        /// Grid whose row at the main binding source's position is activated by
        /// selectCurrentInPositioningUltraGrid. Its BeforeRowsDeleted is routed to DeleteCurrent,
        /// so a row delete in the grid goes through the form's own delete.
        /// </summary>
        private UltraGrid _positioningUltraGrid;
        /// <summary>
        /// Backing value of SingleForm. updateChangedBusinessObjectsInfo reads it to choose between
        /// the single-record status texts and the count of changed records.
        /// </summary>
        private bool _singleForm;
        /// <summary>
        /// Backing value of FormType. setEditPanelHeight only resizes while this still holds the
        /// enum's default value.
        /// </summary>
        private EFormType _formType;
        /// <summary>
        /// True when there is a current record and the permission token (or its absence) allows
        /// saving. lockControlDefault makes edit-panel controls editable when it is true and
        /// read-only when false. It is set just before SetLockedState, so every lock pass sees the
        /// current value.
        /// </summary>
        private bool _editControlsLockState;

        /// <summary>
        /// Maps the control that a BelmeVioEditBasicDataControl names as ControlForAdding to that
        /// data control. lockControl does not lock the controls listed here with custom
        /// expressions. Entries are added while the data controls themselves are evaluated.
        /// </summary>
        private System.Collections.Generic.Dictionary<System.Windows.Forms.Control, BrivoNor.BelmeVioCore.BaseUI.Controls.BelmeVioEditBasicDataControl> _controlDict = new Dictionary<Control, BelmeVioEditBasicDataControl>();

        /// <summary>
        /// Filled by registerDMSControl; derived forms register their document controls here.
        /// </summary>
        private List<IDMSControl> _dmsControls = new List<IDMSControl>();
        /// <summary>
        /// The MDI child that was becoming active when this form was asked to save.
        /// handleDeactivate activates it again once nothing is left unsaved.
        /// </summary>
        private Form nextActiveForm;
        /// <summary>
        /// When true, the next deactivation of this MDI child with unsaved changes starts the save
        /// prompt. OnDeactivate sets it back to true after every deactivation, so a false value
        /// only suppresses a single prompt.
        /// </summary>
        private bool firstDeactivate = true;
        /// <summary>
        /// When true, a modal form closes with DialogResult.OK after a successful Save. While
        /// modal, Copy and DeleteCurrent then skip the base operation and only refresh the buttons.
        /// </summary>
        protected bool _enableDialogResultOKForSave = true;

        /// <summary>
        /// Background of the save, undo and cancel buttons while updateChangedBusinessObjectsInfo
        /// counts changes. They return to SystemColors.Control when nothing is changed.
        /// </summary>
        internal static readonly Color saveButtonColor = Color.FromArgb(255, 255, 192);
        internal static readonly Color savePanelColor = Color.FromArgb(255, 255, 230);
        /// <summary>
        /// Backing value of ForceReloadCurrentData. Only consulted when FormType is Clear, where it
        /// lets ReloadCurrentData run anyway.
        /// </summary>
        private bool _forceReloadCurrentData;


        /// <summary>
        /// Configured tooltips of this form keyed by control identifier, rebuilt on each
        /// refreshTooltips. The tooltip context menu reads it to choose between editing an existing
        /// entry and creating a new one.
        /// </summary>
        private Dictionary<string, CfgControlTooltipEntity> _cfgControlTooltips;
        /// <summary>
        /// Controls of the configured tooltip types keyed by identifier. Collected once, on the
        /// first refreshTooltips, and then reused, so controls created afterwards are not part of
        /// it.
        /// </summary>
        private Dictionary<string, Control> _tooltipableControls;
        /// <summary>
        /// One array per registered child binding source: [0] the child, [1] its parent binding
        /// source, [2] the data member as registered. setDataSource, moveToFirst and UndoChanges
        /// all index into this layout.
        /// </summary>
        private List<object[]> _childBindingSources = new List<object[]>();
        /// <summary>
        /// Process-wide list built once by the tooltipableTypes property and then shared by every
        /// form.
        /// </summary>
        private static List<Type> _tooltipableTypes;
        private ContextMenuStrip _tooltipContextMenuStrip;
        private ToolStripMenuItem _editTooltipToolStripItem;
        private ToolStripMenuItem _removeTooltipToolStripItem;
        /// <summary>
        /// Lazily created by controlToolTip; it holds the configured tooltips, kept apart from
        /// mainToolTip so that RemoveAll in refreshTooltips leaves the toolbar shortcuts alone.
        /// </summary>
        private System.Windows.Forms.ToolTip _controlToolTip;
        /// <summary>
        /// A control's font and fore colour as they were before its first tooltip styling. Entries
        /// are added once per control, so later refreshes never overwrite the original.
        /// removeTooltipToolStripItem_Click restores from them.
        /// </summary>
        private Dictionary<Control, System.Drawing.Font> _originalFontCache;
        private Dictionary<Control, System.Drawing.Color> _originalColorCache;

        /// <summary>
        /// The order matters. The lock handler is attached before the first SetLockedState, so that
        /// initial lock pass already goes through lockProvider_LockControl.
        /// initializeGeneralSettings fills the form-mapping binding source that the designer bound
        /// the title, subtitle and picture to.
        /// </summary>
        public CoreBelmeVioEditBaseForm()
        {
            InitializeComponent();

            this.Load += new EventHandler(BelmeVioUIFrameworkBaseGridForm_Load);
            this.KeyDown += new KeyEventHandler(SetupUIFrameworkBaseGridForm_KeyDown);
            this.Disposed += new EventHandler(CoreBelmeVioEditBaseForm_Disposed);
            base.lockProvider.LockControl += new EventHandler<LockControlEventArgs>(lockProvider_LockControl);

            initializeGeneralSettings();
            base.lockProvider.SetLockedState();
        }

        /// <summary>
        /// On disposal, detaches this form's layout handler from the popup grids of its combos.
        /// Otherwise those grids, reached through the combo pool rather than owned by the form,
        /// would keep calling back into it.
        /// </summary>
        private void CoreBelmeVioEditBaseForm_Disposed(object sender, EventArgs e)
        {
            unlinkIbofCombos(this);
        }

        /// <summary>
        /// removes the layout eventhandler from the popup grids of all IBOFCombos
        /// </summary>
        /// <param name="control"></param>
        private void unlinkIbofCombos(Control control)
        {
            if (control is IBOFListControls.IBOFCombo)
            {
                var ibofCombo = control as IBOFListControls.IBOFCombo;
                // Only combos whose popup name is registered with the pool have a popup grid. The
                // handler taken off is the one linkUltraGrid adds when the combo drops down.
                if (IBOFListControls.IBOFComboPool.Instance.IsPopupFormRegistered(ibofCombo.RegisteredPopupName))
                {
                    IBOFListControls.PopupForm popupForm = ibofCombo.GetRegisteredPopupForm();
                    (popupForm.GetFormattableObject() as GFUltraGrid).LayoutRefreshed -= new EventHandler(BelmeVioEditBaseForm_LayoutRefreshed);
                }
            }

            // Recurses over the whole control tree, so combos nested in panels or tab pages are
            // reached as well.
            foreach (Control childControl in control.Controls)
            {
                unlinkIbofCombos(childControl);
            }
        }

        public void SetBackgroundColor(Color color)
        {
            this.BackColor = color;
        }

        /// <summary>
        /// Replaces the toolbar strip's background image that the designer set.
        /// </summary>
        public void SetBackgroundHeader(Image image)
        {
            this.toolbarPanel.BackgroundImage = image;
        }

        /// <summary>
        /// restoreDataMember runs before the base registers the source, so the observer sees the
        /// source with its member already set. Only a child of another binding source that ends up
        /// with a non-empty member is tracked.
        /// </summary>
        protected override void addToBindings(string bindingName, BindingSource bindingSource)
        {
            base.addToBindings(bindingName, restoreDataMember(bindingName, bindingSource));
            if (bindingSource.DataSource is BindingSource && bindingSource.DataMember != "")
            {
                _childBindingSources.Add(new object[] { bindingSource, bindingSource.DataSource, bindingSource.DataMember });
                // .NET's child moves to its first record when its parent's current record changes;
                // Mono's keeps its position and has its own children read its current record in
                // its new list before it limits the position to that list: it and its children
                // move first now (the parent's CurrentChanged comes before its children take it).
                BindingSource parent = (BindingSource)bindingSource.DataSource;
                // Holds the parent's record as of the previous CurrentChanged. A repeated event
                // for the same record, as on a binding reset, leaves the child's position alone.
                // Example: the parent moves from record A to record B, so the child goes to row 0;
                // a second event with B changes nothing.
                object former = null;
                parent.CurrentChanged += delegate
                {
                    if (parent.Current != former)
                        moveToFirst(bindingSource);
                    former = parent.Current;
                };
            }
        }

        /// <summary>
        /// Puts a child binding source on its first row and then does the same, recursively, for
        /// every registered child whose parent it is. A chain parent → child → grandchild is
        /// therefore reset from the top down.
        /// </summary>
        private void moveToFirst(BindingSource bindingSource)
        {
            // With rows, the public Position is used. An empty child instead gets its currency
            // manager's private list position set to 0, which only works while the runtime keeps
            // that field under this name.
            if (bindingSource.Count > 0)
                bindingSource.Position = 0;
            else // Mono's child of an empty one reads it at -1 once it has rows, before its reset sets 0 (or -1 again)
                typeof(CurrencyManager).GetField("listposition", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(bindingSource.CurrencyManager, 0);
            // Descendants are found by entry [1], their registered parent. Each gets its
            // registered member (entry [2]) back before it is moved to its first row.
            foreach (object[] child in _childBindingSources)
                if (child[1] == bindingSource)
                {
                    // Mono drops a member that the records of an empty one lack (it lists the member's lists): taken again with its records
                    typeof(BindingSource).GetField("datamember", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(child[0], child[2]);
                    moveToFirst((BindingSource)child[0]);
                }
        }

        /// <summary>
        /// Mono's child binding source fails when its parent's data is replaced (it reads the
        /// parent's current row before the parent has set its position): the children are
        /// detached meanwhile.
        /// </summary>
        protected override void setDataSource(Type type, object o)
        {
            // a screen brought back keeps its record while the list read anew holds it
            object former = Visible && o is System.Collections.IList ? getDataSourceObjectObserver().BindingSource.Current : null;
            // Walks the children from the last registered to the first. For each, DataSource is
            // set to null before ending any initialization left open by restoreDataMember, so that
            // EndInit runs while the child has no parent to resolve the member against.
            for (int i = _childBindingSources.Count - 1; i >= 0; i--)
            {
                ((BindingSource)_childBindingSources[i][0]).DataSource = null;
                // a member set in the initialization (restoreDataMember) is attached now that its parent gets records
                if (!((ISupportInitializeNotification)_childBindingSources[i][0]).IsInitialized)
                    ((ISupportInitialize)_childBindingSources[i][0]).EndInit();
            }
            // The base replaces the main data while no child is attached.
            base.setDataSource(type, o);
            // each with its member as registered (Mono drops a member that its parent's records lack)
            foreach (object[] child in _childBindingSources)
            {
                ((BindingSource)child[0]).DataMember = (string)child[2];
                ((BindingSource)child[0]).DataSource = child[1];
            }
            // The former record is restored only if the new list still contains it by IndexOf;
            // otherwise the base's position stands. Example: the record was at index 4 and sits at
            // index 2 in the reloaded list, so Position becomes 2.
            if (former != null && getDataSourceObjectObserver().BindingSource.IndexOf(former) >= 0)
                getDataSourceObjectObserver().BindingSource.Position = getDataSourceObjectObserver().BindingSource.IndexOf(former);
        }

        /// <summary>
        /// Type of main BO
        /// </summary>
        public virtual Type MainType
        {
            // Returns null while the form has no binding info. GetMainType reads the same value
            // without this check.
            get
            {
                getDataSourceObjectObserver();
                if (getBindingInfo() == null)
                    return null;
                else
                    return getBindingInfo().Type;
            }
        }

        /// <summary>
        /// Type of form
        /// </summary>
        public EFormType FormType
        {
            get { return _formType; }
            // Each case sets the panel visibility for that mode. The four-button visibility after
            // the switch applies to every mode, including Clear.
            set
            {
                _formType = value;
                switch (_formType)
                {
                    // Clear only hides areas. It leaves ClearDatasourceBeforeShowEntity and
                    // SingleForm as they were.
                    case EFormType.Clear:
                        ClearForm();
                        break;
                    case EFormType.Full:
                        ClearDatasourceBeforeShowEntity = false;
                        SingleForm = false;
                        break;
                    // The SingleForm setter hides the edit panel, so it is shown again and filled
                    // across the form, since grid and splitter are hidden.
                    case EFormType.Single:
                        ClearDatasourceBeforeShowEntity = true;
                        SingleForm = true;
                        editPanel.Visible = true;
                        editPanel.Dock = DockStyle.Fill;
                        break;
                    case EFormType.SingleDialogManualBindingSource:
                        SingleForm = true;
                        // the dialog shows the edit panel, which the SingleForm setter hid
                        editPanel.Visible = true;
                        objectStateInfoLabel.Visible = false;
                        break;
                }

                // New, delete, copy and undo are hidden only for the manual-binding dialog; every
                // other mode shows them again.
                statusLabel.Visible = false;
                newButton.Visible = _formType != EFormType.SingleDialogManualBindingSource;
                deleteButton.Visible = _formType != EFormType.SingleDialogManualBindingSource;
                copyButton.Visible = _formType != EFormType.SingleDialogManualBindingSource;
                undoButton.Visible = _formType != EFormType.SingleDialogManualBindingSource;

            }
        }

        /// <summary>
        /// With FormType Clear, ReloadCurrentData (unless forced), enableButtons,
        /// initializeBeforeShow and Ctrl+F5 also do nothing.
        /// </summary>
        private void ClearForm()
        {
            gridPanel.Visible = false;
            hSplitter.Visible = false;
            editPanel.Visible = false;
            objectStateInfoLabel.Visible = false;
            statusLabel.Visible = false;
            toolbarFlowLayoutPanel.Visible = false;
        }

        /// <summary>
        /// Activates the form and checks if it may be closed
        /// </summary>
        /// <returns>True if the form may be closed</returns>
        public bool TryClose()
        {
            // Runs the form's own OnFormClosing with a synthetic, uncancelled argument instead of
            // closing. The result is whatever the closing logic leaves in Cancel. Since
            // OnFormClosing only calls the base when the observer reports changes and the form is
            // not modal, an unchanged form always returns true.
            Activate();
            FormClosingEventArgs closingEventArgs = new FormClosingEventArgs(CloseReason.None, false);
            OnFormClosing(closingEventArgs);
            return !closingEventArgs.Cancel;
        }

        /// <summary>
        /// fügt einem Control einen Tooltip hinzu.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="tip"></param>
        protected void setToolTip(Control control, string tip)
        {
            // Appends the new tip below any existing one. Example: a field with "Shortcut: Strg +
            // N" plus tip X shows both, separated by CRLF; a field without a tip shows X alone.
            string toolTip = "";
            toolTip = mainToolTip.GetToolTip(control);
            if (toolTip != null && !toolTip.Equals(""))
                toolTip += "\r\n";
            mainToolTip.SetToolTip(control, toolTip + tip);
        }

        /// <summary>
        /// Prepares the form to be shown as modal form. Form Style for dialog forms are set automatically
        /// </summary>
        protected override void beforeShowDialog()
        {
            // Buttons are set up before the base prepares the dialog. setEditPanelHeight(true)
            // then shrinks the form to its edit controls and hides the grid. The toolbar is moved
            // to the left edge because the dialog is narrower than the full form.
            enableButtonsForShowDialog();
            base.beforeShowDialog();
            removeMdiHandlers(this);
            setEditPanelHeight(true);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            toolbarFlowLayoutPanel.Left = 0;
            // The manual-binding dialog is shown as changed from the start:
            // updateChangedBusinessObjectsInfo forces its count to 1, which also keeps its save
            // button enabled.
            if (this.FormType == EFormType.SingleDialogManualBindingSource)
                updateChangedBusinessObjectsInfo(1);
        }

        #region Overrides of BaseForm
        #region Buttons beim klick
        /// <summary>
        /// creates a new record
        /// </summary>
        private void newButton_Click(object sender, EventArgs e)
        {
            New();
        }
        /// <summary>
        /// copies a database record
        /// </summary>
        private void copyButton_Click(object sender, EventArgs e)
        {
            Copy();
        }
        /// <summary>
        /// deletes the database record
        /// </summary>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            DeleteCurrent();
        }
        /// <summary>
        /// resets all changes
        /// </summary>
        private void undoButton_Click(object sender, EventArgs e)
        {
            UndoChanges();
        }

        /// <summary>
        /// stores changes data into the database
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {

            Save();
        }

        /// <summary>
        /// closes the form and do not store changes
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // UndoChanges runs before DialogResult is set, so a modal dialog closes only after its
            // changes are dropped. The same handler serves the Escape key, through the KeyDown
            // handler and the designer's CancelButton.
            UndoChanges();
                this.DialogResult = DialogResult.Cancel;
        }
        #endregion

        /// <summary>
        /// copies a database record
        /// </summary>
        public override void Copy()
        {
            // While modal with _enableDialogResultOKForSave, no copy is made; the buttons are
            // still recomputed. ResetCurrentItem makes the bound controls show the new current
            // record. Focus goes to the record's first field.
            if (!Modal || !_enableDialogResultOKForSave)
                base.Copy();
            enableButtons();
            getDataSourceObjectObserver().BindingSource.ResetCurrentItem();
            if (_lastBeforeNavigatePreviousControl != null)
                _lastBeforeNavigatePreviousControl.Focus();
        }

        /// <summary>
        /// deletes the database record
        /// </summary>
        public override void DeleteCurrent()
        {
            // The same modal rule as Copy. After a delete, the grid row is reselected only while
            // records remain; on an empty list the position would not match a row.
            if (!Modal || !_enableDialogResultOKForSave)
                base.DeleteCurrent();

            enableButtons();
            if (getDataSourceObjectObserver().BindingSource.Count != 0)
                selectCurrentInPositioningUltraGrid();
        }

        /// <summary>
        /// creates a new record
        /// </summary>
        public override void New()
        {
            // A modal form never adds a record here; only the buttons and focus are refreshed.
            if (!Modal)
            {
                base.New();
                // Mono's BindingSource.AddNew leaves the position where it was; .NET's moves it to
                // the new record at the end.
                getDataSourceObjectObserver().BindingSource.MoveLast();
            }
            enableButtons();
            if (_lastBeforeNavigatePreviousControl != null)
                _lastBeforeNavigatePreviousControl.Focus();
        }
        /// <summary>
        /// Type of main BO
        /// </summary>
        /// <returns>System.Type</returns>
        public Type GetMainType()
        {
        // Reads the binding info's type directly; MainType is the variant that returns null
        // without binding info.
        return getBindingInfo().Type;
        }

        /// <summary>
        /// Fills general form relevant configuration information
        /// </summary>
        private void initializeGeneralSettings()
        {
            // Runs only when database environments are configured. The mapping is looked up by the
            // short class name first and then by the full name, so both forms of configuration
            // entry are found. A found entity becomes the only item of the mapping binding source,
            // which drives the header label, subtitle, picture and window title through the
            // designer's bindings.
            if (GlobalDBEnvironment.Instance.Dbenvironments.Count != 0)
            {
                var cfgFormMappingEntity = CfgFormMappingDAC.Instance.FindByFormClassNameCached(GetType().Name);
                if (cfgFormMappingEntity == null)
                    cfgFormMappingEntity = CfgFormMappingDAC.Instance.FindByFormClassNameCached(GetType().FullName);
                if (cfgFormMappingEntity != null)
                {
                    cfgFormMappingBindingSource.Clear();
                    cfgFormMappingBindingSource.Add(cfgFormMappingEntity);
                }
            }
        }

        private void TLUIBaseForm_Deactivate(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Another form's handleDeactivate sets this to false, so this form's next deactivation,
        /// caused by that hand-over, skips the save prompt.
        /// </summary>
        public bool FirstDeactivate
        {
            get { return firstDeactivate; }
            set { firstDeactivate = value; }
        }

        /// <summary>
        /// Example: form A has changes and the user clicks form B. A is deactivated with
        /// firstDeactivate true, so activateThisForm queues handleDeactivate. The flag is reset to
        /// true either way, so only one deactivation is ever skipped.
        /// </summary>
        protected override void OnDeactivate(EventArgs e)
        {
            if (MdiParent != null && firstDeactivate && getChangedCount() != 0)
            {
                activateThisForm();
            }

            firstDeactivate = true;
            base.OnDeactivate(e);
        }

        /// <summary>
        /// Runs on the UI thread after the activation change. It records the newly active child and
        /// marks it so that its own deactivation skips the prompt. It then takes the activation
        /// back, asks whether to save, and hands the activation to the other form only when nothing
        /// is left unsaved.
        /// </summary>
        private void handleDeactivate()
        {
            
            nextActiveForm = FormManager.Instance.MdiParentForm.ActiveMdiChild;
            // Mono deactivates the active MDI child also when another top-level window (a combo's
            // list) takes the activation; .NET does only when another child becomes active.
            if (nextActiveForm == this || nextActiveForm == null)
                return;
            
            if (nextActiveForm is CoreBelmeVioEditBaseForm)
            {
                (nextActiveForm as CoreBelmeVioEditBaseForm).FirstDeactivate = false;
            }

            // This form takes the activation back before the prompt, so the message box refers to
            // the visible form. The other form is deactivated by this, without a prompt, because
            // its FirstDeactivate was just cleared.
            Activate();

            if (getChangedCount() != 0 && MessageBox.Show("Soll gespeichert werden (OK)\r\noder wollen Sie die Aktion abbrechen?", "Veränderte Daten speichern?", MessageBoxButtons.OKCancel) ==
                DialogResult.OK)
            {
                Save();
            }

            // Also reached after Cancel or a failed save. If changes remain, this form stays
            // active and the other form is not activated. When the hand-over happens,
            // firstDeactivate is cleared first, so the resulting deactivation does not prompt
            // again.
            if (getChangedCount() == 0)
            {
                firstDeactivate = false;

                nextActiveForm.Activate();
            }
        }

        private void activateForm(Form frm)
        {
            new System.Threading.Thread(delegate()
                                            {
                                                frm.Invoke(new MethodInvoker(Activate));
                                            }).Start();
        }
        /// <summary>
        /// The worker thread only marshals the call. IsDisposed is checked first so a form closed
        /// in the meantime is not invoked.
        /// </summary>
        private void activateThisForm()
        {
            // Runs on a separate thread so the current activation change can finish first; the
            // actual work is marshalled back to the UI thread with Invoke.
            // (Application.DoEvents on this thread, which has no windows, does nothing on .NET;
            // under Mono it handles the window thread's events from here.)
            new System.Threading.Thread(delegate()
                                            {
                                                if (!IsDisposed)
                                                    Invoke(new MethodInvoker(handleDeactivate));
                                            }).Start();
        }

        /// <summary>
        /// Überprüft anhand der BindingSources, ob eine bestimmte BO-Klasse auf der Form verwendet wird.
        /// </summary>
        /// <param name="boType">BO-Klasse</param>
        /// <returns>True/False</returns>
        public virtual bool IsTypeInvolved(Type boType)
        {
            // Scans the instance fields that reflection returns for the runtime type, and matches
            // only fields declared exactly as BindingSource. A source whose BindingInfo cannot be
            // built is skipped by the empty catch rather than failing the check.
            foreach (FieldInfo fi in GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                if (fi.FieldType == typeof(BindingSource))
                {
                    object objValue = fi.GetValue(this);
                    try
                    {
                        Type objectType = new BindingInfo(objValue as BindingSource).Type;
                        if (objectType == boType)
                            return true;
                    }
                    catch
                    {
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Shows the given business object with the form.
        /// If there's another business object within the entity, it will be removed!
        /// </summary>
        /// <param name="abstractBusinessObject"></param>
        public override void Show(AbstractBusinessObject abstractBusinessObject)
        {
            // The shown object is reloaded at once unless the form already holds unsaved changes,
            // which ReloadCurrentData checks.
            base.Show(abstractBusinessObject);
            ReloadCurrentData();
        }

        protected override void OnActivated(EventArgs e)
        {
            // Every activation reloads the current record. Unsaved changes are kept because
            // ReloadCurrentData returns when IsSomethingChanged is true.
            base.OnActivated(e);
            ReloadCurrentData();
        }

        /// <summary>
        /// Überprüft, ob eines der Objekte der Bindungsquelle den Status ungespeichert besitzt.
        /// </summary>
        /// 
        /// <returns>True/False</returns>
        public bool IsSomethingChanged()
        {
 
            // Looks only at each binding source's current record, not at every record of its list.
            // The first unsaved one found returns true.
            foreach (FieldInfo fi in GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                if (fi.FieldType == typeof(BindingSource))
                {
                    object objValue = fi.GetValue(this);
                    AbstractBusinessObject businessObject = null;

                    // Current can throw IndexOutOfRangeException when the position is beyond a
                    // list that shrank without notice. The bindings are then reset and Current is
                    // read again.
                    try
                    {
                        businessObject = (objValue as BindingSource).Current as AbstractBusinessObject;
                    }
                    catch (IndexOutOfRangeException)
                    {
                        (objValue as BindingSource).ResetBindings(false);
                        businessObject = (objValue as BindingSource).Current as AbstractBusinessObject;
                    }
                    if (businessObject != null) if(!businessObject.IsSaved)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Reloads current data.<see cref="ReloadCurrentData"/>
        /// </summary>
        public bool ForceReloadCurrentData
        {
            get { return _forceReloadCurrentData; }
            set { _forceReloadCurrentData = value; }
        }

        /// <summary>
        /// Reloads data for business objects in the binded data source objects (if no changes are present/if the object isn't new).
        /// Only applies to the current object in the binded data source objects.
        /// </summary>
        public virtual void ReloadCurrentData()
        {
            // Returns for a Clear form unless ForceReloadCurrentData is set.
            if (FormType == EFormType.Clear && !_forceReloadCurrentData)
                return;

            var businessObject = this.getDataSourceObjectObserver().BindingSource.Current as AbstractBusinessObject;

            // Nothing is reloaded while any binding source's current record is unsaved, so a
            // reload never overwrites pending edits.
            if (businessObject != null && !IsSomethingChanged())
            {
                // ReloadCachedObjects makes the DAC read from the database instead of its cache.
                // The outer finally clears the flag again even when a reload throws.
                DatabaseManager.Instance.GetDACByType(businessObject.GetType()).ReloadCachedObjects = true;
                try
                {
                businessObject.Reload();
                businessObject.ResetAllLists();
                this.getDataSourceObjectObserver().BindingSource.ResetBindings(false);

                // After the main record, every other BindingSource field is refreshed in one query
                // per source. Any failure on a single source is swallowed, so the rest still load.
                foreach (FieldInfo fi in GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                {
                    if (fi.FieldType == typeof(BindingSource))
                    {
                        object objValue = fi.GetValue(this);

                        // The main binding source was already reloaded above.
                        if (objValue == this.getDataSourceObjectObserver().BindingSource) continue;
                        try
                        {
                            Type objectType = new BindingInfo(objValue as BindingSource).Type;

                            DatabaseManager.Instance.GetDACByType(objectType).ReloadCachedObjects = true;


                            try
                            {
                                var businessObjectCurrent = (objValue as BindingSource).Current as AbstractBusinessObject;
                                
                                if (businessObjectCurrent != null)
                                {
                                    DatabaseManager.Instance.GetDACByType(businessObjectCurrent.GetType()).ReloadCachedObjects = true;
                                    
                                     try
                                     {    
                                    ComplexFinder cf = new ComplexFinder();
                                    string tableColumnName = "";

                                    // The finder matches records by a single key column. For a
                                    // composite key the continue skips this source, including its
                                    // ResetBindings; the inner finally still clears that DAC's
                                    // flag.
                                    if (
                                        DatabaseManager.Instance.GetDACByType(businessObjectCurrent.GetType()).
                                            BusinessObjectMetaData.PrimaryKeys.Count == 1)
                                        tableColumnName =
                                            DatabaseManager.Instance.GetDACByType(businessObjectCurrent.GetType()).
                                                BusinessObjectMetaData.PrimaryKeys[0].Name;
                                    else
                                        continue;
                                    // Builds one OR condition over all records of the source.
                                    // Example: three records with keys K1, K2, K3 give table.key =
                                    // K1 OR table.key = K2 OR table.key = K3. Items that are not
                                    // business objects are left out.
                                    foreach (object o in (objValue as BindingSource))
                                    {
                                        if (o is AbstractBusinessObject)
                                        cf.AddSingleField(ELogicType.Or,
                                                          DatabaseManager.Instance.Database.GetEncodedName(
                                                              DatabaseManager.Instance.
                                                                  GetDACByType(businessObjectCurrent.GetType()).
                                                                  TableName + "." + tableColumnName),
                                                          (o as AbstractBusinessObject).PrimaryKey);
                                    }
                                    // Runs the combined query while the flag is set. The found
                                    // objects are not assigned; the binding source is reset
                                    // afterwards to show the current data.
                                    DatabaseManager.Instance.GetDACByType(businessObjectCurrent.GetType()).FindUntyped(cf);
                                    }
                                    finally
                                    {
                                        DatabaseManager.Instance.GetDACByType(
                                    businessObjectCurrent.GetType()).ReloadCachedObjects = false;
                                    }
                                }
                                
                                    (objValue as BindingSource).ResetBindings(false);
                            }
                            catch
                            {
                            }
                            DatabaseManager.Instance.GetDACByType(objectType).ReloadCachedObjects = false;
                        }
                        catch 
                        {
                        }
                    }
                }
                }
                finally
                {
                    DatabaseManager.Instance.GetDACByType(businessObject.GetType()).ReloadCachedObjects = false;
                }
            }
        }

        /// <summary>
        /// Saves changes to the database
        /// </summary>
        public override void Save()
        {
            // Validation, the base save, a reload of the current data, a refresh of the combo
            // lists of MainType and the button update run in that order. A modal dialog is closed
            // with OK only when all of them succeed.
            try
            {
                // Commits pending control edits to the bound objects before the save reads them.
                ValidateChildren();
                // after validation is done save the changes in database

                base.Save();
                // The save's binding reset reads the records' lists before the form commits its
                // transaction (on a session that does not see it): they are read again now.
                ReloadCurrentData();
                // The lists of the combos take the saved records now (the main window reloads them
                // only where the table definitions are stamped and watched; MLD switches that off).
                IBOFListControls.IBOFComboPool.Instance.ReloadCombosWithType(MainType);

                enableButtons();

                if (Modal && _enableDialogResultOKForSave)
                {
                    DialogResult = DialogResult.OK;
                }
            }

            catch (Exception ex)
            {
                // The innermost IBOFException of the chain, found by the two-argument
                // getInnerstException; it names the entity that failed.
                IBOFException exeption = null;
                if (ex is IBOFException)
                {
                    exeption = getInnerstException(ex as IBOFException, ex);
                }

                // The deepest exception of the chain, whatever its type; used to recognise a
                // concurrency conflict wrapped in other exceptions.
                Exception innerEx = getInnerstException(ex);

                // Conflict: another session changed the same record. With a known entity, the user
                // is shown the values they changed and may drop their changes; without one only a
                // notice is shown.
                if (innerEx is OptimisticConcurrencyException)
                {
                    DBExceptionLogger.LogException(ex);
                    if (exeption != null && exeption.BasisEntity != null)
                    {
                        ObjectDescribtionAttribute odAttr = null;
                        // Takes the entity's ObjectDescribtionAttribute; with several, the last
                        // one wins.
                        foreach (Attribute attr in exeption.BasisEntity.GetType().GetCustomAttributes(false))
                        {
                            if (attr.GetType() == typeof(ObjectDescribtionAttribute))
                            {
                                odAttr = attr as ObjectDescribtionAttribute;
                            }
                        }
                        string description = "";

                        // Without the attribute, the table definition's title describes the
                        // entity.
                        if (odAttr != null)
                            description = odAttr.Description;
                        else
                            description =
                                CfgTableDefinitionDAC.Instance.GetTableDefinition(exeption.BasisEntity.Database,
                                                                                  exeption.BasisEntity.GetType()).
                                    Title;

                        var propValuePairs = exeption.BasisEntity.GetCurrentChangedValues();

                        string moreInfo = "";
                        foreach (var pair in propValuePairs)
                        {
                            var bdac = DatabaseManager.Instance.GetDACByType(exeption.BasisEntity.GetType());

                            var propertyMetaData = bdac.BusinessObjectMetaData.GetPropertyMetaData(pair.Key);

                            // Properties flagged IgnoreForOptimisticConcurrency and properties
                            // without metadata are left out of the list.
                            if (propertyMetaData != null && !propertyMetaData.IgnoreForOptimisticConcurrency)
                            {
                                // Field title of the changed property. For a foreign key, the
                                // title and value are replaced below by those of the navigation
                                // property.
                                CfgFieldDefinitionEntity field =
                                    CfgFieldDefinitionDAC.Instance.
                                        GetCfgFieldDefinition(exeption.BasisEntity.Database, pair.Key,
                                                              propertyMetaData.IsForeignKey == false, true,
                                                              exeption.BasisEntity.GetType());

                                string value = "";
                                // For a foreign key the referenced object is shown (its Identif if
                                // it is a BelmeVioBaseEntity) and the field title is taken from
                                // the navigation property instead of the key column.
                                if (propertyMetaData.IsForeignKey)
                                {
                                    var foreignObject = exeption.BasisEntity.GetPropertyValue(propertyMetaData.ForeignKeyObject);
                                    if (foreignObject != null)
                                    {
                                        value = foreignObject is BelmeVioBaseEntity
                                                    ? (foreignObject as BelmeVioBaseEntity).Identif
                                                    : foreignObject.ToString();
                                    }

                                    field =
                                        CfgFieldDefinitionDAC.Instance.
                                            GetCfgFieldDefinition(exeption.BasisEntity.Database,
                                                                  propertyMetaData.ForeignKeyObject, true, false,
                                                                  exeption.BasisEntity.GetType());
                                }
                                else if (pair.Value != null)
                                {
                                    value = pair.Value.ToString();
                                }

                                if (value == null)
                                {
                                    moreInfo += field.Title + " =''";
                                }
                                else
                                {
                                    moreInfo += field.Title + " ='" + value + "'";
                                }
                                // One line per changed property, as Title ='value'.
                                moreInfo += "\n";
                            }
                        }


                        string message ="Daten wurden bereits von einem anderen Benutzer geändert!\n\nFolgende Änderungen am Objekt " +
                                        description + " wurden von Ihnen durchgeführt:\n\n" + moreInfo + "\n";


                        // With more than one changed record, the question also offers to go on
                        // saving the others.
                        if (getChangedCount() > 1)
                            message += "Wollen Sie die beschriebenen Änderungen verwerfen und mit dem Speichern der restlichen Datensätze fortfahren?";
                        else message += "Wollen Sie die beschriebenen Änderungen verwerfen?";
                        // On OK, only the conflicting entity's changes are undone and Save runs
                        // again. A further conflict in another record goes through this same path.
                        if (MessageBox.Show(message, FormManager.
                            Instance.MdiParentForm.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) ==
                                DialogResult.OK)
                        {
                            DBInformationLogger.LogInformation("OptimisticConcurrencyException", message + "\n\n Benutzer hat Meldung bestätigt!");
                            exeption.BasisEntity.UndoChanges();
                            Save();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Daten wurden bereits von einem anderen Benutzer geändert!\n Bitte machen Sie die Änderungen rückgängig und geben Sie diese erneut ein!", FormManager.
                            Instance.MdiParentForm.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    // Other IBOF failures: a deleted record still referenced by child records
                    // leads to a question about a recursive delete. Any other case moves the grid
                    // to the failing record and shows the error.
                    if (ex is IBOFException)
                    {
                        IBOFException ibofExeprion = getInnerstException(ex as IBOFException, ex);
                        // GetTypeForListsWithChildRecords lists the child types that still hold
                        // records of this entity. Without any, the code falls through to
                        // positioning and the error message.
                        if (ibofExeprion.BasisEntity.IsDeleted)
                        {
                            Type[] listsWithForeignRecords = ibofExeprion.BasisEntity.GetTypeForListsWithChildRecords();
                            string involvedTypesDescriptions = "";
                            if (listsWithForeignRecords.Length > 0)
                            {
                                // Each referencing type is named by its attribute, else by the
                                // title of its table definition, else by its bare table name.
                                foreach (Type type in listsWithForeignRecords)
                                {
                                    // mal sehen ob was im Attribut steht
                                    ObjectDescribtionAttribute odAttr = null;
                                    foreach (Attribute attr in type.GetCustomAttributes(false))
                                    {
                                        if (attr.GetType() == typeof(ObjectDescribtionAttribute))
                                        {
                                            odAttr = attr as ObjectDescribtionAttribute;
                                        }
                                    }
                                    if (odAttr != null)
                                    {
                                        involvedTypesDescriptions += odAttr.Description + ",";
                                    }
                                    else
                                    {
                                        // im Attribut steht nichts - dann aus DAC ermitteln
                                        string tableName = DatabaseManager.Instance.GetDACByType(type).TableName;
                                        var tableDefinitions =
                                            CfgTableDefinitionDAC.Instance.FindByName(tableName);
                                        if (tableDefinitions.Count > 0)
                                        {
                                            involvedTypesDescriptions += tableDefinitions[0].Title + ",";
                                        }
                                        else
                                        {
                                            involvedTypesDescriptions += tableName + ",";
                                        }
                                    }
                                }
                                // Drops the trailing comma. Example: "Orders,Items," becomes
                                // "Orders,Items".
                                involvedTypesDescriptions = involvedTypesDescriptions.Trim(new char[] { ',' });
                                // abfrage, ob geändert werden soll
                                if (MessageBox.Show("Der aktuelle Datensatz wird in folgenden Tabellen verwendet: " +
                                        involvedTypesDescriptions +
                                        "\r\n\r\nWollen Sie diesen Datensatz mit all seinen verknüpften Daten löschen?",
                                        "Achtung!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // RecursiveDelete lets the repeated Save delete the linked
                                    // records as well. Declining leaves the record marked deleted
                                    // and unsaved.
                                    ibofExeprion.BasisEntity.RecursiveDelete = true;
                                    this.Save();
                                }
                                // Returns whether or not the user agreed, so no error message
                                // follows the question.
                                return;
                            }
                        }

                        // Moves to the record that failed. If the list does not contain it,
                        // IndexOf gives -1 and the binding source decides what that position
                        // means.
                        getDataSourceObjectObserver().BindingSource.Position =
                            getDataSourceObjectObserver().BindingSource.IndexOf(ibofExeprion.BasisEntity);
                    }
                    else
                        if (ex is SaveAbortedException)
                        {
                            MessageBox.Show(ex.Message, "Abbruch", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    
                    // IBOF errors are logged and shown. Anything else, such as non-database
                    // exceptions, is rethrown to the caller.
                    if (ex is IBOFException)
                    {
                        DBExceptionLogger.LogException(ex);
                        MessageBox.Show(ex.Message, FormManager.Instance.MdiParentForm.Text, MessageBoxButtons.OK,
                                       MessageBoxIcon.Hand);
                    }
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// Follows InnerException to the end. Example: A wrapping B wrapping C returns C.
        /// </summary>
        private Exception getInnerstException(Exception exception)
        {
            if (exception.InnerException == null)
                return exception;
            return getInnerstException(exception.InnerException);

        }

        /// <summary>
        /// Returns the deepest IBOFException along the InnerException chain, skipping other
        /// exception types between them. Example: IBOF1 → other → IBOF2 → SQL error returns IBOF2.
        /// With no IBOF exception below, the one passed in is returned.
        /// </summary>
        private IBOFException getInnerstException(IBOFException ibof, Exception bFBOException)
        {
            if (bFBOException == null)
                return ibof;
            if (bFBOException.InnerException is IBOFException)
                return getInnerstException(bFBOException.InnerException as IBOFException, bFBOException.InnerException);

            return getInnerstException(ibof, bFBOException.InnerException);
        }

        private void editPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// save layout for single grid
        /// </summary>
        /// <param name="sender">Button saveLayoutButton</param>
        /// <param name="e">Event Args</param>
        private void saveLayoutButton_Click(object sender, EventArgs e)
        {
            findGridsAndUpdateLayout(this);
        }
        
        /// <summary>
        /// saves the specified grid layout
        /// </summary>
        /// <param name="gridStorage">Grid Storage Object with specified Layout</param>
        private void saveGridLayout(IGridLayoutStorage gridStorage)
        {
            try
            {
                GFGridFormatter.Instance.SaveToIGridLayoutStorage(gridStorage);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// searches for grids on a given container and updates the layout
        /// </summary>
        /// <param name="contr"></param>
        private void findGridsAndUpdateLayout(Control contr)
        {
            // Only visible grids are updated; hidden ones, for example on inactive tab pages, are
            // skipped, while their children are still visited.
            if (contr.Visible && contr is GF.InfragisticsGrid.GFUltraGrid)
                ((GF.InfragisticsGrid.GFUltraGrid)contr).UpdateGridLayout();

            foreach (Control cont in contr.Controls)
            {
                findGridsAndUpdateLayout(cont);
            }
        }

        private void editPanel_Paint_1(object sender, PaintEventArgs e)
        {
        }

        private void toolbarPanel_Paint(object sender, PaintEventArgs e)
        {
        }

        private void toolbarFlowLayoutPanel_Resize(object sender, EventArgs e)
        {
            // Keeps the status label exactly above the toolbar buttons whenever the button strip
            // changes size; updateChangedBusinessObjectsInfo also calls this before showing the
            // label.
            statusLabel.Left = toolbarFlowLayoutPanel.Left;
            statusLabel.Width = toolbarFlowLayoutPanel.Width;
        }

        private void saveLayoutPublicButton_Click(object sender, EventArgs e)
        {
            findGridsAndUpdateLayout(this);
        }

        private void saveLayoutGlobalButton_Click(object sender, EventArgs e)
        {
            findGridsAndUpdateLayout(this);
        }

        private void securityButton_Click(object sender, EventArgs e)
        {
            // Opens the group rights dialog for the table definition of the form's main type. The
            // button is only visible when the user may save group-table rights, as set in OnLoad.
            var groupEntityForm = FormManager.Instance.GetForm(typeof(GroupEntityForm)) as GroupEntityForm;
            groupEntityForm.ShowDialog((AbstractBusinessObject)CfgTableDefinitionDAC.Instance.GetTableDefinition(GlobalDBEnvironment.Instance.Database, getBindingInfo().Type));
        }

        public bool SecurityButtonVisible
        {
            get { return securityButton.Visible; }
            set { securityButton.Visible = value; }
        }

        /// <summary>
        /// Tab stops and binding repairs are applied before base.OnLoad raises Load. The Load
        /// handler that binds the status label and the grid therefore sees bindings already
        /// attached.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            setTabOffForControl(this);
            attachBindings(this);
            base.OnLoad(e);
            if (GlobalDBEnvironment.Instance.Dbenvironments.Count > 0)
            {
                // The security button follows the user's save permission on group-table rights.
                // Tooltips are only applied with a database configured.
                securityButton.Visible = UserRightsManager.Instance.GetPermission(typeof(CfgGroupCfgTableDefinitionEntity)).Save;
                refreshTooltips();
            }
        }

        /// <summary>
        /// Mono's MDI window manager keeps its handlers (size, location, text, visibility, closing)
        /// on a form whose MdiParent was set back to null, as for a dialog from the form manager,
        /// and fails in them on the next resize or title change: they are taken off (also for the
        /// borderless base form's dialogs).
        /// </summary>
        public static void removeMdiHandlers(Form form)
        {
            // A form that still has an MDI parent keeps its handlers.
            if (form.MdiParent != null) return;
            // The component's event list, read through the non-public Events property. Event
            // handlers are stored there under static key objects.
            EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form, null);
            // Candidate keys are all static non-public fields of Control plus Form's ClosedEvent
            // field. If Form has no such field, the list gets a null entry, which the null check
            // below skips.
            foreach (FieldInfo key in new List<FieldInfo>(typeof(Control).GetFields(BindingFlags.NonPublic | BindingFlags.Static)) { typeof(Form).GetField("ClosedEvent", BindingFlags.NonPublic | BindingFlags.Static) })
            {
                // Only fields of type object are used as event keys. Handlers are removed when
                // their target's type is named MdiWindowManager; any other subscriber stays
                // attached.
                Delegate handlers = key == null || key.FieldType != typeof(object) ? null : events[key.GetValue(null)];
                if (handlers != null)
                    foreach (Delegate handler in handlers.GetInvocationList())
                        if (handler.Target != null && handler.Target.GetType().Name == "MdiWindowManager")
                            events.RemoveHandler(key.GetValue(null), handler);
            }
        }

        /// <summary>
        /// Under Mono a binding is attached only when its control's BindingContext changes after it
        /// was added (the designer binds some controls before placing them), and a value shown in a
        /// control is written back at once (an empty text box given null raises TextChanged, a date
        /// comes back as its text): the context is handed on once more, null is shown as "", and a
        /// text that shows the bound value unchanged gives back that value, as on .NET. Mono's
        /// constructor also drops the formattingEnabled that the designer passes (true), without
        /// which no BindingComplete is raised (the business-object combos show their value on it).
        /// </summary>
        internal static void attachBindings(Control control)
        {
            // Recurses through all children. Each binding gets the format and parse handlers once
            // per call, so calling this twice on the same controls adds them twice.
            foreach (Control child in control.Controls)
            {
                foreach (Binding binding in child.DataBindings)
                {
                    // Null bound to a string property is shown as an empty string.
                    binding.Format += (sender, args) => { if (args.Value == null && args.DesiredType == typeof(string)) args.Value = ""; };
                    // If the text coming back equals the bound value's own formatting, the
                    // original value is written back instead of the text. Example: an int 12 shown
                    // as "12" returns 12 unchanged rather than the string "12". IFormattable
                    // values use the binding's FormatString and FormatInfo; others use their type
                    // converter.
                    binding.Parse += (sender, args) =>
                    {
                        object current = ((Binding)sender).BindingManagerBase == null ? null : ((Binding)sender).BindingManagerBase.Current;
                        PropertyDescriptor property = current == null ? null : TypeDescriptor.GetProperties(current)[((Binding)sender).BindingMemberInfo.BindingField];
                        object value = property == null ? null : property.GetValue(current);
                        if (value != null && args.Value is string && args.Value.Equals(value is IFormattable ? ((IFormattable)value).ToString(((Binding)sender).FormatString, ((Binding)sender).FormatInfo) : TypeDescriptor.GetConverter(value).ConvertToString(value)))
                            args.Value = value;
                    };
                    // Set explicitly on every binding.
                    binding.FormattingEnabled = true;
                }
                // Only the first binding's manager is tested. Setting the context to null and back
                // makes the control attach its bindings again.
                if (child.DataBindings.Count > 0 && child.DataBindings[0].BindingManagerBase == null)
                {
                    BindingContext context = child.BindingContext;
                    child.BindingContext = null;
                    child.BindingContext = context;
                }
                attachBindings(child);
            }
        }

        /// <summary>
        /// Mono drops the DataMember of a binding source whose DataSource is a binding source still
        /// in the designer's initialization (no list yet, so no member is found): on registering,
        /// before its observer takes its type, the list member that ends its name
        /// ("...CfgUserGroupLstObjBindingSource") is set again.
        /// </summary>
        private static BindingSource restoreDataMember(string name, BindingSource child)
        {
            // The longest list property of the parent's record type whose name, followed by
            // BindingSource, ends the child's name becomes the member, ignoring case. Example: for
            // a name ending in CfgUserGroupLstObjBindingSource, CfgUserGroupLstObj wins over a
            // shorter GroupLstObj.
            BindingSource parent = child.DataSource as BindingSource;
            // Left unchanged: a child that already has a member, one not bound to a binding
            // source, and one whose parent is itself a child without a member (its record type is
            // unknown).
            if (child.DataMember != "" || parent == null || (parent.DataSource is BindingSource && parent.DataMember == ""))
                return child;
            string member = "";
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(recordType(parent)))
                if (typeof(System.Collections.IList).IsAssignableFrom(property.PropertyType) && name.EndsWith(property.Name + "BindingSource", StringComparison.OrdinalIgnoreCase) && property.Name.Length > member.Length)
                    member = property.Name;
            // the records of Mono's parent without records are of its member's list type, which lack the member: set in the initialization
            if (member != "" && parent.GetItemProperties(null)[member] == null)
                ((ISupportInitialize)child).BeginInit();
            // An empty result is written as an empty member.
            child.DataMember = member;
            return child;
        }

        /// <summary>The type of a binding source's records by its designer's data sources and members.</summary>
        private static Type recordType(BindingSource source)
        {
            // Without a parent binding source, the designer's Type is taken, else the list's item
            // type, else object. For a child, a member implementing IList<T> gives T. Example:
            // root typeof(A) with member Items of type List<B> gives B. A member that is missing
            // or not a generic list gives the parent's record type.
            BindingSource parent = source.DataSource as BindingSource;
            if (parent == null)
                return source.DataSource as Type ?? ListBindingHelper.GetListItemType(source.DataSource) ?? typeof(object);
            PropertyDescriptor member = TypeDescriptor.GetProperties(recordType(parent))[source.DataMember];
            Type list = member == null ? null : member.PropertyType.GetInterface("IList`1");
            return list == null ? recordType(parent) : list.GetGenericArguments()[0];
        }

        /// <summary>
        /// sets color and bold fond for controls with tooltips
        /// </summary>
        private void refreshTooltips()
        {
            // Without a permission token or any right on tooltip entities, tooltips are neither
            // applied nor editable.
            IPermissonToken permissionToken = UserRightsManager.Instance.GetPermission(typeof(CfgControlTooltipEntity));
            if (permissionToken == null || (!permissionToken.Delete && !permissionToken.New && !permissionToken.Save && !permissionToken.Read))
                return;
            //Alle Controls sammeln
            if (_tooltipableControls == null)
                _tooltipableControls = CfgControlTooltipTools.Instance.GetContainingControls(this, tooltipableTypes);

            // Rebuilt from the mapping entity's tooltip list on every call. Deleted entries are
            // skipped, and a later entry with the same identifier replaces an earlier one.
            _cfgControlTooltips = new Dictionary<string, CfgControlTooltipEntity>();
            var entity = cfgFormMappingBindingSource.Current as CfgFormMappingEntity;
            if (entity != null)
            {
                foreach (var tooltip in entity.CfgControlTooltipLstObj)
                {
                    if (!tooltip.ObjectIsDeleted)
                        _cfgControlTooltips[tooltip.ControlIdentifier] = tooltip;
                }
            }

            //alle Controls ausfärben, deren Namen im ControlTooltip-Array enthalten sind
            if (permissionToken.Read)
            {
                // Clears the previous tooltips before applying the current set, so a removed entry
                // loses its text.
                controlToolTip.RemoveAll();
                foreach (var tooltipIdentifier in _cfgControlTooltips)
                {
                    if (_tooltipableControls.ContainsKey(tooltipIdentifier.Key))
                    {
                        controlToolTip.SetToolTip(_tooltipableControls[tooltipIdentifier.Key], tooltipIdentifier.Value.Tooltip);
                        _tooltipableControls[tooltipIdentifier.Key].Cursor = Cursors.Help;

                        // The original colour and font are stored only on the first styling, so
                        // repeated refreshes keep the real original for restoring.
                        if (!originalColorCache.ContainsKey(_tooltipableControls[tooltipIdentifier.Key]))
                            originalColorCache.Add(_tooltipableControls[tooltipIdentifier.Key], _tooltipableControls[tooltipIdentifier.Key].ForeColor);
                        // FontColor is a 32-bit ARGB value.
                        _tooltipableControls[tooltipIdentifier.Key].ForeColor =
                            Color.FromArgb(tooltipIdentifier.Value.FontColor);

                        if (!originalFontCache.ContainsKey(_tooltipableControls[tooltipIdentifier.Key]))
                            originalFontCache.Add(_tooltipableControls[tooltipIdentifier.Key], _tooltipableControls[tooltipIdentifier.Key].Font);
                        // A new Font is built from the control's current font with either bold or
                        // regular style.
                        _tooltipableControls[tooltipIdentifier.Key].Font =
                            tooltipIdentifier.Value.FontBold ? new Font(_tooltipableControls[tooltipIdentifier.Key].Font, FontStyle.Bold) : new Font(_tooltipableControls[tooltipIdentifier.Key].Font, FontStyle.Regular);
                    }
                    else //the control isn't on the current form - maybe it's to obsoletely? - better cleanup array
                    {
                        // An entry for a control that is not on this form is marked deleted and
                        // saved at once, removing it from the configuration.
                        tooltipIdentifier.Value.ObjectIsDeleted = true;
                        tooltipIdentifier.Value.Save();
                    }
                }
            }

            //ContextMenu ad DemandInstance aufbauen, wenn Rechte zum Anlegen/Speichern/Löschen vorhanden sind
            if (permissionToken.New || permissionToken.Save || permissionToken.Delete)
            {
                // Only users who may create, save or delete tooltips get the tooltip context menu
                // on every tooltipable control. It replaces any menu the control had.
                foreach (var value in _tooltipableControls.Values)
                {
                    value.ContextMenuStrip = tooltipContextMenuStrip;
                }
            }
        }

        /// <summary>
        /// sets labelbindings for objects that are part of the bindingcontext
        /// </summary>
        protected virtual void setObjectInfoLabelBindings(Label objectStateInfoLabel)
        {
            // Skipped in the designer. Bindings are added only once, since later calls return when
            // the label already has some. A failing Add, for example when the records lack those
            // properties, leaves the label unbound.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                if (objectStateInfoLabel.DataBindings.Count != 0) return;
                try
                {
                    objectStateInfoLabel.DataBindings.Add(new Binding("Text", getDataSourceObjectObserver().BindingSource, "ObjectStateText", true,
                                                              DataSourceUpdateMode.OnPropertyChanged));
                    objectStateInfoLabel.DataBindings.Add(new Binding("BackColor", getDataSourceObjectObserver().BindingSource, "ObjectStateColor", true,
                                                                  DataSourceUpdateMode.OnPropertyChanged));
                }
                catch
                {
                }
            }

        }

        protected virtual void registerDMSControl(IDMSControl dmsControl)
        {
            _dmsControls.Add(dmsControl);
        }

        /// <summary>
        /// ValidateChildren runs before the check, so pending control edits count as changes. The
        /// base closing logic only runs for a non-modal form whose observer reports changes. A
        /// missing observer surfaces as NullReferenceException and is swallowed, letting the form
        /// close.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            ValidateChildren();
            try
            {
                IDataSourceObjectObserver observer = getDataSourceObjectObserver();
                if (observer != null && ((IObjectObserver)observer).IsSomethingChanged && !Modal)
                    base.OnFormClosing(e);
            }
            catch (NullReferenceException)
            {
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Paints the save, undo and cancel buttons, fills the status label and recomputes the
        /// buttons from a change count.
        /// </summary>
        protected override void updateChangedBusinessObjectsInfo(int changedCount)
        {
            int chgCount = changedCount;
            // The manual-binding dialog always counts as one change, yet keeps neutral colours.
            // Example: its saved record with count 1 shows "Geändert", and save stays enabled.
            if (FormType == EFormType.SingleDialogManualBindingSource) chgCount = 1;
            if (chgCount == 0 || FormType == EFormType.SingleDialogManualBindingSource)
            {
                saveButton.BackColor = SystemColors.Control;
                undoButton.BackColor = SystemColors.Control;
                cancelButton.BackColor = SystemColors.Control;
            }
            else
            {
                saveButton.BackColor = saveButtonColor;
                undoButton.BackColor = saveButtonColor;
                cancelButton.BackColor = saveButtonColor;
            }
            // Single-record modes describe the current record's state. The other modes show the
            // number of changed records.
            if (SingleForm)
            {
                if (getDataSourceObjectObserver().BindingSource.Current != null)
                {
                    AbstractBusinessObject bo = getDataSourceObjectObserver().BindingSource.Current as AbstractBusinessObject;
                    // Example: a saved record with a count of 2 shows "Geändert" in salmon; a new
                    // record shows "Neu" in green; a saved record with a count of 0 hides the
                    // label.
                    if ((!bo.IsSaved && !bo.IsNew) || (bo.IsSaved && chgCount > 0))
                    {
                        toolbarFlowLayoutPanel_Resize(this, new EventArgs());
                        statusLabel.Visible = true;
                        statusLabel.Text = "Geändert";
                        statusLabel.BackColor = Color.LightSalmon;
                    }
                    else if (bo.IsNew)
                    {
                        toolbarFlowLayoutPanel_Resize(this, new EventArgs());
                        statusLabel.Visible = true;
                        statusLabel.Text = "Neu";
                        statusLabel.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        statusLabel.Visible = false;
                        statusLabel.Text = "Nicht geändert";
                        statusLabel.BackColor = Color.White;
                    }

                }
                else
                {
                    statusLabel.Visible = false;
                    statusLabel.Text = "Kein aktueller Datensatz";
                    statusLabel.BackColor = Color.WhiteSmoke;
                }
            }
            else
            {
                // Example: three changes with a new current record show "geänderte Datensätze: 3"
                // on green. A count of 0 hides the label.
                toolbarFlowLayoutPanel_Resize(this, new EventArgs());
                statusLabel.Visible = chgCount > 0;
                statusLabel.BackColor = SystemColors.Control;
                statusLabel.Text = "geänderte Datensätze: " + chgCount.ToString();
                if (getDataSourceObjectObserver() != null && getDataSourceObjectObserver().BindingSource.Current != null && 
                    (getDataSourceObjectObserver().BindingSource.Current as AbstractBusinessObject).IsNew)
                {
                    statusLabel.BackColor = Color.LightGreen;
                }
                else
                {
                    statusLabel.BackColor = Color.LightSalmon;
                }
            }
            // New is always requested here. Delete and copy follow whether there is a current
            // record. Save and undo follow the count, subject to the permission checks of the
            // six-argument overload.
            if (FormType != EFormType.Clear)
                enableButtons(true, chgCount != 0,
                    (getDataSourceObjectObserver().BindingSource.Current == null ? false : true),
                    (getDataSourceObjectObserver().BindingSource.Current == null ? false : true),
                    chgCount != 0, PermissionToken);
        }

        /// <summary>
        /// Uses the form's PermissionToken. BindingSource_CurrentChanged instead passes a token
        /// computed for the current record.
        /// </summary>
        protected void enableButtons()
        {
            enableButtons(PermissionToken);
        }

        protected virtual void enableButtons(IPermissonToken permToken)
        {
            // Returns for Clear and the manual-binding dialog, whose buttons are set by FormType
            // and updateChangedBusinessObjectsInfo instead.
            if (FormType == EFormType.Clear || FormType == EFormType.SingleDialogManualBindingSource) return;
            // With a current record, new, delete and copy are requested. Without one, they keep
            // their present enabled state, which is still ANDed with the permission below.
            if (getDataSourceObjectObserver() != null && getDataSourceObjectObserver().BindingSource.Current != null)
                enableButtons(true, (getChangedCount() > 0), (getDataSourceObjectObserver().BindingSource.Current == null ? false : true),
                    (getDataSourceObjectObserver().BindingSource.Current == null ? false : true)
                    , (getChangedCount() > 0), permToken);
            else
                enableButtons(newButton.Enabled, (getChangedCount() > 0), deleteButton.Enabled, copyButton.Enabled, (getChangedCount() > 0), permToken);
        }

        protected void enableButtons(bool newButtonState, bool saveButtonState, bool deleteButtonState, bool copyButtonState, bool undoButtonState, IPermissonToken permToken)
        {

            // A null token means no permission restriction.
            deleteButton.Enabled = deleteButtonState && (permToken == null || permToken.Delete);

            // Any pending change enables save and undo regardless of the arguments and the token,
            // so changes can always be saved or dropped.
            if (getChangedCount() > 0)
            {
                saveButton.Enabled = true; undoButton.Enabled = true;
            }
            else
            {
                saveButton.Enabled = saveButtonState && (permToken == null || permToken.Save);
                undoButton.Enabled = undoButtonState;
            }

            newButton.Enabled = newButtonState && (permToken == null || permToken.New);
            // Copy needs the New permission, since it creates a record.
            copyButton.Enabled = copyButtonState && (permToken == null || permToken.New);

            bool posOk = getDataSourceObjectObserver().BindingSource.Current != null;

            // After the lock state is set, SetLockedState raises LockControl for the registered
            // controls, which read it in lockControlDefault.
            _editControlsLockState = posOk && (permToken == null || permToken.Save);
            base.lockProvider.SetLockedState();
        }

        /// <summary>
        /// Only save, cancel and security remain visible in a dialog. KeyPreview makes the Escape
        /// and Ctrl shortcuts reach the form's KeyDown handler.
        /// </summary>
        protected virtual void enableButtonsForShowDialog()
        {
            cancelButton.Visible = true;
            copyButton.Visible = false;
            newButton.Visible = false;
            undoButton.Visible = false;
            deleteButton.Visible = false;
            enableButtons();
            KeyPreview = true;
        }

        private void lockEditPanelControls(Control control, bool enabled)
        {
            foreach (Control cont in control.Controls)
            {
                LockControl(cont, !enabled);
                lockEditPanelControls(cont, enabled);
            }
        }

        /// <summary>
        /// Sizes the form around the edit controls: as a dialog, to the lowest control; otherwise,
        /// the grid panel height from the free space below them.
        /// </summary>
        protected void setEditPanelHeight(bool dialogForm)
        {
            // Does nothing once FormType holds any value other than the enum's default.
            if (_formType != default(EFormType)) return;

            int bottom = 0;

            // searches the lowest object on the page
            foreach (Control cont in editPanel.Controls)
            {
                // Lowest point of the edit controls, relative to the edit panel.
                if (cont.Bottom > bottom)
                    bottom = cont.Bottom;
            }

            // set for dialog form 
            if (dialogForm)
            {
                // the edit panel's controls lie below the toolbar (their lowest point in the form;
                // without it a dialog ended above its edit controls)
                bottom += editPanel.Top;
                // Undocked controls of the form other than plain Panel instances can push the
                // lowest point further down. Subclasses of Panel are not excluded by this name
                // check.
                foreach (Control cont in Controls)
                {
                    // Panels are skipped because the docked grid and edit panels would otherwise
                    // set the lowest point; so is the docked splitter between them (it reaches the
                    // form's bottom, so each dialog grew by the spacing below it).
                    if (cont.Bottom > bottom && cont.GetType().Name != "Panel" && cont.Dock == DockStyle.None)
                    {
                        bottom = cont.Bottom;
                    }
                }
                // The grid, and the splitter between grid and edit panel, are hidden and collapsed
                // in the dialog.
                gridPanel.Visible = false;
                gridPanel.Height = 0;
                hSplitter.Visible = false;

                // Dialog client height is the lowest control plus 10 spacing (65 more for an assumed
                // title bar and borders grew the controls anchored to the bottom over the buttons below
                // them where the frame is smaller, as Mono's without a window manager).
                ClientSize = new Size(ClientSize.Width, bottom + DEFAULTSPACING);
            }
            else
            {
                // Example: with an edit panel 543 high and its lowest control at 400, the grid
                // panel becomes 665 + (543 − 400) − 10 = 798.
                gridPanel.Visible = true;
                gridPanel.Height = 665;
                hSplitter.Visible = true;
                gridPanel.Height = gridPanel.Height + (editPanel.Height - bottom) - DEFAULTSPACING;
            }
        }

        #region Functions for Navigation with TAB

        [DllImport("User32.dll")]
        private static extern short GetAsyncKeyState(int keyCode);

        /// <summary>
        /// Asks Win32 for the key state at this moment, because Leave carries no key information.
        /// The high bit of the returned short is 1 &lt;&lt; 15 = 0x8000 and is set while the key is
        /// held. The call depends on User32.dll.
        /// </summary>
        private static bool IsKeyDown(Keys k)
        {
            return ((GetAsyncKeyState((int)k) & (1 << (sizeof(Int16) * 8 - 1))) != 0);
        }

        /// <summary>
        /// Each assignment adds another Leave subscription and appends the hint again, so it is
        /// meant to be set once per control.
        /// </summary>
        protected Control NavigateNextControl
        {
            set
            {
                _lastBeforeNavigateNextControl = value;
                _lastBeforeNavigateNextControl.Leave += new EventHandler(_lastBeforeNavigateNextControl_Leave);
                setToolTip(_lastBeforeNavigateNextControl, _navigateNextToolTipString);
            }
        }

        protected Control NavigatePreviousControl
        {
            set
            {
                _lastBeforeNavigatePreviousControl = value;
                _lastBeforeNavigatePreviousControl.Leave += new EventHandler(_lastBeforeNavigatePreviousControl_Leave);
                setToolTip(_lastBeforeNavigatePreviousControl, _navigatePreviousToolTipString);
            }
        }

        /// <summary>
        /// The grid's row deletions run the form's DeleteCurrent.
        /// </summary>
        protected UltraGrid PositioningUltraGrid
        {
            set
            {
                _positioningUltraGrid = value;
                _positioningUltraGrid.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(_positioningUltraGrid_BeforeRowsDeleted);
            }
        }

        protected Control ObjectStatusInfoControl
        {
            get { return _objectStatusInfoControl; }
            set { _objectStatusInfoControl = value; }
        }

        #region Eventhandling
        private void _positioningUltraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            DeleteCurrent();
        }

        /// <summary>
        /// After every record change, the grid row follows. The buttons are recomputed with the
        /// permission for that specific record. Without a rights manager, a null token means no
        /// restriction.
        /// </summary>
        protected virtual void BindingSource_CurrentChanged(object sender, EventArgs e)
        {
            selectCurrentInPositioningUltraGrid();
            if (sender is BindingSource && ((BindingSource)sender).Current != null)
            {
                var permManager = FormManager.Instance.UserRightsManager;
                IPermissonToken token = null;
                if (permManager != null)
                    token = permManager.GetPermission(((BindingSource)sender).Current);
                enableButtons(token);
            }
        }

        private void selectCurrentInPositioningUltraGrid()
        {
            if (_positioningUltraGrid != null)
            {
                int position = getDataSourceObjectObserver().BindingSource.Position;
                // Activates the grid row with the same index, which assumes the grid lists the
                // rows in the binding source's order. A position outside the rows, for example 5
                // with 3 rows or -1, changes nothing.
                if (_positioningUltraGrid.Rows.Count > 0 && position < _positioningUltraGrid.Rows.Count && position >= 0)
                    _positioningUltraGrid.Rows[position].Activate();
            }
        }

        public override void UndoChanges()
        {
            base.UndoChanges();
            // The undo takes rows out of a child's list without notice: Mono's currency manager keeps
            // its position beyond the list and reads the row there on the next move (.NET limits it);
            // the child starts over at its first row and shows the rows left. The lists that the record
            // had loaded are emptied to be read again: .NET's child reads them on the parent's ResetItem,
            // Mono's only when the parent moves (the user's group ticks were shown empty): read now.
            foreach (object[] child in _childBindingSources)
            {
                BindingSource bindingSource = (BindingSource)child[0];
                // Reads the member's list from the parent's current record, so that record's lists
                // are loaded again right away.
                ListBindingHelper.GetList(child[1], bindingSource.DataMember);
                // A position at or past the end (for example 3 in a list now holding 2 rows) is
                // set to -1 through the private field, since Position cannot express it.
                // ResetBindings then has the child pick its row again.
                if (bindingSource.Position >= bindingSource.Count)
                    typeof(CurrencyManager).GetField("listposition", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(bindingSource.CurrencyManager, -1);
                bindingSource.ResetBindings(false);
            }
        }

        protected override void initializeBeforeShow()
        {
            // A Clear form has no data area to initialise.
            if (FormType == EFormType.Clear)
                return;

            base.initializeBeforeShow();
            enableButtons();
            if (GlobalDBEnvironment.Instance.Dbenvironments.Count > 0)
            {
                // Keeps the grid, the buttons and the per-record permissions in step with the main
                // binding source. Each call of this method adds the handler once more.
                getDataSourceObjectObserver().BindingSource.CurrentChanged += new EventHandler(BindingSource_CurrentChanged);
                // Validation errors of the bound objects appear next to their controls.
                errorProviderMain.DataSource = getDataSourceObjectObserver().BindingSource;
                if (_positioningUltraGrid != null && _positioningUltraGrid.Rows.Count > 0)
                    _positioningUltraGrid.Rows[0].Selected = true;
                // When a single text box is both the first and the last field, its text is not
                // selected on entry.
                if (_lastBeforeNavigateNextControl == _lastBeforeNavigatePreviousControl && _lastBeforeNavigateNextControl != null && _lastBeforeNavigateNextControl.GetType() == typeof(TextBox))
                    ((TextBox)_lastBeforeNavigateNextControl).Select(0, 0);
            }
            // Runs last, after the derived form has placed its edit controls.
            setEditPanelHeight(false);
        }
        #endregion


        /// <summary>
        /// Tab without Shift on the last field moves to the next record. On the last record, Copy
        /// makes a new one and MoveLast selects it. Focus then goes to the record's first field.
        /// </summary>
        private void _lastBeforeNavigateNextControl_Leave(object sender, EventArgs e)
        {
            if (IsKeyDown(Keys.Tab))
            {
                if (!IsKeyDown(Keys.ShiftKey))
                {
                    // Detached while moving, so the focus changes of the move and of Focus do not
                    // run this handler again.
                    _lastBeforeNavigateNextControl.Leave -= new EventHandler(_lastBeforeNavigateNextControl_Leave);

                    if (getDataSourceObjectObserver().BindingSource.Position + 1 < getDataSourceObjectObserver().BindingSource.Count)
                    {
                        getDataSourceObjectObserver().BindingSource.MoveNext();
                    }
                    else
                    {
                        Copy();
                        getDataSourceObjectObserver().BindingSource.MoveLast();
                    }

                    // Requires NavigatePreviousControl to be set.
                    _lastBeforeNavigatePreviousControl.Focus();

                    _lastBeforeNavigateNextControl.Leave += new EventHandler(_lastBeforeNavigateNextControl_Leave);
                }

            }
        }

        /// <summary>
        /// Shift+Tab on the first field moves to the previous record, or wraps from the first to
        /// the last. Focus then goes to the record's last field, which requires NavigateNextControl
        /// to be set.
        /// </summary>
        private void _lastBeforeNavigatePreviousControl_Leave(object sender, EventArgs e)
        {
            if (IsKeyDown(Keys.Tab))
            {
                if (IsKeyDown(Keys.ShiftKey))
                {
                    _lastBeforeNavigatePreviousControl.Leave -= new EventHandler(_lastBeforeNavigatePreviousControl_Leave);

                    if (getDataSourceObjectObserver().BindingSource.Position - 1 >= 0)
                    {
                        getDataSourceObjectObserver().BindingSource.MovePrevious();
                    }
                    else
                    {
                        getDataSourceObjectObserver().BindingSource.MoveLast();
                    }

                    _lastBeforeNavigateNextControl.Focus();

                    _lastBeforeNavigatePreviousControl.Leave += new EventHandler(_lastBeforeNavigatePreviousControl_Leave);
                }

            }
        }
        #endregion

        /// <summary>
        /// Gets or sets a value indicating whether the grid is single or not.
        /// </summary>
        private bool SingleForm
        {
            get { return _singleForm; }
            // True hides grid, splitter and edit panel alike. Callers that need the edit panel
            // show it again afterwards. The toolbar is always shown.
            set
            {
                _singleForm = value;
                gridPanel.Visible = !_singleForm;
                hSplitter.Visible = !_singleForm;
                editPanel.Visible = !_singleForm;
                toolbarFlowLayoutPanel.Visible = true;
            }
        }

        /// <summary>
        /// locks editpanel controls with given configuration
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void lockProvider_LockControl(object sender, LockControlEventArgs e)
        {

            // Every lock type handled here is marked handled. Default defers to
            // lockControlDefault; CustomHandledByEvent evaluates the control's expression in
            // lockControl. The first two cases pass a fixed value as LockControl's locked
            // argument.
            switch (e.LockTypeConfigurationContainer.LockType)
            {
                case LockType.AlwaysLocked:
                    e.Handled = true;
                    LockControl(e.LockTypeConfigurationContainer.Control, false);
                    break;
                case LockType.AlwaysEnabled:
                    e.Handled = true;
                    LockControl(e.LockTypeConfigurationContainer.Control, true);
                    break;
                case LockType.Default:
                    e.Handled = true;
                    lockControlDefault(e.LockTypeConfigurationContainer.Control);
                    break;
                case LockType.CustomHandledByEvent:
                    lockControl(e.LockTypeConfigurationContainer);
                    e.Handled = true;
                    break;
            }

        }

        /// <summary>
        /// Only controls inside the edit panel follow the record and permission state; controls
        /// elsewhere are left as they are.
        /// </summary>
        protected void lockControlDefault(Control control)
        {
            if (isEditPanelCOntainer(control))
                LockControl(control, !_editControlsLockState);

        }

        /// <summary>
        /// Walks up the parent chain until it meets the edit panel (true) or runs out of parents
        /// (false). The edit panel itself counts as inside.
        /// </summary>
        private bool isEditPanelCOntainer(Control control)
        {
            if (control == null)
                return false;

            if (control == editPanel)
                return true;

            return isEditPanelCOntainer(control.Parent);


        }

        /// <summary>
        /// Evaluates a custom lock expression against the current record and the user's rights. The
        /// result is passed to LockControl as its locked argument.
        /// </summary>
        private void lockControl(LockTypeConfigurationContainer lockTypeConfigurationContainer)
        {
            var dsoo = getDataSourceObjectObserver();

            var businessObject = dsoo.BindingSource.Current as AbstractBusinessObject;
            // With a current record, the result starts true and is ANDed with every condition that
            // is not Undefined. Example: PrivilegeSave True with a user who may save keeps it
            // true; a user who may not makes it false.
            bool result = false;

            if (businessObject != null)
            {
                result = true;
                int privilegeId;
                // A privilege text that is not a number yields 0. The permission token for it is
                // fetched only once and shared by the new, delete, read and save checks.
                int.TryParse(lockTypeConfigurationContainer.LockTypeCustomExpression.Privilege, out privilegeId);

                IPermissonToken permissonToken = null;
                if (lockTypeConfigurationContainer.LockTypeCustomExpression.PrivilegeNew != TriState.Undefined)
                {
                    permissonToken = UserRightsManager.Instance.GetPermission(privilegeId);
                    bool privilegeNew = lockTypeConfigurationContainer.LockTypeCustomExpression.PrivilegeNew == TriState.True;
                    result = result && (privilegeNew == permissonToken.New);
                }

                if (lockTypeConfigurationContainer.LockTypeCustomExpression.PrivilegeDelete != TriState.Undefined)
                {
                    if (permissonToken == null)
                        permissonToken = UserRightsManager.Instance.GetPermission(privilegeId);
                    bool privilegeDelete = lockTypeConfigurationContainer.LockTypeCustomExpression.PrivilegeDelete == TriState.True;
                    result = result && (privilegeDelete == permissonToken.Delete);
                }

                if (lockTypeConfigurationContainer.LockTypeCustomExpression.PrivilegeExecute != TriState.Undefined)
                {
                    // Execution rights are asked for separately and do not use the token.
                    bool privilegeExecute = UserRightsManager.Instance.IsExecutionAllowedForRight(privilegeId);
                    bool expresionPrivilegeExecute = lockTypeConfigurationContainer.LockTypeCustomExpression.PrivilegeExecute == TriState.True;
                    result = result && (expresionPrivilegeExecute == privilegeExecute);
                }

                if (lockTypeConfigurationContainer.LockTypeCustomExpression.PrivilegeRead != TriState.Undefined)
                {
                    if (permissonToken == null)
                        permissonToken = UserRightsManager.Instance.GetPermission(privilegeId);

                    bool privilegeRead = lockTypeConfigurationContainer.LockTypeCustomExpression.PrivilegeRead == TriState.True;
                    result = result && (privilegeRead == permissonToken.Read);
                }

                if (lockTypeConfigurationContainer.LockTypeCustomExpression.PrivilegeSave != TriState.Undefined)
                {
                    if (permissonToken == null)
                        permissonToken = UserRightsManager.Instance.GetPermission(privilegeId);
                    bool privilegeSave = lockTypeConfigurationContainer.LockTypeCustomExpression.PrivilegeSave == TriState.True;
                    result = result && (privilegeSave == permissonToken.Save);
                }

                if (lockTypeConfigurationContainer.LockTypeCustomExpression.ObjectIsNew != TriState.Undefined)
                {
                    bool objectIsNew = lockTypeConfigurationContainer.LockTypeCustomExpression.ObjectIsNew == TriState.True;
                    result = result && (objectIsNew == businessObject.IsNew);
                }

                if (lockTypeConfigurationContainer.LockTypeCustomExpression.ObjectIsSaved != TriState.Undefined)
                {
                    bool objectIsSaved = lockTypeConfigurationContainer.LockTypeCustomExpression.ObjectIsSaved == TriState.True;
                    result = result && (objectIsSaved == businessObject.IsSaved);
                }

                if (lockTypeConfigurationContainer.LockTypeCustomExpression.ObjectIsDeleted != TriState.Undefined)
                {
                    bool objectIsDeleted = lockTypeConfigurationContainer.LockTypeCustomExpression.ObjectIsDeleted == TriState.True;
                    result = result && (objectIsDeleted == businessObject.IsDeleted);
                }

                // IncludeCurrentState ORs in the control's present locked state, so a control that
                // is already locked stays locked.
                if (lockTypeConfigurationContainer.LockTypeCustomExpression.IncludeCurrentState)
                {
                    result = result || GetLockedState(lockTypeConfigurationContainer.Control);
                }
                //controls that are included in controlDict will be handled by themselves!
                if (!_controlDict.ContainsKey(lockTypeConfigurationContainer.Control))
                    LockControl(lockTypeConfigurationContainer.Control, result);
            }
            else
            {
                // Without a current record, only NoObjectAvailable decides; when it is Undefined,
                // the control is left unchanged.
                if (lockTypeConfigurationContainer.LockTypeCustomExpression.NoObjectAvailable != TriState.Undefined)
                {
                    result = lockTypeConfigurationContainer.LockTypeCustomExpression.NoObjectAvailable == TriState.True;
                    if (!_controlDict.ContainsKey(lockTypeConfigurationContainer.Control))
                        LockControl(lockTypeConfigurationContainer.Control, result);
                }

            }

            //a counterpart control has to be registered in the controlDict
            if (lockTypeConfigurationContainer.Control is BelmeVioEditBasicDataControl)
            {
                // Registers the data control's counterpart. The counterpart is skipped only when
                // it is evaluated after its owner.
                if ((lockTypeConfigurationContainer.Control as BelmeVioEditBasicDataControl).ControlForAdding != null)
                _controlDict[(lockTypeConfigurationContainer.Control as BelmeVioEditBasicDataControl).ControlForAdding] = lockTypeConfigurationContainer.Control as BelmeVioEditBasicDataControl;
            }


        }

        /// <summary>
        /// Mirrors LockControl: a TextBox reports ReadOnly, a control with a ReadOnly property
        /// reports that property, and any other control counts as locked when it is disabled.
        /// </summary>
        public static bool GetLockedState(Control control)
        {
            if (control is TextBox)
                return ((TextBox) control).ReadOnly;


            var propertyInfo = control.GetType().GetProperty("ReadOnly");
            if (propertyInfo != null)
                return (bool)propertyInfo.GetValue(control,null);
            else
               return !control.Enabled;
        }

        internal BindingSource GetMainBindingSource()
        {
            return getDataSourceObjectObserver().BindingSource;
        }

        /// <summary>
        /// Locks a control by ReadOnly where it has one, so its text stays selectable, and by
        /// disabling it otherwise. A found ReadOnly property is set with a bool, so it must be a
        /// bool property.
        /// </summary>
        public static void LockControl(Control control, bool locked)
        {
            // Labels and container controls are left as they are. Their children get their own
            // calls, from the lock provider per registered control or from the recursive walk.
            if (control is Label || control is Panel || control is GroupBox || control.GetType().Name == "UltraTabControl" || control.GetType().Name == "UltraTabStripControl" || control is BelmeVioUltraTabControl || control is UltraTabControl || control is SplitterPanel || control is SplitContainer || control is TableLayoutPanel)
                return;

        if (control is TextBox)
            ((TextBox)control).ReadOnly = locked;
        else
        {
            var propertyInfo = control.GetType().GetProperty("ReadOnly");
            if (propertyInfo != null)
                propertyInfo.SetValue(control, locked, null);
            else
                control.Enabled = !locked;
        }
        }

        private Button getButton(string name)
        {
            try
            {
                return GetType().BaseType.GetField(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly | BindingFlags.NonPublic).GetValue(this) as Button;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// allows to form to be closed if the escape key is pressed
        /// </summary>
        /// <param name="sender">the SetupUIFrameworkBaseGridForm </param>
        /// <param name="e">KeyEventArgs</param>
        private void SetupUIFrameworkBaseGridForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these keys before the focused control. Escape acts only
            // in a modal form. PerformClick raises Click only when the button can be selected, so
            // shortcuts follow the buttons' visibility and enabled state.
            if (Modal)
            {
                if (e.KeyCode == Keys.Escape)
                {
                
                    cancelButton.PerformClick();
                }
            
            }
            if (e.KeyCode == Keys.N && e.Control)
            {
                    newButton.PerformClick();
                
            }
            if (e.KeyCode == Keys.D && e.Control)
            {
                copyButton.PerformClick();
            }
            // Ctrl with either the main keyboard minus or the keypad minus deletes.
            if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract)
            {
                if (e.Control)
                    deleteButton.PerformClick();
            }
            if (e.KeyCode == Keys.R && e.Control)
            {
                    undoButton.PerformClick();
            }
            if (e.KeyCode == Keys.S && e.Control)
            {
                saveButton.PerformClick();
            }
            // Ctrl+F5 opens the field change log of the current record, only for a record with a
            // single Guid primary key.
            if (e.KeyCode == Keys.F5 && e.Control && FormType != EFormType.Clear)
            {
                var businessObject = getDataSourceObjectObserver().BindingSource.Current as AbstractBusinessObject;
                if (businessObject != null)
                {
                    if (DatabaseManager.Instance.GetDACByType(businessObject.GetType()).BusinessObjectMetaData.PrimaryKeys.Count == 1 &&
                        DatabaseManager.Instance.GetDACByType(businessObject.GetType()).BusinessObjectMetaData.PrimaryKeys[0].Type == typeof(Guid))
                        new LogDataFieldForm { DataRowID = (Guid)businessObject.PrimaryKey }.Show();
                }
            }
        }

        /// <summary>
        /// Walks the control tree. A combo gets a DropDown handler, because its popup grid is only
        /// linked once it drops down; a grid is linked at once. Children are visited in both cases.
        /// </summary>
        private void linkUltraGrids(Control control)
        {
            Control cont = control;

            if (control is IBOFListControls.IBOFCombo)
                (control as IBOFListControls.IBOFCombo).DropDown += new EventHandler<IBOFListControls.DropDownEventArgs>(ibofCombo_DropDown);  
            else
                if (cont is GF.InfragisticsGrid.GFUltraGrid)
                  linkUltraGrid(cont);

            foreach (Control cont2 in control.Controls)
            {
                linkUltraGrids(cont2);
            }
        }

        /// <summary>
        /// Gives the grid the layout context menu. The handler is removed before it is added, so
        /// repeated drop-downs never stack it. The layout restrictions are then applied once at
        /// once.
        /// </summary>
        private void linkUltraGrid(Control cont)
        {
           (cont as GFUltraGrid).GridContextMenuStrip = this.gridContextMenuStrip;
            (cont as GFUltraGrid).LayoutRefreshed -= new EventHandler(this.BelmeVioEditBaseForm_LayoutRefreshed);
            (cont as GFUltraGrid).LayoutRefreshed += new EventHandler(this.BelmeVioEditBaseForm_LayoutRefreshed);
            BelmeVioEditBaseForm_LayoutRefreshed(cont as GFUltraGrid, new EventArgs());
        }

        /// <summary>
        /// zusätzlichr eventhandling - sonst greift das ContextMenu beim IBOFCombo nicht
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void ibofCombo_DropDown(object sender, IBOFListControls.DropDownEventArgs e)
        {
            // Links the grid of the combo's popup each time it opens.
            Control cont = e.PopupForm.GetFormattableObject() as GFUltraGrid;
            linkUltraGrid(cont);
        }

        /// <summary>
        /// Applies the layout restrictions of the user's group to a grid. BeginUpdate and EndUpdate
        /// make the changes take effect together.
        /// </summary>
        private void BelmeVioEditBaseForm_LayoutRefreshed(object sender, EventArgs e)
        {
            if (this.IsMdiChild && this.ActiveMdiChild == this)
                return;
            GF.InfragisticsGrid.GFUltraGrid c = (GFUltraGrid)sender;

            c.BeginUpdate();
            // Without layout rights, columns can no longer be swapped, moved or sized, either on
            // the grid or in any of its bands.
            if (!((CfgGroupEntity)currentUser.CfgGroupObj).IsChangingLayoutAllowed)
            {
                c.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
                c.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
                c.DisplayLayout.Override.AllowColSizing = AllowColSizing.None;
                c.DisplayLayout.Override.AllowRowLayoutColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.None;
                c.DisplayLayout.Override.AllowRowLayoutLabelSizing = RowLayoutSizing.None;
                foreach (UltraGridBand band in c.DisplayLayout.Bands)
                {
                    band.Override.AllowRowLayoutCellSizing = RowLayoutSizing.None;
                    band.Override.AllowColMoving = AllowColMoving.NotAllowed;
                    band.Override.AllowRowLayoutLabelSizing = RowLayoutSizing.None;
                }
            }
            // Without the right to add columns, the column chooser is switched off.
            if (!((CfgGroupEntity)currentUser.CfgGroupObj).IsAddingColumnsAllowed)
            {
                c.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
                c.DisplayLayout.ColumnChooserEnabled = DefaultableBoolean.False;
            }
            c.EndUpdate();
        }


        private void saveForMeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu's Tag must hold the grid it was opened on; otherwise nothing is saved and a
            // message is shown. The same check guards the other layout items.
            if (this.gridContextMenuStrip.Tag is GFUltraGrid)
            {
                (this.gridContextMenuStrip.Tag as GFUltraGrid).SaveFormat(currentUser);
            }
            else
                MessageBox.Show("Speichern nicht möglich!");
        }

        private void saveForMyGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.gridContextMenuStrip.Tag is GFUltraGrid)
            {
                (this.gridContextMenuStrip.Tag as GFUltraGrid).SaveFormat(currentUser.CfgGroupObj);
            }
            else
                MessageBox.Show("Speichern nicht möglich!");
        }

        private void saveForAllUsersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.gridContextMenuStrip.Tag is GFUltraGrid)
            {
                (this.gridContextMenuStrip.Tag as GFUltraGrid).SaveFormat(GFDefaultLayoutStorageDAC.Instance.GetApplicationDefault());
            }
            else
                MessageBox.Show("Speichern nicht möglich!");
        }

        /// <summary>
        /// Removes the user's and the group's formats, then applies the first remaining layout in
        /// the order user, group, application default. The result is the application default.
        /// </summary>
        private void resetToDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.gridContextMenuStrip.Tag is GFUltraGrid)
            {
                (this.gridContextMenuStrip.Tag as GFUltraGrid).RemoveFormats(currentUser);
                (this.gridContextMenuStrip.Tag as GFUltraGrid).RemoveFormats(currentUser.CfgGroupObj);
                (this.gridContextMenuStrip.Tag as GFUltraGrid).RefreshLayout(getLayoutLst());
            }
            else
                MessageBox.Show("Rücksetzen nicht möglich!");
        }

        /// <summary>
        /// Removes only the user's format, so the group layout applies if one exists.
        /// </summary>
        private void resetToGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.gridContextMenuStrip.Tag is GFUltraGrid)
            {
                (this.gridContextMenuStrip.Tag as GFUltraGrid).RemoveFormats(currentUser);
                (this.gridContextMenuStrip.Tag as GFUltraGrid).RefreshLayout(getLayoutLst());
            }
            else
                MessageBox.Show("Rücksetzen nicht möglich!");
        }

        /// <summary>
        /// Layout sources in order of precedence: user, then group, then application default.
        /// </summary>
        private List<GFLayoutStorageEntity> getLayoutLst()
        {
            return new List<GFLayoutStorageEntity>() { currentUser, currentUser.CfgGroupObj, GFDefaultLayoutStorageDAC.Instance.GetApplicationDefault() };
        }

        /// <summary>
        /// Shows the form as a new main form
        /// </summary>
        /// <param name="businessObjectsList">Collecation of business objects</param>
        public override void Show(System.Collections.IList businessObjectsList)
        {
            // The former record is only kept when the form is already visible, that is, when it is
            // shown again.
            object former = Visible ? getDataSourceObjectObserver().BindingSource.Current : null;
            base.Show(businessObjectsList);
            // After showing a list, the record of the first grid row becomes current, which
            // matches the grid's sort order (a screen brought back keeps its record, see setDataSource).
            if (belmeVioUltraGridMain.Rows.All.Length > 0 && (former == null || getDataSourceObjectObserver().BindingSource.Current != former))
            {
                // Example: a grid sorted by name whose first row holds the record at list index 7
                // sets Position to 7. A row without a list object leaves the position as it is.
                UltraGridRow row = belmeVioUltraGridMain.GetRow(ChildRow.First);
                object obj = row.ListObject;
                if (obj == null) return;
                getDataSourceObjectObserver().BindingSource.Position = getDataSourceObjectObserver().BindingSource.IndexOf(obj);
            }
        }

        private void BelmeVioUIFrameworkBaseGridForm_Load(object sender, EventArgs e)
        {
            setObjectInfoLabelBindings(objectStateInfoLabel);
            // Binds the main grid to the main binding source unless a derived form gave it a data
            // source already.
            if (GlobalDBEnvironment.Instance.Dbenvironments.Count > 0 && getDataSourceObjectObserver() != null && belmeVioUltraGridMain.DataSource == null)
                belmeVioUltraGridMain.DataSource = getDataSourceObjectObserver().BindingSource;

            try
            {
                // Without configured database environments, or when reading them fails, the layout
                // menu and grid linking are skipped.
                if (GlobalDBEnvironment.Instance == null || GlobalDBEnvironment.Instance.Dbenvironments == null || GlobalDBEnvironment.Instance.Dbenvironments.Count == 0)
                    return;
            }
            catch
            {
                return;
            }

            var isSavingLayoutForMeAllowed = UserRightsManager.Instance.IsSavingLayoutForMeAllowed;
            var isSavingLayoutForGroupAllowed = UserRightsManager.Instance.IsSavingLayoutForGroupAllowed;
            var isSavingLayoutForDefaultAllowed = UserRightsManager.Instance.IsSavingLayoutForDefaultAllowed;

            // Example: with the default right and the group right, both reset items are shown;
            // with only the default right, "reset to default" stays hidden.
            var hasMoreRights = isSavingLayoutForDefaultAllowed && (isSavingLayoutForGroupAllowed || isSavingLayoutForMeAllowed);

            saveForMeToolStripMenuItem.Visible = isSavingLayoutForMeAllowed;
            saveForMyGroupToolStripMenuItem.Visible = isSavingLayoutForGroupAllowed;
            saveForAllUsersToolStripMenuItem.Visible = isSavingLayoutForDefaultAllowed;


            resetToDefaultToolStripMenuItem.Visible = hasMoreRights;
            resetToGroupToolStripMenuItem.Visible = isSavingLayoutForMeAllowed;

            // The separator is shown whenever any save item or reset item is visible.
            toolStripMenuItem1.Visible = hasMoreRights || isSavingLayoutForMeAllowed || isSavingLayoutForGroupAllowed || isSavingLayoutForDefaultAllowed; 
            if (GlobalDBEnvironment.Instance.Dbenvironments.Count > 0)
            {
                linkUltraGrids(this);
            }
        }

        /// <summary>
        /// Read anew from the rights manager on every access.
        /// </summary>
        private CfgUserEntity currentUser
        {
            get
            {
                return UserRightsManager.Instance.CurrentCfgUser;
            }
        }


        private void cfgFormMappingBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            var entity = cfgFormMappingBindingSource.Current as CfgFormMappingEntity;

            if (entity == null)
                return;

            // Without a picture, the title and subtitle move to the left edge; with one, they move
            // right of the 48-pixel picture box.
            if (entity.Picture == null)
            {
                headerPictureBox.Visible = false;
                headerLabel.Left = 3;
                subtitleLabel.Left = 4;
            }
            else
            {
                headerPictureBox.Visible = true;
                headerLabel.Left = 57;
                subtitleLabel.Left = 58;
            }

        }

        /// <summary>
        /// Built on first use and shared by all forms. Without the global setting, only Label is
        /// tooltipable.
        /// </summary>
        private static List<Type> tooltipableTypes
        {
            get
            {
                if (_tooltipableTypes == null)
                {
                    _tooltipableTypes = new List<Type>();
                    var tooltipableTypesSetting = GlobalSettingDAC.Instance.FindByName("TooltipableTypes");
                    if (tooltipableTypesSetting != null)
                    {
                        // Type names are separated by semicolons. Any name that TypeReflector
                        // cannot resolve throws, which stops the whole list.
                        string[] typeNames = tooltipableTypesSetting.SettingValue.Split(new char[] { ';' });
                        for (int i = 0; i < typeNames.Length; i++)
                        {
                            Type type = TypeReflector.Instance.FindTypeDotNetType(typeNames[i]);
                            if (type != null)
                                _tooltipableTypes.Add(type);
                            else
                                throw new Exception("Type " + typeNames[i] + " not found for tooltip");
                        }
                    }
                    else
                    {
                        _tooltipableTypes.Add(typeof(Label));
                    }
                }
                return _tooltipableTypes;
            }
        }

        private System.Windows.Forms.ToolTip controlToolTip
        {
            get
            {
                if (_controlToolTip == null)
                    _controlToolTip = new System.Windows.Forms.ToolTip();
                return _controlToolTip;
            }
        }

        private Dictionary<Control, System.Drawing.Font> originalFontCache
        {
            get
            {
                if (_originalFontCache == null)
                    _originalFontCache = new Dictionary<Control, System.Drawing.Font>();
                return _originalFontCache;
            }
        }

        private Dictionary<Control, System.Drawing.Color> originalColorCache
        {
            get
            {
                if (_originalColorCache == null)
                    _originalColorCache = new Dictionary<Control, System.Drawing.Color>();
                return _originalColorCache;
            }
        }

        /// <summary>
        /// Built once, with the edit and remove items and the Opening handler. It is shared by
        /// every tooltipable control of the form.
        /// </summary>
        private ContextMenuStrip tooltipContextMenuStrip
        {
            get
            {
                if (_tooltipContextMenuStrip == null)
                {
                    _tooltipContextMenuStrip = new ContextMenuStrip();
                    _tooltipContextMenuStrip.Items.Add(editTooltipToolStripItem);
                    _tooltipContextMenuStrip.Items.Add(removeTooltipToolStripItem);
                    _tooltipContextMenuStrip.Opening += new CancelEventHandler(tooltipContextMenuStrip_Opening);
                }
                return _tooltipContextMenuStrip;
            }
        }

        /// <summary>
        /// Its text is set anew in each Opening, depending on whether the control already has a
        /// tooltip.
        /// </summary>
        private ToolStripMenuItem editTooltipToolStripItem
        {
            get
            {
                if (_editTooltipToolStripItem == null)
                {
                    _editTooltipToolStripItem = new ToolStripMenuItem();
                    _editTooltipToolStripItem.Image = Properties.Resources.toolTipAdd16x16;
                    _editTooltipToolStripItem.Click += new EventHandler(editTooltipToolStripItem_Click);
                }
                return _editTooltipToolStripItem;
            }
        }

        private ToolStripMenuItem removeTooltipToolStripItem
        {
            get
            {
                if (_removeTooltipToolStripItem == null)
                {
                    _removeTooltipToolStripItem = new ToolStripMenuItem("Tooltip entfernen");
                    _removeTooltipToolStripItem.Image = Properties.Resources.toolTipRemove16x16;
                    _removeTooltipToolStripItem.Click += new EventHandler(removeTooltipToolStripItem_Click);
                }
                return _removeTooltipToolStripItem;
            }
        }

        /// <summary>
        /// Cancels when the menu has no source control or the form has no mapping entity. A control
        /// with a configured tooltip offers edit and remove. Otherwise a new tooltip entity for
        /// that control and mapping is prepared, and remove is hidden.
        /// </summary>
        private void tooltipContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            var entity = cfgFormMappingBindingSource.Current as CfgFormMappingEntity;
            Control sourceControl = (sender as ContextMenuStrip).SourceControl;
            if (sourceControl != null && entity != null)
            {
                string controlIdentifier = CfgControlTooltipTools.Instance.GetControlIdentifier(sourceControl);
                if (_tooltipableControls.ContainsKey(controlIdentifier))
                {
                    if (_cfgControlTooltips.ContainsKey(controlIdentifier))
                    {
                        editTooltipToolStripItem.Tag = _cfgControlTooltips[controlIdentifier];
                        editTooltipToolStripItem.Text = "Tooltip &bearbeiten";
                        removeTooltipToolStripItem.Tag = _cfgControlTooltips[controlIdentifier];
                        removeTooltipToolStripItem.Visible = true;
                    }
                    else
                    {
                        // The new entity is not saved here; it only reaches the database if the
                        // edit dialog saves it.
                        var newTooltip = new CfgControlTooltipEntity();
                        newTooltip.ControlIdentifier = controlIdentifier;
                        newTooltip.CfgFormMappingObj = entity;
                        editTooltipToolStripItem.Tag = newTooltip;
                        editTooltipToolStripItem.Text = "Tooltip &hinzufügen";
                        removeTooltipToolStripItem.Tag = null;
                        removeTooltipToolStripItem.Visible = false;
                    }
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Opens the tooltip entity in the form manager's dialog. On OK, the mapping's lists are
        /// reset so its tooltip list is read again, and the tooltips are reapplied.
        /// </summary>
        private void editTooltipToolStripItem_Click(object sender, EventArgs e)
        {
            var entity = cfgFormMappingBindingSource.Current as CfgFormMappingEntity;
            var tooltip = (sender as ToolStripItem).Tag as CfgControlTooltipEntity;
            if (tooltip != null && entity != null && FormManager.Instance.ShowDialog((AbstractBusinessObject)tooltip) == DialogResult.OK)
            {
                entity.ResetAllLists();
                refreshTooltips();
            }
        }

        /// <summary>
        /// After confirmation, the tooltip is deleted and saved. The control's cursor, colour and
        /// font are restored from the caches. The mapping's lists are then read again and the
        /// remaining tooltips reapplied.
        /// </summary>
        private void removeTooltipToolStripItem_Click(object sender, EventArgs e)
        {
            var entity = cfgFormMappingBindingSource.Current as CfgFormMappingEntity;
            var tooltip = (sender as ToolStripItem).Tag as CfgControlTooltipEntity;
            if (tooltip != null && entity != null && MessageBox.Show("Soll der Tooltip endgültig gelöscht werden", "Tooltip löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    tooltip.Delete();
                    tooltip.Save();
                    if (_tooltipableControls.ContainsKey(tooltip.ControlIdentifier))
                    {
                        Control control = _tooltipableControls[tooltip.ControlIdentifier];
                        control.Cursor = Cursors.Default;
                        if (originalColorCache.ContainsKey(control))
                            control.ForeColor = originalColorCache[control];
                        if (originalFontCache.ContainsKey(control))
                            control.Font = originalFontCache[control];
                    }
                }
                catch (Exception ex)
                {
                    // A failed delete undoes the entity's pending deletion before the exception is
                    // passed on, so the list refresh below is not reached.
                    tooltip.UndoChanges();
                    throw ex;
                }
                entity.ResetAllLists();
                refreshTooltips();
            }
        }
    }
}
