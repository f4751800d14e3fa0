/*
 * Starts the program once for every fixture in this namespace and keeps the World through which
 * each test drives it. Start makes a fresh folder and starts the program there. It then imports
 * the shared athletes from a written export and restarts. Restart and the one-time teardown both
 * pass through end, which stops World and then waits for the program's thread. Each restart
 * replaces World, so tests read it through the set-up's property. The TrtMainUITests then cover
 * the locked login, the start page, imports, exercise lists, the module choice, the calendar and
 * the planner.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using NUnit.Framework;

namespace BrivoNor.Tests.TrainingstimerMainUI
{
    /// <summary>
    /// The Trainingstimer started as a user starts it: its Main as the program of an application
    /// domain (so the program is the entry assembly, whose references Registration searches for the
    /// plug-ins 094 and 072), with the program's App.config and a new database in a folder of its
    /// own as the current folder. One start for all tests of this process.
    /// </summary>
    [SetUpFixture]
    public class TrtMainUISetUp
    {
        /// <summary>
        /// The domain the program runs in, replaced by each start.
        /// </summary>
        private static AppDomain _domain;
        /// <summary>
        /// The thread running the program's Main, also replaced by each start. end waits on it, and
        /// as a background thread it cannot keep the test process alive.
        /// </summary>
        private static Thread _main;

        /// <summary>
        /// Set by start to the TrtWorld created in the program's domain.
        /// </summary>
        public static TrtWorld World { get; private set; }

        [OneTimeSetUp]
        public void Start()
        {
            // Mono's X11 input method support crashes with two UI threads at once (login and main thread)
            Environment.SetEnvironmentVariable("MONO_WINFORMS_XIM_STYLE", "disabled");
            // The GUID in the name keeps separate runs from sharing a folder and so a database.
            string folder = Path.Combine(Path.GetTempPath(), "brivonor-trt-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            start();
            // the tests' athletes, their group and sub-group: another installation's export imported, then
            // the restart that lists them (Moser's and Brandl's periods stay their tests' own)
            string file = Path.Combine(folder, "athletes.trd");
            TrtWorld.WriteTrainingDataFile(file, "Kader Junioren", "Junioren", new[] { "Berger Lena", "Moser Lena", "Brandl Lena", "Lechner Lena", "Wagner Lena", "Keller Lena" },
                new[] { "Moser Lena", "Brandl Lena" });
            World.ImportTrainingData(file);
            Restart();
        }

        /// <summary>Ends the program and starts it again in a new domain on the same database folder (a restart).</summary>
        public static void Restart()
        {
            // end has to succeed before start runs: a Main that is still running fails the assert
            // in end, so start never makes a second domain on the same database.
            end();
            start();
        }

        private static void start()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = bin;
            // The exe's config file from the test output folder becomes the domain's
            // configuration, so the program reads its own settings and not the test runner's.
            setup.ConfigurationFile = Path.Combine(bin, "BrivoNor.Trainingstimer.Starter.exe.config");
            _domain = AppDomain.CreateDomain("Trainingsstudio", null, setup);
            // ExecuteAssembly runs the exe's entry point and returns only when Main returns, so
            // this thread ends together with the program.
            _main = new Thread(() => _domain.ExecuteAssembly(Path.Combine(bin, "BrivoNor.Trainingstimer.Starter.exe")));
            // WinForms needs a single-threaded apartment on its UI thread.
            _main.SetApartmentState(ApartmentState.STA);
            _main.IsBackground = true;
            _main.Start();
            // Created inside the program's domain from this test assembly's type, then started.
            World = (TrtWorld)_domain.CreateInstanceAndUnwrap(typeof(TrtWorld).Assembly.FullName, typeof(TrtWorld).FullName);
            World.Start();
        }

        [OneTimeTearDown]
        public void Stop()
        {
            end();
        }

        private static void end()
        {
            World.Stop();
            // If Main has not returned within sixty seconds of World.Stop, the set-up or teardown
            // fails instead of hanging.
            Assert.IsTrue(_main.Join(TimeSpan.FromSeconds(60)), "Main still runs after its main window closed");
        }
    }

    [TestFixture]
    public class TrtMainUITests
    {
        private static TrtWorld World { get { return TrtMainUISetUp.World; } }

        [Test]
        public void BehindTheLockedLoginTheMainWindowOpensWithItsStartPage()
        {
            // Only the start of the licence message is compared.
            StringAssert.StartsWith("Keine gültige Lizenz", World.LicenceMessage);
            CollectionAssert.Contains(World.MdiChildren(), "TrtStartPage");
        }
    
        [Test]
        public void CtrlF4ClosesAScreenWithItsComboListOpenWithoutAnError()
        {
            // The combo list is on the screen before Ctrl+F4, no list is shown after it, and no
            // error box appears.
            CollectionAssert.AreEqual(new[] { "list on the screen: True", "lists shown: 0", "error boxes: 0" }, World.CloseScreenWithOpenList());
        }

        [Test]
        public void ImportedAthletesAndTheirGroupsStartAgainOnTheStartPageAndTheirCalendarsOpenFromTheTree()
        {
            // The unique temporary name keeps this export apart from the athletes file written by
            // the set-up.
            string file = Path.Combine(Path.GetTempPath(), "brivonor-trt-" + Guid.NewGuid().ToString("N") + ".trd");
            string[] resources = { "Huber Anna", "Maier Anna", "Sprint" };
            TrtWorld.WriteTrainingDataFile(file, "Kader", "Sprint", new[] { "Huber Anna", "Maier Anna" });
            World.ImportTrainingData(file);
            // The first restart must list both athletes and the sub-group Sprint. After
            // GrantMenuActions a second restart must still list them.
            TrtMainUISetUp.Restart();
            CollectionAssert.IsSubsetOf(resources, World.StartPage());
            World.GrantMenuActions("Cheftrainer", new[] { "Huber Anna", "Maier Anna" });
            TrtMainUISetUp.Restart();
            CollectionAssert.IsSubsetOf(resources, World.StartPage());
            // Select keeps the order of resources on both sides. For "Huber Anna", for example,
            // the expected title is "Trainingskalender - Huber Anna".
            CollectionAssert.AreEqual(resources.Select(r => "Trainingskalender - " + r).ToArray(), resources.Select(World.CalendarFromTree).ToArray());
        }

        [Test]
        public void ThePlannersExerciseListShowsTheChoiceOfTheCategoryAndClosesByItsButton()
        {
            // Each sub-category opens its own list form type, named first. "offen: False" is read
            // after the list's close button.
            CollectionAssert.AreEqual(new[] { "MuscularEndChooseExerciseForm", "offen: False" }, World.ExerciseList("Kraftausdauer"));
            CollectionAssert.AreEqual(new[] { "PowerChooseExerciseForm", "offen: False" }, World.ExerciseList("Maximalkraft"));
        }

        [Test]
        public void ANewExerciseMadeThroughNeuOfTheExerciseListLandsInTheDatabase()
        {
            // With refuseEmpty the refusal message comes first. The last string ends in "/null" in
            // both calls, with Kraftausdauer for its own sub-category but Kraft for Explosivkraft.
            CollectionAssert.AreEqual(new[] { "Bitte geben Sie den Namen der Übung ein.", "Kniebeuge mit Hantel", "Kraftausdauer/null" }, World.NewExercise("Kraftausdauer", "Kniebeuge mit Hantel", refuseEmpty: true));
            CollectionAssert.AreEqual(new[] { "Sprungkniebeuge", "Kraft/null" }, World.NewExercise("Explosivkraft", "Sprungkniebeuge"));
        }

        [Test]
        public void TheExerciseListTakesCtrlNAndItsFilterFieldFiltersByTheTypedName()
        {
            // Both exercises are made with byKey set. Filtering by "Spr" must then keep "Sprint"
            // and drop "Antritt".
            World.NewExercise("Schnellkraft", "Sprint", byKey: true);
            World.NewExercise("Schnellkraft", "Antritt", byKey: true);
            CollectionAssert.AreEqual(new[] { "Sprint" }, World.FilteredExercises("Schnellkraft", "Spr"));
        }
    
        [Test]
        public void ExercisesTravelThroughThemiSyncToASecondInstallation()
        {
            World.NewExercise("Kraftausdauer", "Ausfallschritt");
            CollectionAssert.Contains(World.ExercisesSyncedToASecondInstallation(), "Ausfallschritt");
        }
    
        [Test]
        public void TheModuleChoiceOfAnAthleteOpensFromTheStartPage()
        {
            CollectionAssert.AreEqual(new[] { "Trainingseinheit wählen", "Berger", "Kraft" }, World.ModuleChoice("Berger"));
        }
    
        [Test]
        public void NewInTheModuleChoiceOpensTheModuleFormOfItsCategory()
        {
            Assert.AreEqual("PowerTrainingModuleForm", World.NewModuleForm("Berger"));
        }

        [Test]
        public void TheCalendarOfAnAthleteOpensFromTheStartPage()
        {
            // IsSubsetOf needs each listed title, flag and summary type name to appear, in any
            // order, among any other strings.
            CollectionAssert.IsSubsetOf(new[] { "Trainingskalender - Berger Lena", "Monatsübersicht: True", "MonthSummaryObject", "WeekSummaryWellBeingObject", "WellBeingObject" },
                World.Calendar("Berger"));
        }
    
        [Test]
        public void WellBeingSetInTheCalendarsAdaptModeIsSavedAndSummedInItsWeek()
        {
            CollectionAssert.AreEqual(new[] { "sehr gut", "100" }, World.WellBeing("Berger"));
        }

        [Test]
        public void ThePlannerOpensOverTheCalendarWithItsCategories()
        {
            // The visibility flag comes first, then exactly these eight categories in this order.
            CollectionAssert.AreEqual(new[] { "sichtbar: True", "Kraft", "Ausdauer", "Ski", "Skisprung", "Kraftausdauer", "Spiel", "Koordination, Mobilität, Balance", "Schwimmen" },
                World.Planner("Berger"));
        }
    }
}
