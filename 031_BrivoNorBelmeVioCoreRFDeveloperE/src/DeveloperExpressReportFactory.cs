using BrivoNor.BelmeVioCore.RF.DeveloperExpress.Template;
using BrivoNor.BelmeVioCore.RF.Interfaces;

namespace BrivoNor.BelmeVioCore.RF.DeveloperExpress
{
    /// <summary>
    /// Makes the DevExpress report of a stored description: an EmptyReport that takes the
    /// description's layout, or writes its own into a description that has none yet.
    /// </summary>
    public class DeveloperExpressReportFactory : IReportFactory
    {
        public IReport GetReport(IReportDescription reportDescription)
        {
            EmptyReport report = new EmptyReport();
            report.ReportDescription = reportDescription;
            return report;
        }
    }
}
