/*
 * Wraps SQL Server Compact maintenance (repair, shrink and format upgrade) behind a lazily created
 * singleton. Each operation builds an engine or connection from the caller's connection string and
 * disposes it when done. Success returns true; any exception is swallowed and returns false, so
 * callers get no error detail.
 */
using System.Data.SqlServerCe;
using System.Data;

namespace BrivoNor.SqlCeTools.Lib {
    public class ToolManager {
        /// <summary>
        /// Volatile so the second null check in Instance sees an instance published by another
        /// thread.
        /// </summary>
        private static volatile ToolManager _instance = null;
        private static object _syncObject = new object();
        private ToolManager() { }

        public static ToolManager Instance {
            get {
                // Double-checked locking: the outer check skips the lock once created, and the
                // inner check stops two threads that both saw null from each creating one.
                if (_instance == null) {
                    lock (_syncObject) {
                        if (_instance == null) {
                            _instance = new ToolManager();
                        }
                    }
                }

                return _instance;
            }
        }

        public bool RepairDatabase(string connectionString, RepairOption repairOption) {
            try {
                using (SqlCeEngine sqlCeEngine = getSqlCeEngine(connectionString)) {
                    sqlCeEngine.Repair(connectionString, repairOption);
                }
                return true;
            } catch {
                return false;
            }

        }

        public bool ShrinkDatabase(string connectionString) {
            try {
                using (SqlCeEngine sqlCeEngine = getSqlCeEngine(connectionString)) {
                    sqlCeEngine.Shrink();
                }
                return true;
            } catch {
                return false;
            }
        }

        public bool UpgradeDatabase(string connectionString) {
            try {
                using (SqlCeConnection sqlCeConn = new SqlCeConnection(connectionString)) {
                    try {
                        sqlCeConn.Open();
                    } catch (SqlCeInvalidDatabaseFormatException) {
                        using (SqlCeEngine sqlCeEngine = new SqlCeEngine(connectionString)) {
                            sqlCeEngine.Upgrade();
                        }
                    }

                    // Reached after either a successful first Open or an upgrade; reopening proves
                    // the upgraded file opens, and a failure falls to the outer catch.
                    if (sqlCeConn.State != ConnectionState.Open) {
                        sqlCeConn.Open();
                    }

                    sqlCeConn.Close();
                }
                return true;
            } catch {
                return false;
            }

        }

        private SqlCeEngine getSqlCeEngine(string connectionString) {
            return new SqlCeEngine(connectionString);
        }

    }
}
