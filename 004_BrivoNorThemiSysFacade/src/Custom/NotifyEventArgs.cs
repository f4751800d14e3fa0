/*
 * Carries one progress snapshot raised by NotifyStream: bytes read so far, fraction read (0 to 1),
 * averaged throughput and estimated remaining time.
 */
using System;

namespace BrivoNor.ThemiSys.Facade.Custom
{
    public class NotifyEventArgs : EventArgs
    {
        private int _bytesSent;
        private double _percentage;
        private double _kbDurch;
        private TimeSpan _estimatedDuration = TimeSpan.MinValue;

        /// <summary>
        /// offset is stored as BytesSent; NotifyStream passes its running byte total here.
        /// </summary>
        public NotifyEventArgs(int offset, double percentage, double kbDurch, TimeSpan d)
        {
            _bytesSent = offset;
            _percentage = percentage;
            _estimatedDuration = d;
            _kbDurch = kbDurch;
        }

        /// <summary>
        /// NotifyStream fills this with bytes per second averaged over recent samples, and 0 on its
        /// first report.
        /// </summary>
        public double KbDurch
        {
            get { return _kbDurch; }
            set { _kbDurch = value; }
        }

        public TimeSpan EstimatedDuration
        {
            get { return _estimatedDuration; }
            set { _estimatedDuration = value; }
        }

        public double Percentage
        {
            get { return _percentage; }
            set { _percentage = value; }
        }

        public int BytesSent
        { get { return _bytesSent; } set { _bytesSent = value; } }
    }
}
