using System;

namespace BrivoNor.VelveLincessCommunication
{
    /// <summary>
    /// Enthält die Eventparameter für den Austausch von Objekten zwischen Prozessen.
    /// </summary>
    [Serializable]
    public class RemoteEventArgs : EventArgs
    {
        /// <summary>
        /// Datenobjekt.
        /// </summary>
        private object _data = null;

        public RemoteEventArgs(object data)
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
