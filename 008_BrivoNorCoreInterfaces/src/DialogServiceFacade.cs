/*
 * Routes every dialog request through one static, settable IDialogService shared by the whole
 * process. If no service has been assigned, each method skips the dialog and calls the result
 * callback at once with a null sender and true, so the calling code carries on as if the user had
 * accepted. Once a service is set, the message and callback are passed on unchanged, and the
 * service decides when the callback runs.
 */
namespace BrivoNor.Core.Interfaces
{
    public static class DialogServiceFacade
    {
        /// <summary>
        /// Stays null until DialogService is set; assigning null later brings back the auto-accept
        /// behaviour.
        /// </summary>
        private static IDialogService _dialogService = null;

        #region Public Properties
        public static IDialogService DialogService
        {
            get { return _dialogService; }
            set { _dialogService = value; }
        }
        #endregion

        #region Public Methods

        public static void ConfirmDialog(string message, 
            ConfirmDialogResult confirmDialogResult)
        {
			if (_dialogService == null)
				confirmDialogResult(null, true);
			else
				_dialogService.ConfirmDialog(message, confirmDialogResult);
        }

        public static void PromptDialog(string message,
            PromptDialogResult promptDialogResult)
        {
			if (_dialogService == null)
				promptDialogResult(null, true);
			else
				_dialogService.PromptDialog(message, promptDialogResult);
        }

        public static void AlertDialog(string message,
            AlertDialogResult alertDialogResult)
        {
			if (_dialogService == null)
				alertDialogResult(null, true);
			else
				_dialogService.AlertDialog(message, alertDialogResult);
        }

        public static void CustomDialog(string dialogName, string message,
            CustomDialogResult customDialogResult)
        {
			if (_dialogService == null)
				customDialogResult(null, true);
			else
				_dialogService.CustomDialog(dialogName, message, customDialogResult);
        }
    #endregion

        public static void YesNoCancelDialog(string message, 
            YesNoCancelDialogResult confirmDialogResult)
        {
			if (_dialogService == null)
				confirmDialogResult(null, true);
			else
				_dialogService.YesNoCancelDialog(message, confirmDialogResult);
        }

    }
}
