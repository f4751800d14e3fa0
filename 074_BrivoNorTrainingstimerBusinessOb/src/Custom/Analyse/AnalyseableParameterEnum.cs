/*
 * Lists parameters an analysis can use; members take implicit values 0 to 11 in declaration order,
 * and UNDEFINED is pinned at 99.
 */
using BrivoNor;

using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom.Analyse
{
    /// <summary>
    /// Analyseable parameter
    /// </summary>
    public enum AnalyseableParameterEnum
    {
        ITERATIONS,
        SERIES,
        VALUEUNITS,
        DISTANCE,
        DURATION,
        CURVES,
        DISTANCEINMETER,
        POWER,
        NUMBEROFEXERCISES,
        Effort,
        KILOPONDMETER,
        JUMPHEIGHT,
        UNDEFINED = 99
    }
}
