/*
 * Holds the settings of the install step that shows the licence agreement, which LoadFromXML fills
 * from an XML file through XmlSerializer. Each LicenceAgreementFileVO in the list pairs a language
 * with an RTF file path, and GetLicenseAgreementRTFFilePath picks one by language. The acceptance
 * flag is kept out of the XML and raises PropertyChanged when set through
 * IsLicenceAgreementAccepted, which LicenceAgreementInstallToken listens to.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Installer;
using BrivoNor.Utils.Logger;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;
using BrivoNor.Utils.Files;

namespace BrivoNor.Installer.LicenceAgreement
{
    /// <summary>
    /// Configuration of the install token that displays the Licence Agreement.
    /// </summary>
    public class LicenceAgreementConfigurator : AbstractInstallTokenConfiguration
    {
        /// <summary>
        /// Starts false, so the step counts as incomplete until acceptance is set; XmlIgnore on
        /// both of its properties keeps it out of the XML.
        /// </summary>
        private bool _isLicenceAgreementAccepted = false;
        private string _tokenName = "Licence Agreement";
        private List<LicenceAgreementFileVO> _licenseAgreementFiles;
        private string _licenceAgreementRTFFilePath;
        /// <summary>
        /// Default text, replaced when the XML carries a LicenceInfoString element.
        /// </summary>
        private string _licenceInfoString = "By choosing Accept and clicking Next you are accepting all of the terms and conditions of the BrivoNor End User Licence Agreement.";
        private string _slideHeaderText = "";
        private string _acceptText = "";
        private string _nOAcceptText = "";

        public string TokenName
        {
            get
            {
                return _tokenName;
            }
            set
            {
                _tokenName = value;
            }
        }

        public string NOAcceptText
        {
            get
            {
                return _nOAcceptText;
            }
            set
            {
                _nOAcceptText = value;
            }
        }

        public string AcceptText
        {
            get
            {
                return _acceptText;
            }
            set
            {
                _acceptText = value;
            }
        }

        public string SlideHeaderText
        {
            get
            {
                return _slideHeaderText;
            }
            set
            {
                _slideHeaderText = value;
            }
        }

        public string LicenceInfoString
        {
            get
            {
                return _licenceInfoString;
            }
            set
            {
                _licenceInfoString = value;
            }
        }

        /// <summary>
        /// List of license aggrement RTB files.
        /// </summary>
        [XmlElement("LicenceAgreementFile")]
        public List<LicenceAgreementFileVO> LicenseAgreementFiles
        {
            get
            {
                return _licenseAgreementFiles;
            }
            set
            {
                _licenseAgreementFiles = value;
            }
        }

        [XmlIgnore]
        public bool IsLicenceAgreementAccepted
        {
            get
            {
                return _isLicenceAgreementAccepted;
            }
            set
            {
                _isLicenceAgreementAccepted = value;
                // The install token matches on this exact name, so renaming the string breaks its
                // IsDataComplete update.
                this.OnPropertyChanged("IsLicenceAgreementAccepted");
            }
        }

        [XmlIgnore]
        public bool IsLicenceAgreementNotAccepted
        {
            get
            {
                return !_isLicenceAgreementAccepted;
            }
            set
            {
                // Writes the same field as IsLicenceAgreementAccepted but raises no
                // PropertyChanged, so a change here does not reach the token.
                _isLicenceAgreementAccepted = !value;
            }
        }

        /// <summary>
        /// The search is linear, compares with case-sensitive ordinal string equality and returns
        /// the first match, or "" when no language matches; LicenseAgreementFiles must be non-null
        /// or foreach throws.
        /// </summary>
        public string GetLicenseAgreementRTFFilePath(string language)
        {
            foreach (LicenceAgreementFileVO vo in LicenseAgreementFiles)
            {
                if (vo.Language == language)
                {
                    return vo.FilePath;
                }
            }
            return "";
        }
        
        public string LicenceAgreementRTFFilePath
        {
            get
            {
                // A relative path is joined to Application.StartupPath, for example "C:\App\" with
                // "docs\eula.rtf" gives "C:\App\docs\eula.rtf", and "\docs\eula.rtf" gives the
                // same result.
                if (!string.IsNullOrEmpty(_licenceAgreementRTFFilePath) && Directories.IsRelativePath(_licenceAgreementRTFFilePath))
                {
                    string m_exePath = Application.StartupPath;
                    // Trimming the trailing backslash keeps the join from producing a doubled
                    // separator.
                    string m_strWorkPath = m_exePath.TrimEnd('\\');

                    if (_licenceAgreementRTFFilePath.StartsWith(@"\"))
                    {
                        m_strWorkPath = m_strWorkPath + _licenceAgreementRTFFilePath;
                    }
                    else
                    {
                        m_strWorkPath = m_strWorkPath + @"\" + _licenceAgreementRTFFilePath;
                    }
                    // The field is overwritten, so later reads work from the joined path.
                    _licenceAgreementRTFFilePath = m_strWorkPath;
                }
                return _licenceAgreementRTFFilePath;
            }
            set
            {
                _licenceAgreementRTFFilePath = value;
            }
        }

        /// <summary>
        /// XmlSerializer needs a parameterless constructor; this one supplies a TextLogger.
        /// </summary>
        public LicenceAgreementConfigurator() 
            : this(new TextLogger()) 
        {
            // do nothing
        }

        public LicenceAgreementConfigurator(ILogger iLogger)
            : base(iLogger)
        {
            // do nothing
        }

        /// <summary>
        /// Returns null if the root element does not deserialize to this type, because the cast
        /// uses "as".
        /// </summary>
        static public LicenceAgreementConfigurator LoadFromXML(string p)
        {
            try
            {
                LicenceAgreementConfigurator comp = null; 
                XmlSerializer reader = new XmlSerializer(typeof(LicenceAgreementConfigurator));
                using (StreamReader swReader = new StreamReader(p))
                {
                    comp = reader.Deserialize(swReader) as LicenceAgreementConfigurator;
                }
                return comp;

            }
            catch
            {
                // Any failure, such as a missing file or malformed XML, becomes an IOException
                // naming the path, and the original exception is dropped.
                throw new IOException("Could not load configuration file: " + p);
            }
        }
    }
}
