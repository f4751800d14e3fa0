/*
 * Two UI test steps drive the running trainer program as a user would, with clicks, typed text and
 * keys on the screen, each inside remote. Every read of a control goes through TrtStart.OnUi.
 * Every wait uses TrtStart.waitFor, which polls until its function returns non-null and fails
 * after its timeout. The first step closes the users screen while a combo's list is open and
 * counts the lists and error boxes still shown. The second step picks a category from the module
 * choice's combo list, with openList opening the list and closeAll closing the windows even when
 * the step fails.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.UI.Forms.Exceptions;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.UI.Forms.Other.Training;
using BrivoNor.Win.IBOFListControls;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    public partial class TrtWorld
    {
        /// <summary>
        /// "Benutzer" clicked in the navigation (turned to its top), the administrator's row in its list, "A" typed into
        /// "Primäre Gruppe" (its list opens), Ctrl+F4. Returns whether the list opened on the screen,
        /// and the lists and error boxes shown once the screen is closed.
        /// </summary>
        public List<string> CloseScreenWithOpenList()
        {
            return remote(() =>
            {
                List<string> seen = new List<string>();
                TreeView tree = TrtStart.MainForm.MenuUltraTree;
                // the navigation turned to its top with its scroll bar's arrow, "Benutzer" in sight
                VScrollBar bar = (VScrollBar)typeof(TreeView).GetField("vbar", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(tree);
                // The bar is clicked only when it shows and is scrolled down; y = 4 hits its up
                // arrow, and ten clicks scroll back toward the first nodes.
                if (TrtStart.OnUi(() => bar.Visible && bar.Value > 0)) ScreenClick.At(bar, new Point(bar.Width / 2, 4), count: 10);
                // The bounds are read after scrolling because a node's Bounds follow the tree's
                // current view.
                Rectangle node = TrtStart.OnUi(() => nodes(tree.Nodes).First(n => n.Text == "Benutzer").Bounds);
                // The MDI children are kept from before the click so that the wait picks only the
                // newly opened, visible child as the users screen.
                Form[] before = TrtStart.OnUi(() => TrtStart.MainForm.MdiChildren);
                ScreenClick.At(tree, new Point(node.X + node.Width / 2, node.Y + node.Height / 2));
                Form screen = TrtStart.waitFor(() => TrtStart.OnUi(() => TrtStart.MainForm.MdiChildren.FirstOrDefault(f => !before.Contains(f) && f.Visible)), "Benutzer", 60);
                DataGridView users = TrtStart.Find(screen, "belmeVioUltraGridMain").Controls.OfType<DataGridView>().Single();
                Rectangle admin = TrtStart.OnUi(() =>
                {
                    // The first cell in the whole grid that shows "admin" is used, whatever its
                    // column; First throws if no cell shows it.
                    DataGridViewCell cell = users.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).First(c => "admin".Equals(c.FormattedValue));
                    return users.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                });
                ScreenClick.At(users, new Point(admin.X + admin.Width / 2, admin.Y + admin.Height / 2));
                Control text = TrtStart.Find(TrtStart.Find(screen, "primaryCfgGroupIDIBOFCombo"), "textBoxIntern");
                ScreenClick.At(text);
                ScreenClick.Type(text, "A");
                // Any visible PopupForm is taken as the list, so only one list may be open at this
                // point.
                Form list = TrtStart.waitFor(() => Application.OpenForms.OfType<PopupForm>().FirstOrDefault(f => f.Visible), "list of Primäre Gruppe", 30);
                // This is true only when the list's whole bounds lie inside the bounds of the
                // screen that holds most of it.
                seen.Add("list on the screen: " + TrtStart.OnUi(() => Screen.FromControl(list).Bounds.Contains(list.Bounds)));
                ScreenClick.Key(text, "ctrl+F4");
                // Returning null keeps waitFor polling, and the boxed true ends the wait once the
                // screen is disposed.
                TrtStart.waitFor(() => TrtStart.OnUi(() => screen.IsDisposed) ? (object)true : null, "screen closed", 30);
                // The extra second gives a list or error box raised late by the closing time to
                // appear before the counting below.
                System.Threading.Thread.Sleep(1000);
                seen.Add("lists shown: " + TrtStart.OnUi(() => Application.OpenForms.OfType<PopupForm>().Count(f => f.Visible)));
                seen.Add("error boxes: " + TrtStart.OnUi(() => Application.OpenForms.OfType<GeneralExceptionForm>().Count()));
                return seen;
            });
        }

        /// <summary>
        /// The athlete's module choice, its "Kategorie" list opened by its button, the category's row clicked where it reads its
        /// name: what the field then reads and whether the list is still shown.
        /// </summary>
        public string[] ClickedCategory(string athlete, string category)
        {
            return remote(() =>
            {
                // These are declared before the try, so the finally acts only on what was actually
                // reached.
                ChooseTrainingModule choice = null;
                IBOFCombo combo = null;
                PopupForm list = null;
                try
                {
                    choice = fromStartPage<ChooseTrainingModule>(athlete, "Trainingsmodule", "module choice");
                    combo = (IBOFCombo)TrtStart.Find(choice, "categoryIbofCombo");
                    list = openList(TrtStart.Find(combo, "dropDownButton"));
                    DataGridView rows = list.Controls.Find("popupGridEx", true).Single().Controls.OfType<DataGridView>().Single();
                    Rectangle cell = TrtStart.OnUi(() =>
                    {
                        DataGridViewCell c = rows.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).First(x => x.Visible && category.Equals(x.FormattedValue));
                        return rows.GetCellDisplayRectangle(c.ColumnIndex, c.RowIndex, false);
                    });
                    // The click lands 10 px into the cell, where its name is written, rather than
                    // at the cell's centre.
                    ScreenClick.At(rows, new Point(cell.X + 10, cell.Y + cell.Height / 2));
                    // A list that stays open is not a failure here: the timeout is swallowed, and
                    // the list's state is reported in the result.
                    try { TrtStart.waitFor(() => TrtStart.OnUi(() => list.Visible) ? null : (object)true, "Kategorie list closed", 10); } catch (TimeoutException) { }
                    return new[] { TrtStart.OnUi(() => combo.Text), "Liste offen: " + TrtStart.OnUi(() => list.Visible) };
                }
                finally
                {
                    // Escape closes a list that is still open before the module choice itself is
                    // closed.
                    if (list != null && TrtStart.OnUi(() => list.Visible)) ScreenClick.Key(combo, "Escape");
                    closeAll(choice);
                }
            });
        }
    }
}
