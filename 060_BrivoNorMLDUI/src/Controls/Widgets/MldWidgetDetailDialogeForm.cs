/*
 * A modal dialog for editing one comment text. Comment reads and writes the text box directly, OK
 * and Cancel close the dialog through their preset DialogResult, and Enter and Escape map to those
 * buttons. ShowDialog still works when an instance is hosted as an MDI child: it shows a separate
 * top-level copy and carries the text both ways.
 */
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;

namespace BrivoNor.MLD.UI.Controls.Widgets
{
    /// <summary>
    /// Bemerkung zu einem Widget des Tests; mit OK gilt der eingegebene Text (Comment).
    /// </summary>
    public class MldWidgetDetailDialogeForm : Form
    {
        private TextBox commentTextBox;

        public MldWidgetDetailDialogeForm()
        {
            Text = LocalizationManager.Instance.Translate("Bemerkung");
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 200);
            commentTextBox = new TextBox { Name = "commentTextBox", Multiline = true, ScrollBars = ScrollBars.Vertical };
            commentTextBox.SetBounds(10, 10, 340, 140);
            var okButton = new Button { Name = "okButton", Text = LocalizationManager.Instance.Translate("OK"), DialogResult = DialogResult.OK };
            okButton.SetBounds(180, 160, 80, 28);
            var cancelButton = new Button { Name = "cancelButton", Text = LocalizationManager.Instance.Translate("Abbrechen"), DialogResult = DialogResult.Cancel };
            cancelButton.SetBounds(270, 160, 80, 28);
            Controls.AddRange(new Control[] { commentTextBox, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
        }

        public string Comment
        {
            get { return commentTextBox.Text; }
            set { commentTextBox.Text = value; }
        }

        /// <summary>
        /// Because this uses new rather than override, only calls made through a
        /// MldWidgetDetailDialogeForm reference reach it; a call through a plain Form reference
        /// runs the base ShowDialog.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            // FormManager.GetForm makes it an MDI child, which cannot be modal: a top-level instance shows the dialog
            if (MdiParent == null) return base.ShowDialog();
            using (MldWidgetDetailDialogeForm dialog = new MldWidgetDetailDialogeForm { Comment = Comment })
            {
                DialogResult = dialog.ShowDialog();
                // The text is copied back whatever the result, and the copy's result becomes this
                // instance's DialogResult.
                Comment = dialog.Comment;
                return DialogResult;
            }
        }
    }
}
