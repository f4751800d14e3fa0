/*
 * Runs the start page. The constructor fills the caches of several data-access singletons, assigns
 * a performance filter to departed test runs that lack one, and fills the start control with a
 * guest tile and up to 13 recently tested persons. When the form is shown, it checks the licence,
 * subscribes to the device loader's before-change and after-change events, and initializes the
 * driver on a background thread. Those events switch _deviceInitFailed, open and close a wait
 * dialog, and start or stop a background thread. That thread polls the driver's two output data
 * streams every 10 ms to move the balance control's ball. Activation starts polling and rebuilds
 * the tiles; deactivation and disposal stop polling.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using System.Linq;
using Infragistics.Win.UltraWinSchedule;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.Menu.Actions;
using BrivoNor.BelmeVioCore.UI.Forms.Dialogs;
using BrivoNor.BelmeVioCore.UI.Forms.Main;
using BrivoNor.BelmeVioCore.UI.Forms.Menu;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.BusinessObjects.Properties;
using BrivoNor.MLD.DriverManager;
using BrivoNor.MLD.LicenceManager.BusinessObjects.Custom;
using BrivoNor.MLD.UI.Controls.Startpage;
using BrivoNor.MLD.UI.Forms.Basic;
using BrivoNor.MLD.UI.Forms.Execution;
using BrivoNor.MLD.UI.Forms.ImportExport;
using BrivoNor.MLD.UI.Forms.Licence;
using BrivoNor.UIFramework;
using BrivoNor.UIFramework.Attributes;
using TrainingstimerPersonEntity = BrivoNor.Trainingstimer.BusinessObjects.Entities.PersonEntity;

namespace BrivoNor.MLD.UI
{
    [SingeltonForm]
    public partial class MldStartPage : CoreBelmeVioEditBaseForm
    {
        /// <summary>
        /// Looked up by a fixed ID in initializeLastActivePersons. It stays null when no such
        /// person exists, and then no guest tile is added.
        /// </summary>
        private TrainingstimerPersonEntity _guestPersonEntity = null;
        /// <summary>
        /// Starts as true, so nothing polls until Instance_AfterDeviceChanged reports a loaded
        /// device. It is set back to true whenever loading fails or the device is null. It is
        /// written both on the UI thread and on the background threads started for loading.
        /// </summary>
        private bool _deviceInitFailed = true;
        /// <summary>
        /// Replaced each time startMeasuringThread gets past its guards. The reference is kept
        /// after the thread ends.
        /// </summary>
        private Thread _measuringThread = null;
        /// <summary>
        /// Loop flag for measuringThread. startMeasuringThread uses it to refuse a second thread,
        /// and abortMeasuringThread clears it so the loop ends after at most one more 10 ms sleep.
        /// </summary>
        private bool _measure = false;

        /// <summary>
        /// Shown modally by showProgressForm while a device loads; null when no wait dialog is
        /// open.
        /// </summary>
        private PleaseWaitForm _pleaseWaitForm = null;

        public MldStartPage()
        {
            InitializeComponent();

            // Each data-access singleton below gets ReloadCachedObjects set to false and then
            // FindAll. The results are discarded, so these calls matter only for what they leave
            // in the singletons.
            TestSuiteActionDAC.Instance.ReloadCachedObjects = false;
            TestSuiteActionDAC.Instance.FindAll();
            ActionDAC.Instance.ReloadCachedObjects = false;
            ActionDAC.Instance.FindAll();
            ParameterDAC.Instance.ReloadCachedObjects = false;
            ParameterDAC.Instance.FindAll();

            // This switch is static, so it turns off the check for control access from other
            // threads for the whole application, not only for this form.
            Control.CheckForIllegalCrossThreadCalls = false;

            ExecutionTypeDAC.Instance.ReloadCachedObjects = false;
            ExecutionTypeDAC.Instance.FindAll();

            // Must follow InitializeComponent, because it fills mldStartPageControl.
            initializeLastActivePersons();

            saveAndCloseOldExecutedTests();

            // Selecting a tile runs that person's first menu node; see the handler below.
            mldStartPageControl.PersonSelected += mldStartPageControl_PersonSelected;

            this.Disposed += MldStartPage_Disposed;
            mldRightMeasuringPlateBalanceControl.SettingButtonClick +=
                new EventHandler<MouseEventArgs>(mldRightMeasuringPlateBalanceControl_SettingButtonClick);

            Activated += MldStartPage_Activated;
            Deactivate += MldStartPage_Deactivate;
        }

        /// <summary>
        /// Loads the executed tests returned by FindByPerformanceFilterID(null). Each test that
        /// CheckIfTestExecutedEntityIsDeparted reports as departed, and whose PerformanceFilterObj
        /// is still null, gets the fixed perfectly-fit filter ID and is saved at once. Each changed
        /// entity is saved once.
        /// </summary>
        private void saveAndCloseOldExecutedTests()
        {
            List<TestExecutedEntity> testExecutedLst =
                TestExecutedDAC.Instance.FindByPerformanceFilterID(null);

            foreach(TestExecutedEntity testExecuted in testExecutedLst)
            {
                if (testExecuted.CheckIfTestExecutedEntityIsDeparted() && testExecuted.PerformanceFilterObj == null)
                {
                    testExecuted.PerformanceFilterID = PerformanceFilterEntity.PERFORMANCE_FILTER_PERFECTLY_FIT_GUID;
                    testExecuted.Save();
                }
            }
        }

        /// <summary>
        /// Rebuilds the tiles from scratch. The method clears PersonLst, adds the guest tile with
        /// its two-line translated caption when the guest exists, then adds persons from the
        /// executed tests and redraws. For example, tests by A, B, A, C, newest first, with rights
        /// for all of them, give the tiles guest, A, B, C. It is called by the constructor, on
        /// every activation and after an import.
        /// </summary>
        private void initializeLastActivePersons()
        {
            mldStartPageControl.PersonLst.Clear();
            // Sorting newest first means each person's tile is placed by their latest test.
            List<TestExecutedEntity> testExecutedLst =
                TestExecutedDAC.Instance.FindAll().OrderByDescending(x => x.DateTime).ToList();            

            List<TrainingstimerPersonEntity> personEntityLst = new List<TrainingstimerPersonEntity>();

            _guestPersonEntity = PersonDAC.Instance.FindByPersonID(MldConstants.MldGuids.PERSON_GUEST_GUID);

            if (_guestPersonEntity != null)
            {
                mldStartPageControl.AddPerson(_guestPersonEntity, LocalizationManager.Instance.Translate("Als Gast") + 
                    Environment.NewLine + LocalizationManager.Instance.Translate("anmelden..."), true);
            }

            // personEntityLst holds only the persons added by this loop, so the limit of 13 does
            // not count the guest tile. The loop also ends when the tests run out.
            for (int i = 0; i < testExecutedLst.Count && personEntityLst.Count < 13; i++ )
            {
                // A person already taken from a newer test is skipped. A person without rights is
                // not recorded, so the rights check runs again for each of their tests.
                if (!personEntityLst.Contains(testExecutedLst[i].PersonObj))
                {
                    if (testExecutedLst[i].PersonObj.CurrentCfgUserHasRightsForPerson)
                    {
                        personEntityLst.Add(testExecutedLst[i].PersonObj);
                        mldStartPageControl.AddPerson(testExecutedLst[i].PersonObj);
                    }
                }
            }
            mldStartPageControl.DrawStartPage();
        }

        /// <summary>
        /// Stops polling whenever the form loses activation, for example while a modal dialog is
        /// open over it.
        /// </summary>
        private void MldStartPage_Deactivate(object sender, EventArgs e)
        {
            abortMeasuringThread();
        }

        /// <summary>
        /// Resumes polling only when a device has loaded. It then rebuilds the tiles, so tests
        /// saved while the form was inactive appear.
        /// </summary>
        private void MldStartPage_Activated(object sender, EventArgs e)
        {
            if (!_deviceInitFailed)
                startMeasuringThread();

            initializeLastActivePersons();
        }

        /// <summary>
        /// Does nothing for a null person or for a person without menu nodes. Otherwise it executes
        /// only node 0 through ActionRegistry and passes the person along.
        /// </summary>
        private void mldStartPageControl_PersonSelected(object sender, MldStartPagePersonSelectedEventArgs e)
        {
            if (e.PersonEntity != null)
            {
                if(e.PersonEntity.CfgMenuNodeLstObj.Count > 0)
                {
                    ActionRegistry.Instance.Execute(e.PersonEntity.CfgMenuNodeLstObj[0], e.PersonEntity);
                }
            }
        }

        /// <summary>
        /// The user picks a device in a modal dialog. On OK, the load runs on a background thread,
        /// so the UI thread keeps handling messages while it runs. On failure, that thread closes
        /// the wait dialog, logs the error, shows a message on the UI thread, marks init as failed,
        /// sets ActiveDeviceID to Guid.Empty and stops polling.
        /// </summary>
        private void mldRightMeasuringPlateBalanceControl_SettingButtonClick(object sender, MouseEventArgs e)
        {
            ChooseDeviceForm chooseDevForm = new ChooseDeviceForm();
            chooseDevForm.ShowDialog();
            if (chooseDevForm.DialogResult == DialogResult.OK)
            {
                (new Thread(() =>
                    {
                        try
                        {
                            MLDDeviceLoader.Instance.LoadDevice(chooseDevForm.SelectedDeviceEntity);
                        }
                        catch (Exception exc)
                        {
                            closeProgressForm();
                            DBExceptionLogger.LogException(exc);
                            Invoke(new MethodInvoker(delegate { MessageBox.Show(LocalizationManager.Instance.Translate("MsgBoxStartPagePlateInitializeErrorMsg"),
                                                        LocalizationManager.Instance.Translate("MsgBoxStartPagePlateInitializeErrorCaption"),
                                                        MessageBoxButtons.OK, MessageBoxIcon.Information); }));
                            _deviceInitFailed = true;
                            Settings.Default.ActiveDeviceID = Guid.Empty;
                            abortMeasuringThread();
                        }
                    }
                )
                {
                    IsBackground = true
                }).Start();
            }
            chooseDevForm.Dispose();
        }

        /// <summary>
        /// Closes the wait dialog, stops polling and shuts down the driver manager unless it
        /// reports that everything is stopped. Only a ReflectionTypeLoadException is reported, with
        /// one message box per loader exception; any other exception is dropped.
        /// </summary>
        void MldStartPage_Disposed(object sender, EventArgs e)
        {
            try
            {
                closeProgressForm();
                abortMeasuringThread();
                if (!DriverBootStrapper.Instance.DM.IsEverythingStopped())
                    DriverBootStrapper.Instance.DM.ShutDown();
            }
            catch (Exception exc)
            {
                if (exc is System.Reflection.ReflectionTypeLoadException)
                {
                    System.Reflection.ReflectionTypeLoadException rtlEx = (System.Reflection.ReflectionTypeLoadException)exc;
                    foreach (Exception ex in rtlEx.LoaderExceptions)
                    {
                        MessageBox.Show(ex.Message + "\n" + ex.StackTrace);
                    }
                }
            }
        }

        /// <summary>
        /// The body is empty and base.OnVisibleChanged is not called. As a result, this form never
        /// raises its VisibleChanged event.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
        }

        /// <summary>
        /// Body of the polling thread. It waits 2 s, then resets the driver manager facade on the
        /// UI thread unless the device is a demo device, logging any failure. It then loops while
        /// _measure is set, and every 10 ms it marshals one read of the newest samples onto the UI
        /// thread. invoker2 is built on the first pass and reused.
        /// </summary>
        private void measuringThread()
        {
            MethodInvoker invoker2 = null;
            Thread.Sleep(2000);

            try
            {
                // Invoke blocks this thread until the UI thread has run the reset.
                this.Invoke(
                    new MethodInvoker(
                    delegate()
                    {
                        if (!DriverBootStrapper.Instance.DeviceEntity.IsDemoDevice)
                        {
                            DriverManagerFacade.Instance.Reset();
                        }
                    }
                    )
                );
            }
            catch (Exception exc)
            {
                DBExceptionLogger.LogException(exc);
            }

            while (_measure)
            {
                // Invoke needs a live handle, so a pass is skipped when the form has no handle or
                // is disposed. _measure is checked again because it may have been cleared during
                // the sleep.
                if (this.IsHandleCreated && !this.IsDisposed && _measure)
                {
                    if (invoker2 == null)
                        invoker2 = new MethodInvoker(
                                         delegate()
                                         {
                                             try
                                             {
                                                 // Both indices are Last - 1, and the ball moves only
                                                 // when both are above 0. For example, Last = 1 in
                                                 // either stream gives index 0, and the ball stays
                                                 // where it is.
                                                 long posX = DriverBootStrapper.Instance.DM.CopAlgorithm.OutputDataStreamList[0].Last - 1;
                                                 long posY = DriverBootStrapper.Instance.DM.CopAlgorithm.OutputDataStreamList[1].Last - 1;

                                                 if (posX > 0 && posY > 0)
                                                 {
                                                     // Stream 1 supplies the point's X and stream 0 its
                                                     // Y. Both sample values are truncated to int.
                                                     mldRightMeasuringPlateBalanceControl.CurrentBallPosition =
                                                        new Point((int)DriverBootStrapper.Instance.DM.CopAlgorithm.OutputDataStreamList[1].GetData(posY),
                                                                   (int)DriverBootStrapper.Instance.DM.CopAlgorithm.OutputDataStreamList[0].GetData(posX));
                                                 }
                                             }
                                             catch (Exception exc)
                                             {
                                                 // Any read error shows the message with its stack
                                                 // trace and stops polling.
                                                 MessageBox.Show(exc.Message + "\n\n" + exc.StackTrace);
                                                 abortMeasuringThread();
                                             }
                                         }
                                     );
                    this.Invoke(invoker2);
                }
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Does nothing while _deviceInitFailed is set. Otherwise it always refreshes the headline
        /// first, then starts a thread only if none is flagged as running. For example, two
        /// activations in a row update the headline twice but start one thread.
        /// </summary>
        private void startMeasuringThread()
        {
            if (_deviceInitFailed)
            {
                return;
            }
            else
            {
                updateMldRightMeasuringPlateBalanceControl();
            }

            if (_measure)
            {
                return;
            }

            _measure = true;
            _measuringThread = new Thread(measuringThread);
            _measuringThread.IsBackground = true;
            _measuringThread.Name = "MldStartPageMeasuringThread";
            _measuringThread.Start();
        }

        private void abortMeasuringThread()
        {
            // Clearing the flag first lets the loop end by itself. Join gives it up to 100 ms,
            // then Abort is called either way, and any exception it throws is shown in a message
            // box.
            _measure = false;
            if (_measuringThread != null)
            {
                _measuringThread.Join(100);
                try
                {
                    _measuringThread.Abort();
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }
            }
        }

        /// <summary>
        /// Checks the general database file before the MLD one and opens the directory of the first
        /// one that exists. If neither file exists, nothing happens. Any exception shows an error
        /// that names the general directory, even if the MLD directory was the one being opened.
        /// </summary>
        private void gotoDbDirectoryUltraButton_Click(object sender, EventArgs e)
        {
            try
            {
                if(System.IO.File.Exists(FileLocationConstants.COMPACT_DB_PATH_FULL))
                {
                    Process.Start(FileLocationConstants.COMPACT_DB_DIRECTORY_LOCATION);
                }
                else if (System.IO.File.Exists(FileLocationConstants.COMPACT_DB_PATH_FULL_MLD))
                {
                    Process.Start(FileLocationConstants.COMPACT_DB_DIRECTORY_LOCATION_MLD);
                }
            }
            catch
            {
                MessageBox.Show(LocalizationManager.Instance.Translate("Fehler beim Öffnen des Vereichnisses: ") + FileLocationConstants.COMPACT_DB_DIRECTORY_LOCATION,
                    LocalizationManager.Instance.Translate("Fehler"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the licence check before base.OnShown. Without a valid licence the violation dialog
        /// is shown, and the days-left value is set only when dernier is 0 or more. The application
        /// exits only if the licence is still invalid, no debugger is attached and dernier is
        /// negative; for example, dernier = 5 without a licence lets the application continue. The
        /// device events are subscribed afterwards, and driver init starts on a background thread.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            bool isValidMLDLicenceInstalled = MldLicence.Instance.IsValidMLDLicenceInstalled;
            
            int dernier = MLDEvaluationPeriodUtil.VerifyEvaluationTime();
            
            if (!isValidMLDLicenceInstalled)
            {
                LicenceViolationForm licenceViolationForm;
                // GetForm's result is cast with as, so a result of another type gives null here.
                licenceViolationForm = FormManager.Instance.GetForm(typeof(LicenceViolationForm)) as LicenceViolationForm;
                if (dernier >= 0)
                    {
                        licenceViolationForm.EvaluationDaysLeft = dernier;
                    }
                licenceViolationForm.ShowDialog(MldLicence.Instance.LicenceSetting);
            }
            
            // Reading the licence again after Reset lets a licence entered in the dialog count for
            // the exit check below.
            MldLicence.Instance.Reset();

            isValidMLDLicenceInstalled = MldLicence.Instance.IsValidMLDLicenceInstalled;
            
            if (!isValidMLDLicenceInstalled && 
                !Debugger.IsAttached &&
                dernier < 0)
            {
                Application.Exit();
            }

            base.OnShown(e);

            // Subscribed before the init thread starts, so device changes caused by that init
            // reach these handlers.
            MLDDeviceLoader.Instance.BeforeDeviceChanged += Instance_BeforeDeviceChanged;
            MLDDeviceLoader.Instance.AfterDeviceChanged += Instance_AfterDeviceChanged;

            (new Thread(() =>
            {
                initMldDriver();
            }
            )
             {
                 IsBackground = true
             }).Start();
        }

        /// <summary>
        /// Runs on a background thread. If init throws, it closes the wait dialog, logs the error,
        /// shows a message, then tries to load the first demo device. If that also fails, it shuts
        /// the driver manager down unless it is already stopped and marks init as failed. If there
        /// is no demo device, _deviceInitFailed keeps its value.
        /// </summary>
        private void initMldDriver()
        {
            try
            {
                MLDDeviceLoader.Instance.InitializeMldDriver();
            }
            catch (Exception exc)
            {
                closeProgressForm();
                DBExceptionLogger.LogException(exc);
                // on the window thread: under Mono the loop of a message box of this thread would touch the other windows' handles
                Invoke(new MethodInvoker(delegate { MessageBox.Show(LocalizationManager.Instance.Translate("MsgBoxStartPagePlateInitializeErrorMsg"),
                                                        LocalizationManager.Instance.Translate("MsgBoxStartPagePlateInitializeErrorCaption"),
                                                        MessageBoxButtons.OK, MessageBoxIcon.Information); }));
                DeviceEntity demoDeviceEntity = MLDDeviceLoader.Instance.GetFirstDemoDevice();

                if (demoDeviceEntity != null)
                {
                    try
                    {
                        MLDDeviceLoader.Instance.LoadDevice(demoDeviceEntity);
                    }
                    catch
                    {
                        if (!DriverBootStrapper.Instance.DM.IsEverythingStopped())
                        {
                            DriverBootStrapper.Instance.DM.ShutDown();
                        }

                        _deviceInitFailed = true;
                    }
                }
            }
        }

        /// <summary>
        /// After closing the wait dialog, a null DeviceEntity marks failure and leaves polling off.
        /// For a real device, ResetPlateForm is shown modally on the UI thread, and Invoke blocks
        /// the raising thread until the form is closed. Only then is success marked and polling
        /// started.
        /// </summary>
        private void Instance_AfterDeviceChanged(object sender, EventArgs e)
        {
            closeProgressForm();

            if (DriverBootStrapper.Instance.DeviceEntity == null)
            {
                _deviceInitFailed = true;
                return;
            }

            if (!DriverBootStrapper.Instance.DeviceEntity.IsDemoDevice)
            {
                Invoke(new MethodInvoker(delegate { new ResetPlateForm().ShowDialog(); }));
            }

            _deviceInitFailed = false;
            startMeasuringThread();
        }

        /// <summary>
        /// Can be called from any thread. It re-runs itself on the control's thread through Invoke
        /// when needed, then shows the device name as the headline. It does nothing while no device
        /// is loaded.
        /// </summary>
        private void updateMldRightMeasuringPlateBalanceControl()
        {
            if (DriverBootStrapper.Instance.DeviceEntity == null)
                return;

            if (mldRightMeasuringPlateBalanceControl.InvokeRequired)
            {
                mldRightMeasuringPlateBalanceControl.Invoke(new MethodInvoker(updateMldRightMeasuringPlateBalanceControl));
            }
            else
            {
                mldRightMeasuringPlateBalanceControl.HeadlineText = DriverBootStrapper.Instance.DeviceEntity.Name;
                mldRightMeasuringPlateBalanceControl.Refresh();
            }
        }

        /// <summary>
        /// Stops polling before the device changes, then opens the wait dialog. From another
        /// thread, BeginInvoke queues the dialog without waiting, so the modal ShowDialog does not
        /// block the raising thread.
        /// </summary>
        private void Instance_BeforeDeviceChanged(object sender, EventArgs e)
        {
            abortMeasuringThread();
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(showProgressForm));
            }
            else
                showProgressForm();
        }

        /// <summary>
        /// Closes any open dialog first, so only one is ever referenced. ShowDialog blocks here in
        /// a nested message loop until closeProgressForm closes the dialog.
        /// </summary>
        private void showProgressForm()
        {
            closeProgressForm();
            _pleaseWaitForm = new PleaseWaitForm();
            _pleaseWaitForm.InfoLabel = "MLD-Gerät wird initialisiert...";
            _pleaseWaitForm.ShowDialog();
        }

        /// <summary>
        /// Safe to call from any thread in the sense that it moves itself onto the form's thread.
        /// There it closes, disposes and clears the wait dialog, and it does nothing when no dialog
        /// is open.
        /// </summary>
        private void closeProgressForm()
        {
            if (InvokeRequired)
            {
                // the device thread: queued after the wait form that BeforeDeviceChanged queued, so it closes that one too;
                // awaited, as under Mono a dialog shown before the wait form's loop has ended would end in its place
                Invoke(new MethodInvoker(closeProgressForm));
            }
            else if (_pleaseWaitForm != null)
            {
                // If the wait dialog belongs to another thread, the close is queued on that thread
                // without waiting.
                if (_pleaseWaitForm.InvokeRequired)
                {
                    _pleaseWaitForm.BeginInvoke(new MethodInvoker(closeProgressForm));
                }
                else
                {
                    _pleaseWaitForm.Close();
                    _pleaseWaitForm.Dispose();
                    _pleaseWaitForm = null;
                }
            }
        }

        /// <summary>
        /// Opens the export dialog provided by FormManager. Nothing happens if FormManager does not
        /// return that type.
        /// </summary>
        private void exportUltraButton_Click(object sender, EventArgs e)
        {
            TestExecutedExportForm exportForm = FormManager.Instance.GetForm(typeof(TestExecutedExportForm)) as TestExecutedExportForm;

            if (exportForm != null)
            {
                exportForm.ShowDialog();
            }
        }

        /// <summary>
        /// After the import dialog closes, the method rebuilds the tiles and reloads the menu node
        /// and menu action caches. It sets ReloadCachedObjects to true around each FindAll and back
        /// to false afterwards. Finally it refreshes the menu tree when the MDI parent is a
        /// MainForm.
        /// </summary>
        private void importUltraButton_Click(object sender, EventArgs e)
        {
            TestExecutedImportForm importForm = FormManager.Instance.GetForm(typeof(TestExecutedImportForm)) as TestExecutedImportForm;

            if (importForm != null)
            {
                importForm.ShowDialog();
                initializeLastActivePersons();

                CfgMenuNodeDAC.Instance.ReloadCachedObjects = true;
                CfgMenuNodeDAC.Instance.FindAll();
                CfgMenuNodeDAC.Instance.ReloadCachedObjects = false;
                CfgMenuActionDAC.Instance.ReloadCachedObjects = true;
                CfgMenuActionDAC.Instance.FindAll();
                CfgMenuActionDAC.Instance.ReloadCachedObjects = false;

                MainForm mainForm = FormManager.Instance.MdiParentForm as MainForm;
                if (mainForm != null)
                {
                    mainForm.RefreshMenuTree();
                }
            }
        }
    }
}
