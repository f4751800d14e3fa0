/*
 * Holds the connection settings that BelmeVioEnvironment writes to and reads from its XML config
 * file through XmlSerializer. DatabaseAssemblyName, ConnectionType and LogonMode become attributes
 * of the root element, and the other three properties become child elements. Each property reads
 * and writes its backing field unchanged, so the defaults come from the field initialisers.
 */
using BrivoNor.Datenbank;
using System.Xml.Serialization;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Custom
{
    public class BelmeVioCoreConfig
    {
        private EConnectionType _connectionType;
        private bool _isChangeConnectionAllowed = false;
        private string _databaseAssemblyName = "";
        /// <summary>
        /// Direct stays in effect unless the file or the calling code sets another logon mode.
        /// </summary>
        private LogonMode _logonMode = LogonMode.Direct;
        private bool _isModified = false;
        private string _connectionInformation = "";

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances while
        /// deserialising.
        /// </summary>
        public BelmeVioCoreConfig()
        {
        }

        [XmlAttribute]
        public string DatabaseAssemblyName
        {
            get { return _databaseAssemblyName; }
            set { _databaseAssemblyName = value; }
        }

        [XmlAttribute]
        public EConnectionType ConnectionType
        {
            get { return _connectionType; }
            set { _connectionType = value; }
        }

        [XmlAttribute]
        public LogonMode LogonMode
        {
            get { return _logonMode; }
            set { _logonMode = value; }
        }

        [XmlElement]
        public string ConnectionInformation
        {
            get { return _connectionInformation; }
            set { _connectionInformation = value; }
        }

        [XmlElement]
        public bool IsChangeConnectionAllowed
        {
            get { return _isChangeConnectionAllowed; }
            set { _isChangeConnectionAllowed = value; }
        }

        [XmlElement]
        public bool IsModified
        {
            get { return _isModified; }
            set { _isModified = value; }
        }
    }
}
