using System;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.UI.Controls.LoadedJump;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.MLD.UI.Forms.Execution
{
    /// <summary>
    /// Suche nach ausgeführten Testreihen: listet die Tests der Person in der Testreihe TestSuite;
    /// ein Doppelklick oder OK meldet den gewählten Test über OnChooseSelectedTestExecuted.
    /// </summary>
    public class SearchExecutedTestSuiteForm : System.Windows.Forms.Form
    {
        private readonly ListBox testExecutedListBox;

        public event EventHandler<ChooseTestSuiteEventArgs> OnChooseSelectedTestExecuted;

        /// <summary>
        /// Die Testreihe, deren Tests gezeigt werden.
        /// </summary>
        public TestSuiteEntity TestSuite { get; set; }

        public SearchExecutedTestSuiteForm()
        {
            Text = "Test auswählen";
            Width = 400;
            Height = 400;
            testExecutedListBox = new ListBox { Dock = DockStyle.Fill, FormattingEnabled = true };
            testExecutedListBox.Format += (s, e) => { TestExecutedEntity te = e.ListItem as TestExecutedEntity; if (te != null) e.Value = te.DateTime.ToString("g"); };
            testExecutedListBox.DoubleClick += (s, e) => choose();
            Button okButton = new Button { Text = "OK", Dock = DockStyle.Bottom };
            okButton.Click += (s, e) => choose();
            Controls.Add(testExecutedListBox);
            Controls.Add(okButton);
        }

        /// <summary>
        /// Zeigt die Tests der Person (resource) in der Testreihe TestSuite, neueste zuerst.
        /// </summary>
        public void Show(AbstractBusinessObject resource)
        {
            testExecutedListBox.Items.Clear();
            PersonEntity person = resource as PersonEntity;
            if (person != null && TestSuite != null)
                testExecutedListBox.Items.AddRange(TestExecutedDAC.Instance.FindByPersonAndTestSuite(person, TestSuite).OrderByDescending(x => x.DateTime).Cast<object>().ToArray());
            Show();
        }

        private void choose()
        {
            TestExecutedEntity te = testExecutedListBox.SelectedItem as TestExecutedEntity;
            if (te == null)
                return;
            if (OnChooseSelectedTestExecuted != null)
                OnChooseSelectedTestExecuted(this, new ChooseTestSuiteEventArgs(te));
            Hide();
        }
    }
}
