/*
 * Makes exercises, builds modules from them in an athlete's module choice and plans them into the
 * week. Each planned module is read back as "name@weekday:" followed by its rows, separated by
 * commas. Each row is a string of slash-separated parts. Its third part is "-" in every test that
 * builds with motorActivity false, and a Motorik such as Kraft otherwise. Day numbers count from
 * Monday as 0: 1 is Tuesday, 2 Wednesday, 4 Friday and 5 Saturday. A week line sums the
 * Gesamt-Serien of the planned rows.
 */
using NUnit.Framework;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    [TestFixture]
    public class TrtModulePlanningTests
    {
        private static TrtWorld World { get { return TrtMainUISetUp.World; } }

        [Test]
        public void ModulesMadeWithExercisesArePlannedThroughTheModuleChoiceAndFromThePlanner()
        {
            World.NewExercise("Maximalkraft", "Bankdruecken");
            World.NewExercise("Maximalkraft", "Kreuzheben");
            // Given no day, PlanNewModule is expected to return null. Given a day number, it
            // returns the planned entries.
            Assert.IsNull(World.PlanNewModule("Wagner", "Druck", new[] { "Bankdruecken" }, null));
            // made in the module choice while the planner is open: listed there at once
            CollectionAssert.AreEqual(new[] { "Zug@Wednesday:Bankdruecken/Freihantel/Kraft,Kreuzheben/Freihantel/Kraft/Entwicklung", "Woche: Kraft, Gesamt-Serien: 2", "im Planer: True" },
                World.PlanNewModule("Wagner", "Zug", new[] { "Bankdruecken", "Kreuzheben" }, 2, withPlanner: true));
            // Dragged to 4, Druck lands on Friday. Zug's two rows plus Druck's one raise the
            // Gesamt-Serien from 2 to 3.
            CollectionAssert.AreEqual(new[] { "Zug@Wednesday:Bankdruecken/Freihantel/Kraft,Kreuzheben/Freihantel/Kraft/Entwicklung", "Druck@Friday:Bankdruecken/Freihantel/Kraft/Entwicklung", "Woche: Kraft, Gesamt-Serien: 3" },
                World.DragFromPlanner("Wagner", "Druck", 4));
        }

        [Test]
        public void AMotorikChosenInAChangedModulesRowIsSavedAndTheDetailShowsEachRowsOwn()
        {
            World.NewExercise("Maximalkraft", "Umsetzen");
            World.NewExercise("Maximalkraft", "Stossen");
            // The module is planned without a day, only so that ChangedMotorActivity can open it
            // for change.
            World.PlanNewModule("Brandl", "Technik", new[] { "Umsetzen", "Stossen" }, null);
            // the second row's Motorik chosen in "Ändern" and saved; opened again, each row's own shown
            CollectionAssert.AreEqual(new[] { "gespeichert: Umsetzen/Kraft,Stossen/Ausdauer", "Umsetzen: Kraft", "Stossen: Ausdauer", "Umsetzen: Kraft" },
                World.ChangedMotorActivity("Brandl", "Technik", "Stossen", "Ausdauer"));
        }

        [Test]
        public void AMotorikChosenInAChangedModulesRowWithoutOneIsSavedWhenAnotherRowIsCurrentAtOK()
        {
            World.NewExercise("Maximalkraft", "Hocke");
            World.NewExercise("Maximalkraft", "Ausstossen");
            // motorActivity false leaves both rows without Motorik, so the unchanged second row is
            // saved as "Ausstossen/-". The last argument below is the row clicked before OK.
            World.PlanNewModule("Brandl", "Beinarbeit", new[] { "Hocke", "Ausstossen" }, null, motorActivity: false);
            // the first row's Motorik chosen in "Ändern", the second row clicked, OK: the database holds it (the module itself unchanged)
            CollectionAssert.AreEqual(new[] { "gespeichert: Hocke/Ausdauer,Ausstossen/-", "Hocke: Ausdauer", "Ausstossen: ", "Hocke: Ausdauer" },
                World.ChangedMotorActivity("Brandl", "Beinarbeit", "Hocke", "Ausdauer", "Ausstossen"));
        }

        [Test]
        public void TheModuleChoicesFieldTrainingseinheitIsShownAndFiltersByPartOfTheName()
        {
            World.NewExercise("Maximalkraft", "Reissen");
            World.PlanNewModule("Lechner", "Oberkoerper", new[] { "Reissen" }, null);
            World.PlanNewModule("Lechner", "Beine", new[] { "Reissen" }, null);
            // "berk" comes from the middle of "Oberkoerper", so the filter must match by part of
            // the name and drop "Beine". The field's colour is checked first.
            CollectionAssert.AreEqual(new[] { "Trainingseinheit: weiß", "Oberkoerper" }, World.FilteredModules("Lechner", "berk"));
        }

        [Test]
        public void AnExerciseOfANewCategoryIsMadeInItsExerciseListPutIntoAModuleOfItsCategoryAndPlanned()
        {
            // The exercise is stored under "Ski/null", its own sub-category name.
            CollectionAssert.AreEqual(new[] { "Riesentorlauf", "Ski/null" }, World.NewExercise("Ski", "Riesentorlauf"));
            Assert.IsNull(World.PlanNewModule("Keller", "Skitechnik", new[] { "Riesentorlauf" }, null, category: "Ski", motorActivity: false));
            // Day 1 plans Skitechnik on Tuesday.
            CollectionAssert.Contains(World.DragFromPlanner("Keller", "Skitechnik", 1, "Ski"), "Skitechnik@Tuesday:Riesentorlauf/Technik/-/Entwicklung");
        }

        [Test]
        public void AnEnduranceExerciseIsPutIntoAModuleWithItsDuration()
        {
            World.NewExercise("Ausdauer", "Dauerlauf");
            Assert.IsNull(World.PlanNewModule("Keller", "Grundlage", new[] { "Dauerlauf" }, null, category: "Ausdauer", motorActivity: false));
        }

        [Test]
        public void ACategoryClickedInTheModuleChoicesKategorieListIsChosen()
        {
            // After the click the field reads "Schwimmen" and its list is closed.
            CollectionAssert.AreEqual(new[] { "Schwimmen", "Liste offen: False" }, World.ClickedCategory("Keller", "Schwimmen"));
        }

        [Test]
        public void AModuleMadeInTheEmptyModuleChoiceOfItsCategoryIsListedByItsName()
        {
            // no module of the category yet: the choice's list is empty until the new module comes into it
            World.NewExercise("Skisprung", "Telemark");
            // Day 2 puts Sprung on Wednesday.
            CollectionAssert.Contains(World.PlanNewModule("Berger", "Sprung", new[] { "Telemark" }, 2, category: "Skisprung", motorActivity: false), "Sprung@Wednesday:Telemark/Imitation/-/Entwicklung");
        }

        [Test]
        public void AModuleMadeInTheEmptyModuleChoiceKeepsItsNameThroughTheFilter()
        {
            // Kraftausdauer has no module yet: its list opens empty, the module made there by "Neu" is then found by part of its name
            World.NewExercise("Kraftausdauer", "Zugseil");
            // "Zug" is the start of "Zugkraft". Day 1 puts the module on Tuesday.
            CollectionAssert.Contains(World.PlanNewModule("Moser", "Zugkraft", new[] { "Zugseil" }, 1, category: "Kraftausdauer", motorActivity: false, filter: "Zug"), "Zugkraft@Tuesday:Zugseil/Zirkel/-/Entwicklung");
        }

        [Test]
        public void AModuleWhoseRowHasNoMotorikIsListedInThePlanner()
        {
            World.NewExercise("Maximalkraft", "Klimmzug");
            Assert.IsNull(World.PlanNewModule("Keller", "Ohne Motorik", new[] { "Klimmzug" }, null, motorActivity: false));
            // Day 5 gives Saturday. The "-" follows from building with motorActivity false.
            CollectionAssert.Contains(World.DragFromPlanner("Keller", "Ohne Motorik", 5), "Ohne Motorik@Saturday:Klimmzug/Freihantel/-/Entwicklung");
        }
    }
}
