/*
 * Turns the training-module appointments of a period into the data behind an analysis view. It
 * produces per-category and per-subcategory totals, a per-day value-unit series, a load summary
 * text, and a five-row chart comparing planned power focus with the focus calculated from the last
 * executed test. UpdateAnalyseCharts is the single entry point that rebuilds all of this state
 * under a lock. The bound properties expose the results and raise change notifications, so the
 * view refreshes as each one is replaced. When a new test is passed in without a training focus,
 * the focus is computed and saved to the database before the chart rows are built from it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;
using Infragistics.Controls.Schedules;
using BrivoNor.Core.Localization;
using BrivoNor.Datenbank;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.LicenceManager.BusinessObjects.Custom;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Constants;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.WpfViewModel.Custom;

namespace BrivoNor.Trainingstimer.WpfViewModel.ViewModels
{
    /// <summary>
    /// View model whose properties are rebuilt together by UpdateAnalyseCharts; the view reads them
    /// through property-change notifications raised via the base class.
    /// </summary>
    public class AnalyseViewModel : TrtBaseViewModel
    {
        #region Constructor

        public AnalyseViewModel()
        {
        }

        #endregion

        #region Privat Attributes
        /// <summary>
        /// Starts as an empty collection, so LoadString and bindings never see null before the
        /// first update.
        /// </summary>
        private ObservableCollection<AnalyseCategoryVO> _analyseCategoryLstObj = new ObservableCollection<AnalyseCategoryVO>();
        /// <summary>
        /// Both dates hold the creation time until UpdateAnalyseCharts sets the period actually
        /// shown.
        /// </summary>
        private System.DateTime _startDate = System.DateTime.Now;
        private System.DateTime _endDate = System.DateTime.Now;
        /// <summary>
        /// Stays null until the first update, and while it is null LoadString returns only the bare
        /// label.
        /// </summary>
        private Dictionary<System.DateTime, decimal> _valueUnitByDayDict;
        /// <summary>
        /// Guards UpdateAnalyseCharts so that two overlapping updates cannot interleave their
        /// writes to the shared properties.
        /// </summary>
        private object _lockObject = new object();
        private ObservableCollection<TrainingFocusChartData> _trainingFocusChartDataLstObj;
        /// <summary>
        /// Set only by an update with onlyDataRefreshed false; it decides whether power
        /// appointments count toward the planned focus and supplies the calculated focus values.
        /// </summary>
        private MLD.BusinessObjects.Entities.TestExecutedEntity _lastTestExecutedObj;
        private AnalyseCategoryVO _selectedAnalyseItem;
        /// <summary>
        /// Starts as true and is only read and written through IsWeeklyView.
        /// </summary>
        private bool _isWeeklyView = true;

        #endregion

        #region Properties

        public AnalyseCategoryVO SelectedAnalyseItem
        {
            get { return _selectedAnalyseItem; }
            set
            {
                _selectedAnalyseItem = value;
                OnPropertyChanged("SelectedAnalyseItem");
            }
        }

        /// <summary>
        /// Derived from LastTestExecutedObj, formatting the test's DateTime into the translated
        /// template; that is why the LastTestExecutedObj setter raises a change for this property
        /// too.
        /// </summary>
        public string TrainingSuggestionInfo
        {
            get
            {
                if (LastTestExecutedObj != null)
                {
                    return String.Format(LocalizationManager.Instance.Translate("LabelTrainingSuggestionFrom"), LastTestExecutedObj.DateTime);
                }
                return LocalizationManager.Instance.Translate("LabelNoTrainingSuggestion");
            }
        }

        public bool IsWeeklyView
        {
            get { return _isWeeklyView; }
            set
            {
                _isWeeklyView = value;
                OnPropertyChanged("IsWeeklyView");
            }
        }

        public TestExecutedEntity LastTestExecutedObj
        {
            get { return _lastTestExecutedObj; }
            set
            {
                _lastTestExecutedObj = value;
                OnPropertyChanged("LastTestExecutedObj");
                // Raised here because TrainingSuggestionInfo has no field of its own and would
                // otherwise show stale text.
                OnPropertyChanged(() => TrainingSuggestionInfo);
            }
        }

        public ObservableCollection<TrainingFocusChartData> TrainingFocusChartDataLstObj
        {
            get { return _trainingFocusChartDataLstObj; }
            set
            {
                _trainingFocusChartDataLstObj = value;
                OnPropertyChanged("TrainingFocusChartDataLstObj");
            }
        }

        public System.DateTime EndDate
        {
            get { return _endDate; }
            set
            {
                _endDate = value;
                OnPropertyChanged("EndDate");
            }
        }

        public System.DateTime StartDate
        {
            get { return _startDate; }
            set
            {
                _startDate = value;
                OnPropertyChanged("StartDate");
            }
        }

        public Dictionary<System.DateTime, decimal> ValueUnitByDayDict
        {
            get { return _valueUnitByDayDict; }
            set
            {
                _valueUnitByDayDict = value;
                OnPropertyChanged("ValueUnitByDayDict");
            }
        }

        public ObservableCollection<AnalyseCategoryVO> AnalyseCategoryLstObj
        {
            get { return _analyseCategoryLstObj; }
            set
            {
                _analyseCategoryLstObj = value;
                OnPropertyChanged("AnalyseCategoryLstObj");
            }
        }

        /// <summary>
        /// Builds the overall-load text from the category totals. The description looked up is
        /// chosen by the weekly average, while the number shown is the total for the whole period.
        /// </summary>
        public string LoadString
        {
            get
            {
                if (ValueUnitByDayDict != null && AnalyseCategoryLstObj != null)
                {
                    decimal valueUnitsSumWeek = 0.0m;
                    decimal valueUnitsSumWeekAve = 0.0m;
                    // A period of more than seven days is scaled to a weekly average; a period of
                    // up to seven days uses the total as the average.
                    if (ValueUnitByDayDict.Count > 7)
                    {
                        valueUnitsSumWeek = AnalyseCategoryLstObj.Sum(p => p.ValueUnitsSum);
                        // The division by days is integer division. For example, 21 days with a
                        // total of 300 divides by 3 to give 100, while 10 days gives 10 / 7 = 1,
                        // so the average equals the total. The count is at least 8 here, so the
                        // divisor is never zero.
                        valueUnitsSumWeekAve = valueUnitsSumWeek / (ValueUnitByDayDict.Count / 7);
                    }
                    else
                    {
                        valueUnitsSumWeekAve = valueUnitsSumWeek = AnalyseCategoryLstObj.Sum(p => p.ValueUnitsSum);
                    }

                    // Looks up the description whose value range contains the average; when there
                    // is no match, the text omits the description part.
                    var valueUnitDescriptionObj = ValueUnitDescriptionDAC.Instance.FindBetweenValueFromAndValueTo(valueUnitsSumWeekAve);
                    if (valueUnitDescriptionObj != null)
                    {
                        // The "n1" format shows the total with one decimal place, in the current
                        // culture's number format.
                        return LocalizationManager.Instance.Translate("LabelOverallLoad") + ": " + valueUnitsSumWeek.ToString("n1") + " " +
                            LocalizationManager.Instance.Translate("LabelValueUnitShort") + " = " + valueUnitDescriptionObj.Name;
                    }
                    else
                    {
                        return LocalizationManager.Instance.Translate("LabelOverallLoad") + ": " + valueUnitsSumWeek.ToString("n1") + " " +
                            LocalizationManager.Instance.Translate("LabelValueUnitShort");
                    }



                }
                return LocalizationManager.Instance.Translate("LabelOverallLoad");
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Update Analyse Charts.
        /// </summary>
        /// <param name="trainingModuleAppointmentsInView">Appointments in the current view.</param>
        /// <param name="startDate">Start of the period.</param>
        /// <param name="endDate">End of the period.</param>
        /// <param name="onlyDataRefreshed">Only data is refreshed,
        /// the last executed test is not taken over.</param>
        /// <param name="testExecutedObj">Last executed test.</param>
        public void UpdateAnalyseCharts(ObservableCollection<TrainingModuleAppointmentEntity> trainingModuleAppointmentsInView, DateTime startDate, DateTime endDate, bool onlyDataRefreshed = true, TestExecutedEntity testExecutedObj = null)
        {
            // Every step below runs inside the lock, including the database save, so a slow save
            // also holds back a concurrent refresh.
            lock (_lockObject)
            {

                // Works on a private copy of the caller's appointments, so the grouping and loops
                // below are not affected if the caller changes its collection. A null argument
                // makes this constructor throw.
                trainingModuleAppointmentsInView = new ObservableCollection<TrainingModuleAppointmentEntity>(trainingModuleAppointmentsInView);


                StartDate = startDate;
                EndDate = endDate;

                Dictionary<Guid, decimal> trainingFocusDict = new Dictionary<Guid, decimal>();
                // With the default onlyDataRefreshed true, the stored test is kept and only the
                // appointment data is recalculated.
                if (!onlyDataRefreshed)
                {
                    // Replaces the stored test even when testExecutedObj is null, which clears the
                    // suggestion and the calculated focus values.
                    LastTestExecutedObj = testExecutedObj;


                    // A focus is computed only for a test that has none yet, so a test that
                    // already carries a focus is never recalculated.
                    if (LastTestExecutedObj != null && LastTestExecutedObj.TrainingsFocusObj == null)
                    {
                        var db = GlobalDBEnvironment.Instance.Database;
                        try
                        {
                            var trainingsFocusObj = MLD.BusinessObjects.Custom.Trainingsplaner.Planer(testExecutedObj);
                            trainingsFocusObj.TrainingsFocusID = Guid.NewGuid();
                            // The new focus is always given the DEVELOPMENT training type and a
                            // fresh ID.
                            trainingsFocusObj.TrainingTypeObj = TrainingTypeDAC.Instance.FindByTrainingTypeID(TrainingTypeEntity.DEVELOPMENT);
                            // The focus is attached to the test before saving. If the save fails
                            // and the transaction is rolled back, the focus is detached again so
                            // a later update calculates it anew.
                            testExecutedObj.TrainingsFocusObj = trainingsFocusObj;

                            // The focus is saved before the test that refers to it, and both are
                            // committed together.
                            trainingsFocusObj.Save(db);
                            LastTestExecutedObj.Save(db);
                            db.CommitTransaction();
                        }
                        catch
                        {
                            // Any exception is swallowed here: the update continues and the chart
                            // then shows zero calculated values for this test.
                            db.RollBackTransaction();
                            testExecutedObj.TrainingsFocusObj = null;
                        }
                    }
                }

                if (trainingModuleAppointmentsInView != null)
                {
                    // Category totals are summed per appointment, and subcategory totals per
                    // exercise parameter. The secondary and third parameter sums are kept as
                    // integers in their own dictionaries.
                    Dictionary<CategoryEntity, decimal> categoryValueUnits = new Dictionary<CategoryEntity, decimal>();
                    Dictionary<SubCategoryEntity, decimal> subCategoryValueUnits = new Dictionary<SubCategoryEntity, decimal>();
                    Dictionary<CategoryEntity, int> categoryOtherValue = new Dictionary<CategoryEntity, int>();
                    Dictionary<SubCategoryEntity, int> subcategoryOtherValue = new Dictionary<SubCategoryEntity, int>();
                    Dictionary<CategoryEntity, int> categoryThirdValue = new Dictionary<CategoryEntity, int>();
                    Dictionary<SubCategoryEntity, int> subcategoryThirdValue = new Dictionary<SubCategoryEntity, int>();

                    // GroupBy and Dictionary use the same default equality comparer, so each group
                    // key is distinct and the Add calls below cannot hit a duplicate key.
                    foreach (var studios in trainingModuleAppointmentsInView.GroupBy(p => p.CategoryFromCommonObj))
                    {
                        categoryValueUnits.Add(studios.Key, 0.0m);
                        categoryOtherValue.Add(studios.Key, 0);
                        categoryThirdValue.Add(studios.Key, 0);
                        foreach (var station in studios)
                        {
                            categoryValueUnits[studios.Key] += station.ValueUnitSumPlanned;
                            // These sums add the parameters of every appointment in the group, so
                            // a category's secondary and third values cover all of its exercises.
                            categoryOtherValue[studios.Key] += station.ExerciseParameterLstObj.Sum(p => p.SecondaryParamValue);
                            categoryThirdValue[studios.Key] += station.ExerciseParameterLstObj.Sum(p => p.ThirdParamValue);
                            foreach (var exerciseParameterObj in station.ExerciseParameterLstObj.CopiedList)
                            {
                                // A subcategory may appear under several appointments and
                                // categories, so each total starts at zero the first time that
                                // subcategory is seen.
                                if (!subCategoryValueUnits.ContainsKey(exerciseParameterObj.SubCategoryObj))
                                {
                                    subCategoryValueUnits.Add(exerciseParameterObj.SubCategoryObj, 0.0m);
                                }
                                if (!subcategoryOtherValue.ContainsKey(exerciseParameterObj.SubCategoryObj))
                                {
                                    subcategoryOtherValue.Add(exerciseParameterObj.SubCategoryObj, 0);
                                }
                                if (!subcategoryThirdValue.ContainsKey(exerciseParameterObj.SubCategoryObj))
                                {
                                    subcategoryThirdValue.Add(exerciseParameterObj.SubCategoryObj, 0);
                                }
                                subCategoryValueUnits[exerciseParameterObj.SubCategoryObj] += exerciseParameterObj.ValueUnit;
                                subcategoryOtherValue[exerciseParameterObj.SubCategoryObj] += exerciseParameterObj.SecondaryParamValue;
                                subcategoryThirdValue[exerciseParameterObj.SubCategoryObj] += exerciseParameterObj.ThirdParamValue;

                                // Only appointments of the power category feed the planned
                                // training focus. The continue statements below come after the
                                // subcategory sums, so they skip only the focus tally.
                                if (studios.Key.CategoryID == TrtConstants.Categories.POWER_CATEGORIES)
                                {
                                    // Once a test is stored, power exercises count only if that
                                    // test has a focus and the appointment is on or after the test
                                    // date. For example, with a test on the 10th, an appointment
                                    // on the 8th is skipped and one on the 10th is counted.
                                    // Without a stored test, all power appointments count.
                                    if (LastTestExecutedObj != null)
                                    {
                                        if (LastTestExecutedObj.TrainingsFocusObj == null)
                                        {
                                            continue;
                                        }
                                        else if (station.StartDate.Date < LastTestExecutedObj.DateTime.Date)
                                        {
                                            continue;
                                        }
                                    }
                                    // Only exercises with the specific motor activity count toward
                                    // the focus, keyed by subcategory ID, so they line up with the
                                    // five chart rows built below.
                                    if (exerciseParameterObj.MotorActivityID == TrtConstants.MotorActivity.MOTORACTIVITY_SPECIFIC_GUID)
                                    {
                                        if (!trainingFocusDict.ContainsKey(exerciseParameterObj.SubCategoryID))
                                        {
                                            trainingFocusDict.Add(exerciseParameterObj.SubCategoryID, 0.0m);
                                        }
                                        trainingFocusDict[exerciseParameterObj.SubCategoryID] += exerciseParameterObj.ValueUnit;
                                    }
                                }
                            }
                        }
                    }

                    var analyseCategoryVOLstObj = new ObservableCollection<AnalyseCategoryVO>();
                    foreach (var kvp in categoryValueUnits)
                    {
                        var analyseCategoryVOObj = new AnalyseCategoryVO();
                        analyseCategoryVOObj.ValueUnitsSum = kvp.Value;
                        analyseCategoryVOObj.CategoryName = kvp.Key.Title;
                        // The category's stored colour value is converted into a WPF colour for
                        // the chart.
                        analyseCategoryVOObj.CategoryColor = ColorHelper.FromArgb(kvp.Key.Color);
                        analyseCategoryVOObj.CategoryID = kvp.Key.CategoryID;
                        analyseCategoryVOObj.SecondaryAnalyseParamUnit = kvp.Key.SecondaryParamUnit;
                        analyseCategoryVOObj.SecondaryAnalyseParam = categoryOtherValue[kvp.Key];
                        analyseCategoryVOObj.ThirdAnalyseParamUnit = kvp.Key.ThirdParamUnit;
                        analyseCategoryVOObj.ThirdAnalyseParam = categoryThirdValue[kvp.Key];

                        // Subcategories are nested under the category with the same ID. A
                        // subcategory whose category has no appointment group in this period is
                        // totalled but appears in no list.
                        foreach (var kvp2 in subCategoryValueUnits.Where(p => p.Key.CategoryID == kvp.Key.CategoryID))
                        {
                            var analyseSubCategoryVOObj = new AnalyseCategoryVO();
                            analyseSubCategoryVOObj.ValueUnitsSum = kvp2.Value;
                            analyseSubCategoryVOObj.CategoryName = kvp2.Key.Title;
                            analyseSubCategoryVOObj.CategoryID = kvp2.Key.SubCategoryID;
                            analyseSubCategoryVOObj.SecondaryAnalyseParam = subcategoryOtherValue[kvp2.Key];
                            analyseSubCategoryVOObj.SecondaryAnalyseParamUnit = kvp2.Key.CategoryObj.SecondaryParamUnit;
                            analyseSubCategoryVOObj.ThirdAnalyseParam = subcategoryThirdValue[kvp2.Key];
                            analyseSubCategoryVOObj.ThirdAnalyseParamUnit = kvp2.Key.CategoryObj.ThirdParamUnit;

                            analyseCategoryVOObj.SubCategoryLstObj.Add(analyseSubCategoryVOObj);
                        }

                        analyseCategoryVOLstObj.Add(analyseCategoryVOObj);
                    }
                    // Replacing the whole collection raises a single change notification, instead
                    // of one for each added item.
                    AnalyseCategoryLstObj = analyseCategoryVOLstObj;

                    var valueUnitByDayDict = new Dictionary<DateTime, decimal>();
                    // One zero entry is added for each calendar day from start to end, both
                    // inclusive; for example, Monday to Sunday gives 7 keys. If the end is before
                    // the start, the dictionary stays empty.
                    for (var date = startDate.Date; date <= endDate.Date; date = date.AddDays(1))
                    {
                        valueUnitByDayDict.Add(date.Date, 0.0m);
                    }

                    foreach (var trainingModuleAppointmentObj in trainingModuleAppointmentsInView)
                    {
                        var date = trainingModuleAppointmentObj.StartDate.Date;
                        // Appointments whose start date falls outside the period are ignored, and
                        // each appointment is counted only on the day it starts.
                        if (valueUnitByDayDict.ContainsKey(date))
                        {
                            valueUnitByDayDict[date] += trainingModuleAppointmentObj.ValueUnitSumPlanned;
                        }
                    }
                    ValueUnitByDayDict = valueUnitByDayDict;
                }

                // The denominator for the planned percentages is the total focus value units
                // across every subcategory in the dictionary, including subcategories that have no
                // chart row.
                decimal valueUnitsSumWeek = trainingFocusDict.Sum(p => p.Value);

                // Calculated focus values are shown only when the licence enables the analysis
                // tool; otherwise those bars are 0.
                bool showCalculatedValues = MldLicence.Instance.IsAnalyseToolEnabled;
                // Rebuilt on every call, even when no appointments qualify. In that case every
                // planned percentage is 0 because the denominator check avoids dividing by zero.
                TrainingFocusChartDataLstObj = new ObservableCollection<TrainingFocusChartData>();
                // The planned percentage is the subcategory's share of the total times 100; for
                // example, 30 out of a total of 40 gives 75. Each row pairs one subcategory ID
                // with the matching LoadFocus value of the test's focus, in ascending order from
                // 100 to 180.
                TrainingFocusChartDataLstObj.Add(new TrainingFocusChartData()
                {
                    SubCategoryObj = SubCategoryDAC.Instance.FindBySubCategoryID(TrtConstants.SubCategories.SK_POWER_ID),
                    PlannedValueUnitsPercent = valueUnitsSumWeek != 0 && trainingFocusDict.ContainsKey(TrtConstants.SubCategories.SK_POWER_ID) ? trainingFocusDict[TrtConstants.SubCategories.SK_POWER_ID] / valueUnitsSumWeek * 100 : 0.0m,
                    CalculatedValueUnitsPercent = showCalculatedValues && LastTestExecutedObj != null && LastTestExecutedObj.TrainingsFocusObj != null ? LastTestExecutedObj.TrainingsFocusObj.LoadFocus100 : 0
                });
                // Same calculation as the first row, for the second subcategory, paired with
                // LoadFocus120.
                TrainingFocusChartDataLstObj.Add(new TrainingFocusChartData()
                {
                    SubCategoryObj = SubCategoryDAC.Instance.FindBySubCategoryID(TrtConstants.SubCategories.EK_POWER_ID),
                    PlannedValueUnitsPercent = valueUnitsSumWeek != 0 && trainingFocusDict.ContainsKey(TrtConstants.SubCategories.EK_POWER_ID) ? trainingFocusDict[TrtConstants.SubCategories.EK_POWER_ID] / valueUnitsSumWeek * 100 : 0.0m,
                    CalculatedValueUnitsPercent = showCalculatedValues && LastTestExecutedObj != null && LastTestExecutedObj.TrainingsFocusObj != null ? LastTestExecutedObj.TrainingsFocusObj.LoadFocus120 : 0

                });
                // Same calculation as the first row, for the third subcategory, paired with
                // LoadFocus140.
                TrainingFocusChartDataLstObj.Add(new TrainingFocusChartData()
                {
                    SubCategoryObj = SubCategoryDAC.Instance.FindBySubCategoryID(TrtConstants.SubCategories.KDYN_POWER_ID),
                    PlannedValueUnitsPercent = valueUnitsSumWeek != 0 && trainingFocusDict.ContainsKey(TrtConstants.SubCategories.KDYN_POWER_ID) ? trainingFocusDict[TrtConstants.SubCategories.KDYN_POWER_ID] / valueUnitsSumWeek * 100 : 0.0m,
                    CalculatedValueUnitsPercent = showCalculatedValues && LastTestExecutedObj != null && LastTestExecutedObj.TrainingsFocusObj != null ? LastTestExecutedObj.TrainingsFocusObj.LoadFocus140 : 0

                });
                // Same calculation as the first row, for the fourth subcategory, paired with
                // LoadFocus160.
                TrainingFocusChartDataLstObj.Add(new TrainingFocusChartData()
                {
                    SubCategoryObj = SubCategoryDAC.Instance.FindBySubCategoryID(TrtConstants.SubCategories.KPOT_POWER_ID),
                    PlannedValueUnitsPercent = valueUnitsSumWeek != 0 && trainingFocusDict.ContainsKey(TrtConstants.SubCategories.KPOT_POWER_ID) ? trainingFocusDict[TrtConstants.SubCategories.KPOT_POWER_ID] / valueUnitsSumWeek * 100 : 0.0m,
                    CalculatedValueUnitsPercent = showCalculatedValues && LastTestExecutedObj != null && LastTestExecutedObj.TrainingsFocusObj != null ? LastTestExecutedObj.TrainingsFocusObj.LoadFocus160 : 0

                });
                // Same calculation as the first row, for the last subcategory, paired with
                // LoadFocus180.
                TrainingFocusChartDataLstObj.Add(new TrainingFocusChartData()
                {
                    SubCategoryObj = SubCategoryDAC.Instance.FindBySubCategoryID(TrtConstants.SubCategories.KMAX_POWER_ID),
                    PlannedValueUnitsPercent = valueUnitsSumWeek != 0 && trainingFocusDict.ContainsKey(TrtConstants.SubCategories.KMAX_POWER_ID) ? trainingFocusDict[TrtConstants.SubCategories.KMAX_POWER_ID] / valueUnitsSumWeek * 100 : 0.0m,
                    CalculatedValueUnitsPercent = showCalculatedValues && LastTestExecutedObj != null && LastTestExecutedObj.TrainingsFocusObj != null ? LastTestExecutedObj.TrainingsFocusObj.LoadFocus180 : 0

                });

                // LoadString is computed from AnalyseCategoryLstObj and ValueUnitByDayDict, so its
                // change is raised once, after both have been replaced.
                OnPropertyChanged(() => LoadString);
            }
        }
        #endregion

    }
}
