using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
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
        /// a day: the start page's "Trainingsmodule"), in the module choice the category moved down from Kraft
        /// by the keyboard and "Neu"; in the module form its name typed, a training type picked, "Übung
        /// hinzufügen" and the exercise's row double-clicked in the category's choice, the row's motor activity
        /// and execution picked, OK; "Auswählen" (without a day: the choice closed). What the calendar then shows.
        /// </summary>
        public string[] PlanNewModule(string athlete, int categoriesDown, string moduleName, string exercise, int? dayColumn)
        {
            return remote(() =>
            {
                MajorForm calendar = dayColumn == null ? null : TrtStart.OpenWindow<MajorForm>(() => startPageButton(athlete, "Kalender öffnen").PerformClick(), "calendar");
                CalendarControl control = calendar == null ? null : calendar.CalendarControl;
                if (calendar != null) TrtStart.OnUi(() =>
                {
                    float dayWidth = (float)control.GetType().GetProperty("dayWidth", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(control);
                    Point day = new Point(control.WeekBoxNumberRectWidth + (int)(dayWidth * dayColumn) + 20, 60);
                    TrtStart.Mouse(control, TrtStart.WM_LBUTTONDOWN, day, true);
                    TrtStart.Mouse(control, TrtStart.WM_LBUTTONUP, day, false);
                    return control.SelectedEmptyCellObject ?? throw new Exception("no day selected");
                });
                ChooseTrainingModule choice = TrtStart.OpenWindow<ChooseTrainingModule>(() => (calendar == null ? startPageButton(athlete, "Trainingsmodule") : modeButton(calendar, "Trainingseinheit planen")).PerformClick(), "module choice");
                for (int i = 0; i < categoriesDown; i++)
                {
                    TrtStart.OnUi(() => { key(TrtStart.Find(TrtStart.Find(choice, "categoryIbofCombo"), "textBoxIntern"), Keys.Down); return true; });
                    TrtStart.OnUi(() => { key(TrtStart.Find(TrtStart.Find(choice, "categoryIbofCombo"), "textBoxIntern"), Keys.Enter); return true; });
                }
                Control neu = TrtStart.Find(choice, "newTrainingModuleBelmeVioUltraButtonControl");
                TrainingModuleBaseForm module = TrtStart.OpenWindow<TrainingModuleBaseForm>(() => ((Infragistics.Win.Misc.UltraButton)neu.Controls[0]).PerformClick(), "module form");
                TrtStart.OnUi(() =>
                {
                    TrtStart.Find(module, "nameTextBox").Text = moduleName;
                    key(TrtStart.Find(module, "trainingTypeComboBox"), Keys.Down);
                    return true;
                });
                ChooseExerciseParameterBaseForm exercises = TrtStart.OpenWindow<ChooseExerciseParameterBaseForm>(() => ((Button)TrtStart.Find(module, "addExerciseButton")).PerformClick(), "exercise choice");
                TrtStart.OnUi(() =>
                {
                    Control grid = TrtStart.Find(exercises, "exercisesBelmeVioUltraGrid");
                    DataGridView view = grid as DataGridView ?? grid.Controls.OfType<DataGridView>().First();
                    int row = view.Rows.Cast<DataGridViewRow>().First(r => ((ExerciseParameterEntity)r.DataBoundItem).ExerciseName == exercise).Index;
                    Rectangle cell = view.GetCellDisplayRectangle(view.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, row, false);
                    Point p = new Point(cell.X + 5, cell.Y + 5);
                    TrtStart.Mouse(view, TrtStart.WM_LBUTTONDOWN, p, true);
                    TrtStart.Mouse(view, TrtStart.WM_LBUTTONUP, p, false);
                    TrtStart.Mouse(view, 0x0203, p, true);
                    TrtStart.Mouse(view, TrtStart.WM_LBUTTONUP, p, false);
                    return true;
                });
                TrtStart.waitFor(() => exercises.Visible ? null : (object)true, "exercise choice closed", 30);
                // the row's motor activity in the detail control
                TrtStart.OnUi(() => { key(TrtStart.Find(TrtStart.Find(module, "headerlessIBOFCombo2"), "textBoxIntern"), Keys.Down); return true; });
                TrtStart.OnUi(() => { key(TrtStart.Find(TrtStart.Find(module, "headerlessIBOFCombo2"), "textBoxIntern"), Keys.Enter); return true; });
                TrtStart.OnUi(() => { key(TrtStart.Find(module, "executionComboBox"), Keys.Down); return true; });
                TrtStart.OnUi(() => { Button ok = (Button)TrtStart.Find(module, "okButton"); ok.Focus(); ok.PerformClick(); return true; });
                TrtStart.waitFor(() => module.Visible ? null : (object)true, "module form closed", 30);
                if (calendar == null) { TrtStart.Close(choice); return null; }
                Control choose = TrtStart.Find(choice, "chooseButtonBelmeVioUltraButtonControl");
                TrtStart.OnUi(() => { ((Infragistics.Win.Misc.UltraButton)choose.Controls[0]).PerformClick(); return true; });
                TrtStart.waitFor(() => choice.Visible ? null : (object)true, "module choice closed", 30);
                string[] shown = TrtStart.OnUi(() => appointments(calendar));
                TrtStart.Close(calendar);
                return shown;
            });
        }

        /// <summary>
        /// "Planungsassistent" in the athlete's calendar; the module's entry in the planner's list pressed,
        /// dragged off the list and let go on the day of the given column. What the calendar then shows.
        /// </summary>
        public string[] DragFromPlanner(string athlete, string moduleName, int dayColumn)
        {
            return remote(() =>
            {
                MajorForm calendar = TrtStart.OpenWindow<MajorForm>(() => startPageButton(athlete, "Kalender öffnen").PerformClick(), "calendar");
                CalendarControl control = calendar.CalendarControl;
                int before = TrtStart.OnUi(() => appointments(calendar)).Length;
                DataGridView view = TrtStart.OnUi(() =>
                {
                    modeButton(calendar, "Planungsassistent").PerformClick();
                    Control grid = TrtStart.Find(control.PlanningAsssistent, "trainingModulesUltraGrid");
                    return grid.Controls.OfType<DataGridView>().First();
                });
                DataGridViewRow row = TrtStart.waitFor(() => TrtStart.OnUi(() => view.Rows.Cast<DataGridViewRow>()
                    .FirstOrDefault(r => r.DataBoundItem is TrainingModuleEntity && ((TrainingModuleEntity)r.DataBoundItem).Name == moduleName)), "module listed in the planner", 30);
                System.Threading.Thread.Sleep(1000); // the list drawn, as a user sees it before pressing
                TrtStart.OnUi(() =>
                {
                    Rectangle cell = view.GetCellDisplayRectangle(view.Columns["calendarObjectColumn"].Index, row.Index, false);
                    Point p = new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
                    TrtStart.Mouse(view, TrtStart.WM_MOUSEMOVE, p, false);
                    TrtStart.Mouse(view, TrtStart.WM_LBUTTONDOWN, p, true);
                    TrtStart.Mouse(view, TrtStart.WM_MOUSEMOVE, new Point(p.X, p.Y + 60), true);
                    return true;
                });
                System.Threading.Thread.Sleep(1000);
                TrtStart.OnUi(() =>
                {
                    float dayWidth = (float)control.GetType().GetProperty("dayWidth", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(control);
                    Point day = new Point(control.WeekBoxNumberRectWidth + (int)(dayWidth * dayColumn) + 20, 60);
                    TrtStart.Mouse(control, TrtStart.WM_MOUSEMOVE, day, true);
                    TrtStart.Mouse(control, TrtStart.WM_LBUTTONUP, day, false);
                    return true;
                });
                string[] shown = null;
                try { TrtStart.waitFor(() => (shown = TrtStart.OnUi(() => appointments(calendar))).Length > before ? shown : null, "dropped module saved", 10); } catch (TimeoutException) { }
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

        /// <summary>A key pressed on the control, as the window system hands it on (key down, its character, key up).</summary>
        private static void key(Control control, Keys key)
        {
            control.Focus();
            foreach (int message in new[] { 0x0100, 0x0102, 0x0101 })
            {
                if (message == 0x0102 && key != Keys.Enter) continue;
                Message m = Message.Create(control.Handle, message, (IntPtr)(message == 0x0102 ? 13 : (int)key), IntPtr.Zero);
                control.WindowTarget.OnMessage(ref m);
            }
        }
    }
}
