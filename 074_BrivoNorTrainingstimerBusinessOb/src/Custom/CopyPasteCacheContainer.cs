using System.Collections.Generic;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom
{
    /// <summary>
    /// Hält die durch Kopieren/Einfügen neu angelegten Trainingstermine, bis der Kalender sie übernommen hat.
    /// </summary>
    public class CopyPasteCacheContainer
    {
        private static readonly CopyPasteCacheContainer _instance = new CopyPasteCacheContainer();

        private readonly List<TrainingModuleAppointmentEntity> _trainingModuleAppointmentCacheChanged = new List<TrainingModuleAppointmentEntity>();

        public static CopyPasteCacheContainer Instance
        {
            get { return _instance; }
        }

        /// <summary>Eingefügte, vom Kalender noch nicht übernommene Termine</summary>
        public List<TrainingModuleAppointmentEntity> TrainingModuleAppointmentCacheChanged
        {
            get { return _trainingModuleAppointmentCacheChanged; }
        }
    }
}
