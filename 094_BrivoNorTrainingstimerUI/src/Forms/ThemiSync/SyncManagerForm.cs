/*
 * A small data-exchange dialog with Import, Export and Close buttons, working in two modes decided
 * by whether an ExportConfiguration is set. Through ShowDialog(configuration), it exports only the
 * templates whose IDs the configuration lists, into one .trt file. Opened without one, export
 * writes all training data to the chosen .trd file and all templates to a .trt file beside it.
 * Import reads either kind into the global database, chosen by the file's extension, and then
 * closes the form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.ThemiSync;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.ImportExport;

namespace BrivoNor.Trainingstimer.UI.Forms.ThemiSync
{
    /// <summary>
    /// Datenaustausch: exportiert die in der ExportConfiguration gewählten Trainingsmodul-Vorlagen
    /// (Teilabgleich) in eine Datei, die andere Installationen importieren; aus dem Menü
    /// "Datenaustausch" (ShowNonMdiForm, nicht modal, ohne Auswahl) die Trainingsdaten (*.trd) und
    /// daneben alle Vorlagen (*.trt); importiert beides (nach der Endung) aus einer anderen
    /// Installation (Athleten, Gruppen, Subgruppen, Termine; Vorlagen).
    /// </summary>
    public class SyncManagerForm : Form
    {
        /// <summary>
        /// This is null in menu mode; it is set only by ShowDialog(ExportConfiguration) and decides
        /// which branch ExportTo takes.
        /// </summary>
        private ExportConfiguration _exportConfiguration;
        private readonly Label _infoLabel = new Label();

        public SyncManagerForm()
        {
            Text = "Datenaustausch";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(360, 90);
            _infoLabel.SetBounds(10, 10, 340, 36);
            Button import = new Button { Text = "Importieren..." };
            import.SetBounds(53, 58, 95, 23);
            import.Click += (s, e) => import_Click();
            Button export = new Button { Text = "Exportieren..." };
            export.SetBounds(154, 58, 95, 23);
            export.Click += (s, e) => export_Click();
            Button close = new Button { Text = "Schließen", DialogResult = DialogResult.Cancel };
            close.SetBounds(255, 58, 95, 23);
            // vom Menü (ShowNonMdiForm) nicht modal gezeigt: dort schließt das DialogResult des Knopfes nicht
            close.Click += (s, e) => Close();
            // This is the menu-mode text; ShowDialog(configuration) replaces it with the number of
            // selected templates.
            _infoLabel.Text = "Exportiert die Trainingsdaten (*.trd) und alle Trainingsmodul-Vorlagen (*.trt).";
            Controls.AddRange(new Control[] { _infoLabel, import, export, close });
            // Escape runs the Close button, so it closes the form both modally and non-modally.
            CancelButton = close;
        }

        public DialogResult ShowDialog(ExportConfiguration exportConfiguration)
        {
            _exportConfiguration = exportConfiguration;
            // The count comes from templates(), which reads the modules from the database here and
            // again on export. For example, three listed IDs of which one no longer exists show 2.
            _infoLabel.Text = templates().Count + " Trainingsmodul-Vorlage(n) zum Export ausgewählt.";
            return ShowDialog();
        }

        private List<TrainingModuleEntity> templates()
        {
            List<TrainingModuleEntity> list = new List<TrainingModuleEntity>();
            // A missing configuration or ID list yields an empty list, not null.
            if (_exportConfiguration == null || _exportConfiguration.TrainingModuleTemplatesToExport == null) return list;
            foreach (string id in _exportConfiguration.TrainingModuleTemplatesToExport)
            {
                // Each entry must be a GUID string, since new Guid throws on any other format; IDs
                // without a matching module are skipped.
                TrainingModuleEntity module = TrainingModuleDAC.Instance.FindByTrainingModuleID(new Guid(id));
                if (module != null) list.Add(module);
            }
            return list;
        }

        /// <summary>
        /// Schreibt die Vorlagen in die gewählte Datei; ohne Auswahl (aus dem Menü) dorthin die Trainingsdaten
        /// und alle Vorlagen daneben (*.trt).
        /// </summary>
        public void ExportTo(string fileName)
        {
            // Menu mode writes all training data into the chosen file, then all templates, with
            // null selections, into a sibling file.
            if (_exportConfiguration == null)
            {
                using (FileStream stream = File.Create(fileName))
                {
                    ImportExportFacade.Instance.ExportTrainingModuleAppointments(stream);
                }
                // ChangeExtension swaps only the extension, so Trainingsdaten.trd gives
                // Trainingsdaten.trt in the same folder.
                using (FileStream stream = File.Create(Path.ChangeExtension(fileName, ".trt")))
                {
                    ImportExportFacade.Instance.ExportTrainingTemplates(null, null, stream);
                }
                return;
            }
            using (FileStream stream = File.Create(fileName))
            {
                // Only the resolved, selected templates are written, together with an empty list
                // of exercise parameters.
                ImportExportFacade.Instance.ExportTrainingTemplates(templates(), new List<ExerciseParameterEntity>(), stream);
            }
        }

        /// <summary>Importiert die Trainingsdaten oder (*.trt) die Vorlagen der gewählten Datei (081) in die Datenbank.</summary>
        private void import_Click()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Trainingsdaten und -vorlagen (*.trd, *.trt)|*.trd;*.trt" })
            {
                // A cancelled file dialog leaves the form open and imports nothing.
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                using (FileStream stream = File.OpenRead(dialog.FileName))
                {
                    // The extension test ignores case: A.TRT and a.trt import as templates, and
                    // every other file, .trd included, is read as training data.
                    if (Path.GetExtension(dialog.FileName).Equals(".trt", StringComparison.OrdinalIgnoreCase))
                        ImportExportFacade.Instance.ImportTrainingTemplates(stream, BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Database);
                    else
                        ImportExportFacade.Instance.ImportTrainingData(stream, BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Database);
                }
                // The form closes after a completed import.
                Close();
            }
        }

        private void export_Click()
        {
            // The filter and default file name follow the mode: Trainingsdaten.trd without a
            // configuration, Vorlagen.trt with one.
            using (SaveFileDialog dialog = _exportConfiguration == null ? new SaveFileDialog { Filter = "Trainingsdaten (*.trd)|*.trd", FileName = "Trainingsdaten.trd" }
                : new SaveFileDialog { Filter = "Trainingsvorlagen (*.trt)|*.trt", FileName = "Vorlagen.trt" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                ExportTo(dialog.FileName);
                // Setting DialogResult ends a modal ShowDialog with OK once the file is written; a
                // cancelled save dialog leaves the form open.
                DialogResult = DialogResult.OK;
            }
        }
    }
}
