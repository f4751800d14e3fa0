using System;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom.ReportConfiguration
{
    /// <summary>
    /// The prepared calendar report: the chosen statistics period and its calendar resource.
    /// </summary>
    public class TrtReportContainer
    {
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public CalendarResourceEntity CalendarResourceObj { get; set; }
    }
}
