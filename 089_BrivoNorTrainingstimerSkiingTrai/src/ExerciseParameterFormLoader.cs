using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper;
using BrivoNor.Trainingstimer.SkiingTrainingUI.Forms;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.UIFramework;

namespace BrivoNor.Trainingstimer.SkiingTrainingUI
{
    /// <summary>
    /// Loader of the module's exercise choice (found by ExerciseParameterFormFactory as
    /// &lt;AssemblyName&gt;.ExerciseParameterFormLoader), like the endurance one.
    /// </summary>
    public class ExerciseParameterFormLoader : IExerciseParameterFormLoader
    {
        /// <summary>
        /// Created as the plug-ins start, before the forms of the form mappings (CfgFormMapping) are registered: the
        /// forms of the exercise's value lists (Form.Basic) and their business objects are found there by name.
        /// </summary>
        public ExerciseParameterFormLoader()
        {
            TypeReflector.Instance.AddAssembly(typeof(ExerciseParameterFormLoader).Assembly);
            TypeReflector.Instance.AddAssembly(typeof(BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities.RadiusEntity).Assembly);
        }

        public DialogResult ShowDialog(SubCategoryEntity subCategoryEntity)
        {
            // The form is disposed when the dialog returns.
            using (SkiingChooseExerciseForm chooseExerciseForm = 
                this.GetForm(subCategoryEntity) as SkiingChooseExerciseForm)
            {
                return chooseExerciseForm.ShowDialog(subCategoryEntity.CategoryObj);
            }
               
        }

        public void Show(SubCategoryEntity subCategoryEntity)
        {
            SkiingChooseExerciseForm chooseExerciseForm = this.GetForm(subCategoryEntity) as SkiingChooseExerciseForm;
            // Detached and topmost so the modeless form stays above other windows.
            chooseExerciseForm.Parent = null;
            chooseExerciseForm.TopMost = true;
            chooseExerciseForm.Show(subCategoryEntity);
        }

        public ChooseExerciseParameterBaseForm GetForm(SubCategoryEntity subCategoryEntity)
        {
            ChooseExerciseParameterBaseForm chooseExerciseForm = new SkiingChooseExerciseForm(); // top-level: under Mono an MDI child of FormManager fails at its MDI handlers once detached
            // Category is set on every call, before the caller shows the form.
            chooseExerciseForm.CategoryEntity = subCategoryEntity.CategoryObj;
            chooseExerciseForm.MdiParent = null;
            return chooseExerciseForm;
        }
    }
}
