/*
 * Hosts one measurement control in a borderless, top-most window placed on a chosen monitor, and
 * maps the bottom-bar buttons and keyboard shortcuts to actions on that control. The constructor
 * builds and translates the controls, and the caller then assigns MeasureCtrl, which docks the
 * control and subscribes to its completion. On display, Load moves the window to the chosen
 * screen, OnShown loads the control and asks for a missing test weight, and base.OnShown then
 * raises Shown, whose handler starts the action. The button handlers use MeasureCtrl without a
 * null check, so it must be assigned before the user can press them.
 */
using System;
using System.Windows.Forms;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;
using Infragistics.Win.Misc;

namespace BrivoNor.MLD.UI.Forms.Execution
{
    public partial class TestExecutionForm : Form
    {

        private Panel bottomPanel;
        private UltraButton closeUltraButton;
        private UltraButton saveUltraButton;
        /// <summary>
        /// Set by Activated and cleared by Deactivate, so the MeasureCtrl setter only gives focus
        /// to a new control while this window is active.
        /// </summary>
        private bool _isActivated = false;
        /// <summary>
        /// Index into Screen.AllScreens, read in Load; an index outside the array falls back to the
        /// primary screen.
        /// </summary>
        private int _screenIndex;

        private UltraButton repeatUltraButton;
        private UltraButton resetUltraButton;
        private Panel bottomLinePanel;

        private BrivoNor.MLD.UI.Controls.Measurement.MeasureControlBase _measureCtrl = null;

        /// <summary>
        /// the measure control 
        /// </summary>
        public BrivoNor.MLD.UI.Controls.Measurement.MeasureControlBase MeasureCtrl
        {
            get { return _measureCtrl; }
            set
            {
                // Assigning the same instance again returns early, so the control is not added or
                // subscribed a second time; a new value is docked immediately and must not be
                // null.
                if (_measureCtrl == value) return;
                _measureCtrl = value;
                this.Controls.Add(_measureCtrl);
                _measureCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
                // Vorne in der Reihenfolge füllt es nur den Platz über der unteren Leiste.
                _measureCtrl.BringToFront();
                _measureCtrl.TestCompleted += MeasureCtrl_TestCompleted;
                if (_isActivated) _measureCtrl.Focus();
            }
        }

        /// <summary>
        /// Passes the completion on to this form's TestCompleted subscribers, then recolours the
        /// repeat button because the count of executed actions has changed.
        /// </summary>
        private void MeasureCtrl_TestCompleted(object sender, EventArgs e)
        {
            OnTestCompleted();
            updateRepeatButton();
        }

        public TestExecutionForm(int screenIndex)
        {
            _screenIndex = screenIndex;

            InitializeComponent();

            // Only the close button gets a tooltip.
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(closeUltraButton, "Schließt die Maske. Sowohl gültige als auch ungültige Aktionen bleiben erhalten.");

            // The Shown handler starts the action; it runs after OnShown has loaded the control
            // and asked for the weight.
            Shown += TestExecutionForm_Shown;
            Disposed += TestExecutionForm_Disposed;

            // Runs before MeasureCtrl is assigned, so only the designer controls are translated
            // here.
            TranslateAllControls(this);

            KeyPreview = true;
            KeyUp += TestExecutionForm_KeyUp;
        }

        /// <summary>
        /// Ctrl+R resets, F9 repeats only while the repeat button is visible, and Escape closes;
        /// the handlers ignore their arguments, so null is passed.
        /// </summary>
        private void TestExecutionForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.R)
            {
                resetUltraButton_MouseClick(null, null);
            }
            else if (e.KeyCode == Keys.F9 && ShowRepeatButton)
            {
                repeatUltraButton_MouseClick(null, null);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                closeUltraButton_MouseClick(null, null);
            }

