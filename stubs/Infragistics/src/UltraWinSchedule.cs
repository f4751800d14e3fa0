// Stand-in for Infragistics.Win.UltraWinSchedule (UltraCalendarCombo and its date buttons): the
// combo is a WinForms DateTimePicker whose Value is an object.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinSchedule
{
    public enum DateButtonType { Custom, Today, None }

    /// <summary>A drop-down calendar: a WinForms DateTimePicker.</summary>
    public class UltraCalendarCombo : DateTimePicker, ISupportInitialize
    {
        private bool isNull;
        private bool readOnly;
        // Mono's drop-down MonthCalendar draws its days only in the 8 pt font (its day cells are too low for the 8.25 pt default)
        public UltraCalendarCombo() { CalendarFont = new Font(CalendarFont.FontFamily, 8F); }
        public new object Value
        {
            get { return isNull ? null : (object)base.Value; }
            set { isNull = value == null || value == DBNull.Value; if (!isNull) base.Value = Convert.ToDateTime(value); else OnValueChanged(nulled); }
        }
        // the change that a null value raises; Mono's picker raises its own changes (a date picked) with EventArgs.Empty too
        private static readonly EventArgs nulled = new EventArgs();
        public List<CalendarCombo.DateButton> DateButtons { get; } = new List<CalendarCombo.DateButton>();
        public int NonAutoSizeHeight { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; } }
        public string NullDateLabel { get; set; }
        public AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
        public bool UseAppStyling { get; set; }
        protected override void OnValueChanged(EventArgs eventargs) { if (isNull && eventargs != nulled) isNull = false; base.OnValueChanged(eventargs); }
        protected override void OnKeyDown(KeyEventArgs e) { if (readOnly) e.SuppressKeyPress = true; base.OnKeyDown(e); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
    /// <summary>A button under the drop-down calendar (e.g. "Today").</summary>
    public class DateButton
    {
        public DateButtonType Type { get; set; }
        public string Caption { get; set; }
        public DateTime Date { get; set; }
    }
}
