/*
 * Lets any string be translated as text.Translate(), using the shared LocalizationManager
 * instance.
 */
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;

namespace BrivoNor.MLD.BusinessObjects.Custom
{
    public static class StringExtensions
    {
        /// <summary>
        /// Succinct equivalent to <code>LocalizationManager.Instance.Translate(someLocalizationKeyString)</code>
        /// </summary>
        public static string Translate(this string text)
        {
            // A null key returns null without calling the LocalizationManager.
            if (text == null) return null;

            return LocalizationManager.Instance.Translate(text);
        }
    }
}
