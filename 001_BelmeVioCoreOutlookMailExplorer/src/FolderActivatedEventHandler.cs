/*
 * Signature for handlers that receive a FolderActivatedEventArgs naming the activated folder.
 */
namespace BrivoNor.BelmeVioCore.OutlookMailExplorer
{
    public delegate void FolderActivatedEventHandler(object sender, FolderActivatedEventArgs e);
}
