using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.BusinessObjects.Custom.Jump;
using BrivoNor.MLD.BusinessObjects.Custom.Model;
using BrivoNor.MLD.BusinessObjects.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrivoNor.MLD.BusinessObjects.Custom.TrainingEvaluation
{
    /// <summary>
    /// Ist für die verschiedenen Berechnungen der Trainingseinschätzung zuständig.
    /// </summary>
    public static class TrainingEvaluationHelper
    {
        /// <summary>
        /// Berechnet den Faktor zur Ermittlung der Unterperformance bezogen auf die Max Kraft. (Praev_kritisch)
        /// </summary>
        /// <param name="te">Die letzte verwendete TestExecuted</param>
        /// <param name="monthsInPast">Das Zeitfenster aus der Vergangenheit</param>
        /// <returns></returns>
        public static decimal? CalculatePraevFactor(TestExecutedEntity te, int monthsInPast)
        {
            ParameterEntity parameter = MldConstants.Parameter.PARAMETER_KV_IPOS_VMAX;
            decimal summe = 0;
            int count = 0;


            // The window is counted back from the test's own date, as in
            // GetValidExecutedActions, so the same test gives the same result on any
            // day.
            DateTime fromDate = te.DateTime.AddMonths(-monthsInPast);


            foreach (ExecutedActionEntity ex in te.ValidExecutedActionLstObj)
            {
                // Only actions of tests on or after fromDate count; older ones are skipped.
                if (ex.TestExecutedObj.DateTime < fromDate)
                    continue;

                decimal? wert = ex.GetParameterValue(parameter.Number);
                // Values with magnitude 40 or more are left out of both the sum and the count, so
                // they do not shift the average.
                if(wert.HasValue && Math.Abs(wert.Value) < 40) //Extreme Ausreisser rausfiltern
                {
                    summe += wert.Value;
                    count++;
                }
            }

            // Mean of the kept values scaled by 1.4; for example 10 and 20 give (30 * 1.4) / 2 =
            // 21. Null when no value was kept.
            if (count > 0)
                return ((summe * (decimal)1.4) / count);
            else
                return null;
        }


        /// <summary>
        /// Berechnet die Aktivierungsfähigkeit
        /// </summary>
        /// <param name="te"></param>
        /// <param name="monthsInPast"></param>
        /// <returns></returns>
        public static decimal? Aktivierungsfähigkeit(TestExecutedEntity te, int monthsInPast)
        {
            int FAKTOR = 25;

            //1. Gruppierung der TestExecutedActions nach Action-ID

            Dictionary<Guid, List<ExecutedActionEntity>> groupedExecutedActions = GetGroupedExecutedActions(te, monthsInPast);
            // Null here means fewer than two measured actions in total across all groups.
            if (groupedExecutedActions == null)
                return null;

            //2. Extrahiere die Gruppen
            List<ExecutedActionEntity> groupSTATO = new List<ExecutedActionEntity>();
            // Groups are keyed by ActionID, so a missing exercise type leaves an empty list and
            // the method returns null below.
            if(groupedExecutedActions.ContainsKey(ActionEntity.STATO_100))
            {
                groupSTATO = groupedExecutedActions[ActionEntity.STATO_100];
            }

            //Es muss mindestens 2 Messungen geben aus diesem Bereich
            if (groupSTATO == null || groupSTATO.Count < 2)
                return null;

            // Peaks are taken over all measurements in the window, at least two per exercise type.
            decimal? STATO_ELO_P1max = groupSTATO.Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_P1_3REL.Number));
            decimal? STATO_ELO_P3max = groupSTATO.Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_P3_3REL.Number));


            if (STATO_ELO_P1max == null || STATO_ELO_P3max == null)
                return null;





            List<ExecutedActionEntity> groupELASTO = new List<ExecutedActionEntity>();
            if (groupedExecutedActions.ContainsKey(ActionEntity.ELASTO_100))
            {
                groupELASTO = groupedExecutedActions[ActionEntity.ELASTO_100];
            }

            //Es muss mindestens 2 Messungen geben aus diesem Bereich
            if (groupELASTO == null || groupELASTO.Count < 2)
                return null;

            decimal? ELASTO_ELO_P1max = groupELASTO.Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_P1_3REL.Number));
            decimal? ELASTO_ELO_P3max = groupELASTO.Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_P3_3REL.Number));


            if (ELASTO_ELO_P1max == null || ELASTO_ELO_P3max == null)
                return null;







            //Der Maximale P1-Wert der letzten Messung
            decimal? LAST_STATO_ELO_P1max = te.ValidExecutedActionLstObj.Where(x => x.ActionObj == MldConstants.Actions.ACTION_STATO_100).Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_P1_3REL.Number));
            decimal? LAST_ELASTO_ELO_P1max = te.ValidExecutedActionLstObj.Where(x => x.ActionObj == MldConstants.Actions.ACTION_ELASTO_100).Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_P1_3REL.Number));


            decimal? LAST_STATO_ELO_P3max = te.ValidExecutedActionLstObj.Where(x => x.ActionObj == MldConstants.Actions.ACTION_STATO_100).Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_P3_3REL.Number));
            decimal? LAST_ELASTO_ELO_P3max = te.ValidExecutedActionLstObj.Where(x => x.ActionObj == MldConstants.Actions.ACTION_ELASTO_100).Max(x => x.GetParameterValue(MldConstants.Parameter.PARAMETER_P3_3REL.Number));




            if (LAST_STATO_ELO_P1max == null || LAST_ELASTO_ELO_P1max == null || LAST_STATO_ELO_P3max == null || LAST_ELASTO_ELO_P3max == null)
                return null;




            // A past maximum of zero makes the decimal division throw DivideByZeroException; null
            // operands give a null ratio.
            decimal? x_BsP1 = LAST_STATO_ELO_P1max / STATO_ELO_P1max;
            decimal? y_BsP1 = LAST_STATO_ELO_P3max / STATO_ELO_P3max;
            decimal? x_DsP1 = LAST_ELASTO_ELO_P1max / ELASTO_ELO_P1max;
            decimal? y_DsP1 = LAST_ELASTO_ELO_P3max / ELASTO_ELO_P3max;

            // Each of the four ratios compares the latest peak with the peak over the window, so a
            // latest test that matches every past peak gives 4 * 25 = 100.
            return ((x_BsP1 + x_DsP1 + y_BsP1 + y_DsP1) * FAKTOR);
        }


        /// <summary>
        /// Gruppiert die TestExecutedActions nach ActionID, so dass man gleichartig clustern kann
        /// </summary>
        /// <param name="te"></param>
        /// <param name="monthsInPast"></param>
        /// <returns></returns>
        public static Dictionary<Guid, List<ExecutedActionEntity>> GetGroupedExecutedActions(TestExecutedEntity te, int monthsInPast)
        {
            // Counts actions across all groups, not per group.
            int count = 0;
            Dictionary<Guid, List<ExecutedActionEntity>> result = new Dictionary<Guid, List<ExecutedActionEntity>>();

            // The source is a lazy LINQ query, so the filter and date range are applied as it is
            // enumerated here.
            foreach (ExecutedActionEntity ex in GetValidExecutedActions(te, monthsInPast))
            {
                List<ExecutedActionEntity> group = null;
                Guid actionKey = ex.ActionID;

                // The first action of a kind creates its list; later ones are appended, so order
                // within a group follows the source order.
                if (!result.ContainsKey(actionKey))
                {
                    group = new List<ExecutedActionEntity>();
                    result.Add(actionKey, group);
                }
                else
                {
                    group = result[actionKey];
                }

                group.Add(ex);

                count++;
            }

            //Gruppierung ergibt erst ab mind. 2 gemessenen Aktionen Sinn
            if (count < 2)
                return null;

            return result;
        }

        /// <summary>
        /// Liefert alle ausgeführten Übungenen aus der Vergangenheit die:
        /// - in einer Testausführungen sind 
        /// - und im vorgegebene Analysezeitfenster liegen
        /// - und die gemessen worden sind
        /// 
        /// Ist TestExecute dabei
        /// </summary>
        /// <param name="te"></param>
        /// <param name="monthsInPast"></param>
        /// <returns></returns>
        public static IEnumerable<ExecutedActionEntity> GetValidExecutedActions(TestExecutedEntity te, int monthsInPast)
        {
            MldPerson p = MldPerson.GetMldPerson(te.PersonObj);
            // Only tests matching the perfectly-fit filter for the same test suite are kept.
            TestExecutedFilter filter = new TestExecutedFilter(MldConstants.PerformanceFilters.PERFORMANCE_FILTER_PERFECTLY_FIT, false, te.TestSuiteObj, true);
            // The range is inclusive at both ends and ends at the test's own date, so later tests
            // are excluded.
            DateTime from = te.DateTime.AddMonths(-monthsInPast);
            DateTime to = te.DateTime;

            MLDEnvironmentModel model = p.GetMLDEnvironmentModel(te.TestSuiteID);
            // Actions without a test are dropped before the filter and date are read.
            return model.GetAllValidExecutedActions().Where(x => x.TestExecutedObj != null && x.TestExecutedObj.IsInFilter(filter)
                && x.TestExecutedObj.DateTime >= from && x.TestExecutedObj.DateTime <= to);
        }

        /// <summary>
        /// Liefert alle Testausführungen die im Analysezeitraum liegen die vollständig sind wird anhand der
        /// übergebenen TestExecuted
        /// </summary>
        /// <param name="te"></param>
        /// <param name="monthsInPast"></param>
        /// <returns></returns>
        public static IEnumerable<TestExecutedEntity> GetValidTestExecuted(TestExecutedEntity te, int monthsInPast)
        {
            MldPerson p = MldPerson.GetMldPerson(te.PersonObj);
            TestExecutedFilter filter = new TestExecutedFilter(MldConstants.PerformanceFilters.PERFORMANCE_FILTER_PERFECTLY_FIT, false, te.TestSuiteObj, true);
            DateTime from = te.DateTime.AddMonths(-monthsInPast);
            DateTime to = te.DateTime;

            MLDEnvironmentModel model = p.GetMLDEnvironmentModel(te.TestSuiteID);
            // The source is already ordered by date descending, and Where keeps that order.
            return model.GetValidTestExecutedWithinAnalyseTimeFrameOrderedByDateTimeDESC().Where(x => x.IsInFilter(filter)
                && x.DateTime >= from && x.DateTime <= to);
        }
    }
}
