namespace BrivoNor.VelveLincessCommunication
{
    /// <summary>
    /// Event-Handler für empfangene Daten. 
    /// </summary>
    public delegate void DataReceivedHandler(object sender, DataReceivedEventArgs datareceived);
}
