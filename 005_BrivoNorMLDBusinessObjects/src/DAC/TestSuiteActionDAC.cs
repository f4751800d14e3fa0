/*
 * Gives access to one shared data access component for TestSuiteActionEntity and exposes static
 * Insert, Update, Delete and FindAllStatic wrappers that data-bound designers can find through the
 * DataObject attributes. Every wrapper goes through Instance, so the first call creates the object
 * and registers it with DatabaseManager. CreateInstanceWithoutInitialization builds it with
 * initializeLater set to true instead. Both paths create only while _instance is null, so
 * whichever runs first decides how the shared instance was built.
 */
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;

using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC.Base;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
    [DataObject(true)]
    public class TestSuiteActionDAC : TestSuiteActionDACBase
    {
        #region implement Singleton pattern
        /// <summary>
        /// Holds the one shared instance and stays null until Instance or
        /// CreateInstanceWithoutInitialization first creates it.
        /// </summary>
        static TestSuiteActionDAC _instance;

        #region initialization
        TestSuiteActionDAC(bool initializeLater)
            : base(initializeLater)
        {
            // Registration happens on every construction, so the null checks below keep
            // TestSuiteActionEntity registered only once.
            DatabaseManager.Instance.RegisterBusinessObjectDAC
                <TestSuiteActionEntity>(this);
        }

        
        #endregion

        /// <summary>
        /// Will only be called by base test cases to avoid doubled initialization
        /// of the object.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // Does nothing once Instance has already built a fully initialized object.
            if (_instance == null)
            {
                _instance = new TestSuiteActionDAC(true);
            }
        }

        /// <summary>
        /// Singleton pattern
        /// </summary>
        public static TestSuiteActionDAC Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new TestSuiteActionDAC(false);
                }
                return _instance;
            }
        }
        #endregion

        #region New Static Methods
        /// <summary>
        /// The true argument marks each of these four methods as the default of its kind for the
        /// data-source designer.
        /// </summary>
        [DataObjectMethod( DataObjectMethodType.Insert, true ) ]
        public static void Insert(TestSuiteActionEntity _testSuiteAction)
        {
            Instance.insert(_testSuiteAction);
        }

        [DataObjectMethod( DataObjectMethodType.Update, true ) ]
        public static void Update(TestSuiteActionEntity _testSuiteAction)
        {
            Instance.update(_testSuiteAction);
        }

        [DataObjectMethod( DataObjectMethodType.Delete, true ) ]
        public static void Delete(TestSuiteActionEntity _testSuiteAction)
        {
            Instance.delete(_testSuiteAction);
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<TestSuiteActionEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }
        #endregion
    }
}
