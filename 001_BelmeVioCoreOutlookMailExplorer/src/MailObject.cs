/*
 * Copies the fields a mail list needs from an Outlook mail item into a plain object, so later
 * reads make no COM calls. For sent items the name holds the recipient list; otherwise it holds
 * the sender.
 */
using System;
using System.Text;

namespace BelmeVio.Core.OutlookMailExplorer
{
    using Outlook=Microsoft.Office.Interop.Outlook;  
    
    public class MailObject
    {
        private string _entryId = "", _subject = "", _name = "", _body = "";
        private DateTime _receivedTime;
        private MailItemAdditionalInfo _additionalInfo;

        public MailObject(Outlook.MailItem mailItem, bool isSentItems)
        {
            this._entryId = mailItem.EntryID;
            this._subject = mailItem.Subject;
            this._receivedTime = mailItem.ReceivedTime;
            this._additionalInfo = new MailItemAdditionalInfo(mailItem.UnRead, mailItem.Importance);
            if (isSentItems)
            {
                StringBuilder recipients = new StringBuilder(256);
                // Outlook collections are indexed from 1, so the loop runs from 1 to Count. Three
                // recipients A, B and C give "A; B; C".
                for (int i = 1; i <= mailItem.Recipients.Count; i++)
                {
                    Outlook.Recipient recipient = mailItem.Recipients[i] as Outlook.Recipient;
                    if (recipient != null)
                    {
                        recipients.Append(recipient.Name);
                        if (i < mailItem.Recipients.Count) recipients.Append("; ");
                    }
                }
                this._name = recipients.ToString();
                // Returns early so the sender name does not overwrite the recipient list.
                return;
            }
            this._name = mailItem.SenderName;
        }

        public string EntryId
        {
            get { return _entryId; }
        }

        public string Subject
        {
            get { return _subject; }
        }

        public string Name
        {
            get { return _name; }
        }

        /// <summary>
        /// Drops the time of day, so a mail received at 16:32 reports midnight of that day. All
        /// mails from one day then share the same value.
        /// </summary>
        public DateTime ReceivedDate
        {
            get { return _receivedTime.Date; }
        }
  
        public string Body
        {
            get { return _body; }
        }

        public MailItemAdditionalInfo AdditionalInfo
        {
            get { return this._additionalInfo; }
        }
    }
 }
