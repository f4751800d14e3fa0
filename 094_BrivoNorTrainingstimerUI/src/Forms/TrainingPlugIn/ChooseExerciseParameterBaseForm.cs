using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn
{
    /// <summary>
    /// Basis der Übungsauswahl-Formulare der Plug-ins: Übungsparameter einer Kategorie bzw.
    /// Unterkategorie auswählen.
    /// </summary>
    public class ChooseExerciseParameterBaseForm : Form
    {
        /// <summary>Kategorie des Formulars (setzt der Loader).</summary>
        public CategoryEntity CategoryEntity { get; set; }

        /// <summary>Unterkategorie, deren Übungen gezeigt werden (null: alle der Kategorie).</summary>
        public SubCategoryEntity SubCategoryEntity { get; private set; }

        public DialogResult ShowDialog(CategoryEntity categoryEntity)
        {
            CategoryEntity = categoryEntity;
            SubCategoryEntity = null;
            return ShowDialog();
        }

        public void Show(SubCategoryEntity subCategoryEntity)
        {
            SubCategoryEntity = subCategoryEntity;
            if (subCategoryEntity != null) CategoryEntity = subCategoryEntity.CategoryObj;
            Show();
        }
    }
}
