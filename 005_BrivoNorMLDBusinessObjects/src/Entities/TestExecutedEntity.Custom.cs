using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.MLD.BusinessObjects.Custom.Jump;
using BrivoNor.MLD.BusinessObjects.Custom.TrainingEvaluation;
using BrivoNor.MLD.BusinessObjects.DAC;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
    public partial class TestExecutedEntity
    {
        /// <summary>
        /// Die als gültig gewählten Aktionen dieses Tests.
        /// </summary>
        public List<ExecutedActionEntity> ValidExecutedActionLstObj
        {
            get { return ExecutedActionLstObj.Where(x => x.IsSelectedAsValid == true).ToList(); }
        }

        /// <summary>
        /// Die Referenzaktion, auf die die Werte skaliert werden (ReferenceExecutedActionID), sonst null.
        /// </summary>
        public ExecutedActionEntity ReferenceExecutedActionEntityForScaling
        {
            get
            {
                if (!ReferenceExecutedActionID.HasValue)
                    return null;
                return ExecutedActionDAC.Instance.FindByPrimaryKey(ReferenceExecutedActionID.Value);
            }
            set { ReferenceExecutedActionID = value == null ? (Guid?)null : value.ExecutedActionID; }
        }

        /// <summary>
        /// Fitnessfaktor dieses Tests (Trainingsauswertung seiner Testsuite), 0 wenn er nicht berechnet werden kann.
        /// </summary>
        public decimal FormulaResultFitnessFactor
        {
            get { return TrainingEvaluationCalculationFacade.Instance.CalculateFitnessFactor(this) ?? 0; }
        }

        /// <summary>
        /// Abfall der Leistungskurve der Elastosprünge über die Last: Rückgang der relativen Maximalleistung
        /// (PARAMETER_PMAX_REL) in Prozent des Werts bei der kleinsten Last je 100 % zusätzlicher Last
        /// (Ausgleichsgerade über die gültigen Sprünge); null bei weniger als zwei Laststufen.
        /// Die Auswertung der belasteten Sprünge setzt den Abfall, den sie zeichnet; der gilt dann.
        /// </summary>
        public double? CurveGradientElasto
        {
            get { return _curveGradientElasto ?? curveGradient(ValidExecutedActionLstObj.Where(x => ActionEntity.IsElastoAction(x.ActionObj))); }
            set { _curveGradientElasto = value; }
        }

        [NonSerialized]
        private double? _curveGradientElasto;

        /// <summary>
        /// Mittel der Kurvenabfälle der Elasto- und der Statosprünge (siehe CurveGradientElasto).
        /// </summary>
        public decimal? CurveGradientElastoStato
        {
            get
            {
                double? elasto = CurveGradientElasto;
                double? stato = CurveGradientStato;
                if (!elasto.HasValue || !stato.HasValue)
                    return null;
                return Math.Round((decimal)((elasto.Value + stato.Value) / 2), 2);
            }
        }

        private static double? curveGradient(IEnumerable<ExecutedActionEntity> actions)
        {
            int number = BrivoNor.MLD.BusinessObjects.Custom.Const.MldConstants.Parameter.PARAMETER_PMAX_REL.Number;
            List<KeyValuePair<double, double>> points = new List<KeyValuePair<double, double>>();
            foreach (ExecutedActionEntity action in actions)
            {
                decimal? value = action.GetParameterValue(number);
                int? load = action.ActionObj.LoadLevel;
                if (value.HasValue && load.HasValue)
                    points.Add(new KeyValuePair<double, double>(load.Value, (double)value.Value));
            }
            if (points.Select(x => x.Key).Distinct().Count() < 2)
                return null;
            double mx = points.Average(x => x.Key), my = points.Average(x => x.Value);
            double slope = points.Sum(x => (x.Key - mx) * (x.Value - my)) / points.Sum(x => (x.Key - mx) * (x.Key - mx));
            double minLoad = points.Min(x => x.Key);
            double atMin = my + slope * (minLoad - mx);
            if (atMin == 0)
                return null;
            return -slope * 100 / atMin * 100;
        }

        /// <summary>
        /// True, wenn der Test alle gesetzten Kriterien des Filters erfüllt.
        /// </summary>
        public bool IsInFilter(TestExecutedFilter filter)
        {
            if (filter == null)
                return true;
            if (filter.PerformanceFilter != null && PerformanceFilterID != filter.PerformanceFilter.PerformanceFilterID)
                return false;
            if (filter.OnlyTestsInProfile && IsInProfile != true)
                return false;
            if (filter.TestSuite != null && TestSuiteID != filter.TestSuite.TestSuiteID)
                return false;
            if (filter.OnlyUseCompletedTests && IsValid != true)
                return false;
            if (filter.PersonEntity != null && PersonID != filter.PersonEntity.PersonID)
                return false;
            return true;
        }
    }
}
