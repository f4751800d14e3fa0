using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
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
                MajorForm calendar = openCalendar(athlete);
                TrainingModuleCalendarControl entry = TrtStart.OnUi(() => calendarObjects<TrainingModuleCalendarControl>(calendar.CalendarControl).First(t => t.TrainingModuleAppointmentEntity.TEName == moduleName));
                Point info = new Point(entry.Rectangle.Right - 8, entry.Rectangle.Bottom - 8);
                calendar.BeginInvoke((MethodInvoker)(() => TrtStart.Mouse(calendar.CalendarControl, TrtStart.WM_MOUSEMOVE, info, false)));
                TrainingModuleToolTipForm tip = TrtStart.waitFor(() => TrtStart.OnUi(() => TrainingModuleToolTipForm.Instance.Visible ? TrainingModuleToolTipForm.Instance : null), "module tooltip", 30);
                string[] shown = TrtStart.OnUi(() => tip.Controls.OfType<Label>().Where(l => l.Visible).OrderBy(l => l.Top).SelectMany(l => l.Text.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)).ToArray());
                TrtStart.OnUi(() => { TrtStart.Mouse(calendar.CalendarControl, TrtStart.WM_MOUSEMOVE, new Point(info.X - 40, info.Y), false); return true; });
                TrtStart.Close(calendar);
                return shown;
            });
        }
    }
}
