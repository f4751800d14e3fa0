namespace BrivoNor.BelmeVioCore.RF.Interfaces
{
    /// <summary>
    /// Makes the report of a report engine for a stored description.
    /// </summary>
    public interface IReportFactory
    {
        IReport GetReport(IReportDescription reportDescription);
    }
}
