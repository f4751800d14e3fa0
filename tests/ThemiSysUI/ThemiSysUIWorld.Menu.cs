using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Configuration;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Interfaces;
using BrivoNor.BelmeVioCore.Menu.Actions;
using BrivoNor.BelmeVioCore.UI.Controls;
using BrivoNor.BelmeVioCore.UI.Initialization;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.ThemiSys.UI;
using BrivoNor.Tests.Common;
using BrivoNor.Win.IBOFListControls;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;

namespace BrivoNor.Tests.ThemiSysUI
{
    public partial class ThemiSysUIWorld
    {
        private static readonly Guid DocumentManagementMenu = new Guid("0c720000-0000-0000-0000-000000000000");

        /// <summary>
        /// Clicks each entry of the menu "Dokumentenverwaltung" in the navigation and returns
        /// "title: form type" (or the error) for each; every opened form is closed.
        /// </summary>
        public List<string> OpenEachDocumentManagementMenuEntry(params string[] leftOut)
        {
            return remote(() =>
            {
                List<string> opened = new List<string>();
                using (Form menu = showMenu())
                {
                    List<CfgMenuNodeEntity> entries = CfgMenuNodeDAC.Instance.FindByParentCfgMenuNodeID(DocumentManagementMenu);
                    entries.Sort((a, b) => a.SequenceNumber.CompareTo(b.SequenceNumber));
                    foreach (CfgMenuNodeEntity entry in entries)
                    {
                        if (Array.IndexOf(leftOut, entry.Title) >= 0)
                        {
                            continue;
                        }
                        List<Form> before = Application.OpenForms.Cast<Form>().ToList();
                        try
                        {
                            Form form = openFromMenu(menu, entry.Title);
                            opened.Add(entry.Title + ": " + (form == null ? "-" : form.GetType().Name));
                        }
                        catch (Exception ex)
                        {
                            opened.Add(entry.Title + ": " + ex.GetType().Name + " " + ex.Message);
                        }
                        foreach (Form left in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToList())
                        {
                            left.Close();
                            left.Dispose();
                        }
                        if (_uiExceptions.Count > 0)
                        {
                            opened.Add(entry.Title + ": " + _uiExceptions[0].Split('\n')[0]);
                            _uiExceptions.Clear();
                        }
                    }
                }
                return opened;
            });
        }

        /// <summary>
        /// Opens the screen of the menu entry (listing the records stored, as the menu opens it), clicks "Neu",
        /// clicks into the fields (name, text, ...) and types the texts, chooses them from a combo's
        /// list or ticks them (a check box, a checked list), clicks "Speichern". Returns whether "Neu" was
        /// enabled, for each combo whether its list lay on the screen with its rows, the value of the
        /// records' property shown in the list and the status after saving.
        /// </summary>
        public List<string> NewRecordThroughMenuScreen(string title, string property, params string[] fieldTexts)
        {
            return remote(() =>
            {
                using (Form menu = showMenu())
                {
                    Form form = openFromMenu(menu, title);
                    Button newButton = (Button)field(form, "newButton");
                    List<string> seen = new List<string> { "Neu " + (newButton.Enabled ? "enabled" : "locked") };
                    hand(() =>
                    {
                        ScreenClick.At(newButton);
                        for (int i = 0; i < fieldTexts.Length; i += 2)
                        {
                            Control input = (Control)field(form, fieldTexts[i]);
                            CheckedListBox ticks = ui(input, () => input.Controls.OfType<CheckedListBox>().SingleOrDefault());
                            if (input is IBOFCombo)
                            {
                                seen.Add(fieldTexts[i] + ": " + chooseFromList((IBOFCombo)input, fieldTexts[i + 1]));
                            }
                            else if (input is CheckBox)
                            {
                                if (ui(input, () => ((CheckBox)input).Checked) != bool.Parse(fieldTexts[i + 1]))
                                {
                                    ScreenClick.At(input);
                                }
                            }
                            else if (ticks != null)
                            {
                                int index = ui(ticks, () => ticks.Items.Cast<object>().Select(t => t.ToString()).ToList().IndexOf(fieldTexts[i + 1]));
                                Rectangle item = ui(ticks, () => ticks.GetItemRectangle(index));
                                // a click on the box ticks it, where the first click only marked the item a second one
                                ScreenClick.At(ticks, new Point(item.X + 8, item.Y + item.Height / 2));
                                if (!ui(ticks, () => ticks.GetItemChecked(index)))
                                {
                                    ScreenClick.At(ticks, new Point(item.X + 8, item.Y + item.Height / 2));
                                }
                            }
                            else
                            {
                                ScreenClick.At(input);
                                ScreenClick.Type(input, fieldTexts[i + 1]);
                            }
                        }
                        ScreenClick.At((Button)field(form, "saveButton"));
                    });
                    seen.AddRange(listed(form, property));
                    Control status = (Control)field(form, "statusLabel");
                    seen.Add(status.Visible ? status.Text : "saved");
                    form.Close();
                    form.Dispose();
                    return seen;
                }
            });
        }

