/*
 * Base for algorithms that work on a list of result curves with a weight, whose stop returns the
 * algorithm to OutputCreated so it can be started again.
 */
using System.Collections.Generic;
using ObraNex.MLD.DriverBase.Attributes;

namespace ObraNex.MLD.DriverBase.AbstractAlgorithm.EvaluationAlg
{
    /// <summary>
    /// Abtsrakte Klasse für Algorithmen, die mit Ergebniskurven als Datenquelle arbeiten
    /// </summary>

    [AlgorithmVersion(Version = "1.0")]
    public abstract class AbstractResultBasedAlgorithm : AbstractMeasurementAlgorithm
    {
        private List<Curve> _resultCurves = new List<Curve>();

        public List<Curve> ResultCurves
        {
            get
            {
                return _resultCurves;
            }
            set
            {
                _resultCurves = value;
            }

        }

        /// <summary>
        /// Unlike the base DoStop, this stops in any state and ends at OutputCreated instead of
        /// Stopped.
        /// </summary>
        public override void DoStop()
        {
            stop();
            State = AbstractMeasurementAlgorithmStateEnum.OutputCreated;
        }

        private double _weight;
        public virtual double Weight
        {
            get
            {
                return _weight;
            }
            set
            {
                _weight = value;
            }
        }
    }
}
