/*
 * NUnit fixture that runs ExecutedActionEntity through saving, deleting, binary serialization,
 * undoing changes and a bulk read, against each configured database environment that has the Mld
 * ExecutedAction table. FillMOCKObject supplies two sets of property values: one used when
 * alternative is false, and an alternative set that UndoTest writes over a saved object before
 * calling UndoChanges. Each database-bound test opens a transaction per environment, creates,
 * fills and saves an object, asserts on row counts, state flags or property values, and calls
 * RollBackTransaction in a finally block so the rollback runs even when an assertion fails.
 * CacheTest reads through the ExecutedActionDAC singleton and uses no transaction.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using NUnit.Framework;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Datenbank.Util;
using BrivoNor.Datenbank;

namespace BrivoNor.MLD.BusinessObjects.UnitTests
{
    /// <summary>
    /// generated BOCompleteTest file for ExecutedActionEntity.cs
    /// </summary>
    [TestFixture]
    public class ExecutedActionTest : BrivoNor.Businessobjects.TestCore.UnitTestBase<ExecutedActionEntity>
    {
        /// <summary>
        /// NUnit runs a [TestFixtureSetUp] method once, before the first test in the fixture. The
        /// body is empty, so this class prepares no per-fixture state of its own. Work that all
        /// four tests need exactly once, such as preparing shared reference rows, would belong here
        /// rather than being repeated inside each test's environment loop.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }

        /// <summary>
        /// Hook invoked as the very last step of FillMOCKObject, for both value sets, with the same
        /// object and flag. Because it runs after every generated assignment, any property set here
        /// overrides the value chosen above, which allows adjusting one value set without editing
        /// the long assignment lists. Its body is empty, so at present the assignments in
        /// FillMOCKObject stand exactly as written.
        /// </summary>
        private void modifyMockObject(ExecutedActionEntity boc, bool alternative)
        {
        }

        #region [Methods...]

        /// <summary>
        /// fill all needed properties on the given object for this test
        /// </summary>
        /// <see cref="BrivoNor.Businessobjects.TestCore.UnitTestBase"/>
        public override void FillMOCKObject(ExecutedActionEntity boc, bool alternative)
        {
            // Chooses between the two value sets. Apart from ExecutionTypeID, which is null in
            // both, each property receives a value here that differs from the one in the false
            // branch: fresh Guids, large numbers in place of 1.0m, False in place of True, a null
            // array in place of an empty one. UndoTest depends on that difference, because a
            // property given the same value in both sets would pass its assertion even if
            // UndoChanges ignored it. This branch does not assign ExecutedActionID, so an object
            // filled with it keeps its key.
            if (alternative)
            {
                // Each line passes the object, the property name and a candidate value to
                // getPropertyValueForMOCKObject and casts the returned object back to the
                // property's type. For value types that cast is an unboxing conversion, so the
                // result must be a boxed Guid here: a boxed value of another type raises
                // InvalidCastException and a null raises NullReferenceException. Guid.NewGuid
                // makes a value that in practice never equals the one produced in the other
                // branch.
                boc.TestExecutedID = (Guid)getPropertyValueForMOCKObject(boc, "TestExecutedID", Guid.NewGuid());
                // ActionID also gets a freshly generated Guid, so after this fill it differs from
                // whatever value the object held before.
                boc.ActionID = (Guid)getPropertyValueForMOCKObject(boc, "ActionID", Guid.NewGuid());
                // ExecutionTypeID is a nullable short and receives null in both branches, so it is
                // the one property this method leaves at the same value in both sets. The (short?)
                // cast on the argument only gives the null literal a type; on return, unboxing
                // null to short? yields a nullable without a value instead of throwing.
                boc.ExecutionTypeID = (short?)getPropertyValueForMOCKObject(boc, "ExecutionTypeID", (short?)null);
                // A null array here, against an empty array in the other branch, makes
                // ResultCurves differ between the two sets. A reference-type cast of null
                // succeeds, so a null result from the helper passes straight through to the
                // property.
                boc.ResultCurves = (byte[])getPropertyValueForMOCKObject(boc, "ResultCurves", (byte[])null);
                // decimal.Parse turns the digit string into 1394219571m; the string holds only
                // digits, so no decimal or group separator from the current culture takes part.
                // The cast to decimal? boxes it as a plain decimal, and unboxing that to decimal?
                // on the way back succeeds.
                boc.Weight = (decimal?)getPropertyValueForMOCKObject(boc, "Weight", (decimal?)decimal.Parse("1394219571"));
                // TriggerOn is a non-nullable long, so the result is unboxed with (long): a null
                // from the helper throws NullReferenceException rather than becoming zero. The
                // first five long properties, TriggerOn, Jumped, Landed, Fmax and Vmax, share
                // 1394219571 in this branch.
                boc.TriggerOn = (long)getPropertyValueForMOCKObject(boc, "TriggerOn", long.Parse("1394219571"));
                boc.Jumped = (long)getPropertyValueForMOCKObject(boc, "Jumped", long.Parse("1394219571"));
                boc.Landed = (long)getPropertyValueForMOCKObject(boc, "Landed", long.Parse("1394219571"));
                boc.Fmax = (long)getPropertyValueForMOCKObject(boc, "Fmax", long.Parse("1394219571"));
                boc.Vmax = (long)getPropertyValueForMOCKObject(boc, "Vmax", long.Parse("1394219571"));
                // From Pmax on, the long properties switch to 657969517, and the same number
                // continues through FmaxGlobal, RuhePos and the decimals P0 to P79. Every number
                // in this branch stays below Int32.MaxValue, 2147483647, whereas the long value
                // used in the other branch does not.
                boc.Pmax = (long)getPropertyValueForMOCKObject(boc, "Pmax", long.Parse("657969517"));
                boc.Smax = (long)getPropertyValueForMOCKObject(boc, "Smax", long.Parse("657969517"));
                boc.V0 = (long)getPropertyValueForMOCKObject(boc, "V0", long.Parse("657969517"));
                boc.F110 = (long)getPropertyValueForMOCKObject(boc, "F110", long.Parse("657969517"));
                boc.FLastHalbe = (long)getPropertyValueForMOCKObject(boc, "FLastHalbe", long.Parse("657969517"));
                boc.EndJump = (long)getPropertyValueForMOCKObject(boc, "EndJump", long.Parse("657969517"));
                boc.Vmin = (long)getPropertyValueForMOCKObject(boc, "Vmin", long.Parse("657969517"));
                boc.FmaxGlobal = (long)getPropertyValueForMOCKObject(boc, "FmaxGlobal", long.Parse("657969517"));
                // bool.Parse accepts "False" in any letter case and yields false, the opposite of
                // the True used in the other branch, so a restored IsSelectedAsValid is
                // distinguishable from an overwritten one. Unboxing with (bool) requires a boxed
                // bool back from the helper.
                boc.IsSelectedAsValid = (bool)getPropertyValueForMOCKObject(boc, "IsSelectedAsValid", bool.Parse("False"));
                // RuhePos follows IsSelectedAsValid in the list but takes the same 657969517 as
                // the long run before it, so its value does not depend on its position.
                boc.RuhePos = (long)getPropertyValueForMOCKObject(boc, "RuhePos", long.Parse("657969517"));
                // P0 through P199 are 200 nullable decimal properties assigned one per line in
                // index order, each with the same parse, box, call and unbox pattern. In this
                // branch the value changes at two points, P80 and P172, giving three runs: P0 to
                // P79 (80 properties) at 657969517, P80 to P171 (92) at 2069203110 and P172 to
                // P199 (28) at 1332953056.
                boc.P0 = (decimal?)getPropertyValueForMOCKObject(boc, "P0", (decimal?)decimal.Parse("657969517"));
                boc.P1 = (decimal?)getPropertyValueForMOCKObject(boc, "P1", (decimal?)decimal.Parse("657969517"));
                boc.P2 = (decimal?)getPropertyValueForMOCKObject(boc, "P2", (decimal?)decimal.Parse("657969517"));
                boc.P3 = (decimal?)getPropertyValueForMOCKObject(boc, "P3", (decimal?)decimal.Parse("657969517"));
                boc.P4 = (decimal?)getPropertyValueForMOCKObject(boc, "P4", (decimal?)decimal.Parse("657969517"));
                boc.P5 = (decimal?)getPropertyValueForMOCKObject(boc, "P5", (decimal?)decimal.Parse("657969517"));
                boc.P6 = (decimal?)getPropertyValueForMOCKObject(boc, "P6", (decimal?)decimal.Parse("657969517"));
                boc.P7 = (decimal?)getPropertyValueForMOCKObject(boc, "P7", (decimal?)decimal.Parse("657969517"));
                boc.P8 = (decimal?)getPropertyValueForMOCKObject(boc, "P8", (decimal?)decimal.Parse("657969517"));
                boc.P9 = (decimal?)getPropertyValueForMOCKObject(boc, "P9", (decimal?)decimal.Parse("657969517"));
                boc.P10 = (decimal?)getPropertyValueForMOCKObject(boc, "P10", (decimal?)decimal.Parse("657969517"));
                boc.P11 = (decimal?)getPropertyValueForMOCKObject(boc, "P11", (decimal?)decimal.Parse("657969517"));
                boc.P12 = (decimal?)getPropertyValueForMOCKObject(boc, "P12", (decimal?)decimal.Parse("657969517"));
                boc.P13 = (decimal?)getPropertyValueForMOCKObject(boc, "P13", (decimal?)decimal.Parse("657969517"));
                boc.P14 = (decimal?)getPropertyValueForMOCKObject(boc, "P14", (decimal?)decimal.Parse("657969517"));
                boc.P15 = (decimal?)getPropertyValueForMOCKObject(boc, "P15", (decimal?)decimal.Parse("657969517"));
                boc.P16 = (decimal?)getPropertyValueForMOCKObject(boc, "P16", (decimal?)decimal.Parse("657969517"));
                boc.P17 = (decimal?)getPropertyValueForMOCKObject(boc, "P17", (decimal?)decimal.Parse("657969517"));
                boc.P18 = (decimal?)getPropertyValueForMOCKObject(boc, "P18", (decimal?)decimal.Parse("657969517"));
                boc.P19 = (decimal?)getPropertyValueForMOCKObject(boc, "P19", (decimal?)decimal.Parse("657969517"));
                boc.P20 = (decimal?)getPropertyValueForMOCKObject(boc, "P20", (decimal?)decimal.Parse("657969517"));
                boc.P21 = (decimal?)getPropertyValueForMOCKObject(boc, "P21", (decimal?)decimal.Parse("657969517"));
                boc.P22 = (decimal?)getPropertyValueForMOCKObject(boc, "P22", (decimal?)decimal.Parse("657969517"));
                boc.P23 = (decimal?)getPropertyValueForMOCKObject(boc, "P23", (decimal?)decimal.Parse("657969517"));
                boc.P24 = (decimal?)getPropertyValueForMOCKObject(boc, "P24", (decimal?)decimal.Parse("657969517"));
                boc.P25 = (decimal?)getPropertyValueForMOCKObject(boc, "P25", (decimal?)decimal.Parse("657969517"));
                boc.P26 = (decimal?)getPropertyValueForMOCKObject(boc, "P26", (decimal?)decimal.Parse("657969517"));
                boc.P27 = (decimal?)getPropertyValueForMOCKObject(boc, "P27", (decimal?)decimal.Parse("657969517"));
                boc.P28 = (decimal?)getPropertyValueForMOCKObject(boc, "P28", (decimal?)decimal.Parse("657969517"));
                boc.P29 = (decimal?)getPropertyValueForMOCKObject(boc, "P29", (decimal?)decimal.Parse("657969517"));
                boc.P30 = (decimal?)getPropertyValueForMOCKObject(boc, "P30", (decimal?)decimal.Parse("657969517"));
                boc.P31 = (decimal?)getPropertyValueForMOCKObject(boc, "P31", (decimal?)decimal.Parse("657969517"));
                boc.P32 = (decimal?)getPropertyValueForMOCKObject(boc, "P32", (decimal?)decimal.Parse("657969517"));
                boc.P33 = (decimal?)getPropertyValueForMOCKObject(boc, "P33", (decimal?)decimal.Parse("657969517"));
                boc.P34 = (decimal?)getPropertyValueForMOCKObject(boc, "P34", (decimal?)decimal.Parse("657969517"));
                boc.P35 = (decimal?)getPropertyValueForMOCKObject(boc, "P35", (decimal?)decimal.Parse("657969517"));
                boc.P36 = (decimal?)getPropertyValueForMOCKObject(boc, "P36", (decimal?)decimal.Parse("657969517"));
                boc.P37 = (decimal?)getPropertyValueForMOCKObject(boc, "P37", (decimal?)decimal.Parse("657969517"));
                boc.P38 = (decimal?)getPropertyValueForMOCKObject(boc, "P38", (decimal?)decimal.Parse("657969517"));
                boc.P39 = (decimal?)getPropertyValueForMOCKObject(boc, "P39", (decimal?)decimal.Parse("657969517"));
                boc.P40 = (decimal?)getPropertyValueForMOCKObject(boc, "P40", (decimal?)decimal.Parse("657969517"));
                boc.P41 = (decimal?)getPropertyValueForMOCKObject(boc, "P41", (decimal?)decimal.Parse("657969517"));
                boc.P42 = (decimal?)getPropertyValueForMOCKObject(boc, "P42", (decimal?)decimal.Parse("657969517"));
                boc.P43 = (decimal?)getPropertyValueForMOCKObject(boc, "P43", (decimal?)decimal.Parse("657969517"));
                boc.P44 = (decimal?)getPropertyValueForMOCKObject(boc, "P44", (decimal?)decimal.Parse("657969517"));
                boc.P45 = (decimal?)getPropertyValueForMOCKObject(boc, "P45", (decimal?)decimal.Parse("657969517"));
                boc.P46 = (decimal?)getPropertyValueForMOCKObject(boc, "P46", (decimal?)decimal.Parse("657969517"));
                boc.P47 = (decimal?)getPropertyValueForMOCKObject(boc, "P47", (decimal?)decimal.Parse("657969517"));
                boc.P48 = (decimal?)getPropertyValueForMOCKObject(boc, "P48", (decimal?)decimal.Parse("657969517"));
                boc.P49 = (decimal?)getPropertyValueForMOCKObject(boc, "P49", (decimal?)decimal.Parse("657969517"));
                boc.P50 = (decimal?)getPropertyValueForMOCKObject(boc, "P50", (decimal?)decimal.Parse("657969517"));
                boc.P51 = (decimal?)getPropertyValueForMOCKObject(boc, "P51", (decimal?)decimal.Parse("657969517"));
                boc.P52 = (decimal?)getPropertyValueForMOCKObject(boc, "P52", (decimal?)decimal.Parse("657969517"));
                boc.P53 = (decimal?)getPropertyValueForMOCKObject(boc, "P53", (decimal?)decimal.Parse("657969517"));
                boc.P54 = (decimal?)getPropertyValueForMOCKObject(boc, "P54", (decimal?)decimal.Parse("657969517"));
                boc.P55 = (decimal?)getPropertyValueForMOCKObject(boc, "P55", (decimal?)decimal.Parse("657969517"));
                boc.P56 = (decimal?)getPropertyValueForMOCKObject(boc, "P56", (decimal?)decimal.Parse("657969517"));
                boc.P57 = (decimal?)getPropertyValueForMOCKObject(boc, "P57", (decimal?)decimal.Parse("657969517"));
                boc.P58 = (decimal?)getPropertyValueForMOCKObject(boc, "P58", (decimal?)decimal.Parse("657969517"));
                boc.P59 = (decimal?)getPropertyValueForMOCKObject(boc, "P59", (decimal?)decimal.Parse("657969517"));
                boc.P60 = (decimal?)getPropertyValueForMOCKObject(boc, "P60", (decimal?)decimal.Parse("657969517"));
                boc.P61 = (decimal?)getPropertyValueForMOCKObject(boc, "P61", (decimal?)decimal.Parse("657969517"));
                boc.P62 = (decimal?)getPropertyValueForMOCKObject(boc, "P62", (decimal?)decimal.Parse("657969517"));
                boc.P63 = (decimal?)getPropertyValueForMOCKObject(boc, "P63", (decimal?)decimal.Parse("657969517"));
                boc.P64 = (decimal?)getPropertyValueForMOCKObject(boc, "P64", (decimal?)decimal.Parse("657969517"));
                boc.P65 = (decimal?)getPropertyValueForMOCKObject(boc, "P65", (decimal?)decimal.Parse("657969517"));
                boc.P66 = (decimal?)getPropertyValueForMOCKObject(boc, "P66", (decimal?)decimal.Parse("657969517"));
                boc.P67 = (decimal?)getPropertyValueForMOCKObject(boc, "P67", (decimal?)decimal.Parse("657969517"));
                boc.P68 = (decimal?)getPropertyValueForMOCKObject(boc, "P68", (decimal?)decimal.Parse("657969517"));
                boc.P69 = (decimal?)getPropertyValueForMOCKObject(boc, "P69", (decimal?)decimal.Parse("657969517"));
                boc.P70 = (decimal?)getPropertyValueForMOCKObject(boc, "P70", (decimal?)decimal.Parse("657969517"));
                boc.P71 = (decimal?)getPropertyValueForMOCKObject(boc, "P71", (decimal?)decimal.Parse("657969517"));
                boc.P72 = (decimal?)getPropertyValueForMOCKObject(boc, "P72", (decimal?)decimal.Parse("657969517"));
                boc.P73 = (decimal?)getPropertyValueForMOCKObject(boc, "P73", (decimal?)decimal.Parse("657969517"));
                boc.P74 = (decimal?)getPropertyValueForMOCKObject(boc, "P74", (decimal?)decimal.Parse("657969517"));
                boc.P75 = (decimal?)getPropertyValueForMOCKObject(boc, "P75", (decimal?)decimal.Parse("657969517"));
                boc.P76 = (decimal?)getPropertyValueForMOCKObject(boc, "P76", (decimal?)decimal.Parse("657969517"));
                boc.P77 = (decimal?)getPropertyValueForMOCKObject(boc, "P77", (decimal?)decimal.Parse("657969517"));
                boc.P78 = (decimal?)getPropertyValueForMOCKObject(boc, "P78", (decimal?)decimal.Parse("657969517"));
                boc.P79 = (decimal?)getPropertyValueForMOCKObject(boc, "P79", (decimal?)decimal.Parse("657969517"));
                // Start of the second run: P80 through P171, 92 properties, all receive
                // 2069203110, which is 78280537 below Int32.MaxValue. Like the other runs, it only
                // has to differ from the value in the other branch for UndoTest to observe a
                // restore.
                boc.P80 = (decimal?)getPropertyValueForMOCKObject(boc, "P80", (decimal?)decimal.Parse("2069203110"));
                boc.P81 = (decimal?)getPropertyValueForMOCKObject(boc, "P81", (decimal?)decimal.Parse("2069203110"));
                boc.P82 = (decimal?)getPropertyValueForMOCKObject(boc, "P82", (decimal?)decimal.Parse("2069203110"));
                boc.P83 = (decimal?)getPropertyValueForMOCKObject(boc, "P83", (decimal?)decimal.Parse("2069203110"));
                boc.P84 = (decimal?)getPropertyValueForMOCKObject(boc, "P84", (decimal?)decimal.Parse("2069203110"));
                boc.P85 = (decimal?)getPropertyValueForMOCKObject(boc, "P85", (decimal?)decimal.Parse("2069203110"));
                boc.P86 = (decimal?)getPropertyValueForMOCKObject(boc, "P86", (decimal?)decimal.Parse("2069203110"));
                boc.P87 = (decimal?)getPropertyValueForMOCKObject(boc, "P87", (decimal?)decimal.Parse("2069203110"));
                boc.P88 = (decimal?)getPropertyValueForMOCKObject(boc, "P88", (decimal?)decimal.Parse("2069203110"));
                boc.P89 = (decimal?)getPropertyValueForMOCKObject(boc, "P89", (decimal?)decimal.Parse("2069203110"));
                boc.P90 = (decimal?)getPropertyValueForMOCKObject(boc, "P90", (decimal?)decimal.Parse("2069203110"));
                boc.P91 = (decimal?)getPropertyValueForMOCKObject(boc, "P91", (decimal?)decimal.Parse("2069203110"));
                boc.P92 = (decimal?)getPropertyValueForMOCKObject(boc, "P92", (decimal?)decimal.Parse("2069203110"));
                boc.P93 = (decimal?)getPropertyValueForMOCKObject(boc, "P93", (decimal?)decimal.Parse("2069203110"));
                boc.P94 = (decimal?)getPropertyValueForMOCKObject(boc, "P94", (decimal?)decimal.Parse("2069203110"));
                boc.P95 = (decimal?)getPropertyValueForMOCKObject(boc, "P95", (decimal?)decimal.Parse("2069203110"));
                boc.P96 = (decimal?)getPropertyValueForMOCKObject(boc, "P96", (decimal?)decimal.Parse("2069203110"));
                boc.P97 = (decimal?)getPropertyValueForMOCKObject(boc, "P97", (decimal?)decimal.Parse("2069203110"));
                boc.P98 = (decimal?)getPropertyValueForMOCKObject(boc, "P98", (decimal?)decimal.Parse("2069203110"));
                boc.P99 = (decimal?)getPropertyValueForMOCKObject(boc, "P99", (decimal?)decimal.Parse("2069203110"));
                boc.P100 = (decimal?)getPropertyValueForMOCKObject(boc, "P100", (decimal?)decimal.Parse("2069203110"));
                boc.P101 = (decimal?)getPropertyValueForMOCKObject(boc, "P101", (decimal?)decimal.Parse("2069203110"));
                boc.P102 = (decimal?)getPropertyValueForMOCKObject(boc, "P102", (decimal?)decimal.Parse("2069203110"));
                boc.P103 = (decimal?)getPropertyValueForMOCKObject(boc, "P103", (decimal?)decimal.Parse("2069203110"));
                boc.P104 = (decimal?)getPropertyValueForMOCKObject(boc, "P104", (decimal?)decimal.Parse("2069203110"));
                boc.P105 = (decimal?)getPropertyValueForMOCKObject(boc, "P105", (decimal?)decimal.Parse("2069203110"));
                boc.P106 = (decimal?)getPropertyValueForMOCKObject(boc, "P106", (decimal?)decimal.Parse("2069203110"));
                boc.P107 = (decimal?)getPropertyValueForMOCKObject(boc, "P107", (decimal?)decimal.Parse("2069203110"));
                boc.P108 = (decimal?)getPropertyValueForMOCKObject(boc, "P108", (decimal?)decimal.Parse("2069203110"));
                boc.P109 = (decimal?)getPropertyValueForMOCKObject(boc, "P109", (decimal?)decimal.Parse("2069203110"));
                boc.P110 = (decimal?)getPropertyValueForMOCKObject(boc, "P110", (decimal?)decimal.Parse("2069203110"));
                boc.P111 = (decimal?)getPropertyValueForMOCKObject(boc, "P111", (decimal?)decimal.Parse("2069203110"));
                boc.P112 = (decimal?)getPropertyValueForMOCKObject(boc, "P112", (decimal?)decimal.Parse("2069203110"));
                boc.P113 = (decimal?)getPropertyValueForMOCKObject(boc, "P113", (decimal?)decimal.Parse("2069203110"));
                boc.P114 = (decimal?)getPropertyValueForMOCKObject(boc, "P114", (decimal?)decimal.Parse("2069203110"));
                boc.P115 = (decimal?)getPropertyValueForMOCKObject(boc, "P115", (decimal?)decimal.Parse("2069203110"));
                boc.P116 = (decimal?)getPropertyValueForMOCKObject(boc, "P116", (decimal?)decimal.Parse("2069203110"));
                boc.P117 = (decimal?)getPropertyValueForMOCKObject(boc, "P117", (decimal?)decimal.Parse("2069203110"));
                boc.P118 = (decimal?)getPropertyValueForMOCKObject(boc, "P118", (decimal?)decimal.Parse("2069203110"));
                boc.P119 = (decimal?)getPropertyValueForMOCKObject(boc, "P119", (decimal?)decimal.Parse("2069203110"));
                boc.P120 = (decimal?)getPropertyValueForMOCKObject(boc, "P120", (decimal?)decimal.Parse("2069203110"));
                boc.P121 = (decimal?)getPropertyValueForMOCKObject(boc, "P121", (decimal?)decimal.Parse("2069203110"));
                boc.P122 = (decimal?)getPropertyValueForMOCKObject(boc, "P122", (decimal?)decimal.Parse("2069203110"));
                boc.P123 = (decimal?)getPropertyValueForMOCKObject(boc, "P123", (decimal?)decimal.Parse("2069203110"));
                boc.P124 = (decimal?)getPropertyValueForMOCKObject(boc, "P124", (decimal?)decimal.Parse("2069203110"));
                boc.P125 = (decimal?)getPropertyValueForMOCKObject(boc, "P125", (decimal?)decimal.Parse("2069203110"));
                boc.P126 = (decimal?)getPropertyValueForMOCKObject(boc, "P126", (decimal?)decimal.Parse("2069203110"));
                boc.P127 = (decimal?)getPropertyValueForMOCKObject(boc, "P127", (decimal?)decimal.Parse("2069203110"));
                boc.P128 = (decimal?)getPropertyValueForMOCKObject(boc, "P128", (decimal?)decimal.Parse("2069203110"));
                boc.P129 = (decimal?)getPropertyValueForMOCKObject(boc, "P129", (decimal?)decimal.Parse("2069203110"));
                boc.P130 = (decimal?)getPropertyValueForMOCKObject(boc, "P130", (decimal?)decimal.Parse("2069203110"));
                boc.P131 = (decimal?)getPropertyValueForMOCKObject(boc, "P131", (decimal?)decimal.Parse("2069203110"));
                boc.P132 = (decimal?)getPropertyValueForMOCKObject(boc, "P132", (decimal?)decimal.Parse("2069203110"));
                boc.P133 = (decimal?)getPropertyValueForMOCKObject(boc, "P133", (decimal?)decimal.Parse("2069203110"));
                boc.P134 = (decimal?)getPropertyValueForMOCKObject(boc, "P134", (decimal?)decimal.Parse("2069203110"));
                boc.P135 = (decimal?)getPropertyValueForMOCKObject(boc, "P135", (decimal?)decimal.Parse("2069203110"));
                boc.P136 = (decimal?)getPropertyValueForMOCKObject(boc, "P136", (decimal?)decimal.Parse("2069203110"));
                boc.P137 = (decimal?)getPropertyValueForMOCKObject(boc, "P137", (decimal?)decimal.Parse("2069203110"));
                boc.P138 = (decimal?)getPropertyValueForMOCKObject(boc, "P138", (decimal?)decimal.Parse("2069203110"));
                boc.P139 = (decimal?)getPropertyValueForMOCKObject(boc, "P139", (decimal?)decimal.Parse("2069203110"));
                boc.P140 = (decimal?)getPropertyValueForMOCKObject(boc, "P140", (decimal?)decimal.Parse("2069203110"));
                boc.P141 = (decimal?)getPropertyValueForMOCKObject(boc, "P141", (decimal?)decimal.Parse("2069203110"));
                boc.P142 = (decimal?)getPropertyValueForMOCKObject(boc, "P142", (decimal?)decimal.Parse("2069203110"));
                boc.P143 = (decimal?)getPropertyValueForMOCKObject(boc, "P143", (decimal?)decimal.Parse("2069203110"));
                boc.P144 = (decimal?)getPropertyValueForMOCKObject(boc, "P144", (decimal?)decimal.Parse("2069203110"));
                boc.P145 = (decimal?)getPropertyValueForMOCKObject(boc, "P145", (decimal?)decimal.Parse("2069203110"));
                boc.P146 = (decimal?)getPropertyValueForMOCKObject(boc, "P146", (decimal?)decimal.Parse("2069203110"));
                boc.P147 = (decimal?)getPropertyValueForMOCKObject(boc, "P147", (decimal?)decimal.Parse("2069203110"));
                boc.P148 = (decimal?)getPropertyValueForMOCKObject(boc, "P148", (decimal?)decimal.Parse("2069203110"));
                boc.P149 = (decimal?)getPropertyValueForMOCKObject(boc, "P149", (decimal?)decimal.Parse("2069203110"));
                boc.P150 = (decimal?)getPropertyValueForMOCKObject(boc, "P150", (decimal?)decimal.Parse("2069203110"));
                boc.P151 = (decimal?)getPropertyValueForMOCKObject(boc, "P151", (decimal?)decimal.Parse("2069203110"));
                boc.P152 = (decimal?)getPropertyValueForMOCKObject(boc, "P152", (decimal?)decimal.Parse("2069203110"));
                boc.P153 = (decimal?)getPropertyValueForMOCKObject(boc, "P153", (decimal?)decimal.Parse("2069203110"));
                boc.P154 = (decimal?)getPropertyValueForMOCKObject(boc, "P154", (decimal?)decimal.Parse("2069203110"));
                boc.P155 = (decimal?)getPropertyValueForMOCKObject(boc, "P155", (decimal?)decimal.Parse("2069203110"));
                boc.P156 = (decimal?)getPropertyValueForMOCKObject(boc, "P156", (decimal?)decimal.Parse("2069203110"));
                boc.P157 = (decimal?)getPropertyValueForMOCKObject(boc, "P157", (decimal?)decimal.Parse("2069203110"));
                boc.P158 = (decimal?)getPropertyValueForMOCKObject(boc, "P158", (decimal?)decimal.Parse("2069203110"));
                boc.P159 = (decimal?)getPropertyValueForMOCKObject(boc, "P159", (decimal?)decimal.Parse("2069203110"));
                boc.P160 = (decimal?)getPropertyValueForMOCKObject(boc, "P160", (decimal?)decimal.Parse("2069203110"));
                boc.P161 = (decimal?)getPropertyValueForMOCKObject(boc, "P161", (decimal?)decimal.Parse("2069203110"));
                boc.P162 = (decimal?)getPropertyValueForMOCKObject(boc, "P162", (decimal?)decimal.Parse("2069203110"));
                boc.P163 = (decimal?)getPropertyValueForMOCKObject(boc, "P163", (decimal?)decimal.Parse("2069203110"));
                boc.P164 = (decimal?)getPropertyValueForMOCKObject(boc, "P164", (decimal?)decimal.Parse("2069203110"));
                boc.P165 = (decimal?)getPropertyValueForMOCKObject(boc, "P165", (decimal?)decimal.Parse("2069203110"));
                boc.P166 = (decimal?)getPropertyValueForMOCKObject(boc, "P166", (decimal?)decimal.Parse("2069203110"));
                boc.P167 = (decimal?)getPropertyValueForMOCKObject(boc, "P167", (decimal?)decimal.Parse("2069203110"));
                boc.P168 = (decimal?)getPropertyValueForMOCKObject(boc, "P168", (decimal?)decimal.Parse("2069203110"));
                boc.P169 = (decimal?)getPropertyValueForMOCKObject(boc, "P169", (decimal?)decimal.Parse("2069203110"));
                boc.P170 = (decimal?)getPropertyValueForMOCKObject(boc, "P170", (decimal?)decimal.Parse("2069203110"));
                boc.P171 = (decimal?)getPropertyValueForMOCKObject(boc, "P171", (decimal?)decimal.Parse("2069203110"));
                // Start of the third run: P172 through P199, 28 properties, take 1332953056. Any
                // run could change its number without affecting the others, because UndoTest
                // compares each property with its own snapshot, not with these literals.
                boc.P172 = (decimal?)getPropertyValueForMOCKObject(boc, "P172", (decimal?)decimal.Parse("1332953056"));
                boc.P173 = (decimal?)getPropertyValueForMOCKObject(boc, "P173", (decimal?)decimal.Parse("1332953056"));
                boc.P174 = (decimal?)getPropertyValueForMOCKObject(boc, "P174", (decimal?)decimal.Parse("1332953056"));
                boc.P175 = (decimal?)getPropertyValueForMOCKObject(boc, "P175", (decimal?)decimal.Parse("1332953056"));
                boc.P176 = (decimal?)getPropertyValueForMOCKObject(boc, "P176", (decimal?)decimal.Parse("1332953056"));
                boc.P177 = (decimal?)getPropertyValueForMOCKObject(boc, "P177", (decimal?)decimal.Parse("1332953056"));
                boc.P178 = (decimal?)getPropertyValueForMOCKObject(boc, "P178", (decimal?)decimal.Parse("1332953056"));
                boc.P179 = (decimal?)getPropertyValueForMOCKObject(boc, "P179", (decimal?)decimal.Parse("1332953056"));
                boc.P180 = (decimal?)getPropertyValueForMOCKObject(boc, "P180", (decimal?)decimal.Parse("1332953056"));
                boc.P181 = (decimal?)getPropertyValueForMOCKObject(boc, "P181", (decimal?)decimal.Parse("1332953056"));
                boc.P182 = (decimal?)getPropertyValueForMOCKObject(boc, "P182", (decimal?)decimal.Parse("1332953056"));
                boc.P183 = (decimal?)getPropertyValueForMOCKObject(boc, "P183", (decimal?)decimal.Parse("1332953056"));
                boc.P184 = (decimal?)getPropertyValueForMOCKObject(boc, "P184", (decimal?)decimal.Parse("1332953056"));
                boc.P185 = (decimal?)getPropertyValueForMOCKObject(boc, "P185", (decimal?)decimal.Parse("1332953056"));
                boc.P186 = (decimal?)getPropertyValueForMOCKObject(boc, "P186", (decimal?)decimal.Parse("1332953056"));
                boc.P187 = (decimal?)getPropertyValueForMOCKObject(boc, "P187", (decimal?)decimal.Parse("1332953056"));
                boc.P188 = (decimal?)getPropertyValueForMOCKObject(boc, "P188", (decimal?)decimal.Parse("1332953056"));
                boc.P189 = (decimal?)getPropertyValueForMOCKObject(boc, "P189", (decimal?)decimal.Parse("1332953056"));
                boc.P190 = (decimal?)getPropertyValueForMOCKObject(boc, "P190", (decimal?)decimal.Parse("1332953056"));
                boc.P191 = (decimal?)getPropertyValueForMOCKObject(boc, "P191", (decimal?)decimal.Parse("1332953056"));
                boc.P192 = (decimal?)getPropertyValueForMOCKObject(boc, "P192", (decimal?)decimal.Parse("1332953056"));
                boc.P193 = (decimal?)getPropertyValueForMOCKObject(boc, "P193", (decimal?)decimal.Parse("1332953056"));
                boc.P194 = (decimal?)getPropertyValueForMOCKObject(boc, "P194", (decimal?)decimal.Parse("1332953056"));
                boc.P195 = (decimal?)getPropertyValueForMOCKObject(boc, "P195", (decimal?)decimal.Parse("1332953056"));
                boc.P196 = (decimal?)getPropertyValueForMOCKObject(boc, "P196", (decimal?)decimal.Parse("1332953056"));
                boc.P197 = (decimal?)getPropertyValueForMOCKObject(boc, "P197", (decimal?)decimal.Parse("1332953056"));
                boc.P198 = (decimal?)getPropertyValueForMOCKObject(boc, "P198", (decimal?)decimal.Parse("1332953056"));
                boc.P199 = (decimal?)getPropertyValueForMOCKObject(boc, "P199", (decimal?)decimal.Parse("1332953056"));
                // short.Parse("16352") stays inside the short range, whose maximum is 32767; a
                // string beyond that range would throw OverflowException before the helper is even
                // called. It differs from the 123 in the other branch.
                boc.SampleRate = (short?)getPropertyValueForMOCKObject(boc, "SampleRate", (short?)short.Parse("16352"));
                // JumpedTimeSec is a nullable double; the literal is already a double, so the cast
                // only makes it nullable before boxing. Against 2.555 in the other branch it gives
                // UndoTest a changed floating-point value to restore, and the later assertion
                // passes no tolerance argument.
                boc.JumpedTimeSec = (double?)getPropertyValueForMOCKObject(boc, "JumpedTimeSec", (double?)0.620704636266783);
                // new DateTime(long) counts ticks of 100 nanoseconds, so 1332953055 ticks is about
                // 133.3 seconds after DateTime.MinValue. Being fixed, it differs on every run from
                // the DateTime.Now used in the other branch.
                boc.ObjectCreatedDateTime = (DateTime?)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", (DateTime?)new DateTime(1332953055L));
            }
            else
            {
                // Only this branch assigns the key ExecutedActionID, with a fresh Guid, so an
                // object filled with this set carries a newly generated key. The alternative
                // branch leaves the key alone, which lets UndoTest overwrite a saved object's
                // other values while its identity stays the same.
                boc.ExecutedActionID = (Guid)getPropertyValueForMOCKObject(boc, "ExecutedActionID", Guid.NewGuid());
                // TestExecutedID and ActionID receive fresh Guids in both branches, so the values
                // from the two sets differ from each other with overwhelming likelihood.
                boc.TestExecutedID = (Guid)getPropertyValueForMOCKObject(boc, "TestExecutedID", Guid.NewGuid());
                boc.ActionID = (Guid)getPropertyValueForMOCKObject(boc, "ActionID", Guid.NewGuid());
                boc.ExecutionTypeID = (short?)getPropertyValueForMOCKObject(boc, "ExecutionTypeID", (short?)null);
                // new byte[0] gives ResultCurves an empty but non-null array, in contrast to null
                // in the alternative set. NUnit's Assert.AreEqual compares arrays by length and
                // elements, and treats an empty array and null as unequal.
                boc.ResultCurves = (byte[])getPropertyValueForMOCKObject(boc, "ResultCurves", new byte[0]);
                // 1.0m is a decimal literal with one decimal place; decimal equality ignores
                // trailing zeros, so it compares equal to 1m. The same literal serves for Weight
                // and for every P value in this branch.
                boc.Weight = (decimal?)getPropertyValueForMOCKObject(boc, "Weight", (decimal?)1.0m);
                // 79879798798 exceeds Int32.MaxValue (2147483647) by a factor of about 37, so it
                // needs the 64-bit range of long; int.Parse of the same string would throw
                // OverflowException. This one value is used for every long property in this
                // branch, TriggerOn through RuhePos.
                boc.TriggerOn = (long)getPropertyValueForMOCKObject(boc, "TriggerOn", long.Parse("79879798798"));
                boc.Jumped = (long)getPropertyValueForMOCKObject(boc, "Jumped", long.Parse("79879798798"));
                boc.Landed = (long)getPropertyValueForMOCKObject(boc, "Landed", long.Parse("79879798798"));
                boc.Fmax = (long)getPropertyValueForMOCKObject(boc, "Fmax", long.Parse("79879798798"));
                boc.Vmax = (long)getPropertyValueForMOCKObject(boc, "Vmax", long.Parse("79879798798"));
                boc.Pmax = (long)getPropertyValueForMOCKObject(boc, "Pmax", long.Parse("79879798798"));
                boc.Smax = (long)getPropertyValueForMOCKObject(boc, "Smax", long.Parse("79879798798"));
                boc.V0 = (long)getPropertyValueForMOCKObject(boc, "V0", long.Parse("79879798798"));
                boc.F110 = (long)getPropertyValueForMOCKObject(boc, "F110", long.Parse("79879798798"));
                boc.FLastHalbe = (long)getPropertyValueForMOCKObject(boc, "FLastHalbe", long.Parse("79879798798"));
                boc.EndJump = (long)getPropertyValueForMOCKObject(boc, "EndJump", long.Parse("79879798798"));
                boc.Vmin = (long)getPropertyValueForMOCKObject(boc, "Vmin", long.Parse("79879798798"));
                boc.FmaxGlobal = (long)getPropertyValueForMOCKObject(boc, "FmaxGlobal", long.Parse("79879798798"));
                // bool.Parse("True") yields true, the opposite of the alternative set, so an undo
                // that left IsSelectedAsValid at false would fail its assertion.
                boc.IsSelectedAsValid = (bool)getPropertyValueForMOCKObject(boc, "IsSelectedAsValid", bool.Parse("True"));
                // RuhePos takes the same 79879798798 as the other long properties in this set,
                // despite sitting after the boolean in the list.
                boc.RuhePos = (long)getPropertyValueForMOCKObject(boc, "RuhePos", long.Parse("79879798798"));
                // Every one of P0 to P199 gets 1.0m here, so within this set the P values are
                // indistinguishable from one another; the alternative set is where each P value
                // moves to one of three large numbers.
                boc.P0 = (decimal?)getPropertyValueForMOCKObject(boc, "P0", (decimal?)1.0m);
                boc.P1 = (decimal?)getPropertyValueForMOCKObject(boc, "P1", (decimal?)1.0m);
                boc.P2 = (decimal?)getPropertyValueForMOCKObject(boc, "P2", (decimal?)1.0m);
                boc.P3 = (decimal?)getPropertyValueForMOCKObject(boc, "P3", (decimal?)1.0m);
                boc.P4 = (decimal?)getPropertyValueForMOCKObject(boc, "P4", (decimal?)1.0m);
                boc.P5 = (decimal?)getPropertyValueForMOCKObject(boc, "P5", (decimal?)1.0m);
                boc.P6 = (decimal?)getPropertyValueForMOCKObject(boc, "P6", (decimal?)1.0m);
                boc.P7 = (decimal?)getPropertyValueForMOCKObject(boc, "P7", (decimal?)1.0m);
                boc.P8 = (decimal?)getPropertyValueForMOCKObject(boc, "P8", (decimal?)1.0m);
                boc.P9 = (decimal?)getPropertyValueForMOCKObject(boc, "P9", (decimal?)1.0m);
                boc.P10 = (decimal?)getPropertyValueForMOCKObject(boc, "P10", (decimal?)1.0m);
                boc.P11 = (decimal?)getPropertyValueForMOCKObject(boc, "P11", (decimal?)1.0m);
                boc.P12 = (decimal?)getPropertyValueForMOCKObject(boc, "P12", (decimal?)1.0m);
                boc.P13 = (decimal?)getPropertyValueForMOCKObject(boc, "P13", (decimal?)1.0m);
                boc.P14 = (decimal?)getPropertyValueForMOCKObject(boc, "P14", (decimal?)1.0m);
                boc.P15 = (decimal?)getPropertyValueForMOCKObject(boc, "P15", (decimal?)1.0m);
                boc.P16 = (decimal?)getPropertyValueForMOCKObject(boc, "P16", (decimal?)1.0m);
                boc.P17 = (decimal?)getPropertyValueForMOCKObject(boc, "P17", (decimal?)1.0m);
                boc.P18 = (decimal?)getPropertyValueForMOCKObject(boc, "P18", (decimal?)1.0m);
                boc.P19 = (decimal?)getPropertyValueForMOCKObject(boc, "P19", (decimal?)1.0m);
                boc.P20 = (decimal?)getPropertyValueForMOCKObject(boc, "P20", (decimal?)1.0m);
                boc.P21 = (decimal?)getPropertyValueForMOCKObject(boc, "P21", (decimal?)1.0m);
                boc.P22 = (decimal?)getPropertyValueForMOCKObject(boc, "P22", (decimal?)1.0m);
                boc.P23 = (decimal?)getPropertyValueForMOCKObject(boc, "P23", (decimal?)1.0m);
                boc.P24 = (decimal?)getPropertyValueForMOCKObject(boc, "P24", (decimal?)1.0m);
                boc.P25 = (decimal?)getPropertyValueForMOCKObject(boc, "P25", (decimal?)1.0m);
                boc.P26 = (decimal?)getPropertyValueForMOCKObject(boc, "P26", (decimal?)1.0m);
                boc.P27 = (decimal?)getPropertyValueForMOCKObject(boc, "P27", (decimal?)1.0m);
                boc.P28 = (decimal?)getPropertyValueForMOCKObject(boc, "P28", (decimal?)1.0m);
                boc.P29 = (decimal?)getPropertyValueForMOCKObject(boc, "P29", (decimal?)1.0m);
                boc.P30 = (decimal?)getPropertyValueForMOCKObject(boc, "P30", (decimal?)1.0m);
                boc.P31 = (decimal?)getPropertyValueForMOCKObject(boc, "P31", (decimal?)1.0m);
                boc.P32 = (decimal?)getPropertyValueForMOCKObject(boc, "P32", (decimal?)1.0m);
                boc.P33 = (decimal?)getPropertyValueForMOCKObject(boc, "P33", (decimal?)1.0m);
                boc.P34 = (decimal?)getPropertyValueForMOCKObject(boc, "P34", (decimal?)1.0m);
                boc.P35 = (decimal?)getPropertyValueForMOCKObject(boc, "P35", (decimal?)1.0m);
                boc.P36 = (decimal?)getPropertyValueForMOCKObject(boc, "P36", (decimal?)1.0m);
                boc.P37 = (decimal?)getPropertyValueForMOCKObject(boc, "P37", (decimal?)1.0m);
                boc.P38 = (decimal?)getPropertyValueForMOCKObject(boc, "P38", (decimal?)1.0m);
                boc.P39 = (decimal?)getPropertyValueForMOCKObject(boc, "P39", (decimal?)1.0m);
                boc.P40 = (decimal?)getPropertyValueForMOCKObject(boc, "P40", (decimal?)1.0m);
                boc.P41 = (decimal?)getPropertyValueForMOCKObject(boc, "P41", (decimal?)1.0m);
                boc.P42 = (decimal?)getPropertyValueForMOCKObject(boc, "P42", (decimal?)1.0m);
                boc.P43 = (decimal?)getPropertyValueForMOCKObject(boc, "P43", (decimal?)1.0m);
                boc.P44 = (decimal?)getPropertyValueForMOCKObject(boc, "P44", (decimal?)1.0m);
                boc.P45 = (decimal?)getPropertyValueForMOCKObject(boc, "P45", (decimal?)1.0m);
                boc.P46 = (decimal?)getPropertyValueForMOCKObject(boc, "P46", (decimal?)1.0m);
                boc.P47 = (decimal?)getPropertyValueForMOCKObject(boc, "P47", (decimal?)1.0m);
                boc.P48 = (decimal?)getPropertyValueForMOCKObject(boc, "P48", (decimal?)1.0m);
                boc.P49 = (decimal?)getPropertyValueForMOCKObject(boc, "P49", (decimal?)1.0m);
                boc.P50 = (decimal?)getPropertyValueForMOCKObject(boc, "P50", (decimal?)1.0m);
                boc.P51 = (decimal?)getPropertyValueForMOCKObject(boc, "P51", (decimal?)1.0m);
                boc.P52 = (decimal?)getPropertyValueForMOCKObject(boc, "P52", (decimal?)1.0m);
                boc.P53 = (decimal?)getPropertyValueForMOCKObject(boc, "P53", (decimal?)1.0m);
                boc.P54 = (decimal?)getPropertyValueForMOCKObject(boc, "P54", (decimal?)1.0m);
                boc.P55 = (decimal?)getPropertyValueForMOCKObject(boc, "P55", (decimal?)1.0m);
                boc.P56 = (decimal?)getPropertyValueForMOCKObject(boc, "P56", (decimal?)1.0m);
                boc.P57 = (decimal?)getPropertyValueForMOCKObject(boc, "P57", (decimal?)1.0m);
                boc.P58 = (decimal?)getPropertyValueForMOCKObject(boc, "P58", (decimal?)1.0m);
                boc.P59 = (decimal?)getPropertyValueForMOCKObject(boc, "P59", (decimal?)1.0m);
                boc.P60 = (decimal?)getPropertyValueForMOCKObject(boc, "P60", (decimal?)1.0m);
                boc.P61 = (decimal?)getPropertyValueForMOCKObject(boc, "P61", (decimal?)1.0m);
                boc.P62 = (decimal?)getPropertyValueForMOCKObject(boc, "P62", (decimal?)1.0m);
                boc.P63 = (decimal?)getPropertyValueForMOCKObject(boc, "P63", (decimal?)1.0m);
                boc.P64 = (decimal?)getPropertyValueForMOCKObject(boc, "P64", (decimal?)1.0m);
                boc.P65 = (decimal?)getPropertyValueForMOCKObject(boc, "P65", (decimal?)1.0m);
                boc.P66 = (decimal?)getPropertyValueForMOCKObject(boc, "P66", (decimal?)1.0m);
                boc.P67 = (decimal?)getPropertyValueForMOCKObject(boc, "P67", (decimal?)1.0m);
                boc.P68 = (decimal?)getPropertyValueForMOCKObject(boc, "P68", (decimal?)1.0m);
                boc.P69 = (decimal?)getPropertyValueForMOCKObject(boc, "P69", (decimal?)1.0m);
                boc.P70 = (decimal?)getPropertyValueForMOCKObject(boc, "P70", (decimal?)1.0m);
                boc.P71 = (decimal?)getPropertyValueForMOCKObject(boc, "P71", (decimal?)1.0m);
                boc.P72 = (decimal?)getPropertyValueForMOCKObject(boc, "P72", (decimal?)1.0m);
                boc.P73 = (decimal?)getPropertyValueForMOCKObject(boc, "P73", (decimal?)1.0m);
                boc.P74 = (decimal?)getPropertyValueForMOCKObject(boc, "P74", (decimal?)1.0m);
                boc.P75 = (decimal?)getPropertyValueForMOCKObject(boc, "P75", (decimal?)1.0m);
                boc.P76 = (decimal?)getPropertyValueForMOCKObject(boc, "P76", (decimal?)1.0m);
                boc.P77 = (decimal?)getPropertyValueForMOCKObject(boc, "P77", (decimal?)1.0m);
                boc.P78 = (decimal?)getPropertyValueForMOCKObject(boc, "P78", (decimal?)1.0m);
                boc.P79 = (decimal?)getPropertyValueForMOCKObject(boc, "P79", (decimal?)1.0m);
                // No break at P80 in this set: the value stays 1.0m, whereas the alternative set
                // begins its 2069203110 run here.
                boc.P80 = (decimal?)getPropertyValueForMOCKObject(boc, "P80", (decimal?)1.0m);
                boc.P81 = (decimal?)getPropertyValueForMOCKObject(boc, "P81", (decimal?)1.0m);
                boc.P82 = (decimal?)getPropertyValueForMOCKObject(boc, "P82", (decimal?)1.0m);
                boc.P83 = (decimal?)getPropertyValueForMOCKObject(boc, "P83", (decimal?)1.0m);
                boc.P84 = (decimal?)getPropertyValueForMOCKObject(boc, "P84", (decimal?)1.0m);
                boc.P85 = (decimal?)getPropertyValueForMOCKObject(boc, "P85", (decimal?)1.0m);
                boc.P86 = (decimal?)getPropertyValueForMOCKObject(boc, "P86", (decimal?)1.0m);
                boc.P87 = (decimal?)getPropertyValueForMOCKObject(boc, "P87", (decimal?)1.0m);
                boc.P88 = (decimal?)getPropertyValueForMOCKObject(boc, "P88", (decimal?)1.0m);
                boc.P89 = (decimal?)getPropertyValueForMOCKObject(boc, "P89", (decimal?)1.0m);
                boc.P90 = (decimal?)getPropertyValueForMOCKObject(boc, "P90", (decimal?)1.0m);
                boc.P91 = (decimal?)getPropertyValueForMOCKObject(boc, "P91", (decimal?)1.0m);
                boc.P92 = (decimal?)getPropertyValueForMOCKObject(boc, "P92", (decimal?)1.0m);
                boc.P93 = (decimal?)getPropertyValueForMOCKObject(boc, "P93", (decimal?)1.0m);
                boc.P94 = (decimal?)getPropertyValueForMOCKObject(boc, "P94", (decimal?)1.0m);
                boc.P95 = (decimal?)getPropertyValueForMOCKObject(boc, "P95", (decimal?)1.0m);
                boc.P96 = (decimal?)getPropertyValueForMOCKObject(boc, "P96", (decimal?)1.0m);
                boc.P97 = (decimal?)getPropertyValueForMOCKObject(boc, "P97", (decimal?)1.0m);
                boc.P98 = (decimal?)getPropertyValueForMOCKObject(boc, "P98", (decimal?)1.0m);
                boc.P99 = (decimal?)getPropertyValueForMOCKObject(boc, "P99", (decimal?)1.0m);
                boc.P100 = (decimal?)getPropertyValueForMOCKObject(boc, "P100", (decimal?)1.0m);
                boc.P101 = (decimal?)getPropertyValueForMOCKObject(boc, "P101", (decimal?)1.0m);
                boc.P102 = (decimal?)getPropertyValueForMOCKObject(boc, "P102", (decimal?)1.0m);
                boc.P103 = (decimal?)getPropertyValueForMOCKObject(boc, "P103", (decimal?)1.0m);
                boc.P104 = (decimal?)getPropertyValueForMOCKObject(boc, "P104", (decimal?)1.0m);
                boc.P105 = (decimal?)getPropertyValueForMOCKObject(boc, "P105", (decimal?)1.0m);
                boc.P106 = (decimal?)getPropertyValueForMOCKObject(boc, "P106", (decimal?)1.0m);
                boc.P107 = (decimal?)getPropertyValueForMOCKObject(boc, "P107", (decimal?)1.0m);
                boc.P108 = (decimal?)getPropertyValueForMOCKObject(boc, "P108", (decimal?)1.0m);
                boc.P109 = (decimal?)getPropertyValueForMOCKObject(boc, "P109", (decimal?)1.0m);
                boc.P110 = (decimal?)getPropertyValueForMOCKObject(boc, "P110", (decimal?)1.0m);
                boc.P111 = (decimal?)getPropertyValueForMOCKObject(boc, "P111", (decimal?)1.0m);
                boc.P112 = (decimal?)getPropertyValueForMOCKObject(boc, "P112", (decimal?)1.0m);
                boc.P113 = (decimal?)getPropertyValueForMOCKObject(boc, "P113", (decimal?)1.0m);
                boc.P114 = (decimal?)getPropertyValueForMOCKObject(boc, "P114", (decimal?)1.0m);
                boc.P115 = (decimal?)getPropertyValueForMOCKObject(boc, "P115", (decimal?)1.0m);
                boc.P116 = (decimal?)getPropertyValueForMOCKObject(boc, "P116", (decimal?)1.0m);
                boc.P117 = (decimal?)getPropertyValueForMOCKObject(boc, "P117", (decimal?)1.0m);
                boc.P118 = (decimal?)getPropertyValueForMOCKObject(boc, "P118", (decimal?)1.0m);
                boc.P119 = (decimal?)getPropertyValueForMOCKObject(boc, "P119", (decimal?)1.0m);
                boc.P120 = (decimal?)getPropertyValueForMOCKObject(boc, "P120", (decimal?)1.0m);
                boc.P121 = (decimal?)getPropertyValueForMOCKObject(boc, "P121", (decimal?)1.0m);
                boc.P122 = (decimal?)getPropertyValueForMOCKObject(boc, "P122", (decimal?)1.0m);
                boc.P123 = (decimal?)getPropertyValueForMOCKObject(boc, "P123", (decimal?)1.0m);
                boc.P124 = (decimal?)getPropertyValueForMOCKObject(boc, "P124", (decimal?)1.0m);
                boc.P125 = (decimal?)getPropertyValueForMOCKObject(boc, "P125", (decimal?)1.0m);
                boc.P126 = (decimal?)getPropertyValueForMOCKObject(boc, "P126", (decimal?)1.0m);
                boc.P127 = (decimal?)getPropertyValueForMOCKObject(boc, "P127", (decimal?)1.0m);
                boc.P128 = (decimal?)getPropertyValueForMOCKObject(boc, "P128", (decimal?)1.0m);
                boc.P129 = (decimal?)getPropertyValueForMOCKObject(boc, "P129", (decimal?)1.0m);
                boc.P130 = (decimal?)getPropertyValueForMOCKObject(boc, "P130", (decimal?)1.0m);
                boc.P131 = (decimal?)getPropertyValueForMOCKObject(boc, "P131", (decimal?)1.0m);
                boc.P132 = (decimal?)getPropertyValueForMOCKObject(boc, "P132", (decimal?)1.0m);
                boc.P133 = (decimal?)getPropertyValueForMOCKObject(boc, "P133", (decimal?)1.0m);
                boc.P134 = (decimal?)getPropertyValueForMOCKObject(boc, "P134", (decimal?)1.0m);
                boc.P135 = (decimal?)getPropertyValueForMOCKObject(boc, "P135", (decimal?)1.0m);
                boc.P136 = (decimal?)getPropertyValueForMOCKObject(boc, "P136", (decimal?)1.0m);
                boc.P137 = (decimal?)getPropertyValueForMOCKObject(boc, "P137", (decimal?)1.0m);
                boc.P138 = (decimal?)getPropertyValueForMOCKObject(boc, "P138", (decimal?)1.0m);
                boc.P139 = (decimal?)getPropertyValueForMOCKObject(boc, "P139", (decimal?)1.0m);
                boc.P140 = (decimal?)getPropertyValueForMOCKObject(boc, "P140", (decimal?)1.0m);
                boc.P141 = (decimal?)getPropertyValueForMOCKObject(boc, "P141", (decimal?)1.0m);
                boc.P142 = (decimal?)getPropertyValueForMOCKObject(boc, "P142", (decimal?)1.0m);
                boc.P143 = (decimal?)getPropertyValueForMOCKObject(boc, "P143", (decimal?)1.0m);
                boc.P144 = (decimal?)getPropertyValueForMOCKObject(boc, "P144", (decimal?)1.0m);
                boc.P145 = (decimal?)getPropertyValueForMOCKObject(boc, "P145", (decimal?)1.0m);
                boc.P146 = (decimal?)getPropertyValueForMOCKObject(boc, "P146", (decimal?)1.0m);
                boc.P147 = (decimal?)getPropertyValueForMOCKObject(boc, "P147", (decimal?)1.0m);
                boc.P148 = (decimal?)getPropertyValueForMOCKObject(boc, "P148", (decimal?)1.0m);
                boc.P149 = (decimal?)getPropertyValueForMOCKObject(boc, "P149", (decimal?)1.0m);
                boc.P150 = (decimal?)getPropertyValueForMOCKObject(boc, "P150", (decimal?)1.0m);
                boc.P151 = (decimal?)getPropertyValueForMOCKObject(boc, "P151", (decimal?)1.0m);
                boc.P152 = (decimal?)getPropertyValueForMOCKObject(boc, "P152", (decimal?)1.0m);
                boc.P153 = (decimal?)getPropertyValueForMOCKObject(boc, "P153", (decimal?)1.0m);
                boc.P154 = (decimal?)getPropertyValueForMOCKObject(boc, "P154", (decimal?)1.0m);
                boc.P155 = (decimal?)getPropertyValueForMOCKObject(boc, "P155", (decimal?)1.0m);
                boc.P156 = (decimal?)getPropertyValueForMOCKObject(boc, "P156", (decimal?)1.0m);
                boc.P157 = (decimal?)getPropertyValueForMOCKObject(boc, "P157", (decimal?)1.0m);
                boc.P158 = (decimal?)getPropertyValueForMOCKObject(boc, "P158", (decimal?)1.0m);
                boc.P159 = (decimal?)getPropertyValueForMOCKObject(boc, "P159", (decimal?)1.0m);
                boc.P160 = (decimal?)getPropertyValueForMOCKObject(boc, "P160", (decimal?)1.0m);
                boc.P161 = (decimal?)getPropertyValueForMOCKObject(boc, "P161", (decimal?)1.0m);
                boc.P162 = (decimal?)getPropertyValueForMOCKObject(boc, "P162", (decimal?)1.0m);
                boc.P163 = (decimal?)getPropertyValueForMOCKObject(boc, "P163", (decimal?)1.0m);
                boc.P164 = (decimal?)getPropertyValueForMOCKObject(boc, "P164", (decimal?)1.0m);
                boc.P165 = (decimal?)getPropertyValueForMOCKObject(boc, "P165", (decimal?)1.0m);
                boc.P166 = (decimal?)getPropertyValueForMOCKObject(boc, "P166", (decimal?)1.0m);
                boc.P167 = (decimal?)getPropertyValueForMOCKObject(boc, "P167", (decimal?)1.0m);
                boc.P168 = (decimal?)getPropertyValueForMOCKObject(boc, "P168", (decimal?)1.0m);
                boc.P169 = (decimal?)getPropertyValueForMOCKObject(boc, "P169", (decimal?)1.0m);
                boc.P170 = (decimal?)getPropertyValueForMOCKObject(boc, "P170", (decimal?)1.0m);
                boc.P171 = (decimal?)getPropertyValueForMOCKObject(boc, "P171", (decimal?)1.0m);
                // Likewise at P172 the value stays 1.0m, while the alternative set switches to
                // 1332953056 from this property on.
                boc.P172 = (decimal?)getPropertyValueForMOCKObject(boc, "P172", (decimal?)1.0m);
                boc.P173 = (decimal?)getPropertyValueForMOCKObject(boc, "P173", (decimal?)1.0m);
                boc.P174 = (decimal?)getPropertyValueForMOCKObject(boc, "P174", (decimal?)1.0m);
                boc.P175 = (decimal?)getPropertyValueForMOCKObject(boc, "P175", (decimal?)1.0m);
                boc.P176 = (decimal?)getPropertyValueForMOCKObject(boc, "P176", (decimal?)1.0m);
                boc.P177 = (decimal?)getPropertyValueForMOCKObject(boc, "P177", (decimal?)1.0m);
                boc.P178 = (decimal?)getPropertyValueForMOCKObject(boc, "P178", (decimal?)1.0m);
                boc.P179 = (decimal?)getPropertyValueForMOCKObject(boc, "P179", (decimal?)1.0m);
                boc.P180 = (decimal?)getPropertyValueForMOCKObject(boc, "P180", (decimal?)1.0m);
                boc.P181 = (decimal?)getPropertyValueForMOCKObject(boc, "P181", (decimal?)1.0m);
                boc.P182 = (decimal?)getPropertyValueForMOCKObject(boc, "P182", (decimal?)1.0m);
                boc.P183 = (decimal?)getPropertyValueForMOCKObject(boc, "P183", (decimal?)1.0m);
                boc.P184 = (decimal?)getPropertyValueForMOCKObject(boc, "P184", (decimal?)1.0m);
                boc.P185 = (decimal?)getPropertyValueForMOCKObject(boc, "P185", (decimal?)1.0m);
                boc.P186 = (decimal?)getPropertyValueForMOCKObject(boc, "P186", (decimal?)1.0m);
                boc.P187 = (decimal?)getPropertyValueForMOCKObject(boc, "P187", (decimal?)1.0m);
                boc.P188 = (decimal?)getPropertyValueForMOCKObject(boc, "P188", (decimal?)1.0m);
                boc.P189 = (decimal?)getPropertyValueForMOCKObject(boc, "P189", (decimal?)1.0m);
                boc.P190 = (decimal?)getPropertyValueForMOCKObject(boc, "P190", (decimal?)1.0m);
                boc.P191 = (decimal?)getPropertyValueForMOCKObject(boc, "P191", (decimal?)1.0m);
                boc.P192 = (decimal?)getPropertyValueForMOCKObject(boc, "P192", (decimal?)1.0m);
                boc.P193 = (decimal?)getPropertyValueForMOCKObject(boc, "P193", (decimal?)1.0m);
                boc.P194 = (decimal?)getPropertyValueForMOCKObject(boc, "P194", (decimal?)1.0m);
                boc.P195 = (decimal?)getPropertyValueForMOCKObject(boc, "P195", (decimal?)1.0m);
                boc.P196 = (decimal?)getPropertyValueForMOCKObject(boc, "P196", (decimal?)1.0m);
                boc.P197 = (decimal?)getPropertyValueForMOCKObject(boc, "P197", (decimal?)1.0m);
                boc.P198 = (decimal?)getPropertyValueForMOCKObject(boc, "P198", (decimal?)1.0m);
                boc.P199 = (decimal?)getPropertyValueForMOCKObject(boc, "P199", (decimal?)1.0m);
                // SampleRate gets 123, parsed as short; the alternative set's 16352 differs, so a
                // restore of this property is visible.
                boc.SampleRate = (short?)getPropertyValueForMOCKObject(boc, "SampleRate", (short?)short.Parse("123"));
                // 2.555 is a double literal cast to double?; it has no exact binary
                // representation, but UndoTest compares the restored property with a snapshot of
                // the property, not with this literal, so only the stored double matters.
                boc.JumpedTimeSec = (double?)getPropertyValueForMOCKObject(boc, "JumpedTimeSec", (double?)2.555);
                // DateTime.Now includes sub-second ticks. UndoTest snapshots this property through
                // DBTools.RoundToSqlServerDate before comparing, so the raw value assigned here is
                // never compared directly; the restored property has to equal the rounded
                // snapshot.
                boc.ObjectCreatedDateTime = (DateTime?)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", (DateTime?)DateTime.Now);
            }

            // Runs after either branch with the same flag, so an adjustment for one value set can
            // be made there without touching the generated lists above.
            modifyMockObject(boc, alternative);
        }

        #endregion

        #region [Test...]

        #region [Serialization...]

        /// <summary>
        /// tests Serialization of MOCK Object
        /// </summary>
        /// 
        [Test]
        public void SerializationTest()
        {

            // The database tests repeat their steps for every entry in
            // GlobalDBEnvironment.Instance.Dbenvironments. A failed assertion throws out of the
            // loop, so environments after the first failing one are not checked in that run, and
            // the failure message does not name the environment.
            foreach (DBEnvironment curEnv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // The table name is built by GetDBSpecificName from the parts Mld and
                // ExecutedAction, and an environment without that table is skipped. If no
                // environment has it, the loop ends without a single assertion and NUnit reports
                // the test as passed.
                if (!curEnv.ContainsTable(curEnv.Database.GetDBSpecificName("Mld", "ExecutedAction")))
                    continue;

                // BeginTransaction returns the Database instance the rest of the iteration uses,
                // and it is called before the try. If it throws, the finally block is never
                // entered and no rollback is attempted for that environment.
                Database db = curEnv.Database.BeginTransaction();
                // The try has no catch: an assertion failure or an exception from Save still runs
                // the finally block, which rolls back the transaction, and then propagates to
                // NUnit.
                try
                {
                    // create test object
                    ExecutedActionEntity mockObj = CreateMOCKObject();
                    // The object gets the transactional db before FillAllReferencedObjects and
                    // Save run, and the same db is passed to FillAllReferencedObjects, so the
                    // object and its referenced rows are handled through one Database instance,
                    // the one the finally block rolls back.
                    mockObj.Database = db;

                    // fill referenced object
                    FillAllReferencedObjects(db, mockObj, ExecutedActionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);


                    // save
                    mockObj.Save();

                    // check saved!
                    Assert.AreEqual(mockObj.IsSaved, true);
                    // After Save the object has to report IsSaved true, IsNew false and IsDeleted
                    // false; these three flags are exactly what the round trip below checks for
                    // preservation.
                    Assert.AreEqual(mockObj.IsNew, false);
                    Assert.AreEqual(mockObj.IsDeleted, false);

                    // Serialize !
                    BinaryFormatter formatter = new BinaryFormatter();
                    // BinaryFormatter writes the whole object graph reachable from mockObj, so
                    // every field of the entity, and of any object it references, must be
                    // serializable or Serialize throws SerializationException.
                    MemoryStream stream = new MemoryStream();
                    // After Serialize the stream's position sits at its end, which is why the next
                    // step copies the bytes into a new MemoryStream that starts at position zero
                    // instead of reading from this one.
                    formatter.Serialize(stream, mockObj);

                    // Deserialize..
                    stream = new MemoryStream(stream.ToArray());
                    // The as cast yields null if the stream holds something other than an
                    // ExecutedActionEntity; the assertions that follow would then throw
                    // NullReferenceException rather than fail with an NUnit message.
                    ExecutedActionEntity deserObj = formatter.Deserialize(stream) as ExecutedActionEntity;

                    // check deserialized!
                    Assert.AreEqual(mockObj.IsSaved, deserObj.IsSaved);
                    // Only IsSaved, IsNew and IsDeleted are compared after the round trip;
                    // property values are not checked by this test. For example, a deserialized
                    // copy reporting IsNew true against the saved original's false fails here.
                    Assert.AreEqual(mockObj.IsNew, deserObj.IsNew);
                    Assert.AreEqual(mockObj.IsDeleted, deserObj.IsDeleted);

                }
                finally
                {
                    // rollback transaction
                    db.RollBackTransaction();
                }
            }
        }
        #endregion

        #region [Save...]

        /// <summary>
        /// Test Save function
        /// </summary>
        [Test]
        public void SaveTest()
        {

            // Same per-environment pattern as SerializationTest: skip environments without the
            // table, do all work inside one transaction, roll back in finally.
            foreach (DBEnvironment curEnv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!curEnv.ContainsTable(curEnv.Database.GetDBSpecificName("Mld", "ExecutedAction")))
                    continue;

                // The count queries below go through this same db, so they run inside the
                // transaction that the finally block rolls back.
                Database db = curEnv.Database.BeginTransaction();
                try
                {
                    // The row count before inserting is the baseline for both later checks. The
                    // query names the table with the same GetDBSpecificName call as the existence
                    // check, so the counts and the check refer to one table, and the result of
                    // GetSqlRes is used directly as an int.
                    int countBefore = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "ExecutedAction"));

                    // create test object
                    ExecutedActionEntity mockObj = CreateMOCKObject();
                    // The assertion after Save expects exactly one more row, so Save must insert
                    // the object through db for the count taken on the same db to see it.
                    mockObj.Database = db;

                    // fill referenced object
                    FillAllReferencedObjects(db, mockObj, ExecutedActionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    // save
                    mockObj.Save();

                    // Worked example: with 5 rows before, Save must leave 6, and Delete followed
                    // by a second Save must bring the count back to 5. The last count is taken
                    // only after both calls, so the test checks the pair together, not Delete on
                    // its own.
                    int countAfter = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "ExecutedAction"));

                    // check saved
                    Assert.AreEqual(countBefore + 1, countAfter);

                    // delete
                    mockObj.Delete();

                    // save
                    mockObj.Save();

                    // tp compare
                    int countAfterDelete = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "ExecutedAction"));

                    // check saved
                    Assert.AreEqual(countBefore, countAfterDelete);

                }
                finally
                {
                    // rollback transaction
                    db.RollBackTransaction();
                }
            }
        }
        #endregion

        #region [Cache...]

        /// <summary>
        /// Test Cache
        /// </summary>
        /// 
        [Test]
        public void CacheTest()
        {
            // Dictionary keyed by the entity itself, so whether two entities count as one key is
            // decided by ExecutedActionEntity's Equals and GetHashCode. Unlike the other tests
            // this one opens no transaction and does not loop over environments; it reads through
            // the ExecutedActionDAC singleton alone, passing 1000 to FindAll.
            Dictionary<object, ExecutedActionEntity> persists = new Dictionary<object, ExecutedActionEntity>();

            // read
            List<ExecutedActionEntity> lstFound = ExecutedActionDAC.Instance.FindAll(1000);
            // The indexer assignment replaces an existing entry instead of throwing as Add would.
            // If two loaded entities compare equal, the dictionary ends up smaller than the list:
            // three entities of which two are equal give 2 against 3 and fail the assertion. An
            // empty result gives 0 against 0 and passes.
            foreach (ExecutedActionEntity boc in lstFound)
            {
                // add to dic
                persists[boc] = boc;
            }

            // check results -> count
            Assert.IsTrue(persists.Count == lstFound.Count);
        }
        #endregion
        
        #region [Undo Changes...]

        /// <summary>
        /// changes the saved object with alternative values, undoes the changes
        /// and checks that all original property values are restored.
        /// </summary>
        /// <see cref="BrivoNor.Businessobjects.TestCore.UnitTestBase"/>
        [Test]
        public void UndoTest()
        {

            // Save an object, snapshot every property, overwrite them with the alternative set,
            // call UndoChanges, then check each property equals its snapshot. The snapshot is
            // taken after Save, so the expected state is the saved one, not the state before
            // saving.
            foreach (DBEnvironment curEnv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Environments without the table are skipped, and as in the other tests a run with
                // no matching environment passes without checking anything.
                if (!curEnv.ContainsTable(curEnv.Database.GetDBSpecificName("Mld", "ExecutedAction")))
                    continue;

                // The transaction spans save, undo and delete, so none of the object's changes
                // outlive the finally block's rollback.
                Database db = curEnv.Database.BeginTransaction();
                try
                 {
                    // create test object
                    ExecutedActionEntity mockObj = CreateMOCKObject();
                    // As in the other tests the object gets the transactional db before its
                    // references are filled and it is saved, so the snapshot below reflects the
                    // object as it stands after Save.
                    mockObj.Database = db;

                    // fill referenced object
                    FillAllReferencedObjects(db, mockObj, ExecutedActionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    // save
                    mockObj.Save();

                    // store original testobject property values
                    Guid save_ExecutedActionID = mockObj.ExecutedActionID;
                    // The snapshots are plain locals; value-type properties are copied, so later
                    // assignments to mockObj cannot alter them. TestExecutedID and ActionID get
                    // fresh Guids from the alternative set, so each of their assertions fails
                    // unless UndoChanges puts the earlier Guid back.
                    Guid save_TestExecutedID = mockObj.TestExecutedID;
                    Guid save_ActionID = mockObj.ActionID;
                    // ExecutionTypeID is null in both value sets, so if it was null here, its
                    // assertion passes whether or not UndoChanges touches it.
                    Nullable<System.Int16> save_ExecutionTypeID = mockObj.ExecutionTypeID;
                    // For the array only the reference is kept. If the entity's array were
                    // modified in place rather than replaced, this snapshot would change along
                    // with it; the alternative set replaces it with null, so the comparison is
                    // between the original array and whatever UndoChanges puts back.
                    System.Byte[] save_ResultCurves = mockObj.ResultCurves;
                    // To be covered by this test, a property added to the entity needs a line in
                    // each branch of FillMOCKObject, a snapshot in this list and an assertion
                    // below; all three lists follow the same property order.
                    Nullable<System.Decimal> save_Weight = mockObj.Weight;
                    System.Int64 save_TriggerOn = mockObj.TriggerOn;
                    System.Int64 save_Jumped = mockObj.Jumped;
                    System.Int64 save_Landed = mockObj.Landed;
                    System.Int64 save_Fmax = mockObj.Fmax;
                    System.Int64 save_Vmax = mockObj.Vmax;
                    System.Int64 save_Pmax = mockObj.Pmax;
                    System.Int64 save_Smax = mockObj.Smax;
                    System.Int64 save_V0 = mockObj.V0;
                    System.Int64 save_F110 = mockObj.F110;
                    System.Int64 save_FLastHalbe = mockObj.FLastHalbe;
                    System.Int64 save_EndJump = mockObj.EndJump;
                    System.Int64 save_Vmin = mockObj.Vmin;
                    System.Int64 save_FmaxGlobal = mockObj.FmaxGlobal;
                    // If the saved object holds true here, the alternative fill changes it to
                    // false, so the assertion catches an undo that skips boolean properties.
                    System.Boolean save_IsSelectedAsValid = mockObj.IsSelectedAsValid;
                    System.Int64 save_RuhePos = mockObj.RuhePos;
                    // Each P snapshot is compared later; with 1.0 saved and 657969517, 2069203110
                    // or 1332953056 written over it by the alternative fill, every P assertion
                    // fails unless that particular property is restored.
                    Nullable<System.Decimal> save_P0 = mockObj.P0;
                    Nullable<System.Decimal> save_P1 = mockObj.P1;
                    Nullable<System.Decimal> save_P2 = mockObj.P2;
                    Nullable<System.Decimal> save_P3 = mockObj.P3;
                    Nullable<System.Decimal> save_P4 = mockObj.P4;
                    Nullable<System.Decimal> save_P5 = mockObj.P5;
                    Nullable<System.Decimal> save_P6 = mockObj.P6;
                    Nullable<System.Decimal> save_P7 = mockObj.P7;
                    Nullable<System.Decimal> save_P8 = mockObj.P8;
                    Nullable<System.Decimal> save_P9 = mockObj.P9;
                    Nullable<System.Decimal> save_P10 = mockObj.P10;
                    Nullable<System.Decimal> save_P11 = mockObj.P11;
                    Nullable<System.Decimal> save_P12 = mockObj.P12;
                    Nullable<System.Decimal> save_P13 = mockObj.P13;
                    Nullable<System.Decimal> save_P14 = mockObj.P14;
                    Nullable<System.Decimal> save_P15 = mockObj.P15;
                    Nullable<System.Decimal> save_P16 = mockObj.P16;
                    Nullable<System.Decimal> save_P17 = mockObj.P17;
                    Nullable<System.Decimal> save_P18 = mockObj.P18;
                    Nullable<System.Decimal> save_P19 = mockObj.P19;
                    Nullable<System.Decimal> save_P20 = mockObj.P20;
                    Nullable<System.Decimal> save_P21 = mockObj.P21;
                    Nullable<System.Decimal> save_P22 = mockObj.P22;
                    Nullable<System.Decimal> save_P23 = mockObj.P23;
                    Nullable<System.Decimal> save_P24 = mockObj.P24;
                    Nullable<System.Decimal> save_P25 = mockObj.P25;
                    Nullable<System.Decimal> save_P26 = mockObj.P26;
                    Nullable<System.Decimal> save_P27 = mockObj.P27;
                    Nullable<System.Decimal> save_P28 = mockObj.P28;
                    Nullable<System.Decimal> save_P29 = mockObj.P29;
                    Nullable<System.Decimal> save_P30 = mockObj.P30;
                    Nullable<System.Decimal> save_P31 = mockObj.P31;
                    Nullable<System.Decimal> save_P32 = mockObj.P32;
                    Nullable<System.Decimal> save_P33 = mockObj.P33;
                    Nullable<System.Decimal> save_P34 = mockObj.P34;
                    Nullable<System.Decimal> save_P35 = mockObj.P35;
                    Nullable<System.Decimal> save_P36 = mockObj.P36;
                    Nullable<System.Decimal> save_P37 = mockObj.P37;
                    Nullable<System.Decimal> save_P38 = mockObj.P38;
                    Nullable<System.Decimal> save_P39 = mockObj.P39;
                    Nullable<System.Decimal> save_P40 = mockObj.P40;
                    Nullable<System.Decimal> save_P41 = mockObj.P41;
                    Nullable<System.Decimal> save_P42 = mockObj.P42;
                    Nullable<System.Decimal> save_P43 = mockObj.P43;
                    Nullable<System.Decimal> save_P44 = mockObj.P44;
                    Nullable<System.Decimal> save_P45 = mockObj.P45;
                    Nullable<System.Decimal> save_P46 = mockObj.P46;
                    Nullable<System.Decimal> save_P47 = mockObj.P47;
                    Nullable<System.Decimal> save_P48 = mockObj.P48;
                    Nullable<System.Decimal> save_P49 = mockObj.P49;
                    Nullable<System.Decimal> save_P50 = mockObj.P50;
                    Nullable<System.Decimal> save_P51 = mockObj.P51;
                    Nullable<System.Decimal> save_P52 = mockObj.P52;
                    Nullable<System.Decimal> save_P53 = mockObj.P53;
                    Nullable<System.Decimal> save_P54 = mockObj.P54;
                    Nullable<System.Decimal> save_P55 = mockObj.P55;
                    Nullable<System.Decimal> save_P56 = mockObj.P56;
                    Nullable<System.Decimal> save_P57 = mockObj.P57;
                    Nullable<System.Decimal> save_P58 = mockObj.P58;
                    Nullable<System.Decimal> save_P59 = mockObj.P59;
                    Nullable<System.Decimal> save_P60 = mockObj.P60;
                    Nullable<System.Decimal> save_P61 = mockObj.P61;
                    Nullable<System.Decimal> save_P62 = mockObj.P62;
                    Nullable<System.Decimal> save_P63 = mockObj.P63;
                    Nullable<System.Decimal> save_P64 = mockObj.P64;
                    Nullable<System.Decimal> save_P65 = mockObj.P65;
                    Nullable<System.Decimal> save_P66 = mockObj.P66;
                    Nullable<System.Decimal> save_P67 = mockObj.P67;
                    Nullable<System.Decimal> save_P68 = mockObj.P68;
                    Nullable<System.Decimal> save_P69 = mockObj.P69;
                    Nullable<System.Decimal> save_P70 = mockObj.P70;
                    Nullable<System.Decimal> save_P71 = mockObj.P71;
                    Nullable<System.Decimal> save_P72 = mockObj.P72;
                    Nullable<System.Decimal> save_P73 = mockObj.P73;
                    Nullable<System.Decimal> save_P74 = mockObj.P74;
                    Nullable<System.Decimal> save_P75 = mockObj.P75;
                    Nullable<System.Decimal> save_P76 = mockObj.P76;
                    Nullable<System.Decimal> save_P77 = mockObj.P77;
                    Nullable<System.Decimal> save_P78 = mockObj.P78;
                    Nullable<System.Decimal> save_P79 = mockObj.P79;
                    Nullable<System.Decimal> save_P80 = mockObj.P80;
                    Nullable<System.Decimal> save_P81 = mockObj.P81;
                    Nullable<System.Decimal> save_P82 = mockObj.P82;
                    Nullable<System.Decimal> save_P83 = mockObj.P83;
                    Nullable<System.Decimal> save_P84 = mockObj.P84;
                    Nullable<System.Decimal> save_P85 = mockObj.P85;
                    Nullable<System.Decimal> save_P86 = mockObj.P86;
                    Nullable<System.Decimal> save_P87 = mockObj.P87;
                    Nullable<System.Decimal> save_P88 = mockObj.P88;
                    Nullable<System.Decimal> save_P89 = mockObj.P89;
                    Nullable<System.Decimal> save_P90 = mockObj.P90;
                    Nullable<System.Decimal> save_P91 = mockObj.P91;
                    Nullable<System.Decimal> save_P92 = mockObj.P92;
                    Nullable<System.Decimal> save_P93 = mockObj.P93;
                    Nullable<System.Decimal> save_P94 = mockObj.P94;
                    Nullable<System.Decimal> save_P95 = mockObj.P95;
                    Nullable<System.Decimal> save_P96 = mockObj.P96;
                    Nullable<System.Decimal> save_P97 = mockObj.P97;
                    Nullable<System.Decimal> save_P98 = mockObj.P98;
                    Nullable<System.Decimal> save_P99 = mockObj.P99;
                    Nullable<System.Decimal> save_P100 = mockObj.P100;
                    Nullable<System.Decimal> save_P101 = mockObj.P101;
                    Nullable<System.Decimal> save_P102 = mockObj.P102;
                    Nullable<System.Decimal> save_P103 = mockObj.P103;
                    Nullable<System.Decimal> save_P104 = mockObj.P104;
                    Nullable<System.Decimal> save_P105 = mockObj.P105;
                    Nullable<System.Decimal> save_P106 = mockObj.P106;
                    Nullable<System.Decimal> save_P107 = mockObj.P107;
                    Nullable<System.Decimal> save_P108 = mockObj.P108;
                    Nullable<System.Decimal> save_P109 = mockObj.P109;
                    Nullable<System.Decimal> save_P110 = mockObj.P110;
                    Nullable<System.Decimal> save_P111 = mockObj.P111;
                    Nullable<System.Decimal> save_P112 = mockObj.P112;
                    Nullable<System.Decimal> save_P113 = mockObj.P113;
                    Nullable<System.Decimal> save_P114 = mockObj.P114;
                    Nullable<System.Decimal> save_P115 = mockObj.P115;
                    Nullable<System.Decimal> save_P116 = mockObj.P116;
                    Nullable<System.Decimal> save_P117 = mockObj.P117;
                    Nullable<System.Decimal> save_P118 = mockObj.P118;
                    Nullable<System.Decimal> save_P119 = mockObj.P119;
                    Nullable<System.Decimal> save_P120 = mockObj.P120;
                    Nullable<System.Decimal> save_P121 = mockObj.P121;
                    Nullable<System.Decimal> save_P122 = mockObj.P122;
                    Nullable<System.Decimal> save_P123 = mockObj.P123;
                    Nullable<System.Decimal> save_P124 = mockObj.P124;
                    Nullable<System.Decimal> save_P125 = mockObj.P125;
                    Nullable<System.Decimal> save_P126 = mockObj.P126;
                    Nullable<System.Decimal> save_P127 = mockObj.P127;
                    Nullable<System.Decimal> save_P128 = mockObj.P128;
                    Nullable<System.Decimal> save_P129 = mockObj.P129;
                    Nullable<System.Decimal> save_P130 = mockObj.P130;
                    Nullable<System.Decimal> save_P131 = mockObj.P131;
                    Nullable<System.Decimal> save_P132 = mockObj.P132;
                    Nullable<System.Decimal> save_P133 = mockObj.P133;
                    Nullable<System.Decimal> save_P134 = mockObj.P134;
                    Nullable<System.Decimal> save_P135 = mockObj.P135;
                    Nullable<System.Decimal> save_P136 = mockObj.P136;
                    Nullable<System.Decimal> save_P137 = mockObj.P137;
                    Nullable<System.Decimal> save_P138 = mockObj.P138;
                    Nullable<System.Decimal> save_P139 = mockObj.P139;
                    Nullable<System.Decimal> save_P140 = mockObj.P140;
                    Nullable<System.Decimal> save_P141 = mockObj.P141;
                    Nullable<System.Decimal> save_P142 = mockObj.P142;
                    Nullable<System.Decimal> save_P143 = mockObj.P143;
                    Nullable<System.Decimal> save_P144 = mockObj.P144;
                    Nullable<System.Decimal> save_P145 = mockObj.P145;
                    Nullable<System.Decimal> save_P146 = mockObj.P146;
                    Nullable<System.Decimal> save_P147 = mockObj.P147;
                    Nullable<System.Decimal> save_P148 = mockObj.P148;
                    Nullable<System.Decimal> save_P149 = mockObj.P149;
                    Nullable<System.Decimal> save_P150 = mockObj.P150;
                    Nullable<System.Decimal> save_P151 = mockObj.P151;
                    Nullable<System.Decimal> save_P152 = mockObj.P152;
                    Nullable<System.Decimal> save_P153 = mockObj.P153;
                    Nullable<System.Decimal> save_P154 = mockObj.P154;
                    Nullable<System.Decimal> save_P155 = mockObj.P155;
                    Nullable<System.Decimal> save_P156 = mockObj.P156;
                    Nullable<System.Decimal> save_P157 = mockObj.P157;
                    Nullable<System.Decimal> save_P158 = mockObj.P158;
                    Nullable<System.Decimal> save_P159 = mockObj.P159;
                    Nullable<System.Decimal> save_P160 = mockObj.P160;
                    Nullable<System.Decimal> save_P161 = mockObj.P161;
                    Nullable<System.Decimal> save_P162 = mockObj.P162;
                    Nullable<System.Decimal> save_P163 = mockObj.P163;
                    Nullable<System.Decimal> save_P164 = mockObj.P164;
                    Nullable<System.Decimal> save_P165 = mockObj.P165;
                    Nullable<System.Decimal> save_P166 = mockObj.P166;
                    Nullable<System.Decimal> save_P167 = mockObj.P167;
                    Nullable<System.Decimal> save_P168 = mockObj.P168;
                    Nullable<System.Decimal> save_P169 = mockObj.P169;
                    Nullable<System.Decimal> save_P170 = mockObj.P170;
                    Nullable<System.Decimal> save_P171 = mockObj.P171;
                    Nullable<System.Decimal> save_P172 = mockObj.P172;
                    Nullable<System.Decimal> save_P173 = mockObj.P173;
                    Nullable<System.Decimal> save_P174 = mockObj.P174;
                    Nullable<System.Decimal> save_P175 = mockObj.P175;
                    Nullable<System.Decimal> save_P176 = mockObj.P176;
                    Nullable<System.Decimal> save_P177 = mockObj.P177;
                    Nullable<System.Decimal> save_P178 = mockObj.P178;
                    Nullable<System.Decimal> save_P179 = mockObj.P179;
                    Nullable<System.Decimal> save_P180 = mockObj.P180;
                    Nullable<System.Decimal> save_P181 = mockObj.P181;
                    Nullable<System.Decimal> save_P182 = mockObj.P182;
                    Nullable<System.Decimal> save_P183 = mockObj.P183;
                    Nullable<System.Decimal> save_P184 = mockObj.P184;
                    Nullable<System.Decimal> save_P185 = mockObj.P185;
                    Nullable<System.Decimal> save_P186 = mockObj.P186;
                    Nullable<System.Decimal> save_P187 = mockObj.P187;
                    Nullable<System.Decimal> save_P188 = mockObj.P188;
                    Nullable<System.Decimal> save_P189 = mockObj.P189;
                    Nullable<System.Decimal> save_P190 = mockObj.P190;
                    Nullable<System.Decimal> save_P191 = mockObj.P191;
                    Nullable<System.Decimal> save_P192 = mockObj.P192;
                    Nullable<System.Decimal> save_P193 = mockObj.P193;
                    Nullable<System.Decimal> save_P194 = mockObj.P194;
                    Nullable<System.Decimal> save_P195 = mockObj.P195;
                    Nullable<System.Decimal> save_P196 = mockObj.P196;
                    Nullable<System.Decimal> save_P197 = mockObj.P197;
                    Nullable<System.Decimal> save_P198 = mockObj.P198;
                    Nullable<System.Decimal> save_P199 = mockObj.P199;
                    // With the values from the non-alternative set in place, SampleRate moves from
                    // 123 to 16352 and JumpedTimeSec from 2.555 to about 0.6207 under the
                    // alternative fill, so both have distinct values to restore.
                    Nullable<System.Int16> save_SampleRate = mockObj.SampleRate;
                    Nullable<System.Double> save_JumpedTimeSec = mockObj.JumpedTimeSec;
                    // Unlike the other snapshots, ObjectCreatedDateTime passes through
                    // DBTools.RoundToSqlServerDate before being stored, so the final assertion
                    // compares the restored property with that rounded value rather than with the
                    // raw one read here.
                    Nullable<System.DateTime> save_ObjectCreatedDateTime = DBTools.RoundToSqlServerDate(mockObj.ObjectCreatedDateTime);

                    // copy property values from mock test object
                    FillMOCKObject(mockObj, true);
                    // initialize boc with key values
                    mockObj.ExecutedActionID = save_ExecutedActionID;

                    // copy old values back to testobject
                    mockObj.UndoChanges();


                    // this function compare if the properties of the first object match 
                    // from each property to the attributes of the second object.
                    Assert.AreEqual(save_ExecutedActionID, mockObj.ExecutedActionID);
                    // Each assertion pairs a snapshot with the property as it stands after
                    // UndoChanges. Before that call, FillMOCKObject(mockObj, true) overwrote every
                    // property except ExecutedActionID, which the test then set back to its saved
                    // key, so these checks pass only if UndoChanges restores the values held after
                    // Save. NUnit stops at the first mismatch, so a failing run names only one
                    // property.
                    Assert.AreEqual(save_TestExecutedID, mockObj.TestExecutedID);
                    Assert.AreEqual(save_ActionID, mockObj.ActionID);
                    Assert.AreEqual(save_ExecutionTypeID, mockObj.ExecutionTypeID);
                    // Assert.AreEqual on two byte arrays compares length and elements, so an
                    // equal-length array with the same contents passes even if it is a different
                    // instance, while null against an empty array fails.
                    Assert.AreEqual(save_ResultCurves, mockObj.ResultCurves);
                    // Weight is compared as boxed decimals; decimal equality ignores scale, so
                    // 1.0m and 1m count as equal here.
                    Assert.AreEqual(save_Weight, mockObj.Weight);
                    Assert.AreEqual(save_TriggerOn, mockObj.TriggerOn);
                    Assert.AreEqual(save_Jumped, mockObj.Jumped);
                    Assert.AreEqual(save_Landed, mockObj.Landed);
                    Assert.AreEqual(save_Fmax, mockObj.Fmax);
                    Assert.AreEqual(save_Vmax, mockObj.Vmax);
                    Assert.AreEqual(save_Pmax, mockObj.Pmax);
                    Assert.AreEqual(save_Smax, mockObj.Smax);
                    Assert.AreEqual(save_V0, mockObj.V0);
                    Assert.AreEqual(save_F110, mockObj.F110);
                    Assert.AreEqual(save_FLastHalbe, mockObj.FLastHalbe);
                    Assert.AreEqual(save_EndJump, mockObj.EndJump);
                    Assert.AreEqual(save_Vmin, mockObj.Vmin);
                    Assert.AreEqual(save_FmaxGlobal, mockObj.FmaxGlobal);
                    Assert.AreEqual(save_IsSelectedAsValid, mockObj.IsSelectedAsValid);
                    Assert.AreEqual(save_RuhePos, mockObj.RuhePos);
                    // The P assertions run in index order, and the first property still holding
                    // its alternative value stops the test. A failure message about P80, for
                    // example, means P0 to P79 were all restored.
                    Assert.AreEqual(save_P0, mockObj.P0);
                    Assert.AreEqual(save_P1, mockObj.P1);
                    Assert.AreEqual(save_P2, mockObj.P2);
                    Assert.AreEqual(save_P3, mockObj.P3);
                    Assert.AreEqual(save_P4, mockObj.P4);
                    Assert.AreEqual(save_P5, mockObj.P5);
                    Assert.AreEqual(save_P6, mockObj.P6);
                    Assert.AreEqual(save_P7, mockObj.P7);
                    Assert.AreEqual(save_P8, mockObj.P8);
                    Assert.AreEqual(save_P9, mockObj.P9);
                    Assert.AreEqual(save_P10, mockObj.P10);
                    Assert.AreEqual(save_P11, mockObj.P11);
                    Assert.AreEqual(save_P12, mockObj.P12);
                    Assert.AreEqual(save_P13, mockObj.P13);
                    Assert.AreEqual(save_P14, mockObj.P14);
                    Assert.AreEqual(save_P15, mockObj.P15);
                    Assert.AreEqual(save_P16, mockObj.P16);
                    Assert.AreEqual(save_P17, mockObj.P17);
                    Assert.AreEqual(save_P18, mockObj.P18);
                    Assert.AreEqual(save_P19, mockObj.P19);
                    Assert.AreEqual(save_P20, mockObj.P20);
                    Assert.AreEqual(save_P21, mockObj.P21);
                    Assert.AreEqual(save_P22, mockObj.P22);
                    Assert.AreEqual(save_P23, mockObj.P23);
                    Assert.AreEqual(save_P24, mockObj.P24);
                    Assert.AreEqual(save_P25, mockObj.P25);
                    Assert.AreEqual(save_P26, mockObj.P26);
                    Assert.AreEqual(save_P27, mockObj.P27);
                    Assert.AreEqual(save_P28, mockObj.P28);
                    Assert.AreEqual(save_P29, mockObj.P29);
                    Assert.AreEqual(save_P30, mockObj.P30);
                    Assert.AreEqual(save_P31, mockObj.P31);
                    Assert.AreEqual(save_P32, mockObj.P32);
                    Assert.AreEqual(save_P33, mockObj.P33);
                    Assert.AreEqual(save_P34, mockObj.P34);
                    Assert.AreEqual(save_P35, mockObj.P35);
                    Assert.AreEqual(save_P36, mockObj.P36);
                    Assert.AreEqual(save_P37, mockObj.P37);
                    Assert.AreEqual(save_P38, mockObj.P38);
                    Assert.AreEqual(save_P39, mockObj.P39);
                    Assert.AreEqual(save_P40, mockObj.P40);
                    Assert.AreEqual(save_P41, mockObj.P41);
                    Assert.AreEqual(save_P42, mockObj.P42);
                    Assert.AreEqual(save_P43, mockObj.P43);
                    Assert.AreEqual(save_P44, mockObj.P44);
                    Assert.AreEqual(save_P45, mockObj.P45);
                    Assert.AreEqual(save_P46, mockObj.P46);
                    Assert.AreEqual(save_P47, mockObj.P47);
                    Assert.AreEqual(save_P48, mockObj.P48);
                    Assert.AreEqual(save_P49, mockObj.P49);
                    Assert.AreEqual(save_P50, mockObj.P50);
                    Assert.AreEqual(save_P51, mockObj.P51);
                    Assert.AreEqual(save_P52, mockObj.P52);
                    Assert.AreEqual(save_P53, mockObj.P53);
                    Assert.AreEqual(save_P54, mockObj.P54);
                    Assert.AreEqual(save_P55, mockObj.P55);
                    Assert.AreEqual(save_P56, mockObj.P56);
                    Assert.AreEqual(save_P57, mockObj.P57);
                    Assert.AreEqual(save_P58, mockObj.P58);
                    Assert.AreEqual(save_P59, mockObj.P59);
                    Assert.AreEqual(save_P60, mockObj.P60);
                    Assert.AreEqual(save_P61, mockObj.P61);
                    Assert.AreEqual(save_P62, mockObj.P62);
                    Assert.AreEqual(save_P63, mockObj.P63);
                    Assert.AreEqual(save_P64, mockObj.P64);
                    Assert.AreEqual(save_P65, mockObj.P65);
                    Assert.AreEqual(save_P66, mockObj.P66);
                    Assert.AreEqual(save_P67, mockObj.P67);
                    Assert.AreEqual(save_P68, mockObj.P68);
                    Assert.AreEqual(save_P69, mockObj.P69);
                    Assert.AreEqual(save_P70, mockObj.P70);
                    Assert.AreEqual(save_P71, mockObj.P71);
                    Assert.AreEqual(save_P72, mockObj.P72);
                    Assert.AreEqual(save_P73, mockObj.P73);
                    Assert.AreEqual(save_P74, mockObj.P74);
                    Assert.AreEqual(save_P75, mockObj.P75);
                    Assert.AreEqual(save_P76, mockObj.P76);
                    Assert.AreEqual(save_P77, mockObj.P77);
                    Assert.AreEqual(save_P78, mockObj.P78);
                    Assert.AreEqual(save_P79, mockObj.P79);
                    Assert.AreEqual(save_P80, mockObj.P80);
                    Assert.AreEqual(save_P81, mockObj.P81);
                    Assert.AreEqual(save_P82, mockObj.P82);
                    Assert.AreEqual(save_P83, mockObj.P83);
                    Assert.AreEqual(save_P84, mockObj.P84);
                    Assert.AreEqual(save_P85, mockObj.P85);
                    Assert.AreEqual(save_P86, mockObj.P86);
                    Assert.AreEqual(save_P87, mockObj.P87);
                    Assert.AreEqual(save_P88, mockObj.P88);
                    Assert.AreEqual(save_P89, mockObj.P89);
                    Assert.AreEqual(save_P90, mockObj.P90);
                    Assert.AreEqual(save_P91, mockObj.P91);
                    Assert.AreEqual(save_P92, mockObj.P92);
                    Assert.AreEqual(save_P93, mockObj.P93);
                    Assert.AreEqual(save_P94, mockObj.P94);
                    Assert.AreEqual(save_P95, mockObj.P95);
                    Assert.AreEqual(save_P96, mockObj.P96);
                    Assert.AreEqual(save_P97, mockObj.P97);
                    Assert.AreEqual(save_P98, mockObj.P98);
                    Assert.AreEqual(save_P99, mockObj.P99);
                    Assert.AreEqual(save_P100, mockObj.P100);
                    Assert.AreEqual(save_P101, mockObj.P101);
                    Assert.AreEqual(save_P102, mockObj.P102);
                    Assert.AreEqual(save_P103, mockObj.P103);
                    Assert.AreEqual(save_P104, mockObj.P104);
                    Assert.AreEqual(save_P105, mockObj.P105);
                    Assert.AreEqual(save_P106, mockObj.P106);
                    Assert.AreEqual(save_P107, mockObj.P107);
                    Assert.AreEqual(save_P108, mockObj.P108);
                    Assert.AreEqual(save_P109, mockObj.P109);
                    Assert.AreEqual(save_P110, mockObj.P110);
                    Assert.AreEqual(save_P111, mockObj.P111);
                    Assert.AreEqual(save_P112, mockObj.P112);
                    Assert.AreEqual(save_P113, mockObj.P113);
                    Assert.AreEqual(save_P114, mockObj.P114);
                    Assert.AreEqual(save_P115, mockObj.P115);
                    Assert.AreEqual(save_P116, mockObj.P116);
                    Assert.AreEqual(save_P117, mockObj.P117);
                    Assert.AreEqual(save_P118, mockObj.P118);
                    Assert.AreEqual(save_P119, mockObj.P119);
                    Assert.AreEqual(save_P120, mockObj.P120);
                    Assert.AreEqual(save_P121, mockObj.P121);
                    Assert.AreEqual(save_P122, mockObj.P122);
                    Assert.AreEqual(save_P123, mockObj.P123);
                    Assert.AreEqual(save_P124, mockObj.P124);
                    Assert.AreEqual(save_P125, mockObj.P125);
                    Assert.AreEqual(save_P126, mockObj.P126);
                    Assert.AreEqual(save_P127, mockObj.P127);
                    Assert.AreEqual(save_P128, mockObj.P128);
                    Assert.AreEqual(save_P129, mockObj.P129);
                    Assert.AreEqual(save_P130, mockObj.P130);
                    Assert.AreEqual(save_P131, mockObj.P131);
                    Assert.AreEqual(save_P132, mockObj.P132);
                    Assert.AreEqual(save_P133, mockObj.P133);
                    Assert.AreEqual(save_P134, mockObj.P134);
                    Assert.AreEqual(save_P135, mockObj.P135);
                    Assert.AreEqual(save_P136, mockObj.P136);
                    Assert.AreEqual(save_P137, mockObj.P137);
                    Assert.AreEqual(save_P138, mockObj.P138);
                    Assert.AreEqual(save_P139, mockObj.P139);
                    Assert.AreEqual(save_P140, mockObj.P140);
                    Assert.AreEqual(save_P141, mockObj.P141);
                    Assert.AreEqual(save_P142, mockObj.P142);
                    Assert.AreEqual(save_P143, mockObj.P143);
                    Assert.AreEqual(save_P144, mockObj.P144);
                    Assert.AreEqual(save_P145, mockObj.P145);
                    Assert.AreEqual(save_P146, mockObj.P146);
                    Assert.AreEqual(save_P147, mockObj.P147);
                    Assert.AreEqual(save_P148, mockObj.P148);
                    Assert.AreEqual(save_P149, mockObj.P149);
                    Assert.AreEqual(save_P150, mockObj.P150);
                    Assert.AreEqual(save_P151, mockObj.P151);
                    Assert.AreEqual(save_P152, mockObj.P152);
                    Assert.AreEqual(save_P153, mockObj.P153);
                    Assert.AreEqual(save_P154, mockObj.P154);
                    Assert.AreEqual(save_P155, mockObj.P155);
                    Assert.AreEqual(save_P156, mockObj.P156);
                    Assert.AreEqual(save_P157, mockObj.P157);
                    Assert.AreEqual(save_P158, mockObj.P158);
                    Assert.AreEqual(save_P159, mockObj.P159);
                    Assert.AreEqual(save_P160, mockObj.P160);
                    Assert.AreEqual(save_P161, mockObj.P161);
                    Assert.AreEqual(save_P162, mockObj.P162);
                    Assert.AreEqual(save_P163, mockObj.P163);
                    Assert.AreEqual(save_P164, mockObj.P164);
                    Assert.AreEqual(save_P165, mockObj.P165);
                    Assert.AreEqual(save_P166, mockObj.P166);
                    Assert.AreEqual(save_P167, mockObj.P167);
                    Assert.AreEqual(save_P168, mockObj.P168);
                    Assert.AreEqual(save_P169, mockObj.P169);
                    Assert.AreEqual(save_P170, mockObj.P170);
                    Assert.AreEqual(save_P171, mockObj.P171);
                    Assert.AreEqual(save_P172, mockObj.P172);
                    Assert.AreEqual(save_P173, mockObj.P173);
                    Assert.AreEqual(save_P174, mockObj.P174);
                    Assert.AreEqual(save_P175, mockObj.P175);
                    Assert.AreEqual(save_P176, mockObj.P176);
                    Assert.AreEqual(save_P177, mockObj.P177);
                    Assert.AreEqual(save_P178, mockObj.P178);
                    Assert.AreEqual(save_P179, mockObj.P179);
                    Assert.AreEqual(save_P180, mockObj.P180);
                    Assert.AreEqual(save_P181, mockObj.P181);
                    Assert.AreEqual(save_P182, mockObj.P182);
                    Assert.AreEqual(save_P183, mockObj.P183);
                    Assert.AreEqual(save_P184, mockObj.P184);
                    Assert.AreEqual(save_P185, mockObj.P185);
                    Assert.AreEqual(save_P186, mockObj.P186);
                    Assert.AreEqual(save_P187, mockObj.P187);
                    Assert.AreEqual(save_P188, mockObj.P188);
                    Assert.AreEqual(save_P189, mockObj.P189);
                    Assert.AreEqual(save_P190, mockObj.P190);
                    Assert.AreEqual(save_P191, mockObj.P191);
                    Assert.AreEqual(save_P192, mockObj.P192);
                    Assert.AreEqual(save_P193, mockObj.P193);
                    Assert.AreEqual(save_P194, mockObj.P194);
                    Assert.AreEqual(save_P195, mockObj.P195);
                    Assert.AreEqual(save_P196, mockObj.P196);
                    Assert.AreEqual(save_P197, mockObj.P197);
                    Assert.AreEqual(save_P198, mockObj.P198);
                    Assert.AreEqual(save_P199, mockObj.P199);
                    // SampleRate and JumpedTimeSec are compared as nullable values boxed to
                    // objects; a null snapshot matches only a null property, and a non-null one
                    // only an equal value.
                    Assert.AreEqual(save_SampleRate, mockObj.SampleRate);
                    Assert.AreEqual(save_JumpedTimeSec, mockObj.JumpedTimeSec);
                    // Compares the restored property with the snapshot after
                    // DBTools.RoundToSqlServerDate; the assertion passes only if the restored
                    // value equals that rounded value, not merely the value assigned before Save.
                    Assert.AreEqual(save_ObjectCreatedDateTime, mockObj.ObjectCreatedDateTime);

                    // delete
                    mockObj.Delete();
                    // Delete followed by Save repeats the cleanup seen in SaveTest, so the delete
                    // path also runs on an object that has been through UndoChanges; the finally
                    // block then rolls back whatever the transaction holds.
                    mockObj.Save();

                }
                finally
                {
                    // rollback transaction
                    db.RollBackTransaction();
                }
            }
        }
        #endregion
        
        #endregion

    }
}
