/*
 * Holds the figures TappingAlgorithm computes for one detected tap: frequencies in taps per second
 * and times in seconds, each being a sample count divided by the sample rate.
 */
namespace ObraNex.MLD.DriverBase.AbstractAlgorithm.Container
{
    public class TappingResultVO
    {
        /// <summary>
        /// Scanner tap count times sample rate, divided by the samples from measurement start to
        /// this tap's end; 5 taps over 2000 samples at 1000 give 2.5.
        /// </summary>
        private double _meanFrquency;
        public double MeanFrquency
        {
            get { return _meanFrquency; }
            set { _meanFrquency = value; }
        }
        private double _highestFrequency;
        public double HighestFrequency
        {
            get { return _highestFrequency; }
            set { _highestFrequency = value; }
        }
        private double _frequency;
        public double Frequency
        {
            get { return _frequency; }
            set { _frequency = value; }
        }
        /// <summary>
        /// Two times the sample rate over the span back to the second-to-last stored tap's end; it
        /// stays zero for the first three taps.
        /// </summary>
        private double _frequencyNTaps;
        public double FrequencyNTaps
        {
            get { return _frequencyNTaps; }
            set { _frequencyNTaps = value; }
        }
        private double _contactTime;
        public double ContactTime
        {
            get { return _contactTime; }
            set { _contactTime = value; }
        }
        private double _minContactTime;
        public double MinContactTime
        {
            get { return _minContactTime; }
            set { _minContactTime = value; }
        }

        /// <summary>
        /// Start and end count from the measurement start, not from the previous tap.
        /// </summary>
        private double _timeStartSEC;
        public double TimeStartSEC
        {
            get { return _timeStartSEC; }
            set { _timeStartSEC = value; }
        }
        private double _timeEndSEC;
        public double TimeEndSEC
        {
            get { return _timeEndSEC; }
            set { _timeEndSEC = value; }
        }

        private bool _isValid = true;
        public bool IsValid
        {
            get { return _isValid; }
            set { _isValid = value; }
        }
        /// <summary>
        /// Stays at this default true when the leg split in TappingAlgorithm throws.
        /// </summary>
        private bool _isLeftLeg = true;
        public bool IsLeftLeg
        {
            get { return _isLeftLeg; }
            set { _isLeftLeg = value; }
        }
        private double _fMax;
        public double FMax
        {
            get { return _fMax; }
            set { _fMax = value; }
        }
        private double _timePauseSEC;
        public double TimePauseSEC
        {
            get { return _timePauseSEC; }
            set { _timePauseSEC = value; }
        }
        /// <summary>
        /// Set to the same value as TimeStartSEC.
        /// </summary>
        private double _tappedTimeSEC;
        public double TappedTimeSEC
        {
            get { return _tappedTimeSEC; }
            set { _tappedTimeSEC = value; }
        }
    }
}
