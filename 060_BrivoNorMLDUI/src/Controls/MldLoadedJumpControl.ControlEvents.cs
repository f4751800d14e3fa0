/*
 * Handles the loaded-jump control's user interface events and sets up some of its controls. It
 * switches the detail graph between absolute and relative scaling and takes a test chosen in the
 * search form. It also lets the user change the measuring device, shows and edits the person's
 * training focus, and edits the comment behind each of the two default widgets. It fills the
 * performance filter combo box and sets the colours and images of the button appearances. The
 * search handler relies on shared state: `_saveAchievedTestExecutedInCurrentTestExecuted` decides
 * whether a chosen test becomes the reference or the current test. The Disposed handler detaches
 * three handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.MLD.BusinessObjects;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.UI.Controls.LoadedJump;
using BrivoNor.MLD.UI.Controls.Widgets;
using BrivoNor.MLD.UI.Forms;
using BrivoNor.MLD.UI.Forms.Basic;
using BrivoNor.MLD.UI.Forms.Execution;
using BrivoNor.MLD.UI.Forms.Jump;
using BrivoNor.MLD.UI.Forms.Trainings;
using BrivoNor.MLD.UI.Properties;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.UIFramework;

namespace BrivoNor.MLD.UI.Controls
{
    public partial class MldLoadedJumpControl : BrivoNor.MLD.UI.Controls.Base.JumpControlBase
    {

        #region public events
        #endregion
        #region form and user control events
        /// <summary>
        /// Only `absRadioButton` is read, so the relative branch runs whenever that button is
        /// unchecked. Both the scaling mode and the matching position parameter are set before the
        /// graph and labels are refreshed, so the refresh happens after both values have changed.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (this.mldLoadedJumpDetailGraphControl1.absRadioButton.Checked)
            {
                _detailGraphYAxisScaling = DetailGraphYAxisScaling.Absolute;
                CurrentDetailGraphParameter = ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_PPOS_ABS_GUID);
            }
            else
            {
                _detailGraphYAxisScaling = DetailGraphYAxisScaling.Relative;
                CurrentDetailGraphParameter = ParameterDAC.Instance.FindByParameterID(ParameterEntity.PARAMETER_PPOS_REL_GUID);
            }

            this.updateDetailGraph();
            this.updateLabels();
        }
        /// <summary>
        /// Removing a newly created delegate works because C# delegates compare equal by target and
        /// method, so each `-=` detaches the subscription that was added earlier for the same
        /// method.
        /// </summary>
        private void MldLoadedJumpControl_Disposed(object sender, EventArgs e)
        {
            this.SearchExecutedTestSuiteForm.OnChooseSelectedTestExecuted -= new EventHandler<ChooseTestSuiteEventArgs>(_searchExecutedTestSuiteForm_OnChooseSelectedTestExecuted);
            mldRightMeasuringPlateBalanceControl.SettingButtonClick -= new EventHandler<MouseEventArgs>(mldRightMeasuringPlateBalanceControl_SettingButtonClick);
            mldRightTrainingFocus2Control1.DetailButtonClick -= new EventHandler<MouseEventArgs>(mldRightTrainingFocus2Control1_DetailButtonClick);
        }
        /// <summary>
        /// Handles a test chosen in the search form in two phases. A null entity is ignored. While
        /// the flag is false, the chosen test is kept as `_referenceTestExecutedEntity`, the flag
        /// is set, and nothing is redrawn. Once the flag is true, every later choice replaces
        /// `CurrentTestExecuted` and refreshes the view. The flag is never set back to false here.
        /// </summary>
        private void _searchExecutedTestSuiteForm_OnChooseSelectedTestExecuted(object sender, ChooseTestSuiteEventArgs e)
        {
            if (e.TestExecutedEntity == null)
            {
                return;
            }

            if (_saveAchievedTestExecutedInCurrentTestExecuted)
            {
                // The current test is assigned before the refresh calls because they use it. For
                // example, `updateDetailButtons` returns early while `CurrentTestExecuted` is
                // null.
                CurrentTestExecuted = e.TestExecutedEntity;

                this.SetupJumpButtons(false);
                this.updateDetailGraph();
                this.updateLabels();
                this.updateDetailButtons();
                this.ShowTestOnGraph();
               
              // The button appearance depends on whether a test is still in progress.
              if (this.CurrentTestExecuted != null)
              {
                  // noch Test läuft
                  if (this.CurrentTestExecutedInProgress != null)
                  {
                      this.setButtonsAppearance(ETestSuiteState.TestSuiteIsLoadedWithTestInProgress);
                  }
                  else
                  {
                      this.setButtonsAppearance(ETestSuiteState.TestSuiteIsLoaded);
                  }
              }

            }
            else // referenz Test speichern
            {
                _referenceTestExecutedEntity = e.TestExecutedEntity;
                _saveAchievedTestExecutedInCurrentTestExecuted = true;
            }
       
        }
        #endregion
        #region Personalize trainings focus
        /// <summary>
        /// Looks up the most recent test of the current person that has a training focus. If there
        /// is none, the control keeps the date and focus it already shows.
        /// </summary>
        private void updateTrainingsFocusControl()
        {
            TestExecutedEntity lastTestselectedWithTrainingFocus = TestExecutedDAC.Instance.FindLastWithTrainingFocus(_currentMldPerson);
            if (lastTestselectedWithTrainingFocus!= null)
            {
                mldRightTrainingFocus2Control1.DateTime = lastTestselectedWithTrainingFocus.DateTime;
                mldRightTrainingFocus2Control1.TrainingsFocus = lastTestselectedWithTrainingFocus.TrainingsFocusObj;
            }

        }
        /// <summary>
        /// The training focus dialog opens only when such a test exists. After it closes, the side
        /// control is reloaded from the database so that it shows any change made in the dialog.
        /// </summary>
        private void mldRightTrainingFocus2Control1_DetailButtonClick(object sender, MouseEventArgs e)
        {
            TrainingsFocusForm f = FormManager.Instance.GetForm(typeof(TrainingsFocusForm)) as TrainingsFocusForm;
            TestExecutedEntity lastTestselectedWithTrainingFocus = TestExecutedDAC.Instance.FindLastWithTrainingFocus(_currentMldPerson);

            if (lastTestselectedWithTrainingFocus != null)
            {
                f.ShowDialog(lastTestselectedWithTrainingFocus.TrainingsFocusObj);
                updateTrainingsFocusControl();
            }
        }
        /// <summary>
        /// Acts only when the device chooser closes with OK and either no device is set yet or the
        /// chosen device has a different ID. The measuring thread is stopped before the device is
        /// replaced and started again afterwards, so it never runs against a device that is being
        /// swapped.
        /// </summary>
        private void mldRightMeasuringPlateBalanceControl_SettingButtonClick(object sender, MouseEventArgs e)
        {
            ChooseDeviceForm f = new ChooseDeviceForm();
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                if (DriverBootStrapper.Instance.DeviceEntity == null || !f.SelectedDeviceEntity.DeviceID.Equals(DriverBootStrapper.Instance.DeviceEntity.DeviceID))
                {
                    this.AbortMeasuringThread();
                    try
                    {

                        DriverBootStrapper.Instance.DeviceEntity = f.SelectedDeviceEntity;
                        this.StartMeasuringThread();
                        // The headline is read back from the bootstrapper, so it shows the device
                        // now in use.
                        mldRightMeasuringPlateBalanceControl.HeadlineText = DriverBootStrapper.Instance.DeviceEntity.LocalizedName;

                        // The plate reset dialog is shown only for real devices; demo devices skip
                        // it.
                        if (!DriverBootStrapper.Instance.DeviceEntity.IsDemoDevice)
                        {
                            ResetPlateForm resetPlateForm = new ResetPlateForm();
                            resetPlateForm.ShowDialog();
                            resetPlateForm.Dispose();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }


                }
            }
            // The chooser is disposed after either branch, whether or not the device changed.
            f.Dispose();
        }
        #endregion
        #region detail buttons
        /// <summary>
        /// Shows a widget's detail button text in bold when that widget has a non-empty comment on
        /// the current test, and in normal text when it has none. With no current test or no
        /// database environment, it returns and leaves the bold state unchanged.
        /// </summary>
        private void updateDetailButtons()
        {
            if (CurrentTestExecuted == null)
            {
                return;
            }

            if (GlobalDBEnvironment.Instance.Dbenvironments.Count == 0)
                return;

            if (!string.IsNullOrEmpty(CurrentTestExecuted.FirstDefaultWidgetComment))
            {
                mldWidget1.CurrentMldWidget.DetailButtonTextIsBold = true;
            }
            else
            {
                mldWidget1.CurrentMldWidget.DetailButtonTextIsBold = false;
            }
            if (!string.IsNullOrEmpty(CurrentTestExecuted.SecondDefaultWidgetComment))
            {
                mldWidget2.CurrentMldWidget.DetailButtonTextIsBold = true;
            }
            else
            {
                mldWidget2.CurrentMldWidget.DetailButtonTextIsBold = false;
            }
        }
        /// <summary>
        /// Edits the first widget's comment on the current test. An existing comment is put into
        /// the form only when it is non-empty; otherwise the form's Comment is left as it is.
        /// </summary>
        private void MldWidget1_DetailButtonClick(object sender, MouseEventArgs e)
        {
            if (CurrentTestExecuted == null)
            {
                return;
            }
            MldWidgetDetailDialogeForm frm = FormManager.Instance.GetForm(typeof(MldWidgetDetailDialogeForm)) as MldWidgetDetailDialogeForm;
            if (!string.IsNullOrEmpty(CurrentTestExecuted.FirstDefaultWidgetComment))
            {
                frm.Comment = CurrentTestExecuted.FirstDefaultWidgetComment;
            }
            frm.ShowDialog();
            // Only OK writes the comment back and saves the entity. Cancel leaves the stored
            // comment untouched.
            if (frm.DialogResult == DialogResult.OK)
            {
                CurrentTestExecuted.FirstDefaultWidgetComment = frm.Comment;
                CurrentTestExecuted.Save();
            }
            // Refreshes the bold state. For example, clearing the comment to an empty string on OK
            // makes the first button text normal again.
            updateDetailButtons();
        }
        /// <summary>
        /// Works the same way as the first widget's handler, but uses `SecondDefaultWidgetComment`
        /// and `mldWidget2`.
        /// </summary>
        private void MldWidget2_DetailButtonClick(object sender, MouseEventArgs e)
        {
            if (CurrentTestExecuted == null)
            {
                return;
            }
          MldWidgetDetailDialogeForm frm = FormManager.Instance.GetForm(typeof(MldWidgetDetailDialogeForm)) as MldWidgetDetailDialogeForm;
            if (!string.IsNullOrEmpty(CurrentTestExecuted.SecondDefaultWidgetComment))
            {
                frm.Comment = CurrentTestExecuted.SecondDefaultWidgetComment;
        }
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                CurrentTestExecuted.SecondDefaultWidgetComment = frm.Comment;
                CurrentTestExecuted.Save();
            }
            updateDetailButtons();
        }
        #endregion
        #region internal private and protected methods

        /// <summary>
        /// Fills the combo box with every performance filter and selects the first one. It throws
        /// when no filter exists, because the control needs a selected filter.
        /// </summary>
        private void initializePerformanceCheckbox()
        {
            List<PerformanceFilterEntity> filterList = PerformanceFilterDAC.Instance.FindAll();

            if(filterList.Count < 1)
            {
                throw new Exception("There is no performance filter defined in the data");
            }

            this.performanceFilterComboBox.Items.AddRange(filterList.ToArray());
            // The first item is selected before the handler is attached, so this initial selection
            // does not trigger `performanceFilterComboBox_SelectedIndexChanged`. Calling this
            // method twice would add the items again and attach the handler a second time.
            this.performanceFilterComboBox.SelectedIndex = 0;
            this.performanceFilterComboBox.SelectedIndexChanged += new EventHandler(performanceFilterComboBox_SelectedIndexChanged);
        }
        /// <summary>
        /// Sets up four button appearances with a horizontal gradient to white and left-aligned
        /// text. The elasto pair is royal blue and the stato pair is orange. Within each pair, the
        /// to-do appearance shows the green light image and the done appearance shows the red one.
        /// </summary>
        private void initializeButtonAppearances()
        {
            this.elastoButtonToDoAppearance.BackColor = Color.RoyalBlue;
            this.elastoButtonToDoAppearance.BackColor2 = Color.White;
            this.elastoButtonToDoAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.elastoButtonToDoAppearance.BorderColor3DBase = Color.DarkGray;
            this.elastoButtonToDoAppearance.Image = global::BrivoNor.MLD.UI.Properties.Resources.robotLightOnGreen;
            this.elastoButtonToDoAppearance.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.elastoButtonToDoAppearance.TextHAlignAsString = "Left";

            this.elastoButtonDoneAppearance.BackColor = Color.RoyalBlue;
            this.elastoButtonDoneAppearance.BackColor2 = Color.White;
            this.elastoButtonDoneAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.elastoButtonDoneAppearance.BorderColor3DBase = Color.DarkGray;
            this.elastoButtonDoneAppearance.Image = global::BrivoNor.MLD.UI.Properties.Resources.robotLightOnRed;
            this.elastoButtonDoneAppearance.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.elastoButtonDoneAppearance.TextHAlignAsString = "Left";

            this.statoButtonToDoAppearance.BackColor = Color.Orange;
            this.statoButtonToDoAppearance.BackColor2 = Color.White;
            this.statoButtonToDoAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.statoButtonToDoAppearance.BorderColor3DBase = Color.DarkGray;
            this.statoButtonToDoAppearance.Image = global::BrivoNor.MLD.UI.Properties.Resources.robotLightOnGreen;
            this.statoButtonToDoAppearance.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.statoButtonToDoAppearance.TextHAlignAsString = "Left";

            this.statoButtonDoneAppearance.BackColor = Color.Orange;
            this.statoButtonDoneAppearance.BackColor2 = Color.White;
            this.statoButtonDoneAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.statoButtonDoneAppearance.BorderColor3DBase = Color.DarkGray;
            this.statoButtonDoneAppearance.Image = global::BrivoNor.MLD.UI.Properties.Resources.robotLightOnRed;
            this.statoButtonDoneAppearance.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.statoButtonDoneAppearance.TextHAlignAsString = "Left";

            // The in-profile pair differs only in its image: green light for true, light off for
            // false.
            this.inProfileButtonAppearance_true.Image = global::BrivoNor.MLD.UI.Properties.Resources.robotLightOnGreen;
            this.inProfileButtonAppearance_false.Image = global::BrivoNor.MLD.UI.Properties.Resources.robotLightOff;
        }
        #endregion
    }
}
