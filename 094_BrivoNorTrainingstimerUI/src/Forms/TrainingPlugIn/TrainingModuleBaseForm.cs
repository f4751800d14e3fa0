using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn
{
    /// <summary>
    /// Basis der Trainingsmodul-Formulare der Plug-ins: zeigt einen Kalendereintrag
    /// (TrainingModuleCommonEntity) der Kategorie zur Bearbeitung.
    /// </summary>
    public class TrainingModuleBaseForm : Form
    {
        private TrainingModuleCommonEntity _trainingModuleCommonEntity;

        /// <summary>Kategorie des Formulars (setzt der Loader).</summary>
        public CategoryEntity CategoryEntity { get; set; }

        /// <summary>Der bearbeitete Eintrag.</summary>
        public TrainingModuleCommonEntity TrainingModuleCommonEntity
        {
            get { return _trainingModuleCommonEntity; }
        }

        /// <summary>Lädt den Eintrag in das Formular; die Plug-ins binden ihn hier an ihre Controls.</summary>
        protected virtual void loadEntity(TrainingModuleCommonEntity trainingModuleCommonEntity)
        {
        }

        public DialogResult ShowDialog(TrainingModuleCommonEntity trainingModuleCommonEntity)
        {
            _trainingModuleCommonEntity = trainingModuleCommonEntity;
            loadEntity(trainingModuleCommonEntity);
            return ShowDialog();
        }

        public void Show(TrainingModuleCommonEntity trainingModuleCommonEntity)
        {
            _trainingModuleCommonEntity = trainingModuleCommonEntity;
            loadEntity(trainingModuleCommonEntity);
            Show();
        }
    }
}
