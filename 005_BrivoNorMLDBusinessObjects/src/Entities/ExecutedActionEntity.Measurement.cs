using System;
using static ObraNex.MLD.DriverBase.AbstractAlgorithm.EvaluationAlg.AbstractJumpBaseAlgorithm;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
    /// <summary>
    /// Übernahme der Ergebnisse des Sprungalgorithmus in die Aktion: das Parameterfeld (200 Plätze, Platz i
    /// in Spalte P&lt;i&gt;) und die Zeitmarken der Kurve.
    /// </summary>
    public partial class ExecutedActionEntity
    {
        private const int PARAMETER_COUNT = 200;

        /// <summary>
        /// Platz 0 des Parameterfelds: der Qualitätscode, den der Algorithmus jeder Auswertung gibt.
        /// </summary>
        private const int JUMP_QUALITY_CODE_NUMBER = 0;

        /// <summary>
        /// Übernimmt das Parameterfeld: Platz i wird P&lt;i&gt;. Leere Plätze und Werte, die keine Zahl
        /// sind (NaN, unendlich, außerhalb des Wertebereichs), werden null; die Werte werden auf die
        /// sechs Nachkommastellen der Spalten gerundet.
        /// </summary>
        public void Load(double?[] jumpParameter)
        {
            for (int i = 0; i < PARAMETER_COUNT; i++)
            {
                double? value = jumpParameter != null && i < jumpParameter.Length ? jumpParameter[i] : null;
                SetParameterValue(toColumnValue(value), i);
            }
        }

        private static decimal? toColumnValue(double? value)
        {
            if (!value.HasValue || double.IsNaN(value.Value) || double.IsInfinity(value.Value)
                || Math.Abs(value.Value) >= 1e12)
                return null;
            return Math.Round((decimal)value.Value, 6);
        }

        /// <summary>
        /// Übernimmt die Zeitmarken (Abtastwerte) der Auswertung, die Abtastrate und die Flugzeit.
        /// </summary>
        public void Load(TimeResultMarkerType timeResultMarker)
        {
            TriggerOn = timeResultMarker.triggeron;
            Jumped = timeResultMarker.jumped;
            Landed = timeResultMarker.landed;
            Fmax = timeResultMarker.Fmax;
            Vmax = timeResultMarker.vmax;
            Pmax = timeResultMarker.Pmax;
            Smax = timeResultMarker.smax;
            V0 = timeResultMarker.v0;
            F110 = timeResultMarker.F110;
            FLastHalbe = timeResultMarker.FLastHalbe;
            RuhePos = timeResultMarker.ruhePos;
            EndJump = timeResultMarker.EndJump;
            Vmin = timeResultMarker.vmin;
            FmaxGlobal = timeResultMarker.Fmaxglobal;
            SampleRate = (short)Math.Round(timeResultMarker.SampleRate);
            JumpedTimeSec = timeResultMarker.JumpedTime;
        }

        /// <summary>
        /// True, wenn die Auswertung Werte geliefert hat: der Qualitätscode ist gesetzt und mindestens ein
        /// weiterer Parameter hat einen Wert.
        /// </summary>
        public bool HasCorrectValues
        {
            get
            {
                if (!GetParameterValue(JUMP_QUALITY_CODE_NUMBER).HasValue)
                    return false;
                for (int i = JUMP_QUALITY_CODE_NUMBER + 1; i < PARAMETER_COUNT; i++)
                    if (GetParameterValue(i).HasValue)
                        return true;
                return false;
            }
        }

        /// <summary>
        /// Anzeige in den Auswahllisten: Name der Aktion und Zeit der Ausführung.
        /// </summary>
        public string ExecutedActionName
        {
            get
            {
                string name = ActionObj == null ? string.Empty : ActionObj.LocalizedName;
                if (ObjectCreatedDateTime.HasValue)
                    name += " " + ObjectCreatedDateTime.Value.ToString("HH:mm:ss");
                return name;
            }
        }
    }
}
