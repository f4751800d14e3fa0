using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn
{
    /// <summary>
    /// Vertrag des Plug-ins einer Kategorie (Klasse &lt;AssemblyName&gt;.ExerciseParameterFormLoader):
    /// die Übungsauswahl einer Unterkategorie.
    /// </summary>
    public interface IExerciseParameterFormLoader
    {
        DialogResult ShowDialog(SubCategoryEntity subCategoryEntity);

        void Show(SubCategoryEntity subCategoryEntity);

        ChooseExerciseParameterBaseForm GetForm(SubCategoryEntity subCategoryEntity);
    }
}
