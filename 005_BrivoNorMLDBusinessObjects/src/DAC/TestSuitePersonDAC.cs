using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Info;

namespace BrivoNor.MLD.BusinessObjects.DAC {
    /// <summary>
    /// DAC for TestSuitePersonEntity. 
    /// </summary>
    [DataObject(true)]
    public class TestSuitePersonDAC : BrivoNor.MLD.BusinessObjects.DAC.Base.TestSuitePersonDACBase
    {

        /// <summary>
        /// Lazy creation is not locked, so two threads that start at the same time could each
        /// create and register an instance.
        /// </summary>
        private static TestSuitePersonDAC _instance;

        /// <summary>
        /// Constructor that specifies that the initialization is not to be performed at this point in time.
        /// </summary>
        /// <param name="initializeLater">Initialize later?</param>
        private TestSuitePersonDAC(bool initializeLater) :
            base(initializeLater) {

            // The constructor registers this DAC with the DatabaseManager, so a new instance must
            // never be created apart from _instance.
            DatabaseManager.Instance.RegisterBusinessObjectDAC<TestSuitePersonEntity>(this);
        }

        /// <summary>
        /// Creates the instance. Should be called from a static ctor.
        /// </summary>
        public static void CreateInstanceWithoutInitialization() {
            if(_instance == null) {
                _instance = new TestSuitePersonDAC(true);
            }
        }

        /// <summary>
        /// Returns a singleton for this class.
        /// </summary>
        public static TestSuitePersonDAC Instance {
            get {
                if (_instance == null) {
                    _instance = new TestSuitePersonDAC(false);
                }
                return _instance;
            }
        }

        /// <summary>
        /// Saves a TestSuitePersonEntity.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(TestSuitePersonEntity _testSuitePerson) {
            Instance.insert(_testSuitePerson);
        }

        /// <summary>
        /// Updates a TestSuitePersonEntity.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(TestSuitePersonEntity _testSuitePerson) {
            Instance.update(_testSuitePerson);
        }

        /// <summary>
        /// Deletes a TestSuitePersonEntity.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(TestSuitePersonEntity _testSuitePerson) {
            Instance.delete(_testSuitePerson);
        }
        
        /// <summary>
        /// Returns all objects of this type.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<TestSuitePersonEntity> FindAllStatic() {
            return Instance.FindAll();
        }
    

        /// <summary>
        /// Dies ist eine Findmethode mit allen als eindeutig bekannten Parametern. 
        /// </summary>
        public TestSuitePersonEntity FindBySuiteAndCalendarResourceUnique(
            CalendarResourceEntity calendarResourceEntity, TestSuiteEntity testSuiteEntity) {

			// Both tokens are joined with AND, so only one person in one test suite is matched. A
			// null argument throws NullReferenceException here.
			ComplexFinder _finder = new ComplexFinder();

            _finder.AddToken(new FinderSingleToken(ELogicType.And,
               TestSuitePersonEntityInfo.PERSONIDFULL, calendarResourceEntity.CalendarResourceID));
            _finder.AddToken(new FinderSingleToken(ELogicType.And,
               TestSuitePersonEntityInfo.TESTSUITEIDFULL, testSuiteEntity.TestSuiteID));
         
            List<TestSuitePersonEntity> foundEntities = Find( _finder);
            
            // Zero matches and duplicate matches both give null, so the caller cannot tell a
            // missing entry from an ambiguous one.
            if (foundEntities.Count != 1)
            {
                return null;
            }
            return foundEntities[0];

        }

        /// <summary>
        /// Findmethode, um den Standardtestsuite des Personeneintrages zu holen.
        /// </summary>
        /// <returns>null, wenn kein Standardtestsuite vorhanden.</returns>
        public TestSuitePersonEntity FindDefaultTestSuiteUnique(
            CalendarResourceEntity calendarResourceEntity)
        {
            if (calendarResourceEntity == null) {
                return null;
            }


            ComplexFinder _finder = new ComplexFinder();

            // The only filter is the person, so the default is found only when the person has
            // exactly one test suite entry. No default flag is checked.
            _finder.AddToken(new FinderSingleToken(ELogicType.And,
               TestSuitePersonEntityInfo.PERSONIDFULL, calendarResourceEntity.CalendarResourceID));

            List<TestSuitePersonEntity> foundEntities = Find(_finder);

            if (foundEntities.Count != 1)
            {
                return null;
            }
            return foundEntities[0];

        }
    }
}
