using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Controls.Training.Calendar;
using BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects;
using BrivoNor.Trainingstimer.UI.Forms.Major;
using BrivoNor.Trainingstimer.UI.Forms.Other.Training;
using BrivoNor.Trainingstimer.UI.Forms.TrainingPlugIn;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    public partial class TrtWorld
    {
        /// <summary>
        /// In the athlete's calendar the day of the given column clicked, "Trainingseinheit planen" (without
        /// a day: the start page's "Trainingsmodule"), in the module choice (Kraft, else the category given) "Neu"; in the module form its
        /// name typed, a training type picked, for each exercise "Übung hinzufügen", its row double-clicked in
        /// the category's choice and the row's motor activity (unless motorActivity is false) and execution picked; OK; the new module's row clicked in the
        /// choice's list, "Auswählen" (without a day: "Abbruch"). What the calendar then shows (withPlanner: the calendar's
        /// "Planungsassistent" open first, and whether its list shows the new module then; trainingType false: the training type left empty;
        /// filter: typed into the choice's field "Trainingseinheit" before the row is clicked).
        /// </summary>
        public string[] PlanNewModule(string athlete, string moduleName, string[] exercises, int? dayColumn, bool withPlanner = false, string category = null, bool motorActivity = true, bool trainingType = true, string filter = null)
        {
            return remote(() =>
            {
                MajorForm calendar = dayColumn == null ? null : fromStartPage<MajorForm>(athlete, "Kalender öffnen", "calendar");
                if (calendar != null)
                {
                    if (withPlanner) ScreenClick.At(modeButton(calendar, "Planungsassistent"));
                    ScreenClick.At(calendar.CalendarControl, dayPoint(calendar.CalendarControl, (int)dayColumn));
                    TrtStart.OnUi(() => calendar.CalendarControl.SelectedEmptyCellObject ?? throw new Exception("no day selected"));
                }
                ChooseTrainingModule choice = calendar == null ? fromStartPage<ChooseTrainingModule>(athlete, "Trainingsmodule", "module choice")
                    : opened<ChooseTrainingModule>(() => ScreenClick.At(modeButton(calendar, "Trainingseinheit planen")), "module choice");
                if (category != null)
                {
                    // another category: Up in the category combo's field (from Kraft up the list, else down) until it reads it, taken by Return
                    Control categoryField = TrtStart.Find(TrtStart.Find(choice, "categoryIbofCombo"), "textBoxIntern");
                    ScreenClick.At(categoryField);
                    for (int i = 0; i < 8 && TrtStart.OnUi(() => categoryField.Text) != category; i++) ScreenClick.Key(choice, "Up");
                    for (int i = 0; i < 8 && TrtStart.OnUi(() => categoryField.Text) != category; i++) ScreenClick.Key(choice, "Down"); // the categories below Kraft (Schwimmen)
                    ScreenClick.Key(choice, "Return");
                }
                TrainingModuleBaseForm module = opened<TrainingModuleBaseForm>(() => ScreenClick.At(TrtStart.Find(choice, "newTrainingModuleBelmeVioUltraButtonControl").Controls[0]), "module form");
                ScreenClick.At(TrtStart.Find(module, "nameTextBox"));
                ScreenClick.Type(module, moduleName);
                if (trainingType) pick((ComboBox)TrtStart.Find(module, "trainingTypeComboBox"), 0);
                foreach (string exercise in exercises)
                {
                    ChooseExerciseParameterBaseForm list = opened<ChooseExerciseParameterBaseForm>(() => ScreenClick.At(TrtStart.Find(module, "addExerciseButton")), "exercise choice");
                    // the exercise choice wholly on the screen
                    Rectangle window = TrtStart.OnUi(() => list.Bounds);
                    if (!Screen.PrimaryScreen.Bounds.Contains(window)) { closeAll(list, module, choice, calendar); throw new Exception("the exercise choice lies beyond the screen: " + window); }
                    Control grid = TrtStart.Find(list, "exercisesBelmeVioUltraGrid");
                    DataGridView view = grid as DataGridView ?? grid.Controls.OfType<DataGridView>().First();
                    Func<Rectangle> cellOf = () => TrtStart.OnUi(() => view.GetCellDisplayRectangle(view.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index,
                        view.Rows.Cast<DataGridViewRow>().First(r => ((ExerciseParameterEntity)r.DataBoundItem).ExerciseName == exercise).Index, false));
                    Rectangle cell = cellOf();
                    try { if (cell.Height == 0) throw new Exception("out of sight"); ScreenClick.At(view, new Point(cell.X + 5, cell.Y + cell.Height / 2), count: 2); }
                    catch (Exception ex) when (cell.Height == 0 || ex.Message.Contains(" lies under "))
                    {
                        // the row out of sight in a long list: its name typed into the choice's filter field "Übung", as a user finds it
                        ScreenClick.At(button(list, "nameTransparentTextBox"));
                        ScreenClick.Type(list, exercise);
                        cell = cellOf();
                        ScreenClick.At(view, new Point(cell.X + 5, cell.Y + cell.Height / 2), count: 2);
                    }
                    TrtStart.waitFor(() => list.Visible ? null : (object)true, "exercise choice closed", 30);
                    // the row's motor activity: its list opened by Down in its field, the first entry taken by leaving the field (Tab)
                    if (motorActivity)
                    {
                        ScreenClick.At(TrtStart.Find(TrtStart.Find(module, "headerlessIBOFCombo2"), "textBoxIntern"));
                        ScreenClick.Key(module, "Down");
                        ScreenClick.Key(module, "Tab");
                    }
                    pick((ComboBox)TrtStart.Find(module, "executionComboBox"), 0);
                }
                ScreenClick.At(TrtStart.Find(module, "okButton"));
                TrtStart.waitFor(() => module.Visible ? null : (object)true, "module form closed", 30);
                if (filter != null) { ScreenClick.At(TrtStart.Find(choice, "trainingmoduleTransparentTextBox")); ScreenClick.Type(choice, filter); }
                if (calendar == null)
                {
                    ScreenClick.At(TrtStart.Find(choice, "cancelButton"));
                    TrtStart.waitFor(() => choice.Visible ? null : (object)true, "module choice closed", 30);
                    return null;
                }
                DataGridView modules = TrtStart.OnUi(() => TrtStart.Find(choice, "trainingModulesBelmeVioUltraGrid").Controls.OfType<DataGridView>().First());
                // the new module's row by the name that its first shown cell reads, as a user finds it
                try
                {
                    Rectangle made = TrtStart.OnUi(() =>
                    {
                        int shownColumn = modules.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).First().Index;
                        DataGridViewRow row = modules.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[shownColumn].FormattedValue) == moduleName);
                        if (row == null) throw new Exception("no row of the module choice reads " + moduleName + ": " + string.Join(", ", modules.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[shownColumn].FormattedValue)));
                        return modules.GetCellDisplayRectangle(shownColumn, row.Index, false);
                    });
                    ScreenClick.At(modules, new Point(made.X + made.Width / 2, made.Y + made.Height / 2));
                }
                catch (Exception) { TrtStart.Close(choice); TrtStart.Close(calendar); throw; }
                ScreenClick.At(TrtStart.Find(choice, "chooseButtonBelmeVioUltraButtonControl").Controls[0]);
                TrtStart.waitFor(() => choice.Visible ? null : (object)true, "module choice closed", 30);
                // on a busy machine the chosen module can be drawn before its appointment is saved: read once it is drawn and saved
                string[] shown;
                try { shown = TrtStart.waitFor(() => { try { return TrtStart.OnUi(() => appointments(calendar)) is string[] drawn && drawn.Any(a => a.StartsWith(moduleName + "@")) ? drawn : null; } catch (Exception ex) when (ex.GetBaseException() is NullReferenceException) { return null; } }, "appointment of the chosen module saved", 30); }
                catch (Exception) { TrtStart.Close(calendar); throw; }
                if (withPlanner)
                {
                    DataGridView planner = TrtStart.OnUi(() => TrtStart.Find(calendar.CalendarControl.PlanningAsssistent, "trainingModulesUltraGrid").Controls.OfType<DataGridView>().First());
                    bool listed = false;
                    // the module's entry (its calendar cell) in sight in the planner's list
                    try { TrtStart.waitFor(() => (listed = TrtStart.OnUi(() => planner.Rows.Cast<DataGridViewRow>().Any(r => r.DataBoundItem is TrainingModuleEntity && ((TrainingModuleEntity)r.DataBoundItem).Name == moduleName
                        && planner.GetCellDisplayRectangle(planner.Columns["calendarObjectColumn"].Index, r.Index, false).Width > 0))) ? (object)true : null, "module listed in the planner", 5); } catch (TimeoutException) { }
                    shown = shown.Concat(new[] { "im Planer: " + listed }).ToArray();
                }
                TrtStart.Close(calendar);
                return shown;
            });
        }

        /// <summary>
        /// "Planungsassistent" in the athlete's calendar (and the tab of the category given); the module's entry in the planner's list pressed,
        /// dragged off the list and let go on the day of the given column. What the calendar then shows.
        /// </summary>
        public string[] DragFromPlanner(string athlete, string moduleName, int dayColumn, string category = null)
        {
            return remote(() =>
            {
                MajorForm calendar = fromStartPage<MajorForm>(athlete, "Kalender öffnen", "calendar");
                CalendarControl control = calendar.CalendarControl;
                int before = TrtStart.OnUi(() => appointments(calendar)).Length;
                ScreenClick.At(modeButton(calendar, "Planungsassistent"));
                if (category != null) ScreenClick.At(TrtStart.OnUi(() => control.PlanningAsssistent.FilterTabControl.TabControl.Controls.OfType<CheckBox>().First(b => b.Text == category)));
                DataGridView view = TrtStart.OnUi(() => TrtStart.Find(control.PlanningAsssistent, "trainingModulesUltraGrid").Controls.OfType<DataGridView>().First());
                DataGridViewRow row;
                try { row = TrtStart.waitFor(() => TrtStart.OnUi(() => view.Rows.Cast<DataGridViewRow>()
                    .FirstOrDefault(r => r.DataBoundItem is TrainingModuleEntity && ((TrainingModuleEntity)r.DataBoundItem).Name == moduleName)), "module listed in the planner", 30); }
                catch (TimeoutException) { TrtStart.Close(calendar); throw; }
                System.Threading.Thread.Sleep(1000); // the list drawn, as a user sees it before pressing
                Rectangle cell = TrtStart.OnUi(() => view.GetCellDisplayRectangle(view.Columns["calendarObjectColumn"].Index, row.Index, false));
                Point p = new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
                pointerTo(view, p);
                xdotool("mousedown 1");
                pointerTo(view, new Point(p.X, p.Y + 60));
                System.Threading.Thread.Sleep(1000);
                pointerTo(control, dayPoint(control, dayColumn));
                xdotool("mouseup 1");
                string[] shown = null;
                // on a busy machine the dropped module can be drawn before its appointment is saved: read once it is drawn and saved
                try { TrtStart.waitFor(() => { try { return (shown = TrtStart.OnUi(() => appointments(calendar))).Length > before ? shown : null; } catch (Exception ex) when (ex.GetBaseException() is NullReferenceException) { return null; } }, "dropped module saved", 10); } catch (TimeoutException) { }
                TrtStart.Close(calendar);
                return shown;
            });
        }

        /// <summary>The calendar's appointments as drawn (module, day, rows with exercise, execution, motor activity, type) and the first week's summary (its categories, its series as the box shows them).</summary>
        private static string[] appointments(MajorForm calendar)
        {
            var drawn = ((System.Collections.IEnumerable)field(calendar.CalendarControl, "_abstractCalendarObjects")).OfType<TrainingModuleCalendarControl>()
                .Select(t => t.TrainingModuleAppointmentEntity).OrderBy(a => a.StartDate).ToList();
            return drawn.Select(a => a.TEName + "@" + a.StartDate.DayOfWeek + ":" + string.Join(",", TrainingModuleAppointmentDAC.Instance.FindByPrimaryKey(a.TrainingModuleAppointmentID)
                    .ExerciseParameterLstObj.Select(p => p.ExerciseName + "/" + (p.ExecutionObj == null ? "-" : p.ExecutionObj.Name) + "/" + (p.MotorActivityObj == null ? "-" : p.MotorActivityObj.Name)))
                    + "/" + (a.TrainingModuleObj.TrainingTypeObj == null ? "-" : a.TrainingModuleObj.TrainingTypeObj.Name))
                .Concat(((System.Collections.IEnumerable)field(calendar.CalendarControl, "_weekSummaryObjects")).OfType<WeekSummaryWellBeingObject>().Take(1)
                    .Select(w => "Woche: " + string.Join("+", w.WeekSummaryEntity.CategoryValueUnitLst.Keys.Select(c => c.Name).OrderBy(n => n)) + ", Gesamt-Serien: " + w.WeekSummaryEntity.NumSeries)).ToArray();
        }

        private static Button modeButton(MajorForm calendar, string text)
        {
            return calendar.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<Button>().First(b => b.Text == text);
        }

        /// <summary>A point in the first week's row of the calendar: the day of the given column.</summary>
        private static Point dayPoint(CalendarControl control, int dayColumn)
        {
            float dayWidth = TrtStart.OnUi(() => (float)control.GetType().GetProperty("dayWidth", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(control));
            return new Point(control.WeekBoxNumberRectWidth + (int)(dayWidth * dayColumn) + 20, 60);
        }

        /// <summary>The combo box's list opened by a click on it, its entry of the index clicked in the list (which opens below the box).</summary>
        private static void pick(ComboBox combo, int index)
        {
            ScreenClick.At(combo);
            Point p = TrtStart.OnUi(() => combo.PointToScreen(new Point(20, combo.Height + 2 + combo.ItemHeight * index + combo.ItemHeight / 2)));
            xdotool("mousemove --sync " + p.X + " " + p.Y);
            Control found = ScreenClick.Under(combo, p);
            if (found == null || !found.GetType().Name.Contains("ComboListBox")) throw new Exception(combo.Name + "'s list is not at " + p + ": " + (found == null ? "no control" : found.GetType().Name));
            xdotool("click 1");
            System.Threading.Thread.Sleep(500);
        }

        /// <summary>The X pointer moved onto the point of the control, which must be the control's window there.</summary>
        private static void pointerTo(Control control, Point point)
        {
            Point p = TrtStart.OnUi(() => control.PointToScreen(point));
            xdotool("mousemove --sync " + p.X + " " + p.Y);
            Control found = ScreenClick.Under(control, p);
            if (found != control && !TrtStart.OnUi(() => found != null && control.Contains(found))) throw new Exception(control.Name + " at " + p + " lies under " + (found == null ? "no control" : found.Name));
            System.Threading.Thread.Sleep(300);
        }

        private static void xdotool(string arguments)
        {
            using (System.Diagnostics.Process process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdotool", arguments) { UseShellExecute = false }))
            {
                if (!process.WaitForExit(60000) || process.ExitCode != 0) throw new Exception("xdotool " + arguments + " failed");
            }
        }
    }
}
