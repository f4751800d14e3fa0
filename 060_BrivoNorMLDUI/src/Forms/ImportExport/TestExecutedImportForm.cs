/*
 * Lets the user pick one or more .mld files and imports each one through
 * TestExecutedDAC.ImportFromFile. chooseButton_Click fills the list box with the chosen paths, and
 * importButton_Click walks that list, so the list box is the only state the two handlers share.
 * Each file is imported in its own try block: a failure is logged and shown, and the loop then
 * goes on with the next file. When the form is an MDI child, ShowDialog hands the work to a fresh
 * instance that has no MDI parent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.MLD.BusinessObjects.DAC;

namespace BrivoNor.MLD.UI.Forms.ImportExport
{
    /// <summary>
    /// Import ausgeführter Tests aus MLD-Exportdateien (*.mld, wie TestExecutedExportForm sie
    /// mit TestExecutedDAC.ExportToFile schreibt). Jede gewählte Datei wird mit
    /// TestExecutedDAC.ImportFromFile eingelesen; eine fehlerhafte Datei wird gemeldet, die
    /// übrigen werden trotzdem eingelesen.
    /// </summary>
    public class TestExecutedImportForm : Form
    {
        /// <summary>
        /// Holds the full paths chosen in the file dialog; importButton_Click reads them back as
        /// strings.
        /// </summary>
        private ListBox fileListBox;
        private Button chooseButton;
        private Button importButton;
        private Button closeButton;

        public TestExecutedImportForm()
        {
            Text = LocalizationManager.Instance.Translate("Tests importieren");
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(480, 300);

            fileListBox = new ListBox { Name = "fileListBox" };
            fileListBox.SetBounds(10, 10, 460, 240);
            chooseButton = new Button { Name = "chooseButton", Text = LocalizationManager.Instance.Translate("Dateien wählen...") };
            chooseButton.SetBounds(10, 260, 130, 30);
            chooseButton.Click += chooseButton_Click;
            importButton = new Button { Name = "importButton", Text = LocalizationManager.Instance.Translate("Importieren") };
            importButton.SetBounds(250, 260, 110, 30);
            importButton.Click += importButton_Click;
            closeButton = new Button { Name = "closeButton", Text = LocalizationManager.Instance.Translate("Schließen"), DialogResult = DialogResult.Cancel };
            closeButton.SetBounds(370, 260, 100, 30);
            // vom Menü (ShowNonMdiForm) nicht modal gezeigt: dort schließt das DialogResult des Knopfes nicht
            closeButton.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { fileListBox, chooseButton, importButton, closeButton });
            CancelButton = closeButton;
        }

        /// <summary>
        /// Hides Form.ShowDialog, so it only runs when called through a TestExecutedImportForm
        /// reference; the call on the new instance takes the base branch because that instance has
        /// no MdiParent.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            // FormManager.GetForm macht das Formular zum MDI-Kind, das nicht modal gezeigt werden kann (und
            // unter Mono nach dem Lösen vom Hauptfenster an dessen MDI-Handlern scheitert): dann zeigt eine
            // eigene Instanz den Dialog.
            if (MdiParent == null) return base.ShowDialog();
            using (TestExecutedImportForm dialog = new TestExecutedImportForm()) return dialog.ShowDialog();
        }

        private void chooseButton_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = "MLD Export (*.mld)|*.mld";
                dialog.Multiselect = true;
                if (dialog.ShowDialog() != DialogResult.OK) return;
                // Only a confirmed dialog replaces the list; cancelling keeps the files chosen
                // before.
                fileListBox.Items.Clear();
                fileListBox.Items.AddRange(dialog.FileNames);
            }
        }

        private void importButton_Click(object sender, EventArgs e)
        {
            int imported = 0;
            // Example: with three files where the second throws, the user sees one error box and
            // then a summary with 2; an empty list imports nothing and still shows 0.
            foreach (string fileName in fileListBox.Items)
            {
                try
                {
                    TestExecutedDAC.Instance.ImportFromFile(fileName);
                    imported++;
                }
                catch (Exception exc)
                {
                    DBExceptionLogger.LogException(exc);
                    MessageBox.Show(LocalizationManager.Instance.Translate("Fehler beim Import der Datei ") + fileName + "\n\n" + exc.Message,
                                    LocalizationManager.Instance.Translate("Import"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            MessageBox.Show(imported + " " + LocalizationManager.Instance.Translate("Datei(en) importiert."), LocalizationManager.Instance.Translate("Import"),
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The form closes with OK after the summary, whether or not any file was imported.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
