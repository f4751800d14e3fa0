/*
 * Event data carrying scrollbar layout for a resized calendar: the month chooser scrollbar's
 * height and a scrollbar's left position and width. The values are plain settable integers with no
 * checks.
 */
using System;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar
{
    public class CalendarResizedEventArgs : EventArgs
    {
        private int _monthChooserScrollbarHeight;
        private int _scrollBarLeft;
        private int _scrollBarWidth;
        public int ScrollBarWidth
        {
            get { return _scrollBarWidth; }
            set { _scrollBarWidth = value; }
        }

        public int ScrollBarLeft
        {
            get { return _scrollBarLeft; }
            set { _scrollBarLeft = value; }
        }

        public int MonthChooserScrollbarHeight
        {
            get { return _monthChooserScrollbarHeight; }
            set { _monthChooserScrollbarHeight = value; }
        }
    }
}
