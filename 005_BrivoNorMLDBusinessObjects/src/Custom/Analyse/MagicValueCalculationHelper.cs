/*
 * Computes performance figures from the relative positive power parameter of executed jump
 * actions. One method turns the drop between per-action averages into a percentage, another
 * averages a test's valid actions, and a third scales that average against the test's reference
 * action; all results are nullable and stay null when data is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Custom.Analyse
{
    public static class MagicValueCalculationHelper
    {
        #region RSI - Reactive Strength Index

        public static double? CalculateGradientForActions(IEnumerable<ExecutedActionEntity> executedActionLstObj, params Guid[] actionIDs)
        {
            // Only actions marked valid and carrying a weight take part in the averages below.
            var executedActionsValidLst = executedActionLstObj.Where(x => x.IsSelectedAsValid && x.Weight.HasValue);

            int ppos = MldConstants.Parameter.PARAMETER_PPOS_REL.Number;

            var jumpHeigththInCMAveragePerJumpLst = new List<decimal?>();

            // One entry per ID in the given order; nullable Average yields null when no action
            // matches or all values are null.
            foreach (var actionID in actionIDs)
                jumpHeigththInCMAveragePerJumpLst.Add(executedActionsValidLst.Where(x => x.ActionID == actionID).Average(x => x.GetParameterValue(ppos)));

            // IDs without data drop out, so first and last below are the first and last IDs that
            // had values, and any IDs between them are ignored.
            var jumpHeigththInCMAveragePerJumpLstNotNull = jumpHeigththInCMAveragePerJumpLst.Where(x => x.HasValue).ToList();

            if (jumpHeigththInCMAveragePerJumpLstNotNull.Count() >= 2)
            {
                var jumpHeightInCmForFirstJump = (double)jumpHeigththInCMAveragePerJumpLstNotNull.First(x => x.HasValue).Value;

                var jumpHeightInCmForSecondJump = (double)jumpHeigththInCMAveragePerJumpLstNotNull.Last(x => x.HasValue).Value;

                // Example: first average 40, last 30 gives 100 - 100 * 0.75 = 25, a 25 percent
                // drop; a rise gives a negative result.
                return 100d - 100d * (jumpHeightInCmForSecondJump / jumpHeightInCmForFirstJump);
            }
            else
                return null;

        }

        #endregion RSI - Reactive Strength Index

        /// <summary>
        ///     eine Sprung-Serie getrennat werten
        /// </summary>
        public static decimal? CalculateKonzitivePerformancePerKGPPosRel(TestExecutedEntity seriesJumpTestExecutedObj)
        {
            return seriesJumpTestExecutedObj.ValidExecutedActionLstObj.Average(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_PPOS_REL.Number));
        }

        public static decimal? CalculatePPosRelRelativeToMax(TestExecutedEntity testExecutedEntity)
        {
            int personalRecordPercent = 100;

            var referenceExecutedActionEntity = testExecutedEntity.ReferenceExecutedActionEntityForScaling;

            if (referenceExecutedActionEntity == null)
                return null;

            // Example: average 3 against reference value 4 gives 300 / 4 = 75 percent; a null on
            // either side makes the result null.
            var ppRelAsAverage = CalculateKonzitivePerformancePerKGPPosRel(testExecutedEntity) * personalRecordPercent;
            var ppRelM1 = referenceExecutedActionEntity.GetParameterValue(MldConstants.Parameter.PARAMETER_PPOS_REL.Number);
            return ppRelAsAverage / ppRelM1;
        }
    }
}
