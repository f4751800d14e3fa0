/*
 * Edit form for a muscular endurance exercise parameter: four editors, each bound to one property
 * of the current item of exerciseParameterEntityBindingSource and laid out in rows by the add
 * helper. The constructor registers that source through addToBindings, and OnLoad fills the
 * sub-category choice from the category of the parameter's used exercise and then replaces the
 * header texts.
 */
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.MuscularEndTrainingUI
{
	/// <summary>
	/// Bearbeitungsformular der Übungsparameter der Kraftausdauer (aus der Übungsauswahl, "Neu"):
	/// Übung, Unterkategorie, Last und Wiederholungen; Speichern legt eine neue Übung mit an.
	/// </summary>
	public class MuscularEndExerciseParameterEditForm : BrivoNor.BelmeVioCore.BaseUI.Forms.DionysSysBorderlessEditBaseForm
	{
		private System.ComponentModel.IContainer components = null;
		private BindingSource exerciseParameterEntityBindingSource;
		private BindingSource subCategoryEntityBindingSource;
		private TextBox exerciseNameTextBox;
		private BrivoNor.Win.IBOFListControls.IBOFCombo subCategoryIbofCombo;
		private TextBox loadValueTextBox;
		private TextBox iterationsTextBox;

		public MuscularEndExerciseParameterEditForm()
		{
			InitializeComponent();
			// Runs after InitializeComponent, so the source registered is the created instance,
			// not null.
			this.addToBindings("exerciseParameterEntityBindingSource", exerciseParameterEntityBindingSource);
		}

		/// <summary>Die Unterkategorien der Kategorie der Übung zur Auswahl.</summary>
		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);
			ExerciseParameterEntity exerciseParameter = exerciseParameterEntityBindingSource.Current as ExerciseParameterEntity;
			// Without a parameter or a category of its exercise the sub-category list stays empty.
			if (exerciseParameter != null && exerciseParameter.UsedExerciseObj.CategoryObj != null)
				subCategoryEntityBindingSource.DataSource = SubCategoryDAC.Instance.FindByCategoryID(exerciseParameter.UsedExerciseObj.CategoryObj.CategoryID);
			// der Kopf zeigt "Übung" und die Unterkategorie der Übung (die Form hat keine Formular-Zuordnung)
			this.headerLabel.DataBindings.Clear();
			// Bindings are cleared before setting fixed text so no binding overwrites it; with no
			// parameter or no sub-category the subtitle is empty.
			this.subtitleLabel.DataBindings.Clear();
			this.headerLabel.Text = "Übung";
			this.subtitleLabel.Text = exerciseParameter != null && exerciseParameter.SubCategoryObj != null ? exerciseParameter.SubCategoryObj.Name : "";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Puts the label at x 20, three pixels below its editor at x 135; text boxes bind Text,
		/// other editors bind SelectedObject, all writing back on each property change. Example: y
		/// 50 places the Unterkategorie label at 53 and the combo at 50.
		/// </summary>
		private void add(string text, Control editor, string property, int y)
		{
			Label label = new Label();
			label.SetBounds(20, y + 3, 110, 17);
			label.Text = text;
			editor.SetBounds(135, y, 220, 21);
			editor.DataBindings.Add(new Binding(editor is TextBox ? "Text" : "SelectedObject", this.exerciseParameterEntityBindingSource, property, true, DataSourceUpdateMode.OnPropertyChanged));
			this.editPanel.Controls.Add(label);
			this.editPanel.Controls.Add(editor);
		}

		/// <summary>
		/// Rows are 30 pixels apart from y 20, in the order the add calls run.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.exerciseParameterEntityBindingSource = new BindingSource(this.components);
			this.exerciseParameterEntityBindingSource.DataSource = typeof(BrivoNor.Trainingstimer.MuscularEndBusinessObjects.Entities.ExerciseParameterEntity);
			this.subCategoryEntityBindingSource = new BindingSource(this.components);
			this.exerciseNameTextBox = new TextBox();
			this.exerciseNameTextBox.Name = "exerciseNameTextBox";
			this.subCategoryIbofCombo = new BrivoNor.Win.IBOFListControls.IBOFCombo();
			this.subCategoryIbofCombo.Name = "subCategoryIbofCombo";
			this.subCategoryIbofCombo.DisplayMember = "Name";
			this.subCategoryIbofCombo.DataSource = this.subCategoryEntityBindingSource;
			this.loadValueTextBox = new TextBox();
			this.loadValueTextBox.Name = "loadValueTextBox";
			this.iterationsTextBox = new TextBox();
			this.iterationsTextBox.Name = "iterationsTextBox";
			this.SuspendLayout();
			add("Übung:", this.exerciseNameTextBox, "ExerciseName", 20);
			add("Unterkategorie:", this.subCategoryIbofCombo, "SubCategoryObj", 50);
			add("Last:", this.loadValueTextBox, "LoadValue", 80);
			add("Wiederholungen:", this.iterationsTextBox, "Iterations", 110);
			// der Kopf zeigt nur "Übung" und die Unterkategorie: seine Knöpfe (Neu bis Abbruch) brauchen die Breite der Form neben ihm
			this.captionPanel.Width = 150;
			this.ClientSize = new System.Drawing.Size(640, 260);
			this.FormType = BrivoNor.BelmeVioCore.BaseUI.Forms.EFormType.Single;
			this.Name = "MuscularEndExerciseParameterEditForm";
			this.Text = "Übung";
			this.ResumeLayout(false);
		}
	}
}
