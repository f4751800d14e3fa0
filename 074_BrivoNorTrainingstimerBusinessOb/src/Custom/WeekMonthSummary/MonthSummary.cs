/*
 * Builds a month total from a list of WeekSummary objects: the four scalar totals are summed, and
 * the per-category value and per-category parameter dictionaries are merged by key with their
 * values added. The constructor runs the calculation once; calling
 * SetMonthSummaryByWeekSummaryList again recomputes from scratch because it clears everything
 * first. An empty list leaves all totals at zero and both dictionaries empty.
 */
using System.Collections.Generic;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom.WeekMonthSummary
{
    public class MonthSummary : AbstractSummary
    {

        #region Konstruktoren

        public MonthSummary(List<WeekSummary> weekSummaryEntityList)
        {
            SetMonthSummaryByWeekSummaryList(weekSummaryEntityList);
        }
        #endregion

        #region Methoden

        /// <summary>
        /// Berechnung der Werte anhand der WeekSummaryListe
        /// </summary>
        /// <param name="weekSummaryEntityList"></param>
        public void SetMonthSummaryByWeekSummaryList(List<WeekSummary> weekSummaryEntityList)
        {
            // Resetting first keeps a second call from adding onto the totals of the previous one.
            ValueUnitSum = 0;
            NumSeries = 0;
            DurationInSeconds = 0;
            NumIterations = 0;
            CategoryValueUnitLst.Clear();
            CategoryAnalyseableParmValuesLst.Clear();

            decimal valueUnitSum = 0;
            int durationInSec = 0;
            int numSeries = 0;
            int numIterations = 0;

            foreach (WeekSummary weekSummary in weekSummaryEntityList)
            {
                valueUnitSum += weekSummary.ValueUnitSum;
                durationInSec += weekSummary.DurationInSeconds;
                numSeries += weekSummary.NumSeries;
                numIterations += weekSummary.NumIterations;

                // A category seen in several weeks accumulates: 10 in one week and 5 in another
                // gives 15.
                foreach (KeyValuePair<CategoryEntity, decimal> categoryKeyValue in weekSummary.CategoryValueUnitLst)
                {
                    if (CategoryValueUnitLst.ContainsKey(categoryKeyValue.Key))
                        CategoryValueUnitLst[categoryKeyValue.Key] += categoryKeyValue.Value;
                    else
                        CategoryValueUnitLst.Add(categoryKeyValue.Key, categoryKeyValue.Value);
                }

                foreach (KeyValuePair<CategoryEntity, Dictionary<AnalyseableParameterEnum, decimal>> categoryKeyValue in weekSummary.CategoryAnalyseableParmValuesLst)
                {
                    // For a category already present, each of its parameter keys must already
                    // exist in the inner dictionary, since += through the indexer throws
                    // KeyNotFoundException for a missing key.
                    if (CategoryAnalyseableParmValuesLst.ContainsKey(categoryKeyValue.Key))
                    {
                        foreach (KeyValuePair<AnalyseableParameterEnum, decimal> analyseableParmKeyValue in categoryKeyValue.Value)
                            CategoryAnalyseableParmValuesLst[categoryKeyValue.Key][analyseableParmKeyValue.Key] += analyseableParmKeyValue.Value;
                    }
                    else
                    {
                        // A new inner dictionary is created and filled with the values, so later
                        // additions do not change the week's own dictionary.
                        CategoryAnalyseableParmValuesLst.Add(categoryKeyValue.Key, new Dictionary<AnalyseableParameterEnum, decimal>());
                        foreach (KeyValuePair<AnalyseableParameterEnum, decimal> analyseableParmKeyValue in categoryKeyValue.Value)
                            CategoryAnalyseableParmValuesLst[categoryKeyValue.Key].Add(analyseableParmKeyValue.Key, analyseableParmKeyValue.Value);
                    }
                }
            }
            ValueUnitSum = valueUnitSum;
            NumSeries = numSeries;
            DurationInSeconds = durationInSec;
            NumIterations = numIterations;
        }

        #endregion

    }
}
