using System;
using System.Windows;

using BrivoNor;
using BrivoNor.Businessobjects;


namespace BrivoNor.Trainingstimer.BusinessObjects.Custom.WeekMonthSummary
{
    /// <summary>
    /// Enum WeekSummaryEnum
    /// </summary>
    public enum WeekSummaryEnum
    {
        /// <summary>
        /// Values are set explicitly, so reordering members keeps their numbers.
        /// </summary>
        WeekSummaryWellBeing = 0,
        WeekSummaryCategory = 1,
        WeekSummaryMld = 2,
        // No summary type chosen.
        Team = 3
    }
}
