/*
 * Runs a sequence of migration commands in order on one connection and transaction. Returns true
 * if any of them returned true; an empty sequence gives false.
 */
using System.Collections.Generic;

namespace BrivoNor.MLD.BusinessObjects.Custom.Migration.Commands
{
    public class MigrationCommandList : IMigrationCommand
    {
        private IEnumerable<IMigrationCommand> _migrationCommandLstObj = null;

        public IEnumerable<IMigrationCommand> MigrationCommandLstObj { 
            get{return _migrationCommandLstObj;}
            set{_migrationCommandLstObj = value;}
        }

        #region Implementation of IMigrationCommand

        public bool Execute(System.Data.SqlServerCe.SqlCeConnection connection, System.Data.SqlServerCe.SqlCeTransaction transaction)
        {
            bool hasResults = false;
            foreach(IMigrationCommand command in _migrationCommandLstObj)
            {
                // Execute sits on the left of || so that every command still runs after one has
                // returned true. Reversed, short-circuiting would skip the remaining commands.
                hasResults = command.Execute(connection, transaction) || hasResults;
            }
            return hasResults;
        }

        #endregion
    }


}
