using System;

namespace BrivoNor.MLD.BusinessObjects.Custom.Migration.Commands
{
    /// <summary>
    /// Ein Befehl des Update-Skripts ist fehlgeschlagen; die Meldung nennt das SQL.
    /// </summary>
    [Serializable]
    public class CommandExecutionException : Exception
    {
        public CommandExecutionException(string sql, Exception innerException)
            : base("Fehler beim Ausführen von: " + sql, innerException)
        {
            Sql = sql;
        }

        public string Sql { get; private set; }
    }
}
