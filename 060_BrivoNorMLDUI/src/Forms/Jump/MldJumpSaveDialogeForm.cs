/*
 * Collects what is needed to save a test: a comment, a performance filter and, optionally, a
 * person. The caller reads Comment, SelectedPerformanceFilter and CurrentSelectedPerson after the
 * dialog returns; the form itself saves nothing. Performance filters are loaded once in the
 * constructor, persons only when PersonChooserVisible is first set to true.
 */
using System.Linq;
using System.Windows.Forms;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.MLD.UI.Forms.Jump
{
    /// <summary>
    /// Speichern des Tests: Kommentar, Leistungsfilter und (für Gasttests) die Person.
    /// </summary>
    public class MldJumpSaveDialogeForm : System.Windows.Forms.Form
    {
        private readonly TextBox commentTextBox;
        private readonly ComboBox performanceFilterComboBox;
        private readonly ComboBox personComboBox;

        public MldJumpSaveDialogeForm()
        {
            Text = "Test speichern";
            Width = 360;
            Height = 220;
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            commentTextBox = new TextBox { Width = 320, Multiline = true, Height = 60 };
            performanceFilterComboBox = new ComboBox { Width = 320, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name" };
            performanceFilterComboBox.Items.AddRange(PerformanceFilterDAC.FindAllStatic().Cast<object>().ToArray());
            // The first filter is preselected, so SelectedPerformanceFilter is only null when no
            // filters exist.
            if (performanceFilterComboBox.Items.Count > 0)
                performanceFilterComboBox.SelectedIndex = 0;
            personComboBox = new ComboBox { Width = 320, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "FullName", Visible = false };
            Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancelButton = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            panel.Controls.AddRange(new Control[] { commentTextBox, performanceFilterComboBox, personComboBox, okButton, cancelButton });
            Controls.Add(panel);
            // The comment box keeps AcceptsReturn false, so Enter in it triggers OK instead of
            // adding a new line.
            AcceptButton = okButton;
            CancelButton = cancelButton;
        }

        public string Comment { get { return commentTextBox.Text; } }

        public PerformanceFilterEntity SelectedPerformanceFilter { get { return performanceFilterComboBox.SelectedItem as PerformanceFilterEntity; } }

        /// <summary>
        /// Null until the user picks a person, since no person is preselected.
        /// </summary>
        public PersonEntity CurrentSelectedPerson { get { return personComboBox.SelectedItem as PersonEntity; } }

        /// <summary>
        /// Zeigt die Personenauswahl (für einen unter dem Gast aufgenommenen Test).
        /// </summary>
        public bool PersonChooserVisible
        {
            get { return personComboBox.Visible; }
            set
            {
                personComboBox.Visible = value;
                // The list is filled only once; hiding and showing the chooser again keeps the
                // loaded persons and any selection.
                if (value && personComboBox.Items.Count == 0)
                    personComboBox.Items.AddRange(PersonDAC.Instance.FindAll().Cast<object>().ToArray());
            }
        }
    }
}
