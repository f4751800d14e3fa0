/*
 * Hosts the training-module appointment calendar as a CalendarBaseControl and adapts the views it
 * creates. The constructor raises IsLoading, runs the designer setup, wires the Load and filter
 * events, and applies the current date and day names. When the data filter changes, its values are
 * passed on and a time change is invoked. When the month and week views are created, they are
 * configured the same way. PublicStuff holds static fields that are shared by every calendar
 * instance. Most overrides only forward to the base class.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;
using BrivoNor.Win.GdiControls;
using BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects;
using BrivoNor.Trainingstimer.BusinessObjects.DAC.Base;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Controls.Base;
using IWTB = BrivoNor.Win.IBOFListControls.IBOFToolBar;
using DCF = BrivoNor.Businessobjects.DataControllerFactory;
using BrivoNor.Win.IBOFListControls;


namespace BrivoNor.Trainingstimer.UI.Controls.Training.CalendarTrainingModuleAppointment
{
    /// <summary>
    /// Static fields, so one executed-tests form and one request time are shared by all calendars.
    /// </summary>
    public class PublicStuff
    {
        public static CalendarExecutionForm _executedTestsForm = null;
        /// <summary>
        /// DateTime.MaxValue is the starting value of the last request time.
        /// </summary>
        public static DateTime _lastShowExecutedTestsForm_Request = DateTime.MaxValue;
        public static double _minimumTimeBeforeShowExecutedForm = 200;

    }

    public partial class Calendar : CalendarBaseControl 
    {
        WeekView _weekView;
        public WeekView WeekView
        {
            get { return this._weekView; }
        }

        MonthView _monthView;
        


        /// <summary>
        /// Is true only while the constructor or OnInitializeLayout runs. Because it is reset in
        /// finally blocks, it also returns to false after an exception.
        /// </summary>
        private bool isLoading = false;
        public bool IsLoading
        {
            get { return isLoading; }
        }

        public Calendar()
        {
            try
            {
                isLoading = true;

                _resourceCalendarBindingSource = calendarInfo1.ResourceCalendar;

                InitializeComponent();
                this.Load += new EventHandler(Calendar_Load);
                this.calendarDataFilter.FilterChanged += new ColumnFilterChangedEventHandler(calendarDataFilter_FilterChanged);
                setCurrentDate(_currentDate);
                setFormatsDayNames(_dayNames);

                this.Controls.Add(PublicStuff._executedTestsForm);
            }
            catch (Exception ex)
            {
                // The exception is handed to ExceptionTakeOver and not rethrown, so construction
                // finishes even if a setup step failed, and isLoading is still reset.
                BrivoNor.ExceptionHandling.Core.ExceptionHelper.ExceptionTakeOver(ex, true);
            }
            finally
            {
                isLoading = false;
            }
        }

        

        /// <summary>
        /// The filter's current values are collected into the SortedList by reference and applied
        /// to the resource data before invokeTimeChanged runs, so that the update already sees the
        /// new filter.
        /// </summary>
        void calendarDataFilter_FilterChanged(object sender, ColumnFilterChangedEventArgs e)
        {
            SortedList sl = new SortedList();
            calendarDataFilter.GetValuesForSort(ref sl);
            setAdditionalDataToRCId(sl);
            invokeTimeChanged();
        }

        /// <summary>
        /// On load, the window is forced back to its normal state and placed centred on its parent.
        /// </summary>
        void Calendar_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Gives the base class the calendarInfo1 instance as the CalendarInfo it uses.
        /// </summary>
        public override CalendarInfo CalendarInfo
        {
            get { return calendarInfo1; }
        }

        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            try
            {
                isLoading = true;
                base.OnInitializeLayout(e);
                // Turns active appearances off after the base layout has run, so this setting is
                // not overwritten by it.
                e.Layout.ActiveAppearancesEnabled = false;
            }
            catch (Exception ex)
            {
                BrivoNor.ExceptionHandling.Core.ExceptionHelper.ExceptionTakeOver(ex, true);
            }
            finally
            {
                isLoading = false;
            }
        }


        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
        }

        /// <summary>
        /// Resets the DAC's list query before the base refresh, so that the refresh queries anew.
        /// The cast throws InvalidCastException if the DAC is of another type.
        /// </summary>
        public override void RefreshComponentData()
        {
            ((TrainingModuleAppointmentEntityDAC)_tmaeBindingDAC).TriggerResetListQuery(false);
            base.RefreshComponentData();

        }

        #region Zeitplan-Views


        /// <summary>
        /// This event is fired when the Calendar 
        /// control creates a day view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void calendar_DayViewCreated(object sender, DayViewCreatedEventArgs e)
        {

        }

        /// <summary>
        /// This event is fired when the Calendar view
        /// control (DayView, MonthView, WeekView or
        /// TimelineView) has initialized a layout
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void calendar_ViewInitializeLayout(object sender, ViewLayoutEventArgs e)
        {
            // Applies the appointment styles to the layout of every view that initialises one.
            setAppointmentStyles(e.ViewStyle.Layout);
        }

        private void calendar_MonthViewCreated(object sender, MonthViewCreatedEventArgs e)
        {
            _monthView = e.MonthView;
            init_Month_or_Week_View(e.MonthView);
            // GetType() == typeof(...) matches the exact type only, not a subclass. The large step
            // forward and then back leaves the view on the range it started with.
            if (CurrentCalendar.ActiveView.GetType() == typeof(MonthView))
            {
                CurrentCalendar.ActiveView.Scroll(ScrollDirection.LargeForward);
                CurrentCalendar.ActiveView.Scroll(ScrollDirection.LargeBackward);
            }
            
        }

        private void calendar_WeekViewCreated(object sender, WeekViewCreatedEventArgs e)
        {
            _weekView = e.WeekView;
            init_Month_or_Week_View(e.WeekView);
            // Same steps as for the month view, here for the week view.
            if (CurrentCalendar.ActiveView.GetType() == typeof(WeekView))
            {
                CurrentCalendar.ActiveView.Scroll(ScrollDirection.LargeForward);
                CurrentCalendar.ActiveView.Scroll(ScrollDirection.LargeBackward);
            }
        }


        //Init Week- or MonthView 
        private void init_Month_or_Week_View(CalendarView cv)
        {
            // Shared setup for month and week views: no scroll buttons, the view repositions
            // whenever the date changes, and only items may be dragged.
            cv.ShowScrollButtons = false;
            cv.NavigationStyle = ViewNavigationStyle.AlwaysRepositionOnDateChange;
            cv.AllowItemMoving = AllowItemMoving.Items;

            AppointmentArea m_area = cv.Areas[AppointmentAreaType.Body] as AppointmentArea;
        }


        #endregion
        

        /// <summary>
        /// The base menu is filled first. After that, an appointment under the pointer has its
        /// DataContext cast to a TrainingModuleAppointmentEntity, which throws if the bound object
        /// is of another type.
        /// </summary>
        protected override void OnItemPopulateContextMenu(ItemPopulateContextMenuEventArgs e)
        {
            base.OnItemPopulateContextMenu(e);
            

            UltraCalendarInfo info = calendar.GetCalendarInfo();
            if (info != null)
            {
                UltraCalendarItem ac = info.HitTestItem;
                Appointment sAppointment = ac as Appointment;

                if (sAppointment != null)
                {
                    TrainingModuleAppointmentEntity trainingModuleAppointmentEntity = (TrainingModuleAppointmentEntity)((CalendarBoundaryItemImpl)info.HitTestItem).DataContext;

                }

            }
        }


        DateTime _lastLeaveDateTime = DateTime.MinValue;


        /// <summary>
        /// This override and the ones below it only forward to the base class.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }

        protected override void OnItemDoubleClicked(ItemDoubleClickedEventArgs e)
        {
            base.OnItemDoubleClicked(e);
        }

        

        protected override void OnAfterSelectedGroupsChange(AfterCalendarGroupSelectionChangedEventArgs e)
        {
            base.OnAfterSelectedGroupsChange(e);
            
        }
        
        protected override void OnAfterSelectedItemsChange(AfterCalendarItemSelectionChangedEventArgs e)
        {
            base.OnAfterSelectedItemsChange(e);
            
        }

        protected override void OnInitialize(EventArgs e)
        {
            base.OnInitialize(e);
        }

        protected override void OnClickCellButton(ClickCellButtonEventArgs e)
        {
            base.OnClickCellButton(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
        }


        private void optionalStuffbUltraTextEditorStart_TextChanged(object sender, EventArgs e)
        {
            // A change in the optional start or end text repaints the whole control.
            this.Refresh();
        }

        private void optionalStuffbUltraTextEditorEnd_TextChanged(object sender, EventArgs e)
        {
            this.Refresh();
        }

        private void appointmentBindingSource_PositionChanged(object sender, EventArgs e)
        {

        }
        
    }
}
