/*
 * Backs a view for choosing a training module. It loads all training types plus a made-up "all"
 * entry, and the calendar resource's categories as selectable items. Whenever the search text,
 * category, type or used/unused/own flags change, refreshFilter queries TrainingModuleDAC again
 * and replaces the displayed list. The planner command and the constructor can instead show the
 * suggestion list held by MldTrainingSuggestionsHelper; that helper's
 * HasCalculatedTrainingSuggestion flag decides whether category clicks keep or drop the
 * suggestions. refreshFilter reads CategoryLstObj and _calendarResourceObj, so both must be set
 * before any filter property is changed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Data;
using System.Windows.Input;
using BrivoNor.Businessobjects;
using BrivoNor.Core.Localization;
using BrivoNor.Core.Wpf;
using BrivoNor.Core.Wpf.Commands;
using BrivoNor.Core.Wpf.Helpers;
using BrivoNor.Core.Wpf.ViewModels;
using BrivoNor.Datenbank;
using BrivoNor.MLD.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Constants;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.WpfViewModel.Custom;

namespace BrivoNor.Trainingstimer.WpfViewModel.ViewModels
{
    public class TrainingModuleChooserViewModel : TrtBaseViewModel
    {
        private ObservableCollection<TrainingModuleEntity> _fullTrainingModuleLstObj;
        private ObservableCollection<TrainingModuleEntity> _trainingModuleDisplayLstObj;
        private ObservableCollection<TrainingTypeEntity> _trainingTypeLstObj;
        private TrainingTypeEntity _selectedTrainingTypeObj;
        private TrainingModuleEntity _selectedTrainingModuleObj;
        private string _fullTextContent;
        private ObservableCollection<Selectable<CategoryEntity>> _categoryLstObj;
        private bool _displayUsedTrainingModules;
        private bool _displayOwnTrainingModules;
        private bool _displayUnusedTrainingModules;
        private string _trainingFocusInfoText;
        /// <summary>
        /// Marks the "all" entry added to TrainingTypeLstObj; refreshFilter turns it into a null
        /// type filter.
        /// </summary>
        private static readonly Guid TRAININGTYPE_ALL_GUID = new Guid("6C2E110D-9C4A-4C9F-9B5A-F785344935B4");
        private ICommand _planFromTrainingsFocusCommand;
        private CalendarResourceEntity _calendarResourceObj;
        /// <summary>
        /// Rebuilt for each selected module by refreshExerciseParameterLst; it has no setter, so it
        /// is only replaced there.
        /// </summary>
        private ListCollectionView _exerciseParameterLstObj;
        public ListCollectionView ExerciseParameterLstObj
        {
            get { return _exerciseParameterLstObj; }
        }

        public string TrainingFocusInfoText
        {
            get { return _trainingFocusInfoText; }
            set
            {
                _trainingFocusInfoText = value;
                OnPropertyChanged("TrainingFocusInfoText");
            }
        }

        public TrainingTypeEntity SelectedTrainingTypeObj
        {
            get { return _selectedTrainingTypeObj; }
            set
            {
                _selectedTrainingTypeObj = value;
                OnPropertyChanged("SelectedTrainingTypeObj");
                refreshFilter();
            }
        }

        public ObservableCollection<TrainingTypeEntity> TrainingTypeLstObj
        {
            get { return _trainingTypeLstObj; }
            set
            {
                _trainingTypeLstObj = value;
                OnPropertyChanged("TrainingTypeLstObj");
            }
        }

        public bool DisplayUnusedTrainingModules
        {
            get { return _displayUnusedTrainingModules; }
            set
            {
                _displayUnusedTrainingModules = value;
                // Used and unused are exclusive. Turning one on clears the other's backing field
                // directly rather than through its setter, so refreshFilter runs only once.
                // Turning one off leaves both off, which means no used filter.
                if (value)
                {
                    _displayUsedTrainingModules = false;
                    OnPropertyChanged("DisplayUsedTrainingModules");
                }
                OnPropertyChanged("DisplayUnusedTrainingModules");
                refreshFilter();
            }
        }

        public bool IsTRMSelected
        {
            get { return SelectedTrainingModuleObj != null; }
        }

        public TrainingModuleEntity SelectedTrainingModuleObj
        {
            get { return _selectedTrainingModuleObj; }
            set
            {
                _selectedTrainingModuleObj = value;
                // A null selection keeps the previous exercise parameter view in place; only
                // IsTRMSelected reflects the change.
                if (_selectedTrainingModuleObj != null)
                {
                    refreshExerciseParameterLst(_selectedTrainingModuleObj.ExerciseParameterLstObj);
                }
                OnPropertyChanged("SelectedTrainingModuleObj");

                OnPropertyChanged("IsTRMSelected");
            }
        }

        public bool DisplayOwnTrainingModules
        {
            get { return _displayOwnTrainingModules; }
            set
            {
                _displayOwnTrainingModules = value;
                OnPropertyChanged("DisplayOwnTrainingModules");
                refreshFilter();
            }
        }

        public bool DisplayUsedTrainingModules
        {
            get { return _displayUsedTrainingModules; }
            set
            {
                _displayUsedTrainingModules = value;
                if (value)
                {
                    _displayUnusedTrainingModules = false;
                    OnPropertyChanged("DisplayUnusedTrainingModules");
                }

                OnPropertyChanged("DisplayUsedTrainingModules");
                refreshFilter();
            }
        }

        public ObservableCollection<Selectable<CategoryEntity>> CategoryLstObj
        {
            get { return _categoryLstObj; }
            set
            {
                _categoryLstObj = value;
                OnPropertyChanged("CategoryLstObj");
            }
        }

        public string FullTextContent
        {
            get { return _fullTextContent; }
            set
            {
                _fullTextContent = value;
                OnPropertyChanged("FullTextContent");

                refreshFilter();
            }
        }

        private void refreshFilter()
        {
            // Tri-state argument: true when DisplayUnusedTrainingModules is set, false when only
            // DisplayUsedTrainingModules is set, null when neither is set. For example, used=true
            // and unused=false gives false.
            bool? isUsedTrainingModuleParam = DisplayUnusedTrainingModules ? true : (DisplayUsedTrainingModules ? false : new bool?());
            TrainingModuleDAC dac = TrainingModuleDAC.Instance;
            String searchTerm = FullTextContent;
            List<CategoryEntity> categoryLst = CategoryLstObj.Where(c => c.IsSelected).Select(p => p.Value).ToList();
            // Always passed empty, so categories are the only grouping sent to the query.
            List<SubCategoryEntity> subCategoryLstObj = new List<SubCategoryEntity>();

            // A null selection and the "all" entry both become null, so no single type is passed.
            Guid? trainingTypeIdParam = SelectedTrainingTypeObj == null || SelectedTrainingTypeObj.TrainingTypeID == TRAININGTYPE_ALL_GUID ? new Guid?() : SelectedTrainingTypeObj.TrainingTypeID;
            Boolean boolValue = DisplayOwnTrainingModules;
            // The query result replaces the whole display list, which also discards any suggestion
            // list shown before.
            TrainingModuleDisplayLstObj = dac.FindTrainingModules(searchTerm,
                            categoryLst, subCategoryLstObj,
                            (Guid?)null,
                            trainingTypeIdParam,
                            isUsedTrainingModuleParam,
                            _calendarResourceObj.CalendarResourceID,
                            boolValue).ToObservableCollection();
        }

        public ICommand PlanFromTrainingsFocusCommand
        {
            get
            {
                // Created on first access and cached, so bindings always get the same command
                // instance.
                return _planFromTrainingsFocusCommand ?? (_planFromTrainingsFocusCommand = new RelayCommand(() =>
                {
                    var viewModel = new TrainingFocusPlannerViewModel(_calendarResourceObj);
                    ViewModelFactory.Instance.ShowDialog(viewModel);
                    if (viewModel.DialogResult == true)
                    {
                        // Each of the next three steps can re-filter; the type and unused setters
                        // call refreshFilter. The suggestion list is assigned last so that it
                        // overwrites those filtered results.
                        CategoryLstObj.FirstOrDefault(p => p.Value.CategoryID == TrtConstants.Categories.POWER_CATEGORIES).IsSelected = true;
                        SelectedTrainingTypeObj = viewModel.TestExecutedObj.TrainingsFocusObj.TrainingTypeObj;
                        DisplayUnusedTrainingModules = true;

                        // Sets the helper's text, not this view model's TrainingFocusInfoText. The
                        // text holds the test time, the calculated deviation in percent and the
                        // phase title.
                        MldTrainingSuggestionsHelper.Instance.TrainingFocusInfoText = "Empfehlung basierend auf MLD-Test vom " + viewModel.TestExecutedObj.DateTime.ToString("dd.MM.yyy HH:mm") + ". Abweichung: " + viewModel.CalculatedDeviation + "%, Phase: " + viewModel.TestExecutedObj.TrainingsFocusObj.TrainingTypeObj.Title;
                        TrainingModuleDisplayLstObj = MldTrainingSuggestionsHelper.Instance.CalculatedSuggestionLstObj.ToObservableCollection();
                    }
                }));
            }
        }

        public ObservableCollection<TrainingModuleEntity> TrainingModuleDisplayLstObj
        {
            get { return _trainingModuleDisplayLstObj; }
            set
            {
                _trainingModuleDisplayLstObj = value;
                OnPropertyChanged("TrainingModuleDisplayLstObj");
            }
        }

        /// <summary>
        /// Leaves every list and the calendar resource unset; only the other constructor sets them.
        /// </summary>
        public TrainingModuleChooserViewModel()
        {
        }

        public TrainingModuleChooserViewModel(CalendarResourceEntity calendarResourceObj)
        {
            // With no database environment configured, the instance stays empty, like one built by
            // the parameterless constructor.
            if (GlobalDBEnvironment.Instance.Dbenvironments.Count == 0) return;

            _calendarResourceObj = calendarResourceObj;

            TrainingTypeLstObj =
                new ObservableCollection<TrainingTypeEntity>(
                    TrainingTypeDAC.Instance.FindAll().ToObservableCollection());

            // Inserted at index 0 so that FirstOrDefault below picks "all" as the default type.
            TrainingTypeLstObj.Insert(0, new TrainingTypeEntity
            {
                TitleDE = LocalizationManager.Instance.Translate("LabelAll"),
                TrainingTypeID = TRAININGTYPE_ALL_GUID
            });

            // Set through the backing field so that refreshFilter does not run before
            // CategoryLstObj exists.
            _selectedTrainingTypeObj = TrainingTypeLstObj.FirstOrDefault();
            OnPropertyChanged("SelectedTrainingTypeObj");

            // OrderBy on a bool puts non-sport-specific categories (false) before sport-specific
            // ones, then sorts by title. Every item starts unselected.
            CategoryLstObj =
                new ObservableCollection<Selectable<CategoryEntity>>(
                    CategoryDAC.Instance.FindByCalendarResource(calendarResourceObj)
                        .OrderBy(p => p.IsSportSpecific)
                        .ThenBy(p => p.Title)
                        .Select(p => new Selectable<CategoryEntity>(p, false)
                        {
                            OnSelectAction = () =>
                            {
                                // While a calculated suggestion is shown, selecting the power
                                // category returns at once, so the suggestion list stays.
                                // Selecting any other category clears the flag and goes on to
                                // filter normally.
                                if (MldTrainingSuggestionsHelper.Instance.HasCalculatedTrainingSuggestion)
                                {
                                    if (p.CategoryID != TrtConstants.Categories.POWER_CATEGORIES)
                                    {
                                        MldTrainingSuggestionsHelper.Instance.HasCalculatedTrainingSuggestion = false;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }

                                // Selection is kept to one category: every other item is
                                // unselected.
                                foreach (var category in CategoryLstObj)
                                {
                                    if (category.Value.CategoryID != p.CategoryID)
                                    {
                                        category.IsSelected = false;
                                    }
                                }

                                // Any category other than power resets the type to "all". The
                                // backing field is used here so that refreshFilter runs only once,
                                // below.
                                if (p.CategoryID != TrtConstants.Categories.POWER_CATEGORIES)
                                {
                                    _selectedTrainingTypeObj = TrainingTypeLstObj.FirstOrDefault();
                                    OnPropertyChanged("SelectedTrainingTypeObj");
                                }

                                refreshFilter();
                            },
                            OnDeselectAction = () =>
                            {
                                // Any deselection ends the suggestion mode, so later clicks filter
                                // normally.
                                if (MldTrainingSuggestionsHelper.Instance.
                                    HasCalculatedTrainingSuggestion)
                                {
                                    MldTrainingSuggestionsHelper.Instance.
                                        HasCalculatedTrainingSuggestion = false;
                                }

                                // Re-queries only when no category is left selected. Switching to
                                // another category already re-filters in that category's select
                                // action.
                                if (CategoryLstObj.All(ph => ph.IsSelected == false)) refreshFilter();
                            }
                        }));

            // The power category is the initial selection.
            CategoryLstObj.FirstOrDefault(p => p.Value.CategoryID == TrtConstants.Categories.POWER_CATEGORIES).IsSelected = true;

            // A suggestion already calculated by the helper replaces whatever the initial
            // selection produced.
            if (MldTrainingSuggestionsHelper.Instance.HasCalculatedTrainingSuggestion)
            {
                TrainingModuleDisplayLstObj =
                    MldTrainingSuggestionsHelper.Instance.CalculatedSuggestionLstObj.ToObservableCollection();
            }
        }

        private void refreshExerciseParameterLst(BusinessObjectsList<ExerciseParameterEntity> exParLstObj)
        {
            // Wraps the module's own parameter list in a new view each time, so sorting does not
            // reorder the module's list itself.
            _exerciseParameterLstObj = new ListCollectionView(exParLstObj);
            _exerciseParameterLstObj.SortDescriptions.Add(new System.ComponentModel.SortDescription("SequenceNr", System.ComponentModel.ListSortDirection.Ascending));
            // Keeps the ascending SequenceNr order current when items report changes to that
            // value.
            _exerciseParameterLstObj.IsLiveSorting = true;

            // Raised by hand because the property has no setter to do it.
            OnPropertyChanged("ExerciseParameterLstObj");
        }
    }
}
