using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.BelmeVioCore.OutlookMailExplorer;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.ClientInterface;
using BrivoNor.ThemiSys.UI.Controls;
using BrivoNor.ThemiSys.UI.Forms;
using BrivoNor.ThemiSys.UI.Forms.FileImportForms;
using BrivoNor.Tests.Common;
using BrivoNor.UIFramework;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;

namespace BrivoNor.Tests.ThemiSysUI
{
    public partial class ThemiSysUIWorld
    {
        /// <summary>
        /// Runs act; while a dialog that it opens is shown, each tick of a timer hands it to step
        /// until step says it is done (and has closed it); each dialog's type is recorded, one
        /// opened from the first is closed (or handed to nested while it is shown).
        /// </summary>
        private static List<string> whileDialogs(Action act, Func<Form, bool> step, Func<Form, bool> nested = null)
        {
            List<string> opened = new List<string>();
            List<Form> known = Application.OpenForms.Cast<Form>().ToList();
            Form first = null, second = null;
            bool done = false;
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // the wait dialog of an upload closes itself
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !known.Contains(f) && f.Modal && !(f is PleaseWaitForm));
                if (dialog != null)
                {
                    known.Add(dialog);
                    // a message box by its caption
                    opened.Add(dialog.GetType().Name == "MessageBoxForm" ? dialog.Text : dialog.GetType().Name);
                    if (first != null && nested == null)
                    {
                        dialog.Close();
                        return;
                    }
                    if (first != null)
                    {
                        second = dialog;
                    }
                    else
                    {
                        first = dialog;
                    }
                }
                if (second != null && second.Visible)
                {
                    nested(second);
                }
                else if (first != null && !done)
                {
                    try
                    {
                        done = step(first);
                    }
                    catch (Exception ex)
                    {
                        // reported by the call; the dialog is closed so that the call returns
                        _uiExceptions.Add(ex.ToString());
                        done = true;
                        first.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Stop();
            }
            return opened;
        }

        /// <summary>
        /// In the business object's document tree, on the screen: a click on the node, a right click
        /// on it, a click on the entry in its context menu; its dialogs go to step (see whileDialogs).
        /// </summary>
        private List<string> clickInContextMenu(string nodeText, string entry, Func<Form, bool> step, Func<Form, bool> nested = null)
        {
            List<string> opened = null;
            showDocumentTree(archiveEntry(), tree => opened = whileDialogs(() => hand(() => clickMenuEntry(tree, nodeText, entry)), step, nested));
            return opened;
        }

        /// <summary>A click on the node, a right click on it and a click at the entry's place in the menu that opens.</summary>
        private static void clickMenuEntry(FileSystemObjectTreeControl tree, string nodeText, string entry)
        {
            UltraTreeNode node = ui(tree, () => { tree.ultraTree.ExpandAll(); return findNode(tree.ultraTree.Nodes, nodeText); });
            clickNode(tree.ultraTree, node);
            clickNode(tree.ultraTree, node, 3);
            ContextMenuStrip menu = ui(tree, () => (ContextMenuStrip)field(tree, "contextMenuStrip"));
            Rectangle item = (Rectangle)waitFor(tree, () => menu.Visible ? (object)menu.Items.OfType<ToolStripMenuItem>().First(i => i.Text.Replace("&", "") == entry).Bounds : null);
            ScreenClick.At(menu, new Point(item.X + item.Width / 2, item.Y + item.Height / 2));
        }

        /// <summary>
        /// As clickInContextMenu, the dialogs answered on the screen: each answer gets the next dialog
        /// that opens (on the hand's thread) and returns when it has closed it. Returns the dialogs'
        /// types (a message box by its caption); one left open is recorded and closed.
        /// </summary>
        private List<string> answerContextMenu(string nodeText, string entry, params Action<Form>[] answers)
        {
            List<string> opened = new List<string>();
            showDocumentTree(archiveEntry(), tree =>
            {
                List<Form> before = Application.OpenForms.Cast<Form>().ToList(), known = before.ToList();
                hand(() =>
                {
                    try
                    {
                        clickMenuEntry(tree, nodeText, entry);
                        foreach (Action<Form> answer in answers)
                        {
                            answer(nextDialog(tree, known, opened));
                        }
                    }
                    finally
                    {
                        // what is left open (a fault) is closed, so that the call returns
                        System.Threading.Thread.Sleep(500);
                        foreach (Form left in ui(tree, () => Application.OpenForms.Cast<Form>().Where(f => f.Modal && !before.Contains(f)).Reverse().ToList()))
                        {
                            opened.Add("left open: " + ui(tree, () => left.Text));
                            ui(tree, () => { left.Close(); return true; });
                        }
                    }
                });
            });
            return opened;
        }

