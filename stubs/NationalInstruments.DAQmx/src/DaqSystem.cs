// Stand-in for NationalInstruments.DAQmx.DaqSystem / Device (NI-DAQmx .NET library): the local
// system knows one simulated USB device "Dev1" with four analog inputs and no signal.
namespace NationalInstruments.DAQmx
{
    public sealed class DaqSystem
    {
        private static readonly DaqSystem _local = new DaqSystem();

        private DaqSystem()
        {
        }

        public static DaqSystem Local
        {
            get { return _local; }
        }

        /// <summary>Namen der angeschlossenen Geräte.</summary>
        public string[] Devices
        {
            get { return new string[] { "Dev1" }; }
        }

        public long DriverMajorVersion
        {
            // A fixed 8 here; the real property reports the installed driver's major version.
            get { return 8; }
        }

        public Device LoadDevice(string deviceName)
        {
            if (deviceName != "Dev1")
                throw new DaqException("Device identifier is invalid: " + deviceName);
            return new Device(deviceName);
        }
    }

    public enum DeviceBusType
    {
        Usb = 12586
    }

    public class Device
    {
        private readonly string _name;

        internal Device(string name)
        {
            _name = name;
        }

        public DeviceBusType BusType
        {
            get { return DeviceBusType.Usb; }
        }

        public string[] AIPhysicalChannels
        {
            // Always four channels here; a real device lists its own inputs.
            get { return new string[] { _name + "/ai0", _name + "/ai1", _name + "/ai2", _name + "/ai3" }; }
        }
    }

    public class DaqException : System.Exception
    {
        public DaqException(string message)
            : base(message)
        {
        }
    }
}
