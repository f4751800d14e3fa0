using System;

namespace ObraNex.MLD.DriverBase.AbstractAlgorithm.EvaluationAlg
{
    /// <summary>
    /// Ergebniskurve eines Auswertealgorithmus (z.B. Gesamtkraft, Geschwindigkeit eines Sprungs).
    /// </summary>
    [Serializable]
    public class Curve
    {
        public string Name { get; set; }

        public double[] Data { get; set; }

        public CurveType CurveType { get; set; }

        public CurvePosition CurvePosition { get; set; }

        /// <summary>
        /// true für die Kurve eines Referenzsprungs (Vergleich in der Anzeige).
        /// </summary>
        public bool IsReferenceCurve { get; set; }
    }
}
