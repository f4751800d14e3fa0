using System;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;

namespace BrivoNor.MLD.Starter
{
    public class FastUserRightsManager : UserRightsManager
    {
        /// <summary>
        /// Opening the calendar resource view is always allowed; all other menu actions use the default rights check.
        /// </summary>
        public override bool HasRight(CfgMenuActionEntity menuAction)
        {
            // The name is lowercased and trimmed before comparing, so casing or surrounding spaces
            // in the configured action name do not matter; a null or empty name falls through to
            // the base check.
            if (!string.IsNullOrEmpty(menuAction.ActionName) && menuAction.ActionName.ToLower().Trim() == "opencalendarresouce")
                return true;
            else
                return base.HasRight(menuAction);
        }
    }
}
