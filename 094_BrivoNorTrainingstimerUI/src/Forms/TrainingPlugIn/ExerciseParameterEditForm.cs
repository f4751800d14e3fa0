using System.Windows.Forms;
using BrivoNor.Trainingstimer.UI.Controls.Training;

namespace BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn
{
    /// <summary>
    /// Bearbeitungsformular der Übungsparameter eines Moduls (aus der Übungsauswahl, "Neu"): das
    /// ExerciseDetailControl des Plug-ins (außerhalb eines Trainingsmodul-Formulars bearbeitbar);
    /// Speichern legt eine neue Übung mit an. Ein Formular für alle Plug-ins, wie TrainingModuleForm.
    /// </summary>
    public class ExerciseParameterEditForm<TExerciseDetailControl> : BrivoNor.BelmeVioCore.BaseUI.Forms.DionysSysBorderlessEditBaseForm
        where TExerciseDetailControl : ExerciseDetailBaseControl, new()
    {
        private System.ComponentModel.IContainer components = null;
        private BindingSource exerciseParameterEntityBindingSource;
        private TExerciseDetailControl exerciseDetailControl;

        public ExerciseParameterEditForm()
        {
            InitializeComponent();
            this.addToBindings("exerciseParameterEntityBindingSource", exerciseParameterEntityBindingSource);
            this.exerciseDetailControl.BindingSource = this.exerciseParameterEntityBindingSource;
        }

        /// <summary>Der Kopf zeigt "Übung" und die Unterkategorie der Übung (die Form hat keine Formular-Zuordnung).</summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity exerciseParameter = exerciseParameterEntityBindingSource.Current as BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity;
            this.headerLabel.DataBindings.Clear();
            this.subtitleLabel.DataBindings.Clear();
            this.headerLabel.Text = "Übung";
            this.subtitleLabel.Text = exerciseParameter != null && exerciseParameter.SubCategoryObj != null ? exerciseParameter.SubCategoryObj.Name : "";
        }

        /// <summary>The binding source takes the type of the module's exercise parameters handed in, as the list's takes ExerciseType: "Kopieren" copies into it.</summary>
        protected override void setDataSource(System.Type type, object o)
        {
            exerciseParameterEntityBindingSource.DataSource = type;
            this.addToBindings("exerciseParameterEntityBindingSource", exerciseParameterEntityBindingSource);
            base.setDataSource(type, o);
        }

        public override void New()
        {
            // the edit form's "Neu" makes an exercise of the shown one's sub-category, as the list's "Neu" does
            BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity shown = exerciseParameterEntityBindingSource.Current as BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity;
            base.New();
            BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity exerciseParameter = exerciseParameterEntityBindingSource.Current as BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity;
            if (shown != null && exerciseParameter != shown)
            {
                exerciseParameter.SubCategoryObj = shown.SubCategoryObj;
                exerciseParameter.UsedExerciseObj.CategoryObj = shown.UsedExerciseObj.CategoryObj;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.exerciseParameterEntityBindingSource = new BindingSource(this.components);
            this.exerciseParameterEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.BusinessObjects.Entities.ExerciseParameterEntity);
            this.exerciseDetailControl = new TExerciseDetailControl();
            this.SuspendLayout();
            this.exerciseDetailControl.Location = new System.Drawing.Point(20, 20);
            this.exerciseDetailControl.Name = "exerciseDetailControl";
            this.editPanel.Controls.Add(this.exerciseDetailControl);
            // der Kopf zeigt nur "Übung" und die Unterkategorie: seine Knöpfe (Neu bis Abbruch) brauchen die Breite der Form neben ihm
            this.captionPanel.Width = 150;
            // fasst das Detail-Steuerelement ganz (350 hoch, mit seiner Schrift skaliert; bei 460 fehlte Skis Beschreibung unten)
            this.ClientSize = new System.Drawing.Size(640, 500);
            this.FormType = BrivoNor.BelmeVioCore.BaseUI.Forms.EFormType.Single;
            this.Name = "ExerciseParameterEditForm";
            this.Text = "Übung";
            this.ResumeLayout(false);
        }
    }
}
