using System.Configuration;
using ObraNex.MLD.DriverBase.Attributes;

namespace ObraNex.MLD.DriverBase.AbstractAlgorithm.EvaluationAlg
{
    /// <summary>
    /// Goniometer: nimmt den Winkelstrom (Grad) des Goniometers als Eingang. Sprung- und
    /// Isometrie-Auswertung lesen den Winkel über InputDataStreamList[0] mit.
    /// </summary>
    [AlgorithmVersion(Version = "1.0")]
    public class GonioAlgorithm : AbstractMeasurementAlgorithm
    {
        public override void SetInputConfigured()
        {
            base.SetInputConfigured();
            if (WorkingDataStreamList != null && WorkingDataStreamList.Count < 1)
                throw new ConfigurationErrorsException("zu wenig Inputs");
        }

        /// <summary>
        /// Der Winkel wird von den Auswertungen direkt aus dem Eingang gelesen; hier ist nichts zu rechnen.
        /// </summary>
        protected override void doWork()
        {
        }
    }
}
