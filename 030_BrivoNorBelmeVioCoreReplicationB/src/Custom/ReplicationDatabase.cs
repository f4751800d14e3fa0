/*
 * Pairs a database environment with the name it is listed under. ReplicationConflictManager fills
 * that name from db_name(), and both values are fixed at construction.
 */
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;


namespace BrivoNor.BelmeVioCore.Replication.BusinessObjects.Custom
{
    public class ReplicationDatabase
    {


        private string _publicationName;
        public string PublicationName { get { return _publicationName; } }

        private DBEnvironment _dbEnvironment;
        public DBEnvironment DbEnvironment { get { return _dbEnvironment; } }


        public ReplicationDatabase(string publicationName, DBEnvironment dbEnvironment)
        {
            _publicationName = publicationName;
            _dbEnvironment = dbEnvironment;
        }
    }
}
