/*
 * Builds a borderless edit window that paints its frame, lets the user drag it by its header, and
 * wraps the base form's New, Copy, DeleteCurrent, Save and UndoChanges with toolbar buttons and
 * Ctrl shortcuts. FormType picks which buttons show and whether the list split container does.
 * After initializeBeforeShow hooks the main binding source, each change of the current record runs
 * enableButtons, which turns the changed count, the current item and a permission token into
 * button states and into _editControlsLockState, applied by lockProvider_LockControl to controls
 * inside editPanel. Grids get a shared layout menu, and activation reloads the current data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using System.Drawing;
using System.Data;

using BrivoNor.BelmeVioCore.BaseUI.Forms.Security;
using BrivoNor.BelmeVioCore.BaseUI.Controls;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
using BrivoNor.BelmeVioCore.GF.InfragisticsGrid;

using BrivoNor.UIFramework;
using BrivoNor.Datenbank;
using BrivoNor.Win.IBOFListControls;
using BrivoNor.Win.IBOFListControlsInfragistics;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Businessobjects.Exceptions;

using Infragistics.Win.Layout;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win;

using BrivoNor.BelmeVioCore.GF.Interfaces;

namespace BrivoNor.BelmeVioCore.BaseUI.Forms
{
    public partial class DionysSysBorderlessEditBaseForm : BelmeVioBaseForm
    {
        #region private constants
        /// <summary>
        /// Extra space in pixels added below the lowest control when setEditPanelHeight sizes a
        /// Single dialog; together with the fixed 65, a lowest bottom of 300 gives a form height of
        /// 373.
        /// </summary>
        private const int DEFAULTSPACING = 8;
        #endregion

        /// <summary>
        /// Tooltip lines appended by setToolTip to the controls assigned to NavigateNextControl and
        /// NavigatePreviousControl; they describe the Tab and Shift+Tab record navigation handled
        /// by the two Leave handlers below.
        /// </summary>
        private String _navigateNextToolTipString = "Drücken sie [TAB] um zum nächsten Datensatz zu wechseln, bzw. einen neuen Datensatz anzulegen.";
        private String _navigatePreviousToolTipString = "Drücken sie [Umschalt]+[TAB] um zum vorhergehenden Datensatz zu wechseln.";

        /// <summary>
        /// Last control in tab order; leaving it with Tab (without Shift) moves the main binding
        /// source forward, see _lastBeforeNavigateNextControl_Leave, and focus then goes to the
        /// first control.
        /// </summary>
        Control _lastBeforeNavigateNextControl;
        /// <summary>
        /// First control in tab order; Shift+Tab out of it moves back a record. Copy and New focus
        /// it, and the forward Tab path calls Focus on it, so it has to be set whenever
        /// NavigateNextControl is.
        /// </summary>
        Control _lastBeforeNavigatePreviousControl;
        /// <summary>
        /// Held for derived forms through ObjectStatusInfoControl; the object state binding in this
        /// class goes to objectStateInfoLabel instead.
        /// </summary>
        protected Control _objectStatusInfoControl;

        /// <summary>
        /// Grid that mirrors the main binding source: selectCurrentInPositioningUltraGrid activates
        /// the row whose index equals Position, and deleting rows in it calls DeleteCurrent.
        /// </summary>
        private UltraGrid _positioningUltraGrid;
        /// <summary>
        /// Backing field of SingleForm; updateChangedBusinessObjectsInfo reads it to decide whether
        /// the status label is shown.
        /// </summary>
        private bool _singleForm;
        /// <summary>
        /// Backing field of FormType; setEditPanelHeight reads it directly instead of going through
        /// the property.
        /// </summary>
        private EFormType _formType;
        /// <summary>
        /// True when edit controls may be edited: the Default lock case passes its negation as the
        /// locked flag. Set at the end of the six-argument enableButtons from the current item and
        /// the Save right.
        /// </summary>
        private bool _editControlsLockState;
        /// <summary>
        /// Set by ShowDialog(IList) and not reset in this class. It lets Copy, DeleteCurrent and
        /// New reach the base even in a modal dialog, keeps Save from setting DialogResult.OK, lets
        /// OnFormClosing run its base checks, and makes beforeShowDialog skip the button hiding and
        /// height fitting.
        /// </summary>
        private bool _showdialogWithList;

        private Pen BORDERCOLORFORM = new Pen(Color.FromArgb(64, 64, 64), 1);
        /// <summary>
        /// Two-pixel gray pen shared by every panel paint handler below; it lives as long as the
        /// form instead of being created per paint.
        /// </summary>
        private Pen BORDERCOLORREGISTERCARD = new Pen(Color.FromArgb(153, 153, 153), 2);

        /// <summary>
        /// Mouse position inside the pressed control at MouseDown; control_MouseMove subtracts it
        /// so the form follows the cursor without jumping.
        /// </summary>
        private Point start_point = new Point(0, 0);

        /// <summary>
        /// Keyed by the ControlForAdding of a BelmeVioEditBasicDataControl, valued with that outer
        /// control. The custom lock path skips its direct lock for any control already present as a
        /// key.
        /// </summary>
        private Dictionary<Control, BelmeVioEditBasicDataControl> _controlDict = new Dictionary<Control, BelmeVioEditBasicDataControl>();

        /// <summary>
        /// Collects the controls passed to registerDMSControl; List.Add does not check for
        /// duplicates, so registering a control twice stores it twice.
        /// </summary>
        private List<IDMSControl> _dmsControls = new List<IDMSControl>();

        /// <summary>
        /// InitializeComponent has to run first because the handlers below attach to panels it
        /// creates. Each border and header panel gets a Paint handler and a Resize handler that
        /// repaints it at once.
        /// </summary>
        public DionysSysBorderlessEditBaseForm()
        {
            InitializeComponent();
            topBorderPanel.Paint += new PaintEventHandler(topBorderPanel_Paint);
            topBorderPanel.Resize += new EventHandler(topBorderPanel_Resize);
            rightBorderPanel.Paint += new PaintEventHandler(rightBorderPanel_Paint);
            rightBorderPanel.Resize += new EventHandler(rightBorderPanel_Resize);
            bottomBorderPanel.Paint += new PaintEventHandler(bottomBorderPanel_Paint);
            bottomBorderPanel.Resize += new EventHandler(bottomBorderPanel_Resize);
            leftBorderPanel.Paint += new PaintEventHandler(leftBorderPanel_Paint);
            leftBorderPanel.Resize += new EventHandler(leftBorderPanel_Resize);
            captionPanel.Paint += new PaintEventHandler(captionPanel_Paint);
            captionPanel.Resize += new EventHandler(captionPanel_Resize);
            toolBarPanel.Paint += new PaintEventHandler(toolBarPanel_Paint);
            toolBarPanel.Resize += new EventHandler(toolBarPanel_Resize);
            buttonPanel.Paint += new PaintEventHandler(buttonPanel_Paint);
            buttonPanel.Resize += new EventHandler(buttonPanel_Resize);
            // The Load handler runs inside base.OnLoad, so it already sees the bindings that
            // OnLoad attaches before that call.
            this.Load += new EventHandler(DionysSysBorderlessEditBaseForm_Load);
            this.KeyDown += new KeyEventHandler(DionysSysBorderlessEditBaseForm_KeyDown);
            // Lets this form decide how each control registered with the lock provider is locked;
            // see lockProvider_LockControl.
            lockProvider.LockControl += new EventHandler<LockControlEventArgs>(lockProvider_LockControl);
            // Loads this form's CfgFormMappingEntity into the header binding source; without a
            // database environment it does nothing, and OnLoad and initializeBeforeShow try again
            // when the source is empty.
            initializeGeneralSettings();
        }

        /// <summary>
        /// Form-level shortcuts; they reach the form before focused controls because Load and
        /// enableButtonsForShowDialog set KeyPreview. Each check is a separate if, and each
        /// triggers its button through PerformClick, so the Click handler runs the same code as a
        /// mouse click.
        /// </summary>
        void DionysSysBorderlessEditBaseForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape cancels only in a modal dialog; a non-modal window ignores it here.
            if (this.Modal && e.KeyCode == Keys.Escape)
            {
                cancelButton.PerformClick();
            }
            if (e.KeyCode == Keys.N && e.Control)
            {
                newButton.PerformClick();
            }
            if (e.KeyCode == Keys.D && e.Control)
            {
                copyButton.PerformClick();
            }
            // Delete accepts both the main-keyboard minus and the keypad minus, but only with Ctrl
            // held.
            if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract)
            {
                if (e.Control)
                {
                    deleteButton.PerformClick();
                }
            }
            if (e.KeyCode == Keys.R && e.Control)
            {
                undoButton.PerformClick();
            }
            if (e.KeyCode == Keys.S && e.Control)
            {
                saveButton.PerformClick();
            }
        }


        /// <summary>
        /// Replaces each non-empty Text in the control tree by its translation, parent before
        /// children. Nothing happens while localization is disabled.
        /// </summary>
        protected virtual void TranslateAllControls(Control control)
        {
            if (!LocalizationManager.Instance.Enabled)
                return;

            if (!string.IsNullOrEmpty(control.Text))
            {
                control.Text = LocalizationManager.Instance.Translate(control.Text);
            }
            // A SplitContainer's children are its two SplitterPanels, so they are visited directly
            // and the method returns instead of looping over Controls.
            if (control is SplitContainer)
            {
                SplitContainer sp = control as SplitContainer;
                TranslateAllControls(sp.Panel1);
                TranslateAllControls(sp.Panel2);
                return;
            }
            foreach (Control subControl in control.Controls)
            {
                TranslateAllControls(subControl);
            }
        }

        /// <summary>
        /// ResetBindings(false) refreshes the header labels bound to TitleTranslated and
        /// SubTitleTranslated before the remaining texts are translated in place.
        /// </summary>
        public virtual void ReloadTranslation()
        {
            //Load additional Translations
            cfgFormMappingEntityBindingSource.ResetBindings(false);
            TranslateAllControls(this);
        }
        protected override void addToBindings(string bindingName, BindingSource bindingSource)
        {
            base.addToBindings(bindingName, bindingSource);
        }

        /// <summary>
        /// Returns the type bound through the main binding info, or null when there is none.
        /// getDataSourceObjectObserver is called first and its result dropped; GetMainType below
        /// has no null check and throws NullReferenceException in that case.
        /// </summary>
        public virtual System.Type MainType
        {
            get
            {
                getDataSourceObjectObserver();
                BindingInfo mainBindingInfo = getBindingInfo();
                if (mainBindingInfo == null)
                {
                    return null;
                }
                return mainBindingInfo.Type;
            }
        }

        public EFormType FormType
        {
            get
            {
                return _formType;
            }
            set
            {
                _formType = value;

                // Clear hides all toolbar buttons and the list; Full shows the list and keeps the
                // data source between shown entities; Single hides the list and clears the data
                // source before each shown entity; SingleDialogManualBindingSource hides the list
                // and the object state label but leaves ClearDatasourceBeforeShowEntity unchanged.
                // Other values only store the type.
                switch (_formType)
                {
                    case EFormType.Clear:
                        ClearForm();
                        break;

                    case EFormType.Full:
                        ClearDatasourceBeforeShowEntity = false;
                        SingleForm = false;
                        break;

                    case EFormType.Single:
                        ClearDatasourceBeforeShowEntity = true;
                        SingleForm = true;
                        break;


                    case EFormType.SingleDialogManualBindingSource:
                        SingleForm = true;
                        objectStateInfoLabel.Visible = false;
                        break;
                }

                // Every branch ends with the status label hidden; updateChangedBusinessObjectsInfo
                // shows it again when a single form's record changes.
                statusLabel.Visible = false;
            }
        }

        /// <summary>
        /// Hides both state labels, every toolbar button with its separator, and the list split
        /// container; it is called only for EFormType.Clear.
        /// </summary>
        private void ClearForm()
        {
            objectStateInfoLabel.Visible = false;
            statusLabel.Visible = false;

            securitySplitPanel.Visible = false;
            securityButton.Visible = false;
            newSplitPanel.Visible = false;
            newButton.Visible = false;
            copySplitPanel.Visible = false;
            copyButton.Visible = false;
            deleteSplitPanel.Visible = false;
            deleteButton.Visible = false;
            saveAsTemplateSplitPanel.Visible = false;
            saveAsTemplateButton.Visible = false;
            saveSplitPanel.Visible = false;
            saveButton.Visible = false;
            undoSplitPanel.Visible = false;
            undoButton.Visible = false;
            cancelSplitPanel.Visible = false;
            cancelButton.Visible = false;

            mainSplitContainer.Visible = false;
        }

        /// <summary>
        /// Assigning either value shows New, Copy, Delete, Save, Undo and Cancel with their
        /// separators, undoing ClearForm; only the list split container depends on the value. The
        /// security and template buttons are not shown here, though the security separator is.
        /// </summary>
        private bool SingleForm
        {
            get
            {
                return _singleForm;
            }
            set
            {
                _singleForm = value;

                mainSplitContainer.Visible = !_singleForm;
                securitySplitPanel.Visible = true;
                newSplitPanel.Visible = true;
                newButton.Visible = true;
                copySplitPanel.Visible = true;
                copyButton.Visible = true;
                deleteSplitPanel.Visible = true;
                deleteButton.Visible = true;
                saveSplitPanel.Visible = true;
                saveButton.Visible = true;
                undoSplitPanel.Visible = true;
                undoButton.Visible = true;
                cancelSplitPanel.Visible = true;
                cancelButton.Visible = true;
            }
        }

        /// <summary>
        /// versucht diese Form zu schließen.
        /// </summary>
        /// <returns>true wenn die Form geschlossen wurde. Nicht geschlossen wurde sie weil evtl. noch ungesicherte Daten in Ihr vorhanden sind.</returns>
        public bool TryClose()
        {
            // Runs the closing checks of OnFormClosing with a fresh argument after Activate brings
            // this form forward; the form is not closed here, the caller learns from the result
            // whether closing may go ahead.
            Activate();
            FormClosingEventArgs args = new FormClosingEventArgs(CloseReason.None, false);
            OnFormClosing(args);
            return !args.Cancel;
        }

        protected override void OnLoad(EventArgs e)
        {
            setTabOffForControl(this);
            // Mono: the EndInit of a derived form's designer (BeginInit/EndInit of the binding source)
            // empties the list that the constructor filled with the form mapping
            if (cfgFormMappingEntityBindingSource.Count == 0)
            {
                initializeGeneralSettings();
            }
            // attachBindings runs before base.OnLoad, which raises Load, so
            // DionysSysBorderlessEditBaseForm_Load can rely on the data source observer.
            CoreBelmeVioEditBaseForm.attachBindings(this);
            base.OnLoad(e);
            // With a database environment the security button stays hidden and the control texts
            // are translated; without one both steps are skipped.
            if (GlobalDBEnvironment.Instance.Dbenvironments.Count > 0)
            {
                securityButton.Visible = false;
            }
            if (GlobalDBEnvironment.Instance.Dbenvironments.Count > 0)
            {
                TranslateAllControls(this);
            }
        }

        public System.Type GetMainType()
        {
            return getBindingInfo().Type;
        }

        /// <summary>
        /// Sets the DataBinding from within the SUperClass but makes it possible to create specific StatusStrips
        /// </summary>
        /// <param name="objectStateInfoLabel"></param>
        protected virtual void setObjectInfoLabelBindings(System.Windows.Forms.Label objectStateInfoLabel)
        {
            // Binds the label's Text and BackColor to ObjectStateText and ObjectStateColor of the
            // main binding source. Skipped at design time and when bindings already exist, so
            // repeated calls do not bind the same property twice, which WinForms rejects with an
            // exception.
            if (System.ComponentModel.LicenseManager.UsageMode != System.ComponentModel.LicenseUsageMode.Designtime && objectStateInfoLabel.DataBindings.Count == 0)
            {
                // Any failure, such as no observer yet, leaves the label unbound without an error.
                try
                {
                    objectStateInfoLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", getDataSourceObjectObserver().BindingSource, "ObjectStateText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                    objectStateInfoLabel.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", getDataSourceObjectObserver().BindingSource, "ObjectStateColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                }
                catch { }
            }
        }

        protected virtual void registerDMSControl(IDMSControl dmsControl)
        {
            _dmsControls.Add(dmsControl);
        }

        #region events
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // ValidateChildren first commits what the focused control holds, so the change check
            // below sees it.
            this.ValidateChildren();

            try
            {
                IDataSourceObjectObserver observer = getDataSourceObjectObserver();
                // The base closing logic, and with it the FormClosing event, runs only when
                // something is unsaved and the form is either non-modal or was shown with a list;
                // otherwise it is skipped and e.Cancel stays as it came in.
                if ((object)observer != null && observer.IsSomethingChanged)
                {
                    if (!Modal || _showdialogWithList)
                    {
                        base.OnFormClosing(e);
                    }
                }
            }
            catch (NullReferenceException)
            {
                //beforShowDialog ist gar nicht gecalled worden
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region border painting and resizing
        /// <summary>
        /// Runs during base.OnLoad. KeyPreview lets the form see shortcuts first, and the caption
        /// panel with its labels and picture box, the toolbar and the button panel become drag
        /// handles for the window.
        /// </summary>
        private void DionysSysBorderlessEditBaseForm_Load(object sender, EventArgs e)
        {
            KeyPreview = true;
            // Only the caption panel is registered recursively; the buttons inside buttonPanel
            // keep their normal mouse handling.
            registerMouseMove(captionPanel, true);
            registerMouseMove(toolBarPanel);
            registerMouseMove(buttonPanel);
            this.Opacity = 1.0;

            setObjectInfoLabelBindings(objectStateInfoLabel);
            // The main grid shows the main binding source only when no other data source was
            // assigned to it.
            if (GlobalDBEnvironment.Instance.Dbenvironments.Count > 0 && getDataSourceObjectObserver() != null && mainBelmeVioUltraGrid.DataSource == null)
            {
                this.mainBelmeVioUltraGrid.DataSource = getDataSourceObjectObserver().BindingSource;
            }
            try
            {
                // Without a database environment, or if reading it throws, the rights-based menu
                // items and the grid linking are skipped.
                if (GlobalDBEnvironment.Instance.Dbenvironments == null || GlobalDBEnvironment.Instance.Dbenvironments.Count == 0)
                {
                    return;
                }
            }
            catch
            {
                return;
            }
            // The grid context menu offers each save level only when the current user's group
            // allows it; currentUser has to resolve to a CfgUserEntity here.
            saveForMeToolStripMenuItem.Visible = (bool)currentUser.CfgGroupObj.IsSavingLayoutForMeAllowed;
            saveForAllUsersToolStripMenuItem.Visible = (bool)currentUser.CfgGroupObj.IsSavingLayoutForDefaultAllowed;
            saveForMyGroupToolStripMenuItem.Visible = (bool)currentUser.CfgGroupObj.IsSavingLayoutForGroupAllowed;

            if (GlobalDBEnvironment.Instance.Dbenvironments.Count > 0)
            {
                // Walks the whole control tree to give every GFUltraGrid, and grids in IBOFCombo
                // popups, the context menu and the layout rights.
                linkUltraGrids(this);
            }
        }


        /// <summary>
        /// Draws the frame by hand since the form has no border. base.OnPaint is not called, so the
        /// form's Paint event does not fire. With Width 1024 and Height 640: a light strip over the
        /// top 4 pixels with slanted ends, a dark strip at x 1020 to 1024 from y 4 to 636, and the
        /// gray body at (0,4) sized 1020 by 636; docked panels cover most of it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush lightBrush = new SolidBrush(Color.FromArgb(229, 227, 222)), darkBrush = new SolidBrush(Color.FromArgb(153, 153, 153)), bodyBrush = new SolidBrush(Color.FromArgb(212, 208, 200)))
            {
                e.Graphics.FillPolygon(lightBrush, new[] { new Point(0, 4), new Point(4, 0), new Point(4, 4) });
                // The light rectangle is Width wide starting at x 4, so it runs 4 pixels past the
                // right edge, where it is clipped and the corner triangles paint over it.
                e.Graphics.FillRectangle(lightBrush, 4, 0, (int)Width, 4);
                e.Graphics.FillPolygon(lightBrush, new[] { new Point(Width - 4, 4), new Point(Width - 4, 0), new Point(Width, 0) });
                e.Graphics.FillPolygon(darkBrush, new[] { new Point(Width - 4, 4), new Point(Width, 0), new Point(Width, 4) });
                e.Graphics.FillRectangle(darkBrush, Width - 4, 4, 4, Height - 8);
                e.Graphics.FillPolygon(darkBrush, new[] { new Point(Width - 4, Height), new Point(Width - 4, Height - 4), new Point(Width, Height - 4) });
                e.Graphics.FillRectangle(bodyBrush, 0, 4, Width - 4, Height - 4);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            try
            {
                // Repainting directly on resize keeps the custom frame current on every size
                // change. Exceptions are swallowed because CreateGraphics can fail while the
                // handle is not available.
                // Mono: drawing before the window exists created it at the base form's size (the designer's resize): the
                // size that a derived form takes then reached it late from X, while its panels were being laid out, and left
                // them laid out for the base size (the header's buttons beyond its toolbar, Speichern not shown)
                if (IsHandleCreated)
                using (Graphics graph = this.CreateGraphics())
                {
                    // A PaintEventArgs over the whole form goes straight to OnPaint, so the frame
                    // is redrawn synchronously rather than after an invalidation.
                    this.OnPaint(new PaintEventArgs(graph, new Rectangle(0, 0, this.Width, this.Height)));
                }
            }
            catch
            {
            }

        }

        private void topBorderPanel_Paint(object sender, PaintEventArgs e)
        {
            // Line along the bottom edge of the top border, only as wide as the caption panel (465
            // in the InitializeComponent layout). With the 2-pixel pen centred on y = Height, half
            // of it falls outside the panel.
            e.Graphics.DrawLines(BORDERCOLORREGISTERCARD, new[] { new Point(-1, topBorderPanel.Height), new Point(captionPanel.Width, topBorderPanel.Height) });
        }

        private void topBorderPanel_Resize(object sender, EventArgs e)
        {
            // Same immediate repaint as OnResize, for this panel only; the other panel Resize
            // handlers below follow the same pattern.
            try
            {
                if (topBorderPanel.IsHandleCreated)
                using (Graphics graph = topBorderPanel.CreateGraphics())
                {
                    topBorderPanel_Paint(topBorderPanel, new PaintEventArgs(graph, new Rectangle(0, 0, this.topBorderPanel.Width, this.topBorderPanel.Height)));
                }
            }
            catch
            {
            }
        }

        private void rightBorderPanel_Paint(object sender, PaintEventArgs e)
        {
            // Vertical line on the inner edge of the right border from editPanel.Top - 1 to
            // bottomBorderPanel.Top + 1; with the InitializeComponent layout that is y 49 to 637.
            e.Graphics.DrawLines(BORDERCOLORREGISTERCARD, new[] { new Point(0, editPanel.Top - 1), new Point(0, bottomBorderPanel.Top + 1) });
        }

        private void rightBorderPanel_Resize(object sender, EventArgs e)
        {
            try
            {
                if (rightBorderPanel.IsHandleCreated)
                using (Graphics graph = rightBorderPanel.CreateGraphics())
                {
                    rightBorderPanel_Paint(rightBorderPanel, new PaintEventArgs(graph, new Rectangle(0, 0, this.rightBorderPanel.Width, this.rightBorderPanel.Height)));
                }
            }
            catch
            {
            }
        }

        private void bottomBorderPanel_Paint(object sender, PaintEventArgs e)
        {
            // Horizontal line at the top of the bottom border, drawn from rightBorderPanel.Left +
            // 1 to leftBorderPanel.Width - 1, which is x 1017 down to 3 in the InitializeComponent
            // layout.
            e.Graphics.DrawLines(BORDERCOLORREGISTERCARD, new[] { new Point(rightBorderPanel.Left + 1, 0), new Point(leftBorderPanel.Width - 1, 0) });
        }

        private void bottomBorderPanel_Resize(object sender, EventArgs e)
        {
            try
            {
                if (bottomBorderPanel.IsHandleCreated)
                using (Graphics graph = bottomBorderPanel.CreateGraphics())
                {
                    bottomBorderPanel_Paint(bottomBorderPanel, new PaintEventArgs(graph, new Rectangle(0, 0, this.bottomBorderPanel.Width, this.bottomBorderPanel.Height)));
                }
            }
            catch
            {
            }
        }

        private void leftBorderPanel_Paint(object sender, PaintEventArgs e)
        {
            // Vertical line on the right edge of the left border (x 4), from bottomBorderPanel.Top
            // + 1 up to topBorderPanel.Height - 1, that is y 637 to 7 with the InitializeComponent
            // sizes.
            e.Graphics.DrawLines(BORDERCOLORREGISTERCARD, new[] { new Point(leftBorderPanel.Width, bottomBorderPanel.Top + 1), new Point(leftBorderPanel.Width, topBorderPanel.Height - 1) });
        }

        private void leftBorderPanel_Resize(object sender, EventArgs e)
        {
            try
            {
                if (leftBorderPanel.IsHandleCreated)
                using (Graphics graph = leftBorderPanel.CreateGraphics())
                {
                    leftBorderPanel_Paint(leftBorderPanel, new PaintEventArgs(graph, new Rectangle(0, 0, this.leftBorderPanel.Width, this.leftBorderPanel.Height)));
                }
            }
            catch
            {
            }
        }

        private void captionPanel_Paint(object sender, PaintEventArgs e)
        {
            // Vertical separator on the caption panel's right edge, where the toolbar begins; it
            // ends one pixel below the panel's height.
            e.Graphics.DrawLines(BORDERCOLORREGISTERCARD, new[] { new Point(captionPanel.Width, 0), new Point(captionPanel.Width, captionPanel.Height + 1) });
        }

        private void captionPanel_Resize(object sender, EventArgs e)
        {
            try
            {
                if (captionPanel.IsHandleCreated)
                using (Graphics graph = captionPanel.CreateGraphics())
                {
                    captionPanel_Paint(captionPanel, new PaintEventArgs(graph, new Rectangle(0, 0, this.captionPanel.Width, this.captionPanel.Height)));
                }
            }
            catch
            {
            }
        }

        private void toolBarPanel_Paint(object sender, PaintEventArgs e)
        {
            // Line along the toolbar's bottom edge across its full width.
            e.Graphics.DrawLines(BORDERCOLORREGISTERCARD, new[] { new Point(0, toolBarPanel.Height), new Point(toolBarPanel.Width, toolBarPanel.Height) });
        }

        private void toolBarPanel_Resize(object sender, EventArgs e)
        {
            try
            {
                if (toolBarPanel.IsHandleCreated)
                using (Graphics graph = toolBarPanel.CreateGraphics())
                {
                    toolBarPanel_Paint(captionPanel, new PaintEventArgs(graph, new Rectangle(0, 0, this.toolBarPanel.Width, this.toolBarPanel.Height)));
                }
                // statusLabel sits on the form itself, so it is lined up with the toolbar after
                // each resize: a 547-pixel toolbar at Left 465 makes it 545 wide at x 465.
                // updateChangedBusinessObjectsInfo calls this handler directly for the same
                // alignment.
                statusLabel.Left = toolBarPanel.Left;
                statusLabel.Width = toolBarPanel.Width - 2;
            }
            catch
            {
            }
        }

        private void buttonPanel_Paint(object sender, PaintEventArgs e)
        {
            // Same bottom line as the toolbar, drawn across the button panel that fills it.
            e.Graphics.DrawLines(BORDERCOLORREGISTERCARD, new[] { new Point(0, buttonPanel.Height), new Point(buttonPanel.Width, buttonPanel.Height) });
        }

        private void buttonPanel_Resize(object sender, EventArgs e)
        {
            try
            {
                if (buttonPanel.IsHandleCreated)
                using (Graphics graph = buttonPanel.CreateGraphics())
                {
                    buttonPanel_Paint(buttonPanel, new PaintEventArgs(graph, new Rectangle(0, 0, this.buttonPanel.Width, this.buttonPanel.Height)));
                }
            }
            catch
            {
            }
        }
        #endregion

        #region drag form
        private void registerMouseMove(Control control)
        {
            // Makes only the given control a drag handle, without its children.
            registerMouseMove(control, false);
        }
        /// <summary>
        /// With recursive set, only Label, PictureBox and Panel children are descended into, so
        /// buttons and other input controls, and anything below them, do not become drag handles.
        /// </summary>
        private void registerMouseMove(Control control, bool recursive)
        {
            // set up control
            control.MouseDown += new MouseEventHandler(control_MouseDown);
            control.MouseMove += new MouseEventHandler(control_MouseMove);

            if (recursive)
            {
                foreach (Control childControl in control.Controls)
                {
                    if (childControl is Label || childControl is PictureBox || childControl is Panel)
                    {
                        registerMouseMove(childControl, recursive);
                    }
                }
            }
        }

        private void control_MouseDown(object sender, MouseEventArgs e)
        {
            // Stored in the pressed control's own coordinates, the same space control_MouseMove
            // receives.
            start_point = new Point(e.X, e.Y);
        }

        private void control_MouseMove(object sender, MouseEventArgs e)
        {
            // While the left button is held, the form moves by the cursor's offset from the press
            // point. For a top-level borderless form the client origin equals Location, so the
            // result is Location plus (e - start_point): pressing at (100,20) and moving to
            // (110,25) shifts the form by (10,5), which puts the cursor back at (100,20) in the
            // control.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                Point p = new Point(e.X, e.Y);
                Point po = PointToScreen(p);
                Point po1 = new Point(po.X - start_point.X, po.Y - start_point.Y);
                Location = po1;
            }
        }
        #endregion

        #region Edit

        /// <summary>
        /// True for editPanel itself or any control whose parent chain reaches it; the walk ends
        /// with false at a control without a parent.
        /// </summary>
        private bool isEditPanelCOntainer(Control control)
        {
            if (control == null)
            {
                return false;
            }
            if (control == this.editPanel)
            {
                return true;
            }
            return isEditPanelCOntainer(control.Parent);
        }

        protected void lockProvider_LockControl(object sender, LockControlEventArgs e)
        {
            // Each LockType case listed marks the event handled; values not listed leave Handled
            // as it was.
            switch (e.LockTypeConfigurationContainer.LockType)
            {
                case LockType.AlwaysEnabled:
                    e.Handled = true;
                    lockControl(e.LockTypeConfigurationContainer.Control, false);
                    break;

                case LockType.AlwaysLocked:
                    e.Handled = true;
                    lockControl(e.LockTypeConfigurationContainer.Control, true);
                    break;

                // Default only touches controls inside editPanel, locked when
                // _editControlsLockState is false; header and toolbar controls, which
                // InitializeComponent also marks Default, are marked handled and left as they are.
                case LockType.Default:
                    e.Handled = true;
                    if (isEditPanelCOntainer(e.LockTypeConfigurationContainer.Control))
                    {
                        lockControl(e.LockTypeConfigurationContainer.Control, !_editControlsLockState);
                    }
                    break;

                case LockType.CustomHandledByEvent:

                    // The custom expression is evaluated against the current business object by
                    // the overload below.
                    this.lockControl(e.LockTypeConfigurationContainer);
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// Evaluates a custom lock expression against the current business object. Each TriState
        /// condition that is not UseDefault must match IsNew, IsSaved or IsDeleted.
        /// With IncludeCurrentState, a control already locked stays locked. With no current
        /// business object, state stays false and nothing is locked.
        /// </summary>
        private void lockControl(LockTypeConfigurationContainer lockTypeConfigurationContainer)
        {
            // Dereferences the observer's binding source, so this path expects an observer.
            // Example: ObjectIsNew True with the others Undefined and a new current object gives
            // state true and a locked control; the same setting with a saved object gives false
            // and an unlocked control.
            var businessObject = getDataSourceObjectObserver().BindingSource.Current as AbstractBusinessObject;

            bool state = false;

            if (businessObject != null)
            {
                state = true;

                if (lockTypeConfigurationContainer.LockTypeCustomExpression.ObjectIsNew != TriState.Undefined)
                {
                    var compareValue = lockTypeConfigurationContainer.LockTypeCustomExpression.ObjectIsNew == TriState.True;
                    state = state && compareValue == businessObject.IsNew;
                }
                if (lockTypeConfigurationContainer.LockTypeCustomExpression.ObjectIsSaved != TriState.Undefined)
                {
                    var compareValue = lockTypeConfigurationContainer.LockTypeCustomExpression.ObjectIsSaved == TriState.True;
                    state = state && compareValue == businessObject.IsSaved;
                }
                if (lockTypeConfigurationContainer.LockTypeCustomExpression.ObjectIsDeleted != TriState.Undefined)
                {
                    var compareValue = lockTypeConfigurationContainer.LockTypeCustomExpression.ObjectIsDeleted == TriState.True;
                    state = state && compareValue == businessObject.IsDeleted;
                }
                if (lockTypeConfigurationContainer.LockTypeCustomExpression.IncludeCurrentState)
                {
                    // IncludeCurrentState ORs in the control's present lock as read by
                    // GetLockedState, so an expression can add a lock but not lift an existing
                    // one.
                    state = state || GetLockedState(lockTypeConfigurationContainer.Control);
                }

                //if this Control has not been locked yet (example LookupFields) the NewState has to be eged due to destructive Locking
                if (!this._controlDict.ContainsKey(lockTypeConfigurationContainer.Control))
                {
                    lockControl(lockTypeConfigurationContainer.Control, state);
                }
            }

            // A BelmeVioEditBasicDataControl with a ControlForAdding is recorded under that inner
            // control. The record is written whether or not a business object was current.
            if ((lockTypeConfigurationContainer.Control is BelmeVioEditBasicDataControl) && ((BelmeVioEditBasicDataControl)lockTypeConfigurationContainer.Control).ControlForAdding != null)
            {
                this._controlDict[((BelmeVioEditBasicDataControl)lockTypeConfigurationContainer.Control).ControlForAdding] = (lockTypeConfigurationContainer.Control as BelmeVioEditBasicDataControl);
            }
        }

        /// <summary>
        /// Reads a lock the way lockControl writes it: TextBox.ReadOnly, else a public ReadOnly
        /// property found by reflection, else the negated Enabled. A ReadOnly property that is not
        /// a bool makes the cast throw.
        /// </summary>
        public static bool GetLockedState(Control control)
        {
            if (control is TextBox)
            {
                return ((TextBox)control).ReadOnly;
            }
            var pi = control.GetType().GetProperty("ReadOnly");
            if (pi != null)
            {
                return (bool)(pi.GetValue(control, null));
            }
            else
            {
                return !control.Enabled;
            }
        }

        internal BindingSource GetMainBindingSource()
        {
            return getDataSourceObjectObserver().BindingSource;
        }

        /// <summary>
        /// Container types return untouched; disabling a container would also disable every control
        /// inside it. UltraTabControl and UltraExpandableGroupBox are matched by type name only.
        /// TextBox gets ReadOnly, other controls with a ReadOnly property get it set by reflection,
        /// and the rest get Enabled set to the opposite.
        /// </summary>
        internal static void lockControl(Control control, bool locked)
        {
            if (control is Label || control is Panel || control is GroupBox || control.GetType().Name == "UltraTabControl" || control.GetType().Name == "UltraExpandableGroupBox" || control is BelmeVioUltraTabControl || control is SplitterPanel || control is SplitContainer || control is System.Windows.Forms.TableLayoutPanel)
            {
                return;
            }

            if (control is TextBox)
            {
                ((TextBox)control).ReadOnly = locked;
            }
            else
            {
                var pi = control.GetType().GetProperty("ReadOnly");
                if (pi != null)
                {
                    pi.SetValue(control, locked, null);
                }
                else
                {
                    control.Enabled = !locked;
                }
            }
        }
        #endregion

        private System.Windows.Forms.Button getButton(string name)
        {
            try
            {
                // Reads an instance field by name declared on the direct base of the runtime type
                // and returns it when it is a Button; a missing field, a field of another type or
                // any reflection error gives null.
                return this.GetType().BaseType.GetField(name, System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(this) as System.Windows.Forms.Button;
            }
            catch { return null; }
        }

        /// <summary>
        /// Recursive walk over the whole tree; children are visited even below an IBOFCombo or a
        /// GFUltraGrid. A combo only gets a DropDown handler, so its popup grid is linked when it
        /// opens.
        /// </summary>
        private void linkUltraGrids(System.Windows.Forms.Control control)
        {
            System.Windows.Forms.Control x = control as System.Windows.Forms.Control;
            if (control is IBOFCombo)
            {
                ((IBOFCombo)control).DropDown += new EventHandler<DropDownEventArgs>(ibofCombo_DropDown);
            }
            else if (x is GFUltraGrid)
            {
                linkUltraGrid(x);
            }

            foreach (Control subControl in control.Controls)
            {
                linkUltraGrids(subControl);
            }
        }

        private void linkUltraGrid(Control cont)
        {
            (cont as GFUltraGrid).GridContextMenuStrip = gridContextMenuStrip;
            (cont as GFUltraGrid).LayoutRefreshed -= new EventHandler(BelmeVioEditBaseForm_LayoutRefreshed);
            (cont as GFUltraGrid).LayoutRefreshed += new EventHandler(BelmeVioEditBaseForm_LayoutRefreshed);
            // Removing before adding keeps a single LayoutRefreshed subscription even when a popup
            // grid is linked on every drop-down; the handler then runs once so the rights apply to
            // the current layout.
            BelmeVioEditBaseForm_LayoutRefreshed(cont as GFUltraGrid, new System.EventArgs());
        }

        protected virtual void ibofCombo_DropDown(object sender, DropDownEventArgs e)
        {
            // Expects the popup's formattable object to be a GFUltraGrid; the same grid may arrive
            // on every opening, which linkUltraGrid tolerates.
            Control c = e.PopupForm.GetFormattableObject() as GFUltraGrid;
            linkUltraGrid(c);
        }

        private List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFLayoutStorageEntity> getLayoutLst()
        {
            // Storage levels in the order user, user group, application default; this list is what
            // RefreshLayout receives after a reset.
            return new List<BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFLayoutStorageEntity>() { this.currentUser, this.currentUser.CfgGroupObj, BrivoNor.BelmeVioCore.BusinessObjects.DAC.GFDefaultLayoutStorageDAC.Instance.GetApplicationDefault() };
        }

        private void BelmeVioEditBaseForm_LayoutRefreshed(object sender, System.EventArgs e)
        {
            // Skipped while this form is the active MDI child, so that child's grids keep the
            // layout options they have.
            if (IsMdiChild && ActiveMdiChild == this)
            {
                return;
            }
            GFUltraGrid _tmp = (GFUltraGrid)sender;
            // Check, but should not be, because thie user is not allowed to change the layout
            if (!this.currentUser.CfgGroupObj.IsChangingLayoutAllowed)
            {
                // Restrictions are only added here and never lifted by this class, so a grid stays
                // restricted after later refreshes.
                _tmp.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
                _tmp.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
                _tmp.DisplayLayout.Override.AllowColSizing = AllowColSizing.None;
                _tmp.DisplayLayout.Override.AllowRowLayoutColMoving = GridBagLayoutAllowMoving.None;
                _tmp.DisplayLayout.Override.AllowRowLayoutLabelSizing = RowLayoutSizing.None;
                foreach (UltraGridBand _b in _tmp.DisplayLayout.Bands)
                {
                    _b.Override.AllowRowLayoutCellSizing = RowLayoutSizing.None;
                    _b.Override.AllowColMoving = AllowColMoving.NotAllowed;
                    _b.Override.AllowRowLayoutLabelSizing = RowLayoutSizing.None;
                }
            }
            // Check, but should not be, because thie user is not allowed to change the layout
            if (!this.currentUser.CfgGroupObj.IsAddingColumnsAllowed)
            {
                // Without the right to add columns the column chooser is turned off and the row
                // selector header is drawn as a separate element.
                _tmp.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
                _tmp.DisplayLayout.ColumnChooserEnabled = DefaultableBoolean.False;
            }
        }

        private void saveForMeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Tag has to hold the GFUltraGrid this menu acts on; otherwise nothing is saved and a
            // message says so. This item stores the layout under the current user.
            if (gridContextMenuStrip.Tag is BrivoNor.BelmeVioCore.GF.InfragisticsGrid.GFUltraGrid)
            {
                ((BrivoNor.BelmeVioCore.GF.InfragisticsGrid.GFUltraGrid)gridContextMenuStrip.Tag).SaveFormat((BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFLayoutStorageEntity)currentUser);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Speichern nicht möglich!");
            }
        }

        private void saveForMyGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same check; the layout is stored under the current user's group.
            if (gridContextMenuStrip.Tag is BrivoNor.BelmeVioCore.GF.InfragisticsGrid.GFUltraGrid)
            {
                ((BrivoNor.BelmeVioCore.GF.InfragisticsGrid.GFUltraGrid)gridContextMenuStrip.Tag).SaveFormat((BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFLayoutStorageEntity)currentUser.CfgGroupObj);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Speichern nicht möglich!");
            }
        }

        private void saveForAllUsersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same check; the layout is stored as the application default for all users.
            if (gridContextMenuStrip.Tag is BrivoNor.BelmeVioCore.GF.InfragisticsGrid.GFUltraGrid)
            {
                ((BrivoNor.BelmeVioCore.GF.InfragisticsGrid.GFUltraGrid)gridContextMenuStrip.Tag).SaveFormat((BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFLayoutStorageEntity)BrivoNor.BelmeVioCore.BusinessObjects.DAC.GFDefaultLayoutStorageDAC.Instance.GetApplicationDefault());
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Speichern nicht möglich!");
            }
        }

        private void resetToDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes the user's and the group's stored layouts and refreshes with the user,
            // group, default list, so only the application default is left stored among those
            // levels.
            if (gridContextMenuStrip.Tag is BrivoNor.BelmeVioCore.GF.InfragisticsGrid.GFUltraGrid)
            {
                ((BrivoNor.BelmeVioCore.GF.InfragisticsGrid.GFUltraGrid)gridContextMenuStrip.Tag).RemoveFormats((BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFLayoutStorageEntity)currentUser);
                ((BrivoNor.BelmeVioCore.GF.InfragisticsGrid.GFUltraGrid)gridContextMenuStrip.Tag).RemoveFormats((BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFLayoutStorageEntity)currentUser.CfgGroupObj);
                ((GFUltraGrid)gridContextMenuStrip.Tag).RefreshLayout(getLayoutLst());
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Rücksetzen nicht möglich!");
            }
        }

        private void resetToGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes only the user's stored layout before refreshing, so the group and default
            // levels stay as they were.
            if (gridContextMenuStrip.Tag is BrivoNor.BelmeVioCore.GF.InfragisticsGrid.GFUltraGrid)
            {
                ((BrivoNor.BelmeVioCore.GF.InfragisticsGrid.GFUltraGrid)gridContextMenuStrip.Tag).RemoveFormats((BrivoNor.BelmeVioCore.BusinessObjects.Entities.GFLayoutStorageEntity)currentUser);
                ((GFUltraGrid)gridContextMenuStrip.Tag).RefreshLayout(getLayoutLst());
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Rücksetzen nicht möglich!");
            }
        }

        public override void Show(System.Collections.IList businessObjectsList)
        {
            base.Show(businessObjectsList);
            // The grid may be sorted or grouped, so its first displayed row can differ from list
            // index 0; that row's object becomes current. A row without a list object leaves the
            // position as base.Show set it.
            if (mainBelmeVioUltraGrid.Rows.All.Length > 0)
            {
                UltraGridRow row = mainBelmeVioUltraGrid.GetRow(ChildRow.First);
                object obj     = row.ListObject;

                if (obj == null)
                {
                    return;
                }

                getDataSourceObjectObserver().BindingSource.Position = getDataSourceObjectObserver().BindingSource.IndexOf(obj);
            }
        }

        private CfgUserEntity currentUser
        {
            get
            {
                // Null when the rights manager's current user is not a CfgUserEntity; the layout
                // code here reads CfgGroupObj from it.
                return UIFramework.FormManager.Instance.UserRightsManager.CurrentUser as CfgUserEntity;
            }
        }

        protected Control NavigateNextControl
        {
            set
            {
                // Each assignment adds another Leave handler and appends the tooltip text again,
                // so assigning the same control twice doubles both.
                _lastBeforeNavigateNextControl = value;
                _lastBeforeNavigateNextControl.Leave += _lastBeforeNavigateNextControl_Leave;
                setToolTip(_lastBeforeNavigateNextControl, _navigateNextToolTipString);
            }
        }

        protected Control NavigatePreviousControl
        {
            set
            {
                // Same as NavigateNextControl, for the first control and with the Shift+Tab text.
                _lastBeforeNavigatePreviousControl = value;
                _lastBeforeNavigatePreviousControl.Leave += _lastBeforeNavigatePreviousControl_Leave;
                setToolTip(_lastBeforeNavigatePreviousControl, _navigatePreviousToolTipString);
            }
        }

        protected UltraGrid PositioningUltraGrid
        {
            set
            {
                _positioningUltraGrid = value;
                // Row deletion in this grid calls DeleteCurrent, which removes the binding
                // source's current item; the grid's own deletion is not cancelled here.
                _positioningUltraGrid.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(_positioningUltraGrid_BeforeRowsDeleted);
            }
        }

        protected Control ObjectStatusInfoControl
        {
            get
            {
                return _objectStatusInfoControl;
            }
            set
            {
                _objectStatusInfoControl = value;
            }
        }

        void _positioningUltraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            DeleteCurrent();
        }

        // handles the Leave event of the last control in tab order
        private void _lastBeforeNavigateNextControl_Leave(object sender, EventArgs e)
        {
            // Leave does not say why focus left, so the physical key state decides: Tab without
            // Shift. The handler unhooks itself while it moves and focuses, so those focus changes
            // cannot re-enter it. Example: at Position 2 of 5 it moves to 3; at 4 of 5 it calls
            // Copy and moves to the last record.
            if (IsKeyDown(Keys.Tab) && !IsKeyDown(Keys.ShiftKey))
            {
                _lastBeforeNavigateNextControl.Leave -= _lastBeforeNavigateNextControl_Leave;
                if (getDataSourceObjectObserver().BindingSource.Position + 1 < getDataSourceObjectObserver().BindingSource.Count)
                {
                    getDataSourceObjectObserver().BindingSource.MoveNext();
                }
                else
                {
                    //Create a copy and then move to the last record
                    Copy();
                    getDataSourceObjectObserver().BindingSource.MoveLast();
                }
                // Focus returns to the first control so the user keeps tabbing through the next
                // record.
                _lastBeforeNavigatePreviousControl.Focus();
                _lastBeforeNavigateNextControl.Leave += _lastBeforeNavigateNextControl_Leave;
            }
        }

        // handles the Leave event of the first control in tab order
        private void _lastBeforeNavigatePreviousControl_Leave(object sender, EventArgs e)
        {
            // Shift+Tab out of the first control moves back one record, wrapping from position 0
            // to the last, and focus then goes to the last control.
            if (IsKeyDown(Keys.Tab) && IsKeyDown(Keys.ShiftKey))
            {
                _lastBeforeNavigatePreviousControl.Leave -= _lastBeforeNavigatePreviousControl_Leave;
                if (getDataSourceObjectObserver().BindingSource.Position - 1 >= 0)
                {
                    getDataSourceObjectObserver().BindingSource.MovePrevious();
                }
                else
                {
                    getDataSourceObjectObserver().BindingSource.MoveLast();
                }
                //Go to the last control for tab sequence
                _lastBeforeNavigateNextControl.Focus();
                _lastBeforeNavigatePreviousControl.Leave += _lastBeforeNavigatePreviousControl_Leave;
            }
        }

        [System.Runtime.InteropServices.DllImport("User32.dll")]
        private static extern short GetAsyncKeyState(int keyCode);

        // provides functionality to determine, if given KeyCode is pushed or not
        private static bool IsKeyDown(Keys k)
        {
            // GetAsyncKeyState sets the high bit 0x8000 while the key is down at the moment of the
            // call, independent of the message queue.
            return ((DionysSysBorderlessEditBaseForm.GetAsyncKeyState((int)k) & 0x8000) != 0);
        }

        // handles the change of the selected Datasource and update the highlighting of the active entry
        virtual protected void BindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Keeps the positioning grid on the new current record, then asks the rights manager
            // for a permission token for that object and refreshes the buttons with it. Without a
            // rights manager the token is null, which enableButtons treats as full rights; with no
            // current item the buttons are left as they were.
            selectCurrentInPositioningUltraGrid();
            if (sender is BindingSource && ((BindingSource)sender).Current != null)
            {
                BrivoNor.URMInterfaces.IUserRightsManager urm = FormManager.Instance.UserRightsManager;
                BrivoNor.URMInterfaces.IPermissonToken permToken = null;
                if (urm != null)
                {
                    permToken = urm.GetPermission(((BindingSource)sender).Current);
                }
                enableButtons(permToken);

            }
        }

        private void selectCurrentInPositioningUltraGrid()
        {
            if (_positioningUltraGrid != null)
            {
                // Row index and binding position are taken to match, so the grid has to show the
                // binding source's items in its order; a position of -1 on an empty source, or one
                // beyond the rows, is skipped.
                int currPos = getDataSourceObjectObserver().BindingSource.Position;

                if (_positioningUltraGrid.Rows.Count > 0 && currPos < _positioningUltraGrid.Rows.Count && currPos >= 0)
                {
                    _positioningUltraGrid.Rows[currPos].Activate();
                }
            }
        }

        public override void UndoChanges()
        {
            base.UndoChanges();
        }

        protected override void initializeBeforeShow()
        {
            // Clear forms skip all of this, including the base initialisation.
            if (FormType == EFormType.Clear)
            {
                return;
            }
            // Mono: the form mapping that OnLoad takes again is needed here already (ShowDialog(Type) runs this before the load)
            if (cfgFormMappingEntityBindingSource.Count == 0)
            {
                initializeGeneralSettings();
            }
            base.initializeBeforeShow();
            enableButtons();
            // Subscribed on each call, so later changes of the current record update buttons and
            // grid; mainErrorProvider then shows errors of the same binding source.
            this.getDataSourceObjectObserver().BindingSource.CurrentChanged += new EventHandler(BindingSource_CurrentChanged);
            mainErrorProvider.DataSource = getDataSourceObjectObserver().BindingSource;
            if (_positioningUltraGrid != null && _positioningUltraGrid.Rows.Count > 0)
            {
                _positioningUltraGrid.Rows[0].Selected = true;
            }
            // When one control is both first and last in tab order and is a TextBox, the caret
            // goes to its start with nothing selected.
            if (_lastBeforeNavigateNextControl == _lastBeforeNavigatePreviousControl)
            {
                if (_lastBeforeNavigateNextControl != null && _lastBeforeNavigateNextControl.GetType() == typeof(TextBox))
                {

                    ((TextBox)_lastBeforeNavigateNextControl).Select(0, 0);
                }
            }
            // false selects the MDI child layout of a Single form; beforeShowDialog calls it with
            // true for dialogs.
            setEditPanelHeight(false);
        }

        protected void enableButtons()
        {
            // Uses the base form's PermissionToken rather than one for the current item.
            enableButtons(PermissionToken);
        }

        protected virtual void enableButtons(BrivoNor.URMInterfaces.IPermissonToken permToken)
        {
            // These two form types keep their buttons as they are.
            if (FormType == EFormType.Clear || this.FormType == EFormType.SingleDialogManualBindingSource)
            {
                return;
            }



            // With a current item: New enabled, Save and Undo only with changes, Delete and Copy
            // enabled, since both conditions are true inside this branch. Without one each button
            // keeps its present state and passes the permission filter again, so rights can only
            // switch buttons off, apart from the change rule in the overload below.
            if (getDataSourceObjectObserver() != null && getDataSourceObjectObserver().BindingSource.Current != null)
            {
                enableButtons(true, getChangedCount() > 0, !(getDataSourceObjectObserver().BindingSource.Current == null), !(getDataSourceObjectObserver().BindingSource.Current == null), getChangedCount() > 0, permToken);
            }
            else
            {
                enableButtons(newButton.Enabled, saveButton.Enabled, deleteButton.Enabled, copyButton.Enabled, undoButton.Enabled, permToken);
            }
        }

        protected void enableButtons(bool newButtonState, bool saveButtonState, bool deleteButtonState, bool copyButtonState, bool undoButtonState, BrivoNor.URMInterfaces.IPermissonToken permToken)
        {
            // A null token means no restriction; otherwise each action needs its right. Example:
            // without the Delete right the Delete button is disabled even with a current item.
            deleteButton.Enabled = deleteButtonState && (permToken == null || permToken.Delete);
            // Pending changes enable Save, Undo and Save-as-template regardless of the passed
            // states and of the Save right.
            if (getChangedCount() > 0)
            {
                saveAsTemplateButton.Enabled = true;
                saveButton.Enabled = true;
                undoButton.Enabled = true;
            }
            else
            {
                saveAsTemplateButton.Enabled = saveButtonState && (permToken == null || permToken.Save);
                saveButton.Enabled = saveButtonState && (permToken == null || permToken.Save);
                undoButton.Enabled = undoButtonState;
            }
            newButton.Enabled = newButtonState && (permToken == null || permToken.New);
            // Copy is gated by the New right; there is no separate copy right.
            copyButton.Enabled = copyButtonState && (permToken == null || permToken.New);

            // Edit controls are unlocked only with a current item and the Save right. The field is
            // set before SetLockedState because lockProvider_LockControl reads it when locks are
            // reapplied.
            var editable = (getDataSourceObjectObserver().BindingSource.Current != null);
            _editControlsLockState = editable && (permToken == null || permToken.Save);
            lockProvider.SetLockedState();
        }

        private void lockEditPanelControls(Control control, bool enabled)
        {
            // Passes !enabled as the lock flag to every descendant, depth first; containers are
            // ignored by lockControl but still searched.
            foreach (Control subControl in control.Controls)
            {
                DionysSysBorderlessEditBaseForm.lockControl(subControl, !enabled);
                lockEditPanelControls(subControl, enabled);
            }
        }

        protected virtual void enableButtonsForShowDialog()
        {
            // Dialog layout: New, Copy, Delete and Undo with their separators are hidden and
            // Cancel is shown; Save and the security and template buttons keep their visibility.
            newSplitPanel.Visible = false;
            newButton.Visible = false;
            copySplitPanel.Visible = false;
            copyButton.Visible = false;
            deleteSplitPanel.Visible = false;
            deleteButton.Visible = false;
            undoSplitPanel.Visible = false;
            undoButton.Visible = false;

            cancelSplitPanel.Visible = true;
            cancelButton.Visible = true;

            enableButtons();
            KeyPreview = true;
        }

        /// <param name="dialogForm">true => dialogForm; false => MdiChild</param>
        protected void setEditPanelHeight(bool dialogForm)
        {
            // Only a Single form is fitted. For a dialog the height comes from the lowest bottom
            // among editPanel's children and the form's direct children: a lowest bottom of 400
            // gives 400 + 8 + 65 = 473, and the split container collapses to a 1-pixel splitter.
            // As an MDI child the splitter goes to 300 with width 8.
            if (_formType == EFormType.Single)
            {
                int lowestPoint = 0;
                foreach (Control c in editPanel.Controls)
                {
                    if (c.Bottom > lowestPoint)
                    {
                        lowestPoint = c.Bottom;
                    }
                }
                if (dialogForm)
                {
                    foreach (Control c in this.Controls)
                    {
                        // Controls whose type is named exactly Panel, such as the borders and
                        // mainPanel, are left out; subclasses of Panel with another name still
                        // count.
                        if (c.Bottom > lowestPoint && c.GetType().Name != "Panel")
                        {
                            lowestPoint = c.Bottom;
                        }
                    }
                    mainSplitContainer.SplitterDistance = 0;
                    mainSplitContainer.SplitterWidth = 1;
                    this.Height = lowestPoint + DEFAULTSPACING + 65;
                }
                else
                {
                    mainSplitContainer.SplitterDistance = 300;
                    mainSplitContainer.SplitterWidth = 8;
                }
            }
        }

        #region ToolTip
        protected void setToolTip(Control control, String tip)
        {
            // Appends the text on a new line to an existing tooltip: the Save button's shortcut
            // line plus a tip becomes two lines, and a control without a tooltip gets just the
            // tip.
            string existingTip = "";
            existingTip = mainToolTip.GetToolTip(control);

            if (!string.IsNullOrEmpty(existingTip))
            {
                existingTip += "\r\n";
            }
            this.mainToolTip.SetToolTip(control, existingTip + tip);
        }
        #endregion

        #region Methods for DialogForms

        public override DialogResult ShowDialog(System.Collections.IList businessObjectsList)
        {
            // The flag is set before the base shows the dialog, because beforeShowDialog and the
            // button handlers read it while the dialog is open.
            _showdialogWithList = true;
            return base.ShowDialog(businessObjectsList);
        }

        protected override void beforeShowDialog()
        {
            //if the form was shown with a businessObjectList, assuming that every required action has already been done when show(IList) was called
            if (!_showdialogWithList)
            {
                // Without a list the toolbar is cut down to dialog buttons first; the height is
                // fitted after the MDI handlers are removed and the base preparation has run.
                enableButtonsForShowDialog();
            }
            CoreBelmeVioEditBaseForm.removeMdiHandlers(this);

            base.beforeShowDialog();

            if (!_showdialogWithList)
            {
                setEditPanelHeight(true);
            }

            // In manual binding source mode the form starts as if one record changed, which
            // enables Save and Undo, while the button colours and the Schließen text stay as for
            // an unchanged form.
            if (FormType == EFormType.SingleDialogManualBindingSource)
            {
                updateChangedBusinessObjectsInfo(1);
            }
        }

        protected override void updateChangedBusinessObjectsInfo(int changedCount)
        {
            // In manual binding source mode the count is forced to 1, so Save and Undo stay
            // enabled, while the colour branch below still gives this mode the unchanged look.
            int realChangedCount = changedCount;
            if (FormType == EFormType.SingleDialogManualBindingSource)
            {
                //BugFix: [ID-14]VORGANG: Button "Speichern+Vorlage" ermöglicht das ändern von bestehenden Vorgängen
                realChangedCount = 1;
            }

            // No changes: transparent buttons and Cancel labelled Schließen. Changes: light yellow
            // Save, Undo, template and Cancel buttons, with Cancel labelled Abbruch.
            if (realChangedCount == 0 || this.FormType == EFormType.SingleDialogManualBindingSource)
            {
                saveAsTemplateButton.Appearance.BackColor = Color.Transparent;
                saveButton.Appearance.BackColor = Color.Transparent;
                undoButton.Appearance.BackColor = Color.Transparent;
                cancelButton.Appearance.BackColor = Color.Transparent;
                cancelButton.Text = "Schließen";
            }
            else
            {
                saveAsTemplateButton.Appearance.BackColor = Color.LightYellow;
                saveButton.Appearance.BackColor = Color.LightYellow;
                undoButton.Appearance.BackColor = Color.LightYellow;
                cancelButton.Appearance.BackColor = Color.LightYellow;
                cancelButton.Text = "Abbruch";
            }
            // Only single forms show the status label. An object neither saved nor new, or saved
            // with pending changes, shows Geändert; a new one shows Neu; otherwise it is hidden.
            // Example: a saved object with 2 changes shows Geändert; a new unsaved object fails
            // both first tests and shows Neu.
            if (SingleForm)
            {
                if (getDataSourceObjectObserver().BindingSource.Current != null)
                {
                    AbstractBusinessObject businessObject = getDataSourceObjectObserver().BindingSource.Current as AbstractBusinessObject;

                    if ((!businessObject.IsSaved && !businessObject.IsNew) || (businessObject.IsSaved && realChangedCount > 0))
                    {
                        // The resize handler places the label over the toolbar's width before it
                        // becomes visible.
                        toolBarPanel_Resize(this, new EventArgs());
                        statusLabel.Visible = true;
                        statusLabel.Text = "Geändert";
                        statusLabel.ForeColor = Color.LightSalmon;
                    }
                    else if (businessObject.IsNew)
                    {
                        toolBarPanel_Resize(this, new EventArgs());
                        statusLabel.Visible = true;
                        statusLabel.Text = "Neu";
                        statusLabel.ForeColor = Color.LightGreen;
                    }
                    else
                    {
                        statusLabel.Visible = false;
                        statusLabel.Text = "Nicht geändert";
                        statusLabel.ForeColor = Color.White;
                    }
                }
                else
                {
                    statusLabel.Visible = false;
                    statusLabel.Text = "Kein aktueller Datensatz";
                    statusLabel.ForeColor = Color.WhiteSmoke;
                }
            }
            else
            {
                // Forms with a list only realign the label; its visibility stays as FormType left
                // it.
                toolBarPanel_Resize(this, new EventArgs());
            }
            if (this.FormType != EFormType.Clear)
            {
                // Buttons are recomputed from this count, not from the earlier state, with the
                // form's PermissionToken.
                enableButtons(true, !(realChangedCount == 0), !(getDataSourceObjectObserver().BindingSource.Current == null), !(getDataSourceObjectObserver().BindingSource.Current == null), !(realChangedCount == 0), PermissionToken);
            }
        }
        #endregion

        #region Button Clicks
        private void securityButton_Click(object sender, EventArgs e)
        {
            // Opens the group rights dialog for the table definition of the main bound type; the
            // as cast gives null if FormManager returns another form type.
            GroupEntityForm securityForm = FormManager.Instance.GetForm(typeof(GroupEntityForm)) as GroupEntityForm;
            securityForm.ShowDialog(CfgTableDefinitionDAC.Instance.GetTableDefinition(GlobalDBEnvironment.Instance.Database, getBindingInfo().Type));
        }

        private void newButton_Click(object sender, EventArgs e)
        {
            New();
        }
        private void copyButton_Click(object sender, EventArgs e)
        {
            Copy();
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            DeleteCurrent();
        }
        private void undoButton_Click(object sender, EventArgs e)
        {
            UndoChanges();
        }
        private void saveButton_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void saveAsTemplateButton_Click(object sender, EventArgs e)
        {
            SaveAsTemplate();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Changes are undone before DialogResult is set, so the closing path that follows sees
            // the undone state; setting DialogResult alone closes a modal dialog.
            UndoChanges();
            DialogResult = DialogResult.Cancel;
            // DialogResult schließt nur einen Dialog; eine nicht modal gezeigte Form schließt sich selbst
            if (!Modal)
            {
                Close();
            }
        }

        public override void Copy()
        {
            // In a plain modal dialog (no list, OK-on-save enabled) the base copy is skipped;
            // buttons, bound controls and focus are still refreshed. The Tab navigation calls this
            // too.
            if (_showdialogWithList || !Modal || !_enableDialogResultOKForSave)
            {
                base.Copy();
            }
            enableButtons();
            // ResetCurrentItem makes bound controls reread the current item.
            getDataSourceObjectObserver().BindingSource.ResetCurrentItem();
            if (_lastBeforeNavigatePreviousControl != null)
            {
                _lastBeforeNavigatePreviousControl.Focus();
            }
        }



        public override void DeleteCurrent()
        {
            // Same gate as Copy. After a delete the positioning grid follows the new current
            // record unless the list is now empty.
            if (_showdialogWithList || !Modal || !_enableDialogResultOKForSave)
            {
                base.DeleteCurrent();
            }
            enableButtons();
            if (getDataSourceObjectObserver().BindingSource.Count != 0)
            {
                selectCurrentInPositioningUltraGrid();
            }
        }

        public override void New()
        {
            // Unlike Copy and DeleteCurrent, the gate ignores _enableDialogResultOKForSave, so
            // every modal dialog shown without a list skips adding a record.
            if (_showdialogWithList || !Modal)
            {
                base.New();
                // Mono's BindingSource.AddNew leaves the position where it was; .NET's moves it to
                // the new record at the end.
                getDataSourceObjectObserver().BindingSource.MoveLast();
            }
            enableButtons();
            if (_lastBeforeNavigatePreviousControl != null)
            {
                _lastBeforeNavigatePreviousControl.Focus();
            }
        }

        #endregion

        #region GeneralFormular Settings

        private void initializeGeneralSettings()
        {
            // The mapping is looked up by the runtime type's short name, then its full name;
            // base.GetType() still returns the derived form's type. A hit replaces the source's
            // contents with that one entity, which raises CurrentChanged and places the header
            // picture; a miss leaves the contents unchanged.
            if (GlobalDBEnvironment.Instance.Dbenvironments.Count != 0)
            {
                CfgFormMappingEntity cfgFormMapping = CfgFormMappingDAC.Instance.FindByFormClassNameCached(base.GetType().Name);
                if (cfgFormMapping == null)
                {
                    cfgFormMapping = CfgFormMappingDAC.Instance.FindByFormClassNameCached(base.GetType().FullName);
                }

                if (cfgFormMapping != null)
                {
                    cfgFormMappingEntityBindingSource.Clear();
                    cfgFormMappingEntityBindingSource.Add(cfgFormMapping);
                }
            }
        }

        #endregion GeneralFormular Settings

        /// <summary>
        /// When false, the next OnDeactivate skips the unsaved-changes prompt and sets it back to
        /// true. handleDeactivate clears it on both forms involved so its own activation hand-over
        /// does not prompt again.
        /// </summary>
        private bool firstDeactivate = true;

        public bool FirstDeactivate
        {
            get
            {
                return firstDeactivate;
            }
            set
            {
                firstDeactivate = value;
            }
        }

        /// <summary>
        /// When true, Save in a modal dialog shown without a list sets DialogResult.OK, and Copy
        /// and DeleteCurrent skip their base calls in such a dialog.
        /// </summary>
        protected bool _enableDialogResultOKForSave = true;

        protected override void OnActivated(EventArgs e)
        {
            // Restores the black texts that OnDeactivate greys, then reloads the current data on
            // each activation.
            base.OnActivated(e);
            headerLabel.ForeColor = Color.Black;
            subtitleLabel.ForeColor = Color.Black;
            securityButton.Appearance.ForeColor = Color.Black;
            newButton.Appearance.ForeColor = Color.Black;
            copyButton.Appearance.ForeColor = Color.Black;
            deleteButton.Appearance.ForeColor = Color.Black;
            saveButton.Appearance.ForeColor = Color.Black;
            undoButton.Appearance.ForeColor = Color.Black;
            cancelButton.Appearance.ForeColor = Color.Black;

            ReloadCurrentData();
        }

        private void timerOpacity_Tick(object sender, EventArgs e)
        {
            opacityIndex++;
        }

        int opacityIndex = 1;

        protected override void OnDeactivate(EventArgs e)
        {
            // An MDI child with unsaved changes that loses activation the first time schedules
            // handleDeactivate through a worker thread, so the prompt runs after this deactivation
            // has completed.
            if (MdiParent != null && this.firstDeactivate && this.getChangedCount() != 0)
            {
                activateThisForm();
            }

            firstDeactivate = true;
            // Grey header and button texts mark the inactive window.
            headerLabel.ForeColor = Color.Gray;
            subtitleLabel.ForeColor = Color.Gray;
            securityButton.Appearance.ForeColor = Color.Gray;
            newButton.Appearance.ForeColor = Color.Gray;
            copyButton.Appearance.ForeColor = Color.Gray;
            deleteButton.Appearance.ForeColor = Color.Gray;
            saveButton.Appearance.ForeColor = Color.Gray;
            undoButton.Appearance.ForeColor = Color.Gray;
            cancelButton.Appearance.ForeColor = Color.Gray;

            base.OnDeactivate(e);
        }

        /// <summary>
        /// The MDI child that took activation, kept so activation can be handed back after the
        /// prompt.
        /// </summary>
        Form nextActiveForm = null;
        private void handleDeactivate()
        {
            // Marks the other child so the deactivation caused by the Activate below does not
            // prompt. If nothing is left unsaved afterwards, this form's flag is cleared and
            // activation returns to the other child; on Cancel this form stays active. Only a
            // CoreBelmeVioEditBaseForm gets its flag cleared.
            nextActiveForm = BrivoNor.UIFramework.FormManager.Instance.MdiParentForm.ActiveMdiChild;
            if (nextActiveForm is CoreBelmeVioEditBaseForm)
                ((CoreBelmeVioEditBaseForm)nextActiveForm).FirstDeactivate = false;
            this.Activate();
            if (this.getChangedCount() != 0 && MessageBox.Show("Soll gespeichert werden (OK)\r\noder wollen Sie die Aktion abbrechen?", "Veränderte Daten speichern?", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                Save();
            }

            if (this.getChangedCount() == 0)
            {
                firstDeactivate = false;
                nextActiveForm.Activate();
            }
        }

        private void activateForm(Form frm)
        {
            // Starts a thread that marshals this form's Activate onto the thread owning frm
            // through Invoke, which waits until that thread runs it.
            new System.Threading.Thread(
                delegate()
                {
                    Application.DoEvents();
                    frm.Invoke(new MethodInvoker(this.Activate));
                }
            ).Start();
        }

        private void activateThisForm()
        {
            // Invoke from the worker posts handleDeactivate to the UI thread, which runs it only
            // after the current deactivation handling returns; a form disposed in the meantime is
            // skipped.
            new System.Threading.Thread(
                delegate()
                {
                    Application.DoEvents();
                    if (!this.IsDisposed)
                        this.Invoke(new MethodInvoker(this.handleDeactivate));
                }
            ).Start();
        }

        public bool IsTypeInvolved(System.Type boType)
        {
            // Checks whether any BindingSource field is bound to boType. GetFields omits private
            // fields of base classes, the field type has to be exactly BindingSource, and sources
            // whose BindingInfo cannot be built are ignored.
            foreach (System.Reflection.FieldInfo fieldInfo in this.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                if (fieldInfo.FieldType == typeof(BindingSource))
                {
                    var fieldValue = fieldInfo.GetValue(this);
                    try
                    {
                        var bindType = new BindingInfo(fieldValue as BindingSource).Type;
                        if (bindType == boType)
                        {
                            return true;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            return false;
        }

        public override void Show(AbstractBusinessObject abstractBusinessObject)
        {
            // After the base shows the object, the data is reread from the database unless
            // something is unsaved.
            base.Show(abstractBusinessObject);
            ReloadCurrentData();
        }

        public bool IsSomethingChanged()
        {
            // True when any BindingSource field's current business object is not saved. A stale
            // position that throws IndexOutOfRangeException is repaired by ResetBindings(false)
            // and read again.
            foreach (System.Reflection.FieldInfo fieldInfo in this.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                if (fieldInfo.FieldType == typeof(BindingSource))
                {
                    var fieldValue = fieldInfo.GetValue(this);
                    AbstractBusinessObject current = null;
                    try
                    {
                        current = ((fieldValue as BindingSource).Current as AbstractBusinessObject);
                    }
                    catch (IndexOutOfRangeException)
                    {
                        (fieldValue as BindingSource).ResetBindings(false);
                        current = ((fieldValue as BindingSource).Current as AbstractBusinessObject);
                    }

                    if (current != null && !current.IsSaved)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Lets a Clear form still reload in ReloadCurrentData.
        /// </summary>
        public bool ForceReloadCurrentData { get; set; }

        public virtual void ReloadCurrentData()
        {
            // Refreshes the current object and the other bound sources from the database only when
            // the change check finds nothing unsaved, so it does not run over unsaved edits.
            if (FormType == EFormType.Clear && !ForceReloadCurrentData)
            {
                return;
            }
            var currObj = getDataSourceObjectObserver().BindingSource.Current as AbstractBusinessObject;
            if (currObj != null && !IsSomethingChanged())
            {
                // ReloadCachedObjects is raised on the object's data access class for the reload
                // and lowered again in the finally block, whatever happens.
                DatabaseManager.Instance.GetDACByType(currObj.GetType()).ReloadCachedObjects = true;
                try
                {
                // Reload, ResetAllLists and ResetCurrentItem reread the object, its child lists
                // and the controls bound to it.
                currObj.Reload();
                currObj.ResetAllLists();
                getDataSourceObjectObserver().BindingSource.ResetCurrentItem();

                foreach (System.Reflection.FieldInfo fieldInfo in this.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                {
                    if (fieldInfo.FieldType == typeof(BindingSource))
                    {
                        var fieldValue = fieldInfo.GetValue(this);
                        // Every other BindingSource field has its bound type's cache flag raised;
                        // if it has a current object, all items of that source are refetched in
                        // one query.
                        if (fieldValue != getDataSourceObjectObserver().BindingSource)
                        {
                            try
                            {
                                var bindType = new BindingInfo(fieldValue as BindingSource).Type;
                                DatabaseManager.Instance.GetDACByType(bindType).ReloadCachedObjects = true;
                                try
                                {
                                    var curr = (fieldValue as BindingSource).Current as AbstractBusinessObject;
                                    if (curr != null)
                                    {
                                        DatabaseManager.Instance.GetDACByType(curr.GetType()).ReloadCachedObjects = true;
                                        try
                                        {
                                            var clf = new ComplexFinder();
                                            var primkeyname = "";
                                            // Only single-column primary keys are handled; with
                                            // any other key count, continue moves to the next
                                            // field and skips this source's ResetBindings.
                                            if (DatabaseManager.Instance.GetDACByType(curr.GetType()).BusinessObjectMetaData.PrimaryKeys.Count == 1)
                                            {
                                                primkeyname = DatabaseManager.Instance.GetDACByType(curr.GetType()).BusinessObjectMetaData.PrimaryKeys[0].Name;
                                            }
                                            else
                                            {
                                                continue;
                                            }
                                            // One OR condition per item on the encoded table and
                                            // key column: items with keys 5, 7 and 9 give three
                                            // conditions matched in a single FindUntyped call.
                                            foreach (var entity in (fieldValue as BindingSource))
                                            {
                                                if (entity is AbstractBusinessObject)
                                                {
                                                    clf.AddSingleField(ELogicType.Or, DatabaseManager.Instance.Database.GetEncodedName(DatabaseManager.Instance.GetDACByType(curr.GetType()).TableName + "." + primkeyname), (entity as AbstractBusinessObject).PrimaryKey);
                                                }
                                            }
                                            DatabaseManager.Instance.GetDACByType(curr.GetType()).FindUntyped(clf);
                                        }
                                        finally
                                        {
                                            DatabaseManager.Instance.GetDACByType(curr.GetType()).ReloadCachedObjects = false;
                                        }
                                    }
                                    (fieldValue as BindingSource).ResetBindings(false);
                                }
                                catch
                                {
                                }
                                // Failures inside one source are swallowed by the catch blocks, so
                                // the loop goes on with the next field.
                                DatabaseManager.Instance.GetDACByType(bindType).ReloadCachedObjects = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                }
                finally
                {
                    DatabaseManager.Instance.GetDACByType(currObj.GetType()).ReloadCachedObjects = false;
                }
            }
        }

        public override void Save()
        {
            try
            {
                // ValidateChildren commits the focused control's value before saving.
                this.ValidateChildren();
                base.Save();
                enableButtons();
                // A modal dialog shown without a list closes with OK after a successful save when
                // _enableDialogResultOKForSave is set.
                if (Modal && !_showdialogWithList && _enableDialogResultOKForSave)
                {
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception exc)
            {
                // For business object errors the innermost IBOFException is used. If its entity is
                // marked deleted and still has child records, the user may delete them all: the
                // entity gets RecursiveDelete and Save runs again, and the method returns whatever
                // the answer.
                if (exc is IBOFException)
                {
                    var InnerIBOF = getInnerstException(exc as IBOFException, exc as IBOFException);
                    if (InnerIBOF.BasisEntity.IsDeleted)
                    {
                        var locks = InnerIBOF.BasisEntity.GetTypeForListsWithChildRecords();
                        string assignment = "";
                        if (locks.Length > 0)
                        {
                            // The referencing types are named by ObjectDescribtionAttribute, else
                            // the configured table title, else the raw table name, joined by
                            // commas: parts A and B give "A,B," trimmed to "A,B".
                            foreach (var lockType in locks)
                            {
                                ObjectDescribtionAttribute lockObjectDesc = null;
                                foreach (System.Attribute attr in lockType.GetCustomAttributes(false))
                                {
                                    if (attr.GetType() == typeof(ObjectDescribtionAttribute))
                                    {
                                        lockObjectDesc = attr as ObjectDescribtionAttribute;
                                    }
                                }
                                if (lockObjectDesc != null)
                                {
                                    assignment += lockObjectDesc.Description + ",";
                                }
                                else
                                {
                                    var dbTable = DatabaseManager.Instance.GetDACByType(lockType).TableName;
                                    var dbTableDescList = CfgTableDefinitionDAC.Instance.FindByName(dbTable);
                                    if (dbTableDescList.Count > 0)
                                    {
                                        assignment += dbTableDescList[0].Title + ",";
                                    }
                                    else
                                    {
                                        assignment += dbTable + ",";
                                    }
                                }
                            }
                            assignment = assignment.Trim(',');

                            if (MessageBox.Show("Der aktuelle Datensatz wird in folgenden Tabellen verwendet: " + assignment + "\r\n\r\nWollen Sie diesen Datensatz mit all seinen verknüpften Daten löschen?", "Achtung!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                if (InnerIBOF.BasisEntity != null)
                                {
                                    InnerIBOF.BasisEntity.RecursiveDelete = true;
                                    Save();
                                }
                            }
                            return;
                        }
                    }
                    // Otherwise the failing entity becomes current, so the record the message
                    // refers to is shown.
                    getDataSourceObjectObserver().BindingSource.Position = getDataSourceObjectObserver().BindingSource.IndexOf(InnerIBOF.BasisEntity);
                }
                // Business object errors end in a message box; any other exception is rethrown.
                if (exc is IBOFException)
                {
                    MessageBox.Show(exc.Message, BrivoNor.UIFramework.FormManager.Instance.MdiParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    throw;
                }
            }
        }

        private IBOFException getInnerstException(IBOFException ibof, Exception bFBOException)
        {
            // Walks the InnerException chain and returns the deepest IBOFException found, passing
            // over other exception types. Example: IBOF A wrapping an ArgumentException wrapping
            // IBOF B returns B.
            if (bFBOException == null)
            {
                return ibof;
            }
            else if (bFBOException.InnerException is IBOFException)
            {
                return getInnerstException(bFBOException.InnerException as IBOFException, bFBOException.InnerException);
            }
            else
            {
                return getInnerstException(ibof, bFBOException.InnerException);
            }
        }

        /// <summary>
        /// Speichert die aktuelle Maske als Template
        /// </summary>
        public virtual void SaveAsTemplate()
        {

        }
        #region BackColorSave Methodes and Variabels

        /// <summary>
        /// Colour constants for save feedback, internal and static so other classes in this
        /// assembly share one set.
        /// </summary>
        internal static readonly Color saveButtonColor = Color.FromArgb(255, 224, 192);
        internal static readonly Color saveButtonForeColorDefault = Color.FromArgb(64, 64, 64);
        internal static readonly Color saveButtonForeColorChanged = Color.FromArgb(64, 64, 64);
        internal static readonly Color savePanelColor = Color.FromArgb(255, 255, 230);

        #endregion BackColorSave Methodes and Variabels

        #region GFGridLayout Methods
        private void saveLayoutButton_Click(object sender, EventArgs e)
        {
            // The three layout button handlers do the same: update the layout of every visible
            // GFUltraGrid in the form.
            findGridsAndUpdateLayout(this);
        }

        private void saveLayoutPublicButton_Click(object sender, EventArgs e)
        {
            findGridsAndUpdateLayout(this);
        }

        private void saveGridLayout(IGridLayoutStorage gridStorage)
        {
            try
            {
                // Errors while storing are shown to the user instead of being thrown.
                BrivoNor.BelmeVioCore.GF.Formatter.Objects.GFGridFormatter.Instance.SaveToIGridLayoutStorage(gridStorage);
            }
            catch (System.Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
        }
        #endregion

        private void saveLayoutGlobalButton_Click(object sender, EventArgs e)
        {
            findGridsAndUpdateLayout(this);
        }

        private void findGridsAndUpdateLayout(System.Windows.Forms.Control contr)
        {
            // Visible is false for a control whose parent is hidden, so grids inside hidden
            // containers are not updated, although the walk still descends into them.
            if (contr.Visible)
            {
                if (contr is GFUltraGrid)
                {
                    ((GFUltraGrid)contr).UpdateGridLayout();
                }
            }
            foreach (Control control in contr.Controls)
            {
                findGridsAndUpdateLayout(control);
            }
        }

        private void cfgFormMappingEntityBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Places the title labels for the form mapping: without a picture they sit at x 3 and
            // 4; with one they move to x 48 and 49, right of the 43-pixel picture box at x 3.
            if (cfgFormMappingEntityBindingSource.Current == null)
            {
                return;
            }

            CfgFormMappingEntity currItem = cfgFormMappingEntityBindingSource.Current as CfgFormMappingEntity;
            if (currItem.Picture == null)
            {
                headerPictureBox.Visible = false;
                headerLabel.Left = 3;
                subtitleLabel.Left = 4;
            }
            else
            {
                headerPictureBox.Visible = true;
                headerLabel.Left = 48;
                subtitleLabel.Left = 49;
            }
        }
    }
}
