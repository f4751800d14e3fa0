using System;

namespace PridaTo.Attributes
{
    /// <summary>
    /// AlgorithmVersionAttribute attribute, used to identify algorithm versions and types
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class AlgorithmVersionAttribute : Attribute
    {
        /// <summary>
        /// An attribute without Version set reports an empty string.
        /// </summary>
        private string _version = "";
        /// <summary>
        /// The <see cref="Version" /> property holds the version of the
        /// algorithm that is used by the system
        /// </summary>
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

    }
}
