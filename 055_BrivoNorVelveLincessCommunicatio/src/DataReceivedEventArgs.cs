using System;

namespace BrivoNor.VelveLincessCommunication
{
    /// <summary>
    /// Eventargument für erhaltene Daten.
    /// </summary>
    public class DataReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// Enthaltenes Datenobjekt.
        /// </summary>
        private object _data = null;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public DataReceivedEventArgs(object data)
        {
            _data = data;
        }

        /// <summary>
        /// Datenobjekt.
        /// </summary>
        public object Data
        {
            get { return _data; }
            set { _data = value; }
        }
    }
}
