/*
 * Event data that carries one connection object of any type, set in the constructor and
 * replaceable later through ConnectionObject.
 */
using System;

namespace BrivoNor.Datenbank
{
    public class ConnectionEventArgs : EventArgs
    {
        private Object _connectionObject;

        public ConnectionEventArgs(Object connectionObject)
        {
            this._connectionObject = connectionObject;
        }

        public Object ConnectionObject
        {
            get { return _connectionObject; }
            set { _connectionObject = value; }
        }
    }

    
}
