/*
 * Dialog factory for the schedule control that keeps the base activity dialog but declares support
 * for appointments only.
 */
using Infragistics.Controls.Schedules;
using System.Windows;

namespace BrivoNor.Trainingstimer.WpfUI.Custom
{
    public class ScheduleDialogFactory : ScheduleDialogFactoryBase
    {
        public override FrameworkElement CreateActivityDialog(FrameworkElement container, XamScheduleDataManager dataManager, ActivityBase activity, bool allowModifications, bool allowRemove)
        {
            return base.CreateActivityDialog(container, dataManager, activity, allowModifications, allowRemove);
        }

        /// <summary>
        /// Returns only the Appointment flag, so no other activity type is declared as supported.
        /// </summary>
        public override ActivityTypes SupportedActivityDialogTypes
        {
            get
            {
                return ActivityTypes.Appointment;
            }
        }
    }
}