        /// <summary>Waits for the next modal dialog not known yet (not the upload's wait dialog) and records it.</summary>
        private static Form nextDialog(Control any, List<Form> known, List<string> opened)
        {
            Form dialog = waitFor(any, () => Application.OpenForms.Cast<Form>().FirstOrDefault(f => !known.Contains(f) && f.Modal && f.Visible && !(f is PleaseWaitForm)));
            known.Add(dialog);
            // the dialog's Shown (its lists bound) before the user's first click
            System.Threading.Thread.Sleep(1000);
            opened.Add(ui(dialog, () => dialog.GetType().Name == "MessageBoxForm" ? dialog.Text : dialog.GetType().Name));
            return dialog;
        }

        /// <summary>A click on the dialog's button (its field) and a wait until the dialog has closed.</summary>
        private static void clickButton(Form dialog, string button)
        {
            ScreenClick.At(ui(dialog, () => (Button)field(dialog, button)));
            for (int i = 0; i < 300 && dialog.IsHandleCreated && !dialog.IsDisposed && ui(dialog, () => dialog.Visible); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
        }

        /// <summary>A click on the first shown cell of the grid's row whose list object matches.</summary>
        private static void clickRow(UltraGrid grid, Func<object, bool> match)
        {
            DataGridView view = ui(grid, () => grid.Controls.OfType<DataGridView>().Single());
            Point p = ui(view, () =>
            {
                int row = grid.Rows.Cast<UltraGridRow>().First(r => match(r.ListObject)).Index;
                DataGridViewColumn column = view.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).First();
                Rectangle r = view.GetCellDisplayRectangle(column.Index, row, false);
                return new Point(r.X + Math.Min(r.Width / 2, 30), r.Y + r.Height / 2);
            });
            ScreenClick.At(view, p);
        }

        /// <summary>The version numbers that the history dialog lists; closed with its button.</summary>
        private static Action<Form> readVersions(List<string> seen)
        {
            return dialog =>
            {
                seen.AddRange(ui(dialog, () => ((DataGridView)field(dialog, "documentVersionGrid")).Rows.Cast<DataGridViewRow>().Select(row => "Version " + row.Cells["VersionNumber"].Value).ToList()));
                clickButton(dialog, "cancelButton");
            };
        }

        /// <summary>
        /// Opens each screen of the document tree's context menu with an imported document in the
        /// folder "Angebote": "Berechtigung" (and there "Hinzufügen"), "Dokument verlinken" and
        /// "Mail archivieren" on the folder, "Versionsgeschichte" on the document; each closed with its button (the mail import with Esc).
        /// </summary>
        public List<string> OpenEachScreenOfTheDocumentTree(string document)
        {
            return remote(() =>
            {
                List<string> add = new List<string>();
                List<string> opened = answerContextMenu("Angebote", "Berechtigung", dialog =>
                {
                    ScreenClick.At(ui(dialog, () => (Button)field(dialog, "addButton")));
                    clickButton(nextDialog(dialog, new List<Form> { dialog }, add), "cancelRightButton");
                    clickButton(dialog, "cancelButton");
                });
                opened.AddRange(add);
                opened.AddRange(answerContextMenu("Angebote", "Dokument verlinken", dialog => clickButton(dialog, "closeButton")));
                // the mail import has no button of its own to close it: Esc
                opened.AddRange(answerContextMenu("Angebote", "Mail archivieren", dialog => ScreenClick.Key(dialog, "Escape")));
                opened.AddRange(answerContextMenu(document, "Versionsgeschichte", dialog => clickButton(dialog, "cancelButton")));
                return opened;
            });
        }
    
        /// <summary>
        /// "Auschecken und Bearbeiten" on the document (the system has no program to open it: its
        /// error box answered with Return), the checked-out file (in the program's check-out folder)
        /// changed, "Einchecken", then "Versionsgeschichte": returns the dialogs of the check-in and
        /// the version numbers that the history lists.
        /// </summary>
        public List<string> CheckOutChangeCheckIn(string document, string newContent)
        {
            return remote(() =>
            {
                answerContextMenu(document, "Auschecken und Bearbeiten", dialog => ScreenClick.Key(dialog, "Return"));
                List<string> seen = new List<string>();
                File.WriteAllText(ThemiSysClientFacade.Instance.CheckOutFolder + document, newContent);
                seen.AddRange(answerContextMenu(document, "Einchecken"));
                seen.AddRange(answerContextMenu(document, "Versionsgeschichte", readVersions(seen)));
                return seen;
            });
        }

