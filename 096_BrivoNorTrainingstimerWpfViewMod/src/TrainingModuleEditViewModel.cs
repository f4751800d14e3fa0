/*
 * Backs a WPF edit screen for a training module, which is held in one field of the common base
 * type as either a template module entity or an appointment entity. Setting
 * TrainingModuleCommonObj, directly or through EditTrainingModuleTemplate, builds a view over its
 * exercise parameter list sorted by SequenceNr and selects its first entry. The exercise commands
 * read that view and the selection, so the module must be set before they run. Add, remove,
 * duplicate and move renumber the parameters and update statistics. Validate combines the
 * registered rules with an end-before-start check for appointments.
 */
using BrivoNor.Core.Wpf;
using BrivoNor.Core.Wpf.Commands;
using BrivoNor.Core.Wpf.ViewModels;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.WpfViewModel.Custom;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Data;
using System.Windows.Input;
using System.IO;
using BrivoNor.Core.Localization;
using BrivoNor.Core.Interfaces;

namespace BrivoNor.Trainingstimer.WpfViewModel.ViewModels
{
    public class TrainingModuleEditViewModel : TrtBaseViewModel
    {
        /// <summary>
        /// The row the exercise commands act on; reset to the lowest SequenceNr entry whenever the
        /// module is replaced.
        /// </summary>
        private ExerciseParameterEntity _selectedExerciseParameterEntity;
        /// <summary>
        /// Sorted view over the module's exercise parameter list, rebuilt on each module change;
        /// null until TrainingModuleCommonObj is first set.
        /// </summary>
        private ListCollectionView _exerciseParameterLstObj;

        private ObservableCollection<TrainingTypeEntity> _trainingTypeLstObj;
        private ObservableCollection<CategoryEntity> _categoryLstObj;

        private ICommand _addExerciseCommand;
        private ICommand _removeExerciseCommand;
        private ICommand _moveUpCommand;
        private ICommand _moveDownCommand;
        private ICommand _duplicateExerciseCommand;
        private ICommand _chooseExercisePictureCommand;
        private ICommand _removeExercisePictureCommand;

        /// <summary>
        /// Either a template module or an appointment; the as-cast properties below give non-null
        /// only for the matching type.
        /// </summary>
        private TrainingModuleCommonEntity _trainingModuleCommonObj;

        /// <summary>
        /// Editing is allowed for a template module itself, or for an appointment whose underlying
        /// module is not marked as a template; false otherwise, including when no module is set.
        /// </summary>
        public bool IsEditTrainingModuleAllowed
        {
            get
            {
                if (IsEditingTrainingModule)
                    return true;

                if (TrainingModuleAppointmentObj != null && !TrainingModuleAppointmentObj.TrainingModuleFromCommonObj.IsTemplate)
                    return true;

                return false;
            }
        }

        public bool IsEditingTrainingModule => _trainingModuleCommonObj is TrainingModuleEntity;

        /// <summary>
        /// Clears the picture on the exercise this parameter uses and saves that exercise at once;
        /// enabled only while a picture is present.
        /// </summary>
        public ICommand RemoveExercisePictureCommand => _removeExercisePictureCommand ?? (_removeExercisePictureCommand = new RelayCommand<ExerciseParameterEntity>((e) =>
        {
            e.UsedExerciseObj.Picture = null;
            e.UsedExerciseObj.Save();
        }, (e) => e.ExercisePicture != null));

        /// <summary>
        /// Does nothing when no parameter is passed, the dialog is cancelled or the chosen file
        /// does not exist; otherwise the resized image bytes replace the exercise picture and the
        /// exercise is saved.
        /// </summary>
        public ICommand ChooseExercisePictureCommand => _chooseExercisePictureCommand ?? (_chooseExercisePictureCommand = new RelayCommand<ExerciseParameterEntity>((e) =>
        {
            if (e != null)
            {
                OpenFileDialogViewModel openFileDialog = new OpenFileDialogViewModel();
                openFileDialog.Multiselect = false;
                if (ViewModelFactory.Instance.ShowDialog(openFileDialog) == true)
                {
                    if (File.Exists(openFileDialog.FileName))
                    {
                        byte[] image = ImageResizer.ResizeImage(openFileDialog.FileName, 300);

                        e.UsedExerciseObj.Picture = image;
                        e.UsedExerciseObj.Save();
                    }
                }
            }
        }));

