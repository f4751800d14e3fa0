/*
 * Runs a SQL query as a yes/no test on the caller's connection and transaction; IfElseCommand uses
 * the answer to choose a branch. Any exception from the query is rethrown as
 * CommandExecutionException together with the SQL text.
 */
using System;

namespace BrivoNor.MLD.BusinessObjects.Custom.Migration.Commands
{
    public class ConditionCommand : IMigrationCommand
    {
        private string _conditionSQL = null;


        public string ConditionSQL
        {
            get { return _conditionSQL;}
            set { _conditionSQL = value;}
        }

        #region Implementation of IMigrationCommand

        public bool Execute(System.Data.SqlServerCe.SqlCeConnection connection, System.Data.SqlServerCe.SqlCeTransaction transaction)
        {
            using(System.Data.SqlServerCe.SqlCeCommand command = new System.Data.SqlServerCe.SqlCeCommand(_conditionSQL, connection, transaction))
            {
                try
                {
                    using (System.Data.SqlServerCe.SqlCeDataReader reader = command.ExecuteReader())
                    {
                        // Only the first row is read, so true means the query returned at least
                        // one row, whatever its values, and false means an empty result.
                        return reader.Read();
                    }
                }catch(Exception ex)
                {
                    throw new CommandExecutionException(_conditionSQL, ex);
                }
            }
        }

        #endregion
    }
}
