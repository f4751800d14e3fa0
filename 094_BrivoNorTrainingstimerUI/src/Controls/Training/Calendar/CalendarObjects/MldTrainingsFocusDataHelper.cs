using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects
{
    /// <summary>
    /// Rechnet Belastungsstufen in Prozentanteile um und liefert die MLD-Trainingsschwerpunkte eines Zeitraums.
    /// </summary>
    public static class MldTrainingsFocusDataHelper
    {
        /// <summary>
        /// Der Anteil jedes Werts an der Summe in Prozent (Summe 100); bei Summe 0 alle 0.
        /// </summary>
        public static Dictionary<Guid, decimal> CalculatePercentageValues(Dictionary<Guid, decimal> values)
        {
            Dictionary<Guid, decimal> result = new Dictionary<Guid, decimal>();
            decimal sum = values.Values.Sum();
            foreach (KeyValuePair<Guid, decimal> pair in values)
                result.Add(pair.Key, sum == 0 ? 0 : pair.Value * 100 / sum);
            return result;
        }

        /// <summary>
        /// Die Trainingsschwerpunkte der Tests der Person im Zeitraum [from, to).
        /// </summary>
        public static List<TrainingsFocusEntity> GetTrainingsFocusEntitiesInTimeframe(PersonEntity person, DateTime from, DateTime to)
        {
            return TrainingsFocusDAC.Instance.FindByPersonAnTimeFrame(person, from, to);
        }
    }
}
