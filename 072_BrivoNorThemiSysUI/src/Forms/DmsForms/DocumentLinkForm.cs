using System;
using System.Windows.Forms;
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using Infragistics.Win.UltraWinTree;
using BrivoNor.UIFramework.Attributes;

namespace BrivoNor.ThemiSys.UI.Forms.DmsForms
{
    /// <summary>
    /// Formular für Verknüpfung von Dokumenten
    /// </summary>
    [SingeltonFormAttribute]
    public partial class DocumentLinkForm : ThemiSysBaseForm
    {
        /// <summary>
        /// Typ des Ursprungsobjekts
        /// </summary>
        private Type _maintype;

        /// <summary>
        /// Bereits vorhandenes Objekt aus DMS, das selektiert ist und geändert werden kann
        /// </summary>
        private FileSystemObjectEntity _selectedFileSystemObject;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public DocumentLinkForm()
        {
            InitializeComponent();

            // Hooked after InitializeComponent, since the tree control only exists once the
            // designer code has run.
            fileSystemObjectControl.fileSystemObjectTreeControl.UltraTree.AfterSelect += new AfterNodeSelectEventHandler(UltraTree_AfterSelect);
        }


        /// <summary>
        /// Der Link-Button ist nur aktiv, wenn eine Verknüpfung ausgewählt ist,
        /// die nicht auf einen Ordner zeigt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UltraTree_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
        {
            // An empty selection disables the button, so no stale choice can be confirmed.
            if (e.NewSelections.Count == 0)
            {
                linkButton.Enabled = false;
                return;
            }
            // Enabled only when the selected node's tag is a FolderFileSystemObjectEntity whose
            // referenced object is not a folder. Any other tag type, such as a plain folder node,
            // disables linking.
            linkButton.Enabled = (e.NewSelections[0].Tag is FolderFileSystemObjectEntity && !(e.NewSelections[0].Tag as FolderFileSystemObjectEntity).ReferencedFileSystemObjectObj.IsFolder);
        }

        /// <summary>
        /// Einstiegspunkt
        /// </summary>
        public DialogResult ShowDialog(Type mainType, BrivoNor.Businessobjects.AbstractBusinessObject current)
        {
            this._maintype = mainType;
            // Loads every record of the given type, not just the current one, so the user can
            // switch records in the combo.
            System.Collections.IList abos = DatabaseManager.Instance.GetDACByType(mainType).FindAllUntyped();
            bindingSource.DataSource = abos;

            //Bindung und Auswahl für die Liste
            dataRowIBOFCombo.DataSource = bindingSource;
            // The combo and the tree share one BindingSource, so changing the combo's selection
            // moves the tree to that record's documents.
            fileSystemObjectControl.DataSource = bindingSource;

            //Ursprungsobjekt finden und Liste aufs Objekt stellen
            bindingSource.Position = bindingSource.IndexOf(current);

            return ShowDialog();
        }

        /// <summary>
        /// Ausgewähltes Objekt zurückgeben
        /// </summary>
        public FileSystemObjectEntity SelectedFileSystemObject
        {
            get { return _selectedFileSystemObject; }
        }

        /// <summary>
        /// Verknüpfen-Button: merkt sich das ausgewählte Objekt
        /// </summary>
        private void linkButton_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is OK, so the dialog closes after this handler runs. The
            // value read here is what the caller gets from SelectedFileSystemObject.
            _selectedFileSystemObject = fileSystemObjectControl.fileSystemObjectTreeControl.SelectedFileSystemObject;
        }
    }
}
