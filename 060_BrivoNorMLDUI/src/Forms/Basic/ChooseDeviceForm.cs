/*
 * Lets the user pick one row of Mld.Device. On Load, every device from DeviceDAC is listed and the
 * loaded device is preselected. OK then stores the pick in SelectedDeviceEntity and closes with
 * DialogResult.OK. The form only makes the choice; loading the chosen device is left to the code
 * that shows it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.UI.Forms.Basic
{
    /// <summary>
    /// Auswahl des Messgeräts (Platte oder Demogerät) aus der Tabelle Mld.Device. Mit OK ist
    /// SelectedDeviceEntity das gewählte Gerät; das aktive Gerät ist vorgewählt.
    /// </summary>
    public class ChooseDeviceForm : Form
    {
        private ListBox deviceListBox;
        private Button okButton;
        private Button cancelButton;

        public ChooseDeviceForm()
        {
            Text = LocalizationManager.Instance.Translate("Messgerät wählen");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(320, 220);

            deviceListBox = new ListBox();
            deviceListBox.Name = "deviceListBox";
            deviceListBox.SetBounds(10, 10, 300, 160);
            deviceListBox.DisplayMember = "LocalizedName";
            // A double-click goes through the OK button, so it follows the same path as Enter or a
            // click; a double-click with nothing selected does nothing.
            deviceListBox.DoubleClick += (s, e) => { if (deviceListBox.SelectedItem != null) okButton.PerformClick(); };

            okButton = new Button();
            okButton.Name = "okButton";
            okButton.Text = LocalizationManager.Instance.Translate("OK");
            okButton.SetBounds(150, 180, 75, 28);
            okButton.Click += okButton_Click;

            cancelButton = new Button();
            cancelButton.Name = "cancelButton";
            cancelButton.Text = LocalizationManager.Instance.Translate("Abbrechen");
            cancelButton.SetBounds(235, 180, 75, 28);
            // Only Cancel has a preset DialogResult; the OK handler decides for itself whether to
            // close.
            cancelButton.DialogResult = DialogResult.Cancel;

            Controls.Add(deviceListBox);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            AcceptButton = okButton;
            CancelButton = cancelButton;

            Load += ChooseDeviceForm_Load;
        }

        /// <summary>
        /// Das gewählte Gerät (nach OK).
        /// </summary>
        public DeviceEntity SelectedDeviceEntity { get; private set; }

        private void ChooseDeviceForm_Load(object sender, EventArgs e)
        {
            foreach (DeviceEntity device in DeviceDAC.Instance.FindAll())
            {
                deviceListBox.Items.Add(device);
                // Preselection compares DeviceID, not object identity; when no device is loaded,
                // or none matches, nothing is selected.
                if (DriverBootStrapper.Instance.DeviceEntity != null && device.DeviceID == DriverBootStrapper.Instance.DeviceEntity.DeviceID)
                    deviceListBox.SelectedItem = device;
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            SelectedDeviceEntity = deviceListBox.SelectedItem as DeviceEntity;
            // With nothing selected the form stays open and SelectedDeviceEntity stays null.
            if (SelectedDeviceEntity == null) return;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