        /// <summary>
        /// "Dokument signieren" on the PDF: the certificate file and its password typed into the
        /// signature dialog's fields, "Signieren"; then "Versionsgeschichte" on the same node of the tree.
        /// Returns the dialogs and the version numbers listed.
        /// </summary>
        public List<string> SignAndShowVersions(string document, string certificate, string password)
        {
            return remote(() =>
            {
                List<string> seen = answerContextMenu(document, "Dokument signieren", dialog =>
                {
                    foreach (var typed in new[] { Tuple.Create("certificateTextBox", certificate), Tuple.Create("passwordTextBox", password) })
                    {
                        TextBox box = ui(dialog, () => (TextBox)field(dialog, typed.Item1));
                        ScreenClick.At(box);
                        ScreenClick.Type(box, typed.Item2);
                    }
                    clickButton(dialog, "okButton");
                });
                seen.AddRange(answerContextMenu(document, "Versionsgeschichte", readVersions(seen)));
                return seen;
            });
        }

        /// <summary>
        /// "Berechtigung" on the folder: "Hinzufügen ...", a click on the group's row and on its check boxes of the
        /// rights (by their properties), "Hinzufügen", "OK"; then "Berechtigung" again. Returns whether the
        /// "Hinzufügen ..." dialog showed its toolbar whole and its buttons apart from its list, whether its list showed
        /// an image in each row once scrolled to the column of the kinds' images, and the groups and users listed the second time.
        /// </summary>
        public List<string> GrantAccessRight(string folder, string group, params string[] rights)
        {
            return remote(() =>
            {
                List<string> shown = new List<string>();
                answerContextMenu(folder, "Berechtigung", dialog =>
                {
                    ScreenClick.At(ui(dialog, () => (Button)field(dialog, "addButton")));
                    Form add = nextDialog(dialog, new List<Form> { dialog }, new List<string>());
                    UltraGrid list = ui(add, () => (UltraGrid)field(add, "unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid"));
                    shown.Add(ui(add, () =>
                    {
                        Rectangle client = add.RectangleToScreen(add.ClientRectangle);
                        bool whole = ((Control)field(add, "toolbarFlowLayoutPanel")).Controls.Cast<Control>().Where(b => b.Visible).All(b => client.Contains(b.RectangleToScreen(b.ClientRectangle)));
                        bool apart = new[] { "addRightButton", "cancelRightButton" }.All(b => !((Control)field(add, b)).Bounds.IntersectsWith(list.Bounds));
                        // its own header and subtitle (its form mapping's), beside the toolbar's buttons; the strip of changes hidden
                        Control[] header = { (Control)field(add, "headerLabel"), (Control)field(add, "subtitleLabel") };
                        bool beside = ((Control)field(add, "toolbarFlowLayoutPanel")).Controls.Cast<Control>().Where(b => b.Visible).All(b => header.All(h => !h.RectangleToScreen(h.ClientRectangle).IntersectsWith(b.RectangleToScreen(b.ClientRectangle))));
                        Control changes = (Control)field(add, "statusLabel");
                        return (whole ? "toolbar whole" : "toolbar cut off") + ", " + (apart ? "buttons apart from the list" : "buttons on the list")
                            + ", " + header[0].Text + " / " + header[1].Text + (beside ? " beside the toolbar" : " over the toolbar") + ", " + (changes.Visible ? changes.Text : "no change");
                    }));
                    Func<object, bool> isGroup = right => ((CfgGroupCfgUserFileSystemObjectEntity)right).CfgGroupObj?.Name == group;
                    clickRow(list, isGroup);
                    DataGridView view = ui(list, () => list.Controls.OfType<DataGridView>().Single());
                    // the list scrolled by its scroll bar's right arrow (or a page, by its track left of the arrow) until the
                    // group's cell of the column shows whole
                    Func<string, bool, int> scrollTo = (name, page) =>
                    {
                        int column = ui(view, () => view.Columns.Cast<DataGridViewColumn>().First(c => c.Visible && (c.DataPropertyName == name || c.Name == name)).Index);
                        int index = ui(view, () => list.Rows.Cast<UltraGridRow>().First(row => isGroup(row.ListObject)).Index);
                        for (int i = 0; i < 30 && ui(view, () => { Rectangle r = view.GetCellDisplayRectangle(column, index, false); return r.Width == 0 || r.Right > view.DisplayRectangle.Right; }); i++)
                        {
                            HScrollBar bar = ui(view, () => view.Controls.OfType<HScrollBar>().First());
                            ScreenClick.At(bar, ui(bar, () => new Point(bar.Width - bar.Height * (page ? 3 : 1) / 2, bar.Height / 2)));
                        }
                        return column;
                    };
                    foreach (string right in rights)
                    {
                        // apart in time, so that no click counts as a double click
                        System.Threading.Thread.Sleep(800);
                        int column = scrollTo(right, false);
                        int index = ui(view, () => list.Rows.Cast<UltraGridRow>().First(row => isGroup(row.ListObject)).Index);
                        Rectangle cell = ui(view, () => view.GetCellDisplayRectangle(column, index, false));
                        ScreenClick.At(view, new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
                    }
                    // the column of the kinds' images scrolled into view shows an image in each row (group, user, creator)
                    int images = scrollTo("AccessRightTypeImage", true);
                    shown.Add(ui(view, () => view.Rows.Cast<DataGridViewRow>().All(row => row.Cells[images].FormattedValue is Image) ? "an image in each row" : "a row without its image"));
                    clickButton(add, "addRightButton");
                    clickButton(dialog, "okButton");
                });
                answerContextMenu(folder, "Berechtigung", dialog =>
                {
                    // the names that its list shows
                    shown.AddRange(ui(dialog, () => ((DataGridView)field(dialog, "accessRightsGrid")).Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells[0].FormattedValue).ToList()));
                    clickButton(dialog, "cancelButton");
                });
                return shown;
            });
        }

