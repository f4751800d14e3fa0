using System.Collections.Generic;
using System.Data;
using System.ComponentModel;

using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC.Base;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
    /// <summary>
    /// Data Access Component for the <see cref="TestSuiteWidgetEntity"/>
    /// businessobject.
    /// It implements all functionality needed for loading, creating, updating
    /// and deleting objects to / from the database.
    /// </summary>
    [DataObject(true)]
    public class TestSuiteWidgetDAC : TestSuiteWidgetDACBase
    {
        #region implement Singleton pattern
        static TestSuiteWidgetDAC _instance;

        #region initialization
        /// <summary>
        /// Private constructor; the base class receives initializeLater, and registration lets
        /// DatabaseManager.GetDAC&lt;TestSuiteWidgetEntity&gt;() and
        /// TestSuiteWidgetEntityInfo.CLASSNAME find this instance.
        /// </summary>
        TestSuiteWidgetDAC(bool initializeLater)
            : base(initializeLater)
        {
            DatabaseManager.Instance.RegisterBusinessObjectDAC
                <TestSuiteWidgetEntity>(this);
        }

		
        #endregion

        /// <summary>
        /// Will only be called by base test cases to avoid doubled initialization
        /// of the object.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // Keeps an existing instance, so an instance already built by Instance stays fully
            // initialized.
            if (_instance == null)
            {
                _instance = new TestSuiteWidgetDAC(true);
            }
        }

        /// <summary>
        /// Singleton pattern
        /// </summary>
        public static TestSuiteWidgetDAC Instance
        {
            get
            {
                // Lazy creation without locking; simultaneous first access from two threads could
                // create and register two instances.
                if (_instance == null)
                {
                    _instance = new TestSuiteWidgetDAC(false);
                }
                return _instance;
            }
        }
        #endregion

        #region New Static Methods
        /// <summary>
        /// Unlike TestSuiteActionDAC, these attributes leave out the true flag, so data source
        /// tools do not treat them as the default methods.
        /// </summary>
        [DataObjectMethod( DataObjectMethodType.Insert ) ]
        public static void Insert(TestSuiteWidgetEntity _testSuiteWidget)
        {
            Instance.insert(_testSuiteWidget);
        }

        [DataObjectMethod( DataObjectMethodType.Update ) ]
        public static void Update(TestSuiteWidgetEntity _testSuiteWidget)
        {
            Instance.update(_testSuiteWidget);
        }

        [DataObjectMethod( DataObjectMethodType.Delete ) ]
        public static void Delete(TestSuiteWidgetEntity _testSuiteWidget)
        {
            Instance.delete(_testSuiteWidget);
        }

        [DataObjectMethod(DataObjectMethodType.Select)]
        public static List<TestSuiteWidgetEntity> FindAllStatic()
        {
            // FindAll with no argument, in contrast to the FindAll(1000) call in CacheTest.
            return Instance.FindAll();
        }
        #endregion
    }
}
