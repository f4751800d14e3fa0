using System.Drawing;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects
{
    /// <summary>
    /// Symbol für den freien Text eines Kalendertags; gefüllt, wenn ein Text vorhanden ist.
    /// </summary>
    public class CalendarDayFreeTextObject : AbstractCalenderObject
    {
        private readonly CalendarDayFreeTextEntity _calendarDayFreeTextEntity;

        public CalendarDayFreeTextObject(CalendarDayFreeTextEntity calendarDayFreeTextEntity, CalendarControl parentCalendarControl)
            : base(parentCalendarControl)
        {
            _calendarDayFreeTextEntity = calendarDayFreeTextEntity;
        }

        public CalendarDayFreeTextEntity CalendarDayFreeTextEntity
        {
            get { return _calendarDayFreeTextEntity; }
        }

        protected override void drawControl(Graphics g)
        {
            bool hasText = !string.IsNullOrEmpty(_calendarDayFreeTextEntity.Text);
            using (Brush b = new SolidBrush(hasText ? Color.Khaki : Color.White))
                g.FillRectangle(b, _rectangle);
            g.DrawRectangle(Pens.DarkGray, _rectangle);
            if (hasText)
            {
                doBeforeDrawString(g);
                using (Font f = new Font("Arial", 6f, FontStyle.Bold))
                    g.DrawString("T", f, Brushes.Black, _rectangle.X + 1, _rectangle.Y);
                doAfterDrawString(g);
            }
        }
    }
}
