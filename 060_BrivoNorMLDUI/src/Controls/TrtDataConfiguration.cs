/*
 * Keeps one shared filter state for training-timer analysis and turns it into two series for the
 * chosen calendar resource: its well-being entries sorted by date, and a per-day sum of one
 * parameter over its training appointments. Callers set the public properties (calendar resource,
 * parameter, categories, subcategories, motor activity, execution, done or planned) and then call
 * GetCurveData or GetWellBeingLine. Both methods read these properties at call time and cache
 * nothing. TrtAnalysableParameter pairs a parameter enum value with the text shown for it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Enums;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.MLD.UI.Controls
{
    /// <summary>
    /// Ein auswertbarer Trainingstimer-Parameter mit seinem Anzeigenamen (Auswahl im TrtExpander).
    /// </summary>
    public class TrtAnalysableParameter
    {
        public TrtAnalysableParameter(AnalyseableParameterEnum parameterType, string name)
        {
            ParameterType = parameterType;
            Name = name;
        }

        public AnalyseableParameterEnum ParameterType { get; private set; }

        public string Name { get; private set; }

        /// <summary>
        /// List controls that display items through ToString show the Name text.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Gemeinsame Filtereinstellung der Trainingstimer-Daten in der Entwicklungsanalyse:
    /// welche Module (Kategorie, Subkategorie, Motorik, Ausführung, erledigt/geplant) des
    /// Kalenders als Kurve (Summe des gewählten Parameters pro Tag) und als Wohlbefinden gezeigt werden.
    /// </summary>
    public class TrtDataConfiguration
    {
        /// <summary>
        /// The instance is created eagerly and is the only one, so every caller of Instance reads
        /// and changes the same filter state.
        /// </summary>
        private static readonly TrtDataConfiguration _instance = new TrtDataConfiguration();

        public static TrtDataConfiguration Instance
        {
            get { return _instance; }
        }

        private TrtDataConfiguration()
        {
            // An empty list means no filter in GetCurveData, so a new instance counts every
            // category and every subcategory.
            SelectedCategories = new List<Guid>();
            SelectedSubCategories = new List<Guid>();
            ShowDone = true;
        }

        public MotorActivityEntity MotorActivity { get; set; }

        public ExecutionEntity Execution { get; set; }

        public List<Guid> SelectedCategories { get; set; }

        public List<Guid> SelectedSubCategories { get; set; }

        public CalendarResourceEntity CurrentCalendarResource { get; set; }

        public TrtAnalysableParameter SelectedParameter { get; set; }

        public bool ShowDone { get; set; }

        /// <summary>
        /// Das Wohlbefinden des Kalenders, nach Datum.
        /// </summary>
        public List<CalendarResourceWellBeingEntity> GetWellBeingLine()
        {
            // Without a calendar resource there is nothing to query, so an empty list is returned.
            if (CurrentCalendarResource == null)
                return new List<CalendarResourceWellBeingEntity>();
            return CalendarResourceWellBeingDAC.Instance.FindByCalendarResourceID(CurrentCalendarResource.CalendarResourceID).OrderBy(w => w.Date).ToList();
        }

        /// <summary>
        /// Summe des gewählten Parameters pro Tag über die erledigten (oder geplanten) Module des
        /// Kalenders; mit drawAllCategories ohne die Filter von Kategorie, Subkategorie, Motorik und Ausführung.
        /// </summary>
        public Dictionary<DateTime, decimal> GetCurveData(bool drawAllCategories)
        {
            Dictionary<DateTime, decimal> values = new Dictionary<DateTime, decimal>();
            if (CurrentCalendarResource == null)
                return values;

            // Without a selected parameter the curve sums VALUEUNITS.
            AnalyseableParameterEnum parameter = SelectedParameter != null ? SelectedParameter.ParameterType : AnalyseableParameterEnum.VALUEUNITS;
            // Only appointments in this one module state are fetched, and the range from
            // DateTime.MinValue to DateTime.MaxValue sets no date limit.
            int state = (int)(ShowDone ? TrainingModuleStateEnum.Done : TrainingModuleStateEnum.Planned);

            foreach (TrainingModuleAppointmentEntity appointment in TrainingModuleAppointmentDAC.Instance.FindByCalendarResourceID(CurrentCalendarResource, DateTime.MinValue, DateTime.MaxValue, state))
            {
                decimal value;
                if (drawAllCategories)
                {
                    // In this mode the whole appointment's value comes from GetPamaValue, and the
                    // category, subcategory, motor activity and execution filters are all ignored.
                    value = ((TrainingModuleCommonEntity)appointment).GetPamaValue(parameter);
                }
                else
                {
                    // When a category filter is set, an appointment without a TrainingModuleObj is
                    // skipped because its category cannot be checked.
                    if (SelectedCategories.Count > 0 && (appointment.TrainingModuleObj == null || !SelectedCategories.Contains(appointment.TrainingModuleObj.CategoryID)))
                        continue;
                    value = 0;
                    foreach (ExerciseParameterEntity exPar in appointment.ExerciseParameterLstObj)
                    {
                        // Each exercise-level filter applies only when it is set, and an exercise
                        // parameter must pass all of them; for example, ValueUnits of 2 and 4
                        // where the 4 lies in an unselected subcategory give a value of 2.
                        if (SelectedSubCategories.Count > 0 && !SelectedSubCategories.Contains(exPar.SubCategoryID)) continue;
                        if (MotorActivity != null && exPar.MotorActivityID != MotorActivity.MotorActivityID) continue;
                        if (Execution != null && exPar.ExecutionID != Execution.ExecutionID) continue;
                        switch (parameter)
                        {
                            case AnalyseableParameterEnum.VALUEUNITS: value += exPar.ValueUnit; break;
                            case AnalyseableParameterEnum.ITERATIONS: value += exPar.CommonIterations ?? 0; break;
                            case AnalyseableParameterEnum.SERIES: value += exPar.CommonSeries ?? 0; break;
                            case AnalyseableParameterEnum.DURATION: value += exPar.CommonDuration; break;
                            case AnalyseableParameterEnum.DISTANCE:
                            // Both distance values add CommonDistance, a null count adds 0, and
                            // any other enum value adds nothing.
                            case AnalyseableParameterEnum.DISTANCEINMETER: value += exPar.CommonDistance ?? 0; break;
                        }
                    }
                }

                // Appointments are grouped by calendar day and the time of day is dropped.
                DateTime day = appointment.StartDate.Date;
                decimal sum;
                // TryGetValue leaves sum at 0 for a new day, so appointments at 09:00 with value 3
                // and at 18:00 with value 5 give one entry of 8; an appointment whose exercise
                // parameters all fail the filters still adds its day with 0.
                values.TryGetValue(day, out sum);
                values[day] = sum + value;
            }
            return values;
        }
    }
}
