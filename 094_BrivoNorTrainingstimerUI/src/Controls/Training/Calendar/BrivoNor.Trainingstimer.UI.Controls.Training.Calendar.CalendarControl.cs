/*
 * Holds the state of a calendar control that draws weeks of days with symbol boxes and appointment
 * objects, and hooks up its mouse input. Some lists hold objects built from loaded data, and
 * others are rebuilt on every redraw for hit-testing. Mouse handlers send input to the object
 * found under the pointer, or to the object that currently holds the mouse.
 */
namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using BrivoNor.Trainingstimer.UI.Assistent;
    using BrivoNor.Trainingstimer.UI.Properties;
    using BrivoNor.Trainingstimer.BusinessObjects.Entities;
    using BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects;
    using BrivoNor.Trainingstimer.BusinessObjects.Custom;
    using BrivoNor.Trainingstimer.BusinessObjects.Custom.WeekMonthSummary;
    using BrivoNor.MLD.LicenceManager.BusinessObjects.Custom;
    using BrivoNor.MLD.UI.Controls.Analyse;

    public partial class CalendarControl : BrivoNor.Win.GdiControls.DoubleBufferControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Signature of CalendarAction, raised through OnCalendarAction for add, edit and delete
        /// requests on appointments.
        /// </summary>
        public delegate void CalendarActionEventHandler(object sender, CalendarActionEventArg cae);

        private List<CalendarObject> _calendarObjects = new List<CalendarObject>();
        /// <summary>
        /// Sent with each data request; it picks which week summary object type RefreshData builds.
        /// </summary>
        private WeekSummaryEnum _weekSummaryEnum = WeekSummaryEnum.WeekSummaryWellBeing;
        private EmptyCellObject _selectedEmptyCellObject = null;
        /// <summary>
        /// Set on mouse down to the object under the pointer; while set, it alone receives mouse
        /// moves, and mouse up releases it.
        /// </summary>
        private AbstractCalenderObject _mouseLockedObject = null;
        private AbstractCalenderObject _lastMouseMoveObject = null;
        private bool? _isAnalyseToolEnabled = null;
        /// <summary>
        /// Hit-test list, cleared and refilled on each redraw; findCalendarObject returns the last
        /// match, so objects added later win.
        /// </summary>
        private List<AbstractCalenderObject> _abstractCalendarObjects = new List<AbstractCalenderObject>();
        /// <summary>
        /// Objects built from loaded data; addFreeTextBox reuses the one for a day, or creates an
        /// empty one.
        /// </summary>
        private List<CalendarDayFreeTextObject> _usedCalendarDayFreeTextObjects = new List<CalendarDayFreeTextObject>();
        private List<CalendarDayFreeTextObject> _calendarDayFreeTextObjects = new List<CalendarDayFreeTextObject>();
        private List<WellBeingObject> _usedWellBeingEntities = new List<WellBeingObject>();
        private List<WellBeingObject> _wellBeingEntities = new List<WellBeingObject>();
        private List<CalendarDayGroupSummaryObject> _calendarDayGroupSummaryObjects = new List<CalendarDayGroupSummaryObject>();
        private List<MldFitnessObject> _mldFitnessObjects = new List<MldFitnessObject>();
        private List<AbstractWeekSummaryObject> _weekSummaryObjects = new List<AbstractWeekSummaryObject>();
        private MonthSummaryObject _monthSummaryObject = null;
        /// <summary>
        /// Snapshot of the drawn calendar that ClearOldPosition copies from; OnResize nulls it so
        /// the next redraw retakes it.
        /// </summary>
        private Graphics _emptyCalendar = null;
        private Bitmap _emptyCalndarBMP = null;
        private List<TrainingModuleCalendarControl> _selectedTrainingModuleAppointmentObjects = new List<TrainingModuleCalendarControl>();

        public CalendarControl()
        {
            InitializeComponent();
            // Handlers are attached only when at least one database environment exists.
            if (BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments.Count > 0)
            {
                base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.MouseMove += new MouseEventHandler(CalendarControl_MouseMove);
                this.MouseDown += new MouseEventHandler(CalendarControl_MouseDown);
                this.MouseUp += new MouseEventHandler(CalendarControl_MouseUp);
                this.MouseLeave += new EventHandler(CalendarControl_MouseLeave);
                this.DoubleClick += new EventHandler(CalendarControl_DoubleClick);
                this.MouseClick += new MouseEventHandler(CalendarControl_MouseClick);
            }
        }
    }
}
