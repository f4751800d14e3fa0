using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BrivoNor.Tests.Common;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.ClientInterface;
using BrivoNor.ThemiSys.UI.Controls;
using BrivoNor.ThemiSys.UI.Controls.FileImport;
using BrivoNor.ThemiSys.UI.Forms.FileImportForms;
using BrivoNor.UIFramework;
using BrivoNor.Win.IBOFListControls;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;

namespace BrivoNor.Tests.ThemiSysUI
{
    /// <summary>What the file import left behind.</summary>
    [Serializable]
    public class ImportResult
    {
        public bool SourceFileRemoved;
        public List<string> NodesUnderChosenFolderInImportForm = new List<string>();
        public List<string> DocumentsInChosenFolder = new List<string>();
        public List<string> NodesInDocumentTree = new List<string>();
        public List<string> NodesUnderOtherFolderInDocumentTree = new List<string>();
        public Guid DocumentID;
        public List<string> Dialogs;
        public bool ListOnScreen;
        public int ExplorerWidth;
    }

    public partial class ThemiSysUIWorld
    {
        private DatabaseEntity _archiveEntry;

        /// <summary>
        /// The business object of the import: the entry of the archive's database list that the
        /// program makes at its start for its data database (the database screen only shows it),
        /// with two folders made in its document tree through "Neuer Ordner" on the main folder.
        /// </summary>
        private DatabaseEntity archiveEntry()
        {
            if (_archiveEntry == null)
            {
                _archiveEntry = BrivoNor.ThemiSys.BusinessObjects.DAC.DatabaseDAC.Instance.FindByDatabaseStateID(
                    ThemiSysClientFacade.Instance.IndexDBEnvironment.Database, 1)[0];
                foreach (string name in new[] { "Angebote", "Rechnungen" })
                {
                    clickInContextMenu(RootFolderEntity.ROOTFOLDERNAME, "Neuer Ordner", dialog =>
                    {
                        ((TextBox)field(dialog, "_folderNameTextBox")).Text = name;
                        ((Button)field(dialog, "okButton")).PerformClick();
                        return true;
                    });
                }
            }
            return _archiveEntry;
        }

