using System;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
    /// <summary>
    /// Die Druck- und die Zugaktion einer Laststufe des Bankdrücktests.
    /// </summary>
    [Serializable]
    public class PressureStrokeActionPair
    {
        public PressureStrokeActionPair(ActionEntity pressureActionEntity, ActionEntity strokeActionEntity)
        {
            PressureActionEntity = pressureActionEntity;
            StrokeActionEntity = strokeActionEntity;
        }

        public ActionEntity PressureActionEntity { get; private set; }

        public ActionEntity StrokeActionEntity { get; private set; }

        /// <summary>
        /// Last der Stufe (ActionEntity.BenchTestPressureStrokeIntDict).
        /// </summary>
        public int LoadLevel
        {
            get
            {
                int load;
                ActionEntity action = PressureActionEntity ?? StrokeActionEntity;
                return ActionEntity.BenchTestPressureStrokeIntDict.TryGetValue(action.ActionID, out load) ? load : 0;
            }
        }

        /// <summary>
        /// Anzeige in der Auswahlliste der Laststufe, z.B. "40 %".
        /// </summary>
        public override string ToString()
        {
            return LoadLevel + " %";
        }
    }
}
