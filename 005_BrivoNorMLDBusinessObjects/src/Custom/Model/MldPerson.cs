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
