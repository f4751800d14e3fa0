using System.IO;
using System.Reflection;

namespace BrivoNor.ThemiSys.UI
{
    /// <summary>
    /// Die Zeilen, die die Dokumentenverwaltung in der Hauptdatenbank braucht (Menüknoten und
    /// -aktionen ihrer Formulare, Formularzuordnungen, UseThemiSys und ThemiSysServiceUrl): das
    /// eingebettete CreateDatabase.sql, das ein Programm beim Anlegen seiner Datenbank nach den
    /// Skripten von 026 und 034 ausführt (Anweisungen getrennt durch @DELIMITER@).
    /// </summary>
    public static class InitializeMenu
    {
        private static string _dbSchemaScript;

        public static string DbSchemaScript
        {
            get
            {
                if (_dbSchemaScript == null)
                {
                    using (StreamReader reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("BrivoNor.ThemiSys.UI.CreateDatabase.sql")))
                    {
                        _dbSchemaScript = reader.ReadToEnd();
                    }
                }
                return _dbSchemaScript;
            }
        }
    }
}
