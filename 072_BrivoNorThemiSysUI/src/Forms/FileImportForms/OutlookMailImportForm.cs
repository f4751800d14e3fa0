using System;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.OutlookMailExplorer;

namespace BrivoNor.ThemiSys.UI.Forms.FileImportForms
{
    /// <summary>
    /// Übernahme von Outlook-Mails ins Archiv: zeigt die Mail-Ordner (OutlookMailExplorerControl);
    /// "Archivieren" speichert die gewählten Mails als .msg-Dateien, die danach in
    /// CreatedMsgFiles stehen, und schließt mit OK.
    /// </summary>
    public class OutlookMailImportForm : Form
    {
        private OutlookMailExplorerControl outlookMailExplorerControl;
        private string[] _createdMsgFiles = new string[0];

        public OutlookMailImportForm()
        {
            Text = "E-Mails archivieren";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(900, 600);

            outlookMailExplorerControl = new OutlookMailExplorerControl();
            outlookMailExplorerControl.Name = "outlookMailExplorerControl";
            outlookMailExplorerControl.Dock = DockStyle.Fill;
            outlookMailExplorerControl.CreateMsgFileOnArchivateButtonClick = true;
            outlookMailExplorerControl.MsgFileCreated += new OutlookMailExplorerControl.MsgFileCreatedEventHandler(outlookMailExplorerControl_MsgFileCreated);
            Controls.Add(outlookMailExplorerControl);
        }

        /// <summary>
        /// Die .msg-Dateien der archivierten Mails (im Temp-Ordner).
        /// </summary>
        public string[] CreatedMsgFiles
        {
            get { return _createdMsgFiles; }
        }

        /// <summary>
        /// Modal anzeigen: der FormManager hängt jede neue Form an das MDI-Hauptfenster, ein
        /// MDI-Kind kann nicht modal angezeigt werden (wie UIFrameworkBaseForm.ShowDialog).
        /// </summary>
        public new DialogResult ShowDialog()
        {
            MdiParent = null;
            BrivoNor.BelmeVioCore.BaseUI.Forms.CoreBelmeVioEditBaseForm.removeMdiHandlers(this);
            return base.ShowDialog();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Ohne Outlook (oder ohne Postfach) gibt es nichts zu archivieren.
            if (!outlookMailExplorerControl.LoadMailFolders())
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Ohne eigenen Abbrechen-Knopf: Esc schließt ohne zu archivieren.
            if (keyData == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        private void outlookMailExplorerControl_MsgFileCreated(object sender, MsgFileCreatedEventArgs e)
        {
            _createdMsgFiles = e.CreatedMsgFiles ?? new string[0];
            if (_createdMsgFiles.Length > 0)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