        /// <summary>
        /// "Berechtigung" on the folder: "Hinzufügen ..." (whether it offers the group once more) and "Abbrechen";
        /// the group's row as the list shows it, a click on its cell of each right named (by its property), "OK";
        /// then "Berechtigung" again and the group's row. A row is shown as "group: " and the titles of its ticked rights.
        /// </summary>
        public List<string> ChangeAccessRights(string folder, string group, params string[] rights)
        {
            return remote(() =>
            {
                List<string> shown = new List<string>();
                // (waited for: the list shows the rights taken over once "Hinzufügen ..." has closed)
                Func<DataGridView, string> groupRow = grid => waitFor(grid, () =>
                {
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => group.Equals(r.Cells[0].FormattedValue));
                    return row == null ? null : group + ": " + string.Join(", ", grid.Columns.OfType<DataGridViewCheckBoxColumn>().Where(c => true.Equals(row.Cells[c.Index].Value)).Select(c => c.HeaderText));
                });
                answerContextMenu(folder, "Berechtigung", dialog =>
                {
                    ScreenClick.At(ui(dialog, () => (Button)field(dialog, "addButton")));
                    Form add = nextDialog(dialog, new List<Form> { dialog }, new List<string>());
                    UltraGrid list = ui(add, () => (UltraGrid)field(add, "unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid"));
                    bool offered = ui(add, () => list.Rows.Cast<UltraGridRow>().Any(r => ((CfgGroupCfgUserFileSystemObjectEntity)r.ListObject).GroupUserCreatorName == group));
                    shown.Add(group + (offered ? " offered once more" : " not offered once more"));
                    clickButton(add, "cancelRightButton");
                    DataGridView grid = ui(dialog, () => (DataGridView)field(dialog, "accessRightsGrid"));
                    shown.Add(groupRow(grid));
                    foreach (string right in rights)
                    {
                        // apart in time, so that no click counts as a double click
                        System.Threading.Thread.Sleep(800);
                        Rectangle cell = ui(grid, () =>
                        {
                            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => group.Equals(r.Cells[0].FormattedValue));
                            return grid.GetCellDisplayRectangle(grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == right).Index, row.Index, false);
                        });
                        ScreenClick.At(grid, new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
                    }
                    clickButton(dialog, "okButton");
                });
                answerContextMenu(folder, "Berechtigung", dialog =>
                {
                    shown.Add(groupRow(ui(dialog, () => (DataGridView)field(dialog, "accessRightsGrid"))));
                    clickButton(dialog, "cancelButton");
                });
                return shown;
            });
        }

        /// <summary>
        /// The group's rights as a restarted program reads them: from the index database opened anew (an environment of
        /// its own, whose objects nothing has cached), each row of the group as the titles of its rights.
        /// </summary>
        public List<string> StoredRightsOfGroup(string group)
        {
            return remote(() =>
            {
                Guid id = CfgGroupDAC.Instance.FindAll(BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Database).First(g => g.Name == group).CfgGroupID;
                BrivoNor.Datenbank.Database index = compactDatabase(Path.Combine(_folder, "index.sdf")).Database;
                List<string> rows = BrivoNor.ThemiSys.BusinessObjects.DAC.CfgGroupCfgUserFileSystemObjectDAC.Instance.FindByCfgGroupID(index, id).Select(r => string.Join(", ",
                    new[] { r.IsReadAllowed ? "Lesen" : null, r.IsNewAllowed ? "Neu" : null, r.IsChangeAllowed ? "Ändern" : null, r.IsDeleteAllowed ? "Löschen" : null }.Where(t => t != null))).ToList();
                index.CloseConnection();
                return rows;
            });
        }

        /// <summary>
        /// Logs in as the user (as the login form does), "Neuer Ordner" on the parent in the business object's
        /// document tree with the name typed (another dialog is recorded by its caption and closed); returns what
        /// was seen and the parent's folders in the tree opened anew; then logs in as the administrator again.
        /// </summary>
        public List<string> NewFolderAs(string user, string password, string parent, string name)
        {
            return remote(() =>
            {
                List<string> seen = new List<string>();
                if (!UserRightsManager.Instance.Login(user, password))
                {
                    throw new Exception(user + " cannot log in");
                }
                try
                {
                    showDocumentTree(archiveEntry(), tree => hand(() =>
                    {
                        contextMenuOnScreen(tree, parent, "Neuer Ordner");
                        Form dialog = waitFor(tree, () => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal));
                        if (ui(dialog, () => dialog.GetType().Name != "NewMenuFolderForm"))
                        {
                            seen.Add(ui(dialog, () => dialog.Text));
                            ui(dialog, () => { dialog.Close(); return true; });
                            return;
                        }
                        TextBox box = ui(dialog, () => (TextBox)field(dialog, "_folderNameTextBox"));
                        ScreenClick.At(box);
                        ScreenClick.Type(box, name);
                        ScreenClick.Key(tree, "Return");
                    }));
                    seen.AddRange(childrenInNewTree(parent));
                }
                finally
                {
                    UserRightsManager.Instance.Login("admin", "admin123");
                }
                return seen;
            });
        }

        /// <summary>
        /// Logs in as the user (as the login form does), opens the business object's document tree
        /// and returns its nodes; then logs in as the administrator again.
        /// </summary>
        public List<string> DocumentTreeAs(string user, string password)
        {
            return remote(() =>
            {
                List<string> nodes = new List<string>();
                if (!UserRightsManager.Instance.Login(user, password))
                {
                    throw new Exception(user + " cannot log in");
                }
                try
                {
                    showDocumentTree(archiveEntry(), tree =>
                    {
                        tree.ultraTree.ExpandAll();
                        foreach (UltraTreeNode root in tree.ultraTree.Nodes)
                        {
                            nodes.Add(root.Text);
                            nodes.AddRange(childTexts(root));
                        }
                    });
                }
                finally
                {
                    UserRightsManager.Instance.Login("admin", "admin123");
                }
                return nodes;
            });
        }

        /// <summary>
        /// In the document tree a click on its empty space below the nodes, no node selected, then Ctrl+C. Returns whether a node
        /// was selected then.
        /// </summary>
        public bool CopyKeyInDocumentTreeWithoutSelection()
        {
            return remote(() =>
            {
                bool selected = true;
                showDocumentTree(archiveEntry(), tree => hand(() =>
                {
                    ScreenClick.At(tree.ultraTree, ui(tree, () => new Point(tree.ultraTree.Width / 2, tree.ultraTree.Height - 10)));
                    // the click on the empty space leaves the first node selected (Mono's tree): cleared
                    ui(tree, () => ((TreeView)tree.ultraTree).SelectedNode = null);
                    ScreenClick.Key(tree, "ctrl+c");
                    selected = ui(tree, () => tree.ultraTree.SelectedNodes.Count > 0);
                }));
                return selected;
            });
        }
    }
}
