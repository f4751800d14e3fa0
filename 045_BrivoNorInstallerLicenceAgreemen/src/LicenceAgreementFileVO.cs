/*
 * Maps one LicenceAgreementFile XML element: the Language attribute selects it, and the element's
 * text is the file path. For example, Language="en" with text "eula.rtf". Both values default to
 * empty strings.
 */
using System.Xml.Serialization;

namespace BrivoNor.Installer.LicenceAgreement
{
    /// <summary>
    /// License agreement file.
    /// </summary>
    public class LicenceAgreementFileVO
    {
        private string _language = "";

        private string _filePath = "";
        
        [XmlText]
        public string FilePath
        {
            get
            {
                return _filePath;
            }
            set
            {
                _filePath = value;
            }
        }

        [XmlAttribute]
        public string Language
        {
            get
            {
                return _language;
            }
            set
            {
                _language = value;
            }
        }
    }
}
