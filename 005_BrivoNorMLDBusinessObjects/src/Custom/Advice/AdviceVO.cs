/*
 * Holds an advice's parameter reference, display color and title in four languages. Title is
 * resolved each time it is read from the localization manager's current language. German is the
 * fallback when localization is disabled, when the language is not one of the four, or when that
 * language's title is null. There is no shared state or required call order beyond setting the
 * fields before reading them.
 */
using System.Drawing;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Custom.Advice
{
    /// <summary>
    /// This value object specifies an advice.
    /// </summary>
    public class AdviceVO
    {
        #region attributes

        /// <summary>
        /// Parameter this advice refers to; stays null until assigned.
        /// </summary>
        private ParameterEntity _parameterObj = null;
        private string _titleDE = null;
        private string _titleEN = null;
        private string _titleIT = null;
        private string _titleFR = null;
        /// <summary>
        /// Color.Empty marks that no color has been assigned yet.
        /// </summary>
        private Color _color = Color.Empty;

        #endregion

        #region getters and setters

        /// <summary>
        /// Gets or sets a parameter reference.
        /// </summary>
        public ParameterEntity ParameterObj {
            get {
                return this._parameterObj;
            }
            set {
                this._parameterObj = value;
            }
        }

        /// <summary>
        /// Gets or sets a color.
        /// </summary>
        public Color Color {
            get {
                return this._color;
            }
            set {
                this._color = value;
            }
        }


        /// <summary>
        /// Gets a title in the chosen language.
        /// </summary>
        public string Title {
            get {

                // With localization disabled, the German title is returned even if other
                // translations are set.
                if (!BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization.LocalizationManager.Instance.Enabled)
                {
                    return _titleDE;
                }
                else
                {
                    // Only two-letter ISO names are compared, so any German culture such as de-DE
                    // or de-CH matches "de". This branch returns _titleDE even when it is null.
                    if (BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization.LocalizationManager.Instance.ChoosenLanguage.TwoLetterISOLanguageName ==
                        System.Globalization.CultureInfo.GetCultureInfo("de-AT").TwoLetterISOLanguageName)
                    {
                        return _titleDE;
                    }
                    else if (BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization.LocalizationManager.Instance.ChoosenLanguage.TwoLetterISOLanguageName ==
                        System.Globalization.CultureInfo.GetCultureInfo("en-GB").TwoLetterISOLanguageName && _titleEN != null)
                    {
                        // English is returned only when _titleEN is non-null. For example, with
                        // en-US chosen, "en" matches and a set English title is returned. With
                        // _titleEN null, the later checks fail for "en" and the German title is
                        // returned.
                        return _titleEN;
                    }
                    else if (BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization.LocalizationManager.Instance.ChoosenLanguage.TwoLetterISOLanguageName ==
                        System.Globalization.CultureInfo.GetCultureInfo("fr-FR").TwoLetterISOLanguageName && _titleFR != null)
                    {
                        return _titleFR;
                    }
                    else if (BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization.LocalizationManager.Instance.ChoosenLanguage.TwoLetterISOLanguageName ==
                        System.Globalization.CultureInfo.GetCultureInfo("it-IT").TwoLetterISOLanguageName && _titleIT != null)
                    {
                        // A null Italian title falls through to the German fallback, as with
                        // French and English.
                        return _titleIT;
                    }
                    else
                        return TitleDE;
                }
            }
        }

        /// <summary>
        /// Gets or sets a italian title.
        /// </summary>
        public string TitleIT {
            get {
                // Returns the raw Italian value with no fallback, unlike Title.
                return this._titleIT;
            }
            set {
                this._titleIT = value;
            }
        }

        /// <summary>
        /// Gets or sets a english title.
        /// </summary>
        public string TitleEN {
            get {
                return this._titleEN;
            }
            set {
                this._titleEN = value;
            }
        }

        /// <summary>
        /// Gets or sets a german title
        /// </summary>
        public string TitleDE {
            // Setting this also changes what Title returns for every language that lacks its own
            // translation.
            get {
                return this._titleDE;
            }
            set {
                this._titleDE = value;
            }
        }

        /// <summary>
        /// Gets or sets a french title.
        /// </summary>
        public string TitleFR {
            get {
                return this._titleFR;
            }
            set {
                this._titleFR = value;
            }
        }

        #endregion
    }
}
