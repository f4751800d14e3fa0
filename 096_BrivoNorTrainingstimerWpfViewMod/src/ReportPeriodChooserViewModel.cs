/*
 * View model for choosing a report period. Initialize must be called first to set the calendar
 * resource and the preset dates. The date properties raise change notifications for the bound
 * view. The print command closes the dialog with a true result, and GetReportContainer then packs
 * the resource and dates into a report container. Without Initialize, the container holds a null
 * resource and default dates.
 */
using System;
using System.Windows.Input;
using BrivoNor.Core.Wpf.Commands;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.ReportConfiguration;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.WpfViewModel.ViewModels
{
    /// <summary>
    /// Dialog before printing the calendar: the user chooses the statistics period of the report
    /// (preset to the visible calendar range); GetReportContainer gives the prepared report.
    /// </summary>
    public class ReportPeriodChooserViewModel : TrtBaseViewModel
    {
        private CalendarResourceEntity _calendarResourceObj;
        private DateTime _startDate;
        private DateTime _endDate;
        private ICommand _printCommand;

        /// <summary>
        /// Assigns through the property setters so the view is notified of both dates.
        /// </summary>
        public void Initialize(CalendarResourceEntity calendarResourceObj, DateTime startDate, DateTime endDate)
        {
            _calendarResourceObj = calendarResourceObj;
            StartDate = startDate;
            EndDate = endDate;
        }

        public DateTime StartDate
        {
            get { return _startDate; }
            set
            {
                _startDate = value;
                OnPropertyChanged();
            }
        }

        public DateTime EndDate
        {
            get { return _endDate; }
            set
            {
                _endDate = value;
                OnPropertyChanged();
            }
        }

        public ICommand PrintCommand
        {
            get
            {
                // The command is created once, on first access. It can execute only while
                // StartDate is not after EndDate: 1 March to 31 March is allowed, but 31 March to
                // 1 March is not.
                return _printCommand ?? (_printCommand = new RelayCommand(() => { DialogResult = true; }, () => StartDate <= EndDate));
            }
        }

        public TrtReportContainer GetReportContainer()
        {
            // Builds a new container from the current values on each call.
            return new TrtReportContainer
            {
                CalendarResourceObj = _calendarResourceObj,
                StartDate = StartDate,
                EndDate = EndDate
            };
        }
    }
}
