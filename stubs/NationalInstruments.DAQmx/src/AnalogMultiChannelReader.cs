// Stand-in for NationalInstruments.DAQmx.AnalogMultiChannelReader (NI-DAQmx .NET library): the
// device delivers no samples, so a blocking read ends as the real driver's read timeout does.
using System;
using System.Threading;

namespace NationalInstruments.DAQmx
{
    public class AnalogMultiChannelReader
    {
        private readonly DaqStream _stream;

        public AnalogMultiChannelReader(DaqStream stream)
        {
            _stream = stream;
        }

        public bool SynchronizeCallbacks { get; set; }

        public double[,] ReadMultiSample(int samplesPerChannel)
        {
            Thread.Sleep(_stream.Timeout);
            throw new DaqException("Timeout: no samples were read from the device (-200284).");
        }
    }
}
