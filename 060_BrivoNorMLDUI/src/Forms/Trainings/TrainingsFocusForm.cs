using System.Windows.Forms;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.UI.Forms.Trainings
{
    /// <summary>
    /// Trainingsschwerpunkt: zeigt die Werte des Schwerpunkts zum Bearbeiten; OK speichert ihn.
    /// </summary>
    public class TrainingsFocusForm : System.Windows.Forms.Form
    {
        private readonly PropertyGrid trainingsFocusPropertyGrid;

        public TrainingsFocusForm()
        {
            Text = "Trainingsschwerpunkt";
            Width = 420;
            Height = 480;
            trainingsFocusPropertyGrid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
            Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancelButton = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            buttons.Controls.AddRange(new Control[] { okButton, cancelButton });
            Controls.Add(trainingsFocusPropertyGrid);
            Controls.Add(buttons);
            AcceptButton = okButton;
            CancelButton = cancelButton;
        }

        public DialogResult ShowDialog(TrainingsFocusEntity trainingsFocus)
        {
            // FormManager.GetForm macht das Formular zum MDI-Kind, das nicht modal gezeigt werden kann (und
            // unter Mono nach dem Lösen vom Hauptfenster an dessen MDI-Handlern scheitert): dann zeigt eine
            // eigene Instanz den Dialog.
            if (MdiParent != null)
                using (TrainingsFocusForm dialog = new TrainingsFocusForm()) return dialog.ShowDialog(trainingsFocus);
            trainingsFocusPropertyGrid.SelectedObject = trainingsFocus;
            DialogResult result = ShowDialog();
            if (result == DialogResult.OK && trainingsFocus != null)
                trainingsFocus.Save();
            return result;
        }
    }
}
