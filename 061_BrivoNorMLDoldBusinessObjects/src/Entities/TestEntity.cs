/*
 * Converts a jump test read from the old Access-based database into a new-format executed test and
 * saves it through the SQL database environment. A static parameter list is loaded once and shared
 * by all instances; each imported action reads its results through it. The import runs in a fixed
 * order: resolve or create the person, reject a test already imported, map performance level and
 * test config, turn each old action into an executed action chosen by load, pick a jump
 * configuration for loaded tests, and attach comments and a training focus. It ends by saving the
 * test and clearing the executed-test cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.Datenbank;
using BrivoNor.MLD.BusinessObjects;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD_old.BusinessObjects.Entities.Base;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.MLD_old.BusinessObjects.Custom;

namespace BrivoNor.MLD_old.BusinessObjects.Entities
{
    /// <summary>
    /// Adds three things to the base entity: the shared parameter cache, a display string and the
    /// static import method. Every constructor here only forwards its arguments unchanged to the
    /// matching base constructor.
    /// </summary>
    [Serializable]
    public class TestEntity : TestEntityBase
    {
        /// <summary>
        /// Shared by every TestEntity in the process. Null means the list has not been loaded yet,
        /// so the next read of ParameterList queries it.
        /// </summary>
        private static List<ParameterEntity> _parameterList = null;

        public TestEntity()
            : base()
        {
            
        }

        public TestEntity(Database database)
            : base(database)
        {
            
        }

        public TestEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {

        }

        public TestEntity(Database database, int iD, int? hardware_Config, int? person, int? test_Config, int? test_Einstellung, int? report_Config, int? report_Einstellung, DateTime? startzeit, int? systemstartzeit, bool bearbeiten, string bemerkung, string testKommentar, double? gewicht, double? groesse, bool aktiv, string testleiter, int? leistungsfähigkeit, string testprotokol, int? testgerät, string beurteilung, string trainingsempfehlung, string testqualitaet, int? verletzungID, DateTime? verletzungDatum, DateTime? oPDatum, int? gruppeID, int? subGruppeID)
            : base(database, iD, hardware_Config, person, test_Config, test_Einstellung, report_Config, report_Einstellung, startzeit, systemstartzeit, bearbeiten, bemerkung, testKommentar, gewicht, groesse, aktiv, testleiter, leistungsfähigkeit, testprotokol, testgerät, beurteilung, trainingsempfehlung, testqualitaet, verletzungID, verletzungDatum, oPDatum, gruppeID, subGruppeID)
        {
            
        }

        public TestEntity(bool loadingFromDatabase, Database database, int iD, int? hardware_Config, int? person, int? test_Config, int? test_Einstellung, int? report_Config, int? report_Einstellung, DateTime? startzeit, int? systemstartzeit, bool bearbeiten, string bemerkung, string testKommentar, double? gewicht, double? groesse, bool aktiv, string testleiter, int? leistungsfähigkeit, string testprotokol, int? testgerät, string beurteilung, string trainingsempfehlung, string testqualitaet, int? verletzungID, DateTime? verletzungDatum, DateTime? oPDatum, int? gruppeID, int? subGruppeID)
            : base(loadingFromDatabase, database, iD, hardware_Config, person, test_Config, test_Einstellung, report_Config, report_Einstellung, startzeit, systemstartzeit, bearbeiten, bemerkung, testKommentar, gewicht, groesse, aktiv, testleiter, leistungsfähigkeit, testprotokol, testgerät, beurteilung, trainingsempfehlung, testqualitaet, verletzungID, verletzungDatum, oPDatum, gruppeID, subGruppeID)
        {
            
        }

        public TestEntity(TestEntityBase _test)
            : base(_test)
        {

        }

        /// <summary>
        /// The list is loaded lazily on the first read and then kept. Assigning null makes the next
        /// read query ParameterDAC again. Assigning a list makes every later import use that list
        /// without any query.
        /// </summary>
        public static List<ParameterEntity> ParameterList
        {
            get
            {
                if (_parameterList == null)
                {
                    _parameterList = ParameterDAC.Instance.FindAll();
                }

                return _parameterList;
            }
            set
            {
                _parameterList = value;
            }
        }

        /// <summary>
        /// Reads Startzeit.Value and Gewicht.Value directly, so a test that lacks either value
        /// throws InvalidOperationException. The weight always has two decimals, so 72.5 becomes
        /// "72.50" with the current culture's separator. The date uses the current culture's short
        /// date format.
        /// </summary>
        public override string ToString()
        {
            if (LeistungsfaehigkeitObj == null)
            {
                return Startzeit.Value.ToShortDateString() + " Gewicht: " + Gewicht.Value.ToString("F2");
            }
            else
            {
                return Startzeit.Value.ToShortDateString() + " Gewicht: " + Gewicht.Value.ToString("F2") + " " + LeistungsfaehigkeitObj.Leistungsfähigkeit;
            }
        }


        /// <summary>
        /// Builds and saves a new-format executed test from an old jump test. Returns null when the
        /// input is null, the person cannot be resolved or saved, a test already exists for that
        /// person and start time, the performance level is missing, the test config is neither 1
        /// nor 3, the start time or the weight is missing, an action has no results, or the final save fails.
        /// With importAll the person is matched or created from the old record, otherwise
        /// personToImportTo is used as given.
        /// </summary>
        public static TestExecutedEntity GetTestExecutedEntityFromOldTest(TestEntity testToImport, bool importAll, BrivoNor.Trainingstimer.BusinessObjects.Entities.PersonEntity personToImportTo)
        {
            Database oldDb = DbEnviromentFactory.AccessDBEnviroment.Database;
            // Every entity this method creates, looks up or saves uses newDb.
            Database newDb = DbEnviromentFactory.SqlDBEnviroment.Database;

            // The new test is built in memory from the start. An early return of null simply
            // discards it.
            TestExecutedEntity execTest = new TestExecutedEntity(newDb);

            if (testToImport != null)
            {
                // With importAll the target person is derived from the old person record.
                // Otherwise the caller's personToImportTo is used unchecked, even if it is null.
                if (importAll)
                {
                    // These names are used only inside the non-null PersonObj branch, where they
                    // are always overwritten.
                    string groupName = "";
                    string subGroupName = "";
                    if (testToImport.PersonObj != null)
                    {
                        // With no subgroup, both names fall back to defaults. With a subgroup but
                        // no group, only the group name falls back, so a subgroup "A" without a
                        // group is looked up as "A" under "DefaultGroup".
                        if (testToImport.PersonObj.SubgruppeObj == null)
                        {
                            subGroupName = "DefaultSubGroup";
                            groupName = "DefaultGroup";
                        }
                        else
                        {
                            if (testToImport.PersonObj.SubgruppeObj.GruppeObj == null)
                            {
                                groupName = "DefaultGroup";
                                subGroupName = testToImport.PersonObj.SubgruppeObj.Name;
                            }
                            else
                            {
                                groupName = testToImport.PersonObj.SubgruppeObj.GruppeObj.Name;
                                subGroupName = testToImport.PersonObj.SubgruppeObj.Name;
                            }
                        }

                        PersonEntity oldPerson = testToImport.PersonObj;
                        // Candidates are all new persons with the same last name. The first one
                        // whose first name matches, whose birthday fits and who belongs to a
                        // subgroup with the expected subgroup and group names is reused.
                        List<BrivoNor.Trainingstimer.BusinessObjects.Entities.PersonEntity> persons = PersonDAC.Instance.FindByLastName(oldPerson.Nachname);

                        BrivoNor.Trainingstimer.BusinessObjects.Entities.PersonEntity newPerson = null;
                        foreach (BrivoNor.Trainingstimer.BusinessObjects.Entities.PersonEntity p in persons)
                        {
                            // The first-name comparison is exact and case-sensitive, unlike the
                            // group comparisons below.
                            if (p.FirstName == oldPerson.Vorname)
                            {
                                // A missing birthday on either side counts as a match, and only
                                // the date part is compared, so differing times on the same day
                                // still match.
                                if (!p.Birthday.HasValue || !oldPerson.Geburtsdatum.HasValue 
                                    || p.Birthday.Value.Date == oldPerson.Geburtsdatum.Value.Date)
                                {
                                    // The subgroup and group names are compared case-insensitively
                                    // through ToLower. Subgroups without a group are excluded.
                                    var subGroups = p.PersonSubGroupLstObj.Select(x => x.SubGroupObj).Where(x => x.Name.ToLower() == subGroupName.ToLower()
                                        && x.GroupObj != null && x.GroupObj.Name.ToLower() == groupName.ToLower());
                                    if (subGroups.Count() > 0)
                                    {
                                        newPerson = p;
                                        break;
                                    }
                                }
                            }
                        }

                        // No candidate matched, so a new person is built from the old record. It
                        // also gets a subgroup membership.
                        if (newPerson == null)
                        {
                            //wenn keine person gefunden wird, dann wird eine neue angelegt
                            newPerson = new BrivoNor.Trainingstimer.BusinessObjects.Entities.PersonEntity(newDb);
                            newPerson.FirstName = oldPerson.Vorname;
                            newPerson.LastName = oldPerson.Nachname;
                            newPerson.Birthday = oldPerson.Geburtsdatum;
                            // The old person's double size is carried over as a nullable decimal,
                            // and null stays null.
                            newPerson.Size = oldPerson.Groesse != null ? (decimal?)oldPerson.Groesse.Value : default(decimal?);
                            newPerson.DomSite = oldPerson.Dom_seite;

                            //newSubGroup wird gesucht
                            List<BrivoNor.Trainingstimer.BusinessObjects.Entities.SubGroupEntity> subGroups =
                                SubGroupDAC.Instance.FindByName(subGroupName).Where(x => x.GroupObj != null && x.GroupObj.Name.ToLower() == groupName.ToLower()).ToList();

                            BrivoNor.Trainingstimer.BusinessObjects.Entities.SubGroupEntity newSubGroup = null;
                            BrivoNor.Trainingstimer.BusinessObjects.Entities.GroupEntity newGroup = null;

                            // When no subgroup matches, a new one is created. It is placed under
                            // the first group found with the expected name, or under a newly saved
                            // group.
                            if (subGroups.Count == 0)
                            {
                                //wenn er nicht gefunden wird, wird ein neuer erzeugt.
                                newSubGroup = new BrivoNor.Trainingstimer.BusinessObjects.Entities.SubGroupEntity(newDb);
                                newSubGroup.Name = subGroupName;
                                List<BrivoNor.Trainingstimer.BusinessObjects.Entities.GroupEntity> groups = GroupDAC.Instance.FindByName(groupName);
                                if (groups.Count > 0)
                                {
                                    newGroup = groups[0];
                                }
                                else
                                {
                                    newGroup = new BrivoNor.Trainingstimer.BusinessObjects.Entities.GroupEntity(newDb);
                                    newGroup.Name = groupName;
                                    // The new group is saved before the subgroup that refers to
                                    // it.
                                    newGroup.Save(newDb);
                                }

                                newSubGroup.GroupObj = newGroup;
                                newSubGroup.Save(newDb);
                            }
                            else
                            {
                                // When several subgroups match, the first one is used and its
                                // group is taken from it.
                                newSubGroup = subGroups[0];
                                newGroup = newSubGroup.GroupObj;
                            }

                            //personsubgruppe anlegen
                            BrivoNor.Trainingstimer.BusinessObjects.Entities.PersonSubGroupEntity personSubGroup = new BrivoNor.Trainingstimer.BusinessObjects.Entities.PersonSubGroupEntity(newDb);
                            personSubGroup.PersonObj = newPerson;
                            personSubGroup.SubGroupObj = newSubGroup;
                            // The link entity is added to the person's list before the person is
                            // saved.
                            newPerson.PersonSubGroupLstObj.Add(personSubGroup);

                            // Any exception while saving the person ends the import with null. A
                            // group or subgroup saved above stays saved.
                            try
                            {
                                newPerson.Save(newDb);
                            }
                            catch (Exception e)
                            {
                                return null;
                            }
                        }

                        execTest.PersonObj = newPerson;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    execTest.PersonObj = personToImportTo;   
                }

                
                
                // A test that already exists for this person and start time ends the import.
                // Without a start time the check is skipped here, but the start time check further
                // down then returns null anyway.
                if (testToImport.Startzeit.HasValue)
                {
                    TestExecutedEntity persistTestExecuted = TestExecutedDAC.Instance.FindTestExecuted(execTest.PersonObj, (DateTime)testToImport.Startzeit.Value, newDb);

                    if (persistTestExecuted != null)
                    {
                        return null;
                    }
                }

                if (testToImport.Leistungsfähigkeit != null)
                {
                    // Values 1, 2 and 3 select the fit, restricted and rehab filters by their
                    // fixed keys. Any other value leaves PerformanceFilterObj unset and the import
                    // continues.
                    switch(testToImport.Leistungsfähigkeit.Value)
                    {
                        case 1:
                            execTest.PerformanceFilterObj = PerformanceFilterDAC.Instance.FindByPrimaryKey(newDb, PerformanceFilterEntity.PERFORMANCE_FILTER_PERFECTLY_FIT_GUID);
                            break;
                        case 2:
                            execTest.PerformanceFilterObj = PerformanceFilterDAC.Instance.FindByPrimaryKey(newDb, PerformanceFilterEntity.PERFORMANCE_FILTER_RESTRICTED_GUID);
                            break;
                        case 3:
                            execTest.PerformanceFilterObj = PerformanceFilterDAC.Instance.FindByPrimaryKey(newDb, PerformanceFilterEntity.PERFORMANCE_FILTER_REHA_GUID);
                            break;
                        default:
                            break;

                    }
                }
                else
                {
                    return null;
                }
                

                if (testToImport.TestconfigObj != null)
                {
                    // Only old configs 1 and 3 are imported, as the base and the loaded jump
                    // suite. A missing config falls through to the final return null.
                    switch (testToImport.TestconfigObj.ID)
                    {
                        case 1:
                            execTest.TestSuiteID = TestSuiteEntity.BASE_JUMP_TEST_SUITE;
                            break;
                        case 3:
                            execTest.TestSuiteID = TestSuiteEntity.LOADED_JUMP_TEST_SUITE;
                            break;
                        default:
                            return null;
                    }

                    if (testToImport.Startzeit.HasValue && testToImport.Gewicht.HasValue)
                    {
                        execTest.DateTime = testToImport.Startzeit.Value;
                        // The double weight is converted to decimal and rounded to five places.
                        execTest.Weight = decimal.Round((decimal)testToImport.Gewicht.Value, 5);

                        // A single action without results aborts the whole import, including
                        // actions already converted.
                        foreach (AktionEntity aktion in testToImport.AktionLstObj)
                        {
                            if (aktion.ErgebnisLstObj.Count == 0)
                            {
                                return null;
                            }

                            ExecutedActionEntity execAction = new ExecutedActionEntity(newDb);

                            // value2 holds the result whose parameter ID is 2 and is used as the
                            // load percentage. If that result is missing it stays 0.
                            double value1 = 0L, value2 = 0L;

                            execAction.IsSelectedAsValid = aktion.Gültig;
                            // The old result is looked up by the list entry's Number plus one, but
                            // the new slot is written by Number itself. For example, Number 1
                            // reads the result with parameter ID 2 and writes slot 1. Every
                            // parameter in the list gets a slot set.
                            foreach (ParameterEntity param in ParameterList)
                            {
                                ErgebnisEntity e = aktion.GetErgebnisByParameterID(param.Number + 1);
                                if (e != null && e.Wert != null)
                                {
                                    if (e.Parameter.Value == 1)
                                    {
                                        value1 = e.Wert.Value;
                                    }
                                    else if (e.Parameter.Value == 2)
                                    {
                                        value2 = e.Wert.Value;
                                    }
                                    // Result values are rounded to eight decimal places. A missing
                                    // result or value writes null into that slot instead.
                                    execAction.SetParameterValue(decimal.Round((decimal)e.Wert.Value, 8), param.Number);
                                }
                                else
                                {
                                    execAction.SetParameterValue(null, param.Number);
                                }
                            }

                            // The action's load is the body weight times the percentage. For
                            // example, 80 kg at 125 gives 80 * 125 / 100 = 100.00000. Without a
                            // parameter 2 result the load is 0.
                            execAction.Weight = decimal.Round((decimal)(testToImport.Gewicht.Value * value2 / 100), 5);

                            // Aktionmanuell.Value throws if the old action has no value. Types 1,
                            // 2 and 4 are copied as they are, and any other value becomes 4.
                            switch (aktion.Aktionmanuell.Value)
                            {
                                case 1:
                                    execAction.ExecutionTypeID = (short)1;
                                    break;
                                case 2:
                                    execAction.ExecutionTypeID = (short)2;
                                    break;
                                case 4:
                                    execAction.ExecutionTypeID = (short)4;
                                    break;
                                default:
                                    execAction.ExecutionTypeID = (short)4;
                                    break;
                            }

                            // A technique of 1 or 2 selects the single-leg action directly,
                            // whatever the load and manual type.
                            if (aktion.Ausfuehrungstechnik == 1) //kontralateral links
                            {
                                execAction.ActionID = ActionEntity.SINGLE_LEFT;
                            }
                            else if (aktion.Ausfuehrungstechnik == 2) //kontralateral rechts
                            {
                                execAction.ActionID = ActionEntity.SINGLE_RIGHT;
                            }
                            else
                            {
                                // Bilateral actions are sorted into 20-point load bands around 100
                                // to 200. Below 110 gives 100, [110,130) gives 120, and so on up
                                // to 190 and above giving 200. For example, 145 maps to the 140
                                // action.
                                switch (aktion.Aktionmanuell.Value)
                                {
                                    case 1:
                                        if (value2 < 110)
                                        {
                                            execAction.ActionID = ActionEntity.ELASTO_100;
                                        }
                                        else if (value2 >= 110 && value2 < 130)
                                        {
                                            execAction.ActionID = ActionEntity.ELASTO_120;
                                        }
                                        else if (value2 >= 130 && value2 < 150)
                                        {
                                            execAction.ActionID = ActionEntity.ELASTO_140;
                                        }
                                        else if (value2 >= 150 && value2 < 170)
                                        {
                                            execAction.ActionID = ActionEntity.ELASTO_160;
                                        }
                                        else if (value2 >= 170 && value2 < 190)
                                        {
                                            execAction.ActionID = ActionEntity.ELASTO_180;
                                        }
                                        else if (value2 >= 190)
                                        {
                                            execAction.ActionID = ActionEntity.ELASTO_200;
                                            // For manual types 1 and 2 a load above 210 still maps
                                            // to the 200 action but is marked as not valid.
                                            if (value2 > 210)
                                            {
                                                execAction.IsSelectedAsValid = false;
                                            }
                                        }
                                        break;
                                    case 2:
                                        if (value2 < 110)
                                        {
                                            execAction.ActionID = ActionEntity.STATO_100;
                                        }
                                        else if (value2 >= 110 && value2 < 130)
                                        {
                                            execAction.ActionID = ActionEntity.STATO_120;
                                        }
                                        else if (value2 >= 130 && value2 < 150)
                                        {
                                            execAction.ActionID = ActionEntity.STATO_140;
                                        }
                                        else if (value2 >= 150 && value2 < 170)
                                        {
                                            execAction.ActionID = ActionEntity.STATO_160;
                                        }
                                        else if (value2 >= 170 && value2 < 190)
                                        {
                                            execAction.ActionID = ActionEntity.STATO_180;
                                        }
                                        else if (value2 >= 190)
                                        {
                                            execAction.ActionID = ActionEntity.STATO_200;
                                            if (value2 > 210)
                                            {
                                                execAction.IsSelectedAsValid = false;
                                            }
                                        }
                                        break;
                                    case 4:
                                        if (value2 < 110)
                                        {
                                            execAction.ActionID = ActionEntity.STATO_100;
                                        }
                                        else if (value2 >= 110 && value2 < 130)
                                        {
                                            execAction.ActionID = ActionEntity.STATO_120;
                                        }
                                        else if (value2 >= 130 && value2 < 150)
                                        {
                                            execAction.ActionID = ActionEntity.STATO_140;
                                        }
                                        else if (value2 >= 150 && value2 < 170)
                                        {
                                            execAction.ActionID = ActionEntity.STATO_160;
                                        }
                                        else if (value2 >= 170 && value2 < 190)
                                        {
                                            execAction.ActionID = ActionEntity.STATO_180;
                                        }
                                        else if (value2 >= 190)
                                        {
                                            execAction.ActionID = ActionEntity.STATO_200;
                                        }
                                        // Manual type 4 gets the same static bands, but every such
                                        // action is marked as not valid, whatever its load.
                                        execAction.IsSelectedAsValid = false;
                                        break;
                                    default:
                                        // This continue belongs to the foreach, so an action of
                                        // any other manual type is dropped without being added or
                                        // checked.
                                        continue;
                                }
                            }

                            // The action entity is expected to resolve from the ActionID set
                            // above. When it does not, this throws to the caller instead of
                            // returning null as the other failure cases do.
                            if (execAction.ActionObj == null)
                            {
                                throw new Exception("ActionObj must not be null");
                            }

                            execTest.ExecutedActionLstObj.Add(execAction);
                        }

                        if (execTest.TestSuiteID == TestSuiteEntity.LOADED_JUMP_TEST_SUITE)
                        {
                            // The keys collect the distinct action IDs of this test. The bool
                            // values are never read.
                            Dictionary<Guid, bool> actions = new Dictionary<Guid, bool>();
                            foreach (ExecutedActionEntity ea in execTest.ExecutedActionLstObj)
                            {
                                actions[ea.ActionID] = false;
                            }

                            var sc = JumpConfigurationDAC.Instance.FindAll(newDb);
                            JumpConfigurationEntity altJc = null;
                            foreach (JumpConfigurationEntity jc in sc)
                            {
                                // The last configuration with exactly ten actions is remembered as
                                // the fallback.
                                if (jc.SelectedActionsOrderedByLoad.Count == 10)
                                {
                                    altJc = jc;
                                }

                                // A configuration matches when it has as many actions as there are
                                // distinct IDs and every one of them is in the set. Its actions
                                // are checked in order, and it is assigned only once the last
                                // index is reached. A later match replaces an earlier one.
                                if (jc.SelectedActionsOrderedByLoad.Count == actions.Count)
                                {
                                    for (int i = 0; i < actions.Count; i++)
                                    {
                                        if (actions.ContainsKey(jc.SelectedActionsOrderedByLoad[i].ActionID) == false)
                                        {
                                            break;
                                        }
                                        else if (i == actions.Count - 1)
                                        {
                                            execTest.JumpConfigurationObj = jc;
                                        }
                                    }
                                }
                            }

                            // When no configuration matches exactly, the ten-action fallback is
                            // used. It may still be null.
                            if (execTest.JumpConfigurationObj == null)
                            {
                                execTest.JumpConfigurationObj = altJc;
                            }
                        }

                        // A loaded jump test is not saved without a jump configuration; this
                        // throws to the caller instead.
                        if (execTest.TestSuiteID == TestSuiteEntity.LOADED_JUMP_TEST_SUITE)
                        {
                            if (execTest.JumpConfigurationObj == null)
                            {
                                throw new Exception("jump configurationmut not be null for loaded jumps");
                            }
                        }

                        // An old assessment is carried over only when it is non-empty.
                        if (string.IsNullOrEmpty(testToImport.Beurteilung) == false)
                        {
                            execTest.FirstDefaultWidgetComment = testToImport.Beurteilung;
                        }

                        if (string.IsNullOrEmpty(testToImport.Trainingsempfehlung) == false)
                        {
                            // A training focus is created only when the test has none yet.
                            if (execTest.TrainingsFocusObj == null)
                            {
                                TrainingsFocusEntity trainingsFocus = new TrainingsFocusEntity(newDb);

                                // The recommendation is cut to its first 500 characters. For
                                // example, a 620-character text keeps characters 0 to 499.
                                if (testToImport.Trainingsempfehlung.Length > 500)
                                {
                                    trainingsFocus.FocusText = testToImport.Trainingsempfehlung.Substring(0, 500);
                                }
                                else
                                {
                                    trainingsFocus.FocusText = testToImport.Trainingsempfehlung;
                                }
                                // The focus is saved before it is linked. If that save throws, the
                                // exception is ignored and the test continues without a focus.
                                try
                                {
                                    trainingsFocus.Save(newDb);
                                    execTest.TrainingsFocusObj = trainingsFocus;
                                    execTest.TrainingsFocusObj.TrainingsFocusID = trainingsFocus.TrainingsFocusID;
                                    // The test is added to the focus's own list, so both sides
                                    // refer to each other.
                                    execTest.TrainingsFocusObj.TestExecutedLstObj.Add(execTest);
                                }
                                catch (Exception e)
                                { 
                                
                                }
                            }
                        }

                        // Ein übernommener Test mit Ergebnissen ist vollständig wie ein gemessener (IsValid):
                        // er zählt in der Entwicklung und im Export.
                        execTest.IsValid = execTest.ExecutedActionLstObj.Count > 0;

                        // Any exception while saving the test returns null. Persons, groups and a
                        // focus already saved above stay saved.
                        try
                        {
                            execTest.Save(newDb);
                        }
                        catch
                        {
                            return null;
                        }

                        // The focus is saved a second time after the test has been stored. A
                        // failure here is ignored and the saved test is still returned.
                        if (execTest.TrainingsFocusObj != null)
                        {
                            try
                            {
                                execTest.TrainingsFocusObj.Save(newDb);
                            }
                            catch
                            { 
                            
                            }
                        }



                        // The executed-test cache is cleared only on this successful path, just
                        // before the saved test is returned.
                        TestExecutedDAC.Instance.ClearObjectCache();
                        return execTest;
                    }
                }
            }

            // Reached when testToImport is null, when the old test has no config, or when its
            // start time or weight is missing.
            return null;
        }
    }
}
