/*
 * Keeps an Outlook Store together with its display name, store ID and file path, so callers hold
 * all four values in one object. Every property has a plain getter and setter with no validation,
 * so each value can be replaced on its own and can stop matching the wrapped Store.
 */
using Microsoft.Office.Interop.Outlook;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace BrivoNor.BelmeVioCore.OutlookMailExplorer
{
    public class OutlookStore
    { 
        private Store _store;
        public Store Store
        {
            get 
            {
                return _store;
            }
            set
            {
                _store = value;
            }
        }


        /// <summary>
        /// The constructor overwrites these empty-string initializers, so passing null leaves the
        /// property null.
        /// </summary>
        private string _displayName = "";
        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
            }
        }

        private string _storeID = "";
        public string StoreID
        {
            get
            {
                return _storeID;
            }
            set
            {
                _storeID = value;
            }
        }

        private string _storeFilePath = "";
        public string StoreFilePath
        {
            get
            {
                return _storeFilePath;
            }
            set
            {
                _storeFilePath = value;
            }
        }
        
        public OutlookStore(Store store, string displayName, string storeID, string storeFilePath)
        {
            _store = store;
            _displayName = displayName;
            _storeID = storeID;
            _storeFilePath = storeFilePath;
        }
    }
}
