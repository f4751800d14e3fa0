using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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
        /// In the business object's document tree: marks the node, opens its context menu as a
        /// right click does and clicks the entry; its dialogs go to step (see whileDialogs).
        /// </summary>
        private List<string> clickInContextMenu(string nodeText, string entry, Func<Form, bool> step, Func<Form, bool> nested = null)
        {
            List<string> opened = null;
            showDocumentTree(archiveEntry(), tree =>
            {
                tree.ultraTree.ExpandAll();
                findNode(tree.ultraTree.Nodes, nodeText).Selected = true;
                ContextMenuStrip menu = (ContextMenuStrip)field(tree, "contextMenuStrip");
                menu.Show(tree.ultraTree, new Point(5, 5));
                opened = whileDialogs(() => menu.Items.OfType<ToolStripMenuItem>().First(i => i.Text.Replace("&", "") == entry).PerformClick(), step, nested);
                menu.Close();
            });
            return opened;
        }

        /// <summary>
        /// Opens each screen of the document tree's context menu with an imported document in the
        /// folder "Angebote": "Berechtigung" (and there "Hinzufügen"), "Dokument verlinken" and
        /// "Mail archivieren" on the folder, "Versionsgeschichte" on the document.
        /// </summary>
        public List<string> OpenEachScreenOfTheDocumentTree(string document)
        {
            return remote(() =>
            {
                // "Hinzufügen" in the dialog's own message loop, where its dialog can be found
                List<string> opened = clickInContextMenu("Angebote", "Berechtigung", dialog => dialog.BeginInvoke((MethodInvoker)delegate
                {
                    ((Button)field(dialog, "addButton")).PerformClick();
                    dialog.Close();
                }) != null);
                Func<Form, bool> close = dialog => { dialog.Close(); return true; };
                opened.AddRange(clickInContextMenu("Angebote", "Dokument verlinken", close));
                opened.AddRange(clickInContextMenu("Angebote", "Mail archivieren", close));
                opened.AddRange(clickInContextMenu(document, "Versionsgeschichte", close));
                return opened;
            });
        }
    
        /// <summary>
        /// "Auschecken und Bearbeiten" on the document, the checked-out file (in the program's
        /// check-out folder) changed, "Einchecken", then "Versionsgeschichte": returns the dialogs
        /// of the check-in and the version numbers that the history lists.
        /// </summary>
        public List<string> CheckOutChangeCheckIn(string document, string newContent)
        {
            return remote(() =>
            {
                Func<Form, bool> close = dialog => { dialog.Close(); return true; };
                // the check-out opens the file with the system's program (none here: its error box is closed)
                clickInContextMenu(document, "Auschecken und Bearbeiten", close);
                List<string> seen = new List<string>();
                File.WriteAllText(ThemiSysClientFacade.Instance.CheckOutFolder + document, newContent);
                seen.AddRange(clickInContextMenu(document, "Einchecken", close));
                seen.AddRange(clickInContextMenu(document, "Versionsgeschichte", dialog =>
                {
                    DataGridView grid = (DataGridView)field(dialog, "documentVersionGrid");
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        seen.Add("Version " + row.Cells["VersionNumber"].Value);
                    }
                    dialog.Close();
                    return true;
                }));
                return seen;
            });
        }

        /// <summary>
        /// "Dokument signieren" on the PDF: the certificate file and its password typed into the
        /// signature dialog, "Signieren"; then "Versionsgeschichte" on the same node of the tree.
        /// Returns the dialogs and the version numbers listed.
        /// </summary>
        public List<string> SignAndShowVersions(string document, string certificate, string password)
        {
            return remote(() =>
            {
                List<string> seen = clickInContextMenu(document, "Dokument signieren", dialog =>
                {
                    ((TextBox)field(dialog, "certificateTextBox")).Text = certificate;
                    ((TextBox)field(dialog, "passwordTextBox")).Text = password;
                    ((Button)field(dialog, "okButton")).PerformClick();
                    return true;
                });
                seen.AddRange(clickInContextMenu(document, "Versionsgeschichte", dialog =>
                {
                    foreach (DataGridViewRow row in ((DataGridView)field(dialog, "documentVersionGrid")).Rows)
                    {
                        seen.Add("Version " + row.Cells["VersionNumber"].Value);
                    }
                    dialog.Close();
                    return true;
                }));
                return seen;
            });
        }

        /// <summary>
        /// "Berechtigung" on the folder: "Hinzufügen ...", the group's row chosen and added, "OK";
        /// then "Berechtigung" again. Returns the groups and users listed there the second time.
        /// </summary>
        public List<string> GrantAccessRight(string folder, string group)
        {
            return remote(() =>
            {
                int step = 0;
                clickInContextMenu(folder, "Berechtigung", dialog =>
                {
                    if (step++ == 0)
                    {
                        dialog.BeginInvoke((MethodInvoker)(() => ((Button)field(dialog, "addButton")).PerformClick()));
                        return false;
                    }
                    ((Button)field(dialog, "okButton")).PerformClick();
                    return true;
                }, add =>
                {
                    UltraGrid rights = (UltraGrid)field(add, "unusedCfgGroupCfgUserAccessRightsBelmeVioUltraGrid");
                    rights.ActiveRow = rights.Rows.First(r => ((CfgGroupCfgUserFileSystemObjectEntity)r.ListObject).CfgGroupObj?.Name == group);
                    ((Button)field(add, "addRightButton")).PerformClick();
                    return true;
                });
                List<string> shown = new List<string>();
                clickInContextMenu(folder, "Berechtigung", dialog =>
                {
                    foreach (CfgGroupCfgUserFileSystemObjectEntity right in ((BindingSource)field(dialog, "accessRightsBindingSource")).List)
                    {
                        shown.Add(right.CfgGroupObj != null ? right.CfgGroupObj.Name : right.CfgUserObj != null ? right.CfgUserObj.UserName : "Ersteller");
                    }
                    dialog.Close();
                    return true;
                });
                return shown;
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
        /// Archives the mail through Dateiimport's "Mail-Explorer" pane: the archive chosen in the
        /// Filtersuche, the target folder marked in its document tree, a click on the pane's tab (its
        /// mail folders load), on "Posteingang", a right click on the mail and "Archivieren" in its menu;
        /// the details dialog that follows is left with "Abbruch". Returns the mails listed (subject /
        /// sender), the dialogs and the folder's documents.
        /// </summary>
        public List<string> ArchiveOutlookMail(string folder, string subject)
        {
            return remote(() =>
            {
                List<string> seen = new List<string>();
                DatabaseEntity entry = archiveEntry();
                using (Form form = FormManager.Instance.GetForm(typeof(FileImportForm)))
                {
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
                    // the target folder as the import marks it (the form's document tree lies under its split panel here)
                    findNode(tree.ultraTree.Nodes, folder).Selected = true;
                    hand(() =>
                    {
                        ScreenClick.At(pane, ui(pane, () => { Rectangle tab = pane.GetTabRect(0); return new Point(tab.X + tab.Width / 2, tab.Y + tab.Height / 2); }));
                        clickNode(folders, waitFor(folders, () => folders.GetNodeByFolderName(null, "Posteingang")));
                        // the mails are read in the background
                        waitFor(rows, () => list.Rows.Count < 2 ? null : list);
                        seen.AddRange(ui(rows, () => list.Rows.Cast<UltraGridRow>().Select(r => ((MailObject)r.ListObject).Subject + " / " + ((MailObject)r.ListObject).Name).ToList()));
                        clickCellOnScreen(rows, subject, 3);
                        // the menu's window and its entry's place in it (Mono's Menu.Wnd, MenuItem.bounds)
                        Control popup = waitFor(rows, () => (Control)typeof(Menu).GetField("Wnd", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(menu));
                        Rectangle item = ui(rows, () => (Rectangle)typeof(MenuItem).GetField("bounds", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(archivate));
                        ScreenClick.At(popup, new Point(item.X + item.Width / 2, item.Y + item.Height / 2));
                        // the details dialog after the upload
                        Form dialog = waitFor(rows, () => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !(f is PleaseWaitForm)));
                        seen.Add(ui(dialog, () => dialog.GetType().Name));
                        ScreenClick.At(ui(dialog, () => (Button)field(dialog, "cancelButton")));
                    });
                    form.Close();
                }
                showDocumentTree(entry, tree =>
                {
                    tree.ultraTree.ExpandAll();
                    seen.AddRange(childTexts(findNode(tree.ultraTree.Nodes, folder)));
                });
                return seen;
            });
        }
    }
}
