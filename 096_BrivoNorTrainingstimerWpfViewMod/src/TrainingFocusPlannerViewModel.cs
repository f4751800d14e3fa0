using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using BrivoNor.Core.Wpf.Commands;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Constants;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.WpfViewModel.Custom;

namespace BrivoNor.Trainingstimer.WpfViewModel.ViewModels
{
    /// <summary>
    /// Dialog "Planen nach Trainingsschwerpunkt": takes the person's last MLD test with a training
    /// focus and suggests the power training modules whose load distribution over the five power
    /// subcategories comes closest to the focus of the test (LoadFocus100 to LoadFocus180).
    /// The suggestion is handed to MldTrainingSuggestionsHelper.
    /// </summary>
    public class TrainingFocusPlannerViewModel : TrtBaseViewModel
    {
        /// <summary>
        /// Number of modules suggested at most.
        /// </summary>
        private const int MAX_SUGGESTIONS = 3;

        private ICommand _calculateSuggestionCommand;

        public TrainingFocusPlannerViewModel(CalendarResourceEntity calendarResourceObj)
        {
            TestExecutedObj = TestExecutedDAC.Instance.FindLastWithTrainingFocus(calendarResourceObj.RealCalendarResource as PersonEntity);
        }

        /// <summary>
        /// The last test of the person with a training focus; null if there is none.
        /// </summary>
        public TestExecutedEntity TestExecutedObj { get; private set; }

        /// <summary>
        /// Deviation of the best suggestion from the focus of the test, in percentage points (root mean square over the five load levels).
        /// </summary>
        public decimal CalculatedDeviation { get; private set; }

        public ICommand CalculateSuggestionCommand
        {
            get
            {
                return _calculateSuggestionCommand ?? (_calculateSuggestionCommand = new RelayCommand(() =>
                {
                    calculateSuggestion();
                    DialogResult = MldTrainingSuggestionsHelper.Instance.HasCalculatedTrainingSuggestion;
                }, () => TestExecutedObj != null && TestExecutedObj.TrainingsFocusObj != null));
            }
        }

        private void calculateSuggestion()
        {
            var focus = TestExecutedObj.TrainingsFocusObj;
            decimal[] focusValues = { focus.LoadFocus100, focus.LoadFocus120, focus.LoadFocus140, focus.LoadFocus160, focus.LoadFocus180 };
            // The load levels 100 to 180 pair with the power subcategories in the order of their sequence numbers.
            List<Guid> subCategoryIDs = SubCategoryDAC.Instance.FindByCategoryID(TrtConstants.Categories.POWER_CATEGORIES)
                .OrderBy(p => p.SequenceNumber).Select(p => p.SubCategoryID).Take(focusValues.Length).ToList();

            var deviations = new List<KeyValuePair<double, TrainingModuleEntity>>();
            foreach (var trainingModule in TrainingModuleDAC.Instance.FindByCategoryID(TrtConstants.Categories.POWER_CATEGORIES))
            {
                // Only the specific motor activities count for the load, as in the analysis.
                var loads = trainingModule.ExerciseParameterLstObj
                    .Where(p => p.MotorActivityID == TrtConstants.MotorActivity.MOTORACTIVITY_SPECIFIC_GUID)
                    .GroupBy(p => p.SubCategoryID)
                    .ToDictionary(g => g.Key, g => g.Sum(p => p.GetCalculatedValueUnit()));
                decimal total = loads.Values.Sum();
                if (total == 0) continue;

                double sum = 0;
                for (int i = 0; i < subCategoryIDs.Count; i++)
                {
                    decimal percent = loads.ContainsKey(subCategoryIDs[i]) ? loads[subCategoryIDs[i]] / total * 100 : 0;
                    sum += Math.Pow((double)(focusValues[i] - percent), 2);
                }
                deviations.Add(new KeyValuePair<double, TrainingModuleEntity>(Math.Sqrt(sum / focusValues.Length), trainingModule));
            }

            var best = deviations.OrderBy(p => p.Key).Take(MAX_SUGGESTIONS).ToList();
            MldTrainingSuggestionsHelper.Instance.CalculatedSuggestionLstObj = best.Select(p => p.Value).ToList();
            MldTrainingSuggestionsHelper.Instance.HasCalculatedTrainingSuggestion = best.Count > 0;
            CalculatedDeviation = best.Count > 0 ? Math.Round((decimal)best[0].Key, 1) : 0;
        }
    }
}
