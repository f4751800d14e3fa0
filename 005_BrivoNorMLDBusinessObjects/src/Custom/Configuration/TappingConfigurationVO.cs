/*
 * Holds the tapping test's load tolerance and test duration in seconds, with resets to their
 * defaults. The setters raise change notifications. SeriesClockConfigurationObj is a lazily built
 * millisecond clock that the duration setter invalidates. The clock's interval and test lengths
 * both come from the single test duration.
 */
using BrivoNor.Businessobjects;

namespace BrivoNor.MLD.BusinessObjects.Custom.Configuration
{
    public class TappingConfigurationVO : AbstractObject
    {
        /// <summary>
        /// This default is static, so every instance shares it; the current tolerance itself is per
        /// instance.
        /// </summary>
        private static float _loadToleranceDefault = 5.0f;
        private float _loadTolerance = 5.0f;

        private const int _testDurationSECDefault = 10;
        private int _testDurationSEC = 10;

        private SeriesClockConfigurationVO _seriesClockConfigurationObj = null;

        public TappingConfigurationVO()
        {
        }

        public int TestDurationSEC
        {
            get { return _testDurationSEC; }
            // Dropping the cached clock makes the next SeriesClockConfigurationObj read rebuild it
            // with the new duration.
            set { _testDurationSEC = value; _seriesClockConfigurationObj = null;  propertyChanged("TestDurationSEC"); }
        }

        public float LoadTolerance
        {
            get { return _loadTolerance; }
            set { _loadTolerance = value; propertyChanged("LoadTolerance"); }
        }

        public SeriesClockConfigurationVO SeriesClockConfigurationObj
        {
            get {
                if (_seriesClockConfigurationObj == null)
                {
                    // Interval and test length are given the same value, so one interval spans the
                    // whole test. With the default of 10 s, both become 10000 ms.
                    _seriesClockConfigurationObj = new SeriesClockConfigurationVO
                    {
                        IntervalDurationMS = ((int)_testDurationSEC) * 1000,
                        TestDurationMS = (_testDurationSEC) * 1000
                    };
                }

                return _seriesClockConfigurationObj;
            }
        }

        public void ResetLoadTolerance()
        {
            LoadTolerance = _loadToleranceDefault;
        }

        /// <summary>
        /// Resets TestDurationSEC to 10 seconds through the property, which also notifies and
        /// clears the cached clock.
        /// </summary>
        public void ResetTestDurationMS()
        {
            TestDurationSEC = _testDurationSECDefault;
        }
    }
}
