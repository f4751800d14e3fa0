/*
 * Holds one device's settings, with defaults that apply until a caller overwrites them;
 * IsNOTDefect is the negated view of IsDefect.
 */
namespace ObraNex.MLD.DriverBase
{
    public class DeviceConfiguration
    {
        private string _deviceConfigurationID = "Configuration undefined";
        public string DeviceConfigurationID
        {
            set { _deviceConfigurationID = value; }
            get { return _deviceConfigurationID; }
        }
        private string _deviceName = "No Devicename";
        public string DeviceName
        {
            set { _deviceName = value; }
            get { return _deviceName; }
        }
        private bool _isLeft = false;
        public bool IsLeft
        {
            set { _isLeft = value; }
            get { return _isLeft; }
        }
        /// <summary>
        /// Defaults to uint.MaxValue.
        /// </summary>
        private uint _devID = 0xFFFFFFFF;
        public uint DevID
        {
            set { _devID = value; }
            get { return _devID; }
        }
        /// <summary>
        /// The array properties store and return the array reference itself, so changing an element
        /// through the getter changes this configuration's values.
        /// </summary>
        private double[] _geometrieParameter = new double[] { 0.8, 0.6, 0.67, 0.47 };
        public double[] GeometrieParameter
        {
            set { _geometrieParameter = value; }
            get { return _geometrieParameter; }
        }
        /// <summary>
        /// SampleRate defaults to 1000, and ChannelList to the four channels 0 to 3.
        /// </summary>
        private int _sampleRate = 1000;
        public int SampleRate
        {
            set { _sampleRate = value; }
            get { return _sampleRate; }
        }
        private int[] _channelList = new int[] { 0, 1, 2, 3 };
        public int[] ChannelList
        {
            set { _channelList = value; }
            get { return _channelList; }
        }
        private double _defaultAmpSetting = 1;
        public double DefaultAmpSetting
        {
            set { _defaultAmpSetting = value; }
            get { return _defaultAmpSetting; }
        }
        private int _defaultOutputDataStreamLength = 10000;
        public int DefaultOutputDataStreamLength
        {
            set { _defaultOutputDataStreamLength = value; }
            get { return _defaultOutputDataStreamLength; }
        }
        private double _defaultOffsetSampleTime = 0.5;
        public double DefaultOffsetSampleTime
        {
            set { _defaultOffsetSampleTime = value; }
            get { return _defaultOffsetSampleTime; }
        }
        /// <summary>
        /// DefaultOffsetSetting and SWMainVersion default to zero, and LowPassFilterFilterParameter
        /// to null, so readers must handle a missing array.
        /// </summary>
        private double _defaultOffsetSetting;
        public double DefaultOffsetSetting
        {
            set { _defaultOffsetSetting = value; }
            get { return _defaultOffsetSetting; }
        }
        private float[] _lowPassFilterFilterParameter;
        public float[] LowPassFilterFilterParameter
        {
            set { _lowPassFilterFilterParameter = value; }
            get { return _lowPassFilterFilterParameter; }
        }
        private int _sWMainVersion;
        public int SWMainVersion
        {
            set { _sWMainVersion = value; }
            get { return _sWMainVersion; }
        }
        private int _sWSubVersion = 50;
        public int SWSubVersion
        {
            set { _sWSubVersion = value; }
            get { return _sWSubVersion; }
        }
        /// <summary>
        /// Defaults to false here, while TappingAlgorithm treats a system as one-plate until its
        /// own IsOnePlateSystem is set.
        /// </summary>
        private bool _isOnePlateSystem = false;
        public bool IsOnePlateSystem
        {
            get { return _isOnePlateSystem; }
            set
            {
                _isOnePlateSystem = value;
            }
        }
        private bool _isDefect = false;
        public bool IsDefect
        {
            get { return _isDefect; }
            set { _isDefect = value; }
        }
        /// <summary>
        /// Reads and writes the same field as IsDefect, negated; setting either one changes both.
        /// </summary>
        public bool IsNOTDefect
        {
            get { return !IsDefect; }
            set
            {
                this.IsDefect = !value;
            }
        }
    }
}
