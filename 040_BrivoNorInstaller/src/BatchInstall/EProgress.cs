namespace BrivoNor.Installer.BatchInstall
{
    /// <summary>
    /// State of one step in the batch list. The number is the index of the step's icon in the
    /// list's image list (ProgressItem keeps it as ImageIndex).
    /// </summary>
    public enum EProgress
    {
        Waiting = 0,
        InProgress = 1,
        Done = 2,
        Failed = 3
    }
}
