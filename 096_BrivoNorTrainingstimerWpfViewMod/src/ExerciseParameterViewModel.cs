/*
 * Backs an exercise-parameter editor. The constructor loads all categories, and selecting one
 * replaces ExerciseParameterObj with an entity built by GenericExerciseHelper. Typing ExerciseName
 * refreshes MatchingNamesLst from ExerciseDAC. SaveAndCloseCommand writes the typed name onto the
 * parameter's exercise and saves it in one database transaction. GetExerciseParameterForSelection
 * returns a non-template copy of the current parameter under a new key.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using BrivoNor.Core.Interfaces;
using BrivoNor.Core.Localization;
using BrivoNor.Core.Wpf.Commands;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.WpfViewModel.Custom;

namespace BrivoNor.Trainingstimer.WpfViewModel.ViewModels
{
	public class ExerciseParameterViewModel : TrtBaseViewModel
	{
		private ExerciseParameterEntity _exerciseParameterObj;

		private ObservableCollection<CategoryEntity> _categoryLstObj;

		private CategoryEntity _selectedCategoryObj;

		private ICommand _saveAndCloseCommand;

		private ObservableCollection<string> _matchingNamesLst = new ObservableCollection<string>();

		private string _exerciseName;

		public ObservableCollection<string> MatchingNamesLst
		{
			get { return _matchingNamesLst; }
			set
			{
				_matchingNamesLst = value;

				OnPropertyChanged(() => MatchingNamesLst);
			}
		}

		public string ExerciseName
		{
			get
			{
				return _exerciseName;
			}
			set
			{
				_exerciseName = value;

				if (!string.IsNullOrEmpty(value))
				{
					MatchingNamesLst = ExerciseDAC.Instance.FindWithMatchingName(value).Select(p => p.Name).ToObservableCollection();
				}
				else
				{
					MatchingNamesLst.Clear();
				}

				OnPropertyChanged(() => ExerciseName);

				OnPropertyChanged(() => IsDropDownOpen);
			}
		}

		public bool IsDropDownOpen
		{
			get { return !string.IsNullOrEmpty(ExerciseName) && MatchingNamesLst.Count > 0; }
		}

		public ICommand SaveAndCloseCommand
		{
			get
			{
				return _saveAndCloseCommand ?? (_saveAndCloseCommand = new RelayCommand(


					// Execute
					() =>
						{
							// The transaction starts before the try so the catch can roll it back.
							// The name reaches the entity only here, so typing alone changes
							// nothing stored.
							var dbTransaction = GlobalDBEnvironment.Instance.Database.BeginTransaction();

							try
							{
								ExerciseParameterObj.UsedExerciseObj.Name = ExerciseName;

                                ExerciseParameterObj.Save(dbTransaction);

								dbTransaction.CommitTransaction();

								// DialogResult is set only after the commit succeeds. A failed
								// save rolls back, leaves DialogResult unchanged and shows the
								// exception message.
								DialogResult = true;
							}
							catch (Exception ex)
							{
								dbTransaction.RollBackTransaction();

								DialogServiceFacade.AlertDialog(ex.Message, null);
							}
						},

					// Can Execute
					() =>
					{
						// Saving stays disabled until a selected category has produced a parameter
						// object that has a SubCategoryObj.
						return ExerciseParameterObj != null && ExerciseParameterObj.SubCategoryObj != null;
					}
					
					));
			}
		}

		public CategoryEntity SelectedCategoryObj
		{
			get
			{
				return _selectedCategoryObj;
			}
			set
			{
				_selectedCategoryObj = value;

				// A null selection keeps the previous ExerciseParameterObj rather than clearing
				// it.
				if (_selectedCategoryObj != null)
				{
					// Each non-null selection replaces the parameter object, so values set on the
					// previous one are no longer bound to the view.
					ExerciseParameterObj = GenericExerciseHelper.GetExerciseByCategory(_selectedCategoryObj);
				}

				OnPropertyChanged(() => SelectedCategoryObj);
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

				OnPropertyChanged(() => CategoryLstObj);
			}
		}

		public ExerciseParameterEntity ExerciseParameterObj
		{
			get
			{
				return _exerciseParameterObj;
			}
			set
			{
				_exerciseParameterObj = value;

				OnPropertyChanged(() => ExerciseParameterObj);
			}
		}

		public ExerciseParameterViewModel()
		{
			CategoryLstObj = CategoryDAC.Instance.FindAll().ToObservableCollection();
		}

		/// <summary>
		/// In der Übersicht der Pläne soll als Muster ein Template angezeigt, und sobald ein Trainingsmodul angehängt wird ein Clone mit aktualisierten Aufgaben werden. 
		/// </summary>
		public ExerciseParameterEntity GetExerciseParameterForSelection()
		{
			// The new instance is created from the runtime type of RealExerciseParameter, not of
			// ExerciseParameterObj, before CopyFrom fills it from that source.
			var newExerciseParameter =
				   GenericExerciseHelper.GetExerciseParameterByType(ExerciseParameterObj.RealExerciseParameter.GetType());

			newExerciseParameter.CopyFrom(ExerciseParameterObj.RealExerciseParameter);

			newExerciseParameter.SetNew();

			// After SetNew, UsedExerciseObj is reassigned from the source. A fresh Guid gives the
			// copy its own PrimaryKey, and IsTemplate is cleared.
			newExerciseParameter.UsedExerciseObj = ExerciseParameterObj.RealExerciseParameter.UsedExerciseObj;

			newExerciseParameter.PrimaryKey = Guid.NewGuid();

			newExerciseParameter.IsTemplate = false;

			return newExerciseParameter;
		}
	}
}
