/*
 * Supplies game variants of the training module form and of new entities through
 * ITrainingModuleFormLoader. GetForm builds the form with the module's category and no MDI parent,
 * and ShowDialog shows it modally and then disposes it. The two Create methods return game entity
 * subclasses typed as their base entities, so shared code can use them unchanged.
 */
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.GameBusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;
using BrivoNor.UIFramework;

namespace BrivoNor.Trainingstimer.GameTrainingUI
{
    public class TrainingModuleFormLoader : ITrainingModuleFormLoader
    {
        #region ITrainingModuleFormLoader Members

        public DialogResult ShowDialog(TrainingModuleCommonEntity trainingModuleAppointmentEntity)
        {
            // The cast always succeeds because GetForm creates a GameTrainingModuleForm, and the
            // form is disposed once the dialog closes.
            using (GameTrainingModuleForm trainingModuleForm = GetForm(trainingModuleAppointmentEntity) as GameTrainingModuleForm)
            {
                return trainingModuleForm.ShowDialog(trainingModuleAppointmentEntity);
            }
        }

        public TrainingModuleBaseForm GetForm(TrainingModuleCommonEntity trainingModuleAppointmentEntity)
        {
            GameTrainingModuleForm trainingModuleForm = new GameTrainingModuleForm(); // top-level: under Mono an MDI child of FormManager fails at its MDI handlers once detached
            trainingModuleForm.CategoryEntity = trainingModuleAppointmentEntity.CategoryFromCommonObj;
            trainingModuleForm.MdiParent = null;
            return trainingModuleForm;
        }

        public BusinessObjects.Entities.TrainingModuleEntity CreateNewTrainingModule(CategoryEntity category)
        {
            BusinessObjects.Entities.TrainingModuleEntity trainingModule = new GameBusinessObjects.Entities.TrainingModuleEntity();
            // Only the category is set; every other field keeps the entity's defaults.
            trainingModule.CategoryObj = category;
            return trainingModule;
        }

        public BusinessObjects.Entities.ExerciseParameterEntity CreateNewExerciseParameter(CategoryEntity category)
        {
            BusinessObjects.Entities.ExerciseParameterEntity exerciseParameter = new GameBusinessObjects.Entities.ExerciseParameterEntity();
            // This relies on the new parameter already holding a UsedExerciseObj. The category is
            // set on that exercise, not on the parameter itself.
            exerciseParameter.UsedExerciseObj.CategoryObj = category;
            return exerciseParameter;
        }


        #endregion
    }
}
