using System;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
    /// <summary>
    /// Der Elasto- (Counter-Movement-) und der Statosprung (Squat Jump) einer Laststufe der belasteten
    /// Sprünge; die Auswertungen zeigen beide nebeneinander.
    /// </summary>
    [Serializable]
    public class ElastoStatoActionPair
    {
        public ElastoStatoActionPair(ActionEntity elastoAction, ActionEntity statoAction)
        {
            ElastoAction = elastoAction;
            StatoAction = statoAction;
        }

        public ActionEntity ElastoAction { get; private set; }

        public ActionEntity StatoAction { get; private set; }

        /// <summary>
        /// Last in Prozent des Körpergewichts (100 bis 200).
        /// </summary>
        public int LoadLevel
        {
            get { return (ElastoAction ?? StatoAction).LoadLevel ?? 0; }
        }

        /// <summary>
        /// Anzeige in den Auswahllisten der Laststufe, z.B. "140 %".
        /// </summary>
        public override string ToString()
        {
            return LoadLevel + " %";
        }
    }
}
