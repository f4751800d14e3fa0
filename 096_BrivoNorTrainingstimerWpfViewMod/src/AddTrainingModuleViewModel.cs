/*
 * Backs a dialog in which the user plans a training module into a calendar slot, creates a new
 * module for that slot, or edits an existing appointment or template. The current mode lives in
 * _viewMode, and setViewMode raises change notifications for every flag derived from it. The
 * entity being worked on is held in the single field _trainingModuleCommonObj and exposed as
 * TrainingModuleObj or TrainingModuleAppointmentObj by runtime type. Setting either property
 * rewires PropertyChanged handlers that raise HasChanges. The commands read that flag and the
 * chooser's selection, and the save commands wrap several saves in one database transaction.
 * Callers construct the view model with a calendar resource and then call one of the Initialize
 * overloads; the plan and create commands read the Appointment that only the Appointment overload
 * stores.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Infragistics.Controls.Schedules;
using BrivoNor.Businessobjects;
using BrivoNor.Core.Interfaces;
using BrivoNor.Core.Localization;
using BrivoNor.Core.Wpf;
using BrivoNor.Core.Wpf.Commands;
using BrivoNor.Core.Wpf.Helpers;
using BrivoNor.Core.Wpf.ViewModels;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.WpfViewModel.Custom;
using BrivoNor.Trainingstimer.WpfViewModel.Enums;

namespace BrivoNor.Trainingstimer.WpfViewModel.ViewModels
{
  /// <summary>
  /// ViewModel, welches das Dialogfenster "Training planen/bearbeiten" mit Inhalt beliefert.<br />
  /// Dieses entscheidet anhand des Modus (planen/bearbeiten) den entsprechenden Anzeigemodus.
  /// </summary>
  public class AddTrainingModuleViewModel : TrtBaseViewModel
  {
    #region fields

    /// <summary>
    /// Calendar slot given to Initialize(Appointment, ...). Its UTC Start and End are converted to
    /// local time, and its OwningResourceId is parsed as a Guid to look up the calendar resource
    /// for new appointments.
    /// </summary>
    private Appointment _appointment;

    /// <summary>
    /// Starts in Plan. Change it through setViewMode so that bound flags such as IsPlanning and
    /// DialogTitle are refreshed.
    /// </summary>
    private EPlanViewMode _viewMode = EPlanViewMode.Plan;
    private TrainingModuleChooserViewModel _trainingModuleChooserViewModel;
    private TrainingModuleEditViewModel _trainingModuleEditViewModel;

    /// <summary>
    /// Single backing store behind both TrainingModuleObj and TrainingModuleAppointmentObj.
    /// Whichever getter matches its runtime type returns it, and the other returns null.
    /// </summary>
    private TrainingModuleCommonEntity _trainingModuleCommonObj;
    private ObservableCollection<Selectable<CategoryEntity>> _categoryLstObj;

    private TrainingModuleEntity _trainingModuleObj;

    #endregion

    #region Commands

    private ICommand _planTrainingModuleAppointmentCommand;

    public ICommand PlanTrainingModuleAppointmentCommand
    {
      get
      {
        if (_planTrainingModuleAppointmentCommand == null)
        {
          // Creates a new appointment from the template selected in the chooser, gives it the
          // slot's times converted to local time, a fresh id and the owning resource, and saves it
          // outside any transaction. The command can run only while a chooser and a selection
          // exist.
          _planTrainingModuleAppointmentCommand = new RelayCommand(() =>
          {
            TrainingModuleAppointmentObj = new TrainingModuleAppointmentEntity();
            TrainingModuleAppointmentObj.AssignTrainingModule(_trainingModuleChooserViewModel.SelectedTrainingModuleObj.RealTrainingModule);
            TrainingModuleAppointmentObj.SetNew();
            TrainingModuleAppointmentObj.StartDate = TimeZoneInfoProvider.DefaultProvider.ConvertUtcToLocal(_appointment.Start);
            TrainingModuleAppointmentObj.EndDate = TimeZoneInfoProvider.DefaultProvider.ConvertUtcToLocal(_appointment.End);
            TrainingModuleAppointmentObj.TrainingModuleAppointmentID = Guid.NewGuid();
            TrainingModuleAppointmentObj.CalendarResourceObj = CalendarResourceDAC.Instance.FindByCalendarResourceID(new Guid(_appointment.OwningResourceId));
            TrainingModuleAppointmentObj.Save();

            // if current changed TM is in TM suggestion list then delete it from this list
            if (MldTrainingSuggestionsHelper.Instance.CalculatedSuggestionLstObj != null && MldTrainingSuggestionsHelper.Instance.CalculatedSuggestionLstObj.Any(p => p.TrainingModuleID == _trainingModuleChooserViewModel.SelectedTrainingModuleObj.TrainingModuleID))
            {
              var trmSuggested = MldTrainingSuggestionsHelper.Instance.CalculatedSuggestionLstObj.FirstOrDefault(p => p.TrainingModuleID == _trainingModuleChooserViewModel.SelectedTrainingModuleObj.TrainingModuleID);
              MldTrainingSuggestionsHelper.Instance.CalculatedSuggestionLstObj.Remove(trmSuggested);
              // Once the planned module is removed from the suggestion list, an emptied list
              // clears HasCalculatedTrainingSuggestion. A later Initialize with suggestions then
              // closes the dialog at once.
              if (MldTrainingSuggestionsHelper.Instance.CalculatedSuggestionLstObj.Count == 0)
              {
                MldTrainingSuggestionsHelper.Instance.HasCalculatedTrainingSuggestion = false;
              }
            }
            
            // A true result passes through the DialogResult setter without the save prompt,
            // because only false triggers it.
            DialogResult = true;
          }, () => _trainingModuleChooserViewModel != null && _trainingModuleChooserViewModel.SelectedTrainingModuleObj != null);
        }
        return _planTrainingModuleAppointmentCommand;
      }
    }

    private ICommand _createNewTrainingModuleCommand;

    public ICommand CreateNewTrainingModuleCommand
    {
      get
      {
        if (_createNewTrainingModuleCommand == null)
        {
          // Builds an unsaved appointment with a new module and a fresh module id, using the
          // slot's resource and times. It hands the appointment to the editor and switches to New
          // mode. Nothing reaches the database until
          // CreateAndPlanNewTrainingModuleAppointmentCommand runs.
          _createNewTrainingModuleCommand = new RelayCommand(() =>
          {
            TrainingModuleAppointmentObj = new TrainingModuleAppointmentEntity();
            TrainingModuleAppointmentObj.TrainingModuleObj = new TrainingModuleEntity();
            TrainingModuleAppointmentObj.TrainingModuleObj.TrainingModuleID = Guid.NewGuid();
            TrainingModuleAppointmentObj.CalendarResourceObj = CalendarResourceDAC.Instance.FindByCalendarResourceID(new Guid(_appointment.OwningResourceId));
            TrainingModuleAppointmentObj.StartDate = TimeZoneInfoProvider.DefaultProvider.ConvertUtcToLocal(_appointment.Start);
            TrainingModuleAppointmentObj.EndDate = TimeZoneInfoProvider.DefaultProvider.ConvertUtcToLocal(_appointment.End);
            _trainingModuleEditViewModel.TrainingModuleCommonObj = TrainingModuleAppointmentObj;
            setViewMode(EPlanViewMode.New);
          });
        }
        return _createNewTrainingModuleCommand;
      }
    }

    private ICommand _createAndPlanNewTrainingModuleAppointmentCommand;

    public ICommand CreateAndPlanNewTrainingModuleAppointmentCommand
    {
      get
      {
        if (_createAndPlanNewTrainingModuleAppointmentCommand == null)
        {
          _createAndPlanNewTrainingModuleAppointmentCommand = new RelayCommand(() =>
          {
            // The module is saved before the appointment that refers to it, in the same
            // transaction. Any exception rolls both back and is rethrown to the caller. The
            // command is enabled only when an appointment exists and HasChanges is true.
            var db = GlobalDBEnvironment.Instance.Database.BeginTransaction();
            try
            {
              TrainingModuleAppointmentObj.CalendarResourceObj = CalendarResourceDAC.Instance.FindByCalendarResourceID(new Guid(_appointment.OwningResourceId));
              TrainingModuleAppointmentObj.TrainingModuleObj.Save(db);
              TrainingModuleAppointmentObj.Save(db);
              db.CommitTransaction();
              DialogResult = true;
            }
            catch (Exception)
            {
              db.RollBackTransaction();
              throw;
            }
          }, () => TrainingModuleAppointmentObj != null && HasChanges);
        }
        return _createAndPlanNewTrainingModuleAppointmentCommand;
      }
    }

    private ICommand _returnToPlanModeCommand;

    public ICommand ReturnToPlanModeCommand
    {
      get
      {
        if (_returnToPlanModeCommand == null)
        {
          // Reverts the edits on the current entity through undoChanges, so
          // _trainingModuleCommonObj must not be null here. The field is then cleared directly
          // rather than through the property setters, so no property notification is raised and
          // HasChanges keeps its value.
          _returnToPlanModeCommand = new RelayCommand(() =>
          {
            this.undoChanges();
            setViewMode(EPlanViewMode.Plan);
            _trainingModuleCommonObj = null;
          });
        }
        return _returnToPlanModeCommand;
      }
    }

    private ICommand _saveTrainingModuleAppointmentCommand;

    public ICommand SaveTrainingModuleAppointmentCommand
    {
      get
      {
        if (_saveTrainingModuleAppointmentCommand == null)
        {
          _saveTrainingModuleAppointmentCommand = new RelayCommand(() =>
          {
            // Validation failure stops the command before any transaction is opened.
            if (!_trainingModuleEditViewModel.Validate())
            {
              return;
            }
            

            // The module (and the appointment, when no template is loaded) and every exercise
            // parameter are written in one transaction. Errors roll back and are shown to the user
            // as an alert.
            var db = GlobalDBEnvironment.Instance.Database.BeginTransaction();
            try
            {
              if ( _trainingModuleEditViewModel.TrainingModuleTemplateObj != null)
              {
                // update from TM template
                _trainingModuleEditViewModel.TrainingModuleCommonObj.TrainingModuleFromCommonObj.Save(db);
              }
              else
              {
                _trainingModuleEditViewModel.TrainingModuleCommonObj.TrainingModuleFromCommonObj.Save(db);
                _trainingModuleEditViewModel.TrainingModuleAppointmentObj.Save(db);
              }
              // ToList iterates over a snapshot, so the loop does not walk the live list while the
              // parameters are saved.
              foreach (var exPar in _trainingModuleEditViewModel.TrainingModuleCommonObj.ExerciseParameterLstObj.ToList())
              {
                exPar.Save(db);
              }
              db.CommitTransaction();
            }
            catch (Exception ex)
            {
              db.RollBackTransaction();
              DialogServiceFacade.AlertDialog(ex.Message, null);
            }
            // IsEditTM is true only in Edit mode with a TrainingModuleEntity loaded. Template
            // edits therefore return to the chooser, and appointment or new-module saves close the
            // dialog.
            if (!IsEditTM)
            {
              DialogResult = true;
            }
            else
            {
              ReturnToPlanModeCommand.Execute(null);    
            }
            
          }, () => _trainingModuleCommonObj != null && HasChanges);
        }
        return _saveTrainingModuleAppointmentCommand;
      }
    }

    private ICommand _deleteTrainingModuleAppointmentCommand;

    public ICommand DeleteTrainingModuleAppointmentCommand
    {
      get
      {
        if (_deleteTrainingModuleAppointmentCommand == null)
        {
          _deleteTrainingModuleAppointmentCommand = new RelayCommand(() =>
          {
            // The callback treats a null answer as no via GetValueOrDefault. An appointment is
            // deleted in preference to a module, and Delete followed by Save persists the removal
            // before the dialog closes with true.
            DialogServiceFacade.ConfirmDialog(LocalizationManager.Instance.Translate("MessageDeleteTM"), (sender, e) =>
            {
              if (e.GetValueOrDefault())
              {
                if (TrainingModuleAppointmentObj!=null)
                {
                  TrainingModuleAppointmentObj.Delete();
                  TrainingModuleAppointmentObj.Save();
                }
                else if (TrainingModuleObj != null)
                {
                  TrainingModuleObj.Delete();
                  TrainingModuleObj.Save();
                }
                
                DialogResult = true;
              }
            });
          }, () => TrainingModuleAppointmentObj != null || TrainingModuleObj != null);
        }
        return _deleteTrainingModuleAppointmentCommand;
      }
    }

    private ICommand _saveTMAAsTemplateCommand;

    public ICommand SaveTMAAsTemplateCommand
    {
      get
      {
        if (_saveTMAAsTemplateCommand == null)
        {
          // The template name comes from a child dialog, and only a result of exactly true
          // continues. An appointment passes its module's IsTemplate flag on. A template being
          // edited is replaced as the current entity by the saved copy, which resets HasChanges
          // and moves the handlers to that copy.
          _saveTMAAsTemplateCommand = new RelayCommand(() =>
          {
            var newTitle = new ChooseTrainingModuleTemplateNameViewModel();
            ViewModelFactory.Instance.ShowDialog(newTitle);
            if (newTitle.DialogResult == true)
            {
              TrainingModuleEntity result = null;
              if (this.TrainingModuleAppointmentObj != null)
              {
                result = TrainingModuleAppointmentObj.CreateNewTrainingModuleTemplate(newTitle.TrainingModuleName, this.TrainingModuleAppointmentObj.TrainingModuleFromCommonObj.IsTemplate);
              }
              else
              {
                // its a copy of template
                result = TrainingModuleObj.CreateNewTrainingModuleTemplate(newTitle.TrainingModuleName);
              }
              result.Save();
              DialogServiceFacade.PromptDialog(string.Format(LocalizationManager.Instance.Translate("MessageSavedAsTemplate"), newTitle.TrainingModuleName), null);
              if (TrainingModuleAppointmentObj != null)
              {
                _trainingModuleEditViewModel.TrainingModuleCommonObj = TrainingModuleAppointmentObj;
              }
              if (TrainingModuleObj != null)
              {
                TrainingModuleObj = result;
                _trainingModuleEditViewModel.TrainingModuleCommonObj = result;
              }
            }
          });
        }
        return _saveTMAAsTemplateCommand;
      }
    }

    private ICommand _modifyTrainingModuleCommand;
    public ICommand ModifyTrainingModuleCommand
    {
      get
      {
        if (_modifyTrainingModuleCommand == null)
        {
          _modifyTrainingModuleCommand = new RelayCommand(() =>
          {
            // Switches to Edit and makes the chooser's selection the current entity, which resets
            // HasChanges and attaches handlers. It then loads that selection into the editor as a
            // template.
            this.setViewMode(EPlanViewMode.Edit);
            TrainingModuleObj = _trainingModuleChooserViewModel.SelectedTrainingModuleObj;
            _trainingModuleEditViewModel.EditTrainingModuleTemplate(_trainingModuleChooserViewModel.SelectedTrainingModuleObj);
          }, () => _trainingModuleChooserViewModel.SelectedTrainingModuleObj != null);
        }
        return _modifyTrainingModuleCommand;
      }
    }

    private ICommand _deleteTrainingModuleTemplateCommand;

    public ICommand DeleteTrainingModuleTemplateCommand
    {
      get
      {
        if (_deleteTrainingModuleTemplateCommand == null)
        {
          _deleteTrainingModuleTemplateCommand = new RelayCommand(() =>
          {
            // The first confirmation sets delete. If the template still has appointments, a second
            // confirmation showing their count overwrites it with its own answer. The flag is read
            // right after these calls, so the callbacks must have run by the time ConfirmDialog
            // returns.
            if (this.TrainingModuleChooserViewModel.SelectedTrainingModuleObj != null)
            {
              bool delete = false;
              DialogServiceFacade.ConfirmDialog(LocalizationManager.Instance.Translate("MessageDeleteTemplateConfirmation"), (s, e) => { delete = e.GetValueOrDefault(); });

              if (this.TrainingModuleChooserViewModel.SelectedTrainingModuleObj.TrainingModuleAppointmentLstObj.Count > 0)
              {
                DialogServiceFacade.ConfirmDialog(string.Format(LocalizationManager.Instance.Translate("MessageTemplateInUseDeleteConfirmation"), this.TrainingModuleChooserViewModel.SelectedTrainingModuleObj.TrainingModuleAppointmentLstObj.Count), (s, result) => { delete = result.GetValueOrDefault(); });
              }
              if (!delete)
              {
                return;
              }
              // Removes the template from storage and from the chooser's displayed list, so the
              // list no longer shows it without a reload.
              TrainingModuleChooserViewModel.SelectedTrainingModuleObj.DeleteTrainingModule();
              TrainingModuleChooserViewModel.TrainingModuleDisplayLstObj.Remove(TrainingModuleChooserViewModel.SelectedTrainingModuleObj);
            }
          });
        }
        return _deleteTrainingModuleTemplateCommand;
      }
    }

    private ICommand _openJumpFormCommand;

    public ICommand OpenJumpFormCommand
    {
      get
      {
        // Created on first access and cached. It has no can-execute condition.
        return _openJumpFormCommand ?? (_openJumpFormCommand = new RelayCommand(() => InjectionFacade.Instance.OpenJumpsForm()));
      }
    }

    #endregion

    #region Properties

    /// <summary>
    /// The setter writes the field without raising any notification. setViewMode is the path that
    /// refreshes the bound flags.
    /// </summary>
    public EPlanViewMode ViewMode
    {
      get { return _viewMode; }
      set
      {
        _viewMode = value;
      }
    }

    /// <summary>
    /// Returns a localization key rather than display text, chosen by whether the mode is Plan.
    /// </summary>
    public string DialogTitle => _viewMode == EPlanViewMode.Plan ? "HeaderPlaning" : "HeaderTrainingModule";

    public bool IsAddExerciseVisible => _viewMode == EPlanViewMode.Edit || _viewMode == EPlanViewMode.New;
    

    public bool IsSaveAsTemplateVisible => _viewMode == EPlanViewMode.Edit || _viewMode == EPlanViewMode.New;
    

    public bool IsSaveTrainingModuleVisible => _viewMode == EPlanViewMode.Edit || _viewMode == EPlanViewMode.New;
    

    private bool _hasChanges;

    /// <summary>
    /// Hides the base member with new and raises its own notification. Unsaved property changes set
    /// it to true, and replacing the current entity through either property setter resets it to
    /// false.
    /// </summary>
    public new bool HasChanges
    {
      get { return _hasChanges; }
      set
      {
        _hasChanges = value;
        OnPropertyChanged("HasChanges");
      }
    }


    private CalendarResourceEntity _calendarResourceObj;
    

    /// <summary>
    /// Only a false result (cancel) with pending changes outside Plan mode prompts the user. Yes
    /// runs the save command, and any other answer reverts the edits; true and null are passed on
    /// unchanged. Example: in Edit mode with HasChanges true, closing the window asks to save
    /// before the result is set.
    /// </summary>
    public override bool? DialogResult
    {
      get
      {
        return base.DialogResult;
      }
      set
      {
        if (value != null && value.Value == false && HasChanges && ViewMode != EPlanViewMode.Plan)
        {
          bool? res = null;
          DialogServiceFacade.ConfirmDialog(LocalizationManager.Instance.Translate("MessageSaveChanges"), (s, e) => { res = e;});
          if (res.GetValueOrDefault()  == true)
          {
            SaveTrainingModuleAppointmentCommand.Execute(null);
          }
          else
          {
            undoChanges();
          }
          base.DialogResult = value;
        }
        base.DialogResult = value;
      }
    }

    /// <summary>
    /// Reverts the current entity, its module if one exists, and the underlying
    /// RealExerciseParameter of each exercise parameter. It requires _trainingModuleCommonObj to be
    /// set.
    /// </summary>
    private void undoChanges()
    {
      _trainingModuleCommonObj.UndoChanges();
      if (_trainingModuleCommonObj.TrainingModuleFromCommonObj != null)
      {
        _trainingModuleCommonObj.TrainingModuleFromCommonObj.UndoChanges();
      }
      foreach (var exPar in _trainingModuleCommonObj.ExerciseParameterLstObj)
      {
        exPar.RealExerciseParameter.UndoChanges();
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

    /// <summary>
    /// The getter is a type cast, so it returns null while an appointment is current. The setter
    /// detaches handlers from the old entity, resets HasChanges and attaches handlers to the new
    /// one, so change tracking starts clean.
    /// </summary>
    public TrainingModuleEntity TrainingModuleObj
    {
      get
      {
        return _trainingModuleCommonObj as TrainingModuleEntity;
      }
      set
      {
        if (_trainingModuleCommonObj != null)
        {
          detachPropertyChangedHandlers(_trainingModuleCommonObj);
        }

        HasChanges = false;
        _trainingModuleCommonObj = value;

        if (_trainingModuleCommonObj != null)
        {
          attachPropertyChangedHandlers(_trainingModuleCommonObj);
        }
        
        OnPropertyChanged("TrainingModuleObj");
      }
    }

    /// <summary>
    /// Same pattern as TrainingModuleObj on the shared field, so assigning here also changes what
    /// TrainingModuleObj returns.
    /// </summary>
    public TrainingModuleAppointmentEntity TrainingModuleAppointmentObj
    {
      get { return _trainingModuleCommonObj as TrainingModuleAppointmentEntity; }
      set
      {
        if (_trainingModuleCommonObj != null)
        {
          detachPropertyChangedHandlers(_trainingModuleCommonObj);
        }
        HasChanges = false;
        _trainingModuleCommonObj = value;
        if (_trainingModuleCommonObj != null)
        {
          attachPropertyChangedHandlers(_trainingModuleCommonObj);
        }
        OnPropertyChanged("TrainingModuleAppointmentObj");
      }
    }

    private void attachPropertyChangedHandlers(TrainingModuleCommonEntity trmCommon)
    {
      // Watches the entity's module as well as the entity itself, so edits on either one raise
      // HasChanges.
      if (trmCommon.TrainingModuleFromCommonObj != null)
      {
        trmCommon.TrainingModuleFromCommonObj.PropertyChanged += this._trainingModuleAppointmentObj_PropertyChanged;
      }
      if (trmCommon.TrainingModuleFromCommonObj != null && trmCommon.TrainingModuleFromCommonObj.CategoryObj != null)
      {
        // Marks the module's category as selected in CategoryLstObj, which runs the select action
        // set up in the constructor.
        CategoryLstObj.FirstOrDefault(p => p.Value.CategoryID == trmCommon.TrainingModuleFromCommonObj.CategoryID).IsSelected = true;
      }
      trmCommon.PropertyChanged += this._trainingModuleAppointmentObj_PropertyChanged;

      // Subscribes each exercise parameter in CopiedList so that parameter edits raise HasChanges
      // and refresh the statistics.
      foreach (var exPar in trmCommon.ExerciseParameterLstObj.CopiedList)
      {
        exPar.PropertyChanged += this.exPar_PropertyChanged;
      }
    }

    /// <summary>
    /// Mirrors attachPropertyChangedHandlers. It must receive the same entity that was attached so
    /// the subscriptions balance. It does not change category selection.
    /// </summary>
    private void detachPropertyChangedHandlers(TrainingModuleCommonEntity trmCommon)
    {
      trmCommon.PropertyChanged -= this._trainingModuleAppointmentObj_PropertyChanged;
      if (trmCommon.TrainingModuleFromCommonObj != null)
      {
        trmCommon.TrainingModuleFromCommonObj.PropertyChanged -= this._trainingModuleAppointmentObj_PropertyChanged;
      }      
      foreach (var exPar in trmCommon.ExerciseParameterLstObj.CopiedList)
      {
        exPar.PropertyChanged -= exPar_PropertyChanged;
      }
    }


    private void exPar_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Only parameters whose real parameter is unsaved count as changes. The editor's statistics
      // are recalculated on every such change.
      if ((sender as ExerciseParameterEntity).RealExerciseParameter.IsSaved == false)
      {
        HasChanges = true;
        _trainingModuleEditViewModel.TrainingModuleCommonObj.RecalculateExerciseParameterStatistics();
      }
    }

    private void _trainingModuleAppointmentObj_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // The sender is cast to AbstractBusinessObject, and only unsaved senders raise HasChanges.
      if ((sender as AbstractBusinessObject).IsSaved == false)
      {
        HasChanges = true;
      }
    }

    public TrainingModuleEditViewModel TrainingModuleEditViewModel
    {
      get { return _trainingModuleEditViewModel; }
      set
      {
        _trainingModuleEditViewModel = value;
        OnPropertyChanged("TrainingModuleEditViewModel");
      }
    }

    public TrainingModuleChooserViewModel TrainingModuleChooserViewModel
    {
      get { return _trainingModuleChooserViewModel; }
      set
      {
        _trainingModuleChooserViewModel = value;
        OnPropertyChanged("TrainingModuleChooserViewModel");
      }
    }

    public bool IsEditTM
    {
      get
      {
        // Edit mode with a template loaded, as opposed to IsEditTMA, which is Edit mode with an
        // appointment loaded. The runtime type of the current entity tells them apart.
        return _viewMode == EPlanViewMode.Edit && this.TrainingModuleObj != null;
      }
    }
    public bool IsEditTMA
    {
      get
      {
        return _viewMode == EPlanViewMode.Edit && this.TrainingModuleAppointmentObj != null;
      }
    }

    public bool IsNew
    {
      get
      {
        return _viewMode == EPlanViewMode.New;
      }
    }
    public bool IsPlanning
    {
      get
      {
        return _viewMode == EPlanViewMode.Plan;
      }
    }

    #endregion

    #region Constructor

    public AddTrainingModuleViewModel(CalendarResourceEntity calendarResourceObj)
    {
      // Kept for the chooser, which receives the same resource.
      _calendarResourceObj = calendarResourceObj;
      TrainingModuleEditViewModel = new TrainingModuleEditViewModel();
      TrainingModuleChooserViewModel = new TrainingModuleChooserViewModel(calendarResourceObj);

      // Loads every category as a selectable entry for the category picker.
      CategoryLstObj = new ObservableCollection<Selectable<CategoryEntity>>(CategoryDAC.Instance.FindAll().Select(p => new Selectable<CategoryEntity>(p)));
      foreach (var cat in CategoryLstObj)
      {
        // Deselecting does nothing. Exclusive selection is kept by the select action instead.
        cat.OnDeselectAction = () => { };
        // When a category other than the module's current one is chosen, the action writes it to
        // the module being edited and clears all other selections, so only one stays selected. It
        // reads the editor's TrainingModuleCommonObj, so it needs an entity to be loaded first.
        cat.OnSelectAction = () =>
        {
          if (cat.Value.CategoryID != _trainingModuleEditViewModel.TrainingModuleCommonObj.TrainingModuleFromCommonObj.CategoryID)
          {
            _trainingModuleEditViewModel.TrainingModuleCommonObj.TrainingModuleFromCommonObj.CategoryObj = (cat.Value);
            foreach (var c in CategoryLstObj)
            {
              if (c.Value != cat.Value)
              {
                c.IsSelected = false;
              }
            }
          }
        };
      }
    }

    public void Initialize(TrainingModuleAppointmentEntity trainingModuleAppointment)
    {
      // The mode is set first, then the editor receives the appointment, and finally the
      // appointment becomes the current entity with handlers attached and HasChanges false.
      this.setViewMode(EPlanViewMode.Edit);
      TrainingModuleEditViewModel.TrainingModuleCommonObj = trainingModuleAppointment;
      TrainingModuleAppointmentObj = trainingModuleAppointment;
    }


    public void Initialize(Appointment appointment, bool withCalculateTRSuggestion = false)
    {
      // Plan mode stores the slot for the plan and create commands.
      setViewMode(EPlanViewMode.Plan);
      _appointment = appointment;
      if (withCalculateTRSuggestion)
      {
        // Runs the chooser's suggestion calculation. If it yields no suggestion, the dialog closes
        // with false; in Plan mode the DialogResult setter skips the save prompt.
        TrainingModuleChooserViewModel.PlanFromTrainingsFocusCommand.Execute(null);
        if (!MldTrainingSuggestionsHelper.Instance.HasCalculatedTrainingSuggestion)
        {
          DialogResult = false;
        }
      }
    }

    #endregion


    /// <summary>
    /// Sets the mode and raises a notification for every property derived from it, so the bound
    /// views refresh together. Add any new mode-dependent property to this list.
    /// </summary>
    private void setViewMode(EPlanViewMode ePlanViewMode)
    {
      _viewMode = ePlanViewMode;
      OnPropertyChanged("IsEditTM");
      OnPropertyChanged("IsEditTMA");
      OnPropertyChanged("IsNew");
      OnPropertyChanged("IsPlanning");
      OnPropertyChanged("DialogTitle");
      OnPropertyChanged("IsAddExerciseVisible");
      OnPropertyChanged("IsSaveTrainingModuleVisible");
      OnPropertyChanged("IsSaveAsTemplateVisible");
    }
  }
}
