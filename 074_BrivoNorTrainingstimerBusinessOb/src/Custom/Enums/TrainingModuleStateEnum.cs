namespace BrivoNor.Trainingstimer.BusinessObjects.Custom.Enums
{
    /// <summary>
    /// Enumeration TrainingModuleStateEnum for holding the state of a training module
    /// </summary>
    public enum TrainingModuleStateEnum
    {
        /// <summary>
        /// Starts at 1, so a default value of 0 matches no named state.
        /// </summary>
        Planned = 1,
        Done = 2,
        // Mode of the calendar form in which planned modules are adapted; no module has it.
        AdaptMode = 3
    }
}
