/*
 * Computes training focus values for one executed test by choosing a planner from the test suite
 * ID. The loaded jump suite goes to LoadedJumpTrainingsPlaner and the base jump suite to
 * BaseJumpTrainingsPlaner. Any other suite gets an entity with all five load focus values at zero.
 * The one-argument Planer takes the sport factor from the reference value of the group of the
 * person's subgroup, then calls the two-argument overload.
 */
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;
using BrivoNor.Businessobjects;
using BrivoNor.MLD.BusinessObjects.Custom.TrainingsFocus;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Custom
{
    public static class Trainingsplaner
    {
        public const int TIMEFRAME = 18;

        /// <summary>
        /// Implementiert das hardcoded-Berechnungsmodell für Belastungsintensitäten aus der Machbarkeitsstudie
        /// </summary>
        /// <param name="te">ein TestDurchgang aus dem die Informationen zunächst für den Algorithmus entnommen werden</param>        
        /// <returns>ein DTO für die Belastungsintensitäten</returns>
        public static TrainingsFocusEntity Planer(TestExecutedEntity te)
        {

            // This neutral factor is used when the person has no subgroup.
            double SPdurchSportart = 1.0;

            if (((PersonEntityBase)te.PersonObj).SubGroupObj != null)
            {
                // PersonObj and SubGroupObj must be of the cast base types, or an
                // InvalidCastException is thrown. A null GroupObj throws a NullReferenceException
                // when ReferenceValue is read.
                SPdurchSportart = (double)((GroupEntityBase)((SubGroupEntityBase)((PersonEntityBase)te.PersonObj).SubGroupObj).GroupObj).ReferenceValue;
            }

            return Planer(te, SPdurchSportart);
        }

        /// <summary>
        /// Wie Planer(te), mit dem gegebenen Sportartfaktor statt dem Referenzwert der Gruppe der Person
        /// (1 = neutral).
        /// </summary>
        public static TrainingsFocusEntity Planer(TestExecutedEntity te, double SPdurchSportart)
        {
            // The loaded jump suite is checked first, and a test matching neither constant falls
            // through to the all-zero result.
            if (te.TestSuiteID == TestSuiteEntity.LOADED_JUMP_TEST_SUITE)
            {
                return calculateLoadedJumpTrainingsFocus(te, SPdurchSportart);
            }
            if (te.TestSuiteID == TestSuiteEntity.BASE_JUMP_TEST_SUITE)
            {
                return calculateBaseJumpTrainingsFocus(te, SPdurchSportart);
            }

            return new TrainingsFocusEntity() { LoadFocus100 = 0, LoadFocus120 = 0, LoadFocus140 = 0, LoadFocus160 = 0, LoadFocus180 = 0 };
        }

        private static TrainingsFocusEntity calculateBaseJumpTrainingsFocus(TestExecutedEntity te, double SPdurchSportart)
        {
            // A new planner instance is created for each call.
            TrainingsFocusEntity trainingsFocus = new BaseJumpTrainingsPlaner().CalculateTrainingsFocus(te, SPdurchSportart);
            return trainingsFocus;
        }

        private static TrainingsFocusEntity calculateLoadedJumpTrainingsFocus(TestExecutedEntity te, double SPdurchSportart)
        {
            TrainingsFocusEntity trainingsFocus = new LoadedJumpTrainingsPlaner().CalculateTrainingsFocus(te, SPdurchSportart);
            return trainingsFocus;
        }
    }
}
