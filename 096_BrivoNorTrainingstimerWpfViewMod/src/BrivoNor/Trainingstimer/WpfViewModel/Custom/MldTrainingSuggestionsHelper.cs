using System.Collections.Generic;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.WpfViewModel.Custom
{
    /// <summary>
    /// Holds the training suggestion calculated from the last MLD test (TrainingFocusPlannerViewModel)
    /// while the user plans it: the module chooser shows the suggested modules instead of its filter
    /// result, and each planned module leaves the list; the suggestion ends when the list is empty.
    /// </summary>
    public class MldTrainingSuggestionsHelper
    {
        private static readonly MldTrainingSuggestionsHelper _instance = new MldTrainingSuggestionsHelper();

        public static MldTrainingSuggestionsHelper Instance
        {
            get { return _instance; }
        }

        private MldTrainingSuggestionsHelper()
        {
        }

        public bool HasCalculatedTrainingSuggestion { get; set; }

        public List<TrainingModuleEntity> CalculatedSuggestionLstObj { get; set; }

        public string TrainingFocusInfoText { get; set; }
    }
}
