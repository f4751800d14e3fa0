/*
 * A view model for choosing an exercise parameter template. The user filters the list by one
 * category, its subcategories, free text, own entries and used or unused state. Each filter
 * setter, and each select or deselect handler on the category and subcategory wrappers, calls
 * refreshExerciseParameterLst. That method builds a ComplexFinder query and replaces
 * ExerciseParameterLstObj with the sorted result. Changing the selection goes through a
 * save/discard/cancel prompt when the current entry has unsaved changes. Commands create, save,
 * delete or picture entries and confirm the choice. GetExerciseParameterForSelection then turns
 * the chosen entry into a fresh non-template copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.Core.Interfaces;
using BrivoNor.Core.Wpf.ViewModels;
using BrivoNor.Core.Wpf.Commands;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using System.Collections.ObjectModel;
using System.Windows.Input;
using BrivoNor.Core.Wpf.Helpers;

using BrivoNor.Trainingstimer.BusinessObjects.Info;
using BrivoNor.Core.Wpf;
using System.IO;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Core.Localization;
using BrivoNor.Trainingstimer.WpfViewModel.Custom;
namespace BrivoNor.Trainingstimer.WpfViewModel.ViewModels
{
    public class ChooseExerciseViewModel : TrtBaseViewModel
    {
        #region ICommand

        private ICommand _openJumpFormCommand;
        public ICommand OpenJumpFormCommand
        {
            get
            {
                // Like every command here, it is created on first access and cached in its backing
                // field, so bindings always receive the same instance.
                return _openJumpFormCommand ?? (_openJumpFormCommand = new RelayCommand(() => InjectionFacade.Instance.OpenJumpsForm()));
            }
        }

        private ICommand _saveExerciseParameterCommand;
        public ICommand SaveExerciseParameterCommand
        {
            get
            {
                // Save is enabled only while an entry is selected and its underlying
                // RealExerciseParameter reports unsaved changes.
                return _saveExerciseParameterCommand ?? (_saveExerciseParameterCommand = new RelayCommand(
                    () =>
                    {
                        this._selectedExerciseParameterObj.RealExerciseParameter.Save();
                    },
                    () =>
                    {
                        return SelectedExerciseParameterObj != null
                             && !SelectedExerciseParameterObj.RealExerciseParameter.IsSaved;
                    }
                    ));
            }
        }

        private ICommand _deleteExerciseParameterCommand;
        public ICommand DeleteExerciseParameterCommand
        {
            get
            {
                // This command has no CanExecute delegate, so the missing-selection case is
                // handled inside the body instead.
                return _deleteExerciseParameterCommand ?? (_deleteExerciseParameterCommand = new RelayCommand(
                    () =>
                    {
                        if (this._selectedExerciseParameterObj != null)
                        {
                            DialogServiceFacade.ConfirmDialog(LocalizationManager.Instance.Translate("MessageDeleteExercise"),
                                (s, result) =>
                                {
                                    // The result is compared with true, so a dismissed dialog
                                    // returning null or false deletes nothing.
                                    if (result == true)
                                    {
                                        // Delete only marks the entity; the Save call after it
                                        // writes the deletion, and then the entry is removed from
                                        // the displayed list without running the query again.
                                        this._selectedExerciseParameterObj.RealExerciseParameter.Delete();
                                        this._selectedExerciseParameterObj.RealExerciseParameter.Save();
                                        this.ExerciseParameterLstObj.Remove(this._selectedExerciseParameterObj);

                                    }

                                });
                        }
                    }
                    ));
            }
        }

        private ICommand _chooseExercisePictureCommand;
        public ICommand ChooseExercisePictureCommand
        {
            get
            {
                // The entity comes from the command parameter rather than from the current
                // selection, so any row can set its own picture.
                return _chooseExercisePictureCommand ?? (_chooseExercisePictureCommand = new RelayCommand<ExerciseParameterEntity>(
                    e =>
                    {
                        if (e != null)
                        {

                            OpenFileDialogViewModel dlg = new OpenFileDialogViewModel();
                            dlg.Multiselect = false;
                            if (ViewModelFactory.Instance.ShowDialog(dlg) == true)
                            {
                                //hinterlegen des Bildes und abspeichern des digs. Teils
                                if ((File.Exists(dlg.FileName)))
                                {

                                    // The chosen file is resized via ImageResizer with an argument
                                    // of 80, and the bytes go onto the shared exercise object,
                                    // which is saved immediately on its own.
                                    byte[] picBytes = ImageResizer.ResizeImage(dlg.FileName, 80);
                                    e.UsedExerciseObj.Picture = picBytes;
                                    e.UsedExerciseObj.Save();

                                }

                            }

                        }


                    }
                    ));
            }
        }

        private ICommand _newExerciseParameterCommand;
        public ICommand NewExerciseParameterCommand
        {
            get
            {
                return _newExerciseParameterCommand ?? (_newExerciseParameterCommand = new RelayCommand(
                    () =>
                    {
                        var vm = new ExerciseParameterViewModel();
                        // The dialog is opened with onlySaveChanges: true, and only a DialogResult
                        // of true adds the new entry to the list.
                        ViewModelFactory.Instance.ShowDialog(vm, onlySaveChanges: true);
                        if (vm.DialogResult == true)
                        {
                            ExerciseParameterLstObj.Add(vm.ExerciseParameterObj);
                            // Selecting the new entry goes through the property setter, so unsaved
                            // changes on the previous selection are prompted for first.
                            this.SelectedExerciseParameterObj = vm.ExerciseParameterObj;
                        }

                    }
                    ));
            }
        }



        private ICommand _selectExerciseParameterCommand;
        public ICommand SelectExerciseParameterCommand
        {
            get
            {
                return _selectExerciseParameterCommand ?? (_selectExerciseParameterCommand = new RelayCommand(
                    () =>
                    {

                        // Setting DialogResult confirms the choice; CanExecute keeps this
                        // unavailable until an entry is selected.
                        DialogResult = true;
                    }
                    , () => _selectedExerciseParameterObj != null
                    ));
            }
        }

        #endregion
        #region Properties
        private ExerciseParameterEntity _selectedExerciseParameterObj;
        public ExerciseParameterEntity SelectedExerciseParameterObj
        {
            get
            {
                return _selectedExerciseParameterObj;
            }

            set
            {
                // The cancel answer sets this flag to false. It only takes effect if
                // YesNoCancelDialog runs its callback before returning, because the flag is read
                // right after the call.
                bool changeExercise = true;
                if (this._selectedExerciseParameterObj != null
                    && !this._selectedExerciseParameterObj.RealExerciseParameter.IsSaved)
                {

                    DialogServiceFacade.YesNoCancelDialog(LocalizationManager.Instance.Translate("MessageExerciseSaveChanges"),
                        (s, e) =>
                        {
                            // Yes saves and then switches, Cancel (null) keeps the old selection,
                            // and No undoes the pending changes and then switches.
                            if (e == true)
                            {
                                this._selectedExerciseParameterObj.RealExerciseParameter.Save();
                            }
                            else if (e == null)
                            {
                                changeExercise = false;
                            }
                            else
                            {
                                this._selectedExerciseParameterObj.RealExerciseParameter.UndoChanges();
                            }
                        });
                }

                if (changeExercise)
                {
                    _selectedExerciseParameterObj = value;
                }


                // This is raised even when the switch was cancelled, so a bound list falls back to
                // the entry that is still selected.
                OnPropertyChanged("SelectedExerciseParameterObj");
            }
        }


        private bool _displayOwnExercise;
        public bool DisplayOwnExercise
        {
            get
            {
                return _displayOwnExercise;
            }

            set
            {
                // Every change of this flag runs a new query, adding or dropping the current-user
                // filter.
                _displayOwnExercise = value;
                refreshExerciseParameterLst();
                OnPropertyChanged("DisplayOwnExercise");
            }
        }

        /// <summary>
        /// The whole collection is replaced by refreshSubcategoryLst whenever the category
        /// selection changes, so views rebind through PropertyChanged rather than through item
        /// changes.
        /// </summary>
        private ObservableCollection<Selectable<SubCategoryEntity>> _subcategoryLstObj = new ObservableCollection<Selectable<SubCategoryEntity>>();

        /// <summary>
        /// Übungsunterkategorien
        /// </summary>
        public ObservableCollection<Selectable<SubCategoryEntity>> SubcategoryLstObj
        {
            get
            {
                return _subcategoryLstObj;
            }
            set
            {
                _subcategoryLstObj = value;
                OnPropertyChanged("SubcategoryLstObj");
            }
        }

        private ObservableCollection<Selectable<CategoryEntity>> _categoryLstObj = new ObservableCollection<Selectable<CategoryEntity>>();

        /// <summary>
        /// Übungskategorien
        /// </summary>
        public ObservableCollection<Selectable<CategoryEntity>> CategoryLstObj
        {
            get
            {
                return _categoryLstObj;
            }
            set
            {
                _categoryLstObj = value;
                OnPropertyChanged("CategoryLstObj");
            }
        }



        /// <summary>
        /// A null or empty text adds no text filter; every assignment requeries the list.
        /// </summary>
        private string _fullTextContent;

        /// <summary>
        /// Freitext 
        /// </summary>
        public string FullTextContent
        {
            get
            {
                return _fullTextContent;
            }
            set
            {
                _fullTextContent = value;
                OnPropertyChanged("FullTextContent");
                refreshExerciseParameterLst();
            }
        }



        /// <summary>
        /// Each refresh assigns a new collection instance instead of changing items, which is why
        /// the setter must raise PropertyChanged.
        /// </summary>
        private ObservableCollection<ExerciseParameterEntity> _exerciseParameterLstObj;
        public ObservableCollection<ExerciseParameterEntity> ExerciseParameterLstObj
        {
            get
            {
                return _exerciseParameterLstObj;
            }

            set
            {
                _exerciseParameterLstObj = value;
                OnPropertyChanged("ExerciseParameterLstObj");
            }
        }



        #endregion

        private bool _displayUnusedExercises;
        public bool DisplayUnusedExercises
        {
            get
            {
                return _displayUnusedExercises;
            }

            set
            {
                // Used and unused mode are mutually exclusive. Turning one on clears the other's
                // field directly, which avoids a second refresh through its setter, and announces
                // that change. Both may be false at once.
                _displayUnusedExercises = value;

                if (value)
                {
                    _displayUsedExercises = false;
                    OnPropertyChanged("DisplayUsedExercises");
                }

                OnPropertyChanged("DisplayUnusedExercises");
                refreshExerciseParameterLst();
            }
        }

        private bool _displayUsedExercises;
        public bool DisplayUsedExercises
        {
            get
            {
                return _displayUsedExercises;
            }

            set
            {
                _displayUsedExercises = value;

                if (value)
                {
                    _displayUnusedExercises = false;
                    OnPropertyChanged("DisplayUnusedExercises");
                }

                OnPropertyChanged("DisplayUsedExercises");
                refreshExerciseParameterLst();
            }
        }



        #region Methods
        // anzuzeigenden Subkategorien holen
        private void refreshSubcategoryLst()
        {
            // The subcategories of the selected categories are flattened, sorted by CategoryID and
            // wrapped as selected. In an object initializer IsSelected is assigned before the
            // actions are attached, so building the list triggers no refresh.
            SubcategoryLstObj =
            CategoryLstObj.Where(p=>p.IsSelected).SelectMany(p=>p.Value.SubCategoryLstObj).OrderBy(p=>p.CategoryID).Select(p => new Selectable<SubCategoryEntity>(p, false)
            {
                IsSelected = true
                , OnSelectAction = () => refreshExerciseParameterLst()
                , OnDeselectAction = () => refreshExerciseParameterLst()
            })
            .ToObservableCollection();

        }

        /// <summary>
        /// Every filter is combined with AND into one query. An empty filter adds nothing, so with
        /// no filters set the result is all templates ordered by exercise name.
        /// </summary>
        private void refreshExerciseParameterLst()
        {

            ComplexFinder finder = new ComplexFinder();

            #region JOIN ExerciseParameter


            // The join to the exercise table makes exercise columns such as name, description and
            // category available to the filters below.
            finder.AddJoin(ExerciseEntityInfo.CLASSNAME, ExerciseEntityInfo.EXERCISEIDFULL, ExerciseParameterEntityInfo.EXERCISEIDFULL);

            #endregion
            //   not used and unused
            if (!(DisplayUsedExercises || DisplayUnusedExercises))
            {
                finder.AddSingleField(ELogicType.And, ExerciseParameterEntityInfo.ISTEMPLATEFULL, true);
            }


            #region Freitextsuche

            // Freitext
            if (!string.IsNullOrEmpty(FullTextContent))
            {

                // Name and description are OR'ed inside one grouped token that is ANDed as a
                // whole. For example, "run" becomes "%run%" and matches either column.
                FinderComplexToken c = new FinderComplexToken();
                c.AddToken(new FinderSingleToken(ELogicType.Or, ExerciseEntityInfo.DESCRIPTIONFULL, ECompareType.Like, "%" + FullTextContent + "%"));
                c.AddToken(new FinderSingleToken(ELogicType.Or, ExerciseEntityInfo.NAMEFULL, ECompareType.Like, "%" + FullTextContent + "%"));
                finder.AddToken(c);
            }

            #endregion

            #region Not used and already used exercises

            // Alle ungenutzten Übungen anzeigen
            // => keine Einträge vorhanden
            if (DisplayUnusedExercises)
            {
                // Unused means the parameter's common module ID is null or matches no appointment
                // ID; this raw SQL fragment is added as a single AND token.
                finder.AddToken(new FinderSQLToken(ELogicType.And,
                    ExerciseParameterEntityInfo.TRAININGMODULECOMMONIDFULL + "  is null or "
                    + ExerciseParameterEntityInfo.TRAININGMODULECOMMONIDFULL + " not in(select "
                    + TrainingModuleAppointmentEntityInfo.TRAININGMODULEAPPOINTMENTIDFULL
                    + " from " + TrainingModuleAppointmentEntityInfo.CLASSNAME + ")"));
            }
            // Alle bereits genutzten Übungen anzeigen
            // => min 1 Eintrag vorhanden
            else if (DisplayUsedExercises)
            {
                // Used mode is an inner join to the appointments instead, so only parameters with
                // at least one matching appointment remain.
                finder.AddJoin(
                    TrainingModuleAppointmentEntityInfo.CLASSNAME, TrainingModuleAppointmentEntityInfo.TRAININGMODULEAPPOINTMENTIDFULL,
                    ExerciseParameterEntityInfo.TRAININGMODULECOMMONIDFULL);

            }

            #endregion

            #region own exercise

            if (DisplayOwnExercise)
            {
                // This keeps only entries created by the logged-in user.
                finder.AddSingleField(ELogicType.And, ExerciseParameterEntityInfo.OBJECTCREATEDUSERIDFULL, UserRightsManager.Instance.CurrentCfgUser.UserID);
            }

            #endregion

            // welche Übungskategorien sind ausgewählt
            if (CategoryLstObj.Count(p => p.IsSelected) > 0)
            {
                // Selected IDs become a quoted IN list, for example IDs A and B give in('A','B').
                // The Count check avoids producing in('') when nothing is selected.
                finder.AddToken(new FinderSQLToken(ELogicType.And,
                    ExerciseEntityInfo.CATEGORYIDFULL + " in('" +
                    String.Join("','", CategoryLstObj.Where(p => p.IsSelected).Select(p => p.Value.CategoryID)) +
                    "')"));
            }


            // welche Übungsunterkategorien sind ausgewählt
            if (SubcategoryLstObj.Count(p => p.IsSelected) > 0)
            {
                // Subcategories are filtered on the exercise parameter's own SUBCATEGORYID rather
                // than on the exercise's.
                finder.AddToken(new FinderSQLToken(ELogicType.And,
                    ExerciseParameterEntityInfo.SUBCATEGORYIDFULL + " in('" +
                    String.Join("','", SubcategoryLstObj.Where(p => p.IsSelected).Select(p => p.Value.SubCategoryID)) +
                    "')"));
            }

            // Auswahl in die  Liste laden
            ExerciseParameterLstObj = ExerciseParameterDAC.Instance.Find(finder).OrderBy(p => p.ExerciseName).ToObservableCollection();




        }

        /// <summary>
        /// categoryObj, when given, preselects the category in the list with the same CategoryID.
        /// </summary>
        public ChooseExerciseViewModel(CategoryEntity categoryObj = null)
        {
            #region init Categorie-Liste
            // Categories with a false IsSportSpecific sort first, then by title. Only one may be
            // selected, which the select handler enforces.
            CategoryLstObj = CategoryDAC.Instance.FindAll().OrderBy(p => p.IsSportSpecific).ThenBy(p => p.Title).Select(p => new Selectable<CategoryEntity>(p, false)
            {
                OnSelectAction = () =>
                {
                    // nur eine Übungskategorie zulässig
                    foreach (var item in CategoryLstObj)
                    {
                        // Clearing the other categories fires their deselect handlers. They see
                        // this category still selected and skip refreshing, so the lists are
                        // rebuilt once below.
                        if (item.Value.CategoryID != p.CategoryID)
                        {
                            item.IsSelected = false;
                        }
                    }
                    refreshSubcategoryLst();
                    refreshExerciseParameterLst();
                },
                OnDeselectAction = () =>
                {
                    // A deselect refreshes only when no category is left selected; during a
                    // switch, the newly selected category's handler does the refresh.
                    if (CategoryLstObj.All(ph => !ph.IsSelected))
                    {
                        refreshSubcategoryLst();
                        refreshExerciseParameterLst();
                    }
                }
            }).ToObservableCollection();

            #endregion

            #region ExerciseParameter

            // The initial list is all templates, matching what a refresh with no filters returns
            // but without sorting by name.
            ExerciseParameterLstObj = ExerciseParameterDAC.Instance.FindByIsTemplate(true).ToObservableCollection();


            #endregion

            if (categoryObj != null)
            {
                CategoryLstObj.FirstOrDefault(p => p.Value.CategoryID == categoryObj.CategoryID).IsSelected = true;
            }
        }

        public ExerciseParameterEntity GetExerciseParameterForSelection()
        {


            // This needs a selected entry, which the select command's CanExecute guarantees. A new
            // instance of the same concrete type is created and filled from the template's field
            // values.
            ExerciseParameterEntity newEx = GenericExerciseHelper.GetExerciseParameterByType(this._selectedExerciseParameterObj.RealExerciseParameter.GetType());
            newEx.CopyFrom(this._selectedExerciseParameterObj.RealExerciseParameter);
            // SetNew marks the copy as unsaved-new, and the exercise object is assigned from the
            // template so both refer to the same exercise.
            newEx.SetNew();
            newEx.UsedExerciseObj = this._selectedExerciseParameterObj.RealExerciseParameter.UsedExerciseObj;
            // A fresh key and IsTemplate = false make saving the copy add a new record instead of
            // overwriting the template, and keep it out of the template list.
            newEx.PrimaryKey = Guid.NewGuid();
            newEx.IsTemplate = false;

            return newEx;





        }
        #endregion


    }
}
