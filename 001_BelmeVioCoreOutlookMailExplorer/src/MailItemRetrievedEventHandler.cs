/*
 * Signature for handlers that receive a MailItemRetrievedEventArgs for each retrieved mail.
 */
namespace BrivoNor.BelmeVioCore.OutlookMailExplorer
{
    public delegate void MailItemRetrievedEventHandler(object sender, MailItemRetrievedEventArgs e);
}
