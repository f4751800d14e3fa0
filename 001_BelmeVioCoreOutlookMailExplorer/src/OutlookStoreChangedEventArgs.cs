/*
 * Event data that carries the OutlookStore involved in a store change, passed in at construction
 * and exposed read-only.
 */
using System;

namespace BrivoNor.BelmeVioCore.OutlookMailExplorer
{
    public class OutlookStoreChangedEventArgs : EventArgs
    {
        private OutlookStore _outlookStore;

        public OutlookStoreChangedEventArgs(OutlookStore outlookStore)
        {
            _outlookStore = outlookStore;
        }

        public OutlookStore OutlookStore
        {
            get
            {
              return _outlookStore;
            }
        }
    }
}
