namespace BrivoNor.VelveLincessCommunication
{
    /// <summary>
    /// Event-Handler für empfangene eine Daten
    /// </summary>
    public delegate void RemoteDataEventHandler(object sender, RemoteEventArgs remArgs);
}
