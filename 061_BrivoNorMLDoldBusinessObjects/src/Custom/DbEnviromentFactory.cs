using System;
using System.IO;
using BrivoNor.BelmeVioCore.BusinessObjects.DbNameGenerators;
using BrivoNor.Datenbank;

namespace BrivoNor.MLD_old.BusinessObjects.Custom
{
    /// <summary>
    /// Die beiden Datenbanken der Übernahme alter MLD-Daten: die alte MLD-Datenbank und die neue
    /// (SQL Server Compact). Ohne eigene Einstellung liegen beide als Datei neben dem Programm
    /// (MldOld.sdf und MldDatabaseCe.sdf).
    /// </summary>
    public static class DbEnviromentFactory
    {
        public const string COMPACT_DRIVER_ASSEMBLY = "BrivoNor.Databases.SQLServerCEDriver";

        private static DBEnvironment _accessDBEnviroment;
        private static DBEnvironment _sqlDBEnviroment;

        /// <summary>
        /// Die alte MLD-Datenbank.
        /// </summary>
        public static DBEnvironment AccessDBEnviroment
        {
            get
            {
                if (_accessDBEnviroment == null)
                    _accessDBEnviroment = CreateCompactEnvironment(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MldOld.sdf"));
                return _accessDBEnviroment;
            }
            set { _accessDBEnviroment = value; }
        }

        /// <summary>
        /// Die neue MLD-Datenbank, in die übernommen wird.
        /// </summary>
        public static DBEnvironment SqlDBEnviroment
        {
            get
            {
                if (_sqlDBEnviroment == null)
                    _sqlDBEnviroment = CreateCompactEnvironment(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MldDatabaseCe.sdf"));
                return _sqlDBEnviroment;
            }
            set { _sqlDBEnviroment = value; }
        }

        /// <summary>
        /// Eine Umgebung auf eine SQL Server Compact-Datei (Treiber über Dynamic, Tabellennamen wie auf dem Compact-Pfad).
        /// </summary>
        public static DBEnvironment CreateCompactEnvironment(string file)
        {
            DBEnvironment environment = new DBEnvironment("Data Source=" + file, EConnectionType.Dynamic);
            environment.DbAssemblyName = COMPACT_DRIVER_ASSEMBLY;
            environment.DbNameGenerator = new CETableNameGenerator();
            return environment;
        }
    }
}
