/*
 * Tests the Trainingstimer data model against a single database that the fixture builds once with
 * the core and Trt schemas and seed data, with the seeded admin logged in. A helper saves a group,
 * a subgroup and a person linked to it, and most tests start from it. Saved rows are never removed
 * between tests, so each test gives its people a last name no other test uses, and name and
 * subgroup lookups see only that test's rows. The tests cover person lookups, user types, category
 * assemblies, member copies of subgroup appointments and periods, moving a session, and export end
 * dates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.DbNameGenerators;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.BusinessObjects.Custom;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Constants;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.ThemiSync;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using NUnit.Framework;
using CoreInitializeDAC = BrivoNor.BelmeVioCore.BusinessObjects.DAC.InitializeDAC;
using TrtInitializeDAC = BrivoNor.Trainingstimer.BusinessObjects.DAC.InitializeDAC;

namespace BrivoNor.Tests.Trainingstimer
{
    /// <summary>
    /// The Trainingstimer data model on a fresh database made from the BelmeVioCore and Trt schema
    /// scripts, as the programs create theirs.
    /// </summary>
    [TestFixture]
    public class TrainingstimerTests
    {
        /// <summary>
        /// Static, so the one database lives for the whole fixture.
        /// </summary>
        private static TestDatabase _db;

        [OneTimeSetUp]
        public void CreateDatabase()
        {
            _db = new TestDatabase().MakeGlobal();
            _db.Environment.DbNameGenerator = new CETableNameGenerator();
            // The two scripts are joined by a separator line, and the same marker is passed so the
            // schema is created in separate parts.
            _db.Environment.CreateDbSchemaIfNotExists(CoreInitializeDAC.DbSchemaScript + "\n@DELIMITER@\n" + TrtInitializeDAC.DbSchemaScript, "@DELIMITER@");
            CoreInitializeDAC.DoInitialisation();
            // The core initialisation runs before the Trt one, and the login below needs the user
            // they seed.
            TrtInitializeDAC.DoInitialisation();
            Assert.IsTrue(UserRightsManager.Instance.Login("admin"), "the seeded user logs in");
        }

        [OneTimeTearDown]
        public void DropDatabase()
        {
            // Closes the connection before the database is disposed.
            _db.Environment.Database.CloseConnection();
            _db.Dispose();
        }

        private static PersonEntity newPersonInNewSubGroup(string lastName, out SubGroupEntity subGroup)
        {
            // Each record is saved before the next is created, so the group's ID exists for the
            // subgroup and the subgroup's ID for the person's link.
            GroupEntity group = new GroupEntity();
            group.Name = "Kader " + lastName;
            group.Save();

            subGroup = new SubGroupEntity();
            subGroup.GroupID = group.GroupID;
            subGroup.Name = "Junioren " + lastName;
            subGroup.Save();

            PersonEntity person = new PersonEntity();
            person.LastName = lastName;
            person.FirstName = "Anna";
            // The add method returns the new link, so its subgroup is set in the same statement;
            // the person's save stores the link as well, which the lookup test checks with Single.
            person.AddToPersonSubGroupLstObj(new PersonSubGroupEntity()).SubGroupID = subGroup.SubGroupID;
            person.Save();
            return person;
        }

        [Test]
        public void PersonWithGroupAndSubGroupIsSavedAndFound()
        {
            SubGroupEntity subGroup;
            PersonEntity person = newPersonInNewSubGroup("Huber", out subGroup);

            PersonEntity found = PersonDAC.Instance.FindByName("Anna", "Huber");
            Assert.IsNotNull(found);
            Assert.AreEqual(person.PersonID, found.PersonID);
            Assert.AreEqual(CalendarResourceTypes.Person, found.CalendarResourceType);
            CollectionAssert.Contains(PersonDAC.Instance.FindPersonsInSubGroup(subGroup.SubGroupID).Select(p => p.PersonID), person.PersonID);
            Assert.AreEqual(subGroup.GroupID, found.PersonSubGroupLstObj.Single().SubGroupObj.GroupID);
        }

        [Test]
        public void PersonsInSameSubGroupsAreThoseOfAnyOfItsSubGroups()
        {
            SubGroupEntity first, second;
            PersonEntity both = newPersonInNewSubGroup("Lechner", out first);
            // The discard drops this person's own subgroup; the test only needs the first one.
            PersonEntity inFirst = newPersonInNewSubGroup("Egger", out SubGroupEntity _);
            inFirst.AddToPersonSubGroupLstObj(new PersonSubGroupEntity()).SubGroupID = first.SubGroupID;
            inFirst.Save();
            PersonEntity inSecond = newPersonInNewSubGroup("Pichler", out second);
            both.AddToPersonSubGroupLstObj(new PersonSubGroupEntity()).SubGroupID = second.SubGroupID;
            both.Save();
            PersonEntity alone = new PersonEntity();
            alone.LastName = "Wimmer";
            alone.FirstName = "Anna";
            alone.Save();

            // The setup is: both is in the first and second subgroups, inFirst is in its own and
            // the first, and inSecond is only in the second. Each of them shares at least one
            // subgroup with both, and the queried person is part of the result.
            CollectionAssert.AreEquivalent(new[] { both.PersonID, inFirst.PersonID, inSecond.PersonID },
                PersonDAC.Instance.FindPersonsInSameSubGroups(both).Select(p => p.PersonID));
            // A person in no subgroup shares none, so the result is empty, not null.
            CollectionAssert.IsEmpty(PersonDAC.Instance.FindPersonsInSameSubGroups(alone));
        }

        [Test]
        public void NameSearchWithTwoMatchesIsNotUnique()
        {
            SubGroupEntity subGroup;
            newPersonInNewSubGroup("Gruber", out subGroup);
            newPersonInNewSubGroup("Gruber", out subGroup);

            // Two matches throw, while the next line shows that no match returns null.
            Assert.Throws<PersonNotUniqueException>(() => PersonDAC.Instance.FindByName("Anna", "Gruber"));
            Assert.IsNull(PersonDAC.Instance.FindByName("Anna", "Niemand"));
        }

        [Test]
        public void UserTypeFollowsTheUsersGroup()
        {
            // The user is never saved; only its primary group decides the type.
            CfgUserEntity user = new CfgUserEntity();
            Assert.IsNotNull(CfgGroupDAC.Instance.FindByCfgGroupID(TrtConstants.CfgGroup.CFGGROUP_TRAINER_GUID), "seeded group");

            user.PrimaryCoreCfgGroupID = TrtConstants.CfgGroup.CFGGROUP_TRAINER_GUID;
            Assert.AreEqual(EUserType.Trainer, TrtUserRightsManager.Instance.GetUserType(user));
            user.PrimaryCoreCfgGroupID = TrtConstants.CfgGroup.CFGGROUP_ATHLET_GUID;
            Assert.AreEqual(EUserType.Athlete, TrtUserRightsManager.Instance.GetUserType(user));
            // Any group other than trainer or athlete, here a random one, gives Admin.
            user.PrimaryCoreCfgGroupID = Guid.NewGuid();
            Assert.AreEqual(EUserType.Admin, TrtUserRightsManager.Instance.GetUserType(user));
        }

        [Test]
        public void CategoryNamesTheAssemblyOfItsModule()
        {
            CategoryEntity endurance = CategoryDAC.Instance.FindByCategoryID(TrtConstants.Categories.ENDURANCE_CATEGORIES);
            Assert.AreEqual("BrivoNor.Trainingstimer.EnduranceTrainingUI", endurance.AssemblyName);
            Assert.AreEqual(EAssemblyType.Endurance, TrtConstants.Category.GetAssemblyType(endurance.CategoryID));
            Assert.AreEqual(EAssemblyType.Skijumping, TrtConstants.Category.GetAssemblyType(TrtConstants.Categories.SKIJUMPING_CATEGORIES));
            // A random ID matches no category and gives Unknown.
            Assert.AreEqual(EAssemblyType.Unknown, TrtConstants.Category.GetAssemblyType(Guid.NewGuid()));
        }

        [Test]
        public void SavingASubGroupPeriodAppointmentAgainKeepsTheMemberCopies()
        {
            SubGroupEntity subGroup;
            newPersonInNewSubGroup("Berger", out subGroup);
            PeriodAppointmentEntity appointment = new PeriodAppointmentEntity();
            appointment.CalendarResourceID = subGroup.SubGroupID;
            appointment.Name = "Trainingslager";
            appointment.Description = "Berge";
            appointment.StartDate = new DateTime(2026, 3, 2);
            appointment.EndDate = new DateTime(2026, 3, 6);
            appointment.Save();
            // The subgroup has one member, so one copy points back to the appointment as its
            // parent.
            Assert.AreEqual(1, PeriodAppointmentDAC.Instance.FindByPeriodAppointmentParentID(appointment.PeriodAppointmentID).Count, "one copy per member");

            // Saving again must not add a second copy for the same member.
            appointment.Save();
            Assert.AreEqual(1, PeriodAppointmentDAC.Instance.FindByPeriodAppointmentParentID(appointment.PeriodAppointmentID).Count, "a repeated save keeps it");
        }

        [Test]
        public void SubGroupPeriodKeepsItsMemberCopiesUntilDeleted()
        {
            SubGroupEntity subGroup;
            newPersonInNewSubGroup("Wagner", out subGroup);
            PeriodEntity period = new PeriodEntity();
            period.CalendarResourceID = subGroup.SubGroupID;
            period.Name = "Vorbereitung";
            period.Description = "Grundlage";
            period.StartDate = new DateTime(2026, 3, 2);
            period.EndDate = new DateTime(2026, 3, 29);
            period.Save();
            BrivoNor.Businessobjects.DatabaseManager.Instance.ClearObjectCache(); // the copy is read back as in a later session
            period.Save();
            Assert.AreEqual(1, PeriodDAC.Instance.FindByPeriodParentID(period.PeriodID).Count, "a repeated save keeps the copy");

            // Delete only marks the period; the following save removes it along with its member
            // copies.
            period.Delete();
            period.Save();
            Assert.AreEqual(0, PeriodDAC.Instance.FindByPeriodParentID(period.PeriodID).Count);
        }

        [Test]
        public void CutSessionPastedAtAnotherTimeKeepsItsDuration()
        {
            SubGroupEntity subGroup;
            PersonEntity person = newPersonInNewSubGroup("Moser", out subGroup);
            TrainingModuleAppointmentEntity session = new TrainingModuleAppointmentEntity();
            session.StartDate = new DateTime(2026, 3, 2, 10, 0, 0);
            // A 90-minute session from 10:00 to 11:30.
            session.EndDate = new DateTime(2026, 3, 2, 11, 30, 0);

            // The session itself is moved: pasted at 14:00 it must keep its 90 minutes and end at
            // 15:30.
            session.CopyToCalendarResource(person, false, true, new DateTime(2026, 3, 4, 14, 0, 0));

            Assert.AreEqual(new DateTime(2026, 3, 4, 14, 0, 0), session.StartDate);
            Assert.AreEqual(new DateTime(2026, 3, 4, 15, 30, 0), session.EndDate);
        }

        [Test]
        public void ExportEndDateStaysTheChosenDay()
        {
            ExportConfiguration export = new ExportConfiguration();
            // 23:59 is used so that any shift to the next day would show in the checks.
            DateTime sunday = new DateTime(2026, 3, 8, 23, 59, 0);
            export.EndDate = sunday;
            // Reading the end date and writing it back must leave it unchanged.
            export.EndDate = export.EndDate;

            Assert.AreEqual(sunday, export.EndDate);
            // The period text is the same day, written as two-digit day and month and four-digit
            // year separated by dots.
            Assert.AreEqual("08.03.2026", export.EndDateForPeriod);
        }
    }
}