        /// <summary>
        /// Builds a parameter of the same runtime type as the selected one's RealExerciseParameter,
        /// copies its values, keeps the same exercise reference and gives it a fresh key, so it is
        /// stored as a new row.
        /// </summary>
        public ICommand DuplicateExerciseCommand => _duplicateExerciseCommand ?? (_duplicateExerciseCommand = new RelayCommand(() =>
        {
            var exParameterEntity = GenericExerciseHelper.GetExerciseParameterByType(_selectedExerciseParameterEntity.RealExerciseParameter.GetType());
            exParameterEntity.CopyFrom(_selectedExerciseParameterEntity);
            exParameterEntity.UsedExerciseObj = _selectedExerciseParameterEntity.UsedExerciseObj;
            exParameterEntity.SetNew();
            exParameterEntity.PrimaryKey = Guid.NewGuid();
            exParameterEntity.TrainingModuleCommonObj = TrainingModuleCommonObj;
            // Renumbering first lets the copy be placed after the highest number, e.g. a highest
            // number of 2 gives the copy 3, so it lands at the end rather than next to the
            // original.
            TrainingModuleCommonObj.RecalculateExerciseParameterSequenceNumbers();

            exParameterEntity.SequenceNr = _trainingModuleCommonObj.ExerciseParameterLstObj.Max(p => p.SequenceNr) + 1;

            _trainingModuleCommonObj.ExerciseParameterLstObj.Add(exParameterEntity);
            TrainingModuleCommonObj.RecalculateExerciseParameterStatistics();

            _exerciseParameterLstObj.Refresh();
        }, () => _selectedExerciseParameterEntity != null));

        public TrainingModuleEntity TrainingModuleTemplateObj => _trainingModuleCommonObj as TrainingModuleEntity;

        public ObservableCollection<TrainingTypeEntity> TrainingTypeLstObj
        {
            get
            {
                return _trainingTypeLstObj;
            }

            set
            {
                _trainingTypeLstObj = value;
                OnPropertyChanged(nameof(TrainingTypeLstObj));
            }
        }

        public ObservableCollection<CategoryEntity> CategoryLstObj
        {
            get
            {
                return _categoryLstObj;
            }

            set
            {
                _categoryLstObj = value;
                OnPropertyChanged(nameof(CategoryLstObj));
            }
        }

        /// <summary>
        /// Swaps the selected entry with the next one: after renumbering, e.g. selected 1 becomes 2
        /// and the entry that held 2 drops to 1. Enabled only when something is selected and it is
        /// not already at the highest number.
        /// </summary>
        public ICommand MoveDownCommand => _moveDownCommand ?? (_moveDownCommand = new RelayCommand(() =>
        {
            TrainingModuleCommonObj.RecalculateExerciseParameterSequenceNumbers();
            _selectedExerciseParameterEntity.SequenceNr += 1;

            // Excluding the selected entity is needed because it now shares the number it just
            // moved to.
            var swapEntity = _trainingModuleCommonObj.ExerciseParameterLstObj.FirstOrDefault((p) => p.SequenceNr == _selectedExerciseParameterEntity.SequenceNr && p != _selectedExerciseParameterEntity);
            if (swapEntity != null)
                swapEntity.SequenceNr -= 1;
        }, () => _selectedExerciseParameterEntity != null && _trainingModuleCommonObj.ExerciseParameterLstObj.CopiedList.Count != 0 && _selectedExerciseParameterEntity.SequenceNr != _trainingModuleCommonObj.ExerciseParameterLstObj.CopiedList.Max(p => p.SequenceNr)));

