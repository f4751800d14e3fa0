using System.Windows;
using System.Windows.Controls;
using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Trainingstimer.WpfUI.Controls;
using Infragistics.Controls.Schedules;
using BrivoNor.Core;
using BrivoNor.Core.Wpf.ViewModels;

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

        /// <summary>
        /// The view model offers no command of its own: OK closes with a positive result, as
        /// BorderlessDialog's cancel button closes with a negative one.
        /// </summary>
        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            (this.DataContext as AbstractCoreViewModel).DialogResult = true;
        }
    }
}