        /// <summary>
        /// Opens the screen of the menu entry from the navigation (again, as after closing it) and returns the value
        /// of the records' property for each row of its list; the screen is closed.
        /// </summary>
        public List<string> ListOfMenuScreen(string title, string property)
        {
            return remote(() =>
            {
                using (Form menu = showMenu())
                {
                    Form form = openFromMenu(menu, title);
                    // none opened: the error of its window message is reported
                    if (form == null) return new List<string>();
                    List<string> seen = listed(form, property);
                    form.Close();
                    form.Dispose();
                    return seen;
                }
            });
        }

        /// <summary>The value of the records' property for each row of the screen's list.</summary>
        private static List<string> listed(Form form, string property)
        {
            return ((UltraGrid)field(form, "belmeVioUltraGridMain")).Rows.Cast<UltraGridRow>()
                .Select(row => Convert.ToString(row.ListObject.GetType().GetProperty(property).GetValue(row.ListObject, null))).ToList();
        }

        /// <summary>
        /// Opens the screen of the menu entry and clicks "Neu" where its toolbar shows it. Returns
        /// "title: form enabled|locked, Neu enabled|locked|-, locked: " and the fields of the edit
        /// panel that are locked then (as the program's lock rule reads them).
        /// </summary>
        public string EditStateOfMenuScreen(string title)
        {
            return remote(() =>
            {
                using (Form menu = showMenu())
                {
                    List<Form> before = Application.OpenForms.Cast<Form>().ToList();
                    Form form = openFromMenu(menu, title);
                    string seen = title + ": form " + (form.Enabled ? "enabled" : "locked");
                    Button newButton = (Button)field(form, "newButton");
                    seen += ", Neu " + (!newButton.Visible ? "-" : newButton.Enabled ? "enabled" : "locked");
                    if (newButton.Visible && newButton.Enabled)
                    {
                        hand(() => ScreenClick.At(newButton));
                    }
                    List<string> locked = new List<string>();
                    Stack<Control> open = new Stack<Control>(new[] { (Control)field(form, "editPanel") });
                    while (open.Count > 0)
                    {
                        foreach (Control child in open.Pop().Controls)
                        {
                            open.Push(child);
                            if (!(child is Label || child is Panel) && child.Name != "" && (!child.Enabled || BrivoNor.BelmeVioCore.BaseUI.Forms.CoreBelmeVioEditBaseForm.GetLockedState(child)))
                            {
                                locked.Add(child.Name);
                            }
                        }
                    }
                    // the new record dropped ("Rückgängig"), so closing asks nothing
                    Button undoButton = (Button)field(form, "undoButton");
                    if (undoButton.Visible && undoButton.Enabled)
                    {
                        hand(() => ScreenClick.At(undoButton));
                        // an error there leaves the record, and closing would wait on its question
                        if (_uiExceptions.Count > 0) throw new Exception("Rückgängig: " + _uiExceptions[0]);
                    }
                    foreach (Form left in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToList())
                    {
                        left.Close();
                        left.Dispose();
                    }
                    return seen + ", locked: " + string.Join(" ", locked.OrderBy(n => n));
                }
            });
        }

        /// <summary>
        /// The navigation as the main window shows it (032's MainForm): the tree of the active menu nodes,
        /// a click on an entry runs its action as the main window's handler does. It stands at the
        /// screen's right edge, beside the screens it opens.
        /// </summary>
        private static Form showMenu()
        {
            // what the frame registers after loading its plug-ins
            Registration.RegisterActionsAndForms(true, new List<Assembly> { typeof(UIPlugin).Assembly });
            // the settings file, which the program keeps in a folder named after its entry assembly (the domain has none)
            string folder = System.IO.Path.GetDirectoryName(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            BelmeVioAppConfig.Instance.FolderPath = folder;
            BelmeVioAppConfig.Instance.FilePath = System.IO.Path.Combine(folder, "BelmeVioCoreSettings.xml");
            Form window = new Form { StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(1340, 0, 260, 1000) };
            MenuTreeView tree = new MenuTreeView { Dock = DockStyle.Fill, CreateRootNode = false, ExpandAfterRebuild = true, OpenWithOneClick = true };
            tree.SelectionChanged += (sender, e) =>
            {
                CfgMenuNodeEntity node = (CfgMenuNodeEntity)e.Node;
                if (node.CfgMenuActionObj != null)
                {
                    ActionRegistry.Instance.Execute(node, node.CfgMenuActionObj);
                }
            };
            window.Controls.Add(tree);
            window.Show();
            tree.DataSource = CfgMenuNodeDAC.Instance.Find(new ComplexFinder().AddSingleField(ELogicType.And, "IsActive", true)).ConvertAll<INode>(n => n);
            pump();
            return window;
        }

        /// <summary>
        /// A click on the entry's node in the navigation; returns the screen it opened (not the pop-up lists of its combos),
        /// placed where the main window shows it, or null.
        /// </summary>
        private static Form openFromMenu(Form menu, string title)
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            UltraTree tree = menu.Controls.OfType<MenuTreeView>().Single().ultraTree;
            UltraTreeNode node = findNode(tree.Nodes, title);
            hand(() => clickNode(tree, node));
            Form screen = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && !(f is PopupForm));
            if (screen != null)
            {
                // the main window's MDI area shows each screen over its whole width beside the navigation
                screen.Bounds = new Rectangle(0, 0, menu.Left, 1000);
                pump();
            }
            return screen;
        }
    }
}
