/*
 * Writes, checks and removes an application's entry in the Windows uninstall list under
 * HKEY_LOCAL_MACHINE. Settings live in validated properties, usually filled by XML deserialization
 * in LoadFromXML, which also sets the subkey name to DisplayName_ProductGuid. Install writes most
 * properties as values of that subkey, opening or creating the key once per value and only logging
 * a failed write; Uninstall deletes the whole subkey. CheckAlreadyInstalled and
 * ReadInstallLocationFromRegistry look for an existing entry, but the latter reads through the
 * stored subkey name, so that name must already be set. The install token class below calls
 * Install or Uninstall here and shows the text properties as its names, slides and progress
 * messages.
 */
using System;
using System.Text.RegularExpressions;
using BrivoNor.Installer;
using Microsoft.Win32;
using BrivoNor.Utils.Logger;
using System.Xml.Serialization;
using System.IO;
using System.Globalization;


namespace BrivoNor.Installer.RegistryUninstall
{
    public class RegistryUninstallInfoConfigurator:AbstractInstallTokenConfiguration
    {
        #region Token Propertys
        /// <summary>
        /// These text properties are only read by the install token for progress messages, slide
        /// text and token names; none of them is written to the registry.
        /// </summary>
        private string _installProgressText = "Saving Uninstall information in registry...";

        public string InstallProgressText
        {
            get { return _installProgressText; }
            set { _installProgressText = value; }
        }
        private string _uninstallProgressText = "Deleting Uninstall information in registry...";

        public string UninstallProgressText
        {
            get { return _uninstallProgressText; }
            set { _uninstallProgressText = value; }
        }
        private string _tokenSummarySlideTitle = "Register application";

        public string TokenSummarySlideTitle
        {
            get { return _tokenSummarySlideTitle; }
            set { _tokenSummarySlideTitle = value; }
        }
        private string _tokenSummarySlideDescription = "Writing uninstall information to registry.";

        public string TokenSummarySlideDescription
        {
            get { return _tokenSummarySlideDescription; }
            set { _tokenSummarySlideDescription = value; }
        }
        private string _uninstallTokenName = "Deleting Uninstall Info";

        public string UninstallTokenName
        {
            get { return _uninstallTokenName; }
            set { _uninstallTokenName = value; }
        }
        private string _installTokenName = "Writing Uninstall Info";

        public string InstallTokenName
        {
            get { return _installTokenName; }
            set { _installTokenName = value; }
        }

        #endregion

        #region undefined regKeys

        /// <summary>
        /// Name of the product's subkey below the Uninstall key, built as DisplayName + "_" +
        /// ProductGuid in the Guid's default hyphenated form. Install, Uninstall and LoadFromXML
        /// set it, and readRegVal, writeRegVal and Uninstall's delete all depend on it.
        /// </summary>
        private string _registryPath;

        public string RegistryPath
        {
            get { return _registryPath; }
            set { _registryPath = value; }
        }

        #endregion
        #region defined regKeys

        private string _displayIcon;

        public string DisplayIcon
        {
            get { return _displayIcon; }
            set { _displayIcon = value; }
        }
        private Guid _productGuid;

        public Guid ProductGuid
        {
            get { return _productGuid; }
            set { _productGuid = value; }
        }
        private string _displayName;

        public string DisplayName
        {
            get { return _displayName; }
            set
            {
                // Exactly 63 characters is still accepted; a longer value throws and leaves the
                // previous name unchanged.
                if (value.Length > 63)
                {
                    throw new ArgumentOutOfRangeException("Displayname longer than 63.");
                }
                _displayName = value;
            }
        }
        private string _displayVersion = "1.0.0";

        public string DisplayVersion
        {
            get { return _displayVersion; }

            set
            {
                // checkVersion either returns true or throws, so an invalid value raises the
                // exception and keeps the old version. DisplayVersion is stored as the plain text,
                // unlike Version, VersionMajor and VersionMinor, which are written in hex.
                if (checkVersion(value))
                {
                    _displayVersion = value;
                }
            }
        }
        private string _publisher;

        public string Publisher
        {
            get { return _publisher; }
            set { _publisher = value; }
        }
        private string _versionMinor = "0.0.0";

        public string VersionMinor
        {
            get { return _versionMinor; }

            set
            {
                if (checkVersion(value))
                {
                    _versionMinor = value;
                }
            }
        }
        /// <summary>
        /// Written in hex form, so this default becomes "FF000000".
        /// </summary>
        private string _versionMajor = "255.0.0";

        public string VersionMajor
        {
            get { return _versionMajor; }
            set
            {
                if (checkVersion(value))
                {
                    _versionMajor = value;
                }
            }
        }
        private string _version = "1.0.0";

