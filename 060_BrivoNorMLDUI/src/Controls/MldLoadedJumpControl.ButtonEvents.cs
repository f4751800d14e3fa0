/*
 * Button and event handlers for a control that records loaded jump tests: saving, aborting or
 * deleting the current test, picking an earlier test or a reference test, marking a test for the
 * development profile, switching the profile graph's x-axis, editing raw jump data and preparing a
 * test for a report. They share state: the current test, the test in progress, the reference test
 * and the open measurement window in _measureControl. Most handlers do nothing but show a message
 * while that window is open and not disposed. After changing a test, handlers refresh the view by
 * calling the button, label and graph update methods, and they set FilterSettingsChanged before
 * updateDevelopmentProfileGraph.
 */
#region --- L i b r a r i e s ---

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.BelmeVioCore.RF;
using BrivoNor.MLD.UI.Controls.LoadedJump;
using Infragistics.Win.Misc;
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.UI.Forms.Execution;
using BrivoNor.MLD.UI.Forms.Jump;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.UIFramework;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win;

#endregion

namespace BrivoNor.MLD.UI.Controls
{
  public partial class MldLoadedJumpControl : BrivoNor.MLD.UI.Controls.Base.JumpControlBase
  {

    #region --- P r o p e r t i e s ---

    public TestExecutedEntity CurrentReferenceTestExecuted
    {
      get { return _currentReferenceTestExecuted; }
      set
      {
        _currentReferenceTestExecuted = value;
      }
    }

    public TestExecutedEntity CurrentTestExecutedInProgress
    {
      get { return _currentTestExecutedInProgress; }
      set { _currentTestExecutedInProgress = value; }
    }


    /// <summary>
    /// Casts the calendar resource with as, so this is null when the resource is not a
    /// PersonEntity; it throws if CurrentCalendarResource itself is null, which is why callers
    /// check the resource first.
    /// </summary>
    public PersonEntity CurrentPersonEntity
    {
      get { return CurrentCalendarResource.RealCalendarResource as PersonEntity; }
    }

    #endregion

    #region --- E v e n t   M e t h o d s ---

