/*
 * Drives the athlete's calendar through mouse messages and button clicks, then returns what the
 * database and calendar objects hold; each method opens the calendar and closes it at its end.
 * WellBeing switches to "Anpassen", presses on the first day's well-being square, drags the
 * picker's slider and lets go, then reads the saved state and the week summary's average. Planner
 * presses "Planungsassistent" and reports whether the planner is visible and which tabs it shows.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.UI.Controls.Training.Calendar;
using BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects;
using BrivoNor.Trainingstimer.UI.Forms.Major;
using BrivoNor.Trainingstimer.UI.Forms.Other.Training;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    public partial class TrtWorld
    {
        /// <summary>
        /// In the athlete's calendar "Anpassen", then the well-being square of the first day pressed
        /// and, in the picker that opens under the pointer, the pointer drawn to its right end and let go:
        /// the state saved for that day and the well-being of the week's summary.
        /// </summary>
        public string[] WellBeing(string athlete)
        {
            return remote(() =>
            {
                MajorForm calendar = openCalendar(athlete);
                CalendarControl control = calendar.CalendarControl;
                WellBeingObject day = TrtStart.OnUi(() =>
                {
                    calendar.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<RadioButton>().First(r => r.Text == "Anpassen").PerformClick();
                    // The earliest day's well-being object, found by ordering on Date.
                    return ((System.Collections.IEnumerable)field(control, "_abstractCalendarObjects")).OfType<WellBeingObject>().OrderBy(w => w.Date).First();
                });
                // 3 pixels inside the square's top-left corner. For example, a square at (120,40)
                // is pressed at (123,43).
                Point square = new Point(day.Rectangle.X + 3, day.Rectangle.Y + 3);
                // Only the button-down is sent here; the picker opens while the button is still
                // held.
                WellBeeingSetterForm picker = TrtStart.OpenWindow<WellBeeingSetterForm>(() => TrtStart.Mouse(control, TrtStart.WM_LBUTTONDOWN, square, true), "well-being picker");
                TrtStart.OnUi(() =>
                {
                    Control slider = picker.Controls[0];
                    // Move and release happen at the same point, (190,25), in the slider's own
                    // coordinates.
                    TrtStart.Mouse(slider, TrtStart.WM_MOUSEMOVE, new Point(190, 25), true);
                    TrtStart.Mouse(slider, TrtStart.WM_LBUTTONUP, new Point(190, 25), false);
                    return true;
                });
                TrtStart.waitFor(() => picker.Visible ? null : (object)true, "picker closed", 30);
                string[] shown = TrtStart.OnUi(() =>
                {
                    // The button-up matching the earlier button-down is sent only once the picker
                    // has closed.
                    TrtStart.Mouse(control, TrtStart.WM_LBUTTONUP, square, false);
                    // Compared with day.Date.Date, so only the day counts, not the time of day.
                    var saved = CalendarResourceWellBeingDAC.Instance.FindAll().Where(w => w.Date == day.Date.Date && w.CalendarResourceID == calendar.CalendarResource.CalendarResourceID).ToList();
                    var week = ((System.Collections.IEnumerable)field(control, "_weekSummaryObjects")).OfType<WeekSummaryWellBeingObject>().First();
                    // Switches the calendar back to "Geplant" after the values have been read.
                    calendar.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<RadioButton>().First(r => r.Text == "Geplant").PerformClick();
                    // The saved state names come first and the week's average percent comes last.
                    // One saved entry therefore gives two strings.
                    return saved.Select(w => WellBeingStateDAC.Instance.FindByWellBeingStateID(w.WellBeingStateID).Name)
                        .Concat(new[] { week.WeekSummaryEntity.WellBeingSateAveragePercent.ToString() }).ToArray();
                });
                TrtStart.Close(calendar);
                return shown;
            });
        }

        /// <summary>"Planungsassistent" in the athlete's calendar: whether the planner lies over the calendar, its category tabs.</summary>
        public string[] Planner(string athlete)
        {
            return remote(() =>
            {
                MajorForm calendar = openCalendar(athlete);
                string[] shown = TrtStart.OnUi(() =>
                {
                    calendar.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<Button>().First(b => b.Text == "Planungsassistent").PerformClick();
                    var planner = calendar.CalendarControl.PlanningAsssistent;
                    // "sichtbar: True" or "sichtbar: False" comes first, followed by the title of
                    // each tab.
                    return new[] { "sichtbar: " + planner.Visible }.Concat(planner.FilterTabControl.TabControl.Controls.Cast<Control>().Select(c => c.Text)).ToArray();
                });
                TrtStart.Close(calendar);
                return shown;
            });
        }
    }
}
