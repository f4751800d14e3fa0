using System;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.Trainingstimer.BusinessObjects.UnitTests
{
    /// <summary>
    /// The tests here round dates as x.RoundToSqlServerDate(); DBTools offers it as a static method.
    /// </summary>
    internal static class DBToolsExtensions
    {
        internal static DateTime RoundToSqlServerDate(this DateTime date)
        {
            return DBTools.RoundToSqlServerDate(date);
        }

        internal static DateTime? RoundToSqlServerDate(this DateTime? date)
        {
            return DBTools.RoundToSqlServerDate(date);
        }
    }
}
