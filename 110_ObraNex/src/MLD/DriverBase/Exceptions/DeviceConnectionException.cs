/*
 * Exception that carries only a message, for device connection failures.
 */
using System;

namespace ObraNex.MLD.DriverBase.Exceptions
{
    public class DeviceConnectionException : Exception
    {
        public DeviceConnectionException(string msg) : base(msg) { }
    }
}
