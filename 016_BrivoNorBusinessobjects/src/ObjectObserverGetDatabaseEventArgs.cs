/*
 * Event data carrying a Database. The property is settable, so a handler can replace the instance
 * passed in and the raiser can read it back afterwards.
 */
using System;
using BrivoNor.Datenbank;

namespace BrivoNor.Businessobjects
{
   public class ObjectObserverGetDatabaseEventArgs : EventArgs
   {
       private Database _database;

      public ObjectObserverGetDatabaseEventArgs(Database database)
       {
           _database = database;
       }

      public Database Database
      {
          get { return _database; }
          set { _database = value; }
      }
   }
}
