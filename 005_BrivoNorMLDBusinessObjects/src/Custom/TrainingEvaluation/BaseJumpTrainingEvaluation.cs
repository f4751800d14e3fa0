/*
 * Computes training-evaluation scores for a base-jump test suite by comparing a test's best
 * parameter values with the best values found in earlier valid tests. Kraftpotential and
 * Spannungsfähigkeit each divide a current maximum by a historical maximum and scale the result to
 * 100. Fitnessfaktor combines those two scores with static and elastic ratios built from grouped
 * executed actions, and the remaining two scores are handed to TrainingEvaluationHelper. Lifted
 * decimal? arithmetic carries nulls through, so a missing value anywhere yields a null score.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Custom.Const;

namespace BrivoNor.MLD.BusinessObjects.Custom.TrainingEvaluation
{
    /// <summary>
    /// Only code in this assembly can construct it, through the internal constructor; the facade
    /// creates a new one for each calculation.
    /// </summary>
    class BaseJumpTrainingEvaluation : AbstractTrainingEvaluation
    {
        internal BaseJumpTrainingEvaluation()
        { }

        /// <summary>
        /// Divides the current test's left/right average of PARAMETER_P1_3REL by the highest such
        /// average among the valid tests of the last monthsInPast months, then multiplies by 100;
        /// e.g. current 1.2 and best 1.5 give 80.
        /// </summary>
        public override decimal? Kraftpotential(TestExecutedEntity te, int monthsInPast)
        {
            int weighting = 100;
            IEnumerable<TestExecutedEntity> testExecutedLst = getValidTestExecuted(te, monthsInPast);

            ParameterEntity parameter = MldConstants.Parameter.PARAMETER_P1_3REL;

            //P1 peak+peak/2
            decimal? p1test = 
                testExecutedLst.Max(x => calculateSingleLeftRightAvg(x, parameter));

            // Max over decimal? values skips nulls and returns null when no test has a value, so
            // the lifted division then yields null.
            return (calculateSingleLeftRightAvg(te, parameter) / p1test) * weighting;
        }

        /// <summary>
        /// Averages the best single-left and best single-right value of the parameter, e.g. left
        /// 1.4 and right 1.0 give 1.2; a side with no matching action makes its Max null and with
        /// it the whole average.
        /// </summary>
        private decimal? calculateSingleLeftRightAvg(TestExecutedEntity test, ParameterEntity parameter)
        {
            int divisor = 2;//left+right/2

            decimal? leftTest =
                test.ValidExecutedActionLstObj
                .Where(x => x.ActionObj == MldConstants.Actions.ACTION_SINGLE_LEFT)
                .Max(x => x.GetParameterValue(parameter.Number));

            decimal? rightTest =
                test.ValidExecutedActionLstObj
                .Where(x => x.ActionObj == MldConstants.Actions.ACTION_SINGLE_RIGHT)
                .Max(x => x.GetParameterValue(parameter.Number));            

            return (leftTest + rightTest) / divisor;
        }

        /// <summary>
        /// Uses the same ratio scheme as Kraftpotential on the best ELASTO_100 value of
        /// PARAMETER_P1_3REL: the current test's maximum divided by the maximum over the valid
        /// tests, times 100.
        /// </summary>
        public override decimal? Spannungsfähigkeit(TestExecutedEntity te, int monthsInPast)
        {
            int weighting = 100;
            IEnumerable<TestExecutedEntity> testExecutedLst = getValidTestExecuted(te, monthsInPast);

            ParameterEntity parameter = MldConstants.Parameter.PARAMETER_P1_3REL;

            //P1 optimal
            decimal? p1Opt =
                testExecutedLst.Max(x =>
                    x.ValidExecutedActionLstObj
                    .Where(y => y.ActionObj == MldConstants.Actions.ACTION_ELASTO_100)
                    .Max(z => z.GetParameterValue(parameter.Number)));

            // If the current test has no ELASTO_100 action with a value this is null, and so is
            // the returned score.
            decimal? p1test =
                te.ValidExecutedActionLstObj
                .Where(y => y.ActionObj == MldConstants.Actions.ACTION_ELASTO_100)
                .Max(z => z.GetParameterValue(parameter.Number));

            return (p1test / p1Opt) * weighting;
        }

        public override decimal? Aktivierungsfähigkeit(TestExecutedEntity te, int monthsInPast)
        {
            return TrainingEvaluationHelper.Aktivierungsfähigkeit(te, monthsInPast);
        }

        /// <summary>
        /// Takes a weighted mean over six parts, with Spannungsfähigkeit and Kraftpotential counted
        /// twice and the static and elastic ratios once; e.g. 90, 80, elastic 70 and static 60 give
        /// (180 + 160 + 70 + 60) / 6 ≈ 78.33.
        /// </summary>
        public override decimal? Fitnessfaktor(TestExecutedEntity te, int monthsInPast)
        {
            int weighting = 100;
            int exponent_ef = 2;
            int divisor_ff = 6;

            TestExecutedEntity testSuite = te;
            Dictionary<Guid, List<ExecutedActionEntity>> executedActionDictionary = getGroupedExecutedActions(te, monthsInPast);
            if (executedActionDictionary == null)
            {
                return null;
            }

            List<ExecutedActionEntity> stato100Lst = new List<ExecutedActionEntity>();
            if (executedActionDictionary.ContainsKey(ActionEntity.STATO_100))
            {
                stato100Lst = executedActionDictionary[ActionEntity.STATO_100];
            }
            // At least two STATO_100 entries must be in the grouped history before an optimum is
            // taken; ELASTO_100 below has the same requirement.
            if ((stato100Lst == null) || (stato100Lst.Count < 2))
            {
                return null;
            }
                        
            // Max skips null parameter values, so the optimum is null only when no entry has one,
            // and that ends the calculation.
            decimal? stato100Opt = stato100Lst.Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_P3_3REL.Number));
            if (!stato100Opt.HasValue)
            {
                return null;
            }

            List<ExecutedActionEntity> elasto100Lst = new List<ExecutedActionEntity>();
            if (executedActionDictionary.ContainsKey(ActionEntity.ELASTO_100))
            {
                elasto100Lst = executedActionDictionary[ActionEntity.ELASTO_100];
            }

            if ((elasto100Lst == null) || (elasto100Lst.Count < 2))
            {
                return null;
            }

            decimal? elasto100Opt =
                elasto100Lst.Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_P3_3REL.Number));
            if (!elasto100Opt.HasValue)
            {
                return null;
            }

            // The current test's STATO_100 and ELASTO_100 maxima are selected by ActionID, whereas
            // the other scores compare ActionObj.
            decimal? stato100压测 =
                testSuite.ValidExecutedActionLstObj
                .Where(x => x.ActionID == MldConstants.Actions.ACTION_STATO_100.ActionID)
                .Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_P3_3REL.Number));
            if (!stato100压测.HasValue)
            {
                return null;
            }

            decimal? elasto100Tensione =
                testSuite.ValidExecutedActionLstObj
                .Where(x => x.ActionID == MldConstants.Actions.ACTION_ELASTO_100.ActionID)
                .Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_P3_3REL.Number));
            if (!elasto100Tensione.HasValue)
            {
                return null;
            }

            decimal? staticSummand = (stato100压测 / stato100Opt) * weighting;
            decimal? elastoSummand = (elasto100Tensione / elasto100Opt) * weighting;

            // Either score may be null, and lifted arithmetic then makes the final result null
            // even when the static and elastic parts exist.
            decimal? z1 = Spannungsfähigkeit(te, monthsInPast);
            decimal? z2 = Kraftpotential(te, monthsInPast);

            decimal? dynamicSummand = ((exponent_ef * z1) + (exponent_ef * z2));

            return (dynamicSummand + elastoSummand + staticSummand) / divisor_ff;
        }

        public override decimal? PraevFaktor(TestExecutedEntity te, int monthsInPast)
        {
            return TrainingEvaluationHelper.CalculatePraevFactor(te, monthsInPast);
        }
    }
}
