/*
 * A small fixed-size dialog with a prompt label, a name box and OK/Abbrechen buttons. Derived
 * dialogs pass the title and prompt, may preset EnteredName, call ShowDialog and read EnteredName
 * back afterwards.
 */
using System.Windows.Forms;

namespace BrivoNor.Trainingstimer.UI.Forms.Other.Training
{
    /// <summary>
    /// Gemeinsame Eingabe eines Namens mit OK/Abbrechen für die "Als Vorlage speichern"-Dialoge.
    /// </summary>
    public class NameInputForm : Form
    {
        protected readonly TextBox nameTextBox = new TextBox();
        private readonly Label _label = new Label();

        public NameInputForm(string title, string prompt)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(320, 90);
            _label.Text = prompt;
            _label.SetBounds(10, 10, 300, 18);
            nameTextBox.SetBounds(10, 30, 300, 20);
            // Because each button carries a DialogResult, clicking it ends a modal ShowDialog with
            // that result without any click handler.
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            ok.SetBounds(154, 58, 75, 23);
            Button cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            cancel.SetBounds(235, 58, 75, 23);
            Controls.AddRange(new Control[] { _label, nameTextBox, ok, cancel });
            // Enter triggers OK and Escape triggers Abbrechen.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>Der eingegebene Name.</summary>
        public string EnteredName
        {
            // Leading and trailing blanks are dropped, so input made only of spaces reads as an
            // empty name.
            get { return nameTextBox.Text.Trim(); }
            set { nameTextBox.Text = value; }
        }
    }
}
