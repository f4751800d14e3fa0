using System;
using System.Data;
using BrivoNor.DynamicFilterSearch.BL.Core.Impl;

namespace BrivoNor.BelmeVioCore.ClientWS
{
    /// <summary>
    /// Ein Interface, dass alle zu definierenden Webservices von BelmeVio-Core Applikationen implementieren sollen. Dieses Interface implementieren die BelmeVio-Core Applikations-spezifischen
    /// Webservice-Clients.
    /// Das Interface kapselt aufruf zu einem DionysSys-Core Web-Service der Applikation.
    /// </summary>
    public interface ICoreBelmeVioClient
    {
        /// <summary>
        /// Ein Login-Aufruf, der asynchron gemacht wird.
        /// </summary>
        /// <param name="userName">Der Benutzername</param>
        /// <param name="password">Das Passwort</param>
        void LoginAsynchron(string userName, string password);

        /// <summary>
        /// Das Event, dass nach einem Login-Aufruf geworfen wird.
        /// </summary>
        event EventHandler<LoginEventArgs> LoginFinished;

        /// <summary>
        /// Gibt den Connection-String, um die Datenbank der Applikation über den BelmeVio-Core Service anzusprechen.
        /// </summary>
        string GetBelmeVioConnectionString();

        /// <summary>
        /// Gibt das Ergebnis einer Abfrage mit einem DFSQueryContainer
        /// </summary>
        DataSet GetQueryResult(DFSQueryContainer dFSQueryContainer);
    }
}
