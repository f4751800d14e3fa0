/*
 * Caches a fitness factor and a comment text for each calendar resource and date, and fills both
 * from the executed tests on first request. GetFitnessFactor is the only method that fills the
 * caches. GetFitnessText only reads the text cache, so it returns an empty string until
 * GetFitnessFactor has run for the same resource and the exact same DateTime value. Entries are
 * never removed, so a value is loaded once for the life of the helper instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects
{
    public class MldFitnessFactorHelper
    {
        private static MldFitnessFactorHelper _instance = null;

        /// <summary>
        /// Created on first access. The constructor is public, so other instances can exist, each
        /// with its own separate caches.
        /// </summary>
        public static MldFitnessFactorHelper Instance
        {
            get
            {
                if (_instance == null) _instance = new MldFitnessFactorHelper();
                return _instance;
            }
        }

        /// <summary>
        /// The inner key is the DateTime exactly as passed, time of day included, while the lookup
        /// matches tests by calendar day. Two calls for the same day with different times are
        /// therefore cached and loaded separately.
        /// </summary>
        Dictionary<Guid /*CalendarResourceID*/, Dictionary<DateTime, decimal /*FitnessFactor*/>> _fitnessFactorDict = new Dictionary<Guid, Dictionary<DateTime, decimal>>();
        Dictionary<Guid /*CalendarResourceID*/, Dictionary<DateTime, string /*FitnessText*/>> _fitnessFactorText = new Dictionary<Guid, Dictionary<DateTime, string>>();

        public MldFitnessFactorHelper(){}

        public decimal GetFitnessFactor(Guid calendarResourceID, DateTime date)
        {
            if (_fitnessFactorDict.ContainsKey(calendarResourceID))
            {
                if (_fitnessFactorDict[calendarResourceID].ContainsKey(date))
                {
                    return _fitnessFactorDict[calendarResourceID][date];
                }
            }
            if (!_fitnessFactorDict.ContainsKey(calendarResourceID) || !_fitnessFactorDict[calendarResourceID].ContainsKey(date))
            {
                // Loads every executed test of the person and keeps only those whose calendar day
                // equals date.Date.
                List<TestExecutedEntity> tee = TestExecutedDAC.Instance.FindByPersonID(calendarResourceID).Where(t => t.DateTime.Date == date.Date).ToList();

                if (!_fitnessFactorDict.ContainsKey(calendarResourceID))
                {
                    _fitnessFactorDict.Add(calendarResourceID, new Dictionary<DateTime, decimal>());
                }
                if (!_fitnessFactorText.ContainsKey(calendarResourceID))
                {
                    _fitnessFactorText.Add(calendarResourceID, new Dictionary<DateTime, string>());
                }

                if (tee.Count == 1)
                {
                    _fitnessFactorDict[calendarResourceID][date] = tee[0].FormulaResultFitnessFactor;
                    _fitnessFactorText[calendarResourceID][date] = tee[0].FirstDefaultWidgetComment;
                }
                else if (tee.Count > 1)
                {
                    // Several tests on one day are averaged; for example, 0.8 and 1.2 give 2.0 / 2
                    // = 1.0. The text is taken from the first test in the list.
                    _fitnessFactorDict[calendarResourceID][date] = tee.Sum(t => t.FormulaResultFitnessFactor) / tee.Count;
                    _fitnessFactorText[calendarResourceID][date] = tee[0].FirstDefaultWidgetComment;
                }
                else
                {
                    // A day without tests is cached as -1, so later calls return -1 from the cache
                    // without loading again. No text is stored, so GetFitnessText returns "" for
                    // that day.
                    return _fitnessFactorDict[calendarResourceID][date] = -1;
                }
                return _fitnessFactorDict[calendarResourceID][date];
            }
            else return -1;
        }

        public string GetFitnessText(Guid calendarResourceID, DateTime date)
        {
            if (_fitnessFactorText.ContainsKey(calendarResourceID))
            {
                if (_fitnessFactorText[calendarResourceID].ContainsKey(date))
                {
                    return _fitnessFactorText[calendarResourceID][date];
                }
            }
            return "";
        }
    }
}
