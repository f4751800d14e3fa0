/*
 * Implements the application's dialog service with ModernUI message boxes and turns the chosen
 * button into a callback result. After the dialog returns, the confirm, prompt and alert methods
 * call their optional callback; prompt and alert always pass true. Dialog titles are fixed German
 * texts.
 */
using System;
using FirstFloor.ModernUI.Windows.Controls;
using BrivoNor.Core.Interfaces;
using System.Windows;

namespace BrivoNor.Trainingstimer.WpfUI.Custom
{
    public class TrtDialogService : IDialogService
    {
        public void ConfirmDialog(string message, ConfirmDialogResult dialogResult)
        {
            MessageBoxResult result = ModernDialog.ShowMessage(message, "Bestätigung erforderlich", MessageBoxButton.OKCancel);
            if (dialogResult != null)
            {
                // Only OK maps to true; any other result gives false.
                dialogResult.Invoke(this, result == MessageBoxResult.OK);
            }
        }

        public void PromptDialog(string message, PromptDialogResult dialogResult)
        {
            MessageBoxResult result = ModernDialog.ShowMessage(message, "Information", MessageBoxButton.OK);
            if (dialogResult != null)
            {
                dialogResult.Invoke(this, true);
            }
        }

        public void AlertDialog(string message, AlertDialogResult dialogResult)
        {
            MessageBoxResult result = ModernDialog.ShowMessage(message, "Warnung", MessageBoxButton.OK);
            if (dialogResult != null)
            {
                dialogResult.Invoke(this, true);
            }
        }

        public void CustomDialog(string dialogName, string message, CustomDialogResult dialogResult)
        {
            // Named custom dialogs are not supported by this service and throw.
            throw new NotImplementedException();
        }
    
        public void YesNoCancelDialog(string message, YesNoCancelDialogResult dialogResult)
        {
            // Three-state answer: Yes gives true, No gives false, and Cancel or any other result
            // stays null.
            bool? result = null;
            MessageBoxResult messageResult = ModernDialog.ShowMessage(message, "Bestätigen", MessageBoxButton.YesNoCancel);
            if (messageResult == MessageBoxResult.Yes)
                result = true;
            if (messageResult == MessageBoxResult.No)
                result = false;

            // Unlike the other methods, the callback is invoked without a null check, so callers
            // must pass one.
            dialogResult(this, result);
        }
    }
}
