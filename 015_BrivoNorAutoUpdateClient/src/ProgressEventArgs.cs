using System;

namespace BrivoNor.AutoUpdate.Client
{
    /// <summary>Fortschritt beim Laden eines Update-Pakets (Länge bzw. gelesene Bytes).</summary>
    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(long value)
        {
            Value = value;
        }

        public long Value { get; private set; }
    }
}
