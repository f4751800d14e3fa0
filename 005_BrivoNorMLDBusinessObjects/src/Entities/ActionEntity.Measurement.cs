using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.DAC;
using static ObraNex.MLD.DriverBase.AbstractAlgorithm.BenchTestAlgorithm;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
    /// <summary>
    /// Was die Messung und die Auswertungen von einer Aktion brauchen: Name, Anzahl Versuche je Testsuite,
    /// Ziellast, Art und Last der Bankdrückaktionen, Anleitung und Ratschläge.
    /// </summary>
    public partial class ActionEntity
    {
        public static readonly Guid BENCH_PRESSURE_0 = new Guid("3ac96963-9b64-4547-9a7a-092487e4b794");
        public static readonly Guid BENCH_STROKE_0 = new Guid("d78d6517-9f44-4c7f-9beb-9ba337050619");
        public static readonly Guid BENCH_PRESSURE_20 = new Guid("00ee9e66-88d9-4328-a5d8-64e36995089e");
        public static readonly Guid BENCH_STROKE_20 = new Guid("5a9e4e20-9a4e-453f-a017-7f9c22209124");
        public static readonly Guid BENCH_PRESSURE_40 = new Guid("3bf582d7-6f00-435e-94a7-f2741a047698");
        public static readonly Guid BENCH_STROKE_40 = new Guid("9841a354-46d6-4e84-8d49-c8c430bc28f2");
        public static readonly Guid BENCH_PRESSURE_60 = new Guid("ae73df49-9ccc-4073-9e4e-732f0980dd41");
        public static readonly Guid BENCH_STROKE_60 = new Guid("eaf8de25-c17f-4190-bd99-ace428e236b5");

        /// <summary>
        /// Last in Prozent je Aktion des Bankdrücktests (Druck und Zug je Laststufe).
        /// </summary>
        public static readonly Dictionary<Guid, int> BenchTestPressureStrokeIntDict = new Dictionary<Guid, int>
        {
            { BENCH_PRESSURE_0, 0 }, { BENCH_STROKE_0, 0 },
            { BENCH_PRESSURE_20, 20 }, { BENCH_STROKE_20, 20 },
            { BENCH_PRESSURE_40, 40 }, { BENCH_STROKE_40, 40 },
            { BENCH_PRESSURE_60, 60 }, { BENCH_STROKE_60, 60 },
        };

        private static readonly HashSet<Guid> _benchTestPressureActions = new HashSet<Guid>
        {
            BENCH_PRESSURE_0, BENCH_PRESSURE_20, BENCH_PRESSURE_40, BENCH_PRESSURE_60
        };

        /// <summary>
        /// True für die Druckaktionen des Bankdrücktests (sonst Zug).
        /// </summary>
        public bool IsBenchTestPressureAction()
        {
            return _benchTestPressureActions.Contains(ActionID);
        }

        /// <summary>
        /// Art der Bankdrückaktion, mit der der Bankdrückalgorithmus auswertet.
        /// </summary>
        public BenchTestTypeEnum BenchTestType
        {
            get { return IsBenchTestPressureAction() ? BenchTestTypeEnum.Pressure : BenchTestTypeEnum.Stroke; }
        }

        /// <summary>
        /// Vergleicht Aktionen über ihren Schlüssel (die DACs können je Abfrage neue Objekte liefern);
        /// für Dictionaries, deren Schlüssel Aktionen sind.
        /// </summary>
        internal static readonly IEqualityComparer<ActionEntity> IdComparer = new ActionIdComparer();

        [Serializable]
        private class ActionIdComparer : IEqualityComparer<ActionEntity>
        {
            public bool Equals(ActionEntity x, ActionEntity y)
            {
                if (x == null || y == null)
                    return x == y;
                return x.ActionID == y.ActionID;
            }

            public int GetHashCode(ActionEntity obj)
            {
                return obj == null ? 0 : obj.ActionID.GetHashCode();
            }
        }

        public string LocalizedName
        {
            get { return LocalizedNames.Get(Name, Name_en, Name_fr, Name_it); }
        }

        public override string ToString()
        {
            return LocalizedName;
        }

        /// <summary>
        /// Wie oft die Aktion in der Testsuite auszuführen ist: 0, wenn sie nicht zur Testsuite gehört,
        /// sonst die Serien der Testsuite-Aktion, ohne Angabe NumOfActionsToDo der Aktion, mindestens 1.
        /// </summary>
        public int GetNumOfActionsToDo(Guid testSuiteID)
        {
            TestSuiteActionEntity testSuiteAction = TestSuiteActionDAC.Instance.FindByTestSuiteID(Database, testSuiteID).FirstOrDefault(x => x.ActionID == ActionID);
            if (testSuiteAction == null)
                return 0;
            return Math.Max(1, testSuiteAction.Series ?? NumOfActionsToDo ?? 1);
        }

        /// <summary>
        /// Faktor, mit dem das Körpergewicht die Ziellast ergibt (Last in Prozent / 100, z.B. 1.4 bei 140 %);
        /// 1 für Aktionen ohne Zusatzlast.
        /// </summary>
        public double getTargetWeightModifier()
        {
            return (LoadLevel ?? 100) / 100.0;
        }

        /// <summary>
        /// Name der Anleitung der Aktion in der Sprache der Oberfläche, leer wenn es keine gibt.
        /// </summary>
        public string GuidanceName
        {
            get
            {
                GuidanceEntity guidance = GuidanceDAC.Instance.FindByActionID(Database, ActionID).FirstOrDefault();
                if (guidance == null)
                    return string.Empty;
                return LocalizedNames.Get(guidance.Name, guidance.Name_en, guidance.Name_fr, guidance.Name_it);
            }
        }

        private BusinessObjectsList<ActionAdviceEntity> _cacheActionAdviceLstObj = null;

        private BusinessObjectsList<ActionAdviceEntity> cacheActionAdviceLstObj
        {
            get
            {
                if (_cacheActionAdviceLstObj == null)
                    _cacheActionAdviceLstObj = new BusinessObjectsList<ActionAdviceEntity>(this);
                return _cacheActionAdviceLstObj;
            }
        }

        public void ClearCacheActionAdviceLstObj()
        {
            cacheActionAdviceLstObj.Clear();
            cacheActionAdviceLstObj.IsLoaded = false;
        }

        /// <summary>
        /// Linked object's list property depending on foreign key.
        /// </summary>
        [LinkedObjectProperty(typeof(ActionAdviceEntity), "ActionObj")]
        public virtual BusinessObjectsList<ActionAdviceEntity> ActionAdviceLstObj
        {
            get
            {
                if (Database != null && !cacheActionAdviceLstObj.IsLoaded)
                {
                    List<ActionAdviceEntity> actionAdviceLst = ActionAdviceDAC.Instance.FindByActionID(Database, this.ActionID);
                    cacheActionAdviceLstObj.LoadList(actionAdviceLst);
                }
                return cacheActionAdviceLstObj;
            }
        }
    }
}
