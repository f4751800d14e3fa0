/*
 * Asks for a name, then creates and saves a new exercise with it in the preset Category. When the
 * given parameter already uses an exercise, that exercise's description and age group are copied.
 * The caller sets Category, calls ShowDialog(parameter) and, after OK, reads
 * NewCreatedExerciseObj.
 */
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.UI.Forms.Other.Training
{
    /// <summary>
    /// Legt zu einem Übungsparameter eine neue Übung der Kategorie an (Name aus der Eingabe);
    /// der Aufrufer verknüpft den Parameter mit NewCreatedExerciseObj.
    /// </summary>
    public class SaveAsExerciseParameterTemplateForm : NameInputForm
    {
        public SaveAsExerciseParameterTemplateForm()
            : base("Übung als Vorlage speichern", "Name der neuen Übung:")
        {
        }

        /// <summary>Kategorie der neuen Übung.</summary>
        public CategoryEntity Category { get; set; }

        /// <summary>Die angelegte Übung (nach OK).</summary>
        public ExerciseEntity NewCreatedExerciseObj { get; private set; }

        public DialogResult ShowDialog(ExerciseParameterEntity exerciseParameter)
        {
            // The name of the currently used exercise is offered as the default.
            if (exerciseParameter.UsedExerciseObj != null)
                EnteredName = exerciseParameter.UsedExerciseObj.Name;
            DialogResult result;
            // OK with an empty or blank name reopens the dialog; the loop ends on any other result
            // or on a non-empty name.
            do
            {
                result = ShowDialog();
            } while (result == DialogResult.OK && EnteredName.Length == 0);
            // On cancel nothing is created, and NewCreatedExerciseObj keeps its previous value.
            if (result != DialogResult.OK) return result;

            ExerciseEntity exercise = new ExerciseEntity();
            exercise.Name = EnteredName;
            exercise.CategoryObj = Category;
            if (exerciseParameter.UsedExerciseObj != null)
            {
                exercise.Description = exerciseParameter.UsedExerciseObj.Description;
                exercise.AgeGroupID = exerciseParameter.UsedExerciseObj.AgeGroupID;
            }
            // The exercise is saved here, before the caller links the parameter to it.
            exercise.Save();
            NewCreatedExerciseObj = exercise;
            return result;
        }
    }
}
