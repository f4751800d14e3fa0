/*
 * Calendar tests, each asking the shared World to drive one athlete's or sub-group's calendar and
 * comparing what comes back with the expected strings, in order. Several tests use the same
 * athlete, Moser.
 */
using NUnit.Framework;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    /// <summary>
    /// The calendar window of an athlete and of a sub-group, opened and used by clicks and keys at
    /// its controls' places on the screen; each change read back from the database.
    /// </summary>
    [TestFixture]
    public class TrtCalendarWindowTests
    {
        /// <summary>
        /// Set-up replaces World on every restart, so this property reads it afresh each time and
        /// the value is never cached in the fixture.
        /// </summary>
        private static TrtWorld World { get { return TrtMainUISetUp.World; } }

        [Test]
        public void EachDaysLabelAndEachWeeksSummaryAreDrawn()
        {
            CollectionAssert.AreEqual(new[] { "Tage: 28", "Wochen: 4" }, World.CalendarDrawing("Moser"));
        }

        [Test]
        public void APeriodIsMadeChangedAndDeletedFromAWeeksSummary()
        {
            // The three strings follow the period after it is made, after it is changed, and an
            // empty one after it is deleted.
            CollectionAssert.AreEqual(new[] { "Grundlage Mon 00:00-Sun 23:59:59 / Grundlage", "Aufbau Mon 00:00-Sun 23:59:59", "" }, World.Period("Moser"));
        }

        [Test]
        public void APeriodWithoutANameIsRefusedAndItsDialogKeepsTheInput()
        {
            CollectionAssert.AreEqual(new[] { "Geben Sie bitte noch einen Namen für die Periode an!", "Dialog offen: True, Beschreibung: Basis", "Grundlage Basis" },
                World.PeriodWithoutName("Brandl"));
        }

        [Test]
        public void APeriodAppointmentIsMadeEditedAndDeletedInThePeriodLineAndShowsThereWithItsName()
        {
            CollectionAssert.AreEqual(new[] { "Termin Wed-Wed / Balken mit Namen", "Trainingslager Wed-Wed / Balken mit Namen", "" }, World.PeriodAppointment("Lechner"));
        }

        [Test]
        public void AWellBeingEntryIsDeletedByARightClick()
        {
            // The well-being entry is set first, so the right-click in DeleteWellBeing has an
            // entry to remove.
            World.WellBeing("Wagner");
            // The entry reads "sehr gut" first and is empty after the right-click.
            CollectionAssert.AreEqual(new[] { "sehr gut", "" }, World.DeleteWellBeing("Wagner"));
        }

        [Test]
        public void ADaysTextIsSavedAndShownAgainAfterReopening()
        {
            CollectionAssert.AreEqual(new[] { "Mon Ruhetag", "Mon Ruhetag" }, World.DayText("Moser", "Ruhetag"));
        }

        [Test]
        public void ASubGroupsDoubleClickInTheTreeOpensItsCalendarWithReadableDates()
        {
            CollectionAssert.AreEqual(new[] { "MajorForm: Trainingskalender - Junioren", "Daten frei: 28" }, World.SubGroupDoubleClick("Junioren"));
        }
    }
}
