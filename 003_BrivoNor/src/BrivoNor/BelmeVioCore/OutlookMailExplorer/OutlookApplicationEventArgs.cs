using System;
using Microsoft.Office.Interop.Outlook;

namespace BrivoNor.BelmeVioCore.OutlookMailExplorer
{
    /// <summary>
    /// Lets a handler supply an existing Outlook application instead of having one created.
    /// </summary>
    public class OutlookApplicationEventArgs : EventArgs
    {
		private object _outlookApplication = null;

        /// <summary>
        /// This object is passed to the caller so that he may specify a custom
        /// Outlook Application object.
        /// </summary>
        public object OutlookApplication
        {
            get { return _outlookApplication; }
            // Any object can be set, but only an ApplicationClass instance will be used by
            // OutlookMail.
            set { _outlookApplication = value; }
        }

        public OutlookApplicationEventArgs()
        {
        }
    }
}
