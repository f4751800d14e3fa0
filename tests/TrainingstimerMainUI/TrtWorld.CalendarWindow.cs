using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Controls.Training.Calendar;
using BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects;
using BrivoNor.Trainingstimer.UI.Forms.Major;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    public partial class TrtWorld
    {
        /// <summary>
        /// The athlete's calendar as drawn: of its days those whose label ("Mon. 14.12") has ink on
        /// the calendar's image, of its weeks those whose summary box has.
        /// </summary>
        public string[] CalendarDrawing(string athlete)
        {
            return remote(() =>
            {
                MajorForm calendar = openCalendar(athlete);
                string[] shown = TrtStart.OnUi(() =>
                {
                    CalendarControl control = calendar.CalendarControl;
                    Bitmap drawn = control.BufferedBitmap;
                    // a day's label stands at its top left, its symbols (well-being the rightmost) at its top right
                    int labelled = calendarObjects<WellBeingObject>(control).Distinct().Count(w => inked(drawn, new Rectangle(w.Rectangle.Right - control.DayImage.Width + 12, w.Rectangle.Y, 40, 10)));
                    int summed = calendarObjects<AbstractWeekSummaryObject>(control, "_weekSummaryObjects").Count(s => inked(drawn, s.Rectangle));
                    return new[] { "Tage: " + labelled, "Wochen: " + summed };
                });
                TrtStart.Close(calendar);
                return shown;
            });
        }

        /// <summary>
        /// A left click on the first week's summary (a new period, named in its dialog), another
        /// (the period renamed), a right click ("Periode ... löschen?" Ja): the athlete's periods
        /// in the database after each, and the name the week shows after the first.
        /// </summary>
        public string[] Period(string athlete)
        {
            return remote(() =>
            {
                MajorForm calendar = openCalendar(athlete);
                CalendarControl control = calendar.CalendarControl;
                Func<AbstractWeekSummaryObject> week = () => TrtStart.OnUi(() => calendarObjects<AbstractWeekSummaryObject>(control, "_weekSummaryObjects").First());
                Point at = TrtStart.OnUi(() => new Point(week().Rectangle.X + 50, week().Rectangle.Y + 50));
                List<string> shown = new List<string>();
                enter(TrtStart.OpenWindow<CalendarEntryForm>(guarded(() => click(control, at, MouseButtons.Left)), "new period"), "Name", "Grundlage");
                shown.Add(periods(calendar) + " / " + ((WeekSummaryWellBeingObject)week()).WeekSummaryEntity.Name);
                enter(TrtStart.OpenWindow<CalendarEntryForm>(guarded(() => click(control, at, MouseButtons.Left)), "period"), "Name", "Aufbau");
                shown.Add(periods(calendar));
                answer(TrtStart.OpenWindow<Form>(guarded(() => click(control, at, MouseButtons.Right)), "question"));
                shown.Add(periods(calendar));
                TrtStart.Close(calendar);
                return shown.ToArray();
            });
        }

        private static string periods(MajorForm calendar)
        {
            return checkedInWindow(TrtStart.OnUi(() => string.Join(", ", PeriodDAC.Instance.FindAll().Where(p => p.CalendarResourceID == calendar.CalendarResource.CalendarResourceID)
                .Select(p => p.Name + " " + p.StartDate.ToString("ddd HH:mm") + "-" + p.EndDate.ToString("ddd HH:mm:ss")).ToArray())));
        }

        /// <summary>
        /// In the period line of the calendar's third day: a left click (a new period appointment),
        /// another (its dialog, renamed), a right click ("Termin ... löschen?" Ja): the athlete's
        /// period appointments in the database after each.
        /// </summary>
        public string[] PeriodAppointment(string athlete)
        {
            return remote(() =>
            {
                MajorForm calendar = openCalendar(athlete);
                CalendarControl control = calendar.CalendarControl;
                // the period line lies below the day's label, above its time slots
                Point at = TrtStart.OnUi(() => new Point(control.WeekBoxNumberRectWidth + control.DayImage.Width * 5 / 2, 32));
                List<string> shown = new List<string>();
                TrtStart.OnUi(() => { click(control, at, MouseButtons.Left); return true; });
                shown.Add(periodAppointments(calendar));
                enter(TrtStart.OpenWindow<CalendarEntryForm>(guarded(() => click(control, at, MouseButtons.Left)), "period appointment"), "Name", "Trainingslager");
                shown.Add(periodAppointments(calendar));
                answer(TrtStart.OpenWindow<Form>(guarded(() => click(control, at, MouseButtons.Right)), "question"));
                shown.Add(periodAppointments(calendar));
                TrtStart.Close(calendar);
                return shown.ToArray();
            });
        }

        private static string periodAppointments(MajorForm calendar)
        {
            return checkedInWindow(TrtStart.OnUi(() => string.Join(", ", PeriodAppointmentDAC.Instance.FindAll().Where(p => p.CalendarResourceID == calendar.CalendarResource.CalendarResourceID)
                .Select(p => p.Name + " " + p.StartDate.ToString("ddd") + "-" + p.EndDate.ToString("ddd")).ToArray())));
        }

        /// <summary>
        /// A right click on the well-being square of the calendar's first day: the day's well-being
        /// entries in the database before and after.
        /// </summary>
        public string[] DeleteWellBeing(string athlete)
        {
            return remote(() =>
            {
                MajorForm calendar = openCalendar(athlete);
                CalendarControl control = calendar.CalendarControl;
                Func<string> saved = () => string.Join(", ", CalendarResourceWellBeingDAC.Instance.FindAll()
                    .Where(w => w.Date == control.CalendarStartDate && w.CalendarResourceID == calendar.CalendarResource.CalendarResourceID)
                    .Select(w => WellBeingStateDAC.Instance.FindByWellBeingStateID(w.WellBeingStateID).Name).ToArray());
                string[] shown = TrtStart.OnUi(() =>
                {
                    string before = saved();
                    Rectangle square = calendarObjects<WellBeingObject>(control).OrderBy(w => w.Date).First().Rectangle;
                    click(control, new Point(square.X + 3, square.Y + 3), MouseButtons.Right);
                    return new[] { before, saved() };
                });
                TrtStart.Close(calendar);
                return shown;
            });
        }

        /// <summary>
        /// A click on the text symbol of the calendar's first day, the text entered in its dialog:
        /// the day's text in the database, and the day's text shown after the calendar is opened again.
        /// </summary>
        public string[] DayText(string athlete, string text)
        {
            return remote(() =>
            {
                MajorForm calendar = openCalendar(athlete);
                CalendarControl control = calendar.CalendarControl;
                Rectangle symbol = TrtStart.OnUi(() => calendarObjects<CalendarDayFreeTextObject>(control).OrderBy(t => t.CalendarDayFreeTextEntity.Date).First().Rectangle);
                enter(TrtStart.OpenWindow<CalendarEntryForm>(guarded(() => click(control, new Point(symbol.X + 3, symbol.Y + 3), MouseButtons.Left)), "day text"), "Text", text);
                string saved = TrtStart.OnUi(() => string.Join(", ", CalendarDayFreeTextDAC.Instance.FindAll()
                    .Where(t => t.CalendarResourceID == calendar.CalendarResource.CalendarResourceID).Select(t => t.Date.ToString("ddd") + " " + t.Text).ToArray()));
                TrtStart.Close(calendar);
                calendar = openCalendar(athlete);
                string shown = TrtStart.OnUi(() => calendarObjects<CalendarDayFreeTextObject>(calendar.CalendarControl).Select(t => t.CalendarDayFreeTextEntity)
                    .Where(t => t.Text != null).Select(t => t.Date.ToString("ddd") + " " + t.Text).FirstOrDefault());
                TrtStart.Close(calendar);
                return new[] { saved, shown };
            });
        }

        /// <summary>The text typed into the field of the calendar's entry dialog, then OK.</summary>
        private static void enter(CalendarEntryForm form, string field, string text)
        {
            TrtStart.OnUi(() =>
            {
                TrtStart.Find(form, field).Text = text;
                form.AcceptButton.PerformClick();
                return true;
            });
            TrtStart.waitFor(() => _actionDone ? (object)true : null, "dialog closed", 30);
        }

        private static Exception _windowError;
        private static volatile bool _actionDone;

        /// <summary>
        /// The user's action; the dialogs' helpers wait for its end (after its dialog), and what it
        /// throws is thrown by the next look at the database.
        /// </summary>
        private static MethodInvoker guarded(MethodInvoker action)
        {
            _actionDone = false;
            return () => { try { action(); } catch (Exception ex) { _windowError = ex; } finally { _actionDone = true; } };
        }

        private static string checkedInWindow(string shown)
        {
            Exception error = _windowError;
            _windowError = null;
            if (error != null) throw new Exception("in the calendar window", error);
            return shown;
        }

        /// <summary>A question answered with its "Ja" button.</summary>
        private static void answer(Form question)
        {
            TrtStart.OnUi(() =>
            {
                Button[] buttons = question.Controls.OfType<Button>().ToArray();
                Button yes = buttons.FirstOrDefault(b => b.DialogResult == DialogResult.Yes || new[] { "Ja", "Yes" }.Contains(b.Text.Replace("&", "")));
                if (yes == null) throw new Exception(question.GetType().Name + ": " + string.Join("|", buttons.Select(b => b.Text + "/" + b.DialogResult).ToArray()) + " " + question.Controls.Count);
                yes.PerformClick();
                return true;
            });
            TrtStart.waitFor(() => _actionDone ? (object)true : null, "question answered", 30);
        }

        /// <summary>A press and a release of the mouse button at the point of the calendar, as the window system hands them on.</summary>
        private static void click(Control control, Point point, MouseButtons button)
        {
            bool left = button == MouseButtons.Left;
            send(control, left ? TrtStart.WM_LBUTTONDOWN : 0x0204, point, left ? 1 : 2);
            send(control, left ? TrtStart.WM_LBUTTONUP : 0x0205, point, 0);
        }

        private static void send(Control control, int message, Point point, int buttons)
        {
            Cursor.Position = control.PointToScreen(point);
            Message m = Message.Create(control.Handle, message, (IntPtr)buttons, (IntPtr)((point.Y << 16) | point.X));
            control.WindowTarget.OnMessage(ref m);
        }

        /// <summary>
        /// A new sub-group in the main window's tree, double-clicked: the windows that open.
        /// </summary>
        public string[] SubGroupDoubleClick(string subGroup)
        {
            return remote(() =>
            {
                TreeNode node = TrtStart.OnUi(() =>
                {
                    // saved as MLD's screens save them (the Trainingstimer's menu has none), the tree read again
                    GroupEntity group = new GroupEntity { Name = "Kader " + subGroup };
                    group.Save();
                    new SubGroupEntity { GroupID = group.GroupID, Name = subGroup }.Save();
                    TrtStart.MainForm.RefreshMenuTree();
                    return treeNodes(((TreeView)TrtStart.MainForm.MenuUltraTree).Nodes).First(n => n.Text == subGroup);
                });
                List<Form> before = Application.OpenForms.Cast<Form>().ToList();
                TrtStart.MainForm.BeginInvoke((MethodInvoker)delegate
                {
                    Point at = new Point(node.Bounds.X + 5, node.Bounds.Y + node.Bounds.Height / 2);
                    foreach (int message in new[] { TrtStart.WM_LBUTTONDOWN, TrtStart.WM_LBUTTONUP, 0x0203, TrtStart.WM_LBUTTONUP })
                        send(node.TreeView, message, at, message == TrtStart.WM_LBUTTONUP ? 0 : 1);
                });
                TrtStart.waitFor(() => Application.OpenForms.Cast<Form>().Any(f => !before.Contains(f) && f.Visible) ? (object)true : null, "window", 60);
                System.Threading.Thread.Sleep(2000);
                List<Form> opened = Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToList();
                string[] shown = opened.Select(f => f.GetType().Name + ": " + f.Text).ToArray();
                opened.ForEach(TrtStart.Close);
                return shown;
            });
        }

        private static IEnumerable<TreeNode> treeNodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(treeNodes(n.Nodes)));
        }

        private static MajorForm openCalendar(string athlete)
        {
            return TrtStart.OpenWindow<MajorForm>(() => startPageButton(athlete, "Kalender öffnen").PerformClick(), "calendar");
        }

        private static IEnumerable<T> calendarObjects<T>(CalendarControl control, string list = "_abstractCalendarObjects")
        {
            return ((System.Collections.IEnumerable)field(control, list)).OfType<T>().ToList();
        }

        /// <summary>Whether the area holds dark drawn pixels (text, frames).</summary>
        private static bool inked(Bitmap image, Rectangle area)
        {
            for (int x = Math.Max(0, area.Left); x < Math.Min(image.Width, area.Right); x++)
                for (int y = Math.Max(0, area.Top); y < Math.Min(image.Height, area.Bottom); y++)
                {
                    Color c = image.GetPixel(x, y);
                    if (c.A > 200 && c.R + c.G + c.B < 200) return true;
                }
            return false;
        }
    }
}
