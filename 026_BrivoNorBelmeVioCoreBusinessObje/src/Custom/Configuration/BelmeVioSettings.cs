/*
 * Holds four user interface settings that BelmeVioAppConfig reads and writes as an XML file
 * through XmlSerializer, one element per public property. XmlSerializer needs the public
 * parameterless constructor. Because the fields start at their defaults, an element missing from
 * the file leaves that setting at its default.
 */
using System.Xml.Serialization;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Custom.Configuration
{
    public class BelmeVioSettings
    {
        #region CONST DECLARATION
        private const bool DEFAULTMINIMIZETOSYSTRAY = false;
        /// <summary>
        /// This constant is used by the field initializer and by SetToDefault, so a new instance
        /// and a reset one agree.
        /// </summary>
        private const int DEFAULTDOCKAREAWIDTH = 210;
        private const bool DEFAULTPINMENUPANE = false;
        private const bool DEFAULTPINSEARCHRESULTPANE = false;
        #endregion

        #region ATTRIBUTES

        private bool _minimizeToSysTray;
        /// <summary>
        /// Only the width needs an initializer; the bool fields start as false, which is what their
        /// default constants hold.
        /// </summary>
        private int _dockAreaWidth = DEFAULTDOCKAREAWIDTH;
        private bool _pinMenuPane;
        private bool _pinSearchResultPane;

        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// Public Constructor
        /// </summary>
        public BelmeVioSettings()
        {
        }
        #endregion

        /// <summary>
        /// Gets or sets a bool indicating whether the app ablows to minimize to systray
        /// </summary>
        [XmlElement()]
        public bool MinimizeToSysTray
        {
            get { return _minimizeToSysTray; }
            set { _minimizeToSysTray = value; }
        }

        /// <summary>
        /// Gets or sets the dockarea width
        /// </summary>
        [XmlElement()]
        public int DockAreaWidth
        {
            get { return _dockAreaWidth; }
            set { _dockAreaWidth = value; }
        }

        [XmlElement()]
        public bool PinMenuPane
        {
            get { return _pinMenuPane; }
            set
            {
                _pinMenuPane = value;
            }
        }

        [XmlElement()]
        public bool PinSearchResultPane
        {
            get { return _pinSearchResultPane; }
            set { _pinSearchResultPane = value; }
        }

        /// <summary>
        /// Sets Settings to defaul values
        /// </summary>
        internal void SetToDefault()
        {
            // Runs from BelmeVioAppConfig.SetDefaultSettings, which writes the file afterwards;
            // calling this alone changes only the object in memory.
            this.MinimizeToSysTray = DEFAULTMINIMIZETOSYSTRAY;
            this.DockAreaWidth = DEFAULTDOCKAREAWIDTH;
            this.PinMenuPane = DEFAULTPINMENUPANE;
            this.PinSearchResultPane = DEFAULTPINSEARCHRESULTPANE;
        }
    }
}