        /// <summary>
        /// Mirror of MoveDownCommand: selected 2 becomes 1 and the former 1 becomes 2; disabled at
        /// the lowest number. No Refresh is called, so the shown order follows the live sorting set
        /// up in refreshExerciseParameterLst.
        /// </summary>
        public ICommand MoveUpCommand => _moveUpCommand ?? (_moveUpCommand = new RelayCommand(() =>
        {
            TrainingModuleCommonObj.RecalculateExerciseParameterSequenceNumbers();
            _selectedExerciseParameterEntity.SequenceNr -= 1;

            var swapEntity = _trainingModuleCommonObj.ExerciseParameterLstObj.FirstOrDefault((p) => p.SequenceNr == _selectedExerciseParameterEntity.SequenceNr && p != _selectedExerciseParameterEntity);
            if (swapEntity != null)
                swapEntity.SequenceNr += 1;
        }, () => _selectedExerciseParameterEntity != null && _trainingModuleCommonObj.ExerciseParameterLstObj.CopiedList.Count != 0 && _selectedExerciseParameterEntity.SequenceNr != _trainingModuleCommonObj.ExerciseParameterLstObj.CopiedList.Min(p => p.SequenceNr)));

        /// <summary>
        /// Marks the selected entity deleted and removes it from the list, then renumbers to close
        /// the gap before statistics are recalculated.
        /// </summary>
        public ICommand RemoveExerciseCommand => _removeExerciseCommand ?? (_removeExerciseCommand = new RelayCommand(() =>
        {
            _selectedExerciseParameterEntity.Delete();
            _trainingModuleCommonObj.ExerciseParameterLstObj.Remove(_selectedExerciseParameterEntity);
            TrainingModuleCommonObj.RecalculateExerciseParameterSequenceNumbers();
            TrainingModuleCommonObj.RecalculateExerciseParameterStatistics();

            _exerciseParameterLstObj.Refresh();
        }, () => _selectedExerciseParameterEntity != null));

        /// <summary>
        /// A category must be chosen first, because the chooser is built from the module's
        /// category; without one a prompt is shown and nothing changes.
        /// </summary>
        public ICommand AddExerciseCommand => _addExerciseCommand ?? (_addExerciseCommand = new RelayCommand(() =>
        {
            if (TrainingModuleCommonObj.CategoryFromCommonObj == null)
            {
                DialogServiceFacade.PromptDialog(LocalizationManager.Instance.Translate("MessageChooseCategoryBeforeExercise"), null);
                return;
            }

            var chooseExerciseViewModel = new ChooseExerciseViewModel(TrainingModuleCommonObj.CategoryFromCommonObj);
            ViewModelFactory.Instance.ShowDialog(chooseExerciseViewModel);
            if (chooseExerciseViewModel.DialogResult == true)
            {
                TrainingModuleCommonObj.RecalculateExerciseParameterSequenceNumbers();
                var exParameter = chooseExerciseViewModel.GetExerciseParameterForSelection();
                // After renumbering, Count is used as the new number, e.g. with three entries the
                // new one gets 3.
                exParameter.SequenceNr = _trainingModuleCommonObj.ExerciseParameterLstObj.Count;
                exParameter.TrainingModuleCommonObj = _trainingModuleCommonObj;
                _trainingModuleCommonObj.ExerciseParameterLstObj.Add(exParameter);
                TrainingModuleCommonObj.RecalculateExerciseParameterStatistics();
                // When the underlying training module is new, it gets its own parameter from a
                // second GetExerciseParameterForSelection call, numbered by that module's list
                // count, so both lists receive the exercise.
                if (TrainingModuleCommonObj.TrainingModuleFromCommonObj.IsNew)
                {
                    var exParameterObjNew = chooseExerciseViewModel.GetExerciseParameterForSelection();
                    exParameterObjNew.SequenceNr = _trainingModuleCommonObj.TrainingModuleFromCommonObj.ExerciseParameterLstObj.Count;
                    exParameterObjNew.TrainingModuleCommonObj = (TrainingModuleCommonEntity)_trainingModuleCommonObj.TrainingModuleFromCommonObj;
                    _trainingModuleCommonObj.TrainingModuleFromCommonObj.ExerciseParameterLstObj.Add(exParameterObjNew);
                }

                _exerciseParameterLstObj.Refresh();
            }
        }));

        public ListCollectionView ExerciseParameterLstObj => _exerciseParameterLstObj;

