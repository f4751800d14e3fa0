/*
 * Rates a person's loaded-jump test by comparing their best parameter values in the given test
 * with their best values for the same actions over the past monthsInPast months. Kraftpotential
 * and Spannungsfähigkeit each pick one max-load action with getMaxLoadAction, using selector 2 or
 * 1. They then pass it to calculateRelativeMax, which gives the current best P1_3REL as a
 * percentage of the historical best. Fitnessfaktor turns six such ratios, for both max-load
 * actions and the STATO_100 and ELASTO_100 actions, into one weighted score. Aktivierungsfähigkeit
 * and PraevFaktor hand their work to TrainingEvaluationHelper.
 */
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.BusinessObjects.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrivoNor.MLD.BusinessObjects.Custom.TrainingEvaluation
{
    /// <summary>
    /// Internal, so instances are created only inside this assembly, and it plugs into
    /// AbstractTrainingEvaluation by overriding its evaluation methods.
    /// </summary>
    internal class LoadedJumpTrainingEvaluation : AbstractTrainingEvaluation
    {
        internal LoadedJumpTrainingEvaluation()
            : base()
        {


        }
        /// <summary>
        /// Uses the max-load action returned by getMaxLoadAction with selector 2, and returns null
        /// when no such action is found in the test.
        /// </summary>
        public override decimal? Kraftpotential(TestExecutedEntity te, int monthsInPast)
        {
            var lastTestByPerson = te;
            var maxAction = getMaxLoadAction(lastTestByPerson, 2);
            if (maxAction == null)
                return null;

            ParameterEntity parameter = MldConstants.Parameter.PARAMETER_P1_3REL;
            return calculateRelativeMax(te, monthsInPast, lastTestByPerson, maxAction, parameter);
        }

        /// <summary>
        /// Both te and lastTestByPerson are the same test when called from this class; te supplies
        /// the history window and lastTestByPerson supplies the current values.
        /// </summary>
        private decimal? calculateRelativeMax(TestExecutedEntity te, int monthsInPast, TestExecutedEntity lastTestByPerson, ExecutedActionEntity maxAction, ParameterEntity parameter)
        {
            int inPercent = 100;
            // The history is looked up by action ID, so only past executions of exactly the same
            // action are compared.
            var grouped = getGroupedExecutedActions(te, monthsInPast);
            if (grouped == null)
                return null;
            var execActions = new List<ExecutedActionEntity>();
            // A missing key leaves the empty list, which the next check turns into null.
            if (grouped.ContainsKey(maxAction.ActionID))
            {
                execActions = grouped[maxAction.ActionID];
            }
            // At least two past executions are needed for the action, so a first-time action
            // yields null.
            if (execActions == null || execActions.Count < 2)
                return null;
            // Max over nullable values skips nulls and gives null when every value is null; a null
            // max passes the zero check and makes the result null.
            var max = execActions.Max(x => x.GetParameterValue(parameter.Number));
            if (max == 0)
                return null;
            // Only valid executed actions of this test for the same action object count here.
            var maxAll = lastTestByPerson.ValidExecutedActionLstObj.Where(x => x.ActionObj == maxAction.ActionObj).Max(x => x.GetParameterValue(parameter.Number));
            // Ratio of the current test's best value to the best value across the history window.
            // For example, 45 against 50 gives 0.9, which is returned as 90. Each operand can be
            // null and the result is then null. A historical maximum of zero also gives null.
            var getPercent = (maxAll / max);
            return (getPercent * inPercent);
        }



        /// <summary>
        /// Same calculation as Kraftpotential but for the max-load action chosen with selector 1.
        /// </summary>
        public override decimal? Spannungsfähigkeit(TestExecutedEntity te, int monthsInPast)
        {
            var lastTestByPerson = te;
            ExecutedActionEntity ActionStato100 = null;
            ActionStato100 = getMaxLoadAction(lastTestByPerson, 1);
            if (ActionStato100 == null)
                return null;
            ParameterEntity parameter = MldConstants.Parameter.PARAMETER_P1_3REL;
            return calculateRelativeMax(te, monthsInPast, lastTestByPerson, ActionStato100, parameter);


        }
        /// <summary>
        /// Calculated entirely by the shared helper with the same test and window.
        /// </summary>
        public override decimal? Aktivierungsfähigkeit(TestExecutedEntity te, int monthsInPast)
        {
            return TrainingEvaluationHelper.Aktivierungsfähigkeit(te, monthsInPast);
        }

        /// <summary>
        /// Needs both max-load actions (selectors 1 and 2), the STATO_100 and ELASTO_100 actions,
        /// and at least two past executions of each, otherwise it returns null. TEMP_DERIVAT equals
        /// the sum of the six weights used below (2+2+1+1+1+1).
        /// </summary>
        public override decimal? Fitnessfaktor(TestExecutedEntity te, int monthsInPast)
        {
            const int FitnessfaktorDez = 2;
            const int inProz = 100;
            const int TEMP_DERIVAT = 8;
            var lastTestByPerson = te;
            var groupedExecutedActions = getGroupedExecutedActions(te, monthsInPast);
            if (groupedExecutedActions == null)
                return null;
            var maxLastelasto = getMaxLoadAction(lastTestByPerson, 1);
            var maxLaststato = getMaxLoadAction(lastTestByPerson, 2);
            if (maxLastelasto == null || maxLaststato == null)
                return null;
            // Both max-load actions must be at the same load level, otherwise there is no score.
            if (maxLaststato.ActionObj.LoadLevel != maxLastelasto.ActionObj.LoadLevel)
                return null;
            var execActionsStato100 = new List<ExecutedActionEntity>();
            if (groupedExecutedActions.ContainsKey(ActionEntity.STATO_100))
            {
                execActionsStato100 = groupedExecutedActions[ActionEntity.STATO_100];
            }
            if (execActionsStato100 == null || execActionsStato100.Count < 2)
                return null;
            // These STATO_100 P1_3REL and ELASTO_100 P1_3REL history maxima (here and at the
            // ELASTO_100 lines below) only gate the result through the null checks; the formula
            // uses the P3_3REL maxima.
            var maxP1_3REL_Stato100 = execActionsStato100.Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_P1_3REL.Number));
            var maxP3_3REL_Stato100 = execActionsStato100.Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_P3_3REL.Number));
            if (maxP1_3REL_Stato100 == null || maxP3_3REL_Stato100 == null)
                return null;

            var execActionsElasto100 = new List<ExecutedActionEntity>();
            if (groupedExecutedActions.ContainsKey(ActionEntity.ELASTO_100))
            {
                execActionsElasto100 = groupedExecutedActions[ActionEntity.ELASTO_100];
            }
            if (execActionsElasto100 == null || execActionsElasto100.Count < 2)
                return null;
            var maxP1_3REL_Elasto100 = execActionsElasto100.Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_P1_3REL.Number));
            var maxP3_3REL_Elasto100 = execActionsElasto100.Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_P3_3REL.Number));

            if (maxP1_3REL_Elasto100 == null || maxP3_3REL_Elasto100 == null)
                return null;

            var execActionsMaxLaststato = new List<ExecutedActionEntity>();
            if (groupedExecutedActions.ContainsKey(maxLaststato.ActionID))
            {
                execActionsMaxLaststato = groupedExecutedActions[maxLaststato.ActionID];
            }
            if (execActionsMaxLaststato == null || execActionsMaxLaststato.Count < 2)
                return null;
            var maxStato_P1_3REL = execActionsMaxLaststato.Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_P1_3REL.Number));
            var maxStato_P3_3REL = execActionsMaxLaststato.Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_P3_3REL.Number));
            if (maxStato_P1_3REL == null || maxStato_P3_3REL == null)
                return null;

            var execActionsMaxLastelasto = new List<ExecutedActionEntity>();
            if (groupedExecutedActions.ContainsKey(maxLastelasto.ActionID))
            {
                execActionsMaxLastelasto = groupedExecutedActions[maxLastelasto.ActionID];
            }
            if (execActionsMaxLastelasto == null || execActionsMaxLastelasto.Count < 2)
                return null;
            var maxELasto_P1_3REL = execActionsMaxLastelasto.Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_P1_3REL.Number));
            var maxELasto_P3_3REL = execActionsMaxLastelasto.Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_P3_3REL.Number));
            if (maxELasto_P1_3REL == null || maxELasto_P3_3REL == null)
                return null;
            // Current-test maxima for each action and parameter. The sixth one, despite its name,
            // reads P3_3REL of the elastic max-load action.
            var max_P1_3REL_TestCategory = te.ValidExecutedActionLstObj.Where(x => x.ActionObj == maxLaststato.ActionObj).Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_P1_3REL.Number));
            var max_P3_3REL_TestCategory = te.ValidExecutedActionLstObj.Where(x => x.ActionObj == maxLaststato.ActionObj).Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_P3_3REL.Number));
            var max_P1_3REL_Elasto100_TestCategory = te.ValidExecutedActionLstObj.Where(x => x.ActionObj == maxLastelasto.ActionObj).Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_P1_3REL.Number));
            var max_P3_3REL_Stato100_TestCategory = te.ValidExecutedActionLstObj.Where(x => x.ActionObj == MldConstants.Actions.ACTION_STATO_100).Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_P3_3REL.Number));
            var max_P3_3REL_Elasto100_TestCategory = te.ValidExecutedActionLstObj.Where(x => x.ActionObj == MldConstants.Actions.ACTION_ELASTO_100).Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_P3_3REL.Number));
            var max_P1_3REL_PRO_Elasto100_TestCategory = te.ValidExecutedActionLstObj.Where(x => x.ActionObj == maxLastelasto.ActionObj).Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_P3_3REL.Number));

            if (max_P3_3REL_TestCategory == null || max_P1_3REL_TestCategory == null ||
                max_P1_3REL_Elasto100_TestCategory == null || max_P3_3REL_Stato100_TestCategory == null
                || max_P3_3REL_Elasto100_TestCategory == null || max_P1_3REL_PRO_Elasto100_TestCategory == null)
                return null;

            #region Avoid division by 0
            // Each current value is divided by the matching historical maximum. When that maximum
            // is zero the current value is left undivided and enters the formula as a raw value
            // instead of a ratio.
            if (maxStato_P1_3REL != 0)
                max_P1_3REL_TestCategory = (max_P1_3REL_TestCategory / maxStato_P1_3REL);

            if (maxStato_P3_3REL != 0)
                max_P3_3REL_TestCategory = (max_P3_3REL_TestCategory / maxStato_P3_3REL);

            if (maxELasto_P1_3REL != 0)
                max_P1_3REL_Elasto100_TestCategory = (max_P1_3REL_Elasto100_TestCategory / maxELasto_P1_3REL);

            if (maxELasto_P3_3REL != 0)
                max_P1_3REL_PRO_Elasto100_TestCategory = (max_P1_3REL_PRO_Elasto100_TestCategory / maxELasto_P3_3REL);

            if (maxP3_3REL_Stato100 != 0)
                max_P3_3REL_Stato100_TestCategory = (max_P3_3REL_Stato100_TestCategory / maxP3_3REL_Stato100);

            if (maxP3_3REL_Elasto100 != 0)
                max_P3_3REL_Elasto100_TestCategory = (max_P3_3REL_Elasto100_TestCategory / maxP3_3REL_Elasto100);
            #endregion

            if (max_P3_3REL_TestCategory == null || max_P1_3REL_TestCategory == null ||
                max_P1_3REL_Elasto100_TestCategory == null || max_P3_3REL_Stato100_TestCategory == null
                || max_P3_3REL_Elasto100_TestCategory == null || max_P1_3REL_PRO_Elasto100_TestCategory == null) return null;

            // Weighted average of the six ratios as a percentage, with the two P1_3REL ratios of
            // the max-load actions counted twice. Example: all ratios 0.9 gives 7.2 × 100 / 8 =
            // 90.
            var fitnessfactorOnetest = (((FitnessfaktorDez * max_P1_3REL_Elasto100_TestCategory) + (FitnessfaktorDez * max_P1_3REL_TestCategory) + max_P3_3REL_TestCategory + max_P1_3REL_PRO_Elasto100_TestCategory
                            + max_P3_3REL_Stato100_TestCategory + max_P3_3REL_Elasto100_TestCategory) * inProz) / TEMP_DERIVAT;

            // Doubles the shortfall below 100; continuing the example, (100 − 90) × 2 = 20.
            fitnessfactorOnetest = (inProz - fitnessfactorOnetest) * FitnessfaktorDez;

            // Continuing the example, 100 − 20 = 80. All ratios at 1 give 100, and ratios above 1
            // push the score above 100.
            return inProz - fitnessfactorOnetest;
        }


        /// <summary>
        /// Calculated entirely by the shared helper with the same test and window.
        /// </summary>
        public override decimal? PraevFaktor(TestExecutedEntity te, int monthsInPast)
        {
            return TrainingEvaluationHelper.CalculatePraevFactor(te, monthsInPast);
        }
    }
}
