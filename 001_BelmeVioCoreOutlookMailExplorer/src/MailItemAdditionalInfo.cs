/*
 * Holds a mail item's unread flag and its Outlook importance; both are set once through the
 * constructor and then read back through getters.
 */
using Outlook = Microsoft.Office.Interop.Outlook;

namespace BrivoNor.BelmeVioCore.OutlookMailExplorer
{
    public class MailItemAdditionalInfo 
    {
        /// <summary>
        /// The Normal default never lasts, because the only constructor always overwrites it.
        /// </summary>
        private Outlook.OlImportance _importance = Outlook.OlImportance.olImportanceNormal;
        public MailItemAdditionalInfo(bool unRead, Outlook.OlImportance importance)
        {
            _unRead = unRead;
            _importance = importance;
        }
        
        private bool _unRead;
        public bool UnRead { get { return _unRead;}}
        public Outlook.OlImportance Importance { get { return _importance; }}
    }
}
