/*
 * Holds the series jump settings: a load tolerance, a test duration in seconds and an interval
 * duration in seconds, each with a reset to its default. The property setters raise change
 * notifications. SeriesClockConfigurationVO exposes the two durations converted to milliseconds as
 * a lazily built SeriesClockConfigurationVO. Both duration setters drop that cached clock, so the
 * next read rebuilds it from the current values.
 */
using BrivoNor.Businessobjects;

namespace BrivoNor.MLD.BusinessObjects.Custom.Configuration
{
    public class SeriesJumpConfigurationVO : AbstractObject
    {
        private float _loadToleranceDefault = 5.0f; 
        private float _loadTolerance = 5.0f;

        private const int _testDurationSECDefault = 120; 
        private int _testDurationSEC = 120;

        private const float _intervalDurationSECDefault = 2.5f;
        private float _intervalDurationSEC = 2.5f;

        /// <summary>
        /// Cache for SeriesClockConfigurationObj; null means it must be rebuilt on the next read.
        /// </summary>
        private SeriesClockConfigurationVO _seriesClockConfigurationObj = null;

        public SeriesJumpConfigurationVO()
        {
        }

        public int TestDurationSEC
        {
            get { return _testDurationSEC; }
            // Clearing the cached clock here keeps its TestDurationMS from going stale; changing
            // LoadTolerance leaves the clock alone because the clock does not use it.
            set { _testDurationSEC = value; _seriesClockConfigurationObj = null; propertyChanged("TestDurationSEC"); }
        }

        public float IntervalDurationSEC
        {
            get { return _intervalDurationSEC; }
            set { _intervalDurationSEC = value; _seriesClockConfigurationObj = null;  propertyChanged("IntervalDurationSEC"); }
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
                    // The seconds are converted to milliseconds, and the float cast truncates any
                    // fraction of a millisecond. With the defaults, 2.5 s becomes (int)2500f =
                    // 2500 ms and 120 s becomes 120000 ms.
                    _seriesClockConfigurationObj = new SeriesClockConfigurationVO
                    {
                        IntervalDurationMS = (int)(_intervalDurationSEC * 1000f),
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
        /// Assigns through the property, so the reset both notifies and discards the cached clock.
        /// </summary>
        public void ResetIntervalDurationSEC()
        {
            IntervalDurationSEC = _intervalDurationSECDefault;
        }

        public void ResetTestDurationSEC()
        {
            TestDurationSEC = _testDurationSECDefault;
        }
    }
}