        public string Version
        {
            get { return _version; }
            set
            {
                if (checkVersion(value))
                {
                    _version = value;
                }
            }
        }
        private string _helpLink;

        public string HelpLink
        {
            get { return _helpLink; }
            set { _helpLink = value; }
        }
        private string _helpTelephone;

        public string HelpTelephone
        {
            get { return _helpTelephone; }
            set { _helpTelephone = value; }
        }
        private DateTime _installDate;

        public DateTime InstallDate
        {
            get { return _installDate; }
            set { _installDate = value; }
        }
        private string _installLocation;

        public string InstallLocation
        {
            get { return _installLocation; }
            // GetFullPath resolves a relative path against the process's current directory at the
            // moment the setter runs, including during XML loading.
            set { _installLocation = Path.GetFullPath(value); }
        }
        private string _installSource;

        public string InstallSource
        {
            get { return _installSource; }
            set { _installSource = Path.GetFullPath(value); }
        }
        private string _uRLInfoAbout;

        public string URLInfoAbout
        {
            get { return _uRLInfoAbout; }
            set { _uRLInfoAbout = value; }
        }
        private string _uRLUpdateInfo;

        public string URLUpdateInfo
        {
            get { return _uRLUpdateInfo; }
            set { _uRLUpdateInfo = value; }
        }
        private string _comments;

        public string Comments
        {
            get { return _comments; }
            set { _comments = value; }
        }
        private string _contact;

        public string Contact
        {
            get { return _contact; }
            set { _contact = value; }
        }
        /// <summary>
        /// Stored as a double but rounded to an int when Install writes it as a DWORD;
        /// Convert.ToInt32 rounds halves to even, so 12.5 becomes 12.
        /// </summary>
        private double _estimatedSize;

        public double EstimatedSize
        {
            get { return _estimatedSize; }
            set { _estimatedSize = value; }
        }
        private int _language;

        public int Language
        {
            get { return _language; }
            set { _language = value; }
        }
        private string _readme;

        public string Readme
        {
            get { return _readme; }
            set { _readme = value; }
        }
        private string _uninstallString;

        public string UninstallString
        {
            get { return _uninstallString; }
            set { _uninstallString = Path.GetFullPath(value); }
        }
        private string _settingsIdentifier;

        public string SettingsIdentifier
        {
            get { return _settingsIdentifier; }
            set { _settingsIdentifier = value; }
        }
        #endregion defined regKeys        
        /// <summary>
        /// Relative to HKEY_LOCAL_MACHINE; every read, write, check and delete in this class opens
        /// it from Registry.LocalMachine.
        /// </summary>
        private static readonly string UNINSTALLREGPATH = @"Software\Microsoft\Windows\CurrentVersion\Uninstall";
        
        //<summary>
        //This class is responsible for installing an uninstall information to the windows registry...
        //</summary>            
        public RegistryUninstallInfoConfigurator():base	(){
		}


        #region helper functions

        /// <summary>
        /// Validates a major.minor.build string and never returns false: it returns true or throws.
        /// The pattern is not anchored, so a dotted digit triple anywhere is enough to pass the
        /// first test, after which the first three dot-separated tokens are parsed and
        /// range-checked; int.Parse throws FormatException for a token with non-digits. Example:
        /// "1.2.3" passes, "256.0.0" throws ArgumentOutOfRangeException.
        /// </summary>
        private bool checkVersion(string value)
        {
            Regex versionPattern = new Regex(@"(\d+\.\d+\.\d+)");
            if (!versionPattern.IsMatch(value))
            {
                throw new FormatException("Version has wrong format. major.minor.build");
            }

            string[] versionTokens = value.Split('.');
            // The limits match the hex widths used in versionStringToHex: 255 fits in two hex
            // digits and 65535 in four, so the packed result is always eight characters.
            if (int.Parse(versionTokens[0]) > 255)
            {
                throw new ArgumentOutOfRangeException("Major version greater than 255");
            }
            if (int.Parse(versionTokens[1]) > 255)
            {
                throw new ArgumentOutOfRangeException("Minor version greater than 255");
            }
            if (int.Parse(versionTokens[2]) > 65535)
            {
                throw new ArgumentOutOfRangeException("Buildnumber greater than 65,535");
            }

            return true;
        }

