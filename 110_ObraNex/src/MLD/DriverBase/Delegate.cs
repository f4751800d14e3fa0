namespace ObraNex.MLD.DriverBase
{
    /// <summary>
    /// This delegate is used to fire an progess-event
    /// </summary>
    /// <param name="s">the caller</param>
    /// <param name="i">the progress in %</param>
    public delegate void MyDelegate(object s, int i);
}
