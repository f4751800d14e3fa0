using System;

namespace BrivoNor.Datenbank
{
    /// <summary>
    /// Type der Datenbank Verbindung
    /// </summary>
    public enum EConnectionType
    {
        /// <summary>
        /// MS SQL Server
        /// </summary>
        SqlServer,

        /// <summary>
        /// OleDb Verbindung
        /// </summary>
        OleDb,

        /// <summary>
        /// Any value beyond SQL Server and OleDb is chosen at runtime.
        /// </summary>
        Dynamic,

        /// <summary>
        /// No direct database: the client goes through the core web service.
        /// </summary>
        WebService,

        /// <summary>
        /// Oracle through its .NET provider.
        /// </summary>
        OracleDotNet
    }
}