        /// <summary>
        /// Packs a version into eight uppercase hex digits: two for major, two for minor, four for
        /// build. Example: "1.2.3" gives "01" + "02" + "0003" = "01020003", and "10.0.300" gives
        /// "0A00012C".
        /// </summary>
        private string versionStringToHex(string vers)
        {
        #region comment
            //major version less than or equal to 255
            //minor version less than or equal to 255
            //buildnumber less than or equal to 65,535
        #endregion

            string returnVal;

            if (checkVersion(vers))
            {
                string[] versionTokens = vers.Split('.');

                // Format "X" yields uppercase hex without padding, so 10 becomes "A" and PadLeft
                // makes it "0A".
                string major = (int.Parse(versionTokens[0])).ToString("X");
                major = major.PadLeft(2, '0');

                string minor = (int.Parse(versionTokens[1])).ToString("X");
                minor = minor.PadLeft(2, '0');

                string build = (int.Parse(versionTokens[2])).ToString("X");
                build = build.PadLeft(4, '0');

                returnVal = major + minor + build;
                return returnVal;
            }
            else
            {
                return "00000000";
            }
        }
        #endregion

        #region install and uninstall functions

        /// <summary>
        /// base.Install runs first, then each value is written under the subkey built from the
        /// current DisplayName and ProductGuid. A failed write is only logged, so the method still
        /// returns normally and later values are still written. Unset string properties are null,
        /// which SetValue rejects, so they end up as logged errors instead of stored values.
        /// </summary>
        public override void Install()
        {
            base.Install();
            Logger.LogText("Start writing uninstall information to registry.", "Registry", "install");

            // Rebuilt on every install from the current properties, so any RegistryPath set
            // earlier is replaced.
            _registryPath = _displayName + "_" + ProductGuid.ToString();

            writeRegVal("DisplayIcon", _displayIcon);
            writeRegVal("DisplayName", _displayName);
            writeRegVal("DisplayVersion", _displayVersion);
            writeRegVal("Publisher", _publisher);
            writeRegVal("VersionMinor", versionStringToHex(_versionMinor));
            writeRegVal("VersionMajor", versionStringToHex(_versionMajor));
            writeRegVal("Version", versionStringToHex(_version));
            writeRegVal("HelpLink", _helpLink);
            writeRegVal("HelpTelephone", _helpTelephone);
            // Uses the current local time in day.month.year form, not the InstallDate property.
            writeRegVal("InstallDate", DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));
            writeRegVal("InstallLocation", _installLocation);
            writeRegVal("URLInfoAbout", _uRLInfoAbout);
            writeRegVal("URLUpdateInfo", _uRLUpdateInfo);
            writeRegVal("Comments", _comments);
            writeRegVal("Contact", _contact);
            // Written as DWORD values.
            writeRegVal("EstimatedSize", Convert.ToInt32(_estimatedSize).ToString(CultureInfo.InvariantCulture), RegistryValueKind.DWord);
            // Formatting with the invariant culture keeps the digit text plain, so the registry
            // can convert it back to a 32-bit number when storing the DWORD.
            writeRegVal("Language", _language.ToString(CultureInfo.InvariantCulture), RegistryValueKind.DWord);
            
            writeRegVal("UninstallString", _uninstallString);

            Logger.LogText("Uninstall information created.", "Registry", "install");
        }

