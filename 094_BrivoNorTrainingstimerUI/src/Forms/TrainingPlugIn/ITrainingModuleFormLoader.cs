using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn
{
    /// <summary>
    /// Vertrag des Plug-ins einer Kategorie (Klasse &lt;AssemblyName&gt;.TrainingModuleFormLoader):
    /// neue Trainingsmodule und Übungsparameter der Kategorie und ihr Trainingsmodul-Formular.
    /// </summary>
    public interface ITrainingModuleFormLoader
    {
        DialogResult ShowDialog(TrainingModuleCommonEntity trainingModuleAppointmentEntity);

        TrainingModuleBaseForm GetForm(TrainingModuleCommonEntity trainingModuleAppointmentEntity);

        TrainingModuleEntity CreateNewTrainingModule(CategoryEntity category);

        ExerciseParameterEntity CreateNewExerciseParameter(CategoryEntity category);
    }
}
