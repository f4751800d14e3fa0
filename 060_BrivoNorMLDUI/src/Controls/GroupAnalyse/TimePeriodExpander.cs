/*
 * A navigation panel that holds a "from" and a "to" calendar combo, preset to the last seven days,
 * and raises TimePeriodChanged whenever either combo's text changes while it holds a date. Callers
 * subscribe to TimePeriodChanged and then read FromDate and ToDate to get the chosen range.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using BrivoNor.MLD.UI.Controls.Analyse;

namespace BrivoNor.MLD.UI.Controls.GroupAnalyse
{
    public partial class TimePeriodExpander : NavigationControl
    {
        public TimePeriodExpander()
        {
            InitializeComponent();

            // Both values keep the current time of day, so at 14:00 on the 10th the range is 14:00
            // on the 3rd to 14:00 on the 10th.
            fromUltraCalendarCombo1.Value = DateTime.Now.AddDays(-7);
            toUltraCalendarCombo2.Value = DateTime.Now;
        }

        public DateTime FromDate
        {
            get
            {
                // If the combo holds no date, reading Value on the null nullable throws
                // InvalidOperationException.
                return (fromUltraCalendarCombo1.Value as DateTime?).Value;
            }
        }

        public DateTime ToDate
        {
            get
            {
                return (toUltraCalendarCombo2.Value as DateTime?).Value;
            }
        }

        private void fromDateChooserCalendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            this.onTimePeriodChanged();
        }

        private void toDateChooserCalendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            this.onTimePeriodChanged();
        }

        public event EventHandler<EventArgs> TimePeriodChanged;

        private void onTimePeriodChanged()
        {
            if (TimePeriodChanged != null)
            {
                TimePeriodChanged(this, new EventArgs());
            }
        }

        private void fromUltraCalendarCombo1_TextChanged(object sender, EventArgs e)
        {
            // Only a text that parses to a date raises the event, so typing partial text is
            // ignored until it forms a valid date.
            if ((fromUltraCalendarCombo1.Value as DateTime?) != null)
            {
                this.onTimePeriodChanged();
            }
        }

        private void toUltraCalendarCombo2_TextChanged(object sender, EventArgs e)
        {
            if ((toUltraCalendarCombo2.Value as DateTime?) != null)
            {
                this.onTimePeriodChanged();
            }
        }
    }
}