        /// <summary>
        /// base.Uninstall runs before the registry entry is removed.
        /// </summary>
        public override void Uninstall()
        {
            base.Uninstall();

            Logger.LogText("Deleting registry keys.", "Registry", "uninstall");

            // Without an earlier Install or LoadFromXML on this instance the path is empty, so it
            // is rebuilt from the properties; the entry is found only if DisplayName and
            // ProductGuid match the values used at install time.
            if (string.IsNullOrEmpty(_registryPath))
            {
                _registryPath = DisplayName + "_" + ProductGuid;
            }

            if (string.IsNullOrEmpty(_registryPath))
            {
                Logger.LogText("Registrypath " + _registryPath + " not found.", "Registry", "uninstall");
            }
            else
            {
                // Removes the product subkey and every value under it in one call.
                deleteRegVal(UNINSTALLREGPATH + @"\" + _registryPath);
            }
        }

        /// <summary>
        /// Returns true when a subkey named DisplayName_ProductGuid exists; with
        /// checkForExactVersion set it also needs the stored Version value to equal the hex form of
        /// Version, e.g. "01020003" for "1.2.3". A missing Version value fails the exact check. It
        /// returns false when no subkey matches. It does not set RegistryPath.
        /// </summary>
        public bool CheckAlreadyInstalled(bool checkForExactVersion)
        {
            //Check if the key is present. It should be the product's name under the Uninstall key
            RegistryKey rk = Registry.LocalMachine;
            // Opened read-only. The using statement covers the whole foreach, so the Uninstall key
            // stays open until a match returns or the loop ends.
            using (RegistryKey subkey = rk.OpenSubKey(UNINSTALLREGPATH, false))
            // The check matches the subkey named DisplayName_ProductGuid, in any case as the registry
            // does. When checkForExactVersion is set, the version must also equal the hex form of Version.
            foreach (string skName in subkey.GetSubKeyNames())
            {
                if (string.Equals(skName, DisplayName + "_" + ProductGuid, StringComparison.OrdinalIgnoreCase))
                {
                    // Each matching product key is closed before the comparison, so the early
                    // return leaves no product key open.
                    RegistryKey product = subkey.OpenSubKey(skName, false);
                    object check = product.GetValue("Version");
                    product.Close();
                    if (!checkForExactVersion || (check!=null && check.ToString() == versionStringToHex(_version)))
                    {                        
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns "" when no entry is found and null when the value cannot be read. The read goes
        /// through RegistryPath, so that path must already be set by LoadFromXML, Install or
        /// Uninstall; CheckAlreadyInstalled does not set it.
        /// </summary>
        public string ReadInstallLocationFromRegistry()
        {
            if (CheckAlreadyInstalled(false))
            {
                return readRegVal("InstallLocation");
            }

            return "";
        }

        #endregion

        #region registry read and write function
        /// <summary>
        /// A missing subkey or value makes the chained calls throw; the catch logs the error and
        /// returns null instead of passing the exception on.
        /// </summary>
        private string readRegVal(string regKey)
        {
            try
            {
                RegistryKey registryKey = Registry.LocalMachine;
                var regPath = UNINSTALLREGPATH + @"\" + _registryPath;
                RegistryKey key;
                key = registryKey.OpenSubKey(regPath, false);
                using (key)
                {
                    string val = key.GetValue(regKey).ToString();
                    key.Close();
                    return val;
                }

            }
            catch
            {
                Logger.LogText("Error: Could not read key " + UNINSTALLREGPATH + @"\" + regKey, "Registry", "install");
                return null;
            }
        }
        /// <summary>
        /// Write string values to registry ( REG_SZ )
        /// </summary>
        /// <param name="regKey">Reg Key Name</param>
        /// <param name="wert">Value</param>
        private void writeRegVal(string regKey, string wert)
        {
            // All string values go through this overload as REG_SZ; only EstimatedSize and
            // Language pass a DWORD kind explicitly.
            writeRegVal(regKey, wert, RegistryValueKind.String);
        }

        /// <summary>
        /// Opens the product key for writing and creates it on the first value, so a fresh install
        /// builds the subkey from nothing. Any exception, such as a null value or denied access to
        /// HKEY_LOCAL_MACHINE, is caught and only logged.
        /// </summary>
        private void writeRegVal(string regKey, string wert, RegistryValueKind valueKind)
        {
            var regPath = UNINSTALLREGPATH + @"\" + _registryPath;
            try
            {
                RegistryKey registryKey = Registry.LocalMachine;
                RegistryKey key = registryKey.OpenSubKey(regPath, true);
                if (key == null)
                {
                    //create key if it doesnt exists
                    key = registryKey.CreateSubKey(regPath);
                }
                using (key)
                {
                    key.SetValue(regKey, wert, valueKind);
                    key.Close();
                }

            }
            catch
            {
                Logger.LogText("Error: Could not write key " + regPath + @"\" + regKey, "Registry", "install");
            }
        }

        /// <summary>
        /// Only ArgumentException, which DeleteSubKeyTree raises for a missing subkey, is caught
        /// here. Other exceptions, such as denied access, reach the caller of Uninstall.
        /// </summary>
        private void deleteRegVal(string regKey)
        {
            try
            {
                RegistryKey registryKey = Registry.LocalMachine;
                // Removes the whole product subkey with all values; a missing key is only
                // logged.
                registryKey.DeleteSubKeyTree(regKey);
            }
            catch (ArgumentException)
            {
                Logger.LogText("Error: Could not delete key " + regKey, "Registry", "install");
            }
        }
        #endregion

        #region serialization

        /// <summary>
        /// XmlSerializer fills public read/write properties through their setters, so the
        /// DisplayName length check, the version checks and GetFullPath all run while the file is
        /// read. Any failure, including a missing file, is rethrown as IOException naming the path,
        /// without the original exception.
        /// </summary>
        public static RegistryUninstallInfoConfigurator LoadFromXML(string path)
        {
            RegistryUninstallInfoConfigurator rreg = new RegistryUninstallInfoConfigurator();
            try
            {
                XmlSerializer formatter = new XmlSerializer(typeof(RegistryUninstallInfoConfigurator));
                using (StreamReader rd = new StreamReader(path))
                {
                    rreg = formatter.Deserialize(rd) as RegistryUninstallInfoConfigurator;
                }
                // Recomputed after loading, so a RegistryPath stored in the XML file is replaced
                // by DisplayName + "_" + ProductGuid.
                rreg.RegistryPath = rreg.DisplayName + @"_" + rreg.ProductGuid;


            }
            catch
            {
                throw new IOException("Could not load configuration file: " + path);
            }

            return rreg;
        }


        #endregion 
    }
}
