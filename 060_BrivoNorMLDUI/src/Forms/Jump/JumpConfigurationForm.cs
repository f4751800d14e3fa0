using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.UI.Forms.Jump
{
    /// <summary>
    /// Wahl der Sprungkonfiguration eines Tests: mit OK bekommt der Test die gewählte
    /// Konfiguration und wird gespeichert; das aufrufende Auswerte-Control (JumpBaseControl)
    /// wird danach neu gezeichnet.
    /// </summary>
    public class JumpConfigurationForm : Form
    {
        private ListBox jumpConfigurationListBox;
        private Button okButton;
        private TestExecutedEntity _testExecuted;

        public JumpConfigurationForm()
        {
            Text = LocalizationManager.Instance.Translate("Sprungkonfiguration");
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(320, 300);
            jumpConfigurationListBox = new ListBox { Name = "jumpConfigurationListBox", DisplayMember = "LocalizedName" };
            jumpConfigurationListBox.SetBounds(10, 10, 300, 240);
            okButton = new Button { Name = "okButton", Text = LocalizationManager.Instance.Translate("OK") };
            okButton.SetBounds(120, 260, 80, 28);
            okButton.Click += okButton_Click;
            var cancelButton = new Button { Name = "cancelButton", Text = LocalizationManager.Instance.Translate("Abbrechen"), DialogResult = DialogResult.Cancel };
            cancelButton.SetBounds(210, 260, 100, 28);
            Controls.AddRange(new Control[] { jumpConfigurationListBox, okButton, cancelButton });
            CancelButton = cancelButton;
        }

        /// <summary>
        /// Das Auswerte-Control, das die Konfiguration öffnet.
        /// </summary>
        public Control JumpBaseControl { get; set; }

        public DialogResult ShowDialog(List<JumpConfigurationEntity> jumpConfigurations, TestExecutedEntity testExecuted)
        {
            // FormManager.GetForm macht das Formular zum MDI-Kind, das nicht modal gezeigt werden kann (und
            // unter Mono nach dem Lösen vom Hauptfenster an dessen MDI-Handlern scheitert): dann zeigt eine
            // eigene Instanz den Dialog.
            if (MdiParent != null)
                using (JumpConfigurationForm dialog = (JumpConfigurationForm)Activator.CreateInstance(GetType())) { dialog.JumpBaseControl = JumpBaseControl; return dialog.ShowDialog(jumpConfigurations, testExecuted); }
            _testExecuted = testExecuted;
            jumpConfigurationListBox.Items.Clear();
            foreach (JumpConfigurationEntity configuration in jumpConfigurations)
            {
                jumpConfigurationListBox.Items.Add(configuration);
                if (testExecuted != null && testExecuted.JumpConfigurationObj == configuration) jumpConfigurationListBox.SelectedItem = configuration;
            }
            return ShowDialog();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            var configuration = jumpConfigurationListBox.SelectedItem as JumpConfigurationEntity;
            if (configuration == null || _testExecuted == null) return;
            _testExecuted.JumpConfigurationObj = configuration;
            _testExecuted.Save();
            if (JumpBaseControl != null) JumpBaseControl.Refresh();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
