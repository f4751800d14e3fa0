/*
 * Holds one slot's state as plain values: a drawing rectangle, a visibility flag, a date and time,
 * a period start and end, and an integer position. Each property only reads or writes its backing
 * field with no checks, so nothing keeps PeriodStart before PeriodEnd or ties Rectangle to the
 * dates.
 */
using System;
using System.Drawing;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar
{
    internal class Slot
    {
        private Rectangle _rectangle;
        /// <summary>
        /// Starts true, so a new slot counts as visible until Visible is set to false.
        /// </summary>
        private bool _visible = true;
        private DateTime _DateTime;
        private DateTime _periodStart;
        private DateTime _periodEnd;
        private int _slot;

        public bool Visible
        {
            get
            {
                return _visible;
            }
            set
            {
                _visible = value;
            }
        }
        public DateTime DateTime
        {
            get
            {
                return _DateTime;
            }
            set
            {
                _DateTime = value;
            }
        }
        /// <summary>
        /// Position reads and writes the _slot field, and no range is enforced on it.
        /// </summary>
        public int Position
        {
            get
            {
                return _slot;
            }
            set
            {
                _slot = value;
            }
        }
        public Rectangle Rectangle
        {
            get
            {
                return _rectangle;
            }
            set
            {
                _rectangle = value;
            }
        }
        public DateTime PeriodStart
        {
            get
            {
                return _periodStart;
            }
            set
            {
                _periodStart = value;
            }
        }
        public DateTime PeriodEnd
        {
            get
            {
                return _periodEnd;
            }
            set
            {
                _periodEnd = value;
            }
        }
    }
}
