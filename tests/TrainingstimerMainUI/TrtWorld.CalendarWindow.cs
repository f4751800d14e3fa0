using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI;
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
                enter(opened<CalendarEntryForm>(() => ScreenClick.At(control, at), "new period"), "Name", "Grundlage");
                shown.Add(periods(calendar) + " / " + TrtStart.OnUi(() => ((WeekSummaryWellBeingObject)week()).WeekSummaryEntity.Name));
                enter(opened<CalendarEntryForm>(() => ScreenClick.At(control, at), "period"), "Name", "Aufbau");
                shown.Add(periods(calendar));
                answer(opened<Form>(() => ScreenClick.At(control, at, 3), "question"));
                shown.Add(periods(calendar));
                TrtStart.Close(calendar);
                return shown.ToArray();
            });
        }

        /// <summary>
        /// A click on the first week's summary, a description typed into the new period's dialog and
        /// OK without a name: the message shown, OK on it, and then what the dialog still shows; a
        /// name typed and OK: the athlete's periods in the database.
        /// </summary>
        public string[] PeriodWithoutName(string athlete)
        {
            return remote(() =>
            {
                MajorForm calendar = openCalendar(athlete);
                CalendarControl control = calendar.CalendarControl;
                Point at = TrtStart.OnUi(() => { Rectangle week = calendarObjects<AbstractWeekSummaryObject>(control, "_weekSummaryObjects").First().Rectangle; return new Point(week.X + 50, week.Y + 50); });
                CalendarEntryForm dialog = opened<CalendarEntryForm>(() => ScreenClick.At(control, at), "new period");
                type(dialog, "Description", "Basis");
                Form message = opened<Form>(() => ScreenClick.At(TrtStart.OnUi(() => (Button)dialog.AcceptButton)), "message");
                string text = TrtStart.OnUi(() => (string)message.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(message));
                ScreenClick.At(TrtStart.OnUi(() => message.Controls.OfType<Button>().First()));
                TrtStart.waitFor(() => TrtStart.OnUi(() => message.Visible) ? null : (object)true, "message closed", 30);
                string kept = TrtStart.OnUi(() => "Dialog offen: " + dialog.Visible + ", Beschreibung: " + TrtStart.Find(dialog, "Description").Text);
                enter(dialog, "Name", "Grundlage");
                string saved = TrtStart.OnUi(() => string.Join(", ", PeriodDAC.Instance.FindAll().Where(p => p.CalendarResourceID == calendar.CalendarResource.CalendarResourceID)
                    .Select(p => p.Name + " " + p.Description).ToArray()));
                TrtStart.Close(calendar);
                return new[] { text, kept, saved };
            });
        }

        private static string periods(MajorForm calendar)
        {
            return TrtStart.OnUi(() => string.Join(", ", PeriodDAC.Instance.FindAll().Where(p => p.CalendarResourceID == calendar.CalendarResource.CalendarResourceID)
                .Select(p => p.Name + " " + p.StartDate.ToString("ddd HH:mm") + "-" + p.EndDate.ToString("ddd HH:mm:ss")).ToArray()));
        }

        /// <summary>
        /// In the period line of the calendar's third day: a left click (a new period appointment),
        /// another (its dialog, renamed), a right click ("Termin ... löschen?" Ja): the athlete's
        /// period appointments in the database after each, with what the calendar draws at the
        /// clicked point (the appointment's bar, with its name written in it).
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
                ScreenClick.At(control, at);
                shown.Add(periodAppointments(calendar) + bar(control, at));
                enter(opened<CalendarEntryForm>(() => ScreenClick.At(control, at), "period appointment"), "Name", "Trainingslager");
                shown.Add(periodAppointments(calendar) + bar(control, at));
                answer(opened<Form>(() => ScreenClick.At(control, at, 3), "question"));
                shown.Add(periodAppointments(calendar));
                TrtStart.Close(calendar);
                return shown.ToArray();
            });
        }

        private static string periodAppointments(MajorForm calendar)
        {
            return TrtStart.OnUi(() => string.Join(", ", PeriodAppointmentDAC.Instance.FindAll().Where(p => p.CalendarResourceID == calendar.CalendarResource.CalendarResourceID)
                .Select(p => p.Name + " " + p.StartDate.ToString("ddd") + "-" + p.EndDate.ToString("ddd")).ToArray()));
        }

        /// <summary>" / Balken mit Namen" where the calendar's image has the appointments' colour at the point and white writing in the bar's line there.</summary>
        private static string bar(CalendarControl control, Point at)
        {
            return TrtStart.OnUi(() =>
            {
                Bitmap drawn = control.BufferedBitmap;
                if (drawn.GetPixel(at.X, at.Y).ToArgb() != Color.SteelBlue.ToArgb()) return " / kein Balken";
                Rectangle line = calendarObjects<PeriodAppointmentObject>(control).Select(p => p.Rectangle).First(r => r.Y <= at.Y && at.Y < r.Bottom);
                for (int x = line.Left; x < line.Right; x++)
                    for (int y = line.Top; y < line.Bottom; y++)
                        if (drawn.GetPixel(x, y).R > 200 && drawn.GetPixel(x, y).B > 200 && drawn.GetPixel(x, y).G > 200) return " / Balken mit Namen";
                return " / Balken ohne Namen";
            });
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
                string before = TrtStart.OnUi(saved);
                Rectangle square = TrtStart.OnUi(() => calendarObjects<WellBeingObject>(control).OrderBy(w => w.Date).First().Rectangle);
                ScreenClick.At(control, new Point(square.X + 3, square.Y + 3), 3);
                string[] shown = new[] { before, TrtStart.OnUi(saved) };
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
                enter(opened<CalendarEntryForm>(() => ScreenClick.At(control, new Point(symbol.X + 3, symbol.Y + 3)), "day text"), "Text", text);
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

        /// <summary>The text typed into the field of the calendar's entry dialog, then OK; waits until the dialog is closed.</summary>
        private static void enter(CalendarEntryForm form, string field, string text)
        {
            type(form, field, text);
            ScreenClick.At(TrtStart.OnUi(() => (Button)form.AcceptButton));
            TrtStart.waitFor(() => TrtStart.OnUi(() => form.Visible) ? null : (object)true, "dialog closed", 30);
        }

        /// <summary>A click into the field of the dialog, what it holds erased, the text typed.</summary>
        private static void type(Form form, string field, string text)
        {
            Control box = TrtStart.OnUi(() => TrtStart.Find(form, field));
            ScreenClick.At(box);
            int length = TrtStart.OnUi(() => box.Text.Length);
            if (length > 0) ScreenClick.Key(box, "End " + string.Join(" ", Enumerable.Repeat("BackSpace", length).ToArray()));
            ScreenClick.Type(box, text);
        }

        /// <summary>The new window of type T that the user's click opens, once shown.</summary>
        private static T opened<T>(Action click, string what) where T : Form
        {
            List<T> before = TrtStart.OnUi(() => Application.OpenForms.OfType<T>().ToList());
            click();
            T form = TrtStart.waitFor(() => TrtStart.OnUi(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => !before.Contains(f) && f.Visible)), what, 60);
            System.Threading.Thread.Sleep(500);
            return form;
        }

        /// <summary>A question answered with its "Ja" button.</summary>
        private static void answer(Form question)
        {
            Button yes = TrtStart.OnUi(() =>
            {
                Button[] buttons = question.Controls.OfType<Button>().ToArray();
                Button found = buttons.FirstOrDefault(b => b.DialogResult == DialogResult.Yes || new[] { "Ja", "Yes" }.Contains(b.Text.Replace("&", "")));
                if (found == null) throw new Exception(question.GetType().Name + ": " + string.Join("|", buttons.Select(b => b.Text + "/" + b.DialogResult).ToArray()) + " " + question.Controls.Count);
                return found;
            });
            ScreenClick.At(yes);
            TrtStart.waitFor(() => TrtStart.OnUi(() => question.Visible) ? null : (object)true, "question answered", 30);
        }

        /// <summary>
        /// An (imported) sub-group in the main window's tree, double-clicked: the windows that open, and of
        /// the days of its calendar those whose label ends before the day's symbols (the group's "G").
        /// </summary>
        public string[] SubGroupDoubleClick(string subGroup)
        {
            return remote(() =>
            {
                List<Form> before = TrtStart.OnUi(() => Application.OpenForms.Cast<Form>().ToList());
                clickTreeNode(subGroup, 2);
                TrtStart.waitFor(() => TrtStart.OnUi(() => Application.OpenForms.Cast<Form>().Any(f => !before.Contains(f) && f.Visible)) ? (object)true : null, "window", 60);
                System.Threading.Thread.Sleep(2000);
                List<Form> opened = TrtStart.OnUi(() => Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToList());
                List<string> shown = TrtStart.OnUi(() => opened.Select(f => f.GetType().Name + ": " + f.Text).ToList());
                MajorForm calendar = opened.OfType<MajorForm>().FirstOrDefault();
                if (calendar != null) shown.Add(TrtStart.OnUi(() =>
                {
                    // the label's writing ends before the leftmost symbol: the two columns left of the "G" stay clear
                    CalendarControl control = calendar.CalendarControl;
                    return "Daten frei: " + calendarObjects<CalendarDayGroupSummaryObject>(control).Distinct().Count(g => !inked(control.BufferedBitmap, new Rectangle(g.Rectangle.X - 2, g.Rectangle.Y, 2, g.Rectangle.Height)));
                }));
                opened.ForEach(TrtStart.Close);
                return shown.ToArray();
            });
        }

        /// <summary>The athlete's row of the start page's list clicked, then "Kalender öffnen".</summary>
        private static MajorForm openCalendar(string athlete)
        {
            return fromStartPage<MajorForm>(athlete, "Kalender öffnen", "calendar");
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
