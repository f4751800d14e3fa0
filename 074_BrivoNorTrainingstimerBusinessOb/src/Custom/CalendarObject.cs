/*
 * Declares calendar resource kinds, with Unkown as the default value 0, and a contract for dated
 * calendar items that also exposes a read-only new flag.
 */
using System;

using BrivoNor;
using BrivoNor.Businessobjects;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom
{
    /// <summary>
    /// CalendarResourceTypes
    /// </summary>
    public enum CalendarResourceTypes
    {
        Unkown,
        Person,
        SubGroup
    }

    public interface ICalendarObject
    {
        DateTime StartDate { get; set; }
        DateTime EndDate { get;set; }

        bool IsNew { get; }
    }
}
