/*
 * Produces a SQL Server Compact backed Database for the given environment, fulfilling the
 * IDBCreator factory contract.
 */
using BrivoNor.Datenbank;

namespace BrivoNor.Databases.SQLServerCEDriver
{
    public class DBCreator: IDBCreator
    {
        public Database CreateDatabase(DBEnvironment dbenvironment)
        {
            return new Databases.SQLServerCEDriver.SQLServerCEDatabase(dbenvironment);
        }
    }
}
