/*
 * Drives a training calendar screen built on Infragistics schedule controls. Whenever both a
 * calendar resource and a visible date range are set, it loads that resource's training module
 * appointments, period appointments and periods. It also loads completed tests for person
 * resources. The commands behind resize, drag, copy, cut, paste, delete and the create dialogs
 * save entities, mostly inside one database transaction, and then patch the bound collections
 * instead of reloading. After most changes the charts in AnalyseViewModelObj are recomputed from
 * TrainingModuleAppointmentLstObj and DateRangeInView. Initialize selects the resource, and the
 * view then sets DateRangeInView, which triggers the first load.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Infragistics;
using Infragistics.Controls.Schedules;
using BrivoNor.Businessobjects;
using BrivoNor.Core.Wpf;
using BrivoNor.Core.Wpf.Commands;
using BrivoNor.Core.Wpf.ViewModels;
using BrivoNor.Datenbank;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.WpfViewModel.Custom;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.ReportConfiguration;
using BrivoNor.BelmeVioCore.RF;
using BrivoNor.Trainingstimer.BusinessObjects;
using Task = System.Threading.Tasks.Task;

namespace BrivoNor.Trainingstimer.WpfViewModel.ViewModels
{
    /// <summary>
    /// Holds two bound lists: TrainingModuleAppointmentLstObj for training module appointments, and
    /// AppointmentLstObj for period appointments and periods together. Commands add to and remove
    /// from these lists in place, so the view stays in step with what was saved.
    /// </summary>
    public class MainViewModel : TrtBaseViewModel
    {

        #region Properties
        #region Daytime
        /// <summary>
        /// Backing field for the calendar's navigation date. It starts at the current date and
        /// time.
        /// </summary>
        private DateTime _selectedCalendarStartDate = DateTime.Now;
        /// <summary>
        /// Current start date of calendar
        /// </summary>
        public DateTime SelectedCalendarStartDate
        {
            get { return _selectedCalendarStartDate; }
            // Writes the range through its field instead of the SelectedDateRange setter, so that
            // setter does not write the start date back. Both notifications are raised so the view
            // sees the pair change together.
            set
            {
                _selectedCalendarStartDate = value;
                // The range is built from the start date alone, so any earlier range selection is
                // replaced.
                this._selectedDateRange = new Nullable<DateRange>(new DateRange(SelectedCalendarStartDate));
                OnPropertyChanged("SelectedDateRange");
                OnPropertyChanged("SelectedCalendarStartDate");
            }
        }
        #endregion
        #region Appointment
        private DateRange? _selectedDateRange;
        /// <summary>
        /// Gets or sets the SelectedDateRange
        /// </summary>
        public DateRange? SelectedDateRange
        {
            get { return _selectedDateRange; }
            // Mirror of the SelectedCalendarStartDate setter. A non-null range also moves the
            // start date to the range start. A null range leaves the start date unchanged.
            set
            {
                _selectedDateRange = value;
                if (value.HasValue)
                {
                    _selectedCalendarStartDate = value.Value.Start;
                    OnPropertyChanged("SelectedCalendarStartDate");
                }
                OnPropertyChanged("SelectedDateRange");
            }
        }

        /// <summary>
        /// Month view is the initial mode. IsMonthlyView and IsWeeklyView are separate flags, and
        /// CalendarViewMode turns them into one mode.
        /// </summary>
        private bool _isMonthlyView = true;
        public bool IsMonthlyView
        {
            get { return _isMonthlyView; }
            set
            {
                this._isMonthlyView = value;
                // Keeps the chart view model's weekly flag in step: turning month view on tells it
                // the view is not weekly.
                this.AnalyseViewModelObj.IsWeeklyView = !value;
                // CalendarViewMode is computed from both flags, so every change to either flag
                // must raise its notification.
                OnPropertyChanged("CalendarViewMode");
                OnPropertyChanged("IsMonthlyView");
            }
        }

        private bool _isWeeklyView;
        public bool IsWeeklyView
        {
            get
            {
                return _isWeeklyView;
            }
            set
            {
                _isWeeklyView = value;
                this.AnalyseViewModelObj.IsWeeklyView = value;
                OnPropertyChanged("CalendarViewMode");
                OnPropertyChanged("IsWeeklyView");
            }
        }

        public OutlookCalendarViewMode CalendarViewMode
        {
            get
            {
                // Weekly wins if both flags are set, month view comes next, and day view is used
                // only when both flags are false.
                return IsWeeklyView ? OutlookCalendarViewMode.WeekView : (IsMonthlyView ? OutlookCalendarViewMode.MonthView : OutlookCalendarViewMode.DayView);
            }
        }

        /// <summary>
        /// Holds the appointments currently selected in the schedule. Copy, cut and delete read it,
        /// and paste and delete clear it.
        /// </summary>
        private ObservableCollection<TrainingModuleAppointmentEntity> _selectedTrainingModuleAppointmentLstObj = new ObservableCollection<TrainingModuleAppointmentEntity>();
        public ObservableCollection<TrainingModuleAppointmentEntity> SelectedTrainingModuleAppointmentLstObj
        {
            get { return _selectedTrainingModuleAppointmentLstObj; }
            set
            {
                _selectedTrainingModuleAppointmentLstObj = value;
                OnPropertyChanged("SelectedTrainingModuleAppointmentLstObj");
            }
        }

        /// <summary>
        /// Selected period appointments or periods, used in the same way as the training module
        /// selection.
        /// </summary>
        private ObservableCollection<AbstractBusinessObject> _selectedPeriodAppointmentLstObj = new ObservableCollection<AbstractBusinessObject>();
        public ObservableCollection<AbstractBusinessObject> SelectedPeriodAppointmentLstObj
        {
            get { return _selectedPeriodAppointmentLstObj; }
            set
            {
                _selectedPeriodAppointmentLstObj = value;
                OnPropertyChanged("SelectedPeriodAppointmentLstObj");
            }
        }

        private AnalyseViewModel _analyseViewModelObj = new AnalyseViewModel();
        /// <summary>
        /// Gets or sets the AnalyseViewModel
        /// </summary>
        public AnalyseViewModel AnalyseViewModelObj
        {
            get { return _analyseViewModelObj; }
            set
            {
                _analyseViewModelObj = value;
                OnPropertyChanged("AnalyseViewModelObj");
            }
        }

        /// <summary>
        /// Keyed by calendar day at midnight. It holds one completed test per day in view, and is
        /// filled only for person resources.
        /// </summary>
        private Dictionary<DateTime, TestExecutedEntity> _daysWithTestDict = new Dictionary<DateTime, TestExecutedEntity>();
        /// <summary>
        /// Gets or sets the DaysWithTestDict
        /// </summary>
        public Dictionary<DateTime, TestExecutedEntity> DaysWithTestDict
        {
            get { return _daysWithTestDict; }
            set
            {
                _daysWithTestDict = value;
                OnPropertyChanged("DaysWithTestDict");
            }
        }
        #endregion
        #region Calendar
        private CalendarResourceEntity _selectedCalendarResourceObj;
        public CalendarResourceEntity SelectedCalendarResourceObj
        {
            get { return _selectedCalendarResourceObj; }
            // Changing the resource reloads the calendar only when a date range is already in
            // view. Otherwise the load waits for the DateRangeInView setter.
            set
            {
                _selectedCalendarResourceObj = value;
                OnPropertyChanged("SelectedCalendarResourceObj");
                if (_selectedCalendarResourceObj != null && _dateRangeInView.HasValue)
                    updateCalendar();
            }
        }
        /// <summary>
        /// Reload all appointments from db and set them for corresponding property.
        /// </summary>
        private void updateCalendar()
        {
            TrainingModuleAppointmentLstObj = TrainingModuleAppointmentDAC.Instance.FindByCalendarResourceID(_selectedCalendarResourceObj, DateRangeInView.Value.Start.Date, DateRangeInView.Value.End.Date.AddDays(1)).ToObservableCollection<TrainingModuleAppointmentEntity>();
            // A new empty collection goes through the setter first, so the change handler is
            // attached before AddRange. Each added batch then raises the CalendarObjectLstObj
            // notification.
            this.AppointmentLstObj = new ObservableCollection<AbstractBusinessObject>();

            this.AppointmentLstObj.AddRange<AbstractBusinessObject>(PeriodAppointmentDAC.Instance.FindByCalendarResourceID(this._selectedCalendarResourceObj, DateRangeInView.Value.Start.Date, DateRangeInView.Value.End.Date.AddDays(1)).ToObservableCollection<PeriodAppointmentEntity>());
            this.AppointmentLstObj.AddRange<AbstractBusinessObject>(PeriodDAC.Instance.FindByCalendarResourceID(this._selectedCalendarResourceObj, DateRangeInView.Value.Start.Date, DateRangeInView.Value.End.Date.AddDays(1)).ToObservableCollection<PeriodEntity>());

            if (SelectedCalendarResourceObj.CalendarResourceType == CalendarResourceTypes.Person)
            {
                // Unlike the appointment queries, tests are filtered against the exact start and
                // end times of the range, with both ends included.
                var testInView = TestExecutedDAC.Instance.FindCompletedTestsByPerson(this._selectedCalendarResourceObj.RealCalendarResource as PersonEntity).Where(p => p.DateTime >= DateRangeInView.Value.Start && p.DateTime <= DateRangeInView.Value.End).ToList();
                var daysWithTest = new Dictionary<DateTime, TestExecutedEntity>();

                // Only the first test found for each calendar day is kept, in list order, so a
                // second test on the same date is skipped rather than throwing on a duplicate key.
                foreach (var testExecutedObj in testInView)
                    if (!daysWithTest.ContainsKey(testExecutedObj.DateTime.Date)) daysWithTest.Add(testExecutedObj.DateTime.Date, testExecutedObj);

                DaysWithTestDict = daysWithTest;

                // The newest test in view, by time, is passed to the charts, or null if there is
                // none. The chart update runs on a thread pool task, so this method returns before
                // the charts are rebuilt.
                Task.Run(() => AnalyseViewModelObj.UpdateAnalyseCharts(TrainingModuleAppointmentLstObj, _dateRangeInView.Value.Start, _dateRangeInView.Value.End, false, testInView.OrderBy(p => p.DateTime).LastOrDefault()));
            }
            else
            {
                Task.Run(() => AnalyseViewModelObj.UpdateAnalyseCharts(TrainingModuleAppointmentLstObj, _dateRangeInView.Value.Start, _dateRangeInView.Value.End, false, null));
            }
        }

        private ObservableCollection<CalendarResourceEntity> _calendarResourceLstObj;
        public ObservableCollection<CalendarResourceEntity> CalendarResourceLstObj
        {
            get { return _calendarResourceLstObj; }
            set
            {
                _calendarResourceLstObj = value;
                OnPropertyChanged("CalendarResourceLstObj");
            }
        }

        private ObservableCollection<TrainingModuleAppointmentEntity> _trainingModuleAppointmentLstObj;
        /// <summary>
        /// Gets or sets the TrainingModuleAppointmentLstObj
        /// </summary>
        public ObservableCollection<TrainingModuleAppointmentEntity> TrainingModuleAppointmentLstObj
        {
            get { return _trainingModuleAppointmentLstObj; }
            set
            {
                this._trainingModuleAppointmentLstObj = value;
                OnPropertyChanged("TrainingModuleAppointmentLstObj");
            }
        }

        private ObservableCollection<AbstractBusinessObject> _appointmentLstObj;
        public ObservableCollection<AbstractBusinessObject> AppointmentLstObj
        {
            get { return _appointmentLstObj; }
            // Moves the change handler from the old collection to the new one. This way, in-place
            // Add and Remove on the current list still refresh CalendarObjectLstObj, and the old
            // list no longer does.
            set
            {
                // Add Handler for CalendarObject Collection change
                if (_appointmentLstObj != null)
                {
                    _appointmentLstObj.CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(_appointmentLstObj_CollectionChanged);
                }

                this._appointmentLstObj = value;

                if (_appointmentLstObj != null)
                {
                    _appointmentLstObj.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(_appointmentLstObj_CollectionChanged);
                }

                OnPropertyChanged("AppointmentLstObj");
                OnPropertyChanged("CalendarObjectLstObj");
            }
        }

        private DateRange? _dateRangeInView;
        /// <summary>
        /// Get or set the Currently displayed DateRange
        /// </summary>
        public DateRange? DateRangeInView
        {
            get { return _dateRangeInView; }
            // Set by the view when it shows a new span. A reload needs a selected resource. Many
            // commands below read DateRangeInView.Value, so they rely on this being set before
            // they run.
            set
            {
                _dateRangeInView = value;

                if (_dateRangeInView != null && this.SelectedCalendarResourceObj != null)
                {
                    //Daten der angezeigten Zeitspanne aktualisieren
                    this.updateCalendar();
                }

                OnPropertyChanged("DateRangeInView");
            }
        }

        /// <summary>
        /// Hour offset for new items made from a month-view day that has no time. The dialog path
        /// gives 08:00, CreateNewAppointmentCommand uses one hour less (07:00), and
        /// createTrainingModuleAppointment uses one hour more (09:00).
        /// </summary>
        private int MONTHVIEW_NEW_TMA_OFFSET = 8;

        public ObservableCollection<ICalendarObject> CalendarObjectLstObj
        {
            // Builds a new collection on every read, casting each item of AppointmentLstObj to
            // ICalendarObject. Every item must implement that interface, or the enumeration
            // throws. A missing list yields an empty collection.
            get
            {
                if (_appointmentLstObj == null) return new ObservableCollection<ICalendarObject>();
                return this._appointmentLstObj.Cast<ICalendarObject>().ToObservableCollection();
            }
        }
        #endregion
        #endregion

        #region Command

        #region GoToTodayCommand
        private ICommand _goToTodayCommand;
        public ICommand GoToTodayCommand
        {
            get
            {
                // Each command below is created on first access and then cached, so the view
                // always binds to the same instance.
                if (_goToTodayCommand == null)
                    _goToTodayCommand = new RelayCommand(() =>
                    {
                        // Uses the date only, so going to today lands on midnight, and the
                        // SelectedDateRange is reset to match.
                        SelectedCalendarStartDate = DateTime.Now.Date;
                    }, () => { return true; });
                return _goToTodayCommand;
            }
        }
        #endregion

        #region ResizeTrainingModuleAppointmentCommand
        private ICommand _resizeTrainingModuleAppointmentCommand;
        public ICommand ResizeTrainingModuleAppointmentCommand
        {
            get
            {
                if (_resizeTrainingModuleAppointmentCommand == null)
                    _resizeTrainingModuleAppointmentCommand = new RelayCommand<ActivityResizedEventArgs>(e =>
                    {
                        // A resize that leaves zero or negative length is not saved. The entity is
                        // removed, reloaded with its stored values and added back, so the schedule
                        // redraws it at its old size.
                        if (e.Activity.Start >= e.Activity.End)
                        {
                            // Set the old state back
                            if (e.Activity.DataItem is TrainingModuleAppointmentEntity)
                            {
                                var appointment = e.Activity.DataItem as TrainingModuleAppointmentEntity;
                                TrainingModuleAppointmentLstObj.Remove(appointment);
                                appointment.Reload();
                                TrainingModuleAppointmentLstObj.Add(appointment);
                            }
                            else if (e.Activity.DataItem is PeriodAppointmentEntity)
                            {
                                var appointment = e.Activity.DataItem as PeriodAppointmentEntity;
                                AppointmentLstObj.Remove(appointment);
                                appointment.Reload();
                                AppointmentLstObj.Add(appointment);
                            }
                            else if (e.Activity.DataItem is PeriodEntity)
                            {
                                var appointment = e.Activity.DataItem as PeriodEntity;
                                AppointmentLstObj.Remove(appointment);
                                appointment.Reload();
                                AppointmentLstObj.Add(appointment);
                            }
                            return;
                        }

                        // Resizes that pass the length check are saved in their own transaction.
                        // Any failure rolls back and the exception is passed on to the caller.
                        var database = GlobalDBEnvironment.Instance.Database.BeginTransaction();
                        try
                        {
                            if (e.Activity.DataItem is TrainingModuleAppointmentEntity)
                                (e.Activity.DataItem as TrainingModuleAppointmentEntity).Save(database);
                            else if (e.Activity.DataItem is PeriodAppointmentEntity)
                                (e.Activity.DataItem as PeriodAppointmentEntity).Save(database);
                            else if (e.Activity.DataItem is PeriodEntity)
                            {
                                (e.Activity.DataItem as PeriodEntity).GetCurrentChangedValues();

                                // Periods cover whole days, so the start is snapped to midnight.
                                // If the end changed, it moves to midnight after its day. For
                                // example, an end of day 5 at 14:00 becomes day 6 at 00:00.
                                e.Activity.Start = e.Activity.Start.Date;
                                if ((e.Activity.DataItem as PeriodEntity).GetCurrentChangedValues().ContainsKey("EndDate"))
                                    e.Activity.End = e.Activity.End.AddDays(1).Date;

                                (e.Activity.DataItem as PeriodEntity).Save(database);
                            }

                            database.CommitTransaction();
                        }
                        catch(Exception ex)
                        {
                            database.RollBackTransaction();
                            throw ex;
                        }
                    });
                return _resizeTrainingModuleAppointmentCommand;
            }
        }
        #endregion

        #region PasteSelectionCommand
        private ICommand _pasteSelectionCommand;
        public ICommand PasteSelectionCommand
        {
            get
            {
                if (_pasteSelectionCommand == null)
                    _pasteSelectionCommand = new RelayCommand<DateRange>(e =>
                    {
                        ObservableCollection<AbstractBusinessObject> calendarObjectLst;
                        // The return value tells whether the clipboard came from a cut, in which
                        // case the originals are deleted after the copies are saved.
                        bool deleteAfterCopy = ClipboardManager.Instance.GetClipboard<AbstractBusinessObject>(out calendarObjectLst);


                        // Keeps only calendar objects and sorts them by start, so item 0 is the
                        // earliest and anchors the time offsets of all the others. An empty result
                        // ends the paste before any transaction opens.
                        calendarObjectLst = calendarObjectLst.Where(p => p is ICalendarObject).OrderBy(p => (p as ICalendarObject).StartDate).ToObservableCollection<AbstractBusinessObject>();
                        if (calendarObjectLst.Count == 0) return;

                        var database = GlobalDBEnvironment.Instance.Database.BeginTransaction();
                        try
                        {
                            ObservableCollection<AbstractBusinessObject> calendarObjectCopiedLst = new ObservableCollection<AbstractBusinessObject>();

                            var startCalendarObject = (calendarObjectLst[0] as ICalendarObject);

                            DateTime start = e.Start;
                            // Outside week view the target cell has no useful time, so the first
                            // item keeps its own time of day on the target date. For example,
                            // items at day 1 10:00 and day 2 14:00 pasted onto day 10 land at day
                            // 10 10:00 and day 11 14:00.
                            if (!IsWeeklyView) start = new DateTime(e.Start.Year, e.Start.Month, e.Start.Day, startCalendarObject.StartDate.Hour, startCalendarObject.StartDate.Minute, startCalendarObject.StartDate.Second);

                            // Every copy keeps its source's duration and is assigned to the
                            // currently selected resource, not to the source's resource.
                            var startCalendarObjectCopy = copyCalendarObject(startCalendarObject as AbstractBusinessObject, start, start.Add(startCalendarObject.EndDate - startCalendarObject.StartDate), SelectedCalendarResourceObj);
                            startCalendarObjectCopy.Save(database);
                            calendarObjectCopiedLst.Add(startCalendarObjectCopy);

                            if (calendarObjectLst.Count > 1)
                                foreach (var calendarObjectCopy in calendarObjectLst.Skip(1))
                                {
                                    var calendarEvent = calendarObjectCopy as ICalendarObject;

                                    var itemStart = start.Add(calendarEvent.StartDate - startCalendarObject.StartDate);
                                    var appointmentTrainingModuleCopy = copyCalendarObject(calendarEvent as AbstractBusinessObject, itemStart, itemStart.Add(calendarEvent.EndDate - calendarEvent.StartDate), SelectedCalendarResourceObj);
                                    appointmentTrainingModuleCopy.Save(database);
                                    calendarObjectCopiedLst.Add(appointmentTrainingModuleCopy);
                                }




                            // For a cut, the originals are deleted in the same transaction as the
                            // new copies, so either both commit or neither does.
                            if (deleteAfterCopy)
                                foreach (var calendarObject in calendarObjectLst)
                                {
                                    calendarObject.Delete();
                                    calendarObject.Save(database);
                                }

                            // The bound lists are changed only after the commit, so a rolled-back
                            // paste leaves the screen as it was.
                            database.CommitTransaction();

                            // Add all pasted calendar objects
                            TrainingModuleAppointmentLstObj.AddRange(calendarObjectCopiedLst.OfType<TrainingModuleAppointmentEntity>());
                            AppointmentLstObj.AddRange(calendarObjectCopiedLst.OfType<PeriodAppointmentEntity>());
                            AppointmentLstObj.AddRange(calendarObjectCopiedLst.OfType<PeriodEntity>());

                            // Remove all references to now deleted calendarobjects
                            SelectedTrainingModuleAppointmentLstObj.Clear();
                            // The selections may still point at cut originals, so both are
                            // emptied.
                            SelectedPeriodAppointmentLstObj.Clear();

                            if (deleteAfterCopy)
                            {
                                foreach (var calendarObject in calendarObjectLst)
                                {
                                    if (calendarObject is TrainingModuleAppointmentEntity)
                                        TrainingModuleAppointmentLstObj.Remove(calendarObject as TrainingModuleAppointmentEntity);
                                    else if (calendarObject is PeriodAppointmentEntity)
                                        AppointmentLstObj.Remove(calendarObject as PeriodAppointmentEntity);
                                    else if (calendarObject is PeriodEntity)
                                        AppointmentLstObj.Remove(calendarObject as PeriodEntity);
                                }

                                // The clipboard is cleared only after a cut. A copied selection
                                // can therefore be pasted again.
                                ClipboardManager.Instance.ClearClipboard();
                            }

                        }
                        catch (Exception)
                        {
                            database.RollBackTransaction();
                            throw;
                        }

                        // Charts are recomputed with refresh set to true, using the date parts of
                        // the visible range.
                        Task.Run(() => AnalyseViewModelObj.UpdateAnalyseCharts(TrainingModuleAppointmentLstObj, this.DateRangeInView.Value.Start.Date, this.DateRangeInView.Value.End.Date, true, null));
                    });
                return _pasteSelectionCommand;
            }
        }
        #endregion

        #region CopySelectionCommand
        private ICommand _copySelectionCommand;
        public ICommand CopySelectionCommand
        {
            get
            {
                if (_copySelectionCommand == null)
                    _copySelectionCommand = new RelayCommand(() =>
                    {
                        // Starts from an empty clipboard, then adds the training module selection
                        // and the period selection in turn. Empty selections are skipped.
                        ClipboardManager.Instance.ClearClipboard();
                        if(this.SelectedTrainingModuleAppointmentLstObj.Count>0)
                            ClipboardManager.Instance.CopyToClipboard(this.SelectedTrainingModuleAppointmentLstObj);
                        if (this.SelectedPeriodAppointmentLstObj.Count>0)
                            ClipboardManager.Instance.CopyToClipboard(this.SelectedPeriodAppointmentLstObj);

                    }, () => true);
                return _copySelectionCommand;
            }
        }
        #endregion

        #region CutSelectionCommand
        private ICommand _cutSelectionCommand;
        public ICommand CutSelectionCommand
        {
            get
            {
                if (_cutSelectionCommand == null)
                    _cutSelectionCommand = new RelayCommand(() =>
                    {
                        // Same as copy, but the true flag marks the entries as cut. The paste
                        // command reads that flag back and deletes the originals.
                        ClipboardManager.Instance.ClearClipboard();
                        if (this.SelectedTrainingModuleAppointmentLstObj.Count > 0)
                            ClipboardManager.Instance.CopyToClipboard(this.SelectedTrainingModuleAppointmentLstObj, true);
                        if (this.SelectedPeriodAppointmentLstObj.Count > 0)
                            ClipboardManager.Instance.CopyToClipboard(this.SelectedPeriodAppointmentLstObj, true);

                    }, () => true);
                return _cutSelectionCommand;
            }
        }
        #endregion

        #region DeleteSelectionCommand
        private ICommand _deleteSelectionCommand;
        public ICommand DeleteSelectionCommand
        {
            get
            {
                if (_deleteSelectionCommand == null)
                    _deleteSelectionCommand = new RelayCommand(() =>
                    {
                        // Delete selected period entries
                        foreach (var periodBase in this.SelectedPeriodAppointmentLstObj.ToObservableCollection())
                        {
                            periodBase.Delete();
                            periodBase.Save();
                            AppointmentLstObj.Remove(periodBase);
                        }
                        SelectedPeriodAppointmentLstObj.Clear();

                        // Delete selected training module appointment module
                        foreach (var TMAppointment in this.SelectedTrainingModuleAppointmentLstObj.ToObservableCollection())
                        {
                            TMAppointment.Delete();
                            TMAppointment.Save();
                            TrainingModuleAppointmentLstObj.Remove(TMAppointment);
                        }
                        SelectedTrainingModuleAppointmentLstObj.Clear();

                        Task.Run(() => AnalyseViewModelObj.UpdateAnalyseCharts(TrainingModuleAppointmentLstObj, this.DateRangeInView.Value.Start.Date, this.DateRangeInView.Value.End.Date, true, null));
                    }, () => true);
                return _deleteSelectionCommand;
            }
        }
        #endregion

        #region OpenOrCreateTrainingModuleAppointmentCommand
        private ICommand _openOrCreateTrainingModuleAppointmentCommand;
        public ICommand OpenOrCreateTrainingModuleAppointmentCommand
        {
            get
            {
                if (_openOrCreateTrainingModuleAppointmentCommand == null)
                    _openOrCreateTrainingModuleAppointmentCommand = new RelayCommand<ActivityDialogDisplayingEventArgs>(e =>
                    {
                        // Schedule tasks stand for period appointments and periods, which open the
                        // period dialog. Any other activity is treated as a training module
                        // appointment.
                        if (e.Activity is Infragistics.Controls.Schedules.Task)
                        {
                            if (e.Activity.DataItem is PeriodAppointmentEntity)
                            {
                                PeriodAppointmentViewModel vm = new PeriodAppointmentViewModel(e.Activity.DataItem as PeriodAppointmentEntity);
                                ViewModelFactory.Instance.ShowDialog(vm);
                            }
                            else if (e.Activity.DataItem is PeriodEntity)
                            {
                                PeriodAppointmentViewModel vm = new PeriodAppointmentViewModel(e.Activity.DataItem as PeriodEntity);
                                ViewModelFactory.Instance.ShowDialog(vm);
                            }
                        }
                        else
                        {
                            var I = e.Activity.Id == null ? 1 : 0;
                            AddTrainingModuleViewModel vm = new AddTrainingModuleViewModel(this.SelectedCalendarResourceObj);
                            if (I == 1)
                            {
                                // A new activity from a month-view day cell gets a time of day:
                                // midnight plus MONTHVIEW_NEW_TMA_OFFSET, which is 08:00, lasting
                                // one hour. In week view the clicked slot's start is kept, and the
                                // length is still set to one hour.
                                if (!IsWeeklyView) e.Activity.Start = e.Activity.Start.Date.AddHours(MONTHVIEW_NEW_TMA_OFFSET);
                                e.Activity.End = e.Activity.Start.AddHours(1);
                                vm.Initialize(e.Activity as Appointment, false);
                            }
                            else
                                vm.Initialize(e.Activity.DataItem as TrainingModuleAppointmentEntity);

                            ViewModelFactory.Instance.ShowDialog(vm);

                            // The saved appointment is added to the list only when the dialog was
                            // confirmed and ended in Execute or Plan mode.
                            if (vm.DialogResult.GetValueOrDefault())
                            {
                                // Add when new appointment was created
                                if (vm.ViewMode == Enums.EPlanViewMode.Execute || vm.ViewMode == Enums.EPlanViewMode.Plan)
                                    this.TrainingModuleAppointmentLstObj.Add(vm.TrainingModuleAppointmentObj);
                            }

                            Task.Run(() => AnalyseViewModelObj.UpdateAnalyseCharts(TrainingModuleAppointmentLstObj, this.DateRangeInView.Value.Start.Date, this.DateRangeInView.Value.End.Date, true, null));
                        }

                        // Cancelling the event stops the schedule control from opening its own
                        // dialog. This covers both branches.
                        e.Cancel = true;
                    });
                return _openOrCreateTrainingModuleAppointmentCommand;
            }
        }
        #endregion

        #region MoveTrainingModuleAppointmentCommand
        private ICommand _moveTrainingModuleAppointmentCommand;
        public ICommand MoveTrainingModuleAppointmentCommand
        {
            get
            {
                if (_moveTrainingModuleAppointmentCommand == null)
                    _moveTrainingModuleAppointmentCommand = new RelayCommand<ActivitiesDraggedEventArgs>(e =>
                    {
                        // When Resource (CTRL) Drag and Drop is performed.
                        if (e.IsCopy)
                        {
                            // A Ctrl-drag copy handles exactly one appointment; other selections
                            // are ignored.
                            if (this.SelectedTrainingModuleAppointmentLstObj.Count != 1 || e.Activities.Count > 1)
                                return; //Only one appointment can be copied

                            // The copy is taken from the selection, not from the dragged item,
                            // which is why the check above requires exactly one selected and one
                            // dragged appointment.
                            TrainingModuleAppointmentEntity appointmentTrainingModuleCopy = copyCalendarObject(SelectedTrainingModuleAppointmentLstObj[0], e.Activities[0].Start, e.Activities[0].End) as TrainingModuleAppointmentEntity;
                            // The dragged item is taken out of the bound list, and the saved copy
                            // is added in its place.
                            this.TrainingModuleAppointmentLstObj.Remove(e.Activities[0].DataItem as TrainingModuleAppointmentEntity);
                            appointmentTrainingModuleCopy.Save();
                            this.TrainingModuleAppointmentLstObj.Add(appointmentTrainingModuleCopy);
                        }
                        else
                        {
                            // A plain move saves every dragged entity, in the state the drag left
                            // it, in one transaction. A failure rolls back all of them and
                            // rethrows.
                            var database = GlobalDBEnvironment.Instance.Database.BeginTransaction();
                            try
                            {
                                foreach (ActivityBase activity in e.Activities)
                                {
                                    if (activity.DataItem is TrainingModuleAppointmentEntity)
                                        (activity.DataItem as TrainingModuleAppointmentEntity).Save(database);
                                    else if (activity.DataItem is PeriodAppointmentEntity)
                                        (activity.DataItem as PeriodAppointmentEntity).Save(database);
                                    else if (activity.DataItem is PeriodEntity)
                                        (activity.DataItem as PeriodEntity).Save(database);
                                }

                                database.CommitTransaction();
                            }
                            catch (Exception ex)
                            {
                                database.RollBackTransaction();
                                throw ex;
                            }
                        }

                        Task.Run(() => AnalyseViewModelObj.UpdateAnalyseCharts(TrainingModuleAppointmentLstObj, this.DateRangeInView.Value.Start.Date, this.DateRangeInView.Value.End.Date, true, null));
                    });
                return _moveTrainingModuleAppointmentCommand;
            }
        }
        #endregion

        #region CreateNewAppointmentCommand
        private ICommand _createNewAppointmentCommand;
        public ICommand CreateNewAppointmentCommand
        {
            get
            {
                if (_createNewAppointmentCommand == null)
                    _createNewAppointmentCommand = new RelayCommand<DateRange?>(e =>
                    {
                        // A null range, such as a menu used with nothing selected, does nothing.
                        if (e != null)
                        {
                            var appointment = new PeriodAppointmentEntity();
                            appointment.PeriodAppointmentID = Guid.NewGuid();
                            appointment.CalendarResourceID = this.SelectedCalendarResourceObj.CalendarResourceID;

                            if (IsWeeklyView)
                            {
                                appointment.EndDate = e.Value.End;
                                appointment.StartDate = e.Value.Start;
                            }
                            else if (e.Value.End - e.Value.Start > new TimeSpan(24, 0, 0))
                            {
                                // When user has marked *multiple* days in the monthview
                                appointment.EndDate = e.Value.End;
                                appointment.StartDate = e.Value.Start;
                            }
                            else
                            {
                                // One month-view day gets 07:00 to 08:00, one hour earlier than
                                // training module appointments.
                                appointment.StartDate = e.Value.Start.Date.AddHours(MONTHVIEW_NEW_TMA_OFFSET - 1);
                                appointment.EndDate = appointment.StartDate.AddHours(1);
                            }

                            appointment.Color = ColorHelper.ToArgb(System.Windows.Media.Colors.Teal);

                            var vm = new PeriodAppointmentViewModel(appointment);
                            ViewModelFactory.Instance.ShowDialog(vm);

                            // The new entity is shown in the list only after the dialog is
                            // confirmed.
                            if (vm.DialogResult.GetValueOrDefault())
                            {
                                this.AppointmentLstObj.Add(vm.PeriodAppointmentObj);
                            }
                        }
                    });
                return _createNewAppointmentCommand;
            }
        }
        #endregion

        #region CreateNewPeriodCommand
        RelayCommand<DateRange?> _createNewPeriodCommand;
        public ICommand CreateNewPeriodCommand
        {
            get
            {
                if (_createNewPeriodCommand == null)
                    _createNewPeriodCommand = new RelayCommand<DateRange?>(e =>
                    {
                        if (e != null)
                        {
                            var period = new PeriodEntity();
                            period.PeriodID = Guid.NewGuid();
                            period.CalendarResourceID = this.SelectedCalendarResourceObj.CalendarResourceID;
                            // Periods always start at midnight and end at 23:59:59 of their last
                            // day.
                            period.StartDate = e.Value.Start.Date;

                            // One tick is taken off the end so that a range ending exactly at
                            // midnight counts as ending on the previous day. For example, day 1
                            // 00:00 to day 4 00:00 gives an end date of day 3. That is two days
                            // past the start, so EndDate becomes day 3 at 23:59:59. A single-day
                            // selection ends at 23:59:59 on its start day.
                            if (e.Value.End.AddTicks(-1).Date - e.Value.Start.Date < new TimeSpan(24, 0, 0))
                                period.EndDate = e.Value.Start.Date.AddDays(1).AddSeconds(-1);
                            else
                                period.EndDate = e.Value.End.AddTicks(-1).Date.AddDays(1).AddSeconds(-1);

                            period.Color = ColorHelper.ToArgb(System.Windows.Media.Colors.MediumSeaGreen);

                            var vm = new PeriodAppointmentViewModel(period);
                            ViewModelFactory.Instance.ShowDialog(vm);

                            if (vm.DialogResult.GetValueOrDefault())
                                this.AppointmentLstObj.Add(vm.PeriodObj);
                        }
                    });
                return _createNewPeriodCommand;
            }
        }
        #endregion

        #region CreateTRMFromContextMenuCommand
        private ICommand _createTRMFromContextMenuCommand;
        public ICommand CreateTRMFromContextMenuCommand
        {
            get
            {
                if (_createTRMFromContextMenuCommand == null)
                    _createTRMFromContextMenuCommand = new RelayCommand<DateRange?>(e =>
                    {
                        // Context menu entry: opens the training module dialog for the clicked
                        // range without a calculated suggestion.
                        if (e != null)
                            createTrainingModuleAppointment(e.Value, false);
                    });
                return _createTRMFromContextMenuCommand;
            }
        }
        #endregion

        #region CreateModulesFromSuggestionCommand
        private ICommand _createModulesFromSuggestionCommand;
        public ICommand CreateModulesFromSuggestionCommand
        {
            get
            {
                if (_createModulesFromSuggestionCommand == null)
                    _createModulesFromSuggestionCommand = new RelayCommand(() =>
                    {
                        // Falls back to the current hour when nothing is selected. For example,
                        // 14:37 gives a range from 14:00 to 15:00.
                        DateRange date = new DateRange();
                        if (this.SelectedDateRange.HasValue)
                            date = this.SelectedDateRange.Value;
                        else
                        {
                            date.Start = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, 0, 0);
                            date.End = date.Start.AddHours(1);
                        }

                        createTrainingModuleAppointment(date, true);
                    }, () =>
                    {
                        // Available only with a selected resource that is not a sub group.
                        return this.SelectedCalendarResourceObj != null && this.SelectedCalendarResourceObj.CalendarResourceType != CalendarResourceTypes.SubGroup;
                    });
                return _createModulesFromSuggestionCommand;
            }
        }
        #endregion

        #endregion

        #region Methods

        private void createTrainingModuleAppointment(DateRange e, bool withCalculateTRSuggestion)
        {
            var vm = new AddTrainingModuleViewModel(this.SelectedCalendarResourceObj);

            var appointment = new Appointment();
            // A month-view range starting at midnight is moved MONTHVIEW_NEW_TMA_OFFSET + 1 hours
            // on, giving 09:00–10:00. Otherwise the range start is kept. It lasts one hour.
            DateTime start = (IsWeeklyView || e.Start.TimeOfDay != TimeSpan.Zero) ? e.Start : e.Start.AddHours(MONTHVIEW_NEW_TMA_OFFSET + 1);
            // Start and end are set as local times through the default provider's local time zone
            // token, and the owner is the selected resource's ID as a string.
            appointment.SetStartLocal(Infragistics.Controls.Schedules.TimeZoneInfoProvider.DefaultProvider.LocalToken, start);
            appointment.SetEndLocal(Infragistics.Controls.Schedules.TimeZoneInfoProvider.DefaultProvider.LocalToken, start.AddHours(1));
            appointment.OwningResourceId = this.SelectedCalendarResourceObj.CalendarResourceID.ToString();

            // withCalculateTRSuggestion is passed through unchanged: true from the suggestion
            // command, false from the context menu.
            vm.Initialize(appointment, withCalculateTRSuggestion);

            ViewModelFactory.Instance.ShowDialog(vm);

            if (vm.DialogResult.GetValueOrDefault())
                this.TrainingModuleAppointmentLstObj.Add(vm.TrainingModuleAppointmentObj);

            // Unlike the other commands, this refresh runs on the calling thread and finishes
            // before the method returns. DateRangeInView must be set.
            AnalyseViewModelObj.UpdateAnalyseCharts(TrainingModuleAppointmentLstObj, this.DateRangeInView.Value.Start.Date, this.DateRangeInView.Value.End.Date, true, null);
        }

        /// <summary>
        /// Raised for in-place changes to AppointmentLstObj, so bindings to the computed
        /// CalendarObjectLstObj read it again.
        /// </summary>
        private void _appointmentLstObj_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChanged("CalendarObjectLstObj");
        }

        /// <summary>
        /// Makes an unsaved copy of a calendar object with new dates and a new ID, for paste and
        /// Ctrl-drag. Each of the three known types is marked with SetNew. A null calendarResource
        /// keeps the copied resource. Any other type returns null, and callers use the result
        /// without checking.
        /// </summary>
        private AbstractBusinessObject copyCalendarObject(AbstractBusinessObject calendarObject, DateTime start, DateTime end, CalendarResourceEntity calendarResource = null)
        {
            if (calendarObject is TrainingModuleAppointmentEntity)
            {
                var newAppointment = new TrainingModuleAppointmentEntity();
                // Training module appointments take their module data through
                // AssignTrainingModule, while the period types are copied with CopyFrom.
                newAppointment.AssignTrainingModule((TrainingModuleCommonEntity)(calendarObject as TrainingModuleAppointmentEntity));
                newAppointment.SetNew();
                newAppointment.StartDate = start;
                newAppointment.EndDate = end;
                newAppointment.TrainingModuleAppointmentID = Guid.NewGuid();

                if (calendarResource == null)
                    newAppointment.CalendarResourceObj = (calendarObject as TrainingModuleAppointmentEntity).CalendarResourceObj;
                else
                    newAppointment.CalendarResourceObj = calendarResource;

                return newAppointment;
            }
            else if (calendarObject is PeriodAppointmentEntity)
            {
                var newAppointment = new PeriodAppointmentEntity();
                newAppointment.CopyFrom(calendarObject);
                newAppointment.SetNew();
                newAppointment.StartDate = start;
                newAppointment.EndDate = end;
                newAppointment.PeriodAppointmentID = Guid.NewGuid();

                if (calendarResource == null)
                    newAppointment.CalendarResourceObj = newAppointment.CalendarResourceObj;
                else
                    newAppointment.CalendarResourceObj = calendarResource;

                return newAppointment;
            }
            else if (calendarObject is PeriodEntity)
            {
                var newPeriod = new PeriodEntity();
                newPeriod.CopyFrom(calendarObject);
                newPeriod.SetNew();
                newPeriod.StartDate = start;
                newPeriod.EndDate = end;
                newPeriod.PeriodID = Guid.NewGuid();

                if (calendarResource == null)
                    newPeriod.CalendarResourceObj = newPeriod.CalendarResourceObj;
                else
                    newPeriod.CalendarResourceObj = calendarResource;

                return newPeriod;
            }

            return null;
        }

        /// <summary>
        /// Initialize the Model with a fixed CalendarResource
        /// </summary>
        /// <param name="calendarResource">CalendarResource which should be displayed exlusive</param>
        public void Initialize(CalendarResourceEntity calendarResource)
        {
            this.CalendarResourceLstObj = new ObservableCollection<CalendarResourceEntity>() { calendarResource };
            SelectedCalendarResourceObj = calendarResource;

            // Initiate Report Environment
            new Task(() => ReportManager.Instance.GetPreparedReport(SelectedCalendarResourceObj, "CalendarResource")).Start();
        }
        /// <summary>
        /// Prints the given reportContainer. 
        /// </summary>
        /// <param name="reportContainer"></param>
        public void PrintReport(TrtReportContainer reportContainer)
        {
            this.SelectedCalendarResourceObj.TrtReportContainerObj = reportContainer;
            ReportManager.Instance.Preview(SelectedCalendarResourceObj, "CalendarResource");
        }
        /// <summary>
        /// Show ReportPeriodChooserViewModel for Dialog to choose report statistic period. Returns prepared TrtReportContainer
        /// </summary>
        /// <returns></returns>
        public TrtReportContainer PrepareForPrint()
        {
            var createReport = new ReportPeriodChooserViewModel();
            createReport.Initialize(this._selectedCalendarResourceObj, this.DateRangeInView.Value.Start, this.DateRangeInView.Value.End);

            ViewModelFactory.Instance.ShowDialog(createReport);

            if (createReport.DialogResult.GetValueOrDefault())
                return createReport.GetReportContainer();
            return null;
        }
        #endregion
    }
}