            // Each key is passed on to the measurement control, including keys already handled as
            // shortcuts above.
            if (MeasureCtrl != null)
            {
                MeasureCtrl.HandleKeyEvent(e);
            }
        }

        private void TestExecutionForm_Disposed(object sender, EventArgs e)
        {
        }

        #region Events

        private void TestExecutionForm_Shown(object sender, EventArgs e)
        {
            // Processes pending window messages, such as painting the maximized window, before
            // StartAction runs.
            Application.DoEvents();
            if (MeasureCtrl != null)
            {
                MeasureCtrl.StartAction();

                updateRepeatButton();
            }
        }

        public event EventHandler TestCompleted;
        protected void OnTestCompleted()
        {
            if (TestCompleted != null) TestCompleted(this, new EventArgs());
        }

        #endregion

        #region overrides

        protected override void OnShown(EventArgs e)
        {
            // Order matters: the control is loaded and the weight asked for here, and base.OnShown
            // runs last because it raises Shown, which starts the action.
            if (MeasureCtrl != null) MeasureCtrl.LoadControl();

            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            if (MeasureCtrl != null && MeasureCtrl.CurrentExecutedActionObj != null && MeasureCtrl.CurrentExecutedActionObj.TestExecutedObj != null)
            {
                // The weight dialog appears only when the test has no weight yet; if the dialog
                // returns no value, Weight stays null.
                if (!MeasureCtrl.CurrentExecutedActionObj.TestExecutedObj.Weight.HasValue)
                {
                    InitialWeightForm initWeightForm = new InitialWeightForm();
                    initWeightForm.TopMost = true;
                    initWeightForm.ShowDialog();
                    if (initWeightForm.FinalWeight.HasValue) MeasureCtrl.CurrentExecutedActionObj.TestExecutedObj.Weight = Convert.ToDecimal(initWeightForm.FinalWeight.Value);
                    initWeightForm.Dispose();
                }
            }

            base.OnShown(e);

        }


        #endregion

        #region Events

        private void startUltraButton_MouseClick(object sender, EventArgs e)
        {
            MeasureCtrl.StartAction();
        }

        private void saveUltraButton_MouseClick(object sender, EventArgs e)
        {
            bool allowClose = true;
            // With invalid actions present, OK in the warning closes the form and Cancel keeps it
            // open; with none, it closes directly.
            if (MeasureCtrl.InvalidActionsLst.Count > 0)
            {
                System.Windows.Forms.DialogResult dialogResult = MessageBox.Show(LocalizationManager.Instance.Translate("MsgBoxTestExecutionInvalidActionsMsg"),
                                       LocalizationManager.Instance.Translate("MsgBoxTestExecutionInvalidActionsCaption"),
                                       System.Windows.Forms.MessageBoxButtons.OKCancel,
                                       System.Windows.Forms.MessageBoxIcon.Warning);
                if (dialogResult == System.Windows.Forms.DialogResult.OK) allowClose = true;
                else allowClose = false;
            }

            if (allowClose)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }


        /// <summary>
        /// With no current action nothing happens; a current action whose TestExecutedObj is null
        /// reaches the throw below.
        /// </summary>
        private void repeatUltraButton_MouseClick(object sender, EventArgs e)
        {
            if (MeasureCtrl.CurrentExecutedActionObj == null) return;
            ExecutedActionEntity newEntity = new ExecutedActionEntity();
            if (MeasureCtrl.CurrentExecutedActionObj != null && MeasureCtrl.CurrentExecutedActionObj.TestExecutedObj != null)
            {
                newEntity.TestExecutedObj = MeasureCtrl.CurrentExecutedActionObj.TestExecutedObj;
                newEntity.ActionObj = MeasureCtrl.ActionObj;

                ExecutedActionEntity removeEntity = null;
                // Checks by reference whether the current action is still in its test's list, so
                // only an entry actually present is removed.
                foreach (ExecutedActionEntity item in MeasureCtrl.CurrentExecutedActionObj.TestExecutedObj.ExecutedActionLstObj)
                {
                    if (MeasureCtrl.CurrentExecutedActionObj == item)
                    {
                        removeEntity = item;
                    }
                }
                // A measurement with none of P0, P1, P150 or P151 set is dropped; for example,
                // repeating right after starting replaces the empty entry, and the list count
                // stays the same after the new entity is added.
                if (removeEntity != null && removeEntity.P0 == null && removeEntity.P1 == null && removeEntity.P150 == null && removeEntity.P151 == null)
                {
                    //die aktuelle Messung ohne Werte verwerfen
                    MeasureCtrl.CurrentExecutedActionObj.TestExecutedObj.ExecutedActionLstObj.Remove(removeEntity);
                }


                // The new entity shares the test and action, becomes current and is started at
                // once.
                MeasureCtrl.AddExecutedActionObjeAndSetAsCurrent(newEntity);
                MeasureCtrl.StartAction();

            }
            else
            {
                throw new Exception("repeatUltraButton_MouseClick : (MeasureCtrl.CurrentExecutedActionObj != null && MeasureCtrl.CurrentExecutedActionObj.TestExecutedObj != null)");
            }
        }

        private void closeUltraButton_MouseClick(object sender, EventArgs e)
        {
            // The control is shut down before the current action is checked.
            MeasureCtrl.Close();
            MeasureCtrl.RemoveAllEvents();
            MeasureCtrl.TerminateAlgorithms();

            if (MeasureCtrl.CurrentExecutedActionObj != null)
            {
                // An action without correct values is removed from its test; all others stay in
                // the list.
                if (MeasureCtrl.CurrentExecutedActionObj.HasCorrectValues == false)
                {
                    MeasureCtrl.CurrentExecutedActionObj.TestExecutedObj.ExecutedActionLstObj.Remove(MeasureCtrl.CurrentExecutedActionObj);
                }
            }

            // Unsubscribed so keys arriving while the form closes no longer trigger shortcuts.
            this.KeyUp -= TestExecutionForm_KeyUp;
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion

        private void resetUltraButton_MouseClick(object sender, MouseEventArgs e)
        {
            MeasureCtrl.BeforeResetButtonClicked();
            // TopMost is turned off while the reset dialog is shown so that dialog can appear
            // above this window, and the previous value is restored afterwards.
            bool onTop = this.TopMost;
            this.TopMost = false;
            //zeige bild für reset plate
            ResetPlateForm resetForm = new ResetPlateForm();
            resetForm.ShowDialog();
            resetForm.Dispose();
            this.TopMost = onTop;
            MeasureCtrl.AfterResetButtonClicked();
        }


        /// <summary>
        /// Green means repetitions are still due and red means the target is reached; for example,
        /// with a target of 3, two matching entries give green and three give red. A null target
        /// makes count &lt; null false, so the button turns red.
        /// </summary>
        private void updateRepeatButton()
        {
            //repeatButton soll eingefärbt werden, wenn die Wiederholungen abgemessen sind
            //zähle die ExecutedActions mit dieser Action ID
            int count = 0;
            if (MeasureCtrl != null && MeasureCtrl.ExecutedActionEntityBindingSource != null && MeasureCtrl.CurrentExecutedActionObj != null && MeasureCtrl.CurrentExecutedActionObj.ActionObj != null)
            {
                foreach (ExecutedActionEntity executedAction in MeasureCtrl.ExecutedActionEntityBindingSource)
                {
                    if (executedAction.ActionID == MeasureCtrl.CurrentExecutedActionObj.ActionID)
                    {
                        count++;
                    }
                }
                var tsObj = MeasureCtrl.CurrentExecutedActionObj.TestExecutedObj;
                // With a known test the target is looked up for that test's suite; otherwise the
                // action's own default is used.
                int? numOfActionsToDo = tsObj == null
                    ? MeasureCtrl.CurrentExecutedActionObj.ActionObj.NumOfActionsToDo
                    : MeasureCtrl.CurrentExecutedActionObj.ActionObj.GetNumOfActionsToDo(tsObj.TestSuiteID);
                if (count < numOfActionsToDo)
                {
                    this.repeatUltraButton.Appearance.ForeColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.repeatUltraButton.Appearance.ForeColor = System.Drawing.Color.Red;
                }
            }
        }

        /// <summary>
        /// A control with non-empty Text is translated and its children are not visited; only
        /// controls with empty Text, such as the form and panels, are descended into. With
        /// localization disabled nothing changes.
        /// </summary>
        private void TranslateAllControls(Control control)
        {
            if (LocalizationManager.Instance.Enabled == false) return;
            if (!String.IsNullOrEmpty(control.Text))
                control.Text = LocalizationManager.Instance.Translate(control.Text);
            else
            {
                foreach (Control ctrl in control.Controls)
                {
                    TranslateAllControls(ctrl);
                }
            }
        }


        /// <summary>
        /// Also decides whether F9 triggers a repeat.
        /// </summary>
        public bool ShowRepeatButton
        {
            get { return repeatUltraButton.Visible; }
            set { repeatUltraButton.Visible = value; }
        }

        private void TestExecutionForm_Activated(object sender, EventArgs e)
        {
            // Gives the measurement control focus each time the window becomes active so its input
            // reaches it.
            if (MeasureCtrl != null) MeasureCtrl.Focus();
            _isActivated = true;
        }

        private void TestExecutionForm_Deactivate(object sender, EventArgs e)
        {
            _isActivated = false;
        }

        private void TestExecutionForm_Load(object sender, EventArgs e)
        {

            //gehe auf den Anwendungsbildschirm:
            //auf dem die Driver laufen
            System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.PrimaryScreen;
            try
            {
                // An index outside the screen array throws and is caught below, falling back to
                // the primary screen.
                screen = System.Windows.Forms.Screen.AllScreens[_screenIndex];
            }
            catch
            {
                screen = System.Windows.Forms.Screen.PrimaryScreen;
            }

            // The window covers the chosen screen's working area, not the whole monitor.
            this.DesktopLocation = screen.WorkingArea.Location;
            // Mono's X11 driver maximizes only through a window manager: the form covers the monitor itself
            this.Size = screen.WorkingArea.Size;

            this.Visible = true;
        }
    }
}
