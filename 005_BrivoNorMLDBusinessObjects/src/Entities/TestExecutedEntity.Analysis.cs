using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.Custom.TrainingEvaluation;
using BrivoNor.MLD.BusinessObjects.DAC;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
    /// <summary>
    /// Werte eines Tests für die Auswertungen und den Bericht: Mittel- und Bestwerte je Aktion und Parameter,
    /// die auf den Bestwert skalierten Werte (MldPerson), Kurvenabfälle, Referenztest und Bildschirmfotos
    /// der Graphen. Nichts davon wird gespeichert.
    /// </summary>
    public partial class TestExecutedEntity
    {
        [NonSerialized]
        private Dictionary<Guid, Dictionary<ActionEntity, decimal>> _scaledActionValuesGroupedByParameter;

        /// <summary>
        /// Je Parameter (ParameterID) und Aktion der Mittelwert der gültigen Ausführungen im Verhältnis zum
        /// Bestwert (1 = Bestwert); gefüllt von MldPerson.GetActionValuesScaledThroughBestValue... . Ein
        /// Parameter ohne Wert in diesem Test hat keinen Eintrag, ebenso eine Aktion ohne Wert.
        /// </summary>
        public Dictionary<Guid, Dictionary<ActionEntity, decimal>> ScaledActionValuesGroupedByParameter
        {
            get
            {
                if (_scaledActionValuesGroupedByParameter == null)
                    _scaledActionValuesGroupedByParameter = new Dictionary<Guid, Dictionary<ActionEntity, decimal>>();
                return _scaledActionValuesGroupedByParameter;
            }
            internal set { _scaledActionValuesGroupedByParameter = value; }
        }

        /// <summary>
        /// Die gültigen Ausführungen der Aktion in diesem Test.
        /// </summary>
        private List<ExecutedActionEntity> validExecutedActionsOf(ActionEntity action)
        {
            if (action == null)
                return new List<ExecutedActionEntity>();
            return ValidExecutedActionLstObj.Where(x => x.ActionID == action.ActionID).ToList();
        }

        /// <summary>
        /// Mittelwert des Parameters über die gültigen Ausführungen der Aktion; eine Ausführung ohne Wert
        /// zählt als 0. 0, wenn die Aktion nicht gültig ausgeführt wurde.
        /// </summary>
        public double CalculateAverageValueOfAction(ActionEntity action, ParameterEntity parameter)
        {
            return CalculateAverageValueOfAction(action, parameter, false);
        }

        /// <summary>
        /// Mittelwert des Parameters über die gültigen Ausführungen der Aktion. ignoreMissingValues: nur die
        /// Ausführungen mit Wert zählen (sonst zählt eine ohne Wert als 0). 0, wenn es keine gibt.
        /// </summary>
        public double CalculateAverageValueOfAction(ActionEntity action, ParameterEntity parameter, bool ignoreMissingValues)
        {
            List<ExecutedActionEntity> actions = validExecutedActionsOf(action);
            List<decimal?> values = actions.Select(x => x.GetParameterValue(parameter.Number)).ToList();
            if (ignoreMissingValues)
                values = values.Where(x => x.HasValue).ToList();
            if (values.Count == 0)
                return 0;
            return (double)values.Sum(x => x ?? 0) / values.Count;
        }

        /// <summary>
        /// Mittelwert des Parameters über die gültigen Ausführungen der Aktion, die einen Wert haben; null
        /// wenn keine einen hat.
        /// </summary>
        public decimal? CalculateAverageActionValueOfParameter(ActionEntity action, ParameterEntity parameter)
        {
            List<decimal> values = validExecutedActionsOf(action).Select(x => x.GetParameterValue(parameter.Number))
                .Where(x => x.HasValue).Select(x => x.Value).ToList();
            if (values.Count == 0)
                return null;
            return values.Average();
        }

        /// <summary>
        /// Je gültig ausgeführter Aktion der beste (größte) Wert des Parameters; Aktionen ohne Wert fehlen.
        /// </summary>
        public Dictionary<ActionEntity, double> getBestActionValues(ParameterEntity parameter)
        {
            Dictionary<ActionEntity, double> result = new Dictionary<ActionEntity, double>(ActionEntity.IdComparer);
            foreach (ExecutedActionEntity executedAction in ValidExecutedActionLstObj)
            {
                decimal? value = executedAction.GetParameterValue(parameter.Number);
                ActionEntity action = executedAction.ActionObj;
                if (!value.HasValue || action == null)
                    continue;
                double current;
                if (!result.TryGetValue(action, out current) || (double)value.Value > current)
                    result[action] = (double)value.Value;
            }
            return result;
        }

        /// <summary>
        /// Verletzungsrisiko dieses Tests (Trainingsauswertung seiner Testsuite), 0 wenn es nicht berechnet werden kann.
        /// </summary>
        public decimal FormulaResultInjuryRisk
        {
            get { return TrainingEvaluationCalculationFacade.Instance.CalculateInjuryRisk(this) ?? 0; }
        }

        [NonSerialized]
        private double? _curveGradientStato;

        /// <summary>
        /// Abfall der Leistungskurve der Statosprünge über die Last (wie CurveGradientElasto).
        /// </summary>
        public double? CurveGradientStato
        {
            get { return _curveGradientStato ?? curveGradient(ValidExecutedActionLstObj.Where(x => ActionEntity.IsStatoAction(x.ActionObj))); }
            set { _curveGradientStato = value; }
        }

        /// <summary>
        /// Kurvenabfall der Elastosprünge im Gruppenmittel, wie die Auswertung ihn zeichnet (für den Bericht).
        /// </summary>
        public double? CurveGradientElastoGroup { get; set; }

        /// <summary>
        /// Kurvenabfall der Statosprünge im Gruppenmittel, wie die Auswertung ihn zeichnet (für den Bericht).
        /// </summary>
        public double? CurveGradientStatoGroup { get; set; }

        /// <summary>
        /// Der Test, mit dem die Auswertung diesen vergleicht (für den Bericht), null ohne Vergleich.
        /// </summary>
        public TestExecutedEntity ReferenceTestExecutedObj { get; set; }

        [NonSerialized]
        private Image _maxPerformanceGraphScreenshot;
        [NonSerialized]
        private Image _maxPerformanceGraphScreenshot2;
        [NonSerialized]
        private Image _developmentProfileGraphScreenshot;

        /// <summary>
        /// Bild des Detailgraphen (Maximalleistung) für den Bericht.
        /// </summary>
        public Image MaxPerformanceGraphScreenshot
        {
            get { return _maxPerformanceGraphScreenshot; }
            set { _maxPerformanceGraphScreenshot = value; }
        }

        /// <summary>
        /// Zweites Bild des Detailgraphen (z.B. Reaktivkraftindex 2) für den Bericht.
        /// </summary>
        public Image MaxPerformanceGraphScreenshot2
        {
            get { return _maxPerformanceGraphScreenshot2; }
            set { _maxPerformanceGraphScreenshot2 = value; }
        }

        /// <summary>
        /// Bild des Entwicklungsprofils für den Bericht.
        /// </summary>
        public Image DevelopmentProfileGraphScreenshot
        {
            get { return _developmentProfileGraphScreenshot; }
            set { _developmentProfileGraphScreenshot = value; }
        }

        /// <summary>
        /// Für Export oder Import ausgewählt (Auswahl in der Liste des Exports).
        /// </summary>
        public bool ChoosenForImportExport { get; set; }

        /// <summary>
        /// Ein Test ist abgeschlossen ("abgereist"), sobald sein Tag vorbei ist; danach wird er nicht mehr
        /// ergänzt.
        /// </summary>
        public bool CheckIfTestExecutedEntityIsDeparted()
        {
            return DateTime.Date < DateTime.Today;
        }

        /// <summary>
        /// Die letzte gültige Ausführung der Aktion in einem früheren Test der belasteten Sprünge derselben
        /// Person (Vergleich für die Ratschläge), null wenn es keine gibt.
        /// </summary>
        public ExecutedActionEntity GetLastLoadedJumpExecutedActionForCurrentPerson(Guid actionID)
        {
            IEnumerable<TestExecutedEntity> earlierTests = TestExecutedDAC.Instance.FindByPersonID(PersonID)
                .Where(x => x.TestSuiteID == TestSuiteEntity.LOADED_JUMP_TEST_SUITE && x.TestExecutedID != TestExecutedID && x.DateTime <= DateTime)
                .OrderByDescending(x => x.DateTime);
            foreach (TestExecutedEntity test in earlierTests)
            {
                ExecutedActionEntity executedAction = test.ValidExecutedActionLstObj.Where(x => x.ActionID == actionID)
                    .OrderByDescending(x => x.ObjectCreatedDateTime).FirstOrDefault();
                if (executedAction != null)
                    return executedAction;
            }
            return null;
        }

        /// <summary>
        /// Text zum Referenzsprung, auf den die Werte skaliert sind (Aktion und Tag), leer ohne Referenzsprung.
        /// </summary>
        public string ReferenceExecutedActionEntityReportString
        {
            get
            {
                ExecutedActionEntity reference = ReferenceExecutedActionEntityForScaling;
                if (reference == null)
                    return string.Empty;
                string text = "Referenzsprung".Translate() + ": " + reference.ExecutedActionName;
                TestExecutedEntity test = reference.TestExecutedObj;
                if (test != null)
                    text += ", " + test.DateTime.ToString("dd.MM.yyyy");
                return text;
            }
        }
    }
}
