/*
 * Puts a grid of records from a binding source and a button bar (new, edit, copy, delete) together
 * in one popup editing control. The button bar's before and after events are raised again as this
 * control's own events. Before a copy, delete or edit, the grid's active row is moved into the
 * binding source so the action works on the row the user sees. The ReadOnly setter runs again on
 * Load once the handle exists, enables the buttons from the user's permission for the list's item
 * type, and shows an empty list when reading is not allowed or the main form has no current
 * record. A delete started in the grid itself is cancelled and passed to the owning form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using BrivoNor.UIFramework;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using Infragistics.Win;

namespace BrivoNor.BelmeVioCore.BaseUI.Controls
{
    public partial class BelmeVioEditBasicDataPopupControl : UserControl
    {
        /// <summary>
        /// InitializeComponent attaches the designer handlers before the ones added here, so for
        /// copy, delete and edit the position handler is subscribed ahead of the forwarders.
        /// </summary>
        public BelmeVioEditBasicDataPopupControl()
        {
            InitializeComponent();

            Load += this.BelmeVioEditBasicDataControl_Load;
            // Deleting is allowed in the grid so that BeforeRowsDeleted fires; that handler always
            // cancels the delete and hands it to the form instead.
            belmeVioUltraGrid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.True;
            belmeVioUltraGrid.DoubleClickRow += this.belmeVioUltraGrid_DoubleClickRow;
            belmeVioUltraGrid.BeforeRowsDeleted += this.belmeVioUltraGrid_BeforeRowsDeleted;

            belmeVioEditControl1.BeforeNewButtonClick += this.belmeVioEditControl1_BeforeNewButtonClick;
            belmeVioEditControl1.BeforeEditButtonClick += this.belmeVioEditControl1_BeforeEditButtonClick;
            belmeVioEditControl1.BeforeDeleteButtonClick += this.belmeVioEditControl1_BeforeDeleteButtonClick;
            belmeVioEditControl1.BeforeCopyButtonClick += this.belmeVioEditControl1_BeforeCopyButtonClick;

            belmeVioEditControl1.AfterNewButtonClick += this.belmeVioEditControl1_AfterNewButtonClick;
            belmeVioEditControl1.AfterEditButtonClick += this.belmeVioEditControl1_AfterEditButtonClick;
            belmeVioEditControl1.AfterDeleteButtonClick += this.belmeVioEditControl1_AfterDeleteButtonClick;
            belmeVioEditControl1.AfterCopyButtonClick += this.belmeVioEditControl1_AfterCopyButtonClick;
        }

        [Browsable(true)]
        public string GridFormat
        {
            get{return belmeVioUltraGrid.GridFormat;}
            set{belmeVioUltraGrid.GridFormat = value;}
        }
        /// <summary>
        /// The cached list is created on first need for the type passed in that call, and every
        /// later call reuses it, whatever type it passes.
        /// </summary>
        private object _emptyList;
        /// <summary>
        /// Shows an empty typed list so the grid keeps the columns of the item type without rows;
        /// assigning only when the source differs avoids rebinding the grid on every call.
        /// </summary>
        private void setEmptyList(Type type)
        {
            if (_emptyList == null)
            {
                _emptyList = Activator.CreateInstance((typeof(System.Collections.Generic.List<>)).MakeGenericType(new Type[] { type }));
            }
            if (belmeVioUltraGrid.DataSource != _emptyList)
            {
                belmeVioUltraGrid.DataSource = _emptyList;
            }
        }

        /// <summary>
        /// The flag is stored in Tag, so Tag must hold a bool or null; null reads as false.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                if (Tag == null)
                    return false;
                return (bool)Tag;
            }
            set
            {
                // The value is stored before the early returns so a later rerun, such as the one
                // from Load, keeps it; the rest of the setter works from permissions and the main
                // record, not from the value.
                Tag = value;
                // Without a database environment or a window handle nothing is configured yet;
                // Load calls the setter again once the handle exists.
                if (GlobalDBEnvironment.Instance.Dbenvironments.Count == 0 || !IsHandleCreated)
                {
                    return;
                }
                if (LstBindingSource == null)
                {
                    return;
                }

                CoreBelmeVioEditBaseForm frm = FindForm() as CoreBelmeVioEditBaseForm;

                BindingInfo bi = new BindingInfo(LstBindingSource);
                // No type while the edit base form has detached the list's binding source (or one
                // it hangs on) as the main data is replaced (its setDataSource): it is set again then.
                if (bi.Type == null)
                {
                    return;
                }

                // Permissions are looked up for the list's item type: Delete drives the delete
                // button, New drives both new and copy, and Read drives edit and whether any rows
                // are shown.
                BrivoNor.URMInterfaces.IPermissonToken permisson = FormManager.Instance.UserRightsManager.GetPermission(bi.Type);
                DeleteButton.Enabled = permisson.Delete;
                NewButton.Enabled = permisson.New;
                CopyButton.Enabled = permisson.New;

                EditButton.Enabled = permisson.Read;

                // With read permission the grid is bound to the real binding source, otherwise to
                // an empty list of the same type.
                if (permisson.Read)
                {
                    if(belmeVioUltraGrid.DataSource != _lstBindingSource)
                        belmeVioUltraGrid.DataSource = _lstBindingSource;
                }
                else
                {
                    setEmptyList(bi.Type);
                }
                belmeVioUltraGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;

                // When the owning edit form's main binding source has no current record, all four
                // buttons are turned off and the grid is emptied, overriding the permission result
                // above; a form of another type skips this check.
                if (frm != null && frm.GetMainBindingSource() != null)
                {
                    if (frm.GetMainBindingSource().Current == null)
                    {
                        DeleteButton.Enabled = false;
                        NewButton.Enabled = false;
                        CopyButton.Enabled = false;
                        EditButton.Enabled = false;
                        setEmptyList(bi.Type);
                    }
                }
            }
        }

        /// <summary>
        /// Every grid delete is cancelled; if the delete button is enabled, the form's delete
        /// action runs on the binding source instead, so grid deletes follow the same permission as
        /// the button.
        /// </summary>
        private void belmeVioUltraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // das unkontrollierte Löschen einer Zeile wird verhindert.
            e.DisplayPromptMsg = false;
            // Es wird geprüft ob der User Delete Recht hat, bevor der Datensatz gelöscht wird.
            if (EditControl.DeleteButton.Enabled)
            {
                (FindForm() as UIFrameworkBaseForm).ExternDetailObjectAction(LstBindingSource, DetailObjectAction.Delete);
            }
            e.Cancel = true;
        }

        /// <summary>
        /// Runs the edit action for the record behind a double-clicked row when
        /// UseDoubleclickAsPopupAction is set; a double click on a group-by row itself is ignored.
        /// </summary>
        private void belmeVioUltraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (UseDoubleclickAsPopupAction)
            {
                UltraGridRow cRow = e.Row;
                if (cRow != null && !(cRow is UltraGridGroupByRow))
                {
                    Type t = new BindingInfo(LstBindingSource).Type;
                    // Climbs from the clicked row to the nearest ancestor whose object has the
                    // list's item type, skipping group-by rows; for example, a double click on a
                    // child-band row under a record row edits that record. If no such ancestor
                    // exists, nothing happens.
                    while (cRow != null && (cRow is UltraGridGroupByRow || cRow.ListObject.GetType() != t))
                    {
                        cRow = cRow.ParentRow;
                    }
                    if (cRow == null)
                    {
                        return;
                    }
                    // The binding source is moved to the row's object so EditCurrentRow works on
                    // it; if the position still differs afterwards, for example when the object is
                    // not in the list, an exception is thrown instead of editing another record.
                    int bsPosition = LstBindingSource.IndexOf(cRow.ListObject);
                    if (bsPosition != LstBindingSource.Position)
                    {
                        LstBindingSource.Position = LstBindingSource.IndexOf(cRow.ListObject);
                    }
                    if (bsPosition != LstBindingSource.Position)
                    {
                        throw new Exception("Bindingsource enthält nicht das angeklickte Element, diesen Fehler bitte Sofort BrivoNor mitteilen!!");
                    }
                    belmeVioEditControl1.EditCurrentRow();
                }
            }
        }

        /// <summary>
        /// Removing a handler that is not attached does nothing, so this can be called repeatedly.
        /// </summary>
        public void DisableGridDoubleClick()
        {
            belmeVioUltraGrid.DoubleClickRow -= this.belmeVioUltraGrid_DoubleClickRow;
        }

        public void EnableGridDoubleClick()
        {
            // Detaching first keeps the handler attached at most once, so repeated calls don't run
            // the edit twice per double click.
            DisableGridDoubleClick();
            belmeVioUltraGrid.DoubleClickRow += this.belmeVioUltraGrid_DoubleClickRow;
        }

        private bool _useDoubleclickAsPopupAction = true;
        public bool UseDoubleclickAsPopupAction
        {
            get{return _useDoubleclickAsPopupAction;}
            set{_useDoubleclickAsPopupAction = value;}
        }

        /// <summary>
        /// Reassigning runs the setter again now that the handle exists, applying the permissions
        /// the setter skipped while the control was being built.
        /// </summary>
        private void BelmeVioEditBasicDataControl_Load(object sender, EventArgs e)
        {
            ReadOnly = ReadOnly;
        }

        private BindingSource _lstBindingSource;
        [System.ComponentModel.AttributeProvider(typeof(System.ComponentModel.IListSource))]
        public BindingSource LstBindingSource
        {
            get { return _lstBindingSource; }
            set
            {
                // The edit control gets the same binding source so its buttons act on the list
                // shown here.
                _lstBindingSource = value;
                belmeVioEditControl1.LstBindingSource = _lstBindingSource;
            }
        }

        [Browsable(true)]
        [System.ComponentModel.Category("BelmeVioCore")]
        public BelmeVioUltraGrid BelmeVioUltraGridControl
        {
            get{return belmeVioUltraGrid;}
            // Assigning only replaces the field; the grid added to Controls and the handlers
            // attached in the constructor stay on the original grid.
            set{belmeVioUltraGrid = value;}
        }

        [Browsable(true)]
        [System.ComponentModel.Category("BelmeVioCore")]
        public BelmeVioEditControl EditControl
        {
            get { return belmeVioEditControl1;}
            set{belmeVioEditControl1 = value;}
        }

        [Browsable(true)]
        [System.ComponentModel.Category("BelmeVioCore")]
        public string HeaderCaption
        {
            get{return headerLabel.Text;}
            set{headerLabel.Text = value;}
        }

        /// <summary>
        /// Raised by the edit control; redraws the grid rows through RefreshGridData.
        /// </summary>
        private void belmeVioEditControl1_RefreshGrid(object sender, EventArgs e)
        {
            RefreshGridData();
        }

        public void RefreshGridData()
        {
            belmeVioUltraGrid.Rows.Refresh(RefreshRow.RefreshDisplay, true);
        }

        /// <summary>
        /// These four flags pass through to the edit control; no state is kept here.
        /// </summary>
        [Browsable(true), DefaultValue(true), System.ComponentModel.Category("BelmeVioCore")]
        public bool NewButtonClickEnabled
        {
            get
            {
                return belmeVioEditControl1.NewButtonClickEnabled;
            }
            set
            {
                belmeVioEditControl1.NewButtonClickEnabled = value;
            }
        }

        [Browsable(true), DefaultValue(true), System.ComponentModel.Category("BelmeVioCore")]
        public bool DeleteButtonClickEnabled
        {
            get
            {
                return belmeVioEditControl1.DeleteButtonClickEnabled;
            }
            set
            {
                belmeVioEditControl1.DeleteButtonClickEnabled = value;
            }
        }

        [Browsable(true), DefaultValue(true), System.ComponentModel.Category("BelmeVioCore")]
        public bool CopyButtonClickEnabled
        {
            get
            {
                return belmeVioEditControl1.CopyButtonClickEnabled;
            }
            set
            {
                belmeVioEditControl1.CopyButtonClickEnabled = value;
            }
        }

        [Browsable(true), DefaultValue(true), System.ComponentModel.Category("BelmeVioCore")]
        public bool EditButtonClickEnabled
        {
            get
            {
                return belmeVioEditControl1.EditButtonClickEnabled;
            }
            set
            {
                belmeVioEditControl1.EditButtonClickEnabled = value;
            }
        }

        /// <summary>
        /// Buttons of the edit control, exposed so the ReadOnly setter and callers can enable or
        /// disable them.
        /// </summary>
        [Browsable(true), System.ComponentModel.Category("BelmeVioCore")]
        public Button NewButton
        {
            get{return belmeVioEditControl1.NewButton;}
        }

        [Browsable(true), System.ComponentModel.Category("BelmeVioCore")]
        public Button DeleteButton
        {
            get{return belmeVioEditControl1.DeleteButton;}
        }

        [Browsable(true), System.ComponentModel.Category("BelmeVioCore")]
        public Button CopyButton
        {
            get{return belmeVioEditControl1.CopyButton;}
        }

        [Browsable(true), System.ComponentModel.Category("BelmeVioCore")]
        public Button EditButton
        {
            get { return belmeVioEditControl1.EditButton; }
        }

        /// <summary>
        /// Each Before event passes on the CancelEventArgs the edit control handed in, so a
        /// subscriber setting Cancel writes to that same object.
        /// </summary>
        public event System.ComponentModel.CancelEventHandler BeforeNewButtonClick;
        protected void onBeforeNewButtonClick(System.ComponentModel.CancelEventArgs cea)
        {
            if (this.BeforeNewButtonClick != null)
            {
                this.BeforeNewButtonClick(this, cea);
            }
        }

        public event System.EventHandler AfterNewButtonClick;
        protected void onAfterNewButtonClick()
        {
            if (this.AfterNewButtonClick != null)
            {
                this.AfterNewButtonClick(this, new EventArgs());
            }
        }

        public event System.ComponentModel.CancelEventHandler BeforeCopyButtonClick;
        protected void onBeforeCopyButtonClick(System.ComponentModel.CancelEventArgs cea)
        {
            if (this.BeforeCopyButtonClick != null)
            {
                this.BeforeCopyButtonClick(this, cea);
            }
        }

        public event System.EventHandler AfterCopyButtonClick;
        protected void onAfterCopyButtonClick()
        {
            if (this.AfterCopyButtonClick != null)
            {
                this.AfterCopyButtonClick(this, new EventArgs());
            }
        }

        public event System.ComponentModel.CancelEventHandler BeforeEditButtonClick;
        protected void onBeforeEditButtonClick(System.ComponentModel.CancelEventArgs cea)
        {
            if (this.BeforeEditButtonClick != null)
            {
                this.BeforeEditButtonClick(this, cea);
            }
        }

        public event System.EventHandler AfterEditButtonClick;
        protected void onAfterEditButtonClick()
        {
            if (this.AfterEditButtonClick != null)
            {
                this.AfterEditButtonClick(this, new EventArgs());
            }
        }

        /// <summary>
        /// Declared as EventHandler although it is raised with CancelEventArgs; subscribers must
        /// cast the arguments to reach Cancel.
        /// </summary>
        public event System.EventHandler BeforeDeleteButtonClick;
        protected void onBeforeDeleteButtonClick(System.ComponentModel.CancelEventArgs cea)
        {
            if (this.BeforeDeleteButtonClick != null)
            {
                this.BeforeDeleteButtonClick(this, cea);
            }
        }

        public event System.EventHandler AfterDeleteButtonClick;
        protected void onAfterDeleteButtonClick()
        {
            if (this.AfterDeleteButtonClick != null)
            {
                this.AfterDeleteButtonClick(this, new EventArgs());
            }
        }

        private void belmeVioEditControl1_BeforeCopyButtonClick(object sender, System.ComponentModel.CancelEventArgs cea)
        {
            onBeforeCopyButtonClick(cea);
        }

        private void belmeVioEditControl1_BeforeDeleteButtonClick(object sender, System.ComponentModel.CancelEventArgs cea)
        {
            onBeforeDeleteButtonClick(cea);
        }

        private void belmeVioEditControl1_BeforeEditButtonClick(object sender, System.ComponentModel.CancelEventArgs cea)
        {
            onBeforeEditButtonClick(cea);
        }

        private void belmeVioEditControl1_BeforeNewButtonClick(object sender, System.ComponentModel.CancelEventArgs cea)
        {
            onBeforeNewButtonClick(cea);
        }

        private void belmeVioEditControl1_AfterCopyButtonClick(object sender, EventArgs e)
        {
            onAfterCopyButtonClick();
        }

        private void belmeVioEditControl1_AfterDeleteButtonClick(object sender, EventArgs e)
        {
            onAfterDeleteButtonClick();
        }

        /// <summary>
        /// When RefreshGridDataAfterButtonClick is set, the grid is redrawn before subscribers of
        /// AfterEditButtonClick run, so they see the updated rows; the other After handlers never
        /// refresh.
        /// </summary>
        private void belmeVioEditControl1_AfterEditButtonClick(object sender, EventArgs e)
        {
            if (_refreshGridDataAfterButtonClick)
            {
               RefreshGridData();
            }
            onAfterEditButtonClick();
        }

        private void belmeVioEditControl1_AfterNewButtonClick(object sender, EventArgs e)
        {
            onAfterNewButtonClick();
        }

        /// <summary>
        /// Off by default; only the edit action reads it.
        /// </summary>
        private bool _refreshGridDataAfterButtonClick = false;

        [Browsable(true), DefaultValue(false), System.ComponentModel.Category("BelmeVioCore")]
        public bool RefreshGridDataAfterButtonClick
        {
            get { return _refreshGridDataAfterButtonClick; }
            set { _refreshGridDataAfterButtonClick = value; }
        }

        /// <summary>
        /// The designer hides this check editor; when it is shown, it switches between expanding
        /// and collapsing all rows, nested ones included, and its caption shows the next action.
        /// </summary>
        private void expandAllUltraCheckEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (ExpandAllUltraCheckEditor.Checked)
            {
                ExpandAllUltraCheckEditor.Text = "-";
                belmeVioUltraGrid.Rows.ExpandAll(true);
            }
            else
            {
                ExpandAllUltraCheckEditor.Text = "+";
                belmeVioUltraGrid.Rows.CollapseAll(true);
            }
        }

        /// <summary>
        /// The designer wires this to the copy, delete and edit Before events; it aligns the
        /// binding source's position with the grid's active row so the action hits the visible
        /// selection, for example after sorting or grouping where grid order differs from list
        /// order.
        /// </summary>
        private void belmeVioEditControl1_BeforeAction_ToSetCorrectPosition(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // damit das aktuelle Objekt bearbeitet wird, wird der ActiveRow.ListObject in den BindingSource gesetzt.
            if (belmeVioUltraGrid.ActiveRow == null || belmeVioUltraGrid.ActiveRow.ListObject == null)
            {
                return;
            }
            Type t = new BindingInfo(LstBindingSource).Type;
            // Group-by rows and child-band rows carry other objects and leave the position alone,
            // as does an object that is not found (index -1).
            if (belmeVioUltraGrid.ActiveRow.ListObject.GetType() == t)
            {
                int pos = LstBindingSource.IndexOf(belmeVioUltraGrid.ActiveRow.ListObject);
                if (pos >= 0)
                {
                    LstBindingSource.Position = pos;
                }
            }
        }
    }
}
