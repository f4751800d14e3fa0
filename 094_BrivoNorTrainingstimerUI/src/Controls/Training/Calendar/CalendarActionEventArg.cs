using System;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar
{
    /// <summary>
    /// Aktionen, die der Kalender an seinen Besitzer meldet.
    /// </summary>
    public enum CalendarActionEnum
    {
        NewTrainingModuleAppointment,
        SaveWellBeingState,
        DeleteWellBeingState,
        AddPeriod,
        EditPeriod,
        DeletePeriod,
        AddPeriodAppointment,
        EditPeriodAppoimtment,
        DeletePeriodAppointment
    }

    /// <summary>
    /// Die gemeldete Aktion und ihr Objekt (Kalenderobjekt oder Entity).
    /// </summary>
    public class CalendarActionEventArg : EventArgs
    {
        public CalendarActionEventArg(CalendarActionEnum action, object arg)
        {
            Action = action;
            Arg = arg;
        }

        public CalendarActionEnum Action { get; private set; }

        /// <summary>Der Besitzer kann das Objekt ersetzen (ein neuer Termin statt des gezogenen Moduls).</summary>
        public object Arg { get; set; }
    }
}
