/*
 * Backs a dialog for choosing a training module name. Each assignment to TrainingModuleName
 * refreshes MatchingNamesLst from TrainingModuleDAC for the typed text, or clears it when the text
 * is empty. It then raises change notifications for the name and for IsDropDownOpen. The continue
 * command only sets DialogResult to true.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Core.Wpf.Commands;

namespace BrivoNor.Trainingstimer.WpfViewModel.ViewModels
{
	public class ChooseTrainingModuleTemplateNameViewModel : TrtBaseViewModel
	{
		private ObservableCollection<string> _matchingNamesLst = new ObservableCollection<string>();
		private string _trainingModuleName;

		private ICommand _continueWithTrainingModuleCreationCommand;

		public ObservableCollection<string> MatchingNamesLst
		{
			get { return _matchingNamesLst; }
			set
			{
				_matchingNamesLst = value;

				OnPropertyChanged(() => MatchingNamesLst);
			}
		}

		public ICommand ContinueWithTrainingModuleCreationCommand
		{
			get
			{
				return _continueWithTrainingModuleCreationCommand
				    ?? (_continueWithTrainingModuleCreationCommand = new RelayCommand(() =>
				        {
				            DialogResult = true;
				        }));
			}
		}

		public bool IsDropDownOpen
		{
			// IsDropDownOpen is computed on read, so views see a new value only because the
			// TrainingModuleName setter notifies it. It is true only for non-empty text with at
			// least one match.
			get { return !string.IsNullOrEmpty(TrainingModuleName) && MatchingNamesLst.Count > 0; }
		}

		public string TrainingModuleName
		{
			get
			{
				return _trainingModuleName;
			}
			set
			{
				_trainingModuleName = value;

				if (!string.IsNullOrEmpty(value))
				{
					// Non-empty text swaps in a new collection, so the MatchingNamesLst setter
					// raises its own notification. Empty text clears the existing collection in
					// place instead.
					MatchingNamesLst = TrainingModuleDAC.Instance.FindWithDuplicateNameLike(value).Select(p => p.Name).ToObservableCollection();
				}
				else
				{
					MatchingNamesLst.Clear();
				}

				OnPropertyChanged(() => TrainingModuleName);

				OnPropertyChanged(() => IsDropDownOpen);
			}
		}
	}
}
