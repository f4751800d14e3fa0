using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.WpfViewModel.ViewModels
{
    /// <summary>
    /// Dialog of a period or a period appointment of the calendar (PeriodAppointmentView); the
    /// view binds to the shown object.
    /// </summary>
    public class PeriodAppointmentViewModel : TrtBaseViewModel
    {
        public PeriodAppointmentViewModel(PeriodAppointmentEntity periodAppointment)
        {
            PeriodAppointmentObj = periodAppointment;
        }

        public PeriodAppointmentViewModel(PeriodEntity period)
        {
            PeriodObj = period;
        }

        public PeriodAppointmentEntity PeriodAppointmentObj { get; private set; }

        public PeriodEntity PeriodObj { get; private set; }
    }
}
