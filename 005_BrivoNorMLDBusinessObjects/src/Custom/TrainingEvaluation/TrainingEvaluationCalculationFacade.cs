/*
 * Provides a single shared entry point that maps an executed test to the evaluation strategy for
 * its test suite and forwards each score request with an 18-month look-back. Every Calculate
 * method follows the same path: getTrainingEvaluation picks LoadedJumpTrainingEvaluation or
 * BaseJumpTrainingEvaluation by TestSuiteID, and a null from that lookup becomes a null score.
 * Apart from the singleton instance the facade keeps no state, and it builds a fresh evaluation
 * object on each call.
 */
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Custom.TrainingEvaluation
{
    public class TrainingEvaluationCalculationFacade
    {
        /// <summary>
        /// Instance creates this lazily, and _locker guards the creation.
        /// </summary>
        private static TrainingEvaluationCalculationFacade _instance = null;
        private static object _locker = new object();

        public static TrainingEvaluationCalculationFacade Instance
        {

            get
            {
                // Double-checked locking: the outer check skips the lock once the instance exists,
                // and the inner check stops two threads that both saw null from each creating an
                // instance.
                if (_instance == null)
                {
                    lock (_locker)
                    {
                        if (_instance == null)
                        {
                            _instance = new TrainingEvaluationCalculationFacade();
                        }
                    }
                }

                return _instance;
            }
        }

        private TrainingEvaluationCalculationFacade() { }

        public decimal? CalculateFitnessFactor(TestExecutedEntity testExecutedObj)
        {
            ITrainingEvaluation trainingEvaluation = getTrainingEvaluation(testExecutedObj);
            if (trainingEvaluation != null)
            {
                // 18 is passed as monthsInPast, which sets the look-back window for the historical
                // tests the score is compared against.
                return trainingEvaluation.Fitnessfaktor(testExecutedObj, 18);
            }            
            return null;
        }

        public decimal? CalculateInjuryRisk(TestExecutedEntity testExecutedObj)
        {
            ITrainingEvaluation trainingEvaluation = getTrainingEvaluation(testExecutedObj);
            if (trainingEvaluation != null)
            {
                // Injury risk is computed as the strategy's PraevFaktor.
                return trainingEvaluation.PraevFaktor(testExecutedObj, 18);
            }            
            return null;
        }

        public decimal? CalculateSpannungsFaehigkeit(TestExecutedEntity testExecutedObj)
        {
            ITrainingEvaluation trainingEvaluation = getTrainingEvaluation(testExecutedObj);
            if (trainingEvaluation != null)
            {
                return trainingEvaluation.Spannungsfähigkeit(testExecutedObj, 18);
            }            
            return null;
        }

        public decimal? CalculateAktivierungsFaehigkeit(TestExecutedEntity testExecutedObj)
        {
            ITrainingEvaluation trainingEvaluation = getTrainingEvaluation(testExecutedObj);
            if (trainingEvaluation != null)
            {
                return trainingEvaluation.Aktivierungsfähigkeit(testExecutedObj, 18);
            }
            return null;
        }

        public decimal? CalculateKraftpotential(TestExecutedEntity testExecutedObj)
        {
            ITrainingEvaluation trainingEvaluation = getTrainingEvaluation(testExecutedObj);
            if (trainingEvaluation != null)
            {
                return trainingEvaluation.Kraftpotential(testExecutedObj, 18);
            }
            return null;
        }

        private ITrainingEvaluation getTrainingEvaluation(TestExecutedEntity testExecutedObj)
        {
            // A null test or a null suite ID yields no strategy, so each Calculate method returns
            // null instead of calling into an evaluation.
            if (testExecutedObj == null || testExecutedObj.TestSuiteID == null)
            {
                return null;
            }
            ITrainingEvaluation trainingEvaluation = null;
            if (testExecutedObj.TestSuiteID == TestSuiteEntity.LOADED_JUMP_TEST_SUITE)
            {
                trainingEvaluation = new LoadedJumpTrainingEvaluation();
            }
            else if (testExecutedObj.TestSuiteID == TestSuiteEntity.BASE_JUMP_TEST_SUITE)
            {
                trainingEvaluation = new BaseJumpTrainingEvaluation();
            }
            // Stays null for any suite ID other than the loaded-jump and base-jump suites, so
            // those tests get no scores.
            return trainingEvaluation;
        }
    }
}
