/*
 * Asks for a template name and turns the given training module or calendar appointment into a new,
 * saved training module template. Appointments and plain modules each build the template through
 * their own CreateNewTrainingModuleTemplate, and the result is kept in NewTrainingModuleTemplate.
 */
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.UI.Forms.Other.Training
{
    /// <summary>
    /// Speichert ein Trainingsmodul bzw. einen Kalendereintrag unter einem neuen Namen als Vorlage.
    /// </summary>
    public class SaveAsTrainingModuleTemplateForm : NameInputForm
    {
        public SaveAsTrainingModuleTemplateForm()
            : base("Als Vorlage speichern", "Name der neuen Vorlage:")
        {
        }

        /// <summary>Kategorie der Vorlage.</summary>
        public CategoryEntity Category { get; set; }

        /// <summary>Die zuletzt erstellte Vorlage.</summary>
        public TrainingModuleEntity NewTrainingModuleTemplate { get; private set; }

        public DialogResult ShowDialog(TrainingModuleCommonEntity trainingModule)
        {
            // The source module's name is proposed when one exists.
            if (trainingModule.TrainingModuleFromCommonObj != null)
                EnteredName = trainingModule.TrainingModuleFromCommonObj.Name;
            DialogResult result;
            // As in the exercise variant, OK with a blank name reopens the dialog.
            do
            {
                result = ShowDialog();
            } while (result == DialogResult.OK && EnteredName.Length == 0);
            if (result != DialogResult.OK) return result;

            // The argument must be either an appointment or a TrainingModuleEntity, because any
            // other subtype makes the cast below throw InvalidCastException.
            TrainingModuleAppointmentEntity appointment = trainingModule as TrainingModuleAppointmentEntity;
            NewTrainingModuleTemplate = appointment != null
                ? appointment.CreateNewTrainingModuleTemplate(EnteredName)
                : ((TrainingModuleEntity)trainingModule).CreateNewTrainingModuleTemplate(EnteredName);
            // Without a Category, the template keeps whatever category the create method gave it.
            if (Category != null) NewTrainingModuleTemplate.CategoryObj = Category;
            NewTrainingModuleTemplate.Save();
            return result;
        }
    }
}
