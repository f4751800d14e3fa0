using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.ImportExport
{
    /// <summary>
    /// Finds the records that head a tree (no parent: "orphans") for the training data export.
    /// The children are exported nested inside their parent. calendarResourceIDs returns the
    /// calendar resources of the filter (null = all), which the export applies to every level.
    /// </summary>
    public static class TrainingExportFilterExtensions
    {
        public static IEnumerable<TrainingModuleAppointmentEntity> FindOrphansByFilter(this TrainingModuleAppointmentDAC dac, out IEnumerable<Guid> calendarResourceIDs, TrainingExportFilter filter, Database dbSession)
        {
            calendarResourceIDs = filter == null ? null : filter.CalendarResourceIDs;
            return dac.FindByParentTrainingModuleAppointmentID(dbSession ?? dac.DefaultDBEnvironment.Database, null);
        }

        public static IEnumerable<PeriodEntity> FindOrphansByFilter(this PeriodDAC dac, out IEnumerable<Guid> calendarResourceIDs, TrainingExportFilter filter, Database dbSession)
        {
            calendarResourceIDs = filter == null ? null : filter.CalendarResourceIDs;
            return dac.FindByPeriodParentID(dbSession ?? dac.DefaultDBEnvironment.Database, null);
        }

        public static IEnumerable<PeriodAppointmentEntity> FindOrphansByFilter(this PeriodAppointmentDAC dac, out IEnumerable<Guid> calendarResourceIDs, TrainingExportFilter filter, Database dbSession)
        {
            calendarResourceIDs = filter == null ? null : filter.CalendarResourceIDs;
            return dac.FindByPeriodAppointmentParentID(dbSession ?? dac.DefaultDBEnvironment.Database, null);
        }
    }
}
