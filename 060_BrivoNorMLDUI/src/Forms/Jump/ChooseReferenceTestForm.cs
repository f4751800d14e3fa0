/*
 * Modal picker for a reference test: the combo box lists the persons passed to ShowDialog, and
 * choosing one refills the list box with that person's executed tests in TestSuite, newest first.
 * TestSuite and DefaultPerson must be set before ShowDialog, because the preselection there
 * already triggers fillTests. When the form is an MDI child, a fresh instance shows the dialog,
 * and CurrentPerson and CurrentTestExecuted then read their values from it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.MLD.UI.Forms.Jump
{
    /// <summary>
    /// Auswahl des Referenztests: eine Person, dann einer ihrer Tests in der Testreihe TestSuite.
    /// OK übernimmt den Test, Abbrechen entfernt die Referenz.
    /// </summary>
    public class ChooseReferenceTestForm : System.Windows.Forms.Form
    {
        private readonly ComboBox personComboBox;
        private readonly ListBox testExecutedListBox;

        public ChooseReferenceTestForm()
        {
            Text = "Referenztest wählen";
            Width = 400;
            Height = 400;
            // The items are PersonEntity objects, shown by their FullName property.
            personComboBox = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "FullName" };
            personComboBox.SelectedIndexChanged += (s, e) => fillTests();
            testExecutedListBox = new ListBox { Dock = DockStyle.Fill, FormattingEnabled = true };
            // Each test is shown as its date and time in the short general format of the current
            // culture instead of its ToString text.
            testExecutedListBox.Format += (s, e) => { TestExecutedEntity te = e.ListItem as TestExecutedEntity; if (te != null) e.Value = te.DateTime.ToString("g"); };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
            Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancelButton = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            buttons.Controls.AddRange(new Control[] { okButton, cancelButton });
            // The Fill list box is added before the top and bottom docked controls so that it
            // takes only the space they leave.
            Controls.Add(testExecutedListBox);
            Controls.Add(personComboBox);
            Controls.Add(buttons);
        }

        public TestSuiteEntity TestSuite { get; set; }

        /// <summary>
        /// Die zuerst gewählte Person.
        /// </summary>
        public PersonEntity DefaultPerson { get; set; }

        /// <summary>
        /// Once a separate dialog has been shown, both selection properties forward to it, because
        /// this instance's own controls were never filled.
        /// </summary>
        public PersonEntity CurrentPerson { get { return _dialog != null ? _dialog.CurrentPerson : personComboBox.SelectedItem as PersonEntity; } }

        public TestExecutedEntity CurrentTestExecuted { get { return _dialog != null ? _dialog.CurrentTestExecuted : testExecutedListBox.SelectedItem as TestExecutedEntity; } }

        private ChooseReferenceTestForm _dialog;

        public DialogResult ShowDialog(List<PersonEntity> persons)
        {
            // FormManager.GetForm macht das Formular zum MDI-Kind, das nicht modal gezeigt werden kann (und
            // unter Mono nach dem Lösen vom Hauptfenster an dessen MDI-Handlern scheitert): dann zeigt eine
            // eigene Instanz den Dialog.
            if (MdiParent != null)
            {
                _dialog = new ChooseReferenceTestForm { TestSuite = TestSuite, DefaultPerson = DefaultPerson };
                return _dialog.ShowDialog(persons);
            }
            personComboBox.Items.Clear();
            personComboBox.Items.AddRange(persons.Cast<object>().ToArray());
            if (DefaultPerson != null)
                personComboBox.SelectedItem = persons.FirstOrDefault(x => x.PersonID == DefaultPerson.PersonID);
            return ShowDialog();
        }

        private void fillTests()
        {
            testExecutedListBox.Items.Clear();
            // Without a person or a test suite the list stays empty after clearing.
            if (CurrentPerson != null && TestSuite != null)
                testExecutedListBox.Items.AddRange(TestExecutedDAC.Instance.FindByPersonAndTestSuite(CurrentPerson, TestSuite).OrderByDescending(x => x.DateTime).Cast<object>().ToArray());
        }
    }
}
