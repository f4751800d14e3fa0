using System;
using System.Globalization;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.MLD.LicenceManager.BusinessObjects.Custom
{
    /// <summary>
    /// Evaluierungszeit von MLD: beginnt beim ersten Start mit einer Datenbank (GlobalSetting
    /// MLD_EVALUATION_START) und dauert MldLicenceConstants.EVALUATION_PERIOD_DAYS Tage.
    /// </summary>
    public static class MLDEvaluationPeriodUtil
    {
        private const string DATE_FORMAT = "yyyy-MM-dd";

        /// <summary>
        /// Gibt die verbleibenden Evaluierungstage zurück (negativ, wenn die Evaluierungszeit abgelaufen ist).
        /// </summary>
        public static int VerifyEvaluationTime()
        {
            GlobalSettingEntity setting = GlobalSettingDAC.Instance.FindByName(MldLicenceConstants.EVALUATION_START_SETTING_NAME);
            DateTime start;
            if (setting == null)
            {
                start = DateTime.Now.Date;
                setting = new GlobalSettingEntity();
                setting.Name = MldLicenceConstants.EVALUATION_START_SETTING_NAME;
                setting.SettingValue = start.ToString(DATE_FORMAT, CultureInfo.InvariantCulture);
                setting.Save();
            }
            else if (!DateTime.TryParseExact(setting.SettingValue, DATE_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out start))
            {
                // Ein unlesbarer Beginn zählt als abgelaufen.
                return -1;
            }

            // Ein Beginn in der Zukunft (zurückgestellte Uhr) zählt als abgelaufen.
            if (start > DateTime.Now.Date)
                return -1;

            return MldLicenceConstants.EVALUATION_PERIOD_DAYS - (int)DateTime.Now.Date.Subtract(start).TotalDays;
        }
    }
}
