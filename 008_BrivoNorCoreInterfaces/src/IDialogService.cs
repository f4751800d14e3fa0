/*
 * Defines the service that DialogServiceFacade forwards to, with one method per kind of dialog,
 * each taking a message and a callback that receives a nullable bool. The delegates share one
 * signature but are separate types, so one kind's delegate instance cannot be passed where another
 * kind is expected.
 */
namespace BrivoNor.Core.Interfaces
{
    public delegate void ConfirmDialogResult(object sender, bool? dialogResult);
    public delegate void PromptDialogResult(object sender, bool? dialogResult);
    public delegate void AlertDialogResult(object sender, bool? dialogResult);
    public delegate void CustomDialogResult(object sender, bool? dialogResult);

    public interface IDialogService
    {
        void ConfirmDialog(string message, ConfirmDialogResult dialogResult);
        void PromptDialog(string message, PromptDialogResult dialogResult);
        void AlertDialog(string message, AlertDialogResult dialogResult);
        void CustomDialog(string dialogName, string message, CustomDialogResult dialogResult);
        void YesNoCancelDialog(string message, YesNoCancelDialogResult dialogResult);
    }
}
