using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.Datenbank;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Custom.Model;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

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
    }
}
