namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar
{
    /// <summary>
    /// Zustand eines Kalenderobjekts beim Ziehen mit der Maus.
    /// </summary>
    public enum ECalendarObjectResizeState
    {
        None,
        LeftEnabled,
        RightEnabled,
        Move
    }
}
