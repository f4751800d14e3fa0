/*
 * Caches one person's executed tests and measured parameter values for one test suite, and derives
 * per-week groupings and best values from them. The first read of any getter loads the data
 * through the DAC singletons; later reads reuse the cached data until the cache is cleared or the
 * analysis start date moves. A reload fetches all tests, cuts them to the analysis window, and
 * loads executed actions from that date onward. MLDGroupingHelper then nests those actions by
 * test, parameter and action, and by Monday-based week. It also computes each action's highest
 * single value and highest per-test average for every parameter. Reloads are serialized by locking
 * on the model instance.
 */
using BrivoNor.MLD.BusinessObjects.Custom.Configuration;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.BusinessObjects.Custom.Jump;
using BrivoNor.MLD.BusinessObjects.Custom.Scaling;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using static BrivoNor.MLD.BusinessObjects.Custom.Const.MldConstants;

namespace BrivoNor.MLD.BusinessObjects.Custom.Model
{
    public class MLDEnvironmentModel
    {
        /// <summary>
        /// Set while a reload runs; a call that starts while it is true skips its own load once it
        /// gets the lock.
        /// </summary>
        private bool _loading = false;
        private MldPerson _mldPerson = null;
        private TestSuiteEntity _testSuiteEntity = null;

        /// <summary>
        /// Null here is the signal for ReloadIfRequired to load; ClearCache and a failed grouping
        /// both set it back to null.
        /// </summary>
        private IEnumerable<ExecutedActionEntity> _allValidExecutedActions = null;
        private IEnumerable<TestExecutedEntity> _allValidTestExecutedOrderedByDateTimeDESC = null;
        private IEnumerable<TestExecutedEntity> _validTestExecutedWithinAnalyseTimeFrameOrderedByDateTimeDESC = null;

        private Dictionary<ParameterEntity, Dictionary<ActionEntity, decimal>> _bestParameterValuesMax = null;
        private Dictionary<ParameterEntity, Dictionary<ActionEntity, decimal>> _bestParameterValuesAverage = null;

        /// <summary>
        /// Per test, then per parameter, then per action, the list of raw values; the weekly
        /// dictionary shares these same inner dictionaries.
        /// </summary>
        private Dictionary<TestExecutedEntity, Dictionary<ParameterEntity, Dictionary<ActionEntity, List<decimal>>>> _groupedTests = null;
        private Dictionary<DateTime, Dictionary<TestExecutedEntity, Dictionary<ParameterEntity, Dictionary<ActionEntity, List<decimal>>>>> _groupedTestsWeekly = null;
        /// <summary>
        /// The start date used by the last successful load; the MaxValue sentinel never equals a
        /// computed start date, so it forces a reload.
        /// </summary>
        private DateTime lastCalculatedForStartDate = DateTime.MaxValue.Date;

        internal MLDEnvironmentModel(MldPerson mldPerson, TestSuiteEntity testSuiteEntity)
        {
            _mldPerson = mldPerson;
            _testSuiteEntity = testSuiteEntity;
        }

