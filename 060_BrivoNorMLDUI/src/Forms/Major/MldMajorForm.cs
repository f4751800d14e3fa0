/*
 * Window for one calendar resource that stacks a set of test-type tabs and a development control
 * inside MldMajorTabControl. Show builds one evaluation control per test type, for the person when
 * MldPerson yields one and otherwise for the subgroup, then selects the major tab and shows the
 * window. The MajorTabPageChanged handler keeps one of the two inner controls visible: the
 * development control for the Development page, the test-type tabs for every other page.
 */
using System;
using System.Windows.Forms;
using BrivoNor.MLD.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.UI.Controls;
using BrivoNor.MLD.UI.Controls.Base;
using BrivoNor.MLD.UI.Controls.BaseJump;
using BrivoNor.MLD.UI.Controls.BenchTest;
using BrivoNor.MLD.UI.Controls.IsometricTest;
using BrivoNor.MLD.UI.Controls.LoadedJump;
using BrivoNor.MLD.UI.Controls.Major;
using BrivoNor.MLD.UI.Controls.ReactiveJump;
using BrivoNor.MLD.UI.Controls.SeriesJump;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.MLD.UI.Forms.Major
{
    /// <summary>
    /// Fenster eines Athleten bzw. einer Untergruppe (Menüaktion OpenCalendarResouce): die Hauptreiter
    /// (MldMajorTabControl) um die Reiter der Testarten mit ihrer Auswertung (MLD bzw. Gruppe) oder um
    /// den Entwicklungsverlauf (Entwicklung, nur für Personen).
    /// </summary>
    public class MldMajorForm : Form
    {
        /// <summary>
        /// The top padding of 36 leaves room above the inner controls; both inner controls dock
        /// Fill and are switched by visibility.
        /// </summary>
        private readonly MldMajorTabControl _majorTabControl = new MldMajorTabControl { Name = "majorTabControl", Dock = DockStyle.Fill, Padding = new Padding(8, 36, 14, 8) };
        private readonly TabControl _testSuiteTabControl = new TabControl { Name = "testSuiteTabControl", Dock = DockStyle.Fill };
        private readonly MldDevelopmentControl _developmentControl = new MldDevelopmentControl { Name = "developmentControl", Dock = DockStyle.Fill, Visible = false };

        public MldMajorForm()
        {
            _majorTabControl.Controls.Add(_testSuiteTabControl);
            _majorTabControl.Controls.Add(_developmentControl);
            Controls.Add(_majorTabControl);
            _majorTabControl.MajorTabPageChanged += (sender, e) =>
            {
                // Only one of the two Fill-docked controls is visible at a time, so they never
                // cover each other.
                _developmentControl.Visible = _majorTabControl.MajorTabPage == MldMajorTabPage.Development;
                _testSuiteTabControl.Visible = !_developmentControl.Visible;
            };
        }

        public void Show(CalendarResourceEntity calendarResource)
        {
            // Person and subgroup come from casting; for a resource of any other type both casts
            // yield null.
            Text = calendarResource.ToString();
            PersonEntity person = calendarResource as PersonEntity;
            SubGroupEntity subGroup = calendarResource as SubGroupEntity;
            MldPerson mldPerson = MldPerson.GetMldPerson(person);
            // Old pages are removed first, so calling Show again replaces the tabs instead of
            // adding a second set.
            _testSuiteTabControl.TabPages.Clear();
            if (mldPerson != null)
            {
                // Only the person branch feeds the development control; for a subgroup it keeps
                // whatever resource it had before.
                _developmentControl.CurrentCalendarResource = person;
                addTestSuitePages(new MldBaseJumpControl(mldPerson), new MldLoadedJumpControlNew(mldPerson), new MldReactiveJumpControl(mldPerson),
                    new MldSeriesJumpTestControl(mldPerson), new MldIsometricTestControl(mldPerson), new MldBenchTestControl(mldPerson));
            }
            else
            {
                addTestSuitePages(new MldBaseJumpControl(subGroup), new MldLoadedJumpControlNew(subGroup), new MldReactiveJumpControl(subGroup),
                    new MldSeriesJumpTestControl(subGroup), new MldIsometricTestControl(subGroup), new MldBenchTestControl(subGroup));
            }
            // A person opens on the MLD page, a subgroup on the Group page.
            _majorTabControl.MajorTabPage = mldPerson != null ? MldMajorTabPage.MLD : MldMajorTabPage.Group;
            Show();
        }

        /// <summary>
        /// Ein Reiter je Testart, in der Reihenfolge der Controls; die Testart setzt jedes Control beim Laden.
        /// </summary>
        private void addTestSuitePages(params JumpControlBase[] controls)
        {
            // controls[i] is paired with testSuites[i], so callers pass at most six controls, in
            // the same order as this array.
            Guid[] testSuites = { TestSuiteEntity.BASE_JUMP_TEST_SUITE, TestSuiteEntity.LOADED_JUMP_TEST_SUITE, TestSuiteEntity.REACTIVE_JUMP_TEST_SUITE,
                TestSuiteEntity.SERIESJUMP_TEST_SUITE, TestSuiteEntity.ISOMETRIC_TEST_SUITE, TestSuiteEntity.BENCH_TEST_SUITE };
            for (int i = 0; i < controls.Length; i++)
            {
                TestSuiteEntity testSuite = TestSuiteDAC.Instance.FindByTestSuiteID(testSuites[i]);
                // If the suite is not found in the database, the tab is titled with the control's
                // class name.
                TabPage page = new TabPage(testSuite != null ? testSuite.ToString() : controls[i].GetType().Name);
                controls[i].Dock = DockStyle.Fill;
                page.Controls.Add(controls[i]);
                _testSuiteTabControl.TabPages.Add(page);
            }
        }
    }
}
