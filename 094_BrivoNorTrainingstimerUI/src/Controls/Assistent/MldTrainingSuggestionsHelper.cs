/*
 * Builds training suggestions by testing which one, two or three training modules come closest to
 * the load focus from a person's latest loaded-jump test. PrepareSuggestionActions runs first: it
 * fetches that test through GetLastTestExecutedEntity and loads the power subcategories in
 * sequence order. It shows a message and returns false when the test is missing or too old. The
 * three CalculateDeviations methods then try every combination of the requested size. For each
 * combination, GetLoadLevels sums the loads per subcategory, the sums are turned into percentages,
 * and the combination with the smallest sum of squared differences from the test targets wins.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Constants;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;


namespace BrivoNor.Trainingstimer.UI.Controls.Assistent
{
    /// <summary>
    /// Keeps no state; each result depends only on the arguments and on what the data layer and
    /// MldPerson return.
    /// </summary>
    public static class MldTrainingSuggestionsHelper
    {
        #region Load Levels


        /// <summary>
        /// Berechnet die Belastungen der mitgegebenen Trainingseinheiten.
        ///</summary>
        /// <param name="tmEs"></param>
        /// <returns></returns>
        public static Dictionary<Guid, Decimal> GetLoadLevels(List<TrainingModuleEntity> tmEs)
        {
            // Hole die kalkulierte Belastung
            var result = new Dictionary<Guid, Decimal>();
            // Modules outside the force category add nothing, so an empty list or a list without
            // force modules gives an empty dictionary.
            foreach (var tm in tmEs)
            {
                // Wenn die Subkategorie noch nicht enthalten ist dann zum Temporären Ergebnis hinzufügen,
                // ansonsten den neuen Wert mit dem des existenten aufaddieren
                if (tm.CategoryFromCommonObj.CategoryID == TrtConstants.Category.CATEGORY_FORCE_GUID)
                {
                    // Loads are keyed by the parameter's own SubCategoryID, not by the module, so
                    // parameters from different modules that share a subcategory are added
                    // together.
                    foreach (var exParam in tm.ExerciseParameterLstObj)
                    {
                        // Nur spezifische motorische Aktivitäten einbeziehen
                        if (exParam.MotorActivityID == TrtConstants.MotorActivity.MOTORACTIVITY_SPECIFIC_GUID)
                        {
                            // The first value for a subcategory is inserted and later values are
                            // added to it; for example, 3 and 5 for the same subcategory give 8.
                            if (!result.ContainsKey(exParam.SubCategoryID))
                                result.Add(exParam.SubCategoryID, (exParam.GetCalculatedValueUnit()));
                            else
                                result[exParam.SubCategoryID] += (exParam.GetCalculatedValueUnit());
                        }
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Gibt die vorhandene Version der letzten Testausführung zurück wenn vorhanden, ansonsten null.
        /// </summary>
        /// <param name="calendarResouce"></param>
        /// <returns></returns>
        public static TestExecutedEntity GetLastTestExecutedEntity(CalendarResourceEntity calendarResouce)
        {
            // The "as" cast gives null when the calendar resource is not a PersonEntity, and that
            // null is passed to GetMldPerson.
            MldPerson person = MldPerson.GetMldPerson(calendarResouce as PersonEntity);

            // A missing person, a missing list or an empty list all give null here, so callers
            // only need to handle one "no test" result.
            if (person == null || person.TestExecutedLstObj == null || person.TestExecutedLstObj.Count == 0)
                return null;

            TestExecutedEntity lastTestExecutedEntity = null;
            // Scans for the newest entry that has a training focus and belongs to the loaded-jump
            // test suite; because the comparison is strict, the first of two entries with equal
            // timestamps is kept.
            foreach (var testExecutedEntity in person.TestExecutedLstObj)
            {
                if (testExecutedEntity.TrainingsFocusObj != null && // Eintrag muss ein TrainingsFocus besitzen
                    (lastTestExecutedEntity == null || testExecutedEntity.DateTime > lastTestExecutedEntity.DateTime) &&    // Eintrag muss neuer sein
                    testExecutedEntity.TestSuiteID == MldConstants.TestSuites.LOADED_JUMP_ENTITY.TestSuiteID) // Eintrag muss vom Test GSTJ sein
                    lastTestExecutedEntity = testExecutedEntity;
            }

            // Only an entry that passed the filter above can be returned, so a non-null result
            // always had a training focus when it was selected.
            if (lastTestExecutedEntity == null || lastTestExecutedEntity.TrainingsFocusObj == null)
                return null;

            return lastTestExecutedEntity;
        }

        #endregion

        /// <summary>
        /// Gibt die Subkategorien von Power sortiert nach Sequenznummer zurück.
        /// </summary>
        /// <returns></returns>
        public static List<SubCategoryEntity> GetSubCategoriesForPowerSortedBySequenceNumber()
        {
            // The order set here is relied on later: positions 0 to 4 of this list are matched to
            // LoadFocus100 through LoadFocus180 in the deviation methods.
            List<SubCategoryEntity> subCats = SubCategoryDAC.Instance.FindByCategoryID(CategoryEntity.POWER_CATEGORY_ID);
            // Sorts the returned list in place, lowest SequenceNumber first; List.Sort is not
            // stable, so subcategories with equal sequence numbers may come out in any order.
            subCats.Sort((subCat1, subCat2) => subCat1.SequenceNumber.CompareTo(subCat2.SequenceNumber));
            return subCats;
        }

        /// <summary>
        /// Bereitet die letzte Testausführung und die Subkategorien für die Ermittlung der Trainingseinheiten vor.
        /// Gibt false zurück wenn die Voraussetzungen nicht erfüllt sind.
        /// </summary>
        /// <param name="calendarResouce"></param>
        /// <param name="lastTestExecutedEntity"></param>
        /// <param name="subCats"></param>
        public static bool PrepareSuggestionActions(CalendarResourceEntity calendarResouce, ref TestExecutedEntity lastTestExecutedEntity, ref List<SubCategoryEntity> subCats)
        {
            // The ref parameter is overwritten even when the method then returns false, so the
            // caller sees null or an outdated test in that case.
            lastTestExecutedEntity = GetLastTestExecutedEntity(calendarResouce);

            // A test is valid for three calendar months; a test taken three months and one day ago
            // fails this check because its DateTime plus three months is earlier than now.
            if (lastTestExecutedEntity == null || lastTestExecutedEntity.DateTime.AddMonths(3) < DateTime.Now)
            {
                // The method shows the dialog itself, so it must run on the UI thread and callers
                // should not show a second message when it returns false.
                MessageBox.Show("Trainingsempfehlung kann nicht berechnet werden, da kein aktueller oder gültiger Test vorhanden ist!",
                    "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // subCats is not assigned on this path and keeps whatever the caller passed in.
                return false;
            }

            // Hole die entsprechenden Subkategorien
            subCats = GetSubCategoriesForPowerSortedBySequenceNumber();
            // On success both ref values are set, and the caller can go on to the
            // CalculateDeviations methods.
            return true;
        }

        /// <summary>
        /// Berechnet für die angegebenen Trainingseinheiten (nur für einen Vorschlag) die Differenzwerte zu den Idealwerten.
        /// </summary>
        /// <param name="trainingModules"></param>
        /// <param name="lastTestExecutedEntity"></param>
        /// <param name="subCats"></param>
        /// <returns></returns>
        public static KeyValuePair<double, List<TrainingModuleEntity>> CalculateDeviationsOfCurrentTrainingModulesForOneSuggestion(List<TrainingModuleEntity> trainingModules, TestExecutedEntity lastTestExecutedEntity, List<SubCategoryEntity> subCats)
        {
            // Berechne die kleinste Abweichung der ermittelten Werte von den Idealwerten
            List<TrainingModuleEntity> finalFoundTrainingModules = null;
            // Starting at Double.MaxValue means an empty module list returns MaxValue paired with
            // a null list, so callers can tell that nothing was found.
            double finalDeviation = Double.MaxValue;
            // Each module is scored alone, one candidate list per module.
            foreach (var firstTrainingModule in trainingModules)
            {
                var foundTrainingModules = new List<TrainingModuleEntity>();
                foundTrainingModules.Add(firstTrainingModule);
                // Load sums for this one-module candidate only, so the percentages below describe
                // this candidate alone.
                var loadLevels = GetLoadLevels(foundTrainingModules);

                // Bereite die Ergebnisse auf
                Dictionary<Guid, Decimal> resultPercentages = Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects.MldTrainingsFocusDataHelper.CalculatePercentageValues(loadLevels);
                // This is the sum of squared differences between the test targets and the
                // candidate's percentages, with missing subcategories counted as 0. For example,
                // targets of 20 each against percentages 40, 0, 60, 0, 0 give 400 + 400 + 1600 +
                // 400 + 400 = 3200. subCats must hold at least five entries, or the indexing
                // throws.
                var foundFinalDeviation =
                    Math.Pow(Convert.ToDouble(lastTestExecutedEntity.TrainingsFocusObj.LoadFocus100 - (resultPercentages.ContainsKey(subCats[0].SubCategoryID) ? resultPercentages[subCats[0].SubCategoryID] : 0)), 2)
                    + Math.Pow(Convert.ToDouble(lastTestExecutedEntity.TrainingsFocusObj.LoadFocus120 - (resultPercentages.ContainsKey(subCats[1].SubCategoryID) ? resultPercentages[subCats[1].SubCategoryID] : 0)), 2)
                    + Math.Pow(Convert.ToDouble(lastTestExecutedEntity.TrainingsFocusObj.LoadFocus140 - (resultPercentages.ContainsKey(subCats[2].SubCategoryID) ? resultPercentages[subCats[2].SubCategoryID] : 0)), 2)
                    + Math.Pow(Convert.ToDouble(lastTestExecutedEntity.TrainingsFocusObj.LoadFocus160 - (resultPercentages.ContainsKey(subCats[3].SubCategoryID) ? resultPercentages[subCats[3].SubCategoryID] : 0)), 2)
                    + Math.Pow(Convert.ToDouble(lastTestExecutedEntity.TrainingsFocusObj.LoadFocus180 - (resultPercentages.ContainsKey(subCats[4].SubCategoryID) ? resultPercentages[subCats[4].SubCategoryID] : 0)), 2);

                // Because the comparison is strict, the earliest module wins when two candidates
                // have the same deviation.
                if (foundFinalDeviation < finalDeviation)
                {
                    finalFoundTrainingModules = foundTrainingModules;
                    finalDeviation = foundFinalDeviation;
                }
            }
            // The key is the best deviation and the value is the winning one-module list.
            return new KeyValuePair<double, List<TrainingModuleEntity>>(finalDeviation, finalFoundTrainingModules);
        }

        /// <summary>
        /// Berechnet für die angegebenen Trainingseinheiten (nur für zwei Vorschläge) die Differenzwerte zu den Idealwerten.
        /// </summary>
        /// <param name="trainingModules"></param>
        /// <param name="lastTestExecutedEntity"></param>
        /// <param name="subCats"></param>
        /// <returns></returns>
        public static KeyValuePair<double, List<TrainingModuleEntity>> CalculateDeviationsOfCurrentTrainingModulesForTWOSuggestion(List<TrainingModuleEntity> trainingModules, TestExecutedEntity lastTestExecutedEntity, List<SubCategoryEntity> subCats)
        {
            // Berechne die kleinste Abweichung der ermittelten Werte von den Idealwerten
            List<TrainingModuleEntity> finalFoundTrainingModules = null;
            double finalDeviation = Double.MaxValue;
            // The outer loop takes every module except the last, because a pair needs a second
            // module after the first. An empty module list makes the GetRange count -1, which
            // throws. A single module gives no pairs and returns MaxValue with null.
            foreach (var firstTrainingModule in trainingModules.GetRange(0, trainingModules.Count - 1))
            {
                // IndexOf returns the first position equal to the module, so the inner loop starts
                // just after that position.
                var firstStartIndex = trainingModules.IndexOf(firstTrainingModule) + 1;
                // Only modules after the first are paired with it, so each unordered pair is
                // scored once; 4 modules give 6 pairs.
                foreach (var secondTrainingModule in trainingModules.GetRange(firstStartIndex, trainingModules.Count - firstStartIndex))
                {
                    var foundTrainingModules = new List<TrainingModuleEntity>();
                    foundTrainingModules.Add(firstTrainingModule);
                    foundTrainingModules.Add(secondTrainingModule);
                    var loadLevels = GetLoadLevels(foundTrainingModules);

                    // Bereite die Ergebnisse auf
                    Dictionary<Guid, Decimal> resultPercentages = Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects.MldTrainingsFocusDataHelper.CalculatePercentageValues(loadLevels);
                    // Adds a 0 entry for every power subcategory missing from this candidate's
                    // percentages, so every later lookup finds a value.
                    foreach (var subCat in subCats)
                    {
                        if (!resultPercentages.ContainsKey(subCat.SubCategoryID))
                            resultPercentages.Add(subCat.SubCategoryID, 0);
                    }

                    // The same squared-difference score as the one-module case, applied to the
                    // combined loads of the pair.
                    var foundFinalDeviation =
                        Math.Pow(Convert.ToDouble(lastTestExecutedEntity.TrainingsFocusObj.LoadFocus100 - (resultPercentages.ContainsKey(subCats[0].SubCategoryID) ? resultPercentages[subCats[0].SubCategoryID] : 0)), 2)
                        + Math.Pow(Convert.ToDouble(lastTestExecutedEntity.TrainingsFocusObj.LoadFocus120 - (resultPercentages.ContainsKey(subCats[1].SubCategoryID) ? resultPercentages[subCats[1].SubCategoryID] : 0)), 2)
                        + Math.Pow(Convert.ToDouble(lastTestExecutedEntity.TrainingsFocusObj.LoadFocus140 - (resultPercentages.ContainsKey(subCats[2].SubCategoryID) ? resultPercentages[subCats[2].SubCategoryID] : 0)), 2)
                        + Math.Pow(Convert.ToDouble(lastTestExecutedEntity.TrainingsFocusObj.LoadFocus160 - (resultPercentages.ContainsKey(subCats[3].SubCategoryID) ? resultPercentages[subCats[3].SubCategoryID] : 0)), 2)
                        + Math.Pow(Convert.ToDouble(lastTestExecutedEntity.TrainingsFocusObj.LoadFocus180 - (resultPercentages.ContainsKey(subCats[4].SubCategoryID) ? resultPercentages[subCats[4].SubCategoryID] : 0)), 2);

                    // Ties keep the pair that was found first in loop order.
                    if (foundFinalDeviation < finalDeviation)
                    {
                        finalFoundTrainingModules = foundTrainingModules;
                        finalDeviation = foundFinalDeviation;
                    }
                }
            }
            // The value is the best pair, or null if no pair was scored.
            return new KeyValuePair<double, List<TrainingModuleEntity>>(finalDeviation, finalFoundTrainingModules);
        }

        /// <summary>
        /// Berechnet für die angegebenen Trainingseinheiten (nur für drei Vorschläge) die Differenzwerte zu den Idealwerten.
        /// </summary>
        /// <param name="trainingModules"></param>
        /// <param name="lastTestExecutedEntity"></param>
        /// <param name="subCats"></param>
        /// <returns></returns>
        public static KeyValuePair<double, List<TrainingModuleEntity>> CalculateDeviationsOfCurrentTrainingModulesForTHREESuggestion(List<TrainingModuleEntity> trainingModules, TestExecutedEntity lastTestExecutedEntity, List<SubCategoryEntity> subCats)
        {
            // Berechne die kleinste Abweichung der ermittelten Werte von den Idealwerten
            List<TrainingModuleEntity> finalFoundTrainingModules = null;
            double finalDeviation = Double.MaxValue;
            // The first module stops two places before the end, leaving room for a second and a
            // third. Fewer than two modules makes the GetRange count negative and throws. Exactly
            // two modules give no triples.
            foreach (var firstTrainingModule in trainingModules.GetRange(0, trainingModules.Count - 2))
            {
                var firstStartIndex = trainingModules.IndexOf(firstTrainingModule) + 1;
                // The second range leaves out the last module, so a third module always follows
                // it.
                List<TrainingModuleEntity> secondRange = trainingModules.GetRange(firstStartIndex, trainingModules.Count - firstStartIndex - 1);
                foreach (var secondTrainingModule in secondRange)
                {
                    // The third module is taken only from positions after the second, so each set
                    // of three is scored once; 4 modules give 4 triples.
                    var secondStartIndex = trainingModules.IndexOf(secondTrainingModule) + 1;
                    // This range runs to the end of the list, unlike the second range above.
                    List<TrainingModuleEntity> thirdRange = trainingModules.GetRange(secondStartIndex, trainingModules.Count - secondStartIndex);
                    foreach (var thirdTrainingModule in thirdRange)
                    {
                        // Without a training focus there are no targets to compare with, so every
                        // triple is skipped and the method returns MaxValue with null.
                        if (lastTestExecutedEntity.TrainingsFocusObj == null)
                            continue;

                        var foundTrainingModules = new List<TrainingModuleEntity>();
                        foundTrainingModules.Add(firstTrainingModule);
                        foundTrainingModules.Add(secondTrainingModule);
                        foundTrainingModules.Add(thirdTrainingModule);
                        // The three modules' loads are summed per subcategory before the
                        // percentages are taken, so the score describes the combined week and not
                        // each module alone.
                        var loadLevels = GetLoadLevels(foundTrainingModules);

                        // Bereite die Ergebnisse auf
                        Dictionary<Guid, Decimal> resultPercentages = Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects.MldTrainingsFocusDataHelper.CalculatePercentageValues(loadLevels);
                        // Scores the triple against the five targets in subCats order, counting
                        // missing subcategories as 0.
                        var foundFinalDeviation =
                            Math.Pow(Convert.ToDouble(lastTestExecutedEntity.TrainingsFocusObj.LoadFocus100 - (resultPercentages.ContainsKey(subCats[0].SubCategoryID) ? resultPercentages[subCats[0].SubCategoryID] : 0)), 2)
                            + Math.Pow(Convert.ToDouble(lastTestExecutedEntity.TrainingsFocusObj.LoadFocus120 - (resultPercentages.ContainsKey(subCats[1].SubCategoryID) ? resultPercentages[subCats[1].SubCategoryID] : 0)), 2)
                            + Math.Pow(Convert.ToDouble(lastTestExecutedEntity.TrainingsFocusObj.LoadFocus140 - (resultPercentages.ContainsKey(subCats[2].SubCategoryID) ? resultPercentages[subCats[2].SubCategoryID] : 0)), 2)
                            + Math.Pow(Convert.ToDouble(lastTestExecutedEntity.TrainingsFocusObj.LoadFocus160 - (resultPercentages.ContainsKey(subCats[3].SubCategoryID) ? resultPercentages[subCats[3].SubCategoryID] : 0)), 2)
                            + Math.Pow(Convert.ToDouble(lastTestExecutedEntity.TrainingsFocusObj.LoadFocus180 - (resultPercentages.ContainsKey(subCats[4].SubCategoryID) ? resultPercentages[subCats[4].SubCategoryID] : 0)), 2);

                        // As with the smaller combinations, only a strictly smaller deviation
                        // replaces the current best.
                        if (foundFinalDeviation < finalDeviation)
                        {
                            finalFoundTrainingModules = foundTrainingModules;
                            finalDeviation = foundFinalDeviation;
                        }
                    }
                }
            }

            // The caller can compare this key with the keys from the one- and two-module methods
            // to pick the closest suggestion size.
            return new KeyValuePair<double, List<TrainingModuleEntity>>(finalDeviation, finalFoundTrainingModules);
        }
    }
}
