/*
 * A dialog for picking a reference jump. When the form loads, it lists the person's earlier tests,
 * newest first. Selecting a test fills the right list with that test's executed actions of the
 * same action. OK raises OnTestExecutedChoosen for a selected test and OnExecutedActionChoosen for
 * a selected action, then closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.UI.Controls.Measurement
{
    /// <summary>
    /// Wahl eines Referenzsprungs: die früheren Tests der Person (neueste zuerst) und ihre
    /// gültigen Aktionen derselben Aktion. Gemeldet werden der Test (OnTestExecutedChoosen) und
    /// die Aktion (OnExecutedActionChoosen).
    /// </summary>
    public class ChooseExecutedActionNew : Form
    {
        /// <summary>
        /// Determines the person through TestExecutedObj.PersonID and, through ActionID, which
        /// executed actions are listed.
        /// </summary>
        private readonly ExecutedActionEntity _startExecutedAction;
        private ListBox testExecutedListBox;
        private ListBox executedActionListBox;
        private Button okButton;

        public ChooseExecutedActionNew(ExecutedActionEntity startExecutedAction)
        {
            _startExecutedAction = startExecutedAction;
            Text = LocalizationManager.Instance.Translate("Referenzsprung wählen");
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(520, 320);
            TopMost = true;

            // DisplayMember shows each test by its DateTime property.
            testExecutedListBox = new ListBox { Name = "testExecutedListBox", DisplayMember = "DateTime" };
            testExecutedListBox.SetBounds(10, 10, 240, 260);
            testExecutedListBox.SelectedIndexChanged += testExecutedListBox_SelectedIndexChanged;
            // Each executed action is shown by its ExecutedActionName property.
            executedActionListBox = new ListBox { Name = "executedActionListBox", DisplayMember = "ExecutedActionName" };
            executedActionListBox.SetBounds(270, 10, 240, 260);
            okButton = new Button { Name = "okButton", Text = LocalizationManager.Instance.Translate("OK") };
            okButton.SetBounds(430, 280, 80, 28);
            okButton.Click += okButton_Click;

            Controls.Add(testExecutedListBox);
            Controls.Add(executedActionListBox);
            Controls.Add(okButton);
            // Tests are loaded on Load rather than in the constructor, so the data is read only
            // when the dialog is shown.
            Load += (s, e) => loadTests();
        }

        public event EventHandler<ChooseExecutedActionEventArgs> OnExecutedActionChoosen;
        public event EventHandler<ChooseTestExecutedEventArgs> OnTestExecutedChoosen;

        private void loadTests()
        {
            // Without a start action or its test, no person is known, so both lists stay empty.
            if (_startExecutedAction == null || _startExecutedAction.TestExecutedObj == null) return;
            Guid personID = _startExecutedAction.TestExecutedObj.PersonID;
            // All tests are read, then filtered to the person and sorted by DateTime descending.
            foreach (TestExecutedEntity test in TestExecutedDAC.Instance.FindAll().Where(x => x.PersonID == personID).OrderByDescending(x => x.DateTime))
                testExecutedListBox.Items.Add(test);
        }

        private void testExecutedListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The action list is cleared first, so deselecting a test leaves it empty.
            executedActionListBox.Items.Clear();
            var test = testExecutedListBox.SelectedItem as TestExecutedEntity;
            if (test == null) return;
            foreach (ExecutedActionEntity executedAction in test.ExecutedActionLstObj)
            {
                // With no start action every executed action is listed; otherwise only those with
                // the same ActionID.
                if (_startExecutedAction == null || executedAction.ActionID == _startExecutedAction.ActionID)
                    executedActionListBox.Items.Add(executedAction);
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            var test = testExecutedListBox.SelectedItem as TestExecutedEntity;
            var executedAction = executedActionListBox.SelectedItem as ExecutedActionEntity;
            // Each event is raised only if its list has a selection and a handler exists. Pressing
            // OK with nothing selected closes the dialog without raising either event.
            if (test != null && OnTestExecutedChoosen != null) OnTestExecutedChoosen(this, new ChooseTestExecutedEventArgs(test));
            if (executedAction != null && OnExecutedActionChoosen != null) OnExecutedActionChoosen(this, new ChooseExecutedActionEventArgs(executedAction));
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
