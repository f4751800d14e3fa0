/*
 * Builds one shared test database from the core, Trt and MLD schema scripts, seeds it and logs in
 * the seeded admin, then checks the training calendar and the module chooser against rows the
 * tests create. Helpers save groups, subgroups, persons, module templates and planned one-hour
 * appointments, each step reading IDs produced by the previous save. All tests share the database
 * for the whole fixture, so each uses its own last name and template names to keep its rows apart.
 * The two tests that build view models are excluded on Mono, while the DAC query test runs
 * everywhere.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.BelmeVioCore.BusinessObjects.DbNameGenerators;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.Businessobjects;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Constants;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Enums;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.WpfViewModel.ViewModels;
using Infragistics;
using NUnit.Framework;
using CoreInitializeDAC = BrivoNor.BelmeVioCore.BusinessObjects.DAC.InitializeDAC;
using MldInitializeDAC = BrivoNor.MLD.BusinessObjects.DAC.InitializeDAC;
using TrtInitializeDAC = BrivoNor.Trainingstimer.BusinessObjects.DAC.InitializeDAC;

namespace BrivoNor.Tests.WpfViewModel
{
    /// <summary>
    /// The WPF training calendar and the module chooser on a fresh database (BelmeVioCore, Trt and
    /// MLD schema scripts). The view models derive from 020's AbstractCoreViewModel, whose fields are
    /// WPF types (CoreUserControl, Visibility, ValidationRule): Mono has no PresentationCore or
    /// PresentationFramework and will not load the net48 reference assemblies, so the view model
    /// tests run on .NET Framework only; under Mono the queries that the view models send run.
    /// </summary>
    [TestFixture]
    public class WpfViewModelTests
    {
        /// <summary>
        /// Reason text shared by both Platform exclusions below.
        /// </summary>
        private const string NoWpfUnderMono = "AbstractCoreViewModel needs PresentationFramework/PresentationCore, which Mono does not have";

        /// <summary>
        /// Set once in CreateDatabase and disposed in DropDatabase; rows saved by one test stay
        /// visible to the others.
        /// </summary>
        private static TestDatabase _db;
        /// <summary>
        /// Anchor day; every appointment, period and view range is computed from it with AddDays
        /// and AddHours.
        /// </summary>
        private static readonly DateTime Monday = new DateTime(2024, 3, 4);

        [OneTimeSetUp]
        public void CreateDatabase()
        {
            _db = new TestDatabase().MakeGlobal();
            // The name generator is assigned before the schema is created and the entities are
            // initialised, so the tables are made under the names it produces.
            _db.Environment.DbNameGenerator = new CETableNameGenerator();
            DatabaseManager.Instance.ClearObjectCache();
            // The three scripts are joined with a marker that is also passed as the separator, so
            // each script is split out and run as its own batch.
            _db.Environment.CreateDbSchemaIfNotExists(CoreInitializeDAC.DbSchemaScript + "\n@DELIMITER@\n" + TrtInitializeDAC.DbSchemaScript
                + "\n@DELIMITER@\n" + MldInitializeDAC.DbSchemaScript, "@DELIMITER@");
            // Runs only after the schema exists, core first and then the Trt and MLD modules.
            CoreInitializeDAC.DoInitialisation();
            TrtInitializeDAC.DoInitialisation();
            MldInitializeDAC.DoInitialisation();
            // Failing here stops the whole fixture, since the tests below save and query as the
            // logged-in user.
            Assert.IsTrue(UserRightsManager.Instance.Login("admin"), "the seeded user logs in");
        }

        [OneTimeTearDown]
        public void DropDatabase()
        {
            // The connection is closed before the database object is disposed.
            _db.Environment.Database.CloseConnection();
            _db.Dispose();
        }

        private static PersonEntity newPerson(string lastName)
        {
            // The group is saved first because its GroupID is read for the subgroup, and the
            // subgroup is saved first for the same reason.
            GroupEntity group = new GroupEntity();
            group.Name = "Kader " + lastName;
            group.Save();
            SubGroupEntity subGroup = new SubGroupEntity();
            subGroup.GroupID = group.GroupID;
            subGroup.Name = "Junioren " + lastName;
            subGroup.Save();
            PersonEntity person = new PersonEntity();
            person.LastName = lastName;
            person.FirstName = "Anna";
            // The link row is added to the person's list and given the subgroup ID, so it is
            // stored when the person is saved.
            person.AddToPersonSubGroupLstObj(new PersonSubGroupEntity()).SubGroupID = subGroup.SubGroupID;
            person.Save();
            return person;
        }

        private static TrainingModuleEntity newTemplate(string name, Guid categoryID)
        {
            TrainingModuleEntity module = new TrainingModuleEntity();
            module.CategoryID = categoryID;
            module.Name = name;
            module.Save();
            return module;
        }

        private static void plan(PersonEntity person, TrainingModuleEntity module, DateTime start)
        {
            TrainingModuleAppointmentEntity appointment = new TrainingModuleAppointmentEntity();
            appointment.TrainingModuleID = module.TrainingModuleID;
            // The person's ID is used as the calendar resource, which is what MainViewModel and
            // the chooser filter on.
            appointment.CalendarResourceID = person.PersonID;
            // A Planned appointment is what makes a template count as used in the chooser query
            // test.
            appointment.TrainingModuleStateID = (int)TrainingModuleStateEnum.Planned;
            appointment.StartDate = start;
            appointment.EndDate = start.AddHours(1);
            appointment.Save();
        }

        /// <summary>A person with modules on Monday 17:00 and Sunday 18:00 of one week and on the next Monday, and a period over the week.</summary>
        private static PersonEntity personWithAWeekOfTraining(string lastName)
        {
            PersonEntity person = newPerson(lastName);
            TrainingModuleEntity module = newTemplate("Dauerlauf " + lastName, TrtConstants.Categories.ENDURANCE_CATEGORIES);
            // Monday 17:00 and Sunday 18:00 fall in the week under test; the third appointment, on
            // the following Monday, does not.
            plan(person, module, Monday.AddHours(17));
            plan(person, module, Monday.AddDays(6).AddHours(18));
            plan(person, module, Monday.AddDays(7).AddHours(17));

            PeriodEntity period = new PeriodEntity();
            period.PeriodID = Guid.NewGuid();
            period.CalendarResourceID = person.PersonID;
            period.Name = "Vorbereitung";
            // From two weeks before the anchor Monday until Thursday of that week, so the period
            // overlaps the viewed week without lying inside it.
            period.StartDate = Monday.AddDays(-14);
            period.EndDate = Monday.AddDays(3);
            period.Save();
            return person;
        }

        [Test, Platform(Exclude = "Mono", Reason = NoWpfUnderMono)]
        public void CalendarViewModelLoadsTheWeekOfTheSelectedPerson()
        {
            PersonEntity person = personWithAWeekOfTraining("Huber");
            var calendar = new MainViewModel();
            // The range is set before the person because selecting the resource is what loads the
            // appointments.
            calendar.DateRangeInView = new DateRange(Monday, Monday.AddDays(6));

            calendar.SelectedCalendarResourceObj = person;

            // Two of the three appointments: Sunday 18:00 must count as inside a range that ends
            // on Sunday, and the next Monday must not.
            Assert.AreEqual(2, calendar.TrainingModuleAppointmentLstObj.Count);
            Assert.AreEqual(1, calendar.AppointmentLstObj.OfType<PeriodEntity>().Count());
        }

        [Test]
        public void ChooserQueryFiltersTemplatesByTextCategoryAndUse()
        {
            PersonEntity person = newPerson("Gruber");
            // The filter covers the power category only, so "Sprungkraft Lauf" (endurance) is
            // dropped even though its name matches.
            var power = new List<CategoryEntity> { CategoryDAC.Instance.FindByCategoryID(TrtConstants.Categories.POWER_CATEGORIES) };
            TrainingModuleEntity planned = newTemplate("Sprungkraft A", TrtConstants.Categories.POWER_CATEGORIES);
            newTemplate("Sprungkraft B", TrtConstants.Categories.POWER_CATEGORIES);
            newTemplate("Sprungkraft Lauf", TrtConstants.Categories.ENDURANCE_CATEGORIES);
            plan(person, planned, Monday.AddHours(17));
            var none = new List<SubCategoryEntity>();

            // As TrainingModuleChooserViewModel.refreshFilter asks: text, categories, unused (true) / used (false) / all (null).
            Func<bool?, IEnumerable<string>> names = used => TrainingModuleDAC.Instance.FindTrainingModules(
                "Sprungkraft", power, none, null, null, used, person.CalendarResourceID, false).Select(p => p.Name);

            // null ignores usage and gives both power templates; true keeps the unused B; false
            // keeps A, the only one planned for Gruber.
            CollectionAssert.AreEquivalent(new[] { "Sprungkraft A", "Sprungkraft B" }, names(null));
            CollectionAssert.AreEquivalent(new[] { "Sprungkraft B" }, names(true));
            CollectionAssert.AreEquivalent(new[] { "Sprungkraft A" }, names(false));
        }

        [Test, Platform(Exclude = "Mono", Reason = NoWpfUnderMono)]
        public void ChooserViewModelShowsThePowerTemplatesMatchingTheText()
        {
            PersonEntity person = newPerson("Berger");
            newTemplate("Kniebeuge schwer", TrtConstants.Categories.POWER_CATEGORIES);
            newTemplate("Bankdrücken", TrtConstants.Categories.POWER_CATEGORIES);
            newTemplate("Kniebeuge Lauf", TrtConstants.Categories.ENDURANCE_CATEGORIES);
            var chooser = new TrainingModuleChooserViewModel(person);

            // Setting the text starts the filtering; "Bankdrücken" fails the text, and "Kniebeuge
            // Lauf" is endurance, leaving one name in an ordered comparison.
            chooser.FullTextContent = "Kniebeuge";

            CollectionAssert.AreEqual(new[] { "Kniebeuge schwer" }, chooser.TrainingModuleDisplayLstObj.Select(p => p.Name));
        }
    }
}
