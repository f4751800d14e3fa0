namespace BrivoNor.Datenbank
{
    /// <summary>
    /// Used for the database factory
    /// </summary>
    public interface IDBCreator
    {
        /// <summary>
        /// create a new database
        /// </summary>
        /// <returns></returns>
        Database CreateDatabase(DBEnvironment dbenvironment);
    }

     
}
