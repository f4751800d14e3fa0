/*
 * Holds the fixed keys and colors of MLD and reads the master-data rows behind some of those keys.
 * MldGuids and MldColors are static readonly values, set once when each nested class is first
 * used. Actions, Parameter, TestSuites, PerformanceFilters and DEFAULT_JUMP_CONFIGURATION are
 * getter-only properties. Each one passes a key to the matching DAC singleton's FindByPrimaryKey
 * on every read and keeps nothing itself. So a property can only reach a row whose key is written
 * here or, for the performance filter, in PerformanceFilterEntity.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Custom.Const
{
    /// <summary>
    /// Feste Schlüssel und Farben von MLD. Die Aktionen, Parameter, Testsuiten, Leistungsfilter und die
    /// Standard-Sprungkonfiguration sind Stammdaten (CreateDatabase.sql) und werden über ihren Schlüssel gelesen.
    /// </summary>
    public static class MldConstants
    {
        /// <summary>
        /// Guid can't be a C# const, so each key is a static readonly field, built once when
        /// MldGuids is first used. A key must equal the row it names, so editing a value changes
        /// which row every lookup through it finds.
        /// </summary>
        public static class MldGuids
        {
            public static readonly Guid ATHLETES_TREE_ROOT_NODE_GUID = new Guid("70dd2450-7088-46f5-8b73-17f64282839f");
            public static readonly Guid PERSON_GUEST_GUID = new Guid("43d66786-0d3f-465d-a907-5df5201f41b5");
            public static readonly Guid STARTPAGE_MENUACTION_GUID = new Guid("a1958e9e-8e70-49b0-a7bf-4a3763df6af8");
            /// <summary>Menu folder node of the MLD data exchange (export/import of tests).</summary>
            public static readonly Guid MLD_FOLDER_MENUACTION_ID = new Guid("4d1c0000-0000-0000-0000-000000000002");
            /// <summary>Menu action of the logo management.</summary>
            public static readonly Guid LOGO_MANAGEMENT_MENUACTION_ID = new Guid("4d1d0000-0000-0000-0000-0000000000a0");

            /// <summary>
            /// Seventeen action keys. Actions below has an entity property for six of them
            /// (ELASTO_100, ELASTO_160, SINGLE_LEFT, SINGLE_RIGHT, STATO_100, STATO_160); the other
            /// eleven exist here only as keys.
            /// </summary>
            public static class ActionGuids
            {
                public static readonly Guid ELASTO_100 = new Guid("3dcc694f-3538-46e2-8f0c-44ab5636cbb3");
                public static readonly Guid ELASTO_160 = new Guid("573d637e-01a6-4215-81e4-414c935a3634");
                public static readonly Guid ELASTO_120 = new Guid("ebbb4438-5192-4127-ba9c-9895a4672bde");
                public static readonly Guid ELASTO_140 = new Guid("e60f7439-b27f-4b26-b72a-342df8327cd0");
                public static readonly Guid ELASTO_180 = new Guid("53bb5b2c-e1f1-4aa1-81ff-9bb4ee79646c");
                public static readonly Guid ELASTO_200 = new Guid("3e1e46e8-b573-4aa7-8714-3e936532af98");
                public static readonly Guid STATO_120 = new Guid("6ea2b2c5-18dc-4aa6-816b-7fa928362e77");
                public static readonly Guid STATO_140 = new Guid("e5023ba7-c2b6-40c6-af80-5671dbdf4106");
                public static readonly Guid STATO_180 = new Guid("d98fc9f3-ca77-44a7-a5a0-033cedcd2816");
                public static readonly Guid STATO_200 = new Guid("c9e3e583-3111-4412-bd75-51a8a8263286");
                public static readonly Guid SINGLE_LEFT = new Guid("1236e377-fa85-49cf-89ff-3de96f10c960");
                public static readonly Guid SINGLE_RIGHT = new Guid("1e287266-9311-4df7-b061-862bc359a931");
                public static readonly Guid STATO_100 = new Guid("6bcec37d-8e9c-4ffc-ba03-d0d253c7f5f6");
                public static readonly Guid STATO_160 = new Guid("035aeda9-72bf-4f90-aff7-7ecd6ae44cd3");
                public static readonly Guid REACTIVE_20 = new Guid("24ed462b-2ab3-4a67-82cb-abf56639d82e");
                public static readonly Guid REACTIVE_40 = new Guid("12707a8c-cca0-4e44-b685-17f9df999cc7");
                public static readonly Guid REACTIVE_60 = new Guid("e6aa6ebf-e70e-4b47-862e-b8f271eee926");
            }

            /// <summary>
            /// Eight parameter keys, each with a matching property in Parameter below.
            /// </summary>
            public static class ParameterGuids
            {
                public static readonly Guid KV_IPOS_VMAX = new Guid("113cd90a-8c5d-450b-9970-721159e39148");
                public static readonly Guid LOADPERCENT = new Guid("c7186903-dd33-498a-9c97-84b90f634c75");
                public static readonly Guid P1_3REL = new Guid("daece490-559a-46c8-95b3-e66113d1e83c");
                public static readonly Guid P200_REL = new Guid("7e398b7c-12c4-436b-ab4a-7113ed7fa664");
                public static readonly Guid P3_3REL = new Guid("dc7461f4-8107-4db9-b58a-6f747117b694");
                public static readonly Guid PMAX_REL = new Guid("146891a7-f64b-465e-947d-61ba134b0462");
                public static readonly Guid PPOS_REL = new Guid("936cf0e2-2bf0-44ad-a197-2740e1060669");
                public static readonly Guid SPOS = new Guid("eb112844-6bab-4254-bd50-73df330076c8");
            }

            /// <summary>
            /// Taken from TestSuiteEntity rather than written again, so both classes name the same
            /// suite key; the value is copied once, when MldGuids is initialized.
            /// </summary>
            public static readonly Guid TESTSUITE_BASE_JUMP_GUID = TestSuiteEntity.BASE_JUMP_TEST_SUITE;
            public static readonly Guid TESTSUITE_LOADED_JUMP_GUID = TestSuiteEntity.LOADED_JUMP_TEST_SUITE;
            /// <summary>
            /// Unlike the suite keys, this key is written here; DEFAULT_JUMP_CONFIGURATION passes
            /// it to JumpConfigurationDAC.
            /// </summary>
            public static readonly Guid DEFAULT_JUMP_CONFIGURATION_GUID = new Guid("471b5533-9f37-455f-bbae-77acf36e0633");
        }

        /// <summary>
        /// FromArgb with three components gives fully opaque colors (alpha 255). Two pairs share
        /// values: BENCH_TEST_PRESSURE_COLOR and ELASTO_JUMP_COLOR are both (0, 112, 192), and
        /// BENCH_TEST_STROKE_COLOR and STATO_JUMP_COLOR are both (237, 125, 49). Editing one field
        /// of a pair leaves the other as it was.
        /// </summary>
        public static class MldColors
        {
            public static readonly Color BALANCE_CONTROL_COLOR_BOTTOMRIGHT = Color.FromArgb(255, 128, 0);
            public static readonly Color BALANCE_CONTROL_COLOR_TOPRIGHT = Color.FromArgb(0, 128, 255);
            public static readonly Color BENCH_TEST_PRESSURE_COLOR = Color.FromArgb(0, 112, 192);
            public static readonly Color BENCH_TEST_STROKE_COLOR = Color.FromArgb(237, 125, 49);
            public static readonly Color ELASTO_JUMP_COLOR = Color.FromArgb(0, 112, 192);
            /// <summary>
            /// Each _LOAD color is higher in every channel than its base color, e.g. ELASTO (0,
            /// 112, 192) against (155, 194, 230), which makes it the lighter shade.
            /// </summary>
            public static readonly Color ELASTO_JUMP_COLOR_LOAD = Color.FromArgb(155, 194, 230);
            public static readonly Color ISOMETRIC70_JUMP_COLOR = Color.FromArgb(112, 48, 160);
            public static readonly Color LEFT_JUMP_COLOR = Color.FromArgb(255, 192, 0);
            public static readonly Color MLD_BLUE_LIGHT = Color.FromArgb(189, 215, 238);
            public static readonly Color MLD_GREEN = Color.FromArgb(112, 173, 71);
            public static readonly Color MLD_GREEN_LIGHT = Color.FromArgb(197, 224, 180);
            public static readonly Color REACTIVE20_JUMP_COLOR = Color.FromArgb(0, 176, 80);
            public static readonly Color REACTIVE40_JUMP_COLOR = Color.FromArgb(0, 176, 240);
            public static readonly Color REACTIVE60_JUMP_COLOR = Color.FromArgb(255, 0, 0);
            public static readonly Color RIGHT_JUMP_COLOR = Color.FromArgb(146, 208, 80);
            public static readonly Color STATO_JUMP_COLOR = Color.FromArgb(237, 125, 49);
            public static readonly Color STATO_JUMP_COLOR_LOAD = Color.FromArgb(248, 203, 173);
        }

        /// <summary>
        /// Each read is a new FindByPrimaryKey call and nothing is cached here. A caller that needs
        /// the entity several times can read it once into a local, and should compare entities by
        /// ActionID.
        /// </summary>
        public static class Actions
        {
            public static ActionEntity ACTION_ELASTO_100 { get { return ActionDAC.Instance.FindByPrimaryKey(MldGuids.ActionGuids.ELASTO_100); } }
            public static ActionEntity ACTION_ELASTO_160 { get { return ActionDAC.Instance.FindByPrimaryKey(MldGuids.ActionGuids.ELASTO_160); } }
            public static ActionEntity ACTION_SINGLE_LEFT { get { return ActionDAC.Instance.FindByPrimaryKey(MldGuids.ActionGuids.SINGLE_LEFT); } }
            public static ActionEntity ACTION_SINGLE_RIGHT { get { return ActionDAC.Instance.FindByPrimaryKey(MldGuids.ActionGuids.SINGLE_RIGHT); } }
            public static ActionEntity ACTION_STATO_100 { get { return ActionDAC.Instance.FindByPrimaryKey(MldGuids.ActionGuids.STATO_100); } }
            public static ActionEntity ACTION_STATO_160 { get { return ActionDAC.Instance.FindByPrimaryKey(MldGuids.ActionGuids.STATO_160); } }
        }

        /// <summary>
        /// Same pattern as Actions: one property per ParameterGuids key, each read a new lookup.
        /// </summary>
        public static class Parameter
        {
            public static ParameterEntity PARAMETER_KV_IPOS_VMAX { get { return ParameterDAC.Instance.FindByPrimaryKey(MldGuids.ParameterGuids.KV_IPOS_VMAX); } }
            public static ParameterEntity PARAMETER_LOADPERCENT { get { return ParameterDAC.Instance.FindByPrimaryKey(MldGuids.ParameterGuids.LOADPERCENT); } }
            public static ParameterEntity PARAMETER_P1_3REL { get { return ParameterDAC.Instance.FindByPrimaryKey(MldGuids.ParameterGuids.P1_3REL); } }
            public static ParameterEntity PARAMETER_P200_REL { get { return ParameterDAC.Instance.FindByPrimaryKey(MldGuids.ParameterGuids.P200_REL); } }
            public static ParameterEntity PARAMETER_P3_3REL { get { return ParameterDAC.Instance.FindByPrimaryKey(MldGuids.ParameterGuids.P3_3REL); } }
            public static ParameterEntity PARAMETER_PMAX_REL { get { return ParameterDAC.Instance.FindByPrimaryKey(MldGuids.ParameterGuids.PMAX_REL); } }
            public static ParameterEntity PARAMETER_PPOS_REL { get { return ParameterDAC.Instance.FindByPrimaryKey(MldGuids.ParameterGuids.PPOS_REL); } }
            public static ParameterEntity PARAMETER_SPOS { get { return ParameterDAC.Instance.FindByPrimaryKey(MldGuids.ParameterGuids.SPOS); } }

            public static IEnumerable<ParameterEntity> AllParameterOrderedByNumber
            {
                // FindAll runs when the property is read, but OrderBy is deferred, so the sort
                // runs each time the result is enumerated. Being a stable sort, it keeps FindAll's
                // order for parameters with the same Number.
                get { return ParameterDAC.Instance.FindAll().OrderBy(x => x.Number); }
            }
        }

        /// <summary>
        /// Both suite properties read through the keys that MldGuids copied from TestSuiteEntity.
        /// </summary>
        public static class TestSuites
        {
            public static TestSuiteEntity BASE_JUMP_ENTITY { get { return TestSuiteDAC.Instance.FindByPrimaryKey(MldGuids.TESTSUITE_BASE_JUMP_GUID); } }
            public static TestSuiteEntity LOADED_JUMP_ENTITY { get { return TestSuiteDAC.Instance.FindByPrimaryKey(MldGuids.TESTSUITE_LOADED_JUMP_GUID); } }
        }

        public static class PerformanceFilters
        {
            /// <summary>
            /// The key comes from PerformanceFilterEntity, not from MldGuids, so this is the only
            /// property here whose key is not written in this file.
            /// </summary>
            public static PerformanceFilterEntity PERFORMANCE_FILTER_PERFECTLY_FIT { get { return PerformanceFilterDAC.Instance.FindByPrimaryKey(PerformanceFilterEntity.PERFORMANCE_FILTER_PERFECTLY_FIT_GUID); } }
        }

        /// <summary>
        /// Sits directly on MldConstants rather than in a nested class; like the others, it queries
        /// JumpConfigurationDAC on every access.
        /// </summary>
        public static JumpConfigurationEntity DEFAULT_JUMP_CONFIGURATION
        {
            get { return JumpConfigurationDAC.Instance.FindByPrimaryKey(MldGuids.DEFAULT_JUMP_CONFIGURATION_GUID); }
        }
    }
}
