/*
 * Hosts a folder tree on the left and a detail pane on the right, both inside a split container,
 * and keeps them in sync through one shared BindingSource. When a node is selected or the tree
 * raises RefreshView, the node's entity is put into the BindingSource as its only item, and the
 * detail control shows it. Most public members simply pass through to the tree control or the
 * detail control. InitializeComponent must run before anything touches the child controls, because
 * it creates them.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using BrivoNor.Win.PdfControls;
using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.UI.Controls
{
    /// <summary>
    /// UserControl für das Verwalten der Dokumentenablage.
    /// </summary>
    public class FileSystemObjectControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.SplitContainer fileSystemObjectControlSplitContainer;
        /// <summary>
        /// Holds at most one entity at a time, either the entity of the selected node or nothing.
        /// The detail control is bound to this same instance.
        /// </summary>
        private System.Windows.Forms.BindingSource fileSystemObjectEntityBindingSource;
        /// <summary>
        /// Internal, so other code in the assembly can reach the tree directly, not just through
        /// the pass-through members.
        /// </summary>
        internal FileSystemObjectTreeControl fileSystemObjectTreeControl;
        private FileSystemObjectDetailControl fileSystemObjectDetailControl;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public FileSystemObjectControl()
        {
            // This runs first because the binding source and both child controls are null until
            // InitializeComponent creates them.
            InitializeComponent();
            // Gives the detail control the shared binding source, so every Clear and Add in the
            // fill methods shows up in the detail pane.
            fileSystemObjectDetailControl.FileSystemObjectBindingSource = this.fileSystemObjectEntityBindingSource;
            // Selection changes reach this control only through this subscription. RefreshView, by
            // contrast, is wired inside InitializeComponent.
            fileSystemObjectTreeControl.UltraTree.AfterSelect +=new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(UltraTree_AfterSelect);
        }
        
        /// <summary>
        /// Schreibgeschütztes Dokumentensystem
        /// </summary>
        public bool ReadOnly 
        { 
            get { return fileSystemObjectTreeControl.ReadOnly; } 
            set { fileSystemObjectTreeControl.ReadOnly = value; } 
        }

        /// <summary>
        /// Anzeigen des Kontextmenüs erlauben
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool AllowShowingContextMenu
        {
            get { return fileSystemObjectTreeControl.AllowShowingContextMenu; }
            set { fileSystemObjectTreeControl.AllowShowingContextMenu = value; }
        }

        [System.ComponentModel.Browsable(true)]
        public bool ShowPreviewTab { get { return fileSystemObjectDetailControl.ShowPreviewTab; } set { fileSystemObjectDetailControl.ShowPreviewTab = value; } }
        
        [System.ComponentModel.Browsable(true)]
        public bool ShowMetaDataTab { get { return fileSystemObjectDetailControl.ShowMetaDataTab; } set { fileSystemObjectDetailControl.ShowMetaDataTab = value; } }

        [System.ComponentModel.Browsable(true)]
        public bool ShowLinkTab { get { return fileSystemObjectDetailControl.ShowLinkTab; } set { fileSystemObjectDetailControl.ShowLinkTab = value; } }

        /// <summary>
        /// This is read-only here. Whether the structure is in the database is decided by the tree
        /// control.
        /// </summary>
        public bool StructureIsInDatabase 
        { 
            get 
            { 
                return fileSystemObjectTreeControl.StructureIsInDatabase; 
            } 
        }

        public BrivoNor.ThemiSys.BusinessObjects.Entities.FileSystemObjectEntity GetSelectedFileSystemObjectEntity()
        {
            return fileSystemObjectTreeControl.GetSelectedFileSystemObjectEntity();
        }
        /// <summary>
        /// Der ausgewaehlte Knoten wird im Detailbereich angezeigt, falls die Informationen verfuegbar sind.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UltraTree_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
        {
            // If the selection becomes empty, for example after deselecting, the detail pane is
            // cleared and does not keep showing the last node.
            if (e.NewSelections.All.Length == 0)
            {
                this.clear();
                return;
            }
            // Only the two tag types below are handled. A node whose tag is any other type, or
            // null, leaves the binding source unchanged, so the previous details stay visible.
            if (e.NewSelections[0].Tag is FolderFileSystemObjectEntity)
                this.fill(e.NewSelections[0].Tag as FolderFileSystemObjectEntity);
            else
                if (e.NewSelections[0].Tag is RootFolderEntity)
                    this.fill(e.NewSelections[0].Tag as RootFolderEntity);
        }
        // leert die Anzeige
        private void clear()
        {
            fileSystemObjectEntityBindingSource.Clear();
        }

        /// <summary>
        /// Zeigt die Detail-Form des ausgewaehlten Dokuments an
        /// </summary>
        public void ShowDetailsFormForSelectedDocument()
        {
            this.fileSystemObjectTreeControl.ShowDetailsFormForSelectedDocument();
        }

        /// <summary>
        /// Vorschau für einen Root-Knoten.
        /// </summary>
        /// <param name="rootFolderEntity"></param>
        private void fill(RootFolderEntity rootFolderEntity)
        {
            fileSystemObjectEntityBindingSource.Clear();
            this.fileSystemObjectEntityBindingSource.Add(rootFolderEntity);
            // A root folder has no previewable document, so the preview area shows the error label
            // instead.
            this.fileSystemObjectDetailControl.ShowErrorLabelAsPreview();
        }

        /// <summary>
        /// Vorschau für einen beliebigen Knoten.
        /// </summary>
        /// <param name="fileSystemObjectEntity"></param>
        private void fill(FolderFileSystemObjectEntity fileSystemObjectEntity)
        {
            // The binding source is cleared before the null check. A null argument therefore
            // leaves the detail pane empty, which is what RefreshView and RefreshData produce when
            // the selected node's tag is a RootFolderEntity, because their "as" cast yields null.
            fileSystemObjectEntityBindingSource.Clear();
            if (fileSystemObjectEntity != null)
            {
                // The tree node wraps a reference. The entity that is displayed is the real object
                // it points to, and that object may be a folder or a document.
                BrivoNor.ThemiSys.BusinessObjects.Entities.FileSystemObjectEntity so = fileSystemObjectEntity.ReferencedFileSystemObjectObj.RealFileSystemObjectEntity; 
                this.fileSystemObjectEntityBindingSource.Add(so);
                // A folder shows the error label as its preview. Any other entity reassigns the
                // same binding source to the detail control, which makes the detail control take
                // the newly added item as its source again.
                if (so is FolderEntity)
                {
                    fileSystemObjectDetailControl.ShowErrorLabelAsPreview();
                }
                else
                    fileSystemObjectDetailControl.FileSystemObjectBindingSource = fileSystemObjectEntityBindingSource;
            }
        }

        private void loadThumbNail(DocumentEntity doc)
        {
        }

        private void loadPreview(DocumentEntity doc)
        {
        }

        public void OpenSelectedDocument()
        {
            fileSystemObjectTreeControl.OpenSelectedDocument();
        }

        /// <summary>
        /// Datenquelle (UltraTree.DataSource) zuweisen, die aus DocumentEntitys bestehen muss.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.AttributeProvider(typeof(System.ComponentModel.IListSource))]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint)]
        public object DataSource
        {
            get
            {
                // The tree's MainDataSource is used here, not its DataSource property.
                // InitializeComponent sets both to null.
                return fileSystemObjectTreeControl.MainDataSource;
            }
            set
            {
                fileSystemObjectTreeControl.MainDataSource = value;
            }
        }

        /// <summary>
        /// Legt fest, ob das 3 Ebenen-Template verwendet werden soll
        /// </summary>
        public bool UseFileSystemTemplateStructure
        {
            get { return fileSystemObjectTreeControl.UseFileSystemTemplateStructure; }
            set { fileSystemObjectTreeControl.UseFileSystemTemplateStructure = value; }
        }

        private void fileSystemObjectTreeControl_RefreshView(object sender, EventArgs e)
        {
            // Without a selection nothing is refilled, and the current details stay as they are.
            if (fileSystemObjectTreeControl.UltraTree.SelectedNodes.Count == 0)
                return;
            // Only the first selected node is shown, even if more than one node is selected.
            BrivoNor.ThemiSys.BusinessObjects.Entities.FolderFileSystemObjectEntity fsoEntity = fileSystemObjectTreeControl.UltraTree.SelectedNodes[0].Tag as FolderFileSystemObjectEntity;
            this.fill(fsoEntity);
        }

        public bool AnyNodeSelected
        {
            get { return fileSystemObjectTreeControl.UltraTree.SelectedNodes.Count > 0; }
        }

        public void RefreshData()
        {
            // The tree is reloaded before the selection is read, so the details are filled from
            // the node that is selected after the rebuild.
            this.fileSystemObjectTreeControl.RefreshData();
            // If the rebuild leaves nothing selected, the binding source is not cleared and may
            // still hold the earlier entity.
            if (fileSystemObjectTreeControl.UltraTree.SelectedNodes.Count > 0)
            {
                BrivoNor.ThemiSys.BusinessObjects.Entities.FolderFileSystemObjectEntity fsoEntity = fileSystemObjectTreeControl.UltraTree.SelectedNodes[0].Tag as FolderFileSystemObjectEntity;
                this.fill(fsoEntity);
            }
        }

        private void documentMetaDataValueEntityBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Nodes bis zum angegebenen Pfad expandieren
        /// </summary>
        /// <param name="nodeFullPath">z.B. \Archiv\ISO 9001\hh\test</param>
        /// <param name="recursive"></param>
        public void ExpandNodes(string nodeFullPath, bool recursive)
        {
            // The path is passed on unchanged. The first argument given to the tree is null, and
            // the separator format follows the parameter doc, for example "\Archiv\ISO
            // 9001\hh\test".
            this.fileSystemObjectTreeControl.ExpandNodes(null, nodeFullPath, recursive);
        }

        private void referencedBelmeVioUltraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            BrivoNor.ThemiSys.BusinessObjects.Entities.FolderFileSystemObjectEntity folderFileSystemObjectEntity =  e.Row.ListObject as BrivoNor.ThemiSys.BusinessObjects.Entities.FolderFileSystemObjectEntity;

            if (folderFileSystemObjectEntity == null)
                return;
            try
            {
                BrivoNor.UIFramework.FormManager.Instance.Show(folderFileSystemObjectEntity.RootFolderObj.ReferencedAbstractBusinessObject);
            }
            catch
            {
            }
        }

        private void fileSystemObjectUltraTabControl_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
        }

        /// <summary>
        /// Fügt das angegebene Dokument dem Dokumentenverzeichnis, dass im TreeView ausgewählt ist, hinzu.
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="deleteSourceFileAfter">loescht die Datei nach dem Hinzufuegen.</param>
        /// <returns>guid of newly added DocumentEntity</returns>
        public Guid AddDocumentToSelectedDirectoryNode(string fileName, bool deleteSourceFileAfter)
        {
            // The target folder is the one currently selected in the tree, so the result depends
            // on the selection at the moment of the call.
            return this.fileSystemObjectTreeControl.AddDocumentToSelectedDirectoryNode(fileName, deleteSourceFileAfter);
        }

        /// <summary>
        /// Fügt die angegebenen Dokumente dem Dokumentenverzeichnis, dass im TreeView ausgewählt ist, hinzu.
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="deleteSourceFileAfter">loescht die Dateien nach dem Hinzufuegen.</param>
        /// <returns>guid of newly added DocumentEntitys</returns>
        public Guid[] AddDocumentsToSelectedDirectoryNode(string[] fileName, bool deleteSourceFileAfter)
        {
            // This is the batch form of the single-file method. It returns one Guid array from the
            // tree control for the whole list of files.
            return this.fileSystemObjectTreeControl.AddDocumentsToSelectedDirectoryNode(fileName, deleteSourceFileAfter);
        }

        private void previewControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Gibt die verwendeten Ressourcen frei.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The binding source was created with this container, so disposing the container
            // disposes the binding source as well. The child controls are disposed through
            // base.Dispose as members of the Controls collection.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child controls, and suspends layout and binding-source initialization until
        /// all properties are set, then resumes them in reverse order. The tree gets a fixed width
        /// of 388 pixels, the same as SplitterDistance. The binding source's DataSource is set to
        /// the FileSystemObjectEntity type, so bound fields know the schema before any entity is
        /// added. RefreshView is hooked up here, and other tree defaults such as OpenWithOneClick,
        /// SaveImmediatly and UseFileSystemTemplateStructure are set to true.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fileSystemObjectControlSplitContainer = new System.Windows.Forms.SplitContainer();
            this.fileSystemObjectTreeControl = new FileSystemObjectTreeControl();
            this.fileSystemObjectDetailControl = new FileSystemObjectDetailControl();
            this.fileSystemObjectEntityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fileSystemObjectControlSplitContainer.Panel1.SuspendLayout();
            this.fileSystemObjectControlSplitContainer.Panel2.SuspendLayout();
            this.fileSystemObjectControlSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemObjectEntityBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // fileSystemObjectControlSplitContainer
            // 
            this.fileSystemObjectControlSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileSystemObjectControlSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.fileSystemObjectControlSplitContainer.Name = "fileSystemObjectControlSplitContainer";
            // 
            // fileSystemObjectControlSplitContainer.Panel1
            // 
            this.fileSystemObjectControlSplitContainer.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.fileSystemObjectControlSplitContainer.Panel1.Controls.Add(this.fileSystemObjectTreeControl);
            // 
            // fileSystemObjectControlSplitContainer.Panel2
            // 
            this.fileSystemObjectControlSplitContainer.Panel2.AutoScroll = true;
            this.fileSystemObjectControlSplitContainer.Panel2.Controls.Add(this.fileSystemObjectDetailControl);
            this.fileSystemObjectControlSplitContainer.Size = new System.Drawing.Size(764, 297);
            this.fileSystemObjectControlSplitContainer.SplitterDistance = 388;
            this.fileSystemObjectControlSplitContainer.SplitterWidth = 6;
            this.fileSystemObjectControlSplitContainer.TabIndex = 1;
            // 
            // fileSystemObjectTreeControl
            // 
            this.fileSystemObjectTreeControl.AllowRepositioning = false;
            this.fileSystemObjectTreeControl.AllowShowingContextMenu = true;
            this.fileSystemObjectTreeControl.CreateRootNode = false;
            this.fileSystemObjectTreeControl.DataSource = null;
            this.fileSystemObjectTreeControl.DisableRefreshOnReset = false;
            this.fileSystemObjectTreeControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileSystemObjectTreeControl.ExpandAfterRebuild = false;
            this.fileSystemObjectTreeControl.Location = new System.Drawing.Point(0, 0);
            this.fileSystemObjectTreeControl.MainDataSource = null;
            this.fileSystemObjectTreeControl.Name = "fileSystemObjectTreeControl";
            this.fileSystemObjectTreeControl.OpenWithOneClick = true;
            this.fileSystemObjectTreeControl.OutlookExpressStyle = false;
            this.fileSystemObjectTreeControl.ReadOnly = false;
            this.fileSystemObjectTreeControl.RebuildTreeOnListChangedEvent = true;
            this.fileSystemObjectTreeControl.SaveImmediatly = true;
            this.fileSystemObjectTreeControl.ShowRootLines = false;
            this.fileSystemObjectTreeControl.Size = new System.Drawing.Size(388, 297);
            this.fileSystemObjectTreeControl.TabIndex = 0;
            this.fileSystemObjectTreeControl.UseFileSystemTemplateStructure = true;
            this.fileSystemObjectTreeControl.RefreshView += new System.EventHandler(this.fileSystemObjectTreeControl_RefreshView);
            // 
            // fileSystemObjectDetailControl
            // 
            this.fileSystemObjectDetailControl.BackColor = System.Drawing.Color.Transparent;
            this.fileSystemObjectDetailControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileSystemObjectDetailControl.Location = new System.Drawing.Point(0, 0);
            this.fileSystemObjectDetailControl.Name = "fileSystemObjectDetailControl";
            this.fileSystemObjectDetailControl.ShowLinkTab = true;
            this.fileSystemObjectDetailControl.ShowMetaDataTab = true;
            this.fileSystemObjectDetailControl.ShowPreviewTab = true;
            this.fileSystemObjectDetailControl.Size = new System.Drawing.Size(370, 297);
            this.fileSystemObjectDetailControl.TabIndex = 0;
            // 
            // fileSystemObjectEntityBindingSource
            // 
            this.fileSystemObjectEntityBindingSource.DataSource = typeof(BrivoNor.ThemiSys.BusinessObjects.Entities.FileSystemObjectEntity);
            // 
            // FileSystemObjectControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.fileSystemObjectControlSplitContainer);
            this.Name = "FileSystemObjectControl";
            this.Size = new System.Drawing.Size(764, 297);
            this.fileSystemObjectControlSplitContainer.Panel1.ResumeLayout(false);
            this.fileSystemObjectControlSplitContainer.Panel2.ResumeLayout(false);
            this.fileSystemObjectControlSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemObjectEntityBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
