using BrivoNor.Trainingstimer.EnduranceTrainingUI.Controls;

namespace BrivoNor.Trainingstimer.GameTrainingUI.Controls
{
    /// <summary>
    /// Zeile eines Spiel-Übungsparameters: das Spiel hat die Werte der Ausdauer (Subkategorie,
    /// HF avg, Serien, Frequenz, Dauer), so wie sein ExerciseDetailControl das der Ausdauer erweitert.
    /// </summary>
    public class GameTrainingGridRow : EnduranceTrainingGridRow
    {
        public GameTrainingGridRow()
        {
            this.Name = "GameTrainingGridRow";
        }
    }
}
