/*
 * Wraps a readable stream read-only and reports progress while it is consumed. Read counts bytes
 * and, on every tenth call, computes the fraction read, a moving average of throughput and an
 * estimated remaining time, then raises Notify through onNotify. When ControlToSync is set and the
 * read runs on another thread, the event is marshalled onto that control's thread. The inner
 * stream must report Length, and closing or disposing the wrapper closes it too.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System;
using System.IO;
using System.Windows.Forms;

namespace BrivoNor.ThemiSys.Facade.Custom
{
    public class NotifyStream : Stream
    {
        private Stream _inStream;
        private int _currentOffset;
        private Stopwatch _stopwatch;
        /// <summary>
        /// Restarted at each report, so it times only the reads since the previous one.
        /// </summary>
        private Stopwatch _kbstopwatch;

        private int _lastOffset;

        /// <summary>
        /// Cycles 0 to 9 across Read calls so progress is reported only every tenth read.
        /// </summary>
        private int _moduloCounter;

        /// <summary>
        /// Holds at most 20 throughput samples in bytes per second, averaged for each report.
        /// </summary>
        private List<Double> _durchsatz = new List<double>();

        public NotifyStream(Stream stream)
        {
            _inStream = stream;
        }

        public NotifyStream(String filePath)
        {
            _inStream = File.OpenRead(filePath);
        }

        public Control ControlToSync;

        public override bool CanRead
        {
            get { return _inStream.CanRead; }
        }

        public override bool CanSeek
        {
            get { return false; }
        }

        public override bool CanWrite
        {
            get { return false; }
        }

        public override void Flush()
        {
            throw new Exception("This stream does not support writing.");
        }

        public override long Length
        {
            get { return _inStream.Length; }
        }

        public override long Position
        {
            get { return _inStream.Position; }
            set { throw new Exception("This stream does not support setting the Position property."); }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if(_stopwatch == null)
            {
                _stopwatch = Stopwatch.StartNew();
            }
            int readCount = _inStream.Read(buffer, offset, count);
            _currentOffset += readCount;
            _moduloCounter = (_moduloCounter + 1) % 10;
            if (_moduloCounter == 0)
            {
                double durch = 0.0;
                // The first report has no earlier interval, so its throughput stays 0.
                if (_kbstopwatch != null)
                {
                    TimeSpan elSec = _kbstopwatch.Elapsed;

                    if (elSec.TotalSeconds != 0)
                    {
                    // Bytes since the previous report divided by its elapsed seconds, e.g. 500,000
                    // bytes in 0.5 s gives 1,000,000.
                    durch = (_currentOffset - _lastOffset) / _kbstopwatch.Elapsed.TotalSeconds;
                    if(_durchsatz.Count == 20)
                    {
                        _durchsatz.RemoveAt(0);
                    }
                    _durchsatz.Add(durch);
                    double sum = 0.0;
                    foreach (double val in _durchsatz)
                    {
                        double k = (double)val;
                        sum += k;
                    }
                    durch = sum / _durchsatz.Count;
                    }
                }
                _kbstopwatch = Stopwatch.StartNew();
                _lastOffset = _currentOffset;
                double percentage = (double)_currentOffset / (double)_inStream.Length;
                // Average time per byte so far times bytes left: 2 s for 1,000,000 of 4,000,000
                // bytes gives 6 s.
                double estimatedDuration = _stopwatch.Elapsed.TotalSeconds/_currentOffset*(_inStream.Length-_currentOffset);
                // A TimeSpan tick is 100 ns, so 10,000,000 ticks make one second and 6 s becomes
                // 60,000,000 ticks.
                onNotify(_currentOffset, percentage, durch, new TimeSpan((long)(10000000 * estimatedDuration)));
            }
            return readCount;
        }

        public event EventHandler<NotifyEventArgs> Notify;

        protected void onNotify(int offset, double percentage, double kbDurch, TimeSpan d)
        {
            if (Notify == null) return;

            if (ControlToSync != null)
            {
                if (ControlToSync.InvokeRequired)
                {
                    // Invoke blocks until the handler has run on the control's thread, so Read
                    // waits for the UI to update.
                    ControlToSync.Invoke(Notify, this, new NotifyEventArgs(offset, percentage, kbDurch, d));
                    return;
                }
            }
            Notify(this, new NotifyEventArgs(offset, percentage, kbDurch, d));
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new Exception("This stream does not support seeking.");
        }

        public override void SetLength(long value)
        {
            throw new Exception("This stream does not support setting the Length.");
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new Exception("This stream does not support writing.");
        }

        /// <summary>
        /// The wrapper owns the inner stream: Close and Dispose pass through to it.
        /// </summary>
        public override void Close()
        {
            _inStream.Close();
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            _inStream.Dispose();
            base.Dispose(disposing);
        }
    }
}
