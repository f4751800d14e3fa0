/*
 * Opens the game form for choosing exercise parameters for a subcategory, either modal or
 * modeless. GetForm builds each form, binds it to the subcategory's category and detaches it from
 * any MDI parent. ShowDialog and Show differ only in how they display and release the form.
 */
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.GameBusinessObjects;
using BrivoNor.Trainingstimer.GameBusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Forms;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;
using BrivoNor.UIFramework;

namespace BrivoNor.Trainingstimer.GameTrainingUI
{
    public class ExerciseParameterFormLoader : IExerciseParameterFormLoader
    {
        #region IExerciseParameterFormLoader Members

        public DialogResult ShowDialog(SubCategoryEntity subCategoryEntity)
        {
            // GetForm always returns a GameChooseExerciseForm, so the cast holds, and the using
            // block disposes the form once the modal dialog closes.
            using (GameChooseExerciseForm chooseExerciseParameterForm = GetForm(subCategoryEntity) as GameChooseExerciseForm)
            {
                // The modal path passes the category, whereas Show passes the subcategory itself.
                return chooseExerciseParameterForm.ShowDialog(subCategoryEntity.CategoryObj);
            }
        }


        public void Show(SubCategoryEntity subCategoryEntity)
        {
            GameChooseExerciseForm chooseExerciseParameterForm = GetForm(subCategoryEntity) as GameChooseExerciseForm;
            chooseExerciseParameterForm.Parent = null;
            // With no parent, TopMost keeps the modeless form above other windows. It is not
            // disposed here because it stays open after this call returns.
            chooseExerciseParameterForm.TopMost = true;
            chooseExerciseParameterForm.Show(subCategoryEntity);
        }


        public ChooseExerciseParameterBaseForm GetForm(SubCategoryEntity subCategoryEntity)
        {
            ChooseExerciseParameterBaseForm chooseExerciseParameterForm = new GameChooseExerciseForm(); // top-level: under Mono an MDI child of FormManager fails at its MDI handlers once detached
            chooseExerciseParameterForm.CategoryEntity = subCategoryEntity.CategoryObj;
            chooseExerciseParameterForm.MdiParent = null;
            return chooseExerciseParameterForm;
        }

        #endregion
    }
}
