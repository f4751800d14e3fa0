/*
 * Defines a serializable entity for a calendar resource's free text on a given date. Every
 * constructor only forwards its arguments to CalendarDayFreeTextEntityBase, which holds the fields
 * and database handling.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities.Base;

namespace BrivoNor.Trainingstimer.BusinessObjects.Entities
{
    [Serializable]
    public class CalendarDayFreeTextEntity : CalendarDayFreeTextEntityBase
    {
        public CalendarDayFreeTextEntity() : base()
        {
        }

        public CalendarDayFreeTextEntity(Database database) : base(database)
        {
        }

        public CalendarDayFreeTextEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
        {
        }

        /// <summary>
        /// Builds an entity from explicit ID, resource, date and text values without the loading
        /// flag.
        /// </summary>
        public CalendarDayFreeTextEntity(Database database, Guid calendarDayFreeTextID, Guid calendarResourceID, DateTime date, string text) : base(database, calendarDayFreeTextID, calendarResourceID, date, text)
        {
        }

        public CalendarDayFreeTextEntity(bool loadingFromDatabase, Database database, Guid calendarDayFreeTextID, Guid calendarResourceID, DateTime date, string text) : base(loadingFromDatabase, database, calendarDayFreeTextID, calendarResourceID, date, text)
        {
        }

        /// <summary>
        /// Creates an entity from an existing base instance by passing that instance to the base
        /// constructor.
        /// </summary>
        public CalendarDayFreeTextEntity(CalendarDayFreeTextEntityBase _calendarDayFreeText)
            : base(_calendarDayFreeText)
        {
        }
    }
}