        public void ReLoadAllExecutedActionLstObj()
        {
            // Read before taking the lock. If another thread was mid-load at this moment, this
            // call waits for that load to finish and then returns without querying again.
            bool alreadyLoading = _loading;

            lock (this)
            {
                _loading = true;
                try
                {
                    if (alreadyLoading)
                    {
                        return;
                    }

                    TestExecutedFilter filter = new TestExecutedFilter();
                    filter.OnlyUseCompletedTests = false;
                    filter.PersonEntity = _mldPerson;
                    filter.TestSuite = _testSuiteEntity;

                    _allValidTestExecutedOrderedByDateTimeDESC = TestExecutedDAC.Instance.FindByPersonAndTestSuite(_mldPerson, _testSuiteEntity);

                    DateTime calcFromDate = GetCalcFromDate();
                    // TakeWhile stops at the first test dated before calcFromDate instead of
                    // checking every entry. The result is exactly the tests in the window only
                    // when the sequence is ordered newest first.
                    _validTestExecutedWithinAnalyseTimeFrameOrderedByDateTimeDESC = _allValidTestExecutedOrderedByDateTimeDESC
                            .TakeWhile(x => x.DateTime >= calcFromDate)
                            .ToArray();

                    _allValidExecutedActions = ExecutedActionDAC.Instance.FindExecutedActions(filter, calcFromDate);

                    // Recorded before grouping so ReloadIfRequired can tell whether the window has
                    // shifted since this load.
                    lastCalculatedForStartDate = calcFromDate;

                    try
                    {
                        Dictionary<TestExecutedEntity, Dictionary<ParameterEntity, Dictionary<ActionEntity, List<decimal>>>> groupedTests;
                        Dictionary<DateTime, Dictionary<TestExecutedEntity, Dictionary<ParameterEntity, Dictionary<ActionEntity, List<decimal>>>>> groupedTestsWeekly;
                        Dictionary<ParameterEntity, Dictionary<ActionEntity, decimal>> bestMax;
                        Dictionary<ParameterEntity, Dictionary<ActionEntity, decimal>> bestAvg;
                        // Grouping fills local variables first, so the four cached dictionaries
                        // are replaced together only after both helpers succeed.
                        MLDGroupingHelper.GroupExecutedValuesWeekly(_allValidExecutedActions, out groupedTests, out groupedTestsWeekly);
                        MLDGroupingHelper.CalculateBestParameterValueDict(groupedTests, out bestMax, out bestAvg);
                        _groupedTests = groupedTests;
                        _groupedTestsWeekly = groupedTestsWeekly;
                        _bestParameterValuesMax = bestMax;
                        _bestParameterValuesAverage = bestAvg;
                    }
                    catch (Exception e)
                    {
                        // On failure, the action cache and the start date are reset so the next
                        // getter tries again. The test lists assigned above stay replaced; the
                        // grouped and best-value fields keep their previous contents.
                        _allValidExecutedActions = null;
                        lastCalculatedForStartDate = DateTime.MaxValue.Date;
                        throw e;
                    }
                }
                finally
                {
                    // Cleared on every exit, including the early return and a rethrown exception,
                    // so a failed load cannot block later ones.
                    _loading = false;
                }
            }
        }

        /// <summary>
        /// Returns midnight of today minus the configured number of years. Math.Abs makes a
        /// negative setting act like a positive one, so 2 and -2 both give the same calendar day
        /// two years back. The result moves every midnight, which triggers a reload the first time
        /// the cache is read on a new day.
        /// </summary>
        public static DateTime GetCalcFromDate()
        {
            int numberOfYearsInPast = Math.Abs(DevelopmentGraphScalingUtil.LoadAmountOfYearsCalculateDevelopmentProfileInThePast());
            DateTime result = DateTime.Now.AddYears(-numberOfYearsInPast).Date;
            return result;
        }

        public void ClearCache()
        {
            _allValidExecutedActions = null;
        }

        public void ReloadIfRequired()
        {
            lock (this)
            {
                // The monitor taken here is reentrant, so the nested lock in
                // ReLoadAllExecutedActionLstObj on the same thread does not deadlock.
                if (_allValidExecutedActions == null || lastCalculatedForStartDate != GetCalcFromDate())
                {
                    ReLoadAllExecutedActionLstObj();
                }
            }
        }

        /// <summary>
        /// For the series jump suite, SPOS comes from the test's reference action for scaling, and
        /// NaN is returned when that action has no SPOS. Every other suite must carry a
        /// LoadedJumpConfigurationVO, or an exception is thrown. For those suites, SPOS is taken
        /// from the first test in GetAllValidTestExecutedOrderedByDateTimeDESC order that contains
        /// the same action. The configured SposValue is used when that search is off or yields
        /// nothing.
        /// </summary>
        public float GetMustHaveSPOSValue(ExecutedActionEntity exActionObj)
        {
            float result;
            if (exActionObj.TestExecutedObj.TestSuiteID == TestSuiteEntity.SERIESJUMP_TEST_SUITE)
            {
                decimal? val = exActionObj.TestExecutedObj.ReferenceExecutedActionEntityForScaling.GetParameterValue(MldConstants.Parameter.PARAMETER_SPOS.Number);
                if (val == null)
                {
                    return float.NaN;
                }

                result = (float)val.Value;
            }
            else
            {
                object obj = exActionObj.TestExecutedObj.TestSuiteObj.MeasurementConfigurationObjectObj.RealConfigurationObj;
                if (!(obj is LoadedJumpConfigurationVO))
                {
                    throw new Exception("provide a measurementconfiguration for loadedJump!");
                }
                LoadedJumpConfigurationVO config = obj as LoadedJumpConfigurationVO;

                ActionEntity actionObj = exActionObj.ActionObj;

                float? spos = null;
                if (config.UseReferenceJumpForConfigValues)
                {
                    //------------------------------ Find SPOS --------------------------------
                    foreach (TestExecutedEntity testExObj in GetAllValidTestExecutedOrderedByDateTimeDESC())
                    {
                        // The loop stops at the first test containing this action even if its SPOS
                        // is missing; a missing value then falls through to config.SposValue
                        // rather than to an older test.
                        ExecutedActionEntity curExAct = testExObj.ExecutedActionLstObj.FirstOrDefault(x => x.ActionID == actionObj.ActionID);
                        if (curExAct != null)
                        {
                            decimal? spostmp = curExAct.GetParameterValue(MldConstants.Parameter.PARAMETER_SPOS.Number);
                            spos = spostmp == null ? null : (float?)(float)spostmp;
                            break;
                        }
                    }
                }

                if (spos == null)
                {
                    spos = config.SposValue;
                }

                result = spos.Value;
            }

            return result;
        }

