using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.Datenbank;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Custom.Model;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Custom.Jump;

namespace BrivoNor.MLD.BusinessObjects.Custom
{
    /// <summary>
    /// Eine Person mit ihren MLD-Daten: die durchgeführten Tests und je Testsuite ein MLDEnvironmentModel,
    /// das die gültigen Tests und Aktionen der Person zwischenspeichert. Eine MldPerson je Person.
    /// </summary>
    [Serializable]
    public class MldPerson : PersonEntity
    {
        private static readonly Dictionary<Guid, MldPerson> _persons = new Dictionary<Guid, MldPerson>();

        [NonSerialized]
        private Dictionary<Guid, MLDEnvironmentModel> _models = new Dictionary<Guid, MLDEnvironmentModel>();

        public MldPerson() : base()
        {
        }

        private MldPerson(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
        {
        }

        /// <summary>
        /// Die MldPerson zur Person (null für null); dieselbe Person gibt dasselbe Objekt zurück.
        /// </summary>
        public static MldPerson GetMldPerson(PersonEntity person)
        {
            if (person == null)
                return null;
            if (person is MldPerson)
                return (MldPerson)person;
            lock (_persons)
            {
                MldPerson mldPerson;
                if (!_persons.TryGetValue(person.PersonID, out mldPerson))
                {
                    // Copied as a loaded object (the copy constructor would give it a new key).
                    mldPerson = new MldPerson(true, person.Database);
                    mldPerson.CopyFrom(person);
                    _persons[person.PersonID] = mldPerson;
                }
                return mldPerson;
            }
        }

        /// <summary>
        /// Das Modell der Person für die Testsuite; es wird beim ersten Zugriff angelegt.
        /// </summary>
        public MLDEnvironmentModel GetMLDEnvironmentModel(Guid testSuiteID)
        {
            if (_models == null)
                _models = new Dictionary<Guid, MLDEnvironmentModel>();
            MLDEnvironmentModel model;
            if (!_models.TryGetValue(testSuiteID, out model))
            {
                model = new MLDEnvironmentModel(this, TestSuiteDAC.Instance.FindByPrimaryKey(testSuiteID));
                _models[testSuiteID] = model;
            }
            return model;
        }

        /// <summary>
        /// Alle Tests der Person, neueste zuerst.
        /// </summary>
        public List<TestExecutedEntity> TestExecutedLstObj
        {
            get
            {
                return TestExecutedDAC.Instance.FindByPersonID(PersonID).OrderByDescending(x => x.DateTime).ToList();
            }
        }

        /// <summary>
        /// Die Tests der Person, die im Filter liegen (für den Fitnessfaktor im Entwicklungsgraphen),
        /// älteste zuerst.
        /// </summary>
        public List<TestExecutedEntity> GetTestExecutedListForFitnessFactor(TestExecutedFilter filter)
        {
            return TestExecutedDAC.Instance.FindByPersonID(PersonID).Where(x => x.IsInFilter(filter)).OrderBy(x => x.DateTime).ToList();
        }

        /// <summary>
        /// Verwirft die zwischengespeicherten Modelle (gültige Tests, Bestwerte, gruppierte Werte) aller
        /// Testsuiten; die nächste Auswertung rechnet ihre Formeln aus den aktuellen Daten neu.
        /// </summary>
        public void ClearFormulaCaches()
        {
            if (_models != null)
                _models.Clear();
        }

        /// <summary>
        /// Die Tests im Filter (älteste zuerst); in jedem ist ScaledActionValuesGroupedByParameter gefüllt: je
        /// Parameter und Aktion der Mittelwert der gültigen Ausführungen geteilt durch den Bestwert des
        /// Parameters über alle Tests und Aktionen (1 = Bestwert).
        /// </summary>
        public List<TestExecutedEntity> GetActionValuesScaledThroughBestValue(TestExecutedFilter filter, List<ParameterEntity> parameters)
        {
            Dictionary<ParameterEntity, Dictionary<ActionEntity, decimal>> bestValues;
            return getTestsScaledThroughBestValue(filter, parameters, false, out bestValues);
        }

        /// <summary>
        /// Wie GetActionValuesScaledThroughBestValue, aber jede Aktion wird auf ihren eigenen Bestwert
        /// skaliert; bestValuesForParameterDict erhält die Bestwerte je Parameter und Aktion.
        /// </summary>
        public List<TestExecutedEntity> GetActionValuesScaledThroughBestValueNew(ref Dictionary<ParameterEntity, Dictionary<ActionEntity, decimal>> bestValuesForParameterDict, TestExecutedFilter filter, List<ParameterEntity> parameters)
        {
            return getTestsScaledThroughBestValue(filter, parameters, true, out bestValuesForParameterDict);
        }

        /// <summary>
        /// Die Tests für den Entwicklungsgraphen: skaliert auf den Bestwert des Parameters über alle Aktionen
        /// (die Kurven der Aktionen bleiben vergleichbar); bestValuesForParameterDict erhält die Bestwerte
        /// je Parameter und Aktion.
        /// </summary>
        public List<TestExecutedEntity> GetTestExecutedListPreparedForDevGraph(TestExecutedFilter filter, List<ParameterEntity> parameters, ref Dictionary<ParameterEntity, Dictionary<ActionEntity, decimal>> bestValuesForParameterDict)
        {
            return getTestsScaledThroughBestValue(filter, parameters, false, out bestValuesForParameterDict);
        }

        /// <summary>
        /// Skaliert die Mittelwerte der Tests im Filter auf den Bestwert (je Aktion oder je Parameter über alle
        /// Aktionen). Ein Bestwert, der nicht positiv ist, skaliert nicht: diese Werte fehlen.
        /// </summary>
        private List<TestExecutedEntity> getTestsScaledThroughBestValue(TestExecutedFilter filter, List<ParameterEntity> parameters, bool bestValuePerAction,
            out Dictionary<ParameterEntity, Dictionary<ActionEntity, decimal>> bestValues)
        {
            List<TestExecutedEntity> tests = GetTestExecutedListForFitnessFactor(filter);
            bestValues = new Dictionary<ParameterEntity, Dictionary<ActionEntity, decimal>>();
            List<ParameterEntity> usedParameters = (parameters ?? new List<ParameterEntity>()).Where(x => x != null).ToList();

            Dictionary<TestExecutedEntity, Dictionary<Guid, Dictionary<ActionEntity, decimal>>> averages = new Dictionary<TestExecutedEntity, Dictionary<Guid, Dictionary<ActionEntity, decimal>>>();
            foreach (TestExecutedEntity test in tests)
                averages[test] = averageValues(test, usedParameters);

            foreach (ParameterEntity parameter in usedParameters)
            {
                if (bestValues.ContainsKey(parameter))
                    continue;
                Dictionary<ActionEntity, decimal> bestPerAction = new Dictionary<ActionEntity, decimal>(ActionEntity.IdComparer);
                foreach (Dictionary<Guid, Dictionary<ActionEntity, decimal>> testValues in averages.Values)
                {
                    Dictionary<ActionEntity, decimal> values;
                    if (!testValues.TryGetValue(parameter.ParameterID, out values))
                        continue;
                    foreach (KeyValuePair<ActionEntity, decimal> value in values)
                    {
                        decimal best;
                        if (!bestPerAction.TryGetValue(value.Key, out best) || value.Value > best)
                            bestPerAction[value.Key] = value.Value;
                    }
                }
                bestValues.Add(parameter, bestPerAction);
            }

            foreach (TestExecutedEntity test in tests)
            {
                Dictionary<Guid, Dictionary<ActionEntity, decimal>> scaled = new Dictionary<Guid, Dictionary<ActionEntity, decimal>>();
                foreach (KeyValuePair<ParameterEntity, Dictionary<ActionEntity, decimal>> best in bestValues)
                {
                    Dictionary<ActionEntity, decimal> values;
                    if (!averages[test].TryGetValue(best.Key.ParameterID, out values))
                        continue;
                    decimal bestOfParameter = best.Value.Count == 0 ? 0 : best.Value.Values.Max();
                    Dictionary<ActionEntity, decimal> scaledValues = new Dictionary<ActionEntity, decimal>(ActionEntity.IdComparer);
                    foreach (KeyValuePair<ActionEntity, decimal> value in values)
                    {
                        decimal divisor = bestValuePerAction ? best.Value[value.Key] : bestOfParameter;
                        if (divisor > 0)
                            scaledValues.Add(value.Key, value.Value / divisor);
                    }
                    if (scaledValues.Count > 0)
                        scaled[best.Key.ParameterID] = scaledValues;
                }
                test.ScaledActionValuesGroupedByParameter = scaled;
            }
            return tests;
        }

        /// <summary>
        /// Je Parameter (ParameterID) und Aktion der Mittelwert der gültigen Ausführungen des Tests, die einen
        /// Wert haben; Parameter und Aktionen ohne Wert fehlen.
        /// </summary>
        private static Dictionary<Guid, Dictionary<ActionEntity, decimal>> averageValues(TestExecutedEntity test, List<ParameterEntity> parameters)
        {
            Dictionary<Guid, Dictionary<ActionEntity, decimal>> result = new Dictionary<Guid, Dictionary<ActionEntity, decimal>>();
            List<ExecutedActionEntity> validActions = test.ValidExecutedActionLstObj.Where(x => x.ActionObj != null).ToList();
            foreach (ParameterEntity parameter in parameters)
            {
                if (result.ContainsKey(parameter.ParameterID))
                    continue;
                Dictionary<ActionEntity, decimal> perAction = new Dictionary<ActionEntity, decimal>(ActionEntity.IdComparer);
                foreach (IGrouping<Guid, ExecutedActionEntity> group in validActions.GroupBy(x => x.ActionID))
                {
                    List<decimal> values = group.Select(x => x.GetParameterValue(parameter.Number)).Where(x => x.HasValue).Select(x => x.Value).ToList();
                    if (values.Count > 0)
                        perAction.Add(group.First().ActionObj, values.Average());
                }
                if (perAction.Count > 0)
                    result.Add(parameter.ParameterID, perAction);
            }
            return result;
        }

        /// <summary>
        /// Mittelwerte der Gruppe je Parameter, Leistungsfilter und Aktion: alle gültigen Aktionen der
        /// Tests aller Personen, die im Filter liegen (Testsuite, Profil, abgeschlossen, Leistungsfilter
        /// wenn gesetzt), gruppiert nach dem Leistungsfilter ihres Tests; Tests ohne Leistungsfilter
        /// zählen nicht. Leistungsfilter und Aktionen werden über ihren Schlüssel verglichen.
        /// </summary>
        public Dictionary<ParameterEntity, Dictionary<PerformanceFilterEntity, Dictionary<ActionEntity, decimal>>> CalculateGroupAverageValues(TestExecutedFilter filter, List<ParameterEntity> parameters)
        {
            TestExecutedFilter groupFilter = new TestExecutedFilter(filter == null ? null : filter.PerformanceFilter, filter != null && filter.OnlyTestsInProfile,
                filter == null ? null : filter.TestSuite, filter != null && filter.OnlyUseCompletedTests);
            var sums = new Dictionary<ParameterEntity, Dictionary<PerformanceFilterEntity, Dictionary<ActionEntity, List<decimal>>>>();
            foreach (ParameterEntity parameter in parameters)
            {
                if (parameter != null && !sums.ContainsKey(parameter))
                    sums.Add(parameter, new Dictionary<PerformanceFilterEntity, Dictionary<ActionEntity, List<decimal>>>(new KeyComparer<PerformanceFilterEntity>(x => x.PerformanceFilterID)));
            }
            foreach (ExecutedActionEntity exAction in ExecutedActionDAC.Instance.FindExecutedActions(groupFilter, DateTime.MinValue))
            {
                PerformanceFilterEntity performanceFilter = exAction.TestExecutedObj.PerformanceFilterObj;
                if (performanceFilter == null || exAction.ActionObj == null)
                    continue;
                foreach (KeyValuePair<ParameterEntity, Dictionary<PerformanceFilterEntity, Dictionary<ActionEntity, List<decimal>>>> item in sums)
                {
                    decimal? value = exAction.GetParameterValue(item.Key.Number);
                    if (value == null)
                        continue;
                    Dictionary<ActionEntity, List<decimal>> perAction;
                    if (!item.Value.TryGetValue(performanceFilter, out perAction))
                    {
                        perAction = new Dictionary<ActionEntity, List<decimal>>(new KeyComparer<ActionEntity>(x => x.ActionID));
                        item.Value.Add(performanceFilter, perAction);
                    }
                    List<decimal> values;
                    if (!perAction.TryGetValue(exAction.ActionObj, out values))
                    {
                        values = new List<decimal>();
                        perAction.Add(exAction.ActionObj, values);
                    }
                    values.Add(value.Value);
                }
            }
            var result = new Dictionary<ParameterEntity, Dictionary<PerformanceFilterEntity, Dictionary<ActionEntity, decimal>>>();
            foreach (var parameterItem in sums)
            {
                var perFilter = new Dictionary<PerformanceFilterEntity, Dictionary<ActionEntity, decimal>>(new KeyComparer<PerformanceFilterEntity>(x => x.PerformanceFilterID));
                foreach (var filterItem in parameterItem.Value)
                {
                    var perAction = new Dictionary<ActionEntity, decimal>(new KeyComparer<ActionEntity>(x => x.ActionID));
                    foreach (var actionItem in filterItem.Value)
                        perAction.Add(actionItem.Key, actionItem.Value.Average());
                    perFilter.Add(filterItem.Key, perAction);
                }
                // jeder Leistungsfilter hat einen Eintrag (ohne Tests leer): die Auswertungen lesen den von "Voll fit"
                foreach (PerformanceFilterEntity performanceFilter in PerformanceFilterDAC.Instance.FindAll())
                    if (!perFilter.ContainsKey(performanceFilter))
                        perFilter.Add(performanceFilter, new Dictionary<ActionEntity, decimal>(new KeyComparer<ActionEntity>(x => x.ActionID)));
                result.Add(parameterItem.Key, perFilter);
            }
            return result;
        }

        /// <summary>
        /// Vergleicht Entities über ihren Schlüssel (die DACs geben je Abfrage neue Objekte zurück).
        /// </summary>
        private class KeyComparer<T> : IEqualityComparer<T> where T : class
        {
            private readonly Func<T, Guid> _key;

            public KeyComparer(Func<T, Guid> key)
            {
                _key = key;
            }

            public bool Equals(T x, T y)
            {
                if (x == null || y == null)
                    return x == y;
                return _key(x) == _key(y);
            }

            public int GetHashCode(T obj)
            {
                return obj == null ? 0 : _key(obj).GetHashCode();
            }
        }
    }
}
