using System;
using System.Collections.Generic;

namespace BrivoNor.Trainingstimer.ImportExport
{
    /// <summary>
    /// Selects the training data to export: the calendar resources (persons, subgroups) whose
    /// appointments and periods are exported. Null means all.
    /// </summary>
    public class TrainingExportFilter
    {
        public List<Guid> CalendarResourceIDs { get; set; }
    }
}
