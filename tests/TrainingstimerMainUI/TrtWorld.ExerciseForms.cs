using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.UI.Forms.Major;
using BrivoNor.Trainingstimer.UI.Forms.Other.Training;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;
using BrivoNor.Win.IBOFListControls;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    public partial class TrtWorld
    {
        /// <summary>
        /// "Neu" clicked in the planner's exercise list of the sub-category: the title and subtitle of the exercise edit form
        /// it opens, then the texts of its header's buttons, each of which lies wholly in its window (else the test fails), then
        /// the colour that the screen shows in its fields "Frequenz" and "Pause" where it has them (the power plug-in's).
        /// </summary>
        public string[] ExerciseFormHeader(string subCategoryName)
        {
            return remote(() =>
            {
                MajorForm calendar = null;
                ChooseExerciseParameterBaseForm form = null;
                DionysSysBorderlessEditBaseForm edit = null;
                try
                {
                    form = openExerciseList(subCategoryName, out calendar);
                    ChooseExerciseParameterBaseForm list = form;
                    edit = opens<DionysSysBorderlessEditBaseForm>(() => ScreenClick.At(button(list, "newButton")), "exercise edit form");
                    DionysSysBorderlessEditBaseForm shownEdit = edit;
                    List<string> shown = TrtStart.OnUi(() => new List<string> { shownEdit.headerLabel.Text, shownEdit.subtitleLabel.Text });
                    foreach (string name in new[] { "newButton", "copyButton", "deleteButton", "saveButton", "undoButton", "cancelButton" })
                    {
                        Control header = button(edit, name);
                        ScreenClick.VisibleCentre(header);
                        shown.Add(TrtStart.OnUi(() => header.Text));
                    }
                    foreach (string[] field in new[] { new[] { "Frequenz", "frequenceTransparentTextBox" }, new[] { "Pause", "seriesBrakTtransparentTextBox" } })
                    {
                        Control box = edit.Controls.Find(field[1], true).FirstOrDefault();
                        if (box == null) continue;
                        ScreenClick.VisibleCentre(box);
                        shown.Add(field[0] + ": " + shownColour(box));
                    }
                    return shown.ToArray();
                }
                finally
                {
                    closeAll(edit, form, calendar);
                }
            });
        }

        /// <summary>
        /// The module form of the athlete's module choice ("Neu"), its "Motorik" list opened by its button: whether the list lies
        /// on the screen just below (or above) its field, under the field's left edge; the row clicked closes it and the field
        /// shows the row's name; opened again and closed with Esc: whether the list and the module form are still shown.
        /// </summary>
        public string[] MotorActivityList(string athlete, string motorActivity)
        {
            return remote(() =>
            {
                ChooseTrainingModule choice = null;
                Form module = null;
                try
                {
                    choice = fromStartPage<ChooseTrainingModule>(athlete, "Trainingsmodule", "module choice");
                    ChooseTrainingModule shownChoice = choice;
                    module = opened<TrainingModuleBaseForm>(() => ScreenClick.At(TrtStart.Find(shownChoice, "newTrainingModuleBelmeVioUltraButtonControl").Controls[0]), "module form");
                    IBOFCombo combo = (IBOFCombo)TrtStart.Find(module, "headerlessIBOFCombo2");
                    Control dropDown = TrtStart.Find(combo, "dropDownButton");
                    List<string> shown = new List<string>();
                    PopupForm list = openList(dropDown);
                    shown.Add("at its field: " + TrtStart.OnUi(() =>
                    {
                        Rectangle field = combo.RectangleToScreen(combo.ClientRectangle), screen = Screen.FromControl(combo).WorkingArea;
                        return screen.Contains(list.Bounds) && (Math.Abs(list.Top - field.Bottom) <= 4 || Math.Abs(list.Bottom - field.Top) <= 4)
                            && list.Left <= field.Left && list.Right > field.Left;
                    }));
                    DataGridView rows = list.Controls.Find("popupGridEx", true).Single().Controls.OfType<DataGridView>().Single();
                    Rectangle cell = TrtStart.OnUi(() =>
                    {
                        DataGridViewCell c = rows.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).First(x => motorActivity.Equals(x.FormattedValue));
                        return rows.GetCellDisplayRectangle(c.ColumnIndex, c.RowIndex, false);
                    });
                    ScreenClick.At(rows, new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
                    shown.Add("list shown: " + TrtStart.OnUi(() => list.Visible));
                    shown.Add(TrtStart.OnUi(() => combo.Text));
                    list = openList(dropDown);
                    ScreenClick.Key(combo, "Escape");
                    Form shownModule = module;
                    shown.Add("list shown: " + TrtStart.OnUi(() => list.Visible));
                    shown.Add("module form shown: " + TrtStart.OnUi(() => shownModule.Visible));
                    return shown.ToArray();
                }
                finally
                {
                    closeAll(module, choice);
                }
            });
        }

        /// <summary>"weiß" where the screen shows white at the right end of the (empty) field, else the colour it shows there.</summary>
        private static string shownColour(Control box)
        {
            Point at = TrtStart.OnUi(() => box.PointToScreen(new Point(box.Width - 4, box.Height / 2)));
            Color c = Color.Empty;
            for (DateTime end = DateTime.Now.AddSeconds(5); DateTime.Now < end && c.ToArgb() != Color.White.ToArgb(); System.Threading.Thread.Sleep(250))
                using (Bitmap shot = new Bitmap(1, 1))
                {
                    using (Graphics g = Graphics.FromImage(shot)) g.CopyFromScreen(at, Point.Empty, new Size(1, 1));
                    c = shot.GetPixel(0, 0);
                }
            return c.ToArgb() == Color.White.ToArgb() ? "weiß" : c.ToString();
        }

        private static PopupForm openList(Control dropDown)
        {
            ScreenClick.At(dropDown);
            return TrtStart.waitFor(() => TrtStart.OnUi(() => Application.OpenForms.OfType<PopupForm>().FirstOrDefault(f => f.Visible)), "list", 30);
        }

        /// <summary>
        /// What a test opened, closed (also when it failed): an edit form through its "Abbruch" (its changes dropped, so no
        /// question stops it), the others as TrtStart closes them.
        /// </summary>
        private static void closeAll(params Form[] forms)
        {
            foreach (Form f in forms.Where(f => f != null))
            {
                if (f is DionysSysBorderlessEditBaseForm && TrtStart.OnUi(() => f.Visible))
                {
                    Control cancel = button(f, "cancelButton");
                    List<Form> before = TrtStart.OnUi(() => Application.OpenForms.Cast<Form>().ToList());
                    f.BeginInvoke((MethodInvoker)delegate { ((Infragistics.Win.Misc.UltraButton)cancel).PerformClick(); });
                    // the question whether to save the changes: "No", they are dropped
                    for (DateTime end = DateTime.Now.AddSeconds(10); DateTime.Now < end && TrtStart.OnUi(() => !f.IsDisposed && f.Visible); System.Threading.Thread.Sleep(200))
                        TrtStart.OnUi(() =>
                        {
                            foreach (Button no in Application.OpenForms.Cast<Form>().Where(q => !before.Contains(q)).SelectMany(q => q.Controls.OfType<Button>()).Where(b => b.DialogResult == DialogResult.No || b.Text == "No" || b.Text == "Nein").ToList())
                                no.PerformClick();
                            return true;
                        });
                }
                TrtStart.Close(f);
            }
        }
    }
}
