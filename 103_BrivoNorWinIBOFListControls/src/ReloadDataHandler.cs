using System;
using System.Collections;

namespace BrivoNor.Win.IBOFListControls
{
    /// <summary>
    /// Delivers the list of business objects a popup shows (e.g. a DAC's FindAll, or a
    /// BindingSource).
    /// </summary>
    public delegate IList ReloadDataHandler();

    /// <summary>
    /// Raised by IBOFComboPool when it has created a new default popup form.
    /// </summary>
    public class RegisterPopupFormCreatedEventArgs : EventArgs
    {
        private PopupForm _popupForm;

        public PopupForm PopupForm
        {
            get { return _popupForm; }
            set { _popupForm = value; }
        }
    }
}
