/*
 * Contract for one migration step run inside a caller's SQL Server Compact transaction.
 */
using System.Data.SqlServerCe;

namespace BrivoNor.MLD.BusinessObjects.Custom.Migration.Commands {
    public interface IMigrationCommand {
        bool Execute(SqlCeConnection connection, SqlCeTransaction transaction);
    }
}
