/*
 * Signature for handlers that receive a FolderInitializingEventArgs instance.
 */
namespace BrivoNor.BelmeVioCore.OutlookMailExplorer
{
    public delegate void FolderInitializingEventHandler(object sender, FolderInitializingEventArgs e);
}