        /// <summary>
        /// Imports the file through the file import form: the user finds the business object with the
        /// form's filter search and clicks it (on the screen), flies the explorer's pane out, opens the file's folder in the
        /// explorer (My Computer, the drive, each folder), marks the file and the target folder in
        /// the document tree of the business object and presses "archivieren"; the details dialog
        /// that follows the upload is handed to details until it is done (null: closed with "Abbruch").
        /// Then the business object's document tree is opened anew.
        /// </summary>
        public ImportResult ImportThroughFileImportForm(string sourceFile, string targetFolder, Func<Form, bool> details = null)
        {
            return remote(() =>
            {
                ImportResult result = new ImportResult();
                DatabaseEntity entry = archiveEntry();
                using (Form form = FormManager.Instance.GetForm(typeof(FileImportForm)))
                {
                    form.Show();
                    pump();
                    result.ListOnScreen = chooseArchive(form, entry);

                    FileSystemObjectControl documents = (FileSystemObjectControl)field(form, "fileSystemObjectControl1");
                    FileSystemObjectTreeControl tree = (FileSystemObjectTreeControl)field(documents, "fileSystemObjectTreeControl");
                    UltraTreeNode target = findNode(tree.ultraTree.Nodes, targetFolder);
                    target.Selected = true;

                    FileExplorerControl explorer = (FileExplorerControl)field(form, "fileExplorerControl1");
                    // its pane flies out on a click on its tab
                    TabControl tabs = (TabControl)explorer.Parent.Parent;
                    Rectangle tab = tabs.GetTabRect(tabs.SelectedIndex);
                    hand(() => ScreenClick.At(tabs, new Point(tab.X + tab.Width / 2, tab.Y + tab.Height / 2)));
                    result.ExplorerWidth = explorer.Width;
                    UltraTree folders = (UltraTree)field(explorer, "fileExplorerUltraTree");
                    // a click on a folder lists its subfolders and files
                    UltraTreeNode node = findNode(folders.Nodes, "My Computer");
                    node.Selected = true;
                    string path = Path.GetDirectoryName(sourceFile), root = Path.GetPathRoot(path);
                    node = node.Nodes.Cast<UltraTreeNode>().First(d => ((DirectoryInfo)d.Tag).FullName == root);
                    node.Selected = true;
                    foreach (string part in path.Substring(root.Length).Split(Path.DirectorySeparatorChar))
                    {
                        node = node.Nodes[Path.Combine(((DirectoryInfo)node.Tag).FullName, part)];
                        node.Selected = true;
                    }
                    pump();
                    UltraListView files = (UltraListView)field(explorer, "fileExplorerUltraListView");
                    foreach (UltraListViewItem item in files.Items)
                    {
                        if (item.Text == Path.GetFileName(sourceFile))
                        {
                            files.SelectedItems.Add(item);
                        }
                    }
                    result.Dialogs = whileDialogs(() => explorer.ArchivateButtonClicked(), dialog =>
                    {
                        if (details != null) return details(dialog);
                        ((Button)field(dialog, "cancelButton")).PerformClick();
                        return true;
                    });
                    pump();

                    result.SourceFileRemoved = !File.Exists(sourceFile);
                    result.NodesUnderChosenFolderInImportForm = childTexts(findNode(tree.ultraTree.Nodes, targetFolder));
                    form.Close();
                }

                FolderEntity folder = BrivoNor.ThemiSys.BusinessObjects.DAC.FolderDAC.Instance.FindByFolderID(
                    ThemiSysClientFacade.Instance.IndexDBEnvironment.Database,
                    ThemiSysClientFacade.Instance.GetOrCreateFolder(entry, targetFolder));
                folder.ResetAllLists();
                foreach (FolderFileSystemObjectEntity child in folder.ChildFolderFileSystemObjectLstObj)
                {
                    if (!child.RealReferencedFileSystemObjectObj.IsFolder)
                    {
                        result.DocumentsInChosenFolder.Add(child.RealReferencedFileSystemObjectObj.Name);
                        if (child.RealReferencedFileSystemObjectObj.Name == Path.GetFileName(sourceFile))
                        {
                            result.DocumentID = child.RealReferencedFileSystemObjectObj.FileSystemObjectID;
                        }
                    }
                }

                showDocumentTree(entry, tree =>
                {
                    tree.ultraTree.ExpandAll();
                    result.NodesInDocumentTree = childTexts(findNode(tree.ultraTree.Nodes, targetFolder));
                    result.NodesUnderOtherFolderInDocumentTree = childTexts(findNode(tree.ultraTree.Nodes, targetFolder == "Angebote" ? "Rechnungen" : "Angebote"));
                });
                return result;
            });
        }

        /// <summary>
        /// The business object from the import form's "Filtersuche" by clicks on the screen: its arrow, "Datenbanksuche"
        /// in its list, "Suchen", the archive's row. Returns whether the list lay on the screen.
        /// </summary>
        private static bool chooseArchive(Form form, DatabaseEntity entry)
        {
            Control search = (Control)field(form, "fileImportDfsControl1");
            Control queries = (Control)field(search, "queryIDIBOFCombo");
            bool onScreen = false;
            hand(() =>
            {
                ScreenClick.At(queries.Controls.Find("dropDownButton", true)[0]);
                Form list = waitFor(queries, () => Application.OpenForms.OfType<PopupForm>().FirstOrDefault(f => f.Visible));
                onScreen = ui(list, () => Screen.FromControl(list).Bounds.Contains(list.Bounds));
                clickCellOnScreen(list.Controls.Find("popupGridEx", true)[0].Controls.OfType<DataGridView>().Single(), "Datenbanksuche");
                ScreenClick.At((Button)field(search, "searchButton"));
                clickCellOnScreen(((Control)field(search, "resultBelmeVioUltraGrid")).Controls.OfType<DataGridView>().Single(), entry.Name);
            });
            return onScreen;
        }

        /// <summary>The document tree of the business object, as an edit form shows it.</summary>
        private static void showDocumentTree(DatabaseEntity entry, Action<FileSystemObjectTreeControl> use)
        {
            using (Form form = new Form())
            {
                FileSystemObjectControl documents = new FileSystemObjectControl();
                documents.Dock = DockStyle.Fill;
                form.Controls.Add(documents);
                form.Show();
                BindingSource businessObject = new BindingSource();
                businessObject.DataSource = new List<DatabaseEntity> { entry };
                documents.DataSource = businessObject;
                documents.RefreshData();
                pump();
                use((FileSystemObjectTreeControl)field(documents, "fileSystemObjectTreeControl"));
                form.Close();
            }
        }
    }
}
