using System.Drawing;
using System.Windows.Forms;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Forms.Major;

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
                // as the day group summary's "G": doAfterDrawString would leave the calendar's graphics in SourceCopy
                using (Font f = new Font("Arial", 6f, FontStyle.Bold))
                    g.DrawString("T", f, Brushes.Black, _rectangle.X + 1, _rectangle.Y);
            }
        }

        /// <summary>
        /// Ein Klick nimmt den Text des Tages auf (wie WellBeingObject sein Befinden) und speichert ihn
        /// bei der Kalenderressource des Kalenders.
        /// </summary>
        protected internal override void ParentCalendarControl_MouseClick(object sender, MouseEventArgs e)
        {
            base.ParentCalendarControl_MouseClick(sender, e);
            if (e.Button != MouseButtons.Left || _parentCalendarControl.CurrentCalendarResource == null) return;
            _calendarDayFreeTextEntity.CalendarResourceID = _parentCalendarControl.CurrentCalendarResource.CalendarResourceID;
            CalendarEntryForm form = new CalendarEntryForm("Tagestext " + _calendarDayFreeTextEntity.Date.ToString("dd.MM.yyyy"), _calendarDayFreeTextEntity, "Text");
            if (form.ShowDialog(_parentCalendarControl) != DialogResult.OK) return;
            _parentCalendarControl.RefreshData();
        }
    }
}
