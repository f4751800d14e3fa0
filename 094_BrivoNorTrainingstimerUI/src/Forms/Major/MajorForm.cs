/*
 * Hosts a calendar control inside a tab control and answers the calendar's events for one calendar
 * resource. After a resource is set, each DataRequest is filled from the DAC classes and from the
 * resource's own lists. The week and month summaries are then computed from those results, and the
 * form's configuration is passed along with them. Calendar actions, drops, double-clicks and the
 * plan button save through the entities, then call ResetAllLists on the resource and RefreshData
 * on the calendar. DataRequest and the plan button check that a resource is set; the action and
 * drop handlers expect one to be set already.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Enums;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.WeekMonthSummary;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Controls.Major;
using BrivoNor.Trainingstimer.UI.Controls.Training.Calendar;
using BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects;

namespace BrivoNor.Trainingstimer.UI.Forms.Major
{
    /// <summary>
    /// Trainingskalender einer Kalenderressource (Athlet oder Gruppe): Reiterleiste und Kalender.
    /// Der Kalender fordert seine Daten über DataRequest an; Aktionen im Kalender (Befinden,
    /// Periodentermine, neue Trainingseinheiten) werden hier gespeichert.
    /// </summary>
    public class MajorForm : Form
    {
        private readonly MajorTabControl _majorTabControl = new MajorTabControl();
        private readonly CalendarControl _calendarControl = new CalendarControl();
        private readonly MajorFormConfiguration _majorFormConfiguration = new MajorFormConfiguration();
        private CalendarResourceEntity _calendarResource;

        public MajorForm()
        {
            Text = "Trainingskalender";
            Size = new System.Drawing.Size(1100, 760);
            // The calendar lies on the page of the tab control, inside its drawn tabs.
            _majorTabControl.Dock = DockStyle.Fill;
            // The padding keeps the docked calendar clear of the tabs the control draws: 32 px on
            // the left and 44 px at the top.
            _majorTabControl.Padding = new Padding(32, 44, 4, 4);
            _calendarControl.Dock = DockStyle.Fill;
            _majorTabControl.Controls.Add(_calendarControl);
            Controls.Add(_majorTabControl);
            // Auswertung geplanter oder durchgeführter Einheiten; "Anpassen" lässt das Befinden setzen (WellBeingObject)
            FlowLayoutPanel modePanel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28 };
            // One radio button is made per evaluation mode. The button that matches the
            // configuration's current mode starts checked.
            foreach (TrainingModuleStateEnum state in new[] { TrainingModuleStateEnum.Planned, TrainingModuleStateEnum.Done, TrainingModuleStateEnum.AdaptMode })
            {
                RadioButton modeRadioButton = new RadioButton { Text = state == TrainingModuleStateEnum.Planned ? "Geplant" : state == TrainingModuleStateEnum.Done ? "Durchgeführt" : "Anpassen", AutoSize = true, Checked = state == _majorFormConfiguration.TrainingModuleStateEnum };
                modeRadioButton.CheckedChanged += (s, e) =>
                {
                    // CheckedChanged fires both on the button that loses the check and on the one
                    // that gains it. Only the newly checked button stores its mode, so one switch
                    // causes one refresh, not two.
                    if (!modeRadioButton.Checked) return;
                    _majorFormConfiguration.TrainingModuleStateEnum = state;
                    // Without a resource there is nothing to reload, so the mode is only stored
                    // for the next load.
                    if (_calendarResource != null) _calendarControl.RefreshData();
                };
                modePanel.Controls.Add(modeRadioButton);
            }
            // Der Planungsassistent liegt über dem Kalender; aus ihm werden Trainingsmodule auf einen Tag gezogen.
            Button plannerButton = new Button { Text = "Planungsassistent", AutoSize = true };
            plannerButton.Click += (s, e) => _calendarControl.ChangeAssistentVisibility();
            modePanel.Controls.Add(plannerButton);
            // Die in der Modulauswahl gewählte Trainingseinheit am gewählten Tag planen.
            Button planButton = new Button { Text = "Trainingseinheit planen", AutoSize = true };
            planButton.Click += (s, e) => planChosenTrainingModule();
            modePanel.Controls.Add(planButton);
            Controls.Add(modePanel);

            // Der Kalender beginnt am Montag der laufenden Woche, um Mitternacht.
            _calendarControl.CalendarStartDate = DateTime.Today;
            // These four events are the form's only link to the calendar: the calendar asks for
            // data and reports user actions through them.
            _calendarControl.DataRequest += calendarControl_DataRequest;
            _calendarControl.CalendarAction += calendarControl_CalendarAction;
            _calendarControl.CalendarObjectDoubleClick += calendarControl_CalendarObjectDoubleClick;
            _calendarControl.CalenderObjectDropped += calendarControl_CalenderObjectDropped;
        }

        public MajorFormConfiguration MajorFormConfiguration
        {
            get { return _majorFormConfiguration; }
        }

        public CalendarControl CalendarControl
        {
            get { return _calendarControl; }
        }

        public CalendarResourceEntity CalendarResource
        {
            get { return _calendarResource; }
        }

        /// <summary>Zeigt den Kalender der Ressource.</summary>
        public void Show(CalendarResourceEntity calendarResource)
        {
            SetCalendarResource(calendarResource);
            Show();
        }

        /// <summary>
        /// Sets the resource on both the form and the calendar and reloads at once. The title shows
        /// the resource through its ToString.
        /// </summary>
        public void SetCalendarResource(CalendarResourceEntity calendarResource)
        {
            _calendarResource = calendarResource;
            Text = "Trainingskalender - " + calendarResource;
            _calendarControl.CurrentCalendarResource = calendarResource;
            _calendarControl.RefreshData();
        }

        /// <summary>
        /// Fills the calendar's request with the resource's entries of the shown weeks and with
        /// the week and month summaries computed from them.
        /// </summary>
        private void calendarControl_DataRequest(object sender, CalendarStartDateEventArgs e)
        {
            // Until a resource is chosen, the request stays empty.
            if (_calendarResource == null) return;
            Datenbank.Database database = DatabaseManager.Instance.Database;

            // Called before the resource's free-text and well-being lists are read below. Every
            // save path in this form also calls it before refreshing.
            _calendarResource.ResetAllLists();
            e.TrainingModules.AddRange(TrainingModuleAppointmentDAC.Instance.FindByCalendarResourceID(_calendarResource, e.StartDate, e.EndDate));
            e.PeriodAppointmentEntities.AddRange(PeriodAppointmentDAC.Instance.FindByCalendarResourceID(_calendarResource, e.StartDate, e.EndDate));
            // Free texts and well-being entries are filtered in memory over a half-open range:
            // StartDate is included and EndDate is excluded. An entry dated exactly at EndDate is
            // therefore left to the request that starts there.
            foreach (CalendarDayFreeTextEntity freeText in _calendarResource.CalendarDayFreeTextLstObj)
                if (freeText.Date >= e.StartDate && freeText.Date < e.EndDate) e.CalendarDayFreeTextEntities.Add(freeText);
            foreach (CalendarResourceWellBeingEntity wellBeing in _calendarResource.CalendarResourceWellBeingLstObj)
                if (wellBeing.Date >= e.StartDate && wellBeing.Date < e.EndDate) e.CalendarResourceWellBeingEntities.Add(wellBeing);

            // The week summaries are built from the training modules and well-being entries
            // collected just above, with the configuration passed along. The month summary is then
            // built from those week summaries, so this order of steps must be kept.
            e.WeekSummaryEntities.AddRange(WeekSummaryDAC.Instance.GetWeekSummaryList(_calendarResource, database, e.TrainingModules,
                e.CalendarResourceWellBeingEntities, e.StartDate, e.EndDate, _majorFormConfiguration));
            e.MonthSummaryEntity = new MonthSummary(e.WeekSummaryEntities);
        }

        private void calendarControl_CalendarObjectDoubleClick(object sender, CalendarObjectEventArgs e)
        {
            // Only training-module entries open a dialog; other calendar objects are ignored. The
            // calendar reloads only when the module dialog returns OK.
            TrainingModuleCalendarControl tmcc = e.CalendarObject as TrainingModuleCalendarControl;
            if (tmcc == null) return;
            if (TrainingModuleFormFactory.Instance.ShowDialog(tmcc.TrainingModuleAppointmentEntity) == DialogResult.OK)
                _calendarControl.RefreshData();
        }

        /// <summary>Ein Termin wurde auf einen Tag gezogen (neu aus dem Planungsassistenten oder verschoben).</summary>
        private void calendarControl_CalenderObjectDropped(object sender, CalendarObjectEventArgs e)
        {
            TrainingModuleCalendarControl tmcc = e.CalendarObject as TrainingModuleCalendarControl;
            if (tmcc == null) return;
            // Saves the appointment as the dropped control carries it. For an entry pulled from
            // the planner, this is its first save, after the NewTrainingModuleAppointment case
            // below built it.
            tmcc.TrainingModuleAppointmentEntity.Save();
            _calendarResource.ResetAllLists();
            _calendarControl.RefreshData();
        }

        private void calendarControl_CalendarAction(object sender, CalendarActionEventArg cae)
        {
            // Cases that end with break reach the shared reset and refresh at the bottom.
            // NewTrainingModuleAppointment, a cancelled new period and any unknown action return
            // early and reload nothing.
            switch (cae.Action)
            {
                case CalendarActionEnum.NewTrainingModuleAppointment:
                    {
                        // aus dem Planungsassistenten gezogen: ein neuer Termin des Moduls, gespeichert beim Ablegen auf einem Tag
                        TrainingModuleAppointmentEntity tma = new TrainingModuleAppointmentEntity();
                        // The incoming Arg only carries the planner's module. It is replaced by a
                        // new, unsaved appointment bound to this resource and handed back through
                        // cae.Arg.
                        tma.AssignTrainingModule(((TrainingModuleAppointmentEntity)cae.Arg).TrainingModuleObj);
                        tma.CalendarResourceObj = _calendarResource;
                        cae.Arg = tma;
                        return;
                    }
                case CalendarActionEnum.SaveWellBeingState:
                    {
                        WellBeingObject wbo = (WellBeingObject)cae.Arg;
                        // There is one well-being entry per day: an existing entry for that date
                        // is updated, otherwise a new one is created with its date cut to
                        // midnight. WellBeingStateID must hold a value here, because .Value on an
                        // empty nullable throws InvalidOperationException.
                        CalendarResourceWellBeingEntity wellBeing = findWellBeing(wbo.Date);
                        if (wellBeing == null)
                        {
                            wellBeing = new CalendarResourceWellBeingEntity();
                            wellBeing.CalendarResourceObj = _calendarResource;
                            wellBeing.Date = wbo.Date.Date;
                        }
                        wellBeing.WellBeingStateID = wbo.WellBeingStateID.Value;
                        wellBeing.Save();
                        break;
                    }
                case CalendarActionEnum.DeleteWellBeingState:
                    {
                        CalendarResourceWellBeingEntity wellBeing = findWellBeing(((WellBeingObject)cae.Arg).Date);
                        if (wellBeing != null)
                        {
                            wellBeing.Delete();
                            wellBeing.Save();
                        }
                        break;
                    }
                case CalendarActionEnum.AddPeriodAppointment:
                    {
                        PeriodAppointmentEntity pae = ((PeriodAppointmentObject)cae.Arg).PeriodAppointmentEntity;
                        pae.CalendarResourceObj = _calendarResource;
                        // A new period appointment without a name is saved as "Termin".
                        if (string.IsNullOrEmpty(pae.Name)) pae.Name = "Termin";
                        pae.Save();
                        break;
                    }
                case CalendarActionEnum.DeletePeriodAppointment:
                    {
                        PeriodAppointmentEntity pae = ((PeriodAppointmentObject)cae.Arg).PeriodAppointmentEntity;
                        // Deleting asks first. Answering No keeps the appointment, but the
                        // calendar is still refreshed.
                        if (MessageBox.Show(this, "Termin '" + pae.Name + "' löschen?", "Termin", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            pae.Delete();
                            pae.Save();
                        }
                        break;
                    }
                case CalendarActionEnum.DeletePeriod:
                    {
                        PeriodEntity period = ((WeekSummaryWellBeingObject)cae.Arg).WeekSummaryEntity.PeriodEntity;
                        // The week field may have no period; in that case nothing is asked and
                        // nothing is deleted.
                        if (period != null && MessageBox.Show(this, "Periode '" + period.Name + "' löschen?", "Periode", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            period.Delete();
                            period.Save();
                        }
                        break;
                    }
                case CalendarActionEnum.EditPeriodAppoimtment:
                    {
                        PeriodAppointmentEntity pae = ((PeriodAppointmentObject)cae.Arg).PeriodAppointmentEntity;
                        // The entry dialog saves by itself on OK, so its result is not checked
                        // here and the calendar refreshes either way.
                        new CalendarEntryForm("Termin", pae, "Name", "Description", "StartDate", "EndDate").ShowDialog(this);
                        break;
                    }
                case CalendarActionEnum.AddPeriod:
                    {
                        // eine neue Periode über die Woche des Wochenfelds, vom Montag bis Sonntag 23:59:59 (wie im WPF-Kalender)
                        PeriodEntity period = new PeriodEntity();
                        period.CalendarResourceObj = _calendarResource;
                        period.StartDate = ((WeekSummaryWellBeingObject)cae.Arg).FirstDayOfWeek.Date;
                        // StartDate was cut to midnight on the line above, so adding seven days
                        // and subtracting one second gives the last second of the seventh day.
                        period.EndDate = period.StartDate.AddDays(7).AddSeconds(-1);
                        period.Color = System.Drawing.Color.MediumSeaGreen.ToArgb();
                        // Cancelling returns before the refresh, and the unsaved period is
                        // dropped.
                        if (new CalendarEntryForm("Periode", period, "Name", "Description", "StartDate", "EndDate").ShowDialog(this) != DialogResult.OK)
                            return;
                        break;
                    }
                case CalendarActionEnum.EditPeriod:
                    {
                        PeriodEntity period = ((WeekSummaryWellBeingObject)cae.Arg).WeekSummaryEntity.PeriodEntity;
                        new CalendarEntryForm("Periode", period, "Name", "Description", "StartDate", "EndDate").ShowDialog(this);
                        break;
                    }
                default:
                    return;
            }
            _calendarResource.ResetAllLists();
            _calendarControl.RefreshData();
        }

        /// <summary>
        /// Öffnet die Modulauswahl der Ressource; das gewählte Modul wird als Termin am gewählten
        /// Tag des Kalenders (SelectedEmptyCellObject) gespeichert, wie ein aus dem Planungsassistenten gezogenes.
        /// </summary>
        private void planChosenTrainingModule()
        {
            EmptyCellObject selectedCell = _calendarControl.SelectedEmptyCellObject;
            // Nothing happens without a resource. Without a selected day, the user is asked to
            // pick one first.
            if (_calendarResource == null) return;
            if (selectedCell == null)
            {
                MessageBox.Show(this, "Bitte wählen Sie zuerst einen Tag im Kalender.", "Trainingseinheit planen");
                return;
            }
            using (Forms.Other.Training.ChooseTrainingModule choice = new Forms.Other.Training.ChooseTrainingModule())
            {
                // The module choice is opened for the real resource when there is one, and for
                // this resource otherwise.
                DialogResult result = choice.ShowDialog(_calendarResource.RealCalendarResource ?? _calendarResource);
                // a module made in the choice is listed in the planner at once (its list is read when a category tab is clicked)
                if (_calendarControl.PlanningAsssistent != null && _calendarControl.PlanningAsssistent.Visible) _calendarControl.PlanningAsssistent.updateDataSource();
                // A cancelled choice, or a choice without a module, stops here. This check comes
                // after the planner update above, so no appointment is created.
                if (result != DialogResult.OK || choice.ChosenTrainingModule == null) return;
                TrainingModuleAppointmentEntity tma = new TrainingModuleAppointmentEntity();
                tma.AssignTrainingModule(choice.ChosenTrainingModule.RealTrainingModule);
                tma.CalendarResourceObj = _calendarResource;
                tma.StartDate = selectedCell.StartDate;
                // A unit planned this way starts at the selected cell's start and lasts one hour.
                tma.EndDate = tma.StartDate.AddHours(1);
                tma.Save();
            }
            _calendarResource.ResetAllLists();
            _calendarControl.RefreshData();
        }

        /// <summary>
        /// Matches by calendar day only, so a stored time of day makes no difference. Returns the
        /// first match in the resource's list, or null.
        /// </summary>
        private CalendarResourceWellBeingEntity findWellBeing(DateTime date)
        {
            foreach (CalendarResourceWellBeingEntity wellBeing in _calendarResource.CalendarResourceWellBeingLstObj)
                if (wellBeing.Date.Date == date.Date) return wellBeing;
            return null;
        }
    }
}