        /// <summary>
        /// Compares against the cached per-action maximum, and a tie counts as best: with a cached
        /// max of 1.5, a value of 1.5 returns true. With no cache, no entry for the parameter, or
        /// no entry for the action, nothing has beaten the value, so the method returns true. An
        /// action without a value for the parameter returns false.
        /// </summary>
        public bool ExecutedActionHasBestParameterValue(ExecutedActionEntity exActionObj, ParameterEntity parameter)
        {
            // Reading the cache may reload it, so this call can query the database.
            Dictionary<ParameterEntity, Dictionary<ActionEntity, decimal>> cache = GetBestParameterValuesMax();
            if (cache == null)
            {
                return true;
            }

            decimal? exActionValue = exActionObj.GetParameterValue(parameter.Number);
            if (exActionValue == null)
            {
                return false;
            }


            if (!cache.ContainsKey(parameter))
            {
                return true;
            }
            Dictionary<ActionEntity, decimal> dictForParameterEntity = cache[parameter];


            if (!dictForParameterEntity.ContainsKey(exActionObj.ActionObj))
            {
                return true;
            }
            decimal maxValFound = dictForParameterEntity[exActionObj.ActionObj];
            return maxValFound <= exActionValue.Value;
        }

        /// <summary>
        /// Returns the highest single value recorded for this parameter and action, or null when
        /// the cache, the parameter entry or the action entry is missing. Keys are matched by the
        /// entity types' own equality.
        /// </summary>
        public decimal? GetBestParameterValue(ParameterEntity parameterObj, ActionEntity actionObj)
        {
            Dictionary<ParameterEntity, Dictionary<ActionEntity, decimal>> cache = GetBestParameterValuesMax();
            if (cache == null)
            {
                return null;
            }

            if (!cache.ContainsKey(parameterObj))
            {
                return null;
            }
            Dictionary<ActionEntity, decimal> dictForParameterEntity = cache[parameterObj];


            if (!dictForParameterEntity.ContainsKey(actionObj))
            {
                return null;
            }
            decimal maxValFound = dictForParameterEntity[actionObj];
            return maxValFound;
        }

        /// <summary>
        /// Gives the 1-based position of the test in ascending date order; OrderBy is stable, so
        /// tests with equal times keep their source order. With three tests, the oldest gets 1 and
        /// the newest gets 3. A test that is not in the list gets the count plus one, here 4.
        /// </summary>
        public int CalculateTestNumber(TestExecutedEntity testExecutedEntity)
        {
            int testNumber = 1;
            foreach (TestExecutedEntity curTestObj in GetAllValidTestExecutedOrderedByDateTimeDESC().OrderBy(x => x.DateTime))
            {
                if (curTestObj == testExecutedEntity)
                {
                    break;
                }
                testNumber++;
            }

            return testNumber;
        }

        public TestSuiteEntity TestSuiteEntity
        {
            get
            {
                return _testSuiteEntity;
            }
        }

        public MldPerson MldPerson
        {
            get
            {
                return _mldPerson;
            }
        }

        /// <summary>
        /// Each getter below first calls ReloadIfRequired and then returns the cached instance
        /// itself. A caller that modifies a returned dictionary therefore modifies the shared
        /// cache.
        /// </summary>
        public IEnumerable<ExecutedActionEntity> GetAllValidExecutedActions()
        {
            ReloadIfRequired();
            return _allValidExecutedActions;
        }

