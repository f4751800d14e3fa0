/*
 * Event data that pairs one retrieved Outlook mail item with a progress percentage; both are fixed
 * at construction and read-only afterwards.
 */
using System;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace BrivoNor.BelmeVioCore.OutlookMailExplorer
{
    public class MailItemRetrievedEventArgs : EventArgs
    {
        private Outlook.MailItem mailItem;
        /// <summary>
        /// Stored exactly as the caller passes it, with no range check here.
        /// </summary>
        private int percentComplete;
        public MailItemRetrievedEventArgs(Outlook.MailItem mailItem, int percentComplete)
        {
            this.mailItem = mailItem;
            this.percentComplete = percentComplete;
        }
        public Outlook.MailItem MailItem { get { return mailItem; }}
        public int PercentComplete { get { return percentComplete; }}
    }
}
