/*
 * Event data for a sent mail: the recipient, copy and blind-copy addresses, sender and subject,
 * plus a list of document version GUIDs. Every text property starts as null until it is set. The
 * list starts empty.
 */
using System;
using System.Collections.Generic;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.BusinessObjects.Custom.Manager
{
    public class MailSentEventArgs : EventArgs
    {
        private string _to = null;
        private string _cC = null;
        private string _bCC = null;
        private string _from = null;
        private string _subject = null;

        public string To
        {
            get { return _to; }
            set { _to = value; }
        }

        public string CC
        {
            get { return _cC; }
            set { _cC = value; }
        }

        public string BCC
        {
            get { return _bCC; }
            set { _bCC = value; }
        }

        public string From
        {
            get { return _from; }
            set { _from = value; }
        }

        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        /// <summary>
        /// Starts as an empty list rather than null, so handlers can add to it or enumerate it
        /// without a check. The setter stores whatever list it is given, null included.
        /// </summary>
        List<Guid> _docVersionIdLst = new List<Guid>();
        public List<Guid> DocVersionIdLst
        {
            get { return _docVersionIdLst; }
            set { _docVersionIdLst = value; }
        }
    }
}
