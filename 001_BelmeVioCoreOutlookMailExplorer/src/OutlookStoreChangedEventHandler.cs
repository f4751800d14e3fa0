/*
 * Signature for handlers that receive an OutlookStoreChangedEventArgs with the affected store.
 */
namespace BrivoNor.BelmeVioCore.OutlookMailExplorer
{
    public delegate void OutlookStoreChangedEventHandler(object sender, OutlookStoreChangedEventArgs e);
}
