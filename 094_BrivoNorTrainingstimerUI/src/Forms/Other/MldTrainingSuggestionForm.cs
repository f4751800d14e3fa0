/*
 * Asks how many modules (1 to 3) the suggestion should have. On OK, it hands the test and the
 * module list to the helper variant for that count and stores the deviation and the modules the
 * helper returns. ShowDialog sets TestExecuted before opening and calculates only after OK.
 * Calculate can also be called directly, but then it uses whatever TestExecuted holds at that
 * moment.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Controls.Assistent;

namespace BrivoNor.Trainingstimer.UI.Forms.Other
{
    /// <summary>
    /// Trainingsempfehlung nach dem letzten MLD-Test: wählt aus den Trainingsmodulen die
    /// Kombination aus ein, zwei oder drei Modulen, deren Belastungsverteilung dem
    /// Trainingsschwerpunkt des Tests am nächsten kommt.
    /// </summary>
    public class MldTrainingSuggestionForm : Form
    {
        private readonly NumericUpDown _countUpDown = new NumericUpDown();

        public MldTrainingSuggestionForm()
        {
            Text = "MLD-Trainingsempfehlung";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(300, 80);
            Label label = new Label { Text = "Anzahl Trainingseinheiten:" };
            label.SetBounds(10, 14, 160, 18);
            _countUpDown.SetBounds(180, 12, 60, 20);
            // The range 1 to 3 matches the three helper variants chosen in Calculate.
            _countUpDown.Minimum = 1;
            _countUpDown.Maximum = 3;
            _countUpDown.Value = 1;
            Button ok = new Button { Text = "Berechnen", DialogResult = DialogResult.OK };
            ok.SetBounds(134, 48, 75, 23);
            Button cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            cancel.SetBounds(215, 48, 75, 23);
            Controls.AddRange(new Control[] { label, _countUpDown, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>Der Test, auf dem die Empfehlung beruht.</summary>
        public TestExecutedEntity TestExecuted { get; private set; }

        /// <summary>Summe der quadrierten Abweichungen der gefundenen Kombination.</summary>
        public double CalculatedDeviation { get; private set; }

        /// <summary>Die empfohlenen Trainingsmodule.</summary>
        public List<TrainingModuleEntity> CalculatedTrainingModules { get; private set; }

        public DialogResult ShowDialog(TestExecutedEntity testExecuted, List<TrainingModuleEntity> trainingModules)
        {
            TestExecuted = testExecuted;
            DialogResult result = ShowDialog();
            if (result == DialogResult.OK)
                Calculate((int)_countUpDown.Value, trainingModules);
            return result;
        }

        /// <summary>Berechnet die Empfehlung aus count Modulen.</summary>
        public void Calculate(int count, List<TrainingModuleEntity> trainingModules)
        {
            // The power subcategories, in sequence order, are passed to every variant.
            List<SubCategoryEntity> subCats = MldTrainingSuggestionsHelper.GetSubCategoriesForPowerSortedBySequenceNumber();
            KeyValuePair<double, List<TrainingModuleEntity>> found;
            // Any count other than 2 or 3, such as 0 or 5 from a direct call, uses the one-module
            // search.
            if (count == 3)
                found = MldTrainingSuggestionsHelper.CalculateDeviationsOfCurrentTrainingModulesForTHREESuggestion(trainingModules, TestExecuted, subCats);
            else if (count == 2)
                found = MldTrainingSuggestionsHelper.CalculateDeviationsOfCurrentTrainingModulesForTWOSuggestion(trainingModules, TestExecuted, subCats);
            else
                found = MldTrainingSuggestionsHelper.CalculateDeviationsOfCurrentTrainingModulesForOneSuggestion(trainingModules, TestExecuted, subCats);
            CalculatedDeviation = found.Key;
            // A null module list from the helper becomes an empty list, so callers can enumerate
            // the result without a null check.
            CalculatedTrainingModules = found.Value ?? new List<TrainingModuleEntity>();
        }
    }
}
