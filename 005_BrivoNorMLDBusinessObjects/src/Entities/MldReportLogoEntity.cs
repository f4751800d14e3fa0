/*
 * Extends the report logo entity with image conversion, change-suppressing writes, a single
 * default flag and a localized display name. LogoAsImage converts through ImageUtil to and from
 * the Logo byte array. Logo skips writes that would not change an existing record. Setting
 * IsDefault to true first clears the flag on every logo that MldReportLogoDAC.Instance.FindAll
 * returns. LocalizedName picks the German or English name from the language that
 * LocalizationManager has chosen.
 */
using System;
using System.Drawing;
using BrivoNor.MLD.BusinessObjects;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using System.Globalization;

namespace BrivoNor.MLD.BusinessObjects.Entities{
		/// <summary>
	/// Die MldReportLogoEntity ist die Business-Klasse .
	/// Sie wird generiert.
	/// </summary>
	[Serializable]
    public class MldReportLogoEntity : MldReportLogoEntityBase{
        /// <summary>
        /// Marks a copied logo as new, so that Save inserts it into the session it was copied into.
        /// </summary>
        public void SetNew()
        {
            // Writes the protected state field directly, so no property setter or change
            // notification is involved.
            this._objectState = BrivoNor.Businessobjects.EObjectState.New;
        }

        #region Constructors
        public MldReportLogoEntity() {
        }

        public MldReportLogoEntity(BrivoNor.Datenbank.Database database)
            : base(database) {
        }

        public MldReportLogoEntity(bool loadingFromDatabase, BrivoNor.Datenbank.Database database)
            : base(loadingFromDatabase, database) {
        }

        public MldReportLogoEntity(BrivoNor.Datenbank.Database database, Guid mldReportLogoID, byte[] logo, string logoName, string logoName_en, bool isDefault, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(database, mldReportLogoID, logo, logoName, logoName_en, isDefault, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) {
        }

        public MldReportLogoEntity(bool loadingFromDatabase, BrivoNor.Datenbank.Database database, Guid mldReportLogoID, byte[] logo, string logoName, string logoName_en, bool isDefault, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(loadingFromDatabase, database, mldReportLogoID, logo, logoName, logoName_en, isDefault, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) {
        }

        public MldReportLogoEntity(MldReportLogoEntityBase _mldReportLogo)
            : base(_mldReportLogo) {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Converts the stored bytes into an Image on each read.
        /// </summary>
        public Image LogoAsImage {
            get {
                return ImageUtil.GetImage(Logo);
            }
            set {
                // A null image is ignored, so this property can never clear the logo.
                if (value == null) return;
                Logo = ImageUtil.GetBytes(value);
            }
        }

        /// <summary>
        /// Only records that are not new get the null and equality checks. A new record always
        /// passes the value straight to base.Logo.
        /// </summary>
        public override byte[] Logo {
            get {
                return base.Logo;
            }
            set {
                if (!IsNew) {
                    // On an existing record a null value is ignored, so the stored logo stays as
                    // it is.
                    if (value == null) return;
                    // Arrays of different lengths skip the comparison and are assigned. For equal
                    // lengths the stored {1,2,3} against an incoming {1,2,3} finds no difference
                    // and returns without a write, while {1,2,4} differs at i=2 and is assigned.
                    if (base.Logo != null && value.Length == base.Logo.Length) {
                        bool isEqual = true;
                        for (int i = 0; i < value.Length; i++) {
                            if (value[i] != base.Logo[i]) {
                                isEqual = false;
                                break;
                            }
                        }
                        if (isEqual) return;
                    }
                }
                base.Logo = value;
            }
        }

        public override void Delete() {
            base.Delete();
        }

        public override void Save() {
            base.Save();
        }

        public override bool IsDefault {
            get {
                return base.IsDefault;
            }
            set {
                if (value) {
                    // Each returned logo is set to false through this same setter, and the false
                    // branch skips the loop, so there is no recursion. These changes stay on the
                    // returned instances and are not saved here.
                    foreach (MldReportLogoEntity logoEntity in MldReportLogoDAC.Instance.FindAll()) {
                        logoEntity.IsDefault = false;
                    }
                }
                
                // Runs after the loop, so this instance ends up with the requested value even if
                // FindAll returned it as well.
                base.IsDefault = value;
            }
        }

        public string LocalizedName {
            get {
                if (!LocalizationManager.Instance.Enabled)
                    return LogoName;
                else {
                    // Compares only the two-letter codes, so any German culture yields "de" and
                    // matches here, returning LogoName.
                    if (LocalizationManager.Instance.ChoosenLanguage.TwoLetterISOLanguageName == CultureInfo.GetCultureInfo("de-AT").TwoLetterISOLanguageName)
                        return LogoName;
                    else if (LocalizationManager.Instance.ChoosenLanguage.TwoLetterISOLanguageName == CultureInfo.GetCultureInfo("en-GB").TwoLetterISOLanguageName && LogoName_en != null)
                        return LogoName_en;
                    else
                        return LogoName;
                }
            }

        }

        #endregion
    }
}
