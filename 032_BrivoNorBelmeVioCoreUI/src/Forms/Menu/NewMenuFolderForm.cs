using System;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.UI.Forms.Dialogs;

namespace BrivoNor.BelmeVioCore.UI.Forms.Menu
{
    /// <summary>
    /// Fragt den Namen eines neuen Ordners im Menübaum ab; OK nur mit einem Namen.
    /// </summary>
    public class NewMenuFolderForm : OkCancelDialog
    {
        private TextBox _folderNameTextBox;

        public NewMenuFolderForm()
            : base(40)
        {
            addLabel("Ordnername:", 12);
            _folderNameTextBox = addTextBox("folderNameTextBox", 12, false);
            Text = "Neuer Ordner";
            okButton.Click += delegate
            {
                if (_folderNameTextBox.Text.Trim().Length == 0)
                {
                    DialogResult = DialogResult.None;
                }
            };
        }

        public string FolderName
        {
            get { return _folderNameTextBox.Text.Trim(); }
        }
    }
}
