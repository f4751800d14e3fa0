/*
 * Splits a date range into consecutive seven-day windows and builds one WeekSummary per window for
 * a calendar resource. For each week it looks up the period covering the whole week for the name
 * and colour. It then sums exercise parameters and per-category values from the appointments in
 * that week, filtered by the configured training state. It averages the well-being entries, and
 * finally attaches a value-unit description chosen from the week's value-unit total.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Enums;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom.WeekMonthSummary
{
    public class WeekSummaryDAC
    {
        private const int NUMDAYSPERWEEK = 7;

        /// <summary>
        /// Shared singleton; the class keeps no per-call state, so all callers use this one
        /// instance.
        /// </summary>
        private static readonly WeekSummaryDAC _instance = new WeekSummaryDAC();

        public static WeekSummaryDAC Instance
        {
            get { return _instance; }
        }


        public List<WeekSummary> GetWeekSummaryList(CalendarResourceEntity calendarResource, Database database, List<TrainingModuleAppointmentEntity> trainingModuleAppointmentList, List<CalendarResourceWellBeingEntity> calenderResourceWellBeingList, DateTime startDate, DateTime endDate, MajorFormConfiguration majorFormConfiguration)
        {
            List<WeekSummary> weekSummaryList = new List<WeekSummary>();
            List<WellBeingStateEntity> wellBeingStateList = WellBeingStateDAC.Instance.FindAll(database);
            // Sorting ascending by ID makes the last element the state with the highest ID.
            wellBeingStateList.Sort(delegate(WellBeingStateEntity wbs1, WellBeingStateEntity wbs2)
                                        {
                                            return wbs1.WellBeingStateID.CompareTo(wbs2.WellBeingStateID);
                                        });
            // Despite its name, this holds the highest WellBeingStateID, which serves as the 100%
            // reference for the well-being average below.
            int wellBeingStateMin = wellBeingStateList[wellBeingStateList.Count - 1].WellBeingStateID;
            DateTime beginOfActualWeek = startDate;
            // Each window is inclusive on both ends and lasts exactly seven days minus one
            // millisecond; a start of Monday 00:00 gives an end of Sunday 23:59:59.999.
            DateTime endOfActualWeek = beginOfActualWeek.AddDays(NUMDAYSPERWEEK).AddMilliseconds(-1);

            // A final partial week is still built as a full seven-day window, so the last summary
            // may reach past endDate.
            while (beginOfActualWeek < endDate)
            {
                string name = "keine Daten";
                Color startColor = WeekSummary.DEFAULTHEADERCOLOR;
                // Called on every pass before PeriodLstObj is read.
                calendarResource.ResetAllLists();
                PeriodEntity periodEntity = calendarResource.PeriodLstObj.InnerList.Find(delegate(PeriodEntity pe)
                {
                    // A period matches only if it covers the whole week; a period that starts or
                    // ends mid-week leaves the default name and colour.
                    return pe.StartDate <= beginOfActualWeek && pe.EndDate >= endOfActualWeek.AddSeconds(-1); 
                });

                if (periodEntity != null)
                {
                    name = periodEntity.Name;
                    startColor = Color.FromArgb(periodEntity.Color);
                }
                WeekSummary weekSummary = new WeekSummary(name, startColor);
                weekSummary.PeriodEntity = periodEntity;
                decimal sumOfValueUnits = 0;
                int durationInSeconds = 0;
                int numSeries = 0;
                int numIterations = 0;                
                foreach (TrainingModuleAppointmentEntity tma in trainingModuleAppointmentList)
                {
                    // Appointments are assigned to a week by their start time only.
                    if (tma.StartDate < beginOfActualWeek || tma.StartDate > endOfActualWeek)
                        continue;

                    decimal valueUnitSumPerTrainingModuleAppointment = 0;
                    // A Planned configuration counts every appointment, while a Done configuration
                    // counts only appointments whose own state is Done. Any other configured state
                    // counts none.
                    bool countsForState = majorFormConfiguration.TrainingModuleStateEnum == TrainingModuleStateEnum.Planned ||
                       (majorFormConfiguration.TrainingModuleStateEnum == TrainingModuleStateEnum.Done && tma.TrainingModuleStateID == (int)TrainingModuleStateEnum.Done);
                    if(countsForState){
                        foreach(ExerciseParameterEntity exParameter in tma.ExerciseParameterLstObj)
                        {
                            valueUnitSumPerTrainingModuleAppointment += exParameter.ValueUnit;
                            durationInSeconds += exParameter.CommonDuration;
                            // A parameter without a series value counts as one series, whereas a
                            // missing iteration count adds nothing.
                            numSeries += exParameter.CommonSeries ?? 1;
                            numIterations += exParameter.CommonIterations ?? 0;
                        }
                    }
                    sumOfValueUnits += valueUnitSumPerTrainingModuleAppointment;
                    // The totals are cumulative and rewritten after each appointment, so a week
                    // with no appointments keeps the WeekSummary defaults.
                    weekSummary.ValueUnitSum = sumOfValueUnits;
                    weekSummary.DurationInSeconds = durationInSeconds;
                    weekSummary.NumSeries = numSeries;
                    weekSummary.NumIterations = numIterations;
                    // Category parameter values follow the same state filter as the totals above.
                    if (weekSummary.CategoryAnalyseableParmValuesLst.ContainsKey(tma.CategoryFromCommonObj))
                    {
                        // Only parameter types recorded when the category was first seen this week
                        // are added to; types that first appear on a later appointment of that
                        // category are not added.
                        foreach (AnalyseableParameter analyseableParameter in tma.CategoryFromCommonObj.GetAnalyseableParameters())
                        {
                            if (weekSummary.CategoryAnalyseableParmValuesLst[tma.CategoryFromCommonObj].ContainsKey(
                                    analyseableParameter.AnalyseableParameterType))
                                weekSummary.CategoryAnalyseableParmValuesLst[tma.CategoryFromCommonObj][
                                    analyseableParameter.AnalyseableParameterType] +=
                                    (countsForState ? tma.GetPamaValue(analyseableParameter.AnalyseableParameterType) : 0m);
                        }
                    }
                    else
                    {
                        // Appointments that fail the state filter still register their category,
                        // with zero values, so the category appears in the week's summary.
                        weekSummary.CategoryAnalyseableParmValuesLst.Add(tma.CategoryFromCommonObj,
                                                                         new Dictionary
                                                                             <AnalyseableParameterEnum,
                                                                             decimal>
                                                                         ());

                        foreach (AnalyseableParameter analyseableParameter in tma.CategoryFromCommonObj.GetAnalyseableParameters())
                        {
                            weekSummary.CategoryAnalyseableParmValuesLst[tma.CategoryFromCommonObj].Add(
                                analyseableParameter.AnalyseableParameterType,
                                (countsForState ? tma.GetPamaValue(analyseableParameter.AnalyseableParameterType) : 0m));
                        }
                    }

                    if (weekSummary.CategoryValueUnitLst.ContainsKey(tma.CategoryFromCommonObj))
                        weekSummary.CategoryValueUnitLst[tma.CategoryFromCommonObj] +=
                            valueUnitSumPerTrainingModuleAppointment;
                    else
                        weekSummary.CategoryValueUnitLst.Add(tma.CategoryFromCommonObj,
                                                             valueUnitSumPerTrainingModuleAppointment);
                }

                double sumWellBeingSates = 0;
                double countWellBeingSates = 0;
                foreach (CalendarResourceWellBeingEntity crwb in calenderResourceWellBeingList)
                {
                    if (crwb.Date < beginOfActualWeek || crwb.Date > endOfActualWeek)
                        continue;
                    sumWellBeingSates += crwb.WellBeingStateID;
                    countWellBeingSates++;
                }
                // This yields -1 when the week has no well-being entries. Otherwise it gives the
                // average state as a percentage of the highest state ID; with a highest ID of 5
                // and entries 2 and 4, it gives 6 / (2 × 5) × 100 = 60.
                if (countWellBeingSates*wellBeingStateMin == 0)
                    weekSummary.WellBeingSateAveragePercent = -1;
                else
                    weekSummary.WellBeingSateAveragePercent = (sumWellBeingSates/
                                                               (countWellBeingSates*wellBeingStateMin))*100;

                ValueUnitDescriptionEntity valueUnitDescription = null;
                // The description lookup runs only for a positive total. A zero total, or a total
                // matching no range, falls back to the light-grey placeholder built below.
                if (weekSummary.ValueUnitSum > 0)
                {
                    valueUnitDescription =  ValueUnitDescriptionDAC.Instance.FindBetweenValueFromAndValueTo(weekSummary.ValueUnitSum);
                }
                if (valueUnitDescription == null)
                {
                    valueUnitDescription = new ValueUnitDescriptionEntity();
                    valueUnitDescription.Name = "kein Training";
                    valueUnitDescription.Color = Color.LightGray.ToArgb();
                }
                weekSummary.ValueUnitDescriptionObj = valueUnitDescription;
                weekSummaryList.Add(weekSummary);
                // Both bounds move by whole days, so every window keeps the same seven-day span.
                beginOfActualWeek = beginOfActualWeek.AddDays(NUMDAYSPERWEEK);
                endOfActualWeek = endOfActualWeek.AddDays(NUMDAYSPERWEEK);
            }            
            return weekSummaryList; 
        }
    }
}
