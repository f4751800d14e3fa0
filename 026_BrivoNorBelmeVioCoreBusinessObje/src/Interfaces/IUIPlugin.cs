namespace BrivoNor.BelmeVioCore.BusinessObjects.Interfaces
{
    /// <summary>
    /// Interface for the connection to the IchiTabGruppen
    /// </summary>
    public interface IUIPlugin
    {
        /// <summary>
        /// Methode wird zur Initialisierung aufgerufen (z.b. DB-Verbindung)
        /// </summary>
        void DoInitialisation();
    }
}
