using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.OutlookMailExplorer;
using BrivoNor.Tests.Common;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.ClientInterface;
using BrivoNor.ThemiSys.UI.Controls;
using BrivoNor.ThemiSys.UI.Controls.FileImport;
using BrivoNor.ThemiSys.UI.Forms;
using BrivoNor.ThemiSys.UI.Forms.FileImportForms;
using BrivoNor.UIFramework;
using BrivoNor.Win.IBOFListControls;
using Infragistics.Win.UltraWinGrid;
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
        public List<string> DialogPlaces = new List<string>();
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
                showDocumentTree(_archiveEntry, tree => hand(() =>
                {
                    newFolder(tree, RootFolderEntity.ROOTFOLDERNAME, "Angebote");
                    newFolder(tree, RootFolderEntity.ROOTFOLDERNAME, "Rechnungen");
                }));
            }
            return _archiveEntry;
        }

        /// <summary>On the hand's thread: a right click on the node in the document tree, a click on the entry of its context menu.</summary>
        private static void contextMenuOnScreen(FileSystemObjectTreeControl tree, string nodeText, string entry)
        {
            clickNode(tree.ultraTree, ui(tree, () => findNode(tree.ultraTree.Nodes, nodeText)), 3);
            ContextMenuStrip menu = (ContextMenuStrip)field(tree, "contextMenuStrip");
            waitFor(menu, () => menu.Visible ? menu : null);
            Rectangle item = ui(menu, () => menu.Items.OfType<ToolStripMenuItem>().First(i => i.Text.Replace("&", "") == entry).Bounds);
            ScreenClick.At(menu, new Point(item.X + item.Width / 2, item.Y + item.Height / 2));
        }

        /// <summary>
        /// On the hand's thread: "Neuer Ordner" on the node, a click into the dialog's name field, the name typed, Return.
        /// Returns where its dialog lay (dialogPlace).
        /// </summary>
        private static string newFolder(FileSystemObjectTreeControl tree, string parent, string name)
        {
            contextMenuOnScreen(tree, parent, "Neuer Ordner");
            // the tree's own window may be a dialog too (the template's)
            Form own = ui(tree, () => tree.FindForm());
            Form dialog = waitFor(tree, () => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f != own));
            string place = dialogPlace(dialog, tree);
            TextBox box = ui(dialog, () => (TextBox)field(dialog, "_folderNameTextBox"));
            ScreenClick.At(box);
            ScreenClick.Type(box, name);
            ScreenClick.Key(tree, "Return");
            return place;
        }

        /// <summary>On the hand's thread: whether the dialog lies centered on the window it was opened from (within 2 px), and on the screen.</summary>
        private static string dialogPlace(Form dialog, Control from)
        {
            Rectangle window = ui(from, () => from.FindForm().Bounds);
            return ui(dialog, () =>
            {
                Rectangle d = dialog.Bounds;
                bool centered = Math.Abs(d.X + d.Width / 2 - window.X - window.Width / 2) <= 2 && Math.Abs(d.Y + d.Height / 2 - window.Y - window.Height / 2) <= 2;
                return (centered ? "centered" : "at " + d.Location + " off the center of " + window) + (Screen.FromControl(dialog).Bounds.Contains(d) ? ", on the screen" : ", beyond the screen");
            });
        }

        /// <summary>Folders made one after the other with "Neuer Ordner" on the parent; returns where each one's dialog lay.</summary>
        public List<string> NewFolders(string parent, params string[] names)
        {
            return remote(() =>
            {
                List<string> places = new List<string>();
                showDocumentTree(archiveEntry(), tree => hand(() =>
                {
                    foreach (string name in names)
                    {
                        places.Add(newFolder(tree, parent, name));
                    }
                }));
                return places;
            });
        }

        /// <summary>
        /// "Vorlage bearbeiten" on the main folder of the business object's document tree, "Neuer Ordner" on the main
        /// folder of the template that opens, the template closed. Returns the dialogs and the folders under the main
        /// folder of the document tree of a new business object (as the program makes one for a data database).
        /// </summary>
        public List<string> FolderAddedToTheTemplate(string name)
        {
            return remote(() =>
            {
                archiveEntry();
                List<string> seen = answerContextMenu(RootFolderEntity.ROOTFOLDERNAME, "Vorlage bearbeiten", template =>
                {
                    newFolder(ui(template, () => (FileSystemObjectTreeControl)field(template, "fileSystemObjectTreeControl1")), RootFolderEntity.ROOTFOLDERNAME, name);
                    // the template has no button to close it (its window's own): as the window's close box does
                    ui(template, () => { template.Close(); return true; });
                });
                DatabaseEntity record = new DatabaseEntity(ThemiSysClientFacade.Instance.IndexDBEnvironment.Database) { Name = "DATADB2" };
                showDocumentTree(record, tree => seen.AddRange(ui(tree, () => childTexts(findNode(tree.ultraTree.Nodes, RootFolderEntity.ROOTFOLDERNAME)))));
                return seen;
            });
        }

        /// <summary>The child nodes of the node in the business object's document tree opened anew.</summary>
        private List<string> childrenInNewTree(string nodeText)
        {
            List<string> children = null;
            showDocumentTree(archiveEntry(), tree =>
            {
                tree.ultraTree.ExpandAll();
                children = childTexts(findNode(tree.ultraTree.Nodes, nodeText));
            });
            return children;
        }

        /// <summary>
        /// A folder made with "Neuer Ordner" on the parent, renamed with "Umbenennen" (its name typed over, Return).
        /// Returns the parent's folders in the document tree opened anew.
        /// </summary>
        public List<string> NewFolderRenamed(string parent, string name, string newName)
        {
            return remote(() =>
            {
                showDocumentTree(archiveEntry(), tree => hand(() =>
                {
                    newFolder(tree, parent, name);
                    contextMenuOnScreen(tree, name, "Umbenennen");
                    ScreenClick.Key(tree, "ctrl+a");
                    ScreenClick.Type(tree, newName);
                    ScreenClick.Key(tree, "Return");
                }));
                return childrenInNewTree(parent);
            });
        }

        /// <summary>
        /// A click on the document, then the document dragged onto the folder. Returns the folder's
        /// nodes and those of the document's former folder in the document tree opened anew.
        /// </summary>
        public List<string>[] MoveByDrag(string document, string folder, string former)
        {
            return remote(() =>
            {
                showDocumentTree(archiveEntry(), tree => hand(() =>
                {
                    UltraTreeNode node = ui(tree, () => { tree.ultraTree.ExpandAll(); return findNode(tree.ultraTree.Nodes, document); });
                    clickNode(tree.ultraTree, node);
                    ScreenClick.Drag(tree.ultraTree, nodePoint(tree.ultraTree, node), nodePoint(tree.ultraTree, ui(tree, () => findNode(tree.ultraTree.Nodes, folder))));
                }));
                return new[] { childrenInNewTree(folder), childrenInNewTree(former) };
            });
        }

        /// <summary>
        /// "Löschen" on the node of the document tree, "Yes" in the question that follows. Returns the
        /// caption of the question and the parent's nodes in the document tree opened anew.
        /// </summary>
        public List<string> DeleteInDocumentTree(string nodeText, string parent)
        {
            return remote(() =>
            {
                List<string> seen = new List<string>();
                showDocumentTree(archiveEntry(), tree => hand(() =>
                {
                    contextMenuOnScreen(tree, nodeText, "Löschen");
                    Form question = waitFor(tree, () => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal));
                    seen.Add(ui(question, () => question.Text));
                    ScreenClick.At(ui(question, () => question.Controls.OfType<Button>().First(b => b.Text == "Yes")));
                }));
                seen.AddRange(childrenInNewTree(parent));
                return seen;
            });
        }

        /// <summary>
        /// A step of whileDialogs whose clicks run on the hand's thread while the dialog's message loop
        /// runs; it is done when they are.
        /// </summary>
        private static Func<Form, bool> handStep(Action<Form> clicks)
        {
            Thread thread = null;
            Exception failed = null;
            return dialog =>
            {
                if (thread == null)
                {
                    thread = new Thread(() => { try { clicks(dialog); } catch (Exception ex) { failed = ex; } });
                    thread.IsBackground = true;
                    thread.Start();
                }
                if (thread.IsAlive)
                {
                    return false;
                }
                if (failed != null)
                {
                    throw new Exception("On the screen: " + failed);
                }
                return true;
            };
        }

        /// <summary>
        /// Imports the file through the file import form, by clicks on the screen: the user finds the business
        /// object with the form's filter search and clicks it, clicks the target folder in its document tree,
        /// flies the explorer's pane out, clicks My Computer and the drive in the explorer's tree, double clicks
        /// each folder in its list, clicks the file and presses "markierte Dateien archivieren"; the details dialog
        /// that follows the upload is handed to details until it is done (null: "Abbruch" clicked).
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
                    // on the screen, as the program's main window shows it
                    form.StartPosition = FormStartPosition.Manual;
                    form.Bounds = Screen.PrimaryScreen.WorkingArea;
                    form.Show();
                    pump();
                    result.ListOnScreen = chooseArchive(form, entry);

                    FileSystemObjectControl documents = (FileSystemObjectControl)field(form, "fileSystemObjectControl1");
                    FileSystemObjectTreeControl tree = (FileSystemObjectTreeControl)field(documents, "fileSystemObjectTreeControl");
                    FileExplorerControl explorer = (FileExplorerControl)field(form, "fileExplorerControl1");
                    hand(() =>
                    {
                        // the target folder, then the explorer's pane
                        clickNode(tree.ultraTree, ui(tree, () => findNode(tree.ultraTree.Nodes, targetFolder)));
                        browseTo(explorer, sourceFile);
                        result.ExplorerWidth = ui(explorer, () => explorer.Width);
                    });
                    Button archivate = (Button)field(form, "addSystemObjectButton");
                    result.Dialogs = whileDialogs(() => hand(() => ScreenClick.At(archivate)), details ?? handStep(dialog =>
                    {
                        result.DialogPlaces.Add(dialogPlace(dialog, form));
                        ScreenClick.At(ui(dialog, () => (Button)field(dialog, "cancelButton")));
                    }));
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
        /// On the hand's thread: the explorer's pane flies out on a click on its tab; My Computer and the drive in its tree,
        /// then a double click on each folder in the list, a click on the last entry (a file or folder).
        /// </summary>
        private static void browseTo(FileExplorerControl explorer, string sourceFile)
        {
            TabControl tabs = ui(explorer, () => (TabControl)explorer.Parent.Parent);
            UltraTree folders = (UltraTree)field(explorer, "fileExplorerUltraTree");
            UltraListView files = (UltraListView)field(explorer, "fileExplorerUltraListView");
            string path = Path.GetDirectoryName(sourceFile), root = Path.GetPathRoot(path);
            ScreenClick.At(tabs, ui(tabs, () => { Rectangle tab = tabs.GetTabRect(tabs.SelectedIndex); return new Point(tab.X + tab.Width / 2, tab.Y + tab.Height / 2); }));
            UltraTreeNode computer = ui(folders, () => findNode(folders.Nodes, "My Computer"));
            clickNode(folders, computer);
            clickNode(folders, ui(folders, () => computer.Nodes.Cast<UltraTreeNode>().First(d => ((DirectoryInfo)d.Tag).FullName == root)));
            foreach (string part in path.Substring(root.Length).Split(Path.DirectorySeparatorChar).Concat(new[] { Path.GetFileName(sourceFile) }))
            {
                ListViewItem view = waitFor(files, () => files.Items.Cast<UltraListViewItem>().Where(i => i.Text == part).Select(i => (ListViewItem)field(i, "ViewItem")).FirstOrDefault());
                Rectangle item = ui(files, () => { view.EnsureVisible(); return view.Bounds; });
                ScreenClick.At(files, new Point(item.X + Math.Min(item.Width / 2, 30), item.Y + item.Height / 2), count: part == Path.GetFileName(sourceFile) ? 1 : 2);
            }
        }

        /// <summary>
        /// In Dateiimport's File-Explorer in the folder: a click on its sub-folder, Down, Return; then a click on the folder's
        /// segment of the path bar. Returns after each the path bar's text and the list's entries.
        /// </summary>
        public List<string> ExplorerReturnThenPathSegment(string folder, string subFolder)
        {
            return remote(() =>
            {
                List<string> seen = new List<string>();
                using (Form form = FormManager.Instance.GetForm(typeof(FileImportForm)))
                {
                    form.StartPosition = FormStartPosition.Manual;
                    form.Bounds = Screen.PrimaryScreen.WorkingArea;
                    form.Show();
                    pump();
                    chooseArchive(form, archiveEntry());
                    FileExplorerControl explorer = (FileExplorerControl)field(form, "fileExplorerControl1");
                    UltraListView files = (UltraListView)field(explorer, "fileExplorerUltraListView");
                    TextBox bar = (TextBox)field(explorer, "unbFolders");
                    Func<string> shown = () => ui(bar, () => bar.Text + ": " + string.Join(", ", files.Items.Select(i => i.Text)));
                    hand(() => browseTo(explorer, Path.Combine(folder, subFolder)));
                    // the keys in a message loop as the program's (Mono's list takes arrow keys in PreProcessMessage, which DoEvents skips)
                    ApplicationContext loop = new ApplicationContext();
                    hand(() =>
                    {
                        try
                        {
                            ScreenClick.Key(files, "Down Return");
                            seen.Add(shown());
                            // the folder's segment: the one before the last
                            ScreenClick.At(bar, ui(bar, () => new Point(bar.GetPositionFromCharIndex(bar.Text.LastIndexOf(" > ") - 2).X, bar.ClientSize.Height / 2)));
                            seen.Add(shown());
                        }
                        finally { ui(files, () => { loop.ExitThread(); return true; }); }
                    }, () => Application.Run(loop));
                    form.Close();
                }
                return seen;
            });
        }

        /// <summary>
        /// Archives the mail through Dateiimport's "Mail-Explorer" pane: the archive chosen in the
        /// Filtersuche, a click on the pane's tab (its mail folders load), on "Posteingang", on the target
        /// folder in the document tree beside the flown-out pane, a right click on the mail and "Archivieren" in its menu; the
        /// details dialog that follows is left with "Abbruch", the mail clicked in the tree. Returns the mails listed (subject /
        /// sender), the header of the sender column, the dialogs with the dialog's tabs, the lines of the mail's
        /// Metadaten and Verknüpfungen and the folder's documents.
        /// </summary>
        public List<string> ArchiveMailIntoClickedFolder(string folder, string subject)
        {
            return remote(() =>
            {
                List<string> seen = new List<string>();
                DatabaseEntity entry = archiveEntry();
                using (Form form = FormManager.Instance.GetForm(typeof(FileImportForm)))
                {
                    // on the screen, as the program's main window shows it
                    form.StartPosition = FormStartPosition.Manual;
                    form.Bounds = Screen.PrimaryScreen.WorkingArea;
                    form.Show();
                    pump();
                    chooseArchive(form, entry);
                    FileSystemObjectTreeControl tree = (FileSystemObjectTreeControl)field(field(form, "fileSystemObjectControl1"), "fileSystemObjectTreeControl");
                    OutlookMailExplorerControl mails = (OutlookMailExplorerControl)field(form, "outlookMailExplorerControl1");
                    var folders = ((OutlookMailFolderExplorer)field(mails, "outlookMailFolderExplorer1")).AllMailFoldersExplorer;
                    UltraGrid list = (UltraGrid)field(mails, "grdMail");
                    DataGridView rows = list.Controls.OfType<DataGridView>().Single();
                    TabControl pane = (TabControl)mails.Parent.Parent;
                    Menu menu = (Menu)field(mails, "contextMenu1");
                    MenuItem archivate = (MenuItem)field(mails, "ArchivateButton");
                    hand(() =>
                    {
                        Point place = ui(tree, () => tree.ultraTree.PointToScreen(Point.Empty));
                        ScreenClick.At(pane, ui(pane, () => { Rectangle tab = pane.GetTabRect(0); return new Point(tab.X + tab.Width / 2, tab.Y + tab.Height / 2); }));
                        clickNode(folders, waitFor(folders, () => folders.GetNodeByFolderName(null, "Posteingang")));
                        // the target folder in the document tree beside the flown-out pane (which lies over the form, the tree in its place)
                        seen.Add(ui(tree, () => tree.ultraTree.PointToScreen(Point.Empty)) == place ? "document tree in place" : "document tree pushed aside");
                        clickNode(tree.ultraTree, ui(tree, () => findNode(tree.ultraTree.Nodes, folder)));
                        // the mails are read in the background
                        waitFor(rows, () => list.Rows.Count < 2 ? null : list);
                        seen.AddRange(ui(rows, () => list.Rows.Cast<UltraGridRow>().Select(r => ((MailObject)r.ListObject).Subject + " / " + ((MailObject)r.ListObject).Name).ToList()));
                        seen.Add("sender column: " + ui(rows, () => rows.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "Name").HeaderText));
                        clickCellOnScreen(rows, subject, 3);
                        // the menu's window and its entry's place in it (Mono's Menu.Wnd, MenuItem.bounds)
                        Control popup = waitFor(rows, () => (Control)typeof(Menu).GetField("Wnd", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(menu));
                        Rectangle item = ui(rows, () => (Rectangle)typeof(MenuItem).GetField("bounds", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(archivate));
                        ScreenClick.At(popup, new Point(item.X + item.Width / 2, item.Y + item.Height / 2));
                        // the details dialog after the upload
                        Form dialog = waitFor(rows, () => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !(f is PleaseWaitForm)));
                        seen.Add(ui(dialog, () => dialog.GetType().Name));
                        seen.Add("dialog's tabs: " + ui(dialog, () => string.Join(", ", ((TabControl)field(dialog, "documentUltraTabControl")).TabPages.Cast<TabPage>().Select(p => p.Text))));
                        ScreenClick.At(ui(dialog, () => (Button)field(dialog, "cancelButton")));
                        // the mail chosen in the tree: the lines of its panel's Metadaten and Verknüpfungen
                        clickNode(tree.ultraTree, waitFor(tree, () => findNode(tree.ultraTree.Nodes, subject.Replace(' ', '_') + ".msg")));
                        foreach (string name in new[] { "metaDataListBox", "linkListBox" })
                        {
                            ListBox lines = (ListBox)field(field(field(form, "fileSystemObjectControl1"), "fileSystemObjectDetailControl"), name);
                            seen.Add(name + ": " + waitFor(lines, () => lines.Items.Count == 0 ? null : string.Join(" | ", lines.Items.Cast<object>().Select(lines.GetItemText))));
                        }
                    });
                    form.Close();
                }
                seen.AddRange(childrenInNewTree(folder));
                return seen;
            });
        }

        /// <summary>
        /// The mail reader (003's program) with "Posteingang" clicked; "AutoPreview" ticked and then unticked in the mail list's
        /// menu (a right click on "Rechnung 17"). Returns after each click the blue pixels on the screen in the row of
        /// "Hallenplan Mai" (a row's preview shows its mail's text in blue).
        /// </summary>
        public List<int> MailReaderPreviewTickedAndUnticked()
        {
            return remote(() =>
            {
                List<int> blue = new List<int>();
                using (Form form = new Infragistics.Samples.frmMailReader())
                {
                    form.Show();
                    pump();
                    var folders = ((OutlookMailFolderExplorer)field(form, "outlookMailFolderExplorer1")).AllMailFoldersExplorer;
                    UltraGrid list = (UltraGrid)field(form, "grdMail");
                    DataGridView rows = list.Controls.OfType<DataGridView>().Single();
                    Menu menu = (Menu)field(form, "contextMenu1");
                    MenuItem preview = (MenuItem)field(form, "mnuAutoPreview");
                    hand(() =>
                    {
                        clickNode(folders, waitFor(folders, () => folders.GetNodeByFolderName(null, "Posteingang")));
                        waitFor(rows, () => list.Visible && list.Rows.Count >= 2 ? list : null);
                        foreach (bool ticked in new[] { true, false })
                        {
                            clickCellOnScreen(rows, "Rechnung 17", 3);
                            Control popup = waitFor(rows, () => { Control w = (Control)typeof(Menu).GetField("Wnd", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(menu); return w != null && w.Visible ? w : null; });
                            Rectangle item = ui(rows, () => (Rectangle)typeof(MenuItem).GetField("bounds", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(preview));
                            ScreenClick.At(popup, new Point(item.X + item.Width / 2, item.Y + item.Height / 2));
                            // the grid draws its rows anew
                            int count = 0;
                            for (int i = 0; i < 50 && (count = bluePixels(rows, "Hallenplan Mai")) > 0 != ticked; i++)
                            {
                                Thread.Sleep(100);
                            }
                            blue.Add(count);
                        }
                    });
                    form.Close();
                }
                return blue;
            });
        }

        /// <summary>
        /// The mail reader (003's program) with "Posteingang" clicked (a mail of yesterday added). Returns its mails from the top, for
        /// "Rechnung 17" and "Hallenplan Mai" the description of its group row
        /// (as the reader's InitializeGroupByRow leaves it) and whether its row on the screen shows a group row's text, the
        /// header of the sender column and the dark (text) pixels on the screen in the cells of the columns "!" and "/".
        /// </summary>
        public List<string> MailReaderColumnsAndGroups()
        {
            return remote(() =>
            {
                List<string> seen = new List<string>();
                Dictionary<string, string> groups = new Dictionary<string, string>();
                // a mail of yesterday that the folder holds first (before the older one; the reader reads the folder from its end)
                string yesterday = Path.Combine(_folder, "outlook", "Postfach", "Posteingang", "0.msg");
                File.WriteAllBytes(yesterday, BrivoNor.Tests.ThemiSys.OutlookMessageFile.Create("Platzbelegung", "platz@stadt.example", "trainer@verein.example"));
                File.SetLastWriteTime(yesterday, DateTime.Now.AddDays(-1));
                try
                {
                    using (Form form = new Infragistics.Samples.frmMailReader())
                    {
                        form.Show();
                        pump();
                        var folders = ((OutlookMailFolderExplorer)field(form, "outlookMailFolderExplorer1")).AllMailFoldersExplorer;
                        UltraGrid list = (UltraGrid)field(form, "grdMail");
                        DataGridView rows = list.Controls.OfType<DataGridView>().Single();
                        // the group rows as the grid makes them (after the reader's own handler has named them)
                        list.InitializeGroupByRow += (s, e) => e.Row.Rows.ForEach(r => groups[((MailObject)r.ListObject).Subject] = e.Row.Description);
                        hand(() =>
                        {
                            clickNode(folders, waitFor(folders, () => folders.GetNodeByFolderName(null, "Posteingang")));
                            waitFor(rows, () => list.Visible && list.Rows.Count >= 3 ? list : null);
                            seen.Add("from the top: " + ui(rows, () => string.Join(", ", rows.Rows.Cast<DataGridViewRow>().Select(r => ((MailObject)r.DataBoundItem).Subject))));
                            foreach (string subject in new[] { "Rechnung 17", "Hallenplan Mai" })
                            {
                                // the group row's text in its colour in the mail's row (the grid draws its rows anew)
                                Rectangle row = ui(rows, () => rows.RectangleToScreen(rows.GetRowDisplayRectangle(rows.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => subject.Equals(c.FormattedValue))).Index, true)));
                                bool shown = false;
                                for (int i = 0; i < 50 && !(shown = pixels(row, c => c.R == 0 && c.G == 45 && c.B == 150) > 10); i++)
                                {
                                    Thread.Sleep(100);
                                }
                                string group;
                                seen.Add(subject + ": " + (groups.TryGetValue(subject, out group) ? group : "no group row") + (shown ? " (shown above it)" : " (not shown)"));
                            }
                            seen.Add("sender column: " + ui(rows, () => rows.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "Name").HeaderText));
                            List<Rectangle> icons = ui(rows, () => rows.Columns.Cast<DataGridViewColumn>().Where(c => c.HeaderText == "!" || c.HeaderText == "/")
                                .SelectMany(c => Enumerable.Range(0, rows.Rows.Count).Select(r => rows.RectangleToScreen(rows.GetCellDisplayRectangle(c.Index, r, false)))).ToList());
                            seen.Add(icons.Count + " icon cells, dark pixels: " + icons.Sum(r => pixels(new Rectangle(r.X + 1, r.Y + 1, r.Width - 2, r.Height - 2), c => c.R < 100 && c.G < 100 && c.B < 100)));
                        });
                        form.Close();
                    }
                }
                finally { File.Delete(yesterday); }
                return seen;
            });
        }

        /// <summary>
        /// The mail reader with two mails of three days ago added and an empty mail folder "Leer": "Posteingang" clicked, then "Leer",
        /// then "Posteingang" again. Returns the number of group rows over the two mails, whether the progress bar shows in "Leer"
        /// and the number of mails listed after the second click.
        /// </summary>
        public List<string> MailReaderWeekdayGroupAndAnEmptyFolder()
        {
            return remote(() =>
            {
                List<string> seen = new List<string>();
                string inbox = Path.Combine(_folder, "outlook", "Postfach", "Posteingang");
                string empty = Path.Combine(_folder, "outlook", "Postfach", "Leer");
                string[] earlier = { Path.Combine(inbox, "3a.msg"), Path.Combine(inbox, "3b.msg") };
                Directory.CreateDirectory(empty);
                for (int i = 0; i < earlier.Length; i++)
                {
                    File.WriteAllBytes(earlier[i], BrivoNor.Tests.ThemiSys.OutlookMessageFile.Create("Vor drei Tagen " + i, "platz@stadt.example", "trainer@verein.example"));
                    File.SetLastWriteTime(earlier[i], DateTime.Now.AddDays(-3));
                }
                try
                {
                    using (Form form = new Infragistics.Samples.frmMailReader())
                    {
                        form.Show();
                        pump();
                        var folders = ((OutlookMailFolderExplorer)field(form, "outlookMailFolderExplorer1")).AllMailFoldersExplorer;
                        UltraGrid list = (UltraGrid)field(form, "grdMail");
                        Control bar = (Control)field(form, "ultraProgressBar1");
                        Control header = (Control)field(form, "lblHeader");
                        Dictionary<string, object> groups = new Dictionary<string, object>();
                        list.InitializeGroupByRow += (s, e) => e.Row.Rows.ForEach(r => groups[((MailObject)r.ListObject).Subject] = e.Row);
                        hand(() =>
                        {
                            clickNode(folders, waitFor(folders, () => folders.GetNodeByFolderName(null, "Posteingang")));
                            waitFor(list, () => list.Visible && list.Rows.Count >= 4 ? list : null);
                            seen.Add("group rows over the two mails: " + ui(list, () => groups.Where(g => g.Key.StartsWith("Vor drei Tagen")).Select(g => g.Value).Distinct().Count()));
                            clickNode(folders, folders.GetNodeByFolderName(null, "Leer"));
                            waitFor(header, () => header.Text == "Leer" ? header : null);
                            Thread.Sleep(500);
                            seen.Add("progress bar in Leer: " + ui(bar, () => bar.Visible));
                            clickNode(folders, folders.GetNodeByFolderName(null, "Posteingang"));
                            waitFor(header, () => header.Text == "Posteingang" ? header : null);
                            for (int i = 0; i < 50 && ui(list, () => list.Rows.Count) < 4; i++)
                            {
                                Thread.Sleep(100);
                            }
                            seen.Add("mails listed again: " + ui(list, () => list.Rows.Count));
                        });
                        form.Close();
                    }
                }
                finally
                {
                    Array.ForEach(earlier, File.Delete);
                    Directory.Delete(empty);
                }
                return seen;
            });
        }

        /// <summary>The pixels on the screen within the rectangle that are of the colour.</summary>
        private static int pixels(Rectangle area, Func<Color, bool> colour)
        {
            int count = 0;
            using (Bitmap shot = new Bitmap(area.Width, area.Height))
            {
                using (Graphics g = Graphics.FromImage(shot))
                {
                    g.CopyFromScreen(area.Location, Point.Empty, area.Size);
                }
                for (int x = 0; x < shot.Width; x++)
                {
                    for (int y = 0; y < shot.Height; y++)
                    {
                        count += colour(shot.GetPixel(x, y)) ? 1 : 0;
                    }
                }
            }
            return count;
        }

        /// <summary>The pixels of blue text on the screen within the grid's row that shows the text.</summary>
        private static int bluePixels(DataGridView grid, string text)
        {
            Rectangle row = ui(grid, () =>
            {
                int index = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => text.Equals(c.FormattedValue))).Index;
                return grid.RectangleToScreen(grid.GetRowDisplayRectangle(index, true));
            });
            int count = 0;
            using (Bitmap shot = new Bitmap(row.Width, row.Height))
            {
                using (Graphics g = Graphics.FromImage(shot))
                {
                    g.CopyFromScreen(row.Location, Point.Empty, row.Size);
                }
                for (int x = 0; x < shot.Width; x++)
                {
                    for (int y = 0; y < shot.Height; y++)
                    {
                        Color c = shot.GetPixel(x, y);
                        // the preview's blue, not the dark blue of a group row's text above the row's cells (0, 45, 150)
                        count += c.B > 200 && c.R < 60 && c.G < 60 ? 1 : 0;
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// The business object from the import form's "Filtersuche" by clicks on the screen: its arrow, "Datenbanksuche"
        /// in its list, "Suchen", the archive's row. Returns whether the list lay on the screen.
        /// </summary>
        private static bool chooseArchive(Form form, DatabaseEntity entry)
        {
            Control search = (Control)field(form, "fileImportDfsControl1");
            bool onScreen = false;
            hand(() =>
            {
                onScreen = searchWith(search, "Datenbanksuche");
                clickCellOnScreen(((Control)field(search, "resultBelmeVioUltraGrid")).Controls.OfType<DataGridView>().Single(), entry.Name);
            });
            return onScreen;
        }

        /// <summary>On the hand's thread: the Filtersuche's arrow, the query in its list, "Suchen". Returns whether the list lay on the screen.</summary>
        private static bool searchWith(Control search, string query)
        {
            Control queries = (Control)field(search, "queryIDIBOFCombo");
            ScreenClick.At(queries.Controls.Find("dropDownButton", true)[0]);
            Form list = waitFor(queries, () => Application.OpenForms.OfType<PopupForm>().FirstOrDefault(f => f.Visible));
            bool onScreen = ui(list, () => Screen.FromControl(list).Bounds.Contains(list.Bounds));
            clickCellOnScreen(list.Controls.Find("popupGridEx", true)[0].Controls.OfType<DataGridView>().Single(), query);
            ScreenClick.At((Button)field(search, "searchButton"));
            return onScreen;
        }

        /// <summary>
        /// In the import form's "Filtersuche" one query after the other by clicks on the screen (searchWith), each
        /// followed by a click on the second cell of the result's first row. Returns per query the result's column
        /// headers and that cell's text.
        /// </summary>
        public List<string> SearchesInFileImportForm(params string[] queries)
        {
            return remote(() =>
            {
                List<string> seen = new List<string>();
                using (Form form = FormManager.Instance.GetForm(typeof(FileImportForm)))
                {
                    form.StartPosition = FormStartPosition.Manual;
                    form.Bounds = Screen.PrimaryScreen.WorkingArea;
                    form.Show();
                    pump();
                    Control search = (Control)field(form, "fileImportDfsControl1");
                    DataGridView result = ((Control)field(search, "resultBelmeVioUltraGrid")).Controls.OfType<DataGridView>().Single();
                    foreach (string query in queries)
                    {
                        hand(() =>
                        {
                            searchWith(search, query);
                            string headers = waitFor(result, () => result.Rows.Count == 0 ? null : string.Join(", ", result.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText)));
                            string cell = ui(result, () => (string)result.Rows[0].Cells[result.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ElementAt(1).Index].FormattedValue);
                            clickCellOnScreen(result, cell);
                            seen.Add(query + ": " + headers + ": " + cell);
                        });
                    }
                    form.Close();
                }
                return seen;
            });
        }

        /// <summary>The document tree of the business object, as an edit form shows it.</summary>
        private static void showDocumentTree(DatabaseEntity entry, Action<FileSystemObjectTreeControl> use)
        {
            using (Form form = new Form())
            {
                FileSystemObjectControl documents = new FileSystemObjectControl();
                documents.Dock = DockStyle.Fill;
                form.Controls.Add(documents);
                // on the screen, as the program's main window shows it (its dialogs are centered on it)
                form.StartPosition = FormStartPosition.Manual;
                form.Bounds = Screen.PrimaryScreen.WorkingArea;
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

        /// <summary>
        /// The simple file explorer on a form at the folder, all its files selected, "In einer Datei archivieren" clicked;
        /// the merge's error box answered with its button. Returns "archived" for each archive event raised, then the files left.
        /// </summary>
        public List<string> MergeArchiveInSimpleFileExplorer(string folder)
        {
            return remote(() =>
            {
                List<string> seen = new List<string>();
                using (Form form = new Form())
                {
                    SimpleFileExplorerControl explorer = new SimpleFileExplorerControl { Dock = DockStyle.Fill };
                    explorer.ArchivateMergedFileButtonClick += (s, e) => seen.Add("archived");
                    form.Controls.Add(explorer);
                    form.Show();
                    explorer.RootPath = folder;
                    pump();
                    DataGridView grid = (DataGridView)field(explorer, "dataGridView");
                    grid.SelectAll();
                    hand(() =>
                        {
                            Form box = waitFor(grid, () => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm"));
                            ScreenClick.At(ui(box, () => box.Controls.OfType<Button>().First()));
                        },
                        () => explorer.GetType().GetMethod("inEinerDateiArchivierenToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(explorer, new object[] { null, EventArgs.Empty }));
                }
                seen.AddRange(Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
                return seen;
            });
        }
    }
}
