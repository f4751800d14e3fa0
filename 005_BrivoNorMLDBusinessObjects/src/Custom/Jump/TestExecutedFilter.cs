using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Custom.Jump
{
    /// <summary>
    /// Auswahl der Tests für Auswertungen: Leistungsfilter, nur Tests im Profil, Testsuite, nur
    /// abgeschlossene Tests und Person; ein nicht gesetztes Kriterium schränkt nicht ein.
    /// </summary>
    public class TestExecutedFilter
    {
        public TestExecutedFilter()
        {
        }

        public TestExecutedFilter(PerformanceFilterEntity performanceFilter, bool onlyTestsInProfile, TestSuiteEntity testSuite)
            : this(performanceFilter, onlyTestsInProfile, testSuite, false)
        {
        }

        public TestExecutedFilter(PerformanceFilterEntity performanceFilter, bool onlyTestsInProfile, TestSuiteEntity testSuite, bool onlyUseCompletedTests)
        {
            PerformanceFilter = performanceFilter;
            OnlyTestsInProfile = onlyTestsInProfile;
            TestSuite = testSuite;
            OnlyUseCompletedTests = onlyUseCompletedTests;
        }

        public PerformanceFilterEntity PerformanceFilter { get; set; }
        public bool OnlyTestsInProfile { get; set; }
        public TestSuiteEntity TestSuite { get; set; }
        public bool OnlyUseCompletedTests { get; set; }
        public PersonEntity PersonEntity { get; set; }
    }
}