        public IEnumerable<TestExecutedEntity> GetAllValidTestExecutedOrderedByDateTimeDESC()
        {
            ReloadIfRequired();
            return _allValidTestExecutedOrderedByDateTimeDESC;
        }

        public IEnumerable<TestExecutedEntity> GetValidTestExecutedWithinAnalyseTimeFrameOrderedByDateTimeDESC()
        {
            ReloadIfRequired();
            return _validTestExecutedWithinAnalyseTimeFrameOrderedByDateTimeDESC;
        }

        public Dictionary<DateTime, Dictionary<TestExecutedEntity, Dictionary<ParameterEntity, Dictionary<ActionEntity, List<decimal>>>>> GetGroupedTestsWeekly()
        {
            ReloadIfRequired();
            return _groupedTestsWeekly;
        }


        public Dictionary<ParameterEntity, Dictionary<ActionEntity, decimal>> GetBestParameterValuesAverage()
        {
            ReloadIfRequired();
            return _bestParameterValuesAverage;
        }
        public Dictionary<ParameterEntity, Dictionary<ActionEntity, decimal>> GetBestParameterValuesMax()
        {
            ReloadIfRequired();
            return _bestParameterValuesMax;
        }
    }

    public static class MLDGroupingHelper
    {

        /// <summary>
        /// Each executed action adds its values to a test-level dictionary that is created the
        /// first time its test appears. That same dictionary object is also filed under the test's
        /// week start, so values added later show up in both outputs. Parameters without a value
        /// are skipped, so a test can end up with an empty dictionary. Repeated executions of the
        /// same action in one test append to one list; three repetitions give three values.
        /// </summary>
        public static void GroupExecutedValuesWeekly(IEnumerable<ExecutedActionEntity> executedActionList, out Dictionary<TestExecutedEntity, Dictionary<ParameterEntity, Dictionary<ActionEntity, List<decimal>>>> groupedTests, out Dictionary<DateTime, Dictionary<TestExecutedEntity, Dictionary<ParameterEntity, Dictionary<ActionEntity, List<decimal>>>>> groupedTestsWeekly)
        {
            groupedTestsWeekly = new Dictionary<DateTime, Dictionary<TestExecutedEntity, Dictionary<ParameterEntity, Dictionary<ActionEntity, List<decimal>>>>>();
            groupedTests = new Dictionary<TestExecutedEntity, Dictionary<ParameterEntity, Dictionary<ActionEntity, List<decimal>>>>();
            IEnumerable<ParameterEntity> parameterList = BrivoNor.MLD.BusinessObjects.Custom.Const.MldConstants.Parameter.AllParameterOrderedByNumber;

            foreach (ExecutedActionEntity exActionObj in executedActionList)
            {
                //------------ Alle gleichen TestExecuteds gruppieren ------------
                if (!groupedTests.ContainsKey(exActionObj.TestExecutedObj))
                {
                    Dictionary<ParameterEntity, Dictionary<ActionEntity, List<decimal>>> tmpDict = new Dictionary<ParameterEntity, Dictionary<ActionEntity, List<decimal>>>();
                    groupedTests.Add(exActionObj.TestExecutedObj, tmpDict);


                    //------------ Die gruppierten daten dann nochmal in das Wochenraster sortieren ------------
                    DateTime startOfWeek = getStartOfWeek(exActionObj.TestExecutedObj.DateTime);

                    if (!groupedTestsWeekly.ContainsKey(startOfWeek))
                    {
                        groupedTestsWeekly.Add(startOfWeek, new Dictionary<TestExecutedEntity, Dictionary<ParameterEntity, Dictionary<ActionEntity, List<decimal>>>>());
                    }
                    // Add cannot meet a duplicate here because this branch runs only the first
                    // time a test is seen, and each test has one date.
                    groupedTestsWeekly[startOfWeek].Add(exActionObj.TestExecutedObj, tmpDict);
                }

                //------------ Alle vorhanden parameter durchlaufen ------------
                foreach (ParameterEntity parameterObj in parameterList)
                {
                    decimal? pVal = exActionObj.GetParameterValue(parameterObj.Number);

                    //---------- Den entsprechenden dictionarycache befüllen ------------
                    if (pVal != null)
                    {
                        decimal pValue = pVal.Value;

                        if (!groupedTests[exActionObj.TestExecutedObj].ContainsKey(parameterObj))
                        {
                            groupedTests[exActionObj.TestExecutedObj].Add(parameterObj, new Dictionary<ActionEntity, List<decimal>>());
                        }

                        if (!groupedTests[exActionObj.TestExecutedObj][parameterObj].ContainsKey(exActionObj.ActionObj))
                        {
                            groupedTests[exActionObj.TestExecutedObj][parameterObj].Add(exActionObj.ActionObj, new List<decimal>());
                        }

                        groupedTests[exActionObj.TestExecutedObj][parameterObj][exActionObj.ActionObj].Add(pValue);
                    }
                }
            }
        }

