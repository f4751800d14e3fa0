/*
 * Carries a test length, an interval length and a hold time in milliseconds as plain get/set
 * pairs. It does not derive from AbstractObject and raises no change notifications, so a holder
 * that changes the source durations must build a new instance.
 */
namespace BrivoNor.MLD.BusinessObjects.Custom.Configuration
{
    public class SeriesClockConfigurationVO
    {
        private int _testDurationMS = 0;
        private int _intervalDurationMS = 0;

        /// <summary>
        /// Neither SeriesJumpConfigurationVO nor TappingConfigurationVO sets this when building a
        /// clock, so clocks made by them keep 1000 ms.
        /// </summary>
        private int _zeroSecondsToHoldinMS = 1000;

        public SeriesClockConfigurationVO()
        {
        }

        public int TestDurationMS
        {
            get { return _testDurationMS; }
            set { _testDurationMS = value; }
        }

        public int IntervalDurationMS
        {
            get { return _intervalDurationMS; }
            set { _intervalDurationMS = value; }
        }

        public int ZeroSecondsToHoldinMS
        {
            get { return _zeroSecondsToHoldinMS; }
            set { _zeroSecondsToHoldinMS = value; }
        }
    }
}
