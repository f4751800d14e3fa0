/*
 * Holds the settings of a sync export and derives the ID lists that the export's queries read.
 * When StartDate, EndDate or CurrentExportingCalendarResource gets a new value, the resource's
 * training module appointments in the date range are reloaded. That reload fills the appointment
 * and training module ID lists, then the exercise and exercise parameter ID lists of those modules
 * through updateTemplateExercisesAndParameters. Assigning TrainingModuleTemplatesToExport or
 * ExerciseParameterTemplatesToExport recomputes only the lists derived from that one. The
 * person-export and executed-appointment lists are rebuilt from their sources on every read, the
 * latter from a person and range set together by
 * SetDataForExportExecutedTrainingModuleAppointments.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom.ThemiSync
{
    public class ExportConfiguration
    {
        #region Enums
        /// <summary>
        /// Selects the active export view; the numbers are given explicitly, so reordering the
        /// members does not change their values.
        /// </summary>
        public enum ViewStateEnum
        {
            ImportTab = 0,
            ExportTrainingDataTab = 1,
            ExportTemplatesTab = 2,
            ExportFavorites = 3,
            PartialSync = 4
        }
        #endregion

        #region Properties
        /// <summary>
        /// Starts on the import view until a caller changes it.
        /// </summary>
        private ViewStateEnum _viewState = ViewStateEnum.ImportTab;
        public ViewStateEnum ViewState
        {
            get { return _viewState; }
            set { _viewState = value; }
        }

        private DateTime _startDate;
        private DateTime _endDate;
        private List<PersonEntity> _calendarResourceEntityLst;
        private PersonEntity _currentExportingCalendarResource;
        /// <summary>
        /// Filled only by updateTMAIDs, so it stays null until a calendar resource has been set; it
        /// can hold the same parent appointment ID more than once.
        /// </summary>
        private List<string> _tMAIdsOfCurrentExportingCalendarResource;
        /// <summary>
        /// Gets the same module IDs as the template list in updateTMAIDs, but is not touched when
        /// TrainingModuleTemplatesToExport is reassigned.
        /// </summary>
        private List<string> _usedTrainingModuleIDs;
        private List<string> _trainingModuleTemplatesToExport;
        /// <summary>
        /// This list and the next stay null until updateTemplateExercisesAndParameters first runs,
        /// and their getters do not create them.
        /// </summary>
        private List<string> _trainingModuleTemplatesParameterToExport;
        private List<string> _trainingModuleTemplatesExercisesToExport;
        private List<string> _exerciseTemplatesToExport;
        private List<string> _exerciseParameterTemplatesToExport;
        #endregion

        #region Constructor
        public ExportConfiguration()
        {
            // Setting the property rather than the field runs doUpdates, but with no calendar
            // resource yet nothing is loaded.
            StartDate = System.DateTime.Now.Date;
            // The stored end is today at 23:59.
            EndDate = System.DateTime.Now.Date.AddHours(23).AddMinutes(59);
        }
        #endregion

        /// <summary>
        /// Template export is off by default, while the other four export parts are on.
        /// </summary>
        private bool _exportTrainingModuleApp = true;
        private bool _exportTrainingModuleTemplates = false;
        private bool _exportDayInfo = true;
        private bool _exportPeriodAppointments = true;
        private bool _exportPeriods = true;


        public bool ExportPeriodAppointments
        {
            get { return _exportPeriodAppointments; }
            set { _exportPeriodAppointments = value; }
        }
        public bool ExportDayInfo
        {
            get { return _exportDayInfo; }
            set { _exportDayInfo = value; }
        }
        public bool ExportTrainingModuleApp
        {
            get { return _exportTrainingModuleApp; }
            set { _exportTrainingModuleApp = value; }
        }
        public bool ExportPeriods
        {
            get { return _exportPeriods; }
            set { _exportPeriods = value; }
        }
        public bool ExportTrainingModuleTemplates
        {
            get { return _exportTrainingModuleTemplates; }
            set { _exportTrainingModuleTemplates = value; }
        }

        #region Build required lists for Training module templates
        /// <summary>
        /// Trainingsmodul templates, die exportiert werden sollen
        /// </summary>
        public List<string> TrainingModuleTemplatesToExport
        {
            // Creates an empty list on first read without recomputing the derived exercise and
            // parameter lists; only the setter does that.
            get { if (_trainingModuleTemplatesToExport == null) _trainingModuleTemplatesToExport = new List<string>(); return _trainingModuleTemplatesToExport; }
            set
            {
                // Assigning a list recomputes the template exercise and parameter lists from it,
                // while adding items to the list returned by the getter does not.
                _trainingModuleTemplatesToExport = value;
                updateTemplateExercisesAndParameters();
            }
        }
        /// <summary>
        /// Wird vom Query verwendet um die Exercise-Parameter abzufragen
        /// </summary>
        public List<string> TrainingModuleTemplatesParameterToExport
        {
            // Returns null until a template list has been assigned or a calendar resource's
            // appointments have been loaded.
            get { return _trainingModuleTemplatesParameterToExport; }
            set { _trainingModuleTemplatesParameterToExport = value; }
        }
        /// <summary>
        /// Wird vom Query verwendet um die Exercises abzufragen
        /// </summary>
        public List<string> TrainingModuleTemplatesExercisesToExport
        {
            get { return _trainingModuleTemplatesExercisesToExport; }
            set { _trainingModuleTemplatesExercisesToExport = value; }
        }
        /// <summary>
        /// Wird vom Query verwendet um die Exercises abzufragen
        /// </summary>
        public List<string> ExerciseTemplatesToExport
        {
            // Besides this setter, only an assignment to ExerciseParameterTemplatesToExport
            // changes this list.
            get { return _exerciseTemplatesToExport; }
            set { _exerciseTemplatesToExport = value; }
        }
        /// <summary>
        /// Wird vom Query verwendet um die Exercise-Parameter abzufragen
        /// </summary>
        public List<string> ExerciseParameterTemplatesToExport
        {
            get
            {
                if (_exerciseParameterTemplatesToExport == null)
                    _exerciseParameterTemplatesToExport = new List<string>();
                return _exerciseParameterTemplatesToExport;
            }
            set
            {
                _exerciseParameterTemplatesToExport = value;
                // For example, two parameters of the same exercise yield one exercise ID; if no
                // parameter ID is found at all, the list holds a single random GUID.
                updateExerciseTemplatesToExport();
            }
        }
        /// <summary>
        /// Anhand der Liste der ExerciseParamter-Templates wird ermittelt welche Exercise-Templates exportiert werden sollen
        /// </summary>
        private void updateExerciseTemplatesToExport()
        {
            _exerciseTemplatesToExport = new List<string>();
            // Each entry must be GUID text, since the Guid constructor throws on any other string.
            foreach (string exerciseParameterID in _exerciseParameterTemplatesToExport)
            {
                ExerciseParameterEntity exerciseParameter = ExerciseParameterDAC.Instance.FindByExerciseParameterID(new Guid(exerciseParameterID));
                if (exerciseParameter == null)
                    continue;
                // De-duplicates by the exercise ID string, keeping the order of first appearance.
                if (!_exerciseTemplatesToExport.Contains(exerciseParameter.UsedExerciseObj.ExerciseID.ToString()))
                    _exerciseTemplatesToExport.Add(exerciseParameter.UsedExerciseObj.ExerciseID.ToString());
            }
            // An empty result gets one fresh random GUID, so the list is never empty yet is not
            // expected to match a stored exercise.
            if (_exerciseTemplatesToExport.Count == 0)
                _exerciseTemplatesToExport.Add(Guid.NewGuid().ToString());
        }
        /// <summary>
        /// Anhand der Liste der TrainingModulTemplates werden die benötigten Exercise-Templates und deren Parameter bestimmt
        /// </summary>
        private void updateTemplateExercisesAndParameters()
        {
            // Both lists are rebuilt from scratch on every call, so earlier content is dropped.
            _trainingModuleTemplatesExercisesToExport = new List<string>();
            _trainingModuleTemplatesParameterToExport = new List<string>();
            foreach (string trainingModuleID in _trainingModuleTemplatesToExport)
            {
                TrainingModuleEntity trainingModuleTemplate = TrainingModuleDAC.Instance.FindByTrainingModuleID(new Guid(trainingModuleID));
                if (trainingModuleTemplate == null)
                    continue;
                // Each parameter adds its own ID and its exercise's ID, each at most once; a
                // template with three parameters on two exercises adds three parameter IDs and two
                // exercise IDs.
                foreach (BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity exerciseParameter in trainingModuleTemplate.ExerciseParameterLstObj)
                {
                    if (!_trainingModuleTemplatesParameterToExport.Contains(exerciseParameter.ExerciseParameterID.ToString()))
                        _trainingModuleTemplatesParameterToExport.Add(exerciseParameter.ExerciseParameterID.ToString());
                    if (!_trainingModuleTemplatesExercisesToExport.Contains(exerciseParameter.UsedExerciseObj.ExerciseID.ToString()))
                        _trainingModuleTemplatesExercisesToExport.Add(exerciseParameter.UsedExerciseObj.ExerciseID.ToString());
                }
            }
            // Each list gets its own random GUID when it is empty, for instance when none of the
            // listed templates was found.
            if (_trainingModuleTemplatesExercisesToExport.Count == 0)
                _trainingModuleTemplatesExercisesToExport.Add(Guid.NewGuid().ToString());
            if (_trainingModuleTemplatesParameterToExport.Count == 0)
                _trainingModuleTemplatesParameterToExport.Add(Guid.NewGuid().ToString());
        }
        #endregion



        #region Properties
        public DateTime StartDate
        {
            get { return _startDate; }
            set
            {
                // Reloads only when the value changes; the time of day is kept here but dropped by
                // the lookup, which starts at StartDate.Date.
                bool update = (_startDate != value);
                _startDate = value;
                if (update)
                    doUpdates();
            }
        }
        public DateTime EndDate
        {
            get { return _endDate; }
            set
            {
                // Compares against the stored value, so setting the same date again skips the
                // database queries.
                bool update = (_endDate != value);
                // For example, setting 05.03 at 23:59 stores 05.03 at 23:59, and the lookup
                // then uses 06.03 00:00 as its bound.
                _endDate = value;
                if (update)
                    doUpdates();
            }
        }
        /// <summary>
        /// Joins the quoted sub-group IDs of the current resource with commas, so two sub-groups
        /// give each ID in single quotes separated by a comma; no sub-groups give an empty string,
        /// and a resource must be set before reading.
        /// </summary>
        public string SubGroups
        {
            get
            {
                return string.Join(",", _currentExportingCalendarResource.PersonSubGroupLstObj.InnerList.ConvertAll<string>(delegate(PersonSubGroupEntity ps)
                {
                    return "'" + ps.SubGroupID.ToString() + "'";
                }).ToArray());
            }
        }
        public PersonEntity CurrentExportingCalendarResource
        {
            get { return _currentExportingCalendarResource; }
            set
            {
                // Assigning null still counts as a change, but updateTMAIDs then does nothing, so
                // the ID lists keep their previous content.
                bool update = (_currentExportingCalendarResource != value);
                _currentExportingCalendarResource = value;
                if (update)
                    doUpdates();
            }
        }
        /// <summary>
        /// Shared by the date and resource setters; it only reloads the appointment-derived lists.
        /// </summary>
        private void doUpdates()
        {
            updateTMAIDs();
        }
        private void updateTMAIDs()
        {
            if (_currentExportingCalendarResource != null)
            {
                // The lists are replaced rather than cleared, so a list handed out earlier keeps
                // the old IDs.
                _tMAIdsOfCurrentExportingCalendarResource = new List<string>();
                _usedTrainingModuleIDs = new List<string>();
                // Writes the field rather than the property, so the template setter's recompute
                // does not run here; it runs once explicitly after the loop.
                _trainingModuleTemplatesToExport = new List<string>();
                List<TrainingModuleAppointmentEntity> tmaLst = TrainingModuleAppointmentDAC.Instance.FindByCalendarResourceID(CurrentExportingCalendarResource, StartDate.Date, EndDate.Date.AddDays(1));  // tag vollständig beinhalten, neuer tag 0 Uhr
                foreach (TrainingModuleAppointmentEntity tma in tmaLst)
                {
                    _tMAIdsOfCurrentExportingCalendarResource.Add(tma.TrainingModuleAppointmentID.ToString());
                    // An appointment with a parent also adds the parent's ID, so a parent shared
                    // by several appointments appears several times.
                    if (tma.ParentTrainingModuleAppointmentObj != null)
                    {
                        _tMAIdsOfCurrentExportingCalendarResource.Add(tma.ParentTrainingModuleAppointmentID.Value.ToString());
                    }
                    // The used-module list and the template list receive the same module IDs, each
                    // de-duplicated.
                    if (!_usedTrainingModuleIDs.Contains(tma.TrainingModuleObj.TrainingModuleID.ToString()))
                        _usedTrainingModuleIDs.Add(tma.TrainingModuleObj.TrainingModuleID.ToString());
                    if (!_trainingModuleTemplatesToExport.Contains(tma.TrainingModuleObj.TrainingModuleID.ToString()))
                        _trainingModuleTemplatesToExport.Add(tma.TrainingModuleObj.TrainingModuleID.ToString());
                }
                // With no appointments in range, each of the three lists gets a separate random
                // GUID so none is empty.
                if (_tMAIdsOfCurrentExportingCalendarResource.Count == 0)
                {
                    _tMAIdsOfCurrentExportingCalendarResource.Add(Guid.NewGuid().ToString());
                    _usedTrainingModuleIDs.Add(Guid.NewGuid().ToString());
                    _trainingModuleTemplatesToExport.Add(Guid.NewGuid().ToString());
                }
                // Derives the exercise and parameter lists from the template IDs collected above.
                updateTemplateExercisesAndParameters();
            }
        }
        /// <summary>
        /// Read-only and filled only by updateTMAIDs; null until a calendar resource has been set.
        /// </summary>
        public List<string> UsedTrainingModuleIDs
        {
            get { return _usedTrainingModuleIDs; }
        }
        public List<string> TMAIdsOfCurrentExportingCalendarResource
        {
            get { return _tMAIdsOfCurrentExportingCalendarResource; }
        }

        /// <summary>
        /// Prints the start day with dots between day, month and year; a start of DateTime.MinValue
        /// becomes today, written to the field so no reload runs.
        /// </summary>
        public string StartDateForVelocity
        {
            get
            {
                if (_startDate == DateTime.MinValue)
                    _startDate = System.DateTime.Now.Date;
                return _startDate.Date.ToString("dd.MM.yyyy");
            }
        }
        /// <summary>
        /// A MinValue end becomes today plus seven days, unlike the constructor's default of today
        /// at 23:59, and it is written to the field without a reload.
        /// </summary>
        public string EndDateForVelocity
        {
            get
            {
                // The stored end is the chosen end, so this string shows the chosen end date.
                if (_endDate == DateTime.MinValue)
                    _endDate = System.DateTime.Now.Date.AddDays(7);
                return _endDate.Date.ToString("dd.MM.yyyy");
            }
        }
        /// <summary>
        /// Returns the Monday on or before the start day; a Wednesday start steps back two days,
        /// and a Monday start stays as it is.
        /// </summary>
        public string StartDateForPeriod
        {
            get
            {
                if (_startDate == DateTime.MinValue)
                    _startDate = System.DateTime.Now.Date;
                DateTime date = _startDate.Date;
                while (date.DayOfWeek != DayOfWeek.Monday)
                {
                    date = date.AddDays(-1);
                }
                return date.ToString("dd.MM.yyyy");
            }
        }
        /// <summary>
        /// Returns the Sunday on or after the end day, so a Wednesday end steps forward four days;
        /// together with StartDateForPeriod this widens the range to whole Monday-to-Sunday weeks.
        /// </summary>
        public string EndDateForPeriod
        {
            get
            {
                if (_endDate == DateTime.MinValue)
                    _endDate = System.DateTime.Now.Date.AddDays(7);
                DateTime date = _endDate.Date;
                // Moves forward to the Sunday of the stored end date's week, and that stored end
                // date is the chosen end.
                while (date.DayOfWeek != DayOfWeek.Sunday)
                {
                    date = date.AddDays(1);
                }
                return date.ToString("dd.MM.yyyy");
            }
        }

        #endregion
        /// <summary>
        /// Created empty on first read; after null is assigned, the next read creates a new empty
        /// list.
        /// </summary>
        public List<PersonEntity> CalendarResourceEntityLst
        {
            get
            {
                if (_calendarResourceEntityLst == null)
                    _calendarResourceEntityLst = new List<PersonEntity>();
                return _calendarResourceEntityLst;
            }
            set { _calendarResourceEntityLst = value; }
        }



        #region Export Execute Appointments

        private List<PersonEntity> _personExportPersonsToExport = null;
        /// <summary>
        /// Lazily created like the list above; every PersonExport list below is derived from it on
        /// each read.
        /// </summary>
        public List<PersonEntity> PersonExportPersonsToExport
        {
            get
            {
                if (_personExportPersonsToExport == null)
                {
                    _personExportPersonsToExport = new List<PersonEntity>();
                  }
                return _personExportPersonsToExport;
            }
            set
            {
                _personExportPersonsToExport = value;
            }
        }
        /// <summary>
        /// Builds a new list on every read, one ID per person in the same order.
        /// </summary>
        public List<string> PersonExportPersonIDs
        {
            get
            {
                return PersonExportPersonsToExport.ConvertAll<string>(delegate(PersonEntity p) { return p.PersonID.ToString(); });
            }
        }
        /// <summary>
        /// Skips persons without a place or whose place has no country; IDs are not de-duplicated,
        /// so two persons in one country give the same ID twice.
        /// </summary>
        public List<string> PersonExportCountryIDs
        {
            get
            {
                List<string> retVal = new List<string>();
                foreach (PersonEntity p in PersonExportPersonsToExport)
                {
                    if (p.PlaceObj != null)
                    {
                        if (p.PlaceObj.CountryID.HasValue)
                        {
                            retVal.Add(p.PlaceObj.CountryID.Value.ToString());
                        }
                    }
                }
                return retVal;
            }
        }
        /// <summary>
        /// Only persons with a place contribute, and repeated places stay repeated.
        /// </summary>
        public List<string> PersonExportPlaceIDs
        {
            get
            {
                List<string> retVal = new List<string>();
                foreach (PersonEntity p in PersonExportPersonsToExport)
                {
                    if (p.PlaceObj != null)
                    {
                        retVal.Add(p.PlaceObj.PlaceID.ToString());
                    }
                }
                return retVal;
            }
        }
        /// <summary>
        /// Adds one sub-group ID per membership of each person, without de-duplication across
        /// persons.
        /// </summary>
        public List<string> PersonExportSubGroupIDs
        {
            get
            {
                List<string> retVal = new List<string>();
                foreach (PersonEntity p in PersonExportPersonsToExport)
                {
                    foreach (PersonSubGroupEntity psg in p.PersonSubGroupLstObj)
                    {
                        retVal.Add(psg.SubGroupID.ToString());
                    }
                }
                return retVal;
            }
        }
        /// <summary>
        /// Skips memberships whose sub-group object is missing; a group appears once for every
        /// membership in any of its sub-groups.
        /// </summary>
        public List<string> PersonExportGroupIDs
        {
            get
            {
                List<string> retVal = new List<string>();
                foreach (PersonEntity p in PersonExportPersonsToExport)
                {
                    foreach (PersonSubGroupEntity psg in p.PersonSubGroupLstObj)
                    {
                        if (psg.SubGroupObj != null)
                        {
                            retVal.Add(psg.SubGroupObj.GroupID.ToString());
                        }
                    }
                }
                return retVal;
            }
        }
        /// <summary>
        /// Unlike PersonExportSubGroupIDs, this yields the IDs of the membership records
        /// themselves.
        /// </summary>
        public List<string> PersonExportPersonSubgroupIDs
        {
            get
            {
                List<string> retVal = new List<string>();
                foreach (PersonEntity p in PersonExportPersonsToExport)
                {
                    foreach (PersonSubGroupEntity psg in p.PersonSubGroupLstObj)
                    {
                        retVal.Add(psg.PersonSubGroupID.ToString());
                    }
                }
                return retVal;
            }
        }

        #region ExecutedTrainingModuleAppointments
        /// <summary>
        /// Set only by SetDataForExportExecutedTrainingModuleAppointments; while it is null, both
        /// executed-appointment lists below are empty.
        /// </summary>
        private PersonEntity _exportExecutedTrainingModuleAppointmentsPerson;
        /// <summary>
        /// Writes the fields directly, so the TMA update is skipped;
        /// 'to' is stored as given.
        /// </summary>
        public void SetDataForExportExecutedTrainingModuleAppointments(PersonEntity person, DateTime from, DateTime to)
        {
            _exportExecutedTrainingModuleAppointmentsPerson = person;
            _startDate = from;
            _endDate = to;
        }
        /// <summary>
        /// Die PersonID der Person deren ausgeführte Appointments exportiert werden soll
        /// </summary>
        public string ExportExecutedTrainingModuleAppointmentsPersonID
        {
            get
            {
                // Returns null rather than an empty string when no person was set.
                if (_exportExecutedTrainingModuleAppointmentsPerson == null)
                    return null;
                else
                    return _exportExecutedTrainingModuleAppointmentsPerson.PersonID.ToString();
            }
        }
        /// <summary>
        /// IDs der ausgeführten Appointments und ihrer geplanten Appointments
        /// </summary>
        public List<string> ExportExecutedTrainingModuleAppointmentsAppointmentIDs
        {
            // Queries again on every read, from StartDate.Date up to the start of the day after
            // EndDate; with no person the list is empty, and with a person but no matches it holds
            // one random GUID.
            get
            {
                List<string> retVal = new List<string>();
                if (_exportExecutedTrainingModuleAppointmentsPerson != null)
                {
                    foreach (TrainingModuleAppointmentEntity appointment in TrainingModuleAppointmentDAC.Instance.FindExecutedByPerson(_exportExecutedTrainingModuleAppointmentsPerson, StartDate.Date, EndDate.Date.AddDays(1)))
                    {
                        retVal.Add(appointment.TrainingModuleAppointmentID.ToString());
                        // The planned appointment's ID follows the executed one and can repeat if
                        // several executions share the same plan.
                        if (appointment.PlannedTrainingModuleAppointmentID.HasValue)
                        {
                            retVal.Add(appointment.PlannedTrainingModuleAppointmentID.Value.ToString());
                        }
                    }
                    if (retVal.Count == 0)
                    {
                        retVal.Add(Guid.NewGuid().ToString());
                    }
                }
                return retVal;
            }
        }
        /// <summary>
        /// IDs der Trainingmodule der ausgeführten und geplanten Appointments
        /// </summary>
        public List<string> ExportExecutedTrainingModuleAppointmentsTrainingModuleIDs
        {
            // Runs the same query as the appointment ID list, again on every read.
            get
            {
                List<string> retVal = new List<string>();
                if (_exportExecutedTrainingModuleAppointmentsPerson != null)
                {
                    foreach (TrainingModuleAppointmentEntity appointment in TrainingModuleAppointmentDAC.Instance.FindExecutedByPerson(_exportExecutedTrainingModuleAppointmentsPerson, StartDate.Date, EndDate.Date.AddDays(1)))
                    {
                        // Skips appointments without a module; the planned appointment's module is
                        // added too without de-duplication, so executing the planned module itself
                        // gives its ID twice.
                        if (appointment.TrainingModuleObj != null)
                        {
                            retVal.Add(appointment.TrainingModuleObj.TrainingModuleID.ToString());
                            if (appointment.PlannedTrainingModuleAppointmentObj != null)
                            {
                                retVal.Add(appointment.PlannedTrainingModuleAppointmentObj.TrainingModuleID.ToString());
                            }
                        }
                    }
                    if (retVal.Count == 0)
                    {
                        retVal.Add(Guid.NewGuid().ToString());
                    }
                }
                return retVal;
            }
        }
        #endregion
        #endregion
    }
}
