namespace BrivoNor.BelmeVioCore.RF.Interfaces
{
    /// <summary>
    /// A stored report: its name, its layout as text, the data source type a new layout binds to,
    /// and the report it is embedded in.
    /// </summary>
    public interface IReportDescription
    {
        string Name { get; set; }

        string ReportData { get; set; }

        object DatasourceForInitializing { get; set; }

        IReportDescription ParentReportDescription { get; }
    }
}
