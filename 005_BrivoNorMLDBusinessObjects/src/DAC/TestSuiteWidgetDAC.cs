/*
 * Gives one shared data-access object for TestSuiteWidgetEntity records. It is created lazily,
 * either through Instance or through CreateInstanceWithoutInitialization, and registers itself
 * with the database manager when built. Static Insert, Update, Delete and FindAllStatic forward to
 * that instance, and the DataObject attributes let designer-bound data sources find them.
 */
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.MLD.BusinessObjects.DAC.Base;
using BrivoNor.MLD.BusinessObjects.Entities;


namespace BrivoNor.MLD.BusinessObjects.DAC
{
    [DataObject(true)]
    public class TestSuiteWidgetDAC : TestSuiteWidgetDACBase
    {
        /// <summary>
        /// Whichever creation path runs first fixes the initializeLater value the base receives.
        /// </summary>
        static private TestSuiteWidgetDAC _instance;

        private TestSuiteWidgetDAC(bool initializeLater)
            : base(initializeLater)
        {
            // Registration runs inside construction, so reading Instance is enough to register
            // this DAC.
            Businessobjects.DatabaseManager.Instance.RegisterBusinessObjectDAC<TestSuiteWidgetEntity>(this);
        }

        public static void CreateInstanceWithoutInitialization()
        {
            if (_instance == null)
            {
                // If Instance was read earlier, this does nothing and the existing initialization
                // mode stays.
                _instance = new TestSuiteWidgetDAC(true);
            }
        }

        public static TestSuiteWidgetDAC Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new TestSuiteWidgetDAC(false);
                }
                return _instance;
            }
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public new static void Insert(TestSuiteWidgetEntity _testSuiteWidget)
        {
            Instance.insert(_testSuiteWidget);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public new static void Update(TestSuiteWidgetEntity _testSuiteWidget)
        {
            Instance.update(_testSuiteWidget);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public new static void Delete(TestSuiteWidgetEntity _testSuiteWidget)
        {
            Instance.delete(_testSuiteWidget);
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public new static List<TestSuiteWidgetEntity> FindAllStatic()
        {
           // Reading Instance here creates the object on first use, so the static call needs no
           // setup.
           return Instance.FindAll();
        }


    }
}