        public ExerciseParameterEntity SelectedExerciseParameterEntity
        {
            get
            {
                return _selectedExerciseParameterEntity;
            }

            set
            {
                _selectedExerciseParameterEntity = value;
                OnPropertyChanged(nameof(SelectedExerciseParameterEntity));
            }
        }

        public TrainingModuleCommonEntity TrainingModuleCommonObj
        {
            get
            {
                return _trainingModuleCommonObj;
            }

            set
            {
                // The value must not be null: its exercise list is read right away to rebuild the
                // view.
                _trainingModuleCommonObj = value;

                refreshExerciseParameterLst(_trainingModuleCommonObj.ExerciseParameterLstObj);
                // These properties are derived from the same field, so their change is raised here
                // too.
                OnPropertyChanged(nameof(IsEditingTrainingModule));
                OnPropertyChanged(nameof(IsEditTrainingModuleAllowed));
                OnPropertyChanged(nameof(TrainingModuleCommonObj));
            }
        }

        public TrainingModuleAppointmentEntity TrainingModuleAppointmentObj => _trainingModuleCommonObj as TrainingModuleAppointmentEntity;

        public TrainingModuleEditViewModel()
        {
            // Rules are keyed by property path through TrainingModuleCommonObj, so they check the
            // underlying module's name and category even when an appointment is edited.
            RegisterValidationRule(nameof(TrainingModuleCommonObj) + ".TrainingModuleFromCommonObj.Name", DefaultValidationRules.NotNullOrEmpty(LocalizationManager.Instance.Translate("MessageEnterNameForTM")));
            RegisterValidationRule(nameof(TrainingModuleCommonObj) + ".TrainingModuleFromCommonObj.CategoryFromCommonObj", DefaultValidationRules.ObjectNull(LocalizationManager.Instance.Translate("MessageChooseCategory")));

            TrainingTypeLstObj = new ObservableCollection<TrainingTypeEntity>(TrainingTypeDAC.Instance.FindAll().ToObservableCollection());
            // Categories with IsSportSpecific false come first, each group ordered by Title.
            CategoryLstObj = new ObservableCollection<CategoryEntity>(CategoryDAC.Instance.FindAll().OrderBy((p) => p.IsSportSpecific).ThenBy((p) => p.Title));

        }

        /// <summary>
        /// Replaces the view rather than reusing it, and raises the ExerciseParameterLstObj change
        /// so bindings switch to it. Selection moves to the lowest SequenceNr entry, or null when
        /// the list is empty.
        /// </summary>
        private void refreshExerciseParameterLst(BrivoNor.Businessobjects.BusinessObjectsList<ExerciseParameterEntity> exParLstObj)
        {
            _exerciseParameterLstObj = new ListCollectionView(exParLstObj);
            _exerciseParameterLstObj.SortDescriptions.Add(new System.ComponentModel.SortDescription("SequenceNr", System.ComponentModel.ListSortDirection.Ascending));
            _exerciseParameterLstObj.IsLiveSorting = true;
            OnPropertyChanged(nameof(ExerciseParameterLstObj));

            SelectedExerciseParameterEntity = exParLstObj.OrderBy(p => p.SequenceNr).FirstOrDefault();
        }

        /// <summary>
        /// Same as setting TrainingModuleCommonObj; the entry point for editing a template module.
        /// </summary>
        public void EditTrainingModuleTemplate(TrainingModuleEntity trainingModuleEntity)
        {
            TrainingModuleCommonObj = trainingModuleEntity;
        }

        /// <summary>
        /// Returns false if any registered rule fails or an appointment ends before it starts; all
        /// messages are gathered into one alert, shown only when there is text.
        /// </summary>
        public bool Validate()
        {
            string errMsg;
            bool retVal = IsValid(out errMsg);
            if (TrainingModuleAppointmentObj != null && TrainingModuleAppointmentObj.EndDate < TrainingModuleAppointmentObj.StartDate)
            {
                retVal = false;
                // Each message ends with a newline so several stack in the one alert.
                errMsg += LocalizationManager.Instance.Translate("MessageEndTimeToEarly") + "\n";
            }

            if (!string.IsNullOrEmpty(errMsg))
            {
                DialogServiceFacade.AlertDialog(errMsg, null);
            }

            return retVal;
        }
    }
}
