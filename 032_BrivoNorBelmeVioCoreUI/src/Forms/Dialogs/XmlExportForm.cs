using System;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.GF.Formatter.Objects;

namespace BrivoNor.BelmeVioCore.UI.Forms.Dialogs
{
    /// <summary>
    /// Export in eine XML-Datei: Dateiname wählen, Exportieren.
    /// </summary>
    public abstract class XmlExportForm : Form
    {
        protected TextBox fileNameTextBox;
        private SaveFileDialog _saveFileDialog;

        protected XmlExportForm(string title, string defaultFileName)
        {
            Label label = new Label();
            label.Text = "Datei:";
            label.Location = new Point(12, 15);
            label.Size = new Size(50, 20);
            fileNameTextBox = new TextBox();
            fileNameTextBox.Name = "fileNameTextBox";
            fileNameTextBox.Location = new Point(65, 12);
            fileNameTextBox.Size = new Size(300, 20);
            fileNameTextBox.Text = defaultFileName;
            Button browseButton = new Button();
            browseButton.Text = "...";
            browseButton.Location = new Point(370, 10);
            browseButton.Size = new Size(30, 24);
            browseButton.Click += new EventHandler(browseButton_Click);
            Button exportButton = new Button();
            exportButton.Name = "exportButton";
            exportButton.Text = "Exportieren";
            exportButton.Location = new Point(300, 44);
            exportButton.Size = new Size(100, 26);
            exportButton.Click += new EventHandler(exportButton_Click);
            _saveFileDialog = new SaveFileDialog();
            _saveFileDialog.Filter = "XML - Datei (*.xml)|*.xml";
            Controls.Add(label);
            Controls.Add(fileNameTextBox);
            Controls.Add(browseButton);
            Controls.Add(exportButton);
            ClientSize = new Size(412, 82);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = title;
        }

        /// <summary>
        /// Schreibt die Daten in die Datei.
        /// </summary>
        protected abstract void export(string fileName);

        private void browseButton_Click(object sender, EventArgs e)
        {
            _saveFileDialog.FileName = fileNameTextBox.Text;
            if (_saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                fileNameTextBox.Text = _saveFileDialog.FileName;
            }
        }

        private void exportButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(fileNameTextBox.Text))
            {
                return;
            }
            try
            {
                export(fileNameTextBox.Text);
                MessageBox.Show("Export erfolgreich: " + fileNameTextBox.Text, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Export!\n" + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    /// <summary>
    /// Exportiert die geladenen Grid-Formate in eine XML-Datei (Gegenstück zum Import im
    /// GFGridFormatForm).
    /// </summary>
    public class GFExportForm : XmlExportForm
    {
        public GFExportForm()
            : base("GridFormat exportieren", DateTime.Now.ToString("yyMMdd") + "_GridFormatExport.xml")
        {
        }

        protected override void export(string fileName)
        {
            GFGridFormatter.Instance.SaveToXml(fileName);
        }
    }
}
