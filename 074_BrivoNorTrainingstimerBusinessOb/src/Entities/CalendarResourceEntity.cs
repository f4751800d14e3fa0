/*
 * Extends the calendar resource entity with what a report analysis needs. It maps the stored
 * integer type to an enumeration and resolves the person or subgroup behind the resource through
 * its DAC. It also holds a lazily created report header configuration, whose resource or single
 * appointment and date range drive a cached appointment list. That list is reloaded when the
 * header's dates change. Callers fill the header configuration before reading the appointment
 * list; otherwise the list comes back empty.
 */
#region Using
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.ReportConfiguration;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

using System.Collections.Generic;
#endregion

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
    [Serializable]
    public class CalendarResourceEntity : CalendarResourceEntityBase
    {
        #region Variables
        /// <summary>
        /// Created on first read of AnalyseReportHeaderConfiguration, so that property never
        /// returns null unless null is assigned.
        /// </summary>
        private AnalyseReportHeaderConfiguration _analyseReportHeaderConfiguration;
        /// <summary>
        /// Together with _tempReportEndDate, records the header dates the cached appointment list
        /// was loaded for; both are written only after a load completes.
        /// </summary>
        private DateTime _tempReportStartDate;
        private DateTime _tempReportEndDate;
        /// <summary>
        /// Cached appointment list; null means it has not been built yet and forces a load on the
        /// next read.
        /// </summary>
        private List<TrainingModuleAppointmentEntity> _tmAppointmentLstObj = null;
        private AnalysePrintConfiguration _printConfiguration = null;
        #endregion

        #region Dynamic Properties AnalyseRecord
        /// <summary>
        /// Gets and sets the resource type as enumeration
        /// </summary>
        public BrivoNor.Trainingstimer.BusinessObjects.Custom.CalendarResourceTypes CalendarResourceType
        {
            // Plain cast with no range check: an integer that is not a defined enumeration value
            // is passed through unchanged.
            get { return (BrivoNor.Trainingstimer.BusinessObjects.Custom.CalendarResourceTypes)ResourceTypeID; }
            set { ResourceTypeID = (int)value; }
        }

        /// <summary>
        /// Identification of the resource
        /// </summary>
        public virtual string Identification
        {
            // Falls back to ToString, which returns Title; subclasses can override this and
            // DetailIdentification.
            get { return ToString(); }
        }

        /// <summary>
        /// Detailed identification of the resource
        /// </summary>
        public virtual string DetailIdentification
        {
            get { return Identification; }
        }

        /// <summary>
        /// Gets the concrete resource (person or subgroup) behind this resource
        /// </summary>
        public CalendarResourceEntity RealCalendarResource
        {
            get
            {
                // Person and SubGroup look up the concrete entity by this resource's own ID;
                // Unkown, or any other value, returns this object itself.
                switch (CalendarResourceType)
                {
                    case BrivoNor.Trainingstimer.BusinessObjects.Custom.CalendarResourceTypes.Unkown:
                        break;
                    case BrivoNor.Trainingstimer.BusinessObjects.Custom.CalendarResourceTypes.Person:
                        return PersonDAC.Instance.FindByPersonID(CalendarResourceID);
                    case BrivoNor.Trainingstimer.BusinessObjects.Custom.CalendarResourceTypes.SubGroup:
                        return SubGroupDAC.Instance.FindBySubGroupID(CalendarResourceID);
                }
                return this;
            }
        }

        /// <summary>
        /// Gets and sets the report header configuration
        /// </summary>
        public AnalyseReportHeaderConfiguration AnalyseReportHeaderConfiguration
        {
            get
            {
                // Lazy creation lets TmAppointmentLstObj read the header fields without a null
                // check.
                if (_analyseReportHeaderConfiguration == null)
                    _analyseReportHeaderConfiguration = new AnalyseReportHeaderConfiguration();
                return _analyseReportHeaderConfiguration;
            }
            set { _analyseReportHeaderConfiguration = value; }
        }

        /// <summary>
        /// Gets the appointments for the configured report period
        /// </summary>
        public List<TrainingModuleAppointmentEntity> TmAppointmentLstObj
        {
            get
            {
                // Rebuilds when nothing is cached or when either header date differs from the
                // dates saved at the last load; changing any other header field alone keeps the
                // old list.
                if (_tmAppointmentLstObj == null
                    || AnalyseReportHeaderConfiguration.FromDateTime != _tempReportStartDate
                    || AnalyseReportHeaderConfiguration.ToDateTime != _tempReportEndDate)
                {
                    _tmAppointmentLstObj = new List<TrainingModuleAppointmentEntity>();

                    // With neither a resource nor an appointment set, the list stays empty and the
                    // saved dates are not updated, so later reads may rebuild it again.
                    if (AnalyseReportHeaderConfiguration.TrainingModuleAppointmentEntity == null
                        && AnalyseReportHeaderConfiguration.CalendarResourceEntity == null)
                        return _tmAppointmentLstObj;

                    if (AnalyseReportHeaderConfiguration.TrainingModuleAppointmentEntity == null)
                    {
                        // The end is widened by one day, so a ToDateTime at midnight still covers
                        // appointments later on that last day.
                        _tmAppointmentLstObj = TrainingModuleAppointmentDAC.Instance.FindByCalendarResourceID(
                            AnalyseReportHeaderConfiguration.CalendarResourceEntity,
                            AnalyseReportHeaderConfiguration.FromDateTime,
                            AnalyseReportHeaderConfiguration.ToDateTime.AddDays(1d),
                            AnalyseReportHeaderConfiguration.ModuleState);
                    }
                    else
                    {
                        // A header appointment limits the list to that one entry, reloaded through
                        // the DAC by its ID instead of using the header's object directly.
                        TrainingModuleAppointmentEntity appointment = TrainingModuleAppointmentDAC.Instance.FindByTrainingModuleAppointmentID(
                            AnalyseReportHeaderConfiguration.TrainingModuleAppointmentEntity.TrainingModuleAppointmentID);
                        _tmAppointmentLstObj.Add(appointment);
                    }

                    foreach (TrainingModuleAppointmentEntity appointment in _tmAppointmentLstObj)
                    {
                        // Each appointment's exercise parameters are sorted in place by
                        // SequenceNr, ascending, so report output follows sequence order.
                        appointment.ExerciseParameterLstObj.InnerList.Sort(
                            (ExerciseParameterEntity exPar1, ExerciseParameterEntity exPar2) => exPar1.SequenceNr.CompareTo(exPar2.SequenceNr));
                    }

                    // Saving the dates last ties the cache key to the list that was just built.
                    _tempReportEndDate = AnalyseReportHeaderConfiguration.ToDateTime;
                    _tempReportStartDate = AnalyseReportHeaderConfiguration.FromDateTime;
                }
                return _tmAppointmentLstObj;
            }
        }

        /// <summary>
        /// Gets and sets the print configuration
        /// </summary>
        public AnalysePrintConfiguration PrintConfiguration
        {
            // Not lazily created; it stays null until assigned.
            get { return _printConfiguration; }
            set { _printConfiguration = value; }
        }

        /// <summary>
        /// The prepared calendar report of this resource (read by the report); not persisted.
        /// </summary>
        public BrivoNor.Trainingstimer.BusinessObjects.Custom.ReportConfiguration.TrtReportContainer TrtReportContainerObj { get; set; }
        #endregion

        #region Private/Internal Methods
        /// <summary>
        /// Executes before a new object gets instantiated
        /// </summary>
        protected override void initializeNewObject()
        {
            base.initializeNewObject();
            // Preset for new objects: the menu action opens this resource, and its ID string is
            // passed as the parameter.
            this.ActionName = "OpenCalendarResouce";
            this.Parameter = CalendarResourceID.ToString();
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Creates a CalendarResouceEntity         
        /// </summary>
        public CalendarResourceEntity() { }

        public CalendarResourceEntity(Database database) : base(database) { }

        public CalendarResourceEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database) { }

        public CalendarResourceEntity(Database database, Guid calendarResourceID, int resourceTypeID, Guid cfgMenuActionID, String actionName, String parameter, String title, Byte[] picture, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(database, calendarResourceID, resourceTypeID, cfgMenuActionID, actionName, parameter, title, picture, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) { }

        public CalendarResourceEntity(bool loadingFromDatabase, Database database, Guid calendarResourceID, int resourceTypeID, Guid cfgMenuActionID, String actionName, String parameter, String title, Byte[] picture, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(loadingFromDatabase, database, calendarResourceID, resourceTypeID, cfgMenuActionID, actionName, parameter, title, picture, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) { }

        /// <summary>
        /// Copy constructor taking any CfgMenuActionEntity as the source; copying is done by the
        /// base class.
        /// </summary>
        public CalendarResourceEntity(CfgMenuActionEntity _calendarResource) : base(_calendarResource) { }
        #endregion

        #region Public Methods
        /// <summary>
        /// Title doubles as the display text behind Identification and DetailIdentification.
        /// </summary>
        public override string ToString()
        {
            return this.Title;
        }
        #endregion
    }
}
