using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects;
using BrivoNor.Trainingstimer.UI.Forms.Major;
using BrivoNor.Trainingstimer.UI.Forms.Other.Training;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    public partial class TrtWorld
    {
        /// <summary>
        /// In the athlete's calendar the pointer moved onto the info symbol of the module's entry: the
        /// lines of the tooltip shown there; then moved off it again.
        /// </summary>
        public string[] ModuleToolTip(string athlete, string moduleName)
        {
            return remote(() =>
            {
                MajorForm calendar = fromStartPage<MajorForm>(athlete, "Kalender öffnen", "calendar");
                TrainingModuleCalendarControl entry = TrtStart.OnUi(() => calendarObjects<TrainingModuleCalendarControl>(calendar.CalendarControl).First(t => t.TrainingModuleAppointmentEntity.TEName == moduleName));
                Point info = new Point(entry.Rectangle.Right - 8, entry.Rectangle.Bottom - 8);
                pointerTo(calendar.CalendarControl, info);
                string[] shown = toolTipLines();
                pointerTo(calendar.CalendarControl, new Point(info.X - 40, info.Y));
                TrtStart.Close(calendar);
                return shown;
            });
        }

        /// <summary>
        /// "Planungsassistent" in the athlete's calendar, the pointer moved onto the info symbol of the
        /// module's entry in the planner's list: the lines of the tooltip shown there; then moved off it.
        /// </summary>
        public string[] PlannerModuleToolTip(string athlete, string moduleName)
        {
            return remote(() =>
            {
                MajorForm calendar = fromStartPage<MajorForm>(athlete, "Kalender öffnen", "calendar");
                ScreenClick.At(modeButton(calendar, "Planungsassistent"));
                DataGridView view = TrtStart.OnUi(() => TrtStart.Find(calendar.CalendarControl.PlanningAsssistent, "trainingModulesUltraGrid").Controls.OfType<DataGridView>().First());
                DataGridViewRow row = TrtStart.waitFor(() => TrtStart.OnUi(() => view.Rows.Cast<DataGridViewRow>()
                    .FirstOrDefault(r => r.DataBoundItem is TrainingModuleEntity && ((TrainingModuleEntity)r.DataBoundItem).Name == moduleName)), "module listed in the planner", 30);
                System.Threading.Thread.Sleep(1000); // the list drawn, as a user sees it before pointing
                Rectangle cell = TrtStart.OnUi(() => view.GetCellDisplayRectangle(view.Columns["calendarObjectColumn"].Index, row.Index, false));
                Point info = new Point(cell.Right - 8, cell.Bottom - 8);
                pointerTo(view, info);
                string[] shown = toolTipLines();
                pointerTo(view, new Point(cell.X + 5, info.Y));
                TrtStart.Close(calendar);
                return shown;
            });
        }

        private static string[] toolTipLines()
        {
            TrainingModuleToolTipForm tip = TrtStart.waitFor(() => TrtStart.OnUi(() => TrainingModuleToolTipForm.Instance.Visible ? TrainingModuleToolTipForm.Instance : null), "module tooltip", 30);
            return TrtStart.OnUi(() => tip.Controls.OfType<Label>().Where(l => l.Visible).OrderBy(l => l.Top).SelectMany(l => l.Text.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)).ToArray());
        }
    }
}
