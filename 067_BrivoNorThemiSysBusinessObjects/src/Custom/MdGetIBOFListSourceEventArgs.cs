/*
 * Event data for a named list request. The caller supplies the registered popup name, and a
 * handler fills Lst with the result, which stays null until assigned.
 */
using System;
using System.Collections;

namespace BrivoNor.ThemiSys.BusinessObjects.Custom
{
    public class MdGetIBOFListSourceEventArgs : EventArgs
    {
        private IList _lst;

        public IList Lst
        {
            get { return _lst; }
            set { _lst = value; }
        }

        private string _registeredPopupName = "";

        public string RegisteredPopupName
        {
            get { return _registeredPopupName; }
            set { _registeredPopupName = value; }
        }
        
        


        public MdGetIBOFListSourceEventArgs(string registeredPopupName)
        {
            _registeredPopupName = registeredPopupName;
        }
    }
}