        /// <summary>
        /// Maps a date to the Monday of its week at midnight. For a Wednesday, DayOfWeek 3 gives 2,
        /// so the result is two days back. For a Sunday, 0 - 1 = -1 wraps to 6, so the result is
        /// six days back to the preceding Monday. The final .Date drops the time of day.
        /// </summary>
        private static DateTime getStartOfWeek(DateTime dateTime)
        {
            int wochentagNr = (int)dateTime.DayOfWeek - 1;

            if (wochentagNr < 0)
            {
                wochentagNr += 7;
            }

            return dateTime.AddDays(-1 * wochentagNr).Date;
        }


        /// <summary>
        /// For each test, parameter and action, computes the average and the maximum of that test's
        /// values. Across tests it keeps the highest maximum and, separately, the highest average.
        /// For example, test A with [10, 20] (avg 15, max 20) and test B with [18] (avg 18, max 18)
        /// give max 20 and average 18. Lists from GroupExecutedValuesWeekly are never empty, since
        /// a list is created only when a value is added, so Average and Max do not throw on that
        /// input.
        /// </summary>
        public static void CalculateBestParameterValueDict(Dictionary<TestExecutedEntity, Dictionary<ParameterEntity, Dictionary<ActionEntity, List<decimal>>>> groupedTests, out Dictionary<ParameterEntity, Dictionary<ActionEntity, decimal>> bestParameterValuesMax, out Dictionary<ParameterEntity, Dictionary<ActionEntity, decimal>> bestParameterValuesAvg)
        {
            bestParameterValuesMax = new Dictionary<ParameterEntity, Dictionary<ActionEntity, decimal>>();
            bestParameterValuesAvg = new Dictionary<ParameterEntity, Dictionary<ActionEntity, decimal>>();

            foreach (KeyValuePair<TestExecutedEntity, Dictionary<ParameterEntity, Dictionary<ActionEntity, List<decimal>>>> testItem in groupedTests)
            {
                foreach (KeyValuePair<ParameterEntity, Dictionary<ActionEntity, List<decimal>>> exActionvalues in testItem.Value)
                {
                    // Only the average dictionary is checked, which works because both
                    // dictionaries always gain the same keys together.
                    if (!bestParameterValuesAvg.ContainsKey(exActionvalues.Key))
                    {
                        bestParameterValuesMax.Add(exActionvalues.Key, new Dictionary<ActionEntity, decimal>());
                        bestParameterValuesAvg.Add(exActionvalues.Key, new Dictionary<ActionEntity, decimal>());
                    }


                    foreach (KeyValuePair<ActionEntity, List<decimal>> parameterValue in exActionvalues.Value)
                    {
                        decimal curAvgVal = parameterValue.Value.Average();
                        decimal curMaxVal = parameterValue.Value.Max();
                        if (!bestParameterValuesAvg[exActionvalues.Key].ContainsKey(parameterValue.Key))
                        {
                            bestParameterValuesMax[exActionvalues.Key].Add(parameterValue.Key, curMaxVal);
                            bestParameterValuesAvg[exActionvalues.Key].Add(parameterValue.Key, curAvgVal);
                        }
                        else
                        {
                            bestParameterValuesMax[exActionvalues.Key][parameterValue.Key] = Math.Max(bestParameterValuesMax[exActionvalues.Key][parameterValue.Key], curMaxVal);
                            bestParameterValuesAvg[exActionvalues.Key][parameterValue.Key] = Math.Max(bestParameterValuesAvg[exActionvalues.Key][parameterValue.Key], curAvgVal);
                        }
                    }
                }
            }
        }
    }
}
