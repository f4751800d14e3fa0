/*
 * Builds the planning assistant's text filter: a module text box, an exercise text box and a
 * "filter by exercise" check box. Each one is exposed read-only, so the owner reads their values
 * and subscribes to their events; the control itself reacts to none of them.
 */
using System.Windows.Forms;

namespace BrivoNor.Trainingstimer.UI.Controls.Assistent
{
    /// <summary>
    /// Textfilter des Planungsassistenten nach Übung und Trainingsmodul.
    /// </summary>
    public class ExerciseFilter : UserControl
    {
        private readonly TextBox _exerciseFilterTextBox = new TextBox();
        private readonly TextBox _trainingModuleFilterTextBox = new TextBox();
        private readonly CheckBox _filterByExerciseCheckBox = new CheckBox();

        public ExerciseFilter()
        {
            // With two columns the controls fill the table row by row, so each label lands left of
            // its text box, and the check box starts a third row that spans both columns.
            TableLayoutPanel table = new TableLayoutPanel();
            table.Dock = DockStyle.Fill;
            table.ColumnCount = 2;
            table.Controls.Add(new Label { Text = "Modul", AutoSize = true });
            table.Controls.Add(_trainingModuleFilterTextBox);
            table.Controls.Add(new Label { Text = "Übung", AutoSize = true });
            table.Controls.Add(_exerciseFilterTextBox);
            _filterByExerciseCheckBox.Text = "Nach Übung filtern";
            _filterByExerciseCheckBox.AutoSize = true;
            table.Controls.Add(_filterByExerciseCheckBox);
            table.SetColumnSpan(_filterByExerciseCheckBox, 2);
            Controls.Add(table);
        }

        public TextBox ExerciseFilterTextBox
        {
            get { return _exerciseFilterTextBox; }
        }

        public TextBox TrainingModuleFilterTextBox
        {
            get { return _trainingModuleFilterTextBox; }
        }

        public CheckBox FilterByExerciseCheckBox
        {
            get { return _filterByExerciseCheckBox; }
        }
    }
}
