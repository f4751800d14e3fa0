/*
 * Attribute allowed only on classes, carrying a settable version string that defaults to empty.
 */
using System;

namespace ObraNex.MLD.DriverBase.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class AlgorithmVersionAttribute: Attribute
    {
        private string _version = "";
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }
    }
}
