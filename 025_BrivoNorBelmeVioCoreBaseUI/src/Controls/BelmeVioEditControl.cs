/*
 * Shows a bar of four buttons that run new, edit, copy and delete actions on the detail list in
 * LstBindingSource. Every click, and EditCurrentRow, goes through runAction. runAction first
 * raises the matching cancelable Before event. If no handler cancels, the action's
 * ...ButtonClickEnabled flag is set, the hosting form is a UIFrameworkBaseForm and
 * LstBindingSource is set, it passes the list and the action to the form's
 * ExternDetailObjectAction and raises RefreshGrid. The matching After event is raised whenever the
 * Before event was not cancelled, even when the action itself was skipped.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BrivoNor.UIFramework;

namespace BrivoNor.BelmeVioCore.BaseUI.Controls
{
    /// <summary>
    /// Button bar (Neu, Bearbeiten, Kopieren, Löschen) for a list of detail objects
    /// (LstBindingSource, DataMember of a parent BindingSource). Each button raises its Before
    /// event (cancelable), runs the detail action of the form (UIFrameworkBaseForm.ExternDetailObjectAction)
    /// if its ...ButtonClickEnabled is set, raises RefreshGrid and then its After event.
    /// </summary>
    public class BelmeVioEditControl : UserControl
    {
        private Button _newButton;
        private Button _editButton;
        private Button _copyButton;
        private Button _deleteButton;
        private BindingSource _lstBindingSource;
        private bool _newButtonClickEnabled = true;
        private bool _editButtonClickEnabled = true;
        private bool _copyButtonClickEnabled = true;
        private bool _deleteButtonClickEnabled = true;

        public event CancelEventHandler BeforeNewButtonClick;
        public event CancelEventHandler BeforeEditButtonClick;
        public event CancelEventHandler BeforeCopyButtonClick;
        public event CancelEventHandler BeforeDeleteButtonClick;
        public event EventHandler AfterNewButtonClick;
        public event EventHandler AfterEditButtonClick;
        public event EventHandler AfterCopyButtonClick;
        public event EventHandler AfterDeleteButtonClick;
        public event EventHandler RefreshGrid;

        public BelmeVioEditControl()
        {
            // The buttons are created in reverse visual order. With Dock Left, the control added
            // last is docked first and sits leftmost, so the bar reads Neu, Bearbeiten, Kopieren,
            // Löschen from left to right.
            _deleteButton = createButton("deleteButton", "Löschen");
            _copyButton = createButton("copyButton", "Kopieren");
            _editButton = createButton("editButton", "Bearbeiten");
            _newButton = createButton("newButton", "Neu");
            // Each click only passes its DetailObjectAction to runAction, the same path that
            // EditCurrentRow uses.
            _newButton.Click += delegate { runAction(DetailObjectAction.New); };
            _editButton.Click += delegate { runAction(DetailObjectAction.Edit); };
            _copyButton.Click += delegate { runAction(DetailObjectAction.Copy); };
            _deleteButton.Click += delegate { runAction(DetailObjectAction.Delete); };
            // A width of 265 fits the four 66-pixel buttons (264) with one pixel to spare.
            Size = new System.Drawing.Size(265, 23);
        }

        private Button createButton(string name, string text)
        {
            Button button = new Button();
            button.Name = name;
            button.Text = text;
            button.Dock = DockStyle.Left;
            button.Width = 66;
            // With TabStop off, the buttons are left out of the tab order, so keyboard focus skips
            // the bar.
            button.TabStop = false;
            Controls.Add(button);
            return button;
        }

        [AttributeProvider(typeof(IListSource))]
        public BindingSource LstBindingSource
        {
            get { return _lstBindingSource; }
            set { _lstBindingSource = value; }
        }

        public Button NewButton { get { return _newButton; } }
        public Button EditButton { get { return _editButton; } }
        public Button CopyButton { get { return _copyButton; } }
        public Button DeleteButton { get { return _deleteButton; } }

        /// <summary>
        /// DefaultValue(true) matches the field initializer, so the designer writes the property to
        /// code only when it is set to false.
        /// </summary>
        [DefaultValue(true)]
        public bool NewButtonClickEnabled
        {
            get { return _newButtonClickEnabled; }
            set { _newButtonClickEnabled = value; }
        }

        [DefaultValue(true)]
        public bool EditButtonClickEnabled
        {
            get { return _editButtonClickEnabled; }
            set { _editButtonClickEnabled = value; }
        }

        [DefaultValue(true)]
        public bool CopyButtonClickEnabled
        {
            get { return _copyButtonClickEnabled; }
            set { _copyButtonClickEnabled = value; }
        }

        [DefaultValue(true)]
        public bool DeleteButtonClickEnabled
        {
            get { return _deleteButtonClickEnabled; }
            set { _deleteButtonClickEnabled = value; }
        }

        /// <summary>
        /// Opens the current object of LstBindingSource for editing, as the edit button does.
        /// </summary>
        public void EditCurrentRow()
        {
            // EditCurrentRow checks the button's Enabled state, so a disabled edit button blocks
            // it. The EditButtonClickEnabled flag is checked separately, inside runAction.
            if (_editButton.Enabled)
            {
                runAction(DetailObjectAction.Edit);
            }
        }

        private void runAction(DetailObjectAction action)
        {
            // One CancelEventArgs is passed to the Before event. If a handler sets Cancel, nothing
            // else runs: no form action, no RefreshGrid and no After event.
            CancelEventArgs cea = new CancelEventArgs();
            switch (action)
            {
                case DetailObjectAction.New: raise(BeforeNewButtonClick, cea); break;
                case DetailObjectAction.Edit: raise(BeforeEditButtonClick, cea); break;
                case DetailObjectAction.Copy: raise(BeforeCopyButtonClick, cea); break;
                case DetailObjectAction.Delete: raise(BeforeDeleteButtonClick, cea); break;
            }
            if (cea.Cancel)
            {
                return;
            }

            // For example, Edit with EditButtonClickEnabled false gives enabled false. The form
            // action and RefreshGrid are skipped, but AfterEditButtonClick is still raised, so a
            // handler can do its own edit.
            bool enabled = (action == DetailObjectAction.New && _newButtonClickEnabled) ||
                           (action == DetailObjectAction.Edit && _editButtonClickEnabled) ||
                           (action == DetailObjectAction.Copy && _copyButtonClickEnabled) ||
                           (action == DetailObjectAction.Delete && _deleteButtonClickEnabled);
            // If the top-level form is not a UIFrameworkBaseForm, or the control is not on a form
            // yet, form is null and the action is skipped without an error.
            UIFrameworkBaseForm form = FindForm() as UIFrameworkBaseForm;
            if (enabled && form != null && _lstBindingSource != null)
            {
                form.ExternDetailObjectAction(_lstBindingSource, action);
                // RefreshGrid follows the form action directly and is raised only when that action
                // ran.
                if (RefreshGrid != null) RefreshGrid(this, EventArgs.Empty);
            }

            EventHandler after = null;
            switch (action)
            {
                case DetailObjectAction.New: after = AfterNewButtonClick; break;
                case DetailObjectAction.Edit: after = AfterEditButtonClick; break;
                case DetailObjectAction.Copy: after = AfterCopyButtonClick; break;
                case DetailObjectAction.Delete: after = AfterDeleteButtonClick; break;
            }
            if (after != null) after(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises a Before event only when it has handlers; raising it with none would throw on the
        /// null delegate.
        /// </summary>
        private void raise(CancelEventHandler handler, CancelEventArgs cea)
        {
            if (handler != null) handler(this, cea);
        }
    }
}
