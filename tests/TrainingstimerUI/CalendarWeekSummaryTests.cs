/*
 * Tests the training calendar form and the module tooltip against one SQL Server Compact test
 * database shared by the whole fixture. The one-time setup makes that database global, creates the
 * core schema and then the Trainingstimer schema in it, runs both initialisations in that order
 * and logs in as admin. The one-time teardown closes the database's connection and disposes it.
 * One test saves a person, a module and an appointment, then reads the week summaries that the
 * calendar hands out through its DataRequest event. The other two tests check that drawing and the
 * tooltip cope with an appointment that has no module, or with no appointment at all.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BrivoNor.BelmeVioCore.BusinessObjects.DbNameGenerators;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;
using BrivoNor.Tests.Common;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Constants;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.Enums;
using BrivoNor.Trainingstimer.BusinessObjects.Custom.WeekMonthSummary;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.UI.Controls.Training.Calendar;
using BrivoNor.Trainingstimer.UI.Controls.Training.Calendar.CalendarObjects;
using BrivoNor.Trainingstimer.UI.Forms.Major;
using BrivoNor.Trainingstimer.UI.Forms.Other.Training;
using NUnit.Framework;
using CoreInitializeDAC = BrivoNor.BelmeVioCore.BusinessObjects.DAC.InitializeDAC;
using TrtInitializeDAC = BrivoNor.Trainingstimer.BusinessObjects.DAC.InitializeDAC;

namespace BrivoNor.Tests.TrainingstimerUI
{
    /// <summary>
    /// The training calendar of 094 (MajorForm with its CalendarControl) on a fresh database.
    /// </summary>
    [TestFixture]
    public class CalendarWeekSummaryTests
    {
        private TestDatabase _db;

        [OneTimeSetUp]
        public void CreateDatabase()
        {
            _db = new TestDatabase().MakeGlobal();
            _db.Environment.DbNameGenerator = new CETableNameGenerator();
            // Both scripts are joined by the delimiter on its own line, and the same delimiter is
            // passed in, so the statements of the two scripts are split apart at it.
            _db.Environment.CreateDbSchemaIfNotExists(CoreInitializeDAC.DbSchemaScript + "\n@DELIMITER@\n" + TrtInitializeDAC.DbSchemaScript, "@DELIMITER@");
            CoreInitializeDAC.DoInitialisation();
            TrtInitializeDAC.DoInitialisation();
            Assert.IsTrue(UserRightsManager.Instance.Login("admin"));
        }

        [OneTimeTearDown]
        public void DropDatabase()
        {
            _db.Environment.Database.CloseConnection();
            _db.Dispose();
        }

        [Test]
        public void ModulePlannedInTheCalendarShowsInItsWeekSummary()
        {
            PersonEntity person = new PersonEntity();
            person.LastName = "Berger";
            person.FirstName = "Lena";
            person.Save();
            TrainingModuleEntity module = new TrainingModuleEntity();
            module.CategoryID = TrtConstants.Categories.POWER_CATEGORIES;
            module.Name = "Kniebeugen";
            module.Save();

            // 4 March 2024 is a Monday; the appointment runs Tuesday from 9:00 to 10:00, inside
            // the first of the two weeks shown.
            DateTime monday = new DateTime(2024, 3, 4);
            TrainingModuleAppointmentEntity appointment = new TrainingModuleAppointmentEntity();
            appointment.TrainingModuleID = module.TrainingModuleID;
            appointment.CalendarResourceID = person.PersonID;
            appointment.TrainingModuleStateID = (int)TrainingModuleStateEnum.Planned;
            appointment.StartDate = monday.AddDays(1).AddHours(9);
            appointment.EndDate = appointment.StartDate.AddHours(1);
            appointment.Save();

            using (MajorForm form = new MajorForm())
            {
                List<WeekSummary> shownWeeks = null;
                // The handler only records the summaries; if DataRequest were not raised while the
                // three settings below are applied, shownWeeks would stay null and the Count check
                // would throw.
                form.CalendarControl.DataRequest += (s, e) => shownWeeks = e.WeekSummaryEntities;
                form.CalendarControl.NumWeeks = 2;
                form.CalendarControl.CalendarStartDate = monday;
                form.SetCalendarResource(person);

                Assert.AreEqual(2, shownWeeks.Count);
                Assert.IsTrue(shownWeeks[0].CategoryValueUnitLst.Keys.Any(c => c.CategoryID == TrtConstants.Categories.POWER_CATEGORIES));
                // The second week starts on 11 March and holds no appointment, so its summary has
                // no categories.
                Assert.AreEqual(0, shownWeeks[1].CategoryValueUnitLst.Count);
            }
        }

        [Test]
        public void AppointmentWithoutModuleIsDrawnAsNew()
        {
            using (MajorForm form = new MajorForm())
            {
                form.CalendarControl.CalendarStartDate = new DateTime(2024, 3, 4);
                // The appointment is new and has no module set, so drawing has to cope with a
                // missing module.
                form.CalendarControl.CalendarObjects.Add(new TrainingModuleCalendarControl(form.CalendarControl, new TrainingModuleAppointmentEntity()));

                Assert.DoesNotThrow(form.CalendarControl.RedrawImage);
            }
        }

        [Test]
        public void ModuleTooltipWithoutAnAppointmentShowsNoStatisticsOrDates()
        {
            // The tooltip is a single shared instance, so it is hidden in finally even when an
            // assertion fails.
            TrainingModuleToolTipForm tip = TrainingModuleToolTipForm.Instance;
            try
            {
                tip.Show(new Point(10, 10), null);
                Assert.AreEqual("", tip.Controls.Find("statLabel", true).Single().Text);
                Assert.IsFalse(tip.Controls.Find("startDateLabel", true).Single().Visible);
                Assert.IsFalse(tip.Controls.Find("endDateLabel", true).Single().Visible);
            }
            finally
            {
                tip.Hide();
            }
        }
    }
}
