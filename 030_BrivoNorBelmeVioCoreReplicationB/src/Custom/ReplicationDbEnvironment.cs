/*
 * Holds process-wide replication state in one lazily created instance: the core database
 * environment and the list of replicated databases that ReplicationConflictManager adds to.
 * Double-checked locking on _lockObject makes concurrent first calls to Instance create a single
 * object. The list and the environment themselves are read and replaced without a lock.
 */
using System.Collections.Generic;


using BrivoNor.Datenbank;

namespace BrivoNor.BelmeVioCore.Replication.BusinessObjects.Custom
{
    public class ReplicationDbEnvironment
    {
        private static object _lockObject = new object();
        private static ReplicationDbEnvironment _instance = null;

        /// <summary>
        /// Starts empty, so callers can call Find and Add on it without a null check; the setter
        /// can replace it.
        /// </summary>
        private List<ReplicationDatabase> _replicationDBList = new List<ReplicationDatabase>();

        public static ReplicationDbEnvironment Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lockObject)
                    {
                        if (_instance == null)
                            _instance = new ReplicationDbEnvironment();
                    }
                }
                return _instance;
            }
        }

        private ReplicationDbEnvironment()
        {

        }

        private DBEnvironment _belmeVioCoreDBEnv;
        public DBEnvironment BelmeVioCoreDBEnv
        {
            get { return _belmeVioCoreDBEnv; }
            set { _belmeVioCoreDBEnv = value; }
        }

        public List<ReplicationDatabase> ReplicationDBList
        {
            get { return _replicationDBList; }
            set { _replicationDBList = value; }
        }
    }
}
