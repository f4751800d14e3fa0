/*
 * Keeps one shared EmailManager, created on the first read of Instance and replaceable through its
 * setter, and lets callers raise a MailSent event that notifies its subscribers.
 */
using System;
using System.Collections.Generic;

using BrivoNor.ThemiSys.BusinessObjects;
using Microsoft.Office.Interop.Outlook;

namespace BrivoNor.ThemiSys.BusinessObjects.Custom.Manager
{
    public class EmailManager
    {        
        private static EmailManager _instance;
        public static EmailManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new EmailManager();
                }
                return _instance;
            }
            // Assigning null here makes the next read of Instance build a new manager.
            set
            {
                _instance = value;
            }
        }

        /// <summary>
        /// Liste enthält alle Objekte, die nicht freigegeben werden.
        /// Dies hat sich als notwendig herausgestellt, da der 
        /// Release mittels -application.Quit()- nicht zuverlässig funktioniert.
        /// </summary>
        private List<Microsoft.Office.Interop.Outlook.Application> _holdedObjects = new List<Microsoft.Office.Interop.Outlook.Application>();

        //Singleton
        private EmailManager() { }

        #region Event
        public event EventHandler<MailSentEventArgs> MailSent;
        /// <summary>
        /// Passes the given arguments unchanged, with this manager as the sender.
        /// </summary>
        public void onMailSent(MailSentEventArgs mailSentEventArgs)
        {
            // The event field is null while nobody has subscribed, and invoking it then would
            // throw a NullReferenceException.
            if (MailSent != null)
            {
                MailSent(this, mailSentEventArgs);
            }
        }
        #endregion




    }
}
