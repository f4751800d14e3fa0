/*
 * Supplies the endurance exercise-choice form for a subcategory. Each call builds a new
 * EnduranceChooseExerciseForm for the subcategory's category, with no MDI parent. ShowDialog runs
 * it modally and disposes it when the dialog closes, returning its result. Show leaves it open as
 * a topmost, parentless window and does not dispose it here.
 */
using System.Windows.Forms;
using BrivoNor.Trainingstimer.EnduranceTrainingUI.Forms;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.UIFramework;

namespace BrivoNor.Trainingstimer.EnduranceTrainingUI
{
    public class ExerciseParameterFormLoader : IExerciseParameterFormLoader
    {
        public DialogResult ShowDialog(SubCategoryEntity subCategoryEntity)
        {
            using (EnduranceChooseExerciseForm chooseExerciseForm = 
                this.GetForm(subCategoryEntity) as EnduranceChooseExerciseForm)
            {
                // The modal path passes the category, while Show passes the subcategory itself.
                return chooseExerciseForm.ShowDialog(subCategoryEntity.CategoryObj);
            }
               
        }

        public void Show(SubCategoryEntity subCategoryEntity)
        {
            EnduranceChooseExerciseForm chooseExerciseForm = this.GetForm(subCategoryEntity) as EnduranceChooseExerciseForm;
            // A modeless form is detached from any parent and kept above other windows.
            chooseExerciseForm.Parent = null;
            chooseExerciseForm.TopMost = true;
            chooseExerciseForm.Show(subCategoryEntity);
        }

        /// <summary>
        /// Both callers cast the result to EnduranceChooseExerciseForm, which holds because this
        /// method always creates that type.
        /// </summary>
        public ChooseExerciseParameterBaseForm GetForm(SubCategoryEntity subCategoryEntity)
        {
            ChooseExerciseParameterBaseForm chooseExerciseForm = new EnduranceChooseExerciseForm(); // top-level: under Mono an MDI child of FormManager fails at its MDI handlers once detached
            chooseExerciseForm.CategoryEntity = subCategoryEntity.CategoryObj;
            chooseExerciseForm.MdiParent = null;
            return chooseExerciseForm;
        }
    }
}
