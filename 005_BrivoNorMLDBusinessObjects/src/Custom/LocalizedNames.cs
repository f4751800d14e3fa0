using System.Globalization;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;

namespace BrivoNor.MLD.BusinessObjects.Custom
{
    /// <summary>
    /// Wählt den Namen in der Sprache der Oberfläche aus den Spalten Name, Name_en, Name_fr und Name_it
    /// (wie MldReportLogoEntity.LocalizedName): Deutsch und jede fehlende Übersetzung geben Name.
    /// </summary>
    internal static class LocalizedNames
    {
        public static string Get(string name, string name_en, string name_fr, string name_it)
        {
            if (!LocalizationManager.Instance.Enabled || LocalizationManager.Instance.ChoosenLanguage == null)
                return name;
            string language = LocalizationManager.Instance.ChoosenLanguage.TwoLetterISOLanguageName;
            string localized = null;
            if (language == CultureInfo.GetCultureInfo("en-GB").TwoLetterISOLanguageName)
                localized = name_en;
            else if (language == CultureInfo.GetCultureInfo("fr-FR").TwoLetterISOLanguageName)
                localized = name_fr;
            else if (language == CultureInfo.GetCultureInfo("it-IT").TwoLetterISOLanguageName)
                localized = name_it;
            return string.IsNullOrEmpty(localized) ? name : localized;
        }
    }
}
