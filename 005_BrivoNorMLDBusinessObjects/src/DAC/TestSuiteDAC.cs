/*
 * Gives TestSuiteEntity records one shared data-access object, created lazily through Instance or
 * ahead of time through CreateInstanceWithoutInitialization. The static methods marked with
 * DataObjectMethod forward inserts, updates, deletes and selects to inherited operations on that
 * object. An internal helper uses the inherited Find with a descending sort to read the newest
 * change timestamp.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Businessobjects.Sorter;
using BrivoNor.MLD.BusinessObjects.DAC.Base;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Info;

namespace BrivoNor.MLD.BusinessObjects.DAC
{
    /// <summary>
    /// Summary description for TestSuiteDAC.
    /// </summary>
    [DataObject(true)]
    public class TestSuiteDAC : TestSuiteDACBase
    {
        /// <summary>
        /// Stays null until one of the two static creation paths runs; after that, every static
        /// call shares this object.
        /// </summary>
        private static TestSuiteDAC _instance = null;

        private TestSuiteDAC(bool initializeLater)
            : base(initializeLater)
        {
            DatabaseManager.Instance.RegisterBusinessObjectDAC<TestSuiteEntity>(this);
        }

        /// <summary>
        /// Creates the instance without initialization. 
        /// Must be called before calling the Instance property if initialization is not desired.
        /// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // Only the first creation counts. Calling this after Instance has been read leaves the
            // object built with false.
            if (_instance == null)
            {
                _instance = new TestSuiteDAC(true);
            }
        }

        public static TestSuiteDAC Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new TestSuiteDAC(false);
                }
                return _instance;
            }
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public static void Insert(TestSuiteEntity _testSuite)
        {
            Instance.insert(_testSuite);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public static void Update(TestSuiteEntity _testSuite)
        {
            Instance.update(_testSuite);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public static void Delete(TestSuiteEntity _testSuite)
        {
            Instance.delete(_testSuite);
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static List<TestSuiteEntity> FindAllStatic()
        {
            return Instance.FindAll();
        }

        /// <summary>
        /// Sorts by OBJECTCHANGEDDATETIMEFULL in descending order, so the first element carries the
        /// newest change time. An empty result gives null. Example: records changed at 10:00 and
        /// 12:00 come back in the order 12:00, 10:00, and 12:00 is returned.
        /// </summary>
        internal DateTime? GetLastChangedDateTimeOfTable()
        {
            // No conditions are added to this finder before it is passed to Find.
            IFinder finder = new ComplexFinder();
            ISorter sorter = new GenericSorter(TestSuiteEntityInfo.OBJECTCHANGEDDATETIMEFULL, EOrderDirection.Desc);
            var result = Find(finder, sorter);
            if (result.Count > 0)
                return result[0].ObjectChangedDateTime;
            return null;
        }
    }
}
