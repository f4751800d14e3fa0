namespace BelmeVio.Core.OutlookMailExplorer
{
    /// <summary>
    /// Handler signature for notifications raised while a folder initializes.
    /// </summary>
    public delegate void FolderInitializingEventHandler(object sender, FolderInitializingEventArgs e);
}
