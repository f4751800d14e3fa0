/*
 * Two EventArgs subclasses carry one value to event handlers, an AbstractBusinessObject or a
 * PopupForm, each set by the constructor and kept in a field behind a public read/write property.
 */
using System;
using BrivoNor.Businessobjects;

namespace BrivoNor.Win.IBOFListControls
{
    public class BusinessObjectChangedEventArgs : EventArgs
    {
        private AbstractBusinessObject _abstractBusinessObject;
        public AbstractBusinessObject AbstractBusinessObject
        {
            get { return _abstractBusinessObject; }
            // Handlers can replace the object here, and code that raised the event sees the new
            // value after the call.
            set { _abstractBusinessObject = value; }
        } 
        #region Constructors
        public BusinessObjectChangedEventArgs(AbstractBusinessObject abstractBusinessObject)
        {
            _abstractBusinessObject = abstractBusinessObject;
        }
        #endregion
    }

    public class DropDownEventArgs : EventArgs
    {
        private PopupForm _popupForm;
        public PopupForm PopupForm
        {
            get { return _popupForm; }
            set { _popupForm = value;}
        }

        #region Constructors
        public DropDownEventArgs(PopupForm popupForm)
        {
            // Null is stored as given and not rejected.
            _popupForm = popupForm;
        }
        #endregion
    }
}
