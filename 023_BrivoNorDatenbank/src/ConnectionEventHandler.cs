/*
 * Delegate types for handlers called when a database connection is opened or closed, each
 * receiving ConnectionEventArgs.
 */
namespace BrivoNor.Datenbank
{
    public delegate void ConnectionOpenedHandler(object sender, ConnectionEventArgs databaseConnectEventargs);
    public delegate void ConnectionClosedHandler(object sender, ConnectionEventArgs databaseConnectEventargs);
}
