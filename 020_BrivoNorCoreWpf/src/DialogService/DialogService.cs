using System;
using BrivoNor.Core.Interfaces;
using System.Windows;
using System.Windows.Controls;

namespace BrivoNor.Core.Wpf.DialogService
{
    /// <summary>
    /// Basisimplementierung eines Dialog Service, basierend auf dem MessageBox Dialog.
    /// </summary>
    public class DialogService : IDialogService
    {
        #region Implementation of IDialogService

        /// <summary>
        /// Zeigt einen Confirm Dialog mit der angegebenen Nachricht an und informiert anschließend per EventHandler über das Ergebnis.
        /// </summary>
        public void ConfirmDialog(string message, ConfirmDialogResult dialogResult)
        {
            // Only OK gives true. Cancel, or any other result such as closing the box, gives
            // false.
            var dr = (MessageBox.Show(message, message, MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK);
            // The callback is optional. When it is null the result is dropped. Otherwise it runs
            // after the modal box has returned.
            if (dialogResult != null) dialogResult(this, dr);
        }

        /// <summary>
        /// Zeigt einen Prompt Dialog mit der angegebenen Nachricht an und informiert anschließend per EventHandler über das Ergebnis.
        /// </summary>
        public void PromptDialog(string message, PromptDialogResult dialogResult)
        {
            MessageBox.Show(message, message, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            // The box offers only OK, so the reported result is always true.
            if (dialogResult != null) dialogResult(this, true);
        }

        /// <summary>
        /// Zeigt einen Alert Dialog mit der angegebenen Nachricht an und informiert anschließend per
        /// EventHandler über das Ergebnis.
        /// </summary>
        public void AlertDialog(string message, AlertDialogResult dialogResult)
        {
            MessageBox.Show(message, message, MessageBoxButton.OK, MessageBoxImage.Hand);
            if (dialogResult != null) dialogResult(this, true);
        }

        /// <summary>
        /// Custom Dialoge werden von dieser Implementierung nicht unterstützt.
        /// </summary>
        public void CustomDialog(string dialogName, string message, CustomDialogResult dialogResult)
        {
            // This always throws and never invokes the callback, so custom dialogs must go to
            // another IDialogService implementation.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Zeigt einen YesNoCancel Dialog mit der angegebenen Nachricht an und informiert anschließend per EventHandler über das Ergebnis.
        /// </summary>
        public void YesNoCancelDialog(string message, YesNoCancelDialogResult dialogResult)
        {
            // This stays null for Cancel or any other result, so the callback gets null for a
            // cancelled question.
            bool? dr = null;
            MessageBoxResult result = MessageBox.Show(message, "Bestätigen", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
            if (result == MessageBoxResult.Yes) dr = true;
            else if (result == MessageBoxResult.No) dr = false;
            if (dialogResult != null) dialogResult(this, dr);
        }

        #endregion Implementation of IDialogService
    }
}
