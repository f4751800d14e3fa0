using System;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.Win.GdiControls.Controls;

namespace BrivoNor.ThemiSys.UI.Controls
{
    /// <summary>
    /// Detailbereich eines Dateisystemobjekts (Ordner oder Dokument) des aktuellen Eintrags einer
    /// BindingSource: Name und Titel, dazu die Karten Vorschau, Metadaten und Verknüpfungen; jede
    /// Karte lässt sich ausblenden.
    /// </summary>
    public class FileSystemObjectDetailControl : UserControl
    {
        private BindingSource _fileSystemObjectBindingSource;
        private Label nameLabel;
        private TabControl detailTabControl;
        private TabPage previewTabPage;
        private TabPage metaDataTabPage;
        private TabPage linkTabPage;
        private PDFZoomControl previewControl;
        private ListBox metaDataListBox;
        private ListBox linkListBox;
        private bool _showPreviewTab = true;
        private bool _showMetaDataTab = true;
        private bool _showLinkTab = true;

        public FileSystemObjectDetailControl()
        {
            nameLabel = new Label();
            nameLabel.Name = "nameLabel";
            nameLabel.Dock = DockStyle.Top;
            nameLabel.Height = 22;
            nameLabel.Font = new Font(Font, FontStyle.Bold);

            previewControl = new PDFZoomControl();
            previewControl.Name = "previewControl";
            previewControl.Dock = DockStyle.Fill;
            previewTabPage = new TabPage("Vorschau");
            previewTabPage.Controls.Add(previewControl);

            metaDataListBox = new ListBox();
            metaDataListBox.Name = "metaDataListBox";
            metaDataListBox.Dock = DockStyle.Fill;
            metaDataTabPage = new TabPage("Metadaten");
            metaDataTabPage.Controls.Add(metaDataListBox);

            linkListBox = new ListBox();
            linkListBox.Name = "linkListBox";
            linkListBox.Dock = DockStyle.Fill;
            linkTabPage = new TabPage("Verknüpfungen");
            linkTabPage.Controls.Add(linkListBox);

            detailTabControl = new TabControl();
            detailTabControl.Name = "detailTabControl";
            detailTabControl.Dock = DockStyle.Fill;
            updateTabs();

            Controls.Add(detailTabControl);
            Controls.Add(nameLabel);
        }

        /// <summary>
        /// Die BindingSource, deren aktueller Eintrag (FileSystemObjectEntity) gezeigt wird.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public BindingSource FileSystemObjectBindingSource
        {
            get { return _fileSystemObjectBindingSource; }
            set
            {
                if (_fileSystemObjectBindingSource != null)
                    _fileSystemObjectBindingSource.CurrentChanged -= bindingSource_CurrentChanged;
                _fileSystemObjectBindingSource = value;
                if (_fileSystemObjectBindingSource != null)
                    _fileSystemObjectBindingSource.CurrentChanged += bindingSource_CurrentChanged;
                showCurrent();
            }
        }

        public bool ShowPreviewTab
        {
            get { return _showPreviewTab; }
            set { _showPreviewTab = value; updateTabs(); }
        }

        public bool ShowMetaDataTab
        {
            get { return _showMetaDataTab; }
            set { _showMetaDataTab = value; updateTabs(); }
        }

        public bool ShowLinkTab
        {
            get { return _showLinkTab; }
            set { _showLinkTab = value; updateTabs(); }
        }

        /// <summary>
        /// Zeigt statt einer Vorschau den Hinweis, dass keine Vorschau möglich ist (Ordner).
        /// </summary>
        public void ShowErrorLabelAsPreview()
        {
            previewControl.Clear();
            previewControl.ShowErrorLabel();
        }

        private void updateTabs()
        {
            detailTabControl.TabPages.Clear();
            if (_showPreviewTab) detailTabControl.TabPages.Add(previewTabPage);
            if (_showMetaDataTab) detailTabControl.TabPages.Add(metaDataTabPage);
            if (_showLinkTab) detailTabControl.TabPages.Add(linkTabPage);
        }

        private void bindingSource_CurrentChanged(object sender, EventArgs e)
        {
            showCurrent();
        }

        private void showCurrent()
        {
            FileSystemObjectEntity fso = _fileSystemObjectBindingSource != null ? _fileSystemObjectBindingSource.Current as FileSystemObjectEntity : null;
            nameLabel.Text = fso != null ? fso.Name : String.Empty;
            metaDataListBox.Items.Clear();
            linkListBox.Items.Clear();
            DocumentEntity document = fso as DocumentEntity;
            if (document == null)
            {
                return;
            }
            foreach (var value in document.DocumentMetaDataValueLstObj)
            {
                metaDataListBox.Items.Add(value.MetaDataObj.FieldTitle + ": " + value.ValueAsString);
            }
            foreach (var link in document.ReferencedFolderFileSystemObjectLstObj)
            {
                linkListBox.Items.Add(link.ParentFolderObj.Name);
            }
        }
    }
}
