/*
 * Connects an Outlook-style calendar view to the view model through three bindable properties: the
 * visible date range and two lists of selected data items. On attach it subscribes to selection
 * changes and to value changes of CurrentViewDateRange, and OnDetaching removes both
 * subscriptions. Selections are sorted by data item type: periods and period appointments go to
 * SelectedTaskDataItems, and training module appointments go to SelectedActivityDataItems. Items
 * that are no longer selected are removed from both lists. In month view, the range handler also
 * trims the visible dates to 28 days.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;

using Infragistics;
using Infragistics.Controls.Schedules;
using Infragistics.Windows;

using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using System;
using System.Windows.Interactivity;

namespace BrivoNor.Trainingstimer.WpfUI.Custom
{
    public class SelectedScheduleActivitiesBehavior : Behavior<XamOutlookCalendarView>
    {
        #region Dependency properties

        #region CurrentDateRangeInViewProperty
        /// <summary>
        /// Identifies the <see cref="CurrentDateRangeInView"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty CurrentDateRangeInViewProperty = DependencyProperty.Register("CurrentDateRangeInView"
                                                                                                                , typeof(Nullable<DateRange>)
                                                                                                                , typeof(SelectedScheduleActivitiesBehavior));

        #endregion CurrentDateRangeInViewProperty

        #region SelectedTaskDataItemsProperty

        /// <summary>
        /// Identifies the <see cref="SelectedTaskDataItems"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectedTaskDataItemsProperty = DependencyProperty.Register("SelectedTaskDataItems"
                                                                                                               , typeof(IList)
                                                                                                               , typeof(SelectedScheduleActivitiesBehavior));

        #endregion SelectedTaskDataItemsProperty

        #region SelectedActivityDataItemsProperty

        /// <summary>
        /// Identifies the <see cref="SelectedActivityDataItems"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectedActivityDataItemsProperty = DependencyProperty.Register("SelectedActivityDataItems"
                                                                                                               , typeof(IList)
                                                                                                               , typeof(SelectedScheduleActivitiesBehavior));

        #endregion SelectedActivityDataItemsProperty

        #endregion

        /// <summary>
        /// Kept so that OnDetaching removes the handler through the same descriptor that added it.
        /// </summary>
        private DependencyPropertyDescriptor _currentViewDateRangeProperty;

        #region Overrided methods

        protected override void OnAttached()
        {
            base.OnAttached();

            AssociatedObject.SelectedActivitiesChanged += AssociatedObject_SelectedActivitiesChanged;
            // AddValueChanged keeps a strong reference to the handler until RemoveValueChanged is
            // called in OnDetaching.
            _currentViewDateRangeProperty = DependencyPropertyDescriptor.FromProperty(XamOutlookCalendarView.CurrentViewDateRangeProperty, typeof(XamOutlookCalendarView));
            _currentViewDateRangeProperty.AddValueChanged(AssociatedObject, AssociatedObject_SelectedTimeRangeChanged);
        }

        protected override void OnDetaching()
        {
            AssociatedObject.SelectedActivitiesChanged -= AssociatedObject_SelectedActivitiesChanged;
            _currentViewDateRangeProperty.RemoveValueChanged(AssociatedObject, AssociatedObject_SelectedTimeRangeChanged);

            base.OnDetaching();
        }

        #endregion

        #region Event handlers

        private void AssociatedObject_SelectedTimeRangeChanged(object sender, EventArgs e)
        {
            // The handler is unhooked while it edits the month view and hooked again afterwards,
            // so the changes below do not re-enter this method.
            _currentViewDateRangeProperty.RemoveValueChanged(AssociatedObject, AssociatedObject_SelectedTimeRangeChanged);

            #region 28 days schedule hack

            if (AssociatedObject.CurrentViewMode == OutlookCalendarViewMode.MonthView)
            {
                if (AssociatedObject.CurrentViewDateRange.HasValue)
                {
                    // Searches the visual tree below the calendar for the month view; the code
                    // expects one to exist while MonthView mode is active.
                    XamMonthView monthView = Utilities.GetDescendantFromType(AssociatedObject, typeof(XamMonthView), false) as XamMonthView;

                    // A grid longer than four weeks, for example 35 or 42 dates, is replaced by
                    // exactly 28 consecutive days from the range start.
                    if (monthView.VisibleDates.Count > 28)
                    {
                        DateTime start = AssociatedObject.CurrentViewDateRange.Value.Start;
                        monthView.VisibleDates.Clear();

                        for (int i = 0; i < 28; i++)
                        {
                            monthView.VisibleDates.Add(start.AddDays(i));
                        }
                    }
                }
            }
            #endregion

            _currentViewDateRangeProperty.AddValueChanged(AssociatedObject, AssociatedObject_SelectedTimeRangeChanged);

            // Read after any trimming above, so the value pushed to the binding is the calendar's
            // current range.
            CurrentDateRangeInView = AssociatedObject.CurrentViewDateRange;
        }

        private void AssociatedObject_SelectedActivitiesChanged(object sender, SelectedActivitiesChangedEventArgs e)
        {
            // Snapshot of the data objects behind all currently selected activities; it is used
            // both to add new selections and to detect deselected ones.
            List<object> dataItems = AssociatedObject.SelectedActivities.Select(p => p.DataItem).ToList();

            foreach (object item in dataItems)
            {
                // The Contains checks keep repeated selection events from adding the same item
                // twice.
                if (item is PeriodAppointmentEntity)
                {
                    if (!SelectedTaskDataItems.Contains(item))
                    {
                        SelectedTaskDataItems.Add(item);
                    }
                }
                else if (item is PeriodEntity)
                {
                    if (!SelectedTaskDataItems.Contains(item))
                    {
                        SelectedTaskDataItems.Add(item);
                    }
                }
                else if (item is TrainingModuleAppointmentEntity)
                {
                    if (!SelectedActivityDataItems.Contains(item))
                    {
                        SelectedActivityDataItems.Add(item);
                    }
                }
            }

            // Removals are collected first, because removing from a list while enumerating it with
            // foreach would invalidate the enumerator.
            List<object> unSelectedItems = new List<object>();

            foreach (object item in SelectedActivityDataItems)
            {
                if (!dataItems.Contains(item))
                {
                    unSelectedItems.Add(item);
                }
            }

            foreach (object item in SelectedTaskDataItems)
            {
                if (!dataItems.Contains(item))
                {
                    unSelectedItems.Add(item);
                }
            }

            foreach (object item in unSelectedItems)
            {
                // Each item is removed from the list that matches its type; for example, a
                // deselected PeriodEntity is removed from SelectedTaskDataItems only.
                if (item is PeriodAppointmentEntity || item is PeriodEntity)
                {
                    SelectedTaskDataItems.Remove(item);
                }
                else if (item is TrainingModuleAppointmentEntity)
                {
                    SelectedActivityDataItems.Remove(item);
                }
            }
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Nullable so that an empty range can be passed through; the getter's as-cast returns null
        /// when no value is set.
        /// </summary>
        public DateRange? CurrentDateRangeInView
        {
            get { return GetValue(CurrentDateRangeInViewProperty) as DateRange?; }
            set { SetValue(CurrentDateRangeInViewProperty, value); }
        }

        /// <summary>
        /// Must be bound to a non-null list; the behaviour adds and removes items in place and
        /// never replaces the list.
        /// </summary>
        public IList SelectedTaskDataItems
        {
            get { return (IList)GetValue(SelectedTaskDataItemsProperty); }
            set { SetValue(SelectedTaskDataItemsProperty, value); }
        }

        public IList SelectedActivityDataItems
        {
            get { return (IList)GetValue(SelectedActivityDataItemsProperty); }
            set { SetValue(SelectedActivityDataItemsProperty, value); }
        }

        #endregion
    }
}
