/*
 * Runs one SQL statement that returns no rows on the caller's connection and transaction, and
 * reports whether it affected any rows.
 */
using System;

namespace BrivoNor.MLD.BusinessObjects.Custom.Migration.Commands
{
    public class NonQueryCommand : IMigrationCommand
    {
        private string _nonQuerySQL = null;


        public string NonQuerySQL { 
            get{return _nonQuerySQL;}
            set{_nonQuerySQL = value;}
        }

        #region Implementation of IMigrationCommand

        public bool Execute(System.Data.SqlServerCe.SqlCeConnection connection, System.Data.SqlServerCe.SqlCeTransaction transaction)
        {
            using (System.Data.SqlServerCe.SqlCeCommand command = new System.Data.SqlServerCe.SqlCeCommand(_nonQuerySQL, connection, transaction))
            {
                try
                {
                    int affectedRows = command.ExecuteNonQuery();
                    // A count of zero or below gives false, so a statement that runs without
                    // reporting affected rows counts as having no result.
                    return affectedRows > 0;
                }catch(Exception ex)
                {
                    // Wrapping keeps the failing SQL text alongside the original exception.
                    throw new CommandExecutionException(_nonQuerySQL, ex);
                }
            }
        }

        #endregion
    }
}
