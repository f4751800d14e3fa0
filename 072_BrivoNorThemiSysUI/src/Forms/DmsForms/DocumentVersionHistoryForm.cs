/*
 * Lists the versions of the current document in a read-only grid fed by a chained binding source.
 * A double-click opens the chosen version in the form the FormManager supplies for
 * DocumentVersionForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.UI.Forms.DmsForms
{
    /// <summary>
    /// Versionsverlauf eines Dokuments: seine Versionen (DocumentVersion) mit Datum und Kommentar;
    /// ein Doppelklick öffnet die Version im Versionsformular.
    /// </summary>
    public class DocumentVersionHistoryForm : ThemiSysBaseForm
    {
        private BindingSource documentEntityBindingSource;
        private BindingSource documentVersionBindingSource;
        private DataGridView documentVersionGrid;

        public DocumentVersionHistoryForm()
        {
            documentEntityBindingSource = new BindingSource();
            // Setting a type gives the grid its schema while no document is bound yet.
            documentEntityBindingSource.DataSource = typeof(DocumentEntity);
            // This is a child source over DocumentVersionLstObj of whichever DocumentEntity is
            // current, so the grid follows when the parent moves.
            documentVersionBindingSource = new BindingSource(documentEntityBindingSource, "DocumentVersionLstObj");

            documentVersionGrid = new DataGridView();
            documentVersionGrid.Name = "documentVersionGrid";
            documentVersionGrid.Dock = DockStyle.Fill;
            documentVersionGrid.ReadOnly = true;
            documentVersionGrid.AllowUserToAddRows = false;
            documentVersionGrid.DataSource = documentVersionBindingSource;
            documentVersionGrid.CellDoubleClick += documentVersionGrid_CellDoubleClick;
            editPanel.Controls.Add(documentVersionGrid);

            Text = "Versionsverlauf";
            // Both sources are registered with the base under these names.
            addToBindings("documentEntityBindingSource", documentEntityBindingSource);
            addToBindings("documentVersionLstObjBindingSource", documentVersionBindingSource);
        }

        private void documentVersionGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The version comes from Current instead of e.RowIndex, so a double-click on a header
            // cell opens the current row. An empty list yields null and nothing opens.
            DocumentVersionEntity version = documentVersionBindingSource.Current as DocumentVersionEntity;
            if (version == null)
            {
                return;
            }
            BrivoNor.UIFramework.UIFrameworkBaseForm form = BrivoNor.UIFramework.FormManager.Instance.GetForm(typeof(DocumentVersionForm)) as BrivoNor.UIFramework.UIFrameworkBaseForm;
            form.ShowDialog(version);
        }
    }
}
