/*
 * Exception type with only a parameterless constructor and no added members.
 */
using System;

using System.Windows.Forms;


namespace ObraNex.MLD.DriverBase
{
    public class UsbException : Exception
    {
        public UsbException()
        {
        }
    }
}
