/*
 * Feeds a WpfControls suggestion box with the names from
 * TrainingModuleDAC.FindWithDuplicateNameLike for the filter. Unlike the dialog view model, it
 * queries even when the filter is empty.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using WpfControls;

namespace BrivoNor.Trainingstimer.WpfViewModel.ViewModels
{
    public class TrainingModuleNameSuggestionProvider : ISuggestionProvider
    {
        public IEnumerable GetSuggestions(string filter)
        {
            return TrainingModuleDAC.Instance.FindWithDuplicateNameLike(filter).Select(p=>p.Name);
        }
    }
}
