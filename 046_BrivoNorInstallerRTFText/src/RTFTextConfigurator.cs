/*
 * Holds the settings for an introductory rich-text installer step: a title, a path to an RTF file
 * and a notice text. Each setting has a built-in default that stays in place unless an XML file
 * supplies another value through LoadFromXML.
 */
using System;

namespace BrivoNor.Installer.RTFText
{
    public class RTFTextConfigurator : AbstractInstallTokenConfiguration
    {
        private String _rtfFilePath = "\\Dateien\\Introduction.rtf";
        private String _errorText = 
            "This program is protected by copyright laws and international treaties. © Sample Vendor Corp." + Environment.NewLine + "www.sample-vendor.example";
        private String _tokenTitle = "Introduction";

        /// <summary>
        /// Builds an instance by XML deserialization of this whole class, so each public property
        /// can be set from the file.
        /// </summary>
        public static RTFTextConfigurator LoadFromXML(String path)
        {
            RTFTextConfigurator o;
            try
            {
                System.Xml.Serialization.XmlSerializer s =
                    new System.Xml.Serialization.XmlSerializer(typeof(RTFTextConfigurator));

                using (System.IO.StreamReader r = new System.IO.StreamReader(path))
                    o = s.Deserialize(r) as RTFTextConfigurator;
            }
            catch
            {
                // Any failure, such as a missing file or malformed XML, is rethrown as an
                // IOException naming only the path, and the inner exception is dropped.
                throw new System.IO.IOException("Could not load configuration file: " + path);
            }
            return o;
        }

        public String TokenTitle
        {
            get { return _tokenTitle; }
            set { _tokenTitle = value; }
        }
        public String RtfFilePath
        {
            get { return _rtfFilePath; }
            set { _rtfFilePath = value; }
        }
        public String ErrorText
        {
            get { return _errorText; }
            set { _errorText = value; }
        }
    }
}
