using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.DAC;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
    /// <summary>
    /// Die Aktionen und Widgets einer Testsuite (Tabellen TestSuiteAction und TestSuiteWidget) und die
    /// Aktionslisten der mitgelieferten Testsuiten, in der Reihenfolge ihrer SequenceNumber.
    /// </summary>
    public partial class TestSuiteEntity
    {
        public string LocalizedName
        {
            get { return LocalizedNames.Get(Name, Name_en, Name_fr, Name_it); }
        }

        public override string ToString()
        {
            return LocalizedName;
        }

        /// <summary>
        /// Die Aktionen der Testsuite nach ihrer SequenceNumber.
        /// </summary>
        private static List<ActionEntity> getOrderedActions(Guid testSuiteID)
        {
            return TestSuiteActionDAC.Instance.FindByTestSuiteID(testSuiteID).OrderBy(x => x.SequenceNumber)
                .Select(x => x.ActionObj).Where(x => x != null).ToList();
        }

        /// <summary>
        /// Reaktivsprünge aus 20, 40 und 60 cm.
        /// </summary>
        public static List<ActionEntity> ReactiveJumpActionList
        {
            get { return getOrderedActions(REACTIVE_JUMP_TEST_SUITE); }
        }

        /// <summary>
        /// Basissprung: Elasto, Stato, einbeinig links, einbeinig rechts.
        /// </summary>
        public static List<ActionEntity> BaseJumpActionList
        {
            get { return getOrderedActions(BASE_JUMP_TEST_SUITE); }
        }

        public static List<ActionEntity> IsoTestActionList
        {
            get { return getOrderedActions(ISOMETRIC_TEST_SUITE); }
        }

        /// <summary>
        /// Je Laststufe der belasteten Sprünge (aufsteigend) der Elasto- und der Statosprung; Stufen, denen
        /// einer der beiden fehlt, fallen weg.
        /// </summary>
        public static List<ElastoStatoActionPair> LoadedJumpElastoStatoActionPairListFull
        {
            get
            {
                List<ActionEntity> actions = getOrderedActions(LOADED_JUMP_TEST_SUITE);
                List<ElastoStatoActionPair> pairs = new List<ElastoStatoActionPair>();
                foreach (int loadLevel in actions.Where(x => x.LoadLevel.HasValue).Select(x => x.LoadLevel.Value).Distinct().OrderBy(x => x))
                {
                    ActionEntity elasto = actions.FirstOrDefault(x => x.LoadLevel == loadLevel && ActionEntity.IsElastoAction(x));
                    ActionEntity stato = actions.FirstOrDefault(x => x.LoadLevel == loadLevel && ActionEntity.IsStatoAction(x));
                    if (elasto != null && stato != null)
                        pairs.Add(new ElastoStatoActionPair(elasto, stato));
                }
                return pairs;
            }
        }

        /// <summary>
        /// Die Paare mit Zusatzlast: alle außer dem der kleinsten Last (ElastoStatoActionPairBase).
        /// </summary>
        public static List<ElastoStatoActionPair> LoadedJumpElastoStatoActionPairListLoad
        {
            get { return LoadedJumpElastoStatoActionPairListFull.Skip(1).ToList(); }
        }

        /// <summary>
        /// Das Paar der kleinsten Last (100 %, ohne Zusatzlast), null wenn die Testsuite keines hat.
        /// </summary>
        public static ElastoStatoActionPair ElastoStatoActionPairBase
        {
            get { return LoadedJumpElastoStatoActionPairListFull.FirstOrDefault(); }
        }

        /// <summary>
        /// Je Laststufe dieser Testsuite (aufsteigend) die Druck- und die Zugaktion des Bankdrückens;
        /// Stufen, denen eine der beiden fehlt, fallen weg.
        /// </summary>
        public List<PressureStrokeActionPair> PressureStrokeActionPairs
        {
            get
            {
                List<ActionEntity> actions = TestSuiteActionLstObj.OrderBy(x => x.SequenceNumber).Select(x => x.ActionObj)
                    .Where(x => x != null && ActionEntity.BenchTestPressureStrokeIntDict.ContainsKey(x.ActionID)).ToList();
                List<PressureStrokeActionPair> pairs = new List<PressureStrokeActionPair>();
                foreach (int load in actions.Select(x => ActionEntity.BenchTestPressureStrokeIntDict[x.ActionID]).Distinct().OrderBy(x => x))
                {
                    ActionEntity pressure = actions.FirstOrDefault(x => ActionEntity.BenchTestPressureStrokeIntDict[x.ActionID] == load && x.IsBenchTestPressureAction());
                    ActionEntity stroke = actions.FirstOrDefault(x => ActionEntity.BenchTestPressureStrokeIntDict[x.ActionID] == load && !x.IsBenchTestPressureAction());
                    if (pressure != null && stroke != null)
                        pairs.Add(new PressureStrokeActionPair(pressure, stroke));
                }
                return pairs;
            }
        }

        /// <summary>
        /// Das erste Widget der Testsuite (kleinste WidgetID), es zeigt FirstDefaultWidgetFormula; null ohne Widget.
        /// </summary>
        public WidgetEntity FirstWidgetObj
        {
            get { return TestSuiteWidgetLstObj.OrderBy(x => x.WidgetID).Select(x => x.WidgetObj).FirstOrDefault(); }
        }

        /// <summary>
        /// Das zweite Widget der Testsuite, es zeigt SecondDefaultWidgetFormula; null wenn es keines gibt.
        /// </summary>
        public WidgetEntity SecondWidgetObj
        {
            get { return TestSuiteWidgetLstObj.OrderBy(x => x.WidgetID).Select(x => x.WidgetObj).Skip(1).FirstOrDefault(); }
        }

        private BusinessObjectsList<TestSuiteActionEntity> _cacheTestSuiteActionLstObj = null;

        private BusinessObjectsList<TestSuiteActionEntity> cacheTestSuiteActionLstObj
        {
            get
            {
                if (_cacheTestSuiteActionLstObj == null)
                    _cacheTestSuiteActionLstObj = new BusinessObjectsList<TestSuiteActionEntity>(this);
                return _cacheTestSuiteActionLstObj;
            }
        }

        public void ClearCacheTestSuiteActionLstObj()
        {
            cacheTestSuiteActionLstObj.Clear();
            cacheTestSuiteActionLstObj.IsLoaded = false;
        }

        /// <summary>
        /// Linked object's list property depending on foreign key.
        /// </summary>
        [LinkedObjectProperty(typeof(TestSuiteActionEntity), "TestSuiteObj")]
        public virtual BusinessObjectsList<TestSuiteActionEntity> TestSuiteActionLstObj
        {
            get
            {
                if (Database != null && !cacheTestSuiteActionLstObj.IsLoaded)
                {
                    List<TestSuiteActionEntity> testSuiteActionLst = TestSuiteActionDAC.Instance.FindByTestSuiteID(Database, this.TestSuiteID);
                    cacheTestSuiteActionLstObj.LoadList(testSuiteActionLst);
                }
                return cacheTestSuiteActionLstObj;
            }
        }

        private BusinessObjectsList<TestSuiteWidgetEntity> _cacheTestSuiteWidgetLstObj = null;

        private BusinessObjectsList<TestSuiteWidgetEntity> cacheTestSuiteWidgetLstObj
        {
            get
            {
                if (_cacheTestSuiteWidgetLstObj == null)
                    _cacheTestSuiteWidgetLstObj = new BusinessObjectsList<TestSuiteWidgetEntity>(this);
                return _cacheTestSuiteWidgetLstObj;
            }
        }

        public void ClearCacheTestSuiteWidgetLstObj()
        {
            cacheTestSuiteWidgetLstObj.Clear();
            cacheTestSuiteWidgetLstObj.IsLoaded = false;
        }

        /// <summary>
        /// Linked object's list property depending on foreign key.
        /// </summary>
        [LinkedObjectProperty(typeof(TestSuiteWidgetEntity), "TestSuiteObj")]
        public virtual BusinessObjectsList<TestSuiteWidgetEntity> TestSuiteWidgetLstObj
        {
            get
            {
                if (Database != null && !cacheTestSuiteWidgetLstObj.IsLoaded)
                {
                    List<TestSuiteWidgetEntity> testSuiteWidgetLst = TestSuiteWidgetDAC.Instance.FindByTestSuiteID(Database, this.TestSuiteID);
                    cacheTestSuiteWidgetLstObj.LoadList(testSuiteWidgetLst);
                }
                return cacheTestSuiteWidgetLstObj;
            }
        }
    }
}
