using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.BelmeVioCore.BaseUI.Forms;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Forms.Major;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    public partial class TrtWorld
    {
        /// <summary>
        /// The planner's exercise list of a sub-category ("Übungsliste" of its button's right click), closed
        /// by its "Abbruch"/"Schließen": the form's type, whether it is still open.
        /// </summary>
        public string[] ExerciseList(string subCategoryName)
        {
            return remote(() =>
            {
                MajorForm calendar;
                ChooseExerciseParameterBaseForm form = openExerciseList(subCategoryName, out calendar);
                string type = form.GetType().Name;
                ScreenClick.At(button(form, "cancelButton"));
                string[] shown = new[] { type, "offen: " + TrtStart.OnUi(() => form.Visible) };
                TrtStart.Close(form);
                TrtStart.Close(calendar);
                return shown;
            });
        }

        /// <summary>
        /// "Neu" clicked in the planner's exercise list of the sub-category (byKey: Ctrl+N in its filter field); in the edit form (with refuseEmpty
        /// first a name typed and deleted again and "Speichern": the message that refuses it, closed by Return) the name typed into its name
        /// field (Kraftausdauer's own or the detail control's), "Speichern" (with next: the edit form's "Neu", next typed, "Speichern"), "Schließen":
        /// the exercises the list shows then and the exercise as the database holds it.
        /// </summary>
        public string[] NewExercise(string subCategoryName, string name, bool refuseEmpty = false, bool byKey = false, string next = null)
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
                    edit = opens<DionysSysBorderlessEditBaseForm>(() =>
                    {
                        if (!byKey) ScreenClick.At(button(list, "newButton"));
                        else { ScreenClick.At(button(list, "nameTransparentTextBox")); ScreenClick.Key(list, "ctrl+n"); }
                    }, "exercise edit form");
                    DionysSysBorderlessEditBaseForm shownEdit = edit;
                    List<string> shown = new List<string>();
                    Control nameBox = TrtStart.OnUi(() => shownEdit.Controls.Find("exerciseNameTextBox", true).Concat(shownEdit.Controls.Find("exerciseNameAutoSuggestTextBox", true)).First());
                    if (refuseEmpty)
                    {
                        ScreenClick.At(nameBox);
                        ScreenClick.Type(edit, "x");
                        ScreenClick.Key(edit, "BackSpace");
                        Form message = opens<Form>(() => ScreenClick.At(button(edit, "saveButton")), "message");
                        shown.Add(TrtStart.OnUi(() => string.Join(" ", message.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(message)).Where(t => t != null && t.StartsWith("Bitte")))));
                        ScreenClick.Key(message, "Return");
                    }
                    ScreenClick.At(nameBox);
                    ScreenClick.Type(edit, name);
                    ScreenClick.At(button(edit, "saveButton"));
                    if (next != null)
                    {
                        ScreenClick.At(button(edit, "newButton"));
                        ScreenClick.At(nameBox);
                        ScreenClick.Type(edit, next);
                        ScreenClick.At(button(edit, "saveButton"));
                    }
                    ScreenClick.At(button(edit, "cancelButton"));
                    TrtStart.waitFor(() => shownEdit.Visible ? null : (object)true, "edit form closed", 30);
                    string[] listedNow = null;
                    try { TrtStart.waitFor(() => (listedNow = TrtStart.OnUi(() => listed(list))).Contains(name) ? listedNow : null, "new exercise listed", 10); } catch (TimeoutException) { }
                    shown.AddRange(listedNow);
                    ExerciseEntity saved = ExerciseDAC.Instance.FindAll().FirstOrDefault(x => x.Name == name);
                    shown.Add(saved == null ? "not saved" : saved.CategoryObj.Name + "/" + (saved.ObjectIsDeleted == null ? "null" : saved.ObjectIsDeleted.ToString()));
                    return shown.ToArray();
                }
                finally
                {
                    // also when the test failed: the next tests find the start page free
                    closeAll(edit, form, calendar);
                }
            });
        }

        /// <summary>In the planner's exercise list of the sub-category the text typed into the filter field "Übung:": the exercises listed then.</summary>
        public string[] FilteredExercises(string subCategoryName, string text)
        {
            return remote(() =>
            {
                MajorForm calendar;
                ChooseExerciseParameterBaseForm form = openExerciseList(subCategoryName, out calendar);
                ScreenClick.At(button(form, "nameTransparentTextBox"));
                ScreenClick.Type(form, text);
                string[] shown = TrtStart.OnUi(() => listed(form));
                TrtStart.Close(form);
                TrtStart.Close(calendar);
                return shown;
            });
        }

        /// <summary>
        /// An athlete's calendar ("Kalender öffnen" of the start page), "Planungsassistent", the tab of the
        /// sub-category's category, a right click on the sub-category's button and "Übungsliste" of its menu:
        /// the list it opens.
        /// </summary>
        private static ChooseExerciseParameterBaseForm openExerciseList(string subCategoryName, out MajorForm calendar)
        {
            string category = SubCategoryDAC.Instance.FindAll().First(s => s.Name == subCategoryName).CategoryObj.Name;
            calendar = openCalendar("Berger");
            MajorForm c = calendar;
            ScreenClick.At(TrtStart.OnUi(() => modeButton(c, "Planungsassistent")));
            var planner = c.CalendarControl.PlanningAsssistent;
            CheckBox tab = TrtStart.OnUi(() => planner.FilterTabControl.TabControl.Controls.OfType<CheckBox>().First(b => b.Text == category));
            // a tab below the bar's shown rows (Schwimmen): the down arrow of the bar's scroll bar (bottom right) clicked until the tab is in sight
            for (int i = 0; i < 20 && TrtStart.OnUi(() => tab.Bottom > tab.Parent.ClientSize.Height); i++) ScreenClick.At(tab.Parent, TrtStart.OnUi(() => new System.Drawing.Point(tab.Parent.Width - 8, tab.Parent.Height - 8)));
            ScreenClick.At(tab);
            CheckBox sub = TrtStart.waitFor(() => TrtStart.OnUi(() => planner.FilterTabControl.TabControlContent.Controls.OfType<CheckBox>().FirstOrDefault(b => b.Text == subCategoryName && b.Visible)), "sub-category " + subCategoryName, 30);
            ScreenClick.At(sub, button: 3);
            ContextMenuStrip menu = (ContextMenuStrip)field(planner, "subCategoryContextMenuStrip");
            TrtStart.waitFor(() => TrtStart.OnUi(() => menu.Visible) ? menu : null, "sub-category menu", 30);
            System.Drawing.Rectangle item = TrtStart.OnUi(() => menu.Items.Cast<ToolStripItem>().First(i => i.Text == "Übungsliste").Bounds);
            return opens<ChooseExerciseParameterBaseForm>(() => ScreenClick.At(menu, new System.Drawing.Point(item.X + item.Width / 2, item.Y + item.Height / 2)), "exercise list");
        }

        /// <summary>The user's hand (clicks, keys on the screen): the new window of type T that it opens.</summary>
        private static T opens<T>(Action hand, string what) where T : Form
        {
            List<T> before = TrtStart.OnUi(() => Application.OpenForms.OfType<T>().ToList());
            hand();
            return TrtStart.waitFor(() => TrtStart.OnUi(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => !before.Contains(f) && f.Visible)), what, 60);
        }

        /// <summary>A control of the form's base forms by its field (the header's buttons; the IBOF combos hold buttons of the same names).</summary>
        private static Control button(Form form, string name)
        {
            for (Type type = form.GetType(); ; type = type.BaseType)
            {
                System.Reflection.FieldInfo field = type.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly);
                if (field != null) return (Control)field.GetValue(form);
            }
        }

        private static string[] listed(ChooseExerciseParameterBaseForm form)
        {
            BindingSource exercises = (BindingSource)typeof(ChooseExerciseParameterBaseForm).GetField("exerciseParameterEntityBindingSource", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
            return exercises.Cast<ExerciseParameterEntity>().Select(p => p.ExerciseName).ToArray();
        }
    }
}
