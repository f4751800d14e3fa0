/*
 * Reads installed MLD licence numbers from the stored global setting named MLD_LICENCE and reports
 * whether any of them is a valid MLD licence or enables the analyse tool. One shared instance
 * caches the setting and both answers once first computed. The validity checks are done by
 * MLDLicenceManager, one licence at a time. After the stored setting changes, call Reset so the
 * next read reloads it.
 */
using System.Collections.Generic;
using System.Linq;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.LicenceManagement.RsaCore;

namespace BrivoNor.MLD.LicenceManager.BusinessObjects.Custom
{
    public class MldLicence
    {
        private MldLicence()
        {
        }

        private static MldLicence _instance = null;
        /// <summary>
        /// The single instance is created on first access and then reused.
        /// </summary>
        public static MldLicence Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new MldLicence();
                return _instance;
            }
        }

        private GlobalSettingEntity _licSetting = null;
        public GlobalSettingEntity LicenceSetting
        {
            get
            {
                if (_licSetting == null)
                {
                    _licSetting = GlobalSettingDAC.Instance.FindByName("MLD_LICENCE");
                    // When no stored setting exists, an in-memory entity with an empty value is
                    // used, so no licences are found and both flags come out false.
                    if (_licSetting == null)
                    {
                        _licSetting = new GlobalSettingEntity();
                        _licSetting.Name = "MLD_LICENCE";
                        _licSetting.SettingValue = "";
                    }
                }
                return _licSetting;
            }
        }

        /// <summary>
        /// Null means not yet computed; once set, the answer is kept until Reset.
        /// </summary>
        private bool? _isValidMLDLicenceInstalled = null;
        public bool IsValidMLDLicenceInstalled
        {
            get
            {
                if (!_isValidMLDLicenceInstalled.HasValue)
                {

                    // Starts false so that an empty licence list gives false.
                    _isValidMLDLicenceInstalled = false;

                    // Stops at the first licence that passes, so only one valid licence is needed.
                    foreach (string lic in getInstalledLicences())
                    {
                        bool isLicValid = MLDLicenceManager.Instance.IsMLDLicenceNumberValid(lic);
                        if (isLicValid)
                        {
                            _isValidMLDLicenceInstalled = true;
                            break;
                        }
                    }

                }
                return _isValidMLDLicenceInstalled.Value;
            }
        }

        private bool? _isAnalyseToolEnabled = null;
        public bool IsAnalyseToolEnabled
        {
            get
            {
                if (!_isAnalyseToolEnabled.HasValue)
                {
                    // Like the licence check, this is true if any installed licence enables the
                    // tool.
                    _isAnalyseToolEnabled = false;


                    foreach (string lic in getInstalledLicences())
                    {
                        bool isLicValid = MLDLicenceManager.Instance.IsAnalyseToolEnabled(lic);
                        if (isLicValid)
                        {
                            _isAnalyseToolEnabled = true;
                            break;
                        }
                    }

                }
                return _isAnalyseToolEnabled.Value;
            }
        }

        private List<string> getInstalledLicences()
        {
            if (LicenceSetting == null || string.IsNullOrEmpty(LicenceSetting.SettingValue))
                return new List<string>();

            string[] lics = LicenceSetting.SettingValue.Split(',');
            // For example, " A, B,,A " gives ["A", "B"]: parts are trimmed, empty parts dropped,
            // duplicates removed.
            return lics.Select(x => x.Trim()).Where(x => !string.IsNullOrEmpty(x)).Distinct().ToList();
        }

        /// <summary>
        /// Clears all three caches, so the next read reloads the setting and checks the licences
        /// again.
        /// </summary>
        public void Reset()
        {
            _licSetting = null;
            _isAnalyseToolEnabled = null;
            _isValidMLDLicenceInstalled = null;
        }

    }

}
