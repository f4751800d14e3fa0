/*
 * Copies what a mail list row needs out of an Outlook MailItem once, at construction, so later
 * reads come from plain fields rather than the COM object. Name depends on the folder: for sent
 * items it joins the recipients' names, otherwise it is the sender's name.
 */
using System;
using System.Linq;
using System.Text;

using Microsoft.Office.Interop;
using Microsoft.Office.Interop.Outlook;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace BrivoNor.BelmeVioCore.OutlookMailExplorer
{
    public class MailObject
    {
        DateTime _receivedTime;
        string _entryId = "";
        MailItemAdditionalInfo _additionalInfo;
        string _subject = "";
        string _name = "";
        string _body = "";

        public MailObject(Microsoft.Office.Interop.Outlook.MailItem mailItem, bool isSentItems)
        {

            _entryId = mailItem.EntryID;
            _subject = mailItem.Subject;
            _receivedTime = mailItem.ReceivedTime;
            // the mail's text, which the reader's auto preview shows under its row
            _body = mailItem.Body;
            // Read state and importance are kept together in one object, exposed through
            // AdditionalInfo.
            _additionalInfo = new MailItemAdditionalInfo(mailItem.UnRead, mailItem.Importance);

            if (isSentItems)
            {
                
                System.Text.StringBuilder sb = new System.Text.StringBuilder(256);

                // Outlook's Recipients collection is 1-based, so i runs from 1 to Count; a
                // separator follows every recipient but the last, e.g. recipients A, B and C give
                // "A; B; C".
                for(int i=1; i<=mailItem.Recipients.Count; i++)
                {
                    Microsoft.Office.Interop.Outlook.Recipient oRecip = (Microsoft.Office.Interop.Outlook.Recipient)mailItem.Recipients[i];
                    
                    if ( null != oRecip )
                    {
                        sb.Append( oRecip.Name );

                        if ( i < mailItem.Recipients.Count )
                            sb.Append( "; " );
                    }
                }

                _name = sb.ToString();
            }
            else
            {
                _name = mailItem.SenderName;
            }
        }

        public string EntryId
        {
            get
            {
                return _entryId;
            }
        }
        public string Subject
        {
            get
            {
                return _subject;
            }
        }
        public string Name
        {
            get
            {
                return _name;
            }
        }
        public DateTime ReceivedDate
        {
            get
            {
                // Only the date part is returned, e.g. 14:30 on a day becomes midnight of that
                // day, so a row's date can be compared directly with DateTime.Today.
                return _receivedTime.Date;
            }
        }

        public string Body
        {
            get
            {
                return _body;
            }
        }

        public MailItemAdditionalInfo AdditionalInfo
        {
            get
            {
                return _additionalInfo;
            }
        }
    }//EndOf Class MailObject
}//EndOf Namespace OutlookMailExplorer
