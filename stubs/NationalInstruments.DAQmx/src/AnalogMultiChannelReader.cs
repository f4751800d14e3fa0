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

        /// <summary>Der asynchrone Lesevorgang ist sofort fertig, ohne Werte.</summary>
        public IAsyncResult BeginReadMultiSample(int samplesPerChannel, AsyncCallback callback, object state)
        {
            if (_stream.Task.IsDisposed)
                throw new ObjectDisposedException("Task");
            IAsyncResult result = new NoSamplesResult(state);
            if (callback != null)
                callback(result);
            return result;
        }

        public double[,] EndReadMultiSample(IAsyncResult asyncResult)
        {
            return new double[_stream.Task.AIChannels.Count, 0];
        }

        private class NoSamplesResult : IAsyncResult
        {
            private readonly ManualResetEvent _handle = new ManualResetEvent(true);

            public NoSamplesResult(object state)
            {
                AsyncState = state;
            }

            public object AsyncState { get; private set; }

            public WaitHandle AsyncWaitHandle
            {
                get { return _handle; }
            }

            public bool CompletedSynchronously
            {
                get { return true; }
            }

            public bool IsCompleted
            {
                get { return true; }
            }
        }
    }
}
