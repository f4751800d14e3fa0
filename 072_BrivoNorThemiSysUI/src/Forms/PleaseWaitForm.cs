using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;

namespace BrivoNor.ThemiSys.UI.Forms
{
    /// <summary>
    /// Wartedialog, während Dateien ins Archiv übernommen oder Ordnerstrukturen angelegt werden.
    /// Der Aufrufer startet die Arbeit im Shown-Ereignis und schließt den Dialog danach; für die
    /// Übernahme trägt der Dialog die Dateien, den Zielknoten und das Ergebnis (ArchivedFiles).
    /// </summary>
    public class PleaseWaitForm : Form
    {
        private Label infoLabel;
        private Label fileInfoLabel;

        public PleaseWaitForm()
        {
            Text = "Bitte warten";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(380, 80);

            infoLabel = new Label();
            infoLabel.Name = "infoLabel";
            infoLabel.Text = "Bitte warten ...";
            infoLabel.SetBounds(10, 12, 360, 24);

            fileInfoLabel = new Label();
            fileInfoLabel.Name = "fileInfoLabel";
            fileInfoLabel.SetBounds(10, 42, 360, 24);

            Controls.Add(infoLabel);
            Controls.Add(fileInfoLabel);
        }

        /// <summary>
        /// Text der oberen Zeile.
        /// </summary>
        public string InfoLabel
        {
            get { return infoLabel.Text; }
            set { infoLabel.Text = value; infoLabel.Refresh(); }
        }

        /// <summary>
        /// Die gerade verarbeitete Datei bzw. der gerade verarbeitete Ordner.
        /// </summary>
        public string FileInfo
        {
            get { return fileInfoLabel.Text; }
            set { fileInfoLabel.Text = value; fileInfoLabel.Refresh(); }
        }

        public string[] Files { get; set; }

        public UltraTreeNode UtNode { get; set; }

        public bool DeleteSourceFileAfter { get; set; }

        public Guid[] ArchivedFiles { get; set; }
    }
}
