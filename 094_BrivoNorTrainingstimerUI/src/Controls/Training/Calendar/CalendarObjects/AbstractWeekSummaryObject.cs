/*
 * Base for calendar objects that summarize one week, holding the week's first day alongside the
 * drawing rectangle inherited from AbstractCalenderObject.
 */
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects
{
    public abstract class AbstractWeekSummaryObject : AbstractCalenderObject
    {

        protected DateTime _firstDayOfWeek;
        
        public AbstractWeekSummaryObject(CalendarControl parentControl)
            : base(parentControl)
        {
        }
        public DateTime FirstDayOfWeek
        {
            get { return _firstDayOfWeek; }
            set { _firstDayOfWeek = value; }
        }

        /// <summary>
        /// Assigns the inherited drawing rectangle and the week start in one call; nothing is
        /// redrawn here.
        /// </summary>
        internal void SetConfiguration(Rectangle rectangle, DateTime firstDayOfWeek)
        {
            _rectangle = rectangle;
            _firstDayOfWeek = firstDayOfWeek;
        }
    }
}
