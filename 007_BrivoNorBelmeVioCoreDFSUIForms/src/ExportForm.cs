/*
 * Shows every stored DFS query in a checklist, pre-checked from each query's export flag. On the
 * button click it copies the check states back into those flags and writes the checked queries to
 * a user-chosen XML file through ExchangeFacade. The list box holds the same entity objects as
 * _queries, so flags set in the click handler land on the loaded objects.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrivoNor.DynamicFilterSearch.BL.DAC;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.XmlExchange;

namespace BrivoNor.BelmeVioCore.DFS.UI.Forms
{
    /// <summary>
    /// Export der DFS-Queries als XML: die Queries werden in einer Liste ausgewählt
    /// (IsSelectedForExport) und über die ExchangeFacade in eine Datei geschrieben, die
    /// QueryForm wieder importiert.
    /// </summary>
    public class ExportForm : Form
    {
        private readonly CheckedListBox queryCheckedListBox = new CheckedListBox();
        private readonly Button exportButton = new Button();
        private readonly SaveFileDialog saveFileDialog = new SaveFileDialog();
        private readonly List<QueryEntity> _queries;

        public ExportForm()
        {
            Text = "DFS-Queries exportieren";
            Width = 400;
            Height = 400;

            queryCheckedListBox.Dock = DockStyle.Fill;
            // CheckOnClick lets a single click toggle an item; otherwise the first click only
            // selects the row.
            queryCheckedListBox.CheckOnClick = true;
            // DisplayMember makes the list show each entity's Name property instead of its
            // ToString result.
            queryCheckedListBox.DisplayMember = "Name";
            exportButton.Dock = DockStyle.Bottom;
            exportButton.Text = "Exportieren...";
            exportButton.Click += exportButton_Click;
            Controls.Add(queryCheckedListBox);
            Controls.Add(exportButton);

            // FindAll runs once, so queries stored elsewhere while the form is open do not appear
            // until it is reopened.
            _queries = QueryDAC.Instance.FindAll();
            foreach (QueryEntity query in _queries)
            {
                queryCheckedListBox.Items.Add(query, query.IsSelectedForExport);
            }
        }

        private void exportButton_Click(object sender, EventArgs e)
        {
            List<QueryEntity> selected = new List<QueryEntity>();
            for (int i = 0; i < queryCheckedListBox.Items.Count; i++)
            {
                QueryEntity query = (QueryEntity)queryCheckedListBox.Items[i];
                // The flag is overwritten for every item, checked or not, so an unchecked query
                // loses its flag in memory even if the user then cancels the file dialog.
                query.IsSelectedForExport = queryCheckedListBox.GetItemChecked(i);
                if (query.IsSelectedForExport)
                {
                    selected.Add(query);
                }
            }
            // With nothing checked the handler stops before the save dialog, and the form stays
            // open.
            if (selected.Count == 0)
            {
                MessageBox.Show("Bitte wählen Sie mindestens eine Query aus.", "Export", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The suggested name begins with the current date as two-digit year, month and day.
            saveFileDialog.FileName = DateTime.Now.ToString("yyMMdd") + "_QueryExport.xml";
            saveFileDialog.Filter = "XML - Datei (*.xml)|*.xml";
            // Cancelling, or an empty file name, returns with the form open and the new check
            // states kept.
            if (saveFileDialog.ShowDialog() != DialogResult.OK || saveFileDialog.FileName == "")
            {
                return;
            }
            // If Serialize throws, Close is not reached and the form stays open.
            ExchangeFacade.Instance.Serialize(selected, saveFileDialog.FileName);
            Close();
        }
    }
}
