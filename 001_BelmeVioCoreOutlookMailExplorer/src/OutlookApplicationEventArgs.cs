/*
 * Lets a handler of OutlookMail.GetCustomOutlookApplicationObject hand back an application object;
 * if it stays null, OutlookMail creates its own.
 */
using System;

namespace BelmeVio.Core.OutlookMailExplorer
{
    public class OutlookApplicationEventArgs : System.EventArgs
    {
        private object _outlookApplication;

        public object OutlookApplication
        {
            get
            {
                return _outlookApplication;
            }

            set
            {
                _outlookApplication = value;
            }
        }
    }

    
}
