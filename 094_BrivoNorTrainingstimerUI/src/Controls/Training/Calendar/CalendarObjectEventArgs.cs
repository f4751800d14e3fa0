/*
 * Event argument that carries one CalendarObject to handlers; the constructor sets it and the
 * property can replace it.
 */
using System;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar
{
    public class CalendarObjectEventArgs : EventArgs
    {
        private CalendarObject _calendarObject = null;

        public CalendarObjectEventArgs(CalendarObject ca)
        {
            _calendarObject = ca;
        }

        public CalendarObject CalendarObject
        {
            get { return _calendarObject; }
            set { _calendarObject = value; }
        }
    }
}
