/*
 * Customizes print preview text so the search dialog name gets a fixed value and every other id
 * keeps the base localizer's string.
 */
using DevExpress.XtraPrinting.Localization;

namespace BrivoNor.BelmeVioCore.RF.DeveloperExpress
{
    public class DefaultLocalizer : DevExpress.XtraPrinting.Localization.PreviewLocalizer
    {
        public override string GetLocalizedString(PreviewStringId id)
        {
            switch (id)
            {
                case PreviewStringId.DialogName_Search:
                    // Returned as is, without consulting the base localizer.
                    return "";
            }
            return base.GetLocalizedString(id);
        }
    }
}