    /// <summary>
    /// Saves the current test through a modal dialog that collects a comment, a performance filter
    /// and, for the guest person only, the real person to save under. A guest test with no person
    /// chosen is not saved. The dialog is disposed on every path once it has been created.
    /// </summary>
    private void saveUltraButton_Click(object sender, EventArgs e)
    {
      if (_currentTestExecuted == null)
        return;
      // Saving is refused while the measurement window is still open, so no jump can be recorded
      // after the save.
      if (_measureControl != null && !_measureControl.IsDisposed)
      {
        MessageBox.Show(LocalizationManager.Instance.Translate("MsgBoxJumpControlBaseCloseJumpWindowMsg"), LocalizationManager.Instance.Translate("MsgBoxJumpControlBaseCloseJumpWindowCaption"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return;
      }
      MldJumpSaveDialogeForm mldJumpSaveDialogeForm = new MldJumpSaveDialogeForm();

      // The person chooser is shown only for the guest, because a guest test has to be assigned to
      // a real person before it is stored.
      if (CurrentPersonEntity != null && CurrentPersonEntity.PersonID == MldConstants.MldGuids.PERSON_GUEST_GUID)
        mldJumpSaveDialogeForm.PersonChooserVisible = true;
      mldJumpSaveDialogeForm.ShowDialog();
      if (mldJumpSaveDialogeForm.DialogResult == DialogResult.OK)
      {
        CurrentTestExecuted.Comment = mldJumpSaveDialogeForm.Comment;
        CurrentTestExecuted.PerformanceFilterObj = mldJumpSaveDialogeForm.SelectedPerformanceFilter;
        if (CurrentPersonEntity != null && CurrentPersonEntity.PersonID == MldConstants.MldGuids.PERSON_GUEST_GUID)
        {
          if (mldJumpSaveDialogeForm.CurrentSelectedPerson != null)
          {
            CurrentTestExecuted.PersonObj = mldJumpSaveDialogeForm.CurrentSelectedPerson;
          }
          else
          {
            // Returns before Save, so the guest test stays in progress and the user can try saving
            // again.
            MessageBox.Show(LocalizationManager.Instance.Translate("MsgBoxSaveAsGuestNoPersonMsg"), LocalizationManager.Instance.Translate("MsgBoxSaveAsGuestNoPersonCaption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            mldJumpSaveDialogeForm.Dispose();
            return;
          }
        }
        // After the save, the test is dropped from the control: jump buttons, bound actions, the
        // detail graph and the configuration label are cleared, and both current and in-progress
        // references are set to null.
        CurrentTestExecuted.Save();
        setButtonsAppearance(ETestSuiteState.TestSuiteIsSaved);
        clearJumpButtons();
        _executedActionBindingSource.DataSource = null;
        CurrentTestExecuted = null;
        CurrentTestExecutedInProgress = null;
        clearDetailGraph();
        loadLevelComboBox.SelectedItem = loadLevelComboBox.SelectedItem; //neuzeichnen der Grafik
        updateTrainingsFocusControl();
        FilterSettingsChanged = true;
        updateDevelopmentProfileGraph();
        jumpConfigurationNameLabel.Text = "";
      }
      mldJumpSaveDialogeForm.Dispose();
    }

    /// <summary>
    /// Aborts the current test after the user confirms with Yes. The test is deleted and saved,
    /// both references are cleared and the control returns to the no-test-loaded state.
    /// </summary>
    private void cancelUltraButton_Click(object sender, EventArgs e)
    {
      if (_measureControl != null && !_measureControl.IsDisposed)
      {
        MessageBox.Show(LocalizationManager.Instance.Translate("MsgBoxJumpControlBaseCloseJumpWindowMsg"), LocalizationManager.Instance.Translate("MsgBoxJumpControlBaseCloseJumpWindowCaption"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return;
      }
      DialogResult result = MessageBox.Show(LocalizationManager.Instance.Translate("MsgBoxJumpControlBaseAbortTestMsg"), LocalizationManager.Instance.Translate("MsgBoxJumpControlBaseAbortTestCaption"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

      if (result == DialogResult.Yes)
      {
        CurrentTestExecuted.Delete();
        CurrentTestExecuted.Save();
        _currentTestExecutedInProgress = null;
        CurrentTestExecuted = null;
        setButtonsAppearance(ETestSuiteState.NOTestSuiteIsLoaded);
        clearDetailGraph();
        clearJumpButtons();
        updateLabels();
        FilterSettingsChanged = true;
        updateDetailButtons();
        updateDevelopmentProfileGraph();
      }
    }

    /// <summary>
    /// Rebuilds every text and widget value that depends on the current test, the selected person
    /// and the reference test. Each section checks its own inputs for null, so the method can be
    /// called when no test is loaded.
    /// </summary>
    protected void updateLabels()
    {
      //Konfigurationsname
      if (CurrentTestExecuted == null || CurrentTestExecuted.JumpConfigurationObj == null)
      {
        jumpConfigurationNameLabel.Text = "";
      }
      else
      {
        jumpConfigurationNameLabel.Text = CurrentTestExecuted.JumpConfigurationObj.LocalizedName;
      }
      //linker Graph

      if (CurrentCalendarResource != null && CurrentPersonEntity != null)
      {
        // Shows the test's date and its weight to two decimals, for example 72.5 becomes "72.50
        // kg"; with no test or no weight, today's date is shown instead.
        if (CurrentTestExecuted != null && CurrentTestExecuted.Weight != null)
          detailedGraphHeadlineLeft.Text = LocalizationManager.Instance.Translate("Maximalleistungskurve für ") + (_currentCalendarResource.RealCalendarResource as PersonEntity).FullName + LocalizationManager.Instance.Translate(" am ") + CurrentTestExecuted.DateTime.ToString("dd.MM.yyyy") + LocalizationManager.Instance.Translate("  Gewicht: ") + CurrentTestExecuted.Weight.Value.ToString("F2") + " kg";
        else
          detailedGraphHeadlineLeft.Text = LocalizationManager.Instance.Translate("Maximalleistungskurve für ") + (CurrentCalendarResource.RealCalendarResource as PersonEntity).FullName + LocalizationManager.Instance.Translate(" am ") + DateTime.Now.ToString("dd.MM.yyyy");
      }
      else
        detailedGraphHeadlineLeft.Text = LocalizationManager.Instance.Translate("Maximalleistungskurve");

      //Widgets
      if (CurrentTestSuite != null && CurrentTestExecuted != null)
      {
        // Each widget formula runs in its own try block, so a failing first formula still lets the
        // second one run, and each error shows the formula text that failed.
        try
        {
          decimal value = FormulaEngine.Instance.CalculateFirstWidgetFormula(CurrentTestExecuted);
          // The cast truncates toward zero, so 12.9 shows as 12 and -3.7 as -3.
          mldWidget1.CurrentValue = (int)value;
        }
        catch (Exception ex)
        {
          MessageBox.Show("Es ist ein fehler bei der Ausführung der Formel aufgetreten: \n" + CurrentTestExecuted.TestSuiteObj.FirstDefaultWidgetFormula + "\n\n" + ex.Message, "Formula Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        try
        {
          decimal value = FormulaEngine.Instance.CalculateSecondWidgetFormula(CurrentTestExecuted);
          mldWidget2.CurrentValue = (int)value;
        }
        catch (Exception ex)
        {
          MessageBox.Show("Es ist ein fehler bei der Ausführung der Formel aufgetreten: \n" + CurrentTestExecuted.TestSuiteObj.SecondDefaultWidgetFormula + "\n\n" + ex.Message, "Formula Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
      //rechter Graph
      if (CurrentReferenceTestExecuted != null)
      {
        // The date is appended with DateTime's default string form, which includes the time,
        // unlike the dd.MM.yyyy date used in the left headline.
        detailedGraphHeadlineRight.Text = LocalizationManager.Instance.Translate("Aktueller Referenztest ausgeführt von ") + CurrentReferenceTestExecuted.PersonObj.FullName + LocalizationManager.Instance.Translate(" am ") + CurrentReferenceTestExecuted.DateTime;

      }
      else
      {
        detailedGraphHeadlineRight.Text = "";
      }

      //Testdatum

      if (CurrentTestExecuted != null)
        currentTestDateLabel.Text = CurrentTestExecuted.DateTime.ToShortDateString();
      else
        currentTestDateLabel.Text = "";
    }

    /// <summary>
    /// Opens the search form for earlier tests of the selected calendar resource, limited to the
    /// loaded-jump test suite. Nothing happens when no resource is selected or the measurement
    /// window is open.
    /// </summary>
    private void chooseTestExecutedUltraButton_Click(object sender, EventArgs e)
    {
      if (_currentCalendarResource == null)
        return;

      if (_measureControl != null && !_measureControl.IsDisposed)
      {
        MessageBox.Show(LocalizationManager.Instance.Translate("MsgBoxJumpControlBaseCloseJumpWindowMsg"), LocalizationManager.Instance.Translate("MsgBoxJumpControlBaseCloseJumpWindowCaption"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return;
      }
      SearchExecutedTestSuiteForm.TestSuite = TestSuiteDAC.Instance.FindByTestSuiteID(TestSuiteEntity.LOADED_JUMP_TEST_SUITE);
      SearchExecutedTestSuiteForm.Show(CurrentCalendarResource as AbstractBusinessObject);
    }

    /// <summary>
    /// Lets the user pick a reference test from any person except the guest. OK stores the chosen
    /// test and person, Cancel clears both, and any other result leaves them as they were; the
    /// detail graph and labels are refreshed in every case.
    /// </summary>
    private void chooseReferenceUltraButton_Click(object sender, EventArgs e)
    {
      ChooseReferenceTestForm form = FormManager.Instance.GetForm(typeof(ChooseReferenceTestForm)) as ChooseReferenceTestForm;
      List<PersonEntity> personList = new List<PersonEntity>();
      foreach (PersonEntity person in PersonDAC.Instance.FindAll())
        if (person.PersonID != MldConstants.MldGuids.PERSON_GUEST_GUID)
          personList.Add(person);
      form.TestSuite = CurrentTestSuite;
      form.DefaultPerson = CurrentPersonEntity;
      DialogResult result = form.ShowDialog(personList);
      if (result == DialogResult.OK)
      {
        CurrentReferenceTestExecuted = form.CurrentTestExecuted;
        CurrentReferencePerson = form.CurrentPerson;
      }
      else if (result == DialogResult.Cancel)
      {
        CurrentReferenceTestExecuted = null;
        CurrentReferencePerson = null;
      }
      updateDetailGraph();
      updateLabels();
    }

    /// <summary>
    /// Raised while the raw-data form is open whenever an action's valid flag changes, so the jump
    /// buttons, detail graph, labels and profile graph follow each change at once.
    /// </summary>
    private void validActionChooserControl1_ValidChanged(object sender, EventArgs e)
    {
      updateButtonList();
      updateDetailGraph();
      updateLabels();

      updateDevelopmentProfileGraph();
    }

    protected override void OnHandleDestroyed(EventArgs e)
    {
      // The measuring thread is stopped before the handle goes away, so it cannot keep running
      // against a control with no window handle.
      AbortMeasuringThread();
      base.OnHandleDestroyed(e);
    }

    /// <summary>
    /// Deletes the shown test after the user confirms with Yes, then clears both test references
    /// and resets buttons, graph and labels.
    /// </summary>
    private void deleteUltraButton_Click(object sender, EventArgs e)
    {
      if (_measureControl != null && !_measureControl.IsDisposed)
      {
        MessageBox.Show(LocalizationManager.Instance.Translate("MsgBoxJumpControlBaseCloseJumpWindowMsg"), LocalizationManager.Instance.Translate("MsgBoxJumpControlBaseCloseJumpWindowCaption"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return;
      }
      DialogResult result = MessageBox.Show(LocalizationManager.Instance.Translate("MsgBoxJumpControlBaseDeleteTestMsg"), LocalizationManager.Instance.Translate("MsgBoxJumpControlBaseDeleteTestCaption"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

      if (result == DialogResult.Yes)
      {
        CurrentTestExecuted.Delete();
        CurrentTestExecuted.Save();
        CurrentTestExecuted = null;
        CurrentTestExecutedInProgress = null;
        setButtonsAppearance(ETestSuiteState.NOTestSuiteIsLoaded);
        clearJumpButtons();
        updateDetailGraph();
        updateLabels();
        if (CurrentTestExecutedInProgress != null)
        {
          CurrentTestExecuted = CurrentTestExecutedInProgress;
        }
        FilterSettingsChanged = true;
        updateDevelopmentProfileGraph();
      }
    }

    /// <summary>
    /// Switches whether the current test is part of the development profile. This is ignored when
    /// no person is selected or the person is the guest.
    /// </summary>
    private void inDevelopmentProfileUltraButton_Click(object sender, EventArgs e)
    {
      if (CurrentPersonEntity == null || CurrentPersonEntity.PersonID == MldConstants.MldGuids.PERSON_GUEST_GUID)
        return;

      if (CurrentTestExecuted != null)
      {
        if (CurrentTestExecuted.IsInProfile == true)
          CurrentTestExecuted.IsInProfile = false;
        else
          CurrentTestExecuted.IsInProfile = true;
        updateInProfileButton();
        // The change is saved only when the test already has a performance filter; otherwise the
        // flag changes only in memory until the test is saved from the save dialog.
        if (CurrentTestExecuted.PerformanceFilterObj != null)
          CurrentTestExecuted.Save();


      }
    }


    /// <summary>
    /// Shows the button style that matches the current test's profile flag; with no current test
    /// the button keeps the style it already has.
    /// </summary>
    private void updateInProfileButton()
    {
      if (CurrentTestExecuted != null)
      {
        if (CurrentTestExecuted.IsInProfile == true)
          this.inDevelopmentProfileUltraButton.Appearance = inProfileButtonAppearance_true;
        else
          this.inDevelopmentProfileUltraButton.Appearance = inProfileButtonAppearance_false;
        inDevelopmentProfileUltraButton.Refresh();
      }
    }

    /// <summary>
    /// Only a change of the linear radio button is handled, and the profile graph is redrawn for
    /// any sender. The cast throws if the sender is not a RadioButton.
    /// </summary>
    private void developmentGraphXAxisScaleSelection_CheckedChanged(object sender, EventArgs e)
    {
      if ((RadioButton)sender == linearRadioButton)
      {
        if (linearRadioButton.Checked)
        {
          _developmentGraphXAxisScaling = DevelopmentGraphXAxisScaling.Linear;
          // Picks a date chooser by screen height: at 768 pixels the compact calendar combo is
          // shown, at 1080 the full month calendar. The other chooser keeps whatever visibility it
          // already had.
          int height = Screen.PrimaryScreen.Bounds.Height;
          if (height < 900)
          {
            devGraphUltraCalendarCombo.Visible = true;
          }
          else
          {
            devGraphMonthCalendar.Visible = true;
          }
          // Makes the graph controller recalculate the x-axis range on the next redraw, since
          // linear and ordinal axes use different scales.
          MldDevGraphController.ResetXAxisScale = true;
        }
        else
        {
          _developmentGraphXAxisScaling = DevelopmentGraphXAxisScaling.Ordinal;
          devGraphMonthCalendar.Visible = false;
          devGraphUltraCalendarCombo.Visible = false;
          MldDevGraphController.ResetXAxisScale = true;
        }
      }
      updateDevelopmentProfileGraph();
    }

    /// <summary>
    /// Opens the jump configuration form for the current test with all configurations. The form
    /// gets a reference to this control, and nothing opens without a person and a test.
    /// </summary>
    private void jumpConfigurationUltraButton_Click(object sender, EventArgs e)
    {
      if (CurrentPersonEntity == null || CurrentTestExecuted == null)
        return;
      JumpConfigurationForm jumpConfigurationForm = FormManager.Instance.GetForm(typeof(JumpConfigurationForm)) as JumpConfigurationForm;
      jumpConfigurationForm.JumpBaseControl = this;
      jumpConfigurationForm.ShowDialog(JumpConfigurationDAC.Instance.FindAll(), CurrentTestExecuted);
    }

    /// <summary>
    /// Switches the view back to the test in progress when another test is shown. The check
    /// compares references, so it runs only when a different instance is displayed and an
    /// in-progress test exists.
    /// </summary>
    private void returnToTestInProgressUltraButton_Click(object sender, EventArgs e)
    {
      if (CurrentTestExecuted != CurrentTestExecutedInProgress && CurrentTestExecutedInProgress != null)
      {
        CurrentTestExecuted = _currentTestExecutedInProgress;
        // Setup, graph, labels and detail buttons are refreshed before the buttons are set to the
        // unsaved state, which matches a test that is still being recorded.
        SetupJumpButtons(true);
        updateDetailGraph();
        updateLabels();
        updateDetailButtons();
        setButtonsAppearance(ETestSuiteState.TestSuiteIsNOTSaved);
      }
    }

    /// <summary>
    /// Opens a modal form for marking recorded jumps as valid or invalid. It is refused when no
    /// jump has been recorded or the measurement window is open.
    /// </summary>
    private void rawDataUltraButton_Click(object sender, EventArgs e)
    {
      if (_executedActionBindingSource.Count == 0)
      {
        MessageBox.Show(LocalizationManager.Instance.Translate("MsgBoxJumpControlBaseNoJumpExecMsg"), LocalizationManager.Instance.Translate("MsgBoxJumpControlBaseNoJumpExecCaption"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return;
      }
      if (_measureControl != null && !_measureControl.IsDisposed)
      {
        MessageBox.Show(LocalizationManager.Instance.Translate("MsgBoxJumpControlBaseCloseJumpWindowMsg"), LocalizationManager.Instance.Translate("MsgBoxJumpControlBaseCloseJumpWindowCaption"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return;
      }
      if (_validActionChooserForm != null)
      {
        // The handler is detached from the previous form before a new one is created, so an old
        // form cannot call back into this control.
        _validActionChooserForm.validActionChooserControl1.ValidChanged -= validActionChooserControl1_ValidChanged;
      }
      _validActionChooserForm = new ValidActionChooserForm();
      _validActionChooserForm.validActionChooserControl1.ValidChanged += validActionChooserControl1_ValidChanged;
      _validActionChooserForm.TopMost = true;
      _validActionChooserForm.ShowDialog(_executedActionBindingSource);
      // After the modal form closes, the profile graph, button list and detail graph are refreshed
      // once more, in addition to the refreshes fired during editing.
      updateDevelopmentProfileGraph();
      updateButtonList();
      updateDetailGraph();
    }



    //gibt ein Testexecuted objekt zurück, gefüllt mit allem drum und dran.
    //bsp. für reporterstellung gedacht.
    public TestExecutedEntity GetTestExecutedPreparedForReport()
    {
      // Screenshots of both graphs are stored on the current test itself, and the same instance is
      // returned, so the caller and this control share one object.
      if (CurrentTestExecuted != null)
      {
        CurrentTestExecuted.MaxPerformanceGraphScreenshot = mldLoadedJumpDetailGraphControl1.MldGraphControl.GetImage();
        CurrentTestExecuted.DevelopmentProfileGraphScreenshot = (Image)mldLoadedJumpDevelopmentGraphControl1.MldGraphControl.GraphPane.GetImage();
      }
      else
      {
        // With no current test the user sees an error and null is returned; callers have to handle
        // null.
        MessageBox.Show(LocalizationManager.Instance.Translate("MsgBoxReportPrintNoTestMsg"), LocalizationManager.Instance.Translate("MsgBoxReportPrintNoTestCaption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        return null;
      }

      CurrentTestExecuted.ReferenceTestExecutedObj = CurrentReferenceTestExecuted;

      return CurrentTestExecuted;
    }



    /// <summary>
    /// Translates control texts recursively when localization is enabled. Only controls with empty
    /// Text are searched for children, so the children of a control that has a text are not
    /// translated.
    /// </summary>
    private void TranslateAllControls(Control control)
    {
      if (!LocalizationManager.Instance.Enabled)
        return;
      if (!string.IsNullOrEmpty(control.Text))
      {
        control.Text = LocalizationManager.Instance.Translate(control.Text);
      }
      else
      {
        foreach (Control subControl in control.Controls)
        {
          TranslateAllControls(subControl);
        }
      }
    }

    #endregion

    /// <summary>
    /// Finds the graph key whose test has the same ID as the current test and tells the graph
    /// controller to show that point; if several keys match, each one is shown in turn.
    /// </summary>
    public void ShowTestOnGraph()
    {
      if (CurrentTestExecuted != null && _devGraphTestExecutedDict != null)
      {
        foreach (KeyValuePair<int, TestExecutedEntity> keyValuePair in _devGraphTestExecutedDict)
        {
          if (keyValuePair.Value.TestExecutedID == CurrentTestExecuted.TestExecutedID)
          {
            MldDevGraphController.ShowTest(keyValuePair.Key);
          }
        }
      }
    }

    private void label4_Click(object sender, EventArgs e)
    {

    }

    private void mldRightTrainingFocus2Control1_RefreshButtonClick(object sender, MouseEventArgs e)
    {

    }

    /// <summary>
    /// Disposes the designer components only on explicit disposal, and then lets the base class
    /// release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

  }

}
