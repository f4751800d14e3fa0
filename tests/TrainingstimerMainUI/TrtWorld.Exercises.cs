using System;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    public partial class TrtWorld
    {
        /// <summary>
        /// The planner's exercise list of a sub-category (its "Übungsliste": ExerciseParameterFormFactory.Show):
        /// the form's type, then the exercises it lists.
        /// </summary>
        public string[] ExerciseList(string subCategoryName)
        {
            return remote(() =>
            {
                ChooseExerciseParameterBaseForm form = openExerciseList(subCategoryName);
                string[] shown = TrtStart.OnUi(() => new[] { form.GetType().Name }.Concat(listed(form)).ToArray());
                TrtStart.Close(form);
                return shown;
            });
        }

        /// <summary>
        /// "Neu" in the exercise list of the sub-category, the exercise's name typed into the edit form,
        /// saved there: the exercises the list shows then, and the exercise as the database holds it.
        /// </summary>
        public string[] NewExercise(string subCategoryName, string name)
        {
            return remote(() =>
            {
                ChooseExerciseParameterBaseForm form = openExerciseList(subCategoryName);
                Form edit = TrtStart.OpenWindow<Form>(() => form.New(), "exercise edit form");
                TrtStart.OnUi(() =>
                {
                    TrtStart.Find(edit, "exerciseNameTextBox").Text = name;
                    ((Infragistics.Win.Misc.UltraButton)TrtStart.Find(edit, "saveButton")).PerformClick();
                    return true;
                });
                TrtStart.Close(edit);
                TrtStart.waitFor(() => edit.Visible ? null : (object)true, "edit form closed", 30);
                // the list is read again once the edit form's dialog has returned
                string[] shown = null;
                try { TrtStart.waitFor(() => (shown = TrtStart.OnUi(() => listed(form))).Contains(name) ? shown : null, "new exercise listed", 10); } catch (TimeoutException) { }
                TrtStart.Close(form);
                ExerciseEntity saved = ExerciseDAC.Instance.FindAll().FirstOrDefault(x => x.Name == name);
                return shown.Concat(new[] { saved == null ? "not saved" : saved.CategoryObj.Name + "/" + (saved.ObjectIsDeleted == null ? "null" : saved.ObjectIsDeleted.ToString()) }).ToArray();
            });
        }

        private static ChooseExerciseParameterBaseForm openExerciseList(string subCategoryName)
        {
            SubCategoryEntity sub = SubCategoryDAC.Instance.FindAll().First(s => s.Name == subCategoryName);
            return TrtStart.OpenWindow<ChooseExerciseParameterBaseForm>(() => ExerciseParameterFormFactory.Instance.Show(sub), "exercise list");
        }

        private static string[] listed(ChooseExerciseParameterBaseForm form)
        {
            BindingSource exercises = (BindingSource)typeof(ChooseExerciseParameterBaseForm).GetField("exerciseParameterEntityBindingSource", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
            return exercises.Cast<ExerciseParameterEntity>().Select(p => p.ExerciseName).ToArray();
        }
    }
}
