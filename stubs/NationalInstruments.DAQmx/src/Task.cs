// Stand-in for NationalInstruments.DAQmx.Task and its channel/timing collections (NI-DAQmx .NET
// library): keeps the configured channels, nothing is sent to hardware.
using System;
using System.Collections.Generic;

namespace NationalInstruments.DAQmx
{
    public enum AITerminalConfiguration
    {
        Differential,
        Rse
    }

    public enum AIVoltageUnits
    {
        Volts
    }

    public enum SampleClockActiveEdge
    {
        Rising
    }

    public enum SampleQuantityMode
    {
        ContinuousSamples
    }

    public enum TaskAction
    {
        Verify
    }

    public class Task : IDisposable
    {
        private readonly AIChannelCollection _aiChannels = new AIChannelCollection();
        private readonly Timing _timing = new Timing();
        private readonly DaqStream _stream;

        public Task()
        {
            _stream = new DaqStream(this);
        }

        public AIChannelCollection AIChannels
        {
            get { return _aiChannels; }
        }

        public Timing Timing
        {
            get { return _timing; }
        }

        public DaqStream Stream
        {
            get { return _stream; }
        }

        /// <summary>Verify prüft, dass Kanäle angelegt sind.</summary>
        public void Control(TaskAction action)
        {
            // The action is ignored; only an empty channel list fails, unlike real verification of
            // the whole task.
            if (_aiChannels.Count == 0)
                throw new DaqException("Task contains no channels.");
        }

        /// <summary>Start und Stop: ohne Hardware gibt es nichts anzustoßen oder anzuhalten.</summary>
        public void Start()
        {
            if (IsDisposed)
                throw new ObjectDisposedException("Task");
        }

        public void Stop()
        {
        }

        public void Dispose()
        {
            IsDisposed = true;
        }

        internal bool IsDisposed { get; private set; }
    }

    public class AIChannelCollection
    {
        private readonly List<string> _channels = new List<string>();

        public int Count
        {
            get { return _channels.Count; }
        }

        public void CreateVoltageChannel(string physicalChannelName, string nameToAssignChannel,
            AITerminalConfiguration terminalConfiguration, double minimumValue, double maximumValue, AIVoltageUnits units)
        {
            // Only the physical name is kept and no channel object is returned; the other
            // arguments are ignored.
            _channels.Add(physicalChannelName);
        }
    }

    public class Timing
    {
        public void ConfigureSampleClock(string signalSource, double rate, SampleClockActiveEdge activeEdge,
            SampleQuantityMode sampleMode, int samplesPerChannel)
        {
            // Only the rate is checked; the other settings are ignored.
            if (rate <= 0)
                throw new DaqException("Sample rate must be positive.");
        }
    }

    public class DaqStream
    {
        internal DaqStream(Task task)
        {
            Task = task;
        }

        internal Task Task { get; private set; }

        /// <summary>Wie lange ein Lesevorgang auf Werte wartet (ms), wie bei NI 10 s.</summary>
        public int Timeout { get; set; } = 10000;
    }
}
