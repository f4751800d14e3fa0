using System.Windows;
using System.Windows.Controls;
using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Trainingstimer.WpfUI.Controls;
using Infragistics.Controls.Schedules;
using BrivoNor.Core;

namespace BrivoNor.Trainingstimer.WpfUI.Views
{
    public partial class PeriodAppointmentView : BorderlessDialog
    {
        /// <summary>
        /// Loads only the XAML layout, which may use Infragistics schedule controls; nothing here
        /// reads or sets an appointment.
        /// </summary>
        public PeriodAppointmentView()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
