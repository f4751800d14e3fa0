/*
 * Supplies the user ID for audit fields: entity properties such as ObjectCreatedUserID name
 * CurrentUserCalculator in their InsertValue and SaveValue attributes.
 */
using System;

using BrivoNor.Businessobjects.Attributes;

using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Calculators
{
    public class CurrentUserCalculator : IValueCalculator
    {
        public object CalculateValue()
        {
            if (UserRightsManager.Instance.CurrentUser != null)
            {
                return UserRightsManager.Instance.CurrentCfgUser.CfgUserID;
            }
            else
            {
                // With nobody logged in, the value is the empty GUID.
                return System.Guid.Empty;
            }
        }
    }
}
