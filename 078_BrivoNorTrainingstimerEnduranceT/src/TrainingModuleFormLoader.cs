using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;
using BrivoNor.Trainingstimer.EnduranceTrainingUI.Forms;
using BrivoNor.UIFramework;

namespace BrivoNor.Trainingstimer.EnduranceTrainingUI
{
    /// <summary>
    /// Loader of the module (found by TrainingModuleFormFactory as &lt;AssemblyName&gt;.TrainingModuleFormLoader):
    /// its training module form and new training modules and exercise parameters of the module.
    /// </summary>
    public class TrainingModuleFormLoader : ITrainingModuleFormLoader
    {
        public DialogResult ShowDialog(TrainingModuleCommonEntity trainingModuleAppointmentEntity)
        {
            // Disposed as soon as the modal dialog returns.
            using (EnduranceTrainingModuleForm trainingModuleForm = GetForm(trainingModuleAppointmentEntity) as EnduranceTrainingModuleForm)
            {
                return trainingModuleForm.ShowDialog(trainingModuleAppointmentEntity);
            }
        }

        public TrainingModuleBaseForm GetForm(TrainingModuleCommonEntity trainingModuleAppointmentEntity)
        {
            EnduranceTrainingModuleForm trainingModuleForm = new EnduranceTrainingModuleForm(); // top-level: under Mono an MDI child of FormManager fails at its MDI handlers once detached
            trainingModuleForm.CategoryEntity = trainingModuleAppointmentEntity.CategoryFromCommonObj;
            trainingModuleForm.MdiParent = null;
            return trainingModuleForm;
        }

        public BusinessObjects.Entities.TrainingModuleEntity CreateNewTrainingModule(CategoryEntity category)
        {
            // Built as the module's subclass, returned as the base type.
            BusinessObjects.Entities.TrainingModuleEntity trainingModule = new BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.TrainingModuleEntity();
            trainingModule.CategoryObj = category;
            return trainingModule;
        }

        public BusinessObjects.Entities.ExerciseParameterEntity CreateNewExerciseParameter(CategoryEntity category)
        {
            BusinessObjects.Entities.ExerciseParameterEntity exerciseParameter = new BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities.ExerciseParameterEntity();
            // The category goes on the used exercise, not on the parameter.
            exerciseParameter.UsedExerciseObj.CategoryObj = category;
            return exerciseParameter;
        }
    }
}
