/*
 * Draws a period appointment as one bar per visible week in the calendar's period line, clipped to
 * the weeks the calendar shows. Both constructors set the start date and day image size that
 * drawControl uses for positions. The first creates an empty entity in a caller-chosen colour; the
 * second wraps an existing entity in SteelBlue.
 */
using System;
using System.Drawing;
using BrivoNor.Win.GdiControls;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects
{
    /// <summary>
    /// Balken eines Periodentermins in der Periodenzeile des Kalenders (vom Start- bis zum Endtag).
    /// </summary>
    public class PeriodAppointmentObject : AbstractCalenderObject
    {
        private readonly PeriodAppointmentEntity _periodAppointmentEntity;
        private readonly Color _color;

        /// <summary>
        /// Neuer, noch nicht gespeicherter Periodentermin (beim Aufziehen mit der Maus).
        /// </summary>
        public PeriodAppointmentObject(Color color, CalendarControl parentCalendarControl)
            : base(parentCalendarControl)
        {
            _color = color;
            _periodAppointmentEntity = new PeriodAppointmentEntity();
            // The time part is dropped, so the day differences in drawControl come out as whole
            // days.
            CalendarStartDate = parentCalendarControl.CalendarStartDate.Date;
            DayImageWidth = parentCalendarControl.DayImage.Width;
            DayImageHeight = parentCalendarControl.DayImage.Height;
        }

        public PeriodAppointmentObject(PeriodAppointmentEntity periodAppointmentEntity, DateTime calendarStartDate, int dayImageWidth, int dayImageHeight, CalendarControl parentCalendarControl)
            : base(parentCalendarControl)
        {
            _periodAppointmentEntity = periodAppointmentEntity;
            _color = Color.SteelBlue;
            CalendarStartDate = calendarStartDate.Date;
            DayImageWidth = dayImageWidth;
            DayImageHeight = dayImageHeight;
        }

        public PeriodAppointmentEntity PeriodAppointmentEntity
        {
            get { return _periodAppointmentEntity; }
        }

        public DateTime CalendarStartDate { get; set; }

        public int DayImageWidth { get; set; }

        public int DayImageHeight { get; set; }

        protected override void drawControl(Graphics g)
        {
            int numWeeks = _parentCalendarControl.NumWeeks;
            DateTime first = CalendarStartDate;
            // This is the last visible day: with 4 weeks it is day 27, counting the first day as
            // day 0.
            DateTime last = first.AddDays(numWeeks * 7 - 1);
            DateTime start = _periodAppointmentEntity.StartDate.Date < first ? first : _periodAppointmentEntity.StartDate.Date;
            DateTime end = _periodAppointmentEntity.EndDate.Date > last ? last : _periodAppointmentEntity.EndDate.Date;
            // Nothing is drawn for an appointment that lies wholly outside the shown weeks.
            if (end < start) return;

            using (Brush b = new SolidBrush(_color))
            {
                // Ein Balken je Woche mit dem Namen des Termins, in der Periodenzeile unter der Beschriftung der Tage (wo CalendarControl.mouseIsInPeriodLine den Klick trifft).
                for (DateTime weekStart = start; weekStart <= end; )
                {
                    int dayIndex = (weekStart - first).Days;
                    int week = dayIndex / 7;
                    int dayOfWeek = dayIndex % 7;
                    // Each bar ends at the end of its week or at the end of the appointment.
                    // Example for days 5 to 16: day 5 gives 2 days (5–6), day 7 gives 7 (7–13),
                    // day 14 gives 3 (14–16), and day 17 ends the loop.
                    int days = Math.Min(7 - dayOfWeek, (end - weekStart).Days + 1);
                    // x is the day's column to the right of the week-number box. y moves down one
                    // week row per week (day height, bottom spacing and 5 px), below the top info
                    // border and padding.
                    Rectangle r = new Rectangle(_parentCalendarControl.WeekBoxNumberRectWidth + dayOfWeek * DayImageWidth,
                        week * (DayImageHeight + _parentCalendarControl.WeekBoxSpaceingBottom + 5) + CalendarControl.BORDERTOPINFOBOX + _parentCalendarControl.InfoBoxPadding,
                        days * DayImageWidth, _parentCalendarControl.InfoBoxHeight);
                    g.FillRectangle(b, r);
                    using (Font f = new Font("Arial", 6f))
                        g.DrawString(GdiDrawingUtils.Instance.GetFittingString(_periodAppointmentEntity.Name, f, r.Width), f, Brushes.White, r.X + 1, r.Y);
                    // After the loop, _rectangle holds only the last week's bar.
                    _rectangle = r;
                    weekStart = weekStart.AddDays(days);
                }
            }
        }
    }
}
