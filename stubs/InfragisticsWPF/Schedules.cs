// Stand-in for the Infragistics WPF schedule controls (Infragistics.Controls.Schedules, xamSchedule; commercial, not served).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Schedules
{
    [Flags]
    public enum ActivityTypes
    {
        None = 0,
        Appointment = 1,
        Journal = 2,
        Task = 4,
        All = 7
    }

    public enum OutlookCalendarViewMode
    {
        DayView,
        WeekView,
        MonthView
    }

    /// <summary>
    /// Identifies a time zone of a TimeZoneInfoProvider.
    /// </summary>
    public class TimeZoneToken
    {
        public TimeZoneToken(TimeZoneInfo timeZone)
        {
            TimeZone = timeZone;
        }

        public TimeZoneInfo TimeZone { get; private set; }
    }

    /// <summary>
    /// Time zone provider of the schedule: the
    /// default one works with the machine's local time zone.
    /// </summary>
    public class TimeZoneInfoProvider
    {
        private static readonly TimeZoneInfoProvider _defaultProvider = new TimeZoneInfoProvider();

        public static TimeZoneInfoProvider DefaultProvider
        {
            get { return _defaultProvider; }
        }

        public TimeZoneToken LocalToken { get; } = new TimeZoneToken(TimeZoneInfo.Local);

        public DateTime ConvertUtcToLocal(DateTime utc)
        {
            return TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(utc, DateTimeKind.Unspecified), LocalToken.TimeZone);
        }

        public DateTime ConvertLocalToUtc(TimeZoneToken token, DateTime local)
        {
            return TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(local, DateTimeKind.Unspecified), token.TimeZone);
        }
    }

    /// <summary>
    /// An activity of the schedule; Start and End are in UTC, DataItem is the bound object.
    /// </summary>
    public abstract class ActivityBase
    {
        public string Id { get; set; }

        public DateTime Start { get; set; }

        public DateTime End { get; set; }

        public object DataItem { get; set; }

        public string OwningResourceId { get; set; }

        public void SetStartLocal(TimeZoneToken token, DateTime start)
        {
            Start = TimeZoneInfoProvider.DefaultProvider.ConvertLocalToUtc(token, start);
        }

        public void SetEndLocal(TimeZoneToken token, DateTime end)
        {
            End = TimeZoneInfoProvider.DefaultProvider.ConvertLocalToUtc(token, end);
        }
    }

    public class Appointment : ActivityBase
    {
    }

    public class Task : ActivityBase
    {
    }

    public class ActivityResizedEventArgs : EventArgs
    {
        public ActivityBase Activity { get; set; }
    }

    public class ActivityDialogDisplayingEventArgs : EventArgs
    {
        public ActivityBase Activity { get; set; }

        public bool Cancel { get; set; }
    }

    public class ActivitiesDraggedEventArgs : EventArgs
    {
        public IList<ActivityBase> Activities { get; set; } = new List<ActivityBase>();

        public bool IsCopy { get; set; }
    }

    public class SelectedActivitiesChangedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Empty in this stub, whereas the Infragistics data manager holds the schedule's data
    /// connector and settings.
    /// </summary>
    public class XamScheduleDataManager : Control
    {
    }

    public class XamMonthView : Control
    {
        public ObservableCollection<DateTime> VisibleDates { get; } = new ObservableCollection<DateTime>();
    }

    /// <summary>
    /// Calendar control; the stand-in holds the view's date range, mode and selection.
    /// </summary>
    public class XamOutlookCalendarView : Control
    {
        public static readonly DependencyProperty CurrentViewDateRangeProperty =
            DependencyProperty.Register("CurrentViewDateRange", typeof(DateRange?), typeof(XamOutlookCalendarView), new PropertyMetadata(null));

        public static readonly DependencyProperty CurrentViewModeProperty =
            DependencyProperty.Register("CurrentViewMode", typeof(OutlookCalendarViewMode), typeof(XamOutlookCalendarView), new PropertyMetadata(OutlookCalendarViewMode.MonthView));

        /// <summary>
        /// Changing SelectedActivities does not raise this event in this stub, which raises it only
        /// through OnSelectedActivitiesChanged; the Infragistics view raises it whenever its
        /// selection changes.
        /// </summary>
        public event EventHandler<SelectedActivitiesChangedEventArgs> SelectedActivitiesChanged;

        public DateRange? CurrentViewDateRange
        {
            get { return (DateRange?)GetValue(CurrentViewDateRangeProperty); }
            set { SetValue(CurrentViewDateRangeProperty, value); }
        }

        public OutlookCalendarViewMode CurrentViewMode
        {
            get { return (OutlookCalendarViewMode)GetValue(CurrentViewModeProperty); }
            set { SetValue(CurrentViewModeProperty, value); }
        }

        public ObservableCollection<ActivityBase> SelectedActivities { get; } = new ObservableCollection<ActivityBase>();

        protected virtual void OnSelectedActivitiesChanged()
        {
            SelectedActivitiesChanged?.Invoke(this, new SelectedActivitiesChangedEventArgs());
        }
    }

    /// <summary>
    /// Creates the dialogs of the schedule; the stand-in has no dialogs of its own.
    /// </summary>
    public abstract class ScheduleDialogFactoryBase
    {
        public virtual FrameworkElement CreateActivityDialog(FrameworkElement container, XamScheduleDataManager dataManager, ActivityBase activity, bool allowModifications, bool allowRemove)
        {
            return null;
        }

        public abstract ActivityTypes SupportedActivityDialogTypes { get; }
    }
}
