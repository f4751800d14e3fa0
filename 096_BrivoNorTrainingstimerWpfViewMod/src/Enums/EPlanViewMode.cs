namespace BrivoNor.Trainingstimer.WpfViewModel.Enums
{
    /// <summary>
    /// What the training module dialog is opened for: a new module, editing one, planning it or
    /// recording its execution.
    /// </summary>
    public enum EPlanViewMode
    {
        New,
        Edit,
        Plan,
        Execute
    }
}
