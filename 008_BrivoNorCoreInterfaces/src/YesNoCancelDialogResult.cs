/*
 * Callback for three-way dialogs; the nullable bool allows a third, null state.
 */
namespace BrivoNor.Core.Interfaces
{
    public delegate void YesNoCancelDialogResult(object sender, bool? dialogResult);
}
